/*
 * Declares a fixed warning-level error state carrying the code 8192.
 */
using OptoProductModuleApi.Dtos;

namespace MrEModuleSdk.Device.Errors;

public class XyInputWasTrimmed : IDeviceErrorState
{
  public EDeviceErrorType ErrorType => EDeviceErrorType.WARNING;

  public int Code => 8192;
}
