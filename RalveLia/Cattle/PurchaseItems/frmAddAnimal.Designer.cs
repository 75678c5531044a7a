namespace RalveLia.Cattle.PurchaseItems
{
    partial class frmAddAnimal
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Info, "Naming Conventions", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Management Pen", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Management Group", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAddAnimal));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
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
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlAi = new Infragistics.Win.Misc.UltraPanel();
            this.dtpAiDate = new ValraLin.Controls.Editors.DateEditor();
            this.ultraLabel49 = new Infragistics.Win.Misc.UltraLabel();
            this.lblAiDate = new Infragistics.Win.Misc.UltraLabel();
            this.txtAiRef = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.hdrAi = new ValraLin.Controls.DialogSectionHeader();
            this.panel3 = new System.Windows.Forms.Panel();
            this.ddCountryOfOrigin = new RalveLia.Contacts.CountryItems.OriginCountryDropDown();
            this.numTemperature = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel91 = new Infragistics.Win.Misc.UltraLabel();
            this.ddProductionType = new ValraLin.Controls.DropDowns.IntDropDown();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.picFindCalvingEase = new ValraLin.Controls.Buttons.FindButton();
            this.ddColour = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.ddCalvingEase = new ValraLin.Controls.DropDowns.IntDropDown();
            this.ultraLabel54 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel55 = new Infragistics.Win.Misc.UltraLabel();
            this.ddPolled = new ValraLin.Controls.DropDowns.IntDropDown();
            this.numPedPercent = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.ultraLabel64 = new Infragistics.Win.Misc.UltraLabel();
            this.ddPedGrade = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.ddPedRegister = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.ddPedPrefix = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.ultraLabel65 = new Infragistics.Win.Misc.UltraLabel();
            this.txtPedHbn = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel66 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel67 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel68 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel69 = new Infragistics.Win.Misc.UltraLabel();
            this.txtPedName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel70 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlEt = new System.Windows.Forms.Panel();
            this.lblGeneticDam = new RalveLia.Common.Cattle.EartagItems.EartagPrompt();
            this.tagGeneticDam = new RalveLia.Common.Cattle.EartagItems.EartagEditor();
            this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.txtEtRef = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.hdrEt = new ValraLin.Controls.DialogSectionHeader();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlNotes = new ValraLin.Panels.NotesSingle();
            this.panel4 = new System.Windows.Forms.Panel();
            this.lblSire = new RalveLia.Common.Cattle.EartagItems.EartagPrompt();
            this.tagSire = new RalveLia.Common.Cattle.EartagItems.EartagEditor();
            this.lblDam = new RalveLia.Common.Cattle.EartagItems.EartagPrompt();
            this.tagDam = new RalveLia.Common.Cattle.EartagItems.EartagEditor();
            this.ddHerd = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.lblHerd = new Infragistics.Win.Misc.UltraLabel();
            this.txtMTag = new RalveLia.Common.Cattle.ManagementTagItems.ManagementTagEditor();
            this.ddManagementPen = new RalveLia.Cattle.ManagementPenItems.ManagementPenDropDown();
            this.ultraLabel93 = new Infragistics.Win.Misc.UltraLabel();
            this.ddManagementGroup = new RalveLia.Cattle.ManagementGroupItems.ManagementGroupDropDown();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.picFindBreed = new ValraLin.Controls.Buttons.FindButton();
            this.dtpBirthDate = new ValraLin.Controls.Editors.DateEditor();
            this.ddStatus = new ValraLin.Controls.DropDowns.IntDropDown();
            this.lblDateOfBirth = new Infragistics.Win.Misc.UltraLabel();
            this.lblEartag = new Infragistics.Win.Misc.UltraLabel();
            this.ddBreed = new RalveLia.Common.Cattle.BreedItems.BreedDropDown();
            this.tagEartag = new RalveLia.Common.Cattle.EartagItems.EartagEditor();
            this.lblMTag = new Infragistics.Win.Misc.UltraLabel();
            this.lblCattleStatus = new Infragistics.Win.Misc.UltraLabel();
            this.lblBreed = new Infragistics.Win.Misc.UltraLabel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.ddPreviousOwner = new RalveLia.Contacts.PersonItems.PersonDropDown();
            this.numWeight = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.ultraLabel41 = new Infragistics.Win.Misc.UltraLabel();
            this.numPrice = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.ultraLabel44 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel45 = new Infragistics.Win.Misc.UltraLabel();
            this.ddAssurance = new ValraLin.Controls.DropDowns.IntDropDown();
            this.ultraLabel46 = new Infragistics.Win.Misc.UltraLabel();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).BeginInit();
            this.tbcTabs.SuspendLayout();
            this.pnlNavButtons.ClientArea.SuspendLayout();
            this.pnlNavButtons.SuspendLayout();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.ultraTabPageControl3.SuspendLayout();
            this.pnlAi.ClientArea.SuspendLayout();
            this.pnlAi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpAiDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAiRef)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddProductionType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddColour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddCalvingEase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddPolled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddPedGrade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddPedRegister)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddPedPrefix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPedHbn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPedName)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            this.pnlEt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEtRef)).BeginInit();
            this.ultraTabPageControl4.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddHerd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpBirthDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddBreed)).BeginInit();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddAssurance)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(364, 412);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.panel6);
            this.ultraTabPageControl1.Controls.Add(this.dialogSectionHeader1);
            this.ultraTabPageControl1.Controls.Add(this.panel4);
            this.ultraTabPageControl1.Controls.Add(this.hdrPedigree);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Size = new System.Drawing.Size(364, 412);
            // 
            // tbcTabs
            // 
            this.tbcTabs.Controls.Add(this.ultraTabPageControl2);
            this.tbcTabs.Controls.Add(this.ultraTabPageControl3);
            this.tbcTabs.Controls.Add(this.ultraTabPageControl4);
            this.tbcTabs.Size = new System.Drawing.Size(368, 439);
            this.tbcTabs.TabPageMargins.ForceSerialization = true;
            ultraTab2.Key = "Additional";
            ultraTab2.TabPage = this.ultraTabPageControl3;
            ultraTab2.Text = "Additional";
            ultraTab3.Key = "Et";
            ultraTab3.TabPage = this.ultraTabPageControl2;
            ultraTab3.Text = "ET";
            ultraTab4.Key = "Notes";
            ultraTab4.TabPage = this.ultraTabPageControl4;
            ultraTab4.Text = "Notes";
            this.tbcTabs.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab2,
            ultraTab3,
            ultraTab4});
            this.tbcTabs.Controls.SetChildIndex(this.ultraTabPageControl4, 0);
            this.tbcTabs.Controls.SetChildIndex(this.ultraTabPageControl3, 0);
            this.tbcTabs.Controls.SetChildIndex(this.ultraTabPageControl2, 0);
            this.tbcTabs.Controls.SetChildIndex(this.ultraTabSharedControlsPage1, 0);
            this.tbcTabs.Controls.SetChildIndex(this.ultraTabPageControl1, 0);
            // 
            // pnlNavButtons
            // 
            this.pnlNavButtons.Location = new System.Drawing.Point(178, 0);
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 487);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.pnlAi);
            this.ultraTabPageControl3.Controls.Add(this.hdrAi);
            this.ultraTabPageControl3.Controls.Add(this.panel3);
            this.ultraTabPageControl3.Controls.Add(this.dialogSectionHeader2);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(1, 24);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(364, 412);
            // 
            // pnlAi
            // 
            // 
            // pnlAi.ClientArea
            // 
            this.pnlAi.ClientArea.Controls.Add(this.dtpAiDate);
            this.pnlAi.ClientArea.Controls.Add(this.ultraLabel49);
            this.pnlAi.ClientArea.Controls.Add(this.lblAiDate);
            this.pnlAi.ClientArea.Controls.Add(this.txtAiRef);
            this.pnlAi.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAi.Location = new System.Drawing.Point(0, 352);
            this.pnlAi.Name = "pnlAi";
            this.pnlAi.Size = new System.Drawing.Size(364, 64);
            this.pnlAi.TabIndex = 634;
            this.pnlAi.Visible = false;
            // 
            // dtpAiDate
            // 
            this.dtpAiDate.AutoSize = false;
            this.dtpAiDate.DateButtons.Add(dateButton1);
            this.dtpAiDate.Location = new System.Drawing.Point(128, 8);
            this.dtpAiDate.Name = "dtpAiDate";
            this.dtpAiDate.NonAutoSizeHeight = 21;
            this.dtpAiDate.NullDateLabel = "";
            this.dtpAiDate.Size = new System.Drawing.Size(200, 23);
            this.dtpAiDate.TabIndex = 1;
            this.dtpAiDate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.dtpAiDate.Validating += new System.ComponentModel.CancelEventHandler(this.dtpAiDate_Validating);
            // 
            // ultraLabel49
            // 
            this.ultraLabel49.Location = new System.Drawing.Point(16, 32);
            this.ultraLabel49.Name = "ultraLabel49";
            this.ultraLabel49.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel49.StyleSetName = "OptionalLabel";
            this.ultraLabel49.TabIndex = 635;
            this.ultraLabel49.Text = "AI Reference:";
            // 
            // lblAiDate
            // 
            this.lblAiDate.Location = new System.Drawing.Point(8, 9);
            this.lblAiDate.Name = "lblAiDate";
            this.lblAiDate.Size = new System.Drawing.Size(112, 23);
            this.lblAiDate.StyleSetName = "OptionalLabel";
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
            this.hdrAi.Location = new System.Drawing.Point(0, 328);
            this.hdrAi.Name = "hdrAi";
            this.hdrAi.ShowToggle = true;
            this.hdrAi.Size = new System.Drawing.Size(364, 24);
            this.hdrAi.TabIndex = 637;
            this.hdrAi.Title = "Artificial insemination (AI)";
            this.hdrAi.CheckChanged += new System.EventHandler(this.hdrAi_CheckedChanged);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.ddCountryOfOrigin);
            this.panel3.Controls.Add(this.numTemperature);
            this.panel3.Controls.Add(this.ultraLabel1);
            this.panel3.Controls.Add(this.ultraLabel91);
            this.panel3.Controls.Add(this.ddProductionType);
            this.panel3.Controls.Add(this.ultraLabel9);
            this.panel3.Controls.Add(this.ultraLabel8);
            this.panel3.Controls.Add(this.picFindCalvingEase);
            this.panel3.Controls.Add(this.ddColour);
            this.panel3.Controls.Add(this.ddCalvingEase);
            this.panel3.Controls.Add(this.ultraLabel54);
            this.panel3.Controls.Add(this.ultraLabel55);
            this.panel3.Controls.Add(this.ddPolled);
            this.panel3.Controls.Add(this.numPedPercent);
            this.panel3.Controls.Add(this.ultraLabel64);
            this.panel3.Controls.Add(this.ddPedGrade);
            this.panel3.Controls.Add(this.ddPedRegister);
            this.panel3.Controls.Add(this.ddPedPrefix);
            this.panel3.Controls.Add(this.ultraLabel65);
            this.panel3.Controls.Add(this.txtPedHbn);
            this.panel3.Controls.Add(this.ultraLabel66);
            this.panel3.Controls.Add(this.ultraLabel67);
            this.panel3.Controls.Add(this.ultraLabel68);
            this.panel3.Controls.Add(this.ultraLabel69);
            this.panel3.Controls.Add(this.txtPedName);
            this.panel3.Controls.Add(this.ultraLabel70);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 24);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(364, 304);
            this.panel3.TabIndex = 632;
            // 
            // ddCountryOfOrigin
            // 
            this.ddCountryOfOrigin.Location = new System.Drawing.Point(128, 224);
            this.ddCountryOfOrigin.Name = "ddCountryOfOrigin";
            this.ddCountryOfOrigin.Size = new System.Drawing.Size(232, 23);
            this.ddCountryOfOrigin.TabIndex = 10;
            this.ddCountryOfOrigin.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // numTemperature
            // 
            this.numTemperature.DecimalLength = 1;
            this.numTemperature.Location = new System.Drawing.Point(128, 272);
            this.numTemperature.Name = "numTemperature";
            this.numTemperature.RightText = "°C";
            this.numTemperature.Size = new System.Drawing.Size(200, 23);
            this.numTemperature.TabIndex = 12;
            this.numTemperature.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(8, 272);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel1.StyleSetName = "OptionalLabel";
            this.ultraLabel1.TabIndex = 686;
            this.ultraLabel1.Text = "Temperature:";
            // 
            // ultraLabel91
            // 
            this.ultraLabel91.Location = new System.Drawing.Point(336, 32);
            this.ultraLabel91.Name = "ultraLabel91";
            this.ultraLabel91.Size = new System.Drawing.Size(23, 23);
            this.ultraLabel91.StyleSetName = "InfoToolTip";
            this.ultraLabel91.TabIndex = 684;
            ultraToolTipInfo3.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
            ultraToolTipInfo3.ToolTipTextFormatted = resources.GetString("ultraToolTipInfo3.ToolTipTextFormatted");
            ultraToolTipInfo3.ToolTipTitle = "Naming Conventions";
            this.InfoToolTipManager.SetUltraToolTip(this.ultraLabel91, ultraToolTipInfo3);
            // 
            // ddProductionType
            // 
            this.ddProductionType.AutoSize = false;
            this.ddProductionType.DefaultValue = 0;
            this.ddProductionType.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddProductionType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddProductionType.Location = new System.Drawing.Point(128, 248);
            this.ddProductionType.Name = "ddProductionType";
            this.ddProductionType.Size = new System.Drawing.Size(200, 23);
            this.ddProductionType.TabIndex = 11;
            this.ddProductionType.Value = 0;
            this.ddProductionType.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.Location = new System.Drawing.Point(0, 248);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel9.StyleSetName = "OptionalLabel";
            this.ultraLabel9.TabIndex = 645;
            this.ultraLabel9.Text = "Production Type:";
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.Location = new System.Drawing.Point(0, 224);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel8.StyleSetName = "OptionalLabel";
            this.ultraLabel8.TabIndex = 643;
            this.ultraLabel8.Text = "Country of Origin:";
            // 
            // picFindCalvingEase
            // 
            appearance15.Image = resources.GetObject("appearance15.Image");
            appearance15.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance15.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.picFindCalvingEase.Appearance = appearance15;
            appearance16.Image = resources.GetObject("appearance16.Image");
            this.picFindCalvingEase.HotTrackAppearance = appearance16;
            this.picFindCalvingEase.Location = new System.Drawing.Point(336, 176);
            this.picFindCalvingEase.Name = "picFindCalvingEase";
            this.picFindCalvingEase.Size = new System.Drawing.Size(23, 23);
            this.picFindCalvingEase.TabIndex = 641;
            this.picFindCalvingEase.Click += new System.EventHandler(this.picFindCalvingEase_Click);
            // 
            // ddColour
            // 
            this.ddColour.AutoSize = false;
            this.ddColour.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddColour.Key = "RalveLia.Cattle.Colour";
            this.ddColour.Location = new System.Drawing.Point(128, 152);
            this.ddColour.MaxLength = 20;
            this.ddColour.Name = "ddColour";
            this.ddColour.Size = new System.Drawing.Size(200, 23);
            this.ddColour.TabIndex = 7;
            this.ddColour.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddCalvingEase
            // 
            this.ddCalvingEase.AutoSize = false;
            this.ddCalvingEase.DefaultValue = 0;
            this.ddCalvingEase.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddCalvingEase.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddCalvingEase.Location = new System.Drawing.Point(128, 176);
            this.ddCalvingEase.Name = "ddCalvingEase";
            this.ddCalvingEase.Size = new System.Drawing.Size(200, 23);
            this.ddCalvingEase.TabIndex = 8;
            this.ddCalvingEase.Value = 0;
            this.ddCalvingEase.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel54
            // 
            this.ultraLabel54.Location = new System.Drawing.Point(8, 176);
            this.ultraLabel54.Name = "ultraLabel54";
            this.ultraLabel54.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel54.StyleSetName = "OptionalLabel";
            this.ultraLabel54.TabIndex = 637;
            this.ultraLabel54.Text = "Calving Ease:";
            // 
            // ultraLabel55
            // 
            this.ultraLabel55.Location = new System.Drawing.Point(8, 152);
            this.ultraLabel55.Name = "ultraLabel55";
            this.ultraLabel55.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel55.StyleSetName = "OptionalLabel";
            this.ultraLabel55.TabIndex = 633;
            this.ultraLabel55.Text = "Colour:";
            // 
            // ddPolled
            // 
            this.ddPolled.AutoSize = false;
            this.ddPolled.DefaultValue = 0;
            this.ddPolled.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddPolled.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddPolled.Location = new System.Drawing.Point(128, 200);
            this.ddPolled.Name = "ddPolled";
            this.ddPolled.Size = new System.Drawing.Size(200, 23);
            this.ddPolled.TabIndex = 9;
            this.ddPolled.Value = 0;
            this.ddPolled.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // numPedPercent
            // 
            this.numPedPercent.DecimalLength = 3;
            this.numPedPercent.Location = new System.Drawing.Point(128, 128);
            this.numPedPercent.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numPedPercent.Name = "numPedPercent";
            this.numPedPercent.RightText = "%";
            this.numPedPercent.Size = new System.Drawing.Size(200, 23);
            this.numPedPercent.TabIndex = 6;
            this.numPedPercent.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel64
            // 
            this.ultraLabel64.Location = new System.Drawing.Point(8, 200);
            this.ultraLabel64.Name = "ultraLabel64";
            this.ultraLabel64.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel64.StyleSetName = "OptionalLabel";
            this.ultraLabel64.TabIndex = 617;
            this.ultraLabel64.Text = "Polled:";
            // 
            // ddPedGrade
            // 
            this.ddPedGrade.AutoSize = false;
            this.ddPedGrade.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddPedGrade.Key = "RalveLia.Cattle.PedigreeGrade";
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
            this.ddPedRegister.Key = "RalveLia.Cattle.PedigreeRegister";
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
            this.ddPedPrefix.Key = "RalveLia.Cattle.PedigreePrefix";
            this.ddPedPrefix.Location = new System.Drawing.Point(128, 8);
            this.ddPedPrefix.MaxLength = 50;
            this.ddPedPrefix.Name = "ddPedPrefix";
            this.ddPedPrefix.Size = new System.Drawing.Size(200, 23);
            this.ddPedPrefix.TabIndex = 1;
            this.ddPedPrefix.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel65
            // 
            this.ultraLabel65.Location = new System.Drawing.Point(8, 56);
            this.ultraLabel65.Name = "ultraLabel65";
            this.ultraLabel65.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel65.StyleSetName = "OptionalLabel";
            this.ultraLabel65.TabIndex = 624;
            this.ultraLabel65.Text = "HBN:";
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
            // ultraLabel66
            // 
            this.ultraLabel66.Location = new System.Drawing.Point(8, 128);
            this.ultraLabel66.Name = "ultraLabel66";
            this.ultraLabel66.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel66.StyleSetName = "OptionalLabel";
            this.ultraLabel66.TabIndex = 622;
            this.ultraLabel66.Text = "Percentage:";
            // 
            // ultraLabel67
            // 
            this.ultraLabel67.Location = new System.Drawing.Point(8, 104);
            this.ultraLabel67.Name = "ultraLabel67";
            this.ultraLabel67.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel67.StyleSetName = "OptionalLabel";
            this.ultraLabel67.TabIndex = 619;
            this.ultraLabel67.Text = "Grade:";
            // 
            // ultraLabel68
            // 
            this.ultraLabel68.Location = new System.Drawing.Point(8, 80);
            this.ultraLabel68.Name = "ultraLabel68";
            this.ultraLabel68.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel68.StyleSetName = "OptionalLabel";
            this.ultraLabel68.TabIndex = 617;
            this.ultraLabel68.Text = "Register:";
            // 
            // ultraLabel69
            // 
            this.ultraLabel69.Location = new System.Drawing.Point(16, 32);
            this.ultraLabel69.Name = "ultraLabel69";
            this.ultraLabel69.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel69.StyleSetName = "OptionalLabel";
            this.ultraLabel69.TabIndex = 616;
            this.ultraLabel69.Text = "Name:";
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
            // ultraLabel70
            // 
            this.ultraLabel70.Location = new System.Drawing.Point(8, 8);
            this.ultraLabel70.Name = "ultraLabel70";
            this.ultraLabel70.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel70.StyleSetName = "OptionalLabel";
            this.ultraLabel70.TabIndex = 613;
            this.ultraLabel70.Text = "Prefix:";
            // 
            // dialogSectionHeader2
            // 
            this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size(364, 24);
            this.dialogSectionHeader2.TabIndex = 636;
            this.dialogSectionHeader2.Title = "Pedigree && additional details";
            this.dialogSectionHeader2.TopLine = false;
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.pnlEt);
            this.ultraTabPageControl2.Controls.Add(this.hdrEt);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(364, 412);
            // 
            // pnlEt
            // 
            this.pnlEt.Controls.Add(this.lblGeneticDam);
            this.pnlEt.Controls.Add(this.ultraLabel16);
            this.pnlEt.Controls.Add(this.txtEtRef);
            this.pnlEt.Controls.Add(this.tagGeneticDam);
            this.pnlEt.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlEt.Location = new System.Drawing.Point(0, 24);
            this.pnlEt.Name = "pnlEt";
            this.pnlEt.Size = new System.Drawing.Size(364, 63);
            this.pnlEt.TabIndex = 36;
            this.pnlEt.Visible = false;
            // 
            // lblGeneticDam
            // 
            this.lblGeneticDam.EartagEditor = this.tagGeneticDam;
            this.lblGeneticDam.Location = new System.Drawing.Point(16, 8);
            this.lblGeneticDam.Name = "lblGeneticDam";
            this.lblGeneticDam.Size = new System.Drawing.Size(100, 23);
            this.lblGeneticDam.StyleSetName = "MandatoryLabel";
            this.lblGeneticDam.TabIndex = 700;
            this.lblGeneticDam.Text = "Genetic Dam:";
            // 
            // tagGeneticDam
            // 
            this.tagGeneticDam.BlankSeverity = RalveLia.Common.Cattle.EartagItems.EartagEditor.BlankSeverityLevel.Error;
            this.tagGeneticDam.EartagName = "Genetic dam eartag";
            this.tagGeneticDam.Location = new System.Drawing.Point(128, 8);
            this.tagGeneticDam.Name = "tagGeneticDam";
            this.tagGeneticDam.Sex = RalveLia.Common.Cattle.EartagItems.EartagEditor.Gender.Female;
            this.tagGeneticDam.Size = new System.Drawing.Size(234, 23);
            this.tagGeneticDam.TabIndex = 1;
            this.tagGeneticDam.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.tagGeneticDam.Validating += new System.ComponentModel.CancelEventHandler(this.tagGeneticDam_Validating);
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
            // hdrEt
            // 
            this.hdrEt.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrEt.Location = new System.Drawing.Point(0, 0);
            this.hdrEt.Name = "hdrEt";
            this.hdrEt.ShowToggle = true;
            this.hdrEt.Size = new System.Drawing.Size(364, 24);
            this.hdrEt.TabIndex = 638;
            this.hdrEt.Title = "Embryo transplant (ET)";
            this.hdrEt.TopLine = false;
            this.hdrEt.CheckChanged += new System.EventHandler(this.hdrEt_CheckedChanged);
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.pnlNotes);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(364, 412);
            // 
            // pnlNotes
            // 
            this.pnlNotes.BackColor = System.Drawing.Color.White;
            this.pnlNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlNotes.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlNotes.Location = new System.Drawing.Point(0, 0);
            this.pnlNotes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlNotes.Name = "pnlNotes";
            this.pnlNotes.Size = new System.Drawing.Size(364, 412);
            this.pnlNotes.TabIndex = 20;
            this.pnlNotes.TopVisible = false;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.lblSire);
            this.panel4.Controls.Add(this.lblDam);
            this.panel4.Controls.Add(this.ddHerd);
            this.panel4.Controls.Add(this.lblHerd);
            this.panel4.Controls.Add(this.tagSire);
            this.panel4.Controls.Add(this.txtMTag);
            this.panel4.Controls.Add(this.ddManagementPen);
            this.panel4.Controls.Add(this.ultraLabel93);
            this.panel4.Controls.Add(this.ddManagementGroup);
            this.panel4.Controls.Add(this.ultraLabel7);
            this.panel4.Controls.Add(this.picFindBreed);
            this.panel4.Controls.Add(this.dtpBirthDate);
            this.panel4.Controls.Add(this.ddStatus);
            this.panel4.Controls.Add(this.tagDam);
            this.panel4.Controls.Add(this.lblDateOfBirth);
            this.panel4.Controls.Add(this.lblEartag);
            this.panel4.Controls.Add(this.ddBreed);
            this.panel4.Controls.Add(this.tagEartag);
            this.panel4.Controls.Add(this.lblMTag);
            this.panel4.Controls.Add(this.lblCattleStatus);
            this.panel4.Controls.Add(this.lblBreed);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 24);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(364, 256);
            this.panel4.TabIndex = 1;
            // 
            // lblSire
            // 
            this.lblSire.EartagEditor = this.tagSire;
            this.lblSire.Location = new System.Drawing.Point(16, 200);
            this.lblSire.Name = "lblSire";
            this.lblSire.Size = new System.Drawing.Size(100, 23);
            this.lblSire.StyleSetName = "OptionalLabel";
            this.lblSire.TabIndex = 704;
            this.lblSire.Text = "Sire:";
            // 
            // tagSire
            // 
            this.tagSire.EartagName = "Sire eartag";
            this.tagSire.Location = new System.Drawing.Point(128, 200);
            this.tagSire.Name = "tagSire";
            this.tagSire.Sex = RalveLia.Common.Cattle.EartagItems.EartagEditor.Gender.Male;
            this.tagSire.Size = new System.Drawing.Size(234, 23);
            this.tagSire.TabIndex = 9;
            this.tagSire.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.tagSire.Validating += new System.ComponentModel.CancelEventHandler(this.tagSire_Validating);
            // 
            // lblDam
            // 
            this.lblDam.EartagEditor = this.tagDam;
            this.lblDam.Location = new System.Drawing.Point(16, 176);
            this.lblDam.Name = "lblDam";
            this.lblDam.Size = new System.Drawing.Size(100, 23);
            this.lblDam.StyleSetName = "MandatoryLabel";
            this.lblDam.TabIndex = 703;
            this.lblDam.Text = "Dam:";
            // 
            // tagDam
            // 
            this.tagDam.EartagName = "Dam eartag";
            this.tagDam.Location = new System.Drawing.Point(128, 176);
            this.tagDam.Name = "tagDam";
            this.tagDam.Sex = RalveLia.Common.Cattle.EartagItems.EartagEditor.Gender.Female;
            this.tagDam.Size = new System.Drawing.Size(234, 23);
            this.tagDam.TabIndex = 8;
            this.tagDam.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.tagDam.Validating += new System.ComponentModel.CancelEventHandler(this.tagDam_Validating);
            // 
            // ddHerd
            // 
            this.ddHerd.AutoSize = false;
            this.ddHerd.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            valueListItem1.DataValue = "RB209";
            valueListItem1.DisplayText = "RB209";
            this.ddHerd.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1});
            this.ddHerd.Key = "RalveLia.Cattle.Herd";
            this.ddHerd.Location = new System.Drawing.Point(128, 224);
            this.ddHerd.MaxLength = 20;
            this.ddHerd.Name = "ddHerd";
            this.ddHerd.Size = new System.Drawing.Size(200, 23);
            this.ddHerd.TabIndex = 10;
            this.ddHerd.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblHerd
            // 
            this.lblHerd.Location = new System.Drawing.Point(16, 224);
            this.lblHerd.Name = "lblHerd";
            this.lblHerd.Size = new System.Drawing.Size(104, 23);
            this.lblHerd.StyleSetName = "OptionalLabel";
            this.lblHerd.TabIndex = 635;
            this.lblHerd.Text = "Herd:";
            // 
            // txtMTag
            // 
            this.txtMTag.Location = new System.Drawing.Point(128, 32);
            this.txtMTag.Name = "txtMTag";
            this.txtMTag.Size = new System.Drawing.Size(200, 23);
            this.txtMTag.TabIndex = 2;
            this.txtMTag.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddManagementPen
            // 
            this.ddManagementPen.Location = new System.Drawing.Point(128, 80);
            this.ddManagementPen.Name = "ddManagementPen";
            this.ddManagementPen.Size = new System.Drawing.Size(232, 23);
            this.ddManagementPen.TabIndex = 4;
            this.ddManagementPen.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel93
            // 
            this.ultraLabel93.Cursor = System.Windows.Forms.Cursors.Help;
            this.ultraLabel93.Location = new System.Drawing.Point(8, 80);
            this.ultraLabel93.Name = "ultraLabel93";
            this.ultraLabel93.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel93.StyleSetName = "OptionalLabel";
            this.ultraLabel93.TabIndex = 696;
            this.ultraLabel93.Text = "MPen:";
            ultraToolTipInfo1.ToolTipText = "Management Pen";
            this.ToolTipController.SetUltraToolTip(this.ultraLabel93, ultraToolTipInfo1);
            // 
            // ddManagementGroup
            // 
            this.ddManagementGroup.Location = new System.Drawing.Point(128, 56);
            this.ddManagementGroup.Name = "ddManagementGroup";
            this.ddManagementGroup.Size = new System.Drawing.Size(232, 23);
            this.ddManagementGroup.TabIndex = 3;
            this.ddManagementGroup.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Cursor = System.Windows.Forms.Cursors.Help;
            this.ultraLabel7.Location = new System.Drawing.Point(8, 56);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel7.StyleSetName = "OptionalLabel";
            this.ultraLabel7.TabIndex = 690;
            this.ultraLabel7.Text = "MGroup:";
            ultraToolTipInfo2.ToolTipText = "Management Group";
            this.ToolTipController.SetUltraToolTip(this.ultraLabel7, ultraToolTipInfo2);
            // 
            // picFindBreed
            // 
            appearance1.Image = resources.GetObject("appearance1.Image");
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.picFindBreed.Appearance = appearance1;
            appearance2.Image = resources.GetObject("appearance2.Image");
            this.picFindBreed.HotTrackAppearance = appearance2;
            this.picFindBreed.Location = new System.Drawing.Point(336, 152);
            this.picFindBreed.Name = "picFindBreed";
            this.picFindBreed.Size = new System.Drawing.Size(23, 23);
            this.picFindBreed.TabIndex = 642;
            this.picFindBreed.Click += new System.EventHandler(this.picFindBreed_Click);
            // 
            // dtpBirthDate
            // 
            this.dtpBirthDate.AutoSize = false;
            this.dtpBirthDate.DateButtons.Add(dateButton2);
            this.dtpBirthDate.Location = new System.Drawing.Point(128, 104);
            this.dtpBirthDate.Name = "dtpBirthDate";
            this.dtpBirthDate.NonAutoSizeHeight = 21;
            this.dtpBirthDate.NullDateLabel = "";
            this.dtpBirthDate.Size = new System.Drawing.Size(200, 23);
            this.dtpBirthDate.TabIndex = 5;
            this.dtpBirthDate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.dtpBirthDate.Validating += new System.ComponentModel.CancelEventHandler(this.dtpBirthDate_Validating);
            // 
            // ddStatus
            // 
            this.ddStatus.AutoSize = false;
            this.ddStatus.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddStatus.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddStatus.Location = new System.Drawing.Point(128, 128);
            this.ddStatus.Name = "ddStatus";
            this.ddStatus.Size = new System.Drawing.Size(200, 23);
            this.ddStatus.TabIndex = 6;
            this.ddStatus.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddStatus.Validating += new System.ComponentModel.CancelEventHandler(this.ddStatus_Validating);
            // 
            // lblDateOfBirth
            // 
            this.lblDateOfBirth.Location = new System.Drawing.Point(16, 104);
            this.lblDateOfBirth.Name = "lblDateOfBirth";
            this.lblDateOfBirth.Size = new System.Drawing.Size(104, 23);
            this.lblDateOfBirth.StyleSetName = "MandatoryLabel";
            this.lblDateOfBirth.TabIndex = 587;
            this.lblDateOfBirth.Text = "Date of Birth:";
            // 
            // lblEartag
            // 
            this.lblEartag.Location = new System.Drawing.Point(8, 8);
            this.lblEartag.Name = "lblEartag";
            this.lblEartag.Size = new System.Drawing.Size(112, 23);
            this.lblEartag.StyleSetName = "MandatoryLabel";
            this.lblEartag.TabIndex = 588;
            this.lblEartag.Text = "Eartag:";
            // 
            // ddBreed
            // 
            this.ddBreed.AutoSize = false;
            appearance3.BackColor = System.Drawing.SystemColors.Window;
            appearance3.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ddBreed.DisplayLayout.Appearance = appearance3;
            this.ddBreed.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ddBreed.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance4.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance4.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.BorderColor = System.Drawing.SystemColors.Window;
            this.ddBreed.DisplayLayout.GroupByBox.Appearance = appearance4;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ddBreed.DisplayLayout.GroupByBox.BandLabelAppearance = appearance5;
            this.ddBreed.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance6.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance6.BackColor2 = System.Drawing.SystemColors.Control;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ddBreed.DisplayLayout.GroupByBox.PromptAppearance = appearance6;
            this.ddBreed.DisplayLayout.MaxColScrollRegions = 1;
            this.ddBreed.DisplayLayout.MaxRowScrollRegions = 1;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            appearance7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ddBreed.DisplayLayout.Override.ActiveCellAppearance = appearance7;
            appearance8.BackColor = System.Drawing.SystemColors.Highlight;
            appearance8.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ddBreed.DisplayLayout.Override.ActiveRowAppearance = appearance8;
            this.ddBreed.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ddBreed.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            this.ddBreed.DisplayLayout.Override.CardAreaAppearance = appearance9;
            appearance10.BorderColor = System.Drawing.Color.Silver;
            appearance10.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ddBreed.DisplayLayout.Override.CellAppearance = appearance10;
            this.ddBreed.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ddBreed.DisplayLayout.Override.CellPadding = 0;
            appearance11.BackColor = System.Drawing.SystemColors.Control;
            appearance11.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance11.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance11.BorderColor = System.Drawing.SystemColors.Window;
            this.ddBreed.DisplayLayout.Override.GroupByRowAppearance = appearance11;
            appearance12.TextHAlignAsString = "Left";
            this.ddBreed.DisplayLayout.Override.HeaderAppearance = appearance12;
            this.ddBreed.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ddBreed.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.BorderColor = System.Drawing.Color.Silver;
            this.ddBreed.DisplayLayout.Override.RowAppearance = appearance13;
            this.ddBreed.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance14.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ddBreed.DisplayLayout.Override.TemplateAddRowAppearance = appearance14;
            this.ddBreed.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ddBreed.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ddBreed.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ddBreed.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddBreed.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.ddBreed.Location = new System.Drawing.Point(128, 152);
            this.ddBreed.MaxLength = 5;
            this.ddBreed.Name = "ddBreed";
            this.ddBreed.Size = new System.Drawing.Size(200, 23);
            this.ddBreed.TabIndex = 7;
            this.ddBreed.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddBreed.Validating += new System.ComponentModel.CancelEventHandler(this.ddBreed_Validating);
            // 
            // tagEartag
            // 
            this.tagEartag.BlankSeverity = RalveLia.Common.Cattle.EartagItems.EartagEditor.BlankSeverityLevel.Error;
            this.tagEartag.Location = new System.Drawing.Point(128, 8);
            this.tagEartag.Name = "tagEartag";
            this.tagEartag.ShowFindButton = false;
            this.tagEartag.Size = new System.Drawing.Size(234, 23);
            this.tagEartag.TabIndex = 1;
            this.tagEartag.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.tagEartag.Validating += new System.ComponentModel.CancelEventHandler(this.tagEartag_Validating);
            // 
            // lblMTag
            // 
            this.lblMTag.Location = new System.Drawing.Point(16, 32);
            this.lblMTag.Name = "lblMTag";
            this.lblMTag.Size = new System.Drawing.Size(104, 23);
            this.lblMTag.StyleSetName = "OptionalLabel";
            this.lblMTag.TabIndex = 604;
            this.lblMTag.Text = "MTag:";
            // 
            // lblCattleStatus
            // 
            this.lblCattleStatus.Location = new System.Drawing.Point(16, 128);
            this.lblCattleStatus.Name = "lblCattleStatus";
            this.lblCattleStatus.Size = new System.Drawing.Size(104, 23);
            this.lblCattleStatus.StyleSetName = "MandatoryLabel";
            this.lblCattleStatus.TabIndex = 589;
            this.lblCattleStatus.Text = "Status:";
            // 
            // lblBreed
            // 
            this.lblBreed.Location = new System.Drawing.Point(16, 152);
            this.lblBreed.Name = "lblBreed";
            this.lblBreed.Size = new System.Drawing.Size(104, 23);
            this.lblBreed.StyleSetName = "MandatoryLabel";
            this.lblBreed.TabIndex = 599;
            this.lblBreed.Text = "Breed:";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.ddPreviousOwner);
            this.panel6.Controls.Add(this.numWeight);
            this.panel6.Controls.Add(this.ultraLabel41);
            this.panel6.Controls.Add(this.numPrice);
            this.panel6.Controls.Add(this.ultraLabel44);
            this.panel6.Controls.Add(this.ultraLabel45);
            this.panel6.Controls.Add(this.ddAssurance);
            this.panel6.Controls.Add(this.ultraLabel46);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 304);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(364, 104);
            this.panel6.TabIndex = 4;
            // 
            // ddPreviousOwner
            // 
            this.ddPreviousOwner.Location = new System.Drawing.Point(128, 56);
            this.ddPreviousOwner.Name = "ddPreviousOwner";
            this.ddPreviousOwner.PersonFilter = RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Suppliers;
            this.ddPreviousOwner.Size = new System.Drawing.Size(232, 23);
            this.ddPreviousOwner.TabIndex = 3;
            this.ddPreviousOwner.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // numWeight
            // 
            this.numWeight.Location = new System.Drawing.Point(128, 80);
            this.numWeight.Name = "numWeight";
            this.numWeight.RightText = "kg";
            this.numWeight.Size = new System.Drawing.Size(200, 23);
            this.numWeight.TabIndex = 4;
            this.numWeight.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel41
            // 
            this.ultraLabel41.Location = new System.Drawing.Point(8, 80);
            this.ultraLabel41.Name = "ultraLabel41";
            this.ultraLabel41.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel41.StyleSetName = "OptionalLabel";
            this.ultraLabel41.TabIndex = 633;
            this.ultraLabel41.Text = "Weight:";
            // 
            // numPrice
            // 
            this.numPrice.Location = new System.Drawing.Point(128, 8);
            this.numPrice.Name = "numPrice";
            this.numPrice.Size = new System.Drawing.Size(200, 23);
            this.numPrice.TabIndex = 1;
            this.numPrice.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel44
            // 
            this.ultraLabel44.Location = new System.Drawing.Point(0, 56);
            this.ultraLabel44.Name = "ultraLabel44";
            this.ultraLabel44.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel44.StyleSetName = "OptionalLabel";
            this.ultraLabel44.TabIndex = 609;
            this.ultraLabel44.Text = "Previous Owner:";
            // 
            // ultraLabel45
            // 
            this.ultraLabel45.Location = new System.Drawing.Point(16, 8);
            this.ultraLabel45.Name = "ultraLabel45";
            this.ultraLabel45.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel45.StyleSetName = "OptionalLabel";
            this.ultraLabel45.TabIndex = 607;
            this.ultraLabel45.Text = "Price:";
            // 
            // ddAssurance
            // 
            this.ddAssurance.AutoSize = false;
            this.ddAssurance.DefaultValue = 0;
            this.ddAssurance.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddAssurance.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddAssurance.Location = new System.Drawing.Point(128, 32);
            this.ddAssurance.Name = "ddAssurance";
            this.ddAssurance.Size = new System.Drawing.Size(200, 23);
            this.ddAssurance.TabIndex = 2;
            this.ddAssurance.Value = 0;
            this.ddAssurance.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel46
            // 
            this.ultraLabel46.Location = new System.Drawing.Point(16, 32);
            this.ultraLabel46.Name = "ultraLabel46";
            this.ultraLabel46.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel46.StyleSetName = "OptionalLabel";
            this.ultraLabel46.TabIndex = 605;
            this.ultraLabel46.Text = "Assurance:";
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(364, 24);
            this.hdrPedigree.TabIndex = 622;
            this.hdrPedigree.Title = "Animals details";
            this.hdrPedigree.TopLine = false;
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 280);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(364, 24);
            this.dialogSectionHeader1.TabIndex = 623;
            this.dialogSectionHeader1.Title = "Purchase details";
            // 
            // frmAddAnimal
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 535);
            this.Name = "frmAddAnimal";
            this.Text = "Add Animal";
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).EndInit();
            this.tbcTabs.ResumeLayout(false);
            this.pnlNavButtons.ClientArea.ResumeLayout(false);
            this.pnlNavButtons.ResumeLayout(false);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ultraTabPageControl3.ResumeLayout(false);
            this.pnlAi.ClientArea.ResumeLayout(false);
            this.pnlAi.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtpAiDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAiRef)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddProductionType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddColour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddCalvingEase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddPolled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddPedGrade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddPedRegister)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddPedPrefix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPedHbn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPedName)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            this.pnlEt.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtEtRef)).EndInit();
            this.ultraTabPageControl4.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddHerd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpBirthDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddBreed)).EndInit();
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddAssurance)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private System.Windows.Forms.Panel panel4;
        private ValraLin.Controls.Buttons.FindButton picFindBreed;
        private ValraLin.Controls.Editors.DateEditor dtpBirthDate;
        private ValraLin.Controls.DropDowns.IntDropDown ddStatus;
        private Infragistics.Win.Misc.UltraLabel lblHerd;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddHerd;
        private RalveLia.Common.Cattle.EartagItems.EartagEditor tagDam;
        private Infragistics.Win.Misc.UltraLabel lblDateOfBirth;
        private Infragistics.Win.Misc.UltraLabel lblEartag;
        private RalveLia.Common.Cattle.BreedItems.BreedDropDown ddBreed;
        private RalveLia.Common.Cattle.EartagItems.EartagEditor tagEartag;
        private Infragistics.Win.Misc.UltraLabel lblMTag;
        private RalveLia.Common.Cattle.EartagItems.EartagEditor tagSire;
        private Infragistics.Win.Misc.UltraLabel lblCattleStatus;
        private Infragistics.Win.Misc.UltraLabel lblBreed;
        private Infragistics.Win.Misc.UltraPanel pnlAi;
        private ValraLin.Controls.Editors.DateEditor dtpAiDate;
        private Infragistics.Win.Misc.UltraLabel ultraLabel49;
        private Infragistics.Win.Misc.UltraLabel lblAiDate;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAiRef;
        private System.Windows.Forms.Panel panel3;
        private ValraLin.Controls.Buttons.FindButton picFindCalvingEase;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddColour;
        private ValraLin.Controls.DropDowns.IntDropDown ddCalvingEase;
        private Infragistics.Win.Misc.UltraLabel ultraLabel54;
        private Infragistics.Win.Misc.UltraLabel ultraLabel55;
        private ValraLin.Controls.DropDowns.IntDropDown ddPolled;
        private ValraLin.Controls.NumberEditors.PaddedEditor numPedPercent;
        private Infragistics.Win.Misc.UltraLabel ultraLabel64;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddPedGrade;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddPedRegister;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddPedPrefix;
        private Infragistics.Win.Misc.UltraLabel ultraLabel65;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPedHbn;
        private Infragistics.Win.Misc.UltraLabel ultraLabel66;
        private Infragistics.Win.Misc.UltraLabel ultraLabel67;
        private Infragistics.Win.Misc.UltraLabel ultraLabel68;
        private Infragistics.Win.Misc.UltraLabel ultraLabel69;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPedName;
        private Infragistics.Win.Misc.UltraLabel ultraLabel70;
        private ValraLin.Panels.NotesSingle pnlNotes;
        private System.Windows.Forms.Panel panel6;
        private ValraLin.Controls.NumberEditors.PaddedEditor numWeight;
        private Infragistics.Win.Misc.UltraLabel ultraLabel41;
        private ValraLin.Controls.NumberEditors.PaddedEditor numPrice;
        private Infragistics.Win.Misc.UltraLabel ultraLabel44;
        private Infragistics.Win.Misc.UltraLabel ultraLabel45;
        private ValraLin.Controls.DropDowns.IntDropDown ddAssurance;
        private Infragistics.Win.Misc.UltraLabel ultraLabel46;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private System.Windows.Forms.Panel pnlEt;
        private Infragistics.Win.Misc.UltraLabel ultraLabel16;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtEtRef;
        private RalveLia.Common.Cattle.EartagItems.EartagEditor tagGeneticDam;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private ValraLin.Controls.DialogSectionHeader hdrAi;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
        private ValraLin.Controls.DialogSectionHeader hdrEt;
        private RalveLia.Contacts.PersonItems.PersonDropDown ddPreviousOwner;
        private RalveLia.Cattle.ManagementGroupItems.ManagementGroupDropDown ddManagementGroup;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private ValraLin.Controls.DropDowns.IntDropDown ddProductionType;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel91;
        private RalveLia.Cattle.ManagementPenItems.ManagementPenDropDown ddManagementPen;
        private Infragistics.Win.Misc.UltraLabel ultraLabel93;
        private ValraLin.Controls.NumberEditors.PaddedEditor numTemperature;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private RalveLia.Common.Cattle.ManagementTagItems.ManagementTagEditor txtMTag;
        private RalveLia.Common.Cattle.EartagItems.EartagPrompt lblSire;
        private RalveLia.Common.Cattle.EartagItems.EartagPrompt lblDam;
        private RalveLia.Common.Cattle.EartagItems.EartagPrompt lblGeneticDam;
        private RalveLia.Contacts.CountryItems.OriginCountryDropDown ddCountryOfOrigin;
    }
}
