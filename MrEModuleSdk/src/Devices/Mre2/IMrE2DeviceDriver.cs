using GeneralModuleCore.Device.Kummenberg;

namespace MrEModuleSdk.Devices.Mre2;

/// <summary>
/// Driver contract of the MR-E-2 board: the locked send and mode-switch members of the Kummenberg driver.
/// </summary>
public interface IMrE2DeviceDriver : IKummenbergDeviceDriver
{
}
