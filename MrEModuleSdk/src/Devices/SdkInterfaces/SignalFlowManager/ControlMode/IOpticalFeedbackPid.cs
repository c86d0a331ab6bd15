using MrEModuleSdk.Dto;

namespace MrEModuleSdk.Devices.SdkInterfaces.SignalFlowManager.ControlMode;

public interface IOpticalFeedbackPid
{
    bool IsGainScheduling(EAxis axis);
    void SwitchGainScheduling(EAxis axis,  bool enabled);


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
    /// The desired set-point can only be read, and no writer exists on this interface.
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

    /// <summary>
    /// The gain-scheduling variable is selected per axis as a GainSchedulingVariable value.
    /// </summary>
    GainSchedulingVariable ReadGainSchedulingVariable(EAxis axis);
    void WriteGainSchedulingVariable(EAxis axis, GainSchedulingVariable variable);

    bool ReadDerivativeTermFilterEnabled(EAxis axis);
    void SwitchDerivativeTermFilter(EAxis axis, bool enabled);

    /// <summary>
    /// The cutoff frequency is a per-axis float, read and written separately from the filter on/off
    /// switch above.
    /// </summary>
    float ReadCutOffFrequency(EAxis axis);
    
    void WriteCutOffFrequency(EAxis axis, float frequency);
}
