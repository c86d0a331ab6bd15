using MrEModuleSdk.Devices.SdkInterfaces.SignalFlowManager.ControlMode;
using MrEModuleSdk.Dto;

namespace MrEModuleSdk.Devices.Mre2;

/// <summary>
///     Describes functions to the MrE2 Control Mode Stage.
/// </summary>
public interface IMre2ControlModeStage
{
    EMrEControlModeSystems ReadActiveSystem(EAxis axis);

    /// <summary>
    /// The system is passed first and the axis second, which differs from the other methods here.
    /// </summary>
    void ChangeActiveSystem(EMrEControlModeSystems mrE2ControlModeSystem, EAxis axis);

    /// <summary>
    /// The optical feedback and angle controllers are separate objects, each configured on its own.
    /// </summary>
    IOpticalFeedbackPid OpticalFeedbackPid { get; }

    IMre2AnglePid AnglePid { get; }
}
