/*
 * Exposes an MrE2 device to the rest of the program by passing almost every call straight to a
 * transporter held in `_transporter`. The constructor chooses a `MrE2Transporter`, or a
 * `DummyMrE2Transporter` when `MrEModuleSdkConstants.IsDevelopment` is set. Only a few members
 * have logic of their own. `Connect` switches a newly connected device into pro mode,
 * `CleanUpDevice` switches it back to simple mode, and `AssignProducts` turns the product serial
 * number and the device error states into `ProductTypesList`. `GetElectronicProperties` and
 * `GetProductProperties` combine several transporter reads into property arrays. Most other
 * members pass their arguments and results through unchanged, so any validation, unit conversion
 * or failure handling is left to the transporter.
 */
using System;
using System.Collections.Generic;
using GeneralModuleCore.Device;
using GeneralModuleCore.Device.Properties;
using GeneralModuleCore.Dtos;
using MrEModuleSdk.Dto;
using MrEModuleSdk.Device;
using MrEModuleSdk.Device.Properties;
using MrEModuleSdk.Devices.Errors;
using MrEModuleSdk.Devices.Registers;
using MrEModuleSdk.Utils;
using OptoProductModuleApi;
using OptoProductModuleApi.Device;
using OptoProductModuleApi.Dtos;

namespace MrEModuleSdk.Devices.Mre2;

public class MrE2DeviceController : AbstractDeviceController<IMrE2Transporter>, IMrE2DeviceController
{
    /// <summary>
    /// The transporter is chosen once, here, and nothing else in this class assigns `_transporter`,
    /// so a controller stays bound to the real or the dummy transporter for its whole life.
    /// `ProductTypesList` starts as an empty array rather than null, so callers can enumerate it
    /// before `AssignProducts` has ever run.
    /// </summary>
    public MrE2DeviceController(ElectronicProperties electronicProperties)
    {
        _transporter = !MrEModuleSdkConstants.IsDevelopment
            ? new MrE2Transporter()
            : new DummyMrE2Transporter();
        ElectronicsType = electronicProperties;
        ProductTypesList = [];
    }

    /// <summary>
    /// Rebuilds `ProductTypesList` from scratch on every call, so the result always reflects the
    /// latest serial-number read and never accumulates entries. The list holds at most one product.
    /// It is empty when no product can be seen, a single MR-15-30 entry marked "INVALIDSN" when the
    /// serial fails validation, and otherwise a single entry whose type depends on the serial's
    /// prefix.
    /// </summary>
    public void AssignProducts(bool isPeriodic = false)
    {
        // The serial number is read before the error states are checked. Because `||`
        // short-circuits, a null serial returns early without the extra transporter round trip
        // inside `IsDeviceDisconnected`.
        var productSerialNumber = GetProductSerialNumber();
        // A null serial or a `DeviceIsDisconnected` state both clear the list. Callers therefore
        // see "no product" rather than a stale product from an earlier call.
        if (productSerialNumber is null || IsDeviceDisconnected())
        {
            ProductTypesList = [];
            return;
        }

        // A serial that is present but fails `OptoProductModuleApiConstants.IsSerialNumberValid`
        // still yields one product entry. The entry uses the MR-15-30 type and the literal serial
        // "INVALIDSN" instead of the real value, so the unreadable serial never reaches
        // `ProductTypesList`.
        if (!OptoProductModuleApiConstants.IsSerialNumberValid(productSerialNumber))
        {
            ProductTypesList = [new ProductProperties(new ProductType("MR-15-30"), "INVALIDSN")];
            return;
        }

        // Only the prefix decides the type. A valid serial that starts with
        // `MrEModuleSdkConstants.Mr1030SnPrefix` maps to MR-10-30, and every other valid serial
        // falls through to MR-15-30. The comparison uses `string.StartsWith(string)` with no
        // comparison argument, so it follows the current culture's rules.
        var selectedProductType = (productSerialNumber.StartsWith(MrEModuleSdkConstants.Mr1030SnPrefix)) ? "MR-10-30" : "MR-15-30";
        ProductTypesList = [new ProductProperties(new ProductType(selectedProductType), productSerialNumber)];
    }

    /// <summary>
    /// Scans the states returned by `GetDeviceErrorsAndWarnings` and reports true as soon as one of
    /// them is a `DeviceIsDisconnected` instance; other states are ignored. The type test also
    /// matches subclasses of `DeviceIsDisconnected`. An empty array gives false, so a device that
    /// reports no states at all counts as connected.
    /// </summary>
    private bool IsDeviceDisconnected()
    {
        var warningAndErrorStates = GetDeviceErrorsAndWarnings();

        foreach (var warningAndError in warningAndErrorStates)
            if (warningAndError is DeviceIsDisconnected)
                return true;

        return false;
    }

    public bool Connect(IIpAddressPortPair ipPair)
    {
        return false;
    }

    /// <summary>
    /// Returns a constant true, so callers that ask before refreshing products will always go ahead
    /// and call `AssignProducts`.
    /// </summary>
    public bool IsProductRefreshAllowed()
    {
        return true;
    }

    /// <summary>
    /// Written only by `AssignProducts` (and reset by the constructor), so it holds whatever the
    /// most recent refresh found: an empty array, or one product entry.
    /// </summary>
    public ProductProperties[] ProductTypesList { get; private set; }
    /// <summary>
    /// The electronics description passed to the constructor. `GetElectronicProperties` reads its
    /// type and serial number from here rather than from the device, so those two values never
    /// change after construction.
    /// </summary>
    public ElectronicProperties ElectronicsType { get; }

