/*
 * Declares a device system whose only member is the constant id 16.
 */
using OptoProductModuleApi.Device;

namespace MrEModuleSdk.Device.Systems;

public class BoardEepromDeviceSystem : IDeviceSystem
{
  public long Id => 16;
}
