namespace RalveLia.Land.HarvestStorageItems
{
    partial class frmEditStore
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose( bool disposing )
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
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton3 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("MonitorMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddMonitor");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetupMonitor");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetupMonitor");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddMonitor");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("InputMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddInput");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetupInput");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetupInput");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddInput");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("OutputMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddOutput");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetupOutput");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddOutput");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetupOutput");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool4 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("TreatmentMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddTreatment");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetupTreatment");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddTreatment");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetupTreatment");
            this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.gridInput = new ValraLin.Grid.CyvirenGrid();
            this.ftrInput = new ValraLin.Filter.Strip();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.gridOutput = new ValraLin.Grid.CyvirenGrid();
            this.ftrOutput = new ValraLin.Filter.Strip();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.gridMonitor = new ValraLin.Grid.CyvirenGrid();
            this.ftrMonitor = new ValraLin.Filter.Strip();
            this.dialogSectionHeader5 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.gridTreatment = new ValraLin.Grid.CyvirenGrid();
            this.ftrTreatment = new ValraLin.Filter.Strip();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.dtpInsectOut = new ValraLin.Controls.Editors.DateEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.dtpInsectIn = new ValraLin.Controls.Editors.DateEditor();
            this.ddInsectMethod = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader4 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
            this.dtpCleaned = new ValraLin.Controls.Editors.DateEditor();
            this.ddCleanMethod = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader6 = new ValraLin.Controls.DialogSectionHeader();
            this.panel8 = new Infragistics.Win.Misc.UltraPanel();
            this.ddStoreName = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.numStoreYear = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.lblStoreName = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader13 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlNotes = new ValraLin.Panels.NotesSingle();
            this._EditTabForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._EditTabForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._EditTabForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._EditTabForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).BeginInit();
            this.tbcTabs.SuspendLayout();
            this.pnlNavButtons.ClientArea.SuspendLayout();
            this.pnlNavButtons.SuspendLayout();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.ultraTabPageControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridInput)).BeginInit();
            this.ultraTabPageControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridOutput)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMonitor)).BeginInit();
            this.ultraTabPageControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTreatment)).BeginInit();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpInsectOut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpInsectIn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddInsectMethod)).BeginInit();
            this.ultraPanel3.ClientArea.SuspendLayout();
            this.ultraPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpCleaned)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddCleanMethod)).BeginInit();
            this.panel8.ClientArea.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddStoreName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(746, 373);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.pnlNotes);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel1);
            this.ultraTabPageControl1.Controls.Add(this.ultraPanel1);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Size = new System.Drawing.Size(746, 373);
            // 
            // tbcTabs
            // 
            this.tbcTabs.Controls.Add(this.ultraTabPageControl3);
            this.tbcTabs.Controls.Add(this.ultraTabPageControl2);
            this.tbcTabs.Controls.Add(this.ultraTabPageControl4);
            this.tbcTabs.Controls.Add(this.ultraTabPageControl5);
            this.tbcTabs.Size = new System.Drawing.Size(750, 400);
            this.tbcTabs.TabPageMargins.ForceSerialization = true;
            ultraTab1.Key = "Input";
            ultraTab1.TabPage = this.ultraTabPageControl5;
            ultraTab1.Text = "Inputs";
            ultraTab2.Key = "Output";
            ultraTab2.TabPage = this.ultraTabPageControl4;
            ultraTab2.Text = "Outputs";
            ultraTab3.Key = "Monitoring";
            ultraTab3.TabPage = this.ultraTabPageControl2;
            ultraTab3.Text = "Monitoring";
            ultraTab4.Key = "Treatments";
            ultraTab4.TabPage = this.ultraTabPageControl3;
            ultraTab4.Text = "Treatments";
            this.tbcTabs.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4});
            this.tbcTabs.Controls.SetChildIndex(this.ultraTabPageControl5, 0);
            this.tbcTabs.Controls.SetChildIndex(this.ultraTabPageControl4, 0);
            this.tbcTabs.Controls.SetChildIndex(this.ultraTabPageControl2, 0);
            this.tbcTabs.Controls.SetChildIndex(this.ultraTabPageControl3, 0);
            this.tbcTabs.Controls.SetChildIndex(this.ultraTabSharedControlsPage1, 0);
            this.tbcTabs.Controls.SetChildIndex(this.ultraTabPageControl1, 0);
            // 
            // pnlNavButtons
            // 
            this.pnlNavButtons.Location = new System.Drawing.Point(560, 0);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 448);
            this.pnlButtons.Size = new System.Drawing.Size(750, 48);
            // 
            // ultraTabPageControl5
            // 
            this.ultraTabPageControl5.Controls.Add(this.gridInput);
            this.ultraTabPageControl5.Controls.Add(this.ftrInput);
            this.ultraTabPageControl5.Controls.Add(this.dialogSectionHeader2);
            this.ultraTabPageControl5.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl5.Name = "ultraTabPageControl5";
            this.ultraTabPageControl5.Size = new System.Drawing.Size(746, 373);
            // 
            // gridInput
            // 
            this.ToolbarsManager.SetContextMenuUltra(this.gridInput, "InputMenu");
            this.gridInput.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.BorderColor = System.Drawing.SystemColors.Window;
            this.gridInput.DisplayLayout.GroupByBox.Appearance = appearance1;
            appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridInput.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
            this.gridInput.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance3.BackColor2 = System.Drawing.SystemColors.Control;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridInput.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
            this.gridInput.DisplayLayout.MaxColScrollRegions = 1;
            this.gridInput.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridInput.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridInput.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridInput.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridInput.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridInput.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridInput.LayoutName = null;
            this.gridInput.Location = new System.Drawing.Point(0, 46);
            this.gridInput.Name = "gridInput";
            this.gridInput.Size = new System.Drawing.Size(746, 327);
            this.gridInput.TabIndex = 629;
            this.gridInput.Text = "grid1";
            this.gridInput.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridInput_InitializeLayout);
            this.gridInput.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridInput_ClickCell);
            // 
            // ftrInput
            // 
            this.ftrInput.BackColor = System.Drawing.Color.White;
            this.ftrInput.Dock = System.Windows.Forms.DockStyle.Top;
            this.ftrInput.FixedFilter = null;
            this.ftrInput.Location = new System.Drawing.Point(0, 24);
            this.ftrInput.Name = "ftrInput";
            this.ftrInput.Size = new System.Drawing.Size(746, 22);
            this.ftrInput.TabIndex = 631;
            this.ftrInput.FilterChanged += new ValraLin.Filter.FilterChangeEventHandler(this.ftrInput_FilterChanged);
            // 
            // dialogSectionHeader2
            // 
            this.dialogSectionHeader2.BottomLine = false;
            this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size(746, 24);
            this.dialogSectionHeader2.TabIndex = 630;
            this.dialogSectionHeader2.Title = "Inputs";
            this.dialogSectionHeader2.TopLine = false;
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.gridOutput);
            this.ultraTabPageControl4.Controls.Add(this.ftrOutput);
            this.ultraTabPageControl4.Controls.Add(this.dialogSectionHeader3);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(1, 24);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(746, 373);
            // 
            // gridOutput
            // 
            this.ToolbarsManager.SetContextMenuUltra(this.gridOutput, "OutputMenu");
            this.gridOutput.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance4.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance4.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.BorderColor = System.Drawing.SystemColors.Window;
            this.gridOutput.DisplayLayout.GroupByBox.Appearance = appearance4;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridOutput.DisplayLayout.GroupByBox.BandLabelAppearance = appearance5;
            this.gridOutput.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance6.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance6.BackColor2 = System.Drawing.SystemColors.Control;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridOutput.DisplayLayout.GroupByBox.PromptAppearance = appearance6;
            this.gridOutput.DisplayLayout.MaxColScrollRegions = 1;
            this.gridOutput.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridOutput.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridOutput.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridOutput.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridOutput.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridOutput.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridOutput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridOutput.LayoutName = null;
            this.gridOutput.Location = new System.Drawing.Point(0, 46);
            this.gridOutput.Name = "gridOutput";
            this.gridOutput.Size = new System.Drawing.Size(746, 327);
            this.gridOutput.TabIndex = 629;
            this.gridOutput.Text = "grid1";
            this.gridOutput.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridOutput_InitializeLayout);
            this.gridOutput.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridOutput_ClickCell);
            // 
            // ftrOutput
            // 
            this.ftrOutput.BackColor = System.Drawing.Color.White;
            this.ftrOutput.Dock = System.Windows.Forms.DockStyle.Top;
            this.ftrOutput.FixedFilter = null;
            this.ftrOutput.Location = new System.Drawing.Point(0, 24);
            this.ftrOutput.Name = "ftrOutput";
            this.ftrOutput.Size = new System.Drawing.Size(746, 22);
            this.ftrOutput.TabIndex = 632;
            this.ftrOutput.FilterChanged += new ValraLin.Filter.FilterChangeEventHandler(this.ftrOutput_FilterChanged);
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.BottomLine = false;
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(746, 24);
            this.dialogSectionHeader3.TabIndex = 630;
            this.dialogSectionHeader3.Title = "Outputs";
            this.dialogSectionHeader3.TopLine = false;
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.gridMonitor);
            this.ultraTabPageControl2.Controls.Add(this.ftrMonitor);
            this.ultraTabPageControl2.Controls.Add(this.dialogSectionHeader5);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(746, 373);
            // 
            // gridMonitor
            // 
            this.ToolbarsManager.SetContextMenuUltra(this.gridMonitor, "MonitorMenu");
            this.gridMonitor.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance7.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance7.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance7.BorderColor = System.Drawing.SystemColors.Window;
            this.gridMonitor.DisplayLayout.GroupByBox.Appearance = appearance7;
            appearance8.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridMonitor.DisplayLayout.GroupByBox.BandLabelAppearance = appearance8;
            this.gridMonitor.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance9.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance9.BackColor2 = System.Drawing.SystemColors.Control;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance9.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridMonitor.DisplayLayout.GroupByBox.PromptAppearance = appearance9;
            this.gridMonitor.DisplayLayout.MaxColScrollRegions = 1;
            this.gridMonitor.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridMonitor.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridMonitor.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridMonitor.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridMonitor.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridMonitor.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridMonitor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMonitor.LayoutName = null;
            this.gridMonitor.Location = new System.Drawing.Point(0, 46);
            this.gridMonitor.Name = "gridMonitor";
            this.gridMonitor.Size = new System.Drawing.Size(746, 327);
            this.gridMonitor.TabIndex = 627;
            this.gridMonitor.Text = "grid1";
            this.gridMonitor.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridMonitor_InitializeLayout);
            this.gridMonitor.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridMonitor_ClickCell);
            // 
            // ftrMonitor
            // 
            this.ftrMonitor.BackColor = System.Drawing.Color.White;
            this.ftrMonitor.Dock = System.Windows.Forms.DockStyle.Top;
            this.ftrMonitor.FixedFilter = null;
            this.ftrMonitor.Location = new System.Drawing.Point(0, 24);
            this.ftrMonitor.Name = "ftrMonitor";
            this.ftrMonitor.Size = new System.Drawing.Size(746, 22);
            this.ftrMonitor.TabIndex = 629;
            this.ftrMonitor.FilterChanged += new ValraLin.Filter.FilterChangeEventHandler(this.ftrMonitor_FilterChanged);
            // 
            // dialogSectionHeader5
            // 
            this.dialogSectionHeader5.BottomLine = false;
            this.dialogSectionHeader5.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader5.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader5.Name = "dialogSectionHeader5";
            this.dialogSectionHeader5.Size = new System.Drawing.Size(746, 24);
            this.dialogSectionHeader5.TabIndex = 628;
            this.dialogSectionHeader5.Title = "Monitoring";
            this.dialogSectionHeader5.TopLine = false;
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.gridTreatment);
            this.ultraTabPageControl3.Controls.Add(this.ftrTreatment);
            this.ultraTabPageControl3.Controls.Add(this.dialogSectionHeader1);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(746, 373);
            // 
            // gridTreatment
            // 
            this.ToolbarsManager.SetContextMenuUltra(this.gridTreatment, "TreatmentMenu");
            this.gridTreatment.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance10.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance10.BorderColor = System.Drawing.SystemColors.Window;
            this.gridTreatment.DisplayLayout.GroupByBox.Appearance = appearance10;
            appearance11.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridTreatment.DisplayLayout.GroupByBox.BandLabelAppearance = appearance11;
            this.gridTreatment.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance12.BackColor2 = System.Drawing.SystemColors.Control;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance12.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridTreatment.DisplayLayout.GroupByBox.PromptAppearance = appearance12;
            this.gridTreatment.DisplayLayout.MaxColScrollRegions = 1;
            this.gridTreatment.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridTreatment.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridTreatment.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridTreatment.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridTreatment.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridTreatment.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridTreatment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTreatment.LayoutName = null;
            this.gridTreatment.Location = new System.Drawing.Point(0, 46);
            this.gridTreatment.Name = "gridTreatment";
            this.gridTreatment.Size = new System.Drawing.Size(746, 327);
            this.gridTreatment.TabIndex = 627;
            this.gridTreatment.Text = "grid1";
            this.gridTreatment.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridTreatment_InitializeLayout);
            this.gridTreatment.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridTreatment_ClickCell);
            // 
            // ftrTreatment
            // 
            this.ftrTreatment.BackColor = System.Drawing.Color.White;
            this.ftrTreatment.Dock = System.Windows.Forms.DockStyle.Top;
            this.ftrTreatment.FixedFilter = null;
            this.ftrTreatment.Location = new System.Drawing.Point(0, 24);
            this.ftrTreatment.Name = "ftrTreatment";
            this.ftrTreatment.Size = new System.Drawing.Size(746, 22);
            this.ftrTreatment.TabIndex = 632;
            this.ftrTreatment.FilterChanged += new ValraLin.Filter.FilterChangeEventHandler(this.ftrTreatment_FilterChanged);
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.BottomLine = false;
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(746, 24);
            this.dialogSectionHeader1.TabIndex = 628;
            this.dialogSectionHeader1.Title = "Treatment";
            this.dialogSectionHeader1.TopLine = false;
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraPanel2);
            this.ultraPanel1.ClientArea.Controls.Add(this.dialogSectionHeader4);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraPanel3);
            this.ultraPanel1.ClientArea.Controls.Add(this.dialogSectionHeader6);
            this.ultraPanel1.ClientArea.Controls.Add(this.panel8);
            this.ultraPanel1.ClientArea.Controls.Add(this.dialogSectionHeader13);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(374, 373);
            this.ultraPanel1.TabIndex = 1;
            // 
            // ultraPanel2
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.dtpInsectOut);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel6);
            this.ultraPanel2.ClientArea.Controls.Add(this.dtpInsectIn);
            this.ultraPanel2.ClientArea.Controls.Add(this.ddInsectMethod);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel4);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel5);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 200);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(374, 88);
            this.ultraPanel2.TabIndex = 3;
            // 
            // dtpInsectOut
            // 
            this.dtpInsectOut.AutoSize = false;
            this.dtpInsectOut.DateButtons.Add(dateButton1);
            this.dtpInsectOut.Location = new System.Drawing.Point(128, 56);
            this.dtpInsectOut.Name = "dtpInsectOut";
            this.dtpInsectOut.NonAutoSizeHeight = 21;
            this.dtpInsectOut.NullDateLabel = "";
            this.dtpInsectOut.Size = new System.Drawing.Size(200, 23);
            this.dtpInsectOut.TabIndex = 3;
            this.dtpInsectOut.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point(16, 56);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel6.StyleSetName = "OptionalLabel";
            this.ultraLabel6.TabIndex = 608;
            this.ultraLabel6.Text = "Date Out:";
            // 
            // dtpInsectIn
            // 
            this.dtpInsectIn.AutoSize = false;
            this.dtpInsectIn.DateButtons.Add(dateButton2);
            this.dtpInsectIn.Location = new System.Drawing.Point(128, 32);
            this.dtpInsectIn.Name = "dtpInsectIn";
            this.dtpInsectIn.NonAutoSizeHeight = 21;
            this.dtpInsectIn.NullDateLabel = "";
            this.dtpInsectIn.Size = new System.Drawing.Size(200, 23);
            this.dtpInsectIn.TabIndex = 2;
            this.dtpInsectIn.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddInsectMethod
            // 
            this.ddInsectMethod.AutoSize = false;
            this.ddInsectMethod.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnterOrFocus;
            this.ddInsectMethod.Key = "RalveLia.Land.HarvestStorage.InsectMethod";
            this.ddInsectMethod.Location = new System.Drawing.Point(128, 8);
            this.ddInsectMethod.MaxLength = 50;
            this.ddInsectMethod.Name = "ddInsectMethod";
            this.ddInsectMethod.Size = new System.Drawing.Size(200, 23);
            this.ddInsectMethod.TabIndex = 1;
            this.ddInsectMethod.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(16, 32);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel4.StyleSetName = "OptionalLabel";
            this.ultraLabel4.TabIndex = 606;
            this.ultraLabel4.Text = "Date In:";
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(16, 8);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel5.StyleSetName = "OptionalLabel";
            this.ultraLabel5.TabIndex = 595;
            this.ultraLabel5.Text = "Bait Method:";
            // 
            // dialogSectionHeader4
            // 
            this.dialogSectionHeader4.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader4.Location = new System.Drawing.Point(0, 176);
            this.dialogSectionHeader4.Name = "dialogSectionHeader4";
            this.dialogSectionHeader4.Size = new System.Drawing.Size(374, 24);
            this.dialogSectionHeader4.TabIndex = 672;
            this.dialogSectionHeader4.Title = "Insect Checks";
            // 
            // ultraPanel3
            // 
            this.ultraPanel3.ClientArea.Controls.Add(this.dtpCleaned);
            this.ultraPanel3.ClientArea.Controls.Add(this.ddCleanMethod);
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel3);
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel7);
            this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel3.Location = new System.Drawing.Point(0, 112);
            this.ultraPanel3.Name = "ultraPanel3";
            this.ultraPanel3.Size = new System.Drawing.Size(374, 64);
            this.ultraPanel3.TabIndex = 2;
            // 
            // dtpCleaned
            // 
            this.dtpCleaned.AutoSize = false;
            this.dtpCleaned.DateButtons.Add(dateButton3);
            this.dtpCleaned.Location = new System.Drawing.Point(128, 8);
            this.dtpCleaned.Name = "dtpCleaned";
            this.dtpCleaned.NonAutoSizeHeight = 21;
            this.dtpCleaned.NullDateLabel = "";
            this.dtpCleaned.Size = new System.Drawing.Size(200, 23);
            this.dtpCleaned.TabIndex = 1;
            this.dtpCleaned.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddCleanMethod
            // 
            this.ddCleanMethod.AutoSize = false;
            this.ddCleanMethod.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnterOrFocus;
            this.ddCleanMethod.Key = "RalveLia.Land.HarvestStorage.CleanMethod";
            this.ddCleanMethod.Location = new System.Drawing.Point(128, 32);
            this.ddCleanMethod.MaxLength = 50;
            this.ddCleanMethod.Name = "ddCleanMethod";
            this.ddCleanMethod.Size = new System.Drawing.Size(200, 23);
            this.ddCleanMethod.TabIndex = 2;
            this.ddCleanMethod.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(16, 8);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel3.StyleSetName = "OptionalLabel";
            this.ultraLabel3.TabIndex = 606;
            this.ultraLabel3.Text = "Date Cleaned:";
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Location = new System.Drawing.Point(0, 32);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel7.StyleSetName = "OptionalLabel";
            this.ultraLabel7.TabIndex = 595;
            this.ultraLabel7.Text = "Cleaning Method:";
            // 
            // dialogSectionHeader6
            // 
            this.dialogSectionHeader6.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader6.Location = new System.Drawing.Point(0, 88);
            this.dialogSectionHeader6.Name = "dialogSectionHeader6";
            this.dialogSectionHeader6.Size = new System.Drawing.Size(374, 24);
            this.dialogSectionHeader6.TabIndex = 671;
            this.dialogSectionHeader6.Title = "Cleaning";
            // 
            // panel8
            // 
            this.panel8.ClientArea.Controls.Add(this.ddStoreName);
            this.panel8.ClientArea.Controls.Add(this.ultraLabel2);
            this.panel8.ClientArea.Controls.Add(this.numStoreYear);
            this.panel8.ClientArea.Controls.Add(this.lblStoreName);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 24);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(374, 64);
            this.panel8.TabIndex = 1;
            // 
            // ddStoreName
            // 
            this.ddStoreName.AutoSize = false;
            this.ddStoreName.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnterOrFocus;
            this.ddStoreName.Key = "RalveLia.Land.HarvestStorage.StoreName";
            this.ddStoreName.Location = new System.Drawing.Point(128, 32);
            this.ddStoreName.MaxLength = 50;
            this.ddStoreName.Name = "ddStoreName";
            this.ddStoreName.Size = new System.Drawing.Size(200, 23);
            this.ddStoreName.TabIndex = 2;
            this.ddStoreName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddStoreName.Validating += new System.ComponentModel.CancelEventHandler(this.ddStoreName_Validating);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(16, 8);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel2.StyleSetName = "MandatoryLabel";
            this.ultraLabel2.TabIndex = 609;
            this.ultraLabel2.Text = "Harvest Year:";
            // 
            // numStoreYear
            // 
            this.numStoreYear.DecimalLength = 0;
            this.numStoreYear.Location = new System.Drawing.Point(128, 8);
            this.numStoreYear.Maximum = new decimal(new int[] {
            3000,
            0,
            0,
            0});
            this.numStoreYear.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numStoreYear.Name = "numStoreYear";
            this.numStoreYear.Size = new System.Drawing.Size(200, 23);
            this.numStoreYear.TabIndex = 1;
            this.numStoreYear.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numStoreYear.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblStoreName
            // 
            this.lblStoreName.Location = new System.Drawing.Point(16, 32);
            this.lblStoreName.Name = "lblStoreName";
            this.lblStoreName.Size = new System.Drawing.Size(100, 23);
            this.lblStoreName.StyleSetName = "MandatoryLabel";
            this.lblStoreName.TabIndex = 595;
            this.lblStoreName.Text = "Store Name:";
            // 
            // dialogSectionHeader13
            // 
            this.dialogSectionHeader13.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader13.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader13.Name = "dialogSectionHeader13";
            this.dialogSectionHeader13.Size = new System.Drawing.Size(374, 24);
            this.dialogSectionHeader13.TabIndex = 657;
            this.dialogSectionHeader13.Title = "Store details";
            this.dialogSectionHeader13.TopLine = false;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraLabel1.Location = new System.Drawing.Point(374, 0);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(1, 373);
            this.ultraLabel1.StyleSetName = "CustomControlDivider";
            this.ultraLabel1.TabIndex = 663;
            // 
            // pnlNotes
            // 
            this.pnlNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlNotes.Location = new System.Drawing.Point(375, 0);
            this.pnlNotes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlNotes.Name = "pnlNotes";
            this.pnlNotes.Size = new System.Drawing.Size(371, 373);
            this.pnlNotes.TabIndex = 2;
            this.pnlNotes.TopVisible = false;
            // 
            // _EditTabForm_Toolbars_Dock_Area_Left
            // 
            this._EditTabForm_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._EditTabForm_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.White;
            this._EditTabForm_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._EditTabForm_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._EditTabForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._EditTabForm_Toolbars_Dock_Area_Left.Name = "_EditTabForm_Toolbars_Dock_Area_Left";
            this._EditTabForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 544);
            this._EditTabForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.ToolbarsManager;
            // 
            // ToolbarsManager
            // 
            this.ToolbarsManager.DesignerFlags = 1;
            this.ToolbarsManager.DockWithinContainer = this;
            this.ToolbarsManager.DockWithinContainerBaseType = typeof(ValraLin.Forms.EditTabForm);
            this.ToolbarsManager.ShowFullMenusDelay = 500;
            popupMenuTool1.SharedPropsInternal.Caption = "MonitorMenu";
            buttonTool2.InstanceProps.IsFirstInGroup = true;
            popupMenuTool1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2});
            buttonTool3.SharedPropsInternal.Caption = "Grid Setup...";
            buttonTool4.SharedPropsInternal.Caption = "Add Monitor...";
            popupMenuTool2.SharedPropsInternal.Caption = "InputMenu";
            buttonTool6.InstanceProps.IsFirstInGroup = true;
            popupMenuTool2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool5,
            buttonTool6});
            buttonTool7.SharedPropsInternal.Caption = "Grid Setup...";
            buttonTool8.SharedPropsInternal.Caption = "Add Input...";
            popupMenuTool3.SharedPropsInternal.Caption = "OutputMenu";
            buttonTool10.InstanceProps.IsFirstInGroup = true;
            popupMenuTool3.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool9,
            buttonTool10});
            buttonTool11.SharedPropsInternal.Caption = "Add Output...";
            buttonTool12.SharedPropsInternal.Caption = "Grid Setup...";
            popupMenuTool4.SharedPropsInternal.Caption = "TreatmentMenu";
            buttonTool14.InstanceProps.IsFirstInGroup = true;
            popupMenuTool4.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool13,
            buttonTool14});
            buttonTool15.SharedPropsInternal.Caption = "Add Treatment...";
            buttonTool16.SharedPropsInternal.Caption = "Grid Setup";
            this.ToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool1,
            buttonTool3,
            buttonTool4,
            popupMenuTool2,
            buttonTool7,
            buttonTool8,
            popupMenuTool3,
            buttonTool11,
            buttonTool12,
            popupMenuTool4,
            buttonTool15,
            buttonTool16});
            this.ToolbarsManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ToolbarsManager_ToolClick);
            // 
            // _EditTabForm_Toolbars_Dock_Area_Right
            // 
            this._EditTabForm_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._EditTabForm_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.White;
            this._EditTabForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._EditTabForm_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._EditTabForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(750, 0);
            this._EditTabForm_Toolbars_Dock_Area_Right.Name = "_EditTabForm_Toolbars_Dock_Area_Right";
            this._EditTabForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 544);
            this._EditTabForm_Toolbars_Dock_Area_Right.ToolbarsManager = this.ToolbarsManager;
            // 
            // _EditTabForm_Toolbars_Dock_Area_Top
            // 
            this._EditTabForm_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._EditTabForm_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.White;
            this._EditTabForm_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._EditTabForm_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._EditTabForm_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._EditTabForm_Toolbars_Dock_Area_Top.Name = "_EditTabForm_Toolbars_Dock_Area_Top";
            this._EditTabForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(750, 0);
            this._EditTabForm_Toolbars_Dock_Area_Top.ToolbarsManager = this.ToolbarsManager;
            // 
            // _EditTabForm_Toolbars_Dock_Area_Bottom
            // 
            this._EditTabForm_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._EditTabForm_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.White;
            this._EditTabForm_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._EditTabForm_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._EditTabForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 544);
            this._EditTabForm_Toolbars_Dock_Area_Bottom.Name = "_EditTabForm_Toolbars_Dock_Area_Bottom";
            this._EditTabForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(750, 0);
            this._EditTabForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ToolbarsManager;
            // 
            // frmEditStore
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(750, 544);
            this.Controls.Add(this._EditTabForm_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._EditTabForm_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._EditTabForm_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._EditTabForm_Toolbars_Dock_Area_Top);
            this.Name = "frmEditStore";
            this.Text = "View/Edit Harvest Store";
            this.Controls.SetChildIndex(this._EditTabForm_Toolbars_Dock_Area_Top, 0);
            this.Controls.SetChildIndex(this._EditTabForm_Toolbars_Dock_Area_Bottom, 0);
            this.Controls.SetChildIndex(this._EditTabForm_Toolbars_Dock_Area_Right, 0);
            this.Controls.SetChildIndex(this._EditTabForm_Toolbars_Dock_Area_Left, 0);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.tbcTabs, 0);
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).EndInit();
            this.tbcTabs.ResumeLayout(false);
            this.pnlNavButtons.ClientArea.ResumeLayout(false);
            this.pnlNavButtons.ResumeLayout(false);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ultraTabPageControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridInput)).EndInit();
            this.ultraTabPageControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridOutput)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridMonitor)).EndInit();
            this.ultraTabPageControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTreatment)).EndInit();
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtpInsectOut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpInsectIn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddInsectMethod)).EndInit();
            this.ultraPanel3.ClientArea.ResumeLayout(false);
            this.ultraPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtpCleaned)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddCleanMethod)).EndInit();
            this.panel8.ClientArea.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddStoreName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader13;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private ValraLin.Panels.NotesSingle pnlNotes;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.Misc.UltraPanel panel8;
        private Infragistics.Win.Misc.UltraLabel lblStoreName;
        private ValraLin.Grid.CyvirenGrid gridTreatment;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private ValraLin.Grid.CyvirenGrid gridMonitor;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader5;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
        private ValraLin.Grid.CyvirenGrid gridOutput;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private ValraLin.Grid.CyvirenGrid gridInput;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ToolbarsManager;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _EditTabForm_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _EditTabForm_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _EditTabForm_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _EditTabForm_Toolbars_Dock_Area_Top;
        private ValraLin.Filter.Strip ftrMonitor;
        private ValraLin.Filter.Strip ftrInput;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddStoreName;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private ValraLin.Controls.NumberEditors.PaddedEditor numStoreYear;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private ValraLin.Controls.Editors.DateEditor dtpInsectOut;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private ValraLin.Controls.Editors.DateEditor dtpInsectIn;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddInsectMethod;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader4;
        private Infragistics.Win.Misc.UltraPanel ultraPanel3;
        private ValraLin.Controls.Editors.DateEditor dtpCleaned;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddCleanMethod;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader6;
        private ValraLin.Filter.Strip ftrOutput;
        private ValraLin.Filter.Strip ftrTreatment;
    }
}
