using System;
using System.Linq;
using GeneralModuleCore.Device.Kummenberg;
using GeneralModuleCore.Dtos;
using MrEModuleSdk.Device.Errors;
using MrEModuleSdk.Devices.Errors;
using MrEModuleSdk.Devices.Mre3;
using MrEModuleSdk.Devices.Registers;
using MrEModuleSdk.Devices.SdkInterfaces;
using MrEModuleSdk.Dto;
using MrEModuleSdk.Utils;
using OptoProductModuleApi.Device;
using Xunit;

namespace MrEModuleSdk.Tests;

public class MrE3BoardFixture() : BoardStandInFixture(44);

/// <summary>
/// The MR-E-3 facade's feature groups, each used through its view as a user would, against the board
/// stand-in. The facade's raw SetValue sets up what the board would report by itself.
/// </summary>
public class MrE3FacadeTests : IClassFixture<MrE3BoardFixture>, IDisposable
{
    private readonly MrE3BoardFixture _board;
    /// <summary>
    /// A fresh controller per test instance, so no connection state carries from one test to the
    /// next.
    /// </summary>
    private readonly MrE3SdkComDeviceController _mrE = new();

    public MrE3FacadeTests(MrE3BoardFixture board)
    {
        _board = board;
        // A failed connect fails the test here, before any view is touched.
        Assert.True(_mrE.Connect(board.Port));
    }

    /// <summary>
    /// The true flag is the clean-up variant: the first test shows that after it a reconnect finds
    /// the board in simple mode.
    /// </summary>
    public void Dispose() => _mrE.Disconnect(true);

    /// <summary>
    /// Casts the register enum to the int id the raw SetValue takes. The value is passed boxed, so
    /// the literal's own type (4 versus 250f) is handed over as written.
    /// </summary>
    private void Set(EmrE3Registers register, ValueType value) => _mrE.SetValue((int)register, value);

    /// <summary>
    /// ToSingle reads the first four returned bytes in the machine's byte order; a shorter reply
    /// would throw rather than yield a value.
    /// </summary>
    private float Float(int registerId) => BitConverter.ToSingle(_mrE.GetValue(registerId));

    /// <summary>
    /// Reads the Kummenberg mode register as Int32 so it can be compared with the ProMode,
    /// SimpleMode and DfuMode constants.
    /// </summary>
    private int Mode => BitConverter.ToInt32(_mrE.GetValue(KummenbergProtocol.Mode));

    [Fact]
    public void ConnectSwitchesModesAndDisconnectWithCleanUpLeavesSimpleMode()
    {
        Assert.True(_mrE.IsConnected());
        // A plain Connect leaves the board in pro mode; every switch below is checked on the raw
        // register, not on a cached flag.
        Assert.Equal(KummenbergProtocol.ProMode, Mode);
        Assert.True(_mrE.ChangeModeToSimple());
        Assert.Equal(KummenbergProtocol.SimpleMode, Mode);
        Assert.True(_mrE.ChangeModeToPro());
        Assert.Equal(KummenbergProtocol.ProMode, Mode);
        Assert.True(_mrE.GoToDfuMode());
        Assert.Equal(KummenbergProtocol.DfuMode, Mode);
        Assert.Equal("ES000042", _mrE.GetElectronicSerialNumber());

        // Returns to pro mode first, so the simple mode seen after the reconnect can only come
        // from the clean-up in Disconnect(true).
        _mrE.ChangeModeToPro();
        _mrE.Disconnect(true);
        Assert.False(_mrE.IsConnected());
        // Reconnect reuses the earlier port; Dispose later disconnects this second connection.
        Assert.True(_mrE.Reconnect());
        Assert.True(_mrE.IsConnected());
        Assert.Equal(KummenbergProtocol.SimpleMode, Mode);
    }

    [Fact]
    public void StatusReadsFirmwareSerialNumbersAndTheErrorClassesOfTheStatusBits()
    {
        var status = _mrE.Status;
        // All seven firmware fields sit in one tuple, so a mismatch shows the whole set at once,
        // including the char type field.
        Assert.Equal((3102, 1, 'R', 2, 5, 7, 118), (status.GetBoardFirmwareId(), status.GetBoardFirmwareBranch(),
            status.GetBoardFirmwareType(), status.GetBoardFirmwareMajorVersion(), status.GetBoardFirmwareMinorVersion(),
            status.GetBoardFirmwareRevisionVersion(), status.GetBoardFirmwareBuildVersion()));
        Assert.Equal("FW-00017", status.GetFirmwareSerialNumber());
        Assert.Equal("SN240017", _mrE.GetProductSerialNumber());

        // Each error class carries its own bit as Code; OR-ing two codes sets two bits in the
        // status word.
        _mrE.SetValue(KummenbergProtocol.StatusBits, new DeviceIsDisconnected().Code | new MirrorNotStable().Code);
        // GetDeviceStatus turns each set bit back into one error object, so two bits give exactly
        // two entries whose order is not relied on.
        var errors = status.GetDeviceStatus();
        Assert.Equal(2, errors.Length);
        Assert.Contains(errors, e => e is DeviceIsDisconnected);
        Assert.Contains(errors, e => e is MirrorNotStable);
        // After the reset the same read returns an empty array rather than null.
        status.ResetErrorFlags();
        Assert.Empty(status.GetDeviceStatus());
    }

