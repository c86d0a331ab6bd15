/*
 * Declares a fixed warning-level error state carrying the code 512.
 */
using OptoProductModuleApi.Dtos;

namespace MrEModuleSdk.Device.Errors;

public class ProxyWasOverheated : IDeviceErrorState
{
  public EDeviceErrorType ErrorType => EDeviceErrorType.WARNING;

  public int Code => 512;
}
