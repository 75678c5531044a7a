namespace RalveLia.Stock.FertiliserItems {
    partial class frmNitrogenContent {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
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
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.gridManureSeperated = new ValraLin.Grid.CyvirenGrid();
            this.hdrManureSeperated = new ValraLin.Controls.DialogSectionHeader();
            this.gridManureSlurry = new ValraLin.Grid.CyvirenGrid();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.gridGrowhow = new ValraLin.Grid.CyvirenGrid();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.gridYara = new ValraLin.Grid.CyvirenGrid();
            this.dialogSectionHeader4 = new ValraLin.Controls.DialogSectionHeader();
            this.gridManureSolid = new ValraLin.Grid.CyvirenGrid();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).BeginInit();
            this.tbcTabs.SuspendLayout();
            this.pnlNavButtons.ClientArea.SuspendLayout();
            this.pnlNavButtons.SuspendLayout();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridManureSeperated)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridManureSlurry)).BeginInit();
            this.ultraTabPageControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridGrowhow)).BeginInit();
            this.ultraTabPageControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridYara)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridManureSolid)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(548, 387);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.AutoScroll = true;
            this.ultraTabPageControl1.Controls.Add(this.gridManureSolid);
            this.ultraTabPageControl1.Controls.Add(this.hdrPedigree);
            this.ultraTabPageControl1.Size = new System.Drawing.Size(548, 387);
            // 
            // tbcTabs
            // 
            this.tbcTabs.Controls.Add(this.ultraTabPageControl3);
            this.tbcTabs.Controls.Add(this.ultraTabPageControl4);
            this.tbcTabs.Controls.Add(this.ultraTabPageControl2);
            this.tbcTabs.Size = new System.Drawing.Size(552, 414);
            this.tbcTabs.StyleSetName = "PrintScreen";
            this.tbcTabs.TabPageMargins.ForceSerialization = true;
            ultraTab.Key = "Slurry";
            ultraTab.TabPage = this.ultraTabPageControl2;
            ultraTab.Text = "Slurry";
            ultraTab2.Key = "Growhow";
            ultraTab2.TabPage = this.ultraTabPageControl3;
            ultraTab2.Text = "Growhow";
            ultraTab3.Key = "Yara";
            ultraTab3.TabPage = this.ultraTabPageControl4;
            ultraTab3.Text = "Yara";
            this.tbcTabs.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab,
            ultraTab2,
            ultraTab3});
            this.tbcTabs.Controls.SetChildIndex(this.ultraTabPageControl2, 0);
            this.tbcTabs.Controls.SetChildIndex(this.ultraTabPageControl4, 0);
            this.tbcTabs.Controls.SetChildIndex(this.ultraTabPageControl3, 0);
            this.tbcTabs.Controls.SetChildIndex(this.ultraTabSharedControlsPage1, 0);
            this.tbcTabs.Controls.SetChildIndex(this.ultraTabPageControl1, 0);
            // 
            // pnlNavButtons
            // 
            this.pnlNavButtons.Location = new System.Drawing.Point(362, 0);
            this.pnlNavButtons.StyleSetName = "PrintScreen";
            // 
            // btnSave
            // 
            this.btnSave.Text = "";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // pnlButtons
            // 
            this.pnlButtons.Size = new System.Drawing.Size(552, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.gridManureSeperated);
            this.ultraTabPageControl2.Controls.Add(this.hdrManureSeperated);
            this.ultraTabPageControl2.Controls.Add(this.gridManureSlurry);
            this.ultraTabPageControl2.Controls.Add(this.dialogSectionHeader1);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(548, 387);
            // 
            // gridManureSeperated
            // 
            this.gridManureSeperated.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.BorderColor = System.Drawing.SystemColors.Window;
            this.gridManureSeperated.DisplayLayout.GroupByBox.Appearance = appearance1;
            appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridManureSeperated.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
            this.gridManureSeperated.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance3.BackColor2 = System.Drawing.SystemColors.Control;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridManureSeperated.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
            this.gridManureSeperated.DisplayLayout.MaxColScrollRegions = 1;
            this.gridManureSeperated.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridManureSeperated.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridManureSeperated.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridManureSeperated.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridManureSeperated.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridManureSeperated.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridManureSeperated.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridManureSeperated.LayoutName = null;
            this.gridManureSeperated.Location = new System.Drawing.Point(0, 137);
            this.gridManureSeperated.Name = "gridManureSeperated";
            this.gridManureSeperated.Size = new System.Drawing.Size(548, 250);
            this.gridManureSeperated.StyleSetName = "PrintScreen";
            this.gridManureSeperated.TabIndex = 659;
            this.gridManureSeperated.Text = "grid2";
            this.gridManureSeperated.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grid_InitializeLayout);
            this.gridManureSeperated.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.grid_ClickCell);
            // 
            // hdrManureSeperated
            // 
            this.hdrManureSeperated.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrManureSeperated.Location = new System.Drawing.Point(0, 113);
            this.hdrManureSeperated.Name = "hdrManureSeperated";
            this.hdrManureSeperated.Size = new System.Drawing.Size(548, 24);
            this.hdrManureSeperated.TabIndex = 658;
            this.hdrManureSeperated.Title = "Seperated manures (excludes P && K)";
            this.hdrManureSeperated.TopLine = false;
            // 
            // gridManureSlurry
            // 
            this.gridManureSlurry.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance4.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance4.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.BorderColor = System.Drawing.SystemColors.Window;
            this.gridManureSlurry.DisplayLayout.GroupByBox.Appearance = appearance4;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridManureSlurry.DisplayLayout.GroupByBox.BandLabelAppearance = appearance5;
            this.gridManureSlurry.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance6.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance6.BackColor2 = System.Drawing.SystemColors.Control;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridManureSlurry.DisplayLayout.GroupByBox.PromptAppearance = appearance6;
            this.gridManureSlurry.DisplayLayout.MaxColScrollRegions = 1;
            this.gridManureSlurry.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridManureSlurry.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridManureSlurry.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridManureSlurry.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridManureSlurry.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridManureSlurry.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridManureSlurry.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridManureSlurry.LayoutName = null;
            this.gridManureSlurry.Location = new System.Drawing.Point(0, 24);
            this.gridManureSlurry.Name = "gridManureSlurry";
            this.gridManureSlurry.Size = new System.Drawing.Size(548, 89);
            this.gridManureSlurry.StyleSetName = "PrintScreen";
            this.gridManureSlurry.TabIndex = 657;
            this.gridManureSlurry.Text = "grid1";
            this.gridManureSlurry.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grid_InitializeLayout);
            this.gridManureSlurry.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.grid_ClickCell);
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(548, 24);
            this.dialogSectionHeader1.TabIndex = 656;
            this.dialogSectionHeader1.Title = "Slurry (excludes P && K)";
            this.dialogSectionHeader1.TopLine = false;
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.gridGrowhow);
            this.ultraTabPageControl3.Controls.Add(this.dialogSectionHeader3);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(548, 387);
            // 
            // gridGrowhow
            // 
            this.gridGrowhow.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance7.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance7.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance7.BorderColor = System.Drawing.SystemColors.Window;
            this.gridGrowhow.DisplayLayout.GroupByBox.Appearance = appearance7;
            appearance8.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridGrowhow.DisplayLayout.GroupByBox.BandLabelAppearance = appearance8;
            this.gridGrowhow.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance9.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance9.BackColor2 = System.Drawing.SystemColors.Control;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridGrowhow.DisplayLayout.GroupByBox.PromptAppearance = appearance9;
            this.gridGrowhow.DisplayLayout.MaxColScrollRegions = 1;
            this.gridGrowhow.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridGrowhow.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridGrowhow.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridGrowhow.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridGrowhow.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridGrowhow.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridGrowhow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridGrowhow.LayoutName = null;
            this.gridGrowhow.Location = new System.Drawing.Point(0, 24);
            this.gridGrowhow.Name = "gridGrowhow";
            this.gridGrowhow.Size = new System.Drawing.Size(548, 363);
            this.gridGrowhow.StyleSetName = "PrintScreen";
            this.gridGrowhow.TabIndex = 657;
            this.gridGrowhow.Text = "grid2";
            this.gridGrowhow.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grid_InitializeLayout);
            this.gridGrowhow.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.grid_ClickCell);
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(548, 24);
            this.dialogSectionHeader3.TabIndex = 656;
            this.dialogSectionHeader3.Title = "Growhow fertilisers";
            this.dialogSectionHeader3.TopLine = false;
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.gridYara);
            this.ultraTabPageControl4.Controls.Add(this.dialogSectionHeader4);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(548, 387);
            // 
            // gridYara
            // 
            this.gridYara.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance10.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance10.BorderColor = System.Drawing.SystemColors.Window;
            this.gridYara.DisplayLayout.GroupByBox.Appearance = appearance10;
            appearance11.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridYara.DisplayLayout.GroupByBox.BandLabelAppearance = appearance11;
            this.gridYara.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance12.BackColor2 = System.Drawing.SystemColors.Control;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance12.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridYara.DisplayLayout.GroupByBox.PromptAppearance = appearance12;
            this.gridYara.DisplayLayout.MaxColScrollRegions = 1;
            this.gridYara.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridYara.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridYara.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridYara.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridYara.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridYara.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridYara.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridYara.LayoutName = null;
            this.gridYara.Location = new System.Drawing.Point(0, 24);
            this.gridYara.Name = "gridYara";
            this.gridYara.Size = new System.Drawing.Size(548, 363);
            this.gridYara.StyleSetName = "PrintScreen";
            this.gridYara.TabIndex = 657;
            this.gridYara.Text = "grid1";
            this.gridYara.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grid_InitializeLayout);
            this.gridYara.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.grid_ClickCell);
            // 
            // dialogSectionHeader4
            // 
            this.dialogSectionHeader4.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader4.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader4.Name = "dialogSectionHeader4";
            this.dialogSectionHeader4.Size = new System.Drawing.Size(548, 24);
            this.dialogSectionHeader4.TabIndex = 656;
            this.dialogSectionHeader4.Title = "Yara fertilisers";
            this.dialogSectionHeader4.TopLine = false;
            // 
            // gridManureSolid
            // 
            this.gridManureSolid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance13.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance13.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance13.BorderColor = System.Drawing.SystemColors.Window;
            this.gridManureSolid.DisplayLayout.GroupByBox.Appearance = appearance13;
            appearance14.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridManureSolid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance14;
            this.gridManureSolid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance15.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance15.BackColor2 = System.Drawing.SystemColors.Control;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridManureSolid.DisplayLayout.GroupByBox.PromptAppearance = appearance15;
            this.gridManureSolid.DisplayLayout.MaxColScrollRegions = 1;
            this.gridManureSolid.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridManureSolid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridManureSolid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridManureSolid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridManureSolid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridManureSolid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridManureSolid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridManureSolid.LayoutName = null;
            this.gridManureSolid.Location = new System.Drawing.Point(0, 24);
            this.gridManureSolid.Name = "gridManureSolid";
            this.gridManureSolid.Size = new System.Drawing.Size(548, 363);
            this.gridManureSolid.StyleSetName = "PrintScreen";
            this.gridManureSolid.TabIndex = 655;
            this.gridManureSolid.Text = "grid1";
            this.gridManureSolid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grid_InitializeLayout);
            this.gridManureSolid.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.grid_ClickCell);
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(548, 24);
            this.hdrPedigree.TabIndex = 654;
            this.hdrPedigree.Title = "Solid manure";
            this.hdrPedigree.TopLine = false;
            // 
            // frmNitrogenContent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(552, 510);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Pit;
            this.Name = "frmNitrogenContent";
            this.SaveText = "";
            this.Text = "Nitrogen Content";
            this.Theme = ValraLin.Data.Enums.Theme.Light;
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).EndInit();
            this.tbcTabs.ResumeLayout(false);
            this.pnlNavButtons.ClientArea.ResumeLayout(false);
            this.pnlNavButtons.ResumeLayout(false);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridManureSeperated)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridManureSlurry)).EndInit();
            this.ultraTabPageControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridGrowhow)).EndInit();
            this.ultraTabPageControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridYara)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridManureSolid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion


        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private ValraLin.Grid.CyvirenGrid gridManureSeperated;
        private ValraLin.Controls.DialogSectionHeader hdrManureSeperated;
        private ValraLin.Grid.CyvirenGrid gridManureSlurry;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private ValraLin.Grid.CyvirenGrid gridManureSolid;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private ValraLin.Grid.CyvirenGrid gridGrowhow;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private ValraLin.Grid.CyvirenGrid gridYara;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader4;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
    }
}
