/*
 * Names the two axes, X and Y, used by per-axis calls.
 */
namespace MrEModuleSdk.Dto
{
    public enum EAxis
    {
        X, Y
    }
}
