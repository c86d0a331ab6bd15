/*
 * Device EEPROM access: raw byte ranges by index and length, and header fields returned as ints.
 * It also locks, unlocks and reparses a mirror copy of the EEPROM.
 */
namespace MrEModuleSdk.Devices.SdkInterfaces;

public interface IDeviceEEPROM {
    void SetBytes(int index, byte[] inputBytes);
    byte[] GetBytes(int index, int length);
    int GetEepromVersion();
    int GetEepromSubVersion();
    int GetPartConfiguration();
    int GetPartConfigurationVersion();
    int GetMaxPositiveCurrent();
    int GetMaxNegativeCurrent();
    void LockMirrorEepromWriting();
    void UnlockMirrorEepromWriting();
    void ReparseMirrorEeprom();
}
