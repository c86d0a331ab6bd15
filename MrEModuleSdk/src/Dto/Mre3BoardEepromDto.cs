namespace MrEModuleSdk.Dto;

/// <summary>
/// The MR-E-3 board EEPROM's parsed fields, in the order MrE3Transporter reads them from the board, with
/// the I2C clock frequency last.
/// </summary>
public record Mre3BoardEepromDto(short BoardEepromVersion, short BoardEepromSubversion, int PartNumber,
    short PartConfiguration, int ProductVersion, int I2CSlaveAddress, bool FeAutostart, float FeVoltage,
    short PwmFrequency, short PwmEnableChannelMask, short DeviceDetectChannelMask, short Device3V3StateChannelMask,
    float PsTemperatureLimit, float PsTemperatureHysteresis, float OsTemperatureLimit, float OsTemperatureHysteresis,
    long CalibrationTimestamp, short IoInterfaceConfiguration, short SlaveI2CRegisterCount, short PowerOnDelay,
    short BoardEepromParsingResult, short PositiveCurrentLimitChannel0, short NegativeCurrentLimitChannel0,
    short PositiveCurrentLimitChannel1, short NegativeCurrentLimitChannel1, int DeviceI2cClockFrequency);
