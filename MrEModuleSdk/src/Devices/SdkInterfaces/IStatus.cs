/*
 * Reports board firmware identity: an id, a branch, a one-character type and four version numbers.
 * It also returns the serial number and an array of device error states, and can reset error
 * flags.
 */
using OptoProductModuleApi.Dtos;

namespace MrEModuleSdk.Devices.SdkInterfaces;

public interface IStatus
{
    int GetBoardFirmwareId();
    int GetBoardFirmwareBranch();
    char GetBoardFirmwareType();
    int GetBoardFirmwareMajorVersion();
    int GetBoardFirmwareMinorVersion();
    int GetBoardFirmwareRevisionVersion();
    int GetBoardFirmwareBuildVersion();
    string GetFirmwareSerialNumber();
    IDeviceErrorState[] GetDeviceStatus();

    void ResetErrorFlags();
}
