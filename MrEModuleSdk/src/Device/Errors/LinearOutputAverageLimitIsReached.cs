/*
 * Declares a fixed critical-level error state carrying the single-bit code 64.
 */
using OptoProductModuleApi.Dtos;

namespace MrEModuleSdk.Device.Errors;

public class LinearOutputAverageLimitIsReached : IDeviceErrorState
{
  public EDeviceErrorType ErrorType => EDeviceErrorType.CRITICAL;

  public int Code => 64;
}
