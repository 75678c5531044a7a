/*
 * Lets the user replace one contact with another by entering the original contact's number and
 * picking the new contact from a dropdown (set to the haulier filter in the form layout).
 * Validation checks both inputs, and the dropdown also checks itself when the user leaves it. Save
 * then calls ContactTools.Replace on an open connection, resets the cached locations and commits.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.ComponentModel;
using Infragistics.Win.Misc;
using RalveLia.Data;
using ValraLin.Forms;
using ValraLin.Data;
using ValraLin.Data.Enums;
using ValraLin.Controls;
using ValraLin.Controls.NumberEditors;
using ValraLin.Controls.TextEditors;
using ValraLin.Controls.DateTimeEditors;
using Infragistics.Shared;
using Infragistics.Win;
using ValraLin.Validation;
using RalveLia.Data.OrganicCert;
using ValraLin;
using RalveLia.Data.Contacts;

namespace RalveLia.Contacts.PersonItems {
    public partial class frmReplacePerson : EditForm {
        #region Constructors
        public frmReplacePerson() {
            InitializeComponent();
            SetHeader("Replace Contact");
            ActiveControl = numOriginal;
        }
        #endregion

        #region Validation
        /// <summary>
        /// Both checks run before the result is read, so the user sees every missing input at once,
        /// not just the first.
        /// </summary>
        protected override bool Validation() {
            ClearAllErrors();

            Person_Validation();
            Original_Validation();

            return CheckAllValidation();
        }

        #endregion

        #region Save
        protected override void Save() {
            this.Status = "Preparing Save";

            // Replace and ResetLocations both run while the connection is open. Commit is reached
            // only if neither throws.
            using (CyvirenConnection fdbConn = RalveLia.Data.Db.Farm.Connection.DbConnection) {
                fdbConn.Open(true);
                this.Status = "Replacing Contact";
                ContactTools.Replace(typeof(IsContactPerson), numOriginal.AsInteger, ddPerson.ContactId);
                RalveLia.Data.Globals.ResetLocations();
                fdbConn.Commit();
            }
        }

        #endregion

        private void ddPerson_Validating(object sender, CancelEventArgs e) {
            Person_Validation();
        }
        
        private void Person_Validation() {
            // Clearing this control's old error first means a fixed selection no longer shows an
            // error when it is checked again.
            ClearError(-1, this.ddPerson);

            if (this.ddPerson.Empty) {
                AddError(-1, ValidationMessage.MissingSelect("Contact"), ddPerson, lblPerson);
            }
        }

        private void Original_Validation() {
            ClearError(-1, this.numOriginal);

            // An original number of 0 counts as nothing entered.
            if (this.numOriginal.AsInteger == 0) {
                AddError(-1, ValidationMessage.MissingSelect("Original Contact"), numOriginal, lblOriginal);
            }
        }

        private void OnNavigateControl(object sender, KeyEventArgs e) {
            NavigateControl(sender, e);
        }
    }
}
