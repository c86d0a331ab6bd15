/*
 * Waveform shapes numbered implicitly, from Sine as 0 to FastAutoFocus as 8.
 */
namespace MrEModuleSdk.Dto;

public enum EWaveformShape
{
    Sine,
    Triangle,
    Square,
    Sawtooth,
    Pulse,
    Staircase,
    StaircaseTriangle,
    StaircaseTriangleCut,
    FastAutoFocus
}
