/*
 * Groups the four signal-flow stages. Unlike ISignalFlowManager, its control-mode stage offers no
 * PID access.
 */
namespace MrEModuleSdk.Devices.SdkInterfaces.SignalFlowManager;

public interface IMre3OisSignalFlowManager {
    IInputStage InputStage { get; }
    IInputConditioningStage InputConditioningStage { get; }
    IMre3OisControlModeStage ControlModeStage { get; }
    IOutputStage OutputStage { get; }
}
