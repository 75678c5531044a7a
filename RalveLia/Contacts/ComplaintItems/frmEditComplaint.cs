/*
 * Edits an existing Complaint in a dialog built on EditForm. OnLoad copies the complaint's date,
 * complainant, nature and actions into the controls, and Save writes them back and calls Update.
 * Each field has one check method shared by its Validating handler, which marks that field as the
 * user leaves it, and by Validation, which reruns all four before saving.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using RalveLia.Data.Contacts;
using Infragistics.Win;
using Infragistics.Win.Misc;
using ValraLin;
using ValraLin.Controls;
using ValraLin.Controls.Editors;
using ValraLin.Data;
using ValraLin.Forms;
using ValraLin.Validation;

namespace RalveLia.Contacts.ComplaintItems
{
    public partial class frmEditComplaint : EditForm
    {
        public frmEditComplaint(Complaint complaint)
        {
            InitializeComponent();
            // Allocate arguments to properties
            Complaint = complaint;
        }

        public Complaint Complaint { get; }

        /// <summary>
        /// Clears all errors first, then runs every check so each failing field is marked at once,
        /// and returns whatever CheckValidation reports.
        /// </summary>
        protected override bool Validation()
        {
            ClearErrors();

            // Check user has entered some things
            Date_Validation();
            Complainant_Validation();
            NatureOfComplaint_Validation();
            ActionsTaken_Validation();

            return CheckValidation();
        }

        /// <summary>
        /// Writes the four control values onto the Complaint given to the constructor, then calls
        /// Update on it.
        /// </summary>
        protected override void Save()
        {
            Status = "Updating Complaint";

            Complaint.ComplaintDate = dtpDate.Value;
            Complaint.Complainant = txtComplainant.Text;
            Complaint.NatureOfComplaint = txtNatureOfComplaint.Text;
            Complaint.ActionTaken = txtActionsTaken.Text;
            Complaint.Update();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // base.OnLoad runs first; the designer's date value is then replaced by the
            // complaint's.
            SetHeader("View/Edit Complaint");

            // Date Of
            dtpDate.Value = Complaint.ComplaintDate;
            txtComplainant.Text = Complaint.Complainant;
            txtNatureOfComplaint.Text = Complaint.NatureOfComplaint;
            txtActionsTaken.Text = Complaint.ActionTaken;

            ActiveControl = dtpDate;
        }


        /// <summary>
        /// No Validating handler sets e.Cancel, so focus may leave a failing field; its error stays
        /// marked until the check passes.
        /// </summary>
        private void dtpDate_Validating(object sender, CancelEventArgs e)
        {
            Date_Validation();
        }

        private void txtComplainant_Validating(object sender, CancelEventArgs e)
        {
            Complainant_Validation();
        }

        private void txtNatureOfComplaint_Validating(object sender, CancelEventArgs e)
        {
            NatureOfComplaint_Validation();
        }

        private void txtActionsTaken_Validating(object sender, CancelEventArgs e)
        {
            ActionsTaken_Validation();
        }


        /// <summary>
        /// Clearing this control's old error first means a corrected value loses its mark and a
        /// repeated check adds no second error. Only dates after DateTime.Today fail: today passes,
        /// tomorrow fails.
        /// </summary>
        private void Date_Validation()
        {
            ClearError(dtpDate);
            if (dtpDate.Value > DateTime.Today)
            {
                AddError(ValidationMessage.DateFuture("Complaint date"), dtpDate, lblDate);
            }
        }

        private void Complainant_Validation()
        {
            ClearError(txtComplainant);
            if (txtComplainant.Empty())
            {
                AddError(ValidationMessage.MissingEnter("Complaint"), txtComplainant, lblComplainant);
            }
        }

        private void NatureOfComplaint_Validation()
        {
            ClearError(txtNatureOfComplaint);
            if (txtNatureOfComplaint.Empty())
            {
                // No label is passed here, unlike the complainant check, so only the text box is
                // marked.
                AddError(ValidationMessage.MissingEnter("Nature of the complaint"), txtNatureOfComplaint);
            }
        }

        private void ActionsTaken_Validation()
        {
            ClearError(txtActionsTaken);
            if (txtActionsTaken.Empty())
            {
                AddError(ValidationMessage.MissingEnter("Actions taken"), txtActionsTaken);
            }
        }

        /// <summary>
        /// Wired to KeyUp on the date and complainant controls.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }
    }
}
