/*
 * Reads and writes board EEPROM bytes by index and length, with write locking and an int
 * device-detect channel mask.
 */
namespace MrEModuleSdk.Devices.SdkInterfaces;

public interface IBoardEEPROM {
    void SetBytes(int index, byte[] inputBytes);
    byte[] GetBytes(int index, int length);
    void LockWriting();
    void UnlockWriting();
    int GetDeviceDetectChannelMask();
    void SetDeviceDetectChannelMask(int detectMask);
}
