namespace RalveLia.Sheep.EventItems {
    
    
    /// <summary>
    /// frmEventTally
    /// </summary>
    public partial class frmEventTally {
        
        #region Fields
        
        private global::System.ComponentModel.IContainer components = null;
        
        private global::System.ComponentModel.BackgroundWorker checkWorker;
        
        private global::Infragistics.Win.Misc.UltraPanel ultraPanel1;
        
        private global::ValraLin.Controls.Editors.DateEditor dtpTo;
        
        private global::Infragistics.Win.Misc.UltraLabel ultraLabel1;
        
        private global::ValraLin.Controls.Editors.DateEditor dtpFrom;
        
        private global::Infragistics.Win.Misc.UltraLabel lblSaleDate;

        protected ValraLin.Grid.PhsGrid grid;
        
        private global::Infragistics.Win.Misc.UltraPanel ultraPanel2;
        
        private global::Infragistics.Win.UltraWinEditors.UltraPictureBox picRefresh;
        
        private global::Infragistics.Win.Misc.UltraLabel ultraLabel2;
        
        private global::ValraLin.Filter.Strip ftrResults;
        
        private global::Infragistics.Win.Misc.UltraLabel lblBottom;
        
        private global::Infragistics.Win.Misc.UltraPanel pnlResults;
        
        private global::ValraLin.Controls.DialogSectionHeader hdrResults;
        
        private global::ValraLin.Controls.Buttons.ImageButton btnLegend;
        
        private global::Infragistics.Win.Misc.UltraPanel ultraPanel3;
        
        private global::ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        
        private global::ValraLin.Controls.Buttons.ImageButton btnFilterClear;
        
        private global::ValraLin.Controls.Buttons.ImageButton btnFilterTagDifference;
        
        private global::Infragistics.Win.Misc.UltraPanel pnlRefresh;
        
        private global::ValraLin.Controls.Buttons.ImageButton btnPrint;
        
        private global::ValraLin.Controls.Buttons.ImageButton btnStatistics;
        
        private global::Infragistics.Win.Misc.UltraLabel lblTime;
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Initialize Component
        
