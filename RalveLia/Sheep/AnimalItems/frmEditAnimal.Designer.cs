namespace RalveLia.Sheep.AnimalItems
{
    partial class frmEditAnimal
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
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab7 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab8 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab9 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("MLC Classification Grid", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Find animal", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Find animal", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Find animal", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo5 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Management Group", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo6 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Flock Book Number", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.panel14 = new System.Windows.Forms.Panel();
            this.panel17 = new System.Windows.Forms.Panel();
            this.dialogSectionHeader23 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraLabel77 = new Infragistics.Win.Misc.UltraLabel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.panel12 = new System.Windows.Forms.Panel();
            this.txtCarcassGrade = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.btnFindCarcassGrade = new ValraLin.Controls.Buttons.FindButton();
            this.numCarcassValue = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.numDeadWeight = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.ultraLabel69 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel67 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel68 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader24 = new ValraLin.Controls.DialogSectionHeader();
            this.panel13 = new System.Windows.Forms.Panel();
            this.ddCountryOfOrigin = new RalveLia.Contacts.CountryItems.OriginCountryDropDown();
            this.ddProductionType = new ValraLin.Controls.DropDowns.IntDropDown();
            this.ultraLabel59 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel51 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader17 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlNotes = new ValraLin.Panels.NotesSingle();
            this.tpHistory = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tpParentage = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tpScanning = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tpPerformance = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tpOffspring = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tpWeight = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tpTreatment = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.picLoading = new System.Windows.Forms.PictureBox();
            this.pnlBasicDetails = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.lblEartag = new RalveLia.Common.Sheep.EartagItems.EartagLabel();
            this.ddManagementGroup = new RalveLia.Sheep.ManagementGroupItems.ManagementGroupDropDown();
            this.btnFindSetOnDam = new ValraLin.Controls.Buttons.FindButton();
            this.btnFindSire = new ValraLin.Controls.Buttons.FindButton();
            this.btnFindDam = new ValraLin.Controls.Buttons.FindButton();
            this.ddLitterSize = new ValraLin.Controls.DropDowns.IntDropDown();
            this.ultraLabel66 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel63 = new Infragistics.Win.Misc.UltraLabel();
            this.txtSprayNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblSex = new Infragistics.Win.Misc.UltraLabel();
            this.ddSex = new ValraLin.Controls.DropDowns.IntDropDown();
            this.lblFlock = new Infragistics.Win.Misc.UltraLabel();
            this.txtSire = new RalveLia.Sheep.Controls.EartagTextEditor();
            this.txtDam = new RalveLia.Sheep.Controls.EartagTextEditor();
            this.txtSetOnDam = new RalveLia.Sheep.Controls.EartagTextEditor();
            this.ddBreed = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.lblSetOnDam = new Infragistics.Win.Misc.UltraLabel();
            this.ddSheepType = new RalveLia.Sheep.SheepTypeItems.SheepTypeDropDown();
            this.numDailyRate = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.lblLocation = new Infragistics.Win.Misc.UltraLabel();
            this.lblHerd = new Infragistics.Win.Misc.UltraLabel();
            this.lblAssurance = new Infragistics.Win.Misc.UltraLabel();
            this.ddAssurance = new ValraLin.Controls.DropDowns.IntDropDown();
            this.ultraLabel19 = new Infragistics.Win.Misc.UltraLabel();
            this.lblDam = new Infragistics.Win.Misc.UltraLabel();
            this.dtpBirthDate = new ValraLin.Controls.Editors.DateEditor();
            this.lblDateOfBirth = new Infragistics.Win.Misc.UltraLabel();
            this.lblEartagLabel = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            this.txtMTag = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblSire = new Infragistics.Win.Misc.UltraLabel();
            this.lblSheepStatus = new Infragistics.Win.Misc.UltraLabel();
            this.lblBreed = new Infragistics.Win.Misc.UltraLabel();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.pnlEt = new System.Windows.Forms.Panel();
            this.txtGeneticDam = new RalveLia.Sheep.Controls.EartagTextEditor();
            this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.txtEtRef = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblGeneticDam = new Infragistics.Win.Misc.UltraLabel();
            this.hdrEt = new ValraLin.Controls.DialogSectionHeader();
            this.pnlExtraDetails = new System.Windows.Forms.Panel();
            this.pnlAi = new System.Windows.Forms.Panel();
            this.dtpAiDate = new ValraLin.Controls.Editors.DateEditor();
            this.ultraLabel23 = new Infragistics.Win.Misc.UltraLabel();
            this.lblAiDate = new Infragistics.Win.Misc.UltraLabel();
            this.txtAiRef = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.hdrAi = new ValraLin.Controls.DialogSectionHeader();
            this.panel3 = new System.Windows.Forms.Panel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ddPolled = new ValraLin.Controls.DropDowns.IntDropDown();
            this.ddColour = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.ddPedGrade = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.ddPedRegister = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.ddPedPrefix = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.txtPedHbn = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.numPedPercent = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.txtPedName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).BeginInit();
            this.tbcTabs.SuspendLayout();
            this.pnlNavButtons.ClientArea.SuspendLayout();
            this.pnlNavButtons.SuspendLayout();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.ultraTabPageControl3.SuspendLayout();
            this.panel14.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarcassGrade)).BeginInit();
            this.panel13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddProductionType)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLoading)).BeginInit();
            this.pnlBasicDetails.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddLitterSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSprayNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddSex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSire)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSetOnDam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddBreed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddAssurance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpBirthDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMTag)).BeginInit();
            this.pnlEt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtGeneticDam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEtRef)).BeginInit();
            this.pnlExtraDetails.SuspendLayout();
            this.pnlAi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpAiDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAiRef)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddPolled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddColour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddPedGrade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddPedRegister)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddPedPrefix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPedHbn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPedPercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPedName)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(736, 449);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.pnlExtraDetails);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel8);
            this.ultraTabPageControl1.Controls.Add(this.pnlBasicDetails);
            this.ultraTabPageControl1.Size = new System.Drawing.Size(736, 449);
            // 
            // tbcTabs
            // 
            this.tbcTabs.Controls.Add(this.ultraTabPageControl2);
            this.tbcTabs.Controls.Add(this.tpParentage);
            this.tbcTabs.Controls.Add(this.tpHistory);
            this.tbcTabs.Controls.Add(this.tpPerformance);
            this.tbcTabs.Controls.Add(this.tpWeight);
            this.tbcTabs.Controls.Add(this.tpTreatment);
            this.tbcTabs.Controls.Add(this.ultraTabPageControl3);
            this.tbcTabs.Controls.Add(this.tpOffspring);
            this.tbcTabs.Controls.Add(this.tpScanning);
            this.tbcTabs.Size = new System.Drawing.Size(740, 476);
            this.tbcTabs.TabPageMargins.ForceSerialization = true;
            ultraTab1.Key = "Additional";
            ultraTab1.TabPage = this.ultraTabPageControl3;
            ultraTab1.Text = "Additional";
            ultraTab2.Key = "More";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "Notes";
            ultraTab3.Key = "Events";
            ultraTab3.TabPage = this.tpHistory;
            ultraTab3.Text = "History";
            ultraTab4.Key = "Parentage";
            ultraTab4.TabPage = this.tpParentage;
            ultraTab4.Text = "Parentage";
            ultraTab5.Key = "Scanning";
            ultraTab5.TabPage = this.tpScanning;
            ultraTab5.Text = "Scanning";
            ultraTab6.Key = "Lambing";
            ultraTab6.TabPage = this.tpPerformance;
            ultraTab6.Text = "Lambing";
            ultraTab7.Key = "Offspring";
            ultraTab7.TabPage = this.tpOffspring;
            ultraTab7.Text = "Offspring";
            ultraTab8.Key = "Weight";
            ultraTab8.TabPage = this.tpWeight;
            ultraTab8.Text = "Weight";
            ultraTab9.Key = "Treatments";
            ultraTab9.TabPage = this.tpTreatment;
            ultraTab9.Text = "Treatments";
            this.tbcTabs.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4,
            ultraTab5,
            ultraTab6,
            ultraTab7,
            ultraTab8,
            ultraTab9});
            this.tbcTabs.Controls.SetChildIndex(this.tpScanning, 0);
            this.tbcTabs.Controls.SetChildIndex(this.tpOffspring, 0);
            this.tbcTabs.Controls.SetChildIndex(this.ultraTabPageControl3, 0);
            this.tbcTabs.Controls.SetChildIndex(this.tpTreatment, 0);
            this.tbcTabs.Controls.SetChildIndex(this.tpWeight, 0);
            this.tbcTabs.Controls.SetChildIndex(this.tpPerformance, 0);
            this.tbcTabs.Controls.SetChildIndex(this.tpHistory, 0);
            this.tbcTabs.Controls.SetChildIndex(this.tpParentage, 0);
            this.tbcTabs.Controls.SetChildIndex(this.ultraTabPageControl2, 0);
            this.tbcTabs.Controls.SetChildIndex(this.ultraTabSharedControlsPage1, 0);
            this.tbcTabs.Controls.SetChildIndex(this.ultraTabPageControl1, 0);
            // 
            // pnlNavButtons
            // 
            this.pnlNavButtons.Location = new System.Drawing.Point(550, 0);
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 524);
            this.pnlButtons.Size = new System.Drawing.Size(740, 48);
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.panel14);
            this.ultraTabPageControl3.Controls.Add(this.ultraLabel77);
            this.ultraTabPageControl3.Controls.Add(this.panel11);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(736, 449);
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.panel17);
            this.panel14.Controls.Add(this.dialogSectionHeader23);
            this.panel14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel14.Location = new System.Drawing.Point(369, 0);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(367, 449);
            this.panel14.TabIndex = 590;
            this.panel14.Tag = "1";
            // 
            // panel17
            // 
            this.panel17.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel17.Location = new System.Drawing.Point(0, 24);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(367, 40);
            this.panel17.TabIndex = 1;
            // 
            // dialogSectionHeader23
            // 
            this.dialogSectionHeader23.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader23.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader23.Name = "dialogSectionHeader23";
            this.dialogSectionHeader23.Size = new System.Drawing.Size(367, 24);
            this.dialogSectionHeader23.TabIndex = 627;
            this.dialogSectionHeader23.Title = "";
            this.dialogSectionHeader23.TopLine = false;
            // 
            // ultraLabel77
            // 
            this.ultraLabel77.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraLabel77.Location = new System.Drawing.Point(368, 0);
            this.ultraLabel77.Name = "ultraLabel77";
            this.ultraLabel77.Size = new System.Drawing.Size(1, 449);
            this.ultraLabel77.StyleSetName = "CustomControlDivider";
            this.ultraLabel77.TabIndex = 589;
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.panel12);
            this.panel11.Controls.Add(this.dialogSectionHeader24);
            this.panel11.Controls.Add(this.panel13);
            this.panel11.Controls.Add(this.dialogSectionHeader17);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel11.Location = new System.Drawing.Point(0, 0);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(368, 449);
            this.panel11.TabIndex = 2;
            this.panel11.Tag = "1";
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.txtCarcassGrade);
            this.panel12.Controls.Add(this.btnFindCarcassGrade);
            this.panel12.Controls.Add(this.numCarcassValue);
            this.panel12.Controls.Add(this.numDeadWeight);
            this.panel12.Controls.Add(this.ultraLabel69);
            this.panel12.Controls.Add(this.ultraLabel67);
            this.panel12.Controls.Add(this.ultraLabel68);
            this.panel12.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel12.Location = new System.Drawing.Point(0, 112);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(368, 88);
            this.panel12.TabIndex = 624;
            // 
            // txtCarcassGrade
            // 
            this.txtCarcassGrade.AutoSize = false;
            this.txtCarcassGrade.Location = new System.Drawing.Point(128, 32);
            this.txtCarcassGrade.MaxLength = 10;
            this.txtCarcassGrade.Name = "txtCarcassGrade";
            this.txtCarcassGrade.Size = new System.Drawing.Size(200, 23);
            this.txtCarcassGrade.TabIndex = 2;
            this.txtCarcassGrade.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // btnFindCarcassGrade
            // 
            this.btnFindCarcassGrade.Location = new System.Drawing.Point(336, 32);
            this.btnFindCarcassGrade.Name = "btnFindCarcassGrade";
            this.btnFindCarcassGrade.Size = new System.Drawing.Size(23, 23);
            this.btnFindCarcassGrade.TabIndex = 690;
            ultraToolTipInfo1.ToolTipText = "MLC Classification Grid";
            this.ToolTipController.SetUltraToolTip(this.btnFindCarcassGrade, ultraToolTipInfo1);
            this.btnFindCarcassGrade.Click += new System.EventHandler(this.btnFindCarcassGrade_Click);
            // 
            // numCarcassValue
            // 
            this.numCarcassValue.Location = new System.Drawing.Point(128, 56);
            this.numCarcassValue.Name = "numCarcassValue";
            this.numCarcassValue.RightText = "£";
            this.numCarcassValue.Size = new System.Drawing.Size(200, 23);
            this.numCarcassValue.TabIndex = 3;
            this.numCarcassValue.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // numDeadWeight
            // 
            this.numDeadWeight.Location = new System.Drawing.Point(128, 8);
            this.numDeadWeight.Name = "numDeadWeight";
            this.numDeadWeight.RightText = "kg";
            this.numDeadWeight.Size = new System.Drawing.Size(200, 23);
            this.numDeadWeight.TabIndex = 1;
            this.numDeadWeight.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel69
            // 
            this.ultraLabel69.Location = new System.Drawing.Point(0, 56);
            this.ultraLabel69.Name = "ultraLabel69";
            this.ultraLabel69.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel69.StyleSetName = "OptionalLabel";
            this.ultraLabel69.TabIndex = 688;
            this.ultraLabel69.Text = "Carcass Value:";
            // 
            // ultraLabel67
            // 
            this.ultraLabel67.Location = new System.Drawing.Point(0, 32);
            this.ultraLabel67.Name = "ultraLabel67";
            this.ultraLabel67.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel67.StyleSetName = "OptionalLabel";
            this.ultraLabel67.TabIndex = 687;
            this.ultraLabel67.Text = "Carcass Grade:";
            // 
            // ultraLabel68
            // 
            this.ultraLabel68.Location = new System.Drawing.Point(0, 8);
            this.ultraLabel68.Name = "ultraLabel68";
            this.ultraLabel68.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel68.StyleSetName = "OptionalLabel";
            this.ultraLabel68.TabIndex = 685;
            this.ultraLabel68.Text = "Dead Weight:";
            // 
            // dialogSectionHeader24
            // 
            this.dialogSectionHeader24.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader24.Location = new System.Drawing.Point(0, 88);
            this.dialogSectionHeader24.Name = "dialogSectionHeader24";
            this.dialogSectionHeader24.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader24.TabIndex = 623;
            this.dialogSectionHeader24.Title = "Slaughter details";
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.ddCountryOfOrigin);
            this.panel13.Controls.Add(this.ddProductionType);
            this.panel13.Controls.Add(this.ultraLabel59);
            this.panel13.Controls.Add(this.ultraLabel51);
            this.panel13.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel13.Location = new System.Drawing.Point(0, 24);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(368, 64);
            this.panel13.TabIndex = 1;
            // 
            // ddCountryOfOrigin
            // 
            this.ddCountryOfOrigin.Location = new System.Drawing.Point(128, 8);
            this.ddCountryOfOrigin.Name = "ddCountryOfOrigin";
            this.ddCountryOfOrigin.Size = new System.Drawing.Size(232, 23);
            this.ddCountryOfOrigin.TabIndex = 1;
            this.ddCountryOfOrigin.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddProductionType
            // 
            this.ddProductionType.AutoSize = false;
            this.ddProductionType.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddProductionType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.ddProductionType.Location = new System.Drawing.Point(128, 32);
            this.ddProductionType.Name = "ddProductionType";
            this.ddProductionType.Size = new System.Drawing.Size(200, 23);
            this.ddProductionType.TabIndex = 2;
            this.ddProductionType.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel59
            // 
            this.ultraLabel59.Location = new System.Drawing.Point(0, 32);
            this.ultraLabel59.Name = "ultraLabel59";
            this.ultraLabel59.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel59.StyleSetName = "OptionalLabel";
            this.ultraLabel59.TabIndex = 687;
            this.ultraLabel59.Text = "Production Type:";
            // 
            // ultraLabel51
            // 
            this.ultraLabel51.Location = new System.Drawing.Point(-8, 8);
            this.ultraLabel51.Name = "ultraLabel51";
            this.ultraLabel51.Size = new System.Drawing.Size(128, 23);
            this.ultraLabel51.StyleSetName = "OptionalLabel";
            this.ultraLabel51.TabIndex = 685;
            this.ultraLabel51.Text = "Country of Origin:";
            // 
            // dialogSectionHeader17
            // 
            this.dialogSectionHeader17.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader17.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader17.Name = "dialogSectionHeader17";
            this.dialogSectionHeader17.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader17.TabIndex = 622;
            this.dialogSectionHeader17.Title = "Additional details";
            this.dialogSectionHeader17.TopLine = false;
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.pnlNotes);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(736, 449);
            // 
            // pnlNotes
            // 
            this.pnlNotes.BackColor = System.Drawing.Color.White;
            this.pnlNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlNotes.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlNotes.Location = new System.Drawing.Point(0, 0);
            this.pnlNotes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlNotes.Name = "pnlNotes";
            this.pnlNotes.Size = new System.Drawing.Size(736, 449);
            this.pnlNotes.TabIndex = 106;
            this.pnlNotes.TopVisible = false;
            // 
            // tpHistory
            // 
            this.tpHistory.Location = new System.Drawing.Point(-10000, -10000);
            this.tpHistory.Name = "tpHistory";
            this.tpHistory.Size = new System.Drawing.Size(736, 449);
            // 
            // tpParentage
            // 
            this.tpParentage.Location = new System.Drawing.Point(-10000, -10000);
            this.tpParentage.Name = "tpParentage";
            this.tpParentage.Size = new System.Drawing.Size(736, 449);
            // 
            // tpScanning
            // 
            this.tpScanning.Location = new System.Drawing.Point(-10000, -10000);
            this.tpScanning.Name = "tpScanning";
            this.tpScanning.Size = new System.Drawing.Size(736, 449);
            // 
            // tpPerformance
            // 
            this.tpPerformance.Location = new System.Drawing.Point(-10000, -10000);
            this.tpPerformance.Name = "tpPerformance";
            this.tpPerformance.Size = new System.Drawing.Size(736, 449);
            // 
            // tpOffspring
            // 
            this.tpOffspring.Location = new System.Drawing.Point(-10000, -10000);
            this.tpOffspring.Name = "tpOffspring";
            this.tpOffspring.Size = new System.Drawing.Size(736, 449);
            // 
            // tpWeight
            // 
            this.tpWeight.Location = new System.Drawing.Point(-10000, -10000);
            this.tpWeight.Name = "tpWeight";
            this.tpWeight.Size = new System.Drawing.Size(736, 449);
            // 
            // tpTreatment
            // 
            this.tpTreatment.Location = new System.Drawing.Point(-10000, -10000);
            this.tpTreatment.Name = "tpTreatment";
            this.tpTreatment.Size = new System.Drawing.Size(736, 449);
            // 
            // picLoading
            // 
            this.picLoading.Location = new System.Drawing.Point(36, 64);
            this.picLoading.Name = "picLoading";
            this.picLoading.Size = new System.Drawing.Size(48, 48);
            this.picLoading.TabIndex = 111;
            this.picLoading.TabStop = false;
            // 
            // pnlBasicDetails
            // 
            this.pnlBasicDetails.Controls.Add(this.panel4);
            this.pnlBasicDetails.Controls.Add(this.hdrPedigree);
            this.pnlBasicDetails.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 0);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(368, 449);
            this.pnlBasicDetails.TabIndex = 1;
            this.pnlBasicDetails.Tag = "1";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.lblEartag);
            this.panel4.Controls.Add(this.ddManagementGroup);
            this.panel4.Controls.Add(this.btnFindSetOnDam);
            this.panel4.Controls.Add(this.btnFindSire);
            this.panel4.Controls.Add(this.btnFindDam);
            this.panel4.Controls.Add(this.ddLitterSize);
            this.panel4.Controls.Add(this.ultraLabel66);
            this.panel4.Controls.Add(this.ultraLabel63);
            this.panel4.Controls.Add(this.txtSprayNumber);
            this.panel4.Controls.Add(this.lblSex);
            this.panel4.Controls.Add(this.ddSex);
            this.panel4.Controls.Add(this.lblFlock);
            this.panel4.Controls.Add(this.txtSire);
            this.panel4.Controls.Add(this.txtDam);
            this.panel4.Controls.Add(this.txtSetOnDam);
            this.panel4.Controls.Add(this.ddBreed);
            this.panel4.Controls.Add(this.lblSetOnDam);
            this.panel4.Controls.Add(this.ddSheepType);
            this.panel4.Controls.Add(this.numDailyRate);
            this.panel4.Controls.Add(this.ultraLabel10);
            this.panel4.Controls.Add(this.ultraLabel7);
            this.panel4.Controls.Add(this.lblLocation);
            this.panel4.Controls.Add(this.lblHerd);
            this.panel4.Controls.Add(this.lblAssurance);
            this.panel4.Controls.Add(this.ddAssurance);
            this.panel4.Controls.Add(this.ultraLabel19);
            this.panel4.Controls.Add(this.lblDam);
            this.panel4.Controls.Add(this.dtpBirthDate);
            this.panel4.Controls.Add(this.lblDateOfBirth);
            this.panel4.Controls.Add(this.lblEartagLabel);
            this.panel4.Controls.Add(this.ultraLabel17);
            this.panel4.Controls.Add(this.txtMTag);
            this.panel4.Controls.Add(this.lblSire);
            this.panel4.Controls.Add(this.lblSheepStatus);
            this.panel4.Controls.Add(this.lblBreed);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 24);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(368, 400);
            this.panel4.TabIndex = 1;
            // 
            // lblEartag
            // 
            this.lblEartag.Location = new System.Drawing.Point(128, 8);
            this.lblEartag.Name = "lblEartag";
            this.lblEartag.Size = new System.Drawing.Size(200, 23);
            this.lblEartag.TabIndex = 710;
            // 
            // ddManagementGroup
            // 
            this.ddManagementGroup.Location = new System.Drawing.Point(128, 80);
            this.ddManagementGroup.Name = "ddManagementGroup";
            this.ddManagementGroup.Size = new System.Drawing.Size(232, 23);
            this.ddManagementGroup.TabIndex = 3;
            this.ddManagementGroup.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // btnFindSetOnDam
            // 
            this.btnFindSetOnDam.Location = new System.Drawing.Point(336, 344);
            this.btnFindSetOnDam.Name = "btnFindSetOnDam";
            this.btnFindSetOnDam.Size = new System.Drawing.Size(23, 23);
            this.btnFindSetOnDam.TabIndex = 708;
            ultraToolTipInfo2.ToolTipText = "Find animal";
            this.ToolTipController.SetUltraToolTip(this.btnFindSetOnDam, ultraToolTipInfo2);
            this.btnFindSetOnDam.Click += new System.EventHandler(this.btnFindSetOnDam_Click);
            // 
            // btnFindSire
            // 
            this.btnFindSire.Location = new System.Drawing.Point(336, 248);
            this.btnFindSire.Name = "btnFindSire";
            this.btnFindSire.Size = new System.Drawing.Size(23, 23);
            this.btnFindSire.TabIndex = 707;
            ultraToolTipInfo3.ToolTipText = "Find animal";
            this.ToolTipController.SetUltraToolTip(this.btnFindSire, ultraToolTipInfo3);
            this.btnFindSire.Click += new System.EventHandler(this.btnFindSire_Click);
            // 
            // btnFindDam
            // 
            this.btnFindDam.Location = new System.Drawing.Point(336, 224);
            this.btnFindDam.Name = "btnFindDam";
            this.btnFindDam.Size = new System.Drawing.Size(23, 23);
            this.btnFindDam.TabIndex = 706;
            ultraToolTipInfo4.ToolTipText = "Find animal";
            this.ToolTipController.SetUltraToolTip(this.btnFindDam, ultraToolTipInfo4);
            this.btnFindDam.Click += new System.EventHandler(this.btnFindDam_Click);
            // 
            // ddLitterSize
            // 
            this.ddLitterSize.AutoSize = false;
            this.ddLitterSize.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddLitterSize.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.ddLitterSize.Location = new System.Drawing.Point(128, 368);
            this.ddLitterSize.Name = "ddLitterSize";
            this.ddLitterSize.Size = new System.Drawing.Size(200, 23);
            this.ddLitterSize.TabIndex = 14;
            this.ddLitterSize.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel66
            // 
            this.ultraLabel66.Location = new System.Drawing.Point(8, 368);
            this.ultraLabel66.Name = "ultraLabel66";
            this.ultraLabel66.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel66.StyleSetName = "OptionalLabel";
            this.ultraLabel66.TabIndex = 705;
            this.ultraLabel66.Text = "Litter Size:";
            // 
            // ultraLabel63
            // 
            this.ultraLabel63.Location = new System.Drawing.Point(8, 56);
            this.ultraLabel63.Name = "ultraLabel63";
            this.ultraLabel63.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel63.StyleSetName = "OptionalLabel";
            this.ultraLabel63.TabIndex = 703;
            this.ultraLabel63.Text = "Spray Number:";
            // 
            // txtSprayNumber
            // 
            this.txtSprayNumber.AutoSize = false;
            this.txtSprayNumber.Location = new System.Drawing.Point(128, 56);
            this.txtSprayNumber.MaxLength = 20;
            this.txtSprayNumber.Name = "txtSprayNumber";
            this.txtSprayNumber.Size = new System.Drawing.Size(200, 23);
            this.txtSprayNumber.TabIndex = 3;
            this.txtSprayNumber.Tag = "";
            this.txtSprayNumber.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblSex
            // 
            this.lblSex.Location = new System.Drawing.Point(8, 152);
            this.lblSex.Name = "lblSex";
            this.lblSex.Size = new System.Drawing.Size(112, 23);
            this.lblSex.StyleSetName = "OptionalLabel";
            this.lblSex.TabIndex = 701;
            this.lblSex.Text = "Sex:";
            // 
            // ddSex
            // 
            this.ddSex.AutoSize = false;
            this.ddSex.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddSex.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.ddSex.Location = new System.Drawing.Point(128, 152);
            this.ddSex.Name = "ddSex";
            this.ddSex.Size = new System.Drawing.Size(200, 23);
            this.ddSex.TabIndex = 7;
            this.ddSex.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddSex.Validating += new System.ComponentModel.CancelEventHandler(this.ddSex_Validating);
            // 
            // lblFlock
            // 
            appearance1.TextTrimming = Infragistics.Win.TextTrimming.Word;
            this.lblFlock.Appearance = appearance1;
            this.lblFlock.Location = new System.Drawing.Point(128, 176);
            this.lblFlock.Name = "lblFlock";
            this.lblFlock.Size = new System.Drawing.Size(200, 23);
            this.lblFlock.StyleSetName = "DataDisplayLabelCustom";
            this.lblFlock.TabIndex = 699;
            this.lblFlock.WrapText = false;
            // 
            // txtSire
            // 
            this.txtSire.AutoSize = false;
            this.txtSire.Location = new System.Drawing.Point(128, 248);
            this.txtSire.MaxLength = 20;
            this.txtSire.Name = "txtSire";
            this.txtSire.Size = new System.Drawing.Size(200, 23);
            this.txtSire.TabIndex = 10;
            this.txtSire.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // txtDam
            // 
            this.txtDam.AutoSize = false;
            this.txtDam.Location = new System.Drawing.Point(128, 224);
            this.txtDam.MaxLength = 20;
            this.txtDam.Name = "txtDam";
            this.txtDam.Size = new System.Drawing.Size(200, 23);
            this.txtDam.TabIndex = 9;
            this.txtDam.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // txtSetOnDam
            // 
            this.txtSetOnDam.AutoSize = false;
            this.txtSetOnDam.Location = new System.Drawing.Point(128, 344);
            this.txtSetOnDam.MaxLength = 20;
            this.txtSetOnDam.Name = "txtSetOnDam";
            this.txtSetOnDam.Size = new System.Drawing.Size(200, 23);
            this.txtSetOnDam.TabIndex = 13;
            this.txtSetOnDam.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddBreed
            // 
            this.ddBreed.AutoSize = false;
            this.ddBreed.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddBreed.Key = "RalveLia.Sheep.Breed";
            this.ddBreed.Location = new System.Drawing.Point(128, 200);
            this.ddBreed.MaxLength = 20;
            this.ddBreed.Name = "ddBreed";
            this.ddBreed.Size = new System.Drawing.Size(200, 23);
            this.ddBreed.TabIndex = 8;
            this.ddBreed.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblSetOnDam
            // 
            this.lblSetOnDam.Location = new System.Drawing.Point(8, 344);
            this.lblSetOnDam.Name = "lblSetOnDam";
            this.lblSetOnDam.Size = new System.Drawing.Size(112, 23);
            this.lblSetOnDam.StyleSetName = "OptionalLabel";
            this.lblSetOnDam.TabIndex = 633;
            this.lblSetOnDam.Text = "Set-On Dam:";
            // 
            // ddSheepType
            // 
            this.ddSheepType.Location = new System.Drawing.Point(128, 128);
            this.ddSheepType.Name = "ddSheepType";
            this.ddSheepType.Size = new System.Drawing.Size(200, 23);
            this.ddSheepType.TabIndex = 6;
            this.ddSheepType.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // numDailyRate
            // 
            this.numDailyRate.Location = new System.Drawing.Point(128, 320);
            this.numDailyRate.Name = "numDailyRate";
            this.numDailyRate.RightText = "per day";
            this.numDailyRate.Size = new System.Drawing.Size(200, 23);
            this.numDailyRate.TabIndex = 12;
            this.numDailyRate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel10
            // 
            this.ultraLabel10.Location = new System.Drawing.Point(16, 320);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel10.StyleSetName = "OptionalLabel";
            this.ultraLabel10.TabIndex = 691;
            this.ultraLabel10.Text = "Daily Rate:";
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Cursor = System.Windows.Forms.Cursors.Help;
            this.ultraLabel7.Location = new System.Drawing.Point(8, 80);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel7.StyleSetName = "OptionalLabel";
            this.ultraLabel7.TabIndex = 686;
            this.ultraLabel7.Text = "MGroup:";
            ultraToolTipInfo5.ToolTipText = "Management Group";
            this.ToolTipController.SetUltraToolTip(this.ultraLabel7, ultraToolTipInfo5);
            // 
            // lblLocation
            // 
            appearance2.TextTrimming = Infragistics.Win.TextTrimming.Word;
            this.lblLocation.Appearance = appearance2;
            this.lblLocation.Location = new System.Drawing.Point(128, 272);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Size = new System.Drawing.Size(200, 23);
            this.lblLocation.StyleSetName = "DataDisplayLabelCustom";
            this.lblLocation.TabIndex = 683;
            this.lblLocation.WrapText = false;
            // 
            // lblHerd
            // 
            this.lblHerd.Location = new System.Drawing.Point(16, 176);
            this.lblHerd.Name = "lblHerd";
            this.lblHerd.Size = new System.Drawing.Size(104, 23);
            this.lblHerd.StyleSetName = "OptionalLabel";
            this.lblHerd.TabIndex = 679;
            this.lblHerd.Text = "Flock:";
            // 
            // lblAssurance
            // 
            this.lblAssurance.Location = new System.Drawing.Point(8, 296);
            this.lblAssurance.Name = "lblAssurance";
            this.lblAssurance.Size = new System.Drawing.Size(112, 23);
            this.lblAssurance.StyleSetName = "OptionalLabel";
            this.lblAssurance.TabIndex = 619;
            this.lblAssurance.Text = "Assurance:";
            // 
            // ddAssurance
            // 
            this.ddAssurance.AutoSize = false;
            this.ddAssurance.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddAssurance.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.ddAssurance.Location = new System.Drawing.Point(128, 296);
            this.ddAssurance.Name = "ddAssurance";
            this.ddAssurance.Size = new System.Drawing.Size(200, 23);
            this.ddAssurance.TabIndex = 11;
            this.ddAssurance.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddAssurance.Validating += new System.ComponentModel.CancelEventHandler(this.ddAssurance_Validating);
            // 
            // ultraLabel19
            // 
            this.ultraLabel19.Location = new System.Drawing.Point(16, 272);
            this.ultraLabel19.Name = "ultraLabel19";
            this.ultraLabel19.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel19.StyleSetName = "OptionalLabel";
            this.ultraLabel19.TabIndex = 635;
            this.ultraLabel19.Text = "Location:";
            // 
            // lblDam
            // 
            this.lblDam.Location = new System.Drawing.Point(8, 224);
            this.lblDam.Name = "lblDam";
            this.lblDam.Size = new System.Drawing.Size(112, 23);
            this.lblDam.StyleSetName = "OptionalLabel";
            this.lblDam.TabIndex = 633;
            this.lblDam.Text = "Dam:";
            // 
            // dtpBirthDate
            // 
            this.dtpBirthDate.AutoSize = false;
            this.dtpBirthDate.DateButtons.Add(dateButton1);
            this.dtpBirthDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpBirthDate.Location = new System.Drawing.Point(128, 104);
            this.dtpBirthDate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtpBirthDate.Name = "dtpBirthDate";
            this.dtpBirthDate.NonAutoSizeHeight = 23;
            this.dtpBirthDate.Size = new System.Drawing.Size(200, 23);
            this.dtpBirthDate.TabIndex = 5;
            this.dtpBirthDate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblDateOfBirth
            // 
            this.lblDateOfBirth.Location = new System.Drawing.Point(16, 104);
            this.lblDateOfBirth.Name = "lblDateOfBirth";
            this.lblDateOfBirth.Size = new System.Drawing.Size(104, 23);
            this.lblDateOfBirth.StyleSetName = "OptionalLabel";
            this.lblDateOfBirth.TabIndex = 587;
            this.lblDateOfBirth.Text = "Date of Birth:";
            // 
            // lblEartagLabel
            // 
            this.lblEartagLabel.Location = new System.Drawing.Point(8, 8);
            this.lblEartagLabel.Name = "lblEartagLabel";
            this.lblEartagLabel.Size = new System.Drawing.Size(112, 23);
            this.lblEartagLabel.StyleSetName = "MandatoryLabel";
            this.lblEartagLabel.TabIndex = 588;
            this.lblEartagLabel.Text = "Eartag:";
            // 
            // ultraLabel17
            // 
            this.ultraLabel17.Location = new System.Drawing.Point(16, 32);
            this.ultraLabel17.Name = "ultraLabel17";
            this.ultraLabel17.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel17.StyleSetName = "OptionalLabel";
            this.ultraLabel17.TabIndex = 604;
            this.ultraLabel17.Text = "MTag:";
            // 
            // txtMTag
            // 
            this.txtMTag.AutoSize = false;
            this.txtMTag.Location = new System.Drawing.Point(128, 32);
            this.txtMTag.MaxLength = 20;
            this.txtMTag.Name = "txtMTag";
            this.txtMTag.Size = new System.Drawing.Size(200, 23);
            this.txtMTag.TabIndex = 2;
            this.txtMTag.Tag = "";
            this.txtMTag.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblSire
            // 
            this.lblSire.Location = new System.Drawing.Point(24, 248);
            this.lblSire.Name = "lblSire";
            this.lblSire.Size = new System.Drawing.Size(96, 23);
            this.lblSire.StyleSetName = "OptionalLabel";
            this.lblSire.TabIndex = 601;
            this.lblSire.Text = "Sire:";
            // 
            // lblSheepStatus
            // 
            this.lblSheepStatus.Location = new System.Drawing.Point(16, 128);
            this.lblSheepStatus.Name = "lblSheepStatus";
            this.lblSheepStatus.Size = new System.Drawing.Size(104, 23);
            this.lblSheepStatus.StyleSetName = "OptionalLabel";
            this.lblSheepStatus.TabIndex = 589;
            this.lblSheepStatus.Text = "Sheep Type:";
            // 
            // lblBreed
            // 
            this.lblBreed.Location = new System.Drawing.Point(16, 200);
            this.lblBreed.Name = "lblBreed";
            this.lblBreed.Size = new System.Drawing.Size(104, 23);
            this.lblBreed.StyleSetName = "OptionalLabel";
            this.lblBreed.TabIndex = 599;
            this.lblBreed.Text = "Breed:";
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(368, 24);
            this.hdrPedigree.TabIndex = 622;
            this.hdrPedigree.Title = "Animal details";
            this.hdrPedigree.TopLine = false;
            // 
            // pnlEt
            // 
            this.pnlEt.Controls.Add(this.txtGeneticDam);
            this.pnlEt.Controls.Add(this.ultraLabel16);
            this.pnlEt.Controls.Add(this.txtEtRef);
            this.pnlEt.Controls.Add(this.lblGeneticDam);
            this.pnlEt.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlEt.Location = new System.Drawing.Point(0, 256);
            this.pnlEt.Name = "pnlEt";
            this.pnlEt.Size = new System.Drawing.Size(367, 63);
            this.pnlEt.TabIndex = 2;
            this.pnlEt.Visible = false;
            // 
            // txtGeneticDam
            // 
            this.txtGeneticDam.AutoSize = false;
            this.txtGeneticDam.Location = new System.Drawing.Point(128, 8);
            this.txtGeneticDam.MaxLength = 20;
            this.txtGeneticDam.Name = "txtGeneticDam";
            this.txtGeneticDam.Size = new System.Drawing.Size(200, 23);
            this.txtGeneticDam.TabIndex = 1;
            this.txtGeneticDam.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel16
            // 
            this.ultraLabel16.Location = new System.Drawing.Point(16, 32);
            this.ultraLabel16.Name = "ultraLabel16";
            this.ultraLabel16.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel16.StyleSetName = "OptionalLabel";
            this.ultraLabel16.TabIndex = 606;
            this.ultraLabel16.Text = "ET Reference:";
            // 
            // txtEtRef
            // 
            this.txtEtRef.AutoSize = false;
            this.txtEtRef.Location = new System.Drawing.Point(128, 32);
            this.txtEtRef.MaxLength = 30;
            this.txtEtRef.Name = "txtEtRef";
            this.txtEtRef.Size = new System.Drawing.Size(200, 23);
            this.txtEtRef.TabIndex = 2;
            this.txtEtRef.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblGeneticDam
            // 
            this.lblGeneticDam.Location = new System.Drawing.Point(24, 8);
            this.lblGeneticDam.Name = "lblGeneticDam";
            this.lblGeneticDam.Size = new System.Drawing.Size(96, 23);
            this.lblGeneticDam.StyleSetName = "OptionalLabel";
            this.lblGeneticDam.TabIndex = 603;
            this.lblGeneticDam.Text = "Genetic Dam:";
            // 
            // hdrEt
            // 
            this.hdrEt.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrEt.Location = new System.Drawing.Point(0, 232);
            this.hdrEt.Name = "hdrEt";
            this.hdrEt.ShowToggle = true;
            this.hdrEt.Size = new System.Drawing.Size(367, 24);
            this.hdrEt.TabIndex = 623;
            this.hdrEt.Title = "Embryo transplant (ET)";
            this.hdrEt.CheckChanged += new System.EventHandler(this.hdrEt_CheckChanged);
            // 
            // pnlExtraDetails
            // 
            this.pnlExtraDetails.Controls.Add(this.pnlAi);
            this.pnlExtraDetails.Controls.Add(this.hdrAi);
            this.pnlExtraDetails.Controls.Add(this.pnlEt);
            this.pnlExtraDetails.Controls.Add(this.hdrEt);
            this.pnlExtraDetails.Controls.Add(this.panel3);
            this.pnlExtraDetails.Controls.Add(this.dialogSectionHeader1);
            this.pnlExtraDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlExtraDetails.Location = new System.Drawing.Point(369, 0);
            this.pnlExtraDetails.Name = "pnlExtraDetails";
            this.pnlExtraDetails.Size = new System.Drawing.Size(367, 449);
            this.pnlExtraDetails.TabIndex = 2;
            this.pnlExtraDetails.Tag = "1";
            // 
            // pnlAi
            // 
            this.pnlAi.Controls.Add(this.dtpAiDate);
            this.pnlAi.Controls.Add(this.ultraLabel23);
            this.pnlAi.Controls.Add(this.lblAiDate);
            this.pnlAi.Controls.Add(this.txtAiRef);
            this.pnlAi.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAi.Location = new System.Drawing.Point(0, 343);
            this.pnlAi.Name = "pnlAi";
            this.pnlAi.Size = new System.Drawing.Size(367, 62);
            this.pnlAi.TabIndex = 3;
            this.pnlAi.Visible = false;
            // 
            // dtpAiDate
            // 
            this.dtpAiDate.AutoSize = false;
            this.dtpAiDate.DateButtons.Add(dateButton2);
            this.dtpAiDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpAiDate.Location = new System.Drawing.Point(128, 8);
            this.dtpAiDate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtpAiDate.Name = "dtpAiDate";
            this.dtpAiDate.NonAutoSizeHeight = 23;
            this.dtpAiDate.Size = new System.Drawing.Size(200, 23);
            this.dtpAiDate.TabIndex = 1;
            this.dtpAiDate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel23
            // 
            this.ultraLabel23.Location = new System.Drawing.Point(16, 32);
            this.ultraLabel23.Name = "ultraLabel23";
            this.ultraLabel23.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel23.StyleSetName = "OptionalLabel";
            this.ultraLabel23.TabIndex = 635;
            this.ultraLabel23.Text = "AI Reference:";
            // 
            // lblAiDate
            // 
            this.lblAiDate.Location = new System.Drawing.Point(8, 9);
            this.lblAiDate.Name = "lblAiDate";
            this.lblAiDate.Size = new System.Drawing.Size(112, 23);
            this.lblAiDate.StyleSetName = "MandatoryLabel";
            this.lblAiDate.TabIndex = 633;
            this.lblAiDate.Text = "AI Service Date:";
            // 
            // txtAiRef
            // 
            this.txtAiRef.AutoSize = false;
            this.txtAiRef.Location = new System.Drawing.Point(128, 32);
            this.txtAiRef.MaxLength = 30;
            this.txtAiRef.Name = "txtAiRef";
            this.txtAiRef.Size = new System.Drawing.Size(200, 23);
            this.txtAiRef.TabIndex = 2;
            this.txtAiRef.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // hdrAi
            // 
            this.hdrAi.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrAi.Location = new System.Drawing.Point(0, 319);
            this.hdrAi.Name = "hdrAi";
            this.hdrAi.ShowToggle = true;
            this.hdrAi.Size = new System.Drawing.Size(367, 24);
            this.hdrAi.TabIndex = 624;
            this.hdrAi.Title = "Artificial insemination (AI)";
            this.hdrAi.CheckChanged += new System.EventHandler(this.hdrAi_CheckChanged);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.ultraLabel9);
            this.panel3.Controls.Add(this.ddPolled);
            this.panel3.Controls.Add(this.ddColour);
            this.panel3.Controls.Add(this.ultraLabel13);
            this.panel3.Controls.Add(this.ddPedGrade);
            this.panel3.Controls.Add(this.ddPedRegister);
            this.panel3.Controls.Add(this.ddPedPrefix);
            this.panel3.Controls.Add(this.ultraLabel6);
            this.panel3.Controls.Add(this.txtPedHbn);
            this.panel3.Controls.Add(this.ultraLabel5);
            this.panel3.Controls.Add(this.numPedPercent);
            this.panel3.Controls.Add(this.ultraLabel4);
            this.panel3.Controls.Add(this.ultraLabel3);
            this.panel3.Controls.Add(this.ultraLabel2);
            this.panel3.Controls.Add(this.txtPedName);
            this.panel3.Controls.Add(this.ultraLabel1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 24);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(367, 208);
            this.panel3.TabIndex = 1;
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.Location = new System.Drawing.Point(8, 176);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel9.StyleSetName = "OptionalLabel";
            this.ultraLabel9.TabIndex = 682;
            this.ultraLabel9.Text = "Polled:";
            // 
            // ddPolled
            // 
            this.ddPolled.AutoSize = false;
            this.ddPolled.DefaultValue = 0;
            this.ddPolled.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddPolled.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.ddPolled.Location = new System.Drawing.Point(128, 176);
            this.ddPolled.Name = "ddPolled";
            this.ddPolled.Size = new System.Drawing.Size(200, 23);
            this.ddPolled.TabIndex = 8;
            this.ddPolled.Value = 0;
            this.ddPolled.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddColour
            // 
            this.ddColour.AutoSize = false;
            this.ddColour.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddColour.Key = "RalveLia.Sheep.Colour";
            this.ddColour.Location = new System.Drawing.Point(128, 152);
            this.ddColour.MaxLength = 20;
            this.ddColour.Name = "ddColour";
            this.ddColour.Size = new System.Drawing.Size(200, 23);
            this.ddColour.TabIndex = 7;
            this.ddColour.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel13
            // 
            this.ultraLabel13.Location = new System.Drawing.Point(8, 152);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel13.StyleSetName = "OptionalLabel";
            this.ultraLabel13.TabIndex = 635;
            this.ultraLabel13.Text = "Colour:";
            // 
            // ddPedGrade
            // 
            this.ddPedGrade.AutoSize = false;
            this.ddPedGrade.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddPedGrade.Key = "RalveLia.Sheep.PedigreeGrade";
            this.ddPedGrade.Location = new System.Drawing.Point(128, 104);
            this.ddPedGrade.MaxLength = 20;
            this.ddPedGrade.Name = "ddPedGrade";
            this.ddPedGrade.Size = new System.Drawing.Size(200, 23);
            this.ddPedGrade.TabIndex = 5;
            this.ddPedGrade.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddPedRegister
            // 
            this.ddPedRegister.AutoSize = false;
            this.ddPedRegister.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddPedRegister.Key = "RalveLia.Sheep.PedigreeRegister";
            this.ddPedRegister.Location = new System.Drawing.Point(128, 80);
            this.ddPedRegister.MaxLength = 20;
            this.ddPedRegister.Name = "ddPedRegister";
            this.ddPedRegister.Size = new System.Drawing.Size(200, 23);
            this.ddPedRegister.TabIndex = 4;
            this.ddPedRegister.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddPedPrefix
            // 
            this.ddPedPrefix.AutoSize = false;
            this.ddPedPrefix.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddPedPrefix.Key = "RalveLia.Sheep.PedigreePrefix";
            this.ddPedPrefix.Location = new System.Drawing.Point(128, 8);
            this.ddPedPrefix.MaxLength = 50;
            this.ddPedPrefix.Name = "ddPedPrefix";
            this.ddPedPrefix.Size = new System.Drawing.Size(200, 23);
            this.ddPedPrefix.TabIndex = 1;
            this.ddPedPrefix.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point(8, 56);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel6.StyleSetName = "OptionalLabel";
            this.ultraLabel6.TabIndex = 624;
            this.ultraLabel6.Text = "FBN:";
            ultraToolTipInfo6.ToolTipText = "Flock Book Number";
            this.ToolTipController.SetUltraToolTip(this.ultraLabel6, ultraToolTipInfo6);
            // 
            // txtPedHbn
            // 
            this.txtPedHbn.AutoSize = false;
            this.txtPedHbn.Location = new System.Drawing.Point(128, 56);
            this.txtPedHbn.MaxLength = 20;
            this.txtPedHbn.Name = "txtPedHbn";
            this.txtPedHbn.Size = new System.Drawing.Size(200, 23);
            this.txtPedHbn.TabIndex = 3;
            this.txtPedHbn.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(8, 128);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel5.StyleSetName = "OptionalLabel";
            this.ultraLabel5.TabIndex = 622;
            this.ultraLabel5.Text = "Percentage:";
            // 
            // numPedPercent
            // 
            appearance3.TextHAlignAsString = "Right";
            this.numPedPercent.Appearance = appearance3;
            this.numPedPercent.AutoSize = false;
            this.numPedPercent.DecimalLength = 3;
            this.numPedPercent.Location = new System.Drawing.Point(128, 128);
            this.numPedPercent.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numPedPercent.Name = "numPedPercent";
            this.numPedPercent.Size = new System.Drawing.Size(200, 23);
            this.numPedPercent.TabIndex = 6;
            this.numPedPercent.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(8, 104);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel4.StyleSetName = "OptionalLabel";
            this.ultraLabel4.TabIndex = 619;
            this.ultraLabel4.Text = "Grade:";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(8, 80);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel3.StyleSetName = "OptionalLabel";
            this.ultraLabel3.TabIndex = 617;
            this.ultraLabel3.Text = "Register:";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(16, 32);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel2.StyleSetName = "OptionalLabel";
            this.ultraLabel2.TabIndex = 616;
            this.ultraLabel2.Text = "Name:";
            // 
            // txtPedName
            // 
            this.txtPedName.AutoSize = false;
            this.txtPedName.Location = new System.Drawing.Point(128, 32);
            this.txtPedName.MaxLength = 50;
            this.txtPedName.Name = "txtPedName";
            this.txtPedName.Size = new System.Drawing.Size(200, 23);
            this.txtPedName.TabIndex = 2;
            this.txtPedName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(8, 8);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel1.StyleSetName = "OptionalLabel";
            this.ultraLabel1.TabIndex = 613;
            this.ultraLabel1.Text = "Prefix:";
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(367, 24);
            this.dialogSectionHeader1.TabIndex = 623;
            this.dialogSectionHeader1.Title = "Pedigree details";
            this.dialogSectionHeader1.TopLine = false;
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraLabel8.Location = new System.Drawing.Point(368, 0);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(1, 449);
            this.ultraLabel8.StyleSetName = "CustomControlDivider";
            this.ultraLabel8.TabIndex = 588;
            // 
            // frmEditAnimal
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(740, 572);
            this.Name = "frmEditAnimal";
            this.Text = "View/Edit Animal";
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).EndInit();
            this.tbcTabs.ResumeLayout(false);
            this.pnlNavButtons.ClientArea.ResumeLayout(false);
            this.pnlNavButtons.ResumeLayout(false);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ultraTabPageControl3.ResumeLayout(false);
            this.panel14.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCarcassGrade)).EndInit();
            this.panel13.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddProductionType)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picLoading)).EndInit();
            this.pnlBasicDetails.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddLitterSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSprayNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddSex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSire)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSetOnDam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddBreed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddAssurance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpBirthDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMTag)).EndInit();
            this.pnlEt.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtGeneticDam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEtRef)).EndInit();
            this.pnlExtraDetails.ResumeLayout(false);
            this.pnlAi.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtpAiDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAiRef)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddPolled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddColour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddPedGrade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddPedRegister)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddPedPrefix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPedHbn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPedPercent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPedName)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlBasicDetails;
        private System.Windows.Forms.Panel pnlEt;
        private Infragistics.Win.Misc.UltraLabel ultraLabel16;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtEtRef;
        private Infragistics.Win.Misc.UltraLabel lblGeneticDam;
        private System.Windows.Forms.Panel panel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel19;
        private Infragistics.Win.Misc.UltraLabel lblDam;
        private ValraLin.Controls.Editors.DateEditor dtpBirthDate;
        private Infragistics.Win.Misc.UltraLabel lblDateOfBirth;
        private Infragistics.Win.Misc.UltraLabel lblEartagLabel;
        private Infragistics.Win.Misc.UltraLabel ultraLabel17;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtMTag;
        private Infragistics.Win.Misc.UltraLabel lblSire;
        private Infragistics.Win.Misc.UltraLabel lblSheepStatus;
        private Infragistics.Win.Misc.UltraLabel lblBreed;
        private System.Windows.Forms.Panel pnlExtraDetails;
        private System.Windows.Forms.Panel panel3;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddPedGrade;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddPedRegister;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddPedPrefix;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPedHbn;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private ValraLin.Controls.NumberEditors.NumberEditor numPedPercent;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPedName;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private System.Windows.Forms.Panel pnlAi;
        private ValraLin.Controls.Editors.DateEditor dtpAiDate;
        private Infragistics.Win.Misc.UltraLabel ultraLabel23;
        private Infragistics.Win.Misc.UltraLabel lblAiDate;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAiRef;
        private Infragistics.Win.Misc.UltraLabel lblAssurance;
        private ValraLin.Controls.DropDowns.IntDropDown ddAssurance;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tpParentage;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tpHistory;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tpPerformance;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tpWeight;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tpTreatment;
        private Infragistics.Win.Misc.UltraLabel lblHerd;
        private ValraLin.Panels.NotesSingle pnlNotes;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddColour;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private ValraLin.Controls.DialogSectionHeader hdrEt;
        private ValraLin.Controls.DialogSectionHeader hdrAi;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel lblLocation;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private ValraLin.Controls.DropDowns.IntDropDown ddPolled;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private ValraLin.Controls.NumberEditors.PaddedEditor numDailyRate;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.Misc.UltraLabel lblSetOnDam;
        private System.Windows.Forms.PictureBox picLoading;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Panel panel13;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader17;
        private Infragistics.Win.Misc.UltraLabel ultraLabel77;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.Panel panel17;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader23;
        private Infragistics.Win.Misc.UltraLabel ultraLabel51;
        private ValraLin.Controls.DropDowns.IntDropDown ddProductionType;
        private Infragistics.Win.Misc.UltraLabel ultraLabel59;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddBreed;
        private RalveLia.Sheep.SheepTypeItems.SheepTypeDropDown ddSheepType;
        private RalveLia.Sheep.Controls.EartagTextEditor txtGeneticDam;
        private RalveLia.Sheep.Controls.EartagTextEditor txtSire;
        private RalveLia.Sheep.Controls.EartagTextEditor txtDam;
        private RalveLia.Sheep.Controls.EartagTextEditor txtSetOnDam;
        private Infragistics.Win.Misc.UltraLabel lblFlock;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tpOffspring;
        private Infragistics.Win.Misc.UltraLabel lblSex;
        private ValraLin.Controls.DropDowns.IntDropDown ddSex;
        private Infragistics.Win.Misc.UltraLabel ultraLabel63;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSprayNumber;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tpScanning;
        private Infragistics.Win.Misc.UltraLabel ultraLabel66;
        private ValraLin.Controls.DropDowns.IntDropDown ddLitterSize;
        private ValraLin.Controls.Buttons.FindButton btnFindSetOnDam;
        private ValraLin.Controls.Buttons.FindButton btnFindSire;
        private ValraLin.Controls.Buttons.FindButton btnFindDam;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader24;
        private System.Windows.Forms.Panel panel12;
        private Infragistics.Win.Misc.UltraLabel ultraLabel69;
        private Infragistics.Win.Misc.UltraLabel ultraLabel67;
        private Infragistics.Win.Misc.UltraLabel ultraLabel68;
        private ValraLin.Controls.NumberEditors.PaddedEditor numCarcassValue;
        private ValraLin.Controls.NumberEditors.PaddedEditor numDeadWeight;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCarcassGrade;
        private ValraLin.Controls.Buttons.FindButton btnFindCarcassGrade;
        private RalveLia.Contacts.CountryItems.OriginCountryDropDown ddCountryOfOrigin;
        private RalveLia.Sheep.ManagementGroupItems.ManagementGroupDropDown ddManagementGroup;
        private RalveLia.Common.Sheep.EartagItems.EartagLabel lblEartag;
    }
}
