/*
 * Collects a new duty's person, description and notes in a dialog and turns them into a Duty
 * object. Validation clears all errors, runs both required-field checks and returns the combined
 * result, and the same checks also run per field on Validating. Save builds a fresh Duty from the
 * three text boxes, calls Update on it and exposes it through the Duty property.
 */
#region Using Directives

using System.ComponentModel;
using System.Windows.Forms;
using RalveLia.Data.Contacts;
using ValraLin;
using ValraLin.Validation;

#endregion

namespace RalveLia.Contacts.DutyItems
{
    public class frmAddDuty : ValraLin.Forms.EditForm
    {
        private IContainer components;
        private System.Windows.Forms.Panel pnlComplaint;
        private Infragistics.Win.Misc.UltraLabel lblDescription;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDescription;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNotes;
        private Infragistics.Win.Misc.UltraLabel lblPerson;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPerson;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private Infragistics.Win.Misc.UltraPanel panel8;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader13;

        public frmAddDuty()
        {
            InitializeComponent();
            SetHeader("Add Duty");
            ActiveControl = txtPerson;
        }

        /// <summary>
        /// Stays null until Save runs, and a caller reads it afterward to get the duty just
        /// created.
        /// </summary>
        public Duty Duty { get; private set; }

        protected override bool Validation()
        {
            // Clearing first makes both checks start from scratch, so an error fixed since the
            // last pass does not linger.
            ClearAllErrors();
            Person_Validation();
            Description_Validation();
            // Both checks run before this, so a form missing both the person and the description
            // flags both fields at once.
            return CheckAllValidation();
        }

        protected override void Save()
        {
            Status = "Saving Duty";
            Duty = new Duty
                   {
                       PersonResponsible = txtPerson.Text,
                       Description = txtDescription.Text,
                       Notes = txtNotes.Text
                   };
            // Notes are not checked, so an empty txtNotes is saved as it is.
            Duty.Update();
        }
        
        
        private void txtPerson_Validating(object sender, CancelEventArgs e)
        {
            // e.Cancel is never set, so focus can still leave an empty field and the error is only
            // flagged.
            Person_Validation();
        }
        
        
        private void txtDescription_Validating(object sender, CancelEventArgs e)
        {
            Description_Validation();
        }
        

            
        private void Person_Validation()
        {
            // This field's error is cleared before the recheck, so running the check again
            // reflects only the current text.
            ClearError(-1, txtPerson);
            if (txtPerson.Empty())
                AddError(-1, ValidationMessage.MissingEnter("Name of the person assigned this duty"), txtPerson, lblPerson);
        }
        
        private void Description_Validation()
        {
            ClearError(-1, txtDescription);
            if (txtDescription.Empty())
                AddError(-1, ValidationMessage.MissingEnter("Description of the duty"), txtDescription, lblDescription);
        }
        

        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when it is non-null and disposing is true.
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAddDuty));
            this.pnlComplaint = new System.Windows.Forms.Panel();
            this.txtNotes = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.panel8 = new Infragistics.Win.Misc.UltraPanel();
            this.txtPerson = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblDescription = new Infragistics.Win.Misc.UltraLabel();
            this.txtDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblPerson = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader13 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlComplaint.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes)).BeginInit();
            this.panel8.ClientArea.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPerson)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlComplaint
            // 
            this.pnlComplaint.Controls.Add(this.txtNotes);
            this.pnlComplaint.Controls.Add(this.dialogSectionHeader1);
            this.pnlComplaint.Controls.Add(this.panel8);
            this.pnlComplaint.Controls.Add(this.dialogSectionHeader13);
            this.pnlComplaint.Location = new System.Drawing.Point(-1, 47);
            this.pnlComplaint.Name = "pnlComplaint";
            this.pnlComplaint.Size = new System.Drawing.Size(368, 416);
            this.pnlComplaint.TabIndex = 8;
            this.pnlComplaint.Tag = "1";
            // 
            // txtNotes
            // 
            this.txtNotes.AcceptsReturn = true;
            this.txtNotes.AcceptsTab = true;
            this.txtNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNotes.Location = new System.Drawing.Point(0, 112);
            this.txtNotes.Multiline = true;
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.Size = new System.Drawing.Size(368, 304);
            this.txtNotes.StyleSetName = "Borderless";
            this.txtNotes.TabIndex = 2;
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 88);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader1.TabIndex = 652;
            this.dialogSectionHeader1.Title = "Notes";
            // 
            // panel8.ClientArea
            // 
            this.panel8.ClientArea.Controls.Add(this.txtPerson);
            this.panel8.ClientArea.Controls.Add(this.lblDescription);
            this.panel8.ClientArea.Controls.Add(this.txtDescription);
            this.panel8.ClientArea.Controls.Add(this.lblPerson);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 24);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(368, 64);
            this.panel8.TabIndex = 1;
            // 
            // txtPerson
            // 
            this.txtPerson.AutoSize = false;
            this.txtPerson.Location = new System.Drawing.Point(128, 8);
            this.txtPerson.MaxLength = 40;
            this.txtPerson.Name = "txtPerson";
            this.txtPerson.Size = new System.Drawing.Size(200, 23);
            this.txtPerson.TabIndex = 1;
            this.txtPerson.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.txtPerson.Validating += new System.ComponentModel.CancelEventHandler(this.txtPerson_Validating);
            // 
            // lblDescription
            // 
            ultraToolTipInfo2.ToolTipTextFormatted = resources.GetString("ultraToolTipInfo2.ToolTipTextFormatted");
            this.lblDescription.Location = new System.Drawing.Point(16, 32);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(100, 23);
            this.lblDescription.StyleSetName = "MandatoryLabel";
            this.lblDescription.TabIndex = 597;
            this.lblDescription.Text = "Description:";
            ToolTipController.SetUltraToolTip(this.lblDescription, ultraToolTipInfo2);
            // 
            // txtDescription
            // 
            this.txtDescription.AutoSize = false;
            this.txtDescription.Location = new System.Drawing.Point(128, 32);
            this.txtDescription.MaxLength = 40;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(200, 23);
            this.txtDescription.TabIndex = 2;
            this.txtDescription.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.txtDescription.Validating += new System.ComponentModel.CancelEventHandler(this.txtDescription_Validating);
            // 
            // lblPerson
            // 
            this.lblPerson.Location = new System.Drawing.Point(16, 8);
            this.lblPerson.Name = "lblPerson";
            this.lblPerson.Size = new System.Drawing.Size(100, 23);
            this.lblPerson.StyleSetName = "MandatoryLabel";
            this.lblPerson.TabIndex = 595;
            this.lblPerson.Text = "Person:";
            // 
            // dialogSectionHeader13
            // 
            this.dialogSectionHeader13.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader13.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader13.Name = "dialogSectionHeader13";
            this.dialogSectionHeader13.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader13.TabIndex = 651;
            this.dialogSectionHeader13.Title = "Duty";
            // 
            // frmAddDuty
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(366, 510);
            this.Controls.Add(this.pnlComplaint);
            this.Name = "frmAddDuty";
            this.Text = "Add Duty";
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlComplaint, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlComplaint.ResumeLayout(false);
            this.pnlComplaint.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes)).EndInit();
            this.panel8.ClientArea.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtPerson)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
