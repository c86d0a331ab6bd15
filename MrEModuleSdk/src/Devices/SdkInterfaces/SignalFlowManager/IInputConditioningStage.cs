/*
 * Input conditioning stage, which exposes its offset and scale settings through a single property.
 */
namespace MrEModuleSdk.Devices.SdkInterfaces.SignalFlowManager;

public interface IInputConditioningStage
{
    IOffsetAndScale OffsetAndScale { get; }
}
