using System.Windows.Forms;
using Infragistics.Win.Misc;
using ValraLin.Controls;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.FormattedLinkLabel;

namespace RalveLia.Common.Membership
{
    partial class frmExpiredTrial
    {
        private System.ComponentModel.IContainer components;

        private UltraPictureBox picLogo;
        private UltraFormattedLinkLabel lblWarning;
        private UltraPanel pnlBasicDetails;
        private UltraPanel pnlResults;
        private DialogSectionHeader dialogSectionHeader1;
        private System.ComponentModel.BackgroundWorker extendWorker;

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
            Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmExpiredTrial));
            this.picLogo = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.lblWarning = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.pnlResults = new Infragistics.Win.Misc.UltraPanel();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.extendWorker = new System.ComponentModel.BackgroundWorker();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.pnlResults.ClientArea.SuspendLayout();
            this.pnlResults.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 399);
            this.pnlButtons.Size = new System.Drawing.Size(416, 48);
            this.pnlButtons.StyleSetName = "UpdateScreen";
            // 
            // picLogo
            // 
            this.picLogo.BorderShadowColor = System.Drawing.Color.Empty;
            this.picLogo.Location = new System.Drawing.Point(8, 8);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(400, 96);
            this.picLogo.TabIndex = 0;
            this.picLogo.UseAppStyling = false;
            // 
            // lblWarning
            // 
            appearance73.FontData.BoldAsString = "False";
            appearance73.FontData.ItalicAsString = "False";
            appearance73.FontData.Name = "Arial";
            appearance73.FontData.SizeInPoints = 9.75F;
            appearance73.FontData.StrikeoutAsString = "False";
            appearance73.FontData.UnderlineAsString = "False";
            this.lblWarning.Appearance = appearance73;
            this.lblWarning.Location = new System.Drawing.Point(8, 120);
            this.lblWarning.Name = "lblWarning";
            this.lblWarning.Size = new System.Drawing.Size(400, 200);
            this.lblWarning.StyleSetName = "ChoiceLabel";
            this.lblWarning.TabIndex = 115;
            this.lblWarning.TabStop = true;
            this.lblWarning.Value = resources.GetString("lblWarning.Value");
            this.lblWarning.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lblWarning_LinkClicked);
            // 
            // pnlBasicDetails
            // 
            // 
            // pnlBasicDetails.ClientArea
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlResults);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(416, 352);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 678;
            this.pnlBasicDetails.Tag = "1";
            // 
            // pnlResults
            // 
            // 
            // pnlResults.ClientArea
            // 
            this.pnlResults.ClientArea.Controls.Add(this.picLogo);
            this.pnlResults.ClientArea.Controls.Add(this.lblWarning);
            this.pnlResults.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlResults.Location = new System.Drawing.Point(0, 24);
            this.pnlResults.Name = "pnlResults";
            this.pnlResults.Size = new System.Drawing.Size(416, 320);
            this.pnlResults.TabIndex = 649;
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(416, 24);
            this.dialogSectionHeader1.TabIndex = 648;
            this.dialogSectionHeader1.Title = "Trial expired";
            // 
            // extendWorker
            // 
            this.extendWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.extendWorker_DoWork);
            this.extendWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.extendWorker_RunWorkerCompleted);
            // 
            // frmExpiredTrial
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.CancelText = "Close";
            this.ClientSize = new System.Drawing.Size(416, 447);
            this.Controls.Add(this.pnlBasicDetails);
            this.Name = "frmExpiredTrial";
            this.SaveText = "Subscribe";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "RalveLia";
            this.Theme = ValraLin.Data.Enums.Theme.Dialog;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.pnlResults.ClientArea.ResumeLayout(false);
            this.pnlResults.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
