using System;

namespace RalveLia.Sheep.MovementItems.Holdings
{
    partial class frmEditMovementHolding
    {
        private System.ComponentModel.IContainer components;

        private Infragistics.Win.Misc.UltraPanel panel8;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl6;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddBreed;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkWithinBusiness;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIsolation;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private System.Windows.Forms.Panel panel2;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
        private System.Windows.Forms.Panel panel1;
        private RalveLia.Common.Sheep.FlockItems.FlockDropDown ddFlockFrom;
        private Infragistics.Win.Misc.UltraLabel lblFlockFrom;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.Misc.UltraPanel ultraPanel3;
        private ValraLin.Controls.DialogSectionHeader hdrDefaults;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private RalveLia.Common.Sheep.FlockItems.FlockDropDown ddFlockTo;
        private Infragistics.Win.Misc.UltraLabel lblFlockTo;
        private RalveLia.Sheep.Controls.HaulagePanel pnlHaulier;
        private RalveLia.Sheep.EartagItems.EartagPanel pnlEartags;
        private System.Windows.Forms.Panel panel3;
        private ValraLin.Controls.Buttons.ImageButton btnEditTagStorage;
        private Infragistics.Win.Misc.UltraLabel lblTagStorage;
        private ValraLin.Controls.Labels.DataDisplayLabel ddlTagStorage;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private ValraLin.Controls.Editors.DateEditor dtpDeparture;
        private ValraLin.Controls.Editors.DateEditor dtpArrival;
        private Infragistics.Win.Misc.UltraLabel lblArrival;
        private Infragistics.Win.Misc.UltraLabel lblDeparture;
        private RalveLia.Contacts.LocationItems.LocationPrompt lblMovedFrom;
        private RalveLia.Contacts.LocationItems.LocationDropDown ddMovedFrom;
        private RalveLia.Contacts.LocationItems.LocationPrompt lblMovedTo;
        private RalveLia.Contacts.LocationItems.LocationDropDown ddMovedTo;
        private RalveLia.Sheep.Controls.EventNotesPanel pnlNotes;
        private RalveLia.Sheep.Controls.UnloadingPanel pnlUnloading;
        private RalveLia.Sheep.Controls.LoadingPanel pnlLoading;

