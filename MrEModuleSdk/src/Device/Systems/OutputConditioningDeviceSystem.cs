/*
 * Declares a device system whose only member is the constant id 4.
 */
using OptoProductModuleApi.Device;

namespace MrEModuleSdk.Device.Systems;

public class OutputConditioningDeviceSystem : IDeviceSystem
{
  public long Id => 4;
}
