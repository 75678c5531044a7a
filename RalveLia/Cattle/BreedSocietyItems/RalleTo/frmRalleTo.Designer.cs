namespace RalveLia.Cattle.BreedSocietyItems.RalleTo
{
    partial class frmRalleTo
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
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRalleTo));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Receipts", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab(true);
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditAnimal");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Send");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Check");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Management");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("IWarn");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Cancel");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Cancel");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("IWarn");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("PedigreeMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditRegistration");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditAnimal");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Send");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Check");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Management");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditRegistration");
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            this.tpDisabled = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.pnlSummaryLogin = new Infragistics.Win.Misc.UltraPanel();
            this.btnLogin = new Infragistics.Win.Misc.UltraButton();
            this.picLogo4 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.lnkLogin = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.tpUnsentCalvings = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.gridAnimals = new ValraLin.Grid.PhsGrid();
            this.ftrAnimals = new ValraLin.Filter.Strip();
            this.ultraPanel5 = new Infragistics.Win.Misc.UltraPanel();
            this.btnLegend = new ValraLin.Controls.Buttons.LegendButton(this.components);
            this.btnCheck = new ValraLin.Controls.Buttons.ImageButton();
            this.btnSend = new ValraLin.Controls.Buttons.ImageButton();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlCtsPassportToolbar = new Infragistics.Win.Misc.UltraPanel();
            this.hdrMovements = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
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
            this.qtyPendingConfirmation = new RalveLia.Common.Controls.ColourPanels.QtyPanel();
            this.qtyBirthNotifications = new RalveLia.Common.Controls.ColourPanels.QtyPanel();
            this.qtyPedigree = new RalveLia.Common.Controls.ColourPanels.QtyPanel();
            this.ultraPanel11 = new Infragistics.Win.Misc.UltraPanel();
            this.picLogo = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.mainheader = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this._SubForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._SubForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._SubForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._SubForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ToolTipManager = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.tpDisabled.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.pnlSummaryLogin.ClientArea.SuspendLayout();
            this.pnlSummaryLogin.SuspendLayout();
            this.tpUnsentCalvings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAnimals)).BeginInit();
            this.ultraPanel5.ClientArea.SuspendLayout();
            this.ultraPanel5.SuspendLayout();
            this.pnlCtsPassportToolbar.ClientArea.SuspendLayout();
            this.pnlCtsPassportToolbar.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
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
            this.tpDisabled.Location = new System.Drawing.Point(0, 0);
            this.tpDisabled.Name = "tpDisabled";
            this.tpDisabled.Size = new System.Drawing.Size(1008, 601);
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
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
            // 
            // pnlSummaryLogin.ClientArea
            // 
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
            appearance.ImageHAlign = Infragistics.Win.HAlign.Left;
            this.btnLogin.Appearance = appearance;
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
            this.lnkLogin.Value = "<p style=\"text-align:Center;\"><span style=\"font-family:Arial; font-size:10pt;\">Yo" +
    "u do not current have an active [SOCIETY] account, please log-in.\r\n<br /><br />\r" +
    "\n\r\nIf you feel you have reached this login screen in error, please contact [SOCI" +
    "ETY] via [EMAIL].</span></p>";
            this.lnkLogin.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkLogin_LinkClicked);
            // 
            // tpUnsentCalvings
            // 
            this.tpUnsentCalvings.Controls.Add(this.gridAnimals);
            this.tpUnsentCalvings.Controls.Add(this.ftrAnimals);
            this.tpUnsentCalvings.Controls.Add(this.ultraPanel5);
            this.tpUnsentCalvings.Controls.Add(this.pnlCtsPassportToolbar);
            this.tpUnsentCalvings.Location = new System.Drawing.Point(-10000, -10000);
            this.tpUnsentCalvings.Name = "tpUnsentCalvings";
            this.tpUnsentCalvings.Size = new System.Drawing.Size(1008, 601);
            // 
            // gridAnimals
            // 
            this.ToolbarsManager.SetContextMenuUltra(this.gridAnimals, "PedigreeMenu");
            this.gridAnimals.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.gridAnimals.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridAnimals.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.gridAnimals.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridAnimals.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.gridAnimals.DisplayLayout.MaxBandDepth = 1;
            this.gridAnimals.DisplayLayout.MaxColScrollRegions = 1;
            this.gridAnimals.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridAnimals.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridAnimals.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridAnimals.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridAnimals.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridAnimals.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridAnimals.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.gridAnimals.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridAnimals.LayoutName = null;
            this.gridAnimals.Location = new System.Drawing.Point(0, 89);
            this.gridAnimals.Name = "gridAnimals";
            this.gridAnimals.PhsLayout = null;
            this.gridAnimals.Size = new System.Drawing.Size(1008, 512);
            this.gridAnimals.TabIndex = 114;
            this.gridAnimals.Text = "grid1";
            this.gridAnimals.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridAnimals_InitializeLayout);
            this.gridAnimals.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridAnimals_InitializeRow);
            this.gridAnimals.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.gridAnimals_DoubleClickRow);
            this.gridAnimals.AfterSortChange += new Infragistics.Win.UltraWinGrid.BandEventHandler(this.grid_AfterSortChange);
            this.gridAnimals.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grid_MouseUp);
            // 
            // ftrAnimals
            // 
            this.ftrAnimals.BackColor = System.Drawing.Color.White;
            this.ftrAnimals.Dock = System.Windows.Forms.DockStyle.Top;
            this.ftrAnimals.FixedFilter = "";
            this.ftrAnimals.Location = new System.Drawing.Point(0, 67);
            this.ftrAnimals.Name = "ftrAnimals";
            this.ftrAnimals.Size = new System.Drawing.Size(1008, 22);
            this.ftrAnimals.TabIndex = 115;
            this.ftrAnimals.FilterChanged += new ValraLin.Filter.FilterChangeEventHandler(this.ftrAnimals_FilterChanged);
            // 
            // ultraPanel5
            // 
            // 
            // ultraPanel5.ClientArea
            // 
            this.ultraPanel5.ClientArea.Controls.Add(this.btnLegend);
            this.ultraPanel5.ClientArea.Controls.Add(this.btnCheck);
            this.ultraPanel5.ClientArea.Controls.Add(this.btnSend);
            this.ultraPanel5.ClientArea.Controls.Add(this.ultraLabel4);
            this.ultraPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel5.Location = new System.Drawing.Point(0, 35);
            this.ultraPanel5.Name = "ultraPanel5";
            this.ultraPanel5.Size = new System.Drawing.Size(1008, 32);
            this.ultraPanel5.StyleSetName = "Toolbar";
            this.ultraPanel5.TabIndex = 684;
            // 
            // btnLegend
            // 
            this.btnLegend.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnLegend.LeftLine = true;
            this.btnLegend.Location = new System.Drawing.Point(976, 1);
            this.btnLegend.Name = "btnLegend";
            this.btnLegend.Size = new System.Drawing.Size(32, 31);
            this.btnLegend.TabIndex = 17;
            // 
            // btnCheck
            // 
            appearance5.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnCheck.Appearance = appearance5;
            this.btnCheck.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnCheck.ImageSize = new System.Drawing.Size(24, 24);
            this.btnCheck.Location = new System.Drawing.Point(96, 1);
            this.btnCheck.Name = "btnCheck";
            this.btnCheck.Padding = new System.Drawing.Size(2, 0);
            this.btnCheck.RightLine = true;
            this.btnCheck.Size = new System.Drawing.Size(96, 31);
            this.btnCheck.StyleSetName = "ToolbarButtonText";
            this.btnCheck.TabIndex = 15;
            this.btnCheck.TabStop = false;
            this.btnCheck.Text = "Check";
            this.btnCheck.Click += new System.EventHandler(this.btnCheck_Click);
            // 
            // btnSend
            // 
            this.btnSend.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSend.ImageSize = new System.Drawing.Size(24, 24);
            this.btnSend.Location = new System.Drawing.Point(0, 1);
            this.btnSend.Name = "btnSend";
            this.btnSend.Padding = new System.Drawing.Size(2, 0);
            this.btnSend.RightLine = true;
            this.btnSend.Size = new System.Drawing.Size(96, 31);
            this.btnSend.StyleSetName = "ToolbarButtonText";
            this.btnSend.TabIndex = 13;
            this.btnSend.TabStop = false;
            this.btnSend.Text = "Send";
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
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
            // 
            // pnlCtsPassportToolbar.ClientArea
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
            this.hdrMovements.Value = "<span style=\"font-family:Arial; font-weight:normal; font-size:12pt;\">Registrations<" +
    "/span>";
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.pnlSummaryComplete);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(1008, 601);
            // 
            // pnlSummaryComplete
            // 
            this.pnlSummaryComplete.Anchor = System.Windows.Forms.AnchorStyles.None;
            // 
            // pnlSummaryComplete.ClientArea
            // 
            this.pnlSummaryComplete.ClientArea.Controls.Add(this.prgProgress);
            this.pnlSummaryComplete.ClientArea.Controls.Add(this.picLogo3);
            this.pnlSummaryComplete.ClientArea.Controls.Add(this.ultraFormattedLinkLabel2);
            this.pnlSummaryComplete.Location = new System.Drawing.Point(168, 124);
            this.pnlSummaryComplete.Name = "pnlSummaryComplete";
            this.pnlSummaryComplete.Size = new System.Drawing.Size(672, 264);
            this.pnlSummaryComplete.StyleSetName = "DialogPanel";
            this.pnlSummaryComplete.TabIndex = 2;
            // 
            // prgProgress
            // 
            this.prgProgress.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.prgProgress.Location = new System.Drawing.Point(302, 329);
            this.prgProgress.Margin = new System.Windows.Forms.Padding(3, 14, 3, 14);
            this.prgProgress.Name = "prgProgress";
            this.prgProgress.Size = new System.Drawing.Size(87, 112);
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
            this.ultraFormattedLinkLabel2.Location = new System.Drawing.Point(188, 124);
            this.ultraFormattedLinkLabel2.Name = "ultraFormattedLinkLabel2";
            this.ultraFormattedLinkLabel2.Size = new System.Drawing.Size(344, 24);
            this.ultraFormattedLinkLabel2.StyleSetName = "DialogPanel";
            this.ultraFormattedLinkLabel2.TabIndex = 0;
            this.ultraFormattedLinkLabel2.TabStop = true;
            this.ultraFormattedLinkLabel2.Value = "<p style=\"text-align:Left;\"><span style=\"font-family:Arial; font-size:10pt;\"><span" +
    " style=\"color:LimeGreen; font-weight:bold; font-size:14pt;\">Good job, you\'ve no " +
    "records to send</span><br/></span></p>";
            // 
            // pnlContent
            // 
            // 
            // pnlContent.ClientArea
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
            this.btnSettings.TabIndex = 118;
            this.btnSettings.Click += new System.EventHandler(this.btnSettings_Click);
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
            ultraToolTipInfo1.ToolTipText = "Receipts";
            this.ToolTipManager.SetUltraToolTip(this.btnHistory, ultraToolTipInfo1);
            this.btnHistory.Click += new System.EventHandler(this.btnHistory_Click);
            // 
            // tbcData
            // 
            this.tbcData.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tbcData.Controls.Add(this.tpDisabled);
            this.tbcData.Controls.Add(this.tpUnsentCalvings);
            this.tbcData.Controls.Add(this.ultraTabPageControl2);
            this.tbcData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcData.Location = new System.Drawing.Point(0, 128);
            this.tbcData.Name = "tbcData";
            this.tbcData.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tbcData.Size = new System.Drawing.Size(1008, 601);
            this.tbcData.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.VisualStudio;
            this.tbcData.TabIndex = 113;
            ultraTab3.Key = "Welcome";
            ultraTab3.TabPage = this.tpDisabled;
            ultraTab3.Text = "Welcome";
            ultraTab1.Key = "Pedigree";
            ultraTab1.TabPage = this.tpUnsentCalvings;
            ultraTab1.Text = "Pedigree";
            ultraTab2.Key = "Complete";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "Complete";
            this.tbcData.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab3,
            ultraTab1,
            ultraTab2});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(1008, 601);
            // 
            // ultraPanel4
            // 
            appearance28.BackColor = System.Drawing.Color.White;
            this.ultraPanel4.Appearance = appearance28;
            this.ultraPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel4.Location = new System.Drawing.Point(0, 35);
            this.ultraPanel4.Name = "ultraPanel4";
            this.ultraPanel4.Size = new System.Drawing.Size(1008, 93);
            this.ultraPanel4.TabIndex = 111;
            this.ultraPanel4.UseAppStyling = false;
            this.ultraPanel4.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // ultraPanel4.ClientArea
            // 
            this.ultraPanel4.ClientArea.Controls.Add(this.qtyPendingConfirmation);
            this.ultraPanel4.ClientArea.Controls.Add(this.qtyBirthNotifications);
            this.ultraPanel4.ClientArea.Controls.Add(this.qtyPedigree);
            this.ultraPanel4.ClientArea.Controls.Add(this.ultraPanel11);
            this.ultraPanel4.ClientArea.Controls.Add(this.ultraLabel5);
            this.ultraPanel4.ClientArea.Controls.Add(this.ultraLabel3);
            // 
            // qtyPendingConfirmation
            // 
            this.qtyPendingConfirmation.BackColourNonZero = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(181)))), ((int)(((byte)(181)))));
            this.qtyPendingConfirmation.BackColourZero = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(255)))), ((int)(((byte)(215)))));
            this.qtyPendingConfirmation.Cursor = System.Windows.Forms.Cursors.Hand;
            this.qtyPendingConfirmation.Description = "Pending Confirmation";
            this.qtyPendingConfirmation.Dock = System.Windows.Forms.DockStyle.Left;
            this.qtyPendingConfirmation.ForeColourNonZero = System.Drawing.Color.Black;
            this.qtyPendingConfirmation.ForeColourZero = System.Drawing.Color.Black;
            this.qtyPendingConfirmation.Location = new System.Drawing.Point(344, 1);
            this.qtyPendingConfirmation.Name = "qtyPendingConfirmation";
            this.qtyPendingConfirmation.Size = new System.Drawing.Size(112, 91);
            this.qtyPendingConfirmation.TabIndex = 133;
            // 
            // qtyBirthNotifications
            // 
            this.qtyBirthNotifications.BackColourNonZero = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(181)))), ((int)(((byte)(181)))));
            this.qtyBirthNotifications.BackColourZero = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(255)))), ((int)(((byte)(215)))));
            this.qtyBirthNotifications.Cursor = System.Windows.Forms.Cursors.Hand;
            this.qtyBirthNotifications.Description = "Notifications";
            this.qtyBirthNotifications.Dock = System.Windows.Forms.DockStyle.Left;
            this.qtyBirthNotifications.ForeColourNonZero = System.Drawing.Color.Black;
            this.qtyBirthNotifications.ForeColourZero = System.Drawing.Color.Black;
            this.qtyBirthNotifications.Location = new System.Drawing.Point(232, 1);
            this.qtyBirthNotifications.Name = "qtyBirthNotifications";
            this.qtyBirthNotifications.Size = new System.Drawing.Size(112, 91);
            this.qtyBirthNotifications.TabIndex = 135;
            // 
            // qtyPedigree
            // 
            this.qtyPedigree.BackColourNonZero = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(181)))), ((int)(((byte)(181)))));
            this.qtyPedigree.BackColourZero = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(255)))), ((int)(((byte)(215)))));
            this.qtyPedigree.Cursor = System.Windows.Forms.Cursors.Hand;
            this.qtyPedigree.Description = "Registrations";
            this.qtyPedigree.Dock = System.Windows.Forms.DockStyle.Left;
            this.qtyPedigree.ForeColourNonZero = System.Drawing.Color.Black;
            this.qtyPedigree.ForeColourZero = System.Drawing.Color.Black;
            this.qtyPedigree.Location = new System.Drawing.Point(120, 1);
            this.qtyPedigree.Name = "qtyPedigree";
            this.qtyPedigree.Size = new System.Drawing.Size(112, 91);
            this.qtyPedigree.TabIndex = 134;
            // 
            // ultraPanel11
            // 
            // 
            // ultraPanel11.ClientArea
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
            appearance31.BackColor = System.Drawing.Color.White;
            appearance31.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance31.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.picLogo.Appearance = appearance31;
            this.picLogo.BackColor = System.Drawing.Color.White;
            this.picLogo.BackColorInternal = System.Drawing.Color.White;
            this.picLogo.BorderShadowColor = System.Drawing.Color.Empty;
            this.picLogo.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.picLogo.Cursor = System.Windows.Forms.Cursors.Default;
            this.picLogo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picLogo.Location = new System.Drawing.Point(0, 0);
            this.picLogo.Name = "picLogo";
            this.picLogo.Padding = new System.Drawing.Size(4, 4);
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
            appearance34.FontData.Name = "Arial";
            this.mainheader.Appearance = appearance34;
            this.mainheader.Dock = System.Windows.Forms.DockStyle.Top;
            this.mainheader.Location = new System.Drawing.Point(0, 0);
            this.mainheader.Name = "mainheader";
            this.mainheader.Padding = new System.Drawing.Size(15, 0);
            this.mainheader.Size = new System.Drawing.Size(1008, 35);
            this.mainheader.StyleSetName = "ListingHeader";
            this.mainheader.TabIndex = 112;
            this.mainheader.TabStop = true;
            this.mainheader.Value = "<span style=\"font-family:Arial; font-weight:normal; font-size:12pt;\">[SOCIETY]</sp" +
    "an>";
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
            // ToolbarsManager
            // 
            this.ToolbarsManager.DesignerFlags = 1;
            this.ToolbarsManager.DockWithinContainer = this;
            this.ToolbarsManager.DockWithinContainerBaseType = typeof(ValraLin.Forms.SubForm);
            this.ToolbarsManager.ShowFullMenusDelay = 500;
            buttonTool1.SharedPropsInternal.Caption = "View/Edit Animal...";
            buttonTool2.SharedPropsInternal.Caption = "Send Selected...";
            buttonTool3.SharedPropsInternal.Caption = "Check Selected...";
            popupMenuTool1.SharedPropsInternal.Caption = "Management...";
            popupMenuTool1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool4,
            buttonTool5});
            buttonTool6.SharedPropsInternal.Caption = "Grid Setup...";
            buttonTool7.SharedPropsInternal.Caption = "Cancel...";
            buttonTool8.SharedPropsInternal.Caption = "Ignore Warnings...";
            popupMenuTool2.SharedPropsInternal.Caption = "PedigreeMenu";
            buttonTool11.InstanceProps.IsFirstInGroup = true;
            popupMenuTool3.InstanceProps.IsFirstInGroup = true;
            buttonTool13.InstanceProps.IsFirstInGroup = true;
            popupMenuTool2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool9,
            buttonTool10,
            buttonTool11,
            buttonTool12,
            popupMenuTool3,
            buttonTool13});
            appearance40.FontData.BoldAsString = "True";
            buttonTool14.SharedPropsInternal.AppearancesSmall.Appearance = appearance40;
            buttonTool14.SharedPropsInternal.Caption = "View/Edit Registration...";
            this.ToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2,
            buttonTool3,
            popupMenuTool1,
            buttonTool6,
            buttonTool7,
            buttonTool8,
            popupMenuTool2,
            buttonTool14});
            this.ToolbarsManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ToolbarsManager_ToolClick);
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
            // frmRalleTo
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
            this.Name = "frmRalleTo";
            this.ShowInTaskbar = false;
            this.Text = "RalleTo";
            this.tpDisabled.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.pnlSummaryLogin.ClientArea.ResumeLayout(false);
            this.pnlSummaryLogin.ResumeLayout(false);
            this.tpUnsentCalvings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridAnimals)).EndInit();
            this.ultraPanel5.ClientArea.ResumeLayout(false);
            this.ultraPanel5.ResumeLayout(false);
            this.pnlCtsPassportToolbar.ClientArea.ResumeLayout(false);
            this.pnlCtsPassportToolbar.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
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
        private ValraLin.Grid.PhsGrid gridAnimals;
        protected ValraLin.Filter.Strip ftrAnimals;
        private Infragistics.Win.Misc.UltraPanel pnlCtsPassportToolbar;
        protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel hdrMovements;
        private RalveLia.Common.Controls.ColourPanels.QtyPanel qtyBirthNotifications;
        private RalveLia.Common.Controls.ColourPanels.QtyPanel qtyPendingConfirmation;
        private RalveLia.Common.Controls.ColourPanels.QtyPanel qtyPedigree;
        private ValraLin.Controls.Buttons.ImageButton btnHistory;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ToolbarsManager;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Top;
        private Infragistics.Win.Misc.UltraPanel pnlSummaryComplete;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picLogo3;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel2;
        private ValraLin.Controls.ProgressBars.CircleProgress prgProgress;
        private Infragistics.Win.Misc.UltraPanel pnlSummaryLogin;
        private Infragistics.Win.Misc.UltraButton btnLogin;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picLogo4;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkLogin;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ToolTipManager;
        private Infragistics.Win.Misc.UltraPanel ultraPanel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private ValraLin.Controls.Buttons.ImageButton btnSend;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private ValraLin.Controls.Buttons.ImageButton btnSettings;
        private ValraLin.Controls.Buttons.ImageButton btnCheck;
        private ValraLin.Controls.Buttons.LegendButton btnLegend;
    }
}
