namespace RalveLia.Cattle.PurchaseItems
{
    partial class frmAddPurchase
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton ultraCalendarComboEditorButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton ultraCalendarComboEditorButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool CsvImportMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("CsvImportMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool ImportCsv = new Infragistics.Win.UltraWinToolbars.ButtonTool("ImportCsv");
            Infragistics.Win.UltraWinToolbars.ButtonTool ImportPurchaseSheet = new Infragistics.Win.UltraWinToolbars.ButtonTool("ImportPurchaseSheet");
            Infragistics.Win.UltraWinToolbars.ButtonTool ImportTransfer = new Infragistics.Win.UltraWinToolbars.ButtonTool("ImportTransfer");
            Infragistics.Win.UltraWinToolbars.ButtonTool ImportBreedr = new Infragistics.Win.UltraWinToolbars.ButtonTool("ImportBreedr");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ImportCsv");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ImportPurchaseSheet");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ImportBreedr");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool0 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ImportTransfer");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo6 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Print Grid", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Populate values for all the cattle in this purchase", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Populate values for all the cattle in this purchase", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("EID Reader", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo5 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Open Batch", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo7 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Barcode Reader", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo8 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Grid Setup", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Clear Animals", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Add Animal", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.panel8 = new Infragistics.Win.Misc.UltraPanel();
            this.ddHaulier = new RalveLia.Contacts.PersonItems.PersonDropDown();
            this.ultraLabel27 = new Infragistics.Win.Misc.UltraLabel();
            this.lblMovedTo = new RalveLia.Contacts.LocationItems.LocationPrompt();
            this.ddMovedTo = new RalveLia.Contacts.LocationItems.LocationDropDown();
            this.ultraLabel43 = new Infragistics.Win.Misc.UltraLabel();
            this.ddHaulierRegNo = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.lblMovedFrom = new RalveLia.Contacts.LocationItems.LocationPrompt();
            this.ddMovedFrom = new RalveLia.Contacts.LocationItems.LocationDropDown();
            this.numHaulageCost = new ValraLin.Controls.NumberEditors.PriceEditor();
            this.ultraLabel33 = new Infragistics.Win.Misc.UltraLabel();
            this.lblHaulier = new RalveLia.Contacts.PersonItems.HaulierPrompt();
            this.txtSaleReference = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.dtpArrival = new ValraLin.Controls.Editors.DateEditor();
            this.dtpPurchase = new ValraLin.Controls.Editors.DateEditor();
            this.lblPurchaseDate = new Infragistics.Win.Misc.UltraLabel();
            this.lblArrival = new Infragistics.Win.Misc.UltraLabel();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.btnCsv = new Infragistics.Win.Misc.UltraDropDownButton();
            this.PurchaseToolbars = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.pnlAnimals = new Infragistics.Win.Misc.UltraPanel();
            this.gridAnimals = new ValraLin.Grid.CyvirenEditGrid();
            this.pnlCounter = new Infragistics.Win.Misc.UltraPanel();
            this.lblCounter = new Infragistics.Win.Misc.UltraLabel();
            this.lblBottom = new Infragistics.Win.Misc.UltraLabel();
            this.lblTop = new Infragistics.Win.Misc.UltraLabel();
            this.ftrAnimals = new ValraLin.Filter.Strip();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.btnPrint = new ValraLin.Controls.Buttons.ImageButton();
            this.btnDefaulting = new ValraLin.Controls.Buttons.ImageButton();
            this.btnPopulate = new ValraLin.Controls.Buttons.ImageButton();
            this.btnEid = new ValraLin.Controls.Buttons.ImageButton();
            this.btnBatch = new ValraLin.Controls.Buttons.ImageButton();
            this.BarcodeReader = new ValraLin.Controls.BarcodeReader();
            this.btnGridSetup = new ValraLin.Controls.Buttons.ImageButton();
            this.btnClear = new ValraLin.Controls.Buttons.ImageButton();
            this.btnAddAnimal = new ValraLin.Controls.Buttons.ImageButton();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlNotes = new ValraLin.Panels.NotesSingle();
            this.pnlSummary = new Infragistics.Win.Misc.UltraPanel();
            this.batchCreator = new RalveLia.Cattle.BatchItems.EventBatchCreator();
            this.pnlTradeReporter = new RalveLia.Cattle.TradeItems.TradeReporter();
            this.pnlArrivalReporter = new RalveLia.Cattle.TransportItems.ArrivalReporter();
            this.summaryBox = new ValraLin.Controls.SummaryBox();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this._EditForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._EditForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._EditForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._EditForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.lblCsvRightLine = new Infragistics.Win.Misc.UltraLabel();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.panel8.ClientArea.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddHaulierRegNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSaleReference)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpArrival)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpPurchase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PurchaseToolbars)).BeginInit();
            this.pnlAnimals.ClientArea.SuspendLayout();
            this.pnlAnimals.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAnimals)).BeginInit();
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
            // 
            // pnlButtons.ClientArea
            // 
            this.pnlButtons.ClientArea.Controls.Add(this.lblCsvRightLine);
            this.pnlButtons.Location = new System.Drawing.Point(0, 463);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            // 
            // pnlBasicDetails
            // 
            // 
            // pnlBasicDetails.ClientArea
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
            // 
            // panel8.ClientArea
            // 
            this.panel8.ClientArea.Controls.Add(this.ddHaulier);
            this.panel8.ClientArea.Controls.Add(this.ultraLabel27);
            this.panel8.ClientArea.Controls.Add(this.lblMovedTo);
            this.panel8.ClientArea.Controls.Add(this.ultraLabel43);
            this.panel8.ClientArea.Controls.Add(this.ddMovedTo);
            this.panel8.ClientArea.Controls.Add(this.ddHaulierRegNo);
            this.panel8.ClientArea.Controls.Add(this.lblMovedFrom);
            this.panel8.ClientArea.Controls.Add(this.numHaulageCost);
            this.panel8.ClientArea.Controls.Add(this.ddMovedFrom);
            this.panel8.ClientArea.Controls.Add(this.ultraLabel33);
            this.panel8.ClientArea.Controls.Add(this.lblHaulier);
            this.panel8.ClientArea.Controls.Add(this.txtSaleReference);
            this.panel8.ClientArea.Controls.Add(this.dtpArrival);
            this.panel8.ClientArea.Controls.Add(this.dtpPurchase);
            this.panel8.ClientArea.Controls.Add(this.lblPurchaseDate);
            this.panel8.ClientArea.Controls.Add(this.lblArrival);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 24);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(368, 208);
            this.panel8.TabIndex = 2;
            // 
            // ddHaulier
            // 
            this.ddHaulier.Location = new System.Drawing.Point(128, 104);
            this.ddHaulier.Name = "ddHaulier";
            this.ddHaulier.PersonFilter = RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Hauliers;
            this.ddHaulier.Size = new System.Drawing.Size(232, 23);
            this.ddHaulier.TabIndex = 5;
            this.ddHaulier.ValueChanged += new System.EventHandler(this.ddHaulier_ValueChanged);
            this.ddHaulier.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddHaulier.Validating += new System.ComponentModel.CancelEventHandler(this.ddHaulier_Validating);
            // 
            // ultraLabel27
            // 
            this.ultraLabel27.Location = new System.Drawing.Point(16, 128);
            this.ultraLabel27.Name = "ultraLabel27";
            this.ultraLabel27.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel27.StyleSetName = "OptionalLabel";
            this.ultraLabel27.TabIndex = 608;
            this.ultraLabel27.Text = "Reg No:";
            // 
            // lblMovedTo
            // 
            this.lblMovedTo.Location = new System.Drawing.Point(8, 80);
            this.lblMovedTo.LocationDropDown = this.ddMovedTo;
            this.lblMovedTo.Name = "lblMovedTo";
            this.lblMovedTo.Size = new System.Drawing.Size(112, 23);
            this.lblMovedTo.StyleSetName = "MandatoryLabel";
            this.lblMovedTo.TabIndex = 676;
            this.lblMovedTo.Text = "Moved To:";
            // 
            // ddMovedTo
            // 
            this.ddMovedTo.FilterCategory = RalveLia.Data.Contacts.Enums.LocationFilterCategory.LiveStock;
            this.ddMovedTo.Location = new System.Drawing.Point(128, 80);
            this.ddMovedTo.Name = "ddMovedTo";
            this.ddMovedTo.Size = new System.Drawing.Size(232, 23);
            this.ddMovedTo.TabIndex = 4;
            this.ddMovedTo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddMovedTo.Validating += new System.ComponentModel.CancelEventHandler(this.ddMovedTo_Validating);
            // 
            // ultraLabel43
            // 
            this.ultraLabel43.Location = new System.Drawing.Point(8, 152);
            this.ultraLabel43.Name = "ultraLabel43";
            this.ultraLabel43.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel43.StyleSetName = "OptionalLabel";
            this.ultraLabel43.TabIndex = 639;
            this.ultraLabel43.Text = "Haulage Cost:";
            // 
            // ddHaulierRegNo
            // 
            this.ddHaulierRegNo.AutoSize = false;
            this.ddHaulierRegNo.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddHaulierRegNo.Key = "RalveLia.Cattle.RegNo";
            this.ddHaulierRegNo.Location = new System.Drawing.Point(128, 128);
            this.ddHaulierRegNo.MaxLength = 20;
            this.ddHaulierRegNo.Name = "ddHaulierRegNo";
            this.ddHaulierRegNo.Size = new System.Drawing.Size(200, 23);
            this.ddHaulierRegNo.TabIndex = 6;
            this.ddHaulierRegNo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblMovedFrom
            // 
            this.lblMovedFrom.Location = new System.Drawing.Point(8, 56);
            this.lblMovedFrom.LocationDropDown = this.ddMovedFrom;
            this.lblMovedFrom.Name = "lblMovedFrom";
            this.lblMovedFrom.Size = new System.Drawing.Size(112, 23);
            this.lblMovedFrom.StyleSetName = "MandatoryLabel";
            this.lblMovedFrom.TabIndex = 675;
            this.lblMovedFrom.Text = "Moved From:";
            // 
            // ddMovedFrom
            // 
            this.ddMovedFrom.Location = new System.Drawing.Point(128, 56);
            this.ddMovedFrom.Name = "ddMovedFrom";
            this.ddMovedFrom.Size = new System.Drawing.Size(232, 23);
            this.ddMovedFrom.TabIndex = 3;
            this.ddMovedFrom.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddMovedFrom.Validating += new System.ComponentModel.CancelEventHandler(this.ddMovedFrom_Validating);
            // 
            // numHaulageCost
            // 
            this.numHaulageCost.BackColor = System.Drawing.Color.FromArgb(216, 223, 234);
            this.numHaulageCost.Cursor = System.Windows.Forms.Cursors.Hand;
            this.numHaulageCost.Location = new System.Drawing.Point(128, 152);
            this.numHaulageCost.Name = "numHaulageCost";
            this.numHaulageCost.Padding = new System.Windows.Forms.Padding(0, 0, 34, 0);
            this.numHaulageCost.Size = new System.Drawing.Size(200, 23);
            this.numHaulageCost.TabIndex = 7;
            this.numHaulageCost.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel33
            // 
            this.ultraLabel33.Location = new System.Drawing.Point(8, 176);
            this.ultraLabel33.Name = "ultraLabel33";
            this.ultraLabel33.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel33.StyleSetName = "OptionalLabel";
            this.ultraLabel33.TabIndex = 641;
            this.ultraLabel33.Text = "Sale Reference:";
            // 
            // lblHaulier
            // 
            this.lblHaulier.Location = new System.Drawing.Point(8, 104);
            this.lblHaulier.Name = "lblHaulier";
            this.lblHaulier.PersonDropDown = this.ddHaulier;
            this.lblHaulier.Size = new System.Drawing.Size(112, 23);
            this.lblHaulier.StyleSetName = "MandatoryLabel";
            this.lblHaulier.TabIndex = 674;
            this.lblHaulier.Text = "Haulier:";
            // 
            // txtSaleReference
            // 
            this.txtSaleReference.AutoSize = false;
            this.txtSaleReference.Location = new System.Drawing.Point(128, 176);
            this.txtSaleReference.MaxLength = 30;
            this.txtSaleReference.Name = "txtSaleReference";
            this.txtSaleReference.Size = new System.Drawing.Size(200, 23);
            this.txtSaleReference.TabIndex = 8;
            this.txtSaleReference.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // dtpArrival
            // 
            this.dtpArrival.AutoSize = false;
            this.dtpArrival.DateButtons.Add(ultraCalendarComboEditorButton1);
            this.dtpArrival.EmptyUse = this.dtpPurchase;
            this.dtpArrival.Location = new System.Drawing.Point(128, 32);
            this.dtpArrival.Name = "dtpArrival";
            this.dtpArrival.NonAutoSizeHeight = 21;
            this.dtpArrival.NullDateLabel = "(purchase date)";
            this.dtpArrival.Size = new System.Drawing.Size(200, 23);
            this.dtpArrival.TabIndex = 2;
            this.dtpArrival.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.dtpArrival.Leave += new System.EventHandler(this.ArrivalDate_Leave);
            this.dtpArrival.Validating += new System.ComponentModel.CancelEventHandler(this.dtpArrival_Validating);
            // 
            // dtpPurchase
            // 
            this.dtpPurchase.AllowNull = false;
            this.dtpPurchase.AutoSize = false;
            this.dtpPurchase.DateButtons.Add(ultraCalendarComboEditorButton2);
            this.dtpPurchase.Location = new System.Drawing.Point(128, 8);
            this.dtpPurchase.Name = "dtpPurchase";
            this.dtpPurchase.NonAutoSizeHeight = 21;
            this.dtpPurchase.Size = new System.Drawing.Size(200, 23);
            this.dtpPurchase.TabIndex = 1;
            this.dtpPurchase.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.dtpPurchase.Leave += new System.EventHandler(this.ArrivalDate_Leave);
            this.dtpPurchase.Validating += new System.ComponentModel.CancelEventHandler(this.dtpPurchase_Validating);
            // 
            // lblPurchaseDate
            // 
            this.lblPurchaseDate.Location = new System.Drawing.Point(0, 8);
            this.lblPurchaseDate.Name = "lblPurchaseDate";
            this.lblPurchaseDate.Size = new System.Drawing.Size(120, 23);
            this.lblPurchaseDate.StyleSetName = "MandatoryLabel";
            this.lblPurchaseDate.TabIndex = 587;
            this.lblPurchaseDate.Text = "Purchase Date:";
            // 
            // lblArrival
            // 
            this.lblArrival.Location = new System.Drawing.Point(16, 32);
            this.lblArrival.Name = "lblArrival";
            this.lblArrival.Size = new System.Drawing.Size(104, 23);
            this.lblArrival.StyleSetName = "OptionalLabel";
            this.lblArrival.TabIndex = 587;
            this.lblArrival.Text = "Arrival Date:";
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(368, 24);
            this.hdrPedigree.TabIndex = 647;
            this.hdrPedigree.Title = "Purchase details";
            // 
            // btnCsv
            // 
            this.btnCsv.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.btnCsv.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnCsv.ImageSize = new System.Drawing.Size(24, 24);
            this.btnCsv.Location = new System.Drawing.Point(128, 0);
            this.btnCsv.Name = "btnCsv";
            this.btnCsv.PopupItemKey = "CsvImportMenu";
            this.btnCsv.PopupItemProvider = this.PurchaseToolbars;
            this.btnCsv.ShowFocusRect = false;
            this.btnCsv.ShowOutline = false;
            this.btnCsv.Size = new System.Drawing.Size(44, 32);
            this.btnCsv.StyleSetName = "Toolbar";
            this.btnCsv.TabIndex = 649;
            this.btnCsv.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.btnCsv.Click += new System.EventHandler(this.btnCsv_Click);
            // 
            // PurchaseToolbars
            // 
            this.PurchaseToolbars.DesignerFlags = 1;
            this.PurchaseToolbars.DockWithinContainer = this;
            this.PurchaseToolbars.DockWithinContainerBaseType = typeof(ValraLin.Forms.WizardForm);
            this.PurchaseToolbars.HideToolbars = true;
            this.PurchaseToolbars.ShowFullMenusDelay = 500;
            CsvImportMenu.SharedProps.Caption = "CsvImportMenu";
            CsvImportMenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ImportCsv,
            ImportPurchaseSheet,
            ImportTransfer,
            ImportBreedr});
            this.PurchaseToolbars.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            CsvImportMenu,
            ButtonTool1,
            ButtonTool2,
            ButtonTool3,
            ButtonTool0});
            ButtonTool1.SharedProps.Caption = "Generic CSV File...";
            ButtonTool1.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            ButtonTool2.SharedProps.Caption = "Purchase Sheet...";
            ButtonTool2.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            ButtonTool3.SharedProps.Caption = "Breedr File...";
            ButtonTool3.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            ButtonTool0.SharedProps.Caption = "RalveLia Transfer...";
            ButtonTool0.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            this.PurchaseToolbars.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.PurchaseToolbars_ToolClick);
            // 
            // pnlAnimals
            // 
            this.pnlAnimals.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // pnlAnimals.ClientArea
            // 
            this.pnlAnimals.ClientArea.Controls.Add(this.gridAnimals);
            this.pnlAnimals.ClientArea.Controls.Add(this.pnlCounter);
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
            appearance6.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance6.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance6.BorderColor = System.Drawing.SystemColors.Window;
            this.gridAnimals.DisplayLayout.GroupByBox.Appearance = appearance6;
            appearance7.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridAnimals.DisplayLayout.GroupByBox.BandLabelAppearance = appearance7;
            this.gridAnimals.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance8.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance8.BackColor2 = System.Drawing.SystemColors.Control;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance8.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridAnimals.DisplayLayout.GroupByBox.PromptAppearance = appearance8;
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
            this.gridAnimals.AfterCellListCloseUp += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridAnimals_AfterCellListCloseUp);
            this.gridAnimals.CellDataError += new Infragistics.Win.UltraWinGrid.CellDataErrorEventHandler(this.gridAnimals_CellDataError);
            this.gridAnimals.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridAnimals_ClickCell);
            // 
            // pnlCounter
            // 
            // 
            // pnlCounter.ClientArea
            // 
            this.pnlCounter.ClientArea.Controls.Add(this.lblCounter);
            this.pnlCounter.ClientArea.Controls.Add(this.lblBottom);
            this.pnlCounter.ClientArea.Controls.Add(this.lblTop);
            this.pnlCounter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlCounter.Location = new System.Drawing.Point(0, 392);
            this.pnlCounter.Name = "pnlCounter";
            this.pnlCounter.Size = new System.Drawing.Size(368, 24);
            this.pnlCounter.TabIndex = 664;
            // 
            // lblCounter
            // 
            this.lblCounter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCounter.Location = new System.Drawing.Point(0, 1);
            this.lblCounter.Name = "lblCounter";
            this.lblCounter.Size = new System.Drawing.Size(368, 22);
            this.lblCounter.StyleSetName = "PanelHeader";
            this.lblCounter.TabIndex = 632;
            this.lblCounter.Text = "0 Animals";
            // 
            // lblBottom
            // 
            this.lblBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblBottom.Location = new System.Drawing.Point(0, 23);
            this.lblBottom.Name = "lblBottom";
            this.lblBottom.Size = new System.Drawing.Size(368, 1);
            this.lblBottom.StyleSetName = "DialogDividerLabel";
            this.lblBottom.TabIndex = 633;
            this.lblBottom.Visible = false;
            // 
            // lblTop
            // 
            this.lblTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTop.Location = new System.Drawing.Point(0, 0);
            this.lblTop.Name = "lblTop";
            this.lblTop.Size = new System.Drawing.Size(368, 1);
            this.lblTop.StyleSetName = "DialogDividerLabel";
            this.lblTop.TabIndex = 634;
            // 
            // ftrAnimals
            // 
            this.ftrAnimals.BackColor = System.Drawing.Color.White;
            this.ftrAnimals.Dock = System.Windows.Forms.DockStyle.Top;
            this.ftrAnimals.FixedFilter = "";
            this.ftrAnimals.Location = new System.Drawing.Point(0, 56);
            this.ftrAnimals.Name = "ftrAnimals";
            this.ftrAnimals.Size = new System.Drawing.Size(368, 22);
            this.ftrAnimals.TabIndex = 657;
            this.ftrAnimals.FilterChanged += new ValraLin.Filter.FilterChangeEventHandler(this.ftrAnimals_FilterChanged);
            // 
            // ultraPanel2
            // 
            // 
            // ultraPanel2.ClientArea
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.btnPrint);
            this.ultraPanel2.ClientArea.Controls.Add(this.btnDefaulting);
            this.ultraPanel2.ClientArea.Controls.Add(this.btnPopulate);
            this.ultraPanel2.ClientArea.Controls.Add(this.btnCsv);
            this.ultraPanel2.ClientArea.Controls.Add(this.btnEid);
            this.ultraPanel2.ClientArea.Controls.Add(this.btnBatch);
            this.ultraPanel2.ClientArea.Controls.Add(this.BarcodeReader);
            this.ultraPanel2.ClientArea.Controls.Add(this.btnGridSetup);
            this.ultraPanel2.ClientArea.Controls.Add(this.btnClear);
            this.ultraPanel2.ClientArea.Controls.Add(this.btnAddAnimal);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(368, 32);
            this.ultraPanel2.StyleSetName = "Toolbar";
            this.ultraPanel2.TabIndex = 656;
            // 
            // btnPrint
            // 
            appearance9.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance9.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnPrint.Appearance = appearance9;
            this.btnPrint.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPrint.ImageSize = new System.Drawing.Size(24, 24);
            this.btnPrint.Location = new System.Drawing.Point(236, 0);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.RightLine = true;
            this.btnPrint.Size = new System.Drawing.Size(32, 32);
            this.btnPrint.StyleSetName = "Toolbar";
            this.btnPrint.TabIndex = 669;
            ultraToolTipInfo6.ToolTipText = "Print Grid";
            ToolTipController.SetUltraToolTip(this.btnPrint, ultraToolTipInfo6);
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnDefaulting
            // 
            appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnDefaulting.Appearance = appearance5;
            this.btnDefaulting.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnDefaulting.ImageSize = new System.Drawing.Size(24, 24);
            this.btnDefaulting.Location = new System.Drawing.Point(204, 0);
            this.btnDefaulting.Name = "btnDefaulting";
            this.btnDefaulting.RightLine = true;
            this.btnDefaulting.Size = new System.Drawing.Size(32, 32);
            this.btnDefaulting.StyleSetName = "Toolbar";
            this.btnDefaulting.TabIndex = 675;
            ultraToolTipInfo3.ToolTipText = "Populate values for all the cattle in this purchase";
            ToolTipController.SetUltraToolTip(this.btnDefaulting, ultraToolTipInfo3);
            this.btnDefaulting.Click += new System.EventHandler(this.btnDefaulting_Click);
            // 
            // btnPopulate
            // 
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnPopulate.Appearance = appearance4;
            this.btnPopulate.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPopulate.ImageSize = new System.Drawing.Size(24, 24);
            this.btnPopulate.LeftLine = true;
            this.btnPopulate.Location = new System.Drawing.Point(172, 0);
            this.btnPopulate.Name = "btnPopulate";
            this.btnPopulate.RightLine = true;
            this.btnPopulate.Size = new System.Drawing.Size(32, 32);
            this.btnPopulate.StyleSetName = "Toolbar";
            this.btnPopulate.TabIndex = 671;
            ultraToolTipInfo2.ToolTipText = "Populate values for all the cattle in this purchase";
            ToolTipController.SetUltraToolTip(this.btnPopulate, ultraToolTipInfo2);
            this.btnPopulate.Click += new System.EventHandler(this.btnPopulate_Click);
            // 
            // btnEid
            // 
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance3.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnEid.Appearance = appearance3;
            this.btnEid.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnEid.ImageSize = new System.Drawing.Size(24, 24);
            this.btnEid.Location = new System.Drawing.Point(96, 0);
            this.btnEid.Name = "btnEid";
            this.btnEid.RightLine = true;
            this.btnEid.Size = new System.Drawing.Size(32, 32);
            this.btnEid.StyleSetName = "Toolbar";
            this.btnEid.TabIndex = 665;
            ultraToolTipInfo4.ToolTipText = "EID Reader";
            ToolTipController.SetUltraToolTip(this.btnEid, ultraToolTipInfo4);
            this.btnEid.Click += new System.EventHandler(this.btnEid_Click);
            // 
            // btnBatch
            // 
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnBatch.Appearance = appearance2;
            this.btnBatch.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnBatch.ImageSize = new System.Drawing.Size(24, 24);
            this.btnBatch.Location = new System.Drawing.Point(64, 0);
            this.btnBatch.Name = "btnBatch";
            this.btnBatch.RightLine = true;
            this.btnBatch.Size = new System.Drawing.Size(32, 32);
            this.btnBatch.StyleSetName = "Toolbar";
            this.btnBatch.TabIndex = 1;
            ultraToolTipInfo5.ToolTipText = "Open Batch";
            ToolTipController.SetUltraToolTip(this.btnBatch, ultraToolTipInfo5);
            this.btnBatch.Click += new System.EventHandler(this.btnBatch_Click);
            // 
            // BarcodeReader
            // 
            this.BarcodeReader.BackColor = System.Drawing.Color.White;
            this.BarcodeReader.Dock = System.Windows.Forms.DockStyle.Left;
            this.BarcodeReader.Location = new System.Drawing.Point(32, 0);
            this.BarcodeReader.Name = "BarcodeReader";
            this.BarcodeReader.RightLine = true;
            this.BarcodeReader.Size = new System.Drawing.Size(32, 32);
            this.BarcodeReader.StyleSetName = "Toolbar";
            this.BarcodeReader.TabIndex = 663;
            ultraToolTipInfo7.ToolTipText = "Barcode Reader";
            ToolTipController.SetUltraToolTip(this.BarcodeReader, ultraToolTipInfo7);
            this.BarcodeReader.BarcodeRead += new ValraLin.Controls.BarcodeReadEventHandler(this.BarcodeReader_BarcodeRead);
            // 
            // btnGridSetup
            // 
            this.btnGridSetup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance10.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance10.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnGridSetup.Appearance = appearance10;
            this.btnGridSetup.ImageSize = new System.Drawing.Size(24, 24);
            this.btnGridSetup.LeftLine = true;
            this.btnGridSetup.Location = new System.Drawing.Point(304, 0);
            this.btnGridSetup.Name = "btnGridSetup";
            this.btnGridSetup.Size = new System.Drawing.Size(32, 32);
            this.btnGridSetup.StyleSetName = "Toolbar";
            this.btnGridSetup.TabIndex = 667;
            this.btnGridSetup.TabStop = false;
            ultraToolTipInfo8.ToolTipText = "Grid Setup";
            ToolTipController.SetUltraToolTip(this.btnGridSetup, ultraToolTipInfo8);
            this.btnGridSetup.Click += new System.EventHandler(this.btnGridSetup_Click);
            // 
            // btnClear
            // 
            this.btnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance11.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance11.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnClear.Appearance = appearance11;
            this.btnClear.ImageSize = new System.Drawing.Size(24, 24);
            this.btnClear.LeftLine = true;
            this.btnClear.Location = new System.Drawing.Point(336, 0);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(32, 32);
            this.btnClear.StyleSetName = "Toolbar";
            this.btnClear.TabIndex = 2;
            this.btnClear.TabStop = false;
            ultraToolTipInfo1.ToolTipText = "Clear Animals";
            ToolTipController.SetUltraToolTip(this.btnClear, ultraToolTipInfo1);
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnAddAnimal
            // 
            appearance12.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance12.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnAddAnimal.Appearance = appearance12;
            this.btnAddAnimal.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnAddAnimal.ImageSize = new System.Drawing.Size(24, 24);
            this.btnAddAnimal.Location = new System.Drawing.Point(0, 0);
            this.btnAddAnimal.Name = "btnAddAnimal";
            this.btnAddAnimal.RightLine = true;
            this.btnAddAnimal.Size = new System.Drawing.Size(32, 32);
            this.btnAddAnimal.StyleSetName = "Toolbar";
            this.btnAddAnimal.TabIndex = 0;
            ultraToolTipInfo.ToolTipText = "Add Animal";
            ToolTipController.SetUltraToolTip(this.btnAddAnimal, ultraToolTipInfo);
            this.btnAddAnimal.Click += new System.EventHandler(this.btnAddAnimal_Click);
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader3.TabIndex = 649;
            this.dialogSectionHeader3.Title = "Cattle purchased";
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
            // 
            // pnlSummary.ClientArea
            // 
            this.pnlSummary.ClientArea.Controls.Add(this.batchCreator);
            this.pnlSummary.ClientArea.Controls.Add(this.pnlTradeReporter);
            this.pnlSummary.ClientArea.Controls.Add(this.pnlArrivalReporter);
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
            // batchCreator
            // 
            this.batchCreator.Dock = System.Windows.Forms.DockStyle.Top;
            this.batchCreator.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.batchCreator.Location = new System.Drawing.Point(0, 280);
            this.batchCreator.Name = "batchCreator";
            this.batchCreator.Size = new System.Drawing.Size(368, 88);
            this.batchCreator.TabIndex = 3;
            // 
            // pnlTradeReporter
            // 
            this.pnlTradeReporter.BackColor = System.Drawing.Color.White;
            this.pnlTradeReporter.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTradeReporter.Font = new System.Drawing.Font("Arial", 9.75F);
            this.pnlTradeReporter.Location = new System.Drawing.Point(0, 176);
            this.pnlTradeReporter.Name = "pnlTradeReporter";
            this.pnlTradeReporter.Size = new System.Drawing.Size(368, 104);
            this.pnlTradeReporter.TabIndex = 2;
            this.pnlTradeReporter.SaleReportClicked += new System.EventHandler(this.pnlTradeReporter_SaleReportClicked);
            // 
            // pnlArrivalReporter
            // 
            this.pnlArrivalReporter.CrossCheckOverride = false;
            this.pnlArrivalReporter.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlArrivalReporter.Location = new System.Drawing.Point(0, 111);
            this.pnlArrivalReporter.Name = "pnlArrivalReporter";
            this.pnlArrivalReporter.Size = new System.Drawing.Size(368, 65);
            this.pnlArrivalReporter.TabIndex = 1;
            // 
            // summaryBox
            // 
            this.summaryBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.summaryBox.Location = new System.Drawing.Point(0, 24);
            this.summaryBox.Name = "summaryBox";
            this.summaryBox.QtyFontSize = 20F;
            this.summaryBox.Size = new System.Drawing.Size(368, 87);
            this.summaryBox.TabIndex = 649;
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
            // _EditForm_Toolbars_Dock_Area_Top
            // 
            this._EditForm_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._EditForm_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.White;
            this._EditForm_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._EditForm_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._EditForm_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._EditForm_Toolbars_Dock_Area_Top.Name = "_EditForm_Toolbars_Dock_Area_Top";
            this._EditForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(368, 0);
            this._EditForm_Toolbars_Dock_Area_Top.ToolbarsManager = this.PurchaseToolbars;
            // 
            // _EditForm_Toolbars_Dock_Area_Bottom
            // 
            this._EditForm_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._EditForm_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.White;
            this._EditForm_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._EditForm_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._EditForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 511);
            this._EditForm_Toolbars_Dock_Area_Bottom.Name = "_EditForm_Toolbars_Dock_Area_Bottom";
            this._EditForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(368, 0);
            this._EditForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.PurchaseToolbars;
            // 
            // _EditForm_Toolbars_Dock_Area_Left
            // 
            this._EditForm_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._EditForm_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.White;
            this._EditForm_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._EditForm_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._EditForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._EditForm_Toolbars_Dock_Area_Left.Name = "_EditForm_Toolbars_Dock_Area_Left";
            this._EditForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 511);
            this._EditForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.PurchaseToolbars;
            // 
            // _EditForm_Toolbars_Dock_Area_Right
            // 
            this._EditForm_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._EditForm_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.White;
            this._EditForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._EditForm_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._EditForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(368, 0);
            this._EditForm_Toolbars_Dock_Area_Right.Name = "_EditForm_Toolbars_Dock_Area_Right";
            this._EditForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 511);
            this._EditForm_Toolbars_Dock_Area_Right.ToolbarsManager = this.PurchaseToolbars;
            // 
            // lblCsvRightLine
            // 
            this.lblCsvRightLine.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblCsvRightLine.Location = new System.Drawing.Point(0, 0);
            this.lblCsvRightLine.Name = "lblCsvRightLine";
            this.lblCsvRightLine.Size = new System.Drawing.Size(1, 48);
            this.lblCsvRightLine.StyleSetName = "LightLine";
            this.lblCsvRightLine.TabIndex = 675;
            // 
            // frmAddPurchase
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 511);
            this.Controls.Add(this.pnlAnimals);
            this.Controls.Add(this.pnlBasicDetails);
            this.Controls.Add(this.pnlSummary);
            this.Controls.Add(this.pnlNotes);
            this.Controls.Add(this._EditForm_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._EditForm_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._EditForm_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._EditForm_Toolbars_Dock_Area_Top);
            this.Name = "frmAddPurchase";
            this.ShowSettings = true;
            this.Text = "Add Purchase";
            this.Controls.SetChildIndex(this._EditForm_Toolbars_Dock_Area_Top, 0);
            this.Controls.SetChildIndex(this._EditForm_Toolbars_Dock_Area_Bottom, 0);
            this.Controls.SetChildIndex(this._EditForm_Toolbars_Dock_Area_Right, 0);
            this.Controls.SetChildIndex(this._EditForm_Toolbars_Dock_Area_Left, 0);
            this.Controls.SetChildIndex(this.pnlNotes, 0);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlSummary, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.Controls.SetChildIndex(this.pnlAnimals, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.panel8.ClientArea.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddHaulierRegNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSaleReference)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpArrival)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpPurchase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PurchaseToolbars)).EndInit();
            this.pnlAnimals.ClientArea.ResumeLayout(false);
            this.pnlAnimals.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridAnimals)).EndInit();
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
        private Infragistics.Win.Misc.UltraLabel ultraLabel27;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddHaulierRegNo;
        private Infragistics.Win.Misc.UltraLabel lblArrival;
        private Infragistics.Win.Misc.UltraLabel lblPurchaseDate;
        private Infragistics.Win.Misc.UltraLabel ultraLabel43;
        private ValraLin.Controls.NumberEditors.PriceEditor numHaulageCost;
        private Infragistics.Win.Misc.UltraLabel ultraLabel33;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSaleReference;
        private Infragistics.Win.Misc.UltraPanel panel8;
        private Infragistics.Win.Misc.UltraPanel pnlAnimals;
        private ValraLin.Grid.CyvirenEditGrid gridAnimals;
        private ValraLin.Panels.NotesSingle pnlNotes;
        private ValraLin.Controls.Editors.DateEditor dtpPurchase;
        private ValraLin.Controls.Editors.DateEditor dtpArrival;
        private Infragistics.Win.Misc.UltraPanel pnlSummary;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private RalveLia.Contacts.PersonItems.PersonDropDown ddHaulier;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private ValraLin.Controls.Buttons.ImageButton btnEid;
        private ValraLin.Controls.Buttons.ImageButton btnClear;
        private ValraLin.Controls.Buttons.ImageButton btnBatch;
        private ValraLin.Controls.Buttons.ImageButton btnAddAnimal;
        private ValraLin.Controls.BarcodeReader BarcodeReader;
        private ValraLin.Controls.Buttons.ImageButton btnGridSetup;
        private ValraLin.Controls.Buttons.ImageButton btnPrint;
        private ValraLin.Filter.Strip ftrAnimals;
        private ValraLin.Controls.SummaryBox summaryBox;
        private Infragistics.Win.Misc.UltraPanel pnlCounter;
        private Infragistics.Win.Misc.UltraLabel lblCounter;
        private Infragistics.Win.Misc.UltraLabel lblBottom;
        private Infragistics.Win.Misc.UltraLabel lblTop;
        private RalveLia.Cattle.TransportItems.ArrivalReporter pnlArrivalReporter;
        private ValraLin.Controls.Buttons.ImageButton btnPopulate;
        private RalveLia.Cattle.TradeItems.TradeReporter pnlTradeReporter;
        private RalveLia.Contacts.LocationItems.LocationPrompt lblMovedTo;
        private RalveLia.Contacts.LocationItems.LocationDropDown ddMovedTo;
        private RalveLia.Contacts.LocationItems.LocationPrompt lblMovedFrom;
        private RalveLia.Contacts.LocationItems.LocationDropDown ddMovedFrom;
        private RalveLia.Contacts.PersonItems.HaulierPrompt lblHaulier;
        private RalveLia.Cattle.BatchItems.EventBatchCreator batchCreator;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager PurchaseToolbars;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _EditForm_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _EditForm_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _EditForm_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _EditForm_Toolbars_Dock_Area_Top;
        private Infragistics.Win.Misc.UltraDropDownButton btnCsv;
        private ValraLin.Controls.Buttons.ImageButton btnDefaulting;
        private Infragistics.Win.Misc.UltraLabel lblCsvRightLine;
    }
}
