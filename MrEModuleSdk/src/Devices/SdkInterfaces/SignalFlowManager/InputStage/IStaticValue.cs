/*
 * Reads and writes per-axis static setpoints as current, angle or optical feedback, and reports
 * which unit type is active for an axis. Current can also be addressed by channel.
 */
using GeneralModuleCore.Dtos;
using MrEModuleSdk.Dto;

namespace MrEModuleSdk.Devices.SdkInterfaces.SignalFlowManager.InputStage;

public interface IStaticValue
{
    float ReadCurrent(EAxis axis);
    float ReadCurrent(EChannel axis);
    void WriteCurrent(EAxis axis, float value);
    void WriteCurrent(EChannel axis, float value);
    float ReadAngle(EAxis axis);
    void WriteAngle(EAxis axis, float value);
    float ReadOpticalFeedback(EAxis axis);
    void WriteOpticalFeedback(EAxis axis, float value);
    EUnitType ReadActiveStaticInputType(EAxis axis);
}
