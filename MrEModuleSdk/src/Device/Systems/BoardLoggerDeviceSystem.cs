/*
 * Declares a device system whose only member is the constant id 17.
 */
using OptoProductModuleApi.Device;

namespace MrEModuleSdk.Device.Systems;

public class BoardLoggerDeviceSystem : IDeviceSystem
{
  public long Id => 17;
}
