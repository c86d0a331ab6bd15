/*
 * Gives one mirror unit's settings and readings typed methods: firmware and EEPROM data, control
 * loops, signal generator, arbitrary vector, logger, snapshots, Hall sensors and stabilization
 * settings. Most methods hand their arguments to a transporter chosen in the constructor and
 * return its result. The controller's own state is that transporter, the ElectronicProperties
 * passed in, and the ProductTypesList that AssignProducts rebuilds. AssignProducts builds that
 * list from the live serial number, the error states and the reported model. Connect is the only
 * member here that enters pro mode, and CleanUpDevice is its counterpart that switches back to
 * simple mode. The property builders mix fixed values, taken from construction or from the caller,
 * with values queried from the device at call time.
 */
using GeneralModuleCore.Device;
using GeneralModuleCore.Utility;
using MrEModuleSdk.Device;
using MrEModuleSdk.Devices.Errors;
using MrEModuleSdk.Devices.Mre2;
using MrEModuleSdk.Devices.Mre3;
using MrEModuleSdk.Devices.Mre3Ois;
using MrEModuleSdk.Devices.Registers;
using MrEModuleSdk.Dto;
using MrEModuleSdk.Utils;
using OptoProductModuleApi;
using OptoProductModuleApi.Device;
using OptoProductModuleApi.Dtos;
using System;
using System.Collections.Generic;
using System.Linq;
using GeneralModuleCore.Device.Properties;
using GeneralModuleCore.Dtos;
using MrEModuleSdk.Device.Properties;
using ElectronicSerialNumberProperty = GeneralModuleCore.Device.Properties.ElectronicSerialNumberProperty;
using ElectronicTypeProperty = GeneralModuleCore.Device.Properties.ElectronicTypeProperty;
using ProductSerialNumberProperty = GeneralModuleCore.Device.Properties.ProductSerialNumberProperty;
using ProductTypeProperty = GeneralModuleCore.Device.Properties.ProductTypeProperty;

namespace MrEModuleSdk.Devices.Mre3Ois;

/// <summary>
/// Controller for one attached mirror unit. Nearly every member forwards one call to the
/// transporter with its arguments unchanged. The logic of its own is in product assignment, the
/// property lists and the version string. Each forwarded read or write is a separate exchange with
/// the device, so callers that poll many values pay for each one.
/// </summary>
public class Mre3OisDeviceController : AbstractDeviceController<IMre3OisTransporter>, IMre3OisDeviceController
{
    /// <summary>
    /// In development mode a DummyMre3OisTransporter is used, so every forwarded call runs without
    /// hardware. Otherwise a real Mre3OisTransporter is used. The product list starts empty until
    /// AssignProducts runs.
    /// </summary>
    public Mre3OisDeviceController(ElectronicProperties electronicProperties)
    {
        // The transporter is chosen once here and kept for the controller's lifetime, so changing
        // the development flag later has no effect on an existing instance.
        _transporter = MrEModuleSdkConstants.IsDevelopment ? new DummyMre3OisTransporter() : new Mre3OisTransporter();
        // The electronics type and serial number that GetElectronicProperties reports come from
        // this object, not from the device. GetElectronicSerialNumber is the live counterpart that
        // asks the transporter instead.
        ElectronicsType = electronicProperties;
        // Starting with an empty array rather than null lets callers enumerate ProductTypesList
        // before AssignProducts has ever run, without a null check. It also matches the shape
        // AssignProducts leaves when it finds no serial number, so "not yet assigned" and "nothing
        // found" look the same to a reader of the list.
        ProductTypesList = [];
    }

    /// <summary>
    /// Rebuilds ProductTypesList from what the device reports. It leaves one of three shapes: an
    /// empty list when there is no serial number or the device is disconnected; a single
    /// "NoProduct" entry with "INVALIDSN" when the serial number fails validation; otherwise a
    /// single entry pairing the detected product type with the serial number. The list is replaced
    /// as a whole and never appended to, so repeated calls do not pile up entries.
    /// </summary>
    public void AssignProducts(bool isPeriodic = false)
    { 
        // The serial number is read before any error state, so a device that answers with null
        // skips the error query entirely.
        string? serialNumber = GetProductSerialNumber();
     
        // The || short-circuits, so the error states are only fetched when a serial number came
        // back. Both cases clear the list, so callers cannot tell them apart from the list alone.
        if (serialNumber == null || IsDeviceDisconnected())
        {
            // Assigning a fresh empty array also drops any entry left by an earlier call. A device
            // that was identified before and now reports a disconnect state therefore stops being
            // listed at once, rather than keeping its old product type and serial number.
            ProductTypesList = [];
            return;
        }

        // The null case has already returned, so serialNumber is non-null here. An invalid serial
        // still yields one entry rather than none, which lets a caller tell "device present but
        // unidentified" apart from "nothing attached".
        if (!OptoProductModuleApiConstants.IsSerialNumberValid(serialNumber!))
        {
            // Example: a serial number that IsSerialNumberValid rejects produces exactly one
            // entry, with type NoProduct and serial INVALIDSN. The string the device actually
            // returned is not carried into the list, so a caller who needs the raw value must read
            // it through GetProductSerialNumber.
            ProductTypesList =
            [
                new(new ProductType("NoProduct"), "INVALIDSN")
            ];
            // Returning here means GetProductType is never queried for a device whose serial fails
            // validation. Only valid serials reach the model lookup and the prefix fallback below.
            return;
        }

        // Fallback type taken from the serial prefix. A serial starting with "BN" maps to
        // "MR-10-30", and anything else maps to "MR-15-30". The switch below overrides this for
        // every model it lists. A model the switch does not name keeps this prefix-based guess.
        string productTypeString = serialNumber.StartsWith(MrEModuleSdkConstants.Mr1030SnPrefix) ? "MR-10-30" : "MR-15-30";
        // Same transporter query that GetDeviceType exposes. The reported model, not the serial
        // prefix, decides the type whenever it is one of the listed cases.
        EDeviceModel deviceModel =  _transporter.GetProductType();
        
        // Example trace: a device reporting TP_17_25 ends with TP-17-25 whatever its serial
        // prefix. A device reporting MR_10_30 ends with MR-10-30 even when its serial would have
        // led the fallback to MR-15-30. The reported model wins over the serial whenever the two
        // disagree.
        switch (deviceModel)
        {
            // This string is the same one the prefix fallback produces for its first branch. For a
            // device whose serial and model agree, this case leaves productTypeString unchanged.
            case EDeviceModel.MR_10_30:
                productTypeString = "MR-10-30";
                break;
            case EDeviceModel.MR_15_30:
            // Both the single-channel and the 2CH variant report the same product type string, so
            // channel count is not visible in ProductTypesList.
            case EDeviceModel.MR_15_30_2CH:
                productTypeString = "MR-15-30";
                break;
            // MR-13x15-30 is never produced by the prefix fallback, so this type string is
            // reachable only when the device reports one of these two models.
            case EDeviceModel.WASSAT_MIRROR:
            // As with MR-15-30, the 2CH variant shares the type string of its single-channel form.
            case EDeviceModel.WASSAT_MIRROR_2CH:
                productTypeString = "MR-13x15-30";
                break;
            // Like the mirror type above, TP-17-25 only appears through the reported model and
            // never through the serial prefix.
            case EDeviceModel.TP_17_25:
                productTypeString = "TP-17-25";
                break;
        }

        // The entry carries the serial number exactly as the device returned it, not normalised.
        ProductTypesList =
        [
            new(new ProductType(productTypeString), serialNumber)
        ];
    }

    /// <summary>
    /// True as soon as any reported error state is a DeviceIsDisconnected, whatever else is in the
    /// array. An empty array counts as connected.
    /// </summary>
    private bool IsDeviceDisconnected()
    {
        // Goes through the public GetDeviceErrorsAndWarnings, so this check and outside callers
        // see the same array from the same transporter query.
        IDeviceErrorState[] states = GetDeviceErrorsAndWarnings();
        // An empty array never enters the loop body and falls through to false. Warnings and other
        // error states are skipped over, because only the type test below decides the result.
        foreach (IDeviceErrorState state in states)
        {
            // This is a runtime type test, so an object of DeviceIsDisconnected or of any class
            // derived from it matches.
            if (state is DeviceIsDisconnected)
            {
                // The loop stops at the first match, so any states after it in the array are not
                // examined.
                return true;
            }
        }

        return false;
    }
    
    /// <summary>
    /// Network connections are not offered by this controller. This overload always returns false
    /// without touching the transporter.
    /// </summary>
    public bool Connect(IIpAddressPortPair ipPair) => false;

    /// <summary>
    /// Always true, so callers may re-run AssignProducts whenever they choose.
    /// </summary>
    public bool IsProductRefreshAllowed() => true;

    /// <summary>
    /// The setter is private, and within this class only the constructor and AssignProducts assign
    /// it. Each assignment replaces the whole array rather than changing it in place. A caller that
    /// kept a reference to an earlier array still holds the old entries after a refresh.
    /// </summary>
    public ProductProperties[] ProductTypesList { get; private set; }
    /// <summary>
    /// Get-only and set once in the constructor, so the electronics identity used by
    /// GetElectronicProperties cannot be swapped later.
    /// </summary>
    public ElectronicProperties ElectronicsType { get; }

    /// <summary>
    /// Switches the unit to pro mode only when the connection succeeded. The result of that mode
    /// change is not checked, so a true return means the port opened, not that the mode switch
    /// worked.
    /// </summary>
    public bool Connect(IDevicePort port)
    {
        // The port object goes straight to the transporter. Opening it, and anything that can fail
        // while doing so, happens there, and the bool it returns is the only success signal this
        // method uses.
        bool isConnected = _transporter.Connect(port);
        if (isConnected)
        {
            // Runs only on the success branch, so a failed connect never sends a mode command to a
            // device that did not answer.
            _transporter.ChangeModeToPro();
        }

        return isConnected;
    }

    /// <summary>
    /// Returns the transporter's flag unchanged. No controller state is touched, so
    /// ProductTypesList keeps its entries after the device switches to DFU mode until
    /// AssignProducts runs again.
    /// </summary>
    public bool GoToDfuMode()
    {
        return _transporter.GoToDfuMode();
    }

    /// <summary>
    /// This is the same call Connect makes after a successful connect. Calling it directly sends
    /// the mode change again, and here its result is returned rather than dropped.
    /// </summary>
    public bool ChangeModeToPro()
    {
        return _transporter.ChangeModeToPro();
    }

    /// <summary>
    /// CleanUpDevice calls this method, so a manual call here sends the same command that cleanup
    /// sends.
    /// </summary>
    public bool ChangeModeToSimple()
    {
        return _transporter.ChangeModeToSimple();
    }

