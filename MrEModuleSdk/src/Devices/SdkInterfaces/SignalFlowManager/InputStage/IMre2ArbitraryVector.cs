/*
 * Per-axis arbitrary vector controls in Read and Write form: float sample values, unit type, a run
 * switch, sample rate with its minimum and maximum, cycles and external trigger type.
 */
using GeneralModuleCore.Dtos;
using MrEModuleSdk.Dto;

namespace MrEModuleSdk.Devices.SdkInterfaces.SignalFlowManager.InputStage;

public interface IMre2ArbitraryVector
{
    float[] ReadVectorValues(EAxis axis);
    void WriteVectorValues(EAxis axis, float[] values);
    EUnitType ReadUnitType(EAxis axis);
    void WriteUnitType(EAxis axis, EUnitType unit);
    /// <summary>
    /// Unlike IArbitraryVector, this interface has no trigger GPIO or start and end index members.
    /// </summary>
    bool IsRunning(EAxis axis);
    void SwitchArbitraryVector(EAxis axis, bool running);
    float ReadSampleRate(EAxis axis);
    void WriteSampleRate(EAxis axis, float value);
    float ReadMinimumSamplingRate(EAxis axis);
    float ReadMaximumSamplingRate(EAxis axis);
    int ReadCycles(EAxis axis);
    void WriteCycles(EAxis axis, int cycles);
    EExternalTriggerType ReadExternalTrigger(EAxis axis);
    void WriteExternalTrigger(EAxis axis, EExternalTriggerType trigger);
}
