/*
 * Gives read-only access to optical-feedback values, each returned as a float. These are the
 * per-axis output feedback and angle, the A and B parameters of the position and velocity
 * stability criteria, and raw and filtered readings of photo diodes Pd0 to Pd3. Only the first two
 * take an axis.
 */
using MrEModuleSdk.Dto;

namespace MrEModuleSdk.Devices.Mre2;

/// <summary>
///     Describes functions for the MrE OpticalFeedbackManager.
/// </summary>
public interface IOpticalFeedbackManager
{
    float ReadActualOutputOpticalFeedback(EAxis axis);

    float ReadActualOutputAngle(EAxis axis);

    float ReadStabilityCriterionPositionParameterA();

    float ReadStabilityCriterionPositionParameterB();

    float ReadStabilityCriterionVelocityParameterA();

    float ReadStabilityCriterionVelocityParameterB();

    float ReadRawPhotoDiodePd0();

    float ReadRawPhotoDiodePd1();

    float ReadRawPhotoDiodePd2();

    float ReadRawPhotoDiodePd3();

    float ReadFilteredPhotoDiodePd0();

    float ReadFilteredPhotoDiodePd1();

    float ReadFilteredPhotoDiodePd2();

    float ReadFilteredPhotoDiodePd3();
}