    [Fact]
    public void MirrorEepromKeepsBytesAndReadsVersionsConfigurationCurrentsAndLock()
    {
        var eeprom = _mrE.DeviceEeprom;
        // Five bytes go in at offset 10; reading three from offset 11 starts at the second written
        // byte, giving 2, 3, 4.
        eeprom.SetBytes(10, [1, 2, 3, 4, 5]);
        Assert.Equal(new byte[] { 2, 3, 4 }, eeprom.GetBytes(11, 3));

        // Version, configuration and current limits are board-reported, so they are seeded with
        // the typed helper before the view reads them.
        Set(EmrE3Registers.DeviceEepromVersion, 4);
        Set(EmrE3Registers.DeviceEepromSubVersion, 2);
        Set(EmrE3Registers.PartConfiguration, 7);
        Set(EmrE3Registers.PartConfigurationVersion, 3);
        Set(EmrE3Registers.MaxPositiveCurrent, 250f);
        Set(EmrE3Registers.MaxNegativeCurrent, -250f);
        Assert.Equal((4, 2, 7, 3, 250, -250), (eeprom.GetEepromVersion(), eeprom.GetEepromSubVersion(),
            eeprom.GetPartConfiguration(), eeprom.GetPartConfigurationVersion(), eeprom.GetMaxPositiveCurrent(),
            eeprom.GetMaxNegativeCurrent()));

        // Unlocking writes the SDK's unlock constant into the lock register as a float; locking
        // writes 0.
        eeprom.UnlockMirrorEepromWriting();
        Assert.Equal(MrEModuleSdkConstants.MirrorEepromUnlockValue, Float((int)EmrE3Registers.DeviceEepromLock));
        eeprom.LockMirrorEepromWriting();
        Assert.Equal(0f, Float((int)EmrE3Registers.DeviceEepromLock));
        // Only checked to complete without throwing.
        eeprom.ReparseMirrorEeprom();
    }

    [Fact]
    public void BoardEepromViewReachesTheBoardEepromAndItsLockAndDetectMask()
    {
        // Typed as the IBoardEEPROM interface so the calls go through the interface rather than
        // the concrete view.
        IBoardEEPROM eeprom = _mrE.BoardEeprom;
        eeprom.SetBytes(0, [9, 8, 7]);
        // The same offset gets different bytes in the mirror EEPROM, so a view that wrote to the
        // wrong memory would show the wrong bytes below.
        _mrE.DeviceEeprom.SetBytes(0, [1, 1, 1]);
        Assert.Equal(new byte[] { 9, 8, 7 }, eeprom.GetBytes(0, 3));
        // The facade's own GetBytes reads the mirror EEPROM and not the board EEPROM.
        Assert.Equal(new byte[] { 1, 1, 1 }, _mrE.GetBytes(0, 3));

        eeprom.UnlockWriting();
        Assert.Equal(MrEModuleSdkConstants.BoardEepromUnlockValue, Float((int)EmrE3Registers.BoardEepromLock));
        eeprom.LockWriting();
        Assert.Equal(0f, Float((int)EmrE3Registers.BoardEepromLock));
        // The detect mask round-trips as the bit pattern 0b10.
        eeprom.SetDeviceDetectChannelMask(0b10);
        Assert.Equal(0b10, eeprom.GetDeviceDetectChannelMask());
    }

    [Fact]
    public void ControllerReadsTheBoardEepromIntoItsDto()
    {
        // Disconnecting without clean-up frees the shared port for a second controller in this
        // test.
        _mrE.Disconnect(false);
        var controller = new MrE3DeviceController(null!);
        Assert.True(controller.Connect(new ComPort(_board.Port, "", "")));
        // Board EEPROM values are written one by one, then gathered in a single read into the DTO.
        controller.SetBoardEepromValue((int)EmrE3Registers.Partnumber, 120345);
        controller.SetBoardEepromValue((int)EmrE3Registers.FE_voltage, 24.5f);
        controller.SetBoardEepromValue((int)EmrE3Registers.Device_detect_chan_mask, 3);
        controller.SetBoardEepromValue((int)EmrE3Registers.CalibrationTimestamp, 1700000000);
        var dto = controller.ReadMre3BoardEepromData();
        controller.Disconnect(true);

        // The short and long casts make the expected tuple's element types match the DTO fields,
        // so Assert.Equal compares like with like.
        Assert.Equal((120345, 24.5f, (short)3, 1700000000L),
            (dto.PartNumber, dto.FeVoltage, dto.DeviceDetectChannelMask, dto.CalibrationTimestamp));
    }

