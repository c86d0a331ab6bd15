/*
 * Supplies a COM-port device driver whose messaging and mode changes all come from its base class;
 * the explicit interface members below pass each call, with its arguments unchanged, to the
 * matching base method.
 */
using GeneralModuleCore.Device.Kummenberg;
using OptoProductModuleApi.Device;

namespace MrEModuleSdk.Devices.Mre2
{
    public class MrE2DeviceDriver : AbstractKummenbergComPortDeviceDriver, IMrE2DeviceDriver, IKummenbergDeviceDriver
    {
        public MrE2DeviceDriver() : base() { }
        /// <summary>
        /// These explicit implementations can be called only through an IKummenbergDeviceDriver
        /// reference, and they return the base results as they are.
        /// </summary>
        bool IKummenbergDeviceDriver.SendMessageNoResponseLocked(byte[] message, int customTimeout) { return base.SendMessageNoResponseLocked(message, customTimeout); }
        byte[] IKummenbergDeviceDriver.SendMessageWithResponseLocked(byte[] message, int responseLength) { return base.SendMessageWithResponseLocked(message, responseLength); }
        bool IKummenbergDeviceDriver.ChangeModeToProLocked() { return base.ChangeModeToProLocked(); }
        bool IKummenbergDeviceDriver.ChangeModeToSimpleLocked() { return base.ChangeModeToSimpleLocked(); }
        bool IKummenbergDeviceDriver.GoToDfuModeLocked() { return base.GoToDfuModeLocked(); }
    }
}
