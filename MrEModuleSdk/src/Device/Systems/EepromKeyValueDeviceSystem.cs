/*
 * Declares a device system whose only member is the constant id 11.
 */
using OptoProductModuleApi.Device;

namespace MrEModuleSdk.Device.Systems;

public class EepromKeyValueDeviceSystem : IDeviceSystem
{
  public long Id => 11;
}
