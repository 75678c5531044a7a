/*
 * Dialog that asks for one list item name, capped at 30 characters, and exposes it through
 * ItemName. The name is checked for emptiness both when the text box loses focus and when the
 * dialog's save path calls Validation, so one error rule serves both.
 */
using System.ComponentModel;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using ValraLin;
using ValraLin.Forms;
using ValraLin.Hardware;

namespace RalveLia.Gallagher.TraitItems
{
    public partial class frmAddListItem : EditForm
    {
        public frmAddListItem()
        {
            InitializeComponent();
            SetHeader("Add List Item");
            picGallagherLogo.Image = ValraLin.Hardware.Logos.Normal.Gallagher89x24;
            ActiveControl = txtTraitName;
        }

        /// <summary>
        /// Returns the editor text as typed, without trimming.
        /// </summary>
        public string ItemName => txtTraitName.Text;

        #region Validation

        /// <summary>
        /// Clearing every error first keeps stale errors from blocking save once the field is
        /// fixed.
        /// </summary>
        protected override bool Validation()
        {
            ClearAllErrors();
            ItemName_Validation();
            return CheckAllValidation();
        }

        private void txtItemName_Validating(object sender, CancelEventArgs e)
        {
            ItemName_Validation();
        }

        private void ItemName_Validation()
        {
            // Clearing before the check removes an earlier error once text has been entered.
            ClearError(-1, txtTraitName);
            if (txtTraitName.Empty())
            {
                AddError(-1, ValraLin.Validation.ValidationMessage.MissingEnter("Trait name"), txtTraitName, lblTraitName);
            }
        }

        #endregion

        #region Event handlers

        /// <summary>
        /// Key releases in the name box go to the base form's NavigateControl.
        /// </summary>
        private void OnNavigateControl(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }

        #endregion

    }
}
