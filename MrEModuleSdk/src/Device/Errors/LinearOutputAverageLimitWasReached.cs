/*
 * Declares a fixed info-level error state carrying the single-bit code 4096.
 */
using OptoProductModuleApi.Dtos;

namespace MrEModuleSdk.Device.Errors;

public class LinearOutputAverageLimitWasReached : IDeviceErrorState
{
  public EDeviceErrorType ErrorType => EDeviceErrorType.INFO;

  public int Code => 4096;
}
