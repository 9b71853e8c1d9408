/*
 * Holds one protocol message and converts it to and from its byte payload, reading through
 * DataStreamReader and writing through DataStreamWriter. Pack and Unpack run the same five field
 * steps in the same order. Each step decides from Type whether its field is present, so the two
 * stay mirror images. Status and Operation each have an enum view and a raw byte view, and their
 * Custom member lets codes with no enum member pass through unchanged. Unpack stops at the first
 * step that fails and keeps the fields it already set.
 */
using System;

namespace Configurator.Core.Protocol
{
    /// <summary>
    /// Wire layout is Id, Type, then a status byte for AckStatus or NakStatus, the class fields for
    /// Request, and an optional size-prefixed data block.
    /// </summary>
    public class ProtocolMessage
    {
        public const byte MaximumId = 0xff;
        /// <summary>
        /// 0x500 is 1280 bytes, the largest data block Pack or Unpack accepts.
        /// </summary>
        public const int MaximumDataSize = 0x500;

        public byte Id { get; set; }
        public MessageType Type { get; set; }
        public byte Object
        {
            get => _object;
            set => _object = value;
        }
        public byte Instance
        {
            get => _instance;
            set => _instance = value;
        }
        public byte Attribute
        {
            get => _attribute;
            set => _attribute = value;
        }
        /// <summary>
        /// Setting the enum also sets the raw code. Setting OperationCode alone leaves the enum
        /// unchanged, and Pack writes the raw code only when Operation is Custom.
        /// </summary>
        public MessageOperation Operation
        {
            get => _operation;
            set
            {
                _operation = value;
                _operationCode = (byte)value;
            }
        }
        public byte OperationCode
        {
            get => _operationCode;
            set => _operationCode = value;
        }
        /// <summary>
        /// Same pairing as Operation: Pack writes StatusCode only when Status is Custom.
        /// </summary>
        public MessageStatus Status
        {
            get => _status;
            set
            {
                _status = value;
                _statusCode = (byte)value;
            }
        }
        public byte StatusCode
        {
            get => _statusCode;
            set => _statusCode = value;
        }
        /// <summary>
        /// Derived from Data; the cast to ushort matches the two-byte size prefix on the wire.
        /// </summary>
        public ushort Size => (ushort)_data.Length;
        public byte[] Data
        {
            get => _data;
            // A null assignment becomes an empty array, so Data is never null and Size never
            // throws.
            set => _data = value ?? new byte[] { };
        }

        private byte _attribute;
        private byte[] _data;
        private byte _instance;
        private byte _object;
        private byte _operationCode;
        private byte _statusCode;
        private MessageOperation _operation;
        private MessageStatus _status;

        /// <summary>
        /// A new message has type Reserved, which Pack rejects, so Type must be set before sending.
        /// </summary>
        public ProtocolMessage()
        {
            Type = MessageType.Reserved;
            Status = MessageStatus.Success;
            Operation = MessageOperation.Get;
            Data = new byte[] { };
        }

        /// <summary>
        /// Returns Valid only if every present field was read and the bytes ran out exactly at the
        /// end of the data block. Any other result names the first problem found.
        /// </summary>
        public UnpackResult Unpack(byte[] payload)
        {
            var stream = new DataStreamReader(payload);
            UnpackResult result;
            if ((result = ReadId(stream)) != UnpackResult.Valid)
            {
                return result;
            }
            if ((result = ReadType(stream)) != UnpackResult.Valid)
            {
                return result;
            }
            if ((result = ReadStatus(stream)) != UnpackResult.Valid)
            {
                return result;
            }
            if ((result = ReadClass(stream)) != UnpackResult.Valid)
            {
                return result;
            }
            if ((result = ReadData(stream)) != UnpackResult.Valid)
            {
                return result;
            }
            return UnpackResult.Valid;
        }

        /// <summary>
        /// Unpack-built messages in the pipeline are of this base type, so there the first matched
        /// reply retires its sent entry.
        /// </summary>
        public virtual bool FinalResponse()
        {
            return true;
        }

        private UnpackResult ReadId(DataStreamReader stream)
        {
            if (stream.ReadUInt8(out var ux) == false)
            {
                return UnpackResult.Incomplete;
            }
            Id = ux;
            return UnpackResult.Valid;
        }

        private UnpackResult ReadType(DataStreamReader stream)
        {
            if (stream.ReadUInt8(out var ux) == false)
            {
                return UnpackResult.Incomplete;
            }
            // An undefined type byte sets Type to Reserved and aborts, so no later field is read.
            if (Enum.IsDefined(typeof(MessageType), (int)ux) == false)
            {
                Type = MessageType.Reserved;
                return UnpackResult.InvalidType;
            }
            Type = (MessageType)ux;
            return UnpackResult.Valid;
        }

        private UnpackResult ReadStatus(DataStreamReader stream)
        {
            if (Type != MessageType.AckStatus && Type != MessageType.NakStatus)
            {
                return UnpackResult.Valid;
            }
            if (stream.ReadUInt8(out var ux) == false)
            {
                return UnpackResult.Incomplete;
            }
            // The Status setter writes (byte)Custom into _statusCode for an unknown byte.
            // Assigning the raw byte afterwards restores the code actually received, so an unknown
            // byte ends as Status Custom with StatusCode holding that byte.
            if (Enum.IsDefined(typeof(MessageStatus), (int)ux))
            {
                Status = (MessageStatus)ux;
            }
            else
            {
                Status = MessageStatus.Custom;
            }
            _statusCode = ux;
            return UnpackResult.Valid;
        }

