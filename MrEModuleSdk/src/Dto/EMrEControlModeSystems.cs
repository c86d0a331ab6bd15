/*
 * Lists control modes, each tagged with a display Description and a ControlModeAtribute naming its
 * EUnitType. Reading both attributes by reflection gives, for example, "closed loop" and
 * EUnitType.Angle for ClosedLoopAngle.
 */
using System;
using System.ComponentModel;
using GeneralModuleCore.Dtos;

namespace MrEModuleSdk.Dto;

public enum EMrEControlModeSystems
{
    [Description("open loop")] [ControlModeAtribute(EUnitType.Current)] OpenLoop,
    [Description("OF closed loop")] [ControlModeAtribute(EUnitType.OpticalFeedbackForGeneratorLoop)] ClosedLoopOf,
    [Description("closed loop")] [ControlModeAtribute(EUnitType.Angle)] ClosedLoopAngle,
    [Description("resonant mirror")] [ControlModeAtribute(EUnitType.ResonantAmplitude)] ResonantMirror
}

/// <summary>
/// Attribute holding one EUnitType, set once by its constructor and read-only afterwards.
/// </summary>
public class ControlModeAtribute : Attribute
{
    public EUnitType UnitType { get; }
    public ControlModeAtribute(EUnitType unitType)
    {
        UnitType = unitType;
    } 
}
