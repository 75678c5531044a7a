using System;
using System.Windows.Forms;
using ValraLin.Controls.Editors;
using ValraLin.Forms;
using D = RalveLia.Data;

namespace RalveLia.Cattle.Reports.TreatmentReasons
{
    /// <summary>
    /// Asks for the dates of the treatment reasons report, keeps them for next time and, on
    /// Preview, shows the report.
    /// </summary>
    public class frmTreatmentReason : EditForm
    {
        private readonly DateEditor dtpFrom = new DateEditor { Left = 136, Top = 8, Width = 184 };
        private readonly DateEditor dtpTo = new DateEditor { Left = 136, Top = 32, Width = 184 };

        public frmTreatmentReason()
        {
            SetHeader("Treatment Reasons");
            SaveText = "Preview";
            ClientSize = new System.Drawing.Size(352, 160);

            var pnlDates = new Panel { Dock = DockStyle.Fill };
            pnlDates.Controls.Add(new Label { Text = "From:", Left = 8, Top = 8, Width = 120 });
            pnlDates.Controls.Add(new Label { Text = "To:", Left = 8, Top = 32, Width = 120 });
            pnlDates.Controls.Add(dtpFrom);
            pnlDates.Controls.Add(dtpTo);
            Controls.Add(pnlDates);
            pnlDates.BringToFront();

            var provider = D.Settings.CattleReports.TreatmentReason;
            // Blank dates mean none were saved: the current calendar year is offered.
            dtpFrom.Value = provider.DateFrom == ValraLin.Data.Constants.BLANK_DATE ? new DateTime(DateTime.Today.Year, 1, 1) : provider.DateFrom;
            dtpTo.Value = provider.DateTo == ValraLin.Data.Constants.BLANK_FUTURE_DATE ? new DateTime(DateTime.Today.Year, 12, 31) : provider.DateTo;
            ActiveControl = dtpFrom;
        }

        protected override void Save()
        {
            D.Settings.CattleReports.TreatmentReason.DateFrom = dtpFrom.Value;
            D.Settings.CattleReports.TreatmentReason.DateTo = dtpTo.Value;
            D.Settings.CattleReports.Save();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            if (DialogResult == DialogResult.OK)
                Create.TreatmentReasons();
        }
    }
}
