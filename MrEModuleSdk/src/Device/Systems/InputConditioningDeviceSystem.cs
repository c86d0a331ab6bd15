/*
 * Declares a device system whose only member is the constant id 2.
 */
using OptoProductModuleApi.Device;

namespace MrEModuleSdk.Device.Systems;

public class InputConditioningDeviceSystem : IDeviceSystem
{
  public long Id => 2;
}
