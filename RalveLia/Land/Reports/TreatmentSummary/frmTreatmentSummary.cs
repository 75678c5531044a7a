/*
 * Collects a format and date range for a treatment summary report, defaulting to the stored format
 * and the past year up to today. Validation clears old errors, reruns the format check and then
 * defers to the base form's overall result; Save copies all three values into the shared land
 * report settings and saves them.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using RalveLia.Data;
using RalveLia.Data.Land.Enums;
using ValraLin;
using ValraLin.Data;
using ValraLin.Forms;
using ValraLin.Validation;

namespace RalveLia.Land.Reports.TreatmentSummary
{
    public partial class frmTreatmentSummary : EditForm
    {
        #region Constructor

        public frmTreatmentSummary()
        {
            InitializeComponent();
            this.SetHeader("Treatment Summary");

            ddFormat.Populate(RalveLia.Data.Land.Enums.Reports.TreatmentSummaryFormat.ValuePairs());
            // Set after Populate, so the list already holds its choices.
            ddFormat.Value = Settings.LandReports.TreatmentSummary.Format;

            dtpFrom.Value = DateTime.Today.PreviousYears(1);
            dtpTo.Value = DateTime.Today;

            this.ActiveControl = dtpFrom;
        }

        #endregion

        #region Event Handling
        protected override bool Validation()
        {
            // Clearing first keeps errors from an earlier attempt from failing this one.
            this.ClearAllErrors();           
            Format_Validation();
            return CheckAllValidation();
        }

        protected override void Save()
        {
            this.Status = "Saving Settings";
            Settings.LandReports.TreatmentSummary.Format = ddFormat.Value;
            Settings.LandReports.TreatmentSummary.DateFrom = dtpFrom.Value;
            Settings.LandReports.TreatmentSummary.DateTo = dtpTo.Value;
            // Saves the whole LandReports group once all three values are assigned.
            Settings.LandReports.Save();
        }

        private void ddFormat_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Format_Validation();
        }

        #endregion Event Handling

        #region Private Methods

        private void Format_Validation()
        {
            // Clearing before the check lets a later valid selection remove an earlier error.
            this.ClearError(-1, ddFormat);
            if (ddFormat.Empty)
            {
                this.AddError(-1, ValidationMessage.MissingSelect("Format", 0), ddFormat, lblFormat);
            }
        }

        #endregion

        #region On Control Events

        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            this.NavigateControl(sender, e);
        }

        #endregion On Control Events

    }
}
