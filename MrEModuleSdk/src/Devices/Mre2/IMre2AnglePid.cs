using MrEModuleSdk.Dto;

namespace MrEModuleSdk.Devices.Mre2;

/// <summary>
///     Describes functions to the Angle Pid Controller.
/// </summary>
public interface IMre2AnglePid
{
    /// <summary>
    /// Gain scheduling is read as a bool through IsGainScheduling and set through
    /// SwitchGainScheduling, while the fixed gains below stay separately readable and writable.
    /// </summary>
    bool IsGainScheduling(EAxis axis);

    void SwitchGainScheduling(EAxis axis, bool enabled);

    float ReadPGain(EAxis axis);

    void WritePGain(EAxis axis, float pGain);

    float ReadIGain(EAxis axis);

    void WriteIGain(EAxis axis, float iGain);

    float ReadDGain(EAxis axis);

    void WriteDGain(EAxis axis, float dGain);

    float ReadMinimumOutput(EAxis axis);

    void WriteMinimumOutput(EAxis axis, float minimumOutput);

    float ReadMaximumOutput(EAxis axis);

    void WriteMaximumOutput(EAxis axis, float maximumOutput);

    float ReadMinimumIntegral(EAxis axis);

    void WriteMinimumIntegral(EAxis axis, float minimumIntegral);

    float ReadMaximumIntegral(EAxis axis);

    void WriteMaximumIntegral(EAxis axis, float maximumIntegral);

    /// <summary>
    /// No setter for the set point exists in this interface.
    /// </summary>
    float ReadDesiredSetPoint(EAxis axis);

    float ReadProportionalGainQuadraticTermMultiplier(EAxis axis);

    void WriteProportionalGainQuadraticTermMultiplier(EAxis axis, float aP);

    float ReadProportionalGainLinearTermMultiplier(EAxis axis);

    void WriteProportionalGainLinearTermMultiplier(EAxis axis, float bP);

    float ReadProportionalGainConstantTerm(EAxis axis);

    void WriteProportionalGainConstantTerm(EAxis axis, float cP);

    float ReadIntegralGainQuadraticTermMultiplier(EAxis axis);

    void WriteIntegralGainQuadraticTermMultiplier(EAxis axis, float aI);

    float ReadIntegralGainLinearTermMultiplier(EAxis axis);

    void WriteIntegralGainLinearTermMultiplier(EAxis axis, float bI);

    float ReadIntegralGainConstantTerm(EAxis axis);

    void WriteIntegralGainConstantTerm(EAxis axis, float cI);

    float ReadDerivativeGainQuadraticTermMultiplier(EAxis axis);

    void WriteDerivativeGainQuadraticTermMultiplier(EAxis axis, float aD);

    float ReadDerivativeGainLinearTermMultiplier(EAxis axis);

    void WriteDerivativeGainLinearTermMultiplier(EAxis axis, float bD);

    float ReadDerivativeGainConstantTerm(EAxis axis);

    void WriteDerivativeGainConstantTerm(EAxis axis, float cD);

    GainSchedulingVariable ReadGainSchedulingVariable(EAxis axis);

    void WriteGainSchedulingVariable(EAxis axis, GainSchedulingVariable variable);

    bool ReadDerivativeTermFilterEnabled(EAxis axis);

    void SwitchDerivativeTermFilter(EAxis axis, bool enabled);

    float ReadCutOffFrequency(EAxis axis);

    void WriteCutOffFrequency(EAxis axis, float frequency);
}
