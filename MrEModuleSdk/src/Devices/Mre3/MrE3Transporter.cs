using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using GeneralModuleCore.Device.Zendalin;
using MrEModuleSdk.Device;
using MrEModuleSdk.Device.Errors;
using MrEModuleSdk.Devices.Errors;
using OptoProductModuleApi;
using OptoProductModuleApi.Device;
using OptoProductModuleApi.Dtos;
using GeneralModuleCore.Dtos;
using GeneralModuleCore.Resources;
using GeneralModuleCore.Services;
using MrEModuleSdk.Devices.Mre2;
using MrEModuleSdk.Dto;
using MrEModuleSdk.Utils;
using System.Collections.Generic;
using System.Linq;

namespace MrEModuleSdk.Devices.Mre3
{
    /// <summary>
    /// Register-level access for one controller: each public member maps an axis or setting to a
    /// fixed register in EmrE3Registers and reads or writes it through the base transporter.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class MrE3Transporter : AbstractZendalinSpecificDeviceTransporter<MrE3DeviceDriver, IMrE3DeviceDriver,
        Registers.EmrE3Registers>, IMrE3Transporter, IMrETransporter, IDeviceTransporter
    {
        /// <summary>Service is used to convert units.</summary>
        private IConvertManager _convertManager = new ConvertManager();

        /// <summary>
        /// Six logger slots; a register number passed to the logger methods picks one of these.
        /// </summary>
        private readonly ILoggerRegister<Registers.EmrE3Registers>[] _loggerRegisters =
        [
            new MrE3LoggerRegisterLog0(),
            new MrE3LoggerRegisterLog1(),
            new MrE3LoggerRegisterLog2(),
            new MrE3LoggerRegisterLog3(),
            new MrE3LoggerRegisterLog4(),
            new MrE3LoggerRegisterLog5()
        ];

        /// <summary>
        /// A new array is built on each read, so callers never share or change one set of error
        /// state objects.
        /// </summary>
        protected override IEnumerable<IDeviceErrorState> SpecificDeviceErrorList =>
            new IDeviceErrorState[]
            {
                new DeviceIsDisconnected(),
                new DeviceWasDisconnected(),
                new ProxyIsOverheated(),
                new ProxyWasOverheated(),
                new MirrorIsOverheated(),
                new MirrorWasOverheated(),
                new MirrorEepromNotValid(),
                new LinearOutputLimitIsReached(),
                new LinearOutputLimitWasReached(),
                new LinearOutputAverageLimitIsReached(),
                new LinearOutputAverageLimitWasReached(),
                new XyInputIsTrimmed(),
                new XyInputWasTrimmed(),
                new MirrorNotStable()
            };

        protected override ILoggerRegister<TRegisters>[] GetLoggerRegisters<TRegisters>()
        {
            // The cast through object only holds when TRegisters is EmrE3Registers; any other type
            // argument throws InvalidCastException at run time.
            return (ILoggerRegister<TRegisters>[])(object)_loggerRegisters;
        }

        /// <summary>
        /// Gets the E-R board firmware ID value (5140).
        /// </summary>
        /// <returns>The GIT firmware ID value that consists of 5 sub-values in one int.</returns>
        int IMrETransporter.GetBoardFirmwareId()
        {
            return base.GetBoardFirmwareId();
        }

        /// <summary>
        /// Gets the E-R board firmware branch. 0 means release, 1 means development.
        /// </summary>
        /// <returns>The E-R board firmware branch value.</returns>
        int IMrETransporter.GetBoardFirmwareBranch()
        {
            return base.GetBoardFirmwareBranch();
        }

        /// <summary>
        /// Gets the E-R board firmware version type. Common type is B.
        /// </summary>
        /// <returns>The E-R board firmware version type value.</returns>
        char IMrETransporter.GetBoardFirmwareType()
        {
            return base.GetBoardFirmwareType();
        }

        /// <summary>
        /// Gets the E-R board firmware major version.
        /// </summary>
        /// <returns>The E-R board firmware major version value.</returns>
        int IMrETransporter.GetBoardFirmwareMajorVersion()
        {
            return base.GetBoardFirmwareMajorVersion();
        }

        /// <summary>
        /// Gets the E-R board firmware minor version.
        /// </summary>
        /// <returns>The E-R board firmware minor version value.</returns>
        int IMrETransporter.GetBoardFirmwareMinorVersion()
        {
            return base.GetBoardFirmwareMinorVersion();
        }

        /// <summary>
        /// Gets the E R board firmware revision version, which identifies bugfixes and other corrections.
        /// </summary>
        /// <returns>The E-R board firmware revision version value.</returns>
        int IMrETransporter.GetBoardFirmwareRevisionVersion()
        {
            return base.GetBoardFirmwareRevisionVersion();
        }

        /// <summary>
        /// Gets the E-R board firmware build version.
        /// </summary>
        /// <returns>The E-R board firmware build version value.</returns>
        int IMrETransporter.GetBoardFirmwareBuildVersion()
        {
            return base.GetBoardFirmwareBuildVersion();
        }

        /// <summary>
        /// Gets the errors and warnings of the Optical Feedback device.
        /// </summary>
        /// <returns>Array of all the error and warning states.</returns>
        IDeviceErrorState[] IMrETransporter.GetDeviceErrorStates()
        {
            return base.GetDeviceErrorStates();
        }

        /// <summary>
        /// Resets all errors and warnings.
        /// </summary>
        void IMrETransporter.ResetErrorFlags()
        {
            base.ResetErrorFlags();
        }

        /// <summary>
        /// Gets firmware serial number - firmware string built from firmware id and git from dashboard.
        /// </summary>
        /// <returns>String - firmware serial number</returns>
        string IMrETransporter.GetFirmwareSerialNumber()
        {
            return base.GetFirmwareSerialNumber();
        }

        /// <summary>
        /// Gets the GIT sha value of the github repository HEAD.
        /// </summary>
        /// <returns>The GIT SHA value of the github repository HEAD that consists of 5 bytes.</returns>
        string IMrETransporter.GetGitHeadSha1()
        {
            return base.GetGitHeadSha1();
        }

        /// <summary>
        /// Sets the EEPROM-E-R values to desired values.
        /// </summary>
        /// <param name="index">Address, starts at 0x0</param>
        /// <param name="inputBytes">Byte array</param>
        void IMrETransporter.SetBoardEepromBytes(int index, byte[] inputBytes)
        {
            base.SetBoardEepromBytes(index, inputBytes);
        }

        /// <summary>
        /// Gets the EEPROM-E-R values.
        /// </summary>
        /// <param name="index">Address, starts at 0x0</param>
        /// <param name="length">Number of bytes to get</param>
        /// <returns>Total of length bytes, starting from address.</returns>
        byte[] IMrETransporter.GetBoardEepromBytes(int index, int length)
        {
            return base.GetBoardEepromBytes(index, length);
        }

        /// <summary>
        /// Sets the EEPROM-Er values to desired values.
        /// </summary>
        /// <param name="index">Address, starts at 0x0</param>
        /// <param name="inputBytes">Byte array</param>
        void IMrETransporter.SetDeviceEepromBytes(int index, byte[] inputBytes)
        {
            base.SetDeviceEepromBytes(index, inputBytes);
        }

        /// <summary>
        /// Gets the EEPROM-Er values.
        /// </summary>
        /// <param name="index">Address, starts at 0x0</param>
        /// <param name="length">Number of bytes to get</param>
        /// <param name="isLonger">used when sending longer messages because of transaction size</param>
        /// <returns>Total of length bytes, starting from address.</returns>
        byte[] IMrETransporter.GetDeviceEepromBytes(int index, int length, bool isLonger)
        {
            return base.GetDeviceEepromBytes(index, length, isLonger);
        }

        /// <summary> Changes the mode from simple to pro </summary>
        /// <returns>true if it successes,otherwise false</returns>
        bool IMrETransporter.ChangeModeToPro()
        {
            return base.ChangeModeToPro();
        }

        /// <summary> Changes the mode from pro to simple </summary>
        /// <returns>true if it successes,otherwise false</returns>
        bool IMrETransporter.ChangeModeToSimple()
        {
            return base.ChangeModeToSimple();
        }

        /// <summary> Switches the device to DFU mode </summary>
        /// <returns>true if it successes,otherwise false</returns>
        bool IMrETransporter.GoToDfuMode()
        {
            return base.GoToDfuMode();
        }

        /// <summary> Function writes the snapshot into mr3 device. </summary>
        /// <param name="snapshotNumber">The snapshot number</param>
        /// <returns>true if transmition was ok</returns>
        bool IMrETransporter.LoadSnapshot(int snapshotNumber)
        {
            return base.LoadSnapshot(snapshotNumber);
        }

        /// <summary> Function reads the snapshot from mr3 device. </summary>
        /// <param name="snapshotNumber">The snapshot number</param>
        /// <returns>true if transmition was ok</returns>
        bool IMrETransporter.SaveSnapshot(int snapshotNumber)
        {
            return base.SaveSnapshot(snapshotNumber);
        }

        /// <summary> Gets the E-R board product ID (ERboardInfoMsg_t.board_id), represents MrE2S/R/D</summary>
        /// <returns>The E-R board product ID</returns>
        public string GetProductSerialNumber()
        {
            // Reads 8 bytes from vector register 8449; a failed read gives null, which is passed
            // on as null rather than an empty string.
            var bytes = GetVectorBytes(8449, 0, 8);
            if (bytes == null)
            {
                return null;
            }

            // All 8 bytes are decoded, so any zero padding stays in the string as characters.
            return Encoding.UTF8.GetString(bytes);
        }
        
        /// <summary> Gets the product eeprom subversion</summary>
        /// <returns>The eeprom subversion</returns>
        public int GetEepromSubVersion()
        {
            return GetSingleRegisterValueInt(Registers.EmrE3Registers.DeviceEepromSubVersion);
        }
        
        /// <summary> Gets the product eeprom version</summary>
        /// <returns>The eeprom version</returns>
        public int GetEepromVersion()
        {
            return GetSingleRegisterValueInt(Registers.EmrE3Registers.DeviceEepromVersion);
        }
        
        /// <summary> Gets the product configuration</summary>
        /// <returns>The product configuration</returns>
        public int GetPartConfiguration()
        {
            return GetSingleRegisterValueInt(Registers.EmrE3Registers.PartConfiguration);
        }
        
        /// <summary> Gets the product configuration version</summary>
        /// <returns>The product configuration version</returns>
        public int GetPartConfigurationVersion()
        {
            return GetSingleRegisterValueInt(Registers.EmrE3Registers.PartConfigurationVersion);
        }

        /// <summary> Gets the E-R max allowed positive current</summary>
        /// <returns>The max allowed positive current</returns>
        public int GetMaxPositiveCurrent()
        {
            return GetSingleRegisterValueInt(Registers.EmrE3Registers.MaxPositiveCurrent);
        }
        
        /// <summary> Gets the E-R max allowed negative current</summary>
        /// <returns>The max allowed negative current</returns>
        public int GetMaxNegativeCurrent()
        {
            return GetSingleRegisterValueInt(Registers.EmrE3Registers.MaxNegativeCurrent);
        }

        /// <summary>
        /// Gets the logger register log in a range of indexes.
        /// </summary>
        /// <param name="registerNumber">Identifies the register (channel) that wants to be logged.</param>
        /// <param name="startIndex">start index of continues block of logger buffer.</param>
        /// <param name="endIndex">end index of continues block of logger buffer.</param>
        /// <returns>returns list of logged register,
        ///     return list with length 0 if operation fails,
        ///     return null if startIndex is bigger than endIndex</returns>
        public IList<float> ReadLoggerRegisterLog(int registerNumber, int startIndex = 0, int endIndex = 5000)
        {
            // Defaults read the block from 0 to 5000; the base returns null when startIndex
            // exceeds endIndex and an empty list when the read fails.
            return ReadLoggerRegisterLog<Registers.EmrE3Registers>(registerNumber, startIndex, endIndex);
        }

        /// <summary>
        /// Resets firmware over CCC
        /// </summary>
        public void MiscellaneousFeaturesResetFirmware()
        {
            // The read itself is the request; the returned value is discarded.
            GetSingleRegisterValueInt(Registers.EmrE3Registers.ResetFirmware);
        }

        /// <summary>
        /// Sets the current of the output signal. For X and Y axis is set multiple commands.
        /// </summary>
        /// <param name="axis">creates the value for X or Y axis</param>
        /// <param name="value">desired current</param>
        public void WriteInputSignalCurrent(EAxis axis, float value)
        {
            // Any axis other than X goes to the Y register.
            SetRegisterValue((axis == EAxis.X)
                    ? Registers.EmrE3Registers.InputStageStaticInputCurrentX
                    : Registers.EmrE3Registers.InputStageStaticInputCurrentY,
                Convert.ToSingle(value));
        }

        /// <summary>
        /// Sets the current of the output signal. For X and Y axis is set multiple commands.
        /// </summary>
        /// <param name="channel">creates the value for X or Y axis</param>
        /// <param name="value">desired current</param>
        public void WriteInputSignalCurrent(EChannel channel, float value)
        {
            // Channels other than 0, 1 and 2 write nothing.
            switch (channel)
            {
                case EChannel.Channel0:
                    SetRegisterValue(Registers.EmrE3Registers.InputStageStaticInputCurrentX,
                        Convert.ToSingle(value));
                    break;
                case EChannel.Channel1:
                    SetRegisterValue(Registers.EmrE3Registers.InputStageStaticInputCurrentY,
                        Convert.ToSingle(value));
                    break;
                case EChannel.Channel2:
                    SetRegisterValue(Registers.EmrE3Registers.InputStageStaticInputCurrentChannel2,
                        Convert.ToSingle(value));
                    break;
            }
        }

        /// <summary>
        /// Sets the angle of the output signal. For X and Y axis is set multiple commands.
        /// </summary>
        /// <param name="axis">creates the value for X or Y axis</param>
        /// <param name="value">desired angle</param>
        public void WriteInputSignalAngle(EAxis axis, float value)
        {
            SetRegisterValue((axis == EAxis.X)
                    ? Registers.EmrE3Registers.InputStageStaticInputAngleX
                    : Registers.EmrE3Registers.InputStageStaticInputAngleY,
                Convert.ToSingle(value));
        }

        /// <summary>
        /// Sets the signal Optical feedback of the output signal. For X and Y axis is set multiple commands.
        /// </summary>
        /// <param name="axis">creates the value for X or Y axis</param>
        /// <param name="value">desired optical feedback</param>
        public void WriteInputSignalOpticalFeedback(EAxis axis, float value)
        {
            SetRegisterValue((axis == EAxis.X)
                    ? Registers.EmrE3Registers.InputStageStaticInputOfX
                    : Registers.EmrE3Registers.InputStageStaticInputOfY,
                Convert.ToSingle(value));
        }

        /// <summary>
        /// Gets the static input active input type.
        /// </summary>
        /// <param name="axis">Gets value of X or Y axis.</param>
        /// <returns>Value of static input active input type.</returns>
        public EUnitType ReadInputSignalActiveStaticInputType(EAxis axis)
        {
            // The register value is cast without a range check, so a value outside EUnitType comes
            // back as an undefined member.
            return (EUnitType)GetSingleRegisterValueInt((axis == EAxis.X)
                ? Registers.EmrE3Registers.InputStageStaticInputActiveStaticInputTypeX
                : Registers.EmrE3Registers.InputStageStaticInputActiveStaticInputTypeY);
        }

        /// <summary>
        /// Gets the raw value from analog input.
        /// </summary>
        /// <param name="axis">Gets value of X or Y axis.</param>
        /// <returns>returns raw value from analog input.</returns>
        public ushort ReadInputSignalAnalogInputAdcRawValue(EAxis axis)
        {
            // The cast keeps only the low 16 bits of the register value.
            return (ushort)
                GetSingleRegisterValueInt(
                    axis == EAxis.X
                        ? Registers.EmrE3Registers.InputStageAnalogInputAdcRawValueX
                        : Registers.EmrE3Registers.InputStageAnalogInputAdcRawValueY);
        }

        /// <summary>
        /// Gets the active input type from analog input.
        /// </summary>
        /// <param name="axis">Gets value of X or Y axis.</param>
        /// <returns>returns actual active input type from analog input.</returns>
        public EUnitType ReadInputSignalAnalogInputActiveInputType(EAxis axis)
        {
            return axis == EAxis.X
                ? (EUnitType)GetSingleRegisterValueInt(Registers.EmrE3Registers.InputStageAnalogInputActiveInputTypeX)
                : (EUnitType)GetSingleRegisterValueInt(
                    Registers.EmrE3Registers.InputStageAnalogInputActiveInputTypeY);
        }

        /// <summary>
        /// Gets the 'current' parameter from the static input.
        /// </summary>
        /// <param name="axis">Gets value of X or Y axis.</param>
        /// <returns>returns value 'current' parameter from the static input.</returns>
        public float ReadInputSignalCurrent(EAxis axis)
        {
            return (axis == EAxis.X)
                ? GetSingleRegisterValueFloat(Registers.EmrE3Registers.InputStageStaticInputCurrentX)
                : GetSingleRegisterValueFloat(Registers.EmrE3Registers.InputStageStaticInputCurrentY);
        }

        /// <summary>
        /// Gets the 'current' parameter from the static input.
        /// </summary>
        /// <param name="channel">Gets value of X or Y axis.</param>
        /// <returns>returns value 'current' parameter from the static input.</returns>
        public float ReadInputSignalCurrent(EChannel channel)
        {
            // Channels 0, 1 and 2 read the registers that the write overload sets; any other
            // channel throws.
            switch (channel)
            {
                case EChannel.Channel0:
                    return GetSingleRegisterValueFloat(Registers.EmrE3Registers.InputStageStaticInputCurrentX);
                case EChannel.Channel1:
                    return GetSingleRegisterValueFloat(Registers.EmrE3Registers.InputStageStaticInputCurrentY);
                case EChannel.Channel2:
                    return GetSingleRegisterValueFloat(Registers.EmrE3Registers.InputStageStaticInputCurrentChannel2);
                default:
                    throw new NotFiniteNumberException();
            }
        }

        /// <summary>
        /// Gets the 'angle' parameter from the static input.
        /// </summary>
        /// <param name="axis">Gets value of X or Y axis.</param>
        /// <returns>returns value 'angle' parameter from the static input.</returns>
        public float ReadInputSignalAngle(EAxis axis)
        {
            return (axis == EAxis.X)
                ? GetSingleRegisterValueFloat(Registers.EmrE3Registers.InputStageStaticInputAngleX)
                : GetSingleRegisterValueFloat(Registers.EmrE3Registers.InputStageStaticInputAngleY);
        }

        /// <summary>
        /// Gets the 'optical feedback' parameter from the static input.
        /// </summary>
        /// <param name="axis">Gets value of X or Y axis.</param>
        /// <returns>returns value 'optical feedback' parameter from the static input.</returns>
        public float ReadInputSignalOpticalFeedback(EAxis axis)
        {
            return (axis == EAxis.X)
                ? GetSingleRegisterValueFloat(Registers.EmrE3Registers.InputStageStaticInputOfX)
                : GetSingleRegisterValueFloat(Registers.EmrE3Registers.InputStageStaticInputOfY);
        }

        /// <summary>
        /// Gets the signal generator amplitude.
        /// </summary>
        /// <param name="axis">Gets value of X or Y axis.</param>
        /// <returns>returns value of signal generator amplitude.</returns>
        public float ReadInputSignalSignalGeneratorAmplitude(EAxis axis)
        {
            return (axis == EAxis.X)
                ? GetSingleRegisterValueFloat(Registers.EmrE3Registers.InputStageSignalGeneratorAmplitudeX)
                : GetSingleRegisterValueFloat(Registers.EmrE3Registers.InputStageSignalGeneratorAmplitudeY);
        }

        /// <summary>
        /// Gets the signal generator frequency.
        /// </summary>
        /// <param name="axis">Gets the value for X or Y axis.</param>
        /// <returns>returns value of signal generator frequency.</returns>
        public float ReadInputSignalSignalGeneratorFrequency(EAxis axis)
        {
            return (axis == EAxis.X)
                ? GetSingleRegisterValueFloat(Registers.EmrE3Registers.InputStageSignalGeneratorFrequencyX)
                : GetSingleRegisterValueFloat(Registers.EmrE3Registers.InputStageSignalGeneratorFrequencyY);
        }

        /// <summary>
        /// Gets the signal generator offset.
        /// </summary>
        /// <param name="axis">Gets the value for X or Y axis.</param>
        /// <returns>Value of signal generator offset.</returns>
        public float ReadInputSignalSignalGeneratorOffset(EAxis axis)
        {
            return (axis == EAxis.X)
                ? GetSingleRegisterValueFloat(Registers.EmrE3Registers.InputStageSignalGeneratorOffsetX)
                : GetSingleRegisterValueFloat(Registers.EmrE3Registers.InputStageSignalGeneratorOffsetY);
        }

        /// <summary>
        /// Gets the signal generator phase delay.
        /// </summary>
        /// <param name="axis">Gets the value for X or Y axis.</param>
        /// <returns>returns the signal generator phase delay.</returns>
        public float ReadInputSignalSignalGeneratorPhaseDelay(EAxis axis)
        {
            float phase = (axis == EAxis.X)
                ? GetSingleRegisterValueFloat(Registers.EmrE3Registers.InputStageSignalGeneratorPhaseDelayX)
                : GetSingleRegisterValueFloat(Registers.EmrE3Registers.InputStageSignalGeneratorPhaseDelayY);

            // The device holds the phase in radians; callers get degrees.
            return _convertManager.ConvertRadiansToDegrees(phase);
        }

        /// <summary>
        /// Gets the signal generator shape.
        /// </summary>
        /// <param name="axis">Gets the value for X or Y axis.</param>
        /// <returns>returns signal generator shape.</returns>
        public EWaveformShape ReadInputSignalSignalGeneratorShape(EAxis axis)
        {
            return (axis == EAxis.X)
                ? (EWaveformShape)GetSingleRegisterValueInt(Registers.EmrE3Registers
                    .InputStageSignalGeneratorShapeX)
                : (EWaveformShape)GetSingleRegisterValueInt(Registers.EmrE3Registers
                    .InputStageSignalGeneratorShapeY);
        }

        /// <summary>
        /// Sets if the signal generator runs or not.
        /// </summary>
        /// <param name="axis">Gets the value for X or Y axis.</param>
        /// <param name="isRunning">Value describes if the signal generator runs or not. </param>
        public void WriteInputSignalSignalGeneratorRunning(EAxis axis, bool isRunning)
        {
            SetRegisterValue((axis == EAxis.X)
                ? Registers.EmrE3Registers.InputStageSignalGeneratorWaveformRunX
                : Registers.EmrE3Registers.InputStageSignalGeneratorWaveformRunY, isRunning ? 1 : 0);
        }

        /// <summary>
        /// Gets if the signal generator runs or not.
        /// </summary>
        /// <param name="axis">Gets the value for X or Y axis.</param>
        /// <returns>Value describes if the signal generator runs or not.</returns>
        public bool ReadInputSignalSignalGeneratorRunning(EAxis axis)
        {
            // Only an exact 1 counts as running; any other value reads as stopped.
            return (axis == EAxis.X)
                ? 1 == GetSingleRegisterValueInt(Registers.EmrE3Registers.InputStageSignalGeneratorWaveformRunX)
                : 1 == GetSingleRegisterValueInt(Registers.EmrE3Registers.InputStageSignalGeneratorWaveformRunY);
        }

        /// <summary>
        /// Sets the signal generator shape.
        /// </summary>
        /// <param name="axis">Gets the value for X or Y axis.</param>
        /// <param name="shape">Describes the desired shape used in the signal generator. </param>
        public void WriteInputSignalSignalGeneratorShape(EAxis axis, EWaveformShape shape)
        {
            SetRegisterValue((axis == EAxis.X)
                ? Registers.EmrE3Registers.InputStageSignalGeneratorShapeX
                : Registers.EmrE3Registers.InputStageSignalGeneratorShapeY, (int)shape);
        }

        /// <summary>
        /// Sets the signal generator amplitude.
        /// </summary>
        /// <param name="axis">Gets the value for X or Y axis.</param>
        /// <param name="value">Desired value describes the desired signal generator amplitude.</param>
        public void WriteInputSignalSignalGeneratorAmplitude(EAxis axis, float value)
        {
            SetRegisterValue((axis == EAxis.X)
                    ? Registers.EmrE3Registers.InputStageSignalGeneratorAmplitudeX
                    : Registers.EmrE3Registers.InputStageSignalGeneratorAmplitudeY,
                Convert.ToSingle(value));
        }

        /// <summary>
        /// Sets the signal generator frequency.
        /// </summary>
        /// <param name="axis">Gets the value for X or Y axis.</param>
        /// <param name="value">Desired value describes the desired signal generator frequency.</param>
        public void WriteInputSignalSignalGeneratorFrequency(EAxis axis, float value)
        {
            SetRegisterValue((axis == EAxis.X)
                    ? Registers.EmrE3Registers.InputStageSignalGeneratorFrequencyX
                    : Registers.EmrE3Registers.InputStageSignalGeneratorFrequencyY,
                Convert.ToSingle(value));
        }

        /// <summary>
        /// Sets the signal generator offset.
        /// </summary>
        /// <param name="axis">Gets the value for X or Y axis.</param>
        /// <param name="offset">Desired value describes the desired signal generator offset </param>
        public void WriteInputSignalSignalGeneratorOffset(EAxis axis, float offset)
        {
            SetRegisterValue((axis == EAxis.X)
                    ? Registers.EmrE3Registers.InputStageSignalGeneratorOffsetX
                    : Registers.EmrE3Registers.InputStageSignalGeneratorOffsetY,
                Convert.ToSingle(offset));
        }

        /// <summary>
        /// Sets the signal generator phase delay.
        /// </summary>
        /// <param name="axis">Gets the value for X or Y axis.</param>
        /// <param name="phaseDelay">Desired value describes the desired signal generator phase delay</param>
        public void WriteInputSignalSignalGeneratorPhaseDelay(EAxis axis, float phaseDelay)
        {
            // Callers pass degrees; the register takes radians, matching the conversion in the
            // read method.
            phaseDelay = _convertManager.ConvertDegreesToRadians(phaseDelay);

            SetRegisterValue((axis == EAxis.X)
                    ? Registers.EmrE3Registers.InputStageSignalGeneratorPhaseDelayX
                    : Registers.EmrE3Registers.InputStageSignalGeneratorPhaseDelayY,
                Convert.ToSingle(phaseDelay));
        }

        /// <summary>
        /// Gets the signal generator cycles.
        /// </summary>
        /// <param name="axis">Gets the value for X or Y axis.</param>
        /// <returns>returns the signal generator cycles.</returns>
        public int ReadInputSignalSignalGeneratorCycles(EAxis axis)
        {
            return GetSingleRegisterValueInt(axis == EAxis.X
                ? Registers.EmrE3Registers.InputStageSignalGeneratorCyclesX
                : Registers.EmrE3Registers.InputStageSignalGeneratorCyclesY);
        }

        /// <summary>
        /// Sets the signal generator cycles.
        /// </summary>
        /// <param name="axis">Gets the value for X or Y axis.</param>
        /// <param name="cycles">Desired value describes the desired signal generator cycles.</param>
        public void WriteInputSignalSignalGeneratorCycles(EAxis axis, int cycles)
        {
            SetRegisterValue((axis == EAxis.X)
                    ? Registers.EmrE3Registers.InputStageSignalGeneratorCyclesX
                    : Registers.EmrE3Registers.InputStageSignalGeneratorCyclesY,
                cycles);
        }

        /// <summary>
        /// Gets the signal generator duty cycles.
        /// </summary>
        /// <param name="axis">Gets the value for X or Y axis.</param>
        /// <returns>returns the signal generator duty cycles.</returns>
        public float ReadInputSignalSignalGeneratorDutyCycles(EAxis axis)
        {
            return GetSingleRegisterValueFloat(axis == EAxis.X
                ? Registers.EmrE3Registers.InputStageSignalGeneratorDutyCycleX
                : Registers.EmrE3Registers.InputStageSignalGeneratorDutyCycleY);
        }

        /// <summary>
        /// Sets the signal generator duty cycles.
        /// </summary>
        /// <param name="axis">Gets the value for X or Y axis.</param>
        /// <param name="dutyCycles">Desired value describes the desired signal generator duty cycles.</param>
        public void WriteInputSignalSignalGeneratorDutyCycles(EAxis axis, float dutyCycles)
        {
            SetRegisterValue((axis == EAxis.X)
                    ? Registers.EmrE3Registers.InputStageSignalGeneratorDutyCycleX
                    : Registers.EmrE3Registers.InputStageSignalGeneratorDutyCycleY,
                dutyCycles);
        }

        /// <summary>
        /// Gets the signal generator external trigger.
        /// </summary>
        /// <param name="axis">Gets the value for X or Y axis.</param>
        /// <returns>Desired value describes the signal generator external trigger.</returns>
        public EExternalTriggerType ReadInputSignalSignalGeneratorExternalTrigger(EAxis axis)
        {
            return (EExternalTriggerType)GetSingleRegisterValueInt((axis == EAxis.X)
                ? Registers.EmrE3Registers.InputStageSignalGeneratorExternalTriggerX
                : Registers.EmrE3Registers.InputStageSignalGeneratorExternalTriggerY);
        }

        /// <summary>
        /// Gets the external trigger used in arbitrary vector.
        /// </summary>
        /// <param name="axis">Gets the value for X or Y axis.</param>
        /// <returns>Desired value describes the GPIOX external trigger in arbitrary vector.</returns>
        public EExternalTriggerType ReadInputSignalArbitraryVectorExternalTrigger(EAxis axis)
        {
            // Read as a float and then cast, so a fractional register value is truncated toward
            // zero before it becomes the enum.
            return (EExternalTriggerType) GetSingleRegisterValueFloat((axis == EAxis.X)
                ? Registers.EmrE3Registers.InputStageVectorPatternExternalTriggerX
                : Registers.EmrE3Registers.InputStageVectorPatternExternalTriggerY);
        }

        /// <summary>
        /// Sets the number of cycles (manual triggering) used in arbitrary vector.
        /// </summary>
        /// <param name="axis">Gets the value for X or Y axis.</param>
        /// <param name="cycles">Desired value describes the number of cycles (manual triggering) in arbitrary vector.</param>
        public void WriteInputSignalArbitraryVectorCycles(EAxis axis, int cycles)
        {
            SetRegisterValue(axis == EAxis.X
                    ? Registers.EmrE3Registers.InputStageVectorPatternCyclesX
                    : Registers.EmrE3Registers.InputStageVectorPatternCyclesY,
                cycles);
        }

        /// <summary>
        /// Sets the GPIOX external trigger used in arbitrary vector.
        /// </summary>
        /// <param name="axis">Gets the value for X or Y axis.</param>
        /// <param name="gpio">Desired value describes the GPIOX external trigger in arbitrary vector.</param>
        public void WriteInputSignalArbitraryVectorExternalTriggerGpio(EAxis axis, EExternalTriggerGpiox gpio)
        {
            SetRegisterValue((axis == EAxis.X)
                ? Registers.EmrE3Registers.InputStageVectorPatternExternalTriggerGpioxX
                : Registers.EmrE3Registers.InputStageVectorPatternExternalTriggerGpioxY, (int)gpio);
        }

        /// <summary>
        /// Gets the GPIOX external trigger used in arbitrary vector.
        /// </summary>
        /// <param name="axis">Gets the value for X or Y axis.</param>
        /// <returns>Desired value describes the GPIOX external trigger in arbitrary vector.</returns>
        public EExternalTriggerGpiox ReadInputSignalArbitraryVectorExternalTriggerGpio(EAxis axis)
        {
            // Read as a float and cast, as in the trigger read above; the Gpiox read further down
            // uses the integer read of the same registers.
            return (EExternalTriggerGpiox) GetSingleRegisterValueFloat((axis == EAxis.X)
                ? Registers.EmrE3Registers.InputStageVectorPatternExternalTriggerGpioxX
                : Registers.EmrE3Registers.InputStageVectorPatternExternalTriggerGpioxY);
        }

        /// <summary>
        /// Sets the external trigger used in arbitrary vector.
        /// </summary>
        /// <param name="axis">Gets the value for X or Y axis.</param>
        /// <param name="trigger">Desired value describes the external trigger used in arbitrary vector.</param>
        public void WriteInputSignalArbitraryVectorExternalTrigger(EAxis axis, EExternalTriggerType trigger)
        {
            SetRegisterValue((axis == EAxis.X)
                ? Registers.EmrE3Registers.InputStageVectorPatternExternalTriggerX
                : Registers.EmrE3Registers.InputStageVectorPatternExternalTriggerY, (int)trigger);
        }

        /// <summary>
        /// Sets the external trigger in signal generator.
        /// </summary>
        /// <param name="axis">Gets the value for X or Y axis.</param>
        /// <param name="trigger">Desired value describes the external trigger in signal generator.</param>
        public void WriteInputSignalSignalGeneratorExternalTrigger(EAxis axis, EExternalTriggerType trigger)
        {
            SetRegisterValue((axis == EAxis.X)
                    ? Registers.EmrE3Registers.InputStageSignalGeneratorExternalTriggerX
                    : Registers.EmrE3Registers.InputStageSignalGeneratorExternalTriggerY,
                (int)trigger);
        }

        /// <summary>
        /// Sets the signal generator unit.
        /// </summary>
        /// <param name="axis">Gets the value for X or Y axis.</param>
        /// <param name="unit">Describes the signal type that is used in Input stage static input.</param>
        public void WriteInputSignalSignalGeneratorUnit(EAxis axis, EUnitType unit)
        {
            SetRegisterValue(axis == EAxis.X
                    ? Registers.EmrE3Registers.InputStageSignalGeneratorWaveformUnitX
                    : Registers.EmrE3Registers.InputStageSignalGeneratorWaveformUnitY,
                (int)unit);
        }

        /// <summary>
        /// Sets the active Input stage system.
        /// If the selected system registers are from mixed systems (x-y), the sets the system registers to mixed system selected option.
        /// Function doesnt set the int stage systems state.
        /// If is needed to set selected system state use SetControlStageChangeSignalSettleTimeInMs, implementation is in AbstractZendalinDeviceTransporter
        /// </summary>
        /// <param name="axis">The value for X or Y axis.</param>
        /// <param name="selectedInputStageSystemRegisters"> selected input stage system which will be set as active system</param>
        public void ChangeActiveInputStageSystem(EAxis axis, EmrEInputStageSystems selectedInputStageSystemRegisters)
        {
            // The system is mapped to the register id for this axis first, because X and Y use
            // different ids for the same system.
            var systemId = selectedInputStageSystemRegisters.GetInputStageRegisterSystemId(axis);

            SetRegisterValue(axis == EAxis.X
                    ? Registers.EmrE3Registers.InputStageSystemX
                    : Registers.EmrE3Registers.InputStageSystemY,
                (int)systemId);
        }

        public uint ReaI2CErrorResponse1()
        {
            return (uint)GetSingleRegisterValueInt(Registers.EmrE3Registers.I2CWriteErrorResponse1);
        }

        /// <summary>
        /// Gets the active input stage system. If is the system not known it returns MrEInputStageSystems.Unknown.
        /// </summary>
        /// <param name="axis">Gets the value from X or Y axis.</param>
        /// <returns>returns the currently active input stage system</returns>
        public EmrEInputStageSystems ReadActiveInputStageSystem(EAxis axis)
        {
            var activeInputStageSystem = GetSingleRegisterValueInt(axis == EAxis.X
                ? Registers.EmrE3Registers.InputStageSystemX
                : Registers.EmrE3Registers.InputStageSystemY);

            // -1 and any value not defined in EmrESystemsRegisters both map to Unknown instead of
            // throwing.
            if (activeInputStageSystem == -1)
            {
                return EmrEInputStageSystems.Unknown;
            }

            if (!Enum.IsDefined(typeof(Registers.EmrESystemsRegisters), activeInputStageSystem))
            {
                return EmrEInputStageSystems.Unknown;
            }

            // Only ids that passed the check above reach the mapping.
            return MrE2EnumExtender.GetInputStageApplicationSystemId((Registers.EmrESystemsRegisters)
                activeInputStageSystem, axis);
        }

        /// <summary>
        /// Sets the scaling factor in Input Conditioning Offset And Scale.
        /// </summary>
        /// <param name="axis">Gets the value for X or Y axis.</param>
        /// <param name="value">Desired value describes the Input conditioning scale.</param>
        public void WriteInputConditioningOffsetAndScaleScale(EAxis axis, float value)
        {
            SetRegisterValue((axis == EAxis.X)
                    ? Registers.EmrE3Registers.InputConditioningOffsetAndScaleGainX
                    : Registers.EmrE3Registers.InputConditioningOffsetAndScaleGainY,
                Convert.ToSingle(value));
        }

        /// <summary>
        /// Sets the external trigger Gpiox used in arbitrary vector.
        /// </summary>
        /// <param name="axis">Sets the value for X or Y axis.</param>
        /// <param name="gpiox">Describes the external trigger Gpiox.</param>
        public void WriteInputSignalArbitraryVectorExternalTriggerGpiox(EAxis axis, EExternalTriggerGpiox gpiox)
        {
            SetRegisterValue((axis == EAxis.X)
                ? Registers.EmrE3Registers.InputStageVectorPatternExternalTriggerGpioxX
                : Registers.EmrE3Registers.InputStageVectorPatternExternalTriggerGpioxY, (int)gpiox);
        }

        /// <summary>
        /// Gets the scaling factor in Input Conditioning Offset And Scale.
        /// </summary>
        /// <param name="axis">Gets the value for X or Y axis.</param>
        /// <returns>returns the input conditioning scale.</returns>
        public float ReadInputConditioningOffsetAndScaleScale(EAxis axis)
        {
            return (axis == EAxis.X)
                ? GetSingleRegisterValueFloat(Registers.EmrE3Registers.InputConditioningOffsetAndScaleGainX)
                : GetSingleRegisterValueFloat(Registers.EmrE3Registers.InputConditioningOffsetAndScaleGainY);
        }

        /// <summary>
        /// Sets the offset in Input Conditioning Offset And Scale.
        /// </summary>
        /// <param name="axis">Sets the value for X or Y axis.</param>
        /// <param name="value">Desired value describes the input conditioning offset.</param>
        public void WriteInputConditioningOffsetAndScaleOffset(EAxis axis, float value)
        {
            SetRegisterValue((axis == EAxis.X)
                    ? Registers.EmrE3Registers.InputConditioningOffsetAndScaleOffsetX
                    : Registers.EmrE3Registers.InputConditioningOffsetAndScaleOffsetY,
                Convert.ToSingle(value));
        }

        /// <summary>
        /// Retrieves the selected mode of the PID gain scheduling for the specified axis.
        /// </summary>
        /// <param name="axis">Represents the desired axis for which to retrieve gain scheduling control mode.</param>
        public bool ReadControlModeOfPidGainScheduling(EAxis axis)
        {
            return (axis == EAxis.X)
                ? GetSingleRegisterValueInt(Registers.EmrE3Registers.ControlModeStageOfPidEnableGainSchedulingX) == 1
                : GetSingleRegisterValueInt(Registers.EmrE3Registers.ControlModeStageOfPidEnableGainSchedulingY) ==
                  1;
        }

        /// <summary>
        /// Switches between normal control mode and gain scheduling mode for the specified axis.
        /// </summary>
        /// <param name="axis">Represents the desired axis on which operating mode should be set to.</param>
        /// <param name="enabled">Represents the value of state of gain schedule.</param>
        public void SwitchControlModeOfPidGainScheduling(EAxis axis, bool enabled)
        {
            SetRegisterValue((axis == EAxis.X)
                ? Registers.EmrE3Registers.ControlModeStageOfPidEnableGainSchedulingX
                : Registers.EmrE3Registers.ControlModeStageOfPidEnableGainSchedulingY, enabled ? 1 : 0);
        }

        /// <summary>
        /// Gets the offset in Input Conditioning Offset And Scale.
        /// </summary>
        /// <param name="axis">Gets the value for X or Y axis.</param>
        /// <returns>returns the input conditioning offset.</returns>
        public float ReadInputConditioningOffsetAndScaleOffset(EAxis axis)
        {
            return (axis == EAxis.X)
                ? GetSingleRegisterValueFloat(Registers.EmrE3Registers.InputConditioningOffsetAndScaleOffsetX)
                : GetSingleRegisterValueFloat(Registers.EmrE3Registers.InputConditioningOffsetAndScaleOffsetY);
        }

        /// <summary>
        /// Sets the offset and scale scale in one command.
        /// </summary>
        /// <param name="offsetX">Desired value describes the input conditioning offset for X axis.</param>
        /// <param name="offsetY">Desired value describes the input conditioning offset for Y axis. </param>
        /// <param name="scaleX">Desired value describes the input conditioning scale for X axis.</param>
        /// <param name="scaleY">Desired value describes the input conditioning scale for Y axis.</param>
        public void WriteInputConditioningOffsetAndScale(float offsetX, float offsetY, float scaleX, float scaleY)
        {
            // All four values go out in one multi-register write, offsets first and gains second.
            SetMultipleRegistersValues(new KeyValuePair<Registers.EmrE3Registers, ValueType>(
                    Registers.EmrE3Registers.InputConditioningOffsetAndScaleOffsetX, offsetX),
                new KeyValuePair<Registers.EmrE3Registers, ValueType>(
                    Registers.EmrE3Registers.InputConditioningOffsetAndScaleOffsetY, offsetY),
                new KeyValuePair<Registers.EmrE3Registers, ValueType>(
                    Registers.EmrE3Registers.InputConditioningOffsetAndScaleGainX, scaleX),
                new KeyValuePair<Registers.EmrE3Registers, ValueType>(
                    Registers.EmrE3Registers.InputConditioningOffsetAndScaleGainY, scaleY)
            );
        }

        /// <summary>
        /// Sets the registers with equivalent values.
        /// </summary>
        public void SetMultiplEmrE3Registers(
            params KeyValuePair<Registers.EmrE3Registers, ValueType>[] registerValuePairs)
        {
            SetMultipleRegistersValues(registerValuePairs);
        }

        public List<KeyValuePair<Registers.EmrE3Registers, ValueType>> GetMultiplEmrE3Registers(
            params Registers.EmrE3Registers[] registerIds)
        {
            return GetMultipleRegistersValue(registerIds);
        }

        /// <summary>
        /// Gets the actual mechanical amplitude of driven axis in [µrad].
        /// (only in Amplitude control mode)
        /// </summary>
        /// <returns>The mechanical amplitude of driven axis in [µrad].</returns>
        public float ReadActualMechanicalAmplitude()
        {
            return GetSingleRegisterValueFloat(Registers.EmrE3Registers.ResonantAmplitudeActualMechanicalAmplitude);
        }

        /// <summary>
        /// Checks if amplitude control of resonant module is enabled
        /// </summary>
        /// <returns>Resonant module enabled state</returns>
        public bool ReadResonantAmplitudeControlEnabled()
        {
            return GetSingleRegisterValueInt(Registers.EmrE3Registers.ResonantAmplitudeEnableControl) == 1;
        }

        /// <summary>
        /// Gets the index of axis that is driven by resonance.
        /// </summary>
        /// <returns>Index of axis driven by resonance</returns>
        public float ReadCurrentDrivingResonantAxis()
        {
            return
                GetSingleRegisterValueFloat(Registers.EmrE3Registers.ResonantAmplitudeCurrentDrivingResonantAxis);
        }

        /// <summary>
        /// Reads actual frequency of drive signal in [Hz].
        /// (only in Frequency control mode)
        /// </summary>
        public float ReadActualDrivenFrequency()
        {
            return GetSingleRegisterValueFloat(Registers.EmrE3Registers.ResonantAmplitudeActualDrivenFrequency);
        }

        /// <summary> Gets the desired mechanical amplitude in [µrad].</summary>
        /// <returns>The desired mechanical amplitude in [µrad].</returns>
        public float ReadDesiredMechanicalAmplitude()
        {
            return
                GetSingleRegisterValueFloat(Registers.EmrE3Registers
                    .ResonantAmplitudeDesiredMechanicalAmplitude);
        }

        /// <summary> Sets the resonant amplitude enabled controll. </summary>
        /// <param name="isEnabled">if set to <c>true</c> [is enabled].</param>
        public void WriteResonantAmplitudeControlEnabled(bool isEnabled)
        {
            SetRegisterValue(Registers.EmrE3Registers.ResonantAmplitudeEnableControl, isEnabled ? 1 : 0);
        }

        /// <summary>
        /// Sets the desired mechanical amplitude in µrad for resonant amplitude module.
        /// (only in Amplitude control mode)
        /// </summary>
        /// <param name="desiredMechanicalAmplitude">desired mechanical amplitude represented in µrad</param>
        public void WriteDesiredMechanicalAmplitude(float desiredMechanicalAmplitude)
        {
            SetRegisterValue(Registers.EmrE3Registers.ResonantAmplitudeDesiredMechanicalAmplitude,
                desiredMechanicalAmplitude);
        }

        /// <summary>
        /// Sets the values to axis signal generator.
        /// </summary>
        /// <param name="axisValues">Dto parameter that stores all parameters of signal generator for each channel (x or y)</param>
        /// <param name="axis">Axis on which will be values set</param>
        public void WriteInputSignalSignalGenerator(SignalGeneratorValuesDto axisValues, EAxis axis)
        {
            // An axis other than X or Y writes nothing.
            switch (axis)
            {
                case EAxis.X:
                    SetMultipleRegistersValues(
                        new KeyValuePair<Registers.EmrE3Registers, ValueType>(
                            Registers.EmrE3Registers.InputStageSignalGeneratorAmplitudeX, axisValues.Amplitude),
                        new KeyValuePair<Registers.EmrE3Registers, ValueType>(
                            Registers.EmrE3Registers.InputStageSignalGeneratorFrequencyX, axisValues.Frequency),
                        new KeyValuePair<Registers.EmrE3Registers, ValueType>(
                            Registers.EmrE3Registers.InputStageSignalGeneratorOffsetX, axisValues.Offset),
                        new KeyValuePair<Registers.EmrE3Registers, ValueType>(
                            Registers.EmrE3Registers.InputStageSignalGeneratorPhaseDelayX,
                            _convertManager.ConvertDegreesToRadians(axisValues.PhaseDelay)),
                        new KeyValuePair<Registers.EmrE3Registers, ValueType>(
                            Registers.EmrE3Registers.InputStageSignalGeneratorShapeX, axisValues.Shape),
                        new KeyValuePair<Registers.EmrE3Registers, ValueType>(
                            Registers.EmrE3Registers.InputStageSignalGeneratorWaveformRunX,
                            axisValues.WaveformRun ? 1 : 0)
                    );
                    break;
                case EAxis.Y:
                    SetMultipleRegistersValues(
                        new KeyValuePair<Registers.EmrE3Registers, ValueType>(
                            Registers.EmrE3Registers.InputStageSignalGeneratorAmplitudeY, axisValues.Amplitude),
                        new KeyValuePair<Registers.EmrE3Registers, ValueType>(
                            Registers.EmrE3Registers.InputStageSignalGeneratorFrequencyY, axisValues.Frequency),
                        new KeyValuePair<Registers.EmrE3Registers, ValueType>(
                            Registers.EmrE3Registers.InputStageSignalGeneratorOffsetY, axisValues.Offset),
                        new KeyValuePair<Registers.EmrE3Registers, ValueType>(
                            Registers.EmrE3Registers.InputStageSignalGeneratorPhaseDelayY,
                            _convertManager.ConvertDegreesToRadians(axisValues.PhaseDelay)),
                        new KeyValuePair<Registers.EmrE3Registers, ValueType>(
                            Registers.EmrE3Registers.InputStageSignalGeneratorShapeY, axisValues.Shape),
                        new KeyValuePair<Registers.EmrE3Registers, ValueType>(
                            Registers.EmrE3Registers.InputStageSignalGeneratorWaveformRunY,
                            axisValues.WaveformRun ? 1 : 0)
                    );
                    break;
            }
        }

        /// <summary>
        /// Gets the signal generator parameters from the specified axis.
        /// </summary>
        /// <param name="axis">Axis from which will be values recived</param>
        /// <returns>parameters of Signal generator </returns>
        public SignalGeneratorValuesDto ReadInputSignalSignalGenerator(EAxis axis)
        {
            // An axis other than X or Y leaves this list empty, which leads to the null return
            // below.
            var results = new List<KeyValuePair<Registers.EmrE3Registers, ValueType>>();

            switch (axis)
            {
                case EAxis.X:
                    results = GetMultipleRegistersValue(
                        Registers.EmrE3Registers.InputStageSignalGeneratorAmplitudeX,
                        Registers.EmrE3Registers.InputStageSignalGeneratorFrequencyX,
                        Registers.EmrE3Registers.InputStageSignalGeneratorOffsetX,
                        Registers.EmrE3Registers.InputStageSignalGeneratorPhaseDelayX,
                        Registers.EmrE3Registers.InputStageSignalGeneratorShapeX,
                        Registers.EmrE3Registers.InputStageSignalGeneratorWaveformRunX);
                    break;
                case EAxis.Y:
                    results = GetMultipleRegistersValue(
                        Registers.EmrE3Registers.InputStageSignalGeneratorAmplitudeY,
                        Registers.EmrE3Registers.InputStageSignalGeneratorFrequencyY,
                        Registers.EmrE3Registers.InputStageSignalGeneratorOffsetY,
                        Registers.EmrE3Registers.InputStageSignalGeneratorPhaseDelayY,
                        Registers.EmrE3Registers.InputStageSignalGeneratorShapeY,
                        Registers.EmrE3Registers.InputStageSignalGeneratorWaveformRunY);
                    break;
            }

            // A failed or empty read gives null rather than a default DTO.
            if (results == null || results.Count == 0)
            {
                return null;
            }

            // Indexes follow the order of the request above: amplitude, frequency, offset, phase,
            // shape, run flag. The phase cast needs the boxed value to be a float, and only a run
            // value of 1 counts as running.
            return new SignalGeneratorValuesDto(Convert.ToSingle(results[0].Value),
                Convert.ToSingle(results[1].Value),
                Convert.ToSingle(results[2].Value),
                Convert.ToSingle(_convertManager.ConvertRadiansToDegrees((float)results[3].Value)),
                Convert.ToInt32(results[4].Value), Convert.ToInt32(results[5].Value) == 1);
        }

        /// <summary>
        /// Gets the array of float values from vector pattern.
        /// </summary>
        /// <param name="axis">Gets the value for X or Y axis.</param>
        /// <returns>returns the list of points from vector pattern.</returns>
        public IList<float> ReadArbitraryVectorValues(EAxis axis)
        {
            // Both indexes come back as byte offsets: the register holds a point index and each
            // point is 4 bytes, so register values 0 and 25 give 0 and 100.
            var startIndex = GetVectorStartIndex(axis);
            var endIndex = GetVectorEndIndex(axis);

            var values = new List<float>();

            // A start past the end gives an empty list, which callers can tell apart from the null
            // returned when a read fails.
            if (!AreIndexesValid(startIndex, endIndex))
            {
                return values;
            }

            var numberOfPoints = CalculateNumberOfPoints(endIndex, startIndex);

            // Points are read in blocks of up to 10 (40 bytes) per request.
            for (var messageIndex = 0; messageIndex < numberOfPoints; messageIndex += 10)
            {
                var currentNumberOfPoints = GetCurrentNumberOfPoints(numberOfPoints, messageIndex);
                var valuesAsBytes = GetVectorPointsForIndex(startIndex, messageIndex, currentNumberOfPoints);

                // A failed block read is retried once; a second failure drops all points read so
                // far and returns null.
                if (valuesAsBytes == null)
                {
                    valuesAsBytes = GetVectorPointsForIndex(startIndex, messageIndex, currentNumberOfPoints);

                    if (valuesAsBytes == null)
                    {
                        return null;
                    }
                }

                // Each block is appended in order, so the list stays in device order.
                values = ConvertBytesToVectorPoints(currentNumberOfPoints, valuesAsBytes, values);
            }

            return values;
        }

        /// <summary>
        /// Equal indexes pass the check.
        /// </summary>
        private bool AreIndexesValid(int startIndex, int endIndex)
        {
            return startIndex <= endIndex;
        }

        private List<float> ConvertBytesToVectorPoints(int currentNumberOfPoints, byte[] valuesAsBytes,
            List<float> values)
        {
            for (var i = 0; i < currentNumberOfPoints; i++)
            {
                // Each point is one 4-byte float at offset i * 4 in the block.
                var singleBytes =
                    GeneralModuleCoreConstants.SubArray(valuesAsBytes, i * 4, 4);

                // The bytes are reversed before BitConverter reads them; SetPointsInSingleMessage
                // reverses them the same way on write, so the two stay in step.
                OptoProductModuleApiConstants.ReverseArray(singleBytes);

                values.Add(BitConverter.ToSingle(singleBytes, 0));
            }

            return values;
        }

        private byte[] GetVectorPointsForIndex(int startIndex, int messageIndex, int currentNumberOfPoints)
        {
            // messageIndex counts points, so it is scaled by 4 to a byte offset; point 10 of a
            // block starting at byte 0 sits at byte 40.
            return GetVpmBytes(startIndex + messageIndex * 4, currentNumberOfPoints * 4);
        }

        /// <summary>Gets the vector point array from device memory</summary>
        /// <param name="index">Start address</param>
        /// <param name="length">Number of bytes to get</param>
        /// <returns>Returns array of bytes for Vector peak array</returns>
        private byte[] GetVpmBytes(int index, int length)
        {
            // The vector pattern memory holds the point array read and written by the vector
            // pattern methods.
            return GetVectorBytes((int)Registers.EmrE3Registers.VectorPatternMemory, index, length);
        }

        /// <summary> Writes the vector point array to device memory</summary>
        /// <param name="index">Start address</param>
        /// <param name="inputBytes">Byte array to write</param>
        private void SetVpmBytes(int index, byte[] inputBytes)
        {
            SetVectorBytes((int)Registers.EmrE3Registers.VectorPatternMemory, index, inputBytes);
        }

        private int GetVectorEndIndex(EAxis axis)
        {
            var result = GetSingleRegisterValueInt((axis == EAxis.X)
                ? Registers.EmrE3Registers.InputStageVectorPatternEndIndexX
                : Registers.EmrE3Registers.InputStageVectorPatternEndIndexY);

            // A zero end index falls back to the I2C end index register before scaling.
            if (result == 0)
            {
                result = GetSingleRegisterValueInt((axis == EAxis.X)
                    ? Registers.EmrE3Registers.InputStageVectorPatternEndIndex2X
                    : Registers.EmrE3Registers.InputStageVectorPatternEndIndex2Y);
            }

            // The register holds a point index; multiplying by 4 gives the byte offset used for
            // reads. An end register of 25 gives 100.
            return result * 4;
        }

        private int GetVectorStartIndex(EAxis axis)
        {
            var result = GetSingleRegisterValueInt((axis == EAxis.X)
                ? Registers.EmrE3Registers.InputStageVectorPatternStartIndexX
                : Registers.EmrE3Registers.InputStageVectorPatternStartIndexY);

            return result * 4;
        }

        /// <summary>
        /// Sets the vector pattern.
        /// </summary>
        /// <param name="axis">Gets the value on which axis the values will be set.</param>
        /// <param name="values">List of points where each axis depends on cycles time.</param>
        public void WriteArbitraryVectorValues(EAxis axis, IList<float> values)
        {
            // An empty list sends no point data but still writes the index registers below.
            var numberOfPoints = values.Count;

            // Points are sent in blocks of up to 10, each block written at its own byte offset.
            for (var messageIndex = 0; messageIndex < numberOfPoints; messageIndex += 10)
            {
                var currentNumberOfPoints =
                    GetCurrentNumberOfPoints(numberOfPoints, messageIndex);

                // (int)axis is used as the channel, and GetStartIndex treats channel 0 as the
                // start of memory, so X must map to 0.
                SetPointsInSingleMessage((int)axis, values, currentNumberOfPoints, messageIndex, numberOfPoints);
            }

            // Index registers count points: X spans 0 to N and Y spans N to 2N. With 100 points Y
            // occupies points 100 to 200, which is bytes 400 to 800, matching GetStartIndex.
            if (axis == EAxis.X)
            {
                WriteArbitraryVectorStartIndex(EAxis.X, 0);
                WriteArbitraryVectorEndIndex(EAxis.X, values.Count);
            }
            else
            {
                // The Y block is placed right after an X block of the same length, so both axes
                // must be written with the same number of points or the blocks overlap or leave a
                // gap.
                WriteArbitraryVectorStartIndex(EAxis.Y, values.Count);
                WriteArbitraryVectorEndIndex(EAxis.Y, 2 * values.Count);
            }
        }

        private int GetStartIndex(int numberOfPoints, int channel)
        {
            // Returns a byte offset: channel 0 starts at 0 and any other channel starts after
            // numberOfPoints floats (100 points give 400).
            return channel == 0 ? 0 : numberOfPoints * 4;
        }

        /// <summary>
        /// Gets the start index used in vector pattern.
        /// </summary>
        /// <param name="axis">Gets the value for X or Y axis.</param>
        /// <returns>returns the start index in vector pattern.</returns>
        public int ReadArbitraryVectorStartIndex(EAxis axis)
        {
            // Unlike the private helpers, this returns the raw point index without scaling to
            // bytes.
            return GetSingleRegisterValueInt(axis == EAxis.X
                ? Registers.EmrE3Registers.InputStageVectorPatternStartIndexX
                : Registers.EmrE3Registers.InputStageVectorPatternStartIndexY);
        }

        /// <summary>
        /// Gets the end index used in vector pattern.
        /// </summary>
        /// <param name="axis">Gets the value for X or Y axis.</param>
        /// <returns>returns the end index in vector pattern.</returns>
        public int ReadArbitraryVectorEndIndex(EAxis axis)
        {
            return GetSingleRegisterValueInt((axis == EAxis.X)
                ? Registers.EmrE3Registers.InputStageVectorPatternEndIndexX
                : Registers.EmrE3Registers.InputStageVectorPatternEndIndexY);
        }

        /// <summary>
        /// Sets the start index used in vector pattern.
        /// </summary>
        /// <param name="axis">Gets the value for X or Y axis.</param>
        /// <param name="startIndex">Desired value describes the start index in vector pattern.</param>
        public void WriteArbitraryVectorStartIndex(EAxis axis, int startIndex)
        {
            SetRegisterValue((axis == EAxis.X)
                    ? Registers.EmrE3Registers.InputStageVectorPatternStartIndexX
                    : Registers.EmrE3Registers.InputStageVectorPatternStartIndexY,
                startIndex);
        }

        /// <summary>
        /// Sets the end index used in vector pattern.
        /// </summary>
        /// <param name="axis">Gets the value for X or Y axis.</param>
        /// <param name="endIndex">Desired value describes the end index in vector pattern.</param>
        public void WriteArbitraryVectorEndIndex(EAxis axis, int endIndex)
        {
            SetRegisterValue((axis == EAxis.X)
                    ? Registers.EmrE3Registers.InputStageVectorPatternEndIndexX
                    : Registers.EmrE3Registers.InputStageVectorPatternEndIndexY,
                endIndex);
        }

        /// <summary>
        /// Sets if the vector pattern runs or not.
        /// </summary>
        /// <param name="axis">Gets the value for X or Y axis.</param>
        /// <param name="running">Desired value describes if the vector pattern runs or not. </param>
        public void WriteInputSignalArbitraryVectorRunning(EAxis axis, bool running)
        {
            SetRegisterValue((axis == EAxis.X)
                    ? Registers.EmrE3Registers.InputStageVectorPatternRunX
                    : Registers.EmrE3Registers.InputStageVectorPatternRunY,
                running ? 1 : 0);
        }

        /// <summary>
        /// Gets if the vector pattern runs or not.
        /// </summary>
        /// <param name="axis">Gets the value for X or Y axis.</param>
        /// <returns>Value describes if the vector pattern runs or not.</returns>
        public bool ReadInputSignalArbitraryVectorRunning(EAxis axis)
        {
            return (axis == EAxis.X)
                ? 1 == GetSingleRegisterValueInt(Registers.EmrE3Registers.InputStageVectorPatternRunX)
                : 1 == GetSingleRegisterValueInt(Registers.EmrE3Registers.InputStageVectorPatternRunY);
        }

        /// <summary>
        /// Sets the vector pattern unit.
        /// </summary>
        /// <param name="axis">Gets the value for X or Y axis.</param>
        /// <param name="unit">Describes the  signal type that is used in Input stage static input.</param>
        public void WriteInputSignalArbitraryVectorUnit(EAxis axis, EUnitType unit)
        {
            SetRegisterValue((axis == EAxis.X)
                    ? Registers.EmrE3Registers.InputStageVectorPatternUnitTypeX
                    : Registers.EmrE3Registers.InputStageVectorPatternUnitTypeY,
                (int)unit);
        }

        /// <summary>
        /// Gets the vector pattern unit.
        /// </summary>
        /// <param name="axis">Gets the value for X or Y axis.</param>
        /// <returns>Value vector pattern unit</returns>
        public EUnitType ReadInputSignalArbitraryVectorUnit(EAxis axis)
        {
            return (EUnitType)GetSingleRegisterValueInt(axis == EAxis.X
                ? Registers.EmrE3Registers.InputStageVectorPatternUnitTypeX
                : Registers.EmrE3Registers.InputStageVectorPatternUnitTypeY);
        }

        public float ReadInputSignalArbitraryVectorSampleRate(EAxis axis)
        {
            return axis == EAxis.X
                ? GetSingleRegisterValueFloat(Registers.EmrE3Registers.InputStageVectorPatternSampleRateX)
                : GetSingleRegisterValueFloat(Registers.EmrE3Registers.InputStageVectorPatternSampleRateY);
        }

        public float ReadInputSignalArbitraryVectorMinimumSamplingRate(EAxis axis)
        {
            var result = axis == EAxis.X
                ? GetSingleRegisterValueFloat(Registers.EmrE3Registers.InputStageVectorPatternMinimumSamplingRateX)
                : GetSingleRegisterValueFloat(Registers.EmrE3Registers.InputStageVectorPatternMinimumSamplingRateY);

            // Anything outside the open range 0 to 1 reads as 0, including 0, 1, negatives and
            // NaN, since every comparison with NaN is false.
            if (!(0.0 < result) || !(result < 1.0))
            {
                return 0.0f;
            }

            return result;
        }

        public float ReadInputSignalArbitraryVectorMaximumSamplingRate(EAxis axis)
        {
            return (axis == EAxis.X)
                ? GetSingleRegisterValueFloat(Registers.EmrE3Registers.InputStageVectorPatternMaximumSamplingRateX)
                : GetSingleRegisterValueFloat(Registers.EmrE3Registers.InputStageVectorPatternMaximumSamplingRateY);
        }

        public int ReadInputSignalArbitraryVectorCycles(EAxis axis)
        {
            return (axis == EAxis.X)
                ? GetSingleRegisterValueInt(Registers.EmrE3Registers.InputStageVectorPatternCyclesX)
                : GetSingleRegisterValueInt(Registers.EmrE3Registers.InputStageVectorPatternCyclesY);
        }

        /// <summary>
        /// Gets Gpiox external trigger in Vector Pattern
        /// </summary>
        /// <param name="axis">Gets the value for X or Y axis.</param>
        /// <returns>Value vector pattern unit</returns>
        public EExternalTriggerGpiox ReadInputSignalArbitraryVectorExternalTriggerGpiox(EAxis axis)
        {
            return (EExternalTriggerGpiox)GetSingleRegisterValueInt(axis == EAxis.X
                ? Registers.EmrE3Registers.InputStageVectorPatternExternalTriggerGpioxX
                : Registers.EmrE3Registers.InputStageVectorPatternExternalTriggerGpioxY);
        }

        public void WriteInputSignalArbitraryVectorSampleRate(EAxis axis, float value)
        {
            SetRegisterValue((axis == EAxis.X)
                ? Registers.EmrE3Registers.InputStageVectorPatternSampleRateX
                : Registers.EmrE3Registers.InputStageVectorPatternSampleRateY, value);
        }

        /// <summary> Function saves memory persistence</summary>
        public void SaveMemoryPersistence()
        {
            // Writing 0 to this register is the save request.
            SetRegisterValue(Registers.EmrE3Registers.VpuPersistenceSave, 0);
        }

		/// <summary>
        /// Gets the linear output current limit. It is not actual output current.
        /// Actual current can be lower by overheat, average current protection or if limit is smaller than maximum current.
        /// </summary>
        /// <param name="axis">Gets value of X or Y axis.</param>
        /// <returns>Returns the maximum current that can be set on the driver.</returns>
        public float ReadLinearOutputStageCurrentLimit(EAxis axis)
        {
            return (axis == EAxis.X)
                ? GetSingleRegisterValueFloat(Registers.EmrE3Registers.OutputStageLinearOutputCurrentLimitX)
                : GetSingleRegisterValueFloat(Registers.EmrE3Registers.OutputStageLinearOutputCurrentLimitY);
        }

        /// <summary>
        /// Sets the linear output current limit - maximum current that can be set on the driver.
        /// The actual current can be lower by overheat, average current protection or if limit is smaller than maximum current.
        /// </summary>
        /// <param name="axis">Gets the value for X or Y axis.</param>
        /// <param name="value">Value describes the linear output stage current limit that can be set to the driver.</param>
        public void WriteLinearOutputStageCurrentLimit(EAxis axis, float value)
        {
            SetRegisterValue((axis == EAxis.X)
                    ? Registers.EmrE3Registers.OutputStageLinearOutputCurrentLimitX
                    : Registers.EmrE3Registers.OutputStageLinearOutputCurrentLimitY,
                Convert.ToSingle(value));
        }

        public int ReadLinearOutputStageChannelNumber(EAxis axis)
        {
            return (axis == EAxis.X)
                ? GetSingleRegisterValueInt(Registers.EmrE3Registers.OutputStageLinearOutputChannelNumberX)
                : GetSingleRegisterValueInt(Registers.EmrE3Registers.OutputStageLinearOutputChannelNumberY);
        }

        /// <summary>
        /// Gets the current active register from output optical feedback.
        /// </summary>
        /// <param name="axis">Gets the value for X or Y axis.</param>
        /// <returns>Value of the current active register from output optical feedback.</returns>
        public float ReadOfManagerActualOutputOpticalFeedback(EAxis axis)
        {
            return (axis == EAxis.X)
                ? GetSingleRegisterValueFloat(Registers.EmrE3Registers.OutputOpticalFeedbackX)
                : GetSingleRegisterValueFloat(Registers.EmrE3Registers.OutputOpticalFeedbackY);
        }

        /// <summary>
        /// Gets the actual output angle.
        /// </summary>
        /// <param name="axis">Gets the value for X or Y axis.</param>
        /// <returns>Value of actual output angle.</returns>
        public float ReadOfManagerActualOutputAngle(EAxis axis)
        {
            return (axis == EAxis.X)
                ? GetSingleRegisterValueFloat(Registers.EmrE3Registers.OutputAngleX)
                : GetSingleRegisterValueFloat(Registers.EmrE3Registers.OutputAngleY);
        }

        /// <summary>
        /// Gets the stability criterion position parameter A.
        /// </summary>
        /// <returns>Value of stability criterion position parameter A.</returns>
        public float ReadOfManagerStabilityCriterionPositionParameterA()
        {
            return GetSingleRegisterValueFloat(Registers.EmrE3Registers.StabilityCriterionPositionParameterA);
        }

        /// <summary>
        /// Gets the stability criterion position parameter B.
        /// </summary>
        /// <returns>Value of stability criterion position parameter B.</returns>
        public float ReadOfManagerStabilityCriterionPositionParameterB()
        {
            return GetSingleRegisterValueFloat(Registers.EmrE3Registers.StabilityCriterionPositionParameterB);
        }

        /// <summary>
        /// Gets the stability criterion velocity parameter A.
        /// </summary>
        /// <returns>Value of stability criterion velocity parameter A.</returns>
        public float ReadOfManagerStabilityCriterionVelocityParameterA()
        {
            return GetSingleRegisterValueFloat(Registers.EmrE3Registers.StabilityCriterionVelocityParameterA);
        }

        /// <summary>
        /// Gets the stability criterion velocity parameter B.
        /// </summary>
        /// <returns>Value of stability criterion velocity parameter B.</returns>
        public float ReadOfManagerStabilityCriterionVelocityParameterB()
        {
            return GetSingleRegisterValueFloat(Registers.EmrE3Registers.StabilityCriterionVelocityParameterB);
        }

        /// <summary>
        /// Gets the value of raw photo diode 0.
        /// </summary>
        /// <returns>Value of raw photo diode 0.</returns>
        public float ReadOfManagerRawPhotoDiodePd0()
        {
            return GetSingleRegisterValueFloat(Registers.EmrE3Registers.RawPhotoDiodePd0);
        }

        /// <summary>
        /// Gets the value of raw photo diode 1.
        /// </summary>
        /// <returns>Value of raw photo diode 1.</returns>
        public float ReadOfManagerRawPhotoDiodePd1()
        {
            return GetSingleRegisterValueFloat(Registers.EmrE3Registers.RawPhotoDiodePd1);
        }

        /// <summary>
        /// Gets the value of raw photo diode 2.
        /// </summary>
        /// <returns>Value of raw photo diode 2.</returns>
        public float ReadOfManagerRawPhotoDiodePd2()
        {
            return GetSingleRegisterValueFloat(Registers.EmrE3Registers.RawPhotoDiodePd2);
        }

        /// <summary>
        /// Gets the value of raw photo diode 3.
        /// </summary>
        /// <returns>Value of raw photo diode 3.</returns>
        public float ReadOfManagerRawPhotoDiodePd3()
        {
            return GetSingleRegisterValueFloat(Registers.EmrE3Registers.RawPhotoDiodePd3);
        }

        /// <summary>
        /// Gets the value of filtered photo diode 0.
        /// </summary>
        /// <returns>Value of filtered photo diode 0.</returns>
        public float ReadOfManagerFilteredPhotoDiodePd0()
        {
            return GetSingleRegisterValueFloat(Registers.EmrE3Registers.FilteredPhotoDiodePd0);
        }

        /// <summary>
        /// Gets the value of filtered photo diode 1.
        /// </summary>
        /// <returns>Value of filtered photo diode 1.</returns>
        public float ReadOfManagerFilteredPhotoDiodePd1()
        {
            return GetSingleRegisterValueFloat(Registers.EmrE3Registers.FilteredPhotoDiodePd1);
        }

        /// <summary>
        /// Gets the value of filtered photo diode 2.
        /// </summary>
        /// <returns>Value of filtered photo diode 2.</returns>
        public float ReadOfManagerFilteredPhotoDiodePd2()
        {
            return GetSingleRegisterValueFloat(Registers.EmrE3Registers.FilteredPhotoDiodePd2);
        }

        /// <summary>
        /// Gets the value of filtered photo diode 3.
        /// </summary>
        /// <returns>Value of filtered photo diode 3.</returns>
        public float ReadOfManagerFilteredPhotoDiodePd3()
        {
            return GetSingleRegisterValueFloat(Registers.EmrE3Registers.FilteredPhotoDiodePd3);
        }

        /// <summary>
        /// Gets the address of register that is currently logged.
        /// </summary>
        /// <param name="registerNumber">The number of register.</param>
        /// <returns>Value of address of currently logged register</returns>
        public int ReadLoggedRegisterAddress(int registerNumber)
        {
            // The logger register number picks one of the six logger slots; the value read is the
            // address that slot logs.
            return
                GetSingleRegisterValueInt(
                    GetRightLoggerRegister<Registers.EmrE3Registers>(registerNumber).LoggerRegisterAddress);
        }

        /// <summary>
        /// Sets the address of register to be logged.
        /// </summary>
        /// <param name="registerNumber">The number of register.</param>
        /// <param name="registerAddress">Desired value describes the desired address of register to be logged.</param>
        public void WriteLoggedRegisterAddress(int registerNumber, ushort registerAddress)
        {
            SetRegisterValue(
                GetRightLoggerRegister<Registers.EmrE3Registers>(registerNumber).LoggerRegisterAddress,
                registerAddress);
        }

        /// <summary>
        /// Method starts logger.
        /// </summary>
        public void StartLogger()
        {
            SetRegisterValue(Registers.EmrE3Registers.LoggerRun, 1);
        }

        /// <summary>
        /// Method stops logger.
        /// </summary>
        public void StopLogger()
        {
            SetRegisterValue(Registers.EmrE3Registers.LoggerRun, 0);
        }

        /// <summary>
        /// Indicates whether the logger is running or not.
        /// </summary>
        /// <returns>Running information about the logger.</returns>
        public bool IsLoggerRunning()
        {
            return GetSingleRegisterValueInt(Registers.EmrE3Registers.LoggerRun) == 1;
        }

        /// <summary>
        /// Gets the current sampling rate of logger.
        /// </summary>
        /// <returns>Value of current logger sampling rate.</returns>
        public float ReadLoggerSamplingRate()
        {
            return GetSingleRegisterValueFloat(Registers.EmrE3Registers.LoggerSamplingRate);
        }

        /// <summary>
        /// Sets the value of logger sampling rate.
        /// </summary>
        /// <param name="samplingRate">Desired value of logger sampling rate.</param>
        public void WriteLoggerSamplingRate(float samplingRate)
        {
            SetRegisterValue(Registers.EmrE3Registers.LoggerSamplingRate, samplingRate);
        }

        /// <summary>
        /// Gets the minimum sampling rate of logger.
        /// </summary>
        /// <returns>Minimum sampling rate of logger.</returns>
        public float ReadLoggerMinimumSamplingFrequency()
        {
            return GetSingleRegisterValueFloat(Registers.EmrE3Registers.LoggerMinimumSamplingRate);
        }

        /// <summary>
        /// Gets the maximum sampling rate of logger.
        /// </summary>
        /// <returns>Maximum sampling rate of logger.</returns>
        public float ReadLoggerMaximumSamplingFrequency()
        {
            return GetSingleRegisterValueFloat(Registers.EmrE3Registers.LoggerMaximumSamplingRate);
        }

        /// <summary>
        /// Gets the output stage axis actual current.
        /// </summary>
        /// <param name="axis">Gets the value for X or Y axis.</param>
        /// <returns>Value describes the output stage axis actual current.</returns>
        public float ReadLinearOutputStageActualCurrent(EAxis axis)
        {
            return (axis == EAxis.X)
                ? GetSingleRegisterValueFloat(Registers.EmrE3Registers.OutputStageLinearOutputOutputCurrentX)
                : GetSingleRegisterValueFloat(Registers.EmrE3Registers.OutputStageLinearOutputOutputCurrentY);
        }

        /// <summary>
        /// Sets the value of proxy temperature threshold on E-R board 
        /// </summary>
        /// <returns>None.</returns>
        public void WriteTemperatureElectronicThreshold(float temperatureThreshold)
        {
            SetRegisterValue(Registers.EmrE3Registers.ProxyTemperatureThreshold, temperatureThreshold);
        }

        /// <summary>
        /// Gets the value of electronic temperature threshold on E-R board 
        /// </summary>
        /// <returns>Temperature Threshold as float.</returns>
        public float ReadTemperatureElectronicThreshold()
        {
            return GetSingleRegisterValueFloat(Registers.EmrE3Registers.ProxyTemperatureThreshold);
        }

        /// <summary>
        /// Gets the electronic temperature on E-R board 
        /// </summary>
        /// <returns>Electronic Temperature as float.</returns>
        public float ReadTemperatureElectronic()
        {
            return GetSingleRegisterValueFloat(Registers.EmrE3Registers.ProxyTemperature);
        }

        /// <summary>
        /// Sets the mirror temperature threshold on E-R board
        /// </summary>
        /// <returns>None.</returns>
        public void WriteTemperatureDeviceThreshold(float temperatureThreshold)
        {
            SetRegisterValue(Registers.EmrE3Registers.DeviceTemperatureThreshold, temperatureThreshold);
        }

        /// <summary>
        /// Gets the mirror temperature on E-R board 
        /// </summary>
        /// <returns>Mirror Temperature as float.</returns>
        public float ReadTemperatureDevice()
        {
            return GetSingleRegisterValueFloat(Registers.EmrE3Registers.DeviceTemperature);
        }

        /// <summary>
        /// Gets the value of mirror temperature threshold on E-R board 
        /// </summary>
        /// <returns>Mirror Temperature Threshold as float.</returns>
        public float ReadTemperatureDeviceThreshold()
        {
            return GetSingleRegisterValueFloat(Registers.EmrE3Registers.DeviceTemperatureThreshold);
        }

        /// <summary>
        /// Sets the value of OutputStage temperature threshold on E-R board 
        /// </summary>
        /// <returns>None.</returns>
        public void WriteTemperatureBaseUnitOutputStageBoardThreshold(float temperatureThreshold)
        {
            SetRegisterValue(Registers.EmrE3Registers.BaseUnitOutputStageBoardTemperatureThreshold,
                temperatureThreshold);
        }

        /// <summary>
        /// Gets the value of OutputStage temperature on E-R board 
        /// </summary>
        /// <returns>OutputStage Temperature as float.</returns>
        public float ReadTemperatureBaseUnitOutputStageBoard()
        {
            return GetSingleRegisterValueFloat(Registers.EmrE3Registers.BaseUnitOutputStageBoardTemperature);
        }

        /// <summary>
        /// Sets the multiple registers with equivalent values.
        /// </summary>
        public void SetMultipleRegisters(
            KeyValuePair<Registers.EmrE3Registers, ValueType>[] registerValuePairs)
        {
            SetMultipleRegistersValues(registerValuePairs);
        }

        public List<KeyValuePair<Registers.EmrE3Registers, ValueType>> GetMultipleRegisters(
            Registers.EmrE3Registers[] registerIds)
        {
            return GetMultipleRegistersValue(registerIds);
        }

        /// <summary >
        /// Gets the value of OutputStage temperature threshold on E-R board 
        /// </summary>
        /// <returns>OutputStage Temperature Threshold as float.</returns>
        public float ReadTemperatureBaseUnitOutputStageBoardThreshold()
        {
            return GetSingleRegisterValueFloat(Registers.EmrE3Registers.BaseUnitOutputStageBoardTemperatureThreshold);
        }

        /// <summary>
        /// Gets the value of MCU temperature threshold on E-R board 
        /// </summary>
        /// <returns>MCU Temperature Threshold as float.</returns>
        public float ReadMcuTemperatureThreshold()
        {
            return GetSingleRegisterValueFloat(Registers.EmrE3Registers.BaseUnitMCUTemperatureThreshold);
        }

        /// <summary>
        /// Sets the value of MCU temperature threshold on E-R board 
        /// </summary>
        /// <returns>None.</returns>
        public void ReadMcuTemperatureThreshold(float temperatureThreshold)
        {
            // Despite the Read prefix, this overload writes the threshold.
            SetRegisterValue(Registers.EmrE3Registers.BaseUnitMCUTemperatureThreshold, temperatureThreshold);
        }
        
        /// <summary> Gets the MCU temperature on E-R board </summary>
        /// <returns>MCU Temperature as float.</returns>
        public float ReadMcuTemperature()
        {
            return GetSingleRegisterValueFloat(Registers.EmrE3Registers.BaseUnitMCUTemperature);
        }

        /// <summary>Gets the number of snapshots available on the device</summary>
        /// <returns>The number of snapshots available on the device</returns>
        public int ReadNumberOfAvailableSnapshots()
        {
            return GetSingleRegisterValueInt(Registers.EmrE3Registers.SnapshotCapacity);
        }

        /// <summary>Gets the snapshot manager error value</summary>
        /// <returns>Snapshot manager error value</returns>
        public int ReadSnapshotManagerErrorValue()
        {
            return GetSingleRegisterValueInt(Registers.EmrE3Registers.SnapshotErrorValue);
        }

        /// <summary>Gets the vector adapter vector data</summary>
        /// <returns>Vector adapter vector data</returns>
        public byte[] ReadVectorAdapterVectorData()
        {
            // The integer register value is returned as 4 bytes in host byte order.
            return BitConverter.GetBytes(GetSingleRegisterValueInt(Registers.EmrE3Registers.VectorAdapterVectorData));
        }

        /// <summary>Sets the vector adapter vector data</summary>
        public void WriteVectorAdapterVectorData(byte[] vectorData)
        {
            // The bytes are turned into the register's value type before the write.
            SetRegisterValue(Registers.EmrE3Registers.VectorAdapterVectorData,
                this.BytesToValue(vectorData, Registers.EmrE3Registers.VectorAdapterVectorData));
        }

        /// <summary>Gets the vector adapter vector address</summary>
        /// <returns>Vector adapter vector address</returns>
        public int ReadVectorAdapterVectorAddress()
        {
            return GetSingleRegisterValueInt(Registers.EmrE3Registers.VectorAdapterVectorAddress);
        }

        /// <summary>Sets the vector adapter vector address</summary>
        public void WriteVectorAdapterVectorAddress(int vectorAddress)
        {
            SetRegisterValue(Registers.EmrE3Registers.VectorAdapterVectorAddress, vectorAddress);
        }

        /// <summary>Gets the vector adapter vector index</summary>
        /// <returns>Vector adapter vector index</returns>
        public uint ReadVectorAdapterVectorIndex()
        {
            return (uint)GetSingleRegisterValueInt(Registers.EmrE3Registers.VectorAdapterVectorIndex);
        }

        /// <summary>Sets the vector adapter vector index</summary>
        public void WriteVectorAdapterVectorIndex(uint vectorIndex)
        {
            SetRegisterValue(Registers.EmrE3Registers.VectorAdapterVectorIndex, (int)vectorIndex);
        }

        /// <summary>Gets the vector adapter vector size</summary>
        /// <returns>Vector adapter vector size</returns>
        public uint ReadVectorAdapterDataSize()
        {
            return (uint)GetSingleRegisterValueInt(Registers.EmrE3Registers.VectorAdapterVectorDataSize);
        }

        /// <summary>Sets the vector adapter vector size</summary>
        public void WriteVectorAdapterDataSize(uint dataSize)
        {
            SetRegisterValue(Registers.EmrE3Registers.VectorAdapterVectorDataSize, (int)dataSize);
        }

        /// <summary>Writes the vector</summary>
        /// <returns>None.</returns>
        public void VectorAdapterWriteVector()
        {
            // The read itself is the request; the returned value is discarded.
            GetSingleRegisterValueInt(Registers.EmrE3Registers.VectorAdapterVectorWrite);
        }

        /// <summary>Reads the vector</summary>
        /// <returns>None.</returns>
        public void VectorAdapterReadVector()
        {
            // The read itself is the request; the returned value is discarded.
            GetSingleRegisterValueInt(Registers.EmrE3Registers.VectorAdapterVectorRead);
        }

        /// <summary>Gets the vector adapter vector error flag</summary>
        /// <returns>Vector adapter vector error flag</returns>
        public int ReadVectorAdapterErrorFlag()
        {
            return GetSingleRegisterValueInt(Registers.EmrE3Registers.VectorAdapterErrorFlag);
        }

        /// <summary>Gets the SPI Read pointer 0 address</summary>
        /// <returns>SPI Read pointer 0 address</returns>
        public int ReadSpiReadPointer0Address()
        {
            return GetSingleRegisterValueInt(Registers.EmrE3Registers.SpiReadPointer0);
        }

        /// <summary>Sets the SPI Read pointer 0 address</summary>
        public void WriteSpiReadPointer0Address(int address)
        {
            SetRegisterValue(Registers.EmrE3Registers.SpiReadPointer0, address);
        }

        /// <summary>Gets the SPI Read pointer 1 address</summary>
        /// <returns>SPI Read pointer 1 address</returns>
        public int ReadSpiReadPointer1Address()
        {
            return GetSingleRegisterValueInt(Registers.EmrE3Registers.SpiReadPointer1);
        }

        /// <summary>Sets the SPI Read pointer 1 address</summary>
        public void WriteSpiReadPointer1Address(int address)
        {
            SetRegisterValue(Registers.EmrE3Registers.SpiReadPointer1, address);
        }

        /// <summary>Gets the SPI System tick</summary>
        /// <returns>System tick</returns>
        public uint ReadSpiSystemTick()
        {
            return (uint)GetSingleRegisterValueInt(Registers.EmrE3Registers.SpiSystemTick);
        }

        /// <summary>Gets the I2C Read pointer 0 address</summary>
        /// <returns>I2C Read pointer 0 address</returns>
        public int ReadI2CReadPointer0Address()
        {
            return GetSingleRegisterValueInt(Registers.EmrE3Registers.I2CReadPointer0);
        }

        /// <summary>Sets the I2C Read pointer 0 address</summary>
        public void WriteI2CReadPointer0Address(int address)
        {
            SetRegisterValue(Registers.EmrE3Registers.I2CReadPointer0, address);
        }
        
        /// <summary>Gets the I2C Read pointer 1 address</summary>
        /// <returns>I2C Read pointer 1 address</returns>
        public int ReadI2CReadPointer1Address()
        {
            return GetSingleRegisterValueInt(Registers.EmrE3Registers.I2CReadPointer1);
        }

        /// <summary>Sets the I2C Read pointer 1 address</summary>
        public void WriteI2CReadPointer1Address(int address)
        {
            SetRegisterValue(Registers.EmrE3Registers.I2CReadPointer1, address);
        }

        /// <summary>Reads the I2C error response 0</summary>
        /// <returns>The I2C error response 0.</returns>
        public uint ReaI2CErrorResponse0()
        {
            return (uint)GetSingleRegisterValueInt(Registers.EmrE3Registers.I2CWriteErrorResponse0);
        }
        
        /// <summary>
        /// Gets the signal generator unit of input signal stage.
        /// </summary>
        /// <param name="axis">Gets the value for X or Y axis.</param>
        /// <returns>Value of signal generator unit.</returns>
        public EUnitType ReadInputSignalSignalGeneratorUnit(EAxis axis)
        {
            return (axis == EAxis.X)
                ? (EUnitType)GetSingleRegisterValueInt(Registers.EmrE3Registers.InputStageSignalGeneratorWaveformUnitX)
                : (EUnitType)GetSingleRegisterValueInt(Registers.EmrE3Registers.InputStageSignalGeneratorWaveformUnitY);
        }

        /// <summary>
        /// Gets the P-parameter of PID configuration.
        /// </summary>
        /// <param name="axis">selected axis</param>
        /// <returns>Value of PID configuration.</returns>
        public float ReadControlModeOfPidPGain(EAxis axis)
        {
            return (axis == EAxis.X)
                ? GetSingleRegisterValueFloat(Registers.EmrE3Registers.ControlModeStageOfPidPGainX)
                : GetSingleRegisterValueFloat(Registers.EmrE3Registers.ControlModeStageOfPidPGainY);
        }

        /// <summary>
        /// Gets the I-parameter of PID configuration.
        /// </summary>
        /// <param name="axis">selected axis</param>
        /// <returns>Value of PID configuration.</returns>
        public float ReadControlModeOfPidIGain(EAxis axis)
        {
            return (axis == EAxis.X)
                ? GetSingleRegisterValueFloat(Registers.EmrE3Registers.ControlModeStageOfPidIGainX)
                : GetSingleRegisterValueFloat(Registers.EmrE3Registers.ControlModeStageOfPidIGainY);
        }

        /// <summary>
        /// Gets the D-parameter of PID configuration.
        /// </summary>
        /// <param name="axis">selected axis</param>
        /// <returns>Value of PID configuration.</returns>
        public float ReadControlModeOfPidDGain(EAxis axis)
        {
            return (axis == EAxis.X)
                ? GetSingleRegisterValueFloat(Registers.EmrE3Registers.ControlModeStageOfPidDGainX)
                : GetSingleRegisterValueFloat(Registers.EmrE3Registers.ControlModeStageOfPidDGainY);
        }

        /// <summary>
        /// Sets the P-parameter of PID configuration.
        /// </summary>
        /// <param name="axis">Gets the value for X or Y axis.</param>
        /// <param name="pGain">Value describes P-parameter of PID configuration.</param>
        public void WriteControlModeOfPidPGain(EAxis axis, float pGain)
        {
            SetRegisterValue((axis == EAxis.X)
                    ? Registers.EmrE3Registers.ControlModeStageOfPidPGainX
                    : Registers.EmrE3Registers.ControlModeStageOfPidPGainY,
                pGain);
        }

        /// <summary>
        /// Sets the I-parameter of PID configuration.
        /// </summary>
        /// <param name="axis">Gets the value for X or Y axis.</param>
        /// <param name="iGain">Value describes I-parameter of PID configuration.</param>
        public void WriteControlModeOfPidIGain(EAxis axis, float iGain)
        {
            SetRegisterValue((axis == EAxis.X)
                    ? Registers.EmrE3Registers.ControlModeStageOfPidIGainX
                    : Registers.EmrE3Registers.ControlModeStageOfPidIGainY,
                iGain);
        }

        /// <summary>
        /// Sets the D-parameter of PID configuration.
        /// </summary>
        /// <param name="axis">Gets the value for X or Y axis.</param>
        /// <param name="dGain">Value describes D-parameter of PID configuration.</param>
        public void WriteControlModeOfPidDGain(EAxis axis, float dGain)
        {
            SetRegisterValue((axis == EAxis.X)
                    ? Registers.EmrE3Registers.ControlModeStageOfPidDGainX
                    : Registers.EmrE3Registers.ControlModeStageOfPidDGainY,
                dGain);
        }

        /// <summary>
        /// Gets the minimum output of PID configuration.
        /// </summary>
        /// <param name="axis">selected axis</param>
        /// <returns>Value of minimum output of PID configuration.</returns>
        public float ReadControlModeOfPidMinimumOutput(EAxis axis)
        {
            return (axis == EAxis.X)
                ? GetSingleRegisterValueFloat(Registers.EmrE3Registers.ControlModeStageOfPidMinimumOutputX)
                : GetSingleRegisterValueFloat(Registers.EmrE3Registers.ControlModeStageOfPidMinimumOutputY);
        }

        /// <summary>
        /// Sets the minimum output of PID configuration.
        /// </summary>
        /// <param name="axis">Gets the value for X or Y axis.</param>
        /// <param name="minimumOutput">Value describes minimum output of PID configuration.</param>
        public void WriteControlModeOfPidMinimumOutput(EAxis axis, float minimumOutput)
        {
            SetRegisterValue((axis == EAxis.X)
                    ? Registers.EmrE3Registers.ControlModeStageOfPidMinimumOutputX
                    : Registers.EmrE3Registers.ControlModeStageOfPidMinimumOutputY,
                minimumOutput);
        }

        /// <summary>
        /// Gets the maximum output of PID configuration.
        /// </summary>
        /// <param name="axis">selected axis</param>
        /// <returns>Value of maximum output of PID configuration.</returns>
        public float ReadControlModeOfPidMaximumOutput(EAxis axis)
        {
            return (axis == EAxis.X)
                ? GetSingleRegisterValueFloat(Registers.EmrE3Registers.ControlModeStageOfPidMaximumOutputX)
                : GetSingleRegisterValueFloat(Registers.EmrE3Registers.ControlModeStageOfPidMaximumOutputY);
        }

        /// <summary>
        /// Sets the maximum output of PID configuration.
        /// </summary>
        /// <param name="axis">Gets the value for X or Y axis.</param>
        /// <param name="maximumOutput">Value describes maximum output of PID configuration.</param>
        public void WriteControlModeOfPidMaximumOutput(EAxis axis, float maximumOutput)
        {
            SetRegisterValue((axis == EAxis.X)
                    ? Registers.EmrE3Registers.ControlModeStageOfPidMaximumOutputX
                    : Registers.EmrE3Registers.ControlModeStageOfPidMaximumOutputY,
                maximumOutput);
        }

        /// <summary>
        /// Gets the minimum integral of PID configuration.
        /// </summary>
        /// <param name="axis">selected axis</param>
        /// <returns>Value of minimum integral of PID configuration.</returns>
        public float ReadControlModeOfPidMinimumIntegral(EAxis axis)
        {
            return (axis == EAxis.X)
                ? GetSingleRegisterValueFloat(Registers.EmrE3Registers.ControlModeStageOfPidMinimumIntegralX)
                : GetSingleRegisterValueFloat(Registers.EmrE3Registers.ControlModeStageOfPidMinimumIntegralY);
        }

        /// <summary>
        /// Sets the minimum integral of PID configuration.
        /// </summary>
        /// <param name="axis">Gets the value for X or Y axis.</param>
        /// <param name="minimumIntegral">Value describes minimum integral of PID configuration.</param>
        public void WriteControlModeOfPidMinimumIntegral(EAxis axis, float minimumIntegral)
        {
            SetRegisterValue((axis == EAxis.X)
                    ? Registers.EmrE3Registers.ControlModeStageOfPidMinimumIntegralX
                    : Registers.EmrE3Registers.ControlModeStageOfPidMinimumIntegralY,
                minimumIntegral);
        }

        /// <summary>
        /// Gets the maximum integral of PID configuration.
        /// </summary>
        /// <param name="axis">selected axis</param>
        /// <returns>Value of maximum integral of PID configuration.</returns>
        public float ReadControlModeOfPidMaximumIntegral(EAxis axis)
        {
            return (axis == EAxis.X)
                ? GetSingleRegisterValueFloat(Registers.EmrE3Registers.ControlModeStageOfPidMaximumIntegralX)
                : GetSingleRegisterValueFloat(Registers.EmrE3Registers.ControlModeStageOfPidMaximumIntegralY);
        }

        /// <summary>
        /// Sets the maximum integral of PID configuration.
        /// </summary>
        /// <param name="axis">Gets the value for X or Y axis.</param>
        /// <param name="maximumIntegral">Value describes maximum integral of PID configuration.</param>
        public void WriteControlModeOfPidMaximumIntegral(EAxis axis, float maximumIntegral)
        {
            SetRegisterValue((axis == EAxis.X)
                    ? Registers.EmrE3Registers.ControlModeStageOfPidMaximumIntegralX
                    : Registers.EmrE3Registers.ControlModeStageOfPidMaximumIntegralY,
                maximumIntegral);
        }

        /// <summary>
        /// Gets the desired set point of PID configuration.
        /// </summary>
        /// <param name="axis">selected axis</param>
        /// <returns>Value of desired set point of PID configuration.</returns>
        public float ReadControlModeOfPidDesiredSetPoint(EAxis axis)
        {
            return (axis == EAxis.X)
                ? GetSingleRegisterValueFloat(Registers.EmrE3Registers.ControlModeStageOfPidDesiredSetPointX)
                : GetSingleRegisterValueFloat(Registers.EmrE3Registers.ControlModeStageOfPidDesiredSetPointY);
        }

        /// <summary>
        /// Gets the Ap-parameter of PID configuration.
        /// </summary>
        /// <param name="axis">selected axis</param>
        /// <returns>Value of Ap-parameter of PID configuration.</returns>
        public float ReadControlModeOfPidProportionalGainQuadraticTermMultiplier(EAxis axis)
        {
            return (axis == EAxis.X)
                ? GetSingleRegisterValueFloat(Registers.EmrE3Registers.ControlModeStageOfPidApX)
                : GetSingleRegisterValueFloat(Registers.EmrE3Registers.ControlModeStageOfPidApY);
        }

        /// <summary>
        /// Sets the Ap-parameter of PID configuration.
        /// </summary>
        /// <param name="axis">Gets the value for X or Y axis.</param>
        /// <param name="aP">Value describes Ap-parameter of PID configuration.</param>
        public void WriteControlModeOfPidProportionalGainQuadraticTermMultiplier(EAxis axis, float aP)
        {
            SetRegisterValue((axis == EAxis.X)
                    ? Registers.EmrE3Registers.ControlModeStageOfPidApX
                    : Registers.EmrE3Registers.ControlModeStageOfPidApY,
                aP);
        }

        /// <summary>
        /// Gets the Bp-parameter of PID configuration.
        /// </summary>
        /// <param name="axis">selected axis</param>
        /// <returns>Value of Bp-parameter of PID configuration.</returns>
        public float ReadControlModeOfPidProportionalGainLinearTermMultiplier(EAxis axis)
        {
            return (axis == EAxis.X)
                ? GetSingleRegisterValueFloat(Registers.EmrE3Registers.ControlModeStageOfPidBpX)
                : GetSingleRegisterValueFloat(Registers.EmrE3Registers.ControlModeStageOfPidBpY);
        }

        /// <summary>
        /// Sets the Bp-parameter of PID configuration.
        /// </summary>
        /// <param name="axis">Gets the value for X or Y axis.</param>
        /// <param name="bP">Value describes Bp-parameter of PID configuration.</param>
        public void WriteControlModeOfPidProportionalGainLinearTermMultiplier(EAxis axis, float bP)
        {
            SetRegisterValue((axis == EAxis.X)
                    ? Registers.EmrE3Registers.ControlModeStageOfPidBpX
                    : Registers.EmrE3Registers.ControlModeStageOfPidBpY,
                bP);
        }

        /// <summary>
        /// Gets the Cp-parameter of PID configuration.
        /// </summary>
        /// <param name="axis">selected axis</param>
        /// <returns>Value of Cp-parameter of PID configuration.</returns>
        public float ReadControlModeOfPidProportionalGainConstantTerm(EAxis axis)
        {
            return (axis == EAxis.X)
                ? GetSingleRegisterValueFloat(Registers.EmrE3Registers.ControlModeStageOfPidCpX)
                : GetSingleRegisterValueFloat(Registers.EmrE3Registers.ControlModeStageOfPidCpY);
        }

        /// <summary>
        /// Sets the Cp-parameter of PID configuration.
        /// </summary>
        /// <param name="axis">Gets the value for X or Y axis.</param>
        /// <param name="cP">Value describes Cp-parameter of PID configuration.</param>
        public void WriteControlModeOfPidProportionalGainConstantTerm(EAxis axis, float cP)
        {
            SetRegisterValue((axis == EAxis.X)
                    ? Registers.EmrE3Registers.ControlModeStageOfPidCpX
                    : Registers.EmrE3Registers.ControlModeStageOfPidCpY,
                cP);
        }

        /// <summary>
        /// Gets the Ai-parameter of PID configuration.
        /// </summary>
        /// <param name="axis">selected axis</param>
        /// <returns>Value of Ai-parameter of PID configuration.</returns>
        public float ReadControlModeOfPidIntegralGainQuadraticTermMultiplier(EAxis axis)
        {
            return (axis == EAxis.X)
                ? GetSingleRegisterValueFloat(Registers.EmrE3Registers.ControlModeStageOfPidAiX)
                : GetSingleRegisterValueFloat(Registers.EmrE3Registers.ControlModeStageOfPidAiY);
        }

        /// <summary>
        /// Sets the Ai-parameter of PID configuration.
        /// </summary>
        /// <param name="axis">Gets the value for X or Y axis.</param>
        /// <param name="aI">Value describes Ai-parameter of PID configuration.</param>
        public void WriteControlModeOfPidIntegralGainQuadraticTermMultiplier(EAxis axis, float aI)
        {
            SetRegisterValue((axis == EAxis.X)
                    ? Registers.EmrE3Registers.ControlModeStageOfPidAiX
                    : Registers.EmrE3Registers.ControlModeStageOfPidAiY,
                aI);
        }

        /// <summary>
        /// Gets the Bi-parameter of PID configuration.
        /// </summary>
        /// <param name="axis">selected axis</param>
        /// <returns>Value of Bi-parameter of PID configuration.</returns>
        public float ReadControlModeOfPidIntegralGainLinearTermMultiplier(EAxis axis)
        {
            return (axis == EAxis.X)
                ? GetSingleRegisterValueFloat(Registers.EmrE3Registers.ControlModeStageOfPidBiX)
                : GetSingleRegisterValueFloat(Registers.EmrE3Registers.ControlModeStageOfPidBiY);
        }

        /// <summary>
        /// Sets the Bi-parameter of PID configuration.
        /// </summary>
        /// <param name="axis">Gets the value for X or Y axis.</param>
        /// <param name="bI">Value describes Bi-parameter of PID configuration.</param>
        public void WriteControlModeOfPidIntegralGainLinearTermMultiplier(EAxis axis, float bI)
        {
            SetRegisterValue((axis == EAxis.X)
                    ? Registers.EmrE3Registers.ControlModeStageOfPidBiX
                    : Registers.EmrE3Registers.ControlModeStageOfPidBiY,
                bI);
        }

        /// <summary>
        /// Gets the Ci-parameter of PID configuration.
        /// </summary>
        /// <param name="axis">selected axis</param>
        /// <returns>Value of Ci-parameter of PID configuration.</returns>
        public float ReadControlModeOfPidIntegralGainConstantTerm(EAxis axis)
        {
            return (axis == EAxis.X)
                ? GetSingleRegisterValueFloat(Registers.EmrE3Registers.ControlModeStageOfPidCiX)
                : GetSingleRegisterValueFloat(Registers.EmrE3Registers.ControlModeStageOfPidCiY);
        }

        /// <summary>
        /// Sets the Ci-parameter of PID configuration.
        /// </summary>
        /// <param name="axis">Gets the value for X or Y axis.</param>
        /// <param name="cI">Value describes Ci-parameter of PID configuration.</param>
        public void WriteControlModeOfPidIntegralGainConstantTerm(EAxis axis, float cI)
        {
            SetRegisterValue((axis == EAxis.X)
                    ? Registers.EmrE3Registers.ControlModeStageOfPidCiX
                    : Registers.EmrE3Registers.ControlModeStageOfPidCiY,
                cI);
        }

        /// <summary>
        /// Gets the Ad-parameter of PID configuration.
        /// </summary>
        /// <param name="axis">selected axis</param>
        /// <returns>Value of Ad-parameter of PID configuration.</returns>
        public float ReadControlModeOfPidDerivativeGainQuadraticTermMultiplier(EAxis axis)
        {
            return (axis == EAxis.X)
                ? GetSingleRegisterValueFloat(Registers.EmrE3Registers.ControlModeStageOfPidAdX)
                : GetSingleRegisterValueFloat(Registers.EmrE3Registers.ControlModeStageOfPidAdY);
        }

        /// <summary>
        /// Sets the Ad-parameter of PID configuration.
        /// </summary>
        /// <param name="axis">Gets the value for X or Y axis.</param>
        /// <param name="aD">Value describes Ad-parameter of PID configuration.</param>
        public void WriteControlModeOfPidDerivativeGainQuadraticTermMultiplier(EAxis axis, float aD)
        {
            SetRegisterValue((axis == EAxis.X)
                    ? Registers.EmrE3Registers.ControlModeStageOfPidAdX
                    : Registers.EmrE3Registers.ControlModeStageOfPidAdY,
                aD);
        }

        /// <summary>
        /// Gets the Bd-parameter of PID configuration.
        /// </summary>
        /// <param name="axis">selected axis</param>
        /// <returns>Value of Bd-parameter of PID configuration.</returns>
        public float ReadControlModeOfPidDerivativeGainLinearTermMultiplier(EAxis axis)
        {
            return (axis == EAxis.X)
                ? GetSingleRegisterValueFloat(Registers.EmrE3Registers.ControlModeStageOfPidBdX)
                : GetSingleRegisterValueFloat(Registers.EmrE3Registers.ControlModeStageOfPidBdY);
        }

        /// <summary>
        /// Sets the Bd-parameter of PID configuration.
        /// </summary>
        /// <param name="axis">Gets the value for X or Y axis.</param>
        /// <param name="bD">Value describes Bd-parameter of PID configuration.</param>
        public void WriteControlModeOfPidDerivativeGainLinearTermMultiplier(EAxis axis, float bD)
        {
            SetRegisterValue((axis == EAxis.X)
                    ? Registers.EmrE3Registers.ControlModeStageOfPidBdX
                    : Registers.EmrE3Registers.ControlModeStageOfPidBdY,
                bD);
        }

        /// <summary>
        /// Gets the Cd-parameter of PID configuration.
        /// </summary>
        /// <param name="axis">selected axis</param>
        /// <returns>Value of Cd-parameter of PID configuration.</returns>
        public float ReadControlModeOfPidDerivativeGainConstantTerm(EAxis axis)
        {
            return (axis == EAxis.X)
                ? GetSingleRegisterValueFloat(Registers.EmrE3Registers.ControlModeStageOfPidCdX)
                : GetSingleRegisterValueFloat(Registers.EmrE3Registers.ControlModeStageOfPidCdY);
        }

        /// <summary>
        /// Sets the Cd-parameter of PID configuration.
        /// </summary>
        /// <param name="axis">Gets the value for X or Y axis.</param>
        /// <param name="cD">Value describes Cd-parameter of PID configuration.</param>
        public void WriteControlModeOfPidDerivativeGainConstantTerm(EAxis axis, float cD)
        {
            SetRegisterValue((axis == EAxis.X)
                    ? Registers.EmrE3Registers.ControlModeStageOfPidCdX
                    : Registers.EmrE3Registers.ControlModeStageOfPidCdY,
                cD);
        }

        /// <summary>
        /// Gets the current variable of gain scheduling.
        /// </summary>
        /// <param name="axis">selected axis</param>
        /// <returns>Current gain scheduling variable.</returns>
        public GainSchedulingVariable ReadControlModeOfPidGainSchedulingVariable(EAxis axis)
        {
            return (GainSchedulingVariable)GetSingleRegisterValueInt((axis == EAxis.X)
                ? Registers.EmrE3Registers.ControlModeStageOfPidGainSchedulingVariableX
                : Registers.EmrE3Registers.ControlModeStageOfPidGainSchedulingVariableY);
        }

        /// <summary>
        /// Sets the variable for PID gain scheduling control.
        /// </summary>
        /// <param name="axis">selected axis</param>
        /// <param name="variable">desired variable to be set</param>
        public void WriteControlModeOfPidGainSchedulingVariable(EAxis axis, GainSchedulingVariable variable)
        {
            SetRegisterValue((axis == EAxis.X)
                    ? Registers.EmrE3Registers.ControlModeStageOfPidGainSchedulingVariableX
                    : Registers.EmrE3Registers.ControlModeStageOfPidGainSchedulingVariableY,
                (int)variable);
        }

        /// <summary>
        /// Gets the enabled state of derivative term filter.
        /// </summary>
        /// <param name="axis">selected axis</param>
        /// <returns>State of derivative term filter.</returns>
        public bool ReadControlModeOfPidDerivativeTermFilterEnabled(EAxis axis)
        {
            return GetSingleRegisterValueInt((axis == EAxis.X)
                ? Registers.EmrE3Registers.ControlModeStageOfPidEnableDerivativeTermFilterX
                : Registers.EmrE3Registers.ControlModeStageOfPidEnableDerivativeTermFilterY) == 1;
        }

        /// <summary>
        /// Sets the enabled state of derivative term filter.
        /// </summary>
        /// <param name="axis">selected axis</param>
        /// <param name="enabled">state of derivative term filter </param>
        public void SwitchControlModeOfPidDerivativeTermFilter(EAxis axis, bool enabled)
        {
            SetRegisterValue((axis == EAxis.X)
                ? Registers.EmrE3Registers.ControlModeStageOfPidEnableDerivativeTermFilterX
                : Registers.EmrE3Registers.ControlModeStageOfPidEnableDerivativeTermFilterY, enabled ? 1 : 0);
        }

        /// <summary>
        /// Gets the cut off frequency of PID configuration.
        /// </summary>
        /// <param name="axis">selected axis</param>
        /// <returns>Value of cut off frequency for low-pass filter of derivative term in PID.</returns>
        public float ReadControlModeOfPidCutOffFrequency(EAxis axis)
        {
            return (axis == EAxis.X)
                ? GetSingleRegisterValueFloat(Registers.EmrE3Registers.ControlModeStageOfPidCutOffFrequencyX)
                : GetSingleRegisterValueFloat(Registers.EmrE3Registers.ControlModeStageOfPidCutOffFrequencyY);
        }

        /// <summary>
        /// Sets the cut off frequency of PID configuration.
        /// </summary>
        /// <param name="axis">selected axis</param>
        /// <param name="frequency">Value of cut off frequency for low-pass filter of derivative term in PID </param>
        public void WriteControlModeOfPidCutOffFrequency(EAxis axis, float frequency)
        {
            SetRegisterValue((axis == EAxis.X)
                ? Registers.EmrE3Registers.ControlModeStageOfPidCutOffFrequencyX
                : Registers.EmrE3Registers.ControlModeStageOfPidCutOffFrequencyY, frequency);
        }

        /// <summary>
        /// Retrieves the selected mode of the angle PID gain scheduling for the specified axis.
        /// </summary>
        /// <param name="axis">Represents the desired axis for which to retrieve gain scheduling control mode.</param>
        public bool ReadControlModeAnglePidGainScheduling(EAxis axis)
        {
            return GetSingleRegisterValueInt((axis == EAxis.X)
                ? Registers.EmrE3Registers.ControlModeStageAnglePidEnableGainSchedulingX
                : Registers.EmrE3Registers.ControlModeStageAnglePidEnableGainSchedulingY) == 1;
        }

        /// <summary>
        /// Switches between normal angle control mode and gain scheduling mode for the specified axis.
        /// </summary>
        /// <param name="axis">Represents the desired axis on which operating mode should be set to.</param>
        /// <param name="enabled">Represents the value of state of gain schedule.</param>
        public void SwitchControlModeAnglePidGainScheduling(EAxis axis, bool enabled)
        {
            SetRegisterValue((axis == EAxis.X)
                ? Registers.EmrE3Registers.ControlModeStageAnglePidEnableGainSchedulingX
                : Registers.EmrE3Registers.ControlModeStageAnglePidEnableGainSchedulingY, enabled ? 1 : 0);
        }

        /// <summary>
        /// Gets the P-parameter of angle PID configuration.
        /// </summary>
        /// <param name="axis">selected axis</param>
        /// <returns>Value of angle PID configuration.</returns>
        public float ReadControlModeAnglePidPGain(EAxis axis)
        {
            return (axis == EAxis.X)
                ? GetSingleRegisterValueFloat(Registers.EmrE3Registers.ControlModeStageAnglePidPGainX)
                : GetSingleRegisterValueFloat(Registers.EmrE3Registers.ControlModeStageAnglePidPGainY);
        }

        /// <summary>
        /// Sets the P-parameter of angle PID configuration.
        /// </summary>
        /// <param name="axis">Gets the value for X or Y axis.</param>
        /// <param name="pGain">Value describes P-parameter of angle PID configuration.</param>
        public void WriteControlModeAnglePidPGain(EAxis axis, float pGain)
        {
            SetRegisterValue((axis == EAxis.X)
                    ? Registers.EmrE3Registers.ControlModeStageAnglePidPGainX
                    : Registers.EmrE3Registers.ControlModeStageAnglePidPGainY,
                pGain);
        }

        /// <summary>
        /// Gets the I-parameter of angle PID configuration.
        /// </summary>
        /// <param name="axis">selected axis</param>
        /// <returns>Value of angle PID configuration.</returns>
        public float ReadControlModeAnglePidIGain(EAxis axis)
        {
            return (axis == EAxis.X)
                ? GetSingleRegisterValueFloat(Registers.EmrE3Registers.ControlModeStageAnglePidIGainX)
                : GetSingleRegisterValueFloat(Registers.EmrE3Registers.ControlModeStageAnglePidIGainY);
        }

        /// <summary>
        /// Sets the I-parameter of angle PID configuration.
        /// </summary>
        /// <param name="axis">Gets the value for X or Y axis.</param>
        /// <param name="iGain">Value describes I-parameter of angle PID configuration.</param>
        public void WriteControlModeAnglePidIGain(EAxis axis, float iGain)
        {
            SetRegisterValue((axis == EAxis.X)
                    ? Registers.EmrE3Registers.ControlModeStageAnglePidIGainX
                    : Registers.EmrE3Registers.ControlModeStageAnglePidIGainY,
                iGain);
        }

        /// <summary>
        /// Gets the D-parameter of angle PID configuration.
        /// </summary>
        /// <param name="axis">selected axis</param>
        /// <returns>Value of angle PID configuration.</returns>
        public float ReadControlModeAnglePidDGain(EAxis axis)
        {
            return (axis == EAxis.X)
                ? GetSingleRegisterValueFloat(Registers.EmrE3Registers.ControlModeStageAnglePidDGainX)
                : GetSingleRegisterValueFloat(Registers.EmrE3Registers.ControlModeStageAnglePidDGainY);
        }

        /// <summary>
        /// Sets the D-parameter of angle PID configuration.
        /// </summary>
        /// <param name="axis">Gets the value for X or Y axis.</param>
        /// <param name="dGain">Value describes D-parameter of angle PID configuration.</param>
        public void WriteControlModeAnglePidDGain(EAxis axis, float dGain)
        {
            SetRegisterValue((axis == EAxis.X)
                    ? Registers.EmrE3Registers.ControlModeStageAnglePidDGainX
                    : Registers.EmrE3Registers.ControlModeStageAnglePidDGainY,
                dGain);
        }

        /// <summary>
        /// Gets the minimum output of angle PID configuration.
        /// </summary>
        /// <param name="axis">selected axis</param>
        /// <returns>Value of minimum output of angle PID configuration.</returns>
        public float ReadControlModeAnglePidMinimumOutput(EAxis axis)
        {
            return (axis == EAxis.X)
                ? GetSingleRegisterValueFloat(Registers.EmrE3Registers.ControlModeStageAnglePidMinimumOutputX)
                : GetSingleRegisterValueFloat(Registers.EmrE3Registers.ControlModeStageAnglePidMinimumOutputY);
        }

        /// <summary>
        /// Sets the minimum output of angle PID configuration.
        /// </summary>
        /// <param name="axis">Gets the value for X or Y axis.</param>
        /// <param name="minimumOutput">Value describes minimum output of angle PID configuration.</param>
        public void WriteControlModeAnglePidMinimumOutput(EAxis axis, float minimumOutput)
        {
            SetRegisterValue((axis == EAxis.X)
                    ? Registers.EmrE3Registers.ControlModeStageAnglePidMinimumOutputX
                    : Registers.EmrE3Registers.ControlModeStageAnglePidMinimumOutputY,
                minimumOutput);
        }

        /// <summary>
        /// Gets the maximum output of angle PID configuration.
        /// </summary>
        /// <param name="axis">selected axis</param>
        /// <returns>Value of maximum output of angle PID configuration.</returns>
        public float ReadControlModeAnglePidMaximumOutput(EAxis axis)
        {
            return (axis == EAxis.X)
                ? GetSingleRegisterValueFloat(Registers.EmrE3Registers.ControlModeStageAnglePidMaximumOutputX)
                : GetSingleRegisterValueFloat(Registers.EmrE3Registers.ControlModeStageAnglePidMaximumOutputY);
        }

        /// <summary>
        /// Sets the maximum output of angle PID configuration.
        /// </summary>
        /// <param name="axis">Gets the value for X or Y axis.</param>
        /// <param name="maximumOutput">Value describes maximum output of angle PID configuration.</param>
        public void WriteControlModeAnglePidMaximumOutput(EAxis axis, float maximumOutput)
        {
            SetRegisterValue((axis == EAxis.X)
                    ? Registers.EmrE3Registers.ControlModeStageAnglePidMaximumOutputX
                    : Registers.EmrE3Registers.ControlModeStageAnglePidMaximumOutputY,
                maximumOutput);
        }

        /// <summary>
        /// Gets the minimum integral of angle PID configuration.
        /// </summary>
        /// <param name="axis">selected axis</param>
        /// <returns>Value of minimum integral of angle PID configuration.</returns>
        public float ReadControlModeAnglePidMinimumIntegral(EAxis axis)
        {
            return (axis == EAxis.X)
                ? GetSingleRegisterValueFloat(Registers.EmrE3Registers.ControlModeStageAnglePidMinimumIntegralX)
                : GetSingleRegisterValueFloat(Registers.EmrE3Registers.ControlModeStageAnglePidMinimumIntegralY);
        }

        /// <summary>
        /// Sets the minimum integral of angle PID configuration.
        /// </summary>
        /// <param name="axis">Gets the value for X or Y axis.</param>
        /// <param name="minimumIntegral">Value describes minimum integral of angle PID configuration.</param>
        public void WriteControlModeAnglePidMinimumIntegral(EAxis axis, float minimumIntegral)
        {
            SetRegisterValue((axis == EAxis.X)
                    ? Registers.EmrE3Registers.ControlModeStageAnglePidMinimumIntegralX
                    : Registers.EmrE3Registers.ControlModeStageAnglePidMinimumIntegralY,
                minimumIntegral);
        }

        /// <summary>
        /// Gets the maximum integral of angle PID configuration.
        /// </summary>
        /// <param name="axis">selected axis</param>
        /// <returns>Value of maximum integral of angle PID configuration.</returns>
        public float ReadControlModeAnglePidMaximumIntegral(EAxis axis)
        {
            return (axis == EAxis.X)
                ? GetSingleRegisterValueFloat(Registers.EmrE3Registers.ControlModeStageAnglePidMaximumIntegralX)
                : GetSingleRegisterValueFloat(Registers.EmrE3Registers.ControlModeStageAnglePidMaximumIntegralY);
        }

        /// <summary>
        /// Sets the maximum integral of angle PID configuration.
        /// </summary>
        /// <param name="axis">Gets the value for X or Y axis.</param>
        /// <param name="maximumIntegral">Value describes maximum integral of angle PID configuration.</param>
        public void WriteControlModeAnglePidMaximumIntegral(EAxis axis, float maximumIntegral)
        {
            SetRegisterValue((axis == EAxis.X)
                    ? Registers.EmrE3Registers.ControlModeStageAnglePidMaximumIntegralX
                    : Registers.EmrE3Registers.ControlModeStageAnglePidMaximumIntegralY,
                maximumIntegral);
        }

        /// <summary>
        /// Gets the desired set point of angle PID configuration.
        /// </summary>
        /// <param name="axis">selected axis</param>
        /// <returns>Value of desired set point of angle PID configuration.</returns>
        public float ReadControlModeAnglePidDesiredSetPoint(EAxis axis)
        {
            return (axis == EAxis.X)
                ? GetSingleRegisterValueFloat(Registers.EmrE3Registers.ControlModeStageAnglePidDesiredSetPointX)
                : GetSingleRegisterValueFloat(Registers.EmrE3Registers.ControlModeStageAnglePidDesiredSetPointY);
        }

        /// <summary>
        /// Gets the Ap-parameter of angle PID configuration.
        /// </summary>
        /// <param name="axis">selected axis</param>
        /// <returns>Value of Ap-parameter of angle PID configuration.</returns>
        public float ReadControlModeAnglePidProportionalGainQuadraticTermMultiplier(EAxis axis)
        {
            return (axis == EAxis.X)
                ? GetSingleRegisterValueFloat(Registers.EmrE3Registers.ControlModeStageAnglePidApX)
                : GetSingleRegisterValueFloat(Registers.EmrE3Registers.ControlModeStageAnglePidApY);
        }

        /// <summary>
        /// Sets the Ap-parameter of angle PID configuration.
        /// </summary>
        /// <param name="axis">Gets the value for X or Y axis.</param>
        /// <param name="aP">Value describes Ap-parameter of angle PID configuration.</param>
        public void WriteControlModeAnglePidProportionalGainQuadraticTermMultiplier(EAxis axis, float aP)
        {
            SetRegisterValue((axis == EAxis.X)
                    ? Registers.EmrE3Registers.ControlModeStageAnglePidApX
                    : Registers.EmrE3Registers.ControlModeStageAnglePidApY,
                aP);
        }

        /// <summary>
        /// Gets the Bp-parameter of angle PID configuration.
        /// </summary>
        /// <param name="axis">selected axis</param>
        /// <returns>Value of Bp-parameter of angle PID configuration.</returns>
        public float ReadControlModeAnglePidProportionalGainLinearTermMultiplier(EAxis axis)
        {
            return (axis == EAxis.X)
                ? GetSingleRegisterValueFloat(Registers.EmrE3Registers.ControlModeStageAnglePidBpX)
                : GetSingleRegisterValueFloat(Registers.EmrE3Registers.ControlModeStageAnglePidBpY);
        }

        /// <summary>
        /// Sets the Bp-parameter of angle PID configuration.
        /// </summary>
        /// <param name="axis">Gets the value for X or Y axis.</param>
        /// <param name="bP">Value describes Bp-parameter of angle PID configuration.</param>
        public void WriteControlModeAnglePidProportionalGainLinearTermMultiplier(EAxis axis, float bP)
        {
            SetRegisterValue((axis == EAxis.X)
                    ? Registers.EmrE3Registers.ControlModeStageAnglePidBpX
                    : Registers.EmrE3Registers.ControlModeStageAnglePidBpY,
                bP);
        }

        /// <summary>
        /// Gets the Cp-parameter of angle PID configuration.
        /// </summary>
        /// <param name="axis">selected axis</param>
        /// <returns>Value of Cp-parameter of angle PID configuration.</returns>
        public float ReadControlModeAnglePidProportionalGainConstantTerm(EAxis axis)
        {
            return (axis == EAxis.X)
                ? GetSingleRegisterValueFloat(Registers.EmrE3Registers.ControlModeStageAnglePidCpX)
                : GetSingleRegisterValueFloat(Registers.EmrE3Registers.ControlModeStageAnglePidCpY);
        }

        /// <summary>
        /// Sets the Cp-parameter of angle PID configuration.
        /// </summary>
        /// <param name="axis">Gets the value for X or Y axis.</param>
        /// <param name="cP">Value describes Cp-parameter of angle PID configuration.</param>
        public void WriteControlModeAnglePidProportionalGainConstantTerm(EAxis axis, float cP)
        {
            SetRegisterValue((axis == EAxis.X)
                    ? Registers.EmrE3Registers.ControlModeStageAnglePidCpX
                    : Registers.EmrE3Registers.ControlModeStageAnglePidCpY,
                cP);
        }

        /// <summary>
        /// Gets the Ai-parameter of angle PID configuration.
        /// </summary>
        /// <param name="axis">selected axis</param>
        /// <returns>Value of Ai-parameter of angle PID configuration.</returns>
        public float ReadControlModeAnglePidIntegralGainQuadraticTermMultiplier(EAxis axis)
        {
            return (axis == EAxis.X)
                ? GetSingleRegisterValueFloat(Registers.EmrE3Registers.ControlModeStageAnglePidAiX)
                : GetSingleRegisterValueFloat(Registers.EmrE3Registers.ControlModeStageAnglePidAiY);
        }

        /// <summary>
        /// Sets the Ai-parameter of angle PID configuration.
        /// </summary>
        /// <param name="axis">Gets the value for X or Y axis.</param>
        /// <param name="aI">Value describes Ai-parameter of angle PID configuration.</param>
        public void WriteControlModeAnglePidIntegralGainQuadraticTermMultiplier(EAxis axis, float aI)
        {
            SetRegisterValue((axis == EAxis.X)
                    ? Registers.EmrE3Registers.ControlModeStageAnglePidAiX
                    : Registers.EmrE3Registers.ControlModeStageAnglePidAiY,
                aI);
        }

        /// <summary>
        /// Gets the Bi-parameter of angle PID configuration.
        /// </summary>
        /// <param name="axis">selected axis</param>
        /// <returns>Value of Bi-parameter of angle PID configuration.</returns>
        public float ReadControlModeAnglePidIntegralGainLinearTermMultiplier(EAxis axis)
        {
            return (axis == EAxis.X)
                ? GetSingleRegisterValueFloat(Registers.EmrE3Registers.ControlModeStageAnglePidBiX)
                : GetSingleRegisterValueFloat(Registers.EmrE3Registers.ControlModeStageAnglePidBiY);
        }

        /// <summary>
        /// Sets the Bi-parameter of angle PID configuration.
        /// </summary>
        /// <param name="axis">Gets the value for X or Y axis.</param>
        /// <param name="bI">Value describes Bi-parameter of angle PID configuration.</param>
        public void WriteControlModeAnglePidIntegralGainLinearTermMultiplier(EAxis axis, float bI)
        {
            SetRegisterValue((axis == EAxis.X)
                    ? Registers.EmrE3Registers.ControlModeStageAnglePidBiX
                    : Registers.EmrE3Registers.ControlModeStageAnglePidBiY,
                bI);
        }

        /// <summary>
        /// Gets the Ci-parameter of angle PID configuration.
        /// </summary>
        /// <param name="axis">selected axis</param>
        /// <returns>Value of Ci-parameter of angle PID configuration.</returns>
        public float ReadControlModeAnglePidIntegralGainConstantTerm(EAxis axis)
        {
            return (axis == EAxis.X)
                ? GetSingleRegisterValueFloat(Registers.EmrE3Registers.ControlModeStageAnglePidCiX)
                : GetSingleRegisterValueFloat(Registers.EmrE3Registers.ControlModeStageAnglePidCiY);
        }

        /// <summary>
        /// Sets the Ci-parameter of angle PID configuration.
        /// </summary>
        /// <param name="axis">Gets the value for X or Y axis.</param>
        /// <param name="cI">Value describes Ci-parameter of angle PID configuration.</param>
        public void WriteControlModeAnglePidIntegralGainConstantTerm(EAxis axis, float cI)
        {
            SetRegisterValue((axis == EAxis.X)
                    ? Registers.EmrE3Registers.ControlModeStageAnglePidCiX
                    : Registers.EmrE3Registers.ControlModeStageAnglePidCiY,
                cI);
        }

        /// <summary>
        /// Gets the Ad-parameter of angle PID configuration.
        /// </summary>
        /// <param name="axis">selected axis</param>
        /// <returns>Value of Ad-parameter of angle PID configuration.</returns>
        public float ReadControlModeAnglePidDerivativeGainQuadraticTermMultiplier(EAxis axis)
        {
            return (axis == EAxis.X)
                ? GetSingleRegisterValueFloat(Registers.EmrE3Registers.ControlModeStageAnglePidAdX)
                : GetSingleRegisterValueFloat(Registers.EmrE3Registers.ControlModeStageAnglePidAdY);
        }

        /// <summary>
        /// Sets the Ad-parameter of angle PID configuration.
        /// </summary>
        /// <param name="axis">Gets the value for X or Y axis.</param>
        /// <param name="aD">Value describes Ad-parameter of angle PID configuration.</param>
        public void WriteControlModeAnglePidDerivativeGainQuadraticTermMultiplier(EAxis axis, float aD)
        {
            SetRegisterValue((axis == EAxis.X)
                    ? Registers.EmrE3Registers.ControlModeStageAnglePidAdX
                    : Registers.EmrE3Registers.ControlModeStageAnglePidAdY,
                aD);
        }

        /// <summary>
        /// Gets the Bd-parameter of angle PID configuration.
        /// </summary>
        /// <param name="axis">selected axis</param>
        /// <returns>Value of Bd-parameter of angle PID configuration.</returns>
        public float ReadControlModeAnglePidDerivativeGainLinearTermMultiplier(EAxis axis)
        {
            return (axis == EAxis.X)
                ? GetSingleRegisterValueFloat(Registers.EmrE3Registers.ControlModeStageAnglePidBdX)
                : GetSingleRegisterValueFloat(Registers.EmrE3Registers.ControlModeStageAnglePidBdY);
        }

        /// <summary>
        /// Sets the Bd-parameter of angle PID configuration.
        /// </summary>
        /// <param name="axis">Gets the value for X or Y axis.</param>
        /// <param name="bD">Value describes Bd-parameter of angle PID configuration.</param>
        public void WriteControlModeAnglePidDerivativeGainLinearTermMultiplier(EAxis axis, float bD)
        {
            SetRegisterValue((axis == EAxis.X)
                    ? Registers.EmrE3Registers.ControlModeStageAnglePidBdX
                    : Registers.EmrE3Registers.ControlModeStageAnglePidBdY,
                bD);
        }

        /// <summary>
        /// Gets the Cd-parameter of angle PID configuration.
        /// </summary>
        /// <param name="axis">selected axis</param>
        /// <returns>Value of Cd-parameter of angle PID configuration.</returns>
        public float ReadControlModeAnglePidDerivativeGainConstantTerm(EAxis axis)
        {
            return (axis == EAxis.X)
                ? GetSingleRegisterValueFloat(Registers.EmrE3Registers.ControlModeStageAnglePidCdX)
                : GetSingleRegisterValueFloat(Registers.EmrE3Registers.ControlModeStageAnglePidCdY);
        }

        /// <summary>
        /// Sets the Cd-parameter of angle PID configuration.
        /// </summary>
        /// <param name="axis">Gets the value for X or Y axis.</param>
        /// <param name="cD">Value describes Cd-parameter of angle PID configuration.</param>
        public void WriteControlModeAnglePidDerivativeGainConstantTerm(EAxis axis, float cD)
        {
            SetRegisterValue((axis == EAxis.X)
                    ? Registers.EmrE3Registers.ControlModeStageAnglePidCdX
                    : Registers.EmrE3Registers.ControlModeStageAnglePidCdY,
                cD);
        }

        /// <summary>
        /// Gets the current variable of angle PID gain scheduling.
        /// </summary>
        /// <param name="axis">selected axis</param>
        /// <returns>Current gain scheduling variable.</returns>
        public GainSchedulingVariable ReadControlModeAnglePidGainSchedulingVariable(EAxis axis)
        {
            return (GainSchedulingVariable)GetSingleRegisterValueInt((axis == EAxis.X)
                ? Registers.EmrE3Registers.ControlModeStageAnglePidGainSchedulingVariableX
                : Registers.EmrE3Registers.ControlModeStageAnglePidGainSchedulingVariableY);
        }

        /// <summary>
        /// Sets the variable for angle PID gain scheduling control.
        /// </summary>
        /// <param name="axis">selected axis</param>
        /// <param name="variable">desired variable to be set</param>
        public void WriteControlModeAnglePidGainSchedulingVariable(EAxis axis, GainSchedulingVariable variable)
        {
            SetRegisterValue((axis == EAxis.X)
                    ? Registers.EmrE3Registers.ControlModeStageAnglePidGainSchedulingVariableX
                    : Registers.EmrE3Registers.ControlModeStageAnglePidGainSchedulingVariableY,
                (int)variable);
        }

        /// <summary>
        /// Gets the enabled state of angle PID derivative term filter.
        /// </summary>
        /// <param name="axis">selected axis</param>
        /// <returns>State of derivative term filter.</returns>
        public bool ReadControlModeAnglePidDerivativeTermFilterEnabled(EAxis axis)
        {
            return GetSingleRegisterValueInt((axis == EAxis.X)
                ? Registers.EmrE3Registers.ControlModeStageAnglePidEnableDerivativeTermFilterX
                : Registers.EmrE3Registers.ControlModeStageAnglePidEnableDerivativeTermFilterY) == 1;
        }

        /// <summary>
        /// Sets the enabled state of angle PID derivative term filter.
        /// </summary>
        /// <param name="axis">selected axis</param>
        /// <param name="enabled">state of derivative term filter </param>
        public void SwitchControlModeAnglePidDerivativeTermFilter(EAxis axis, bool enabled)
        {
            SetRegisterValue((axis == EAxis.X)
                ? Registers.EmrE3Registers.ControlModeStageAnglePidEnableDerivativeTermFilterX
                : Registers.EmrE3Registers.ControlModeStageAnglePidEnableDerivativeTermFilterY, enabled ? 1 : 0);
        }

        /// <summary>
        /// Gets the cut off frequency of angle PID configuration.
        /// </summary>
        /// <param name="axis">selected axis</param>
        /// <returns>Value of cut off frequency for low-pass filter of derivative term in angle PID.</returns>
        public float ReadControlModeAnglePidCutOffFrequency(EAxis axis)
        {
            return GetSingleRegisterValueFloat((axis == EAxis.X)
                ? Registers.EmrE3Registers.ControlModeStageAnglePidCutOffFrequencyX
                : Registers.EmrE3Registers.ControlModeStageAnglePidCutOffFrequencyY);
        }

        /// <summary>
        /// Sets the cut off frequency of angle PID configuration.
        /// </summary>
        /// <param name="axis">selected axis</param>
        /// <param name="frequency">Value of cut off frequency for low-pass filter of derivative term in angle PID </param>
        public void WriteControlModeAnglePidCutOffFrequency(EAxis axis, float frequency)
        {
            SetRegisterValue((axis == EAxis.X)
                ? Registers.EmrE3Registers.ControlModeStageAnglePidCutOffFrequencyX
                : Registers.EmrE3Registers.ControlModeStageAnglePidCutOffFrequencyY, frequency);
        }

        /// <summary>
        /// Unlocks permissions for data changes in mirror EEPROM 
        /// </summary>
        /// <returns>None.</returns>
        public void UnlockMirrorEepromWriting()
        {
            // Unlock is done by writing this fixed key value to the lock register; writing 0 locks
            // it again.
            SetRegisterValue(Registers.EmrE3Registers.DeviceEepromLock, MrEModuleSdkConstants.MirrorEepromUnlockValue);
        }

        /// <summary>
        /// Lock permissions for data changes in mirror EEPROM
        /// </summary>
        /// <returns>None.</returns>
        public void LockMirrorEepromWriting()
        {
            SetRegisterValue(Registers.EmrE3Registers.DeviceEepromLock, 0);
        }

        /// <summary>
        /// Lock permissions for data changes in board EEPROM
        /// </summary>
        /// <returns>None.</returns>
        public void LockBoardEepromWriting()
        {
            SetRegisterValue(Registers.EmrE3Registers.BoardEepromLock, 0);
        }

        /// <summary>
        /// Unlocks permissions for data changes in board EEPROM 
        /// </summary>
        /// <returns>None.</returns>
        public void UnlockBoardEepromWriting()
        {
            // The board lock uses its own key value, distinct from the mirror EEPROM key.
            SetRegisterValue(Registers.EmrE3Registers.BoardEepromLock, MrEModuleSdkConstants.BoardEepromUnlockValue);
        }

        /// <summary>Gets the startup snapshot number</summary>
        /// <returns>The startup snapshot number</returns>
        public int ReadStartupSnapshotNumber()
        {
            return GetSingleRegisterValueInt(Registers.EmrE3Registers.DefaultSnapshot);
        }

        /// <summary>Sets the startup snapshot number</summary>
        public void WriteStartupSnapshotNumber(int snapshotNumber)
        {
            SetRegisterValue(Registers.EmrE3Registers.DefaultSnapshot, snapshotNumber);
        }

        /// <summary>Gets the snapshot manager error system ID</summary>
        /// <returns>Snapshot manager error system ID</returns>
        public int ReadSnapshotManagerErrorSystemId()
        {
            return GetSingleRegisterValueInt(Registers.EmrE3Registers.SnapshotErrorSystem);
        }

        /// <summary>Gets the snapshot manager error register ID</summary>
        /// <returns>Snapshot manager error register ID</returns>
        public int ReadSnapshotManagerErrorRegisterId()
        {
            return GetSingleRegisterValueInt(Registers.EmrE3Registers.SnapshotErrorRegister);
        }

        /// <summary>
        /// Requests a parsing process for the mirror EEPROM
        /// </summary>
        /// <returns>None.</returns>
        public void ReparseMirrorEeprom()
        {
            // The read itself requests the reparse; the returned value is discarded.
            GetSingleRegisterValueFloat(Registers.EmrE3Registers.ReparseEeprom);
        }

        /// <summary>
        /// Gets the Linear output stage average limit period.
        /// </summary>
        /// <param name="axis">Gets the value for X or Y axis.</param>
        /// <returns>Value of the Linear output stage average limit period.</returns>
        public float ReadLinearOutputStageAverageLimitPeriod(EAxis axis)
        {
            return (axis == EAxis.X)
                ? GetSingleRegisterValueFloat(Registers.EmrE3Registers.OutputStageLinearOutputAverageLimitPeriodX)
                : GetSingleRegisterValueFloat(Registers.EmrE3Registers.OutputStageLinearOutputAverageLimitPeriodY);
        }

        /// <summary>
        /// Sets the average limit period of linear output stage.
        /// </summary>
        /// <param name="axis">Gets the value for X or Y axis.</param>
        /// <param name="value">Value describes the average limit period of linear output stage.</param>
        public void WriteLinearOutputStageAverageLimitPeriod(EAxis axis, float value)
        {
            SetRegisterValue((axis == EAxis.X)
                    ? Registers.EmrE3Registers.OutputStageLinearOutputAverageLimitPeriodX
                    : Registers.EmrE3Registers.OutputStageLinearOutputAverageLimitPeriodY,
                value);
        }

        /// <summary>
        /// Gets the Linear Output Stage Average Limit Sum.
        /// </summary>
        /// <param name="axis">Gets the value for X or Y axis.</param>
        /// <returns>Value of the Linear output stage average limit sum.</returns>
        public float ReadLinearOutputStageAverageLimitSum(EAxis axis)
        {
            return (axis == EAxis.X)
                ? GetSingleRegisterValueFloat(Registers.EmrE3Registers.OutputStageLinearOutputAverageLimitSumX)
                : GetSingleRegisterValueFloat(Registers.EmrE3Registers.OutputStageLinearOutputAverageLimitSumY);
        }

        /// <summary>
        /// Sets the average limit sum of linear output stage.
        /// </summary>
        /// <param name="axis">Gets the value for X or Y axis.</param>
        /// <param name="value">Value describes the Linear Output Stage Average Limit Sum.</param>
        public void WriteLinearOutputStageAverageLimitSum(EAxis axis, float value)
        {
            SetRegisterValue((axis == EAxis.X)
                    ? Registers.EmrE3Registers.OutputStageLinearOutputAverageLimitSumX
                    : Registers.EmrE3Registers.OutputStageLinearOutputAverageLimitSumY,
                value);
        }

        /// <summary>
        /// Gets the linear output stage cooldown period.
        /// </summary>
        /// <param name="axis">Gets the value for X or Y axis.</param>
        /// <returns>Value of linear output stage cooldown period.</returns>
        public float ReadLinearOutputStageCooldownPeriod(EAxis axis)
        {
            return (axis == EAxis.X)
                ? GetSingleRegisterValueFloat(Registers.EmrE3Registers.OutputStageLinearOutputCooldownPeriodX)
                : GetSingleRegisterValueFloat(Registers.EmrE3Registers.OutputStageLinearOutputCooldownPeriodY);
        }

        /// <summary>
        /// Sets the cooldown period of linear output stage.
        /// </summary>
        /// <param name="axis">Gets the value for X or Y axis.</param>
        /// <param name="value">Value describes the cool down period of linear output stage.</param>
        public void WriteLinearOutputStageCooldownPeriod(EAxis axis, float value)
        {
            SetRegisterValue((axis == EAxis.X)
                    ? Registers.EmrE3Registers.OutputStageLinearOutputCooldownPeriodX
                    : Registers.EmrE3Registers.OutputStageLinearOutputCooldownPeriodY,
                value);
        }

        /// <summary> Gets the actual status</summary>
        /// <returns>The actual status</returns>
        public ActualStatusDto ReadActualStatus()
        {
            // The seven registers are read in one request; the indexes below follow this order.
            var results = GetMultipleRegistersValue(Registers.EmrE3Registers.DeviceTemperature,
                Registers.EmrE3Registers.OutputStageLinearOutputOutputCurrentX,
                Registers.EmrE3Registers.OutputStageLinearOutputOutputCurrentY,
                Registers.EmrE3Registers.OutputOpticalFeedbackX, Registers.EmrE3Registers.OutputOpticalFeedbackY,
                Registers.EmrE3Registers.MirrorCoordinateX, Registers.EmrE3Registers.MirrorCoordinateY);

            // A failed or short read gives a DTO of zeros rather than null.
            if (results == null || results.Count < 7)
            {
                return new ActualStatusDto(0f, 0f, 0f, 0f, 0f, 0f, 0f, 0f, 0f);
            }

            // The sixth and seventh DTO fields are always 0 here; the mirror coordinates fill the
            // last two.
            return new ActualStatusDto(Convert.ToSingle(results[0].Value), Convert.ToSingle(results[1].Value),
                Convert.ToSingle(results[2].Value), Convert.ToSingle(results[3].Value),
                Convert.ToSingle(results[4].Value), 0f, 0f,
                Convert.ToSingle(results[5].Value), Convert.ToSingle(results[6].Value));
        }

        /// <summary> Gets the active control mode stage system</summary>
        /// <param name="axis">Axis</param>
        /// <returns>The active control mode stage system</returns>
        public EMrEControlModeSystems ReadActiveControlModeStageSystem(EAxis axis)
        {
            var registerId = axis == EAxis.X
                ? Registers.EmrE3Registers.ControlModeStageSystemX
                : Registers.EmrE3Registers.ControlModeStageSystemY;
            var activeControlModeSystem = (Registers.EmrESystemsRegisters)GetSingleRegisterValueInt(
                registerId);

            // X and Y ids map to the same modes, and any id not listed reads as OpenLoop.
            switch (activeControlModeSystem)
            {
                case Registers.EmrESystemsRegisters.SystemIdS3OpenLoopX:
                    return EMrEControlModeSystems.OpenLoop;
                case Registers.EmrESystemsRegisters.SystemIdS3OfCloseLoopX:
                    return EMrEControlModeSystems.ClosedLoopOf;
                case Registers.EmrESystemsRegisters.SystemIdS3OpenLoopY:
                    return EMrEControlModeSystems.OpenLoop;
                case Registers.EmrESystemsRegisters.SystemIdS3OfCloseLoopY:
                    return EMrEControlModeSystems.ClosedLoopOf;
                case Registers.EmrESystemsRegisters.SystemIdS3AngleCloseLoopX:
                    return EMrEControlModeSystems.ClosedLoopAngle;
                case Registers.EmrESystemsRegisters.SystemIdS3AngleCloseLoopY:
                    return EMrEControlModeSystems.ClosedLoopAngle;
                default:
                    return EMrEControlModeSystems.OpenLoop;
            }
        }

        /// <summary>Changes the active control mode stage system </summary>
        /// <param name="mrE2ControlModeSystem">The control mode system</param>
        /// <param name="axis">Axis</param>
        public void ChangeActiveControlModeStageSystem(EMrEControlModeSystems mrE2ControlModeSystem, EAxis axis)
        {
            // A mode or axis not listed here writes nothing.
            switch (axis)
            {
                case EAxis.X:
                    switch (mrE2ControlModeSystem)
                    {
                        case EMrEControlModeSystems.ClosedLoopOf:
                            SetRegisterValue(Registers.EmrE3Registers.ControlModeStageSystemX,
                                (int)Registers.EmrESystemsRegisters.SystemIdS3OfCloseLoopX);
                            break;
                        case EMrEControlModeSystems.OpenLoop:
                            SetRegisterValue(Registers.EmrE3Registers.ControlModeStageSystemX,
                                (int)Registers.EmrESystemsRegisters.SystemIdS3OpenLoopX);
                            break;
                        case EMrEControlModeSystems.ClosedLoopAngle:
                            SetRegisterValue(Registers.EmrE3Registers.ControlModeStageSystemX,
                                (int)Registers.EmrESystemsRegisters.SystemIdS3AngleCloseLoopX);
                            break;
                    }

                    break;
                case EAxis.Y:
                    switch (mrE2ControlModeSystem)
                    {
                        case EMrEControlModeSystems.ClosedLoopOf:
                            SetRegisterValue(Registers.EmrE3Registers.ControlModeStageSystemY,
                                (int)Registers.EmrESystemsRegisters.SystemIdS3OfCloseLoopY);
                            break;
                        case EMrEControlModeSystems.OpenLoop:
                            SetRegisterValue(Registers.EmrE3Registers.ControlModeStageSystemY,
                                (int)Registers.EmrESystemsRegisters.SystemIdS3OpenLoopY);
                            break;
                        case EMrEControlModeSystems.ClosedLoopAngle:
                            SetRegisterValue(Registers.EmrE3Registers.ControlModeStageSystemY,
                                (int)Registers.EmrESystemsRegisters.SystemIdS3AngleCloseLoopY);
                            break;
                    }

                    break;
            }
        }

        private int GetMessageOffset(int messageIndex)
        {
            // Point index to byte offset: point 10 starts at byte 40.
            return messageIndex * 4;
        }

        private void SetPointsInSingleMessage(int channel, IList<float> values, int currentNumberOfPoints,
            int messageIndex, int numberOfPoints)
        {
            // Four bytes per float, with each float reversed into the device's byte order as in
            // ConvertBytesToVectorPoints.
            var bytes = new byte[currentNumberOfPoints * 4];

            for (var i = 0; i < currentNumberOfPoints; i++)
            {
                var subBytes = BitConverter.GetBytes(values[messageIndex + i]);

                OptoProductModuleApiConstants.ReverseArray(subBytes);

                Array.Copy(subBytes, 0, bytes, i * 4, 4);
            }

            // Byte offset = channel start + block offset; for Y with 100 points and the block at
            // point 20 that is 400 + 80 = 480.
            SetVpmBytes(GetStartIndex(numberOfPoints, channel) + GetMessageOffset(messageIndex), bytes);
        }

        public EOperationMode GetOperationMode()
        {
            return (EOperationMode)GetSingleRegisterValueInt(Registers.EmrE3Registers.OperationMode);
        }

        public void SetOperationMode(EOperationMode operationMode)
        {
            SetRegisterValue(Registers.EmrE3Registers.OperationMode, (int)operationMode);
        }

        public bool GetFrontEndPowerState()
        {
            // Any nonzero value counts as on, unlike the run flags that need an exact 1.
            return GetSingleRegisterValueInt(Registers.EmrE3Registers.FrontEndPowerState) != 0;
        }

        public void SetFrontEndPowerState(bool value)
        {
            SetRegisterValue(Registers.EmrE3Registers.FrontEndPowerState, value ? 1 : 0);
        }

        public float GetFrontEndVoltage()
        {
            return GetSingleRegisterValueFloat(Registers.EmrE3Registers.FrontEndVoltage);
        }

        public void SetFrontEndVoltage(float value)
        {
            SetRegisterValue(Registers.EmrE3Registers.FrontEndVoltage, value);
        }

        public int GetOutputStagePWMFrequency()
        {
            return GetSingleRegisterValueInt(Registers.EmrE3Registers.OutputStagePWMFrequency);
        }

        public void SetOutputStagePWMFrequency(int pwmFrequency)
        {
            SetRegisterValue(Registers.EmrE3Registers.OutputStagePWMFrequency, pwmFrequency);
        }

        public bool IsOutputStageEnabled(EAxis axis)
        {
            // Any nonzero PWM state counts as enabled.
            return GetSingleRegisterValueInt((axis == EAxis.X) ? Registers.EmrE3Registers.OutputStageEnabledChannel0
                : Registers.EmrE3Registers.OutputStageEnabledChannel1) != 0;
        }

        public void EnableOutputStage(bool enable, EAxis axis)
        {
            // The bool is passed as is, unlike other flag writes that send 1 or 0.
            SetRegisterValue((axis == EAxis.X) ? Registers.EmrE3Registers.OutputStageEnabledChannel0
                : Registers.EmrE3Registers.OutputStageEnabledChannel1, enable);
        }

        public float GetADCI(EAxis axis)
        {
            return GetSingleRegisterValueFloat((axis == EAxis.X)
                ? Registers.EmrE3Registers.MiscFeaturesADCIChannel0 : Registers.EmrE3Registers.MiscFeaturesADCIChannel1);
        }

        public float GetADCV(EAxis axis)
        {
            return GetSingleRegisterValueFloat((axis == EAxis.X)
                ? Registers.EmrE3Registers.MiscFeaturesADCVChannel0 : Registers.EmrE3Registers.MiscFeaturesADCVChannel1);
        }

        public int GetDevPower(EAxis axis)
        {
            return GetSingleRegisterValueInt((axis == EAxis.X)
                ? Registers.EmrE3Registers.MiscFeaturesDevPowerChannel0 : Registers.EmrE3Registers.MiscFeaturesDevPowerChannel1);
        }

        public void SetDevPower(int value, EAxis axis)
        {
            SetRegisterValue((axis == EAxis.X)
                ? Registers.EmrE3Registers.MiscFeaturesDevPowerChannel0 : Registers.EmrE3Registers.MiscFeaturesDevPowerChannel1, value);
        }

        public float GetUin()
        {
            return GetSingleRegisterValueFloat(Registers.EmrE3Registers.MiscFeaturesUin);
        }

        public float GetIin()
        {
            return GetSingleRegisterValueFloat(Registers.EmrE3Registers.MiscFeaturesIin);
        }

        public float GetUfe()
        {
            return GetSingleRegisterValueFloat(Registers.EmrE3Registers.MiscFeaturesUfe);
        }

        public float GetAnalogInput(EAxis axis)
        {
            return GetSingleRegisterValueFloat((axis == EAxis.X) ? Registers.EmrE3Registers.MiscFeaturesAnalogInputChannel0 
                : Registers.EmrE3Registers.MiscFeaturesAnalogInputChannel1);
        }

        public float GetPinAverage()
        {
            return GetSingleRegisterValueFloat(Registers.EmrE3Registers.MiscFeaturesPinAvg);
        }

        public void SetGpioState(int value)
        {
            SetRegisterValue(Registers.EmrE3Registers.MiscFeaturesGpioState, value);
        }

        public int GetGPIOState()
        {
            return GetSingleRegisterValueInt(Registers.EmrE3Registers.MiscFeaturesGpioState);
        }

        public void SetGpioDirection(int value)
        {
            SetRegisterValue(Registers.EmrE3Registers.MiscFeaturesGpioDirection, value);          
        }

        public int GetGPIODirection()
        {
            return GetSingleRegisterValueInt(Registers.EmrE3Registers.MiscFeaturesGpioDirection);
        }

        public int GetWcState()
        {
            return GetSingleRegisterValueInt(Registers.EmrE3Registers.MiscFeaturesWriteCtrl);
        }

        public void SetWcState(int value)
        {
            SetRegisterValue(Registers.EmrE3Registers.MiscFeaturesWriteCtrl, value);
        }

        public int GetDeviceDetectChannelMask()
        {
            return GetSingleRegisterValueInt(Registers.EmrE3Registers.Device_detect_chan_mask);
        }

        public void SetDeviceDetectChannelMask(int value)
        {
            SetRegisterValue(Registers.EmrE3Registers.Device_detect_chan_mask, value);
        }

        /// <summary>
        /// Gets the radial base function of the specified axis (X or Y) - normalized distance in radial pattern from center to current point in <0,1>
        /// </summary>
        /// <param name="axis">selected EAxis</param>
        /// <returns>returns the value radial base function</returns>
        public float GetRadialBasisFunction(EAxis axis)
        {
            return GetSingleRegisterValueFloat((axis == EAxis.X)
                ? Registers.EmrE3Registers.MirrorCoordinateX
                : Registers.EmrE3Registers.MirrorCoordinateY);
        }

        public byte[] GetValue(int registerId)
        {
            // Byte 3 of the response holds the payload length and the payload starts at byte 4; a
            // length of 6 copies bytes 4 to 9.
            var response = GetRegisterValue(registerId);
            var value = new byte[response[3]];
            Array.Copy(response, 4, value, 0, value.Length);
            return value;
        }

        public bool SetValue(int registerId, ValueType value)
        {
            return SetRegisterValue(registerId, value);
        }

        public bool SetVector(int registerId, int index, byte[] vector)
        {
            // The vector is sent in 32-byte pieces at index, index+32 and so on; 70 bytes go as
            // 32, 32 and 6.
            var i = 0;
            while (i < vector.Length)
            {
                var piece = vector.Skip(i).Take(MrEModuleSdkConstants.ChunkSize).ToArray();
                // The first failed piece stops the write and returns false; pieces already sent
                // stay written.
                if (!SetVectorBytes(registerId, i + index, piece))
                    return false;
                i += MrEModuleSdkConstants.ChunkSize;
            }

            return true;
        }

        /// <summary>
        /// Sets the external trigger Gpiox in signal generator.
        /// </summary>
        /// <param name="axis">Gets the value for X or Y axis.</param>
        /// <param name="gpiox">External trigger Gpiox.</param>
        public void WriteInputSignalSignalGeneratorExternalTriggerGpiox(EAxis axis, EExternalTriggerGpiox gpiox)
        {
            SetRegisterValue((axis == EAxis.X)
                    ? Registers.EmrE3Registers.InputStageSignalGeneratorExternalTriggerGpioxX
                    : Registers.EmrE3Registers.InputStageSignalGeneratorExternalTriggerGpioxY,
                (int)gpiox);
        }

        /// <summary>
        /// Gets the external trigger Gpiox from signal generator.
        /// </summary>
        /// <param name="axis">Gets the value for X or Y axis.</param>
        /// <returns>Value of external trigger GPIOX from signal generator</returns>
        public EExternalTriggerGpiox ReadInputSignalSignalGeneratorExternalTriggerGpiox(EAxis axis)
        {
            return (EExternalTriggerGpiox)GetSingleRegisterValueInt((axis == EAxis.X)
                ? Registers.EmrE3Registers.InputStageSignalGeneratorExternalTriggerGpioxX
                : Registers.EmrE3Registers.InputStageSignalGeneratorExternalTriggerGpioxY);
        }

        /// <summary>
        /// Sets the value of OutputTriggerDutyCycle parameter in SignalGenerator on selected axis
        /// </summary>
        /// <param name="axis">Operational axis</param>
        /// <param name="value">Set value of the OutputTriggerDutyCycle parameter in SignalGenerator</param>
        /// <exception cref="ArgumentOutOfRangeException"></exception>
        public void WriteInputSignalSignalGeneratorOutputTriggerDutyCycle(EAxis axis, float value)
        {
            // Only values from 0 to 1 inclusive are accepted; others throw before any register is
            // written.
            if (value < 0f || value > 1f)
            {
                throw new ArgumentOutOfRangeException(nameof(value), "Value has to be in range <0.0,1.0>");
            }

            SetRegisterValue((axis == EAxis.X) ? Registers.EmrE3Registers.InputSignalSignalGeneratorOutputTriggerDutyCycleX
                : Registers.EmrE3Registers.InputSignalSignalGeneratorOutputTriggerDutyCycleY, value);
        }

        /// <summary>
        /// Sets the value of OutputTriggerTimeShift parameter in SignalGenerator on selected axis
        /// </summary>
        /// <param name="axis">Operational axis</param>
        /// <param name="value">Set value of the OutputTriggerTimeShift parameter in SignalGenerator</param>
        public void WriteInputSignalSignalGeneratorOutputTriggerTimeShift(EAxis axis, float value)
        {
            SetRegisterValue((axis == EAxis.X) ? Registers.EmrE3Registers.InputSignalSignalGeneratorOutputTriggerTimeShiftX
                : Registers.EmrE3Registers.InputSignalSignalGeneratorOutputTriggerTimeShiftY, value);
        }

        /// <summary>
        /// Gets the value of OutputTriggerTimeShift parameter in SignalGenerator on selected axis
        /// </summary>
        /// <param name="axis">Operational axis</param>
        /// <returns>Value of the OutputTriggerTimeShift parameter in SignalGenerator</returns>
        public float ReadInputSignalSignalGeneratorOutputTriggerTimeShift(EAxis axis)
        {
            return GetSingleRegisterValueFloat((axis == EAxis.X) 
                ? Registers.EmrE3Registers.InputSignalSignalGeneratorOutputTriggerTimeShiftX
                : Registers.EmrE3Registers.InputSignalSignalGeneratorOutputTriggerTimeShiftY);
        }

        /// <summary>
        /// Gets the value of OutputTriggerDutyCycle parameter in SignalGenerator on selected axis
        /// </summary>
        /// <param name="axis">Operational axis</param>
        /// <returns>Value of the OutputTriggerDutyCycle parameter in SignalGenerator</returns>
        public float ReadInputSignalSignalGeneratorOutputTriggerDutyCycle(EAxis axis)
        {
            return GetSingleRegisterValueFloat((axis == EAxis.X) 
                ? Registers.EmrE3Registers.InputSignalSignalGeneratorOutputTriggerDutyCycleX
                : Registers.EmrE3Registers.InputSignalSignalGeneratorOutputTriggerDutyCycleY);
        }

        /// <summary>
        /// Gets the value of Output parameter in SignalGenerator on selected axis
        /// </summary>
        /// <param name="axis">Operational axis</param>
        /// <returns>Value of the Output parameter in SignalGenerator</returns>
        public float ReadInputSignalSignalGeneratorOutput(EAxis axis)
        {
            return GetSingleRegisterValueFloat((axis == EAxis.X) ? Registers.EmrE3Registers.InputStageSignalGeneratorOutputX
                : Registers.EmrE3Registers.InputStageSignalGeneratorOutputY);
        }

        /// <summary>
        /// Gets the value of StairCount parameter in SignalGenerator on selected axis
        /// </summary>
        /// <param name="axis">Operational axis</param>
        /// <returns>Value of the StairCount parameter in SignalGenerator</returns>
        public int ReadInputSignalSignalGeneratorStairCount(EAxis axis)
        {
            return GetSingleRegisterValueInt((axis == EAxis.X) ? Registers.EmrE3Registers.InputStageSignalGeneratorStairCountX
                : Registers.EmrE3Registers.InputStageSignalGeneratorStairCountY);
        }
        
        /// <summary>
        /// Sets the value of StairCount parameter in SignalGenerator on selected axis
        /// </summary>
        /// <param name="axis">Operational axis</param>
        /// <param name="stairCount">Set value of the StairCount parameter in SignalGenerator</param>
        public void WriteInputSignalSignalGeneratorStairCount(EAxis axis, int stairCount)
        {
            SetRegisterValue((axis == EAxis.X) ? Registers.EmrE3Registers.InputStageSignalGeneratorStairCountX
                : Registers.EmrE3Registers.InputStageSignalGeneratorStairCountY, stairCount);                
        }

        /// <summary>
        /// Gets the value of SettlingDelay parameter in SignalGenerator on selected axis
        /// </summary>
        /// <param name="axis">Operational axis</param>
        /// <returns>Gets the value of SettlingDelay from SignalGenerator</returns>
        public float ReadInputSignalSignalGeneratorSettlingDelay(EAxis axis)
        {
            return GetSingleRegisterValueFloat((axis == EAxis.X) ? Registers.EmrE3Registers.InputStageSignalGeneratorSettlingDelayX
                : Registers.EmrE3Registers.InputStageSignalGeneratorSettlingDelayY);
        }
        
        /// <summary>
        /// Sets the value of SettlingDelay parameter in SignalGenerator on selected axis
        /// </summary>
        /// <param name="axis">Operational axis</param>
        /// <param name="value">Value of the SettlingDelay parameter in SignalGenerator</param>
        public void WriteInputSignalSignalGeneratorSettlingDelay(EAxis axis, float value)
        {
            SetRegisterValue((axis == EAxis.X) ? Registers.EmrE3Registers.InputStageSignalGeneratorSettlingDelayX
                : Registers.EmrE3Registers.InputStageSignalGeneratorSettlingDelayY, value);  
        }

        /// <summary>
        /// Gets the value of InstantaneousPhase parameter in SignalGenerator on selected axis
        /// </summary>
        /// <param name="axis">Operational axis</param>
        /// <returns>Gets the value of InstantaneousPhase from SignalGenerator</returns>
        public float ReadInputSignalSignalGeneratorInstantaneousPhase(EAxis axis)
        {
            return GetSingleRegisterValueFloat((axis == EAxis.X) ? Registers.EmrE3Registers.InputStageSignalGeneratorInstantaneousPhaseX
                : Registers.EmrE3Registers.InputStageSignalGeneratorInstantaneousPhaseY);
        }

        public byte[] GetVector(int registerId, int index, int count)
        {
            var result = new List<byte>();
            var i = index;
            // Reads in pieces of up to 32 bytes; a count of 70 from index 0 reads 32 at 0, 32 at
            // 32 and 6 at 64.
            while (i < index + count)
            {
                // The last piece is cut to what remains so the result holds exactly count bytes
                // when every read succeeds; a failed read gives null.
                var piece = GetVectorBytes(registerId, i, Math.Min(MrEModuleSdkConstants.ChunkSize, index + count - i));
                if (piece == null)
                {
                    return null;
                }

                result.AddRange(piece);
                
                i += MrEModuleSdkConstants.ChunkSize;
            }

            return result.ToArray();
        }

        /// <summary>
        /// Gets all Mre3BoardEeprom data.
        /// </summary>
        /// <returns>returns parsed dto that contains data data from Mre3BoardEeprom</returns>
        public Mre3BoardEepromDto ReadMre3BoardEepromData()
        {
            // The registers are read in four batches and joined in order; indexes 0 to 24 below
            // depend on this exact order.
            var registerValues =
                GetMultipleRegistersValue(Registers.EmrE3Registers.BoardEEPROMversion,
                    Registers.EmrE3Registers.BoardEEPROMsubversion,
                    Registers.EmrE3Registers.Partnumber,
                    Registers.EmrE3Registers.Partconfiguration,
                    Registers.EmrE3Registers.Productversion
                );

            registerValues.AddRange(GetMultipleRegistersValue(Registers.EmrE3Registers.I2Cslaveaddress,
                    Registers.EmrE3Registers.FE_autostart,
                    Registers.EmrE3Registers.FE_voltage,
                    Registers.EmrE3Registers.PWM_freq,
                    Registers.EmrE3Registers.PWM_enable_chan_mask,
                    Registers.EmrE3Registers.Device_detect_chan_mask
                )
            );

            registerValues.AddRange(GetMultipleRegistersValue(Registers.EmrE3Registers.Device_3V3_state_chan_mask,
                    Registers.EmrE3Registers.PS_temp_limit,
                    Registers.EmrE3Registers.PS_temp_hyst,
                    Registers.EmrE3Registers.OS_temp_limit,
                    Registers.EmrE3Registers.OS_temp_hyst,
                    Registers.EmrE3Registers.CalibrationTimestamp,
                    Registers.EmrE3Registers.IOInterfaceConfiguration
                )
            );

            registerValues.AddRange(GetMultipleRegistersValue(Registers.EmrE3Registers.SlaveI2Cregistercount,
                Registers.EmrE3Registers.PowerOnDelay,
                Registers.EmrE3Registers.BoardEEPROMParsingresult,
                Registers.EmrE3Registers.Positivecurrentlimitchan0,
                Registers.EmrE3Registers.Negativecurrentlimitchan0,
                Registers.EmrE3Registers.Positivecurrentlimitchan1,
                Registers.EmrE3Registers.Negativecurrentlimitchan1
            ));

            // Stays 0 when the read below throws, so the DTO is still built.
            var deviceI2cClockFrequency = 0;

            try
            {
                deviceI2cClockFrequency = GetSingleRegisterValueInt(Registers.EmrE3Registers.DeviceI2cClockFrequency);
            }
            catch
            {
                //ignored
            }

            // Each entry is converted to the DTO field type in list order; adding or moving a
            // register in the batches above shifts every later index.
            return new Mre3BoardEepromDto(Convert.ToInt16(registerValues[0].Value), Convert.ToInt16(registerValues[1].Value),
                Convert.ToInt32(registerValues[2].Value), Convert.ToInt16(registerValues[3].Value),
                Convert.ToInt32(registerValues[4].Value), Convert.ToInt32(registerValues[5].Value),
                Convert.ToBoolean(registerValues[6].Value),
                Convert.ToSingle(registerValues[7].Value), Convert.ToInt16(registerValues[8].Value),
                Convert.ToInt16(registerValues[9].Value), Convert.ToInt16(registerValues[10].Value),
                Convert.ToInt16(registerValues[11].Value),
                Convert.ToSingle(registerValues[12].Value), Convert.ToSingle(registerValues[13].Value),
                Convert.ToSingle(registerValues[14].Value), Convert.ToSingle(registerValues[15].Value),
                Convert.ToInt64(registerValues[16].Value), Convert.ToInt16(registerValues[17].Value),
                Convert.ToInt16(registerValues[18].Value), Convert.ToInt16(registerValues[19].Value),
                Convert.ToInt16(registerValues[20].Value), Convert.ToInt16(registerValues[21].Value),
                Convert.ToInt16(registerValues[22].Value), Convert.ToInt16(registerValues[23].Value),
                Convert.ToInt16(registerValues[24].Value),
                deviceI2cClockFrequency
            );
        }

        /// <summary>
        /// Sets the value of registers in set in Board Eeprom.
        /// </summary>
        /// <param name="registerId">RegisterId in Board Eeprom</param>
        /// <param name="value">Value to be set</param>
        public void SetBoardEepromValue(int registerId, ValueType value)
        {
            // The write happens between unlock and lock.
            UnlockBoardEepromWriting();

            try
            {
                SetRegisterValue(registerId, value);
            }
            catch
            {
                // On failure the lock is reopened and the write retried after 10 ms, then after
                // 100 ms.
                Thread.Sleep(10);
                UnlockBoardEepromWriting();
                try
                {
                    SetRegisterValue(registerId, value);
                }
                catch
                {
                    Thread.Sleep(100);
                    UnlockBoardEepromWriting();
                    try
                    {
                        SetRegisterValue(registerId, value);
                    }
                    catch
                    {
                        // A third failure locks the EEPROM again before the exception leaves the
                        // method.
                        LockBoardEepromWriting();
                        throw;
                    }
                }
            }

            LockBoardEepromWriting();
        }
        
        /// <summary> Reads the product type from E-R</summary>
        /// <returns>Product type</returns>
        public EDeviceModel GetProductType()
        {
            return (EDeviceModel)GetSingleRegisterValueInt(Registers.EmrE3Registers.MiscFeaturesDeviceModel);
        }
    }
}
