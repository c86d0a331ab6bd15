/*
 * Input stage sources, each with a Description equal to its name. Values run implicitly from
 * StaticValue 0 to Unknown 5.
 */
using System.ComponentModel;

namespace MrEModuleSdk.Dto;

public enum EmrEInputStageSystems
{
    [Description("StaticValue")] StaticValue,
    [Description("SignalGenerator")] SignalGenerator,
    [Description("FlowerPattern")] FlowerPattern,
    [Description("ArbitraryVector")] ArbitraryVector,
    [Description("AnalogInput")] AnalogInput,
    [Description("Unknown")] Unknown
}
