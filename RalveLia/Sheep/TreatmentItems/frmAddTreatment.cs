using System;
using System.Collections.Generic;
using System.Linq;
using Infragistics.Win.UltraWinEditors;
using RalveLia.Data.Hardware.Agrident.Awr300;
using RalveLia.Data.Sheep;
using RalveLia.Sheep.EventItems;
using ValraLin.Controls.DropDowns;
using ValraLin.Controls.Editors;
using ValraLin.Controls.NumberEditors;
using ValraLin.Data.Veterinary;
using ValraLin.Validation;

namespace RalveLia.Sheep.TreatmentItems
{
    /// <summary>
    /// Sheep treated with a medicine (9): one treatment per sheep type with the medicine, batch, dose,
    /// reason, cost and meat withdrawal; the flock count is unchanged.
    /// </summary>
    public class frmAddTreatment : frmSheepEvent
    {
        private readonly MemoryDropDown ddMedicine = new MemoryDropDown { Key = "SheepMedicine" };
        private readonly Infragistics.Win.Misc.UltraLabel lblMedicine;
        private readonly UltraTextEditor txtBatch = new UltraTextEditor { MaxLength = 50 };
        private readonly MemoryDropDown ddReason = new MemoryDropDown { Key = "SheepTreatmentReason" };
        private readonly PaddedEditor numDose = new PaddedEditor { DecimalLength = 2, Minimum = 0 };
        private readonly PaddedEditor numWithdrawal = new PaddedEditor { Minimum = -1, Maximum = 9999, Value = -1 };
        private readonly PaddedEditor numCost = new PaddedEditor { DecimalLength = 2, Minimum = 0 };
        private readonly DateEditor dtpEnd = new DateEditor();

        public frmAddTreatment() : this((string)null, null)
        {
        }

        /// <summary>Treatments read on the stick reader: their tags, and the date, medicine and dose of the first.</summary>
        public frmAddTreatment(List<Awr300Treatment> treatments) : this((string)null, null)
        {
            var first = treatments.First();
            dtpDate.Value = first.TimeStamp.Date;
            // Values that differ between the readings are left for the user.
            if (treatments.All(item => item.Medicine == first.Medicine)) ddMedicine.Text = first.Medicine;
            if (treatments.All(item => item.Dose == first.Dose)) numDose.Value = first.Dose;
            AddTags(treatments.Select(item => item.Eartag));
        }

        /// <summary>Spot treatments sent from the portal: their tags, and the date, medicine, dose and reason of the first.</summary>
        public frmAddTreatment(List<RalveLia.Data.Portal.PortalSheepSpotTreatment> treatments) : this((string)null, null)
        {
            var first = treatments.First();
            dtpDate.Value = first.TreatmentDate.Date;
            // Values that differ between the treatments are left for the user.
            if (treatments.All(item => item.MedicineName == first.MedicineName)) ddMedicine.Text = first.MedicineName;
            if (treatments.All(item => item.Dose == first.Dose)) numDose.Value = first.Dose;
            if (treatments.All(item => item.TreatmentReason == first.TreatmentReason)) ddReason.Text = first.TreatmentReason;
            AddTags(treatments.Select(item => item.AnimalEartag));
        }

        public frmAddTreatment(List<Awr300Treatment> treatments, string stockMedicine) : this(treatments)
        {
            ddMedicine.Text = stockMedicine;
        }

        public frmAddTreatment(List<Awr300Treatment> treatments, VmdMedicine medicine) : this(treatments)
        {
            ddMedicine.Text = medicine.Name;
            numWithdrawal.Value = medicine.SheepMeatWithdrawal;
        }

        protected frmAddTreatment(string groupId, string highlight) : base("Treatment", 9, 0, groupId, highlight)
        {
            AddLocations(true, false, false);
            lblMovedFrom.Text = "Location";
            lblMedicine = AddRow("Medicine", ddMedicine);
            AddRow("Batch", txtBatch);
            AddRow("Reason", ddReason);
            AddRow("Dose", numDose);
            AddRow("Withdrawal days", numWithdrawal);
            AddRow("Cost", numCost);
            AddRow("End date", dtpEnd);
            dtpEnd.Value = dtpDate.Value;
            AddNotes();
            ShowSettings = groupId == null;
        }

        public List<Treatment> Treatments => Records.Cast<Treatment>().ToList();

        protected override IEnumerable<Event> LoadGroup(string groupId) => TreatmentFactory.LoadGroup(groupId);

        protected override Event[] NewRecords() => new Event[] { new Treatment() };

        protected override void CheckDetails()
        {
            ClearError(-1, ddMedicine);
            if (ddMedicine.Empty()) AddError(-1, ValidationMessage.MissingEnter("Medicine"), ddMedicine, lblMedicine);
            ClearError(-1, dtpEnd);
            if (dtpEnd.Value.Date < dtpDate.Value.Date) AddError(-1, new ValidationItem("The end date cannot be before the treatment date"), dtpEnd);
        }

        protected override void Fill(Event record, int role, EventQty qty)
        {
            var treatment = (Treatment)record;
            treatment.MedicineName = ddMedicine.Text;
            treatment.BatchNumber = txtBatch.Text;
            treatment.TreatmentReason = ddReason.Text;
            treatment.Dose = numDose.AsDecimal;
            treatment.MeatWithdrawal = numWithdrawal.AsInteger;
            // The cost is shared between the types by their number of sheep.
            treatment.TreatmentCost = Math.Round(numCost.AsDecimal * qty.AnimalQty / Math.Max(1, pnlEartags.TotalAnimals), 2);
            treatment.EndTreatmentDate = dtpEnd.Empty ? dtpDate.Value : dtpEnd.Value;
        }

        protected override void ShowRecord(Event record)
        {
            var treatment = (Treatment)record;
            ddMedicine.Text = treatment.MedicineName;
            txtBatch.Text = treatment.BatchNumber;
            ddReason.Text = treatment.TreatmentReason;
            numDose.Value = treatment.Dose;
            numWithdrawal.Value = treatment.MeatWithdrawal;
            numCost.Value = Treatments.Sum(item => item.TreatmentCost);
            dtpEnd.Value = treatment.EndTreatmentDate;
        }

        protected override void OnClickSettings(System.EventArgs e)
        {
            base.OnClickSettings(e);
            var frm = new frmAddTreatmentSettings();
            RunSettings(frm, frm.OriginalFarm, frm.OriginalFlock, frm.OriginalBreed);
        }
    }

    public class frmEditTreatment : frmAddTreatment
    {
        public frmEditTreatment(string groupId) : this(groupId, null)
        {
        }

        public frmEditTreatment(string groupId, string highlight) : base(groupId, highlight)
        {
        }
    }
}
