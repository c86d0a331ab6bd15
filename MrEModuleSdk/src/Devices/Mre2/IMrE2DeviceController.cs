/*
 * Declares what an MR-E-2 controller offers beyond the shared IMrEDeviceController members. It
 * covers single-value reads and writes for temperatures, temperature calibration, dump sizes, FPGA
 * status and mirror LED intensity, and commands that trigger dumps, reset the firmware or flip
 * switches. It also has a bulk path that reads or writes several EmrE2Registers at once. The
 * interface keeps no state and needs no order of calls; how each register is reached is left to
 * the implementation.
 */
using System;
using System.Collections.Generic;
using MrEModuleSdk.Devices.Registers;

namespace MrEModuleSdk.Devices.Mre2;

/// <summary>
/// MR-E-2 controller contract: the shared controller members, plus the MR-E-2's temperatures, FPGA,
/// LED and dump features, and bulk register access by EmrE2Registers.
/// </summary>
public interface IMrE2DeviceController : IMrEDeviceController
{
  /// <summary>
  /// Results pair each requested register with its value boxed as ValueType, so callers unbox to
  /// the type named by that register's Description tag in EmrE2Registers, which is float or int.
  /// </summary>
  public List<KeyValuePair<EmrE2Registers, ValueType>> GetMultipleMrE2Registers(params EmrE2Registers[] registerIds);
  public int GetTemperatureGradientA();
  public int GetTemperatureGradientB();
  public int GetTemperatureOffsetA();
  public int GetTemperatureOffsetB();
  public void MiscellaneousFeaturesDumpBoardEepromMappedMemory();
  public void MiscellaneousFeaturesDumpDeviceEepromMappedMemory();
  public void MiscellaneousFeaturesDumpFpgaMappedMemory();
  public void MiscellaneousFeaturesResetFirmware();
  public void MiscellaneousFeaturesSwitchCpuBoardStatusLed(bool enabled);
  public void MiscellaneousFeaturesSwitchProxyBoardStatusLed(bool enabled);
  public void MiscellaneousFeaturesSwitchProxyFpgaClock(bool enabled);
  public int ReadMiscellaneousFeaturesBoardEepromDumpSize();
  public int ReadMiscellaneousFeaturesDeviceEepromDumpSize();
  public int ReadMiscellaneousFeaturesFpgaStatusRegister();
  public float ReadMiscellaneousFeaturesMirrorLedIntensity();
  public int ReadTemperatureDevice();
  public int ReadTemperatureDeviceThreshold();
  public int ReadTemperatureElectronic();
  public int ReadTemperatureElectronicThreshold();
  /// <summary>
  /// Each pair carries a register and a boxed value; params lets callers list pairs inline or pass
  /// an existing array.
  /// </summary>
  public void SetMultipleMrE2Registers(params KeyValuePair<EmrE2Registers, ValueType>[] registerValuePairs);
  public void WriteMiscellaneousFeaturesBoardEepromDumpSize(int eepromDumpSize);
  public void WriteMiscellaneousFeaturesDeviceEepromDumpSize(int eepromDumpSize);
  public void WriteMiscellaneousFeaturesMirrorLedIntensity(float ledIntensity);
  public void WriteTemperatureDeviceThreshold(int temperatureThreshold);
  public void WriteTemperatureElectronicThreshold(int temperatureThreshold);
}
