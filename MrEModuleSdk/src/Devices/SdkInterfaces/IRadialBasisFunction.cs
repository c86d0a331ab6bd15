/*
 * Reads the actual mirror coordinate for one axis as a float.
 */
using MrEModuleSdk.Dto;

namespace MrEModuleSdk.Devices.SdkInterfaces;

public interface IRadialBasisFunction
{
    float ReadActualMirrorCoordinate(EAxis axis);
}
