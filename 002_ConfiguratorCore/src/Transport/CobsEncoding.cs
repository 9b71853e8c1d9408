using System;

namespace Configurator.Core.Transport
{
    /// <summary>
    /// Consistent Overhead Byte Stuffing: output contains no zero bytes, and each code byte gives
    /// the distance to the next zero (or block end).
    /// </summary>
    public class CobsEncoding
    {
        public byte[] Encode(byte[] data)
        {
            if (data.Length == 0) // Early exit for the empty frame
            {
                return new byte[] { };
            }

            // Worst case is one code byte per 254 data bytes plus a leading code byte and one
            // spare slot. For example, 254 bytes need 256 slots.
            var encoded = new byte[data.Length + data.Length / 254 + 2]; // include one extra code byte in next block
            var code = (byte)1;
            var codeIndex = 0;
            var encodedIndex = 1;

            foreach (var b in data)
            {
                if (b == 0)
                {
                    PlaceCode();
                    continue;
                }

                encoded[encodedIndex++] = b;
                code++;

                // A code of 255 means 254 data bytes with no zero after them; the decoder must not
                // insert a zero after such a block.
                if (code != byte.MaxValue)
                {
                   continue;
                }

                // Terminating the frame due to the theoretical maximum amount of '1 to 254' data bytes without a 0
                // Start a new frame just in case
                PlaceCode();
            }
            PlaceCode(); // Terminate the end of the last frame of data

            // codeIndex points at the slot reserved after the final code, so trimming to it drops
            // that unused byte.
            Array.Resize(ref encoded, codeIndex);
            return encoded;

            // Writes the pending code into its reserved slot and reserves the next slot for the
            // following code.
            void PlaceCode()
            {
                encoded[codeIndex] = code;
                codeIndex = encodedIndex++;
                code = 1;
            }
        }

        public byte[] Decode(byte[] encoded)
        {
            if (encoded.Length == 0)
            {
                return Array.Empty<byte>();
            }

            // Decoded data is never longer than the input, so the input length is a safe buffer
            // size.
            var data = new byte[encoded.Length];
            var dataIndex = 0;
            for (var encodedIndex = 0; encodedIndex < encoded.Length;)
            {
                var code = encoded[encodedIndex++];
                if (code == 0)
                {
                    return null; // Protocol error, received a code of 0
                }

                for (var i = 1; i < code; i++)
                {
                    if (encodedIndex >= encoded.Length)
                    {
                        return null; // Protocol error, incomplete input frame
                    }

                    var b = encoded[encodedIndex++];
                    if (b == 0)
                    {
                        return null; // Protocol error, received a 0 before the last byte in the frame
                    }

                    data[dataIndex++] = b;
                }

                // Zeros are restored between blocks but not after a 255 block and not after the
                // final block, mirroring the encoder.
                if (code < byte.MaxValue && encodedIndex != encoded.Length)
                {
                    data[dataIndex++] = 0;
                }
            }

            Array.Resize(ref data, dataIndex);
            return data;
        }
    }
}
