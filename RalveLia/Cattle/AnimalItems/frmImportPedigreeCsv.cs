using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Excel;
using RalveLia.Data.Cattle;
using ValraLin.Data;
using ValraLin.Data.Eartag;
using ValraLin.Forms;
using ValraLin.Validation;

namespace RalveLia.Cattle.AnimalItems
{
    /// <summary>
    /// Reads pedigree details from a csv, xls or xlsx file whose first row names its columns
    /// (Eartag, Pedigree Prefix, Name, Register, Grade, Number, Percentage) and writes them onto the
    /// farm's animals. An empty cell only clears a value when Settings.Cattle.PedigreeCsv says so.
    /// </summary>
    public class frmImportPedigreeCsv : EditForm
    {
        private static readonly string[] Fields = { "PedigreePrefix", "PedigreeName", "PedigreeRegister", "PedigreeGrade", "PedigreeNumber", "PedigreePercentage" };
        private readonly DataTable table = new DataTable();
        private readonly ValraLin.Grid.CyvirenGrid gridItems = new ValraLin.Grid.CyvirenGrid { Dock = DockStyle.Fill };

        public frmImportPedigreeCsv(string filename)
        {
            SetHeader("Import Pedigree Data", Path.GetFileName(filename));
            SaveText = "Import";
            ShowSettings = true;
            ClientSize = new Size(640, 560);
            Read(filename);
            Controls.Add(gridItems);
            gridItems.BringToFront();
            gridItems.DataSource = table;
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
                    var sheet = reader.AsDataSet().Tables[0];
                    foreach (DataColumn column in sheet.Columns) table.Columns.Add(column.ColumnName);
                    foreach (DataRow row in sheet.Rows) table.Rows.Add(row.ItemArray.Select(cell => cell?.ToString() ?? string.Empty).ToArray());
                }
                return;
            }
            using (var reader = new CsvReader(File.OpenText(filename), true) { MissingFieldAction = MissingFieldAction.ReplaceByEmpty })
            {
                var headers = reader.GetFieldHeaders();
                foreach (var header in headers) table.Columns.Add(header);
                while (reader.ReadNextRecord())
                    table.Rows.Add(Enumerable.Range(0, headers.Length).Select(i => (object)reader[i]).ToArray());
            }
        }

        /// <summary>The file's column for a field, matched ignoring case, spaces and a "Pedigree" prefix; null when absent.</summary>
        private DataColumn Column(string field) => table.Columns.Cast<DataColumn>().FirstOrDefault(column =>
            new[] { field, field.Replace("Pedigree", "") }.Contains(column.ColumnName.Replace(" ", ""), StringComparer.OrdinalIgnoreCase));

        protected override bool Validation()
        {
            ClearAllErrors();
            if (Column("Eartag") == null)
                AddError(new ValidationItem("The file has no Eartag column"));
            return CheckAllValidation();
        }

        protected override void OnClickSettings(EventArgs e)
        {
            base.OnClickSettings(e);
            using (var settings = new frmImportPedigreeCsvSettings()) settings.ShowDialog();
        }

        protected override void Save()
        {
            Status = "Importing";
            bool overwrite = Data.Settings.Cattle.PedigreeCsv.OverwriteIfEmpty;
            var eartag = Column("Eartag");
            foreach (DataRow row in table.Rows)
            {
                // Tags not on the farm are passed over.
                var animal = AnimalFactory.Load(row[eartag].ToString().Trim().ParseTag().Wysiwyg);
                if (animal == null) continue;
                foreach (var field in Fields)
                {
                    var column = Column(field);
                    var text = column == null ? string.Empty : row[column].ToString().Trim();
                    if (column == null || (text.Length == 0 && !overwrite)) continue;
                    switch (field)
                    {
                        case "PedigreePrefix": animal.PedigreePrefix = text; break;
                        case "PedigreeName": animal.PedigreeName = text; break;
                        case "PedigreeRegister": animal.PedigreeRegister = text; break;
                        case "PedigreeGrade": animal.PedigreeGrade = text; break;
                        case "PedigreeNumber": animal.PedigreeNumber = text; break;
                        case "PedigreePercentage": animal.PedigreePercentage = decimal.TryParse(text, out var percentage) ? percentage : 0M; break;
                    }
                }
                animal.Update();
            }
        }
    }
}
