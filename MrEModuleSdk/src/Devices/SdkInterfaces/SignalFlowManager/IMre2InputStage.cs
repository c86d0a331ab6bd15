/*
 * Has the same shape as IInputStage except that ArbitraryVector returns IMre2ArbitraryVector,
 * whose members mostly use Read and Write naming instead of Get and Set.
 */
using MrEModuleSdk.Devices.SdkInterfaces.SignalFlowManager.InputStage;
using MrEModuleSdk.Dto;

namespace MrEModuleSdk.Devices.SdkInterfaces.SignalFlowManager;

public interface IMre2InputStage {
    EmrEInputStageSystems ReadActiveSystem(EAxis axis);
    void ChangeActiveSystem(EAxis axis, EmrEInputStageSystems selectedInputStageSystem);
    IStaticValue StaticValue { get; }
    IAnalogInput AnalogInput { get; }
    ISignalGenerator SignalGenerator { get; }
    IMre2ArbitraryVector ArbitraryVector { get; }
}
