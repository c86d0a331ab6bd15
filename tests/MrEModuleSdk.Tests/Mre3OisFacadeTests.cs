/*
 * Exercises the MR-E-3 OIS controller end to end. Each test opens a fresh controller on the port
 * the shared board fixture provides, drives one feature group through the facade, and checks the
 * result with the matching read method or by reading the raw register through GetValue. Many tests
 * first write values straight into registers with SetValue and then read them through a feature
 * getter, which pins down the register each getter decodes. xUnit builds one fixture per class but
 * a new test-class instance per test. So board state written by one test stays visible to later
 * tests, while the controller is created, connected and disconnected for each test.
 */
using System;
using System.Linq;
using GeneralModuleCore.Dtos;
using MrEModuleSdk.Device.Errors;
using MrEModuleSdk.Devices.Mre3Ois;
using MrEModuleSdk.Devices.Registers;
using MrEModuleSdk.Devices.SdkInterfaces.SignalFlowManager.ControlMode;
using MrEModuleSdk.Devices.SdkInterfaces;
using MrEModuleSdk.Dto;
using Xunit;

namespace MrEModuleSdk.Tests;

/// <summary>
/// Primary-constructor subclass that only fixes the argument passed to BoardStandInFixture; xUnit
/// creates it once and hands the same instance to every test in Mre3OisFacadeTests.
/// </summary>
public class Mre3OisBoardFixture() : BoardStandInFixture(45);

/// <summary>The MR-E-3 OIS facade's jobs, each through the facade and its feature groups against the board stand-in.</summary>
public class Mre3OisFacadeTests : IClassFixture<Mre3OisBoardFixture>, IDisposable
{
    /// <summary>
    /// Owned by the test instance and never shared; every facade group used below hangs off this
    /// one connected controller.
    /// </summary>
    private readonly Mre3OisSdkComDeviceController _mre = new();

    /// <summary>
    /// Asserting inside the constructor makes a test fail before its body runs when the fixture's
    /// port cannot be opened.
    /// </summary>
    public Mre3OisFacadeTests(Mre3OisBoardFixture board) => Assert.True(_mre.Connect(board.Port));

    /// <summary>
    /// xUnit calls this after every test, including after ConnectionAndModes has already
    /// disconnected and reconnected.
    /// </summary>
    public void Dispose() => _mre.Disconnect(true);

    /// <summary>
    /// Decodes the first four bytes of a raw register read as an Int32 in machine byte order; a
    /// reply shorter than four bytes makes BitConverter throw.
    /// </summary>
    private int Int(int register) => BitConverter.ToInt32(_mre.GetValue(register));

    [Fact]
    public void ConnectionAndModes()
    {
        Assert.True(_mre.IsConnected());
        // Register 0xF00A tracks the mode: it reads 1 right after Connect, 0 after
        // ChangeModeToSimple and 2 after GoToDfuMode, so each mode call is checked by the raw
        // value and not only by its return value.
        Assert.Equal(1, Int(0xF00A));
        Assert.True(_mre.ChangeModeToSimple());
        Assert.Equal(0, Int(0xF00A));
        Assert.True(_mre.GoToDfuMode());
        Assert.Equal(2, Int(0xF00A));
        Assert.True(_mre.ChangeModeToPro());
        // Both serial numbers are read after the switch back to pro mode and must match the values
        // the board fixture holds.
        Assert.Equal(("SN240017", "ES000042"), (_mre.GetProductSerialNumber(), _mre.GetElectronicSerialNumber()));

        // Disconnect(false) is followed by Reconnect, which must succeed and restore IsConnected
        // without a new Connect call.
        _mre.Disconnect(false);
        Assert.False(_mre.IsConnected());
        Assert.True(_mre.Reconnect());
        Assert.True(_mre.IsConnected());
    }

    [Fact]
    public void StatusAndErrorStates()
    {
        var status = _mre.Status;
        // All firmware identity fields come through the Status group, and the firmware type is
        // returned as a char.
        Assert.Equal((3102, 1, 'R'), (status.GetBoardFirmwareId(), status.GetBoardFirmwareBranch(), status.GetBoardFirmwareType()));
        Assert.Equal((2, 5, 7, 118), (status.GetBoardFirmwareMajorVersion(), status.GetBoardFirmwareMinorVersion(),
            status.GetBoardFirmwareRevisionVersion(), status.GetBoardFirmwareBuildVersion()));
        Assert.Equal("FW-00017", status.GetFirmwareSerialNumber());

        // 4 | 1024 is 1028, two flags set in one write. GetDeviceStatus must then report exactly
        // two objects, MirrorIsOverheated followed by MirrorWasOverheated, and ResetErrorFlags
        // must leave the list empty.
        _mre.SetValue(0xF008, 4 | 1024);
        Assert.Equal([typeof(MirrorIsOverheated), typeof(MirrorWasOverheated)], status.GetDeviceStatus().Select(s => s.GetType()));
        status.ResetErrorFlags();
        Assert.Empty(status.GetDeviceStatus());
    }

