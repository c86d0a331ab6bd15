/*
 * Declares the OIS transport contract by extending IMrE3Transporter, so an implementation carries
 * the full MrE3 transport surface. On top of it come Neo OQC selection, optical-stabilization
 * control, Kalman values, Hall sensor configuration and readout, and the compensation matrix.
 * Several operations differ in name or type from IMre3OisDeviceController, such as
 * ReadFeedbackAxisX, the Get, Set and Is forms of the Hall members, and int raw readings.
 */
using MrEModuleSdk.Devices.Mre3;
using MrEModuleSdk.Dto;

namespace MrEModuleSdk.Devices.Mre3Ois;

/// <summary>
/// Interface for transporting commands to MrE3 OIS devices.
/// </summary>
public interface IMre3OisTransporter : IMrE3Transporter
{
    void SelectNeoOqcColumn(int value);

    int GetSelectedNeoOqcColumn();

    void SelectNeoOqcRow(int value);

    int GetSelectedNeoOqcRow();

    void ResetSystem();

    void RunControl(bool enable);

    void SetInputSource(EOpticalStabilizationInputSource inputSource);

    EOpticalStabilizationInputSource GetInputSource();

    /// <summary>
    /// Tilt and gyro inputs are write-only here, one float per axis per call.
    /// </summary>
    void SetPointTiltX(float degrees);

    void SetPointTiltY(float degrees);

    void GyroInputX(float value);

    void GyroInputY(float value);

    void EnableGyroFilter(bool enable);

    void EnableFeedForwardX(bool enable);

    void EnableFeedForwardY(bool enable);

    void FeedForwardKParX(float k);

    void FeedForwardKParY(float k);

    void FeedForwardTParX(float t);

    void FeedForwardTParY(float t);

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

    float ReadFeedbackAxisX();

    float ReadFeedbackAxisY();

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
    /// Callback enabling is a bool pair, with AreHallFeedbackCallbacksEnabled as the query for this
    /// setter.
    /// </summary>
    void EnableHallFeedbackCallbacks(bool enable);

    bool AreHallFeedbackCallbacksEnabled();

    float GetNormalizedMagneticFieldSensorAX();

    float GetNormalizedMagneticFieldSensorBX();

    float GetNormalizedMagneticFieldSensorCX();

    /// <summary>
    /// Raw readings are typed int here, which is wide enough to hold every ushort value the device
    /// controller returns.
    /// </summary>
    int GetRawMagneticFieldSensorAX();

    int GetRawMagneticFieldSensorBX();

    int GetRawMagneticFieldSensorCX();

    void SetHallFeedbackFilterType(byte value);

    byte GetHallFeedbackFilterType();

    void SetHallFeedbackBurstSize(byte value);

    byte GetHallFeedbackBurstSize();

    void SetTemperatureCompensationType(byte value);

    byte GetTemperatureCompensationType();

    /// <summary>
    /// Initialization is started by InitializeHallSensors and checked through
    /// IsHallSensorInitializationDone; this interface declares no setter for the flag.
    /// </summary>
    void InitializeHallSensors();

    bool IsHallSensorInitializationDone();

    byte GetDetectedHallSensorI2cAddress();

    float GetHallSensor0Temperature();

    float GetNormalizedMagneticFieldSensorAY();

    float GetNormalizedMagneticFieldSensorBY();

    float GetNormalizedMagneticFieldSensorCY();

    float GetNormalizedMagneticFieldSensorAZ();

    float GetNormalizedMagneticFieldSensorBZ();

    float GetNormalizedMagneticFieldSensorCZ();

    /// <summary>
    /// SetCompensationMatrix takes the values as one float[], while GetCompensationMatrix needs a
    /// count argument from the caller.
    /// </summary>
    void SetCompensationMatrix(float[] values);

    float[] GetCompensationMatrix(int count);
}
