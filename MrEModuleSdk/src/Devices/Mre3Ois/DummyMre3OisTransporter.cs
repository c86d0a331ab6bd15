namespace MrEModuleSdk.Devices.Mre3Ois;

/// <summary>
/// Development-mode transporter: the MR-E-3 OIS transporter on a board held in memory, so it runs
/// without hardware and keeps what is written.
/// </summary>
public class DummyMre3OisTransporter : Mre3OisTransporter
{
    public DummyMre3OisTransporter() => UseInMemoryBoard();
}
