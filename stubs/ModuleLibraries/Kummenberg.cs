// Stand-in for the outside library GeneralModuleCore, which cannot be had: the driver on a serial port and
// the register-level transporter base classes, with only the members the SDK calls, written from those calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Text;
using GeneralModuleCore.Device.Kummenberg;
using GeneralModuleCore.Dtos;
using OptoProductModuleApi.Device;
using OptoProductModuleApi.Dtos;

namespace GeneralModuleCore.Device.Kummenberg
{
    public interface IKummenbergDeviceDriver
    {
        bool SendMessageNoResponseLocked(byte[] message, int customTimeout);
        byte[]? SendMessageWithResponseLocked(byte[] message, int responseLength);
        bool ChangeModeToProLocked();
        bool ChangeModeToSimpleLocked();
        bool GoToDfuModeLocked();
    }

    /// <summary>
    /// Sends frames of <see cref="KummenbergProtocol"/> over the serial port named by the ComPort (COM5 for
    /// port 5), one request and its response at a time; or to a board held in memory, in development mode.
    /// </summary>
    public abstract class AbstractKummenbergComPortDeviceDriver
    {
        private const int DefaultTimeout = 1000;
        private readonly object _lock = new();
        private SerialPort? _serialPort;
        private KummenbergBoard? _board;
        private bool _boardOpen;

        internal bool IsOpen => _boardOpen || _serialPort is { IsOpen: true };

        internal void UseBoard(KummenbergBoard board) => (_board, _boardOpen) = (board, true);

        internal bool Open(string portName)
        {
            lock (_lock)
            {
                if (_board != null) return _boardOpen = true;
                Close();
                var serialPort = new SerialPort(portName, 115200) { ReadTimeout = DefaultTimeout, WriteTimeout = DefaultTimeout };
                try
                {
                    serialPort.Open();
                    _serialPort = serialPort;
                    return true;
                }
                catch (Exception)
                {
                    serialPort.Dispose();
                    return false;
                }
            }
        }

        internal void Close()
        {
            lock (_lock)
            {
                _serialPort?.Dispose();
                _serialPort = null;
                _boardOpen = false;
            }
        }

        /// <summary>Sends a request that carries no answer and waits for the board's acknowledgement.</summary>
        protected bool SendMessageNoResponseLocked(byte[] message, int customTimeout) =>
            Exchange(message, customTimeout) is { } response && response[0] == message[0];

        /// <summary>Sends a request and returns its response frame, or null when none of that length comes.</summary>
        protected byte[]? SendMessageWithResponseLocked(byte[] message, int responseLength) =>
            Exchange(message, DefaultTimeout) is { } response && response[0] == message[0] && response.Length == responseLength
                ? response
                : null;

        protected bool ChangeModeToProLocked() => SendMode(KummenbergProtocol.ProMode);

        protected bool ChangeModeToSimpleLocked() => SendMode(KummenbergProtocol.SimpleMode);

        protected bool GoToDfuModeLocked() => SendMode(KummenbergProtocol.DfuMode);

        private bool SendMode(byte mode) =>
            SendMessageNoResponseLocked(KummenbergProtocol.Frame(KummenbergProtocol.ChangeMode, 0, [mode]), DefaultTimeout);

        private byte[]? Exchange(byte[] message, int timeout)
        {
            lock (_lock)
            {
                if (_board != null) return _boardOpen ? _board.Handle(message) : null;
                if (_serialPort is not { IsOpen: true } port) return null;
                try
                {
                    port.DiscardInBuffer();
                    port.ReadTimeout = timeout;
                    port.Write(message, 0, message.Length);
                    var header = ReadExactly(port, KummenbergProtocol.HeaderLength);
                    return [.. header, .. ReadExactly(port, header[3])];
                }
                catch (Exception)
                {
                    // A timeout, or a port that went away, is a failed request.
                    return null;
                }
            }
        }

        private static byte[] ReadExactly(SerialPort port, int length)
        {
            var buffer = new byte[length];
            for (var read = 0; read < length;) read += port.Read(buffer, read, length - read);
            return buffer;
        }
    }

