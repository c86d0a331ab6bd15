/*
 * Declares every member of IMiscellaneousFeatures again rather than inheriting it, so implementing
 * one interface does not satisfy the other. It adds a device-model query and row and column
 * selectors.
 */
using MrEModuleSdk.Dto;

namespace MrEModuleSdk.Devices.SdkInterfaces;

public interface IMre3OisMiscellaneousFeatures {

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
    /// GetDeviceType returns an EDeviceModel, and the general interface has no such member.
    /// </summary>
    EDeviceModel GetDeviceType();
    void SetGpioState(int value);
    int GetGPIOState();
    void SetGpioDirection(int value);
    int GetGPIODirection();

    /// <summary>
    /// Column and row selections are ints, and each has a getter that returns the current
    /// selection.
    /// </summary>
    void SelectNeoOqcColumn(int value);
    int GetSelectedNeoOqcColumn();

    void SelectNeoOqcRow(int value);
    int GetSelectedNeoOqcRow();
}
