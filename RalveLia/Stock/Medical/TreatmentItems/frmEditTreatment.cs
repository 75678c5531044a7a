using System;
using System.Linq;
using Infragistics.Win.UltraWinEditors;
using ValraLin;
using ValraLin.Data;
using ValraLin.Forms;
using ValraLin.Validation;
using RalveLia.Data.Medical;
using RalveLia.Data.Stock;
using RalveLia.Stock.Controls;
using RalveLia.Stock.MedicineItems;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Medical.TreatmentItems
{
    /// <summary>
    /// Adds or edits one misc treatment; the record is written when Save is clicked. A new
    /// treatment takes its dose from the stock of that medicine, oldest purchase first.
    /// </summary>
    public class frmEditTreatment : EditForm
    {
        private readonly MiscTreatment treatment;
        private readonly UltraDateTimeEditor dtpTreatment;
        private readonly UltraTextEditor txtIdentification, txtMedicine, txtBatch, txtReason, txtNotes;
        private readonly UltraNumericEditor numDose, numTreated, numMeat;

        public frmEditTreatment(MiscTreatment treatment, string header)
        {
            this.treatment = treatment;
            SetHeader(header);
            var table = new FieldTable();
            dtpTreatment = table.Add("Treatment Date:", new UltraDateTimeEditor { DateTime = treatment.TreatmentDate });
            txtIdentification = table.Add("Identification:", new UltraTextEditor { Text = treatment.Identification });
            txtMedicine = table.Add("Medicine:", new UltraTextEditor { Text = treatment.MedicineName });
            txtBatch = table.Add("Batch Number:", new UltraTextEditor { Text = treatment.BatchNumber });
            numDose = table.Add("Dose:", new UltraNumericEditor { DecimalPlaces = 2, Maximum = 100000, Value = treatment.Dose });
            numTreated = table.Add("Number Treated:", new UltraNumericEditor { Maximum = 100000, Value = treatment.TreatmentQty });
            numMeat = table.Add("Meat Withdrawal (days):", new UltraNumericEditor { Minimum = -1, Maximum = 10000, Value = treatment.MeatWithdrawal });
            txtReason = table.Add("Reason:", new UltraTextEditor { Text = treatment.TreatmentReason });
            txtNotes = table.Add("Notes:", new UltraTextEditor { Multiline = true, Text = treatment.Notes }, 80);
            Controls.Add(table);
            table.BringToFront();
            ActiveControl = dtpTreatment;
        }

        protected override bool Validation()
        {
            ClearErrors(-1);
            ClearError(-1, txtMedicine);
            if (txtMedicine.Text.Trim().Length == 0)
                AddError(-1, ValidationMessage.MissingEnter("Medicine"), txtMedicine);
            return CheckValidation(-1);
        }

        protected override void Save()
        {
            Status = "Saving Misc Treatment";
            treatment.TreatmentDate = dtpTreatment.DateTime;
            treatment.Identification = txtIdentification.Text;
            treatment.MedicineName = txtMedicine.Text;
            treatment.BatchNumber = txtBatch.Text;
            treatment.Dose = numDose.Value;
            treatment.TreatmentQty = (int)numTreated.Value;
            treatment.MeatWithdrawal = (int)numMeat.Value;
            treatment.TreatmentReason = txtReason.Text;
            treatment.Notes = txtNotes.Text;
            var stock = treatment.TreatmentId != -1 ? null : MedicineFactory.LoadName(treatment.MedicineName).OrderBy(item => item.PurchaseDate).ToList();
            ProductManager manager = null;
            if (stock?.Count > 0)
            {
                treatment.DoseUnit = stock[0].UsageUnit;
                manager = new ProductManager(stock.Select(item => (IProduct)new MedicineExtension(item)).ToList(), Data.Stock.Enums.UsageOperation.MiscTreatment, treatment.DoseUnit);
                manager.Use(treatment.Dose, treatment);
            }
            using (CyvirenConnection c = Farm.Connection.DbConnection)
            {
                c.Open(true);
                treatment.Update();
                if (manager != null)
                {
                    manager.Update();
                    treatment.UpdateMedicineFields();
                }
                c.Commit();
            }
        }
    }
}
