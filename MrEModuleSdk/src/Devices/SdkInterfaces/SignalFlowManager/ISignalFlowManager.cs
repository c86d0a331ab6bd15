/*
 * Entry point to the signal chain, with the input, input conditioning, control mode and output
 * stages each exposed as a read-only property.
 */
using MrEModuleSdk.Devices.SdkInterfaces.SignalFlowManager.InputStage;

namespace MrEModuleSdk.Devices.SdkInterfaces.SignalFlowManager;

public interface ISignalFlowManager {
    IInputStage InputStage { get; }
    IInputConditioningStage InputConditioningStage { get; }
    IControlModeStage ControlModeStage { get; }
    IOutputStage OutputStage { get; }
}
