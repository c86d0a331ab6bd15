/*
 * Per-axis float scale and offset, each read and written by its own method.
 */
using MrEModuleSdk.Dto;

namespace MrEModuleSdk.Devices.SdkInterfaces.SignalFlowManager;

public interface IOffsetAndScale
{
    float ReadScale(EAxis axis);
    void WriteScale(EAxis axis, float value);
    float ReadOffset(EAxis axis);
    void WriteOffset(EAxis axis, float value);
}
