namespace MrEModuleSdk.Devices.Mre3;

/// <summary>
/// Development-mode transporter: the MR-E-3 transporter on a board held in memory, so it runs without
/// hardware and keeps what is written.
/// </summary>
public class DummyMre3Transporter : MrE3Transporter
{
    public DummyMre3Transporter() => UseInMemoryBoard();
}
