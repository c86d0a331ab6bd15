/*
 * Declares a fixed warning-level error state carrying the code 256.
 */
using OptoProductModuleApi.Dtos;

namespace MrEModuleSdk.Device.Errors;

public class DeviceWasDisconnected : IDeviceErrorState
{
  public EDeviceErrorType ErrorType => EDeviceErrorType.WARNING;

  public int Code => 256;
}
