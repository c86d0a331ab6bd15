/*
 * Declares a device system whose only member is the constant id 15.
 */
using OptoProductModuleApi.Device;

namespace MrEModuleSdk.Device.Systems;

public class ActualStatusDeviceSystem : IDeviceSystem
{
  public long Id => 15;
}
