/*
 * Lets the user choose an identification type from a drop-down preset to the caller's value,
 * exposed afterwards through IdentificationType. Validation clears every error, re-runs the
 * drop-down check and adds the PIN editor's errors, then returns the combined result.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ValraLin;
using ValraLin.Validation;
using ValraLin.Data;
using ValraLin.Controls.Editors;
using ValraLin.Controls.Grid;
using ValraLin.Controls.Grid.Columns;

namespace RalveLia.Sheep.EartagItems
{
    public partial class frmEditTagStorage : ValraLin.Forms.EditForm
    {
        public frmEditTagStorage(int tagStorage)
        {
            InitializeComponent();

            SetHeader("Change Identification Type");

            ddTagStorage.Populate(RalveLia.Data.Sheep.Enums.TagStorage.ValuePairs());
            ddTagStorage.Value = tagStorage;

            // Puts the editor's PIN in place of the 1234 placeholder in the confirmation text.
            lblConfirmationMessage.Replace("1234", txtPinCode.PinCode);
        }

        public int IdentificationType
        {
            get
            {
                return ddTagStorage.Value;
            }
        }

        protected override bool Validation()
        {
            ClearAllErrors();

            TagStorage_Validation();
            AddErrorRange(-1, txtPinCode.Validation());

            return CheckAllValidation();
        }

        private void ddTagStorage_Validating(object sender, CancelEventArgs e)
        {
            TagStorage_Validation();
        }

        private void TagStorage_Validation()
        {
            // Clearing first keeps a fixed selection from leaving a stale error when Validating
            // fires again.
            ClearError(-1, ddTagStorage);

            if (ddTagStorage.Empty)
                AddError(-1, ValidationMessage.MissingSelect("Identify using", 0), ddTagStorage, lblTagStorage);
        }
    }
}