    [Fact]
    public void TemperaturesAndTheirThresholdsAreRead()
    {
        var temperatures = _mrE.TemperatureManager;
        // Measured temperatures come from the board, so they are seeded; thresholds go through the
        // manager's own write methods.
        Set(EmrE3Registers.DeviceTemperature, 36.5f);
        Set(EmrE3Registers.ProxyTemperature, 40.75f);
        Set(EmrE3Registers.BaseUnitOutputStageBoardTemperature, 41.25f);
        Set(EmrE3Registers.BaseUnitMCUTemperature, 48.5f);
        temperatures.WriteDeviceTemperatureThreshold(60.5f);
        temperatures.WriteProxyTemperatureThreshold(70.25f);
        temperatures.WriteBoardOutputStageTemperatureThreshold(80.75f);
        temperatures.WriteBaseUnitMCUTemperatureThreshold(90.5f);

        Assert.Equal((36.5f, 40.75f, 41.25f, 48.5f), (temperatures.ReadDeviceTemperature(),
            temperatures.ReadProxyTemperature(), temperatures.ReadBoardOutputStageTemperature(),
            temperatures.ReadBaseUnitMCUTemperature()));
        Assert.Equal((60.5f, 70.25f, 80.75f, 90.5f), (temperatures.ReadDeviceTemperatureThreshold(),
            temperatures.ReadProxyTemperatureThreshold(), temperatures.ReadBoardOutputStageTemperatureThreshold(),
            temperatures.ReadBaseUnitMCUTemperatureThreshold()));
    }

    [Fact]
    public void OpticalFeedbackAndMirrorCoordinateAreReadPerAxis()
    {
        // X and Y get different values, so a swapped axis in either view would fail the compare.
        Set(EmrE3Registers.OutputOpticalFeedbackX, 0.125f);
        Set(EmrE3Registers.OutputOpticalFeedbackY, -0.5f);
        Set(EmrE3Registers.MirrorCoordinateX, 0.25f);
        Set(EmrE3Registers.MirrorCoordinateY, 0.75f);

        Assert.Equal((0.125f, -0.5f), (_mrE.OpticalFeedback.ReadActualOutputOpticalFeedback(EAxis.X),
            _mrE.OpticalFeedback.ReadActualOutputOpticalFeedback(EAxis.Y)));
        Assert.Equal((0.25f, 0.75f), (_mrE.RadialBasisFunction.ReadActualMirrorCoordinate(EAxis.X),
            _mrE.RadialBasisFunction.ReadActualMirrorCoordinate(EAxis.Y)));
    }

    [Fact]
    public void LoggerLogsTheRegisterItsSlotNamesAndReadsCountSamples()
    {
        var logger = _mrE.Logger;
        // Pointing logger slot 2 at a register with a known value makes every logged sample
        // predictable: all of them must be 2.5.
        _mrE.SignalGenerator.WriteAmplitude(EAxis.X, 2.5f);
        // The register id is narrowed to ushort because the logger address takes a 16-bit value.
        logger.WriteLoggedRegisterAddress(2, (ushort)EmrE3Registers.InputStageSignalGeneratorAmplitudeX);
        logger.WriteLoggerSamplingRate(1000f);
        // Minimum and maximum sampling rates are board-reported and are seeded rather than written
        // through the logger.
        Set(EmrE3Registers.LoggerMinimumSamplingRate, 10f);
        Set(EmrE3Registers.LoggerMaximumSamplingRate, 20000f);

        logger.StartLogger();
        Assert.True(logger.IsLoggerRunning());
        // Slot 2 is read with 50 as the sample count, and the returned array has exactly that
        // length.
        var samples = logger.ReadLoggerRegisterLog(2, 100, 50);
        logger.StopLogger();

        Assert.Equal(50, samples.Length);
        Assert.All(samples, sample => Assert.Equal(2.5f, sample));
        Assert.False(logger.IsLoggerRunning());
        Assert.Equal((int)EmrE3Registers.InputStageSignalGeneratorAmplitudeX, logger.ReadLoggedRegisterAddress(2));
        Assert.Equal((1000f, 10f, 20000f), (logger.ReadLoggerSamplingRate(),
            logger.ReadLoggerMinimumSamplingFrequency(), logger.ReadLoggerMaximumSamplingFrequency()));
    }

    [Fact]
    public void SnapshotsAreLoadedSavedAndTheStartupNumberKept()
    {
        var snapshots = _mrE.SnapshotManager;
        // Load and save write their snapshot numbers into the SnapshotLoad and SnapshotSave
        // registers, which are checked raw below.
        snapshots.LoadSnapshot(3);
        snapshots.SaveSnapshot(4);
        snapshots.WriteStartupSnapshotNumber(2);
        // Capacity and the three error fields are board-reported, so they are seeded.
        Set(EmrE3Registers.SnapshotCapacity, 8);
        Set(EmrE3Registers.SnapshotErrorSystem, 0x60);
        Set(EmrE3Registers.SnapshotErrorRegister, 0x6004);
        Set(EmrE3Registers.SnapshotErrorValue, 5);

        Assert.Equal((3, 4), (BitConverter.ToInt32(_mrE.GetValue(KummenbergProtocol.SnapshotLoad)), BitConverter.ToInt32(_mrE.GetValue(KummenbergProtocol.SnapshotSave))));
        Assert.Equal((8, 2, 0x60, 0x6004, 5), (snapshots.ReadNumberOfAvailableSnapshots(),
            snapshots.ReadStartupSnapshotNumber(), snapshots.ReadErrorSystemId(), snapshots.ReadErrorRegisterId(),
            snapshots.ReadErrorValue()));
    }

