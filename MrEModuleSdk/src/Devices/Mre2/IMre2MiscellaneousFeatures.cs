namespace MrEModuleSdk.Devices.Mre2;

/// <summary>
///     List of functions for miscellaneous MrE purposes.
/// </summary>
public interface IMre2MiscellaneousFeatures
{
    /// <summary>
    ///     Read the intensity value of the LED in a range of [0 - 100%]
    /// </summary>
    float ReadMirrorLedIntensity();

    /// <summary>
    ///     Write the intensity value of the LED in a range of [0 - 100%]
    /// </summary>
    void WriteMirrorLedIntensity(float ledIntensity);

    /// <summary>
    /// These switches act on hardware directly and return nothing, so nothing confirms the change.
    /// </summary>
    void SwitchProxyFpgaClock(bool enabled);

    void SwitchCpuBoardStatusLed(bool enabled);

    /// <summary>
    /// The dump sizes set below decide how much EEPROM each dump call reads.
    /// </summary>
    void DumpFpgaMappedMemory();

    void DumpDeviceEepromMappedMemory();

    int FpgaStatusRegister();

    void DumpBoardEepromMappedMemory();

    void SwitchProxyBoardStatusLed(bool enabled);

    /// <summary>
    /// After a firmware reset the device restarts, so values read before it may no longer hold.
    /// </summary>
    void ResetFirmware();

    int ReadDeviceEepromDumpSize();

    void WriteDeviceEepromDumpSize(int eepromDumpSize);

    int ReadBoardEepromDumpSize();

    void WriteBoardEepromDumpSize(int eepromDumpSize);
}
