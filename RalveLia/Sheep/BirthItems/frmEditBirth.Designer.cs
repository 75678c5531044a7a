namespace RalveLia.Sheep.BirthItems
{
    partial class frmEditBirth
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Activate/Deactivate Tag and/or Performance Tabs", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlEartags = new RalveLia.Sheep.EartagItems.EartagPanel();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlPerformance = new RalveLia.Sheep.PerformanceItems.PerformancePanel();
            this.panel8 = new Infragistics.Win.Misc.UltraPanel();
            this.lblLambingPercentage = new ValraLin.Controls.Labels.PaddedDataLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.numBreeders = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ddBreed = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.lblLocation = new RalveLia.Contacts.LocationItems.LocationPrompt();
            this.ddLocation = new RalveLia.Contacts.LocationItems.LocationDropDown();
            this.lblQty = new Infragistics.Win.Misc.UltraLabel();
            this.ddFlock = new RalveLia.Common.Sheep.FlockItems.FlockDropDown();
            this.lblFlock = new Infragistics.Win.Misc.UltraLabel();
            this.dtpBirth = new ValraLin.Controls.Editors.DateEditor();
            this.ddSheepType = new RalveLia.Sheep.SheepTypeItems.SheepTypeDropDown();
            this.lblBirthDate = new Infragistics.Win.Misc.UltraLabel();
            this.lblSheepType = new Infragistics.Win.Misc.UltraLabel();
            this.numQty = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.lblQtyRead = new Infragistics.Win.Misc.UltraLabel();
            this.lblBreedersRead = new Infragistics.Win.Misc.UltraLabel();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.pnlNotes = new ValraLin.Panels.NotesSingle();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.btnChangeMode = new ValraLin.Controls.Buttons.ImageButton();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).BeginInit();
            this.tbcTabs.SuspendLayout();
            this.pnlNavButtons.ClientArea.SuspendLayout();
            this.pnlNavButtons.SuspendLayout();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            this.ultraTabPageControl3.SuspendLayout();
            this.panel8.ClientArea.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numBreeders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddBreed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpBirth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numQty)).BeginInit();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(746, 421);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.pnlNotes);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel5);
            this.ultraTabPageControl1.Controls.Add(this.pnlBasicDetails);
            this.ultraTabPageControl1.Size = new System.Drawing.Size(746, 421);
            // 
            // tbcTabs
            // 
            this.tbcTabs.Controls.Add(this.ultraTabPageControl2);
            this.tbcTabs.Controls.Add(this.ultraTabPageControl3);
            this.tbcTabs.Size = new System.Drawing.Size(750, 448);
            this.tbcTabs.TabPageMargins.ForceSerialization = true;
            ultraTab2.Key = "Tags";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "Tags";
            ultraTab3.Key = "Performance";
            ultraTab3.TabPage = this.ultraTabPageControl3;
            ultraTab3.Text = "Performance";
            this.tbcTabs.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab2,
            ultraTab3});
            this.tbcTabs.SelectedTabChanging += new Infragistics.Win.UltraWinTabControl.SelectedTabChangingEventHandler(this.tbcTabs_SelectedTabChanging);
            this.tbcTabs.Controls.SetChildIndex(this.ultraTabPageControl3, 0);
            this.tbcTabs.Controls.SetChildIndex(this.ultraTabPageControl2, 0);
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
            // 
            // pnlButtons.ClientArea
            // 
            this.pnlButtons.ClientArea.Controls.Add(this.btnChangeMode);
            this.pnlButtons.Location = new System.Drawing.Point(0, 496);
            this.pnlButtons.Size = new System.Drawing.Size(750, 48);
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.pnlEartags);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(746, 421);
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
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.pnlPerformance);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(746, 421);
            // 
            // pnlPerformance
            // 
            this.pnlPerformance.BackColor = System.Drawing.Color.White;
            this.pnlPerformance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPerformance.Font = new System.Drawing.Font("Arial", 10F);
            this.pnlPerformance.GroupId = "f07a0b9b261f417fb1df9050a41c27fb";
            this.pnlPerformance.Location = new System.Drawing.Point(0, 0);
            this.pnlPerformance.Name = "pnlPerformance";
            this.pnlPerformance.Size = new System.Drawing.Size(746, 421);
            this.pnlPerformance.TabIndex = 0;
            this.pnlPerformance.TopLine = false;
            // 
            // panel8
            // 
            // 
            // panel8.ClientArea
            // 
            this.panel8.ClientArea.Controls.Add(this.lblLambingPercentage);
            this.panel8.ClientArea.Controls.Add(this.ultraLabel2);
            this.panel8.ClientArea.Controls.Add(this.numBreeders);
            this.panel8.ClientArea.Controls.Add(this.ultraLabel7);
            this.panel8.ClientArea.Controls.Add(this.ultraLabel1);
            this.panel8.ClientArea.Controls.Add(this.ddBreed);
            this.panel8.ClientArea.Controls.Add(this.lblLocation);
            this.panel8.ClientArea.Controls.Add(this.ddLocation);
            this.panel8.ClientArea.Controls.Add(this.lblQty);
            this.panel8.ClientArea.Controls.Add(this.ddFlock);
            this.panel8.ClientArea.Controls.Add(this.lblFlock);
            this.panel8.ClientArea.Controls.Add(this.dtpBirth);
            this.panel8.ClientArea.Controls.Add(this.ddSheepType);
            this.panel8.ClientArea.Controls.Add(this.lblBirthDate);
            this.panel8.ClientArea.Controls.Add(this.lblSheepType);
            this.panel8.ClientArea.Controls.Add(this.numQty);
            this.panel8.ClientArea.Controls.Add(this.lblQtyRead);
            this.panel8.ClientArea.Controls.Add(this.lblBreedersRead);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 24);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(374, 208);
            this.panel8.TabIndex = 1;
            // 
            // lblLambingPercentage
            // 
            this.lblLambingPercentage.Location = new System.Drawing.Point(128, 176);
            this.lblLambingPercentage.Name = "lblLambingPercentage";
            this.lblLambingPercentage.RightText = "%";
            this.lblLambingPercentage.Size = new System.Drawing.Size(200, 23);
            this.lblLambingPercentage.TabIndex = 663;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(8, 176);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel2.StyleSetName = "OptionalLabel";
            this.ultraLabel2.TabIndex = 661;
            this.ultraLabel2.Text = "Lambing %:";
            // 
            // numBreeders
            // 
            appearance1.TextHAlignAsString = "Right";
            this.numBreeders.Appearance = appearance1;
            this.numBreeders.AutoSize = false;
            this.numBreeders.Location = new System.Drawing.Point(128, 128);
            this.numBreeders.Name = "numBreeders";
            this.numBreeders.Size = new System.Drawing.Size(200, 23);
            this.numBreeders.TabIndex = 2;
            this.numBreeders.ValueChanged += new System.EventHandler(this.numBreeders_ValueChanged);
            this.numBreeders.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Location = new System.Drawing.Point(8, 152);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel7.StyleSetName = "OptionalLabel";
            this.ultraLabel7.TabIndex = 660;
            this.ultraLabel7.Text = "Breed:";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(16, 128);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel1.StyleSetName = "OptionalLabel";
            this.ultraLabel1.TabIndex = 653;
            this.ultraLabel1.Text = "No. Ewes:";
            // 
            // ddBreed
            // 
            this.ddBreed.AutoSize = false;
            this.ddBreed.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnFocus;
            this.ddBreed.Key = "RalveLia.Sheep.Breed";
            this.ddBreed.Location = new System.Drawing.Point(128, 152);
            this.ddBreed.MaxLength = 20;
            this.ddBreed.Name = "ddBreed";
            this.ddBreed.Size = new System.Drawing.Size(200, 23);
            this.ddBreed.TabIndex = 1;
            this.ddBreed.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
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
            this.ddLocation.FilterCategory = RalveLia.Data.Contacts.Enums.LocationFilterCategory.Holdings;
            this.ddLocation.Location = new System.Drawing.Point(128, 32);
            this.ddLocation.Name = "ddLocation";
            this.ddLocation.Size = new System.Drawing.Size(232, 23);
            this.ddLocation.TabIndex = 2;
            this.ddLocation.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddLocation.Validating += new System.ComponentModel.CancelEventHandler(this.ddLocation_Validating);
            // 
            // lblQty
            // 
            this.lblQty.Location = new System.Drawing.Point(16, 104);
            this.lblQty.Name = "lblQty";
            this.lblQty.Size = new System.Drawing.Size(104, 23);
            this.lblQty.StyleSetName = "MandatoryLabel";
            this.lblQty.TabIndex = 605;
            this.lblQty.Text = "Qty Born:";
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
            // lblFlock
            // 
            this.lblFlock.Location = new System.Drawing.Point(0, 56);
            this.lblFlock.Name = "lblFlock";
            this.lblFlock.Size = new System.Drawing.Size(120, 23);
            this.lblFlock.StyleSetName = "MandatoryLabel";
            this.lblFlock.TabIndex = 644;
            this.lblFlock.Text = "Flock:";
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
            // ddSheepType
            // 
            this.ddSheepType.Location = new System.Drawing.Point(128, 80);
            this.ddSheepType.Name = "ddSheepType";
            this.ddSheepType.Size = new System.Drawing.Size(200, 23);
            this.ddSheepType.TabIndex = 4;
            this.ddSheepType.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddSheepType.Validating += new System.ComponentModel.CancelEventHandler(this.ddSheepType_Validating);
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
            appearance2.TextHAlignAsString = "Right";
            this.numQty.Appearance = appearance2;
            this.numQty.AutoSize = false;
            this.numQty.Location = new System.Drawing.Point(128, 104);
            this.numQty.Name = "numQty";
            this.numQty.Size = new System.Drawing.Size(200, 23);
            this.numQty.TabIndex = 1;
            this.numQty.ValueChanged += new System.EventHandler(this.numQty_ValueChanged);
            this.numQty.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.numQty.Validating += new System.ComponentModel.CancelEventHandler(this.numQty_Validating);
            // 
            // lblQtyRead
            // 
            appearance3.TextHAlignAsString = "Right";
            this.lblQtyRead.Appearance = appearance3;
            this.lblQtyRead.Location = new System.Drawing.Point(128, 104);
            this.lblQtyRead.Name = "lblQtyRead";
            this.lblQtyRead.Size = new System.Drawing.Size(200, 23);
            this.lblQtyRead.StyleSetName = "DataDisplayLabelCustom";
            this.lblQtyRead.TabIndex = 656;
            this.lblQtyRead.Text = "Qty Born:";
            // 
            // lblBreedersRead
            // 
            appearance4.TextHAlignAsString = "Right";
            this.lblBreedersRead.Appearance = appearance4;
            this.lblBreedersRead.Location = new System.Drawing.Point(128, 128);
            this.lblBreedersRead.Name = "lblBreedersRead";
            this.lblBreedersRead.Size = new System.Drawing.Size(200, 23);
            this.lblBreedersRead.StyleSetName = "DataDisplayLabelCustom";
            this.lblBreedersRead.TabIndex = 657;
            this.lblBreedersRead.Text = "Qty Born:";
            // 
            // pnlBasicDetails
            // 
            // 
            // pnlBasicDetails.ClientArea
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.panel8);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrPedigree);
            this.pnlBasicDetails.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 0);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(374, 421);
            this.pnlBasicDetails.TabIndex = 655;
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(374, 24);
            this.hdrPedigree.TabIndex = 655;
            this.hdrPedigree.Title = "Birth details";
            this.hdrPedigree.TopLine = false;
            // 
            // pnlNotes
            // 
            this.pnlNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlNotes.Location = new System.Drawing.Point(375, 0);
            this.pnlNotes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlNotes.Name = "pnlNotes";
            this.pnlNotes.Size = new System.Drawing.Size(371, 421);
            this.pnlNotes.TabIndex = 656;
            this.pnlNotes.TopVisible = false;
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraLabel5.Location = new System.Drawing.Point(374, 0);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(1, 421);
            this.ultraLabel5.StyleSetName = "CustomControlDivider";
            this.ultraLabel5.TabIndex = 663;
            // 
            // btnChangeMode
            // 
            appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnChangeMode.Appearance = appearance5;
            this.btnChangeMode.ImageSize = new System.Drawing.Size(24, 24);
            this.btnChangeMode.Location = new System.Drawing.Point(8, 8);
            this.btnChangeMode.Name = "btnChangeMode";
            this.btnChangeMode.Size = new System.Drawing.Size(32, 32);
            this.btnChangeMode.StyleSetName = "SettingsButtonDark";
            this.btnChangeMode.TabIndex = 674;
            this.btnChangeMode.TabStop = false;
            ultraToolTipInfo1.ToolTipText = "Activate/Deactivate Tag and/or Performance Tabs";
            this.ToolTipController.SetUltraToolTip(this.btnChangeMode, ultraToolTipInfo1);
            this.btnChangeMode.Visible = false;
            this.btnChangeMode.Click += new System.EventHandler(this.btnChangeMode_Click);
            // 
            // frmEditBirth
            // 
            this.AutoLoadData = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(750, 544);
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
            this.ultraTabPageControl3.ResumeLayout(false);
            this.panel8.ClientArea.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numBreeders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddBreed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpBirth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numQty)).EndInit();
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraPanel panel8;
        private RalveLia.Common.Sheep.FlockItems.FlockDropDown ddFlock;
        private Infragistics.Win.Misc.UltraLabel lblFlock;
        private ValraLin.Controls.Editors.DateEditor dtpBirth;
        private Infragistics.Win.Misc.UltraLabel lblBirthDate;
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
        private Infragistics.Win.Misc.UltraLabel lblQtyRead;
        private Infragistics.Win.Misc.UltraLabel lblBreedersRead;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private RalveLia.Contacts.LocationItems.LocationPrompt lblLocation;
        private RalveLia.Contacts.LocationItems.LocationDropDown ddLocation;
        private RalveLia.Sheep.EartagItems.EartagPanel pnlEartags;
        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private ValraLin.Panels.NotesSingle pnlNotes;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private RalveLia.Sheep.PerformanceItems.PerformancePanel pnlPerformance;
        private ValraLin.Controls.Buttons.ImageButton btnChangeMode;
    }
}
