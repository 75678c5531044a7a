/*
 * Loads two medical settings into the dialog's controls when it is built and writes them back when
 * Save runs. The constructor copies PrescriptionListStock into a yes/no radio and
 * WizardPage.PrescriptionNotes into a check box. Save assigns both values back to the shared
 * settings and then calls Medical.Save, so changes made in the dialog reach the settings only
 * through that method. Key-up on the radio is passed to the base form's control navigation.
 */
using RalveLia.Data;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RalveLia.Stock.PrescriptionItems
{
    /// <summary>
    /// The prescription settings dialog.
    /// </summary>
    public class frmAddPrescriptionSettings : ValraLin.Forms.EditForm
    {        
        #region Controls

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraPanel panel2;
        private Infragistics.Win.Misc.UltraLabel lblMovedFrom;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private Infragistics.Win.Misc.UltraPanel ultraPanel3;
        /// <summary>
        /// The designer sets this to show "Stock" for true and "VMD" for false, so true here means
        /// a stock list.
        /// </summary>
        private ValraLin.Controls.Editors.YesNoRadio radMedicineSource;        
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraLabel lblDateOfBirth;
        /// <summary>
        /// Ticked when the notes page is enabled in the prescription wizard.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkPageNotes;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;

        #endregion
        #region Constructors

        /// <summary>
        /// Constructor for the <see cref="frmAddPrescriptionSettings"/> class.
        /// </summary>
        public frmAddPrescriptionSettings()
        {
            // Must run before the settings are loaded, since the controls do not exist until it
            // has created them.
            InitializeComponent();

            base.SetHeader("Prescription");

            // load the current settings.
            radMedicineSource.Value = RalveLia.Data.Settings.Medical.PrescriptionListStock;
 
            this.chkPageNotes.Checked = RalveLia.Data.Settings.Medical.WizardPage.PrescriptionNotes;
        }

        #endregion
        #region Event - Overide Save

        /// <summary>
        /// Save the data.
        /// </summary>
        protected override void Save()
        {
            this.Status = "Saving Settings";
            RalveLia.Data.Settings.Medical.PrescriptionListStock = radMedicineSource.Value;
            RalveLia.Data.Settings.Medical.WizardPage.PrescriptionNotes = chkPageNotes.Checked;
            // Called after both assignments so that the persisted state includes both new values.
            RalveLia.Data.Settings.Medical.Save();

            return;
        }

        #endregion
        #region Event Handlers - Controls

        /// <summary>
        /// A key has been released in a control; move to the next control.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event arguments.</param>
        private void OnNavigateControl(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Only the radio's KeyUp is wired to this handler; the check box has no key handler.
            this.NavigateControl(sender, e);
        }
        #endregion

        #region Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only when disposing explicitly, not during
            // finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            panel2 = new Infragistics.Win.Misc.UltraPanel();
            radMedicineSource = new ValraLin.Controls.Editors.YesNoRadio();
            lblMovedFrom = new Infragistics.Win.Misc.UltraLabel();
            dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
            ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            lblDateOfBirth = new Infragistics.Win.Misc.UltraLabel();
            chkPageNotes = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            pnlButtons.ClientArea.SuspendLayout();
            pnlButtons.SuspendLayout();
            panel2.ClientArea.SuspendLayout();
            panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)radMedicineSource).BeginInit();
            ultraPanel3.ClientArea.SuspendLayout();
            ultraPanel3.SuspendLayout();
            ultraPanel1.ClientArea.SuspendLayout();
            ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)chkPageNotes).BeginInit();
            SuspendLayout();
            // 
            // pnlButtons
            // 
            pnlButtons.Location = new System.Drawing.Point(0, 359);
            pnlButtons.Size = new System.Drawing.Size(352, 48);
            pnlButtons.StyleSetName = "Configuration";
            // 
            // panel2.ClientArea
            // 
            panel2.ClientArea.Controls.Add(radMedicineSource);
            panel2.ClientArea.Controls.Add(lblMovedFrom);
            panel2.Dock = System.Windows.Forms.DockStyle.Top;
            panel2.Location = new System.Drawing.Point(0, 24);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(352, 40);
            panel2.TabIndex = 1;
            panel2.TabStop = false;
            // 
            // radMedicineSource
            // 
            radMedicineSource.Location = new System.Drawing.Point(128, 8);
            radMedicineSource.Name = "radMedicineSource";
            radMedicineSource.Size = new System.Drawing.Size(144, 24);
            radMedicineSource.TabIndex = 1;
            radMedicineSource.TextFalse = "VMD";
            radMedicineSource.TextTrue = "Stock";
            radMedicineSource.KeyUp += OnNavigateControl;
            // 
            // lblMovedFrom
            // 
            lblMovedFrom.Location = new System.Drawing.Point(0, 8);
            lblMovedFrom.Name = "lblMovedFrom";
            lblMovedFrom.Size = new System.Drawing.Size(120, 23);
            lblMovedFrom.StyleSetName = "MandatoryLabel";
            lblMovedFrom.TabIndex = 645;
            lblMovedFrom.Text = "Medicine Source:";
            // 
            // dialogSectionHeader3
            // 
            dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            dialogSectionHeader3.Name = "dialogSectionHeader3";
            dialogSectionHeader3.Size = new System.Drawing.Size(352, 24);
            dialogSectionHeader3.TabIndex = 678;
            dialogSectionHeader3.Title = "Prescription settings";
            // 
            // ultraPanel3.ClientArea
            // 
            ultraPanel3.ClientArea.Controls.Add(ultraPanel1);
            ultraPanel3.ClientArea.Controls.Add(dialogSectionHeader2);
            ultraPanel3.ClientArea.Controls.Add(panel2);
            ultraPanel3.ClientArea.Controls.Add(dialogSectionHeader3);
            ultraPanel3.Location = new System.Drawing.Point(0, 48);
            ultraPanel3.Name = "ultraPanel3";
            ultraPanel3.Size = new System.Drawing.Size(352, 312);
            ultraPanel3.TabIndex = 679;
            ultraPanel3.TabStop = false;
            // 
            // ultraPanel1.ClientArea
            // 
            ultraPanel1.ClientArea.Controls.Add(lblDateOfBirth);
            ultraPanel1.ClientArea.Controls.Add(chkPageNotes);
            ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            ultraPanel1.Location = new System.Drawing.Point(0, 88);
            ultraPanel1.Name = "ultraPanel1";
            ultraPanel1.Size = new System.Drawing.Size(352, 40);
            ultraPanel1.TabIndex = 679;
            ultraPanel1.TabStop = false;
            // 
            // lblDateOfBirth
            // 
            lblDateOfBirth.Location = new System.Drawing.Point(8, 8);
            lblDateOfBirth.Name = "lblDateOfBirth";
            lblDateOfBirth.Size = new System.Drawing.Size(112, 23);
            lblDateOfBirth.StyleSetName = "OptionalLabel";
            lblDateOfBirth.TabIndex = 592;
            lblDateOfBirth.Text = "Notes Page:";
            // 
            // chkPageNotes
            // 
            chkPageNotes.Location = new System.Drawing.Point(128, 8);
            chkPageNotes.Name = "chkPageNotes";
            chkPageNotes.Size = new System.Drawing.Size(16, 23);
            chkPageNotes.TabIndex = 1;
            // 
            // dialogSectionHeader2
            // 
            dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            dialogSectionHeader2.Location = new System.Drawing.Point(0, 64);
            dialogSectionHeader2.Name = "dialogSectionHeader2";
            dialogSectionHeader2.Size = new System.Drawing.Size(352, 24);
            dialogSectionHeader2.TabIndex = 680;
            dialogSectionHeader2.Title = "Wizard pages";
            // 
            // frmAddPrescriptionSettings
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(352, 407);
            Controls.Add(ultraPanel3);
            Name = "frmAddPrescriptionSettings";
            SaveText = "OK";
            Text = "Settings";
            Theme = ValraLin.Data.Enums.Theme.Green;
            Controls.SetChildIndex(pnlButtons, 0);
            Controls.SetChildIndex(ultraPanel3, 0);
            pnlButtons.ClientArea.ResumeLayout(false);
            pnlButtons.ResumeLayout(false);
            panel2.ClientArea.ResumeLayout(false);
            panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)radMedicineSource).EndInit();
            ultraPanel3.ClientArea.ResumeLayout(false);
            ultraPanel3.ResumeLayout(false);
            ultraPanel1.ClientArea.ResumeLayout(false);
            ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)chkPageNotes).EndInit();
            ResumeLayout(false);
        }

        #endregion

        #endregion
    }
}
