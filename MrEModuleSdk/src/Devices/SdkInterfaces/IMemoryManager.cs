namespace MrEModuleSdk.Devices.SdkInterfaces;

/// <summary>
/// Persistence of the board's working memory.
/// </summary>
public interface IMemoryManager
{
    void SaveMemoryPersistence();
}
