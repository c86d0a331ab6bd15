namespace MrEModuleSdk.Devices.Mre2;

/// <summary>
/// Development-mode transporter: the MR-E-2 transporter on a board held in memory, so it runs without
/// hardware and keeps what is written.
/// </summary>
public class DummyMrE2Transporter : MrE2Transporter
{
    public DummyMrE2Transporter() => UseInMemoryBoard();
}
