/*
 * Exercises the byte reader and writer on small hand-built buffers. Reads that would run past the
 * end fail and leave the position unchanged, values are little-endian, strings end at a zero byte,
 * and unknown enum bytes fall back to a default. The writer refuses any value that does not fit
 * whole.
 */
using Configurator.Core.Protocol;
using Configurator.Core.Protocol.Objects.Device;
using Xunit;

namespace Configurator.Tests
{
    public class DataStreamTests
    {
        [Fact]
        public void ReaderFailsPastTheEndWithoutMoving()
        {
            var reader = new DataStreamReader(new byte[] { 1, 2, 3 });

            Assert.False(reader.ReadInt32(out _));
            Assert.False(reader.ReadData(out _, 4));
            Assert.False(reader.ReadString(out _));
            Assert.Equal(3, reader.SizeRemaining);
            // Of the three bytes, the first two read as 0x0201, so the low byte comes first; one
            // byte then remains, too few for another UInt16.
            Assert.True(reader.ReadUInt16(out var value));
            Assert.Equal(0x0201, value);
            Assert.False(reader.ReadUInt16(out _));
            Assert.Equal(1, reader.SizeRemaining);
        }

        [Fact]
        public void ReaderTakesZeroTerminatedStringsAndFallsBackOnUnknownEnums()
        {
            var reader = new DataStreamReader(new byte[] { (byte)'a', (byte)'b', 0, 0xEE, 3 });

            Assert.True(reader.ReadString(out var text));
            Assert.Equal("ab", text);
            // 0xEE matches no PumpType, so the given fallback is returned, yet the read still
            // succeeds and consumes the byte.
            Assert.True(reader.ReadUInt8Enum(out PumpType unknown, PumpType.Unknown));
            Assert.Equal(PumpType.Unknown, unknown);
            Assert.True(reader.ReadUInt8Enum(out PumpType known, PumpType.Unknown));
            Assert.Equal(PumpType.StepperAnalogCurrent, known);
        }

        [Fact]
        public void WriterWritesWholeValuesOnlyUpToItsSize()
        {
            var writer = new DataStreamWriter(4);

            Assert.True(writer.WriteString("ab"));
            // After "ab" and its terminator only one byte is left, so the two-byte value is
            // refused and none of it is written.
            Assert.False(writer.WriteUInt16(1));
            Assert.True(writer.WriteUInt8(9));
            Assert.False(writer.WriteUInt8(9));

            Assert.Equal(new byte[] { (byte)'a', (byte)'b', 0, 9 }, writer.Data);
        }
    }
}