    /// <summary>
    /// Read live from the device, unlike ElectronicsType.SerialNumber, which comes from the
    /// ElectronicProperties passed to the constructor.
    /// </summary>
    public string GetElectronicSerialNumber()
    {
        return _transporter.GetElectronicSerialNumber();
    }

    public string GetProductSerialNumber()
    {
        // AssignProducts stores this result in a nullable string and checks it for null. That null
        // case is the one that empties ProductTypesList without ever querying error states.
        return _transporter.GetProductSerialNumber();
    }

    /// <summary>
    /// "Mirror" EEPROM here is what the transporter calls the device EEPROM. The board EEPROM has
    /// its own methods and its own lock and unlock pair.
    /// </summary>
    public byte[] GetMirrorEepromBytes(int index, int length)
    {
        // index and length pass through untouched. This class does no bounds check against the
        // EEPROM size, so the byte range read is whatever the transporter maps these numbers to.
        return _transporter.GetDeviceEepromBytes(index, length);
    }

    public byte[] GetBoardEepromBytes(int index, int length)
    {
        // Same argument handling as the mirror read: index and length are not checked here before
        // they reach the transporter.
        return _transporter.GetBoardEepromBytes(index, length);
    }

    /// <summary>
    /// Forwards the bytes as given; any locking of the mirror EEPROM is handled through the
    /// separate Unlock/Lock methods, not here.
    /// </summary>
    public void SetMirrorEepromBytes(int index, byte[] bytes)
    {
        // The array reference is passed on as given. Its length is not compared with the EEPROM
        // size here, and index is not checked for a negative value.
        _transporter.SetDeviceEepromBytes(index, bytes);
    }

    public string GetGitHeadSha1()
    {
        // Returned as the transporter gives it. It is not part of the version string in
        // GetElectronicProperties, which is built only from the numeric firmware fields and the
        // firmware type character.
        return _transporter.GetGitHeadSha1();
    }

    public void SetBoardEepromBytes(int index, byte[] bytes)
    {
        // This method itself calls neither UnlockBoardEepromWriting nor LockBoardEepromWriting, so
        // any unlock and lock around a write is done by the caller.
        _transporter.SetBoardEepromBytes(index, bytes);
    }

    /// <summary>
    /// Type and serial number come from the constructor's ElectronicProperties, while the version
    /// string is read live. Building it costs six separate device queries. Format:
    /// "major.minor.build (id/100-branch-type)". For example, major 1, minor 4, build 27, id 1234,
    /// branch 5 and type 'R' give "1.4.27 (12-05-R)". The id is divided as an integer, so its last
    /// two digits are dropped, and the branch is zero-padded to at least two digits. The revision
    /// version is not part of this string.
    /// </summary>
    public IProperty[] GetElectronicProperties()
    {
        // More worked numbers for the format: branch 123 prints as 123, because D2 only sets a
        // minimum width, while branch 0 prints as 00. An id of 99 prints as 0 after integer
        // division. The string is rebuilt on every call, so nothing is cached between two calls.
        return
        [
            new ElectronicTypeProperty(ElectronicsType.Type.Type),
            new ElectronicSerialNumberProperty(ElectronicsType.SerialNumber),
            new BoardVersionProperty( $"{GetBoardFirmwareMajorVersion()}.{GetBoardFirmwareMinorVersion()}.{GetBoardFirmwareBuildVersion()} ({GetBoardFirmwareId() / 100}-{GetBoardFirmwareBranch():D2}-{GetBoardFirmwareType()})")
        ];
    }

    /// <summary>
    /// Type and serial come from the passed ProductProperties. Both EEPROM versions are read from
    /// the device at call time and rendered with default int formatting.
    /// </summary>
    public IProperty[] GetProductProperties(ProductProperties productProperty)
    {
        // Example: EEPROM version 3 and sub-version 0 become the separate strings 3 and 0, with no
        // padding. Each property holds one number, and no combined version string is formed here.
        return
        [
            new ProductTypeProperty(productProperty.Type.Type),
            new ProductSerialNumberProperty(productProperty.SerialNumber),
            new EepromVersionProperty(GetEepromVersion().ToString()),
            new EepromSubVersionProperty(GetEepromSubVersion().ToString())
        ];
    }

    public IDeviceErrorState[] GetDeviceErrorsAndWarnings()
    {
        // IsDeviceDisconnected reads this same array, so a DeviceIsDisconnected entry here is what
        // makes AssignProducts empty ProductTypesList.
        return _transporter.GetDeviceErrorStates();
    }

    public void ResetErrorFlags()
    {
        // Only the device flags are cleared. ProductTypesList is not refreshed, so a list emptied
        // by a disconnect state stays empty until AssignProducts runs again.
        _transporter.ResetErrorFlags();
    }

    /// <summary>
    /// Counterpart of Connect, which enters pro mode: cleanup puts the unit back into simple mode.
    /// </summary>
    public override void CleanUpDevice()
    {
        // Calls the public ChangeModeToSimple and drops its bool, so cleanup does not tell its
        // caller whether the mode change took effect.
        ChangeModeToSimple();
    }
    
    public int GetEepromVersion()
    {
        // GetProductProperties calls this and renders the int with ToString for its EEPROM version
        // property.
        return _transporter.GetEepromVersion();
    }

    public int GetEepromSubVersion()
    {
        return _transporter.GetEepromSubVersion();
    }

    /// <summary>
    /// GetElectronicProperties divides this value by 100 before printing it. A caller reading it
    /// here gets the undivided number, so 1234 returned here appears as 12 in the version string.
    /// </summary>
    public int GetBoardFirmwareId()
    {
        return _transporter.GetBoardFirmwareId();
    }
    
    /// <summary>
    /// Printed with D2 in the version string, so 5 becomes 05 there while this method returns plain
    /// 5.
    /// </summary>
    public int GetBoardFirmwareBranch()
    {
        return _transporter.GetBoardFirmwareBranch();
    }

    /// <summary>
    /// A single char, placed last inside the parentheses of the version string.
    /// </summary>
    public char GetBoardFirmwareType()
    {
        return _transporter.GetBoardFirmwareType();
    }

    public int GetBoardFirmwareMajorVersion()
    {
        return _transporter.GetBoardFirmwareMajorVersion();
    }

    public int GetBoardFirmwareMinorVersion()
    {
        return _transporter.GetBoardFirmwareMinorVersion();
    }

    /// <summary>
    /// Of the firmware version parts read here, this is the only one GetElectronicProperties leaves
    /// out. It is available only through this direct read.
    /// </summary>
    public int GetBoardFirmwareRevisionVersion()
    {
        return _transporter.GetBoardFirmwareRevisionVersion();
    }

    /// <summary>
    /// Supplies the third dotted part of the version string built in GetElectronicProperties.
    /// </summary>
    public int GetBoardFirmwareBuildVersion()
    {
        return _transporter.GetBoardFirmwareBuildVersion();
    }
    
    public string GetFirmwareSerialNumber()
    {
        return _transporter.GetFirmwareSerialNumber();
    }
    
    public int GetPartConfiguration()
    {
        return _transporter.GetPartConfiguration();
    }

    public int GetPartConfigurationVersion()
    {
        return _transporter.GetPartConfigurationVersion();
    }

    /// <summary>
    /// Returned as the transporter gives it. No unit conversion happens here and no sign is
    /// changed, so the negative limit below keeps whatever sign the device reports.
    /// </summary>
    public int GetMaxPositiveCurrent()
    {
        return _transporter.GetMaxPositiveCurrent();
    }

    public int GetMaxNegativeCurrent()
    {
        return _transporter.GetMaxNegativeCurrent();
    }
    
    public void WriteControlModeOfPidPGain(EAxis axis, float pGain)
    {
        _transporter.WriteControlModeOfPidPGain(axis, pGain);
    }

    public void WriteControlModeOfPidIGain(EAxis axis, float iGain)
    {
        _transporter.WriteControlModeOfPidIGain(axis, iGain);
    }

    public void WriteControlModeOfPidDGain(EAxis axis, float dGain)
    {
        _transporter.WriteControlModeOfPidDGain(axis, dGain);
    }

    /// <summary>
    /// Each Read and Write pair in this block targets one named setting for the given axis. This
    /// class holds no cached copy of any setting, so every read goes back to the transporter.
    /// </summary>
    public float ReadControlModeOfPidMinimumOutput(EAxis axis)
    {
        return _transporter.ReadControlModeOfPidMinimumOutput(axis);
    }

    public void WriteControlModeOfPidMinimumOutput(EAxis axis, float minimumOutput)
    {
        _transporter.WriteControlModeOfPidMinimumOutput(axis, minimumOutput);
    }

    public float ReadControlModeOfPidMaximumOutput(EAxis axis)
    {
        return _transporter.ReadControlModeOfPidMaximumOutput(axis);
    }

    public void WriteControlModeOfPidMaximumOutput(EAxis axis, float maximumOutput)
    {
        _transporter.WriteControlModeOfPidMaximumOutput(axis, maximumOutput);
    }

    public float ReadControlModeOfPidMinimumIntegral(EAxis axis)
    {
        return _transporter.ReadControlModeOfPidMinimumIntegral(axis);
    }

    public void WriteControlModeOfPidMinimumIntegral(EAxis axis, float minimumIntegral)
    {
        _transporter.WriteControlModeOfPidMinimumIntegral(axis, minimumIntegral);
    }

    public float ReadControlModeOfPidMaximumIntegral(EAxis axis)
    {
        return _transporter.ReadControlModeOfPidMaximumIntegral(axis);
    }

    public void WriteControlModeOfPidMaximumIntegral(EAxis axis, float maximumIntegral)
    {
        _transporter.WriteControlModeOfPidMaximumIntegral(axis, maximumIntegral);
    }

    /// <summary>
    /// Through this class the desired set point of this PID block can only be read; no writer for
    /// it is exposed.
    /// </summary>
    public float ReadControlModeOfPidDesiredSetPoint(EAxis axis)
    {
        return _transporter.ReadControlModeOfPidDesiredSetPoint(axis);
    }

    public float ReadControlModeOfPidProportionalGainQuadraticTermMultiplier(EAxis axis)
    {
        return _transporter.ReadControlModeOfPidProportionalGainQuadraticTermMultiplier(axis);
    }

    public void WriteControlModeOfPidProportionalGainQuadraticTermMultiplier(EAxis axis, float aP)
    {
        _transporter.WriteControlModeOfPidProportionalGainQuadraticTermMultiplier(axis, aP);
    }
    
    public float ReadControlModeOfPidProportionalGainLinearTermMultiplier(EAxis axis)
    {
        return _transporter.ReadControlModeOfPidProportionalGainLinearTermMultiplier(axis);
    }
    
