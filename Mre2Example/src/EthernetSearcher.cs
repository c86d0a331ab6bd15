using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace Mre2Example
{
    /// <summary>
    /// Finds boards by broadcasting one search packet from every local IPv4 address and collecting
    /// replies until none arrive for two seconds.
    /// </summary>
    public static class EthernetSearcher
    {
        private static readonly byte[] SearchMessage = Encoding.ASCII.GetBytes("VelrolioSearch");
        private const int SourcePort = 30320;
        private const int DestinationPort = 30321;

        /// <summary>
        /// Where the search packet goes: the broadcast address, unless the MRE_SEARCH_ADDRESS environment
        /// variable names another (127.0.0.1 for a board stand-in on this machine).
        /// </summary>
        private static IPAddress DestinationAddress =>
            IPAddress.Parse(Environment.GetEnvironmentVariable("MRE_SEARCH_ADDRESS") ?? IPAddress.Broadcast.ToString());

        public static List<EthernetDevice> SearchEthernetMreBoards()
        {
            // The 2000 ms receive timeout is what ends the collection loop below; without it
            // Receive would block forever.
            var udpClient = new UdpClient { Client = { ReceiveTimeout = 2000 } };
            try
            {
                // Binding the listener before sending ensures replies to SourcePort are not
                // missed.
                // The senders bind the same port while the listener holds it, which Linux allows only
                // with ReuseAddress set on each socket before it binds.
                udpClient.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
                udpClient.Client.Bind(new IPEndPoint(IPAddress.Any, SourcePort));
                var remoteEndPoint = new IPEndPoint(0, 0);
                var deviceList = new List<EthernetDevice>();
                SendUdpSearchPacket();
                for (;;)
                {
                    try
                    {
                        // Receive throws once the timeout elapses, and that exception is the
                        // normal exit.
                        byte[] receiveBuffer = udpClient.Receive(ref remoteEndPoint);
                        ReceiveMessage(receiveBuffer, remoteEndPoint, deviceList);
                    }
                    catch (Exception)
                    {
                        udpClient.Dispose();
                        return deviceList;
                    }
                }
            }
            catch (Exception)
            {
                // Any setup failure, such as the port already being bound, yields an empty list
                // rather than an exception, and releases the listener.
                udpClient.Dispose();
                return new List<EthernetDevice>();
            }
        }


        private static void SendUdpSearchPacket()
        {
            foreach (var ipAddress in GetLocalIpAddresses())
            {
                var epSource = new IPEndPoint(IPAddress.Parse(ipAddress), SourcePort);
                var epDest = new IPEndPoint(DestinationAddress, DestinationPort);
                // Each sender binds the same SourcePort on one interface, so it must be disposed
                // before the next iteration.
                var udpClient = new UdpClient();
                udpClient.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
                udpClient.Client.Bind(epSource);
                udpClient.Send(SearchMessage, SearchMessage.Length, epDest);
                udpClient.Dispose();
            }
        }

        private static IEnumerable<string> GetLocalIpAddresses()
        {
            var host = Dns.GetHostEntry(Dns.GetHostName());
            foreach (var ip in host.AddressList)
            {
                // Only IPv4 addresses are used, because IPv4 broadcast does not exist on IPv6.
                if (ip.AddressFamily == AddressFamily.InterNetwork)
                {
                    yield return ip.ToString();
                }
            }
        }

        private static void ReceiveMessage(byte[] receiveBuffer, IPEndPoint from, List<EthernetDevice> deviceList)
        {
            var receivedString = Encoding.UTF8.GetString(receiveBuffer);
            if (receivedString.StartsWith("MRE"))
            {
                var newDevice = ParseDevice(receivedString, from);
                if (newDevice == null) return;
                // A board answering on several interfaces is listed once, keyed by its IP.
                var device = deviceList.SingleOrDefault(dev => dev.Ip == newDevice.Ip);
                if (device == null)
                {
                    deviceList.Add(newDevice);
                }
            }
        }

        private static EthernetDevice ParseDevice(string receivedString, IPEndPoint from)
        {
            var splitString = receivedString.Split('-');
            /*Packet format is Header-SerialNumber*/
            if (Equals(from.Address.ToString(), "0.0.0.0") || splitString.Length < 2)
            {
                return null;
            }
            var serialNumber = splitString[1];
            var ip = from.Address.ToString();
            // The reply carries no port, so every board gets a fixed port of 5000.
            var port = 5000;
            return new EthernetDevice(ip, port, serialNumber);
        }
    }
}
