namespace RalveLia.Sheep.WeightItems
{
	partial class frmAddWeight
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
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Add Range", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Import CSV File", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("EID Reader", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Find Animal", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo5 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Open Batch", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo6 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Clear Tags", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo7 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Add Animal", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
			this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
			this.panel8 = new Infragistics.Win.Misc.UltraPanel();
			this.txtReference = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.dtpWeight = new ValraLin.Controls.Editors.DateEditor();
			this.lblWeightDate = new Infragistics.Win.Misc.UltraLabel();
			this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
			this.pnlAnimals = new Infragistics.Win.Misc.UltraPanel();
			this.gridIndividual = new ValraLin.Grid.PhsEditGrid();
			this.pnlCounter = new Infragistics.Win.Misc.UltraPanel();
			this.lblCount = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
			this.btnRange = new RalveLia.Sheep.Controls.Buttons.RangeButton();
			this.btnCsv = new RalveLia.Sheep.Controls.Buttons.CsvButton();
			this.btnEid = new RalveLia.Sheep.Controls.Buttons.EidButton();
			this.btnFindAnimal = new RalveLia.Sheep.Controls.Buttons.FindAnimalButton();
			this.btnBatch = new RalveLia.Sheep.Controls.Buttons.BatchButton();
			this.btnClear = new ValraLin.Controls.Buttons.ImageButton();
			this.btnAddAnimal = new ValraLin.Controls.Buttons.ImageButton();
			this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
			this.pnlNotes = new ValraLin.Panels.NotesSingle();
			this.pnlSummary = new Infragistics.Win.Misc.UltraPanel();
			this.summaryBox = new ValraLin.Controls.SummaryBox();
			this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
			this.pnlButtons.ClientArea.SuspendLayout();
			this.pnlButtons.SuspendLayout();
			this.pnlBasicDetails.ClientArea.SuspendLayout();
			this.pnlBasicDetails.SuspendLayout();
			this.panel8.ClientArea.SuspendLayout();
			this.panel8.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtReference)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtpWeight)).BeginInit();
			this.pnlAnimals.ClientArea.SuspendLayout();
			this.pnlAnimals.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridIndividual)).BeginInit();
			this.pnlCounter.ClientArea.SuspendLayout();
			this.pnlCounter.SuspendLayout();
			this.ultraPanel2.ClientArea.SuspendLayout();
			this.ultraPanel2.SuspendLayout();
			this.pnlSummary.ClientArea.SuspendLayout();
			this.pnlSummary.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlButtons
			// 
			this.pnlButtons.Location = new System.Drawing.Point(0, 463);
			this.pnlButtons.Size = new System.Drawing.Size(368, 48);
			// 
			// pnlBasicDetails
			// 
			this.pnlBasicDetails.ClientArea.Controls.Add(this.panel8);
			this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrPedigree);
			this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
			this.pnlBasicDetails.Name = "pnlBasicDetails";
			this.pnlBasicDetails.Size = new System.Drawing.Size(368, 416);
			this.pnlBasicDetails.StyleSetName = "DialogPanel";
			this.pnlBasicDetails.TabIndex = 103;
			this.pnlBasicDetails.Tag = "1";
			// 
			// panel8
			// 
			this.panel8.ClientArea.Controls.Add(this.txtReference);
			this.panel8.ClientArea.Controls.Add(this.ultraLabel1);
			this.panel8.ClientArea.Controls.Add(this.dtpWeight);
			this.panel8.ClientArea.Controls.Add(this.lblWeightDate);
			this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel8.Location = new System.Drawing.Point(0, 24);
			this.panel8.Name = "panel8";
			this.panel8.Size = new System.Drawing.Size(368, 88);
			this.panel8.TabIndex = 2;
			// 
			// txtReference
			// 
			this.txtReference.AutoSize = false;
			this.txtReference.Location = new System.Drawing.Point(128, 32);
			this.txtReference.MaxLength = 255;
			this.txtReference.Name = "txtReference";
			this.txtReference.Size = new System.Drawing.Size(200, 23);
			this.txtReference.TabIndex = 2;
			this.txtReference.Tag = "";
			this.txtReference.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.Location = new System.Drawing.Point(0, 32);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(120, 23);
			this.ultraLabel1.StyleSetName = "OptionalLabel";
			this.ultraLabel1.TabIndex = 590;
			this.ultraLabel1.Text = "Reference:";
			// 
			// dtpWeight
			// 
			this.dtpWeight.AllowNull = false;
			this.dtpWeight.AutoSize = false;
			this.dtpWeight.DateButtons.Add(dateButton1);
			this.dtpWeight.Location = new System.Drawing.Point(128, 8);
			this.dtpWeight.Name = "dtpWeight";
			this.dtpWeight.NonAutoSizeHeight = 21;
			this.dtpWeight.Size = new System.Drawing.Size(200, 23);
			this.dtpWeight.TabIndex = 1;
			this.dtpWeight.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// lblWeightDate
			// 
			this.lblWeightDate.Location = new System.Drawing.Point(0, 8);
			this.lblWeightDate.Name = "lblWeightDate";
			this.lblWeightDate.Size = new System.Drawing.Size(120, 23);
			this.lblWeightDate.StyleSetName = "MandatoryLabel";
			this.lblWeightDate.TabIndex = 587;
			this.lblWeightDate.Text = "Weight Date:";
			// 
			// hdrPedigree
			// 
			this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
			this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
			this.hdrPedigree.Name = "hdrPedigree";
			this.hdrPedigree.Size = new System.Drawing.Size(368, 24);
			this.hdrPedigree.TabIndex = 647;
			this.hdrPedigree.Title = "Weight details";
			// 
			// pnlAnimals
			// 
			this.pnlAnimals.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.pnlAnimals.ClientArea.Controls.Add(this.gridIndividual);
			this.pnlAnimals.ClientArea.Controls.Add(this.pnlCounter);
			this.pnlAnimals.ClientArea.Controls.Add(this.ultraPanel2);
			this.pnlAnimals.ClientArea.Controls.Add(this.dialogSectionHeader3);
			this.pnlAnimals.Location = new System.Drawing.Point(0, 48);
			this.pnlAnimals.Name = "pnlAnimals";
			this.pnlAnimals.Size = new System.Drawing.Size(368, 416);
			this.pnlAnimals.StyleSetName = "DialogPanel";
			this.pnlAnimals.TabIndex = 113;
			this.pnlAnimals.Tag = "1";
			this.pnlAnimals.Visible = false;
			// 
			// gridIndividual
			// 
			this.gridIndividual.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance1.BorderColor = System.Drawing.SystemColors.Window;
			this.gridIndividual.DisplayLayout.GroupByBox.Appearance = appearance1;
			appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
			this.gridIndividual.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
			this.gridIndividual.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance3.BackColor2 = System.Drawing.SystemColors.Control;
			appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
			this.gridIndividual.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
			this.gridIndividual.DisplayLayout.MaxColScrollRegions = 1;
			this.gridIndividual.DisplayLayout.MaxRowScrollRegions = 1;
			this.gridIndividual.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.gridIndividual.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.gridIndividual.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			this.gridIndividual.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.gridIndividual.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.gridIndividual.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridIndividual.LayoutName = null;
			this.gridIndividual.Location = new System.Drawing.Point(0, 56);
			this.gridIndividual.Name = "gridIndividual";
			this.gridIndividual.PhsLayout = null;
			this.gridIndividual.Size = new System.Drawing.Size(368, 336);
			this.gridIndividual.TabIndex = 14;
			this.gridIndividual.Text = "grid1";
			this.gridIndividual.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridIndividual_InitializeLayout);
			this.gridIndividual.AfterExitEditMode += new System.EventHandler(this.gridIndividual_AfterExitEditMode);
			this.gridIndividual.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridIndividual_ClickCell);
			// 
			// pnlCounter
			// 
			this.pnlCounter.ClientArea.Controls.Add(this.lblCount);
			this.pnlCounter.ClientArea.Controls.Add(this.ultraLabel3);
			this.pnlCounter.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlCounter.Location = new System.Drawing.Point(0, 392);
			this.pnlCounter.Name = "pnlCounter";
			this.pnlCounter.Size = new System.Drawing.Size(368, 24);
			this.pnlCounter.TabIndex = 692;
			// 
			// lblCount
			// 
			appearance4.TextHAlignAsString = "Center";
			appearance4.TextVAlignAsString = "Middle";
			this.lblCount.Appearance = appearance4;
			this.lblCount.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblCount.Location = new System.Drawing.Point(0, 1);
			this.lblCount.Name = "lblCount";
			this.lblCount.Size = new System.Drawing.Size(368, 23);
			this.lblCount.StyleSetName = "Custom";
			this.lblCount.TabIndex = 680;
			this.lblCount.Text = "0 sheep - average N/A";
			// 
			// ultraLabel3
			// 
			this.ultraLabel3.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraLabel3.Location = new System.Drawing.Point(0, 0);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size(368, 1);
			this.ultraLabel3.StyleSetName = "CustomControlDivider";
			this.ultraLabel3.TabIndex = 681;
			// 
			// ultraPanel2
			// 
			this.ultraPanel2.ClientArea.Controls.Add(this.btnRange);
			this.ultraPanel2.ClientArea.Controls.Add(this.btnCsv);
			this.ultraPanel2.ClientArea.Controls.Add(this.btnEid);
			this.ultraPanel2.ClientArea.Controls.Add(this.btnFindAnimal);
			this.ultraPanel2.ClientArea.Controls.Add(this.btnBatch);
			this.ultraPanel2.ClientArea.Controls.Add(this.btnClear);
			this.ultraPanel2.ClientArea.Controls.Add(this.btnAddAnimal);
			this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel2.Location = new System.Drawing.Point(0, 24);
			this.ultraPanel2.Name = "ultraPanel2";
			this.ultraPanel2.Size = new System.Drawing.Size(368, 32);
			this.ultraPanel2.StyleSetName = "Toolbar";
			this.ultraPanel2.TabIndex = 655;
			// 
			// btnRange
			// 
			this.btnRange.Location = new System.Drawing.Point(160, 0);
			this.btnRange.Name = "btnRange";
			this.btnRange.Size = new System.Drawing.Size(32, 32);
			this.btnRange.TabIndex = 692;
			ultraToolTipInfo1.ToolTipText = "Add Range";
			this.ToolTipController.SetUltraToolTip(this.btnRange, ultraToolTipInfo1);
			this.btnRange.ReadComplete += new ValraLin.Data.Hardware.Handlers.ReadCompleteEventHandler(this.Button_ReadComplete);
			// 
			// btnCsv
			// 
			this.btnCsv.Location = new System.Drawing.Point(128, 0);
			this.btnCsv.Name = "btnCsv";
			this.btnCsv.Size = new System.Drawing.Size(32, 32);
			this.btnCsv.TabIndex = 691;
			ultraToolTipInfo2.ToolTipText = "Import CSV File";
			this.ToolTipController.SetUltraToolTip(this.btnCsv, ultraToolTipInfo2);
			this.btnCsv.Weight = true;
			this.btnCsv.ReadComplete += new ValraLin.Data.Hardware.Handlers.ReadCompleteEventHandler(this.Button_ReadComplete);
			// 
			// btnEid
			// 
			this.btnEid.Location = new System.Drawing.Point(96, 0);
			this.btnEid.Name = "btnEid";
			this.btnEid.Size = new System.Drawing.Size(32, 32);
			this.btnEid.TabIndex = 690;
			ultraToolTipInfo3.ToolTipText = "EID Reader";
			this.ToolTipController.SetUltraToolTip(this.btnEid, ultraToolTipInfo3);
			this.btnEid.Weight = true;
			this.btnEid.ReadComplete += new ValraLin.Data.Hardware.Handlers.ReadCompleteEventHandler(this.Button_ReadComplete);
			// 
			// btnFindAnimal
			// 
			this.btnFindAnimal.Location = new System.Drawing.Point(32, 0);
			this.btnFindAnimal.Name = "btnFindAnimal";
			this.btnFindAnimal.Size = new System.Drawing.Size(32, 32);
			this.btnFindAnimal.TabIndex = 689;
			ultraToolTipInfo4.ToolTipText = "Find Animal";
			this.ToolTipController.SetUltraToolTip(this.btnFindAnimal, ultraToolTipInfo4);
			this.btnFindAnimal.ReadComplete += new ValraLin.Data.Hardware.Handlers.ReadCompleteEventHandler(this.Button_ReadComplete);
			// 
			// btnBatch
			// 
			this.btnBatch.Location = new System.Drawing.Point(64, 0);
			this.btnBatch.Name = "btnBatch";
			this.btnBatch.Size = new System.Drawing.Size(32, 32);
			this.btnBatch.TabIndex = 688;
			ultraToolTipInfo5.ToolTipText = "Open Batch";
			this.ToolTipController.SetUltraToolTip(this.btnBatch, ultraToolTipInfo5);
			this.btnBatch.ReadComplete += new ValraLin.Data.Hardware.Handlers.ReadCompleteEventHandler(this.Button_ReadComplete);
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
			ultraToolTipInfo6.ToolTipText = "Clear Tags";
			this.ToolTipController.SetUltraToolTip(this.btnClear, ultraToolTipInfo6);
			this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
			// 
			// btnAddAnimal
			// 
			appearance6.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance6.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.btnAddAnimal.Appearance = appearance6;
			this.btnAddAnimal.ImageSize = new System.Drawing.Size(24, 24);
			this.btnAddAnimal.Location = new System.Drawing.Point(0, 0);
			this.btnAddAnimal.Name = "btnAddAnimal";
			this.btnAddAnimal.RightLine = true;
			this.btnAddAnimal.Size = new System.Drawing.Size(32, 32);
			this.btnAddAnimal.StyleSetName = "Toolbar";
			this.btnAddAnimal.TabIndex = 0;
			ultraToolTipInfo7.ToolTipText = "Add Animal";
			this.ToolTipController.SetUltraToolTip(this.btnAddAnimal, ultraToolTipInfo7);
			this.btnAddAnimal.Click += new System.EventHandler(this.btnAddAnimal_Click);
			// 
			// dialogSectionHeader3
			// 
			this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader3.Name = "dialogSectionHeader3";
			this.dialogSectionHeader3.Size = new System.Drawing.Size(368, 24);
			this.dialogSectionHeader3.TabIndex = 649;
			this.dialogSectionHeader3.Title = "Sheep weights";
			// 
			// pnlNotes
			// 
			this.pnlNotes.Location = new System.Drawing.Point(0, 48);
			this.pnlNotes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.pnlNotes.Name = "pnlNotes";
			this.pnlNotes.Size = new System.Drawing.Size(368, 416);
			this.pnlNotes.TabIndex = 114;
			this.pnlNotes.Visible = false;
			// 
			// pnlSummary
			// 
			this.pnlSummary.ClientArea.Controls.Add(this.summaryBox);
			this.pnlSummary.ClientArea.Controls.Add(this.dialogSectionHeader2);
			this.pnlSummary.Location = new System.Drawing.Point(0, 48);
			this.pnlSummary.Name = "pnlSummary";
			this.pnlSummary.Size = new System.Drawing.Size(368, 416);
			this.pnlSummary.StyleSetName = "DialogPanel";
			this.pnlSummary.TabIndex = 115;
			this.pnlSummary.Tag = "1";
			this.pnlSummary.Visible = false;
			// 
			// summaryBox
			// 
			this.summaryBox.Dock = System.Windows.Forms.DockStyle.Top;
			this.summaryBox.Location = new System.Drawing.Point(0, 24);
			this.summaryBox.Name = "summaryBox";
			this.summaryBox.QtyFontSize = 20F;
			this.summaryBox.Size = new System.Drawing.Size(368, 87);
			this.summaryBox.TabIndex = 652;
			// 
			// dialogSectionHeader2
			// 
			this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader2.Name = "dialogSectionHeader2";
			this.dialogSectionHeader2.Size = new System.Drawing.Size(368, 24);
			this.dialogSectionHeader2.TabIndex = 648;
			this.dialogSectionHeader2.Title = "Summary";
			// 
			// frmAddWeight
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(368, 511);
			this.Controls.Add(this.pnlAnimals);
			this.Controls.Add(this.pnlSummary);
			this.Controls.Add(this.pnlNotes);
			this.Controls.Add(this.pnlBasicDetails);
			this.Name = "frmAddWeight";
			this.Text = "Add Weight";
			this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
			this.Controls.SetChildIndex(this.pnlNotes, 0);
			this.Controls.SetChildIndex(this.pnlButtons, 0);
			this.Controls.SetChildIndex(this.pnlSummary, 0);
			this.Controls.SetChildIndex(this.pnlAnimals, 0);
			this.pnlButtons.ClientArea.ResumeLayout(false);
			this.pnlButtons.ResumeLayout(false);
			this.pnlBasicDetails.ClientArea.ResumeLayout(false);
			this.pnlBasicDetails.ResumeLayout(false);
			this.panel8.ClientArea.ResumeLayout(false);
			this.panel8.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtReference)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtpWeight)).EndInit();
			this.pnlAnimals.ClientArea.ResumeLayout(false);
			this.pnlAnimals.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridIndividual)).EndInit();
			this.pnlCounter.ClientArea.ResumeLayout(false);
			this.pnlCounter.ResumeLayout(false);
			this.ultraPanel2.ClientArea.ResumeLayout(false);
			this.ultraPanel2.ResumeLayout(false);
			this.pnlSummary.ClientArea.ResumeLayout(false);
			this.pnlSummary.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

		private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
		private Infragistics.Win.Misc.UltraLabel lblWeightDate;
		private Infragistics.Win.Misc.UltraPanel panel8;
		private Infragistics.Win.Misc.UltraPanel pnlAnimals;
		private ValraLin.Grid.PhsEditGrid gridIndividual;
		private ValraLin.Panels.NotesSingle pnlNotes;
		private ValraLin.Controls.Editors.DateEditor dtpWeight;
		private Infragistics.Win.Misc.UltraPanel pnlSummary;
		private ValraLin.Controls.DialogSectionHeader hdrPedigree;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
		private Infragistics.Win.Misc.UltraPanel ultraPanel2;
		private ValraLin.Controls.Buttons.ImageButton btnClear;
		private ValraLin.Controls.Buttons.ImageButton btnAddAnimal;
		private ValraLin.Controls.SummaryBox summaryBox;
		private Infragistics.Win.Misc.UltraPanel pnlCounter;
		private Infragistics.Win.Misc.UltraLabel lblCount;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtReference;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private RalveLia.Sheep.Controls.Buttons.RangeButton btnRange;
		private RalveLia.Sheep.Controls.Buttons.CsvButton btnCsv;
		private RalveLia.Sheep.Controls.Buttons.EidButton btnEid;
		private RalveLia.Sheep.Controls.Buttons.FindAnimalButton btnFindAnimal;
		private RalveLia.Sheep.Controls.Buttons.BatchButton btnBatch;
	}
}
