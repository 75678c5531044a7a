namespace RalveLia.Sheep.FlockItems
{
    partial class frmSheep
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Flocks", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Sheep types", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Holding register", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("View Batches", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo5 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Reports", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo6 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Help video", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo7 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Console Screen", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Sale");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FlockMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool44 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Events");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool45 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Management");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool46 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Reports");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool47 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Batches");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Birth");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Purchase");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Movement");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Treatment");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Retained");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Missing");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Death");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Found");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Tagging");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("TagReplacements");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("HoldingRegister");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool48 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Events");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool20 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Birth");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool21 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Purchase");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool22 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Movement");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Sale");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool24 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Death");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool25 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Retained");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool26 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Missing");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool27 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Found");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool28 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Tagging");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool29 = new Infragistics.Win.UltraWinToolbars.ButtonTool("TagReplacements");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool30 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Treatment");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool31 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Weigh");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool32 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddScan");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool33 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddBcs");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool34 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Collection");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool35 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeadLamb");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool49 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Reports");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool36 = new Infragistics.Win.UltraWinToolbars.ButtonTool("HoldingRegister");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool37 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintFlockManagementRecord");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool38 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintOnFarmAt");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool39 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintProfitReport");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool40 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintSheepSummary");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool41 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintFlockManagementRecord");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool42 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintOnFarmAt");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool43 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintProfitReport");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool44 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Dipping");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool50 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Batches");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool45 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ViewBatches");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool46 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddBatch");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool47 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ViewBatches");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool48 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddBatch");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool49 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Weigh");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool51 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Management");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool50 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddAdjustment");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool51 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeadLamb");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool52 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddScan");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool53 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddBcs");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool54 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddAdjustment");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool55 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Collection");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool56 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintSheepSummary");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool52 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ConsoleMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool57 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ConsoleTagged");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool58 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ConsoleUntagged");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool59 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ConsoleTagged");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool60 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ConsoleUntagged");
            this.mainheader = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlShield = new Infragistics.Win.Misc.UltraPanel();
            this.picShieldLogo = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ToolTipManager = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.btnFlocks = new ValraLin.Controls.Buttons.ImageButton();
            this.btnSheepTypes = new ValraLin.Controls.Buttons.ImageButton();
            this.btnHoldingRegister = new ValraLin.Controls.Buttons.ImageButton();
            this.btnOpenBatch = new ValraLin.Controls.Buttons.ImageButton();
            this.btnReports = new ValraLin.Controls.Buttons.ImageButton();
            this.btnHelp = new ValraLin.Controls.Buttons.ImageButton();
            this.btnConsole = new ValraLin.Controls.Buttons.ImageButton();
            this.pnlHoldings = new Infragistics.Win.Misc.UltraPanel();
            this.pnlHeader = new Infragistics.Win.Misc.UltraPanel();
            this.Toolbars = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._SubForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._SubForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._SubForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._SubForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.pnlShield.ClientArea.SuspendLayout();
            this.pnlShield.SuspendLayout();
            this.pnlHoldings.SuspendLayout();
            this.pnlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Toolbars)).BeginInit();
            this.SuspendLayout();
            // 
            // mainheader
            // 
            appearance26.FontData.Name = "Arial";
            this.mainheader.Appearance = appearance26;
            this.mainheader.Dock = System.Windows.Forms.DockStyle.Top;
            this.mainheader.Location = new System.Drawing.Point(0, 0);
            this.mainheader.Name = "mainheader";
            this.mainheader.Padding = new System.Drawing.Size(15, 0);
            this.mainheader.Size = new System.Drawing.Size(784, 35);
            this.mainheader.StyleSetName = "ListingHeader";
            this.mainheader.TabIndex = 109;
            this.mainheader.TabStop = true;
            this.mainheader.Value = "<span style=\"font-family:Arial; font-weight:normal; font-size:12pt;\">Sheep</span" +
    ">";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel2.Location = new System.Drawing.Point(0, 35);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(784, 1);
            this.ultraLabel2.StyleSetName = "CustomControlDivider";
            this.ultraLabel2.TabIndex = 124;
            // 
            // pnlShield
            // 
            this.pnlShield.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlShield.AutoScroll = true;
            // 
            // pnlShield.ClientArea
            // 
            this.pnlShield.ClientArea.Controls.Add(this.picShieldLogo);
            this.pnlShield.Location = new System.Drawing.Point(0, 36);
            this.pnlShield.Name = "pnlShield";
            this.pnlShield.Size = new System.Drawing.Size(784, 526);
            this.pnlShield.StyleSetName = "ListingHeader";
            this.pnlShield.TabIndex = 134;
            this.pnlShield.Visible = false;
            // 
            // picShieldLogo
            // 
            this.picShieldLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            appearance24.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance24.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.picShieldLogo.Appearance = appearance24;
            this.picShieldLogo.BorderShadowColor = System.Drawing.Color.Empty;
            this.picShieldLogo.Location = new System.Drawing.Point(192, 136);
            this.picShieldLogo.Name = "picShieldLogo";
            this.picShieldLogo.Size = new System.Drawing.Size(400, 200);
            this.picShieldLogo.StyleSetName = "Borderless";
            this.picShieldLogo.TabIndex = 1;
            // 
            // ToolTipManager
            // 
            this.ToolTipManager.ContainingControl = this;
            this.ToolTipManager.InitialDelay = 200;
            // 
            // btnFlocks
            // 
            this.btnFlocks.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance25.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance25.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnFlocks.Appearance = appearance25;
            this.btnFlocks.ImageSize = new System.Drawing.Size(24, 24);
            this.btnFlocks.Location = new System.Drawing.Point(656, 4);
            this.btnFlocks.Name = "btnFlocks";
            this.btnFlocks.Size = new System.Drawing.Size(28, 28);
            this.btnFlocks.StyleSetName = "ListingHeader";
            this.btnFlocks.TabIndex = 160;
            ultraToolTipInfo1.ToolTipText = "Flocks";
            this.ToolTipManager.SetUltraToolTip(this.btnFlocks, ultraToolTipInfo1);
            this.btnFlocks.Click += new System.EventHandler(this.btnFlocks_Click);
            // 
            // btnSheepTypes
            // 
            this.btnSheepTypes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance27.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance27.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnSheepTypes.Appearance = appearance27;
            this.btnSheepTypes.ImageSize = new System.Drawing.Size(24, 24);
            this.btnSheepTypes.Location = new System.Drawing.Point(688, 4);
            this.btnSheepTypes.Name = "btnSheepTypes";
            this.btnSheepTypes.Size = new System.Drawing.Size(28, 28);
            this.btnSheepTypes.StyleSetName = "ListingHeader";
            this.btnSheepTypes.TabIndex = 161;
            ultraToolTipInfo2.ToolTipText = "Sheep types";
            this.ToolTipManager.SetUltraToolTip(this.btnSheepTypes, ultraToolTipInfo2);
            this.btnSheepTypes.Click += new System.EventHandler(this.btnSheepTypes_Click);
            // 
            // btnHoldingRegister
            // 
            this.btnHoldingRegister.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance28.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance28.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnHoldingRegister.Appearance = appearance28;
            this.btnHoldingRegister.ImageSize = new System.Drawing.Size(24, 24);
            this.btnHoldingRegister.Location = new System.Drawing.Point(592, 4);
            this.btnHoldingRegister.Name = "btnHoldingRegister";
            this.btnHoldingRegister.Size = new System.Drawing.Size(28, 28);
            this.btnHoldingRegister.StyleSetName = "ListingHeader";
            this.btnHoldingRegister.TabIndex = 162;
            ultraToolTipInfo3.ToolTipText = "Holding register";
            this.ToolTipManager.SetUltraToolTip(this.btnHoldingRegister, ultraToolTipInfo3);
            this.btnHoldingRegister.Click += new System.EventHandler(this.btnHoldingRegister_Click);
            // 
            // btnOpenBatch
            // 
            this.btnOpenBatch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance29.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance29.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnOpenBatch.Appearance = appearance29;
            this.btnOpenBatch.ImageSize = new System.Drawing.Size(24, 24);
            this.btnOpenBatch.Location = new System.Drawing.Point(720, 4);
            this.btnOpenBatch.Name = "btnOpenBatch";
            this.btnOpenBatch.Size = new System.Drawing.Size(28, 28);
            this.btnOpenBatch.StyleSetName = "ListingHeader";
            this.btnOpenBatch.TabIndex = 163;
            ultraToolTipInfo4.ToolTipText = "View Batches";
            this.ToolTipManager.SetUltraToolTip(this.btnOpenBatch, ultraToolTipInfo4);
            this.btnOpenBatch.Click += new System.EventHandler(this.btnOpenBatch_Click);
            // 
            // btnReports
            // 
            this.btnReports.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance30.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance30.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnReports.Appearance = appearance30;
            this.btnReports.ImageSize = new System.Drawing.Size(24, 24);
            this.btnReports.Location = new System.Drawing.Point(624, 4);
            this.btnReports.Name = "btnReports";
            this.btnReports.Size = new System.Drawing.Size(28, 28);
            this.btnReports.StyleSetName = "ListingHeader";
            this.btnReports.TabIndex = 164;
            ultraToolTipInfo5.ToolTipText = "Reports";
            this.ToolTipManager.SetUltraToolTip(this.btnReports, ultraToolTipInfo5);
            this.btnReports.Click += new System.EventHandler(this.btnReports_Click);
            // 
            // btnHelp
            // 
            this.btnHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance31.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance31.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnHelp.Appearance = appearance31;
            this.btnHelp.ImageSize = new System.Drawing.Size(24, 24);
            this.btnHelp.Location = new System.Drawing.Point(752, 4);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(28, 28);
            this.btnHelp.StyleSetName = "ListingHeader";
            this.btnHelp.TabIndex = 166;
            ultraToolTipInfo6.ToolTipText = "Help video";
            this.ToolTipManager.SetUltraToolTip(this.btnHelp, ultraToolTipInfo6);
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // btnConsole
            // 
            this.btnConsole.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance32.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance32.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnConsole.Appearance = appearance32;
            this.Toolbars.SetContextMenuUltra(this.btnConsole, "ConsoleMenu");
            this.btnConsole.ImageSize = new System.Drawing.Size(24, 24);
            this.btnConsole.Location = new System.Drawing.Point(560, 4);
            this.btnConsole.Name = "btnConsole";
            this.btnConsole.Size = new System.Drawing.Size(28, 28);
            this.btnConsole.StyleSetName = "ListingHeader";
            this.btnConsole.TabIndex = 167;
            ultraToolTipInfo7.ToolTipText = "Console Screen";
            this.ToolTipManager.SetUltraToolTip(this.btnConsole, ultraToolTipInfo7);
            this.btnConsole.Click += new System.EventHandler(this.btnConsole_Click);
            // 
            // pnlHoldings
            // 
            this.pnlHoldings.AutoScroll = true;
            this.Toolbars.SetContextMenuUltra(this.pnlHoldings, "FlockMenu");
            this.pnlHoldings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlHoldings.Location = new System.Drawing.Point(0, 59);
            this.pnlHoldings.Name = "pnlHoldings";
            this.pnlHoldings.Size = new System.Drawing.Size(784, 503);
            this.pnlHoldings.TabIndex = 1;
            // 
            // pnlHeader
            // 
            this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeader.Location = new System.Drawing.Point(0, 36);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(784, 23);
            this.pnlHeader.TabIndex = 150;
            // 
            // Toolbars
            // 
            this.Toolbars.DesignerFlags = 0;
            this.Toolbars.DockWithinContainer = this;
            this.Toolbars.DockWithinContainerBaseType = typeof(ValraLin.Forms.SubForm);
            this.Toolbars.ShowFullMenusDelay = 500;
            buttonTool1.SharedPropsInternal.Caption = "Sale... (S)";
            popupMenuTool1.SharedPropsInternal.Caption = "FlockMenu";
            popupMenuTool44.InstanceProps.IsFirstInGroup = true;
            popupMenuTool1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool44,
            popupMenuTool45,
            popupMenuTool46,
            popupMenuTool47});
            buttonTool9.SharedPropsInternal.Caption = "Births...(B)";
            buttonTool10.SharedPropsInternal.Caption = "Purchase...(P)";
            buttonTool11.SharedPropsInternal.Caption = "Movement...(M)";
            buttonTool12.SharedPropsInternal.Caption = "Treatment...(T)";
            buttonTool13.SharedPropsInternal.Caption = "Retained...(R)";
            buttonTool14.SharedPropsInternal.Caption = "Missing...(L)";
            buttonTool15.SharedPropsInternal.Caption = "Death...(D)";
            buttonTool16.SharedPropsInternal.Caption = "Found...(F)";
            buttonTool17.SharedPropsInternal.Caption = "Tagging...(G)";
            buttonTool18.SharedPropsInternal.Caption = "Tag Replacements...(C)";
            buttonTool19.SharedPropsInternal.Caption = "Holding Register...";
            popupMenuTool48.SharedPropsInternal.Caption = "Events";
            buttonTool25.InstanceProps.IsFirstInGroup = true;
            buttonTool31.InstanceProps.IsFirstInGroup = true;
            buttonTool34.InstanceProps.IsFirstInGroup = true;
            buttonTool35.InstanceProps.IsFirstInGroup = true;
            popupMenuTool48.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool20,
            buttonTool21,
            buttonTool22,
            buttonTool23,
            buttonTool24,
            buttonTool25,
            buttonTool26,
            buttonTool27,
            buttonTool28,
            buttonTool29,
            buttonTool30,
            buttonTool31,
            buttonTool32,
            buttonTool33,
            buttonTool34,
            buttonTool35});
            popupMenuTool49.SharedPropsInternal.Caption = "Reports";
            buttonTool37.InstanceProps.IsFirstInGroup = true;
            buttonTool39.InstanceProps.IsFirstInGroup = true;
            popupMenuTool49.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool36,
            buttonTool37,
            buttonTool38,
            buttonTool39,
            buttonTool40});
            buttonTool41.SharedPropsInternal.Caption = "Flock Management Record...";
            buttonTool42.SharedPropsInternal.Caption = "On Farm At...";
            buttonTool43.SharedPropsInternal.Caption = "Profit Report...";
            buttonTool44.SharedPropsInternal.Caption = "Dipping...(I)";
            popupMenuTool50.SharedPropsInternal.Caption = "Batches";
            popupMenuTool50.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool45,
            buttonTool46});
            buttonTool47.SharedPropsInternal.Caption = "View Batches...";
            buttonTool48.SharedPropsInternal.Caption = "Add Batch...";
            buttonTool49.SharedPropsInternal.Caption = "Weigh...(W)";
            popupMenuTool51.SharedPropsInternal.Caption = "Management";
            popupMenuTool51.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool50});
            buttonTool51.SharedPropsInternal.Caption = "Lamb Deaths...";
            buttonTool52.SharedPropsInternal.Caption = "Scan...";
            buttonTool53.SharedPropsInternal.Caption = "Body Condition Scores...";
            buttonTool54.SharedPropsInternal.Caption = "Adjustment...";
            buttonTool55.SharedPropsInternal.Caption = "Collection...";
            buttonTool56.SharedPropsInternal.Caption = "Sheep Summary...";
            popupMenuTool52.SharedPropsInternal.Caption = "ConsoleMenu";
            popupMenuTool52.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool57,
            buttonTool58});
            buttonTool59.SharedPropsInternal.Caption = "Standard Console...";
            buttonTool60.SharedPropsInternal.Caption = "Untagged Weights...";
            this.Toolbars.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            popupMenuTool1,
            buttonTool9,
            buttonTool10,
            buttonTool11,
            buttonTool12,
            buttonTool13,
            buttonTool14,
            buttonTool15,
            buttonTool16,
            buttonTool17,
            buttonTool18,
            buttonTool19,
            popupMenuTool48,
            popupMenuTool49,
            buttonTool41,
            buttonTool42,
            buttonTool43,
            buttonTool44,
            popupMenuTool50,
            buttonTool47,
            buttonTool48,
            buttonTool49,
            popupMenuTool51,
            buttonTool51,
            buttonTool52,
            buttonTool53,
            buttonTool54,
            buttonTool55,
            buttonTool56,
            popupMenuTool52,
            buttonTool59,
            buttonTool60});
            this.Toolbars.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.Toolbars_ToolClick);
            // 
            // _SubForm_Toolbars_Dock_Area_Left
            // 
            this._SubForm_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._SubForm_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._SubForm_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._SubForm_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._SubForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._SubForm_Toolbars_Dock_Area_Left.Name = "_SubForm_Toolbars_Dock_Area_Left";
            this._SubForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 562);
            this._SubForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.Toolbars;
            // 
            // _SubForm_Toolbars_Dock_Area_Right
            // 
            this._SubForm_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._SubForm_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._SubForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._SubForm_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._SubForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(784, 0);
            this._SubForm_Toolbars_Dock_Area_Right.Name = "_SubForm_Toolbars_Dock_Area_Right";
            this._SubForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 562);
            this._SubForm_Toolbars_Dock_Area_Right.ToolbarsManager = this.Toolbars;
            // 
            // _SubForm_Toolbars_Dock_Area_Bottom
            // 
            this._SubForm_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._SubForm_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._SubForm_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._SubForm_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._SubForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 562);
            this._SubForm_Toolbars_Dock_Area_Bottom.Name = "_SubForm_Toolbars_Dock_Area_Bottom";
            this._SubForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(784, 0);
            this._SubForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.Toolbars;
            // 
            // _SubForm_Toolbars_Dock_Area_Top
            // 
            this._SubForm_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._SubForm_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._SubForm_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._SubForm_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._SubForm_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._SubForm_Toolbars_Dock_Area_Top.Name = "_SubForm_Toolbars_Dock_Area_Top";
            this._SubForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(784, 0);
            this._SubForm_Toolbars_Dock_Area_Top.ToolbarsManager = this.Toolbars;
            // 
            // frmSheep
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.btnConsole);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.pnlHoldings);
            this.Controls.Add(this.btnReports);
            this.Controls.Add(this.btnOpenBatch);
            this.Controls.Add(this.btnHoldingRegister);
            this.Controls.Add(this.btnSheepTypes);
            this.Controls.Add(this.btnFlocks);
            this.Controls.Add(this.pnlHeader);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.mainheader);
            this.Controls.Add(this.pnlShield);
            this.Controls.Add(this._SubForm_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._SubForm_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._SubForm_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._SubForm_Toolbars_Dock_Area_Top);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSheep";
            this.Text = "Flock Listing";
            this.pnlShield.ClientArea.ResumeLayout(false);
            this.pnlShield.ResumeLayout(false);
            this.pnlHoldings.ResumeLayout(false);
            this.pnlHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Toolbars)).EndInit();
            this.ResumeLayout(false);

        }
        protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel mainheader;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraPanel pnlShield;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picShieldLogo;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ToolTipManager;
        private Infragistics.Win.Misc.UltraPanel pnlHoldings;
        private ValraLin.Controls.Buttons.ImageButton btnFlocks;
        private ValraLin.Controls.Buttons.ImageButton btnHoldingRegister;
        private ValraLin.Controls.Buttons.ImageButton btnSheepTypes;
        private Infragistics.Win.Misc.UltraPanel pnlHeader;
        private ValraLin.Controls.Buttons.ImageButton btnOpenBatch;
        private ValraLin.Controls.Buttons.ImageButton btnReports;
        private ValraLin.Controls.Buttons.ImageButton btnHelp;
        private ValraLin.Controls.Buttons.ImageButton btnConsole;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager Toolbars;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Top;
    }
}
