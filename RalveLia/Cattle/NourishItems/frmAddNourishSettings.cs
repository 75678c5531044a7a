/*
 * Lets the user edit two cattle feed settings: the default person who administers feed, and the
 * Notes wizard-page flag. The constructor loads both values from Settings.Cattle into the person
 * drop-down and the check box, and also keeps them in the read-only Original properties. Save
 * writes the control values back and persists them with a single Settings.Cattle.Save() call.
 */
using ValraLin.Forms;
using RalveLia.Data;
using System.Windows.Forms;
using System.ComponentModel;
using ValraLin.Business;
using ValraLin.Data.Enums;
using ValraLin;

namespace RalveLia.Cattle.NourishItems
{
    public class frmAddNourishSettings : ValraLin.Forms.EditForm
    {

        public frmAddNourishSettings()
        {
            InitializeComponent();
            this.SetHeader("Add Feed");

            // The chained assignment gives the drop-down and OriginalAdministeredBy the same
            // stored contact id, so OriginalAdministeredBy keeps the opening value even after the
            // user changes the drop-down.
            ddAdministeredBy.ContactId = this.OriginalAdministeredBy = Settings.Cattle.FeedAdministeredBy;

            chkPageNotes.Checked = this.OriginalPageNotes = Settings.Cattle.WizardPage.NourishNotes;
        }

        /// <summary>
        /// These properties are set only in the constructor and hold the settings as they were when
        /// the form opened.
        /// </summary>
        public int OriginalAdministeredBy { get; }
        public bool OriginalPageNotes { get; }

        protected override void Save()
        {
            this.Status = "Saving Settings";
            
            Settings.Cattle.FeedAdministeredBy = ddAdministeredBy.ContactId;

            Settings.Cattle.WizardPage.NourishNotes = chkPageNotes.Checked;

            // Persisting comes last so that both changed values are in Settings.Cattle before it
            // is saved.
            Settings.Cattle.Save();
        }

        /// <summary>
        /// Sends KeyUp events from chkPageNotes to the base form's NavigateControl.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            this.NavigateControl(sender, e);
        }

        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.lblDateOfBirth = new Infragistics.Win.Misc.UltraLabel();
            this.chkPageNotes = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.panel2 = new Infragistics.Win.Misc.UltraPanel();
            this.ddAdministeredBy = new RalveLia.Contacts.PersonItems.PersonDropDown();
            this.lblAdministeredBy = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkPageNotes)).BeginInit();
            this.panel2.ClientArea.SuspendLayout();
            this.panel2.SuspendLayout();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 295);
            this.pnlButtons.Size = new System.Drawing.Size(352, 48);
            this.pnlButtons.StyleSetName = "Configuration";
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.lblDateOfBirth);
            this.ultraPanel1.ClientArea.Controls.Add(this.chkPageNotes);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 88);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(352, 40);
            this.ultraPanel1.TabIndex = 2;
            this.ultraPanel1.TabStop = false;
            // 
            // lblDateOfBirth
            // 
            this.lblDateOfBirth.Location = new System.Drawing.Point(8, 8);
            this.lblDateOfBirth.Name = "lblDateOfBirth";
            this.lblDateOfBirth.Size = new System.Drawing.Size(112, 23);
            this.lblDateOfBirth.StyleSetName = "OptionalLabel";
            this.lblDateOfBirth.TabIndex = 592;
            this.lblDateOfBirth.Text = "Notes Page:";
            // 
            // chkPageNotes
            // 
            this.chkPageNotes.Location = new System.Drawing.Point(128, 8);
            this.chkPageNotes.Name = "chkPageNotes";
            this.chkPageNotes.Size = new System.Drawing.Size(16, 23);
            this.chkPageNotes.TabIndex = 1;
            this.chkPageNotes.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // panel2.ClientArea
            // 
            this.panel2.ClientArea.Controls.Add(this.ddAdministeredBy);
            this.panel2.ClientArea.Controls.Add(this.lblAdministeredBy);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 24);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(352, 40);
            this.panel2.TabIndex = 1;
            this.panel2.TabStop = false;
            // 
            // ddAdministeredBy
            // 
                 this.ddAdministeredBy.PersonFilter = Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Employee | Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Staff;
   
            this.ddAdministeredBy.Location = new System.Drawing.Point(128, 8);
            this.ddAdministeredBy.Name = "ddAdministeredBy";
            this.ddAdministeredBy.Size = new System.Drawing.Size(216, 23);
            this.ddAdministeredBy.TabIndex = 616;
            // 
            // lblAdministeredBy
            // 
            this.lblAdministeredBy.Location = new System.Drawing.Point(0, 8);
            this.lblAdministeredBy.Name = "lblAdministeredBy";
            this.lblAdministeredBy.Size = new System.Drawing.Size(120, 23);
            this.lblAdministeredBy.StyleSetName = "OptionalLabel";
            this.lblAdministeredBy.TabIndex = 617;
            this.lblAdministeredBy.Text = "Administered By:";
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(352, 24);
            this.dialogSectionHeader3.TabIndex = 671;
            this.dialogSectionHeader3.Title = "Feed settings";
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 64);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(352, 24);
            this.dialogSectionHeader1.TabIndex = 672;
            this.dialogSectionHeader1.Title = "Wizard pages";
            // 
            // ultraPanel2.ClientArea
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraPanel1);
            this.ultraPanel2.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.ultraPanel2.ClientArea.Controls.Add(this.panel2);
            this.ultraPanel2.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.ultraPanel2.Location = new System.Drawing.Point(0, 48);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(352, 248);
            this.ultraPanel2.TabIndex = 677;
            // 
            // frmAddNourishSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(352, 343);
            this.Controls.Add(this.ultraPanel2);
            this.Name = "frmAddNourishSettings";
            this.SaveText = "OK";
            this.Text = "Settings";
            this.Theme = ValraLin.Data.Enums.Theme.Default;
             this.Controls.SetChildIndex(this.pnlButtons, 0);
           this.Controls.SetChildIndex(this.ultraPanel2, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkPageNotes)).EndInit();
            this.panel2.ClientArea.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraLabel lblDateOfBirth;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkPageNotes;
        private Infragistics.Win.Misc.UltraPanel panel2;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private Contacts.PersonItems.PersonDropDown ddAdministeredBy;
        private Infragistics.Win.Misc.UltraLabel lblAdministeredBy;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;

    }
}
