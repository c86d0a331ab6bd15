/*
 * Declares, on top of IDeviceTransporter, the operations a transporter for the device exposes.
 * These cover mode switching and firmware identity, error states, byte-level board and device
 * EEPROM access, optical-feedback readings, a register logger, snapshots and a vector adapter.
 * They also cover SPI and I2C pointers and the settings of the input, input-conditioning,
 * control-mode and output stages. Many settings come as Read/Write pairs, and many are addressed
 * per EAxis. The interface holds no state, and its signatures express no call order between
 * members, such as between the EEPROM lock and unlock calls and the byte writes.
 */
using GeneralModuleCore.Dtos;
using MrEModuleSdk.Dto;
using OptoProductModuleApi.Device;
using OptoProductModuleApi.Dtos;
using System;
using System.Collections.Generic;

namespace MrEModuleSdk.Devices.Mre2;

/// <summary>
///     IMrETransporer
/// Write of Methods that is to be implemented for the MrE with a Communication Transporter
/// </summary>
public interface IMrETransporter : IDeviceTransporter
{
    /// <summary>
    /// Both mode switches and the DFU request return a bool for the caller to check; what false
    /// means is left to implementations.
    /// </summary>
    bool ChangeModeToPro();
    bool ChangeModeToSimple();
    bool GoToDfuMode();
    string GetProductSerialNumber();
    /// <summary>
    /// Firmware identity is split across separate calls: id, branch, a single-character type, then
    /// major, minor, revision and build numbers, so assembling a full version takes several calls.
    /// </summary>
    int GetBoardFirmwareId();
    int GetBoardFirmwareBranch();
    char GetBoardFirmwareType();
    int GetBoardFirmwareMajorVersion();
    int GetBoardFirmwareMinorVersion();
    int GetBoardFirmwareRevisionVersion();
    int GetBoardFirmwareBuildVersion();
    /// <summary>
    /// Error states come back as an array of IDeviceErrorState, while ResetErrorFlags takes no
    /// argument, so it cannot name a single entry to clear.
    /// </summary>
    IDeviceErrorState[] GetDeviceErrorStates();
    void ResetErrorFlags();
    string GetFirmwareSerialNumber();
    public string GetGitHeadSha1();
    /// <summary>
    /// Board EEPROM bytes are addressed by a start index: the setter takes the bytes to place at
    /// index, and the getter asks for length bytes starting at index; nothing in these signatures
    /// ties them to the lock and unlock members.
    /// </summary>
    void SetBoardEepromBytes(int index, byte[] inputBytes);
    byte[] GetBoardEepromBytes(int index, int length);
    void LockBoardEepromWriting();
    void UnlockBoardEepromWriting();
    void SetDeviceEepromBytes(int index, byte[] inputBytes);
    /// <summary>
    /// isLonger defaults to false, and default values are bound at compile time from the declared
    /// type, so a caller holding an IMrETransporter gets false when it omits the argument, whatever
    /// default an implementation declares.
    /// </summary>
    byte[] GetDeviceEepromBytes(int index, int length, bool isLonger = false);
    /// <summary>
    /// EEPROM version, sub-version, part configuration, its version and the two current limits are
    /// read-only here; no matching setters are declared.
    /// </summary>
    int GetEepromVersion();
    int GetEepromSubVersion();
    int GetPartConfiguration();
    int GetPartConfigurationVersion();
    int GetMaxPositiveCurrent();
    int GetMaxNegativeCurrent();
    /// <summary>
    /// Mirror EEPROM has lock, unlock and reparse members, but no byte getters or setters are
    /// declared for it in this interface.
    /// </summary>
    void LockMirrorEepromWriting();
    void UnlockMirrorEepromWriting();
    void ReparseMirrorEeprom();
    /// <summary>
    /// These manager readings are the same set as IOpticalFeedbackManager with an OfManager prefix;
    /// only the output feedback and angle take an axis.
    /// </summary>
    float ReadOfManagerActualOutputOpticalFeedback(EAxis axis);

    float ReadOfManagerActualOutputAngle(EAxis axis);