    [Fact]
    public void VectorAdapterSpiAndI2CKeepTheirRegisters()
    {
        var adapter = _mrE.VectorAdapter;
        // Address, index, size and data are set before WriteVector and ReadVector; the data reads
        // back as the same four bytes afterwards.
        adapter.WriteVectorAddress(0x2101);
        adapter.WriteVectorIndex(8u);
        adapter.WriteDataSize(4u);
        adapter.WriteVectorData([1, 2, 3, 4]);
        adapter.WriteVector();
        adapter.ReadVector();
        // The error flag is board-reported and is seeded, not caused.
        Set(EmrE3Registers.VectorAdapterErrorFlag, 1);
        Assert.Equal((0x2101, 8u, 4u, 1), (adapter.ReadVectorAddress(), adapter.ReadVectorIndex(),
            adapter.ReadDataSize(), adapter.ReadErrorFlag()));
        Assert.Equal(new byte[] { 1, 2, 3, 4 }, adapter.ReadVectorData());

        _mrE.Spi.WriteSpiReadPointer0Address(0x10);
        _mrE.Spi.WriteSpiReadPointer1Address(0x20);
        // The system tick is seeded and read back as a uint, hence the 123456u literal.
        Set(EmrE3Registers.SpiSystemTick, 123456);
        Assert.Equal((0x10, 0x20, 123456u), (_mrE.Spi.ReadSpiReadPointer0Address(),
            _mrE.Spi.ReadSpiReadPointer1Address(), _mrE.Spi.ReadSystemTick()));

        _mrE.I2C.WriteI2CReadPointer0Address(0x30);
        _mrE.I2C.WriteI2CReadPointer1Address(0x40);
        // The I2C error responses are seeded; the read methods are called by their names as they
        // stand.
        Set(EmrE3Registers.I2CWriteErrorResponse0, 6);
        Set(EmrE3Registers.I2CWriteErrorResponse1, 7);
        Assert.Equal((0x30, 0x40, 6u, 7u), (_mrE.I2C.ReadI2CReadPointer0Address(),
            _mrE.I2C.ReadI2CReadPointer1Address(), _mrE.I2C.ReaI2CErrorResponse0(), _mrE.I2C.ReaI2CErrorResponse1()));
    }

    [Fact]
    public void MiscellaneousFeaturesAreWrittenAndRead()
    {
        var misc = _mrE.MiscellaneousFeatures;
        // Each setting is written through its own setter and read back through the matching getter
        // below.
        misc.SetFrontEndPowerState(true);
        misc.SetFrontEndVoltage(12.5f);
        misc.SetOutputStagePWMFrequency(20000);
        // X and Y get opposite states, so an axis mix-up in enable or power would show.
        misc.EnableOutputStage(false, EAxis.X);
        misc.EnableOutputStage(true, EAxis.Y);
        misc.SetDevPower(0, EAxis.X);
        misc.SetDevPower(1, EAxis.Y);
        misc.SetOperationMode(EOperationMode.CloseLoopXY);
        misc.SetWcState(1);
        misc.SetGpioState(0b101);
        misc.SetGpioDirection(0b011);
        // Per-axis analog reads map X to channel 0 and Y to channel 1: GetADCI(X) returns the ADCI
        // channel 0 seed, while GetADCV(Y) and GetAnalogInput(Y) return the channel 1 seeds.
        Set(EmrE3Registers.MiscFeaturesADCIChannel0, 0.5f);
        Set(EmrE3Registers.MiscFeaturesADCVChannel1, 3.25f);
        Set(EmrE3Registers.MiscFeaturesUin, 24f);
        Set(EmrE3Registers.MiscFeaturesIin, 0.75f);
        Set(EmrE3Registers.MiscFeaturesUfe, 5.5f);
        Set(EmrE3Registers.MiscFeaturesAnalogInputChannel1, -1.5f);
        Set(EmrE3Registers.MiscFeaturesPinAvg, 2.25f);

        Assert.Equal((true, 12.5f, 20000), (misc.GetFrontEndPowerState(), misc.GetFrontEndVoltage(),
            misc.GetOutputStagePWMFrequency()));
        Assert.Equal((false, true, 0, 1), (misc.IsOutputStageEnabled(EAxis.X), misc.IsOutputStageEnabled(EAxis.Y),
            misc.GetDevPower(EAxis.X), misc.GetDevPower(EAxis.Y)));
        Assert.Equal((0.5f, 3.25f, 24f, 0.75f, 5.5f, -1.5f, 2.25f), (misc.GetADCI(EAxis.X), misc.GetADCV(EAxis.Y),
            misc.GetUin(), misc.GetIin(), misc.GetUfe(), misc.GetAnalogInput(EAxis.Y), misc.GetPinAverage()));
        Assert.Equal((EOperationMode.CloseLoopXY, 1, 0b101, 0b011), (misc.GetOperationMode(), misc.GetWcState(),
            misc.GetGPIOState(), misc.GetGPIODirection()));
    }

