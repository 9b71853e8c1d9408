/*
 * Appends values to a byte list that may not grow past the size given to the constructor. Each
 * write checks the remaining room first and appends either all its bytes or none. On failure it
 * returns false, leaving the buffer as it was. Multi-byte values go through BitConverter in the
 * host's byte order, matching DataStreamReader.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Configurator.Core.Protocol
{
    public class DataStreamWriter
    {
        public int SizeWritten => _data.Count;
        public int SizeRemaining => _data.Count < _maxSize ? _maxSize - _data.Count : 0;
        /// <summary>
        /// Builds a new array on each call, so later writes do not change a copy already taken.
        /// </summary>
        public byte[] Data => _data.ToArray();
        private readonly List<byte> _data;
        private readonly int _maxSize;

        public DataStreamWriter(int maxSize)
        {
            _maxSize = maxSize;
            _data = new List<byte>();
        }

        /// <summary>
        /// BitConverter encodes a bool as one byte, 1 for true and 0 for false.
        /// </summary>
        public bool WriteBool(bool value)
        {
            var bytes = BitConverter.GetBytes(value);
            if (SizeRemaining < bytes.Length)
            {
                return false;
            }
            _data.AddRange(bytes);
            return true;
        }

        public bool WriteInt8(sbyte value)
        {
            if (SizeRemaining < 1)
            {
                return false;
            }
            _data.Add((byte)value);
            return true;
        }

        public bool WriteInt16(short value)
        {
            var bytes = BitConverter.GetBytes(value);
            if (SizeRemaining < bytes.Length)
            {
                return false;
            }
            _data.AddRange(bytes);
            return true;
        }

        public bool WriteInt32(int value)
        {
            var bytes = BitConverter.GetBytes(value);
            if (SizeRemaining < bytes.Length)
            {
                return false;
            }
            _data.AddRange(bytes);
            return true;
        }

        public bool WriteUInt8(byte value)
        {
            if (SizeRemaining < 1)
            {
                return false;
            }
            _data.Add(value);
            return true;
        }

        public bool WriteUInt16(ushort value)
        {
            var bytes = BitConverter.GetBytes(value);
            if (SizeRemaining < bytes.Length)
            {
                return false;
            }
            _data.AddRange(bytes);
            return true;
        }

        public bool WriteUInt32(uint value)
        {
            var bytes = BitConverter.GetBytes(value);
            if (SizeRemaining < bytes.Length)
            {
                return false;
            }
            _data.AddRange(bytes);
            return true;
        }

        public bool WriteFloat(float value)
        {
            var bytes = BitConverter.GetBytes(value);
            if (SizeRemaining < bytes.Length)
            {
                return false;
            }
            _data.AddRange(bytes);
            return true;
        }

        public bool WriteData(byte[] data)
        {
            if (data == null || SizeRemaining < data.Length)
            {
                return false;
            }
            _data.AddRange(data);
            return true;
        }

        /// <summary>
        /// Writes the ASCII bytes plus a zero terminator in one all-or-nothing call, so "Hi" takes
        /// 3 bytes. A null string writes nothing and returns false.
        /// </summary>
        public bool WriteString(string value)
        {
            if (value == null)
            {
                return false;
            }
            var bytes = System.Text.Encoding.ASCII.GetBytes(value).Concat(new byte[] {0}).ToArray();
            return WriteData(bytes);
        }

        /// <summary>
        /// Throws if T is not backed by byte; that check makes the unboxing cast to byte valid.
        /// </summary>
        public bool WriteUInt8Enum<T>(T value) where T : Enum
        {
            if (Enum.GetUnderlyingType(typeof(T)) != typeof(byte))
            {
                throw new ArgumentOutOfRangeException();
            }
            return WriteUInt8((byte)(object)value);
        }
    }
}
