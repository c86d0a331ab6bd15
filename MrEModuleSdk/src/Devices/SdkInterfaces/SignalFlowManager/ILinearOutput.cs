/*
 * Per-axis linear output settings: a current limit, a read-only channel number and actual current,
 * an averaging limit period and sum, and a cooldown period. All values are floats except the int
 * channel.
 */
using MrEModuleSdk.Dto;

namespace MrEModuleSdk.Devices.SdkInterfaces.SignalFlowManager;

public interface ILinearOutput
{
    float ReadCurrentLimit(EAxis axis);
    void WriteCurrentLimit(EAxis axis, float value);
    int ReadChannelNumber(EAxis axis);
    float ReadActualCurrent(EAxis axis);
    float ReadAverageLimitPeriod(EAxis axis);
    void WriteAverageLimitPeriod(EAxis axis, float value);
    float ReadAverageLimitSum(EAxis axis);
    void WriteAverageLimitSum(EAxis axis, float value);
    float ReadCooldownPeriod(EAxis axis);
    void WriteCooldownPeriod(EAxis axis, float value);
}