    [Fact]
    public void RawValuesRoundTripAndVectorsIn32BytePieces()
    {
        // Any register id is accepted by the raw API; an int and a float each round-trip through
        // their own register.
        Assert.True(_mrE.SetValue(0x7770, 1234));
        Assert.True(_mrE.SetValue(0x7771, 1.5f));
        Assert.Equal(1234, BitConverter.ToInt32(_mrE.GetValue(0x7770)));
        Assert.Equal(1.5f, Float(0x7771));

        // Seventy bytes, numbered 1 to 70, span two full 32-byte pieces and a final 6-byte piece.
        var bytes = Enumerable.Range(1, 70).Select(b => (byte)b).ToArray();
        // Writes the vector starting at index 5.
        Assert.True(_mrE.SetVector(0x4242, 5, bytes));
        Assert.Equal(bytes, _mrE.GetVector(0x4242, 5, 70));
        // Reading 6 bytes from index 69 starts 64 bytes past the start index, so it returns
        // bytes[64..], the values 65 to 70 from the last partial piece.
        Assert.Equal(bytes[64..], _mrE.GetVector(0x4242, 69, 6));
    }

    [Fact]
    public void InputStageSelectsItsSystemAndKeepsStaticAndAnalogInputs()
    {
        var input = _mrE.SignalFlowManager.InputStage;
        // Axes are set in reverse order with different systems, so each axis must keep its own
        // selection.
        input.ChangeActiveSystem(EAxis.Y, EmrEInputStageSystems.ArbitraryVector);
        input.ChangeActiveSystem(EAxis.X, EmrEInputStageSystems.StaticValue);
        Assert.Equal((EmrEInputStageSystems.StaticValue, EmrEInputStageSystems.ArbitraryVector),
            (input.ReadActiveSystem(EAxis.X), input.ReadActiveSystem(EAxis.Y)));
        // The raw Y register holds the arbitrary vector's system register id from
        // EmrESystemsRegisters, not the input-stage enum value.
        Assert.Equal((int)EmrESystemsRegisters.SystemIdS1ArbitraryVectorY, BitConverter.ToInt32(_mrE.GetValue((int)EmrE3Registers.InputStageSystemY)));

        var value = input.StaticValue;
        // Axis and channel views share storage: X writes read back through Channel0, and Channel1
        // writes read back through Y.
        value.WriteCurrent(EAxis.X, 0.25f);
        value.WriteCurrent(EChannel.Channel1, -0.5f);
        value.WriteAngle(EAxis.Y, 1.5f);
        value.WriteOpticalFeedback(EAxis.X, 0.75f);
        // The active static input type is board-reported, so it is seeded rather than written.
        Set(EmrE3Registers.InputStageStaticInputActiveStaticInputTypeY, (int)EUnitType.Angle);
        Assert.Equal((0.25f, -0.5f, 0.25f, 1.5f, 0.75f), (value.ReadCurrent(EChannel.Channel0), value.ReadCurrent(EAxis.Y),
            value.ReadCurrent(EAxis.X), value.ReadAngle(EAxis.Y), value.ReadOpticalFeedback(EAxis.X)));
        Assert.Equal(EUnitType.Angle, value.ReadActiveStaticInputType(EAxis.Y));

        // A raw ADC value and the active analog input type are seeded and read back per axis.
        Set(EmrE3Registers.InputStageAnalogInputAdcRawValueX, 4095);
        Set(EmrE3Registers.InputStageAnalogInputActiveInputTypeX, (int)EUnitType.OpticalFeedbackForGeneratorLoop);
        Assert.Equal((4095, EUnitType.OpticalFeedbackForGeneratorLoop),
            (input.AnalogInput.ReadAdcRawValue(EAxis.X), input.AnalogInput.ReadActiveInputType(EAxis.X)));
    }

    [Fact]
    public void StaticValueWritesAndReadsChannel2()
    {
        // Channel 2 has its own register with no axis alias, and the write lands there.
        _mrE.StaticValue.WriteCurrent(EChannel.Channel2, 0.125f);
        Assert.Equal(0.125f, Float((int)EmrE3Registers.InputStageStaticInputCurrentChannel2));
        Assert.Equal(0.125f, _mrE.StaticValue.ReadCurrent(EChannel.Channel2));
    }