    float ReadOfManagerStabilityCriterionPositionParameterA();

    float ReadOfManagerStabilityCriterionPositionParameterB();

    float ReadOfManagerStabilityCriterionVelocityParameterA();

    float ReadOfManagerStabilityCriterionVelocityParameterB();

    float ReadOfManagerRawPhotoDiodePd0();

    float ReadOfManagerRawPhotoDiodePd1();

    float ReadOfManagerRawPhotoDiodePd2();

    float ReadOfManagerRawPhotoDiodePd3();

    float ReadOfManagerFilteredPhotoDiodePd0();

    float ReadOfManagerFilteredPhotoDiodePd1();

    float ReadOfManagerFilteredPhotoDiodePd2();

    float ReadOfManagerFilteredPhotoDiodePd3();

    #region LoggerMethods

    /// <summary>
    /// Logged registers are addressed by a registerNumber slot; reading returns the stored address
    /// as an int, while writing takes a ushort, so an address above 65535 cannot be passed to the
    /// writer.
    /// </summary>
    int ReadLoggedRegisterAddress(int registerNumber);

    void WriteLoggedRegisterAddress(int registerNumber, ushort registerAddress);

    /// <summary>
    /// StartLogger and StopLogger take no arguments, so the registers and rate they log with cannot
    /// be passed here and come from state set through other calls.
    /// </summary>
    void StartLogger();

    void StopLogger();

    bool IsLoggerRunning();

    /// <summary>
    /// The minimum and maximum sampling frequency reads give bounds a caller can check before
    /// WriteLoggerSamplingRate; the interface does not state what happens for a rate outside them.
    /// </summary>
    float ReadLoggerSamplingRate();

    void WriteLoggerSamplingRate(float samplingRate);

    float ReadLoggerMinimumSamplingFrequency();

    float ReadLoggerMaximumSamplingFrequency();

    /// <summary>
    /// startIndex defaults to 0 and endIndex to 5000, so ReadLoggerRegisterLog(2) asks register
    /// slot 2 for that span; these defaults are also bound at compile time when calling through
    /// this interface.
    /// </summary>
    IList<float> ReadLoggerRegisterLog(int registerNumber, int startIndex = 0, int endIndex = 5000);

    /// <summary>
    /// The explicit public modifier matches the implicit accessibility that the other members
    /// already have.
    /// </summary>
    public void SaveMemoryPersistence();
    #endregion

    #region Snapshot Methods

    /// <summary>
    /// Snapshots are addressed by an int number; ReadNumberOfAvailableSnapshots gives how many
    /// exist, and LoadSnapshot and SaveSnapshot return a bool for the caller to check.
    /// </summary>
    int ReadNumberOfAvailableSnapshots();

    bool LoadSnapshot(int snapshotNumber);

    bool SaveSnapshot(int snapshotNumber);

    int ReadStartupSnapshotNumber();

    void WriteStartupSnapshotNumber(int snapshotNumber);

    /// <summary>
    /// The snapshot manager's error is exposed as three separate ints, system id, register id and
    /// value, with no call that returns them together.
    /// </summary>
    int ReadSnapshotManagerErrorSystemId();

    int ReadSnapshotManagerErrorRegisterId();

    int ReadSnapshotManagerErrorValue();

    #endregion

    #region VectorAdapter Methods

    /// <summary>
    /// Vector data is exchanged as raw bytes; the address is an int while index and data size are
    /// uint, so negative index or size values cannot be passed.
    /// </summary>
    byte[] ReadVectorAdapterVectorData();

    void WriteVectorAdapterVectorData(byte[] vectorData);

    int ReadVectorAdapterVectorAddress();

    void WriteVectorAdapterVectorAddress(int vectorAddress);

    uint ReadVectorAdapterVectorIndex();

    void WriteVectorAdapterVectorIndex(uint vectorIndex);

    uint ReadVectorAdapterDataSize();

    void WriteVectorAdapterDataSize(uint dataSize);

