namespace RalveLia.Land.TreatmentItems
{
    partial class frmAddPlan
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Grid Setup", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Print Grid", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Clear Crops", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Add Crop", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.panel8 = new Infragistics.Win.Misc.UltraPanel();
            this.numTankCapacity = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.lblTankCapacity = new Infragistics.Win.Misc.UltraLabel();
            this.lblPlanReference = new Infragistics.Win.Misc.UltraLabel();
            this.txtPlanReference = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.numApplicationRate = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.lblApplicationRate = new Infragistics.Win.Misc.UltraLabel();
            this.ddPerformedBy = new RalveLia.Contacts.PersonItems.PersonDropDown();
            this.dtpTreatment = new ValraLin.Controls.Editors.DateEditor();
            this.lblPerformedBy = new Infragistics.Win.Misc.UltraLabel();
            this.lblSaleDate = new Infragistics.Win.Misc.UltraLabel();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.pnlArea = new Infragistics.Win.Misc.UltraPanel();
            this.gridArea = new ValraLin.Grid.PhsEditGrid();
            this.ftrCrops = new ValraLin.Filter.Strip();
            this.ctrAnimals = new ValraLin.Controls.Labels.BindingListCounter();
            this.ultraPanel6 = new Infragistics.Win.Misc.UltraPanel();
            this.btnGridSetup = new ValraLin.Controls.Buttons.ImageButton();
            this.btnPrint = new ValraLin.Controls.Buttons.ImageButton();
            this.btnClear = new ValraLin.Controls.Buttons.ImageButton();
            this.btnAddArea = new ValraLin.Controls.Buttons.ImageButton();
            this.dialogSectionHeader6 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlSummary = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel10 = new Infragistics.Win.Misc.UltraPanel();
            this.chkBatch = new RalveLia.Common.Controls.DialogBatcher();
            this.dialogSectionHeader8 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.btnSprayPlan = new ValraLin.Controls.Buttons.ImageButton();
            this.dialogSectionHeader5 = new ValraLin.Controls.DialogSectionHeader();
            this.summaryBox = new ValraLin.Controls.SummaryBox();
            this.dialogSectionHeader10 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlNotes = new ValraLin.Panels.NotesSingle();
            this.ToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._WizardForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._WizardForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._WizardForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._WizardForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.pnlSprays = new RalveLia.Stock.SprayItems.SprayPlanPage();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.panel8.ClientArea.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlanReference)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTreatment)).BeginInit();
            this.pnlArea.ClientArea.SuspendLayout();
            this.pnlArea.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridArea)).BeginInit();
            this.ultraPanel6.ClientArea.SuspendLayout();
            this.ultraPanel6.SuspendLayout();
            this.pnlSummary.ClientArea.SuspendLayout();
            this.pnlSummary.SuspendLayout();
            this.ultraPanel10.ClientArea.SuspendLayout();
            this.ultraPanel10.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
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
            this.pnlBasicDetails.ClientArea.Controls.Add(this.panel8);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrPedigree);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(368, 416);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 129;
            this.pnlBasicDetails.Tag = "1";
            // 
            // panel8
            // 
            this.panel8.ClientArea.Controls.Add(this.numTankCapacity);
            this.panel8.ClientArea.Controls.Add(this.lblTankCapacity);
            this.panel8.ClientArea.Controls.Add(this.lblPlanReference);
            this.panel8.ClientArea.Controls.Add(this.txtPlanReference);
            this.panel8.ClientArea.Controls.Add(this.numApplicationRate);
            this.panel8.ClientArea.Controls.Add(this.lblApplicationRate);
            this.panel8.ClientArea.Controls.Add(this.ddPerformedBy);
            this.panel8.ClientArea.Controls.Add(this.dtpTreatment);
            this.panel8.ClientArea.Controls.Add(this.lblPerformedBy);
            this.panel8.ClientArea.Controls.Add(this.lblSaleDate);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 24);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(368, 136);
            this.panel8.TabIndex = 2;
            // 
            // numTankCapacity
            // 
            this.numTankCapacity.Location = new System.Drawing.Point(128, 104);
            this.numTankCapacity.Name = "numTankCapacity";
            this.numTankCapacity.RightText = "l";
            this.numTankCapacity.Size = new System.Drawing.Size(200, 23);
            this.numTankCapacity.TabIndex = 732;
            this.numTankCapacity.Validating += new System.ComponentModel.CancelEventHandler(this.numTankCapacity_Validating);
            // 
            // lblTankCapacity
            // 
            this.lblTankCapacity.Cursor = System.Windows.Forms.Cursors.Help;
            this.lblTankCapacity.Location = new System.Drawing.Point(8, 104);
            this.lblTankCapacity.Name = "lblTankCapacity";
            this.lblTankCapacity.Size = new System.Drawing.Size(112, 23);
            this.lblTankCapacity.StyleSetName = "MandatoryLabel";
            this.lblTankCapacity.TabIndex = 733;
            this.lblTankCapacity.Text = "Tank Capacity:";
            // 
            // lblPlanReference
            // 
            this.lblPlanReference.Location = new System.Drawing.Point(0, 8);
            this.lblPlanReference.Name = "lblPlanReference";
            this.lblPlanReference.Size = new System.Drawing.Size(120, 23);
            this.lblPlanReference.StyleSetName = "MandatoryLabel";
            this.lblPlanReference.TabIndex = 731;
            this.lblPlanReference.Text = "Plan Reference:";
            // 
            // txtPlanReference
            // 
            this.txtPlanReference.AutoSize = false;
            this.txtPlanReference.Location = new System.Drawing.Point(128, 8);
            this.txtPlanReference.MaxLength = 40;
            this.txtPlanReference.Name = "txtPlanReference";
            this.txtPlanReference.Size = new System.Drawing.Size(200, 23);
            this.txtPlanReference.TabIndex = 0;
            this.txtPlanReference.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.txtPlanReference.Validating += new System.ComponentModel.CancelEventHandler(this.txtPlanReference_Validating);
            // 
            // numApplicationRate
            // 
            this.numApplicationRate.Location = new System.Drawing.Point(128, 80);
            this.numApplicationRate.Name = "numApplicationRate";
            this.numApplicationRate.RightText = "l/ha";
            this.numApplicationRate.Size = new System.Drawing.Size(200, 23);
            this.numApplicationRate.TabIndex = 5;
            this.numApplicationRate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.numApplicationRate.Validating += new System.ComponentModel.CancelEventHandler(this.numApplicationRate_Validating);
            // 
            // lblApplicationRate
            // 
            this.lblApplicationRate.Cursor = System.Windows.Forms.Cursors.Help;
            this.lblApplicationRate.Location = new System.Drawing.Point(0, 80);
            this.lblApplicationRate.Name = "lblApplicationRate";
            this.lblApplicationRate.Size = new System.Drawing.Size(120, 23);
            this.lblApplicationRate.StyleSetName = "MandatoryLabel";
            this.lblApplicationRate.TabIndex = 643;
            this.lblApplicationRate.Text = "Application Rate:";
            // 
            // ddPerformedBy
            // 
            this.ddPerformedBy.Location = new System.Drawing.Point(128, 56);
            this.ddPerformedBy.Name = "ddPerformedBy";
            this.ddPerformedBy.PersonFilter = ((RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum)(192));
            this.ddPerformedBy.Size = new System.Drawing.Size(232, 23);
            this.ddPerformedBy.TabIndex = 4;
            this.ddPerformedBy.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddPerformedBy.Validating += new System.ComponentModel.CancelEventHandler(this.ddPerformedBy_Validating);
            // 
            // dtpTreatment
            // 
            this.dtpTreatment.AllowNull = false;
            this.dtpTreatment.AutoSize = false;
            this.dtpTreatment.DateButtons.Add(dateButton1);
            this.dtpTreatment.Location = new System.Drawing.Point(128, 32);
            this.dtpTreatment.Name = "dtpTreatment";
            this.dtpTreatment.NonAutoSizeHeight = 21;
            this.dtpTreatment.Size = new System.Drawing.Size(200, 23);
            this.dtpTreatment.TabIndex = 1;
            this.dtpTreatment.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblPerformedBy
            // 
            this.lblPerformedBy.Location = new System.Drawing.Point(16, 56);
            this.lblPerformedBy.Name = "lblPerformedBy";
            this.lblPerformedBy.Size = new System.Drawing.Size(104, 23);
            this.lblPerformedBy.StyleSetName = "MandatoryLabel";
            this.lblPerformedBy.TabIndex = 605;
            this.lblPerformedBy.Text = "Performed By:";
            // 
            // lblSaleDate
            // 
            this.lblSaleDate.Location = new System.Drawing.Point(0, 32);
            this.lblSaleDate.Name = "lblSaleDate";
            this.lblSaleDate.Size = new System.Drawing.Size(120, 23);
            this.lblSaleDate.StyleSetName = "MandatoryLabel";
            this.lblSaleDate.TabIndex = 587;
            this.lblSaleDate.Text = "Treatment Date:";
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(368, 24);
            this.hdrPedigree.TabIndex = 647;
            this.hdrPedigree.Title = "Plan details";
            // 
            // pnlArea
            // 
            this.pnlArea.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlArea.ClientArea.Controls.Add(this.gridArea);
            this.pnlArea.ClientArea.Controls.Add(this.ftrCrops);
            this.pnlArea.ClientArea.Controls.Add(this.ctrAnimals);
            this.pnlArea.ClientArea.Controls.Add(this.ultraPanel6);
            this.pnlArea.ClientArea.Controls.Add(this.dialogSectionHeader6);
            this.pnlArea.Location = new System.Drawing.Point(0, 48);
            this.pnlArea.Name = "pnlArea";
            this.pnlArea.Size = new System.Drawing.Size(368, 416);
            this.pnlArea.StyleSetName = "DialogPanel";
            this.pnlArea.TabIndex = 131;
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
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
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
            // ftrCrops
            // 
            this.ftrCrops.BackColor = System.Drawing.Color.White;
            this.ftrCrops.Dock = System.Windows.Forms.DockStyle.Top;
            this.ftrCrops.FixedFilter = "";
            this.ftrCrops.Location = new System.Drawing.Point(0, 56);
            this.ftrCrops.Name = "ftrCrops";
            this.ftrCrops.Size = new System.Drawing.Size(368, 22);
            this.ftrCrops.TabIndex = 666;
            this.ftrCrops.FilterChanged += new ValraLin.Filter.FilterChangeEventHandler(this.ftrCrops_FilterChanged);
            // 
            // ctrAnimals
            // 
            this.ctrAnimals.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ctrAnimals.Location = new System.Drawing.Point(0, 392);
            this.ctrAnimals.Name = "ctrAnimals";
            this.ctrAnimals.Size = new System.Drawing.Size(368, 24);
            this.ctrAnimals.TabIndex = 665;
            this.ctrAnimals.Text = "Crops";
            // 
            // ultraPanel6
            // 
            this.ultraPanel6.ClientArea.Controls.Add(this.btnGridSetup);
            this.ultraPanel6.ClientArea.Controls.Add(this.btnPrint);
            this.ultraPanel6.ClientArea.Controls.Add(this.btnClear);
            this.ultraPanel6.ClientArea.Controls.Add(this.btnAddArea);
            this.ultraPanel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel6.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel6.Name = "ultraPanel6";
            this.ultraPanel6.Size = new System.Drawing.Size(368, 32);
            this.ultraPanel6.StyleSetName = "Toolbar";
            this.ultraPanel6.TabIndex = 655;
            // 
            // btnGridSetup
            // 
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnGridSetup.Appearance = appearance4;
            this.btnGridSetup.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnGridSetup.ImageSize = new System.Drawing.Size(24, 24);
            this.btnGridSetup.LeftLine = true;
            this.btnGridSetup.Location = new System.Drawing.Point(304, 0);
            this.btnGridSetup.Name = "btnGridSetup";
            this.btnGridSetup.Size = new System.Drawing.Size(32, 32);
            this.btnGridSetup.StyleSetName = "Toolbar";
            this.btnGridSetup.TabIndex = 675;
            this.btnGridSetup.TabStop = false;
            ultraToolTipInfo1.ToolTipText = "Grid Setup";
            this.ToolTipController.SetUltraToolTip(this.btnGridSetup, ultraToolTipInfo1);
            this.btnGridSetup.Click += new System.EventHandler(this.btnGridSetup_Click);
            // 
            // btnPrint
            // 
            appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnPrint.Appearance = appearance5;
            this.btnPrint.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPrint.ImageSize = new System.Drawing.Size(24, 24);
            this.btnPrint.Location = new System.Drawing.Point(32, 0);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.RightLine = true;
            this.btnPrint.Size = new System.Drawing.Size(32, 32);
            this.btnPrint.StyleSetName = "Toolbar";
            this.btnPrint.TabIndex = 674;
            ultraToolTipInfo2.ToolTipText = "Print Grid";
            this.ToolTipController.SetUltraToolTip(this.btnPrint, ultraToolTipInfo2);
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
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
            // btnAddArea
            // 
            appearance7.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance7.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnAddArea.Appearance = appearance7;
            this.btnAddArea.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnAddArea.ImageSize = new System.Drawing.Size(24, 24);
            this.btnAddArea.Location = new System.Drawing.Point(0, 0);
            this.btnAddArea.Name = "btnAddArea";
            this.btnAddArea.RightLine = true;
            this.btnAddArea.Size = new System.Drawing.Size(32, 32);
            this.btnAddArea.StyleSetName = "Toolbar";
            this.btnAddArea.TabIndex = 0;
            ultraToolTipInfo4.ToolTipText = "Add Crop";
            this.ToolTipController.SetUltraToolTip(this.btnAddArea, ultraToolTipInfo4);
            this.btnAddArea.Click += new System.EventHandler(this.btnAddArea_Click);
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
            this.pnlSummary.ClientArea.Controls.Add(this.ultraPanel10);
            this.pnlSummary.ClientArea.Controls.Add(this.ultraPanel1);
            this.pnlSummary.ClientArea.Controls.Add(this.summaryBox);
            this.pnlSummary.ClientArea.Controls.Add(this.dialogSectionHeader10);
            this.pnlSummary.Location = new System.Drawing.Point(0, 48);
            this.pnlSummary.Name = "pnlSummary";
            this.pnlSummary.Size = new System.Drawing.Size(368, 416);
            this.pnlSummary.StyleSetName = "DialogPanel";
            this.pnlSummary.TabIndex = 135;
            this.pnlSummary.Tag = "1";
            this.pnlSummary.Visible = false;
            // 
            // ultraPanel10
            // 
            this.ultraPanel10.ClientArea.Controls.Add(this.chkBatch);
            this.ultraPanel10.ClientArea.Controls.Add(this.dialogSectionHeader8);
            this.ultraPanel10.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel10.Location = new System.Drawing.Point(0, 184);
            this.ultraPanel10.Name = "ultraPanel10";
            this.ultraPanel10.Size = new System.Drawing.Size(368, 63);
            this.ultraPanel10.TabIndex = 631;
            // 
            // chkBatch
            // 
            this.chkBatch.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkBatch.Location = new System.Drawing.Point(0, 32);
            this.chkBatch.Name = "chkBatch";
            this.chkBatch.Size = new System.Drawing.Size(368, 24);
            this.chkBatch.TabIndex = 651;
            // 
            // dialogSectionHeader8
            // 
            this.dialogSectionHeader8.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader8.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader8.Name = "dialogSectionHeader8";
            this.dialogSectionHeader8.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader8.TabIndex = 649;
            this.dialogSectionHeader8.Title = "Actions";
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel5);
            this.ultraPanel1.ClientArea.Controls.Add(this.btnSprayPlan);
            this.ultraPanel1.ClientArea.Controls.Add(this.dialogSectionHeader5);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 111);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(368, 73);
            this.ultraPanel1.TabIndex = 654;
            // 
            // ultraLabel5
            // 
            appearance8.TextVAlignAsString = "Middle";
            this.ultraLabel5.Appearance = appearance8;
            this.ultraLabel5.Location = new System.Drawing.Point(48, 32);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(272, 32);
            this.ultraLabel5.TabIndex = 666;
            this.ultraLabel5.Text = "Click to print a Spray Plan";
            this.ultraLabel5.UseAppStyling = false;
            this.ultraLabel5.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // btnSprayPlan
            // 
            appearance9.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance9.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnSprayPlan.Appearance = appearance9;
            this.btnSprayPlan.ImageSize = new System.Drawing.Size(24, 24);
            this.btnSprayPlan.Location = new System.Drawing.Point(8, 32);
            this.btnSprayPlan.Name = "btnSprayPlan";
            this.btnSprayPlan.Size = new System.Drawing.Size(32, 32);
            this.btnSprayPlan.StyleSetName = "DialogPanel";
            this.btnSprayPlan.TabIndex = 663;
            this.btnSprayPlan.TabStop = false;
            this.btnSprayPlan.Click += new System.EventHandler(this.btnSprayPlan_Click);
            // 
            // dialogSectionHeader5
            // 
            this.dialogSectionHeader5.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader5.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader5.Name = "dialogSectionHeader5";
            this.dialogSectionHeader5.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader5.TabIndex = 650;
            this.dialogSectionHeader5.Title = "Reports";
            // 
            // summaryBox
            // 
            this.summaryBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.summaryBox.Location = new System.Drawing.Point(0, 24);
            this.summaryBox.Name = "summaryBox";
            this.summaryBox.QtyFontSize = 20F;
            this.summaryBox.Size = new System.Drawing.Size(368, 87);
            this.summaryBox.TabIndex = 653;
            this.summaryBox.Unit = "crops";
            // 
            // dialogSectionHeader10
            // 
            this.dialogSectionHeader10.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader10.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader10.Name = "dialogSectionHeader10";
            this.dialogSectionHeader10.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader10.TabIndex = 648;
            this.dialogSectionHeader10.Title = "Summary";
            // 
            // pnlNotes
            // 
            this.pnlNotes.Location = new System.Drawing.Point(0, 48);
            this.pnlNotes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlNotes.Name = "pnlNotes";
            this.pnlNotes.Size = new System.Drawing.Size(368, 416);
            this.pnlNotes.TabIndex = 136;
            this.pnlNotes.Visible = false;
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
            // pnlSprays
            // 
            this.pnlSprays.BackColor = System.Drawing.Color.White;
            this.pnlSprays.Font = new System.Drawing.Font("Arial", 10F);
            this.pnlSprays.Location = new System.Drawing.Point(0, 48);
            this.pnlSprays.Name = "pnlSprays";
            this.pnlSprays.Size = new System.Drawing.Size(368, 416);
            this.pnlSprays.TabIndex = 680;
            this.pnlSprays.Visible = false;
            // 
            // frmAddPlan
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 511);
            this.Controls.Add(this.pnlSummary);
            this.Controls.Add(this.pnlSprays);
            this.Controls.Add(this.pnlArea);
            this.Controls.Add(this.pnlNotes);
            this.Controls.Add(this.pnlBasicDetails);
            this.Controls.Add(this._WizardForm_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._WizardForm_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._WizardForm_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._WizardForm_Toolbars_Dock_Area_Top);
            this.Name = "frmAddPlan";
            this.ShowSettings = true;
            this.Text = "Add Spray Treatment Plan";
            this.Controls.SetChildIndex(this._WizardForm_Toolbars_Dock_Area_Top, 0);
            this.Controls.SetChildIndex(this._WizardForm_Toolbars_Dock_Area_Bottom, 0);
            this.Controls.SetChildIndex(this._WizardForm_Toolbars_Dock_Area_Right, 0);
            this.Controls.SetChildIndex(this._WizardForm_Toolbars_Dock_Area_Left, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.Controls.SetChildIndex(this.pnlNotes, 0);
            this.Controls.SetChildIndex(this.pnlArea, 0);
            this.Controls.SetChildIndex(this.pnlSprays, 0);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlSummary, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.panel8.ClientArea.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtPlanReference)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTreatment)).EndInit();
            this.pnlArea.ClientArea.ResumeLayout(false);
            this.pnlArea.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridArea)).EndInit();
            this.ultraPanel6.ClientArea.ResumeLayout(false);
            this.ultraPanel6.ResumeLayout(false);
            this.pnlSummary.ClientArea.ResumeLayout(false);
            this.pnlSummary.ResumeLayout(false);
            this.ultraPanel10.ClientArea.ResumeLayout(false);
            this.ultraPanel10.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).EndInit();
            this.ResumeLayout(false);
        }

        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private Infragistics.Win.Misc.UltraPanel panel8;
        private RalveLia.Contacts.PersonItems.PersonDropDown ddPerformedBy;
        private ValraLin.Controls.Editors.DateEditor dtpTreatment;
        private Infragistics.Win.Misc.UltraLabel lblPerformedBy;
        private Infragistics.Win.Misc.UltraLabel lblSaleDate;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private ValraLin.Controls.NumberEditors.PaddedEditor numApplicationRate;
        private Infragistics.Win.Misc.UltraLabel lblApplicationRate;
        private Infragistics.Win.Misc.UltraPanel pnlArea;
        private ValraLin.Grid.PhsEditGrid gridArea;
        private Infragistics.Win.Misc.UltraPanel ultraPanel6;
        private ValraLin.Controls.Buttons.ImageButton btnClear;
        private ValraLin.Controls.Buttons.ImageButton btnAddArea;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader6;
        private Infragistics.Win.Misc.UltraPanel pnlSummary;
        private Infragistics.Win.Misc.UltraPanel ultraPanel10;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader8;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader10;
        private ValraLin.Panels.NotesSingle pnlNotes;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ToolbarsManager;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _WizardForm_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _WizardForm_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _WizardForm_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _WizardForm_Toolbars_Dock_Area_Top;
        private Infragistics.Win.Misc.UltraLabel lblPlanReference;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPlanReference;
        private ValraLin.Controls.NumberEditors.PaddedEditor numTankCapacity;
        private Infragistics.Win.Misc.UltraLabel lblTankCapacity;
        private ValraLin.Controls.SummaryBox summaryBox;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private ValraLin.Controls.Buttons.ImageButton btnSprayPlan;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader5;
        private RalveLia.Stock.SprayItems.SprayPlanPage pnlSprays;
        private ValraLin.Controls.Labels.BindingListCounter ctrAnimals;
        private ValraLin.Filter.Strip ftrCrops;
        private ValraLin.Controls.Buttons.ImageButton btnPrint;
        private ValraLin.Controls.Buttons.ImageButton btnGridSetup;
        private RalveLia.Common.Controls.DialogBatcher chkBatch;
    }
}
