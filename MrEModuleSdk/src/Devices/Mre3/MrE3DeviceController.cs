/*
 * Wraps an IMrE3Transporter, picked in the constructor as either a dummy or a real instance, and
 * exposes the MrE3 board's registers, EEPROMs, signal generator, PID loops, logger and diagnostic
 * reads through IMrE3DeviceController. Nearly every member passes its arguments straight to the
 * transporter and returns its result, so handling of bad input is left to the transporter.
 * AssignProducts is the one place that makes decisions: it reads the product serial number, scans
 * the error states for a disconnection, validates the serial number and maps the reported model to
 * a product name in ProductTypesList. Connect switches the board to pro mode after a successful
 * connection, and CleanUpDevice switches it back to simple mode.
 */
using System;
using System.Collections.Generic;
using GeneralModuleCore.Device;
using GeneralModuleCore.Device.Properties;
using GeneralModuleCore.Dtos;
using MrEModuleSdk.Devices.Errors;
using MrEModuleSdk.Devices.Mre2;
using MrEModuleSdk.Devices.Registers;
using MrEModuleSdk.Device;
using MrEModuleSdk.Device.Properties;
using MrEModuleSdk.Dto;
using MrEModuleSdk.Utils;
using OptoProductModuleApi;
using OptoProductModuleApi.Device;
using OptoProductModuleApi.Dtos;

namespace MrEModuleSdk.Devices.Mre3;

/// <summary>
/// This controller forwards almost every operation unchanged to the MrE3 transporter. The only
/// logic of its own is product identification, building the property lists and switching mode on
/// connect and clean-up.
/// </summary>
public class MrE3DeviceController : AbstractDeviceController<IMrE3Transporter>, IMrE3DeviceController
{
    /// <summary>
    /// The constructor makes no transporter call itself. It stores the given electronic properties
    /// and sets up an empty product list, so the controller can be created before any device is
    /// attached.
    /// </summary>
    public MrE3DeviceController(ElectronicProperties electronicProperties)
    {
        // In development mode a dummy transporter replaces the real one. Every forwarded call then
        // reaches the dummy instead of hardware.
        _transporter = MrEModuleSdkConstants.IsDevelopment ? new DummyMre3Transporter() : new MrE3Transporter();
        // ElectronicsType is get-only and this is the only constructor, so this assignment fixes
        // its value for the whole life of the controller.
        ElectronicsType = electronicProperties;
        // The product list starts empty, so it is never null before AssignProducts runs.
        ProductTypesList = [];
    }

    /// <summary>
    /// Every path replaces ProductTypesList with a new array of zero or one entry, so earlier
    /// contents are never kept. The serial-number prefix guess is used only when the model falls
    /// outside the listed cases. For example, a valid serial number starting with Mr1030SnPrefix
    /// paired with an unlisted model gives MR-10-30. Any other valid serial number with an unlisted
    /// model gives MR-15-30. A listed model always wins over the prefix.
    /// </summary>
    public void AssignProducts(bool isPeriodic = false)
    {
        // This string is later stored unchanged as the product's serial number. No trimming or
        // normalising happens between this read and the ProductProperties entry.
        var serialNumber = GetProductSerialNumber();

        // An empty list is returned both when no serial number can be read and when the error
        // states include a disconnection. The serial number is read first, so that request reaches
        // the transporter even when the device turns out to be disconnected.
        if (serialNumber is null || IsDeviceDisconnected())
        {
            // Assigning a fresh empty array clears any product found on an earlier call, so a
            // device that drops out is no longer listed after the next refresh.
            ProductTypesList = [];
            // Returning here means neither validation nor the model query runs for a missing
            // serial number or a disconnected device.
            return;
        }

        // A serial number that fails validation still yields one entry. It is typed as MR-15-30
        // and carries the INVALIDSN marker instead of the raw value, so callers see a product
        // rather than an empty list.
        if (!OptoProductModuleApiConstants.IsSerialNumberValid(serialNumber))
        {
            // invalid serialNumber should not be there for this product
            ProductTypesList =
            [
                new ProductProperties(new ProductType(@"MR-15-30"), "INVALIDSN"),
            ];
            // Because of this early return, the MR-10-30 prefix rule further down never applies to
            // an invalid serial number, even one that starts with that prefix.
            return;
        }

        // Make a heuristic assumption if the product type is not specified.
        // The normal type is 'MR-15-30".
        var productType = serialNumber.StartsWith(MrEModuleSdkConstants.Mr1030SnPrefix) ? @"MR-10-30" : @"MR-15-30";

        // The model query is issued only after the serial number has passed validation, so a
        // device with an invalid serial number is never asked for its model.
        var type = _transporter.GetProductType();

        // Single-channel and two-channel variants map to the same product name. For example, both
        // MR_15_30 and MR_15_30_2CH produce MR-15-30, so the product name does not tell the
        // channel count apart.
        var name = type switch
        {
            EDeviceModel.MR_10_30 => @"MR-10-30",
            EDeviceModel.MR_15_30 => @"MR-15-30",
            EDeviceModel.MR_15_30_2CH => @"MR-15-30",
            EDeviceModel.WASSAT_MIRROR => @"MR-13x15-30",
            EDeviceModel.WASSAT_MIRROR_2CH => @"MR-13x15-30",
            EDeviceModel.TP_17_25 => @"TP-17-25",
            _ => productType
        };


        // The list holds exactly one product on this path. It is replaced as a whole rather than
        // appended to, so repeated calls never accumulate entries.
        ProductTypesList =
        [
            new ProductProperties(new ProductType(name), serialNumber),
        ];
    }

