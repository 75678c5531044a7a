namespace RalveLia.Sheep.LivestockInformation
{
    partial class frmLivestockInformation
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Send Movements", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Sign out of Livestock Information", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Receipts", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Online Movement History", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ApplicationMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SendApplication");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Management");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Management");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RemoveApplication");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RemoveApplication");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SendApplication");
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            this.tabOverview = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tabBcmsPassports = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.gridApplications = new ValraLin.Grid.CyvirenGrid();
            this.ftrApplications = new ValraLin.Filter.Strip();
            this.ultraPanel7 = new Infragistics.Win.Misc.UltraPanel();
            this.btnApplicationLegend = new ValraLin.Controls.Buttons.ImageButton();
            this.btnSendApplication = new ValraLin.Controls.Buttons.ImageButton();
            this.pnlWholeMovements = new Infragistics.Win.Misc.UltraPanel();
            this.qtyWholePending = new LiQtyPanel();
            this.qtyWholeUnsent = new LiQtyPanel();
            this.pnlLiWholeLogo = new Infragistics.Win.Misc.UltraPanel();
            this.picLiWhole = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraLabel27 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel24 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlOnMovements = new Infragistics.Win.Misc.UltraPanel();
            this.qtyOnPending = new LiQtyPanel();
            this.qtyOnUnsent = new LiQtyPanel();
            this.pnlLiOnLogo = new Infragistics.Win.Misc.UltraPanel();
            this.picLiOff = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel31 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlOffMovements = new Infragistics.Win.Misc.UltraPanel();
            this.liQtyPanel3 = new LiQtyPanel();
            this.qtyOffPending = new LiQtyPanel();
            this.qtyOffUnsent = new LiQtyPanel();
            this.pnlLiOffLogo = new Infragistics.Win.Misc.UltraPanel();
            this.picLiOn = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel20 = new Infragistics.Win.Misc.UltraLabel();
            this.lblHeader = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.mainheader = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.tbcTabs = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ToolTipController = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager();
            this.btnLogout = new ValraLin.Controls.Buttons.ImageButton();
            this.btnReceipts = new ValraLin.Controls.Buttons.ImageButton();
            this.btnHistory = new ValraLin.Controls.Buttons.ImageButton();
            this._SubForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager();
            this._SubForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._SubForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._SubForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.pnlSummary = new Infragistics.Win.Misc.UltraPanel();
            this.pnlPendingUndo = new Infragistics.Win.Misc.UltraPanel();
            this.qtyPendingUndo = new LiQtyPanel();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.picLiPendingUndo = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlReviews = new RalveLia.Sheep.LivestockInformation.MovementReviews.ReviewContainer();
            this.pnlGrid = new Infragistics.Win.Misc.UltraPanel();
            this.pnlTabs = new Infragistics.Win.Misc.UltraPanel();
            this.pnlTestMode = new Infragistics.Win.Misc.UltraPanel();
            this.lblTestModeClose = new System.Windows.Forms.Label();
            this.lnkTestMode = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.gridApplications)).BeginInit();
            this.ultraPanel7.ClientArea.SuspendLayout();
            this.ultraPanel7.SuspendLayout();
            this.pnlWholeMovements.ClientArea.SuspendLayout();
            this.pnlWholeMovements.SuspendLayout();
            this.pnlLiWholeLogo.ClientArea.SuspendLayout();
            this.pnlLiWholeLogo.SuspendLayout();
            this.pnlOnMovements.ClientArea.SuspendLayout();
            this.pnlOnMovements.SuspendLayout();
            this.pnlLiOnLogo.ClientArea.SuspendLayout();
            this.pnlLiOnLogo.SuspendLayout();
            this.pnlOffMovements.ClientArea.SuspendLayout();
            this.pnlOffMovements.SuspendLayout();
            this.pnlLiOffLogo.ClientArea.SuspendLayout();
            this.pnlLiOffLogo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).BeginInit();
            this.tbcTabs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).BeginInit();
            this.pnlSummary.ClientArea.SuspendLayout();
            this.pnlSummary.SuspendLayout();
            this.pnlPendingUndo.ClientArea.SuspendLayout();
            this.pnlPendingUndo.SuspendLayout();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            this.pnlGrid.ClientArea.SuspendLayout();
            this.pnlGrid.SuspendLayout();
            this.pnlTabs.ClientArea.SuspendLayout();
            this.pnlTabs.SuspendLayout();
            this.pnlTestMode.ClientArea.SuspendLayout();
            this.pnlTestMode.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabOverview
            // 
            this.tabOverview.AutoScroll = true;
            this.tabOverview.Location = new System.Drawing.Point(1, 35);
            this.tabOverview.Name = "tabOverview";
            this.tabOverview.Size = new System.Drawing.Size(920, 2);
            // 
            // tabBcmsPassports
            // 
            this.tabBcmsPassports.Location = new System.Drawing.Point(-10000, -10000);
            this.tabBcmsPassports.Name = "tabBcmsPassports";
            this.tabBcmsPassports.Size = new System.Drawing.Size(920, 2);
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(920, 2);
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(920, 2);
            // 
            // gridApplications
            // 
            this.ToolbarsManager.SetContextMenuUltra(this.gridApplications, "ApplicationMenu");
            this.gridApplications.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.BorderColor = System.Drawing.SystemColors.Window;
            this.gridApplications.DisplayLayout.GroupByBox.Appearance = appearance1;
            appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridApplications.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
            this.gridApplications.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance3.BackColor2 = System.Drawing.SystemColors.Control;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridApplications.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
            this.gridApplications.DisplayLayout.MaxColScrollRegions = 1;
            this.gridApplications.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridApplications.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridApplications.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridApplications.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridApplications.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridApplications.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridApplications.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridApplications.LayoutName = null;
            this.gridApplications.Location = new System.Drawing.Point(0, 54);
            this.gridApplications.Name = "gridApplications";
            this.gridApplications.CyvirenLayout = null;
            this.gridApplications.Size = new System.Drawing.Size(924, 748);
            this.gridApplications.TabIndex = 12;
            this.gridApplications.Text = "grid1";
            this.gridApplications.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridApplications_InitializeLayout);
            this.gridApplications.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridApplications_InitializeRow);
            this.gridApplications.AfterSortChange += new Infragistics.Win.UltraWinGrid.BandEventHandler(this.grid_AfterSortChange);
            this.gridApplications.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grid_MouseUp);
            // 
            // ftrApplications
            // 
            this.ftrApplications.BackColor = System.Drawing.Color.White;
            this.ftrApplications.Dock = System.Windows.Forms.DockStyle.Top;
            this.ftrApplications.FixedFilter = "";
            this.ftrApplications.Location = new System.Drawing.Point(0, 32);
            this.ftrApplications.MaximumSize = new System.Drawing.Size(6000, 100);
            this.ftrApplications.Name = "ftrApplications";
            this.ftrApplications.Size = new System.Drawing.Size(924, 22);
            this.ftrApplications.TabIndex = 13;
            this.ftrApplications.FilterChanged += new ValraLin.Filter.FilterChangeEventHandler(this.ftrApplications_FilterChanged);
            // 
            // ultraPanel7
            // 
            // 
            // ultraPanel7.ClientArea
            // 
            this.ultraPanel7.ClientArea.Controls.Add(this.btnApplicationLegend);
            this.ultraPanel7.ClientArea.Controls.Add(this.btnSendApplication);
            this.ultraPanel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel7.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel7.Name = "ultraPanel7";
            this.ultraPanel7.Size = new System.Drawing.Size(924, 32);
            this.ultraPanel7.TabIndex = 15;
            // 
            // btnApplicationLegend
            // 
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnApplicationLegend.Appearance = appearance4;
            this.btnApplicationLegend.Cursor = System.Windows.Forms.Cursors.Help;
            this.btnApplicationLegend.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnApplicationLegend.ImageSize = new System.Drawing.Size(24, 24);
            this.btnApplicationLegend.LeftLine = true;
            this.btnApplicationLegend.Location = new System.Drawing.Point(892, 0);
            this.btnApplicationLegend.Name = "btnApplicationLegend";
            this.btnApplicationLegend.Padding = new System.Drawing.Size(2, 0);
            this.btnApplicationLegend.Size = new System.Drawing.Size(32, 32);
            this.btnApplicationLegend.StyleSetName = "Toolbar";
            this.btnApplicationLegend.TabIndex = 12;
            this.btnApplicationLegend.TabStop = false;
            this.btnApplicationLegend.UseHotTracking = Infragistics.Win.DefaultableBoolean.False;
            this.btnApplicationLegend.MouseEnter += new System.EventHandler(this.btnApplicationLegend_MouseEnter);
            this.btnApplicationLegend.MouseLeave += new System.EventHandler(this.btnApplicationLegend_MouseLeave);
            // 
            // btnSendApplication
            // 
            appearance5.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnSendApplication.Appearance = appearance5;
            this.btnSendApplication.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSendApplication.ImageSize = new System.Drawing.Size(24, 24);
            this.btnSendApplication.Location = new System.Drawing.Point(0, 0);
            this.btnSendApplication.Name = "btnSendApplication";
            this.btnSendApplication.Padding = new System.Drawing.Size(2, 0);
            this.btnSendApplication.RightLine = true;
            this.btnSendApplication.Size = new System.Drawing.Size(32, 32);
            this.btnSendApplication.StyleSetName = "Toolbar";
            this.btnSendApplication.TabIndex = 10;
            this.btnSendApplication.TabStop = false;
            ultraToolTipInfo1.ToolTipText = "Send Movements";
            this.ToolTipController.SetUltraToolTip(this.btnSendApplication, ultraToolTipInfo1);
            this.btnSendApplication.Click += new System.EventHandler(this.btnSendApplication_Click);
            // 
            // pnlWholeMovements
            // 
            appearance6.BackColor = System.Drawing.Color.White;
            this.pnlWholeMovements.Appearance = appearance6;
            // 
            // pnlWholeMovements.ClientArea
            // 
            this.pnlWholeMovements.ClientArea.Controls.Add(this.qtyWholePending);
            this.pnlWholeMovements.ClientArea.Controls.Add(this.qtyWholeUnsent);
            this.pnlWholeMovements.ClientArea.Controls.Add(this.pnlLiWholeLogo);
            this.pnlWholeMovements.ClientArea.Controls.Add(this.ultraLabel9);
            this.pnlWholeMovements.ClientArea.Controls.Add(this.ultraLabel17);
            this.pnlWholeMovements.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlWholeMovements.Location = new System.Drawing.Point(0, 248);
            this.pnlWholeMovements.Name = "pnlWholeMovements";
            this.pnlWholeMovements.Size = new System.Drawing.Size(624, 120);
            this.pnlWholeMovements.TabIndex = 2;
            this.pnlWholeMovements.UseAppStyling = false;
            this.pnlWholeMovements.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // qtyWholePending
            // 
            this.qtyWholePending.BackColourNonZero = System.Drawing.Color.FromArgb(255, 181, 181);
            this.qtyWholePending.BackColourZero = System.Drawing.Color.FromArgb(215, 255, 215);
            this.qtyWholePending.Cursor = System.Windows.Forms.Cursors.Hand;
            this.qtyWholePending.Description = "Pending Whole Movements";
            this.qtyWholePending.Dock = System.Windows.Forms.DockStyle.Left;
            this.qtyWholePending.ForeColourNonZero = System.Drawing.Color.Black;
            this.qtyWholePending.ForeColourZero = System.Drawing.Color.Black;
            this.qtyWholePending.Location = new System.Drawing.Point(304, 23);
            this.qtyWholePending.Name = "qtyWholePending";
            this.qtyWholePending.SendText = "Get Result";
            this.qtyWholePending.Size = new System.Drawing.Size(136, 96);
            this.qtyWholePending.TabIndex = 43;
            this.qtyWholePending.SendClick += new System.EventHandler(this.qtyWholePending_SendClick);
            this.qtyWholePending.MouseClick += new System.Windows.Forms.MouseEventHandler(this.qtyWholePending_MouseClick);
            // 
            // qtyWholeUnsent
            // 
            this.qtyWholeUnsent.BackColourNonZero = System.Drawing.Color.FromArgb(255, 181, 181);
            this.qtyWholeUnsent.BackColourZero = System.Drawing.Color.FromArgb(215, 255, 215);
            this.qtyWholeUnsent.Cursor = System.Windows.Forms.Cursors.Hand;
            this.qtyWholeUnsent.Description = "Unsent Whole Movements";
            this.qtyWholeUnsent.Dock = System.Windows.Forms.DockStyle.Left;
            this.qtyWholeUnsent.ForeColourNonZero = System.Drawing.Color.Black;
            this.qtyWholeUnsent.ForeColourZero = System.Drawing.Color.Black;
            this.qtyWholeUnsent.Location = new System.Drawing.Point(168, 23);
            this.qtyWholeUnsent.Name = "qtyWholeUnsent";
            this.qtyWholeUnsent.Size = new System.Drawing.Size(136, 96);
            this.qtyWholeUnsent.TabIndex = 43;
            this.qtyWholeUnsent.SendClick += new System.EventHandler(this.qtyWholeUnsent_SendClick);
            this.qtyWholeUnsent.MouseClick += new System.Windows.Forms.MouseEventHandler(this.qtyWholeUnsent_MouseClick);
            // 
            // pnlLiWholeLogo
            // 
            // 
            // pnlLiWholeLogo.ClientArea
            // 
            this.pnlLiWholeLogo.ClientArea.Controls.Add(this.picLiWhole);
            this.pnlLiWholeLogo.ClientArea.Controls.Add(this.ultraLabel27);
            this.pnlLiWholeLogo.ClientArea.Controls.Add(this.ultraLabel24);
            this.pnlLiWholeLogo.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLiWholeLogo.Location = new System.Drawing.Point(0, 23);
            this.pnlLiWholeLogo.Name = "pnlLiWholeLogo";
            this.pnlLiWholeLogo.Size = new System.Drawing.Size(168, 96);
            this.pnlLiWholeLogo.TabIndex = 33;
            // 
            // picLiWhole
            // 
            this.picLiWhole.BorderShadowColor = System.Drawing.Color.Empty;
            this.picLiWhole.Location = new System.Drawing.Point(24, 24);
            this.picLiWhole.Name = "picLiWhole";
            this.picLiWhole.Size = new System.Drawing.Size(120, 32);
            this.picLiWhole.StyleSetName = "BcmsLogo";
            this.picLiWhole.TabIndex = 6;
            // 
            // ultraLabel27
            // 
            appearance7.BackColor = System.Drawing.Color.FromArgb(247, 248, 251);
            appearance7.FontData.Name = "Franklin Gothic Heavy";
            appearance7.FontData.SizeInPoints = 10.5F;
            appearance7.ForeColor = System.Drawing.Color.FromArgb(188, 208, 28);
            appearance7.TextHAlignAsString = "Center";
            this.ultraLabel27.Appearance = appearance7;
            this.ultraLabel27.Location = new System.Drawing.Point(16, 64);
            this.ultraLabel27.Name = "ultraLabel27";
            this.ultraLabel27.Size = new System.Drawing.Size(136, 24);
            this.ultraLabel27.StyleSetName = "Custom";
            this.ultraLabel27.TabIndex = 7;
            this.ultraLabel27.Text = "Whole Movements";
            // 
            // ultraLabel24
            // 
            this.ultraLabel24.Dock = System.Windows.Forms.DockStyle.Right;
            this.ultraLabel24.Location = new System.Drawing.Point(167, 0);
            this.ultraLabel24.Name = "ultraLabel24";
            this.ultraLabel24.Size = new System.Drawing.Size(1, 96);
            this.ultraLabel24.StyleSetName = "CustomControlDivider";
            this.ultraLabel24.TabIndex = 2;
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel9.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Padding = new System.Drawing.Size(5, 0);
            this.ultraLabel9.Size = new System.Drawing.Size(624, 23);
            this.ultraLabel9.StyleSetName = "HomePanelHeader";
            this.ultraLabel9.TabIndex = 23;
            this.ultraLabel9.Text = " Whole Movements";
            // 
            // ultraLabel17
            // 
            this.ultraLabel17.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraLabel17.Location = new System.Drawing.Point(0, 119);
            this.ultraLabel17.Name = "ultraLabel17";
            this.ultraLabel17.Size = new System.Drawing.Size(624, 1);
            this.ultraLabel17.StyleSetName = "CustomControlDivider";
            this.ultraLabel17.TabIndex = 13;
            // 
            // pnlOnMovements
            // 
            appearance8.BackColor = System.Drawing.Color.White;
            this.pnlOnMovements.Appearance = appearance8;
            // 
            // pnlOnMovements.ClientArea
            // 
            this.pnlOnMovements.ClientArea.Controls.Add(this.qtyOnPending);
            this.pnlOnMovements.ClientArea.Controls.Add(this.qtyOnUnsent);
            this.pnlOnMovements.ClientArea.Controls.Add(this.pnlLiOnLogo);
            this.pnlOnMovements.ClientArea.Controls.Add(this.ultraLabel8);
            this.pnlOnMovements.ClientArea.Controls.Add(this.ultraLabel13);
            this.pnlOnMovements.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlOnMovements.Location = new System.Drawing.Point(0, 128);
            this.pnlOnMovements.Name = "pnlOnMovements";
            this.pnlOnMovements.Size = new System.Drawing.Size(624, 120);
            this.pnlOnMovements.TabIndex = 1;
            this.pnlOnMovements.UseAppStyling = false;
            this.pnlOnMovements.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // qtyOnPending
            // 
            this.qtyOnPending.BackColourNonZero = System.Drawing.Color.FromArgb(255, 181, 181);
            this.qtyOnPending.BackColourZero = System.Drawing.Color.FromArgb(215, 255, 215);
            this.qtyOnPending.Cursor = System.Windows.Forms.Cursors.Hand;
            this.qtyOnPending.Description = "Pending On Movements";
            this.qtyOnPending.Dock = System.Windows.Forms.DockStyle.Left;
            this.qtyOnPending.ForeColourNonZero = System.Drawing.Color.Black;
            this.qtyOnPending.ForeColourZero = System.Drawing.Color.Black;
            this.qtyOnPending.Location = new System.Drawing.Point(304, 23);
            this.qtyOnPending.Name = "qtyOnPending";
            this.qtyOnPending.SendText = "Get Result";
            this.qtyOnPending.Size = new System.Drawing.Size(136, 96);
            this.qtyOnPending.TabIndex = 43;
            this.qtyOnPending.SendClick += new System.EventHandler(this.qtyOnPending_SendClick);
            this.qtyOnPending.MouseClick += new System.Windows.Forms.MouseEventHandler(this.qtyOnPending_MouseClick);
            // 
            // qtyOnUnsent
            // 
            this.qtyOnUnsent.BackColourNonZero = System.Drawing.Color.FromArgb(255, 181, 181);
            this.qtyOnUnsent.BackColourZero = System.Drawing.Color.FromArgb(215, 255, 215);
            this.qtyOnUnsent.Cursor = System.Windows.Forms.Cursors.Hand;
            this.qtyOnUnsent.Description = "Unsent On Movements";
            this.qtyOnUnsent.Dock = System.Windows.Forms.DockStyle.Left;
            this.qtyOnUnsent.ForeColourNonZero = System.Drawing.Color.Black;
            this.qtyOnUnsent.ForeColourZero = System.Drawing.Color.Black;
            this.qtyOnUnsent.Location = new System.Drawing.Point(168, 23);
            this.qtyOnUnsent.Name = "qtyOnUnsent";
            this.qtyOnUnsent.Size = new System.Drawing.Size(136, 96);
            this.qtyOnUnsent.TabIndex = 43;
            this.qtyOnUnsent.SendClick += new System.EventHandler(this.qtyOnUnsent_SendClick);
            this.qtyOnUnsent.MouseClick += new System.Windows.Forms.MouseEventHandler(this.qtyOnUnsent_MouseClick);
            // 
            // pnlLiOnLogo
            // 
            // 
            // pnlLiOnLogo.ClientArea
            // 
            this.pnlLiOnLogo.ClientArea.Controls.Add(this.picLiOff);
            this.pnlLiOnLogo.ClientArea.Controls.Add(this.ultraLabel16);
            this.pnlLiOnLogo.ClientArea.Controls.Add(this.ultraLabel31);
            this.pnlLiOnLogo.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLiOnLogo.Location = new System.Drawing.Point(0, 23);
            this.pnlLiOnLogo.Name = "pnlLiOnLogo";
            this.pnlLiOnLogo.Size = new System.Drawing.Size(168, 96);
            this.pnlLiOnLogo.TabIndex = 29;
            // 
            // picLiOff
            // 
            this.picLiOff.BorderShadowColor = System.Drawing.Color.Empty;
            this.picLiOff.Location = new System.Drawing.Point(24, 24);
            this.picLiOff.Name = "picLiOff";
            this.picLiOff.Size = new System.Drawing.Size(120, 32);
            this.picLiOff.StyleSetName = "BcmsLogo";
            this.picLiOff.TabIndex = 5;
            // 
            // ultraLabel16
            // 
            appearance9.BackColor = System.Drawing.Color.FromArgb(247, 248, 251);
            appearance9.FontData.Name = "Franklin Gothic Heavy";
            appearance9.FontData.SizeInPoints = 10.5F;
            appearance9.ForeColor = System.Drawing.Color.FromArgb(188, 208, 28);
            appearance9.TextHAlignAsString = "Center";
            this.ultraLabel16.Appearance = appearance9;
            this.ultraLabel16.Location = new System.Drawing.Point(16, 64);
            this.ultraLabel16.Name = "ultraLabel16";
            this.ultraLabel16.Size = new System.Drawing.Size(136, 24);
            this.ultraLabel16.StyleSetName = "Custom";
            this.ultraLabel16.TabIndex = 6;
            this.ultraLabel16.Text = "On Movements";
            // 
            // ultraLabel31
            // 
            this.ultraLabel31.Dock = System.Windows.Forms.DockStyle.Right;
            this.ultraLabel31.Location = new System.Drawing.Point(167, 0);
            this.ultraLabel31.Name = "ultraLabel31";
            this.ultraLabel31.Size = new System.Drawing.Size(1, 96);
            this.ultraLabel31.StyleSetName = "CustomControlDivider";
            this.ultraLabel31.TabIndex = 2;
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel8.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Padding = new System.Drawing.Size(5, 0);
            this.ultraLabel8.Size = new System.Drawing.Size(624, 23);
            this.ultraLabel8.StyleSetName = "HomePanelHeader";
            this.ultraLabel8.TabIndex = 23;
            this.ultraLabel8.Text = " On Movements";
            // 
            // ultraLabel13
            // 
            this.ultraLabel13.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraLabel13.Location = new System.Drawing.Point(0, 119);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(624, 1);
            this.ultraLabel13.StyleSetName = "CustomControlDivider";
            this.ultraLabel13.TabIndex = 13;
            // 
            // pnlOffMovements
            // 
            appearance10.BackColor = System.Drawing.Color.White;
            this.pnlOffMovements.Appearance = appearance10;
            // 
            // pnlOffMovements.ClientArea
            // 
            this.pnlOffMovements.ClientArea.Controls.Add(this.liQtyPanel3);
            this.pnlOffMovements.ClientArea.Controls.Add(this.qtyOffPending);
            this.pnlOffMovements.ClientArea.Controls.Add(this.qtyOffUnsent);
            this.pnlOffMovements.ClientArea.Controls.Add(this.pnlLiOffLogo);
            this.pnlOffMovements.ClientArea.Controls.Add(this.lblHeader);
            this.pnlOffMovements.ClientArea.Controls.Add(this.ultraLabel3);
            this.pnlOffMovements.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlOffMovements.Location = new System.Drawing.Point(0, 0);
            this.pnlOffMovements.Name = "pnlOffMovements";
            this.pnlOffMovements.Size = new System.Drawing.Size(624, 128);
            this.pnlOffMovements.TabIndex = 0;
            this.pnlOffMovements.UseAppStyling = false;
            this.pnlOffMovements.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            // 
            // liQtyPanel3
            // 
            this.liQtyPanel3.BackColourNonZero = System.Drawing.Color.FromArgb(255, 181, 181);
            this.liQtyPanel3.BackColourZero = System.Drawing.Color.FromArgb(215, 255, 215);
            this.liQtyPanel3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.liQtyPanel3.Description = "Unsent Whole Movements";
            this.liQtyPanel3.ForeColourNonZero = System.Drawing.Color.Black;
            this.liQtyPanel3.ForeColourZero = System.Drawing.Color.Black;
            this.liQtyPanel3.Location = new System.Drawing.Point(464, 264);
            this.liQtyPanel3.Name = "liQtyPanel3";
            this.liQtyPanel3.Size = new System.Drawing.Size(120, 96);
            this.liQtyPanel3.TabIndex = 43;
            // 
            // qtyOffPending
            // 
            this.qtyOffPending.BackColourNonZero = System.Drawing.Color.FromArgb(255, 181, 181);
            this.qtyOffPending.BackColourZero = System.Drawing.Color.FromArgb(215, 255, 215);
            this.qtyOffPending.Cursor = System.Windows.Forms.Cursors.Hand;
            this.qtyOffPending.Description = "Pending Off Movements";
            this.qtyOffPending.Dock = System.Windows.Forms.DockStyle.Left;
            this.qtyOffPending.ForeColourNonZero = System.Drawing.Color.Black;
            this.qtyOffPending.ForeColourZero = System.Drawing.Color.Black;
            this.qtyOffPending.Location = new System.Drawing.Point(304, 23);
            this.qtyOffPending.Name = "qtyOffPending";
            this.qtyOffPending.SendText = "Get Result";
            this.qtyOffPending.Size = new System.Drawing.Size(136, 104);
            this.qtyOffPending.TabIndex = 43;
            this.qtyOffPending.SendClick += new System.EventHandler(this.qtyOffPending_SendClick);
            this.qtyOffPending.MouseClick += new System.Windows.Forms.MouseEventHandler(this.qtyOffPending_MouseClick);
            // 
            // qtyOffUnsent
            // 
            this.qtyOffUnsent.BackColourNonZero = System.Drawing.Color.FromArgb(255, 181, 181);
            this.qtyOffUnsent.BackColourZero = System.Drawing.Color.FromArgb(215, 255, 215);
            this.qtyOffUnsent.Cursor = System.Windows.Forms.Cursors.Hand;
            this.qtyOffUnsent.Description = "Unsent Off Movements";
            this.qtyOffUnsent.Dock = System.Windows.Forms.DockStyle.Left;
            this.qtyOffUnsent.ForeColourNonZero = System.Drawing.Color.Black;
            this.qtyOffUnsent.ForeColourZero = System.Drawing.Color.Black;
            this.qtyOffUnsent.Location = new System.Drawing.Point(168, 23);
            this.qtyOffUnsent.Name = "qtyOffUnsent";
            this.qtyOffUnsent.Size = new System.Drawing.Size(136, 104);
            this.qtyOffUnsent.TabIndex = 43;
            this.qtyOffUnsent.SendClick += new System.EventHandler(this.qtyOffUnsent_SendClick);
            this.qtyOffUnsent.MouseClick += new System.Windows.Forms.MouseEventHandler(this.qtyOffUnsent_MouseClick);
            // 
            // pnlLiOffLogo
            // 
            // 
            // pnlLiOffLogo.ClientArea
            // 
            this.pnlLiOffLogo.ClientArea.Controls.Add(this.picLiOn);
            this.pnlLiOffLogo.ClientArea.Controls.Add(this.ultraLabel11);
            this.pnlLiOffLogo.ClientArea.Controls.Add(this.ultraLabel20);
            this.pnlLiOffLogo.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLiOffLogo.Location = new System.Drawing.Point(0, 23);
            this.pnlLiOffLogo.Name = "pnlLiOffLogo";
            this.pnlLiOffLogo.Size = new System.Drawing.Size(168, 104);
            this.pnlLiOffLogo.TabIndex = 24;
            // 
            // picLiOn
            // 
            this.picLiOn.BorderShadowColor = System.Drawing.Color.Empty;
            this.picLiOn.Location = new System.Drawing.Point(24, 24);
            this.picLiOn.Name = "picLiOn";
            this.picLiOn.Size = new System.Drawing.Size(120, 32);
            this.picLiOn.StyleSetName = "BcmsLogo";
            this.picLiOn.TabIndex = 0;
            // 
            // ultraLabel11
            // 
            appearance11.BackColor = System.Drawing.Color.FromArgb(247, 248, 251);
            appearance11.FontData.Name = "Franklin Gothic Heavy";
            appearance11.FontData.SizeInPoints = 10.5F;
            appearance11.ForeColor = System.Drawing.Color.FromArgb(188, 208, 28);
            appearance11.TextHAlignAsString = "Center";
            this.ultraLabel11.Appearance = appearance11;
            this.ultraLabel11.Location = new System.Drawing.Point(16, 64);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(136, 24);
            this.ultraLabel11.StyleSetName = "Custom";
            this.ultraLabel11.TabIndex = 4;
            this.ultraLabel11.Text = "Off Movements";
            // 
            // ultraLabel20
            // 
            this.ultraLabel20.Dock = System.Windows.Forms.DockStyle.Right;
            this.ultraLabel20.Location = new System.Drawing.Point(167, 0);
            this.ultraLabel20.Name = "ultraLabel20";
            this.ultraLabel20.Size = new System.Drawing.Size(1, 104);
            this.ultraLabel20.StyleSetName = "CustomControlDivider";
            this.ultraLabel20.TabIndex = 2;
            // 
            // lblHeader
            // 
            this.lblHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblHeader.Location = new System.Drawing.Point(0, 0);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Padding = new System.Drawing.Size(5, 0);
            this.lblHeader.Size = new System.Drawing.Size(624, 23);
            this.lblHeader.StyleSetName = "HomePanelHeader";
            this.lblHeader.TabIndex = 23;
            this.lblHeader.Text = " Off Movements";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraLabel3.Location = new System.Drawing.Point(0, 127);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(624, 1);
            this.ultraLabel3.StyleSetName = "CustomControlDivider";
            this.ultraLabel3.TabIndex = 13;
            // 
            // mainheader
            // 
            appearance12.FontData.Name = "Arial";
            this.mainheader.Appearance = appearance12;
            this.mainheader.Dock = System.Windows.Forms.DockStyle.Top;
            this.mainheader.Location = new System.Drawing.Point(0, 0);
            this.mainheader.Name = "mainheader";
            this.mainheader.Padding = new System.Drawing.Size(15, 0);
            this.mainheader.Size = new System.Drawing.Size(924, 35);
            this.mainheader.StyleSetName = "ListingHeader";
            this.mainheader.TabIndex = 109;
            this.mainheader.TabStop = true;
            this.mainheader.Value = "<span style=\"font-family:Arial; font-weight:normal; font-size:12pt;\">Livestock Information</span>";
            // 
            // tbcTabs
            // 
            this.tbcTabs.Controls.Add(this.tabOverview);
            this.tbcTabs.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tbcTabs.Controls.Add(this.tabBcmsPassports);
            this.tbcTabs.Controls.Add(this.ultraTabPageControl3);
            this.tbcTabs.Controls.Add(this.ultraTabPageControl4);
            this.tbcTabs.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbcTabs.Location = new System.Drawing.Point(0, 0);
            this.tbcTabs.Name = "tbcTabs";
            this.tbcTabs.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tbcTabs.Size = new System.Drawing.Size(924, 40);
            this.tbcTabs.StyleSetName = "SubFormTab";
            this.tbcTabs.TabIndex = 110;
            this.tbcTabs.TabPadding = new System.Drawing.Size(5, 1);
            ultraTab1.Key = "Overview";
            ultraTab1.TabPage = this.tabOverview;
            ultraTab1.Text = "Overview";
            ultraTab2.Key = "Off";
            ultraTab2.TabPage = this.tabBcmsPassports;
            ultraTab2.Text = "Off Movements";
            ultraTab3.Key = "On";
            ultraTab3.TabPage = this.ultraTabPageControl3;
            ultraTab3.Text = "On Movements";
            ultraTab4.Key = "Whole";
            ultraTab4.TabPage = this.ultraTabPageControl4;
            ultraTab4.Text = "Whole Movements";
            this.tbcTabs.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4});
            this.tbcTabs.TabSize = new System.Drawing.Size(0, 32);
            this.tbcTabs.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.tbcTabs_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(920, 2);
            // 
            // ToolTipController
            // 
            this.ToolTipController.ContainingControl = this;
            this.ToolTipController.InitialDelay = 200;
            // 
            // btnLogout
            // 
            this.btnLogout.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance13.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance13.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnLogout.Appearance = appearance13;
            this.btnLogout.ImageSize = new System.Drawing.Size(24, 24);
            this.btnLogout.Location = new System.Drawing.Point(888, 4);
            this.btnLogout.Name = "btnLogout";
            this.btnLogout.Size = new System.Drawing.Size(28, 28);
            this.btnLogout.StyleSetName = "ListingHeader";
            this.btnLogout.TabIndex = 126;
            ultraToolTipInfo2.ToolTipText = "Sign out of Livestock Information";
            this.ToolTipController.SetUltraToolTip(this.btnLogout, ultraToolTipInfo2);
            this.btnLogout.Click += new System.EventHandler(this.btnLogout_Click);
            // 
            // btnReceipts
            // 
            this.btnReceipts.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance14.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance14.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnReceipts.Appearance = appearance14;
            this.btnReceipts.ImageSize = new System.Drawing.Size(24, 24);
            this.btnReceipts.Location = new System.Drawing.Point(856, 4);
            this.btnReceipts.Name = "btnReceipts";
            this.btnReceipts.Size = new System.Drawing.Size(28, 28);
            this.btnReceipts.StyleSetName = "ListingHeader";
            this.btnReceipts.TabIndex = 131;
            ultraToolTipInfo3.ToolTipText = "Receipts";
            this.ToolTipController.SetUltraToolTip(this.btnReceipts, ultraToolTipInfo3);
            this.btnReceipts.Click += new System.EventHandler(this.btnReceipts_Click);
            // 
            // btnHistory
            // 
            this.btnHistory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance15.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance15.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnHistory.Appearance = appearance15;
            this.btnHistory.ImageSize = new System.Drawing.Size(24, 24);
            this.btnHistory.Location = new System.Drawing.Point(824, 4);
            this.btnHistory.Name = "btnHistory";
            this.btnHistory.Size = new System.Drawing.Size(28, 28);
            this.btnHistory.StyleSetName = "ListingHeader";
            this.btnHistory.TabIndex = 136;
            ultraToolTipInfo4.ToolTipText = "Online Movement History";
            this.ToolTipController.SetUltraToolTip(this.btnHistory, ultraToolTipInfo4);
            this.btnHistory.Click += new System.EventHandler(this.btnHistory_Click);
            // 
            // _SubForm_Toolbars_Dock_Area_Left
            // 
            this._SubForm_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._SubForm_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.White;
            this._SubForm_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._SubForm_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._SubForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._SubForm_Toolbars_Dock_Area_Left.Name = "_SubForm_Toolbars_Dock_Area_Left";
            this._SubForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 870);
            this._SubForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.ToolbarsManager;
            // 
            // ToolbarsManager
            // 
            this.ToolbarsManager.DesignerFlags = 1;
            this.ToolbarsManager.DockWithinContainer = this;
            this.ToolbarsManager.DockWithinContainerBaseType = typeof(ValraLin.Forms.SubForm);
            this.ToolbarsManager.ShowFullMenusDelay = 500;
            popupMenuTool1.SharedPropsInternal.Caption = "ApplicationMenu";
            popupMenuTool2.InstanceProps.IsFirstInGroup = true;
            buttonTool2.InstanceProps.IsFirstInGroup = true;
            popupMenuTool1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            popupMenuTool2,
            buttonTool2});
            buttonTool3.SharedPropsInternal.Caption = "Grid Setup...";
            popupMenuTool3.SharedPropsInternal.Caption = "Management";
            popupMenuTool3.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool4});
            buttonTool5.SharedPropsInternal.Caption = "Cancel Application...";
            buttonTool6.SharedPropsInternal.Caption = "Send Selected Applications...";
            this.ToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool1,
            buttonTool3,
            popupMenuTool3,
            buttonTool5,
            buttonTool6});
            this.ToolbarsManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ToolbarsManager_ToolClick);
            // 
            // _SubForm_Toolbars_Dock_Area_Right
            // 
            this._SubForm_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._SubForm_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.White;
            this._SubForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._SubForm_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._SubForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(924, 0);
            this._SubForm_Toolbars_Dock_Area_Right.Name = "_SubForm_Toolbars_Dock_Area_Right";
            this._SubForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 870);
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
            this._SubForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(924, 0);
            this._SubForm_Toolbars_Dock_Area_Top.ToolbarsManager = this.ToolbarsManager;
            // 
            // _SubForm_Toolbars_Dock_Area_Bottom
            // 
            this._SubForm_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._SubForm_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.White;
            this._SubForm_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._SubForm_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._SubForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 870);
            this._SubForm_Toolbars_Dock_Area_Bottom.Name = "_SubForm_Toolbars_Dock_Area_Bottom";
            this._SubForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(924, 0);
            this._SubForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ToolbarsManager;
            // 
            // pnlSummary
            // 
            // 
            // pnlSummary.ClientArea
            // 
            this.pnlSummary.ClientArea.Controls.Add(this.pnlPendingUndo);
            this.pnlSummary.ClientArea.Controls.Add(this.pnlWholeMovements);
            this.pnlSummary.ClientArea.Controls.Add(this.pnlOnMovements);
            this.pnlSummary.ClientArea.Controls.Add(this.pnlOffMovements);
            this.pnlSummary.ClientArea.Controls.Add(this.pnlReviews);
            this.pnlSummary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSummary.Location = new System.Drawing.Point(0, 68);
            this.pnlSummary.Name = "pnlSummary";
            this.pnlSummary.Size = new System.Drawing.Size(924, 802);
            this.pnlSummary.TabIndex = 115;
            // 
            // pnlPendingUndo
            // 
            appearance16.BackColor = System.Drawing.Color.White;
            this.pnlPendingUndo.Appearance = appearance16;
            // 
            // pnlPendingUndo.ClientArea
            // 
            this.pnlPendingUndo.ClientArea.Controls.Add(this.qtyPendingUndo);
            this.pnlPendingUndo.ClientArea.Controls.Add(this.ultraPanel2);
            this.pnlPendingUndo.ClientArea.Controls.Add(this.ultraLabel4);
            this.pnlPendingUndo.ClientArea.Controls.Add(this.ultraLabel5);
            this.pnlPendingUndo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPendingUndo.Location = new System.Drawing.Point(0, 368);
            this.pnlPendingUndo.Name = "pnlPendingUndo";
            this.pnlPendingUndo.Size = new System.Drawing.Size(624, 120);
            this.pnlPendingUndo.TabIndex = 4;
            this.pnlPendingUndo.UseAppStyling = false;
            this.pnlPendingUndo.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // qtyPendingUndo
            // 
            this.qtyPendingUndo.BackColourNonZero = System.Drawing.Color.FromArgb(255, 181, 181);
            this.qtyPendingUndo.BackColourZero = System.Drawing.Color.FromArgb(215, 255, 215);
            this.qtyPendingUndo.Cursor = System.Windows.Forms.Cursors.Default;
            this.qtyPendingUndo.Description = "Pending Undo Requests";
            this.qtyPendingUndo.Dock = System.Windows.Forms.DockStyle.Left;
            this.qtyPendingUndo.ForeColourNonZero = System.Drawing.Color.Black;
            this.qtyPendingUndo.ForeColourZero = System.Drawing.Color.Black;
            this.qtyPendingUndo.Location = new System.Drawing.Point(168, 23);
            this.qtyPendingUndo.Name = "qtyPendingUndo";
            this.qtyPendingUndo.SendText = "Get Result";
            this.qtyPendingUndo.Size = new System.Drawing.Size(136, 96);
            this.qtyPendingUndo.TabIndex = 43;
            this.qtyPendingUndo.SendClick += new System.EventHandler(this.qtyPendingUndo_SendClick);
            // 
            // ultraPanel2
            // 
            // 
            // ultraPanel2.ClientArea
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.picLiPendingUndo);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel1);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel2);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 23);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(168, 96);
            this.ultraPanel2.TabIndex = 33;
            // 
            // picLiPendingUndo
            // 
            this.picLiPendingUndo.BorderShadowColor = System.Drawing.Color.Empty;
            this.picLiPendingUndo.Location = new System.Drawing.Point(24, 24);
            this.picLiPendingUndo.Name = "picLiPendingUndo";
            this.picLiPendingUndo.Size = new System.Drawing.Size(120, 32);
            this.picLiPendingUndo.StyleSetName = "BcmsLogo";
            this.picLiPendingUndo.TabIndex = 6;
            // 
            // ultraLabel1
            // 
            appearance17.BackColor = System.Drawing.Color.FromArgb(247, 248, 251);
            appearance17.FontData.Name = "Franklin Gothic Heavy";
            appearance17.FontData.SizeInPoints = 10.5F;
            appearance17.ForeColor = System.Drawing.Color.FromArgb(188, 208, 28);
            appearance17.TextHAlignAsString = "Center";
            this.ultraLabel1.Appearance = appearance17;
            this.ultraLabel1.Location = new System.Drawing.Point(16, 64);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(136, 24);
            this.ultraLabel1.StyleSetName = "Custom";
            this.ultraLabel1.TabIndex = 7;
            this.ultraLabel1.Text = "Pending Undo";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.ultraLabel2.Location = new System.Drawing.Point(167, 0);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(1, 96);
            this.ultraLabel2.StyleSetName = "CustomControlDivider";
            this.ultraLabel2.TabIndex = 2;
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel4.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Padding = new System.Drawing.Size(5, 0);
            this.ultraLabel4.Size = new System.Drawing.Size(624, 23);
            this.ultraLabel4.StyleSetName = "HomePanelHeader";
            this.ultraLabel4.TabIndex = 23;
            this.ultraLabel4.Text = " Pending";
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraLabel5.Location = new System.Drawing.Point(0, 119);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(624, 1);
            this.ultraLabel5.StyleSetName = "CustomControlDivider";
            this.ultraLabel5.TabIndex = 13;
            // 
            // pnlReviews
            // 
            this.pnlReviews.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlReviews.Location = new System.Drawing.Point(624, 0);
            this.pnlReviews.Name = "pnlReviews";
            this.pnlReviews.Size = new System.Drawing.Size(300, 802);
            this.pnlReviews.TabIndex = 3;
            // 
            // pnlGrid
            // 
            // 
            // pnlGrid.ClientArea
            // 
            this.pnlGrid.ClientArea.Controls.Add(this.gridApplications);
            this.pnlGrid.ClientArea.Controls.Add(this.ftrApplications);
            this.pnlGrid.ClientArea.Controls.Add(this.ultraPanel7);
            this.pnlGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlGrid.Location = new System.Drawing.Point(0, 68);
            this.pnlGrid.Name = "pnlGrid";
            this.pnlGrid.Size = new System.Drawing.Size(924, 802);
            this.pnlGrid.TabIndex = 120;
            this.pnlGrid.Visible = false;
            // 
            // pnlTabs
            // 
            // 
            // pnlTabs.ClientArea
            // 
            this.pnlTabs.ClientArea.Controls.Add(this.tbcTabs);
            this.pnlTabs.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTabs.Location = new System.Drawing.Point(0, 35);
            this.pnlTabs.Name = "pnlTabs";
            this.pnlTabs.Size = new System.Drawing.Size(924, 33);
            this.pnlTabs.TabIndex = 121;
            // 
            // pnlTestMode
            // 
            this.pnlTestMode.Anchor = System.Windows.Forms.AnchorStyles.Top;
            // 
            // pnlTestMode.ClientArea
            // 
            this.pnlTestMode.ClientArea.Controls.Add(this.lblTestModeClose);
            this.pnlTestMode.ClientArea.Controls.Add(this.lnkTestMode);
            this.pnlTestMode.Location = new System.Drawing.Point(224, 0);
            this.pnlTestMode.Name = "pnlTestMode";
            this.pnlTestMode.Size = new System.Drawing.Size(477, 30);
            this.pnlTestMode.TabIndex = 141;
            // 
            // lblTestModeClose
            // 
            this.lblTestModeClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTestModeClose.AutoSize = true;
            this.lblTestModeClose.BackColor = System.Drawing.Color.Red;
            this.lblTestModeClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblTestModeClose.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.lblTestModeClose.ForeColor = System.Drawing.Color.FromArgb(200, 200, 200);
            this.lblTestModeClose.Location = new System.Drawing.Point(454, 7);
            this.lblTestModeClose.Name = "lblTestModeClose";
            this.lblTestModeClose.Size = new System.Drawing.Size(17, 16);
            this.lblTestModeClose.TabIndex = 44;
            this.lblTestModeClose.Text = "X";
            // 
            // lnkTestMode
            // 
            appearance18.BackColor = System.Drawing.Color.Red;
            appearance18.Cursor = System.Windows.Forms.Cursors.Default;
            appearance18.TextVAlignAsString = "Middle";
            this.lnkTestMode.Appearance = appearance18;
            this.lnkTestMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lnkTestMode.Location = new System.Drawing.Point(0, 0);
            this.lnkTestMode.Name = "lnkTestMode";
            this.lnkTestMode.Size = new System.Drawing.Size(477, 30);
            this.lnkTestMode.StyleSetName = "Custom";
            this.lnkTestMode.TabIndex = 43;
            this.lnkTestMode.TabStop = true;
            this.lnkTestMode.Value = "<p style=\"text-align:Center;\"><span style=\"color:White; font-family:Arial; font-weight:bold; font-size:16pt;\">TEST MODE</span></p>";
            // 
            // frmLivestockInformation
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(924, 870);
            this.Controls.Add(this.pnlTestMode);
            this.Controls.Add(this.btnHistory);
            this.Controls.Add(this.pnlSummary);
            this.Controls.Add(this.pnlGrid);
            this.Controls.Add(this.btnReceipts);
            this.Controls.Add(this.btnLogout);
            this.Controls.Add(this.pnlTabs);
            this.Controls.Add(this.mainheader);
            this.Controls.Add(this._SubForm_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._SubForm_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._SubForm_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._SubForm_Toolbars_Dock_Area_Top);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLivestockInformation";
            this.Text = "Livestock Information";
            ((System.ComponentModel.ISupportInitialize)(this.gridApplications)).EndInit();
            this.ultraPanel7.ClientArea.ResumeLayout(false);
            this.ultraPanel7.ResumeLayout(false);
            this.pnlWholeMovements.ClientArea.ResumeLayout(false);
            this.pnlWholeMovements.ResumeLayout(false);
            this.pnlLiWholeLogo.ClientArea.ResumeLayout(false);
            this.pnlLiWholeLogo.ResumeLayout(false);
            this.pnlOnMovements.ClientArea.ResumeLayout(false);
            this.pnlOnMovements.ResumeLayout(false);
            this.pnlLiOnLogo.ClientArea.ResumeLayout(false);
            this.pnlLiOnLogo.ResumeLayout(false);
            this.pnlOffMovements.ClientArea.ResumeLayout(false);
            this.pnlOffMovements.ResumeLayout(false);
            this.pnlLiOffLogo.ClientArea.ResumeLayout(false);
            this.pnlLiOffLogo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).EndInit();
            this.tbcTabs.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).EndInit();
            this.pnlSummary.ClientArea.ResumeLayout(false);
            this.pnlSummary.ResumeLayout(false);
            this.pnlPendingUndo.ClientArea.ResumeLayout(false);
            this.pnlPendingUndo.ResumeLayout(false);
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            this.pnlGrid.ClientArea.ResumeLayout(false);
            this.pnlGrid.ResumeLayout(false);
            this.pnlTabs.ClientArea.ResumeLayout(false);
            this.pnlTabs.ResumeLayout(false);
            this.pnlTestMode.ClientArea.ResumeLayout(false);
            this.pnlTestMode.ClientArea.PerformLayout();
            this.pnlTestMode.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel mainheader;
        protected Infragistics.Win.UltraWinTabControl.UltraTabControl tbcTabs;
        protected Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabOverview;
        private Infragistics.Win.Misc.UltraPanel pnlOffMovements;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picLiOn;
        protected Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabBcmsPassports;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        protected Infragistics.Win.Misc.UltraLabel lblHeader;
        private Infragistics.Win.Misc.UltraPanel pnlWholeMovements;
        protected Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel17;
        private Infragistics.Win.Misc.UltraPanel pnlOnMovements;
        protected Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private Infragistics.Win.Misc.UltraPanel pnlLiOffLogo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel20;
        private Infragistics.Win.Misc.UltraPanel pnlLiWholeLogo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel24;
        private Infragistics.Win.Misc.UltraPanel pnlLiOnLogo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel31;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picLiWhole;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picLiOff;
        private Infragistics.Win.Misc.UltraLabel ultraLabel27;
        private Infragistics.Win.Misc.UltraLabel ultraLabel16;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        protected Infragistics.Win.UltraWinToolTip.UltraToolTipManager ToolTipController;
        protected ValraLin.Grid.CyvirenGrid gridApplications;
        protected ValraLin.Filter.Strip ftrApplications;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ToolbarsManager;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.Misc.UltraPanel ultraPanel7;
        private ValraLin.Controls.Buttons.ImageButton btnSendApplication;
        private ValraLin.Controls.Buttons.ImageButton btnApplicationLegend;
        private Infragistics.Win.Misc.UltraPanel pnlSummary;
        private LiQtyPanel qtyOffUnsent;
        private LiQtyPanel qtyWholePending;
        private LiQtyPanel qtyWholeUnsent;
        private LiQtyPanel qtyOnPending;
        private LiQtyPanel qtyOnUnsent;
        private LiQtyPanel liQtyPanel3;
        private LiQtyPanel qtyOffPending;
        private Infragistics.Win.Misc.UltraPanel pnlGrid;
        private Infragistics.Win.Misc.UltraPanel pnlTabs;
        private RalveLia.Sheep.LivestockInformation.MovementReviews.ReviewContainer pnlReviews;
        private ValraLin.Controls.Buttons.ImageButton btnLogout;
        private ValraLin.Controls.Buttons.ImageButton btnReceipts;
        private Infragistics.Win.Misc.UltraPanel pnlPendingUndo;
        private LiQtyPanel qtyPendingUndo;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picLiPendingUndo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        protected Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private ValraLin.Controls.Buttons.ImageButton btnHistory;
        private Infragistics.Win.Misc.UltraPanel pnlTestMode;
        private System.Windows.Forms.Label lblTestModeClose;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkTestMode;
    }
}
