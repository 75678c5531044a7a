namespace RalveLia.Land.CultivationItems {
    partial class frmAddCultivation {
        /// <summary>Required designer variable.</summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>Clean up any resources being used.</summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>Required method for Designer support.</summary>
        private void InitializeComponent() {
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Print Grid", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Grid Setup", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Clear Crops", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Add Crop", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.panel8 = new Infragistics.Win.Misc.UltraPanel();
            this.numOperationCost = new ValraLin.Controls.NumberEditors.PriceEditor();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ddOperation = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.ddPerformedBy = new RalveLia.Contacts.PersonItems.PersonDropDown();
            this.dtpCultivation = new ValraLin.Controls.Editors.DateEditor();
            this.lblPerformedBy = new Infragistics.Win.Misc.UltraLabel();
            this.lblSaleDate = new Infragistics.Win.Misc.UltraLabel();
            this.lblOperation = new Infragistics.Win.Misc.UltraLabel();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.pnlArea = new Infragistics.Win.Misc.UltraPanel();
            this.gridArea = new ValraLin.Grid.PhsEditGrid();
            this.ctrFields = new ValraLin.Controls.Labels.BindingListCounter();
            this.ftrArea = new ValraLin.Filter.Strip();
            this.ultraPanel6 = new Infragistics.Win.Misc.UltraPanel();
            this.btnPrint = new ValraLin.Controls.Buttons.ImageButton();
            this.btnGridSetup = new ValraLin.Controls.Buttons.ImageButton();
            this.btnClear = new ValraLin.Controls.Buttons.ImageButton();
            this.btnAddArea = new ValraLin.Controls.Buttons.ImageButton();
            this.dialogSectionHeader6 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlNotes = new ValraLin.Panels.NotesSingle();
            this.pnlSummary = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel10 = new Infragistics.Win.Misc.UltraPanel();
            this.chkBatch = new RalveLia.Common.Controls.DialogBatcher();
            this.dialogSectionHeader8 = new ValraLin.Controls.DialogSectionHeader();
            this.summaryBox = new ValraLin.Controls.SummaryBox();
            this.dialogSectionHeader10 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.panel8.ClientArea.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddOperation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpCultivation)).BeginInit();
            this.pnlArea.ClientArea.SuspendLayout();
            this.pnlArea.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridArea)).BeginInit();
            this.ultraPanel6.ClientArea.SuspendLayout();
            this.ultraPanel6.SuspendLayout();
            this.pnlSummary.ClientArea.SuspendLayout();
            this.pnlSummary.SuspendLayout();
            this.ultraPanel10.ClientArea.SuspendLayout();
            this.ultraPanel10.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 471);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            // 
            // pnlBasicDetails
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.panel8);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrPedigree);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(368, 424);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 130;
            this.pnlBasicDetails.Tag = "1";
            // 
            // panel8
            // 
            this.panel8.ClientArea.Controls.Add(this.numOperationCost);
            this.panel8.ClientArea.Controls.Add(this.ultraLabel9);
            this.panel8.ClientArea.Controls.Add(this.ddOperation);
            this.panel8.ClientArea.Controls.Add(this.ddPerformedBy);
            this.panel8.ClientArea.Controls.Add(this.dtpCultivation);
            this.panel8.ClientArea.Controls.Add(this.lblPerformedBy);
            this.panel8.ClientArea.Controls.Add(this.lblSaleDate);
            this.panel8.ClientArea.Controls.Add(this.lblOperation);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 24);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(368, 184);
            this.panel8.TabIndex = 2;
            // 
            // numOperationCost
            // 
            this.numOperationCost.EachText = "per ha";
            this.numOperationCost.Location = new System.Drawing.Point(128, 80);
            this.numOperationCost.Name = "numOperationCost";
            this.numOperationCost.Size = new System.Drawing.Size(200, 23);
            this.numOperationCost.TabIndex = 702;
            this.numOperationCost.Mode = ValraLin.Controls.NumberEditors.PriceEditor.PriceMode.Each;
            this.numOperationCost.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.Location = new System.Drawing.Point(8, 80);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel9.StyleSetName = "OptionalLabel";
            this.ultraLabel9.TabIndex = 701;
            this.ultraLabel9.Text = "Fixed Cost:";
            // 
            // ddOperation
            // 
            this.ddOperation.AutoSize = false;
            this.ddOperation.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnterOrFocus;
            this.ddOperation.Key = "RalveLia.Land.CultivationOperation";
            this.ddOperation.Location = new System.Drawing.Point(128, 32);
            this.ddOperation.MaxLength = 35;
            this.ddOperation.Name = "ddOperation";
            this.ddOperation.Size = new System.Drawing.Size(200, 23);
            this.ddOperation.TabIndex = 2;
            this.ddOperation.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddOperation.Validating += new System.ComponentModel.CancelEventHandler(this.ddOperation_Validating);
            // 
            // ddPerformedBy
            // 
            this.ddPerformedBy.Location = new System.Drawing.Point(128, 56);
            this.ddPerformedBy.Name = "ddPerformedBy";
            this.ddPerformedBy.PersonFilter = RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Employee | RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Contractor;
            this.ddPerformedBy.Size = new System.Drawing.Size(232, 23);
            this.ddPerformedBy.TabIndex = 4;
            this.ddPerformedBy.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddPerformedBy.Validating += new System.ComponentModel.CancelEventHandler(this.ddPerformedBy_Validating);
            // 
            // dtpCultivation
            // 
            this.dtpCultivation.AllowNull = false;
            this.dtpCultivation.AutoSize = false;
            this.dtpCultivation.DateButtons.Add(dateButton1);
            this.dtpCultivation.Location = new System.Drawing.Point(128, 8);
            this.dtpCultivation.Name = "dtpCultivation";
            this.dtpCultivation.NonAutoSizeHeight = 21;
            this.dtpCultivation.Size = new System.Drawing.Size(200, 23);
            this.dtpCultivation.TabIndex = 1;
            this.dtpCultivation.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblPerformedBy
            // 
            this.lblPerformedBy.Location = new System.Drawing.Point(16, 56);
            this.lblPerformedBy.Name = "lblPerformedBy";
            this.lblPerformedBy.Size = new System.Drawing.Size(104, 23);
            this.lblPerformedBy.StyleSetName = "MandatoryLabel";
            this.lblPerformedBy.TabIndex = 605;
            this.lblPerformedBy.Text = "Performed By:";
            // 
            // lblSaleDate
            // 
            this.lblSaleDate.Location = new System.Drawing.Point(0, 8);
            this.lblSaleDate.Name = "lblSaleDate";
            this.lblSaleDate.Size = new System.Drawing.Size(120, 23);
            this.lblSaleDate.StyleSetName = "MandatoryLabel";
            this.lblSaleDate.TabIndex = 587;
            this.lblSaleDate.Text = "Cultivation Date:";
            // 
            // lblOperation
            // 
            this.lblOperation.Location = new System.Drawing.Point(16, 32);
            this.lblOperation.Name = "lblOperation";
            this.lblOperation.Size = new System.Drawing.Size(104, 23);
            this.lblOperation.StyleSetName = "MandatoryLabel";
            this.lblOperation.TabIndex = 587;
            this.lblOperation.Text = "Operation:";
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(368, 24);
            this.hdrPedigree.TabIndex = 647;
            this.hdrPedigree.Title = "Cultivation details";
            // 
            // pnlArea
            // 
            this.pnlArea.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlArea.ClientArea.Controls.Add(this.gridArea);
            this.pnlArea.ClientArea.Controls.Add(this.ctrFields);
            this.pnlArea.ClientArea.Controls.Add(this.ftrArea);
            this.pnlArea.ClientArea.Controls.Add(this.ultraPanel6);
            this.pnlArea.ClientArea.Controls.Add(this.dialogSectionHeader6);
            this.pnlArea.Location = new System.Drawing.Point(0, 48);
            this.pnlArea.Name = "pnlArea";
            this.pnlArea.Size = new System.Drawing.Size(368, 424);
            this.pnlArea.StyleSetName = "DialogPanel";
            this.pnlArea.TabIndex = 132;
            this.pnlArea.Tag = "1";
            this.pnlArea.Visible = false;
            // 
            // gridArea
            // 
            this.gridArea.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.BorderColor = System.Drawing.SystemColors.Window;
            this.gridArea.DisplayLayout.GroupByBox.Appearance = appearance1;
            appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridArea.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
            this.gridArea.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance3.BackColor2 = System.Drawing.SystemColors.Control;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridArea.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
            this.gridArea.DisplayLayout.MaxColScrollRegions = 1;
            this.gridArea.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridArea.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridArea.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridArea.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridArea.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridArea.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridArea.LayoutName = null;
            this.gridArea.Location = new System.Drawing.Point(0, 78);
            this.gridArea.Name = "gridArea";
            this.gridArea.CyvirenLayout = null;
            this.gridArea.Size = new System.Drawing.Size(368, 322);
            this.gridArea.TabIndex = 14;
            this.gridArea.Text = "grid1";
            this.gridArea.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridArea_InitializeLayout);
            this.gridArea.AfterCellListCloseUp += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridArea_AfterCellListCloseUp);
            this.gridArea.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridArea_ClickCell);
            // 
            // ctrFields
            // 
            this.ctrFields.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ctrFields.Location = new System.Drawing.Point(0, 400);
            this.ctrFields.Name = "ctrFields";
            this.ctrFields.Size = new System.Drawing.Size(368, 24);
            this.ctrFields.TabIndex = 663;
            this.ctrFields.Text = "Crops";
            // 
            // ftrArea
            // 
            this.ftrArea.BackColor = System.Drawing.Color.White;
            this.ftrArea.Dock = System.Windows.Forms.DockStyle.Top;
            this.ftrArea.FixedFilter = "";
            this.ftrArea.Location = new System.Drawing.Point(0, 56);
            this.ftrArea.Name = "ftrArea";
            this.ftrArea.Size = new System.Drawing.Size(368, 22);
            this.ftrArea.TabIndex = 662;
            this.ftrArea.FilterChanged += new ValraLin.Filter.FilterChangeEventHandler(this.ftrArea_FilterChanged);
            // 
            // ultraPanel6
            // 
            this.ultraPanel6.ClientArea.Controls.Add(this.btnPrint);
            this.ultraPanel6.ClientArea.Controls.Add(this.btnGridSetup);
            this.ultraPanel6.ClientArea.Controls.Add(this.btnClear);
            this.ultraPanel6.ClientArea.Controls.Add(this.btnAddArea);
            this.ultraPanel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel6.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel6.Name = "ultraPanel6";
            this.ultraPanel6.Size = new System.Drawing.Size(368, 32);
            this.ultraPanel6.StyleSetName = "Toolbar";
            this.ultraPanel6.TabIndex = 655;
            // 
            // btnPrint
            // 
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnPrint.Appearance = appearance4;
            this.btnPrint.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPrint.ImageSize = new System.Drawing.Size(24, 24);
            this.btnPrint.Location = new System.Drawing.Point(32, 0);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.RightLine = true;
            this.btnPrint.Size = new System.Drawing.Size(32, 32);
            this.btnPrint.StyleSetName = "Toolbar";
            this.btnPrint.TabIndex = 674;
            ultraToolTipInfo1.ToolTipText = "Print Grid";
            this.ToolTipController.SetUltraToolTip(this.btnPrint, ultraToolTipInfo1);
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnGridSetup
            // 
            appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnGridSetup.Appearance = appearance5;
            this.btnGridSetup.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnGridSetup.ImageSize = new System.Drawing.Size(24, 24);
            this.btnGridSetup.LeftLine = true;
            this.btnGridSetup.Location = new System.Drawing.Point(304, 0);
            this.btnGridSetup.Name = "btnGridSetup";
            this.btnGridSetup.Size = new System.Drawing.Size(32, 32);
            this.btnGridSetup.StyleSetName = "Toolbar";
            this.btnGridSetup.TabIndex = 673;
            this.btnGridSetup.TabStop = false;
            ultraToolTipInfo2.ToolTipText = "Grid Setup";
            this.ToolTipController.SetUltraToolTip(this.btnGridSetup, ultraToolTipInfo2);
            this.btnGridSetup.Click += new System.EventHandler(this.btnGridSetup_Click);
            // 
            // btnClear
            // 
            appearance6.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance6.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnClear.Appearance = appearance6;
            this.btnClear.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClear.ImageSize = new System.Drawing.Size(24, 24);
            this.btnClear.LeftLine = true;
            this.btnClear.Location = new System.Drawing.Point(336, 0);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(32, 32);
            this.btnClear.StyleSetName = "Toolbar";
            this.btnClear.TabIndex = 2;
            this.btnClear.TabStop = false;
            ultraToolTipInfo3.ToolTipText = "Clear Crops";
            this.ToolTipController.SetUltraToolTip(this.btnClear, ultraToolTipInfo3);
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnAddArea
            // 
            appearance7.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance7.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnAddArea.Appearance = appearance7;
            this.btnAddArea.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnAddArea.ImageSize = new System.Drawing.Size(24, 24);
            this.btnAddArea.Location = new System.Drawing.Point(0, 0);
            this.btnAddArea.Name = "btnAddArea";
            this.btnAddArea.RightLine = true;
            this.btnAddArea.Size = new System.Drawing.Size(32, 32);
            this.btnAddArea.StyleSetName = "Toolbar";
            this.btnAddArea.TabIndex = 0;
            ultraToolTipInfo4.ToolTipText = "Add Crop";
            this.ToolTipController.SetUltraToolTip(this.btnAddArea, ultraToolTipInfo4);
            this.btnAddArea.Click += new System.EventHandler(this.btnAddArea_Click);
            // 
            // dialogSectionHeader6
            // 
            this.dialogSectionHeader6.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader6.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader6.Name = "dialogSectionHeader6";
            this.dialogSectionHeader6.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader6.TabIndex = 649;
            this.dialogSectionHeader6.Title = "Crops";
            // 
            // pnlNotes
            // 
            this.pnlNotes.Location = new System.Drawing.Point(0, 48);
            this.pnlNotes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlNotes.Name = "pnlNotes";
            this.pnlNotes.Size = new System.Drawing.Size(368, 424);
            this.pnlNotes.TabIndex = 657;
            this.pnlNotes.Visible = false;
            // 
            // pnlSummary
            // 
            this.pnlSummary.ClientArea.Controls.Add(this.ultraPanel10);
            this.pnlSummary.ClientArea.Controls.Add(this.summaryBox);
            this.pnlSummary.ClientArea.Controls.Add(this.dialogSectionHeader10);
            this.pnlSummary.Location = new System.Drawing.Point(0, 48);
            this.pnlSummary.Name = "pnlSummary";
            this.pnlSummary.Size = new System.Drawing.Size(368, 424);
            this.pnlSummary.StyleSetName = "DialogPanel";
            this.pnlSummary.TabIndex = 658;
            this.pnlSummary.Tag = "1";
            this.pnlSummary.Visible = false;
            // 
            // ultraPanel10
            // 
            this.ultraPanel10.ClientArea.Controls.Add(this.chkBatch);
            this.ultraPanel10.ClientArea.Controls.Add(this.dialogSectionHeader8);
            this.ultraPanel10.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel10.Location = new System.Drawing.Point(0, 111);
            this.ultraPanel10.Name = "ultraPanel10";
            this.ultraPanel10.Size = new System.Drawing.Size(368, 63);
            this.ultraPanel10.TabIndex = 631;
            // 
            // chkBatch
            // 
            this.chkBatch.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkBatch.Location = new System.Drawing.Point(0, 32);
            this.chkBatch.Name = "chkBatch";
            this.chkBatch.Size = new System.Drawing.Size(368, 24);
            this.chkBatch.TabIndex = 650;
            this.chkBatch.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // dialogSectionHeader8
            // 
            this.dialogSectionHeader8.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader8.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader8.Name = "dialogSectionHeader8";
            this.dialogSectionHeader8.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader8.TabIndex = 649;
            this.dialogSectionHeader8.Title = "Actions";
            // 
            // summaryBox
            // 
            this.summaryBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.summaryBox.Location = new System.Drawing.Point(0, 24);
            this.summaryBox.Name = "summaryBox";
            this.summaryBox.QtyFontSize = 20F;
            this.summaryBox.Size = new System.Drawing.Size(368, 87);
            this.summaryBox.TabIndex = 701;
            this.summaryBox.Unit = "crops";
            // 
            // dialogSectionHeader10
            // 
            this.dialogSectionHeader10.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader10.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader10.Name = "dialogSectionHeader10";
            this.dialogSectionHeader10.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader10.TabIndex = 648;
            this.dialogSectionHeader10.Title = "Summary";
            // 
            // frmAddCultivation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 519);
            this.Controls.Add(this.pnlSummary);
            this.Controls.Add(this.pnlArea);
            this.Controls.Add(this.pnlBasicDetails);
            this.Controls.Add(this.pnlNotes);
            this.Name = "frmAddCultivation";
            this.Text = "Add Cultivation";
            this.Controls.SetChildIndex(this.pnlNotes, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.Controls.SetChildIndex(this.pnlArea, 0);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlSummary, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.panel8.ClientArea.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddOperation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpCultivation)).EndInit();
            this.pnlArea.ClientArea.ResumeLayout(false);
            this.pnlArea.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridArea)).EndInit();
            this.ultraPanel6.ClientArea.ResumeLayout(false);
            this.ultraPanel6.ResumeLayout(false);
            this.pnlSummary.ClientArea.ResumeLayout(false);
            this.pnlSummary.ResumeLayout(false);
            this.ultraPanel10.ClientArea.ResumeLayout(false);
            this.ultraPanel10.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private Infragistics.Win.Misc.UltraPanel panel8;
        private RalveLia.Contacts.PersonItems.PersonDropDown ddPerformedBy;
        private ValraLin.Controls.Editors.DateEditor dtpCultivation;
        private Infragistics.Win.Misc.UltraLabel lblPerformedBy;
        private Infragistics.Win.Misc.UltraLabel lblSaleDate;
        private Infragistics.Win.Misc.UltraLabel lblOperation;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddOperation;
        private ValraLin.Controls.NumberEditors.PriceEditor numOperationCost;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraPanel pnlArea;
        private ValraLin.Grid.PhsEditGrid gridArea;
        private Infragistics.Win.Misc.UltraPanel ultraPanel6;
        private ValraLin.Controls.Buttons.ImageButton btnClear;
        private ValraLin.Controls.Buttons.ImageButton btnAddArea;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader6;
        private ValraLin.Panels.NotesSingle pnlNotes;
        private Infragistics.Win.Misc.UltraPanel pnlSummary;
        private Infragistics.Win.Misc.UltraPanel ultraPanel10;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader8;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader10;
        private ValraLin.Filter.Strip ftrArea;
        private ValraLin.Controls.Buttons.ImageButton btnPrint;
        private ValraLin.Controls.Buttons.ImageButton btnGridSetup;
        private ValraLin.Controls.Labels.BindingListCounter ctrFields;
        private RalveLia.Common.Controls.DialogBatcher chkBatch;
        private ValraLin.Controls.SummaryBox summaryBox;
    }
}
