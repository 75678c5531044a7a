using System;
using System.Windows.Forms;
using ValraLin.Controls.DropDowns;
using ValraLin.Controls.Editors;
using ValraLin.Data;
using ValraLin.Forms;
using D = RalveLia.Data;

namespace RalveLia.Cattle.Reports.WeaningPercentage
{
    /// <summary>
    /// Asks for the calves' birth dates, the weaning age and tolerance and the grouping of the
    /// weaning percentage report, and keeps them for next time.
    /// </summary>
    public class frmWeaningPercentage : EditForm
    {
        private readonly DateEditor dtpFrom = new DateEditor { Left = 160, Top = 8, Width = 184 };
        private readonly DateEditor dtpTo = new DateEditor { Left = 160, Top = 32, Width = 184 };
        private readonly NumericUpDown numWeaningDays = new NumericUpDown { Left = 160, Top = 56, Width = 80, Maximum = 999 };
        private readonly NumericUpDown numTolerance = new NumericUpDown { Left = 160, Top = 80, Width = 80, Maximum = 365 };
        private readonly IntDropDown ddGroupBy = new IntDropDown { Left = 160, Top = 104, Width = 184 };

        public frmWeaningPercentage()
        {
            SetHeader("Weaning Percentage");
            SaveText = "Preview";
            ClientSize = new System.Drawing.Size(360, 220);

            var pnlSettings = new Panel { Dock = DockStyle.Fill };
            int top = 8;
            foreach (var caption in new[] { "Born From:", "Born To:", "Weaning Days:", "Cow Date Tolerance:", "Group By:" })
            {
                pnlSettings.Controls.Add(new Label { Text = caption, Left = 8, Top = top, Width = 150 });
                top += 24;
            }
            pnlSettings.Controls.AddRange(new Control[] { dtpFrom, dtpTo, numWeaningDays, numTolerance, ddGroupBy });
            Controls.Add(pnlSettings);
            pnlSettings.BringToFront();

            // The codes are those the report groups its rows by.
            var groups = new DisplayPairList<int>();
            foreach (var item in new[] { "None", "Cow Management Group", "Cow Management Pen", "Calf Management Group", "Calf Management Pen", "Cow Breed", "Calf Breed" })
                groups.Add(groups.Count, item);
            ddGroupBy.Populate(groups);

            var settings = D.Settings.CattleReports.WeaningPercentageReport;
            // No dates saved yet: the calves born in the last year are offered.
            dtpFrom.Value = settings.From < Constants.BLANK_DATE ? DateTime.Today.AddYears(-1) : settings.From;
            dtpTo.Value = settings.To < Constants.BLANK_DATE ? DateTime.Today : settings.To;
            numWeaningDays.Value = settings.WeaningDays;
            numTolerance.Value = settings.CowDateTolerance;
            ddGroupBy.Value = settings.GroupBy;
            ActiveControl = dtpFrom;
        }

        protected override void Save()
        {
            var settings = D.Settings.CattleReports.WeaningPercentageReport;
            settings.From = dtpFrom.Value;
            settings.To = dtpTo.Value;
            settings.WeaningDays = (int)numWeaningDays.Value;
            settings.CowDateTolerance = (int)numTolerance.Value;
            settings.GroupBy = ddGroupBy.Empty ? 0 : ddGroupBy.Value;
            D.Settings.CattleReports.Save();
        }
    }
}
