/*
 * Edits one weight event. The constructor copies the event's date, reference, notes, count and
 * weights into the editors. Validation clears all errors, re-runs the reference and count checks,
 * and lets CheckAllValidation decide the result. Save writes the editor values back into the same
 * WeightEvent instance, calls Update on an opened connection, and then commits. Count and weights
 * are written back only when the event is anonymous.
 */
using Db = RalveLia.Data.Db;
using System;
using RalveLia.Data;
using RalveLia.Data.Sheep;
using ValraLin;
using ValraLin.Forms;
using ValraLin.Validation;
using System.Windows.Forms;

namespace RalveLia.Sheep.WeightItems
{
    public partial class frmEditWeightAnon : EditForm
    {
        public frmEditWeightAnon(WeightEvent weightEvent)
        {
            InitializeComponent();

            // WeightEvent is assigned before the editors are filled because each line below reads
            // from it, and Save later changes this same instance.
            WeightEvent = weightEvent;

            this.SetHeader("View/Edit Anonymous Weights");
            dtpSessionDate.Value = WeightEvent.EventDate;
            txtReference.Text = WeightEvent.Reference;
            pnlNotes.Notes = WeightEvent.Notes;
            numQty.Value = WeightEvent.Qty;
            numTotalWeight.Value = WeightEvent.WeightTotal;
            numMinimumWeight.Value = WeightEvent.WeightMinimum;
            numMaximumWeight.Value = WeightEvent.WeightMaximum;

            ActiveControl = dtpSessionDate;
        }

        public WeightEvent WeightEvent { get; }

        protected override bool Validation()
        {
            this.ClearAllErrors();

            // Both checks run even if the first one fails, so every error is shown at once.
            Reference_Validation();
            SessionCount_Validation();

            return this.CheckAllValidation();
        }

        protected override void Save()
        {
            Status = "Preparing Save";
            WeightEvent.EventDate = dtpSessionDate.Value;
            WeightEvent.Reference = txtReference.Text;
            WeightEvent.Notes = pnlNotes.Notes;
            // For a non-anonymous event, the stored count and weights are left as they were; only
            // the date, reference and notes change.
            if (WeightEvent.IsAnonymous)
            {
                WeightEvent.Qty = numQty.AsInteger;
                WeightEvent.WeightTotal = numTotalWeight.AsDecimal;
                WeightEvent.WeightMinimum = numMinimumWeight.AsDecimal;
                WeightEvent.WeightMaximum = numMaximumWeight.AsDecimal;
            }

            using (var connection = Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);

                Status = "Updating Weight";
                WeightEvent.Update();

                // Commit is reached only if Update returns without throwing.
                connection.Commit();
            }
        }

        #region Field events

        private void Amount_ValueChanged(object sender, EventArgs e)
        {
            // A total of 100 and a count of 3 gives 33.333…, shown as 33.33; a zero in either
            // field shows "N/A", which also avoids dividing by zero.
            lblAverageWeight.Text = numTotalWeight.AsDecimal == 0 || numQty.AsDecimal == 0 ? "N/A" : Math.Round(numTotalWeight.AsDecimal / numQty.AsDecimal, 2, MidpointRounding.AwayFromZero).ToString("#0.00");
        }

        private void txtReference_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Reference_Validation();
        }

        private void numQty_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            SessionCount_Validation();
        }
        #endregion

        #region Validation
        private void Reference_Validation()
        {
            // The old error is cleared first so it does not stay after the field is corrected.
            this.ClearError(-1, txtReference);
            if (txtReference.Empty())
            {
                this.AddError(-1, ValidationMessage.MissingEnter("Reference", 0), txtReference, lblReference);
            }
        }

        private void SessionCount_Validation()
        {
            this.ClearError(-1, numQty);
            // A count of zero is reported as a missing entry.
            if (numQty.AsInteger == 0)
            {
                this.AddError(-1, ValidationMessage.MissingEnter("Sheep count", 0), numQty, lblQty);
            }
        }
        #endregion

        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }
    }
}
