/*
 * Runs a console session that connects to an MR-E-2 board and prints its identity. The loop asks
 * for COM or Ethernet and repeats until a Connect call returns true. Ethernet lists the boards
 * that EthernetSearcher finds and connects to the one chosen by index. After connecting, it
 * switches the board mode, then reads and prints the serial number and firmware version.
 */
using System;
using MrEModuleSdk.Devices.Mre2;

namespace Mre2Example
{
    internal class Example
    {
        private static void Main()
        {
            Console.WriteLine("Stating basic MR-E example...");

            // Assigned only on paths that break out of the loop, so after it this always holds a
            // connected controller.
            MrE2SdkComDeviceController mrE;

            // Define communication with MR-E driver
            while (true)
            {
                Console.WriteLine("Select connection: C = COM, E = ETHERNET");
                var pressedKey = Console.ReadKey();
                Console.WriteLine();
                if (pressedKey.Key == ConsoleKey.C)
                {
                    mrE = new MrE2SdkComDeviceController();
                    Console.WriteLine("What is the COM number of the Mr-E-2");
                    var comPort = -1;
                    // A non-numeric entry skips Connect without a message, and the loop asks for
                    // the connection type again.
                    if (Int32.TryParse(Console.ReadLine(), out comPort))
                    {
                        if (mrE.Connect(comPort))
                            break;
                        Console.WriteLine("Connection failed.");
                    }
                }

                if (pressedKey.Key == ConsoleKey.E)
                {
                    mrE = new MrE2SdkComDeviceController();

                    // Blocks until the 2-second receive timeout ends the search, and gives an
                    // empty list on any setup failure.
                    var ethernetDevices = EthernetSearcher.SearchEthernetMreBoards();
                    if (ethernetDevices.Count == 0)
                    {
                        Console.WriteLine("No ethernet boards found.");
                        continue;
                    }

                    Console.WriteLine($"Boards found({ethernetDevices.Count}):");
                    // Printed indices match list positions, so the number typed selects
                    // ethernetDevices[selection] directly.
                    var index = 0;
                    foreach (var device in ethernetDevices)
                    {
                        Console.WriteLine($"Index: {index}, Serial number: {device.SerialNumber}, IP: {device.Ip}, Port: {device.Port}");
                        ++index;
                    }
                    Console.WriteLine("Select index of the device you want to connect.");
                    var selection = -1;
                    if (Int32.TryParse(Console.ReadLine(), out selection))
                    {
                        // An out-of-range or non-numeric choice falls through silently and
                        // restarts the loop.
                        if (selection >= 0 && selection < ethernetDevices.Count)
                        {
                            // Passes only the board's Port, which the search sets to 5000 for
                            // every board; the IP is not given to Connect.
                            if (mrE.Connect(ethernetDevices[selection].Port))
                                break;
                            Console.WriteLine("Connection failed.");
                        }
                    }
                }
            }

            mrE.ChangeModeToPro();

            Console.WriteLine("Board info");
            var serialNumber = mrE.GetProductSerialNumber();
            // Joins three separate queries as major.minor.revision, such as 1.4.2.
            var fwVersion = $"{mrE.Status.GetBoardFirmwareMajorVersion()}.{mrE.Status.GetBoardFirmwareMinorVersion()}.{mrE.Status.GetBoardFirmwareRevisionVersion()}";

            Console.WriteLine("Mirror serial number: " + serialNumber);
            Console.WriteLine("Board firmware version: " + fwVersion);
            Console.WriteLine();
            Console.WriteLine("Example finished.");

            // Keeps the console window open until Enter is pressed.
            Console.ReadLine();
        }
    }
}
