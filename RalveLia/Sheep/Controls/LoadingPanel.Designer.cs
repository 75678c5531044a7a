namespace RalveLia.Sheep.Controls
{
  partial class LoadingPanel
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
      Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton3 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
      this.ultraPanel5 = new Infragistics.Win.Misc.UltraPanel();
      this.timDepartureTime = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
      this.timLoadingStart = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
      this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
      this.numJourneyMinutes = new ValraLin.Controls.NumberEditors.PaddedEditor();
      this.numJourneyHours = new ValraLin.Controls.NumberEditors.PaddedEditor();
      this.lblLoadingDate = new Infragistics.Win.Misc.UltraLabel();
      this.dtpLoading = new ValraLin.Controls.Editors.DateEditor();
      this.hdrLoading = new ValraLin.Controls.DialogSectionHeader();
      this.ultraPanel5.ClientArea.SuspendLayout();
      this.ultraPanel5.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.timDepartureTime)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.timLoadingStart)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dtpLoading)).BeginInit();
      this.SuspendLayout();
      // 
      // ultraPanel5.ClientArea
      //
      this.ultraPanel5.ClientArea.Controls.Add(this.timDepartureTime);
      this.ultraPanel5.ClientArea.Controls.Add(this.timLoadingStart);
      this.ultraPanel5.ClientArea.Controls.Add(this.ultraLabel4);
      this.ultraPanel5.ClientArea.Controls.Add(this.ultraLabel11);
      this.ultraPanel5.ClientArea.Controls.Add(this.ultraLabel9);
      this.ultraPanel5.ClientArea.Controls.Add(this.numJourneyMinutes);
      this.ultraPanel5.ClientArea.Controls.Add(this.numJourneyHours);
      this.ultraPanel5.ClientArea.Controls.Add(this.lblLoadingDate);
      this.ultraPanel5.ClientArea.Controls.Add(this.dtpLoading);
      this.ultraPanel5.ClientArea.Controls.Add(this.hdrLoading);
      this.ultraPanel5.Dock = System.Windows.Forms.DockStyle.Top;
      this.ultraPanel5.Location = new System.Drawing.Point(0, 0);
      this.ultraPanel5.Name = "ultraPanel5";
      this.ultraPanel5.Size = new System.Drawing.Size(374, 136);
      this.ultraPanel5.TabIndex = 2;
      // 
      // timDepartureTime
      // 
      this.timDepartureTime.AutoSize = false;
      this.timDepartureTime.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
      this.timDepartureTime.FormatString = "";
      this.timDepartureTime.Location = new System.Drawing.Point(128, 80);
      this.timDepartureTime.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
      this.timDepartureTime.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
      this.timDepartureTime.MaskInput = "{LOC}hh:mm";
      this.timDepartureTime.Name = "timDepartureTime";
      this.timDepartureTime.PromptChar = ' ';
      this.timDepartureTime.Size = new System.Drawing.Size(200, 23);
      this.timDepartureTime.TabIndex = 3;
      this.timDepartureTime.KeyUp += new System.Windows.Forms.KeyEventHandler(this.NavigateControl);
      // 
      // timLoadingStart
      // 
      this.timLoadingStart.AutoSize = false;
      this.timLoadingStart.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
      this.timLoadingStart.FormatString = "";
      this.timLoadingStart.Location = new System.Drawing.Point(128, 56);
      this.timLoadingStart.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
      this.timLoadingStart.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
      this.timLoadingStart.MaskInput = "{LOC}hh:mm";
      this.timLoadingStart.Name = "timLoadingStart";
      this.timLoadingStart.PromptChar = ' ';
      this.timLoadingStart.Size = new System.Drawing.Size(200, 23);
      this.timLoadingStart.TabIndex = 2;
      this.timLoadingStart.KeyUp += new System.Windows.Forms.KeyEventHandler(this.NavigateControl);
      // 
      // ultraLabel4
      //
      this.ultraLabel4.Location = new System.Drawing.Point(0, 104);
      this.ultraLabel4.Name = "ultraLabel4";
      this.ultraLabel4.Size = new System.Drawing.Size(120, 23);
      this.ultraLabel4.StyleSetName = "OptionalLabel";
      this.ultraLabel4.TabIndex = 658;
      this.ultraLabel4.Text = "Journey Duration:";
      // 
      // ultraLabel11
      //
      this.ultraLabel11.Location = new System.Drawing.Point(0, 80);
      this.ultraLabel11.Name = "ultraLabel11";
      this.ultraLabel11.Size = new System.Drawing.Size(120, 23);
      this.ultraLabel11.StyleSetName = "OptionalLabel";
      this.ultraLabel11.TabIndex = 657;
      this.ultraLabel11.Text = "Departure Time:";
      // 
      // ultraLabel9
      //
      this.ultraLabel9.Location = new System.Drawing.Point(0, 56);
      this.ultraLabel9.Name = "ultraLabel9";
      this.ultraLabel9.Size = new System.Drawing.Size(120, 23);
      this.ultraLabel9.StyleSetName = "OptionalLabel";
      this.ultraLabel9.TabIndex = 656;
      this.ultraLabel9.Text = "Loading Start:";
      // 
      // numJourneyMinutes
      // 
      this.numJourneyMinutes.DecimalLength = 0;
      this.numJourneyMinutes.Location = new System.Drawing.Point(228, 104);
      this.numJourneyMinutes.Maximum = new decimal(new int[] {59, 0, 0, 0});
      this.numJourneyMinutes.Name = "numJourneyMinutes";
      this.numJourneyMinutes.RightText = "mins";
      this.numJourneyMinutes.Size = new System.Drawing.Size(100, 23);
      this.numJourneyMinutes.TabIndex = 5;
      this.numJourneyMinutes.KeyUp += new System.Windows.Forms.KeyEventHandler(this.NavigateControl);
      // 
      // numJourneyHours
      // 
      this.numJourneyHours.DecimalLength = 0;
      this.numJourneyHours.Location = new System.Drawing.Point(128, 104);
      this.numJourneyHours.Maximum = new decimal(new int[] {10000, 0, 0, 0});
      this.numJourneyHours.Name = "numJourneyHours";
      this.numJourneyHours.RightText = "hrs";
      this.numJourneyHours.Size = new System.Drawing.Size(101, 23);
      this.numJourneyHours.TabIndex = 4;
      this.numJourneyHours.KeyUp += new System.Windows.Forms.KeyEventHandler(this.NavigateControl);
      // 
      // lblLoadingDate
      //
      this.lblLoadingDate.Location = new System.Drawing.Point(0, 32);
      this.lblLoadingDate.Name = "lblLoadingDate";
      this.lblLoadingDate.Size = new System.Drawing.Size(120, 23);
      this.lblLoadingDate.StyleSetName = "OptionalLabel";
      this.lblLoadingDate.TabIndex = 653;
      this.lblLoadingDate.Text = "Loading Date:";
      // 
      // dtpLoading
      //
      this.dtpLoading.AutoSize = false;
      this.dtpLoading.DateButtons.Add(dateButton3);
      this.dtpLoading.Location = new System.Drawing.Point(128, 32);
      this.dtpLoading.Name = "dtpLoading";
      this.dtpLoading.NonAutoSizeHeight = 21;
      this.dtpLoading.NullDateLabel = "(departure date)";
      this.dtpLoading.Size = new System.Drawing.Size(200, 23);
      this.dtpLoading.TabIndex = 1;
      this.dtpLoading.KeyUp += new System.Windows.Forms.KeyEventHandler(this.NavigateControl);
      this.dtpLoading.Validating += new System.ComponentModel.CancelEventHandler(this.dtpLoading_Validating);
      // 
      // hdrLoading
      //
      this.hdrLoading.Dock = System.Windows.Forms.DockStyle.Top;
      this.hdrLoading.Location = new System.Drawing.Point(0, 0);
      this.hdrLoading.Name = "hdrLoading";
      this.hdrLoading.Size = new System.Drawing.Size(374, 24);
      this.hdrLoading.TabIndex = 649;
      this.hdrLoading.Title = "Loading";
      // 
      // LoadingPanel
      //
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.BackColor = System.Drawing.Color.White;
      this.Controls.Add(this.ultraPanel5);
      this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Name = "LoadingPanel";
      this.Size = new System.Drawing.Size(374, 136);
      this.ultraPanel5.ClientArea.ResumeLayout(false);
      this.ultraPanel5.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.timDepartureTime)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.timLoadingStart)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dtpLoading)).EndInit();
      this.ResumeLayout(false);
    }

    #endregion

    private Infragistics.Win.Misc.UltraPanel ultraPanel5;
    private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor timDepartureTime;
    private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor timLoadingStart;
    private Infragistics.Win.Misc.UltraLabel ultraLabel4;
    private Infragistics.Win.Misc.UltraLabel ultraLabel11;
    private Infragistics.Win.Misc.UltraLabel ultraLabel9;
    private ValraLin.Controls.NumberEditors.PaddedEditor numJourneyMinutes;
    private ValraLin.Controls.NumberEditors.PaddedEditor numJourneyHours;
    private Infragistics.Win.Misc.UltraLabel lblLoadingDate;
    private ValraLin.Controls.Editors.DateEditor dtpLoading;
    private ValraLin.Controls.DialogSectionHeader hdrLoading;
  }
}