    public void WriteControlModeOfPidProportionalGainLinearTermMultiplier(EAxis axis, float bP)
    {
        _transporter.WriteControlModeOfPidProportionalGainLinearTermMultiplier(axis, bP);
    }

    public float ReadControlModeOfPidProportionalGainConstantTerm(EAxis axis)
    {
        return _transporter.ReadControlModeOfPidProportionalGainConstantTerm(axis);
    }

    public void WriteControlModeOfPidProportionalGainConstantTerm(EAxis axis, float cP)
    {
        _transporter.WriteControlModeOfPidProportionalGainConstantTerm(axis, cP);
    }

    public float ReadControlModeOfPidIntegralGainQuadraticTermMultiplier(EAxis axis)
    {
        return _transporter.ReadControlModeOfPidIntegralGainQuadraticTermMultiplier(axis);
    }

    public void WriteControlModeOfPidIntegralGainQuadraticTermMultiplier(EAxis axis, float aI)
    {
        _transporter.WriteControlModeOfPidIntegralGainQuadraticTermMultiplier(axis, aI);
    }

    public float ReadControlModeOfPidIntegralGainLinearTermMultiplier(EAxis axis)
    {
        return _transporter.ReadControlModeOfPidIntegralGainLinearTermMultiplier(axis);
    }

    public void WriteControlModeOfPidIntegralGainLinearTermMultiplier(EAxis axis, float bI)
    {
        _transporter.WriteControlModeOfPidIntegralGainLinearTermMultiplier(axis, bI);
    }

    public float ReadControlModeOfPidIntegralGainConstantTerm(EAxis axis)
    {
        return _transporter.ReadControlModeOfPidIntegralGainConstantTerm(axis);
    }

    public void WriteControlModeOfPidIntegralGainConstantTerm(EAxis axis, float cI)
    {
        _transporter.WriteControlModeOfPidIntegralGainConstantTerm(axis, cI);
    }

    public float ReadControlModeOfPidDerivativeGainQuadraticTermMultiplier(EAxis axis)
    {
        return _transporter.ReadControlModeOfPidDerivativeGainQuadraticTermMultiplier(axis);
    }

    public void WriteControlModeOfPidDerivativeGainQuadraticTermMultiplier(EAxis axis, float aD)
    {
        _transporter.WriteControlModeOfPidDerivativeGainQuadraticTermMultiplier(axis, aD);
    }

    public float ReadControlModeOfPidDerivativeGainLinearTermMultiplier(EAxis axis)
    {
        return _transporter.ReadControlModeOfPidDerivativeGainLinearTermMultiplier(axis);
    }

    public void WriteControlModeOfPidDerivativeGainLinearTermMultiplier(EAxis axis, float bD)
    {
        _transporter.WriteControlModeOfPidDerivativeGainLinearTermMultiplier(axis, bD);
    }

    public float ReadControlModeOfPidDerivativeGainConstantTerm(EAxis axis)
    {
        return _transporter.ReadControlModeOfPidDerivativeGainConstantTerm(axis);
    }

    public void WriteControlModeOfPidDerivativeGainConstantTerm(EAxis axis, float cD)
    {
        _transporter.WriteControlModeOfPidDerivativeGainConstantTerm(axis, cD);
    }

    /// <summary>
    /// The enum value is forwarded as is. This class does not check that it is a defined member of
    /// GainSchedulingVariable.
    /// </summary>
    public GainSchedulingVariable ReadControlModeOfPidGainSchedulingVariable(EAxis axis)
    {
        return _transporter.ReadControlModeOfPidGainSchedulingVariable(axis);
    }

    public void WriteControlModeOfPidGainSchedulingVariable(EAxis axis, GainSchedulingVariable variable)
    {
        _transporter.WriteControlModeOfPidGainSchedulingVariable(axis, variable);
    }

    /// <summary>
    /// Returns an on or off state. Its setter is named Switch rather than Write, but it forwards
    /// the flag unchanged in the same way.
    /// </summary>
    public bool ReadControlModeOfPidDerivativeTermFilterEnabled(EAxis axis)
    {
        return _transporter.ReadControlModeOfPidDerivativeTermFilterEnabled(axis);
    }

    public void SwitchControlModeOfPidDerivativeTermFilter(EAxis axis, bool enabled)
    {
        _transporter.SwitchControlModeOfPidDerivativeTermFilter(axis, enabled);
    }

    public float ReadControlModeOfPidCutOffFrequency(EAxis axis)
    {
        return _transporter.ReadControlModeOfPidCutOffFrequency(axis);
    }

    public void WriteControlModeOfPidCutOffFrequency(EAxis axis, float frequency)
    {
        _transporter.WriteControlModeOfPidCutOffFrequency(axis, frequency);
    }

    /// <summary>
    /// The angle PID block repeats the OfPid block member by member. Every member in it calls the
    /// transporter method with the matching AnglePid name and never an OfPid one, so the two blocks
    /// stay separate within this class.
    /// </summary>
    public bool ReadControlModeAnglePidGainScheduling(EAxis axis)
    {
        return _transporter.ReadControlModeAnglePidGainScheduling(axis);
    }

    public void SwitchControlModeAnglePidGainScheduling(EAxis axis, bool enabled)
    {
        _transporter.SwitchControlModeAnglePidGainScheduling(axis, enabled);
    }

    public float ReadControlModeAnglePidPGain(EAxis axis)
    {
        return _transporter.ReadControlModeAnglePidPGain(axis);
    }

    public void WriteControlModeAnglePidPGain(EAxis axis, float pGain)
    {
        _transporter.WriteControlModeAnglePidPGain(axis, pGain);
    }

    public float ReadControlModeAnglePidIGain(EAxis axis)
    {
        return _transporter.ReadControlModeAnglePidIGain(axis);
    }

    public void WriteControlModeAnglePidIGain(EAxis axis, float iGain)
    {
        _transporter.WriteControlModeAnglePidIGain(axis, iGain);
    }

    public float ReadControlModeAnglePidDGain(EAxis axis)
    {
        return _transporter.ReadControlModeAnglePidDGain(axis);
    }

    public void WriteControlModeAnglePidDGain(EAxis axis, float dGain)
    {
        _transporter.WriteControlModeAnglePidDGain(axis, dGain);
    }

    public float ReadControlModeAnglePidMinimumOutput(EAxis axis)
    {
        return _transporter.ReadControlModeAnglePidMinimumOutput(axis);
    }

    public void WriteControlModeAnglePidMinimumOutput(EAxis axis, float minimumOutput)
    {
        _transporter.WriteControlModeAnglePidMinimumOutput(axis, minimumOutput);
    }

    public float ReadControlModeAnglePidMaximumOutput(EAxis axis)
    {
        return _transporter.ReadControlModeAnglePidMaximumOutput(axis);
    }

    public void WriteControlModeAnglePidMaximumOutput(EAxis axis, float maximumOutput)
    {
        _transporter.WriteControlModeAnglePidMaximumOutput(axis, maximumOutput);
    }

    public float ReadControlModeAnglePidMinimumIntegral(EAxis axis)
    {
        return _transporter.ReadControlModeAnglePidMinimumIntegral(axis);
    }

    public void WriteControlModeAnglePidMinimumIntegral(EAxis axis, float minimumIntegral)
    {
        _transporter.WriteControlModeAnglePidMinimumIntegral(axis, minimumIntegral);
    }

    public float ReadControlModeAnglePidMaximumIntegral(EAxis axis)
    {
        return _transporter.ReadControlModeAnglePidMaximumIntegral(axis);
    }

    public void WriteControlModeAnglePidMaximumIntegral(EAxis axis, float maximumIntegral)
    {
        _transporter.WriteControlModeAnglePidMaximumIntegral(axis, maximumIntegral);
    }

    /// <summary>
    /// As in the OfPid block, the desired set point of the angle PID can only be read through this
    /// class.
    /// </summary>
    public float ReadControlModeAnglePidDesiredSetPoint(EAxis axis)
    {
        return _transporter.ReadControlModeAnglePidDesiredSetPoint(axis);
    }

    public float ReadControlModeAnglePidProportionalGainQuadraticTermMultiplier(EAxis axis)
    {
        return _transporter.ReadControlModeAnglePidProportionalGainQuadraticTermMultiplier(axis);
    }

    public void WriteControlModeAnglePidProportionalGainQuadraticTermMultiplier(EAxis axis, float aP)
    {
        _transporter.WriteControlModeAnglePidProportionalGainQuadraticTermMultiplier(axis, aP);
    }
    
    public float ReadControlModeAnglePidProportionalGainLinearTermMultiplier(EAxis axis)
    {
        return _transporter.ReadControlModeAnglePidProportionalGainLinearTermMultiplier(axis);
    }
    
    public void WriteControlModeAnglePidProportionalGainLinearTermMultiplier(EAxis axis, float bP)
    {
        _transporter.WriteControlModeAnglePidProportionalGainLinearTermMultiplier(axis, bP);
    }

    public float ReadControlModeAnglePidProportionalGainConstantTerm(EAxis axis)
    {
        return _transporter.ReadControlModeAnglePidProportionalGainConstantTerm(axis);
    }

    public void WriteControlModeAnglePidProportionalGainConstantTerm(EAxis axis, float cP)
    {
        _transporter.WriteControlModeAnglePidProportionalGainConstantTerm(axis, cP);
    }

    public float ReadControlModeAnglePidIntegralGainQuadraticTermMultiplier(EAxis axis)
    {
        return _transporter.ReadControlModeAnglePidIntegralGainQuadraticTermMultiplier(axis);
    }

    public void WriteControlModeAnglePidIntegralGainQuadraticTermMultiplier(EAxis axis, float aI)
    {
        _transporter.WriteControlModeAnglePidIntegralGainQuadraticTermMultiplier(axis, aI);
    }

    public float ReadControlModeAnglePidIntegralGainLinearTermMultiplier(EAxis axis)
    {
        return _transporter.ReadControlModeAnglePidIntegralGainLinearTermMultiplier(axis);
    }

    public void WriteControlModeAnglePidIntegralGainLinearTermMultiplier(EAxis axis, float bI)
    {
        _transporter.WriteControlModeAnglePidIntegralGainLinearTermMultiplier(axis, bI);
    }

    public float ReadControlModeAnglePidIntegralGainConstantTerm(EAxis axis)
    {
        return _transporter.ReadControlModeAnglePidIntegralGainConstantTerm(axis);
    }

    public void WriteControlModeAnglePidIntegralGainConstantTerm(EAxis axis, float cI)
    {
        _transporter.WriteControlModeAnglePidIntegralGainConstantTerm(axis, cI);
    }

    public float ReadControlModeAnglePidDerivativeGainQuadraticTermMultiplier(EAxis axis)
    {
        return _transporter.ReadControlModeAnglePidDerivativeGainQuadraticTermMultiplier(axis);
    }

