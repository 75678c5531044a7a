namespace RalveLia.Sheep.ScanItems
{
    partial class frmAddScan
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Blanket Populate", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Save As Batch", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Add Animal", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo5 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Clear All", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo6 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Add Range", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo7 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Import CSV File", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo8 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("EID Reader", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo9 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Find Animal", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo10 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Open Batch", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.panel8 = new Infragistics.Win.Misc.UltraPanel();
            this.txtReference = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.dtpScan = new ValraLin.Controls.Editors.DateEditor();
            this.lblBirthDate = new Infragistics.Win.Misc.UltraLabel();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.btnPopulate = new ValraLin.Controls.Buttons.ImageButton();
            this.btnSort = new ValraLin.Controls.Buttons.ImageButton();
            this.btnSaveAs = new ValraLin.Controls.Buttons.ImageButton();
            this.btnAddIndividual = new ValraLin.Controls.Buttons.ImageButton();
            this.btnClear = new ValraLin.Controls.Buttons.ImageButton();
            this.GridToolTipManager = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.pnlResults = new Infragistics.Win.Misc.UltraPanel();
            this.gridIndividual = new ValraLin.Grid.PhsEditGrid();
            this.pnlCounter = new Infragistics.Win.Misc.UltraPanel();
            this.lblCount = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlToolbar = new Infragistics.Win.Misc.UltraPanel();
            this.rangeButton1 = new RalveLia.Sheep.Controls.Buttons.RangeButton();
            this.btnCsv = new RalveLia.Sheep.Controls.Buttons.CsvButton();
            this.btnEid = new RalveLia.Sheep.Controls.Buttons.EidButton();
            this.btnFindAnimal = new RalveLia.Sheep.Controls.Buttons.FindAnimalButton();
            this.btnBatch = new RalveLia.Sheep.Controls.Buttons.BatchButton();
            this.hdrIndividual = new ValraLin.Controls.DialogSectionHeader();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlNotes = new ValraLin.Panels.NotesSingle();
            this.pnlSummary = new Infragistics.Win.Misc.UltraPanel();
            this.summaryBox = new ValraLin.Controls.SummaryBox();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.panel8.ClientArea.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtReference)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpScan)).BeginInit();
            this.pnlResults.ClientArea.SuspendLayout();
            this.pnlResults.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridIndividual)).BeginInit();
            this.pnlCounter.ClientArea.SuspendLayout();
            this.pnlCounter.SuspendLayout();
            this.pnlToolbar.ClientArea.SuspendLayout();
            this.pnlToolbar.SuspendLayout();
            this.pnlSummary.ClientArea.SuspendLayout();
            this.pnlSummary.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 463);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            // 
            // pnlBasicDetails
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.panel8);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrPedigree);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(368, 416);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 678;
            this.pnlBasicDetails.Tag = "1";
            // 
            // panel8
            // 
            this.panel8.ClientArea.Controls.Add(this.txtReference);
            this.panel8.ClientArea.Controls.Add(this.ultraLabel1);
            this.panel8.ClientArea.Controls.Add(this.dtpScan);
            this.panel8.ClientArea.Controls.Add(this.lblBirthDate);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 24);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(368, 64);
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
            this.txtReference.Tag = "";
            this.txtReference.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(0, 32);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel1.StyleSetName = "OptionalLabel";
            this.ultraLabel1.TabIndex = 588;
            this.ultraLabel1.Text = "Reference:";
            // 
            // dtpScan
            // 
            this.dtpScan.AllowNull = false;
            this.dtpScan.AutoSize = false;
            this.dtpScan.DateButtons.Add(dateButton1);
            this.dtpScan.Location = new System.Drawing.Point(128, 8);
            this.dtpScan.Name = "dtpScan";
            this.dtpScan.NonAutoSizeHeight = 21;
            this.dtpScan.Size = new System.Drawing.Size(200, 23);
            this.dtpScan.TabIndex = 1;
            this.dtpScan.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblBirthDate
            // 
            this.lblBirthDate.Location = new System.Drawing.Point(0, 8);
            this.lblBirthDate.Name = "lblBirthDate";
            this.lblBirthDate.Size = new System.Drawing.Size(120, 23);
            this.lblBirthDate.StyleSetName = "MandatoryLabel";
            this.lblBirthDate.TabIndex = 587;
            this.lblBirthDate.Text = "Scan Date:";
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(368, 24);
            this.hdrPedigree.TabIndex = 647;
            this.hdrPedigree.Title = "Scan details";
            // 
            // ultraToolTipManager1
            // 
            this.ultraToolTipManager1.ContainingControl = this;
            this.ultraToolTipManager1.InitialDelay = 200;
            // 
            // btnPopulate
            // 
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnPopulate.Appearance = appearance1;
            this.btnPopulate.ImageSize = new System.Drawing.Size(24, 24);
            this.btnPopulate.Location = new System.Drawing.Point(256, 0);
            this.btnPopulate.Name = "btnPopulate";
            this.btnPopulate.RightLine = true;
            this.btnPopulate.Size = new System.Drawing.Size(32, 32);
            this.btnPopulate.StyleSetName = "Toolbar";
            this.btnPopulate.TabIndex = 680;
            ultraToolTipInfo1.ToolTipText = "Blanket Populate";
            this.ultraToolTipManager1.SetUltraToolTip(this.btnPopulate, ultraToolTipInfo1);
            this.btnPopulate.Click += new System.EventHandler(this.btnBlanket_Click);
            // 
            // btnSort
            // 
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnSort.Appearance = appearance2;
            this.btnSort.ImageSize = new System.Drawing.Size(24, 24);
            this.btnSort.Location = new System.Drawing.Point(192, 0);
            this.btnSort.Name = "btnSort";
            this.btnSort.RightLine = true;
            this.btnSort.Size = new System.Drawing.Size(32, 32);
            this.btnSort.StyleSetName = "Toolbar";
            this.btnSort.TabIndex = 679;
            ultraToolTipInfo2.ToolTipTextFormatted = "<span style=\"font-family:Arial; font-size:10pt;\">Sort Tags<br/><span style=\"font-style:italic; text-decoration:none; font-size:8pt;\">(Ctrl-Click reverses sort order)</span><br/></span>";
            this.ultraToolTipManager1.SetUltraToolTip(this.btnSort, ultraToolTipInfo2);
            this.btnSort.Click += new System.EventHandler(this.btnSort_Click);
            // 
            // btnSaveAs
            // 
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance3.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnSaveAs.Appearance = appearance3;
            this.btnSaveAs.ImageSize = new System.Drawing.Size(24, 24);
            this.btnSaveAs.Location = new System.Drawing.Point(224, 0);
            this.btnSaveAs.Name = "btnSaveAs";
            this.btnSaveAs.RightLine = true;
            this.btnSaveAs.Size = new System.Drawing.Size(32, 32);
            this.btnSaveAs.StyleSetName = "Toolbar";
            this.btnSaveAs.TabIndex = 3;
            ultraToolTipInfo3.ToolTipText = "Save As Batch";
            this.ultraToolTipManager1.SetUltraToolTip(this.btnSaveAs, ultraToolTipInfo3);
            this.btnSaveAs.Click += new System.EventHandler(this.btnSaveAs_Click);
            // 
            // btnAddIndividual
            // 
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnAddIndividual.Appearance = appearance4;
            this.btnAddIndividual.ImageSize = new System.Drawing.Size(24, 24);
            this.btnAddIndividual.Location = new System.Drawing.Point(0, 0);
            this.btnAddIndividual.Name = "btnAddIndividual";
            this.btnAddIndividual.RightLine = true;
            this.btnAddIndividual.Size = new System.Drawing.Size(32, 32);
            this.btnAddIndividual.StyleSetName = "Toolbar";
            this.btnAddIndividual.TabIndex = 677;
            ultraToolTipInfo4.ToolTipText = "Add Animal";
            this.ultraToolTipManager1.SetUltraToolTip(this.btnAddIndividual, ultraToolTipInfo4);
            this.btnAddIndividual.Click += new System.EventHandler(this.btnAddIndividual_Click);
            // 
            // btnClear
            // 
            appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnClear.Appearance = appearance5;
            this.btnClear.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClear.ImageSize = new System.Drawing.Size(24, 24);
            this.btnClear.LeftLine = true;
            this.btnClear.Location = new System.Drawing.Point(335, 0);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(32, 32);
            this.btnClear.StyleSetName = "Toolbar";
            this.btnClear.TabIndex = 9;
            ultraToolTipInfo5.ToolTipText = "Clear All";
            this.ultraToolTipManager1.SetUltraToolTip(this.btnClear, ultraToolTipInfo5);
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // GridToolTipManager
            // 
            this.GridToolTipManager.AutoPopDelay = 20000;
            this.GridToolTipManager.ContainingControl = this;
            this.GridToolTipManager.InitialDelay = 50;
            // 
            // pnlResults
            // 
            this.pnlResults.ClientArea.Controls.Add(this.gridIndividual);
            this.pnlResults.ClientArea.Controls.Add(this.pnlCounter);
            this.pnlResults.ClientArea.Controls.Add(this.pnlToolbar);
            this.pnlResults.ClientArea.Controls.Add(this.hdrIndividual);
            this.pnlResults.ClientArea.Controls.Add(this.ultraLabel2);
            this.pnlResults.Location = new System.Drawing.Point(0, 48);
            this.pnlResults.Name = "pnlResults";
            this.pnlResults.Size = new System.Drawing.Size(368, 416);
            this.pnlResults.TabIndex = 689;
            this.pnlResults.Tag = "1";
            this.pnlResults.Visible = false;
            // 
            // gridIndividual
            // 
            this.gridIndividual.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance6.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance6.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance6.BorderColor = System.Drawing.SystemColors.Window;
            this.gridIndividual.DisplayLayout.GroupByBox.Appearance = appearance6;
            appearance7.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridIndividual.DisplayLayout.GroupByBox.BandLabelAppearance = appearance7;
            this.gridIndividual.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance8.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance8.BackColor2 = System.Drawing.SystemColors.Control;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance8.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridIndividual.DisplayLayout.GroupByBox.PromptAppearance = appearance8;
            this.gridIndividual.DisplayLayout.MaxColScrollRegions = 1;
            this.gridIndividual.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridIndividual.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            this.gridIndividual.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridIndividual.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridIndividual.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.gridIndividual.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridIndividual.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridIndividual.LayoutName = null;
            this.gridIndividual.Location = new System.Drawing.Point(0, 56);
            this.gridIndividual.Name = "gridIndividual";
            this.gridIndividual.PhsLayout = null;
            this.gridIndividual.Size = new System.Drawing.Size(367, 336);
            this.gridIndividual.TabIndex = 676;
            this.gridIndividual.Text = "grid1";
            this.gridIndividual.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridIndividual_InitializeLayout);
            this.gridIndividual.AfterExitEditMode += new System.EventHandler(this.gridIndividual_AfterExitEditMode);
            this.gridIndividual.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridIndividual_ClickCell);
            // 
            // pnlCounter
            // 
            this.pnlCounter.ClientArea.Controls.Add(this.lblCount);
            this.pnlCounter.ClientArea.Controls.Add(this.ultraLabel3);
            this.pnlCounter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlCounter.Location = new System.Drawing.Point(0, 392);
            this.pnlCounter.Name = "pnlCounter";
            this.pnlCounter.Size = new System.Drawing.Size(367, 24);
            this.pnlCounter.TabIndex = 691;
            // 
            // lblCount
            // 
            appearance9.TextHAlignAsString = "Center";
            appearance9.TextVAlignAsString = "Middle";
            this.lblCount.Appearance = appearance9;
            this.lblCount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCount.Location = new System.Drawing.Point(0, 1);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(367, 23);
            this.lblCount.StyleSetName = "Custom";
            this.lblCount.TabIndex = 680;
            this.lblCount.Text = "0 ewes && 0 lambs (0%)";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel3.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(367, 1);
            this.ultraLabel3.StyleSetName = "CustomControlDivider";
            this.ultraLabel3.TabIndex = 681;
            // 
            // pnlToolbar
            // 
            this.pnlToolbar.ClientArea.Controls.Add(this.rangeButton1);
            this.pnlToolbar.ClientArea.Controls.Add(this.btnCsv);
            this.pnlToolbar.ClientArea.Controls.Add(this.btnEid);
            this.pnlToolbar.ClientArea.Controls.Add(this.btnFindAnimal);
            this.pnlToolbar.ClientArea.Controls.Add(this.btnBatch);
            this.pnlToolbar.ClientArea.Controls.Add(this.btnPopulate);
            this.pnlToolbar.ClientArea.Controls.Add(this.btnSort);
            this.pnlToolbar.ClientArea.Controls.Add(this.btnSaveAs);
            this.pnlToolbar.ClientArea.Controls.Add(this.btnAddIndividual);
            this.pnlToolbar.ClientArea.Controls.Add(this.btnClear);
            this.pnlToolbar.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlToolbar.Location = new System.Drawing.Point(0, 24);
            this.pnlToolbar.Name = "pnlToolbar";
            this.pnlToolbar.Size = new System.Drawing.Size(367, 32);
            this.pnlToolbar.StyleSetName = "DialogPanel";
            this.pnlToolbar.TabIndex = 678;
            // 
            // rangeButton1
            // 
            this.rangeButton1.Location = new System.Drawing.Point(160, 0);
            this.rangeButton1.Name = "rangeButton1";
            this.rangeButton1.Size = new System.Drawing.Size(32, 32);
            this.rangeButton1.TabIndex = 692;
            ultraToolTipInfo6.ToolTipText = "Add Range";
            this.ToolTipController.SetUltraToolTip(this.rangeButton1, ultraToolTipInfo6);
            this.rangeButton1.ReadComplete += new ValraLin.Data.Hardware.Handlers.ReadCompleteEventHandler(this.Button_ReadComplete);
            // 
            // btnCsv
            // 
            this.btnCsv.Location = new System.Drawing.Point(128, 0);
            this.btnCsv.Name = "btnCsv";
            this.btnCsv.ScanQty = true;
            this.btnCsv.Sire = true;
            this.btnCsv.Size = new System.Drawing.Size(32, 32);
            this.btnCsv.TabIndex = 691;
            ultraToolTipInfo7.ToolTipText = "Import CSV File";
            this.ToolTipController.SetUltraToolTip(this.btnCsv, ultraToolTipInfo7);
            this.btnCsv.ReadComplete += new ValraLin.Data.Hardware.Handlers.ReadCompleteEventHandler(this.Button_ReadComplete);
            // 
            // btnEid
            // 
            this.btnEid.Location = new System.Drawing.Point(96, 0);
            this.btnEid.Name = "btnEid";
            this.btnEid.Scanned = true;
            this.btnEid.Size = new System.Drawing.Size(32, 32);
            this.btnEid.TabIndex = 690;
            ultraToolTipInfo8.ToolTipText = "EID Reader";
            this.ToolTipController.SetUltraToolTip(this.btnEid, ultraToolTipInfo8);
            this.btnEid.ReadComplete += new ValraLin.Data.Hardware.Handlers.ReadCompleteEventHandler(this.Button_ReadComplete);
            // 
            // btnFindAnimal
            // 
            this.btnFindAnimal.Location = new System.Drawing.Point(32, 0);
            this.btnFindAnimal.Name = "btnFindAnimal";
            this.btnFindAnimal.Size = new System.Drawing.Size(32, 32);
            this.btnFindAnimal.TabIndex = 689;
            ultraToolTipInfo9.ToolTipText = "Find Animal";
            this.ToolTipController.SetUltraToolTip(this.btnFindAnimal, ultraToolTipInfo9);
            this.btnFindAnimal.ReadComplete += new ValraLin.Data.Hardware.Handlers.ReadCompleteEventHandler(this.Button_ReadComplete);
            // 
            // btnBatch
            // 
            this.btnBatch.Location = new System.Drawing.Point(64, 0);
            this.btnBatch.Name = "btnBatch";
            this.btnBatch.Size = new System.Drawing.Size(32, 32);
            this.btnBatch.TabIndex = 688;
            ultraToolTipInfo10.ToolTipText = "Open Batch";
            this.ToolTipController.SetUltraToolTip(this.btnBatch, ultraToolTipInfo10);
            this.btnBatch.ReadComplete += new ValraLin.Data.Hardware.Handlers.ReadCompleteEventHandler(this.Button_ReadComplete);
            // 
            // hdrIndividual
            // 
            this.hdrIndividual.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrIndividual.Location = new System.Drawing.Point(0, 0);
            this.hdrIndividual.Name = "hdrIndividual";
            this.hdrIndividual.Size = new System.Drawing.Size(367, 24);
            this.hdrIndividual.TabIndex = 675;
            this.hdrIndividual.Title = "Scanning results";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.ultraLabel2.Location = new System.Drawing.Point(367, 0);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(1, 416);
            this.ultraLabel2.StyleSetName = "CustomControlDivider";
            this.ultraLabel2.TabIndex = 674;
            // 
            // pnlNotes
            // 
            this.pnlNotes.Location = new System.Drawing.Point(0, 48);
            this.pnlNotes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlNotes.Name = "pnlNotes";
            this.pnlNotes.Size = new System.Drawing.Size(368, 416);
            this.pnlNotes.TabIndex = 690;
            this.pnlNotes.Visible = false;
            // 
            // pnlSummary
            // 
            this.pnlSummary.ClientArea.Controls.Add(this.summaryBox);
            this.pnlSummary.ClientArea.Controls.Add(this.dialogSectionHeader2);
            this.pnlSummary.Location = new System.Drawing.Point(0, 48);
            this.pnlSummary.Name = "pnlSummary";
            this.pnlSummary.Size = new System.Drawing.Size(368, 416);
            this.pnlSummary.StyleSetName = "DialogPanel";
            this.pnlSummary.TabIndex = 691;
            this.pnlSummary.Tag = "1";
            this.pnlSummary.Visible = false;
            // 
            // summaryBox
            // 
            this.summaryBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.summaryBox.Location = new System.Drawing.Point(0, 24);
            this.summaryBox.Name = "summaryBox";
            this.summaryBox.QtyFontSize = 20F;
            this.summaryBox.Size = new System.Drawing.Size(368, 87);
            this.summaryBox.TabIndex = 649;
            this.summaryBox.Unit = "lambs";
            // 
            // dialogSectionHeader2
            // 
            this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader2.TabIndex = 648;
            this.dialogSectionHeader2.Title = "Summary";
            // 
            // frmAddScan
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 511);
            this.Controls.Add(this.pnlResults);
            this.Controls.Add(this.pnlNotes);
            this.Controls.Add(this.pnlSummary);
            this.Controls.Add(this.pnlBasicDetails);
            this.Name = "frmAddScan";
            this.Text = "Add Scan";
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.Controls.SetChildIndex(this.pnlSummary, 0);
            this.Controls.SetChildIndex(this.pnlNotes, 0);
            this.Controls.SetChildIndex(this.pnlResults, 0);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.panel8.ClientArea.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtReference)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpScan)).EndInit();
            this.pnlResults.ClientArea.ResumeLayout(false);
            this.pnlResults.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridIndividual)).EndInit();
            this.pnlCounter.ClientArea.ResumeLayout(false);
            this.pnlCounter.ResumeLayout(false);
            this.pnlToolbar.ClientArea.ResumeLayout(false);
            this.pnlToolbar.ResumeLayout(false);
            this.pnlSummary.ClientArea.ResumeLayout(false);
            this.pnlSummary.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private Infragistics.Win.Misc.UltraPanel panel8;
        private ValraLin.Controls.Editors.DateEditor dtpScan;
        private Infragistics.Win.Misc.UltraLabel lblBirthDate;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtReference;
        protected Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
        protected Infragistics.Win.UltraWinToolTip.UltraToolTipManager GridToolTipManager;
        private Infragistics.Win.Misc.UltraPanel pnlResults;
        private ValraLin.Grid.PhsEditGrid gridIndividual;
        private Infragistics.Win.Misc.UltraPanel pnlCounter;
        private Infragistics.Win.Misc.UltraLabel lblCount;
        private Infragistics.Win.Misc.UltraPanel pnlToolbar;
        private ValraLin.Controls.Buttons.ImageButton btnPopulate;
        private ValraLin.Controls.Buttons.ImageButton btnSort;
        private ValraLin.Controls.Buttons.ImageButton btnSaveAs;
        private ValraLin.Controls.Buttons.ImageButton btnAddIndividual;
        private ValraLin.Controls.Buttons.ImageButton btnClear;
        private ValraLin.Controls.DialogSectionHeader hdrIndividual;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private ValraLin.Panels.NotesSingle pnlNotes;
        private Infragistics.Win.Misc.UltraPanel pnlSummary;
        private ValraLin.Controls.SummaryBox summaryBox;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private RalveLia.Sheep.Controls.Buttons.RangeButton rangeButton1;
        private RalveLia.Sheep.Controls.Buttons.CsvButton btnCsv;
        private RalveLia.Sheep.Controls.Buttons.EidButton btnEid;
        private RalveLia.Sheep.Controls.Buttons.FindAnimalButton btnFindAnimal;
        private RalveLia.Sheep.Controls.Buttons.BatchButton btnBatch;
    }
}
