// Stand-in for Infragistics.Documents.Excel: a workbook of worksheets of cells that the grid's Excel exporter
// fills; Save writes it as a real .xls (or .xlsx, by the file's extension) through NPOI.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using NPOI.SS.UserModel;

namespace Infragistics.Documents.Excel
{
    public enum WorkbookFormat { Excel97To2003, Excel2007 }

    public class Workbook
    {
        public Workbook() { Worksheets = new WorksheetCollection(this); WindowOptions = new WorkbookWindowOptions(); }
        public Workbook(WorkbookFormat format) : this() { CurrentFormat = format; }

        public WorksheetCollection Worksheets { get; }
        public WorkbookWindowOptions WindowOptions { get; }
        public WorkbookFormat CurrentFormat { get; set; }

        public void Save(string fileName)
        {
            using (var stream = File.Create(fileName))
                Save(stream, fileName.EndsWith(".xlsx", StringComparison.OrdinalIgnoreCase) ? WorkbookFormat.Excel2007 : CurrentFormat);
        }

        public void Save(Stream stream) => Save(stream, CurrentFormat);

        private void Save(Stream stream, WorkbookFormat format)
        {
            IWorkbook book = format == WorkbookFormat.Excel2007 ? (IWorkbook)new NPOI.XSSF.UserModel.XSSFWorkbook() : new NPOI.HSSF.UserModel.HSSFWorkbook();
            var bold = book.CreateFont();
            bold.IsBold = true;
            var boldStyle = book.CreateCellStyle();
            boldStyle.SetFont(bold);
            var dateStyle = book.CreateCellStyle();
            dateStyle.DataFormat = book.CreateDataFormat().GetFormat("dd/mm/yyyy");
            foreach (var worksheet in Worksheets)
            {
                var sheet = book.CreateSheet(worksheet.Name);
                foreach (var pair in worksheet.Rows.All)
                {
                    var row = sheet.CreateRow(pair.Key);
                    foreach (var cellPair in pair.Value.Cells.All)
                    {
                        var cell = row.CreateCell(cellPair.Key);
                        object value = cellPair.Value.Value;
                        if (value == null || value == DBNull.Value) continue;
                        if (value is DateTime date) { cell.SetCellValue(date); cell.CellStyle = dateStyle; }
                        else if (value is bool flag) cell.SetCellValue(flag);
                        else if (value is string text) cell.SetCellValue(text);
                        else if (value is IConvertible && !(value is char) && !(value is Enum)) cell.SetCellValue(Convert.ToDouble(value));
                        else cell.SetCellValue(value.ToString());
                        if (cellPair.Value.Bold) cell.CellStyle = boldStyle;
                    }
                }
                foreach (var pair in worksheet.Columns.All)
                    if (pair.Value.Width > 0) sheet.SetColumnWidth(pair.Key, Math.Min(255 * 256, pair.Value.Width));
            }
            if (WindowOptions.SelectedWorksheet != null) book.SetActiveSheet(Math.Max(0, Worksheets.IndexOf(WindowOptions.SelectedWorksheet)));
            book.Write(stream);
        }
    }

    public class WindowOptions
    {
        public Worksheet SelectedWorksheet { get; set; }
    }

    public class WorkbookWindowOptions : WindowOptions { }

    public class WorksheetCollection : IEnumerable<Worksheet>
    {
        private readonly List<Worksheet> sheets = new List<Worksheet>();
        private readonly Workbook workbook;

        internal WorksheetCollection(Workbook workbook) { this.workbook = workbook; }

        public int Count => sheets.Count;
        public Worksheet this[int index] => sheets[index];
        public Worksheet this[string name] => sheets.FirstOrDefault(s => string.Equals(s.Name, name, StringComparison.OrdinalIgnoreCase));
        public int IndexOf(Worksheet sheet) => sheets.IndexOf(sheet);

        public Worksheet Add(string name)
        {
            var sheet = new Worksheet(workbook, name);
            sheets.Add(sheet);
            return sheet;
        }

        public IEnumerator<Worksheet> GetEnumerator() => sheets.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => sheets.GetEnumerator();
    }

    public class Worksheet
    {
        internal Worksheet(Workbook workbook, string name) { Workbook = workbook; Name = name; }

        public Workbook Workbook { get; }
        public string Name { get; set; }
        public WorksheetRowCollection Rows { get; } = new WorksheetRowCollection();
        public WorksheetColumnCollection Columns { get; } = new WorksheetColumnCollection();
    }

    public class WorksheetRowCollection
    {
        internal readonly SortedDictionary<int, WorksheetRow> All = new SortedDictionary<int, WorksheetRow>();

        public WorksheetRow this[int index]
        {
            get
            {
                WorksheetRow row;
                if (!All.TryGetValue(index, out row)) All[index] = row = new WorksheetRow(index);
                return row;
            }
        }
    }

    public class WorksheetRow
    {
        internal WorksheetRow(int index) { Index = index; }
        public int Index { get; }
        public WorksheetCellCollection Cells { get; } = new WorksheetCellCollection();
    }

    public class WorksheetCellCollection
    {
        internal readonly SortedDictionary<int, WorksheetCell> All = new SortedDictionary<int, WorksheetCell>();

        public WorksheetCell this[int index]
        {
            get
            {
                WorksheetCell cell;
                if (!All.TryGetValue(index, out cell)) All[index] = cell = new WorksheetCell();
                return cell;
            }
        }
    }

    public class WorksheetCell
    {
        public object Value { get; set; }
        internal bool Bold { get; set; }
    }

    public class WorksheetColumnCollection
    {
        internal readonly SortedDictionary<int, WorksheetColumn> All = new SortedDictionary<int, WorksheetColumn>();

        public WorksheetColumn this[int index]
        {
            get
            {
                WorksheetColumn column;
                if (!All.TryGetValue(index, out column)) All[index] = column = new WorksheetColumn();
                return column;
            }
        }
    }

    public class WorksheetColumn
    {
        /// <summary>In 1/256ths of a character, as Excel counts.</summary>
        public int Width { get; set; }
    }
}

namespace Infragistics.Excel
{
    /// <summary>The older namespace of the Excel library; the program imports it without naming its types.</summary>
    public enum ExcelDefaultableBoolean { Default, True, False }
}
