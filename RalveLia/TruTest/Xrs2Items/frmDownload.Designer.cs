namespace RalveLia.TruTest.Xrs2Items
{
    partial class frmDownload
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDownload));
            this.picLogo = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.downloadWorker = new System.ComponentModel.BackgroundWorker();
            this.pnlSuccess = new Infragistics.Win.Misc.UltraPanel();
            this.lnkWarning = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tdEartags = new RalveLia.Common.Portal.DownloadItems.DownloadCell();
            this.tdSessions = new RalveLia.Common.Portal.DownloadItems.DownloadCell();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlSuccess.ClientArea.SuspendLayout();
            this.pnlSuccess.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 311);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // picLogo
            // 
            this.picLogo.BorderShadowColor = System.Drawing.Color.Empty;
            this.picLogo.Location = new System.Drawing.Point(272, 12);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(89, 24);
            this.picLogo.StyleSetName = "PrintScreen";
            this.picLogo.TabIndex = 683;
            // 
            // downloadWorker
            // 
            this.downloadWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.downloadWorker_DoWork);
            this.downloadWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.downloadWorker_RunWorkerCompleted);
            // 
            // pnlSuccess
            // 
            this.pnlSuccess.ClientArea.Controls.Add(this.lnkWarning);
            this.pnlSuccess.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlSuccess.ClientArea.Controls.Add(this.tableLayoutPanel1);
            this.pnlSuccess.Location = new System.Drawing.Point(0, 48);
            this.pnlSuccess.Name = "pnlSuccess";
            this.pnlSuccess.Size = new System.Drawing.Size(368, 264);
            this.pnlSuccess.StyleSetName = "DialogPanel";
            this.pnlSuccess.TabIndex = 685;
            this.pnlSuccess.Visible = false;
            // 
            // lnkWarning
            // 
            appearance1.TextHAlignAsString = "Center";
            appearance1.TextVAlignAsString = "Middle";
            this.lnkWarning.Appearance = appearance1;
            this.lnkWarning.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lnkWarning.Location = new System.Drawing.Point(0, 208);
            this.lnkWarning.Name = "lnkWarning";
            this.lnkWarning.Size = new System.Drawing.Size(368, 56);
            this.lnkWarning.StyleSetName = "Custom";
            this.lnkWarning.TabIndex = 683;
            this.lnkWarning.TabStop = true;
            this.lnkWarning.Value = resources.GetString("lnkWarning.Value");
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.BottomLine = false;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader1.TabIndex = 682;
            this.dialogSectionHeader1.Title = "Data";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.tdEartags, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.tdSessions, 0, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 24);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(368, 56);
            this.tableLayoutPanel1.TabIndex = 117;
            // 
            // tdEartags
            // 
            this.tdEartags.BackColor = System.Drawing.Color.White;
            this.tdEartags.Description = "Eartags";
            this.tdEartags.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tdEartags.Location = new System.Drawing.Point(184, 1);
            this.tdEartags.Margin = new System.Windows.Forms.Padding(0);
            this.tdEartags.Name = "tdEartags";
            this.tdEartags.Size = new System.Drawing.Size(183, 54);
            this.tdEartags.TabIndex = 3;
            // 
            // tdSessions
            // 
            this.tdSessions.BackColor = System.Drawing.Color.White;
            this.tdSessions.Description = "Sessions";
            this.tdSessions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tdSessions.Location = new System.Drawing.Point(1, 1);
            this.tdSessions.Margin = new System.Windows.Forms.Padding(0);
            this.tdSessions.Name = "tdSessions";
            this.tdSessions.Size = new System.Drawing.Size(182, 54);
            this.tdSessions.TabIndex = 0;
            // 
            // frmDownload
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelText = "Close";
            this.ClientSize = new System.Drawing.Size(368, 359);
            this.Controls.Add(this.pnlSuccess);
            this.Controls.Add(this.picLogo);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Download;
            this.Name = "frmDownload";
            this.SaveText = "";
            this.Text = "Tru-Test";
            this.Theme = ValraLin.Data.Enums.Theme.Light;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.picLogo, 0);
            this.Controls.SetChildIndex(this.pnlSuccess, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlSuccess.ClientArea.ResumeLayout(false);
            this.pnlSuccess.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinEditors.UltraPictureBox picLogo;
        private System.ComponentModel.BackgroundWorker downloadWorker;
        private Infragistics.Win.Misc.UltraPanel pnlSuccess;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private RalveLia.Common.Portal.DownloadItems.DownloadCell tdSessions;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkWarning;
        private RalveLia.Common.Portal.DownloadItems.DownloadCell tdEartags;
    }
}
