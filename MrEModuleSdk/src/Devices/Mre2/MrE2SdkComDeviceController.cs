/*
 * Presents an MR-E-2 board as one object that implements a long list of feature interfaces, where
 * each member forwards to a single wrapped device controller. Every facet property returns the
 * same instance, so any interface view a caller picks reads and writes through that one
 * controller. Connect wraps the given port number in a ComPort and hands it to the controller.
 * Some interfaces declare members with the same name. Explicit implementations send each
 * interface's call to its own register group, so the result can depend on which reference type the
 * caller holds.
 */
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
/// Apart from the controller field, the class keeps no state. Most members only forward their
/// arguments to one controller call. The exceptions are the channel mapping, the two array copies,
/// the trigger comparison and the two throwing mask members.
/// </summary>
public class MrE2SdkComDeviceController : IMrE2SdkComDeviceController, IStatus, IBoardEEPROM, IDeviceEEPROM, IMre2TemperatureManager, IOpticalFeedbackManager, ILogger, IMre2MiscellaneousFeatures, IMemoryManager, ISnapshotManager, IVectorAdapter, ISpi, II2C, IMre2SignalFlowManager, IMre2InputStage, IInputConditioningStage, IMre2ControlModeStage, IOutputStage, IStaticValue, IAnalogInput, ISignalGenerator, IMre2ArbitraryVector, IOpticalFeedbackPid, IMre2AnglePid, IOffsetAndScale, ILinearOutput
{
    /// <summary>
    /// This is the only device link the facade owns, created together with the facade.
    /// </summary>
    private readonly IMrE2DeviceController _controller = new MrE2DeviceController(null);

    /// <summary>
    /// Each facet property returns this instance rather than a separate object. Getting a facet is
    /// therefore free, and two facets taken from one instance share its controller.
    /// </summary>
    public IStatus Status => this;

    /// <summary>
    /// Typing this as IBoardEEPROM matters. Calls made through this property bind to the explicit
    /// IBoardEEPROM members and reach the board EEPROM, while GetBytes and SetBytes called on the
    /// class type reach the mirror EEPROM.
    /// </summary>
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

    /// <summary>
    /// The signal flow facet and all stage facets return this. A value written through one facet
    /// can be read back through any other facet that maps to the same controller call.
    /// </summary>
    public IMre2SignalFlowManager SignalFlowManager => this;
    /// <summary>
    /// Through InputStage, ReadActiveSystem binds to the public input-stage read. Through
    /// ControlModeStage, the same name binds to the explicit IMre2ControlModeStage member, which
    /// reads the control-mode system instead.
    /// </summary>
    public IMre2InputStage InputStage => this;
    public IInputConditioningStage InputConditioningStage => this;
    public IMre2ControlModeStage ControlModeStage => this;
    public IOutputStage OutputStage => this;
    /// <summary>
    /// StaticValue exposes the channel-based ReadCurrent and WriteCurrent. ToAxis converts the
    /// channel, and the call then goes to the axis-based public members.
    /// </summary>
    public IStaticValue StaticValue => this;
    public IAnalogInput AnalogInput => this;
    /// <summary>
    /// Through this property, ReadOffset, WriteOffset, ReadCycles, WriteCycles, SwitchRunning,
    /// IsRunning, the unit type pair and ReadExternalTrigger bind to the explicit ISignalGenerator
    /// members and reach signal generator calls. The public ReadOffset, WriteOffset, ReadCycles and
    /// WriteCycles on the class type reach input-conditioning or arbitrary-vector calls instead.
    /// </summary>
    public ISignalGenerator SignalGenerator => this;
    /// <summary>
    /// Through this property, IsRunning, the unit type pair, the external trigger pair and the
    /// vector values bind to the explicit IMre2ArbitraryVector members. ReadExternalTrigger here
    /// returns the full EExternalTriggerType, not the bool that the public member returns.
    /// </summary>
    public IMre2ArbitraryVector ArbitraryVector => this;
    /// <summary>
    /// OpticalFeedbackPid and AnglePid declare the same member names, and both are implemented only
    /// explicitly. Their settings are reachable only through these two properties or a cast. The
    /// first reaches the controller's ControlModeOfPid calls and the second its ControlModeAnglePid
    /// calls.
    /// </summary>
    public IOpticalFeedbackPid OpticalFeedbackPid => this;
    public IMre2AnglePid AnglePid => this;
    /// <summary>
    /// Through OffsetAndScale, ReadOffset and WriteOffset bind to the public input-conditioning
    /// members, not to the signal generator offset.
    /// </summary>
    public IOffsetAndScale OffsetAndScale => this;
    public ILinearOutput LinearOutput => this;

    //---< IMrE2DeviceController >---------------------------------------------

    #region IMrE2DeviceController

    /// <inheritdoc />
    public bool Connect(int port) => _controller.Connect(new ComPort(port));

    /// <inheritdoc />
    public void Disconnect(bool cleanUp) => _controller.Disconnect(cleanUp);

    /// <inheritdoc />
    public bool GoToDfuMode() => _controller.GoToDfuMode();

    /// <inheritdoc />
    public bool ChangeModeToPro() => _controller.ChangeModeToPro();

    /// <inheritdoc />
    public bool ChangeModeToSimple() => _controller.ChangeModeToSimple();

    /// <inheritdoc />
    public bool IsConnected() => _controller.IsConnected();

    /// <inheritdoc />
    public bool Reconnect() => _controller.Reconnect();

    /// <inheritdoc />
    public string GetElectronicSerialNumber() => _controller.GetElectronicSerialNumber();

    /// <inheritdoc />
    public string GetProductSerialNumber() => _controller.GetProductSerialNumber();

    /// <inheritdoc />
    public void SetMultipleMrE2Values(params KeyValuePair<EmrE2Registers, ValueType>[] registerValuePairs)
    {
        // The params array goes to the controller as the same array, with no filtering of
        // duplicates. A call with no arguments passes an empty array, not null.
        _controller.SetMultipleMrE2Registers(registerValuePairs);
    }

    /// <inheritdoc />
    public List<KeyValuePair<EmrE2Registers, ValueType>> GetMultipleMrE2Values(params EmrE2Registers[] registerIds)
    {
        // The controller's list is returned as is. The facade makes no copy and does not check the
        // result against the requested registerIds.
        return _controller.GetMultipleMrE2Registers(registerIds);
    }

    #endregion

    //---< IBoardEEPROM >---------------------------------------------

    #region IBoardEEPROM

    /// <inheritdoc/>
    public byte[] GetBytes(int index, int length) => _controller.GetMirrorEepromBytes(index, length);

    /// <inheritdoc/>
    public void SetBytes(int index, byte[] bytes) => _controller.SetMirrorEepromBytes(index, bytes);

    /// <summary>
    /// Only a call through an IBoardEEPROM reference, such as BoardEeprom, lands here and reads
    /// board EEPROM bytes. The public GetBytes with the same signature reads mirror EEPROM bytes.
    /// Both take a start index and a byte count, and any range check is left to the controller.
    /// </summary>
    byte[] IBoardEEPROM.GetBytes(int index, int length) => _controller.GetBoardEepromBytes(index, length);

    /// <summary>
    /// Board EEPROM counterpart of the public SetBytes, which writes the mirror EEPROM. Both pass
    /// the index and the caller's array straight through without copying.
    /// </summary>
    void IBoardEEPROM.SetBytes(int index, byte[] bytes) => _controller.SetBoardEepromBytes(index, bytes);