    [Fact]
    public void SignalGeneratorKeepsItsOwnOffsetRunFlagAndSettings()
    {
        var generator = _mrE.SignalFlowManager.InputStage.SignalGenerator;
        generator.WriteOffset(EAxis.X, 0.5f);
        generator.SwitchRunning(EAxis.Y, true);
        // Switching the Y arbitrary vector off after starting the Y generator leaves the
        // generator's run flag set, as checked below.
        _mrE.ArbitraryVector.SwitchArbitraryVector(EAxis.Y, false);
        generator.WriteUnitType(EAxis.X, EUnitType.Angle);
        generator.WriteShape(EAxis.X, EWaveformShape.Triangle);
        generator.WriteFrequency(EAxis.X, 100.5f);
        generator.WriteAmplitude(EAxis.Y, 0.75f);
        generator.WritePhaseDelay(EAxis.X, 45f);
        generator.WriteCycles(EAxis.X, 12);
        generator.WriteDutyCycles(EAxis.Y, 0.3f);
        generator.WriteExternalTrigger(EAxis.Y, EExternalTriggerType.RisingEdge);

        Assert.Equal(0.5f, generator.ReadOffset(EAxis.X));
        // The generator's offset lives in its own register, separate from the conditioning-stage
        // offset.
        Assert.Equal(0.5f, Float((int)EmrE3Registers.InputStageSignalGeneratorOffsetX));
        Assert.True(generator.IsRunning(EAxis.Y));
        Assert.Equal((EUnitType.Angle, EWaveformShape.Triangle, 100.5f, 0.75f, 12, 0.3f, EExternalTriggerType.RisingEdge),
            (generator.ReadUnitType(EAxis.X), generator.ReadShape(EAxis.X), generator.ReadFrequency(EAxis.X),
                generator.ReadAmplitude(EAxis.Y), generator.ReadCycles(EAxis.X), generator.ReadDutyCycles(EAxis.Y),
                generator.ReadExternalTrigger(EAxis.Y)));
        // The external trigger is stored as the enum's int value.
        Assert.Equal((int)EExternalTriggerType.RisingEdge, BitConverter.ToInt32(_mrE.GetValue((int)EmrE3Registers.InputStageSignalGeneratorExternalTriggerY)));
        // Phase delay is written in degrees but stored in radians: 45 degrees becomes π/4, about
        // 0.7854. The readback converts back, so both checks need a tolerance for float rounding.
        Assert.Equal(45f, generator.ReadPhaseDelay(EAxis.X), 1e-4f);
        Assert.Equal(MathF.PI / 4, Float((int)EmrE3Registers.InputStageSignalGeneratorPhaseDelayX), 1e-6f);
    }

    [Fact]
    public void AdvancedSignalGeneratorExtrasAndTheWholeAxisDto()
    {
        var generator = _mrE.AdvancedSignalGenerator;
        generator.WriteStairCount(EAxis.Y, 6);
        generator.WriteExternalTriggerGpio(EAxis.X, EExternalTriggerGpiox.Input);
        generator.WriteOutputTriggerTimeShift(EAxis.Y, 0.002f);
        generator.WriteOutputTriggerDutyCycle(EAxis.X, 0.25f);
        generator.WriteSettlingDelay(EAxis.X, 0.01f);
        // Generator output and instantaneous phase are board-reported, so they are seeded.
        Set(EmrE3Registers.InputStageSignalGeneratorOutputY, 1.75f);
        Set(EmrE3Registers.InputStageSignalGeneratorInstantaneousPhaseX, 3.5f);
        Assert.Equal((6, EExternalTriggerGpiox.Input, 0.002f, 0.25f, 0.01f, 1.75f, 3.5f), (generator.ReadStairCount(EAxis.Y),
            generator.ReadExternalTriggerGpio(EAxis.X), generator.ReadOutputTriggerTimeShift(EAxis.Y),
            generator.ReadOutputTriggerDutyCycle(EAxis.X), generator.ReadSettlingDelay(EAxis.X),
            generator.ReadOutput(EAxis.Y), generator.ReadInstantaneousPhase(EAxis.X)));

        // The DTO arguments map in order to Amplitude, Frequency, Offset, PhaseDelay, Shape (the
        // enum as int) and WaveformRun, as the checks below confirm.
        generator.WriteSignalGeneratorValues(new SignalGeneratorValuesDto(2f, 50f, 0.1f, 90f, (int)EWaveformShape.Square, true), EAxis.Y);
        var values = generator.ReadSignalGeneratorValues(EAxis.Y);
        Assert.Equal((2f, 50f, 0.1f, (int)EWaveformShape.Square, true),
            (values.Amplitude, values.Frequency, values.Offset, values.Shape, values.WaveformRun));
        // The 90-degree phase passes through radians, so it is compared with a tolerance like the
        // single phase write.
        Assert.Equal(90f, values.PhaseDelay, 1e-4f);
        // The shape stored as an int through the DTO reads back as the enum through ReadShape.
        Assert.Equal(EWaveformShape.Square, generator.ReadShape(EAxis.Y));
    }

