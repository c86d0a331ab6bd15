/*
 * A register logger. Each numbered slot is bound to a 16-bit register address, and sampling runs
 * at a float rate that lies within the reported minimum and maximum frequencies.
 */
using System;

namespace MrEModuleSdk.Devices.SdkInterfaces;

public interface ILogger {
    int ReadLoggedRegisterAddress(int registerNumber);
    void WriteLoggedRegisterAddress(int registerNumber, UInt16 registerAddress);
    void StartLogger();
    void StopLogger();
    bool IsLoggerRunning();
    float ReadLoggerSamplingRate();
    void WriteLoggerSamplingRate(float samplingRate);
    float ReadLoggerMinimumSamplingFrequency();
    float ReadLoggerMaximumSamplingFrequency();

    /// <summary>
    /// Returns one slot's samples as floats. With the defaults it requests 5000 values starting at
    /// index 0.
    /// </summary>
    float[] ReadLoggerRegisterLog(
        int registerNumber,
        int startIndex = 0,
        int count = 5000);
}