    /// <summary>
    /// The MR-E-2 has no device detect channel mask.
    /// </summary>
    int IBoardEEPROM.GetDeviceDetectChannelMask() => throw new NotSupportedException("The MR-E-2 has no device detect channel mask.");

    /// <summary>
    /// Like the getter, this throws NotSupportedException on every call, whatever mask is passed.
    /// Generic code that sets a detect mask has to catch the exception or skip the call for this
    /// board.
    /// </summary>
    void IBoardEEPROM.SetDeviceDetectChannelMask(int detectMask) => throw new NotSupportedException("The MR-E-2 has no device detect channel mask.");

    #endregion

    //---< IDeviceEEPROM >---------------------------------------------
    
    #region IDeviceEEPROM

    #endregion

    #region Status

    /// <inheritdoc/>
    public void ResetErrorFlags() => _controller.ResetErrorFlags();

    /// <inheritdoc/>
    public int GetBoardFirmwareId() => _controller.GetBoardFirmwareId();

    /// <inheritdoc/>
    public int GetBoardFirmwareBranch() => _controller.GetBoardFirmwareBranch();

    /// <inheritdoc/>
    public char GetBoardFirmwareType() => _controller.GetBoardFirmwareType();

    /// <inheritdoc/>
    public int GetBoardFirmwareMajorVersion() => _controller.GetBoardFirmwareMajorVersion();

    /// <inheritdoc/>
    public int GetBoardFirmwareMinorVersion() => _controller.GetBoardFirmwareMinorVersion();

    /// <inheritdoc/>
    public int GetBoardFirmwareRevisionVersion() => _controller.GetBoardFirmwareRevisionVersion();

    /// <inheritdoc/>
    public int GetBoardFirmwareBuildVersion() => _controller.GetBoardFirmwareBuildVersion();

    /// <inheritdoc/>
    public string GetFirmwareSerialNumber() => _controller.GetFirmwareSerialNumber();

    /// <inheritdoc/>
    public string GetGitHeadSha1() => _controller.GetGitHeadSha1();

    /// <inheritdoc/>
    public IDeviceErrorState[] GetDeviceStatus() => _controller.GetDeviceErrorsAndWarnings();
    
    /// <summary>
    /// This getter and the part configuration, current and temperature calibration getters after it
    /// return ints straight from the controller. The facade does no unit conversion or scaling.
    /// </summary>
    public int GetEepromVersion() => _controller.GetEepromVersion();
    
    public int GetEepromSubVersion() => _controller.GetEepromSubVersion();
    
    public int GetPartConfiguration() => _controller.GetPartConfiguration();
    
    public int GetPartConfigurationVersion() => _controller.GetPartConfigurationVersion();
    
    /// <summary>
    /// Positive and negative maximum currents are read as two separate ints. The facade neither
    /// relates them nor checks their signs.
    /// </summary>
    public int GetMaxPositiveCurrent() => _controller.GetMaxPositiveCurrent();
    
    public int GetMaxNegativeCurrent() => _controller.GetMaxNegativeCurrent();
    
    /// <summary>
    /// The two offset and gradient pairs, A and B, are read independently. Combining them into a
    /// temperature is left to the caller or the controller.
    /// </summary>
    public int GetTemperatureOffsetA() => _controller.GetTemperatureOffsetA();

    public int GetTemperatureGradientA() => _controller.GetTemperatureGradientA();

    public int GetTemperatureOffsetB() => _controller.GetTemperatureOffsetB();

    public int GetTemperatureGradientB() => _controller.GetTemperatureGradientB();

    #endregion
    
    #region SignalFlowManager

    /// <summary>
    /// Static input writes for current, optical feedback and angle each go to their own controller
    /// call for one axis. ReadActiveStaticInputType returns the EUnitType that the controller
    /// reports for this input.
    /// </summary>
    public void WriteCurrent(EAxis axis, float value) => _controller.WriteInputSignalCurrent(axis, value);

    public void WriteOpticalFeedback(EAxis axis, float value) => _controller.WriteInputSignalOpticalFeedback(axis, value);

    /// <summary>
    /// Reads the active type of the static input. ReadActiveInputType asks the analog-input part
    /// instead; both return EUnitType, but from different controller calls.
    /// </summary>
    public EUnitType ReadActiveStaticInputType(EAxis axis) => _controller.ReadInputSignalActiveStaticInputType(axis);

    public void WriteAngle(EAxis axis, float value) => _controller.WriteInputSignalAngle(axis, value);    

    /// <summary>
    /// The array is handed to the controller unchanged. The matching read copies the controller's
    /// collection into a fresh float array.
    /// </summary>
    void IMre2ArbitraryVector.WriteVectorValues(EAxis axis, float[] values) => _controller.WriteArbitraryVectorValues(axis, values);

    /// <summary>
    /// Returns the raw ADC reading as a ushort, so the value lies between 0 and 65535. No scaling
    /// is applied here.
    /// </summary>
    public ushort ReadAdcRawValue(EAxis axis) => _controller.ReadInputSignalAnalogInputAdcRawValue(axis);

    public EUnitType ReadActiveInputType(EAxis axis) => _controller.ReadInputSignalAnalogInputActiveInputType(axis);

    /// <summary>
    /// Serves callers that address by axis. The explicit IStaticValue overload takes a channel,
    /// maps it and ends up in this same method.
    /// </summary>
    public float ReadCurrent(EAxis axis) => _controller.ReadInputSignalCurrent(axis);

    /// <summary>
    /// The MR-E-2 has one channel per axis: Channel0 is X and Channel1 is Y.
    /// </summary>
    float IStaticValue.ReadCurrent(EChannel channel) => ReadCurrent(ToAxis(channel));

    /// <summary>
    /// Mirrors the channel read: Channel1 becomes EAxis.Y and the value goes to the public
    /// WriteCurrent, so channel and axis writes reach the same controller call. Any other channel
    /// throws before the controller is touched.
    /// </summary>
    void IStaticValue.WriteCurrent(EChannel channel, float value) => WriteCurrent(ToAxis(channel), value);

    /// <summary>
    /// Maps the two supported channels to axes with a switch expression; for example,
    /// EChannel.Channel0 yields EAxis.X. Every other value, including ints cast to EChannel, hits
    /// the discard arm and throws ArgumentOutOfRangeException naming the channel parameter.
    /// </summary>
    private static EAxis ToAxis(EChannel channel) => channel switch
    {
        EChannel.Channel0 => EAxis.X,
        EChannel.Channel1 => EAxis.Y,
        _ => throw new ArgumentOutOfRangeException(nameof(channel), "The MR-E-2 has channels 0 and 1 only.")
    };

    /// <summary>
    /// Returns the axis's input-signal angle as a float. It pairs with WriteAngle, and the optical
    /// feedback read below pairs with WriteOpticalFeedback in the same way.
    /// </summary>
    public float ReadAngle(EAxis axis) => _controller.ReadInputSignalAngle(axis);

    public float ReadOpticalFeedback(EAxis axis) => _controller.ReadInputSignalOpticalFeedback(axis);

