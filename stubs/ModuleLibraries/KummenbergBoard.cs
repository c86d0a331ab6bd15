// Stand-in for the outside library GeneralModuleCore, which cannot be had: the stubs' own wire format between
// driver and board, and the plain board that answers it (served on a serial port by the board stand-in, or
// held in memory for development mode). A board here only stores what is written; it simulates nothing else.
using System;
using System.Collections.Generic;
using System.Text;

namespace GeneralModuleCore.Device.Kummenberg
{
    /// <summary>
    /// One frame per request and per response: byte 0 the command, bytes 1-2 the register or vector id
    /// (little endian), byte 3 the payload length, the payload from byte 4. A register value is 4 bytes
    /// (int32 or IEEE single, little endian); a vector request's payload starts with the byte index (int32),
    /// followed by the length to read (int32) or the bytes to write.
    /// </summary>
    public static class KummenbergProtocol
    {
        public const byte ReadRegister = 1, WriteRegister = 2, ReadVector = 3, WriteVector = 4, ChangeMode = 5, Error = 0xEE;
        public const byte SimpleMode = 0, ProMode = 1, DfuMode = 2;
        public const int HeaderLength = 4, MaxPayload = 255;

        // Registers and vectors of the base library itself, outside the device register maps.
        public const int FirmwareId = 0xF000, FirmwareBranch = 0xF001, FirmwareType = 0xF002, FirmwareMajor = 0xF003,
            FirmwareMinor = 0xF004, FirmwareRevision = 0xF005, FirmwareBuild = 0xF006, EepromVersion = 0xF007,
            StatusBits = 0xF008, Mode = 0xF00A, SnapshotLoad = 0xF00B, SnapshotSave = 0xF00C;
        public const int FirmwareSerialVector = 0xF100, GitShaVector = 0xF101, ElectronicSerialVector = 0xF102,
            BoardEepromVector = 0xF103, DeviceEepromVector = 0xF104, LoggerBufferVector = 0xF110;
        public const int ProductSerialVector = 0x2101;

        // The logger registers of the device maps, which the board reads to fill its logger buffers.
        public const int LoggedRegisterAddress0 = 0x2400, LoggerRun = 0x2410, LoggerSlots = 6, LoggerSamples = 5000;

        public static byte[] Frame(byte command, int id, byte[] payload)
        {
            var frame = new byte[HeaderLength + payload.Length];
            frame[0] = command;
            frame[1] = (byte)id;
            frame[2] = (byte)(id >> 8);
            frame[3] = (byte)payload.Length;
            payload.CopyTo(frame, HeaderLength);
            return frame;
        }

        public static int Id(byte[] frame) => frame[1] | frame[2] << 8;

        public static byte[] Payload(byte[] frame) => frame[HeaderLength..(HeaderLength + frame[3])];

        public static byte[] Concat(int value, byte[] tail)
        {
            var bytes = new byte[4 + tail.Length];
            BitConverter.GetBytes(value).CopyTo(bytes, 0);
            tail.CopyTo(bytes, 4);
            return bytes;
        }
    }

    /// <summary>
    /// The board's memory: 4-byte registers by address, byte areas by vector id, and the mode. A fresh board
    /// holds a serial number, firmware identity and an electronic serial number.
    /// </summary>
    public class KummenbergBoard
    {
        private readonly Dictionary<int, byte[]> _registers = new();
        private readonly Dictionary<int, byte[]> _vectors = new();
        private readonly object _lock = new();

