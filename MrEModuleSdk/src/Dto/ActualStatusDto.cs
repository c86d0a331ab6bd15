namespace MrEModuleSdk.Dto;

/// <summary>
/// One reading of the board's actual state; a board that has no angle or mirror coordinate reports 0 there,
/// and a failed read gives all zeros.
/// </summary>
public record ActualStatusDto(float DeviceTemperature, float OutputCurrentX, float OutputCurrentY,
    float OpticalFeedbackX, float OpticalFeedbackY, float AngleX, float AngleY, float MirrorCoordinateX,
    float MirrorCoordinateY);
