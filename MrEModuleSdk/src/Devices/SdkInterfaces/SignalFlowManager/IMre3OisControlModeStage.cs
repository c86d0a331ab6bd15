/*
 * Control-mode stage with the same active-system and operation-mode members as IControlModeStage,
 * but no XYPid property.
 */
using MrEModuleSdk.Dto;

namespace MrEModuleSdk.Devices.SdkInterfaces.SignalFlowManager;

public interface IMre3OisControlModeStage
{
    EMrEControlModeSystems ReadActiveSystem(EAxis axis);
    void ChangeActiveSystem(EMrEControlModeSystems mrE2ControlModeSystem, EAxis axis);
    void SetOperationMode(EOperationMode operationMode);
    EOperationMode GetOperationMode();
}