    /// <summary>
    /// Neither trigger takes parameters, so any vector, address, index or size it acts on cannot
    /// come from the call itself and must come from state outside it.
    /// </summary>
    void VectorAdapterWriteVector();

    void VectorAdapterReadVector();

    /// <summary>
    /// The error flag is read as a plain int, and its encoding is not defined here.
    /// </summary>
    int ReadVectorAdapterErrorFlag();

    #endregion

    #region SPIRegisters

    /// <summary>
    /// SPI and I2C each expose two read-pointer addresses, 0 and 1, as read/write ints; the SPI
    /// system tick is read-only and unsigned.
    /// </summary>
    int ReadSpiReadPointer0Address();

    void WriteSpiReadPointer0Address(int address);

    int ReadSpiReadPointer1Address();

    void WriteSpiReadPointer1Address(int address);

    uint ReadSpiSystemTick();

    #endregion

    #region I2C registers

    int ReadI2CReadPointer0Address();

    void WriteI2CReadPointer0Address(int address);

    int ReadI2CReadPointer1Address();

    void WriteI2CReadPointer1Address(int address);

    /// <summary>
    /// The two I2C error responses are read-only and unsigned, and no member to clear them is
    /// declared.
    /// </summary>
    uint ReaI2CErrorResponse0();

    uint ReaI2CErrorResponse1();

    #endregion

    #region MrE2InputStage

    /// <summary>
    /// The input stage and the control-mode stage each have one active system per axis, selected by
    /// enum value.
    /// </summary>
    EmrEInputStageSystems ReadActiveInputStageSystem(EAxis axis);

    void ChangeActiveInputStageSystem(EAxis axis, EmrEInputStageSystems selectedInputStageSystem);

    #endregion

    #region MrE2ControlModeStage

    EMrEControlModeSystems ReadActiveControlModeStageSystem(EAxis axis);

    /// <summary>
    /// Here the system comes before the axis, the reverse of ChangeActiveInputStageSystem; because
    /// the two types differ, swapping them fails to compile rather than misbehaving.
    /// </summary>
    void ChangeActiveControlModeStageSystem(EMrEControlModeSystems mrE2ControlModeSystem, EAxis axis);
    #endregion

    #region MrEInputStage.InputSignal

    /// <summary>
    /// Static input values are held per unit: current, angle and optical feedback each have their
    /// own per-axis read/write pair, and ReadInputSignalActiveStaticInputType returns an EUnitType
    /// for the axis.
    /// </summary>
    float ReadInputSignalCurrent(EAxis axis);

    void WriteInputSignalCurrent(EAxis axis, float value);

    float ReadInputSignalAngle(EAxis axis);

    void WriteInputSignalAngle(EAxis axis, float value);

    float ReadInputSignalOpticalFeedback(EAxis axis);

    void WriteInputSignalOpticalFeedback(EAxis axis, float value);

    EUnitType ReadInputSignalActiveStaticInputType(EAxis axis);

    /// <summary>
    /// The analog input's raw ADC value is a ushort, so it is limited to 0 through 65535 by its
    /// type.
    /// </summary>
    ushort ReadInputSignalAnalogInputAdcRawValue(EAxis axis);

    EUnitType ReadInputSignalAnalogInputActiveInputType(EAxis axis);

    // InputSignal.SignalGenerator:

    EUnitType ReadInputSignalSignalGeneratorUnit(EAxis axis);

    /// <summary>
    /// Each signal-generator parameter has its own per-axis read/write pair, and the
    /// SignalGeneratorValuesDto members further down cover the same settings in one call.
    /// </summary>
    void WriteInputSignalSignalGeneratorUnit(EAxis axis, EUnitType unit);

    bool ReadInputSignalSignalGeneratorRunning(EAxis axis);

    void WriteInputSignalSignalGeneratorRunning(EAxis axis, bool isRunning);

    EWaveformShape ReadInputSignalSignalGeneratorShape(EAxis axis);

    void WriteInputSignalSignalGeneratorShape(EAxis axis, EWaveformShape shape);

    float ReadInputSignalSignalGeneratorFrequency(EAxis axis);

