namespace MrEModuleSdk.Devices.Mre2;

/// <summary>
///     Describes functions to the TemperatureManager of the MrE.
/// </summary>
public interface IMre2TemperatureManager
{
    int ReadDeviceTemperature();

    int ReadBoardTemperature();

    /// <summary>
    /// Each threshold has its own writer, paired with the matching temperature reading.
    /// </summary>
    void WriteBoardTemperatureThreshold(int temperatureThreshold);

    int ReadBoardTemperatureThreshold();

    void WriteDeviceTemperatureThreshold(int temperatureThreshold);

    int ReadDeviceTemperatureThreshold();
}
