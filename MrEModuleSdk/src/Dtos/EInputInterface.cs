/*
 * Input interface choices, each with a Description for display. The codes are explicit hex values
 * that leave gaps, so casting a raw number outside the list gives an unnamed enum value rather
 * than an error. The upper codes, such as 0x182 (386) for BaudRate460800, exceed a byte, so
 * storage for these codes must be wider than 8 bits.
 */
using System.ComponentModel;

namespace MrEModuleSdk.Dtos
{
    public enum EInputInterface
    {
        [Description("AutoDetect")] AutoDetect = (0x00),
        [Description("I2C")] I2C = (0x01),
        [Description("UART AutoBaudrate")] UART_AutoBaudrate = (0x02),
        [Description("BaudRate 9600")] BaudRate9600 = (0x0A),
        [Description("BaudRate 19200")] BaudRate19200 = (0x12),
        [Description("BaudRate 28800")] BaudRate28800 = (0x1A),
        [Description("BaudRate 38400")] BaudRate38400 = (0x22),
        [Description("BaudRate 57600")] BaudRate57600 = (0x32),
        [Description("BaudRate 76800")] BaudRate76800 = (0x42),
        [Description("BaudRate 115200")] BaudRate115200 = (0x62),
        [Description("BaudRate 230400")] BaudRate230400 = (0xC2),
        [Description("BaudRate 256000")] BaudRate256000 = (0xD6),
        [Description("BaudRate 460800")] BaudRate460800 = (0x182),
        [Description("BaudRate 576000")] BaudRate576000 = (0x1E2),
        [Description("BaudRate 921600")] BaudRate921600 = (0x302)
    }
}
