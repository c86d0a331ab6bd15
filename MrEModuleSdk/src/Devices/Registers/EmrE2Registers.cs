/*
 * Maps every MR-E-2 register name to its device address as the enum value, with a Description
 * attribute that names how the value is transferred. Code holding only an EmrE2Registers member
 * can therefore get both its address and, by reflection, its type tag. Members are listed
 * alphabetically, so neighbours in the source are rarely neighbours in the address space. The
 * addresses fall into blocks by high byte, and most per-axis blocks put Y at the X address plus
 * 0x100. Every member sets its value explicitly, so reordering changes nothing, but a new member
 * needs an address no other member uses, or two names would share one value.
 */
namespace MrEModuleSdk.Devices.Registers;

/// <summary>
/// MR-E-2 register map. Each member's numeric value is the device register address, shared with the
/// MR-E-3 map where both boards have the register, and its Description attribute holds the type tag
/// ("float" or "int") by which the register is transferred. Registers only the MR-E-2 has (FPGA, LED,
/// dumps, temperature calibration) sit in the 0x2A00 block.
/// </summary>
public enum EmrE2Registers
{
    /// <summary>
    /// The 0x2A00 block holds the dump sizes (0x2A00, 0x2A02), the dump triggers (0x2A03 to
    /// 0x2A05), the FPGA versions and status, the mirror LED current setting, the paired LED and
    /// clock switches and the temperature calibration values (0x2A0F to 0x2A12). All of them are
    /// int-tagged except MirrorLedCurrentDacSetting.
    /// </summary>
    [System.ComponentModel.Description("int")]
    BoardEepromDumpSize = 0x2A00,
    /// <summary>
    /// BoardEepromLock at 0x2000 and MirrorEepromLock at 0x2100 are both tagged float, so values
    /// for them are transferred in the float encoding, not as integers.
    /// </summary>
    [System.ComponentModel.Description("float")]
    BoardEepromLock = 0x2000,
    [System.ComponentModel.Description("float")]
    ControlModeStageAnglePidAdX = 0xC00F,
    [System.ComponentModel.Description("float")]
    ControlModeStageAnglePidAdY = 0xC10F,
    [System.ComponentModel.Description("float")]
    ControlModeStageAnglePidAiX = 0xC00C,
    [System.ComponentModel.Description("float")]
    ControlModeStageAnglePidAiY = 0xC10C,
    [System.ComponentModel.Description("float")]
    ControlModeStageAnglePidApX = 0xC009,
    [System.ComponentModel.Description("float")]
    ControlModeStageAnglePidApY = 0xC109,
    /// <summary>
    /// The nine Ap to Cd entries run p first, then i, then d: Ap 0x09, Bp 0x0A, Cp 0x0B, Ai 0x0C
    /// and on up to Cd 0x11. This is why their alphabetical order here jumps around the addresses.
    /// </summary>
    [System.ComponentModel.Description("float")]
    ControlModeStageAnglePidBdX = 0xC010,
    [System.ComponentModel.Description("float")]
    ControlModeStageAnglePidBdY = 0xC110,
    [System.ComponentModel.Description("float")]
    ControlModeStageAnglePidBiX = 0xC00D,
    [System.ComponentModel.Description("float")]
    ControlModeStageAnglePidBiY = 0xC10D,
    [System.ComponentModel.Description("float")]
    ControlModeStageAnglePidBpX = 0xC00A,
    [System.ComponentModel.Description("float")]
    ControlModeStageAnglePidBpY = 0xC10A,
    [System.ComponentModel.Description("float")]
    ControlModeStageAnglePidCdX = 0xC011,
    [System.ComponentModel.Description("float")]
    ControlModeStageAnglePidCdY = 0xC111,
    [System.ComponentModel.Description("float")]
    ControlModeStageAnglePidCiX = 0xC00E,
    [System.ComponentModel.Description("float")]
    ControlModeStageAnglePidCiY = 0xC10E,
    [System.ComponentModel.Description("float")]
    ControlModeStageAnglePidCpX = 0xC00B,
    [System.ComponentModel.Description("float")]
    ControlModeStageAnglePidCpY = 0xC10B,
    [System.ComponentModel.Description("float")]
    ControlModeStageAnglePidCutOffFrequencyX = 0xC014,
    [System.ComponentModel.Description("float")]
    ControlModeStageAnglePidCutOffFrequencyY = 0xC114,
    [System.ComponentModel.Description("float")]
    ControlModeStageAnglePidDGainX = 0xC003,
    [System.ComponentModel.Description("float")]
    ControlModeStageAnglePidDGainY = 0xC103,
    /// <summary>
    /// The derivative filter enable, gain scheduling and gain scheduling variable registers are the
    /// only int-tagged members of the angle PID stage; every gain, limit, set point and coefficient
    /// is float.
    /// </summary>
    [System.ComponentModel.Description("int")]
    ControlModeStageAnglePidDerivativeTermFilterEnableX = 0xC013,
    [System.ComponentModel.Description("int")]
    ControlModeStageAnglePidDerivativeTermFilterEnableY = 0xC113,
    [System.ComponentModel.Description("float")]
    ControlModeStageAnglePidDesiredSetPointX = 0xC008,
    [System.ComponentModel.Description("float")]
    ControlModeStageAnglePidDesiredSetPointY = 0xC108,
    [System.ComponentModel.Description("int")]
    ControlModeStageAnglePidGainSchedulingVariableX = 0xC012,
    [System.ComponentModel.Description("int")]
    ControlModeStageAnglePidGainSchedulingVariableY = 0xC112,
    [System.ComponentModel.Description("int")]
    ControlModeStageAnglePidGainSchedulingX = 0xC000,
    [System.ComponentModel.Description("int")]
    ControlModeStageAnglePidGainSchedulingY = 0xC100,
    [System.ComponentModel.Description("float")]
    ControlModeStageAnglePidIGainX = 0xC002,
    [System.ComponentModel.Description("float")]
    ControlModeStageAnglePidIGainY = 0xC102,
    [System.ComponentModel.Description("float")]
    ControlModeStageAnglePidMaximumIntegralX = 0xC007,
    [System.ComponentModel.Description("float")]
    ControlModeStageAnglePidMaximumIntegralY = 0xC107,
    [System.ComponentModel.Description("float")]
    ControlModeStageAnglePidMaximumOutputX = 0xC005,
    [System.ComponentModel.Description("float")]
    ControlModeStageAnglePidMaximumOutputY = 0xC105,
    [System.ComponentModel.Description("float")]
    ControlModeStageAnglePidMinimumIntegralX = 0xC006,
    [System.ComponentModel.Description("float")]
    ControlModeStageAnglePidMinimumIntegralY = 0xC106,
    [System.ComponentModel.Description("float")]
    ControlModeStageAnglePidMinimumOutputX = 0xC004,
    [System.ComponentModel.Description("float")]
    ControlModeStageAnglePidMinimumOutputY = 0xC104,
    [System.ComponentModel.Description("float")]
    ControlModeStageAnglePidPGainX = 0xC001,
    [System.ComponentModel.Description("float")]
    ControlModeStageAnglePidPGainY = 0xC101,
    /// <summary>
    /// The OF PID stage repeats the angle stage layout at 0xB800 for X and 0xB900 for Y with the
    /// same offsets, so ControlModeStageOfPidPGainX = 0xB801 lines up with
    /// ControlModeStageAnglePidPGainX = 0xC001. Its names are spelled differently (ADX,
    /// DesiredSetpoint), so the two stages correspond by address, not by exact name.
    /// </summary>
    [System.ComponentModel.Description("float")]
    ControlModeStageOfPidADX = 0xB80F,
    [System.ComponentModel.Description("float")]
    ControlModeStageOfPidADY = 0xB90F,
    [System.ComponentModel.Description("float")]
    ControlModeStageOfPidAIX = 0xB80C,
    [System.ComponentModel.Description("float")]
    ControlModeStageOfPidAIY = 0xB90C,
    [System.ComponentModel.Description("float")]
    ControlModeStageOfPidAPX = 0xB809,
    [System.ComponentModel.Description("float")]
    ControlModeStageOfPidAPY = 0xB909,
    [System.ComponentModel.Description("float")]
    ControlModeStageOfPidBDX = 0xB810,
    [System.ComponentModel.Description("float")]
    ControlModeStageOfPidBDY = 0xB910,
    [System.ComponentModel.Description("float")]
    ControlModeStageOfPidBIX = 0xB80D,
    [System.ComponentModel.Description("float")]
    ControlModeStageOfPidBIY = 0xB90D,
    [System.ComponentModel.Description("float")]
    ControlModeStageOfPidBPX = 0xB80A,
    [System.ComponentModel.Description("float")]
    ControlModeStageOfPidBPY = 0xB90A,
    [System.ComponentModel.Description("float")]
    ControlModeStageOfPidCDX = 0xB811,
    [System.ComponentModel.Description("float")]
    ControlModeStageOfPidCDY = 0xB911,
    [System.ComponentModel.Description("float")]
    ControlModeStageOfPidCIX = 0xB80E,
    [System.ComponentModel.Description("float")]
    ControlModeStageOfPidCIY = 0xB90E,
    [System.ComponentModel.Description("float")]
    ControlModeStageOfPidCPX = 0xB80B,
    [System.ComponentModel.Description("float")]
    ControlModeStageOfPidCPY = 0xB90B,
    [System.ComponentModel.Description("float")]
    ControlModeStageOfPidCutOffFrequencyX = 0xB814,
    [System.ComponentModel.Description("float")]
    ControlModeStageOfPidCutOffFrequencyY = 0xB914,
    [System.ComponentModel.Description("float")]
    ControlModeStageOfPidDGainX = 0xB803,
    [System.ComponentModel.Description("float")]
    ControlModeStageOfPidDGainY = 0xB903,
    /// <summary>
    /// As in the angle stage, offsets 0x00, 0x12 and 0x13 of this stage are the int-tagged ones.
    /// </summary>
    [System.ComponentModel.Description("int")]
    ControlModeStageOfPidDerivativeTermFilterEnableX = 0xB813,
    [System.ComponentModel.Description("int")]
    ControlModeStageOfPidDerivativeTermFilterEnableY = 0xB913,
    [System.ComponentModel.Description("float")]
    ControlModeStageOfPidDesiredSetpointX = 0xB808,
    [System.ComponentModel.Description("float")]
    ControlModeStageOfPidDesiredSetpointY = 0xB908,
    [System.ComponentModel.Description("int")]
    ControlModeStageOfPidGainSchedulingVariableX = 0xB812,
    [System.ComponentModel.Description("int")]
    ControlModeStageOfPidGainSchedulingVariableY = 0xB912,
    [System.ComponentModel.Description("int")]
    ControlModeStageOfPidGainSchedulingX = 0xB800,
    [System.ComponentModel.Description("int")]
    ControlModeStageOfPidGainSchedulingY = 0xB900,
    [System.ComponentModel.Description("float")]
    ControlModeStageOfPidIGainX = 0xB802,
    [System.ComponentModel.Description("float")]
    ControlModeStageOfPidIGainY = 0xB902,
    [System.ComponentModel.Description("float")]
    ControlModeStageOfPidMaximumIntegralX = 0xB807,
    [System.ComponentModel.Description("float")]
    ControlModeStageOfPidMaximumIntegralY = 0xB907,
    [System.ComponentModel.Description("float")]
    ControlModeStageOfPidMaximumOutputX = 0xB805,
    [System.ComponentModel.Description("float")]
    ControlModeStageOfPidMaximumOutputY = 0xB905,
    [System.ComponentModel.Description("float")]
    ControlModeStageOfPidMinimumIntegralX = 0xB806,
    [System.ComponentModel.Description("float")]
    ControlModeStageOfPidMinimumIntegralY = 0xB906,
    [System.ComponentModel.Description("float")]
    ControlModeStageOfPidMinimumOutputX = 0xB804,
    [System.ComponentModel.Description("float")]
    ControlModeStageOfPidMinimumOutputY = 0xB904,
    [System.ComponentModel.Description("float")]
    ControlModeStageOfPidPGainX = 0xB801,
    [System.ComponentModel.Description("float")]
    ControlModeStageOfPidPGainY = 0xB901,
    /// <summary>
    /// The two system registers do not follow the 0x100 axis spacing: X and Y sit five apart, at
    /// 0x4002 and 0x4007 for ControlModeStageSystem and at 0x4000 and 0x4005 for InputStageSystem.
    /// </summary>
    [System.ComponentModel.Description("int")]
    ControlModeStageSystemX = 0x4002,
    [System.ComponentModel.Description("int")]
    ControlModeStageSystemY = 0x4007,
    /// <summary>
    /// CPU and proxy FPGA versions come from separate int registers, 0x2A01 and 0x2A0E, with the
    /// FPGA status register at 0x2A06 between them.
    /// </summary>
    [System.ComponentModel.Description("int")]
    CpuFpgaVersion = 0x2A01,
    /// <summary>
    /// The snapshot registers occupy 0x2700 to 0x2704 in the order capacity, default, error system,
    /// error register, error value, which differs from their alphabetical order here; all are int.
    /// </summary>
    [System.ComponentModel.Description("int")]
    DefaultSnapshot = 0x2701,
    [System.ComponentModel.Description("int")]
    DeviceEepromDumpSize = 0x2A02,
    /// <summary>
    /// The EEPROM information runs from 0x2102: sub version, then part configuration at 0x2103, its
    /// version at 0x2104, MaxPositiveCurrent at 0x2105 and MaxNegativeCurrent at 0x2106, all int.
    /// ReparseEeprom at 0x2109 in the same range is tagged float.
    /// </summary>
    [System.ComponentModel.Description("int")]
    DeviceEepromSubVersion = 0x2102,
    /// <summary>
    /// Temperatures and their thresholds are int-tagged pairs one address apart: device at 0x2200
    /// and 0x2201, proxy at 0x2204 and 0x2205.
    /// </summary>
    [System.ComponentModel.Description("int")]
    DeviceTemperature = 0x2200,
    [System.ComponentModel.Description("int")]
    DeviceTemperatureThreshold = 0x2201,
    /// <summary>
    /// Each dump has its own trigger register: 0x2A03 for the board EEPROM, 0x2A04 for the device
    /// EEPROM and 0x2A05 for the FPGA. These correspond by name to the three dump commands of
    /// IMrE2DeviceController, and only the two EEPROM dumps also have size registers.
    /// </summary>
    [System.ComponentModel.Description("int")]
    DumpBoardEepromMappedMemory = 0x2A03,
    [System.ComponentModel.Description("int")]
    DumpDeviceEepromMappedMemory = 0x2A04,
    [System.ComponentModel.Description("int")]
    DumpFpgaMappedMemory = 0x2A05,
    /// <summary>
    /// Photodiode channels sit four apart: raw Pd0 to Pd3 at 0x2308 to 0x230B and filtered at
    /// 0x230C to 0x230F, so filtered Pdn is at raw Pdn + 4; all eight are float.
    /// </summary>
    [System.ComponentModel.Description("float")]
    FilteredPhotoDiodePd0 = 0x230C,
    [System.ComponentModel.Description("float")]
    FilteredPhotoDiodePd1 = 0x230D,
    [System.ComponentModel.Description("float")]
    FilteredPhotoDiodePd2 = 0x230E,
    [System.ComponentModel.Description("float")]
    FilteredPhotoDiodePd3 = 0x230F,
    [System.ComponentModel.Description("int")]
    GetFpgaStatusRegister = 0x2A06,
    /// <summary>
    /// The I2C registers 0x3100 to 0x3103 and the SPI registers 0x3000 to 0x3002 are all
    /// int-tagged. Each bus has two read pointers; I2C adds two write error responses and SPI a
    /// system tick.
    /// </summary>
    [System.ComponentModel.Description("int")]
    I2CReadPointer0 = 0x3100,
    [System.ComponentModel.Description("int")]
    I2CReadPointer1 = 0x3101,
    [System.ComponentModel.Description("int")]
    I2CWriteErrorResponse0 = 0x3102,
    [System.ComponentModel.Description("int")]
    I2CWriteErrorResponse1 = 0x3103,
    /// <summary>
    /// Input conditioning keeps the gain at offset 0 and the offset at offset 1, with X at 0x9800
    /// and Y at 0x9900, both float.
    /// </summary>
    [System.ComponentModel.Description("float")]
    InputConditioningOffsetAndScaleGainX = 0x9800,
    [System.ComponentModel.Description("float")]
    InputConditioningOffsetAndScaleGainY = 0x9900,
    [System.ComponentModel.Description("float")]
    InputConditioningOffsetAndScaleOffsetX = 0x9801,
    [System.ComponentModel.Description("float")]
    InputConditioningOffsetAndScaleOffsetY = 0x9901,
    /// <summary>
    /// The analog input block keeps the ADC value at 0x00 and the active type at 0x01, both int,
    /// with X at 0x5800 and Y at 0x5900.
    /// </summary>
    [System.ComponentModel.Description("int")]
    InputStageAnalogInputActiveTypeX = 0x5801,
    [System.ComponentModel.Description("int")]
    InputStageAnalogInputActiveTypeY = 0x5901,
    [System.ComponentModel.Description("int")]
    InputStageAnalogInputAdcValueX = 0x5800,
    [System.ComponentModel.Description("int")]
    InputStageAnalogInputAdcValueY = 0x5900,
    /// <summary>
    /// The signal generator block, X at 0x6000 and Y at 0x6100, runs 0x00 waveform unit, 0x01 run,
    /// 0x02 shape, 0x03 frequency, 0x04 amplitude, 0x05 offset, 0x06 phase delay, 0x07 cycles, 0x08
    /// duty cycles, 0x09 external trigger and 0x0C trigger GPIO. Unit, run, shape, cycles and both
    /// trigger entries are int and the rest float, so InputStageSignalGeneratorShapeY = 0x6100 +
    /// 0x02 = 0x6102.
    /// </summary>
    [System.ComponentModel.Description("float")]
    InputStageSignalGeneratorAmplitudeX = 0x6004,
    [System.ComponentModel.Description("float")]
    InputStageSignalGeneratorAmplitudeY = 0x6104,
    [System.ComponentModel.Description("int")]
    InputStageSignalGeneratorCyclesX = 0x6007,
    [System.ComponentModel.Description("int")]
    InputStageSignalGeneratorCyclesY = 0x6107,
    [System.ComponentModel.Description("float")]
    InputStageSignalGeneratorDutyCyclesX = 0x6008,
    [System.ComponentModel.Description("float")]
    InputStageSignalGeneratorDutyCyclesY = 0x6108,
    [System.ComponentModel.Description("int")]
    InputStageSignalGeneratorExternalTriggerGpioxX = 0x600C,
    [System.ComponentModel.Description("int")]
    InputStageSignalGeneratorExternalTriggerGpioxY = 0x610C,
    [System.ComponentModel.Description("int")]
    InputStageSignalGeneratorExternalTriggerX = 0x6009,
    [System.ComponentModel.Description("int")]
    InputStageSignalGeneratorExternalTriggerY = 0x6109,
    [System.ComponentModel.Description("float")]
    InputStageSignalGeneratorFrequencyX = 0x6003,
    [System.ComponentModel.Description("float")]
    InputStageSignalGeneratorFrequencyY = 0x6103,
    [System.ComponentModel.Description("float")]
    InputStageSignalGeneratorOffsetX = 0x6005,
    [System.ComponentModel.Description("float")]
    InputStageSignalGeneratorOffsetY = 0x6105,
    [System.ComponentModel.Description("float")]
    InputStageSignalGeneratorPhaseDelayX = 0x6006,
    [System.ComponentModel.Description("float")]
    InputStageSignalGeneratorPhaseDelayY = 0x6106,
    [System.ComponentModel.Description("int")]
    InputStageSignalGeneratorShapeX = 0x6002,
    [System.ComponentModel.Description("int")]
    InputStageSignalGeneratorShapeY = 0x6102,
    [System.ComponentModel.Description("int")]
    InputStageSignalGeneratorWaveformRunX = 0x6001,
    [System.ComponentModel.Description("int")]
    InputStageSignalGeneratorWaveformRunY = 0x6101,
    [System.ComponentModel.Description("int")]
    InputStageSignalGeneratorWaveformUnitX = 0x6000,
    [System.ComponentModel.Description("int")]
    InputStageSignalGeneratorWaveformUnitY = 0x6100,
    /// <summary>
    /// The static input offsets are 0x00 current, 0x01 Of and 0x02 angle, all float, then 0x03
    /// active type as int, with X at 0x5000 and Y at 0x5100.
    /// </summary>
    [System.ComponentModel.Description("int")]
    InputStageStaticInputActiveTypeX = 0x5003,
    [System.ComponentModel.Description("int")]
    InputStageStaticInputActiveTypeY = 0x5103,
    [System.ComponentModel.Description("float")]
    InputStageStaticInputAngleX = 0x5002,
    [System.ComponentModel.Description("float")]
    InputStageStaticInputAngleY = 0x5102,
    [System.ComponentModel.Description("float")]
    InputStageStaticInputCurrentX = 0x5000,
    [System.ComponentModel.Description("float")]
    InputStageStaticInputCurrentY = 0x5100,
    [System.ComponentModel.Description("float")]
    InputStageStaticInputOfX = 0x5001,
    [System.ComponentModel.Description("float")]
    InputStageStaticInputOfY = 0x5101,
    [System.ComponentModel.Description("int")]
    InputStageSystemX = 0x4000,
    [System.ComponentModel.Description("int")]
    InputStageSystemY = 0x4005,
    /// <summary>
    /// The vector pattern block, X at 0x6800 and Y at 0x6900, runs 0x00 unit type, 0x01 run, 0x02
    /// and 0x03 start and end index, 0x04 sample rate, 0x05 and 0x06 minimum and maximum sampling
    /// rate, 0x07 cycles, 0x08 external trigger and 0x0C trigger GPIO. The three rates are float
    /// and the rest int.
    /// </summary>
    [System.ComponentModel.Description("int")]
    InputStageVectorPatternCyclesX = 0x6807,
    [System.ComponentModel.Description("int")]
    InputStageVectorPatternCyclesY = 0x6907,
    [System.ComponentModel.Description("int")]
    InputStageVectorPatternExternalTriggerGpioxX = 0x680C,
    [System.ComponentModel.Description("int")]
    InputStageVectorPatternExternalTriggerGpioxY = 0x690C,
    [System.ComponentModel.Description("int")]
    InputStageVectorPatternExternalTriggerX = 0x6808,
    [System.ComponentModel.Description("int")]
    InputStageVectorPatternExternalTriggerY = 0x6908,
    [System.ComponentModel.Description("int")]
    InputStageVectorPatternIndexEndX = 0x6803,
    [System.ComponentModel.Description("int")]
    InputStageVectorPatternIndexEndY = 0x6903,
    [System.ComponentModel.Description("int")]
    InputStageVectorPatternIndexStartX = 0x6802,
    [System.ComponentModel.Description("int")]
    InputStageVectorPatternIndexStartY = 0x6902,
    [System.ComponentModel.Description("float")]
    InputStageVectorPatternMaximumSamplingRateX = 0x6806,
    [System.ComponentModel.Description("float")]
    InputStageVectorPatternMaximumSamplingRateY = 0x6906,
    [System.ComponentModel.Description("float")]
    InputStageVectorPatternMinimumSamplingRateX = 0x6805,
    [System.ComponentModel.Description("float")]
    InputStageVectorPatternMinimumSamplingRateY = 0x6905,
    [System.ComponentModel.Description("int")]
    InputStageVectorPatternRunX = 0x6801,
    [System.ComponentModel.Description("int")]
    InputStageVectorPatternRunY = 0x6901,
    [System.ComponentModel.Description("float")]
    InputStageVectorPatternSampleRateX = 0x6804,
    [System.ComponentModel.Description("float")]
    InputStageVectorPatternSampleRateY = 0x6904,
    [System.ComponentModel.Description("int")]
    InputStageVectorPatternUnitTypeX = 0x6800,
    [System.ComponentModel.Description("int")]
    InputStageVectorPatternUnitTypeY = 0x6900,
    /// <summary>
    /// Logger registers start at 0x2400 with six int slots, LoggedRegisterAddress0 to
    /// LoggedRegisterAddress5 at 0x2400 to 0x2405. Run follows at 0x2410 as int, then the sampling
    /// rate, minimum and maximum at 0x2411 to 0x2413 as float.
    /// </summary>
    [System.ComponentModel.Description("int")]
    LoggedRegisterAddress0 = 0x2400,
    [System.ComponentModel.Description("int")]
    LoggedRegisterAddress1 = 0x2401,
    [System.ComponentModel.Description("int")]
    LoggedRegisterAddress2 = 0x2402,
    [System.ComponentModel.Description("int")]
    LoggedRegisterAddress3 = 0x2403,
    [System.ComponentModel.Description("int")]
    LoggedRegisterAddress4 = 0x2404,
    [System.ComponentModel.Description("int")]
    LoggedRegisterAddress5 = 0x2405,
    [System.ComponentModel.Description("float")]
    LoggerMaximumSamplingRate = 0x2413,
    [System.ComponentModel.Description("float")]
    LoggerMinimumSamplingRate = 0x2412,
    [System.ComponentModel.Description("int")]
    LoggerRun = 0x2410,
    [System.ComponentModel.Description("float")]
    LoggerSamplingRate = 0x2411,
    [System.ComponentModel.Description("int")]
    MaxNegativeCurrent = 0x2106,
    [System.ComponentModel.Description("int")]
    MaxPositiveCurrent = 0x2105,
    [System.ComponentModel.Description("float")]
    MirrorEepromLock = 0x2100,
    [System.ComponentModel.Description("float")]
    MirrorLedCurrentDacSetting = 0x2A07,
    /// <summary>
    /// Each switch has one register per state, Off at the even address and On at the next odd one:
    /// CPU LED 0x2A08 and 0x2A09, proxy LED 0x2A0A and 0x2A0B, proxy FPGA clock 0x2A0C and 0x2A0D.
    /// So each bool Switch method of IMrE2DeviceController has two registers here rather than one
    /// value.
    /// </summary>
    [System.ComponentModel.Description("int")]
    MiscellaneousFeaturesCpuBoardStatusLedOff = 0x2A08,
    [System.ComponentModel.Description("int")]
    MiscellaneousFeaturesCpuBoardStatusLedOn = 0x2A09,
    [System.ComponentModel.Description("int")]
    MiscellaneousFeaturesProxyBoardStatusLedOff = 0x2A0A,
    [System.ComponentModel.Description("int")]
    MiscellaneousFeaturesProxyBoardStatusLedOn = 0x2A0B,
    [System.ComponentModel.Description("int")]
    MiscellaneousFeaturesProxyFpgaClockOff = 0x2A0C,
    [System.ComponentModel.Description("int")]
    MiscellaneousFeaturesProxyFpgaClockOn = 0x2A0D,
    /// <summary>
    /// Outputs 0x2300 to 0x2303 hold optical feedback X and Y first, then angle X and Y, all float.
    /// The stability criterion parameters follow at 0x2304 to 0x2307, just below the photodiode
    /// registers.
    /// </summary>
    [System.ComponentModel.Description("float")]
    OutputAngleX = 0x2302,
    [System.ComponentModel.Description("float")]
    OutputAngleY = 0x2303,
    [System.ComponentModel.Description("float")]
    OutputOpticalFeedbackX = 0x2300,
    [System.ComponentModel.Description("float")]
    OutputOpticalFeedbackY = 0x2301,
    /// <summary>
    /// The linear output stage, X at 0xE800 and Y at 0xE900, holds 0x00 current limit, 0x01 channel
    /// number (the only int), 0x02 output current, 0x03 average limit period, 0x04 average limit
    /// sum and 0x05 cooldown period.
    /// </summary>
    [System.ComponentModel.Description("float")]
    OutputStageLinearOutputAverageLimitPeriodX = 0xE803,
    [System.ComponentModel.Description("float")]
    OutputStageLinearOutputAverageLimitPeriodY = 0xE903,
    [System.ComponentModel.Description("float")]
    OutputStageLinearOutputAverageLimitSumX = 0xE804,
    [System.ComponentModel.Description("float")]
    OutputStageLinearOutputAverageLimitSumY = 0xE904,
    [System.ComponentModel.Description("int")]
    OutputStageLinearOutputChannelNumberX = 0xE801,
    [System.ComponentModel.Description("int")]
    OutputStageLinearOutputChannelNumberY = 0xE901,
    [System.ComponentModel.Description("float")]
    OutputStageLinearOutputCooldownPeriodX = 0xE805,
    [System.ComponentModel.Description("float")]
    OutputStageLinearOutputCooldownPeriodY = 0xE905,
    [System.ComponentModel.Description("float")]
    OutputStageLinearOutputCurrentLimitX = 0xE800,
    [System.ComponentModel.Description("float")]
    OutputStageLinearOutputCurrentLimitY = 0xE900,
    [System.ComponentModel.Description("float")]
    OutputStageLinearOutputOutputCurrentX = 0xE802,
    [System.ComponentModel.Description("float")]
    OutputStageLinearOutputOutputCurrentY = 0xE902,
    [System.ComponentModel.Description("int")]
    PartConfiguration = 0x2103,
    [System.ComponentModel.Description("int")]
    PartConfigurationVersion = 0x2104,
    [System.ComponentModel.Description("int")]
    ProxyFpgaVersion = 0x2A0E,
    [System.ComponentModel.Description("int")]
    ProxyTemperature = 0x2204,
    [System.ComponentModel.Description("int")]
    ProxyTemperatureThreshold = 0x2205,
    [System.ComponentModel.Description("float")]
    RawPhotoDiodePd0 = 0x2308,
    [System.ComponentModel.Description("float")]
    RawPhotoDiodePd1 = 0x2309,
    [System.ComponentModel.Description("float")]
    RawPhotoDiodePd2 = 0x230A,
    [System.ComponentModel.Description("float")]
    RawPhotoDiodePd3 = 0x230B,
    [System.ComponentModel.Description("float")]
    ReparseEeprom = 0x2109,
    /// <summary>
    /// ResetFirmware at 0x2500 and VpuPersistenceSave at 0x2600 are single int registers, each the
    /// only member of its 0x100 range.
    /// </summary>
    [System.ComponentModel.Description("int")]
    ResetFirmware = 0x2500,
    /// <summary>
    /// The resonant amplitude registers use 0x3500 for the int enable flag and 0x3503 to 0x3505 and
    /// 0x3508 for float values.
    /// </summary>
    [System.ComponentModel.Description("float")]
    ResonantAmplitudeActualDrivenFrequency = 0x3503,
    [System.ComponentModel.Description("float")]
    ResonantAmplitudeActualMechanicalAmplitude = 0x3504,
    [System.ComponentModel.Description("float")]
    ResonantAmplitudeCurrentDrivingResonantAxis = 0x3508,
    [System.ComponentModel.Description("float")]
    ResonantAmplitudeDesiredMechanicalAmplitude = 0x3505,
    [System.ComponentModel.Description("int")]
    ResonantAmplitudeEnableControl = 0x3500,
    [System.ComponentModel.Description("int")]
    SnapshotCapacity = 0x2700,
    [System.ComponentModel.Description("int")]
    SnapshotErrorRegister = 0x2703,
    [System.ComponentModel.Description("int")]
    SnapshotErrorSystem = 0x2702,
    [System.ComponentModel.Description("int")]
    SnapshotErrorValue = 0x2704,
    [System.ComponentModel.Description("int")]
    SpiReadPointer0 = 0x3000,
    [System.ComponentModel.Description("int")]
    SpiReadPointer1 = 0x3001,
    [System.ComponentModel.Description("int")]
    SpiSystemTick = 0x3002,
    [System.ComponentModel.Description("float")]
    StabilityCriterionPositionParameterA = 0x2304,
    [System.ComponentModel.Description("float")]
    StabilityCriterionPositionParameterB = 0x2305,
    [System.ComponentModel.Description("float")]
    StabilityCriterionVelocityParameterA = 0x2306,
    [System.ComponentModel.Description("float")]
    StabilityCriterionVelocityParameterB = 0x2307,
    /// <summary>
    /// Temperature calibration is int-tagged: gradients A and B at 0x2A0F and 0x2A10, offsets A and
    /// B at 0x2A11 and 0x2A12. These correspond by name to the four temperature Get methods of
    /// IMrE2DeviceController.
    /// </summary>
    [System.ComponentModel.Description("int")]
    TemperatureGradientA = 0x2A0F,
    [System.ComponentModel.Description("int")]
    TemperatureGradientB = 0x2A10,
    [System.ComponentModel.Description("int")]
    TemperatureOffsetA = 0x2A11,
    [System.ComponentModel.Description("int")]
    TemperatureOffsetB = 0x2A12,
    /// <summary>
    /// The vector adapter block from 0x2800 to 0x2806 is all int: data at 0x2800, address 0x2801,
    /// index 0x2802, data size 0x2803, write 0x2804, read 0x2805 and error flag 0x2806.
    /// </summary>
    [System.ComponentModel.Description("int")]
    VectorAdapterErrorFlag = 0x2806,
    [System.ComponentModel.Description("int")]
    VectorAdapterVectorAddress = 0x2801,
    [System.ComponentModel.Description("int")]
    VectorAdapterVectorData = 0x2800,
    [System.ComponentModel.Description("int")]
    VectorAdapterVectorDataSize = 0x2803,
    [System.ComponentModel.Description("int")]
    VectorAdapterVectorIndex = 0x2802,
    [System.ComponentModel.Description("int")]
    VectorAdapterVectorRead = 0x2805,
    [System.ComponentModel.Description("int")]
    VectorAdapterVectorWrite = 0x2804,
    [System.ComponentModel.Description("int")]
    VpuPersistenceSave = 0x2600,
}
