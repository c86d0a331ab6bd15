/*
 * Exposes an MrE2 device's settings and commands as typed methods, each becoming a register read
 * or write through helpers inherited from the Kummenberg transporter base:
 * GetSingleRegisterValueInt or Float, SetRegisterValue, the multi-register calls and raw vector
 * byte access. Per-axis methods choose between an X and a Y register, mostly with a ternary that
 * sends any axis other than X to the Y register, while the switch-based ones touch no register for
 * other axes. Several commands are started by reading a register and dropping the value, and some
 * writes must run in order, such as unlock before an EEPROM write and lock after it. The arbitrary
 * vector pattern moves through vector 0x2600 in messages of ten four-byte floats, whose bytes are
 * reversed on write and reversed back on read. The only shared state is the logger slot array and
 * the degree-radian converter, both fixed when the object is built.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;
using MrEModuleSdk.Device.Errors;
using MrEModuleSdk.Devices.Errors;
using MrEModuleSdk.Devices.Registers;
using MrEModuleSdk.Dto;
using MrEModuleSdk.Utils;
using GeneralModuleCore.Device;
using GeneralModuleCore.Services;
using GeneralModuleCore.Device.Errors;
using GeneralModuleCore.Device.Kummenberg;
using GeneralModuleCore.Resources;
using GeneralModuleCore.Dtos;
using GeneralModuleCore.Logger;
using OptoProductModuleApi;
using OptoProductModuleApi.Device;
using OptoProductModuleApi.Dtos;
using OptoProductModuleApi.Services;

namespace MrEModuleSdk.Devices.Mre2
{
    /// <summary>
    /// No automatic COM class interface is generated. COM clients reach this type only through the
    /// interfaces it implements.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class MrE2Transporter :
        AbstractKummenbergSpecificDeviceTransporter<MrE2DeviceDriver, IMrE2DeviceDriver, EmrE2Registers>,
        IMrE2Transporter
    {
        /// <summary>
        /// Set once in the constructor and never replaced. Its only use is converting the signal
        /// generator phase delay between the degrees callers use and the radians the device stores,
        /// on single reads and writes and in the six-register bulk read and write.
        /// </summary>
        private readonly IConvertManager _convertManager;

        /// <summary>
        /// Holds six logger slots, one per log channel. GetRightLoggerRegister selects among them
        /// by register number.
        /// </summary>
        private readonly ILoggerRegister<EmrE2Registers>[] _loggerRegisters = new ILoggerRegister<EmrE2Registers>[]
            {
                new MrE2LoggerRegisterLog0(),
                new MrE2LoggerRegisterLog1(),
                new MrE2LoggerRegisterLog2(),
                new MrE2LoggerRegisterLog3(),
                new MrE2LoggerRegisterLog4(),
                new MrE2LoggerRegisterLog5()
            };

        /// <summary>
        /// A new array is built on every access, so callers get fresh error-state objects each
        /// time.
        /// </summary>
        protected override IEnumerable<IDeviceErrorState> SpecificDeviceErrorList => new IDeviceErrorState[]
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

        /// <summary>
        /// The cast goes through object so the generic array can be returned. It succeeds only when
        /// TRegisters is EmrE2Registers, and any other type argument throws InvalidCastException at
        /// run time.
        /// </summary>
        protected override ILoggerRegister<TRegisters>[] GetLoggerRegisters<TRegisters>() =>
            (ILoggerRegister<TRegisters>[])(object)_loggerRegisters;

        /// <summary>
        /// Parameterless, so the type can be created with new, including from COM through its
        /// interfaces. The logger slot array is filled by its field initializer, which has already
        /// run when this body starts.
        /// </summary>
        public MrE2Transporter()
        {
            // Each transporter gets its own converter, so phase delay conversions in one instance
            // do not depend on any other.
            _convertManager = new ConvertManager();
        }

        /// <summary>
        /// The serial number is the first 8 bytes of vector 0x2101, decoded as UTF-8. A null byte
        /// read is passed on as a null string.
        /// </summary>
        public string GetProductSerialNumber()
        {
            // Offset 0 and length 8 fix which part of vector 0x2101 holds the serial.
            var serialNumber = GetVectorBytes(0x2101, 0, 8, false);
            // Encoding.UTF8.GetString keeps every byte it is given, so a serial shorter than eight
            // characters and padded with zero bytes comes back with '\0' characters at its end,
            // not trimmed.
            return serialNumber == null ? null : Encoding.UTF8.GetString(serialNumber);
        }

       
        /// <summary>
        /// The defaults read samples 0 to 5000 of the chosen logger channel.
        /// </summary>
        public IList<float> ReadLoggerRegisterLog(int registerNumber, int startIndex = 0, int endIndex = 5000)
        {
            // Passing EmrE2Registers as the type argument is what lets GetLoggerRegisters succeed.
            // The base generic method gets its logger slots from that override, and any other type
            // argument would fail the cast there.
            return ReadLoggerRegisterLog<EmrE2Registers>(registerNumber, startIndex, endIndex);
        }

        /// <summary>
        /// This getter and the short ones after it each read one register as an int and return it
        /// unchanged. None of them checks or scales the value, so an error result from the read
        /// reaches the caller as an ordinary number.
        /// </summary>
        public int GetEepromSubVersion() =>
            GetSingleRegisterValueInt(EmrE2Registers.DeviceEepromSubVersion);

        /// <summary>
        /// The proxy and CPU FPGA versions live in separate registers and are read independently,
        /// so one call never returns both.
        /// </summary>
        public int GetProxyFpgaVersion() => GetSingleRegisterValueInt(EmrE2Registers.ProxyFpgaVersion);
        public int GetCpuFpgaVersion() => GetSingleRegisterValueInt(EmrE2Registers.CpuFpgaVersion);
        /// <summary>
        /// The part configuration and its version are separate registers; reading one does not
        /// refresh or check the other.
        /// </summary>
        public int GetPartConfiguration() => GetSingleRegisterValueInt(EmrE2Registers.PartConfiguration);

        public int GetPartConfigurationVersion() =>
            GetSingleRegisterValueInt(EmrE2Registers.PartConfigurationVersion);

        /// <summary>
        /// The positive and negative current limits are separate int registers. Nothing here
        /// relates one to the other or converts the units.
        /// </summary>
        public int GetMaxPositiveCurrent() => GetSingleRegisterValueInt(EmrE2Registers.MaxPositiveCurrent);
        public int GetMaxNegativeCurrent() => GetSingleRegisterValueInt(EmrE2Registers.MaxNegativeCurrent);
        /// <summary>
        /// The temperature offsets and gradients come in two sets, A and B, each one int register,
        /// returned raw with no scaling or combining applied.
        /// </summary>
        public int GetTemperatureOffsetA() => GetSingleRegisterValueInt(EmrE2Registers.TemperatureOffsetA);
        public int GetTemperatureGradientA() => GetSingleRegisterValueInt(EmrE2Registers.TemperatureGradientA);
        public int GetTemperatureOffsetB() => GetSingleRegisterValueInt(EmrE2Registers.TemperatureOffsetB);
        public int GetTemperatureGradientB() => GetSingleRegisterValueInt(EmrE2Registers.TemperatureGradientB);

        /// <summary>
        /// Reads the same register the write below fills. The read does not apply the 0 to 1 range
        /// check, so a stored value outside it is returned as is.
        /// </summary>
        public float ReadMiscellaneousFeaturesMirrorLedIntensity()
        {
            return GetSingleRegisterValueFloat(EmrE2Registers.MirrorLedCurrentDacSetting);
        }

        public void WriteMiscellaneousFeaturesMirrorLedIntensity(float ledIntensity)
        {
            // Both ends are allowed. For example 0 and 1 pass, while -0.01 or 1.01 throw before
            // anything is sent to the device.
            if (ledIntensity < 0f || ledIntensity > 1)
            {
                // Throwing here means no register access has taken place, so the LED setting on
                // the device is left as it was.
                throw new ArgumentOutOfRangeException(nameof(ledIntensity),
                    "Mirror led intensity is out of range <0,1>. 1.0 corresponds to 100mA");
            }

            // Only a value that passed the range check reaches the DAC setting register, and it is
            // written as a float.
            SetRegisterValue(EmrE2Registers.MirrorLedCurrentDacSetting, ledIntensity);
        }

        /// <summary>
        /// The switch is done by reading the On or Off register, and the value read is thrown away.
        /// The read itself is what triggers the action.
        /// </summary>
        public void MiscellaneousFeaturesSwitchProxyFpgaClock(bool enabled)
        {
            // The On and Off actions use two different registers, so the boolean chooses which
            // register to read; reading the Off register never enables the clock.
            GetSingleRegisterValueInt(enabled
                ? EmrE2Registers.MiscellaneousFeaturesProxyFpgaClockOn
                : EmrE2Registers.MiscellaneousFeaturesProxyFpgaClockOff);
        }

        /// <summary>
        /// Same read-to-trigger pattern as the proxy FPGA clock, with separate registers for
        /// turning the CPU board status LED on and off.
        /// </summary>
        public void MiscellaneousFeaturesSwitchCpuBoardStatusLed(bool enabled)
        {
            // true reads the On register and false the Off register; the int returned is
            // discarded.
            GetSingleRegisterValueInt(enabled
                ? EmrE2Registers.MiscellaneousFeaturesCpuBoardStatusLedOn
                : EmrE2Registers.MiscellaneousFeaturesCpuBoardStatusLedOff);
        }

        /// <summary>
        /// As with the switches above, reading the register starts the dump, and the returned value
        /// is ignored.
        /// </summary>
        public void MiscellaneousFeaturesDumpFpgaMappedMemory() =>
            GetSingleRegisterValueInt(EmrE2Registers.DumpFpgaMappedMemory);

        /// <summary>
        /// Like the FPGA memory dump, the device EEPROM dump starts as a side effect of reading its
        /// register, and the result is discarded.
        /// </summary>
        public void MiscellaneousFeaturesDumpDeviceEepromMappedMemory() =>
            GetSingleRegisterValueInt(EmrE2Registers.DumpDeviceEepromMappedMemory);

        /// <summary>
        /// Unlike the dump and switch commands around it, this read returns the register value to
        /// the caller as the FPGA status.
        /// </summary>
        public int ReadMiscellaneousFeaturesFpgaStatusRegister() =>
            GetSingleRegisterValueInt(EmrE2Registers.GetFpgaStatusRegister);

        /// <summary>
        /// The board EEPROM dump uses its own trigger register, separate from the device EEPROM
        /// dump.
        /// </summary>
        public void MiscellaneousFeaturesDumpBoardEepromMappedMemory() =>
            GetSingleRegisterValueInt(EmrE2Registers.DumpBoardEepromMappedMemory);

        /// <summary>
        /// Proxy board status LED switch, with separate On and Off registers as for the CPU board
        /// LED.
        /// </summary>
        public void MiscellaneousFeaturesSwitchProxyBoardStatusLed(bool enabled)
        {
            // Reading the chosen register performs the switch; nothing is written.
            GetSingleRegisterValueInt(enabled
                ? EmrE2Registers.MiscellaneousFeaturesProxyBoardStatusLedOn
                : EmrE2Registers.MiscellaneousFeaturesProxyBoardStatusLedOff);
        }

        /// <summary>
        /// Reading this register resets the firmware, so any calls made right after it may fail
        /// while the device restarts.
        /// </summary>
        public void MiscellaneousFeaturesResetFirmware() =>
            GetSingleRegisterValueInt(EmrE2Registers.ResetFirmware);

        /// <summary>
        /// Reads the device EEPROM dump size, the same register the write below sets.
        /// </summary>
        public int ReadMiscellaneousFeaturesDeviceEepromDumpSize()
        {
            return GetSingleRegisterValueInt(EmrE2Registers.DeviceEepromDumpSize);
        }

        public void WriteMiscellaneousFeaturesDeviceEepromDumpSize(int eepromDumpSize)
        {
            // The size goes in as an int with no range check here; the device decides what it
            // accepts.
            SetRegisterValue(EmrE2Registers.DeviceEepromDumpSize, eepromDumpSize);
        }

        /// <summary>
        /// The board EEPROM has its own dump size register, separate from the device EEPROM one.
        /// </summary>
        public int ReadMiscellaneousFeaturesBoardEepromDumpSize()
        {
            return GetSingleRegisterValueInt(EmrE2Registers.BoardEepromDumpSize);
        }

        /// <summary>
        /// Sets the board EEPROM dump size; no range check is made here.
        /// </summary>
        public void WriteMiscellaneousFeaturesBoardEepromDumpSize(int eepromDumpSize)
        {
            SetRegisterValue(EmrE2Registers.BoardEepromDumpSize, eepromDumpSize);
        }

        /// <summary>
        /// Sets which GPIO pin is the external trigger for the signal generator of one axis.
        /// </summary>
        public void WriteInputSignalSignalGeneratorExternalTriggerGpiox(EAxis axis,
            EExternalTriggerGpiox gpiox)
        {
            // The enum is cast to its int value before the write, and an axis other than X goes to
            // the Y register.
            SetRegisterValue(axis == EAxis.X
                    ? EmrE2Registers.InputStageSignalGeneratorExternalTriggerGpioxX
                    : EmrE2Registers.InputStageSignalGeneratorExternalTriggerGpioxY,
                (int)gpiox);
        }

        /// <summary>
        /// Reads back the signal generator trigger pin register that the write above sets.
        /// </summary>
        public EExternalTriggerGpiox ReadInputSignalSignalGeneratorExternalTriggerGpiox(
            EAxis axis)
        {
            // The int is cast straight to the enum without Enum.IsDefined, so a number with no
            // named member comes back as an unnamed enum value instead of an error.
            return (EExternalTriggerGpiox)GetSingleRegisterValueInt(
                axis == EAxis.X
                    ? EmrE2Registers.InputStageSignalGeneratorExternalTriggerGpioxX
                    : EmrE2Registers.InputStageSignalGeneratorExternalTriggerGpioxY);
        }
        /// <summary>
        /// Reads the vector pattern's trigger pin, which is a register separate from the signal
        /// generator's trigger pin.
        /// </summary>
        public EExternalTriggerGpiox ReadInputSignalArbitraryVectorExternalTriggerGpiox(
            EAxis axis)
        {
            // As with the signal generator read, the cast is unchecked and any value that is not X
            // selects the Y register.
            return (EExternalTriggerGpiox)GetSingleRegisterValueInt(
                axis == EAxis.X
                    ? EmrE2Registers.InputStageVectorPatternExternalTriggerGpioxX
                    : EmrE2Registers.InputStageVectorPatternExternalTriggerGpioxY
            );
        }
        /// <summary>
        /// Sets the vector pattern trigger pin register, the same register
        /// ReadInputSignalArbitraryVectorExternalTriggerGpiox reads.
        /// </summary>
        public void WriteInputSignalArbitraryVectorExternalTriggerGpiox(EAxis axis,
            EExternalTriggerGpiox gpiox)
        {
            SetRegisterValue(axis == EAxis.X
                    ? EmrE2Registers.InputStageVectorPatternExternalTriggerGpioxX
                    : EmrE2Registers.InputStageVectorPatternExternalTriggerGpioxY,
                gpiox);

        }
        /// <summary>
        /// Writes the static input current for the axis. ReadInputSignalCurrent reads the same pair
        /// of registers back as a float.
        /// </summary>
        public void WriteInputSignalCurrent(EAxis axis, float value)
        {
            SetRegisterValue(axis == EAxis.X
                    ? EmrE2Registers.InputStageStaticInputCurrentX
                    : EmrE2Registers.InputStageStaticInputCurrentY,
                Convert.ToSingle(value));
        }

        /// <summary>
        /// Static input angle, written to the axis's angle register. No degree-radian conversion is
        /// applied here, unlike the phase delay.
        /// </summary>
        public void WriteInputSignalAngle(EAxis axis, float value)
        {
            SetRegisterValue(axis == EAxis.X
                    ? EmrE2Registers.InputStageStaticInputAngleX
                    : EmrE2Registers.InputStageStaticInputAngleY,
                Convert.ToSingle(value));
        }

        /// <summary>
        /// Static input optical feedback value, written as a float to the axis's register.
        /// </summary>
        public void WriteInputSignalOpticalFeedback(EAxis axis, float value)
        {
            SetRegisterValue(axis == EAxis.X
                    ? EmrE2Registers.InputStageStaticInputOfX
                    : EmrE2Registers.InputStageStaticInputOfY,
                Convert.ToSingle(value));
        }

        /// <summary>
        /// Reports which static input type is currently active for the axis, cast to EUnitType
        /// without a defined-value check.
        /// </summary>
        public EUnitType ReadInputSignalActiveStaticInputType(EAxis axis)
        {
            return (EUnitType)GetSingleRegisterValueInt(axis == EAxis.X
                ? EmrE2Registers.InputStageStaticInputActiveTypeX
                : EmrE2Registers.InputStageStaticInputActiveTypeY);
        }

        /// <summary>
        /// The cast keeps only the low 16 bits of the register value.
        /// </summary>
        public ushort ReadInputSignalAnalogInputAdcRawValue(EAxis axis)
        {
            // For example, a register value of 70000 (0x11170) reads as 4464, and -1 reads as
            // 65535.
            return (ushort)GetSingleRegisterValueInt(axis == EAxis.X
                ? EmrE2Registers.InputStageAnalogInputAdcValueX
                : EmrE2Registers.InputStageAnalogInputAdcValueY);
        }

        /// <summary>
        /// The analog input's active type comes from its own register, separate from the static
        /// input's active type above.
        /// </summary>
        public EUnitType ReadInputSignalAnalogInputActiveInputType(EAxis axis)
        {
            return (EUnitType)GetSingleRegisterValueInt(axis == EAxis.X
                ? EmrE2Registers.InputStageAnalogInputActiveTypeX
                : EmrE2Registers.InputStageAnalogInputActiveTypeY);
        }

        /// <summary>
        /// Each of these float reads picks the X or Y register and returns the stored value with no
        /// conversion.
        /// </summary>
        public float ReadInputSignalCurrent(EAxis axis) =>
            axis == EAxis.X
                ? GetSingleRegisterValueFloat(EmrE2Registers.InputStageStaticInputCurrentX)
                : GetSingleRegisterValueFloat(EmrE2Registers.InputStageStaticInputCurrentY);

        public float ReadInputSignalAngle(EAxis axis) =>
            axis == EAxis.X
                ? GetSingleRegisterValueFloat(EmrE2Registers.InputStageStaticInputAngleX)
                : GetSingleRegisterValueFloat(EmrE2Registers.InputStageStaticInputAngleY);

        public float ReadInputSignalOpticalFeedback(EAxis axis) =>
            axis == EAxis.X
                ? GetSingleRegisterValueFloat(EmrE2Registers.InputStageStaticInputOfX)
                : GetSingleRegisterValueFloat(EmrE2Registers.InputStageStaticInputOfY);

        /// <summary>
        /// Amplitude, frequency and offset are returned as stored; only the phase delay read below
        /// is converted.
        /// </summary>
        public float ReadInputSignalSignalGeneratorAmplitude(EAxis axis) =>
            axis == EAxis.X
                ? GetSingleRegisterValueFloat(EmrE2Registers.InputStageSignalGeneratorAmplitudeX)
                : GetSingleRegisterValueFloat(EmrE2Registers.InputStageSignalGeneratorAmplitudeY);

        public float ReadInputSignalSignalGeneratorFrequency(EAxis axis) =>
            axis == EAxis.X
                ? GetSingleRegisterValueFloat(EmrE2Registers.InputStageSignalGeneratorFrequencyX)
                : GetSingleRegisterValueFloat(EmrE2Registers.InputStageSignalGeneratorFrequencyY);

        public float ReadInputSignalSignalGeneratorOffset(EAxis axis) =>
            axis == EAxis.X
                ? GetSingleRegisterValueFloat(EmrE2Registers.InputStageSignalGeneratorOffsetX)
                : GetSingleRegisterValueFloat(EmrE2Registers.InputStageSignalGeneratorOffsetY);

        /// <summary>
        /// The device stores the phase delay in radians, and the value is converted to degrees for
        /// callers. A stored π reads back as 180.
        /// </summary>
        public float ReadInputSignalSignalGeneratorPhaseDelay(EAxis axis)
        {
            // The register holds radians, for example about 3.1416 for half a cycle.
            var value = axis == EAxis.X
                ? GetSingleRegisterValueFloat(EmrE2Registers.InputStageSignalGeneratorPhaseDelayX)
                : GetSingleRegisterValueFloat(EmrE2Registers.InputStageSignalGeneratorPhaseDelayY);

            // The conversion runs after the read, so a stored 1.5708 is returned as about 90.
            return _convertManager.ConvertRadiansToDegrees(value);
        }

        /// <summary>
        /// The shape is cast from int to EWaveformShape without checking that the value is defined.
        /// </summary>
        public EWaveformShape ReadInputSignalSignalGeneratorShape(EAxis axis) =>
            axis == EAxis.X
                ? (EWaveformShape)GetSingleRegisterValueInt(EmrE2Registers.InputStageSignalGeneratorShapeX)
                : (EWaveformShape)GetSingleRegisterValueInt(
                    EmrE2Registers.InputStageSignalGeneratorShapeY);

        /// <summary>
        /// Starts or stops the signal generator waveform of one axis.
        /// </summary>
        public void WriteInputSignalSignalGeneratorRunning(EAxis axis, bool isRunning)
        {
            // Convert.ToInt32 turns true into 1 and false into 0, matching the == 1 test in
            // ReadInputSignalSignalGeneratorRunning.
            SetRegisterValue(axis == EAxis.X
                    ? EmrE2Registers.InputStageSignalGeneratorWaveformRunX
                    : EmrE2Registers.InputStageSignalGeneratorWaveformRunY,
                Convert.ToInt32(isRunning));
        }

        /// <summary>
        /// Only the exact value 1 counts as running. Any other value, including an error result,
        /// reads as stopped.
        /// </summary>
        public bool ReadInputSignalSignalGeneratorRunning(EAxis axis) =>
            axis == EAxis.X
                ? GetSingleRegisterValueInt(EmrE2Registers.InputStageSignalGeneratorWaveformRunX) == 1
                : GetSingleRegisterValueInt(EmrE2Registers.InputStageSignalGeneratorWaveformRunY) == 1;

        /// <summary>
        /// The shape is written as its enum's int value, which ReadInputSignalSignalGeneratorShape
        /// casts back.
        /// </summary>
        public void WriteInputSignalSignalGeneratorShape(EAxis axis,
            EWaveformShape shape)
        {
            SetRegisterValue(axis == EAxis.X
                    ? EmrE2Registers.InputStageSignalGeneratorShapeX
                    : EmrE2Registers.InputStageSignalGeneratorShapeY,
                (int)shape);
        }

        /// <summary>
        /// Amplitude, frequency and offset writes send the float as given, with no range check or
        /// unit conversion.
        /// </summary>
        public void WriteInputSignalSignalGeneratorAmplitude(EAxis axis, float value)
        {
            SetRegisterValue(axis == EAxis.X
                    ? EmrE2Registers.InputStageSignalGeneratorAmplitudeX
                    : EmrE2Registers.InputStageSignalGeneratorAmplitudeY,
                Convert.ToSingle(value));
        }

        public void WriteInputSignalSignalGeneratorFrequency(EAxis axis, float value)
        {
            SetRegisterValue(axis == EAxis.X
                    ? EmrE2Registers.InputStageSignalGeneratorFrequencyX
                    : EmrE2Registers.InputStageSignalGeneratorFrequencyY,
                Convert.ToSingle(value));
        }

        public void WriteInputSignalSignalGeneratorOffset(EAxis axis, float offset)
        {
            SetRegisterValue(axis == EAxis.X
                    ? EmrE2Registers.InputStageSignalGeneratorOffsetX
                    : EmrE2Registers.InputStageSignalGeneratorOffsetY,
                Convert.ToSingle(offset));
        }

        /// <summary>
        /// Callers pass degrees, and the register takes radians, so 90 is written as about 1.5708.
        /// </summary>
        public void WriteInputSignalSignalGeneratorPhaseDelay(EAxis axis, float phaseDelay)
        {
            // The parameter is overwritten with its radian value before the write, so 180 degrees
            // is sent as about 3.1416.
            phaseDelay = _convertManager.ConvertDegreesToRadians(phaseDelay);
            // Uses the same phase delay registers that ReadInputSignalSignalGeneratorPhaseDelay
            // reads and turns back into degrees.
            SetRegisterValue(axis == EAxis.X
                    ? EmrE2Registers.InputStageSignalGeneratorPhaseDelayX
                    : EmrE2Registers.InputStageSignalGeneratorPhaseDelayY,
                Convert.ToSingle(phaseDelay));
        }

        /// <summary>
        /// Signal generator cycle count for the axis, read as an int with no check.
        /// </summary>
        public int ReadInputSignalSignalGeneratorCycles(EAxis axis)
        {
            return GetSingleRegisterValueInt(axis == EAxis.X
                ? EmrE2Registers.InputStageSignalGeneratorCyclesX
                : EmrE2Registers.InputStageSignalGeneratorCyclesY);
        }

        /// <summary>
        /// Writes the cycle count as given; negative or zero values are passed on unchanged.
        /// </summary>
        public void WriteInputSignalSignalGeneratorCycles(EAxis axis, int cycles)
        {
            SetRegisterValue(axis == EAxis.X
                    ? EmrE2Registers.InputStageSignalGeneratorCyclesX
                    : EmrE2Registers.InputStageSignalGeneratorCyclesY,
                cycles);
        }

        /// <summary>
        /// Duty cycle is a float register per axis, returned unchanged.
        /// </summary>
        public float ReadInputSignalSignalGeneratorDutyCycles(EAxis axis)
        {
            return GetSingleRegisterValueFloat(axis == EAxis.X
                ? EmrE2Registers.InputStageSignalGeneratorDutyCyclesX
                : EmrE2Registers.InputStageSignalGeneratorDutyCyclesY);
        }

        /// <summary>
        /// The duty cycle is written as given; no range is enforced here.
        /// </summary>
        public void WriteInputSignalSignalGeneratorDutyCycles(EAxis axis, float dutyCycles)
        {
            SetRegisterValue(axis == EAxis.X
                    ? EmrE2Registers.InputStageSignalGeneratorDutyCyclesX
                    : EmrE2Registers.InputStageSignalGeneratorDutyCyclesY,
                dutyCycles);
        }

        /// <summary>
        /// The signal generator external trigger type is cast from int without a defined-value
        /// check.
        /// </summary>
        public EExternalTriggerType ReadInputSignalSignalGeneratorExternalTrigger(EAxis axis)
        {
            return (EExternalTriggerType)GetSingleRegisterValueInt(axis == EAxis.X
                ? EmrE2Registers.InputStageSignalGeneratorExternalTriggerX
                : EmrE2Registers.InputStageSignalGeneratorExternalTriggerY);
        }

        /// <summary>
        /// Writes the trigger type as its int value to the axis's signal generator trigger
        /// register.
        /// </summary>
        public void WriteInputSignalSignalGeneratorExternalTrigger(EAxis axis,
            EExternalTriggerType trigger)
        {
            SetRegisterValue(axis == EAxis.X
                    ? EmrE2Registers.InputStageSignalGeneratorExternalTriggerX
                    : EmrE2Registers.InputStageSignalGeneratorExternalTriggerY,
                (int)trigger);
        }

        /// <summary>
        /// Sets the waveform unit; ReadInputSignalSignalGeneratorUnit reads the same registers
        /// back.
        /// </summary>
        public void WriteInputSignalSignalGeneratorUnit(EAxis axis, EUnitType unit)
        {
            SetRegisterValue(axis == EAxis.X
                    ? EmrE2Registers.InputStageSignalGeneratorWaveformUnitX
                    : EmrE2Registers.InputStageSignalGeneratorWaveformUnitY,
                (int)unit);
        }

        /// <summary>
        /// The axis-independent choice is turned into the X or Y system id before it is written, so
        /// the same enum value selects different ids per axis.
        /// </summary>
        public void ChangeActiveInputStageSystem(EAxis axis,
            EmrEInputStageSystems selectedInputStageSystemRegisters)
        {
            // The axis-specific id comes back as an enum value, which the write below casts to
            // int.
            var selected =
                selectedInputStageSystemRegisters.GetInputStageRegisterSystemId(axis); // x or y depends on axis
            // ReadActiveInputStageSystem reverses this step by mapping the stored id back to an
            // axis-independent system.
            SetRegisterValue(
                axis == EAxis.X
                    ? EmrE2Registers.InputStageSystemX
                    : EmrE2Registers.InputStageSystemY, (int)selected);
        }

        /// <summary>
        /// The cast to uint keeps the bit pattern, so int.MinValue reads as 2147483648.
        /// </summary>
        public uint ReaI2CErrorResponse1()
        {
            return (uint)GetSingleRegisterValueInt(EmrE2Registers.I2CWriteErrorResponse1);
        }

        /// <summary>
        /// A value of -1, or any value not defined in EmrESystemsRegisters, is reported as Unknown
        /// instead of being cast blindly.
        /// </summary>
        public EmrEInputStageSystems ReadActiveInputStageSystem(EAxis axis)
        {
            // The raw system id for the axis, as stored on the device.
            var selectedValue = GetSingleRegisterValueInt(axis == EAxis.X
                ? EmrE2Registers.InputStageSystemX
                : EmrE2Registers.InputStageSystemY);

            // A raw -1 returns Unknown before the enum check is made.
            if (selectedValue == -1)
            {
                return EmrEInputStageSystems.Unknown;
            }

            // Without this check, an id missing from EmrESystemsRegisters would be cast to an
            // unnamed member and passed to the mapping below.
            if (!Enum.IsDefined(typeof(EmrESystemsRegisters), selectedValue))
            {
                return EmrEInputStageSystems.Unknown;
            }

            // Only ids defined in EmrESystemsRegisters reach this mapping back to the
            // axis-independent system value.
            return ((EmrESystemsRegisters)selectedValue).GetInputStageApplicationSystemId(
                axis); // x or y depends on axis
        }

        /// <summary>
        /// The scale value is stored in the axis's OffsetAndScaleGain register; the read below uses
        /// the same register.
        /// </summary>
        public void WriteInputConditioningOffsetAndScaleScale(EAxis axis, float value)
        {
            SetRegisterValue(axis == EAxis.X
                    ? EmrE2Registers.InputConditioningOffsetAndScaleGainX
                    : EmrE2Registers.InputConditioningOffsetAndScaleGainY,
                Convert.ToSingle(value));
        }

        /// <summary>
        /// Writes the vector pattern trigger type as an int;
        /// ReadInputSignalArbitraryVectorExternalTrigger reads it back.
        /// </summary>
        public void WriteInputSignalArbitraryVectorExternalTrigger(EAxis axis,
            EExternalTriggerType trigger)
        {
            SetRegisterValue(axis == EAxis.X
                    ? EmrE2Registers.InputStageVectorPatternExternalTriggerX
                    : EmrE2Registers.InputStageVectorPatternExternalTriggerY,
                (int)trigger);
        }

        /// <summary>
        /// Returns the gain register value that the scale write above stores.
        /// </summary>
        public float ReadInputConditioningOffsetAndScaleScale(EAxis axis)
        {
            return axis == EAxis.X
                ? GetSingleRegisterValueFloat(EmrE2Registers.InputConditioningOffsetAndScaleGainX)
                : GetSingleRegisterValueFloat(EmrE2Registers.InputConditioningOffsetAndScaleGainY);
        }

        /// <summary>
        /// The input conditioning offset is written as a float per axis; the read below returns it
        /// unchanged.
        /// </summary>
        public void WriteInputConditioningOffsetAndScaleOffset(EAxis axis, float value)
        {
            SetRegisterValue(axis == EAxis.X
                    ? EmrE2Registers.InputConditioningOffsetAndScaleOffsetX
                    : EmrE2Registers.InputConditioningOffsetAndScaleOffsetY,
                Convert.ToSingle(value));
        }

        /// <summary>
        /// Only a register value of exactly 1 counts as enabled; 0, 2 or any error value read as
        /// disabled.
        /// </summary>
        public bool ReadControlModeOfPidGainScheduling(EAxis axis)
        {
            return GetSingleRegisterValueInt(axis == EAxis.X
                ? EmrE2Registers.ControlModeStageOfPidGainSchedulingX
                : EmrE2Registers.ControlModeStageOfPidGainSchedulingY) == 1;
        }

        /// <summary>
        /// true writes 1 and false writes 0, matching the == 1 test in the read above.
        /// </summary>
        public void SwitchControlModeOfPidGainScheduling(EAxis axis, bool enabled)
        {
            SetRegisterValue(axis == EAxis.X
                    ? EmrE2Registers.ControlModeStageOfPidGainSchedulingX
                    : EmrE2Registers.ControlModeStageOfPidGainSchedulingY,
                Convert.ToInt32(enabled));
        }

        /// <summary>
        /// Reads back the offset the write above stores.
        /// </summary>
        public float ReadInputConditioningOffsetAndScaleOffset(EAxis axis)
        {
            return axis == EAxis.X
                ? GetSingleRegisterValueFloat(EmrE2Registers.InputConditioningOffsetAndScaleOffsetX)
                : GetSingleRegisterValueFloat(EmrE2Registers.InputConditioningOffsetAndScaleOffsetY);
        }

        /// <summary>
        /// Pairs are forwarded in the order given, so the caller controls the order of the
        /// multi-register write.
        /// </summary>
        public void SetMultipleMrE2Registers(params KeyValuePair<EmrE2Registers, ValueType>[] registerValuePairs)
        {
            SetMultipleRegistersValues(registerValuePairs);
        }

        /// <summary>
        /// Register ids are forwarded in the order given and the base result is returned unchanged.
        /// </summary>
        public List<KeyValuePair<EmrE2Registers, ValueType>> GetMultipleMrE2Registers(
            params EmrE2Registers[] registerIds)
        {
            // The result can be null or shorter than the request; ReadInputSignalSignalGenerator
            // and ReadActualStatus in this class check for both before indexing.
            return GetMultipleRegistersValue(registerIds);
        }


        /// <summary>
        /// The resonant amplitude registers below have no axis parameter; each reads or writes one
        /// fixed register.
        /// </summary>
        public float ReadActualMechanicalAmplitude()
        {
            return GetSingleRegisterValueFloat(EmrE2Registers.ResonantAmplitudeActualMechanicalAmplitude);
        }

        /// <summary>
        /// The enable flag counts as on only when the register holds exactly 1.
        /// </summary>
        public bool ReadResonantAmplitudeControlEnabled()
        {
            return GetSingleRegisterValueInt(EmrE2Registers.ResonantAmplitudeEnableControl) == 1;
        }


        /// <summary>
        /// Current driving the resonant axis, read as a float with no conversion.
        /// </summary>
        public float ReadCurrentDrivingResonantAxis() =>
            GetSingleRegisterValueFloat(EmrE2Registers.ResonantAmplitudeCurrentDrivingResonantAxis);


        /// <summary>
        /// The frequency actually driven, read as a float, separate from the desired amplitude set
        /// below.
        /// </summary>
        public float ReadActualDrivenFrequency() =>
            GetSingleRegisterValueFloat(EmrE2Registers.ResonantAmplitudeActualDrivenFrequency);

        /// <summary>
        /// Reads back the value that WriteDesiredMechanicalAmplitude stores.
        /// </summary>
        public float ReadDesiredMechanicalAmplitude()
        {
            return GetSingleRegisterValueFloat(EmrE2Registers.ResonantAmplitudeDesiredMechanicalAmplitude);
        }

        /// <summary>
        /// true writes 1 and false writes 0 to the enable register, matching the == 1 read above.
        /// </summary>
        public void WriteResonantAmplitudeControlEnabled(bool isEnabled)
        {
            SetRegisterValue(EmrE2Registers.ResonantAmplitudeEnableControl, Convert.ToInt32(isEnabled));
        }


        /// <summary>
        /// The desired amplitude is written as given; no range check is made here.
        /// </summary>
        public void WriteDesiredMechanicalAmplitude(float desiredMechanicalAmplitude)
        {
            SetRegisterValue(EmrE2Registers.ResonantAmplitudeDesiredMechanicalAmplitude,
                desiredMechanicalAmplitude);
        }

        /// <summary>
        /// Writes all six generator settings for one axis in one multi-register call. The phase
        /// delay is converted from degrees to radians, and WaveformRun is written as 1 or 0. An
        /// axis other than X or Y writes nothing.
        /// </summary>
        public void WriteInputSignalSignalGenerator(SignalGeneratorValuesDto axisValues, EAxis axis)
        {
            // Unlike the ternary-based writers, this switch has no default, so an axis that is
            // neither X nor Y sends no request.
            switch (axis)
            {
                case EAxis.X:
                    // All six pairs go in one call, in this order. Shape is boxed as the DTO's
                    // value and run as 1 or 0.
                    SetMultipleRegistersValues(
                        new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.InputStageSignalGeneratorAmplitudeX,
                            axisValues.Amplitude),
                        new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.InputStageSignalGeneratorFrequencyX,
                            axisValues.Frequency),
                        new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.InputStageSignalGeneratorOffsetX,
                            axisValues.Offset),
                        new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.InputStageSignalGeneratorPhaseDelayX,
                            _convertManager.ConvertDegreesToRadians(axisValues.PhaseDelay)),
                        new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.InputStageSignalGeneratorShapeX,
                            axisValues.Shape),
                        new KeyValuePair<EmrE2Registers, ValueType>(
                            EmrE2Registers.InputStageSignalGeneratorWaveformRunX,
                            axisValues.WaveformRun ? 1 : 0));
                    // The break keeps the X case from reaching the Y case.
                    break;
                case EAxis.Y:
                    // The Y case writes the same six settings in the same order, to the Y
                    // registers.
                    SetMultipleRegistersValues(
                        new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.InputStageSignalGeneratorAmplitudeY,
                            axisValues.Amplitude),
                        new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.InputStageSignalGeneratorFrequencyY,
                            axisValues.Frequency),
                        new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.InputStageSignalGeneratorOffsetY,
                            axisValues.Offset),
                        new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.InputStageSignalGeneratorPhaseDelayY,
                            _convertManager.ConvertDegreesToRadians(axisValues.PhaseDelay)),
                        new KeyValuePair<EmrE2Registers, ValueType>(EmrE2Registers.InputStageSignalGeneratorShapeY,
                            axisValues.Shape),
                        new KeyValuePair<EmrE2Registers, ValueType>(
                            EmrE2Registers.InputStageSignalGeneratorWaveformRunY,
                            axisValues.WaveformRun ? 1 : 0));
                    break;
            }
        }

        /// <summary>
        /// The register order in each array fixes the list positions read below: amplitude 0,
        /// frequency 1, offset 2, phase 3, shape 4, run 5.
        /// </summary>
        public SignalGeneratorValuesDto ReadInputSignalSignalGenerator(EAxis axis)
        {
            // Starting with an empty list means an axis that is neither X nor Y reaches the Count
            // check below and returns null.
            var list = new List<KeyValuePair<EmrE2Registers, ValueType>>();
            // Each case fills the list with a single multi-register read, so the six values come
            // from one request.
            switch (axis)
            {
                case EAxis.X:
                    // The array is passed as the params argument, and its order decides the
                    // positions used when building the DTO.
                    list = GetMultipleRegistersValue(new[]
                    {
                        EmrE2Registers.InputStageSignalGeneratorAmplitudeX,
                        EmrE2Registers.InputStageSignalGeneratorFrequencyX,
                        EmrE2Registers.InputStageSignalGeneratorOffsetX,
                        EmrE2Registers.InputStageSignalGeneratorPhaseDelayX,
                        EmrE2Registers.InputStageSignalGeneratorShapeX,
                        EmrE2Registers.InputStageSignalGeneratorWaveformRunX
                    });
                    break;
                case EAxis.Y:
                    // The Y list has the same order as the X list, so the index mapping below
                    // works for both axes.
                    list = GetMultipleRegistersValue(new[]
                    {
                        EmrE2Registers.InputStageSignalGeneratorAmplitudeY,
                        EmrE2Registers.InputStageSignalGeneratorFrequencyY,
                        EmrE2Registers.InputStageSignalGeneratorOffsetY,
                        EmrE2Registers.InputStageSignalGeneratorPhaseDelayY,
                        EmrE2Registers.InputStageSignalGeneratorShapeY,
                        EmrE2Registers.InputStageSignalGeneratorWaveformRunY
                    });
                    break;
            }

            // A null or empty reply gives a null result rather than a DTO of zeros.
            if (list == null || list.Count == 0)
            {
                // Callers must handle null, which also stands for an axis that is neither X nor Y.
                return null;
            }

            // Index 3 is unboxed with a direct float cast, so it must come back boxed as a float,
            // or the unboxing throws InvalidCastException.
            return new SignalGeneratorValuesDto(
                Convert.ToSingle(list[0].Value),
                Convert.ToSingle(list[1].Value),
                Convert.ToSingle(list[2].Value),
                Convert.ToSingle(_convertManager.ConvertRadiansToDegrees((float)list[3].Value)),
                Convert.ToInt32(list[4].Value),
                Convert.ToInt32(list[5].Value) == 1);
        }

        /// <summary>
        /// Reads the vector pattern of an axis in messages of ten points. It returns an empty list
        /// when the start index is past the end index. It returns null, not a partial list, when a
        /// message fails twice in a row.
        /// </summary>
        public IList<float> ReadArbitraryVectorValues(EAxis axis)
        {
            // Both indexes come back already multiplied by four, so they are byte offsets and not
            // point numbers.
            var startIndex = GetVectorStartIndex(axis);
            // Also a byte offset, the end register multiplied by four, so it is comparable with
            // startIndex.
            var endIndex = GetVectorEndIndex(axis);
            // An empty list here is the result when the indexes fail the check below.
            var values = new List<float>();
            // An empty list means there is nothing to read, while null below means a failed read,
            // so callers can tell them apart.
            if (!AreIndexesValid(startIndex, endIndex)) return values;
            // The count is derived from the two byte offsets, and the loop below treats it as a
            // number of points.
            var numberOfPoints = CalculateNumberOfPoints(endIndex, startIndex);
            // The step of 10 here must match the write loop in WriteArbitraryVectorValues.
            for (var messageIndex = 0; messageIndex < numberOfPoints; messageIndex += 10)
            {
                // currentNumberOfPoints sets both the byte length requested and how many floats
                // are decoded from the reply.
                var currentNumberOfPoints = GetCurrentNumberOfPoints(numberOfPoints, messageIndex);
                // messageIndex counts points already read, and GetVectorPointsForIndex turns it
                // into a byte offset from startIndex.
                var valuesAsBytes = GetVectorPointsForIndex(startIndex, messageIndex, currentNumberOfPoints);
                // A failed message is retried exactly once before the whole read gives up.
                if (valuesAsBytes == null)
                {
                    // The retry uses the same offset and length as the first attempt.
                    valuesAsBytes = GetVectorPointsForIndex(startIndex, messageIndex, currentNumberOfPoints);
                    // Returning null here throws away the points already collected, so callers
                    // never get a partial table.
                    if (valuesAsBytes == null) return null;
                }

                // Points are appended in message order, so the result's order follows the device
                // table from the start index on.
                values = ConvertBytesToVectorPoints(currentNumberOfPoints, valuesAsBytes, values);
            }

            // The list holds the points in device order, one float per point.
            return values;
        }

        /// <summary>
        /// Equal indexes count as valid, so a single-position range is still read.
        /// </summary>
        private bool AreIndexesValid(int startIndex, int endIndex)
        {
            // For example start 40 and end 40 pass, while start 44 and end 40 fail.
            return startIndex <= endIndex;
        }

        /// <summary>
        /// Decodes four bytes per point, reversing each group before BitConverter to undo the byte
        /// swap used on write. valuesAsBytes must hold at least currentNumberOfPoints * 4 bytes.
        /// </summary>
        private List<float> ConvertBytesToVectorPoints(int currentNumberOfPoints, byte[] valuesAsBytes,
            List<float> values)
        {
            // One pass per point in this message, four bytes each.
            for (var i = 0; i < currentNumberOfPoints; i++)
            {
                // Point i takes bytes i*4 to i*4+3; point 2 uses bytes 8 to 11.
                var singlePointAsBytes = GeneralModuleCoreConstants.SubArray(valuesAsBytes, i * 4, 4);
                // The reversal works in place on the four-byte copy, so valuesAsBytes itself is
                // left unchanged.
                OptoProductModuleApiConstants.ReverseArray(singlePointAsBytes);
                // BitConverter reads the reversed bytes in the host's byte order.
                values.Add(BitConverter.ToSingle(singlePointAsBytes, 0));
            }

            // The same list instance that was passed in is filled and returned, not a copy.
            return values;
        }

        /// <summary>
        /// Converts a message index to a byte offset from the already byte-based start. For
        /// example, start byte 40 and messageIndex 10 read from byte 80, with a length of
        /// currentNumberOfPoints * 4.
        /// </summary>
        private byte[] GetVectorPointsForIndex(int startIndex, int messageIndex, int currentNumberOfPoints)
        {
            // startIndex is already in bytes, so only the message index is scaled here.
            return GetVpmBytes(
                startIndex + messageIndex * 4,
                currentNumberOfPoints * 4);
        }

        /// <summary>
        /// Vector 0x2600 is the pattern memory used by both reading and writing the arbitrary
        /// vector. The two helpers below must keep using the same id.
        /// </summary>
        private byte[] GetVpmBytes(int index, int length)
        {
            // Reads length bytes starting at byte index of vector 0x2600.
            return GetVectorBytes(0x2600, index, length, false);
        }

        private void SetVpmBytes(int index, byte[] inputBytes)
        {
            // Used only by SetPointsInSingleMessage to write one message of packed points.
            SetVectorBytes(0x2600, index, inputBytes);
        }





        /// <summary>
        /// The register counts points, so the value is multiplied by four to get a byte offset. An
        /// end of 25 becomes byte 100.
        /// </summary>
        private int GetVectorEndIndex(EAxis axis)
        {
            // The register holds a point number, not a byte offset.
            var end = GetSingleRegisterValueInt(axis == EAxis.X
                ? EmrE2Registers.InputStageVectorPatternIndexEndX
                : EmrE2Registers.InputStageVectorPatternIndexEndY);
            // The scaling to bytes matches GetVectorStartIndex, so both indexes are in the same
            // unit.
            return end * 4;
        }

        /// <summary>
        /// A start of 10 becomes byte offset 40. The public ReadArbitraryVectorStartIndex returns
        /// the raw point count without this scaling.
        /// </summary>
        private int GetVectorStartIndex(EAxis axis)
        {
            // The raw point number from the start register for the axis.
            var start = GetSingleRegisterValueInt(axis == EAxis.X
                ? EmrE2Registers.InputStageVectorPatternIndexStartX
                : EmrE2Registers.InputStageVectorPatternIndexStartY);
            // Multiplied by four as in GetVectorEndIndex, which keeps AreIndexesValid comparing
            // like with like.
            return start * 4;
        }

        
        /// <summary>
        /// The pattern for the axis is stopped before any point is written and restarted only after
        /// the last message. This keeps the device from running a half-written table.
        /// </summary>
        public void WriteArbitraryVectorValues(EAxis axis, IList<float> values)
        {
            // Stopping comes first so the device is not running the table while its points change.
            WriteInputSignalArbitraryVectorRunning(axis, false);
            // An empty list writes no points, but the pattern is still stopped and then started
            // again. A null list throws here, after the pattern has already been stopped.
            var numberOfPoints = values.Count;
            // The step of 10 must match the chunk size used by GetCurrentNumberOfPoints and by the
            // read loop in ReadArbitraryVectorValues.
            for (var messageIndex = 0; messageIndex < numberOfPoints; messageIndex += 10)
            {
                // Each message covers the points from messageIndex on, up to the count for this
                // message.
                var currentNumberOfPoints = GetCurrentNumberOfPoints(numberOfPoints, messageIndex);
                // The axis enum's integer value is used as the channel. requiredStartIndex is
                // always 0 here, so channel 0 starts at byte 0 and any other channel starts right
                // after numberOfPoints * 4 bytes.
                SetPointsInSingleMessage((int)axis, values, 0, currentNumberOfPoints, messageIndex, numberOfPoints);
            }

            // Restarting runs only if the loop finishes; an exception in the loop leaves the
            // pattern stopped, since there is no try/finally.
            WriteInputSignalArbitraryVectorRunning(axis, true);
        }

        /// <summary>
        /// Channel 0 maps to byte offset 0. Every other channel maps to numberOfPoints * 4, so the
        /// second channel's table follows the first one directly. For example, with 100 points the
        /// second channel starts at byte 400.
        /// </summary>
        private int GetStartIndex(int numberOfPoints, int channel)
        {
            // Only channel 0 is special; every other channel, including any value not tied to an
            // axis, takes the second base.
            switch (channel)
            {
                case 0:
                    // The first channel's table starts at the beginning of the vector memory.
                    return 0;
                default:
                    // The offset depends on the point count of the current write, so a second
                    // channel's position moves with the size of the table written.
                    return numberOfPoints * 4;
            }
        }

        /// <summary>
        /// Returns the raw point number, which GetVectorStartIndex multiplies by four for the
        /// byte-based read.
        /// </summary>
        public int ReadArbitraryVectorStartIndex(EAxis axis) =>
            GetSingleRegisterValueInt(axis == EAxis.X
                ? EmrE2Registers.InputStageVectorPatternIndexStartX
                : EmrE2Registers.InputStageVectorPatternIndexStartY);

        /// <summary>
        /// Raw point number of the end index, in the same unit as the write below.
        /// </summary>
        public int ReadArbitraryVectorEndIndex(EAxis axis) =>
            GetSingleRegisterValueInt(axis == EAxis.X
                ? EmrE2Registers.InputStageVectorPatternIndexEndX
                : EmrE2Registers.InputStageVectorPatternIndexEndY);

        /// <summary>
        /// Callers pass point numbers, not bytes; ReadArbitraryVectorValues scales them when
        /// reading the table.
        /// </summary>
        public void WriteArbitraryVectorStartIndex(EAxis axis, int startIndex) =>
            SetRegisterValue(axis == EAxis.X
                ? EmrE2Registers.InputStageVectorPatternIndexStartX
                : EmrE2Registers.InputStageVectorPatternIndexStartY, startIndex);

        /// <summary>
        /// The end index is written as given; nothing here checks it against the start index.
        /// </summary>
        public void WriteArbitraryVectorEndIndex(EAxis axis, int endIndex) =>
            SetRegisterValue(axis == EAxis.X
                ? EmrE2Registers.InputStageVectorPatternIndexEndX
                : EmrE2Registers.InputStageVectorPatternIndexEndY, endIndex);

        /// <summary>
        /// WriteArbitraryVectorValues uses this writer to stop the pattern before writing points
        /// and start it after.
        /// </summary>
        public void WriteInputSignalArbitraryVectorRunning(EAxis axis, bool running) =>
            SetRegisterValue(axis == EAxis.X
                    ? EmrE2Registers.InputStageVectorPatternRunX
                    : EmrE2Registers.InputStageVectorPatternRunY,
                Convert.ToInt32(running));

        /// <summary>
        /// The pattern counts as running only when the register holds exactly 1.
        /// </summary>
        public bool ReadInputSignalArbitraryVectorRunning(EAxis axis) =>
            axis == EAxis.X
                ? GetSingleRegisterValueInt(EmrE2Registers.InputStageVectorPatternRunX) == 1
                : GetSingleRegisterValueInt(EmrE2Registers.InputStageVectorPatternRunY) == 1;

        /// <summary>
        /// Writes the vector pattern unit as its enum int value.
        /// </summary>
        public void WriteInputSignalArbitraryVectorUnit(EAxis axis, EUnitType unit) =>
            SetRegisterValue(
                axis == EAxis.X
                    ? EmrE2Registers.InputStageVectorPatternUnitTypeX
                    : EmrE2Registers.InputStageVectorPatternUnitTypeY,
                (int)unit);

        /// <summary>
        /// Cast back to EUnitType without a defined-value check.
        /// </summary>
        public EUnitType ReadInputSignalArbitraryVectorUnit(EAxis axis)
        {
            return (EUnitType)GetSingleRegisterValueInt(axis == EAxis.X
                ? EmrE2Registers.InputStageVectorPatternUnitTypeX
                : EmrE2Registers.InputStageVectorPatternUnitTypeY);
        }

        /// <summary>
        /// The sample rate register is a float, read as written.
        /// </summary>
        public float ReadInputSignalArbitraryVectorSampleRate(EAxis axis) => axis == EAxis.X
            ? GetSingleRegisterValueFloat(EmrE2Registers.InputStageVectorPatternSampleRateX)
            : GetSingleRegisterValueFloat(EmrE2Registers.InputStageVectorPatternSampleRateY);

        /// <summary>
        /// The raw minimum sampling rate, before the range filter below.
        /// </summary>
        public float ReadInputSignalArbitraryVectorMinimumSamplingRate(EAxis axis)
        {
            // The register is chosen by axis before the filter is applied.
            var value = axis == EAxis.X
                ? GetSingleRegisterValueFloat(EmrE2Registers.InputStageVectorPatternMinimumSamplingRateX)
                : GetSingleRegisterValueFloat(EmrE2Registers.InputStageVectorPatternMinimumSamplingRateY);
            // Only values strictly between 0 and 1 are returned, and anything else reads as 0. A
            // register value of 0.5 is returned as is, while 1.0 or -0.2 read as 0.
            return 0f < value && value < 1f ? value : 0f;
        }

        /// <summary>
        /// Unlike the minimum, the maximum sampling rate is returned with no filtering.
        /// </summary>
        public float ReadInputSignalArbitraryVectorMaximumSamplingRate(EAxis axis) => axis == EAxis.X
            ? GetSingleRegisterValueFloat(EmrE2Registers.InputStageVectorPatternMaximumSamplingRateX)
            : GetSingleRegisterValueFloat(EmrE2Registers.InputStageVectorPatternMaximumSamplingRateY);

        /// <summary>
        /// Vector pattern cycle count, read as an int with no check.
        /// </summary>
        public int ReadInputSignalArbitraryVectorCycles(EAxis axis)
        {
            return axis == EAxis.X
                ? GetSingleRegisterValueInt(EmrE2Registers.InputStageVectorPatternCyclesX)
                : GetSingleRegisterValueInt(EmrE2Registers.InputStageVectorPatternCyclesY);
        }

        /// <summary>
        /// Writes the cycle count as given.
        /// </summary>
        public void WriteInputSignalArbitraryVectorCycles(EAxis axis, int cycles) =>
            SetRegisterValue(axis == EAxis.X
                    ? EmrE2Registers.InputStageVectorPatternCyclesX
                    : EmrE2Registers.InputStageVectorPatternCyclesY,
                cycles);

        /// <summary>
        /// The vector pattern trigger type is cast from int without a defined-value check.
        /// </summary>
        public EExternalTriggerType ReadInputSignalArbitraryVectorExternalTrigger(
            EAxis axis)
        {
            return (EExternalTriggerType)GetSingleRegisterValueInt(
                axis == EAxis.X
                    ? EmrE2Registers.InputStageVectorPatternExternalTriggerX
                    : EmrE2Registers.InputStageVectorPatternExternalTriggerY);
        }

        /// <summary>
        /// The sample rate is written as given; nothing here compares it with the minimum or
        /// maximum rates read above.
        /// </summary>
        public void WriteInputSignalArbitraryVectorSampleRate(EAxis axis, float value) =>
            SetRegisterValue(axis == EAxis.X
                    ? EmrE2Registers.InputStageVectorPatternSampleRateX
                    : EmrE2Registers.InputStageVectorPatternSampleRateY,
                value);

        /// <summary>
        /// Writing 0 to the persistence register triggers the save. The value itself carries no
        /// data.
        /// </summary>
        public void SaveMemoryPersistence() =>
            SetRegisterValue(EmrE2Registers.VpuPersistenceSave, 0);

        /// <summary>
        /// Linear output current limit per axis, read as a float.
        /// </summary>
        public float ReadLinearOutputStageCurrentLimit(EAxis axis) =>
            axis == EAxis.X
                ? GetSingleRegisterValueFloat(EmrE2Registers.OutputStageLinearOutputCurrentLimitX)
                : GetSingleRegisterValueFloat(EmrE2Registers.OutputStageLinearOutputCurrentLimitY);

        /// <summary>
        /// Writes the current limit as given; no range check is made here.
        /// </summary>
        public void WriteLinearOutputStageCurrentLimit(EAxis axis, float value) =>
            SetRegisterValue(axis == EAxis.X
                    ? EmrE2Registers.OutputStageLinearOutputCurrentLimitX
                    : EmrE2Registers.OutputStageLinearOutputCurrentLimitY,
                value);

        /// <summary>
        /// Output channel number, read as an int, with no matching write here.
        /// </summary>
        public int ReadLinearOutputStageChannelNumber(EAxis axis) =>
            axis == EAxis.X
                ? GetSingleRegisterValueInt(EmrE2Registers.OutputStageLinearOutputChannelNumberX)
                : GetSingleRegisterValueInt(EmrE2Registers.OutputStageLinearOutputChannelNumberY);

        /// <summary>
        /// Actual optical feedback at the output for the axis, read as a float.
        /// </summary>
        public float ReadOfManagerActualOutputOpticalFeedback(EAxis axis) =>
            axis == EAxis.X
                ? GetSingleRegisterValueFloat(EmrE2Registers.OutputOpticalFeedbackX)
                : GetSingleRegisterValueFloat(EmrE2Registers.OutputOpticalFeedbackY);

        /// <summary>
        /// Actual output angle, returned as stored with no degree or radian conversion.
        /// </summary>
        public float ReadOfManagerActualOutputAngle(EAxis axis) =>
            axis == EAxis.X
                ? GetSingleRegisterValueFloat(EmrE2Registers.OutputAngleX)
                : GetSingleRegisterValueFloat(EmrE2Registers.OutputAngleY);

        /// <summary>
        /// The stability criterion has A and B parameters for position and for velocity, four
        /// registers in all, each read alone.
        /// </summary>
        public float ReadOfManagerStabilityCriterionPositionParameterA() =>
            GetSingleRegisterValueFloat(EmrE2Registers.StabilityCriterionPositionParameterA);

        public float ReadOfManagerStabilityCriterionPositionParameterB() =>
            GetSingleRegisterValueFloat(EmrE2Registers.StabilityCriterionPositionParameterB);


        public float ReadOfManagerStabilityCriterionVelocityParameterA() =>
            GetSingleRegisterValueFloat(EmrE2Registers.StabilityCriterionVelocityParameterA);


        public float ReadOfManagerStabilityCriterionVelocityParameterB() =>
            GetSingleRegisterValueFloat(EmrE2Registers.StabilityCriterionVelocityParameterB);

        /// <summary>
        /// The four raw photodiode readings are separate registers, read one at a time.
        /// </summary>
        public float ReadOfManagerRawPhotoDiodePd0() =>
            GetSingleRegisterValueFloat(EmrE2Registers.RawPhotoDiodePd0);

        public float ReadOfManagerRawPhotoDiodePd1() =>
            GetSingleRegisterValueFloat(EmrE2Registers.RawPhotoDiodePd1);

        public float ReadOfManagerRawPhotoDiodePd2() =>
            GetSingleRegisterValueFloat(EmrE2Registers.RawPhotoDiodePd2);

        public float ReadOfManagerRawPhotoDiodePd3() =>
            GetSingleRegisterValueFloat(EmrE2Registers.RawPhotoDiodePd3);

        /// <summary>
        /// Filtered photodiode readings, one register per photodiode, separate from the raw ones
        /// above.
        /// </summary>
        public float ReadOfManagerFilteredPhotoDiodePd0() =>
            GetSingleRegisterValueFloat(EmrE2Registers.FilteredPhotoDiodePd0);

        public float ReadOfManagerFilteredPhotoDiodePd1() =>
            GetSingleRegisterValueFloat(EmrE2Registers.FilteredPhotoDiodePd1);

        public float ReadOfManagerFilteredPhotoDiodePd2() =>
            GetSingleRegisterValueFloat(EmrE2Registers.FilteredPhotoDiodePd2);

        public float ReadOfManagerFilteredPhotoDiodePd3() =>
            GetSingleRegisterValueFloat(EmrE2Registers.FilteredPhotoDiodePd3);


        /// <summary>
        /// Returns the address stored in the chosen logger slot, which is the register that slot
        /// records.
        /// </summary>
        public int ReadLoggedRegisterAddress(int registerNumber) =>
            GetSingleRegisterValueInt(GetRightLoggerRegister<EmrE2Registers>(registerNumber)
                .LoggerRegisterAddress);

        /// <summary>
        /// The address is passed as a ushort, so the value ranges from 0 to 65535, and the slot is
        /// picked by registerNumber.
        /// </summary>
        public void WriteLoggedRegisterAddress(int registerNumber, ushort registerAddress) =>
            SetRegisterValue(GetRightLoggerRegister<EmrE2Registers>(registerNumber)
                .LoggerRegisterAddress, registerAddress);

        /// <summary>
        /// Logging runs while LoggerRun holds 1 and stops at 0, so IsLoggerRunning treats only 1 as
        /// running.
        /// </summary>
        public void StartLogger() => SetRegisterValue(EmrE2Registers.LoggerRun, 1);

        /// <summary>
        /// Writing 0 stops logging.
        /// </summary>
        public void StopLogger() => SetRegisterValue(EmrE2Registers.LoggerRun, 0);

        /// <summary>
        /// Any value other than 1, including an error result, reads as stopped.
        /// </summary>
        public bool IsLoggerRunning() =>
            GetSingleRegisterValueInt(EmrE2Registers.LoggerRun) == 1;

        /// <summary>
        /// The logger sampling rate is a float, read as stored.
        /// </summary>
        public float ReadLoggerSamplingRate() =>
            GetSingleRegisterValueFloat(EmrE2Registers.LoggerSamplingRate);

        /// <summary>
        /// Written as given, with no check against the minimum and maximum read below.
        /// </summary>
        public void WriteLoggerSamplingRate(float samplingRate) =>
            SetRegisterValue(EmrE2Registers.LoggerSamplingRate, samplingRate);

        /// <summary>
        /// The minimum and maximum sampling rates are read from their own registers and returned
        /// unfiltered.
        /// </summary>
        public float ReadLoggerMinimumSamplingFrequency() =>
            GetSingleRegisterValueFloat(EmrE2Registers.LoggerMinimumSamplingRate);

        public float ReadLoggerMaximumSamplingFrequency() =>
            GetSingleRegisterValueFloat(EmrE2Registers.LoggerMaximumSamplingRate);

        /// <summary>
        /// Measured output current per axis, separate from the current limit registers.
        /// </summary>
        public float ReadLinearOutputStageActualCurrent(EAxis axis) =>
            axis == EAxis.X
                ? GetSingleRegisterValueFloat(EmrE2Registers.OutputStageLinearOutputOutputCurrentX)
                : GetSingleRegisterValueFloat(EmrE2Registers.OutputStageLinearOutputOutputCurrentY);

        /// <summary>
        /// The proxy temperature threshold is written as an int with no range check.
        /// </summary>
        public void WriteTemperatureElectronicThreshold(int temperatureThreshold) =>
            SetRegisterValue(EmrE2Registers.ProxyTemperatureThreshold, temperatureThreshold);

        public int ReadTemperatureElectronicThreshold() =>
            GetSingleRegisterValueInt(EmrE2Registers.ProxyTemperatureThreshold);

        /// <summary>
        /// Device temperature and proxy temperature are separate int registers.
        /// </summary>
        public int ReadTemperatureDevice() =>
            GetSingleRegisterValueInt(EmrE2Registers.DeviceTemperature);

        public int ReadTemperatureElectronic() =>
            GetSingleRegisterValueInt(EmrE2Registers.ProxyTemperature);

        /// <summary>
        /// Device temperature threshold, separate from the proxy threshold above.
        /// </summary>
        public void WriteTemperatureDeviceThreshold(int temperatureThreshold) =>
            SetRegisterValue(EmrE2Registers.DeviceTemperatureThreshold, temperatureThreshold);

        public int ReadTemperatureDeviceThreshold() =>
            GetSingleRegisterValueInt(EmrE2Registers.DeviceTemperatureThreshold);

        /// <summary>
        /// The number of available snapshots comes from the SnapshotCapacity register.
        /// </summary>
        public int ReadNumberOfAvailableSnapshots() =>
            GetSingleRegisterValueInt(EmrE2Registers.SnapshotCapacity);

        /// <summary>
        /// Snapshot error value; the error system and register ids are read by separate methods
        /// further down.
        /// </summary>
        public int ReadSnapshotManagerErrorValue() =>
            GetSingleRegisterValueInt(EmrE2Registers.SnapshotErrorValue);

        /// <summary>
        /// The 32-bit register value is returned as four bytes in the host's byte order.
        /// </summary>
        public byte[] ReadVectorAdapterVectorData() =>
            BitConverter.GetBytes(GetSingleRegisterValueInt(EmrE2Registers.VectorAdapterVectorData));

        /// <summary>
        /// BytesToValue turns the bytes into the register's value type before the write.
        /// </summary>
        public void WriteVectorAdapterVectorData(byte[] vectorData) =>
            SetRegisterValue(EmrE2Registers.VectorAdapterVectorData,
                BytesToValue(vectorData, EmrE2Registers.VectorAdapterVectorData));

        /// <summary>
        /// The vector address used by the vector adapter transfer commands below.
        /// </summary>
        public int ReadVectorAdapterVectorAddress() =>
            GetSingleRegisterValueInt(EmrE2Registers.VectorAdapterVectorAddress);

        /// <summary>
        /// One of the settings that must be written before VectorAdapterWriteVector or
        /// VectorAdapterReadVector.
        /// </summary>
        public void WriteVectorAdapterVectorAddress(int vectorAddress) =>
            SetRegisterValue(EmrE2Registers.VectorAdapterVectorAddress, vectorAddress);

        /// <summary>
        /// The signed register value is reinterpreted as unsigned, so -1 reads as 4294967295.
        /// </summary>
        public uint ReadVectorAdapterVectorIndex() =>
            (uint)GetSingleRegisterValueInt(EmrE2Registers.VectorAdapterVectorIndex);

        /// <summary>
        /// Values above int.MaxValue wrap to negative ints in the default unchecked context and
        /// keep their bit pattern on the wire.
        /// </summary>
        public void WriteVectorAdapterVectorIndex(uint vectorIndex) =>
            SetRegisterValue(EmrE2Registers.VectorAdapterVectorIndex, (int)vectorIndex);

        /// <summary>
        /// Data size read as unsigned, with the same bit reinterpretation as the vector index.
        /// </summary>
        public uint ReadVectorAdapterDataSize() =>
            (uint)GetSingleRegisterValueInt(EmrE2Registers.VectorAdapterVectorDataSize);

        /// <summary>
        /// The uint is cast to int before the write, keeping the bit pattern.
        /// </summary>
        public void WriteVectorAdapterDataSize(uint dataSize) =>
            SetRegisterValue(EmrE2Registers.VectorAdapterVectorDataSize, (int)dataSize);

        /// <summary>
        /// The vector transfer is triggered by reading the command register. Address, index and
        /// size must be written first.
        /// </summary>
        public void VectorAdapterWriteVector() =>
            GetSingleRegisterValueInt(EmrE2Registers.VectorAdapterVectorWrite);

        /// <summary>
        /// Like the write command, reading this register starts the read transfer and the value is
        /// discarded.
        /// </summary>
        public void VectorAdapterReadVector() =>
            GetSingleRegisterValueInt(EmrE2Registers.VectorAdapterVectorRead);

        /// <summary>
        /// The adapter's error flag, read as an int for checking after a transfer.
        /// </summary>
        public int ReadVectorAdapterErrorFlag() =>
            GetSingleRegisterValueInt(EmrE2Registers.VectorAdapterErrorFlag);

        /// <summary>
        /// SPI read pointers 0 and 1 are separate registers, each with a read and a write method.
        /// </summary>
        public int ReadSpiReadPointer0Address() =>
            GetSingleRegisterValueInt(EmrE2Registers.SpiReadPointer0);

        public void WriteSpiReadPointer0Address(int address) =>
            SetRegisterValue(EmrE2Registers.SpiReadPointer0, address);

        public int ReadSpiReadPointer1Address() =>
            GetSingleRegisterValueInt(EmrE2Registers.SpiReadPointer1);

        public void WriteSpiReadPointer1Address(int address) =>
            SetRegisterValue(EmrE2Registers.SpiReadPointer1, address);

        /// <summary>
        /// The system tick is reinterpreted as unsigned, so a negative int reads as a large uint.
        /// </summary>
        public uint ReadSpiSystemTick() =>
            (uint)GetSingleRegisterValueInt(EmrE2Registers.SpiSystemTick);

        /// <summary>
        /// I2C read pointers mirror the SPI ones, with separate registers for pointers 0 and 1.
        /// </summary>
        public int ReadI2CReadPointer0Address() =>
            GetSingleRegisterValueInt(EmrE2Registers.I2CReadPointer0);

        public void WriteI2CReadPointer0Address(int address) =>
            SetRegisterValue(EmrE2Registers.I2CReadPointer0, address);

        public int ReadI2CReadPointer1Address() =>
            GetSingleRegisterValueInt(EmrE2Registers.I2CReadPointer1);

        public void WriteI2CReadPointer1Address(int address) =>
            SetRegisterValue(EmrE2Registers.I2CReadPointer1, address);

        /// <summary>
        /// Error response 0, read as unsigned like ReaI2CErrorResponse1 above.
        /// </summary>
        public uint ReaI2CErrorResponse0() =>
            (uint)GetSingleRegisterValueInt(EmrE2Registers.I2CWriteErrorResponse0);

        /// <summary>
        /// The waveform unit is cast to EUnitType without a defined-value check.
        /// </summary>
        public EUnitType ReadInputSignalSignalGeneratorUnit(EAxis axis) =>
            axis == EAxis.X
                ? (EUnitType)GetSingleRegisterValueInt(EmrE2Registers
                    .InputStageSignalGeneratorWaveformUnitX)
                : (EUnitType)GetSingleRegisterValueInt(EmrE2Registers
                    .InputStageSignalGeneratorWaveformUnitY);

        /// <summary>
        /// The ControlModeStageOfPid group pairs a read and a write for each setting per axis, with
        /// each write going to the same register its read uses and no range check.
        /// </summary>
        public float ReadControlModeOfPidPGain(EAxis axis) =>
            axis == EAxis.X
                ? GetSingleRegisterValueFloat(EmrE2Registers.ControlModeStageOfPidPGainX)
                : GetSingleRegisterValueFloat(EmrE2Registers.ControlModeStageOfPidPGainY);

        public float ReadControlModeOfPidIGain(EAxis axis) =>
            axis == EAxis.X
                ? GetSingleRegisterValueFloat(EmrE2Registers.ControlModeStageOfPidIGainX)
                : GetSingleRegisterValueFloat(EmrE2Registers.ControlModeStageOfPidIGainY);

        public float ReadControlModeOfPidDGain(EAxis axis) =>
            axis == EAxis.X
                ? GetSingleRegisterValueFloat(EmrE2Registers.ControlModeStageOfPidDGainX)
                : GetSingleRegisterValueFloat(EmrE2Registers.ControlModeStageOfPidDGainY);

        public void WriteControlModeOfPidPGain(EAxis axis, float pGain) =>
            SetRegisterValue(axis == EAxis.X
                ? EmrE2Registers.ControlModeStageOfPidPGainX
                : EmrE2Registers.ControlModeStageOfPidPGainY, pGain);

        public void WriteControlModeOfPidIGain(EAxis axis, float iGain) =>
            SetRegisterValue(axis == EAxis.X
                ? EmrE2Registers.ControlModeStageOfPidIGainX
                : EmrE2Registers.ControlModeStageOfPidIGainY, iGain);

        public void WriteControlModeOfPidDGain(EAxis axis, float dGain) =>
            SetRegisterValue(axis == EAxis.X
                ? EmrE2Registers.ControlModeStageOfPidDGainX
                : EmrE2Registers.ControlModeStageOfPidDGainY, dGain);

        /// <summary>
        /// Minimum and maximum output are separate registers, read and written independently.
        /// </summary>
        public float ReadControlModeOfPidMinimumOutput(EAxis axis) =>
            GetSingleRegisterValueFloat(axis == EAxis.X
                ? EmrE2Registers.ControlModeStageOfPidMinimumOutputX
                : EmrE2Registers.ControlModeStageOfPidMinimumOutputY);

        public void WriteControlModeOfPidMinimumOutput(EAxis axis, float minimumOutput) =>
            SetRegisterValue(axis == EAxis.X
                    ? EmrE2Registers.ControlModeStageOfPidMinimumOutputX
                    : EmrE2Registers.ControlModeStageOfPidMinimumOutputY,
                minimumOutput);

        public float ReadControlModeOfPidMaximumOutput(EAxis axis) =>
            GetSingleRegisterValueFloat(axis == EAxis.X
                ? EmrE2Registers.ControlModeStageOfPidMaximumOutputX
                : EmrE2Registers.ControlModeStageOfPidMaximumOutputY);

        public void WriteControlModeOfPidMaximumOutput(EAxis axis, float maximumOutput) =>
            SetRegisterValue(axis == EAxis.X
                    ? EmrE2Registers.ControlModeStageOfPidMaximumOutputX
                    : EmrE2Registers.ControlModeStageOfPidMaximumOutputY,
                maximumOutput);

        /// <summary>
        /// Minimum and maximum integral are separate registers, read and written independently.
        /// </summary>
        public float ReadControlModeOfPidMinimumIntegral(EAxis axis) =>
            GetSingleRegisterValueFloat(axis == EAxis.X
                ? EmrE2Registers.ControlModeStageOfPidMinimumIntegralX
                : EmrE2Registers.ControlModeStageOfPidMinimumIntegralY);

        public void WriteControlModeOfPidMinimumIntegral(EAxis axis, float minimumIntegral) =>
            SetRegisterValue(axis == EAxis.X
                    ? EmrE2Registers.ControlModeStageOfPidMinimumIntegralX
                    : EmrE2Registers.ControlModeStageOfPidMinimumIntegralY,
                minimumIntegral);

        public float ReadControlModeOfPidMaximumIntegral(EAxis axis) =>
            GetSingleRegisterValueFloat(axis == EAxis.X
                ? EmrE2Registers.ControlModeStageOfPidMaximumIntegralX
                : EmrE2Registers.ControlModeStageOfPidMaximumIntegralY);

        public void WriteControlModeOfPidMaximumIntegral(EAxis axis, float maximumIntegral) =>
            SetRegisterValue(axis == EAxis.X
                    ? EmrE2Registers.ControlModeStageOfPidMaximumIntegralX
                    : EmrE2Registers.ControlModeStageOfPidMaximumIntegralY,
                maximumIntegral);

        /// <summary>
        /// Only a read is provided for the desired setpoint in this group.
        /// </summary>
        public float ReadControlModeOfPidDesiredSetPoint(EAxis axis) =>
            GetSingleRegisterValueFloat(axis == EAxis.X
                ? EmrE2Registers.ControlModeStageOfPidDesiredSetpointX
                : EmrE2Registers.ControlModeStageOfPidDesiredSetpointY);

        /// <summary>
        /// The proportional gain is described by a quadratic multiplier, a linear multiplier and a
        /// constant term, stored in the AP, BP and CP registers for each axis.
        /// </summary>
        public float ReadControlModeOfPidProportionalGainQuadraticTermMultiplier(EAxis axis) =>
            GetSingleRegisterValueFloat(axis == EAxis.X
                ? EmrE2Registers.ControlModeStageOfPidAPX
                : EmrE2Registers.ControlModeStageOfPidAPY);

        public void WriteControlModeOfPidProportionalGainQuadraticTermMultiplier(EAxis axis, float aP) =>
            SetRegisterValue(axis == EAxis.X
                ? EmrE2Registers.ControlModeStageOfPidAPX
                : EmrE2Registers.ControlModeStageOfPidAPY, aP);

        public float ReadControlModeOfPidProportionalGainLinearTermMultiplier(EAxis axis) =>
            GetSingleRegisterValueFloat(axis == EAxis.X
                ? EmrE2Registers.ControlModeStageOfPidBPX
                : EmrE2Registers.ControlModeStageOfPidBPY);

        public void WriteControlModeOfPidProportionalGainLinearTermMultiplier(EAxis axis, float bP) =>
            SetRegisterValue(axis == EAxis.X
                ? EmrE2Registers.ControlModeStageOfPidBPX
                : EmrE2Registers.ControlModeStageOfPidBPY, bP);

        public float ReadControlModeOfPidProportionalGainConstantTerm(EAxis axis) =>
            GetSingleRegisterValueFloat(axis == EAxis.X
                ? EmrE2Registers.ControlModeStageOfPidCPX
                : EmrE2Registers.ControlModeStageOfPidCPY);

        public void WriteControlModeOfPidProportionalGainConstantTerm(EAxis axis, float cP) =>
            SetRegisterValue(axis == EAxis.X
                ? EmrE2Registers.ControlModeStageOfPidCPX
                : EmrE2Registers.ControlModeStageOfPidCPY, cP);

        /// <summary>
        /// The integral gain uses AI, BI and CI registers in the same three-term pattern as the
        /// proportional gain.
        /// </summary>
        public float ReadControlModeOfPidIntegralGainQuadraticTermMultiplier(EAxis axis) =>
            GetSingleRegisterValueFloat(axis == EAxis.X
                ? EmrE2Registers.ControlModeStageOfPidAIX
                : EmrE2Registers.ControlModeStageOfPidAIY);

        public void WriteControlModeOfPidIntegralGainQuadraticTermMultiplier(EAxis axis, float aI) =>
            SetRegisterValue(axis == EAxis.X
                ? EmrE2Registers.ControlModeStageOfPidAIX
                : EmrE2Registers.ControlModeStageOfPidAIY, aI);

        public float ReadControlModeOfPidIntegralGainLinearTermMultiplier(EAxis axis) =>
            GetSingleRegisterValueFloat(axis == EAxis.X
                ? EmrE2Registers.ControlModeStageOfPidBIX
                : EmrE2Registers.ControlModeStageOfPidBIY);

        public void WriteControlModeOfPidIntegralGainLinearTermMultiplier(EAxis axis, float bI) =>
            SetRegisterValue(axis == EAxis.X
                ? EmrE2Registers.ControlModeStageOfPidBIX
                : EmrE2Registers.ControlModeStageOfPidBIY, bI);

        public float ReadControlModeOfPidIntegralGainConstantTerm(EAxis axis) =>
            GetSingleRegisterValueFloat(axis == EAxis.X
                ? EmrE2Registers.ControlModeStageOfPidCIX
                : EmrE2Registers.ControlModeStageOfPidCIY);

        public void WriteControlModeOfPidIntegralGainConstantTerm(EAxis axis, float cI) =>
            SetRegisterValue(axis == EAxis.X
                ? EmrE2Registers.ControlModeStageOfPidCIX
                : EmrE2Registers.ControlModeStageOfPidCIY, cI);

        /// <summary>
        /// The derivative gain uses AD, BD and CD registers in the same pattern.
        /// </summary>
        public float ReadControlModeOfPidDerivativeGainQuadraticTermMultiplier(EAxis axis) =>
            GetSingleRegisterValueFloat(axis == EAxis.X
                ? EmrE2Registers.ControlModeStageOfPidADX
                : EmrE2Registers.ControlModeStageOfPidADY);

        public void WriteControlModeOfPidDerivativeGainQuadraticTermMultiplier(EAxis axis, float aD) =>
            SetRegisterValue(axis == EAxis.X
                ? EmrE2Registers.ControlModeStageOfPidADX
                : EmrE2Registers.ControlModeStageOfPidADY, aD);

        public float ReadControlModeOfPidDerivativeGainLinearTermMultiplier(EAxis axis) =>
            GetSingleRegisterValueFloat(axis == EAxis.X
                ? EmrE2Registers.ControlModeStageOfPidBDX
                : EmrE2Registers.ControlModeStageOfPidBDY);

        public void WriteControlModeOfPidDerivativeGainLinearTermMultiplier(EAxis axis, float bD) =>
            SetRegisterValue(axis == EAxis.X
                ? EmrE2Registers.ControlModeStageOfPidBDX
                : EmrE2Registers.ControlModeStageOfPidBDY, bD);

        public float ReadControlModeOfPidDerivativeGainConstantTerm(EAxis axis) =>
            GetSingleRegisterValueFloat(axis == EAxis.X
                ? EmrE2Registers.ControlModeStageOfPidCDX
                : EmrE2Registers.ControlModeStageOfPidCDY);

        public void WriteControlModeOfPidDerivativeGainConstantTerm(EAxis axis, float cD) =>
            SetRegisterValue(axis == EAxis.X
                ? EmrE2Registers.ControlModeStageOfPidCDX
                : EmrE2Registers.ControlModeStageOfPidCDY, cD);

        /// <summary>
        /// The variable is cast from int without a defined-value check.
        /// </summary>
        public GainSchedulingVariable ReadControlModeOfPidGainSchedulingVariable(EAxis axis) =>
            (GainSchedulingVariable)GetSingleRegisterValueInt(axis == EAxis.X
                ? EmrE2Registers.ControlModeStageOfPidGainSchedulingVariableX
                : EmrE2Registers.ControlModeStageOfPidGainSchedulingVariableY);

        public void WriteControlModeOfPidGainSchedulingVariable(EAxis axis,
            GainSchedulingVariable variable) =>
            SetRegisterValue(axis == EAxis.X
                    ? EmrE2Registers.ControlModeStageOfPidGainSchedulingVariableX
                    : EmrE2Registers.ControlModeStageOfPidGainSchedulingVariableY,
                (int)variable);

        /// <summary>
        /// The derivative filter counts as enabled only when the register holds exactly 1.
        /// </summary>
        public bool ReadControlModeOfPidDerivativeTermFilterEnabled(EAxis axis) =>
            GetSingleRegisterValueInt(axis == EAxis.X
                ? EmrE2Registers.ControlModeStageOfPidDerivativeTermFilterEnableX
                : EmrE2Registers.ControlModeStageOfPidDerivativeTermFilterEnableY) == 1;

        /// <summary>
        /// true writes 1 and false writes 0, matching the read above.
        /// </summary>
        public void SwitchControlModeOfPidDerivativeTermFilter(EAxis axis, bool enabled) =>
            SetRegisterValue(axis == EAxis.X
                    ? EmrE2Registers.ControlModeStageOfPidDerivativeTermFilterEnableX
                    : EmrE2Registers.ControlModeStageOfPidDerivativeTermFilterEnableY,
                Convert.ToInt32(enabled));

        /// <summary>
        /// Cut-off frequency of the derivative filter, a float per axis.
        /// </summary>
        public float ReadControlModeOfPidCutOffFrequency(EAxis axis) =>
            GetSingleRegisterValueFloat(axis == EAxis.X
                ? EmrE2Registers.ControlModeStageOfPidCutOffFrequencyX
                : EmrE2Registers.ControlModeStageOfPidCutOffFrequencyY);

        public void WriteControlModeOfPidCutOffFrequency(EAxis axis, float frequency) =>
            SetRegisterValue(axis == EAxis.X
                    ? EmrE2Registers.ControlModeStageOfPidCutOffFrequencyX
                    : EmrE2Registers.ControlModeStageOfPidCutOffFrequencyY,
                frequency);

        /// <summary>
        /// The ControlModeStageAnglePid group repeats the OfPid settings with its own registers, so
        /// changing one group leaves the other unchanged.
        /// </summary>
        public bool ReadControlModeAnglePidGainScheduling(EAxis axis)
        {
            return GetSingleRegisterValueInt(axis == EAxis.X
                ? EmrE2Registers.ControlModeStageAnglePidGainSchedulingX
                : EmrE2Registers.ControlModeStageAnglePidGainSchedulingY) == 1;
        }

        /// <summary>
        /// true writes 1 and false writes 0, matching the == 1 test in the read above.
        /// </summary>
        public void SwitchControlModeAnglePidGainScheduling(EAxis axis, bool enabled)
        {
            SetRegisterValue(axis == EAxis.X
                    ? EmrE2Registers.ControlModeStageAnglePidGainSchedulingX
                    : EmrE2Registers.ControlModeStageAnglePidGainSchedulingY,
                Convert.ToInt32(enabled));
        }

        public float ReadControlModeAnglePidPGain(EAxis axis) =>
            axis == EAxis.X
                ? GetSingleRegisterValueFloat(EmrE2Registers.ControlModeStageAnglePidPGainX)
                : GetSingleRegisterValueFloat(EmrE2Registers.ControlModeStageAnglePidPGainY);

        public void WriteControlModeAnglePidPGain(EAxis axis, float pGain) =>
            SetRegisterValue(axis == EAxis.X
                ? EmrE2Registers.ControlModeStageAnglePidPGainX
                : EmrE2Registers.ControlModeStageAnglePidPGainY, pGain);

        public float ReadControlModeAnglePidIGain(EAxis axis) =>
            axis == EAxis.X
                ? GetSingleRegisterValueFloat(EmrE2Registers.ControlModeStageAnglePidIGainX)
                : GetSingleRegisterValueFloat(EmrE2Registers.ControlModeStageAnglePidIGainY);

        public void WriteControlModeAnglePidIGain(EAxis axis, float iGain) =>
            SetRegisterValue(axis == EAxis.X
                ? EmrE2Registers.ControlModeStageAnglePidIGainX
                : EmrE2Registers.ControlModeStageAnglePidIGainY, iGain);

        public float ReadControlModeAnglePidDGain(EAxis axis) =>
            axis == EAxis.X
                ? GetSingleRegisterValueFloat(EmrE2Registers.ControlModeStageAnglePidDGainX)
                : GetSingleRegisterValueFloat(EmrE2Registers.ControlModeStageAnglePidDGainY);

        public void WriteControlModeAnglePidDGain(EAxis axis, float dGain) =>
            SetRegisterValue(axis == EAxis.X
                ? EmrE2Registers.ControlModeStageAnglePidDGainX
                : EmrE2Registers.ControlModeStageAnglePidDGainY, dGain);

        public float ReadControlModeAnglePidMinimumOutput(EAxis axis) =>
            GetSingleRegisterValueFloat(axis == EAxis.X
                ? EmrE2Registers.ControlModeStageAnglePidMinimumOutputX
                : EmrE2Registers.ControlModeStageAnglePidMinimumOutputY);

        public void WriteControlModeAnglePidMinimumOutput(EAxis axis, float minimumOutput) =>
            SetRegisterValue(axis == EAxis.X
                    ? EmrE2Registers.ControlModeStageAnglePidMinimumOutputX
                    : EmrE2Registers.ControlModeStageAnglePidMinimumOutputY,
                minimumOutput);

        public float ReadControlModeAnglePidMaximumOutput(EAxis axis) =>
            GetSingleRegisterValueFloat(axis == EAxis.X
                ? EmrE2Registers.ControlModeStageAnglePidMaximumOutputX
                : EmrE2Registers.ControlModeStageAnglePidMaximumOutputY);

        public void WriteControlModeAnglePidMaximumOutput(EAxis axis, float maximumOutput) =>
            SetRegisterValue(axis == EAxis.X
                    ? EmrE2Registers.ControlModeStageAnglePidMaximumOutputX
                    : EmrE2Registers.ControlModeStageAnglePidMaximumOutputY,
                maximumOutput);

        public float ReadControlModeAnglePidMinimumIntegral(EAxis axis) =>
            GetSingleRegisterValueFloat(axis == EAxis.X
                ? EmrE2Registers.ControlModeStageAnglePidMinimumIntegralX
                : EmrE2Registers.ControlModeStageAnglePidMinimumIntegralY);

        public void WriteControlModeAnglePidMinimumIntegral(EAxis axis, float minimumIntegral) =>
            SetRegisterValue(axis == EAxis.X
                    ? EmrE2Registers.ControlModeStageAnglePidMinimumIntegralX
                    : EmrE2Registers.ControlModeStageAnglePidMinimumIntegralY,
                minimumIntegral);

        public float ReadControlModeAnglePidMaximumIntegral(EAxis axis) =>
            GetSingleRegisterValueFloat(axis == EAxis.X
                ? EmrE2Registers.ControlModeStageAnglePidMaximumIntegralX
                : EmrE2Registers.ControlModeStageAnglePidMaximumIntegralY);

        public void WriteControlModeAnglePidMaximumIntegral(EAxis axis, float maximumIntegral) =>
            SetRegisterValue(axis == EAxis.X
                    ? EmrE2Registers.ControlModeStageAnglePidMaximumIntegralX
                    : EmrE2Registers.ControlModeStageAnglePidMaximumIntegralY,
                maximumIntegral);

        /// <summary>
        /// As in the OfPid group, the angle loop's desired setpoint is only read here.
        /// </summary>
        public float ReadControlModeAnglePidDesiredSetPoint(EAxis axis) =>
            GetSingleRegisterValueFloat(axis == EAxis.X
                ? EmrE2Registers.ControlModeStageAnglePidDesiredSetPointX
                : EmrE2Registers.ControlModeStageAnglePidDesiredSetPointY);

        /// <summary>
        /// Quadratic, linear and constant terms for the angle loop use the Ap, Bp and Cp registers
        /// per axis.
        /// </summary>
        public float ReadControlModeAnglePidProportionalGainQuadraticTermMultiplier(EAxis axis) =>
            GetSingleRegisterValueFloat(axis == EAxis.X
                ? EmrE2Registers.ControlModeStageAnglePidApX
                : EmrE2Registers.ControlModeStageAnglePidApY);

        public void WriteControlModeAnglePidProportionalGainQuadraticTermMultiplier(EAxis axis, float aP) =>
            SetRegisterValue(axis == EAxis.X
                ? EmrE2Registers.ControlModeStageAnglePidApX
                : EmrE2Registers.ControlModeStageAnglePidApY, aP);

        public float ReadControlModeAnglePidProportionalGainLinearTermMultiplier(EAxis axis) =>
            GetSingleRegisterValueFloat(axis == EAxis.X
                ? EmrE2Registers.ControlModeStageAnglePidBpX
                : EmrE2Registers.ControlModeStageAnglePidBpY);

        public void WriteControlModeAnglePidProportionalGainLinearTermMultiplier(EAxis axis, float bP) =>
            SetRegisterValue(axis == EAxis.X
                ? EmrE2Registers.ControlModeStageAnglePidBpX
                : EmrE2Registers.ControlModeStageAnglePidBpY, bP);

        public float ReadControlModeAnglePidProportionalGainConstantTerm(EAxis axis) =>
            GetSingleRegisterValueFloat(axis == EAxis.X
                ? EmrE2Registers.ControlModeStageAnglePidCpX
                : EmrE2Registers.ControlModeStageAnglePidCpY);

        public void WriteControlModeAnglePidProportionalGainConstantTerm(EAxis axis, float cP) =>
            SetRegisterValue(axis == EAxis.X
                ? EmrE2Registers.ControlModeStageAnglePidCpX
                : EmrE2Registers.ControlModeStageAnglePidCpY, cP);

        /// <summary>
        /// Integral gain terms for the angle loop use Ai, Bi and Ci.
        /// </summary>
        public float ReadControlModeAnglePidIntegralGainQuadraticTermMultiplier(EAxis axis) =>
            GetSingleRegisterValueFloat(axis == EAxis.X
                ? EmrE2Registers.ControlModeStageAnglePidAiX
                : EmrE2Registers.ControlModeStageAnglePidAiY);

        public void WriteControlModeAnglePidIntegralGainQuadraticTermMultiplier(EAxis axis, float aI) =>
            SetRegisterValue(axis == EAxis.X
                ? EmrE2Registers.ControlModeStageAnglePidAiX
                : EmrE2Registers.ControlModeStageAnglePidAiY, aI);

        public float ReadControlModeAnglePidIntegralGainLinearTermMultiplier(EAxis axis) =>
            GetSingleRegisterValueFloat(axis == EAxis.X
                ? EmrE2Registers.ControlModeStageAnglePidBiX
                : EmrE2Registers.ControlModeStageAnglePidBiY);

        public void WriteControlModeAnglePidIntegralGainLinearTermMultiplier(EAxis axis, float bI) =>
            SetRegisterValue(axis == EAxis.X
                ? EmrE2Registers.ControlModeStageAnglePidBiX
                : EmrE2Registers.ControlModeStageAnglePidBiY, bI);

        public float ReadControlModeAnglePidIntegralGainConstantTerm(EAxis axis) =>
            GetSingleRegisterValueFloat(axis == EAxis.X
                ? EmrE2Registers.ControlModeStageAnglePidCiX
                : EmrE2Registers.ControlModeStageAnglePidCiY);

        public void WriteControlModeAnglePidIntegralGainConstantTerm(EAxis axis, float cI) =>
            SetRegisterValue(axis == EAxis.X
                ? EmrE2Registers.ControlModeStageAnglePidCiX
                : EmrE2Registers.ControlModeStageAnglePidCiY, cI);

        /// <summary>
        /// Derivative gain terms for the angle loop use Ad, Bd and Cd.
        /// </summary>
        public float ReadControlModeAnglePidDerivativeGainQuadraticTermMultiplier(EAxis axis) =>
            GetSingleRegisterValueFloat(axis == EAxis.X
                ? EmrE2Registers.ControlModeStageAnglePidAdX
                : EmrE2Registers.ControlModeStageAnglePidAdY);

        public void WriteControlModeAnglePidDerivativeGainQuadraticTermMultiplier(EAxis axis, float aD) =>
            SetRegisterValue(axis == EAxis.X
                ? EmrE2Registers.ControlModeStageAnglePidAdX
                : EmrE2Registers.ControlModeStageAnglePidAdY, aD);

        public float ReadControlModeAnglePidDerivativeGainLinearTermMultiplier(EAxis axis) =>
            GetSingleRegisterValueFloat(axis == EAxis.X
                ? EmrE2Registers.ControlModeStageAnglePidBdX
                : EmrE2Registers.ControlModeStageAnglePidBdY);

        public void WriteControlModeAnglePidDerivativeGainLinearTermMultiplier(EAxis axis, float bD) =>
            SetRegisterValue(axis == EAxis.X
                ? EmrE2Registers.ControlModeStageAnglePidBdX
                : EmrE2Registers.ControlModeStageAnglePidBdY, bD);

        public float ReadControlModeAnglePidDerivativeGainConstantTerm(EAxis axis) =>
            GetSingleRegisterValueFloat(axis == EAxis.X
                ? EmrE2Registers.ControlModeStageAnglePidCdX
                : EmrE2Registers.ControlModeStageAnglePidCdY);

        public void WriteControlModeAnglePidDerivativeGainConstantTerm(EAxis axis, float cD) =>
            SetRegisterValue(axis == EAxis.X
                ? EmrE2Registers.ControlModeStageAnglePidCdX
                : EmrE2Registers.ControlModeStageAnglePidCdY, cD);

        /// <summary>
        /// The angle loop's scheduling variable is cast without a defined-value check, as in the
        /// OfPid group.
        /// </summary>
        public GainSchedulingVariable ReadControlModeAnglePidGainSchedulingVariable(EAxis axis) =>
            axis == EAxis.X
                ? (GainSchedulingVariable)GetSingleRegisterValueInt(EmrE2Registers
                    .ControlModeStageAnglePidGainSchedulingVariableX)
                : (GainSchedulingVariable)GetSingleRegisterValueInt(EmrE2Registers
                    .ControlModeStageAnglePidGainSchedulingVariableY);

        public void WriteControlModeAnglePidGainSchedulingVariable(EAxis axis,
            GainSchedulingVariable variable) =>
            SetRegisterValue(axis == EAxis.X
                    ? EmrE2Registers.ControlModeStageAnglePidGainSchedulingVariableX
                    : EmrE2Registers.ControlModeStageAnglePidGainSchedulingVariableY,
                (int)variable);

        /// <summary>
        /// Only a value of exactly 1 counts as the filter being enabled.
        /// </summary>
        public bool ReadControlModeAnglePidDerivativeTermFilterEnabled(EAxis axis) =>
            GetSingleRegisterValueInt(axis == EAxis.X
                ? EmrE2Registers.ControlModeStageAnglePidDerivativeTermFilterEnableX
                : EmrE2Registers.ControlModeStageAnglePidDerivativeTermFilterEnableY) == 1;

        public void SwitchControlModeAnglePidDerivativeTermFilter(EAxis axis, bool enabled) =>
            SetRegisterValue(axis == EAxis.X
                    ? EmrE2Registers.ControlModeStageAnglePidDerivativeTermFilterEnableX
                    : EmrE2Registers.ControlModeStageAnglePidDerivativeTermFilterEnableY,
                Convert.ToInt32(enabled));

        public float ReadControlModeAnglePidCutOffFrequency(EAxis axis) =>
            GetSingleRegisterValueFloat(axis == EAxis.X
                ? EmrE2Registers.ControlModeStageAnglePidCutOffFrequencyX
                : EmrE2Registers.ControlModeStageAnglePidCutOffFrequencyY);

        public void WriteControlModeAnglePidCutOffFrequency(EAxis axis, float frequency) =>
            SetRegisterValue(axis == EAxis.X
                    ? EmrE2Registers.ControlModeStageAnglePidCutOffFrequencyX
                    : EmrE2Registers.ControlModeStageAnglePidCutOffFrequencyY,
                frequency);


        /// <summary>
        /// The lock register is opened by writing this specific float value and closed again by
        /// writing 0. Any other value is not used to unlock here.
        /// </summary>
        public void UnlockMirrorEepromWriting() =>
            SetRegisterValue(EmrE2Registers.MirrorEepromLock, MrEModuleSdkConstants.MirrorEepromUnlockValue);

        /// <summary>
        /// Writing 0 closes the mirror EEPROM lock.
        /// </summary>
        public void LockMirrorEepromWriting() =>
            SetRegisterValue(EmrE2Registers.MirrorEepromLock, 0);

        /// <summary>
        /// Writing 0 locks the board EEPROM. SetBoardEepromValue calls this in its finally block.
        /// </summary>
        public void LockBoardEepromWriting() =>
            SetRegisterValue(EmrE2Registers.BoardEepromLock, 0);

        /// <summary>
        /// The board EEPROM uses its own unlock value, different from the mirror EEPROM's.
        /// </summary>
        public void UnlockBoardEepromWriting() =>
            SetRegisterValue(EmrE2Registers.BoardEepromLock, MrEModuleSdkConstants.BoardEepromUnlockValue);

        /// <summary>
        /// The startup snapshot number is a plain int register; the value written is not checked
        /// against ReadNumberOfAvailableSnapshots.
        /// </summary>
        public int ReadStartupSnapshotNumber() =>
            GetSingleRegisterValueInt(EmrE2Registers.DefaultSnapshot);

        public void WriteStartupSnapshotNumber(int snapshotNumber) =>
            SetRegisterValue(EmrE2Registers.DefaultSnapshot, snapshotNumber);

        /// <summary>
        /// The system id and register id of the last snapshot error are separate registers from the
        /// error value.
        /// </summary>
        public int ReadSnapshotManagerErrorSystemId() =>
            GetSingleRegisterValueInt(EmrE2Registers.SnapshotErrorSystem);

        public int ReadSnapshotManagerErrorRegisterId() =>
            GetSingleRegisterValueInt(EmrE2Registers.SnapshotErrorRegister);

        /// <summary>
        /// Reading the register triggers the reparse, and the float read is thrown away.
        /// </summary>
        public void ReparseMirrorEeprom()
        {
            // The read is done as a float, but the value is not used.
            GetSingleRegisterValueFloat(EmrE2Registers.ReparseEeprom);
        }

        /// <summary>
        /// Average limit period, average limit sum and cooldown period are float registers per
        /// axis, each read and written as given.
        /// </summary>
        public float ReadLinearOutputStageAverageLimitPeriod(EAxis axis) =>
            axis == EAxis.X
                ? GetSingleRegisterValueFloat(EmrE2Registers.OutputStageLinearOutputAverageLimitPeriodX)
                : GetSingleRegisterValueFloat(EmrE2Registers.OutputStageLinearOutputAverageLimitPeriodY);

        public void WriteLinearOutputStageAverageLimitPeriod(EAxis axis, float value) =>
            SetRegisterValue(axis == EAxis.X
                    ? EmrE2Registers.OutputStageLinearOutputAverageLimitPeriodX
                    : EmrE2Registers.OutputStageLinearOutputAverageLimitPeriodY,
                value);

        public float ReadLinearOutputStageAverageLimitSum(EAxis axis) =>
            axis == EAxis.X
                ? GetSingleRegisterValueFloat(EmrE2Registers.OutputStageLinearOutputAverageLimitSumX)
                : GetSingleRegisterValueFloat(EmrE2Registers.OutputStageLinearOutputAverageLimitSumY);

        public void WriteLinearOutputStageAverageLimitSum(EAxis axis, float value) =>
            SetRegisterValue(axis == EAxis.X
                    ? EmrE2Registers.OutputStageLinearOutputAverageLimitSumX
                    : EmrE2Registers.OutputStageLinearOutputAverageLimitSumY,
                value);

        public float ReadLinearOutputStageCooldownPeriod(EAxis axis) =>
            axis == EAxis.X
                ? GetSingleRegisterValueFloat(EmrE2Registers.OutputStageLinearOutputCooldownPeriodX)
                : GetSingleRegisterValueFloat(EmrE2Registers.OutputStageLinearOutputCooldownPeriodY);

        public void WriteLinearOutputStageCooldownPeriod(EAxis axis, float value) =>
            SetRegisterValue(axis == EAxis.X
                    ? EmrE2Registers.OutputStageLinearOutputCooldownPeriodX
                    : EmrE2Registers.OutputStageLinearOutputCooldownPeriodY,
                value);

        /// <summary>
        /// Reads temperature, current, optical feedback and angle for both axes in one request. The
        /// order of the registers fixes the indexes used below.
        /// </summary>
        public ActualStatusDto ReadActualStatus()
        {
            // One request for seven registers, so the values come from a single exchange with the
            // device.
            var values = GetMultipleRegistersValue(
                EmrE2Registers.DeviceTemperature,
                EmrE2Registers.OutputStageLinearOutputOutputCurrentX,
                EmrE2Registers.OutputStageLinearOutputOutputCurrentY,
                EmrE2Registers.OutputOpticalFeedbackX,
                EmrE2Registers.OutputOpticalFeedbackY,
                EmrE2Registers.OutputAngleX,
                EmrE2Registers.OutputAngleY);

            // With fewer than seven values, every field is 0, so an all-zero status can also mean
            // a failed read.
            if (values == null || values.Count < 7)
            {
                // Returned instead of null, so callers always get an object.
                return new ActualStatusDto(
                    0, 0, 0, 0, 0,
                    0, 0, 0, 0
                );
            }

            // The last two fields are always 0 because no register is read for them.
            return new ActualStatusDto(
                Convert.ToInt32(values[0].Value), Convert.ToSingle(values[1].Value), Convert.ToSingle(values[2].Value),
                Convert.ToSingle(values[3].Value),
                Convert.ToSingle(values[4].Value), Convert.ToSingle(values[5].Value),
                Convert.ToSingle(values[6].Value),
                0f,
                0f
            );
        }

        /// <summary>
        /// Both the X and Y system ids are accepted for either axis. Any id not listed, including
        /// an error value, is reported as OpenLoop.
        /// </summary>
        public EMrEControlModeSystems ReadActiveControlModeStageSystem(EAxis axis)
        {
            // The cast is unchecked, so an undefined id reaches the switch and falls to the
            // default.
            var selected = (EmrESystemsRegisters)GetSingleRegisterValueInt(axis == EAxis.X
                ? EmrE2Registers.ControlModeStageSystemX
                : EmrE2Registers.ControlModeStageSystemY);

            // The cases list X and Y ids together, so the axis only chooses which register is
            // read, not which ids are recognised.
            switch (selected)
            {
                case EmrESystemsRegisters.SystemIdS3OpenLoopX:
                    return EMrEControlModeSystems.OpenLoop;
                case EmrESystemsRegisters.SystemIdS3OfCloseLoopX:
                    return EMrEControlModeSystems.ClosedLoopOf;
                case EmrESystemsRegisters.SystemIdS3OpenLoopY:
                    return EMrEControlModeSystems.OpenLoop;
                case EmrESystemsRegisters.SystemIdS3OfCloseLoopY:
                    return EMrEControlModeSystems.ClosedLoopOf;
                case EmrESystemsRegisters.SystemIdS3AngleCloseLoopX:
                    return EMrEControlModeSystems.ClosedLoopAngle;
                case EmrESystemsRegisters.SystemIdS3AngleCloseLoopY:
                    return EMrEControlModeSystems.ClosedLoopAngle;
                default:
                    // Any unlisted id, including one meant for another stage, reads as OpenLoop.
                    return EMrEControlModeSystems.OpenLoop;
            }
        }

        /// <summary>
        /// Each mode is mapped to the system id for the given axis. A mode or axis not listed
        /// writes nothing and gives no error.
        /// </summary>
        public void ChangeActiveControlModeStageSystem(EMrEControlModeSystems mrE2ControlModeSystem,
            EAxis axis)
        {
            // Outer switch on axis; an axis other than X or Y skips both inner switches.
            switch (axis)
            {
                case EAxis.X:
                    // Each inner case writes the X-specific id for the chosen mode to the X
                    // control mode register.
                    switch (mrE2ControlModeSystem)
                    {
                        case EMrEControlModeSystems.ClosedLoopOf:
                            SetRegisterValue(EmrE2Registers.ControlModeStageSystemX,
                                (int)EmrESystemsRegisters.SystemIdS3OfCloseLoopX);
                            break;
                        case EMrEControlModeSystems.OpenLoop:
                            SetRegisterValue(EmrE2Registers.ControlModeStageSystemX,
                                (int)EmrESystemsRegisters.SystemIdS3OpenLoopX);
                            break;
                        case EMrEControlModeSystems.ClosedLoopAngle:
                            SetRegisterValue(EmrE2Registers.ControlModeStageSystemX,
                                (int)EmrESystemsRegisters.SystemIdS3AngleCloseLoopX);
                            break;
                    }

                    // The outer break keeps the X case from reaching the Y case.
                    break;
                case EAxis.Y:
                    // Same three modes as for X, written with the Y-specific ids to the Y
                    // register.
                    switch (mrE2ControlModeSystem)
                    {
                        case EMrEControlModeSystems.ClosedLoopOf:
                            SetRegisterValue(EmrE2Registers.ControlModeStageSystemY,
                                (int)EmrESystemsRegisters.SystemIdS3OfCloseLoopY);
                            break;
                        case EMrEControlModeSystems.OpenLoop:
                            SetRegisterValue(EmrE2Registers.ControlModeStageSystemY,
                                (int)EmrESystemsRegisters.SystemIdS3OpenLoopY);
                            break;
                        case EMrEControlModeSystems.ClosedLoopAngle:
                            SetRegisterValue(EmrE2Registers.ControlModeStageSystemY,
                                (int)EmrESystemsRegisters.SystemIdS3AngleCloseLoopY);
                            break;
                    }

                    break;
            }
        }

        /// <summary>
        /// Each point takes four bytes, so message index 20 is byte offset 80.
        /// </summary>
        private int GetMessageOffset(int messageIndex)
        {
            // The byte offset is relative to the channel base, not an absolute address.
            return messageIndex * 4;
        }

        /// <summary>
        /// Packs one message of up to ten points into a single byte buffer, four bytes per point,
        /// and sends it with one vector write. The target byte offset is the channel base plus
        /// requiredStartIndex plus messageIndex * 4. For example, with 25 points in total, a
        /// nonzero channel and messageIndex 20, the offset is 25 * 4 + 0 + 20 * 4 = 180.
        /// </summary>
        private void SetPointsInSingleMessage(int channel, IList<float> values, int requiredStartIndex,
            int currentNumberOfPoints, int messageIndex, int numberOfPoints)
        {
            // The buffer holds exactly currentNumberOfPoints floats, so the caller must not pass
            // more points than remain in values past messageIndex.
            var valuesAsBytes = new byte[currentNumberOfPoints * 4];
            // One pass per point, packing four bytes each into the buffer.
            for (var i = 0; i < currentNumberOfPoints; i++)
            {
                // Point i of this message is values[messageIndex + i], so messageIndex 10 and i 3
                // take values[13].
                var singlePoint = BitConverter.GetBytes(values[messageIndex + i]);
                // Each float's bytes are reversed after BitConverter, so the device gets the
                // opposite byte order to the host's. ConvertBytesToVectorPoints reverses them back
                // on read, and the two must stay matched.
                OptoProductModuleApiConstants.ReverseArray(singlePoint);
                // The reversed bytes go to offset i*4 in the buffer, keeping the points in order.
                Array.Copy(singlePoint, 0, valuesAsBytes, i * 4, 4);
            }

            // The base from GetStartIndex depends on the total point count, not on an absolute
            // device address.
            SetVpmBytes(
                GetStartIndex(numberOfPoints, channel) + requiredStartIndex +
                GetMessageOffset(messageIndex), valuesAsBytes);
        }

        /// <summary>
        /// The raw reply carries the payload length in byte 3 and the payload from byte 4 on. A
        /// length of 4 copies bytes 4 to 7. A reply shorter than 4 + length bytes makes Array.Copy
        /// throw.
        /// </summary>
        public byte[] GetValue(int registerId)
        {
            // The raw reply bytes for the register, header bytes included.
            var bytes = GetRegisterValue(registerId);
            // The length is a single byte, so it ranges from 0 to 255.
            var length = (int)bytes[3];
            // A length of 0 gives an empty array.
            var returnedArray = new byte[length];
            // Copies only the payload, leaving the four header bytes out.
            Array.Copy(bytes, 4, returnedArray, 0, length);
            return returnedArray;
        }

        /// <summary>
        /// Writes any value type to a register id given as an int, and returns the base method's
        /// bool result unchanged.
        /// </summary>
        public bool SetValue(int registerId, ValueType value) => SetRegisterValue(registerId, value);

        /// <summary>
        /// The write sits between unlock and lock, so the board EEPROM is left locked again once
        /// the value is stored, or once the write fails.
        /// </summary>
        public void SetBoardEepromValue(int registerId, ValueType value)
        {
            // Unlocking comes first; if it throws, the try block is never entered and no lock
            // write runs.
            UnlockBoardEepromWriting();
            try
            {
                // The value goes to the register id as given, typed as ValueType.
                SetRegisterValue(registerId, value);
            }
            finally
            {
                // In finally, so the lock is written again even when the write throws.
                LockBoardEepromWriting();
            }
        }

        // explicit interface implementation - removes the ambiguity

        bool IMrETransporter.ChangeModeToPro() =>
            base.ChangeModeToPro();

        /// <summary>
        /// Callers holding an IMrETransporter reference reach these members; each forwards
        /// unchanged to the base class member with the same name and arguments.
        /// </summary>
        bool IMrETransporter.ChangeModeToSimple() =>
            base.ChangeModeToSimple();

        bool IMrETransporter.GoToDfuMode() =>
            base.GoToDfuMode();

        int IMrETransporter.GetBoardFirmwareId() =>
            base.GetBoardFirmwareId();

        int IMrETransporter.GetBoardFirmwareBranch() =>
            base.GetBoardFirmwareBranch();

        char IMrETransporter.GetBoardFirmwareType() =>
            base.GetBoardFirmwareType();

        int IMrETransporter.GetBoardFirmwareMajorVersion() =>
            base.GetBoardFirmwareMajorVersion();

        int IMrETransporter.GetBoardFirmwareMinorVersion() =>
            base.GetBoardFirmwareMinorVersion();

        int IMrETransporter.GetBoardFirmwareRevisionVersion() =>
            base.GetBoardFirmwareRevisionVersion();

        int IMrETransporter.GetBoardFirmwareBuildVersion() =>
            base.GetBoardFirmwareBuildVersion();

        /// <summary>
        /// Returns the error states that the base gathers, with the list from
        /// SpecificDeviceErrorList available to it.
        /// </summary>
        IDeviceErrorState[] IMrETransporter.GetDeviceErrorStates() =>
            base.GetDeviceErrorStates();

        void IMrETransporter.ResetErrorFlags() =>
            base.ResetErrorFlags();

        string IMrETransporter.GetFirmwareSerialNumber() =>
            base.GetFirmwareSerialNumber();

        string IMrETransporter.GetGitHeadSha1() =>
            base.GetGitHeadSha1();

        /// <summary>
        /// The EEPROM byte access methods pass index, length and data straight through to the base.
        /// </summary>
        void IMrETransporter.SetBoardEepromBytes(int index, byte[] inputBytes) =>
            base.SetBoardEepromBytes(index, inputBytes);

        byte[] IMrETransporter.GetBoardEepromBytes(int index, int length) =>
            base.GetBoardEepromBytes(index, length);

        void IMrETransporter.SetDeviceEepromBytes(int index, byte[] inputBytes) =>
            base.SetDeviceEepromBytes(index, inputBytes);

        byte[] IMrETransporter.GetDeviceEepromBytes(int index, int length, bool isLonger) =>
            base.GetDeviceEepromBytes(index, length, isLonger);

        int IMrETransporter.GetEepromVersion() =>
            base.GetEepromVersion();

        /// <summary>
        /// Snapshot load and save forward the snapshot number and return the base's bool result.
        /// </summary>
        bool IMrETransporter.LoadSnapshot(int snapshotNumber) =>
            base.LoadSnapshot(snapshotNumber);

        bool IMrETransporter.SaveSnapshot(int snapshotNumber) =>
            base.SaveSnapshot(snapshotNumber);
    }
}