    [Fact]
    public void OutputTriggerDutyCycleOutsideZeroToOneThrows()
    {
        // Values just outside 0 to 1 on either side throw ArgumentOutOfRangeException; 0.25 was
        // accepted in the previous test.
        Assert.Throws<ArgumentOutOfRangeException>(() => _mrE.AdvancedSignalGenerator.WriteOutputTriggerDutyCycle(EAxis.Y, -0.1f));
        Assert.Throws<ArgumentOutOfRangeException>(() => _mrE.AdvancedSignalGenerator.WriteOutputTriggerDutyCycle(EAxis.Y, 1.1f));
    }

    [Fact]
    public void ArbitraryVectorKeepsBothAxesValuesIndexesAndSettings()
    {
        var vector = _mrE.SignalFlowManager.InputStage.ArbitraryVector;
        // Twenty-five values per axis: X runs 0, 0.5, ..., 12 and Y runs 0, -0.25, ..., -6.
        var x = Enumerable.Range(0, 25).Select(i => i * 0.5f).ToArray();
        var y = Enumerable.Range(0, 25).Select(i => -i * 0.25f).ToArray();
        vector.SetVectorValues(EAxis.X, x);
        vector.SetVectorValues(EAxis.Y, y);
        Assert.Equal(x, vector.GetVectorValues(EAxis.X));
        Assert.Equal(y, vector.GetVectorValues(EAxis.Y));
        // Y is stored right after X in shared vector memory, so X covers 0 to 25 and Y covers 25
        // to 50.
        Assert.Equal((0, 25, 25, 50), (vector.GetStartIndex(EAxis.X), vector.GetEndIndex(EAxis.X),
            vector.GetStartIndex(EAxis.Y), vector.GetEndIndex(EAxis.Y)));

        // A write to the PID view sits among the vector writes; the vector settings still read
        // back unchanged.
        _mrE.XYPid.WriteCutOffFrequency(EAxis.X, 300f);
        vector.SetSampleRate(EAxis.X, 12.5f);
        vector.SwitchArbitraryVector(EAxis.X, true);
        // Stopping the X generator after switching the X vector on leaves the vector running, as
        // checked below.
        _mrE.SignalGenerator.SwitchRunning(EAxis.X, false);
        vector.SetUnitType(EAxis.X, EUnitType.Current);
        vector.SetCycles(EAxis.Y, 3);
        vector.SetExternalTrigger(EAxis.Y, EExternalTriggerType.RisingFallingEdge);
        vector.SetExternalTriggerGpio(EAxis.Y, EExternalTriggerGpiox.Input);
        // The minimum and maximum vector sampling rates are board-reported and are seeded.
        Set(EmrE3Registers.InputStageVectorPatternMinimumSamplingRateX, 0.25f);
        Set(EmrE3Registers.InputStageVectorPatternMaximumSamplingRateX, 1000f);
        Assert.Equal((12.5f, 0.25f, 1000f, true, EUnitType.Current), (vector.GetSampleRate(EAxis.X),
            vector.GetMinimumSamplingRate(EAxis.X), vector.GetMaximumSamplingRate(EAxis.X), vector.IsRunning(EAxis.X),
            vector.GetUnitType(EAxis.X)));
        Assert.Equal((3, EExternalTriggerType.RisingFallingEdge, EExternalTriggerGpiox.Input),
            (vector.GetCycles(EAxis.Y), vector.GetExternalTrigger(EAxis.Y), vector.GetExternalTriggerGpio(EAxis.Y)));

        // Start 5 and end 9 return x[5..9], four values, so the end index is exclusive.
        vector.SetStartIndex(EAxis.X, 5);
        vector.SetEndIndex(EAxis.X, 9);
        Assert.Equal(x[5..9], vector.GetVectorValues(EAxis.X));
    }

    [Fact]
    public void ArbitraryVectorEndIndexZeroFallsBackToTheSecondEndIndex()
    {
        var vector = _mrE.ArbitraryVector;
        var x = Enumerable.Range(0, 20).Select(i => i + 0.5f).ToArray();
        vector.SetVectorValues(EAxis.X, x);
        // With the end index set to 0, the values are cut at the seeded second end index instead:
        // 12 values from start 0.
        vector.SetEndIndex(EAxis.X, 0);
        Set(EmrE3Registers.InputStageVectorPatternEndIndex2X, 12);

        // GetEndIndex still reports the 0 that was written; only GetVectorValues uses the
        // fallback.
        Assert.Equal(0, vector.GetEndIndex(EAxis.X));
        Assert.Equal(x[..12], vector.GetVectorValues(EAxis.X));
    }