    /// <summary>
    /// Amplitude and frequency have only public members. They behave the same through the class
    /// type or the SignalGenerator facet; offset and cycles are the names that split.
    /// </summary>
    public float ReadAmplitude(EAxis axis) => _controller.ReadInputSignalSignalGeneratorAmplitude(axis);

    public float ReadFrequency(EAxis axis) => _controller.ReadInputSignalSignalGeneratorFrequency(axis);

    /// <summary>
    /// Explicit implementation, reached only through an `ISignalGenerator` reference such as the
    /// `SignalGenerator` property. It reads the signal generator offset. The public `ReadOffset`
    /// further down reads the input-conditioning offset and serves `IOffsetAndScale`.
    /// </summary>
    float ISignalGenerator.ReadOffset(EAxis axis) => _controller.ReadInputSignalSignalGeneratorOffset(axis);

    /// <summary>
    /// Phase delay and shape are public only and read the signal generator of the given axis, so no
    /// facet choice changes their target.
    /// </summary>
    public float ReadPhaseDelay(EAxis axis) => _controller.ReadInputSignalSignalGeneratorPhaseDelay(axis);

    public EWaveformShape ReadShape(EAxis axis) => _controller.ReadInputSignalSignalGeneratorShape(axis);

    /// <summary>
    /// Starts or stops the signal generator for one axis and is reachable only through an
    /// ISignalGenerator reference. The arbitrary vector has its own switch, SwitchArbitraryVector.
    /// </summary>
    void ISignalGenerator.SwitchRunning(EAxis axis, bool enable) => _controller.WriteInputSignalSignalGeneratorRunning(axis, enable);

    /// <summary>
    /// Reads the arbitrary vector's running state. ISignalGenerator has its own explicit IsRunning
    /// that reads the signal generator, so the answer depends on the reference type used.
    /// </summary>
    bool IMre2ArbitraryVector.IsRunning(EAxis axis) => _controller.ReadInputSignalArbitraryVectorRunning(axis);

    public void WriteShape(EAxis axis, EWaveformShape shape) => _controller.WriteInputSignalSignalGeneratorShape(axis, shape);

    public void WriteAmplitude(EAxis axis, float value) => _controller.WriteInputSignalSignalGeneratorAmplitude(axis, value);

    public void WriteFrequency(EAxis axis, float value) => _controller.WriteInputSignalSignalGeneratorFrequency(axis, value);

    /// <summary>
    /// Same split as the read. Through `ISignalGenerator` this writes the signal generator offset,
    /// while the public `WriteOffset` writes the input-conditioning offset.
    /// </summary>
    void ISignalGenerator.WriteOffset(EAxis axis, float offset) => _controller.WriteInputSignalSignalGeneratorOffset(axis, offset);

    public void WritePhaseDelay(EAxis axis, float phaseDelay) => _controller.WriteInputSignalSignalGeneratorPhaseDelay(axis, phaseDelay);

    /// <summary>
    /// Explicit `ISignalGenerator` cycle read. The public `ReadCycles` reads the arbitrary-vector
    /// cycles instead.
    /// </summary>
    int ISignalGenerator.ReadCycles(EAxis axis) => _controller.ReadInputSignalSignalGeneratorCycles(axis);

    /// <summary>
    /// Signal generator cycles; the public `WriteCycles` sets the arbitrary-vector cycles.
    /// </summary>
    void ISignalGenerator.WriteCycles(EAxis axis, int cycles) => _controller.WriteInputSignalSignalGeneratorCycles(axis, cycles);

    /// <summary>
    /// Reduces the arbitrary-vector trigger setting to a bool. It is true only when the controller
    /// reports EExternalTriggerType.RisingFallingEdge and false for every other value. The explicit
    /// IMre2ArbitraryVector overload returns the value itself.
    /// </summary>
    public bool ReadExternalTrigger(EAxis axis) => _controller.ReadInputSignalArbitraryVectorExternalTrigger(axis) == EExternalTriggerType.RisingFallingEdge;

    /// <summary>
    /// Duty cycle is a public float pair on the signal generator, and no range check is made here.
    /// </summary>
    public float ReadDutyCycles(EAxis axis) => _controller.ReadInputSignalSignalGeneratorDutyCycles(axis);

    public void WriteDutyCycles(EAxis axis, float dutyCycles) => _controller.WriteInputSignalSignalGeneratorDutyCycles(axis, dutyCycles);

    /// <summary>
    /// This explicit pair reads and writes the arbitrary-vector trigger as the enum itself. The
    /// public WriteExternalTrigger on the class type writes the signal generator trigger, so an
    /// arbitrary-vector trigger write must go through an IMre2ArbitraryVector reference.
    /// </summary>
    EExternalTriggerType IMre2ArbitraryVector.ReadExternalTrigger(EAxis axis) => _controller.ReadInputSignalArbitraryVectorExternalTrigger(axis);
    void IMre2ArbitraryVector.WriteExternalTrigger(EAxis axis, EExternalTriggerType trigger) => _controller.WriteInputSignalArbitraryVectorExternalTrigger(axis, trigger);

    /// <summary>
    /// Writes the signal generator unit. It is explicit so that it does not clash with the
    /// arbitrary-vector unit members of the same name.
    /// </summary>
    void ISignalGenerator.WriteUnitType(EAxis axis, EUnitType unit) => _controller.WriteInputSignalSignalGeneratorUnit(axis, unit);

    /// <summary>
    /// Builds a new float array the same length as the controller's collection and fills it element
    /// by element. Every call returns a fresh array that the caller owns.
    /// </summary>
    float[] IMre2ArbitraryVector.ReadVectorValues(EAxis axis)
    {
        var vectorValues = _controller.ReadArbitraryVectorValues(axis);
        var values = new float[vectorValues.Count];
        // Each element is assigned to a float slot, so the controller's element type must convert
        // implicitly to float. For the values 0.5, 1 and 1.5 the result is a three-element array
        // in the same order; an empty collection gives an empty array.
        for (var i = 0; i < vectorValues.Count; i++)
        {
            values[i] = vectorValues[i];
        }

        return values;
    }
    
    /// <summary>
    /// Reads the signal generator unit; the arbitrary vector has its own explicit unit read.
    /// </summary>
    EUnitType ISignalGenerator.ReadUnitType(EAxis axis) => _controller.ReadInputSignalSignalGeneratorUnit(axis);

    /// <summary>
    /// Writes the input-conditioning offset. This is distinct from `ISignalGenerator.WriteOffset`,
    /// which targets the signal generator.
    /// </summary>
    public void WriteOffset(EAxis axis,  float offset) => _controller.WriteInputConditioningOffsetAndScaleOffset(axis, offset);

    /// <summary>
    /// Scale pairs with the input-conditioning offset. Both are per-axis floats that are read and
    /// written without checks.
    /// </summary>
    public void WriteScale(EAxis axis, float scale) => _controller.WriteInputConditioningOffsetAndScaleScale(axis, scale);

    public float ReadOffset(EAxis axis) => _controller.ReadInputConditioningOffsetAndScaleOffset(axis);

    public float ReadScale(EAxis axis) => _controller.ReadInputConditioningOffsetAndScaleScale(axis);

    /// <summary>
    /// The input-stage overload takes the axis first, while the control-mode overload takes the
    /// system first. Overload resolution picks by argument types, so a call with an input-stage
    /// system always lands here.
    /// </summary>
    public void ChangeActiveSystem(EAxis axis, EmrEInputStageSystems inputStageSystem) => _controller.ChangeActiveInputStageSystem(axis, inputStageSystem);

