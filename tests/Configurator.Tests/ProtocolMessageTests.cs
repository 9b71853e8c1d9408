/*
 * Checks how a ProtocolMessage packs to and unpacks from a payload. The cases cover field order
 * for requests, the single status byte of status replies, and raw codes for custom operations and
 * statuses. They also cover the failure result for malformed, oversized and unpackable messages.
 */
using System.Linq;
using Configurator.Core.Protocol;
using Xunit;

namespace Configurator.Tests
{
    public class ProtocolMessageTests
    {
        [Fact]
        public void ARequestCarriesItsClassFieldsAndData()
        {
            var request = new ProtocolMessage { Id = 7, Type = MessageType.Request, Object = 2, Instance = 1, Attribute = 3, Operation = MessageOperation.Set, Data = new byte[] { 0xAA, 0xBB } };

            Assert.Equal(PackResult.Success, request.Pack(out var payload));
            // The bytes follow the fields: id 7, type, object 2, instance 1, attribute 3, the Set
            // operation, then two bytes ahead of the data.
            Assert.Equal(new byte[] { 7, 0, 2, 1, 3, 2, 2, 0, 0xAA, 0xBB }, payload);

            var unpacked = new ProtocolMessage();
            Assert.Equal(UnpackResult.Valid, unpacked.Unpack(payload));
            Assert.Equal((2, 1, 3, MessageOperation.Set), (unpacked.Object, unpacked.Instance, unpacked.Attribute, unpacked.Operation));
            Assert.Equal(new byte[] { 0xAA, 0xBB }, unpacked.Data);
        }

        [Theory]
        [InlineData(MessageType.AckStatus, MessageStatus.Success, 0)]
        [InlineData(MessageType.NakStatus, MessageStatus.InvalidAttribute, 4)]
        [InlineData(MessageType.NakStatus, MessageStatus.Custom, 0x90)]
        public void StatusRepliesCarryTheirStatusByte(MessageType type, MessageStatus status, byte code)
        {
            var reply = new ProtocolMessage();

            // A status reply is only id, type and status byte. A code with no named status, such
            // as 0x90, maps to Custom, and StatusCode keeps the raw byte so that repacking gives
            // the same three bytes.
            Assert.Equal(UnpackResult.Valid, reply.Unpack(new byte[] { 9, (byte)type, code }));

            Assert.Equal(status, reply.Status);
            Assert.Equal(code, reply.StatusCode);
            Assert.Equal(PackResult.Success, reply.Pack(out var payload));
            Assert.Equal(new byte[] { 9, (byte)type, code }, payload);
        }

        [Fact]
        public void ACustomOperationGoesOutAsItsRawCode()
        {
            // With Custom, OperationCode is written as the operation byte at index 5, and
            // unpacking gives Custom back with the code kept.
            var request = new ProtocolMessage { Type = MessageType.Request, Operation = MessageOperation.Custom, OperationCode = 0x85 };

            request.Pack(out var payload);
            var unpacked = new ProtocolMessage();
            unpacked.Unpack(payload);

            Assert.Equal(0x85, payload[5]);
            Assert.Equal(MessageOperation.Custom, unpacked.Operation);
            Assert.Equal(0x85, unpacked.OperationCode);
        }

        /// <summary>
        /// Each payload is rejected with its own result instead of an exception, whether it is too
        /// short, has an unknown type or does not match its size.
        /// </summary>
        [Theory]
        [InlineData(new byte[] { 1, 1, 0, 3, 0, 0xA, 0xB }, UnpackResult.SizeMismatch)]
        [InlineData(new byte[] { 1, 7 }, UnpackResult.InvalidType)]
        [InlineData(new byte[] { 1 }, UnpackResult.Incomplete)]
        [InlineData(new byte[] { 1, 0, 2, 1 }, UnpackResult.Incomplete)]
        [InlineData(new byte[] { 1, 3 }, UnpackResult.Incomplete)]
        public void MalformedPayloadsAreRejected(byte[] payload, UnpackResult result)
        {
            Assert.Equal(result, new ProtocolMessage().Unpack(payload));
        }

        [Fact]
        public void DataLargerThanTheMaximumIsRejectedBothWays()
        {
            // One byte past the limit is refused both when packing and when unpacking.
            var data = new byte[ProtocolMessage.MaximumDataSize + 1];
            var message = new ProtocolMessage { Type = MessageType.Nak, Data = data };

            Assert.Equal(PackResult.InvalidSize, message.Pack(out _));
            var payload = new byte[] { 1, (byte)MessageType.Nak, 0x01, 0x05 }.Concat(data).ToArray();
            Assert.Equal(UnpackResult.InvalidSize, new ProtocolMessage().Unpack(payload));
        }

        [Fact]
        public void AReservedTypeIsNeverPacked()
        {
            // A default message has a type that Pack refuses, and the out payload is empty rather
            // than null.
            Assert.Equal(PackResult.InvalidType, new ProtocolMessage().Pack(out var payload));
            Assert.Empty(payload);
        }

        [Fact]
        public void PackStopsAtTheGivenSize()
        {
            var request = new ProtocolMessage { Type = MessageType.Request, Data = new byte[] { 1 } };

            // A 4-byte limit cannot hold this request, and the payload comes back empty rather
            // than partly written.
            Assert.Equal(PackResult.InsufficientPayloadSpace, request.Pack(out var payload, 4));
            Assert.Empty(payload);
        }
    }
}