    [Fact]
    public void MirrorEeprom()
    {
        var eeprom = _mre.DeviceEeprom;
        // The write is bracketed by unlock and lock, and the read-back must still succeed after
        // locking.
        eeprom.UnlockMirrorEepromWriting();
        eeprom.SetBytes(16, [1, 2, 3, 4, 5]);
        eeprom.LockMirrorEepromWriting();
        Assert.Equal([1, 2, 3, 4, 5], eeprom.GetBytes(16, 5));
        // Offset 16 of the board EEPROM still holds five zero bytes, showing that the two EEPROM
        // groups address separate storage.
        Assert.Equal(new byte[5], _mre.BoardEeprom.GetBytes(16, 5));

        // Header fields are written into registers 0x2101 to 0x2106, integers first and then the
        // two current limits as floats. ReparseMirrorEeprom runs before the getters, which return
        // 3, 4, 12, 2, 350 and -340 in register order.
        _mre.SetValue(0x2101, 3);
        _mre.SetValue(0x2102, 4);
        _mre.SetValue(0x2103, 12);
        _mre.SetValue(0x2104, 2);
        _mre.SetValue(0x2105, 350f);
        _mre.SetValue(0x2106, -340f);
        eeprom.ReparseMirrorEeprom();
        Assert.Equal((3, 4, 12, 2, 350, -340), (eeprom.GetEepromVersion(), eeprom.GetEepromSubVersion(),
            eeprom.GetPartConfiguration(), eeprom.GetPartConfigurationVersion(), eeprom.GetMaxPositiveCurrent(),
            eeprom.GetMaxNegativeCurrent()));
    }

    [Fact]
    public void BoardEepromAndDeviceDetectChannelMask()
    {
        var eeprom = _mre.BoardEeprom;
        // Board-side counterpart of MirrorEeprom: bytes written at offset 200 while unlocked read
        // back after LockWriting, and the device EEPROM at offset 200 stays zero.
        eeprom.UnlockWriting();
        eeprom.SetBytes(200, [9, 8, 7]);
        eeprom.LockWriting();
        Assert.Equal([9, 8, 7], eeprom.GetBytes(200, 3));
        Assert.Equal(new byte[3], _mre.DeviceEeprom.GetBytes(200, 3));

        // 0b101 is 5, with the first and third bits set; the mask must come back unchanged.
        eeprom.SetDeviceDetectChannelMask(0b101);
        Assert.Equal(0b101, eeprom.GetDeviceDetectChannelMask());
    }

    [Fact]
    public void Temperatures()
    {
        var temperatures = _mre.TemperatureManager;
        // Readings are written out of address order: device at 0x2200, board output stage at
        // 0x2202, proxy at 0x2204 and base unit MCU at 0x2206, matching the getter order in the
        // first assert below.
        _mre.SetValue(0x2200, 36.5f);
        _mre.SetValue(0x2204, 41.25f);
        _mre.SetValue(0x2202, 44f);
        _mre.SetValue(0x2206, 52.75f);
        // Thresholds go only through the Write methods, so the second assert checks the facade's
        // own write and read paths for all four.
        temperatures.WriteDeviceTemperatureThreshold(60.5f);
        temperatures.WriteProxyTemperatureThreshold(70.5f);
        temperatures.WriteBoardOutputStageTemperatureThreshold(80.5f);
        temperatures.WriteBaseUnitMCUTemperatureThreshold(90.5f);

        Assert.Equal((36.5f, 41.25f, 44f, 52.75f), (temperatures.ReadDeviceTemperature(), temperatures.ReadProxyTemperature(),
            temperatures.ReadBoardOutputStageTemperature(), temperatures.ReadBaseUnitMCUTemperature()));
        Assert.Equal((60.5f, 70.5f, 80.5f, 90.5f), (temperatures.ReadDeviceTemperatureThreshold(),
            temperatures.ReadProxyTemperatureThreshold(), temperatures.ReadBoardOutputStageTemperatureThreshold(),
            temperatures.ReadBaseUnitMCUTemperatureThreshold()));
    }

    [Fact]
    public void OpticalFeedbackAndRadialBasisFunction()
    {
        // Optical feedback for X and Y comes from 0x2300 and 0x2301, and the RadialBasisFunction
        // mirror coordinates from 0x3B00 and 0x3B01; the axis argument picks one register of each
        // pair.
        _mre.SetValue(0x2300, 0.25f);
        _mre.SetValue(0x2301, -0.5f);
        _mre.SetValue(0x3B00, 0.125f);
        _mre.SetValue(0x3B01, 0.75f);

        Assert.Equal((0.25f, -0.5f), (_mre.OpticalFeedback.ReadActualOutputOpticalFeedback(EAxis.X),
            _mre.OpticalFeedback.ReadActualOutputOpticalFeedback(EAxis.Y)));
        Assert.Equal((0.125f, 0.75f), (_mre.RadialBasisFunction.ReadActualMirrorCoordinate(EAxis.X),
            _mre.RadialBasisFunction.ReadActualMirrorCoordinate(EAxis.Y)));
    }

