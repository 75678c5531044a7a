namespace RalveLia.Renvalia.Sdl400Items
{
  partial class frmDownload
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    private System.ComponentModel.BackgroundWorker downloadWorker;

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
      this.pnlButtons.Location = new System.Drawing.Point(0, 312);
      this.pnlButtons.Size = new System.Drawing.Size(368, 48);
      this.pnlButtons.StyleSetName = "PrintScreen";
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
      this.pnlSuccess.ClientArea.Controls.Add(tableLayoutPanel1);
      this.pnlSuccess.Location = new System.Drawing.Point(0, 48);
      this.pnlSuccess.Name = "pnlSuccess";
      this.pnlSuccess.Size = new System.Drawing.Size(368, 264);
      this.pnlSuccess.TabIndex = 686;
      this.pnlSuccess.StyleSetName = "DialogPanel";
      this.pnlSuccess.Visible = false;
      // 
      // lnkWarning
      // 
      this.lnkWarning.Appearance.TextHAlignAsString = "Center";
      this.lnkWarning.Appearance.TextVAlignAsString = "Middle";
      this.lnkWarning.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.lnkWarning.Location = new System.Drawing.Point(0, 208);
      this.lnkWarning.Name = "lnkWarning";
      this.lnkWarning.StyleSetName = "Custom";
      this.lnkWarning.TabIndex = 683;
      this.lnkWarning.TabStop = true;
      this.lnkWarning.Size = new System.Drawing.Size(368, 56);
      this.lnkWarning.Value = @"You have successfully downloaded the data from the SDL400/440, you can now remove the data from the Reader by clicking on the <color=Blue><linkCommand1>Remove</></> button below.";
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
      tableLayoutPanel1.BackColor = System.Drawing.Color.White;
      tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
      tableLayoutPanel1.ColumnCount = 2;
      tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      tableLayoutPanel1.Controls.Add(this.tdEartags, 1, 0);
      tableLayoutPanel1.Controls.Add(this.tdSessions, 0, 0);
      tableLayoutPanel1.Location = new System.Drawing.Point(0, 24);
      tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
      tableLayoutPanel1.Name = "tableLayoutPanel1";
      tableLayoutPanel1.RowCount = 1;
      tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      tableLayoutPanel1.Size = new System.Drawing.Size(368, 56);
      tableLayoutPanel1.TabIndex = 117;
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
      
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.CancelText = "Close";
      this.ClientSize = new System.Drawing.Size(368, 360);
      this.Controls.Add(this.pnlSuccess);
      this.Motif = ValraLin.Forms.BaseDialog.MotifType.Download;
      this.Name = "frmDownload";
      this.SaveText = "";
      this.Text = "Renvalia SDL400S & SDL440S";
      this.Theme = ValraLin.Data.Enums.Theme.Red;
      this.Controls.SetChildIndex(this.pnlButtons, 0);
      this.Controls.SetChildIndex(this.pnlSuccess, 0);
      this.pnlButtons.ClientArea.ResumeLayout(false);
      this.pnlButtons.ResumeLayout(false);
      this.pnlSuccess.ClientArea.ResumeLayout(false);
      this.pnlSuccess.ResumeLayout(false);
      this.tableLayoutPanel1.ResumeLayout(false);
      this.ResumeLayout(false);

    }
    #endregion

    private Infragistics.Win.Misc.UltraPanel pnlSuccess;
    private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkWarning;
    private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    private RalveLia.Common.Portal.DownloadItems.DownloadCell tdEartags;
    private RalveLia.Common.Portal.DownloadItems.DownloadCell tdSessions;
  }
}
