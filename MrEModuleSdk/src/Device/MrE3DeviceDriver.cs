/*
 * Exposes the COM-port driver's locked message sending, mode switching and DFU-mode entry through
 * IKummenbergDeviceDriver. Each explicit interface member forwards to the same-named base-class
 * method, so callers holding only the interface reach the base behaviour unchanged.
 */
using GeneralModuleCore.Device.Kummenberg;
using MrEModuleSdk.Devices.Mre2;
using OptoProductModuleApi.Device;

namespace MrEModuleSdk.Device;

public class MrE3DeviceDriver : AbstractKummenbergComPortDeviceDriver, IMrE3DeviceDriver
{
    bool IKummenbergDeviceDriver.SendMessageNoResponseLocked(byte[] message, int customTimeout) => SendMessageNoResponseLocked(message: message, customTimeout: customTimeout);

    byte[] IKummenbergDeviceDriver.SendMessageWithResponseLocked(byte[] message, int responseLength) => SendMessageWithResponseLocked(message, responseLength);

    bool IKummenbergDeviceDriver.ChangeModeToProLocked() => ChangeModeToProLocked();

    bool IKummenbergDeviceDriver.ChangeModeToSimpleLocked() => ChangeModeToSimpleLocked();

    bool IKummenbergDeviceDriver.GoToDfuModeLocked() => GoToDfuModeLocked();
}
