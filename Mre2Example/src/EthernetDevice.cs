/*
 * Holds one board found by the Ethernet search: its IP address, connection port and reported
 * serial number, all settable.
 */
namespace Mre2Example
{
    public class EthernetDevice
    {
        public string Ip { get; set; }

        public int Port { get; set; }

        public string SerialNumber { get; set; }

        public EthernetDevice(string ip, int port, string serialNumber)
        {
            Ip = ip;
            Port = port;
            SerialNumber = serialNumber;
        }
    }
}
