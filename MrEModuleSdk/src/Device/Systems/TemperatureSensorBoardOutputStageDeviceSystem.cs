/*
 * Declares a device system whose only member is the constant id 8.
 */
using OptoProductModuleApi.Device;

namespace MrEModuleSdk.Device.Systems;

public class TemperatureSensorBoardOutputStageDeviceSystem : IDeviceSystem
{
  public long Id => 8;
}
