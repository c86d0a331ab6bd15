namespace MrEModuleSdk.Dto;

/// <summary>
/// The whole signal generator setting of one axis: amplitude, frequency, offset, phase delay in degrees,
/// shape (an EWaveformShape value) and run flag.
/// </summary>
public record SignalGeneratorValuesDto(float Amplitude, float Frequency, float Offset, float PhaseDelay, int Shape, bool WaveformRun);
