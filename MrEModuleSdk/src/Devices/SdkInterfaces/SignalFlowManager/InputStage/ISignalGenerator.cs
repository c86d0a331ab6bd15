/*
 * Per-axis waveform generator settings: unit type, run switch, shape, frequency, amplitude,
 * offset, phase delay, cycle count, duty cycle and external trigger. Each setting has its own
 * reader and writer.
 */
using GeneralModuleCore.Dtos;
using MrEModuleSdk.Dto;

namespace MrEModuleSdk.Devices.SdkInterfaces.SignalFlowManager.InputStage;

public interface ISignalGenerator {
    EUnitType ReadUnitType(EAxis axis);
    void WriteUnitType(EAxis axis, EUnitType unit);
    bool IsRunning(EAxis axis);
    void SwitchRunning(EAxis axis, bool enable);
    EWaveformShape ReadShape(EAxis axis);
    void WriteShape(EAxis axis, EWaveformShape shape);
    float ReadFrequency(EAxis axis);
    void WriteFrequency(EAxis axis, float value);
    float ReadAmplitude(EAxis axis);
    void WriteAmplitude(EAxis axis, float value);
    float ReadOffset(EAxis axis);
    void WriteOffset(EAxis axis, float offset);
    float ReadPhaseDelay(EAxis axis);
    void WritePhaseDelay(EAxis axis,float phaseDelay);
    int ReadCycles(EAxis axis);
    void WriteCycles(EAxis axis, int cycles);
    float ReadDutyCycles(EAxis axis);
    void WriteDutyCycles(EAxis axis, float dutyCycles);
    EExternalTriggerType ReadExternalTrigger(EAxis axis);
    void WriteExternalTrigger(EAxis axis, EExternalTriggerType trigger);
    /// <summary>
    /// The values DTO moves a whole axis's settings in one call. Its writer takes the DTO before
    /// the axis, while every other writer here takes the axis first.
    /// </summary>
    SignalGeneratorValuesDto ReadSignalGeneratorValues(EAxis axis);
    void WriteSignalGeneratorValues(SignalGeneratorValuesDto axisValues, EAxis axis);
}
