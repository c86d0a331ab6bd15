/*
 * Two enums: trigger pin direction, and which signal edges fire a trigger.
 */
namespace MrEModuleSdk.Dto
{
    public enum EExternalTriggerGpiox
    {
        Output,
        Input
    }

    public enum EExternalTriggerType
    {
        Disabled,
        RisingFallingEdge,
        RisingEdge
    }
}
