/*
 * Hall-sensor position feedback from three sensors, A, B and C. Each sensor is read as normalized
 * floats on X, Y and Z, and raw 16-bit counts are offered for X only. Filter type, burst size and
 * temperature compensation are each set as a single byte. An initialization call, a done flag, the
 * detected I2C address, a sensor temperature and a float-array compensation matrix complete the
 * contract.
 */
using System;

namespace MrEModuleSdk.Devices.SdkInterfaces;

public interface IHallFeedback {
    //Callbacks enable
    void WriteHallFeedbackCallbacksEnabled(bool enabled);
    bool ReadHallFeedbackCallbacksEnabled();

    //Position feedback X Raw and normalized
    float ReadNormalizedMagneticFieldSensorAX();
    float ReadNormalizedMagneticFieldSensorBX();
    float ReadNormalizedMagneticFieldSensorCX();

    /// <summary>
    /// The raw readings are unsigned 16-bit counts, while the normalized ones above are floats.
    /// </summary>
    UInt16 ReadRawMagneticFieldSensorAX();
    UInt16 ReadRawMagneticFieldSensorBX();
    UInt16 ReadRawMagneticFieldSensorCX();

    //Hall Sensor Configuration
    void WriteFilterType(byte filterType);
    byte ReadFilterType();
    void WriteBurstSize(byte burstSize);
    byte ReadBurstSize();
    void WriteTemperatureCompensationType(byte temperatureCompensationType);
    byte ReadTemperatureCompensationType();
    /// <summary>
    /// The initialization-done flag below can be read and also written directly, separately from
    /// this call.
    /// </summary>
    void InitializeHallSensors();
    void WriteHallSensorInitializationDone(bool initializationDone);
    bool ReadHallSensorInitializationDone();
    byte ReadDetectedI2cAddress();
    float ReadHallSensorATemperature();

    float ReadNormalizedMagneticFieldSensorAY();
    float ReadNormalizedMagneticFieldSensorBY();
    float ReadNormalizedMagneticFieldSensorCY();
    float ReadNormalizedMagneticFieldSensorAZ();
    float ReadNormalizedMagneticFieldSensorBZ();
    float ReadNormalizedMagneticFieldSensorCZ();
    /// <summary>
    /// The compensation matrix is passed as a flat float array in both directions.
    /// </summary>
    void WriteCompensationMatrix(float[] compensationMatrix);
    float[] ReadCompensationMatrix();
}