    [Fact]
    public void LoggerRecordsTheRegisterItsSlotNames()
    {
        var logger = _mre.Logger;
        // The minimum and maximum sampling frequencies, 1 and 20000, are written at 0x2412 and
        // 0x2413, and the rate set next, 5000, lies between them.
        _mre.SetValue(0x2412, 1f);
        _mre.SetValue(0x2413, 20000f);
        logger.WriteLoggerSamplingRate(5000f);
        // The register to be logged holds 3.5f before slot 2 is pointed at it and the logger is
        // started.
        _mre.SetValue(0x600A, 3.5f);
        logger.WriteLoggedRegisterAddress(2, 0x600A);
        logger.StartLogger();

        Assert.True(logger.IsLoggerRunning());
        Assert.Equal(0x600A, logger.ReadLoggedRegisterAddress(2));
        Assert.Equal((5000f, 1f, 20000f), (logger.ReadLoggerSamplingRate(), logger.ReadLoggerMinimumSamplingFrequency(),
            logger.ReadLoggerMaximumSamplingFrequency()));
        // The logged register is held constant, so all 50 samples returned for slot 2 must equal
        // 3.5f.
        Assert.Equal(Enumerable.Repeat(3.5f, 50), logger.ReadLoggerRegisterLog(2, 100, 50));
        // StopLogger must turn IsLoggerRunning back to false.
        logger.StopLogger();
        Assert.False(logger.IsLoggerRunning());
    }

    [Fact]
    public void SnapshotsVectorAdapterSpiAndI2C()
    {
        // The controller implements ISnapshotManager itself, and calling through the interface
        // variable reaches its members even where they are implemented explicitly.
        ISnapshotManager snapshots = _mre;
        // The snapshot count at 0x2700 and the error triple at 0x2702 to 0x2704 are written before
        // the calls and must read back unchanged afterwards.
        _mre.SetValue(0x2700, 8);
        _mre.SetValue(0x2702, 0x4000);
        _mre.SetValue(0x2703, 0x4002);
        _mre.SetValue(0x2704, 99);
        snapshots.SaveSnapshot(3);
        snapshots.LoadSnapshot(5);
        snapshots.WriteStartupSnapshotNumber(2);
        // SaveSnapshot(3) leaves 3 in 0xF00C and LoadSnapshot(5) leaves 5 in 0xF00B, so each
        // command writes its number into its own register.
        Assert.Equal((3, 5), (Int(0xF00C), Int(0xF00B)));
        Assert.Equal((8, 2, 0x4000, 0x4002, 99), (snapshots.ReadNumberOfAvailableSnapshots(), snapshots.ReadStartupSnapshotNumber(),
            snapshots.ReadErrorSystemId(), snapshots.ReadErrorRegisterId(), snapshots.ReadErrorValue()));

        IVectorAdapter adapter = _mre;
        // Data, address, index and size are all set before WriteVector and ReadVector, and
        // afterwards the data must still equal the four bytes written.
        adapter.WriteVectorData([1, 2, 3, 4]);
        adapter.WriteVectorAddress(0x2B00);
        adapter.WriteVectorIndex(12u);
        adapter.WriteDataSize(72u);
        adapter.WriteVector();
        adapter.ReadVector();
        // The error flag at 0x2806 is written after the transfer, so ReadErrorFlag returns 1
        // whatever the transfer left there.
        _mre.SetValue(0x2806, 1);
        Assert.Equal([1, 2, 3, 4], adapter.ReadVectorData());
        Assert.Equal((0x2B00, 12u, 72u, 1), (adapter.ReadVectorAddress(), adapter.ReadVectorIndex(), adapter.ReadDataSize(),
            adapter.ReadErrorFlag()));

        ISpi spi = _mre;
        II2C i2c = _mre;
        // Pointer addresses written through ISpi and II2C must read back unchanged. The system
        // tick at 0x3002 and both I2C error responses at 0x3102 and 0x3103 are written directly
        // and read back as unsigned values.
        spi.WriteSpiReadPointer0Address(0x3605);
        spi.WriteSpiReadPointer1Address(0x3606);
        i2c.WriteI2CReadPointer0Address(0x2B01);
        i2c.WriteI2CReadPointer1Address(0x2B02);
        _mre.SetValue(0x3002, 123456);
        _mre.SetValue(0x3102, 7);
        _mre.SetValue(0x3103, 9);
        Assert.Equal((0x3605, 0x3606, 123456u), (spi.ReadSpiReadPointer0Address(), spi.ReadSpiReadPointer1Address(), spi.ReadSystemTick()));
        Assert.Equal((0x2B01, 0x2B02, 7u, 9u), (i2c.ReadI2CReadPointer0Address(), i2c.ReadI2CReadPointer1Address(),
            i2c.ReaI2CErrorResponse0(), i2c.ReaI2CErrorResponse1()));
    }

