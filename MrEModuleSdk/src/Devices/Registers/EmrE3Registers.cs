/*
 * Holds the device register map as enum members only, with no methods: the member value is the
 * address sent to the device, and the attribute string is the only record of how that register's
 * value is encoded. Registers are grouped into blocks that mostly share an address high byte, such
 * as 0x20 for board settings or 0xB8 and 0xB9 for the two axes of one PID. Each register sits at a
 * fixed offset inside its block. From 0x5000 up, every per-axis block puts Y exactly 0x100 above
 * X, so a block base plus an axis-free offset gives either register. Neighbouring addresses can
 * still carry different tags.
 */
namespace MrEModuleSdk.Devices.Registers;

/// <summary>
/// Each member's numeric value is the device register address, and its Description attribute holds
/// a type tag. The tags used are "float", "int", "boolean", "byte", "ushort" and "int[]". Code that
/// reads or writes a register decides how to encode the value from that tag, so changing a tag
/// changes how the register is transferred. Members are not listed in address order; for example,
/// the 0x2B00 block follows the 0x3600 block. The backing type is int, and every address here is at
/// most 0xE905, so all of them fit.
/// </summary>
public enum EmrE3Registers
{
    /// <summary>
    /// The attribute sits on the enum field, so reflection finds it by member name. Renaming a
    /// member keeps its tag only if the attribute moves with it.
    /// </summary>
    [System.ComponentModel.Description("float")]
    BoardEepromLock = 0x2000,
    /// <summary>
    /// The board block from 0x2000 to 0x2022 has holes. No member exists at 0x2006 to 0x2008,
    /// 0x2014 or 0x201E to 0x2021. Code that walks this block by incrementing an address will reach
    /// values that Enum.IsDefined rejects and that carry no tag.
    /// </summary>
    [System.ComponentModel.Description("int")]
    BoardEEPROMversion = 0x2001,
    /// <summary>
    /// Version and subversion are separate "int" registers at offsets 1 and 2. The 0x2100 block
    /// repeats this pair at the same offsets as DeviceEepromVersion and DeviceEepromSubVersion.
    /// </summary>
    [System.ComponentModel.Description("int")]
    BoardEEPROMsubversion = 0x2002,
    [System.ComponentModel.Description("int")]
    Partnumber = 0x2003,
    /// <summary>
    /// This name differs from PartConfiguration at 0x2103 only in letter case. C# treats them as
    /// two members with different addresses, but a case-insensitive name lookup matches both. Parse
    /// with exact case to be sure of getting 0x2004 rather than 0x2103.
    /// </summary>
    [System.ComponentModel.Description("int")]
    Partconfiguration = 0x2004,
    [System.ComponentModel.Description("int")]
    Productversion = 0x2005,
    /// <summary>
    /// Because 0x2006 to 0x2008 are skipped, this register is at 0x2009 and not directly after
    /// Productversion at 0x2005.
    /// </summary>
    [System.ComponentModel.Description("int")]
    I2Cslaveaddress = 0x2009,
    /// <summary>
    /// This is the first "boolean" in the map. It sits between "int" registers below it and the
    /// "float" FE_voltage above it, so three adjacent addresses need three different encodings.
    /// </summary>
    [System.ComponentModel.Description("boolean")]
    FE_autostart = 0x200A,
    /// <summary>
    /// FrontEndVoltage at 0x2502 is also tagged "float" and has a similar name, but it is a
    /// separate address. Pick registers by member, not by a name that looks alike.
    /// </summary>
    [System.ComponentModel.Description("float")]
    FE_voltage = 0x200B,
    /// <summary>
    /// PWM_freq is an "int" at 0x200C. OutputStagePWMFrequency, also an "int", is a separate
    /// register at 0x2503.
    /// </summary>
    [System.ComponentModel.Description("int")]
    PWM_freq = 0x200C,
    /// <summary>
    /// The three *_chan_mask registers at 0x200D to 0x200F are tagged "int", so each mask moves as
    /// one whole int value. The per-channel "boolean" registers named OutputStageEnabledChannel0
    /// and OutputStageEnabledChannel1 are at 0x2504 and 0x2505.
    /// </summary>
    [System.ComponentModel.Description("int")]
    PWM_enable_chan_mask = 0x200D,
    [System.ComponentModel.Description("int")]
    Device_detect_chan_mask = 0x200E,
    [System.ComponentModel.Description("int")]
    Device_3V3_state_chan_mask = 0x200F,
    /// <summary>
    /// Limits and hystereses come in "float" pairs: PS at 0x2010 and 0x2011, OS at 0x2012 and
    /// 0x2013. The next address, 0x2014, is unused, so CalibrationTimestamp follows at 0x2015.
    /// </summary>
    [System.ComponentModel.Description("float")]
    PS_temp_limit = 0x2010,
    [System.ComponentModel.Description("float")]
    PS_temp_hyst = 0x2011,
    [System.ComponentModel.Description("float")]
    OS_temp_limit = 0x2012,
    [System.ComponentModel.Description("float")]
    OS_temp_hyst = 0x2013,
    /// <summary>
    /// This timestamp and ProductionTimestamp at 0x2108 are both tagged "int". Each therefore
    /// carries whatever that tag's encoding can hold.
    /// </summary>
    [System.ComponentModel.Description("int")]
    CalibrationTimestamp = 0x2015,
    [System.ComponentModel.Description("int")]
    IOInterfaceConfiguration = 0x2016,
    [System.ComponentModel.Description("int")]
    SlaveI2Cregistercount = 0x2017,
    [System.ComponentModel.Description("int")]
    PowerOnDelay = 0x2018,
    [System.ComponentModel.Description("int")]
    BoardEEPROMParsingresult = 0x2019,
    /// <summary>
    /// The per-channel current limits are "int" and run positive then negative, two addresses per
    /// channel. Channel n's positive limit is at 0x201A + 2n, and its negative limit is one higher.
    /// For n = 1 that gives 0x201C and 0x201D. MaxPositiveCurrent and MaxNegativeCurrent at 0x2105
    /// and 0x2106 are tagged "float" instead.
    /// </summary>
    [System.ComponentModel.Description("int")]
    Positivecurrentlimitchan0 = 0x201A,
    [System.ComponentModel.Description("int")]
    Negativecurrentlimitchan0 = 0x201B,
    [System.ComponentModel.Description("int")]
    Positivecurrentlimitchan1 = 0x201C,
    [System.ComponentModel.Description("int")]
    Negativecurrentlimitchan1 = 0x201D,
    /// <summary>
    /// Since 0x201E to 0x2021 are unused, this register sits at 0x2022, the highest address in the
    /// 0x2000 block.
    /// </summary>
    [System.ComponentModel.Description("int")]
    DeviceI2cClockFrequency = 0x2022,
    /// <summary>
    /// The 0x2100 block starts with the same layout as the 0x2000 block: lock at offset 0, version
    /// at 1 and subversion at 2. Both lock registers carry the "float" tag.
    /// </summary>
    [System.ComponentModel.Description("float")]
    DeviceEepromLock = 0x2100,
    [System.ComponentModel.Description("int")]
    DeviceEepromVersion = 0x2101,
    [System.ComponentModel.Description("int")]
    DeviceEepromSubVersion = 0x2102,
    /// <summary>
    /// This is the mixed-case twin of Partconfiguration at 0x2004. Both names exist, so renaming
    /// either one can merge them or shift which one a case-insensitive lookup returns.
    /// </summary>
    [System.ComponentModel.Description("int")]
    PartConfiguration = 0x2103,
    [System.ComponentModel.Description("int")]
    PartConfigurationVersion = 0x2104,
    [System.ComponentModel.Description("float")]
    MaxPositiveCurrent = 0x2105,
    [System.ComponentModel.Description("float")]
    MaxNegativeCurrent = 0x2106,
    [System.ComponentModel.Description("int")]
    OQCresult = 0x2107,
    [System.ComponentModel.Description("int")]
    ProductionTimestamp = 0x2108,
    /// <summary>
    /// ReparseEeprom is an "int" at 0x2109, between the two timestamps' neighbours and the size
    /// register at 0x210A.
    /// </summary>
    [System.ComponentModel.Description("int")]
    ReparseEeprom = 0x2109,
    [System.ComponentModel.Description("float")]
    DeviceEepromSize = 0x210A,
    /// <summary>
    /// Every member of the 0x2200 block is "float". Each reading sits at an even offset and its
    /// threshold at the next odd one. Reading k is at 0x2200 + 2k and its threshold at 0x2201 + 2k.
    /// For k = 3 that gives BaseUnitMCUTemperature at 0x2206 and its threshold at 0x2207.
    /// </summary>
    [System.ComponentModel.Description("float")]
    DeviceTemperature = 0x2200,
    [System.ComponentModel.Description("float")]
    DeviceTemperatureThreshold = 0x2201,
    [System.ComponentModel.Description("float")]
    BaseUnitOutputStageBoardTemperature = 0x2202,
    [System.ComponentModel.Description("float")]
    BaseUnitOutputStageBoardTemperatureThreshold = 0x2203,
    [System.ComponentModel.Description("float")]
    ProxyTemperature = 0x2204,
    [System.ComponentModel.Description("float")]
    ProxyTemperatureThreshold = 0x2205,
    [System.ComponentModel.Description("float")]
    BaseUnitMCUTemperature = 0x2206,
    [System.ComponentModel.Description("float")]
    BaseUnitMCUTemperatureThreshold = 0x2207,
    /// <summary>
    /// All sixteen registers from 0x2300 to 0x230F are "float". X and Y are adjacent here rather
    /// than 0x100 apart. Four raw photodiode values at 0x2308 to 0x230B are followed by four
    /// filtered ones, so filtered PdN is raw PdN + 4. For example, raw Pd2 at 0x230A gives filtered
    /// Pd2 at 0x230E.
    /// </summary>
    [System.ComponentModel.Description("float")]
    OutputOpticalFeedbackX = 0x2300,
    [System.ComponentModel.Description("float")]
    OutputOpticalFeedbackY = 0x2301,
    [System.ComponentModel.Description("float")]
    OutputAngleX = 0x2302,
    [System.ComponentModel.Description("float")]
    OutputAngleY = 0x2303,
    /// <summary>
    /// The stability criterion has an A and a B parameter for position (0x2304, 0x2305) and then
    /// for velocity (0x2306, 0x2307), all "float".
    /// </summary>
    [System.ComponentModel.Description("float")]
    StabilityCriterionPositionParameterA = 0x2304,
    [System.ComponentModel.Description("float")]
    StabilityCriterionPositionParameterB = 0x2305,
    [System.ComponentModel.Description("float")]
    StabilityCriterionVelocityParameterA = 0x2306,
    [System.ComponentModel.Description("float")]
    StabilityCriterionVelocityParameterB = 0x2307,
    [System.ComponentModel.Description("float")]
    RawPhotoDiodePd0 = 0x2308,
    [System.ComponentModel.Description("float")]
    RawPhotoDiodePd1 = 0x2309,
    [System.ComponentModel.Description("float")]
    RawPhotoDiodePd2 = 0x230A,
    [System.ComponentModel.Description("float")]
    RawPhotoDiodePd3 = 0x230B,
    [System.ComponentModel.Description("float")]
    FilteredPhotoDiodePd0 = 0x230C,
    [System.ComponentModel.Description("float")]
    FilteredPhotoDiodePd1 = 0x230D,
    [System.ComponentModel.Description("float")]
    FilteredPhotoDiodePd2 = 0x230E,
    [System.ComponentModel.Description("float")]
    FilteredPhotoDiodePd3 = 0x230F,
    /// <summary>
    /// The logged-address entries run from 0x2400 to 0x2405 as offsets from LoggedRegisterAddress0.
    /// Moving LoggedRegisterAddress0 moves all six entries together; for example, 0x2400 + 5 gives
    /// 0x2405.
    /// </summary>
    [System.ComponentModel.Description("int")]
    LoggedRegisterAddress0 = 0x2400,
    [System.ComponentModel.Description("int")]
    LoggedRegisterAddress1 = LoggedRegisterAddress0 + 1,
    [System.ComponentModel.Description("int")]
    LoggedRegisterAddress2 = LoggedRegisterAddress0 + 2,
    [System.ComponentModel.Description("int")]
    LoggedRegisterAddress3 = LoggedRegisterAddress0 + 3,
    [System.ComponentModel.Description("int")]
    LoggedRegisterAddress4 = LoggedRegisterAddress0 + 4,
    [System.ComponentModel.Description("int")]
    LoggedRegisterAddress5 = LoggedRegisterAddress0 + 5,
    /// <summary>
    /// LoggerRun is at 0x2410. The six logged-address slots, 0x2400 to 0x2405, stop before it,
    /// which leaves room for more slots below this address.
    /// </summary>
    [System.ComponentModel.Description("int")]
    LoggerRun = 0x2410,
    /// <summary>
    /// LoggerRun is "int", while the sampling rate and its minimum and maximum at 0x2411 to 0x2413
    /// are "float". A block read or write starting at 0x2410 must switch encoding after the first
    /// register.
    /// </summary>
    [System.ComponentModel.Description("float")]
    LoggerSamplingRate = 0x2411,
    [System.ComponentModel.Description("float")]
    LoggerMinimumSamplingRate = 0x2412,
    [System.ComponentModel.Description("float")]
    LoggerMaximumSamplingRate = 0x2413,
    /// <summary>
    /// RegisterLog0 through RegisterLog5 have the same values as LoggedRegisterAddress0 through
    /// LoggedRegisterAddress5 (0x2400 to 0x2405). Two enum members with one value are the same
    /// value at runtime. Converting 0x2400 back to a name may give either member, so their
    /// Description tags should be found by member name, not by value.
    /// </summary>
    [System.ComponentModel.Description("int")]
    RegisterLog0 = 0x2400,
    /// <summary>
    /// These slots are offsets from RegisterLog0, which is its own literal 0x2400, not from
    /// LoggedRegisterAddress0. Changing only one base splits the two sets. For example,
    /// RegisterLog0 = 0x2480 would put RegisterLog5 at 0x2485, while LoggedRegisterAddress5 would
    /// stay at 0x2405.
    /// </summary>
    [System.ComponentModel.Description("int")]
    RegisterLog1 = RegisterLog0 + 1,
    [System.ComponentModel.Description("int")]
    RegisterLog2 = RegisterLog0 + 2,
    [System.ComponentModel.Description("int")]
    RegisterLog3 = RegisterLog0 + 3,
    [System.ComponentModel.Description("int")]
    RegisterLog4 = RegisterLog0 + 4,
    [System.ComponentModel.Description("int")]
    RegisterLog5 = RegisterLog0 + 5,
    /// <summary>
    /// The 0x2500 block has unused addresses between its groups: 0x2506 to 0x2507, 0x250A to
    /// 0x250B, 0x250E to 0x250F, 0x2512 to 0x2513, 0x2515 to 0x2517, 0x251D to 0x251F, 0x2523 to
    /// 0x2525, 0x2529, and 0x252B to 0x252C. A contiguous scan of the block hits these holes.
    /// </summary>
    [System.ComponentModel.Description("int")]
    ResetFirmware = 0x2500,
    [System.ComponentModel.Description("int")]
    FrontEndPowerState = 0x2501,
    [System.ComponentModel.Description("float")]
    FrontEndVoltage = 0x2502,
    [System.ComponentModel.Description("int")]
    OutputStagePWMFrequency = 0x2503,
    /// <summary>
    /// There is one "boolean" per channel. Channel n is at 0x2504 + n, so channel 1 is 0x2505.
    /// </summary>
    [System.ComponentModel.Description("boolean")]
    OutputStageEnabledChannel0 = 0x2504,
    [System.ComponentModel.Description("boolean")]
    OutputStageEnabledChannel1 = 0x2505,
    [System.ComponentModel.Description("float")]
    MiscFeaturesADCIChannel0 = 0x2508,
    [System.ComponentModel.Description("float")]
    MiscFeaturesADCIChannel1 = 0x2509,
    [System.ComponentModel.Description("float")]
    MiscFeaturesADCVChannel0 = 0x250C,
    [System.ComponentModel.Description("float")]
    MiscFeaturesADCVChannel1 = 0x250D,
    /// <summary>
    /// The per-channel DevPower registers are "int", unlike the "float" ADC readings just below
    /// them. Channel n is at 0x2510 + n.
    /// </summary>
    [System.ComponentModel.Description("int")]
    MiscFeaturesDevPowerChannel0 = 0x2510,
    [System.ComponentModel.Description("int")]
    MiscFeaturesDevPowerChannel1 = 0x2511,
    [System.ComponentModel.Description("int")]
    MiscFeaturesDeviceModel = 0x2514,
    /// <summary>
    /// Five "float" registers run without a gap from 0x2518 to 0x251C: Uin, Iin, Ufe and the two
    /// analog-input channels.
    /// </summary>
    [System.ComponentModel.Description("float")]
    MiscFeaturesUin = 0x2518,
    [System.ComponentModel.Description("float")]
    MiscFeaturesIin = 0x2519,
    [System.ComponentModel.Description("float")]
    MiscFeaturesUfe = 0x251A,
    [System.ComponentModel.Description("float")]
    MiscFeaturesAnalogInputChannel0 = 0x251B,
    [System.ComponentModel.Description("float")]
    MiscFeaturesAnalogInputChannel1 = 0x251C,
    /// <summary>
    /// MiscFeaturesWriteCtrl is an "int" at 0x2520. The two load registers after it, at 0x2521 and
    /// 0x2522, are "float".
    /// </summary>
    [System.ComponentModel.Description("int")]
    MiscFeaturesWriteCtrl = 0x2520,
    [System.ComponentModel.Description("float")]
    MiscFeaturesLoadCh0 = 0x2521,
    [System.ComponentModel.Description("float")]
    MiscFeaturesLoadCh1 = 0x2522,
    /// <summary>
    /// OperationMode has no MiscFeatures prefix but lies inside the 0x2500 block. The address, not
    /// the name prefix, shows which block a register belongs to.
    /// </summary>
    [System.ComponentModel.Description("int")]
    OperationMode = 0x2526,
    /// <summary>
    /// The GPIO state and direction registers are adjacent "int" registers at 0x2527 and 0x2528.
    /// </summary>
    [System.ComponentModel.Description("int")]
    MiscFeaturesGpioState = 0x2527,
    [System.ComponentModel.Description("int")]
    MiscFeaturesGpioDirection = 0x2528,
    [System.ComponentModel.Description("float")]
    MiscFeaturesPinAvg = 0x252A,
    /// <summary>
    /// The column and row selectors are the last two addresses in the 0x2500 block, at 0x252D and
    /// 0x252E. Both are "int".
    /// </summary>
    [System.ComponentModel.Description("int")]
    SelectNeoOqcColumn = 0x252D,
    [System.ComponentModel.Description("int")]
    SelectNeoOqcRow = 0x252E,
    /// <summary>
    /// The optical stabilisation block runs from 0x3600 to 0x3624. It mixes "boolean", "byte" and
    /// "float" tags, so each one must be encoded according to its own tag.
    /// </summary>
    [System.ComponentModel.Description("boolean")]
    RunControl = 0x3600,
    [System.ComponentModel.Description("boolean")]
    ResetSystem = 0x3601,
    /// <summary>
    /// This is the only "byte" in the 0x3600 block. The other "byte" registers in the map are in
    /// the Hall block, at 0x2B07 to 0x2B09 and at 0x2B0C.
    /// </summary>
    [System.ComponentModel.Description("byte")]
    InputSource = 0x3602,
    /// <summary>
    /// In this block X and Y are adjacent addresses, X first. This holds for set points, move
    /// rates, feedback, gyro input, feed-forward K and T, filters and corrections. It does not
    /// follow the 0x100 axis spacing used from 0x5000 up.
    /// </summary>
    [System.ComponentModel.Description("float")]
    SetPointTiltX = 0x3603,
    [System.ComponentModel.Description("float")]
    SetPointTiltY = 0x3604,
    [System.ComponentModel.Description("float")]
    MoveRateX = 0x3605,
    [System.ComponentModel.Description("float")]
    MoveRateY = 0x3606,
    [System.ComponentModel.Description("float")]
    FeedbackAxisX = 0x3607,
    [System.ComponentModel.Description("float")]
    FeedbackAxisY = 0x3608,
    [System.ComponentModel.Description("float")]
    GyroInputX = 0x3609,
    [System.ComponentModel.Description("float")]
    GyroInputY = 0x360A,
    /// <summary>
    /// Three "boolean" switches sit between "float" registers at 0x360B to 0x360D. Writing 0x3609
    /// through 0x360E in one sequence therefore means float, float, boolean, boolean, boolean,
    /// float.
    /// </summary>
    [System.ComponentModel.Description("boolean")]
    EnableGyroFilter = 0x360B,
    [System.ComponentModel.Description("boolean")]
    EnableFeedForwardX = 0x360C,
    [System.ComponentModel.Description("boolean")]
    EnableFeedForwardY = 0x360D,
    [System.ComponentModel.Description("float")]
    FeedForwardKX = 0x360E,
    [System.ComponentModel.Description("float")]
    FeedForwardKY = 0x360F,
    [System.ComponentModel.Description("float")]
    FeedForwardTX = 0x3610,
    [System.ComponentModel.Description("float")]
    FeedForwardTY = 0x3611,
    [System.ComponentModel.Description("float")]
    GyroHighPassCutoffFrequency = 0x3612,
    [System.ComponentModel.Description("float")]
    DampingHighPassGyro = 0x3613,
    [System.ComponentModel.Description("float")]
    SetPointXFilter = 0x3614,
    [System.ComponentModel.Description("float")]
    SetPointYFilter = 0x3615,
    [System.ComponentModel.Description("float")]
    GyroCorrectionX = 0x3616,
    [System.ComponentModel.Description("float")]
    GyroCorrectionY = 0x3617,
    [System.ComponentModel.Description("float")]
    OpticalAmplification = 0x3618,
    /// <summary>
    /// The Kalman state is ordered by axis first, then position and velocity: X at 0x3619 and
    /// 0x361A, Y at 0x361B and 0x361C. This differs from the X-then-Y pairs above it. The noise
    /// terms that follow have per-axis entries only for RMeas.
    /// </summary>
    [System.ComponentModel.Description("float")]
    KalmanPositionX = 0x3619,
    [System.ComponentModel.Description("float")]
    KalmanVelocityX = 0x361A,
    [System.ComponentModel.Description("float")]
    KalmanPositionY = 0x361B,
    [System.ComponentModel.Description("float")]
    KalmanVelocityY = 0x361C,
    [System.ComponentModel.Description("float")]
    KalmanQPos = 0x361D,
    [System.ComponentModel.Description("float")]
    KalmanQVel = 0x361E,
    [System.ComponentModel.Description("float")]
    KalmanRMeasX = 0x361F,
    [System.ComponentModel.Description("float")]
    KalmanRMeasY = 0x3620,
    [System.ComponentModel.Description("float")]
    KalmanRVel = 0x3621,
    /// <summary>
    /// The static set points are the last X and Y pair in the block, at 0x3622 and 0x3623, just
    /// before the "int" count register at 0x3624.
    /// </summary>
    [System.ComponentModel.Description("float")]
    StaticSetPointX = 0x3622,
    [System.ComponentModel.Description("float")]
    StaticSetPointY = 0x3623,
    /// <summary>
    /// This register is the last address in the 0x3600 block.
    /// </summary>
    [System.ComponentModel.Description("int")]
    OpticalStabilizationRegisterCount = 0x3624,
    /// <summary>
    /// The Hall sensor block uses 0x2B00 to 0x2B13. The A/B/C X components are 0x2B01 to 0x2B03,
    /// while the Y and Z components start at 0x2B0E, after the raw values and the settings. Sensor
    /// addresses therefore do not follow a single stride.
    /// </summary>
    [System.ComponentModel.Description("boolean")]
    HallFeedbackCallbacksEnabled = 0x2B00,
    /// <summary>
    /// Sensors A, B and C keep that order in every group. Counting A as 0, sensor s has its
    /// normalized X value at 0x2B01 + s and its raw X value at 0x2B04 + s. For C (s = 2) that gives
    /// 0x2B03 and 0x2B06.
    /// </summary>
    [System.ComponentModel.Description("float")]
    NormalizedMagneticFieldSensorAX = 0x2B01,
    [System.ComponentModel.Description("float")]
    NormalizedMagneticFieldSensorBX = 0x2B02,
    [System.ComponentModel.Description("float")]
    NormalizedMagneticFieldSensorCX = 0x2B03,
    /// <summary>
    /// These are the only "ushort" tags in the map.
    /// </summary>
    [System.ComponentModel.Description("ushort")]
    RawMagneticFieldSensorAX = 0x2B04,
    [System.ComponentModel.Description("ushort")]
    RawMagneticFieldSensorBX = 0x2B05,
    [System.ComponentModel.Description("ushort")]
    RawMagneticFieldSensorCX = 0x2B06,
    /// <summary>
    /// FilterType, BurstSize and TemperatureCompensationType are three "byte" settings at
    /// consecutive addresses, 0x2B07 to 0x2B09.
    /// </summary>
    [System.ComponentModel.Description("byte")]
    FilterType = 0x2B07,
    [System.ComponentModel.Description("byte")]
    BurstSize = 0x2B08,
    [System.ComponentModel.Description("byte")]
    TemperatureCompensationType = 0x2B09,
    /// <summary>
    /// InitializeHallSensors at 0x2B0A and HallSensorInitializationDone at 0x2B0B are adjacent
    /// "boolean" registers.
    /// </summary>
    [System.ComponentModel.Description("boolean")]
    InitializeHallSensors = 0x2B0A,
    [System.ComponentModel.Description("boolean")]
    HallSensorInitializationDone = 0x2B0B,
    /// <summary>
    /// DetectedI2cAddress is tagged "byte", while I2Cslaveaddress at 0x2009 is tagged "int". Two
    /// registers whose names both mention an I2C address therefore use different encodings.
    /// </summary>
    [System.ComponentModel.Description("byte")]
    DetectedI2cAddress = 0x2B0C,
    [System.ComponentModel.Description("float")]
    HallSensor0Temperature = 0x2B0D,
    /// <summary>
    /// Sensor s has its normalized Y value at 0x2B0E + s and its normalized Z value at 0x2B11 + s.
    /// For B (s = 1) that gives Y at 0x2B0F and Z at 0x2B12.
    /// </summary>
    [System.ComponentModel.Description("float")]
    NormalizedMagneticFieldSensorAY = 0x2B0E,
    [System.ComponentModel.Description("float")]
    NormalizedMagneticFieldSensorBY = 0x2B0F,
    [System.ComponentModel.Description("float")]
    NormalizedMagneticFieldSensorCY = 0x2B10,
    [System.ComponentModel.Description("float")]
    NormalizedMagneticFieldSensorAZ = 0x2B11,
    [System.ComponentModel.Description("float")]
    NormalizedMagneticFieldSensorBZ = 0x2B12,
    [System.ComponentModel.Description("float")]
    NormalizedMagneticFieldSensorCZ = 0x2B13,
    /// <summary>
    /// VpuPersistenceSave and VectorPatternMemory share 0x2600 but carry different tags, "int" and
    /// "int[]". Only a lookup by member name tells them apart, because a lookup by value can give
    /// either tag.
    /// </summary>
    [System.ComponentModel.Description("int")]
    VpuPersistenceSave = 0x2600,
    /// <summary>
    /// This is the only "int[]" tag in the map, so this register carries more than one value per
    /// access.
    /// </summary>
    [System.ComponentModel.Description("int[]")]
    VectorPatternMemory = 0x2600,
    /// <summary>
    /// The 0x2700 block is five consecutive "int" registers from 0x2700 to 0x2704: capacity,
    /// default, then the three SnapshotError registers.
    /// </summary>
    [System.ComponentModel.Description("int")]
    SnapshotCapacity = 0x2700,
    [System.ComponentModel.Description("int")]
    DefaultSnapshot = 0x2701,
    [System.ComponentModel.Description("int")]
    SnapshotErrorSystem = 0x2702,
    [System.ComponentModel.Description("int")]
    SnapshotErrorRegister = 0x2703,
    [System.ComponentModel.Description("int")]
    SnapshotErrorValue = 0x2704,
    /// <summary>
    /// Every register in the 0x2800 block, including VectorAdapterVectorData, is tagged "int". The
    /// register tagged "int[]" is VectorPatternMemory at 0x2600, not this one.
    /// </summary>
    [System.ComponentModel.Description("int")]
    VectorAdapterVectorData = 0x2800,
    [System.ComponentModel.Description("int")]
    VectorAdapterVectorAddress = 0x2801,
    [System.ComponentModel.Description("int")]
    VectorAdapterVectorIndex = 0x2802,
    [System.ComponentModel.Description("int")]
    VectorAdapterVectorDataSize = 0x2803,
    [System.ComponentModel.Description("int")]
    VectorAdapterVectorWrite = 0x2804,
    [System.ComponentModel.Description("int")]
    VectorAdapterVectorRead = 0x2805,
    [System.ComponentModel.Description("int")]
    VectorAdapterErrorFlag = 0x2806,
    /// <summary>
    /// The SPI block has two read pointers at offsets 0 and 1, then SpiSystemTick at 0x3002. All
    /// three are "int".
    /// </summary>
    [System.ComponentModel.Description("int")]
    SpiReadPointer0 = 0x3000,
    [System.ComponentModel.Description("int")]
    SpiReadPointer1 = 0x3001,
    [System.ComponentModel.Description("int")]
    SpiSystemTick = 0x3002,
    /// <summary>
    /// The I2C block also puts its two read pointers at offsets 0 and 1. Offsets 2 and 3 hold two
    /// "int" write error responses instead of a tick.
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
    /// MirrorCoordinateX and MirrorCoordinateY are adjacent "float" registers at 0x3B00 and 0x3B01,
    /// the only members in the 0x3B00 range.
    /// </summary>
    [System.ComponentModel.Description("float")]
    MirrorCoordinateX = 0x3B00,
    [System.ComponentModel.Description("float")]
    MirrorCoordinateY = 0x3B01,
    /// <summary>
    /// The X and Y stage selectors are five addresses apart (0x4000 and 0x4005), unlike the 0x100
    /// axis spacing used in the blocks further down.
    /// </summary>
    [System.ComponentModel.Description("int")]
    InputStageSystemX = 0x4000,
    /// <summary>
    /// Within each axis group the input selector is at offset 0 and the control mode at offset 2.
    /// Offsets 1, 3 and 4 after 0x4000 have no member.
    /// </summary>
    [System.ComponentModel.Description("int")]
    ControlModeStageSystemX = 0x4002,
    [System.ComponentModel.Description("int")]
    InputStageSystemY = 0x4005,
    [System.ComponentModel.Description("int")]
    ControlModeStageSystemY = 0x4007,
    /// <summary>
    /// Static-input blocks are spaced 0x100 apart per channel: X at 0x5000, Y at 0x5100 and channel
    /// 2 at 0x5200. Within each block the offsets are the same, so CurrentX 0x5000 + 0x100 gives
    /// CurrentY 0x5100.
    /// </summary>
    [System.ComponentModel.Description("float")]
    InputStageStaticInputCurrentX = 0x5000,
    [System.ComponentModel.Description("float")]
    InputStageStaticInputOfX = 0x5001,
    [System.ComponentModel.Description("float")]
    InputStageStaticInputAngleX = 0x5002,
    /// <summary>
    /// The active-type register at offset 3 is "int", while offsets 0 to 2 in the same per-axis
    /// block are "float".
    /// </summary>
    [System.ComponentModel.Description("int")]
    InputStageStaticInputActiveStaticInputTypeX = 0x5003,
    [System.ComponentModel.Description("float")]
    InputStageStaticInputCurrentY = 0x5100,
    [System.ComponentModel.Description("float")]
    InputStageStaticInputOfY = 0x5101,
    [System.ComponentModel.Description("float")]
    InputStageStaticInputAngleY = 0x5102,
    [System.ComponentModel.Description("int")]
    InputStageStaticInputActiveStaticInputTypeY = 0x5103,
    /// <summary>
    /// Channel 2 has only the current register at 0x5200. Its offsets 1 to 3, 0x5201 to 0x5203,
    /// have no member, unlike the X and Y blocks.
    /// </summary>
    [System.ComponentModel.Description("float")]
    InputStageStaticInputCurrentChannel2 = 0x5200,
    /// <summary>
    /// The analog-input blocks follow the same 0x100 axis spacing: X at 0x5800 and Y at 0x5900.
    /// </summary>
    [System.ComponentModel.Description("int")]
    InputStageAnalogInputAdcRawValueX = 0x5800,
    /// <summary>
    /// Both analog-input registers are "int": the raw ADC value at offset 0 and the active input
    /// type at offset 1.
    /// </summary>
    [System.ComponentModel.Description("int")]
    InputStageAnalogInputActiveInputTypeX = 0x5801,
    [System.ComponentModel.Description("int")]
    InputStageAnalogInputAdcRawValueY = 0x5900,
    [System.ComponentModel.Description("int")]
    InputStageAnalogInputActiveInputTypeY = 0x5901,
    /// <summary>
    /// Signal-generator X registers are at 0x6000 to 0x6010, and Y registers use the same offsets
    /// at 0x6100. For example, FrequencyX 0x6003 + 0x100 gives FrequencyY 0x6103.
    /// </summary>
    [System.ComponentModel.Description("int")]
    InputStageSignalGeneratorWaveformUnitX = 0x6000,
    [System.ComponentModel.Description("int")]
    InputStageSignalGeneratorWaveformRunX = 0x6001,
    [System.ComponentModel.Description("int")]
    InputStageSignalGeneratorShapeX = 0x6002,
    /// <summary>
    /// The tags in this block alternate in groups. Offsets 0 to 2, 7, 9, 0x0B and 0x0C are "int",
    /// and the rest up to 0x10 are "float".
    /// </summary>
    [System.ComponentModel.Description("float")]
    InputStageSignalGeneratorFrequencyX = 0x6003,
    [System.ComponentModel.Description("float")]
    InputStageSignalGeneratorAmplitudeX = 0x6004,
    [System.ComponentModel.Description("float")]
    InputStageSignalGeneratorOffsetX = 0x6005,
    [System.ComponentModel.Description("float")]
    InputStageSignalGeneratorPhaseDelayX = 0x6006,
    [System.ComponentModel.Description("int")]
    InputStageSignalGeneratorCyclesX = 0x6007,
    [System.ComponentModel.Description("float")]
    InputStageSignalGeneratorDutyCycleX = 0x6008,
    [System.ComponentModel.Description("int")]
    InputStageSignalGeneratorExternalTriggerX = 0x6009,
    [System.ComponentModel.Description("float")]
    InputStageSignalGeneratorOutputX = 0x600A,
    [System.ComponentModel.Description("int")]
    InputStageSignalGeneratorStairCountX = 0x600B,
    [System.ComponentModel.Description("int")]
    InputStageSignalGeneratorExternalTriggerGpioxX = 0x600C,
    /// <summary>
    /// These two registers start with InputSignal rather than InputStage, yet their addresses
    /// 0x600D and 0x600E lie inside this block. A search by the InputStageSignalGenerator prefix
    /// misses them.
    /// </summary>
    [System.ComponentModel.Description("float")]
    InputSignalSignalGeneratorOutputTriggerTimeShiftX = 0x600D,
    [System.ComponentModel.Description("float")]
    InputSignalSignalGeneratorOutputTriggerDutyCycleX = 0x600E,
    [System.ComponentModel.Description("float")]
    InputStageSignalGeneratorSettlingDelayX = 0x600F,
    [System.ComponentModel.Description("float")]
    InputStageSignalGeneratorInstantaneousPhaseX = 0x6010,
    /// <summary>
    /// The Y signal generator mirrors X offset for offset. The tags match too.
    /// </summary>
    [System.ComponentModel.Description("int")]
    InputStageSignalGeneratorWaveformUnitY = 0x6100,
    [System.ComponentModel.Description("int")]
    InputStageSignalGeneratorWaveformRunY = 0x6101,
    [System.ComponentModel.Description("int")]
    InputStageSignalGeneratorShapeY = 0x6102,
    [System.ComponentModel.Description("float")]
    InputStageSignalGeneratorFrequencyY = 0x6103,
    [System.ComponentModel.Description("float")]
    InputStageSignalGeneratorAmplitudeY = 0x6104,
    [System.ComponentModel.Description("float")]
    InputStageSignalGeneratorOffsetY = 0x6105,
    [System.ComponentModel.Description("float")]
    InputStageSignalGeneratorPhaseDelayY = 0x6106,
    [System.ComponentModel.Description("int")]
    InputStageSignalGeneratorCyclesY = 0x6107,
    [System.ComponentModel.Description("float")]
    InputStageSignalGeneratorDutyCycleY = 0x6108,
    [System.ComponentModel.Description("int")]
    InputStageSignalGeneratorExternalTriggerY = 0x6109,
    [System.ComponentModel.Description("float")]
    InputStageSignalGeneratorOutputY = 0x610A,
    [System.ComponentModel.Description("int")]
    InputStageSignalGeneratorStairCountY = 0x610B,
    [System.ComponentModel.Description("int")]
    InputStageSignalGeneratorExternalTriggerGpioxY = 0x610C,
    /// <summary>
    /// The Y twins of the InputSignal-prefixed X registers sit at 0x610D and 0x610E, keeping the
    /// same prefix.
    /// </summary>
    [System.ComponentModel.Description("float")]
    InputSignalSignalGeneratorOutputTriggerTimeShiftY = 0x610D,
    [System.ComponentModel.Description("float")]
    InputSignalSignalGeneratorOutputTriggerDutyCycleY = 0x610E,
    [System.ComponentModel.Description("float")]
    InputStageSignalGeneratorSettlingDelayY = 0x610F,
    [System.ComponentModel.Description("float")]
    InputStageSignalGeneratorInstantaneousPhaseY = 0x6110,
    /// <summary>
    /// Vector-pattern X registers are at 0x6800 to 0x680C, and Y registers are at 0x6900 with the
    /// same offsets. StartIndex2 and EndIndex2 come after the output register rather than next to
    /// StartIndex and EndIndex.
    /// </summary>
    [System.ComponentModel.Description("int")]
    InputStageVectorPatternUnitTypeX = 0x6800,
    [System.ComponentModel.Description("int")]
    InputStageVectorPatternRunX = 0x6801,
    [System.ComponentModel.Description("int")]
    InputStageVectorPatternStartIndexX = 0x6802,
    [System.ComponentModel.Description("int")]
    InputStageVectorPatternEndIndexX = 0x6803,
    /// <summary>
    /// The sample rate and its minimum and maximum are "float" at offsets 4 to 6. The only other
    /// "float" in the X block is the output at offset 9.
    /// </summary>
    [System.ComponentModel.Description("float")]
    InputStageVectorPatternSampleRateX = 0x6804,
    [System.ComponentModel.Description("float")]
    InputStageVectorPatternMinimumSamplingRateX = 0x6805,
    [System.ComponentModel.Description("float")]
    InputStageVectorPatternMaximumSamplingRateX = 0x6806,
    [System.ComponentModel.Description("int")]
    InputStageVectorPatternCyclesX = 0x6807,
    [System.ComponentModel.Description("int")]
    InputStageVectorPatternExternalTriggerX = 0x6808,
    [System.ComponentModel.Description("float")]
    InputStageVectorPatternOutputX = 0x6809,
    /// <summary>
    /// StartIndex2X and EndIndex2X are "int" at 0x680A and 0x680B. They sit three and eight
    /// addresses above StartIndexX at 0x6802 and EndIndexX at 0x6803.
    /// </summary>
    [System.ComponentModel.Description("int")]
    InputStageVectorPatternStartIndex2X = 0x680A,
    [System.ComponentModel.Description("int")]
    InputStageVectorPatternEndIndex2X = 0x680B,
    [System.ComponentModel.Description("int")]
    InputStageVectorPatternExternalTriggerGpioxX = 0x680C,
    /// <summary>
    /// The Y vector-pattern block starts here at 0x6900, and each register is its X counterpart
    /// plus 0x100. For example, EndIndex2X at 0x680B gives EndIndex2Y at 0x690B.
    /// </summary>
    [System.ComponentModel.Description("int")]
    InputStageVectorPatternUnitTypeY = 0x6900,
    [System.ComponentModel.Description("int")]
    InputStageVectorPatternRunY = 0x6901,
    [System.ComponentModel.Description("int")]
    InputStageVectorPatternStartIndexY = 0x6902,
    [System.ComponentModel.Description("int")]
    InputStageVectorPatternEndIndexY = 0x6903,
    [System.ComponentModel.Description("float")]
    InputStageVectorPatternSampleRateY = 0x6904,
    [System.ComponentModel.Description("float")]
    InputStageVectorPatternMinimumSamplingRateY = 0x6905,
    [System.ComponentModel.Description("float")]
    InputStageVectorPatternMaximumSamplingRateY = 0x6906,
    [System.ComponentModel.Description("int")]
    InputStageVectorPatternCyclesY = 0x6907,
    [System.ComponentModel.Description("int")]
    InputStageVectorPatternExternalTriggerY = 0x6908,
    [System.ComponentModel.Description("float")]
    InputStageVectorPatternOutputY = 0x6909,
    [System.ComponentModel.Description("int")]
    InputStageVectorPatternStartIndex2Y = 0x690A,
    [System.ComponentModel.Description("int")]
    InputStageVectorPatternEndIndex2Y = 0x690B,
    [System.ComponentModel.Description("int")]
    InputStageVectorPatternExternalTriggerGpioxY = 0x690C,
    /// <summary>
    /// Input conditioning uses gain at offset 0 and offset at offset 1, at 0x9800 for X and 0x9900
    /// for Y.
    /// </summary>
    [System.ComponentModel.Description("float")]
    InputConditioningOffsetAndScaleGainX = 0x9800,
    [System.ComponentModel.Description("float")]
    InputConditioningOffsetAndScaleOffsetX = 0x9801,
    [System.ComponentModel.Description("float")]
    InputConditioningOffsetAndScaleGainY = 0x9900,
    [System.ComponentModel.Description("float")]
    InputConditioningOffsetAndScaleOffsetY = 0x9901,
    /// <summary>
    /// This PID block spans 0xB800 to 0xB814, which is 0x15 registers. Only offsets 0x00, 0x12 and
    /// 0x13 are "int"; all other offsets are "float".
    /// </summary>
    [System.ComponentModel.Description("int")]
    ControlModeStageOfPidEnableGainSchedulingX = 0xB800,
    [System.ComponentModel.Description("float")]
    ControlModeStageOfPidPGainX = 0xB801,
    [System.ComponentModel.Description("float")]
    ControlModeStageOfPidIGainX = 0xB802,
    [System.ComponentModel.Description("float")]
    ControlModeStageOfPidDGainX = 0xB803,
    [System.ComponentModel.Description("float")]
    ControlModeStageOfPidMinimumOutputX = 0xB804,
    [System.ComponentModel.Description("float")]
    ControlModeStageOfPidMaximumOutputX = 0xB805,
    [System.ComponentModel.Description("float")]
    ControlModeStageOfPidMinimumIntegralX = 0xB806,
    [System.ComponentModel.Description("float")]
    ControlModeStageOfPidMaximumIntegralX = 0xB807,
    [System.ComponentModel.Description("float")]
    ControlModeStageOfPidDesiredSetPointX = 0xB808,
    /// <summary>
    /// The nine coefficients sit in three groups of three by suffix (p, i, d), each group ordered
    /// A, B, C. The address is 0xB809 + 3 × group + letter. For Bi (group 1, letter 1) that gives
    /// 0xB809 + 3 + 1 = 0xB80D.
    /// </summary>
    [System.ComponentModel.Description("float")]
    ControlModeStageOfPidApX = 0xB809,
    [System.ComponentModel.Description("float")]
    ControlModeStageOfPidBpX = 0xB80A,
    [System.ComponentModel.Description("float")]
    ControlModeStageOfPidCpX = 0xB80B,
    [System.ComponentModel.Description("float")]
    ControlModeStageOfPidAiX = 0xB80C,
    [System.ComponentModel.Description("float")]
    ControlModeStageOfPidBiX = 0xB80D,
    [System.ComponentModel.Description("float")]
    ControlModeStageOfPidCiX = 0xB80E,
    [System.ComponentModel.Description("float")]
    ControlModeStageOfPidAdX = 0xB80F,
    [System.ComponentModel.Description("float")]
    ControlModeStageOfPidBdX = 0xB810,
    [System.ComponentModel.Description("float")]
    ControlModeStageOfPidCdX = 0xB811,
    /// <summary>
    /// The gain-scheduling variable and the derivative filter switch are "int" at 0xB812 and
    /// 0xB813. The cut-off frequency after them at 0xB814 returns to "float".
    /// </summary>
    [System.ComponentModel.Description("int")]
    ControlModeStageOfPidGainSchedulingVariableX = 0xB812,
    [System.ComponentModel.Description("int")]
    ControlModeStageOfPidEnableDerivativeTermFilterX = 0xB813,
    [System.ComponentModel.Description("float")]
    ControlModeStageOfPidCutOffFrequencyX = 0xB814,
    /// <summary>
    /// This block has the same layout as the X block at 0xB800, shifted by 0x100.
    /// </summary>
    [System.ComponentModel.Description("int")]
    ControlModeStageOfPidEnableGainSchedulingY = 0xB900,
    /// <summary>
    /// The Y P gain is at 0xB901, so any X register maps to Y by adding 0x100. For example, 0xB801
    /// becomes 0xB901.
    /// </summary>
    [System.ComponentModel.Description("float")]
    ControlModeStageOfPidPGainY = 0xB901,
    [System.ComponentModel.Description("float")]
    ControlModeStageOfPidIGainY = 0xB902,
    [System.ComponentModel.Description("float")]
    ControlModeStageOfPidDGainY = 0xB903,
    [System.ComponentModel.Description("float")]
    ControlModeStageOfPidMinimumOutputY = 0xB904,
    [System.ComponentModel.Description("float")]
    ControlModeStageOfPidMaximumOutputY = 0xB905,
    [System.ComponentModel.Description("float")]
    ControlModeStageOfPidMinimumIntegralY = 0xB906,
    [System.ComponentModel.Description("float")]
    ControlModeStageOfPidMaximumIntegralY = 0xB907,
    [System.ComponentModel.Description("float")]
    ControlModeStageOfPidDesiredSetPointY = 0xB908,
    [System.ComponentModel.Description("float")]
    ControlModeStageOfPidApY = 0xB909,
    [System.ComponentModel.Description("float")]
    ControlModeStageOfPidBpY = 0xB90A,
    [System.ComponentModel.Description("float")]
    ControlModeStageOfPidCpY = 0xB90B,
    [System.ComponentModel.Description("float")]
    ControlModeStageOfPidAiY = 0xB90C,
    [System.ComponentModel.Description("float")]
    ControlModeStageOfPidBiY = 0xB90D,
    [System.ComponentModel.Description("float")]
    ControlModeStageOfPidCiY = 0xB90E,
    [System.ComponentModel.Description("float")]
    ControlModeStageOfPidAdY = 0xB90F,
    [System.ComponentModel.Description("float")]
    ControlModeStageOfPidBdY = 0xB910,
    [System.ComponentModel.Description("float")]
    ControlModeStageOfPidCdY = 0xB911,
    [System.ComponentModel.Description("int")]
    ControlModeStageOfPidGainSchedulingVariableY = 0xB912,
    [System.ComponentModel.Description("int")]
    ControlModeStageOfPidEnableDerivativeTermFilterY = 0xB913,
    [System.ComponentModel.Description("float")]
    ControlModeStageOfPidCutOffFrequencyY = 0xB914,
    /// <summary>
    /// The angle PID uses the same 0x15-register layout as the block at 0xB800, with X at 0xC000
    /// and Y at 0xC100. For example, CutOffFrequencyX 0xC014 + 0x100 gives CutOffFrequencyY 0xC114.
    /// </summary>
    [System.ComponentModel.Description("int")]
    ControlModeStageAnglePidEnableGainSchedulingX = 0xC000,
    /// <summary>
    /// Each angle-PID X register is its 0xB800-block counterpart plus 0x0800. For example, PGainX
    /// at 0xB801 + 0x0800 gives 0xC001.
    /// </summary>
    [System.ComponentModel.Description("float")]
    ControlModeStageAnglePidPGainX = 0xC001,
    [System.ComponentModel.Description("float")]
    ControlModeStageAnglePidIGainX = 0xC002,
    [System.ComponentModel.Description("float")]
    ControlModeStageAnglePidDGainX = 0xC003,
    [System.ComponentModel.Description("float")]
    ControlModeStageAnglePidMinimumOutputX = 0xC004,
    [System.ComponentModel.Description("float")]
    ControlModeStageAnglePidMaximumOutputX = 0xC005,
    [System.ComponentModel.Description("float")]
    ControlModeStageAnglePidMinimumIntegralX = 0xC006,
    [System.ComponentModel.Description("float")]
    ControlModeStageAnglePidMaximumIntegralX = 0xC007,
    [System.ComponentModel.Description("float")]
    ControlModeStageAnglePidDesiredSetPointX = 0xC008,
    [System.ComponentModel.Description("float")]
    ControlModeStageAnglePidApX = 0xC009,
    [System.ComponentModel.Description("float")]
    ControlModeStageAnglePidBpX = 0xC00A,
    [System.ComponentModel.Description("float")]
    ControlModeStageAnglePidCpX = 0xC00B,
    [System.ComponentModel.Description("float")]
    ControlModeStageAnglePidAiX = 0xC00C,
    [System.ComponentModel.Description("float")]
    ControlModeStageAnglePidBiX = 0xC00D,
    [System.ComponentModel.Description("float")]
    ControlModeStageAnglePidCiX = 0xC00E,
    [System.ComponentModel.Description("float")]
    ControlModeStageAnglePidAdX = 0xC00F,
    [System.ComponentModel.Description("float")]
    ControlModeStageAnglePidBdX = 0xC010,
    [System.ComponentModel.Description("float")]
    ControlModeStageAnglePidCdX = 0xC011,
    [System.ComponentModel.Description("int")]
    ControlModeStageAnglePidGainSchedulingVariableX = 0xC012,
    [System.ComponentModel.Description("int")]
    ControlModeStageAnglePidEnableDerivativeTermFilterX = 0xC013,
    [System.ComponentModel.Description("float")]
    ControlModeStageAnglePidCutOffFrequencyX = 0xC014,
    /// <summary>
    /// The Y angle block starts at 0xC100 with the "int" gain-scheduling flag, just as X starts at
    /// 0xC000.
    /// </summary>
    [System.ComponentModel.Description("int")]
    ControlModeStageAnglePidEnableGainSchedulingY = 0xC100,
    [System.ComponentModel.Description("float")]
    ControlModeStageAnglePidPGainY = 0xC101,
    [System.ComponentModel.Description("float")]
    ControlModeStageAnglePidIGainY = 0xC102,
    [System.ComponentModel.Description("float")]
    ControlModeStageAnglePidDGainY = 0xC103,
    [System.ComponentModel.Description("float")]
    ControlModeStageAnglePidMinimumOutputY = 0xC104,
    [System.ComponentModel.Description("float")]
    ControlModeStageAnglePidMaximumOutputY = 0xC105,
    [System.ComponentModel.Description("float")]
    ControlModeStageAnglePidMinimumIntegralY = 0xC106,
    [System.ComponentModel.Description("float")]
    ControlModeStageAnglePidMaximumIntegralY = 0xC107,
    [System.ComponentModel.Description("float")]
    ControlModeStageAnglePidDesiredSetPointY = 0xC108,
    [System.ComponentModel.Description("float")]
    ControlModeStageAnglePidApY = 0xC109,
    [System.ComponentModel.Description("float")]
    ControlModeStageAnglePidBpY = 0xC10A,
    [System.ComponentModel.Description("float")]
    ControlModeStageAnglePidCpY = 0xC10B,
    [System.ComponentModel.Description("float")]
    ControlModeStageAnglePidAiY = 0xC10C,
    [System.ComponentModel.Description("float")]
    ControlModeStageAnglePidBiY = 0xC10D,
    [System.ComponentModel.Description("float")]
    ControlModeStageAnglePidCiY = 0xC10E,
    [System.ComponentModel.Description("float")]
    ControlModeStageAnglePidAdY = 0xC10F,
    [System.ComponentModel.Description("float")]
    ControlModeStageAnglePidBdY = 0xC110,
    [System.ComponentModel.Description("float")]
    ControlModeStageAnglePidCdY = 0xC111,
    [System.ComponentModel.Description("int")]
    ControlModeStageAnglePidGainSchedulingVariableY = 0xC112,
    [System.ComponentModel.Description("int")]
    ControlModeStageAnglePidEnableDerivativeTermFilterY = 0xC113,
    [System.ComponentModel.Description("float")]
    ControlModeStageAnglePidCutOffFrequencyY = 0xC114,
    /// <summary>
    /// Linear output-stage registers are at offsets 0x00 to 0x05 per axis, starting at 0xE800 for X
    /// and 0xE900 for Y. Every one of them, including the channel number, is tagged "float".
    /// </summary>
    [System.ComponentModel.Description("float")]
    OutputStageLinearOutputCurrentLimitX = 0xE800,
    [System.ComponentModel.Description("float")]
    OutputStageLinearOutputChannelNumberX = 0xE801,
    [System.ComponentModel.Description("float")]
    OutputStageLinearOutputOutputCurrentX = 0xE802,
    /// <summary>
    /// The averaging period and sum, and the cooldown period, fill offsets 3 to 5 of each axis
    /// block.
    /// </summary>
    [System.ComponentModel.Description("float")]
    OutputStageLinearOutputAverageLimitPeriodX = 0xE803,
    [System.ComponentModel.Description("float")]
    OutputStageLinearOutputAverageLimitSumX = 0xE804,
    [System.ComponentModel.Description("float")]
    OutputStageLinearOutputCooldownPeriodX = 0xE805,
    /// <summary>
    /// The Y linear-output block starts at 0xE900, the X address plus 0x100. This makes 0xE905 the
    /// highest address in the map.
    /// </summary>
    [System.ComponentModel.Description("float")]
    OutputStageLinearOutputCurrentLimitY = 0xE900,
    [System.ComponentModel.Description("float")]
    OutputStageLinearOutputChannelNumberY = 0xE901,
    [System.ComponentModel.Description("float")]
    OutputStageLinearOutputOutputCurrentY = 0xE902,
    [System.ComponentModel.Description("float")]
    OutputStageLinearOutputAverageLimitPeriodY = 0xE903,
    [System.ComponentModel.Description("float")]
    OutputStageLinearOutputAverageLimitSumY = 0xE904,
    [System.ComponentModel.Description("float")]
    OutputStageLinearOutputCooldownPeriodY = 0xE905,
    /// <summary>
    /// The resonant-scanning block is at 0x3500 to 0x350F. It is listed last but sits below the
    /// 0x3600 stabilisation block in address space. Only EnableControl is "int"; every other
    /// register here, including the cycle counts, is tagged "float".
    /// </summary>
    [System.ComponentModel.Description("int")]
    ResonantAmplitudeEnableControl = 0x3500,
    /// <summary>
    /// Three frequency registers follow EnableControl: measured, natural and actual driven, at
    /// 0x3501 to 0x3503.
    /// </summary>
    [System.ComponentModel.Description("float")]
    ResonantAmplitudeResonantFrequencyMeasurement = 0x3501,
    [System.ComponentModel.Description("float")]
    ResonantAmplitudeResonantFrequencyNatural = 0x3502,
    [System.ComponentModel.Description("float")]
    ResonantAmplitudeActualDrivenFrequency = 0x3503,
    [System.ComponentModel.Description("float")]
    ResonantAmplitudeActualMechanicalAmplitude = 0x3504,
    /// <summary>
    /// Amplitude and field of view both come as actual then desired pairs: 0x3504 and 0x3505, then
    /// 0x3506 and 0x3507.
    /// </summary>
    [System.ComponentModel.Description("float")]
    ResonantAmplitudeDesiredMechanicalAmplitude = 0x3505,
    [System.ComponentModel.Description("float")]
    ResonantAmplitudeActualFov = 0x3506,
    [System.ComponentModel.Description("float")]
    ResonantAmplitudeDesiredFov = 0x3507,
    [System.ComponentModel.Description("float")]
    ResonantAmplitudeCurrentDrivingResonantAxis = 0x3508,
    /// <summary>
    /// The frequency shift, delta coefficient, tolerance and resonance slope run consecutively from
    /// 0x3509 to 0x350C.
    /// </summary>
    [System.ComponentModel.Description("float")]
    ResonantAmplitudeFrequencyShift = 0x3509,
    [System.ComponentModel.Description("float")]
    ResonantAmplitudeFrequencyDeltaCoefficient = 0x350A,
    [System.ComponentModel.Description("float")]
    ResonantAmplitudeFrequencyTolerance = 0x350B,
    [System.ComponentModel.Description("float")]
    ResonantAmplitudeResonanceSlope = 0x350C,
    /// <summary>
    /// The time window at 0x350D is followed by the two cycle-count registers at 0x350E and 0x350F.
    /// </summary>
    [System.ComponentModel.Description("float")]
    ResonantAmplitudeTimeWindow = 0x350D,
    [System.ComponentModel.Description("float")]
    ResonantAmplitudeAveragingCycles = 0x350E,
    /// <summary>
    /// This is the last member and has no trailing comma, so a new member added below it needs a
    /// comma added here.
    /// </summary>
    [System.ComponentModel.Description("float")]
    ResonantAmplitudeControlCycles = 0x350F
}