        private void OnNavigateControl(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            this.NavigateControl(sender, e);
        }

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
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab10 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab15 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab20 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Change Identification Type", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl6 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
            this.dtpArrival = new ValraLin.Controls.Editors.DateEditor();
            this.dtpDeparture = new ValraLin.Controls.Editors.DateEditor();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.hdrDefaults = new ValraLin.Controls.DialogSectionHeader();
            this.panel8 = new Infragistics.Win.Misc.UltraPanel();
            this.lblArrival = new Infragistics.Win.Misc.UltraLabel();
            this.lblDeparture = new Infragistics.Win.Misc.UltraLabel();
            this.ddBreed = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnEditTagStorage = new ValraLin.Controls.Buttons.ImageButton();
            this.lblTagStorage = new Infragistics.Win.Misc.UltraLabel();
            this.ddlTagStorage = new ValraLin.Controls.Labels.DataDisplayLabel();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblMovedTo = new RalveLia.Contacts.LocationItems.LocationPrompt();
            this.ddMovedTo = new RalveLia.Contacts.LocationItems.LocationDropDown();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ddFlockTo = new RalveLia.Common.Sheep.FlockItems.FlockDropDown();
            this.chkWithinBusiness = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lblFlockTo = new Infragistics.Win.Misc.UltraLabel();
            this.chkIsolation = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblMovedFrom = new RalveLia.Contacts.LocationItems.LocationPrompt();
            this.ddMovedFrom = new RalveLia.Contacts.LocationItems.LocationDropDown();
            this.ddFlockFrom = new RalveLia.Common.Sheep.FlockItems.FlockDropDown();
            this.lblFlockFrom = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader6 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlHaulier = new RalveLia.Sheep.Controls.HaulagePanel();
            this.pnlNotes = new RalveLia.Sheep.Controls.EventNotesPanel();
            this.pnlUnloading = new RalveLia.Sheep.Controls.UnloadingPanel();
            this.pnlLoading = new RalveLia.Sheep.Controls.LoadingPanel();
            this.pnlEartags = new RalveLia.Sheep.EartagItems.EartagPanel();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).BeginInit();
            this.tbcTabs.SuspendLayout();
            this.pnlNavButtons.ClientArea.SuspendLayout();
            this.pnlNavButtons.SuspendLayout();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.ultraTabPageControl4.SuspendLayout();
            this.ultraTabPageControl6.SuspendLayout();
            this.ultraPanel3.ClientArea.SuspendLayout();
            this.ultraPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpArrival)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDeparture)).BeginInit();
            this.ultraTabPageControl3.SuspendLayout();
            this.panel8.ClientArea.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddBreed)).BeginInit();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkWithinBusiness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsolation)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraPanel3.ClientArea
            // 
            this.ultraPanel3.ClientArea.Controls.Add(this.pnlUnloading);
            this.ultraPanel3.ClientArea.Controls.Add(this.pnlLoading);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(746, 421);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.ultraPanel2);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel1);
            this.ultraTabPageControl1.Controls.Add(this.ultraPanel1);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Size = new System.Drawing.Size(746, 421);
            // 
            // tbcTabs
            // 
            this.tbcTabs.Controls.Add(this.ultraTabPageControl3);
            this.tbcTabs.Controls.Add(this.ultraTabPageControl6);
            this.tbcTabs.Controls.Add(this.ultraTabPageControl4);
            this.tbcTabs.Size = new System.Drawing.Size(750, 448);
            this.tbcTabs.TabPageMargins.ForceSerialization = true;
            ultraTab10.Key = "Identification";
            ultraTab10.TabPage = this.ultraTabPageControl4;
            ultraTab10.Text = "Identification";
            ultraTab15.Key = "LoadUnload";
            ultraTab15.TabPage = this.ultraTabPageControl6;
            ultraTab15.Text = "Loading/Unloading";
            ultraTab20.Key = "Notes";
            ultraTab20.TabPage = this.ultraTabPageControl3;
            ultraTab20.Text = "Notes";
            this.tbcTabs.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab10,
            ultraTab15,
            ultraTab20});
            this.tbcTabs.Controls.SetChildIndex(this.ultraTabPageControl4, 0);
            this.tbcTabs.Controls.SetChildIndex(this.ultraTabPageControl6, 0);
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
            this.pnlButtons.Location = new System.Drawing.Point(0, 496);
            this.pnlButtons.Size = new System.Drawing.Size(750, 48);
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.pnlEartags);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(746, 421);
            // 
            // ultraTabPageControl6
            // 
            this.ultraTabPageControl6.Controls.Add(this.ultraLabel12);
            this.ultraTabPageControl6.Controls.Add(this.ultraPanel3);
            this.ultraTabPageControl6.Location = new System.Drawing.Point(1, 24);
            this.ultraTabPageControl6.Name = "ultraTabPageControl6";
            this.ultraTabPageControl6.Size = new System.Drawing.Size(746, 421);
            // 
            // ultraLabel12
            // 
            this.ultraLabel12.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraLabel12.Location = new System.Drawing.Point(374, 0);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(1, 421);
            this.ultraLabel12.StyleSetName = "CustomControlDivider";
            this.ultraLabel12.TabIndex = 664;
            // 
            // ultraPanel3
            // 
            this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraPanel3.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel3.Name = "ultraPanel3";
            this.ultraPanel3.Size = new System.Drawing.Size(374, 421);
            this.ultraPanel3.TabIndex = 1;
            // 
            // dtpArrival
            // 
            this.dtpArrival.AutoSize = false;
            this.dtpArrival.DateButtons.Add(dateButton1);
            this.dtpArrival.EmptyUse = this.dtpDeparture;
            this.dtpArrival.Location = new System.Drawing.Point(128, 32);
            this.dtpArrival.Name = "dtpArrival";
            this.dtpArrival.NonAutoSizeHeight = 21;
            this.dtpArrival.NullDateLabel = "(departure)";
            this.dtpArrival.Size = new System.Drawing.Size(200, 23);
            this.dtpArrival.Validating += new System.ComponentModel.CancelEventHandler(this.dtpArrival_Validating);
            this.dtpArrival.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.dtpArrival.TabIndex = 2;
            // 
            // dtpDeparture
            // 
            this.dtpDeparture.AllowNull = false;
            this.dtpDeparture.AutoSize = false;
            this.dtpDeparture.DateButtons.Add(dateButton2);
            this.dtpDeparture.Location = new System.Drawing.Point(128, 8);
            this.dtpDeparture.Name = "dtpDeparture";
            this.dtpDeparture.NonAutoSizeHeight = 21;
            this.dtpDeparture.NullDateLabel = "";
            this.dtpDeparture.Size = new System.Drawing.Size(200, 23);
            this.dtpDeparture.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.dtpDeparture.TabIndex = 1;
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.pnlNotes);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(746, 421);
            // 
            // hdrDefaults
            // 
            this.hdrDefaults.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrDefaults.Location = new System.Drawing.Point(0, 224);
            this.hdrDefaults.Name = "hdrDefaults";
            this.hdrDefaults.Size = new System.Drawing.Size(371, 24);
            this.hdrDefaults.TabIndex = 664;
            this.hdrDefaults.Title = "Haulage";
            // 
            // panel8.ClientArea
            // 
            this.panel8.ClientArea.Controls.Add(this.dtpDeparture);
            this.panel8.ClientArea.Controls.Add(this.dtpArrival);
            this.panel8.ClientArea.Controls.Add(this.lblArrival);
            this.panel8.ClientArea.Controls.Add(this.lblDeparture);
            this.panel8.ClientArea.Controls.Add(this.ddBreed);
            this.panel8.ClientArea.Controls.Add(this.ultraLabel7);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 24);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(374, 88);
            this.panel8.TabIndex = 1;
            // 
            // lblArrival
            // 
            this.lblArrival.Location = new System.Drawing.Point(0, 32);
            this.lblArrival.Name = "lblArrival";
            this.lblArrival.Size = new System.Drawing.Size(120, 23);
            this.lblArrival.StyleSetName = "OptionalLabel";
            this.lblArrival.TabIndex = 671;
            this.lblArrival.Text = "Arrival Date:";
            // 
            // lblDeparture
            // 
            this.lblDeparture.Location = new System.Drawing.Point(0, 8);
            this.lblDeparture.Name = "lblDeparture";
            this.lblDeparture.Size = new System.Drawing.Size(120, 23);
            this.lblDeparture.StyleSetName = "OptionalLabel";
            this.lblDeparture.TabIndex = 672;
            this.lblDeparture.Text = "Departure Date:";
            // 
            // ddBreed
            // 
            this.ddBreed.AutoSize = false;
            this.ddBreed.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddBreed.Key = "RalveLia.Sheep.Breed";
            this.ddBreed.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddBreed.Location = new System.Drawing.Point(128, 56);
            this.ddBreed.MaxLength = 20;
            this.ddBreed.Name = "ddBreed";
            this.ddBreed.Size = new System.Drawing.Size(200, 23);
            this.ddBreed.TabIndex = 3;
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Location = new System.Drawing.Point(8, 56);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel7.StyleSetName = "OptionalLabel";
            this.ultraLabel7.TabIndex = 658;
            this.ultraLabel7.Text = "Breed:";
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(374, 24);
            this.hdrPedigree.TabIndex = 654;
            this.hdrPedigree.Title = "Movement details";
            this.hdrPedigree.TopLine = false;
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.panel3);
            this.ultraPanel1.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.ultraPanel1.ClientArea.Controls.Add(this.panel8);
            this.ultraPanel1.ClientArea.Controls.Add(this.hdrPedigree);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(374, 421);
            this.ultraPanel1.TabIndex = 1;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btnEditTagStorage);
            this.panel3.Controls.Add(this.lblTagStorage);
            this.panel3.Controls.Add(this.ddlTagStorage);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 136);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(374, 40);
            this.panel3.TabIndex = 2;
            // 
            // btnEditTagStorage
            // 
            this.btnEditTagStorage.Location = new System.Drawing.Point(336, 8);
            this.btnEditTagStorage.Name = "btnEditTagStorage";
            this.btnEditTagStorage.Size = new System.Drawing.Size(23, 23);
            this.btnEditTagStorage.TabIndex = 685;
            this.btnEditTagStorage.TabStop = false;
            this.btnEditTagStorage.Click += new EventHandler(this.btnEditTagStorage_Click);
            ultraToolTipInfo3.ToolTipText = "Change Identification Type";
            ToolTipController.SetUltraToolTip(this.btnEditTagStorage, ultraToolTipInfo3);
            // 
            // lblTagStorage
            // 
            this.lblTagStorage.Location = new System.Drawing.Point(8, 8);
            this.lblTagStorage.Name = "lblTagStorage";
            this.lblTagStorage.Size = new System.Drawing.Size(112, 23);
            this.lblTagStorage.StyleSetName = "OptionalLabel";
            this.lblTagStorage.TabIndex = 656;
            this.lblTagStorage.Text = "Identify Using:";
            // 
            // ddlTagStorage
            // 
            this.ddlTagStorage.Location = new System.Drawing.Point(128, 8);
            this.ddlTagStorage.Name = "ddlTagStorage";
            this.ddlTagStorage.Size = new System.Drawing.Size(200, 23);
            this.ddlTagStorage.TabIndex = 664;
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 112);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(374, 24);
            this.dialogSectionHeader1.TabIndex = 668;
            this.dialogSectionHeader1.Title = "Identification";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraLabel1.Location = new System.Drawing.Point(374, 0);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(1, 421);
            this.ultraLabel1.StyleSetName = "CustomControlDivider";
            this.ultraLabel1.TabIndex = 662;
            // 
            // ultraPanel2.ClientArea
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.pnlHaulier);
            this.ultraPanel2.ClientArea.Controls.Add(this.hdrDefaults);
            this.ultraPanel2.ClientArea.Controls.Add(this.panel2);
            this.ultraPanel2.ClientArea.Controls.Add(this.dialogSectionHeader2);
            this.ultraPanel2.ClientArea.Controls.Add(this.panel1);
            this.ultraPanel2.ClientArea.Controls.Add(this.dialogSectionHeader6);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel2.Location = new System.Drawing.Point(375, 0);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(371, 421);
            this.ultraPanel2.TabIndex = 2;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lblMovedTo);
            this.panel2.Controls.Add(this.ddMovedTo);
            this.panel2.Controls.Add(this.ultraLabel5);
            this.panel2.Controls.Add(this.ultraLabel8);
            this.panel2.Controls.Add(this.ddFlockTo);
            this.panel2.Controls.Add(this.chkWithinBusiness);
            this.panel2.Controls.Add(this.lblFlockTo);
            this.panel2.Controls.Add(this.chkIsolation);
            this.panel2.Controls.Add(this.ultraLabel3);
            this.panel2.Controls.Add(this.ultraLabel2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 112);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(371, 112);
            this.panel2.TabIndex = 2;
            // 
            // lblMovedTo
            // 
            this.lblMovedTo.Location = new System.Drawing.Point(8, 8);
            this.lblMovedTo.LocationDropDown = this.ddMovedTo;
            this.lblMovedTo.Name = "lblMovedTo";
            this.lblMovedTo.Size = new System.Drawing.Size(112, 23);
            this.lblMovedTo.StyleSetName = "MandatoryLabel";
            this.lblMovedTo.TabIndex = 668;
            this.lblMovedTo.Text = "Moved To:";
            // 
            // ddMovedTo
            // 
            this.ddMovedTo.FilterCategory = RalveLia.Data.Contacts.Enums.LocationFilterCategory.Destination;
            this.ddMovedTo.Location = new System.Drawing.Point(128, 8);
            this.ddMovedTo.Name = "ddMovedTo";
            this.ddMovedTo.Size = new System.Drawing.Size(232, 23);
            this.ddMovedTo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddMovedTo.Validating += new System.ComponentModel.CancelEventHandler(this.ddMovedTo_Validating);
            this.ddMovedTo.TabIndex = 1;
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(144, 56);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(224, 23);
            this.ultraLabel5.StyleSetName = "GrayNoteLabel";
            this.ultraLabel5.TabIndex = 656;
            this.ultraLabel5.Text = "(Animals staying in keeper\'s ownership)";
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.Location = new System.Drawing.Point(0, 56);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel8.StyleSetName = "OptionalLabel";
            this.ultraLabel8.TabIndex = 655;
            this.ultraLabel8.Text = "Within Business:";
            // 
            // ddFlockTo
            // 
            this.ddFlockTo.Location = new System.Drawing.Point(128, 32);
            this.ddFlockTo.Name = "ddFlockTo";
            this.ddFlockTo.NullText = null;
            this.ddFlockTo.Size = new System.Drawing.Size(200, 23);
            this.ddFlockTo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddFlockTo.Validating += new System.ComponentModel.CancelEventHandler(this.ddFlockTo_Validating);
            this.ddFlockTo.TabIndex = 2;
            // 
            // chkWithinBusiness
            // 
            this.chkWithinBusiness.Location = new System.Drawing.Point(128, 56);
            this.chkWithinBusiness.Name = "chkWithinBusiness";
            this.chkWithinBusiness.Size = new System.Drawing.Size(16, 23);
            this.chkWithinBusiness.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.chkWithinBusiness.TabIndex = 3;
            // 
            // lblFlockTo
            // 
            this.lblFlockTo.Location = new System.Drawing.Point(24, 32);
            this.lblFlockTo.Name = "lblFlockTo";
            this.lblFlockTo.Size = new System.Drawing.Size(96, 23);
            this.lblFlockTo.StyleSetName = "MandatoryLabel";
            this.lblFlockTo.TabIndex = 661;
            this.lblFlockTo.Text = "Flock To:";
            // 
            // chkIsolation
            // 
            this.chkIsolation.Location = new System.Drawing.Point(128, 80);
            this.chkIsolation.Name = "chkIsolation";
            this.chkIsolation.Size = new System.Drawing.Size(16, 23);
            this.chkIsolation.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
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
            // dialogSectionHeader2
            // 
            this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 88);
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size(371, 24);
            this.dialogSectionHeader2.TabIndex = 665;
            this.dialogSectionHeader2.Title = "Moved To";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblMovedFrom);
            this.panel1.Controls.Add(this.ddMovedFrom);
            this.panel1.Controls.Add(this.ddFlockFrom);
            this.panel1.Controls.Add(this.lblFlockFrom);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 24);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(371, 64);
            this.panel1.TabIndex = 1;
            // 
            // lblMovedFrom
            // 
            this.lblMovedFrom.Location = new System.Drawing.Point(8, 8);
            this.lblMovedFrom.LocationDropDown = this.ddMovedFrom;
            this.lblMovedFrom.Name = "lblMovedFrom";
            this.lblMovedFrom.Size = new System.Drawing.Size(112, 23);
            this.lblMovedFrom.StyleSetName = "MandatoryLabel";
            this.lblMovedFrom.TabIndex = 658;
            this.lblMovedFrom.Text = "Moved From:";
            // 
            // ddMovedFrom
            // 
            this.ddMovedFrom.FilterCategory = RalveLia.Data.Contacts.Enums.LocationFilterCategory.Destination;
            this.ddMovedFrom.Location = new System.Drawing.Point(128, 8);
            this.ddMovedFrom.Name = "ddMovedFrom";
            this.ddMovedFrom.Size = new System.Drawing.Size(232, 23);
            this.ddMovedFrom.ValueChanged += new System.EventHandler(this.ddMovedFrom_ValueChanged);
            this.ddMovedFrom.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddMovedFrom.Validating += new System.ComponentModel.CancelEventHandler(this.ddMovedFrom_Validating);
            this.ddMovedFrom.TabIndex = 1;
            // 
            // ddFlockFrom
            // 
            this.ddFlockFrom.Location = new System.Drawing.Point(128, 32);
            this.ddFlockFrom.Name = "ddFlockFrom";
            this.ddFlockFrom.NullText = null;
            this.ddFlockFrom.Size = new System.Drawing.Size(200, 23);
            this.ddFlockFrom.ValueChanged += new System.EventHandler(this.ddFlockFrom_ValueChanged);
            this.ddFlockFrom.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddFlockFrom.Validating += new System.ComponentModel.CancelEventHandler(this.ddFlockFrom_Validating);
            this.ddFlockFrom.TabIndex = 2;
            // 
            // lblFlockFrom
            // 
            this.lblFlockFrom.Location = new System.Drawing.Point(24, 32);
            this.lblFlockFrom.Name = "lblFlockFrom";
            this.lblFlockFrom.Size = new System.Drawing.Size(96, 23);
            this.lblFlockFrom.StyleSetName = "MandatoryLabel";
            this.lblFlockFrom.TabIndex = 644;
            this.lblFlockFrom.Text = "Flock From:";
            // 
            // dialogSectionHeader6
            // 
            this.dialogSectionHeader6.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader6.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader6.Name = "dialogSectionHeader6";
            this.dialogSectionHeader6.Size = new System.Drawing.Size(371, 24);
            this.dialogSectionHeader6.TabIndex = 664;
            this.dialogSectionHeader6.Title = "Moved From";
            this.dialogSectionHeader6.TopLine = false;
            // 
            // pnlHaulier
            // 
            this.pnlHaulier.BackColor = System.Drawing.Color.White;
            this.pnlHaulier.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHaulier.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlHaulier.Location = new System.Drawing.Point(0, 248);
            this.pnlHaulier.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlHaulier.Name = "pnlHaulier";
            this.pnlHaulier.Size = new System.Drawing.Size(371, 112);
            this.pnlHaulier.SpacerBottom = true;
            this.pnlHaulier.SpacerTop = true;
            this.pnlHaulier.TabIndex = 3;
            // 
            // pnlNotes
            // 
            this.pnlNotes.BackColor = System.Drawing.Color.White;
            this.pnlNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlNotes.EditMode = true;
            this.pnlNotes.EventTitle = "Movement Off Notes";
            this.pnlNotes.FlockTitle = "Movement On Notes";
            this.pnlNotes.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlNotes.Location = new System.Drawing.Point(0, 0);
            this.pnlNotes.Margin = new System.Windows.Forms.Padding(4);
            this.pnlNotes.Name = "pnlNotes";
            this.pnlNotes.Size = new System.Drawing.Size(746, 421);
            this.pnlNotes.TabIndex = 689;
            // 
            // pnlUnloading
            // 
            this.pnlUnloading.BackColor = System.Drawing.Color.White;
            this.pnlUnloading.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlUnloading.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlUnloading.Location = new System.Drawing.Point(0, 136);
            this.pnlUnloading.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.pnlUnloading.Name = "pnlUnloading";
            this.pnlUnloading.Size = new System.Drawing.Size(374, 88);
            this.pnlUnloading.TabIndex = 2;
            this.pnlUnloading.UnloadingDateEmptyUse = this.dtpArrival;
            this.pnlUnloading.UnloadingDateValidating += new System.ComponentModel.CancelEventHandler(this.dtpUnloading_Validating);
            // 
            // pnlLoading
            // 
            this.pnlLoading.BackColor = System.Drawing.Color.White;
            this.pnlLoading.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlLoading.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlLoading.LoadingDateEmptyUse = this.dtpDeparture;
            this.pnlLoading.Location = new System.Drawing.Point(0, 0);
            this.pnlLoading.Name = "pnlLoading";
            this.pnlLoading.Size = new System.Drawing.Size(374, 136);
            this.pnlLoading.TabIndex = 1;
            this.pnlLoading.TopLine = false;
            this.pnlLoading.LoadingDateValidating += new System.ComponentModel.CancelEventHandler(this.dtpLoading_Validating);
            // 
            // pnlEartags
            // 
            this.pnlEartags.BackColor = System.Drawing.Color.White;
            this.pnlEartags.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlEartags.Font = new System.Drawing.Font("Arial", 10F);
            this.pnlEartags.Location = new System.Drawing.Point(0, 0);
            this.pnlEartags.Name = "pnlEartags";
            this.pnlEartags.Size = new System.Drawing.Size(746, 421);
            this.pnlEartags.TabIndex = 680;
            this.pnlEartags.TopLine = false;
            // 
            // frmEditMovementHolding
            // 
            this.AutoLoadData = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(750, 544);
            this.Name = "frmEditMovementHolding";
            this.Text = "View/Edit Movement";
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).EndInit();
            this.tbcTabs.ResumeLayout(false);
            this.pnlNavButtons.ClientArea.ResumeLayout(false);
            this.pnlNavButtons.ResumeLayout(false);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ultraTabPageControl4.ResumeLayout(false);
            this.ultraTabPageControl6.ResumeLayout(false);
            this.ultraPanel3.ClientArea.ResumeLayout(false);
            this.ultraPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtpArrival)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDeparture)).EndInit();
            this.ultraTabPageControl3.ResumeLayout(false);
            this.panel8.ClientArea.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddBreed)).EndInit();
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkWithinBusiness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsolation)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
