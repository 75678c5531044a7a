/*
 * Dialog that collects a reduction quantity and a written justification, then builds a Reduction
 * object from them. Each field is checked when its control raises Validating and again together in
 * Validation, which combines the results through CheckAllValidation. Save copies the editor values
 * into the Reduction property.
 */
#pragma warning disable IDE1006 // these rules do not play well with windows form designer

namespace RalveLia.Nvz.ManureStorageItems
{
    public partial class frmAddReduction : ValraLin.Forms.EditForm
    {
        private ValraLin.Controls.NumberEditors.PaddedEditor numQty;
        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDescription;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader4;
        private Infragistics.Win.Misc.UltraPanel panel8;
        private Infragistics.Win.Misc.UltraLabel lblQty;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader13;

        public frmAddReduction()
        {
            this.InitializeComponent();
            SetHeader("Add Reduction");
            ActiveControl = this.numQty;
        }

        /// <summary>
        /// Stays null until Save assigns it from the controls.
        /// </summary>
        public Data.Nvz.ManureStorage.Reduction Reduction { get; private set; }

        protected override bool Validation()
        {
            // Clearing first means only errors raised by the checks below decide the result.
            ClearAllErrors();

            Qty_Validation();
            Description_Validation();
            
            return CheckAllValidation();
        }

        protected override void Save()
        {
            Reduction = new Data.Nvz.ManureStorage.Reduction
            {
                Qty = numQty.AsDecimal,
                Description = txtDescription.Text,
            };
        }

        private void numQty_Validating(object sender, System.ComponentModel.CancelEventArgs e) => Qty_Validation();
        private void txtDescription_Validating(object sender, System.ComponentModel.CancelEventArgs e) => Description_Validation();

        private void Qty_Validation()
        {
            // Removing this control's earlier error lets a corrected value clear its message when
            // focus leaves again.
            ClearError(-1, this.numQty);
            // Zero counts as not entered; any non-zero value passes this check.
            if (numQty.AsDecimal == 0)
            {
                AddError(-1, ValraLin.Validation.ValidationMessage.MissingSelect("Qty reduced"), this.numQty, lblQty);
            }
        }

        private void Description_Validation()
        {
            ClearError(-1, this.txtDescription);
            if (ValraLin.Extensions.Empty(this.txtDescription))
            {
                AddError(-1, ValraLin.Validation.ValidationMessage.MissingEnter("Revision description"), this.txtDescription);
            }
        }

        /// <summary>
        /// KeyUp on the quantity editor is passed to the base form's NavigateControl.
        /// </summary>
        private void OnNavigateControl(object sender, System.Windows.Forms.KeyEventArgs e) => NavigateControl(sender, e);
    }
}
