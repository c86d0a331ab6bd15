using System.ComponentModel;

namespace MrEModuleSdk.Devices.Registers;

/// <summary>
/// Defines a collection of named constants representing addresses that store vectors.
/// </summary>
public enum EMrE3VectorMap
{
    /// <summary>
    /// Vector that is used to map the Hall sensor values to actual current.
    /// </summary>
    [Description("float[]")]
    HallToCurrentPolyX = 54 << 8,

    /// <summary>
    /// Vector that is used to map the Hall sensor values to actual current.
    /// </summary>
    [Description("float[]")]
    HallToCurrentPolyY = (54 << 8) + 1,

    /// <summary>
    /// Coefficients of the PID controller for the x-axis.
    /// </summary>
    [Description("float[]")]
    AxisPidCoefX = (54 << 8) + 2,

    /// <summary>
    /// Coefficients of the PID controller for the y-axis.
    /// </summary>
    [Description("float[]")]
    AxisPidCoefY = (54 << 8) + 3,

    /// <summary>
    /// This matrix transforms Hall data to X-Y coordinates.
    /// </summary>
    [Description("float[]")]
    TfHallToAxisMatrix = (54 << 8) + 4,

    /// <summary>
    /// This matrix transforms X-Y control info to channel output.
    /// </summary>
    [Description("float[]")]
    TfAxisToChannelMatrix = (54 << 8) + 5,

    /// <summary>
    /// This matrix computes the gyro correction.
    /// </summary>
    [Description("float[]")]
    GyroCorrectionMatrix = (54 << 8) + 6,

    /// <summary>
    /// Offset values for the gyro inputs.
    /// </summary>
    [Description("float[]")]
    GyroOffsets = (54 << 8) + 7,

    /// <summary>
    /// Vector count of the optical stabilization vectors.
    /// </summary>
    [Description("float[]")]
    OpticalStabilizationVectorCount = (54 << 8) + 8,

    /// <summary>
    /// This matrix calculates the compensation values for each channel.
    /// </summary>
    [Description("float[]")]
    CompensationMatrix = 43 << 8,
}