    /// <summary>
    /// This scans every reported error state and returns true as soon as it finds a
    /// DeviceIsDisconnected entry. An empty error array counts as connected.
    /// </summary>
    private bool IsDeviceDisconnected()
    {
        // The error states are requested from the transporter on each call, and this controller
        // caches nothing. The answer therefore depends on what the transporter reports at the
        // moment AssignProducts runs.
        var errors = GetDeviceErrorsAndWarnings();
        // Only the runtime type of each entry is checked. Other errors and warnings, however many
        // there are, do not affect the result.
        foreach (var error in errors)
        {
            // This is a C# type test, so an instance of any subclass of DeviceIsDisconnected also
            // counts as a disconnection.
            if (error is DeviceIsDisconnected)
            {
                // Returning at the first match means later entries are never inspected. Duplicate
                // disconnection entries change nothing.
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Connecting by IP address is not supported by this controller and always reports failure.
    /// Only the device-port overload below opens a connection.
    /// </summary>
    public bool Connect(IIpAddressPortPair ipPair) => false;

    /// <summary>
    /// Product refresh is always allowed for this controller.
    /// </summary>
    public bool IsProductRefreshAllowed() => true;

    /// <summary>
    /// The setter is private, so only the constructor and AssignProducts replace this array. A
    /// caller holding an earlier reference keeps the old array after a refresh and must read the
    /// property again to see the new one.
    /// </summary>
    public ProductProperties[] ProductTypesList { get; private set; }
    /// <summary>
    /// This value is not refreshed from the device. GetElectronicProperties takes the type and
    /// serial number from here, while GetElectronicSerialNumber asks the board directly.
    /// </summary>
    public ElectronicProperties ElectronicsType { get; }

    /// <summary>
    /// After a successful connect the board is switched to pro mode. The return value of that
    /// switch is ignored, so the result reflects only whether the connection succeeded.
    /// </summary>
    public bool Connect(IDevicePort port)
    {
        // The connection attempt goes straight to the transporter. Its result is kept so it can be
        // returned unchanged after the mode switch.
        var success = _transporter.Connect(port);
        // On failure nothing else is sent, so a board that could not be reached is never asked to
        // change mode.
        if (success)
        {
            _transporter.ChangeModeToPro();
        }

        return success;
    }

    /// <summary>
    /// Entering DFU mode is forwarded as is. The boolean comes from the transporter, and neither
    /// ProductTypesList nor any other state of this controller is touched afterwards.
    /// </summary>
    public bool GoToDfuMode() => _transporter.GoToDfuMode();

    /// <summary>
    /// Connect(IDevicePort) already performs this switch after connecting, so calling it directly
    /// repeats the same request.
    /// </summary>
    public bool ChangeModeToPro() => _transporter.ChangeModeToPro();

    /// <summary>
    /// CleanUpDevice calls this method, so simple mode is the state that clean-up leaves the board
    /// in.
    /// </summary>
    public bool ChangeModeToSimple() => _transporter.ChangeModeToSimple();

    /// <summary>
    /// Each call reads the board's electronic serial number. This can differ from
    /// ElectronicsType.SerialNumber, which is the value supplied at construction and shown by
    /// GetElectronicProperties.
    /// </summary>
    public string GetElectronicSerialNumber()
    {
        return _transporter.GetElectronicSerialNumber();
    }

    /// <summary>
    /// AssignProducts depends on this read. A null result there is treated as no product present
    /// and empties the product list.
    /// </summary>
    public string GetProductSerialNumber()
    {
        return _transporter.GetProductSerialNumber();
    }

    /// <summary>
    /// The mirror EEPROM is the transporter's device EEPROM. Index and length are passed through as
    /// given, without range checks here.
    /// </summary>
    public byte[] GetMirrorEepromBytes(int index, int length)
    {
        return _transporter.GetDeviceEepromBytes(index, length);
    }

    /// <summary>
    /// The board EEPROM has its own transporter read, separate from the mirror (device) EEPROM.
    /// Index and length are passed unchanged.
    /// </summary>
    public byte[] GetBoardEepromBytes(int index, int length)
    {
        return _transporter.GetBoardEepromBytes(index, length);
    }

    /// <summary>
    /// These bytes are written through as given. Whether a write is accepted may depend on the
    /// UnlockMirrorEepromWriting and LockMirrorEepromWriting calls below.
    /// </summary>
    public void SetMirrorEepromBytes(int index, byte[] bytes)
    {
        _transporter.SetDeviceEepromBytes(index, bytes);
    }

    /// <summary>
    /// The hash string is returned exactly as the transporter reports it, with no formatting or
    /// trimming here.
    /// </summary>
    public string GetGitHeadSha1()
    {
        return _transporter.GetGitHeadSha1();
    }

    /// <summary>
    /// As with the mirror EEPROM, no bounds or lock state are checked here.
    /// </summary>
    public void SetBoardEepromBytes(int index, byte[] bytes)
    {
        _transporter.SetBoardEepromBytes(index, bytes);
    }

    /// <summary>
    /// The board firmware version string is built from six separate device reads. The firmware id
    /// is integer-divided by 100 and the branch is zero-padded to two digits. For example, major 1,
    /// minor 2, build 3, id 1234, branch 5 and type 'R' give "1.2.3 (12-05-R)".
    /// </summary>
    public IProperty[] GetElectronicProperties()
    {
        // Nothing is cached, so each call makes the firmware reads again. The D2 format pads but
        // never truncates, so a branch of 123 still appears as 123. Because the id division is an
        // integer division, an id below 100, such as 99, shows as 0.
        return
        [
            new ElectronicTypeProperty(ElectronicsType.Type.Type),
            new ElectronicSerialNumberProperty(ElectronicsType.SerialNumber),

            new BoardVersionProperty(
                $"{GetBoardFirmwareMajorVersion()}" +
                $".{GetBoardFirmwareMinorVersion()}" +
                $".{GetBoardFirmwareBuildVersion()}" +
                $" ({GetBoardFirmwareId() / 100}-{GetBoardFirmwareBranch():D2}-{GetBoardFirmwareType()})")
        ];
    }

    /// <summary>
    /// The type and serial number come from the passed product entry, while the EEPROM version and
    /// sub-version are read live from the device on every call.
    /// </summary>
    public IProperty[] GetProductProperties(ProductProperties productProperty)
    {
        // The first element dereferences productProperty, so a null argument throws a
        // NullReferenceException before either EEPROM read reaches the device. The two EEPROM
        // numbers become plain decimal text through ToString.
        return
        [
            new ProductTypeProperty(productProperty.Type.Type),
            new ProductSerialNumberProperty(productProperty.SerialNumber),

            new EepromVersionProperty(GetEepromVersion().ToString()),
            new EepromSubVersionProperty(GetEepromSubVersion().ToString()),
        ];
    }

    /// <summary>
    /// IsDeviceDisconnected scans exactly this array. A DeviceIsDisconnected entry here is
    /// therefore what makes AssignProducts clear the product list.
    /// </summary>
    public IDeviceErrorState[] GetDeviceErrorsAndWarnings()
    {
        return _transporter.GetDeviceErrorStates();
    }

    public void ResetErrorFlags()
    {
        // The flags are cleared without being read first. Call GetDeviceErrorsAndWarnings
        // beforehand if the current states are still needed.
        _transporter.ResetErrorFlags();
    }

    /// <summary>
    /// Clean-up returns the board to simple mode, which undoes the pro-mode switch made in Connect.
    /// </summary>
    public override void CleanUpDevice() => ChangeModeToSimple();

    /// <summary>
    /// This value is read from the device on every call. GetProductProperties turns it into the
    /// EEPROM version property.
    /// </summary>
    public int GetEepromVersion()
    {
        return _transporter.GetEepromVersion();
    }

    /// <summary>
    /// GetProductProperties turns this sub-version into its own property, next to the version from
    /// GetEepromVersion.
    /// </summary>
    public int GetEepromSubVersion()
    {
        return _transporter.GetEepromSubVersion();
    }

    /// <summary>
    /// In the board version string this id is divided by 100 with integer division, so the last two
    /// digits never appear there.
    /// </summary>
    public int GetBoardFirmwareId()
    {
        return _transporter.GetBoardFirmwareId();
    }

    /// <summary>
    /// The branch is printed with at least two digits in the board version string, for example 5 as
    /// 05.
    /// </summary>
    public int GetBoardFirmwareBranch()
    {
        return _transporter.GetBoardFirmwareBranch();
    }

    /// <summary>
    /// This character goes into the board version string unchanged, after the padded branch.
    /// </summary>
    public char GetBoardFirmwareType()
    {
        return _transporter.GetBoardFirmwareType();
    }

    /// <summary>
    /// The major number is the first dotted part of the board version string.
    /// </summary>
    public int GetBoardFirmwareMajorVersion()
    {
        return _transporter.GetBoardFirmwareMajorVersion();
    }

    /// <summary>
    /// The minor number is the second dotted part of the board version string.
    /// </summary>
    public int GetBoardFirmwareMinorVersion()
    {
        return _transporter.GetBoardFirmwareMinorVersion();
    }

    /// <summary>
    /// The revision is not part of the string built by GetElectronicProperties, which uses the
    /// major, minor and build numbers only.
    /// </summary>
    public int GetBoardFirmwareRevisionVersion()
    {
        return _transporter.GetBoardFirmwareRevisionVersion();
    }

    /// <summary>
    /// The build number is the third dotted part of the board version string.
    /// </summary>
    public int GetBoardFirmwareBuildVersion()
    {
        return _transporter.GetBoardFirmwareBuildVersion();
    }

    /// <summary>
    /// This is a separate read from the electronic and product serial numbers, and this controller
    /// never compares the three.
    /// </summary>
    public string GetFirmwareSerialNumber()
    {
        return _transporter.GetFirmwareSerialNumber();
    }

    /// <summary>
    /// The part configuration and its version are read as plain ints and returned without
    /// interpretation.
    /// </summary>
    public int GetPartConfiguration()
    {
        return _transporter.GetPartConfiguration();
    }

    public int GetPartConfigurationVersion()
    {
        return _transporter.GetPartConfigurationVersion();
    }

    /// <summary>
    /// The positive and negative current maxima are separate reads. Each comes back as the
    /// transporter's int, with no unit conversion here.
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
    /// The OfPid output and integral limits are written one bound at a time. This controller does
    /// not check that the minimum stays below the maximum.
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
    /// The desired set point is read from the transporter for the given axis, with no conversion
    /// here.
    /// </summary>
    public float ReadControlModeOfPidDesiredSetPoint(EAxis axis)
    {
        return _transporter.ReadControlModeOfPidDesiredSetPoint(axis);
    }

    /// <summary>
    /// The proportional, integral and derivative gains each have a quadratic, a linear and a
    /// constant term. That makes nine per-axis values for the OfPid loop, each with its own read
    /// and write.
    /// </summary>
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
    /// The scheduling variable is kept per axis. ReadControlModeOfPidGainScheduling and
    /// SwitchControlModeOfPidGainScheduling, further down, read and set whether scheduling is on.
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
    /// The derivative filter flag and the cut-off frequency are forwarded through separate calls.
    /// This controller does not tie one to the other.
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
    /// The Angle PID group mirrors the OfPid group member for member, with the same per-axis
    /// arguments, but calls the Angle transporter members.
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

    /// <summary>
    /// As with OfPid, the Angle output and integral limits are written one bound at a time, with no
    /// ordering check between minimum and maximum.
    /// </summary>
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

    public float ReadControlModeAnglePidDesiredSetPoint(EAxis axis)
    {
        return _transporter.ReadControlModeAnglePidDesiredSetPoint(axis);
    }

    /// <summary>
    /// The nine Angle term multipliers follow the same quadratic, linear and constant pattern as
    /// the OfPid ones, with one read and one write per term and axis.
    /// </summary>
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

    /// <summary>
    /// The Angle scheduling variable is stored separately from the OfPid one. Writing one leaves
    /// the other untouched in this controller.
    /// </summary>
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

    /// <summary>
    /// The Angle derivative filter switch and the Angle cut-off frequency are separate calls, like
    /// the OfPid pair.
    /// </summary>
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
    /// Unlock and lock only forward to the transporter. This controller keeps no lock state of its
    /// own, so callers must pair them.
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
    /// Like the mirror pair, the board lock and unlock only forward their calls. Whether
    /// SetBoardEepromBytes or SetBoardEepromValue need an unlock first is decided by the
    /// transporter.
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
    /// The startup snapshot number is read and written as a plain int.
    /// </summary>
    public int ReadStartupSnapshotNumber()
    {
        return _transporter.ReadStartupSnapshotNumber();
    }

    /// <summary>
    /// The number is written as given, without being checked against
    /// ReadNumberOfAvailableSnapshots.
    /// </summary>
    public void WriteStartupSnapshotNumber(int snapshotNumber)
    {
        _transporter.WriteStartupSnapshotNumber(snapshotNumber);
    }

    /// <summary>
    /// The snapshot manager error is spread over three reads: system id, register id and value.
    /// Reading all three takes three transporter calls, not one combined read.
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
    /// The vector adapter is driven through separate data, address, index and size members, each
    /// forwarded on its own. This class enforces no order among them.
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
    /// The method name differs from its transporter counterpart, WriteVectorAdapterVectorAddress,
    /// but it writes the same vector adapter address.
    /// </summary>
    public void WriteVectorAddress(int vectorAddress)
    {
        _transporter.WriteVectorAdapterVectorAddress(vectorAddress);
    }

    /// <summary>
    /// Index and data size are unsigned, while the address is an int. Each value is passed on
    /// without conversion.
    /// </summary>
    public uint ReadVectorAdapterVectorIndex()
    {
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

    /// <summary>
    /// This and VectorAdapterReadVector return nothing. Any failure has to be read afterwards
    /// through ReadVectorAdapterErrorFlag.
    /// </summary>
    public void VectorAdapterWriteVector()
    {
        _transporter.VectorAdapterWriteVector();
    }

    public void VectorAdapterReadVector()
    {
        _transporter.VectorAdapterReadVector();
    }

    /// <summary>
    /// The error flag is returned as a raw int, and this controller does not interpret it.
    /// </summary>
    public int ReadVectorAdapterErrorFlag()
    {
        return _transporter.ReadVectorAdapterErrorFlag();
    }

    /// <summary>
    /// The two SPI read pointers, 0 and 1, each have an address read and write. The address is an
    /// int passed unchanged.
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
    /// The SPI system tick is returned as the uint the transporter reports.
    /// </summary>
    public uint ReadSpiSystemTick()
    {
        return _transporter.ReadSpiSystemTick();
    }

    /// <summary>
    /// The two I2C read pointers follow the same read/write pattern as the SPI ones, with int
    /// addresses passed unchanged.
    /// </summary>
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
    /// The two I2C error responses can only be read here. They come back as uint values without
    /// interpretation.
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
    /// Within this controller the reparse request is sent only from this method.
    /// SetMirrorEepromBytes does not trigger it.
    /// </summary>
    public void ReparseMirrorEeprom()
    {
        _transporter.ReparseMirrorEeprom();
    }

    /// <summary>
    /// The average limit period, average limit sum and cooldown period are three per-axis floats.
    /// Each is forwarded without range checks.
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
    /// The status DTO comes from the transporter, and this controller adds nothing to it.
    /// </summary>
    public ActualStatusDto ReadActualStatus()
    {
        return _transporter.ReadActualStatus();
    }

    /// <summary>
    /// This does the same as SetMultipleRegisters further down. The params form lets callers list
    /// register/value pairs inline.
    /// </summary>
    public void SetMultipleMrE3Registers(
        params KeyValuePair<EmrE3Registers, System.ValueType>[] registerValuePairs) =>
        _transporter.SetMultipleRegisters(registerValuePairs);

    /// <summary>
    /// This does the same as GetMultipleRegisters further down. The params form lets callers list
    /// register ids inline.
    /// </summary>
    public List<KeyValuePair<EmrE3Registers, System.ValueType>> GetMultipleMrE3Registers(
        params EmrE3Registers[] registerIds) => _transporter.GetMultipleRegisters(registerIds);

    /// <summary>
    /// The resonant amplitude members read and write the amplitude control state and values one at
    /// a time, each as a separate transporter call.
    /// </summary>
    public float ReadActualMechanicalAmplitude() => _transporter.ReadActualMechanicalAmplitude();

    public bool ReadResonantAmplitudeControlEnabled() => _transporter.ReadResonantAmplitudeControlEnabled();

    public float ReadCurrentDrivingResonantAxis() => _transporter.ReadCurrentDrivingResonantAxis();

    public float ReadActualDrivenFrequency() => _transporter.ReadActualDrivenFrequency();

    public float ReadDesiredMechanicalAmplitude() => _transporter.ReadDesiredMechanicalAmplitude();

    /// <summary>
    /// The enable flag and the desired amplitude are written separately. This class sets no order
    /// between enabling control and choosing the target.
    /// </summary>
    public void WriteResonantAmplitudeControlEnabled(bool isEnabled) =>
        _transporter.WriteResonantAmplitudeControlEnabled(isEnabled);

    public void WriteDesiredMechanicalAmplitude(float desiredMechanicalAmplitude) =>
        _transporter.WriteDesiredMechanicalAmplitude(desiredMechanicalAmplitude);

    /// <summary>
    /// The GPIO used for the external trigger is set per axis, separately for the signal generator
    /// and for the arbitrary vector.
    /// </summary>
    public void WriteInputSignalSignalGeneratorExternalTriggerGpiox(EAxis axis, EExternalTriggerGpiox gpiox) =>
        _transporter.WriteInputSignalSignalGeneratorExternalTriggerGpiox(axis, gpiox);

    public EExternalTriggerGpiox ReadInputSignalSignalGeneratorExternalTriggerGpiox(EAxis axis) =>
        _transporter.ReadInputSignalSignalGeneratorExternalTriggerGpiox(axis);

    public EExternalTriggerGpiox ReadInputSignalArbitraryVectorExternalTriggerGpiox(EAxis axis) =>
        _transporter.ReadInputSignalArbitraryVectorExternalTriggerGpiox(axis);

    public void WriteInputSignalArbitraryVectorExternalTriggerGpiox(EAxis axis, EExternalTriggerGpiox gpiox) =>
        _transporter.WriteInputSignalArbitraryVectorExternalTriggerGpiox(axis, gpiox);

    /// <summary>
    /// The output trigger time shift and duty cycle are read here. Their writes sit near the end of
    /// the class.
    /// </summary>
    public float ReadInputSignalSignalGeneratorOutputTriggerTimeShift(EAxis axis) =>
        _transporter.ReadInputSignalSignalGeneratorOutputTriggerTimeShift(axis);

    public float ReadInputSignalSignalGeneratorOutputTriggerDutyCycle(EAxis axis) =>
        _transporter.ReadInputSignalSignalGeneratorOutputTriggerDutyCycle(axis);

    public float ReadInputSignalSignalGeneratorOutput(EAxis axis) =>
        _transporter.ReadInputSignalSignalGeneratorOutput(axis);

    /// <summary>
    /// The stair count is an int written and read per axis, without limits checked here.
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
    /// This overload addresses an axis, while the one below takes an EChannel. Both reach different
    /// transporter overloads.
    /// </summary>
    public void WriteInputSignalCurrent(EAxis axis, float value) => _transporter.WriteInputSignalCurrent(axis, value);

    /// <summary>
    /// This overload addresses a channel rather than an axis. The same pairing exists for
    /// ReadInputSignalCurrent.
    /// </summary>
    public void WriteInputSignalCurrent(EChannel channel, float value) =>
        _transporter.WriteInputSignalCurrent(channel, value);

    public void WriteInputSignalOpticalFeedback(EAxis axis, float value) =>
        _transporter.WriteInputSignalOpticalFeedback(axis, value);

    /// <summary>
    /// The active input types are returned as EUnitType, exactly as the transporter maps them.
    /// </summary>
    public EUnitType ReadInputSignalActiveStaticInputType(EAxis axis) =>
        _transporter.ReadInputSignalActiveStaticInputType(axis);

    /// <summary>
    /// The raw ADC value is a ushort and comes back without any scaling to a unit.
    /// </summary>
    public ushort ReadInputSignalAnalogInputAdcRawValue(EAxis axis) =>
        _transporter.ReadInputSignalAnalogInputAdcRawValue(axis);

    public EUnitType ReadInputSignalAnalogInputActiveInputType(EAxis axis) =>
        _transporter.ReadInputSignalAnalogInputActiveInputType(axis);

    /// <summary>
    /// The angle and optical-feedback writes take one per-axis float each, with no unit conversion
    /// here.
    /// </summary>
    public void WriteInputSignalAngle(EAxis axis, float value) => _transporter.WriteInputSignalAngle(axis, value);

    public float ReadInputSignalCurrent(EAxis axis) => _transporter.ReadInputSignalCurrent(axis);

    public float ReadInputSignalCurrent(EChannel channel) => _transporter.ReadInputSignalCurrent(channel);

    public float ReadInputSignalAngle(EAxis axis) => _transporter.ReadInputSignalAngle(axis);

    public float ReadInputSignalOpticalFeedback(EAxis axis) => _transporter.ReadInputSignalOpticalFeedback(axis);

    /// <summary>
    /// These single-field reads return one signal generator setting at a time.
    /// ReadInputSignalSignalGenerator returns them together as a DTO.
    /// </summary>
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
    /// Setting the running flag is forwarded on its own. Shape, amplitude, frequency, offset and
    /// phase are written through separate calls.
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

    /// <summary>
    /// Cycles is an int, while duty cycles is a float. Both are passed per axis without checks.
    /// </summary>
    public int ReadInputSignalSignalGeneratorCycles(EAxis axis) =>
        _transporter.ReadInputSignalSignalGeneratorCycles(axis);

    public void WriteInputSignalSignalGeneratorCycles(EAxis axis, int cycles) =>
        _transporter.WriteInputSignalSignalGeneratorCycles(axis, cycles);

    public float ReadInputSignalSignalGeneratorDutyCycles(EAxis axis) =>
        _transporter.ReadInputSignalSignalGeneratorDutyCycles(axis);

    public void WriteInputSignalSignalGeneratorDutyCycles(EAxis axis, float dutyCycles) =>
        _transporter.WriteInputSignalSignalGeneratorDutyCycles(axis, dutyCycles);

    /// <summary>
    /// Trigger types use EExternalTriggerType, while trigger pins use EExternalTriggerGpiox. The
    /// two are set through different members.
    /// </summary>
    public EExternalTriggerType ReadInputSignalSignalGeneratorExternalTrigger(EAxis axis) =>
        _transporter.ReadInputSignalSignalGeneratorExternalTrigger(axis);

    public void WriteInputSignalSignalGeneratorExternalTrigger(EAxis axis, EExternalTriggerType trigger) =>
        _transporter.WriteInputSignalSignalGeneratorExternalTrigger(axis, trigger);

    public EExternalTriggerType ReadInputSignalArbitraryVectorExternalTrigger(EAxis axis) =>
        _transporter.ReadInputSignalArbitraryVectorExternalTrigger(axis);

    /// <summary>
    /// The signal generator unit is written here, and ReadInputSignalSignalGeneratorUnit reads it
    /// further down.
    /// </summary>
    public void WriteInputSignalSignalGeneratorUnit(EAxis axis, EUnitType unit) =>
        _transporter.WriteInputSignalSignalGeneratorUnit(axis, unit);

    /// <summary>
    /// Offset and scale for input conditioning are independent per-axis floats, each with its own
    /// read and write.
    /// </summary>
    public void WriteInputConditioningOffsetAndScaleOffset(EAxis axis, float offset) =>
        _transporter.WriteInputConditioningOffsetAndScaleOffset(axis, offset);

    /// <summary>
    /// This on/off state for OfPid gain scheduling is separate from the scheduling variable chosen
    /// with WriteControlModeOfPidGainSchedulingVariable.
    /// </summary>
    public bool ReadControlModeOfPidGainScheduling(EAxis axis) => _transporter.ReadControlModeOfPidGainScheduling(axis);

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
    /// This selects which input stage system drives the axis.
    /// </summary>
    public void ChangeActiveInputStageSystem(EAxis axis, EmrEInputStageSystems inputStageSystem) =>
        _transporter.ChangeActiveInputStageSystem(axis, inputStageSystem);

    /// <summary>
    /// This reads back the system chosen with ChangeActiveInputStageSystem for the same axis.
    /// </summary>
    public EmrEInputStageSystems ReadActiveInputStageSystem(EAxis axis) =>
        _transporter.ReadActiveInputStageSystem(axis);

    /// <summary>
    /// This returns the control-mode system currently active on the axis.
    /// </summary>
    public EMrEControlModeSystems ReadActiveControlModeStageSystem(EAxis axis)
    {
        return _transporter.ReadActiveControlModeStageSystem(axis);
    }

    /// <summary>
    /// The argument order here is system first, then axis, which is the reverse of
    /// ChangeActiveInputStageSystem.
    /// </summary>
    public void ChangeActiveControlModeStageSystem(EMrEControlModeSystems mrE2ControlModeSystem, EAxis axis)
    {
        _transporter.ChangeActiveControlModeStageSystem(mrE2ControlModeSystem, axis);
    }

    /// <summary>
    /// This writes all signal generator values from the DTO for one axis in a single call.
    /// </summary>
    public void WriteInputSignalSignalGenerator(SignalGeneratorValuesDto singleAxis, EAxis axis) =>
        _transporter.WriteInputSignalSignalGenerator(singleAxis, axis);

    /// <summary>
    /// The DTO is built by the transporter. Its counterpart WriteInputSignalSignalGenerator takes
    /// the DTO first and the axis second.
    /// </summary>
    public SignalGeneratorValuesDto ReadInputSignalSignalGenerator(EAxis axis) =>
        _transporter.ReadInputSignalSignalGenerator(axis);

    /// <summary>
    /// The values come back as an IList of floats, as the transporter returns them.
    /// </summary>
    public IList<float> ReadArbitraryVectorValues(EAxis axis) => _transporter.ReadArbitraryVectorValues(axis);

    /// <summary>
    /// The values are passed to the transporter unchanged. The start and end indices are set
    /// separately.
    /// </summary>
    public void WriteArbitraryVectorValues(EAxis axis, IList<float> values) =>
        _transporter.WriteArbitraryVectorValues(axis, values);

    /// <summary>
    /// Starting or stopping the arbitrary vector is independent of the values, indices and sample
    /// rate, which are written through other members.
    /// </summary>
    public void WriteInputSignalArbitraryVectorRunning(EAxis axis, bool running) =>
        _transporter.WriteInputSignalArbitraryVectorRunning(axis, running);

    public bool ReadInputSignalArbitraryVectorRunning(EAxis axis) =>
        _transporter.ReadInputSignalArbitraryVectorRunning(axis);

    /// <summary>
    /// The sample rate write is not limited here to the minimum and maximum rates read below. Those
    /// limits are separate reads.
    /// </summary>
    public void WriteInputSignalArbitraryVectorSampleRate(EAxis axis, float value) =>
        _transporter.WriteInputSignalArbitraryVectorSampleRate(axis, value);

    public float ReadInputSignalArbitraryVectorMinimumSamplingRate(EAxis axis) =>
        _transporter.ReadInputSignalArbitraryVectorMinimumSamplingRate(axis);

    public float ReadInputSignalArbitraryVectorMaximumSamplingRate(EAxis axis) =>
        _transporter.ReadInputSignalArbitraryVectorMaximumSamplingRate(axis);

    /// <summary>
    /// The unit is written as the given EUnitType and read back by
    /// ReadInputSignalArbitraryVectorUnit.
    /// </summary>
    public void WriteInputSignalArbitraryVectorUnit(EAxis axis, EUnitType selectedOption) =>
        _transporter.WriteInputSignalArbitraryVectorUnit(axis, selectedOption);

    public EUnitType ReadInputSignalArbitraryVectorUnit(EAxis axis) =>
        _transporter.ReadInputSignalArbitraryVectorUnit(axis);

    public float ReadInputSignalArbitraryVectorSampleRate(EAxis axis) =>
        _transporter.ReadInputSignalArbitraryVectorSampleRate(axis);

    /// <summary>
    /// This forwards the request to persist the current settings to the transporter.
    /// </summary>
    public void SaveMemoryPersistence()
    {
        _transporter.SaveMemoryPersistence();
    }

    /// <summary>
    /// The current limit is a per-axis float, written without comparison to GetMaxPositiveCurrent
    /// or GetMaxNegativeCurrent.
    /// </summary>
    public float ReadLinearOutputStageCurrentLimit(EAxis axis)
    {
        return _transporter.ReadLinearOutputStageCurrentLimit(axis);
    }

    public void WriteLinearOutputStageCurrentLimit(EAxis axis, float value)
    {
        _transporter.WriteLinearOutputStageCurrentLimit(axis, value);
    }

    /// <summary>
    /// The channel number for an axis is read as the transporter's int.
    /// </summary>
    public int ReadLinearOutputStageChannelNumber(EAxis axis)
    {
        return _transporter.ReadLinearOutputStageChannelNumber(axis);
    }

    /// <summary>
    /// Filtered photodiode PD3 is read here, and PD0 to PD2 are read further down. All four come
    /// back as floats.
    /// </summary>
    public float ReadOfManagerFilteredPhotoDiodePd3()
    {
        return _transporter.ReadOfManagerFilteredPhotoDiodePd3();
    }

    /// <summary>
    /// The register number chooses the logger slot. Its address can be read back as an int.
    /// </summary>
    public int ReadLoggedRegisterAddress(int registerNumber)
    {
        return _transporter.ReadLoggedRegisterAddress(registerNumber);
    }

    /// <summary>
    /// The register address is a ushort, while ReadLoggedRegisterAddress returns an int.
    /// </summary>
    public void WriteLoggedRegisterAddress(int registerNumber, ushort registerAddress)
    {
        _transporter.WriteLoggedRegisterAddress(registerNumber, registerAddress);
    }

    /// <summary>
    /// Starting and stopping are forwarded separately. IsLoggerRunning reads the state back, and
    /// this class keeps no flag of its own.
    /// </summary>
    public void StartLogger()
    {
        _transporter.StartLogger();
    }

    public void StopLogger()
    {
        _transporter.StopLogger();
    }

    public bool IsLoggerRunning()
    {
        return _transporter.IsLoggerRunning();
    }

    /// <summary>
    /// The sampling rate write is not limited here to the minimum and maximum frequencies read
    /// below.
    /// </summary>
    public float ReadLoggerSamplingRate()
    {
        return _transporter.ReadLoggerSamplingRate();
    }

    public void WriteLoggerSamplingRate(float samplingRate)
    {
        _transporter.WriteLoggerSamplingRate(samplingRate);
    }

    public float ReadLoggerMinimumSamplingFrequency()
    {
        return _transporter.ReadLoggerMinimumSamplingFrequency();
    }

    public float ReadLoggerMaximumSamplingFrequency()
    {
        return _transporter.ReadLoggerMaximumSamplingFrequency();
    }

    /// <summary>
    /// By default this reads 5000 samples starting at sample 0 from the given logged register. The
    /// transporter takes an end index, so the count is passed as startIndex + count.
    /// </summary>
    public IList<float> ReadLoggerRegisterLog(int registerNumber, int startIndex = 0, int count = 5000)
    {
        // For example, startIndex 100 and count 50 send 100 and 150. With the defaults, 0 and 5000
        // are sent.
        return _transporter.ReadLoggerRegisterLog(registerNumber, startIndex, startIndex + count);
    }

    /// <summary>
    /// The actual output current is read per axis, as a float.
    /// </summary>
    public float ReadLinearOutputStageActualCurrent(EAxis axis)
    {
        return _transporter.ReadLinearOutputStageActualCurrent(axis);
    }

    /// <summary>
    /// The electronic, device, MCU and base-unit output stage board thresholds each have their own
    /// members. This controller applies no limits.
    /// </summary>
    public void WriteTemperatureElectronicThreshold(float temperatureThreshold)
    {
        _transporter.WriteTemperatureElectronicThreshold(temperatureThreshold);
    }

    public float ReadTemperatureElectronicThreshold() => _transporter.ReadTemperatureElectronicThreshold();

    public void WriteTemperatureDeviceThreshold(float temperatureThreshold)
    {
        _transporter.WriteTemperatureDeviceThreshold(temperatureThreshold);
    }

    public float ReadTemperatureDeviceThreshold() => _transporter.ReadTemperatureDeviceThreshold();

    public float ReadMcuTemperatureThreshold() => _transporter.ReadMcuTemperatureThreshold();

    public void WriteMcuTemperatureThreshold(float temperatureThreshold) =>
        _transporter.ReadMcuTemperatureThreshold(temperatureThreshold);

    /// <summary>
    /// The MCU temperature is a float read straight through, separate from its threshold.
    /// </summary>
    public float ReadMcuTemperature() => _transporter.ReadMcuTemperature();

    /// <summary>
    /// The actual optical-feedback and angle outputs are read per axis from the manager.
    /// </summary>
    public float ReadOfManagerActualOutputOpticalFeedback(EAxis axis)
    {
        return _transporter.ReadOfManagerActualOutputOpticalFeedback(axis);
    }

    public float ReadOfManagerActualOutputAngle(EAxis axis)
    {
        return _transporter.ReadOfManagerActualOutputAngle(axis);
    }

    /// <summary>
    /// The stability criterion has A and B parameters for position and velocity, four separate
    /// float reads with no parameters.
    /// </summary>
    public float ReadOfManagerStabilityCriterionPositionParameterA()
    {
        return _transporter.ReadOfManagerStabilityCriterionPositionParameterA();
    }

    public float ReadOfManagerStabilityCriterionPositionParameterB()
    {
        return _transporter.ReadOfManagerStabilityCriterionPositionParameterB();
    }

    public float ReadOfManagerStabilityCriterionVelocityParameterA()
    {
        return _transporter.ReadOfManagerStabilityCriterionVelocityParameterA();
    }

    public float ReadOfManagerStabilityCriterionVelocityParameterB()
    {
        return _transporter.ReadOfManagerStabilityCriterionVelocityParameterB();
    }

    /// <summary>
    /// The raw photodiodes PD0 to PD3 are read one per call. Filtered values come from the matching
    /// Filtered members.
    /// </summary>
    public float ReadOfManagerRawPhotoDiodePd0()
    {
        return _transporter.ReadOfManagerRawPhotoDiodePd0();
    }

    public float ReadOfManagerRawPhotoDiodePd1()
    {
        return _transporter.ReadOfManagerRawPhotoDiodePd1();
    }

    public float ReadOfManagerRawPhotoDiodePd2()
    {
        return _transporter.ReadOfManagerRawPhotoDiodePd2();
    }

    public float ReadOfManagerRawPhotoDiodePd3()
    {
        return _transporter.ReadOfManagerRawPhotoDiodePd3();
    }

    public float ReadOfManagerFilteredPhotoDiodePd0()
    {
        return _transporter.ReadOfManagerFilteredPhotoDiodePd0();
    }

    public float ReadOfManagerFilteredPhotoDiodePd1()
    {
        return _transporter.ReadOfManagerFilteredPhotoDiodePd1();
    }

    public float ReadOfManagerFilteredPhotoDiodePd2()
    {
        return _transporter.ReadOfManagerFilteredPhotoDiodePd2();
    }

    /// <summary>
    /// The electronic and device temperatures are plain float reads, separate from the thresholds
    /// written above.
    /// </summary>
    public float ReadTemperatureElectronic() => _transporter.ReadTemperatureElectronic();

    public float ReadTemperatureDevice() => _transporter.ReadTemperatureDevice();

    /// <summary>
    /// The snapshot number is passed through without being checked against
    /// ReadNumberOfAvailableSnapshots.
    /// </summary>
    public void LoadSnapshot(int snapshotNumber)
    {
        _transporter.LoadSnapshot(snapshotNumber);
    }

    /// <summary>
    /// Saving writes to the given slot number, which is not checked, as with LoadSnapshot.
    /// </summary>
    public void SaveSnapshot(int snapshotNumber)
    {
        _transporter.SaveSnapshot(snapshotNumber);
    }

    /// <summary>
    /// The count is returned as the transporter reports it. This controller does not use it to
    /// check snapshot numbers.
    /// </summary>
    public int ReadNumberOfAvailableSnapshots()
    {
        return _transporter.ReadNumberOfAvailableSnapshots();
    }

    public float ReadControlModeOfPidPGain(EAxis axis)
    {
        return _transporter.ReadControlModeOfPidPGain(axis);
    }

    public float ReadControlModeOfPidIGain(EAxis axis)
    {
        return _transporter.ReadControlModeOfPidIGain(axis);
    }

    public float ReadControlModeOfPidDGain(EAxis axis)
    {
        return _transporter.ReadControlModeOfPidDGain(axis);
    }

    public EUnitType ReadInputSignalSignalGeneratorUnit(EAxis axis)
    {
        return _transporter.ReadInputSignalSignalGeneratorUnit(axis);
    }

    /// <summary>
    /// The operation mode is read and set as an EOperationMode, with no mode check in this class.
    /// </summary>
    public EOperationMode GetOperationMode() => _transporter.GetOperationMode();

    public void SetOperationMode(EOperationMode operationMode) => _transporter.SetOperationMode(operationMode);

    /// <summary>
    /// The base-unit output stage board has its own threshold and temperature reads, apart from the
    /// electronic and device ones.
    /// </summary>
    public void WriteTemperatureBaseUnitOutputStageBoardThreshold(float temperatureThreshold) =>
        _transporter.WriteTemperatureBaseUnitOutputStageBoardThreshold(temperatureThreshold);

    public float ReadTemperatureBaseUnitOutputStageBoardThreshold() =>
        _transporter.ReadTemperatureBaseUnitOutputStageBoardThreshold();

    public float ReadTemperatureBaseUnitOutputStageBoard() => _transporter.ReadTemperatureBaseUnitOutputStageBoard();

    /// <summary>
    /// The values are boxed as ValueType, so each value's runtime type must suit its register. This
    /// controller performs no conversion.
    /// </summary>
    public void SetMultipleRegisters(KeyValuePair<EmrE3Registers, System.ValueType>[] registerValuePairs) =>
        _transporter.SetMultipleRegisters(registerValuePairs);

    /// <summary>
    /// The returned list is used as the transporter gives it. This controller does not reorder it
    /// or match it against registerIds.
    /// </summary>
    public List<KeyValuePair<EmrE3Registers, System.ValueType>>
        GetMultipleRegisters(EmrE3Registers[] registerIds) => _transporter.GetMultipleRegisters(registerIds);

    /// <summary>
    /// Front-end power state and voltage are separate members, and setting one does not set the
    /// other here.
    /// </summary>
    public bool GetFrontEndPowerState() => _transporter.GetFrontEndPowerState();

    public void SetFrontEndPowerState(bool value) => _transporter.SetFrontEndPowerState(value);

    public float GetFrontEndVoltage() => _transporter.GetFrontEndVoltage();

    public void SetFrontEndVoltage(float value) => _transporter.SetFrontEndVoltage(value);

    /// <summary>
    /// The PWM frequency is an int, passed both ways without range checks.
    /// </summary>
    public int GetOutputStagePWMFrequency() => _transporter.GetOutputStagePWMFrequency();

    public void SetOutputStagePWMFrequency(int pwmFrequency) => _transporter.SetOutputStagePWMFrequency(pwmFrequency);

    public bool IsOutputStageEnabled(EAxis axis) => _transporter.IsOutputStageEnabled(axis);

    /// <summary>
    /// The argument order is the flag first, then the axis. SetDevPower follows the same order.
    /// </summary>
    public void EnableOutputStage(bool enable, EAxis axis) => _transporter.EnableOutputStage(enable, axis);

    /// <summary>
    /// The ADC current and voltage reads each take an axis and return a float.
    /// </summary>
    public float GetADCI(EAxis axis) => _transporter.GetADCI(axis);

    public float GetADCV(EAxis axis) => _transporter.GetADCV(axis);

    /// <summary>
    /// Dev power is read per axis. Its setter takes the value first and the axis second.
    /// </summary>
    public int GetDevPower(EAxis axis) => _transporter.GetDevPower(axis);

    public void SetDevPower(int value, EAxis axis) => _transporter.SetDevPower(value, axis);

    /// <summary>
    /// These input and front-end reads take no axis and return single floats.
    /// </summary>
    public float GetUin() => _transporter.GetUin();

    public float GetIin() => _transporter.GetIin();

    public float GetUfe() => _transporter.GetUfe();

    public float GetAnalogInput(EAxis axis) => _transporter.GetAnalogInput(axis);

    public float GetPinAverage() => _transporter.GetPinAverage();

    /// <summary>
    /// GPIO state and direction are each an int in both directions, with no masking done here.
    /// </summary>
    public void SetGpioState(int value) => _transporter.SetGpioState(value);

    public int GetGPIOState() => _transporter.GetGPIOState();

    public void SetGpioDirection(int value) => _transporter.SetGpioDirection(value);

    public int GetGPIODirection() => _transporter.GetGPIODirection();

    /// <summary>
    /// This int is read and written unchanged.
    /// </summary>
    public int GetWcState() => _transporter.GetWcState();

    public void SetWcState(int value) => _transporter.SetWcState(value);

    /// <summary>
    /// The mask is an int passed both ways unchanged.
    /// </summary>
    public int GetDeviceDetectChannelMask() => _transporter.GetDeviceDetectChannelMask();

    public void SetDeviceDetectChannelMask(int value) => _transporter.SetDeviceDetectChannelMask(value);

    /// <summary>
    /// One float per axis is returned as the transporter reports it.
    /// </summary>
    public float GetRadialBasisFunction(EAxis axis) => _transporter.GetRadialBasisFunction(axis);

    /// <summary>
    /// This is raw register access by numeric id and bypasses the typed accessors. The result is
    /// the register's raw bytes.
    /// </summary>
    public byte[] GetValue(int registerId) => _transporter.GetValue(registerId);

    /// <summary>
    /// The value is passed as a boxed ValueType, and its runtime type decides what the transporter
    /// writes.
    /// </summary>
    public bool SetValue(int registerId,
        System.ValueType value) => _transporter.SetValue(registerId, value);

    /// <summary>
    /// This reads count elements starting at index from a vector register and returns them as raw
    /// bytes.
    /// </summary>
    public byte[] GetVector(int registerId,
        int index, int count) => _transporter.GetVector(registerId, index, count);

    /// <summary>
    /// This writes the raw byte vector into the register starting at index.
    /// </summary>
    public bool SetVector(int registerId,
        int index,
        byte[] vector) => _transporter.SetVector(registerId, index, vector);

    /// <summary>
    /// The output trigger duty cycle and time shift writes pair with the reads near the signal
    /// generator group.
    /// </summary>
    public void WriteInputSignalSignalGeneratorOutputTriggerDutyCycle(EAxis axis, float value) =>
        _transporter.WriteInputSignalSignalGeneratorOutputTriggerDutyCycle(axis, value);

    public void WriteInputSignalSignalGeneratorOutputTriggerTimeShift(EAxis axis, float value) =>
        _transporter.WriteInputSignalSignalGeneratorOutputTriggerTimeShift(axis, value);

    /// <summary>
    /// The board EEPROM contents come back as a DTO built by the transporter. The byte-level access
    /// is GetBoardEepromBytes.
    /// </summary>
    public Mre3BoardEepromDto ReadMre3BoardEepromData() => _transporter.ReadMre3BoardEepromData();

    /// <summary>
    /// The value is boxed as with SetValue and goes to the board EEPROM, not to a live register.
    /// </summary>
    public void SetBoardEepromValue(int registerId,
        System.ValueType value) => _transporter.SetBoardEepromValue(registerId, value);

    /// <summary>
    /// The arbitrary vector cycle count is an int per axis, with no checks here.
    /// </summary>
    public void WriteInputSignalArbitraryVectorCycles(EAxis axis, int cycles) =>
        _transporter.WriteInputSignalArbitraryVectorCycles(axis, cycles);

    public int ReadInputSignalArbitraryVectorCycles(EAxis axis) =>
        _transporter.ReadInputSignalArbitraryVectorCycles(axis);

    /// <summary>
    /// This method and its read counterpart below sit alongside the ...ExternalTriggerGpiox pair
    /// for arbitrary vectors. Each forwards to its own transporter method.
    /// </summary>
    public void WriteInputSignalArbitraryVectorExternalTriggerGpio(EAxis axis,
        EExternalTriggerGpiox gpio) => _transporter.WriteInputSignalArbitraryVectorExternalTriggerGpio(axis, gpio);

    public EExternalTriggerGpiox ReadInputSignalArbitraryVectorExternalTriggerGpio(EAxis axis) =>
        _transporter.ReadInputSignalArbitraryVectorExternalTriggerGpio(axis);

    /// <summary>
    /// The start and end indices are written independently, and this controller does not check that
    /// start does not exceed end.
    /// </summary>
    public void WriteArbitraryVectorStartIndex(EAxis axis, int index) =>
        _transporter.WriteArbitraryVectorStartIndex(axis, index);

    /// <summary>
    /// The end index is written independently of the start index.
    /// </summary>
    public void WriteArbitraryVectorEndIndex(EAxis axis, int index) =>
        _transporter.WriteArbitraryVectorEndIndex(axis, index);

    /// <summary>
    /// The start and end indices are read back as ints, each with its own call.
    /// </summary>
    public int ReadArbitraryVectorStartIndex(EAxis axis) => _transporter.ReadArbitraryVectorStartIndex(axis);

    public int ReadArbitraryVectorEndIndex(EAxis axis) => _transporter.ReadArbitraryVectorEndIndex(axis);

    /// <summary>
    /// These explicit interface members route IDeviceController calls to the base class
    /// implementations.
    /// </summary>
    void IDeviceController.Disconnect(bool cleanUp) => base.Disconnect(cleanUp);

    /// <summary>
    /// IsConnected and Reconnect call the base implementations directly, bypassing any override.
    /// </summary>
    bool IDeviceController.IsConnected() => base.IsConnected();

    bool IDeviceController.Reconnect() => base.Reconnect();
}
