/*
 * Defines the contract a caller uses to drive an MrE2 device over a COM port. The caller connects
 * by port number, checks, reconnects or drops the link, and switches between pro, simple and DFU
 * modes. It reads serial numbers, moves register values in batches, and reaches each subsystem
 * through a read-only property.
 */
using System;
using System.Collections.Generic;
using MrEModuleSdk.Devices.Registers;
using MrEModuleSdk.Devices.SdkInterfaces;

namespace MrEModuleSdk.Devices.Mre2;

public interface IMrE2SdkComDeviceController
{
  public IStatus Status { get; }
  public IBoardEEPROM BoardEeprom { get; }
  public IDeviceEEPROM DeviceEeprom { get; }
  public IMre2TemperatureManager TemperatureManager { get; }
  public IOpticalFeedbackManager OpticalFeedbackManager { get; }
  public ILogger Logger { get; }
  public IMre2MiscellaneousFeatures MiscellaneousFeatures { get; }
  public IMemoryManager MemoryManager { get; }
  public ISnapshotManager SnapshotManager { get; }
  public IVectorAdapter VectorAdapter { get; }
  public ISpi Spi { get; }
  public II2C I2C { get; }

  public bool Connect(int port);

  public void Disconnect(bool cleanUp = true);

  public bool GoToDfuMode();

  public bool ChangeModeToPro();

  public bool ChangeModeToSimple();

  public bool IsConnected();

  public bool Reconnect();

  public string GetElectronicSerialNumber();

  public string GetProductSerialNumber();

  /// <summary>
  /// Each pair couples a register id with a value typed as ValueType. Ints, floats or other value
  /// types are therefore boxed and can be mixed in one call.
  /// </summary>
  public void SetMultipleMrE2Values(params KeyValuePair<EmrE2Registers, ValueType>[] registerValuePairs);

  public List<KeyValuePair<EmrE2Registers, ValueType>> GetMultipleMrE2Values(params EmrE2Registers[] registerIds);

  public IMre2SignalFlowManager SignalFlowManager { get; }
}
