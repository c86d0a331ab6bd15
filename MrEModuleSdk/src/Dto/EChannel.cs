/*
 * Names three channels, an alternative index for current reads and writes.
 */
namespace MrEModuleSdk.Dto
{
    public enum EChannel
    {
        Channel0, Channel1, Channel2
    }
}
