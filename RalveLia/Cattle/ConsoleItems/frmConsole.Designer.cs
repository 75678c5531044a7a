namespace RalveLia.Cattle.ConsoleItems
{
    partial class frmConsole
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
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Print Grid", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Grid Setup", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Clear Sort Order", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Show/Hide Animal Notes", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo5 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Connect to Weigh Scales", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo6 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Connect to Weigh Scales", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo7 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Connect to EID Reader", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo8 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Connect to EID Reader", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo9 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Console Settings", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo10 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Edit Management Group/Pen (F2)", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo11 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Spot Treatment", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo12 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Inputs Layout", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("GridMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
            this.pnlAnimals = new Infragistics.Win.Misc.UltraPanel();
            this.btnPrintGrid = new ValraLin.Controls.Buttons.ImageButton();
            this.btnGridSetup = new ValraLin.Controls.Buttons.ImageButton();
            this.gridAnimals = new ValraLin.Grid.PhsGrid();
            this.ftrAnimals = new ValraLin.Filter.Strip();
            this.dialogSectionHeader5 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlToolbar = new Infragistics.Win.Misc.UltraPanel();
            this.btnClearSort = new ValraLin.Controls.Buttons.ImageButton();
            this.btnNotes = new ValraLin.Controls.Buttons.ImageButton();
            this.pnlScaleButton = new Infragistics.Win.Misc.UltraPanel();
            this.lblWeightConnection = new Infragistics.Win.Misc.UltraLabel();
            this.lblWeightRight = new Infragistics.Win.Misc.UltraLabel();
            this.picWeight = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.pnlEidButton = new Infragistics.Win.Misc.UltraPanel();
            this.lblEidRight = new Infragistics.Win.Misc.UltraLabel();
            this.lblEidConnection = new Infragistics.Win.Misc.UltraLabel();
            this.picEid = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.btnSettings = new ValraLin.Controls.Buttons.ImageButton();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlContent = new Infragistics.Win.Misc.UltraPanel();
            this.lblOutputsLeft = new Infragistics.Win.Misc.UltraLabel();
            this.pnlLeft = new Infragistics.Win.Misc.UltraPanel();
            this.pnlInputs = new Infragistics.Win.Misc.UltraPanel();
            this.pnlInputPanels = new Infragistics.Win.Misc.UltraPanel();
            this.pnlEartag = new Infragistics.Win.Misc.UltraPanel();
            this.btnManagementGroup = new ValraLin.Controls.Buttons.ImageButton();
            this.btnSpotTreatment = new ValraLin.Controls.Buttons.ImageButton();
            this.btnInputLayout = new ValraLin.Controls.Buttons.ImageButton();
            this.dialogSectionHeader4 = new ValraLin.Controls.DialogSectionHeader();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this._EditForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._EditForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._EditForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._EditForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.pnlAnimal = new RalveLia.Cattle.ConsoleItems.Inputs.iptEartag();
            this.pnlNotes = new RalveLia.Cattle.ConsoleItems.Notes.NotesPanel();
            this.ToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.pnlButtons.SuspendLayout();
            this.pnlAnimals.ClientArea.SuspendLayout();
            this.pnlAnimals.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAnimals)).BeginInit();
            this.pnlToolbar.ClientArea.SuspendLayout();
            this.pnlToolbar.SuspendLayout();
            this.pnlScaleButton.ClientArea.SuspendLayout();
            this.pnlScaleButton.SuspendLayout();
            this.pnlEidButton.ClientArea.SuspendLayout();
            this.pnlEidButton.SuspendLayout();
            this.pnlContent.ClientArea.SuspendLayout();
            this.pnlContent.SuspendLayout();
            this.pnlLeft.ClientArea.SuspendLayout();
            this.pnlLeft.SuspendLayout();
            this.pnlInputs.ClientArea.SuspendLayout();
            this.pnlInputs.SuspendLayout();
            this.pnlInputPanels.SuspendLayout();
            this.pnlEartag.ClientArea.SuspendLayout();
            this.pnlEartag.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 681);
            this.pnlButtons.Size = new System.Drawing.Size(1008, 48);
            this.pnlButtons.TabStop = false;
            // 
            // pnlAnimals
            // 
            this.pnlAnimals.ClientArea.Controls.Add(this.btnPrintGrid);
            this.pnlAnimals.ClientArea.Controls.Add(this.btnGridSetup);
            this.pnlAnimals.ClientArea.Controls.Add(this.gridAnimals);
            this.pnlAnimals.ClientArea.Controls.Add(this.ftrAnimals);
            this.pnlAnimals.ClientArea.Controls.Add(this.dialogSectionHeader5);
            this.pnlAnimals.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAnimals.Location = new System.Drawing.Point(677, 56);
            this.pnlAnimals.Name = "pnlAnimals";
            this.pnlAnimals.Size = new System.Drawing.Size(331, 577);
            this.pnlAnimals.StyleSetName = "DialogPanel";
            this.pnlAnimals.TabIndex = 9;
            // 
            // btnPrintGrid
            // 
            this.btnPrintGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnPrintGrid.Appearance = appearance1;
            this.btnPrintGrid.ImageSize = new System.Drawing.Size(20, 20);
            this.btnPrintGrid.Location = new System.Drawing.Point(284, 1);
            this.btnPrintGrid.Name = "btnPrintGrid";
            this.btnPrintGrid.Size = new System.Drawing.Size(22, 22);
            this.btnPrintGrid.StyleSetName = "ListingHeader";
            this.btnPrintGrid.TabIndex = 16;
            ultraToolTipInfo1.ToolTipText = "Print Grid";
            this.ToolTipController.SetUltraToolTip(this.btnPrintGrid, ultraToolTipInfo1);
            this.btnPrintGrid.Click += new System.EventHandler(this.btnPrintGrid_Click);
            // 
            // btnGridSetup
            // 
            this.btnGridSetup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnGridSetup.Appearance = appearance2;
            this.btnGridSetup.ImageSize = new System.Drawing.Size(20, 20);
            this.btnGridSetup.Location = new System.Drawing.Point(306, 1);
            this.btnGridSetup.Name = "btnGridSetup";
            this.btnGridSetup.Size = new System.Drawing.Size(22, 22);
            this.btnGridSetup.StyleSetName = "ListingHeader";
            this.btnGridSetup.TabIndex = 14;
            ultraToolTipInfo2.ToolTipText = "Grid Setup";
            this.ToolTipController.SetUltraToolTip(this.btnGridSetup, ultraToolTipInfo2);
            this.btnGridSetup.Click += new System.EventHandler(this.btnGridSetup_Click);
            // 
            // gridAnimals
            // 
            this.ToolbarsManager.SetContextMenuUltra(this.gridAnimals, "GridMenu");
            this.gridAnimals.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.BorderColor = System.Drawing.SystemColors.Window;
            this.gridAnimals.DisplayLayout.GroupByBox.Appearance = appearance3;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridAnimals.DisplayLayout.GroupByBox.BandLabelAppearance = appearance4;
            this.gridAnimals.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance5.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance5.BackColor2 = System.Drawing.SystemColors.Control;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridAnimals.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
            this.gridAnimals.DisplayLayout.MaxBandDepth = 1;
            this.gridAnimals.DisplayLayout.MaxColScrollRegions = 1;
            this.gridAnimals.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridAnimals.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridAnimals.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridAnimals.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridAnimals.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridAnimals.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridAnimals.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.gridAnimals.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridAnimals.LayoutName = null;
            this.gridAnimals.Location = new System.Drawing.Point(0, 46);
            this.gridAnimals.Name = "gridAnimals";
            this.gridAnimals.PhsLayout = null;
            this.gridAnimals.Size = new System.Drawing.Size(331, 531);
            this.gridAnimals.TabIndex = 11;
            this.gridAnimals.TabStop = false;
            this.gridAnimals.Text = "grid1";
            this.gridAnimals.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridAnimals_InitializeLayout);
            this.gridAnimals.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridAnimals_InitializeRow);
            this.gridAnimals.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridAnimals_ClickCell);
            // 
            // ftrAnimals
            // 
            this.ftrAnimals.BackColor = System.Drawing.Color.White;
            this.ftrAnimals.Dock = System.Windows.Forms.DockStyle.Top;
            this.ftrAnimals.FixedFilter = null;
            this.ftrAnimals.Location = new System.Drawing.Point(0, 24);
            this.ftrAnimals.Name = "ftrAnimals";
            this.ftrAnimals.Size = new System.Drawing.Size(331, 22);
            this.ftrAnimals.TabIndex = 12;
            // 
            // dialogSectionHeader5
            // 
            this.dialogSectionHeader5.BottomLine = false;
            this.dialogSectionHeader5.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader5.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader5.Name = "dialogSectionHeader5";
            this.dialogSectionHeader5.Size = new System.Drawing.Size(331, 24);
            this.dialogSectionHeader5.TabIndex = 13;
            this.dialogSectionHeader5.Title = "Animals";
            this.dialogSectionHeader5.TopLine = false;
            // 
            // pnlToolbar
            // 
            this.pnlToolbar.ClientArea.Controls.Add(this.btnClearSort);
            this.pnlToolbar.ClientArea.Controls.Add(this.btnNotes);
            this.pnlToolbar.ClientArea.Controls.Add(this.pnlScaleButton);
            this.pnlToolbar.ClientArea.Controls.Add(this.pnlEidButton);
            this.pnlToolbar.ClientArea.Controls.Add(this.btnSettings);
            this.pnlToolbar.ClientArea.Controls.Add(this.ultraLabel11);
            this.pnlToolbar.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlToolbar.Location = new System.Drawing.Point(0, 24);
            this.pnlToolbar.Name = "pnlToolbar";
            this.pnlToolbar.Size = new System.Drawing.Size(1008, 32);
            this.pnlToolbar.StyleSetName = "Toolbar";
            this.pnlToolbar.TabIndex = 6;
            // 
            // btnClearSort
            // 
            appearance6.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance6.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnClearSort.Appearance = appearance6;
            this.btnClearSort.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClearSort.ImageSize = new System.Drawing.Size(24, 24);
            this.btnClearSort.LeftLine = true;
            this.btnClearSort.Location = new System.Drawing.Point(912, 0);
            this.btnClearSort.Name = "btnClearSort";
            this.btnClearSort.Size = new System.Drawing.Size(32, 31);
            this.btnClearSort.StyleSetName = "Toolbar";
            this.btnClearSort.TabIndex = 674;
            this.btnClearSort.TabStop = false;
            ultraToolTipInfo3.ToolTipText = "Clear Sort Order";
            this.ToolTipController.SetUltraToolTip(this.btnClearSort, ultraToolTipInfo3);
            this.btnClearSort.Click += new System.EventHandler(this.btnClearSort_Click);
            // 
            // btnNotes
            // 
            appearance7.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance7.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnNotes.Appearance = appearance7;
            this.btnNotes.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnNotes.ImageSize = new System.Drawing.Size(24, 24);
            this.btnNotes.LeftLine = true;
            this.btnNotes.Location = new System.Drawing.Point(944, 0);
            this.btnNotes.Name = "btnNotes";
            this.btnNotes.Size = new System.Drawing.Size(32, 31);
            this.btnNotes.StyleSetName = "Toolbar";
            this.btnNotes.TabIndex = 673;
            this.btnNotes.TabStop = false;
            ultraToolTipInfo4.ToolTipText = "Show/Hide Animal Notes";
            this.ToolTipController.SetUltraToolTip(this.btnNotes, ultraToolTipInfo4);
            this.btnNotes.Click += new System.EventHandler(this.btnNotes_Click);
            // 
            // pnlScaleButton
            // 
            this.pnlScaleButton.ClientArea.Controls.Add(this.lblWeightConnection);
            this.pnlScaleButton.ClientArea.Controls.Add(this.lblWeightRight);
            this.pnlScaleButton.ClientArea.Controls.Add(this.picWeight);
            this.pnlScaleButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlScaleButton.Location = new System.Drawing.Point(216, 0);
            this.pnlScaleButton.Name = "pnlScaleButton";
            this.pnlScaleButton.Size = new System.Drawing.Size(216, 31);
            this.pnlScaleButton.TabIndex = 672;
            // 
            // lblWeightConnection
            // 
            appearance8.BackColor = System.Drawing.Color.PaleGreen;
            appearance8.FontData.SizeInPoints = 9F;
            appearance8.TextHAlignAsString = "Left";
            appearance8.TextVAlignAsString = "Middle";
            this.lblWeightConnection.Appearance = appearance8;
            this.lblWeightConnection.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblWeightConnection.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblWeightConnection.Location = new System.Drawing.Point(32, 0);
            this.lblWeightConnection.Margin = new System.Windows.Forms.Padding(0);
            this.lblWeightConnection.Name = "lblWeightConnection";
            this.lblWeightConnection.Size = new System.Drawing.Size(183, 31);
            this.lblWeightConnection.StyleSetName = "Custom";
            this.lblWeightConnection.TabIndex = 2;
            this.lblWeightConnection.Text = "XRS Connected\r\nPharmweigh Connected";
            ultraToolTipInfo5.ToolTipText = "Connect to Weigh Scales";
            this.ToolTipController.SetUltraToolTip(this.lblWeightConnection, ultraToolTipInfo5);
            this.lblWeightConnection.Click += new System.EventHandler(this.btnScales_Click);
            // 
            // lblWeightRight
            // 
            this.lblWeightRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblWeightRight.Location = new System.Drawing.Point(215, 0);
            this.lblWeightRight.Name = "lblWeightRight";
            this.lblWeightRight.Size = new System.Drawing.Size(1, 31);
            this.lblWeightRight.StyleSetName = "CustomControlDivider";
            this.lblWeightRight.TabIndex = 21;
            // 
            // picWeight
            // 
            this.picWeight.BorderShadowColor = System.Drawing.Color.Empty;
            this.picWeight.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.picWeight.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picWeight.Dock = System.Windows.Forms.DockStyle.Left;
            this.picWeight.Location = new System.Drawing.Point(0, 0);
            this.picWeight.Margin = new System.Windows.Forms.Padding(0);
            this.picWeight.Name = "picWeight";
            this.picWeight.Size = new System.Drawing.Size(32, 31);
            this.picWeight.TabIndex = 1;
            ultraToolTipInfo6.ToolTipText = "Connect to Weigh Scales";
            this.ToolTipController.SetUltraToolTip(this.picWeight, ultraToolTipInfo6);
            this.picWeight.UseAppStyling = false;
            this.picWeight.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.picWeight.Click += new System.EventHandler(this.btnScales_Click);
            // 
            // pnlEidButton
            // 
            this.pnlEidButton.ClientArea.Controls.Add(this.lblEidRight);
            this.pnlEidButton.ClientArea.Controls.Add(this.lblEidConnection);
            this.pnlEidButton.ClientArea.Controls.Add(this.picEid);
            this.pnlEidButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlEidButton.Location = new System.Drawing.Point(0, 0);
            this.pnlEidButton.Name = "pnlEidButton";
            this.pnlEidButton.Size = new System.Drawing.Size(216, 31);
            this.pnlEidButton.TabIndex = 671;
            // 
            // lblEidRight
            // 
            this.lblEidRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblEidRight.Location = new System.Drawing.Point(215, 0);
            this.lblEidRight.Name = "lblEidRight";
            this.lblEidRight.Size = new System.Drawing.Size(1, 31);
            this.lblEidRight.StyleSetName = "CustomControlDivider";
            this.lblEidRight.TabIndex = 20;
            // 
            // lblEidConnection
            // 
            appearance9.BackColor = System.Drawing.Color.PaleGreen;
            appearance9.FontData.SizeInPoints = 9F;
            appearance9.TextHAlignAsString = "Left";
            appearance9.TextVAlignAsString = "Middle";
            this.lblEidConnection.Appearance = appearance9;
            this.lblEidConnection.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblEidConnection.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblEidConnection.Location = new System.Drawing.Point(32, 0);
            this.lblEidConnection.Margin = new System.Windows.Forms.Padding(0);
            this.lblEidConnection.Name = "lblEidConnection";
            this.lblEidConnection.Size = new System.Drawing.Size(184, 31);
            this.lblEidConnection.StyleSetName = "Custom";
            this.lblEidConnection.TabIndex = 19;
            this.lblEidConnection.Text = "XRS Connected\r\nPharmweigh Connected";
            ultraToolTipInfo7.ToolTipText = "Connect to EID Reader";
            this.ToolTipController.SetUltraToolTip(this.lblEidConnection, ultraToolTipInfo7);
            this.lblEidConnection.Click += new System.EventHandler(this.btnEid_Click);
            // 
            // picEid
            // 
            this.picEid.BorderShadowColor = System.Drawing.Color.Empty;
            this.picEid.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.picEid.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picEid.Dock = System.Windows.Forms.DockStyle.Left;
            this.picEid.Location = new System.Drawing.Point(0, 0);
            this.picEid.Margin = new System.Windows.Forms.Padding(0);
            this.picEid.Name = "picEid";
            this.picEid.Size = new System.Drawing.Size(32, 31);
            this.picEid.TabIndex = 0;
            ultraToolTipInfo8.ToolTipText = "Connect to EID Reader";
            this.ToolTipController.SetUltraToolTip(this.picEid, ultraToolTipInfo8);
            this.picEid.UseAppStyling = false;
            this.picEid.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.picEid.Click += new System.EventHandler(this.btnEid_Click);
            // 
            // btnSettings
            // 
            appearance10.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance10.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnSettings.Appearance = appearance10;
            this.btnSettings.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSettings.ImageSize = new System.Drawing.Size(24, 24);
            this.btnSettings.LeftLine = true;
            this.btnSettings.Location = new System.Drawing.Point(976, 0);
            this.btnSettings.Name = "btnSettings";
            this.btnSettings.Size = new System.Drawing.Size(32, 31);
            this.btnSettings.StyleSetName = "Toolbar";
            this.btnSettings.TabIndex = 670;
            this.btnSettings.TabStop = false;
            ultraToolTipInfo9.ToolTipText = "Console Settings";
            this.ToolTipController.SetUltraToolTip(this.btnSettings, ultraToolTipInfo9);
            this.btnSettings.Click += new System.EventHandler(this.btnSettings_Click);
            // 
            // ultraLabel11
            // 
            this.ultraLabel11.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraLabel11.Location = new System.Drawing.Point(0, 31);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(1008, 1);
            this.ultraLabel11.StyleSetName = "CustomControlDivider";
            this.ultraLabel11.TabIndex = 669;
            // 
            // pnlContent
            // 
            this.pnlContent.ClientArea.Controls.Add(this.pnlAnimals);
            this.pnlContent.ClientArea.Controls.Add(this.lblOutputsLeft);
            this.pnlContent.ClientArea.Controls.Add(this.pnlLeft);
            this.pnlContent.ClientArea.Controls.Add(this.pnlToolbar);
            this.pnlContent.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContent.Location = new System.Drawing.Point(0, 48);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new System.Drawing.Size(1008, 633);
            this.pnlContent.TabIndex = 679;
            // 
            // lblOutputsLeft
            // 
            this.lblOutputsLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblOutputsLeft.Location = new System.Drawing.Point(676, 56);
            this.lblOutputsLeft.Name = "lblOutputsLeft";
            this.lblOutputsLeft.Size = new System.Drawing.Size(1, 577);
            this.lblOutputsLeft.StyleSetName = "CustomControlDivider";
            this.lblOutputsLeft.TabIndex = 17;
            // 
            // pnlLeft
            // 
            this.pnlLeft.ClientArea.Controls.Add(this.pnlInputs);
            this.pnlLeft.ClientArea.Controls.Add(this.pnlNotes);
            this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeft.Location = new System.Drawing.Point(0, 56);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new System.Drawing.Size(676, 577);
            this.pnlLeft.TabIndex = 13;
            // 
            // pnlInputs
            // 
            this.pnlInputs.AutoScroll = true;
            this.pnlInputs.ClientArea.Controls.Add(this.pnlInputPanels);
            this.pnlInputs.ClientArea.Controls.Add(this.pnlEartag);
            this.pnlInputs.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlInputs.Location = new System.Drawing.Point(0, 0);
            this.pnlInputs.Name = "pnlInputs";
            this.pnlInputs.Size = new System.Drawing.Size(368, 489);
            this.pnlInputs.StyleSetName = "DialogPanel";
            this.pnlInputs.TabIndex = 7;
            // 
            // pnlInputPanels
            // 
            this.pnlInputPanels.AutoScroll = true;
            this.pnlInputPanels.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlInputPanels.Location = new System.Drawing.Point(0, 80);
            this.pnlInputPanels.Name = "pnlInputPanels";
            this.pnlInputPanels.Size = new System.Drawing.Size(368, 409);
            this.pnlInputPanels.StyleSetName = "DialogPanel";
            this.pnlInputPanels.TabIndex = 2;
            // 
            // pnlEartag
            // 
            this.pnlEartag.ClientArea.Controls.Add(this.btnManagementGroup);
            this.pnlEartag.ClientArea.Controls.Add(this.btnSpotTreatment);
            this.pnlEartag.ClientArea.Controls.Add(this.pnlAnimal);
            this.pnlEartag.ClientArea.Controls.Add(this.btnInputLayout);
            this.pnlEartag.ClientArea.Controls.Add(this.dialogSectionHeader4);
            this.pnlEartag.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlEartag.Location = new System.Drawing.Point(0, 0);
            this.pnlEartag.Name = "pnlEartag";
            this.pnlEartag.Size = new System.Drawing.Size(368, 80);
            this.pnlEartag.TabIndex = 1;
            // 
            // btnManagementGroup
            // 
            this.btnManagementGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance11.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance11.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnManagementGroup.Appearance = appearance11;
            this.btnManagementGroup.ImageSize = new System.Drawing.Size(20, 20);
            this.btnManagementGroup.Location = new System.Drawing.Point(300, 1);
            this.btnManagementGroup.Name = "btnManagementGroup";
            this.btnManagementGroup.Size = new System.Drawing.Size(22, 22);
            this.btnManagementGroup.StyleSetName = "ListingHeader";
            this.btnManagementGroup.TabIndex = 19;
            ultraToolTipInfo10.ToolTipText = "Edit Management Group/Pen (F2)";
            this.ToolTipController.SetUltraToolTip(this.btnManagementGroup, ultraToolTipInfo10);
            this.btnManagementGroup.Click += new System.EventHandler(this.btnManagementGroup_Click);
            // 
            // btnSpotTreatment
            // 
            this.btnSpotTreatment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance12.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance12.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnSpotTreatment.Appearance = appearance12;
            this.btnSpotTreatment.ImageSize = new System.Drawing.Size(20, 20);
            this.btnSpotTreatment.Location = new System.Drawing.Point(323, 1);
            this.btnSpotTreatment.Name = "btnSpotTreatment";
            this.btnSpotTreatment.Size = new System.Drawing.Size(22, 22);
            this.btnSpotTreatment.StyleSetName = "ListingHeader";
            this.btnSpotTreatment.TabIndex = 18;
            ultraToolTipInfo11.ToolTipText = "Spot Treatment";
            this.ToolTipController.SetUltraToolTip(this.btnSpotTreatment, ultraToolTipInfo11);
            this.btnSpotTreatment.Click += new System.EventHandler(this.btnSpotTreatment_Click);
            // 
            // btnInputLayout
            // 
            this.btnInputLayout.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance13.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance13.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnInputLayout.Appearance = appearance13;
            this.btnInputLayout.ImageSize = new System.Drawing.Size(20, 20);
            this.btnInputLayout.Location = new System.Drawing.Point(345, 1);
            this.btnInputLayout.Name = "btnInputLayout";
            this.btnInputLayout.Size = new System.Drawing.Size(22, 22);
            this.btnInputLayout.StyleSetName = "ListingHeader";
            this.btnInputLayout.TabIndex = 16;
            ultraToolTipInfo12.ToolTipText = "Inputs Layout";
            this.ToolTipController.SetUltraToolTip(this.btnInputLayout, ultraToolTipInfo12);
            this.btnInputLayout.Click += new System.EventHandler(this.btnInputLayout_Click);
            // 
            // dialogSectionHeader4
            // 
            this.dialogSectionHeader4.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader4.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader4.Name = "dialogSectionHeader4";
            this.dialogSectionHeader4.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader4.TabIndex = 8;
            this.dialogSectionHeader4.Title = "Inputs";
            this.dialogSectionHeader4.TopLine = false;
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(1008, 24);
            this.dialogSectionHeader1.TabIndex = 14;
            this.dialogSectionHeader1.Title = "Console";
            // 
            // _EditForm_Toolbars_Dock_Area_Left
            // 
            this._EditForm_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._EditForm_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.White;
            this._EditForm_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._EditForm_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._EditForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._EditForm_Toolbars_Dock_Area_Left.Name = "_EditForm_Toolbars_Dock_Area_Left";
            this._EditForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 729);
            this._EditForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.ToolbarsManager;
            // 
            // _EditForm_Toolbars_Dock_Area_Right
            // 
            this._EditForm_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._EditForm_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.White;
            this._EditForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._EditForm_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._EditForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(1008, 0);
            this._EditForm_Toolbars_Dock_Area_Right.Name = "_EditForm_Toolbars_Dock_Area_Right";
            this._EditForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 729);
            this._EditForm_Toolbars_Dock_Area_Right.ToolbarsManager = this.ToolbarsManager;
            // 
            // _EditForm_Toolbars_Dock_Area_Top
            // 
            this._EditForm_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._EditForm_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.White;
            this._EditForm_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._EditForm_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._EditForm_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._EditForm_Toolbars_Dock_Area_Top.Name = "_EditForm_Toolbars_Dock_Area_Top";
            this._EditForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(1008, 0);
            this._EditForm_Toolbars_Dock_Area_Top.ToolbarsManager = this.ToolbarsManager;
            // 
            // _EditForm_Toolbars_Dock_Area_Bottom
            // 
            this._EditForm_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._EditForm_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.White;
            this._EditForm_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._EditForm_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._EditForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 729);
            this._EditForm_Toolbars_Dock_Area_Bottom.Name = "_EditForm_Toolbars_Dock_Area_Bottom";
            this._EditForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(1008, 0);
            this._EditForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ToolbarsManager;
            // 
            // pnlAnimal
            // 
            this.pnlAnimal.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlAnimal.Location = new System.Drawing.Point(0, 32);
            this.pnlAnimal.Name = "pnlAnimal";
            this.pnlAnimal.Size = new System.Drawing.Size(368, 48);
            this.pnlAnimal.TabIndex = 17;
            this.pnlAnimal.AnimalChanged += new RalveLia.Cattle.ConsoleItems.Inputs.AnimalChangedEventHandler(this.pnlAnimal_AnimalChanged);
            this.pnlAnimal.AnimalEdited += new RalveLia.Cattle.ConsoleItems.Inputs.AnimalChangedEventHandler(this.pnlAnimal_AnimalEdited);
            this.pnlAnimal.ConnectionStatusChanged += new System.EventHandler(this.Hardware_ConnectionStatusChanged);
            this.pnlAnimal.EartagChanged += new System.EventHandler(this.pnlAnimal_EartagChanged);
            // 
            // pnlNotes
            // 
            this.pnlNotes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlNotes.Location = new System.Drawing.Point(0, 489);
            this.pnlNotes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlNotes.Name = "pnlNotes";
            this.pnlNotes.Size = new System.Drawing.Size(676, 88);
            this.pnlNotes.TabIndex = 15;
            this.pnlNotes.EditNotes += new System.EventHandler(this.pnlNotes_EditNotes);
            // 
            // ToolbarsManager
            // 
            this.ToolbarsManager.DesignerFlags = 1;
            this.ToolbarsManager.DockWithinContainer = this;
            this.ToolbarsManager.DockWithinContainerBaseType = typeof(ValraLin.Forms.EditForm);
            this.ToolbarsManager.ShowFullMenusDelay = 500;
            popupMenuTool1.SharedPropsInternal.Caption = "GridMenu";
            popupMenuTool1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1});
            buttonTool2.SharedPropsInternal.Caption = "Grid Setup...";
            this.ToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool1,
            buttonTool2});
            this.ToolbarsManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ToolbarsManager_ToolClick);
            // 
            // frmConsole
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelText = "Close";
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.Controls.Add(this.pnlContent);
            this.Controls.Add(this._EditForm_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._EditForm_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._EditForm_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._EditForm_Toolbars_Dock_Area_Top);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "frmConsole";
            this.SaveText = "Finish";
            this.ShowInTaskbar = true;
            this.Text = "Console";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Controls.SetChildIndex(this._EditForm_Toolbars_Dock_Area_Top, 0);
            this.Controls.SetChildIndex(this._EditForm_Toolbars_Dock_Area_Bottom, 0);
            this.Controls.SetChildIndex(this._EditForm_Toolbars_Dock_Area_Right, 0);
            this.Controls.SetChildIndex(this._EditForm_Toolbars_Dock_Area_Left, 0);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlContent, 0);
            this.pnlButtons.ResumeLayout(false);
            this.pnlAnimals.ClientArea.ResumeLayout(false);
            this.pnlAnimals.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridAnimals)).EndInit();
            this.pnlToolbar.ClientArea.ResumeLayout(false);
            this.pnlToolbar.ResumeLayout(false);
            this.pnlScaleButton.ClientArea.ResumeLayout(false);
            this.pnlScaleButton.ResumeLayout(false);
            this.pnlEidButton.ClientArea.ResumeLayout(false);
            this.pnlEidButton.ResumeLayout(false);
            this.pnlContent.ClientArea.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            this.pnlLeft.ClientArea.ResumeLayout(false);
            this.pnlLeft.ResumeLayout(false);
            this.pnlInputs.ClientArea.ResumeLayout(false);
            this.pnlInputs.ResumeLayout(false);
            this.pnlInputPanels.ResumeLayout(false);
            this.pnlEartag.ClientArea.ResumeLayout(false);
            this.pnlEartag.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraPanel pnlToolbar;
        private Infragistics.Win.Misc.UltraPanel pnlAnimals;
        private ValraLin.Grid.PhsGrid gridAnimals;
        private ValraLin.Filter.Strip ftrAnimals;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader5;
        private ValraLin.Controls.Buttons.ImageButton btnGridSetup;
        private ValraLin.Controls.Buttons.ImageButton btnSettings;
        private Infragistics.Win.Misc.UltraPanel pnlContent;
        private Infragistics.Win.Misc.UltraPanel pnlLeft;
        private RalveLia.Cattle.ConsoleItems.Notes.NotesPanel pnlNotes;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picWeight;
        private Infragistics.Win.Misc.UltraLabel lblWeightConnection;
        private Infragistics.Win.Misc.UltraPanel pnlScaleButton;
        private Infragistics.Win.Misc.UltraPanel pnlEidButton;
        private Infragistics.Win.Misc.UltraLabel lblEidRight;
        private Infragistics.Win.Misc.UltraLabel lblEidConnection;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picEid;
        private Infragistics.Win.Misc.UltraLabel lblWeightRight;
        private Infragistics.Win.Misc.UltraLabel lblOutputsLeft;
        private ValraLin.Controls.Buttons.ImageButton btnNotes;
        private Infragistics.Win.Misc.UltraPanel pnlInputs;
        private Infragistics.Win.Misc.UltraPanel pnlInputPanels;
        private Infragistics.Win.Misc.UltraPanel pnlEartag;
        private ValraLin.Controls.Buttons.ImageButton btnInputLayout;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader4;
        private RalveLia.Cattle.ConsoleItems.Inputs.iptEartag pnlAnimal;
        private ValraLin.Controls.Buttons.ImageButton btnSpotTreatment;
        private ValraLin.Controls.Buttons.ImageButton btnPrintGrid;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ToolbarsManager;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _EditForm_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _EditForm_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _EditForm_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _EditForm_Toolbars_Dock_Area_Top;
        private ValraLin.Controls.Buttons.ImageButton btnClearSort;
        private ValraLin.Controls.Buttons.ImageButton btnManagementGroup;
    }
}
