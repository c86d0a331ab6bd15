using MrEModuleSdk.Dto;

namespace MrEModuleSdk.Devices.SdkInterfaces.SignalFlowManager.ControlMode;

public interface IXYPid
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

    /// <summary>
    /// Integral limits are a minimum and maximum pair kept separate from the output limits above.
    /// </summary>
    float ReadMinimumIntegral(EAxis axis);
    void WriteMinimumIntegral(EAxis axis, float minimumIntegral);

    float ReadMaximumIntegral(EAxis axis);
    void WriteMaximumIntegral(EAxis axis, float maximumIntegral);

    bool ReadDerivativeTermFilterEnabled(EAxis axis);
    void SwitchDerivativeTermFilter(EAxis axis, bool enabled);

    float ReadCutOffFrequency(EAxis axis);
    
    void WriteCutOffFrequency(EAxis axis, float frequency);
}
