/*
 * Adds typed accessors for the optical image stabilisation registers on top of the MR-E-3
 * transporter. Each call becomes one inherited SetRegisterValue or GetSingleRegisterValueInt/Float
 * on an EmrE3Registers member, while the two matrix methods use the inherited vector byte calls
 * instead. The class keeps no fields, so all state lives behind those inherited calls. Booleans
 * read back as integers compared with zero, byte and enum values are narrowed by casts, and floats
 * are passed through as given. ClassInterface(None) stops COM from generating a class interface,
 * so COM clients reach these members only through IMre3OisTransporter and the interfaces it
 * inherits.
 */
using System;
using System.Runtime.InteropServices;
using MrEModuleSdk.Devices.Mre3;
using MrEModuleSdk.Dto;

namespace MrEModuleSdk.Devices.Mre3Ois
{
    /// <summary>
    /// The MR-E-3 transporter plus the OIS registers: NeoOqc selection (0x252D/0x252E), the optical
    /// stabilisation block (0x3600-0x3624), the Hall sensor block (0x2B00-0x2B13) and the
    /// compensation matrix vector. Each member reads or writes one register in its own tag type.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class Mre3OisTransporter : MrE3Transporter, IMre3OisTransporter
    {
        /// <summary>
        /// Column and row selection are two separate registers, and each setter writes only its
        /// own, so setting both takes two calls; each getter reads its stored number back as an
        /// int.
        /// </summary>
        public void SelectNeoOqcColumn(int value)
        {
            SetRegisterValue(Registers.EmrE3Registers.SelectNeoOqcColumn, value);
        }

        public int GetSelectedNeoOqcColumn()
        {
            return GetSingleRegisterValueInt(Registers.EmrE3Registers.SelectNeoOqcColumn);
        }

        public void SelectNeoOqcRow(int value)
        {
            SetRegisterValue(Registers.EmrE3Registers.SelectNeoOqcRow, value);
        }

        public int GetSelectedNeoOqcRow()
        {
            return GetSingleRegisterValueInt(Registers.EmrE3Registers.SelectNeoOqcRow);
        }

        /// <summary>
        /// Resets the stabilisation system by setting its reset flag.
        /// </summary>
        public void ResetSystem()
        {
            // Only true is ever written to this flag; no member of this class writes it back to
            // false.
            SetRegisterValue(Registers.EmrE3Registers.ResetSystem, true);
        }

        /// <summary>
        /// There is no matching getter in this class, so the run state can be written here but not
        /// read.
        /// </summary>
        public void RunControl(bool enable)
        {
            SetRegisterValue(Registers.EmrE3Registers.RunControl, enable);
        }

        public void SetInputSource(EOpticalStabilizationInputSource inputSource)
        {
            // The enum goes to the register as a byte, so any member whose value exceeded 255
            // would lose its high bits in this cast.
            SetRegisterValue(Registers.EmrE3Registers.InputSource, (byte)inputSource);
        }

        public EOpticalStabilizationInputSource GetInputSource()
        {
            // The int read back is cast to the enum without a check, so a number the enum does not
            // define still comes back, as an unnamed EOpticalStabilizationInputSource value.
            return (EOpticalStabilizationInputSource)GetSingleRegisterValueInt(Registers.EmrE3Registers.InputSource);
        }

        /// <summary>
        /// The tilt set points and gyro inputs are write-only here, with no getters, unlike the
        /// static set points further down, which have Read methods.
        /// </summary>
        public void SetPointTiltX(float degrees)
        {
            SetRegisterValue(Registers.EmrE3Registers.SetPointTiltX, degrees);
        }

        public void SetPointTiltY(float degrees)
        {
            SetRegisterValue(Registers.EmrE3Registers.SetPointTiltY, degrees);
        }

        public void GyroInputX(float value)
        {
            SetRegisterValue(Registers.EmrE3Registers.GyroInputX, value);
        }

        public void GyroInputY(float value)
        {
            SetRegisterValue(Registers.EmrE3Registers.GyroInputY, value);
        }

        public void EnableGyroFilter(bool enable)
        {
            SetRegisterValue(Registers.EmrE3Registers.EnableGyroFilter, enable);
        }

        /// <summary>
        /// Feed-forward is enabled per axis, and its K and T parameters are written per axis by the
        /// methods below; none of these can be read back through this class.
        /// </summary>
        public void EnableFeedForwardX(bool enable)
        {
            SetRegisterValue(Registers.EmrE3Registers.EnableFeedForwardX, enable);
        }

        public void EnableFeedForwardY(bool enable)
        {
            SetRegisterValue(Registers.EmrE3Registers.EnableFeedForwardY, enable);
        }

        public void FeedForwardKParX(float k)
        {
            SetRegisterValue(Registers.EmrE3Registers.FeedForwardKX, k);
        }

        public void FeedForwardKParY(float k)
        {
            SetRegisterValue(Registers.EmrE3Registers.FeedForwardKY, k);
        }

        public void FeedForwardTParX(float t)
        {
            SetRegisterValue(Registers.EmrE3Registers.FeedForwardTX, t);
        }

        public void FeedForwardTParY(float t)
        {
            SetRegisterValue(Registers.EmrE3Registers.FeedForwardTY, t);
        }

        /// <summary>
        /// One gyro high-pass cut-off for both axes; GetGyroFcFrequency reads it back.
        /// </summary>
        public void HighPassCutoffFrequency(float frequency)
        {
            SetRegisterValue(Registers.EmrE3Registers.GyroHighPassCutoffFrequency, frequency);
        }

        /// <summary>
        /// The static set points are the first read/write pairs in this class: each Write and Read
        /// pair targets one float register per axis.
        /// </summary>
        public void WriteStaticSetPointX(float value)
        {
            SetRegisterValue(Registers.EmrE3Registers.StaticSetPointX, value);
        }

        public void WriteStaticSetPointY(float value)
        {
            SetRegisterValue(Registers.EmrE3Registers.StaticSetPointY, value);
        }

        public float ReadStaticSetPointX()
        {
            return GetSingleRegisterValueFloat(Registers.EmrE3Registers.StaticSetPointX);
        }

        public float ReadStaticSetPointY()
        {
            return GetSingleRegisterValueFloat(Registers.EmrE3Registers.StaticSetPointY);
        }

        public float GetOpticalAmplification()
        {
            return GetSingleRegisterValueFloat(Registers.EmrE3Registers.OpticalAmplification);
        }

        /// <summary>
        /// The gyro Fc (cut-off) frequency is the gyro high-pass cut-off register, the only gyro
        /// cut-off the map has; HighPassCutoffFrequency writes the same register.
        /// </summary>
        public float GetGyroFcFrequency()
        {
            return GetSingleRegisterValueFloat(Registers.EmrE3Registers.GyroHighPassCutoffFrequency);
        }

        /// <summary>
        /// Writes GyroHighPassCutoffFrequency, the same register HighPassCutoffFrequency writes, so
        /// the two setters are interchangeable and whichever runs last sets the value.
        /// </summary>
        public void SetGyroFcFrequency(float value)
        {
            SetRegisterValue(Registers.EmrE3Registers.GyroHighPassCutoffFrequency, value);
        }

        public void SetOpticalAmplification(float value)
        {
            SetRegisterValue(Registers.EmrE3Registers.OpticalAmplification, value);
        }

        /// <summary>
        /// Move rate, gyro damping, the set-point filters and the gyro corrections below each come
        /// as a Read/Write pair on one float register, so Read returns the register that the
        /// matching Write targets.
        /// </summary>
        public float ReadMoveRateX()
        {
            return GetSingleRegisterValueFloat(Registers.EmrE3Registers.MoveRateX);
        }

        public void WriteMoveRateX(float value)
        {
            SetRegisterValue(Registers.EmrE3Registers.MoveRateX, value);
        }

        public float ReadMoveRateY()
        {
            return GetSingleRegisterValueFloat(Registers.EmrE3Registers.MoveRateY);
        }

        public void WriteMoveRateY(float value)
        {
            SetRegisterValue(Registers.EmrE3Registers.MoveRateY, value);
        }

        /// <summary>
        /// The feedback axes have readers only; nothing in this class writes them.
        /// </summary>
        public float ReadFeedbackAxisX()
        {
            return GetSingleRegisterValueFloat(Registers.EmrE3Registers.FeedbackAxisX);
        }

        public float ReadFeedbackAxisY()
        {
            return GetSingleRegisterValueFloat(Registers.EmrE3Registers.FeedbackAxisY);
        }

        public float ReadDampingHighPassGyro()
        {
            return GetSingleRegisterValueFloat(Registers.EmrE3Registers.DampingHighPassGyro);
        }

        public void WriteDampingHighPassGyro(float value)
        {
            SetRegisterValue(Registers.EmrE3Registers.DampingHighPassGyro, value);
        }

        public float ReadSetPointXFilter()
        {
            return GetSingleRegisterValueFloat(Registers.EmrE3Registers.SetPointXFilter);
        }

        public void WriteSetPointXFilter(float value)
        {
            SetRegisterValue(Registers.EmrE3Registers.SetPointXFilter, value);
        }

        public float ReadSetPointYFilter()
        {
            return GetSingleRegisterValueFloat(Registers.EmrE3Registers.SetPointYFilter);
        }

        public void WriteSetPointYFilter(float value)
        {
            SetRegisterValue(Registers.EmrE3Registers.SetPointYFilter, value);
        }

        public float ReadGyroCorrectionX()
        {
            return GetSingleRegisterValueFloat(Registers.EmrE3Registers.GyroCorrectionX);
        }

        public void WriteGyroCorrectionX(float value)
        {
            SetRegisterValue(Registers.EmrE3Registers.GyroCorrectionX, value);
        }

        public float ReadGyroCorrectionY()
        {
            return GetSingleRegisterValueFloat(Registers.EmrE3Registers.GyroCorrectionY);
        }

        public void WriteGyroCorrectionY(float value)
        {
            SetRegisterValue(Registers.EmrE3Registers.GyroCorrectionY, value);
        }

        /// <summary>
        /// The Kalman position and velocity estimates are read-only. The QPos, QVel, RMeasX, RMeasY
        /// and RVel values that follow each have both a reader and a writer.
        /// </summary>
        public float ReadKalmanPositionX()
        {
            return GetSingleRegisterValueFloat(Registers.EmrE3Registers.KalmanPositionX);
        }

        public float ReadKalmanVelocityX()
        {
            return GetSingleRegisterValueFloat(Registers.EmrE3Registers.KalmanVelocityX);
        }

        public float ReadKalmanPositionY()
        {
            return GetSingleRegisterValueFloat(Registers.EmrE3Registers.KalmanPositionY);
        }

        public float ReadKalmanVelocityY()
        {
            return GetSingleRegisterValueFloat(Registers.EmrE3Registers.KalmanVelocityY);
        }

        public float ReadKalmanQPos()
        {
            return GetSingleRegisterValueFloat(Registers.EmrE3Registers.KalmanQPos);
        }

        public void WriteKalmanQPos(float value)
        {
            SetRegisterValue(Registers.EmrE3Registers.KalmanQPos, value);
        }

        public float ReadKalmanQVel()
        {
            return GetSingleRegisterValueFloat(Registers.EmrE3Registers.KalmanQVel);
        }

        public void WriteKalmanQVel(float value)
        {
            SetRegisterValue(Registers.EmrE3Registers.KalmanQVel, value);
        }

        public float ReadKalmanRMeasX()
        {
            return GetSingleRegisterValueFloat(Registers.EmrE3Registers.KalmanRMeasX);
        }

        public void WriteKalmanRMeasX(float value)
        {
            SetRegisterValue(Registers.EmrE3Registers.KalmanRMeasX, value);
        }

        public float ReadKalmanRMeasY()
        {
            return GetSingleRegisterValueFloat(Registers.EmrE3Registers.KalmanRMeasY);
        }

        public void WriteKalmanRMeasY(float value)
        {
            SetRegisterValue(Registers.EmrE3Registers.KalmanRMeasY, value);
        }

        public float ReadKalmanRVel()
        {
            return GetSingleRegisterValueFloat(Registers.EmrE3Registers.KalmanRVel);
        }

        public void WriteKalmanRVel(float value)
        {
            SetRegisterValue(Registers.EmrE3Registers.KalmanRVel, value);
        }

        public void EnableHallFeedbackCallbacks(bool enable)
        {
            SetRegisterValue(Registers.EmrE3Registers.HallFeedbackCallbacksEnabled, enable);
        }

        public bool AreHallFeedbackCallbacksEnabled()
        {
            // Any non-zero register value counts as enabled; only 0 reads as false.
            return GetSingleRegisterValueInt(Registers.EmrE3Registers.HallFeedbackCallbacksEnabled) != 0;
        }

        public float GetNormalizedMagneticFieldSensorAX()
        {
            return GetSingleRegisterValueFloat(Registers.EmrE3Registers.NormalizedMagneticFieldSensorAX);
        }

        public float GetNormalizedMagneticFieldSensorBX()
        {
            return GetSingleRegisterValueFloat(Registers.EmrE3Registers.NormalizedMagneticFieldSensorBX);
        }

        public float GetNormalizedMagneticFieldSensorCX()
        {
            return GetSingleRegisterValueFloat(Registers.EmrE3Registers.NormalizedMagneticFieldSensorCX);
        }

        /// <summary>
        /// Raw readings exist only for the X components of sensors A, B and C and come back as
        /// ints, while the normalized readings are floats and cover X, Y and Z.
        /// </summary>
        public int GetRawMagneticFieldSensorAX()
        {
            return GetSingleRegisterValueInt(Registers.EmrE3Registers.RawMagneticFieldSensorAX);
        }

        public int GetRawMagneticFieldSensorBX()
        {
            return GetSingleRegisterValueInt(Registers.EmrE3Registers.RawMagneticFieldSensorBX);
        }

        public int GetRawMagneticFieldSensorCX()
        {
            return GetSingleRegisterValueInt(Registers.EmrE3Registers.RawMagneticFieldSensorCX);
        }

        public void SetHallFeedbackFilterType(byte value)
        {
            SetRegisterValue(Registers.EmrE3Registers.FilterType, value);
        }

        public byte GetHallFeedbackFilterType()
        {
            // The int read is narrowed to a byte, and in the default unchecked context only its
            // low 8 bits survive, so 0x1FF would read back as 0xFF. The burst size, temperature
            // compensation and I2C address getters narrow the same way.
            return (byte)GetSingleRegisterValueInt(Registers.EmrE3Registers.FilterType);
        }

        public void SetHallFeedbackBurstSize(byte value)
        {
            SetRegisterValue(Registers.EmrE3Registers.BurstSize, value);
        }

        public byte GetHallFeedbackBurstSize()
        {
            return (byte)GetSingleRegisterValueInt(Registers.EmrE3Registers.BurstSize);
        }

        public void SetTemperatureCompensationType(byte value)
        {
            SetRegisterValue(Registers.EmrE3Registers.TemperatureCompensationType, value);
        }

        public byte GetTemperatureCompensationType()
        {
            return (byte)GetSingleRegisterValueInt(Registers.EmrE3Registers.TemperatureCompensationType);
        }

        /// <summary>
        /// Starts the Hall sensor initialization; IsHallSensorInitializationDone reports its end.
        /// </summary>
        public void InitializeHallSensors()
        {
            SetRegisterValue(Registers.EmrE3Registers.InitializeHallSensors, true);
        }

        public bool IsHallSensorInitializationDone()
        {
            // Reads a separate status register, not the InitializeHallSensors flag, and treats any
            // non-zero value as done, which is what a caller polls after starting initialization.
            return GetSingleRegisterValueInt(Registers.EmrE3Registers.HallSensorInitializationDone) != 0;
        }

        public byte GetDetectedHallSensorI2cAddress()
        {
            return (byte)GetSingleRegisterValueInt(Registers.EmrE3Registers.DetectedI2cAddress);
        }

        public float GetHallSensor0Temperature()
        {
            return GetSingleRegisterValueFloat(Registers.EmrE3Registers.HallSensor0Temperature);
        }

        public float GetNormalizedMagneticFieldSensorAY()
        {
            return GetSingleRegisterValueFloat(Registers.EmrE3Registers.NormalizedMagneticFieldSensorAY);
        }

        public float GetNormalizedMagneticFieldSensorBY()
        {
            return GetSingleRegisterValueFloat(Registers.EmrE3Registers.NormalizedMagneticFieldSensorBY);
        }

        public float GetNormalizedMagneticFieldSensorCY()
        {
            return GetSingleRegisterValueFloat(Registers.EmrE3Registers.NormalizedMagneticFieldSensorCY);
        }

        public float GetNormalizedMagneticFieldSensorAZ()
        {
            return GetSingleRegisterValueFloat(Registers.EmrE3Registers.NormalizedMagneticFieldSensorAZ);
        }

        public float GetNormalizedMagneticFieldSensorBZ()
        {
            return GetSingleRegisterValueFloat(Registers.EmrE3Registers.NormalizedMagneticFieldSensorBZ);
        }

        public float GetNormalizedMagneticFieldSensorCZ()
        {
            return GetSingleRegisterValueFloat(Registers.EmrE3Registers.NormalizedMagneticFieldSensorCZ);
        }

        /// <summary>
        /// Writes the matrix from index 0 of its vector, four bytes per float.
        /// </summary>
        public void SetCompensationMatrix(float[] values)
        {
            // Four bytes per float: 9 values give a 36-byte buffer, and values[2] lands at bytes 8
            // to 11. A null array throws here on Length, and an empty array still leads to a
            // zero-length buffer being sent.
            var bytes = new byte[values.Length * 4];
            for (var i = 0; i < values.Length; i++)
            {
                // BitConverter lays out each float in the machine's byte order
                // (BitConverter.IsLittleEndian), the same order ToSingle expects in
                // GetCompensationMatrix.
                BitConverter.GetBytes(values[i]).CopyTo(bytes, i * 4);
            }

            // The write always starts at index 0, so an array shorter than the matrix covers only
            // its leading entries.
            SetVectorBytes((int)Registers.EMrE3VectorMap.CompensationMatrix, 0, bytes);
        }

        /// <summary>
        /// Reads count floats from index 0 of the compensation matrix vector.
        /// </summary>
        public float[] GetCompensationMatrix(int count)
        {
            // Requests exactly count * 4 bytes from index 0; count 3 asks for 12 bytes and decodes
            // floats at offsets 0, 4 and 8, and with count 0 the loop never runs and the result is
            // empty.
            var bytes = GetVectorBytes((int)Registers.EMrE3VectorMap.CompensationMatrix, 0, count * 4);
            var values = new float[count];
            for (var i = 0; i < count; i++)
            {
                // If the buffer holds fewer than count * 4 bytes, ToSingle throws at the first
                // index whose four bytes do not fit, and no partial array is returned.
                values[i] = BitConverter.ToSingle(bytes, i * 4);
            }

            return values;
        }
    }
}
