/*
 * Declares a fixed critical-level error state carrying the code 128.
 */
using OptoProductModuleApi.Dtos;

namespace MrEModuleSdk.Device.Errors;

public class XyInputIsTrimmed : IDeviceErrorState
{
  public EDeviceErrorType ErrorType => EDeviceErrorType.CRITICAL;

  public int Code => 128;
}
