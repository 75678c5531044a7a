namespace RalveLia.Cattle.SaleItems
{
    partial class frmSale
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool toolPopupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BatchMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool grdCommsMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("GridMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool toolbtnEditItem3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditItem");
            Infragistics.Win.UltraWinToolbars.ButtonTool toolbtnEditAnimal = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditAnimal");
            Infragistics.Win.UltraWinToolbars.ButtonTool toolbtnEnterSalePrices = new Infragistics.Win.UltraWinToolbars.ButtonTool("PostSaleInformation");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool GridManagementMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Management");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popImportKillsheet = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ImportKillsheetMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool grdbtnResendMovementNotification = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Notification");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool GridReportMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Reports");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BatchMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool toolbtnGridSetup2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool toolbtnEditItem4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditItem");
            Infragistics.Win.UltraWinToolbars.ButtonTool toolbtnUndo = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteItem");
            Infragistics.Win.UltraWinToolbars.ButtonTool toolbtnGridSetup3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
            Infragistics.Win.UltraWinToolbars.ButtonTool toolbtnEnterSalePrices1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PostSaleInformation");
            Infragistics.Win.UltraWinToolbars.ButtonTool toolbtnEditAnimal1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditAnimal");
            Infragistics.Win.UltraWinToolbars.ButtonTool toolbtnScotMovesResendMovementNotification = new Infragistics.Win.UltraWinToolbars.ButtonTool("CtsResendMovementNotification");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ManagementMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Management");
            Infragistics.Win.UltraWinToolbars.ButtonTool toolbtnSaleReturn = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaleReturn");
            Infragistics.Win.UltraWinToolbars.ButtonTool toolbtnUndo2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteItem");
            Infragistics.Win.UltraWinToolbars.ButtonTool toolbtnExport = new Infragistics.Win.UltraWinToolbars.ButtonTool("Export");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ReportsMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Reports");
            Infragistics.Win.UltraWinToolbars.ButtonTool toolbtnPrintCertificateTransport = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintCertificateTransport");
            Infragistics.Win.UltraWinToolbars.ButtonTool toolbtnPrintAuctionCertificate = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintAuctionCertificate");
            Infragistics.Win.UltraWinToolbars.ButtonTool toolbtnTradeSaleReport = new Infragistics.Win.UltraWinToolbars.ButtonTool("TradeSaleReport");
            Infragistics.Win.UltraWinToolbars.ButtonTool toolbtnSelectReport = new Infragistics.Win.UltraWinToolbars.ButtonTool("SelectReport");
            Infragistics.Win.UltraWinToolbars.ButtonTool toolbtnPrintCertificateTransport2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintCertificateTransport");
            Infragistics.Win.UltraWinToolbars.ButtonTool toolbtnPrintAuctionCertificate1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintAuctionCertificate");
            Infragistics.Win.UltraWinToolbars.ButtonTool toolbtnSaleReturn2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaleReturn");
            Infragistics.Win.UltraWinToolbars.ButtonTool toolbtnSelectReport2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SelectReport");
            Infragistics.Win.UltraWinToolbars.ButtonTool toolbtnExport2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Export");
            Infragistics.Win.UltraWinToolbars.ButtonTool toolbtnImportKillSheet = new Infragistics.Win.UltraWinToolbars.ButtonTool("ImportKillSheet");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool grdnResendMovementNotification = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Notification");
            Infragistics.Win.UltraWinToolbars.ButtonTool toolbtnResendMovementNotification = new Infragistics.Win.UltraWinToolbars.ButtonTool("CtsResendMovementNotification");
            Infragistics.Win.UltraWinToolbars.ButtonTool scotMovesResendToolhbarButton = new Infragistics.Win.UltraWinToolbars.ButtonTool("ScotMovesResendMovementNotification");
            Infragistics.Win.UltraWinToolbars.ButtonTool toolbtnScotMovesResendMenuButton = new Infragistics.Win.UltraWinToolbars.ButtonTool("ScotMovesResendMovementNotification");
            Infragistics.Win.UltraWinToolbars.ButtonTool toolbtnTradeSaleReport2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("TradeSaleReport");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool GridKillSheetMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ImportKillsheetMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnImportKillSheetAbp = new Infragistics.Win.UltraWinToolbars.ButtonTool("ImportKillSheetAbp");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnDovecote = new Infragistics.Win.UltraWinToolbars.ButtonTool("ImportKillSheetDovecote");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnImportKillSheetMirotia = new Infragistics.Win.UltraWinToolbars.ButtonTool("ImportKillSheetMirotia");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnImportKillSheetKepak = new Infragistics.Win.UltraWinToolbars.ButtonTool("ImportKillSheetKepak");
            Infragistics.Win.UltraWinToolbars.ButtonTool toolbtnImportKillSheetMorrisons = new Infragistics.Win.UltraWinToolbars.ButtonTool("ImportKillSheetMorrisons");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnImportKillSheetScotBeef = new Infragistics.Win.UltraWinToolbars.ButtonTool("ImportKillSheetScotBeef");
            Infragistics.Win.UltraWinToolbars.ButtonTool toolbtnImportKillSheetStMerryn = new Infragistics.Win.UltraWinToolbars.ButtonTool("ImportKillSheetStMerryn");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnImportKillSheetWarrendaleWagyu = new Infragistics.Win.UltraWinToolbars.ButtonTool("ImportKillSheetWarrendaleWagyu");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnImportKillSheetCsv = new Infragistics.Win.UltraWinToolbars.ButtonTool("ImportKillSheetCsv");
            Infragistics.Win.UltraWinToolbars.ButtonTool toolbtnImportKillSheetCsv = new Infragistics.Win.UltraWinToolbars.ButtonTool("ImportKillSheetCsv");
            Infragistics.Win.UltraWinToolbars.ButtonTool toolbtnImportKillSheetScotBeef = new Infragistics.Win.UltraWinToolbars.ButtonTool("ImportKillSheetScotBeef");
            Infragistics.Win.UltraWinToolbars.ButtonTool toolbtnImportKillSheetAbp = new Infragistics.Win.UltraWinToolbars.ButtonTool("ImportKillSheetAbp");
            Infragistics.Win.UltraWinToolbars.ButtonTool toolbtnImportKillSheetDovecote = new Infragistics.Win.UltraWinToolbars.ButtonTool("ImportKillSheetDovecote");
            Infragistics.Win.UltraWinToolbars.ButtonTool toolbtnImportKillSheetStMerryn1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ImportKillSheetStMerryn");
            Infragistics.Win.UltraWinToolbars.ButtonTool toolbtnImportKillSheetMorrisons1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ImportKillSheetMorrisons");
            Infragistics.Win.UltraWinToolbars.ButtonTool toolbtnImportKillSheetMirotia = new Infragistics.Win.UltraWinToolbars.ButtonTool("ImportKillSheetMirotia");
            Infragistics.Win.UltraWinToolbars.ButtonTool toolbtnImportKillSheetKepak = new Infragistics.Win.UltraWinToolbars.ButtonTool("ImportKillSheetKepak");
            Infragistics.Win.UltraWinToolbars.ButtonTool toolbtnImportKillSheetWarrendale = new Infragistics.Win.UltraWinToolbars.ButtonTool("ImportKillSheetWarrendaleWagyu");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Sale Reports", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Open Batch", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            this.Toolbars = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._Listing_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._Listing_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._Listing_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._Listing_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.btnReports = new ValraLin.Controls.Buttons.ImageButton();
            this.btnOpenBatch = new ValraLin.Controls.Buttons.ImageButton();
            this.ToolTipManager = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.sptForm)).BeginInit();
            this.sptForm.Panel1.SuspendLayout();
            this.sptForm.Panel2.SuspendLayout();
            this.sptForm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Toolbars)).BeginInit();
            this.SuspendLayout();
            // 
            // mainfilter
            // 
            this.mainfilter.Size = new System.Drawing.Size(924, 22);
            // 
            // mainheader
            // 
            this.mainheader.Size = new System.Drawing.Size(924, 35);
            this.mainheader.Value = new Infragistics.Win.FormattedLinkLabel.ParsedFormattedTextValue("(0 of 0)");
            // 
            // sptForm
            // 
            this.sptForm.Size = new System.Drawing.Size(924, 697);
            // 
            // Toolbars
            // 
            this.Toolbars.DesignerFlags = 1; 
            this.Toolbars.DockWithinContainer = this;
            this.Toolbars.DockWithinContainerBaseType = typeof(RalveLia.Cattle.SaleItems.frmSaleGeneric);
            this.Toolbars.MdiMergeable = false;
            this.Toolbars.ShowFullMenusDelay = 500;
            toolPopupMenuTool1.SharedPropsInternal.Caption = "Batches";
            grdCommsMenu.SharedPropsInternal.Caption = "GridMenu";
            GridManagementMenu.InstanceProps.IsFirstInGroup = true;
            toolbtnGridSetup2.InstanceProps.IsFirstInGroup = true;
            grdCommsMenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            toolbtnEditItem3,
            toolbtnEditAnimal,
            toolbtnEnterSalePrices,
            GridManagementMenu,
            popImportKillsheet,
            grdbtnResendMovementNotification,
            GridReportMenu,
            PopupMenuTool1,
            toolbtnGridSetup2});
            appearance1.FontData.BoldAsString = "True";
            toolbtnEditItem4.SharedPropsInternal.AppearancesSmall.Appearance = appearance1;
            toolbtnEditItem4.SharedPropsInternal.Caption = "View/Edit Sale...";
            toolbtnUndo.SharedPropsInternal.Caption = "Undo Sale...";
            toolbtnGridSetup3.SharedPropsInternal.Caption = "Grid Setup...";
            toolbtnEnterSalePrices1.SharedPropsInternal.Caption = "Enter Sale Prices...";
            toolbtnEditAnimal1.SharedPropsInternal.Caption = "View/Edit Animal...";
            toolbtnScotMovesResendMovementNotification.SharedPropsInternal.Caption = "Resend to CTS...";
            ManagementMenu.SharedPropsInternal.Caption = "Management";
            toolbtnSaleReturn.InstanceProps.IsFirstInGroup = true;
            toolbtnExport.InstanceProps.IsFirstInGroup = true;
            ManagementMenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            toolbtnSaleReturn,
            toolbtnUndo2,
            toolbtnExport});
            ReportsMenu.SharedPropsInternal.Caption = "Reports";
            toolbtnTradeSaleReport.InstanceProps.IsFirstInGroup = true;
            toolbtnSelectReport.InstanceProps.IsFirstInGroup = true;
            ReportsMenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            toolbtnPrintCertificateTransport,
            toolbtnPrintAuctionCertificate,
            toolbtnTradeSaleReport,
            toolbtnSelectReport});
            toolbtnPrintCertificateTransport2.SharedPropsInternal.Caption = "Transport Certificate...";
            toolbtnPrintAuctionCertificate1.SharedPropsInternal.Caption = "Auction Certificate...";
            toolbtnSaleReturn2.SharedPropsInternal.Caption = "Sale Return...";
            toolbtnSelectReport2.SharedPropsInternal.Caption = "Select Report...";
            toolbtnExport2.SharedPropsInternal.Caption = "RalveLia Export...";
            toolbtnImportKillSheet.SharedPropsInternal.Caption = "Import Kill Sheet...";
            grdnResendMovementNotification.SharedPropsInternal.Caption = "Notification";
            grdnResendMovementNotification.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            toolbtnResendMovementNotification,
            scotMovesResendToolhbarButton});
            toolbtnScotMovesResendMenuButton.SharedPropsInternal.Caption = "Resend to ScotMoves+...";
            toolbtnTradeSaleReport2.SharedPropsInternal.Caption = "Trade Sale Report...";
            GridKillSheetMenu.SharedPropsInternal.Caption = "Kill Sheet";
            btnImportKillSheetCsv.InstanceProps.IsFirstInGroup = true;
            GridKillSheetMenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            btnImportKillSheetAbp,
            btnDovecote,
            btnImportKillSheetMirotia,
            btnImportKillSheetKepak,
            toolbtnImportKillSheetMorrisons,
            btnImportKillSheetScotBeef,
            toolbtnImportKillSheetStMerryn,
            btnImportKillSheetWarrendaleWagyu,
            btnImportKillSheetCsv});
            toolbtnImportKillSheetCsv.SharedPropsInternal.Caption = "CSV File...";
            toolbtnImportKillSheetScotBeef.SharedPropsInternal.Caption = "Scotbeef Ltd...";
            toolbtnImportKillSheetAbp.SharedPropsInternal.Caption = "ABP...";
            toolbtnImportKillSheetDovecote.SharedPropsInternal.Caption = "Dovecote Park...";
            toolbtnImportKillSheetStMerryn1.SharedPropsInternal.Caption = "St Merryn Foods...";
            toolbtnImportKillSheetMorrisons1.SharedPropsInternal.Caption = "Morrisons...";
            toolbtnImportKillSheetMirotia.SharedPropsInternal.Caption = "Mirotia...";
            toolbtnImportKillSheetKepak.SharedPropsInternal.Caption = "Kepak...";
            toolbtnImportKillSheetWarrendale.SharedPropsInternal.Caption = "Warrendale Wagyu...";
            this.Toolbars.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            toolPopupMenuTool1,
            grdCommsMenu,
            toolbtnEditItem4,
            toolbtnUndo,
            toolbtnGridSetup3,
            toolbtnEnterSalePrices1,
            toolbtnEditAnimal1,
            toolbtnScotMovesResendMovementNotification,
            ManagementMenu,
            ReportsMenu,
            toolbtnPrintCertificateTransport2,
            toolbtnPrintAuctionCertificate1,
            toolbtnSaleReturn2,
            toolbtnSelectReport2,
            toolbtnExport2,
            toolbtnImportKillSheet,
            grdnResendMovementNotification,
            toolbtnScotMovesResendMenuButton,
            toolbtnTradeSaleReport2,
            GridKillSheetMenu,
            toolbtnImportKillSheetCsv,
            toolbtnImportKillSheetScotBeef,
            toolbtnImportKillSheetAbp,
            toolbtnImportKillSheetDovecote,
            toolbtnImportKillSheetStMerryn1,
            toolbtnImportKillSheetMorrisons1,
            toolbtnImportKillSheetMirotia,
            toolbtnImportKillSheetKepak,
            toolbtnImportKillSheetWarrendale});
            this.Toolbars.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.Toolbars_ToolClick);
            // 
            // _Listing_Toolbars_Dock_Area_Top
            // 
            this._Listing_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Listing_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.White;
            this._Listing_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._Listing_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Listing_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._Listing_Toolbars_Dock_Area_Top.Name = "_Listing_Toolbars_Dock_Area_Top";
            this._Listing_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(924, 0);
            this._Listing_Toolbars_Dock_Area_Top.ToolbarsManager = this.Toolbars;
            // 
            // _Listing_Toolbars_Dock_Area_Bottom
            // 
            this._Listing_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Listing_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.White;
            this._Listing_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._Listing_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Listing_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 697);
            this._Listing_Toolbars_Dock_Area_Bottom.Name = "_Listing_Toolbars_Dock_Area_Bottom";
            this._Listing_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(924, 0);
            this._Listing_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.Toolbars;
            // 
            // _Listing_Toolbars_Dock_Area_Left
            // 
            this._Listing_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Listing_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.White;
            this._Listing_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._Listing_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Listing_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._Listing_Toolbars_Dock_Area_Left.Name = "_Listing_Toolbars_Dock_Area_Left";
            this._Listing_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 697);
            this._Listing_Toolbars_Dock_Area_Left.ToolbarsManager = this.Toolbars;
            // 
            // _Listing_Toolbars_Dock_Area_Right
            // 
            this._Listing_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Listing_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.White;
            this._Listing_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._Listing_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Listing_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(924, 0);
            this._Listing_Toolbars_Dock_Area_Right.Name = "_Listing_Toolbars_Dock_Area_Right";
            this._Listing_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 697);
            this._Listing_Toolbars_Dock_Area_Right.ToolbarsManager = this.Toolbars;
            // 
            // btnReports
            // 
            this.btnReports.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnReports.Appearance = appearance2;
            this.btnReports.ImageSize = new System.Drawing.Size(24, 24);
            this.btnReports.Location = new System.Drawing.Point(888, 4);
            this.btnReports.Name = "btnReports";
            this.btnReports.Size = new System.Drawing.Size(28, 28);
            this.btnReports.StyleSetName = "ListingHeader";
            this.btnReports.TabIndex = 113;
            ultraToolTipInfo1.ToolTipText = "Sale Reports";
            this.ToolTipManager.SetUltraToolTip(this.btnReports, ultraToolTipInfo1);
            this.btnReports.Click += new System.EventHandler(this.btnReports_Click);
            // 
            // btnOpenBatch
            // 
            this.btnOpenBatch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance3.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnOpenBatch.Appearance = appearance3;
            this.btnOpenBatch.ImageSize = new System.Drawing.Size(24, 24);
            this.btnOpenBatch.Location = new System.Drawing.Point(856, 4);
            this.btnOpenBatch.Name = "btnOpenBatch";
            this.btnOpenBatch.Size = new System.Drawing.Size(28, 28);
            this.btnOpenBatch.StyleSetName = "ListingHeader";
            this.btnOpenBatch.TabIndex = 118;
            ultraToolTipInfo2.ToolTipText = "Open Batch";
            this.ToolTipManager.SetUltraToolTip(this.btnOpenBatch, ultraToolTipInfo2);
            this.btnOpenBatch.Click += new System.EventHandler(this.btnOpenBatch_Click);
            // 
            // ToolTipManager
            // 
            this.ToolTipManager.ContainingControl = this;
            this.ToolTipManager.InitialDelay = 200;
            // 
            // frmSale
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(924, 697);
            this.Controls.Add(this.btnOpenBatch);
            this.Controls.Add(this.btnReports);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Top);
            this.Name = "frmSale";
            this.Text = "Sales";
            this.Controls.SetChildIndex(this._Listing_Toolbars_Dock_Area_Top, 0);
            this.Controls.SetChildIndex(this._Listing_Toolbars_Dock_Area_Bottom, 0);
            this.Controls.SetChildIndex(this._Listing_Toolbars_Dock_Area_Right, 0);
            this.Controls.SetChildIndex(this._Listing_Toolbars_Dock_Area_Left, 0);
            this.Controls.SetChildIndex(this.sptForm, 0);
            this.Controls.SetChildIndex(this.btnReports, 0);
            this.Controls.SetChildIndex(this.btnOpenBatch, 0);
            this.sptForm.Panel1.ResumeLayout(false);
            this.sptForm.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sptForm)).EndInit();
            this.sptForm.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Toolbars)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