        private void InitializeComponent() {
            global::Infragistics.Win.Appearance appearance1 = new global::Infragistics.Win.Appearance();
            global::Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new global::Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Click here to refresh calculation", global::Infragistics.Win.ToolTipImage.Default, null, global::Infragistics.Win.DefaultableBoolean.Default);
            global::Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new global::Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            global::Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new global::Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            global::Infragistics.Win.Appearance appearance2 = new global::Infragistics.Win.Appearance();
            global::Infragistics.Win.Appearance appearance3 = new global::Infragistics.Win.Appearance();
            global::Infragistics.Win.Appearance appearance4 = new global::Infragistics.Win.Appearance();
            global::Infragistics.Win.Appearance appearance5 = new global::Infragistics.Win.Appearance();
            global::Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new global::Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Statistics", global::Infragistics.Win.ToolTipImage.Default, null, global::Infragistics.Win.DefaultableBoolean.Default);
            global::Infragistics.Win.Appearance appearance6 = new global::Infragistics.Win.Appearance();
            global::Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new global::Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Print", global::Infragistics.Win.ToolTipImage.Default, null, global::Infragistics.Win.DefaultableBoolean.Default);
            global::Infragistics.Win.Appearance appearance7 = new global::Infragistics.Win.Appearance();
            global::Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new global::Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Clear filter", global::Infragistics.Win.ToolTipImage.Default, null, global::Infragistics.Win.DefaultableBoolean.Default);
            global::Infragistics.Win.Appearance appearance8 = new global::Infragistics.Win.Appearance();
            global::Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo5 = new global::Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Only show results with a change difference", global::Infragistics.Win.ToolTipImage.Default, null, global::Infragistics.Win.DefaultableBoolean.Default);
            global::Infragistics.Win.Appearance appearance9 = new global::Infragistics.Win.Appearance();
            global::Infragistics.Win.Appearance appearance10 = new global::Infragistics.Win.Appearance();
            this.checkWorker = new System.ComponentModel.BackgroundWorker();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
            this.pnlRefresh = new Infragistics.Win.Misc.UltraPanel();
            this.picRefresh = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.lblSaleDate = new Infragistics.Win.Misc.UltraLabel();
            this.dtpFrom = new ValraLin.Controls.Editors.DateEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.dtpTo = new ValraLin.Controls.Editors.DateEditor();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.lblBottom = new Infragistics.Win.Misc.UltraLabel();
            this.grid = new ValraLin.Grid.PhsGrid();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.pnlResults = new Infragistics.Win.Misc.UltraPanel();
            this.btnStatistics = new ValraLin.Controls.Buttons.ImageButton();
            this.btnPrint = new ValraLin.Controls.Buttons.ImageButton();
            this.btnFilterClear = new ValraLin.Controls.Buttons.ImageButton();
            this.btnFilterTagDifference = new ValraLin.Controls.Buttons.ImageButton();
            this.btnLegend = new ValraLin.Controls.Buttons.ImageButton();
            this.ftrResults = new ValraLin.Filter.Strip();
            this.hdrResults = new ValraLin.Controls.DialogSectionHeader();
            this.lblTime = new Infragistics.Win.Misc.UltraLabel();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.ultraPanel3.ClientArea.SuspendLayout();
            this.ultraPanel3.SuspendLayout();
            this.pnlRefresh.ClientArea.SuspendLayout();
            this.pnlRefresh.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            this.pnlResults.ClientArea.SuspendLayout();
            this.pnlResults.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons.ClientArea
            // 
            this.pnlButtons.ClientArea.Controls.Add(this.lblTime);
            this.pnlButtons.Location = new System.Drawing.Point(0, 447);
            this.pnlButtons.Size = new System.Drawing.Size(663, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // checkWorker
            // 
            this.checkWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.checkWorker_DoWork);
            this.checkWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.checkWorker_RunWorkerCompleted);
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraPanel3);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblBottom);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(664, 88);
            this.ultraPanel1.TabIndex = 677;
            // 
            // ultraPanel3.ClientArea
            // 
            this.ultraPanel3.ClientArea.Controls.Add(this.pnlRefresh);
            this.ultraPanel3.ClientArea.Controls.Add(this.lblSaleDate);
            this.ultraPanel3.ClientArea.Controls.Add(this.dtpFrom);
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel1);
            this.ultraPanel3.ClientArea.Controls.Add(this.dtpTo);
            this.ultraPanel3.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel3.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel3.Name = "ultraPanel3";
            this.ultraPanel3.Size = new System.Drawing.Size(664, 87);
            this.ultraPanel3.TabIndex = 703;
            // 
            // pnlRefresh.ClientArea
            // 
            this.pnlRefresh.ClientArea.Controls.Add(this.picRefresh);
            this.pnlRefresh.ClientArea.Controls.Add(this.ultraLabel2);
            this.pnlRefresh.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlRefresh.Location = new System.Drawing.Point(600, 24);
            this.pnlRefresh.Name = "pnlRefresh";
            this.pnlRefresh.Size = new System.Drawing.Size(64, 63);
            this.pnlRefresh.TabIndex = 702;
            // 
            // picRefresh
            // 
            appearance1.BackColor = System.Drawing.Color.FromArgb(255, 255, 180);
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.picRefresh.Appearance = appearance1;
            this.picRefresh.BorderShadowColor = System.Drawing.Color.Empty;
            this.picRefresh.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.picRefresh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picRefresh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picRefresh.Location = new System.Drawing.Point(1, 0);
            this.picRefresh.Name = "picRefresh";
            this.picRefresh.Size = new System.Drawing.Size(63, 63);
            this.picRefresh.StyleSetName = "Custom";
            this.picRefresh.TabIndex = 700;
            ultraToolTipInfo1.ToolTipText = "Click here to refresh calculation";
            this.ToolTipController.SetUltraToolTip(this.picRefresh, ultraToolTipInfo1);
            this.picRefresh.Click += new System.EventHandler(this.picRefresh_Click);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraLabel2.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(1, 63);
            this.ultraLabel2.StyleSetName = "CustomControlDivider";
            this.ultraLabel2.TabIndex = 701;
            // 
            // lblSaleDate
            // 
            this.lblSaleDate.Location = new System.Drawing.Point(8, 32);
            this.lblSaleDate.Name = "lblSaleDate";
            this.lblSaleDate.Size = new System.Drawing.Size(64, 23);
            this.lblSaleDate.StyleSetName = "MandatoryLabel";
            this.lblSaleDate.TabIndex = 589;
            this.lblSaleDate.Text = "From:";
            // 
            // dtpFrom
            // 
            this.dtpFrom.AllowNull = false;
            this.dtpFrom.AutoSize = false;
            this.dtpFrom.DateButtons.Add(dateButton1);
            this.dtpFrom.Location = new System.Drawing.Point(80, 32);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.NonAutoSizeHeight = 21;
            this.dtpFrom.Size = new System.Drawing.Size(200, 23);
            this.dtpFrom.TabIndex = 588;
            this.dtpFrom.TextChanged += new System.EventHandler(this.dtpFrom_TextChanged);
            this.dtpFrom.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtpFrom_KeyUp);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(8, 56);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(64, 23);
            this.ultraLabel1.StyleSetName = "MandatoryLabel";
            this.ultraLabel1.TabIndex = 589;
            this.ultraLabel1.Text = "To:";
            // 
            // dtpTo
            // 
            this.dtpTo.AllowNull = false;
            this.dtpTo.AutoSize = false;
            this.dtpTo.DateButtons.Add(dateButton2);
            this.dtpTo.Location = new System.Drawing.Point(80, 56);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.NonAutoSizeHeight = 21;
            this.dtpTo.Size = new System.Drawing.Size(200, 23);
            this.dtpTo.TabIndex = 588;
            this.dtpTo.TextChanged += new System.EventHandler(this.dtpTo_TextChanged);
            this.dtpTo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtpTo_KeyUp);
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(664, 24);
            this.dialogSectionHeader1.TabIndex = 626;
            this.dialogSectionHeader1.Title = "Criteria";
            // 
            // lblBottom
            // 
            this.lblBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblBottom.Location = new System.Drawing.Point(0, 87);
            this.lblBottom.Name = "lblBottom";
            this.lblBottom.Size = new System.Drawing.Size(664, 1);
            this.lblBottom.StyleSetName = "CustomControlDivider";
            this.lblBottom.TabIndex = 702;
            // 
            // grid
            // 
            this.grid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.grid.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.grid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.grid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.grid.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.grid.DisplayLayout.MaxColScrollRegions = 1;
            this.grid.DisplayLayout.MaxRowScrollRegions = 1;
            this.grid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.grid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.grid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.grid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
            #pragma warning disable 1590
            this.grid.LayoutName = null;
            #pragma warning restore 1590
            this.grid.Location = new System.Drawing.Point(0, 46);
            this.grid.Name = "grid";
            #pragma warning disable 1590
            this.grid.PhsLayout = null;
            #pragma warning restore 1590
            this.grid.Size = new System.Drawing.Size(664, 266);
            this.grid.StyleSetName = "PrintScreen";
            this.grid.TabIndex = 678;
            this.grid.Text = "grid1";
            this.grid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grid_InitializeLayout);
            this.grid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.grid_InitializeRow);
            this.grid.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.grid_ClickCell);
            // 
            // ultraPanel2.ClientArea
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.pnlResults);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraPanel1);
            this.ultraPanel2.Location = new System.Drawing.Point(0, 48);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(664, 400);
            this.ultraPanel2.TabIndex = 679;
            // 
            // pnlResults.ClientArea
            // 
            this.pnlResults.ClientArea.Controls.Add(this.btnStatistics);
            this.pnlResults.ClientArea.Controls.Add(this.btnPrint);
            this.pnlResults.ClientArea.Controls.Add(this.btnFilterClear);
            this.pnlResults.ClientArea.Controls.Add(this.btnFilterTagDifference);
            this.pnlResults.ClientArea.Controls.Add(this.btnLegend);
            this.pnlResults.ClientArea.Controls.Add(this.grid);
            this.pnlResults.ClientArea.Controls.Add(this.ftrResults);
            this.pnlResults.ClientArea.Controls.Add(this.hdrResults);
            this.pnlResults.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlResults.Location = new System.Drawing.Point(0, 88);
            this.pnlResults.Name = "pnlResults";
            this.pnlResults.Size = new System.Drawing.Size(664, 312);
            this.pnlResults.TabIndex = 680;
            this.pnlResults.Visible = false;
            // 
            // btnStatistics
            // 
            appearance5.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnStatistics.Appearance = appearance5;
            this.btnStatistics.ImageSize = new System.Drawing.Size(20, 20);
            this.btnStatistics.LeftLine = true;
            this.btnStatistics.Location = new System.Drawing.Point(544, 0);
            this.btnStatistics.Name = "btnStatistics";
            this.btnStatistics.Padding = new System.Drawing.Size(2, 0);
            this.btnStatistics.Size = new System.Drawing.Size(24, 24);
            this.btnStatistics.StyleSetName = "Toolbar";
            this.btnStatistics.TabIndex = 685;
            this.btnStatistics.TabStop = false;
            ultraToolTipInfo2.ToolTipText = "Statistics";
            this.ToolTipController.SetUltraToolTip(this.btnStatistics, ultraToolTipInfo2);
            this.btnStatistics.UseHotTracking = Infragistics.Win.DefaultableBoolean.False;
            this.btnStatistics.Click += new System.EventHandler(this.btnStatistics_Click);
            // 
            // btnPrint
            // 
            appearance6.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance6.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnPrint.Appearance = appearance6;
            this.btnPrint.ImageSize = new System.Drawing.Size(20, 20);
            this.btnPrint.LeftLine = true;
            this.btnPrint.Location = new System.Drawing.Point(568, 0);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Padding = new System.Drawing.Size(2, 0);
            this.btnPrint.Size = new System.Drawing.Size(24, 24);
            this.btnPrint.StyleSetName = "Toolbar";
            this.btnPrint.TabIndex = 684;
            this.btnPrint.TabStop = false;
            ultraToolTipInfo3.ToolTipText = "Print";
            this.ToolTipController.SetUltraToolTip(this.btnPrint, ultraToolTipInfo3);
            this.btnPrint.UseHotTracking = Infragistics.Win.DefaultableBoolean.False;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnFilterClear
            // 
            appearance7.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance7.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnFilterClear.Appearance = appearance7;
            this.btnFilterClear.ImageSize = new System.Drawing.Size(20, 20);
            this.btnFilterClear.LeftLine = true;
            this.btnFilterClear.Location = new System.Drawing.Point(616, 0);
            this.btnFilterClear.Name = "btnFilterClear";
            this.btnFilterClear.Padding = new System.Drawing.Size(2, 0);
            this.btnFilterClear.Size = new System.Drawing.Size(24, 24);
            this.btnFilterClear.StyleSetName = "Toolbar";
            this.btnFilterClear.TabIndex = 683;
            this.btnFilterClear.TabStop = false;
            ultraToolTipInfo4.ToolTipText = "Clear filter";
            this.ToolTipController.SetUltraToolTip(this.btnFilterClear, ultraToolTipInfo4);
            this.btnFilterClear.UseHotTracking = Infragistics.Win.DefaultableBoolean.False;
            this.btnFilterClear.Click += new System.EventHandler(this.btnFilterClear_Click);
            // 
            // btnFilterTagDifference
            // 
            appearance8.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance8.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnFilterTagDifference.Appearance = appearance8;
            this.btnFilterTagDifference.ImageSize = new System.Drawing.Size(20, 20);
            this.btnFilterTagDifference.LeftLine = true;
            this.btnFilterTagDifference.Location = new System.Drawing.Point(592, 0);
            this.btnFilterTagDifference.Name = "btnFilterTagDifference";
            this.btnFilterTagDifference.Padding = new System.Drawing.Size(2, 0);
            this.btnFilterTagDifference.Size = new System.Drawing.Size(24, 24);
            this.btnFilterTagDifference.StyleSetName = "Toolbar";
            this.btnFilterTagDifference.TabIndex = 682;
            this.btnFilterTagDifference.TabStop = false;
            ultraToolTipInfo5.ToolTipText = "Only show results with a change difference";
            this.ToolTipController.SetUltraToolTip(this.btnFilterTagDifference, ultraToolTipInfo5);
            this.btnFilterTagDifference.UseHotTracking = Infragistics.Win.DefaultableBoolean.False;
            this.btnFilterTagDifference.Click += new System.EventHandler(this.btnFilterTagDifference_Click);
            // 
            // btnLegend
            // 
            appearance9.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance9.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnLegend.Appearance = appearance9;
            this.btnLegend.Cursor = System.Windows.Forms.Cursors.Help;
            this.btnLegend.ImageSize = new System.Drawing.Size(20, 20);
            this.btnLegend.LeftLine = true;
            this.btnLegend.Location = new System.Drawing.Point(640, 0);
            this.btnLegend.Name = "btnLegend";
            this.btnLegend.Padding = new System.Drawing.Size(2, 0);
            this.btnLegend.Size = new System.Drawing.Size(24, 24);
            this.btnLegend.StyleSetName = "Toolbar";
            this.btnLegend.TabIndex = 680;
            this.btnLegend.TabStop = false;
            this.btnLegend.UseHotTracking = Infragistics.Win.DefaultableBoolean.False;
            this.btnLegend.MouseEnter += new System.EventHandler(this.btnLegend_MouseEnter);
            this.btnLegend.MouseLeave += new System.EventHandler(this.btnLegend_MouseLeave);
            // 
            // ftrResults
            // 
            this.ftrResults.BackColor = System.Drawing.Color.White;
            this.ftrResults.Dock = System.Windows.Forms.DockStyle.Top;
            this.ftrResults.FixedFilter = "";
            this.ftrResults.Location = new System.Drawing.Point(0, 24);
            this.ftrResults.Name = "ftrResults";
            this.ftrResults.Size = new System.Drawing.Size(664, 22);
            this.ftrResults.TabIndex = 679;
            this.ftrResults.FilterChanged += new ValraLin.Filter.FilterChangeEventHandler(this.ftrResults_FilterChanged);
            this.ftrResults.FilterCleared += new System.EventHandler(this.ftrResults_FilterCleared);
            // 
            // hdrResults
            // 
            this.hdrResults.BottomLine = false;
            this.hdrResults.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrResults.Location = new System.Drawing.Point(0, 0);
            this.hdrResults.Name = "hdrResults";
            this.hdrResults.Size = new System.Drawing.Size(664, 24);
            this.hdrResults.TabIndex = 679;
            this.hdrResults.Title = "Results";
            this.hdrResults.TopLine = false;
            // 
            // lblTime
            // 
            appearance10.BackColor = System.Drawing.Color.FromArgb(128, 151, 200);
            appearance10.FontData.Name = "Arial";
            appearance10.FontData.SizeInPoints = 8F;
            appearance10.ForeColor = System.Drawing.Color.Gainsboro;
            appearance10.TextVAlignAsString = "Bottom";
            this.lblTime.Appearance = appearance10;
            this.lblTime.Location = new System.Drawing.Point(8, 16);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new System.Drawing.Size(240, 23);
            this.lblTime.StyleSetName = "Custom";
            this.lblTime.TabIndex = 671;
            // 
            // frmEventTally
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelText = "Close";
            this.ClientSize = new System.Drawing.Size(663, 495);
            this.Controls.Add(this.ultraPanel2);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Excel;
            this.Name = "frmEventTally";
            this.SaveText = "";
            this.ShowInTaskbar = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Flock vs Individual";
            this.Theme = ValraLin.Data.Enums.Theme.Animal;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.ultraPanel2, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.ultraPanel3.ClientArea.ResumeLayout(false);
            this.ultraPanel3.ResumeLayout(false);
            this.pnlRefresh.ClientArea.ResumeLayout(false);
            this.pnlRefresh.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtpFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            this.pnlResults.ClientArea.ResumeLayout(false);
            this.pnlResults.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
