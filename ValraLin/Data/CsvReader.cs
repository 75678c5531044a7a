using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace ValraLin.Data
{
    /// <summary>
    /// What a record with fewer fields than the header gives for the missing ones.
    /// </summary>
    public enum MissingFieldAction
    {
        ParseError,
        ReplaceByEmpty,
        ReplaceByNull,
        Replace = ReplaceByEmpty
    }

    /// <summary>
    /// Reads comma separated text one record at a time; quoted fields may hold commas, doubled
    /// quotes and line breaks. With headers, the first record names the fields.
    /// </summary>
    public partial class CsvReader : IEnumerable<string[]>, IDisposable
    {
        private readonly TextReader reader;
        private readonly bool hasHeaders;
        private string[] headers;
        private List<string> record = new List<string>();

        public CsvReader(TextReader reader, bool hasHeaders)
        {
            this.reader = reader;
            this.hasHeaders = hasHeaders;
        }

        /// <summary>Fields separated by the given character in place of a comma.</summary>
        public CsvReader(TextReader reader, bool hasHeaders, char delimiter) : this(reader, hasHeaders)
        {
            this.delimiter = delimiter;
        }

        private readonly char delimiter = ',';

        public MissingFieldAction MissingFieldAction { get; set; } = MissingFieldAction.ParseError;

        public int FieldCount
        {
            get
            {
                ReadHeaders();
                return headers?.Length ?? record.Count;
            }
        }

        public string[] GetFieldHeaders()
        {
            ReadHeaders();
            return headers ?? new string[0];
        }

        public bool ReadNextRecord()
        {
            ReadHeaders();
            return ReadRecord(record);
        }

        public string this[int field]
        {
            get
            {
                if (field < record.Count) return record[field];
                if (MissingFieldAction == MissingFieldAction.ParseError) throw new IndexOutOfRangeException($"Field {field} is missing from the record.");
                return MissingFieldAction == MissingFieldAction.ReplaceByNull ? null : string.Empty;
            }
        }

        public string this[string field]
        {
            get
            {
                int index = Array.IndexOf(GetFieldHeaders(), field);
                if (index < 0) throw new ArgumentException($"'{field}' is not a field header.");
                return this[index];
            }
        }

        private void ReadHeaders()
        {
            if (!hasHeaders || headers != null) return;
            var list = new List<string>();
            headers = ReadRecord(list) ? list.ToArray() : new string[0];
        }

        private bool ReadRecord(List<string> fields)
        {
            fields.Clear();
            int c = reader.Peek();
            if (c < 0) return false;
            var field = new StringBuilder();
            bool quoted = false;
            while ((c = reader.Read()) >= 0)
            {
                if (quoted)
                {
                    if (c != '"') field.Append((char)c);
                    else if (reader.Peek() == '"') field.Append((char)reader.Read());
                    else quoted = false;
                }
                else if (c == '"') quoted = true;
                else if (c == delimiter) { fields.Add(field.ToString()); field.Clear(); }
                else if (c == '\r' || c == '\n')
                {
                    if (c == '\r' && reader.Peek() == '\n') reader.Read();
                    break;
                }
                else field.Append((char)c);
            }
            fields.Add(field.ToString());
            return true;
        }

        public IEnumerator<string[]> GetEnumerator()
        {
            while (ReadNextRecord()) yield return record.ToArray();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();

        public void Dispose() => reader.Dispose();
    }
}
