/*
 * Declares a fixed critical-level error state carrying the code 32.
 */
using OptoProductModuleApi.Dtos;

namespace MrEModuleSdk.Device.Errors;

public class LinearOutputLimitIsReached : IDeviceErrorState
{
  public EDeviceErrorType ErrorType => EDeviceErrorType.CRITICAL;

  public int Code => 32;
}
