// Stand-in for an MR-E board, which is a device: one plain board (KummenbergBoard of the stubs library) served
// on a pseudo-terminal per port number given, linked as COM<n> in the working folder, and answering the
// Ethernet search on UDP port 30321 of 127.0.0.1. Start: BoardStandIn 5 [5000 ...]
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using GeneralModuleCore.Device.Kummenberg;

namespace BoardStandIn
{
    internal static class Program
    {
        private const int SearchPort = 30321;
        private const int ReadWrite = 2, NoControllingTerminal = 0x100, SetNow = 0;

        private static int Main(string[] args)
        {
            var board = new KummenbergBoard();
            var udp = OpenSearchPort();
            var links = new List<string>();
            AppDomain.CurrentDomain.ProcessExit += (_, _) => links.ForEach(File.Delete);
            Console.CancelKeyPress += (_, _) => links.ForEach(File.Delete);
            foreach (var arg in args)
            {
                if (!int.TryParse(arg, out var number))
                {
                    Console.Error.WriteLine("Usage: BoardStandIn <COM number> [<COM number> ...]");
                    return 2;
                }

                var (master, slaveName) = OpenPseudoTerminal();
                var link = $"COM{number}";
                File.Delete(link);
                File.CreateSymbolicLink(link, slaveName);
                links.Add(link);
                new Thread(() => Serve(master, board)) { IsBackground = true }.Start();
                Console.WriteLine($"Board {board.SerialNumber} on {link} ({slaveName})");
            }

            AnswerSearch(udp, board);
            return 0;
        }

        private static UdpClient? OpenSearchPort()
        {
            try
            {
                return new UdpClient(new IPEndPoint(IPAddress.Loopback, SearchPort));
            }
            catch (SocketException)
            {
                Console.Error.WriteLine($"UDP port {SearchPort} is taken: this board does not answer the search.");
                return null;
            }
        }

        /// <summary>
        /// Opens a pseudo-terminal in raw mode and keeps its slave side open here too, so that the master side
        /// outlives a client closing and reopening the port.
        /// </summary>
        private static (int Master, string SlaveName) OpenPseudoTerminal()
        {
            var master = posix_openpt(ReadWrite | NoControllingTerminal);
            var name = new byte[128];
            if (master < 0 || grantpt(master) != 0 || unlockpt(master) != 0 || ptsname_r(master, name, name.Length) != 0)
                throw new IOException($"No pseudo-terminal: errno {Marshal.GetLastPInvokeError()}");
            var slaveName = Encoding.ASCII.GetString(name, 0, Array.IndexOf(name, (byte)0));
            var slave = open(slaveName, ReadWrite | NoControllingTerminal);
            var termios = new byte[256];
            tcgetattr(slave, termios);
            cfmakeraw(termios);
            tcsetattr(slave, SetNow, termios);
            return (master, slaveName);
        }

        private static void Serve(int master, KummenbergBoard board)
        {
            while (true)
            {
                var header = ReadExactly(master, KummenbergProtocol.HeaderLength);
                var request = new byte[KummenbergProtocol.HeaderLength + header[3]];
                header.CopyTo(request, 0);
                ReadExactly(master, header[3]).CopyTo(request, KummenbergProtocol.HeaderLength);
                var response = board.Handle(request);
                write(master, response, response.Length);
            }
        }

        private static byte[] ReadExactly(int fd, int length)
        {
            var buffer = new byte[length];
            var chunk = new byte[length];
            for (var got = 0; got < length;)
            {
                var count = (int)read(fd, chunk, length - got);
                if (count <= 0)
                {
                    Thread.Sleep(10);
                    continue;
                }

                Array.Copy(chunk, 0, buffer, got, count);
                got += count;
            }

            return buffer;
        }

        /// <summary>
        /// Replies MRE-serial to every search packet, from the search port. The board's IP address is this
        /// machine's loopback address, so every reply comes from it, whichever local address asked.
        /// </summary>
        private static void AnswerSearch(UdpClient? udp, KummenbergBoard board)
        {
            if (udp == null)
            {
                Thread.Sleep(Timeout.Infinite);
                return;
            }


            var reply = Encoding.ASCII.GetBytes($"MRE-{board.SerialNumber}");
            while (true)
            {
                var from = new IPEndPoint(IPAddress.Any, 0);
                udp.Receive(ref from);
                // A board on a network answers after a moment; the searcher closes its sending socket,
                // which shares the reply's port, right after sending.
                Thread.Sleep(50);
                udp.Send(reply, reply.Length, from);
            }
        }

        [DllImport("libc", SetLastError = true)] private static extern int posix_openpt(int flags);
        [DllImport("libc", SetLastError = true)] private static extern int grantpt(int fd);
        [DllImport("libc", SetLastError = true)] private static extern int unlockpt(int fd);
        [DllImport("libc", SetLastError = true)] private static extern int ptsname_r(int fd, byte[] buffer, nint length);
        [DllImport("libc", SetLastError = true)] private static extern int open(string path, int flags);
        [DllImport("libc", SetLastError = true)] private static extern int tcgetattr(int fd, byte[] termios);
        [DllImport("libc")] private static extern void cfmakeraw(byte[] termios);
        [DllImport("libc", SetLastError = true)] private static extern int tcsetattr(int fd, int action, byte[] termios);
        [DllImport("libc", SetLastError = true)] private static extern nint read(int fd, byte[] buffer, nint count);
        [DllImport("libc", SetLastError = true)] private static extern nint write(int fd, byte[] buffer, nint count);
    }
}
