namespace RalveLia.Sheep.BirthItems
{
    partial class frmEditBirth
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

        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Save As Batch", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Print Tags", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.gridTags = new ValraLin.Grid.PhsGrid();
            this.pnlToolbar = new Infragistics.Win.Misc.UltraPanel();
            this.btnSaveAs = new ValraLin.Controls.Buttons.ImageButton();
            this.btnPrint = new ValraLin.Controls.Buttons.ImageButton();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlNotes = new ValraLin.Panels.NotesSingle();
            this.panel8 = new Infragistics.Win.Misc.UltraPanel();
            this.dtpBirth = new ValraLin.Controls.Editors.DateEditor();
            this.lblBirthDate = new Infragistics.Win.Misc.UltraLabel();
            this.lblLambingPercentage = new ValraLin.Controls.Labels.PaddedDataLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ddBreed = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.numBreeders = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.lblSheepType = new Infragistics.Win.Misc.UltraLabel();
            this.numQty = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.lblFlock = new Infragistics.Win.Misc.UltraLabel();
            this.lblQty = new Infragistics.Win.Misc.UltraLabel();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.ddFlock = new RalveLia.Common.Sheep.FlockItems.FlockDropDown();
            this.ddSheepType = new RalveLia.Sheep.SheepTypeItems.SheepTypeDropDown();
            this.pnlQtyEdit = new Infragistics.Win.Misc.UltraPanel();
            this.pnlQtyRead = new Infragistics.Win.Misc.UltraPanel();
            this.lblBreedersRead = new Infragistics.Win.Misc.UltraLabel();
            this.lblQtyRead = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel4 = new Infragistics.Win.Misc.UltraPanel();
            this.lblLocation = new RalveLia.Contacts.LocationItems.LocationPrompt();
            this.ddLocation = new RalveLia.Contacts.LocationItems.LocationDropDown();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).BeginInit();
            this.tbcTabs.SuspendLayout();
            this.pnlNavButtons.ClientArea.SuspendLayout();
            this.pnlNavButtons.SuspendLayout();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTags)).BeginInit();
            this.pnlToolbar.ClientArea.SuspendLayout();
            this.pnlToolbar.SuspendLayout();
            this.ultraTabPageControl3.SuspendLayout();
            this.panel8.ClientArea.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpBirth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddBreed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBreeders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numQty)).BeginInit();
            this.pnlQtyEdit.ClientArea.SuspendLayout();
            this.pnlQtyEdit.SuspendLayout();
            this.pnlQtyRead.ClientArea.SuspendLayout();
            this.pnlQtyRead.SuspendLayout();
            this.ultraPanel4.ClientArea.SuspendLayout();
            this.ultraPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(362, 421);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.ultraPanel4);
            this.ultraTabPageControl1.Controls.Add(this.pnlQtyRead);
            this.ultraTabPageControl1.Controls.Add(this.pnlQtyEdit);
            this.ultraTabPageControl1.Controls.Add(this.panel8);
            this.ultraTabPageControl1.Controls.Add(this.hdrPedigree);
            this.ultraTabPageControl1.Size = new System.Drawing.Size(362, 421);
            // 
            // tbcTabs
            // 
            this.tbcTabs.Controls.Add(this.ultraTabPageControl3);
            this.tbcTabs.Controls.Add(this.ultraTabPageControl2);
            this.tbcTabs.Size = new System.Drawing.Size(366, 448);
            this.tbcTabs.TabPageMargins.ForceSerialization = true;
            ultraTab1.Key = "Tags";
            ultraTab1.TabPage = this.ultraTabPageControl2;
            ultraTab1.Text = "Tags";
            ultraTab2.Key = "Notes";
            ultraTab2.TabPage = this.ultraTabPageControl3;
            ultraTab2.Text = "Notes";
            this.tbcTabs.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            this.tbcTabs.Controls.SetChildIndex(this.ultraTabPageControl2, 0);
            this.tbcTabs.Controls.SetChildIndex(this.ultraTabPageControl3, 0);
            this.tbcTabs.Controls.SetChildIndex(this.ultraTabSharedControlsPage1, 0);
            this.tbcTabs.Controls.SetChildIndex(this.ultraTabPageControl1, 0);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 496);
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.gridTags);
            this.ultraTabPageControl2.Controls.Add(this.pnlToolbar);
            this.ultraTabPageControl2.Controls.Add(this.dialogSectionHeader1);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(362, 421);
            // 
            // gridTags
            // 
            this.gridTags.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.BorderColor = System.Drawing.SystemColors.Window;
            this.gridTags.DisplayLayout.GroupByBox.Appearance = appearance1;
            appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridTags.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
            this.gridTags.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance3.BackColor2 = System.Drawing.SystemColors.Control;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridTags.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
            this.gridTags.DisplayLayout.MaxColScrollRegions = 1;
            this.gridTags.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridTags.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridTags.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridTags.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridTags.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridTags.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridTags.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTags.LayoutName = null;
            this.gridTags.Location = new System.Drawing.Point(0, 56);
            this.gridTags.Name = "gridTags";
            this.gridTags.PhsLayout = null;
            this.gridTags.Size = new System.Drawing.Size(362, 365);
            this.gridTags.TabIndex = 656;
            this.gridTags.Text = "grid1";
            this.gridTags.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridTags_InitializeLayout);
            // 
            // pnlToolbar
            // 
            this.pnlToolbar.ClientArea.Controls.Add(this.btnSaveAs);
            this.pnlToolbar.ClientArea.Controls.Add(this.btnPrint);
            this.pnlToolbar.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlToolbar.Location = new System.Drawing.Point(0, 24);
            this.pnlToolbar.Name = "pnlToolbar";
            this.pnlToolbar.Size = new System.Drawing.Size(362, 32);
            this.pnlToolbar.StyleSetName = "Toolbar";
            this.pnlToolbar.TabIndex = 679;
            // 
            // btnSaveAs
            // 
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnSaveAs.Appearance = appearance4;
            this.btnSaveAs.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSaveAs.ImageSize = new System.Drawing.Size(24, 24);
            this.btnSaveAs.Location = new System.Drawing.Point(32, 0);
            this.btnSaveAs.Name = "btnSaveAs";
            this.btnSaveAs.RightLine = true;
            this.btnSaveAs.Size = new System.Drawing.Size(32, 32);
            this.btnSaveAs.StyleSetName = "Toolbar";
            this.btnSaveAs.TabIndex = 3;
            ultraToolTipInfo1.ToolTipText = "Save As Batch";
            this.ToolTipController.SetUltraToolTip(this.btnSaveAs, ultraToolTipInfo1);
            this.btnSaveAs.Click += new System.EventHandler(this.btnSaveAs_Click);
            // 
            // btnPrint
            // 
            appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnPrint.Appearance = appearance5;
            this.btnPrint.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPrint.ImageSize = new System.Drawing.Size(24, 24);
            this.btnPrint.Location = new System.Drawing.Point(0, 0);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.RightLine = true;
            this.btnPrint.Size = new System.Drawing.Size(32, 32);
            this.btnPrint.StyleSetName = "Toolbar";
            this.btnPrint.TabIndex = 1;
            ultraToolTipInfo2.ToolTipText = "Print Tags";
            this.ToolTipController.SetUltraToolTip(this.btnPrint, ultraToolTipInfo2);
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(362, 24);
            this.dialogSectionHeader1.TabIndex = 655;
            this.dialogSectionHeader1.Title = "Tags";
            this.dialogSectionHeader1.TopLine = false;
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.pnlNotes);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(362, 421);
            // 
            // pnlNotes
            // 
            this.pnlNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlNotes.Location = new System.Drawing.Point(0, 0);
            this.pnlNotes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlNotes.Name = "pnlNotes";
            this.pnlNotes.Size = new System.Drawing.Size(362, 421);
            this.pnlNotes.TabIndex = 0;
            this.pnlNotes.TopVisible = false;
            // 
            // panel8
            // 
            this.panel8.ClientArea.Controls.Add(this.lblLocation);
            this.panel8.ClientArea.Controls.Add(this.ddLocation);
            this.panel8.ClientArea.Controls.Add(this.ddFlock);
            this.panel8.ClientArea.Controls.Add(this.lblFlock);
            this.panel8.ClientArea.Controls.Add(this.dtpBirth);
            this.panel8.ClientArea.Controls.Add(this.ddSheepType);
            this.panel8.ClientArea.Controls.Add(this.lblBirthDate);
            this.panel8.ClientArea.Controls.Add(this.lblSheepType);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 24);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(362, 104);
            this.panel8.TabIndex = 1;
            // 
            // dtpBirth
            // 
            this.dtpBirth.AllowNull = false;
            this.dtpBirth.AutoSize = false;
            this.dtpBirth.DateButtons.Add(dateButton1);
            this.dtpBirth.Location = new System.Drawing.Point(128, 8);
            this.dtpBirth.Name = "dtpBirth";
            this.dtpBirth.NonAutoSizeHeight = 21;
            this.dtpBirth.Size = new System.Drawing.Size(200, 23);
            this.dtpBirth.TabIndex = 1;
            this.dtpBirth.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblBirthDate
            // 
            this.lblBirthDate.Location = new System.Drawing.Point(0, 8);
            this.lblBirthDate.Name = "lblBirthDate";
            this.lblBirthDate.Size = new System.Drawing.Size(120, 23);
            this.lblBirthDate.StyleSetName = "MandatoryLabel";
            this.lblBirthDate.TabIndex = 587;
            this.lblBirthDate.Text = "Birth Date:";
            // 
            // lblLambingPercentage
            // 
            this.lblLambingPercentage.Location = new System.Drawing.Point(128, 24);
            this.lblLambingPercentage.Name = "lblLambingPercentage";
            this.lblLambingPercentage.RightText = "%";
            this.lblLambingPercentage.Size = new System.Drawing.Size(200, 23);
            this.lblLambingPercentage.TabIndex = 663;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(8, 24);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel2.StyleSetName = "OptionalLabel";
            this.ultraLabel2.TabIndex = 661;
            this.ultraLabel2.Text = "Lambing %:";
            // 
            // ddBreed
            // 
            this.ddBreed.AutoSize = false;
            this.ddBreed.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddBreed.Key = "RalveLia.Sheep.Breed";
            this.ddBreed.Location = new System.Drawing.Point(128, 0);
            this.ddBreed.MaxLength = 20;
            this.ddBreed.Name = "ddBreed";
            this.ddBreed.Size = new System.Drawing.Size(200, 23);
            this.ddBreed.TabIndex = 1;
            this.ddBreed.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Location = new System.Drawing.Point(8, 0);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel7.StyleSetName = "OptionalLabel";
            this.ultraLabel7.TabIndex = 660;
            this.ultraLabel7.Text = "Breed:";
            // 
            // numBreeders
            // 
            appearance6.TextHAlignAsString = "Right";
            this.numBreeders.Appearance = appearance6;
            this.numBreeders.AutoSize = false;
            this.numBreeders.Location = new System.Drawing.Point(128, 24);
            this.numBreeders.Name = "numBreeders";
            this.numBreeders.Size = new System.Drawing.Size(200, 23);
            this.numBreeders.TabIndex = 2;
            this.numBreeders.ValueChanged += new System.EventHandler(this.LambingPercentage);
            this.numBreeders.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(16, 24);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel1.StyleSetName = "OptionalLabel";
            this.ultraLabel1.TabIndex = 653;
            this.ultraLabel1.Text = "No. Ewes:";
            // 
            // lblSheepType
            // 
            this.lblSheepType.Location = new System.Drawing.Point(0, 80);
            this.lblSheepType.Name = "lblSheepType";
            this.lblSheepType.Size = new System.Drawing.Size(120, 23);
            this.lblSheepType.StyleSetName = "MandatoryLabel";
            this.lblSheepType.TabIndex = 651;
            this.lblSheepType.Text = "Lamb Type:";
            // 
            // numQty
            // 
            appearance7.TextHAlignAsString = "Right";
            this.numQty.Appearance = appearance7;
            this.numQty.AutoSize = false;
            this.numQty.Location = new System.Drawing.Point(128, 0);
            this.numQty.Name = "numQty";
            this.numQty.Size = new System.Drawing.Size(200, 23);
            this.numQty.TabIndex = 1;
            this.numQty.ValueChanged += new System.EventHandler(this.LambingPercentage);
            this.numQty.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.numQty.Validating += new System.ComponentModel.CancelEventHandler(this.numQty_Validating);
            // 
            // lblFlock
            // 
            this.lblFlock.Location = new System.Drawing.Point(0, 56);
            this.lblFlock.Name = "lblFlock";
            this.lblFlock.Size = new System.Drawing.Size(120, 23);
            this.lblFlock.StyleSetName = "MandatoryLabel";
            this.lblFlock.TabIndex = 644;
            this.lblFlock.Text = "Flock:";
            // 
            // lblQty
            // 
            this.lblQty.Location = new System.Drawing.Point(16, 0);
            this.lblQty.Name = "lblQty";
            this.lblQty.Size = new System.Drawing.Size(104, 23);
            this.lblQty.StyleSetName = "MandatoryLabel";
            this.lblQty.TabIndex = 605;
            this.lblQty.Text = "Qty Born:";
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(362, 24);
            this.hdrPedigree.TabIndex = 654;
            this.hdrPedigree.Title = "Birth details";
            this.hdrPedigree.TopLine = false;
            // 
            // ddFlock
            // 
            this.ddFlock.Location = new System.Drawing.Point(128, 56);
            this.ddFlock.Name = "ddFlock";
            this.ddFlock.NullText = null;
            this.ddFlock.Size = new System.Drawing.Size(200, 23);
            this.ddFlock.TabIndex = 3;
            this.ddFlock.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddFlock.Validating += new System.ComponentModel.CancelEventHandler(this.ddFlock_Validating);
            // 
            // ddSheepType
            // 
            this.ddSheepType.Location = new System.Drawing.Point(128, 80);
            this.ddSheepType.Name = "ddSheepType";
            this.ddSheepType.Size = new System.Drawing.Size(200, 23);
            this.ddSheepType.TabIndex = 4;
            this.ddSheepType.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddSheepType.Validating += new System.ComponentModel.CancelEventHandler(this.ddSheepType_Validating);
            // 
            // pnlQtyEdit
            // 
            this.pnlQtyEdit.ClientArea.Controls.Add(this.numQty);
            this.pnlQtyEdit.ClientArea.Controls.Add(this.numBreeders);
            this.pnlQtyEdit.ClientArea.Controls.Add(this.ultraLabel1);
            this.pnlQtyEdit.ClientArea.Controls.Add(this.lblQty);
            this.pnlQtyEdit.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlQtyEdit.Location = new System.Drawing.Point(0, 128);
            this.pnlQtyEdit.Name = "pnlQtyEdit";
            this.pnlQtyEdit.Size = new System.Drawing.Size(362, 48);
            this.pnlQtyEdit.TabIndex = 2;
            // 
            // pnlQtyRead
            // 
            this.pnlQtyRead.ClientArea.Controls.Add(this.lblBreedersRead);
            this.pnlQtyRead.ClientArea.Controls.Add(this.lblQtyRead);
            this.pnlQtyRead.ClientArea.Controls.Add(this.ultraLabel3);
            this.pnlQtyRead.ClientArea.Controls.Add(this.ultraLabel4);
            this.pnlQtyRead.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlQtyRead.Location = new System.Drawing.Point(0, 176);
            this.pnlQtyRead.Name = "pnlQtyRead";
            this.pnlQtyRead.Size = new System.Drawing.Size(362, 48);
            this.pnlQtyRead.TabIndex = 3;
            this.pnlQtyRead.Visible = false;
            // 
            // lblBreedersRead
            // 
            appearance8.TextHAlignAsString = "Right";
            this.lblBreedersRead.Appearance = appearance8;
            this.lblBreedersRead.Location = new System.Drawing.Point(128, 24);
            this.lblBreedersRead.Name = "lblBreedersRead";
            this.lblBreedersRead.Size = new System.Drawing.Size(200, 23);
            this.lblBreedersRead.StyleSetName = "DataDisplayLabelCustom";
            this.lblBreedersRead.TabIndex = 657;
            this.lblBreedersRead.Text = "Qty Born:";
            // 
            // lblQtyRead
            // 
            appearance9.TextHAlignAsString = "Right";
            this.lblQtyRead.Appearance = appearance9;
            this.lblQtyRead.Location = new System.Drawing.Point(128, 0);
            this.lblQtyRead.Name = "lblQtyRead";
            this.lblQtyRead.Size = new System.Drawing.Size(200, 23);
            this.lblQtyRead.StyleSetName = "DataDisplayLabelCustom";
            this.lblQtyRead.TabIndex = 656;
            this.lblQtyRead.Text = "Qty Born:";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(16, 24);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel3.StyleSetName = "OptionalLabel";
            this.ultraLabel3.TabIndex = 655;
            this.ultraLabel3.Text = "No. Ewes:";
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(16, 0);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel4.StyleSetName = "OptionalLabel";
            this.ultraLabel4.TabIndex = 654;
            this.ultraLabel4.Text = "Qty Born:";
            // 
            // ultraPanel4
            // 
            this.ultraPanel4.ClientArea.Controls.Add(this.lblLambingPercentage);
            this.ultraPanel4.ClientArea.Controls.Add(this.ultraLabel2);
            this.ultraPanel4.ClientArea.Controls.Add(this.ultraLabel7);
            this.ultraPanel4.ClientArea.Controls.Add(this.ddBreed);
            this.ultraPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel4.Location = new System.Drawing.Point(0, 224);
            this.ultraPanel4.Name = "ultraPanel4";
            this.ultraPanel4.Size = new System.Drawing.Size(362, 56);
            this.ultraPanel4.TabIndex = 4;
            // 
            // lblLocation
            // 
            this.lblLocation.Location = new System.Drawing.Point(8, 32);
            this.lblLocation.LocationDropDown = this.ddLocation;
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Size = new System.Drawing.Size(112, 23);
            this.lblLocation.StyleSetName = "MandatoryLabel";
            this.lblLocation.TabIndex = 666;
            this.lblLocation.Text = "Location:";
            // 
            // ddLocation
            // 
            this.ddLocation.FilterCategory = RalveLia.Data.Contacts.Enums.LocationFilterCategory.Sheep;
            this.ddLocation.Location = new System.Drawing.Point(128, 32);
            this.ddLocation.Name = "ddLocation";
            this.ddLocation.Size = new System.Drawing.Size(232, 23);
            this.ddLocation.TabIndex = 2;
            this.ddLocation.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddLocation.Validating += new System.ComponentModel.CancelEventHandler(this.ddLocation_Validating);
            // 
            // frmEditBirth
            // 
            this.AutoLoadData = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(366, 544);
            this.Name = "frmEditBirth";
            this.Text = "View/Edit Birth";
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).EndInit();
            this.tbcTabs.ResumeLayout(false);
            this.pnlNavButtons.ClientArea.ResumeLayout(false);
            this.pnlNavButtons.ResumeLayout(false);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTags)).EndInit();
            this.pnlToolbar.ClientArea.ResumeLayout(false);
            this.pnlToolbar.ResumeLayout(false);
            this.ultraTabPageControl3.ResumeLayout(false);
            this.panel8.ClientArea.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtpBirth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddBreed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBreeders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numQty)).EndInit();
            this.pnlQtyEdit.ClientArea.ResumeLayout(false);
            this.pnlQtyEdit.ResumeLayout(false);
            this.pnlQtyRead.ClientArea.ResumeLayout(false);
            this.pnlQtyRead.ResumeLayout(false);
            this.ultraPanel4.ClientArea.ResumeLayout(false);
            this.ultraPanel4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private Infragistics.Win.Misc.UltraPanel panel8;
        private RalveLia.Common.Sheep.FlockItems.FlockDropDown ddFlock;
        private Infragistics.Win.Misc.UltraLabel lblFlock;
        private ValraLin.Controls.Editors.DateEditor dtpBirth;
        private Infragistics.Win.Misc.UltraLabel lblBirthDate;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private RalveLia.Sheep.SheepTypeItems.SheepTypeDropDown ddSheepType;
        private Infragistics.Win.Misc.UltraLabel lblSheepType;
        private Infragistics.Win.Misc.UltraLabel lblQty;
        private ValraLin.Controls.NumberEditors.NumberEditor numQty;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddBreed;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private ValraLin.Controls.NumberEditors.NumberEditor numBreeders;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private ValraLin.Controls.Labels.PaddedDataLabel lblLambingPercentage;
        private Infragistics.Win.Misc.UltraPanel pnlQtyEdit;
        private Infragistics.Win.Misc.UltraPanel ultraPanel4;
        private Infragistics.Win.Misc.UltraPanel pnlQtyRead;
        private Infragistics.Win.Misc.UltraLabel lblQtyRead;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel lblBreedersRead;
        private ValraLin.Panels.NotesSingle pnlNotes;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        protected ValraLin.Grid.PhsGrid gridTags;
        private Infragistics.Win.Misc.UltraPanel pnlToolbar;
        private ValraLin.Controls.Buttons.ImageButton btnSaveAs;
        private ValraLin.Controls.Buttons.ImageButton btnPrint;
        private RalveLia.Contacts.LocationItems.LocationPrompt lblLocation;
        private RalveLia.Contacts.LocationItems.LocationDropDown ddLocation;
    }
}
