/*
 * Declares a fixed critical-level error state carrying the code 8.
 */
using OptoProductModuleApi.Dtos;

namespace MrEModuleSdk.Device.Errors;

public class MirrorEepromNotValid : IDeviceErrorState
{
  public EDeviceErrorType ErrorType => EDeviceErrorType.CRITICAL;

  public int Code => 8;
}