        public KummenbergBoard(string serialNumber = "SN240017")
        {
            SerialNumber = serialNumber;
            WriteVectorBytes(KummenbergProtocol.ProductSerialVector, 0, Encoding.ASCII.GetBytes(serialNumber));
            WriteVectorBytes(KummenbergProtocol.FirmwareSerialVector, 0, Encoding.ASCII.GetBytes("FW-00017"));
            WriteVectorBytes(KummenbergProtocol.GitShaVector, 0, Encoding.ASCII.GetBytes("4f1c2d9e8a7b6c5d4e3f2a1b0c9d8e7f6a5b4c3d"));
            WriteVectorBytes(KummenbergProtocol.ElectronicSerialVector, 0, Encoding.ASCII.GetBytes("ES000042"));
            SetInt(KummenbergProtocol.FirmwareId, 3102);
            SetInt(KummenbergProtocol.FirmwareBranch, 1);
            SetInt(KummenbergProtocol.FirmwareType, 'R');
            SetInt(KummenbergProtocol.FirmwareMajor, 2);
            SetInt(KummenbergProtocol.FirmwareMinor, 5);
            SetInt(KummenbergProtocol.FirmwareRevision, 7);
            SetInt(KummenbergProtocol.FirmwareBuild, 118);
            SetInt(KummenbergProtocol.EepromVersion, 3);
        }

        public string SerialNumber { get; }

        /// <summary>Answers one request frame with one response frame.</summary>
        public byte[] Handle(byte[] request)
        {
            lock (_lock)
            {
                var id = KummenbergProtocol.Id(request);
                var payload = KummenbergProtocol.Payload(request);
                switch (request[0])
                {
                    case KummenbergProtocol.ReadRegister:
                        return KummenbergProtocol.Frame(request[0], id, Register(id));
                    case KummenbergProtocol.WriteRegister when payload.Length == 4:
                        _registers[id] = payload;
                        if (id == KummenbergProtocol.LoggerRun && BitConverter.ToInt32(payload) == 1) FillLoggerBuffers();
                        return KummenbergProtocol.Frame(request[0], id, []);
                    case KummenbergProtocol.ReadVector when payload.Length == 8:
                        var length = BitConverter.ToInt32(payload, 4);
                        if (length > KummenbergProtocol.MaxPayload) break;
                        return KummenbergProtocol.Frame(request[0], id, ReadVectorBytes(id, BitConverter.ToInt32(payload), length));
                    case KummenbergProtocol.WriteVector when payload.Length >= 4:
                        WriteVectorBytes(id, BitConverter.ToInt32(payload), payload[4..]);
                        return KummenbergProtocol.Frame(request[0], id, []);
                    case KummenbergProtocol.ChangeMode when payload.Length == 1:
                        SetInt(KummenbergProtocol.Mode, payload[0]);
                        return KummenbergProtocol.Frame(request[0], id, []);
                }

                return KummenbergProtocol.Frame(KummenbergProtocol.Error, id, []);
            }
        }

        private byte[] Register(int id) => _registers.TryGetValue(id, out var value) ? value : new byte[4];

        private void SetInt(int id, int value) => _registers[id] = BitConverter.GetBytes(value);

        private byte[] ReadVectorBytes(int id, int index, int length)
        {
            var bytes = new byte[length];
            if (_vectors.TryGetValue(id, out var area) && index < area.Length)
                Array.Copy(area, index, bytes, 0, Math.Min(length, area.Length - index));
            return bytes;
        }

        private void WriteVectorBytes(int id, int index, byte[] bytes)
        {
            _vectors.TryGetValue(id, out var area);
            area ??= [];
            if (area.Length < index + bytes.Length) Array.Resize(ref area, index + bytes.Length);
            bytes.CopyTo(area, index);
            _vectors[id] = area;
        }

        /// <summary>Each slot's buffer fills with the value of the register its slot address names.</summary>
        private void FillLoggerBuffers()
        {
            for (var slot = 0; slot < KummenbergProtocol.LoggerSlots; slot++)
            {
                var logged = Register(BitConverter.ToInt32(Register(KummenbergProtocol.LoggedRegisterAddress0 + slot)));
                var buffer = new byte[KummenbergProtocol.LoggerSamples * 4];
                for (var sample = 0; sample < KummenbergProtocol.LoggerSamples; sample++) logged.CopyTo(buffer, sample * 4);
                _vectors[KummenbergProtocol.LoggerBufferVector + slot] = buffer;
            }
        }
    }
}
