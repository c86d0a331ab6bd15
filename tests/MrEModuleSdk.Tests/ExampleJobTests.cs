/*
 * Runs the example program's two jobs against BoardStandIn processes: a COM connect that reads the
 * serial number and firmware version, and an Ethernet search sent to loopback through the
 * MRE_SEARCH_ADDRESS environment variable. The reply tests answer the search from a local UDP
 * socket to show which replies are dropped. One test switches development mode on for the whole
 * process and always switches it back in a finally block. Environment variables and this flag are
 * shared by the whole process, so these tests depend on the assembly running its tests one at a
 * time.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Mre2Example;
using MrEModuleSdk.Devices.Mre2;
using MrEModuleSdk.Devices.Mre3;
using MrEModuleSdk.Devices.Mre3Ois;
using MrEModuleSdk.Dto;
using MrEModuleSdk.Utils;
using Xunit;

namespace MrEModuleSdk.Tests;

/// <summary>
/// Each fixture uses its own COM number, so no two classes share a link file.
/// </summary>
public class ComBoardFixture() : BoardStandInFixture(41);

/// <summary>The example's COM job: connect a board by its COM number and read its info.</summary>
public class ComJobTests(ComBoardFixture board) : IClassFixture<ComBoardFixture>
{
    [Fact]
    public void ConnectReadsTheBoardSerialNumberAndFirmwareVersion()
    {
        var mrE = new MrE2SdkComDeviceController();
        Assert.True(mrE.Connect(board.Port));
        mrE.ChangeModeToPro();

        Assert.Equal("SN240017", mrE.GetProductSerialNumber());
        Assert.Equal("2.5.7",
            $"{mrE.Status.GetBoardFirmwareMajorVersion()}.{mrE.Status.GetBoardFirmwareMinorVersion()}.{mrE.Status.GetBoardFirmwareRevisionVersion()}");
        mrE.Disconnect(true);
    }

    [Fact]
    public void ConnectToAPortWithNoBoardFails()
    {
        // No fixture runs on COM 49, so no link file exists there and Connect reports false
        // instead of throwing.
        Assert.False(new MrE2SdkComDeviceController().Connect(49));
    }

    [Fact]
    public void DevelopmentModeKeepsWhatIsWrittenWithoutABoardOnEachBoardType()
    {
        MrEModuleSdkConstants.IsDevelopment = true;
        try
        {
            // These controllers are never connected; in development mode a write is kept and the
            // next read returns it.
            var mrE = new MrE2SdkComDeviceController();
            mrE.SignalGenerator.WriteFrequency(EAxis.Y, 12.5f);
            Assert.Equal(12.5f, mrE.SignalGenerator.ReadFrequency(EAxis.Y));

            var mrE3 = new MrE3SdkComDeviceController();
            mrE3.SignalGenerator.WriteFrequency(EAxis.X, 7.5f);
            Assert.Equal(7.5f, mrE3.SignalGenerator.ReadFrequency(EAxis.X));

            var mrE3Ois = new Mre3OisSdkComDeviceController();
            mrE3Ois.SignalGenerator.WriteAmplitude(EAxis.X, 0.25f);
            Assert.Equal(0.25f, mrE3Ois.SignalGenerator.ReadAmplitude(EAxis.X));

            foreach (var (connect, disconnect, isConnected, reconnect) in new (Func<int, bool>, Action<bool>, Func<bool>, Func<bool>)[]
                     {
                         (mrE.Connect, mrE.Disconnect, mrE.IsConnected, mrE.Reconnect),
                         (mrE3.Connect, mrE3.Disconnect, mrE3.IsConnected, mrE3.Reconnect),
                         (mrE3Ois.Connect, mrE3Ois.Disconnect, mrE3Ois.IsConnected, mrE3Ois.Reconnect)
                     })
            {
                // COM 61 and 62 have no board, yet every connect and reconnect succeeds in
                // development mode, and isConnected is false right after a disconnect.
                Assert.True(connect(61));
                disconnect(true);
                Assert.False(isConnected());
                Assert.True(reconnect());
                disconnect(true);
                Assert.True(connect(62));
            }
            // The values written at the start survive all the connect and disconnect cycles.
            Assert.Equal((12.5f, 7.5f, 0.25f), (mrE.SignalGenerator.ReadFrequency(EAxis.Y),
                mrE3.SignalGenerator.ReadFrequency(EAxis.X), mrE3Ois.SignalGenerator.ReadAmplitude(EAxis.X)));
        }
        finally
        {
            MrEModuleSdkConstants.IsDevelopment = false;
        }
    }
}

public class SearchBoardFixture() : BoardStandInFixture(42);

/// <summary>The example's Ethernet job: the search finds the board stand-in on this machine.</summary>
public class EthernetJobTests(SearchBoardFixture board) : IClassFixture<SearchBoardFixture>
{
    [Fact]
    public void SearchFindsTheBoardOnceWithItsSerialIpAndPort()
    {
        Environment.SetEnvironmentVariable("MRE_SEARCH_ADDRESS", "127.0.0.1");
        // Assert.Single also fails if the board is listed twice.
        var device = Assert.Single(EthernetSearcher.SearchEthernetMreBoards());

        Assert.Equal(("SN240017", "127.0.0.1", 5000), (device.SerialNumber, device.Ip, device.Port));
        Assert.True(new MrE2SdkComDeviceController().Connect(board.Port));
    }
}

/// <summary>Replies the search gets from no board, or from something that is not a board.</summary>
public class EthernetSearchReplyTests
{
    [Fact]
    public void SearchWithNoBoardAnsweringFindsNothing()
    {
        Environment.SetEnvironmentVariable("MRE_SEARCH_ADDRESS", "127.0.0.1");
        Assert.Empty(EthernetSearcher.SearchEthernetMreBoards());
    }

    [Fact]
    public async Task RepliesThatAreNotBoardsAreSkippedAndOneIpIsListedOnce()
    {
        Environment.SetEnvironmentVariable("MRE_SEARCH_ADDRESS", "127.0.0.1");
        using var responder = new UdpClient(new IPEndPoint(IPAddress.Loopback, 30321));
        var replies = Task.Run(() =>
        {
            var from = new IPEndPoint(IPAddress.Any, 0);
            // Blocks until the search's request arrives and records its sender, so the replies go
            // back to the searching socket.
            responder.Receive(ref from);
            Thread.Sleep(50);
            // The first reply has the wrong prefix and the second lacks the hyphen, so both are
            // skipped; the last two are valid and come from the same address.
            foreach (var reply in new[] { "XRE-11111111", "MRE22222222", "MRE-33333333", "MRE-44444444" })
                responder.Send(Encoding.ASCII.GetBytes(reply), reply.Length, from);
        });

        var devices = EthernetSearcher.SearchEthernetMreBoards();
        await replies;

        Assert.Equal("33333333", Assert.Single(devices).SerialNumber);
    }
}
