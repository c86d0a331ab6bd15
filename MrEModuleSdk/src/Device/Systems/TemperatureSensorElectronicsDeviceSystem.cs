/*
 * Declares a device system whose only member is the constant id 7.
 */
using OptoProductModuleApi.Device;

namespace MrEModuleSdk.Device.Systems
{
  public class TemperatureSensorElectronicsDeviceSystem : IDeviceSystem
  {
    public long Id => 7;
  }
}
