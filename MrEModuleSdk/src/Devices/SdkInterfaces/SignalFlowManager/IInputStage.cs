/*
 * Input stage: picks the active source system per axis. Each source's settings are exposed as a
 * property: static value, analog input, signal generator and arbitrary vector.
 */
using MrEModuleSdk.Devices.SdkInterfaces.SignalFlowManager.InputStage;
using MrEModuleSdk.Dto;

namespace MrEModuleSdk.Devices.SdkInterfaces.SignalFlowManager;

public interface IInputStage {
    EmrEInputStageSystems ReadActiveSystem(EAxis axis);
    void ChangeActiveSystem(EAxis axis, EmrEInputStageSystems selectedInputStageSystem);
    IStaticValue StaticValue { get; }
    IAnalogInput AnalogInput { get; }
    ISignalGenerator SignalGenerator { get; }
    IArbitraryVector ArbitraryVector { get; }
}
