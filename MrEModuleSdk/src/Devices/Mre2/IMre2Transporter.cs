/*
 * Extends the general transporter contracts with MrE2-specific device access. Temperatures and
 * their thresholds travel as ints, and calibration comes as offset and gradient pairs A and B.
 * Batch register access uses the same pair shape as the controller. LED intensity is a float,
 * while miscellaneous features cover switches, memory dumps, a firmware reset and the FPGA status
 * register.
 */
using System;
using System.Collections.Generic;
using MrEModuleSdk.Devices.Registers;
using OptoProductModuleApi.Device;

namespace MrEModuleSdk.Devices.Mre2;

public interface IMrE2Transporter : IMrETransporter, IDeviceTransporter
{
  public int ReadTemperatureDevice();
  public int ReadTemperatureElectronic();
  public void WriteTemperatureElectronicThreshold(int temperatureThreshold);
  public int ReadTemperatureElectronicThreshold();
  public void WriteTemperatureDeviceThreshold(int temperatureThreshold);
  public int ReadTemperatureDeviceThreshold();
  /// <summary>
  /// Takes register ids paired with boxed values, so values of different numeric types can go in
  /// one batch.
  /// </summary>
  public void SetMultipleMrE2Registers(params KeyValuePair<EmrE2Registers, ValueType>[] registerValuePairs);
  public List<KeyValuePair<EmrE2Registers, ValueType>> GetMultipleMrE2Registers(params EmrE2Registers[] registerIds);
  /// <summary>
  /// The offset and gradient pairs are read-only here, unlike the thresholds, which have write
  /// counterparts.
  /// </summary>
  public int GetTemperatureOffsetA();
  public int GetTemperatureGradientA();
  public int GetTemperatureOffsetB();
  public int GetTemperatureGradientB();
  public float ReadMiscellaneousFeaturesMirrorLedIntensity();
  public void WriteMiscellaneousFeaturesMirrorLedIntensity(float ledIntensity);
  public void MiscellaneousFeaturesSwitchProxyFpgaClock(bool enabled);
  public void MiscellaneousFeaturesSwitchCpuBoardStatusLed(bool enabled);
  public void MiscellaneousFeaturesDumpFpgaMappedMemory();
  public void MiscellaneousFeaturesDumpDeviceEepromMappedMemory();
  public int ReadMiscellaneousFeaturesFpgaStatusRegister();
  public void MiscellaneousFeaturesDumpBoardEepromMappedMemory();
  public void MiscellaneousFeaturesSwitchProxyBoardStatusLed(bool enabled);
  public void MiscellaneousFeaturesResetFirmware();
  /// <summary>
  /// The device and board EEPROM dump sizes each have read and write members, while the dump
  /// methods themselves take no size argument.
  /// </summary>
  public int ReadMiscellaneousFeaturesDeviceEepromDumpSize();
  public void WriteMiscellaneousFeaturesDeviceEepromDumpSize(int eepromDumpSize);
  public int ReadMiscellaneousFeaturesBoardEepromDumpSize();
  public void WriteMiscellaneousFeaturesBoardEepromDumpSize(int eepromDumpSize);
}
