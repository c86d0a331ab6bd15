/*
 * Reads, per axis, the raw ADC value as an unsigned 16-bit number and the active input unit type.
 */
using GeneralModuleCore.Dtos;
using MrEModuleSdk.Dto;

namespace MrEModuleSdk.Devices.SdkInterfaces.SignalFlowManager.InputStage;

public interface IAnalogInput
{
    ushort ReadAdcRawValue(EAxis axis);
    EUnitType ReadActiveInputType(EAxis axis);
}
