namespace RalveLia.Tagie
{
    partial class frmDriver
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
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
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDriver));
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.picLogo = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.lnkInstructions = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.ultraFormattedLinkLabel2 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.downloader = new ValraLin.Data.Net.FtpDownload(this.components);
            this.ultraFormattedLinkLabel1 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.SuspendLayout();
            this.pnlButtons.Location = new System.Drawing.Point(0, 239);
            this.pnlButtons.Size = new System.Drawing.Size(408, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraFormattedLinkLabel1);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraFormattedLinkLabel2);
            this.ultraPanel1.ClientArea.Controls.Add(this.lnkInstructions);
            this.ultraPanel1.Location = new System.Drawing.Point(0, 48);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(408, 240);
            this.ultraPanel1.TabIndex = 678;
            this.picLogo.BorderShadowColor = System.Drawing.Color.Empty;
            this.picLogo.Location = new System.Drawing.Point(312, 12);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(89, 24);
            this.picLogo.StyleSetName = "PrintScreen";
            this.picLogo.TabIndex = 680;
            this.lnkInstructions.Location = new System.Drawing.Point(8, 56);
            this.lnkInstructions.Name = "lnkInstructions";
            this.lnkInstructions.Size = new System.Drawing.Size(392, 136);
            this.lnkInstructions.StyleSetName = "ChoiceLabel";
            this.lnkInstructions.TabIndex = 0;
            this.lnkInstructions.TabStop = true;
            this.lnkInstructions.Value = resources.GetString("lnkInstructions.Value");
            this.lnkInstructions.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkInstructions_LinkClicked);
            this.ultraFormattedLinkLabel2.Location = new System.Drawing.Point(8, 8);
            this.ultraFormattedLinkLabel2.Name = "ultraFormattedLinkLabel2";
            this.ultraFormattedLinkLabel2.Size = new System.Drawing.Size(392, 36);
            this.ultraFormattedLinkLabel2.StyleSetName = "ChoiceLabel";
            this.ultraFormattedLinkLabel2.TabIndex = 1;
            this.ultraFormattedLinkLabel2.TabStop = true;
            this.ultraFormattedLinkLabel2.Value = "<p style=\"text-align:Center;\"><span style=\"color:Black; font-family:Arial; font-s" +
    "ize:10pt;\">To install the drivers for the Tag-ie4 please<br/>follow the instructi" +
    "ons below</span></p>";
            this.downloader.WorkerReportsProgress = true;
            this.downloader.WorkerSupportsCancellation = true;
            this.downloader.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.downloader_ProgressChanged);
            this.downloader.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.downloader_RunWorkerCompleted);
            this.ultraFormattedLinkLabel1.Location = new System.Drawing.Point(8, 200);
            this.ultraFormattedLinkLabel1.Name = "ultraFormattedLinkLabel1";
            this.ultraFormattedLinkLabel1.Size = new System.Drawing.Size(392, 24);
            this.ultraFormattedLinkLabel1.StyleSetName = "ChoiceLabel";
            this.ultraFormattedLinkLabel1.TabIndex = 1;
            this.ultraFormattedLinkLabel1.TabStop = true;
            this.ultraFormattedLinkLabel1.Value = "<p style=\"text-align:Center;\"><span style=\"color:Black; font-family:Arial; font-s" +
    "ize:10pt;\">The drivers should then be install</span></p>";
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelText = "Close";
            this.ClientSize = new System.Drawing.Size(408, 335);
            this.Controls.Add(this.picLogo);
            this.Controls.Add(this.ultraPanel1);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Hide;
            this.Name = "frmDriver";
            this.SaveText = "";
            this.Text = "Tag-ie4 Driver";
            this.Theme = ValraLin.Data.Enums.Theme.Unibau;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.ultraPanel1, 0);
            this.Controls.SetChildIndex(this.picLogo, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picLogo;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel2;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkInstructions;
        private ValraLin.Data.Net.FtpDownload downloader;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel1;
    }
}
