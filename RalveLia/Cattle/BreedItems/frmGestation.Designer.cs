namespace RalveLia.Cattle.BreedItems
{
	partial class frmGestation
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

		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGestation));
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Clear Gestation Periods", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Add Gestation Period", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
			this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
			this.gridBreeds = new ValraLin.Grid.PhsEditGrid();
			this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraFormattedLinkLabel1 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
			this.btnClear = new ValraLin.Controls.Buttons.ImageButton();
			this.btnAdd = new ValraLin.Controls.Buttons.ImageButton();
			this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
			this.deleteWorker = new System.ComponentModel.BackgroundWorker();
			this.clearWorker = new System.ComponentModel.BackgroundWorker();
			this.pnlButtons.SuspendLayout();
			this.pnlBasicDetails.ClientArea.SuspendLayout();
			this.pnlBasicDetails.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridBreeds)).BeginInit();
			this.ultraPanel2.ClientArea.SuspendLayout();
			this.ultraPanel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlButtons
			// 
			this.pnlButtons.Location = new System.Drawing.Point(0, 463);
			this.pnlButtons.Size = new System.Drawing.Size(368, 48);
			this.pnlButtons.StyleSetName = "PrintScreen";
			// 
			// pnlBasicDetails
			// 
			this.pnlBasicDetails.ClientArea.Controls.Add(this.gridBreeds);
			this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraLabel5);
			this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraFormattedLinkLabel1);
			this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel2);
			this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader1);
			this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
			this.pnlBasicDetails.Name = "pnlBasicDetails";
			this.pnlBasicDetails.Size = new System.Drawing.Size(368, 416);
			this.pnlBasicDetails.StyleSetName = "DialogPanel";
			this.pnlBasicDetails.TabIndex = 677;
			this.pnlBasicDetails.Tag = "1";
			// 
			// gridBreeds
			// 
			this.gridBreeds.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance1.BorderColor = System.Drawing.SystemColors.Window;
			this.gridBreeds.DisplayLayout.GroupByBox.Appearance = appearance1;
			appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
			this.gridBreeds.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
			this.gridBreeds.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance3.BackColor2 = System.Drawing.SystemColors.Control;
			appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
			this.gridBreeds.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
			this.gridBreeds.DisplayLayout.MaxBandDepth = 1;
			this.gridBreeds.DisplayLayout.MaxColScrollRegions = 1;
			this.gridBreeds.DisplayLayout.MaxRowScrollRegions = 1;
			this.gridBreeds.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.gridBreeds.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.gridBreeds.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			this.gridBreeds.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.gridBreeds.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.gridBreeds.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
			this.gridBreeds.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridBreeds.LayoutName = null;
			this.gridBreeds.Location = new System.Drawing.Point(0, 56);
			this.gridBreeds.Name = "gridBreeds";
			this.gridBreeds.PhsLayout = null;
			this.gridBreeds.Size = new System.Drawing.Size(368, 279);
			this.gridBreeds.StyleSetName = "PrintScreen";
			this.gridBreeds.TabIndex = 649;
			this.gridBreeds.Text = "grid1";
			this.gridBreeds.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridBreeds_InitializeLayout);
			this.gridBreeds.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridBreeds_ClickCell);
			// 
			// ultraLabel5
			// 
			this.ultraLabel5.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.ultraLabel5.Location = new System.Drawing.Point(0, 335);
			this.ultraLabel5.Name = "ultraLabel5";
			this.ultraLabel5.Size = new System.Drawing.Size(368, 1);
			this.ultraLabel5.StyleSetName = "CustomControlDivider";
			this.ultraLabel5.TabIndex = 697;
			// 
			// ultraFormattedLinkLabel1
			// 
			appearance4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(180)))));
			appearance4.Cursor = System.Windows.Forms.Cursors.Hand;
			appearance4.FontData.BoldAsString = "False";
			appearance4.FontData.ItalicAsString = "False";
			appearance4.FontData.Name = "Arial";
			appearance4.FontData.SizeInPoints = 9.75F;
			appearance4.FontData.StrikeoutAsString = "False";
			appearance4.FontData.UnderlineAsString = "False";
			appearance4.TextVAlignAsString = "Middle";
			this.ultraFormattedLinkLabel1.Appearance = appearance4;
			this.ultraFormattedLinkLabel1.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this.ultraFormattedLinkLabel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.ultraFormattedLinkLabel1.Location = new System.Drawing.Point(0, 336);
			this.ultraFormattedLinkLabel1.Name = "ultraFormattedLinkLabel1";
			this.ultraFormattedLinkLabel1.Padding = new System.Drawing.Size(5, 0);
			this.ultraFormattedLinkLabel1.Size = new System.Drawing.Size(368, 80);
			this.ultraFormattedLinkLabel1.StyleSetName = "Custom";
			this.ultraFormattedLinkLabel1.TabIndex = 696;
			this.ultraFormattedLinkLabel1.TabStop = true;
			this.ultraFormattedLinkLabel1.Value = resources.GetString("ultraFormattedLinkLabel1.Value");
			// 
			// ultraPanel2
			// 
			this.ultraPanel2.ClientArea.Controls.Add(this.btnClear);
			this.ultraPanel2.ClientArea.Controls.Add(this.btnAdd);
			this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel2.Location = new System.Drawing.Point(0, 24);
			this.ultraPanel2.Name = "ultraPanel2";
			this.ultraPanel2.Size = new System.Drawing.Size(368, 32);
			this.ultraPanel2.StyleSetName = "Toolbar";
			this.ultraPanel2.TabIndex = 656;
			// 
			// btnClear
			// 
			appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.btnClear.Appearance = appearance5;
			this.btnClear.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnClear.ImageSize = new System.Drawing.Size(24, 24);
			this.btnClear.LeftLine = true;
			this.btnClear.Location = new System.Drawing.Point(336, 0);
			this.btnClear.Name = "btnClear";
			this.btnClear.Size = new System.Drawing.Size(32, 32);
			this.btnClear.StyleSetName = "Toolbar";
			this.btnClear.TabIndex = 2;
			this.btnClear.TabStop = false;
			ultraToolTipInfo1.ToolTipText = "Clear Gestation Periods";
			this.ToolTipController.SetUltraToolTip(this.btnClear, ultraToolTipInfo1);
			this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
			// 
			// btnAdd
			// 
			appearance6.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance6.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.btnAdd.Appearance = appearance6;
			this.btnAdd.Dock = System.Windows.Forms.DockStyle.Left;
			this.btnAdd.ImageSize = new System.Drawing.Size(24, 24);
			this.btnAdd.Location = new System.Drawing.Point(0, 0);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.RightLine = true;
			this.btnAdd.Size = new System.Drawing.Size(32, 32);
			this.btnAdd.StyleSetName = "Toolbar";
			this.btnAdd.TabIndex = 0;
			ultraToolTipInfo2.ToolTipText = "Add Gestation Period";
			this.ToolTipController.SetUltraToolTip(this.btnAdd, ultraToolTipInfo2);
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			// 
			// dialogSectionHeader1
			// 
			this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader1.Name = "dialogSectionHeader1";
			this.dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
			this.dialogSectionHeader1.TabIndex = 648;
			this.dialogSectionHeader1.Title = "Gestation periods";
			// 
			// deleteWorker
			// 
			this.deleteWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.deleteWorker_DoWork);
			this.deleteWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.deleteWorker_RunWorkerCompleted);
			// 
			// clearWorker
			// 
			this.clearWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.clearWorker_DoWork);
			this.clearWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.clearWorker_RunWorkerCompleted);
			// 
			// frmGestation
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.CancelText = "Close";
			this.ClientSize = new System.Drawing.Size(368, 511);
			this.Controls.Add(this.pnlBasicDetails);
			this.Motif = ValraLin.Forms.BaseDialog.MotifType.Settings;
			this.Name = "frmGestation";
			this.SaveText = "";
			this.Text = "Gestation";
			this.Theme = ValraLin.Data.Enums.Theme.Cattle;
			this.Controls.SetChildIndex(this.pnlButtons, 0);
			this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
			this.pnlButtons.ResumeLayout(false);
			this.pnlBasicDetails.ClientArea.ResumeLayout(false);
			this.pnlBasicDetails.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridBreeds)).EndInit();
			this.ultraPanel2.ClientArea.ResumeLayout(false);
			this.ultraPanel2.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
		private ValraLin.Grid.PhsEditGrid gridBreeds;
		private Infragistics.Win.Misc.UltraPanel ultraPanel2;
		private ValraLin.Controls.Buttons.ImageButton btnClear;
		private ValraLin.Controls.Buttons.ImageButton btnAdd;
		private System.ComponentModel.BackgroundWorker deleteWorker;
		private System.ComponentModel.BackgroundWorker clearWorker;
		private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel5;
	}
}
