/*
 * Collects a holding number, user ID, password, optional sub location and cross-check flag. It
 * validates them and, on save, builds a CtsCredential and calls its Update. Each field's
 * Validating handler and the full Validation pass share one per-field check. Each check first
 * clears that control's error before it may add one, so checking a field again never stacks
 * duplicate messages. Validation clears all errors, runs every check, then reports the result
 * through CheckAllValidation.
 */
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using RalveLia.Data.WebServices.Cts;
using Infragistics.Win.UltraWinEditors;
using ValraLin;
using ValraLin.Forms;
using ValraLin.Validation;

namespace RalveLia.Common.Cattle.Cts
{
    public partial class frmAddCtsCredentials : EditForm
    {
        public frmAddCtsCredentials()
        {
            InitializeComponent();
            SetHeader( "Add CTWS Credentials" );
            // Focus starts on the holding number, which is first in tab order.
            ActiveControl = txtHoldingNumber;
        }

        /// <summary>
        /// Null until Save runs, and set only from inside the form.
        /// </summary>
        public CtsCredential Credentials { get; private set; }

        protected override bool Validation()
        {
            ClearAllErrors();
            HoldingNumber_Validation();
            Username_Validation();
            Password_Validation();
            SubLocation_Validation();
            return CheckAllValidation();
        }

        protected override void Save()
        {
            Status = "Preparing Save";
            // The holding number comes from the editor's Clean value, not its raw text.
            Credentials = new CtsCredential
            {
                HoldingNumber = txtHoldingNumber.Clean,
                Username = txtUsername.Username,
                Password = txtPassword.Text,
                SubLocation = txtSubLocation.Text,
                IncludeCrossCheck = chkIncludeCrossCheck.Checked
            };
            Status = "Saving Credentials";
            // Credentials is assigned before Update, so the property holds the built credential
            // even if Update throws.
            Credentials.Update();
        }

        private void txtHoldingNumber_Validating( object sender, CancelEventArgs e )
        {
            HoldingNumber_Validation();
        }

        private void txtUsername_Validating( object sender, CancelEventArgs e )
        {
            Username_Validation();
        }

        private void txtPassword_Validating( object sender, CancelEventArgs e )
        {
            Password_Validation();
        }

        private void txtSubLocation_Validating( object sender, CancelEventArgs e )
        {
            SubLocation_Validation();
        }

        private void HoldingNumber_Validation()
        {
            ClearError( -1, txtHoldingNumber );
            if ( ( (UltraTextEditor)txtHoldingNumber ).Empty() )
                AddError( -1, ValidationMessage.MissingEnter( "Holding number", 0 ), txtHoldingNumber, lblHoldingNumber );
        }

        private void Username_Validation()
        {
            ClearError( -1, txtUsername );
            // The username editor returns its own list of validation items, and all of them are
            // attached to the field at once.
            AddErrorRange( -1, txtUsername.Validation(), txtUsername, lblUsername );
        }

        private void Password_Validation()
        {
            ClearError( -1, txtPassword );
            if ( txtPassword.Empty() )
                AddError( -1, ValidationMessage.MissingEnter( "Password", 0 ), txtPassword, lblPassword );
        }

        private void SubLocation_Validation()
        {
            ClearError( -1, txtSubLocation );
            // An empty value passes because the field is optional. The pattern is unanchored, but
            // with MaxLength 2 it requires exactly two digits: "01" passes, while "1" or "a1"
            // fails.
            if ( !txtSubLocation.Empty() && !Regex.IsMatch( txtSubLocation.Text, "[0-9]{2}" ) )
                AddError( -1, new ValidationItem( "Sub location must be two digits (i.e. 01)", 1 ), txtSubLocation, lblSubLocation );
        }

        /// <summary>
        /// Routes key-up from every input to the base form's NavigateControl.
        /// </summary>
        private void OnNavigateControl( object sender, KeyEventArgs e )
        {
            NavigateControl( sender, e );
        }
    }
}
