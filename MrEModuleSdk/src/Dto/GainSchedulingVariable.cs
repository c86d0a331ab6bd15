/*
 * Optical feedback desired, current and error quantities, with fixed codes 0 to 2.
 */
namespace MrEModuleSdk.Dto;

public enum GainSchedulingVariable
{
    OpticalFeedbackDesired = 0,
    OpticalFeedbackCurrent = 1,
    OpticalFeedbackError = 2
}
