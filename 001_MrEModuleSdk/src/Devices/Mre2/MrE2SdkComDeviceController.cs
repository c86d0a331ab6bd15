using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using GeneralModuleCore.Dtos;
using MrEModuleSdk.Devices.SdkInterfaces;
using MrEModuleSdk.Devices.SdkInterfaces.SignalFlowManager;
using MrEModuleSdk.Devices.SdkInterfaces.SignalFlowManager.ControlMode;
using MrEModuleSdk.Devices.SdkInterfaces.SignalFlowManager.InputStage;
using MrEModuleSdk.Dto;
using OptoProductModuleApi.Device;
using OptoProductModuleApi.Dtos;
using MrEModuleSdk.Devices.Registers;

namespace MrEModuleSdk.Devices.Mre2;

/// <summary>
/// Facade that exposes every device feature group through one object. Each group property below
/// returns this same instance, and every call is forwarded to the single `_controller`. The groups
/// therefore share one connection and one device state.
/// </summary>
public class MrE2SdkComDeviceController : IMrE2SdkComDeviceController, IStatus, IBoardEEPROM, IDeviceEEPROM, IMre2TemperatureManager, IOpticalFeedbackManager, ILogger, IMre2MiscellaneousFeatures, IMemoryManager, ISnapshotManager, IVectorAdapter, ISpi, II2C, IMre2SignalFlowManager, IMre2InputStage, IInputConditioningStage, IMre2ControlModeStage, IOutputStage, IStaticValue, IAnalogInput, ISignalGenerator, IMre2ArbitraryVector, IOpticalFeedbackPid, IMre2AnglePid, IOffsetAndScale, ILinearOutput
{
    /// <summary>
    /// This is the only device link the facade owns, created together with the facade. Calls below
    /// cast it to the interface that declares each operation. If the instance did not implement
    /// that interface, the cast would throw `InvalidCastException` at call time, not at
    /// construction.
    /// </summary>
    private readonly IMrE2DeviceController _controller = new MrE2DeviceController(null);

    /// <summary>
    /// All the group properties return `this`. Holding `Status` and `SignalGenerator` separately
    /// still means holding the same object, not independent copies.
    /// </summary>
    public IStatus Status => this;

    public IBoardEEPROM BoardEeprom => this;
    
    public IDeviceEEPROM DeviceEeprom => this;
    public IMre2TemperatureManager TemperatureManager => this;
    public IOpticalFeedbackManager OpticalFeedbackManager => this;
    public ILogger Logger => this;
    public IMre2MiscellaneousFeatures MiscellaneousFeatures => this;
    public IMemoryManager MemoryManager => this;
    public ISnapshotManager SnapshotManager => this;
    public IVectorAdapter VectorAdapter => this;
    public ISpi Spi => this;
    public II2C I2C => this;

    public IMre2SignalFlowManager SignalFlowManager => this;
    public IMre2InputStage InputStage => this;
    public IInputConditioningStage InputConditioningStage => this;
    public IMre2ControlModeStage ControlModeStage => this;
    public IOutputStage OutputStage => this;
    public IStaticValue StaticValue => this;
    public IAnalogInput AnalogInput => this;
    public ISignalGenerator SignalGenerator => this;
    public IMre2ArbitraryVector ArbitraryVector => this;
    public IOpticalFeedbackPid OpticalFeedbackPid => this;
    public IMre2AnglePid AnglePid => this;
    public IOffsetAndScale OffsetAndScale => this;
    public ILinearOutput LinearOutput => this;

    //---< IMrE2DeviceController >---------------------------------------------

    #region IMrE2DeviceController

    /// <inheritdoc />
    public bool Connect(int port) => ((IDeviceController)_controller).Connect(new ComPort(port));

    /// <inheritdoc />
    public void Disconnect(bool cleanUp) => ((IDeviceController)_controller).Disconnect(cleanUp);

    /// <inheritdoc />
    public bool GoToDfuMode() => ((ISpecificKummenbergDeviceController)_controller).GoToDfuMode();

    /// <inheritdoc />
    public bool ChangeModeToPro() => ((ISpecificKummenbergDeviceController)_controller).ChangeModeToPro();

    /// <inheritdoc />
    public bool ChangeModeToSimple() => ((ISpecificKummenbergDeviceController)_controller).ChangeModeToSimple();

    /// <inheritdoc />
    public bool IsConnected() => ((IDeviceController)_controller).IsConnected();

    /// <inheritdoc />
    public bool Reconnect() => ((IDeviceController)_controller).Reconnect();

    /// <inheritdoc />
    public string GetElectronicSerialNumber() => ((ISpecificKummenbergDeviceController)_controller).GetElectronicSerialNumber();

    /// <inheritdoc />
    public string GetProductSerialNumber() => ((IMrEDeviceController)_controller).GetProductSerialNumber();

    /// <inheritdoc />
    public void SetMultipleMrE2Values(params KeyValuePair<EmrE2Registers, ValueType>[] registerValuePairs)
    {
        // Forwards the pairs in the order given, without checking them. An empty `params` call
        // passes an empty array through.
        _controller.SetMultipleMrE2Registers(registerValuePairs);
    }

    /// <inheritdoc />
    public List<KeyValuePair<EmrE2Registers, ValueType>> GetMultipleMrE2Values(params EmrE2Registers[] registerIds)
    {
        // Returns whatever list the controller builds for the requested registers. No ordering or
        // de-duplication is applied here.
        return _controller.GetMultipleMrE2Registers(registerIds);
    }

    #endregion

    //---< IBoardEEPROM >---------------------------------------------

    #region IBoardEEPROM

    /// <inheritdoc/>
    public byte[] GetBytes(int index, int length) => ((IMrEDeviceController)_controller).GetMirrorEepromBytes(index, length);

    /// <inheritdoc/>
    public void SetBytes(int index, byte[] bytes) => ((IMrEDeviceController)_controller).SetMirrorEepromBytes(index, bytes);

    byte[] IBoardEEPROM.GetBytes(int index, int length) => ((IMrEDeviceController)_controller).GetBoardEepromBytes(index, length);

    void IBoardEEPROM.SetBytes(int index, byte[] bytes) => ((IMrEDeviceController)_controller).SetBoardEepromBytes(index, bytes);

    /// <summary>
    /// The MR-E-2 has no device detect channel mask.
    /// </summary>
    int IBoardEEPROM.GetDeviceDetectChannelMask() => throw new NotSupportedException("The MR-E-2 has no device detect channel mask.");

    void IBoardEEPROM.SetDeviceDetectChannelMask(int detectMask) => throw new NotSupportedException("The MR-E-2 has no device detect channel mask.");

    #endregion

    //---< IDeviceEEPROM >---------------------------------------------
    
    #region IDeviceEEPROM

    #endregion

    #region Status

    /// <inheritdoc/>
    public void ResetErrorFlags() => ((ISpecificDeviceController)_controller).ResetErrorFlags();

    /// <inheritdoc/>
    public int GetBoardFirmwareId() => ((IMrEDeviceController)_controller).GetBoardFirmwareId();

    /// <inheritdoc/>
    public int GetBoardFirmwareBranch() => ((IMrEDeviceController)_controller).GetBoardFirmwareBranch();

    /// <inheritdoc/>
    public char GetBoardFirmwareType() => ((IMrEDeviceController)_controller).GetBoardFirmwareType();

    /// <inheritdoc/>
    public int GetBoardFirmwareMajorVersion() => ((IMrEDeviceController)_controller).GetBoardFirmwareMajorVersion();

    /// <inheritdoc/>
    public int GetBoardFirmwareMinorVersion() => ((IMrEDeviceController)_controller).GetBoardFirmwareMinorVersion();

    /// <inheritdoc/>
    public int GetBoardFirmwareRevisionVersion() => ((IMrEDeviceController)_controller).GetBoardFirmwareRevisionVersion();

