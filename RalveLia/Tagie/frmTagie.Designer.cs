namespace RalveLia.Tagie
{
    partial class frmTagie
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
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Firmware update", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Export to Excel", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Open Session", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Print ear tags", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo5 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Grid setup", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo6 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Download data from Tag-ie handset", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo7 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Save Session", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo8 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Print grid", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTagie));
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("GridMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Sheep");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RemoveRows");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RemoveRows");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BatchMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("BatchSelectAll");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("BatchClearAll");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("BatchSelectAll");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("BatchClearAll");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool4 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Sheep");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SheepSaveToBatch");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SheepBirth");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SheepPurchase");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SheepMovement");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SheepSale");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SheepDeath");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SheepMissing");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SheepFound");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SheepTagging");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SheepTreatment");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SheepWeight");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool20 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SheepBirth");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool21 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SheepPurchase");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool22 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SheepMovement");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SheepSale");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool24 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SheepDeath");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool25 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SheepMissing");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool26 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SheepFound");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool27 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SheepTagging");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool28 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SheepTreatment");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool29 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SheepWeight");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool30 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SheepSaveToBatch");
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            this.pnlHeader = new Infragistics.Win.Misc.UltraPanel();
            this.btnFirmware = new ValraLin.Controls.Buttons.ImageButton();
            this.btnExcel = new ValraLin.Controls.Buttons.ImageButton();
            this.btnOpen = new ValraLin.Controls.Buttons.ImageButton();
            this.btnPrintTags = new ValraLin.Controls.Buttons.ImageButton();
            this.btnGridLayout = new ValraLin.Controls.Buttons.ImageButton();
            this.btnDownload = new ValraLin.Controls.Buttons.ImageButton();
            this.btnSave = new ValraLin.Controls.Buttons.ImageButton();
            this.btnPrint = new ValraLin.Controls.Buttons.ImageButton();
            this.picTagie = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.gridData = new ValraLin.Grid.PhsEditGrid();
            this.ftrData = new ValraLin.Filter.Strip();
            this.pnlStart = new Infragistics.Win.Misc.UltraPanel();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.picTagie2 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraFormattedLinkLabel3 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.pnlGrid = new Infragistics.Win.Misc.UltraPanel();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.pnlBatches = new System.Windows.Forms.Panel();
            this.gridBatch = new ValraLin.Grid.PhsGrid();
            this.ftrBatch = new ValraLin.Filter.Strip();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this.ToolTipManager = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this._frmTagie_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._frmTagie_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmTagie_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmTagie_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.pnlFirmwareAlert = new Infragistics.Win.Misc.UltraPanel();
            this.ultraFormattedLinkLabel7 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.ultraLabel50 = new Infragistics.Win.Misc.UltraLabel();
            this.firmwareWorker = new System.ComponentModel.BackgroundWorker();
            this.pnlHeader.ClientArea.SuspendLayout();
            this.pnlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridData)).BeginInit();
            this.pnlStart.ClientArea.SuspendLayout();
            this.pnlStart.SuspendLayout();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            this.pnlGrid.ClientArea.SuspendLayout();
            this.pnlGrid.SuspendLayout();
            this.pnlBatches.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridBatch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).BeginInit();
            this.pnlFirmwareAlert.ClientArea.SuspendLayout();
            this.pnlFirmwareAlert.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlHeader
            // 
            // 
            // pnlHeader.ClientArea
            // 
            this.pnlHeader.ClientArea.Controls.Add(this.btnFirmware);
            this.pnlHeader.ClientArea.Controls.Add(this.btnExcel);
            this.pnlHeader.ClientArea.Controls.Add(this.btnOpen);
            this.pnlHeader.ClientArea.Controls.Add(this.btnPrintTags);
            this.pnlHeader.ClientArea.Controls.Add(this.btnGridLayout);
            this.pnlHeader.ClientArea.Controls.Add(this.btnDownload);
            this.pnlHeader.ClientArea.Controls.Add(this.btnSave);
            this.pnlHeader.ClientArea.Controls.Add(this.btnPrint);
            this.pnlHeader.ClientArea.Controls.Add(this.picTagie);
            this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(917, 64);
            this.pnlHeader.StyleSetName = "SubTab";
            this.pnlHeader.TabIndex = 0;
            // 
            // btnFirmware
            // 
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnFirmware.Appearance = appearance1;
            this.btnFirmware.ImageSize = new System.Drawing.Size(32, 32);
            this.btnFirmware.Location = new System.Drawing.Point(400, 8);
            this.btnFirmware.Name = "btnFirmware";
            this.btnFirmware.Size = new System.Drawing.Size(48, 48);
            this.btnFirmware.TabIndex = 11;
            ultraToolTipInfo1.ToolTipText = "Firmware update";
            this.ToolTipManager.SetUltraToolTip(this.btnFirmware, ultraToolTipInfo1);
            this.btnFirmware.Click += new System.EventHandler(this.btnFirmware_Click);
            // 
            // btnExcel
            // 
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnExcel.Appearance = appearance2;
            this.btnExcel.Enabled = false;
            this.btnExcel.ImageSize = new System.Drawing.Size(32, 32);
            this.btnExcel.Location = new System.Drawing.Point(288, 8);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(48, 48);
            this.btnExcel.TabIndex = 9;
            ultraToolTipInfo2.ToolTipText = "Export to Excel";
            this.ToolTipManager.SetUltraToolTip(this.btnExcel, ultraToolTipInfo2);
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // btnOpen
            // 
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance3.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnOpen.Appearance = appearance3;
            this.btnOpen.ImageSize = new System.Drawing.Size(32, 32);
            this.btnOpen.Location = new System.Drawing.Point(64, 8);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(48, 48);
            this.btnOpen.TabIndex = 8;
            ultraToolTipInfo3.ToolTipText = "Open Session";
            this.ToolTipManager.SetUltraToolTip(this.btnOpen, ultraToolTipInfo3);
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // btnPrintTags
            // 
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnPrintTags.Appearance = appearance4;
            this.btnPrintTags.Enabled = false;
            this.btnPrintTags.ImageSize = new System.Drawing.Size(32, 32);
            this.btnPrintTags.Location = new System.Drawing.Point(232, 8);
            this.btnPrintTags.Name = "btnPrintTags";
            this.btnPrintTags.Size = new System.Drawing.Size(48, 48);
            this.btnPrintTags.TabIndex = 6;
            ultraToolTipInfo4.ToolTipText = "Print ear tags";
            this.ToolTipManager.SetUltraToolTip(this.btnPrintTags, ultraToolTipInfo4);
            this.btnPrintTags.Click += new System.EventHandler(this.btnPrintTags_Click);
            // 
            // btnGridLayout
            // 
            appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnGridLayout.Appearance = appearance5;
            this.btnGridLayout.Enabled = false;
            this.btnGridLayout.ImageSize = new System.Drawing.Size(32, 32);
            this.btnGridLayout.Location = new System.Drawing.Point(344, 8);
            this.btnGridLayout.Name = "btnGridLayout";
            this.btnGridLayout.Size = new System.Drawing.Size(48, 48);
            this.btnGridLayout.TabIndex = 5;
            ultraToolTipInfo5.ToolTipText = "Grid setup";
            this.ToolTipManager.SetUltraToolTip(this.btnGridLayout, ultraToolTipInfo5);
            this.btnGridLayout.Click += new System.EventHandler(this.btnGridLayout_Click);
            // 
            // btnDownload
            // 
            appearance6.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance6.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnDownload.Appearance = appearance6;
            this.btnDownload.ImageSize = new System.Drawing.Size(32, 32);
            this.btnDownload.Location = new System.Drawing.Point(8, 8);
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.Size = new System.Drawing.Size(48, 48);
            this.btnDownload.TabIndex = 4;
            ultraToolTipInfo6.ToolTipText = "Download data from Tag-ie handset";
            this.ToolTipManager.SetUltraToolTip(this.btnDownload, ultraToolTipInfo6);
            this.btnDownload.Click += new System.EventHandler(this.btnDownload_Click);
            // 
            // btnSave
            // 
            appearance7.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance7.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnSave.Appearance = appearance7;
            this.btnSave.Enabled = false;
            this.btnSave.ImageSize = new System.Drawing.Size(32, 32);
            this.btnSave.Location = new System.Drawing.Point(120, 8);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(48, 48);
            this.btnSave.TabIndex = 3;
            ultraToolTipInfo7.ToolTipText = "Save Session";
            this.ToolTipManager.SetUltraToolTip(this.btnSave, ultraToolTipInfo7);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnPrint
            // 
            appearance8.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance8.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnPrint.Appearance = appearance8;
            this.btnPrint.Enabled = false;
            this.btnPrint.ImageSize = new System.Drawing.Size(32, 32);
            this.btnPrint.Location = new System.Drawing.Point(176, 8);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(48, 48);
            this.btnPrint.TabIndex = 2;
            ultraToolTipInfo8.ToolTipText = "Print grid";
            this.ToolTipManager.SetUltraToolTip(this.btnPrint, ultraToolTipInfo8);
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // picTagie
            // 
            this.picTagie.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance9.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance9.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance9.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.picTagie.Appearance = appearance9;
            this.picTagie.BorderShadowColor = System.Drawing.Color.Empty;
            this.picTagie.Location = new System.Drawing.Point(672, 6);
            this.picTagie.Name = "picTagie";
            this.picTagie.Size = new System.Drawing.Size(239, 52);
            this.picTagie.StyleSetName = "Borderless";
            this.picTagie.TabIndex = 0;
            this.picTagie.Click += new System.EventHandler(this.picTagie_Click);
            // 
            // gridData
            // 
            this.ToolbarsManager.SetContextMenuUltra(this.gridData, "GridMenu");
            this.gridData.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance10.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance10.BorderColor = System.Drawing.SystemColors.Window;
            this.gridData.DisplayLayout.GroupByBox.Appearance = appearance10;
            appearance11.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridData.DisplayLayout.GroupByBox.BandLabelAppearance = appearance11;
            this.gridData.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance12.BackColor2 = System.Drawing.SystemColors.Control;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance12.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridData.DisplayLayout.GroupByBox.PromptAppearance = appearance12;
            this.gridData.DisplayLayout.MaxColScrollRegions = 1;
            this.gridData.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridData.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridData.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridData.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridData.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridData.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridData.LayoutName = null;
            this.gridData.Location = new System.Drawing.Point(0, 46);
            this.gridData.Name = "gridData";
            this.gridData.PhsLayout = null;
            this.gridData.Size = new System.Drawing.Size(695, 427);
            this.gridData.TabIndex = 15;
            this.gridData.Text = "grid1";
            this.gridData.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridData_InitializeLayout);
            this.gridData.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridData_ClickCell);
            // 
            // ftrData
            // 
            this.ftrData.BackColor = System.Drawing.Color.White;
            this.ftrData.Dock = System.Windows.Forms.DockStyle.Top;
            this.ftrData.FixedFilter = "";
            this.ftrData.Location = new System.Drawing.Point(0, 24);
            this.ftrData.Name = "ftrData";
            this.ftrData.Size = new System.Drawing.Size(695, 22);
            this.ftrData.TabIndex = 657;
            this.ftrData.FilterChanged += new ValraLin.Filter.FilterChangeEventHandler(this.ftrData_FilterChanged);
            // 
            // pnlStart
            // 
            // 
            // pnlStart.ClientArea
            // 
            this.pnlStart.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlStart.ClientArea.Controls.Add(this.picTagie2);
            this.pnlStart.ClientArea.Controls.Add(this.ultraPanel2);
            this.pnlStart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlStart.Location = new System.Drawing.Point(0, 88);
            this.pnlStart.Name = "pnlStart";
            this.pnlStart.Size = new System.Drawing.Size(917, 473);
            this.pnlStart.TabIndex = 659;
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(917, 24);
            this.dialogSectionHeader1.TabIndex = 666;
            this.dialogSectionHeader1.Title = "Tag-ie";
            // 
            // picTagie2
            // 
            this.picTagie2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            appearance13.Cursor = System.Windows.Forms.Cursors.Default;
            this.picTagie2.Appearance = appearance13;
            this.picTagie2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
            this.picTagie2.BorderShadowColor = System.Drawing.Color.Empty;
            this.picTagie2.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.picTagie2.Location = new System.Drawing.Point(339, 64);
            this.picTagie2.Name = "picTagie2";
            this.picTagie2.Size = new System.Drawing.Size(239, 52);
            this.picTagie2.StyleSetName = "Custom";
            this.picTagie2.TabIndex = 665;
            // 
            // ultraPanel2
            // 
            this.ultraPanel2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            // 
            // ultraPanel2.ClientArea
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraFormattedLinkLabel3);
            this.ultraPanel2.Location = new System.Drawing.Point(118, 120);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(680, 87);
            this.ultraPanel2.TabIndex = 664;
            // 
            // ultraFormattedLinkLabel3
            // 
            this.ultraFormattedLinkLabel3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.ultraFormattedLinkLabel3.Location = new System.Drawing.Point(14, 8);
            this.ultraFormattedLinkLabel3.Name = "ultraFormattedLinkLabel3";
            this.ultraFormattedLinkLabel3.Size = new System.Drawing.Size(652, 72);
            this.ultraFormattedLinkLabel3.StyleSetName = "ChoiceLabel";
            this.ultraFormattedLinkLabel3.TabIndex = 12;
            this.ultraFormattedLinkLabel3.TabStop = true;
            this.ultraFormattedLinkLabel3.Value = resources.GetString("ultraFormattedLinkLabel3.Value");
            // 
            // pnlGrid
            // 
            // 
            // pnlGrid.ClientArea
            // 
            this.pnlGrid.ClientArea.Controls.Add(this.gridData);
            this.pnlGrid.ClientArea.Controls.Add(this.ftrData);
            this.pnlGrid.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.pnlGrid.ClientArea.Controls.Add(this.splitter1);
            this.pnlGrid.ClientArea.Controls.Add(this.pnlBatches);
            this.pnlGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlGrid.Location = new System.Drawing.Point(0, 88);
            this.pnlGrid.Name = "pnlGrid";
            this.pnlGrid.Size = new System.Drawing.Size(917, 473);
            this.pnlGrid.TabIndex = 660;
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.BottomLine = false;
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(695, 24);
            this.dialogSectionHeader3.TabIndex = 668;
            this.dialogSectionHeader3.Title = "Tag-ie";
            // 
            // splitter1
            // 
            this.splitter1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(197)))), ((int)(((byte)(217)))));
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Right;
            this.splitter1.Location = new System.Drawing.Point(695, 0);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(6, 473);
            this.splitter1.TabIndex = 659;
            this.splitter1.TabStop = false;
            // 
            // pnlBatches
            // 
            this.pnlBatches.Controls.Add(this.gridBatch);
            this.pnlBatches.Controls.Add(this.ftrBatch);
            this.pnlBatches.Controls.Add(this.dialogSectionHeader2);
            this.pnlBatches.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlBatches.Location = new System.Drawing.Point(701, 0);
            this.pnlBatches.Name = "pnlBatches";
            this.pnlBatches.Size = new System.Drawing.Size(216, 473);
            this.pnlBatches.TabIndex = 658;
            // 
            // gridBatch
            // 
            this.ToolbarsManager.SetContextMenuUltra(this.gridBatch, "BatchMenu");
            this.gridBatch.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance14.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance14.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance14.BorderColor = System.Drawing.SystemColors.Window;
            this.gridBatch.DisplayLayout.GroupByBox.Appearance = appearance14;
            appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridBatch.DisplayLayout.GroupByBox.BandLabelAppearance = appearance15;
            this.gridBatch.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance16.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance16.BackColor2 = System.Drawing.SystemColors.Control;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridBatch.DisplayLayout.GroupByBox.PromptAppearance = appearance16;
            this.gridBatch.DisplayLayout.MaxColScrollRegions = 1;
            this.gridBatch.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridBatch.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridBatch.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridBatch.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridBatch.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridBatch.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridBatch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridBatch.LayoutName = null;
            this.gridBatch.Location = new System.Drawing.Point(0, 46);
            this.gridBatch.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridBatch.Name = "gridBatch";
            this.gridBatch.PhsLayout = null;
            this.gridBatch.Size = new System.Drawing.Size(216, 427);
            this.gridBatch.TabIndex = 659;
            this.gridBatch.Text = "grid1";
            this.gridBatch.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridBatch_InitializeLayout);
            this.gridBatch.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridBatch_InitializeRow);
            this.gridBatch.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridBatch_ClickCell);
            this.gridBatch.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(this.gridBatch_MouseEnterElement);
            this.gridBatch.MouseLeaveElement += new Infragistics.Win.UIElementEventHandler(this.gridBatch_MouseLeaveElement);
            // 
            // ftrBatch
            // 
            this.ftrBatch.BackColor = System.Drawing.Color.White;
            this.ftrBatch.Dock = System.Windows.Forms.DockStyle.Top;
            this.ftrBatch.FixedFilter = "";
            this.ftrBatch.Location = new System.Drawing.Point(0, 24);
            this.ftrBatch.Name = "ftrBatch";
            this.ftrBatch.Size = new System.Drawing.Size(216, 22);
            this.ftrBatch.TabIndex = 658;
            this.ftrBatch.FilterChanged += new ValraLin.Filter.FilterChangeEventHandler(this.ftrBatch_FilterChanged);
            // 
            // dialogSectionHeader2
            // 
            this.dialogSectionHeader2.BottomLine = false;
            this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size(216, 24);
            this.dialogSectionHeader2.TabIndex = 667;
            this.dialogSectionHeader2.Title = "Batches";
            // 
            // ToolTipManager
            // 
            this.ToolTipManager.ContainingControl = this;
            this.ToolTipManager.InitialDelay = 250;
            // 
            // _frmTagie_Toolbars_Dock_Area_Left
            // 
            this._frmTagie_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmTagie_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.White;
            this._frmTagie_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._frmTagie_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmTagie_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._frmTagie_Toolbars_Dock_Area_Left.Name = "_frmTagie_Toolbars_Dock_Area_Left";
            this._frmTagie_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 561);
            this._frmTagie_Toolbars_Dock_Area_Left.ToolbarsManager = this.ToolbarsManager;
            // 
            // ToolbarsManager
            // 
            this.ToolbarsManager.DesignerFlags = 1;
            this.ToolbarsManager.DockWithinContainer = this;
            this.ToolbarsManager.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            this.ToolbarsManager.ShowFullMenusDelay = 500;
            popupMenuTool1.SharedPropsInternal.Caption = "GridMenu";
            buttonTool1.InstanceProps.IsFirstInGroup = true;
            buttonTool2.InstanceProps.IsFirstInGroup = true;
            popupMenuTool1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool2,
            buttonTool1,
            buttonTool2});
            buttonTool3.SharedPropsInternal.Caption = "Remove Selected....";
            buttonTool4.SharedPropsInternal.Caption = "Grid Setup...";
            popupMenuTool3.SharedPropsInternal.Caption = "BatchMenu";
            popupMenuTool3.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool5,
            buttonTool6});
            buttonTool7.SharedPropsInternal.Caption = "Select All...";
            buttonTool8.SharedPropsInternal.Caption = "Clear All...";
            popupMenuTool4.SharedPropsInternal.Caption = "Sheep";
            buttonTool10.InstanceProps.IsFirstInGroup = true;
            popupMenuTool4.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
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
            buttonTool19});
            buttonTool20.SharedPropsInternal.Caption = "Births...";
            buttonTool21.SharedPropsInternal.Caption = "Purchase...";
            buttonTool22.SharedPropsInternal.Caption = "Movement...";
            buttonTool23.SharedPropsInternal.Caption = "Sale...";
            buttonTool24.SharedPropsInternal.Caption = "Death...";
            buttonTool25.SharedPropsInternal.Caption = "Missing...";
            buttonTool26.SharedPropsInternal.Caption = "Found...";
            buttonTool27.SharedPropsInternal.Caption = "Tagging...";
            buttonTool28.SharedPropsInternal.Caption = "Treatment...";
            buttonTool29.SharedPropsInternal.Caption = "Weigh...";
            buttonTool30.SharedPropsInternal.Caption = "Save to Batch...";
            this.ToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool1,
            buttonTool3,
            buttonTool4,
            popupMenuTool3,
            buttonTool7,
            buttonTool8,
            popupMenuTool4,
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
            buttonTool30});
            this.ToolbarsManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ToolbarsManager_ToolClick);
            // 
            // _frmTagie_Toolbars_Dock_Area_Right
            // 
            this._frmTagie_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmTagie_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.White;
            this._frmTagie_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._frmTagie_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmTagie_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(917, 0);
            this._frmTagie_Toolbars_Dock_Area_Right.Name = "_frmTagie_Toolbars_Dock_Area_Right";
            this._frmTagie_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 561);
            this._frmTagie_Toolbars_Dock_Area_Right.ToolbarsManager = this.ToolbarsManager;
            // 
            // _frmTagie_Toolbars_Dock_Area_Top
            // 
            this._frmTagie_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmTagie_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.White;
            this._frmTagie_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._frmTagie_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmTagie_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._frmTagie_Toolbars_Dock_Area_Top.Name = "_frmTagie_Toolbars_Dock_Area_Top";
            this._frmTagie_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(917, 0);
            this._frmTagie_Toolbars_Dock_Area_Top.ToolbarsManager = this.ToolbarsManager;
            // 
            // _frmTagie_Toolbars_Dock_Area_Bottom
            // 
            this._frmTagie_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmTagie_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.White;
            this._frmTagie_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._frmTagie_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmTagie_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 561);
            this._frmTagie_Toolbars_Dock_Area_Bottom.Name = "_frmTagie_Toolbars_Dock_Area_Bottom";
            this._frmTagie_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(917, 0);
            this._frmTagie_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ToolbarsManager;
            // 
            // pnlFirmwareAlert
            // 
            appearance17.BackColor = System.Drawing.Color.PaleGreen;
            this.pnlFirmwareAlert.Appearance = appearance17;
            // 
            // pnlFirmwareAlert.ClientArea
            // 
            this.pnlFirmwareAlert.ClientArea.Controls.Add(this.ultraFormattedLinkLabel7);
            this.pnlFirmwareAlert.ClientArea.Controls.Add(this.ultraLabel50);
            this.pnlFirmwareAlert.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFirmwareAlert.Location = new System.Drawing.Point(0, 64);
            this.pnlFirmwareAlert.Name = "pnlFirmwareAlert";
            this.pnlFirmwareAlert.Size = new System.Drawing.Size(917, 24);
            this.pnlFirmwareAlert.StyleSetName = "Custom";
            this.pnlFirmwareAlert.TabIndex = 665;
            this.pnlFirmwareAlert.Visible = false;
            // 
            // ultraFormattedLinkLabel7
            // 
            this.ultraFormattedLinkLabel7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            appearance18.BackColor = System.Drawing.Color.PaleGreen;
            appearance18.ForeColor = System.Drawing.Color.Black;
            this.ultraFormattedLinkLabel7.Appearance = appearance18;
            this.ultraFormattedLinkLabel7.Location = new System.Drawing.Point(78, 4);
            this.ultraFormattedLinkLabel7.Name = "ultraFormattedLinkLabel7";
            this.ultraFormattedLinkLabel7.Size = new System.Drawing.Size(760, 16);
            this.ultraFormattedLinkLabel7.StyleSetName = "Custom";
            this.ultraFormattedLinkLabel7.TabIndex = 14;
            this.ultraFormattedLinkLabel7.TabStop = true;
            this.ultraFormattedLinkLabel7.Value = resources.GetString("ultraFormattedLinkLabel7.Value");
            // 
            // ultraLabel50
            // 
            this.ultraLabel50.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel50.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel50.Name = "ultraLabel50";
            this.ultraLabel50.Size = new System.Drawing.Size(917, 1);
            this.ultraLabel50.StyleSetName = "CustomControlDivider";
            this.ultraLabel50.TabIndex = 3;
            // 
            // firmwareWorker
            // 
            this.firmwareWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.firmwareWorker_DoWork);
            this.firmwareWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.firmwareWorker_RunWorkerCompleted);
            // 
            // frmTagie
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(917, 561);
            this.Controls.Add(this.pnlStart);
            this.Controls.Add(this.pnlGrid);
            this.Controls.Add(this.pnlFirmwareAlert);
            this.Controls.Add(this.pnlHeader);
            this.Controls.Add(this._frmTagie_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._frmTagie_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._frmTagie_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._frmTagie_Toolbars_Dock_Area_Top);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "frmTagie";
            this.Text = "Tag-ie";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.pnlHeader.ClientArea.ResumeLayout(false);
            this.pnlHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridData)).EndInit();
            this.pnlStart.ClientArea.ResumeLayout(false);
            this.pnlStart.ResumeLayout(false);
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            this.pnlGrid.ClientArea.ResumeLayout(false);
            this.pnlGrid.ResumeLayout(false);
            this.pnlBatches.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridBatch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).EndInit();
            this.pnlFirmwareAlert.ClientArea.ResumeLayout(false);
            this.pnlFirmwareAlert.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraPanel pnlHeader;
        private ValraLin.Controls.Buttons.ImageButton btnDownload;
        private ValraLin.Controls.Buttons.ImageButton btnSave;
        private ValraLin.Controls.Buttons.ImageButton btnPrint;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picTagie;
        private ValraLin.Controls.Buttons.ImageButton btnGridLayout;
        private ValraLin.Grid.PhsEditGrid gridData;
        private ValraLin.Filter.Strip ftrData;
        private Infragistics.Win.Misc.UltraPanel pnlStart;
        private Infragistics.Win.Misc.UltraPanel pnlGrid;
        private ValraLin.Controls.Buttons.ImageButton btnPrintTags;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ToolTipManager;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel3;
        private ValraLin.Controls.Buttons.ImageButton btnOpen;
        private ValraLin.Controls.Buttons.ImageButton btnExcel;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmTagie_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ToolbarsManager;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmTagie_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmTagie_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmTagie_Toolbars_Dock_Area_Top;
        private ValraLin.Controls.Buttons.ImageButton btnFirmware;
        private Infragistics.Win.Misc.UltraPanel pnlFirmwareAlert;
        private System.Windows.Forms.Panel pnlBatches;
        private System.Windows.Forms.Splitter splitter1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel50;
        private ValraLin.Filter.Strip ftrBatch;
        private ValraLin.Grid.PhsGrid gridBatch;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picTagie2;
        private System.ComponentModel.BackgroundWorker firmwareWorker;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel7;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
    }
}
