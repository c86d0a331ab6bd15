using GeneralModuleCore.Device.Kummenberg;

namespace MrEModuleSdk.Device;

/// <summary>
/// Driver contract of the MR-E-3 boards: the locked send and mode-switch members of the Kummenberg driver.
/// </summary>
public interface IMrE3DeviceDriver : IKummenbergDeviceDriver
{
}
