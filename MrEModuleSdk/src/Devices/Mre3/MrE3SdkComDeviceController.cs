/*
 * Gives one object through which an MrE3 device is driven: status, EEPROM, temperatures,
 * snapshots, logger, vector adapter, SPI, I2C, signal flow stages and miscellaneous hardware
 * settings. Every member forwards to one private inner controller created with the object, so all
 * facets share its connection and state. The facet properties return this object typed as one
 * interface. Which property a call goes through decides which explicit implementation runs when
 * members share a name, such as GetBytes, ReadOffset, IsRunning or ReadActiveSystem. Beyond
 * building the port object in Connect and copying two returned lists into arrays, no member adds
 * logic, and nothing catches exceptions.
 */
using System;
using MrEModuleSdk.Devices.Mre2;
using MrEModuleSdk.Devices.SdkInterfaces;
using MrEModuleSdk.Devices.SdkInterfaces.SignalFlowManager;
using MrEModuleSdk.Devices.SdkInterfaces.SignalFlowManager.ControlMode;
using MrEModuleSdk.Devices.SdkInterfaces.SignalFlowManager.InputStage;
using MrEModuleSdk.Dto;
using OptoProductModuleApi.Device;
using OptoProductModuleApi.Dtos;

namespace MrEModuleSdk.Devices.Mre3;

