namespace RalveLia.Sheep.BcsItems
{
	partial class frmAddBcs
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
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
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Add Individual Tag", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Add Range", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Import CSV File", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("EID Reader", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo5 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Find Animal", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo6 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Open Batch", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
			this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
			this.panel8 = new Infragistics.Win.Misc.UltraPanel();
			this.txtReference = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.dtpScore = new ValraLin.Controls.Editors.DateEditor();
			this.lblScoreDate = new Infragistics.Win.Misc.UltraLabel();
			this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
			this.btnBlanket = new ValraLin.Controls.Buttons.ImageButton();
			this.btnSort = new ValraLin.Controls.Buttons.ImageButton();
			this.btnSaveAs = new ValraLin.Controls.Buttons.ImageButton();
			this.btnAddIndividual = new ValraLin.Controls.Buttons.ImageButton();
			this.btnClear = new ValraLin.Controls.Buttons.ImageButton();
			this.pnlResults = new Infragistics.Win.Misc.UltraPanel();
			this.gridIndividual = new ValraLin.Grid.CyvirenEditGrid();
			this.pnlCounter = new Infragistics.Win.Misc.UltraPanel();
			this.lblCount = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.pnlToolbar = new Infragistics.Win.Misc.UltraPanel();
			this.btnRange = new RalveLia.Sheep.Controls.Buttons.RangeButton();
			this.btnCsv = new RalveLia.Sheep.Controls.Buttons.CsvButton();
			this.btnEid = new RalveLia.Sheep.Controls.Buttons.EidButton();
			this.btnFindAnimal = new RalveLia.Sheep.Controls.Buttons.FindAnimalButton();
			this.btnBatch = new RalveLia.Sheep.Controls.Buttons.BatchButton();
			this.hdrIndividual = new ValraLin.Controls.DialogSectionHeader();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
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
			((System.ComponentModel.ISupportInitialize)(this.dtpScore)).BeginInit();
			this.pnlResults.ClientArea.SuspendLayout();
			this.pnlResults.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridIndividual)).BeginInit();
			this.pnlCounter.ClientArea.SuspendLayout();
			this.pnlCounter.SuspendLayout();
			this.pnlToolbar.ClientArea.SuspendLayout();
			this.pnlToolbar.SuspendLayout();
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
			this.pnlBasicDetails.TabIndex = 678;
			this.pnlBasicDetails.Tag = "1";
			// 
			// panel8
			// 
			this.panel8.ClientArea.Controls.Add(this.txtReference);
			this.panel8.ClientArea.Controls.Add(this.ultraLabel1);
			this.panel8.ClientArea.Controls.Add(this.dtpScore);
			this.panel8.ClientArea.Controls.Add(this.lblScoreDate);
			this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel8.Location = new System.Drawing.Point(0, 24);
			this.panel8.Name = "panel8";
			this.panel8.Size = new System.Drawing.Size(368, 72);
			this.panel8.TabIndex = 1;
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
			this.ultraLabel1.TabIndex = 588;
			this.ultraLabel1.Text = "Reference:";
			// 
			// dtpScore
			// 
			this.dtpScore.AllowNull = false;
			this.dtpScore.AutoSize = false;
			this.dtpScore.DateButtons.Add(dateButton1);
			this.dtpScore.Location = new System.Drawing.Point(128, 8);
			this.dtpScore.Name = "dtpScore";
			this.dtpScore.NonAutoSizeHeight = 21;
			this.dtpScore.Size = new System.Drawing.Size(200, 23);
			this.dtpScore.TabIndex = 1;
			this.dtpScore.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// lblScoreDate
			// 
			this.lblScoreDate.Location = new System.Drawing.Point(0, 8);
			this.lblScoreDate.Name = "lblScoreDate";
			this.lblScoreDate.Size = new System.Drawing.Size(120, 23);
			this.lblScoreDate.StyleSetName = "MandatoryLabel";
			this.lblScoreDate.TabIndex = 587;
			this.lblScoreDate.Text = "Score Date:";
			// 
			// hdrPedigree
			// 
			this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
			this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
			this.hdrPedigree.Name = "hdrPedigree";
			this.hdrPedigree.Size = new System.Drawing.Size(368, 24);
			this.hdrPedigree.TabIndex = 647;
			this.hdrPedigree.Title = "Body condition score details";
			// 
			// btnBlanket
			// 
			appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.btnBlanket.Appearance = appearance1;
			this.btnBlanket.ImageSize = new System.Drawing.Size(24, 24);
			this.btnBlanket.Location = new System.Drawing.Point(256, 0);
			this.btnBlanket.Name = "btnBlanket";
			this.btnBlanket.RightLine = true;
			this.btnBlanket.Size = new System.Drawing.Size(32, 32);
			this.btnBlanket.StyleSetName = "Toolbar";
			this.btnBlanket.TabIndex = 680;
			this.btnBlanket.Click += new System.EventHandler(this.btnBlanket_Click);
			// 
			// btnSort
			// 
			appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.btnSort.Appearance = appearance2;
			this.btnSort.ImageSize = new System.Drawing.Size(24, 24);
			this.btnSort.Location = new System.Drawing.Point(192, 0);
			this.btnSort.Name = "btnSort";
			this.btnSort.RightLine = true;
			this.btnSort.Size = new System.Drawing.Size(32, 32);
			this.btnSort.StyleSetName = "Toolbar";
			this.btnSort.TabIndex = 679;
			this.btnSort.Click += new System.EventHandler(this.btnSort_Click);
			// 
			// btnSaveAs
			// 
			appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance3.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.btnSaveAs.Appearance = appearance3;
			this.btnSaveAs.ImageSize = new System.Drawing.Size(24, 24);
			this.btnSaveAs.Location = new System.Drawing.Point(224, 0);
			this.btnSaveAs.Name = "btnSaveAs";
			this.btnSaveAs.RightLine = true;
			this.btnSaveAs.Size = new System.Drawing.Size(32, 32);
			this.btnSaveAs.StyleSetName = "Toolbar";
			this.btnSaveAs.TabIndex = 3;
			this.btnSaveAs.Click += new System.EventHandler(this.btnSaveAs_Click);
			// 
			// btnAddIndividual
			// 
			appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.btnAddIndividual.Appearance = appearance4;
			this.btnAddIndividual.ImageSize = new System.Drawing.Size(24, 24);
			this.btnAddIndividual.Location = new System.Drawing.Point(0, 0);
			this.btnAddIndividual.Name = "btnAddIndividual";
			this.btnAddIndividual.RightLine = true;
			this.btnAddIndividual.Size = new System.Drawing.Size(32, 32);
			this.btnAddIndividual.StyleSetName = "Toolbar";
			this.btnAddIndividual.TabIndex = 677;
			ultraToolTipInfo1.ToolTipText = "Add Individual Tag";
			this.ToolTipController.SetUltraToolTip(this.btnAddIndividual, ultraToolTipInfo1);
			this.btnAddIndividual.Click += new System.EventHandler(this.btnAddIndividual_Click);
			// 
			// btnClear
			// 
			appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.btnClear.Appearance = appearance5;
			this.btnClear.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnClear.ImageSize = new System.Drawing.Size(24, 24);
			this.btnClear.LeftLine = true;
			this.btnClear.Location = new System.Drawing.Point(335, 0);
			this.btnClear.Name = "btnClear";
			this.btnClear.Size = new System.Drawing.Size(32, 32);
			this.btnClear.StyleSetName = "Toolbar";
			this.btnClear.TabIndex = 9;
			this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
			// 
			// pnlResults
			// 
			this.pnlResults.ClientArea.Controls.Add(this.gridIndividual);
			this.pnlResults.ClientArea.Controls.Add(this.pnlCounter);
			this.pnlResults.ClientArea.Controls.Add(this.pnlToolbar);
			this.pnlResults.ClientArea.Controls.Add(this.hdrIndividual);
			this.pnlResults.ClientArea.Controls.Add(this.ultraLabel2);
			this.pnlResults.Location = new System.Drawing.Point(0, 48);
			this.pnlResults.Name = "pnlResults";
			this.pnlResults.Size = new System.Drawing.Size(368, 416);
			this.pnlResults.TabIndex = 689;
			this.pnlResults.Tag = "1";
			this.pnlResults.Visible = false;
			// 
			// gridIndividual
			// 
			this.gridIndividual.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance6.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance6.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance6.BorderColor = System.Drawing.SystemColors.Window;
			this.gridIndividual.DisplayLayout.GroupByBox.Appearance = appearance6;
			appearance7.ForeColor = System.Drawing.SystemColors.GrayText;
			this.gridIndividual.DisplayLayout.GroupByBox.BandLabelAppearance = appearance7;
			this.gridIndividual.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance8.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance8.BackColor2 = System.Drawing.SystemColors.Control;
			appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance8.ForeColor = System.Drawing.SystemColors.GrayText;
			this.gridIndividual.DisplayLayout.GroupByBox.PromptAppearance = appearance8;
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
			this.gridIndividual.CyvirenLayout = null;
			this.gridIndividual.Size = new System.Drawing.Size(367, 336);
			this.gridIndividual.TabIndex = 676;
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
			this.pnlCounter.Size = new System.Drawing.Size(367, 24);
			this.pnlCounter.TabIndex = 691;
			// 
			// lblCount
			// 
			appearance9.TextHAlignAsString = "Center";
			appearance9.TextVAlignAsString = "Middle";
			this.lblCount.Appearance = appearance9;
			this.lblCount.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblCount.Location = new System.Drawing.Point(0, 1);
			this.lblCount.Name = "lblCount";
			this.lblCount.Size = new System.Drawing.Size(367, 23);
			this.lblCount.StyleSetName = "Custom";
			this.lblCount.TabIndex = 680;
			this.lblCount.Text = "0 sheep - no average";
			// 
			// ultraLabel3
			// 
			this.ultraLabel3.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraLabel3.Location = new System.Drawing.Point(0, 0);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size(367, 1);
			this.ultraLabel3.StyleSetName = "CustomControlDivider";
			this.ultraLabel3.TabIndex = 681;
			// 
			// pnlToolbar
			// 
			this.pnlToolbar.ClientArea.Controls.Add(this.btnRange);
			this.pnlToolbar.ClientArea.Controls.Add(this.btnCsv);
			this.pnlToolbar.ClientArea.Controls.Add(this.btnEid);
			this.pnlToolbar.ClientArea.Controls.Add(this.btnFindAnimal);
			this.pnlToolbar.ClientArea.Controls.Add(this.btnBatch);
			this.pnlToolbar.ClientArea.Controls.Add(this.btnBlanket);
			this.pnlToolbar.ClientArea.Controls.Add(this.btnSort);
			this.pnlToolbar.ClientArea.Controls.Add(this.btnSaveAs);
			this.pnlToolbar.ClientArea.Controls.Add(this.btnAddIndividual);
			this.pnlToolbar.ClientArea.Controls.Add(this.btnClear);
			this.pnlToolbar.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlToolbar.Location = new System.Drawing.Point(0, 24);
			this.pnlToolbar.Name = "pnlToolbar";
			this.pnlToolbar.Size = new System.Drawing.Size(367, 32);
			this.pnlToolbar.StyleSetName = "DialogPanel";
			this.pnlToolbar.TabIndex = 678;
			// 
			// btnRange
			// 
			this.btnRange.Location = new System.Drawing.Point(160, 0);
			this.btnRange.Name = "btnRange";
			this.btnRange.Size = new System.Drawing.Size(32, 32);
			this.btnRange.TabIndex = 687;
			ultraToolTipInfo2.ToolTipText = "Add Range";
			this.ToolTipController.SetUltraToolTip(this.btnRange, ultraToolTipInfo2);
			this.btnRange.ReadComplete += new ValraLin.Data.Hardware.Handlers.ReadCompleteEventHandler(this.Button_ReadComplete);
			// 
			// btnCsv
			// 
			this.btnCsv.Location = new System.Drawing.Point(128, 0);
			this.btnCsv.Name = "btnCsv";
			this.btnCsv.Score = true;
			this.btnCsv.Size = new System.Drawing.Size(32, 32);
			this.btnCsv.TabIndex = 686;
			ultraToolTipInfo3.ToolTipText = "Import CSV File";
			this.ToolTipController.SetUltraToolTip(this.btnCsv, ultraToolTipInfo3);
			this.btnCsv.ReadComplete += new ValraLin.Data.Hardware.Handlers.ReadCompleteEventHandler(this.Button_ReadComplete);
			// 
			// btnEid
			// 
			this.btnEid.Location = new System.Drawing.Point(96, 0);
			this.btnEid.Name = "btnEid";
			this.btnEid.Score = true;
			this.btnEid.Size = new System.Drawing.Size(32, 32);
			this.btnEid.TabIndex = 685;
			ultraToolTipInfo4.ToolTipText = "EID Reader";
			this.ToolTipController.SetUltraToolTip(this.btnEid, ultraToolTipInfo4);
			this.btnEid.ReadComplete += new ValraLin.Data.Hardware.Handlers.ReadCompleteEventHandler(this.Button_ReadComplete);
			// 
			// btnFindAnimal
			// 
			this.btnFindAnimal.Location = new System.Drawing.Point(32, 0);
			this.btnFindAnimal.Name = "btnFindAnimal";
			this.btnFindAnimal.Size = new System.Drawing.Size(32, 32);
			this.btnFindAnimal.TabIndex = 684;
			ultraToolTipInfo5.ToolTipText = "Find Animal";
			this.ToolTipController.SetUltraToolTip(this.btnFindAnimal, ultraToolTipInfo5);
			this.btnFindAnimal.ReadComplete += new ValraLin.Data.Hardware.Handlers.ReadCompleteEventHandler(this.Button_ReadComplete);
			// 
			// btnBatch
			// 
			this.btnBatch.Location = new System.Drawing.Point(64, 0);
			this.btnBatch.Name = "btnBatch";
			this.btnBatch.Size = new System.Drawing.Size(32, 32);
			this.btnBatch.TabIndex = 683;
			ultraToolTipInfo6.ToolTipText = "Open Batch";
			this.ToolTipController.SetUltraToolTip(this.btnBatch, ultraToolTipInfo6);
			this.btnBatch.ReadComplete += new ValraLin.Data.Hardware.Handlers.ReadCompleteEventHandler(this.Button_ReadComplete);
			// 
			// hdrIndividual
			// 
			this.hdrIndividual.Dock = System.Windows.Forms.DockStyle.Top;
			this.hdrIndividual.Location = new System.Drawing.Point(0, 0);
			this.hdrIndividual.Name = "hdrIndividual";
			this.hdrIndividual.Size = new System.Drawing.Size(367, 24);
			this.hdrIndividual.TabIndex = 675;
			this.hdrIndividual.Title = "Scores";
			// 
			// ultraLabel2
			// 
			this.ultraLabel2.Dock = System.Windows.Forms.DockStyle.Right;
			this.ultraLabel2.Location = new System.Drawing.Point(367, 0);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(1, 416);
			this.ultraLabel2.StyleSetName = "CustomControlDivider";
			this.ultraLabel2.TabIndex = 674;
			// 
			// pnlNotes
			// 
			this.pnlNotes.Location = new System.Drawing.Point(0, 48);
			this.pnlNotes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.pnlNotes.Name = "pnlNotes";
			this.pnlNotes.Size = new System.Drawing.Size(368, 416);
			this.pnlNotes.TabIndex = 690;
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
			this.pnlSummary.TabIndex = 691;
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
			this.summaryBox.TabIndex = 649;
			this.summaryBox.Unit = "lambs";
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
			// frmAddBcs
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(368, 511);
			this.Controls.Add(this.pnlResults);
			this.Controls.Add(this.pnlNotes);
			this.Controls.Add(this.pnlSummary);
			this.Controls.Add(this.pnlBasicDetails);
			this.Name = "frmAddBcs";
			this.Text = "Add Body Condition Score";
			this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
			this.Controls.SetChildIndex(this.pnlSummary, 0);
			this.Controls.SetChildIndex(this.pnlNotes, 0);
			this.Controls.SetChildIndex(this.pnlResults, 0);
			this.Controls.SetChildIndex(this.pnlButtons, 0);
			this.pnlButtons.ClientArea.ResumeLayout(false);
			this.pnlButtons.ResumeLayout(false);
			this.pnlBasicDetails.ClientArea.ResumeLayout(false);
			this.pnlBasicDetails.ResumeLayout(false);
			this.panel8.ClientArea.ResumeLayout(false);
			this.panel8.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtReference)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtpScore)).EndInit();
			this.pnlResults.ClientArea.ResumeLayout(false);
			this.pnlResults.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridIndividual)).EndInit();
			this.pnlCounter.ClientArea.ResumeLayout(false);
			this.pnlCounter.ResumeLayout(false);
			this.pnlToolbar.ClientArea.ResumeLayout(false);
			this.pnlToolbar.ResumeLayout(false);
			this.pnlSummary.ClientArea.ResumeLayout(false);
			this.pnlSummary.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

		private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
		private Infragistics.Win.Misc.UltraPanel panel8;
		private ValraLin.Controls.Editors.DateEditor dtpScore;
		private Infragistics.Win.Misc.UltraLabel lblScoreDate;
		private ValraLin.Controls.DialogSectionHeader hdrPedigree;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtReference;
		private Infragistics.Win.Misc.UltraPanel pnlResults;
		private ValraLin.Grid.CyvirenEditGrid gridIndividual;
		private Infragistics.Win.Misc.UltraPanel pnlCounter;
		private Infragistics.Win.Misc.UltraLabel lblCount;
		private Infragistics.Win.Misc.UltraPanel pnlToolbar;
		private ValraLin.Controls.Buttons.ImageButton btnBlanket;
		private ValraLin.Controls.Buttons.ImageButton btnSort;
		private ValraLin.Controls.Buttons.ImageButton btnSaveAs;
		private ValraLin.Controls.Buttons.ImageButton btnAddIndividual;
		private ValraLin.Controls.Buttons.ImageButton btnClear;
		private ValraLin.Controls.DialogSectionHeader hdrIndividual;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private ValraLin.Panels.NotesSingle pnlNotes;
		private Infragistics.Win.Misc.UltraPanel pnlSummary;
		private ValraLin.Controls.SummaryBox summaryBox;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private RalveLia.Sheep.Controls.Buttons.BatchButton btnBatch;
		private RalveLia.Sheep.Controls.Buttons.CsvButton btnCsv;
		private RalveLia.Sheep.Controls.Buttons.EidButton btnEid;
		private RalveLia.Sheep.Controls.Buttons.FindAnimalButton btnFindAnimal;
		private RalveLia.Sheep.Controls.Buttons.RangeButton btnRange;
	}
}
