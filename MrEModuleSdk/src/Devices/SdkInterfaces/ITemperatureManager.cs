/*
 * Integer temperature monitoring: device, proxy and board output-stage temperatures, each with a
 * read-write threshold. IMre3TemperatureManager offers the same in floats, plus an MCU reading.
 */
namespace MrEModuleSdk.Devices.SdkInterfaces;

public interface ITemperatureManager {
    int ReadDeviceTemperature();
    int ReadProxyTemperature();
    void WriteProxyTemperatureThreshold(int temperatureThreshold);
    int ReadProxyTemperatureThreshold();
    void WriteDeviceTemperatureThreshold(int temperatureThreshold);
    int ReadDeviceTemperatureThreshold();
    int ReadBoardOutputStageTemperature();
    void WriteBoardOutputStageTemperatureThreshold(int temperatureThreshold);
    int ReadBoardOutputStageTemperatureThreshold();
    
}