        private UnpackResult ReadClass(DataStreamReader stream)
        {
            if (Type != MessageType.Request)
            {
                return UnpackResult.Valid;
            }
            if (stream.ReadUInt8(out _object) == false)
            {
                return UnpackResult.Incomplete;
            }
            if (stream.ReadUInt8(out _instance) == false)
            {
                return UnpackResult.Incomplete;
            }
            if (stream.ReadUInt8(out _attribute) == false)
            {
                return UnpackResult.Incomplete;
            }
            if (stream.ReadUInt8(out var ux) == false)
            {
                return UnpackResult.Incomplete;
            }
            // Same order as for status: the enum setter runs first, then the raw byte overwrites
            // the code it set.
            if (Enum.IsDefined(typeof(MessageOperation), (int)ux))
            {
                Operation = (MessageOperation)ux;
            }
            else
            {
                Operation = MessageOperation.Custom;
            }
            _operationCode = ux;
            return UnpackResult.Valid;
        }

        /// <summary>
        /// No bytes left means no data block. Otherwise a two-byte size must equal exactly the
        /// number of bytes that follow, so trailing bytes give SizeMismatch; that check runs before
        /// the limit check. Example: remaining bytes 02 00 AA BB on a little-endian host read size
        /// 2 with 2 bytes left and set Data to AA BB.
        /// </summary>
        private UnpackResult ReadData(DataStreamReader stream)
        {
            if (stream.SizeRemaining == 0)
            {
                return UnpackResult.Valid;
            }
            if (stream.ReadUInt16(out var size) == false)
            {
                return UnpackResult.Incomplete;
            }
            if (stream.SizeRemaining != size)
            {
                return UnpackResult.SizeMismatch;
            }
            if (size > MaximumDataSize)
            {
                return UnpackResult.InvalidSize;
            }
            if (stream.ReadData(out _data, size) == false)
            {
                return UnpackResult.Incomplete;
            }
            return UnpackResult.Valid;
        }

        /// <summary>
        /// maxSize bounds the whole payload. On any failure, payload stays empty and the failing
        /// step's result is returned.
        /// </summary>
        public PackResult Pack(out byte[] payload, int maxSize = int.MaxValue)
        {
            payload = new byte[] { };
            PackResult result;
            var stream = new DataStreamWriter(maxSize);
            if ((result = WriteId(stream)) != PackResult.Success)
            {
                return result;
            }
            if ((result = WriteType(stream)) != PackResult.Success)
            {
                return result;
            }
            if ((result = WriteStatus(stream)) != PackResult.Success)
            {
                return result;
            }
            if ((result = WriteClass(stream)) != PackResult.Success)
            {
                return result;
            }
            if ((result = WriteData(stream)) != PackResult.Success)
            {
                return result;
            }
            payload = stream.Data;
            return result;
        }

        private PackResult WriteId(DataStreamWriter stream)
        {
            if (stream.WriteUInt8(Id) == false)
            {
                return PackResult.InsufficientPayloadSpace;
            }
            return PackResult.Success;
        }

        private PackResult WriteType(DataStreamWriter stream)
        {
            // A Reserved type can be unpacked but never packed.
            if (Type == MessageType.Reserved)
            {
                return PackResult.InvalidType;
            }
            if (stream.WriteUInt8((byte)Type) == false)
            {
                return PackResult.InsufficientPayloadSpace;
            }
            return PackResult.Success;
        }

        private PackResult WriteStatus(DataStreamWriter stream)
        {
            if (Type != MessageType.AckStatus && Type != MessageType.NakStatus)
            {
                return PackResult.Success;
            }
            // With Status Custom, the raw StatusCode is written, so a code received without an
            // enum member is sent back unchanged.
            var ux = Status == MessageStatus.Custom ? StatusCode : (byte)Status;
            if (stream.WriteUInt8(ux) == false)
            {
                return PackResult.InsufficientPayloadSpace;
            }
            return PackResult.Success;
        }

        private PackResult WriteClass(DataStreamWriter stream)
        {
            if (Type != MessageType.Request)
            {
                return PackResult.Success;
            }
            if (stream.WriteUInt8(Object) == false)
            {
                return PackResult.InsufficientPayloadSpace;
            }
            if (stream.WriteUInt8(Instance) == false)
            {
                return PackResult.InsufficientPayloadSpace;
            }
            if (stream.WriteUInt8(Attribute) == false)
            {
                return PackResult.InsufficientPayloadSpace;
            }
            var ux = Operation == MessageOperation.Custom ? OperationCode : (byte)Operation;
            if (stream.WriteUInt8(ux) == false)
            {
                return PackResult.InsufficientPayloadSpace;
            }
            return PackResult.Success;
        }

        private PackResult WriteData(DataStreamWriter stream)
        {
            // Empty data writes neither a size nor a block, matching Unpack's case of no remaining
            // bytes. A non-empty block gets a two-byte size prefix.
            if (Data.Length == 0)
            {
                return PackResult.Success;
            }
            if (Data.Length > MaximumDataSize)
            {
                return PackResult.InvalidSize;
            }
            if (stream.WriteUInt16(Size) == false)
            {
                return PackResult.InsufficientPayloadSpace;
            }
            if (stream.WriteData(Data) == false)
            {
                return PackResult.InsufficientPayloadSpace;
            }
            return PackResult.Success;
        }
    }
}
