/*
 * Forwards SDK calls for an Mre3Ois device to one private Mre3OisDeviceController, adapting names
 * only. Nearly every member is a single forwarding call. There are three exceptions: Connect
 * builds a ComPort from a port number, and GetVectorValues and ReadLoggerRegisterLog copy the
 * controller's IList results into new arrays. The interface-typed properties all return this
 * object, so the status, EEPROM, temperature, logger, stage, Hall feedback and stabilization views
 * share one controller. Where two interfaces declare the same signature, explicit implementations
 * send each view to a different controller register group. The view a caller holds therefore
 * decides which group a call such as GetBytes or ReadOffset reaches.
 */
using System.Collections.Generic;
using GeneralModuleCore.Dtos;
using MrEModuleSdk.Devices.Mre2;
using MrEModuleSdk.Devices.SdkInterfaces;
using MrEModuleSdk.Devices.SdkInterfaces.SignalFlowManager;
using MrEModuleSdk.Devices.SdkInterfaces.SignalFlowManager.ControlMode;
using MrEModuleSdk.Devices.SdkInterfaces.SignalFlowManager.InputStage;
using MrEModuleSdk.Dto;
using OptoProductModuleApi.Device;
using OptoProductModuleApi.Dtos;

namespace MrEModuleSdk.Devices.Mre3Ois
{
    /// <summary>
    /// Implements every listed interface on one class, so a public member whose signature matches
    /// several interfaces serves all of them unless an explicit implementation takes over for one.
    /// That split occurs for GetBytes and SetBytes (IBoardEEPROM), ReadOffset and WriteOffset
    /// (ISignalGenerator) and ReadActiveSystem (IMre3OisControlModeStage). Members such as
    /// IsRunning, SwitchRunning, GetCycles and SetVectorValues exist only as explicit
    /// implementations. They cannot be called on the class type and need the matching interface
    /// view.
    /// </summary>
    public class Mre3OisSdkComDeviceController : IMre3OisSdkComDeviceController, IStatus, IBoardEEPROM, IDeviceEEPROM,
        IMre3TemperatureManager, IOpticalFeedback, IRadialBasisFunction, IHallFeedback, ILogger,
        IMre3OisMiscellaneousFeatures, ISnapshotManager, IVectorAdapter, ISpi, II2C, IMre3OisSignalFlowManager,
        IInputStage, IInputConditioningStage, IMre3OisControlModeStage, IOutputStage, IStaticValue, IAnalogInput,
        ISignalGenerator, IMrE3SignalGenerator, IArbitraryVector, IXYPid, IOffsetAndScale, ILinearOutput,
        IOpticalStabilizationControl
    {
        /// <summary>
        /// The single backend for all members, created once with the facade and never replaced. The
        /// argument passed at construction is fixed here. Since each property view returns this
        /// object, every view forwards to the same controller, and any state it keeps, including
        /// what Connect sets up, is shared by all of them.
        /// </summary>
        private readonly IMre3OisDeviceController _controller = new Mre3OisDeviceController(null);

        /// <summary>
        /// Each view property returns the same instance typed as a narrower interface. Casting a
        /// view back to the class type or to another interface gives the same object. Which
        /// overlapping member runs depends only on the static type used for the call.
        /// </summary>
        public IStatus Status => this;

        /// <summary>
        /// Through this view, GetBytes and SetBytes resolve to the explicit IBoardEEPROM members
        /// and reach board EEPROM instead of mirror EEPROM.
        /// </summary>
        public IBoardEEPROM BoardEeprom => this;

        /// <summary>
        /// Calls made on the class type reach the public GetBytes and SetBytes, which use mirror
        /// EEPROM.
        /// </summary>
        public IDeviceEEPROM DeviceEeprom => this;

        public IMre3TemperatureManager TemperatureManager => this;

        public ILogger Logger => this;

        public IMre3OisMiscellaneousFeatures MiscellaneousFeatures => this;

        public IOpticalFeedback OpticalFeedback => this;

        public IRadialBasisFunction RadialBasisFunction => this;

        public IHallFeedback HallFeedback => this;

        /// <summary>
        /// The signal-flow stage views below (input, conditioning, control mode and output) are all
        /// this same object, so switching a stage system through one view is visible through the
        /// others.
        /// </summary>
        public IMre3OisSignalFlowManager SignalFlowManager => this;

        public IInputStage InputStage => this;

        public IInputConditioningStage InputConditioningStage => this;

        /// <summary>
        /// ReadActiveSystem called through this view resolves to the explicit member and returns
        /// the control mode system, not the input stage system returned on the class type.
        /// </summary>
        public IMre3OisControlModeStage ControlModeStage => this;

        public IOutputStage OutputStage => this;

        public IStaticValue StaticValue => this;

        public IAnalogInput AnalogInput => this;

        /// <summary>
        /// Offset, cycles, running, unit type and external-trigger reads through this view go to
        /// signal generator registers. The same offset names on the class type go to input
        /// conditioning.
        /// </summary>
        public ISignalGenerator SignalGenerator => this;

        /// <summary>
        /// The stair count, trigger GPIO, output trigger, settling delay and instantaneous phase
        /// members are explicit IMrE3SignalGenerator implementations, reachable only through this
        /// view or a cast.
        /// </summary>
        public IMrE3SignalGenerator AdvancedSignalGenerator => this;

        /// <summary>
        /// Most arbitrary vector members are explicit implementations, so this view is the usual
        /// way to run, configure and fill the vector.
        /// </summary>
        public IArbitraryVector ArbitraryVector => this;

        /// <summary>
        /// Offset and scale through this view, or on the class type, reach the input conditioning
        /// registers.
        /// </summary>
        public IOffsetAndScale OffsetAndScale => this;

        public ILinearOutput LinearOutput => this;

        public IOpticalStabilizationControl OpticalStabilizationControl => this;

        /// <summary>
        /// The caller supplies only the port number; the other two ComPort arguments are fixed
        /// here. The bool result is whatever the controller reports.
        /// </summary>
        public bool Connect(int port)
        {
            return _controller.Connect(new ComPort(port, "", ""));
        }

        /// <summary>
        /// cleanUp is passed through unchanged; what it affects is decided inside the controller.
        /// </summary>
        public void Disconnect(bool cleanUp)
        {
            _controller.Disconnect(cleanUp);
        }

        public bool GoToDfuMode()
        {
            return _controller.GoToDfuMode();
        }

        /// <summary>
        /// The two mode switches are separate calls, and each returns the controller's own result
        /// flag unchanged.
        /// </summary>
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
        /// Takes no port argument, so any port it uses can only come from state held in the
        /// controller.
        /// </summary>
        public bool Reconnect()
        {
            return _controller.Reconnect();
        }

        /// <summary>
        /// The electronic, product and firmware serial numbers are separate controller calls and
        /// are returned as strings without parsing.
        /// </summary>
        public string GetElectronicSerialNumber()
        {
            return _controller.GetElectronicSerialNumber();
        }

        public string GetProductSerialNumber()
        {
            return _controller.GetProductSerialNumber();
        }

        /// <summary>
        /// Serves calls made on the class type and reads mirror EEPROM. For example, GetBytes(0,
        /// 16) on the class reads mirror bytes, while BoardEeprom.GetBytes(0, 16) reaches the
        /// explicit member below and reads board bytes. index and length are passed unchecked.
        /// </summary>
        public byte[] GetBytes(int index, int length)
        {
            return _controller.GetMirrorEepromBytes(index, length);
        }

        /// <summary>
        /// Runs only when the static type is IBoardEEPROM, as with the BoardEeprom property.
        /// </summary>
        byte[] IBoardEEPROM.GetBytes(int index, int length)
        {
            return _controller.GetBoardEepromBytes(index, length);
        }

        /// <summary>
        /// Mirror EEPROM write, paired with LockMirrorEepromWriting and UnlockMirrorEepromWriting.
        /// Arguments go to the controller without checks here.
        /// </summary>
        public void SetBytes(int index, byte[] bytes)
        {
            _controller.SetMirrorEepromBytes(index, bytes);
        }

        /// <summary>
        /// Board EEPROM write, reached only through IBoardEEPROM. Its lock pair is LockWriting and
        /// UnlockWriting, not the mirror lock methods.
        /// </summary>
        void IBoardEEPROM.SetBytes(int index, byte[] bytes)
        {
            _controller.SetBoardEepromBytes(index, bytes);
        }

        public void ResetErrorFlags()
        {
            _controller.ResetErrorFlags();
        }

        /// <summary>
        /// The firmware identity comes back as separate values: id, branch, a type char, and major,
        /// minor, revision and build numbers. A display string needs several calls; for example,
        /// values 1, 2, 3 and 4 could be shown as 1.2.3.4.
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

        /// <summary>
        /// Exposed as GetDeviceStatus but backed by the controller's GetDeviceErrorsAndWarnings.
        /// The array is returned as the controller gives it.
        /// </summary>
        public IDeviceErrorState[] GetDeviceStatus()
        {
            return _controller.GetDeviceErrorsAndWarnings();
        }

        /// <summary>
        /// EEPROM version and sub-version are two separate integer reads.
        /// </summary>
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
        /// The positive and negative current limits are separate integer reads with no unit
        /// conversion in this class.
        /// </summary>
        public int GetMaxPositiveCurrent()
        {
            return _controller.GetMaxPositiveCurrent();
        }

        public int GetMaxNegativeCurrent()
        {
            return _controller.GetMaxNegativeCurrent();
        }

        /// <summary>
        /// The axis overload and the channel overload below address the current by different
        /// selectors.
        /// </summary>
        public void WriteCurrent(EAxis axis, float value)
        {
            _controller.WriteInputSignalCurrent(axis, value);
        }

        /// <summary>
        /// Channel-based current write, taken from the OIS controller interface.
        /// </summary>
        public void WriteCurrent(EChannel channel, float value)
        {
            _controller.WriteInputSignalCurrent(channel, value);
        }

        /// <summary>
        /// Axis-based writes into the input stage: optical feedback here, angle below, and current
        /// through the overloads above.
        /// </summary>
        public void WriteOpticalFeedback(EAxis axis, float value)
        {
            _controller.WriteInputSignalOpticalFeedback(axis, value);
        }

        /// <summary>
        /// Reads the active unit type of the static input, while ReadActiveInputType below reads it
        /// for the analog input. Both are per axis.
        /// </summary>
        public EUnitType ReadActiveStaticInputType(EAxis axis)
        {
            return _controller.ReadInputSignalActiveStaticInputType(axis);
        }

        public void WriteAngle(EAxis axis, float value)
        {
            _controller.WriteInputSignalAngle(axis, value);
        }

        /// <summary>
        /// Explicit IArbitraryVector member that passes the caller's array through. GetVectorValues
        /// reads the values back into a new array.
        /// </summary>
        void IArbitraryVector.SetVectorValues(EAxis axis, float[] values)
        {
            _controller.WriteArbitraryVectorValues(axis, values);
        }

        /// <summary>
        /// Returns the raw ADC value as a ushort, unlike the float readings elsewhere.
        /// </summary>
        public ushort ReadAdcRawValue(EAxis axis)
        {
            return _controller.ReadInputSignalAnalogInputAdcRawValue(axis);
        }

        public EUnitType ReadActiveInputType(EAxis axis)
        {
            return _controller.ReadInputSignalAnalogInputActiveInputType(axis);
        }

        /// <summary>
        /// ReadCurrent is overloaded on the selector type. ReadCurrent with an EAxis argument runs
        /// this member, and with an EChannel argument runs the next one.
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

        /// <summary>
        /// Signal generator reads that are public here: amplitude, frequency, phase delay, shape
        /// and duty cycles. The offset read is explicit and lives on ISignalGenerator.
        /// </summary>
        public float ReadAmplitude(EAxis axis)
        {
            return _controller.ReadInputSignalSignalGeneratorAmplitude(axis);
        }

        public float ReadFrequency(EAxis axis)
        {
            return _controller.ReadInputSignalSignalGeneratorFrequency(axis);
        }

        /// <summary>
        /// Signal generator offset, reached only through ISignalGenerator. A class-type ReadOffset
        /// call runs the input conditioning ReadOffset instead.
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
        /// Starts or stops the signal generator for one axis. The arbitrary vector uses its own
        /// SwitchArbitraryVector.
        /// </summary>
        void ISignalGenerator.SwitchRunning(EAxis axis, bool enable)
        {
            _controller.WriteInputSignalSignalGeneratorRunning(axis, enable);
        }

        /// <summary>
        /// IsRunning exists twice, here and for ISignalGenerator further down, with no public
        /// version. Each reads the running flag of its own generator.
        /// </summary>
        bool IArbitraryVector.IsRunning(EAxis axis)
        {
            return _controller.ReadInputSignalArbitraryVectorRunning(axis);
        }

        /// <summary>
        /// Shape, amplitude, frequency and phase delay writes are public and go to signal generator
        /// registers for one axis.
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
        /// The signal generator offset write, used only through ISignalGenerator. The public
        /// WriteOffset writes the input conditioning offset.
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
        /// Arbitrary vector cycle count, kept separate from the signal generator cycles behind
        /// ISignalGenerator.ReadCycles and WriteCycles.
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
        /// The arbitrary vector trigger has explicit get and set members. For the signal generator,
        /// the read is explicit and the write (WriteExternalTrigger) is public.
        /// </summary>
        EExternalTriggerType IArbitraryVector.GetExternalTrigger(EAxis axis)
        {
            return _controller.ReadInputSignalArbitraryVectorExternalTrigger(axis);
        }

        void IArbitraryVector.SetExternalTrigger(EAxis axis, EExternalTriggerType triggerType)
        {
            _controller.WriteInputSignalArbitraryVectorExternalTrigger(axis, triggerType);
        }

        /// <summary>
        /// Trigger GPIO selection for the arbitrary vector. The advanced signal generator has its
        /// own pair with Read and Write names.
        /// </summary>
        void IArbitraryVector.SetExternalTriggerGpio(EAxis axis, EExternalTriggerGpiox gpio)
        {
            _controller.WriteInputSignalArbitraryVectorExternalTriggerGpio(axis, gpio);
        }

        EExternalTriggerGpiox IArbitraryVector.GetExternalTriggerGpio(EAxis axis)
        {
            return _controller.ReadInputSignalArbitraryVectorExternalTriggerGpio(axis);
        }

        public float ReadDutyCycles(EAxis axis)
        {
            return _controller.ReadInputSignalSignalGeneratorDutyCycles(axis);
        }

        /// <summary>
        /// Reads the generator's current output value; the member is reachable only through
        /// IMrE3SignalGenerator.
        /// </summary>
        float IMrE3SignalGenerator.ReadOutput(EAxis axis)
        {
            return _controller.ReadInputSignalSignalGeneratorOutput(axis);
        }

        /// <summary>
        /// The stair count is an int read and written per axis. Range checks, if any, happen
        /// outside this class.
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
        /// Output trigger time shift and duty cycle are separate float registers, each with a read
        /// and write pair.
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

        /// <summary>
        /// Settling delay read and write pair, followed by a read-only instantaneous phase.
        /// </summary>
        float IMrE3SignalGenerator.ReadSettlingDelay(EAxis axis)
        {
            return _controller.ReadInputSignalSignalGeneratorSettlingDelay(axis);
        }

        void IMrE3SignalGenerator.WriteSettlingDelay(EAxis axis, float value)
        {
            _controller.WriteInputSignalSignalGeneratorSettlingDelay(axis, value);
        }

        float IMrE3SignalGenerator.ReadInstantaneousPhase(EAxis axis)
        {
            return _controller.ReadInputSignalSignalGeneratorInstantaneousPhase(axis);
        }

        public void WriteDutyCycles(EAxis axis, float dutyCycles)
        {
            _controller.WriteInputSignalSignalGeneratorDutyCycles(axis, dutyCycles);
        }

        /// <summary>
        /// Unit type setting for the signal generator. The arbitrary vector keeps its own unit
        /// through SetUnitType and GetUnitType.
        /// </summary>
        void ISignalGenerator.WriteUnitType(EAxis axis, EUnitType unit)
        {
            _controller.WriteInputSignalSignalGeneratorUnit(axis, unit);
        }

        /// <summary>
        /// Copies the controller's list into a new array of the same length, element by element. A
        /// list of 3 values gives an array of length 3, and an empty list gives an empty array. The
        /// caller owns the array, so changing it does not touch the list. If the controller
        /// returned null, reading values.Count would throw a NullReferenceException.
        /// </summary>
        float[] IArbitraryVector.GetVectorValues(EAxis axis)
        {
            IList<float> values = _controller.ReadArbitraryVectorValues(axis);
            float[] result = new float[values.Count];
            for (int i = 0; i < values.Count; i++)
            {
                result[i] = values[i];
            }
            return result;
        }

        EUnitType ISignalGenerator.ReadUnitType(EAxis axis)
        {
            return _controller.ReadInputSignalSignalGeneratorUnit(axis);
        }

        /// <summary>
        /// The public offset and scale members reach the input conditioning stage registers. They
        /// are the methods that serve callers going through the class or IOffsetAndScale.
        /// </summary>
        public void WriteOffset(EAxis axis, float offset)
        {
            _controller.WriteInputConditioningOffsetAndScaleOffset(axis, offset);
        }

        /// <summary>
        /// Scale partner of WriteOffset; both write the input conditioning offset-and-scale
        /// registers for one axis.
        /// </summary>
        public void WriteScale(EAxis axis, float scale)
        {
            _controller.WriteInputConditioningOffsetAndScaleScale(axis, scale);
        }

        /// <summary>
        /// Input conditioning offset, paired with WriteOffset above. It is separate from the
        /// explicit ISignalGenerator offset members.
        /// </summary>
        public float ReadOffset(EAxis axis)
        {
            return _controller.ReadInputConditioningOffsetAndScaleOffset(axis);
        }

        /// <summary>
        /// Reads back the value set by WriteScale.
        /// </summary>
        public float ReadScale(EAxis axis)
        {
            return _controller.ReadInputConditioningOffsetAndScaleScale(axis);
        }

        /// <summary>
        /// Selects the input stage system. The control mode overload below takes its arguments in
        /// the other order, and the argument enum types decide which stage is switched.
        /// </summary>
        public void ChangeActiveSystem(EAxis axis, EmrEInputStageSystems inputStageSystem)
        {
            _controller.ChangeActiveInputStageSystem(axis, inputStageSystem);
        }

        /// <summary>
        /// On the class type this returns the input stage system. Through IMre3OisControlModeStage,
        /// the explicit member returns the control mode system instead.
        /// </summary>
        public EmrEInputStageSystems ReadActiveSystem(EAxis axis)
        {
            return _controller.ReadActiveInputStageSystem(axis);
        }

        /// <summary>
        /// Switches the control mode stage system, taking the system first and the axis second, as
        /// the controller call does.
        /// </summary>
        public void ChangeActiveSystem(EMrEControlModeSystems mrE2ControlModeSystem, EAxis axis)
        {
            _controller.ChangeActiveControlModeStageSystem(mrE2ControlModeSystem, axis);
        }

        /// <summary>
        /// Writes all signal generator settings for one axis as one DTO, instead of one field at a
        /// time. The DTO comes first and the axis second.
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
        /// Starts or stops the arbitrary vector for one axis; reached only through
        /// IArbitraryVector.
        /// </summary>
        void IArbitraryVector.SwitchArbitraryVector(EAxis axis, bool running)
        {
            _controller.WriteInputSignalArbitraryVectorRunning(axis, running);
        }

        /// <summary>
        /// The arbitrary vector sample rate. The minimum and maximum come from the controller, and
        /// this class does not clamp the value against them.
        /// </summary>
        public float GetSampleRate(EAxis axis)
        {
            return _controller.ReadInputSignalArbitraryVectorSampleRate(axis);
        }

        public void SetSampleRate(EAxis axis, float value)
        {
            _controller.WriteInputSignalArbitraryVectorSampleRate(axis, value);
        }

        public float GetMinimumSamplingRate(EAxis axis)
        {
            return _controller.ReadInputSignalArbitraryVectorMinimumSamplingRate(axis);
        }

        public float GetMaximumSamplingRate(EAxis axis)
        {
            return _controller.ReadInputSignalArbitraryVectorMaximumSamplingRate(axis);
        }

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

        public void WriteExternalTrigger(EAxis axis, EExternalTriggerType trigger)
        {
            _controller.WriteInputSignalSignalGeneratorExternalTrigger(axis, trigger);
        }

        bool ISignalGenerator.IsRunning(EAxis axis)
        {
            return _controller.ReadInputSignalSignalGeneratorRunning(axis);
        }

        void IArbitraryVector.SetUnitType(EAxis axis, EUnitType unit)
        {
            _controller.WriteInputSignalArbitraryVectorUnit(axis, unit);
        }

        EUnitType IArbitraryVector.GetUnitType(EAxis axis)
        {
            return _controller.ReadInputSignalArbitraryVectorUnit(axis);
        }

        /// <summary>
        /// Linear output stage settings per axis. The current limit can be read and written; the
        /// channel number and actual current are read-only.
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

        /// <summary>
        /// Snapshot numbers go to the controller unchecked; ReadNumberOfAvailableSnapshots gives
        /// the count the device reports. Failures can be inspected through ReadErrorSystemId,
        /// ReadErrorRegisterId and ReadErrorValue.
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
        /// This lock pair guards mirror EEPROM writes through the public SetBytes.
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
        /// Despite the generic name, this pair locks and unlocks board EEPROM writing.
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
        /// The snapshot number loaded at startup, read and written as an int.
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
        /// These three error reads belong to the snapshot manager, not to device status or the
        /// vector adapter.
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

        /// <summary>
        /// Asks the controller to parse mirror EEPROM again, for example after SetBytes has changed
        /// its content.
        /// </summary>
        public void ReparseMirrorEeprom()
        {
            _controller.ReparseMirrorEeprom();
        }

        /// <summary>
        /// The output stage's average limit (period and sum) and cooldown period are stored per
        /// axis as floats with read and write pairs.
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

        /// <summary>
        /// Reads the actual optical feedback output from the controller's optical feedback manager.
        /// </summary>
        public float ReadActualOutputOpticalFeedback(EAxis axis)
        {
            return _controller.ReadOfManagerActualOutputOpticalFeedback(axis);
        }

        /// <summary>
        /// Logger slots are numbered. Each slot holds a register address, read back as an int and
        /// written as a ushort.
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
        /// Start, stop and running-state calls for the logger; none of them takes arguments.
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
        /// The logger sampling rate, with the minimum and maximum frequencies reported separately.
        /// This class does not clamp the rate.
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
        /// Defaults ask for entries from index 0 with count 5000. The result length follows the
        /// controller's list, not count: if 1200 values come back, the array has 1200 entries. The
        /// copy behaves like GetVectorValues, including an empty array for an empty list.
        /// </summary>
        public float[] ReadLoggerRegisterLog(int registerNumber, int startIndex = 0, int count = 5000)
        {
            IList<float> values = _controller.ReadLoggerRegisterLog(registerNumber, startIndex, count);
            float[] result = new float[values.Count];
            for (int i = 0; i < values.Count; i++)
            {
                result[i] = values[i];
            }
            return result;
        }

        /// <summary>
        /// Vector adapter data goes in and out as raw bytes, with address, index and data size set
        /// by separate calls.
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

        /// <summary>
        /// The vector address write calls the controller's WriteVectorAddress, while the other
        /// adapter members call VectorAdapter-prefixed methods.
        /// </summary>
        public void WriteVectorAddress(int vectorAddress)
        {
            _controller.WriteVectorAddress(vectorAddress);
        }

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
        /// WriteVector and ReadVector take no arguments, so any address, index, size or data they
        /// use must already be held by the controller or device.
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
        /// Error flag of the vector adapter, separate from the snapshot manager error reads.
        /// </summary>
        public int ReadErrorFlag()
        {
            return _controller.ReadVectorAdapterErrorFlag();
        }

        /// <summary>
        /// There are two SPI read pointers, 0 and 1, each with its own address read and write pair.
        /// </summary>
        public int ReadSpiReadPointer0Address()
        {
            return _controller.ReadSpiReadPointer0Address();
        }

        public void WriteSpiReadPointer0Address(int address)
        {
            _controller.WriteSpiReadPointer0Address(address);
        }

        public int ReadSpiReadPointer1Address()
        {
            return _controller.ReadSpiReadPointer1Address();
        }

        public void WriteSpiReadPointer1Address(int address)
        {
            _controller.WriteSpiReadPointer1Address(address);
        }

        /// <summary>
        /// Reads the system tick from the controller's SPI group as a uint.
        /// </summary>
        public uint ReadSystemTick()
        {
            return _controller.ReadSpiSystemTick();
        }

        /// <summary>
        /// There are two I2C read pointers, 0 and 1, mirroring the SPI pair above.
        /// </summary>
        public int ReadI2CReadPointer0Address()
        {
            return _controller.ReadI2CReadPointer0Address();
        }

        public void WriteI2CReadPointer0Address(int address)
        {
            _controller.WriteI2CReadPointer0Address(address);
        }

        public int ReadI2CReadPointer1Address()
        {
            return _controller.ReadI2CReadPointer1Address();
        }

        public void WriteI2CReadPointer1Address(int address)
        {
            _controller.WriteI2CReadPointer1Address(address);
        }

        /// <summary>
        /// The method names match the controller's own ReaI2CErrorResponse0 and
        /// ReaI2CErrorResponse1.
        /// </summary>
        public uint ReaI2CErrorResponse0()
        {
            return _controller.ReaI2CErrorResponse0();
        }

        public uint ReaI2CErrorResponse1()
        {
            return _controller.ReaI2CErrorResponse1();
        }

        /// <summary>
        /// Front end power state and voltage are separate pairs, a bool and a float.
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
        /// The PWM frequency is an int applied to the whole output stage, not per axis.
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
        /// Output stage enable is per axis. Its setter takes the flag before the axis, like
        /// SetDevPower below.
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
        /// Per-axis ADC readings returned as floats.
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

        public void SetDevPower(int value, EAxis axis)
        {
            _controller.SetDevPower(value, axis);
        }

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
        /// GPIO state and direction are written and read as whole ints. The setter names use Gpio
        /// casing and the getter names use GPIO.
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
        /// Reports the connected device model as an EDeviceModel value.
        /// </summary>
        public EDeviceModel GetDeviceType()
        {
            return _controller.GetDeviceType();
        }

        /// <summary>
        /// The device detect channel mask is an int, passed through without bit checks.
        /// </summary>
        public int GetDeviceDetectChannelMask()
        {
            return _controller.GetDeviceDetectChannelMask();
        }

        public void SetDeviceDetectChannelMask(int value)
        {
            _controller.SetDeviceDetectChannelMask(value);
        }

        /// <summary>
        /// Exposed as proxy temperature but backed by the controller's electronic temperature
        /// methods, with its own threshold pair.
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
        /// The board output stage temperature maps to the controller's base unit output stage board
        /// methods.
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

        /// <summary>
        /// The device temperature threshold pair, plus a read of the device temperature itself.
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

        /// <summary>
        /// The MCU temperature reading and its threshold pair.
        /// </summary>
        public float ReadBaseUnitMCUTemperature()
        {
            return _controller.ReadMcuTemperature();
        }

        public void WriteBaseUnitMCUTemperatureThreshold(float temperatureThreshold)
        {
            _controller.WriteMcuTemperatureThreshold(temperatureThreshold);
        }

        public float ReadBaseUnitMCUTemperatureThreshold()
        {
            return _controller.ReadMcuTemperatureThreshold();
        }

        /// <summary>
        /// Operation mode get and set pair using the EOperationMode enum.
        /// </summary>
        public EOperationMode GetOperationMode()
        {
            return _controller.GetOperationMode();
        }

        public void SetOperationMode(EOperationMode value)
        {
            _controller.SetOperationMode(value);
        }

        /// <summary>
        /// The control mode counterpart of the public ReadActiveSystem, reached through
        /// ControlModeStage or a cast.
        /// </summary>
        EMrEControlModeSystems IMre3OisControlModeStage.ReadActiveSystem(EAxis axis)
        {
            return _controller.ReadActiveControlModeStageSystem(axis);
        }

        /// <summary>
        /// These members read and write the angle PID registers of the control mode stage, per
        /// axis.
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
        /// The output and integral limits are separate registers. This class does not check that
        /// the minimum is at or below the maximum.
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
        /// The derivative term filter is switched on and off here, and its cutoff frequency is set
        /// through the pair below.
        /// </summary>
        public bool ReadDerivativeTermFilterEnabled(EAxis axis)
        {
            return _controller.ReadControlModeAnglePidDerivativeTermFilterEnabled(axis);
        }

        public void SwitchDerivativeTermFilter(EAxis axis, bool enabled)
        {
            _controller.SwitchControlModeAnglePidDerivativeTermFilter(axis, enabled);
        }

        public float ReadCutOffFrequency(EAxis axis)
        {
            return _controller.ReadControlModeAnglePidCutOffFrequency(axis);
        }

        public void WriteCutOffFrequency(EAxis axis, float frequency)
        {
            _controller.WriteControlModeAnglePidCutOffFrequency(axis, frequency);
        }

        /// <summary>
        /// The public name differs from the backing call: it returns the controller's
        /// GetRadialBasisFunction for the axis.
        /// </summary>
        public float ReadActualMirrorCoordinate(EAxis axis)
        {
            return _controller.GetRadialBasisFunction(axis);
        }

        /// <summary>
        /// Raw register access by id returns the register content as bytes, with no type decoding.
        /// </summary>
        public byte[] GetValue(int registerId)
        {
            return _controller.GetValue(registerId);
        }

        /// <summary>
        /// Accepts any boxed value type and returns the controller's success flag.
        /// </summary>
        public bool SetValue(int registerId, System.ValueType value)
        {
            return _controller.SetValue(registerId, value);
        }

        /// <summary>
        /// Vector registers are accessed by id, start index and element count, with raw bytes in
        /// both directions.
        /// </summary>
        public byte[] GetVector(int registerId, int index, int count)
        {
            return _controller.GetVector(registerId, index, count);
        }

        public bool SetVector(int registerId, int index, byte[] vector)
        {
            return _controller.SetVector(registerId, index, vector);
        }

        /// <summary>
        /// Public start and end indices bound the arbitrary vector; this class does not check their
        /// order.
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

        /// <summary>
        /// Selects and reads back the NeoOqc column and row as ints.
        /// </summary>
        public void SelectNeoOqcColumn(int value)
        {
            _controller.SelectNeoOqcColumn(value);
        }

        public int GetSelectedNeoOqcColumn()
        {
            return _controller.GetSelectedNeoOqcColumn();
        }

        public void SelectNeoOqcRow(int value)
        {
            _controller.SelectNeoOqcRow(value);
        }

        public int GetSelectedNeoOqcRow()
        {
            return _controller.GetSelectedNeoOqcRow();
        }

        /// <summary>
        /// ResetSystem and RunControl both belong to the optical stabilization control group.
        /// </summary>
        public void ResetSystem()
        {
            _controller.ResetSystem();
        }

        public void RunControl(bool enable)
        {
            _controller.RunControl(enable);
        }

        /// <summary>
        /// The stabilization input source is read and set as an EOpticalStabilizationInputSource
        /// value.
        /// </summary>
        public void SetInputSource(EOpticalStabilizationInputSource inputSource)
        {
            _controller.SetInputSource(inputSource);
        }

        public EOpticalStabilizationInputSource GetInputSource()
        {
            return _controller.GetInputSource();
        }

        /// <summary>
        /// Tilt set points are given in degrees, with one call per axis. These two calls have no
        /// read counterpart in this class.
        /// </summary>
        public void SetPointTiltX(float degrees)
        {
            _controller.SetPointTiltX(degrees);
        }

        public void SetPointTiltY(float degrees)
        {
            _controller.SetPointTiltY(degrees);
        }

        /// <summary>
        /// Gyro inputs for X and Y, set-only here.
        /// </summary>
        public void GyroInputX(float value)
        {
            _controller.GyroInputX(value);
        }

        public void GyroInputY(float value)
        {
            _controller.GyroInputY(value);
        }

        /// <summary>
        /// The gyro filter and per-axis feed-forward switches are set-only; their state cannot be
        /// read through this class.
        /// </summary>
        public void EnableGyroFilter(bool enable)
        {
            _controller.EnableGyroFilter(enable);
        }

        public void EnableFeedForwardX(bool enable)
        {
            _controller.EnableFeedForwardX(enable);
        }

        public void EnableFeedForwardY(bool enable)
        {
            _controller.EnableFeedForwardY(enable);
        }

        /// <summary>
        /// The feed-forward K and T parameters are set per axis and are write-only here.
        /// </summary>
        public void FeedForwardKParX(float k)
        {
            _controller.FeedForwardKParX(k);
        }

        public void FeedForwardKParY(float k)
        {
            _controller.FeedForwardKParY(k);
        }

        public void FeedForwardTParX(float t)
        {
            _controller.FeedForwardTParX(t);
        }

        public void FeedForwardTParY(float t)
        {
            _controller.FeedForwardTParY(t);
        }

        /// <summary>
        /// One cutoff value with no axis parameter, applied through a single controller call.
        /// </summary>
        public void HighPassCutoffFrequency(float frequency)
        {
            _controller.HighPassCutoffFrequency(frequency);
        }

        /// <summary>
        /// Static set points for X and Y have matching read calls, unlike the tilt set points
        /// above.
        /// </summary>
        public void WriteStaticSetPointX(float value)
        {
            _controller.WriteStaticSetPointX(value);
        }

        public void WriteStaticSetPointY(float value)
        {
            _controller.WriteStaticSetPointY(value);
        }

        public float ReadStaticSetPointX()
        {
            return _controller.ReadStaticSetPointX();
        }

        public float ReadStaticSetPointY()
        {
            return _controller.ReadStaticSetPointY();
        }

        /// <summary>
        /// The optical amplification get and set pair.
        /// </summary>
        public void SetOpticalAmplification(float value)
        {
            _controller.SetOpticalAmplification(value);
        }

        public float GetOpticalAmplification()
        {
            return _controller.GetOpticalAmplification();
        }

        /// <summary>
        /// The gyro Fc frequency get and set pair.
        /// </summary>
        public float GetGyroFcFrequency()
        {
            return _controller.GetGyroFcFrequency();
        }

        public void SetGyroFcFrequency(float value)
        {
            _controller.SetGyroFcFrequency(value);
        }

        /// <summary>
        /// The move rate read and write pair, with one member per axis.
        /// </summary>
        public float ReadMoveRateX()
        {
            return _controller.ReadMoveRateX();
        }

        public void WriteMoveRateX(float value)
        {
            _controller.WriteMoveRateX(value);
        }

        public float ReadMoveRateY()
        {
            return _controller.ReadMoveRateY();
        }

        public void WriteMoveRateY(float value)
        {
            _controller.WriteMoveRateY(value);
        }

        /// <summary>
        /// The damping high-pass gyro value is a float with a read and write pair.
        /// </summary>
        public float ReadDampingHighPassGyro()
        {
            return _controller.ReadDampingHighPassGyro();
        }

        public void WriteDampingHighPassGyro(float value)
        {
            _controller.WriteDampingHighPassGyro(value);
        }

        /// <summary>
        /// The set point filter values, one read and write pair per axis.
        /// </summary>
        public float ReadSetPointXFilter()
        {
            return _controller.ReadSetPointXFilter();
        }

        public void WriteSetPointXFilter(float value)
        {
            _controller.WriteSetPointXFilter(value);
        }

        public float ReadSetPointYFilter()
        {
            return _controller.ReadSetPointYFilter();
        }

        public void WriteSetPointYFilter(float value)
        {
            _controller.WriteSetPointYFilter(value);
        }

        /// <summary>
        /// The gyro correction values, one read and write pair per axis.
        /// </summary>
        public float ReadGyroCorrectionX()
        {
            return _controller.ReadGyroCorrectionX();
        }

        public void WriteGyroCorrectionX(float value)
        {
            _controller.WriteGyroCorrectionX(value);
        }

        public float ReadGyroCorrectionY()
        {
            return _controller.ReadGyroCorrectionY();
        }

        public void WriteGyroCorrectionY(float value)
        {
            _controller.WriteGyroCorrectionY(value);
        }

        /// <summary>
        /// The Kalman position and velocity estimates per axis are read-only.
        /// </summary>
        public float ReadKalmanPositionX()
        {
            return _controller.ReadKalmanPositionX();
        }

        public float ReadKalmanVelocityX()
        {
            return _controller.ReadKalmanVelocityX();
        }

        public float ReadKalmanPositionY()
        {
            return _controller.ReadKalmanPositionY();
        }

        public float ReadKalmanVelocityY()
        {
            return _controller.ReadKalmanVelocityY();
        }

        /// <summary>
        /// The Kalman Q and R tuning values can be read and written. Measurement noise (R) is split
        /// into X and Y, while velocity noise (RVel) is a single value.
        /// </summary>
        public float ReadKalmanQPos()
        {
            return _controller.ReadKalmanQPos();
        }

        public void WriteKalmanQPos(float value)
        {
            _controller.WriteKalmanQPos(value);
        }

        public float ReadKalmanQVel()
        {
            return _controller.ReadKalmanQVel();
        }

        public void WriteKalmanQVel(float value)
        {
            _controller.WriteKalmanQVel(value);
        }

        public float ReadKalmanRMeasX()
        {
            return _controller.ReadKalmanRMeasX();
        }

        public void WriteKalmanRMeasX(float value)
        {
            _controller.WriteKalmanRMeasX(value);
        }

        public float ReadKalmanRMeasY()
        {
            return _controller.ReadKalmanRMeasY();
        }

        public void WriteKalmanRMeasY(float value)
        {
            _controller.WriteKalmanRMeasY(value);
        }

        public float ReadKalmanRVel()
        {
            return _controller.ReadKalmanRVel();
        }

        public void WriteKalmanRVel(float value)
        {
            _controller.WriteKalmanRVel(value);
        }

        /// <summary>
        /// A flag in the controller that switches Hall feedback callbacks on or off; it can be read
        /// back.
        /// </summary>
        public void WriteHallFeedbackCallbacksEnabled(bool enabled)
        {
            _controller.WriteHallFeedbackCallbacksEnabled(enabled);
        }

        public bool ReadHallFeedbackCallbacksEnabled()
        {
            return _controller.ReadHallFeedbackCallbacksEnabled();
        }

        /// <summary>
        /// Normalized magnetic field readings for sensors A, B and C are floats. The raw X readings
        /// below are ushort.
        /// </summary>
        public float ReadNormalizedMagneticFieldSensorAX()
        {
            return _controller.ReadNormalizedMagneticFieldSensorAX();
        }

        public float ReadNormalizedMagneticFieldSensorBX()
        {
            return _controller.ReadNormalizedMagneticFieldSensorBX();
        }

        public float ReadNormalizedMagneticFieldSensorCX()
        {
            return _controller.ReadNormalizedMagneticFieldSensorCX();
        }

        /// <summary>
        /// Raw readings are provided only for the X component of each sensor.
        /// </summary>
        public ushort ReadRawMagneticFieldSensorAX()
        {
            return _controller.ReadRawMagneticFieldSensorAX();
        }

        public ushort ReadRawMagneticFieldSensorBX()
        {
            return _controller.ReadRawMagneticFieldSensorBX();
        }

        public ushort ReadRawMagneticFieldSensorCX()
        {
            return _controller.ReadRawMagneticFieldSensorCX();
        }

        /// <summary>
        /// The filter type, burst size and temperature compensation type are plain bytes, passed
        /// through without enum mapping.
        /// </summary>
        public void WriteFilterType(byte filterType)
        {
            _controller.WriteFilterType(filterType);
        }

        public byte ReadFilterType()
        {
            return _controller.ReadFilterType();
        }

        public void WriteBurstSize(byte burstSize)
        {
            _controller.WriteBurstSize(burstSize);
        }

        public byte ReadBurstSize()
        {
            return _controller.ReadBurstSize();
        }

        public void WriteTemperatureCompensationType(byte temperatureCompensationType)
        {
            _controller.WriteTemperatureCompensationType(temperatureCompensationType);
        }

        public byte ReadTemperatureCompensationType()
        {
            return _controller.ReadTemperatureCompensationType();
        }

        /// <summary>
        /// Hall sensor initialization is triggered here. The done flag is exposed as a separate
        /// read and write pair.
        /// </summary>
        public void InitializeHallSensors()
        {
            _controller.InitializeHallSensors();
        }

        public void WriteHallSensorInitializationDone(bool initializationDone)
        {
            _controller.WriteHallSensorInitializationDone(initializationDone);
        }

        public bool ReadHallSensorInitializationDone()
        {
            return _controller.ReadHallSensorInitializationDone();
        }

        /// <summary>
        /// Returns the I2C address the controller reports as detected, as a byte.
        /// </summary>
        public byte ReadDetectedI2cAddress()
        {
            return _controller.ReadDetectedI2cAddress();
        }

        /// <summary>
        /// The temperature reading comes from Hall sensor A only.
        /// </summary>
        public float ReadHallSensorATemperature()
        {
            return _controller.ReadHallSensorATemperature();
        }

        /// <summary>
        /// The Y and Z components of the normalized readings for sensors A, B and C.
        /// </summary>
        public float ReadNormalizedMagneticFieldSensorAY()
        {
            return _controller.ReadNormalizedMagneticFieldSensorAY();
        }

        public float ReadNormalizedMagneticFieldSensorBY()
        {
            return _controller.ReadNormalizedMagneticFieldSensorBY();
        }

        public float ReadNormalizedMagneticFieldSensorCY()
        {
            return _controller.ReadNormalizedMagneticFieldSensorCY();
        }

        public float ReadNormalizedMagneticFieldSensorAZ()
        {
            return _controller.ReadNormalizedMagneticFieldSensorAZ();
        }

        public float ReadNormalizedMagneticFieldSensorBZ()
        {
            return _controller.ReadNormalizedMagneticFieldSensorBZ();
        }

        public float ReadNormalizedMagneticFieldSensorCZ()
        {
            return _controller.ReadNormalizedMagneticFieldSensorCZ();
        }

        /// <summary>
        /// The compensation matrix array goes to the controller as given. This class does not check
        /// its length.
        /// </summary>
        public void WriteCompensationMatrix(float[] compensationMatrix)
        {
            _controller.WriteCompensationMatrix(compensationMatrix);
        }

        public float[] ReadCompensationMatrix()
        {
            return _controller.ReadCompensationMatrix();
        }

        /// <summary>
        /// The Hall feedback X and Y values are read as floats, one call per axis.
        /// </summary>
        public float ReadFeedbackX()
        {
            return _controller.ReadFeedbackX();
        }

        public float ReadFeedbackY()
        {
            return _controller.ReadFeedbackY();
        }
    }
}
