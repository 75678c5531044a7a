namespace RalveLia.Sheep.WeightItems {
    partial class frmEditWeightEvent {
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlView = new Infragistics.Win.Misc.UltraPanel();
            this.lblCount = new ValraLin.Controls.Labels.PaddedDataLabel();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.lblAverage = new ValraLin.Controls.Labels.PaddedDataLabel();
            this.lblMinimum = new ValraLin.Controls.Labels.PaddedDataLabel();
            this.lblMaximum = new ValraLin.Controls.Labels.PaddedDataLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.lblTotal = new ValraLin.Controls.Labels.PaddedDataLabel();
            this.panel8 = new Infragistics.Win.Misc.UltraPanel();
            this.txtReference = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblSessionName = new Infragistics.Win.Misc.UltraLabel();
            this.dtpSessionDate = new ValraLin.Controls.Editors.DateEditor();
            this.lblSessionDate = new Infragistics.Win.Misc.UltraLabel();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlResults = new Infragistics.Win.Misc.UltraPanel();
            this.gridIndividual = new ValraLin.Grid.PhsEditGrid();
            this.pnlCounter = new Infragistics.Win.Misc.UltraPanel();
            this.lblCounter = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlToolbar = new Infragistics.Win.Misc.UltraPanel();
            this.btnSaveAs = new ValraLin.Controls.Buttons.ImageButton();
            this.hdrIndividual = new ValraLin.Controls.DialogSectionHeader();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlNotes = new ValraLin.Panels.NotesSingle();
            this.ultraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.tbcTabs = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            this.pnlView.ClientArea.SuspendLayout();
            this.pnlView.SuspendLayout();
            this.panel8.ClientArea.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtReference)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpSessionDate)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            this.pnlResults.ClientArea.SuspendLayout();
            this.pnlResults.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridIndividual)).BeginInit();
            this.pnlCounter.ClientArea.SuspendLayout();
            this.pnlCounter.SuspendLayout();
            this.pnlToolbar.ClientArea.SuspendLayout();
            this.pnlToolbar.SuspendLayout();
            this.ultraTabPageControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).BeginInit();
            this.tbcTabs.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 463);
            this.pnlButtons.Size = new System.Drawing.Size(365, 48);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.pnlView);
            this.ultraTabPageControl1.Controls.Add(this.panel8);
            this.ultraTabPageControl1.Controls.Add(this.hdrPedigree);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 24);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(364, 389);
            // 
            // pnlView
            // 
            // 
            // pnlView.ClientArea
            // 
            this.pnlView.ClientArea.Controls.Add(this.lblCount);
            this.pnlView.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlView.ClientArea.Controls.Add(this.lblAverage);
            this.pnlView.ClientArea.Controls.Add(this.lblMinimum);
            this.pnlView.ClientArea.Controls.Add(this.lblMaximum);
            this.pnlView.ClientArea.Controls.Add(this.ultraLabel1);
            this.pnlView.ClientArea.Controls.Add(this.ultraLabel6);
            this.pnlView.ClientArea.Controls.Add(this.ultraLabel7);
            this.pnlView.ClientArea.Controls.Add(this.ultraLabel8);
            this.pnlView.ClientArea.Controls.Add(this.ultraLabel9);
            this.pnlView.ClientArea.Controls.Add(this.lblTotal);
            this.pnlView.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlView.Location = new System.Drawing.Point(0, 88);
            this.pnlView.Name = "pnlView";
            this.pnlView.Size = new System.Drawing.Size(364, 152);
            this.pnlView.StyleSetName = "DialogPanel";
            this.pnlView.TabIndex = 649;
            // 
            // lblCount
            // 
            this.lblCount.Location = new System.Drawing.Point(128, 32);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(200, 23);
            this.lblCount.TabIndex = 649;
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(364, 24);
            this.dialogSectionHeader1.TabIndex = 648;
            this.dialogSectionHeader1.Title = "Scan summary";
            // 
            // lblAverage
            // 
            this.lblAverage.Location = new System.Drawing.Point(128, 56);
            this.lblAverage.Name = "lblAverage";
            this.lblAverage.RightText = "lamb";
            this.lblAverage.Size = new System.Drawing.Size(200, 23);
            this.lblAverage.TabIndex = 591;
            // 
            // lblMinimum
            // 
            this.lblMinimum.Location = new System.Drawing.Point(128, 80);
            this.lblMinimum.Name = "lblMinimum";
            this.lblMinimum.RightText = "lamb";
            this.lblMinimum.Size = new System.Drawing.Size(200, 23);
            this.lblMinimum.TabIndex = 591;
            // 
            // lblMaximum
            // 
            this.lblMaximum.Location = new System.Drawing.Point(128, 104);
            this.lblMaximum.Name = "lblMaximum";
            this.lblMaximum.RightText = "lamb";
            this.lblMaximum.Size = new System.Drawing.Size(200, 23);
            this.lblMaximum.TabIndex = 591;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(16, 128);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel1.StyleSetName = "OptionalLabel";
            this.ultraLabel1.TabIndex = 593;
            this.ultraLabel1.Text = "Total:";
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point(16, 80);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel6.StyleSetName = "OptionalLabel";
            this.ultraLabel6.TabIndex = 593;
            this.ultraLabel6.Text = "Minimum:";
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Location = new System.Drawing.Point(8, 32);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel7.StyleSetName = "OptionalLabel";
            this.ultraLabel7.TabIndex = 589;
            this.ultraLabel7.Text = "Weights:";
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.Location = new System.Drawing.Point(16, 104);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel8.StyleSetName = "OptionalLabel";
            this.ultraLabel8.TabIndex = 592;
            this.ultraLabel8.Text = "Maximum:";
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.Location = new System.Drawing.Point(8, 56);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel9.StyleSetName = "OptionalLabel";
            this.ultraLabel9.TabIndex = 592;
            this.ultraLabel9.Text = "Average:";
            // 
            // lblTotal
            // 
            this.lblTotal.Location = new System.Drawing.Point(128, 128);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.RightText = "lamb";
            this.lblTotal.Size = new System.Drawing.Size(200, 23);
            this.lblTotal.TabIndex = 591;
            // 
            // panel8
            // 
            // 
            // panel8.ClientArea
            // 
            this.panel8.ClientArea.Controls.Add(this.txtReference);
            this.panel8.ClientArea.Controls.Add(this.lblSessionName);
            this.panel8.ClientArea.Controls.Add(this.dtpSessionDate);
            this.panel8.ClientArea.Controls.Add(this.lblSessionDate);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 24);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(364, 64);
            this.panel8.StyleSetName = "DialogPanel";
            this.panel8.TabIndex = 1;
            // 
            // txtReference
            // 
            this.txtReference.AutoSize = false;
            this.txtReference.Location = new System.Drawing.Point(128, 32);
            this.txtReference.MaxLength = 255;
            this.txtReference.Name = "txtReference";
            this.txtReference.Size = new System.Drawing.Size(200, 23);
            this.txtReference.TabIndex = 2;
            this.txtReference.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblSessionName
            // 
            this.lblSessionName.Location = new System.Drawing.Point(0, 32);
            this.lblSessionName.Name = "lblSessionName";
            this.lblSessionName.Size = new System.Drawing.Size(120, 23);
            this.lblSessionName.StyleSetName = "OptionalLabel";
            this.lblSessionName.TabIndex = 589;
            this.lblSessionName.Text = "Reference:";
            // 
            // dtpSessionDate
            // 
            this.dtpSessionDate.AllowNull = false;
            this.dtpSessionDate.AutoSize = false;
            this.dtpSessionDate.DateButtons.Add(dateButton1);
            this.dtpSessionDate.Location = new System.Drawing.Point(128, 8);
            this.dtpSessionDate.Name = "dtpSessionDate";
            this.dtpSessionDate.NonAutoSizeHeight = 21;
            this.dtpSessionDate.Size = new System.Drawing.Size(200, 23);
            this.dtpSessionDate.TabIndex = 1;
            this.dtpSessionDate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblSessionDate
            // 
            this.lblSessionDate.Location = new System.Drawing.Point(0, 8);
            this.lblSessionDate.Name = "lblSessionDate";
            this.lblSessionDate.Size = new System.Drawing.Size(120, 23);
            this.lblSessionDate.StyleSetName = "MandatoryLabel";
            this.lblSessionDate.TabIndex = 587;
            this.lblSessionDate.Text = "Weight Date:";
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(364, 24);
            this.hdrPedigree.TabIndex = 647;
            this.hdrPedigree.Title = "Event details";
            this.hdrPedigree.TopLine = false;
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.pnlResults);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(364, 389);
            // 
            // pnlResults
            // 
            // 
            // pnlResults.ClientArea
            // 
            this.pnlResults.ClientArea.Controls.Add(this.gridIndividual);
            this.pnlResults.ClientArea.Controls.Add(this.pnlCounter);
            this.pnlResults.ClientArea.Controls.Add(this.pnlToolbar);
            this.pnlResults.ClientArea.Controls.Add(this.hdrIndividual);
            this.pnlResults.ClientArea.Controls.Add(this.ultraLabel4);
            this.pnlResults.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlResults.Location = new System.Drawing.Point(0, 0);
            this.pnlResults.Name = "pnlResults";
            this.pnlResults.Size = new System.Drawing.Size(364, 389);
            this.pnlResults.TabIndex = 690;
            this.pnlResults.Tag = "1";
            // 
            // gridIndividual
            // 
            this.gridIndividual.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.gridIndividual.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridIndividual.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.gridIndividual.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridIndividual.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.gridIndividual.DisplayLayout.MaxColScrollRegions = 1;
            this.gridIndividual.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridIndividual.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridIndividual.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridIndividual.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridIndividual.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridIndividual.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridIndividual.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridIndividual.LayoutName = null;
            this.gridIndividual.Location = new System.Drawing.Point(0, 56);
            this.gridIndividual.Name = "gridIndividual";
            this.gridIndividual.PhsLayout = null;
            this.gridIndividual.Size = new System.Drawing.Size(363, 309);
            this.gridIndividual.TabIndex = 676;
            this.gridIndividual.Text = "grid1";
            this.gridIndividual.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridIndividual_InitializeLayout);
            this.gridIndividual.AfterExitEditMode += new System.EventHandler(this.gridIndividual_AfterExitEditMode);
            // 
            // pnlCounter
            // 
            // 
            // pnlCounter.ClientArea
            // 
            this.pnlCounter.ClientArea.Controls.Add(this.lblCounter);
            this.pnlCounter.ClientArea.Controls.Add(this.ultraLabel3);
            this.pnlCounter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlCounter.Location = new System.Drawing.Point(0, 365);
            this.pnlCounter.Name = "pnlCounter";
            this.pnlCounter.Size = new System.Drawing.Size(363, 24);
            this.pnlCounter.TabIndex = 691;
            // 
            // lblCounter
            // 
            appearance5.TextHAlignAsString = "Center";
            appearance5.TextVAlignAsString = "Middle";
            this.lblCounter.Appearance = appearance5;
            this.lblCounter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCounter.Location = new System.Drawing.Point(0, 1);
            this.lblCounter.Name = "lblCounter";
            this.lblCounter.Size = new System.Drawing.Size(363, 23);
            this.lblCounter.StyleSetName = "Custom";
            this.lblCounter.TabIndex = 680;
            this.lblCounter.Text = "0 ewes && 0 lambs (0%)";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel3.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(363, 1);
            this.ultraLabel3.StyleSetName = "CustomControlDivider";
            this.ultraLabel3.TabIndex = 681;
            // 
            // pnlToolbar
            // 
            // 
            // pnlToolbar.ClientArea
            // 
            this.pnlToolbar.ClientArea.Controls.Add(this.btnSaveAs);
            this.pnlToolbar.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlToolbar.Location = new System.Drawing.Point(0, 24);
            this.pnlToolbar.Name = "pnlToolbar";
            this.pnlToolbar.Size = new System.Drawing.Size(363, 32);
            this.pnlToolbar.StyleSetName = "Toolbar";
            this.pnlToolbar.TabIndex = 678;
            // 
            // btnSaveAs
            // 
            appearance6.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance6.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnSaveAs.Appearance = appearance6;
            this.btnSaveAs.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSaveAs.ImageSize = new System.Drawing.Size(24, 24);
            this.btnSaveAs.Location = new System.Drawing.Point(0, 0);
            this.btnSaveAs.Name = "btnSaveAs";
            this.btnSaveAs.RightLine = true;
            this.btnSaveAs.Size = new System.Drawing.Size(32, 32);
            this.btnSaveAs.StyleSetName = "Toolbar";
            this.btnSaveAs.TabIndex = 3;
            this.btnSaveAs.Click += new System.EventHandler(this.btnSaveAs_Click);
            // 
            // hdrIndividual
            // 
            this.hdrIndividual.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrIndividual.Location = new System.Drawing.Point(0, 0);
            this.hdrIndividual.Name = "hdrIndividual";
            this.hdrIndividual.Size = new System.Drawing.Size(363, 24);
            this.hdrIndividual.TabIndex = 675;
            this.hdrIndividual.Title = "Results";
            this.hdrIndividual.TopLine = false;
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.ultraLabel4.Location = new System.Drawing.Point(363, 0);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(1, 389);
            this.ultraLabel4.StyleSetName = "CustomControlDivider";
            this.ultraLabel4.TabIndex = 674;
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.pnlNotes);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(364, 389);
            // 
            // pnlNotes
            // 
            this.pnlNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlNotes.Location = new System.Drawing.Point(0, 0);
            this.pnlNotes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlNotes.Name = "pnlNotes";
            this.pnlNotes.Size = new System.Drawing.Size(364, 389);
            this.pnlNotes.TabIndex = 679;
            this.pnlNotes.TopVisible = false;
            // 
            // ultraTabSharedControlsPage2
            // 
            this.ultraTabSharedControlsPage2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage2.Name = "ultraTabSharedControlsPage2";
            this.ultraTabSharedControlsPage2.Size = new System.Drawing.Size(364, 389);
            // 
            // tbcTabs
            // 
            this.tbcTabs.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tbcTabs.Controls.Add(this.ultraTabPageControl1);
            this.tbcTabs.Controls.Add(this.ultraTabPageControl2);
            this.tbcTabs.Controls.Add(this.ultraTabPageControl3);
            this.tbcTabs.Location = new System.Drawing.Point(0, 48);
            this.tbcTabs.Name = "tbcTabs";
            this.tbcTabs.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tbcTabs.Size = new System.Drawing.Size(368, 416);
            this.tbcTabs.TabIndex = 679;
            ultraTab1.Key = "Summary";
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "Summary";
            ultraTab2.Key = "Individual";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "Individual Weights";
            ultraTab3.Key = "Notes";
            ultraTab3.TabPage = this.ultraTabPageControl3;
            ultraTab3.Text = "Notes";
            this.tbcTabs.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(364, 389);
            // 
            // frmEditWeightEvent
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(365, 511);
            this.Controls.Add(this.tbcTabs);
            this.Name = "frmEditWeightEvent";
            this.Text = "View/Edit Weights";
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.tbcTabs, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.pnlView.ClientArea.ResumeLayout(false);
            this.pnlView.ResumeLayout(false);
            this.panel8.ClientArea.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtReference)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpSessionDate)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            this.pnlResults.ClientArea.ResumeLayout(false);
            this.pnlResults.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridIndividual)).EndInit();
            this.pnlCounter.ClientArea.ResumeLayout(false);
            this.pnlCounter.ResumeLayout(false);
            this.pnlToolbar.ClientArea.ResumeLayout(false);
            this.pnlToolbar.ResumeLayout(false);
            this.ultraTabPageControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).EndInit();
            this.tbcTabs.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private Infragistics.Win.Misc.UltraLabel lblSessionDate;
        private Infragistics.Win.Misc.UltraPanel panel8;
        private ValraLin.Controls.Editors.DateEditor dtpSessionDate;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage2;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private Infragistics.Win.Misc.UltraLabel lblSessionName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtReference;
        private Infragistics.Win.Misc.UltraPanel pnlView;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private ValraLin.Controls.Labels.PaddedDataLabel lblTotal;
        private ValraLin.Controls.Labels.PaddedDataLabel lblAverage;
        private ValraLin.Controls.Labels.PaddedDataLabel lblMinimum;
        private ValraLin.Controls.Labels.PaddedDataLabel lblMaximum;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tbcTabs;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private ValraLin.Panels.NotesSingle pnlNotes;
        private ValraLin.Controls.Labels.PaddedDataLabel lblCount;
        private Infragistics.Win.Misc.UltraPanel pnlResults;
        private ValraLin.Grid.PhsEditGrid gridIndividual;
        private Infragistics.Win.Misc.UltraPanel pnlCounter;
        private Infragistics.Win.Misc.UltraLabel lblCounter;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraPanel pnlToolbar;
        private ValraLin.Controls.Buttons.ImageButton btnSaveAs;
        private ValraLin.Controls.DialogSectionHeader hdrIndividual;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
    }
}
