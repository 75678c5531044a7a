using RalveLia.Cattle.ManagementGroupItems;
using RalveLia.Cattle.ManagementPenItems;
using RalveLia.Common.Cattle.BreedItems;
using RalveLia.Common.Cattle.EartagItems;
using RalveLia.Common.Cattle.ManagementTagItems;
using RalveLia.Common.Controls;
using RalveLia.Contacts.CountryItems;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinSchedule.CalendarCombo;
using Infragistics.Win.UltraWinToolTip;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using ValraLin.Cattle.BreedItems;
using RalveLia.Common.Cattle.EartagItems;
using ValraLin.Controls;
using ValraLin.Controls.DropDowns;
using ValraLin.Controls.Editors;
using ValraLin.Controls.NumberEditors;
using ValraLin.Panels;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace RalveLia.Cattle.AnimalItems {
    partial class frmEditAnimal {
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab16 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab17 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab18 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab19 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab20 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab21 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab22 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab23 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab24 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab25 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab26 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab27 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo20 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Scottish Suckler Beef Support Scheme", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo16 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Management Pen", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo17 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Management Group", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo18 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Find location", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton3 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo19 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Info, "Naming Conventions", Infragistics.Win.DefaultableBoolean.Default);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEditAnimal));
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.panel14 = new System.Windows.Forms.Panel();
            this.myostatinEditor = new RalveLia.Cattle.AnimalItems.MyostatinEditor();
            this.panel15 = new System.Windows.Forms.Panel();
            this.dialogSectionHeader21 = new ValraLin.Controls.DialogSectionHeader();
            this.lblSbcs = new Infragistics.Win.Misc.UltraLabel();
            this.ddSbcs = new ValraLin.Controls.DropDowns.IntDropDown();
            this.pnlBirth = new System.Windows.Forms.Panel();
            this.ddBirthCowTemperament = new ValraLin.Controls.DropDowns.IntDropDown();
            this.ddBirthSize = new ValraLin.Controls.DropDowns.IntDropDown();
            this.ddBirthVigour = new ValraLin.Controls.DropDowns.IntDropDown();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraLabel19 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel22 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel24 = new Infragistics.Win.Misc.UltraLabel();
            this.panel17 = new System.Windows.Forms.Panel();
            this.chkFlag3 = new RalveLia.Common.Controls.CheckboxEnabler();
            this.ddFlag3 = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.chkFlag2 = new RalveLia.Common.Controls.CheckboxEnabler();
            this.ddFlag2 = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.chkFlag1 = new RalveLia.Common.Controls.CheckboxEnabler();
            this.ddFlag1 = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.chkToCull = new RalveLia.Common.Controls.CheckboxEnabler();
            this.ddToCull = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.lblFlag3 = new Infragistics.Win.Misc.UltraLabel();
            this.lblFlag2 = new Infragistics.Win.Misc.UltraLabel();
            this.lblFlag1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel51 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader23 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraLabel77 = new Infragistics.Win.Misc.UltraLabel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtCustomText2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtCustomText1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.numCustomNumber2 = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.lblCustomNumber2 = new Infragistics.Win.Misc.UltraLabel();
            this.numCustomNumber1 = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.dtpCustomDate1 = new ValraLin.Controls.Editors.DateEditor();
            this.lblCustomText1 = new Infragistics.Win.Misc.UltraLabel();
            this.lblCustomNumber1 = new Infragistics.Win.Misc.UltraLabel();
            this.lblCustomDate1 = new Infragistics.Win.Misc.UltraLabel();
            this.lblCustomText2 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader16 = new ValraLin.Controls.DialogSectionHeader();
            this.panel13 = new System.Windows.Forms.Panel();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.txtDnaNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ddCountryOfOrigin = new RalveLia.Contacts.CountryItems.OriginCountryDropDown();
            this.chkCropEar = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel88 = new Infragistics.Win.Misc.UltraLabel();
            this.ddProductionType = new ValraLin.Controls.DropDowns.IntDropDown();
            this.lblProductionType = new Infragistics.Win.Misc.UltraLabel();
            this.lblCountryOfOrigin = new Infragistics.Win.Misc.UltraLabel();
            this.ddParentageVerified = new ValraLin.Controls.DropDowns.IntDropDown();
            this.ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            this.ddBreedingStatus = new ValraLin.Controls.DropDowns.IntDropDown();
            this.lblBreedingStatus = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader17 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlNotes = new ValraLin.Panels.NotesSingle();
            this.tpHistory = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tpParentage = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tpCalving = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tpServices = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tpWeights = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tpTreatment = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tpLactation = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tpBodyCondition = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tpEbv = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tpFinancial = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.picLoading = new System.Windows.Forms.PictureBox();
            this.pnlBasicDetails = new System.Windows.Forms.Panel();
            this.pnlSetOn = new System.Windows.Forms.Panel();
            this.tagSetOnDam = new RalveLia.Common.Cattle.EartagItems.EartagEditor();
            this.lblSetOnDam = new RalveLia.Common.Cattle.EartagItems.EartagPrompt();
            this.dialogSectionHeader8 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlAnimal = new System.Windows.Forms.Panel();
            this.lblLocation = new Infragistics.Win.Misc.UltraLabel();
            this.ddlLocation = new ValraLin.Controls.Labels.DataDisplayLabel();
            this.lblDam = new RalveLia.Common.Cattle.EartagItems.EartagPrompt();
            this.tagDam = new RalveLia.Common.Cattle.EartagItems.EartagEditor();
            this.lblSire = new RalveLia.Common.Cattle.EartagItems.EartagPrompt();
            this.tagSire = new RalveLia.Common.Cattle.EartagItems.EartagEditor();
            this.txtMTag = new RalveLia.Common.Cattle.ManagementTagItems.ManagementTagEditor();
            this.ddManagementPen = new RalveLia.Cattle.ManagementPenItems.ManagementPenDropDown();
            this.ultraLabel93 = new Infragistics.Win.Misc.UltraLabel();
            this.numDailyRate = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ddManagementGroup = new RalveLia.Cattle.ManagementGroupItems.ManagementGroupDropDown();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.tagEartag = new RalveLia.Common.Cattle.EartagItems.EartagLabel();
            this.picFindBreed = new ValraLin.Controls.Buttons.FindButton();
            this.lblHerd = new Infragistics.Win.Misc.UltraLabel();
            this.ddHerd = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.lblAssurance = new Infragistics.Win.Misc.UltraLabel();
            this.ddAssurance = new ValraLin.Controls.DropDowns.IntDropDown();
            this.ddStatus = new ValraLin.Controls.DropDowns.IntDropDown();
            this.dtpBirthDate = new ValraLin.Controls.Editors.DateEditor();
            this.lblDateOfBirth = new Infragistics.Win.Misc.UltraLabel();
            this.lblEartag = new Infragistics.Win.Misc.UltraLabel();
            this.ddBreed = new RalveLia.Common.Cattle.BreedItems.BreedDropDown();
            this.ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            this.lblCattleStatus = new Infragistics.Win.Misc.UltraLabel();
            this.lblBreed = new Infragistics.Win.Misc.UltraLabel();
            this.ddTwinStatus = new ValraLin.Controls.DropDowns.IntDropDown();
            this.lblTwinStatus = new Infragistics.Win.Misc.UltraLabel();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.pnlEt = new System.Windows.Forms.Panel();
            this.lblGeneticDam = new RalveLia.Common.Cattle.EartagItems.EartagPrompt();
            this.tagGeneticDam = new RalveLia.Common.Cattle.EartagItems.EartagEditor();
            this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.txtEtRef = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.hdrEt = new ValraLin.Controls.DialogSectionHeader();
            this.pnlExtraDetails = new System.Windows.Forms.Panel();
            this.pnlAi = new System.Windows.Forms.Panel();
            this.dtpAiDate = new ValraLin.Controls.Editors.DateEditor();
            this.ultraLabel23 = new Infragistics.Win.Misc.UltraLabel();
            this.lblAiDate = new Infragistics.Win.Misc.UltraLabel();
            this.txtAiRef = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.hdrAi = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel4 = new Infragistics.Win.Misc.UltraPanel();
            this.pnlTwinGender = new Infragistics.Win.Misc.UltraPanel();
            this.ddTwinGender = new ValraLin.Controls.DropDowns.IntDropDown();
            this.ultraLabel92 = new Infragistics.Win.Misc.UltraLabel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnFindCalvingEase = new ValraLin.Controls.Buttons.FindButton();
            this.btnFindColour = new ValraLin.Controls.Buttons.FindButton();
            this.ddPolled = new ValraLin.Controls.DropDowns.IntDropDown();
            this.ultraLabel91 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ddCalvingEase = new ValraLin.Controls.DropDowns.IntDropDown();
            this.ultraLabel21 = new Infragistics.Win.Misc.UltraLabel();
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
            this.panel15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddSbcs)).BeginInit();
            this.pnlBirth.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddBirthCowTemperament)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddBirthSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddBirthVigour)).BeginInit();
            this.panel17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkFlag3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddFlag3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFlag2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddFlag2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFlag1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddFlag1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkToCull)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddToCull)).BeginInit();
            this.panel11.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomText2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomText1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCustomNumber2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCustomNumber1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpCustomDate1)).BeginInit();
            this.panel13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDnaNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCropEar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddProductionType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddParentageVerified)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddBreedingStatus)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLoading)).BeginInit();
            this.pnlBasicDetails.SuspendLayout();
            this.pnlSetOn.SuspendLayout();
            this.pnlAnimal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddHerd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddAssurance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpBirthDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddBreed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddTwinStatus)).BeginInit();
            this.pnlEt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEtRef)).BeginInit();
            this.pnlExtraDetails.SuspendLayout();
            this.pnlAi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpAiDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAiRef)).BeginInit();
            this.ultraPanel4.SuspendLayout();
            this.pnlTwinGender.ClientArea.SuspendLayout();
            this.pnlTwinGender.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddTwinGender)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddPolled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddCalvingEase)).BeginInit();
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
            this.tbcTabs.Controls.Add(this.tpServices);
            this.tbcTabs.Controls.Add(this.tpCalving);
            this.tbcTabs.Controls.Add(this.tpWeights);
            this.tbcTabs.Controls.Add(this.tpTreatment);
            this.tbcTabs.Controls.Add(this.tpFinancial);
            this.tbcTabs.Controls.Add(this.ultraTabPageControl3);
            this.tbcTabs.Controls.Add(this.tpEbv);
            this.tbcTabs.Controls.Add(this.tpLactation);
            this.tbcTabs.Controls.Add(this.tpBodyCondition);
            this.tbcTabs.Size = new System.Drawing.Size(740, 476);
            this.tbcTabs.TabPageMargins.ForceSerialization = true;
            ultraTab16.Key = "Additional";
            ultraTab16.TabPage = this.ultraTabPageControl3;
            ultraTab16.Text = "More";
            ultraTab17.Key = "More";
            ultraTab17.TabPage = this.ultraTabPageControl2;
            ultraTab17.Text = "Notes";
            ultraTab18.Key = "Events";
            ultraTab18.TabPage = this.tpHistory;
            ultraTab18.Text = "History";
            ultraTab19.Key = "Parentage";
            ultraTab19.TabPage = this.tpParentage;
            ultraTab19.Text = "Parents";
            ultraTab20.Key = "Calving";
            ultraTab20.TabPage = this.tpCalving;
            ultraTab20.Text = "Calves";
            ultraTab21.Key = "Services";
            ultraTab21.TabPage = this.tpServices;
            ultraTab21.Text = "Services";
            ultraTab22.Key = "Weight";
            ultraTab22.TabPage = this.tpWeights;
            ultraTab22.Text = "Weight";
            ultraTab23.Key = "Treatments";
            ultraTab23.TabPage = this.tpTreatment;
            ultraTab23.Text = "Treatments";
            ultraTab24.Key = "Lactations";
            ultraTab24.TabPage = this.tpLactation;
            ultraTab24.Text = "Lactations";
            ultraTab25.Key = "BodyCondition";
            ultraTab25.TabPage = this.tpBodyCondition;
            ultraTab25.Text = "BCS";
            ultraTab26.Key = "Ebv";
            ultraTab26.TabPage = this.tpEbv;
            ultraTab26.Text = "EBV";
            ultraTab27.Key = "Financial";
            ultraTab27.TabPage = this.tpFinancial;
            ultraTab27.Text = "Financial";
            this.tbcTabs.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab16,
            ultraTab17,
            ultraTab18,
            ultraTab19,
            ultraTab20,
            ultraTab21,
            ultraTab22,
            ultraTab23,
            ultraTab24,
            ultraTab25,
            ultraTab26,
            ultraTab27});
            this.tbcTabs.Controls.SetChildIndex(this.tpBodyCondition, 0);
            this.tbcTabs.Controls.SetChildIndex(this.tpLactation, 0);
            this.tbcTabs.Controls.SetChildIndex(this.tpEbv, 0);
            this.tbcTabs.Controls.SetChildIndex(this.ultraTabPageControl3, 0);
            this.tbcTabs.Controls.SetChildIndex(this.tpFinancial, 0);
            this.tbcTabs.Controls.SetChildIndex(this.tpTreatment, 0);
            this.tbcTabs.Controls.SetChildIndex(this.tpWeights, 0);
            this.tbcTabs.Controls.SetChildIndex(this.tpCalving, 0);
            this.tbcTabs.Controls.SetChildIndex(this.tpServices, 0);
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
            this.panel14.Controls.Add(this.myostatinEditor);
            this.panel14.Controls.Add(this.panel15);
            this.panel14.Controls.Add(this.pnlBirth);
            this.panel14.Controls.Add(this.panel17);
            this.panel14.Controls.Add(this.dialogSectionHeader23);
            this.panel14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel14.Location = new System.Drawing.Point(369, 0);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(367, 449);
            this.panel14.TabIndex = 590;
            this.panel14.Tag = "1";
            // 
            // myostatinEditor
            // 
            this.myostatinEditor.BackColor = System.Drawing.Color.White;
            this.myostatinEditor.Dock = System.Windows.Forms.DockStyle.Top;
            this.myostatinEditor.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myostatinEditor.Location = new System.Drawing.Point(0, 312);
            this.myostatinEditor.Name = "myostatinEditor";
            this.myostatinEditor.Size = new System.Drawing.Size(367, 120);
            this.myostatinEditor.TabIndex = 4;
            // 
            // panel15
            // 
            this.panel15.Controls.Add(this.dialogSectionHeader21);
            this.panel15.Controls.Add(this.lblSbcs);
            this.panel15.Controls.Add(this.ddSbcs);
            this.panel15.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel15.Location = new System.Drawing.Point(0, 248);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(367, 64);
            this.panel15.TabIndex = 3;
            // 
            // dialogSectionHeader21
            // 
            this.dialogSectionHeader21.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader21.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader21.Name = "dialogSectionHeader21";
            this.dialogSectionHeader21.Size = new System.Drawing.Size(367, 24);
            this.dialogSectionHeader21.TabIndex = 694;
            this.dialogSectionHeader21.Title = "Scotland";
            // 
            // lblSbcs
            // 
            this.lblSbcs.Cursor = System.Windows.Forms.Cursors.Help;
            this.lblSbcs.Location = new System.Drawing.Point(8, 32);
            this.lblSbcs.Name = "lblSbcs";
            this.lblSbcs.Size = new System.Drawing.Size(112, 23);
            this.lblSbcs.StyleSetName = "OptionalLabel";
            this.lblSbcs.TabIndex = 693;
            this.lblSbcs.Text = "SSBSS:";
            ultraToolTipInfo20.ToolTipText = "Scottish Suckler Beef Support Scheme";
            ToolTipController.SetUltraToolTip(this.lblSbcs, ultraToolTipInfo20);
            // 
            // ddSbcs
            // 
            this.ddSbcs.AutoSize = false;
            this.ddSbcs.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddSbcs.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddSbcs.Location = new System.Drawing.Point(128, 32);
            this.ddSbcs.Name = "ddSbcs";
            this.ddSbcs.Size = new System.Drawing.Size(200, 23);
            this.ddSbcs.TabIndex = 1;
            this.ddSbcs.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddSbcs.Validating += new System.ComponentModel.CancelEventHandler(this.ddSbcs_Validating);
            // 
            // pnlBirth
            // 
            this.pnlBirth.Controls.Add(this.ddBirthCowTemperament);
            this.pnlBirth.Controls.Add(this.ddBirthSize);
            this.pnlBirth.Controls.Add(this.ddBirthVigour);
            this.pnlBirth.Controls.Add(this.dialogSectionHeader3);
            this.pnlBirth.Controls.Add(this.ultraLabel19);
            this.pnlBirth.Controls.Add(this.ultraLabel22);
            this.pnlBirth.Controls.Add(this.ultraLabel24);
            this.pnlBirth.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBirth.Location = new System.Drawing.Point(0, 136);
            this.pnlBirth.Name = "pnlBirth";
            this.pnlBirth.Size = new System.Drawing.Size(367, 112);
            this.pnlBirth.TabIndex = 2;
            // 
            // ddBirthCowTemperament
            // 
            this.ddBirthCowTemperament.AutoSize = false;
            this.ddBirthCowTemperament.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddBirthCowTemperament.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddBirthCowTemperament.Location = new System.Drawing.Point(128, 80);
            this.ddBirthCowTemperament.Name = "ddBirthCowTemperament";
            this.ddBirthCowTemperament.Size = new System.Drawing.Size(200, 23);
            this.ddBirthCowTemperament.TabIndex = 3;
            this.ddBirthCowTemperament.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddBirthSize
            // 
            this.ddBirthSize.AutoSize = false;
            this.ddBirthSize.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddBirthSize.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddBirthSize.Location = new System.Drawing.Point(128, 56);
            this.ddBirthSize.Name = "ddBirthSize";
            this.ddBirthSize.Size = new System.Drawing.Size(200, 23);
            this.ddBirthSize.TabIndex = 2;
            this.ddBirthSize.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddBirthVigour
            // 
            this.ddBirthVigour.AutoSize = false;
            this.ddBirthVigour.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddBirthVigour.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddBirthVigour.Location = new System.Drawing.Point(128, 32);
            this.ddBirthVigour.Name = "ddBirthVigour";
            this.ddBirthVigour.Size = new System.Drawing.Size(200, 23);
            this.ddBirthVigour.TabIndex = 1;
            this.ddBirthVigour.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(367, 24);
            this.dialogSectionHeader3.TabIndex = 695;
            this.dialogSectionHeader3.Title = "Calving";
            // 
            // ultraLabel19
            // 
            this.ultraLabel19.Location = new System.Drawing.Point(8, 32);
            this.ultraLabel19.Name = "ultraLabel19";
            this.ultraLabel19.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel19.StyleSetName = "OptionalLabel";
            this.ultraLabel19.TabIndex = 689;
            this.ultraLabel19.Text = "Vigour:";
            // 
            // ultraLabel22
            // 
            this.ultraLabel22.Location = new System.Drawing.Point(-8, 80);
            this.ultraLabel22.Name = "ultraLabel22";
            this.ultraLabel22.Size = new System.Drawing.Size(128, 23);
            this.ultraLabel22.StyleSetName = "OptionalLabel";
            this.ultraLabel22.TabIndex = 687;
            this.ultraLabel22.Text = "Cow Temperament:";
            this.ultraLabel22.WrapText = false;
            // 
            // ultraLabel24
            // 
            this.ultraLabel24.Location = new System.Drawing.Point(16, 56);
            this.ultraLabel24.Name = "ultraLabel24";
            this.ultraLabel24.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel24.StyleSetName = "OptionalLabel";
            this.ultraLabel24.TabIndex = 685;
            this.ultraLabel24.Text = "Size:";
            // 
            // panel17
            // 
            this.panel17.Controls.Add(this.chkFlag3);
            this.panel17.Controls.Add(this.chkFlag2);
            this.panel17.Controls.Add(this.chkFlag1);
            this.panel17.Controls.Add(this.chkToCull);
            this.panel17.Controls.Add(this.ddFlag3);
            this.panel17.Controls.Add(this.lblFlag3);
            this.panel17.Controls.Add(this.ddFlag2);
            this.panel17.Controls.Add(this.lblFlag2);
            this.panel17.Controls.Add(this.ddFlag1);
            this.panel17.Controls.Add(this.lblFlag1);
            this.panel17.Controls.Add(this.ddToCull);
            this.panel17.Controls.Add(this.ultraLabel51);
            this.panel17.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel17.Location = new System.Drawing.Point(0, 24);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(367, 112);
            this.panel17.TabIndex = 1;
            // 
            // chkFlag3
            // 
            this.chkFlag3.Location = new System.Drawing.Point(128, 80);
            this.chkFlag3.Name = "chkFlag3";
            this.chkFlag3.Sibling = this.ddFlag3;
            this.chkFlag3.Size = new System.Drawing.Size(24, 23);
            this.chkFlag3.TabIndex = 632;
            this.chkFlag3.VisibleMode = true;
            this.chkFlag3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddFlag3
            // 
            this.ddFlag3.AutoSize = false;
            this.ddFlag3.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddFlag3.Key = "RalveLia.Cattle.FlagReason";
            this.ddFlag3.Location = new System.Drawing.Point(152, 80);
            this.ddFlag3.MaxLength = 30;
            this.ddFlag3.Name = "ddFlag3";
            this.ddFlag3.Size = new System.Drawing.Size(176, 23);
            this.ddFlag3.TabIndex = 8;
            this.ddFlag3.Visible = false;
            this.ddFlag3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // chkFlag2
            // 
            this.chkFlag2.Location = new System.Drawing.Point(128, 56);
            this.chkFlag2.Name = "chkFlag2";
            this.chkFlag2.Sibling = this.ddFlag2;
            this.chkFlag2.Size = new System.Drawing.Size(24, 23);
            this.chkFlag2.TabIndex = 631;
            this.chkFlag2.VisibleMode = true;
            this.chkFlag2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddFlag2
            // 
            this.ddFlag2.AutoSize = false;
            this.ddFlag2.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddFlag2.Key = "RalveLia.Cattle.FlagReason";
            this.ddFlag2.Location = new System.Drawing.Point(152, 56);
            this.ddFlag2.MaxLength = 30;
            this.ddFlag2.Name = "ddFlag2";
            this.ddFlag2.Size = new System.Drawing.Size(176, 23);
            this.ddFlag2.TabIndex = 6;
            this.ddFlag2.Visible = false;
            this.ddFlag2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // chkFlag1
            // 
            this.chkFlag1.Location = new System.Drawing.Point(128, 32);
            this.chkFlag1.Name = "chkFlag1";
            this.chkFlag1.Sibling = this.ddFlag1;
            this.chkFlag1.Size = new System.Drawing.Size(24, 23);
            this.chkFlag1.TabIndex = 630;
            this.chkFlag1.VisibleMode = true;
            this.chkFlag1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddFlag1
            // 
            this.ddFlag1.AutoSize = false;
            this.ddFlag1.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddFlag1.Key = "RalveLia.Cattle.FlagReason";
            this.ddFlag1.Location = new System.Drawing.Point(152, 32);
            this.ddFlag1.MaxLength = 30;
            this.ddFlag1.Name = "ddFlag1";
            this.ddFlag1.Size = new System.Drawing.Size(176, 23);
            this.ddFlag1.TabIndex = 4;
            this.ddFlag1.Visible = false;
            this.ddFlag1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // chkToCull
            // 
            this.chkToCull.Location = new System.Drawing.Point(128, 8);
            this.chkToCull.Name = "chkToCull";
            this.chkToCull.Sibling = this.ddToCull;
            this.chkToCull.Size = new System.Drawing.Size(24, 23);
            this.chkToCull.TabIndex = 629;
            this.chkToCull.VisibleMode = true;
            this.chkToCull.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddToCull
            // 
            this.ddToCull.AutoSize = false;
            this.ddToCull.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddToCull.Key = "RalveLia.Cattle.ToCullReason";
            this.ddToCull.Location = new System.Drawing.Point(152, 8);
            this.ddToCull.MaxLength = 30;
            this.ddToCull.Name = "ddToCull";
            this.ddToCull.Size = new System.Drawing.Size(176, 23);
            this.ddToCull.TabIndex = 2;
            this.ddToCull.Visible = false;
            this.ddToCull.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblFlag3
            // 
            this.lblFlag3.Location = new System.Drawing.Point(8, 80);
            this.lblFlag3.Name = "lblFlag3";
            this.lblFlag3.Size = new System.Drawing.Size(112, 23);
            this.lblFlag3.StyleSetName = "OptionalLabel";
            this.lblFlag3.TabIndex = 628;
            this.lblFlag3.Text = "Flag 3:";
            // 
            // lblFlag2
            // 
            this.lblFlag2.Location = new System.Drawing.Point(8, 56);
            this.lblFlag2.Name = "lblFlag2";
            this.lblFlag2.Size = new System.Drawing.Size(112, 23);
            this.lblFlag2.StyleSetName = "OptionalLabel";
            this.lblFlag2.TabIndex = 625;
            this.lblFlag2.Text = "Flag 2:";
            // 
            // lblFlag1
            // 
            this.lblFlag1.Location = new System.Drawing.Point(8, 32);
            this.lblFlag1.Name = "lblFlag1";
            this.lblFlag1.Size = new System.Drawing.Size(112, 23);
            this.lblFlag1.StyleSetName = "OptionalLabel";
            this.lblFlag1.TabIndex = 622;
            this.lblFlag1.Text = "Flag 1:";
            // 
            // ultraLabel51
            // 
            this.ultraLabel51.Location = new System.Drawing.Point(8, 8);
            this.ultraLabel51.Name = "ultraLabel51";
            this.ultraLabel51.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel51.StyleSetName = "OptionalLabel";
            this.ultraLabel51.TabIndex = 619;
            this.ultraLabel51.Text = "To Cull:";
            // 
            // dialogSectionHeader23
            // 
            this.dialogSectionHeader23.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader23.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader23.Name = "dialogSectionHeader23";
            this.dialogSectionHeader23.Size = new System.Drawing.Size(367, 24);
            this.dialogSectionHeader23.TabIndex = 627;
            this.dialogSectionHeader23.Title = "Flags";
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
            this.panel11.Controls.Add(this.panel2);
            this.panel11.Controls.Add(this.dialogSectionHeader16);
            this.panel11.Controls.Add(this.panel13);
            this.panel11.Controls.Add(this.dialogSectionHeader17);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel11.Location = new System.Drawing.Point(0, 0);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(368, 449);
            this.panel11.TabIndex = 2;
            this.panel11.Tag = "1";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.txtCustomText2);
            this.panel2.Controls.Add(this.txtCustomText1);
            this.panel2.Controls.Add(this.numCustomNumber2);
            this.panel2.Controls.Add(this.lblCustomNumber2);
            this.panel2.Controls.Add(this.numCustomNumber1);
            this.panel2.Controls.Add(this.dtpCustomDate1);
            this.panel2.Controls.Add(this.lblCustomText1);
            this.panel2.Controls.Add(this.lblCustomNumber1);
            this.panel2.Controls.Add(this.lblCustomDate1);
            this.panel2.Controls.Add(this.lblCustomText2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 208);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(368, 136);
            this.panel2.TabIndex = 2;
            // 
            // txtCustomText2
            // 
            this.txtCustomText2.AutoSize = false;
            this.txtCustomText2.Location = new System.Drawing.Point(128, 32);
            this.txtCustomText2.MaxLength = 255;
            this.txtCustomText2.Name = "txtCustomText2";
            this.txtCustomText2.Size = new System.Drawing.Size(200, 23);
            this.txtCustomText2.TabIndex = 2;
            this.txtCustomText2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // txtCustomText1
            // 
            this.txtCustomText1.AutoSize = false;
            this.txtCustomText1.Location = new System.Drawing.Point(128, 8);
            this.txtCustomText1.MaxLength = 255;
            this.txtCustomText1.Name = "txtCustomText1";
            this.txtCustomText1.Size = new System.Drawing.Size(200, 23);
            this.txtCustomText1.TabIndex = 1;
            this.txtCustomText1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // numCustomNumber2
            // 
            appearance34.TextHAlignAsString = "Right";
            this.numCustomNumber2.Appearance = appearance34;
            this.numCustomNumber2.AutoSize = false;
            this.numCustomNumber2.Location = new System.Drawing.Point(128, 104);
            this.numCustomNumber2.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.numCustomNumber2.MaxLength = 13;
            this.numCustomNumber2.Name = "numCustomNumber2";
            this.numCustomNumber2.Size = new System.Drawing.Size(200, 23);
            this.numCustomNumber2.TabIndex = 5;
            this.numCustomNumber2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblCustomNumber2
            // 
            this.lblCustomNumber2.Location = new System.Drawing.Point(0, 104);
            this.lblCustomNumber2.Name = "lblCustomNumber2";
            this.lblCustomNumber2.Size = new System.Drawing.Size(120, 23);
            this.lblCustomNumber2.StyleSetName = "OptionalLabel";
            this.lblCustomNumber2.TabIndex = 693;
            this.lblCustomNumber2.Text = "Custom Number 2:";
            // 
            // numCustomNumber1
            // 
            appearance35.TextHAlignAsString = "Right";
            this.numCustomNumber1.Appearance = appearance35;
            this.numCustomNumber1.AutoSize = false;
            this.numCustomNumber1.Location = new System.Drawing.Point(128, 80);
            this.numCustomNumber1.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.numCustomNumber1.MaxLength = 13;
            this.numCustomNumber1.Name = "numCustomNumber1";
            this.numCustomNumber1.Size = new System.Drawing.Size(200, 23);
            this.numCustomNumber1.TabIndex = 4;
            this.numCustomNumber1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // dtpCustomDate1
            // 
            this.dtpCustomDate1.AutoSize = false;
            this.dtpCustomDate1.DateButtons.Add(dateButton1);
            this.dtpCustomDate1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpCustomDate1.Location = new System.Drawing.Point(128, 56);
            this.dtpCustomDate1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtpCustomDate1.Name = "dtpCustomDate1";
            this.dtpCustomDate1.NonAutoSizeHeight = 23;
            this.dtpCustomDate1.NullDateLabel = "";
            this.dtpCustomDate1.Size = new System.Drawing.Size(200, 23);
            this.dtpCustomDate1.TabIndex = 3;
            this.dtpCustomDate1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblCustomText1
            // 
            this.lblCustomText1.Location = new System.Drawing.Point(0, 8);
            this.lblCustomText1.Name = "lblCustomText1";
            this.lblCustomText1.Size = new System.Drawing.Size(120, 23);
            this.lblCustomText1.StyleSetName = "OptionalLabel";
            this.lblCustomText1.TabIndex = 689;
            this.lblCustomText1.Text = "Custom Text 1:";
            // 
            // lblCustomNumber1
            // 
            this.lblCustomNumber1.Location = new System.Drawing.Point(0, 80);
            this.lblCustomNumber1.Name = "lblCustomNumber1";
            this.lblCustomNumber1.Size = new System.Drawing.Size(120, 23);
            this.lblCustomNumber1.StyleSetName = "OptionalLabel";
            this.lblCustomNumber1.TabIndex = 687;
            this.lblCustomNumber1.Text = "Custom Number 1:";
            // 
            // lblCustomDate1
            // 
            this.lblCustomDate1.Location = new System.Drawing.Point(0, 56);
            this.lblCustomDate1.Name = "lblCustomDate1";
            this.lblCustomDate1.Size = new System.Drawing.Size(120, 23);
            this.lblCustomDate1.StyleSetName = "OptionalLabel";
            this.lblCustomDate1.TabIndex = 687;
            this.lblCustomDate1.Text = "Custom Date 1:";
            // 
            // lblCustomText2
            // 
            this.lblCustomText2.Location = new System.Drawing.Point(0, 32);
            this.lblCustomText2.Name = "lblCustomText2";
            this.lblCustomText2.Size = new System.Drawing.Size(120, 23);
            this.lblCustomText2.StyleSetName = "OptionalLabel";
            this.lblCustomText2.TabIndex = 685;
            this.lblCustomText2.Text = "Custom Text 2:";
            // 
            // dialogSectionHeader16
            // 
            this.dialogSectionHeader16.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader16.Location = new System.Drawing.Point(0, 184);
            this.dialogSectionHeader16.Name = "dialogSectionHeader16";
            this.dialogSectionHeader16.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader16.TabIndex = 626;
            this.dialogSectionHeader16.Title = "Custom Columns";
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.ultraLabel14);
            this.panel13.Controls.Add(this.txtDnaNumber);
            this.panel13.Controls.Add(this.ddCountryOfOrigin);
            this.panel13.Controls.Add(this.chkCropEar);
            this.panel13.Controls.Add(this.ultraLabel88);
            this.panel13.Controls.Add(this.ddProductionType);
            this.panel13.Controls.Add(this.lblProductionType);
            this.panel13.Controls.Add(this.lblCountryOfOrigin);
            this.panel13.Controls.Add(this.ddParentageVerified);
            this.panel13.Controls.Add(this.ultraLabel18);
            this.panel13.Controls.Add(this.ddBreedingStatus);
            this.panel13.Controls.Add(this.lblBreedingStatus);
            this.panel13.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel13.Location = new System.Drawing.Point(0, 24);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(368, 160);
            this.panel13.TabIndex = 1;
            // 
            // ultraLabel14
            // 
            this.ultraLabel14.Location = new System.Drawing.Point(8, 80);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel14.StyleSetName = "OptionalLabel";
            this.ultraLabel14.TabIndex = 691;
            this.ultraLabel14.Text = "DNA Number:";
            // 
            // txtDnaNumber
            // 
            this.txtDnaNumber.AutoSize = false;
            this.txtDnaNumber.Location = new System.Drawing.Point(128, 80);
            this.txtDnaNumber.MaxLength = 40;
            this.txtDnaNumber.Name = "txtDnaNumber";
            this.txtDnaNumber.Size = new System.Drawing.Size(200, 23);
            this.txtDnaNumber.TabIndex = 4;
            this.txtDnaNumber.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddCountryOfOrigin
            // 
            this.ddCountryOfOrigin.Location = new System.Drawing.Point(128, 8);
            this.ddCountryOfOrigin.Name = "ddCountryOfOrigin";
            this.ddCountryOfOrigin.Size = new System.Drawing.Size(232, 23);
            this.ddCountryOfOrigin.TabIndex = 1;
            this.ddCountryOfOrigin.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // chkCropEar
            // 
            this.chkCropEar.Location = new System.Drawing.Point(128, 128);
            this.chkCropEar.Name = "chkCropEar";
            this.chkCropEar.Size = new System.Drawing.Size(16, 23);
            this.chkCropEar.TabIndex = 6;
            this.chkCropEar.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel88
            // 
            this.ultraLabel88.Location = new System.Drawing.Point(16, 128);
            this.ultraLabel88.Name = "ultraLabel88";
            this.ultraLabel88.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel88.StyleSetName = "OptionalLabel";
            this.ultraLabel88.TabIndex = 689;
            this.ultraLabel88.Text = "Crop Ear";
            // 
            // ddProductionType
            // 
            this.ddProductionType.AutoSize = false;
            this.ddProductionType.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddProductionType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddProductionType.Location = new System.Drawing.Point(128, 32);
            this.ddProductionType.Name = "ddProductionType";
            this.ddProductionType.Size = new System.Drawing.Size(200, 23);
            this.ddProductionType.TabIndex = 2;
            this.ddProductionType.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddProductionType.Validating += new System.ComponentModel.CancelEventHandler(this.ddProductionType_Validating);
            // 
            // lblProductionType
            // 
            this.lblProductionType.Location = new System.Drawing.Point(0, 32);
            this.lblProductionType.Name = "lblProductionType";
            this.lblProductionType.Size = new System.Drawing.Size(120, 23);
            this.lblProductionType.StyleSetName = "OptionalLabel";
            this.lblProductionType.TabIndex = 687;
            this.lblProductionType.Text = "Production Type:";
            // 
            // lblCountryOfOrigin
            // 
            this.lblCountryOfOrigin.Location = new System.Drawing.Point(-8, 8);
            this.lblCountryOfOrigin.Name = "lblCountryOfOrigin";
            this.lblCountryOfOrigin.Size = new System.Drawing.Size(128, 23);
            this.lblCountryOfOrigin.StyleSetName = "OptionalLabel";
            this.lblCountryOfOrigin.TabIndex = 685;
            this.lblCountryOfOrigin.Text = "Country of Origin:";
            // 
            // ddParentageVerified
            // 
            this.ddParentageVerified.AutoSize = false;
            this.ddParentageVerified.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddParentageVerified.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddParentageVerified.Location = new System.Drawing.Point(128, 104);
            this.ddParentageVerified.Name = "ddParentageVerified";
            this.ddParentageVerified.Size = new System.Drawing.Size(200, 23);
            this.ddParentageVerified.TabIndex = 5;
            this.ddParentageVerified.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddParentageVerified.Validating += new System.ComponentModel.CancelEventHandler(this.ddBreedingStatus_Validating);
            // 
            // ultraLabel18
            // 
            this.ultraLabel18.Location = new System.Drawing.Point(0, 104);
            this.ultraLabel18.Name = "ultraLabel18";
            this.ultraLabel18.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel18.StyleSetName = "OptionalLabel";
            this.ultraLabel18.TabIndex = 683;
            this.ultraLabel18.Text = "Parents Verified:";
            // 
            // ddBreedingStatus
            // 
            this.ddBreedingStatus.AutoSize = false;
            this.ddBreedingStatus.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddBreedingStatus.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddBreedingStatus.Location = new System.Drawing.Point(128, 56);
            this.ddBreedingStatus.Name = "ddBreedingStatus";
            this.ddBreedingStatus.Size = new System.Drawing.Size(200, 23);
            this.ddBreedingStatus.TabIndex = 3;
            this.ddBreedingStatus.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddBreedingStatus.Validating += new System.ComponentModel.CancelEventHandler(this.ddBreedingStatus_Validating);
            // 
            // lblBreedingStatus
            // 
            this.lblBreedingStatus.Location = new System.Drawing.Point(0, 56);
            this.lblBreedingStatus.Name = "lblBreedingStatus";
            this.lblBreedingStatus.Size = new System.Drawing.Size(120, 23);
            this.lblBreedingStatus.StyleSetName = "OptionalLabel";
            this.lblBreedingStatus.TabIndex = 683;
            this.lblBreedingStatus.Text = "Breeding Status:";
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
            this.pnlNotes.Dock = System.Windows.Forms.DockStyle.Fill;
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
            // tpCalving
            // 
            this.tpCalving.Location = new System.Drawing.Point(-10000, -10000);
            this.tpCalving.Name = "tpCalving";
            this.tpCalving.Size = new System.Drawing.Size(736, 449);
            // 
            // tpServices
            // 
            this.tpServices.Location = new System.Drawing.Point(-10000, -10000);
            this.tpServices.Name = "tpServices";
            this.tpServices.Size = new System.Drawing.Size(736, 449);
            // 
            // tpWeights
            // 
            this.tpWeights.Location = new System.Drawing.Point(-10000, -10000);
            this.tpWeights.Name = "tpWeights";
            this.tpWeights.Size = new System.Drawing.Size(736, 449);
            // 
            // tpTreatment
            // 
            this.tpTreatment.Location = new System.Drawing.Point(-10000, -10000);
            this.tpTreatment.Name = "tpTreatment";
            this.tpTreatment.Size = new System.Drawing.Size(736, 449);
            // 
            // tpLactation
            // 
            this.tpLactation.Location = new System.Drawing.Point(-10000, -10000);
            this.tpLactation.Name = "tpLactation";
            this.tpLactation.Size = new System.Drawing.Size(736, 449);
            // 
            // tpBodyCondition
            // 
            this.tpBodyCondition.Location = new System.Drawing.Point(-10000, -10000);
            this.tpBodyCondition.Name = "tpBodyCondition";
            this.tpBodyCondition.Size = new System.Drawing.Size(736, 449);
            // 
            // tpEbv
            // 
            this.tpEbv.Location = new System.Drawing.Point(-10000, -10000);
            this.tpEbv.Name = "tpEbv";
            this.tpEbv.Size = new System.Drawing.Size(736, 449);
            // 
            // tpFinancial
            // 
            this.tpFinancial.Location = new System.Drawing.Point(-10000, -10000);
            this.tpFinancial.Name = "tpFinancial";
            this.tpFinancial.Size = new System.Drawing.Size(736, 449);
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
            this.pnlBasicDetails.Controls.Add(this.pnlSetOn);
            this.pnlBasicDetails.Controls.Add(this.dialogSectionHeader8);
            this.pnlBasicDetails.Controls.Add(this.pnlAnimal);
            this.pnlBasicDetails.Controls.Add(this.hdrPedigree);
            this.pnlBasicDetails.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 0);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(368, 449);
            this.pnlBasicDetails.TabIndex = 1;
            this.pnlBasicDetails.Tag = "1";
            // 
            // pnlSetOn
            // 
            this.pnlSetOn.Controls.Add(this.tagSetOnDam);
            this.pnlSetOn.Controls.Add(this.lblSetOnDam);
            this.pnlSetOn.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSetOn.Location = new System.Drawing.Point(0, 400);
            this.pnlSetOn.Name = "pnlSetOn";
            this.pnlSetOn.Size = new System.Drawing.Size(368, 40);
            this.pnlSetOn.TabIndex = 2;
            // 
            // tagSetOnDam
            // 
            this.tagSetOnDam.EartagName = "Dam eartag";
            this.tagSetOnDam.Location = new System.Drawing.Point(128, 8);
            this.tagSetOnDam.Name = "tagSetOnDam";
            this.tagSetOnDam.Sex = RalveLia.Common.Cattle.EartagItems.EartagEditor.Gender.Female;
            this.tagSetOnDam.Size = new System.Drawing.Size(234, 23);
            this.tagSetOnDam.TabIndex = 1;
            this.tagSetOnDam.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.tagSetOnDam.Validating += new System.ComponentModel.CancelEventHandler(this.tagSetOnDam_Validating);
            // 
            // lblSetOnDam
            // 
            this.lblSetOnDam.EartagEditor = this.tagSetOnDam;
            this.lblSetOnDam.Location = new System.Drawing.Point(8, 8);
            this.lblSetOnDam.Name = "lblSetOnDam";
            this.lblSetOnDam.Size = new System.Drawing.Size(104, 23);
            this.lblSetOnDam.StyleSetName = "OptionalLabel";
            this.lblSetOnDam.TabIndex = 698;
            this.lblSetOnDam.Text = "Set-On Dam:";
            // 
            // dialogSectionHeader8
            // 
            this.dialogSectionHeader8.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader8.Location = new System.Drawing.Point(0, 376);
            this.dialogSectionHeader8.Name = "dialogSectionHeader8";
            this.dialogSectionHeader8.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader8.TabIndex = 627;
            this.dialogSectionHeader8.Title = "Set-On";
            // 
            // pnlAnimal
            // 
            this.pnlAnimal.Controls.Add(this.lblLocation);
            this.pnlAnimal.Controls.Add(this.ddlLocation);
            this.pnlAnimal.Controls.Add(this.lblDam);
            this.pnlAnimal.Controls.Add(this.lblSire);
            this.pnlAnimal.Controls.Add(this.txtMTag);
            this.pnlAnimal.Controls.Add(this.ddManagementPen);
            this.pnlAnimal.Controls.Add(this.ultraLabel93);
            this.pnlAnimal.Controls.Add(this.numDailyRate);
            this.pnlAnimal.Controls.Add(this.ultraLabel10);
            this.pnlAnimal.Controls.Add(this.ddManagementGroup);
            this.pnlAnimal.Controls.Add(this.ultraLabel7);
            this.pnlAnimal.Controls.Add(this.tagEartag);
            this.pnlAnimal.Controls.Add(this.picFindBreed);
            this.pnlAnimal.Controls.Add(this.lblHerd);
            this.pnlAnimal.Controls.Add(this.ddHerd);
            this.pnlAnimal.Controls.Add(this.lblAssurance);
            this.pnlAnimal.Controls.Add(this.ddAssurance);
            this.pnlAnimal.Controls.Add(this.ddStatus);
            this.pnlAnimal.Controls.Add(this.tagDam);
            this.pnlAnimal.Controls.Add(this.dtpBirthDate);
            this.pnlAnimal.Controls.Add(this.lblDateOfBirth);
            this.pnlAnimal.Controls.Add(this.lblEartag);
            this.pnlAnimal.Controls.Add(this.ddBreed);
            this.pnlAnimal.Controls.Add(this.ultraLabel17);
            this.pnlAnimal.Controls.Add(this.tagSire);
            this.pnlAnimal.Controls.Add(this.lblCattleStatus);
            this.pnlAnimal.Controls.Add(this.lblBreed);
            this.pnlAnimal.Controls.Add(this.ddTwinStatus);
            this.pnlAnimal.Controls.Add(this.lblTwinStatus);
            this.pnlAnimal.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAnimal.Location = new System.Drawing.Point(0, 24);
            this.pnlAnimal.Name = "pnlAnimal";
            this.pnlAnimal.Size = new System.Drawing.Size(368, 352);
            this.pnlAnimal.TabIndex = 1;
            // 
            // lblLocation
            // 
            this.lblLocation.Location = new System.Drawing.Point(16, 248);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Size = new System.Drawing.Size(104, 23);
            this.lblLocation.StyleSetName = "OptionalLabel";
            this.lblLocation.TabIndex = 702;
            this.lblLocation.Text = "Location:";
            // 
            // ddlLocation
            // 
            this.ddlLocation.Location = new System.Drawing.Point(128, 248);
            this.ddlLocation.Name = "ddlLocation";
            this.ddlLocation.Size = new System.Drawing.Size(200, 23);
            this.ddlLocation.TabIndex = 701;
            // 
            // lblDam
            // 
            this.lblDam.EartagEditor = this.tagDam;
            this.lblDam.Location = new System.Drawing.Point(16, 176);
            this.lblDam.Name = "lblDam";
            this.lblDam.Size = new System.Drawing.Size(100, 23);
            this.lblDam.StyleSetName = "MandatoryLabel";
            this.lblDam.TabIndex = 699;
            this.lblDam.Text = "Dam:";
            // 
            // tagDam
            // 
            this.tagDam.EartagName = "Dam eartag";
            this.tagDam.Location = new System.Drawing.Point(128, 176);
            this.tagDam.Name = "tagDam";
            this.tagDam.Sex = RalveLia.Common.Cattle.EartagItems.EartagEditor.Gender.Female;
            this.tagDam.Size = new System.Drawing.Size(234, 23);
            this.tagDam.TabIndex = 7;
            this.tagDam.ValueChanged += new System.EventHandler(this.tagParent_ValueChanged);
            this.tagDam.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.tagDam.Validating += new System.ComponentModel.CancelEventHandler(this.tagDam_Validating);
            // 
            // lblSire
            // 
            this.lblSire.EartagEditor = this.tagSire;
            this.lblSire.Location = new System.Drawing.Point(16, 200);
            this.lblSire.Name = "lblSire";
            this.lblSire.Size = new System.Drawing.Size(100, 23);
            this.lblSire.StyleSetName = "OptionalLabel";
            this.lblSire.TabIndex = 698;
            this.lblSire.Text = "Sire:";
            // 
            // tagSire
            // 
            this.tagSire.EartagName = "Sire eartag";
            this.tagSire.Location = new System.Drawing.Point(128, 200);
            this.tagSire.Name = "tagSire";
            this.tagSire.Sex = RalveLia.Common.Cattle.EartagItems.EartagEditor.Gender.Male;
            this.tagSire.Size = new System.Drawing.Size(234, 23);
            this.tagSire.TabIndex = 8;
            this.tagSire.ValueChanged += new System.EventHandler(this.tagParent_ValueChanged);
            this.tagSire.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.tagSire.Validating += new System.ComponentModel.CancelEventHandler(this.tagSire_Validating);
            // 
            // txtMTag
            // 
            this.txtMTag.Location = new System.Drawing.Point(128, 32);
            this.txtMTag.Name = "txtMTag";
            this.txtMTag.Size = new System.Drawing.Size(200, 23);
            this.txtMTag.TabIndex = 1;
            this.txtMTag.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddManagementPen
            // 
            this.ddManagementPen.Location = new System.Drawing.Point(128, 80);
            this.ddManagementPen.Name = "ddManagementPen";
            this.ddManagementPen.Size = new System.Drawing.Size(232, 23);
            this.ddManagementPen.TabIndex = 3;
            this.ddManagementPen.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel93
            // 
            this.ultraLabel93.Cursor = System.Windows.Forms.Cursors.Help;
            this.ultraLabel93.Location = new System.Drawing.Point(8, 80);
            this.ultraLabel93.Name = "ultraLabel93";
            this.ultraLabel93.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel93.StyleSetName = "OptionalLabel";
            this.ultraLabel93.TabIndex = 694;
            this.ultraLabel93.Text = "MPen:";
            ultraToolTipInfo16.ToolTipText = "Management Pen";
            ToolTipController.SetUltraToolTip(this.ultraLabel93, ultraToolTipInfo16);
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
            // ddManagementGroup
            // 
            this.ddManagementGroup.Location = new System.Drawing.Point(128, 56);
            this.ddManagementGroup.Name = "ddManagementGroup";
            this.ddManagementGroup.Size = new System.Drawing.Size(232, 23);
            this.ddManagementGroup.TabIndex = 2;
            this.ddManagementGroup.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Cursor = System.Windows.Forms.Cursors.Help;
            this.ultraLabel7.Location = new System.Drawing.Point(8, 56);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel7.StyleSetName = "OptionalLabel";
            this.ultraLabel7.TabIndex = 686;
            this.ultraLabel7.Text = "MGroup:";
            ultraToolTipInfo17.ToolTipText = "Management Group";
            ToolTipController.SetUltraToolTip(this.ultraLabel7, ultraToolTipInfo17);
            // 
            // tagEartag
            // 
            this.tagEartag.BackColor = System.Drawing.Color.White;
            this.tagEartag.Eartag = "";
            this.tagEartag.Location = new System.Drawing.Point(128, 8);
            this.tagEartag.Name = "tagEartag";
            this.tagEartag.Size = new System.Drawing.Size(200, 23);
            this.tagEartag.StyleSetName = "EartagControl";
            this.tagEartag.TabIndex = 626;
            // 
            // picFindBreed
            // 
            this.picFindBreed.Location = new System.Drawing.Point(336, 152);
            this.picFindBreed.Name = "picFindBreed";
            this.picFindBreed.Size = new System.Drawing.Size(23, 23);
            this.picFindBreed.TabIndex = 682;
            ultraToolTipInfo18.ToolTipText = "Find location";
            ToolTipController.SetUltraToolTip(this.picFindBreed, ultraToolTipInfo18);
            this.picFindBreed.Click += new System.EventHandler(this.picFindBreed_Click);
            // 
            // lblHerd
            // 
            this.lblHerd.Location = new System.Drawing.Point(16, 296);
            this.lblHerd.Name = "lblHerd";
            this.lblHerd.Size = new System.Drawing.Size(104, 23);
            this.lblHerd.StyleSetName = "OptionalLabel";
            this.lblHerd.TabIndex = 679;
            this.lblHerd.Text = "Herd:";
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
            this.ddHerd.Location = new System.Drawing.Point(128, 296);
            this.ddHerd.MaxLength = 20;
            this.ddHerd.Name = "ddHerd";
            this.ddHerd.Size = new System.Drawing.Size(200, 23);
            this.ddHerd.TabIndex = 11;
            this.ddHerd.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblAssurance
            // 
            this.lblAssurance.Location = new System.Drawing.Point(8, 272);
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
            this.ddAssurance.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddAssurance.Location = new System.Drawing.Point(128, 272);
            this.ddAssurance.Name = "ddAssurance";
            this.ddAssurance.Size = new System.Drawing.Size(200, 23);
            this.ddAssurance.TabIndex = 10;
            this.ddAssurance.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddStatus
            // 
            this.ddStatus.AutoSize = false;
            this.ddStatus.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddStatus.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddStatus.Location = new System.Drawing.Point(128, 128);
            this.ddStatus.Name = "ddStatus";
            this.ddStatus.Size = new System.Drawing.Size(200, 23);
            this.ddStatus.TabIndex = 5;
            this.ddStatus.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddStatus.Validating += new System.ComponentModel.CancelEventHandler(this.ddStatus_Validating);
            // 
            // dtpBirthDate
            // 
            this.dtpBirthDate.AutoSize = false;
            this.dtpBirthDate.DateButtons.Add(dateButton2);
            this.dtpBirthDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpBirthDate.Location = new System.Drawing.Point(128, 104);
            this.dtpBirthDate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtpBirthDate.Name = "dtpBirthDate";
            this.dtpBirthDate.NonAutoSizeHeight = 23;
            this.dtpBirthDate.Size = new System.Drawing.Size(200, 23);
            this.dtpBirthDate.TabIndex = 4;
            this.dtpBirthDate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.dtpBirthDate.Validating += new System.ComponentModel.CancelEventHandler(this.dtpBirthDate_Validating);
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
            this.ddBreed.BreedCode = "breedDropDown1";
            appearance37.BackColor = System.Drawing.SystemColors.Window;
            appearance37.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ddBreed.DisplayLayout.Appearance = appearance37;
            this.ddBreed.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ddBreed.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance38.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance38.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance38.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance38.BorderColor = System.Drawing.SystemColors.Window;
            this.ddBreed.DisplayLayout.GroupByBox.Appearance = appearance38;
            appearance39.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ddBreed.DisplayLayout.GroupByBox.BandLabelAppearance = appearance39;
            this.ddBreed.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance40.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance40.BackColor2 = System.Drawing.SystemColors.Control;
            appearance40.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance40.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ddBreed.DisplayLayout.GroupByBox.PromptAppearance = appearance40;
            this.ddBreed.DisplayLayout.MaxColScrollRegions = 1;
            this.ddBreed.DisplayLayout.MaxRowScrollRegions = 1;
            appearance41.BackColor = System.Drawing.SystemColors.Window;
            appearance41.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ddBreed.DisplayLayout.Override.ActiveCellAppearance = appearance41;
            appearance42.BackColor = System.Drawing.SystemColors.Highlight;
            appearance42.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ddBreed.DisplayLayout.Override.ActiveRowAppearance = appearance42;
            this.ddBreed.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ddBreed.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance43.BackColor = System.Drawing.SystemColors.Window;
            this.ddBreed.DisplayLayout.Override.CardAreaAppearance = appearance43;
            appearance44.BorderColor = System.Drawing.Color.Silver;
            appearance44.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ddBreed.DisplayLayout.Override.CellAppearance = appearance44;
            this.ddBreed.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ddBreed.DisplayLayout.Override.CellPadding = 0;
            appearance45.BackColor = System.Drawing.SystemColors.Control;
            appearance45.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance45.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance45.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance45.BorderColor = System.Drawing.SystemColors.Window;
            this.ddBreed.DisplayLayout.Override.GroupByRowAppearance = appearance45;
            appearance46.TextHAlignAsString = "Left";
            this.ddBreed.DisplayLayout.Override.HeaderAppearance = appearance46;
            this.ddBreed.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ddBreed.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance47.BackColor = System.Drawing.SystemColors.Window;
            appearance47.BorderColor = System.Drawing.Color.Silver;
            this.ddBreed.DisplayLayout.Override.RowAppearance = appearance47;
            this.ddBreed.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance48.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ddBreed.DisplayLayout.Override.TemplateAddRowAppearance = appearance48;
            this.ddBreed.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ddBreed.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ddBreed.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ddBreed.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddBreed.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.ddBreed.Location = new System.Drawing.Point(128, 152);
            this.ddBreed.MaxLength = 5;
            this.ddBreed.Name = "ddBreed";
            this.ddBreed.Size = new System.Drawing.Size(200, 23);
            this.ddBreed.TabIndex = 6;
            this.ddBreed.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddBreed.Validating += new System.ComponentModel.CancelEventHandler(this.ddBreed_Validating);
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
            // ddTwinStatus
            // 
            this.ddTwinStatus.AutoSize = false;
            this.ddTwinStatus.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddTwinStatus.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddTwinStatus.Location = new System.Drawing.Point(128, 224);
            this.ddTwinStatus.Name = "ddTwinStatus";
            this.ddTwinStatus.Size = new System.Drawing.Size(200, 23);
            this.ddTwinStatus.TabIndex = 9;
            this.ddTwinStatus.ValueChanged += new System.EventHandler(this.ddTwinStatus_ValueChanged);
            this.ddTwinStatus.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddTwinStatus.Validating += new System.ComponentModel.CancelEventHandler(this.ddTwinStatus_Validating);
            // 
            // lblTwinStatus
            // 
            this.lblTwinStatus.Location = new System.Drawing.Point(16, 224);
            this.lblTwinStatus.Name = "lblTwinStatus";
            this.lblTwinStatus.Size = new System.Drawing.Size(104, 23);
            this.lblTwinStatus.StyleSetName = "MandatoryLabel";
            this.lblTwinStatus.TabIndex = 693;
            this.lblTwinStatus.Text = "Twin Status:";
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
            this.pnlEt.Controls.Add(this.lblGeneticDam);
            this.pnlEt.Controls.Add(this.ultraLabel16);
            this.pnlEt.Controls.Add(this.txtEtRef);
            this.pnlEt.Controls.Add(this.tagGeneticDam);
            this.pnlEt.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlEt.Location = new System.Drawing.Point(0, 304);
            this.pnlEt.Name = "pnlEt";
            this.pnlEt.Size = new System.Drawing.Size(367, 63);
            this.pnlEt.TabIndex = 4;
            this.pnlEt.Visible = false;
            // 
            // lblGeneticDam
            // 
            this.lblGeneticDam.EartagEditor = this.tagGeneticDam;
            this.lblGeneticDam.Location = new System.Drawing.Point(8, 8);
            this.lblGeneticDam.Name = "lblGeneticDam";
            this.lblGeneticDam.Size = new System.Drawing.Size(104, 23);
            this.lblGeneticDam.StyleSetName = "MandatoryLabel";
            this.lblGeneticDam.TabIndex = 700;
            this.lblGeneticDam.Text = "Genetic Dam:";
            // 
            // tagGeneticDam
            // 
            this.tagGeneticDam.BlankSeverity = RalveLia.Common.Cattle.EartagItems.EartagEditor.BlankSeverityLevel.None;
            this.tagGeneticDam.EartagName = "Genetic dam eartag";
            this.tagGeneticDam.Location = new System.Drawing.Point(128, 8);
            this.tagGeneticDam.Name = "tagGeneticDam";
            this.tagGeneticDam.Sex = RalveLia.Common.Cattle.EartagItems.EartagEditor.Gender.Female;
            this.tagGeneticDam.Size = new System.Drawing.Size(234, 23);
            this.tagGeneticDam.TabIndex = 1;
            this.tagGeneticDam.ValueChanged += new System.EventHandler(this.tagParent_ValueChanged);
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
            this.hdrEt.Location = new System.Drawing.Point(0, 280);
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
            this.pnlExtraDetails.Controls.Add(this.ultraPanel4);
            this.pnlExtraDetails.Controls.Add(this.pnlTwinGender);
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
            this.pnlAi.Location = new System.Drawing.Point(0, 391);
            this.pnlAi.Name = "pnlAi";
            this.pnlAi.Size = new System.Drawing.Size(367, 62);
            this.pnlAi.TabIndex = 5;
            this.pnlAi.Visible = false;
            // 
            // dtpAiDate
            // 
            this.dtpAiDate.AutoSize = false;
            this.dtpAiDate.DateButtons.Add(dateButton3);
            this.dtpAiDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpAiDate.Location = new System.Drawing.Point(128, 8);
            this.dtpAiDate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtpAiDate.Name = "dtpAiDate";
            this.dtpAiDate.NonAutoSizeHeight = 23;
            this.dtpAiDate.Size = new System.Drawing.Size(200, 23);
            this.dtpAiDate.TabIndex = 1;
            this.dtpAiDate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.dtpAiDate.Validating += new System.ComponentModel.CancelEventHandler(this.dtpAiDate_Validating);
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
            this.hdrAi.Location = new System.Drawing.Point(0, 367);
            this.hdrAi.Name = "hdrAi";
            this.hdrAi.ShowToggle = true;
            this.hdrAi.Size = new System.Drawing.Size(367, 24);
            this.hdrAi.TabIndex = 624;
            this.hdrAi.Title = "Artificial insemination (AI)";
            this.hdrAi.CheckChanged += new System.EventHandler(this.hdrAi_CheckChanged);
            // 
            // ultraPanel4
            // 
            this.ultraPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel4.Location = new System.Drawing.Point(0, 272);
            this.ultraPanel4.Name = "ultraPanel4";
            this.ultraPanel4.Size = new System.Drawing.Size(367, 8);
            this.ultraPanel4.TabIndex = 3;
            this.ultraPanel4.TabStop = false;
            // 
            // pnlTwinGender
            // 
            this.pnlTwinGender.Dock = System.Windows.Forms.DockStyle.Top;
            // 
            // pnlTwinGender.ClientArea
            // 
            this.pnlTwinGender.ClientArea.Controls.Add(this.ddTwinGender);
            this.pnlTwinGender.ClientArea.Controls.Add(this.ultraLabel92);
            this.pnlTwinGender.Location = new System.Drawing.Point(0, 248);
            this.pnlTwinGender.Name = "pnlTwinGender";
            this.pnlTwinGender.Size = new System.Drawing.Size(367, 24);
            this.pnlTwinGender.TabIndex = 2;
            this.pnlTwinGender.TabStop = false;
            this.pnlTwinGender.Visible = false;
            // 
            // ddTwinGender
            // 
            this.ddTwinGender.AutoSize = false;
            this.ddTwinGender.DefaultValue = 0;
            this.ddTwinGender.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddTwinGender.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddTwinGender.Location = new System.Drawing.Point(128, 0);
            this.ddTwinGender.Name = "ddTwinGender";
            this.ddTwinGender.Size = new System.Drawing.Size(200, 23);
            this.ddTwinGender.TabIndex = 1;
            this.ddTwinGender.Value = 0;
            // 
            // ultraLabel92
            // 
            this.ultraLabel92.Location = new System.Drawing.Point(8, 0);
            this.ultraLabel92.Name = "ultraLabel92";
            this.ultraLabel92.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel92.StyleSetName = "OptionalLabel";
            this.ultraLabel92.TabIndex = 619;
            this.ultraLabel92.Text = "Twin Gender:";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btnFindCalvingEase);
            this.panel3.Controls.Add(this.btnFindColour);
            this.panel3.Controls.Add(this.ddPolled);
            this.panel3.Controls.Add(this.ultraLabel91);
            this.panel3.Controls.Add(this.ultraLabel9);
            this.panel3.Controls.Add(this.ddCalvingEase);
            this.panel3.Controls.Add(this.ultraLabel21);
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
            this.panel3.Size = new System.Drawing.Size(367, 224);
            this.panel3.TabIndex = 1;
            // 
            // btnFindCalvingEase
            // 
            this.btnFindCalvingEase.Location = new System.Drawing.Point(336, 200);
            this.btnFindCalvingEase.Name = "btnFindCalvingEase";
            this.btnFindCalvingEase.Size = new System.Drawing.Size(23, 23);
            this.btnFindCalvingEase.TabIndex = 684;
            this.btnFindCalvingEase.Click += new System.EventHandler(this.btnFindCalvingEase_Click);
            // 
            // btnFindColour
            // 
            this.btnFindColour.Location = new System.Drawing.Point(336, 152);
            this.btnFindColour.Name = "btnFindColour";
            this.btnFindColour.Size = new System.Drawing.Size(23, 23);
            this.btnFindColour.TabIndex = 684;
            this.btnFindColour.Click += new System.EventHandler(this.btnFindColour_Click);
            // 
            // ddPolled
            // 
            this.ddPolled.AutoSize = false;
            this.ddPolled.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddPolled.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddPolled.Location = new System.Drawing.Point(128, 176);
            this.ddPolled.Name = "ddPolled";
            this.ddPolled.Size = new System.Drawing.Size(200, 23);
            this.ddPolled.TabIndex = 8;
            this.ddPolled.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel91
            // 
            this.ultraLabel91.Location = new System.Drawing.Point(336, 32);
            this.ultraLabel91.Name = "ultraLabel91";
            this.ultraLabel91.Size = new System.Drawing.Size(23, 23);
            this.ultraLabel91.StyleSetName = "InfoToolTip";
            this.ultraLabel91.TabIndex = 683;
            ultraToolTipInfo19.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
            ultraToolTipInfo19.ToolTipTextFormatted = resources.GetString("ultraToolTipInfo1.ToolTipTextFormatted");
            ultraToolTipInfo19.ToolTipTitle = "Naming Conventions";
            InfoToolTipManager.SetUltraToolTip(this.ultraLabel91, ultraToolTipInfo19);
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
            // ddCalvingEase
            // 
            this.ddCalvingEase.AutoSize = false;
            this.ddCalvingEase.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddCalvingEase.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddCalvingEase.Location = new System.Drawing.Point(128, 200);
            this.ddCalvingEase.Name = "ddCalvingEase";
            this.ddCalvingEase.Size = new System.Drawing.Size(200, 23);
            this.ddCalvingEase.TabIndex = 9;
            this.ddCalvingEase.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel21
            // 
            this.ultraLabel21.Location = new System.Drawing.Point(8, 200);
            this.ultraLabel21.Name = "ultraLabel21";
            this.ultraLabel21.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel21.StyleSetName = "OptionalLabel";
            this.ultraLabel21.TabIndex = 680;
            this.ultraLabel21.Text = "Calving Ease:";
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
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point(8, 56);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel6.StyleSetName = "OptionalLabel";
            this.ultraLabel6.TabIndex = 624;
            this.ultraLabel6.Text = "HBN:";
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
            appearance50.TextHAlignAsString = "Right";
            this.numPedPercent.Appearance = appearance50;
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
            this.panel15.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddSbcs)).EndInit();
            this.pnlBirth.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddBirthCowTemperament)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddBirthSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddBirthVigour)).EndInit();
            this.panel17.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkFlag3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddFlag3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFlag2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddFlag2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFlag1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddFlag1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkToCull)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddToCull)).EndInit();
            this.panel11.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomText2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomText1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCustomNumber2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCustomNumber1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpCustomDate1)).EndInit();
            this.panel13.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDnaNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCropEar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddProductionType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddParentageVerified)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddBreedingStatus)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picLoading)).EndInit();
            this.pnlBasicDetails.ResumeLayout(false);
            this.pnlSetOn.ResumeLayout(false);
            this.pnlAnimal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddHerd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddAssurance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpBirthDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddBreed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddTwinStatus)).EndInit();
            this.pnlEt.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtEtRef)).EndInit();
            this.pnlExtraDetails.ResumeLayout(false);
            this.pnlAi.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtpAiDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAiRef)).EndInit();
            this.ultraPanel4.ResumeLayout(false);
            this.pnlTwinGender.ClientArea.ResumeLayout(false);
            this.pnlTwinGender.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddTwinGender)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddPolled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddCalvingEase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddColour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddPedGrade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddPedRegister)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddPedPrefix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPedHbn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPedPercent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPedName)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