    /// <inheritdoc/>
    public int GetBoardFirmwareBuildVersion() => ((IMrEDeviceController)_controller).GetBoardFirmwareBuildVersion();

    /// <inheritdoc/>
    public string GetFirmwareSerialNumber() => ((IMrEDeviceController)_controller).GetFirmwareSerialNumber();

    /// <inheritdoc/>
    public string GetGitHeadSha1() => ((IMrEDeviceController)_controller).GetGitHeadSha1();

    /// <inheritdoc/>
    public IDeviceErrorState[] GetDeviceStatus() => ((ISpecificDeviceController)_controller).GetDeviceErrorsAndWarnings();
    
    /// <summary>
    /// Version of the EEPROM content layout, paired with the sub-version below.
    /// </summary>
    public int GetEepromVersion() => ((IMrEDeviceController)_controller).GetEepromVersion();
    
    public int GetEepromSubVersion() => ((IMrEDeviceController)_controller).GetEepromSubVersion();
    
    /// <summary>
    /// Part configuration, with its own version read below.
    /// </summary>
    public int GetPartConfiguration() => ((IMrEDeviceController)_controller).GetPartConfiguration();
    
    public int GetPartConfigurationVersion() => ((IMrEDeviceController)_controller).GetPartConfigurationVersion();
    
    /// <summary>
    /// Device-wide value read through the status interface. The per-axis limits live in the linear
    /// output stage.
    /// </summary>
    public int GetMaxPositiveCurrent() => ((IMrEDeviceController)_controller).GetMaxPositiveCurrent();
    
    public int GetMaxNegativeCurrent() => ((IMrEDeviceController)_controller).GetMaxNegativeCurrent();
    
    /// <summary>
    /// Goes straight to `IMrE2DeviceController` members without a cast, unlike the
    /// inherited-interface calls above.
    /// </summary>
    public int GetTemperatureOffsetA() => _controller.GetTemperatureOffsetA();

    public int GetTemperatureGradientA() => _controller.GetTemperatureGradientA();

    public int GetTemperatureOffsetB() => _controller.GetTemperatureOffsetB();

    public int GetTemperatureGradientB() => _controller.GetTemperatureGradientB();

    #endregion
    
    #region SignalFlowManager

    /// <summary>
    /// Writes the static input as a current for the axis. Angle and optical feedback have their own
    /// writes.
    /// </summary>
    public void WriteCurrent(EAxis axis, float value) => ((IMrEDeviceController)_controller).WriteInputSignalCurrent(axis, value);

    public void WriteOpticalFeedback(EAxis axis, float value) => ((IMrEDeviceController)_controller).WriteInputSignalOpticalFeedback(axis, value);

    /// <summary>
    /// Reports which input type the static value is currently using on the axis.
    /// </summary>
    public EUnitType ReadActiveStaticInputType(EAxis axis) => ((IMrEDeviceController)_controller).ReadInputSignalActiveStaticInputType(axis);

    public void WriteAngle(EAxis axis, float value) => ((IMrEDeviceController)_controller).WriteInputSignalAngle(axis, value);    

    /// <summary>
    /// Explicit implementation, reachable only via an `IMre2ArbitraryVector` reference. Values are
    /// forwarded as given, and their count is not checked here.
    /// </summary>
    void IMre2ArbitraryVector.WriteVectorValues(EAxis axis, float[] values) => ((IMrEDeviceController)_controller).WriteArbitraryVectorValues(axis, values);

    /// <summary>
    /// Unsigned 16-bit raw ADC reading, 0 to 65535, before any conversion.
    /// </summary>
    public ushort ReadAdcRawValue(EAxis axis) => ((IMrEDeviceController)_controller).ReadInputSignalAnalogInputAdcRawValue(axis);

    /// <summary>
    /// Reports which input type the analog input is using on the axis.
    /// </summary>
    public EUnitType ReadActiveInputType(EAxis axis) => ((IMrEDeviceController)_controller).ReadInputSignalAnalogInputActiveInputType(axis);

    public float ReadCurrent(EAxis axis) => ((IMrEDeviceController)_controller).ReadInputSignalCurrent(axis);

    /// <summary>
    /// The MR-E-2 has one channel per axis: Channel0 is X and Channel1 is Y.
    /// </summary>
    float IStaticValue.ReadCurrent(EChannel channel) => ReadCurrent(ToAxis(channel));

    void IStaticValue.WriteCurrent(EChannel channel, float value) => WriteCurrent(ToAxis(channel), value);

    private static EAxis ToAxis(EChannel channel) => channel switch
    {
        EChannel.Channel0 => EAxis.X,
        EChannel.Channel1 => EAxis.Y,
        _ => throw new ArgumentOutOfRangeException(nameof(channel), "The MR-E-2 has channels 0 and 1 only.")
    };

    public float ReadAngle(EAxis axis) => ((IMrEDeviceController)_controller).ReadInputSignalAngle(axis);

    public float ReadOpticalFeedback(EAxis axis) => ((IMrEDeviceController)_controller).ReadInputSignalOpticalFeedback(axis);

    public float ReadAmplitude(EAxis axis) => ((IMrEDeviceController)_controller).ReadInputSignalSignalGeneratorAmplitude(axis);

    public float ReadFrequency(EAxis axis) => ((IMrEDeviceController)_controller).ReadInputSignalSignalGeneratorFrequency(axis);

    /// <summary>
    /// Explicit implementation, reached only through an `ISignalGenerator` reference such as the
    /// `SignalGenerator` property. It reads the signal generator offset. The public `ReadOffset`
    /// further down reads the input-conditioning offset and serves `IOffsetAndScale`.
    /// </summary>
    float ISignalGenerator.ReadOffset(EAxis axis) => ((IMrEDeviceController)_controller).ReadInputSignalSignalGeneratorOffset(axis);

    public float ReadPhaseDelay(EAxis axis) => ((IMrEDeviceController)_controller).ReadInputSignalSignalGeneratorPhaseDelay(axis);

    public EWaveformShape ReadShape(EAxis axis) => ((IMrEDeviceController)_controller).ReadInputSignalSignalGeneratorShape(axis);

    /// <summary>
    /// Explicit implementation, reachable through `ISignalGenerator`. It writes the running state
    /// for the given axis only.
    /// </summary>
    void ISignalGenerator.SwitchRunning(EAxis axis, bool enable) => ((IMrEDeviceController)_controller).WriteInputSignalSignalGeneratorRunning(axis, enable);

    /// <summary>
    /// Explicit read of the arbitrary-vector running flag for one axis.
    /// </summary>
    bool IMre2ArbitraryVector.IsRunning(EAxis axis) => ((IMrEDeviceController)_controller).ReadInputSignalArbitraryVectorRunning(axis);

    public void WriteShape(EAxis axis, EWaveformShape shape) => ((IMrEDeviceController)_controller).WriteInputSignalSignalGeneratorShape(axis, shape);

    public void WriteAmplitude(EAxis axis, float value) => ((IMrEDeviceController)_controller).WriteInputSignalSignalGeneratorAmplitude(axis, value);

    public void WriteFrequency(EAxis axis, float value) => ((IMrEDeviceController)_controller).WriteInputSignalSignalGeneratorFrequency(axis, value);

    /// <summary>
    /// Same split as the read. Through `ISignalGenerator` this writes the signal generator offset,
    /// while the public `WriteOffset` writes the input-conditioning offset.
    /// </summary>
    void ISignalGenerator.WriteOffset(EAxis axis, float offset) => ((IMrEDeviceController)_controller).WriteInputSignalSignalGeneratorOffset(axis, offset);

    public void WritePhaseDelay(EAxis axis, float phaseDelay) => ((IMrEDeviceController)_controller).WriteInputSignalSignalGeneratorPhaseDelay(axis, phaseDelay);

