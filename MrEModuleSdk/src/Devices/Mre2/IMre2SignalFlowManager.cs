/*
 * Exposes the input, input-conditioning, control-mode and output stage interfaces as read-only
 * properties of one object.
 */
using MrEModuleSdk.Devices.SdkInterfaces.SignalFlowManager;

namespace MrEModuleSdk.Devices.Mre2;

public interface IMre2SignalFlowManager
{
    IMre2InputStage InputStage { get; }

    IInputConditioningStage InputConditioningStage { get; }

    IMre2ControlModeStage ControlModeStage { get; }

    IOutputStage OutputStage { get; }
}