    [Fact]
    public void OffsetAndScaleReachTheInputConditioningStage()
    {
        var offsetAndScale = _mrE.SignalFlowManager.InputConditioningStage.OffsetAndScale;
        // The generator offset and the conditioning offset on the same axis get different values
        // to show the two registers are separate.
        _mrE.SignalGenerator.WriteOffset(EAxis.Y, 0.5f);
        offsetAndScale.WriteOffset(EAxis.Y, -1.25f);
        offsetAndScale.WriteScale(EAxis.Y, 2.5f);

        Assert.Equal((-1.25f, 2.5f), (offsetAndScale.ReadOffset(EAxis.Y), offsetAndScale.ReadScale(EAxis.Y)));
        Assert.Equal(-1.25f, Float((int)EmrE3Registers.InputConditioningOffsetAndScaleOffsetY));
        Assert.Equal(0.5f, _mrE.SignalGenerator.ReadOffset(EAxis.Y));
    }

    [Fact]
    public void ControlModeStageKeepsSystemOperationModeAndXyPid()
    {
        var controlMode = _mrE.SignalFlowManager.ControlModeStage;
        // This stage takes the system first and the axis second, the reverse of the input stage's
        // argument order.
        controlMode.ChangeActiveSystem(EMrEControlModeSystems.ClosedLoopAngle, EAxis.Y);
        controlMode.ChangeActiveSystem(EMrEControlModeSystems.ClosedLoopOf, EAxis.X);
        controlMode.SetOperationMode(EOperationMode.CloseLoopOF);
        Assert.Equal((EMrEControlModeSystems.ClosedLoopOf, EMrEControlModeSystems.ClosedLoopAngle, EOperationMode.CloseLoopOF),
            (controlMode.ReadActiveSystem(EAxis.X), controlMode.ReadActiveSystem(EAxis.Y), controlMode.GetOperationMode()));

        var pid = controlMode.XYPid;
        // Each PID setting is written on one axis and read back on the same axis.
        pid.SwitchGainScheduling(EAxis.X, true);
        pid.WritePGain(EAxis.X, 1.5f);
        pid.WriteIGain(EAxis.Y, 0.25f);
        pid.WriteDGain(EAxis.X, 0.125f);
        pid.WriteMinimumOutput(EAxis.Y, -3f);
        pid.WriteMaximumOutput(EAxis.Y, 3f);
        pid.WriteMinimumIntegral(EAxis.X, -1f);
        pid.WriteMaximumIntegral(EAxis.X, 1f);
        pid.SwitchDerivativeTermFilter(EAxis.Y, true);
        pid.WriteCutOffFrequency(EAxis.Y, 500f);
        Assert.Equal((true, 1.5f, 0.25f, 0.125f, -3f, 3f, -1f, 1f), (pid.IsGainScheduling(EAxis.X), pid.ReadPGain(EAxis.X),
            pid.ReadIGain(EAxis.Y), pid.ReadDGain(EAxis.X), pid.ReadMinimumOutput(EAxis.Y), pid.ReadMaximumOutput(EAxis.Y),
            pid.ReadMinimumIntegral(EAxis.X), pid.ReadMaximumIntegral(EAxis.X)));
        Assert.Equal((true, 500f), (pid.ReadDerivativeTermFilterEnabled(EAxis.Y), pid.ReadCutOffFrequency(EAxis.Y)));
    }

    [Fact]
    public void AnUndefinedControlModeIdReadsAsOpenLoop()
    {
        // A valid system is set first, so the OpenLoop result below comes from the fallback and
        // not from a leftover value.
        _mrE.ControlModeStage.ChangeActiveSystem(EMrEControlModeSystems.ClosedLoopAngle, EAxis.X);
        // 0x77 matches no control-mode system; reading it yields OpenLoop.
        Set(EmrE3Registers.ControlModeStageSystemX, 0x77);
        Assert.Equal(EMrEControlModeSystems.OpenLoop, _mrE.ControlModeStage.ReadActiveSystem(EAxis.X));
    }

    [Fact]
    public void LinearOutputKeepsLimitsAndReadsChannelAndCurrent()
    {
        var output = _mrE.SignalFlowManager.OutputStage.LinearOutput;
        output.WriteCurrentLimit(EAxis.X, 0.2f);
        output.WriteAverageLimitPeriod(EAxis.Y, 1.5f);
        output.WriteAverageLimitSum(EAxis.Y, 0.1f);
        output.WriteCooldownPeriod(EAxis.X, 2.5f);
        // The channel number is seeded as the float 1f and read back as 1; the output current is
        // seeded as a measured value.
        Set(EmrE3Registers.OutputStageLinearOutputChannelNumberY, 1f);
        Set(EmrE3Registers.OutputStageLinearOutputOutputCurrentX, 0.15f);

        Assert.Equal((0.2f, 1.5f, 0.1f, 2.5f, 1, 0.15f), (output.ReadCurrentLimit(EAxis.X),
            output.ReadAverageLimitPeriod(EAxis.Y), output.ReadAverageLimitSum(EAxis.Y), output.ReadCooldownPeriod(EAxis.X),
            output.ReadChannelNumber(EAxis.Y), output.ReadActualCurrent(EAxis.X)));
    }
}