    /// <summary>
    /// Explicit `ISignalGenerator` cycle read. The public `ReadCycles` reads the arbitrary-vector
    /// cycles instead.
    /// </summary>
    int ISignalGenerator.ReadCycles(EAxis axis) => ((IMrEDeviceController)_controller).ReadInputSignalSignalGeneratorCycles(axis);

    /// <summary>
    /// Signal generator cycles; the public `WriteCycles` sets the arbitrary-vector cycles.
    /// </summary>
    void ISignalGenerator.WriteCycles(EAxis axis, int cycles) => ((IMrEDeviceController)_controller).WriteInputSignalSignalGeneratorCycles(axis, cycles);

    /// <summary>
    /// Collapses the trigger type to a flag: only `RisingFallingEdge` gives true, and every other
    /// trigger type gives false. Callers that need the exact type use
    /// `IMre2ArbitraryVector.ReadExternalTrigger`, which returns the enum.
    /// </summary>
    public bool ReadExternalTrigger(EAxis axis) => ((IMrEDeviceController)_controller).ReadInputSignalArbitraryVectorExternalTrigger(axis) == EExternalTriggerType.RisingFallingEdge;

    public float ReadDutyCycles(EAxis axis) => ((IMrEDeviceController)_controller).ReadInputSignalSignalGeneratorDutyCycles(axis);

    public void WriteDutyCycles(EAxis axis, float dutyCycles) => ((IMrEDeviceController)_controller).WriteInputSignalSignalGeneratorDutyCycles(axis, dutyCycles);

    /// <summary>
    /// Explicit enum version for the arbitrary vector. It is only reachable through an
    /// `IMre2ArbitraryVector` reference such as the `ArbitraryVector` property.
    /// </summary>
    EExternalTriggerType IMre2ArbitraryVector.ReadExternalTrigger(EAxis axis) => ((IMrEDeviceController)_controller).ReadInputSignalArbitraryVectorExternalTrigger(axis);
    /// <summary>
    /// Writes the arbitrary-vector trigger. The public `WriteExternalTrigger` further down writes
    /// the signal generator trigger instead.
    /// </summary>
    void IMre2ArbitraryVector.WriteExternalTrigger(EAxis axis, EExternalTriggerType trigger) => ((IMrEDeviceController)_controller).WriteInputSignalArbitraryVectorExternalTrigger(axis, trigger);

    /// <summary>
    /// Unit for the signal generator. The arbitrary vector keeps its own unit, written through
    /// `IMre2ArbitraryVector.WriteUnitType`.
    /// </summary>
    void ISignalGenerator.WriteUnitType(EAxis axis, EUnitType unit) => ((IMrEDeviceController)_controller).WriteInputSignalSignalGeneratorUnit(axis, unit);

    /// <summary>
    /// Copies the controller's list into a new array, so the caller owns the result. Changing it
    /// does not touch the controller's list. An empty list yields a zero-length array.
    /// </summary>
    float[] IMre2ArbitraryVector.ReadVectorValues(EAxis axis)
    {
        var tmp = ((IMrEDeviceController)_controller).ReadArbitraryVectorValues(axis);
        // Sized from `Count` so the array length always matches the number of values read. For
        // example, 256 values give `float[256]`.
        var values = new float[tmp.Count];
        for (var i = 0; i < tmp.Count; i++)
        {
            values[i] = tmp[i];
        }

        return values;
    }
    
    /// <summary>
    /// Reads the signal generator unit, which is distinct from the arbitrary-vector unit read
    /// below.
    /// </summary>
    EUnitType ISignalGenerator.ReadUnitType(EAxis axis) => ((IMrEDeviceController)_controller).ReadInputSignalSignalGeneratorUnit(axis);

    /// <summary>
    /// Writes the input-conditioning offset. This is distinct from `ISignalGenerator.WriteOffset`,
    /// which targets the signal generator.
    /// </summary>
    public void WriteOffset(EAxis axis,  float offset) => ((IMrEDeviceController)_controller).WriteInputConditioningOffsetAndScaleOffset(axis, offset);

    public void WriteScale(EAxis axis, float scale) => ((IMrEDeviceController)_controller).WriteInputConditioningOffsetAndScaleScale(axis, scale);

    /// <summary>
    /// Public overload, chosen when called on the class type or an interface mapped to it. It reads
    /// the input-conditioning offset, not the signal generator one.
    /// </summary>
    public float ReadOffset(EAxis axis) => ((IMrEDeviceController)_controller).ReadInputConditioningOffsetAndScaleOffset(axis);

    public float ReadScale(EAxis axis) => ((IMrEDeviceController)_controller).ReadInputConditioningOffsetAndScaleScale(axis);

    /// <summary>
    /// Parameter order is axis first, then system. The control-mode overload below takes system
    /// first, then axis. The two are told apart by parameter types, so swapping the argument order
    /// selects the other stage.
    /// </summary>
    public void ChangeActiveSystem(EAxis axis, EmrEInputStageSystems inputStageSystem) => ((IMrEDeviceController)_controller).ChangeActiveInputStageSystem(axis, inputStageSystem);

    public EmrEInputStageSystems ReadActiveSystem(EAxis axis) => ((IMrEDeviceController)_controller).ReadActiveInputStageSystem(axis);

    /// <summary>
    /// Explicit implementation. On the class type, `ReadActiveSystem` returns the input-stage
    /// system, and this control-mode version is reached only through `IMre2ControlModeStage`, for
    /// example the `ControlModeStage` property.
    /// </summary>
    EMrEControlModeSystems IMre2ControlModeStage.ReadActiveSystem(EAxis axis) => ((IMrEDeviceController)_controller).ReadActiveControlModeStageSystem(axis);

    /// <summary>
    /// Parameter order here is system first, then axis, unlike the input-stage overload above.
    /// </summary>
    public void ChangeActiveSystem(EMrEControlModeSystems mrE2ControlModeSystem, EAxis axis) => ((IMrEDeviceController)_controller).ChangeActiveControlModeStageSystem(mrE2ControlModeSystem, axis);

    /// <summary>
    /// Sends the whole DTO for one axis in a single controller call, rather than one write per
    /// field.
    /// </summary>
    public void WriteSignalGeneratorValues(SignalGeneratorValuesDto singleAxis, EAxis axis) => ((IMrEDeviceController)_controller).WriteInputSignalSignalGenerator(singleAxis, axis);

    /// <summary>
    /// Returns a DTO filled by the controller for one axis.
    /// </summary>
    public SignalGeneratorValuesDto ReadSignalGeneratorValues(EAxis axis) => ((IMrEDeviceController)_controller).ReadInputSignalSignalGenerator(axis);

    /// <summary>
    /// Writes the arbitrary-vector running state for one axis. It is reachable only through an
    /// `IMre2ArbitraryVector` reference.
    /// </summary>
    void IMre2ArbitraryVector.SwitchArbitraryVector(EAxis axis, bool running) => ((IMrEDeviceController)_controller).WriteInputSignalArbitraryVectorRunning(axis, running);




    public float ReadSampleRate(EAxis axis) => ((IMrEDeviceController)_controller).ReadInputSignalArbitraryVectorSampleRate(axis);

    /// <summary>
    /// Writes the arbitrary-vector sample rate. Keep it within the range reported by the minimum
    /// and maximum sampling-rate reads below.
    /// </summary>
    public void WriteSampleRate(EAxis axis, float value) => ((IMrEDeviceController)_controller).WriteInputSignalArbitraryVectorSampleRate(axis, value);

    /// <summary>
    /// Lower bound for the arbitrary-vector sample rate on this axis, as reported by the device.
    /// </summary>
    public float ReadMinimumSamplingRate(EAxis axis) => ((IMrEDeviceController)_controller).ReadInputSignalArbitraryVectorMinimumSamplingRate(axis);

