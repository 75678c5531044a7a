namespace RalveLia.Common.Portal.DownloadItems
{
    partial class DownloadChecker
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DownloadChecker));
            this.picLogo = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.pnlDownload = new System.Windows.Forms.Panel();
            this.picDownload = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraFormattedLinkLabel3 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.checkWorker = new System.ComponentModel.BackgroundWorker();
            this.pnlDownload.SuspendLayout();
            this.SuspendLayout();
            // 
            // picLogo
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            this.picLogo.Appearance = appearance1;
            this.picLogo.BackColor = System.Drawing.Color.White;
            this.picLogo.BorderShadowColor = System.Drawing.Color.Empty;
            this.picLogo.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.picLogo.Cursor = System.Windows.Forms.Cursors.Default;
            this.picLogo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picLogo.Location = new System.Drawing.Point(0, 0);
            this.picLogo.Name = "picLogo";
            this.picLogo.Padding = new System.Drawing.Size(8, 8);
            this.picLogo.Size = new System.Drawing.Size(124, 86);
            this.picLogo.StyleSetName = "Custom";
            this.picLogo.TabIndex = 7;
            // 
            // pnlDownload
            // 
            this.pnlDownload.BackColor = System.Drawing.Color.White;
            this.pnlDownload.Controls.Add(this.ultraFormattedLinkLabel3);
            this.pnlDownload.Controls.Add(this.picDownload);
            this.pnlDownload.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlDownload.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDownload.Location = new System.Drawing.Point(0, 0);
            this.pnlDownload.Name = "pnlDownload";
            this.pnlDownload.Size = new System.Drawing.Size(124, 86);
            this.pnlDownload.TabIndex = 8;
            this.pnlDownload.Visible = false;
            this.pnlDownload.Click += new System.EventHandler(this.picDownload_Click);
            // 
            // picDownload
            // 
            this.picDownload.BorderShadowColor = System.Drawing.Color.Empty;
            this.picDownload.Location = new System.Drawing.Point(38, 8);
            this.picDownload.Name = "picDownload";
            this.picDownload.Size = new System.Drawing.Size(48, 48);
            this.picDownload.StyleSetName = "Borderless";
            this.picDownload.TabIndex = 676;
            this.picDownload.Click += new System.EventHandler(this.picDownload_Click);
            // 
            // ultraFormattedLinkLabel3
            // 
            appearance2.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance2.FontData.BoldAsString = "False";
            appearance2.FontData.ItalicAsString = "False";
            appearance2.FontData.Name = "Arial";
            appearance2.FontData.SizeInPoints = 9.75F;
            appearance2.FontData.StrikeoutAsString = "False";
            appearance2.FontData.UnderlineAsString = "False";
            appearance2.TextVAlignAsString = "Top";
            this.ultraFormattedLinkLabel3.Appearance = appearance2;
            this.ultraFormattedLinkLabel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            appearance3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(89)))), ((int)(((byte)(152)))));
            this.ultraFormattedLinkLabel3.LinkAppearance = appearance3;
            this.ultraFormattedLinkLabel3.Location = new System.Drawing.Point(0, 56);
            this.ultraFormattedLinkLabel3.Name = "ultraFormattedLinkLabel3";
            this.ultraFormattedLinkLabel3.Size = new System.Drawing.Size(124, 30);
            this.ultraFormattedLinkLabel3.StyleSetName = "DialogPanelCustom";
            this.ultraFormattedLinkLabel3.TabIndex = 677;
            this.ultraFormattedLinkLabel3.TabStop = true;
            this.ultraFormattedLinkLabel3.UseAppStyling = false;
            this.ultraFormattedLinkLabel3.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ultraFormattedLinkLabel3.Value = resources.GetString("ultraFormattedLinkLabel3.Value");
            this.ultraFormattedLinkLabel3.Click += new System.EventHandler(this.picDownload_Click);
            // 
            // checkWorker
            // 
            this.checkWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.checkWorker_DoWork);
            this.checkWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.checkWorker_RunWorkerCompleted);
            // 
            // DownloadChecker
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.picLogo);
            this.Controls.Add(this.pnlDownload);
            this.Font = new System.Drawing.Font("Arial", 10F);
            this.Name = "DownloadChecker";
            this.Size = new System.Drawing.Size(124, 86);
            this.pnlDownload.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private Infragistics.Win.UltraWinEditors.UltraPictureBox picLogo;
        private System.Windows.Forms.Panel pnlDownload;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picDownload;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel3;
        private System.ComponentModel.BackgroundWorker checkWorker;
    }
}