    /// <summary>
    /// After a successful connect the device is switched to pro mode immediately, which pairs with
    /// `CleanUpDevice` switching it back to simple mode. The result of `ChangeModeToPro` is
    /// discarded, so a true return means only that the connection succeeded, not that the mode
    /// change did. On a failed connect no mode change is attempted.
    /// </summary>
    public bool Connect(IDevicePort port)
    {
        var wasSuccessful = _transporter.Connect(port);

        if (wasSuccessful) _transporter.ChangeModeToPro();

        return wasSuccessful;
    }

    /// <summary>
    /// Pure pass-through; the controller keeps no state about the device being in DFU mode. Its own
    /// properties and product list are not reset by this call.
    /// </summary>
    public bool GoToDfuMode()
    {
        return _transporter.GoToDfuMode();
    }

    public bool ChangeModeToPro()
    {
        return _transporter.ChangeModeToPro();
    }

    public bool ChangeModeToSimple()
    {
        return _transporter.ChangeModeToSimple();
    }

    /// <summary>
    /// The electronic serial read here comes live from the transporter. It may differ from
    /// `ElectronicsType.SerialNumber`, which `GetElectronicProperties` uses instead.
    /// </summary>
    public string GetElectronicSerialNumber()
    {
        return _transporter.GetElectronicSerialNumber();
    }

    /// <summary>
    /// May return null; `AssignProducts` treats null as "no product attached" and clears
    /// `ProductTypesList`.
    /// </summary>
    public string? GetProductSerialNumber()
    {
        return _transporter.GetProductSerialNumber();
    }

    /// <summary>
    /// The mirror EEPROM accessors map onto the transporter's DeviceEeprom methods, so "mirror" on
    /// this side and "device" on the transporter side name the same memory. Index and length are
    /// forwarded unchanged and are not checked here.
    /// </summary>
    public byte[] GetMirrorEepromBytes(int index, int length)
    {
        return _transporter.GetDeviceEepromBytes(index, length);
    }

    /// <summary>
    /// Board EEPROM reads use the same index/length convention as the mirror EEPROM reads above,
    /// but address a separate memory through separate transporter methods.
    /// </summary>
    public byte[] GetBoardEepromBytes(int index, int length)
    {
        return _transporter.GetBoardEepromBytes(index, length);
    }

    /// <summary>
    /// Writes the given bytes starting at `index`, forwarded as-is. This class does not call
    /// `UnlockMirrorEepromWriting` around it, so any locking the device needs is left to the
    /// caller.
    /// </summary>
    public void SetMirrorEepromBytes(int index, byte[] bytes)
    {
        _transporter.SetDeviceEepromBytes(index, bytes);
    }

    public string GetGitHeadSha1()
    {
        return _transporter.GetGitHeadSha1();
    }

    /// <summary>
    /// Board counterpart of `SetMirrorEepromBytes`. This class does not call
    /// `UnlockBoardEepromWriting` around it either.
    /// </summary>
    public void SetBoardEepromBytes(int index, byte[] bytes)
    {
        _transporter.SetBoardEepromBytes(index, bytes);
    }

    /// <summary>
    /// Builds three properties. Type and serial come from the stored `ElectronicsType`. The board
    /// version string needs six separate transporter reads. For example, major 2, minor 3, build
    /// 45, firmware id 1234, branch 7 and type 'R' give "2.3.45 (12-07-R)". The id is divided by
    /// 100 with integer division, so 1234 becomes 12, and `:D2` pads the branch to at least two
    /// digits. The revision number is not part of this string.
    /// </summary>
    public IProperty[] GetElectronicProperties()
    {
        return
        [
            new ElectronicTypeProperty(ElectronicsType.Type.Type),
            new ElectronicSerialNumberProperty(ElectronicsType.SerialNumber),
            new BoardVersionProperty(
                $"{GetBoardFirmwareMajorVersion()}.{GetBoardFirmwareMinorVersion()}.{GetBoardFirmwareBuildVersion()} " +
                $"({GetBoardFirmwareId() / 100}-{GetBoardFirmwareBranch():D2}-{GetBoardFirmwareType()})")
        ];
    }

    /// <summary>
    /// Type and serial are copied from the `productProperty` argument, but both EEPROM version
    /// numbers are read live from the connected device. Passing a `ProductProperties` that does not
    /// belong to the attached device therefore mixes its identity with this device's EEPROM
    /// versions.
    /// </summary>
    public IProperty[] GetProductProperties(ProductProperties productProperty)
    {
        return
        [
            new ProductTypeProperty(productProperty.Type.Type),
            new ProductSerialNumberProperty(productProperty.SerialNumber),
            new EepromVersionProperty(GetEepromVersion().ToString()),
            new EepromSubVersionProperty(GetEepromSubVersion().ToString())
        ];
    }

    /// <summary>
    /// Returns the transporter's array directly. `AssignProducts`, through `IsDeviceDisconnected`,
    /// relies on this same call to detect a disconnected device.
    /// </summary>
    public IDeviceErrorState[] GetDeviceErrorsAndWarnings() => _transporter.GetDeviceErrorStates();
    public void ResetErrorFlags() => _transporter.ResetErrorFlags();

