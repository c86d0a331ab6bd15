/*
 * Drives every feature group of the MR-E-2 COM controller against a BoardStandIn process on COM
 * 43. Each test checks that every write lands in its register and every read returns what the
 * board holds. Each test gets a new controller that connects in the constructor and disconnects in
 * Dispose. Registers the facade cannot write are set and read raw through Set, Reg and Base, which
 * wrap SetMultipleMrE2Values and GetMultipleMrE2Values. The job tests cover normal use; the check
 * tests cover rejected arguments and register values that map to no known member.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GeneralModuleCore.Device.Kummenberg;
using GeneralModuleCore.Dtos;
using MrEModuleSdk.Device.Errors;
using MrEModuleSdk.Devices.Mre2;
using MrEModuleSdk.Devices.Registers;
using MrEModuleSdk.Dto;
using MrEModuleSdk.Utils;
using Xunit;
using static MrEModuleSdk.Devices.Registers.EmrE2Registers;

namespace MrEModuleSdk.Tests;

/// <summary>
/// Both facade test classes name this fixture, and xUnit gives each class its own instance, so the
/// board process starts once per class, one class after the other.
/// </summary>
public class MrE2BoardFixture() : BoardStandInFixture(43);

/// <summary>
/// A connected MR-E-2 facade per test. Board state the facade has no write for (status bits, read-only
/// registers, undefined ids) is set through the facade's own raw access, SetMultipleMrE2Values.
/// </summary>
public abstract class MrE2FacadeTestBase : IDisposable
{
    /// <summary>
    /// xUnit builds a new test-class instance for every test, so each test has its own controller;
    /// the board process lives for the whole class, so tests do not start from a fresh board.
    /// </summary>
    protected readonly MrE2SdkComDeviceController MrE = new();

    /// <summary>
    /// A failed connect fails the test before its body runs.
    /// </summary>
    protected MrE2FacadeTestBase(MrE2BoardFixture board) => Assert.True(MrE.Connect(board.Port));

    public void Dispose() => MrE.Disconnect(true);

    /// <summary>
    /// Each value is boxed with its own runtime type, so (VpuPersistenceSave, 5) sends an int and
    /// (ControlModeStageOfPidDesiredSetpointX, 18f) sends a float.
    /// </summary>
    protected void Set(params (EmrE2Registers Register, ValueType Value)[] pairs) =>
        MrE.SetMultipleMrE2Values(pairs.Select(p => new KeyValuePair<EmrE2Registers, ValueType>(p.Register, p.Value)).ToArray());

    /// <summary>
    /// Unboxing through object needs T to be exactly the returned runtime type: Reg&lt;float&gt; on
    /// a register that comes back as int throws InvalidCastException instead of converting.
    /// </summary>
    protected T Reg<T>(EmrE2Registers register) => (T)(object)MrE.GetMultipleMrE2Values(register)[0].Value;

    /// <summary>A register of the stubs' base library (mode, status bits, snapshots), read as int.</summary>
    protected int Base(int address) => Reg<int>((EmrE2Registers)address);
}

/// <summary>Each feature group's calls reach their registers and read back what the board holds.</summary>
public class MrE2FacadeJobTests(MrE2BoardFixture board) : MrE2FacadeTestBase(board), IClassFixture<MrE2BoardFixture>
{
    [Fact]
    public void ConnectionAndModeSwitchesReachTheBoard()
    {
        Assert.True(MrE.IsConnected());
        // Mode is read straight from the base library's mode register, not through the facade, so
        // each switch is checked at the board.
        Assert.Equal(KummenbergProtocol.ProMode, Base(KummenbergProtocol.Mode));
        Assert.True(MrE.ChangeModeToSimple());
        Assert.Equal(KummenbergProtocol.SimpleMode, Base(KummenbergProtocol.Mode));
        Assert.True(MrE.ChangeModeToPro());
        Assert.Equal(KummenbergProtocol.ProMode, Base(KummenbergProtocol.Mode));
        Assert.True(MrE.GoToDfuMode());
        Assert.Equal(KummenbergProtocol.DfuMode, Base(KummenbergProtocol.Mode));
        // The electronic serial number can still be read while the board reports DFU mode.
        Assert.Equal("ES000042", MrE.GetElectronicSerialNumber());

        MrE.Disconnect(true);
        Assert.False(MrE.IsConnected());
        Assert.True(MrE.Reconnect());
        Assert.True(MrE.IsConnected());
        // After Reconnect the mode reads simple, neither the DFU mode set before nor the pro mode
        // seen after Connect.
        Assert.Equal(KummenbergProtocol.SimpleMode, Base(KummenbergProtocol.Mode));
    }

    [Fact]
    public void StatusReadsTheFirmwareIdentityAndDecodesTheStatusBits()
    {
        var status = MrE.Status;
        // Seven separate reads make up the firmware identity; the type comes back as a char.
        Assert.Equal((3102, 1, 'R', 2, 5, 7, 118),
            (status.GetBoardFirmwareId(), status.GetBoardFirmwareBranch(), status.GetBoardFirmwareType(),
                status.GetBoardFirmwareMajorVersion(), status.GetBoardFirmwareMinorVersion(),
                status.GetBoardFirmwareRevisionVersion(), status.GetBoardFirmwareBuildVersion()));
        Assert.Equal(("FW-00017", "4f1c2d9e8a7b6c5d4e3f2a1b0c9d8e7f6a5b4c3d", "SN240017"),
            (status.GetFirmwareSerialNumber(), MrE.GetGitHeadSha1(), MrE.GetProductSerialNumber()));

        // The facade has no write for the status bits, so three bits, 2, 16 and 8192 (8210
        // together), are set raw.
        Set(((EmrE2Registers)KummenbergProtocol.StatusBits, 2 | 16 | 8192));
        // GetDeviceStatus returns one error object per set bit, in this order; only the types are
        // compared.
        Assert.Equal([typeof(ProxyIsOverheated), typeof(XyInputWasTrimmed), typeof(MirrorNotStable)],
            status.GetDeviceStatus().Select(error => error.GetType()));
        status.ResetErrorFlags();
        // After ResetErrorFlags no bit is left set, so the list is empty rather than null.
        Assert.Empty(status.GetDeviceStatus());
    }

    [Fact]
    public void DeviceEepromReachesTheMirrorEepromAndItsRegisters()
    {
        var eeprom = MrE.DeviceEeprom;
        // Bytes go to the mirror EEPROM at address 300 and are read back from the same address and
        // length.
        eeprom.SetBytes(300, [1, 2, 3, 250]);
        Assert.Equal(new byte[] { 1, 2, 3, 250 }, eeprom.GetBytes(300, 4));

        // These registers are read-only to the facade, so their values are set raw before the
        // getters read them.
        Set((DeviceEepromSubVersion, 4), (PartConfiguration, 7), (PartConfigurationVersion, 2), (MaxPositiveCurrent, 250),
            (MaxNegativeCurrent, -250), (TemperatureOffsetA, 11), (TemperatureGradientA, 12), (TemperatureOffsetB, 13),
            (TemperatureGradientB, 14));
        // The EEPROM version is never set in this test; 3 is what the board holds.
        Assert.Equal((3, 4, 7, 2, 250, -250),
            (eeprom.GetEepromVersion(), eeprom.GetEepromSubVersion(), eeprom.GetPartConfiguration(),
                eeprom.GetPartConfigurationVersion(), eeprom.GetMaxPositiveCurrent(), eeprom.GetMaxNegativeCurrent()));
        // The temperature calibration values are read through the controller itself, from the same
        // registers Set wrote.
        Assert.Equal((11, 12, 13, 14),
            (MrE.GetTemperatureOffsetA(), MrE.GetTemperatureGradientA(), MrE.GetTemperatureOffsetB(), MrE.GetTemperatureGradientB()));
    }

    [Fact]
    public void BoardEepromLocksAndMemoryManagerReachTheBoardEeprom()
    {
        var boardEeprom = MrE.BoardEeprom;
        boardEeprom.UnlockWriting();
        // The lock register is read as a float: unlocking leaves the unlock constant in it, and
        // locking leaves 0.
        Assert.Equal(MrEModuleSdkConstants.BoardEepromUnlockValue, Reg<float>(BoardEepromLock));
        boardEeprom.SetBytes(40, [9, 8, 7]);
        boardEeprom.LockWriting();
        Assert.Equal(0f, Reg<float>(BoardEepromLock));
        Assert.Equal(new byte[] { 9, 8, 7 }, boardEeprom.GetBytes(40, 3));
        // The board EEPROM and the mirror EEPROM are separate memories: the bytes written at 40 in
        // one do not show at 40 in the other.
        Assert.NotEqual(new byte[] { 9, 8, 7 }, MrE.DeviceEeprom.GetBytes(40, 3));

        var deviceEeprom = MrE.DeviceEeprom;
        deviceEeprom.UnlockMirrorEepromWriting();
        Assert.Equal(MrEModuleSdkConstants.MirrorEepromUnlockValue, Reg<float>(MirrorEepromLock));
        deviceEeprom.LockMirrorEepromWriting();
        Assert.Equal(0f, Reg<float>(MirrorEepromLock));
        // Only the call is made; the test checks just that it completes without throwing.
        deviceEeprom.ReparseMirrorEeprom();

        // A nonzero preset makes the later 0 show that SaveMemoryPersistence changed the register.
        Set((VpuPersistenceSave, 5));
        MrE.MemoryManager.SaveMemoryPersistence();
        Assert.Equal(0, Reg<int>(VpuPersistenceSave));
    }

    [Fact]
    public void TemperatureManagerReadsTemperaturesAndThresholds()
    {
        var temperatures = MrE.TemperatureManager;
        temperatures.WriteBoardTemperatureThreshold(70);
        temperatures.WriteDeviceTemperatureThreshold(55);
        // Current temperatures are read-only, so they are set raw; the board temperature is read
        // from ProxyTemperature.
        Set((ProxyTemperature, 41), (DeviceTemperature, 38));
        Assert.Equal((70, 55, 41, 38),
            (temperatures.ReadBoardTemperatureThreshold(), temperatures.ReadDeviceTemperatureThreshold(),
                temperatures.ReadBoardTemperature(), temperatures.ReadDeviceTemperature()));
    }

    [Fact]
    public void OpticalFeedbackManagerReadsOutputsStabilityCriteriaAndPhotodiodes()
    {
        EmrE2Registers[] registers =
        [
            OutputOpticalFeedbackX, OutputOpticalFeedbackY, OutputAngleX, OutputAngleY,
            StabilityCriterionPositionParameterA, StabilityCriterionPositionParameterB,
            StabilityCriterionVelocityParameterA, StabilityCriterionVelocityParameterB,
            RawPhotoDiodePd0, RawPhotoDiodePd1, RawPhotoDiodePd2, RawPhotoDiodePd3,
            FilteredPhotoDiodePd0, FilteredPhotoDiodePd1, FilteredPhotoDiodePd2, FilteredPhotoDiodePd3
        ];
        // Register i gets i + 0.25, so the first holds 0.25 and the sixteenth 15.25. Distinct
        // values show that each read hits its own register, and the fraction shows that nothing is
        // rounded to an integer.
        Set(registers.Select((register, i) => (register, (ValueType)(i + 0.25f))).ToArray());

        var of = MrE.OpticalFeedbackManager;
        // Sequence equality checks order too, so the reads must follow the register list above.
        Assert.Equal(registers.Select((_, i) => i + 0.25f),
        [
            of.ReadActualOutputOpticalFeedback(EAxis.X), of.ReadActualOutputOpticalFeedback(EAxis.Y),
            of.ReadActualOutputAngle(EAxis.X), of.ReadActualOutputAngle(EAxis.Y),
            of.ReadStabilityCriterionPositionParameterA(), of.ReadStabilityCriterionPositionParameterB(),
            of.ReadStabilityCriterionVelocityParameterA(), of.ReadStabilityCriterionVelocityParameterB(),
            of.ReadRawPhotoDiodePd0(), of.ReadRawPhotoDiodePd1(), of.ReadRawPhotoDiodePd2(), of.ReadRawPhotoDiodePd3(),
            of.ReadFilteredPhotoDiodePd0(), of.ReadFilteredPhotoDiodePd1(), of.ReadFilteredPhotoDiodePd2(), of.ReadFilteredPhotoDiodePd3()
        ]);
    }

    [Fact]
    public void LoggerRecordsTheRegisterItsSlotNamesAndReadsCountSamplesFromStart()
    {
        var logger = MrE.Logger;
        // Slot 2 is given the raw address of the static X angle register as a ushort.
        logger.WriteLoggedRegisterAddress(2, (ushort)InputStageStaticInputAngleX);
        // The logged register then holds a constant 1.25, so every sample must equal it.
        MrE.SignalFlowManager.InputStage.StaticValue.WriteAngle(EAxis.X, 1.25f);
        logger.WriteLoggerSamplingRate(1000.5f);
        // The sampling limits are read-only and set raw.
        Set((LoggerMinimumSamplingRate, 1f), (LoggerMaximumSamplingRate, 20000f));

        logger.StartLogger();
        Assert.True(logger.IsLoggerRunning());
        // From slot 2, starting at sample 100, 50 samples are read: exactly that many values come
        // back, and all are 1.25.
        Assert.Equal(Enumerable.Repeat(1.25f, 50), logger.ReadLoggerRegisterLog(2, 100, 50));
        logger.StopLogger();
        Assert.False(logger.IsLoggerRunning());
        // The address written as a ushort reads back as an int equal to the register's enum value.
        Assert.Equal(((int)InputStageStaticInputAngleX, 1000.5f, 1f, 20000f),
            (logger.ReadLoggedRegisterAddress(2), logger.ReadLoggerSamplingRate(),
                logger.ReadLoggerMinimumSamplingFrequency(), logger.ReadLoggerMaximumSamplingFrequency()));
    }

    [Fact]
    public void SnapshotManagerLoadsSavesAndReadsItsRegisters()
    {
        var snapshots = MrE.SnapshotManager;
        snapshots.SaveSnapshot(3);
        snapshots.LoadSnapshot(2);
        // Save and load put their snapshot numbers into the base library's SnapshotSave and
        // SnapshotLoad registers, which are read here raw.
        Assert.Equal((3, 2), (Base(KummenbergProtocol.SnapshotSave), Base(KummenbergProtocol.SnapshotLoad)));

        snapshots.WriteStartupSnapshotNumber(4);
        // Capacity and the error registers are read-only; the error value may be negative, as -5
        // here.
        Set((SnapshotCapacity, 8), (SnapshotErrorSystem, 0x60), (SnapshotErrorRegister, 0x6003), (SnapshotErrorValue, -5));
        Assert.Equal((4, 8, 0x60, 0x6003, -5),
            (snapshots.ReadStartupSnapshotNumber(), snapshots.ReadNumberOfAvailableSnapshots(), snapshots.ReadErrorSystemId(),
                snapshots.ReadErrorRegisterId(), snapshots.ReadErrorValue()));
    }

    [Fact]
    public void VectorAdapterSpiAndI2CReachTheirRegisters()
    {
        var adapter = MrE.VectorAdapter;
        adapter.WriteVectorAddress(0x2600);
        // 3,000,000,000 is larger than int.MaxValue, so the index round-trips only if it stays
        // unsigned all the way; the system tick checks the same with 4,000,000,000.
        adapter.WriteVectorIndex(3_000_000_000u);
        adapter.WriteDataSize(16);
        adapter.WriteVectorData([1, 2, 3, 4]);
        // Write and read are only triggered; the test checks the registers and data around them,
        // not what the two calls move.
        adapter.WriteVector();
        adapter.ReadVector();
        Set((VectorAdapterErrorFlag, 1), (SpiSystemTick, 4_000_000_000u), (I2CWriteErrorResponse0, 5), (I2CWriteErrorResponse1, 6));
        // The data size comes back as a uint and the error flag as an int.
        Assert.Equal((0x2600, 3_000_000_000u, 16u, 1),
            (adapter.ReadVectorAddress(), adapter.ReadVectorIndex(), adapter.ReadDataSize(), adapter.ReadErrorFlag()));
        Assert.Equal(new byte[] { 1, 2, 3, 4 }, adapter.ReadVectorData());

        var spi = MrE.Spi;
        spi.WriteSpiReadPointer0Address(0x10);
        spi.WriteSpiReadPointer1Address(0x20);
        Assert.Equal((0x10, 0x20, 4_000_000_000u),
            (spi.ReadSpiReadPointer0Address(), spi.ReadSpiReadPointer1Address(), spi.ReadSystemTick()));

        var i2C = MrE.I2C;
        i2C.WriteI2CReadPointer0Address(0x30);
        i2C.WriteI2CReadPointer1Address(0x40);
        // The I2C error responses are read-only, set raw above, and come back as uint.
        Assert.Equal((0x30, 0x40, 5u, 6u),
            (i2C.ReadI2CReadPointer0Address(), i2C.ReadI2CReadPointer1Address(), i2C.ReaI2CErrorResponse0(), i2C.ReaI2CErrorResponse1()));
    }

    [Fact]
    public void MiscellaneousFeaturesReachTheirRegisters()
    {
        var misc = MrE.MiscellaneousFeatures;
        misc.WriteMirrorLedIntensity(0.75f);
        misc.SwitchProxyFpgaClock(true);
        misc.SwitchCpuBoardStatusLed(false);
        misc.SwitchProxyBoardStatusLed(true);
        // The dumps and the firmware reset are only triggered here.
        misc.DumpFpgaMappedMemory();
        misc.DumpDeviceEepromMappedMemory();
        misc.DumpBoardEepromMappedMemory();
        misc.ResetFirmware();
        misc.WriteDeviceEepromDumpSize(512);
        misc.WriteBoardEepromDumpSize(256);
        // The FPGA status register has no write in the facade, so 0x5A is set raw.
        Set((GetFpgaStatusRegister, 0x5A));

        Assert.Equal((0.75f, 512, 256, 0x5A),
            (misc.ReadMirrorLedIntensity(), misc.ReadDeviceEepromDumpSize(), misc.ReadBoardEepromDumpSize(), misc.FpgaStatusRegister()));
        // The connection is still open after ResetFirmware.
        Assert.True(MrE.IsConnected());
    }

    [Fact]
    public void MultipleValuesAreWrittenAndReadInTheirRegistersTagTypes()
    {
        // The target-typed new builds each KeyValuePair; 300 is passed as an int into the
        // frequency register.
        MrE.SetMultipleMrE2Values(new(ResonantAmplitudeDesiredMechanicalAmplitude, 2.5f),
            new(ResonantAmplitudeEnableControl, 1), new(ResonantAmplitudeActualDrivenFrequency, 300));

        // Registers are requested in a different order from the write, and the result keeps the
        // requested order.
        var values = MrE.GetMultipleMrE2Values(ResonantAmplitudeActualDrivenFrequency, ResonantAmplitudeEnableControl,
            ResonantAmplitudeDesiredMechanicalAmplitude);
        Assert.Equal([ResonantAmplitudeActualDrivenFrequency, ResonantAmplitudeEnableControl, ResonantAmplitudeDesiredMechanicalAmplitude],
            values.Select(pair => pair.Key));
        // Each value comes back in its register's own type: the 300 written as an int returns as
        // float 300f, while enable control stays int 1.
        Assert.Equal(new ValueType[] { 300f, 1, 2.5f }, values.Select(pair => pair.Value));
    }

    [Fact]
    public void InputStageSystemsStaticValueAndAnalogInputReachTheirRegisters()
    {
        var input = MrE.SignalFlowManager.InputStage;
        // Every system except Unknown is switched on for each axis and read back at once.
        foreach (var axis in new[] { EAxis.X, EAxis.Y })
        foreach (var system in Enum.GetValues<EmrEInputStageSystems>().Where(system => system != EmrEInputStageSystems.Unknown))
        {
            input.ChangeActiveSystem(axis, system);
            Assert.Equal(system, input.ReadActiveSystem(axis));
        }

        // The loop leaves Y on the last system in Enum.GetValues order, which is sorted by value;
        // its raw register holds that system's id, SystemIdS1AnalogInputY.
        Assert.Equal((int)EmrESystemsRegisters.SystemIdS1AnalogInputY, Reg<int>(InputStageSystemY));

        var value = input.StaticValue;
        value.WriteCurrent(EAxis.X, 0.125f);
        // Channel1 writes the same register as axis Y: ReadCurrent(EChannel.Channel0) returns the
        // X value, and the raw Y current register holds -0.25.
        value.WriteCurrent(EChannel.Channel1, -0.25f);
        value.WriteAngle(EAxis.Y, -2.5f);
        value.WriteOpticalFeedback(EAxis.X, 0.875f);
        Assert.Equal((0.125f, -0.25f, -0.25f, -2.5f, 0.875f),
            (value.ReadCurrent(EChannel.Channel0), value.ReadCurrent(EAxis.Y), Reg<float>(InputStageStaticInputCurrentY),
                value.ReadAngle(EAxis.Y), value.ReadOpticalFeedback(EAxis.X)));
        // Only two channels map to an axis; Channel2 throws rather than reading a register.
        Assert.Throws<ArgumentOutOfRangeException>(() => value.ReadCurrent(EChannel.Channel2));

        // Active input types and the ADC value are read-only; 65535, the ushort maximum, reads
        // back unchanged as a ushort.
        Set((InputStageStaticInputActiveTypeY, (int)EUnitType.Angle), (InputStageAnalogInputAdcValueX, 65535),
            (InputStageAnalogInputActiveTypeY, (int)EUnitType.OpticalFeedbackForGeneratorLoop));
        Assert.Equal((EUnitType.Angle, (ushort)65535, EUnitType.OpticalFeedbackForGeneratorLoop),
            (value.ReadActiveStaticInputType(EAxis.Y), input.AnalogInput.ReadAdcRawValue(EAxis.X),
                input.AnalogInput.ReadActiveInputType(EAxis.Y)));
    }

    [Fact]
    public void SignalGeneratorReachesTheGeneratorsRegisters()
    {
        var generator = MrE.SignalFlowManager.InputStage.SignalGenerator;
        generator.WriteShape(EAxis.Y, EWaveformShape.Square);
        generator.WriteFrequency(EAxis.Y, 12.5f);
        generator.WriteAmplitude(EAxis.Y, 0.75f);
        generator.WriteOffset(EAxis.Y, 0.125f);
        generator.WritePhaseDelay(EAxis.Y, 90f);
        generator.WriteDutyCycles(EAxis.Y, 0.3f);
        generator.WriteCycles(EAxis.Y, 7);
        generator.WriteExternalTrigger(EAxis.Y, EExternalTriggerType.RisingEdge);
        generator.WriteUnitType(EAxis.Y, EUnitType.Angle);
        generator.SwitchRunning(EAxis.Y, true);
        // Clearing the vector pattern run flag for Y still leaves the generator reported as
        // running, so IsRunning does not read that flag.
        Set((InputStageVectorPatternRunY, 0));

        Assert.Equal((EWaveformShape.Square, 12.5f, 0.75f, 0.125f, 0.3f, 7, EExternalTriggerType.RisingEdge, EUnitType.Angle, true),
            (generator.ReadShape(EAxis.Y), generator.ReadFrequency(EAxis.Y), generator.ReadAmplitude(EAxis.Y),
                generator.ReadOffset(EAxis.Y), generator.ReadDutyCycles(EAxis.Y), generator.ReadCycles(EAxis.Y),
                generator.ReadExternalTrigger(EAxis.Y), generator.ReadUnitType(EAxis.Y), generator.IsRunning(EAxis.Y)));
        // The offset is stored as written, with no scaling.
        Assert.Equal(0.125f, Reg<float>(InputStageSignalGeneratorOffsetY));
        // Phase delay is written and read in degrees but stored in radians: 90 becomes π/2, about
        // 1.5708, so the read-back is compared with a tolerance.
        Assert.Equal(90f, generator.ReadPhaseDelay(EAxis.Y), 1e-4f);
        Assert.Equal(MathF.PI / 2, Reg<float>(InputStageSignalGeneratorPhaseDelayY), 1e-6f);
        generator.SwitchRunning(EAxis.Y, false);
        Assert.False(generator.IsRunning(EAxis.Y));

        // The DTO's positional order is amplitude, frequency, offset, phase delay in degrees,
        // shape as an int, and run flag, as the checks below map them.
        generator.WriteSignalGeneratorValues(new SignalGeneratorValuesDto(1.5f, 200f, -0.5f, 45f, (int)EWaveformShape.Triangle, true), EAxis.X);
        var values = generator.ReadSignalGeneratorValues(EAxis.X);
        Assert.Equal((1.5f, 200f, -0.5f, (int)EWaveformShape.Triangle, true),
            (values.Amplitude, values.Frequency, values.Offset, values.Shape, values.WaveformRun));
        Assert.Equal(45f, values.PhaseDelay, 1e-4f);
        // 45 degrees is stored as π/4, about 0.7854.
        Assert.Equal(MathF.PI / 4, Reg<float>(InputStageSignalGeneratorPhaseDelayX), 1e-6f);
    }

    [Fact]
    public void ArbitraryVectorReachesTheVectorsRegistersAndPatternMemory()
    {
        var vector = MrE.SignalFlowManager.InputStage.ArbitraryVector;
        // X runs from -3 (i = 0) to 9 (i = 24) in steps of 0.5, and Y from 100 to 124, so no value
        // appears in both tables.
        var x = Enumerable.Range(0, 25).Select(i => i * 0.5f - 3f).ToArray();
        var y = Enumerable.Range(0, 25).Select(i => 100f + i).ToArray();
        vector.WriteVectorValues(EAxis.X, x);
        vector.WriteVectorValues(EAxis.Y, y);
        // WriteVectorValues sets no indexes and the read follows them; the Y table lies right after the X table.
        Set((InputStageVectorPatternIndexStartX, 0), (InputStageVectorPatternIndexEndX, 25),
            (InputStageVectorPatternIndexStartY, 25), (InputStageVectorPatternIndexEndY, 50));
        // Start 0 and end 25 yield all 25 values, so the end index is exclusive and the count is
        // end minus start.
        Assert.Equal(x, vector.ReadVectorValues(EAxis.X));
        Assert.Equal(y, vector.ReadVectorValues(EAxis.Y));
        Assert.True(vector.IsRunning(EAxis.X));
        vector.SwitchArbitraryVector(EAxis.X, false);
        Assert.False(vector.IsRunning(EAxis.X));

        vector.WriteUnitType(EAxis.X, EUnitType.OpticalFeedbackForGeneratorLoop);
        vector.WriteSampleRate(EAxis.X, 1234.5f);
        vector.WriteCycles(EAxis.X, 11);
        vector.WriteExternalTrigger(EAxis.X, EExternalTriggerType.RisingFallingEdge);
        // The vector's sampling limits for each axis are board values and are set raw.
        Set((InputStageVectorPatternMinimumSamplingRateX, 0.5f), (InputStageVectorPatternMaximumSamplingRateX, 50000f));
        Assert.Equal((EUnitType.OpticalFeedbackForGeneratorLoop, 1234.5f, 0.5f, 50000f, 11, EExternalTriggerType.RisingFallingEdge),
            (vector.ReadUnitType(EAxis.X), vector.ReadSampleRate(EAxis.X), vector.ReadMinimumSamplingRate(EAxis.X),
                vector.ReadMaximumSamplingRate(EAxis.X), vector.ReadCycles(EAxis.X), vector.ReadExternalTrigger(EAxis.X)));
        // Cycles are stored as a plain int with no conversion.
        Assert.Equal(11, Reg<int>(InputStageVectorPatternCyclesX));
    }

    [Fact]
    public void InputConditioningOffsetAndScaleReachTheirRegisters()
    {
        var offsetAndScale = MrE.SignalFlowManager.InputConditioningStage.OffsetAndScale;
        offsetAndScale.WriteOffset(EAxis.X, 0.625f);
        offsetAndScale.WriteScale(EAxis.X, 1.75f);
        Assert.Equal((0.625f, 1.75f), (offsetAndScale.ReadOffset(EAxis.X), offsetAndScale.ReadScale(EAxis.X)));
        // Scale is kept in the gain register, and both values are stored exactly as written.
        Assert.Equal((0.625f, 1.75f), (Reg<float>(InputConditioningOffsetAndScaleOffsetX), Reg<float>(InputConditioningOffsetAndScaleGainX)));
    }

    [Fact]
    public void ControlModeAndPidsReachTheirRegisters()
    {
        var controlMode = MrE.SignalFlowManager.ControlModeStage;
        // Only these three control systems are switched and read back, on both axes.
        foreach (var axis in new[] { EAxis.X, EAxis.Y })
        foreach (var system in new[] { EMrEControlModeSystems.ClosedLoopOf, EMrEControlModeSystems.ClosedLoopAngle, EMrEControlModeSystems.OpenLoop })
        {
            controlMode.ChangeActiveSystem(system, axis);
            Assert.Equal(system, controlMode.ReadActiveSystem(axis));
        }

        var of = controlMode.OpticalFeedbackPid;
        of.SwitchGainScheduling(EAxis.X, true);
        of.SwitchDerivativeTermFilter(EAxis.X, true);
        of.WriteGainSchedulingVariable(EAxis.X, GainSchedulingVariable.OpticalFeedbackError);
        of.WritePGain(EAxis.X, 1); of.WriteIGain(EAxis.X, 2); of.WriteDGain(EAxis.X, 3);
        of.WriteMinimumOutput(EAxis.X, 4); of.WriteMaximumOutput(EAxis.X, 5); of.WriteMinimumIntegral(EAxis.X, 6); of.WriteMaximumIntegral(EAxis.X, 7);
        of.WriteProportionalGainQuadraticTermMultiplier(EAxis.X, 8); of.WriteProportionalGainLinearTermMultiplier(EAxis.X, 9); of.WriteProportionalGainConstantTerm(EAxis.X, 10);
        of.WriteIntegralGainQuadraticTermMultiplier(EAxis.X, 11); of.WriteIntegralGainLinearTermMultiplier(EAxis.X, 12); of.WriteIntegralGainConstantTerm(EAxis.X, 13);
        of.WriteDerivativeGainQuadraticTermMultiplier(EAxis.X, 14); of.WriteDerivativeGainLinearTermMultiplier(EAxis.X, 15); of.WriteDerivativeGainConstantTerm(EAxis.X, 16);
        of.WriteCutOffFrequency(EAxis.X, 17);
        // The setpoint has no write in the facade, so 18 is set raw and completes the run 1 to 18.
        // Each register holds a distinct value, so two swapped registers would show.
        Set((ControlModeStageOfPidDesiredSetpointX, 18f));
        Assert.Equal((true, true, GainSchedulingVariable.OpticalFeedbackError),
            (of.IsGainScheduling(EAxis.X), of.ReadDerivativeTermFilterEnabled(EAxis.X), of.ReadGainSchedulingVariable(EAxis.X)));
        Assert.Equal(Enumerable.Range(1, 18).Select(i => (float)i),
        [
            of.ReadPGain(EAxis.X), of.ReadIGain(EAxis.X), of.ReadDGain(EAxis.X),
            of.ReadMinimumOutput(EAxis.X), of.ReadMaximumOutput(EAxis.X), of.ReadMinimumIntegral(EAxis.X), of.ReadMaximumIntegral(EAxis.X),
            of.ReadProportionalGainQuadraticTermMultiplier(EAxis.X), of.ReadProportionalGainLinearTermMultiplier(EAxis.X), of.ReadProportionalGainConstantTerm(EAxis.X),
            of.ReadIntegralGainQuadraticTermMultiplier(EAxis.X), of.ReadIntegralGainLinearTermMultiplier(EAxis.X), of.ReadIntegralGainConstantTerm(EAxis.X),
            of.ReadDerivativeGainQuadraticTermMultiplier(EAxis.X), of.ReadDerivativeGainLinearTermMultiplier(EAxis.X), of.ReadDerivativeGainConstantTerm(EAxis.X),
            of.ReadCutOffFrequency(EAxis.X), of.ReadDesiredSetPoint(EAxis.X)
        ]);

        // The angle PID uses 21 to 38 on Y, so a read that landed in the optical-feedback PID's X
        // registers would not match.
        var angle = controlMode.AnglePid;
        angle.SwitchGainScheduling(EAxis.Y, true);
        angle.SwitchDerivativeTermFilter(EAxis.Y, true);
        angle.WriteGainSchedulingVariable(EAxis.Y, GainSchedulingVariable.OpticalFeedbackCurrent);
        angle.WritePGain(EAxis.Y, 21); angle.WriteIGain(EAxis.Y, 22); angle.WriteDGain(EAxis.Y, 23);
        angle.WriteMinimumOutput(EAxis.Y, 24); angle.WriteMaximumOutput(EAxis.Y, 25); angle.WriteMinimumIntegral(EAxis.Y, 26); angle.WriteMaximumIntegral(EAxis.Y, 27);
        angle.WriteProportionalGainQuadraticTermMultiplier(EAxis.Y, 28); angle.WriteProportionalGainLinearTermMultiplier(EAxis.Y, 29); angle.WriteProportionalGainConstantTerm(EAxis.Y, 30);
        angle.WriteIntegralGainQuadraticTermMultiplier(EAxis.Y, 31); angle.WriteIntegralGainLinearTermMultiplier(EAxis.Y, 32); angle.WriteIntegralGainConstantTerm(EAxis.Y, 33);
        angle.WriteDerivativeGainQuadraticTermMultiplier(EAxis.Y, 34); angle.WriteDerivativeGainLinearTermMultiplier(EAxis.Y, 35); angle.WriteDerivativeGainConstantTerm(EAxis.Y, 36);
        angle.WriteCutOffFrequency(EAxis.Y, 37);
        Set((ControlModeStageAnglePidDesiredSetPointY, 38f));
        Assert.Equal((true, true, GainSchedulingVariable.OpticalFeedbackCurrent),
            (angle.IsGainScheduling(EAxis.Y), angle.ReadDerivativeTermFilterEnabled(EAxis.Y), angle.ReadGainSchedulingVariable(EAxis.Y)));
        // The gain scheduling variable is stored as its int enum value.
        Assert.Equal(((int)GainSchedulingVariable.OpticalFeedbackError, (int)GainSchedulingVariable.OpticalFeedbackCurrent), (Reg<int>(ControlModeStageOfPidGainSchedulingVariableX), Reg<int>(ControlModeStageAnglePidGainSchedulingVariableY)));
        Assert.Equal(Enumerable.Range(21, 18).Select(i => (float)i),
        [
            angle.ReadPGain(EAxis.Y), angle.ReadIGain(EAxis.Y), angle.ReadDGain(EAxis.Y),
            angle.ReadMinimumOutput(EAxis.Y), angle.ReadMaximumOutput(EAxis.Y), angle.ReadMinimumIntegral(EAxis.Y), angle.ReadMaximumIntegral(EAxis.Y),
            angle.ReadProportionalGainQuadraticTermMultiplier(EAxis.Y), angle.ReadProportionalGainLinearTermMultiplier(EAxis.Y), angle.ReadProportionalGainConstantTerm(EAxis.Y),
            angle.ReadIntegralGainQuadraticTermMultiplier(EAxis.Y), angle.ReadIntegralGainLinearTermMultiplier(EAxis.Y), angle.ReadIntegralGainConstantTerm(EAxis.Y),
            angle.ReadDerivativeGainQuadraticTermMultiplier(EAxis.Y), angle.ReadDerivativeGainLinearTermMultiplier(EAxis.Y), angle.ReadDerivativeGainConstantTerm(EAxis.Y),
            angle.ReadCutOffFrequency(EAxis.Y), angle.ReadDesiredSetPoint(EAxis.Y)
        ]);
    }

    [Fact]
    public void LinearOutputReachesItsRegisters()
    {
        var output = MrE.SignalFlowManager.OutputStage.LinearOutput;
        output.WriteCurrentLimit(EAxis.Y, 0.2f);
        output.WriteAverageLimitPeriod(EAxis.Y, 1.5f);
        output.WriteAverageLimitSum(EAxis.Y, 2.5f);
        output.WriteCooldownPeriod(EAxis.Y, 3.5f);
        // Channel number and actual output current are read-only and set raw.
        Set((OutputStageLinearOutputChannelNumberY, 1), (OutputStageLinearOutputOutputCurrentY, 0.125f));
        Assert.Equal((0.2f, 1.5f, 2.5f, 3.5f, 1, 0.125f),
            (output.ReadCurrentLimit(EAxis.Y), output.ReadAverageLimitPeriod(EAxis.Y), output.ReadAverageLimitSum(EAxis.Y),
                output.ReadCooldownPeriod(EAxis.Y), output.ReadChannelNumber(EAxis.Y), output.ReadActualCurrent(EAxis.Y)));
    }
}

/// <summary>The checks the code makes on what it is given or what the board holds.</summary>
public class MrE2FacadeCheckTests(MrE2BoardFixture board) : MrE2FacadeTestBase(board), IClassFixture<MrE2BoardFixture>
{
    [Fact]
    public void MirrorLedIntensityOutsideZeroToOneThrowsAndWritesNothing()
    {
        var misc = MrE.MiscellaneousFeatures;
        // A valid write comes first, so the final read shows that both rejected writes left the
        // register unchanged.
        misc.WriteMirrorLedIntensity(0.5f);
        // 1.5 and -0.1 fall outside the accepted range of 0 to 1.
        Assert.Throws<ArgumentOutOfRangeException>(() => misc.WriteMirrorLedIntensity(1.5f));
        Assert.Throws<ArgumentOutOfRangeException>(() => misc.WriteMirrorLedIntensity(-0.1f));
        Assert.Equal(0.5f, misc.ReadMirrorLedIntensity());
    }

    [Fact]
    public void ArbitraryVectorWithTheStartIndexPastTheEndReadsNoValues()
    {
        // A start past the end gives an empty list, not an exception or a negative count.
        Set((InputStageVectorPatternIndexStartY, 30), (InputStageVectorPatternIndexEndY, 20));
        Assert.Empty(MrE.SignalFlowManager.InputStage.ArbitraryVector.ReadVectorValues(EAxis.Y));
    }

    [Fact]
    public void InputStageSystemIdsWithNoInputStageReadAsUnknown()
    {
        var input = MrE.SignalFlowManager.InputStage;
        // -1 and 0x1234 are ids with no input-stage system, and both read as Unknown.
        Set((InputStageSystemX, -1), (InputStageSystemY, 0x1234));
        Assert.Equal((EmrEInputStageSystems.Unknown, EmrEInputStageSystems.Unknown), (input.ReadActiveSystem(EAxis.X), input.ReadActiveSystem(EAxis.Y)));
        // An id that names a system of another stage also reads as Unknown: only input-stage ids
        // map.
        Set((InputStageSystemX, (int)EmrESystemsRegisters.SystemIdS2OffsetAndScaleX));
        Assert.Equal(EmrEInputStageSystems.Unknown, input.ReadActiveSystem(EAxis.X));
    }

    [Fact]
    public void UnknownControlModeSystemIdReadsAsOpenLoop()
    {
        Set((ControlModeStageSystemX, 0x1234));
        // An unmapped id falls back to OpenLoop rather than throwing.
        Assert.Equal(EMrEControlModeSystems.OpenLoop, MrE.SignalFlowManager.ControlModeStage.ReadActiveSystem(EAxis.X));
    }
}
