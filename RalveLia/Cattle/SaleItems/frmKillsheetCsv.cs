using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ValraLin.Data;
using ValraLin.Forms;
using ValraLin.Validation;

namespace RalveLia.Cattle.SaleItems
{
    /// <summary>
    /// Reads a kill sheet file through KillsheetImporter and lists its rows; rows whose tag
    /// matched no sale are shaded. Import writes the kill details of the matched rows into their
    /// sales, which Killsheet then holds.
    /// </summary>
    public class frmKillsheetCsv : EditForm
    {
        private readonly string path;
        private readonly int format;
        private readonly ValraLin.Grid.CyvirenGrid gridRows = new ValraLin.Grid.CyvirenGrid { Dock = DockStyle.Fill };
        private readonly CheckBox chkOpenEdit = new CheckBox { Dock = DockStyle.Bottom, Text = "Edit the post sale information after the import", Checked = true, Height = 28 };

        public frmKillsheetCsv(string path, int format)
        {
            this.path = path;
            this.format = format;
            SetHeader("Import Kill Sheet", Path.GetFileName(path));
            SaveText = "Import";
            ClientSize = new Size(720, 520);
            Controls.Add(gridRows);
            Controls.Add(chkOpenEdit);
            gridRows.BringToFront();
            gridRows.InitializeLayout += (sender, e) =>
            {
                e.Layout.Bands[0].Columns["Sale"].Hidden = true;
                foreach (var key in new[] { "Unknown", "Format" })
                    if (e.Layout.Bands[0].Columns.Exists(key)) e.Layout.Bands[0].Columns[key].Hidden = true;
            };
            gridRows.InitializeRow += (sender, e) =>
            {
                if (((Killsheet)e.Row.ListObject).Sale == null)
                    e.Row.Appearance.BackColor = Color.FromArgb(255, 200, 200);
            };
            AutoLoadData = true;
        }

        /// <summary>The rows read from the file, matched or not.</summary>
        public List<Killsheet> Killsheet { get; private set; } = new List<Killsheet>();

        public bool OpenEdit => chkOpenEdit.Checked;

        protected override void OnLoadData(DoWorkEventArgs e)
        {
            e.Result = KillsheetImporter.Import(path, format);
        }

        protected override void OnLoadDataComplete(RunWorkerCompletedEventArgs e)
        {
            base.OnLoadDataComplete(e);
            if (e.Error != null)
                return;
            Killsheet = (List<Killsheet>)e.Result;
            gridRows.DataSource = Killsheet;
            Status = $"{Killsheet.Count(item => item.Sale != null)} of {Killsheet.Count} rows match a sale";
        }

        protected override bool Validation()
        {
            ClearAllErrors();
            if (!Killsheet.Any(item => item.Sale != null))
                AddError(new ValidationItem("No sale matches a row of the kill sheet"));
            return CheckAllValidation();
        }

        protected override void Save()
        {
            foreach (var item in Killsheet.Where(item => item.Sale != null))
            {
                var sale = item.Sale;
                // Values a layout does not carry are left as the sale has them.
                if (item.KillNumber > 0) sale.KillNumber = item.KillNumber;
                if (item.KillDate != Constants.BLANK_DATE) sale.KillDate = item.KillDate;
                if (!string.IsNullOrEmpty(item.MeatGrade)) sale.BeefGrade = item.MeatGrade;
                if (item.DeadWeight > 0) sale.DeadWeight = item.DeadWeight;
                if (!string.IsNullOrEmpty(item.GradersComment)) sale.GradersComment = item.GradersComment;
                if (item.Price > 0) sale.Price = item.Price;
                if (item.Side1Weight > 0) sale.Side1Weight = item.Side1Weight;
                if (item.Side2Weight > 0) sale.Side2Weight = item.Side2Weight;
                if (item.MarbleScore > 0) sale.MarbleScore = item.MarbleScore;
                sale.Update();
            }
        }
    }
}
