// Stand-in for the outside library GeneralModuleCore, which cannot be had: only the members the SDK calls,
// written from those calls.
using System;
using OptoProductModuleApi.Device;
using OptoProductModuleApi.Dtos;

namespace GeneralModuleCore.Dtos
{
    public enum EUnitType
    {
        Current,
        OpticalFeedbackForGeneratorLoop,
        Angle,
        ResonantAmplitude
    }

    /// <summary>One logger slot: the register that holds the address of the register the slot records.</summary>
    public interface ILoggerRegister<TRegisters>
    {
        TRegisters LoggerRegisterAddress { get; }
        bool IsRigthRegister(int registerNumber);
    }
}

namespace GeneralModuleCore.Device
{
    /// <summary>Connection handling shared by the device controllers; the work is done by the transporter.</summary>
    public abstract class AbstractDeviceController<TTransporter> where TTransporter : IDeviceTransporter
    {
        protected TTransporter _transporter = default!;

        /// <summary>Runs before the transporter disconnects, when Disconnect is asked to clean up.</summary>
        public virtual void CleanUpDevice()
        {
        }

        public void Disconnect(bool cleanUp)
        {
            if (cleanUp && IsConnected()) CleanUpDevice();
            _transporter.Disconnect();
        }

        public bool IsConnected() => _transporter.IsConnected();

        public bool Reconnect() => _transporter.Reconnect();
    }
}

namespace GeneralModuleCore.Device.Properties
{
    public class ElectronicTypeProperty(string? property) : IProperty
    {
        public int Id => 1;
        public string? Property { get; } = property;
    }

    public class ElectronicSerialNumberProperty(string? property) : IProperty
    {
        public int Id => 2;
        public string? Property { get; } = property;
    }

    public class BoardVersionProperty(string? property) : IProperty
    {
        public int Id => 3;
        public string? Property { get; } = property;
    }

    public class ProductTypeProperty(string? property) : IProperty
    {
        public int Id => 4;
        public string? Property { get; } = property;
    }

    public class ProductSerialNumberProperty(string? property) : IProperty
    {
        public int Id => 5;
        public string? Property { get; } = property;
    }
}

namespace GeneralModuleCore.Services
{
    public interface IConvertManager
    {
        float ConvertDegreesToRadians(float degrees);
        float ConvertRadiansToDegrees(float radians);
    }

    public class ConvertManager : IConvertManager
    {
        public float ConvertDegreesToRadians(float degrees) => degrees * MathF.PI / 180f;

        public float ConvertRadiansToDegrees(float radians) => radians * 180f / MathF.PI;
    }
}

namespace GeneralModuleCore.Resources
{
    public static class GeneralModuleCoreConstants
    {
        /// <summary>A new array of length bytes copied from data, starting at index.</summary>
        public static byte[] SubArray(byte[] data, int index, int length)
        {
            var result = new byte[length];
            Array.Copy(data, index, result, 0, length);
            return result;
        }
    }
}

namespace GeneralModuleCore.Device.Errors
{
    // The SDK imports this namespace and uses nothing from it; a namespace exists in an assembly only with a type in it.
    internal static class NamespaceMarker
    {
    }
}

namespace GeneralModuleCore.Logger
{
    // The SDK imports this namespace and uses nothing from it; a namespace exists in an assembly only with a type in it.
    internal static class NamespaceMarker
    {
    }
}

namespace GeneralModuleCore.Utility
{
    // The SDK imports this namespace and uses nothing from it; a namespace exists in an assembly only with a type in it.
    internal static class NamespaceMarker
    {
    }
}
