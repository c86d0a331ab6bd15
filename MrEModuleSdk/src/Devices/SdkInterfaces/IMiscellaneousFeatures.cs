/*
 * General device controls: front-end power and voltage, output-stage PWM frequency, and per-axis
 * output-stage enable. It also covers per-axis ADC readings and device power, supply measurements,
 * operation mode, a state value, and GPIO state and direction.
 */
using MrEModuleSdk.Dto;

namespace MrEModuleSdk.Devices.SdkInterfaces;

public interface IMiscellaneousFeatures
{
    bool GetFrontEndPowerState();
    void SetFrontEndPowerState(bool value);
    float GetFrontEndVoltage();
    void SetFrontEndVoltage(float value);
    int GetOutputStagePWMFrequency();
    void SetOutputStagePWMFrequency(int value);
    bool IsOutputStageEnabled(EAxis axis);
    void EnableOutputStage(bool enable, EAxis axis);
    float GetADCI(EAxis axis);
    float GetADCV(EAxis axis);
    int GetDevPower(EAxis axis);
    void SetDevPower(int value, EAxis axis);
    float GetUin();
    float GetIin();
    float GetUfe();
    float GetAnalogInput(EAxis axis);
    float GetPinAverage();
    EOperationMode GetOperationMode();
    void SetOperationMode(EOperationMode value);
    int GetWcState();
    void SetWcState(int state);

    /// <summary>
    /// GPIO state and direction are each exchanged as one int per call.
    /// </summary>
    void SetGpioState(int value);
    int GetGPIOState();
    void SetGpioDirection(int value);
    int GetGPIODirection();
}
