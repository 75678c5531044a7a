using System.ComponentModel;
using System.Windows.Forms;
using RalveLia.Data.Enums.Cattle;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using ValraLin.Forms;

namespace RalveLia.Cattle.TagBucketItems
{
    public class frmAddManagementBucketSettings : EditForm
    {
        private IContainer components = null;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraLabel lblDateOfBirth;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkRemovePrompt;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
        private Infragistics.Win.Misc.UltraPanel ultraPanel3;

        public frmAddManagementBucketSettings()
        {
            InitializeComponent();

            SetHeader("Add Management Bucket");

            // The checkbox starts from the stored setting, so opening the dialog and pressing OK
            // without changes writes back the same value.
            chkRemovePrompt.Checked = RalveLia.Data.Settings.Cattle.TagBucketRemovePrompt;
        }

        protected override void Save()
        {
            Status = "Saving Settings";

            // The setting is assigned before Save so that Save writes the new choice and not the
            // previous one.
            RalveLia.Data.Settings.Cattle.TagBucketRemovePrompt = chkRemovePrompt.Checked;
            RalveLia.Data.Settings.Cattle.Save();
        }

        /// <summary>
        /// Forwards KeyUp on the checkbox to the base form's NavigateControl.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            lblDateOfBirth = new Infragistics.Win.Misc.UltraLabel();
            chkRemovePrompt = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
            pnlButtons.ClientArea.SuspendLayout();
            pnlButtons.SuspendLayout();
            ultraPanel1.ClientArea.SuspendLayout();
            ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)chkRemovePrompt).BeginInit();
            ultraPanel3.ClientArea.SuspendLayout();
            ultraPanel3.SuspendLayout();
            SuspendLayout();
            // 
            // pnlButtons
            // 
            pnlButtons.Location = new System.Drawing.Point(0, 303);
            pnlButtons.Size = new System.Drawing.Size(352, 48);
            pnlButtons.StyleSetName = "Configuration";
            // 
            // ultraPanel1.ClientArea
            // 
            ultraPanel1.ClientArea.Controls.Add(lblDateOfBirth);
            ultraPanel1.ClientArea.Controls.Add(chkRemovePrompt);
            ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            ultraPanel1.Location = new System.Drawing.Point(0, 24);
            ultraPanel1.Name = "ultraPanel1";
            ultraPanel1.Size = new System.Drawing.Size(352, 40);
            ultraPanel1.TabIndex = 4;
            ultraPanel1.TabStop = false;
            // 
            // lblDateOfBirth
            // 
            lblDateOfBirth.Location = new System.Drawing.Point(8, 8);
            lblDateOfBirth.Name = "lblDateOfBirth";
            lblDateOfBirth.Size = new System.Drawing.Size(112, 23);
            lblDateOfBirth.StyleSetName = "OptionalLabel";
            lblDateOfBirth.TabIndex = 592;
            lblDateOfBirth.Text = "Remove Prompt:";
            // 
            // chkRemovePrompt
            // 
            chkRemovePrompt.Location = new System.Drawing.Point(128, 8);
            chkRemovePrompt.Name = "chkRemovePrompt";
            chkRemovePrompt.Size = new System.Drawing.Size(16, 23);
            chkRemovePrompt.TabIndex = 1;
            chkRemovePrompt.KeyUp += new KeyEventHandler(OnNavigateControl);
            // 
            // dialogSectionHeader2
            // 
            dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            dialogSectionHeader2.Location = new System.Drawing.Point(0, 0);
            dialogSectionHeader2.Name = "dialogSectionHeader2";
            dialogSectionHeader2.Size = new System.Drawing.Size(352, 24);
            dialogSectionHeader2.TabIndex = 672;
            dialogSectionHeader2.Title = "Interface settings";
            // 
            // ultraPanel3.ClientArea
            // 
            ultraPanel3.ClientArea.Controls.Add(ultraPanel1);
            ultraPanel3.ClientArea.Controls.Add(dialogSectionHeader2);
            ultraPanel3.Location = new System.Drawing.Point(0, 48);
            ultraPanel3.Name = "ultraPanel3";
            ultraPanel3.Size = new System.Drawing.Size(352, 256);
            ultraPanel3.TabIndex = 679;
            ultraPanel3.TabStop = false;
            // 
            // frmAddManagementBucketSettings
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(352, 351);
            Controls.Add(ultraPanel3);
            Name = "frmAddManagementBucketSettings";
            SaveText = "OK";
            Text = "Settings";
            Theme = ValraLin.Data.Enums.Theme.Blue;
            Controls.SetChildIndex(pnlButtons, 0);
            Controls.SetChildIndex(ultraPanel3, 0);
            pnlButtons.ClientArea.ResumeLayout(false);
            pnlButtons.ResumeLayout(false);
            ultraPanel1.ClientArea.ResumeLayout(false);
            ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)chkRemovePrompt).EndInit();
            ultraPanel3.ClientArea.ResumeLayout(false);
            ultraPanel3.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