    void WriteInputSignalSignalGeneratorFrequency(EAxis axis, float value);

    float ReadInputSignalSignalGeneratorAmplitude(EAxis axis);

    void WriteInputSignalSignalGeneratorAmplitude(EAxis axis, float value);

    float ReadInputSignalSignalGeneratorOffset(EAxis axis);

    void WriteInputSignalSignalGeneratorOffset(EAxis axis, float offset);

    float ReadInputSignalSignalGeneratorPhaseDelay(EAxis axis);

    void WriteInputSignalSignalGeneratorPhaseDelay(EAxis axis, float phaseDelay);

    int ReadInputSignalSignalGeneratorCycles(EAxis axis);

    void WriteInputSignalSignalGeneratorCycles(EAxis axis, int cycles);

    float ReadInputSignalSignalGeneratorDutyCycles(EAxis axis);

    void WriteInputSignalSignalGeneratorDutyCycles(EAxis axis, float dutyCycles);

    /// <summary>
    /// The external trigger is configured in two parts: the EExternalTriggerType set here and the
    /// EExternalTriggerGpiox value set through the Gpiox members below.
    /// </summary>
    EExternalTriggerType ReadInputSignalSignalGeneratorExternalTrigger(EAxis axis);

    void WriteInputSignalSignalGeneratorExternalTrigger(EAxis axis, EExternalTriggerType trigger);

    /// <summary>
    ///     Load all the Values of the SignalGenerator in one Cycle
    /// </summary>
    SignalGeneratorValuesDto ReadInputSignalSignalGenerator(EAxis axis);

    /// <summary>
    ///     Write all Values of the SignalGenerator in one Cycle
    /// </summary>
    void WriteInputSignalSignalGenerator(SignalGeneratorValuesDto axisValues, EAxis axis);

    /// <summary>
    /// The axis comes first here, as in the other per-axis setters, unlike
    /// WriteInputSignalSignalGenerator just above, which takes the DTO first.
    /// </summary>
    void WriteInputSignalSignalGeneratorExternalTriggerGpiox(EAxis axis, EExternalTriggerGpiox gpiox);

    EExternalTriggerGpiox ReadInputSignalSignalGeneratorExternalTriggerGpiox(EAxis axis);

    // InputSignal.ArbitraryVector:

    IList<float> ReadArbitraryVectorValues(EAxis axis);

    /// <summary>
    /// The arbitrary vector's values travel as a whole IList&lt;float&gt; per axis, and the minimum
    /// and maximum sampling-rate reads below are read-only bounds for
    /// WriteInputSignalArbitraryVectorSampleRate.
    /// </summary>
    void WriteArbitraryVectorValues(EAxis axis, IList<float> values);

    EUnitType ReadInputSignalArbitraryVectorUnit(EAxis axis);

    void WriteInputSignalArbitraryVectorUnit(EAxis axis, EUnitType unit);

    bool ReadInputSignalArbitraryVectorRunning(EAxis axis);

    void WriteInputSignalArbitraryVectorRunning(EAxis axis, bool running);

    float ReadInputSignalArbitraryVectorSampleRate(EAxis axis);

    void WriteInputSignalArbitraryVectorSampleRate(EAxis axis, float value);

    float ReadInputSignalArbitraryVectorMinimumSamplingRate(EAxis axis);

    float ReadInputSignalArbitraryVectorMaximumSamplingRate(EAxis axis);

    int ReadInputSignalArbitraryVectorCycles(EAxis axis);

    void WriteInputSignalArbitraryVectorCycles(EAxis axis, int cycles);

    EExternalTriggerType ReadInputSignalArbitraryVectorExternalTrigger(EAxis axis);

    void WriteInputSignalArbitraryVectorExternalTrigger(EAxis axis, EExternalTriggerType trigger);

    EExternalTriggerGpiox ReadInputSignalArbitraryVectorExternalTriggerGpiox(EAxis axis);

    void WriteInputSignalArbitraryVectorExternalTriggerGpiox(EAxis axis, EExternalTriggerGpiox gpiox);

