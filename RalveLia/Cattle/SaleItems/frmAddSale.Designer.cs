using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolTip;

namespace RalveLia.Cattle.SaleItems
{
    partial class frmAddSale
    {
        private ValraLin.Controls.BarcodeReader BarcodeReader;

        private System.ComponentModel.IContainer components;
        private RalveLia.Contacts.PersonItems.PersonDropDown ddHaulier;
        private Infragistics.Win.Misc.UltraLabel lblDeparture;
        private Infragistics.Win.Misc.UltraLabel lblSaleDate;
        private RalveLia.Contacts.LocationItems.LocationPrompt lblMovedFrom;
        private RalveLia.Contacts.PersonItems.HaulierPrompt lblHaulier;
        private ValraLin.Controls.Editors.DateEditor dtpSale;
        private ValraLin.Controls.Editors.DateEditor dtpDeparture;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddHaulierRegNo;
        private ValraLin.Controls.NumberEditors.PriceEditor numHaulageCost;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSaleReference;
        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private Infragistics.Win.Misc.UltraPanel pnlAnimals;
        private ValraLin.Grid.PhsEditGrid gridAnimals;
        private Infragistics.Win.Misc.UltraPanel panel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel27;
        private Infragistics.Win.Misc.UltraLabel ultraLabel43;
        private Infragistics.Win.Misc.UltraLabel ultraLabel33;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _WizardForm_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _WizardForm_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _WizardForm_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _WizardForm_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ToolbarsManager;
        private RalveLia.Cattle.BatchItems.EventBatchCreator batchCreator;
        private RalveLia.Cattle.TradeItems.TradeReporter pnlTradeReporter;
        private RalveLia.Contacts.LocationItems.LocationDropDown ddMovedTo;
        private RalveLia.Contacts.LocationItems.LocationCurrentDropDown ddMovedFrom;
        private RalveLia.Contacts.LocationItems.LocationPrompt lblMovedTo;
        private Infragistics.Win.Misc.UltraPanel pnlSummary;
        private Infragistics.Win.Misc.UltraPanel ultraPanel3;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkRemoveMGroup;
        private Label label1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkRemoveMPen;
        private Label label2;
        private RalveLia.Cattle.TransportItems.DepartureReporter pnlDepartureReporter;
        private ValraLin.Controls.SummaryBox summaryBox;
        private ValraLin.Controls.Labels.BindingListCounter ctrAnimals;
        private ValraLin.Filter.Strip ftrAnimals;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader4;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader5;
        private ValraLin.Controls.Buttons.ImageButton btnAddAnimal;
        private ValraLin.Controls.Buttons.ImageButton btnBatch;
        private ValraLin.Controls.Buttons.ImageButton btnEid;
        private ValraLin.Controls.Buttons.ImageButton btnCsv;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private ValraLin.Controls.Buttons.ImageButton btnExportFile;
        private ValraLin.Controls.Buttons.ImageButton btnAuctionCertificate;
        private ValraLin.Controls.Buttons.ImageButton btnTransportCertificate;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkDirectToSlaughter;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private ValraLin.Controls.Buttons.ImageButton btnClear;
        private ValraLin.Controls.Buttons.ImageButton btnGridSetup;
        private ValraLin.Controls.Buttons.ImageButton btnPrint;
        private ValraLin.Controls.Buttons.ImageButton btnPopulate;
        private ValraLin.Controls.Buttons.ImageButton btnPredictWeight;
        private ValraLin.Controls.Buttons.ImageButton btnCalves;
        private ValraLin.Panels.NotesSingle pnlNotes;

