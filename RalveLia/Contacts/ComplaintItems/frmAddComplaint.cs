/*
 * Collects a complaint's date, source, nature and action taken, checks them, and stores them as a
 * new Complaint record. The same four per-field checks run when each control's Validating event
 * fires and again together in the Validation override, so errors appear as the user leaves a field
 * and again before saving. Save copies the control values into a new Complaint, exposes it through
 * the Complaint property and calls Update on it. Each check clears its own control's error first,
 * so rerunning a check never leaves a stale error behind.
 */
using Infragistics.Win.UltraWinEditors;
using ValraLin;
using ValraLin.Validation;
using System;
using System.Windows.Forms;


namespace RalveLia.Contacts.ComplaintItems
{
    /// <summary>
    /// Form to add a new Complaint to the Farm.
    /// </summary>
    public partial class frmAddComplaint : ValraLin.Forms.EditForm
    {
        /// <summary>
        /// Gets the complaint for the farm that has been created by this form.
        /// </summary>
        public Data.Contacts.Complaint Complaint { get; private set; }

        /// <summary>
        /// Initializes a new instance of the frmAddComplaint class that
        /// is used to add a new Complaint.
        /// </summary>
        public frmAddComplaint()
        {
           InitializeComponent();
            this.SetHeader("Add Complaint");
            // Defaulting to today gives a value that already passes Date_Validation, and with
            // AllowNull false on the editor the date is never left empty.
            dtpDate.Value = DateTime.Today;
            ActiveControl = dtpDate;
        }

        #region Validation Methods

        /// <summary>
        /// Performs validation of components prior to saving logic
        /// </summary>
        protected override bool Validation()
        {
            // Clearing every error before the four checks means CheckValidation reflects only the
            // current values.
            this.ClearErrors();
            this.Date_Validation();
            this.Complainant_Validation();
            this.NatureOfComplaint_Validation();
            this.ActionsTaken_Validation();
            return this.CheckValidation();
        }

        /// <summary>
        /// Saves the object to the database
        /// </summary>
        protected override void Save()
        {
            this.Status = "Saving Complaint";
            // The property is assigned before Update runs, so it already holds the new object even
            // if Update throws.
            Complaint = new Data.Contacts.Complaint
            {
                ComplaintDate = dtpDate.Value,
                Complainant = txtComplainant.Text,
                NatureOfComplaint = txtNatureOfComplaint.Text,
                ActionTaken = txtActionsTaken.Text,
            };
            Complaint.Update();
        }

        private void dtpDate_Validating( object sender, System.ComponentModel.CancelEventArgs e )
        {
            Date_Validation();
        }

        private void txtComplainant_Validating( object sender, System.ComponentModel.CancelEventArgs e )
        {
            Complainant_Validation();
        }

        private void txtNatureOfComplaint_Validating( object sender, System.ComponentModel.CancelEventArgs e )
        {
            this.NatureOfComplaint_Validation();
        }

        private void txtActionsTaken_Validating( object sender, System.ComponentModel.CancelEventArgs e )
        {
            this.ActionsTaken_Validation();
        }

        private void Date_Validation()
        {
            ClearError( dtpDate );
            // Strict comparison: a date equal to today passes, and only tomorrow or later is
            // flagged.
            if (dtpDate.Value > DateTime.Today) 
            {
                AddError( ValidationMessage.DateFuture( "Complaint date" ), dtpDate,
                    lblDate );
            }
        }

        private void Complainant_Validation()
        {
            ClearError( txtComplainant );
            if (txtComplainant.Empty()) 
            {
                AddError( ValidationMessage.MissingEnter( "Complaint" ), txtComplainant,
                    lblComplainant );
            }
        }

        private void NatureOfComplaint_Validation()
        {
            ClearError( txtNatureOfComplaint );
            if (txtNatureOfComplaint.Empty()) 
            {
                // The label argument is null because this multiline field sits under a section
                // header and has no label of its own.
                AddError( ValidationMessage.MissingEnter( "Nature of the complaint" ),
                    txtNatureOfComplaint, null );
            }
        }

        private void ActionsTaken_Validation()
        {
            ClearError( txtActionsTaken );
            if (txtActionsTaken.Empty()) 
            {
                AddError( ValidationMessage.MissingEnter( "Actions taken" ), txtActionsTaken,
                    null );
            }
        }

        #endregion Validation Methods

        /// <summary>
        /// Wired to KeyUp of the date and complainant editors, and hands the key handling to the
        /// base form's NavigateControl.
        /// </summary>
        private void OnNavigateControl( object sender, System.Windows.Forms.KeyEventArgs e )
        {
            NavigateControl( sender, e );
        }
    }
}
