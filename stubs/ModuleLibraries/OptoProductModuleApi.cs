// Stand-in for the outside library OptoProductModuleApi, which cannot be had: only the members the SDK calls,
// written from those calls.
using System;
using System.Linq;

namespace OptoProductModuleApi
{
    public static class OptoProductModuleApiConstants
    {
        /// <summary>A serial number is eight letters or digits; an erased one (NUL bytes) is not valid.</summary>
        public static bool IsSerialNumberValid(string? serialNumber) =>
            serialNumber is { Length: 8 } && serialNumber.All(char.IsLetterOrDigit);

        /// <summary>Reverses the array in place.</summary>
        public static void ReverseArray(byte[] array) => Array.Reverse(array);
    }
}

namespace OptoProductModuleApi.Device
{
    using OptoProductModuleApi.Dtos;

    public interface IDeviceSystem
    {
        long Id { get; }
    }

    public interface IDevicePort
    {
    }

    public interface IIpAddressPortPair
    {
    }

    /// <summary>A serial port named by its number: port 5 is COM5.</summary>
    public class ComPort : IDevicePort
    {
        public ComPort(int port, string description = "", string manufacturer = "") => PortName = $"COM{port}";

        public string PortName { get; }
    }

    public interface IDeviceTransporter
    {
        bool Connect(IDevicePort port);
        void Disconnect();
        bool IsConnected();
        bool Reconnect();
        string GetElectronicSerialNumber();
    }

    public interface IDeviceController
    {
        bool Connect(IDevicePort port);
        void Disconnect(bool cleanUp);
        bool IsConnected();
        bool Reconnect();
    }

    public interface ISpecificDeviceController : IDeviceController
    {
        IDeviceErrorState[] GetDeviceErrorsAndWarnings();
        void ResetErrorFlags();
    }

    public interface ISpecificKummenbergDeviceController : ISpecificDeviceController
    {
        bool GoToDfuMode();
        bool ChangeModeToPro();
        bool ChangeModeToSimple();
        string GetElectronicSerialNumber();
    }
}

namespace OptoProductModuleApi.Dtos
{
    public enum EDeviceErrorType
    {
        INFO,
        WARNING,
        CRITICAL
    }

    public interface IDeviceErrorState
    {
        EDeviceErrorType ErrorType { get; }
        int Code { get; }
    }

    public interface IProperty
    {
        int Id { get; }
        string? Property { get; }
    }

    public class ProductType(string type)
    {
        public string Type { get; } = type;
    }

    public class ElectronicType(string type)
    {
        public string Type { get; } = type;
    }

    public class ProductProperties(ProductType type, string serialNumber)
    {
        public ProductType Type { get; } = type;
        public string SerialNumber { get; } = serialNumber;
    }

    public class ElectronicProperties(ElectronicType type, string serialNumber)
    {
        public ElectronicType Type { get; } = type;
        public string SerialNumber { get; } = serialNumber;
    }
}

namespace OptoProductModuleApi.Services
{
    // The SDK imports this namespace and uses nothing from it; a namespace exists in an assembly only with a type in it.
    internal static class NamespaceMarker
    {
    }
}
