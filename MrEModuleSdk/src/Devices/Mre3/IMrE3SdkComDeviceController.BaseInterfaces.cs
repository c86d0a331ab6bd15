using MrEModuleSdk.Devices.SdkInterfaces;
using MrEModuleSdk.Devices.SdkInterfaces.SignalFlowManager;
using MrEModuleSdk.Devices.SdkInterfaces.SignalFlowManager.InputStage;
using MrEModuleSdk.Dto;

namespace MrEModuleSdk.Devices.Mre3;

/// <summary>
/// The public contract that client programs code against. The input stage and signal flow
/// interfaces are not included here, so callers reach those only through the concrete class.
/// </summary>
public partial interface IMrE3SdkComDeviceController : IOpticalFeedback, IStatus, II2C, ISpi, IDeviceEEPROM, IBoardEEPROM,
    ISnapshotManager, IMre3TemperatureManager, ILogger, IMiscellaneousFeatures, IVectorAdapter, IRadialBasisFunction;
