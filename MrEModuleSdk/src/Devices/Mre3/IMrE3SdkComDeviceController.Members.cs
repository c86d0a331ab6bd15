/*
 * Declares the MrE3 SDK-facing controller. It exposes one property per subsystem object, such as
 * status, the EEPROMs, temperature, signal flow and the signal generator. It also covers the
 * connection lifecycle, mode changes, serial numbers, and raw register and vector access.
 */
using System;
using MrEModuleSdk.Devices.SdkInterfaces;
using MrEModuleSdk.Devices.SdkInterfaces.SignalFlowManager;
using MrEModuleSdk.Devices.SdkInterfaces.SignalFlowManager.InputStage;

namespace MrEModuleSdk.Devices.Mre3;

public partial interface IMrE3SdkComDeviceController
{
    IStatus Status { get; }
    IBoardEEPROM BoardEeprom { get; }
    IDeviceEEPROM DeviceEeprom { get; }
    IMre3TemperatureManager TemperatureManager { get; }
    IOpticalFeedback OpticalFeedback { get; }
    IRadialBasisFunction RadialBasisFunction { get; }
    ILogger Logger { get; }
    IMiscellaneousFeatures MiscellaneousFeatures { get; }
    ISnapshotManager SnapshotManager { get; }
    IVectorAdapter VectorAdapter { get; }
    ISpi Spi { get; }
    II2C I2C { get; }
    ISignalFlowManager SignalFlowManager { get; }
    IMrE3SignalGenerator AdvancedSignalGenerator { get; }

    bool Connect(int port);

    /// <summary>
    /// The default of true applies only when the call is made through this interface type, since C#
    /// takes optional values from the static type at the call site.
    /// </summary>
    void Disconnect(bool cleanUp = true);

    bool GoToDfuMode();

    bool ChangeModeToPro();

    bool ChangeModeToSimple();

    bool IsConnected();

    bool Reconnect();

    string GetElectronicSerialNumber();

    string GetProductSerialNumber();

    byte[] GetValue(int registerId);

    bool SetValue(int registerId, ValueType value);

    byte[] GetVector(int registerId, int index, int count);

    bool SetVector(int registerId, int index, byte[] vector);
}
