/*
 * I2C clock choices whose values equal their kHz figure, so FourHundred is 400. Default is 65535,
 * the largest unsigned 16-bit value.
 */
using System.ComponentModel;

namespace MrEModuleSdk.Dtos
{
    public enum EDeviceI2cClockFrequencies
    {
        [Description("25 kHz")] TwentyFive = 25,
        [Description("50 kHz")] Fifty = 50,
        [Description("100 kHz")] Hundred = 100,
        [Description("200 kHz")] TwoHundred = 200,
        [Description("400 kHz")] FourHundred = 400,
        [Description("Default")] Default = 65535
    }
}