    /// <summary>
    /// Switches the device back to simple mode, undoing the pro-mode switch made by `Connect`. The
    /// boolean result of `ChangeModeToSimple` is discarded.
    /// </summary>
    public override void CleanUpDevice()
    {
        ChangeModeToSimple();
    }

    /// <summary>
    /// The EEPROM version and subversion are the two values `GetProductProperties` turns into
    /// strings with `int.ToString`.
    /// </summary>
    public int GetEepromVersion()
    {
        return _transporter.GetEepromVersion();
    }

    public int GetEepromSubVersion()
    {
        return _transporter.GetEepromSubVersion();
    }

    /// <summary>
    /// These firmware fields are the pieces `GetElectronicProperties` combines into its version
    /// string. `GetBoardFirmwareRevisionVersion` is exposed on its own but left out of that string.
    /// </summary>
    public int GetBoardFirmwareId()
    {
        return _transporter.GetBoardFirmwareId();
    }

    public int GetBoardFirmwareBranch()
    {
        return _transporter.GetBoardFirmwareBranch();
    }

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

    public int GetBoardFirmwareRevisionVersion()
    {
        return _transporter.GetBoardFirmwareRevisionVersion();
    }

    public int GetBoardFirmwareBuildVersion()
    {
        return _transporter.GetBoardFirmwareBuildVersion();
    }

    public string GetFirmwareSerialNumber()
    {
        return _transporter.GetFirmwareSerialNumber();
    }

    /// <summary>
    /// Part configuration values and the current, temperature and firmware-serial reads around here
    /// are single values read per call. None of them is cached, so each call costs one transporter
    /// round trip.
    /// </summary>
    public int GetPartConfiguration()
    {
        return _transporter.GetPartConfiguration();
    }

    public int GetPartConfigurationVersion()
    {
        return _transporter.GetPartConfigurationVersion();
    }

    public int GetMaxPositiveCurrent()
    {
        return _transporter.GetMaxPositiveCurrent();
    }

    public int GetMaxNegativeCurrent()
    {
        return _transporter.GetMaxNegativeCurrent();
    }

    /// <summary>
    /// The A and B offset/gradient pairs are separate transporter reads. This class does no
    /// arithmetic combining an offset with its gradient.
    /// </summary>
    public int GetTemperatureOffsetA()
    {
        return _transporter.GetTemperatureOffsetA();
    }

    public int GetTemperatureGradientA()
    {
        return _transporter.GetTemperatureGradientA();
    }

    public int GetTemperatureOffsetB()
    {
        return _transporter.GetTemperatureOffsetB();
    }

