/*
 * Declares a device system whose only member is the constant id 5.
 */
using OptoProductModuleApi.Device;

namespace MrEModuleSdk.Device.Systems;

public class OutputSignalDeviceSystem : IDeviceSystem
{
  public long Id => 5;
}