    /// <summary>
    /// Upper bound for the arbitrary-vector sample rate on this axis, as reported by the device.
    /// </summary>
    public float ReadMaximumSamplingRate(EAxis axis) => ((IMrEDeviceController)_controller).ReadInputSignalArbitraryVectorMaximumSamplingRate(axis);

    /// <summary>
    /// Arbitrary-vector cycles, serving `IMre2ArbitraryVector`. The explicit `ISignalGenerator.ReadCycles`
    /// hits the signal generator cycle register.
    /// </summary>
    public int ReadCycles(EAxis axis) => ((IMrEDeviceController)_controller).ReadInputSignalArbitraryVectorCycles(axis);

    public void WriteCycles(EAxis axis, int cycles) => ((IMrEDeviceController)_controller).WriteInputSignalArbitraryVectorCycles(axis, cycles);

    /// <summary>
    /// Explicit signal generator trigger read, reached through `ISignalGenerator` references. It is
    /// separate from the arbitrary-vector read above.
    /// </summary>
    EExternalTriggerType ISignalGenerator.ReadExternalTrigger(EAxis axis) => ((IMrEDeviceController)_controller).ReadInputSignalSignalGeneratorExternalTrigger(axis);
    /// <summary>
    /// Public write goes to the signal generator trigger. Arbitrary-vector callers are routed to
    /// the explicit `IMre2ArbitraryVector` implementation instead.
    /// </summary>
    public void WriteExternalTrigger(EAxis axis, EExternalTriggerType trigger) => ((IMrEDeviceController)_controller).WriteInputSignalSignalGeneratorExternalTrigger(axis, trigger);


    bool ISignalGenerator.IsRunning(EAxis axis) => ((IMrEDeviceController)_controller).ReadInputSignalSignalGeneratorRunning(axis);

    /// <summary>
    /// Unit for the arbitrary vector only. It does not change the signal generator unit.
    /// </summary>
    void IMre2ArbitraryVector.WriteUnitType(EAxis axis, EUnitType unit) => ((IMrEDeviceController)_controller).WriteInputSignalArbitraryVectorUnit(axis, unit);

    EUnitType IMre2ArbitraryVector.ReadUnitType(EAxis axis) => ((IMrEDeviceController)_controller).ReadInputSignalArbitraryVectorUnit(axis);

    /// <inheritdoc/>
    public void SaveMemoryPersistence() => ((IMrEDeviceController)_controller).SaveMemoryPersistence();


    /// <summary>
    /// Per-axis output current limit, read from the linear output stage.
    /// </summary>
    public float ReadCurrentLimit(EAxis axis) => ((IMrEDeviceController)_controller).ReadLinearOutputStageCurrentLimit(axis);

    /// <summary>
    /// Writes the per-axis current limit of the linear output stage. This is separate from the
    /// device-wide maximum positive and negative current in the status group.
    /// </summary>
    public void WriteCurrentLimit(EAxis axis, float value) => ((IMrEDeviceController)_controller).WriteLinearOutputStageCurrentLimit(axis, value);

    public int ReadChannelNumber(EAxis axis) => ((IMrEDeviceController)_controller).ReadLinearOutputStageChannelNumber(axis);

    /// <summary>
    /// Measured current on the axis. Compare it with `ReadCurrentLimit` to see how close the output
    /// is to its limit.
    /// </summary>
    public float ReadActualCurrent(EAxis axis) => ((IMrEDeviceController)_controller).ReadLinearOutputStageActualCurrent(axis);

    #endregion

    #region TemperatureManager

    /// <summary>
    /// Threshold for the electronics (board) temperature. The device threshold below is a separate
    /// register.
    /// </summary>
    public void WriteBoardTemperatureThreshold(int temperatureThreshold) => _controller.WriteTemperatureElectronicThreshold(temperatureThreshold);

    public int ReadBoardTemperatureThreshold() => _controller.ReadTemperatureElectronicThreshold();

    /// <summary>
    /// Threshold for the device temperature, which is independent of the board threshold.
    /// </summary>
    public void WriteDeviceTemperatureThreshold(int temperatureThreshold) => _controller.WriteTemperatureDeviceThreshold(temperatureThreshold);

    public int ReadDeviceTemperatureThreshold() => _controller.ReadTemperatureDeviceThreshold();

    /// <summary>
    /// Reads the electronics temperature that the board threshold applies to.
    /// </summary>
    public int ReadBoardTemperature() => _controller.ReadTemperatureElectronic();

    /// <summary>
    /// Reads the device temperature that the device threshold applies to.
    /// </summary>
    public int ReadDeviceTemperature() => _controller.ReadTemperatureDevice();

    #endregion

    #region SnapshotManager

    /// <inheritdoc/>
    public void LoadSnapshot(int snapshotNumber) => ((IMrEDeviceController)_controller).LoadSnapshot(snapshotNumber);

    /// <inheritdoc/>
    public void SaveSnapshot(int snapshotNumber) => ((IMrEDeviceController)_controller).SaveSnapshot(snapshotNumber);

    /// <inheritdoc/>
    public int ReadNumberOfAvailableSnapshots() => ((IMrEDeviceController)_controller).ReadNumberOfAvailableSnapshots();

    /// <inheritdoc/>
    bool IOpticalFeedbackPid.IsGainScheduling(EAxis axis) => ((IMrEDeviceController)_controller).ReadControlModeOfPidGainScheduling(axis);

    /// <inheritdoc/>
    void IOpticalFeedbackPid.SwitchGainScheduling(EAxis axis, bool enabled) => ((IMrEDeviceController)_controller).SwitchControlModeOfPidGainScheduling(axis, enabled);

    /// <inheritdoc/>
    float IOpticalFeedbackPid.ReadPGain(EAxis axis) => ((IMrEDeviceController)_controller).ReadControlModeOfPidPGain(axis);

    /// <inheritdoc/>
    void IOpticalFeedbackPid.WritePGain(EAxis axis, float pGain) => ((IMrEDeviceController)_controller).WriteControlModeOfPidPGain(axis, pGain);

    /// <inheritdoc/>
    float IOpticalFeedbackPid.ReadIGain(EAxis axis) => ((IMrEDeviceController)_controller).ReadControlModeOfPidIGain(axis);

    /// <inheritdoc/>
    void IOpticalFeedbackPid.WriteIGain(EAxis axis, float iGain) => ((IMrEDeviceController)_controller).WriteControlModeOfPidIGain(axis, iGain);

    /// <inheritdoc/>
    float IOpticalFeedbackPid.ReadDGain(EAxis axis) => ((IMrEDeviceController)_controller).ReadControlModeOfPidDGain(axis);

    /// <inheritdoc/>
    void IOpticalFeedbackPid.WriteDGain(EAxis axis, float dGain) => ((IMrEDeviceController)_controller).WriteControlModeOfPidDGain(axis, dGain);

    /// <inheritdoc/>
    float IOpticalFeedbackPid.ReadMinimumOutput(EAxis axis) => ((IMrEDeviceController)_controller).ReadControlModeOfPidMinimumOutput(axis);

    /// <inheritdoc/>
    void IOpticalFeedbackPid.WriteMinimumOutput(EAxis axis, float minimumOutput) => ((IMrEDeviceController)_controller).WriteControlModeOfPidMinimumOutput(axis, minimumOutput);

    /// <inheritdoc/>
    float IOpticalFeedbackPid.ReadMaximumOutput(EAxis axis) => ((IMrEDeviceController)_controller).ReadControlModeOfPidMaximumOutput(axis);

    /// <inheritdoc/>
    void IOpticalFeedbackPid.WriteMaximumOutput(EAxis axis, float maximumOutput) => ((IMrEDeviceController)_controller).WriteControlModeOfPidMaximumOutput(axis, maximumOutput);

    /// <inheritdoc/>
    float IOpticalFeedbackPid.ReadMinimumIntegral(EAxis axis) => ((IMrEDeviceController)_controller).ReadControlModeOfPidMinimumIntegral(axis);

