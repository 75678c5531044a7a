// Stand-in for ParadoxReader, which reads the tables of a Paradox database (TABLE.DB files in one
// folder, with their memo text in TABLE.MB). ParadoxTable(folder, name) opens a table, FieldNames
// names its fields and Enumerate() yields each record with its DataValues: string, short, int,
// double, bool, DateTime, TimeSpan, decimal or byte[], and DBNull.Value for a blank field.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace ParadoxReader
{
    public class ParadoxRecord
    {
        internal ParadoxRecord(object[] dataValues)
        {
            this.DataValues = dataValues;
        }

        public object[] DataValues { get; }
    }

    public class ParadoxTable : IDisposable
    {
        private readonly FileStream file;
        private readonly FileStream memo;
        private readonly Encoding encoding;
        private readonly byte[] types;
        private readonly byte[] sizes;
        private readonly int recordSize;
        private readonly int headerSize;
        private readonly int blockSize;
        private readonly int recordCount;
        private readonly int firstBlock;
        private readonly int fileBlocks;

        public ParadoxTable(string dbPath, string tableName)
        {
            this.file = File.OpenRead(Find(dbPath, tableName + ".DB"));
            var head = new byte[0x78];
            this.file.Read(head, 0, head.Length);
            this.recordSize = BitConverter.ToUInt16(head, 0x00);
            this.headerSize = BitConverter.ToUInt16(head, 0x02);
            this.blockSize = head[0x05] * 0x400;
            this.recordCount = BitConverter.ToInt32(head, 0x06);
            this.fileBlocks = BitConverter.ToUInt16(head, 0x0C);
            this.firstBlock = BitConverter.ToUInt16(head, 0x0E);
            int fieldCount = BitConverter.ToInt16(head, 0x21);
            int version = head[0x39];

            // From Paradox 4 on, a data file's header has a part of its own (with the code page)
            // before the field list; table names grew from 79 to 261 bytes in Paradox 7.
            var fieldsAt = version >= 5 ? 0x78 : 0x58;
            int codePage = version >= 5 ? BitConverter.ToInt16(head, 0x6A) : 0;
            try
            {
                this.encoding = Encoding.GetEncoding(codePage > 0 ? codePage : 437);
            }
            catch (Exception)
            {
                this.encoding = Encoding.GetEncoding(28591);
            }

            var header = new byte[this.headerSize];
            this.file.Position = 0;
            this.file.Read(header, 0, header.Length);
            this.types = new byte[fieldCount];
            this.sizes = new byte[fieldCount];
            for (int i = 0; i < fieldCount; i++)
            {
                this.types[i] = header[fieldsAt + i * 2];
                this.sizes[i] = header[fieldsAt + i * 2 + 1];
            }

            var at = fieldsAt + fieldCount * 2 + 4 + fieldCount * 4 + (version >= 0x0C ? 261 : 79);
            this.FieldNames = new string[fieldCount];
            for (int i = 0; i < fieldCount; i++)
            {
                var end = Array.IndexOf(header, (byte)0, at);
                this.FieldNames[i] = this.encoding.GetString(header, at, end - at);
                at = end + 1;
            }

            var memoPath = Find(dbPath, tableName + ".MB", false);
            if (memoPath != null)
            {
                this.memo = File.OpenRead(memoPath);
            }
        }

        public string[] FieldNames { get; }

        public IEnumerable<ParadoxRecord> Enumerate()
        {
            var block = new byte[this.blockSize];
            var yielded = 0;
            var seen = 0;
            for (int number = this.firstBlock; number != 0 && seen < this.fileBlocks && yielded < this.recordCount; seen++)
            {
                this.file.Position = this.headerSize + (long)(number - 1) * this.blockSize;
                this.file.Read(block, 0, block.Length);

                // A block starts with the next block's number, the previous one's and the offset of
                // its last record.
                var next = BitConverter.ToUInt16(block, 0);
                var count = BitConverter.ToInt16(block, 4) / this.recordSize + 1;
                for (int r = 0; r < count && yielded < this.recordCount; r++, yielded++)
                {
                    yield return this.Read(block, 6 + r * this.recordSize);
                }

                number = next;
            }
        }

        private ParadoxRecord Read(byte[] block, int at)
        {
            var values = new object[this.types.Length];
            for (int i = 0; i < values.Length; i++)
            {
                var field = new byte[this.sizes[i]];
                Array.Copy(block, at, field, 0, field.Length);
                at += field.Length;
                values[i] = this.Value(this.types[i], field) ?? DBNull.Value;
            }

            return new ParadoxRecord(values);
        }

        private object Value(byte type, byte[] f)
        {
            switch (type)
            {
                case 0x01: // Alpha
                    var length = Array.IndexOf(f, (byte)0);
                    length = length < 0 ? f.Length : length;
                    return length == 0 ? null : this.encoding.GetString(f, 0, length);

                case 0x02: // Date: days, 1 being 1 January of year 1
                    var days = Integer(f);
                    return days == null ? null : (object)new DateTime(1, 1, 1).AddDays((int)days - 1);

                case 0x03: // Short
                    var small = Integer(f);
                    return small == null ? null : (object)(short)small;

                case 0x04: // Long
                case 0x16: // Autoincrement
                    var large = Integer(f);
                    return large == null ? null : (object)(int)large;

                case 0x05: // Currency
                case 0x06: // Number
                    return Number(f);

                case 0x09: // Logical
                    return f[0] == 0 ? null : (object)((f[0] & 0x7F) != 0);

                case 0x14: // Time: milliseconds since midnight
                    var ms = Integer(f);
                    return ms == null ? null : (object)TimeSpan.FromMilliseconds((long)ms);

                case 0x15: // Timestamp: milliseconds, day 1 being 1 January of year 1
                    var stamp = Number(f);
                    return stamp == null ? null : (object)new DateTime(1, 1, 1).AddMilliseconds(stamp.Value).AddDays(-1);

                case 0x17: // BCD
                    return Bcd(f);

                case 0x0C: // Memo
                case 0x0E: // Formatted memo
                    var text = this.Blob(f);
                    return text == null ? null : this.encoding.GetString(text);

                case 0x0D: // Binary
                case 0x0F: // OLE
                case 0x10: // Graphic
                    return this.Blob(f);

                default: // Bytes and anything else
                    return f.All(b => b == 0) ? null : f;
            }
        }

        /// <summary>A whole number, stored big-endian with its sign bit flipped; all zero is blank.</summary>
        private static long? Integer(byte[] f)
        {
            if (f.All(b => b == 0))
            {
                return null;
            }

            long value = f[0] ^ 0x80;
            if ((value & 0x80) != 0)
            {
                value -= 0x100;
            }

            for (int i = 1; i < f.Length; i++)
            {
                value = (value << 8) | f[i];
            }

            return value;
        }

        /// <summary>A double, stored big-endian with its sign bit flipped, and every bit flipped when
        /// negative; all zero is blank.</summary>
        private static double? Number(byte[] f)
        {
            if (f.All(b => b == 0))
            {
                return null;
            }

            var bytes = (byte[])f.Clone();
            if ((bytes[0] & 0x80) != 0)
            {
                bytes[0] ^= 0x80;
            }
            else
            {
                for (int i = 0; i < bytes.Length; i++)
                {
                    bytes[i] = (byte)~bytes[i];
                }
            }

            Array.Reverse(bytes);
            return BitConverter.ToDouble(bytes, 0);
        }

        /// <summary>A packed decimal: the first byte holds the sign (set when positive) and the number of
        /// decimals, then 32 digits a nibble each, flipped when negative.</summary>
        private static object Bcd(byte[] f)
        {
            if (f.All(b => b == 0))
            {
                return null;
            }

            var positive = (f[0] & 0x80) != 0;
            var decimals = f[0] & 0x3F;
            decimal value = 0;
            for (int i = 1; i < f.Length; i++)
            {
                foreach (var nibble in new[] { f[i] >> 4, f[i] & 0x0F })
                {
                    value = value * 10 + (positive ? nibble : 0x0F - nibble);
                }
            }

            for (int i = 0; i < decimals; i++)
            {
                value /= 10;
            }

            return positive ? value : -value;
        }

        /// <summary>The data of a memo or binary field: a leader holding its first bytes, then the offset
        /// of its block in the .MB file (with an index in the low byte), its length and a number of
        /// changes.</summary>
        private byte[] Blob(byte[] f)
        {
            var leader = f.Length - 10;
            var offset = BitConverter.ToUInt32(f, leader);
            var size = BitConverter.ToInt32(f, leader + 4);
            if (size <= 0)
            {
                return null;
            }

            if (this.memo == null || (offset & 0xFFFFFF00) == 0)
            {
                return f.Take(Math.Min(size, leader)).ToArray();
            }

            // A block of its own holds one blob after a 9-byte header; a shared block has a table of
            // 5-byte entries after its 12-byte header, whose first byte is the data's place in 16-byte
            // steps.
            long blockAt = offset & 0xFFFFFF00;
            var index = (int)(offset & 0xFF);
            long dataAt = blockAt + 9;
            if (index != 0xFF)
            {
                this.memo.Position = blockAt + 12 + index * 5;
                dataAt = blockAt + this.memo.ReadByte() * 16;
            }

            var data = new byte[size];
            this.memo.Position = dataAt;
            this.memo.Read(data, 0, size);
            return data;
        }

        /// <summary>The file of that name in the folder, whatever the case of its letters.</summary>
        private static string Find(string folder, string name, bool required = true)
        {
            var path = Path.Combine(folder, name);
            if (File.Exists(path))
            {
                return path;
            }

            var found = Directory.Exists(folder) ? Directory.GetFiles(folder).FirstOrDefault(item => string.Equals(Path.GetFileName(item), name, StringComparison.OrdinalIgnoreCase)) : null;
            if (found == null && required)
            {
                throw new FileNotFoundException("Paradox table not found", path);
            }

            return found;
        }

        public void Dispose()
        {
            this.file.Dispose();
            this.memo?.Dispose();
        }
    }
}