    public int GetTemperatureGradientB()
    {
        return _transporter.GetTemperatureGradientB();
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
    /// Output and integral limits are read and written per axis as independent values. This class
    /// does not check that a minimum is below its maximum; it forwards each value as given.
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
    /// The desired set point has a reader only; this controller offers no setter for it.
    /// </summary>
    public float ReadControlModeOfPidDesiredSetPoint(EAxis axis)
    {
        return _transporter.ReadControlModeOfPidDesiredSetPoint(axis);
    }

    /// <summary>
    /// Each PID gain (P, I, D) has three parameters here: a quadratic term multiplier (a), a linear
    /// term multiplier (b) and a constant term (c). Each has its own per-axis read and write, and
    /// the parameter names follow that a/b/c pattern.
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
    /// The scheduling variable is passed as the `GainSchedulingVariable` enum in both directions.
    /// Whether scheduling is active is switched separately through
    /// `SwitchControlModeOfPidGainScheduling`, which sits further down next to the input
    /// conditioning methods.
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
    /// The derivative-term filter flag and its cutoff frequency are set by separate calls. Changing
    /// one here does not touch the other.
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
    /// The Angle PID members mirror the OfPid set one for one: gains, limits, a/b/c terms,
    /// scheduling and the derivative filter, all per axis. Each is forwarded to the same-named
    /// transporter method, so a change to one family does not affect the other.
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
    /// As with the OfPid set, the Angle PID desired set point can only be read here.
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
    /// The lock and unlock calls are plain forwards with no state kept in this class. The
    /// controller never calls them from its own EEPROM write methods, so the caller must keep any
    /// unlock, write, lock order.
    /// </summary>
    public void UnlockMirrorEepromWriting()
    {
        _transporter.UnlockMirrorEepromWriting();
    }

    public void LockMirrorEepromWriting()
    {
        _transporter.LockMirrorEepromWriting();
    }

    public void LockBoardEepromWriting()
    {
        _transporter.LockBoardEepromWriting();
    }

    public void UnlockBoardEepromWriting()
    {
        _transporter.UnlockBoardEepromWriting();
    }

    /// <summary>
    /// The startup snapshot number is a single value forwarded as-is. It is not checked against
    /// `ReadNumberOfAvailableSnapshots`.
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
    /// The three snapshot-manager error reads return separate integers (system id, register id,
    /// value). Reading all three means three independent transporter calls.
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
    /// The vector adapter is driven through separate register-style calls: data, address, index and
    /// size, plus the `VectorAdapterWriteVector` and `VectorAdapterReadVector` triggers and an
    /// error flag. No order between the setters and the triggers is enforced here; the caller must
    /// keep any sequence needed.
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
    /// The name differs from its neighbours, but it forwards to the transporter's
    /// `WriteVectorAdapterVectorAddress`. It writes the same value that
    /// `ReadVectorAdapterVectorAddress` reads.
    /// </summary>
    public void WriteVectorAddress(int vectorAddress)
    {
        _transporter.WriteVectorAdapterVectorAddress(vectorAddress);
    }

    /// <summary>
    /// Vector index and data size are unsigned here, unlike the signed vector address. Values pass
    /// through without conversion.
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

    public void VectorAdapterWriteVector()
    {
        _transporter.VectorAdapterWriteVector();
    }

    public void VectorAdapterReadVector()
    {
        _transporter.VectorAdapterReadVector();
    }

    public int ReadVectorAdapterErrorFlag()
    {
        return _transporter.ReadVectorAdapterErrorFlag();
    }

    /// <summary>
    /// Each SPI read pointer (0 and 1) has its own address getter and setter. The system tick
    /// alongside them is read-only and unsigned.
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

    public uint ReadSpiSystemTick()
    {
        return _transporter.ReadSpiSystemTick();
    }

    /// <summary>
    /// The I2C read pointers follow the same pattern as the SPI pointers above. The two
    /// error-response reads, spelled `ReaI2CErrorResponse0` and `ReaI2CErrorResponse1`, forward to
    /// transporter methods with the same spelling.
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

    public uint ReaI2CErrorResponse0()
    {
        return _transporter.ReaI2CErrorResponse0();
    }

    public uint ReaI2CErrorResponse1()
    {
        return _transporter.ReaI2CErrorResponse1();
    }

    /// <summary>
    /// Forwarded with no argument and no result; the controller updates none of its own state, such
    /// as `ProductTypesList`, afterwards.
    /// </summary>
    public void ReparseMirrorEeprom()
    {
        _transporter.ReparseMirrorEeprom();
    }

    /// <summary>
    /// The linear output stage limits (average-limit period, average-limit sum and cooldown period)
    /// are read and written per axis as independent floats.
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
    /// Returns the transporter's `ActualStatusDto` as-is, as one call rather than one call per
    /// field.
    /// </summary>
    public ActualStatusDto ReadActualStatus()
    {
        return _transporter.ReadActualStatus();
    }

    /// <summary>
    /// Takes any number of register/value pairs through `params` and forwards them as one array. A
    /// call with no pairs passes an empty array; how that is handled is up to the transporter.
    /// </summary>
    public void SetMultipleMrE2Registers(params KeyValuePair<EmrE2Registers, ValueType>[] registerValuePairs)
    {
        _transporter.SetMultipleMrE2Registers(registerValuePairs);
    }

    /// <summary>
    /// Takes the register ids as `params` and returns the transporter's list of id/value pairs
    /// unchanged. Values come back typed as `ValueType`, so callers must cast each one to the type
    /// its register holds.
    /// </summary>
    public List<KeyValuePair<EmrE2Registers, ValueType>> GetMultipleMrE2Registers(
        params EmrE2Registers[] registerIds)
    {
        return _transporter.GetMultipleMrE2Registers(registerIds);
    }

    /// <summary>
    /// The resonant amplitude reads and writes are global to the device and take no axis argument,
    /// unlike most of the input and control members.
    /// </summary>
    public float ReadActualMechanicalAmplitude()
    {
        return _transporter.ReadActualMechanicalAmplitude();
    }

    public bool ReadResonantAmplitudeControlEnabled()
    {
        return _transporter.ReadResonantAmplitudeControlEnabled();
    }

    public float ReadCurrentDrivingResonantAxis()
    {
        return _transporter.ReadCurrentDrivingResonantAxis();
    }

    public float ReadActualDrivenFrequency()
    {
        return _transporter.ReadActualDrivenFrequency();
    }

    public float ReadDesiredMechanicalAmplitude()
    {
        return _transporter.ReadDesiredMechanicalAmplitude();
    }

    public void WriteResonantAmplitudeControlEnabled(bool isEnabled)
    {
        _transporter.WriteResonantAmplitudeControlEnabled(isEnabled);
    }

    public void WriteDesiredMechanicalAmplitude(float desiredMechanicalAmplitude)
    {
        _transporter.WriteDesiredMechanicalAmplitude(desiredMechanicalAmplitude);
    }

    /// <summary>
    /// The signal generator and arbitrary vector each have their own external-trigger GPIO setting
    /// per axis, forwarded as `EExternalTriggerGpiox` in both directions.
    /// </summary>
    public void WriteInputSignalSignalGeneratorExternalTriggerGpiox(EAxis axis, EExternalTriggerGpiox gpiox)
    {
        _transporter.WriteInputSignalSignalGeneratorExternalTriggerGpiox(axis, gpiox);
    }

    public EExternalTriggerGpiox ReadInputSignalSignalGeneratorExternalTriggerGpiox(EAxis axis)
    {
        return _transporter.ReadInputSignalSignalGeneratorExternalTriggerGpiox(axis);
    }

    public void WriteInputSignalArbitraryVectorCycles(EAxis axis, int cycles)
    {
        _transporter.WriteInputSignalArbitraryVectorCycles(axis, cycles);
    }

    public EExternalTriggerGpiox ReadInputSignalArbitraryVectorExternalTriggerGpiox(EAxis axis)
    {
        return _transporter.ReadInputSignalArbitraryVectorExternalTriggerGpiox(axis);
    }

    public void WriteInputSignalArbitraryVectorExternalTriggerGpiox(EAxis axis, EExternalTriggerGpiox gpiox)
    {
        _transporter.WriteInputSignalArbitraryVectorExternalTriggerGpiox(axis, gpiox);
    }

    /// <summary>
    /// The static input writes (current, optical feedback, angle) each set one per-axis value.
    /// Which of them is active can be read back through `ReadInputSignalActiveStaticInputType`.
    /// </summary>
    public void WriteInputSignalCurrent(EAxis axis, float value)
    {
        _transporter.WriteInputSignalCurrent(axis, value);
    }

    public void WriteInputSignalOpticalFeedback(EAxis axis, float value)
    {
        _transporter.WriteInputSignalOpticalFeedback(axis, value);
    }

    public EUnitType ReadInputSignalActiveStaticInputType(EAxis axis)
    {
        return _transporter.ReadInputSignalActiveStaticInputType(axis);
    }

    /// <summary>
    /// Returns the analog input's ADC reading as an unsigned 16-bit value, with no scaling applied
    /// here.
    /// </summary>
    public ushort ReadInputSignalAnalogInputAdcRawValue(EAxis axis)
    {
        return _transporter.ReadInputSignalAnalogInputAdcRawValue(axis);
    }

    public EUnitType ReadInputSignalAnalogInputActiveInputType(EAxis axis)
    {
        return _transporter.ReadInputSignalAnalogInputActiveInputType(axis);
    }

    public void WriteInputSignalAngle(EAxis axis, float value)
    {
        _transporter.WriteInputSignalAngle(axis, value);
    }

    public float ReadInputSignalCurrent(EAxis axis)
    {
        return _transporter.ReadInputSignalCurrent(axis);
    }

    public float ReadInputSignalAngle(EAxis axis)
    {
        return _transporter.ReadInputSignalAngle(axis);
    }

    public float ReadInputSignalOpticalFeedback(EAxis axis)
    {
        return _transporter.ReadInputSignalOpticalFeedback(axis);
    }

    /// <summary>
    /// The signal generator fields can be read one at a time here, or all together through
    /// `ReadInputSignalSignalGenerator`. Each single read is its own transporter call.
    /// </summary>
    public float ReadInputSignalSignalGeneratorAmplitude(EAxis axis)
    {
        return _transporter.ReadInputSignalSignalGeneratorAmplitude(axis);
    }

    public float ReadInputSignalSignalGeneratorFrequency(EAxis axis)
    {
        return _transporter.ReadInputSignalSignalGeneratorFrequency(axis);
    }

    public float ReadInputSignalSignalGeneratorOffset(EAxis axis)
    {
        return _transporter.ReadInputSignalSignalGeneratorOffset(axis);
    }

    public float ReadInputSignalSignalGeneratorPhaseDelay(EAxis axis)
    {
        return _transporter.ReadInputSignalSignalGeneratorPhaseDelay(axis);
    }

    public EWaveformShape ReadInputSignalSignalGeneratorShape(EAxis axis)
    {
        return _transporter.ReadInputSignalSignalGeneratorShape(axis);
    }

    /// <summary>
    /// The running flag is written separately from the shape, amplitude, frequency and other
    /// parameters. Changing a parameter here does not start or stop the generator.
    /// </summary>
    public void WriteInputSignalSignalGeneratorRunning(EAxis axis, bool isRunning)
    {
        _transporter.WriteInputSignalSignalGeneratorRunning(axis, isRunning);
    }

    public bool ReadInputSignalSignalGeneratorRunning(EAxis axis)
    {
        return _transporter.ReadInputSignalSignalGeneratorRunning(axis);
    }

    public void WriteInputSignalSignalGeneratorShape(EAxis axis, EWaveformShape shape)
    {
        _transporter.WriteInputSignalSignalGeneratorShape(axis, shape);
    }

    public void WriteInputSignalSignalGeneratorAmplitude(EAxis axis, float value)
    {
        _transporter.WriteInputSignalSignalGeneratorAmplitude(axis, value);
    }

    public void WriteInputSignalSignalGeneratorFrequency(EAxis axis, float value)
    {
        _transporter.WriteInputSignalSignalGeneratorFrequency(axis, value);
    }

    public void WriteInputSignalSignalGeneratorOffset(EAxis axis, float offset)
    {
        _transporter.WriteInputSignalSignalGeneratorOffset(axis, offset);
    }

    public void WriteInputSignalSignalGeneratorPhaseDelay(EAxis axis, float phaseDelay)
    {
        _transporter.WriteInputSignalSignalGeneratorPhaseDelay(axis, phaseDelay);
    }

    /// <summary>
    /// Signal generator cycles are an integer and duty cycle a float, both per axis and forwarded
    /// unchanged.
    /// </summary>
    public int ReadInputSignalSignalGeneratorCycles(EAxis axis)
    {
        return _transporter.ReadInputSignalSignalGeneratorCycles(axis);
    }

    public void WriteInputSignalSignalGeneratorCycles(EAxis axis, int cycles)
    {
        _transporter.WriteInputSignalSignalGeneratorCycles(axis, cycles);
    }

    public float ReadInputSignalSignalGeneratorDutyCycles(EAxis axis)
    {
        return _transporter.ReadInputSignalSignalGeneratorDutyCycles(axis);
    }

    public void WriteInputSignalSignalGeneratorDutyCycles(EAxis axis, float dutyCycles)
    {
        _transporter.WriteInputSignalSignalGeneratorDutyCycles(axis, dutyCycles);
    }

    public EExternalTriggerType ReadInputSignalSignalGeneratorExternalTrigger(EAxis axis)
    {
        return _transporter.ReadInputSignalSignalGeneratorExternalTrigger(axis);
    }

    public void WriteInputSignalSignalGeneratorExternalTrigger(EAxis axis, EExternalTriggerType trigger)
    {
        _transporter.WriteInputSignalSignalGeneratorExternalTrigger(axis, trigger);
    }

    public void WriteInputSignalSignalGeneratorUnit(EAxis axis, EUnitType unit)
    {
        _transporter.WriteInputSignalSignalGeneratorUnit(axis, unit);
    }

    /// <summary>
    /// The input conditioning offset and scale are independent per-axis values. This class does not
    /// combine them or apply them to any signal.
    /// </summary>
    public void WriteInputConditioningOffsetAndScaleOffset(EAxis axis, float offset)
    {
        _transporter.WriteInputConditioningOffsetAndScaleOffset(axis, offset);
    }

    /// <summary>
    /// Turns OfPid gain scheduling on or off per axis. The scheduling variable itself is set
    /// through `WriteControlModeOfPidGainSchedulingVariable`.
    /// </summary>
    public bool ReadControlModeOfPidGainScheduling(EAxis axis)
    {
        return _transporter.ReadControlModeOfPidGainScheduling(axis);
    }

    public void SwitchControlModeOfPidGainScheduling(EAxis axis, bool enabled)
    {
        _transporter.SwitchControlModeOfPidGainScheduling(axis, enabled);
    }

    public void WriteInputConditioningOffsetAndScaleScale(EAxis axis, float scale)
    {
        _transporter.WriteInputConditioningOffsetAndScaleScale(axis, scale);
    }

    public float ReadInputConditioningOffsetAndScaleOffset(EAxis axis)
    {
        return _transporter.ReadInputConditioningOffsetAndScaleOffset(axis);
    }

    public float ReadInputConditioningOffsetAndScaleScale(EAxis axis)
    {
        return _transporter.ReadInputConditioningOffsetAndScaleScale(axis);
    }

    /// <summary>
    /// Selects which input stage system is active for an axis. Note that
    /// `ChangeActiveControlModeStageSystem` below takes the system first and the axis second, the
    /// reverse of this method.
    /// </summary>
    public void ChangeActiveInputStageSystem(EAxis axis, EmrEInputStageSystems inputStageSystem)
    {
        _transporter.ChangeActiveInputStageSystem(axis, inputStageSystem);
    }

    public EmrEInputStageSystems ReadActiveInputStageSystem(EAxis axis)
    {
        return _transporter.ReadActiveInputStageSystem(axis);
    }

    public EMrEControlModeSystems ReadActiveControlModeStageSystem(EAxis axis)
    {
        return _transporter.ReadActiveControlModeStageSystem(axis);
    }

    /// <summary>
    /// Argument order here is (system, axis), unlike the other per-axis methods in this class,
    /// which take the axis first. The transporter method uses the same order.
    /// </summary>
    public void ChangeActiveControlModeStageSystem(EMrEControlModeSystems mrE2ControlModeSystem, EAxis axis)
    {
        _transporter.ChangeActiveControlModeStageSystem(mrE2ControlModeSystem, axis);
    }

    /// <summary>
    /// Writes a whole `SignalGeneratorValuesDto` for one axis in a single transporter call. The
    /// read below returns the same DTO type, so a read-modify-write takes two calls.
    /// </summary>
    public void WriteInputSignalSignalGenerator(SignalGeneratorValuesDto singleAxis, EAxis axis)
    {
        _transporter.WriteInputSignalSignalGenerator(singleAxis, axis);
    }

    public SignalGeneratorValuesDto ReadInputSignalSignalGenerator(EAxis axis)
    {
        return _transporter.ReadInputSignalSignalGenerator(axis);
    }

    /// <summary>
    /// Arbitrary vector samples are exchanged as a list of floats per axis; the list is passed to
    /// and from the transporter as-is.
    /// </summary>
    public IList<float> ReadArbitraryVectorValues(EAxis axis)
    {
        return _transporter.ReadArbitraryVectorValues(axis);
    }

    public void WriteArbitraryVectorValues(EAxis axis, IList<float> values)
    {
        _transporter.WriteArbitraryVectorValues(axis, values);
    }

    public void WriteInputSignalArbitraryVectorRunning(EAxis axis, bool running)
    {
        _transporter.WriteInputSignalArbitraryVectorRunning(axis, running);
    }

    public bool ReadInputSignalArbitraryVectorRunning(EAxis axis)
    {
        return _transporter.ReadInputSignalArbitraryVectorRunning(axis);
    }

    public void WriteInputSignalArbitraryVectorSampleRate(EAxis axis, float value)
    {
        _transporter.WriteInputSignalArbitraryVectorSampleRate(axis, value);
    }

    /// <summary>
    /// The minimum and maximum sampling-rate reads report the allowed range.
    /// `WriteInputSignalArbitraryVectorSampleRate` does not check its value against that range
    /// here.
    /// </summary>
    public float ReadInputSignalArbitraryVectorMinimumSamplingRate(EAxis axis)
    {
        return _transporter.ReadInputSignalArbitraryVectorMinimumSamplingRate(axis);
    }

    public float ReadInputSignalArbitraryVectorMaximumSamplingRate(EAxis axis)
    {
        return _transporter.ReadInputSignalArbitraryVectorMaximumSamplingRate(axis);
    }

    public int ReadInputSignalArbitraryVectorCycles(EAxis axis)
    {
        return _transporter.ReadInputSignalArbitraryVectorCycles(axis);
    }

    public void WriteInputSignalArbitraryVectorUnit(EAxis axis, EUnitType selectedOption)
    {
        _transporter.WriteInputSignalArbitraryVectorUnit(axis, selectedOption);
    }

    public EUnitType ReadInputSignalArbitraryVectorUnit(EAxis axis)
    {
        return _transporter.ReadInputSignalArbitraryVectorUnit(axis);
    }

    public float ReadInputSignalArbitraryVectorSampleRate(EAxis axis)
    {
        return _transporter.ReadInputSignalArbitraryVectorSampleRate(axis);
    }

    /// <summary>
    /// Sets the board EEPROM dump size; its reader and the device EEPROM dump-size pair appear
    /// further down.
    /// </summary>
    public void WriteMiscellaneousFeaturesBoardEepromDumpSize(int eepromDumpSize)
    {
        _transporter.WriteMiscellaneousFeaturesBoardEepromDumpSize(eepromDumpSize);
    }

    /// <summary>
    /// Forwarded with no argument and no result; the controller keeps no record of whether anything
    /// has been persisted.
    /// </summary>
    public void SaveMemoryPersistence()
    {
        _transporter.SaveMemoryPersistence();
    }

    public float ReadLinearOutputStageCurrentLimit(EAxis axis)
    {
        return _transporter.ReadLinearOutputStageCurrentLimit(axis);
    }

    public void WriteLinearOutputStageCurrentLimit(EAxis axis, float value)
    {
        _transporter.WriteLinearOutputStageCurrentLimit(axis, value);
    }

    /// <summary>
    /// The channel number for an axis is read-only through this controller.
    /// </summary>
    public int ReadLinearOutputStageChannelNumber(EAxis axis)
    {
        return _transporter.ReadLinearOutputStageChannelNumber(axis);
    }

    /// <summary>
    /// Filtered photodiode 3 is read here, while the other filtered and raw photodiode reads sit
    /// with the OfManager members further down; all of them forward to same-named transporter
    /// methods.
    /// </summary>
    public float ReadOfManagerFilteredPhotoDiodePd3()
    {
        return _transporter.ReadOfManagerFilteredPhotoDiodePd3();
    }

    /// <summary>
    /// The logger has numbered register slots. Each slot's register address is read as an int but
    /// written as a `ushort`, and is forwarded without range checks here.
    /// </summary>
    public int ReadLoggedRegisterAddress(int registerNumber)
    {
        return _transporter.ReadLoggedRegisterAddress(registerNumber);
    }

    public void WriteLoggedRegisterAddress(int registerNumber, ushort registerAddress)
    {
        _transporter.WriteLoggedRegisterAddress(registerNumber, registerAddress);
    }

    /// <summary>
    /// Start and stop are plain forwards. `IsLoggerRunning` asks the transporter each time instead
    /// of tracking state in this class.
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

    public float ReadLoggerSamplingRate()
    {
        return _transporter.ReadLoggerSamplingRate();
    }

    public void WriteLoggerSamplingRate(float samplingRate)
    {
        _transporter.WriteLoggerSamplingRate(samplingRate);
    }

    /// <summary>
    /// The minimum and maximum sampling-frequency reads give the bounds for
    /// `WriteLoggerSamplingRate`, which forwards its value without checking it against them.
    /// </summary>
    public float ReadLoggerMinimumSamplingFrequency()
    {
        return _transporter.ReadLoggerMinimumSamplingFrequency();
    }

    public float ReadLoggerMaximumSamplingFrequency()
    {
        return _transporter.ReadLoggerMaximumSamplingFrequency();
    }

    /// <summary>
    /// By default this reads up to 5000 samples starting at index 0. The transporter takes an end
    /// index, so the count is passed as startIndex + count; range checks happen in the transporter.
    /// </summary>
    public IList<float> ReadLoggerRegisterLog(int registerNumber, int startIndex = 0, int count = 5000)
    {
        // For example, `startIndex` 100 with `count` 50 passes 100 and 150 to the transporter.
        return _transporter.ReadLoggerRegisterLog(registerNumber, startIndex, startIndex + count);
    }

    public float ReadMiscellaneousFeaturesMirrorLedIntensity()
    {
        return _transporter.ReadMiscellaneousFeaturesMirrorLedIntensity();
    }

    public void WriteMiscellaneousFeaturesMirrorLedIntensity(float ledIntensity)
    {
        _transporter.WriteMiscellaneousFeaturesMirrorLedIntensity(ledIntensity);
    }

    /// <summary>
    /// The proxy FPGA clock and the two status LEDs are switched by boolean setters that have no
    /// matching getters in this class.
    /// </summary>
    public void MiscellaneousFeaturesSwitchProxyFpgaClock(bool enabled)
    {
        _transporter.MiscellaneousFeaturesSwitchProxyFpgaClock(enabled);
    }

    public void MiscellaneousFeaturesSwitchCpuBoardStatusLed(bool enabled)
    {
        _transporter.MiscellaneousFeaturesSwitchCpuBoardStatusLed(enabled);
    }

    /// <summary>
    /// The dump calls take no size argument; the sizes used come from the separate dump-size
    /// setters.
    /// </summary>
    public void MiscellaneousFeaturesDumpFpgaMappedMemory()
    {
        _transporter.MiscellaneousFeaturesDumpFpgaMappedMemory();
    }

    public void MiscellaneousFeaturesDumpDeviceEepromMappedMemory()
    {
        _transporter.MiscellaneousFeaturesDumpDeviceEepromMappedMemory();
    }

    public int ReadMiscellaneousFeaturesFpgaStatusRegister()
    {
        return _transporter.ReadMiscellaneousFeaturesFpgaStatusRegister();
    }

    public void MiscellaneousFeaturesDumpBoardEepromMappedMemory()
    {
        _transporter.MiscellaneousFeaturesDumpBoardEepromMappedMemory();
    }

    public void MiscellaneousFeaturesSwitchProxyBoardStatusLed(bool enabled)
    {
        _transporter.MiscellaneousFeaturesSwitchProxyBoardStatusLed(enabled);
    }

    /// <summary>
    /// Forwards a firmware reset with no follow-up here. `ProductTypesList` and the connection
    /// state are left as they were.
    /// </summary>
    public void MiscellaneousFeaturesResetFirmware()
    {
        _transporter.MiscellaneousFeaturesResetFirmware();
    }

    public int ReadMiscellaneousFeaturesDeviceEepromDumpSize()
    {
        return _transporter.ReadMiscellaneousFeaturesDeviceEepromDumpSize();
    }

    public void WriteMiscellaneousFeaturesDeviceEepromDumpSize(int eepromDumpSize)
    {
        _transporter.WriteMiscellaneousFeaturesDeviceEepromDumpSize(eepromDumpSize);
    }

    public int ReadMiscellaneousFeaturesBoardEepromDumpSize()
    {
        return _transporter.ReadMiscellaneousFeaturesBoardEepromDumpSize();
    }

    public float ReadLinearOutputStageActualCurrent(EAxis axis)
    {
        return _transporter.ReadLinearOutputStageActualCurrent(axis);
    }

    /// <summary>
    /// Electronic and device temperature thresholds are integer values forwarded as-is. They are
    /// separate from the live temperature reads further down.
    /// </summary>
    public void WriteTemperatureElectronicThreshold(int temperatureThreshold)
    {
        _transporter.WriteTemperatureElectronicThreshold(temperatureThreshold);
    }

    public int ReadTemperatureElectronicThreshold()
    {
        return _transporter.ReadTemperatureElectronicThreshold();
    }

    public void WriteTemperatureDeviceThreshold(int temperatureThreshold)
    {
        _transporter.WriteTemperatureDeviceThreshold(temperatureThreshold);
    }

    public int ReadTemperatureDeviceThreshold()
    {
        return _transporter.ReadTemperatureDeviceThreshold();
    }

    /// <summary>
    /// Actual output optical feedback and angle are per-axis reads. The stability-criterion
    /// parameters and photodiode values below take no axis.
    /// </summary>
    public float ReadOfManagerActualOutputOpticalFeedback(EAxis axis)
    {
        return _transporter.ReadOfManagerActualOutputOpticalFeedback(axis);
    }

    public float ReadOfManagerActualOutputAngle(EAxis axis)
    {
        return _transporter.ReadOfManagerActualOutputAngle(axis);
    }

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
    /// The electronic and device temperatures are integer reads, separate from the threshold values
    /// set above.
    /// </summary>
    public int ReadTemperatureElectronic()
    {
        return _transporter.ReadTemperatureElectronic();
    }

    public int ReadTemperatureDevice()
    {
        return _transporter.ReadTemperatureDevice();
    }

    /// <summary>
    /// Load and save take a snapshot number forwarded unchanged. It is not checked against
    /// `ReadNumberOfAvailableSnapshots`.
    /// </summary>
    public void LoadSnapshot(int snapshotNumber)
    {
        _transporter.LoadSnapshot(snapshotNumber);
    }

    public void SaveSnapshot(int snapshotNumber)
    {
        _transporter.SaveSnapshot(snapshotNumber);
    }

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
    /// Generic register access by numeric id. The write takes a boxed `ValueType` and reports
    /// success as a boolean. `GetValue` returns raw bytes, so callers must decode them themselves.
    /// </summary>
    public bool SetValue(int registerId, ValueType value)
    {
        return _transporter.SetValue(registerId, value);
    }

    /// <summary>
    /// Board EEPROM counterpart of `SetValue`, but it returns nothing, so the caller gets no
    /// success flag.
    /// </summary>
    public void SetBoardEepromValue(int registerId, ValueType value)
    {
        _transporter.SetBoardEepromValue(registerId, value);
    }

    public byte[] GetValue(int registerId)
    {
        return _transporter.GetValue(registerId);
    }

    public EExternalTriggerType ReadInputSignalArbitraryVectorExternalTrigger(EAxis axis)
    {
        return _transporter.ReadInputSignalArbitraryVectorExternalTrigger(axis);
    }

    public void WriteInputSignalArbitraryVectorExternalTrigger(EAxis axis, EExternalTriggerType trigger)
    {
        _transporter.WriteInputSignalArbitraryVectorExternalTrigger(axis, trigger);
    }

    /// <summary>
    /// Explicit implementations that forward to the base class members of the same name. Because
    /// they are explicit, they can be reached only through an `IDeviceController` reference.
    /// </summary>
    void IDeviceController.Disconnect(bool cleanUp = true)
    {
        base.Disconnect(cleanUp);
    }

    bool IDeviceController.IsConnected()
    {
        return base.IsConnected();
    }

    bool IDeviceController.Reconnect()
    {
        return base.Reconnect();
    }
}
