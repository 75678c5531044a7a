using System;
using System.Data;

namespace ValraLin.Data
{
    /// <summary>
    /// The reader as an IDataReader, so a DataTable can Load it: every field is a string, named
    /// by its header (or left unnamed, so the table numbers it). The first record is read ahead
    /// when the field count is asked before Read, as DataTable.Load does.
    /// </summary>
    public partial class CsvReader : IDataReader
    {
        private bool readAhead;
        private bool closed;

        int IDataRecord.FieldCount
        {
            get
            {
                if (!hasHeaders && record.Count == 0 && !closed) readAhead = ReadNextRecord();
                return FieldCount;
            }
        }

        public bool Read()
        {
            if (readAhead) { readAhead = false; return true; }
            return !closed && ReadNextRecord();
        }

        public string GetName(int i) => hasHeaders ? GetFieldHeaders()[i] : string.Empty;
        public int GetOrdinal(string name) => Array.IndexOf(GetFieldHeaders(), name);
        public Type GetFieldType(int i) => typeof(string);
        public string GetDataTypeName(int i) => typeof(string).Name;
        public object GetValue(int i) => (object)this[i] ?? DBNull.Value;

        public int GetValues(object[] values)
        {
            int count = Math.Min(values.Length, FieldCount);
            for (int i = 0; i < count; i++) values[i] = GetValue(i);
            return count;
        }

        public string GetString(int i) => this[i];
        public bool IsDBNull(int i) => this[i] == null;
        object IDataRecord.this[int i] => GetValue(i);
        object IDataRecord.this[string name] => GetValue(GetOrdinal(name));
        public bool GetBoolean(int i) => Convert.ToBoolean(this[i]);
        public byte GetByte(int i) => Convert.ToByte(this[i]);
        public char GetChar(int i) => Convert.ToChar(this[i]);
        public DateTime GetDateTime(int i) => Convert.ToDateTime(this[i]);
        public decimal GetDecimal(int i) => Convert.ToDecimal(this[i]);
        public double GetDouble(int i) => Convert.ToDouble(this[i]);
        public float GetFloat(int i) => Convert.ToSingle(this[i]);
        public Guid GetGuid(int i) => new Guid(this[i]);
        public short GetInt16(int i) => Convert.ToInt16(this[i]);
        public int GetInt32(int i) => Convert.ToInt32(this[i]);
        public long GetInt64(int i) => Convert.ToInt64(this[i]);
        public long GetBytes(int i, long fieldOffset, byte[] buffer, int bufferoffset, int length) => throw new NotSupportedException();

        public long GetChars(int i, long fieldoffset, char[] buffer, int bufferoffset, int length)
        {
            string value = this[i] ?? string.Empty;
            if (buffer == null) return value.Length;
            int count = (int)Math.Max(0, Math.Min(length, value.Length - fieldoffset));
            value.CopyTo((int)fieldoffset, buffer, bufferoffset, count);
            return count;
        }

        public IDataReader GetData(int i) => throw new NotSupportedException();
        public int Depth => 0;
        public bool IsClosed => closed;
        public int RecordsAffected => -1;
        public DataTable GetSchemaTable() => null;
        public bool NextResult() => false;
        public void Close() => closed = true;
    }
}