/// <summary>
/// Several listed interfaces declare members with the same name and signature. Where this class
/// implements one of them explicitly, the static type of the reference chooses the device register.
/// The same call text can therefore read different hardware values depending on the cast.
/// </summary>
public class MrE3SdkComDeviceController :
    IMrE3SdkComDeviceController, IStatus, IBoardEEPROM, IDeviceEEPROM, IMre3TemperatureManager, IOpticalFeedback,
    IRadialBasisFunction, ILogger, IMiscellaneousFeatures, ISnapshotManager, IVectorAdapter, ISpi, II2C,
    ISignalFlowManager, IInputStage, IInputConditioningStage, IControlModeStage, IOutputStage, IStaticValue,
    IAnalogInput, ISignalGenerator, IMrE3SignalGenerator, IArbitraryVector, IXYPid, IOffsetAndScale, ILinearOutput
{
    /// <summary>
    /// The inner controller every member forwards to. It is created with a null argument when this
    /// object is built and is never reassigned, so every facet property and interface acts on the
    /// same connection and device state.
    /// </summary>
    private readonly IMrE3DeviceController _controller = new MrE3DeviceController(null);

    /// <summary>
    /// Each facet property, from here down to LinearOutput, returns this same instance cast to one
    /// interface, so no objects are allocated. The cast matters: ControlModeStage.ReadActiveSystem
    /// reaches the explicit control mode reader, while ReadActiveSystem called on the class reaches
    /// the input stage reader.
    /// </summary>
    public IStatus Status => this;

    public IBoardEEPROM BoardEeprom => this;

    public IDeviceEEPROM DeviceEeprom => this;

    public IMre3TemperatureManager TemperatureManager => this;

    public ILogger Logger => this;

    public IMiscellaneousFeatures MiscellaneousFeatures => this;

    public ISnapshotManager SnapshotManager => this;

    public IOpticalFeedback OpticalFeedback => this;

    public IRadialBasisFunction RadialBasisFunction => this;

    public ISignalFlowManager SignalFlowManager => this;

    public IInputStage InputStage => this;

    public IInputConditioningStage InputConditioningStage => this;

    public IControlModeStage ControlModeStage => this;

    public IOutputStage OutputStage => this;

    public IStaticValue StaticValue => this;

    public IAnalogInput AnalogInput => this;

    public ISignalGenerator SignalGenerator => this;

    /// <summary>
    /// Typed as IMrE3SignalGenerator, this facet reaches the explicit stair count, output, output
    /// trigger, settling delay, instantaneous phase and trigger GPIO members below without a cast.
    /// None of them has a public counterpart on the class.
    /// </summary>
    public IMrE3SignalGenerator AdvancedSignalGenerator => this;

    /// <summary>
    /// Typed as IArbitraryVector, this facet reaches the explicit vector values, cycles, trigger,
    /// running flag, switch and unit members. Those members share names with signal generator
    /// members but target the arbitrary vector.
    /// </summary>
    public IArbitraryVector ArbitraryVector => this;

    public IXYPid XYPid => this;

    public IVectorAdapter VectorAdapter => this;

    public ISpi Spi => this;

    public II2C I2C => this;

    public IOffsetAndScale OffsetAndScale => this;

    public ILinearOutput LinearOutput => this;

    #region Own Comunication

    /// <summary>
    /// Wraps the port number in a ComPort and returns the inner controller's result unchanged. The
    /// number is not validated here, so any int reaches the controller.
    /// </summary>
    public bool Connect(int port)
    {
        return _controller.Connect(new ComPort(port, "", ""));
    }

    public void Disconnect(bool cleanUp)
    {
        _controller.Disconnect(cleanUp);
    }

    public bool GoToDfuMode()
    {
        return _controller.GoToDfuMode();
    }

    public bool ChangeModeToPro()
    {
        return _controller.ChangeModeToPro();
    }

    public bool ChangeModeToSimple()
    {
        return _controller.ChangeModeToSimple();
    }

    public bool IsConnected()
    {
        return _controller.IsConnected();
    }

    /// <summary>
    /// Takes no port, unlike Connect, so whatever target it reconnects to is held by the inner
    /// controller rather than passed in.
    /// </summary>
    public bool Reconnect()
    {
        return _controller.Reconnect();
    }

    #endregion

    #region IStatus

    public string GetElectronicSerialNumber()
    {
        return _controller.GetElectronicSerialNumber();
    }

    public string GetProductSerialNumber()
    {
        return _controller.GetProductSerialNumber();
    }

    /// <summary>
    /// The public GetBytes reads the mirror EEPROM. It serves calls on the class type and any
    /// interface here whose GetBytes(int, int) is not mapped explicitly. BoardEeprom.GetBytes
    /// instead reaches the explicit board overload below. Index and length go through unchecked.
    /// </summary>
    public byte[] GetBytes(int index, int length)
    {
        return _controller.GetMirrorEepromBytes(index, length);
    }

    /// <summary>
    /// Same signature as the public GetBytes but reads the board EEPROM. It is reachable only
    /// through an IBoardEEPROM reference, such as the BoardEeprom property.
    /// </summary>
    byte[] IBoardEEPROM.GetBytes(int index, int length)
    {
        return _controller.GetBoardEepromBytes(index, length);
    }

    /// <summary>
    /// Writes to the mirror EEPROM on class-type calls. The write lock pair for this store is
    /// LockMirrorEepromWriting and UnlockMirrorEepromWriting further down.
    /// </summary>
    public void SetBytes(int index, byte[] bytes)
    {
        _controller.SetMirrorEepromBytes(index, bytes);
    }

    /// <summary>
    /// The explicit board counterpart of SetBytes, reached only through IBoardEEPROM. Its lock pair
    /// is the generically named LockWriting and UnlockWriting.
    /// </summary>
    void IBoardEEPROM.SetBytes(int index, byte[] bytes)
    {
        _controller.SetBoardEepromBytes(index, bytes);
    }

    public void ResetErrorFlags()
    {
        _controller.ResetErrorFlags();
    }

    #region Firmware Information

    /// <summary>
    /// Each firmware field comes from its own call to the inner controller. Nothing here combines
    /// them into one version value, so a caller building a version string issues one device read
    /// per field.
    /// </summary>
    public int GetBoardFirmwareId()
    {
        return _controller.GetBoardFirmwareId();
    }

    public int GetBoardFirmwareBranch()
    {
        return _controller.GetBoardFirmwareBranch();
    }

    public char GetBoardFirmwareType()
    {
        return _controller.GetBoardFirmwareType();
    }

    public int GetBoardFirmwareMajorVersion()
    {
        return _controller.GetBoardFirmwareMajorVersion();
    }

    public int GetBoardFirmwareMinorVersion()
    {
        return _controller.GetBoardFirmwareMinorVersion();
    }

    public int GetBoardFirmwareRevisionVersion()
    {
        return _controller.GetBoardFirmwareRevisionVersion();
    }

    public int GetBoardFirmwareBuildVersion()
    {
        return _controller.GetBoardFirmwareBuildVersion();
    }

    public string GetFirmwareSerialNumber()
    {
        return _controller.GetFirmwareSerialNumber();
    }

    #endregion

    #region Error State

    /// <summary>
    /// Returns the array from the controller's errors-and-warnings query as is, with no filtering,
    /// sorting or copying here.
    /// </summary>
    public IDeviceErrorState[] GetDeviceStatus()
    {
        // Electronic Errors
        return _controller.GetDeviceErrorsAndWarnings();
    }

    #endregion

    // Mre3 DLL
    #region Eeprom

    public int GetEepromVersion()
    {
        return _controller.GetEepromVersion();
    }

    public int GetEepromSubVersion()
    {
        return _controller.GetEepromSubVersion();
    }

    public int GetPartConfiguration()
    {
        return _controller.GetPartConfiguration();
    }

    public int GetPartConfigurationVersion()
    {
        return _controller.GetPartConfigurationVersion();
    }

    /// <summary>
    /// The two current limits are read as ints, separately for the positive and negative direction.
    /// </summary>
    public int GetMaxPositiveCurrent()
    {
        return _controller.GetMaxPositiveCurrent();
    }

    public int GetMaxNegativeCurrent()
    {
        return _controller.GetMaxNegativeCurrent();
    }

    #endregion

    #region Input Signal

    #region Static Values

    /// <summary>
    /// WriteCurrent is overloaded to address the input signal current either per axis or per
    /// channel. The argument's enum type alone picks which controller overload runs.
    /// </summary>
    public void WriteCurrent(EAxis axis, float value)
    {
        _controller.WriteInputSignalCurrent(axis, value);
    }

    public void WriteCurrent(EChannel channel, float value)
    {
        _controller.WriteInputSignalCurrent(channel, value);
    }

    public void WriteOpticalFeedback(EAxis axis, float value)
    {
        _controller.WriteInputSignalOpticalFeedback(axis, value);
    }

    /// <summary>
    /// Reports the unit type of the static input for the axis. ReadActiveInputType below reports
    /// the analog input's type through a separate controller call.
    /// </summary>
    public GeneralModuleCore.Dtos.EUnitType ReadActiveStaticInputType(EAxis axis)
    {
        return _controller.ReadInputSignalActiveStaticInputType(axis);
    }

    public void WriteAngle(EAxis axis, float value)
    {
        _controller.WriteInputSignalAngle(axis, value);
    }

    /// <summary>
    /// Reachable only through IArbitraryVector. The array goes to the controller as given, and
    /// GetVectorValues later returns a new array rather than this one.
    /// </summary>
    void IArbitraryVector.SetVectorValues(EAxis axis, float[] values)
    {
        _controller.WriteArbitraryVectorValues(axis, values);
    }

    #endregion

    #region Analog Input

    /// <summary>
    /// Returns the unconverted ADC reading as a ushort. No scaling to a unit happens here.
    /// </summary>
    public ushort ReadAdcRawValue(EAxis axis)
    {
        return _controller.ReadInputSignalAnalogInputAdcRawValue(axis);
    }

    public GeneralModuleCore.Dtos.EUnitType ReadActiveInputType(EAxis axis)
    {
        return _controller.ReadInputSignalAnalogInputActiveInputType(axis);
    }

    #endregion

    #region Static or Analog Input

    /// <summary>
    /// Read counterparts of the WriteCurrent overloads, one selecting by axis and one by channel.
    /// </summary>
    public float ReadCurrent(EAxis axis)
    {
        return _controller.ReadInputSignalCurrent(axis);
    }

    public float ReadCurrent(EChannel channel)
    {
        return _controller.ReadInputSignalCurrent(channel);
    }

    public float ReadAngle(EAxis axis)
    {
        return _controller.ReadInputSignalAngle(axis);
    }

    public float ReadOpticalFeedback(EAxis axis)
    {
        return _controller.ReadInputSignalOpticalFeedback(axis);
    }

    #endregion

    #region Signal Generator

    public float ReadAmplitude(EAxis axis)
    {
        return _controller.ReadInputSignalSignalGeneratorAmplitude(axis);
    }

    public float ReadFrequency(EAxis axis)
    {
        return _controller.ReadInputSignalSignalGeneratorFrequency(axis);
    }

    /// <summary>
    /// Through an ISignalGenerator reference, ReadOffset reads the signal generator offset. Called
    /// on the class type or through IOffsetAndScale, the public ReadOffset reads the input
    /// conditioning offset instead, so the two paths return different registers.
    /// </summary>
    float ISignalGenerator.ReadOffset(EAxis axis)
    {
        return _controller.ReadInputSignalSignalGeneratorOffset(axis);
    }

    public float ReadPhaseDelay(EAxis axis)
    {
        return _controller.ReadInputSignalSignalGeneratorPhaseDelay(axis);
    }

    public EWaveformShape ReadShape(EAxis axis)
    {
        return _controller.ReadInputSignalSignalGeneratorShape(axis);
    }

    /// <summary>
    /// Starts or stops the signal generator for the axis. It is explicit, so it is reachable only
    /// through ISignalGenerator, for example the SignalGenerator property. The arbitrary vector has
    /// its own SwitchArbitraryVector.
    /// </summary>
    void ISignalGenerator.SwitchRunning(EAxis axis, bool enable)
    {
        _controller.WriteInputSignalSignalGeneratorRunning(axis, enable);
    }

    /// <summary>
    /// Shares name and signature with ISignalGenerator.IsRunning below but reads the arbitrary
    /// vector's running flag. The interface the call goes through is the only thing deciding which
    /// flag is read.
    /// </summary>
    bool IArbitraryVector.IsRunning(EAxis axis)
    {
        return _controller.ReadInputSignalArbitraryVectorRunning(axis);
    }


    /// <summary>
    /// The shape, amplitude and frequency writers are public while their readers are also public.
    /// Unlike offset, each of these has only one implementation, so every path reaches the signal
    /// generator register.
    /// </summary>
    public void WriteShape(EAxis axis, EWaveformShape shape)
    {
        _controller.WriteInputSignalSignalGeneratorShape(axis, shape);
    }

    public void WriteAmplitude(EAxis axis, float value)
    {
        _controller.WriteInputSignalSignalGeneratorAmplitude(axis, value);
    }

    public void WriteFrequency(EAxis axis, float value)
    {
        _controller.WriteInputSignalSignalGeneratorFrequency(axis, value);
    }

    /// <summary>
    /// Through an ISignalGenerator reference this writes the signal generator offset. Called on the
    /// class type or through IOffsetAndScale, the public WriteOffset writes the input conditioning
    /// offset instead.
    /// </summary>
    void ISignalGenerator.WriteOffset(EAxis axis, float offset)
    {
        _controller.WriteInputSignalSignalGeneratorOffset(axis, offset);
    }

    public void WritePhaseDelay(EAxis axis, float phaseDelay)
    {
        _controller.WriteInputSignalSignalGeneratorPhaseDelay(axis, phaseDelay);
    }

    /// <summary>
    /// Cycle count for the arbitrary vector. The signal generator's cycle count is a separate
    /// explicit pair, ISignalGenerator.ReadCycles and WriteCycles.
    /// </summary>
    int IArbitraryVector.GetCycles(EAxis axis)
    {
        return _controller.ReadInputSignalArbitraryVectorCycles(axis);
    }

    void IArbitraryVector.SetCycles(EAxis axis, int cycles)
    {
        _controller.WriteInputSignalArbitraryVectorCycles(axis, cycles);
    }

    /// <summary>
    /// The arbitrary vector trigger type and trigger GPIO each have their own get and set pair. The
    /// signal generator's trigger GPIO is reached through IMrE3SignalGenerator instead.
    /// </summary>
    EExternalTriggerType IArbitraryVector.GetExternalTrigger(EAxis axis)
    {
        return _controller.ReadInputSignalArbitraryVectorExternalTrigger(axis);
    }

    void IArbitraryVector.SetExternalTrigger(EAxis axis, EExternalTriggerType triggerType)
    {
        _controller.WriteInputSignalArbitraryVectorExternalTrigger(axis, triggerType);
    }

    void IArbitraryVector.SetExternalTriggerGpio(EAxis axis, EExternalTriggerGpiox gpio)
    {
        _controller.WriteInputSignalArbitraryVectorExternalTriggerGpio(axis, gpio);
    }

    EExternalTriggerGpiox IArbitraryVector.GetExternalTriggerGpio(EAxis axis)
    {
        return _controller.ReadInputSignalArbitraryVectorExternalTriggerGpio(axis);
    }

    #endregion

    #region Advanced Signal Generator

    public float ReadDutyCycles(EAxis axis)
    {
        return _controller.ReadInputSignalSignalGeneratorDutyCycles(axis);
    }

    /// <summary>
    /// Reads the generator's output value for the axis. It is explicit on IMrE3SignalGenerator and
    /// has no writer.
    /// </summary>
    float IMrE3SignalGenerator.ReadOutput(EAxis axis)
    {
        return _controller.ReadInputSignalSignalGeneratorOutput(axis);
    }

    /// <summary>
    /// The stair count is an int per axis, read and written only through IMrE3SignalGenerator.
    /// </summary>
    int IMrE3SignalGenerator.ReadStairCount(EAxis axis)
    {
        return _controller.ReadInputSignalSignalGeneratorStairCount(axis);
    }

    void IMrE3SignalGenerator.WriteStairCount(EAxis axis, int stairCount)
    {
        _controller.WriteInputSignalSignalGeneratorStairCount(axis, stairCount);
    }

    EExternalTriggerGpiox IMrE3SignalGenerator.ReadExternalTriggerGpio(EAxis axis)
    {
        return _controller.ReadInputSignalSignalGeneratorExternalTriggerGpiox(axis);
    }

    void IMrE3SignalGenerator.WriteExternalTriggerGpio(EAxis axis, EExternalTriggerGpiox gpio)
    {
        _controller.WriteInputSignalSignalGeneratorExternalTriggerGpiox(axis, gpio);
    }

    /// <summary>
    /// The output trigger time shift and duty cycle are separate float registers, each with its own
    /// explicit read and write.
    /// </summary>
    float IMrE3SignalGenerator.ReadOutputTriggerTimeShift(EAxis axis)
    {
        return _controller.ReadInputSignalSignalGeneratorOutputTriggerTimeShift(axis);
    }

    void IMrE3SignalGenerator.WriteOutputTriggerTimeShift(EAxis axis, float value)
    {
        _controller.WriteInputSignalSignalGeneratorOutputTriggerTimeShift(axis, value);
    }

    float IMrE3SignalGenerator.ReadOutputTriggerDutyCycle(EAxis axis)
    {
        return _controller.ReadInputSignalSignalGeneratorOutputTriggerDutyCycle(axis);
    }

    void IMrE3SignalGenerator.WriteOutputTriggerDutyCycle(EAxis axis, float value)
    {
        _controller.WriteInputSignalSignalGeneratorOutputTriggerDutyCycle(axis, value);
    }

    float IMrE3SignalGenerator.ReadSettlingDelay(EAxis axis)
    {
        return _controller.ReadInputSignalSignalGeneratorSettlingDelay(axis);
    }

    void IMrE3SignalGenerator.WriteSettlingDelay(EAxis axis, float value)
    {
        _controller.WriteInputSignalSignalGeneratorSettlingDelay(axis, value);
    }

    /// <summary>
    /// Read only: no writer exists for the instantaneous phase.
    /// </summary>
    float IMrE3SignalGenerator.ReadInstantaneousPhase(EAxis axis)
    {
        return _controller.ReadInputSignalSignalGeneratorInstantaneousPhase(axis);
    }

    /// <summary>
    /// A public writer, unlike most advanced generator members, so it is callable on the class type
    /// alongside the public ReadDutyCycles.
    /// </summary>
    public void WriteDutyCycles(EAxis axis, float dutyCycles)
    {
        _controller.WriteInputSignalSignalGeneratorDutyCycles(axis, dutyCycles);
    }

    /// <summary>
    /// Sets the signal generator's unit. The arbitrary vector keeps its own unit through
    /// IArbitraryVector.SetUnitType, so changing one does not go through the other's call.
    /// </summary>
    void ISignalGenerator.WriteUnitType(EAxis axis, GeneralModuleCore.Dtos.EUnitType unit)
    {
        _controller.WriteInputSignalSignalGeneratorUnit(axis, unit);
    }

    // Arbitrary Vector
    float[] IArbitraryVector.GetVectorValues(EAxis axis)
    {
        // Copies the controller's list element by element into a new array sized to its Count. A
        // list of 3 values gives float[3], and an empty list gives an empty array. Writing to the
        // returned array does not change the controller's list.
        var values = _controller.ReadArbitraryVectorValues(axis);
        var result = new float[values.Count];
        for (var i = 0; i < values.Count; i++)
        {
            result[i] = values[i];
        }

        return result;
    }

    GeneralModuleCore.Dtos.EUnitType ISignalGenerator.ReadUnitType(EAxis axis)
    {
        return _controller.ReadInputSignalSignalGeneratorUnit(axis);
    }

    #endregion

    #region Offset And Scale

    /// <summary>
    /// Called on the class type or through IOffsetAndScale, this writes the input conditioning
    /// offset. Through an ISignalGenerator reference the explicit overload writes the signal
    /// generator offset instead.
    /// </summary>
    public void WriteOffset(EAxis axis, float offset)
    {
        _controller.WriteInputConditioningOffsetAndScaleOffset(axis, offset);
    }

    public void WriteScale(EAxis axis, float scale)
    {
        // Only one WriteScale exists on this class, so every interface path reaches the input
        // conditioning scale. Offset, by contrast, splits between two targets.
        _controller.WriteInputConditioningOffsetAndScaleScale(axis, scale);
    }

    /// <summary>
    /// Class-type and IOffsetAndScale calls read the input conditioning offset. See the explicit
    /// ISignalGenerator.ReadOffset for the other target.
    /// </summary>
    public float ReadOffset(EAxis axis)
    {
        return _controller.ReadInputConditioningOffsetAndScaleOffset(axis);
    }

    public float ReadScale(EAxis axis)
    {
        return _controller.ReadInputConditioningOffsetAndScaleScale(axis);
    }

    #endregion

    #region IMrE2InputStage

    /// <summary>
    /// The two public ChangeActiveSystem overloads differ in enum type and argument order. This one
    /// takes the axis first with an input stage system, and the control mode one below takes the
    /// system first. The enum types pick the overload.
    /// </summary>
    public void ChangeActiveSystem(EAxis axis, EmrEInputStageSystems inputStageSystem)
    {
        _controller.ChangeActiveInputStageSystem(axis, inputStageSystem);
    }

    /// <summary>
    /// On the class type this reads the input stage system. The explicit
    /// IControlModeStage.ReadActiveSystem further down reads the control mode system for the same
    /// axis argument.
    /// </summary>
    public EmrEInputStageSystems ReadActiveSystem(EAxis axis)
    {
        return _controller.ReadActiveInputStageSystem(axis);
    }

    #endregion

    #region IMrE2ControlModeStage

    public void ChangeActiveSystem(EMrEControlModeSystems mrE2ControlModeSystem, EAxis axis)
    {
        _controller.ChangeActiveControlModeStageSystem(mrE2ControlModeSystem, axis);
    }

    #endregion

    #endregion

    #region Signal Generator Values

    /// <summary>
    /// Sends a whole signal generator parameter set for one axis in a single controller call. This
    /// contrasts with the per-field writers above. The DTO comes first and the axis second.
    /// </summary>
    public void WriteSignalGeneratorValues(SignalGeneratorValuesDto singleAxis, EAxis axis)
    {
        _controller.WriteInputSignalSignalGenerator(singleAxis, axis);
    }

    public SignalGeneratorValuesDto ReadSignalGeneratorValues(EAxis axis)
    {
        return _controller.ReadInputSignalSignalGenerator(axis);
    }

    /// <summary>
    /// Starts or stops the arbitrary vector. It is explicit, so it is reachable only through
    /// IArbitraryVector.
    /// </summary>
    void IArbitraryVector.SwitchArbitraryVector(EAxis axis, bool running)
    {
        _controller.WriteInputSignalArbitraryVectorRunning(axis, running);
    }

    /// <summary>
    /// Despite the generic name, this reads the arbitrary vector's sample rate. The logger's rate
    /// uses ReadLoggerSamplingRate instead.
    /// </summary>
    public float GetSampleRate(EAxis axis)
    {
        return _controller.ReadInputSignalArbitraryVectorSampleRate(axis);
    }

    public void SetSampleRate(EAxis axis, float value)
    {
        _controller.WriteInputSignalArbitraryVectorSampleRate(axis, value);
    }

    /// <summary>
    /// The minimum and maximum come from the device per axis. SetSampleRate does not compare
    /// against them here.
    /// </summary>
    public float GetMinimumSamplingRate(EAxis axis)
    {
        return _controller.ReadInputSignalArbitraryVectorMinimumSamplingRate(axis);
    }

    public float GetMaximumSamplingRate(EAxis axis)
    {
        return _controller.ReadInputSignalArbitraryVectorMaximumSamplingRate(axis);
    }

    /// <summary>
    /// Signal generator cycle count. It is explicit, so only ISignalGenerator references reach it.
    /// </summary>
    int ISignalGenerator.ReadCycles(EAxis axis)
    {
        return _controller.ReadInputSignalSignalGeneratorCycles(axis);
    }

    void ISignalGenerator.WriteCycles(EAxis axis, int cycles)
    {
        _controller.WriteInputSignalSignalGeneratorCycles(axis, cycles);
    }

    EExternalTriggerType ISignalGenerator.ReadExternalTrigger(EAxis axis)
    {
        return _controller.ReadInputSignalSignalGeneratorExternalTrigger(axis);
    }

    /// <summary>
    /// The writer is public while its reader above is explicit. On the class type only the write is
    /// visible, and reading back needs an ISignalGenerator reference.
    /// </summary>
    public void WriteExternalTrigger(EAxis axis, EExternalTriggerType trigger)
    {
        _controller.WriteInputSignalSignalGeneratorExternalTrigger(axis, trigger);
    }

    /// <summary>
    /// Reachable only through an ISignalGenerator reference. It returns the signal generator
    /// running flag for the axis.
    /// </summary>
    bool ISignalGenerator.IsRunning(EAxis axis)
    {
        return _controller.ReadInputSignalSignalGeneratorRunning(axis);
    }

    void IArbitraryVector.SetUnitType(EAxis axis, GeneralModuleCore.Dtos.EUnitType unit)
    {
        _controller.WriteInputSignalArbitraryVectorUnit(axis, unit);
    }

    GeneralModuleCore.Dtos.EUnitType IArbitraryVector.GetUnitType(EAxis axis)
    {
        return _controller.ReadInputSignalArbitraryVectorUnit(axis);
    }

    #endregion

    #endregion

    #region Control Mode

    #region XYPid

    /// <summary>
    /// Returns the value the inner controller's GetRadialBasisFunction gives for the axis, with no
    /// conversion applied here.
    /// </summary>
    public float ReadActualMirrorCoordinate(EAxis axis)
    {
        return _controller.GetRadialBasisFunction(axis);
    }

    #endregion

    #endregion

    #region ISpecificZendalinDeviceController

    /// <summary>
    /// Raw register access by numeric id. The bytes come back undecoded.
    /// </summary>
    public byte[] GetValue(int registerId)
    {
        return _controller.GetValue(registerId);
    }

    /// <summary>
    /// Accepts any boxed value type and returns the controller's bool. Nothing here checks the type
    /// against the register.
    /// </summary>
    public bool SetValue(int registerId, ValueType value)
    {
        return _controller.SetValue(registerId, value);
    }

    /// <summary>
    /// Reads count elements of a vector register starting at index, returned as raw bytes.
    /// </summary>
    public byte[] GetVector(int registerId, int index, int count)
    {
        return _controller.GetVector(registerId, index, count);
    }

    /// <summary>
    /// Writes raw bytes into a vector register starting at index. The bool result comes straight
    /// from the controller.
    /// </summary>
    public bool SetVector(int registerId, int index, byte[] vector)
    {
        return _controller.SetVector(registerId, index, vector);
    }

    #endregion

    #region Input Stage

    #region Input Signal

    #region Arbitrary Vector

    /// <summary>
    /// Start and end indices are separate writes. Nothing here compares them, so setting them in
    /// either order sends two independent register writes.
    /// </summary>
    public void SetStartIndex(EAxis axis, int startIndex)
    {
        _controller.WriteArbitraryVectorStartIndex(axis, startIndex);
    }

    public void SetEndIndex(EAxis axis, int endIndex)
    {
        _controller.WriteArbitraryVectorEndIndex(axis, endIndex);
    }

    public int GetStartIndex(EAxis axis)
    {
        return _controller.ReadArbitraryVectorStartIndex(axis);
    }

    public int GetEndIndex(EAxis axis)
    {
        return _controller.ReadArbitraryVectorEndIndex(axis);
    }

    #endregion

    #endregion

    #endregion

    #region Temperature Management

    /// <summary>
    /// Device temperature and its threshold are floats, read and written through their own
    /// controller calls.
    /// </summary>
    public void WriteDeviceTemperatureThreshold(float temperatureThreshold)
    {
        _controller.WriteTemperatureDeviceThreshold(temperatureThreshold);
    }

    public float ReadDeviceTemperatureThreshold()
    {
        return _controller.ReadTemperatureDeviceThreshold();
    }

    public float ReadDeviceTemperature()
    {
        return _controller.ReadTemperatureDevice();
    }

    #region Base Unit MCU

    /// <summary>
    ///     Read the current Base Unit MCU Temperature.
    /// </summary>
    /// <returns>The Temperature in °C of the Base Unit MCU.</returns>
    public float ReadBaseUnitMCUTemperature()
    {
        return _controller.ReadMcuTemperature();
    }

    /// <summary>
    ///     Write a new Threshold Temperature in °C.
    /// </summary>
    /// <param name="temperatureThreshold">The new Base Unit MCU Threshold Temperature in °C.</param>
    public void WriteBaseUnitMCUTemperatureThreshold(float temperatureThreshold)
    {
        _controller.WriteMcuTemperatureThreshold(temperatureThreshold);
    }

    /// <summary>
    ///     Read the Base Unit MCU Threshold Temperature in °C.
    /// </summary>
    /// <returns>The Base Unit MCU Threshold Temperature in °C.</returns>
    public float ReadBaseUnitMCUTemperatureThreshold()
    {
        return _controller.ReadMcuTemperatureThreshold();
    }

    #endregion

    #region Proxy

    /// <summary>
    /// The Proxy members map to the controller's electronic temperature register and its threshold.
    /// The name on this side differs from the controller's.
    /// </summary>
    public float ReadProxyTemperature()
    {
        return _controller.ReadTemperatureElectronic();
    }

    public void WriteProxyTemperatureThreshold(float temperatureThreshold)
    {
        _controller.WriteTemperatureElectronicThreshold(temperatureThreshold);
    }

    public float ReadProxyTemperatureThreshold()
    {
        return _controller.ReadTemperatureElectronicThreshold();
    }

    /// <summary>
    /// The board output stage temperature and its threshold form a separate pair from the Proxy and
    /// MCU readings.
    /// </summary>
    public float ReadBoardOutputStageTemperature()
    {
        return _controller.ReadTemperatureBaseUnitOutputStageBoard();
    }

    public void WriteBoardOutputStageTemperatureThreshold(float temperatureThreshold)
    {
        _controller.WriteTemperatureBaseUnitOutputStageBoardThreshold(temperatureThreshold);
    }

    public float ReadBoardOutputStageTemperatureThreshold()
    {
        return _controller.ReadTemperatureBaseUnitOutputStageBoardThreshold();
    }

    #endregion

    #endregion

    #region Snapshot Manager

    /// <summary>
    /// The snapshot number goes through unchecked. This code does not compare it with
    /// ReadNumberOfAvailableSnapshots.
    /// </summary>
    public void LoadSnapshot(int snapshotNumber)
    {
        _controller.LoadSnapshot(snapshotNumber);
    }

    public void SaveSnapshot(int snapshotNumber)
    {
        _controller.SaveSnapshot(snapshotNumber);
    }

    public int ReadNumberOfAvailableSnapshots()
    {
        return _controller.ReadNumberOfAvailableSnapshots();
    }

    /// <summary>
    /// Locks writes to the mirror EEPROM, the store the public SetBytes targets.
    /// </summary>
    public void LockMirrorEepromWriting()
    {
        _controller.LockMirrorEepromWriting();
    }

    public void UnlockMirrorEepromWriting()
    {
        _controller.UnlockMirrorEepromWriting();
    }

    /// <summary>
    /// Despite the generic names, LockWriting and UnlockWriting act on the board EEPROM. The mirror
    /// store has its own pair just above.
    /// </summary>
    public void LockWriting()
    {
        _controller.LockBoardEepromWriting();
    }

    public void UnlockWriting()
    {
        _controller.UnlockBoardEepromWriting();
    }

    /// <summary>
    /// Snapshot number the device uses at startup, held separately from Load and SaveSnapshot.
    /// </summary>
    public int ReadStartupSnapshotNumber()
    {
        return _controller.ReadStartupSnapshotNumber();
    }

    public void WriteStartupSnapshotNumber(int snapshotNumber)
    {
        _controller.WriteStartupSnapshotNumber(snapshotNumber);
    }

    /// <summary>
    /// These three read the snapshot manager's error system id, register id and value.
    /// ReadErrorFlag in the vector adapter section is a separate source.
    /// </summary>
    public int ReadErrorSystemId()
    {
        return _controller.ReadSnapshotManagerErrorSystemId();
    }

    public int ReadErrorRegisterId()
    {
        return _controller.ReadSnapshotManagerErrorRegisterId();
    }

    public int ReadErrorValue()
    {
        return _controller.ReadSnapshotManagerErrorValue();
    }

    public void ReparseMirrorEeprom()
    {
        _controller.ReparseMirrorEeprom();
    }

    #endregion

    #region Output Stage

    #region Mechanic Protection

    /// <summary>
    /// Average limit period, average limit sum and cooldown period are per-axis floats, forwarded
    /// to the linear output stage registers.
    /// </summary>
    public float ReadAverageLimitPeriod(EAxis axis)
    {
        return _controller.ReadLinearOutputStageAverageLimitPeriod(axis);
    }

    public void WriteAverageLimitPeriod(EAxis axis, float value)
    {
        _controller.WriteLinearOutputStageAverageLimitPeriod(axis, value);
    }

    public float ReadAverageLimitSum(EAxis axis)
    {
        return _controller.ReadLinearOutputStageAverageLimitSum(axis);
    }

    public void WriteAverageLimitSum(EAxis axis, float value)
    {
        _controller.WriteLinearOutputStageAverageLimitSum(axis, value);
    }

    public float ReadCooldownPeriod(EAxis axis)
    {
        return _controller.ReadLinearOutputStageCooldownPeriod(axis);
    }

    public void WriteCooldownPeriod(EAxis axis, float value)
    {
        _controller.WriteLinearOutputStageCooldownPeriod(axis, value);
    }

    #endregion

    #region Current Limit

    /// <summary>
    /// Current limit and actual current are per-axis floats from the linear output stage. The
    /// channel number is an int.
    /// </summary>
    public float ReadCurrentLimit(EAxis axis)
    {
        return _controller.ReadLinearOutputStageCurrentLimit(axis);
    }

    public void WriteCurrentLimit(EAxis axis, float value)
    {
        _controller.WriteLinearOutputStageCurrentLimit(axis, value);
    }

    public int ReadChannelNumber(EAxis axis)
    {
        return _controller.ReadLinearOutputStageChannelNumber(axis);
    }

    public float ReadActualCurrent(EAxis axis)
    {
        return _controller.ReadLinearOutputStageActualCurrent(axis);
    }

    #endregion

    #region Optimal Feedback

    /// <summary>
    /// Reads the optical feedback on the output side through the controller's
    /// ReadOfManagerActualOutputOpticalFeedback. ReadOpticalFeedback instead reads the input signal
    /// value.
    /// </summary>
    public float ReadActualOutputOpticalFeedback(EAxis axis)
    {
        return _controller.ReadOfManagerActualOutputOpticalFeedback(axis);
    }

    #endregion

    #endregion

    #region Logger

    /// <summary>
    /// registerNumber selects a logger slot. The address is written as a ushort but read back as an
    /// int.
    /// </summary>
    public int ReadLoggedRegisterAddress(int registerNumber)
    {
        return _controller.ReadLoggedRegisterAddress(registerNumber);
    }

    public void WriteLoggedRegisterAddress(int registerNumber, ushort registerAddress)
    {
        _controller.WriteLoggedRegisterAddress(registerNumber, registerAddress);
    }

    /// <summary>
    /// Start, stop and the running check each make their own controller call. No state is kept
    /// here.
    /// </summary>
    public void StartLogger()
    {
        _controller.StartLogger();
    }

    public void StopLogger()
    {
        _controller.StopLogger();
    }

    public bool IsLoggerRunning()
    {
        return _controller.IsLoggerRunning();
    }

    /// <summary>
    /// The sampling rate is a float. Its allowed minimum and maximum are read separately and are
    /// not checked here on write.
    /// </summary>
    public float ReadLoggerSamplingRate()
    {
        return _controller.ReadLoggerSamplingRate();
    }

    public void WriteLoggerSamplingRate(float samplingRate)
    {
        _controller.WriteLoggerSamplingRate(samplingRate);
    }

    public float ReadLoggerMinimumSamplingFrequency()
    {
        return _controller.ReadLoggerMinimumSamplingFrequency();
    }

    public float ReadLoggerMaximumSamplingFrequency()
    {
        return _controller.ReadLoggerMaximumSamplingFrequency();
    }

    /// <summary>
    /// Called with only registerNumber, it asks for up to 5000 entries from index 0. The returned
    /// array is a new copy whose length follows the controller's list Count, not the requested
    /// count.
    /// </summary>
    public float[] ReadLoggerRegisterLog(int registerNumber, int startIndex = 0, int count = 5000)
    {
        var values = _controller.ReadLoggerRegisterLog(registerNumber, startIndex, count);
        var result = new float[values.Count];
        for (var i = 0; i < values.Count; i++)
        {
            result[i] = values[i];
        }

        return result;
    }

    #endregion

    #region Vector Adapter

    /// <summary>
    /// Raw byte data of the vector adapter, passed through without decoding.
    /// </summary>
    public byte[] ReadVectorData()
    {
        return _controller.ReadVectorAdapterVectorData();
    }

    public void WriteVectorData(byte[] vectorData)
    {
        _controller.WriteVectorAdapterVectorData(vectorData);
    }

    public int ReadVectorAddress()
    {
        return _controller.ReadVectorAdapterVectorAddress();
    }

    public void WriteVectorAddress(int vectorAddress)
    {
        _controller.WriteVectorAddress(vectorAddress);
    }

    /// <summary>
    /// Index and data size are uints, while the address is an int.
    /// </summary>
    public uint ReadVectorIndex()
    {
        return _controller.ReadVectorAdapterVectorIndex();
    }

    public void WriteVectorIndex(uint vectorIndex)
    {
        _controller.WriteVectorAdapterVectorIndex(vectorIndex);
    }

    public uint ReadDataSize()
    {
        return _controller.ReadVectorAdapterDataSize();
    }

    public void WriteDataSize(uint dataSize)
    {
        _controller.WriteVectorAdapterDataSize(dataSize);
    }

    /// <summary>
    /// WriteVector and ReadVector take no parameters. What they transfer is set by state held in
    /// the inner controller or device, not by these calls.
    /// </summary>
    public void WriteVector()
    {
        _controller.VectorAdapterWriteVector();
    }

    public void ReadVector()
    {
        _controller.VectorAdapterReadVector();
    }

    /// <summary>
    /// The vector adapter's own error flag, separate from the snapshot manager error readers.
    /// </summary>
    public int ReadErrorFlag()
    {
        return _controller.ReadVectorAdapterErrorFlag();
    }

    #endregion

    #region SPI

    /// <summary>
    ///     Read the Address Spi.ReadPntr0.
    /// </summary>
    /// <returns>The first Read Address of the FIFO.</returns>
    public int ReadSpiReadPointer0Address()
    {
        return _controller.ReadSpiReadPointer0Address();
    }

    /// <summary>
    ///     Write the Address Spi.ReadPntr0.
    /// </summary>
    /// <param name="address">The first Read Address of the FIFO.</param>
    public void WriteSpiReadPointer0Address(int address)
    {
        _controller.WriteSpiReadPointer0Address(address);
    }

    /// <summary>
    ///     Read the Address Spi.ReadPntr1.
    /// </summary>
    /// <returns>The second Read Address of the FIFO.</returns>
    public int ReadSpiReadPointer1Address()
    {
        return _controller.ReadSpiReadPointer1Address();
    }

    /// <summary>
    ///     Write the Address Spi.ReadPntr1.
    /// </summary>
    /// <param name="address">The second Read Address of the FIFO.</param>
    public void WriteSpiReadPointer1Address(int address)
    {
        _controller.WriteSpiReadPointer1Address(address);
    }

    /// <summary>
    ///     Read the Address Spi.Tick.
    /// </summary>
    /// <returns>The actual tick count of the Electronic Board.</returns>
    public uint ReadSystemTick()
    {
        return _controller.ReadSpiSystemTick();
    }

    #endregion

    #region I2C

    /// <summary>
    ///     Read the Address I2C.ReadPntr0.
    /// </summary>
    /// <returns>The first Read Address of the FIFO.</returns>
    public int ReadI2CReadPointer0Address()
    {
        return _controller.ReadI2CReadPointer0Address();
    }

    /// <summary>
    ///     Write the Address I2C.ReadPntr0.
    /// </summary>
    /// <param name="address">The first Read Address of the FIFO.</param>
    public void WriteI2CReadPointer0Address(int address)
    {
        _controller.WriteI2CReadPointer0Address(address);
    }

    /// <summary>
    ///     Read the Address I2C.ReadPntr1.
    /// </summary>
    /// <returns>The second Read Address of the FIFO.</returns>
    public int ReadI2CReadPointer1Address()
    {
        return _controller.ReadI2CReadPointer1Address();
    }

    /// <summary>
    ///     Write the Address I2C.ReadPntr1.
    /// </summary>
    /// <param name="address">The second Read Address of the FIFO.</param>
    public void WriteI2CReadPointer1Address(int address)
    {
        _controller.WriteI2CReadPointer1Address(address);
    }

    /// <summary>
    /// The first of two I2C error response words, returned as a uint. The 1 variant reads the
    /// second.
    /// </summary>
    public uint ReaI2CErrorResponse0()
    {
        return _controller.ReaI2CErrorResponse0();
    }

    public uint ReaI2CErrorResponse1()
    {
        return _controller.ReaI2CErrorResponse1();
    }

    #endregion

    #region Misc Feature

    /// <summary>
    /// Front end power is an on/off bool, and the voltage is a float. Each has its own get and set.
    /// </summary>
    public bool GetFrontEndPowerState()
    {
        return _controller.GetFrontEndPowerState();
    }

    public void SetFrontEndPowerState(bool value)
    {
        _controller.SetFrontEndPowerState(value);
    }

    public float GetFrontEndVoltage()
    {
        return _controller.GetFrontEndVoltage();
    }

    public void SetFrontEndVoltage(float value)
    {
        _controller.SetFrontEndVoltage(value);
    }

    /// <summary>
    /// The PWM frequency is an int with no range check here.
    /// </summary>
    public int GetOutputStagePWMFrequency()
    {
        return _controller.GetOutputStagePWMFrequency();
    }

    public void SetOutputStagePWMFrequency(int pwmFrequency)
    {
        _controller.SetOutputStagePWMFrequency(pwmFrequency);
    }

    /// <summary>
    /// The axis comes last in EnableOutputStage but is the only argument of IsOutputStageEnabled.
    /// </summary>
    public bool IsOutputStageEnabled(EAxis axis)
    {
        return _controller.IsOutputStageEnabled(axis);
    }

    public void EnableOutputStage(bool enable, EAxis axis)
    {
        _controller.EnableOutputStage(enable, axis);
    }

    /// <summary>
    /// GetADCI and GetADCV return per-axis floats, each from its own controller call.
    /// </summary>
    public float GetADCI(EAxis axis)
    {
        return _controller.GetADCI(axis);
    }

    public float GetADCV(EAxis axis)
    {
        return _controller.GetADCV(axis);
    }

    public int GetDevPower(EAxis axis)
    {
        return _controller.GetDevPower(axis);
    }

    /// <summary>
    /// The value comes before the axis, matching EnableOutputStage's order.
    /// </summary>
    public void SetDevPower(int value, EAxis axis)
    {
        _controller.SetDevPower(value, axis);
    }

    /// <summary>
    /// GetUin, GetIin and GetUfe take no axis and return one float each.
    /// </summary>
    public float GetUin()
    {
        return _controller.GetUin();
    }

    public float GetIin()
    {
        return _controller.GetIin();
    }

    public float GetUfe()
    {
        return _controller.GetUfe();
    }

    public float GetAnalogInput(EAxis axis)
    {
        return _controller.GetAnalogInput(axis);
    }

    public float GetPinAverage()
    {
        return _controller.GetPinAverage();
    }

    /// <summary>
    /// GPIO state and direction are each passed as one int. Any per-pin split is left to the
    /// controller.
    /// </summary>
    public void SetGpioState(int value)
    {
        _controller.SetGpioState(value);
    }

    public int GetGPIOState()
    {
        return _controller.GetGPIOState();
    }

    public void SetGpioDirection(int value)
    {
        _controller.SetGpioDirection(value);
    }

    public int GetGPIODirection()
    {
        return _controller.GetGPIODirection();
    }

    public int GetWcState()
    {
        return _controller.GetWcState();
    }

    public void SetWcState(int value)
    {
        _controller.SetWcState(value);
    }

    /// <summary>
    /// The device detect channel mask is read and written as a single int.
    /// </summary>
    public int GetDeviceDetectChannelMask()
    {
        return _controller.GetDeviceDetectChannelMask();
    }

    public void SetDeviceDetectChannelMask(int value)
    {
        _controller.SetDeviceDetectChannelMask(value);
    }

    public EOperationMode GetOperationMode()
    {
        return _controller.GetOperationMode();
    }

    public void SetOperationMode(EOperationMode value)
    {
        _controller.SetOperationMode(value);
    }

    #endregion

    #region Control Mode

    #region IControlModeStage

    /// <summary>
    /// Explicit, so only IControlModeStage references reach it. The public ReadActiveSystem with
    /// the same parameter reads the input stage instead.
    /// </summary>
    EMrEControlModeSystems IControlModeStage.ReadActiveSystem(EAxis axis)
    {
        return _controller.ReadActiveControlModeStageSystem(axis);
    }

    #endregion

    #region AnglePID

    /// <summary>
    /// IsGainScheduling reads the gain scheduling flag, and SwitchGainScheduling sets it, per axis.
    /// </summary>
    public bool IsGainScheduling(EAxis axis)
    {
        return _controller.ReadControlModeAnglePidGainScheduling(axis);
    }

    public void SwitchGainScheduling(EAxis axis, bool enabled)
    {
        _controller.SwitchControlModeAnglePidGainScheduling(axis, enabled);
    }

    public float ReadPGain(EAxis axis)
    {
        return _controller.ReadControlModeAnglePidPGain(axis);
    }

    public void WritePGain(EAxis axis, float pGain)
    {
        _controller.WriteControlModeAnglePidPGain(axis, pGain);
    }

    public float ReadIGain(EAxis axis)
    {
        return _controller.ReadControlModeAnglePidIGain(axis);
    }

    public void WriteIGain(EAxis axis, float iGain)
    {
        _controller.WriteControlModeAnglePidIGain(axis, iGain);
    }

    public float ReadDGain(EAxis axis)
    {
        return _controller.ReadControlModeAnglePidDGain(axis);
    }

    public void WriteDGain(EAxis axis, float dGain)
    {
        _controller.WriteControlModeAnglePidDGain(axis, dGain);
    }

    /// <summary>
    /// Nothing here keeps the minimum output below the maximum. Each bound is a separate write.
    /// </summary>
    public float ReadMinimumOutput(EAxis axis)
    {
        return _controller.ReadControlModeAnglePidMinimumOutput(axis);
    }

    public void WriteMinimumOutput(EAxis axis, float minimumOutput)
    {
        _controller.WriteControlModeAnglePidMinimumOutput(axis, minimumOutput);
    }

    public float ReadMaximumOutput(EAxis axis)
    {
        return _controller.ReadControlModeAnglePidMaximumOutput(axis);
    }

    public void WriteMaximumOutput(EAxis axis, float maximumOutput)
    {
        _controller.WriteControlModeAnglePidMaximumOutput(axis, maximumOutput);
    }

    /// <summary>
    /// The integral limits are also written one at a time, with no ordering check here.
    /// </summary>
    public float ReadMinimumIntegral(EAxis axis)
    {
        return _controller.ReadControlModeAnglePidMinimumIntegral(axis);
    }

    public void WriteMinimumIntegral(EAxis axis, float minimumIntegral)
    {
        _controller.WriteControlModeAnglePidMinimumIntegral(axis, minimumIntegral);
    }

    public float ReadMaximumIntegral(EAxis axis)
    {
        return _controller.ReadControlModeAnglePidMaximumIntegral(axis);
    }

    public void WriteMaximumIntegral(EAxis axis, float maximumIntegral)
    {
        _controller.WriteControlModeAnglePidMaximumIntegral(axis, maximumIntegral);
    }

    /// <summary>
    /// Derivative term filter on/off per axis. The cutoff frequency below is a separate register.
    /// </summary>
    public bool ReadDerivativeTermFilterEnabled(EAxis axis)
    {
        return _controller.ReadControlModeAnglePidDerivativeTermFilterEnabled(axis);
    }

    public void SwitchDerivativeTermFilter(EAxis axis, bool enabled)
    {
        _controller.SwitchControlModeAnglePidDerivativeTermFilter(axis, enabled);
    }

    /// <summary>
    /// Returns the angle PID cutoff frequency for the axis.
    /// </summary>
    public float ReadCutOffFrequency(EAxis axis)
    {
        return _controller.ReadControlModeAnglePidCutOffFrequency(axis);
    }

    /// <summary>
    /// Writes the cutoff frequency read by ReadCutOffFrequency. The value goes through unchecked.
    /// </summary>
    public void WriteCutOffFrequency(EAxis axis, float frequency)
    {
        _controller.WriteControlModeAnglePidCutOffFrequency(axis, frequency);
    }

    #endregion

    #endregion

    #region IOpticalFeedback

    // Empty Interface. Used Signal Generator Values

    #endregion
}