    /// <summary>
    /// Start and end index are separate int settings; nothing in the signatures relates them to the
    /// length of the list passed to WriteArbitraryVectorValues.
    /// </summary>
    void WriteArbitraryVectorStartIndex(EAxis axis, int index);

    void WriteArbitraryVectorEndIndex(EAxis axis, int index);

    int ReadArbitraryVectorStartIndex(EAxis axis);

    int ReadArbitraryVectorEndIndex(EAxis axis);

    #endregion

    #region MrE2 InputConditionigStage

    //Input
    float ReadInputConditioningOffsetAndScaleScale(EAxis axis);

    /// <summary>
    /// Input conditioning holds a scale and an offset per axis, each with its own read/write pair.
    /// </summary>
    void WriteInputConditioningOffsetAndScaleScale(EAxis axis, float value);

    float ReadInputConditioningOffsetAndScaleOffset(EAxis axis);

    void WriteInputConditioningOffsetAndScaleOffset(EAxis axis, float value);

    #endregion

    #region MrE2ControlModeStage

    #region ControlModeOfPid

    //Pid

    bool ReadControlModeOfPidGainScheduling(EAxis axis);

    /// <summary>
    /// The boolean enables for gain scheduling and the derivative filter use Switch rather than
    /// Write.
    /// </summary>
    void SwitchControlModeOfPidGainScheduling(EAxis axis, bool enabled);

    float ReadControlModeOfPidPGain(EAxis axis);

    void WriteControlModeOfPidPGain(EAxis axis, float pGain);

    float ReadControlModeOfPidIGain(EAxis axis);

    void WriteControlModeOfPidIGain(EAxis axis, float iGain);

    float ReadControlModeOfPidDGain(EAxis axis);

    void WriteControlModeOfPidDGain(EAxis axis, float dGain);

    float ReadControlModeOfPidMinimumOutput(EAxis axis);

    void WriteControlModeOfPidMinimumOutput(EAxis axis, float minimumOutput);

    float ReadControlModeOfPidMaximumOutput(EAxis axis);

    void WriteControlModeOfPidMaximumOutput(EAxis axis, float maximumOutput);

    float ReadControlModeOfPidMinimumIntegral(EAxis axis);

    void WriteControlModeOfPidMinimumIntegral(EAxis axis, float minimumIntegral);

    float ReadControlModeOfPidMaximumIntegral(EAxis axis);

    void WriteControlModeOfPidMaximumIntegral(EAxis axis, float maximumIntegral);

    /// <summary>
    /// The desired set point is read-only; no setter is declared for it in either PID block.
    /// </summary>
    float ReadControlModeOfPidDesiredSetPoint(EAxis axis);

    float ReadControlModeOfPidProportionalGainQuadraticTermMultiplier(EAxis axis);

    void WriteControlModeOfPidProportionalGainQuadraticTermMultiplier(EAxis axis, float aP);

    float ReadControlModeOfPidProportionalGainLinearTermMultiplier(EAxis axis);

    void WriteControlModeOfPidProportionalGainLinearTermMultiplier(EAxis axis, float bP);

    float ReadControlModeOfPidProportionalGainConstantTerm(EAxis axis);

    void WriteControlModeOfPidProportionalGainConstantTerm(EAxis axis, float cP);

    float ReadControlModeOfPidIntegralGainQuadraticTermMultiplier(EAxis axis);

    void WriteControlModeOfPidIntegralGainQuadraticTermMultiplier(EAxis axis, float aI);

    float ReadControlModeOfPidIntegralGainLinearTermMultiplier(EAxis axis);

    void WriteControlModeOfPidIntegralGainLinearTermMultiplier(EAxis axis, float bI);

    float ReadControlModeOfPidIntegralGainConstantTerm(EAxis axis);

    void WriteControlModeOfPidIntegralGainConstantTerm(EAxis axis, float cI);

    float ReadControlModeOfPidDerivativeGainQuadraticTermMultiplier(EAxis axis);

