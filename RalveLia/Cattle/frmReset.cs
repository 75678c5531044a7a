/*
 * Shows a confirmation dialog for resetting cattle data. The constructor fills the warning
 * banner's placeholders with the product name and the pin editor's code. Validation passes only
 * when both acknowledgement boxes are ticked and the pin editor reports no error. Save then calls
 * the data-layer cattle reset, passing only the two options that say whether management groups and
 * pens are also deleted.
 */
#region Imports

using System;

using ValraLin;
using ValraLin.Data.Enums;
using ValraLin.Forms;

using Extensions = ValraLin.Extensions;
using Settings = RalveLia.Data.Settings;

#endregion

namespace RalveLia.Cattle
{
    public class frmReset : EditForm
    {
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraPanel panel6;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkWarning;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkRecords;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkConfirm;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkManagementPens;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkManagementGroups;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private ValraLin.Controls.Editors.PinEditor txtPinCode;

        public frmReset()
        {
            this.InitializeComponent();
            this.SetHeader("Cattle", "Reset");

            // The warning banner text is loaded from resources in InitializeComponent, so these
            // replacements must run after it.
            this.lnkWarning.Replace("[RALVELIA]", Settings.Software.Product.Name);
            this.lnkWarning.Replace("1234", this.txtPinCode.PinCode);
        }

