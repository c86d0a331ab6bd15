/*
 * Declares a device system whose only member is the constant id 3.
 */
using OptoProductModuleApi.Device;

namespace MrEModuleSdk.Device.Systems;

public class ControlModeDeviceSystem : IDeviceSystem
{
  public long Id => 3;
}
