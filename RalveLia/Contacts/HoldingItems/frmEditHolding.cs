/*
 * Edits one Holding record in a tabbed dialog. The constructor copies every editable Holding field
 * into its control, and Save copies them back onto the same instance before writing it inside a
 * database transaction. Validation clears all errors, reruns the holding-name and flock-number
 * checks and returns the combined result. The Validating handlers on those two editors call the
 * same checks as the user leaves each field. Errors are filed under tab indexes from the nested
 * Page class.
 */
using System;
using System.ComponentModel;
using RalveLia.Common.Cattle.Cts;
using RalveLia.Data.Contacts;
using ValraLin.Controls;
using ValraLin.Data;
using ValraLin.Data.Eartag;
using static ValraLin.Extensions;
using ValraLin.Forms;
using ValraLin.Panels;
using ValraLin.Validation;

namespace RalveLia.Contacts.HoldingItems
{
    public partial class frmEditHolding : EditTabForm
    {
        public frmEditHolding(Holding holding)
        {
            InitializeComponent();
            Holding = holding;
            SetHeader("View/Edit Holding");

            chkCattle.Checked = holding.IsCattleHolding;
            chkSheep.Checked = holding.IsSheepHolding;

            txtLocationName.Text = holding.HoldingName;
            // The holding number is shown only as formatted label text with '/' as separator; Save
            // never writes it back, so it cannot be changed here.
            lblHoldingNumber.Text = HoldingNumber.Format(holding.HoldingNumber, '/');
            txtAddress1.Text = holding.Address1;
            txtAddress2.Text = holding.Address2;
            txtAddress3.Text = holding.Address3;
            txtAddress4.Text = holding.Address4;
            txtAddress5.Text = holding.Address5;
            txtPostcode.Text = holding.Postcode;
            lblColour.BackColor = holding.Colour;
            // The foreground is derived from the background through the same helper the colour
            // picker uses, so loading and picking give matching text colours.
            lblColour.ForeColor = ValraLin.Drawing.Colour.FontBlackWhite(holding.Colour);
            ddCtws.CredentialId = holding.CtwsCredentials;

            txtCattleHerdNumber.Text = holding.CattleHerdNumber;

            txtSheepAlias.Text = holding.SheepAlias;
            txtSheepRegisteredKeeper.Text = holding.SheepRegisterKeeper;
            txtSheepFlockNumber.Text = holding.SheepFlockNumber;
            chkSheepMeat.Checked = holding.SheepMeat;
            chkSheepWool.Checked = holding.SheepWool;
            chkSheepDairy.Checked = holding.SheepDairy;
            chkSheepBreeding.Checked = holding.SheepBreeding;
            chkSheepOther.Checked = holding.SheepOtherUse;
            txtSheepAdditionalIdentifiers.Text = holding.SheepAdditionalIdentifiers;
            chkSheepReporting.Checked = holding.SheepMovementReporting;
            
            pnlNotes.Notes = holding.HoldingNotes;

            // Make one control the focus to avoid first text control being focused and having all the contents selected incorrectly
            ActiveControl = txtLocationName;
        }

        /// <summary>
        /// Save changes this same object in place, so after the dialog closes the caller can read
        /// the edited values through it.
        /// </summary>
        public Holding Holding { get; }

        protected override bool Validation()
        {
            // Clearing first keeps errors from an earlier pass from surviving once the field has
            // been corrected.
            ClearAllErrors();
            LocationName_Validation();
            SheepFlockNumber_Validation();
            return CheckAllValidation();
        }

