/*
 * Declares the controller contract for the MrE3 OIS device. It repeats the MrE3 register,
 * temperature, signal-generator and arbitrary-vector members. It then adds Neo OQC row and column
 * selection, optical-stabilization control, Kalman filter values, Hall sensor readout and setup,
 * and a compensation matrix. Because it extends IMrEDeviceController directly rather than
 * IMrE3DeviceController, an instance cannot be passed where an IMrE3DeviceController is expected,
 * even though the shared signatures match. IMre3OisTransporter names several of the same
 * operations differently.
 */
using System;
using System.Collections.Generic;
using MrEModuleSdk.Devices.Mre2;
using MrEModuleSdk.Devices.Registers;
using MrEModuleSdk.Dto;

namespace MrEModuleSdk.Devices.Mre3Ois;

/// <summary>
/// Interface for MrE3 OIS device controller operations.
/// </summary>
public interface IMre3OisDeviceController : IMrEDeviceController
{
    EOperationMode GetOperationMode();

    void SetOperationMode(EOperationMode operationMode);

    bool GetFrontEndPowerState();

    void SetFrontEndPowerState(bool value);

    float GetFrontEndVoltage();

    void SetFrontEndVoltage(float value);

    int GetOutputStagePWMFrequency();

    void SetOutputStagePWMFrequency(int pwmFrequency);

    bool IsOutputStageEnabled(EAxis axis);

    void EnableOutputStage(bool enable, EAxis axis);

    float GetADCI(EAxis axis);

    float GetADCV(EAxis axis);

    int GetDevPower(EAxis axis);

    void SetDevPower(int value, EAxis axis);

    float GetUin();

    float GetIin();

    float GetUfe();

    float GetAnalogInput(EAxis axis);

    float GetPinAverage();

    void SetGpioState(int value);

    int GetGPIOState();

    void SetGpioDirection(int value);

    int GetGPIODirection();

    int GetWcState();

    void SetWcState(int value);

    EDeviceModel GetDeviceType();

    /// <summary>
    /// Column and row are each selected with one int and read back through their own getter, so
    /// choosing a row and a column takes two separate set calls.
    /// </summary>
    void SelectNeoOqcColumn(int value);

    int GetSelectedNeoOqcColumn();

    void SelectNeoOqcRow(int value);

    int GetSelectedNeoOqcRow();

    int GetDeviceDetectChannelMask();

    void SetDeviceDetectChannelMask(int value);

    void SetMultipleRegisters(KeyValuePair<EmrE3Registers, ValueType>[] registerValuePairs);

    List<KeyValuePair<EmrE3Registers, ValueType>> GetMultipleRegisters(EmrE3Registers[] registerIds);

    void WriteTemperatureElectronicThreshold(float temperatureThreshold);

    float ReadTemperatureElectronicThreshold();

    float ReadTemperatureElectronic();

    float ReadTemperatureDevice();

    float ReadTemperatureDeviceThreshold();

    float ReadMcuTemperatureThreshold();

    void WriteMcuTemperatureThreshold(float temperatureThreshold);

    float ReadMcuTemperature();

    void WriteTemperatureDeviceThreshold(float temperatureThreshold);

    float ReadTemperatureBaseUnitOutputStageBoardThreshold();

    void WriteTemperatureBaseUnitOutputStageBoardThreshold(float temperatureThreshold);

    float ReadTemperatureBaseUnitOutputStageBoard();

    float GetRadialBasisFunction(EAxis axis);

    byte[] GetVector(int registerId, int index, int count);

    bool SetVector(int registerId, int index, byte[] vector);

    void SetBoardEepromValue(int registerId, ValueType value);

    void WriteInputSignalSignalGeneratorOutputTriggerDutyCycle(EAxis axis, float value);

    void WriteInputSignalSignalGeneratorOutputTriggerTimeShift(EAxis axis, float value);

    float ReadInputSignalSignalGeneratorOutputTriggerTimeShift(EAxis axis);

    float ReadInputSignalSignalGeneratorOutputTriggerDutyCycle(EAxis axis);

    float ReadInputSignalSignalGeneratorOutput(EAxis axis);

    int ReadInputSignalSignalGeneratorStairCount(EAxis axis);

    void WriteInputSignalSignalGeneratorStairCount(EAxis axis, int stairCount);

    float ReadInputSignalSignalGeneratorSettlingDelay(EAxis axis);

    void WriteInputSignalSignalGeneratorSettlingDelay(EAxis axis, float value);

    float ReadInputSignalSignalGeneratorInstantaneousPhase(EAxis axis);

    Mre3BoardEepromDto ReadMre3BoardEepromData();

    void WriteInputSignalArbitraryVectorCycles(EAxis axis, int cycles);

    int ReadInputSignalArbitraryVectorCycles(EAxis axis);

    void WriteInputSignalArbitraryVectorExternalTriggerGpio(EAxis axis, EExternalTriggerGpiox gpio);

    EExternalTriggerGpiox ReadInputSignalArbitraryVectorExternalTriggerGpio(EAxis axis);

    void WriteArbitraryVectorStartIndex(EAxis axis, int index);

    void WriteArbitraryVectorEndIndex(EAxis axis, int index);

    int ReadArbitraryVectorStartIndex(EAxis axis);

    int ReadArbitraryVectorEndIndex(EAxis axis);

    float ReadInputSignalCurrent(EChannel channel);

    void WriteInputSignalCurrent(EChannel channel, float value);