    /// <summary>
    /// Public read of the input-stage system. The same name through IMre2ControlModeStage returns
    /// the control-mode system instead.
    /// </summary>
    public EmrEInputStageSystems ReadActiveSystem(EAxis axis) => _controller.ReadActiveInputStageSystem(axis);

    EMrEControlModeSystems IMre2ControlModeStage.ReadActiveSystem(EAxis axis) => _controller.ReadActiveControlModeStageSystem(axis);

    /// <summary>
    /// Switches the control-mode system for one axis. Note the argument order: system first, then
    /// axis.
    /// </summary>
    public void ChangeActiveSystem(EMrEControlModeSystems mrE2ControlModeSystem, EAxis axis) => _controller.ChangeActiveControlModeStageSystem(mrE2ControlModeSystem, axis);

    /// <summary>
    /// Writes a whole signal generator setup for one axis from one DTO in a single controller call,
    /// with the DTO first and the axis second. ReadSignalGeneratorValues returns the same DTO type.
    /// </summary>
    public void WriteSignalGeneratorValues(SignalGeneratorValuesDto singleAxis, EAxis axis) => _controller.WriteInputSignalSignalGenerator(singleAxis, axis);

    public SignalGeneratorValuesDto ReadSignalGeneratorValues(EAxis axis) => _controller.ReadInputSignalSignalGenerator(axis);

    /// <summary>
    /// Starts or stops the arbitrary vector for one axis. The signal generator uses
    /// ISignalGenerator.SwitchRunning instead.
    /// </summary>
    void IMre2ArbitraryVector.SwitchArbitraryVector(EAxis axis, bool running) => _controller.WriteInputSignalArbitraryVectorRunning(axis, running);




    /// <summary>
    /// Reads and writes the arbitrary-vector sample rate. The minimum and maximum rates are read
    /// separately, and the write does not clamp against them here.
    /// </summary>
    public float ReadSampleRate(EAxis axis) => _controller.ReadInputSignalArbitraryVectorSampleRate(axis);

    public void WriteSampleRate(EAxis axis, float value) => _controller.WriteInputSignalArbitraryVectorSampleRate(axis, value);

    public float ReadMinimumSamplingRate(EAxis axis) => _controller.ReadInputSignalArbitraryVectorMinimumSamplingRate(axis);

    public float ReadMaximumSamplingRate(EAxis axis) => _controller.ReadInputSignalArbitraryVectorMaximumSamplingRate(axis);

    /// <summary>
    /// Arbitrary-vector cycles, serving `IMre2ArbitraryVector`. The explicit `ISignalGenerator.ReadCycles`
    /// hits the signal generator cycle register.
    /// </summary>
    public int ReadCycles(EAxis axis) => _controller.ReadInputSignalArbitraryVectorCycles(axis);

    /// <summary>
    /// Public cycle write for the arbitrary vector. ISignalGenerator.WriteCycles writes the signal
    /// generator cycles instead.
    /// </summary>
    public void WriteCycles(EAxis axis, int cycles) => _controller.WriteInputSignalArbitraryVectorCycles(axis, cycles);

    /// <summary>
    /// Reads the signal generator trigger as the enum. The public write just below targets the same
    /// signal generator trigger.
    /// </summary>
    EExternalTriggerType ISignalGenerator.ReadExternalTrigger(EAxis axis) => _controller.ReadInputSignalSignalGeneratorExternalTrigger(axis);
    public void WriteExternalTrigger(EAxis axis, EExternalTriggerType trigger) => _controller.WriteInputSignalSignalGeneratorExternalTrigger(axis, trigger);


    /// <summary>
    /// Reads the signal generator running state. It is explicit to keep it apart from
    /// IMre2ArbitraryVector.IsRunning.
    /// </summary>
    bool ISignalGenerator.IsRunning(EAxis axis) => _controller.ReadInputSignalSignalGeneratorRunning(axis);

    /// <summary>
    /// Arbitrary-vector unit pair, the counterpart of the explicit ISignalGenerator unit members.
    /// </summary>
    void IMre2ArbitraryVector.WriteUnitType(EAxis axis, EUnitType unit) => _controller.WriteInputSignalArbitraryVectorUnit(axis, unit);

    EUnitType IMre2ArbitraryVector.ReadUnitType(EAxis axis) => _controller.ReadInputSignalArbitraryVectorUnit(axis);

    /// <inheritdoc/>
    public void SaveMemoryPersistence() => _controller.SaveMemoryPersistence();


    /// <summary>
    /// Current limit, channel number and actual current all come from the controller's linear
    /// output stage calls for the given axis.
    /// </summary>
    public float ReadCurrentLimit(EAxis axis) => _controller.ReadLinearOutputStageCurrentLimit(axis);

    public void WriteCurrentLimit(EAxis axis, float value) => _controller.WriteLinearOutputStageCurrentLimit(axis, value);

    /// <summary>
    /// Returns the controller's channel number for the axis. ToAxis is a separate fixed mapping and
    /// does not consult this value.
    /// </summary>
    public int ReadChannelNumber(EAxis axis) => _controller.ReadLinearOutputStageChannelNumber(axis);

    public float ReadActualCurrent(EAxis axis) => _controller.ReadLinearOutputStageActualCurrent(axis);

    #endregion

    #region TemperatureManager

    /// <summary>
    /// Board temperature members go to the controller's electronic temperature calls, and device
    /// members go to the device temperature calls. Thresholds are passed as ints.
    /// </summary>
    public void WriteBoardTemperatureThreshold(int temperatureThreshold) => _controller.WriteTemperatureElectronicThreshold(temperatureThreshold);

    public int ReadBoardTemperatureThreshold() => _controller.ReadTemperatureElectronicThreshold();

    public void WriteDeviceTemperatureThreshold(int temperatureThreshold) => _controller.WriteTemperatureDeviceThreshold(temperatureThreshold);

    public int ReadDeviceTemperatureThreshold() => _controller.ReadTemperatureDeviceThreshold();

    /// <summary>
    /// Both temperature readings come back as ints with no conversion in the facade.
    /// </summary>
    public int ReadBoardTemperature() => _controller.ReadTemperatureElectronic();

    public int ReadDeviceTemperature() => _controller.ReadTemperatureDevice();

    #endregion

    #region SnapshotManager

    /// <inheritdoc/>
    public void LoadSnapshot(int snapshotNumber) => _controller.LoadSnapshot(snapshotNumber);

    /// <inheritdoc/>
    public void SaveSnapshot(int snapshotNumber) => _controller.SaveSnapshot(snapshotNumber);

    /// <inheritdoc/>
    public int ReadNumberOfAvailableSnapshots() => _controller.ReadNumberOfAvailableSnapshots();

    /// <inheritdoc/>
    bool IOpticalFeedbackPid.IsGainScheduling(EAxis axis) => _controller.ReadControlModeOfPidGainScheduling(axis);

    /// <inheritdoc/>
    void IOpticalFeedbackPid.SwitchGainScheduling(EAxis axis, bool enabled) => _controller.SwitchControlModeOfPidGainScheduling(axis, enabled);

    /// <inheritdoc/>
    float IOpticalFeedbackPid.ReadPGain(EAxis axis) => _controller.ReadControlModeOfPidPGain(axis);

