/*
 * Declares a device system whose only member is the constant id 1.
 */
using OptoProductModuleApi.Device;

namespace MrEModuleSdk.Device.Systems;

public class InputSignalDeviceSystem : IDeviceSystem
{
  public long Id => 1;
}
