namespace RalveLia.Land.CropItems;

partial class frmAddImplementation {
    private System.ComponentModel.IContainer components;

    protected override void Dispose(bool disposing) {
        if (disposing && (components != null)) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    private void InitializeComponent() {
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
        Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Clear Crop Plans", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
        Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
        Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Add Crop Plan", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
        Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
        this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
        this.pnlSowSeed = new Infragistics.Win.Misc.UltraPanel();
        this.numOperationCost = new ValraLin.Controls.NumberEditors.PriceEditor();
        this.dtpSow = new ValraLin.Controls.Editors.DateEditor();
        this.lblSowDate = new Infragistics.Win.Misc.UltraLabel();
        this.ddOperator = new RalveLia.Contacts.PersonItems.PersonDropDown();
        this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
        this.lblOperator = new Infragistics.Win.Misc.UltraLabel();
        this.hdrSowSeed = new ValraLin.Controls.DialogSectionHeader();
        this.ultraPanel9 = new Infragistics.Win.Misc.UltraPanel();
        this.pnlGrassManagement = new Infragistics.Win.Misc.UltraPanel();
        this.infoGrassManagement = new Infragistics.Win.Misc.UltraLabel();
        this.ddGrassManagement = new ValraLin.Controls.DropDowns.IntDropDown();
        this.lblGrassManagement = new Infragistics.Win.Misc.UltraLabel();
        this.panel8 = new Infragistics.Win.Misc.UltraPanel();
        this.infoVariety = new Infragistics.Win.Misc.UltraLabel();
        this.infoCropType = new Infragistics.Win.Misc.UltraLabel();
        this.ddCropVariety = new ValraLin.Controls.DropDowns.MemoryDropDown();
        this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
        this.lblCropType = new Infragistics.Win.Misc.UltraLabel();
        this.ddCropType = new RalveLia.Common.Land.CropTypeItems.CropTypeDropDown();
        this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
        this.pnlArea = new Infragistics.Win.Misc.UltraPanel();
        this.gridArea = new ValraLin.Grid.CyvirenEditGrid();
        this.fieldChecker = new FieldChecker();
        this.ctrFields = new ValraLin.Controls.Labels.BindingListCounter();
        this.ftrArea = new ValraLin.Filter.Strip();
        this.ultraPanel6 = new Infragistics.Win.Misc.UltraPanel();
        this.btnPrint = new ValraLin.Controls.Buttons.ImageButton();
        this.btnGridSetup = new ValraLin.Controls.Buttons.ImageButton();
        this.btnClear = new ValraLin.Controls.Buttons.ImageButton();
        this.btnAddField = new ValraLin.Controls.Buttons.ImageButton();
        this.dialogSectionHeader6 = new ValraLin.Controls.DialogSectionHeader();
        this.pnlNvz = new Infragistics.Win.Misc.UltraPanel();
        this.ultraPanel4 = new Infragistics.Win.Misc.UltraPanel();
        this.numNitrogenReq = new ValraLin.Controls.NumberEditors.PaddedEditor();
        this.infoNitroRequirement = new Infragistics.Win.Misc.UltraLabel();
        this.lblNitrogenReq = new Infragistics.Win.Misc.UltraLabel();
        this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
        this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
        this.infoNoFertiliser = new Infragistics.Win.Misc.UltraLabel();
        this.infoPaperSludge = new Infragistics.Win.Misc.UltraLabel();
        this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
        this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
        this.chkNoFertiliser = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
        this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
        this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
        this.chkPaperSludge = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
        this.pnlExpectedYield = new Infragistics.Win.Misc.UltraPanel();
        this.infoExpectedYield = new Infragistics.Win.Misc.UltraLabel();
        this.numYield = new ValraLin.Controls.NumberEditors.PaddedEditor();
        this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
        this.pnlGrassCuts = new Infragistics.Win.Misc.UltraPanel();
        this.infoGrassCuts = new Infragistics.Win.Misc.UltraLabel();
        this.numGrassCuts = new ValraLin.Controls.NumberEditors.PaddedEditor();
        this.lblGrassCuts = new Infragistics.Win.Misc.UltraLabel();
        this.pnlMillingWheat = new Infragistics.Win.Misc.UltraPanel();
        this.infoMillingWheat = new Infragistics.Win.Misc.UltraLabel();
        this.chkMillingWheat = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
        this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
        this.pnlPlantingDate = new Infragistics.Win.Misc.UltraPanel();
        this.infoPlantingDate = new Infragistics.Win.Misc.UltraLabel();
        this.dtpPlanted = new ValraLin.Controls.Editors.DateEditor();
        this.lblPlantingDate = new Infragistics.Win.Misc.UltraLabel();
        this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
        this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
        this.pnlNotes = new ValraLin.Panels.NotesSingle();
        this.pnlSummary = new Infragistics.Win.Misc.UltraPanel();
        this.ultraPanel5 = new Infragistics.Win.Misc.UltraPanel();
        this.chkBatch = new RalveLia.Common.Controls.DialogBatcher();
        this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
        this.dialogSectionHeader4 = new ValraLin.Controls.DialogSectionHeader();
        this.chkComplete = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
        this.summaryBox = new ValraLin.Controls.SummaryBox();
        this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
        this.ToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
        this._WizardForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
        this._WizardForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
        this._WizardForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
        this._WizardForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
        this.pnlSeed = new RalveLia.Stock.SeedItems.SeedPage();
        this.pnlButtons.ClientArea.SuspendLayout();
        this.pnlButtons.SuspendLayout();
        this.pnlBasicDetails.ClientArea.SuspendLayout();
        this.pnlBasicDetails.SuspendLayout();
        this.pnlSowSeed.ClientArea.SuspendLayout();
        this.pnlSowSeed.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dtpSow)).BeginInit();
        this.ultraPanel9.SuspendLayout();
        this.pnlGrassManagement.ClientArea.SuspendLayout();
        this.pnlGrassManagement.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.ddGrassManagement)).BeginInit();
        this.panel8.ClientArea.SuspendLayout();
        this.panel8.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.ddCropVariety)).BeginInit();
        this.pnlArea.ClientArea.SuspendLayout();
        this.pnlArea.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.gridArea)).BeginInit();
        this.ultraPanel6.ClientArea.SuspendLayout();
        this.ultraPanel6.SuspendLayout();
        this.pnlNvz.ClientArea.SuspendLayout();
        this.pnlNvz.SuspendLayout();
        this.ultraPanel4.ClientArea.SuspendLayout();
        this.ultraPanel4.SuspendLayout();
        this.ultraPanel3.ClientArea.SuspendLayout();
        this.ultraPanel3.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.chkNoFertiliser)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkPaperSludge)).BeginInit();
        this.pnlExpectedYield.ClientArea.SuspendLayout();
        this.pnlExpectedYield.SuspendLayout();
        this.pnlGrassCuts.ClientArea.SuspendLayout();
        this.pnlGrassCuts.SuspendLayout();
        this.pnlMillingWheat.ClientArea.SuspendLayout();
        this.pnlMillingWheat.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.chkMillingWheat)).BeginInit();
        this.pnlPlantingDate.ClientArea.SuspendLayout();
        this.pnlPlantingDate.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dtpPlanted)).BeginInit();
        this.ultraPanel1.SuspendLayout();
        this.pnlSummary.ClientArea.SuspendLayout();
        this.pnlSummary.SuspendLayout();
        this.ultraPanel5.ClientArea.SuspendLayout();
        this.ultraPanel5.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.chkComplete)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).BeginInit();
        this.SuspendLayout();
        // 
        // pnlButtons
        // 
        this.pnlButtons.Location = new System.Drawing.Point(0, 463);
        this.pnlButtons.Size = new System.Drawing.Size(400, 48);
        // 
        // pnlBasicDetails
        // 
        this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlSowSeed);
        this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrSowSeed);
        this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel9);
        this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlGrassManagement);
        this.pnlBasicDetails.ClientArea.Controls.Add(this.panel8);
        this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrPedigree);
        this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
        this.pnlBasicDetails.Name = "pnlBasicDetails";
        this.pnlBasicDetails.Size = new System.Drawing.Size(400, 416);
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
        this.pnlSowSeed.Location = new System.Drawing.Point(0, 136);
        this.pnlSowSeed.Name = "pnlSowSeed";
        this.pnlSowSeed.Size = new System.Drawing.Size(400, 88);
        this.pnlSowSeed.TabIndex = 650;
        this.pnlSowSeed.Visible = false;
        // 
        // numOperationCost
        // 
        this.numOperationCost.EachText = "per ha";
        this.numOperationCost.Location = new System.Drawing.Point(128, 56);
        this.numOperationCost.Name = "numOperationCost";
        this.numOperationCost.Size = new System.Drawing.Size(200, 23);
        this.numOperationCost.TabIndex = 3;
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
        this.dtpSow.TabIndex = 1;
        this.dtpSow.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
        this.dtpSow.Validating += new System.ComponentModel.CancelEventHandler(this.dtpSow_Validating);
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
        this.ddOperator.PersonFilter = RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Employee | RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Contractor;
        this.ddOperator.Size = new System.Drawing.Size(232, 23);
        this.ddOperator.TabIndex = 2;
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
        this.hdrSowSeed.Location = new System.Drawing.Point(0, 112);
        this.hdrSowSeed.Name = "hdrSowSeed";
        this.hdrSowSeed.ShowToggle = true;
        this.hdrSowSeed.Size = new System.Drawing.Size(400, 24);
        this.hdrSowSeed.TabIndex = 651;
        this.hdrSowSeed.Title = "Sow seed event";
        this.hdrSowSeed.CheckChanged += new System.EventHandler(this.hdrSowSeed_CheckedChanged);
        // 
        // ultraPanel9
        // 
        this.ultraPanel9.Dock = System.Windows.Forms.DockStyle.Top;
        this.ultraPanel9.Location = new System.Drawing.Point(0, 104);
        this.ultraPanel9.Name = "ultraPanel9";
        this.ultraPanel9.Size = new System.Drawing.Size(400, 8);
        this.ultraPanel9.TabIndex = 653;
        // 
        // pnlGrassManagement
        // 
        this.pnlGrassManagement.ClientArea.Controls.Add(this.infoGrassManagement);
        this.pnlGrassManagement.ClientArea.Controls.Add(this.ddGrassManagement);
        this.pnlGrassManagement.ClientArea.Controls.Add(this.lblGrassManagement);
        this.pnlGrassManagement.Dock = System.Windows.Forms.DockStyle.Top;
        this.pnlGrassManagement.Location = new System.Drawing.Point(0, 80);
        this.pnlGrassManagement.Name = "pnlGrassManagement";
        this.pnlGrassManagement.Size = new System.Drawing.Size(400, 24);
        this.pnlGrassManagement.TabIndex = 654;
        this.pnlGrassManagement.Visible = false;
        // 
        // infoGrassManagement
        // 
        this.infoGrassManagement.Location = new System.Drawing.Point(368, 0);
        this.infoGrassManagement.Name = "infoGrassManagement";
        this.infoGrassManagement.Size = new System.Drawing.Size(23, 23);
        this.infoGrassManagement.StyleSetName = "InfoToolTip";
        this.infoGrassManagement.TabIndex = 719;
        // 
        // ddGrassManagement
        // 
        this.ddGrassManagement.AutoSize = false;
        this.ddGrassManagement.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnterOrFocus;
        this.ddGrassManagement.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
        this.ddGrassManagement.Location = new System.Drawing.Point(128, 0);
        this.ddGrassManagement.Name = "ddGrassManagement";
        this.ddGrassManagement.Size = new System.Drawing.Size(200, 23);
        this.ddGrassManagement.TabIndex = 687;
        this.ddGrassManagement.Validating += new System.ComponentModel.CancelEventHandler(this.ddGrassManagement_Validating);
        // 
        // lblGrassManagement
        // 
        this.lblGrassManagement.Location = new System.Drawing.Point(8, 0);
        this.lblGrassManagement.Name = "lblGrassManagement";
        this.lblGrassManagement.Size = new System.Drawing.Size(112, 23);
        this.lblGrassManagement.StyleSetName = "MandatoryLabel";
        this.lblGrassManagement.TabIndex = 686;
        this.lblGrassManagement.Text = "Management:";
        // 
        // panel8
        // 
        this.panel8.ClientArea.Controls.Add(this.infoVariety);
        this.panel8.ClientArea.Controls.Add(this.infoCropType);
        this.panel8.ClientArea.Controls.Add(this.ddCropVariety);
        this.panel8.ClientArea.Controls.Add(this.ultraLabel3);
        this.panel8.ClientArea.Controls.Add(this.lblCropType);
        this.panel8.ClientArea.Controls.Add(this.ddCropType);
        this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
        this.panel8.Location = new System.Drawing.Point(0, 24);
        this.panel8.Name = "panel8";
        this.panel8.Size = new System.Drawing.Size(400, 56);
        this.panel8.TabIndex = 2;
        // 
        // infoVariety
        // 
        this.infoVariety.Location = new System.Drawing.Point(368, 32);
        this.infoVariety.Name = "infoVariety";
        this.infoVariety.Size = new System.Drawing.Size(23, 23);
        this.infoVariety.StyleSetName = "InfoToolTip";
        this.infoVariety.TabIndex = 717;
        // 
        // infoCropType
        // 
        this.infoCropType.Location = new System.Drawing.Point(368, 8);
        this.infoCropType.Name = "infoCropType";
        this.infoCropType.Size = new System.Drawing.Size(23, 23);
        this.infoCropType.StyleSetName = "InfoToolTip";
        this.infoCropType.TabIndex = 716;
        // 
        // ddCropVariety
        // 
        this.ddCropVariety.AutoSize = false;
        this.ddCropVariety.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnterOrFocus;
        this.ddCropVariety.Key = "RalveLia.Land.CropVariety";
        this.ddCropVariety.Location = new System.Drawing.Point(128, 32);
        this.ddCropVariety.MaxLength = 50;
        this.ddCropVariety.Name = "ddCropVariety";
        this.ddCropVariety.Size = new System.Drawing.Size(200, 23);
        this.ddCropVariety.TabIndex = 589;
        // 
        // ultraLabel3
        // 
        this.ultraLabel3.Location = new System.Drawing.Point(0, 32);
        this.ultraLabel3.Name = "ultraLabel3";
        this.ultraLabel3.Size = new System.Drawing.Size(120, 23);
        this.ultraLabel3.StyleSetName = "OptionalLabel";
        this.ultraLabel3.TabIndex = 588;
        this.ultraLabel3.Text = "Variety:";
        // 
        // lblCropType
        // 
        this.lblCropType.Location = new System.Drawing.Point(0, 8);
        this.lblCropType.Name = "lblCropType";
        this.lblCropType.Size = new System.Drawing.Size(120, 23);
        this.lblCropType.StyleSetName = "MandatoryLabel";
        this.lblCropType.TabIndex = 587;
        this.lblCropType.Text = "Crop:";
        // 
        // ddCropType
        // 
        this.ddCropType.Location = new System.Drawing.Point(128, 8);
        this.ddCropType.Name = "ddCropType";
        this.ddCropType.Size = new System.Drawing.Size(232, 23);
        this.ddCropType.TabIndex = 1;
        this.ddCropType.ValueChanged += new System.EventHandler(this.ddCropType_ValueChanged);
        this.ddCropType.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
        this.ddCropType.Validating += new System.ComponentModel.CancelEventHandler(this.ddCropType_Validating);
        // 
        // hdrPedigree
        // 
        this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
        this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
        this.hdrPedigree.Name = "hdrPedigree";
        this.hdrPedigree.Size = new System.Drawing.Size(400, 24);
        this.hdrPedigree.TabIndex = 647;
        this.hdrPedigree.Title = "Crop details";
        // 
        // pnlArea
        // 
        this.pnlArea.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
        this.pnlArea.ClientArea.Controls.Add(this.gridArea);
        this.pnlArea.ClientArea.Controls.Add(this.fieldChecker);
        this.pnlArea.ClientArea.Controls.Add(this.ctrFields);
        this.pnlArea.ClientArea.Controls.Add(this.ftrArea);
        this.pnlArea.ClientArea.Controls.Add(this.ultraPanel6);
        this.pnlArea.ClientArea.Controls.Add(this.dialogSectionHeader6);
        this.pnlArea.Location = new System.Drawing.Point(0, 48);
        this.pnlArea.Name = "pnlArea";
        this.pnlArea.Size = new System.Drawing.Size(400, 416);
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
        this.gridArea.Size = new System.Drawing.Size(400, 268);
        this.gridArea.TabIndex = 14;
        this.gridArea.Text = "grid1";
        this.gridArea.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridArea_InitializeLayout);
        this.gridArea.AfterCellListCloseUp += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridArea_AfterCellListCloseUp);
        this.gridArea.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridArea_ClickCell);
        // 
        // fieldChecker
        // 
        this.fieldChecker.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(170)))));
        this.fieldChecker.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.fieldChecker.Location = new System.Drawing.Point(0, 346);
        this.fieldChecker.Name = "fieldChecker";
        this.fieldChecker.Size = new System.Drawing.Size(400, 46);
        this.fieldChecker.TabIndex = 664;
        this.fieldChecker.Visible = false;
        // 
        // ctrFields
        // 
        this.ctrFields.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.ctrFields.Location = new System.Drawing.Point(0, 392);
        this.ctrFields.Name = "ctrFields";
        this.ctrFields.Size = new System.Drawing.Size(400, 24);
        this.ctrFields.TabIndex = 663;
        this.ctrFields.Text = "Crops";
        // 
        // ftrArea
        // 
        this.ftrArea.BackColor = System.Drawing.Color.White;
        this.ftrArea.Dock = System.Windows.Forms.DockStyle.Top;
        this.ftrArea.FixedFilter = "";
        this.ftrArea.Location = new System.Drawing.Point(0, 56);
        this.ftrArea.Name = "ftrArea";
        this.ftrArea.Size = new System.Drawing.Size(400, 22);
        this.ftrArea.TabIndex = 662;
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
        this.ultraPanel6.Size = new System.Drawing.Size(400, 32);
        this.ultraPanel6.StyleSetName = "Toolbar";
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
        this.btnPrint.TabIndex = 689;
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
        this.btnGridSetup.Location = new System.Drawing.Point(336, 0);
        this.btnGridSetup.Name = "btnGridSetup";
        this.btnGridSetup.Size = new System.Drawing.Size(32, 32);
        this.btnGridSetup.StyleSetName = "Toolbar";
        this.btnGridSetup.TabIndex = 688;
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
        this.btnClear.Location = new System.Drawing.Point(368, 0);
        this.btnClear.Name = "btnClear";
        this.btnClear.Size = new System.Drawing.Size(32, 32);
        this.btnClear.StyleSetName = "Toolbar";
        this.btnClear.TabIndex = 2;
        this.btnClear.TabStop = false;
        ultraToolTipInfo3.ToolTipText = "Clear Crop Plans";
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
        ultraToolTipInfo4.ToolTipText = "Add Crop Plan";
        this.ToolTipController.SetUltraToolTip(this.btnAddField, ultraToolTipInfo4);
        this.btnAddField.Click += new System.EventHandler(this.btnAddField_Click);
        // 
        // dialogSectionHeader6
        // 
        this.dialogSectionHeader6.Dock = System.Windows.Forms.DockStyle.Top;
        this.dialogSectionHeader6.Location = new System.Drawing.Point(0, 0);
        this.dialogSectionHeader6.Name = "dialogSectionHeader6";
        this.dialogSectionHeader6.Size = new System.Drawing.Size(400, 24);
        this.dialogSectionHeader6.TabIndex = 649;
        this.dialogSectionHeader6.Title = "Crops";
        // 
        // pnlNvz
        // 
        this.pnlNvz.AutoScroll = true;
        this.pnlNvz.ClientArea.Controls.Add(this.ultraPanel4);
        this.pnlNvz.ClientArea.Controls.Add(this.dialogSectionHeader2);
        this.pnlNvz.ClientArea.Controls.Add(this.ultraPanel3);
        this.pnlNvz.ClientArea.Controls.Add(this.pnlExpectedYield);
        this.pnlNvz.ClientArea.Controls.Add(this.pnlGrassCuts);
        this.pnlNvz.ClientArea.Controls.Add(this.pnlMillingWheat);
        this.pnlNvz.ClientArea.Controls.Add(this.pnlPlantingDate);
        this.pnlNvz.ClientArea.Controls.Add(this.ultraPanel1);
        this.pnlNvz.ClientArea.Controls.Add(this.dialogSectionHeader1);
        this.pnlNvz.Location = new System.Drawing.Point(0, 48);
        this.pnlNvz.Name = "pnlNvz";
        this.pnlNvz.Size = new System.Drawing.Size(400, 416);
        this.pnlNvz.StyleSetName = "DialogPanel";
        this.pnlNvz.TabIndex = 135;
        this.pnlNvz.Tag = "1";
        this.pnlNvz.Visible = false;
        // 
        // ultraPanel4
        // 
        this.ultraPanel4.ClientArea.Controls.Add(this.numNitrogenReq);
        this.ultraPanel4.ClientArea.Controls.Add(this.infoNitroRequirement);
        this.ultraPanel4.ClientArea.Controls.Add(this.lblNitrogenReq);
        this.ultraPanel4.Dock = System.Windows.Forms.DockStyle.Top;
        this.ultraPanel4.Location = new System.Drawing.Point(0, 208);
        this.ultraPanel4.Name = "ultraPanel4";
        this.ultraPanel4.Size = new System.Drawing.Size(400, 40);
        this.ultraPanel4.TabIndex = 11;
        // 
        // numNitrogenReq
        // 
        this.numNitrogenReq.AllowNull = true;
        this.numNitrogenReq.Location = new System.Drawing.Point(128, 8);
        this.numNitrogenReq.Name = "numNitrogenReq";
        this.numNitrogenReq.NullText = "(same as plans)";
        this.numNitrogenReq.RightText = "kg/ha";
        this.numNitrogenReq.Size = new System.Drawing.Size(200, 24);
        this.numNitrogenReq.TabIndex = 1;
        this.numNitrogenReq.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
        // 
        // infoNitroRequirement
        // 
        this.infoNitroRequirement.Location = new System.Drawing.Point(368, 8);
        this.infoNitroRequirement.Name = "infoNitroRequirement";
        this.infoNitroRequirement.Size = new System.Drawing.Size(23, 23);
        this.infoNitroRequirement.StyleSetName = "InfoToolTip";
        this.infoNitroRequirement.TabIndex = 717;
        // 
        // lblNitrogenReq
        // 
        this.lblNitrogenReq.Location = new System.Drawing.Point(8, 8);
        this.lblNitrogenReq.Name = "lblNitrogenReq";
        this.lblNitrogenReq.Size = new System.Drawing.Size(112, 23);
        this.lblNitrogenReq.StyleSetName = "MandatoryLabel";
        this.lblNitrogenReq.TabIndex = 686;
        this.lblNitrogenReq.Text = "N Requirement:";
        // 
        // dialogSectionHeader2
        // 
        this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
        this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 184);
        this.dialogSectionHeader2.Name = "dialogSectionHeader2";
        this.dialogSectionHeader2.Size = new System.Drawing.Size(400, 24);
        this.dialogSectionHeader2.TabIndex = 651;
        this.dialogSectionHeader2.Title = "Nitrogen Requirement";
        // 
        // ultraPanel3
        // 
        this.ultraPanel3.ClientArea.Controls.Add(this.infoNoFertiliser);
        this.ultraPanel3.ClientArea.Controls.Add(this.infoPaperSludge);
        this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel13);
        this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel12);
        this.ultraPanel3.ClientArea.Controls.Add(this.chkNoFertiliser);
        this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel2);
        this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel11);
        this.ultraPanel3.ClientArea.Controls.Add(this.chkPaperSludge);
        this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Top;
        this.ultraPanel3.Location = new System.Drawing.Point(0, 128);
        this.ultraPanel3.Name = "ultraPanel3";
        this.ultraPanel3.Size = new System.Drawing.Size(400, 56);
        this.ultraPanel3.TabIndex = 7;
        // 
        // infoNoFertiliser
        // 
        this.infoNoFertiliser.Location = new System.Drawing.Point(368, 24);
        this.infoNoFertiliser.Name = "infoNoFertiliser";
        this.infoNoFertiliser.Size = new System.Drawing.Size(23, 23);
        this.infoNoFertiliser.StyleSetName = "InfoToolTip";
        this.infoNoFertiliser.TabIndex = 718;
        // 
        // infoPaperSludge
        // 
        this.infoPaperSludge.Location = new System.Drawing.Point(368, 0);
        this.infoPaperSludge.Name = "infoPaperSludge";
        this.infoPaperSludge.Size = new System.Drawing.Size(23, 23);
        this.infoPaperSludge.StyleSetName = "InfoToolTip";
        this.infoPaperSludge.TabIndex = 717;
        // 
        // ultraLabel13
        // 
        this.ultraLabel13.Location = new System.Drawing.Point(144, 0);
        this.ultraLabel13.Name = "ultraLabel13";
        this.ultraLabel13.Size = new System.Drawing.Size(224, 23);
        this.ultraLabel13.StyleSetName = "GrayNoteLabel";
        this.ultraLabel13.TabIndex = 694;
        this.ultraLabel13.Text = "(Paper sludge/straw applied)";
        // 
        // ultraLabel12
        // 
        this.ultraLabel12.Location = new System.Drawing.Point(144, 24);
        this.ultraLabel12.Name = "ultraLabel12";
        this.ultraLabel12.Size = new System.Drawing.Size(224, 23);
        this.ultraLabel12.StyleSetName = "GrayNoteLabel";
        this.ultraLabel12.TabIndex = 693;
        this.ultraLabel12.Text = "(No fertiliser will be applied to this land)";
        // 
        // chkNoFertiliser
        // 
        this.chkNoFertiliser.Location = new System.Drawing.Point(128, 24);
        this.chkNoFertiliser.Name = "chkNoFertiliser";
        this.chkNoFertiliser.Size = new System.Drawing.Size(16, 23);
        this.chkNoFertiliser.TabIndex = 5;
        this.chkNoFertiliser.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
        // 
        // ultraLabel2
        // 
        this.ultraLabel2.Location = new System.Drawing.Point(8, 0);
        this.ultraLabel2.Name = "ultraLabel2";
        this.ultraLabel2.Size = new System.Drawing.Size(112, 23);
        this.ultraLabel2.StyleSetName = "OptionalLabel";
        this.ultraLabel2.TabIndex = 687;
        this.ultraLabel2.Text = "Paper sludge:";
        // 
        // ultraLabel11
        // 
        this.ultraLabel11.Location = new System.Drawing.Point(8, 24);
        this.ultraLabel11.Name = "ultraLabel11";
        this.ultraLabel11.Size = new System.Drawing.Size(112, 23);
        this.ultraLabel11.StyleSetName = "OptionalLabel";
        this.ultraLabel11.TabIndex = 692;
        this.ultraLabel11.Text = "No Fertiliser:";
        // 
        // chkPaperSludge
        // 
        this.chkPaperSludge.Location = new System.Drawing.Point(128, 0);
        this.chkPaperSludge.Name = "chkPaperSludge";
        this.chkPaperSludge.Size = new System.Drawing.Size(16, 23);
        this.chkPaperSludge.TabIndex = 4;
        this.chkPaperSludge.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
        // 
        // pnlExpectedYield
        // 
        this.pnlExpectedYield.ClientArea.Controls.Add(this.infoExpectedYield);
        this.pnlExpectedYield.ClientArea.Controls.Add(this.numYield);
        this.pnlExpectedYield.ClientArea.Controls.Add(this.ultraLabel4);
        this.pnlExpectedYield.Dock = System.Windows.Forms.DockStyle.Top;
        this.pnlExpectedYield.Location = new System.Drawing.Point(0, 104);
        this.pnlExpectedYield.Name = "pnlExpectedYield";
        this.pnlExpectedYield.Size = new System.Drawing.Size(400, 24);
        this.pnlExpectedYield.TabIndex = 6;
        this.pnlExpectedYield.Visible = false;
        // 
        // infoExpectedYield
        // 
        this.infoExpectedYield.Location = new System.Drawing.Point(368, 0);
        this.infoExpectedYield.Name = "infoExpectedYield";
        this.infoExpectedYield.Size = new System.Drawing.Size(23, 23);
        this.infoExpectedYield.StyleSetName = "InfoToolTip";
        this.infoExpectedYield.TabIndex = 717;
        // 
        // numYield
        // 
        this.numYield.Location = new System.Drawing.Point(128, 0);
        this.numYield.Name = "numYield";
        this.numYield.RightText = "tonne";
        this.numYield.Size = new System.Drawing.Size(200, 23);
        this.numYield.TabIndex = 3;
        this.numYield.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
        // 
        // ultraLabel4
        // 
        this.ultraLabel4.Location = new System.Drawing.Point(8, 0);
        this.ultraLabel4.Name = "ultraLabel4";
        this.ultraLabel4.Size = new System.Drawing.Size(112, 23);
        this.ultraLabel4.StyleSetName = "MandatoryLabel";
        this.ultraLabel4.TabIndex = 686;
        this.ultraLabel4.Text = "Expected Yield:";
        // 
        // pnlGrassCuts
        // 
        this.pnlGrassCuts.ClientArea.Controls.Add(this.infoGrassCuts);
        this.pnlGrassCuts.ClientArea.Controls.Add(this.numGrassCuts);
        this.pnlGrassCuts.ClientArea.Controls.Add(this.lblGrassCuts);
        this.pnlGrassCuts.Dock = System.Windows.Forms.DockStyle.Top;
        this.pnlGrassCuts.Location = new System.Drawing.Point(0, 80);
        this.pnlGrassCuts.Name = "pnlGrassCuts";
        this.pnlGrassCuts.Size = new System.Drawing.Size(400, 24);
        this.pnlGrassCuts.TabIndex = 5;
        this.pnlGrassCuts.Visible = false;
        // 
        // infoGrassCuts
        // 
        this.infoGrassCuts.Location = new System.Drawing.Point(368, 0);
        this.infoGrassCuts.Name = "infoGrassCuts";
        this.infoGrassCuts.Size = new System.Drawing.Size(23, 23);
        this.infoGrassCuts.StyleSetName = "InfoToolTip";
        this.infoGrassCuts.TabIndex = 717;
        // 
        // numGrassCuts
        // 
        this.numGrassCuts.Location = new System.Drawing.Point(128, 0);
        this.numGrassCuts.Name = "numGrassCuts";
        this.numGrassCuts.RightText = "cuts";
        this.numGrassCuts.Size = new System.Drawing.Size(200, 23);
        this.numGrassCuts.TabIndex = 2;
        this.numGrassCuts.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
        // 
        // lblGrassCuts
        // 
        this.lblGrassCuts.Location = new System.Drawing.Point(8, 0);
        this.lblGrassCuts.Name = "lblGrassCuts";
        this.lblGrassCuts.Size = new System.Drawing.Size(112, 23);
        this.lblGrassCuts.StyleSetName = "MandatoryLabel";
        this.lblGrassCuts.TabIndex = 1;
        this.lblGrassCuts.Text = "Grass Cuts:";
        // 
        // pnlMillingWheat
        // 
        this.pnlMillingWheat.ClientArea.Controls.Add(this.infoMillingWheat);
        this.pnlMillingWheat.ClientArea.Controls.Add(this.chkMillingWheat);
        this.pnlMillingWheat.ClientArea.Controls.Add(this.ultraLabel1);
        this.pnlMillingWheat.Dock = System.Windows.Forms.DockStyle.Top;
        this.pnlMillingWheat.Location = new System.Drawing.Point(0, 56);
        this.pnlMillingWheat.Name = "pnlMillingWheat";
        this.pnlMillingWheat.Size = new System.Drawing.Size(400, 24);
        this.pnlMillingWheat.TabIndex = 4;
        this.pnlMillingWheat.Visible = false;
        // 
        // infoMillingWheat
        // 
        this.infoMillingWheat.Location = new System.Drawing.Point(368, 0);
        this.infoMillingWheat.Name = "infoMillingWheat";
        this.infoMillingWheat.Size = new System.Drawing.Size(23, 23);
        this.infoMillingWheat.StyleSetName = "InfoToolTip";
        this.infoMillingWheat.TabIndex = 717;
        // 
        // chkMillingWheat
        // 
        this.chkMillingWheat.Location = new System.Drawing.Point(128, 0);
        this.chkMillingWheat.Name = "chkMillingWheat";
        this.chkMillingWheat.Size = new System.Drawing.Size(16, 23);
        this.chkMillingWheat.TabIndex = 5;
        this.chkMillingWheat.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
        // 
        // ultraLabel1
        // 
        this.ultraLabel1.Location = new System.Drawing.Point(8, 0);
        this.ultraLabel1.Name = "ultraLabel1";
        this.ultraLabel1.Size = new System.Drawing.Size(112, 23);
        this.ultraLabel1.StyleSetName = "MandatoryLabel";
        this.ultraLabel1.TabIndex = 1;
        this.ultraLabel1.Text = "Milling Wheat:";
        // 
        // pnlPlantingDate
        // 
        this.pnlPlantingDate.ClientArea.Controls.Add(this.infoPlantingDate);
        this.pnlPlantingDate.ClientArea.Controls.Add(this.dtpPlanted);
        this.pnlPlantingDate.ClientArea.Controls.Add(this.lblPlantingDate);
        this.pnlPlantingDate.Dock = System.Windows.Forms.DockStyle.Top;
        this.pnlPlantingDate.Location = new System.Drawing.Point(0, 32);
        this.pnlPlantingDate.Name = "pnlPlantingDate";
        this.pnlPlantingDate.Size = new System.Drawing.Size(400, 24);
        this.pnlPlantingDate.TabIndex = 3;
        // 
        // infoPlantingDate
        // 
        this.infoPlantingDate.Location = new System.Drawing.Point(368, 0);
        this.infoPlantingDate.Name = "infoPlantingDate";
        this.infoPlantingDate.Size = new System.Drawing.Size(23, 23);
        this.infoPlantingDate.StyleSetName = "InfoToolTip";
        this.infoPlantingDate.TabIndex = 717;
        // 
        // dtpPlanted
        // 
        this.dtpPlanted.AutoSize = false;
        this.dtpPlanted.DateButtons.Add(dateButton2);
        this.dtpPlanted.Location = new System.Drawing.Point(128, 0);
        this.dtpPlanted.Name = "dtpPlanted";
        this.dtpPlanted.NonAutoSizeHeight = 21;
        this.dtpPlanted.Size = new System.Drawing.Size(200, 23);
        this.dtpPlanted.TabIndex = 699;
        this.dtpPlanted.Validating += new System.ComponentModel.CancelEventHandler(this.dtpPlanted_Validating);
        // 
        // lblPlantingDate
        // 
        this.lblPlantingDate.Location = new System.Drawing.Point(8, 0);
        this.lblPlantingDate.Name = "lblPlantingDate";
        this.lblPlantingDate.Size = new System.Drawing.Size(112, 23);
        this.lblPlantingDate.StyleSetName = "MandatoryLabel";
        this.lblPlantingDate.TabIndex = 588;
        this.lblPlantingDate.Text = "Planting Date:";
        // 
        // ultraPanel1
        // 
        this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
        this.ultraPanel1.Location = new System.Drawing.Point(0, 24);
        this.ultraPanel1.Name = "ultraPanel1";
        this.ultraPanel1.Size = new System.Drawing.Size(400, 8);
        this.ultraPanel1.TabIndex = 652;
        // 
        // dialogSectionHeader1
        // 
        this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
        this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
        this.dialogSectionHeader1.Name = "dialogSectionHeader1";
        this.dialogSectionHeader1.Size = new System.Drawing.Size(400, 24);
        this.dialogSectionHeader1.TabIndex = 647;
        this.dialogSectionHeader1.Title = "Nitrate Vulnerable Zone";
        // 
        // pnlNotes
        // 
        this.pnlNotes.Location = new System.Drawing.Point(0, 48);
        this.pnlNotes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.pnlNotes.Name = "pnlNotes";
        this.pnlNotes.Size = new System.Drawing.Size(400, 416);
        this.pnlNotes.TabIndex = 136;
        this.pnlNotes.Title = "Crop Notes";
        // 
        // pnlSummary
        // 
        this.pnlSummary.ClientArea.Controls.Add(this.ultraPanel5);
        this.pnlSummary.ClientArea.Controls.Add(this.summaryBox);
        this.pnlSummary.ClientArea.Controls.Add(this.dialogSectionHeader3);
        this.pnlSummary.Location = new System.Drawing.Point(0, 48);
        this.pnlSummary.Name = "pnlSummary";
        this.pnlSummary.Size = new System.Drawing.Size(400, 416);
        this.pnlSummary.StyleSetName = "DialogPanel";
        this.pnlSummary.TabIndex = 137;
        this.pnlSummary.Tag = "1";
        this.pnlSummary.Visible = false;
        // 
        // ultraPanel5
        // 
        this.ultraPanel5.ClientArea.Controls.Add(this.chkBatch);
        this.ultraPanel5.ClientArea.Controls.Add(this.ultraLabel16);
        this.ultraPanel5.ClientArea.Controls.Add(this.dialogSectionHeader4);
        this.ultraPanel5.ClientArea.Controls.Add(this.chkComplete);
        this.ultraPanel5.Dock = System.Windows.Forms.DockStyle.Top;
        this.ultraPanel5.Location = new System.Drawing.Point(0, 111);
        this.ultraPanel5.Name = "ultraPanel5";
        this.ultraPanel5.Size = new System.Drawing.Size(400, 87);
        this.ultraPanel5.TabIndex = 699;
        // 
        // chkBatch
        // 
        this.chkBatch.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.chkBatch.Location = new System.Drawing.Point(0, 56);
        this.chkBatch.Name = "chkBatch";
        this.chkBatch.Size = new System.Drawing.Size(368, 24);
        this.chkBatch.TabIndex = 2;
        this.chkBatch.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
        // 
        // ultraLabel16
        // 
        this.ultraLabel16.Location = new System.Drawing.Point(40, 31);
        this.ultraLabel16.Name = "ultraLabel16";
        this.ultraLabel16.Size = new System.Drawing.Size(320, 23);
        this.ultraLabel16.StyleSetName = "DialogPanel";
        this.ultraLabel16.TabIndex = 698;
        this.ultraLabel16.Text = "Mark crop as complete (i.e. harvested)";
        // 
        // dialogSectionHeader4
        // 
        this.dialogSectionHeader4.Dock = System.Windows.Forms.DockStyle.Top;
        this.dialogSectionHeader4.Location = new System.Drawing.Point(0, 0);
        this.dialogSectionHeader4.Name = "dialogSectionHeader4";
        this.dialogSectionHeader4.Size = new System.Drawing.Size(400, 24);
        this.dialogSectionHeader4.TabIndex = 649;
        this.dialogSectionHeader4.Title = "Actions";
        // 
        // chkComplete
        // 
        this.chkComplete.Location = new System.Drawing.Point(16, 32);
        this.chkComplete.Name = "chkComplete";
        this.chkComplete.Size = new System.Drawing.Size(16, 23);
        this.chkComplete.TabIndex = 1;
        this.chkComplete.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
        // 
        // summaryBox
        // 
        this.summaryBox.Dock = System.Windows.Forms.DockStyle.Top;
        this.summaryBox.Location = new System.Drawing.Point(0, 24);
        this.summaryBox.Name = "summaryBox";
        this.summaryBox.QtyFontSize = 20F;
        this.summaryBox.Size = new System.Drawing.Size(400, 87);
        this.summaryBox.TabIndex = 701;
        this.summaryBox.Unit = "crops";
        // 
        // dialogSectionHeader3
        // 
        this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
        this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
        this.dialogSectionHeader3.Name = "dialogSectionHeader3";
        this.dialogSectionHeader3.Size = new System.Drawing.Size(400, 24);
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
        this._WizardForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(400, 0);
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
        this._WizardForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(400, 0);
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
        this._WizardForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(400, 0);
        this._WizardForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ToolbarsManager;
        // 
        // pnlSeed
        // 
        this.pnlSeed.Location = new System.Drawing.Point(0, 48);
        this.pnlSeed.Name = "pnlSeed";
        this.pnlSeed.Size = new System.Drawing.Size(400, 416);
        this.pnlSeed.TabIndex = 681;
        this.pnlSeed.Visible = false;
        // 
        // frmAddImplementation
        // 
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.ClientSize = new System.Drawing.Size(400, 511);
        this.Controls.Add(this.pnlNvz);
        this.Controls.Add(this.pnlArea);
        this.Controls.Add(this.pnlBasicDetails);
        this.Controls.Add(this.pnlSummary);
        this.Controls.Add(this.pnlSeed);
        this.Controls.Add(this.pnlNotes);
        this.Controls.Add(this._WizardForm_Toolbars_Dock_Area_Left);
        this.Controls.Add(this._WizardForm_Toolbars_Dock_Area_Right);
        this.Controls.Add(this._WizardForm_Toolbars_Dock_Area_Bottom);
        this.Controls.Add(this._WizardForm_Toolbars_Dock_Area_Top);
        this.Name = "frmAddImplementation";
        this.ShowSettings = true;
        this.Text = "Implement Crop Plan";
        this.Controls.SetChildIndex(this._WizardForm_Toolbars_Dock_Area_Top, 0);
        this.Controls.SetChildIndex(this._WizardForm_Toolbars_Dock_Area_Bottom, 0);
        this.Controls.SetChildIndex(this._WizardForm_Toolbars_Dock_Area_Right, 0);
        this.Controls.SetChildIndex(this._WizardForm_Toolbars_Dock_Area_Left, 0);
        this.Controls.SetChildIndex(this.pnlNotes, 0);
        this.Controls.SetChildIndex(this.pnlSeed, 0);
        this.Controls.SetChildIndex(this.pnlSummary, 0);
        this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
        this.Controls.SetChildIndex(this.pnlArea, 0);
        this.Controls.SetChildIndex(this.pnlButtons, 0);
        this.Controls.SetChildIndex(this.pnlNvz, 0);
        this.pnlButtons.ClientArea.ResumeLayout(false);
        this.pnlButtons.ResumeLayout(false);
        this.pnlBasicDetails.ClientArea.ResumeLayout(false);
        this.pnlBasicDetails.ResumeLayout(false);
        this.pnlSowSeed.ClientArea.ResumeLayout(false);
        this.pnlSowSeed.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.dtpSow)).EndInit();
        this.ultraPanel9.ResumeLayout(false);
        this.pnlGrassManagement.ClientArea.ResumeLayout(false);
        this.pnlGrassManagement.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.ddGrassManagement)).EndInit();
        this.panel8.ClientArea.ResumeLayout(false);
        this.panel8.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.ddCropVariety)).EndInit();
        this.pnlArea.ClientArea.ResumeLayout(false);
        this.pnlArea.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.gridArea)).EndInit();
        this.ultraPanel6.ClientArea.ResumeLayout(false);
        this.ultraPanel6.ResumeLayout(false);
        this.pnlNvz.ClientArea.ResumeLayout(false);
        this.pnlNvz.ResumeLayout(false);
        this.ultraPanel4.ClientArea.ResumeLayout(false);
        this.ultraPanel4.ResumeLayout(false);
        this.ultraPanel3.ClientArea.ResumeLayout(false);
        this.ultraPanel3.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.chkNoFertiliser)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkPaperSludge)).EndInit();
        this.pnlExpectedYield.ClientArea.ResumeLayout(false);
        this.pnlExpectedYield.ResumeLayout(false);
        this.pnlGrassCuts.ClientArea.ResumeLayout(false);
        this.pnlGrassCuts.ResumeLayout(false);
        this.pnlMillingWheat.ClientArea.ResumeLayout(false);
        this.pnlMillingWheat.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.chkMillingWheat)).EndInit();
        this.pnlPlantingDate.ClientArea.ResumeLayout(false);
        this.pnlPlantingDate.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.dtpPlanted)).EndInit();
        this.ultraPanel1.ResumeLayout(false);
        this.pnlSummary.ClientArea.ResumeLayout(false);
        this.pnlSummary.ResumeLayout(false);
        this.ultraPanel5.ClientArea.ResumeLayout(false);
        this.ultraPanel5.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.chkComplete)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).EndInit();
        this.ResumeLayout(false);
    }

    #endregion

    private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
    private Infragistics.Win.Misc.UltraPanel panel8;
    private Infragistics.Win.Misc.UltraLabel lblCropType;
    private ValraLin.Controls.DialogSectionHeader hdrPedigree;
    private RalveLia.Common.Land.CropTypeItems.CropTypeDropDown ddCropType;
    private Infragistics.Win.Misc.UltraPanel pnlArea;
    private ValraLin.Grid.CyvirenEditGrid gridArea;
    private Infragistics.Win.Misc.UltraPanel ultraPanel6;
    private ValraLin.Controls.Buttons.ImageButton btnClear;
    private ValraLin.Controls.Buttons.ImageButton btnAddField;
    private ValraLin.Controls.DialogSectionHeader dialogSectionHeader6;
    private Infragistics.Win.Misc.UltraPanel pnlNvz;
    private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkPaperSludge;
    private Infragistics.Win.Misc.UltraLabel ultraLabel2;
    private Infragistics.Win.Misc.UltraLabel ultraLabel4;
    private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
    private Infragistics.Win.Misc.UltraLabel lblNitrogenReq;
    private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
    private ValraLin.Controls.NumberEditors.PaddedEditor numYield;
    private Infragistics.Win.Misc.UltraPanel ultraPanel4;
    private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkNoFertiliser;
    private Infragistics.Win.Misc.UltraLabel ultraLabel11;
    private Infragistics.Win.Misc.UltraLabel ultraLabel13;
    private Infragistics.Win.Misc.UltraLabel ultraLabel12;
    private ValraLin.Panels.NotesSingle pnlNotes;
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
    private Infragistics.Win.Misc.UltraPanel ultraPanel3;
    private Infragistics.Win.Misc.UltraPanel pnlPlantingDate;
    private Infragistics.Win.Misc.UltraLabel lblPlantingDate;
    private ValraLin.Controls.Editors.DateEditor dtpPlanted;
    private Infragistics.Win.Misc.UltraLabel ultraLabel16;
    private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkComplete;
    private Infragistics.Win.Misc.UltraPanel ultraPanel5;
    private ValraLin.Controls.DialogSectionHeader dialogSectionHeader4;
    private Infragistics.Win.Misc.UltraPanel pnlGrassCuts;
    private ValraLin.Controls.NumberEditors.PaddedEditor numGrassCuts;
    private Infragistics.Win.Misc.UltraLabel lblGrassCuts;
    private Infragistics.Win.Misc.UltraPanel pnlMillingWheat;
    private Infragistics.Win.Misc.UltraLabel ultraLabel1;
    private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkMillingWheat;
    private Infragistics.Win.Misc.UltraPanel pnlExpectedYield;
    private Infragistics.Win.Misc.UltraPanel ultraPanel9;
    private Infragistics.Win.Misc.UltraLabel ultraLabel3;
    private ValraLin.Controls.DropDowns.MemoryDropDown ddCropVariety;
    private Infragistics.Win.Misc.UltraPanel pnlGrassManagement;
    private Infragistics.Win.Misc.UltraLabel lblGrassManagement;
    private ValraLin.Controls.DropDowns.IntDropDown ddGrassManagement;
    private Infragistics.Win.Misc.UltraLabel infoGrassManagement;
    private Infragistics.Win.Misc.UltraLabel infoVariety;
    private Infragistics.Win.Misc.UltraLabel infoCropType;
    private Infragistics.Win.Misc.UltraLabel infoNitroRequirement;
    private Infragistics.Win.Misc.UltraLabel infoNoFertiliser;
    private Infragistics.Win.Misc.UltraLabel infoPaperSludge;
    private Infragistics.Win.Misc.UltraLabel infoExpectedYield;
    private Infragistics.Win.Misc.UltraLabel infoGrassCuts;
    private Infragistics.Win.Misc.UltraLabel infoMillingWheat;
    private Infragistics.Win.Misc.UltraLabel infoPlantingDate;
    private ValraLin.Controls.NumberEditors.PaddedEditor numNitrogenReq;
    private Infragistics.Win.Misc.UltraPanel ultraPanel1;
    private RalveLia.Stock.SeedItems.SeedPage pnlSeed;
    private RalveLia.Common.Controls.DialogBatcher chkBatch;
    private ValraLin.Filter.Strip ftrArea;
    private ValraLin.Controls.Labels.BindingListCounter ctrFields;
    private FieldChecker fieldChecker;
    private ValraLin.Controls.Buttons.ImageButton btnPrint;
    private ValraLin.Controls.Buttons.ImageButton btnGridSetup;
    private ValraLin.Controls.SummaryBox summaryBox;
}
