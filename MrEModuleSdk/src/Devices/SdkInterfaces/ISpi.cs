/*
 * Two SPI read-pointer addresses, 0 and 1, readable and writable as ints, plus an unsigned 32-bit
 * system tick.
 */
using System;

namespace MrEModuleSdk.Devices.SdkInterfaces;
public interface ISpi {
    int ReadSpiReadPointer0Address();
    void WriteSpiReadPointer0Address(int address);
    int ReadSpiReadPointer1Address();
    void WriteSpiReadPointer1Address(int address);
    UInt32 ReadSystemTick();
}