        protected override bool Validation()
        {
            // A null result from the pin editor's Validation counts as a pass; any non-null result
            // fails, as does an unticked box.
            if (this.chkConfirm.Checked && this.chkRecords.Checked && this.txtPinCode.Validation() == null)
                return true;

            PhsMessageDialog.Show("Cattle Reset", "You must tick the boxes to confirm you understand you are deleting your records and have kept a copy of any required records as well as entering the security code", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            return false;
        }

        /// <summary>
        /// Save checks nothing itself; the two acknowledgement boxes only gate Validation and are
        /// not passed on.
        /// </summary>
        protected override void Save()
        {
            this.Status = "Resetting Cattle";
            Data.Cattle.Reset.ResetCattle(this.chkManagementGroups.Checked, this.chkManagementPens.Checked);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Panels docked Top stack the red warning banner, the acknowledgement panel with the pin
        /// editor, and the Options header and panel.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReset));

            this.panel6 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.chkManagementPens = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.chkManagementGroups = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.chkConfirm = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.chkRecords = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lnkWarning = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.txtPinCode = new ValraLin.Controls.Editors.PinEditor();
            this.pnlButtons.SuspendLayout();
            this.panel6.ClientArea.SuspendLayout();
            this.panel6.SuspendLayout();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkManagementPens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkManagementGroups)).BeginInit();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkConfirm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRecords)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPinCode)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.StyleSetName = "UpdateScreen";
            // 
            // panel6
            // 
            // 
            // panel6.ClientArea
            // 
            this.panel6.ClientArea.Controls.Add(this.ultraPanel2);
            this.panel6.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.panel6.ClientArea.Controls.Add(this.ultraPanel1);
            this.panel6.ClientArea.Controls.Add(this.lnkWarning);
            this.panel6.Location = new System.Drawing.Point(0, 72);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(366, 392);
            this.panel6.TabIndex = 1;
            this.panel6.TabStop = false;
            // 
            // ultraPanel2
            // 
            // 
            // ultraPanel2.ClientArea
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel3);
            this.ultraPanel2.ClientArea.Controls.Add(this.chkManagementPens);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel4);
            this.ultraPanel2.ClientArea.Controls.Add(this.chkManagementGroups);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 320);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(366, 72);
            this.ultraPanel2.StyleSetName = "DialogPanel";
            this.ultraPanel2.TabIndex = 672;
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(32, 8);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(336, 23);
            this.ultraLabel3.StyleSetName = "ChoiceLabel";
            this.ultraLabel3.TabIndex = 670;
            this.ultraLabel3.Text = "Delete management groups";
            // 
            // chkManagementPens
            // 
            this.chkManagementPens.Location = new System.Drawing.Point(8, 32);
            this.chkManagementPens.Name = "chkManagementPens";
            this.chkManagementPens.Size = new System.Drawing.Size(16, 23);
            this.chkManagementPens.TabIndex = 669;
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(32, 32);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(336, 23);
            this.ultraLabel4.StyleSetName = "ChoiceLabel";
            this.ultraLabel4.TabIndex = 670;
            this.ultraLabel4.Text = "Delete management pens";
            // 
            // chkManagementGroups
            // 
            this.chkManagementGroups.Location = new System.Drawing.Point(8, 8);
            this.chkManagementGroups.Name = "chkManagementGroups";
            this.chkManagementGroups.Size = new System.Drawing.Size(16, 23);
            this.chkManagementGroups.TabIndex = 669;
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 296);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(366, 24);
            this.dialogSectionHeader1.TabIndex = 671;
            this.dialogSectionHeader1.Title = "Options";
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel1);
            this.ultraPanel1.ClientArea.Controls.Add(this.chkConfirm);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel2);
            this.ultraPanel1.ClientArea.Controls.Add(this.chkRecords);
            this.ultraPanel1.ClientArea.Controls.Add(this.txtPinCode);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 160);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(366, 136);
            this.ultraPanel1.StyleSetName = "DialogPanel";
            this.ultraPanel1.TabIndex = 1;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(32, 8);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(328, 23);
            this.ultraLabel1.StyleSetName = "ChoiceLabel";
            this.ultraLabel1.TabIndex = 666;
            this.ultraLabel1.Text = "I understand I am deleteing my cattle records";
            // 
            // chkConfirm
            // 
            this.chkConfirm.Location = new System.Drawing.Point(8, 8);
            this.chkConfirm.Name = "chkConfirm";
            this.chkConfirm.Size = new System.Drawing.Size(16, 23);
            this.chkConfirm.TabIndex = 1;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(32, 32);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(344, 23);
            this.ultraLabel2.StyleSetName = "ChoiceLabel";
            this.ultraLabel2.TabIndex = 668;
            this.ultraLabel2.Text = "I have ensured I\'ve kept a copy of the required records";
            // 
            // chkRecords
            // 
            this.chkRecords.Location = new System.Drawing.Point(8, 32);
            this.chkRecords.Name = "chkRecords";
            this.chkRecords.Size = new System.Drawing.Size(16, 23);
            this.chkRecords.TabIndex = 2;
            // 
            // lnkWarning
            // 
            appearance1.BackColor = System.Drawing.Color.Red;
            appearance1.FontData.Name = "Arial";
            appearance1.ForeColor = System.Drawing.Color.White;
            appearance1.TextHAlignAsString = "Center";
            this.lnkWarning.Appearance = appearance1;
            this.lnkWarning.Dock = System.Windows.Forms.DockStyle.Top;
            this.lnkWarning.Location = new System.Drawing.Point(0, 0);
            this.lnkWarning.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lnkWarning.Name = "lnkWarning";
            this.lnkWarning.Padding = new System.Drawing.Size(15, 0);
            this.lnkWarning.Size = new System.Drawing.Size(366, 160);
            this.lnkWarning.TabIndex = 665;
            this.lnkWarning.TabStop = true;
            this.lnkWarning.UseAppStyling = false;
            this.lnkWarning.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lnkWarning.Value = resources.GetString("lnkWarning.Value");
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 48);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(366, 24);
            this.dialogSectionHeader3.TabIndex = 624;
            this.dialogSectionHeader3.Title = "Reset";
            // 
            // txtPinCode
            // 
            this.txtPinCode.Location = new System.Drawing.Point(93, 72);
            this.txtPinCode.Name = "txtPinCode";
            this.txtPinCode.Size = new System.Drawing.Size(181, 48);
            this.txtPinCode.TabIndex = 685;
            // 
            // frmReset
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(366, 510);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.dialogSectionHeader3);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Rounded;
            this.Name = "frmReset";
            this.SaveText = "Reset";
            this.Text = "Cattle Reset";
            this.Theme = ValraLin.Data.Enums.Theme.RalveLia;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.dialogSectionHeader3, 0);
            this.Controls.SetChildIndex(this.panel6, 0);
            this.pnlButtons.ResumeLayout(false);
            this.panel6.ClientArea.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkManagementPens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkManagementGroups)).EndInit();
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkConfirm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRecords)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPinCode)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
