namespace RalveLia.Land.FertItems
{
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.DocumentationRules", "SA1600:ElementsMustBeDocumented", Justification = "Reviewed.")]
    partial class frmAddPlan
    {
        private global::System.ComponentModel.IContainer components = null;

        private global::Infragistics.Win.Misc.UltraPanel pnlFertiliser;
        private global::Infragistics.Win.Misc.UltraPanel panel8;
        private global::ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private global::Infragistics.Win.Misc.UltraPanel pnlArea;
        private global::ValraLin.Grid.PhsEditGrid gridArea;
        private global::Infragistics.Win.Misc.UltraPanel ultraPanel6;
        private global::ValraLin.Controls.Buttons.ImageButton btnClear;
        private global::ValraLin.Controls.Buttons.ImageButton btnAddArea;
        private global::ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
        private global::Infragistics.Win.Misc.UltraPanel pnlSummary;
        private global::Infragistics.Win.Misc.UltraPanel ultraPanel10;
        private global::ValraLin.Controls.DialogSectionHeader dialogSectionHeader8;
        private global::ValraLin.Controls.DialogSectionHeader dialogSectionHeader10;
        private global::ValraLin.Panels.NotesSingle pnlNotes;
        private global::ValraLin.Controls.DropDowns.MemoryDropDown ddProductName;
        private global::Infragistics.Win.Misc.UltraLabel lblProductName;
        protected global::RalveLia.Common.Controls.RateEditor rteQty;
        private global::Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private global::Infragistics.Win.Misc.UltraPanel pnlIncorporationDelay;
        private global::Infragistics.Win.Misc.UltraLabel lblIncorporationDelay;
        private global::ValraLin.Controls.DropDowns.IntDropDown ddIncorporationDelay;
        private global::Infragistics.Win.Misc.UltraPanel ultraPanel3;
        private global::Infragistics.Win.Misc.UltraLabel lblAppMethod;
        private global::ValraLin.Controls.DropDowns.MemoryDropDown ddApplicationMethod;
        private global::Infragistics.Win.Misc.UltraLabel lblIncorporation;
        private global::ValraLin.Controls.DropDowns.IntDropDown ddIncorporation;
        private global::ValraLin.Controls.Editors.DateEditor dtpApplication;
        private global::Infragistics.Win.Misc.UltraLabel lblApplicationDate;
        private global::ValraLin.Controls.DialogSectionHeader dialogSectionHeader21;
        private global::RalveLia.Land.FertItems.CropChecker pnlCropChecker;
        private global::ValraLin.Filter.Strip ftrAnimals;
        private global::ValraLin.Controls.Labels.BindingListCounter ctrAnimals;
        private global::ValraLin.Controls.SummaryBox summaryBox;
        private global::RalveLia.Common.Controls.DialogBatcher chkBatch;
        private global::RalveLia.Land.FertItems.OrganicManureFieldCheck pnlOrganicManureWarning;
        private global::ValraLin.Controls.Buttons.ImageButton btnPrint;
        private global::ValraLin.Controls.Buttons.ImageButton btnGridSetup;
        private global::Infragistics.Win.Misc.UltraLabel lblFertiliserType;
        private global::ValraLin.Controls.DropDowns.IntDropDown ddFertiliserType;
        private global::ValraLin.Controls.Buttons.FindButton btnFindNitrogenContent;
        private global::ValraLin.Controls.NumberEditors.NumberEditor numSulfur;
        private global::ValraLin.Controls.NumberEditors.NumberEditor numMagnesium;
        private global::ValraLin.Controls.NumberEditors.NumberEditor numCalcium;
        private global::ValraLin.Controls.NumberEditors.NumberEditor numPotash;
        private global::ValraLin.Controls.NumberEditors.NumberEditor numPhosphate;
        private global::ValraLin.Controls.NumberEditors.NumberEditor numNitrogen;
        protected global::Infragistics.Win.Misc.UltraLabel ultraLabel4;
        protected global::Infragistics.Win.Misc.UltraLabel lblNpk;
        private global::RalveLia.Stock.FertiliserItems.CropAvailable pnlCropAvailable;
        private global::Infragistics.Win.Misc.UltraPanel pnlLiquidWarning;
        private global::Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel2;
        private global::Infragistics.Win.Misc.UltraLabel ultraLabel3;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">Set to <c>true</c> if disposing, else <c>false</c>.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.LayoutRules", "SA1513:ClosingCurlyBracketMustBeFollowedByBlankLine", Justification = "Reviewed. Suppression is OK here.")]
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Find nitrogen content", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Print Grid", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Grid Setup", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Clear Crops", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo5 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Add Crop", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            this.pnlFertiliser = new Infragistics.Win.Misc.UltraPanel();
            this.pnlCropAvailable = new RalveLia.Stock.FertiliserItems.CropAvailable();
            this.pnlLiquidWarning = new Infragistics.Win.Misc.UltraPanel();
            this.ultraFormattedLinkLabel2 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.panel8 = new Infragistics.Win.Misc.UltraPanel();
            this.btnFindNitrogenContent = new ValraLin.Controls.Buttons.FindButton();
            this.numSulfur = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.numMagnesium = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.numCalcium = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.numPotash = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.numPhosphate = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.numNitrogen = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.lblNpk = new Infragistics.Win.Misc.UltraLabel();
            this.lblFertiliserType = new Infragistics.Win.Misc.UltraLabel();
            this.ddFertiliserType = new ValraLin.Controls.DropDowns.IntDropDown();
            this.rteQty = new RalveLia.Common.Controls.RateEditor();
            this.ddProductName = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.lblProductName = new Infragistics.Win.Misc.UltraLabel();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.pnlArea = new Infragistics.Win.Misc.UltraPanel();
            this.gridArea = new ValraLin.Grid.PhsEditGrid();
            this.pnlCropChecker = new RalveLia.Land.FertItems.CropChecker();
            this.ftrAnimals = new ValraLin.Filter.Strip();
            this.ctrAnimals = new ValraLin.Controls.Labels.BindingListCounter();
            this.ultraPanel6 = new Infragistics.Win.Misc.UltraPanel();
            this.btnPrint = new ValraLin.Controls.Buttons.ImageButton();
            this.btnGridSetup = new ValraLin.Controls.Buttons.ImageButton();
            this.btnClear = new ValraLin.Controls.Buttons.ImageButton();
            this.btnAddArea = new ValraLin.Controls.Buttons.ImageButton();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlSummary = new Infragistics.Win.Misc.UltraPanel();
            this.pnlOrganicManureWarning = new RalveLia.Land.FertItems.OrganicManureFieldCheck();
            this.ultraPanel10 = new Infragistics.Win.Misc.UltraPanel();
            this.chkBatch = new RalveLia.Common.Controls.DialogBatcher();
            this.dialogSectionHeader8 = new ValraLin.Controls.DialogSectionHeader();
            this.summaryBox = new ValraLin.Controls.SummaryBox();
            this.dialogSectionHeader10 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlNotes = new ValraLin.Panels.NotesSingle();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.pnlIncorporationDelay = new Infragistics.Win.Misc.UltraPanel();
            this.lblIncorporationDelay = new Infragistics.Win.Misc.UltraLabel();
            this.ddIncorporationDelay = new ValraLin.Controls.DropDowns.IntDropDown();
            this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
            this.lblAppMethod = new Infragistics.Win.Misc.UltraLabel();
            this.ddApplicationMethod = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.lblIncorporation = new Infragistics.Win.Misc.UltraLabel();
            this.ddIncorporation = new ValraLin.Controls.DropDowns.IntDropDown();
            this.dtpApplication = new ValraLin.Controls.Editors.DateEditor();
            this.lblApplicationDate = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader21 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlFertiliser.ClientArea.SuspendLayout();
            this.pnlFertiliser.SuspendLayout();
            this.pnlLiquidWarning.ClientArea.SuspendLayout();
            this.pnlLiquidWarning.SuspendLayout();
            this.panel8.ClientArea.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numSulfur)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMagnesium)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCalcium)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPotash)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPhosphate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numNitrogen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddFertiliserType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddProductName)).BeginInit();
            this.pnlArea.ClientArea.SuspendLayout();
            this.pnlArea.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridArea)).BeginInit();
            this.ultraPanel6.ClientArea.SuspendLayout();
            this.ultraPanel6.SuspendLayout();
            this.pnlSummary.ClientArea.SuspendLayout();
            this.pnlSummary.SuspendLayout();
            this.ultraPanel10.ClientArea.SuspendLayout();
            this.ultraPanel10.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.pnlIncorporationDelay.ClientArea.SuspendLayout();
            this.pnlIncorporationDelay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddIncorporationDelay)).BeginInit();
            this.ultraPanel3.ClientArea.SuspendLayout();
            this.ultraPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddApplicationMethod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddIncorporation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpApplication)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 471);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            // 
            // pnlFertiliser
            // 
            this.pnlFertiliser.AutoScroll = true;
            // 
            // pnlFertiliser.ClientArea
            // 
            this.pnlFertiliser.ClientArea.Controls.Add(this.pnlCropAvailable);
            this.pnlFertiliser.ClientArea.Controls.Add(this.pnlLiquidWarning);
            this.pnlFertiliser.ClientArea.Controls.Add(this.panel8);
            this.pnlFertiliser.ClientArea.Controls.Add(this.hdrPedigree);
            this.pnlFertiliser.Location = new System.Drawing.Point(0, 48);
            this.pnlFertiliser.Name = "pnlFertiliser";
            this.pnlFertiliser.Size = new System.Drawing.Size(368, 424);
            this.pnlFertiliser.StyleSetName = "DialogPanel";
            this.pnlFertiliser.TabIndex = 130;
            this.pnlFertiliser.Tag = "1";
            this.pnlFertiliser.Visible = false;
            // 
            // pnlCropAvailable
            // 
            this.pnlCropAvailable.BackColor = System.Drawing.Color.White;
            this.pnlCropAvailable.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCropAvailable.Font = new System.Drawing.Font("Arial", 9.75F);
            this.pnlCropAvailable.Location = new System.Drawing.Point(0, 168);
            this.pnlCropAvailable.Name = "pnlCropAvailable";
            this.pnlCropAvailable.Size = new System.Drawing.Size(368, 24);
            this.pnlCropAvailable.TabIndex = 2;
            // 
            // pnlLiquidWarning
            // 
            // 
            // pnlLiquidWarning.ClientArea
            // 
            this.pnlLiquidWarning.ClientArea.Controls.Add(this.ultraFormattedLinkLabel2);
            this.pnlLiquidWarning.ClientArea.Controls.Add(this.ultraLabel3);
            this.pnlLiquidWarning.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlLiquidWarning.Location = new System.Drawing.Point(0, 376);
            this.pnlLiquidWarning.Name = "pnlLiquidWarning";
            this.pnlLiquidWarning.Size = new System.Drawing.Size(368, 48);
            this.pnlLiquidWarning.TabIndex = 651;
            this.pnlLiquidWarning.Visible = false;
            // 
            // ultraFormattedLinkLabel2
            // 
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(170)))));
            appearance1.FontData.BoldAsString = "False";
            appearance1.FontData.ItalicAsString = "False";
            appearance1.FontData.Name = "Arial";
            appearance1.FontData.SizeInPoints = 9.75F;
            appearance1.FontData.StrikeoutAsString = "False";
            appearance1.FontData.UnderlineAsString = "False";
            appearance1.TextVAlignAsString = "Middle";
            this.ultraFormattedLinkLabel2.Appearance = appearance1;
            this.ultraFormattedLinkLabel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraFormattedLinkLabel2.Location = new System.Drawing.Point(0, 1);
            this.ultraFormattedLinkLabel2.Name = "ultraFormattedLinkLabel2";
            this.ultraFormattedLinkLabel2.Padding = new System.Drawing.Size(5, 0);
            this.ultraFormattedLinkLabel2.Size = new System.Drawing.Size(368, 47);
            this.ultraFormattedLinkLabel2.StyleSetName = "Custom";
            this.ultraFormattedLinkLabel2.TabIndex = 652;
            this.ultraFormattedLinkLabel2.TabStop = true;
            this.ultraFormattedLinkLabel2.Value = "<p style=\"text-align:Center;\"><span style=\"color:Black; font-family:Arial; font-s" +
    "ize:10pt;\">For liquid fertilisers the percentage is the content per volume (w/v)" +
    " or kgN per 100 litres</span><br/></p>";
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
            // panel8
            // 
            // 
            // panel8.ClientArea
            // 
            this.panel8.ClientArea.Controls.Add(this.btnFindNitrogenContent);
            this.panel8.ClientArea.Controls.Add(this.numSulfur);
            this.panel8.ClientArea.Controls.Add(this.numMagnesium);
            this.panel8.ClientArea.Controls.Add(this.numCalcium);
            this.panel8.ClientArea.Controls.Add(this.numPotash);
            this.panel8.ClientArea.Controls.Add(this.numPhosphate);
            this.panel8.ClientArea.Controls.Add(this.numNitrogen);
            this.panel8.ClientArea.Controls.Add(this.ultraLabel4);
            this.panel8.ClientArea.Controls.Add(this.lblNpk);
            this.panel8.ClientArea.Controls.Add(this.lblFertiliserType);
            this.panel8.ClientArea.Controls.Add(this.ddFertiliserType);
            this.panel8.ClientArea.Controls.Add(this.rteQty);
            this.panel8.ClientArea.Controls.Add(this.ddProductName);
            this.panel8.ClientArea.Controls.Add(this.lblProductName);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 24);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(368, 144);
            this.panel8.TabIndex = 1;
            // 
            // btnFindNitrogenContent
            // 
            this.btnFindNitrogenContent.Location = new System.Drawing.Point(336, 96);
            this.btnFindNitrogenContent.Name = "btnFindNitrogenContent";
            this.btnFindNitrogenContent.Size = new System.Drawing.Size(23, 23);
            this.btnFindNitrogenContent.TabIndex = 721;
            ultraToolTipInfo1.ToolTipText = "Find nitrogen content";
            ToolTipController.SetUltraToolTip(this.btnFindNitrogenContent, ultraToolTipInfo1);
            this.btnFindNitrogenContent.Click += new System.EventHandler(this.btnFindNitrogenContent_Click);
            // 
            // numSulfur
            // 
            appearance2.TextHAlignAsString = "Right";
            this.numSulfur.Appearance = appearance2;
            this.numSulfur.AutoSize = false;
            this.numSulfur.DecimalLength = 2;
            this.numSulfur.Location = new System.Drawing.Point(264, 120);
            this.numSulfur.Name = "numSulfur";
            this.numSulfur.Size = new System.Drawing.Size(64, 23);
            this.numSulfur.TabIndex = 9;
            // 
            // numMagnesium
            // 
            appearance3.TextHAlignAsString = "Right";
            this.numMagnesium.Appearance = appearance3;
            this.numMagnesium.AutoSize = false;
            this.numMagnesium.DecimalLength = 2;
            this.numMagnesium.Location = new System.Drawing.Point(194, 120);
            this.numMagnesium.Name = "numMagnesium";
            this.numMagnesium.Size = new System.Drawing.Size(69, 23);
            this.numMagnesium.TabIndex = 8;
            // 
            // numCalcium
            // 
            appearance4.TextHAlignAsString = "Right";
            this.numCalcium.Appearance = appearance4;
            this.numCalcium.AutoSize = false;
            this.numCalcium.DecimalLength = 2;
            this.numCalcium.Location = new System.Drawing.Point(128, 120);
            this.numCalcium.Name = "numCalcium";
            this.numCalcium.Size = new System.Drawing.Size(65, 23);
            this.numCalcium.TabIndex = 7;
            // 
            // numPotash
            // 
            appearance5.TextHAlignAsString = "Right";
            this.numPotash.Appearance = appearance5;
            this.numPotash.AutoSize = false;
            this.numPotash.DecimalLength = 2;
            this.numPotash.Location = new System.Drawing.Point(264, 96);
            this.numPotash.Name = "numPotash";
            this.numPotash.Size = new System.Drawing.Size(64, 23);
            this.numPotash.TabIndex = 6;
            // 
            // numPhosphate
            // 
            appearance6.TextHAlignAsString = "Right";
            this.numPhosphate.Appearance = appearance6;
            this.numPhosphate.AutoSize = false;
            this.numPhosphate.DecimalLength = 2;
            this.numPhosphate.Location = new System.Drawing.Point(194, 96);
            this.numPhosphate.Name = "numPhosphate";
            this.numPhosphate.Size = new System.Drawing.Size(69, 23);
            this.numPhosphate.TabIndex = 5;
            // 
            // numNitrogen
            // 
            appearance7.TextHAlignAsString = "Right";
            this.numNitrogen.Appearance = appearance7;
            this.numNitrogen.AutoSize = false;
            this.numNitrogen.DecimalLength = 2;
            this.numNitrogen.Location = new System.Drawing.Point(128, 96);
            this.numNitrogen.Name = "numNitrogen";
            this.numNitrogen.Size = new System.Drawing.Size(65, 23);
            this.numNitrogen.TabIndex = 4;
            this.numNitrogen.Validating += new System.ComponentModel.CancelEventHandler(this.numNitrogenContent_Validating);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(8, 120);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel4.StyleSetName = "MandatoryLabel";
            this.ultraLabel4.TabIndex = 720;
            this.ultraLabel4.Text = "Ca-Mg-S:";
            // 
            // lblNpk
            // 
            this.lblNpk.Location = new System.Drawing.Point(8, 96);
            this.lblNpk.Name = "lblNpk";
            this.lblNpk.Size = new System.Drawing.Size(112, 23);
            this.lblNpk.StyleSetName = "MandatoryLabel";
            this.lblNpk.TabIndex = 719;
            this.lblNpk.Text = "N-P-K:";
            // 
            // lblFertiliserType
            // 
            this.lblFertiliserType.Location = new System.Drawing.Point(0, 8);
            this.lblFertiliserType.Name = "lblFertiliserType";
            this.lblFertiliserType.Size = new System.Drawing.Size(120, 23);
            this.lblFertiliserType.StyleSetName = "MandatoryLabel";
            this.lblFertiliserType.TabIndex = 712;
            this.lblFertiliserType.Text = "Fertiliser Type:";
            // 
            // ddFertiliserType
            // 
            this.ddFertiliserType.AutoSize = false;
            this.ddFertiliserType.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddFertiliserType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddFertiliserType.Location = new System.Drawing.Point(128, 8);
            this.ddFertiliserType.Name = "ddFertiliserType";
            this.ddFertiliserType.Size = new System.Drawing.Size(200, 23);
            this.ddFertiliserType.TabIndex = 1;
            this.ddFertiliserType.ValueChanged += new System.EventHandler(this.ddFertiliserType_ValueChanged);
            this.ddFertiliserType.Validating += new System.ComponentModel.CancelEventHandler(this.ddFertiliserType_Validating);
            // 
            // rteQty
            // 
            this.rteQty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
            this.rteQty.Font = new System.Drawing.Font("Arial", 10F);
            this.rteQty.Location = new System.Drawing.Point(48, 56);
            this.rteQty.Name = "rteQty";
            this.rteQty.Size = new System.Drawing.Size(280, 39);
            this.rteQty.TabIndex = 3;
            this.rteQty.Unit = 0;
            this.rteQty.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.rteQty.Validating += new System.ComponentModel.CancelEventHandler(this.rteQty_Validating);
            // 
            // ddProductName
            // 
            this.ddProductName.AutoSize = false;
            this.ddProductName.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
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
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(368, 24);
            this.hdrPedigree.TabIndex = 647;
            this.hdrPedigree.Title = "Fertiliser details";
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
            this.pnlArea.ClientArea.Controls.Add(this.ftrAnimals);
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
            this.pnlCropChecker.TabIndex = 666;
            this.pnlCropChecker.Visible = false;
            // 
            // ftrAnimals
            // 
            this.ftrAnimals.BackColor = System.Drawing.Color.White;
            this.ftrAnimals.Dock = System.Windows.Forms.DockStyle.Top;
            this.ftrAnimals.FixedFilter = "";
            this.ftrAnimals.Location = new System.Drawing.Point(0, 56);
            this.ftrAnimals.Name = "ftrAnimals";
            this.ftrAnimals.Size = new System.Drawing.Size(368, 22);
            this.ftrAnimals.TabIndex = 665;
            this.ftrAnimals.FilterChanged += new ValraLin.Filter.FilterChangeEventHandler(this.ftrAnimals_FilterChanged);
            // 
            // ctrAnimals
            // 
            this.ctrAnimals.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ctrAnimals.Location = new System.Drawing.Point(0, 400);
            this.ctrAnimals.Name = "ctrAnimals";
            this.ctrAnimals.Size = new System.Drawing.Size(368, 24);
            this.ctrAnimals.TabIndex = 664;
            this.ctrAnimals.Text = "Crops";
            // 
            // ultraPanel6
            // 
            // 
            // ultraPanel6.ClientArea
            // 
            this.ultraPanel6.ClientArea.Controls.Add(this.btnPrint);
            this.ultraPanel6.ClientArea.Controls.Add(this.btnGridSetup);
            this.ultraPanel6.ClientArea.Controls.Add(this.btnClear);
            this.ultraPanel6.ClientArea.Controls.Add(this.btnAddArea);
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
            this.btnPrint.TabIndex = 673;
            ultraToolTipInfo2.ToolTipText = "Print Grid";
            ToolTipController.SetUltraToolTip(this.btnPrint, ultraToolTipInfo2);
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnGridSetup
            // 
            appearance12.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance12.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnGridSetup.Appearance = appearance12;
            this.btnGridSetup.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnGridSetup.ImageSize = new System.Drawing.Size(24, 24);
            this.btnGridSetup.LeftLine = true;
            this.btnGridSetup.Location = new System.Drawing.Point(304, 0);
            this.btnGridSetup.Name = "btnGridSetup";
            this.btnGridSetup.Size = new System.Drawing.Size(32, 32);
            this.btnGridSetup.StyleSetName = "Toolbar";
            this.btnGridSetup.TabIndex = 672;
            this.btnGridSetup.TabStop = false;
            ultraToolTipInfo3.ToolTipText = "Grid Setup";
            ToolTipController.SetUltraToolTip(this.btnGridSetup, ultraToolTipInfo3);
            this.btnGridSetup.Click += new System.EventHandler(this.btnGridSetup_Click);
            // 
            // btnClear
            // 
            appearance13.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance13.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnClear.Appearance = appearance13;
            this.btnClear.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClear.ImageSize = new System.Drawing.Size(24, 24);
            this.btnClear.LeftLine = true;
            this.btnClear.Location = new System.Drawing.Point(336, 0);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(32, 32);
            this.btnClear.StyleSetName = "Toolbar";
            this.btnClear.TabIndex = 2;
            this.btnClear.TabStop = false;
            ultraToolTipInfo4.ToolTipText = "Clear Crops";
            ToolTipController.SetUltraToolTip(this.btnClear, ultraToolTipInfo4);
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnAddArea
            // 
            appearance14.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance14.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnAddArea.Appearance = appearance14;
            this.btnAddArea.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnAddArea.ImageSize = new System.Drawing.Size(24, 24);
            this.btnAddArea.Location = new System.Drawing.Point(0, 0);
            this.btnAddArea.Name = "btnAddArea";
            this.btnAddArea.RightLine = true;
            this.btnAddArea.Size = new System.Drawing.Size(32, 32);
            this.btnAddArea.StyleSetName = "Toolbar";
            this.btnAddArea.TabIndex = 0;
            ultraToolTipInfo5.ToolTipText = "Add Crop";
            ToolTipController.SetUltraToolTip(this.btnAddArea, ultraToolTipInfo5);
            this.btnAddArea.Click += new System.EventHandler(this.btnAddArea_Click);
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
            // pnlSummary
            // 
            // 
            // pnlSummary.ClientArea
            // 
            this.pnlSummary.ClientArea.Controls.Add(this.pnlOrganicManureWarning);
            this.pnlSummary.ClientArea.Controls.Add(this.ultraPanel10);
            this.pnlSummary.ClientArea.Controls.Add(this.summaryBox);
            this.pnlSummary.ClientArea.Controls.Add(this.dialogSectionHeader10);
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
            this.pnlOrganicManureWarning.TabIndex = 653;
            this.pnlOrganicManureWarning.Visible = false;
            // 
            // ultraPanel10
            // 
            // 
            // ultraPanel10.ClientArea
            // 
            this.ultraPanel10.ClientArea.Controls.Add(this.chkBatch);
            this.ultraPanel10.ClientArea.Controls.Add(this.dialogSectionHeader8);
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
            this.chkBatch.TabIndex = 656;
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
            // summaryBox
            // 
            this.summaryBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.summaryBox.Location = new System.Drawing.Point(0, 24);
            this.summaryBox.Name = "summaryBox";
            this.summaryBox.QtyFontSize = 20F;
            this.summaryBox.Size = new System.Drawing.Size(368, 87);
            this.summaryBox.TabIndex = 652;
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
            this.pnlNotes.Size = new System.Drawing.Size(368, 424);
            this.pnlNotes.TabIndex = 137;
            this.pnlNotes.Visible = false;
            // 
            // pnlBasicDetails
            // 
            this.pnlBasicDetails.AutoScroll = true;
            // 
            // pnlBasicDetails.ClientArea
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlIncorporationDelay);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel3);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader21);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(368, 424);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 138;
            this.pnlBasicDetails.Tag = "1";
            // 
            // pnlIncorporationDelay
            // 
            // 
            // pnlIncorporationDelay.ClientArea
            // 
            this.pnlIncorporationDelay.ClientArea.Controls.Add(this.lblIncorporationDelay);
            this.pnlIncorporationDelay.ClientArea.Controls.Add(this.ddIncorporationDelay);
            this.pnlIncorporationDelay.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlIncorporationDelay.Location = new System.Drawing.Point(0, 104);
            this.pnlIncorporationDelay.Name = "pnlIncorporationDelay";
            this.pnlIncorporationDelay.Size = new System.Drawing.Size(368, 24);
            this.pnlIncorporationDelay.TabIndex = 2;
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
            this.ddIncorporationDelay.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddIncorporationDelay.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddIncorporationDelay.Location = new System.Drawing.Point(128, 0);
            this.ddIncorporationDelay.Name = "ddIncorporationDelay";
            this.ddIncorporationDelay.Size = new System.Drawing.Size(200, 23);
            this.ddIncorporationDelay.TabIndex = 1;
            this.ddIncorporationDelay.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddIncorporationDelay.Validating += new System.ComponentModel.CancelEventHandler(this.ddIncorporationDelay_Validating);
            // 
            // ultraPanel3
            // 
            // 
            // ultraPanel3.ClientArea
            // 
            this.ultraPanel3.ClientArea.Controls.Add(this.lblAppMethod);
            this.ultraPanel3.ClientArea.Controls.Add(this.ddApplicationMethod);
            this.ultraPanel3.ClientArea.Controls.Add(this.lblIncorporation);
            this.ultraPanel3.ClientArea.Controls.Add(this.ddIncorporation);
            this.ultraPanel3.ClientArea.Controls.Add(this.dtpApplication);
            this.ultraPanel3.ClientArea.Controls.Add(this.lblApplicationDate);
            this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel3.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel3.Name = "ultraPanel3";
            this.ultraPanel3.Size = new System.Drawing.Size(368, 80);
            this.ultraPanel3.TabIndex = 1;
            // 
            // lblAppMethod
            // 
            this.lblAppMethod.Location = new System.Drawing.Point(8, 32);
            this.lblAppMethod.Name = "lblAppMethod";
            this.lblAppMethod.Size = new System.Drawing.Size(104, 23);
            this.lblAppMethod.StyleSetName = "MandatoryLabel";
            this.lblAppMethod.TabIndex = 708;
            this.lblAppMethod.Text = "App Method:";
            // 
            // ddApplicationMethod
            // 
            this.ddApplicationMethod.AutoSize = false;
            this.ddApplicationMethod.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddApplicationMethod.Key = "RalveLia.Land.FertiliserAppMethod";
            this.ddApplicationMethod.Location = new System.Drawing.Point(128, 32);
            this.ddApplicationMethod.MaxLength = 20;
            this.ddApplicationMethod.Name = "ddApplicationMethod";
            this.ddApplicationMethod.Size = new System.Drawing.Size(200, 23);
            this.ddApplicationMethod.TabIndex = 3;
            this.ddApplicationMethod.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddApplicationMethod.Validating += new System.ComponentModel.CancelEventHandler(this.ddApplicationMethod_Validating);
            // 
            // lblIncorporation
            // 
            this.lblIncorporation.Location = new System.Drawing.Point(0, 56);
            this.lblIncorporation.Name = "lblIncorporation";
            this.lblIncorporation.Size = new System.Drawing.Size(120, 23);
            this.lblIncorporation.StyleSetName = "MandatoryLabel";
            this.lblIncorporation.TabIndex = 706;
            this.lblIncorporation.Text = "Incorporation:";
            // 
            // ddIncorporation
            // 
            this.ddIncorporation.AutoSize = false;
            this.ddIncorporation.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddIncorporation.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddIncorporation.Location = new System.Drawing.Point(128, 56);
            this.ddIncorporation.Name = "ddIncorporation";
            this.ddIncorporation.Size = new System.Drawing.Size(200, 23);
            this.ddIncorporation.TabIndex = 4;
            this.ddIncorporation.ValueChanged += new System.EventHandler(this.ddIncorporation_ValueChanged);
            this.ddIncorporation.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddIncorporation.Validating += new System.ComponentModel.CancelEventHandler(this.ddIncorporation_Validating);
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
            this.lblApplicationDate.TabIndex = 587;
            this.lblApplicationDate.Text = "Application Date:";
            // 
            // dialogSectionHeader21
            // 
            this.dialogSectionHeader21.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader21.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader21.Name = "dialogSectionHeader21";
            this.dialogSectionHeader21.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader21.TabIndex = 650;
            this.dialogSectionHeader21.Title = "Plan details";
            // 
            // frmAddPlan
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 519);
            this.Controls.Add(this.pnlSummary);
            this.Controls.Add(this.pnlArea);
            this.Controls.Add(this.pnlFertiliser);
            this.Controls.Add(this.pnlNotes);
            this.Controls.Add(this.pnlBasicDetails);
            this.Name = "frmAddPlan";
            this.ShowSettings = true;
            this.Text = "Add Fertiliser Application Plan";
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.Controls.SetChildIndex(this.pnlNotes, 0);
            this.Controls.SetChildIndex(this.pnlFertiliser, 0);
            this.Controls.SetChildIndex(this.pnlArea, 0);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlSummary, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlFertiliser.ClientArea.ResumeLayout(false);
            this.pnlFertiliser.ResumeLayout(false);
            this.pnlLiquidWarning.ClientArea.ResumeLayout(false);
            this.pnlLiquidWarning.ResumeLayout(false);
            this.panel8.ClientArea.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numSulfur)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMagnesium)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCalcium)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPotash)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPhosphate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numNitrogen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddFertiliserType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddProductName)).EndInit();
            this.pnlArea.ClientArea.ResumeLayout(false);
            this.pnlArea.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridArea)).EndInit();
            this.ultraPanel6.ClientArea.ResumeLayout(false);
            this.ultraPanel6.ResumeLayout(false);
            this.pnlSummary.ClientArea.ResumeLayout(false);
            this.pnlSummary.ResumeLayout(false);
            this.ultraPanel10.ClientArea.ResumeLayout(false);
            this.ultraPanel10.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.pnlIncorporationDelay.ClientArea.ResumeLayout(false);
            this.pnlIncorporationDelay.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddIncorporationDelay)).EndInit();
            this.ultraPanel3.ClientArea.ResumeLayout(false);
            this.ultraPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddApplicationMethod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddIncorporation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpApplication)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
