/*
 * Declares the MrE3 controller contract on top of IMrEDeviceController. It pairs getters and
 * setters for operation mode, front-end power and voltage, output-stage PWM and per-axis enabling,
 * GPIO, temperature sensors with their thresholds, and signal-generator and arbitrary-vector
 * settings, and it adds multi-register and vector access. Members that take an EAxis act on one
 * axis per call, so code that drives two axes calls them twice. Nearly every member reappears with
 * the same signature on IMrE3Transporter, and IMre3OisDeviceController declares the same set again
 * rather than inheriting it.
 */
using System;
using System.Collections.Generic;
using MrEModuleSdk.Devices.Mre2;
using MrEModuleSdk.Devices.Registers;
using MrEModuleSdk.Dto;
using OptoProductModuleApi.Device;

namespace MrEModuleSdk.Devices.Mre3;

/// <summary>
/// Interface for MrE3 device controller operations.
/// </summary>
public interface IMrE3DeviceController : IMrEDeviceController
{
    EOperationMode GetOperationMode();

    void SetOperationMode(EOperationMode operationMode);

    bool GetFrontEndPowerState();

    void SetFrontEndPowerState(bool value);

    float GetFrontEndVoltage();

    void SetFrontEndVoltage(float value);

    int GetOutputStagePWMFrequency();

    void SetOutputStagePWMFrequency(int pwmFrequency);

    /// <summary>
    /// Like SetDevPower, EnableOutputStage takes the value before the axis, while the
    /// signal-generator and arbitrary-vector writers take the axis first.
    /// </summary>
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
    /// Each value is boxed as ValueType and keyed by EmrE3Registers, so one call can mix registers
    /// whose values have different numeric types.
    /// </summary>
    void SetMultipleRegisters(KeyValuePair<EmrE3Registers, ValueType>[] registerValuePairs);

    /// <summary>
    /// Values come back boxed as ValueType inside a List of id/value pairs. Reading one as a number
    /// means unboxing it to the exact type that was boxed, or C# throws InvalidCastException.
    /// </summary>
    List<KeyValuePair<EmrE3Registers, ValueType>> GetMultipleRegisters(EmrE3Registers[] registerIds);

    /// <summary>
    /// The temperature members come in sets of three for the electronics, the device, the base unit
    /// output stage board and the MCU: a read of the current value, a read of its threshold and a
    /// write of the threshold.
    /// </summary>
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

    void WriteMcuTemperatureThreshold(float temperatureThreshold);

    float ReadMcuTemperature();

    float GetRadialBasisFunction(EAxis axis);

    /// <summary>
    /// registerId is a plain int, so an EMrE3VectorMap member must be cast to pass it, e.g.
    /// (int)EMrE3VectorMap.AxisPidCoefY = (54 &lt;&lt; 8) + 3 = 13827. The vector comes back as a
    /// byte[], not as typed floats.
    /// </summary>
    byte[] GetVector(int registerId, int index, int count);

    /// <summary>
    /// Like GetVector, this works on raw bytes, and it reports its outcome as a bool while
    /// SetBoardEepromValue returns nothing.
    /// </summary>
    bool SetVector(int registerId, int index, byte[] vector);

    /// <summary>
    /// The value is boxed as ValueType, so any numeric value type compiles here;
    /// SetBoardEepromValue is not among the members IMrE3Transporter itself declares.
    /// </summary>
    void SetBoardEepromValue(int registerId, ValueType value);

    void WriteInputSignalSignalGeneratorOutputTriggerDutyCycle(EAxis axis, float value);

    void WriteInputSignalSignalGeneratorOutputTriggerTimeShift(EAxis axis, float value);

    float ReadInputSignalSignalGeneratorOutputTriggerTimeShift(EAxis axis);

    float ReadInputSignalSignalGeneratorOutputTriggerDutyCycle(EAxis axis);

    float ReadInputSignalSignalGeneratorOutput(EAxis axis);

    /// <summary>
    /// The stair count is an int, while the other signal-generator settings in this group are
    /// floats.
    /// </summary>
    int ReadInputSignalSignalGeneratorStairCount(EAxis axis);

    void WriteInputSignalSignalGeneratorStairCount(EAxis axis, int stairCount);

    float ReadInputSignalSignalGeneratorSettlingDelay(EAxis axis);

    void WriteInputSignalSignalGeneratorSettlingDelay(EAxis axis, float value);

    float ReadInputSignalSignalGeneratorInstantaneousPhase(EAxis axis);

    Mre3BoardEepromDto ReadMre3BoardEepromData();

    void WriteInputSignalArbitraryVectorCycles(EAxis axis, int cycles);

    int ReadInputSignalArbitraryVectorCycles(EAxis axis);

    /// <summary>
    /// The trigger GPIO is chosen per axis with EExternalTriggerGpiox; IMrE3Transporter also
    /// declares a separate per-axis EExternalTriggerType setting that this interface does not.
    /// </summary>
    void WriteInputSignalArbitraryVectorExternalTriggerGpio(EAxis axis, EExternalTriggerGpiox gpio);

    EExternalTriggerGpiox ReadInputSignalArbitraryVectorExternalTriggerGpio(EAxis axis);

    /// <summary>
    /// Start and end index are written and read as separate calls, so nothing in these signatures
    /// keeps the start at or below the end.
    /// </summary>
    void WriteArbitraryVectorStartIndex(EAxis axis, int index);

    void WriteArbitraryVectorEndIndex(EAxis axis, int index);

    int ReadArbitraryVectorStartIndex(EAxis axis);

    int ReadArbitraryVectorEndIndex(EAxis axis);

    /// <summary>
    /// Input current is addressed by EChannel rather than EAxis, unlike the other input-signal
    /// members.
    /// </summary>
    float ReadInputSignalCurrent(EChannel channel);

    void WriteInputSignalCurrent(EChannel channel, float value);
}