    [Fact]
    public void RawRegisterAndVectorAccess()
    {
        // SetValue returns true on success. Register 0x3618 backs GetOpticalAmplification, so the
        // raw float and the getter both give 2.5f.
        Assert.True(_mre.SetValue(0x3618, 2.5f));
        Assert.Equal(2.5f, BitConverter.ToSingle(_mre.GetValue(0x3618)));
        Assert.Equal(2.5f, _mre.OpticalStabilizationControl.GetOpticalAmplification());

        // Seventy bytes valued 0 to 69 go into the gyro correction matrix vector at index 4 and
        // are read back with the same index and length.
        var bytes = Enumerable.Range(0, 70).Select(i => (byte)i).ToArray();
        Assert.True(_mre.SetVector((int)EMrE3VectorMap.GyroCorrectionMatrix, 4, bytes));
        Assert.Equal(bytes, _mre.GetVector((int)EMrE3VectorMap.GyroCorrectionMatrix, 4, 70));
    }

    [Fact]
    public void MiscellaneousFeaturesDeviceTypeAndNeoOqcSelection()
    {
        var misc = _mre.MiscellaneousFeatures;
        misc.SetFrontEndPowerState(true);
        misc.SetFrontEndVoltage(12.5f);
        misc.SetOutputStagePWMFrequency(40000);
        // Only Y's output stage is enabled and only X is powered, so the assert shows the axis
        // argument keeps the channels apart: X's stage reads false and Y's power reads 0.
        misc.EnableOutputStage(true, EAxis.Y);
        misc.SetDevPower(1, EAxis.X);
        misc.SetOperationMode(EOperationMode.CloseLoopXY);
        misc.SetWcState(3);
        misc.SetGpioState(0b1010);
        misc.SetGpioDirection(0b0110);
        // Column 7 and row 4 are read back through GetSelectedNeoOqcColumn and
        // GetSelectedNeoOqcRow.
        misc.SelectNeoOqcColumn(7);
        misc.SelectNeoOqcRow(4);
        // The device model at 0x2514 is written as the enum's int value. Measured values go to
        // 0x2509 for GetADCI(Y), 0x250C for GetADCV(X), 0x2518 Uin, 0x2519 Iin, 0x251A Ufe, 0x251C
        // analog input Y and 0x252A pin average.
        _mre.SetValue(0x2514, (int)EDeviceModel.MR_15_30_2CH);
        _mre.SetValue(0x2509, 0.5f);
        _mre.SetValue(0x250C, 24.5f);
        _mre.SetValue(0x2518, 24f);
        _mre.SetValue(0x2519, 0.25f);
        _mre.SetValue(0x251A, 5.5f);
        _mre.SetValue(0x251C, 1.75f);
        _mre.SetValue(0x252A, 0.125f);

        Assert.Equal((true, 12.5f, 40000), (misc.GetFrontEndPowerState(), misc.GetFrontEndVoltage(), misc.GetOutputStagePWMFrequency()));
        Assert.Equal((false, true, 1, 0), (misc.IsOutputStageEnabled(EAxis.X), misc.IsOutputStageEnabled(EAxis.Y),
            misc.GetDevPower(EAxis.X), misc.GetDevPower(EAxis.Y)));
        Assert.Equal((EOperationMode.CloseLoopXY, 3, 0b1010, 0b0110), (misc.GetOperationMode(), misc.GetWcState(),
            misc.GetGPIOState(), misc.GetGPIODirection()));
        Assert.Equal((0.5f, 24.5f, 24f, 0.25f, 5.5f, 1.75f, 0.125f), (misc.GetADCI(EAxis.Y), misc.GetADCV(EAxis.X), misc.GetUin(),
            misc.GetIin(), misc.GetUfe(), misc.GetAnalogInput(EAxis.Y), misc.GetPinAverage()));
        Assert.Equal((EDeviceModel.MR_15_30_2CH, 7, 4), (misc.GetDeviceType(), misc.GetSelectedNeoOqcColumn(), misc.GetSelectedNeoOqcRow()));
    }