    public void WriteControlModeAnglePidDerivativeGainQuadraticTermMultiplier(EAxis axis, float aD)
    {
        _transporter.WriteControlModeAnglePidDerivativeGainQuadraticTermMultiplier(axis, aD);
    }

    public float ReadControlModeAnglePidDerivativeGainLinearTermMultiplier(EAxis axis)
    {
        return _transporter.ReadControlModeAnglePidDerivativeGainLinearTermMultiplier(axis);
    }

    public void WriteControlModeAnglePidDerivativeGainLinearTermMultiplier(EAxis axis, float bD)
    {
        _transporter.WriteControlModeAnglePidDerivativeGainLinearTermMultiplier(axis, bD);
    }

    public float ReadControlModeAnglePidDerivativeGainConstantTerm(EAxis axis)
    {
        return _transporter.ReadControlModeAnglePidDerivativeGainConstantTerm(axis);
    }

    public void WriteControlModeAnglePidDerivativeGainConstantTerm(EAxis axis, float cD)
    {
        _transporter.WriteControlModeAnglePidDerivativeGainConstantTerm(axis, cD);
    }

    public GainSchedulingVariable ReadControlModeAnglePidGainSchedulingVariable(EAxis axis)
    {
        return _transporter.ReadControlModeAnglePidGainSchedulingVariable(axis);
    }

    public void WriteControlModeAnglePidGainSchedulingVariable(EAxis axis, GainSchedulingVariable variable)
    {
        _transporter.WriteControlModeAnglePidGainSchedulingVariable(axis, variable);
    }

    public bool ReadControlModeAnglePidDerivativeTermFilterEnabled(EAxis axis)
    {
        return _transporter.ReadControlModeAnglePidDerivativeTermFilterEnabled(axis);
    }

    public void SwitchControlModeAnglePidDerivativeTermFilter(EAxis axis, bool enabled)
    {
        _transporter.SwitchControlModeAnglePidDerivativeTermFilter(axis, enabled);
    }

    public float ReadControlModeAnglePidCutOffFrequency(EAxis axis)
    {
        return _transporter.ReadControlModeAnglePidCutOffFrequency(axis);
    }

    public void WriteControlModeAnglePidCutOffFrequency(EAxis axis, float frequency)
    {
        _transporter.WriteControlModeAnglePidCutOffFrequency(axis, frequency);
    }

    /// <summary>
    /// Returns nothing, so this call itself gives no confirmation that writing was unlocked.
    /// </summary>
    public void UnlockMirrorEepromWriting()
    {
        _transporter.UnlockMirrorEepromWriting();
    }

    public void LockMirrorEepromWriting()
    {
        _transporter.LockMirrorEepromWriting();
    }

    /// <summary>
    /// Board and mirror EEPROM locks are separate transporter calls. Locking one does not touch the
    /// other through this class.
    /// </summary>
    public void LockBoardEepromWriting()
    {
        _transporter.LockBoardEepromWriting();
    }

    public void UnlockBoardEepromWriting()
    {
        _transporter.UnlockBoardEepromWriting();
    }

    /// <summary>
    /// The number is an int passed without a range check. ReadNumberOfAvailableSnapshots is the
    /// read this class offers for the count of snapshots on the device.
    /// </summary>
    public int ReadStartupSnapshotNumber()
    {
        return _transporter.ReadStartupSnapshotNumber();
    }

    public void WriteStartupSnapshotNumber(int snapshotNumber)
    {
        _transporter.WriteStartupSnapshotNumber(snapshotNumber);
    }

    /// <summary>
    /// The system id, register id and value are three separate calls. If the device updates its
    /// snapshot error between them, they may describe different moments.
    /// </summary>
    public int ReadSnapshotManagerErrorSystemId()
    {
        return _transporter.ReadSnapshotManagerErrorSystemId();
    }

    public int ReadSnapshotManagerErrorRegisterId()
    {
        return _transporter.ReadSnapshotManagerErrorRegisterId();
    }

    public int ReadSnapshotManagerErrorValue()
    {
        return _transporter.ReadSnapshotManagerErrorValue();
    }

    /// <summary>
    /// The vector adapter is driven through separate settings (address, index, data size and data)
    /// plus two trigger calls. This class does not sequence them, so any order between setting the
    /// fields and calling VectorAdapterWriteVector or VectorAdapterReadVector is left to the
    /// caller.
    /// </summary>
    public byte[] ReadVectorAdapterVectorData()
    {
        return _transporter.ReadVectorAdapterVectorData();
    }

    public void WriteVectorAdapterVectorData(byte[] vectorData)
    {
        _transporter.WriteVectorAdapterVectorData(vectorData);
    }

    public int ReadVectorAdapterVectorAddress()
    {
        return _transporter.ReadVectorAdapterVectorAddress();
    }

    /// <summary>
    /// The name differs from the transporter method it calls, WriteVectorAdapterVectorAddress, but
    /// the value is forwarded unchanged.
    /// </summary>
    public void WriteVectorAddress(int vectorAddress)
    {
        _transporter.WriteVectorAdapterVectorAddress(vectorAddress);
    }

    public uint ReadVectorAdapterVectorIndex()
    {
        // Index and data size are unsigned, so a negative value cannot be expressed, while the
        // vector address is a signed int.
        return _transporter.ReadVectorAdapterVectorIndex();
    }

    public void WriteVectorAdapterVectorIndex(uint vectorIndex)
    {
        _transporter.WriteVectorAdapterVectorIndex(vectorIndex);
    }

    public uint ReadVectorAdapterDataSize()
    {
        return _transporter.ReadVectorAdapterDataSize();
    }

    public void WriteVectorAdapterDataSize(uint dataSize)
    {
        _transporter.WriteVectorAdapterDataSize(dataSize);
    }

    public void VectorAdapterWriteVector()
    {
        // Takes no arguments and returns nothing, so no result comes back from this call itself.
        _transporter.VectorAdapterWriteVector();
    }

    public void VectorAdapterReadVector()
    {
        _transporter.VectorAdapterReadVector();
    }

    /// <summary>
    /// Returned as a plain int. This class does not interpret the flag or raise an error on it.
    /// </summary>
    public int ReadVectorAdapterErrorFlag()
    {
        return _transporter.ReadVectorAdapterErrorFlag();
    }

    /// <summary>
    /// SPI has two read pointers, 0 and 1, each with its own read and write pair. The I2C members
    /// below follow the same layout.
    /// </summary>
    public int ReadSpiReadPointer0Address()
    {
        return _transporter.ReadSpiReadPointer0Address();
    }

    public void WriteSpiReadPointer0Address(int address)
    {
        _transporter.WriteSpiReadPointer0Address(address);
    }

    public int ReadSpiReadPointer1Address()
    {
        return _transporter.ReadSpiReadPointer1Address();
    }

    public void WriteSpiReadPointer1Address(int address)
    {
        _transporter.WriteSpiReadPointer1Address(address);
    }

    /// <summary>
    /// Returned as uint, so the tick count carries no sign.
    /// </summary>
    public uint ReadSpiSystemTick()
    {
        return _transporter.ReadSpiSystemTick();
    }

    public int ReadI2CReadPointer0Address()
    {
        return _transporter.ReadI2CReadPointer0Address();
    }

    public void WriteI2CReadPointer0Address(int address)
    {
        _transporter.WriteI2CReadPointer0Address(address);
    }

    public int ReadI2CReadPointer1Address()
    {
        return _transporter.ReadI2CReadPointer1Address();
    }

    public void WriteI2CReadPointer1Address(int address)
    {
        _transporter.WriteI2CReadPointer1Address(address);
    }

    /// <summary>
    /// Method names are kept identical to the transporter's for a one-to-one mapping.
    /// </summary>
    public uint ReaI2CErrorResponse0()
    {
        return _transporter.ReaI2CErrorResponse0();
    }

    public uint ReaI2CErrorResponse1()
    {
        return _transporter.ReaI2CErrorResponse1();
    }

    /// <summary>
    /// A command with no arguments and no return value, so any parse outcome must be read back
    /// through other members.
    /// </summary>
    public void ReparseMirrorEeprom()
    {
        _transporter.ReparseMirrorEeprom();
    }

    /// <summary>
    /// The average-limit period and sum and the cooldown period are per-axis floats, forwarded
    /// unchanged with no unit conversion here.
    /// </summary>
    public float ReadLinearOutputStageAverageLimitPeriod(EAxis axis)
    {
        return _transporter.ReadLinearOutputStageAverageLimitPeriod(axis);
    }

    public void WriteLinearOutputStageAverageLimitPeriod(EAxis axis, float value)
    {
        _transporter.WriteLinearOutputStageAverageLimitPeriod(axis, value);
    }

    public float ReadLinearOutputStageAverageLimitSum(EAxis axis)
    {
        return _transporter.ReadLinearOutputStageAverageLimitSum(axis);
    }

    public void WriteLinearOutputStageAverageLimitSum(EAxis axis, float value)
    {
        _transporter.WriteLinearOutputStageAverageLimitSum(axis, value);
    }

    public float ReadLinearOutputStageCooldownPeriod(EAxis axis)
    {
        return _transporter.ReadLinearOutputStageCooldownPeriod(axis);
    }

    public void WriteLinearOutputStageCooldownPeriod(EAxis axis, float value)
    {
        _transporter.WriteLinearOutputStageCooldownPeriod(axis, value);
    }

    /// <summary>
    /// One call returns a whole status object, unlike the single-value reads around it.
    /// </summary>
    public ActualStatusDto ReadActualStatus()
    {
        return _transporter.ReadActualStatus();
    }

    /// <summary>
    /// Sends all pairs in one transporter call. Each value is boxed as a ValueType, so the runtime
    /// type has to match what the register expects.
    /// </summary>
    public void SetMultipleRegisters(params KeyValuePair<EmrE3Registers, ValueType>[] registerValuePairs)
    {
        _transporter.SetMultipleRegisters(registerValuePairs);
    }

    /// <summary>
    /// Returns one pair per requested id, as produced by the transporter.
    /// </summary>
    public List<KeyValuePair<EmrE3Registers, ValueType>> GetMultipleRegisters(params EmrE3Registers[] registerIds)
    {
        return _transporter.GetMultipleRegisters(registerIds);
    }

    /// <summary>
    /// The actual amplitude, current and driven frequency can only be read here. The enable flag
    /// and the desired amplitude are the only resonant settings with writers.
    /// </summary>
    public float ReadActualMechanicalAmplitude() => _transporter.ReadActualMechanicalAmplitude();

    public bool ReadResonantAmplitudeControlEnabled() => _transporter.ReadResonantAmplitudeControlEnabled();

