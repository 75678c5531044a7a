using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Excel;
using RalveLia.Data.Cattle;
using Infragistics.Win.UltraWinGrid;
using ValraLin.Data;
using ValraLin.Data.Eartag;
using ValraLin.Data.Hardware;
using ValraLin.Forms;
using ValraLin.Validation;

namespace RalveLia.Cattle.CsvItems
{
    /// <summary>
    /// Reads a csv, txt, xls or xlsx file whose first row names its columns. The user picks the
    /// column for the ear tag and for each value DisplayColumns asks for; a column whose name
    /// matches the value is picked to start with. With mustExist each tag is looked up among the
    /// farm's animals (ReadItem.Animal) and unknown ones are shaded and refused.
    /// ReadItems holds the rows once the form closes with OK.
    /// </summary>
    public class frmImportCsv : EditForm
    {
        private readonly bool mustExist;
        private readonly List<string[]> rows = new List<string[]>();
        private readonly List<string> columns = new List<string> { "(none)" };
        private readonly Dictionary<string, ComboBox> picks = new Dictionary<string, ComboBox>();
        private readonly FlowLayoutPanel pnlColumns = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
        private readonly ValraLin.Grid.CyvirenGrid gridItems = new ValraLin.Grid.CyvirenGrid { Dock = DockStyle.Fill };

        public frmImportCsv(string filename, bool mustExist)
        {
            this.mustExist = mustExist;
            SetHeader("Import", Path.GetFileName(filename));
            SaveText = "Import";
            ClientSize = new Size(640, 560);
            Read(filename);
            Controls.Add(gridItems);
            Controls.Add(pnlColumns);
            gridItems.BringToFront();
            gridItems.InitializeLayout += (sender, e) => DisplayColumns.GridLayout(e.Layout, ReadItems);
            gridItems.InitializeRow += (sender, e) =>
            {
                if (this.mustExist && ((ReadItem)e.Row.ListObject).Animal == null)
                    e.Row.Appearance.BackColor = Color.FromArgb(255, 200, 200);
            };
        }

        public ImportCsvColumns DisplayColumns { get; } = new ImportCsvColumns();

        public List<ReadItem> ReadItems { get; private set; } = new List<ReadItem>();

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            AddPick("EarTag", true);
            AddPick("Weight", DisplayColumns.Weight);
            AddPick("Score", DisplayColumns.Score);
            AddPick("TbAvian", DisplayColumns.TbAvian);
            AddPick("TbBovine", DisplayColumns.TbBovine);
            AddPick("ServiceDate", DisplayColumns.ServiceDate);
            AddPick("Bull", DisplayColumns.Bull);
            AddPick("SireName", DisplayColumns.SireName);
            AddPick("CattleStatus", DisplayColumns.CattleStatus);
            AddPick("Breed", DisplayColumns.Breed);
            AddPick("DateOfBirth", DisplayColumns.DateOfBirth);
            AddPick("ManagementTag", DisplayColumns.ManagementTag);
            AddPick("GeneticDam", DisplayColumns.GeneticDam);
            AddPick("Sire", DisplayColumns.Sire);
            AddPick("Herd", DisplayColumns.Herd);
            AddPick("Colour", DisplayColumns.Colour);
            AddPick("Price", DisplayColumns.Price);
            AddPick("Scc", DisplayColumns.Scc);
            AddPick("JohnesNegativeOd", DisplayColumns.JohnesNegativeOd);
            AddPick("JohnesPositiveOd", DisplayColumns.JohnesPositiveOd);
            AddPick("JohnesOd", DisplayColumns.JohnesOd);
            AddPick("JohnesPercentOd", DisplayColumns.JohnesPercentOd);
            AddPick("JohnesResult", DisplayColumns.JohnesResult);
            Preview();
        }

