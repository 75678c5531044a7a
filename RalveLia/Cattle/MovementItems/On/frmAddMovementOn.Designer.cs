namespace RalveLia.Cattle.MovementItems.On {
    partial class frmAddMovementOn {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Info, "Ownership", Infragistics.Win.DefaultableBoolean.Default);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAddMovementOn));
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Print Grid", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Populate values for all the cattle in this purchase", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Populate values for all the cattle in this movement", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("CsvImportMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ImportCsv");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ImportTransfer");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ImportCsv");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ImportTransfer");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo5 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("EID Reader", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo6 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Open Batch", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo7 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Grid Setup", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo8 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Clear Animals", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo9 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Barcode Reader", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo10 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Add Animal", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.lblOwnershipInfo = new Infragistics.Win.Misc.UltraLabel();
            this.chkOwnership = new ValraLin.Controls.Editors.YesNoRadio();
            this.lblOwnership = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader4 = new ValraLin.Controls.DialogSectionHeader();
            this.panel8 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.chkShowground = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lblShowground = new Infragistics.Win.Misc.UltraLabel();
            this.ddHaulier = new RalveLia.Contacts.PersonItems.PersonDropDown();
            this.ultraLabel27 = new Infragistics.Win.Misc.UltraLabel();
            this.lblMovedTo = new RalveLia.Contacts.LocationItems.LocationPrompt();
            this.ddMovedTo = new RalveLia.Contacts.LocationItems.LocationDropDown();
            this.ultraLabel43 = new Infragistics.Win.Misc.UltraLabel();
            this.ddHaulierRegNo = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.lblMovedFrom = new RalveLia.Contacts.LocationItems.LocationPrompt();
            this.ddMovedFrom = new RalveLia.Contacts.LocationItems.LocationDropDown();
            this.numHaulageCost = new ValraLin.Controls.NumberEditors.PriceEditor();
            this.lblHaulier = new RalveLia.Contacts.PersonItems.HaulierPrompt();
            this.dtpMovement = new ValraLin.Controls.Editors.DateEditor();
            this.lblPurchaseDate = new Infragistics.Win.Misc.UltraLabel();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.pnlAnimals = new Infragistics.Win.Misc.UltraPanel();
            this.gridAnimals = new ValraLin.Grid.PhsEditGrid();
            this.ctrAnimals = new ValraLin.Controls.Labels.BindingListCounter();
            this.ftrAnimals = new ValraLin.Filter.Strip();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.btnPrint = new ValraLin.Controls.Buttons.ImageButton();
            this.btnDefaulting = new ValraLin.Controls.Buttons.ImageButton();
            this.btnPopulate = new ValraLin.Controls.Buttons.ImageButton();
            this.btnCsv = new Infragistics.Win.Misc.UltraDropDownButton();
            this.MovementToolbars = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.btnEid = new ValraLin.Controls.Buttons.ImageButton();
            this.btnBatch = new ValraLin.Controls.Buttons.ImageButton();
            this.btnGridSetup = new ValraLin.Controls.Buttons.ImageButton();
            this.btnClear = new ValraLin.Controls.Buttons.ImageButton();
            this.BarcodeReader = new ValraLin.Controls.BarcodeReader();
            this.btnAddAnimal = new ValraLin.Controls.Buttons.ImageButton();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlNotes = new ValraLin.Panels.NotesSingle();
            this.pnlSummary = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
            this.chkBatch = new RalveLia.Common.Controls.DialogBatcher();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlArrivalReporter = new RalveLia.Cattle.TransportItems.ArrivalReporter();
            this.summaryBox = new ValraLin.Controls.SummaryBox();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this._EditForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._EditForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._EditForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._EditForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkOwnership)).BeginInit();
            this.panel8.ClientArea.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowground)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddHaulierRegNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpMovement)).BeginInit();
            this.pnlAnimals.ClientArea.SuspendLayout();
            this.pnlAnimals.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAnimals)).BeginInit();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MovementToolbars)).BeginInit();
            this.pnlSummary.ClientArea.SuspendLayout();
            this.pnlSummary.SuspendLayout();
            this.ultraPanel3.ClientArea.SuspendLayout();
            this.ultraPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 463);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            // 
            // pnlBasicDetails
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel1);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader4);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.panel8);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrPedigree);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(368, 416);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 103;
            this.pnlBasicDetails.Tag = "1";
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.lblOwnershipInfo);
            this.ultraPanel1.ClientArea.Controls.Add(this.chkOwnership);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblOwnership);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 232);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(368, 40);
            this.ultraPanel1.TabIndex = 5;
            // 
            // lblOwnershipInfo
            // 
            this.lblOwnershipInfo.Location = new System.Drawing.Point(336, 8);
            this.lblOwnershipInfo.Name = "lblOwnershipInfo";
            this.lblOwnershipInfo.Size = new System.Drawing.Size(23, 23);
            this.lblOwnershipInfo.StyleSetName = "InfoToolTip";
            this.lblOwnershipInfo.TabIndex = 684;
            ultraToolTipInfo1.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
            ultraToolTipInfo1.ToolTipTextFormatted = resources.GetString("ultraToolTipInfo1.ToolTipTextFormatted");
            ultraToolTipInfo1.ToolTipTitle = "Ownership";
            this.InfoToolTipManager.SetUltraToolTip(this.lblOwnershipInfo, ultraToolTipInfo1);
            // 
            // chkOwnership
            // 
            this.chkOwnership.Location = new System.Drawing.Point(128, 8);
            this.chkOwnership.Name = "chkOwnership";
            this.chkOwnership.Size = new System.Drawing.Size(200, 23);
            this.chkOwnership.TabIndex = 1;
            this.chkOwnership.Validating += new System.ComponentModel.CancelEventHandler(this.optOwnership_Validating);
            // 
            // lblOwnership
            // 
            this.lblOwnership.Location = new System.Drawing.Point(0, 8);
            this.lblOwnership.Name = "lblOwnership";
            this.lblOwnership.Size = new System.Drawing.Size(128, 23);
            this.lblOwnership.StyleSetName = "MandatoryLabel";
            this.lblOwnership.TabIndex = 587;
            this.lblOwnership.Text = "Already Owned:";
            // 
            // dialogSectionHeader4
            // 
            this.dialogSectionHeader4.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader4.Location = new System.Drawing.Point(0, 208);
            this.dialogSectionHeader4.Name = "dialogSectionHeader4";
            this.dialogSectionHeader4.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader4.TabIndex = 654;
            this.dialogSectionHeader4.Title = "Ownership";
            // 
            // panel8
            // 
            this.panel8.ClientArea.Controls.Add(this.ultraLabel6);
            this.panel8.ClientArea.Controls.Add(this.chkShowground);
            this.panel8.ClientArea.Controls.Add(this.lblShowground);
            this.panel8.ClientArea.Controls.Add(this.ddHaulier);
            this.panel8.ClientArea.Controls.Add(this.ultraLabel27);
            this.panel8.ClientArea.Controls.Add(this.lblMovedTo);
            this.panel8.ClientArea.Controls.Add(this.ultraLabel43);
            this.panel8.ClientArea.Controls.Add(this.ddMovedTo);
            this.panel8.ClientArea.Controls.Add(this.ddHaulierRegNo);
            this.panel8.ClientArea.Controls.Add(this.lblMovedFrom);
            this.panel8.ClientArea.Controls.Add(this.numHaulageCost);
            this.panel8.ClientArea.Controls.Add(this.ddMovedFrom);
            this.panel8.ClientArea.Controls.Add(this.lblHaulier);
            this.panel8.ClientArea.Controls.Add(this.dtpMovement);
            this.panel8.ClientArea.Controls.Add(this.lblPurchaseDate);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 24);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(368, 184);
            this.panel8.TabIndex = 1;
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point(144, 152);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(176, 23);
            this.ultraLabel6.StyleSetName = "GrayNoteLabel";
            this.ultraLabel6.TabIndex = 682;
            this.ultraLabel6.Text = "(Movement from a show)";
            // 
            // chkShowground
            // 
            this.chkShowground.Location = new System.Drawing.Point(128, 152);
            this.chkShowground.Name = "chkShowground";
            this.chkShowground.Size = new System.Drawing.Size(16, 23);
            this.chkShowground.TabIndex = 7;
            this.chkShowground.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.chkShowground.Validating += new System.ComponentModel.CancelEventHandler(this.chkShowground_Validating);
            // 
            // lblShowground
            // 
            this.lblShowground.Location = new System.Drawing.Point(8, 152);
            this.lblShowground.Name = "lblShowground";
            this.lblShowground.Size = new System.Drawing.Size(112, 23);
            this.lblShowground.StyleSetName = "OptionalLabel";
            this.lblShowground.TabIndex = 681;
            this.lblShowground.Text = "Showground:";
            // 
            // ddHaulier
            // 
            this.ddHaulier.Location = new System.Drawing.Point(128, 80);
            this.ddHaulier.Name = "ddHaulier";
            this.ddHaulier.PersonFilter = RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Haulier;
            this.ddHaulier.Size = new System.Drawing.Size(232, 23);
            this.ddHaulier.TabIndex = 4;
            this.ddHaulier.ValueChanged += new System.EventHandler(this.ddHaulier_ValueChanged);
            this.ddHaulier.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddHaulier.Validating += new System.ComponentModel.CancelEventHandler(this.ddHaulier_Validating);
            // 
            // ultraLabel27
            // 
            this.ultraLabel27.Location = new System.Drawing.Point(16, 104);
            this.ultraLabel27.Name = "ultraLabel27";
            this.ultraLabel27.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel27.StyleSetName = "OptionalLabel";
            this.ultraLabel27.TabIndex = 608;
            this.ultraLabel27.Text = "Reg No:";
            // 
            // lblMovedTo
            // 
            this.lblMovedTo.Location = new System.Drawing.Point(8, 56);
            this.lblMovedTo.LocationDropDown = this.ddMovedTo;
            this.lblMovedTo.Name = "lblMovedTo";
            this.lblMovedTo.Size = new System.Drawing.Size(112, 23);
            this.lblMovedTo.StyleSetName = "MandatoryLabel";
            this.lblMovedTo.TabIndex = 676;
            this.lblMovedTo.Text = "Moved To:";
            // 
            // ddMovedTo
            // 
            this.ddMovedTo.FilterCategory = RalveLia.Data.Contacts.Enums.LocationFilterCategory.Holdings;
            this.ddMovedTo.Location = new System.Drawing.Point(128, 56);
            this.ddMovedTo.Name = "ddMovedTo";
            this.ddMovedTo.Size = new System.Drawing.Size(232, 23);
            this.ddMovedTo.TabIndex = 3;
            this.ddMovedTo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddMovedTo.Validating += new System.ComponentModel.CancelEventHandler(this.ddMovedTo_Validating);
            // 
            // ultraLabel43
            // 
            this.ultraLabel43.Location = new System.Drawing.Point(8, 128);
            this.ultraLabel43.Name = "ultraLabel43";
            this.ultraLabel43.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel43.StyleSetName = "OptionalLabel";
            this.ultraLabel43.TabIndex = 639;
            this.ultraLabel43.Text = "Haulage Cost:";
            // 
            // ddHaulierRegNo
            // 
            this.ddHaulierRegNo.AutoSize = false;
            this.ddHaulierRegNo.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.ddHaulierRegNo.Key = "RalveLia.Cattle.RegNo";
            this.ddHaulierRegNo.Location = new System.Drawing.Point(128, 104);
            this.ddHaulierRegNo.MaxLength = 20;
            this.ddHaulierRegNo.Name = "ddHaulierRegNo";
            this.ddHaulierRegNo.Size = new System.Drawing.Size(200, 23);
            this.ddHaulierRegNo.TabIndex = 5;
            this.ddHaulierRegNo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblMovedFrom
            // 
            this.lblMovedFrom.Location = new System.Drawing.Point(8, 32);
            this.lblMovedFrom.LocationDropDown = this.ddMovedFrom;
            this.lblMovedFrom.Name = "lblMovedFrom";
            this.lblMovedFrom.Size = new System.Drawing.Size(112, 23);
            this.lblMovedFrom.StyleSetName = "MandatoryLabel";
            this.lblMovedFrom.TabIndex = 675;
            this.lblMovedFrom.Text = "Moved From:";
            // 
            // ddMovedFrom
            // 
            this.ddMovedFrom.Location = new System.Drawing.Point(128, 32);
            this.ddMovedFrom.Name = "ddMovedFrom";
            this.ddMovedFrom.Size = new System.Drawing.Size(232, 23);
            this.ddMovedFrom.TabIndex = 2;
            this.ddMovedFrom.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddMovedFrom.Validating += new System.ComponentModel.CancelEventHandler(this.ddMovedFrom_Validating);
            // 
            // numHaulageCost
            // 
            this.numHaulageCost.BackColor = System.Drawing.Color.FromArgb(216, 223, 234);
            this.numHaulageCost.Cursor = System.Windows.Forms.Cursors.Hand;
            this.numHaulageCost.Location = new System.Drawing.Point(128, 128);
            this.numHaulageCost.Name = "numHaulageCost";
            this.numHaulageCost.Padding = new System.Windows.Forms.Padding(0, 0, 34, 0);
            this.numHaulageCost.Size = new System.Drawing.Size(200, 23);
            this.numHaulageCost.TabIndex = 6;
            this.numHaulageCost.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblHaulier
            // 
            this.lblHaulier.Location = new System.Drawing.Point(8, 80);
            this.lblHaulier.Name = "lblHaulier";
            this.lblHaulier.PersonDropDown = this.ddHaulier;
            this.lblHaulier.Size = new System.Drawing.Size(112, 23);
            this.lblHaulier.StyleSetName = "MandatoryLabel";
            this.lblHaulier.TabIndex = 674;
            this.lblHaulier.Text = "Haulier:";
            // 
            // dtpMovement
            // 
            this.dtpMovement.AllowNull = false;
            this.dtpMovement.AutoSize = false;
            this.dtpMovement.DateButtons.Add(dateButton1);
            this.dtpMovement.Location = new System.Drawing.Point(128, 8);
            this.dtpMovement.Name = "dtpMovement";
            this.dtpMovement.NonAutoSizeHeight = 21;
            this.dtpMovement.Size = new System.Drawing.Size(200, 23);
            this.dtpMovement.TabIndex = 1;
            this.dtpMovement.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.dtpMovement.Leave += new System.EventHandler(this.ArrivalDate_Leave);
            // 
            // lblPurchaseDate
            // 
            this.lblPurchaseDate.Location = new System.Drawing.Point(0, 8);
            this.lblPurchaseDate.Name = "lblPurchaseDate";
            this.lblPurchaseDate.Size = new System.Drawing.Size(120, 23);
            this.lblPurchaseDate.StyleSetName = "MandatoryLabel";
            this.lblPurchaseDate.TabIndex = 587;
            this.lblPurchaseDate.Text = "Movement Date:";
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(368, 24);
            this.hdrPedigree.TabIndex = 647;
            this.hdrPedigree.Title = "Movement details";
            // 
            // pnlAnimals
            // 
            this.pnlAnimals.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlAnimals.ClientArea.Controls.Add(this.gridAnimals);
            this.pnlAnimals.ClientArea.Controls.Add(this.ctrAnimals);
            this.pnlAnimals.ClientArea.Controls.Add(this.ftrAnimals);
            this.pnlAnimals.ClientArea.Controls.Add(this.ultraPanel2);
            this.pnlAnimals.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.pnlAnimals.Location = new System.Drawing.Point(0, 48);
            this.pnlAnimals.Name = "pnlAnimals";
            this.pnlAnimals.Size = new System.Drawing.Size(368, 416);
            this.pnlAnimals.StyleSetName = "DialogPanel";
            this.pnlAnimals.TabIndex = 113;
            this.pnlAnimals.Tag = "1";
            this.pnlAnimals.Visible = false;
            // 
            // gridAnimals
            // 
            this.gridAnimals.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.BorderColor = System.Drawing.SystemColors.Window;
            this.gridAnimals.DisplayLayout.GroupByBox.Appearance = appearance1;
            appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridAnimals.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
            this.gridAnimals.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance3.BackColor2 = System.Drawing.SystemColors.Control;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridAnimals.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
            this.gridAnimals.DisplayLayout.MaxColScrollRegions = 1;
            this.gridAnimals.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridAnimals.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridAnimals.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridAnimals.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridAnimals.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.gridAnimals.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridAnimals.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridAnimals.LayoutName = null;
            this.gridAnimals.Location = new System.Drawing.Point(0, 78);
            this.gridAnimals.Name = "gridAnimals";
            this.gridAnimals.PhsLayout = null;
            this.gridAnimals.Size = new System.Drawing.Size(368, 314);
            this.gridAnimals.TabIndex = 14;
            this.gridAnimals.Text = "grid1";
            this.gridAnimals.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridAnimals_AfterCellUpdate);
            this.gridAnimals.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridAnimals_InitializeLayout);
            this.gridAnimals.AfterCellListCloseUp += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridAnimals_AfterCellListCloseUp);
            this.gridAnimals.CellDataError += new Infragistics.Win.UltraWinGrid.CellDataErrorEventHandler(this.gridAnimals_CellDataError);
            this.gridAnimals.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridAnimals_ClickCell);
            // 
            // ctrAnimals
            // 
            this.ctrAnimals.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ctrAnimals.Location = new System.Drawing.Point(0, 392);
            this.ctrAnimals.Name = "ctrAnimals";
            this.ctrAnimals.Size = new System.Drawing.Size(368, 24);
            this.ctrAnimals.TabIndex = 660;
            // 
            // ftrAnimals
            // 
            this.ftrAnimals.BackColor = System.Drawing.Color.White;
            this.ftrAnimals.Dock = System.Windows.Forms.DockStyle.Top;
            this.ftrAnimals.FixedFilter = "";
            this.ftrAnimals.Location = new System.Drawing.Point(0, 56);
            this.ftrAnimals.Name = "ftrAnimals";
            this.ftrAnimals.Size = new System.Drawing.Size(368, 22);
            this.ftrAnimals.TabIndex = 657;
            this.ftrAnimals.FilterChanged += new ValraLin.Filter.FilterChangeEventHandler(this.ftrAnimals_FilterChanged);
            // 
            // ultraPanel2
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.btnPrint);
            this.ultraPanel2.ClientArea.Controls.Add(this.btnDefaulting);
            this.ultraPanel2.ClientArea.Controls.Add(this.btnPopulate);
            this.ultraPanel2.ClientArea.Controls.Add(this.btnCsv);
            this.ultraPanel2.ClientArea.Controls.Add(this.btnEid);
            this.ultraPanel2.ClientArea.Controls.Add(this.btnBatch);
            this.ultraPanel2.ClientArea.Controls.Add(this.btnGridSetup);
            this.ultraPanel2.ClientArea.Controls.Add(this.btnClear);
            this.ultraPanel2.ClientArea.Controls.Add(this.BarcodeReader);
            this.ultraPanel2.ClientArea.Controls.Add(this.btnAddAnimal);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(368, 32);
            this.ultraPanel2.StyleSetName = "Toolbar";
            this.ultraPanel2.TabIndex = 656;
            // 
            // btnPrint
            // 
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnPrint.Appearance = appearance4;
            this.btnPrint.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPrint.ImageSize = new System.Drawing.Size(24, 24);
            this.btnPrint.Location = new System.Drawing.Point(236, 0);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.RightLine = true;
            this.btnPrint.Size = new System.Drawing.Size(32, 32);
            this.btnPrint.StyleSetName = "Toolbar";
            this.btnPrint.TabIndex = 670;
            ultraToolTipInfo2.ToolTipText = "Print Grid";
            this.ToolTipController.SetUltraToolTip(this.btnPrint, ultraToolTipInfo2);
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnDefaulting
            // 
            appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnDefaulting.Appearance = appearance5;
            this.btnDefaulting.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnDefaulting.ImageSize = new System.Drawing.Size(24, 24);
            this.btnDefaulting.Location = new System.Drawing.Point(204, 0);
            this.btnDefaulting.Name = "btnDefaulting";
            this.btnDefaulting.RightLine = true;
            this.btnDefaulting.Size = new System.Drawing.Size(32, 32);
            this.btnDefaulting.StyleSetName = "Toolbar";
            this.btnDefaulting.TabIndex = 676;
            ultraToolTipInfo3.ToolTipText = "Populate values for all the cattle in this purchase";
            this.ToolTipController.SetUltraToolTip(this.btnDefaulting, ultraToolTipInfo3);
            this.btnDefaulting.Click += new System.EventHandler(this.btnDefaulting_Click);
            // 
            // btnPopulate
            // 
            appearance6.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance6.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnPopulate.Appearance = appearance6;
            this.btnPopulate.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPopulate.ImageSize = new System.Drawing.Size(24, 24);
            this.btnPopulate.LeftLine = true;
            this.btnPopulate.Location = new System.Drawing.Point(172, 0);
            this.btnPopulate.Name = "btnPopulate";
            this.btnPopulate.RightLine = true;
            this.btnPopulate.Size = new System.Drawing.Size(32, 32);
            this.btnPopulate.StyleSetName = "Toolbar";
            this.btnPopulate.TabIndex = 672;
            ultraToolTipInfo4.ToolTipText = "Populate values for all the cattle in this movement";
            this.ToolTipController.SetUltraToolTip(this.btnPopulate, ultraToolTipInfo4);
            this.btnPopulate.Click += new System.EventHandler(this.btnPopulate_Click);
            // 
            // btnCsv
            // 
            this.btnCsv.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this.btnCsv.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnCsv.ImageSize = new System.Drawing.Size(24, 24);
            this.btnCsv.Location = new System.Drawing.Point(128, 0);
            this.btnCsv.Name = "btnCsv";
            this.btnCsv.PopupItemKey = "CsvImportMenu";
            this.btnCsv.PopupItemProvider = this.MovementToolbars;
            this.btnCsv.ShowFocusRect = false;
            this.btnCsv.ShowOutline = false;
            this.btnCsv.Size = new System.Drawing.Size(44, 32);
            this.btnCsv.StyleSetName = "Toolbar";
            this.btnCsv.TabIndex = 673;
            this.btnCsv.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.btnCsv.Click += new System.EventHandler(this.btnCsv_Click);
            // 
            // MovementToolbars
            // 
            this.MovementToolbars.DesignerFlags = 1;
            this.MovementToolbars.DockWithinContainer = this;
            this.MovementToolbars.DockWithinContainerBaseType = typeof(ValraLin.Forms.WizardForm);
            this.MovementToolbars.HideToolbars = true;
            this.MovementToolbars.ShowFullMenusDelay = 500;
            popupMenuTool1.SharedPropsInternal.Caption = "CsvImportMenu";
            popupMenuTool1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2});
            buttonTool3.SharedPropsInternal.Caption = "Generic CSV File...";
            buttonTool3.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool4.SharedPropsInternal.Caption = "RalveLia Transfer...";
            buttonTool4.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            this.MovementToolbars.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool1,
            buttonTool3,
            buttonTool4});
            this.MovementToolbars.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.MovementToolbars_ToolClick);
            // 
            // btnEid
            // 
            appearance7.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance7.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnEid.Appearance = appearance7;
            this.btnEid.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnEid.ImageSize = new System.Drawing.Size(24, 24);
            this.btnEid.Location = new System.Drawing.Point(96, 0);
            this.btnEid.Name = "btnEid";
            this.btnEid.RightLine = true;
            this.btnEid.Size = new System.Drawing.Size(32, 32);
            this.btnEid.StyleSetName = "Toolbar";
            this.btnEid.TabIndex = 665;
            ultraToolTipInfo5.ToolTipText = "EID Reader";
            this.ToolTipController.SetUltraToolTip(this.btnEid, ultraToolTipInfo5);
            this.btnEid.Click += new System.EventHandler(this.btnEid_Click);
            // 
            // btnBatch
            // 
            appearance8.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance8.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnBatch.Appearance = appearance8;
            this.btnBatch.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnBatch.ImageSize = new System.Drawing.Size(24, 24);
            this.btnBatch.Location = new System.Drawing.Point(64, 0);
            this.btnBatch.Name = "btnBatch";
            this.btnBatch.RightLine = true;
            this.btnBatch.Size = new System.Drawing.Size(32, 32);
            this.btnBatch.StyleSetName = "Toolbar";
            this.btnBatch.TabIndex = 1;
            ultraToolTipInfo6.ToolTipText = "Open Batch";
            this.ToolTipController.SetUltraToolTip(this.btnBatch, ultraToolTipInfo6);
            this.btnBatch.Click += new System.EventHandler(this.btnBatch_Click);
            // 
            // btnGridSetup
            // 
            appearance9.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance9.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnGridSetup.Appearance = appearance9;
            this.btnGridSetup.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnGridSetup.ImageSize = new System.Drawing.Size(24, 24);
            this.btnGridSetup.LeftLine = true;
            this.btnGridSetup.Location = new System.Drawing.Point(304, 0);
            this.btnGridSetup.Name = "btnGridSetup";
            this.btnGridSetup.Size = new System.Drawing.Size(32, 32);
            this.btnGridSetup.StyleSetName = "Toolbar";
            this.btnGridSetup.TabIndex = 667;
            this.btnGridSetup.TabStop = false;
            ultraToolTipInfo7.ToolTipText = "Grid Setup";
            this.ToolTipController.SetUltraToolTip(this.btnGridSetup, ultraToolTipInfo7);
            this.btnGridSetup.Click += new System.EventHandler(this.btnGridSetup_Click);
            // 
            // btnClear
            // 
            appearance10.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance10.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnClear.Appearance = appearance10;
            this.btnClear.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClear.ImageSize = new System.Drawing.Size(24, 24);
            this.btnClear.LeftLine = true;
            this.btnClear.Location = new System.Drawing.Point(336, 0);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(32, 32);
            this.btnClear.StyleSetName = "Toolbar";
            this.btnClear.TabIndex = 2;
            this.btnClear.TabStop = false;
            ultraToolTipInfo8.ToolTipText = "Clear Animals";
            this.ToolTipController.SetUltraToolTip(this.btnClear, ultraToolTipInfo8);
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // BarcodeReader
            // 
            this.BarcodeReader.BackColor = System.Drawing.Color.White;
            this.BarcodeReader.Dock = System.Windows.Forms.DockStyle.Left;
            this.BarcodeReader.Location = new System.Drawing.Point(32, 0);
            this.BarcodeReader.Name = "BarcodeReader";
            this.BarcodeReader.RightLine = true;
            this.BarcodeReader.Size = new System.Drawing.Size(32, 32);
            this.BarcodeReader.StyleSetName = "Toolbar";
            this.BarcodeReader.TabIndex = 663;
            ultraToolTipInfo9.ToolTipText = "Barcode Reader";
            this.ToolTipController.SetUltraToolTip(this.BarcodeReader, ultraToolTipInfo9);
            this.BarcodeReader.BarcodeRead += new ValraLin.Controls.BarcodeReadEventHandler(this.BarcodeReader_BarcodeRead);
            // 
            // btnAddAnimal
            // 
            appearance11.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance11.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnAddAnimal.Appearance = appearance11;
            this.btnAddAnimal.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnAddAnimal.ImageSize = new System.Drawing.Size(24, 24);
            this.btnAddAnimal.Location = new System.Drawing.Point(0, 0);
            this.btnAddAnimal.Name = "btnAddAnimal";
            this.btnAddAnimal.RightLine = true;
            this.btnAddAnimal.Size = new System.Drawing.Size(32, 32);
            this.btnAddAnimal.StyleSetName = "Toolbar";
            this.btnAddAnimal.TabIndex = 0;
            ultraToolTipInfo10.ToolTipText = "Add Animal";
            this.ToolTipController.SetUltraToolTip(this.btnAddAnimal, ultraToolTipInfo10);
            this.btnAddAnimal.Click += new System.EventHandler(this.btnAddAnimal_Click);
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader3.TabIndex = 649;
            this.dialogSectionHeader3.Title = "Cattle moved";
            // 
            // pnlNotes
            // 
            this.pnlNotes.Location = new System.Drawing.Point(0, 48);
            this.pnlNotes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlNotes.Name = "pnlNotes";
            this.pnlNotes.Size = new System.Drawing.Size(368, 416);
            this.pnlNotes.TabIndex = 114;
            this.pnlNotes.Visible = false;
            // 
            // pnlSummary
            // 
            this.pnlSummary.ClientArea.Controls.Add(this.ultraPanel3);
            this.pnlSummary.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlSummary.ClientArea.Controls.Add(this.pnlArrivalReporter);
            this.pnlSummary.ClientArea.Controls.Add(this.summaryBox);
            this.pnlSummary.ClientArea.Controls.Add(this.dialogSectionHeader2);
            this.pnlSummary.Location = new System.Drawing.Point(0, 48);
            this.pnlSummary.Name = "pnlSummary";
            this.pnlSummary.Size = new System.Drawing.Size(368, 416);
            this.pnlSummary.StyleSetName = "DialogPanel";
            this.pnlSummary.TabIndex = 115;
            this.pnlSummary.Tag = "1";
            this.pnlSummary.Visible = false;
            // 
            // ultraPanel3
            // 
            this.ultraPanel3.ClientArea.Controls.Add(this.chkBatch);
            this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel3.Location = new System.Drawing.Point(0, 200);
            this.ultraPanel3.Name = "ultraPanel3";
            this.ultraPanel3.Size = new System.Drawing.Size(368, 40);
            this.ultraPanel3.TabIndex = 631;
            // 
            // chkBatch
            // 
            this.chkBatch.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkBatch.Location = new System.Drawing.Point(0, 8);
            this.chkBatch.Name = "chkBatch";
            this.chkBatch.Size = new System.Drawing.Size(368, 24);
            this.chkBatch.TabIndex = 654;
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 176);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader1.TabIndex = 656;
            this.dialogSectionHeader1.Title = "Actions";
            // 
            // pnlArrivalReporter
            // 
            this.pnlArrivalReporter.CrossCheckOverride = false;
            this.pnlArrivalReporter.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlArrivalReporter.Location = new System.Drawing.Point(0, 111);
            this.pnlArrivalReporter.Name = "pnlArrivalReporter";
            this.pnlArrivalReporter.Size = new System.Drawing.Size(368, 65);
            this.pnlArrivalReporter.TabIndex = 657;
            // 
            // summaryBox
            // 
            this.summaryBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.summaryBox.Location = new System.Drawing.Point(0, 24);
            this.summaryBox.Name = "summaryBox";
            this.summaryBox.QtyFontSize = 20F;
            this.summaryBox.Size = new System.Drawing.Size(368, 87);
            this.summaryBox.TabIndex = 652;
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
            // _EditForm_Toolbars_Dock_Area_Top
            // 
            this._EditForm_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._EditForm_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.White;
            this._EditForm_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._EditForm_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._EditForm_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._EditForm_Toolbars_Dock_Area_Top.Name = "_EditForm_Toolbars_Dock_Area_Top";
            this._EditForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(368, 0);
            this._EditForm_Toolbars_Dock_Area_Top.ToolbarsManager = this.MovementToolbars;
            // 
            // _EditForm_Toolbars_Dock_Area_Bottom
            // 
            this._EditForm_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._EditForm_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.White;
            this._EditForm_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._EditForm_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._EditForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 511);
            this._EditForm_Toolbars_Dock_Area_Bottom.Name = "_EditForm_Toolbars_Dock_Area_Bottom";
            this._EditForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(368, 0);
            this._EditForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.MovementToolbars;
            // 
            // _EditForm_Toolbars_Dock_Area_Left
            // 
            this._EditForm_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._EditForm_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.White;
            this._EditForm_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._EditForm_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._EditForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._EditForm_Toolbars_Dock_Area_Left.Name = "_EditForm_Toolbars_Dock_Area_Left";
            this._EditForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 511);
            this._EditForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.MovementToolbars;
            // 
            // _EditForm_Toolbars_Dock_Area_Right
            // 
            this._EditForm_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._EditForm_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.White;
            this._EditForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._EditForm_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._EditForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(368, 0);
            this._EditForm_Toolbars_Dock_Area_Right.Name = "_EditForm_Toolbars_Dock_Area_Right";
            this._EditForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 511);
            this._EditForm_Toolbars_Dock_Area_Right.ToolbarsManager = this.MovementToolbars;
            // 
            // frmAddMovementOn
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 511);
            this.Controls.Add(this.pnlAnimals);
            this.Controls.Add(this.pnlBasicDetails);
            this.Controls.Add(this.pnlSummary);
            this.Controls.Add(this.pnlNotes);
            this.Controls.Add(this._EditForm_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._EditForm_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._EditForm_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._EditForm_Toolbars_Dock_Area_Top);
            this.Name = "frmAddMovementOn";
            this.ShowSettings = true;
            this.Text = "Add Movement On";
            this.Controls.SetChildIndex(this._EditForm_Toolbars_Dock_Area_Top, 0);
            this.Controls.SetChildIndex(this._EditForm_Toolbars_Dock_Area_Bottom, 0);
            this.Controls.SetChildIndex(this._EditForm_Toolbars_Dock_Area_Right, 0);
            this.Controls.SetChildIndex(this._EditForm_Toolbars_Dock_Area_Left, 0);
            this.Controls.SetChildIndex(this.pnlNotes, 0);
            this.Controls.SetChildIndex(this.pnlSummary, 0);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.Controls.SetChildIndex(this.pnlAnimals, 0);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkOwnership)).EndInit();
            this.panel8.ClientArea.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkShowground)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddHaulierRegNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpMovement)).EndInit();
            this.pnlAnimals.ClientArea.ResumeLayout(false);
            this.pnlAnimals.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridAnimals)).EndInit();
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MovementToolbars)).EndInit();
            this.pnlSummary.ClientArea.ResumeLayout(false);
            this.pnlSummary.ResumeLayout(false);
            this.ultraPanel3.ClientArea.ResumeLayout(false);
            this.ultraPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private Infragistics.Win.Misc.UltraLabel ultraLabel27;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddHaulierRegNo;
        private Infragistics.Win.Misc.UltraLabel lblPurchaseDate;
        private Infragistics.Win.Misc.UltraLabel ultraLabel43;
        private ValraLin.Controls.NumberEditors.PriceEditor numHaulageCost;
        private Infragistics.Win.Misc.UltraPanel panel8;
        private Infragistics.Win.Misc.UltraPanel pnlAnimals;
        private ValraLin.Grid.PhsEditGrid gridAnimals;
        private ValraLin.Panels.NotesSingle pnlNotes;
        private ValraLin.Controls.Editors.DateEditor dtpMovement;
        private Infragistics.Win.Misc.UltraPanel pnlSummary;
        private Infragistics.Win.Misc.UltraPanel ultraPanel3;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private RalveLia.Contacts.PersonItems.PersonDropDown ddHaulier;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private ValraLin.Controls.Buttons.ImageButton btnEid;
        private ValraLin.Controls.Buttons.ImageButton btnClear;
        private ValraLin.Controls.Buttons.ImageButton btnBatch;
        private ValraLin.Controls.Buttons.ImageButton btnAddAnimal;
        private ValraLin.Controls.BarcodeReader BarcodeReader;
        private ValraLin.Controls.Buttons.ImageButton btnGridSetup;
        private ValraLin.Controls.Buttons.ImageButton btnPrint;
        private ValraLin.Filter.Strip ftrAnimals;
        private ValraLin.Controls.Labels.BindingListCounter ctrAnimals;
        private ValraLin.Controls.SummaryBox summaryBox;
        private RalveLia.Common.Controls.DialogBatcher chkBatch;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private ValraLin.Controls.Editors.YesNoRadio chkOwnership;
        private Infragistics.Win.Misc.UltraLabel lblOwnership;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader4;
        private Infragistics.Win.Misc.UltraLabel lblOwnershipInfo;
        private RalveLia.Cattle.TransportItems.ArrivalReporter pnlArrivalReporter;
        private RalveLia.Contacts.LocationItems.LocationPrompt lblMovedTo;
        private RalveLia.Contacts.LocationItems.LocationDropDown ddMovedTo;
        private RalveLia.Contacts.LocationItems.LocationPrompt lblMovedFrom;
        private RalveLia.Contacts.LocationItems.LocationDropDown ddMovedFrom;
        private RalveLia.Contacts.PersonItems.HaulierPrompt lblHaulier;
        private ValraLin.Controls.Buttons.ImageButton btnPopulate;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkShowground;
        private Infragistics.Win.Misc.UltraLabel lblShowground;
        private Infragistics.Win.Misc.UltraDropDownButton btnCsv;
        private ValraLin.Controls.Buttons.ImageButton btnDefaulting;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager MovementToolbars;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _EditForm_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _EditForm_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _EditForm_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _EditForm_Toolbars_Dock_Area_Top;
    }
}
