/*
 * Reads fixed-size values, raw blocks and zero-terminated ASCII strings in sequence from a byte
 * array, moving a cursor after each read. Every read first checks that enough bytes remain. If
 * not, it returns false with a default value and leaves the cursor where it was, so a caller can
 * stop at the first failure. Multi-byte values go through BitConverter and so use the host's byte
 * order.
 */
using System;
using System.Linq;

namespace Configurator.Core.Protocol
{
    public class DataStreamReader
    {
        public int SizeRead => _index;
        /// <summary>
        /// Clamped at zero so it never goes negative.
        /// </summary>
        public int SizeRemaining => _index < _size ? _size - _index : 0;
        private readonly byte[] _data;
        private readonly int _size;
        private int _index;

        public DataStreamReader(byte[] data)
        {
            _data = data ?? throw new ArgumentNullException(nameof(data));
            _size = data.Length;
            _index = 0;
        }

        /// <summary>
        /// Any nonzero byte reads as true.
        /// </summary>
        public bool ReadBool(out bool value)
        {
            if (_index + 1 > _size)
            {
                value = false;
                return false;
            }
            value = BitConverter.ToBoolean(_data, _index);
            _index++;
            return true;
        }

        public bool ReadInt8(out sbyte value)
        {
            if (_index + 1 > _size)
            {
                value = 0;
                return false;
            }
            value = (sbyte)_data[_index];
            _index++;
            return true;
        }

        public bool ReadInt16(out short value)
        {
            if (_index + 2 > _size)
            {
                value = 0;
                return false;
            }
            value = BitConverter.ToInt16(_data, _index);
            _index += 2;
            return true;
        }

        public bool ReadInt32(out int value)
        {
            if (_index + 4 > _size)
            {
                value = 0;
                return false;
            }
            value = BitConverter.ToInt32(_data, _index);
            _index += 4;
            return true;
        }

        public bool ReadUInt8(out byte value)
        {
            if (_index + 1 > _size)
            {
                value = 0;
                return false;
            }
            value = _data[_index];
            _index++;
            return true;
        }

        public bool ReadUInt16(out ushort value)
        {
            if (_index + 2 > _size)
            {
                value = 0;
                return false;
            }
            value = BitConverter.ToUInt16(_data, _index);
            _index += 2;
            return true;
        }

        public bool ReadUInt32(out uint value)
        {
            if (_index + 4 > _size)
            {
                value = 0;
                return false;
            }
            value = BitConverter.ToUInt32(_data, _index);
            _index += 4;
            return true;
        }

        public bool ReadFloat(out float value)
        {
            if (_index + 4 > _size)
            {
                value = 0;
                return false;
            }
            value = BitConverter.ToSingle(_data, _index);
            _index += 4;
            return true;
        }

        /// <summary>
        /// Returns a new array of size bytes from the cursor. On a short stream, data is empty and
        /// the cursor does not move.
        /// </summary>
        public bool ReadData(out byte[] data, int size)
        {
            if (_index + size > _size)
            {
                data = new byte[] { };
                return false;
            }
            data = _data.Skip(_index).Take(size).ToArray();
            _index += size;
            return true;
        }

        /// <summary>
        /// Searches from the cursor for a zero byte and decodes the bytes before it as ASCII. The
        /// cursor then moves past the terminator, which is not part of the value. Example: bytes 41
        /// 42 00 at the cursor give "AB" and advance the cursor by 3. Without a terminator it
        /// returns false and the cursor stays put.
        /// </summary>
        public bool ReadString(out string value)
        {
            value = string.Empty;
            var nullIndex = Array.FindIndex(_data, _index, b => b == 0);
            if (nullIndex == -1)
            {
                return false;
            }
            if (ReadData(out var bytes, nullIndex - _index) == false)
            {
                return false;
            }
            value = System.Text.Encoding.ASCII.GetString(bytes);
            _index = nullIndex + 1;
            return true;
        }

        /// <summary>
        /// Throws if T is not backed by byte. A byte that matches no member of T still counts as a
        /// successful read: the byte is consumed and fallbackValue is returned.
        /// </summary>
        public bool ReadUInt8Enum<T>(out T value, T fallbackValue) where T : Enum
        {
            value = default;
            if (Enum.GetUnderlyingType(typeof(T)) != typeof(byte))
            {
                throw new ArgumentOutOfRangeException();
            }
            if (ReadUInt8(out var ux) == false)
            {
                return false;
            }
            if (Enum.IsDefined(typeof(T), ux))
            {
                value = (T)Enum.ToObject(typeof(T), ux);
            }
            else
            {
                value = fallbackValue;
            }
            return true;
        }
    }
}