        protected override bool Validation()
        {
            ClearAllErrors();
            if (picks["EarTag"].SelectedIndex < 1)
                AddError(new ValidationItem("Choose the column that holds the ear tags"), picks["EarTag"]);
            Preview();
            if (mustExist)
                foreach (var item in ReadItems.Where(item => item.Animal == null).Take(20))
                    AddError(new ValidationItem("Animal " + item.EarTag + " unknown"));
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
                    columns.AddRange(table.Columns.Cast<DataColumn>().Select(column => column.ColumnName));
                    foreach (DataRow row in table.Rows)
                        rows.Add(row.ItemArray.Select(cell => cell?.ToString() ?? string.Empty).ToArray());
                }
                return;
            }
            using (var reader = new CsvReader(File.OpenText(filename), true) { MissingFieldAction = MissingFieldAction.ReplaceByEmpty })
            {
                var headers = reader.GetFieldHeaders();
                columns.AddRange(headers);
                while (reader.ReadNextRecord())
                    rows.Add(Enumerable.Range(0, headers.Length).Select(i => reader[i]).ToArray());
            }
        }

        private void AddPick(string key, bool wanted)
        {
            if (!wanted)
                return;
            var pick = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 140 };
            pick.Items.AddRange(columns.ToArray());
            // A column named like the value, ignoring case and spaces, is picked to start with.
            pick.SelectedIndex = Math.Max(0, columns.FindIndex(name => string.Equals(name.Replace(" ", ""), key, StringComparison.OrdinalIgnoreCase)));
            pick.SelectedIndexChanged += (sender, e) => Preview();
            picks[key] = pick;
            pnlColumns.Controls.Add(new Label { Text = key + ":", AutoSize = true, Margin = new Padding(3, 6, 0, 0) });
            pnlColumns.Controls.Add(pick);
        }

        private string Cell(string[] row, string key)
        {
            // Index 0 of each pick is "(none)", so column i of the file is pick index i + 1.
            if (!picks.TryGetValue(key, out var pick) || pick.SelectedIndex < 1 || pick.SelectedIndex > row.Length)
                return string.Empty;
            return row[pick.SelectedIndex - 1]?.Trim() ?? string.Empty;
        }

        private static decimal Number(string text) => decimal.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out var value) ? value : 0M;

        private static DateTime? Date(string text) => DateTime.TryParse(text, out var date) ? date : (DateTime?)null;

        /// <summary>
        /// Reads every row with a tag into ReadItems and shows them.
        /// </summary>
        private void Preview()
        {
            var status = Data.Cattle.Enums.CattleStatus.ValuePairs();
            ReadItems = rows.Where(row => Cell(row, "EarTag") != string.Empty).Select(row =>
            {
                var tag = Cell(row, "EarTag").ParseTag();
                var animal = mustExist ? (tag.IsTagBucket ? AnimalFactory.LoadEidNumber(tag.ChipNumber) : AnimalFactory.Load(tag.Wysiwyg)) : null;
                return new ReadItem
                {
                    Animal = animal,
                    EarTag = animal?.Eartag ?? tag.Wysiwyg,
                    Weight = Number(Cell(row, "Weight")),
                    Score = Number(Cell(row, "Score")),
                    TbAvian = (int)Number(Cell(row, "TbAvian")),
                    TbBovine = (int)Number(Cell(row, "TbBovine")),
                    ServiceDate = Date(Cell(row, "ServiceDate")) ?? Constants.BLANK_DATE,
                    Bull = Cell(row, "Bull"),
                    SireName = Cell(row, "SireName"),
                    CattleStatus = status.FirstOrDefault(pair => string.Equals(pair.DisplayValue, Cell(row, "CattleStatus"), StringComparison.OrdinalIgnoreCase))?.DataValue ?? -1,
                    Breed = Cell(row, "Breed"),
                    DateOfBirth = Date(Cell(row, "DateOfBirth")),
                    MTag = Cell(row, "ManagementTag"),
                    GeneticDam = Cell(row, "GeneticDam"),
                    Sire = Cell(row, "Sire"),
                    Herd = Cell(row, "Herd"),
                    Colour = Cell(row, "Colour"),
                    Price = Number(Cell(row, "Price")),
                    Scc = (int)Number(Cell(row, "Scc")),
                    JohnesNegativeOd = Number(Cell(row, "JohnesNegativeOd")),
                    JohnesPositiveOd = Number(Cell(row, "JohnesPositiveOd")),
                    JohnesOd = Number(Cell(row, "JohnesOd")),
                    JohnesPercentOd = Number(Cell(row, "JohnesPercentOd")),
                    JohnesResult = Cell(row, "JohnesResult")
                };
            }).ToList();
            gridItems.DataSource = null;
            gridItems.DataSource = ReadItems;
        }
    }
}
