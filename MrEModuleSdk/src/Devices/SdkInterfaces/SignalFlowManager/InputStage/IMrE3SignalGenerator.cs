/*
 * Extends ISignalGenerator and so carries all of its members. It adds per-axis read-only output
 * and instantaneous phase, a stair count and an external-trigger GPIO. It also adds output-trigger
 * time shift and duty cycle, and a settling delay.
 */
using MrEModuleSdk.Dto;

namespace MrEModuleSdk.Devices.SdkInterfaces.SignalFlowManager.InputStage;

public interface IMrE3SignalGenerator : ISignalGenerator
{
    float ReadOutput(EAxis axis);
    int ReadStairCount(EAxis axis);
    void WriteStairCount(EAxis axis, int stairCount);
    EExternalTriggerGpiox ReadExternalTriggerGpio(EAxis axis);
    void WriteExternalTriggerGpio(EAxis axis,EExternalTriggerGpiox gpio);
    float ReadOutputTriggerTimeShift(EAxis axis);
    void WriteOutputTriggerTimeShift(EAxis axis, float value);
    float ReadOutputTriggerDutyCycle(EAxis axis);
    void WriteOutputTriggerDutyCycle(EAxis axis, float value);
    float ReadSettlingDelay(EAxis axis);
    void WriteSettlingDelay(EAxis axis,float value);
    float ReadInstantaneousPhase(EAxis axis);
}
