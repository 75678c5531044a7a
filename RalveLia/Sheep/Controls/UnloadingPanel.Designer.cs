namespace RalveLia.Sheep.Controls
{
  partial class UnloadingPanel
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

    #region Component Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton4 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
      this.pnlUnloading = new Infragistics.Win.Misc.UltraPanel();
      this.timUnloadingFinish = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
      this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
      this.lblUnloadingDate = new Infragistics.Win.Misc.UltraLabel();
      this.dtpUnloading = new ValraLin.Controls.Editors.DateEditor();
      this.hdrUnloading = new ValraLin.Controls.DialogSectionHeader();
      this.pnlUnloading.ClientArea.SuspendLayout();
      this.pnlUnloading.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.timUnloadingFinish)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dtpUnloading)).BeginInit();
      this.SuspendLayout();
      // 
      // pnlUnloading.ClientArea
      //
      this.pnlUnloading.ClientArea.Controls.Add(this.timUnloadingFinish);
      this.pnlUnloading.ClientArea.Controls.Add(this.ultraLabel14);
      this.pnlUnloading.ClientArea.Controls.Add(this.lblUnloadingDate);
      this.pnlUnloading.ClientArea.Controls.Add(this.dtpUnloading);
      this.pnlUnloading.ClientArea.Controls.Add(this.hdrUnloading);
      this.pnlUnloading.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnlUnloading.Location = new System.Drawing.Point(0, 0);
      this.pnlUnloading.Name = "pnlUnloading";
      this.pnlUnloading.Size = new System.Drawing.Size(436, 88);
      this.pnlUnloading.TabIndex = 3;
      // 
      // timUnloadingFinish
      // 
      this.timUnloadingFinish.AutoSize = false;
      this.timUnloadingFinish.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
      this.timUnloadingFinish.FormatString = "";
      this.timUnloadingFinish.Location = new System.Drawing.Point(128, 56);
      this.timUnloadingFinish.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
      this.timUnloadingFinish.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
      this.timUnloadingFinish.MaskInput = "{LOC}hh:mm";
      this.timUnloadingFinish.Name = "timUnloadingFinish";
      this.timUnloadingFinish.PromptChar = ' ';
      this.timUnloadingFinish.Size = new System.Drawing.Size(200, 23);
      this.timUnloadingFinish.TabIndex = 2;
      this.timUnloadingFinish.KeyUp += new System.Windows.Forms.KeyEventHandler(this.NavigateControl);
      // 
      // ultraLabel14
      //
      this.ultraLabel14.Location = new System.Drawing.Point(0, 56);
      this.ultraLabel14.Name = "ultraLabel14";
      this.ultraLabel14.Size = new System.Drawing.Size(120, 23);
      this.ultraLabel14.StyleSetName = "OptionalLabel";
      this.ultraLabel14.TabIndex = 658;
      this.ultraLabel14.Text = "Unloading Finish:";
      // 
      // lblUnloadingDate
      //
      this.lblUnloadingDate.Location = new System.Drawing.Point(0, 32);
      this.lblUnloadingDate.Name = "lblUnloadingDate";
      this.lblUnloadingDate.Size = new System.Drawing.Size(120, 23);
      this.lblUnloadingDate.StyleSetName = "OptionalLabel";
      this.lblUnloadingDate.TabIndex = 655;
      this.lblUnloadingDate.Text = "Unloading Date:";
      // 
      // dtpUnloading
      //
      this.dtpUnloading.AutoSize = false;
      this.dtpUnloading.DateButtons.Add(dateButton4);
      this.dtpUnloading.Location = new System.Drawing.Point(128, 32);
      this.dtpUnloading.Name = "dtpUnloading";
      this.dtpUnloading.NonAutoSizeHeight = 21;
      this.dtpUnloading.NullDateLabel = "(arrival date)";
      this.dtpUnloading.Size = new System.Drawing.Size(200, 23);
      this.dtpUnloading.TabIndex = 1;
      this.dtpUnloading.KeyUp += new System.Windows.Forms.KeyEventHandler(this.NavigateControl);
      this.dtpUnloading.Validating += new System.ComponentModel.CancelEventHandler(this.dtpUnloading_Validating);
      // 
      // hdrUnloading
      //
      this.hdrUnloading.Dock = System.Windows.Forms.DockStyle.Top;
      this.hdrUnloading.Location = new System.Drawing.Point(0, 0);
      this.hdrUnloading.Name = "hdrUnloading";
      this.hdrUnloading.Size = new System.Drawing.Size(436, 24);
      this.hdrUnloading.TabIndex = 649;
      this.hdrUnloading.Title = "Unloading";
      // 
      // UnloadingPanel
      //
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.BackColor = System.Drawing.Color.White;
      this.Controls.Add(this.pnlUnloading);
      this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
      this.Name = "UnloadingPanel";
      this.Size = new System.Drawing.Size(436, 88);
      this.pnlUnloading.ClientArea.ResumeLayout(false);
      this.pnlUnloading.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.timUnloadingFinish)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dtpUnloading)).EndInit();
      this.ResumeLayout(false);
    }

    #endregion

    private Infragistics.Win.Misc.UltraPanel pnlUnloading;
    private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor timUnloadingFinish;
    private Infragistics.Win.Misc.UltraLabel ultraLabel14;
    private Infragistics.Win.Misc.UltraLabel lblUnloadingDate;
    private ValraLin.Controls.Editors.DateEditor dtpUnloading;
    private ValraLin.Controls.DialogSectionHeader hdrUnloading;
  }
}
