/*
 * Shows one feed record in an edit dialog and writes the edited values back to it. The constructor
 * copies the record's fields into the controls, and Save copies the editable ones back, then
 * updates the record and its animal on one opened connection. The feed's length is kept fixed:
 * changing the start date moves the shown end date by the same amount, and Save stores that
 * shifted end date.
 */
using System;
using System.Windows.Forms;
using RalveLia.Data;
using RalveLia.Data.Cattle;
using RalveLia.Data.Db;
using ValraLin.Controls;
using ValraLin.Controls.Labels;
using ValraLin.Data;
using ValraLin.Forms;
using Infragistics.Win.Misc;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Cattle.NourishItems
{
    public partial class frmEditNourish : EditTabForm
    {
        public frmEditNourish(Nourish nourish)
        {
            InitializeComponent();
            Nourish = nourish;
            SetHeader("View/Edit Feed", nourish.Animal.DialogTitle);
            dtpTreatmentDate.Value = nourish.EventDate;
            lblEndDate.Text = nourish.EndDate.ToShortDateString();
            lblMedicineName.Text = nourish.FeedName;
            lblDose.Value = nourish.Dose;
            lblDose.Unit = nourish.DoseUnit;
            ddAdministeredBy.ContactId = nourish.AdministeredBy;
            numWeight.Value = nourish.Weight;
            numTemperature.Value = nourish.Temperature;
            pnlNotes.Notes1 = nourish.EventNotes;
            pnlNotes.Notes2 = nourish.AnimalNotes;
            ActiveControl = dtpTreatmentDate;
        }

        public Nourish Nourish { get; }

        protected override void Save()
        {
            Status = "Preparing Save";
            // Must run before EventDate is overwritten, because the length is measured between the
            // record's stored dates; e.g. stored 1 Mar to 8 Mar with a new start of 10 Mar gives
            // 17 Mar.
            var endDate = CalculateEndDate();
            Nourish.EventDate = dtpTreatmentDate.Value;
            Nourish.EndDate = endDate;
            Nourish.AdministeredBy = ddAdministeredBy.ContactId;
            Nourish.Weight = numWeight.Value;
            Nourish.Temperature = numTemperature.Value;
            Nourish.EventNotes = pnlNotes.Notes1;
            Nourish.AnimalNotes = pnlNotes.Notes2;

            using (PhsConnection cn = Farm.Connection.DbConnection)
            {
                cn.Open(true);

                Status = "Updating Feed";
                Nourish.Update();
                Nourish.Animal.Update();

                Nourish.Animal.ReSync();

                // Reached only if the feed update, the animal update and the resync all return
                // without throwing.
                cn.Commit();
            }
        }

        private DateTime CalculateEndDate()
        {
            var startDate = dtpTreatmentDate.Value;
            // TotalDays keeps fractional days, so any time-of-day gap between the stored dates is
            // carried over too.
            return startDate.AddDays(Nourish.EndDate.Subtract(Nourish.EventDate).TotalDays);
        }

        private void dtpTreatmentDate_ValueChanged(object sender, EventArgs e)
        {
            lblEndDate.Text = CalculateEndDate().ToShortDateString();
        }

        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }
    }
}
