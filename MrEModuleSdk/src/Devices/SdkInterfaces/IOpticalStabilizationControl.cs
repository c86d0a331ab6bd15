/*
 * Optical stabilization loop control: reset, run on or off, choose an input source, and feed gyro
 * values and set-points. It also tunes feed-forward, filters and amplification, and reads back
 * feedback and Kalman estimates. Most parameters use separate X and Y methods instead of an EAxis
 * argument. Many setters, such as the tilt, gyro input and feed-forward ones, have no matching
 * getter.
 */
using MrEModuleSdk.Dto;

namespace MrEModuleSdk.Devices.SdkInterfaces;

public interface IOpticalStabilizationControl
{
    void ResetSystem();
    void RunControl(bool enable);
    void SetInputSource(EOpticalStabilizationInputSource inputSource);
    EOpticalStabilizationInputSource GetInputSource();
    /// <summary>
    /// Tilt set-points take a float named degrees and cannot be read back here. The static
    /// set-points below can be read back.
    /// </summary>
    void SetPointTiltX(float degrees);
    void SetPointTiltY(float degrees);
    void GyroInputX(float value);
    void GyroInputY(float value); 
    void EnableGyroFilter(bool enable);

    void EnableFeedForwardX(bool enable);
    void EnableFeedForwardY(bool enable);

    /// <summary>
    /// Feed-forward K and T parameters are set per axis as floats and cannot be read back through
    /// this interface.
    /// </summary>
    void FeedForwardKParX(float k);
    void FeedForwardKParY(float k);

    void FeedForwardTParX(float t);
    void FeedForwardTParY(float t);
    void HighPassCutoffFrequency(float frequency);
    void WriteStaticSetPointX(float value);
    void WriteStaticSetPointY(float value);
    float ReadStaticSetPointX();
    float ReadStaticSetPointY();

    void SetOpticalAmplification(float value);
    float GetOpticalAmplification();
    float GetGyroFcFrequency();
    void SetGyroFcFrequency(float value);

    /// <summary>
    /// Move rate, set-point filter and gyro correction are read-write for each axis, while feedback
    /// is read-only.
    /// </summary>
    float ReadMoveRateX();
    void WriteMoveRateX(float value);
    float ReadMoveRateY();
    void WriteMoveRateY(float value);
    float ReadFeedbackX();
    float ReadFeedbackY();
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
    /// Kalman position and velocity estimates are read-only per axis. The noise terms QPos, QVel,
    /// RMeasX, RMeasY and RVel are read-write, and only the RMeas terms are split by axis.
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
}
