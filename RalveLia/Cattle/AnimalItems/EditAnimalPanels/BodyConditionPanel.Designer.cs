namespace RalveLia.Cattle.AnimalItems.EditAnimalPanels
{
  partial class BodyConditionPanel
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
      Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
      this.pnlStatistics = new System.Windows.Forms.Panel();
      this.panel18 = new System.Windows.Forms.Panel();
      this.ultraPanel5 = new Infragistics.Win.Misc.UltraPanel();
      this.lblBodyConditionMin = new Infragistics.Win.Misc.UltraLabel();
      this.dialogSectionHeader25 = new ValraLin.Controls.DialogSectionHeader();
      this.ultraPanel9 = new Infragistics.Win.Misc.UltraPanel();
      this.lblBodyConditionMax = new Infragistics.Win.Misc.UltraLabel();
      this.dialogSectionHeader26 = new ValraLin.Controls.DialogSectionHeader();
      this.ultraPanel10 = new Infragistics.Win.Misc.UltraPanel();
      this.lblBodyConditionAverage = new Infragistics.Win.Misc.UltraLabel();
      this.dialogSectionHeader27 = new ValraLin.Controls.DialogSectionHeader();
      this.ultraLabel101 = new Infragistics.Win.Misc.UltraLabel();
      this.panel19 = new System.Windows.Forms.Panel();
      this.chrtBodyCondition = new RalveLia.Cattle.Charts.BodyConditionCharts.BodyConditionColumnChart();
      this.btnPrintBodyConditions = new ValraLin.Controls.Buttons.ImageButton();
      this.dialogSectionHeader24 = new ValraLin.Controls.DialogSectionHeader();
      this.gridBodyCondition = new ValraLin.Grid.PhsGrid();
      this.pnlStatistics.SuspendLayout();
      this.panel18.SuspendLayout();
      this.ultraPanel5.ClientArea.SuspendLayout();
      this.ultraPanel5.SuspendLayout();
      this.ultraPanel9.ClientArea.SuspendLayout();
      this.ultraPanel9.SuspendLayout();
      this.ultraPanel10.ClientArea.SuspendLayout();
      this.ultraPanel10.SuspendLayout();
      this.panel19.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.gridBodyCondition)).BeginInit();
      this.SuspendLayout();
      // 
      // pnlStatistics
      // 
      this.pnlStatistics.Controls.Add(this.panel18);
      this.pnlStatistics.Controls.Add(this.ultraLabel101);
      this.pnlStatistics.Controls.Add(this.panel19);
      this.pnlStatistics.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.pnlStatistics.Location = new System.Drawing.Point(0, 253);
      this.pnlStatistics.Name = "pnlStatistics";
      this.pnlStatistics.Size = new System.Drawing.Size(736, 193);
      this.pnlStatistics.TabIndex = 634;
      this.pnlStatistics.Tag = "1";
      // 
      // panel18
      // 
      this.panel18.Controls.Add(this.ultraPanel5);
      this.panel18.Controls.Add(this.dialogSectionHeader25);
      this.panel18.Controls.Add(this.ultraPanel9);
      this.panel18.Controls.Add(this.dialogSectionHeader26);
      this.panel18.Controls.Add(this.ultraPanel10);
      this.panel18.Controls.Add(this.dialogSectionHeader27);
      this.panel18.Location = new System.Drawing.Point(457, 0);
      this.panel18.Name = "panel18";
      this.panel18.Size = new System.Drawing.Size(279, 192);
      this.panel18.TabIndex = 634;
      this.panel18.Tag = "1";
      // 
      // ultraPanel5
      // 
      // 
      // ultraPanel5.ClientArea
      // 
      this.ultraPanel5.ClientArea.Controls.Add(this.lblBodyConditionMin);
      this.ultraPanel5.Dock = System.Windows.Forms.DockStyle.Top;
      this.ultraPanel5.Location = new System.Drawing.Point(0, 152);
      this.ultraPanel5.Name = "ultraPanel5";
      this.ultraPanel5.Size = new System.Drawing.Size(279, 40);
      this.ultraPanel5.TabIndex = 636;
      this.ultraPanel5.TabStop = false;
      // 
      // lblBodyConditionMin
      // 
      this.lblBodyConditionMin.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      appearance1.FontData.SizeInPoints = 18F;
      appearance1.ForeColor = System.Drawing.Color.DimGray;
      appearance1.TextHAlignAsString = "Center";
      appearance1.TextVAlignAsString = "Middle";
      this.lblBodyConditionMin.Appearance = appearance1;
      this.lblBodyConditionMin.Location = new System.Drawing.Point(0, 0);
      this.lblBodyConditionMin.Name = "lblBodyConditionMin";
      this.lblBodyConditionMin.Size = new System.Drawing.Size(280, 40);
      this.lblBodyConditionMin.StyleSetName = "Custom";
      this.lblBodyConditionMin.TabIndex = 2;
      this.lblBodyConditionMin.Text = "0";
      // 
      // dialogSectionHeader25
      // 
      this.dialogSectionHeader25.Dock = System.Windows.Forms.DockStyle.Top;
      this.dialogSectionHeader25.Location = new System.Drawing.Point(0, 128);
      this.dialogSectionHeader25.Name = "dialogSectionHeader25";
      this.dialogSectionHeader25.Size = new System.Drawing.Size(279, 24);
      this.dialogSectionHeader25.TabIndex = 635;
      this.dialogSectionHeader25.Title = "Minimum Score";
      // 
      // ultraPanel9
      // 
      // 
      // ultraPanel9.ClientArea
      // 
      this.ultraPanel9.ClientArea.Controls.Add(this.lblBodyConditionMax);
      this.ultraPanel9.Dock = System.Windows.Forms.DockStyle.Top;
      this.ultraPanel9.Location = new System.Drawing.Point(0, 88);
      this.ultraPanel9.Name = "ultraPanel9";
      this.ultraPanel9.Size = new System.Drawing.Size(279, 40);
      this.ultraPanel9.TabIndex = 634;
      this.ultraPanel9.TabStop = false;
      // 
      // lblBodyConditionMax
      // 
      this.lblBodyConditionMax.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      appearance2.FontData.SizeInPoints = 18F;
      appearance2.ForeColor = System.Drawing.Color.DimGray;
      appearance2.TextHAlignAsString = "Center";
      appearance2.TextVAlignAsString = "Middle";
      this.lblBodyConditionMax.Appearance = appearance2;
      this.lblBodyConditionMax.Location = new System.Drawing.Point(0, 0);
      this.lblBodyConditionMax.Name = "lblBodyConditionMax";
      this.lblBodyConditionMax.Size = new System.Drawing.Size(280, 40);
      this.lblBodyConditionMax.StyleSetName = "Custom";
      this.lblBodyConditionMax.TabIndex = 2;
      this.lblBodyConditionMax.Text = "0";
      // 
      // dialogSectionHeader26
      // 
      this.dialogSectionHeader26.Dock = System.Windows.Forms.DockStyle.Top;
      this.dialogSectionHeader26.Location = new System.Drawing.Point(0, 64);
      this.dialogSectionHeader26.Name = "dialogSectionHeader26";
      this.dialogSectionHeader26.Size = new System.Drawing.Size(279, 24);
      this.dialogSectionHeader26.TabIndex = 633;
      this.dialogSectionHeader26.Title = "Maximum Score";
      // 
      // ultraPanel10
      // 
      // 
      // ultraPanel10.ClientArea
      // 
      this.ultraPanel10.ClientArea.Controls.Add(this.lblBodyConditionAverage);
      this.ultraPanel10.Dock = System.Windows.Forms.DockStyle.Top;
      this.ultraPanel10.Location = new System.Drawing.Point(0, 24);
      this.ultraPanel10.Name = "ultraPanel10";
      this.ultraPanel10.Size = new System.Drawing.Size(279, 40);
      this.ultraPanel10.TabIndex = 632;
      this.ultraPanel10.TabStop = false;
      // 
      // lblBodyConditionAverage
      // 
      this.lblBodyConditionAverage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      appearance3.FontData.SizeInPoints = 18F;
      appearance3.ForeColor = System.Drawing.Color.DimGray;
      appearance3.TextHAlignAsString = "Center";
      appearance3.TextVAlignAsString = "Middle";
      this.lblBodyConditionAverage.Appearance = appearance3;
      this.lblBodyConditionAverage.Location = new System.Drawing.Point(0, 0);
      this.lblBodyConditionAverage.Name = "lblBodyConditionAverage";
      this.lblBodyConditionAverage.Size = new System.Drawing.Size(280, 40);
      this.lblBodyConditionAverage.StyleSetName = "Custom";
      this.lblBodyConditionAverage.TabIndex = 0;
      this.lblBodyConditionAverage.Text = "0";
      // 
      // dialogSectionHeader27
      // 
      this.dialogSectionHeader27.Dock = System.Windows.Forms.DockStyle.Top;
      this.dialogSectionHeader27.Location = new System.Drawing.Point(0, 0);
      this.dialogSectionHeader27.Name = "dialogSectionHeader27";
      this.dialogSectionHeader27.Size = new System.Drawing.Size(279, 24);
      this.dialogSectionHeader27.TabIndex = 631;
      this.dialogSectionHeader27.Title = "Average Score";
      // 
      // ultraLabel101
      // 
      this.ultraLabel101.Dock = System.Windows.Forms.DockStyle.Left;
      this.ultraLabel101.Location = new System.Drawing.Point(456, 0);
      this.ultraLabel101.Name = "ultraLabel101";
      this.ultraLabel101.Size = new System.Drawing.Size(1, 193);
      this.ultraLabel101.StyleSetName = "CustomControlDivider";
      this.ultraLabel101.TabIndex = 633;
      // 
      // panel19
      // 
      this.panel19.Controls.Add(this.chrtBodyCondition);
      this.panel19.Dock = System.Windows.Forms.DockStyle.Left;
      this.panel19.Location = new System.Drawing.Point(0, 0);
      this.panel19.Name = "panel19";
      this.panel19.Size = new System.Drawing.Size(456, 193);
      this.panel19.TabIndex = 632;
      this.panel19.Tag = "1";
      // 
      // chrtBodyCondition
      // 
      this.chrtBodyCondition.BodyConditions = null;
      this.chrtBodyCondition.Dock = System.Windows.Forms.DockStyle.Fill;
      this.chrtBodyCondition.Location = new System.Drawing.Point(0, 0);
      this.chrtBodyCondition.Name = "chrtBodyCondition";
      this.chrtBodyCondition.Size = new System.Drawing.Size(456, 193);
      this.chrtBodyCondition.TabIndex = 0;
      this.chrtBodyCondition.EditBodyCondition += new RalveLia.Cattle.Charts.BodyConditionCharts.EditBodyConditionEventHandler(this.chrtBodyConditionColumnChart_EditBodyCondition);
      // 
      // btnPrintBodyConditions
      // 
      this.btnPrintBodyConditions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
      this.btnPrintBodyConditions.Appearance = appearance4;
      this.btnPrintBodyConditions.ImageSize = new System.Drawing.Size(20, 20);
      this.btnPrintBodyConditions.Location = new System.Drawing.Point(712, 1);
      this.btnPrintBodyConditions.Name = "btnPrintBodyConditions";
      this.btnPrintBodyConditions.Size = new System.Drawing.Size(22, 22);
      this.btnPrintBodyConditions.StyleSetName = "PanelHeader";
      this.btnPrintBodyConditions.TabIndex = 639;
      this.btnPrintBodyConditions.TabStop = false;
      this.btnPrintBodyConditions.Click += new System.EventHandler(this.btnPrintBodyConditions_Click);
      // 
      // dialogSectionHeader24
      // 
      this.dialogSectionHeader24.Dock = System.Windows.Forms.DockStyle.Top;
      this.dialogSectionHeader24.Location = new System.Drawing.Point(0, 0);
      this.dialogSectionHeader24.Name = "dialogSectionHeader24";
      this.dialogSectionHeader24.Size = new System.Drawing.Size(736, 24);
      this.dialogSectionHeader24.TabIndex = 638;
      this.dialogSectionHeader24.Title = "Body Condition";
      this.dialogSectionHeader24.TopLine = false;
      // 
      // gridBodyCondition
      // 
      this.gridBodyCondition.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
      appearance5.BackColor = System.Drawing.SystemColors.ActiveBorder;
      appearance5.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
      appearance5.BorderColor = System.Drawing.SystemColors.Window;
      this.gridBodyCondition.DisplayLayout.GroupByBox.Appearance = appearance5;
      appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
      this.gridBodyCondition.DisplayLayout.GroupByBox.BandLabelAppearance = appearance6;
      this.gridBodyCondition.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      appearance7.BackColor = System.Drawing.SystemColors.ControlLightLight;
      appearance7.BackColor2 = System.Drawing.SystemColors.Control;
      appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
      appearance7.ForeColor = System.Drawing.SystemColors.GrayText;
      this.gridBodyCondition.DisplayLayout.GroupByBox.PromptAppearance = appearance7;
      this.gridBodyCondition.DisplayLayout.MaxBandDepth = 1;
      this.gridBodyCondition.DisplayLayout.MaxColScrollRegions = 1;
      this.gridBodyCondition.DisplayLayout.MaxRowScrollRegions = 1;
      this.gridBodyCondition.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
      this.gridBodyCondition.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
      this.gridBodyCondition.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
      this.gridBodyCondition.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
      this.gridBodyCondition.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
      this.gridBodyCondition.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
      this.gridBodyCondition.Dock = System.Windows.Forms.DockStyle.Fill;
      this.gridBodyCondition.LayoutName = null;
      this.gridBodyCondition.Location = new System.Drawing.Point(0, 24);
      this.gridBodyCondition.Name = "gridBodyCondition";
      this.gridBodyCondition.PhsLayout = null;
      this.gridBodyCondition.Size = new System.Drawing.Size(736, 229);
      this.gridBodyCondition.TabIndex = 640;
      this.gridBodyCondition.Text = "grid1";
      this.gridBodyCondition.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridBodyCondition_InitializeLayout);
      this.gridBodyCondition.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridBodyCondition_InitializeRow);
      this.gridBodyCondition.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridBodyCondition_MouseDown);
      // 
      // BodyConditionPanel
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.Controls.Add(this.gridBodyCondition);
      this.Controls.Add(this.btnPrintBodyConditions);
      this.Controls.Add(this.dialogSectionHeader24);
      this.Controls.Add(this.pnlStatistics);
      this.Name = "BodyConditionPanel";
      this.Size = new System.Drawing.Size(736, 446);
      this.pnlStatistics.ResumeLayout(false);
      this.panel18.ResumeLayout(false);
      this.ultraPanel5.ClientArea.ResumeLayout(false);
      this.ultraPanel5.ResumeLayout(false);
      this.ultraPanel9.ClientArea.ResumeLayout(false);
      this.ultraPanel9.ResumeLayout(false);
      this.ultraPanel10.ClientArea.ResumeLayout(false);
      this.ultraPanel10.ResumeLayout(false);
      this.panel19.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.gridBodyCondition)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.Panel pnlStatistics;
    private System.Windows.Forms.Panel panel18;
    private Infragistics.Win.Misc.UltraPanel ultraPanel5;
    private Infragistics.Win.Misc.UltraLabel lblBodyConditionMin;
    private ValraLin.Controls.DialogSectionHeader dialogSectionHeader25;
    private Infragistics.Win.Misc.UltraPanel ultraPanel9;
    private Infragistics.Win.Misc.UltraLabel lblBodyConditionMax;
    private ValraLin.Controls.DialogSectionHeader dialogSectionHeader26;
    private Infragistics.Win.Misc.UltraPanel ultraPanel10;
    private Infragistics.Win.Misc.UltraLabel lblBodyConditionAverage;
    private ValraLin.Controls.DialogSectionHeader dialogSectionHeader27;
    private Infragistics.Win.Misc.UltraLabel ultraLabel101;
    private System.Windows.Forms.Panel panel19;
    private RalveLia.Cattle.Charts.BodyConditionCharts.BodyConditionColumnChart chrtBodyCondition;
    private ValraLin.Controls.Buttons.ImageButton btnPrintBodyConditions;
    private ValraLin.Controls.DialogSectionHeader dialogSectionHeader24;
    private ValraLin.Grid.PhsGrid gridBodyCondition;
  }
}
