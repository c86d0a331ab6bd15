/*
 * Declares a device system whose only member is the constant id 10.
 */
using OptoProductModuleApi.Device;

namespace MrEModuleSdk.Device.Systems;

public class SnapshotManagerDeviceSystem : IDeviceSystem
{
  public long Id => 10;
}
