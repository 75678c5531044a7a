namespace RalveLia.Cattle.BreedSocietyItems.GrassrootsItems
{
    partial class frmGrassroots
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGrassroots));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Settings", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Receipts", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab(true);
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ApplicationMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditRegistration");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditAnimal");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("SendApplicationMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ManagementMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditAnimal");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SendSelected");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool4 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ManagementMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("IgnoreWarnings");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CancelApplication");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CancelApplication");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool5 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("SendWeightMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SendSelected");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("IgnoreWarnings");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool6 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("SendApplicationMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SendSelected");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditRegistration");
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            this.tpDisabled = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.pnlSummaryLogin = new Infragistics.Win.Misc.UltraPanel();
            this.btnLogin = new Infragistics.Win.Misc.UltraButton();
            this.picLogo4 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.lnkLogin = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.tpUnsentCalvings = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.gridApplication = new ValraLin.Grid.PhsGrid();
            this.ftrApplication = new ValraLin.Filter.Strip();
            this.ultraPanel5 = new Infragistics.Win.Misc.UltraPanel();
            this.btnSendAll = new ValraLin.Controls.Buttons.ImageButton();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlCtsPassportToolbar = new Infragistics.Win.Misc.UltraPanel();
            this.hdrMovements = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.tpComplete = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlSummaryComplete = new Infragistics.Win.Misc.UltraPanel();
            this.prgProgress = new ValraLin.Controls.ProgressBars.CircleProgress();
            this.picLogo3 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraFormattedLinkLabel2 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.pnlContent = new Infragistics.Win.Misc.UltraPanel();
            this.btnSettings = new ValraLin.Controls.Buttons.ImageButton();
            this.btnHistory = new ValraLin.Controls.Buttons.ImageButton();
            this.tbcData = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraPanel4 = new Infragistics.Win.Misc.UltraPanel();
            this.qtyUnregistered = new RalveLia.Common.Controls.ColourPanels.QtyPanel();
            this.qtyNotification = new RalveLia.Common.Controls.ColourPanels.QtyPanel();
            this.qtyIntimation = new RalveLia.Common.Controls.ColourPanels.QtyPanel();
            this.qtyRegistration = new RalveLia.Common.Controls.ColourPanels.QtyPanel();
            this.ultraPanel11 = new Infragistics.Win.Misc.UltraPanel();
            this.picLogo = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.mainheader = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.ToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._SubForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._SubForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._SubForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._SubForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ToolTipManager = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.btnLegend = new ValraLin.Controls.Buttons.LegendButton(this.components);
            this.tpDisabled.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.pnlSummaryLogin.ClientArea.SuspendLayout();
            this.pnlSummaryLogin.SuspendLayout();
            this.tpUnsentCalvings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridApplication)).BeginInit();
            this.ultraPanel5.ClientArea.SuspendLayout();
            this.ultraPanel5.SuspendLayout();
            this.pnlCtsPassportToolbar.ClientArea.SuspendLayout();
            this.pnlCtsPassportToolbar.SuspendLayout();
            this.tpComplete.SuspendLayout();
            this.pnlSummaryComplete.ClientArea.SuspendLayout();
            this.pnlSummaryComplete.SuspendLayout();
            this.pnlContent.ClientArea.SuspendLayout();
            this.pnlContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbcData)).BeginInit();
            this.tbcData.SuspendLayout();
            this.ultraPanel4.ClientArea.SuspendLayout();
            this.ultraPanel4.SuspendLayout();
            this.ultraPanel11.ClientArea.SuspendLayout();
            this.ultraPanel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).BeginInit();
            this.SuspendLayout();
            // 
            // tpDisabled
            // 
            this.tpDisabled.Controls.Add(this.ultraPanel1);
            this.tpDisabled.Location = new System.Drawing.Point(-10000, -10000);
            this.tpDisabled.Name = "tpDisabled";
            this.tpDisabled.Size = new System.Drawing.Size(1008, 601);
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.pnlSummaryLogin);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(1008, 601);
            this.ultraPanel1.StyleSetName = "DialogPanel";
            this.ultraPanel1.TabIndex = 113;
            // 
            // pnlSummaryLogin
            // 
            this.pnlSummaryLogin.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlSummaryLogin.ClientArea.Controls.Add(this.btnLogin);
            this.pnlSummaryLogin.ClientArea.Controls.Add(this.picLogo4);
            this.pnlSummaryLogin.ClientArea.Controls.Add(this.lnkLogin);
            this.pnlSummaryLogin.Location = new System.Drawing.Point(168, 112);
            this.pnlSummaryLogin.Name = "pnlSummaryLogin";
            this.pnlSummaryLogin.Size = new System.Drawing.Size(672, 264);
            this.pnlSummaryLogin.StyleSetName = "DialogPanel";
            this.pnlSummaryLogin.TabIndex = 3;
            // 
            // btnLogin
            // 
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Left;
            this.btnLogin.Appearance = appearance1;
            this.btnLogin.ImageSize = new System.Drawing.Size(24, 24);
            this.btnLogin.Location = new System.Drawing.Point(276, 216);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new System.Drawing.Size(120, 32);
            this.btnLogin.TabIndex = 8;
            this.btnLogin.Text = "Login";
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            // 
            // picLogo4
            // 
            this.picLogo4.BorderShadowColor = System.Drawing.Color.Empty;
            this.picLogo4.Location = new System.Drawing.Point(102, 24);
            this.picLogo4.Name = "picLogo4";
            this.picLogo4.Size = new System.Drawing.Size(468, 77);
            this.picLogo4.StyleSetName = "DialogPanel";
            this.picLogo4.TabIndex = 7;
            // 
            // lnkLogin
            // 
            this.lnkLogin.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lnkLogin.Location = new System.Drawing.Point(56, 116);
            this.lnkLogin.Name = "lnkLogin";
            this.lnkLogin.Size = new System.Drawing.Size(560, 88);
            this.lnkLogin.StyleSetName = "DialogPanel";
            this.lnkLogin.TabIndex = 0;
            this.lnkLogin.TabStop = true;
            this.lnkLogin.Value = resources.GetString("lnkLogin.Value");
            // 
            // tpUnsentCalvings
            // 
            this.tpUnsentCalvings.Controls.Add(this.gridApplication);
            this.tpUnsentCalvings.Controls.Add(this.ftrApplication);
            this.tpUnsentCalvings.Controls.Add(this.ultraPanel5);
            this.tpUnsentCalvings.Controls.Add(this.pnlCtsPassportToolbar);
            this.tpUnsentCalvings.Location = new System.Drawing.Point(0, 0);
            this.tpUnsentCalvings.Name = "tpUnsentCalvings";
            this.tpUnsentCalvings.Size = new System.Drawing.Size(1008, 601);
            // 
            // gridApplication
            // 
            this.ToolbarsManager.SetContextMenuUltra(this.gridApplication, "ApplicationMenu");
            this.gridApplication.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.gridApplication.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridApplication.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.gridApplication.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridApplication.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.gridApplication.DisplayLayout.MaxBandDepth = 1;
            this.gridApplication.DisplayLayout.MaxColScrollRegions = 1;
            this.gridApplication.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridApplication.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridApplication.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridApplication.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridApplication.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridApplication.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridApplication.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.gridApplication.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridApplication.LayoutName = null;
            this.gridApplication.Location = new System.Drawing.Point(0, 89);
            this.gridApplication.Name = "gridApplication";
            this.gridApplication.CyvirenLayout = null;
            this.gridApplication.Size = new System.Drawing.Size(1008, 512);
            this.gridApplication.TabIndex = 114;
            this.gridApplication.Text = "grid1";
            this.gridApplication.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridApplication_InitializeLayout);
            this.gridApplication.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridApplication_InitializeRow);
            this.gridApplication.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.gridApplication_DoubleClickRow);
            this.gridApplication.AfterSortChange += new Infragistics.Win.UltraWinGrid.BandEventHandler(this.grid_AfterSortChange);
            this.gridApplication.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grid_MouseUp);
            // 
            // ftrApplication
            // 
            this.ftrApplication.BackColor = System.Drawing.Color.White;
            this.ftrApplication.Dock = System.Windows.Forms.DockStyle.Top;
            this.ftrApplication.FixedFilter = "";
            this.ftrApplication.Location = new System.Drawing.Point(0, 67);
            this.ftrApplication.Name = "ftrApplication";
            this.ftrApplication.Size = new System.Drawing.Size(1008, 22);
            this.ftrApplication.TabIndex = 115;
            this.ftrApplication.FilterChanged += new ValraLin.Filter.FilterChangeEventHandler(this.ftrApplication_FilterChanged);
            // 
            // ultraPanel5
            // 
            this.ultraPanel5.ClientArea.Controls.Add(this.btnLegend);
            this.ultraPanel5.ClientArea.Controls.Add(this.btnSendAll);
            this.ultraPanel5.ClientArea.Controls.Add(this.ultraLabel4);
            this.ultraPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel5.Location = new System.Drawing.Point(0, 35);
            this.ultraPanel5.Name = "ultraPanel5";
            this.ultraPanel5.Size = new System.Drawing.Size(1008, 32);
            this.ultraPanel5.StyleSetName = "Toolbar";
            this.ultraPanel5.TabIndex = 684;
            // 
            // btnSendAll
            // 
            appearance5.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnSendAll.Appearance = appearance5;
            this.btnSendAll.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this.btnSendAll.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSendAll.ImageSize = new System.Drawing.Size(24, 24);
            this.btnSendAll.Location = new System.Drawing.Point(0, 1);
            this.btnSendAll.Name = "btnSendAll";
            this.btnSendAll.Padding = new System.Drawing.Size(2, 0);
            this.btnSendAll.RightLine = true;
            this.btnSendAll.Size = new System.Drawing.Size(136, 31);
            this.btnSendAll.StyleSetName = "Custom";
            this.btnSendAll.TabIndex = 10;
            this.btnSendAll.TabStop = false;
            this.btnSendAll.Text = "Send All";
            this.btnSendAll.Click += new System.EventHandler(this.btnSendAll_Click);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel4.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(1008, 1);
            this.ultraLabel4.StyleSetName = "CustomControlDivider";
            this.ultraLabel4.TabIndex = 11;
            // 
            // pnlCtsPassportToolbar
            // 
            this.pnlCtsPassportToolbar.ClientArea.Controls.Add(this.hdrMovements);
            this.pnlCtsPassportToolbar.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCtsPassportToolbar.Location = new System.Drawing.Point(0, 0);
            this.pnlCtsPassportToolbar.Name = "pnlCtsPassportToolbar";
            this.pnlCtsPassportToolbar.Size = new System.Drawing.Size(1008, 35);
            this.pnlCtsPassportToolbar.TabIndex = 117;
            // 
            // hdrMovements
            // 
            appearance6.FontData.Name = "Arial";
            this.hdrMovements.Appearance = appearance6;
            this.hdrMovements.Dock = System.Windows.Forms.DockStyle.Fill;
            this.hdrMovements.Location = new System.Drawing.Point(0, 0);
            this.hdrMovements.Name = "hdrMovements";
            this.hdrMovements.Padding = new System.Drawing.Size(15, 0);
            this.hdrMovements.Size = new System.Drawing.Size(1008, 35);
            this.hdrMovements.StyleSetName = "ListingHeader";
            this.hdrMovements.TabIndex = 116;
            this.hdrMovements.TabStop = true;
            this.hdrMovements.Value = "<span style=\"font-family:Arial; font-weight:normal; font-size:12pt;\">Applications</span>";
            // 
            // tpComplete
            // 
            this.tpComplete.Controls.Add(this.pnlSummaryComplete);
            this.tpComplete.Location = new System.Drawing.Point(-10000, -10000);
            this.tpComplete.Name = "tpComplete";
            this.tpComplete.Size = new System.Drawing.Size(1008, 601);
            // 
            // pnlSummaryComplete
            // 
            this.pnlSummaryComplete.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlSummaryComplete.ClientArea.Controls.Add(this.prgProgress);
            this.pnlSummaryComplete.ClientArea.Controls.Add(this.picLogo3);
            this.pnlSummaryComplete.ClientArea.Controls.Add(this.ultraFormattedLinkLabel2);
            this.pnlSummaryComplete.Location = new System.Drawing.Point(168, 132);
            this.pnlSummaryComplete.Name = "pnlSummaryComplete";
            this.pnlSummaryComplete.Size = new System.Drawing.Size(672, 264);
            this.pnlSummaryComplete.StyleSetName = "DialogPanel";
            this.pnlSummaryComplete.TabIndex = 3;
            // 
            // prgProgress
            // 
            this.prgProgress.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.prgProgress.Location = new System.Drawing.Point(136, 112);
            this.prgProgress.Name = "prgProgress";
            this.prgProgress.Size = new System.Drawing.Size(48, 48);
            this.prgProgress.TabIndex = 116;
            this.prgProgress.Tick = true;
            this.prgProgress.Value = 100;
            // 
            // picLogo3
            // 
            this.picLogo3.BorderShadowColor = System.Drawing.Color.Empty;
            this.picLogo3.Location = new System.Drawing.Point(102, 24);
            this.picLogo3.Name = "picLogo3";
            this.picLogo3.Size = new System.Drawing.Size(468, 77);
            this.picLogo3.StyleSetName = "DialogPanel";
            this.picLogo3.TabIndex = 7;
            // 
            // ultraFormattedLinkLabel2
            // 
            this.ultraFormattedLinkLabel2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ultraFormattedLinkLabel2.Location = new System.Drawing.Point(192, 124);
            this.ultraFormattedLinkLabel2.Name = "ultraFormattedLinkLabel2";
            this.ultraFormattedLinkLabel2.Size = new System.Drawing.Size(344, 24);
            this.ultraFormattedLinkLabel2.StyleSetName = "DialogPanel";
            this.ultraFormattedLinkLabel2.TabIndex = 0;
            this.ultraFormattedLinkLabel2.TabStop = true;
            this.ultraFormattedLinkLabel2.Value = "<p style=\"text-align:Left;\"><span style=\"font-family:Arial; font-size:10pt;\"><span style=\"color:LimeGreen; font-weight:bold; font-size:14pt;\">Good job, you've no records to send</span><br/></span></p>";
            // 
            // pnlContent
            // 
            this.pnlContent.ClientArea.Controls.Add(this.btnSettings);
            this.pnlContent.ClientArea.Controls.Add(this.btnHistory);
            this.pnlContent.ClientArea.Controls.Add(this.tbcData);
            this.pnlContent.ClientArea.Controls.Add(this.ultraPanel4);
            this.pnlContent.ClientArea.Controls.Add(this.mainheader);
            this.pnlContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContent.Location = new System.Drawing.Point(0, 0);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new System.Drawing.Size(1008, 729);
            this.pnlContent.TabIndex = 118;
            // 
            // btnSettings
            // 
            this.btnSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance7.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance7.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnSettings.Appearance = appearance7;
            this.btnSettings.ImageSize = new System.Drawing.Size(24, 24);
            this.btnSettings.Location = new System.Drawing.Point(944, 4);
            this.btnSettings.Name = "btnSettings";
            this.btnSettings.Size = new System.Drawing.Size(28, 28);
            this.btnSettings.StyleSetName = "ListingHeader";
            this.btnSettings.TabIndex = 119;
            ultraToolTipInfo1.ToolTipText = "Settings";
            this.ToolTipManager.SetUltraToolTip(this.btnSettings, ultraToolTipInfo1);
            this.btnSettings.Click += new System.EventHandler(this.btnLogin_Click);
            // 
            // btnHistory
            // 
            this.btnHistory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance8.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance8.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnHistory.Appearance = appearance8;
            this.btnHistory.ImageSize = new System.Drawing.Size(24, 24);
            this.btnHistory.Location = new System.Drawing.Point(976, 4);
            this.btnHistory.Name = "btnHistory";
            this.btnHistory.Size = new System.Drawing.Size(28, 28);
            this.btnHistory.StyleSetName = "ListingHeader";
            this.btnHistory.TabIndex = 118;
            ultraToolTipInfo2.ToolTipText = "Receipts";
            this.ToolTipManager.SetUltraToolTip(this.btnHistory, ultraToolTipInfo2);
            this.btnHistory.Click += new System.EventHandler(this.btnHistory_Click);
            // 
            // tbcData
            // 
            this.tbcData.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tbcData.Controls.Add(this.tpDisabled);
            this.tbcData.Controls.Add(this.tpUnsentCalvings);
            this.tbcData.Controls.Add(this.tpComplete);
            this.tbcData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcData.Location = new System.Drawing.Point(0, 128);
            this.tbcData.Name = "tbcData";
            this.tbcData.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tbcData.Size = new System.Drawing.Size(1008, 601);
            this.tbcData.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Wizard;
            this.tbcData.TabIndex = 113;
            ultraTab1.Key = "Welcome";
            ultraTab1.TabPage = this.tpDisabled;
            ultraTab1.Text = "Welcome";
            ultraTab2.Key = "Applications";
            ultraTab2.TabPage = this.tpUnsentCalvings;
            ultraTab2.Text = "Applications";
            ultraTab3.Key = "Complete";
            ultraTab3.TabPage = this.tpComplete;
            ultraTab3.Text = "Complete";
            this.tbcData.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(1008, 601);
            // 
            // ultraPanel4
            // 
            appearance9.BackColor = System.Drawing.Color.White;
            this.ultraPanel4.Appearance = appearance9;
            this.ultraPanel4.ClientArea.Controls.Add(this.qtyUnregistered);
            this.ultraPanel4.ClientArea.Controls.Add(this.qtyNotification);
            this.ultraPanel4.ClientArea.Controls.Add(this.qtyIntimation);
            this.ultraPanel4.ClientArea.Controls.Add(this.qtyRegistration);
            this.ultraPanel4.ClientArea.Controls.Add(this.ultraPanel11);
            this.ultraPanel4.ClientArea.Controls.Add(this.ultraLabel5);
            this.ultraPanel4.ClientArea.Controls.Add(this.ultraLabel3);
            this.ultraPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel4.Location = new System.Drawing.Point(0, 35);
            this.ultraPanel4.Name = "ultraPanel4";
            this.ultraPanel4.Size = new System.Drawing.Size(1008, 93);
            this.ultraPanel4.TabIndex = 111;
            this.ultraPanel4.UseAppStyling = false;
            this.ultraPanel4.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // qtyUnregistered
            // 
            this.qtyUnregistered.BackColourNonZero = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(181)))), ((int)(((byte)(181)))));
            this.qtyUnregistered.BackColourZero = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(255)))), ((int)(((byte)(215)))));
            this.qtyUnregistered.Cursor = System.Windows.Forms.Cursors.Default;
            this.qtyUnregistered.Description = "Unregistered";
            this.qtyUnregistered.Dock = System.Windows.Forms.DockStyle.Left;
            this.qtyUnregistered.ForeColourNonZero = System.Drawing.Color.Black;
            this.qtyUnregistered.ForeColourZero = System.Drawing.Color.Black;
            this.qtyUnregistered.Location = new System.Drawing.Point(456, 1);
            this.qtyUnregistered.Name = "qtyUnregistered";
            this.qtyUnregistered.Size = new System.Drawing.Size(112, 91);
            this.qtyUnregistered.TabIndex = 138;
            this.qtyUnregistered.MouseClick += new System.Windows.Forms.MouseEventHandler(this.qtyUnregistered_MouseClick);
            // 
            // qtyNotification
            // 
            this.qtyNotification.BackColourNonZero = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(181)))), ((int)(((byte)(181)))));
            this.qtyNotification.BackColourZero = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(255)))), ((int)(((byte)(215)))));
            this.qtyNotification.Cursor = System.Windows.Forms.Cursors.Default;
            this.qtyNotification.Description = "Notifications";
            this.qtyNotification.Dock = System.Windows.Forms.DockStyle.Left;
            this.qtyNotification.ForeColourNonZero = System.Drawing.Color.Black;
            this.qtyNotification.ForeColourZero = System.Drawing.Color.Black;
            this.qtyNotification.Location = new System.Drawing.Point(344, 1);
            this.qtyNotification.Name = "qtyNotification";
            this.qtyNotification.Size = new System.Drawing.Size(112, 91);
            this.qtyNotification.TabIndex = 137;
            this.qtyNotification.MouseClick += new System.Windows.Forms.MouseEventHandler(this.qtyNotification_MouseClick);
            // 
            // qtyIntimation
            // 
            this.qtyIntimation.BackColourNonZero = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(181)))), ((int)(((byte)(181)))));
            this.qtyIntimation.BackColourZero = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(255)))), ((int)(((byte)(215)))));
            this.qtyIntimation.Cursor = System.Windows.Forms.Cursors.Default;
            this.qtyIntimation.Description = "Intimations";
            this.qtyIntimation.Dock = System.Windows.Forms.DockStyle.Left;
            this.qtyIntimation.ForeColourNonZero = System.Drawing.Color.Black;
            this.qtyIntimation.ForeColourZero = System.Drawing.Color.Black;
            this.qtyIntimation.Location = new System.Drawing.Point(232, 1);
            this.qtyIntimation.Name = "qtyIntimation";
            this.qtyIntimation.Size = new System.Drawing.Size(112, 91);
            this.qtyIntimation.TabIndex = 135;
            this.qtyIntimation.MouseClick += new System.Windows.Forms.MouseEventHandler(this.qtyIntimation_MouseClick);
            // 
            // qtyRegistration
            // 
            this.qtyRegistration.BackColourNonZero = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(181)))), ((int)(((byte)(181)))));
            this.qtyRegistration.BackColourZero = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(255)))), ((int)(((byte)(215)))));
            this.qtyRegistration.Cursor = System.Windows.Forms.Cursors.Default;
            this.qtyRegistration.Description = "Registrations";
            this.qtyRegistration.Dock = System.Windows.Forms.DockStyle.Left;
            this.qtyRegistration.ForeColourNonZero = System.Drawing.Color.Black;
            this.qtyRegistration.ForeColourZero = System.Drawing.Color.Black;
            this.qtyRegistration.Location = new System.Drawing.Point(120, 1);
            this.qtyRegistration.Name = "qtyRegistration";
            this.qtyRegistration.Size = new System.Drawing.Size(112, 91);
            this.qtyRegistration.TabIndex = 134;
            this.qtyRegistration.MouseClick += new System.Windows.Forms.MouseEventHandler(this.qtyRegistration_MouseClick);
            // 
            // ultraPanel11
            // 
            this.ultraPanel11.ClientArea.Controls.Add(this.picLogo);
            this.ultraPanel11.ClientArea.Controls.Add(this.ultraLabel1);
            this.ultraPanel11.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraPanel11.Location = new System.Drawing.Point(0, 1);
            this.ultraPanel11.Name = "ultraPanel11";
            this.ultraPanel11.Size = new System.Drawing.Size(120, 91);
            this.ultraPanel11.TabIndex = 33;
            // 
            // picLogo
            // 
            appearance10.BackColor = System.Drawing.Color.White;
            this.picLogo.Appearance = appearance10;
            this.picLogo.BackColor = System.Drawing.Color.White;
            this.picLogo.BackColorInternal = System.Drawing.Color.White;
            this.picLogo.BorderShadowColor = System.Drawing.Color.Empty;
            this.picLogo.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.picLogo.Cursor = System.Windows.Forms.Cursors.Default;
            this.picLogo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picLogo.Location = new System.Drawing.Point(0, 0);
            this.picLogo.Name = "picLogo";
            this.picLogo.Padding = new System.Drawing.Size(4, 0);
            this.picLogo.Size = new System.Drawing.Size(119, 91);
            this.picLogo.StyleSetName = "Custom";
            this.picLogo.TabIndex = 6;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.ultraLabel1.Location = new System.Drawing.Point(119, 0);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(1, 91);
            this.ultraLabel1.StyleSetName = "CustomControlDivider";
            this.ultraLabel1.TabIndex = 2;
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraLabel5.Location = new System.Drawing.Point(0, 92);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(1008, 1);
            this.ultraLabel5.StyleSetName = "CustomControlDivider";
            this.ultraLabel5.TabIndex = 13;
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel3.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(1008, 1);
            this.ultraLabel3.StyleSetName = "CustomControlDivider";
            this.ultraLabel3.TabIndex = 34;
            // 
            // mainheader
            // 
            appearance11.FontData.Name = "Arial";
            this.mainheader.Appearance = appearance11;
            this.mainheader.Dock = System.Windows.Forms.DockStyle.Top;
            this.mainheader.Location = new System.Drawing.Point(0, 0);
            this.mainheader.Name = "mainheader";
            this.mainheader.Padding = new System.Drawing.Size(15, 0);
            this.mainheader.Size = new System.Drawing.Size(1008, 35);
            this.mainheader.StyleSetName = "ListingHeader";
            this.mainheader.TabIndex = 112;
            this.mainheader.TabStop = true;
            this.mainheader.Value = "<span style=\"font-family:Arial; font-weight:normal; font-size:12pt;\">[SOCIETY]</span>";
            // 
            // ToolbarsManager
            // 
            this.ToolbarsManager.DesignerFlags = 1;
            this.ToolbarsManager.DockWithinContainer = this;
            this.ToolbarsManager.DockWithinContainerBaseType = typeof(ValraLin.Forms.SubForm);
            this.ToolbarsManager.ShowFullMenusDelay = 500;
            popupMenuTool1.SharedPropsInternal.Caption = "ApplicationMenu";
            popupMenuTool2.InstanceProps.IsFirstInGroup = true;
            buttonTool3.InstanceProps.IsFirstInGroup = true;
            popupMenuTool1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2,
            popupMenuTool2,
            popupMenuTool3,
            buttonTool3});
            buttonTool4.SharedPropsInternal.Caption = "View/Edit Animal...";
            buttonTool5.SharedPropsInternal.Caption = "Send Selected...";
            popupMenuTool4.SharedPropsInternal.Caption = "Management...";
            buttonTool7.InstanceProps.IsFirstInGroup = true;
            popupMenuTool4.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool6,
            buttonTool7});
            buttonTool8.SharedPropsInternal.Caption = "Grid Setup...";
            buttonTool9.SharedPropsInternal.Caption = "Cancel Application...";
            popupMenuTool5.SharedPropsInternal.Caption = "Send";
            popupMenuTool5.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool10});
            buttonTool11.SharedPropsInternal.Caption = "Ignore Warnings...";
            popupMenuTool6.SharedPropsInternal.Caption = "Send";
            popupMenuTool6.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool12});
            appearance12.FontData.BoldAsString = "True";
            buttonTool13.SharedPropsInternal.AppearancesSmall.Appearance = appearance12;
            buttonTool13.SharedPropsInternal.Caption = "View/Edit Registration...";
            this.ToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool1,
            buttonTool4,
            buttonTool5,
            popupMenuTool4,
            buttonTool8,
            buttonTool9,
            popupMenuTool5,
            buttonTool11,
            popupMenuTool6,
            buttonTool13});
            this.ToolbarsManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ToolbarsManager_ToolClick);
            // 
            // _SubForm_Toolbars_Dock_Area_Left
            // 
            this._SubForm_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._SubForm_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.White;
            this._SubForm_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._SubForm_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._SubForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._SubForm_Toolbars_Dock_Area_Left.Name = "_SubForm_Toolbars_Dock_Area_Left";
            this._SubForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 729);
            this._SubForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.ToolbarsManager;
            // 
            // _SubForm_Toolbars_Dock_Area_Right
            // 
            this._SubForm_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._SubForm_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.White;
            this._SubForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._SubForm_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._SubForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(1008, 0);
            this._SubForm_Toolbars_Dock_Area_Right.Name = "_SubForm_Toolbars_Dock_Area_Right";
            this._SubForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 729);
            this._SubForm_Toolbars_Dock_Area_Right.ToolbarsManager = this.ToolbarsManager;
            // 
            // _SubForm_Toolbars_Dock_Area_Top
            // 
            this._SubForm_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._SubForm_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.White;
            this._SubForm_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._SubForm_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._SubForm_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._SubForm_Toolbars_Dock_Area_Top.Name = "_SubForm_Toolbars_Dock_Area_Top";
            this._SubForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(1008, 0);
            this._SubForm_Toolbars_Dock_Area_Top.ToolbarsManager = this.ToolbarsManager;
            // 
            // _SubForm_Toolbars_Dock_Area_Bottom
            // 
            this._SubForm_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._SubForm_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.White;
            this._SubForm_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._SubForm_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._SubForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 729);
            this._SubForm_Toolbars_Dock_Area_Bottom.Name = "_SubForm_Toolbars_Dock_Area_Bottom";
            this._SubForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(1008, 0);
            this._SubForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ToolbarsManager;
            // 
            // ToolTipManager
            // 
            this.ToolTipManager.ContainingControl = this;
            this.ToolTipManager.InitialDelay = 200;
            // 
            // btnLegend
            // 
            this.btnLegend.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnLegend.LeftLine = true;
            this.btnLegend.Location = new System.Drawing.Point(976, 1);
            this.btnLegend.Name = "btnLegend";
            this.btnLegend.Size = new System.Drawing.Size(32, 31);
            this.btnLegend.TabIndex = 18;
            // 
            // frmGrassroots
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.Controls.Add(this.pnlContent);
            this.Controls.Add(this._SubForm_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._SubForm_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._SubForm_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._SubForm_Toolbars_Dock_Area_Top);
            this.Font = new System.Drawing.Font("Arial", 10F);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmGrassroots";
            this.ShowInTaskbar = false;
            this.Text = "Society";
            this.tpDisabled.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.pnlSummaryLogin.ClientArea.ResumeLayout(false);
            this.pnlSummaryLogin.ResumeLayout(false);
            this.tpUnsentCalvings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridApplication)).EndInit();
            this.ultraPanel5.ClientArea.ResumeLayout(false);
            this.ultraPanel5.ResumeLayout(false);
            this.pnlCtsPassportToolbar.ClientArea.ResumeLayout(false);
            this.pnlCtsPassportToolbar.ResumeLayout(false);
            this.tpComplete.ResumeLayout(false);
            this.pnlSummaryComplete.ClientArea.ResumeLayout(false);
            this.pnlSummaryComplete.ResumeLayout(false);
            this.pnlContent.ClientArea.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbcData)).EndInit();
            this.tbcData.ResumeLayout(false);
            this.ultraPanel4.ClientArea.ResumeLayout(false);
            this.ultraPanel4.ResumeLayout(false);
            this.ultraPanel11.ClientArea.ResumeLayout(false);
            this.ultraPanel11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraPanel pnlContent;
        private Infragistics.Win.Misc.UltraPanel ultraPanel4;
        private Infragistics.Win.Misc.UltraPanel ultraPanel11;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picLogo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel mainheader;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tbcData;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tpDisabled;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tpUnsentCalvings;
        private ValraLin.Grid.PhsGrid gridApplication;
        protected ValraLin.Filter.Strip ftrApplication;
        private Infragistics.Win.Misc.UltraPanel pnlCtsPassportToolbar;
        protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel hdrMovements;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tpComplete;
        private RalveLia.Common.Controls.ColourPanels.QtyPanel qtyRegistration;
        private ValraLin.Controls.Buttons.ImageButton btnHistory;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ToolbarsManager;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Top;
        private Infragistics.Win.Misc.UltraPanel pnlSummaryLogin;
        private Infragistics.Win.Misc.UltraButton btnLogin;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picLogo4;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkLogin;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ToolTipManager;
        private Infragistics.Win.Misc.UltraPanel ultraPanel5;
        private ValraLin.Controls.Buttons.ImageButton btnSendAll;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraPanel pnlSummaryComplete;
        private ValraLin.Controls.ProgressBars.CircleProgress prgProgress;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picLogo3;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel2;
        private RalveLia.Common.Controls.ColourPanels.QtyPanel qtyIntimation;
        private ValraLin.Controls.Buttons.ImageButton btnSettings;
        private RalveLia.Common.Controls.ColourPanels.QtyPanel qtyUnregistered;
        private RalveLia.Common.Controls.ColourPanels.QtyPanel qtyNotification;
        private ValraLin.Controls.Buttons.LegendButton btnLegend;
    }
}