    /// <inheritdoc/>
    void IOpticalFeedbackPid.WritePGain(EAxis axis, float pGain) => _controller.WriteControlModeOfPidPGain(axis, pGain);

    /// <inheritdoc/>
    float IOpticalFeedbackPid.ReadIGain(EAxis axis) => _controller.ReadControlModeOfPidIGain(axis);

    /// <inheritdoc/>
    void IOpticalFeedbackPid.WriteIGain(EAxis axis, float iGain) => _controller.WriteControlModeOfPidIGain(axis, iGain);

    /// <inheritdoc/>
    float IOpticalFeedbackPid.ReadDGain(EAxis axis) => _controller.ReadControlModeOfPidDGain(axis);

    /// <inheritdoc/>
    void IOpticalFeedbackPid.WriteDGain(EAxis axis, float dGain) => _controller.WriteControlModeOfPidDGain(axis, dGain);

    /// <inheritdoc/>
    float IOpticalFeedbackPid.ReadMinimumOutput(EAxis axis) => _controller.ReadControlModeOfPidMinimumOutput(axis);

    /// <inheritdoc/>
    void IOpticalFeedbackPid.WriteMinimumOutput(EAxis axis, float minimumOutput) => _controller.WriteControlModeOfPidMinimumOutput(axis, minimumOutput);

    /// <inheritdoc/>
    float IOpticalFeedbackPid.ReadMaximumOutput(EAxis axis) => _controller.ReadControlModeOfPidMaximumOutput(axis);

    /// <inheritdoc/>
    void IOpticalFeedbackPid.WriteMaximumOutput(EAxis axis, float maximumOutput) => _controller.WriteControlModeOfPidMaximumOutput(axis, maximumOutput);

    /// <inheritdoc/>
    float IOpticalFeedbackPid.ReadMinimumIntegral(EAxis axis) => _controller.ReadControlModeOfPidMinimumIntegral(axis);

    /// <inheritdoc/>
    void IOpticalFeedbackPid.WriteMinimumIntegral(EAxis axis, float minimumIntegral) => _controller.WriteControlModeOfPidMinimumIntegral(axis, minimumIntegral);

    /// <inheritdoc/>
    float IOpticalFeedbackPid.ReadMaximumIntegral(EAxis axis) => _controller.ReadControlModeOfPidMaximumIntegral(axis);

    /// <inheritdoc/>
    void IOpticalFeedbackPid.WriteMaximumIntegral(EAxis axis, float maximumIntegral) => _controller.WriteControlModeOfPidMaximumIntegral(axis, maximumIntegral);

    /// <summary>
    /// The class offers only a read of the desired set point on this facet; the value comes from
    /// the controller.
    /// </summary>
    float IOpticalFeedbackPid.ReadDesiredSetPoint(EAxis axis) => _controller.ReadControlModeOfPidDesiredSetPoint(axis);

    /// <inheritdoc/>
    float IOpticalFeedbackPid.ReadProportionalGainQuadraticTermMultiplier(EAxis axis) => _controller.ReadControlModeOfPidProportionalGainQuadraticTermMultiplier(axis);

    /// <inheritdoc/>
    void IOpticalFeedbackPid.WriteProportionalGainQuadraticTermMultiplier(EAxis axis, float aP) => _controller.WriteControlModeOfPidProportionalGainQuadraticTermMultiplier(axis, aP);

    /// <inheritdoc/>
    float IOpticalFeedbackPid.ReadProportionalGainLinearTermMultiplier(EAxis axis) => _controller.ReadControlModeOfPidProportionalGainLinearTermMultiplier(axis);

    /// <inheritdoc/>
    void IOpticalFeedbackPid.WriteProportionalGainLinearTermMultiplier(EAxis axis, float bP) => _controller.WriteControlModeOfPidProportionalGainLinearTermMultiplier(axis, bP);

    /// <inheritdoc/>
    float IOpticalFeedbackPid.ReadProportionalGainConstantTerm(EAxis axis) => _controller.ReadControlModeOfPidProportionalGainConstantTerm(axis);

    /// <inheritdoc/>
    void IOpticalFeedbackPid.WriteProportionalGainConstantTerm(EAxis axis, float cP) => _controller.WriteControlModeOfPidProportionalGainConstantTerm(axis, cP);

    /// <inheritdoc/>
    float IOpticalFeedbackPid.ReadIntegralGainQuadraticTermMultiplier(EAxis axis) => _controller.ReadControlModeOfPidIntegralGainQuadraticTermMultiplier(axis);

    /// <inheritdoc/>
    void IOpticalFeedbackPid.WriteIntegralGainQuadraticTermMultiplier(EAxis axis, float aI) => _controller.WriteControlModeOfPidIntegralGainQuadraticTermMultiplier(axis, aI);

    /// <inheritdoc/>
    float IOpticalFeedbackPid.ReadIntegralGainLinearTermMultiplier(EAxis axis) => _controller.ReadControlModeOfPidIntegralGainLinearTermMultiplier(axis);

    /// <inheritdoc/>
    void IOpticalFeedbackPid.WriteIntegralGainLinearTermMultiplier(EAxis axis, float bI) => _controller.WriteControlModeOfPidIntegralGainLinearTermMultiplier(axis, bI);

    /// <inheritdoc/>
    float IOpticalFeedbackPid.ReadIntegralGainConstantTerm(EAxis axis) => _controller.ReadControlModeOfPidIntegralGainConstantTerm(axis);

    /// <inheritdoc/>
    void IOpticalFeedbackPid.WriteIntegralGainConstantTerm(EAxis axis, float cI) => _controller.WriteControlModeOfPidIntegralGainConstantTerm(axis, cI);

    /// <inheritdoc/>
    float IOpticalFeedbackPid.ReadDerivativeGainQuadraticTermMultiplier(EAxis axis) => _controller.ReadControlModeOfPidDerivativeGainQuadraticTermMultiplier(axis);

    /// <inheritdoc/>
    void IOpticalFeedbackPid.WriteDerivativeGainQuadraticTermMultiplier(EAxis axis, float aD) => _controller.WriteControlModeOfPidDerivativeGainQuadraticTermMultiplier(axis, aD);

    /// <inheritdoc/>
    float IOpticalFeedbackPid.ReadDerivativeGainLinearTermMultiplier(EAxis axis) => _controller.ReadControlModeOfPidDerivativeGainLinearTermMultiplier(axis);

    /// <inheritdoc/>
    void IOpticalFeedbackPid.WriteDerivativeGainLinearTermMultiplier(EAxis axis, float bD) => _controller.WriteControlModeOfPidDerivativeGainLinearTermMultiplier(axis, bD);

    /// <inheritdoc/>
    float IOpticalFeedbackPid.ReadDerivativeGainConstantTerm(EAxis axis) => _controller.ReadControlModeOfPidDerivativeGainConstantTerm(axis);

    /// <inheritdoc/>
    void IOpticalFeedbackPid.WriteDerivativeGainConstantTerm(EAxis axis, float cD) => _controller.WriteControlModeOfPidDerivativeGainConstantTerm(axis, cD);

    /// <inheritdoc/>
    GainSchedulingVariable IOpticalFeedbackPid.ReadGainSchedulingVariable(EAxis axis) => _controller.ReadControlModeOfPidGainSchedulingVariable(axis);

