namespace RalveLia.Cattle.BvdTestItems
{
	partial class frmAddBvdResult
	{
		private System.ComponentModel.IContainer components;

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
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Info, "Test Date", Infragistics.Win.DefaultableBoolean.Default);
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAddBvdResult));
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Print Grid", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Populate Results", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Import CSV File", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo5 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("EID Reader", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo6 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Grid Setup", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo7 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Clear Animals", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo8 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Open Batch", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo9 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Add Animal", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
			this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
			this.pnlPd = new System.Windows.Forms.Panel();
			this.lblTestDateInfoTip = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel33 = new Infragistics.Win.Misc.UltraLabel();
			this.txtReference = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.dtpTestDate = new ValraLin.Controls.Editors.DateEditor();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
			this.pnlAnimals = new Infragistics.Win.Misc.UltraPanel();
			this.gridAnimals = new ValraLin.Grid.CyvirenEditGrid();
			this.ctrAnimals = new ValraLin.Controls.Labels.BindingListCounter();
			this.ftrAnimals = new ValraLin.Filter.Strip();
			this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
			this.btnPrint = new ValraLin.Controls.Buttons.ImageButton();
			this.btnFill = new ValraLin.Controls.Buttons.ImageButton();
			this.btnCsv = new ValraLin.Controls.Buttons.ImageButton();
			this.btnEid = new ValraLin.Controls.Buttons.ImageButton();
			this.btnGridSetup = new ValraLin.Controls.Buttons.ImageButton();
			this.btnClear = new ValraLin.Controls.Buttons.ImageButton();
			this.btnBatch = new ValraLin.Controls.Buttons.ImageButton();
			this.btnAddAnimal = new ValraLin.Controls.Buttons.ImageButton();
			this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
			this.pnlNotes = new ValraLin.Panels.NotesSingle();
			this.pnlSummary = new Infragistics.Win.Misc.UltraPanel();
			this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
			this.chkBatch = new RalveLia.Common.Controls.DialogBatcher();
			this.dialogSectionHeader4 = new ValraLin.Controls.DialogSectionHeader();
			this.summaryBox = new ValraLin.Controls.SummaryBox();
			this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
			this.pnlButtons.SuspendLayout();
			this.pnlBasicDetails.ClientArea.SuspendLayout();
			this.pnlBasicDetails.SuspendLayout();
			this.pnlPd.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtReference)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtpTestDate)).BeginInit();
			this.pnlAnimals.ClientArea.SuspendLayout();
			this.pnlAnimals.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridAnimals)).BeginInit();
			this.ultraPanel2.ClientArea.SuspendLayout();
			this.ultraPanel2.SuspendLayout();
			this.pnlSummary.ClientArea.SuspendLayout();
			this.pnlSummary.SuspendLayout();
			this.ultraPanel3.ClientArea.SuspendLayout();
			this.ultraPanel3.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlButtons
			// 
			this.pnlButtons.Location = new System.Drawing.Point(0, 463);
			this.pnlButtons.Size = new System.Drawing.Size(368, 48);
			// 
			// pnlBasicDetails
			// 
			this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlPd);
			this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader1);
			this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
			this.pnlBasicDetails.Name = "pnlBasicDetails";
			this.pnlBasicDetails.Size = new System.Drawing.Size(368, 416);
			this.pnlBasicDetails.StyleSetName = "DialogPanel";
			this.pnlBasicDetails.TabIndex = 103;
			this.pnlBasicDetails.Tag = "1";
			// 
			// pnlPd
			// 
			this.pnlPd.Controls.Add(this.lblTestDateInfoTip);
			this.pnlPd.Controls.Add(this.ultraLabel33);
			this.pnlPd.Controls.Add(this.txtReference);
			this.pnlPd.Controls.Add(this.dtpTestDate);
			this.pnlPd.Controls.Add(this.ultraLabel4);
			this.pnlPd.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlPd.Location = new System.Drawing.Point(0, 24);
			this.pnlPd.Name = "pnlPd";
			this.pnlPd.Size = new System.Drawing.Size(368, 88);
			this.pnlPd.TabIndex = 5;
			// 
			// lblTestDateInfoTip
			// 
			this.lblTestDateInfoTip.Location = new System.Drawing.Point(336, 8);
			this.lblTestDateInfoTip.Name = "lblTestDateInfoTip";
			this.lblTestDateInfoTip.Size = new System.Drawing.Size(23, 23);
			this.lblTestDateInfoTip.StyleSetName = "InfoToolTip";
			this.lblTestDateInfoTip.TabIndex = 641;
			ultraToolTipInfo1.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
			ultraToolTipInfo1.ToolTipTextFormatted = resources.GetString("ultraToolTipInfo1.ToolTipTextFormatted");
			ultraToolTipInfo1.ToolTipTitle = "Test Date";
			this.InfoToolTipManager.SetUltraToolTip(this.lblTestDateInfoTip, ultraToolTipInfo1);
			// 
			// ultraLabel33
			// 
			this.ultraLabel33.Location = new System.Drawing.Point(0, 32);
			this.ultraLabel33.Name = "ultraLabel33";
			this.ultraLabel33.Size = new System.Drawing.Size(120, 23);
			this.ultraLabel33.StyleSetName = "OptionalLabel";
			this.ultraLabel33.TabIndex = 640;
			this.ultraLabel33.Text = "Result Reference:";
			// 
			// txtReference
			// 
			this.txtReference.AutoSize = false;
			this.txtReference.Location = new System.Drawing.Point(128, 32);
			this.txtReference.MaxLength = 50;
			this.txtReference.Name = "txtReference";
			this.txtReference.Size = new System.Drawing.Size(200, 23);
			this.txtReference.TabIndex = 2;
			this.txtReference.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// dtpTestDate
			// 
			this.dtpTestDate.AutoSize = false;
			this.dtpTestDate.DateButtons.Add(dateButton1);
			this.dtpTestDate.Location = new System.Drawing.Point(128, 8);
			this.dtpTestDate.Name = "dtpTestDate";
			this.dtpTestDate.NonAutoSizeHeight = 21;
			this.dtpTestDate.NullDateLabel = "(existing test date or today)";
			this.dtpTestDate.Size = new System.Drawing.Size(200, 23);
			this.dtpTestDate.TabIndex = 1;
			this.dtpTestDate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// ultraLabel4
			// 
			this.ultraLabel4.Location = new System.Drawing.Point(16, 8);
			this.ultraLabel4.Name = "ultraLabel4";
			this.ultraLabel4.Size = new System.Drawing.Size(104, 23);
			this.ultraLabel4.StyleSetName = "OptionalLabel";
			this.ultraLabel4.TabIndex = 639;
			this.ultraLabel4.Text = "Test Date:";
			// 
			// dialogSectionHeader1
			// 
			this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader1.Name = "dialogSectionHeader1";
			this.dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
			this.dialogSectionHeader1.TabIndex = 650;
			this.dialogSectionHeader1.Title = "BVD test details";
			// 
			// pnlAnimals
			// 
			this.pnlAnimals.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.pnlAnimals.ClientArea.Controls.Add(this.gridAnimals);
			this.pnlAnimals.ClientArea.Controls.Add(this.ctrAnimals);
			this.pnlAnimals.ClientArea.Controls.Add(this.ftrAnimals);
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
			// gridAnimals
			// 
			this.gridAnimals.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance1.BorderColor = System.Drawing.SystemColors.Window;
			this.gridAnimals.DisplayLayout.GroupByBox.Appearance = appearance1;
			appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
			this.gridAnimals.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
			this.gridAnimals.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance3.BackColor2 = System.Drawing.SystemColors.Control;
			appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
			this.gridAnimals.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
			this.gridAnimals.DisplayLayout.MaxColScrollRegions = 1;
			this.gridAnimals.DisplayLayout.MaxRowScrollRegions = 1;
			this.gridAnimals.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.gridAnimals.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.gridAnimals.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			this.gridAnimals.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.gridAnimals.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.gridAnimals.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridAnimals.LayoutName = null;
			this.gridAnimals.Location = new System.Drawing.Point(0, 78);
			this.gridAnimals.Name = "gridAnimals";
			this.gridAnimals.CyvirenLayout = null;
			this.gridAnimals.Size = new System.Drawing.Size(368, 314);
			this.gridAnimals.TabIndex = 14;
			this.gridAnimals.Text = "grid1";
			this.gridAnimals.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridAnimals_AfterCellUpdate);
			this.gridAnimals.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridAnimals_InitializeLayout);
			this.gridAnimals.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridAnimals_CellChange);
			this.gridAnimals.AfterCellListCloseUp += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridAnimals_AfterCellListCloseUp);
			this.gridAnimals.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridAnimals_ClickCell);
			// 
			// ctrAnimals
			// 
			this.ctrAnimals.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.ctrAnimals.Location = new System.Drawing.Point(0, 392);
			this.ctrAnimals.Name = "ctrAnimals";
			this.ctrAnimals.Size = new System.Drawing.Size(368, 24);
			this.ctrAnimals.TabIndex = 661;
			// 
			// ftrAnimals
			// 
			this.ftrAnimals.BackColor = System.Drawing.Color.White;
			this.ftrAnimals.Dock = System.Windows.Forms.DockStyle.Top;
			this.ftrAnimals.FixedFilter = "";
			this.ftrAnimals.Location = new System.Drawing.Point(0, 56);
			this.ftrAnimals.Name = "ftrAnimals";
			this.ftrAnimals.Size = new System.Drawing.Size(368, 22);
			this.ftrAnimals.TabIndex = 660;
			this.ftrAnimals.FilterChanged += new ValraLin.Filter.FilterChangeEventHandler(this.ftrAnimals_FilterChanged);
			// 
			// ultraPanel2
			// 
			this.ultraPanel2.ClientArea.Controls.Add(this.btnPrint);
			this.ultraPanel2.ClientArea.Controls.Add(this.btnFill);
			this.ultraPanel2.ClientArea.Controls.Add(this.btnCsv);
			this.ultraPanel2.ClientArea.Controls.Add(this.btnEid);
			this.ultraPanel2.ClientArea.Controls.Add(this.btnGridSetup);
			this.ultraPanel2.ClientArea.Controls.Add(this.btnClear);
			this.ultraPanel2.ClientArea.Controls.Add(this.btnBatch);
			this.ultraPanel2.ClientArea.Controls.Add(this.btnAddAnimal);
			this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel2.Location = new System.Drawing.Point(0, 24);
			this.ultraPanel2.Name = "ultraPanel2";
			this.ultraPanel2.Size = new System.Drawing.Size(368, 32);
			this.ultraPanel2.StyleSetName = "Toolbar";
			this.ultraPanel2.TabIndex = 657;
			// 
			// btnPrint
			// 
			appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.btnPrint.Appearance = appearance4;
			this.btnPrint.Dock = System.Windows.Forms.DockStyle.Left;
			this.btnPrint.ImageSize = new System.Drawing.Size(24, 24);
			this.btnPrint.Location = new System.Drawing.Point(160, 0);
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.RightLine = true;
			this.btnPrint.Size = new System.Drawing.Size(32, 32);
			this.btnPrint.StyleSetName = "Toolbar";
			this.btnPrint.TabIndex = 669;
			ultraToolTipInfo2.ToolTipText = "Print Grid";
			this.ToolTipController.SetUltraToolTip(this.btnPrint, ultraToolTipInfo2);
			this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
			// 
			// btnFill
			// 
			appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.btnFill.Appearance = appearance5;
			this.btnFill.Dock = System.Windows.Forms.DockStyle.Left;
			this.btnFill.ImageSize = new System.Drawing.Size(24, 24);
			this.btnFill.Location = new System.Drawing.Point(128, 0);
			this.btnFill.Name = "btnFill";
			this.btnFill.RightLine = true;
			this.btnFill.Size = new System.Drawing.Size(32, 32);
			this.btnFill.StyleSetName = "Toolbar";
			this.btnFill.TabIndex = 676;
			ultraToolTipInfo3.ToolTipText = "Populate Results";
			this.ToolTipController.SetUltraToolTip(this.btnFill, ultraToolTipInfo3);
			this.btnFill.Click += new System.EventHandler(this.btnFill_Click);
			// 
			// btnCsv
			// 
			appearance6.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance6.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.btnCsv.Appearance = appearance6;
			this.btnCsv.Dock = System.Windows.Forms.DockStyle.Left;
			this.btnCsv.ImageSize = new System.Drawing.Size(24, 24);
			this.btnCsv.Location = new System.Drawing.Point(96, 0);
			this.btnCsv.Name = "btnCsv";
			this.btnCsv.RightLine = true;
			this.btnCsv.Size = new System.Drawing.Size(32, 32);
			this.btnCsv.StyleSetName = "Toolbar";
			this.btnCsv.TabIndex = 677;
			ultraToolTipInfo4.ToolTipText = "Import CSV File";
			this.ToolTipController.SetUltraToolTip(this.btnCsv, ultraToolTipInfo4);
			this.btnCsv.Click += new System.EventHandler(this.btnCsv_Click);
			// 
			// btnEid
			// 
			appearance7.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance7.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.btnEid.Appearance = appearance7;
			this.btnEid.Dock = System.Windows.Forms.DockStyle.Left;
			this.btnEid.ImageSize = new System.Drawing.Size(24, 24);
			this.btnEid.Location = new System.Drawing.Point(64, 0);
			this.btnEid.Name = "btnEid";
			this.btnEid.RightLine = true;
			this.btnEid.Size = new System.Drawing.Size(32, 32);
			this.btnEid.StyleSetName = "Toolbar";
			this.btnEid.TabIndex = 670;
			ultraToolTipInfo5.ToolTipText = "EID Reader";
			this.ToolTipController.SetUltraToolTip(this.btnEid, ultraToolTipInfo5);
			this.btnEid.Click += new System.EventHandler(this.btnEid_Click);
			// 
			// btnGridSetup
			// 
			appearance8.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance8.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.btnGridSetup.Appearance = appearance8;
			this.btnGridSetup.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnGridSetup.ImageSize = new System.Drawing.Size(24, 24);
			this.btnGridSetup.LeftLine = true;
			this.btnGridSetup.Location = new System.Drawing.Point(304, 0);
			this.btnGridSetup.Name = "btnGridSetup";
			this.btnGridSetup.Size = new System.Drawing.Size(32, 32);
			this.btnGridSetup.StyleSetName = "Toolbar";
			this.btnGridSetup.TabIndex = 666;
			this.btnGridSetup.TabStop = false;
			ultraToolTipInfo6.ToolTipText = "Grid Setup";
			this.ToolTipController.SetUltraToolTip(this.btnGridSetup, ultraToolTipInfo6);
			this.btnGridSetup.Click += new System.EventHandler(this.btnGridSetup_Click);
			// 
			// btnClear
			// 
			appearance9.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance9.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.btnClear.Appearance = appearance9;
			this.btnClear.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnClear.ImageSize = new System.Drawing.Size(24, 24);
			this.btnClear.LeftLine = true;
			this.btnClear.Location = new System.Drawing.Point(336, 0);
			this.btnClear.Name = "btnClear";
			this.btnClear.Size = new System.Drawing.Size(32, 32);
			this.btnClear.StyleSetName = "Toolbar";
			this.btnClear.TabIndex = 675;
			this.btnClear.TabStop = false;
			ultraToolTipInfo7.ToolTipText = "Clear Animals";
			this.ToolTipController.SetUltraToolTip(this.btnClear, ultraToolTipInfo7);
			this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
			// 
			// btnBatch
			// 
			appearance10.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance10.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.btnBatch.Appearance = appearance10;
			this.btnBatch.Dock = System.Windows.Forms.DockStyle.Left;
			this.btnBatch.ImageSize = new System.Drawing.Size(24, 24);
			this.btnBatch.Location = new System.Drawing.Point(32, 0);
			this.btnBatch.Name = "btnBatch";
			this.btnBatch.RightLine = true;
			this.btnBatch.Size = new System.Drawing.Size(32, 32);
			this.btnBatch.StyleSetName = "Toolbar";
			this.btnBatch.TabIndex = 671;
			ultraToolTipInfo8.ToolTipText = "Open Batch";
			this.ToolTipController.SetUltraToolTip(this.btnBatch, ultraToolTipInfo8);
			this.btnBatch.Click += new System.EventHandler(this.btnBatch_Click);
			// 
			// btnAddAnimal
			// 
			appearance11.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance11.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.btnAddAnimal.Appearance = appearance11;
			this.btnAddAnimal.Dock = System.Windows.Forms.DockStyle.Left;
			this.btnAddAnimal.ImageSize = new System.Drawing.Size(24, 24);
			this.btnAddAnimal.Location = new System.Drawing.Point(0, 0);
			this.btnAddAnimal.Name = "btnAddAnimal";
			this.btnAddAnimal.RightLine = true;
			this.btnAddAnimal.Size = new System.Drawing.Size(32, 32);
			this.btnAddAnimal.StyleSetName = "Toolbar";
			this.btnAddAnimal.TabIndex = 674;
			ultraToolTipInfo9.ToolTipText = "Add Animal";
			this.ToolTipController.SetUltraToolTip(this.btnAddAnimal, ultraToolTipInfo9);
			this.btnAddAnimal.Click += new System.EventHandler(this.btnAddAnimal_Click);
			// 
			// dialogSectionHeader3
			// 
			this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader3.Name = "dialogSectionHeader3";
			this.dialogSectionHeader3.Size = new System.Drawing.Size(368, 24);
			this.dialogSectionHeader3.TabIndex = 649;
			this.dialogSectionHeader3.Title = "Test results";
			// 
			// pnlNotes
			// 
			this.pnlNotes.Location = new System.Drawing.Point(0, 48);
			this.pnlNotes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.pnlNotes.Name = "pnlNotes";
			this.pnlNotes.Size = new System.Drawing.Size(368, 416);
			this.pnlNotes.TabIndex = 114;
			this.pnlNotes.Tag = "";
			this.pnlNotes.Visible = false;
			// 
			// pnlSummary
			// 
			this.pnlSummary.ClientArea.Controls.Add(this.ultraPanel3);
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
			// ultraPanel3
			// 
			this.ultraPanel3.ClientArea.Controls.Add(this.chkBatch);
			this.ultraPanel3.ClientArea.Controls.Add(this.dialogSectionHeader4);
			this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel3.Location = new System.Drawing.Point(0, 111);
			this.ultraPanel3.Name = "ultraPanel3";
			this.ultraPanel3.Size = new System.Drawing.Size(368, 63);
			this.ultraPanel3.TabIndex = 631;
			// 
			// chkBatch
			// 
			this.chkBatch.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkBatch.Location = new System.Drawing.Point(0, 32);
			this.chkBatch.Name = "chkBatch";
			this.chkBatch.Size = new System.Drawing.Size(368, 24);
			this.chkBatch.TabIndex = 655;
			// 
			// dialogSectionHeader4
			// 
			this.dialogSectionHeader4.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader4.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader4.Name = "dialogSectionHeader4";
			this.dialogSectionHeader4.Size = new System.Drawing.Size(368, 24);
			this.dialogSectionHeader4.TabIndex = 649;
			this.dialogSectionHeader4.Title = "Actions";
			// 
			// summaryBox
			// 
			this.summaryBox.Dock = System.Windows.Forms.DockStyle.Top;
			this.summaryBox.Location = new System.Drawing.Point(0, 24);
			this.summaryBox.Name = "summaryBox";
			this.summaryBox.QtyFontSize = 20F;
			this.summaryBox.Size = new System.Drawing.Size(368, 87);
			this.summaryBox.TabIndex = 651;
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
			// frmAddBvdResult
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(368, 511);
			this.Controls.Add(this.pnlBasicDetails);
			this.Controls.Add(this.pnlAnimals);
			this.Controls.Add(this.pnlSummary);
			this.Controls.Add(this.pnlNotes);
			this.Name = "frmAddBvdResult";
			this.Text = "Add BVD Test Results";
			this.Controls.SetChildIndex(this.pnlNotes, 0);
			this.Controls.SetChildIndex(this.pnlSummary, 0);
			this.Controls.SetChildIndex(this.pnlButtons, 0);
			this.Controls.SetChildIndex(this.pnlAnimals, 0);
			this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
			this.pnlButtons.ResumeLayout(false);
			this.pnlBasicDetails.ClientArea.ResumeLayout(false);
			this.pnlBasicDetails.ResumeLayout(false);
			this.pnlPd.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtReference)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtpTestDate)).EndInit();
			this.pnlAnimals.ClientArea.ResumeLayout(false);
			this.pnlAnimals.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridAnimals)).EndInit();
			this.ultraPanel2.ClientArea.ResumeLayout(false);
			this.ultraPanel2.ResumeLayout(false);
			this.pnlSummary.ClientArea.ResumeLayout(false);
			this.pnlSummary.ResumeLayout(false);
			this.ultraPanel3.ClientArea.ResumeLayout(false);
			this.ultraPanel3.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

		private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
		private System.Windows.Forms.Panel pnlPd;
		private Infragistics.Win.Misc.UltraPanel pnlAnimals;
		private ValraLin.Grid.CyvirenEditGrid gridAnimals;
		private ValraLin.Panels.NotesSingle pnlNotes;
		private Infragistics.Win.Misc.UltraPanel pnlSummary;
		private Infragistics.Win.Misc.UltraPanel ultraPanel3;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader4;
		private ValraLin.Controls.Editors.DateEditor dtpTestDate;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private Infragistics.Win.Misc.UltraPanel ultraPanel2;
		private ValraLin.Controls.Buttons.ImageButton btnGridSetup;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
		private ValraLin.Controls.Labels.BindingListCounter ctrAnimals;
		private ValraLin.Filter.Strip ftrAnimals;
		private ValraLin.Controls.Buttons.ImageButton btnPrint;
		private ValraLin.Controls.SummaryBox summaryBox;
		private RalveLia.Common.Controls.DialogBatcher chkBatch;
		private ValraLin.Controls.Buttons.ImageButton btnEid;
		private ValraLin.Controls.Buttons.ImageButton btnBatch;
		private Infragistics.Win.Misc.UltraLabel ultraLabel33;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtReference;
		private ValraLin.Controls.Buttons.ImageButton btnAddAnimal;
		private ValraLin.Controls.Buttons.ImageButton btnClear;
		private ValraLin.Controls.Buttons.ImageButton btnFill;
		private Infragistics.Win.Misc.UltraLabel lblTestDateInfoTip;
		private ValraLin.Controls.Buttons.ImageButton btnCsv;
	}
}
