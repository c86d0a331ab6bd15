/*
 * Gives each signal-flow system a numeric identifier per axis, and each Y value is one above its X
 * value. The S1 entries carry a Description naming their input-stage system, shared by both axes
 * of a pair, and those texts match the property names on IInputStage except FlowerPattern.
 */
using System.ComponentModel;

namespace MrEModuleSdk.Devices.Registers;

public enum EmrESystemsRegisters
{
    /// <summary>
    /// An interpolated string with no placeholders is a constant, which is why it is allowed as an
    /// attribute argument.
    /// </summary>
    [Description($"StaticValue")]
    SystemIdS1UsbX = 0x50,
    [Description($"StaticValue")]
    SystemIdS1UsbY = 0x51,
    
    [Description($"AnalogInput")]
    SystemIdS1AnalogInputX = 0x58,
    [Description($"AnalogInput")]
    SystemIdS1AnalogInputY = 0x59,
    
    [Description($"SignalGenerator")]
    SystemIdS1SignalGeneratorX = 0x60,
    [Description($"SignalGenerator")]
    SystemIdS1SignalGeneratorY = 0x61,
    
    [Description($"ArbitraryVector")]
    SystemIdS1ArbitraryVectorX = 0x68,
    [Description($"ArbitraryVector")]
    SystemIdS1ArbitraryVectorY = 0x69,
    
    [Description($"FlowerPattern")]
    SystemIdS1FlowerPatternX = 0x078,
    [Description($"FlowerPattern")]
    SystemIdS1FlowerPatternY = 0x079,
    /// <summary>
    /// The S2 and S3 entries have no Description attribute.
    /// </summary>
    SystemIdS2OffsetAndScaleX = 0x098,
    SystemIdS2OffsetAndScaleY = 0x099,

    SystemIdS3OfCloseLoopX = 0xB8,
    SystemIdS3OfCloseLoopY = 0xB9,
    
    /// <summary>
    /// Open-loop values sit below the close-loop pair above even though they are declared later.
    /// The enum values, not the declaration order, are what count.
    /// </summary>
    SystemIdS3OpenLoopX = 0xB0,
    SystemIdS3OpenLoopY = 0xB1,

    SystemIdS3AngleCloseLoopX = 0xC0,
    SystemIdS3AngleCloseLoopY = 0xC1,
}
