/*
 * Output stage exposing only the linear output settings, through the LinearOutput property.
 */
namespace MrEModuleSdk.Devices.SdkInterfaces.SignalFlowManager;

public interface IOutputStage
{
    ILinearOutput LinearOutput { get; }
}