    /// <inheritdoc/>
    void IOpticalFeedbackPid.WriteGainSchedulingVariable(EAxis axis, GainSchedulingVariable variable) => _controller.WriteControlModeOfPidGainSchedulingVariable(axis, variable);

    /// <inheritdoc/>
    bool IOpticalFeedbackPid.ReadDerivativeTermFilterEnabled(EAxis axis) => _controller.ReadControlModeOfPidDerivativeTermFilterEnabled(axis);

    /// <inheritdoc/>
    void IOpticalFeedbackPid.SwitchDerivativeTermFilter(EAxis axis, bool enabled) => _controller.SwitchControlModeOfPidDerivativeTermFilter(axis, enabled);

    /// <inheritdoc/>
    float IOpticalFeedbackPid.ReadCutOffFrequency(EAxis axis) => _controller.ReadControlModeOfPidCutOffFrequency(axis);

    /// <inheritdoc/>
    void IOpticalFeedbackPid.WriteCutOffFrequency(EAxis axis, float frequency) => _controller.WriteControlModeOfPidCutOffFrequency(axis, frequency);

    /// <inheritdoc />
    bool IMre2AnglePid.IsGainScheduling(EAxis axis) => _controller.ReadControlModeAnglePidGainScheduling(axis);

    /// <inheritdoc />
    void IMre2AnglePid.SwitchGainScheduling(EAxis axis, bool enabled) => _controller.SwitchControlModeAnglePidGainScheduling(axis, enabled);

    /// <inheritdoc />
    float IMre2AnglePid.ReadPGain(EAxis axis) => _controller.ReadControlModeAnglePidPGain(axis);

    /// <inheritdoc />
    void IMre2AnglePid.WritePGain(EAxis axis, float pGain) => _controller.WriteControlModeAnglePidPGain(axis, pGain);

    /// <inheritdoc />
    float IMre2AnglePid.ReadIGain(EAxis axis) => _controller.ReadControlModeAnglePidIGain(axis);

    /// <inheritdoc />
    void IMre2AnglePid.WriteIGain(EAxis axis, float iGain) => _controller.WriteControlModeAnglePidIGain(axis, iGain);

    /// <inheritdoc />
    float IMre2AnglePid.ReadDGain(EAxis axis) => _controller.ReadControlModeAnglePidDGain(axis);

    /// <inheritdoc />
    void IMre2AnglePid.WriteDGain(EAxis axis, float dGain) => _controller.WriteControlModeAnglePidDGain(axis, dGain);

    /// <inheritdoc />
    float IMre2AnglePid.ReadMinimumOutput(EAxis axis) => _controller.ReadControlModeAnglePidMinimumOutput(axis);

    /// <inheritdoc />
    void IMre2AnglePid.WriteMinimumOutput(EAxis axis, float minimumOutput) => _controller.WriteControlModeAnglePidMinimumOutput(axis, minimumOutput);

    /// <inheritdoc />
    float IMre2AnglePid.ReadMaximumOutput(EAxis axis) => _controller.ReadControlModeAnglePidMaximumOutput(axis);

    /// <inheritdoc />
    void IMre2AnglePid.WriteMaximumOutput(EAxis axis, float maximumOutput) => _controller.WriteControlModeAnglePidMaximumOutput(axis, maximumOutput);

    /// <inheritdoc />
    float IMre2AnglePid.ReadMinimumIntegral(EAxis axis) => _controller.ReadControlModeAnglePidMinimumIntegral(axis);

    /// <inheritdoc />
    void IMre2AnglePid.WriteMinimumIntegral(EAxis axis, float minimumIntegral) => _controller.WriteControlModeAnglePidMinimumIntegral(axis, minimumIntegral);

    /// <inheritdoc />
    float IMre2AnglePid.ReadMaximumIntegral(EAxis axis) => _controller.ReadControlModeAnglePidMaximumIntegral(axis);

    /// <inheritdoc />
    void IMre2AnglePid.WriteMaximumIntegral(EAxis axis, float maximumIntegral) => _controller.WriteControlModeAnglePidMaximumIntegral(axis, maximumIntegral);

    /// <inheritdoc />
    float IMre2AnglePid.ReadDesiredSetPoint(EAxis axis) => _controller.ReadControlModeAnglePidDesiredSetPoint(axis);

    /// <inheritdoc />
    float IMre2AnglePid.ReadProportionalGainQuadraticTermMultiplier(EAxis axis) => _controller.ReadControlModeAnglePidProportionalGainQuadraticTermMultiplier(axis);

    /// <inheritdoc />
    void IMre2AnglePid.WriteProportionalGainQuadraticTermMultiplier(EAxis axis, float aP) => _controller.WriteControlModeAnglePidProportionalGainQuadraticTermMultiplier(axis, aP);

    /// <inheritdoc />
    float IMre2AnglePid.ReadProportionalGainLinearTermMultiplier(EAxis axis) => _controller.ReadControlModeAnglePidProportionalGainLinearTermMultiplier(axis);

    /// <inheritdoc />
    void IMre2AnglePid.WriteProportionalGainLinearTermMultiplier(EAxis axis, float bP) => _controller.WriteControlModeAnglePidProportionalGainLinearTermMultiplier(axis, bP);

    /// <inheritdoc />
    float IMre2AnglePid.ReadProportionalGainConstantTerm(EAxis axis) => _controller.ReadControlModeAnglePidProportionalGainConstantTerm(axis);

    /// <inheritdoc />
    void IMre2AnglePid.WriteProportionalGainConstantTerm(EAxis axis, float cP) => _controller.WriteControlModeAnglePidProportionalGainConstantTerm(axis, cP);

    /// <inheritdoc />
    float IMre2AnglePid.ReadIntegralGainQuadraticTermMultiplier(EAxis axis) => _controller.ReadControlModeAnglePidIntegralGainQuadraticTermMultiplier(axis);

    /// <inheritdoc />
    void IMre2AnglePid.WriteIntegralGainQuadraticTermMultiplier(EAxis axis, float aI) => _controller.WriteControlModeAnglePidIntegralGainQuadraticTermMultiplier(axis, aI);

    /// <inheritdoc />
    float IMre2AnglePid.ReadIntegralGainLinearTermMultiplier(EAxis axis) => _controller.ReadControlModeAnglePidIntegralGainLinearTermMultiplier(axis);

    /// <inheritdoc />
    void IMre2AnglePid.WriteIntegralGainLinearTermMultiplier(EAxis axis, float bI) => _controller.WriteControlModeAnglePidIntegralGainLinearTermMultiplier(axis, bI);

    /// <inheritdoc />
    float IMre2AnglePid.ReadIntegralGainConstantTerm(EAxis axis) => _controller.ReadControlModeAnglePidIntegralGainConstantTerm(axis);

    /// <inheritdoc />
    void IMre2AnglePid.WriteIntegralGainConstantTerm(EAxis axis, float cI) => _controller.WriteControlModeAnglePidIntegralGainConstantTerm(axis, cI);

    /// <inheritdoc />
    float IMre2AnglePid.ReadDerivativeGainQuadraticTermMultiplier(EAxis axis) => _controller.ReadControlModeAnglePidDerivativeGainQuadraticTermMultiplier(axis);