    /// <inheritdoc/>
    void IOpticalFeedbackPid.WriteMinimumIntegral(EAxis axis, float minimumIntegral) => ((IMrEDeviceController)_controller).WriteControlModeOfPidMinimumIntegral(axis, minimumIntegral);

    /// <inheritdoc/>
    float IOpticalFeedbackPid.ReadMaximumIntegral(EAxis axis) => ((IMrEDeviceController)_controller).ReadControlModeOfPidMaximumIntegral(axis);

    /// <inheritdoc/>
    void IOpticalFeedbackPid.WriteMaximumIntegral(EAxis axis, float maximumIntegral) => ((IMrEDeviceController)_controller).WriteControlModeOfPidMaximumIntegral(axis, maximumIntegral);

    /// <summary>
    /// There is no matching write for the desired set point in this group; it is read-only here.
    /// </summary>
    float IOpticalFeedbackPid.ReadDesiredSetPoint(EAxis axis) => ((IMrEDeviceController)_controller).ReadControlModeOfPidDesiredSetPoint(axis);

    /// <inheritdoc/>
    float IOpticalFeedbackPid.ReadProportionalGainQuadraticTermMultiplier(EAxis axis) => ((IMrEDeviceController)_controller).ReadControlModeOfPidProportionalGainQuadraticTermMultiplier(axis);

    /// <inheritdoc/>
    void IOpticalFeedbackPid.WriteProportionalGainQuadraticTermMultiplier(EAxis axis, float aP) => ((IMrEDeviceController)_controller).WriteControlModeOfPidProportionalGainQuadraticTermMultiplier(axis, aP);

    /// <inheritdoc/>
    float IOpticalFeedbackPid.ReadProportionalGainLinearTermMultiplier(EAxis axis) => ((IMrEDeviceController)_controller).ReadControlModeOfPidProportionalGainLinearTermMultiplier(axis);

    /// <inheritdoc/>
    void IOpticalFeedbackPid.WriteProportionalGainLinearTermMultiplier(EAxis axis, float bP) => ((IMrEDeviceController)_controller).WriteControlModeOfPidProportionalGainLinearTermMultiplier(axis, bP);

    /// <inheritdoc/>
    float IOpticalFeedbackPid.ReadProportionalGainConstantTerm(EAxis axis) => ((IMrEDeviceController)_controller).ReadControlModeOfPidProportionalGainConstantTerm(axis);

    /// <inheritdoc/>
    void IOpticalFeedbackPid.WriteProportionalGainConstantTerm(EAxis axis, float cP) => ((IMrEDeviceController)_controller).WriteControlModeOfPidProportionalGainConstantTerm(axis, cP);

    /// <inheritdoc/>
    float IOpticalFeedbackPid.ReadIntegralGainQuadraticTermMultiplier(EAxis axis) => ((IMrEDeviceController)_controller).ReadControlModeOfPidIntegralGainQuadraticTermMultiplier(axis);

    /// <inheritdoc/>
    void IOpticalFeedbackPid.WriteIntegralGainQuadraticTermMultiplier(EAxis axis, float aI) => ((IMrEDeviceController)_controller).WriteControlModeOfPidIntegralGainQuadraticTermMultiplier(axis, aI);

    /// <inheritdoc/>
    float IOpticalFeedbackPid.ReadIntegralGainLinearTermMultiplier(EAxis axis) => ((IMrEDeviceController)_controller).ReadControlModeOfPidIntegralGainLinearTermMultiplier(axis);

    /// <inheritdoc/>
    void IOpticalFeedbackPid.WriteIntegralGainLinearTermMultiplier(EAxis axis, float bI) => ((IMrEDeviceController)_controller).WriteControlModeOfPidIntegralGainLinearTermMultiplier(axis, bI);

    /// <inheritdoc/>
    float IOpticalFeedbackPid.ReadIntegralGainConstantTerm(EAxis axis) => ((IMrEDeviceController)_controller).ReadControlModeOfPidIntegralGainConstantTerm(axis);

    /// <inheritdoc/>
    void IOpticalFeedbackPid.WriteIntegralGainConstantTerm(EAxis axis, float cI) => ((IMrEDeviceController)_controller).WriteControlModeOfPidIntegralGainConstantTerm(axis, cI);

    /// <inheritdoc/>
    float IOpticalFeedbackPid.ReadDerivativeGainQuadraticTermMultiplier(EAxis axis) => ((IMrEDeviceController)_controller).ReadControlModeOfPidDerivativeGainQuadraticTermMultiplier(axis);

    /// <inheritdoc/>
    void IOpticalFeedbackPid.WriteDerivativeGainQuadraticTermMultiplier(EAxis axis, float aD) => ((IMrEDeviceController)_controller).WriteControlModeOfPidDerivativeGainQuadraticTermMultiplier(axis, aD);

    /// <inheritdoc/>
    float IOpticalFeedbackPid.ReadDerivativeGainLinearTermMultiplier(EAxis axis) => ((IMrEDeviceController)_controller).ReadControlModeOfPidDerivativeGainLinearTermMultiplier(axis);

    /// <inheritdoc/>
    void IOpticalFeedbackPid.WriteDerivativeGainLinearTermMultiplier(EAxis axis, float bD) => ((IMrEDeviceController)_controller).WriteControlModeOfPidDerivativeGainLinearTermMultiplier(axis, bD);

    /// <inheritdoc/>
    float IOpticalFeedbackPid.ReadDerivativeGainConstantTerm(EAxis axis) => ((IMrEDeviceController)_controller).ReadControlModeOfPidDerivativeGainConstantTerm(axis);

    /// <inheritdoc/>
    void IOpticalFeedbackPid.WriteDerivativeGainConstantTerm(EAxis axis, float cD) => ((IMrEDeviceController)_controller).WriteControlModeOfPidDerivativeGainConstantTerm(axis, cD);

    /// <inheritdoc/>
    GainSchedulingVariable IOpticalFeedbackPid.ReadGainSchedulingVariable(EAxis axis) => ((IMrEDeviceController)_controller).ReadControlModeOfPidGainSchedulingVariable(axis);

    /// <inheritdoc/>
    void IOpticalFeedbackPid.WriteGainSchedulingVariable(EAxis axis, GainSchedulingVariable variable) => ((IMrEDeviceController)_controller).WriteControlModeOfPidGainSchedulingVariable(axis, variable);

    /// <inheritdoc/>
    bool IOpticalFeedbackPid.ReadDerivativeTermFilterEnabled(EAxis axis) => ((IMrEDeviceController)_controller).ReadControlModeOfPidDerivativeTermFilterEnabled(axis);

    /// <inheritdoc/>
    void IOpticalFeedbackPid.SwitchDerivativeTermFilter(EAxis axis, bool enabled) => ((IMrEDeviceController)_controller).SwitchControlModeOfPidDerivativeTermFilter(axis, enabled);

    /// <inheritdoc/>
    float IOpticalFeedbackPid.ReadCutOffFrequency(EAxis axis) => ((IMrEDeviceController)_controller).ReadControlModeOfPidCutOffFrequency(axis);

    /// <inheritdoc/>
    void IOpticalFeedbackPid.WriteCutOffFrequency(EAxis axis, float frequency) => ((IMrEDeviceController)_controller).WriteControlModeOfPidCutOffFrequency(axis, frequency);

    /// <inheritdoc />
    bool IMre2AnglePid.IsGainScheduling(EAxis axis) => ((IMrEDeviceController)_controller).ReadControlModeAnglePidGainScheduling(axis);

    /// <inheritdoc />
    void IMre2AnglePid.SwitchGainScheduling(EAxis axis, bool enabled) => ((IMrEDeviceController)_controller).SwitchControlModeAnglePidGainScheduling(axis, enabled);