    [Fact]
    public void HallFeedback()
    {
        var hall = _mre.HallFeedback;
        // Configuration writes come first, then InitializeHallSensors, then the done flag;
        // afterwards 0x2B0A must read 1 as a raw int.
        hall.WriteHallFeedbackCallbacksEnabled(true);
        hall.WriteFilterType(2);
        hall.WriteBurstSize(16);
        hall.WriteTemperatureCompensationType(1);
        hall.InitializeHallSensors();
        hall.WriteHallSensorInitializationDone(true);
        float[] field = [0.1f, 0.2f, 0.3f, 0.4f, 0.5f, 0.6f, 0.7f, 0.8f, 0.9f];
        // The normalized fields for sensors A, B and C on X sit at 0x2B01 to 0x2B03, and on Y and
        // Z at 0x2B0E to 0x2B13. The loop pairs each address with the value at the same index.
        int[] fieldRegisters = [0x2B01, 0x2B02, 0x2B03, 0x2B0E, 0x2B0F, 0x2B10, 0x2B11, 0x2B12, 0x2B13];
        for (var i = 0; i < 9; i++) _mre.SetValue(fieldRegisters[i], field[i]);
        // Raw X readings come back as ushort, so 40000 and 65535, both above the Int16 range, must
        // be returned unsigned.
        _mre.SetValue(0x2B04, 40000);
        _mre.SetValue(0x2B05, 65535);
        _mre.SetValue(0x2B06, 12);
        // The I2C address 0x35 is read back as a byte, and sensor A's temperature at 0x2B0D as a
        // float.
        _mre.SetValue(0x2B0C, 0x35);
        _mre.SetValue(0x2B0D, 28.5f);

        Assert.True(hall.ReadHallFeedbackCallbacksEnabled());
        Assert.Equal(1, Int(0x2B0A));
        Assert.True(hall.ReadHallSensorInitializationDone());
        // Filter type, burst size and compensation type must come back unchanged as bytes.
        Assert.Equal(((byte)2, (byte)16, (byte)1), (hall.ReadFilterType(), hall.ReadBurstSize(), hall.ReadTemperatureCompensationType()));
        Assert.Equal(field, new[] { hall.ReadNormalizedMagneticFieldSensorAX(), hall.ReadNormalizedMagneticFieldSensorBX(),
            hall.ReadNormalizedMagneticFieldSensorCX(), hall.ReadNormalizedMagneticFieldSensorAY(), hall.ReadNormalizedMagneticFieldSensorBY(),
            hall.ReadNormalizedMagneticFieldSensorCY(), hall.ReadNormalizedMagneticFieldSensorAZ(), hall.ReadNormalizedMagneticFieldSensorBZ(),
            hall.ReadNormalizedMagneticFieldSensorCZ() });
        Assert.Equal(((ushort)40000, (ushort)65535, (ushort)12), (hall.ReadRawMagneticFieldSensorAX(),
            hall.ReadRawMagneticFieldSensorBX(), hall.ReadRawMagneticFieldSensorCX()));
        Assert.Equal(((byte)0x35, 28.5f), (hall.ReadDetectedI2cAddress(), hall.ReadHallSensorATemperature()));

        // Eighteen floats run from -2.5 at i = 1 to 6.0 at i = 18 in steps of 0.5, so negative,
        // zero and positive entries all pass through the matrix write and read.
        var matrix = Enumerable.Range(1, 18).Select(i => i * 0.5f - 3f).ToArray();
        hall.WriteCompensationMatrix(matrix);
        Assert.Equal(matrix, hall.ReadCompensationMatrix());
    }