    /// <inheritdoc />
    void IMre2AnglePid.WriteDerivativeGainQuadraticTermMultiplier(EAxis axis, float aD) => _controller.WriteControlModeAnglePidDerivativeGainQuadraticTermMultiplier(axis, aD);

    /// <inheritdoc />
    float IMre2AnglePid.ReadDerivativeGainLinearTermMultiplier(EAxis axis) => _controller.ReadControlModeAnglePidDerivativeGainLinearTermMultiplier(axis);

    /// <inheritdoc />
    void IMre2AnglePid.WriteDerivativeGainLinearTermMultiplier(EAxis axis, float bD) => _controller.WriteControlModeAnglePidDerivativeGainLinearTermMultiplier(axis, bD);

    /// <inheritdoc />
    float IMre2AnglePid.ReadDerivativeGainConstantTerm(EAxis axis) => _controller.ReadControlModeAnglePidDerivativeGainConstantTerm(axis);

    /// <inheritdoc />
    void IMre2AnglePid.WriteDerivativeGainConstantTerm(EAxis axis, float cD) => _controller.WriteControlModeAnglePidDerivativeGainConstantTerm(axis, cD);

    /// <inheritdoc />
    GainSchedulingVariable IMre2AnglePid.ReadGainSchedulingVariable(EAxis axis) => _controller.ReadControlModeAnglePidGainSchedulingVariable(axis);

    /// <inheritdoc />
    void IMre2AnglePid.WriteGainSchedulingVariable(EAxis axis, GainSchedulingVariable variable) => _controller.WriteControlModeAnglePidGainSchedulingVariable(axis, variable);

    /// <inheritdoc />
    bool IMre2AnglePid.ReadDerivativeTermFilterEnabled(EAxis axis) => _controller.ReadControlModeAnglePidDerivativeTermFilterEnabled(axis);

    /// <inheritdoc />
    void IMre2AnglePid.SwitchDerivativeTermFilter(EAxis axis, bool enabled) => _controller.SwitchControlModeAnglePidDerivativeTermFilter(axis, enabled);

    /// <inheritdoc />
    float IMre2AnglePid.ReadCutOffFrequency(EAxis axis) => _controller.ReadControlModeAnglePidCutOffFrequency(axis);

    /// <inheritdoc />
    void IMre2AnglePid.WriteCutOffFrequency(EAxis axis, float frequency) => _controller.WriteControlModeAnglePidCutOffFrequency(axis, frequency);

    #endregion

    #region MemoryManager

    /// <inheritdoc/>
    public void LockMirrorEepromWriting() => _controller.LockMirrorEepromWriting();

    /// <inheritdoc/>
    public void UnlockMirrorEepromWriting() => _controller.UnlockMirrorEepromWriting();

    /// <inheritdoc/>
    public void LockWriting() => _controller.LockBoardEepromWriting();

    /// <inheritdoc/>
    public void UnlockWriting() => _controller.UnlockBoardEepromWriting();

    /// <inheritdoc/>
    public int ReadStartupSnapshotNumber() => _controller.ReadStartupSnapshotNumber();

    /// <inheritdoc/>
    public void WriteStartupSnapshotNumber(int snapshotNumber) => _controller.WriteStartupSnapshotNumber(snapshotNumber);

    /// <inheritdoc/>
    public int ReadErrorSystemId() => _controller.ReadSnapshotManagerErrorSystemId();

    /// <inheritdoc/>
    public int ReadErrorRegisterId() => _controller.ReadSnapshotManagerErrorRegisterId();

    /// <inheritdoc/>
    public int ReadErrorValue() => _controller.ReadSnapshotManagerErrorValue();

    /// <inheritdoc/>
    public void ReparseMirrorEeprom() => _controller.ReparseMirrorEeprom();

    #endregion

    #region OfManager

    /// <summary>
    /// This period, the sum and the cooldown period below forward to the controller's linear output
    /// stage calls for the given axis, not to its OfManager calls.
    /// </summary>
    public float ReadAverageLimitPeriod(EAxis axis) => _controller.ReadLinearOutputStageAverageLimitPeriod(axis);

    public void WriteAverageLimitPeriod(EAxis axis, float value) => _controller.WriteLinearOutputStageAverageLimitPeriod(axis, value);

    public float ReadAverageLimitSum(EAxis axis) => _controller.ReadLinearOutputStageAverageLimitSum(axis);

    public void WriteAverageLimitSum(EAxis axis, float value) => _controller.WriteLinearOutputStageAverageLimitSum(axis, value);

    public float ReadCooldownPeriod(EAxis axis) => _controller.ReadLinearOutputStageCooldownPeriod(axis);

    public void WriteCooldownPeriod(EAxis axis, float value) => _controller.WriteLinearOutputStageCooldownPeriod(axis, value);

    /// <summary>
    /// The actual optical feedback and angle outputs come from the controller's OfManager calls for
    /// the given axis.
    /// </summary>
    public float ReadActualOutputOpticalFeedback(EAxis axis) => _controller.ReadOfManagerActualOutputOpticalFeedback(axis);

    public float ReadActualOutputAngle(EAxis axis) => _controller.ReadOfManagerActualOutputAngle(axis);

    /// <summary>
    /// The four stability criterion parameters take no axis argument, and each returns one float.
    /// </summary>
    public float ReadStabilityCriterionPositionParameterA() => _controller.ReadOfManagerStabilityCriterionPositionParameterA();

    public float ReadStabilityCriterionPositionParameterB() => _controller.ReadOfManagerStabilityCriterionPositionParameterB();

    public float ReadStabilityCriterionVelocityParameterA() => _controller.ReadOfManagerStabilityCriterionVelocityParameterA();

    public float ReadStabilityCriterionVelocityParameterB() => _controller.ReadOfManagerStabilityCriterionVelocityParameterB();

    /// <summary>
    /// Each raw photodiode reading, Pd0 to Pd3, has its own method with no axis argument. The
    /// filtered readings below use the same numbering.
    /// </summary>
    public float ReadRawPhotoDiodePd0() => _controller.ReadOfManagerRawPhotoDiodePd0();

    public float ReadRawPhotoDiodePd1() => _controller.ReadOfManagerRawPhotoDiodePd1();

    public float ReadRawPhotoDiodePd2() => _controller.ReadOfManagerRawPhotoDiodePd2();

    public float ReadRawPhotoDiodePd3() => _controller.ReadOfManagerRawPhotoDiodePd3();

    /// <summary>
    /// Filtered counterparts of the raw photodiode reads, again one method per diode.
    /// </summary>
    public float ReadFilteredPhotoDiodePd0() => _controller.ReadOfManagerFilteredPhotoDiodePd0();

    public float ReadFilteredPhotoDiodePd1() => _controller.ReadOfManagerFilteredPhotoDiodePd1();

    public float ReadFilteredPhotoDiodePd2() => _controller.ReadOfManagerFilteredPhotoDiodePd2();

    public float ReadFilteredPhotoDiodePd3() => _controller.ReadOfManagerFilteredPhotoDiodePd3();
    
    #endregion
    
    /// <summary>
    /// Logger slots are chosen by registerNumber. The address is written as a ushort but read back
    /// as an int; the facade converts neither value.
    /// </summary>
    public int ReadLoggedRegisterAddress(int registerNumber) => _controller.ReadLoggedRegisterAddress(registerNumber);