    /// <summary>
    /// ResetSystem and RunControl take no axis argument, unlike the per-axis output-stage calls
    /// above.
    /// </summary>
    void ResetSystem();

    void RunControl(bool enable);

    /// <summary>
    /// The input source is an EOpticalStabilizationInputSource with a matching getter, unlike the
    /// tilt and gyro inputs below, which are write-only in this interface.
    /// </summary>
    void SetInputSource(EOpticalStabilizationInputSource inputSource);

    EOpticalStabilizationInputSource GetInputSource();

    /// <summary>
    /// The tilt set point is given in degrees as a float, one call per axis.
    /// </summary>
    void SetPointTiltX(float degrees);

    void SetPointTiltY(float degrees);

    void GyroInputX(float value);

    void GyroInputY(float value);

    void EnableGyroFilter(bool enable);

    void EnableFeedForwardX(bool enable);

    void EnableFeedForwardY(bool enable);

    /// <summary>
    /// Feed-forward has a K and a T parameter per axis, each a float setter with no getter. It is
    /// switched on per axis by EnableFeedForwardX and EnableFeedForwardY.
    /// </summary>
    void FeedForwardKParX(float k);

    void FeedForwardKParY(float k);

    void FeedForwardTParX(float t);

    void FeedForwardTParY(float t);

    /// <summary>
    /// The transporter names these reads ReadFeedbackAxisX and ReadFeedbackAxisY.
    /// </summary>
    float ReadFeedbackX();

    float ReadFeedbackY();

    void HighPassCutoffFrequency(float frequency);

    void WriteStaticSetPointX(float value);

    void WriteStaticSetPointY(float value);

    float ReadStaticSetPointX();

    float ReadStaticSetPointY();

    float GetOpticalAmplification();

    float GetGyroFcFrequency();

    void SetGyroFcFrequency(float value);

    void SetOpticalAmplification(float value);

    float ReadMoveRateX();

    void WriteMoveRateX(float value);

    float ReadMoveRateY();

    void WriteMoveRateY(float value);

    float ReadDampingHighPassGyro();

    void WriteDampingHighPassGyro(float value);

    float ReadSetPointXFilter();

    void WriteSetPointXFilter(float value);

    float ReadSetPointYFilter();

    void WriteSetPointYFilter(float value);

    float ReadGyroCorrectionX();

    void WriteGyroCorrectionX(float value);

    float ReadGyroCorrectionY();

    void WriteGyroCorrectionY(float value);

    /// <summary>
    /// Kalman position and velocity are read-only per axis. The Q and R values can be both read and
    /// written, and only RMeas is split by axis.
    /// </summary>
    float ReadKalmanPositionX();

    float ReadKalmanVelocityX();

    float ReadKalmanPositionY();

    float ReadKalmanVelocityY();

    float ReadKalmanQPos();

    void WriteKalmanQPos(float value);

    float ReadKalmanQVel();

    void WriteKalmanQVel(float value);

    float ReadKalmanRMeasX();

    void WriteKalmanRMeasX(float value);

    float ReadKalmanRMeasY();

    void WriteKalmanRMeasY(float value);

    float ReadKalmanRVel();

    void WriteKalmanRVel(float value);

    /// <summary>
    /// The transporter names this pair EnableHallFeedbackCallbacks and
    /// AreHallFeedbackCallbacksEnabled.
    /// </summary>
    void WriteHallFeedbackCallbacksEnabled(bool enabled);

    bool ReadHallFeedbackCallbacksEnabled();

    float ReadNormalizedMagneticFieldSensorAX();

    float ReadNormalizedMagneticFieldSensorBX();

    float ReadNormalizedMagneticFieldSensorCX();

    /// <summary>
    /// Raw sensor values come back as ushort here but as int from IMre3OisTransporter, so a raw
    /// reading passes between the two without loss.
    /// </summary>
    ushort ReadRawMagneticFieldSensorAX();

    ushort ReadRawMagneticFieldSensorBX();

    ushort ReadRawMagneticFieldSensorCX();

    /// <summary>
    /// Filter type, burst size and temperature compensation type are single bytes, each with a
    /// matching read.
    /// </summary>
    void WriteFilterType(byte filterType);

    byte ReadFilterType();

    void WriteBurstSize(byte burstSize);

    byte ReadBurstSize();

    void WriteTemperatureCompensationType(byte temperatureCompensationType);

    byte ReadTemperatureCompensationType();

    /// <summary>
    /// The initialization-done flag can be both written and read here, while the transporter
    /// declares only IsHallSensorInitializationDone for it.
    /// </summary>
    void InitializeHallSensors();

    void WriteHallSensorInitializationDone(bool initializationDone);

    bool ReadHallSensorInitializationDone();

    byte ReadDetectedI2cAddress();

    /// <summary>
    /// The transporter calls this reading GetHallSensor0Temperature.
    /// </summary>
    float ReadHallSensorATemperature();

    float ReadNormalizedMagneticFieldSensorAY();

    float ReadNormalizedMagneticFieldSensorBY();

    float ReadNormalizedMagneticFieldSensorCY();

    float ReadNormalizedMagneticFieldSensorAZ();

    float ReadNormalizedMagneticFieldSensorBZ();

    float ReadNormalizedMagneticFieldSensorCZ();

    /// <summary>
    /// The write takes a whole float[], and ReadCompensationMatrix takes no length, whereas
    /// GetCompensationMatrix on the transporter needs a count.
    /// </summary>
    void WriteCompensationMatrix(float[] compensationMatrix);

    float[] ReadCompensationMatrix();
}