    public abstract class AbstractKummenbergSpecificDeviceTransporter<TDriver, TIDriver, TRegisters>
        : AbstractSpecificDeviceTransporter<TDriver, TIDriver, TRegisters>
        where TDriver : AbstractKummenbergComPortDeviceDriver, TIDriver, new()
        where TIDriver : IKummenbergDeviceDriver
        where TRegisters : struct, Enum
    {
        public int GetEepromVersion() => ReadInt(KummenbergProtocol.EepromVersion);
    }
}

namespace GeneralModuleCore.Device.Zendalin
{
    public abstract class AbstractZendalinSpecificDeviceTransporter<TDriver, TIDriver, TRegisters>
        : AbstractSpecificDeviceTransporter<TDriver, TIDriver, TRegisters>
        where TDriver : AbstractKummenbergComPortDeviceDriver, TIDriver, new()
        where TIDriver : IKummenbergDeviceDriver
        where TRegisters : struct, Enum
    {
    }
}

namespace GeneralModuleCore.Device
{
    /// <summary>
    /// Register-level access to a board: each register of TRegisters is read and written in the type its
    /// [Description] tag names ("float", "int", "boolean", "byte", "ushort", "int[]"), converting from and to
    /// the int, float or bool the caller gives or wants; vectors and EEPROMs are byte areas.
    /// </summary>
    public abstract class AbstractSpecificDeviceTransporter<TDriver, TIDriver, TRegisters> : IDeviceTransporter
        where TDriver : AbstractKummenbergComPortDeviceDriver, TIDriver, new()
        where TIDriver : IKummenbergDeviceDriver
        where TRegisters : struct, Enum
    {
        private const int Timeout = 1000, ChunkSize = 128, PointsPerMessage = 10;
        private readonly TDriver _driver = new();
        private IDevicePort? _port;

        private TIDriver Driver => _driver;

        protected abstract IEnumerable<IDeviceErrorState> SpecificDeviceErrorList { get; }

        protected abstract ILoggerRegister<T>[] GetLoggerRegisters<T>();

        /// <summary>Development mode: the transporter talks to a board held in memory instead of a serial port.</summary>
        protected void UseInMemoryBoard() => _driver.UseBoard(new KummenbergBoard());

        /// <summary>Opens the port and checks that a board answers on it.</summary>
        public bool Connect(IDevicePort port)
        {
            if (port is not ComPort comPort || !_driver.Open(comPort.PortName)) return false;
            _port = port;
            if (ReadRaw(KummenbergProtocol.FirmwareId) != null) return true;
            _driver.Close();
            return false;
        }

        public void Disconnect() => _driver.Close();

        public bool IsConnected() => _driver.IsOpen;

        public bool Reconnect()
        {
            Disconnect();
            return _port != null && Connect(_port);
        }

        public bool ChangeModeToPro() => Driver.ChangeModeToProLocked();

        public bool ChangeModeToSimple() => Driver.ChangeModeToSimpleLocked();

        public bool GoToDfuMode() => Driver.GoToDfuModeLocked();

        public string GetElectronicSerialNumber() => ReadText(KummenbergProtocol.ElectronicSerialVector, 8);

        public string GetFirmwareSerialNumber() => ReadText(KummenbergProtocol.FirmwareSerialVector, 8);

        public string GetGitHeadSha1() => ReadText(KummenbergProtocol.GitShaVector, 40);

        public int GetBoardFirmwareId() => ReadInt(KummenbergProtocol.FirmwareId);

        public int GetBoardFirmwareBranch() => ReadInt(KummenbergProtocol.FirmwareBranch);

        public char GetBoardFirmwareType() => (char)ReadInt(KummenbergProtocol.FirmwareType);

        public int GetBoardFirmwareMajorVersion() => ReadInt(KummenbergProtocol.FirmwareMajor);

        public int GetBoardFirmwareMinorVersion() => ReadInt(KummenbergProtocol.FirmwareMinor);

        public int GetBoardFirmwareRevisionVersion() => ReadInt(KummenbergProtocol.FirmwareRevision);

        public int GetBoardFirmwareBuildVersion() => ReadInt(KummenbergProtocol.FirmwareBuild);

        /// <summary>The board's status bits, each set bit giving the error state whose Code is that bit.</summary>
        public IDeviceErrorState[] GetDeviceErrorStates()
        {
            var raw = ReadRaw(KummenbergProtocol.StatusBits);
            if (raw == null) return [];
            var bits = BitConverter.ToInt32(raw);
            return SpecificDeviceErrorList.Where(state => (bits & state.Code) != 0).ToArray();
        }

        public void ResetErrorFlags() => SetRegisterValue(KummenbergProtocol.StatusBits, 0);

        public void SetBoardEepromBytes(int index, byte[] inputBytes) =>
            SetVectorBytes(KummenbergProtocol.BoardEepromVector, index, inputBytes);

        public byte[]? GetBoardEepromBytes(int index, int length) =>
            GetVectorBytes(KummenbergProtocol.BoardEepromVector, index, length);

        public void SetDeviceEepromBytes(int index, byte[] inputBytes) =>
            SetVectorBytes(KummenbergProtocol.DeviceEepromVector, index, inputBytes);

        public byte[]? GetDeviceEepromBytes(int index, int length, bool isLonger = false) =>
            GetVectorBytes(KummenbergProtocol.DeviceEepromVector, index, length, isLonger);

        public bool LoadSnapshot(int snapshotNumber) => SetRegisterValue(KummenbergProtocol.SnapshotLoad, snapshotNumber);

        public bool SaveSnapshot(int snapshotNumber) => SetRegisterValue(KummenbergProtocol.SnapshotSave, snapshotNumber);

        protected int GetSingleRegisterValueInt(TRegisters register)
        {
            var value = ReadRegister(register);
            return value == null ? -1 : Convert.ToInt32(value);
        }

        protected float GetSingleRegisterValueFloat(TRegisters register)
        {
            var value = ReadRegister(register);
            return value == null ? float.NaN : Convert.ToSingle(value);
        }

        protected bool SetRegisterValue(TRegisters register, ValueType value) =>
            WriteRaw(Convert.ToInt32(register), Encode(value, Tag(register) == "float"));

        /// <summary>Writes a register by its address, in the type of the value given.</summary>
        protected bool SetRegisterValue(int registerId, ValueType value) =>
            WriteRaw(registerId, Encode(value, value is float or double));

        /// <summary>The board's whole response frame for a register read, or null.</summary>
        protected byte[]? GetRegisterValue(int registerId) =>
            Driver.SendMessageWithResponseLocked(KummenbergProtocol.Frame(KummenbergProtocol.ReadRegister, registerId, []), 8);

        /// <summary>The values boxed in their registers' tag types, in the order asked; empty when a read fails.</summary>
        protected List<KeyValuePair<TRegisters, ValueType>> GetMultipleRegistersValue(params TRegisters[] registerIds)
        {
            var values = new List<KeyValuePair<TRegisters, ValueType>>();
            foreach (var register in registerIds)
            {
                var value = ReadRegister(register);
                if (value == null) return [];
                values.Add(new KeyValuePair<TRegisters, ValueType>(register, value));
            }

            return values;
        }

        protected void SetMultipleRegistersValues(params KeyValuePair<TRegisters, ValueType>[] registerValuePairs)
        {
            foreach (var pair in registerValuePairs) SetRegisterValue(pair.Key, pair.Value);
        }

        /// <summary>Reads length bytes of a vector from index on; null when a read fails.</summary>
        protected byte[]? GetVectorBytes(int registerId, int index, int length, bool isLonger = false)
        {
            var bytes = new List<byte>(length);
            for (var offset = 0; offset < length; offset += ChunkSize)
            {
                var count = Math.Min(ChunkSize, length - offset);
                var request = KummenbergProtocol.Frame(KummenbergProtocol.ReadVector, registerId,
                    KummenbergProtocol.Concat(index + offset, BitConverter.GetBytes(count)));
                var response = Driver.SendMessageWithResponseLocked(request, KummenbergProtocol.HeaderLength + count);
                if (response == null) return null;
                bytes.AddRange(KummenbergProtocol.Payload(response));
            }

            return bytes.ToArray();
        }

        protected bool SetVectorBytes(int registerId, int index, byte[] bytes)
        {
            for (var offset = 0; offset < bytes.Length; offset += ChunkSize)
            {
                var chunk = bytes.Skip(offset).Take(ChunkSize).ToArray();
                var request = KummenbergProtocol.Frame(KummenbergProtocol.WriteVector, registerId,
                    KummenbergProtocol.Concat(index + offset, chunk));
                if (!Driver.SendMessageNoResponseLocked(request, Timeout)) return false;
            }

            return true;
        }

        /// <summary>Four bytes as a value of the register's tag type.</summary>
        protected ValueType BytesToValue(byte[] bytes, TRegisters register) =>
            Tag(register) switch
            {
                "float" => BitConverter.ToSingle(bytes),
                "boolean" => BitConverter.ToInt32(bytes) != 0,
                "byte" => (byte)BitConverter.ToInt32(bytes),
                "ushort" => (ushort)BitConverter.ToInt32(bytes),
                _ => BitConverter.ToInt32(bytes)
            };

        /// <summary>Vector indexes are byte offsets and a point is 4 bytes.</summary>
        protected int CalculateNumberOfPoints(int endIndex, int startIndex) => (endIndex - startIndex) / 4;

        /// <summary>A message carries up to ten points.</summary>
        protected int GetCurrentNumberOfPoints(int numberOfPoints, int messageIndex) =>
            Math.Min(PointsPerMessage, numberOfPoints - messageIndex);

        protected ILoggerRegister<T> GetRightLoggerRegister<T>(int registerNumber) =>
            GetLoggerRegisters<T>().FirstOrDefault(register => register.IsRigthRegister(registerNumber))
            ?? throw new ArgumentOutOfRangeException(nameof(registerNumber), "There is no logger slot of that number.");

        /// <summary>
        /// Samples startIndex up to endIndex of a logger slot: null when startIndex exceeds endIndex, and an
        /// empty list when the read fails.
        /// </summary>
        protected IList<float>? ReadLoggerRegisterLog<T>(int registerNumber, int startIndex, int endIndex)
        {
            if (startIndex > endIndex) return null;
            GetRightLoggerRegister<T>(registerNumber);
            var bytes = GetVectorBytes(KummenbergProtocol.LoggerBufferVector + registerNumber, startIndex * 4,
                (endIndex - startIndex) * 4, true);
            if (bytes == null) return [];
            return Enumerable.Range(0, bytes.Length / 4).Select(sample => BitConverter.ToSingle(bytes, sample * 4)).ToList();
        }

        protected int ReadInt(int registerId) => ReadRaw(registerId) is { } raw ? BitConverter.ToInt32(raw) : -1;

        private string ReadText(int vectorId, int length) =>
            GetVectorBytes(vectorId, 0, length) is { } bytes ? Encoding.ASCII.GetString(bytes).TrimEnd('\0') : "";

        private ValueType? ReadRegister(TRegisters register) =>
            ReadRaw(Convert.ToInt32(register)) is { } raw ? BytesToValue(raw, register) : null;

        private byte[]? ReadRaw(int registerId) =>
            GetRegisterValue(registerId) is { } response ? KummenbergProtocol.Payload(response) : null;

        private bool WriteRaw(int registerId, byte[] value) =>
            Driver.SendMessageNoResponseLocked(KummenbergProtocol.Frame(KummenbergProtocol.WriteRegister, registerId, value), Timeout);

        private static byte[] Encode(ValueType value, bool asFloat) =>
            asFloat ? BitConverter.GetBytes(Convert.ToSingle(value)) : BitConverter.GetBytes(unchecked((int)Convert.ToInt64(value)));

        private static string Tag(TRegisters register) =>
            typeof(TRegisters).GetField(register.ToString())?.GetCustomAttribute<DescriptionAttribute>()?.Description ?? "int";
    }
}
