/*
 * Declares the transport-level MrE3 contract on top of IMrETransporter, mirroring
 * IMrE3DeviceController nearly member for member, mostly with the same names and argument orders.
 * It adds GetValue and SetValue for single raw registers, GetProductType, and a per-axis
 * EExternalTriggerType setting. IMre3OisTransporter extends it, so every member here is also part
 * of the OIS transport contract.
 */
using System;
using System.Collections.Generic;
using MrEModuleSdk.Devices.Mre2;
using MrEModuleSdk.Devices.Registers;
using MrEModuleSdk.Dto;
using OptoProductModuleApi.Device;

namespace MrEModuleSdk.Devices.Mre3;

/// <summary>
/// Interface for transporting commands to MrE3 devices.
/// </summary>
public interface IMrE3Transporter : IMrETransporter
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

    int GetDeviceDetectChannelMask();

    void SetDeviceDetectChannelMask(int value);

    /// <summary>
    /// Each pair names its register by EmrE3Registers and boxes its value as ValueType, so a single
    /// call can set registers of different numeric types.
    /// </summary>
    void SetMultipleRegisters(KeyValuePair<EmrE3Registers, ValueType>[] registerValuePairs);

    List<KeyValuePair<EmrE3Registers, ValueType>> GetMultipleRegisters(EmrE3Registers[] registerIds);

    void WriteTemperatureElectronicThreshold(float temperatureThreshold);

    float ReadTemperatureElectronicThreshold();

    float ReadTemperatureElectronic();

    float ReadTemperatureDevice();

    float ReadTemperatureDeviceThreshold();

    void WriteTemperatureDeviceThreshold(float temperatureThreshold);

    float ReadTemperatureBaseUnitOutputStageBoardThreshold();

    void WriteTemperatureBaseUnitOutputStageBoardThreshold(float temperatureThreshold);

    float ReadTemperatureBaseUnitOutputStageBoard();

    float ReadMcuTemperatureThreshold();

    void ReadMcuTemperatureThreshold(float temperatureThreshold);

    float ReadMcuTemperature();

    float GetRadialBasisFunction(EAxis axis);

    /// <summary>
    /// Reads one register by its int id as raw bytes, while SetValue writes a boxed ValueType, so
    /// reads and writes use different representations of the same register.
    /// </summary>
    byte[] GetValue(int registerId);

    bool SetValue(int registerId, ValueType value);

    /// <summary>
    /// The int id can be a cast EMrE3VectorMap member, e.g. TfHallToAxisMatrix = (54 &lt;&lt; 8) +
    /// 4 = 13828, while CompensationMatrix = 43 &lt;&lt; 8 = 11008 has a different upper byte.
    /// </summary>
    byte[] GetVector(int registerId, int index, int count);

    bool SetVector(int registerId, int index, byte[] vector);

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

    /// <summary>
    /// The trigger type here and the trigger GPIO further down are set by separate calls, each for
    /// one axis.
    /// </summary>
    void WriteInputSignalArbitraryVectorExternalTrigger(EAxis axis, EExternalTriggerType trigger);

    EExternalTriggerType ReadInputSignalArbitraryVectorExternalTrigger(EAxis axis);

    void WriteInputSignalArbitraryVectorCycles(EAxis axis, int cycles);

    int ReadInputSignalArbitraryVectorCycles(EAxis axis);

    void WriteInputSignalArbitraryVectorExternalTriggerGpio(EAxis axis, EExternalTriggerGpiox gpio);

    EExternalTriggerGpiox ReadInputSignalArbitraryVectorExternalTriggerGpio(EAxis axis);

    void WriteArbitraryVectorStartIndex(EAxis axis, int index);

    void WriteArbitraryVectorEndIndex(EAxis axis, int index);

    int ReadArbitraryVectorStartIndex(EAxis axis);

    int ReadArbitraryVectorEndIndex(EAxis axis);

    /// <summary>
    /// Returns the model as EDeviceModel; IMre3OisDeviceController offers the same return type
    /// under the name GetDeviceType.
    /// </summary>
    EDeviceModel GetProductType();

    float ReadInputSignalCurrent(EChannel channel);

    void WriteInputSignalCurrent(EChannel channel, float value);
}
