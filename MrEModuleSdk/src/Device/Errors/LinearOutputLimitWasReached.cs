/*
 * Declares a fixed info-level error state carrying the code 2048.
 */
using OptoProductModuleApi.Dtos;

namespace MrEModuleSdk.Device.Errors;

public class LinearOutputLimitWasReached : IDeviceErrorState
{
  public EDeviceErrorType ErrorType => EDeviceErrorType.INFO;

  public int Code => 2048;
}
