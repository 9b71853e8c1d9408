/*
 * Frames outgoing payloads with COBS plus an end-of-frame marker, and cuts incoming bytes back
 * into payloads. Received bytes accumulate in a buffer across Unpack calls, so a frame split over
 * several reads is decoded once its marker arrives. Initialise must be called before Pack or
 * Unpack, as it creates the encoder and the buffer.
 */
using System.Collections.Generic;
using System.Linq;

namespace Configurator.Core.Transport
{
    public class CobsTransport
    {
        /// <summary>
        /// COBS output contains no zero bytes, so the first 01 00 pair after a frame start is
        /// always this marker.
        /// </summary>
        public static readonly byte[] EndOfFrameMarker = {0x01, 0x00};
        private static readonly byte[] _syncMarker = new byte[1];
        private CobsEncoding _encoding;
        private List<byte> _unprocessed;

        public void Initialise()
        {
            _encoding = new CobsEncoding();
            _unprocessed = new List<byte>(1 << 16);
        }

        public byte[] SyncMarker()
        {
            return _syncMarker;
        }

        public byte[] Pack(params byte[][] payloads)
        {
            var data = new List<byte>();
            // Empty payloads are skipped and produce no frame.
            foreach (var payload in payloads.Where(p => p.Length != 0))
            {
                var encoded = _encoding.Encode(payload);
                data.AddRange(encoded);
                data.AddRange(EndOfFrameMarker);
            }
            return data.ToArray();
        }

        public byte[][] Unpack(params byte[] data)
        {
            _unprocessed.AddRange(data);

            var payloads = new List<byte[]>();
            do
            {
                // A frame starts at a nonzero byte that follows a zero. So a frame is found only
                // after a sync marker or the zero left over from the previous frame.
                var startIndex = FindNextFrame();
                if (startIndex < 0) // No start of frame detected
                {
                    return payloads.ToArray();
                }
                var endIndex = NextEndOfFrameMarkerIndex(startIndex);
                if (endIndex < 0) // No end of frame detected
                {
                    return payloads.ToArray();
                }
                // The frame runs from its start up to, but not including, the marker's 01.
                var cobsFrame = _unprocessed.GetRange(startIndex, endIndex - startIndex).ToArray();
                var payload = _encoding.Decode(cobsFrame);
                // A frame that fails to decode is dropped and yields no payload.
                if (payload != null)
                {
                    payloads.Add(payload);
                }

                // Removes everything through the marker's 01 but keeps its 00, which then serves
                // as the zero before the next frame. Example: buffer 00 05 41 42 43 44 01 00 gives
                // start 1 and end 6, decodes frame 05 41 42 43 44, and leaves 00.
                var eofSize = EndOfFrameMarker.Length - 1;
                _unprocessed.RemoveRange(0, endIndex + eofSize);
            }
            while (_unprocessed.Count > EndOfFrameMarker.Length + 1); // No point processing until there is at least the EOF + I byte

            return payloads.ToArray();
        }

        private int FindNextFrame()
        {
            // Starts at 1 because a start byte needs a predecessor; bytes before the first start
            // stay in the buffer.
            for (var i = 1; i < _unprocessed.Count; i++)
            {
                if (_unprocessed[i] == 0)
                {
                    continue;
                }

                if (_unprocessed[i - 1] != 0)
                {
                    continue;
                }

                return i;
            }
            return -1;
        }

        private int NextEndOfFrameMarkerIndex(int offset)
        {
            for (var i = offset; i < _unprocessed.Count - EndOfFrameMarker.Length + 1; i++)
            {
                if (_unprocessed[i] == EndOfFrameMarker[0] && _unprocessed[i + 1] == EndOfFrameMarker[1])
                {
                    return i;
                }
            }
            return -1;
        }
    }
}