    /// <inheritdoc />
    float IMre2AnglePid.ReadPGain(EAxis axis) => ((IMrEDeviceController)_controller).ReadControlModeAnglePidPGain(axis);

    /// <inheritdoc />
    void IMre2AnglePid.WritePGain(EAxis axis, float pGain) => ((IMrEDeviceController)_controller).WriteControlModeAnglePidPGain(axis, pGain);

    /// <inheritdoc />
    float IMre2AnglePid.ReadIGain(EAxis axis) => ((IMrEDeviceController)_controller).ReadControlModeAnglePidIGain(axis);

    /// <inheritdoc />
    void IMre2AnglePid.WriteIGain(EAxis axis, float iGain) => ((IMrEDeviceController)_controller).WriteControlModeAnglePidIGain(axis, iGain);

    /// <inheritdoc />
    float IMre2AnglePid.ReadDGain(EAxis axis) => ((IMrEDeviceController)_controller).ReadControlModeAnglePidDGain(axis);

    /// <inheritdoc />
    void IMre2AnglePid.WriteDGain(EAxis axis, float dGain) => ((IMrEDeviceController)_controller).WriteControlModeAnglePidDGain(axis, dGain);

    /// <inheritdoc />
    float IMre2AnglePid.ReadMinimumOutput(EAxis axis) => ((IMrEDeviceController)_controller).ReadControlModeAnglePidMinimumOutput(axis);

    /// <inheritdoc />
    void IMre2AnglePid.WriteMinimumOutput(EAxis axis, float minimumOutput) => ((IMrEDeviceController)_controller).WriteControlModeAnglePidMinimumOutput(axis, minimumOutput);

    /// <inheritdoc />
    float IMre2AnglePid.ReadMaximumOutput(EAxis axis) => ((IMrEDeviceController)_controller).ReadControlModeAnglePidMaximumOutput(axis);

    /// <inheritdoc />
    void IMre2AnglePid.WriteMaximumOutput(EAxis axis, float maximumOutput) => ((IMrEDeviceController)_controller).WriteControlModeAnglePidMaximumOutput(axis, maximumOutput);

    /// <inheritdoc />
    float IMre2AnglePid.ReadMinimumIntegral(EAxis axis) => ((IMrEDeviceController)_controller).ReadControlModeAnglePidMinimumIntegral(axis);

    /// <inheritdoc />
    void IMre2AnglePid.WriteMinimumIntegral(EAxis axis, float minimumIntegral) => ((IMrEDeviceController)_controller).WriteControlModeAnglePidMinimumIntegral(axis, minimumIntegral);

    /// <inheritdoc />
    float IMre2AnglePid.ReadMaximumIntegral(EAxis axis) => ((IMrEDeviceController)_controller).ReadControlModeAnglePidMaximumIntegral(axis);

    /// <inheritdoc />
    void IMre2AnglePid.WriteMaximumIntegral(EAxis axis, float maximumIntegral) => ((IMrEDeviceController)_controller).WriteControlModeAnglePidMaximumIntegral(axis, maximumIntegral);

    /// <inheritdoc />
    float IMre2AnglePid.ReadDesiredSetPoint(EAxis axis) => ((IMrEDeviceController)_controller).ReadControlModeAnglePidDesiredSetPoint(axis);

    /// <inheritdoc />
    float IMre2AnglePid.ReadProportionalGainQuadraticTermMultiplier(EAxis axis) => ((IMrEDeviceController)_controller).ReadControlModeAnglePidProportionalGainQuadraticTermMultiplier(axis);

    /// <inheritdoc />
    void IMre2AnglePid.WriteProportionalGainQuadraticTermMultiplier(EAxis axis, float aP) => ((IMrEDeviceController)_controller).WriteControlModeAnglePidProportionalGainQuadraticTermMultiplier(axis, aP);

    /// <inheritdoc />
    float IMre2AnglePid.ReadProportionalGainLinearTermMultiplier(EAxis axis) => ((IMrEDeviceController)_controller).ReadControlModeAnglePidProportionalGainLinearTermMultiplier(axis);

    /// <inheritdoc />
    void IMre2AnglePid.WriteProportionalGainLinearTermMultiplier(EAxis axis, float bP) => ((IMrEDeviceController)_controller).WriteControlModeAnglePidProportionalGainLinearTermMultiplier(axis, bP);

    /// <inheritdoc />
    float IMre2AnglePid.ReadProportionalGainConstantTerm(EAxis axis) => ((IMrEDeviceController)_controller).ReadControlModeAnglePidProportionalGainConstantTerm(axis);

    /// <inheritdoc />
    void IMre2AnglePid.WriteProportionalGainConstantTerm(EAxis axis, float cP) => ((IMrEDeviceController)_controller).WriteControlModeAnglePidProportionalGainConstantTerm(axis, cP);

    /// <inheritdoc />
    float IMre2AnglePid.ReadIntegralGainQuadraticTermMultiplier(EAxis axis) => ((IMrEDeviceController)_controller).ReadControlModeAnglePidIntegralGainQuadraticTermMultiplier(axis);

    /// <inheritdoc />
    void IMre2AnglePid.WriteIntegralGainQuadraticTermMultiplier(EAxis axis, float aI) => ((IMrEDeviceController)_controller).WriteControlModeAnglePidIntegralGainQuadraticTermMultiplier(axis, aI);

    /// <inheritdoc />
    float IMre2AnglePid.ReadIntegralGainLinearTermMultiplier(EAxis axis) => ((IMrEDeviceController)_controller).ReadControlModeAnglePidIntegralGainLinearTermMultiplier(axis);

    /// <inheritdoc />
    void IMre2AnglePid.WriteIntegralGainLinearTermMultiplier(EAxis axis, float bI) => ((IMrEDeviceController)_controller).WriteControlModeAnglePidIntegralGainLinearTermMultiplier(axis, bI);

    /// <inheritdoc />
    float IMre2AnglePid.ReadIntegralGainConstantTerm(EAxis axis) => ((IMrEDeviceController)_controller).ReadControlModeAnglePidIntegralGainConstantTerm(axis);

    /// <inheritdoc />
    void IMre2AnglePid.WriteIntegralGainConstantTerm(EAxis axis, float cI) => ((IMrEDeviceController)_controller).WriteControlModeAnglePidIntegralGainConstantTerm(axis, cI);

    /// <inheritdoc />
    float IMre2AnglePid.ReadDerivativeGainQuadraticTermMultiplier(EAxis axis) => ((IMrEDeviceController)_controller).ReadControlModeAnglePidDerivativeGainQuadraticTermMultiplier(axis);

    /// <inheritdoc />
    void IMre2AnglePid.WriteDerivativeGainQuadraticTermMultiplier(EAxis axis, float aD) => ((IMrEDeviceController)_controller).WriteControlModeAnglePidDerivativeGainQuadraticTermMultiplier(axis, aD);

    /// <inheritdoc />
    float IMre2AnglePid.ReadDerivativeGainLinearTermMultiplier(EAxis axis) => ((IMrEDeviceController)_controller).ReadControlModeAnglePidDerivativeGainLinearTermMultiplier(axis);

    /// <inheritdoc />
    void IMre2AnglePid.WriteDerivativeGainLinearTermMultiplier(EAxis axis, float bD) => ((IMrEDeviceController)_controller).WriteControlModeAnglePidDerivativeGainLinearTermMultiplier(axis, bD);

    /// <inheritdoc />
    float IMre2AnglePid.ReadDerivativeGainConstantTerm(EAxis axis) => ((IMrEDeviceController)_controller).ReadControlModeAnglePidDerivativeGainConstantTerm(axis);

    /// <inheritdoc />
    void IMre2AnglePid.WriteDerivativeGainConstantTerm(EAxis axis, float cD) => ((IMrEDeviceController)_controller).WriteControlModeAnglePidDerivativeGainConstantTerm(axis, cD);

