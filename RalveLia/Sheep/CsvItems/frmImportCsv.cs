using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Excel;
using ValraLin.Data;
using ValraLin.Data.Eartag;
using ValraLin.Data.Hardware;
using ValraLin.Forms;
using ValraLin.Validation;

namespace RalveLia.Sheep.CsvItems
{
    /// <summary>
    /// Reads a csv, txt, xls or xlsx file whose first row names its columns. The user picks the
    /// column for the ear tag and for each value DisplayColumns asks for; a column whose name
    /// matches the value is picked to start with. The grid previews the rows as read items, and
    /// ReadItems holds them once the form closes with OK.
    /// </summary>
    public class frmImportCsv : EditForm
    {
        private readonly List<string[]> rows = new List<string[]>();
        private readonly List<Tuple<int, string>> columns = new List<Tuple<int, string>> { Tuple.Create(-1, "(none)") };
        private readonly Dictionary<string, CsvColumnDropDown> picks = new Dictionary<string, CsvColumnDropDown>();
        private readonly FlowLayoutPanel pnlColumns = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true, FlowDirection = FlowDirection.TopDown };
        private readonly ValraLin.Grid.CyvirenGrid gridItems = new ValraLin.Grid.CyvirenGrid { Dock = DockStyle.Fill };

        public frmImportCsv(string filename)
        {
            SetHeader("Import", Path.GetFileName(filename));
            SaveText = "Import";
            ClientSize = new System.Drawing.Size(640, 560);
            Read(filename);
            Controls.Add(gridItems);
            Controls.Add(pnlColumns);
            gridItems.BringToFront();
            gridItems.InitializeLayout += (sender, e) => DisplayColumns.GridLayout(e.Layout, ReadItems);
        }

        public ImportCsvColumns DisplayColumns { get; } = new ImportCsvColumns();

        public List<ReadItem> ReadItems { get; private set; } = new List<ReadItem>();

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            AddPick("EarTag", true);
            AddPick("Weight", DisplayColumns.Weight);
            AddPick("Scan Qty", DisplayColumns.ScanQty);
            AddPick("Score", DisplayColumns.Score);
            AddPick("Spray Number", DisplayColumns.SprayNumber);
            AddPick("Management Tag", DisplayColumns.ManagementTag);
            AddPick("Breed", DisplayColumns.Breed);
            AddPick("Date of Birth", DisplayColumns.DateOfBirth);
            AddPick("Gender", DisplayColumns.Gender);
            AddPick("Sire", DisplayColumns.Sire);
            AddPick("Genetic Dam", DisplayColumns.GeneticDam);
            AddPick("Colour", DisplayColumns.Colour);
            AddPick("Qty Live", DisplayColumns.QtyLive);
            AddPick("Qty Dead", DisplayColumns.QtyDead);
            AddPick("Notes", DisplayColumns.Notes);
            Preview();
        }

        protected override bool Validation()
        {
            ClearAllErrors();
            if (picks["EarTag"].SelectedIndex < 0)
                AddError(new ValidationItem("Choose the column that holds the ear tags"), picks["EarTag"]);
            Preview();
            return CheckAllValidation();
        }

        private void Read(string filename)
        {
            var extension = Path.GetExtension(filename).ToLowerInvariant();
            if (extension == ".xls" || extension == ".xlsx")
            {
                using (var stream = File.Open(filename, FileMode.Open, FileAccess.Read))
                using (var reader = extension == ".xls" ? ExcelReaderFactory.CreateBinaryReader(stream) : ExcelReaderFactory.CreateOpenXmlReader(stream))
                {
                    reader.IsFirstRowAsColumnNames = true;
                    var table = reader.AsDataSet().Tables[0];
                    foreach (DataColumn column in table.Columns)
                        columns.Add(Tuple.Create(column.Ordinal, column.ColumnName));
                    foreach (DataRow row in table.Rows)
                        rows.Add(row.ItemArray.Select(cell => cell?.ToString() ?? string.Empty).ToArray());
                }
                return;
            }
            using (var reader = new CsvReader(File.OpenText(filename), true) { MissingFieldAction = MissingFieldAction.ReplaceByEmpty })
            {
                var headers = reader.GetFieldHeaders();
                for (var i = 0; i < headers.Length; i++)
                    columns.Add(Tuple.Create(i, headers[i]));
                while (reader.ReadNextRecord())
                    rows.Add(Enumerable.Range(0, headers.Length).Select(i => reader[i]).ToArray());
            }
        }

        private void AddPick(string name, bool wanted)
        {
            if (!wanted)
                return;
            var pick = new CsvColumnDropDown(name, columns);
            var key = name.Replace(" ", "");
            // A column named like the value, ignoring case and spaces, is picked to start with.
            pick.SelectedIndex = columns.FirstOrDefault(item => string.Equals(item.Item2.Replace(" ", ""), key, StringComparison.OrdinalIgnoreCase))?.Item1 ?? -1;
            pick.Validated += (sender, e) => Preview();
            picks[key] = pick;
            pnlColumns.Controls.Add(pick);
        }

        private string Cell(string[] row, string key)
        {
            if (!picks.TryGetValue(key, out var pick) || pick.SelectedIndex < 0 || pick.SelectedIndex >= row.Length)
                return string.Empty;
            return row[pick.SelectedIndex]?.Trim() ?? string.Empty;
        }

        private static decimal Number(string text) => decimal.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out var value) ? value : 0M;

        /// <summary>
        /// Reads every row with a tag into ReadItems and shows them.
        /// </summary>
        private void Preview()
        {
            ReadItems = rows.Where(row => Cell(row, "EarTag") != string.Empty).Select(row => new ReadItem
            {
                EarTag = Cell(row, "EarTag").ParseTag().Wysiwyg,
                Weight = Number(Cell(row, "Weight")),
                QtyScanned = (int)Number(Cell(row, "ScanQty")),
                Score = Number(Cell(row, "Score")),
                SprayNumber = Cell(row, "SprayNumber"),
                MTag = Cell(row, "ManagementTag"),
                Breed = Cell(row, "Breed"),
                DateOfBirth = DateTime.TryParse(Cell(row, "DateofBirth"), out var born) ? born : (DateTime?)null,
                // M is 1 and F is 2, as the sheep screens store them.
                Gender = Cell(row, "Gender").ToUpperInvariant().StartsWith("M") ? 1 : Cell(row, "Gender").ToUpperInvariant().StartsWith("F") ? 2 : 0,
                Sire = Cell(row, "Sire"),
                GeneticDam = Cell(row, "GeneticDam"),
                Colour = Cell(row, "Colour"),
                QtyBorn = (int)Number(Cell(row, "QtyLive")),
                UntaggedDead = (int)Number(Cell(row, "QtyDead")),
                Notes = Cell(row, "Notes")
            }).ToList();
            gridItems.DataSource = null;
            gridItems.DataSource = ReadItems;
        }
    }
}
