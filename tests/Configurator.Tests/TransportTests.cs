/*
 * Checks COBS byte stuffing and the framing built on it. Encoding tests compare exact bytes,
 * round-trip long runs of non-zero bytes, and expect null for malformed input. Transport tests
 * feed Unpack streams made of a sync marker and packed frames, and check which payloads come out.
 */
using System.Linq;
using Configurator.Core.Transport;
using Xunit;

namespace Configurator.Tests
{
    public class TransportTests
    {
        /// <summary>
        /// Returns count consecutive byte values starting at first. For example, Bytes(3) is 1, 2,
        /// 3 and Bytes(2, 7) is 7, 8.
        /// </summary>
        private static byte[] Bytes(int count, int first = 1) => Enumerable.Range(first, count).Select(i => (byte)i).ToArray();

        /// <summary>
        /// Each code byte counts itself plus the non-zero bytes after it. In the third row, 0x03
        /// covers 0x11 0x22 and stands for the zero that follows them; the final 0x02 covers 0x33
        /// and has no zero after it.
        /// </summary>
        [Theory]
        [InlineData(new byte[] { 0x00 }, new byte[] { 0x01, 0x01 })]
        [InlineData(new byte[] { 0x00, 0x00 }, new byte[] { 0x01, 0x01, 0x01 })]
        [InlineData(new byte[] { 0x11, 0x22, 0x00, 0x33 }, new byte[] { 0x03, 0x11, 0x22, 0x02, 0x33 })]
        [InlineData(new byte[] { 0x11, 0x22, 0x33, 0x44 }, new byte[] { 0x05, 0x11, 0x22, 0x33, 0x44 })]
        public void CobsEncodesZerosAsDistances(byte[] data, byte[] encoded)
        {
            var cobs = new CobsEncoding();

            Assert.Equal(encoded, cobs.Encode(data));
            Assert.Equal(data, cobs.Decode(encoded));
        }

        [Theory]
        [InlineData(254)]
        [InlineData(255)]
        [InlineData(600)]
        public void CobsRunsOfNonZeroBytesSplitAt254AndComeBack(int length)
        {
            // Values cycle from 1 to 255, so the input never holds a zero. A run of 254 is the
            // longest that one 0xFF code can carry.
            var data = Enumerable.Range(0, length).Select(i => (byte)(i % 255 + 1)).ToArray();
            var cobs = new CobsEncoding();

            var encoded = cobs.Encode(data);

            Assert.DoesNotContain((byte)0, encoded);
            Assert.Equal(0xFF, encoded[0]);
            Assert.Equal(data, cobs.Decode(encoded));
        }

        /// <summary>
        /// Each row must make Decode return null: a zero code, a code that claims more bytes than
        /// remain, and a zero inside the frame.
        /// </summary>
        [Theory]
        [InlineData(new byte[] { 0x00, 0x11 })]
        [InlineData(new byte[] { 0x05, 0x11, 0x22 })]
        [InlineData(new byte[] { 0x03, 0x11, 0x00 })]
        public void CobsRejectsCorruptFrames(byte[] encoded)
        {
            Assert.Null(new CobsEncoding().Decode(encoded));
        }

        [Fact]
        public void TransportJoinsAFrameSplitOverReads()
        {
            var transport = new CobsTransport();
            transport.Initialise();
            var stream = transport.SyncMarker().Concat(transport.Pack(new byte[] { 1, 0, 2 })).ToArray();

            // The first three bytes leave the frame incomplete, so nothing comes out until the
            // rest arrives in the next call.
            Assert.Empty(transport.Unpack(stream.Take(3).ToArray()));
            Assert.Equal(new[] { new byte[] { 1, 0, 2 } }, transport.Unpack(stream.Skip(3).ToArray()));
        }

        [Fact]
        public void TransportSplitsTwoFramesInOneRead()
        {
            var transport = new CobsTransport();
            transport.Initialise();

            var payloads = transport.Unpack(transport.SyncMarker().Concat(transport.Pack(Bytes(3), new byte[] { 0, 0 })).ToArray());

            Assert.Equal(new[] { Bytes(3), new byte[] { 0, 0 } }, payloads);
        }

        [Fact]
        public void TransportSkipsAFrameWithNoLeadingZeroButNotTheOneAfterIt()
        {
            var transport = new CobsTransport();
            transport.Initialise();

            // With no sync marker in front, the first packed frame is dropped but the second still
            // comes out whole.
            var payloads = transport.Unpack(transport.Pack(Bytes(2), Bytes(2, 7)));

            Assert.Equal(new[] { Bytes(2, 7) }, payloads);
        }
    }
}