        /// <summary>
        /// All control values are copied onto Holding before the connection is opened, and the
        /// write is a single Update call.
        /// </summary>
        protected override void Save()
        {
            Status = "Preparing Saving";
            Holding.IsCattleHolding = chkCattle.Checked;
            Holding.IsSheepHolding = chkSheep.Checked;

            Holding.HoldingName = txtLocationName.Text;
            Holding.Address1 = txtAddress1.Text;
            Holding.Address2 = txtAddress2.Text;
            Holding.Address3 = txtAddress3.Text;
            Holding.Address4 = txtAddress4.Text;
            Holding.Address5 = txtAddress5.Text;
            Holding.Postcode = txtPostcode.Text;
            Holding.Colour = lblColour.BackColor;
            Holding.CtwsCredentials = ddCtws.CredentialId;
            Holding.CattleHerdNumber = txtCattleHerdNumber.Text;
            Holding.SheepAlias = txtSheepAlias.Text;
            Holding.SheepRegisterKeeper = txtSheepRegisteredKeeper.Text;
            Holding.SheepFlockNumber = txtSheepFlockNumber.Text;
            Holding.SheepMeat = chkSheepMeat.Checked;
            Holding.SheepWool = chkSheepWool.Checked;
            Holding.SheepDairy = chkSheepDairy.Checked;
            Holding.SheepBreeding = chkSheepBreeding.Checked;
            Holding.SheepOtherUse = chkSheepOther.Checked;
            Holding.SheepAdditionalIdentifiers = txtSheepAdditionalIdentifiers.Text;
            Holding.SheepMovementReporting = chkSheepReporting.Checked;
            Holding.HoldingNotes = pnlNotes.Notes;

            using (var dbTransaction = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                dbTransaction.Open(true);

                Status = "Saving Holding";
                Holding.Update();
                // Commit is reached only if Update returns normally; an exception leaves the using
                // block without committing.
                dbTransaction.Commit();
            }
        }

        private void lblColour_Click(object sender, EventArgs e)
        {
            using (var colorDialog = new System.Windows.Forms.ColorDialog())
            {
                // The dialog opens on the current colour, and the label changes only when the user
                // confirms with OK, so cancelling keeps the previous colour.
                colorDialog.Color = lblColour.BackColor;
                if (colorDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    lblColour.BackColor = colorDialog.Color;
                    lblColour.ForeColor = ValraLin.Drawing.Colour.FontBlackWhite(colorDialog.Color);
                }
            }
        }

        private void txtLocationName_Validating(object sender, CancelEventArgs e)
        {
            LocationName_Validation();
        }

        private void txtSheepFlockNumber_Validating(object sender, CancelEventArgs e)
        {
            SheepFlockNumber_Validation();
        }

        private void LocationName_Validation()
        {
            // The error for this control is cleared before rechecking, so a field that is
            // corrected and validated again does not keep its old error.
            ClearError(Page.BasicDetails, txtLocationName);
            if (txtLocationName.Empty())
            {
                // The error is attached to both the editor and its mandatory label and is filed
                // under the first tab index.
                AddError(Page.BasicDetails, ValidationMessage.MissingEnter("Holding name", Page.BasicDetails), txtLocationName, lblContactName);
            }
        }

        private void SheepFlockNumber_Validation()
        {
            ClearError(Page.Livestock, txtSheepFlockNumber);
            // An empty flock number is accepted, and only non-empty text is checked by
            // FlockParser.CheckFlockMark.
            if (!txtSheepFlockNumber.Empty() &&
                !FlockParser.CheckFlockMark(txtSheepFlockNumber.Text))
            {
                AddError(Page.Livestock, new ValidationItem("Incorrect flock mark format, should be UKNNNNNN", Page.Livestock),
                    txtSheepFlockNumber,
                    lblSheepFlockNumber);
            }
        }

        /// <summary>
        /// Hooked to KeyUp on most editors and check boxes in the designer; it passes the key event
        /// to the base form's NavigateControl.
        /// </summary>
        private void OnNavigateControl(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }

        #region TabPages
        /// <summary>
        /// Tab indexes passed to AddError and ClearError, so each error is recorded against the tab
        /// holding its control.
        /// </summary>
        private static class Page
        {
            public const int BasicDetails = 0;
            public const int Livestock = 1;
        }
        #endregion
    }
}
