/*
 * Declares a device system whose only member is the constant id 14.
 */
using OptoProductModuleApi.Device;

namespace MrEModuleSdk.Device.Systems;

public class BoardEepromReadWriteDeviceSystem : IDeviceSystem
{
  public long Id => 14;
}