    void WriteControlModeOfPidDerivativeGainQuadraticTermMultiplier(EAxis axis, float aD);

    float ReadControlModeOfPidDerivativeGainLinearTermMultiplier(EAxis axis);

    void WriteControlModeOfPidDerivativeGainLinearTermMultiplier(EAxis axis, float bD);

    float ReadControlModeOfPidDerivativeGainConstantTerm(EAxis axis);

    void WriteControlModeOfPidDerivativeGainConstantTerm(EAxis axis, float cD);

    /// <summary>
    /// The scheduling variable is a GainSchedulingVariable value held per axis, separate from the
    /// coefficients.
    /// </summary>
    GainSchedulingVariable ReadControlModeOfPidGainSchedulingVariable(EAxis axis);

    void WriteControlModeOfPidGainSchedulingVariable(EAxis axis, GainSchedulingVariable variable);

    bool ReadControlModeOfPidDerivativeTermFilterEnabled(EAxis axis);

    void SwitchControlModeOfPidDerivativeTermFilter(EAxis axis, bool enabled);

    /// <summary>
    /// The cut-off frequency goes with the derivative-term filter switched just above, per axis.
    /// </summary>
    float ReadControlModeOfPidCutOffFrequency(EAxis axis);

    void WriteControlModeOfPidCutOffFrequency(EAxis axis, float frequency);

    #endregion //ControlModeOfPid
    #region ControlModeAnglePid

    /// <summary>
    /// The angle PID block repeats the optical-feedback PID block member for member, with
    /// ControlModeAnglePid in place of ControlModeOfPid, and IMre2AnglePid declares the same
    /// signatures under short names.
    /// </summary>
    bool ReadControlModeAnglePidGainScheduling(EAxis axis);

    void SwitchControlModeAnglePidGainScheduling(EAxis axis, bool enabled);

    float ReadControlModeAnglePidPGain(EAxis axis);

    void WriteControlModeAnglePidPGain(EAxis axis, float pGain);

    float ReadControlModeAnglePidIGain(EAxis axis);

    void WriteControlModeAnglePidIGain(EAxis axis, float iGain);

    float ReadControlModeAnglePidDGain(EAxis axis);

    void WriteControlModeAnglePidDGain(EAxis axis, float dGain);

    float ReadControlModeAnglePidMinimumOutput(EAxis axis);

    void WriteControlModeAnglePidMinimumOutput(EAxis axis, float minimumOutput);

    float ReadControlModeAnglePidMaximumOutput(EAxis axis);

    void WriteControlModeAnglePidMaximumOutput(EAxis axis, float maximumOutput);

    float ReadControlModeAnglePidMinimumIntegral(EAxis axis);

    void WriteControlModeAnglePidMinimumIntegral(EAxis axis, float minimumIntegral);

    float ReadControlModeAnglePidMaximumIntegral(EAxis axis);

    void WriteControlModeAnglePidMaximumIntegral(EAxis axis, float maximumIntegral);

    float ReadControlModeAnglePidDesiredSetPoint(EAxis axis);

    float ReadControlModeAnglePidProportionalGainQuadraticTermMultiplier(EAxis axis);

    void WriteControlModeAnglePidProportionalGainQuadraticTermMultiplier(EAxis axis, float aP);

    float ReadControlModeAnglePidProportionalGainLinearTermMultiplier(EAxis axis);

    void WriteControlModeAnglePidProportionalGainLinearTermMultiplier(EAxis axis, float bP);

    float ReadControlModeAnglePidProportionalGainConstantTerm(EAxis axis);

    void WriteControlModeAnglePidProportionalGainConstantTerm(EAxis axis, float cP);

    float ReadControlModeAnglePidIntegralGainQuadraticTermMultiplier(EAxis axis);

    void WriteControlModeAnglePidIntegralGainQuadraticTermMultiplier(EAxis axis, float aI);

    float ReadControlModeAnglePidIntegralGainLinearTermMultiplier(EAxis axis);

    void WriteControlModeAnglePidIntegralGainLinearTermMultiplier(EAxis axis, float bI);

