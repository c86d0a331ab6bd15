/*
 * Declares a device system whose only member is the constant id 13.
 */
using OptoProductModuleApi.Device;

namespace MrEModuleSdk.Device.Systems;

public class MirrorEepromReadWriteDeviceSystem : IDeviceSystem
{
  public long Id => 13;
}
