/*
 * Declares a fixed critical-level error state carrying the code 2.
 */
using OptoProductModuleApi.Dtos;

namespace MrEModuleSdk.Device.Errors;

public class ProxyIsOverheated : IDeviceErrorState
{
  public EDeviceErrorType ErrorType => EDeviceErrorType.CRITICAL;

  public int Code => 2;
}
