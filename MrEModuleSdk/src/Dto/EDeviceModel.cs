namespace MrEModuleSdk.Dto;

/// <summary>
/// Device model codes; values are explicit and not contiguous, so compare by name and never infer a
/// model from position or range.
/// </summary>
public enum EDeviceModel
{
    /// <summary>
    /// Disconnected
    /// </summary>
    DISCONNECTED = 0,

    /// <summary>
    /// TP 17-25 model
    /// </summary>
    TP_17_25 = 13,

    /// <summary>
    /// MR 15-30 model
    /// </summary>
    MR_15_30 = 25,

    /// <summary>
    /// MR 15-30-2CH model
    /// </summary>
    MR_15_30_2CH = 26,

    /// <summary>
    /// MR 10-30 model
    /// </summary>
    MR_10_30 = 27,
    /// <summary>
    /// WASSAT mirror model
    /// </summary>
    WASSAT_MIRROR = 33,

    /// <summary>
    /// WASSAT mirror 2CH model
    /// </summary>
    WASSAT_MIRROR_2CH = 34,

    /// <summary>
    /// UNKNOWN
    /// </summary>
    UNKNOWN = 255
}
