namespace RalveLia.Land.SowItems
{
	partial class frmAddSow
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
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Print Grid", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Grid Setup", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Clear Crops", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Add Crop", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
			this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
			this.pnlSowSeed = new Infragistics.Win.Misc.UltraPanel();
			this.numOperationCost = new ValraLin.Controls.NumberEditors.PriceEditor();
			this.dtpSow = new ValraLin.Controls.Editors.DateEditor();
			this.lblSowDate = new Infragistics.Win.Misc.UltraLabel();
			this.ddOperator = new RalveLia.Contacts.PersonItems.PersonDropDown();
			this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
			this.lblOperator = new Infragistics.Win.Misc.UltraLabel();
			this.hdrSowSeed = new ValraLin.Controls.DialogSectionHeader();
			this.pnlArea = new Infragistics.Win.Misc.UltraPanel();
			this.gridArea = new ValraLin.Grid.CyvirenEditGrid();
			this.ctrFields = new ValraLin.Controls.Labels.BindingListCounter();
			this.ftrArea = new ValraLin.Filter.Strip();
			this.ultraPanel6 = new Infragistics.Win.Misc.UltraPanel();
			this.btnPrint = new ValraLin.Controls.Buttons.ImageButton();
			this.btnGridSetup = new ValraLin.Controls.Buttons.ImageButton();
			this.btnClear = new ValraLin.Controls.Buttons.ImageButton();
			this.btnAddField = new ValraLin.Controls.Buttons.ImageButton();
			this.dialogSectionHeader6 = new ValraLin.Controls.DialogSectionHeader();
			this.pnlSummary = new Infragistics.Win.Misc.UltraPanel();
			this.ultraPanel5 = new Infragistics.Win.Misc.UltraPanel();
			this.chkBatch = new RalveLia.Common.Controls.DialogBatcher();
			this.dialogSectionHeader4 = new ValraLin.Controls.DialogSectionHeader();
			this.summaryBox = new ValraLin.Controls.SummaryBox();
			this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
			this.ToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this._WizardForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._WizardForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._WizardForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._WizardForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.pnlNotes = new ValraLin.Panels.NotesSingle();
			this.pnlSeed = new RalveLia.Stock.SeedItems.SeedPage();
			this.pnlButtons.ClientArea.SuspendLayout();
			this.pnlButtons.SuspendLayout();
			this.pnlBasicDetails.ClientArea.SuspendLayout();
			this.pnlBasicDetails.SuspendLayout();
			this.pnlSowSeed.ClientArea.SuspendLayout();
			this.pnlSowSeed.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dtpSow)).BeginInit();
			this.pnlArea.ClientArea.SuspendLayout();
			this.pnlArea.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridArea)).BeginInit();
			this.ultraPanel6.ClientArea.SuspendLayout();
			this.ultraPanel6.SuspendLayout();
			this.pnlSummary.ClientArea.SuspendLayout();
			this.pnlSummary.SuspendLayout();
			this.ultraPanel5.ClientArea.SuspendLayout();
			this.ultraPanel5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlButtons
			// 
			this.pnlButtons.Location = new System.Drawing.Point(0, 463);
			this.pnlButtons.Size = new System.Drawing.Size(368, 48);
			// 
			// pnlBasicDetails
			// 
			this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlSowSeed);
			this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrSowSeed);
			this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
			this.pnlBasicDetails.Name = "pnlBasicDetails";
			this.pnlBasicDetails.Size = new System.Drawing.Size(368, 416);
			this.pnlBasicDetails.StyleSetName = "DialogPanel";
			this.pnlBasicDetails.TabIndex = 130;
			this.pnlBasicDetails.Tag = "1";
			// 
			// pnlSowSeed
			// 
			this.pnlSowSeed.ClientArea.Controls.Add(this.numOperationCost);
			this.pnlSowSeed.ClientArea.Controls.Add(this.dtpSow);
			this.pnlSowSeed.ClientArea.Controls.Add(this.lblSowDate);
			this.pnlSowSeed.ClientArea.Controls.Add(this.ddOperator);
			this.pnlSowSeed.ClientArea.Controls.Add(this.ultraLabel9);
			this.pnlSowSeed.ClientArea.Controls.Add(this.lblOperator);
			this.pnlSowSeed.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlSowSeed.Location = new System.Drawing.Point(0, 24);
			this.pnlSowSeed.Name = "pnlSowSeed";
			this.pnlSowSeed.Size = new System.Drawing.Size(368, 88);
			this.pnlSowSeed.TabIndex = 650;
			// 
			// numOperationCost
			// 
			this.numOperationCost.EachText = "per ha";
			this.numOperationCost.Location = new System.Drawing.Point(128, 56);
			this.numOperationCost.Name = "numOperationCost";
			this.numOperationCost.Size = new System.Drawing.Size(200, 23);
			this.numOperationCost.TabIndex = 700;
			this.numOperationCost.Mode = ValraLin.Controls.NumberEditors.PriceEditor.PriceMode.Each;
			this.numOperationCost.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// dtpSow
			// 
			this.dtpSow.AllowNull = false;
			this.dtpSow.AutoSize = false;
			this.dtpSow.DateButtons.Add(dateButton1);
			this.dtpSow.Location = new System.Drawing.Point(128, 8);
			this.dtpSow.Name = "dtpSow";
			this.dtpSow.NonAutoSizeHeight = 21;
			this.dtpSow.Size = new System.Drawing.Size(200, 23);
			this.dtpSow.TabIndex = 698;
			this.dtpSow.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// lblSowDate
			// 
			this.lblSowDate.Location = new System.Drawing.Point(0, 8);
			this.lblSowDate.Name = "lblSowDate";
			this.lblSowDate.Size = new System.Drawing.Size(120, 23);
			this.lblSowDate.StyleSetName = "MandatoryLabel";
			this.lblSowDate.TabIndex = 699;
			this.lblSowDate.Text = "Date Sown:";
			// 
			// ddOperator
			// 
			this.ddOperator.Location = new System.Drawing.Point(128, 32);
			this.ddOperator.Name = "ddOperator";
			this.ddOperator.PersonFilter = RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Staff | RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Contractor;
			this.ddOperator.Size = new System.Drawing.Size(232, 23);
			this.ddOperator.TabIndex = 697;
			this.ddOperator.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			this.ddOperator.Validating += new System.ComponentModel.CancelEventHandler(this.ddOperator_Validating);
			// 
			// ultraLabel9
			// 
			this.ultraLabel9.Location = new System.Drawing.Point(8, 56);
			this.ultraLabel9.Name = "ultraLabel9";
			this.ultraLabel9.Size = new System.Drawing.Size(112, 23);
			this.ultraLabel9.StyleSetName = "OptionalLabel";
			this.ultraLabel9.TabIndex = 686;
			this.ultraLabel9.Text = "Fixed Cost:";
			// 
			// lblOperator
			// 
			this.lblOperator.Location = new System.Drawing.Point(0, 32);
			this.lblOperator.Name = "lblOperator";
			this.lblOperator.Size = new System.Drawing.Size(120, 23);
			this.lblOperator.StyleSetName = "MandatoryLabel";
			this.lblOperator.TabIndex = 587;
			this.lblOperator.Text = "Operator:";
			// 
			// hdrSowSeed
			// 
			this.hdrSowSeed.Dock = System.Windows.Forms.DockStyle.Top;
			this.hdrSowSeed.Location = new System.Drawing.Point(0, 0);
			this.hdrSowSeed.Name = "hdrSowSeed";
			this.hdrSowSeed.Size = new System.Drawing.Size(368, 24);
			this.hdrSowSeed.TabIndex = 651;
			this.hdrSowSeed.Title = "Sow seed event";
			// 
			// pnlArea
			// 
			this.pnlArea.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.pnlArea.ClientArea.Controls.Add(this.gridArea);
			this.pnlArea.ClientArea.Controls.Add(this.ctrFields);
			this.pnlArea.ClientArea.Controls.Add(this.ftrArea);
			this.pnlArea.ClientArea.Controls.Add(this.ultraPanel6);
			this.pnlArea.ClientArea.Controls.Add(this.dialogSectionHeader6);
			this.pnlArea.Location = new System.Drawing.Point(0, 48);
			this.pnlArea.Name = "pnlArea";
			this.pnlArea.Size = new System.Drawing.Size(368, 416);
			this.pnlArea.StyleSetName = "DialogPanel";
			this.pnlArea.TabIndex = 132;
			this.pnlArea.Tag = "1";
			this.pnlArea.Visible = false;
			// 
			// gridArea
			// 
			this.gridArea.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance1.BorderColor = System.Drawing.SystemColors.Window;
			this.gridArea.DisplayLayout.GroupByBox.Appearance = appearance1;
			appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
			this.gridArea.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
			this.gridArea.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance3.BackColor2 = System.Drawing.SystemColors.Control;
			appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
			appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
			this.gridArea.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
			this.gridArea.DisplayLayout.MaxColScrollRegions = 1;
			this.gridArea.DisplayLayout.MaxRowScrollRegions = 1;
			this.gridArea.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.gridArea.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.gridArea.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			this.gridArea.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.gridArea.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.gridArea.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridArea.LayoutName = null;
			this.gridArea.Location = new System.Drawing.Point(0, 78);
			this.gridArea.Name = "gridArea";
			this.gridArea.CyvirenLayout = null;
			this.gridArea.Size = new System.Drawing.Size(368, 314);
			this.gridArea.TabIndex = 14;
			this.gridArea.Text = "grid1";
			this.gridArea.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridArea_InitializeLayout);
			this.gridArea.AfterCellListCloseUp += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridArea_AfterCellListCloseUp);
			this.gridArea.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridArea_ClickCell);
			// 
			// ctrFields
			// 
			this.ctrFields.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.ctrFields.Location = new System.Drawing.Point(0, 392);
			this.ctrFields.Name = "ctrFields";
			this.ctrFields.Size = new System.Drawing.Size(368, 24);
			this.ctrFields.TabIndex = 664;
			this.ctrFields.Text = "Crops";
			// 
			// ftrArea
			// 
			this.ftrArea.BackColor = System.Drawing.Color.White;
			this.ftrArea.Dock = System.Windows.Forms.DockStyle.Top;
			this.ftrArea.FixedFilter = "";
			this.ftrArea.Location = new System.Drawing.Point(0, 56);
			this.ftrArea.Name = "ftrArea";
			this.ftrArea.Size = new System.Drawing.Size(368, 22);
			this.ftrArea.TabIndex = 663;
			this.ftrArea.FilterChanged += new ValraLin.Filter.FilterChangeEventHandler(this.ftrArea_FilterChanged);
			// 
			// ultraPanel6
			// 
			this.ultraPanel6.ClientArea.Controls.Add(this.btnPrint);
			this.ultraPanel6.ClientArea.Controls.Add(this.btnGridSetup);
			this.ultraPanel6.ClientArea.Controls.Add(this.btnClear);
			this.ultraPanel6.ClientArea.Controls.Add(this.btnAddField);
			this.ultraPanel6.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel6.Location = new System.Drawing.Point(0, 24);
			this.ultraPanel6.Name = "ultraPanel6";
			this.ultraPanel6.Size = new System.Drawing.Size(368, 32);
			this.ultraPanel6.TabIndex = 655;
			// 
			// btnPrint
			// 
			appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.btnPrint.Appearance = appearance4;
			this.btnPrint.Dock = System.Windows.Forms.DockStyle.Left;
			this.btnPrint.ImageSize = new System.Drawing.Size(24, 24);
			this.btnPrint.Location = new System.Drawing.Point(32, 0);
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.RightLine = true;
			this.btnPrint.Size = new System.Drawing.Size(32, 32);
			this.btnPrint.StyleSetName = "Toolbar";
			this.btnPrint.TabIndex = 674;
			ultraToolTipInfo1.ToolTipText = "Print Grid";
			this.ToolTipController.SetUltraToolTip(this.btnPrint, ultraToolTipInfo1);
			this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
			// 
			// btnGridSetup
			// 
			appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.btnGridSetup.Appearance = appearance5;
			this.btnGridSetup.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnGridSetup.ImageSize = new System.Drawing.Size(24, 24);
			this.btnGridSetup.LeftLine = true;
			this.btnGridSetup.Location = new System.Drawing.Point(304, 0);
			this.btnGridSetup.Name = "btnGridSetup";
			this.btnGridSetup.Size = new System.Drawing.Size(32, 32);
			this.btnGridSetup.StyleSetName = "Toolbar";
			this.btnGridSetup.TabIndex = 673;
			this.btnGridSetup.TabStop = false;
			ultraToolTipInfo2.ToolTipText = "Grid Setup";
			this.ToolTipController.SetUltraToolTip(this.btnGridSetup, ultraToolTipInfo2);
			this.btnGridSetup.Click += new System.EventHandler(this.btnGridSetup_Click);
			// 
			// btnClear
			// 
			appearance6.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance6.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.btnClear.Appearance = appearance6;
			this.btnClear.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnClear.ImageSize = new System.Drawing.Size(24, 24);
			this.btnClear.LeftLine = true;
			this.btnClear.Location = new System.Drawing.Point(336, 0);
			this.btnClear.Name = "btnClear";
			this.btnClear.Size = new System.Drawing.Size(32, 32);
			this.btnClear.StyleSetName = "Toolbar";
			this.btnClear.TabIndex = 2;
			this.btnClear.TabStop = false;
			ultraToolTipInfo3.ToolTipText = "Clear Crops";
			this.ToolTipController.SetUltraToolTip(this.btnClear, ultraToolTipInfo3);
			this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
			// 
			// btnAddField
			// 
			appearance7.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance7.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.btnAddField.Appearance = appearance7;
			this.btnAddField.Dock = System.Windows.Forms.DockStyle.Left;
			this.btnAddField.ImageSize = new System.Drawing.Size(24, 24);
			this.btnAddField.Location = new System.Drawing.Point(0, 0);
			this.btnAddField.Name = "btnAddField";
			this.btnAddField.RightLine = true;
			this.btnAddField.Size = new System.Drawing.Size(32, 32);
			this.btnAddField.StyleSetName = "Toolbar";
			this.btnAddField.TabIndex = 0;
			ultraToolTipInfo4.ToolTipText = "Add Crop";
			this.ToolTipController.SetUltraToolTip(this.btnAddField, ultraToolTipInfo4);
			this.btnAddField.Click += new System.EventHandler(this.btnAddField_Click);
			// 
			// dialogSectionHeader6
			// 
			this.dialogSectionHeader6.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader6.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader6.Name = "dialogSectionHeader6";
			this.dialogSectionHeader6.Size = new System.Drawing.Size(368, 24);
			this.dialogSectionHeader6.TabIndex = 649;
			this.dialogSectionHeader6.Title = "Crops";
			// 
			// pnlSummary
			// 
			this.pnlSummary.ClientArea.Controls.Add(this.ultraPanel5);
			this.pnlSummary.ClientArea.Controls.Add(this.summaryBox);
			this.pnlSummary.ClientArea.Controls.Add(this.dialogSectionHeader3);
			this.pnlSummary.Location = new System.Drawing.Point(0, 48);
			this.pnlSummary.Name = "pnlSummary";
			this.pnlSummary.Size = new System.Drawing.Size(368, 416);
			this.pnlSummary.StyleSetName = "DialogPanel";
			this.pnlSummary.TabIndex = 137;
			this.pnlSummary.Tag = "1";
			this.pnlSummary.Visible = false;
			// 
			// ultraPanel5
			// 
			this.ultraPanel5.ClientArea.Controls.Add(this.chkBatch);
			this.ultraPanel5.ClientArea.Controls.Add(this.dialogSectionHeader4);
			this.ultraPanel5.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel5.Location = new System.Drawing.Point(0, 111);
			this.ultraPanel5.Name = "ultraPanel5";
			this.ultraPanel5.Size = new System.Drawing.Size(368, 63);
			this.ultraPanel5.TabIndex = 699;
			// 
			// chkBatch
			// 
			this.chkBatch.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkBatch.Location = new System.Drawing.Point(0, 32);
			this.chkBatch.Name = "chkBatch";
			this.chkBatch.Size = new System.Drawing.Size(368, 24);
			this.chkBatch.TabIndex = 650;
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
			this.summaryBox.TabIndex = 701;
			this.summaryBox.Unit = "crops";
			// 
			// dialogSectionHeader3
			// 
			this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader3.Name = "dialogSectionHeader3";
			this.dialogSectionHeader3.Size = new System.Drawing.Size(368, 24);
			this.dialogSectionHeader3.TabIndex = 648;
			this.dialogSectionHeader3.Title = "Summary";
			// 
			// ToolbarsManager
			// 
			this.ToolbarsManager.DesignerFlags = 1;
			this.ToolbarsManager.DockWithinContainer = this;
			this.ToolbarsManager.DockWithinContainerBaseType = typeof(ValraLin.Forms.WizardForm);
			// 
			// _WizardForm_Toolbars_Dock_Area_Left
			// 
			this._WizardForm_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._WizardForm_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.White;
			this._WizardForm_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._WizardForm_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this._WizardForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
			this._WizardForm_Toolbars_Dock_Area_Left.Name = "_WizardForm_Toolbars_Dock_Area_Left";
			this._WizardForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 511);
			this._WizardForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.ToolbarsManager;
			// 
			// _WizardForm_Toolbars_Dock_Area_Right
			// 
			this._WizardForm_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._WizardForm_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.White;
			this._WizardForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._WizardForm_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this._WizardForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(368, 0);
			this._WizardForm_Toolbars_Dock_Area_Right.Name = "_WizardForm_Toolbars_Dock_Area_Right";
			this._WizardForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 511);
			this._WizardForm_Toolbars_Dock_Area_Right.ToolbarsManager = this.ToolbarsManager;
			// 
			// _WizardForm_Toolbars_Dock_Area_Top
			// 
			this._WizardForm_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._WizardForm_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.White;
			this._WizardForm_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._WizardForm_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this._WizardForm_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			this._WizardForm_Toolbars_Dock_Area_Top.Name = "_WizardForm_Toolbars_Dock_Area_Top";
			this._WizardForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(368, 0);
			this._WizardForm_Toolbars_Dock_Area_Top.ToolbarsManager = this.ToolbarsManager;
			// 
			// _WizardForm_Toolbars_Dock_Area_Bottom
			// 
			this._WizardForm_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._WizardForm_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.White;
			this._WizardForm_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._WizardForm_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this._WizardForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 511);
			this._WizardForm_Toolbars_Dock_Area_Bottom.Name = "_WizardForm_Toolbars_Dock_Area_Bottom";
			this._WizardForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(368, 0);
			this._WizardForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ToolbarsManager;
			// 
			// pnlNotes
			// 
			this.pnlNotes.Location = new System.Drawing.Point(0, 48);
			this.pnlNotes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.pnlNotes.Name = "pnlNotes";
			this.pnlNotes.Size = new System.Drawing.Size(368, 416);
			this.pnlNotes.TabIndex = 658;
			this.pnlNotes.Visible = false;
			// 
			// pnlSeed
			// 
			this.pnlSeed.Location = new System.Drawing.Point(0, 48);
			this.pnlSeed.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.pnlSeed.Name = "pnlSeed";
			this.pnlSeed.Size = new System.Drawing.Size(368, 416);
			this.pnlSeed.TabIndex = 682;
			this.pnlSeed.Visible = false;
			// 
			// frmAddSow
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(368, 511);
			this.Controls.Add(this.pnlBasicDetails);
			this.Controls.Add(this.pnlSeed);
			this.Controls.Add(this.pnlArea);
			this.Controls.Add(this.pnlSummary);
			this.Controls.Add(this.pnlNotes);
			this.Controls.Add(this._WizardForm_Toolbars_Dock_Area_Left);
			this.Controls.Add(this._WizardForm_Toolbars_Dock_Area_Right);
			this.Controls.Add(this._WizardForm_Toolbars_Dock_Area_Bottom);
			this.Controls.Add(this._WizardForm_Toolbars_Dock_Area_Top);
			this.Name = "frmAddSow";
			this.Text = "Add Sow Event";
			this.Controls.SetChildIndex(this._WizardForm_Toolbars_Dock_Area_Top, 0);
			this.Controls.SetChildIndex(this._WizardForm_Toolbars_Dock_Area_Bottom, 0);
			this.Controls.SetChildIndex(this._WizardForm_Toolbars_Dock_Area_Right, 0);
			this.Controls.SetChildIndex(this._WizardForm_Toolbars_Dock_Area_Left, 0);
			this.Controls.SetChildIndex(this.pnlNotes, 0);
			this.Controls.SetChildIndex(this.pnlSummary, 0);
			this.Controls.SetChildIndex(this.pnlArea, 0);
			this.Controls.SetChildIndex(this.pnlSeed, 0);
			this.Controls.SetChildIndex(this.pnlButtons, 0);
			this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
			this.pnlButtons.ClientArea.ResumeLayout(false);
			this.pnlButtons.ResumeLayout(false);
			this.pnlBasicDetails.ClientArea.ResumeLayout(false);
			this.pnlBasicDetails.ResumeLayout(false);
			this.pnlSowSeed.ClientArea.ResumeLayout(false);
			this.pnlSowSeed.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dtpSow)).EndInit();
			this.pnlArea.ClientArea.ResumeLayout(false);
			this.pnlArea.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridArea)).EndInit();
			this.ultraPanel6.ClientArea.ResumeLayout(false);
			this.ultraPanel6.ResumeLayout(false);
			this.pnlSummary.ClientArea.ResumeLayout(false);
			this.pnlSummary.ResumeLayout(false);
			this.ultraPanel5.ClientArea.ResumeLayout(false);
			this.ultraPanel5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
		private Infragistics.Win.Misc.UltraPanel pnlArea;
		private ValraLin.Grid.CyvirenEditGrid gridArea;
		private Infragistics.Win.Misc.UltraPanel ultraPanel6;
		private ValraLin.Controls.Buttons.ImageButton btnClear;
		private ValraLin.Controls.Buttons.ImageButton btnAddField;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader6;
		private Infragistics.Win.Misc.UltraPanel pnlSummary;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ToolbarsManager;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _WizardForm_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _WizardForm_Toolbars_Dock_Area_Right;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _WizardForm_Toolbars_Dock_Area_Bottom;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _WizardForm_Toolbars_Dock_Area_Top;
		private Infragistics.Win.Misc.UltraPanel pnlSowSeed;
		private Infragistics.Win.Misc.UltraLabel ultraLabel9;
		private Infragistics.Win.Misc.UltraLabel lblOperator;
		private ValraLin.Controls.DialogSectionHeader hdrSowSeed;
		private RalveLia.Contacts.PersonItems.PersonDropDown ddOperator;
		private ValraLin.Controls.Editors.DateEditor dtpSow;
		private Infragistics.Win.Misc.UltraLabel lblSowDate;
		private ValraLin.Controls.NumberEditors.PriceEditor numOperationCost;
		private Infragistics.Win.Misc.UltraPanel ultraPanel5;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader4;
		private ValraLin.Panels.NotesSingle pnlNotes;
		private RalveLia.Stock.SeedItems.SeedPage pnlSeed;
		private ValraLin.Controls.Labels.BindingListCounter ctrFields;
		private ValraLin.Filter.Strip ftrArea;
		private ValraLin.Controls.Buttons.ImageButton btnPrint;
		private ValraLin.Controls.Buttons.ImageButton btnGridSetup;
		private ValraLin.Controls.SummaryBox summaryBox;
		private RalveLia.Common.Controls.DialogBatcher chkBatch;
	}
}