    /// <inheritdoc />
    GainSchedulingVariable IMre2AnglePid.ReadGainSchedulingVariable(EAxis axis) => ((IMrEDeviceController)_controller).ReadControlModeAnglePidGainSchedulingVariable(axis);

    /// <inheritdoc />
    void IMre2AnglePid.WriteGainSchedulingVariable(EAxis axis, GainSchedulingVariable variable) => ((IMrEDeviceController)_controller).WriteControlModeAnglePidGainSchedulingVariable(axis, variable);

    /// <inheritdoc />
    bool IMre2AnglePid.ReadDerivativeTermFilterEnabled(EAxis axis) => ((IMrEDeviceController)_controller).ReadControlModeAnglePidDerivativeTermFilterEnabled(axis);

    /// <inheritdoc />
    void IMre2AnglePid.SwitchDerivativeTermFilter(EAxis axis, bool enabled) => ((IMrEDeviceController)_controller).SwitchControlModeAnglePidDerivativeTermFilter(axis, enabled);

    /// <inheritdoc />
    float IMre2AnglePid.ReadCutOffFrequency(EAxis axis) => ((IMrEDeviceController)_controller).ReadControlModeAnglePidCutOffFrequency(axis);

    /// <inheritdoc />
    void IMre2AnglePid.WriteCutOffFrequency(EAxis axis, float frequency) => ((IMrEDeviceController)_controller).WriteControlModeAnglePidCutOffFrequency(axis, frequency);

    #endregion

    #region MemoryManager

    /// <inheritdoc/>
    public void LockMirrorEepromWriting() => ((IMrEDeviceController)_controller).LockMirrorEepromWriting();

    /// <inheritdoc/>
    public void UnlockMirrorEepromWriting() => ((IMrEDeviceController)_controller).UnlockMirrorEepromWriting();

    /// <inheritdoc/>
    public void LockWriting() => ((IMrEDeviceController)_controller).LockBoardEepromWriting();

    /// <inheritdoc/>
    public void UnlockWriting() => ((IMrEDeviceController)_controller).UnlockBoardEepromWriting();

    /// <inheritdoc/>
    public int ReadStartupSnapshotNumber() => ((IMrEDeviceController)_controller).ReadStartupSnapshotNumber();

    /// <inheritdoc/>
    public void WriteStartupSnapshotNumber(int snapshotNumber) => ((IMrEDeviceController)_controller).WriteStartupSnapshotNumber(snapshotNumber);

    /// <inheritdoc/>
    public int ReadErrorSystemId() => ((IMrEDeviceController)_controller).ReadSnapshotManagerErrorSystemId();

    /// <inheritdoc/>
    public int ReadErrorRegisterId() => ((IMrEDeviceController)_controller).ReadSnapshotManagerErrorRegisterId();

    /// <inheritdoc/>
    public int ReadErrorValue() => ((IMrEDeviceController)_controller).ReadSnapshotManagerErrorValue();

    /// <inheritdoc/>
    public void ReparseMirrorEeprom() => ((IMrEDeviceController)_controller).ReparseMirrorEeprom();

    #endregion

    #region OfManager

    /// <summary>
    /// Despite the region name, these calls address the linear output stage's average-limit
    /// registers per axis.
    /// </summary>
    public float ReadAverageLimitPeriod(EAxis axis) => ((IMrEDeviceController)_controller).ReadLinearOutputStageAverageLimitPeriod(axis);

    public void WriteAverageLimitPeriod(EAxis axis, float value) => ((IMrEDeviceController)_controller).WriteLinearOutputStageAverageLimitPeriod(axis, value);

    /// <summary>
    /// Pairs with the average-limit period. Both values are per axis.
    /// </summary>
    public float ReadAverageLimitSum(EAxis axis) => ((IMrEDeviceController)_controller).ReadLinearOutputStageAverageLimitSum(axis);

    public void WriteAverageLimitSum(EAxis axis, float value) => ((IMrEDeviceController)_controller).WriteLinearOutputStageAverageLimitSum(axis, value);

    /// <summary>
    /// Per-axis cooldown period of the linear output stage.
    /// </summary>
    public float ReadCooldownPeriod(EAxis axis) => ((IMrEDeviceController)_controller).ReadLinearOutputStageCooldownPeriod(axis);

    public void WriteCooldownPeriod(EAxis axis, float value) => ((IMrEDeviceController)_controller).WriteLinearOutputStageCooldownPeriod(axis, value);

    /// <summary>
    /// Actual output of the optical feedback manager for the axis.
    /// </summary>
    public float ReadActualOutputOpticalFeedback(EAxis axis) => ((IMrEDeviceController)_controller).ReadOfManagerActualOutputOpticalFeedback(axis);

    public float ReadActualOutputAngle(EAxis axis) => ((IMrEDeviceController)_controller).ReadOfManagerActualOutputAngle(axis);

    /// <summary>
    /// Stability-criterion parameters are device-wide and take no axis.
    /// </summary>
    public float ReadStabilityCriterionPositionParameterA() => ((IMrEDeviceController)_controller).ReadOfManagerStabilityCriterionPositionParameterA();

    public float ReadStabilityCriterionPositionParameterB() => ((IMrEDeviceController)_controller).ReadOfManagerStabilityCriterionPositionParameterB();

    public float ReadStabilityCriterionVelocityParameterA() => ((IMrEDeviceController)_controller).ReadOfManagerStabilityCriterionVelocityParameterA();

    public float ReadStabilityCriterionVelocityParameterB() => ((IMrEDeviceController)_controller).ReadOfManagerStabilityCriterionVelocityParameterB();

    /// <summary>
    /// Raw and filtered reads exist for each of the four photodiodes, Pd0 to Pd3, and none of them
    /// take an axis.
    /// </summary>
    public float ReadRawPhotoDiodePd0() => ((IMrEDeviceController)_controller).ReadOfManagerRawPhotoDiodePd0();

    public float ReadRawPhotoDiodePd1() => ((IMrEDeviceController)_controller).ReadOfManagerRawPhotoDiodePd1();

    public float ReadRawPhotoDiodePd2() => ((IMrEDeviceController)_controller).ReadOfManagerRawPhotoDiodePd2();

    public float ReadRawPhotoDiodePd3() => ((IMrEDeviceController)_controller).ReadOfManagerRawPhotoDiodePd3();

    /// <summary>
    /// Filtered counterpart of the raw Pd0 read.
    /// </summary>
    public float ReadFilteredPhotoDiodePd0() => ((IMrEDeviceController)_controller).ReadOfManagerFilteredPhotoDiodePd0();

    public float ReadFilteredPhotoDiodePd1() => ((IMrEDeviceController)_controller).ReadOfManagerFilteredPhotoDiodePd1();

    public float ReadFilteredPhotoDiodePd2() => ((IMrEDeviceController)_controller).ReadOfManagerFilteredPhotoDiodePd2();

    public float ReadFilteredPhotoDiodePd3() => ((IMrEDeviceController)_controller).ReadOfManagerFilteredPhotoDiodePd3();
    
    #endregion
    
    /// <summary>
    /// Returns an `int`, although the matching write takes a `ushort` address, so values written
    /// are limited to 0 to 65535.
    /// </summary>
    public int ReadLoggedRegisterAddress(int registerNumber) => ((IMrEDeviceController)_controller).ReadLoggedRegisterAddress(registerNumber);

    /// <summary>
    /// The address is a `ushort`, so it is limited to 0 to 65535. `registerNumber` selects which
    /// logged slot is set.
    /// </summary>
    public void WriteLoggedRegisterAddress(int registerNumber, ushort registerAddress) => ((IMrEDeviceController)_controller).WriteLoggedRegisterAddress(registerNumber, registerAddress);

    public void StartLogger() => ((IMrEDeviceController)_controller).StartLogger();

