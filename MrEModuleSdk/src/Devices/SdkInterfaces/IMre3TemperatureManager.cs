/*
 * Float counterpart of ITemperatureManager: device, proxy and board output-stage temperatures with
 * their thresholds. It adds a base-unit MCU temperature with its own read-write threshold.
 */
namespace MrEModuleSdk.Devices.SdkInterfaces;

public interface IMre3TemperatureManager {
    float ReadDeviceTemperature();
    float ReadProxyTemperature();
    void WriteProxyTemperatureThreshold(float temperatureThreshold);
    float ReadProxyTemperatureThreshold();
    void WriteDeviceTemperatureThreshold(float temperatureThreshold);
    float ReadDeviceTemperatureThreshold();
    float ReadBoardOutputStageTemperature();
    void WriteBoardOutputStageTemperatureThreshold(float temperatureThreshold);
    float ReadBoardOutputStageTemperatureThreshold();
    float ReadBaseUnitMCUTemperature();
    void WriteBaseUnitMCUTemperatureThreshold(float temperatureThreshold);
    float ReadBaseUnitMCUTemperatureThreshold();
}