    public void WriteLoggedRegisterAddress(int registerNumber, ushort registerAddress) => _controller.WriteLoggedRegisterAddress(registerNumber, registerAddress);

    /// <summary>
    /// Start, stop and the running query map one to one to controller calls, and the facade tracks
    /// no logger state.
    /// </summary>
    public void StartLogger() => _controller.StartLogger();

    public void StopLogger() => _controller.StopLogger();

    public bool IsLoggerRunning() => _controller.IsLoggerRunning();

    /// <summary>
    /// Reads and writes the logger sampling rate. The minimum and maximum frequencies are read
    /// separately, and the write is not clamped here.
    /// </summary>
    public float ReadLoggerSamplingRate() => _controller.ReadLoggerSamplingRate();

    public void WriteLoggerSamplingRate(float samplingRate) => _controller.WriteLoggerSamplingRate(samplingRate);

    public float ReadLoggerMinimumSamplingFrequency() => _controller.ReadLoggerMinimumSamplingFrequency();

    public float ReadLoggerMaximumSamplingFrequency() => _controller.ReadLoggerMaximumSamplingFrequency();

    /// <summary>
    /// Copies one slot's logged values into a new float array. The defaults start at index 0 and
    /// ask for 5000 values, so ReadLoggerRegisterLog(2) requests the first 5000 entries of slot 2.
    /// The array length is the count the controller returns, not the count requested.
    /// </summary>
    public float[] ReadLoggerRegisterLog(int registerNumber, int startIndex = 0, int count = 5000)
    {
        var logValues = _controller.ReadLoggerRegisterLog(registerNumber, startIndex, count);
        var values = new float[logValues.Count];
        for (var i = 0; i < logValues.Count; i++)
        {
            values[i] = logValues[i];
        }

        return values;
    }
    
    /// <summary>
    /// Reads and writes the mirror LED intensity as a float, without range checks.
    /// </summary>
    public float ReadMirrorLedIntensity() => _controller.ReadMiscellaneousFeaturesMirrorLedIntensity();

    public void WriteMirrorLedIntensity(float ledIntensity) => _controller.WriteMiscellaneousFeaturesMirrorLedIntensity(ledIntensity);

    /// <summary>
    /// The switch and dump members here take at most a bool and return nothing. Results of a dump
    /// are not passed back through these calls.
    /// </summary>
    public void SwitchProxyFpgaClock(bool enabled) => _controller.MiscellaneousFeaturesSwitchProxyFpgaClock(enabled);

    public void SwitchCpuBoardStatusLed(bool enabled) => _controller.MiscellaneousFeaturesSwitchCpuBoardStatusLed(enabled);

    public void DumpFpgaMappedMemory() => _controller.MiscellaneousFeaturesDumpFpgaMappedMemory();

    public void DumpDeviceEepromMappedMemory() => _controller.MiscellaneousFeaturesDumpDeviceEepromMappedMemory();

    /// <summary>
    /// Returns the FPGA status register as an int, although the name has no Read prefix.
    /// </summary>
    public int FpgaStatusRegister() => _controller.ReadMiscellaneousFeaturesFpgaStatusRegister();

    public void DumpBoardEepromMappedMemory() => _controller.MiscellaneousFeaturesDumpBoardEepromMappedMemory();

    public void SwitchProxyBoardStatusLed(bool enabled) => _controller.MiscellaneousFeaturesSwitchProxyBoardStatusLed(enabled);

    public void ResetFirmware() => _controller.MiscellaneousFeaturesResetFirmware();

    /// <summary>
    /// Device and board EEPROM dump sizes are separate ints, read and written independently of the
    /// dump calls.
    /// </summary>
    public int ReadDeviceEepromDumpSize() => _controller.ReadMiscellaneousFeaturesDeviceEepromDumpSize();

    public void WriteDeviceEepromDumpSize(int eepromDumpSize) => _controller.WriteMiscellaneousFeaturesDeviceEepromDumpSize(eepromDumpSize);

    public int ReadBoardEepromDumpSize() => _controller.ReadMiscellaneousFeaturesBoardEepromDumpSize();

    public void WriteBoardEepromDumpSize(int eepromDumpSize) => _controller.WriteMiscellaneousFeaturesBoardEepromDumpSize(eepromDumpSize);

    /// <summary>
    /// Vector data is a raw byte array, passed unchanged in both directions.
    /// </summary>
    public byte[] ReadVectorData() => _controller.ReadVectorAdapterVectorData();

    public void WriteVectorData(byte[] vectorData) => _controller.WriteVectorAdapterVectorData(vectorData);

    public int ReadVectorAddress() => _controller.ReadVectorAdapterVectorAddress();

    public void WriteVectorAddress(int vectorAddress) => _controller.WriteVectorAddress(vectorAddress);

    /// <summary>
    /// Index and data size are unsigned, so negative values cannot be passed in or returned.
    /// </summary>
    public uint ReadVectorIndex() => _controller.ReadVectorAdapterVectorIndex();

    public void WriteVectorIndex(uint vectorIndex) => _controller.WriteVectorAdapterVectorIndex(vectorIndex);

    public uint ReadDataSize() => _controller.ReadVectorAdapterDataSize();

    public void WriteDataSize(uint dataSize) => _controller.WriteVectorAdapterDataSize(dataSize);

    /// <summary>
    /// WriteVector and ReadVector take no arguments. The transfer they trigger depends only on
    /// state already held by the controller or device.
    /// </summary>
    public void WriteVector() => _controller.VectorAdapterWriteVector();

    public void ReadVector() => _controller.VectorAdapterReadVector();

    /// <summary>
    /// Returns the vector adapter's error flag as an int, as the controller reports it.
    /// </summary>
    public int ReadErrorFlag() => _controller.ReadVectorAdapterErrorFlag();
    
    /// <summary>
    /// There are two SPI read pointers, 0 and 1, each with an int address that can be read and
    /// written.
    /// </summary>
    public int ReadSpiReadPointer0Address() => _controller.ReadSpiReadPointer0Address();

    public void WriteSpiReadPointer0Address(int address) => _controller.WriteSpiReadPointer0Address(address);

    public int ReadSpiReadPointer1Address() => _controller.ReadSpiReadPointer1Address();

    public void WriteSpiReadPointer1Address(int address) => _controller.WriteSpiReadPointer1Address(address);

    /// <summary>
    /// Returns the system tick through the controller's SPI call, as an unsigned value.
    /// </summary>
    public uint ReadSystemTick() => _controller.ReadSpiSystemTick();

    /// <summary>
    /// The two I2C read pointers follow the same pattern as the SPI pair.
    /// </summary>
    public int ReadI2CReadPointer0Address() => _controller.ReadI2CReadPointer0Address();

    public void WriteI2CReadPointer0Address(int address) => _controller.WriteI2CReadPointer0Address(address);

    public int ReadI2CReadPointer1Address() => _controller.ReadI2CReadPointer1Address();

    public void WriteI2CReadPointer1Address(int address) => _controller.WriteI2CReadPointer1Address(address);

    /// <summary>
    /// The two I2C error responses are read only and come back as uint; the odd method names are
    /// kept as the controller declares them.
    /// </summary>
    public uint ReaI2CErrorResponse0() => _controller.ReaI2CErrorResponse0();

    public uint ReaI2CErrorResponse1() => _controller.ReaI2CErrorResponse1();
    
}
