using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using MrEModuleSdk.Devices.Registers;
using MrEModuleSdk.Dto;

namespace MrEModuleSdk.Devices.Mre2;

/// <summary>
/// Maps between the input stage choices and the per-axis system ids by their shared Description text: the
/// X id of a block is the even one and the Y id is the X id plus one.
/// </summary>
public static class MrE2EnumExtender
{
    public static EmrEInputStageSystems GetInputStageApplicationSystemId(this EmrESystemsRegisters systemRegister, EAxis axis)
    {
        var description = GetDescription(systemRegister);
        return Enum.GetValues<EmrEInputStageSystems>()
            .Where(system => system != EmrEInputStageSystems.Unknown)
            .FirstOrDefault(system => GetDescription(system) == description, EmrEInputStageSystems.Unknown);
    }

    public static EmrESystemsRegisters GetInputStageRegisterSystemId(this EmrEInputStageSystems inputStageSystem, EAxis axis)
    {
        var description = GetDescription(inputStageSystem);
        return Enum.GetValues<EmrESystemsRegisters>()
            .First(register => (int)register % 2 == (int)axis && GetDescription(register) == description);
    }

    private static string? GetDescription(Enum value) =>
        value.GetType().GetField(value.ToString())?.GetCustomAttribute<DescriptionAttribute>()?.Description;
}
