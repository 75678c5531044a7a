namespace RalveLia.Sheep.AnimalItems.EditAnimalPanels
{
    partial class ScanningPanel
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
		private ValraLin.Grid.PhsGrid gridScan;
		private System.Windows.Forms.Panel pnlScanningStats;
		private System.Windows.Forms.Panel panel15;
		private Infragistics.Win.Misc.UltraPanel ultraPanel5;
		private Infragistics.Win.Misc.UltraLabel ultraLabel65;
		private Infragistics.Win.Misc.UltraLabel lblScanningAverage;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader14;
		private Infragistics.Win.Misc.UltraPanel ultraPanel9;
		private Infragistics.Win.Misc.UltraLabel lblScanningTotal;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader21;
		private Infragistics.Win.Misc.UltraPanel ultraPanel10;
		private Infragistics.Win.Misc.UltraLabel lblScanningCount;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader22;
		private Infragistics.Win.Misc.UltraLabel ultraLabel71;
		private System.Windows.Forms.Panel panel16;
		private Infragistics.Win.Misc.UltraLabel ultraLabel72;
		private Infragistics.Win.Misc.UltraLabel ultraLabel73;
		private System.Windows.Forms.Panel panel18;
		private Infragistics.Win.Misc.UltraLabel ultraLabel74;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader8;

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
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
			this.gridScan = new ValraLin.Grid.PhsGrid();
			this.pnlScanningStats = new System.Windows.Forms.Panel();
			this.panel15 = new System.Windows.Forms.Panel();
			this.ultraPanel5 = new Infragistics.Win.Misc.UltraPanel();
			this.ultraLabel65 = new Infragistics.Win.Misc.UltraLabel();
			this.lblScanningAverage = new Infragistics.Win.Misc.UltraLabel();
			this.dialogSectionHeader14 = new ValraLin.Controls.DialogSectionHeader();
			this.ultraPanel9 = new Infragistics.Win.Misc.UltraPanel();
			this.lblScanningTotal = new Infragistics.Win.Misc.UltraLabel();
			this.dialogSectionHeader21 = new ValraLin.Controls.DialogSectionHeader();
			this.ultraPanel10 = new Infragistics.Win.Misc.UltraPanel();
			this.lblScanningCount = new Infragistics.Win.Misc.UltraLabel();
			this.dialogSectionHeader22 = new ValraLin.Controls.DialogSectionHeader();
			this.ultraLabel71 = new Infragistics.Win.Misc.UltraLabel();
			this.panel16 = new System.Windows.Forms.Panel();
			this.ultraLabel72 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel73 = new Infragistics.Win.Misc.UltraLabel();
			this.panel18 = new System.Windows.Forms.Panel();
			this.ultraLabel74 = new Infragistics.Win.Misc.UltraLabel();
			this.dialogSectionHeader8 = new ValraLin.Controls.DialogSectionHeader();
			((System.ComponentModel.ISupportInitialize)(this.gridScan)).BeginInit();
			this.pnlScanningStats.SuspendLayout();
			this.panel15.SuspendLayout();
			this.ultraPanel5.ClientArea.SuspendLayout();
			this.ultraPanel5.SuspendLayout();
			this.ultraPanel9.ClientArea.SuspendLayout();
			this.ultraPanel9.SuspendLayout();
			this.ultraPanel10.ClientArea.SuspendLayout();
			this.ultraPanel10.SuspendLayout();
			this.panel16.SuspendLayout();
			this.panel18.SuspendLayout();
			this.SuspendLayout();
			// 
			// gridScan
			// 
			this.gridScan.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance9.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance9.BorderColor = System.Drawing.SystemColors.Window;
			this.gridScan.DisplayLayout.GroupByBox.Appearance = appearance9;
			appearance10.ForeColor = System.Drawing.SystemColors.GrayText;
			this.gridScan.DisplayLayout.GroupByBox.BandLabelAppearance = appearance10;
			this.gridScan.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance11.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance11.BackColor2 = System.Drawing.SystemColors.Control;
			appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance11.ForeColor = System.Drawing.SystemColors.GrayText;
			this.gridScan.DisplayLayout.GroupByBox.PromptAppearance = appearance11;
			this.gridScan.DisplayLayout.MaxColScrollRegions = 1;
			this.gridScan.DisplayLayout.MaxRowScrollRegions = 1;
			this.gridScan.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			this.gridScan.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.gridScan.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			this.gridScan.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.gridScan.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.gridScan.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridScan.LayoutName = null;
			this.gridScan.PhsLayout = null;
			this.gridScan.Location = new System.Drawing.Point(0, 24);
			this.gridScan.Name = "gridScan";
			this.gridScan.Size = new System.Drawing.Size(736, 143);
			this.gridScan.TabIndex = 634;
			this.gridScan.Text = "grid1";
			this.gridScan.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridScan_InitializeLayout);
			this.gridScan.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridScan_MouseDown);
			// 
			// pnlScanningStats
			// 
			this.pnlScanningStats.Controls.Add(this.panel15);
			this.pnlScanningStats.Controls.Add(this.ultraLabel71);
			this.pnlScanningStats.Controls.Add(this.panel16);
			this.pnlScanningStats.Controls.Add(this.ultraLabel73);
			this.pnlScanningStats.Controls.Add(this.panel18);
			this.pnlScanningStats.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlScanningStats.Location = new System.Drawing.Point(0, 167);
			this.pnlScanningStats.Name = "pnlScanningStats";
			this.pnlScanningStats.Size = new System.Drawing.Size(736, 192);
			this.pnlScanningStats.TabIndex = 636;
			this.pnlScanningStats.Tag = "1";
			// 
			// panel15
			// 
			this.panel15.Controls.Add(this.ultraPanel5);
			this.panel15.Controls.Add(this.dialogSectionHeader14);
			this.panel15.Controls.Add(this.ultraPanel9);
			this.panel15.Controls.Add(this.dialogSectionHeader21);
			this.panel15.Controls.Add(this.ultraPanel10);
			this.panel15.Controls.Add(this.dialogSectionHeader22);
			this.panel15.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel15.Location = new System.Drawing.Point(466, 0);
			this.panel15.Name = "panel15";
			this.panel15.Size = new System.Drawing.Size(270, 192);
			this.panel15.TabIndex = 634;
			this.panel15.Tag = "1";
			// 
			// ultraPanel5
			// 
			appearance17.BackColor = System.Drawing.Color.White;
			this.ultraPanel5.Appearance = appearance17;
			// 
			// ultraPanel5.ClientArea
			// 
			this.ultraPanel5.ClientArea.Controls.Add(this.ultraLabel65);
			this.ultraPanel5.ClientArea.Controls.Add(this.lblScanningAverage);
			this.ultraPanel5.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel5.Location = new System.Drawing.Point(0, 152);
			this.ultraPanel5.Name = "ultraPanel5";
			this.ultraPanel5.Size = new System.Drawing.Size(270, 40);
			this.ultraPanel5.TabIndex = 636;
			this.ultraPanel5.TabStop = false;
			this.ultraPanel5.UseAppStyling = false;
			this.ultraPanel5.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			// 
			// ultraLabel65
			// 
			appearance18.FontData.SizeInPoints = 8.25F;
			appearance18.ForeColor = System.Drawing.Color.Gray;
			appearance18.TextHAlignAsString = "Right";
			appearance18.TextVAlignAsString = "Bottom";
			this.ultraLabel65.Appearance = appearance18;
			this.ultraLabel65.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ultraLabel65.Location = new System.Drawing.Point(216, 16);
			this.ultraLabel65.Name = "ultraLabel65";
			this.ultraLabel65.Size = new System.Drawing.Size(48, 16);
			this.ultraLabel65.StyleSetName = "Custom";
			this.ultraLabel65.TabIndex = 3;
			// 
			// lblScanningAverage
			// 
			appearance21.FontData.SizeInPoints = 18F;
			appearance21.ForeColor = System.Drawing.Color.DimGray;
			appearance21.TextHAlignAsString = "Center";
			appearance21.TextVAlignAsString = "Middle";
			this.lblScanningAverage.Appearance = appearance21;
			this.lblScanningAverage.Location = new System.Drawing.Point(7, 0);
			this.lblScanningAverage.Name = "lblScanningAverage";
			this.lblScanningAverage.Size = new System.Drawing.Size(264, 40);
			this.lblScanningAverage.StyleSetName = "Custom";
			this.lblScanningAverage.TabIndex = 2;
			this.lblScanningAverage.Text = "0.00";
			// 
			// dialogSectionHeader14
			// 
			this.dialogSectionHeader14.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader14.Location = new System.Drawing.Point(0, 128);
			this.dialogSectionHeader14.Name = "dialogSectionHeader14";
			this.dialogSectionHeader14.Size = new System.Drawing.Size(270, 24);
			this.dialogSectionHeader14.TabIndex = 635;
			this.dialogSectionHeader14.Title = "Average Lambs";
			// 
			// ultraPanel9
			// 
			appearance36.BackColor = System.Drawing.Color.White;
			this.ultraPanel9.Appearance = appearance36;
			// 
			// ultraPanel9.ClientArea
			// 
			this.ultraPanel9.ClientArea.Controls.Add(this.lblScanningTotal);
			this.ultraPanel9.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel9.Location = new System.Drawing.Point(0, 88);
			this.ultraPanel9.Name = "ultraPanel9";
			this.ultraPanel9.Size = new System.Drawing.Size(270, 40);
			this.ultraPanel9.TabIndex = 634;
			this.ultraPanel9.TabStop = false;
			this.ultraPanel9.UseAppStyling = false;
			this.ultraPanel9.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			// 
			// lblScanningTotal
			// 
			appearance37.FontData.SizeInPoints = 18F;
			appearance37.ForeColor = System.Drawing.Color.DimGray;
			appearance37.TextHAlignAsString = "Center";
			appearance37.TextVAlignAsString = "Middle";
			this.lblScanningTotal.Appearance = appearance37;
			this.lblScanningTotal.Location = new System.Drawing.Point(7, 0);
			this.lblScanningTotal.Name = "lblScanningTotal";
			this.lblScanningTotal.Size = new System.Drawing.Size(264, 40);
			this.lblScanningTotal.StyleSetName = "Custom";
			this.lblScanningTotal.TabIndex = 2;
			this.lblScanningTotal.Text = "0";
			// 
			// dialogSectionHeader21
			// 
			this.dialogSectionHeader21.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader21.Location = new System.Drawing.Point(0, 64);
			this.dialogSectionHeader21.Name = "dialogSectionHeader21";
			this.dialogSectionHeader21.Size = new System.Drawing.Size(270, 24);
			this.dialogSectionHeader21.TabIndex = 633;
			this.dialogSectionHeader21.Title = "Total Lambs";
			// 
			// ultraPanel10
			// 
			appearance56.BackColor = System.Drawing.Color.White;
			this.ultraPanel10.Appearance = appearance56;
			// 
			// ultraPanel10.ClientArea
			// 
			this.ultraPanel10.ClientArea.Controls.Add(this.lblScanningCount);
			this.ultraPanel10.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel10.Location = new System.Drawing.Point(0, 24);
			this.ultraPanel10.Name = "ultraPanel10";
			this.ultraPanel10.Size = new System.Drawing.Size(270, 40);
			this.ultraPanel10.TabIndex = 632;
			this.ultraPanel10.TabStop = false;
			this.ultraPanel10.UseAppStyling = false;
			this.ultraPanel10.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			// 
			// lblScanningCount
			// 
			appearance57.FontData.SizeInPoints = 18F;
			appearance57.ForeColor = System.Drawing.Color.DimGray;
			appearance57.TextHAlignAsString = "Center";
			appearance57.TextVAlignAsString = "Middle";
			this.lblScanningCount.Appearance = appearance57;
			this.lblScanningCount.Location = new System.Drawing.Point(8, 0);
			this.lblScanningCount.Name = "lblScanningCount";
			this.lblScanningCount.Size = new System.Drawing.Size(264, 40);
			this.lblScanningCount.StyleSetName = "Custom";
			this.lblScanningCount.TabIndex = 0;
			this.lblScanningCount.Text = "0";
			// 
			// dialogSectionHeader22
			// 
			this.dialogSectionHeader22.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader22.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader22.Name = "dialogSectionHeader22";
			this.dialogSectionHeader22.Size = new System.Drawing.Size(270, 24);
			this.dialogSectionHeader22.TabIndex = 631;
			this.dialogSectionHeader22.Title = "Number of Scans";
			// 
			// ultraLabel71
			// 
			this.ultraLabel71.Dock = System.Windows.Forms.DockStyle.Left;
			this.ultraLabel71.Location = new System.Drawing.Point(465, 0);
			this.ultraLabel71.Name = "ultraLabel71";
			this.ultraLabel71.Size = new System.Drawing.Size(1, 192);
			this.ultraLabel71.StyleSetName = "CustomControlDivider";
			this.ultraLabel71.TabIndex = 636;
			// 
			// panel16
			// 
			this.panel16.Controls.Add(this.ultraLabel72);
			this.panel16.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel16.Location = new System.Drawing.Point(233, 0);
			this.panel16.Name = "panel16";
			this.panel16.Size = new System.Drawing.Size(232, 192);
			this.panel16.TabIndex = 635;
			this.panel16.Tag = "1";
			// 
			// ultraLabel72
			// 
			this.ultraLabel72.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraLabel72.Location = new System.Drawing.Point(0, 0);
			this.ultraLabel72.Name = "ultraLabel72";
			this.ultraLabel72.Size = new System.Drawing.Size(232, 1);
			this.ultraLabel72.StyleSetName = "CustomControlDivider";
			this.ultraLabel72.TabIndex = 0;
			// 
			// ultraLabel73
			// 
			this.ultraLabel73.Dock = System.Windows.Forms.DockStyle.Left;
			this.ultraLabel73.Location = new System.Drawing.Point(232, 0);
			this.ultraLabel73.Name = "ultraLabel73";
			this.ultraLabel73.Size = new System.Drawing.Size(1, 192);
			this.ultraLabel73.StyleSetName = "CustomControlDivider";
			this.ultraLabel73.TabIndex = 633;
			// 
			// panel18
			// 
			this.panel18.Controls.Add(this.ultraLabel74);
			this.panel18.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel18.Location = new System.Drawing.Point(0, 0);
			this.panel18.Name = "panel18";
			this.panel18.Size = new System.Drawing.Size(232, 192);
			this.panel18.TabIndex = 632;
			this.panel18.Tag = "1";
			// 
			// ultraLabel74
			// 
			this.ultraLabel74.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraLabel74.Location = new System.Drawing.Point(0, 0);
			this.ultraLabel74.Name = "ultraLabel74";
			this.ultraLabel74.Size = new System.Drawing.Size(232, 1);
			this.ultraLabel74.StyleSetName = "CustomControlDivider";
			this.ultraLabel74.TabIndex = 1;
			// 
			// dialogSectionHeader8
			// 
			this.dialogSectionHeader8.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader8.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader8.Name = "dialogSectionHeader8";
			this.dialogSectionHeader8.Size = new System.Drawing.Size(736, 24);
			this.dialogSectionHeader8.TabIndex = 635;
			this.dialogSectionHeader8.Title = "Scanning History";
			this.dialogSectionHeader8.TopLine = false;
			// 
			// ScanningPanel
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.gridScan);
			this.Controls.Add(this.pnlScanningStats);
			this.Controls.Add(this.dialogSectionHeader8);
			this.Name = "ScanningPanel";
			((System.ComponentModel.ISupportInitialize)(this.gridScan)).EndInit();
			this.pnlScanningStats.ResumeLayout(false);
			this.panel15.ResumeLayout(false);
			this.ultraPanel5.ClientArea.ResumeLayout(false);
			this.ultraPanel5.ResumeLayout(false);
			this.ultraPanel9.ClientArea.ResumeLayout(false);
			this.ultraPanel9.ResumeLayout(false);
			this.ultraPanel10.ClientArea.ResumeLayout(false);
			this.ultraPanel10.ResumeLayout(false);
			this.panel16.ResumeLayout(false);
			this.panel18.ResumeLayout(false);
			this.ResumeLayout(false);

        }

		#endregion
	}
}
