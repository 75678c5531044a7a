namespace RalveLia.Sheep.LivestockInformation.EventCreator {
    partial class frmAddMovementOff {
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
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlMovement = new Infragistics.Win.Misc.UltraPanel();
            this.pnlHaulier = new RalveLia.Sheep.Controls.HaulagePanel();
            this.hdrDefaults = new ValraLin.Controls.DialogSectionHeader();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblMovedTo = new RalveLia.Contacts.LocationItems.LocationPrompt();
            this.ddMovedTo = new RalveLia.Contacts.LocationItems.LocationDropDown();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.chkExported = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.chkWithinBusiness = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkIsolation = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.panel6 = new System.Windows.Forms.Panel();
            this.lblMovedFrom = new RalveLia.Contacts.LocationItems.LocationPrompt();
            this.ddMovedFrom = new RalveLia.Contacts.LocationItems.LocationDropDown();
            this.ddFlock = new RalveLia.Common.Sheep.FlockItems.FlockDropDown();
            this.lblFlock = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader6 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.pnlTagging = new RalveLia.Sheep.Controls.TaggingPanel();
            this.pnlQty = new QtyGrid();
            this.panel8 = new Infragistics.Win.Misc.UltraPanel();
            this.dtpDepartureDate = new ValraLin.Controls.Editors.DateEditor();
            this.ddSheepType = new RalveLia.Sheep.SheepTypeItems.SheepTagTypeDropDown();
            this.lblDepartureDate = new Infragistics.Win.Misc.UltraLabel();
            this.lblSheepType = new Infragistics.Win.Misc.UltraLabel();
            this.ddBreed = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlNotes = new ValraLin.Panels.NotesSingle();
            this.tbcTabs = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.pnlButtons.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            this.pnlMovement.ClientArea.SuspendLayout();
            this.pnlMovement.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkExported)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWithinBusiness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsolation)).BeginInit();
            this.panel6.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.panel8.ClientArea.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDepartureDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddSheepType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddBreed)).BeginInit();
            this.ultraTabPageControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).BeginInit();
            this.tbcTabs.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 487);
            this.pnlButtons.Size = new System.Drawing.Size(760, 48);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.pnlMovement);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel1);
            this.ultraTabPageControl1.Controls.Add(this.pnlBasicDetails);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 24);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(756, 413);
            // 
            // pnlMovement.ClientArea
            // 
            this.pnlMovement.ClientArea.Controls.Add(this.pnlHaulier);
            this.pnlMovement.ClientArea.Controls.Add(this.hdrDefaults);
            this.pnlMovement.ClientArea.Controls.Add(this.panel3);
            this.pnlMovement.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlMovement.ClientArea.Controls.Add(this.panel6);
            this.pnlMovement.ClientArea.Controls.Add(this.dialogSectionHeader6);
            this.pnlMovement.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMovement.Location = new System.Drawing.Point(369, 0);
            this.pnlMovement.Name = "pnlMovement";
            this.pnlMovement.Size = new System.Drawing.Size(387, 413);
            this.pnlMovement.StyleSetName = "DialogPanel";
            this.pnlMovement.TabIndex = 670;
            this.pnlMovement.Tag = "1";
            // 
            // pnlHaulier
            // 
            this.pnlHaulier.BackColor = System.Drawing.Color.White;
            this.pnlHaulier.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHaulier.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlHaulier.Location = new System.Drawing.Point(0, 248);
            this.pnlHaulier.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlHaulier.Name = "pnlHaulier";
            this.pnlHaulier.Size = new System.Drawing.Size(387, 112);
            this.pnlHaulier.SpacerBottom = true;
            this.pnlHaulier.SpacerTop = true;
            this.pnlHaulier.TabIndex = 1;
            // 
            // hdrDefaults
            // 
            this.hdrDefaults.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrDefaults.Location = new System.Drawing.Point(0, 224);
            this.hdrDefaults.Name = "hdrDefaults";
            this.hdrDefaults.Size = new System.Drawing.Size(387, 24);
            this.hdrDefaults.TabIndex = 648;
            this.hdrDefaults.Title = "Haulage";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.lblMovedTo);
            this.panel3.Controls.Add(this.ddMovedTo);
            this.panel3.Controls.Add(this.ultraLabel5);
            this.panel3.Controls.Add(this.chkExported);
            this.panel3.Controls.Add(this.ultraLabel10);
            this.panel3.Controls.Add(this.ultraLabel8);
            this.panel3.Controls.Add(this.ultraLabel6);
            this.panel3.Controls.Add(this.chkWithinBusiness);
            this.panel3.Controls.Add(this.chkIsolation);
            this.panel3.Controls.Add(this.ultraLabel3);
            this.panel3.Controls.Add(this.ultraLabel2);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 112);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(387, 112);
            this.panel3.TabIndex = 9;
            // 
            // lblMovedTo
            // 
            this.lblMovedTo.Location = new System.Drawing.Point(8, 8);
            this.lblMovedTo.LocationDropDown = this.ddMovedTo;
            this.lblMovedTo.Name = "lblMovedTo";
            this.lblMovedTo.Size = new System.Drawing.Size(112, 23);
            this.lblMovedTo.StyleSetName = "MandatoryLabel";
            this.lblMovedTo.TabIndex = 660;
            this.lblMovedTo.Text = "Moved To:";
            // 
            // ddMovedTo
            // 
            this.ddMovedTo.Location = new System.Drawing.Point(128, 8);
            this.ddMovedTo.Name = "ddMovedTo";
            this.ddMovedTo.Size = new System.Drawing.Size(232, 23);
            this.ddMovedTo.TabIndex = 1;
            this.ddMovedTo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddMovedTo.Validating += new System.ComponentModel.CancelEventHandler(this.ddMovedTo_Validating);
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(144, 32);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(224, 23);
            this.ultraLabel5.StyleSetName = "GrayNoteLabel";
            this.ultraLabel5.TabIndex = 656;
            this.ultraLabel5.Text = "(Animals staying in keeper\'s ownership)";
            // 
            // chkExported
            // 
            this.chkExported.Location = new System.Drawing.Point(128, 56);
            this.chkExported.Name = "chkExported";
            this.chkExported.Size = new System.Drawing.Size(16, 23);
            this.chkExported.TabIndex = 3;
            this.chkExported.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel10
            // 
            this.ultraLabel10.Location = new System.Drawing.Point(8, 56);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel10.StyleSetName = "OptionalLabel";
            this.ultraLabel10.TabIndex = 649;
            this.ultraLabel10.Text = "Exported:";
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.Location = new System.Drawing.Point(0, 32);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel8.StyleSetName = "OptionalLabel";
            this.ultraLabel8.TabIndex = 655;
            this.ultraLabel8.Text = "Within Business:";
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point(144, 56);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(224, 23);
            this.ultraLabel6.StyleSetName = "GrayNoteLabel";
            this.ultraLabel6.TabIndex = 650;
            this.ultraLabel6.Text = "(Exported outside the EU)";
            // 
            // chkWithinBusiness
            // 
            this.chkWithinBusiness.Location = new System.Drawing.Point(128, 32);
            this.chkWithinBusiness.Name = "chkWithinBusiness";
            this.chkWithinBusiness.Size = new System.Drawing.Size(16, 23);
            this.chkWithinBusiness.TabIndex = 2;
            this.chkWithinBusiness.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // chkIsolation
            // 
            this.chkIsolation.Location = new System.Drawing.Point(128, 80);
            this.chkIsolation.Name = "chkIsolation";
            this.chkIsolation.Size = new System.Drawing.Size(16, 23);
            this.chkIsolation.TabIndex = 4;
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(144, 80);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(224, 23);
            this.ultraLabel3.StyleSetName = "GrayNoteLabel";
            this.ultraLabel3.TabIndex = 653;
            this.ultraLabel3.Text = "(Destination is isolation/separation unit)";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(8, 80);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel2.StyleSetName = "OptionalLabel";
            this.ultraLabel2.TabIndex = 652;
            this.ultraLabel2.Text = "Isolation:";
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 88);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(387, 24);
            this.dialogSectionHeader1.TabIndex = 653;
            this.dialogSectionHeader1.Title = "Moved To";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.lblMovedFrom);
            this.panel6.Controls.Add(this.ddMovedFrom);
            this.panel6.Controls.Add(this.ddFlock);
            this.panel6.Controls.Add(this.lblFlock);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 24);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(387, 64);
            this.panel6.TabIndex = 4;
            // 
            // lblMovedFrom
            // 
            this.lblMovedFrom.Location = new System.Drawing.Point(8, 8);
            this.lblMovedFrom.LocationDropDown = this.ddMovedFrom;
            this.lblMovedFrom.Name = "lblMovedFrom";
            this.lblMovedFrom.Size = new System.Drawing.Size(112, 23);
            this.lblMovedFrom.StyleSetName = "MandatoryLabel";
            this.lblMovedFrom.TabIndex = 650;
            this.lblMovedFrom.Text = "Moved From:";
            // 
            // ddMovedFrom
            // 
            this.ddMovedFrom.Location = new System.Drawing.Point(128, 8);
            this.ddMovedFrom.Name = "ddMovedFrom";
            this.ddMovedFrom.Size = new System.Drawing.Size(232, 23);
            this.ddMovedFrom.TabIndex = 649;
            this.ddMovedFrom.ValueChanged += new System.EventHandler(this.ddMovedFrom_ValueChanged);
            this.ddMovedFrom.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddMovedFrom.Validating += new System.ComponentModel.CancelEventHandler(this.ddMovedFrom_Validating);
            // 
            // ddFlock
            // 
            this.ddFlock.Location = new System.Drawing.Point(128, 32);
            this.ddFlock.Name = "ddFlock";
            this.ddFlock.NullText = null;
            this.ddFlock.Size = new System.Drawing.Size(200, 23);
            this.ddFlock.TabIndex = 2;
            this.ddFlock.ValueChanged += new System.EventHandler(this.ddFlock_ValueChanged);
            this.ddFlock.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddFlock.Validating += new System.ComponentModel.CancelEventHandler(this.ddFlock_Validating);
            // 
            // lblFlock
            // 
            this.lblFlock.Location = new System.Drawing.Point(24, 32);
            this.lblFlock.Name = "lblFlock";
            this.lblFlock.Size = new System.Drawing.Size(96, 23);
            this.lblFlock.StyleSetName = "MandatoryLabel";
            this.lblFlock.TabIndex = 644;
            this.lblFlock.Text = "Flock From:";
            // 
            // dialogSectionHeader6
            // 
            this.dialogSectionHeader6.TopLine = false;
            this.dialogSectionHeader6.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader6.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader6.Name = "dialogSectionHeader6";
            this.dialogSectionHeader6.Size = new System.Drawing.Size(387, 24);
            this.dialogSectionHeader6.TabIndex = 651;
            this.dialogSectionHeader6.Title = "Moved From";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraLabel1.Location = new System.Drawing.Point(368, 0);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(1, 413);
            this.ultraLabel1.StyleSetName = "CustomControlDivider";
            this.ultraLabel1.TabIndex = 671;
            // 
            // pnlBasicDetails
            // 
            // 
            // pnlBasicDetails.ClientArea
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlTagging);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlQty);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.panel8);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrPedigree);
            this.pnlBasicDetails.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 0);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(368, 413);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 103;
            this.pnlBasicDetails.Tag = "1";
            // 
            // pnlTagging
            // 
            this.pnlTagging.BackColor = System.Drawing.Color.White;
            this.pnlTagging.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTagging.Font = new System.Drawing.Font("Arial", 10f);
            this.pnlTagging.Location = new System.Drawing.Point(0, 248);
            this.pnlTagging.Name = "pnlTagging";
            this.pnlTagging.Size = new System.Drawing.Size(368, 64);
            this.pnlTagging.TabIndex = 6;
            // 
            // pnlQty
            // 
            this.pnlQty.BackColor = System.Drawing.Color.White;
            this.pnlQty.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlQty.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlQty.Location = new System.Drawing.Point(0, 112);
            this.pnlQty.Name = "pnlQty";
            this.pnlQty.Size = new System.Drawing.Size(368, 136);
            this.pnlQty.TabIndex = 654;
            // 
            // panel8
            // 
            // 
            // panel8.ClientArea
            // 
            this.panel8.ClientArea.Controls.Add(this.dtpDepartureDate);
            this.panel8.ClientArea.Controls.Add(this.ddSheepType);
            this.panel8.ClientArea.Controls.Add(this.lblDepartureDate);
            this.panel8.ClientArea.Controls.Add(this.lblSheepType);
            this.panel8.ClientArea.Controls.Add(this.ddBreed);
            this.panel8.ClientArea.Controls.Add(this.ultraLabel7);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 24);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(368, 88);
            this.panel8.TabIndex = 4;
            // 
            // dtpDepartureDate
            // 
            this.dtpDepartureDate.AllowNull = false;
            this.dtpDepartureDate.AutoSize = false;
            this.dtpDepartureDate.DateButtons.Add(dateButton2);
            this.dtpDepartureDate.Location = new System.Drawing.Point(128, 8);
            this.dtpDepartureDate.Name = "dtpDepartureDate";
            this.dtpDepartureDate.NonAutoSizeHeight = 21;
            this.dtpDepartureDate.Size = new System.Drawing.Size(200, 23);
            this.dtpDepartureDate.TabIndex = 1;
            this.dtpDepartureDate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.dtpDepartureDate.Validating += new System.ComponentModel.CancelEventHandler(this.dtpDepartureDate_Validating);
            // 
            // ddSheepType
            // 
            this.ddSheepType.AutoSize = false;
            this.ddSheepType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.ddSheepType.Location = new System.Drawing.Point(128, 32);
            this.ddSheepType.MaxDropDownItems = 12;
            this.ddSheepType.Name = "ddSheepType";
            this.ddSheepType.Size = new System.Drawing.Size(200, 23);
            this.ddSheepType.TabIndex = 2;
            this.ddSheepType.ValueChanged += new System.EventHandler(this.ddSheepType_ValueChanged);
            this.ddSheepType.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddSheepType.Validating += new System.ComponentModel.CancelEventHandler(this.ddSheepType_Validating);
            // 
            // lblDepartureDate
            // 
            this.lblDepartureDate.Location = new System.Drawing.Point(8, 8);
            this.lblDepartureDate.Name = "lblDepartureDate";
            this.lblDepartureDate.Size = new System.Drawing.Size(112, 23);
            this.lblDepartureDate.StyleSetName = "MandatoryLabel";
            this.lblDepartureDate.TabIndex = 641;
            this.lblDepartureDate.Text = "Departure Date:";
            // 
            // lblSheepType
            // 
            this.lblSheepType.Location = new System.Drawing.Point(8, 32);
            this.lblSheepType.Name = "lblSheepType";
            this.lblSheepType.Size = new System.Drawing.Size(112, 23);
            this.lblSheepType.StyleSetName = "MandatoryLabel";
            this.lblSheepType.TabIndex = 641;
            this.lblSheepType.Text = "Sheep Type:";
            // 
            // ddBreed
            // 
            this.ddBreed.AutoSize = false;
            this.ddBreed.Key = "RalveLia.Sheep.Breed";            
            this.ddBreed.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.ddBreed.Location = new System.Drawing.Point(128, 56);
            this.ddBreed.MaxLength = 20;
            this.ddBreed.Name = "ddBreed";
            this.ddBreed.Size = new System.Drawing.Size(200, 23);
            this.ddBreed.TabIndex = 3;
            this.ddBreed.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Location = new System.Drawing.Point(8, 56);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel7.StyleSetName = "OptionalLabel";
            this.ultraLabel7.TabIndex = 646;
            this.ultraLabel7.Text = "Breed:";
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(368, 24);
            this.hdrPedigree.TabIndex = 647;
            this.hdrPedigree.TopLine = false;
            this.hdrPedigree.Title = "Movement details";
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.pnlNotes);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(756, 413);
            // 
            // pnlNotes
            // 
            this.pnlNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlNotes.Location = new System.Drawing.Point(0, 0);
            this.pnlNotes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlNotes.Name = "pnlNotes";
            this.pnlNotes.Size = new System.Drawing.Size(756, 413);
            this.pnlNotes.TabIndex = 678;
            this.pnlNotes.TopVisible = false;
            // 
            // tbcTabs
            // 
            this.tbcTabs.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tbcTabs.Controls.Add(this.ultraTabPageControl1);
            this.tbcTabs.Controls.Add(this.ultraTabPageControl4);
            this.tbcTabs.Location = new System.Drawing.Point(0, 48);
            this.tbcTabs.Name = "tbcTabs";
            this.tbcTabs.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tbcTabs.Size = new System.Drawing.Size(760, 440);
            this.tbcTabs.TabIndex = 677;
            ultraTab1.Key = "Movement";
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "Movement";
            ultraTab2.Key = "Notes";
            ultraTab2.TabPage = this.ultraTabPageControl4;
            ultraTab2.Text = "Notes";
            this.tbcTabs.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(756, 413);
            // 
            // frmAddMovementOff
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(760, 535);
            this.Controls.Add(this.tbcTabs);
            this.Name = "frmAddMovementOff";
            this.ShowSettings = true;
            this.Text = "Add Movement";
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.tbcTabs, 0);
            this.pnlButtons.ResumeLayout(false);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.pnlMovement.ClientArea.ResumeLayout(false);
            this.pnlMovement.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkExported)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWithinBusiness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsolation)).EndInit();
            this.panel6.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.panel8.ClientArea.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtpDepartureDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddSheepType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddBreed)).EndInit();
            this.ultraTabPageControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).EndInit();
            this.tbcTabs.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private Infragistics.Win.Misc.UltraPanel panel8;
        private ValraLin.Controls.DialogSectionHeader hdrDefaults;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkExported;
        private Infragistics.Win.Misc.UltraLabel lblFlock;
        private Common.Sheep.FlockItems.FlockDropDown ddFlock;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddBreed;
        private Infragistics.Win.Misc.UltraPanel pnlMovement;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIsolation;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkWithinBusiness;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel6;
        private Controls.HaulagePanel pnlHaulier;
        private Controls.TaggingPanel pnlTagging;
        private Infragistics.Win.Misc.UltraLabel lblSheepType;
        private SheepTypeItems.SheepTagTypeDropDown ddSheepType;
        private ValraLin.Controls.Editors.DateEditor dtpDepartureDate;
        private Infragistics.Win.Misc.UltraLabel lblDepartureDate;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tbcTabs;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private ValraLin.Panels.NotesSingle pnlNotes;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private QtyGrid pnlQty;
        private Contacts.LocationItems.LocationPrompt lblMovedFrom;
        private Contacts.LocationItems.LocationDropDown ddMovedFrom;
        private Contacts.LocationItems.LocationPrompt lblMovedTo;
        private Contacts.LocationItems.LocationDropDown ddMovedTo;
    }
}