    [Fact]
    public void OpticalStabilizationControl()
    {
        var ois = _mre.OpticalStabilizationControl;
        // The flag calls are checked raw in the first assert below: 0x3600, 0x3601, 0x360B and
        // 0x360D read 1, and 0x360C reads 0.
        ois.ResetSystem();
        ois.RunControl(true);
        ois.SetInputSource(EOpticalStabilizationInputSource.StaticSetPoint);
        ois.SetPointTiltX(1.5f);
        ois.SetPointTiltY(-1.5f);
        ois.GyroInputX(0.01f);
        ois.GyroInputY(-0.02f);
        ois.EnableGyroFilter(true);
        ois.EnableFeedForwardY(true);
        ois.FeedForwardKParX(1.1f);
        ois.FeedForwardKParY(1.2f);
        ois.FeedForwardTParX(0.3f);
        ois.FeedForwardTParY(0.4f);
        // HighPassCutoffFrequency and GetGyroFcFrequency share one value: 0.5f written by one
        // reads back through the other. The later SetGyroFcFrequency(0.75f) is what 0x3612 and the
        // getter show at the end.
        ois.HighPassCutoffFrequency(0.5f);
        Assert.Equal(0.5f, ois.GetGyroFcFrequency());
        ois.SetGyroFcFrequency(0.75f);
        ois.WriteStaticSetPointX(0.2f);
        ois.WriteStaticSetPointY(-0.2f);
        ois.SetOpticalAmplification(1.25f);
        ois.WriteMoveRateX(2f);
        ois.WriteMoveRateY(3f);
        ois.WriteDampingHighPassGyro(0.9f);
        ois.WriteSetPointXFilter(10f);
        ois.WriteSetPointYFilter(11f);
        ois.WriteGyroCorrectionX(0.05f);
        ois.WriteGyroCorrectionY(0.06f);
        ois.WriteKalmanQPos(1e-4f);
        ois.WriteKalmanQVel(2e-4f);
        ois.WriteKalmanRMeasX(3e-4f);
        ois.WriteKalmanRMeasY(4e-4f);
        ois.WriteKalmanRVel(5e-4f);
        // Feedback X and Y at 0x3607 and 0x3608, and the Kalman position and velocity for X and Y
        // at 0x3619 to 0x361C, are written directly because only read methods exist for them here.
        _mre.SetValue(0x3607, 0.11f);
        _mre.SetValue(0x3608, 0.12f);
        _mre.SetValue(0x3619, 0.21f);
        _mre.SetValue(0x361A, 0.22f);
        _mre.SetValue(0x361B, 0.23f);
        _mre.SetValue(0x361C, 0.24f);

        Assert.Equal((1, 1, 1, 0, 1), (Int(0x3600), Int(0x3601), Int(0x360B), Int(0x360C), Int(0x360D)));
        Assert.Equal(EOpticalStabilizationInputSource.StaticSetPoint, ois.GetInputSource());
        // The set-point tilts, gyro inputs and feed-forward K and T parameters are read by no
        // getter in this test, so their registers 0x3603 to 0x3612 are decoded raw as floats.
        Assert.Equal([1.5f, -1.5f, 0.01f, -0.02f, 1.1f, 1.2f, 0.3f, 0.4f, 0.75f],
            new[] { 0x3603, 0x3604, 0x3609, 0x360A, 0x360E, 0x360F, 0x3610, 0x3611, 0x3612 }.Select(r => BitConverter.ToSingle(_mre.GetValue(r))));
        Assert.Equal([0.2f, -0.2f, 1.25f, 0.75f, 2f, 3f, 0.11f, 0.12f, 0.9f, 10f, 11f, 0.05f, 0.06f],
            [ois.ReadStaticSetPointX(), ois.ReadStaticSetPointY(), ois.GetOpticalAmplification(), ois.GetGyroFcFrequency(),
                ois.ReadMoveRateX(), ois.ReadMoveRateY(), ois.ReadFeedbackX(), ois.ReadFeedbackY(), ois.ReadDampingHighPassGyro(),
                ois.ReadSetPointXFilter(), ois.ReadSetPointYFilter(), ois.ReadGyroCorrectionX(), ois.ReadGyroCorrectionY()]);
        Assert.Equal([0.21f, 0.22f, 0.23f, 0.24f, 1e-4f, 2e-4f, 3e-4f, 4e-4f, 5e-4f],
            [ois.ReadKalmanPositionX(), ois.ReadKalmanVelocityX(), ois.ReadKalmanPositionY(), ois.ReadKalmanVelocityY(),
                ois.ReadKalmanQPos(), ois.ReadKalmanQVel(), ois.ReadKalmanRMeasX(), ois.ReadKalmanRMeasY(), ois.ReadKalmanRVel()]);
    }