    public float ReadCurrentDrivingResonantAxis() => _transporter.ReadCurrentDrivingResonantAxis();

    public float ReadActualDrivenFrequency() => _transporter.ReadActualDrivenFrequency();

    public float ReadDesiredMechanicalAmplitude() => _transporter.ReadDesiredMechanicalAmplitude();

    public void WriteResonantAmplitudeControlEnabled(bool isEnabled) =>
        _transporter.WriteResonantAmplitudeControlEnabled(isEnabled);

    public void WriteDesiredMechanicalAmplitude(float desiredMechanicalAmplitude) =>
        _transporter.WriteDesiredMechanicalAmplitude(desiredMechanicalAmplitude);

    public void WriteInputSignalSignalGeneratorExternalTriggerGpiox(EAxis axis, EExternalTriggerGpiox gpiox) =>
        _transporter.WriteInputSignalSignalGeneratorExternalTriggerGpiox(axis, gpiox);

    public EExternalTriggerGpiox ReadInputSignalSignalGeneratorExternalTriggerGpiox(EAxis axis) =>
        _transporter.ReadInputSignalSignalGeneratorExternalTriggerGpiox(axis);

    /// <summary>
    /// The arbitrary vector GPIO trigger has two pairs: this Gpiox pair and a Gpio pair near the
    /// end of the class. Each calls the transporter method of its own name.
    /// </summary>
    public EExternalTriggerGpiox ReadInputSignalArbitraryVectorExternalTriggerGpiox(EAxis axis) =>
        _transporter.ReadInputSignalArbitraryVectorExternalTriggerGpiox(axis);

    public void WriteInputSignalArbitraryVectorExternalTriggerGpiox(EAxis axis, EExternalTriggerGpiox gpiox) =>
        _transporter.WriteInputSignalArbitraryVectorExternalTriggerGpiox(axis, gpiox);

    public float ReadInputSignalSignalGeneratorOutputTriggerTimeShift(EAxis axis) =>
        _transporter.ReadInputSignalSignalGeneratorOutputTriggerTimeShift(axis);

    public float ReadInputSignalSignalGeneratorOutputTriggerDutyCycle(EAxis axis) =>
        _transporter.ReadInputSignalSignalGeneratorOutputTriggerDutyCycle(axis);

    public float ReadInputSignalSignalGeneratorOutput(EAxis axis) =>
        _transporter.ReadInputSignalSignalGeneratorOutput(axis);

    /// <summary>
    /// Stair count, like the cycle count further down, is an int forwarded without any check for
    /// zero or negative values.
    /// </summary>
    public int ReadInputSignalSignalGeneratorStairCount(EAxis axis) =>
        _transporter.ReadInputSignalSignalGeneratorStairCount(axis);

    public void WriteInputSignalSignalGeneratorStairCount(EAxis axis, int stairCount) =>
        _transporter.WriteInputSignalSignalGeneratorStairCount(axis, stairCount);

    public float ReadInputSignalSignalGeneratorSettlingDelay(EAxis axis) =>
        _transporter.ReadInputSignalSignalGeneratorSettlingDelay(axis);

    public void WriteInputSignalSignalGeneratorSettlingDelay(EAxis axis, float value) =>
        _transporter.WriteInputSignalSignalGeneratorSettlingDelay(axis, value);

    public float ReadInputSignalSignalGeneratorInstantaneousPhase(EAxis axis) =>
        _transporter.ReadInputSignalSignalGeneratorInstantaneousPhase(axis);

    /// <summary>
    /// Overloaded by axis and by channel. The EChannel form addresses an output channel directly
    /// instead of going through an axis.
    /// </summary>
    public void WriteInputSignalCurrent(EAxis axis, float value) => _transporter.WriteInputSignalCurrent(axis, value);

    public void WriteInputSignalCurrent(EChannel channel, float value) => _transporter.WriteInputSignalCurrent(channel, value);

    public void WriteInputSignalOpticalFeedback(EAxis axis, float value) =>
        _transporter.WriteInputSignalOpticalFeedback(axis, value);

    public EUnitType ReadInputSignalActiveStaticInputType(EAxis axis) =>
        _transporter.ReadInputSignalActiveStaticInputType(axis);

    /// <summary>
    /// A raw ADC value as ushort, so its type limits it to 0 to 65535 and no unit or scaling is
    /// applied here.
    /// </summary>
    public ushort ReadInputSignalAnalogInputAdcRawValue(EAxis axis) =>
        _transporter.ReadInputSignalAnalogInputAdcRawValue(axis);

    public EUnitType ReadInputSignalAnalogInputActiveInputType(EAxis axis) =>
        _transporter.ReadInputSignalAnalogInputActiveInputType(axis);

    /// <summary>
    /// Angle, current and optical feedback each have their own writer, taking the axis first and
    /// the float second.
    /// </summary>
    public void WriteInputSignalAngle(EAxis axis, float value) => _transporter.WriteInputSignalAngle(axis, value);

    /// <summary>
    /// As with the write, there is one overload per axis and one per channel.
    /// </summary>
    public float ReadInputSignalCurrent(EAxis axis) => _transporter.ReadInputSignalCurrent(axis);
    public float ReadInputSignalCurrent(EChannel channel) => _transporter.ReadInputSignalCurrent(channel);

    public float ReadInputSignalAngle(EAxis axis) => _transporter.ReadInputSignalAngle(axis);

    public float ReadInputSignalOpticalFeedback(EAxis axis) => _transporter.ReadInputSignalOpticalFeedback(axis);

    public float ReadInputSignalSignalGeneratorAmplitude(EAxis axis) =>
        _transporter.ReadInputSignalSignalGeneratorAmplitude(axis);

    public float ReadInputSignalSignalGeneratorFrequency(EAxis axis) =>
        _transporter.ReadInputSignalSignalGeneratorFrequency(axis);

    public float ReadInputSignalSignalGeneratorOffset(EAxis axis) =>
        _transporter.ReadInputSignalSignalGeneratorOffset(axis);

    public float ReadInputSignalSignalGeneratorPhaseDelay(EAxis axis) =>
        _transporter.ReadInputSignalSignalGeneratorPhaseDelay(axis);

    public EWaveformShape ReadInputSignalSignalGeneratorShape(EAxis axis) =>
        _transporter.ReadInputSignalSignalGeneratorShape(axis);

    /// <summary>
    /// The running flag is separate from shape, amplitude, frequency, offset and phase. None of
    /// those writers starts or stops the generator through this class.
    /// </summary>
    public void WriteInputSignalSignalGeneratorRunning(EAxis axis, bool isRunning) =>
        _transporter.WriteInputSignalSignalGeneratorRunning(axis, isRunning);

    public bool ReadInputSignalSignalGeneratorRunning(EAxis axis) =>
        _transporter.ReadInputSignalSignalGeneratorRunning(axis);

    public void WriteInputSignalSignalGeneratorShape(EAxis axis, EWaveformShape shape) =>
        _transporter.WriteInputSignalSignalGeneratorShape(axis, shape);

    public void WriteInputSignalSignalGeneratorAmplitude(EAxis axis, float value) =>
        _transporter.WriteInputSignalSignalGeneratorAmplitude(axis, value);

    public void WriteInputSignalSignalGeneratorFrequency(EAxis axis, float value) =>
        _transporter.WriteInputSignalSignalGeneratorFrequency(axis, value);

    public void WriteInputSignalSignalGeneratorOffset(EAxis axis, float offset) =>
        _transporter.WriteInputSignalSignalGeneratorOffset(axis, offset);

    public void WriteInputSignalSignalGeneratorPhaseDelay(EAxis axis, float phaseDelay) =>
        _transporter.WriteInputSignalSignalGeneratorPhaseDelay(axis, phaseDelay);

    public int ReadInputSignalSignalGeneratorCycles(EAxis axis) =>
        _transporter.ReadInputSignalSignalGeneratorCycles(axis);

    public void WriteInputSignalSignalGeneratorCycles(EAxis axis, int cycles) =>
        _transporter.WriteInputSignalSignalGeneratorCycles(axis, cycles);

    public float ReadInputSignalSignalGeneratorDutyCycles(EAxis axis) =>
        _transporter.ReadInputSignalSignalGeneratorDutyCycles(axis);

    public void WriteInputSignalSignalGeneratorDutyCycles(EAxis axis, float dutyCycles) =>
        _transporter.WriteInputSignalSignalGeneratorDutyCycles(axis, dutyCycles);

    public EExternalTriggerType ReadInputSignalSignalGeneratorExternalTrigger(EAxis axis) =>
        _transporter.ReadInputSignalSignalGeneratorExternalTrigger(axis);

    public void WriteInputSignalSignalGeneratorExternalTrigger(EAxis axis, EExternalTriggerType trigger) =>
        _transporter.WriteInputSignalSignalGeneratorExternalTrigger(axis, trigger);

    public EExternalTriggerType ReadInputSignalArbitraryVectorExternalTrigger(EAxis axis) =>
        _transporter.ReadInputSignalArbitraryVectorExternalTrigger(axis);

    /// <summary>
    /// Sets the generator unit. Its read counterpart, ReadInputSignalSignalGeneratorUnit, appears
    /// further down beside the PID gain reads.
    /// </summary>
    public void WriteInputSignalSignalGeneratorUnit(EAxis axis, EUnitType unit) =>
        _transporter.WriteInputSignalSignalGeneratorUnit(axis, unit);

    public void WriteInputConditioningOffsetAndScaleOffset(EAxis axis, float offset) =>
        _transporter.WriteInputConditioningOffsetAndScaleOffset(axis, offset);

    /// <summary>
    /// Gain scheduling for the OfPid block sits here rather than beside the rest of that block. It
    /// calls the OfPid transporter method, not the AnglePid one.
    /// </summary>
    public bool ReadControlModeOfPidGainScheduling(EAxis axis) =>
        _transporter.ReadControlModeOfPidGainScheduling(axis);

    public void SwitchControlModeOfPidGainScheduling(EAxis axis, bool enabled) =>
        _transporter.SwitchControlModeOfPidGainScheduling(axis, enabled);

    public void WriteInputConditioningOffsetAndScaleScale(EAxis axis, float scale) =>
        _transporter.WriteInputConditioningOffsetAndScaleScale(axis, scale);

    public float ReadInputConditioningOffsetAndScaleOffset(EAxis axis) =>
        _transporter.ReadInputConditioningOffsetAndScaleOffset(axis);

    public void WriteInputSignalArbitraryVectorExternalTrigger(EAxis axis, EExternalTriggerType trigger) =>
        _transporter.WriteInputSignalArbitraryVectorExternalTrigger(axis, trigger);

    public float ReadInputConditioningOffsetAndScaleScale(EAxis axis) =>
        _transporter.ReadInputConditioningOffsetAndScaleScale(axis);

