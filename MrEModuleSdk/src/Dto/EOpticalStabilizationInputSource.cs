/*
 * Byte-sized source codes; SourceCount is 5, one past the last real entry.
 */
namespace MrEModuleSdk.Dto;

public enum EOpticalStabilizationInputSource : byte
{
    None                 = 0,
    Imu                  = 1,
    StaticSetPoint       = 2,
    SignalGenerator      = 3,
    VectorPattern        = 4,
    SourceCount          = 5,
}
