/*
 * Two I2C read-pointer addresses, indices 0 and 1, each readable and writable as an int, plus an
 * unsigned 32-bit error response for each pointer.
 */
using System;

namespace MrEModuleSdk.Devices.SdkInterfaces;

public interface II2C {
    int ReadI2CReadPointer0Address();
    void WriteI2CReadPointer0Address(int address);
    int ReadI2CReadPointer1Address();
    void WriteI2CReadPointer1Address(int address);
    UInt32 ReaI2CErrorResponse0();
    UInt32 ReaI2CErrorResponse1();

}
