// Stand-in for the older ExcelDataReader API (namespace Excel: ExcelReaderFactory, IExcelDataReader with
// IsFirstRowAsColumnNames and AsDataSet). It hands on to the served ExcelDataReader 3.6.0, which reads
// the workbook; AsDataSet builds one table a sheet, empty cells as DBNull.
using System;
using System.Data;
using System.IO;

namespace Excel
{
    public interface IExcelDataReader : IDisposable
    {
        /// <summary>When set, the first row of each sheet names the columns and is not a data row.</summary>
        bool IsFirstRowAsColumnNames { get; set; }

        DataSet AsDataSet();
    }

    public static class ExcelReaderFactory
    {
        /// <summary>Reader for a binary (.xls) workbook.</summary>
        public static IExcelDataReader CreateBinaryReader(Stream fileStream)
        {
            return new Reader(ExcelDataReader.ExcelReaderFactory.CreateBinaryReader(fileStream));
        }

        /// <summary>Reader for an Open XML (.xlsx) workbook.</summary>
        public static IExcelDataReader CreateOpenXmlReader(Stream fileStream)
        {
            return new Reader(ExcelDataReader.ExcelReaderFactory.CreateOpenXmlReader(fileStream));
        }

        private sealed class Reader : IExcelDataReader
        {
            private readonly ExcelDataReader.IExcelDataReader inner;

            public Reader(ExcelDataReader.IExcelDataReader inner)
            {
                this.inner = inner;
            }

            public bool IsFirstRowAsColumnNames { get; set; }

            public DataSet AsDataSet()
            {
                var set = new DataSet();
                do
                {
                    var table = new DataTable(this.inner.Name);
                    var first = true;
                    while (this.inner.Read())
                    {
                        while (table.Columns.Count < this.inner.FieldCount)
                        {
                            table.Columns.Add(this.ColumnName(table, table.Columns.Count, null), typeof(object));
                        }

                        if (first && this.IsFirstRowAsColumnNames)
                        {
                            for (int i = 0; i < table.Columns.Count; i++)
                            {
                                table.Columns[i].ColumnName = "\u0001" + i;
                            }

                            for (int i = 0; i < table.Columns.Count; i++)
                            {
                                table.Columns[i].ColumnName = this.ColumnName(table, i, Convert.ToString(this.inner.GetValue(i)));
                            }
                        }
                        else
                        {
                            var values = new object[table.Columns.Count];
                            for (int i = 0; i < values.Length; i++)
                            {
                                values[i] = (i < this.inner.FieldCount ? this.inner.GetValue(i) : null) ?? DBNull.Value;
                            }

                            table.Rows.Add(values);
                        }

                        first = false;
                    }

                    set.Tables.Add(table);
                }
                while (this.inner.NextResult());

                return set;
            }

            /// <summary>The header text, or "Column" and the number where it is empty or already taken.</summary>
            private string ColumnName(DataTable table, int index, string header)
            {
                var name = string.IsNullOrEmpty(header) ? "Column" + (index + 1) : header;
                for (int n = 1; table.Columns.Contains(name); n++)
                {
                    name = (string.IsNullOrEmpty(header) ? "Column" + (index + 1) : header) + "_" + n;
                }

                return name;
            }

            public void Dispose()
            {
                this.inner.Dispose();
            }
        }
    }
}
