/*
 * Control-mode stage: selects the active control system per axis, sets the operation mode, and
 * exposes XY PID tuning through XYPid.
 */
using MrEModuleSdk.Devices.SdkInterfaces.SignalFlowManager.ControlMode;
using MrEModuleSdk.Dto;

namespace MrEModuleSdk.Devices.SdkInterfaces.SignalFlowManager;

public interface IControlModeStage {
    EMrEControlModeSystems ReadActiveSystem(EAxis axis);
    /// <summary>
    /// ChangeActiveSystem takes the system before the axis, the reverse of the input stage's order.
    /// </summary>
    void ChangeActiveSystem(EMrEControlModeSystems mrE2ControlModeSystem, EAxis axis);
    void SetOperationMode(EOperationMode operationMode);
    EOperationMode GetOperationMode();
    IXYPid XYPid { get; }
}