    public void StopLogger() => ((IMrEDeviceController)_controller).StopLogger();

    public bool IsLoggerRunning() => ((IMrEDeviceController)_controller).IsLoggerRunning();

    public float ReadLoggerSamplingRate() => ((IMrEDeviceController)_controller).ReadLoggerSamplingRate();

    /// <summary>
    /// Keep the rate between the minimum and maximum sampling frequencies read below.
    /// </summary>
    public void WriteLoggerSamplingRate(float samplingRate) => ((IMrEDeviceController)_controller).WriteLoggerSamplingRate(samplingRate);

    public float ReadLoggerMinimumSamplingFrequency() => ((IMrEDeviceController)_controller).ReadLoggerMinimumSamplingFrequency();

    public float ReadLoggerMaximumSamplingFrequency() => ((IMrEDeviceController)_controller).ReadLoggerMaximumSamplingFrequency();

    /// <summary>
    /// Defaults read 5000 entries from index 0. The array length follows what the controller
    /// returns, so it may hold fewer entries than `count`.
    /// </summary>
    public float[] ReadLoggerRegisterLog(int registerNumber, int startIndex = 0, int count = 5000)
    {
        // The controller result is copied into a fresh array, so later controller reads do not
        // alter what the caller holds.
        var tmp = ((IMrEDeviceController)_controller).ReadLoggerRegisterLog(registerNumber, startIndex, count);
        var values = new float[tmp.Count];
        for (var i = 0; i < tmp.Count; i++)
        {
            values[i] = tmp[i];
        }

        return values;
    }
    
    /// <summary>
    /// Miscellaneous features below call `IMrE2DeviceController` members directly, without a cast.
    /// </summary>
    public float ReadMirrorLedIntensity() => _controller.ReadMiscellaneousFeaturesMirrorLedIntensity();

    public void WriteMirrorLedIntensity(float ledIntensity) => _controller.WriteMiscellaneousFeaturesMirrorLedIntensity(ledIntensity);

    public void SwitchProxyFpgaClock(bool enabled) => _controller.MiscellaneousFeaturesSwitchProxyFpgaClock(enabled);

    public void SwitchCpuBoardStatusLed(bool enabled) => _controller.MiscellaneousFeaturesSwitchCpuBoardStatusLed(enabled);

    /// <summary>
    /// Triggers a dump on the device. Nothing is returned to the caller.
    /// </summary>
    public void DumpFpgaMappedMemory() => _controller.MiscellaneousFeaturesDumpFpgaMappedMemory();

    public void DumpDeviceEepromMappedMemory() => _controller.MiscellaneousFeaturesDumpDeviceEepromMappedMemory();

    public int FpgaStatusRegister() => _controller.ReadMiscellaneousFeaturesFpgaStatusRegister();

    public void DumpBoardEepromMappedMemory() => _controller.MiscellaneousFeaturesDumpBoardEepromMappedMemory();

    public void SwitchProxyBoardStatusLed(bool enabled) => _controller.MiscellaneousFeaturesSwitchProxyBoardStatusLed(enabled);

    /// <summary>
    /// Resets the firmware. Calls issued afterwards depend on the device coming back, which
    /// `IsConnected` or `Reconnect` can check.
    /// </summary>
    public void ResetFirmware() => _controller.MiscellaneousFeaturesResetFirmware();

    /// <summary>
    /// Read and write sizes for device EEPROM dumps. Board EEPROM dumps have their own pair below.
    /// </summary>
    public int ReadDeviceEepromDumpSize() => _controller.ReadMiscellaneousFeaturesDeviceEepromDumpSize();

    public void WriteDeviceEepromDumpSize(int eepromDumpSize) => _controller.WriteMiscellaneousFeaturesDeviceEepromDumpSize(eepromDumpSize);

    public int ReadBoardEepromDumpSize() => _controller.ReadMiscellaneousFeaturesBoardEepromDumpSize();

    public void WriteBoardEepromDumpSize(int eepromDumpSize) => _controller.WriteMiscellaneousFeaturesBoardEepromDumpSize(eepromDumpSize);

    /// <summary>
    /// Vector adapter data is raw bytes. Address, index and size are set by their own writes before
    /// `WriteVector` or `ReadVector`.
    /// </summary>
    public byte[] ReadVectorData() => ((IMrEDeviceController)_controller).ReadVectorAdapterVectorData();

    public void WriteVectorData(byte[] vectorData) => ((IMrEDeviceController)_controller).WriteVectorAdapterVectorData(vectorData);

    public int ReadVectorAddress() => ((IMrEDeviceController)_controller).ReadVectorAdapterVectorAddress();

    public void WriteVectorAddress(int vectorAddress) => ((IMrEDeviceController)_controller).WriteVectorAddress(vectorAddress);

    public uint ReadVectorIndex() => ((IMrEDeviceController)_controller).ReadVectorAdapterVectorIndex();

    public void WriteVectorIndex(uint vectorIndex) => ((IMrEDeviceController)_controller).WriteVectorAdapterVectorIndex(vectorIndex);

    public uint ReadDataSize() => ((IMrEDeviceController)_controller).ReadVectorAdapterDataSize();

    public void WriteDataSize(uint dataSize) => ((IMrEDeviceController)_controller).WriteVectorAdapterDataSize(dataSize);

    /// <summary>
    /// Transfers using the address, index and size previously written.
    /// </summary>
    public void WriteVector() => ((IMrEDeviceController)_controller).VectorAdapterWriteVector();

    /// <summary>
    /// Fills the adapter buffer using the address, index and size previously written.
    /// `ReadVectorData` returns that buffer.
    /// </summary>
    public void ReadVector() => ((IMrEDeviceController)_controller).VectorAdapterReadVector();

    /// <summary>
    /// Check this after `WriteVector` or `ReadVector` to see whether the transfer was flagged as
    /// failed.
    /// </summary>
    public int ReadErrorFlag() => ((IMrEDeviceController)_controller).ReadVectorAdapterErrorFlag();
    
    /// <summary>
    /// There are two SPI read pointers, 0 and 1, each with its own address.
    /// </summary>
    public int ReadSpiReadPointer0Address() => ((IMrEDeviceController)_controller).ReadSpiReadPointer0Address();

    public void WriteSpiReadPointer0Address(int address) => ((IMrEDeviceController)_controller).WriteSpiReadPointer0Address(address);

    public int ReadSpiReadPointer1Address() => ((IMrEDeviceController)_controller).ReadSpiReadPointer1Address();

    public void WriteSpiReadPointer1Address(int address) => ((IMrEDeviceController)_controller).WriteSpiReadPointer1Address(address);

    /// <summary>
    /// A tick counter read through the SPI group; it is an unsigned 32-bit value.
    /// </summary>
    public uint ReadSystemTick() => ((IMrEDeviceController)_controller).ReadSpiSystemTick();

    /// <summary>
    /// There are two I2C read pointers, 0 and 1, each with its own address.
    /// </summary>
    public int ReadI2CReadPointer0Address() => ((IMrEDeviceController)_controller).ReadI2CReadPointer0Address();

    public void WriteI2CReadPointer0Address(int address) => ((IMrEDeviceController)_controller).WriteI2CReadPointer0Address(address);

    public int ReadI2CReadPointer1Address() => ((IMrEDeviceController)_controller).ReadI2CReadPointer1Address();

    public void WriteI2CReadPointer1Address(int address) => ((IMrEDeviceController)_controller).WriteI2CReadPointer1Address(address);

    /// <summary>
    /// The error response for I2C read pointer 0; the next member gives pointer 1.
    /// </summary>
    public uint ReaI2CErrorResponse0() => ((IMrEDeviceController)_controller).ReaI2CErrorResponse0();

    public uint ReaI2CErrorResponse1() => ((IMrEDeviceController)_controller).ReaI2CErrorResponse1();
    
}