    float ReadControlModeAnglePidIntegralGainConstantTerm(EAxis axis);

    void WriteControlModeAnglePidIntegralGainConstantTerm(EAxis axis, float cI);

    float ReadControlModeAnglePidDerivativeGainQuadraticTermMultiplier(EAxis axis);

    void WriteControlModeAnglePidDerivativeGainQuadraticTermMultiplier(EAxis axis, float aD);

    float ReadControlModeAnglePidDerivativeGainLinearTermMultiplier(EAxis axis);

    void WriteControlModeAnglePidDerivativeGainLinearTermMultiplier(EAxis axis, float bD);

    float ReadControlModeAnglePidDerivativeGainConstantTerm(EAxis axis);

    void WriteControlModeAnglePidDerivativeGainConstantTerm(EAxis axis, float cD);

    GainSchedulingVariable ReadControlModeAnglePidGainSchedulingVariable(EAxis axis);

    void WriteControlModeAnglePidGainSchedulingVariable(EAxis axis, GainSchedulingVariable variable);

    bool ReadControlModeAnglePidDerivativeTermFilterEnabled(EAxis axis);

    void SwitchControlModeAnglePidDerivativeTermFilter(EAxis axis, bool enabled);

    float ReadControlModeAnglePidCutOffFrequency(EAxis axis);

    void WriteControlModeAnglePidCutOffFrequency(EAxis axis, float frequency);

    #endregion
    #endregion

    #region MrE2OutputStage

    /// <summary>
    /// Channel number and actual current are read-only here, while current limit, average-limit
    /// period and sum, and cooldown period are read/write floats per axis.
    /// </summary>
    float ReadLinearOutputStageCurrentLimit(EAxis axis);

    void WriteLinearOutputStageCurrentLimit(EAxis axis, float value);

    int ReadLinearOutputStageChannelNumber(EAxis axis);

    float ReadLinearOutputStageActualCurrent(EAxis axis);

    float ReadLinearOutputStageAverageLimitPeriod(EAxis axis);

    void WriteLinearOutputStageAverageLimitPeriod(EAxis axis, float value);

    float ReadLinearOutputStageAverageLimitSum(EAxis axis);

    void WriteLinearOutputStageAverageLimitSum(EAxis axis, float value);

    float ReadLinearOutputStageCooldownPeriod(EAxis axis);

    void WriteLinearOutputStageCooldownPeriod(EAxis axis, float value);

    #endregion

    #region MrE2ActualStatus

    /// <summary>
    /// Actual status is read for the whole device in one ActualStatusDto, without an axis.
    /// </summary>
    ActualStatusDto ReadActualStatus();

    #endregion

    // Here to make unit test
    /// <summary>
    ///     Set the value on the Device
    /// </summary>
    /// <param name="registerId"></param>
    /// <param name="value"></param>
    /// <returns></returns>
    bool SetValue(int registerId, ValueType value);

    // Here to make unit test
    /// <summary>
    ///     Set the value on the EEPROM
    /// </summary>
    /// <param name="registerId"></param>
    /// <param name="value"></param>
    void SetBoardEepromValue(int registerId, ValueType value);

    // Here to make unit test
    /// <summary>
    ///     Read the value from the Device
    /// </summary>
    /// <returns></returns>
    byte[] GetValue(int registerId);

    #region Getter for Resonance Amplitude Control

    /// <summary>
    /// Resonance amplitude control is not addressed by axis; only the enable flag and the desired
    /// mechanical amplitude have setters, declared below, and the actual amplitude, driving current
    /// and driven frequency are read-only.
    /// </summary>
    float ReadActualMechanicalAmplitude();

    bool ReadResonantAmplitudeControlEnabled();

    float ReadCurrentDrivingResonantAxis();

    float ReadActualDrivenFrequency();

    float ReadDesiredMechanicalAmplitude();

    #endregion

    #region Setter
    void WriteResonantAmplitudeControlEnabled(bool isEnabled);

    void WriteDesiredMechanicalAmplitude(float desiredMechanicalAmplitude);
    #endregion
}
