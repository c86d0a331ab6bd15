/*
 * Declares a fixed warning-level error state carrying the code 1024.
 */
using OptoProductModuleApi.Dtos;

namespace MrEModuleSdk.Device.Errors;

public class MirrorWasOverheated : IDeviceErrorState
{
  public EDeviceErrorType ErrorType => EDeviceErrorType.WARNING;

  public int Code => 1024;
}
