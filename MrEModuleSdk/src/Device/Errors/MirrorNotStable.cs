/*
 * Declares a fixed warning-level error state carrying the code 16.
 */
using OptoProductModuleApi.Dtos;

namespace MrEModuleSdk.Device.Errors;

public class MirrorNotStable : IDeviceErrorState
{
  public EDeviceErrorType ErrorType => EDeviceErrorType.WARNING;

  public int Code => 16;
}
