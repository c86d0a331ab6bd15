using OptoProductModuleApi.Dtos;

namespace MrEModuleSdk.Devices.Errors;

/// <summary>
/// Critical state with code 1, bit 0: the board reports it is disconnected now; its past-tense twin
/// DeviceWasDisconnected has code 256.
/// </summary>
public class DeviceIsDisconnected : IDeviceErrorState
{
  public EDeviceErrorType ErrorType => EDeviceErrorType.CRITICAL;

  public int Code => 1;
}