    /// <summary>
    /// Axis first here, while ChangeActiveControlModeStageSystem takes the system first and the
    /// axis second.
    /// </summary>
    public void ChangeActiveInputStageSystem(EAxis axis, EmrEInputStageSystems inputStageSystem) =>
        _transporter.ChangeActiveInputStageSystem(axis, inputStageSystem);

    public EmrEInputStageSystems ReadActiveInputStageSystem(EAxis axis) =>
        _transporter.ReadActiveInputStageSystem(axis);

    public EMrEControlModeSystems ReadActiveControlModeStageSystem(EAxis axis) =>
       _transporter.ReadActiveControlModeStageSystem(axis);

    /// <summary>
    /// The argument order here is system then axis, unlike most members, which take the axis first.
    /// </summary>
    public void ChangeActiveControlModeStageSystem(EMrEControlModeSystems mrE2ControlModeSystem, EAxis axis) =>
        _transporter.ChangeActiveControlModeStageSystem(mrE2ControlModeSystem, axis);

    /// <summary>
    /// The DTO carries a whole generator setup for one axis in a single call, unlike the individual
    /// writers above. Note that the DTO comes first and the axis second.
    /// </summary>
    public void WriteInputSignalSignalGenerator(SignalGeneratorValuesDto singleAxis, EAxis axis) =>
        _transporter.WriteInputSignalSignalGenerator(singleAxis, axis);

    public SignalGeneratorValuesDto ReadInputSignalSignalGenerator(EAxis axis) =>
        _transporter.ReadInputSignalSignalGenerator(axis);

    /// <summary>
    /// The list comes back as the transporter returns it. This class does not trim it by the start
    /// or end index.
    /// </summary>
    public IList<float> ReadArbitraryVectorValues(EAxis axis) => _transporter.ReadArbitraryVectorValues(axis);

    /// <summary>
    /// The values pass as an IList&lt;float&gt; with no length check. The start and end index
    /// writers near the end of the class are separate calls.
    /// </summary>
    public void WriteArbitraryVectorValues(EAxis axis, IList<float> values) =>
        _transporter.WriteArbitraryVectorValues(axis, values);

    public void WriteInputSignalArbitraryVectorRunning(EAxis axis, bool running) =>
        _transporter.WriteInputSignalArbitraryVectorRunning(axis, running);

    public bool ReadInputSignalArbitraryVectorRunning(EAxis axis) =>
        _transporter.ReadInputSignalArbitraryVectorRunning(axis);

    /// <summary>
    /// The minimum and maximum sampling rate reads are not applied here, so a rate outside them is
    /// still forwarded.
    /// </summary>
    public void WriteInputSignalArbitraryVectorSampleRate(EAxis axis, float value) =>
        _transporter.WriteInputSignalArbitraryVectorSampleRate(axis, value);

    public float ReadInputSignalArbitraryVectorMinimumSamplingRate(EAxis axis) =>
        _transporter.ReadInputSignalArbitraryVectorMinimumSamplingRate(axis);

    public float ReadInputSignalArbitraryVectorMaximumSamplingRate(EAxis axis) =>
        _transporter.ReadInputSignalArbitraryVectorMaximumSamplingRate(axis);

    public void WriteInputSignalArbitraryVectorUnit(EAxis axis, EUnitType selectedOption) =>
        _transporter.WriteInputSignalArbitraryVectorUnit(axis, selectedOption);

    public EUnitType ReadInputSignalArbitraryVectorUnit(EAxis axis) =>
        _transporter.ReadInputSignalArbitraryVectorUnit(axis);

    public float ReadInputSignalArbitraryVectorSampleRate(EAxis axis) =>
        _transporter.ReadInputSignalArbitraryVectorSampleRate(axis);

    /// <summary>
    /// Persists the current settings through the transporter. Setters elsewhere in this class do
    /// not call it themselves.
    /// </summary>
    public void SaveMemoryPersistence() => _transporter.SaveMemoryPersistence();

    /// <summary>
    /// The limit is per axis and forwarded unchanged. ReadLinearOutputStageActualCurrent reads the
    /// present current separately.
    /// </summary>
    public float ReadLinearOutputStageCurrentLimit(EAxis axis) => _transporter.ReadLinearOutputStageCurrentLimit(axis);

    public void WriteLinearOutputStageCurrentLimit(EAxis axis, float value) =>
        _transporter.WriteLinearOutputStageCurrentLimit(axis, value);

    public int ReadLinearOutputStageChannelNumber(EAxis axis) =>
        _transporter.ReadLinearOutputStageChannelNumber(axis);

    public float ReadOfManagerFilteredPhotoDiodePd3() => _transporter.ReadOfManagerFilteredPhotoDiodePd3();

    /// <summary>
    /// registerNumber selects a logger slot. The address is written as a ushort but read back here
    /// as an int.
    /// </summary>
    public int ReadLoggedRegisterAddress(int registerNumber) =>
        _transporter.ReadLoggedRegisterAddress(registerNumber);

    public void WriteLoggedRegisterAddress(int registerNumber, ushort registerAddress) =>
        _transporter.WriteLoggedRegisterAddress(registerNumber, registerAddress);

    /// <summary>
    /// Start, stop and running state are separate calls. Nothing in this class waits for the logger
    /// to stop before ReadLoggerRegisterLog is used.
    /// </summary>
    public void StartLogger() => _transporter.StartLogger();

    public void StopLogger() => _transporter.StopLogger();

    public bool IsLoggerRunning() => _transporter.IsLoggerRunning();

    public float ReadLoggerSamplingRate() => _transporter.ReadLoggerSamplingRate();

    /// <summary>
    /// The sampling rate is not compared here with the minimum and maximum frequency reads below.
    /// </summary>
    public void WriteLoggerSamplingRate(float samplingRate) => _transporter.WriteLoggerSamplingRate(samplingRate);

    public float ReadLoggerMinimumSamplingFrequency() => _transporter.ReadLoggerMinimumSamplingFrequency();

    public float ReadLoggerMaximumSamplingFrequency() => _transporter.ReadLoggerMaximumSamplingFrequency();

    /// <summary>
    /// With the defaults, up to 5000 samples are read starting at index 0. A caller wanting a
    /// longer log must page through it using startIndex. The transporter takes an end index, so
    /// the count is passed as startIndex + count.
    /// </summary>
    public IList<float> ReadLoggerRegisterLog(int registerNumber, int startIndex = 0, int count = 5000) =>
        _transporter.ReadLoggerRegisterLog(registerNumber, startIndex, startIndex + count);

    public float ReadLinearOutputStageActualCurrent(EAxis axis) => _transporter.ReadLinearOutputStageActualCurrent(axis);

    /// <summary>
    /// The electronics, device, MCU and output stage board temperatures each have their own
    /// threshold, read and written through separate members.
    /// </summary>
    public void WriteTemperatureElectronicThreshold(float temperatureThreshold) =>
        _transporter.WriteTemperatureElectronicThreshold(temperatureThreshold);

    public float ReadTemperatureElectronicThreshold() => _transporter.ReadTemperatureElectronicThreshold();

    public void WriteTemperatureDeviceThreshold(float temperatureThreshold) =>
        _transporter.WriteTemperatureDeviceThreshold(temperatureThreshold);

    public float ReadTemperatureDeviceThreshold() => _transporter.ReadTemperatureDeviceThreshold();

    public float ReadMcuTemperatureThreshold() => _transporter.ReadMcuTemperatureThreshold();

    public void WriteMcuTemperatureThreshold(float temperatureThreshold) =>
        _transporter.ReadMcuTemperatureThreshold(temperatureThreshold);

    public float ReadMcuTemperature() => _transporter.ReadMcuTemperature();

    public float ReadOfManagerActualOutputOpticalFeedback(EAxis axis) =>
        _transporter.ReadOfManagerActualOutputOpticalFeedback(axis);

    public float ReadOfManagerActualOutputAngle(EAxis axis) => _transporter.ReadOfManagerActualOutputAngle(axis);

    /// <summary>
    /// The position and velocity stability criterion parameters A and B can only be read through
    /// this class.
    /// </summary>
    public float ReadOfManagerStabilityCriterionPositionParameterA() =>
        _transporter.ReadOfManagerStabilityCriterionPositionParameterA();

    public float ReadOfManagerStabilityCriterionPositionParameterB() =>
        _transporter.ReadOfManagerStabilityCriterionPositionParameterB();

    public float ReadOfManagerStabilityCriterionVelocityParameterA() =>
        _transporter.ReadOfManagerStabilityCriterionVelocityParameterA();

    public float ReadOfManagerStabilityCriterionVelocityParameterB() =>
        _transporter.ReadOfManagerStabilityCriterionVelocityParameterB();

    /// <summary>
    /// Photodiodes 0 to 3 each have a raw and a filtered read, eight members in all. The filtered
    /// Pd3 read sits earlier, beside the output stage members.
    /// </summary>
    public float ReadOfManagerRawPhotoDiodePd0() => _transporter.ReadOfManagerRawPhotoDiodePd0();

    public float ReadOfManagerRawPhotoDiodePd1() => _transporter.ReadOfManagerRawPhotoDiodePd1();

    public float ReadOfManagerRawPhotoDiodePd2() => _transporter.ReadOfManagerRawPhotoDiodePd2();

    public float ReadOfManagerRawPhotoDiodePd3() => _transporter.ReadOfManagerRawPhotoDiodePd3();

    public float ReadOfManagerFilteredPhotoDiodePd0() => _transporter.ReadOfManagerFilteredPhotoDiodePd0();

    public float ReadOfManagerFilteredPhotoDiodePd1() => _transporter.ReadOfManagerFilteredPhotoDiodePd1();

    public float ReadOfManagerFilteredPhotoDiodePd2() => _transporter.ReadOfManagerFilteredPhotoDiodePd2();

    public float ReadTemperatureElectronic() => _transporter.ReadTemperatureElectronic();

    public float ReadTemperatureDevice() => _transporter.ReadTemperatureDevice();

    /// <summary>
    /// The snapshot number is forwarded as is; ReadNumberOfAvailableSnapshots reports how many the
    /// device holds.
    /// </summary>
    public void LoadSnapshot(int snapshotNumber) => _transporter.LoadSnapshot(snapshotNumber);

    public void SaveSnapshot(int snapshotNumber) => _transporter.SaveSnapshot(snapshotNumber);

    public int ReadNumberOfAvailableSnapshots() => _transporter.ReadNumberOfAvailableSnapshots();

    public float ReadControlModeOfPidPGain(EAxis axis) => _transporter.ReadControlModeOfPidPGain(axis);

    public float ReadControlModeOfPidIGain(EAxis axis) => _transporter.ReadControlModeOfPidIGain(axis);

