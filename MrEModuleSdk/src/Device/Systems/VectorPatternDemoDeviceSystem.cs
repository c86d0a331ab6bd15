/*
 * Declares a device system whose only member is the constant id 99.
 */
using OptoProductModuleApi.Device;

namespace MrEModuleSdk.Device.Systems;

public class VectorPatternDemoDeviceSystem : IDeviceSystem
{
  public long Id => 99;
}