    [Fact]
    public void SignalFlow()
    {
        var input = _mre.SignalFlowManager.InputStage;
        input.ChangeActiveSystem(EAxis.Y, EmrEInputStageSystems.SignalGenerator);
        Assert.Equal(EmrEInputStageSystems.SignalGenerator, input.ReadActiveSystem(EAxis.Y));

        var value = input.StaticValue;
        // Writes to X land on Channel0, and the Channel1 write reads back through axis Y, so the
        // axis and channel overloads address the same two slots, holding 0.1f and 0.2f.
        value.WriteCurrent(EAxis.X, 0.1f);
        value.WriteCurrent(EChannel.Channel1, 0.2f);
        value.WriteAngle(EAxis.Y, 1.5f);
        value.WriteOpticalFeedback(EAxis.X, 0.3f);
        // The active static input type for X is written at 0x5003 as the enum's int value.
        _mre.SetValue(0x5003, (int)EUnitType.Angle);
        Assert.Equal((0.1f, 0.2f, 0.2f, 1.5f, 0.3f, EUnitType.Angle), (value.ReadCurrent(EChannel.Channel0), value.ReadCurrent(EAxis.Y),
            value.ReadCurrent(EChannel.Channel1), value.ReadAngle(EAxis.Y), value.ReadOpticalFeedback(EAxis.X), value.ReadActiveStaticInputType(EAxis.X)));

        // 51234 is above the Int16 range, and ReadAdcRawValue must return it as an unsigned 16-bit
        // value; 0x5901 holds Y's input type.
        _mre.SetValue(0x5900, 51234);
        _mre.SetValue(0x5901, (int)EUnitType.OpticalFeedbackForGeneratorLoop);
        Assert.Equal(((ushort)51234, EUnitType.OpticalFeedbackForGeneratorLoop),
            (input.AnalogInput.ReadAdcRawValue(EAxis.Y), input.AnalogInput.ReadActiveInputType(EAxis.Y)));

        var generator = _mre.AdvancedSignalGenerator;
        // The DTO sets offset 0.5f and running false, but WriteOffset and SwitchRunning run after
        // it. The read-back DTO therefore shows offset 0.25f and running true, while 2f, 50f, 90f
        // and Triangle stay unchanged.
        generator.WriteSignalGeneratorValues(new SignalGeneratorValuesDto(2f, 50f, 0.5f, 90f, (int)EWaveformShape.Triangle, false), EAxis.Y);
        generator.WriteOffset(EAxis.Y, 0.25f);
        generator.WriteUnitType(EAxis.Y, EUnitType.Angle);
        generator.SwitchRunning(EAxis.Y, true);
        generator.WriteCycles(EAxis.Y, 12);
        generator.WriteDutyCycles(EAxis.Y, 0.4f);
        generator.WriteExternalTrigger(EAxis.Y, EExternalTriggerType.RisingEdge);
        generator.WriteStairCount(EAxis.Y, 6);
        generator.WriteExternalTriggerGpio(EAxis.Y, EExternalTriggerGpiox.Input);
        generator.WriteOutputTriggerTimeShift(EAxis.Y, 0.002f);
        generator.WriteOutputTriggerDutyCycle(EAxis.Y, 0.6f);
        generator.WriteSettlingDelay(EAxis.Y, 0.01f);
        // Y's output at 0x610A and instantaneous phase at 0x6110 are written directly, since the
        // test only reads them.
        _mre.SetValue(0x610A, 1.75f);
        _mre.SetValue(0x6110, 3.25f);
        Assert.Equal(new SignalGeneratorValuesDto(2f, 50f, 0.25f, 90f, (int)EWaveformShape.Triangle, true), generator.ReadSignalGeneratorValues(EAxis.Y));
        Assert.Equal((EUnitType.Angle, true, EWaveformShape.Triangle, 50f, 2f, 0.25f, 90f), (generator.ReadUnitType(EAxis.Y), generator.IsRunning(EAxis.Y),
            generator.ReadShape(EAxis.Y), generator.ReadFrequency(EAxis.Y), generator.ReadAmplitude(EAxis.Y), generator.ReadOffset(EAxis.Y),
            generator.ReadPhaseDelay(EAxis.Y)));
        Assert.Equal((12, 0.4f, EExternalTriggerType.RisingEdge, 6, EExternalTriggerGpiox.Input), (generator.ReadCycles(EAxis.Y),
            generator.ReadDutyCycles(EAxis.Y), generator.ReadExternalTrigger(EAxis.Y), generator.ReadStairCount(EAxis.Y), generator.ReadExternalTriggerGpio(EAxis.Y)));
        Assert.Equal((1.75f, 0.002f, 0.6f, 0.01f, 3.25f), (generator.ReadOutput(EAxis.Y), generator.ReadOutputTriggerTimeShift(EAxis.Y),
            generator.ReadOutputTriggerDutyCycle(EAxis.Y), generator.ReadSettlingDelay(EAxis.Y), generator.ReadInstantaneousPhase(EAxis.Y)));

        var vector = input.ArbitraryVector;
        float[] points = [0f, 0.5f, 1f, 0.5f, 0f, -0.5f, -1f, -0.5f, 0f, 0.25f, 0.75f, 1f];
        // Writing 12 points to X sets the start index to 0 and the end index to 12, as the asserts
        // below show.
        vector.SetVectorValues(EAxis.X, points);
        vector.SetUnitType(EAxis.X, EUnitType.Current);
        vector.SwitchArbitraryVector(EAxis.X, true);
        vector.SetSampleRate(EAxis.X, 2000f);
        vector.SetCycles(EAxis.X, 4);
        vector.SetExternalTrigger(EAxis.X, EExternalTriggerType.RisingFallingEdge);
        vector.SetExternalTriggerGpio(EAxis.X, EExternalTriggerGpiox.Input);
        _mre.SetValue(0x6805, 0.5f);
        _mre.SetValue(0x6806, 100000f);
        Assert.Equal(points, vector.GetVectorValues(EAxis.X));
        // The generator on X reads as not running while the arbitrary vector on X runs, and
        // ReadCycles(Y) still returns 12 after SetCycles(X, 4).
        Assert.Equal((0, 12, EUnitType.Current, true, false), (vector.GetStartIndex(EAxis.X), vector.GetEndIndex(EAxis.X),
            vector.GetUnitType(EAxis.X), vector.IsRunning(EAxis.X), generator.IsRunning(EAxis.X)));
        Assert.Equal((2000f, 0.5f, 100000f, 4, 12), (vector.GetSampleRate(EAxis.X), vector.GetMinimumSamplingRate(EAxis.X),
            vector.GetMaximumSamplingRate(EAxis.X), vector.GetCycles(EAxis.X), generator.ReadCycles(EAxis.Y)));
        Assert.Equal((EExternalTriggerType.RisingFallingEdge, EExternalTriggerGpiox.Input), (vector.GetExternalTrigger(EAxis.X),
            vector.GetExternalTriggerGpio(EAxis.X)));
        // With start 2 and end 5, GetVectorValues returns points[2..5], the three values 1f, 0.5f
        // and 0f, so the end index is exclusive.
        vector.SetStartIndex(EAxis.X, 2);
        vector.SetEndIndex(EAxis.X, 5);
        Assert.Equal(points[2..5], vector.GetVectorValues(EAxis.X));

        // The conditioning stage's offset is separate from the generator's: writing -0.125f here
        // leaves the generator's ReadOffset on Y at 0.25f.
        var offsetAndScale = _mre.SignalFlowManager.InputConditioningStage.OffsetAndScale;
        offsetAndScale.WriteOffset(EAxis.Y, -0.125f);
        offsetAndScale.WriteScale(EAxis.Y, 1.5f);
        Assert.Equal((-0.125f, 1.5f, 0.25f), (offsetAndScale.ReadOffset(EAxis.Y), offsetAndScale.ReadScale(EAxis.Y), generator.ReadOffset(EAxis.Y)));

        var control = _mre.SignalFlowManager.ControlModeStage;
        // Each axis gets its own control system, and the operation mode set on the control stage
        // is read back through the stage's GetOperationMode.
        control.ChangeActiveSystem(EMrEControlModeSystems.ClosedLoopAngle, EAxis.X);
        control.ChangeActiveSystem(EMrEControlModeSystems.ClosedLoopOf, EAxis.Y);
        control.SetOperationMode(EOperationMode.CloseLoopX);
        Assert.Equal((EMrEControlModeSystems.ClosedLoopAngle, EMrEControlModeSystems.ClosedLoopOf, EOperationMode.CloseLoopX),
            (control.ReadActiveSystem(EAxis.X), control.ReadActiveSystem(EAxis.Y), control.GetOperationMode()));

        // Only axis X is configured, and IsGainScheduling(Y) reading false shows the switch does
        // not carry over to Y.
        IXYPid pid = _mre;
        pid.SwitchGainScheduling(EAxis.X, true);
        pid.SwitchDerivativeTermFilter(EAxis.X, true);
        pid.WritePGain(EAxis.X, 1.5f);
        pid.WriteIGain(EAxis.X, 0.5f);
        pid.WriteDGain(EAxis.X, 0.05f);
        pid.WriteMinimumOutput(EAxis.X, -2f);
        pid.WriteMaximumOutput(EAxis.X, 2f);
        pid.WriteMinimumIntegral(EAxis.X, -1f);
        pid.WriteMaximumIntegral(EAxis.X, 1f);
        pid.WriteCutOffFrequency(EAxis.X, 800f);
        Assert.Equal((true, true, false), (pid.IsGainScheduling(EAxis.X), pid.ReadDerivativeTermFilterEnabled(EAxis.X), pid.IsGainScheduling(EAxis.Y)));
        // The output and integral limits form symmetric pairs around zero, and all eight values
        // must come back unchanged.
        Assert.Equal([1.5f, 0.5f, 0.05f, -2f, 2f, -1f, 1f, 800f], [pid.ReadPGain(EAxis.X), pid.ReadIGain(EAxis.X), pid.ReadDGain(EAxis.X),
            pid.ReadMinimumOutput(EAxis.X), pid.ReadMaximumOutput(EAxis.X), pid.ReadMinimumIntegral(EAxis.X), pid.ReadMaximumIntegral(EAxis.X),
            pid.ReadCutOffFrequency(EAxis.X)]);

        var output = _mre.SignalFlowManager.OutputStage.LinearOutput;
        // Y's limit and cooldown values go through the Write methods, while the channel number at
        // 0xE901 and the actual current at 0xE902 are written directly; 0xE901 gets the float 1f
        // and ReadChannelNumber yields 1.
        output.WriteCurrentLimit(EAxis.Y, 0.3f);
        output.WriteAverageLimitPeriod(EAxis.Y, 2f);
        output.WriteAverageLimitSum(EAxis.Y, 0.2f);
        output.WriteCooldownPeriod(EAxis.Y, 5f);
        _mre.SetValue(0xE901, 1f);
        _mre.SetValue(0xE902, 0.15f);
        Assert.Equal((0.3f, 2f, 0.2f, 5f, 1, 0.15f), (output.ReadCurrentLimit(EAxis.Y), output.ReadAverageLimitPeriod(EAxis.Y),
            output.ReadAverageLimitSum(EAxis.Y), output.ReadCooldownPeriod(EAxis.Y), output.ReadChannelNumber(EAxis.Y), output.ReadActualCurrent(EAxis.Y)));
    }
}
