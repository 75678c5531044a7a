/*
 * Edits one portal cattle alert's message, colour and expiry date. The constructor copies the
 * alert's values into the editors, and changes to the message or colour are mirrored on a preview
 * label as the user works. The message must be non-empty, which is checked when the text box is
 * validated and again in the form-wide validation. Save copies the editor values back onto the
 * alert and calls Update inside an opened connection that is then committed.
 */
using Infragistics.Win.UltraWinEditors;
using ValraLin.Data;
using ValraLin.Validation;
using RalveLia.Data.Portal;
using RalveLia.Data.Db;
using ValraLin;
using System;
using System.Windows.Forms;
using System.ComponentModel;
using ValraLin.Forms;
using Infragistics.Win.Misc;
using ValraLin.Controls.Editors;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Cattle.Portal.Alerts
{
    public partial class frmEditAlert
        : EditForm
    {
        #region Constructors & Base Overrides

        public frmEditAlert(PortalCattleAlert alert)
        {
            InitializeComponent();

            this.Alert = alert;

            this.SetHeader("Edit Alert");

            this.txtMessage.Text = alert.AlertMessage;
            this.clrColour.Color = alert.AlertColour;
            this.dtpExpiry.Value = alert.ExpiryDate;

            // Set focus on first control that should have focus.
            this.ActiveControl = txtMessage;

            // ..And make sure no text is highlighted
            this.txtMessage.SelectionLength = 0;
        }
        public PortalCattleAlert Alert { get; }

        protected override bool Validation()
        {
            // Old errors are cleared first, so only failures found in this pass decide what
            // CheckAllValidation returns.
            ClearAllErrors();

            Message_Validation();

            return CheckAllValidation();
        }

        protected override void Save()
        {
            Status = "Saving Alerts";

            using (CyvirenConnection pc = Farm.Connection.DbConnection)
            {
                pc.Open(true);

                // The editor values are copied onto Alert before Update, so Update writes the
                // edited message, colour and expiry.
                Alert.AlertMessage = txtMessage.Text;
                Alert.AlertColour = this.clrColour.Color;
                Alert.ExpiryDate = this.dtpExpiry.Value;
                Alert.Update();

                // If Update throws, the using block disposes the connection without ever reaching
                // Commit.
                pc.Commit();
            }
        }

        #endregion

        #region Validation Events

        private void txtMessage_TextChanged(object sender, System.EventArgs e)
        {
            this.lblExample.Text = this.txtMessage.Text;
        }
        private void clrColour_ValueChanged(object sender, System.EventArgs e)
        {
            this.lblExample.Appearance.BackColor = this.clrColour.Color;
            this.lblExample.Appearance.ForeColor = ValraLin.Drawing.Colour.FontBlackWhite(this.clrColour.Color);
        }
        private void txtMessage_Validating(object sender, CancelEventArgs e)
        {
            Message_Validation();
        }
        private void Message_Validation()
        {
            // The earlier message error, stored under the same -1 key that AddError uses, is
            // cleared first so a corrected message stops showing it.
            ClearError(-1, txtMessage);
            if (txtMessage.Empty())
            {
                AddError(-1, ValidationMessage.MissingEnter("Message"), txtMessage, lblMessage);
            }
        }
        #endregion

        #region Event Handlers

        /// <summary>
        /// KeyUp handler shared by the editors and the preview label, which hands every key to
        /// NavigateControl.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            this.NavigateControl(sender, e);
        }

        #endregion
    }
}
