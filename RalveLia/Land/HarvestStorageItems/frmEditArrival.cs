/*
 * Edits one stored arrival record. The constructor copies the record's date, quantity, unit,
 * moisture and notes into the editors, then shows either editable crop fields or read-only crop
 * labels depending on whether the arrival has a Harvest. The same per-field checks run from each
 * control's Validating event and again together in Validation. Save copies the editor values back
 * and writes the record through a connection it opens and commits. Crop fields are only edited,
 * validated and saved when Harvest is null.
 */
using System.ComponentModel;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using ValraLin;
using ValraLin.Forms;
using ValraLin.Validation;

namespace RalveLia.Land.HarvestStorageItems
{
    public partial class frmEditArrival : EditForm
    {
        #region Attributes & Properties

        private IContainer components = null;

        public Data.Land.HarvestStorage.Arrival Arrival { get; }

        #endregion

        #region Validation

        protected override bool Validation()
        {
            // Errors are cleared first so each check below starts from an empty set;
            // CheckAllValidation then judges only what those checks added.
            ClearAllErrors();

            FieldName_Validation();
            CropType_Validation();
            Qty_Validation();

            return CheckAllValidation();
        }

        protected override void Save()
        {
            Status = "Preparing Save";

            Arrival.ArrivalDate = dtpArrival.Value;
            Arrival.Qty = numQty.Value;
            Arrival.QtyUnit = numQty.Unit;
            Arrival.MoistureContent = numMoisture.AsDecimal;
            Arrival.ArrivalNotes = pnlNotes.Notes;

            // Crop values are written back only when no harvest is linked, matching the
            // constructor, which shows the editable crop panel only in that case; otherwise the
            // stored crop values are left untouched.
            if (Arrival.Harvest == null)
            {
                Arrival.FieldName = txtFieldName.Text;
                Arrival.CropType = ddCropType.TypeId;
                Arrival.CropVariety = txtCropVariety.Text;
            }

            using (var c = Data.Db.Farm.Connection.DbConnection)
            {
                // Update runs between Open and Commit on this connection; if Update throws, Commit
                // is skipped and the using block still disposes the connection.
                c.Open(true);
                Status = "Updating Record";

                Arrival.Update();
                c.Commit();
            }
        }

        #endregion

        #region Constructor, private methods

        public frmEditArrival(Data.Land.HarvestStorage.Arrival arrival)
        {
            InitializeComponent();

            Arrival = arrival;

            SetHeader("View/Edit Input");

            numQty.UnitsList = new int[] { 104, 103, 105 };

            dtpArrival.Value = Arrival.ArrivalDate;
            numQty.Value = Arrival.Qty;
            numQty.Unit = Arrival.QtyUnit;
            numMoisture.Value = Arrival.MoistureContent;
            pnlNotes.Notes = Arrival.ArrivalNotes;

            // show/hide crop boxes
            if (Arrival.Harvest == null)
            {
                txtFieldName.Text = Arrival.FieldName;
                ddCropType.TypeId = Arrival.CropType;
                txtCropVariety.Text = Arrival.CropVariety;

                pnlCropEdit.Visible = true;
            }
            else
            {
                lblFieldNameView.Text = Arrival.FieldName;
                lblCropNameView.Text = Arrival.CropName;
                lblVarietyView.Text = Arrival.CropVariety;

                // Both crop panels start hidden in the designer, so exactly one of them becomes
                // visible here.
                pnlCropView.Visible = true;
            }

            // Focus starts on the arrival date, which is editable in both cases.
            ActiveControl = dtpArrival;
        }

        private void txtFieldName_Validating(object sender, CancelEventArgs e)
        {
            FieldName_Validation();
        }

        private void ddCropType_Validating(object sender, CancelEventArgs e)
        {
            CropType_Validation();
        }

        private void numQty_Validating(object sender, CancelEventArgs e)
        {
            Qty_Validation();
        }

        private void FieldName_Validation()
        {
            ClearError(txtFieldName);

            // With a linked harvest the field name is shown read-only, so no error is raised;
            // ClearError still runs so an earlier error cannot linger.
            if (Arrival.Harvest == null)
                if (txtFieldName.Empty())
                    AddError(ValidationMessage.MissingEnter("Field name"), txtFieldName, lblFieldName);
        }

        private void CropType_Validation()
        {
            ClearError(ddCropType);

            if (Arrival.Harvest == null)
                if (ddCropType.Empty)
                    AddError(ValidationMessage.MissingSelect("Crop"), ddCropType, lblCropType);
        }

        private void Qty_Validation()
        {
            ClearError(numQty);

            // Only a quantity of exactly zero is flagged here.
            if (numQty.Value == 0)
                AddError(ValidationMessage.MissingEnter("Quantity"), numQty, lblQty);
        }


        #endregion

        #region Window Event Handlers

        /// <summary>
        /// Every editor's KeyUp is wired to this handler in the designer, which hands the key to
        /// the base form's NavigateControl.
        /// </summary>
        private void OnNavigateControl(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

    }
}
