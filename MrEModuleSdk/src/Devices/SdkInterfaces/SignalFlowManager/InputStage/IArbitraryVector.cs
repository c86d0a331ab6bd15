/*
 * Per-axis arbitrary vector playback: the float sample array and its unit type, and a run switch.
 * It also covers the sample rate with a readable minimum and maximum, a cycle count, and an
 * external trigger with a GPIO choice.
 */
using GeneralModuleCore.Dtos;
using MrEModuleSdk.Dto;

namespace MrEModuleSdk.Devices.SdkInterfaces.SignalFlowManager.InputStage;

public interface IArbitraryVector
{
    float[] GetVectorValues(EAxis axis);
    void SetVectorValues(EAxis axis, float[] values);
    EUnitType GetUnitType(EAxis axis);
    void SetUnitType(EAxis axis, EUnitType unitType);
    bool IsRunning(EAxis axis);
    void SwitchArbitraryVector(EAxis axis, bool running);
    float GetSampleRate(EAxis axis);
    void SetSampleRate(EAxis axis, float value);
    float GetMinimumSamplingRate(EAxis axis);
    float GetMaximumSamplingRate(EAxis axis);
    int GetCycles(EAxis axis);
    void SetCycles(EAxis axis, int cycles);
    EExternalTriggerType GetExternalTrigger(EAxis axis);
    void SetExternalTrigger(EAxis axis, EExternalTriggerType triggerType);
    void SetExternalTriggerGpio(EAxis axis, EExternalTriggerGpiox enabled);
    EExternalTriggerGpiox GetExternalTriggerGpio(EAxis axis);
    /// <summary>
    /// Start and end indices are ints set by separate calls, so updating both takes two writes.
    /// </summary>
    void SetStartIndex(EAxis axis, int startIndex);
    void SetEndIndex(EAxis axis, int endIndex);
    int GetStartIndex(EAxis axis);
    int GetEndIndex(EAxis axis);
}
