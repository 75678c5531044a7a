namespace RalveLia.Land.FertItems
{
    partial class frmAddFert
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Find nitrogen content", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Info, "Stock Cupboard", Infragistics.Win.DefaultableBoolean.Default);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAddFert));
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Print Grid", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Add Crop", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo5 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Grid Setup", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo6 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Clear Crops", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            this.pnlNameOnly = new Infragistics.Win.Misc.UltraPanel();
            this.pnlCropAvailable = new RalveLia.Stock.FertiliserItems.CropAvailable();
            this.pnlLazy = new Infragistics.Win.Misc.UltraPanel();
            this.btnFindNitrogenContent = new ValraLin.Controls.Buttons.FindButton();
            this.numSulfur = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.numMagnesium = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.numCalcium = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.numPotash = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.numPhosphate = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.numNitrogen = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.rteQty = new RalveLia.Common.Controls.RateEditor();
            this.ddProductName = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.lblProductName = new Infragistics.Win.Misc.UltraLabel();
            this.ddFertiliserType = new ValraLin.Controls.DropDowns.IntDropDown();
            this.lblFertiliserType = new Infragistics.Win.Misc.UltraLabel();
            this.pnlLiquidWarning = new Infragistics.Win.Misc.UltraPanel();
            this.ultraFormattedLinkLabel2 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel12 = new Infragistics.Win.Misc.UltraPanel();
            this.radStockCupboard = new ValraLin.Controls.Editors.YesNoRadio();
            this.lblStockCupboard = new Infragistics.Win.Misc.UltraLabel();
            this.numOperationCost = new ValraLin.Controls.NumberEditors.PriceEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlIncorporationDelay = new Infragistics.Win.Misc.UltraPanel();
            this.lblIncorporationDelay = new Infragistics.Win.Misc.UltraLabel();
            this.ddIncorporationDelay = new ValraLin.Controls.DropDowns.IntDropDown();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.dtpApplication = new ValraLin.Controls.Editors.DateEditor();
            this.lblApplicationDate = new Infragistics.Win.Misc.UltraLabel();
            this.lblPerformedBy = new Infragistics.Win.Misc.UltraLabel();
            this.ddPerformedBy = new RalveLia.Contacts.PersonItems.PersonDropDown();
            this.lblAppMethod = new Infragistics.Win.Misc.UltraLabel();
            this.ddApplicationMethod = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.ddIncorporation = new ValraLin.Controls.DropDowns.IntDropDown();
            this.lblIncorporation = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader14 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlArea = new Infragistics.Win.Misc.UltraPanel();
            this.gridArea = new ValraLin.Grid.CyvirenEditGrid();
            this.pnlCropChecker = new CropChecker();
            this.ftrArea = new ValraLin.Filter.Strip();
            this.ctrAnimals = new ValraLin.Controls.Labels.BindingListCounter();
            this.ultraPanel6 = new Infragistics.Win.Misc.UltraPanel();
            this.btnPrint = new ValraLin.Controls.Buttons.ImageButton();
            this.btnAddArea = new ValraLin.Controls.Buttons.ImageButton();
            this.btnGridSetup = new ValraLin.Controls.Buttons.ImageButton();
            this.btnClear = new ValraLin.Controls.Buttons.ImageButton();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlNotes = new ValraLin.Panels.NotesSingle();
            this.pnlWeather = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel5 = new Infragistics.Win.Misc.UltraPanel();
            this.trkRainfall = new ValraLin.Controls.Sliders.MACTrackBar();
            this.dialogSectionHeader15 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel4 = new Infragistics.Win.Misc.UltraPanel();
            this.trkTemperature = new ValraLin.Controls.Sliders.MACTrackBar();
            this.dialogSectionHeader16 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
            this.trkWindSpeed = new ValraLin.Controls.Sliders.MACTrackBar();
            this.dialogSectionHeader17 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel7 = new Infragistics.Win.Misc.UltraPanel();
            this.ddWeather = new RalveLia.Common.Controls.WeatherDropDown();
            this.ddWindDirection = new ValraLin.Controls.DropDowns.IntDropDown();
            this.lblWindDirection = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader18 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.pnlNvzWarning = new Infragistics.Win.Misc.UltraPanel();
            this.ultraFormattedLinkLabel1 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader10 = new ValraLin.Controls.DialogSectionHeader();
            this.summaryBox = new ValraLin.Controls.SummaryBox();
            this.ultraPanel10 = new Infragistics.Win.Misc.UltraPanel();
            this.chkBatch = new RalveLia.Common.Controls.DialogBatcher();
            this.dialogSectionHeader8 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlSummary = new Infragistics.Win.Misc.UltraPanel();
            this.pnlOrganicManureWarning = new OrganicManureFieldCheck();
            this.pnlStock = new RalveLia.Stock.FertiliserItems.FertiliserPage();
            this.pnlButtons.SuspendLayout();
            this.pnlNameOnly.ClientArea.SuspendLayout();
            this.pnlNameOnly.SuspendLayout();
            this.pnlLazy.ClientArea.SuspendLayout();
            this.pnlLazy.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numSulfur)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMagnesium)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCalcium)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPotash)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPhosphate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numNitrogen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddProductName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddFertiliserType)).BeginInit();
            this.pnlLiquidWarning.ClientArea.SuspendLayout();
            this.pnlLiquidWarning.SuspendLayout();
            this.ultraPanel12.ClientArea.SuspendLayout();
            this.ultraPanel12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radStockCupboard)).BeginInit();
            this.pnlIncorporationDelay.ClientArea.SuspendLayout();
            this.pnlIncorporationDelay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddIncorporationDelay)).BeginInit();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpApplication)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddApplicationMethod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddIncorporation)).BeginInit();
            this.pnlArea.ClientArea.SuspendLayout();
            this.pnlArea.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridArea)).BeginInit();
            this.ultraPanel6.ClientArea.SuspendLayout();
            this.ultraPanel6.SuspendLayout();
            this.pnlWeather.ClientArea.SuspendLayout();
            this.pnlWeather.SuspendLayout();
            this.ultraPanel5.ClientArea.SuspendLayout();
            this.ultraPanel5.SuspendLayout();
            this.ultraPanel4.ClientArea.SuspendLayout();
            this.ultraPanel4.SuspendLayout();
            this.ultraPanel3.ClientArea.SuspendLayout();
            this.ultraPanel3.SuspendLayout();
            this.ultraPanel7.ClientArea.SuspendLayout();
            this.ultraPanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddWindDirection)).BeginInit();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.pnlNvzWarning.ClientArea.SuspendLayout();
            this.pnlNvzWarning.SuspendLayout();
            this.ultraPanel10.ClientArea.SuspendLayout();
            this.ultraPanel10.SuspendLayout();
            this.pnlSummary.ClientArea.SuspendLayout();
            this.pnlSummary.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 472);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            // 
            // pnlNameOnly
            // 
            this.pnlNameOnly.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlNameOnly.AutoScroll = true;
            // 
            // pnlNameOnly.ClientArea
            // 
            this.pnlNameOnly.ClientArea.Controls.Add(this.pnlCropAvailable);
            this.pnlNameOnly.ClientArea.Controls.Add(this.pnlLazy);
            this.pnlNameOnly.ClientArea.Controls.Add(this.pnlLiquidWarning);
            this.pnlNameOnly.ClientArea.Controls.Add(this.hdrPedigree);
            this.pnlNameOnly.Location = new System.Drawing.Point(0, 48);
            this.pnlNameOnly.Name = "pnlNameOnly";
            this.pnlNameOnly.Size = new System.Drawing.Size(368, 424);
            this.pnlNameOnly.StyleSetName = "DialogPanel";
            this.pnlNameOnly.TabIndex = 130;
            this.pnlNameOnly.Tag = "1";
            this.pnlNameOnly.Visible = false;
            // 
            // pnlCropAvailable
            // 
            this.pnlCropAvailable.BackColor = System.Drawing.Color.White;
            this.pnlCropAvailable.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCropAvailable.Font = new System.Drawing.Font("Arial", 9.75F);
            this.pnlCropAvailable.Location = new System.Drawing.Point(0, 168);
            this.pnlCropAvailable.Name = "pnlCropAvailable";
            this.pnlCropAvailable.Size = new System.Drawing.Size(368, 24);
            this.pnlCropAvailable.TabIndex = 3;
            // 
            // pnlLazy.ClientArea
            // 
            this.pnlLazy.ClientArea.Controls.Add(this.btnFindNitrogenContent);
            this.pnlLazy.ClientArea.Controls.Add(this.numSulfur);
            this.pnlLazy.ClientArea.Controls.Add(this.numMagnesium);
            this.pnlLazy.ClientArea.Controls.Add(this.numCalcium);
            this.pnlLazy.ClientArea.Controls.Add(this.numPotash);
            this.pnlLazy.ClientArea.Controls.Add(this.numPhosphate);
            this.pnlLazy.ClientArea.Controls.Add(this.numNitrogen);
            this.pnlLazy.ClientArea.Controls.Add(this.ultraLabel4);
            this.pnlLazy.ClientArea.Controls.Add(this.ultraLabel5);
            this.pnlLazy.ClientArea.Controls.Add(this.rteQty);
            this.pnlLazy.ClientArea.Controls.Add(this.ddProductName);
            this.pnlLazy.ClientArea.Controls.Add(this.lblProductName);
            this.pnlLazy.ClientArea.Controls.Add(this.ddFertiliserType);
            this.pnlLazy.ClientArea.Controls.Add(this.lblFertiliserType);
            // 
            // pnlLazy
            // 
            this.pnlLazy.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlLazy.Location = new System.Drawing.Point(0, 24);
            this.pnlLazy.Name = "pnlLazy";
            this.pnlLazy.Size = new System.Drawing.Size(368, 144);
            this.pnlLazy.TabIndex = 3;
            // 
            // btnFindNitrogenContent
            // 
            this.btnFindNitrogenContent.Location = new System.Drawing.Point(336, 96);
            this.btnFindNitrogenContent.Name = "btnFindNitrogenContent";
            this.btnFindNitrogenContent.Size = new System.Drawing.Size(23, 23);
            this.btnFindNitrogenContent.TabIndex = 712;
            ultraToolTipInfo1.ToolTipText = "Find nitrogen content";
            this.ToolTipController.SetUltraToolTip(this.btnFindNitrogenContent, ultraToolTipInfo1);
            this.btnFindNitrogenContent.Click += new System.EventHandler(this.btnFindNitrogenContent_Click);
            // 
            // numSulfur
            // 
            appearance1.TextHAlignAsString = "Right";
            this.numSulfur.Appearance = appearance1;
            this.numSulfur.AutoSize = false;
            this.numSulfur.DecimalLength = 2;
            this.numSulfur.Location = new System.Drawing.Point(264, 120);
            this.numSulfur.Name = "numSulfur";
            this.numSulfur.Size = new System.Drawing.Size(64, 23);
            this.numSulfur.TabIndex = 10;
            this.numSulfur.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // numMagnesium
            // 
            appearance2.TextHAlignAsString = "Right";
            this.numMagnesium.Appearance = appearance2;
            this.numMagnesium.AutoSize = false;
            this.numMagnesium.DecimalLength = 2;
            this.numMagnesium.Location = new System.Drawing.Point(194, 120);
            this.numMagnesium.Name = "numMagnesium";
            this.numMagnesium.Size = new System.Drawing.Size(69, 23);
            this.numMagnesium.TabIndex = 9;
            this.numMagnesium.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // numCalcium
            // 
            appearance3.TextHAlignAsString = "Right";
            this.numCalcium.Appearance = appearance3;
            this.numCalcium.AutoSize = false;
            this.numCalcium.DecimalLength = 2;
            this.numCalcium.Location = new System.Drawing.Point(128, 120);
            this.numCalcium.Name = "numCalcium";
            this.numCalcium.Size = new System.Drawing.Size(65, 23);
            this.numCalcium.TabIndex = 8;
            this.numCalcium.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // numPotash
            // 
            appearance4.TextHAlignAsString = "Right";
            this.numPotash.Appearance = appearance4;
            this.numPotash.AutoSize = false;
            this.numPotash.DecimalLength = 2;
            this.numPotash.Location = new System.Drawing.Point(264, 96);
            this.numPotash.Name = "numPotash";
            this.numPotash.Size = new System.Drawing.Size(64, 23);
            this.numPotash.TabIndex = 7;
            this.numPotash.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // numPhosphate
            // 
            appearance5.TextHAlignAsString = "Right";
            this.numPhosphate.Appearance = appearance5;
            this.numPhosphate.AutoSize = false;
            this.numPhosphate.DecimalLength = 2;
            this.numPhosphate.Location = new System.Drawing.Point(194, 96);
            this.numPhosphate.Name = "numPhosphate";
            this.numPhosphate.Size = new System.Drawing.Size(69, 23);
            this.numPhosphate.TabIndex = 6;
            this.numPhosphate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // numNitrogen
            // 
            appearance6.TextHAlignAsString = "Right";
            this.numNitrogen.Appearance = appearance6;
            this.numNitrogen.AutoSize = false;
            this.numNitrogen.DecimalLength = 2;
            this.numNitrogen.Location = new System.Drawing.Point(128, 96);
            this.numNitrogen.Name = "numNitrogen";
            this.numNitrogen.Size = new System.Drawing.Size(65, 23);
            this.numNitrogen.TabIndex = 5;
            this.numNitrogen.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(8, 120);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel4.StyleSetName = "MandatoryLabel";
            this.ultraLabel4.TabIndex = 711;
            this.ultraLabel4.Text = "Ca-Mg-S:";
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(8, 96);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel5.StyleSetName = "MandatoryLabel";
            this.ultraLabel5.TabIndex = 710;
            this.ultraLabel5.Text = "N-P-K:";
            // 
            // rteQty
            // 
            this.rteQty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
            this.rteQty.Font = new System.Drawing.Font("Arial", 10F);
            this.rteQty.Location = new System.Drawing.Point(48, 56);
            this.rteQty.Name = "rteQty";
            this.rteQty.Size = new System.Drawing.Size(280, 39);
            this.rteQty.TabIndex = 4;
            this.rteQty.Unit = 0;
            this.rteQty.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.rteQty.Validating += new System.ComponentModel.CancelEventHandler(this.rteQty_Validating);
            // 
            // ddProductName
            // 
            this.ddProductName.AutoSize = false;
            this.ddProductName.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.ddProductName.Key = "RalveLia.Stock.FertiliserName";
            this.ddProductName.Location = new System.Drawing.Point(128, 32);
            this.ddProductName.MaxLength = 20;
            this.ddProductName.Name = "ddProductName";
            this.ddProductName.Size = new System.Drawing.Size(200, 23);
            this.ddProductName.TabIndex = 2;
            this.ddProductName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddProductName.Validating += new System.ComponentModel.CancelEventHandler(this.ddProductName_Validating);
            // 
            // lblProductName
            // 
            this.lblProductName.Location = new System.Drawing.Point(0, 32);
            this.lblProductName.Name = "lblProductName";
            this.lblProductName.Size = new System.Drawing.Size(120, 23);
            this.lblProductName.StyleSetName = "MandatoryLabel";
            this.lblProductName.TabIndex = 703;
            this.lblProductName.Text = "Fertiliser Name:";
            // 
            // ddFertiliserType
            // 
            this.ddFertiliserType.AutoSize = false;
            this.ddFertiliserType.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.ddFertiliserType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddFertiliserType.Location = new System.Drawing.Point(128, 8);
            this.ddFertiliserType.Name = "ddFertiliserType";
            this.ddFertiliserType.Size = new System.Drawing.Size(200, 23);
            this.ddFertiliserType.TabIndex = 1;
            this.ddFertiliserType.ValueChanged += new System.EventHandler(this.ddFertiliserType_ValueChanged);
            this.ddFertiliserType.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddFertiliserType.Validating += new System.ComponentModel.CancelEventHandler(this.ddFertiliserType_Validating);
            // 
            // lblFertiliserType
            // 
            this.lblFertiliserType.Location = new System.Drawing.Point(0, 8);
            this.lblFertiliserType.Name = "lblFertiliserType";
            this.lblFertiliserType.Size = new System.Drawing.Size(120, 23);
            this.lblFertiliserType.StyleSetName = "MandatoryLabel";
            this.lblFertiliserType.TabIndex = 703;
            this.lblFertiliserType.Text = "Fertiliser Type:";
            // 
            // pnlLiquidWarning.ClientArea
            // 
            this.pnlLiquidWarning.ClientArea.Controls.Add(this.ultraFormattedLinkLabel2);
            this.pnlLiquidWarning.ClientArea.Controls.Add(this.ultraLabel3);
            // 
            // pnlLiquidWarning
            // 
            this.pnlLiquidWarning.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlLiquidWarning.Location = new System.Drawing.Point(0, 376);
            this.pnlLiquidWarning.Name = "pnlLiquidWarning";
            this.pnlLiquidWarning.Size = new System.Drawing.Size(368, 48);
            this.pnlLiquidWarning.TabIndex = 648;
            this.pnlLiquidWarning.Visible = false;
            // 
            // ultraFormattedLinkLabel2
            // 
            appearance7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(170)))));
            appearance7.FontData.BoldAsString = "False";
            appearance7.FontData.ItalicAsString = "False";
            appearance7.FontData.Name = "Arial";
            appearance7.FontData.SizeInPoints = 9.75F;
            appearance7.FontData.StrikeoutAsString = "False";
            appearance7.FontData.UnderlineAsString = "False";
            appearance7.TextVAlignAsString = "Middle";
            this.ultraFormattedLinkLabel2.Appearance = appearance7;
            this.ultraFormattedLinkLabel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraFormattedLinkLabel2.Location = new System.Drawing.Point(0, 1);
            this.ultraFormattedLinkLabel2.Name = "ultraFormattedLinkLabel2";
            this.ultraFormattedLinkLabel2.Padding = new System.Drawing.Size(5, 0);
            this.ultraFormattedLinkLabel2.Size = new System.Drawing.Size(368, 47);
            this.ultraFormattedLinkLabel2.StyleSetName = "Custom";
            this.ultraFormattedLinkLabel2.TabIndex = 652;
            this.ultraFormattedLinkLabel2.TabStop = true;
            this.ultraFormattedLinkLabel2.Value = "<p style=\"text-align:Center;\"><span style=\"color:Black; font-family:Arial; font-size:10pt;\">For liquid fertilisers the percentage is the content per volume (w/v) or kgN per 100 litres</span><br/></p>";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel3.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(368, 1);
            this.ultraLabel3.StyleSetName = "CustomControlDivider";
            this.ultraLabel3.TabIndex = 654;
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(368, 24);
            this.hdrPedigree.TabIndex = 647;
            this.hdrPedigree.Title = "Fertiliser details";
            // 
            // ultraPanel12.ClientArea
            // 
            this.ultraPanel12.ClientArea.Controls.Add(this.radStockCupboard);
            this.ultraPanel12.ClientArea.Controls.Add(this.lblStockCupboard);
            this.ultraPanel12.ClientArea.Controls.Add(this.numOperationCost);
            this.ultraPanel12.ClientArea.Controls.Add(this.ultraLabel2);
            // 
            // ultraPanel12
            // 
            this.ultraPanel12.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel12.Location = new System.Drawing.Point(0, 152);
            this.ultraPanel12.Name = "ultraPanel12";
            this.ultraPanel12.Size = new System.Drawing.Size(368, 48);
            this.ultraPanel12.TabIndex = 6;
            // 
            // radStockCupboard
            // 
            this.radStockCupboard.Location = new System.Drawing.Point(128, 0);
            this.radStockCupboard.Name = "radStockCupboard";
            this.radStockCupboard.Size = new System.Drawing.Size(200, 23);
            this.radStockCupboard.TabIndex = 1;
            this.radStockCupboard.ValueChanged += new System.EventHandler(this.radStockCupboard_ValueChanged);
            this.radStockCupboard.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.radStockCupboard.Validating += new System.ComponentModel.CancelEventHandler(this.radStockCupboard_Validating);
            // 
            // lblStockCupboard
            // 
            this.lblStockCupboard.Cursor = System.Windows.Forms.Cursors.Help;
            this.lblStockCupboard.Location = new System.Drawing.Point(0, 0);
            this.lblStockCupboard.Name = "lblStockCupboard";
            this.lblStockCupboard.Size = new System.Drawing.Size(120, 23);
            this.lblStockCupboard.StyleSetName = "MandatoryLabel";
            this.lblStockCupboard.TabIndex = 708;
            this.lblStockCupboard.Text = "Use From Stock:";
            ultraToolTipInfo2.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
            ultraToolTipInfo2.ToolTipTextFormatted = resources.GetString("ultraToolTipInfo2.ToolTipTextFormatted");
            ultraToolTipInfo2.ToolTipTitle = "Stock Cupboard";
            this.InfoToolTipManager.SetUltraToolTip(this.lblStockCupboard, ultraToolTipInfo2);
            // 
            // numOperationCost
            // 
            this.numOperationCost.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(223)))), ((int)(((byte)(234)))));
            this.numOperationCost.Cursor = System.Windows.Forms.Cursors.Hand;
            this.numOperationCost.EachText = "per ha";
            this.numOperationCost.Location = new System.Drawing.Point(128, 24);
            this.numOperationCost.Mode = ValraLin.Controls.NumberEditors.PriceEditor.PriceMode.Each;
            this.numOperationCost.Name = "numOperationCost";
            this.numOperationCost.Padding = new System.Windows.Forms.Padding(0, 0, 34, 0);
            this.numOperationCost.Size = new System.Drawing.Size(200, 23);
            this.numOperationCost.TabIndex = 2;
            this.numOperationCost.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(8, 24);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel2.StyleSetName = "OptionalLabel";
            this.ultraLabel2.TabIndex = 703;
            this.ultraLabel2.Text = "Fixed Cost:";
            // 
            // pnlIncorporationDelay.ClientArea
            // 
            this.pnlIncorporationDelay.ClientArea.Controls.Add(this.lblIncorporationDelay);
            this.pnlIncorporationDelay.ClientArea.Controls.Add(this.ddIncorporationDelay);
            // 
            // pnlIncorporationDelay
            // 
            this.pnlIncorporationDelay.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlIncorporationDelay.Location = new System.Drawing.Point(0, 128);
            this.pnlIncorporationDelay.Name = "pnlIncorporationDelay";
            this.pnlIncorporationDelay.Size = new System.Drawing.Size(368, 24);
            this.pnlIncorporationDelay.TabIndex = 5;
            this.pnlIncorporationDelay.Visible = false;
            // 
            // lblIncorporationDelay
            // 
            this.lblIncorporationDelay.Location = new System.Drawing.Point(0, 0);
            this.lblIncorporationDelay.Name = "lblIncorporationDelay";
            this.lblIncorporationDelay.Size = new System.Drawing.Size(120, 23);
            this.lblIncorporationDelay.StyleSetName = "MandatoryLabel";
            this.lblIncorporationDelay.TabIndex = 708;
            this.lblIncorporationDelay.Text = "Incorp. Delay:";
            // 
            // ddIncorporationDelay
            // 
            this.ddIncorporationDelay.AutoSize = false;
            this.ddIncorporationDelay.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.ddIncorporationDelay.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddIncorporationDelay.Location = new System.Drawing.Point(128, 0);
            this.ddIncorporationDelay.Name = "ddIncorporationDelay";
            this.ddIncorporationDelay.Size = new System.Drawing.Size(200, 23);
            this.ddIncorporationDelay.TabIndex = 1;
            this.ddIncorporationDelay.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddIncorporationDelay.Validating += new System.ComponentModel.CancelEventHandler(this.ddIncorporationDelay_Validating);
            // 
            // ultraPanel2.ClientArea
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.dtpApplication);
            this.ultraPanel2.ClientArea.Controls.Add(this.lblApplicationDate);
            this.ultraPanel2.ClientArea.Controls.Add(this.lblPerformedBy);
            this.ultraPanel2.ClientArea.Controls.Add(this.ddPerformedBy);
            this.ultraPanel2.ClientArea.Controls.Add(this.lblAppMethod);
            this.ultraPanel2.ClientArea.Controls.Add(this.ddApplicationMethod);
            this.ultraPanel2.ClientArea.Controls.Add(this.ddIncorporation);
            this.ultraPanel2.ClientArea.Controls.Add(this.lblIncorporation);
            // 
            // ultraPanel2
            // 
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(368, 104);
            this.ultraPanel2.TabIndex = 4;
            // 
            // dtpApplication
            // 
            this.dtpApplication.AllowNull = false;
            this.dtpApplication.AutoSize = false;
            this.dtpApplication.DateButtons.Add(dateButton1);
            this.dtpApplication.Location = new System.Drawing.Point(128, 8);
            this.dtpApplication.Name = "dtpApplication";
            this.dtpApplication.NonAutoSizeHeight = 21;
            this.dtpApplication.Size = new System.Drawing.Size(200, 23);
            this.dtpApplication.TabIndex = 1;
            this.dtpApplication.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblApplicationDate
            // 
            this.lblApplicationDate.Location = new System.Drawing.Point(0, 8);
            this.lblApplicationDate.Name = "lblApplicationDate";
            this.lblApplicationDate.Size = new System.Drawing.Size(120, 23);
            this.lblApplicationDate.StyleSetName = "MandatoryLabel";
            this.lblApplicationDate.TabIndex = 712;
            this.lblApplicationDate.Text = "Application Date:";
            // 
            // lblPerformedBy
            // 
            this.lblPerformedBy.Location = new System.Drawing.Point(16, 32);
            this.lblPerformedBy.Name = "lblPerformedBy";
            this.lblPerformedBy.Size = new System.Drawing.Size(104, 23);
            this.lblPerformedBy.StyleSetName = "MandatoryLabel";
            this.lblPerformedBy.TabIndex = 710;
            this.lblPerformedBy.Text = "Performed By:";
            // 
            // ddPerformedBy
            // 
            this.ddPerformedBy.Location = new System.Drawing.Point(128, 32);
            this.ddPerformedBy.Name = "ddPerformedBy";
            this.ddPerformedBy.PersonFilter = ((RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum)((RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Employee | RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Contractor)));
            this.ddPerformedBy.Size = new System.Drawing.Size(232, 23);
            this.ddPerformedBy.TabIndex = 1;
            this.ddPerformedBy.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddPerformedBy.Validating += new System.ComponentModel.CancelEventHandler(this.ddPerformedBy_Validating);
            // 
            // lblAppMethod
            // 
            this.lblAppMethod.Location = new System.Drawing.Point(16, 56);
            this.lblAppMethod.Name = "lblAppMethod";
            this.lblAppMethod.Size = new System.Drawing.Size(104, 23);
            this.lblAppMethod.StyleSetName = "MandatoryLabel";
            this.lblAppMethod.TabIndex = 708;
            this.lblAppMethod.Text = "App Method:";
            // 
            // ddApplicationMethod
            // 
            this.ddApplicationMethod.AutoSize = false;
            this.ddApplicationMethod.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.ddApplicationMethod.Key = "RalveLia.Land.FertiliserAppMethod";
            this.ddApplicationMethod.Location = new System.Drawing.Point(128, 56);
            this.ddApplicationMethod.MaxLength = 20;
            this.ddApplicationMethod.Name = "ddApplicationMethod";
            this.ddApplicationMethod.Size = new System.Drawing.Size(200, 23);
            this.ddApplicationMethod.TabIndex = 2;
            this.ddApplicationMethod.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddApplicationMethod.Validating += new System.ComponentModel.CancelEventHandler(this.ddApplicationMethod_Validating);
            // 
            // ddIncorporation
            // 
            this.ddIncorporation.AutoSize = false;
            this.ddIncorporation.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.ddIncorporation.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddIncorporation.Location = new System.Drawing.Point(128, 80);
            this.ddIncorporation.Name = "ddIncorporation";
            this.ddIncorporation.Size = new System.Drawing.Size(200, 23);
            this.ddIncorporation.TabIndex = 3;
            this.ddIncorporation.ValueChanged += new System.EventHandler(this.ddIncorporation_ValueChanged);
            this.ddIncorporation.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddIncorporation.Validating += new System.ComponentModel.CancelEventHandler(this.ddIncorporation_Validating);
            // 
            // lblIncorporation
            // 
            this.lblIncorporation.Location = new System.Drawing.Point(0, 80);
            this.lblIncorporation.Name = "lblIncorporation";
            this.lblIncorporation.Size = new System.Drawing.Size(120, 23);
            this.lblIncorporation.StyleSetName = "MandatoryLabel";
            this.lblIncorporation.TabIndex = 706;
            this.lblIncorporation.Text = "Incorporation:";
            // 
            // dialogSectionHeader14
            // 
            this.dialogSectionHeader14.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader14.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader14.Name = "dialogSectionHeader14";
            this.dialogSectionHeader14.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader14.TabIndex = 650;
            this.dialogSectionHeader14.Title = "Application details";
            // 
            // pnlArea
            // 
            this.pnlArea.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // pnlArea.ClientArea
            // 
            this.pnlArea.ClientArea.Controls.Add(this.gridArea);
            this.pnlArea.ClientArea.Controls.Add(this.pnlCropChecker);
            this.pnlArea.ClientArea.Controls.Add(this.ftrArea);
            this.pnlArea.ClientArea.Controls.Add(this.ctrAnimals);
            this.pnlArea.ClientArea.Controls.Add(this.ultraPanel6);
            this.pnlArea.ClientArea.Controls.Add(this.dialogSectionHeader2);
            this.pnlArea.Location = new System.Drawing.Point(0, 48);
            this.pnlArea.Name = "pnlArea";
            this.pnlArea.Size = new System.Drawing.Size(368, 424);
            this.pnlArea.StyleSetName = "DialogPanel";
            this.pnlArea.TabIndex = 132;
            this.pnlArea.Tag = "1";
            this.pnlArea.Visible = false;
            // 
            // gridArea
            // 
            this.gridArea.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance8.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance8.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance8.BorderColor = System.Drawing.SystemColors.Window;
            this.gridArea.DisplayLayout.GroupByBox.Appearance = appearance8;
            appearance9.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridArea.DisplayLayout.GroupByBox.BandLabelAppearance = appearance9;
            this.gridArea.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance10.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance10.BackColor2 = System.Drawing.SystemColors.Control;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance10.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridArea.DisplayLayout.GroupByBox.PromptAppearance = appearance10;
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
            this.gridArea.Size = new System.Drawing.Size(368, 276);
            this.gridArea.TabIndex = 14;
            this.gridArea.Text = "grid1";
            this.gridArea.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridArea_InitializeLayout);
            this.gridArea.AfterCellListCloseUp += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridArea_AfterCellListCloseUp);
            this.gridArea.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridArea_ClickCell);
            // 
            // pnlCropChecker
            // 
            this.pnlCropChecker.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(170)))));
            this.pnlCropChecker.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlCropChecker.Location = new System.Drawing.Point(0, 354);
            this.pnlCropChecker.Name = "pnlCropChecker";
            this.pnlCropChecker.Size = new System.Drawing.Size(368, 46);
            this.pnlCropChecker.TabIndex = 663;
            this.pnlCropChecker.Visible = false;
            // 
            // ftrArea
            // 
            this.ftrArea.BackColor = System.Drawing.Color.White;
            this.ftrArea.Dock = System.Windows.Forms.DockStyle.Top;
            this.ftrArea.FixedFilter = "";
            this.ftrArea.Location = new System.Drawing.Point(0, 56);
            this.ftrArea.Name = "ftrArea";
            this.ftrArea.Size = new System.Drawing.Size(368, 22);
            this.ftrArea.TabIndex = 662;
            this.ftrArea.FilterChanged += new ValraLin.Filter.FilterChangeEventHandler(this.ftrAnimals_FilterChanged);
            // 
            // ctrAnimals
            // 
            this.ctrAnimals.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ctrAnimals.Location = new System.Drawing.Point(0, 400);
            this.ctrAnimals.Name = "ctrAnimals";
            this.ctrAnimals.Size = new System.Drawing.Size(368, 24);
            this.ctrAnimals.TabIndex = 661;
            this.ctrAnimals.Text = "Crops";
            // 
            // ultraPanel6.ClientArea
            // 
            this.ultraPanel6.ClientArea.Controls.Add(this.btnPrint);
            this.ultraPanel6.ClientArea.Controls.Add(this.btnAddArea);
            this.ultraPanel6.ClientArea.Controls.Add(this.btnGridSetup);
            this.ultraPanel6.ClientArea.Controls.Add(this.btnClear);
            // 
            // ultraPanel6
            // 
            this.ultraPanel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel6.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel6.Name = "ultraPanel6";
            this.ultraPanel6.Size = new System.Drawing.Size(368, 32);
            this.ultraPanel6.StyleSetName = "Toolbar";
            this.ultraPanel6.TabIndex = 655;
            // 
            // btnPrint
            // 
            appearance11.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance11.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnPrint.Appearance = appearance11;
            this.btnPrint.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPrint.ImageSize = new System.Drawing.Size(24, 24);
            this.btnPrint.Location = new System.Drawing.Point(32, 0);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.RightLine = true;
            this.btnPrint.Size = new System.Drawing.Size(32, 32);
            this.btnPrint.StyleSetName = "Toolbar";
            this.btnPrint.TabIndex = 671;
            ultraToolTipInfo3.ToolTipText = "Print Grid";
            this.ToolTipController.SetUltraToolTip(this.btnPrint, ultraToolTipInfo3);
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnAddArea
            // 
            appearance12.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance12.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnAddArea.Appearance = appearance12;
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
            // btnGridSetup
            // 
            appearance13.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance13.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnGridSetup.Appearance = appearance13;
            this.btnGridSetup.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnGridSetup.ImageSize = new System.Drawing.Size(24, 24);
            this.btnGridSetup.LeftLine = true;
            this.btnGridSetup.Location = new System.Drawing.Point(304, 0);
            this.btnGridSetup.Name = "btnGridSetup";
            this.btnGridSetup.Size = new System.Drawing.Size(32, 32);
            this.btnGridSetup.StyleSetName = "Toolbar";
            this.btnGridSetup.TabIndex = 667;
            this.btnGridSetup.TabStop = false;
            ultraToolTipInfo5.ToolTipText = "Grid Setup";
            this.ToolTipController.SetUltraToolTip(this.btnGridSetup, ultraToolTipInfo5);
            this.btnGridSetup.Click += new System.EventHandler(this.btnGridSetup_Click);
            // 
            // btnClear
            // 
            appearance14.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance14.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnClear.Appearance = appearance14;
            this.btnClear.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClear.ImageSize = new System.Drawing.Size(24, 24);
            this.btnClear.LeftLine = true;
            this.btnClear.Location = new System.Drawing.Point(336, 0);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(32, 32);
            this.btnClear.StyleSetName = "Toolbar";
            this.btnClear.TabIndex = 2;
            this.btnClear.TabStop = false;
            ultraToolTipInfo6.ToolTipText = "Clear Crops";
            this.ToolTipController.SetUltraToolTip(this.btnClear, ultraToolTipInfo6);
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // dialogSectionHeader2
            // 
            this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader2.TabIndex = 649;
            this.dialogSectionHeader2.Title = "Crops";
            // 
            // pnlNotes
            // 
            this.pnlNotes.Location = new System.Drawing.Point(0, 48);
            this.pnlNotes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlNotes.Name = "pnlNotes";
            this.pnlNotes.Size = new System.Drawing.Size(368, 424);
            this.pnlNotes.TabIndex = 137;
            this.pnlNotes.Visible = false;
            // 
            // pnlWeather.ClientArea
            // 
            this.pnlWeather.ClientArea.Controls.Add(this.ultraPanel5);
            this.pnlWeather.ClientArea.Controls.Add(this.dialogSectionHeader15);
            this.pnlWeather.ClientArea.Controls.Add(this.ultraPanel4);
            this.pnlWeather.ClientArea.Controls.Add(this.dialogSectionHeader16);
            this.pnlWeather.ClientArea.Controls.Add(this.ultraPanel3);
            this.pnlWeather.ClientArea.Controls.Add(this.dialogSectionHeader17);
            this.pnlWeather.ClientArea.Controls.Add(this.ultraPanel7);
            this.pnlWeather.ClientArea.Controls.Add(this.dialogSectionHeader18);
            // 
            // pnlWeather
            // 
            this.pnlWeather.Location = new System.Drawing.Point(0, 48);
            this.pnlWeather.Name = "pnlWeather";
            this.pnlWeather.Size = new System.Drawing.Size(368, 424);
            this.pnlWeather.StyleSetName = "DialogPanel";
            this.pnlWeather.TabIndex = 139;
            this.pnlWeather.Tag = "1";
            this.pnlWeather.Visible = false;
            // 
            // ultraPanel5.ClientArea
            // 
            this.ultraPanel5.ClientArea.Controls.Add(this.trkRainfall);
            // 
            // ultraPanel5
            // 
            this.ultraPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel5.Location = new System.Drawing.Point(0, 288);
            this.ultraPanel5.Name = "ultraPanel5";
            this.ultraPanel5.Size = new System.Drawing.Size(368, 48);
            this.ultraPanel5.TabIndex = 654;
            // 
            // trkRainfall
            // 
            this.trkRainfall.BackColor = System.Drawing.Color.Transparent;
            this.trkRainfall.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.trkRainfall.Dock = System.Windows.Forms.DockStyle.Top;
            this.trkRainfall.Font = new System.Drawing.Font("Arial", 8.5F);
            this.trkRainfall.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(123)))), ((int)(((byte)(125)))), ((int)(((byte)(123)))));
            this.trkRainfall.IndentHeight = 6;
            this.trkRainfall.Location = new System.Drawing.Point(0, 0);
            this.trkRainfall.Maximum = 30;
            this.trkRainfall.Minimum = 0;
            this.trkRainfall.Name = "trkRainfall";
            this.trkRainfall.Size = new System.Drawing.Size(368, 47);
            this.trkRainfall.TabIndex = 672;
            this.trkRainfall.TabStop = false;
            this.trkRainfall.Text = "macTrackBar2";
            this.trkRainfall.TickColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(146)))), ((int)(((byte)(148)))));
            this.trkRainfall.TickFrequency = 2;
            this.trkRainfall.TickHeight = 4;
            this.trkRainfall.TrackerColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(66)))), ((int)(((byte)(128)))));
            this.trkRainfall.TrackerSize = new System.Drawing.Size(16, 16);
            this.trkRainfall.TrackLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(151)))), ((int)(((byte)(200)))));
            this.trkRainfall.TrackLineHeight = 16;
            this.trkRainfall.Value = 0;
            // 
            // dialogSectionHeader15
            // 
            this.dialogSectionHeader15.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader15.Location = new System.Drawing.Point(0, 264);
            this.dialogSectionHeader15.Name = "dialogSectionHeader15";
            this.dialogSectionHeader15.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader15.TabIndex = 655;
            this.dialogSectionHeader15.Title = "Rainfall (mm)";
            // 
            // ultraPanel4.ClientArea
            // 
            this.ultraPanel4.ClientArea.Controls.Add(this.trkTemperature);
            // 
            // ultraPanel4
            // 
            this.ultraPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel4.Location = new System.Drawing.Point(0, 216);
            this.ultraPanel4.Name = "ultraPanel4";
            this.ultraPanel4.Size = new System.Drawing.Size(368, 48);
            this.ultraPanel4.TabIndex = 652;
            // 
            // trkTemperature
            // 
            this.trkTemperature.BackColor = System.Drawing.Color.Transparent;
            this.trkTemperature.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.trkTemperature.Dock = System.Windows.Forms.DockStyle.Top;
            this.trkTemperature.Font = new System.Drawing.Font("Arial", 8.5F);
            this.trkTemperature.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(123)))), ((int)(((byte)(125)))), ((int)(((byte)(123)))));
            this.trkTemperature.IndentHeight = 6;
            this.trkTemperature.Location = new System.Drawing.Point(0, 0);
            this.trkTemperature.Maximum = 30;
            this.trkTemperature.Minimum = 0;
            this.trkTemperature.Name = "trkTemperature";
            this.trkTemperature.Size = new System.Drawing.Size(368, 47);
            this.trkTemperature.TabIndex = 672;
            this.trkTemperature.TabStop = false;
            this.trkTemperature.Text = "macTrackBar1";
            this.trkTemperature.TickColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(146)))), ((int)(((byte)(148)))));
            this.trkTemperature.TickFrequency = 2;
            this.trkTemperature.TickHeight = 4;
            this.trkTemperature.TrackerColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(66)))), ((int)(((byte)(128)))));
            this.trkTemperature.TrackerSize = new System.Drawing.Size(16, 16);
            this.trkTemperature.TrackLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(151)))), ((int)(((byte)(200)))));
            this.trkTemperature.TrackLineHeight = 16;
            this.trkTemperature.Value = 0;
            // 
            // dialogSectionHeader16
            // 
            this.dialogSectionHeader16.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader16.Location = new System.Drawing.Point(0, 192);
            this.dialogSectionHeader16.Name = "dialogSectionHeader16";
            this.dialogSectionHeader16.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader16.TabIndex = 653;
            this.dialogSectionHeader16.Title = "Temperature (°C)";
            // 
            // ultraPanel3.ClientArea
            // 
            this.ultraPanel3.ClientArea.Controls.Add(this.trkWindSpeed);
            // 
            // ultraPanel3
            // 
            this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel3.Location = new System.Drawing.Point(0, 144);
            this.ultraPanel3.Name = "ultraPanel3";
            this.ultraPanel3.Size = new System.Drawing.Size(368, 48);
            this.ultraPanel3.TabIndex = 650;
            // 
            // trkWindSpeed
            // 
            this.trkWindSpeed.BackColor = System.Drawing.Color.Transparent;
            this.trkWindSpeed.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.trkWindSpeed.Dock = System.Windows.Forms.DockStyle.Top;
            this.trkWindSpeed.Font = new System.Drawing.Font("Arial", 8.5F);
            this.trkWindSpeed.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(123)))), ((int)(((byte)(125)))), ((int)(((byte)(123)))));
            this.trkWindSpeed.IndentHeight = 6;
            this.trkWindSpeed.Location = new System.Drawing.Point(0, 0);
            this.trkWindSpeed.Maximum = 30;
            this.trkWindSpeed.Minimum = 0;
            this.trkWindSpeed.Name = "trkWindSpeed";
            this.trkWindSpeed.Size = new System.Drawing.Size(368, 47);
            this.trkWindSpeed.TabIndex = 671;
            this.trkWindSpeed.TabStop = false;
            this.trkWindSpeed.Text = "macTrackBar1";
            this.trkWindSpeed.TickColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(146)))), ((int)(((byte)(148)))));
            this.trkWindSpeed.TickFrequency = 2;
            this.trkWindSpeed.TickHeight = 4;
            this.trkWindSpeed.TrackerColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(66)))), ((int)(((byte)(128)))));
            this.trkWindSpeed.TrackerSize = new System.Drawing.Size(16, 16);
            this.trkWindSpeed.TrackLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(151)))), ((int)(((byte)(200)))));
            this.trkWindSpeed.TrackLineHeight = 16;
            this.trkWindSpeed.Value = 0;
            // 
            // dialogSectionHeader17
            // 
            this.dialogSectionHeader17.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader17.Location = new System.Drawing.Point(0, 120);
            this.dialogSectionHeader17.Name = "dialogSectionHeader17";
            this.dialogSectionHeader17.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader17.TabIndex = 651;
            this.dialogSectionHeader17.Title = "Wind Speed (mph)";
            // 
            // ultraPanel7.ClientArea
            // 
            this.ultraPanel7.ClientArea.Controls.Add(this.ddWeather);
            this.ultraPanel7.ClientArea.Controls.Add(this.ddWindDirection);
            this.ultraPanel7.ClientArea.Controls.Add(this.lblWindDirection);
            // 
            // ultraPanel7
            // 
            this.ultraPanel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel7.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel7.Name = "ultraPanel7";
            this.ultraPanel7.Size = new System.Drawing.Size(368, 96);
            this.ultraPanel7.TabIndex = 2;
            // 
            // ddWeather
            // 
            this.ddWeather.BackColor = System.Drawing.Color.White;
            this.ddWeather.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ddWeather.IsMandatory = false;
            this.ddWeather.Location = new System.Drawing.Point(40, 8);
            this.ddWeather.Name = "ddWeather";
            this.ddWeather.Size = new System.Drawing.Size(294, 56);
            this.ddWeather.TabIndex = 1;
            this.ddWeather.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddWindDirection
            // 
            this.ddWindDirection.AutoSize = false;
            this.ddWindDirection.DefaultValue = 0;
            this.ddWindDirection.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.ddWindDirection.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddWindDirection.Location = new System.Drawing.Point(128, 64);
            this.ddWindDirection.Name = "ddWindDirection";
            this.ddWindDirection.Size = new System.Drawing.Size(200, 23);
            this.ddWindDirection.TabIndex = 2;
            this.ddWindDirection.Value = 0;
            // 
            // lblWindDirection
            // 
            this.lblWindDirection.Location = new System.Drawing.Point(8, 64);
            this.lblWindDirection.Name = "lblWindDirection";
            this.lblWindDirection.Size = new System.Drawing.Size(112, 23);
            this.lblWindDirection.StyleSetName = "OptionalLabel";
            this.lblWindDirection.TabIndex = 587;
            this.lblWindDirection.Text = "Wind Direction:";
            // 
            // dialogSectionHeader18
            // 
            this.dialogSectionHeader18.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader18.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader18.Name = "dialogSectionHeader18";
            this.dialogSectionHeader18.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader18.TabIndex = 647;
            this.dialogSectionHeader18.Title = "Weather conditions";
            // 
            // pnlBasicDetails
            // 
            this.pnlBasicDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlBasicDetails.AutoScroll = true;
            // 
            // pnlBasicDetails.ClientArea
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlNvzWarning);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel12);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlIncorporationDelay);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel2);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader14);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(368, 424);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 120;
            this.pnlBasicDetails.Tag = "1";
            // 
            // pnlNvzWarning.ClientArea
            // 
            this.pnlNvzWarning.ClientArea.Controls.Add(this.ultraFormattedLinkLabel1);
            this.pnlNvzWarning.ClientArea.Controls.Add(this.ultraLabel1);
            // 
            // pnlNvzWarning
            // 
            this.pnlNvzWarning.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlNvzWarning.Location = new System.Drawing.Point(0, 242);
            this.pnlNvzWarning.Name = "pnlNvzWarning";
            this.pnlNvzWarning.Size = new System.Drawing.Size(368, 182);
            this.pnlNvzWarning.TabIndex = 652;
            this.pnlNvzWarning.Visible = false;
            // 
            // ultraFormattedLinkLabel1
            // 
            appearance15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(170)))));
            appearance15.FontData.BoldAsString = "False";
            appearance15.FontData.ItalicAsString = "False";
            appearance15.FontData.Name = "Arial";
            appearance15.FontData.SizeInPoints = 9.75F;
            appearance15.FontData.StrikeoutAsString = "False";
            appearance15.FontData.UnderlineAsString = "False";
            this.ultraFormattedLinkLabel1.Appearance = appearance15;
            this.ultraFormattedLinkLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraFormattedLinkLabel1.Location = new System.Drawing.Point(0, 1);
            this.ultraFormattedLinkLabel1.Name = "ultraFormattedLinkLabel1";
            this.ultraFormattedLinkLabel1.Padding = new System.Drawing.Size(5, 0);
            this.ultraFormattedLinkLabel1.Size = new System.Drawing.Size(368, 181);
            this.ultraFormattedLinkLabel1.StyleSetName = "Custom";
            this.ultraFormattedLinkLabel1.TabIndex = 651;
            this.ultraFormattedLinkLabel1.TabStop = true;
            this.ultraFormattedLinkLabel1.Value = resources.GetString("ultraFormattedLinkLabel1.Value");
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel1.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(368, 1);
            this.ultraLabel1.StyleSetName = "CustomControlDivider";
            this.ultraLabel1.TabIndex = 709;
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
            // summaryBox
            // 
            this.summaryBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.summaryBox.Location = new System.Drawing.Point(0, 24);
            this.summaryBox.Name = "summaryBox";
            this.summaryBox.QtyFontSize = 20F;
            this.summaryBox.Size = new System.Drawing.Size(368, 87);
            this.summaryBox.TabIndex = 651;
            this.summaryBox.Unit = "crops";
            // 
            // ultraPanel10.ClientArea
            // 
            this.ultraPanel10.ClientArea.Controls.Add(this.chkBatch);
            this.ultraPanel10.ClientArea.Controls.Add(this.dialogSectionHeader8);
            // 
            // ultraPanel10
            // 
            this.ultraPanel10.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel10.Location = new System.Drawing.Point(0, 111);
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
            this.chkBatch.TabIndex = 655;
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
            // pnlSummary.ClientArea
            // 
            this.pnlSummary.ClientArea.Controls.Add(this.pnlOrganicManureWarning);
            this.pnlSummary.ClientArea.Controls.Add(this.ultraPanel10);
            this.pnlSummary.ClientArea.Controls.Add(this.summaryBox);
            this.pnlSummary.ClientArea.Controls.Add(this.dialogSectionHeader10);
            // 
            // pnlSummary
            // 
            this.pnlSummary.Location = new System.Drawing.Point(0, 48);
            this.pnlSummary.Name = "pnlSummary";
            this.pnlSummary.Size = new System.Drawing.Size(368, 424);
            this.pnlSummary.StyleSetName = "DialogPanel";
            this.pnlSummary.TabIndex = 136;
            this.pnlSummary.Tag = "1";
            this.pnlSummary.Visible = false;
            // 
            // pnlOrganicManureWarning
            // 
            this.pnlOrganicManureWarning.BackColor = System.Drawing.Color.White;
            this.pnlOrganicManureWarning.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlOrganicManureWarning.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlOrganicManureWarning.Location = new System.Drawing.Point(0, 174);
            this.pnlOrganicManureWarning.Name = "pnlOrganicManureWarning";
            this.pnlOrganicManureWarning.Size = new System.Drawing.Size(368, 73);
            this.pnlOrganicManureWarning.TabIndex = 652;
            this.pnlOrganicManureWarning.Visible = false;
            // 
            // pnlStock
            // 
            this.pnlStock.BackColor = System.Drawing.Color.White;
            this.pnlStock.Font = new System.Drawing.Font("Arial", 10F);
            this.pnlStock.Location = new System.Drawing.Point(0, 48);
            this.pnlStock.Name = "pnlStock";
            this.pnlStock.Size = new System.Drawing.Size(368, 424);
            this.pnlStock.TabIndex = 676;
            this.pnlStock.Visible = false;
            // 
            // frmAddFert
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 520);
            this.Controls.Add(this.pnlNameOnly);
            this.Controls.Add(this.pnlBasicDetails);
            this.Controls.Add(this.pnlArea);
            this.Controls.Add(this.pnlStock);
            this.Controls.Add(this.pnlSummary);
            this.Controls.Add(this.pnlWeather);
            this.Controls.Add(this.pnlNotes);
            this.Name = "frmAddFert";
            this.ShowSettings = true;
            this.Text = "Add Fertiliser Application";
            this.Controls.SetChildIndex(this.pnlNotes, 0);
            this.Controls.SetChildIndex(this.pnlWeather, 0);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlSummary, 0);
            this.Controls.SetChildIndex(this.pnlStock, 0);
            this.Controls.SetChildIndex(this.pnlArea, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.Controls.SetChildIndex(this.pnlNameOnly, 0);
            this.pnlButtons.ResumeLayout(false);
            this.pnlNameOnly.ClientArea.ResumeLayout(false);
            this.pnlNameOnly.ResumeLayout(false);
            this.pnlLazy.ClientArea.ResumeLayout(false);
            this.pnlLazy.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numSulfur)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMagnesium)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCalcium)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPotash)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPhosphate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numNitrogen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddProductName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddFertiliserType)).EndInit();
            this.pnlLiquidWarning.ClientArea.ResumeLayout(false);
            this.pnlLiquidWarning.ResumeLayout(false);
            this.ultraPanel12.ClientArea.ResumeLayout(false);
            this.ultraPanel12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radStockCupboard)).EndInit();
            this.pnlIncorporationDelay.ClientArea.ResumeLayout(false);
            this.pnlIncorporationDelay.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddIncorporationDelay)).EndInit();
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtpApplication)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddApplicationMethod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddIncorporation)).EndInit();
            this.pnlArea.ClientArea.ResumeLayout(false);
            this.pnlArea.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridArea)).EndInit();
            this.ultraPanel6.ClientArea.ResumeLayout(false);
            this.ultraPanel6.ResumeLayout(false);
            this.pnlWeather.ClientArea.ResumeLayout(false);
            this.pnlWeather.ResumeLayout(false);
            this.ultraPanel5.ClientArea.ResumeLayout(false);
            this.ultraPanel5.ClientArea.PerformLayout();
            this.ultraPanel5.ResumeLayout(false);
            this.ultraPanel4.ClientArea.ResumeLayout(false);
            this.ultraPanel4.ClientArea.PerformLayout();
            this.ultraPanel4.ResumeLayout(false);
            this.ultraPanel3.ClientArea.ResumeLayout(false);
            this.ultraPanel3.ClientArea.PerformLayout();
            this.ultraPanel3.ResumeLayout(false);
            this.ultraPanel7.ClientArea.ResumeLayout(false);
            this.ultraPanel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddWindDirection)).EndInit();
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.pnlNvzWarning.ClientArea.ResumeLayout(false);
            this.pnlNvzWarning.ResumeLayout(false);
            this.ultraPanel10.ClientArea.ResumeLayout(false);
            this.ultraPanel10.ResumeLayout(false);
            this.pnlSummary.ClientArea.ResumeLayout(false);
            this.pnlSummary.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraPanel pnlNameOnly;
        private Infragistics.Win.Misc.UltraPanel pnlLazy;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private Infragistics.Win.Misc.UltraPanel pnlArea;
        private ValraLin.Grid.CyvirenEditGrid gridArea;
        private Infragistics.Win.Misc.UltraPanel ultraPanel6;
        private ValraLin.Controls.Buttons.ImageButton btnClear;
        private ValraLin.Controls.Buttons.ImageButton btnAddArea;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
        private ValraLin.Panels.NotesSingle pnlNotes;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddProductName;
        private Infragistics.Win.Misc.UltraLabel lblProductName;
        protected RalveLia.Common.Controls.RateEditor rteQty;
        private Infragistics.Win.Misc.UltraPanel pnlIncorporationDelay;
        private Infragistics.Win.Misc.UltraLabel lblIncorporationDelay;
        private ValraLin.Controls.DropDowns.IntDropDown ddIncorporationDelay;
        private Infragistics.Win.Misc.UltraLabel lblIncorporation;
        private ValraLin.Controls.DropDowns.IntDropDown ddIncorporation;
        private Infragistics.Win.Misc.UltraLabel lblAppMethod;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddApplicationMethod;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader14;
        private Infragistics.Win.Misc.UltraPanel pnlWeather;
        private Infragistics.Win.Misc.UltraPanel ultraPanel5;
        private ValraLin.Controls.Sliders.MACTrackBar trkRainfall;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader15;
        private Infragistics.Win.Misc.UltraPanel ultraPanel4;
        private ValraLin.Controls.Sliders.MACTrackBar trkTemperature;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader16;
        private Infragistics.Win.Misc.UltraPanel ultraPanel3;
        private ValraLin.Controls.Sliders.MACTrackBar trkWindSpeed;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader17;
        private Infragistics.Win.Misc.UltraPanel ultraPanel7;
        private ValraLin.Controls.DropDowns.IntDropDown ddWindDirection;
        private Infragistics.Win.Misc.UltraLabel lblWindDirection;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader18;
        private Infragistics.Win.Misc.UltraLabel lblPerformedBy;
        private RalveLia.Contacts.PersonItems.PersonDropDown ddPerformedBy;
        private Infragistics.Win.Misc.UltraPanel ultraPanel12;
        private ValraLin.Controls.NumberEditors.PriceEditor numOperationCost;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private ValraLin.Controls.DropDowns.IntDropDown ddFertiliserType;
        private ValraLin.Controls.Editors.DateEditor dtpApplication;
        private Infragistics.Win.Misc.UltraLabel lblApplicationDate;
        private Infragistics.Win.Misc.UltraLabel lblFertiliserType;
        private Infragistics.Win.Misc.UltraPanel pnlNvzWarning;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel1;
        private RalveLia.Common.Controls.WeatherDropDown ddWeather;
        private ValraLin.Filter.Strip ftrArea;
        private ValraLin.Controls.Labels.BindingListCounter ctrAnimals;
        private ValraLin.Controls.Buttons.ImageButton btnGridSetup;
        private ValraLin.Controls.Buttons.ImageButton btnPrint;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader10;
        private ValraLin.Controls.SummaryBox summaryBox;
        private Infragistics.Win.Misc.UltraPanel ultraPanel10;
        private RalveLia.Common.Controls.DialogBatcher chkBatch;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader8;
        private Infragistics.Win.Misc.UltraPanel pnlSummary;
        private Infragistics.Win.Misc.UltraLabel lblStockCupboard;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel2;
        private OrganicManureFieldCheck pnlOrganicManureWarning;
        private CropChecker pnlCropChecker;
        private RalveLia.Stock.FertiliserItems.CropAvailable pnlCropAvailable;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private ValraLin.Controls.Editors.YesNoRadio radStockCupboard;
        private ValraLin.Controls.Buttons.FindButton btnFindNitrogenContent;
        private ValraLin.Controls.NumberEditors.NumberEditor numSulfur;
        private ValraLin.Controls.NumberEditors.NumberEditor numMagnesium;
        private ValraLin.Controls.NumberEditors.NumberEditor numCalcium;
        private ValraLin.Controls.NumberEditors.NumberEditor numPotash;
        private ValraLin.Controls.NumberEditors.NumberEditor numPhosphate;
        private ValraLin.Controls.NumberEditors.NumberEditor numNitrogen;
        protected Infragistics.Win.Misc.UltraLabel ultraLabel4;
        protected Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraPanel pnlLiquidWarning;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private RalveLia.Stock.FertiliserItems.FertiliserPage pnlStock;
    }
}
