/*
 * Declares a fixed critical-level error state carrying the code 4.
 */
using OptoProductModuleApi.Dtos;

namespace MrEModuleSdk.Device.Errors;

public class MirrorIsOverheated : IDeviceErrorState
{
  public EDeviceErrorType ErrorType => EDeviceErrorType.CRITICAL;

  public int Code => 4;
}