    public float ReadControlModeOfPidDGain(EAxis axis) => _transporter.ReadControlModeOfPidDGain(axis);

    public EUnitType ReadInputSignalSignalGeneratorUnit(EAxis axis) =>
        _transporter.ReadInputSignalSignalGeneratorUnit(axis);

    /// <summary>
    /// The operation mode is forwarded as an enum value, with no check here that it is a defined
    /// member.
    /// </summary>
    public EOperationMode GetOperationMode() => _transporter.GetOperationMode();

    public void SetOperationMode(EOperationMode operationMode) => _transporter.SetOperationMode(operationMode);

    public void WriteTemperatureBaseUnitOutputStageBoardThreshold(float temperatureThreshold) =>
        _transporter.WriteTemperatureBaseUnitOutputStageBoardThreshold(temperatureThreshold);

    public float ReadTemperatureBaseUnitOutputStageBoardThreshold() =>
        _transporter.ReadTemperatureBaseUnitOutputStageBoardThreshold();

    public float ReadTemperatureBaseUnitOutputStageBoard() =>
        _transporter.ReadTemperatureBaseUnitOutputStageBoard();

    /// <summary>
    /// Power state and voltage are separate settings. Setting the voltage through this class does
    /// not switch power on.
    /// </summary>
    public bool GetFrontEndPowerState() => _transporter.GetFrontEndPowerState();

    public void SetFrontEndPowerState(bool value) => _transporter.SetFrontEndPowerState(value);

    public float GetFrontEndVoltage() => _transporter.GetFrontEndVoltage();

    public void SetFrontEndVoltage(float value) => _transporter.SetFrontEndVoltage(value);

    /// <summary>
    /// The PWM frequency is an int, passed as given with no range check.
    /// </summary>
    public int GetOutputStagePWMFrequency() => _transporter.GetOutputStagePWMFrequency();

    public void SetOutputStagePWMFrequency(int pwmFrequency) => _transporter.SetOutputStagePWMFrequency(pwmFrequency);

    /// <summary>
    /// Reports the state per axis. EnableOutputStage takes its flag before the axis.
    /// </summary>
    public bool IsOutputStageEnabled(EAxis axis) => _transporter.IsOutputStageEnabled(axis);

    /// <summary>
    /// The argument order here is enable then axis.
    /// </summary>
    public void EnableOutputStage(bool enable, EAxis axis) => _transporter.EnableOutputStage(enable, axis);

    /// <summary>
    /// ADC current and voltage are per-axis floats with no conversion here.
    /// </summary>
    public float GetADCI(EAxis axis) => _transporter.GetADCI(axis);

    public float GetADCV(EAxis axis) => _transporter.GetADCV(axis);

    public int GetDevPower(EAxis axis) => _transporter.GetDevPower(axis);

    /// <summary>
    /// The argument order here is value then axis.
    /// </summary>
    public void SetDevPower(int value, EAxis axis) => _transporter.SetDevPower(value, axis);

    /// <summary>
    /// Uin, Iin and Ufe take no axis argument, unlike the per-axis ADC reads above.
    /// </summary>
    public float GetUin() => _transporter.GetUin();

    public float GetIin() => _transporter.GetIin();

    public float GetUfe() => _transporter.GetUfe();

    public float GetAnalogInput(EAxis axis) => _transporter.GetAnalogInput(axis);

    public float GetPinAverage() => _transporter.GetPinAverage();

    /// <summary>
    /// The GPIO value is a plain int. The getters spell GPIO in capitals while the setters use
    /// Gpio, and each maps to the transporter method of the same name.
    /// </summary>
    public void SetGpioState(int value) => _transporter.SetGpioState(value);

    public int GetGPIOState() => _transporter.GetGPIOState();

    public void SetGpioDirection(int value) => _transporter.SetGpioDirection(value);

    public int GetGPIODirection() => _transporter.GetGPIODirection();

    public int GetWcState() => _transporter.GetWcState();

    public void SetWcState(int value) => _transporter.SetWcState(value);

    /// <summary>
    /// Same query AssignProducts uses to choose the product type string.
    /// </summary>
    public EDeviceModel GetDeviceType() => _transporter.GetProductType();

    /// <summary>
    /// The mask is a plain int forwarded without a range check.
    /// </summary>
    public int GetDeviceDetectChannelMask() => _transporter.GetDeviceDetectChannelMask();

    public void SetDeviceDetectChannelMask(int value) => _transporter.SetDeviceDetectChannelMask(value);

    public float GetRadialBasisFunction(EAxis axis) => _transporter.GetRadialBasisFunction(axis);

    /// <summary>
    /// Raw register access by numeric id. These bypass the typed wrappers above, so the caller is
    /// responsible for matching the register's value type and length.
    /// </summary>
    public byte[] GetValue(int registerId) => _transporter.GetValue(registerId);

    /// <summary>
    /// Returns the transporter's success flag. Unlike SetMultipleRegisters, it sets one register
    /// per call.
    /// </summary>
    public bool SetValue(int registerId, ValueType value) => _transporter.SetValue(registerId, value);

    /// <summary>
    /// index and count select a part of a vector register, and the bytes come back raw.
    /// </summary>
    public byte[] GetVector(int registerId, int index, int count) => _transporter.GetVector(registerId, index, count);

    public bool SetVector(int registerId, int index, byte[] vector) =>
        _transporter.SetVector(registerId, index, vector);

    public void WriteInputSignalSignalGeneratorOutputTriggerDutyCycle(EAxis axis, float value) =>
        _transporter.WriteInputSignalSignalGeneratorOutputTriggerDutyCycle(axis, value);

    public void WriteInputSignalSignalGeneratorOutputTriggerTimeShift(EAxis axis, float value) =>
        _transporter.WriteInputSignalSignalGeneratorOutputTriggerTimeShift(axis, value);

    /// <summary>
    /// Returns the board EEPROM contents as one DTO, whereas GetBoardEepromBytes returns raw bytes
    /// for a range.
    /// </summary>
    public Mre3BoardEepromDto ReadMre3BoardEepromData() => _transporter.ReadMre3BoardEepromData();

    /// <summary>
    /// Sets one board EEPROM value by numeric id, boxed as ValueType as in SetValue. It returns
    /// nothing, unlike SetValue.
    /// </summary>
    public void SetBoardEepromValue(int registerId, ValueType value) =>
        _transporter.SetBoardEepromValue(registerId, value);

    public void WriteInputSignalArbitraryVectorCycles(EAxis axis, int cycles) =>
        _transporter.WriteInputSignalArbitraryVectorCycles(axis, cycles);

    public int ReadInputSignalArbitraryVectorCycles(EAxis axis) =>
        _transporter.ReadInputSignalArbitraryVectorCycles(axis);

    public void WriteInputSignalArbitraryVectorExternalTriggerGpio(EAxis axis, EExternalTriggerGpiox gpio) =>
        _transporter.WriteInputSignalArbitraryVectorExternalTriggerGpio(axis, gpio);

    public EExternalTriggerGpiox ReadInputSignalArbitraryVectorExternalTriggerGpio(EAxis axis) =>
        _transporter.ReadInputSignalArbitraryVectorExternalTriggerGpio(axis);

    /// <summary>
    /// Start and end index are written by separate calls, so the pair is not updated in one step.
    /// </summary>
    public void WriteArbitraryVectorStartIndex(EAxis axis, int index) =>
        _transporter.WriteArbitraryVectorStartIndex(axis, index);

    public void WriteArbitraryVectorEndIndex(EAxis axis, int index) =>
        _transporter.WriteArbitraryVectorEndIndex(axis, index);

    public int ReadArbitraryVectorStartIndex(EAxis axis) => _transporter.ReadArbitraryVectorStartIndex(axis);

    public int ReadArbitraryVectorEndIndex(EAxis axis) => _transporter.ReadArbitraryVectorEndIndex(axis);

    /// <summary>
    /// Resets the system through the transporter. ProductTypesList and the other controller fields
    /// are left as they are.
    /// </summary>
    public void ResetSystem()
    {
        _transporter.ResetSystem();
    }

    public void RunControl(bool enable)
    {
        _transporter.RunControl(enable);
    }

    /// <summary>
    /// The source is set as an enum. GetInputSource reads back the value held by the device.
    /// </summary>
    public void SetInputSource(EOpticalStabilizationInputSource inputSource)
    {
        _transporter.SetInputSource(inputSource);
    }

    public EOpticalStabilizationInputSource GetInputSource()
    {
        return _transporter.GetInputSource();
    }

    /// <summary>
    /// The parameter is named in degrees, and this class applies no unit conversion before
    /// forwarding it.
    /// </summary>
    public void SetPointTiltX(float degrees)
    {
        _transporter.SetPointTiltX(degrees);
    }

    public void SetPointTiltY(float degrees)
    {
        _transporter.SetPointTiltY(degrees);
    }

    /// <summary>
    /// Gyro inputs for X and Y are separate calls, and this class has no read counterpart for them.
    /// </summary>
    public void GyroInputX(float value)
    {
        _transporter.GyroInputX(value);
    }

    public void GyroInputY(float value)
    {
        _transporter.GyroInputY(value);
    }

    /// <summary>
    /// The gyro filter and the per-axis feed-forward enables are independent flags, each sent by
    /// its own call.
    /// </summary>
    public void EnableGyroFilter(bool enable)
    {
        _transporter.EnableGyroFilter(enable);
    }

    public void EnableFeedForwardX(bool enable)
    {
        _transporter.EnableFeedForwardX(enable);
    }

    public void EnableFeedForwardY(bool enable)
    {
        _transporter.EnableFeedForwardY(enable);
    }

    /// <summary>
    /// The K and T feed-forward parameters can only be written through this class, with one method
    /// per axis.
    /// </summary>
    public void FeedForwardKParX(float k)
    {
        _transporter.FeedForwardKParX(k);
    }

    public void FeedForwardKParY(float k)
    {
        _transporter.FeedForwardKParY(k);
    }

    public void FeedForwardTParX(float t)
    {
        _transporter.FeedForwardTParX(t);
    }

    public void FeedForwardTParY(float t)
    {
        _transporter.FeedForwardTParY(t);
    }

    /// <summary>
    /// The frequency is forwarded as a float with no unit conversion, and this class has no read
    /// counterpart for it.
    /// </summary>
    public void HighPassCutoffFrequency(float frequency)
    {
        _transporter.HighPassCutoffFrequency(frequency);
    }

    /// <summary>
    /// Paired with GetGyroFcFrequency below, which reads the value back.
    /// </summary>
    public void SetGyroFcFrequency(float frequency)
    {
        _transporter.SetGyroFcFrequency(frequency);
    }

    public void SetOpticalAmplification(float value)
    {
        _transporter.SetOpticalAmplification(value);
    }