        #region Windows Form Designer generated code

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
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Barcode Reader", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Predict Weight Based on DLWG", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RalveLia.Cattle.SaleItems.frmAddSale));
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo7 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Populate Values", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Print Grid", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo9 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Import CSV File", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo6 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("EID Reader", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo11 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Open Batch", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo5 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Grid Setup", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo8 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Add Animal", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo10 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Clear Animals", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("AnimalGridMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CalfAtFoot");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CalfAtFoot");
            this.BarcodeReader = new ValraLin.Controls.BarcodeReader();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.panel8 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ddMovedFrom = new RalveLia.Contacts.LocationItems.LocationCurrentDropDown();
            this.lblMovedTo = new RalveLia.Contacts.LocationItems.LocationPrompt();
            this.ddMovedTo = new RalveLia.Contacts.LocationItems.LocationDropDown();
            this.ddHaulier = new RalveLia.Contacts.PersonItems.PersonDropDown();
            this.chkDirectToSlaughter = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel27 = new Infragistics.Win.Misc.UltraLabel();
            this.lblMovedFrom = new RalveLia.Contacts.LocationItems.LocationPrompt();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel43 = new Infragistics.Win.Misc.UltraLabel();
            this.lblHaulier = new RalveLia.Contacts.PersonItems.HaulierPrompt();
            this.ddHaulierRegNo = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.dtpDeparture = new ValraLin.Controls.Editors.DateEditor();
            this.dtpSale = new ValraLin.Controls.Editors.DateEditor();
            this.numHaulageCost = new ValraLin.Controls.NumberEditors.PriceEditor();
            this.ultraLabel33 = new Infragistics.Win.Misc.UltraLabel();
            this.lblSaleDate = new Infragistics.Win.Misc.UltraLabel();
            this.txtSaleReference = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblDeparture = new Infragistics.Win.Misc.UltraLabel();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.pnlAnimals = new Infragistics.Win.Misc.UltraPanel();
            this.gridAnimals = new ValraLin.Grid.PhsEditGrid();
            this.ctrAnimals = new ValraLin.Controls.Labels.BindingListCounter();
            this.ftrAnimals = new ValraLin.Filter.Strip();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.btnPredictWeight = new ValraLin.Controls.Buttons.ImageButton();
            this.btnCalves = new ValraLin.Controls.Buttons.ImageButton();
            this.btnPopulate = new ValraLin.Controls.Buttons.ImageButton();
            this.btnPrint = new ValraLin.Controls.Buttons.ImageButton();
            this.btnCsv = new ValraLin.Controls.Buttons.ImageButton();
            this.btnEid = new ValraLin.Controls.Buttons.ImageButton();
            this.btnBatch = new ValraLin.Controls.Buttons.ImageButton();
            this.btnGridSetup = new ValraLin.Controls.Buttons.ImageButton();
            this.btnAddAnimal = new ValraLin.Controls.Buttons.ImageButton();
            this.btnClear = new ValraLin.Controls.Buttons.ImageButton();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlNotes = new ValraLin.Panels.NotesSingle();
            this.pnlSummary = new Infragistics.Win.Misc.UltraPanel();
            this.pnlTradeReporter = new RalveLia.Cattle.TradeItems.TradeReporter();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.btnExportFile = new ValraLin.Controls.Buttons.ImageButton();
            this.btnAuctionCertificate = new ValraLin.Controls.Buttons.ImageButton();
            this.btnTransportCertificate = new ValraLin.Controls.Buttons.ImageButton();
            this.dialogSectionHeader5 = new ValraLin.Controls.DialogSectionHeader();
            this.batchCreator = new RalveLia.Cattle.BatchItems.EventBatchCreator();
            this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.chkRemoveMPen = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.label1 = new System.Windows.Forms.Label();
            this.chkRemoveMGroup = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.dialogSectionHeader4 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlDepartureReporter = new RalveLia.Cattle.TransportItems.DepartureReporter();
            this.summaryBox = new ValraLin.Controls.SummaryBox();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this._WizardForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._WizardForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._WizardForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._WizardForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.panel8.ClientArea.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddMovedFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDirectToSlaughter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddHaulierRegNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDeparture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpSale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSaleReference)).BeginInit();
            this.pnlAnimals.ClientArea.SuspendLayout();
            this.pnlAnimals.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAnimals)).BeginInit();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            this.pnlSummary.ClientArea.SuspendLayout();
            this.pnlSummary.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.ultraPanel3.ClientArea.SuspendLayout();
            this.ultraPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkRemoveMPen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRemoveMGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 535);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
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
            ultraToolTipInfo1.ToolTipText = "Barcode Reader";
            this.ToolTipController.SetUltraToolTip(this.BarcodeReader, ultraToolTipInfo1);
            this.BarcodeReader.BarcodeRead += new ValraLin.Controls.BarcodeReadEventHandler(this.BarcodeReader_BarcodeRead);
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
            this.pnlBasicDetails.Size = new System.Drawing.Size(368, 488);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 103;
            this.pnlBasicDetails.Tag = "1";
            // 
            // panel8
            // 
            // 
            // panel8.ClientArea
            // 
            this.panel8.ClientArea.Controls.Add(this.ultraLabel6);
            this.panel8.ClientArea.Controls.Add(this.ddMovedFrom);
            this.panel8.ClientArea.Controls.Add(this.lblMovedTo);
            this.panel8.ClientArea.Controls.Add(this.ddHaulier);
            this.panel8.ClientArea.Controls.Add(this.chkDirectToSlaughter);
            this.panel8.ClientArea.Controls.Add(this.ddMovedTo);
            this.panel8.ClientArea.Controls.Add(this.ultraLabel27);
            this.panel8.ClientArea.Controls.Add(this.lblMovedFrom);
            this.panel8.ClientArea.Controls.Add(this.ultraLabel4);
            this.panel8.ClientArea.Controls.Add(this.ultraLabel43);
            this.panel8.ClientArea.Controls.Add(this.lblHaulier);
            this.panel8.ClientArea.Controls.Add(this.ddHaulierRegNo);
            this.panel8.ClientArea.Controls.Add(this.dtpDeparture);
            this.panel8.ClientArea.Controls.Add(this.numHaulageCost);
            this.panel8.ClientArea.Controls.Add(this.dtpSale);
            this.panel8.ClientArea.Controls.Add(this.ultraLabel33);
            this.panel8.ClientArea.Controls.Add(this.lblSaleDate);
            this.panel8.ClientArea.Controls.Add(this.txtSaleReference);
            this.panel8.ClientArea.Controls.Add(this.lblDeparture);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 24);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(368, 232);
            this.panel8.TabIndex = 1;
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point(144, 200);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(176, 23);
            this.ultraLabel6.StyleSetName = "GrayNoteLabel";
            this.ultraLabel6.TabIndex = 651;
            this.ultraLabel6.Text = "(Direct to slaughter)";
            // 
            // ddMovedFrom
            // 
            this.ddMovedFrom.AutoSize = false;
            this.ddMovedFrom.DropDownListWidth = 200;
            this.ddMovedFrom.FilterCategory = RalveLia.Data.Contacts.Enums.LocationFilterCategory.None;
            this.ddMovedFrom.FilterHolding = 0;
            this.ddMovedFrom.Location = new System.Drawing.Point(128, 56);
            this.ddMovedFrom.Name = "ddMovedFrom";
            this.ddMovedFrom.Size = new System.Drawing.Size(200, 23);
            this.ddMovedFrom.TabIndex = 3;
            this.ddMovedFrom.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddMovedFrom.Validating += new System.ComponentModel.CancelEventHandler(this.ddMovedFrom_Validating);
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
            this.ddMovedTo.Location = new System.Drawing.Point(128, 80);
            this.ddMovedTo.Name = "ddMovedTo";
            this.ddMovedTo.Size = new System.Drawing.Size(232, 23);
            this.ddMovedTo.TabIndex = 4;
            this.ddMovedTo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddMovedTo.Validating += new System.ComponentModel.CancelEventHandler(this.ddMovedTo_Validating);
            // 
            // ddHaulier
            // 
            this.ddHaulier.Location = new System.Drawing.Point(128, 104);
            this.ddHaulier.Name = "ddHaulier";
            this.ddHaulier.PersonFilter = RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Haulier;
            this.ddHaulier.Size = new System.Drawing.Size(232, 23);
            this.ddHaulier.TabIndex = 5;
            this.ddHaulier.ValueChanged += new System.EventHandler(this.ddHaulier_ValueChanged);
            this.ddHaulier.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddHaulier.Validating += new System.ComponentModel.CancelEventHandler(this.ddHaulier_Validating);
            // 
            // chkDirectToSlaughter
            // 
            this.chkDirectToSlaughter.Location = new System.Drawing.Point(128, 200);
            this.chkDirectToSlaughter.Name = "chkDirectToSlaughter";
            this.chkDirectToSlaughter.Size = new System.Drawing.Size(16, 23);
            this.chkDirectToSlaughter.TabIndex = 9;
            this.chkDirectToSlaughter.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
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
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(8, 200);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel4.StyleSetName = "OptionalLabel";
            this.ultraLabel4.TabIndex = 644;
            this.ultraLabel4.Text = "Slaughter:";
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
            // dtpDeparture
            // 
            this.dtpDeparture.AutoSize = false;
            this.dtpDeparture.DateButtons.Add(dateButton1);
            this.dtpDeparture.EmptyUse = this.dtpSale;
            this.dtpDeparture.Location = new System.Drawing.Point(128, 32);
            this.dtpDeparture.Name = "dtpDeparture";
            this.dtpDeparture.NonAutoSizeHeight = 21;
            this.dtpDeparture.NullDateLabel = "(sale date)";
            this.dtpDeparture.Size = new System.Drawing.Size(200, 23);
            this.dtpDeparture.TabIndex = 2;
            this.dtpDeparture.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.dtpDeparture.Validating += new System.ComponentModel.CancelEventHandler(this.dtpDepartureDate_Validating);
            // 
            // dtpSale
            // 
            this.dtpSale.AllowNull = false;
            this.dtpSale.AutoSize = false;
            this.dtpSale.DateButtons.Add(dateButton2);
            this.dtpSale.Location = new System.Drawing.Point(128, 8);
            this.dtpSale.Name = "dtpSale";
            this.dtpSale.NonAutoSizeHeight = 21;
            this.dtpSale.Size = new System.Drawing.Size(200, 23);
            this.dtpSale.TabIndex = 1;
            this.dtpSale.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.dtpSale.Validating += new System.ComponentModel.CancelEventHandler(this.dtpSale_Validating);
            // 
            // numHaulageCost
            // 
            this.numHaulageCost.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(223)))), ((int)(((byte)(234)))));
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
            // lblSaleDate
            // 
            this.lblSaleDate.Location = new System.Drawing.Point(0, 8);
            this.lblSaleDate.Name = "lblSaleDate";
            this.lblSaleDate.Size = new System.Drawing.Size(120, 23);
            this.lblSaleDate.StyleSetName = "MandatoryLabel";
            this.lblSaleDate.TabIndex = 587;
            this.lblSaleDate.Text = "Sale Date:";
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
            // lblDeparture
            // 
            this.lblDeparture.Location = new System.Drawing.Point(0, 32);
            this.lblDeparture.Name = "lblDeparture";
            this.lblDeparture.Size = new System.Drawing.Size(120, 23);
            this.lblDeparture.StyleSetName = "OptionalLabel";
            this.lblDeparture.TabIndex = 587;
            this.lblDeparture.Text = "Departure Date:";
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(368, 24);
            this.hdrPedigree.TabIndex = 647;
            this.hdrPedigree.Title = "Sale details";
            // 
            // pnlAnimals
            // 
            this.pnlAnimals.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            // 
            // pnlAnimals.ClientArea
            // 
            this.pnlAnimals.ClientArea.Controls.Add(this.gridAnimals);
            this.pnlAnimals.ClientArea.Controls.Add(this.ctrAnimals);
            this.pnlAnimals.ClientArea.Controls.Add(this.ftrAnimals);
            this.pnlAnimals.ClientArea.Controls.Add(this.ultraPanel2);
            this.pnlAnimals.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.pnlAnimals.Location = new System.Drawing.Point(0, 48);
            this.pnlAnimals.Name = "pnlAnimals";
            this.pnlAnimals.Size = new System.Drawing.Size(368, 488);
            this.pnlAnimals.StyleSetName = "DialogPanel";
            this.pnlAnimals.TabIndex = 113;
            this.pnlAnimals.Tag = "1";
            this.pnlAnimals.Visible = false;
            // 
            // gridAnimals
            // 
            this.ToolbarsManager.SetContextMenuUltra(this.gridAnimals, "AnimalGridMenu");
            this.gridAnimals.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance4.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance4.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.BorderColor = System.Drawing.SystemColors.Window;
            this.gridAnimals.DisplayLayout.GroupByBox.Appearance = appearance4;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridAnimals.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.gridAnimals.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance1.BackColor2 = System.Drawing.SystemColors.Control;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance1.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridAnimals.DisplayLayout.GroupByBox.PromptAppearance = appearance1;
            this.gridAnimals.DisplayLayout.MaxColScrollRegions = 1;
            this.gridAnimals.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridAnimals.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridAnimals.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridAnimals.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridAnimals.DisplayLayout.Scrollbars = Infragistics.Win.UltraWinGrid.Scrollbars.Vertical;
            this.gridAnimals.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridAnimals.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridAnimals.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridAnimals.LayoutName = null;
            this.gridAnimals.Location = new System.Drawing.Point(0, 78);
            this.gridAnimals.Name = "gridAnimals";
            this.gridAnimals.PhsLayout = null;
            this.gridAnimals.Size = new System.Drawing.Size(368, 386);
            this.gridAnimals.TabIndex = 14;
            this.gridAnimals.Text = "grid1";
            this.gridAnimals.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridAnimals_AfterCellUpdate);
            this.gridAnimals.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridAnimals_InitializeLayout);
            this.gridAnimals.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridAnimals_InitializeRow);
            this.gridAnimals.AfterCellListCloseUp += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridAnimals_AfterCellListCloseUp);
            this.gridAnimals.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridAnimals_ClickCell);
            this.gridAnimals.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gridAnimals_MouseUp);
            // 
            // ctrAnimals
            // 
            this.ctrAnimals.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ctrAnimals.Location = new System.Drawing.Point(0, 464);
            this.ctrAnimals.Name = "ctrAnimals";
            this.ctrAnimals.Size = new System.Drawing.Size(368, 24);
            this.ctrAnimals.TabIndex = 659;
            // 
            // ftrAnimals
            // 
            this.ftrAnimals.BackColor = System.Drawing.Color.White;
            this.ftrAnimals.Dock = System.Windows.Forms.DockStyle.Top;
            this.ftrAnimals.FixedFilter = "";
            this.ftrAnimals.Location = new System.Drawing.Point(0, 56);
            this.ftrAnimals.Name = "ftrAnimals";
            this.ftrAnimals.Size = new System.Drawing.Size(368, 22);
            this.ftrAnimals.TabIndex = 656;
            this.ftrAnimals.FilterChanged += new ValraLin.Filter.FilterChangeEventHandler(this.ftrAnimals_FilterChanged);
            // 
            // ultraPanel2
            // 
            // 
            // ultraPanel2.ClientArea
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.btnPredictWeight);
            this.ultraPanel2.ClientArea.Controls.Add(this.btnCalves);
            this.ultraPanel2.ClientArea.Controls.Add(this.btnPopulate);
            this.ultraPanel2.ClientArea.Controls.Add(this.btnPrint);
            this.ultraPanel2.ClientArea.Controls.Add(this.btnCsv);
            this.ultraPanel2.ClientArea.Controls.Add(this.btnEid);
            this.ultraPanel2.ClientArea.Controls.Add(this.btnBatch);
            this.ultraPanel2.ClientArea.Controls.Add(this.BarcodeReader);
            this.ultraPanel2.ClientArea.Controls.Add(this.btnGridSetup);
            this.ultraPanel2.ClientArea.Controls.Add(this.btnAddAnimal);
            this.ultraPanel2.ClientArea.Controls.Add(this.btnClear);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(368, 32);
            this.ultraPanel2.StyleSetName = "Toolbar";
            this.ultraPanel2.TabIndex = 655;
            // 
            // btnPredictWeight
            // 
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnPredictWeight.Appearance = appearance2;
            this.btnPredictWeight.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPredictWeight.ImageSize = new System.Drawing.Size(24, 24);
            this.btnPredictWeight.Location = new System.Drawing.Point(256, 0);
            this.btnPredictWeight.Name = "btnPredictWeight";
            this.btnPredictWeight.RightLine = true;
            this.btnPredictWeight.Size = new System.Drawing.Size(32, 32);
            this.btnPredictWeight.StyleSetName = "Toolbar";
            this.btnPredictWeight.TabIndex = 671;
            ultraToolTipInfo2.ToolTipText = "Predict Weight Based on DLWG";
            this.ToolTipController.SetUltraToolTip(this.btnPredictWeight, ultraToolTipInfo2);
            this.btnPredictWeight.Click += new System.EventHandler(this.btnPredictWeight_Click);
            // 
            // btnCalves
            // 
            appearance13.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance13.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnCalves.Appearance = appearance13;
            this.btnCalves.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnCalves.ImageSize = new System.Drawing.Size(24, 24);
            this.btnCalves.Location = new System.Drawing.Point(224, 0);
            this.btnCalves.Name = "btnCalves";
            this.btnCalves.RightLine = true;
            this.btnCalves.Size = new System.Drawing.Size(32, 32);
            this.btnCalves.StyleSetName = "Toolbar";
            this.btnCalves.TabIndex = 669;
            ultraToolTipInfo3.ToolTipTextFormatted = resources.GetString("ultraToolTipInfo3.ToolTipTextFormatted");
            this.ToolTipController.SetUltraToolTip(this.btnCalves, ultraToolTipInfo3);
            this.btnCalves.Click += new System.EventHandler(this.btnCalves_Click);
            // 
            // btnPopulate
            // 
            appearance11.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance11.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnPopulate.Appearance = appearance11;
            this.btnPopulate.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPopulate.ImageSize = new System.Drawing.Size(24, 24);
            this.btnPopulate.Location = new System.Drawing.Point(192, 0);
            this.btnPopulate.Name = "btnPopulate";
            this.btnPopulate.RightLine = true;
            this.btnPopulate.Size = new System.Drawing.Size(32, 32);
            this.btnPopulate.StyleSetName = "Toolbar";
            this.btnPopulate.TabIndex = 670;
            ultraToolTipInfo7.ToolTipText = "Populate Values";
            this.ToolTipController.SetUltraToolTip(this.btnPopulate, ultraToolTipInfo7);
            this.btnPopulate.Click += new System.EventHandler(this.btnPopulate_Click);
            // 
            // btnPrint
            // 
            appearance6.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance6.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnPrint.Appearance = appearance6;
            this.btnPrint.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPrint.ImageSize = new System.Drawing.Size(24, 24);
            this.btnPrint.Location = new System.Drawing.Point(160, 0);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.RightLine = true;
            this.btnPrint.Size = new System.Drawing.Size(32, 32);
            this.btnPrint.StyleSetName = "Toolbar";
            this.btnPrint.TabIndex = 668;
            ultraToolTipInfo4.ToolTipText = "Print Grid";
            this.ToolTipController.SetUltraToolTip(this.btnPrint, ultraToolTipInfo4);
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnCsv
            // 
            appearance10.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance10.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnCsv.Appearance = appearance10;
            this.btnCsv.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnCsv.ImageSize = new System.Drawing.Size(24, 24);
            this.btnCsv.Location = new System.Drawing.Point(128, 0);
            this.btnCsv.Name = "btnCsv";
            this.btnCsv.RightLine = true;
            this.btnCsv.Size = new System.Drawing.Size(32, 32);
            this.btnCsv.StyleSetName = "Toolbar";
            this.btnCsv.TabIndex = 672;
            ultraToolTipInfo9.ToolTipText = "Import CSV File";
            this.ToolTipController.SetUltraToolTip(this.btnCsv, ultraToolTipInfo9);
            this.btnCsv.Click += new System.EventHandler(this.btnCsv_Click);
            // 
            // btnEid
            // 
            appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnEid.Appearance = appearance5;
            this.btnEid.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnEid.ImageSize = new System.Drawing.Size(24, 24);
            this.btnEid.Location = new System.Drawing.Point(96, 0);
            this.btnEid.Name = "btnEid";
            this.btnEid.RightLine = true;
            this.btnEid.Size = new System.Drawing.Size(32, 32);
            this.btnEid.StyleSetName = "Toolbar";
            this.btnEid.TabIndex = 665;
            ultraToolTipInfo6.ToolTipText = "EID Reader";
            this.ToolTipController.SetUltraToolTip(this.btnEid, ultraToolTipInfo6);
            this.btnEid.Click += new System.EventHandler(this.btnEid_Click);
            // 
            // btnBatch
            // 
            appearance12.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance12.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnBatch.Appearance = appearance12;
            this.btnBatch.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnBatch.ImageSize = new System.Drawing.Size(24, 24);
            this.btnBatch.Location = new System.Drawing.Point(64, 0);
            this.btnBatch.Name = "btnBatch";
            this.btnBatch.RightLine = true;
            this.btnBatch.Size = new System.Drawing.Size(32, 32);
            this.btnBatch.StyleSetName = "Toolbar";
            this.btnBatch.TabIndex = 1;
            ultraToolTipInfo11.ToolTipText = "Open Batch";
            this.ToolTipController.SetUltraToolTip(this.btnBatch, ultraToolTipInfo11);
            this.btnBatch.Click += new System.EventHandler(this.btnBatch_Click);
            // 
            // btnGridSetup
            // 
            appearance9.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance9.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnGridSetup.Appearance = appearance9;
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
            // btnAddAnimal
            // 
            appearance8.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance8.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnAddAnimal.Appearance = appearance8;
            this.btnAddAnimal.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnAddAnimal.ImageSize = new System.Drawing.Size(24, 24);
            this.btnAddAnimal.Location = new System.Drawing.Point(0, 0);
            this.btnAddAnimal.Name = "btnAddAnimal";
            this.btnAddAnimal.RightLine = true;
            this.btnAddAnimal.Size = new System.Drawing.Size(32, 32);
            this.btnAddAnimal.StyleSetName = "Toolbar";
            this.btnAddAnimal.TabIndex = 0;
            ultraToolTipInfo8.ToolTipText = "Add Animal";
            this.ToolTipController.SetUltraToolTip(this.btnAddAnimal, ultraToolTipInfo8);
            this.btnAddAnimal.Click += new System.EventHandler(this.btnAddAnimal_Click);
            // 
            // btnClear
            // 
            appearance7.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance7.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnClear.Appearance = appearance7;
            this.btnClear.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClear.ImageSize = new System.Drawing.Size(24, 24);
            this.btnClear.LeftLine = true;
            this.btnClear.Location = new System.Drawing.Point(336, 0);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(32, 32);
            this.btnClear.StyleSetName = "Toolbar";
            this.btnClear.TabIndex = 2;
            this.btnClear.TabStop = false;
            ultraToolTipInfo10.ToolTipText = "Clear Animals";
            this.ToolTipController.SetUltraToolTip(this.btnClear, ultraToolTipInfo10);
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader3.TabIndex = 649;
            this.dialogSectionHeader3.Title = "Cattle sold";
            // 
            // pnlNotes
            // 
            this.pnlNotes.Location = new System.Drawing.Point(0, 48);
            this.pnlNotes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlNotes.Name = "pnlNotes";
            this.pnlNotes.Size = new System.Drawing.Size(368, 488);
            this.pnlNotes.TabIndex = 114;
            this.pnlNotes.Visible = false;
            // 
            // pnlSummary
            // 
            this.pnlSummary.AutoScroll = true;
            // 
            // pnlSummary.ClientArea
            // 
            this.pnlSummary.ClientArea.Controls.Add(this.pnlTradeReporter);
            this.pnlSummary.ClientArea.Controls.Add(this.ultraPanel1);
            this.pnlSummary.ClientArea.Controls.Add(this.batchCreator);
            this.pnlSummary.ClientArea.Controls.Add(this.ultraPanel3);
            this.pnlSummary.ClientArea.Controls.Add(this.pnlDepartureReporter);
            this.pnlSummary.ClientArea.Controls.Add(this.summaryBox);
            this.pnlSummary.ClientArea.Controls.Add(this.dialogSectionHeader2);
            this.pnlSummary.Location = new System.Drawing.Point(0, 48);
            this.pnlSummary.Name = "pnlSummary";
            this.pnlSummary.Size = new System.Drawing.Size(368, 488);
            this.pnlSummary.StyleSetName = "DialogPanel";
            this.pnlSummary.TabIndex = 115;
            this.pnlSummary.Tag = "1";
            this.pnlSummary.Visible = false;
            // 
            // pnlTradeReporter
            // 
            this.pnlTradeReporter.BackColor = System.Drawing.Color.White;
            this.pnlTradeReporter.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTradeReporter.Font = new System.Drawing.Font("Arial", 9.75F);
            this.pnlTradeReporter.Location = new System.Drawing.Point(0, 487);
            this.pnlTradeReporter.Name = "pnlTradeReporter";
            this.pnlTradeReporter.Size = new System.Drawing.Size(351, 104);
            this.pnlTradeReporter.TabIndex = 652;
            this.pnlTradeReporter.SaleReportClicked += new System.EventHandler(this.pnlTradeSaleReporter_SaleReportClicked);
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel3);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel2);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel1);
            this.ultraPanel1.ClientArea.Controls.Add(this.btnExportFile);
            this.ultraPanel1.ClientArea.Controls.Add(this.btnAuctionCertificate);
            this.ultraPanel1.ClientArea.Controls.Add(this.btnTransportCertificate);
            this.ultraPanel1.ClientArea.Controls.Add(this.dialogSectionHeader5);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 352);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(351, 135);
            this.ultraPanel1.TabIndex = 649;
            // 
            // ultraLabel3
            // 
            appearance15.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance15;
            this.ultraLabel3.Location = new System.Drawing.Point(48, 96);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(272, 32);
            this.ultraLabel3.TabIndex = 668;
            this.ultraLabel3.Text = "Click to create a RalveLia export file";
            this.ultraLabel3.UseAppStyling = false;
            this.ultraLabel3.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // ultraLabel2
            // 
            appearance17.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance17;
            this.ultraLabel2.Location = new System.Drawing.Point(48, 64);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(280, 32);
            this.ultraLabel2.TabIndex = 667;
            this.ultraLabel2.Text = "Click to print an Auction Certificate";
            this.ultraLabel2.UseAppStyling = false;
            this.ultraLabel2.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // ultraLabel1
            // 
            appearance16.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance16;
            this.ultraLabel1.Location = new System.Drawing.Point(48, 32);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(272, 32);
            this.ultraLabel1.TabIndex = 666;
            this.ultraLabel1.Text = "Click to print a Transport Certificate";
            this.ultraLabel1.UseAppStyling = false;
            this.ultraLabel1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // btnExportFile
            // 
            appearance14.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance14.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnExportFile.Appearance = appearance14;
            this.btnExportFile.ImageSize = new System.Drawing.Size(24, 24);
            this.btnExportFile.Location = new System.Drawing.Point(8, 96);
            this.btnExportFile.Name = "btnExportFile";
            this.btnExportFile.Size = new System.Drawing.Size(32, 32);
            this.btnExportFile.StyleSetName = "DialogPanel";
            this.btnExportFile.TabIndex = 665;
            this.btnExportFile.TabStop = false;
            this.btnExportFile.Click += new System.EventHandler(this.btnExportFile_Click);
            // 
            // btnAuctionCertificate
            // 
            appearance18.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance18.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnAuctionCertificate.Appearance = appearance18;
            this.btnAuctionCertificate.ImageSize = new System.Drawing.Size(24, 24);
            this.btnAuctionCertificate.Location = new System.Drawing.Point(8, 64);
            this.btnAuctionCertificate.Name = "btnAuctionCertificate";
            this.btnAuctionCertificate.Size = new System.Drawing.Size(32, 32);
            this.btnAuctionCertificate.StyleSetName = "DialogPanel";
            this.btnAuctionCertificate.TabIndex = 664;
            this.btnAuctionCertificate.TabStop = false;
            this.btnAuctionCertificate.Click += new System.EventHandler(this.btnAuctionCertificate_Click);
            // 
            // btnTransportCertificate
            // 
            appearance19.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance19.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnTransportCertificate.Appearance = appearance19;
            this.btnTransportCertificate.ImageSize = new System.Drawing.Size(24, 24);
            this.btnTransportCertificate.Location = new System.Drawing.Point(8, 32);
            this.btnTransportCertificate.Name = "btnTransportCertificate";
            this.btnTransportCertificate.Size = new System.Drawing.Size(32, 32);
            this.btnTransportCertificate.StyleSetName = "DialogPanel";
            this.btnTransportCertificate.TabIndex = 663;
            this.btnTransportCertificate.TabStop = false;
            this.btnTransportCertificate.Click += new System.EventHandler(this.btnTransportCertificate_Click);
            // 
            // dialogSectionHeader5
            // 
            this.dialogSectionHeader5.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader5.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader5.Name = "dialogSectionHeader5";
            this.dialogSectionHeader5.Size = new System.Drawing.Size(351, 24);
            this.dialogSectionHeader5.TabIndex = 650;
            this.dialogSectionHeader5.Title = "Reports";
            // 
            // batchCreator
            // 
            this.batchCreator.Dock = System.Windows.Forms.DockStyle.Top;
            this.batchCreator.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.batchCreator.Location = new System.Drawing.Point(0, 264);
            this.batchCreator.Name = "batchCreator";
            this.batchCreator.Size = new System.Drawing.Size(351, 88);
            this.batchCreator.TabIndex = 653;
            // 
            // ultraPanel3
            // 
            // 
            // ultraPanel3.ClientArea
            // 
            this.ultraPanel3.ClientArea.Controls.Add(this.label2);
            this.ultraPanel3.ClientArea.Controls.Add(this.chkRemoveMPen);
            this.ultraPanel3.ClientArea.Controls.Add(this.label1);
            this.ultraPanel3.ClientArea.Controls.Add(this.chkRemoveMGroup);
            this.ultraPanel3.ClientArea.Controls.Add(this.dialogSectionHeader4);
            this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel3.Location = new System.Drawing.Point(0, 176);
            this.ultraPanel3.Name = "ultraPanel3";
            this.ultraPanel3.Size = new System.Drawing.Size(351, 88);
            this.ultraPanel3.TabIndex = 631;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(40, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(320, 23);
            this.label2.TabIndex = 657;
            this.label2.Text = "Remove from Management Pens";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkRemoveMPen
            // 
            this.chkRemoveMPen.Location = new System.Drawing.Point(16, 56);
            this.chkRemoveMPen.Name = "chkRemoveMPen";
            this.chkRemoveMPen.Size = new System.Drawing.Size(16, 23);
            this.chkRemoveMPen.TabIndex = 3;
            this.chkRemoveMPen.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(40, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(320, 23);
            this.label1.TabIndex = 657;
            this.label1.Text = "Remove from Management Groups";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkRemoveMGroup
            // 
            this.chkRemoveMGroup.Location = new System.Drawing.Point(16, 32);
            this.chkRemoveMGroup.Name = "chkRemoveMGroup";
            this.chkRemoveMGroup.Size = new System.Drawing.Size(16, 23);
            this.chkRemoveMGroup.TabIndex = 2;
            // 
            // dialogSectionHeader4
            // 
            this.dialogSectionHeader4.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader4.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader4.Name = "dialogSectionHeader4";
            this.dialogSectionHeader4.Size = new System.Drawing.Size(351, 24);
            this.dialogSectionHeader4.TabIndex = 649;
            this.dialogSectionHeader4.Title = "Actions";
            // 
            // pnlDepartureReporter
            // 
            this.pnlDepartureReporter.CrossCheckOverride = false;
            this.pnlDepartureReporter.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDepartureReporter.Location = new System.Drawing.Point(0, 111);
            this.pnlDepartureReporter.Name = "pnlDepartureReporter";
            this.pnlDepartureReporter.Size = new System.Drawing.Size(351, 65);
            this.pnlDepartureReporter.TabIndex = 651;
            // 
            // summaryBox
            // 
            this.summaryBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.summaryBox.Location = new System.Drawing.Point(0, 24);
            this.summaryBox.Name = "summaryBox";
            this.summaryBox.QtyFontSize = 20F;
            this.summaryBox.Size = new System.Drawing.Size(351, 87);
            this.summaryBox.TabIndex = 650;
            // 
            // dialogSectionHeader2
            // 
            this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size(351, 24);
            this.dialogSectionHeader2.TabIndex = 648;
            this.dialogSectionHeader2.Title = "Summary";
            // 
            // _WizardForm_Toolbars_Dock_Area_Left
            // 
            this._WizardForm_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._WizardForm_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.White;
            this._WizardForm_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._WizardForm_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._WizardForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._WizardForm_Toolbars_Dock_Area_Left.Name = "_WizardForm_Toolbars_Dock_Area_Left";
            this._WizardForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 583);
            this._WizardForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.ToolbarsManager;
            // 
            // ToolbarsManager
            // 
            this.ToolbarsManager.DesignerFlags = 1;
            this.ToolbarsManager.DockWithinContainer = this;
            this.ToolbarsManager.DockWithinContainerBaseType = typeof(ValraLin.Forms.WizardForm);
            this.ToolbarsManager.ShowFullMenusDelay = 500;
            popupMenuTool1.SharedPropsInternal.Caption = "AnimalGridMenu";
            popupMenuTool1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool7});
            buttonTool2.SharedPropsInternal.Caption = "Is Calf At Foot";
            this.ToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool1,
            buttonTool2});
            this.ToolbarsManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ToolbarsManager_ToolClick);
            // 
            // _WizardForm_Toolbars_Dock_Area_Right
            // 
            this._WizardForm_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._WizardForm_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.White;
            this._WizardForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._WizardForm_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._WizardForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(368, 0);
            this._WizardForm_Toolbars_Dock_Area_Right.Name = "_WizardForm_Toolbars_Dock_Area_Right";
            this._WizardForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 583);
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
            this._WizardForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 583);
            this._WizardForm_Toolbars_Dock_Area_Bottom.Name = "_WizardForm_Toolbars_Dock_Area_Bottom";
            this._WizardForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(368, 0);
            this._WizardForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ToolbarsManager;
            // 
            // frmAddSale
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 583);
            this.Controls.Add(this.pnlBasicDetails);
            this.Controls.Add(this.pnlAnimals);
            this.Controls.Add(this.pnlSummary);
            this.Controls.Add(this.pnlNotes);
            this.Controls.Add(this._WizardForm_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._WizardForm_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._WizardForm_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._WizardForm_Toolbars_Dock_Area_Top);
            this.Name = "frmAddSale";
            this.ShowSettings = true;
            this.Text = "Add Sale";
            this.Controls.SetChildIndex(this._WizardForm_Toolbars_Dock_Area_Top, 0);
            this.Controls.SetChildIndex(this._WizardForm_Toolbars_Dock_Area_Bottom, 0);
            this.Controls.SetChildIndex(this._WizardForm_Toolbars_Dock_Area_Right, 0);
            this.Controls.SetChildIndex(this._WizardForm_Toolbars_Dock_Area_Left, 0);
            this.Controls.SetChildIndex(this.pnlNotes, 0);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlSummary, 0);
            this.Controls.SetChildIndex(this.pnlAnimals, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.panel8.ClientArea.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddMovedFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDirectToSlaughter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddHaulierRegNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDeparture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpSale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSaleReference)).EndInit();
            this.pnlAnimals.ClientArea.ResumeLayout(false);
            this.pnlAnimals.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridAnimals)).EndInit();
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            this.pnlSummary.ClientArea.ResumeLayout(false);
            this.pnlSummary.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.ultraPanel3.ClientArea.ResumeLayout(false);
            this.ultraPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkRemoveMPen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRemoveMGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
