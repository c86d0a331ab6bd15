/*
 * Reads the actual optical-feedback output for one axis as a float.
 */
using MrEModuleSdk.Dto;

namespace MrEModuleSdk.Devices.SdkInterfaces;

public interface IOpticalFeedback
{
    float ReadActualOutputOpticalFeedback(EAxis axis);
}