    public float GetOpticalAmplification()
    {
        return _transporter.GetOpticalAmplification();
    }

    public float GetGyroFcFrequency()
    {
        return _transporter.GetGyroFcFrequency();
    }

    /// <summary>
    /// Static set points, move rates, set point filters and gyro corrections each come as X and Y
    /// pairs, with the value forwarded unchanged.
    /// </summary>
    public void WriteStaticSetPointX(float value)
    {
        _transporter.WriteStaticSetPointX(value);
    }

    public void WriteStaticSetPointY(float value)
    {
        _transporter.WriteStaticSetPointY(value);
    }

    public float ReadStaticSetPointX()
    {
        return _transporter.ReadStaticSetPointX();
    }

    public float ReadStaticSetPointY()
    {
        return _transporter.ReadStaticSetPointY();
    }

    public float ReadMoveRateX()
    {
        return _transporter.ReadMoveRateX();
    }

    public void WriteMoveRateX(float value)
    {
        _transporter.WriteMoveRateX(value);
    }

    public float ReadMoveRateY()
    {
        return _transporter.ReadMoveRateY();
    }

    public void WriteMoveRateY(float value)
    {
        _transporter.WriteMoveRateY(value);
    }

    public float ReadDampingHighPassGyro()
    {
        return _transporter.ReadDampingHighPassGyro();
    }

    public void WriteDampingHighPassGyro(float value)
    {
        _transporter.WriteDampingHighPassGyro(value);
    }

    public float ReadSetPointXFilter()
    {
        return _transporter.ReadSetPointXFilter();
    }

    public void WriteSetPointXFilter(float value)
    {
        _transporter.WriteSetPointXFilter(value);
    }

    public float ReadSetPointYFilter()
    {
        return _transporter.ReadSetPointYFilter();
    }

    public void WriteSetPointYFilter(float value)
    {
        _transporter.WriteSetPointYFilter(value);
    }

    public float ReadGyroCorrectionX()
    {
        return _transporter.ReadGyroCorrectionX();
    }

    public void WriteGyroCorrectionX(float value)
    {
        _transporter.WriteGyroCorrectionX(value);
    }

    public float ReadGyroCorrectionY()
    {
        return _transporter.ReadGyroCorrectionY();
    }

    public void WriteGyroCorrectionY(float value)
    {
        _transporter.WriteGyroCorrectionY(value);
    }

    /// <summary>
    /// The Kalman position and velocity estimates can only be read. The noise settings below have
    /// writers.
    /// </summary>
    public float ReadKalmanPositionX()
    {
        return _transporter.ReadKalmanPositionX();
    }

    public float ReadKalmanVelocityX()
    {
        return _transporter.ReadKalmanVelocityX();
    }

    public float ReadKalmanPositionY()
    {
        return _transporter.ReadKalmanPositionY();
    }

    public float ReadKalmanVelocityY()
    {
        return _transporter.ReadKalmanVelocityY();
    }

    public float ReadKalmanQPos()
    {
        return _transporter.ReadKalmanQPos();
    }

    /// <summary>
    /// QPos, QVel, RMeasX, RMeasY and RVel each have a read and write pair of floats.
    /// </summary>
    public void WriteKalmanQPos(float value)
    {
        _transporter.WriteKalmanQPos(value);
    }

    public float ReadKalmanQVel()
    {
        return _transporter.ReadKalmanQVel();
    }

    public void WriteKalmanQVel(float value)
    {
        _transporter.WriteKalmanQVel(value);
    }

    public float ReadKalmanRMeasX()
    {
        return _transporter.ReadKalmanRMeasX();
    }

    public void WriteKalmanRMeasX(float value)
    {
        _transporter.WriteKalmanRMeasX(value);
    }

    public float ReadKalmanRMeasY()
    {
        return _transporter.ReadKalmanRMeasY();
    }

    public void WriteKalmanRMeasY(float value)
    {
        _transporter.WriteKalmanRMeasY(value);
    }

    public float ReadKalmanRVel()
    {
        return _transporter.ReadKalmanRVel();
    }

    public void WriteKalmanRVel(float value)
    {
        _transporter.WriteKalmanRVel(value);
    }

    /// <summary>
    /// Column and row are selected by separate int calls, with no range check here.
    /// </summary>
    public void SelectNeoOqcColumn(int value)
    {
        _transporter.SelectNeoOqcColumn(value);
    }

    public int GetSelectedNeoOqcColumn()
    {
        return _transporter.GetSelectedNeoOqcColumn();
    }

    public void SelectNeoOqcRow(int value)
    {
        _transporter.SelectNeoOqcRow(value);
    }

    public int GetSelectedNeoOqcRow()
    {
        return _transporter.GetSelectedNeoOqcRow();
    }

    /// <summary>
    /// Public names say Write/Read, while the transporter uses Enable/AreEnabled. The flag is
    /// passed through unchanged.
    /// </summary>
    public void WriteHallFeedbackCallbacksEnabled(bool enabled)
    {
        _transporter.EnableHallFeedbackCallbacks(enabled);
    }

    public bool ReadHallFeedbackCallbacksEnabled()
    {
        return _transporter.AreHallFeedbackCallbacksEnabled();
    }

    /// <summary>
    /// These normalized readings come from transporter methods named Get rather than Read, one per
    /// sensor and axis.
    /// </summary>
    public float ReadNormalizedMagneticFieldSensorAX()
    {
        return _transporter.GetNormalizedMagneticFieldSensorAX();
    }

    public float ReadNormalizedMagneticFieldSensorBX()
    {
        return _transporter.GetNormalizedMagneticFieldSensorBX();
    }

    public float ReadNormalizedMagneticFieldSensorCX()
    {
        return _transporter.GetNormalizedMagneticFieldSensorCX();
    }

    /// <summary>
    /// The transporter value is cast to ushort in the default unchecked context. A value outside 0
    /// to 65535 wraps rather than throwing; for example, 65536 becomes 0 and -1 becomes 65535. The
    /// same applies to the B and C sensors below.
    /// </summary>
    public ushort ReadRawMagneticFieldSensorAX()
    {
        return (ushort)_transporter.GetRawMagneticFieldSensorAX();
    }

    public ushort ReadRawMagneticFieldSensorBX()
    {
        return (ushort)_transporter.GetRawMagneticFieldSensorBX();
    }

    public ushort ReadRawMagneticFieldSensorCX()
    {
        return (ushort)_transporter.GetRawMagneticFieldSensorCX();
    }

    /// <summary>
    /// The filter type, burst size and compensation type are raw bytes, handed over without range
    /// checks in this class.
    /// </summary>
    public void WriteFilterType(byte filterType)
    {
        _transporter.SetHallFeedbackFilterType(filterType);
    }

    public byte ReadFilterType()
    {
        return _transporter.GetHallFeedbackFilterType();
    }

    public void WriteBurstSize(byte burstSize)
    {
        _transporter.SetHallFeedbackBurstSize(burstSize);
    }

    public byte ReadBurstSize()
    {
        return _transporter.GetHallFeedbackBurstSize();
    }

    public void WriteTemperatureCompensationType(byte temperatureCompensationType)
    {
        _transporter.SetTemperatureCompensationType(temperatureCompensationType);
    }

    public byte ReadTemperatureCompensationType()
    {
        return _transporter.GetTemperatureCompensationType();
    }

    /// <summary>
    /// Sends the command and returns nothing to the caller.
    /// </summary>
    public void InitializeHallSensors()
    {
        _transporter.InitializeHallSensors();
    }

    /// <summary>
    /// Writes through the generic register setter with a fixed register id rather than a dedicated
    /// transporter method. Reading it back goes through IsHallSensorInitializationDone, so both
    /// sides must refer to the same register.
    /// </summary>
    public void WriteHallSensorInitializationDone(bool initializationDone)
    {
        // write directly to the generalized value
        _transporter.SetValue((int)EmrE3Registers.HallSensorInitializationDone, initializationDone);
    }

    public bool ReadHallSensorInitializationDone()
    {
        return _transporter.IsHallSensorInitializationDone();
    }

    /// <summary>
    /// A single byte, returned as the transporter reports it.
    /// </summary>
    public byte ReadDetectedI2cAddress()
    {
        return _transporter.GetDetectedHallSensorI2cAddress();
    }

    /// <summary>
    /// Named sensor A here but routed to the transporter's sensor 0, so the letter and the index
    /// differ.
    /// </summary>
    public float ReadHallSensorATemperature()
    {
        return _transporter.GetHallSensor0Temperature();
    }

    public float ReadNormalizedMagneticFieldSensorAY()
    {
        return _transporter.GetNormalizedMagneticFieldSensorAY();
    }

    public float ReadNormalizedMagneticFieldSensorBY()
    {
        return _transporter.GetNormalizedMagneticFieldSensorBY();
    }

    public float ReadNormalizedMagneticFieldSensorCY()
    {
        return _transporter.GetNormalizedMagneticFieldSensorCY();
    }

    public float ReadNormalizedMagneticFieldSensorAZ()
    {
        return _transporter.GetNormalizedMagneticFieldSensorAZ();
    }

    public float ReadNormalizedMagneticFieldSensorBZ()
    {
        return _transporter.GetNormalizedMagneticFieldSensorBZ();
    }

    public float ReadNormalizedMagneticFieldSensorCZ()
    {
        return _transporter.GetNormalizedMagneticFieldSensorCZ();
    }

    /// <summary>
    /// The array is passed through without any length check here.
    /// </summary>
    public void WriteCompensationMatrix(float[] compensationMatrix)
    {
        _transporter.SetCompensationMatrix(compensationMatrix);
    }

    /// <summary>
    /// Always requests 18 values, whatever length was last passed to WriteCompensationMatrix. A
    /// matrix written with a different length will not read back whole.
    /// </summary>
    public float[] ReadCompensationMatrix()
    {
        return _transporter.GetCompensationMatrix(18);
    }

    public float ReadFeedbackX()
    {
        // The public names leave out the word Axis that appears in the transporter's
        // ReadFeedbackAxisX and ReadFeedbackAxisY.
        return _transporter.ReadFeedbackAxisX();
    }

    public float ReadFeedbackY()
    {
        return _transporter.ReadFeedbackAxisY();
    }
    /// <summary>
    /// Explicit interface members route IDeviceController calls to the base class implementations,
    /// so the interface and base behaviour stay identical.
    /// </summary>
    void IDeviceController.Disconnect(bool cleanUp) => base.Disconnect(cleanUp);
    /// <summary>
    /// Calling base explicitly keeps these interface calls on the AbstractDeviceController
    /// implementations, even if a member of the same name is later declared in this class.
    /// </summary>
    bool IDeviceController.IsConnected() => base.IsConnected();
    bool IDeviceController.Reconnect() => base.Reconnect();
}
