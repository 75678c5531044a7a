using System;
using System.Collections;
using System.Text;

namespace DeviceSDK.Miscellaneous
{
    /// <summary>
    /// Byte, bit, hex and checksum helpers for the reader frames and tag codes. Multi-byte numbers
    /// are little-endian when littleEndian is true, as the readers send them.
    /// </summary>
    public static class Assistant
    {
        public static bool IsEqual(byte[] a, int aIndex, byte[] b, int bIndex, int count)
        {
            for (int i = 0; i < count; i++)
            {
                if (a[aIndex + i] != b[bIndex + i])
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Pairs of hex digits to bytes, e.g. "0A1B" gives 0x0A, 0x1B; spaces are skipped.
        /// </summary>
        public static byte[] HexToBytes(string hex)
        {
            hex = hex.Replace(" ", string.Empty);
            byte[] result = new byte[hex.Length / 2];
            for (int i = 0; i < result.Length; i++)
                result[i] = Convert.ToByte(hex.Substring(i * 2, 2), 16);
            return result;
        }

        public static string ToHexString(byte[] data, int index, int count)
        {
            var sb = new StringBuilder(count * 2);
            for (int i = 0; i < count; i++)
                sb.Append(data[index + i].ToString("X2"));
            return sb.ToString();
        }

        public static int ToInt32(byte[] data, int index, bool littleEndian)
        {
            return (int)ToUInt32(data, index, littleEndian);
        }

        public static uint ToUInt32(byte[] data, int index, bool littleEndian)
        {
            return (uint)ToNumber(data, index, 4, littleEndian);
        }

        public static ulong ToUInt64(byte[] data, int index, bool littleEndian)
        {
            return ToNumber(data, index, 8, littleEndian);
        }

        private static ulong ToNumber(byte[] data, int index, int count, bool littleEndian)
        {
            ulong value = 0;
            for (int i = 0; i < count; i++)
                value |= (ulong)data[index + i] << (8 * (littleEndian ? i : count - 1 - i));
            return value;
        }

        /// <summary>
        /// Mirrors the bit order of one byte: bit 0 becomes bit 7.
        /// </summary>
        public static byte ReverseBits(byte value)
        {
            byte result = 0;
            for (int i = 0; i < 8; i++)
            {
                if ((value & (1 << i)) != 0)
                    result |= (byte)(0x80 >> i);
            }
            return result;
        }

        /// <summary>
        /// Mirrors the bit order of every byte in place.
        /// </summary>
        public static void ReverseBits(byte[] data)
        {
            for (int i = 0; i < data.Length; i++)
                data[i] = ReverseBits(data[i]);
        }

        /// <summary>
        /// count bytes from index as a bit stream, each byte low bit first.
        /// </summary>
        public static BitArray CreateBits(byte[] data, int index, int count)
        {
            var bits = new BitArray(count * 8);
            for (int i = 0; i < bits.Length; i++)
                bits[i] = (data[index + i / 8] & (1 << (i % 8))) != 0;
            return bits;
        }

        /// <summary>
        /// The inverse of CreateBits for count bytes from byte index; with reverse, each byte's bit
        /// order is then mirrored, as ReverseBits does before CreateBits.
        /// </summary>
        public static byte[] ToBytes(this BitArray bits, int index, int count, bool reverse)
        {
            byte[] result = new byte[count];
            for (int i = 0; i < count * 8; i++)
            {
                if (bits[index * 8 + i])
                    result[i / 8] |= (byte)(1 << (i % 8));
            }
            if (reverse)
                ReverseBits(result);
            return result;
        }

        /// <summary>
        /// CRC-16/CCITT sent low bit first (polynomial 0x1021 reflected, start 0), the check of
        /// ISO 11785 tag codes.
        /// </summary>
        public static int GetCrc16L(byte[] data, int index, int count)
        {
            int crc = 0;
            for (int i = 0; i < count; i++)
            {
                crc ^= data[index + i];
                for (int bit = 0; bit < 8; bit++)
                    crc = (crc & 1) != 0 ? (crc >> 1) ^ 0x8408 : crc >> 1;
            }
            return crc & 0xFFFF;
        }

        /// <summary>
        /// CRC-8 with polynomial 0x07 from the given start value, high bit first.
        /// </summary>
        public static byte GetCrc8(byte seed, byte[] data, int index, int count)
        {
            int crc = seed;
            for (int i = 0; i < count; i++)
            {
                crc ^= data[index + i];
                for (int bit = 0; bit < 8; bit++)
                    crc = (crc & 0x80) != 0 ? ((crc << 1) ^ 0x07) & 0xFF : (crc << 1) & 0xFF;
            }
            return (byte)crc;
        }
    }
}
