/*
 * Saves and loads numbered snapshots and chooses the one used at startup. It also reports an
 * error's system, register and value as ints.
 */
namespace MrEModuleSdk.Devices.SdkInterfaces;

public interface ISnapshotManager
{
    int ReadNumberOfAvailableSnapshots();
    void LoadSnapshot(int snapshotNumber);
    void SaveSnapshot(int snapshotNumber);
    int ReadStartupSnapshotNumber();
    void WriteStartupSnapshotNumber(int snapshotNumber);
    int ReadErrorSystemId();
    int ReadErrorRegisterId();
    int ReadErrorValue();
}
