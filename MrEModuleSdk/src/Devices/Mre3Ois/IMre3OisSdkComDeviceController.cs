/*
 * Declares the SDK-facing controller for the MrE3 OIS device. It exposes subsystem objects as
 * properties, among them Hall feedback, optical stabilization control, and OIS-specific
 * miscellaneous features and signal flow. Its connection, mode, serial-number and raw register and
 * vector calls have the same signatures as IMrE3SdkComDeviceController.
 */
using System;
using MrEModuleSdk.Devices.SdkInterfaces;
using MrEModuleSdk.Devices.SdkInterfaces.SignalFlowManager;
using MrEModuleSdk.Devices.SdkInterfaces.SignalFlowManager.InputStage;

namespace MrEModuleSdk.Devices.Mre3Ois;

/// <summary>
/// No base interface is listed, so an instance is not assignable to IMrE3SdkComDeviceController
/// despite the matching members.
/// </summary>
public interface IMre3OisSdkComDeviceController
{
    IStatus Status { get; }
    IBoardEEPROM BoardEeprom { get; }
    IDeviceEEPROM DeviceEeprom { get; }
    IMre3TemperatureManager TemperatureManager { get; }
    IOpticalFeedback OpticalFeedback { get; }
    IRadialBasisFunction RadialBasisFunction { get; }
    IHallFeedback HallFeedback { get; }
    ILogger Logger { get; }
    IMre3OisMiscellaneousFeatures MiscellaneousFeatures { get; }
    IMre3OisSignalFlowManager SignalFlowManager { get; }
    IOpticalStabilizationControl OpticalStabilizationControl { get; }
    IMrE3SignalGenerator AdvancedSignalGenerator { get; }

    bool Connect(int port);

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
