/*
 * Declares a device system whose only member is the constant id 6.
 */
using OptoProductModuleApi.Device;

namespace MrEModuleSdk.Device.Systems;

public class TemperatureSensorMirrorDeviceSystem : IDeviceSystem
{
  public long Id => 6;
}
