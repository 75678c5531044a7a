namespace RalveLia.Cattle.Cts
{
  partial class frmCtwsError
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
      Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
      this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
      this.lblStatus = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
      this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
      this.pnlButtons.SuspendLayout();
      this.ultraPanel1.ClientArea.SuspendLayout();
      this.ultraPanel1.SuspendLayout();
      this.SuspendLayout();
      // 
      // pnlButtons
      // 
      this.pnlButtons.Location = new System.Drawing.Point(0, 359);
      this.pnlButtons.Size = new System.Drawing.Size(648, 48);
      this.pnlButtons.StyleSetName = "PrintScreen";
      // 
      // ultraPanel1
      // 
      // 
      // ultraPanel1.ClientArea
      // 
      this.ultraPanel1.ClientArea.Controls.Add(this.lblStatus);
      this.ultraPanel1.ClientArea.Controls.Add(this.dialogSectionHeader3);
      this.ultraPanel1.Location = new System.Drawing.Point(0, 48);
      this.ultraPanel1.Name = "ultraPanel1";
      this.ultraPanel1.Size = new System.Drawing.Size(648, 312);
      this.ultraPanel1.TabIndex = 675;
      // 
      // lblStatus
      // 
      appearance1.FontData.BoldAsString = "False";
      appearance1.FontData.ItalicAsString = "False";
      appearance1.FontData.Name = "Arial";
      appearance1.FontData.SizeInPoints = 10F;
      appearance1.FontData.StrikeoutAsString = "False";
      appearance1.FontData.UnderlineAsString = "False";
      appearance1.TextHAlignAsString = "Center";
      appearance1.TextVAlignAsString = "Middle";
      this.lblStatus.Appearance = appearance1;
      this.lblStatus.Dock = System.Windows.Forms.DockStyle.Fill;
      this.lblStatus.Location = new System.Drawing.Point(0, 24);
      this.lblStatus.Name = "lblStatus";
      this.lblStatus.Size = new System.Drawing.Size(648, 288);
      this.lblStatus.TabIndex = 1;
      this.lblStatus.TabStop = true;
      this.lblStatus.Value = "<p style=\"text-align:Center;\"><span style=\"font-family:Arial; font-size:10pt;\"><span style=\"font-weight:bold;\">CTS Credentials Failed<br/></span><br/>[MESSAGE]<br/></span></p>";
      // 
      // dialogSectionHeader3
      // 
      this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
      this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
      this.dialogSectionHeader3.Name = "dialogSectionHeader3";
      this.dialogSectionHeader3.Size = new System.Drawing.Size(648, 24);
      this.dialogSectionHeader3.TabIndex = 650;
      this.dialogSectionHeader3.Title = "Failure";
      // 
      // frmCtwsError
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.CancelText = "Close";
      this.ClientSize = new System.Drawing.Size(648, 407);
      this.Controls.Add(this.ultraPanel1);
      this.Motif = ValraLin.Forms.BaseDialog.MotifType.Edit;
      this.Name = "frmCtwsError";
      this.SaveText = "";
      this.Text = "CTS Failure";
      this.Theme = ValraLin.Data.Enums.Theme.Cattle;
      this.Controls.SetChildIndex(this.pnlButtons, 0);
      this.Controls.SetChildIndex(this.ultraPanel1, 0);
      this.pnlButtons.ResumeLayout(false);
      this.ultraPanel1.ClientArea.ResumeLayout(false);
      this.ultraPanel1.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    #endregion

    private Infragistics.Win.Misc.UltraPanel ultraPanel1;
    private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblStatus;
    private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
  }
}
