using System;
using System.Windows.Forms;
using Infragistics.Win;
using ValraLin.Forms;
using ValraLin.Controls;
using ValraLin.Controls.DropDowns;
using ValraLin.Controls.Editors;

namespace RalveLia
{
	public partial class frmOptions : ValraLin.Forms.EditForm
	{
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance78 = new Infragistics.Win.Appearance();
			this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraPanel50 = new Infragistics.Win.Misc.UltraPanel();
			this.chkGeneralAccountCredentials = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkGeneralChangeUser = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
			this.lnkGeneralAccountCredentials = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.lnkGeneralChangeUser = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.ultraLabel43 = new Infragistics.Win.Misc.UltraLabel();
			this.dialogSectionHeader48 = new ValraLin.Controls.DialogSectionHeader();
			this.ultraPanel33 = new Infragistics.Win.Misc.UltraPanel();
			this.ddReportFooterReference = new ValraLin.Controls.DropDowns.IntDropDown();
			this.ultraLabel76 = new Infragistics.Win.Misc.UltraLabel();
			this.chkReportTimestamp = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ultraLabel38 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraFormattedLinkLabel2 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.dialogSectionHeader30 = new ValraLin.Controls.DialogSectionHeader();
			this.ultraPanel30 = new Infragistics.Win.Misc.UltraPanel();
			this.ddHoldingUserFormat = new ValraLin.Controls.DropDowns.IntDropDown();
			this.ultraLabel33 = new Infragistics.Win.Misc.UltraLabel();
			this.dialogSectionHeader27 = new ValraLin.Controls.DialogSectionHeader();
			this.ultraPanel26 = new Infragistics.Win.Misc.UltraPanel();
			this.lblVersion = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel28 = new Infragistics.Win.Misc.UltraLabel();
			this.dialogSectionHeader23 = new ValraLin.Controls.DialogSectionHeader();
			this.tpCattle = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraPanel19 = new Infragistics.Win.Misc.UltraPanel();
			this.dialogSectionHeader17 = new ValraLin.Controls.DialogSectionHeader();
			this.ultraLabel83 = new Infragistics.Win.Misc.UltraLabel();
			this.lnkCattleAnimalDeletions = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.ultraPanel51 = new Infragistics.Win.Misc.UltraPanel();
			this.dialogSectionHeader50 = new ValraLin.Controls.DialogSectionHeader();
			this.ultraLabel27 = new Infragistics.Win.Misc.UltraLabel();
			this.lnkCattleTagBucketLegacy = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.ultraLabel29 = new Infragistics.Win.Misc.UltraLabel();
			this.lnkCattleDecodeStatus = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
			this.radCattleEartagSortIgnoreCheckDigit = new ValraLin.Controls.Editors.YesNoRadio();
			this.ultraLabel71 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
			this.numCattleRecentYears = new ValraLin.Controls.NumberEditors.PaddedEditor();
			this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
			this.ultraLabel70 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel57 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraPanel36 = new Infragistics.Win.Misc.UltraPanel();
			this.ultraLabel65 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel31 = new Infragistics.Win.Misc.UltraLabel();
			this.numCattleHundredKgOver = new ValraLin.Controls.NumberEditors.PaddedEditor();
			this.numCattleHundredKgUnder = new ValraLin.Controls.NumberEditors.PaddedEditor();
			this.numCattleHundredKgMiddle = new ValraLin.Controls.NumberEditors.PaddedEditor();
			this.numCattleHundredKgRearing = new ValraLin.Controls.NumberEditors.PaddedEditor();
			this.ultraLabel60 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel58 = new Infragistics.Win.Misc.UltraLabel();
			this.dialogSectionHeader33 = new ValraLin.Controls.DialogSectionHeader();
			this.ultraPanel34 = new Infragistics.Win.Misc.UltraPanel();
			this.numCattleWeightDaysTolerance = new ValraLin.Controls.NumberEditors.PaddedEditor();
			this.ultraLabel44 = new Infragistics.Win.Misc.UltraLabel();
			this.numCattleWeightDaysBirthWeight = new ValraLin.Controls.NumberEditors.PaddedEditor();
			this.ultraLabel39 = new Infragistics.Win.Misc.UltraLabel();
			this.dialogSectionHeader31 = new ValraLin.Controls.DialogSectionHeader();
			this.pnlCattleWeaning = new Infragistics.Win.Misc.UltraPanel();
			this.numCattleWeaningDays = new ValraLin.Controls.NumberEditors.PaddedEditor();
			this.ultraLabel74 = new Infragistics.Win.Misc.UltraLabel();
			this.dialogSectionHeader49 = new ValraLin.Controls.DialogSectionHeader();
			this.ultraPanel27 = new Infragistics.Win.Misc.UltraPanel();
			this.picFindTbTest = new ValraLin.Controls.Buttons.FindButton();
			this.ddTbTestPeriod = new ValraLin.Controls.DropDowns.IntDropDown();
			this.ultraLabel24 = new Infragistics.Win.Misc.UltraLabel();
			this.dialogSectionHeader24 = new ValraLin.Controls.DialogSectionHeader();
			this.ultraPanel6 = new Infragistics.Win.Misc.UltraPanel();
			this.btnFindCattleGestation = new ValraLin.Controls.Buttons.FindButton();
			this.lblCattleCalvingStartInfo = new Infragistics.Win.Misc.UltraLabel();
			this.dtpCattleCalvingStartDate = new ValraLin.Controls.Editors.DateEditor();
			this.ultraLabel67 = new Infragistics.Win.Misc.UltraLabel();
			this.numCattlePdReminder = new ValraLin.Controls.NumberEditors.PaddedEditor();
			this.ultraLabel40 = new Infragistics.Win.Misc.UltraLabel();
			this.numCattleGestationPeriod = new ValraLin.Controls.NumberEditors.PaddedEditor();
			this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
			this.dialogSectionHeader5 = new ValraLin.Controls.DialogSectionHeader();
			this.ultraPanel24 = new Infragistics.Win.Misc.UltraPanel();
			this.numCattleCarcassValue = new ValraLin.Controls.NumberEditors.PaddedEditor();
			this.ultraLabel23 = new Infragistics.Win.Misc.UltraLabel();
			this.numCattleCarcassPercentage = new ValraLin.Controls.NumberEditors.PaddedEditor();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.dialogSectionHeader21 = new ValraLin.Controls.DialogSectionHeader();
			this.ultraPanel21 = new Infragistics.Win.Misc.UltraPanel();
			this.numCalvesAtFoot = new ValraLin.Controls.NumberEditors.PaddedEditor();
			this.ultraLabel22 = new Infragistics.Win.Misc.UltraLabel();
			this.dialogSectionHeader18 = new ValraLin.Controls.DialogSectionHeader();
			this.ultraPanel8 = new Infragistics.Win.Misc.UltraPanel();
			this.numCattleDailyRate = new ValraLin.Controls.NumberEditors.PaddedEditor();
			this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
			this.dialogSectionHeader7 = new ValraLin.Controls.DialogSectionHeader();
			this.ultraPanel7 = new Infragistics.Win.Misc.UltraPanel();
			this.chkCalfUpdateHeifer = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkCalfUpdateSteer = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkCalfUpdateBull = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ddCalfUpdateHeifer = new ValraLin.Controls.DropDowns.IntDropDown();
			this.numCalfUpdateHeifer = new ValraLin.Controls.NumberEditors.PaddedEditor();
			this.ddCalfUpdateSteer = new ValraLin.Controls.DropDowns.IntDropDown();
			this.ddCalfUpdateBull = new ValraLin.Controls.DropDowns.IntDropDown();
			this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
			this.numCalfUpdateSteer = new ValraLin.Controls.NumberEditors.PaddedEditor();
			this.numCalfUpdateBull = new ValraLin.Controls.NumberEditors.PaddedEditor();
			this.ultraLabel84 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
			this.hdrAutomaticCalfUpdate = new ValraLin.Controls.DialogSectionHeader();
			this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
			this.lblCattleMart = new RalveLia.Contacts.LocationItems.LocationPrompt();
			this.ddCattleMart = new RalveLia.Contacts.LocationItems.LocationDropDown();
			this.lblCattleFarm = new RalveLia.Contacts.LocationItems.LocationPrompt();
			this.ddCattleFarm = new RalveLia.Contacts.LocationItems.LocationDropDown();
			this.lblCattleHaulier = new RalveLia.Contacts.PersonItems.HaulierPrompt();
			this.ddCattleHaulier = new RalveLia.Contacts.PersonItems.PersonDropDown();
			this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
			this.ultraPanel42 = new Infragistics.Win.Misc.UltraPanel();
			this.lnkCattleResync = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.chkCattleResync = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ultraLabel59 = new Infragistics.Win.Misc.UltraLabel();
			this.dialogSectionHeader41 = new ValraLin.Controls.DialogSectionHeader();
			this.ultraTabPageControl13 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraPanel11 = new Infragistics.Win.Misc.UltraPanel();
			this.chkSheepAleisCheck = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ultraLabel95 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraFormattedLinkLabel1 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.dialogSectionHeader9 = new ValraLin.Controls.DialogSectionHeader();
			this.ultraPanel47 = new Infragistics.Win.Misc.UltraPanel();
			this.numSheepCarcassValue = new ValraLin.Controls.NumberEditors.PaddedEditor();
			this.ultraLabel68 = new Infragistics.Win.Misc.UltraLabel();
			this.numSheepCarcassPercentage = new ValraLin.Controls.NumberEditors.PaddedEditor();
			this.ultraLabel69 = new Infragistics.Win.Misc.UltraLabel();
			this.dialogSectionHeader45 = new ValraLin.Controls.DialogSectionHeader();
			this.ultraPanel4 = new Infragistics.Win.Misc.UltraPanel();
			this.locationPrompt3 = new RalveLia.Contacts.LocationItems.LocationPrompt();
			this.ddSheepDeathDestination = new RalveLia.Contacts.LocationItems.LocationDropDown();
			this.haulierPrompt3 = new RalveLia.Contacts.PersonItems.HaulierPrompt();
			this.ddSheepDeathHaulier = new RalveLia.Contacts.PersonItems.PersonDropDown();
			this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
			this.ultraPanel5 = new Infragistics.Win.Misc.UltraPanel();
			this.locationPrompt2 = new RalveLia.Contacts.LocationItems.LocationPrompt();
			this.ddSheepMart = new RalveLia.Contacts.LocationItems.LocationDropDown();
			this.haulierPrompt2 = new RalveLia.Contacts.PersonItems.HaulierPrompt();
			this.ddSheepHaulier = new RalveLia.Contacts.PersonItems.PersonDropDown();
			this.dialogSectionHeader4 = new ValraLin.Controls.DialogSectionHeader();
			this.ultraPanel43 = new Infragistics.Win.Misc.UltraPanel();
			this.lnkSheepResync = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.chkSheepResync = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ultraLabel66 = new Infragistics.Win.Misc.UltraLabel();
			this.dialogSectionHeader36 = new ValraLin.Controls.DialogSectionHeader();
			this.ultraTabPageControl14 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraPanel40 = new Infragistics.Win.Misc.UltraPanel();
			this.ddLandOperatorHarvest = new RalveLia.Contacts.PersonItems.PersonDropDown();
			this.ddLandOperatorTreatment = new RalveLia.Contacts.PersonItems.PersonDropDown();
			this.ddLandOperatorFert = new RalveLia.Contacts.PersonItems.PersonDropDown();
			this.ddLandOperatorSow = new RalveLia.Contacts.PersonItems.PersonDropDown();
			this.ddLandOperatorCultivation = new RalveLia.Contacts.PersonItems.PersonDropDown();
			this.ultraLabel52 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel53 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel54 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel55 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel56 = new Infragistics.Win.Misc.UltraLabel();
			this.dialogSectionHeader39 = new ValraLin.Controls.DialogSectionHeader();
			this.ultraPanel39 = new Infragistics.Win.Misc.UltraPanel();
			this.numLandFixedHarvest = new ValraLin.Controls.NumberEditors.PaddedEditor();
			this.ultraLabel50 = new Infragistics.Win.Misc.UltraLabel();
			this.numLandFixedTreatment = new ValraLin.Controls.NumberEditors.PaddedEditor();
			this.ultraLabel51 = new Infragistics.Win.Misc.UltraLabel();
			this.numLandFixedFertiliser = new ValraLin.Controls.NumberEditors.PaddedEditor();
			this.ultraLabel49 = new Infragistics.Win.Misc.UltraLabel();
			this.numLandFixedSow = new ValraLin.Controls.NumberEditors.PaddedEditor();
			this.ultraLabel48 = new Infragistics.Win.Misc.UltraLabel();
			this.numLandFixedCultivation = new ValraLin.Controls.NumberEditors.PaddedEditor();
			this.ultraLabel47 = new Infragistics.Win.Misc.UltraLabel();
			this.dialogSectionHeader38 = new ValraLin.Controls.DialogSectionHeader();
			this.ultraTabPageControl15 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraPanel45 = new Infragistics.Win.Misc.UltraPanel();
			this.ultraLabel64 = new Infragistics.Win.Misc.UltraLabel();
			this.lnkNvzCoverLogo = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.dialogSectionHeader44 = new ValraLin.Controls.DialogSectionHeader();
			this.ultraPanel44 = new Infragistics.Win.Misc.UltraPanel();
			this.ddNvzSnsMethod = new ValraLin.Controls.DropDowns.MemoryDropDown();
			this.ultraLabel61 = new Infragistics.Win.Misc.UltraLabel();
			this.dialogSectionHeader43 = new ValraLin.Controls.DialogSectionHeader();
			this.ultraPanel32 = new Infragistics.Win.Misc.UltraPanel();
			this.numNvzNitrogenFarmLimit = new ValraLin.Controls.NumberEditors.PaddedEditor();
			this.ultraLabel34 = new Infragistics.Win.Misc.UltraLabel();
			this.dialogSectionHeader29 = new ValraLin.Controls.DialogSectionHeader();
			this.ultraTabPageControl16 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraPanel48 = new Infragistics.Win.Misc.UltraPanel();
			this.txtMedicalPelrivoEmail = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel86 = new Infragistics.Win.Misc.UltraLabel();
			this.dialogSectionHeader46 = new ValraLin.Controls.DialogSectionHeader();
			this.ultraPanel16 = new Infragistics.Win.Misc.UltraPanel();
			this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
			this.ddMedicalVet = new RalveLia.Contacts.PersonItems.PersonDropDown();
			this.dialogSectionHeader14 = new ValraLin.Controls.DialogSectionHeader();
			this.ultraPanel15 = new Infragistics.Win.Misc.UltraPanel();
			this.chkMedicalShowScanButton = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ddMedicalSupplier = new RalveLia.Contacts.PersonItems.PersonDropDown();
			this.ultraLabel85 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
			this.dialogSectionHeader13 = new ValraLin.Controls.DialogSectionHeader();
			this.ultraTabPageControl23 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraPanel37 = new Infragistics.Win.Misc.UltraPanel();
			this.numStockSemenReminder = new ValraLin.Controls.NumberEditors.PaddedEditor();
			this.ultraLabel42 = new Infragistics.Win.Misc.UltraLabel();
			this.ddStockSemenSupplier = new RalveLia.Contacts.PersonItems.PersonDropDown();
			this.ultraLabel41 = new Infragistics.Win.Misc.UltraLabel();
			this.dialogSectionHeader34 = new ValraLin.Controls.DialogSectionHeader();
			this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
			this.ddStockFeedSupplier = new RalveLia.Contacts.PersonItems.PersonDropDown();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
			this.tpWebServices = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraPanel23 = new Infragistics.Win.Misc.UltraPanel();
			this.lnkWsCtsJalleVoFind = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.lnkWsCtsOnlineImport = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.ultraLabel88 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel81 = new Infragistics.Win.Misc.UltraLabel();
			this.dialogSectionHeader20 = new ValraLin.Controls.DialogSectionHeader();
			this.ultraPanel38 = new Infragistics.Win.Misc.UltraPanel();
			this.dialogSectionHeader35 = new ValraLin.Controls.DialogSectionHeader();
			this.lnkWsGrassrootsEmails = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.ultraLabel78 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraPanel31 = new Infragistics.Win.Misc.UltraPanel();
			this.lnkWsAbriEmails = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.ultraLabel75 = new Infragistics.Win.Misc.UltraLabel();
			this.dialogSectionHeader28 = new ValraLin.Controls.DialogSectionHeader();
			this.ultraPanel46 = new Infragistics.Win.Misc.UltraPanel();
			this.lnkWsLiClearTokenCache = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.ultraLabel36 = new Infragistics.Win.Misc.UltraLabel();
			this.ddLiSheepPremisesActivity = new RalveLia.Contacts.PremisesActivityItems.PremisesActivityDropDown();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.dialogSectionHeader42 = new ValraLin.Controls.DialogSectionHeader();
			this.ultraPanel25 = new Infragistics.Win.Misc.UltraPanel();
			this.chkWsCtsCredsCheck = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ultraFormattedLinkLabel3 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.ultraLabel77 = new Infragistics.Win.Misc.UltraLabel();
			this.lnkWsCtsCredentials = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.ultraLabel63 = new Infragistics.Win.Misc.UltraLabel();
			this.numWsCtsRetryDelay = new ValraLin.Controls.NumberEditors.PaddedEditor();
			this.numWsCtsRetryAttempts = new ValraLin.Controls.NumberEditors.PaddedEditor();
			this.ultraLabel25 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel26 = new Infragistics.Win.Misc.UltraLabel();
			this.dialogSectionHeader22 = new ValraLin.Controls.DialogSectionHeader();
			this.ultraTabPageControl17 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraPanel54 = new Infragistics.Win.Misc.UltraPanel();
			this.lnkEidTruTestHeaders = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.ultraLabel93 = new Infragistics.Win.Misc.UltraLabel();
			this.chkEidTruTestHeaders = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.dialogSectionHeader53 = new ValraLin.Controls.DialogSectionHeader();
			this.ultraPanel10 = new Infragistics.Win.Misc.UltraPanel();
			this.lnkEidTagBucketDelete = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.ultraLabel37 = new Infragistics.Win.Misc.UltraLabel();
			this.chkEidTagBucketDelete = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.dialogSectionHeader8 = new ValraLin.Controls.DialogSectionHeader();
			this.ultraPanel13 = new Infragistics.Win.Misc.UltraPanel();
			this.ultraFormattedLinkLabel4 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.lnkEidDebugFolder = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.chkEidSkipBadReads = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkEidDebugMode = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ultraLabel92 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel45 = new Infragistics.Win.Misc.UltraLabel();
			this.ddEidReader = new ValraLin.Controls.DropDowns.IntDropDown();
			this.lblEidReader = new Infragistics.Win.Misc.UltraLabel();
			this.dialogSectionHeader11 = new ValraLin.Controls.DialogSectionHeader();
			this.ultraTabPageControl19 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.pnlProxy = new Infragistics.Win.Misc.UltraPanel();
			this.chkProxyBypass = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.txtProxyDomain = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtProxyPassword = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtProxyUsername = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtProxyAddress = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel21 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel19 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel20 = new Infragistics.Win.Misc.UltraLabel();
			this.hdrProxy = new ValraLin.Controls.DialogSectionHeader();
			this.ultraPanel17 = new Infragistics.Win.Misc.UltraPanel();
			this.ultraLabel82 = new Infragistics.Win.Misc.UltraLabel();
			this.lnkNetworkEditPaths = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.dialogSectionHeader15 = new ValraLin.Controls.DialogSectionHeader();
			this.ultraTabPageControl18 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.pnlImportOfficial = new Infragistics.Win.Misc.UltraPanel();
			this.dialogSectionHeader55 = new ValraLin.Controls.DialogSectionHeader();
			this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel62 = new Infragistics.Win.Misc.UltraLabel();
			this.chkImportBcms = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.lnkScotEid = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.pnlImportWarning = new Infragistics.Win.Misc.UltraPanel();
			this.lnkImportWarning = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.lblImportWarningBottom = new Infragistics.Win.Misc.UltraLabel();
			this.dialogSectionHeader54 = new ValraLin.Controls.DialogSectionHeader();
			this.pnlImportThirdParty = new Infragistics.Win.Misc.UltraPanel();
			this.ultraLabel89 = new Infragistics.Win.Misc.UltraLabel();
			this.lnkImportLivestockdata = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.lnkImportNlmd = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.ultraLabel80 = new Infragistics.Win.Misc.UltraLabel();
			this.lnkImportCattledata = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this.lnkImportHerdwatch = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.ultraLabel73 = new Infragistics.Win.Misc.UltraLabel();
			this.lnkImportSumit = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
			this.lnkImportOrchid = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.dialogSectionHeader51 = new ValraLin.Controls.DialogSectionHeader();
			this.ultraLabel87 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel35 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel72 = new Infragistics.Win.Misc.UltraLabel();
			this.lnkImportAgridata = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.lnkImportJalleVo = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.lnkImportHerdsman = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.tpAdmin = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraPanel9 = new Infragistics.Win.Misc.UltraPanel();
			this.chkAdminBackupReminder = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.dialogSectionHeader6 = new ValraLin.Controls.DialogSectionHeader();
			this.ultraLabel46 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraPanel49 = new Infragistics.Win.Misc.UltraPanel();
			this.dialogSectionHeader47 = new ValraLin.Controls.DialogSectionHeader();
			this.lnkAdminCattleReset = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.chkAdminCattleReset = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ultraLabel79 = new Infragistics.Win.Misc.UltraLabel();
			this.lnkAdminSheepReset = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.chkAdminSheepReset = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraPanel29 = new Infragistics.Win.Misc.UltraPanel();
			this.lblAdminToolbox = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.ultraLabel97 = new Infragistics.Win.Misc.UltraLabel();
			this.lnkAdminUpdateServer = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.ultraLabel32 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel30 = new Infragistics.Win.Misc.UltraLabel();
			this.lblAdminRepair = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.dialogSectionHeader25 = new ValraLin.Controls.DialogSectionHeader();
			this.label1 = new System.Windows.Forms.Label();
			this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraTabPageControl6 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraTabPageControl7 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraTabPageControl9 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraTabPageControl12 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraTabPageControl10 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraTabPageControl11 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.tbcTabs = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.pnlButtons.SuspendLayout();
			this.ultraTabPageControl1.SuspendLayout();
			this.ultraPanel50.ClientArea.SuspendLayout();
			this.ultraPanel50.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkGeneralAccountCredentials)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkGeneralChangeUser)).BeginInit();
			this.ultraPanel33.ClientArea.SuspendLayout();
			this.ultraPanel33.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ddReportFooterReference)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkReportTimestamp)).BeginInit();
			this.ultraPanel30.ClientArea.SuspendLayout();
			this.ultraPanel30.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ddHoldingUserFormat)).BeginInit();
			this.ultraPanel26.ClientArea.SuspendLayout();
			this.ultraPanel26.SuspendLayout();
			this.tpCattle.SuspendLayout();
			this.ultraPanel19.ClientArea.SuspendLayout();
			this.ultraPanel19.SuspendLayout();
			this.ultraPanel51.ClientArea.SuspendLayout();
			this.ultraPanel51.SuspendLayout();
			this.ultraPanel2.ClientArea.SuspendLayout();
			this.ultraPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.radCattleEartagSortIgnoreCheckDigit)).BeginInit();
			this.ultraPanel36.ClientArea.SuspendLayout();
			this.ultraPanel36.SuspendLayout();
			this.ultraPanel34.ClientArea.SuspendLayout();
			this.ultraPanel34.SuspendLayout();
			this.pnlCattleWeaning.ClientArea.SuspendLayout();
			this.pnlCattleWeaning.SuspendLayout();
			this.ultraPanel27.ClientArea.SuspendLayout();
			this.ultraPanel27.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ddTbTestPeriod)).BeginInit();
			this.ultraPanel6.ClientArea.SuspendLayout();
			this.ultraPanel6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dtpCattleCalvingStartDate)).BeginInit();
			this.ultraPanel24.ClientArea.SuspendLayout();
			this.ultraPanel24.SuspendLayout();
			this.ultraPanel21.ClientArea.SuspendLayout();
			this.ultraPanel21.SuspendLayout();
			this.ultraPanel8.ClientArea.SuspendLayout();
			this.ultraPanel8.SuspendLayout();
			this.ultraPanel7.ClientArea.SuspendLayout();
			this.ultraPanel7.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkCalfUpdateHeifer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkCalfUpdateSteer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkCalfUpdateBull)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ddCalfUpdateHeifer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ddCalfUpdateSteer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ddCalfUpdateBull)).BeginInit();
			this.ultraPanel1.ClientArea.SuspendLayout();
			this.ultraPanel1.SuspendLayout();
			this.ultraPanel42.ClientArea.SuspendLayout();
			this.ultraPanel42.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkCattleResync)).BeginInit();
			this.ultraTabPageControl13.SuspendLayout();
			this.ultraPanel11.ClientArea.SuspendLayout();
			this.ultraPanel11.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkSheepAleisCheck)).BeginInit();
			this.ultraPanel47.ClientArea.SuspendLayout();
			this.ultraPanel47.SuspendLayout();
			this.ultraPanel4.ClientArea.SuspendLayout();
			this.ultraPanel4.SuspendLayout();
			this.ultraPanel5.ClientArea.SuspendLayout();
			this.ultraPanel5.SuspendLayout();
			this.ultraPanel43.ClientArea.SuspendLayout();
			this.ultraPanel43.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkSheepResync)).BeginInit();
			this.ultraTabPageControl14.SuspendLayout();
			this.ultraPanel40.ClientArea.SuspendLayout();
			this.ultraPanel40.SuspendLayout();
			this.ultraPanel39.ClientArea.SuspendLayout();
			this.ultraPanel39.SuspendLayout();
			this.ultraTabPageControl15.SuspendLayout();
			this.ultraPanel45.ClientArea.SuspendLayout();
			this.ultraPanel45.SuspendLayout();
			this.ultraPanel44.ClientArea.SuspendLayout();
			this.ultraPanel44.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ddNvzSnsMethod)).BeginInit();
			this.ultraPanel32.ClientArea.SuspendLayout();
			this.ultraPanel32.SuspendLayout();
			this.ultraTabPageControl16.SuspendLayout();
			this.ultraPanel48.ClientArea.SuspendLayout();
			this.ultraPanel48.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtMedicalPelrivoEmail)).BeginInit();
			this.ultraPanel16.ClientArea.SuspendLayout();
			this.ultraPanel16.SuspendLayout();
			this.ultraPanel15.ClientArea.SuspendLayout();
			this.ultraPanel15.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkMedicalShowScanButton)).BeginInit();
			this.ultraTabPageControl23.SuspendLayout();
			this.ultraPanel37.ClientArea.SuspendLayout();
			this.ultraPanel37.SuspendLayout();
			this.ultraPanel3.ClientArea.SuspendLayout();
			this.ultraPanel3.SuspendLayout();
			this.tpWebServices.SuspendLayout();
			this.ultraPanel23.ClientArea.SuspendLayout();
			this.ultraPanel23.SuspendLayout();
			this.ultraPanel38.ClientArea.SuspendLayout();
			this.ultraPanel38.SuspendLayout();
			this.ultraPanel31.ClientArea.SuspendLayout();
			this.ultraPanel31.SuspendLayout();
			this.ultraPanel46.ClientArea.SuspendLayout();
			this.ultraPanel46.SuspendLayout();
			this.ultraPanel25.ClientArea.SuspendLayout();
			this.ultraPanel25.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkWsCtsCredsCheck)).BeginInit();
			this.ultraTabPageControl17.SuspendLayout();
			this.ultraPanel54.ClientArea.SuspendLayout();
			this.ultraPanel54.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkEidTruTestHeaders)).BeginInit();
			this.ultraPanel10.ClientArea.SuspendLayout();
			this.ultraPanel10.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkEidTagBucketDelete)).BeginInit();
			this.ultraPanel13.ClientArea.SuspendLayout();
			this.ultraPanel13.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkEidSkipBadReads)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkEidDebugMode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ddEidReader)).BeginInit();
			this.ultraTabPageControl19.SuspendLayout();
			this.pnlProxy.ClientArea.SuspendLayout();
			this.pnlProxy.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkProxyBypass)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtProxyDomain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtProxyPassword)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtProxyUsername)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtProxyAddress)).BeginInit();
			this.ultraPanel17.ClientArea.SuspendLayout();
			this.ultraPanel17.SuspendLayout();
			this.ultraTabPageControl18.SuspendLayout();
			this.pnlImportOfficial.ClientArea.SuspendLayout();
			this.pnlImportOfficial.SuspendLayout();
			this.pnlImportWarning.ClientArea.SuspendLayout();
			this.pnlImportWarning.SuspendLayout();
			this.pnlImportThirdParty.ClientArea.SuspendLayout();
			this.pnlImportThirdParty.SuspendLayout();
			this.tpAdmin.SuspendLayout();
			this.ultraPanel9.ClientArea.SuspendLayout();
			this.ultraPanel9.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkAdminBackupReminder)).BeginInit();
			this.ultraPanel49.ClientArea.SuspendLayout();
			this.ultraPanel49.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkAdminCattleReset)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkAdminSheepReset)).BeginInit();
			this.ultraPanel29.ClientArea.SuspendLayout();
			this.ultraPanel29.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).BeginInit();
			this.tbcTabs.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlButtons
			// 
			this.pnlButtons.Location = new System.Drawing.Point(0, 524);
			this.pnlButtons.Size = new System.Drawing.Size(392, 48);
			this.pnlButtons.StyleSetName = "UpdateScreen";
			// 
			// ultraTabPageControl1
			// 
			this.ultraTabPageControl1.Controls.Add(this.ultraPanel50);
			this.ultraTabPageControl1.Controls.Add(this.dialogSectionHeader48);
			this.ultraTabPageControl1.Controls.Add(this.ultraPanel33);
			this.ultraTabPageControl1.Controls.Add(this.dialogSectionHeader30);
			this.ultraTabPageControl1.Controls.Add(this.ultraPanel30);
			this.ultraTabPageControl1.Controls.Add(this.dialogSectionHeader27);
			this.ultraTabPageControl1.Controls.Add(this.ultraPanel26);
			this.ultraTabPageControl1.Controls.Add(this.dialogSectionHeader23);
			this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl1.Name = "ultraTabPageControl1";
			this.ultraTabPageControl1.Size = new System.Drawing.Size(388, 407);
			// 
			// ultraPanel50
			// 
			// 
			// ultraPanel50.ClientArea
			// 
			this.ultraPanel50.ClientArea.Controls.Add(this.chkGeneralAccountCredentials);
			this.ultraPanel50.ClientArea.Controls.Add(this.chkGeneralChangeUser);
			this.ultraPanel50.ClientArea.Controls.Add(this.ultraLabel7);
			this.ultraPanel50.ClientArea.Controls.Add(this.lnkGeneralAccountCredentials);
			this.ultraPanel50.ClientArea.Controls.Add(this.lnkGeneralChangeUser);
			this.ultraPanel50.ClientArea.Controls.Add(this.ultraLabel43);
			this.ultraPanel50.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel50.Location = new System.Drawing.Point(0, 240);
			this.ultraPanel50.Name = "ultraPanel50";
			this.ultraPanel50.Size = new System.Drawing.Size(388, 64);
			this.ultraPanel50.TabIndex = 4;
			// 
			// chkGeneralAccountCredentials
			// 
			this.chkGeneralAccountCredentials.Location = new System.Drawing.Point(128, 8);
			this.chkGeneralAccountCredentials.Name = "chkGeneralAccountCredentials";
			this.chkGeneralAccountCredentials.Size = new System.Drawing.Size(16, 23);
			this.chkGeneralAccountCredentials.TabIndex = 1;
			this.chkGeneralAccountCredentials.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// chkGeneralChangeUser
			// 
			this.chkGeneralChangeUser.Location = new System.Drawing.Point(128, 32);
			this.chkGeneralChangeUser.Name = "chkGeneralChangeUser";
			this.chkGeneralChangeUser.Size = new System.Drawing.Size(16, 23);
			this.chkGeneralChangeUser.TabIndex = 2;
			this.chkGeneralChangeUser.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// ultraLabel7
			// 
			this.ultraLabel7.Location = new System.Drawing.Point(8, 8);
			this.ultraLabel7.Name = "ultraLabel7";
			this.ultraLabel7.Size = new System.Drawing.Size(112, 23);
			this.ultraLabel7.StyleSetName = "OptionalLabel";
			this.ultraLabel7.TabIndex = 615;
			this.ultraLabel7.Text = "Credentials:";
			// 
			// lnkGeneralAccountCredentials
			// 
			appearance11.FontData.Name = "Arial";
			appearance11.ForeColor = System.Drawing.Color.DimGray;
			appearance11.TextVAlignAsString = "Middle";
			this.lnkGeneralAccountCredentials.Appearance = appearance11;
			this.lnkGeneralAccountCredentials.Location = new System.Drawing.Point(136, 8);
			this.lnkGeneralAccountCredentials.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.lnkGeneralAccountCredentials.Name = "lnkGeneralAccountCredentials";
			this.lnkGeneralAccountCredentials.Padding = new System.Drawing.Size(15, 0);
			this.lnkGeneralAccountCredentials.Size = new System.Drawing.Size(280, 24);
			this.lnkGeneralAccountCredentials.TabIndex = 666;
			this.lnkGeneralAccountCredentials.TabStop = true;
			this.lnkGeneralAccountCredentials.UseAppStyling = false;
			this.lnkGeneralAccountCredentials.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.lnkGeneralAccountCredentials.Value = "<p style=\"text-align:Left;\"><span style=\"font-family:Arial; font-size:9pt;\">(Tick box and click <a title=\"Reset\" href=\"Reset\">here </a>to request creds)&edsp;</span>" +
"</p>";
			this.lnkGeneralAccountCredentials.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkGeneralAccountCredentials_LinkClicked);
			// 
			// lnkGeneralChangeUser
			// 
			appearance5.FontData.Name = "Arial";
			appearance5.ForeColor = System.Drawing.Color.DimGray;
			appearance5.TextVAlignAsString = "Middle";
			this.lnkGeneralChangeUser.Appearance = appearance5;
			this.lnkGeneralChangeUser.Location = new System.Drawing.Point(136, 32);
			this.lnkGeneralChangeUser.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.lnkGeneralChangeUser.Name = "lnkGeneralChangeUser";
			this.lnkGeneralChangeUser.Padding = new System.Drawing.Size(15, 0);
			this.lnkGeneralChangeUser.Size = new System.Drawing.Size(248, 24);
			this.lnkGeneralChangeUser.TabIndex = 666;
			this.lnkGeneralChangeUser.TabStop = true;
			this.lnkGeneralChangeUser.UseAppStyling = false;
			this.lnkGeneralChangeUser.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.lnkGeneralChangeUser.Value = "<p style=\"text-align:Left;\"><span style=\"font-family:Arial; font-size:9pt;\">(Tick" +
    " box and click <a title=\"Reset\" href=\"Reset\">here </a>to change user)</span></p" +
    ">";
			this.lnkGeneralChangeUser.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkGeneralChangeUser_LinkClicked);
			// 
			// ultraLabel43
			// 
			this.ultraLabel43.Location = new System.Drawing.Point(16, 32);
			this.ultraLabel43.Name = "ultraLabel43";
			this.ultraLabel43.Size = new System.Drawing.Size(104, 23);
			this.ultraLabel43.StyleSetName = "OptionalLabel";
			this.ultraLabel43.TabIndex = 615;
			this.ultraLabel43.Text = "Change User:";
			// 
			// dialogSectionHeader48
			// 
			this.dialogSectionHeader48.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader48.Location = new System.Drawing.Point(0, 216);
			this.dialogSectionHeader48.Name = "dialogSectionHeader48";
			this.dialogSectionHeader48.Size = new System.Drawing.Size(388, 24);
			this.dialogSectionHeader48.TabIndex = 660;
			this.dialogSectionHeader48.Title = "Account";
			// 
			// ultraPanel33
			// 
			// 
			// ultraPanel33.ClientArea
			// 
			this.ultraPanel33.ClientArea.Controls.Add(this.ddReportFooterReference);
			this.ultraPanel33.ClientArea.Controls.Add(this.ultraLabel76);
			this.ultraPanel33.ClientArea.Controls.Add(this.chkReportTimestamp);
			this.ultraPanel33.ClientArea.Controls.Add(this.ultraLabel38);
			this.ultraPanel33.ClientArea.Controls.Add(this.ultraFormattedLinkLabel2);
			this.ultraPanel33.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel33.Location = new System.Drawing.Point(0, 152);
			this.ultraPanel33.Name = "ultraPanel33";
			this.ultraPanel33.Size = new System.Drawing.Size(388, 64);
			this.ultraPanel33.TabIndex = 3;
			// 
			// ddReportFooterReference
			// 
			this.ddReportFooterReference.AutoSize = false;
			this.ddReportFooterReference.DefaultValue = 0;
			this.ddReportFooterReference.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
			this.ddReportFooterReference.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.ddReportFooterReference.Location = new System.Drawing.Point(128, 8);
			this.ddReportFooterReference.Name = "ddReportFooterReference";
			this.ddReportFooterReference.Size = new System.Drawing.Size(200, 23);
			this.ddReportFooterReference.TabIndex = 1;
			this.ddReportFooterReference.Value = 0;
			this.ddReportFooterReference.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// ultraLabel76
			// 
			this.ultraLabel76.Location = new System.Drawing.Point(0, 8);
			this.ultraLabel76.Name = "ultraLabel76";
			this.ultraLabel76.Size = new System.Drawing.Size(120, 23);
			this.ultraLabel76.StyleSetName = "OptionalLabel";
			this.ultraLabel76.TabIndex = 669;
			this.ultraLabel76.Text = "Footer Reference:";
			// 
			// chkReportTimestamp
			// 
			this.chkReportTimestamp.Location = new System.Drawing.Point(128, 32);
			this.chkReportTimestamp.Name = "chkReportTimestamp";
			this.chkReportTimestamp.Size = new System.Drawing.Size(16, 23);
			this.chkReportTimestamp.TabIndex = 2;
			this.chkReportTimestamp.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// ultraLabel38
			// 
			this.ultraLabel38.Location = new System.Drawing.Point(16, 32);
			this.ultraLabel38.Name = "ultraLabel38";
			this.ultraLabel38.Size = new System.Drawing.Size(104, 23);
			this.ultraLabel38.StyleSetName = "OptionalLabel";
			this.ultraLabel38.TabIndex = 613;
			this.ultraLabel38.Text = "Timestamp:";
			// 
			// ultraFormattedLinkLabel2
			// 
			appearance78.FontData.Name = "Arial";
			appearance78.ForeColor = System.Drawing.Color.DimGray;
			appearance78.TextVAlignAsString = "Middle";
			this.ultraFormattedLinkLabel2.Appearance = appearance78;
			this.ultraFormattedLinkLabel2.Location = new System.Drawing.Point(136, 32);
			this.ultraFormattedLinkLabel2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.ultraFormattedLinkLabel2.Name = "ultraFormattedLinkLabel2";
			this.ultraFormattedLinkLabel2.Padding = new System.Drawing.Size(15, 0);
			this.ultraFormattedLinkLabel2.Size = new System.Drawing.Size(240, 24);
			this.ultraFormattedLinkLabel2.TabIndex = 2;
			this.ultraFormattedLinkLabel2.TabStop = true;
			this.ultraFormattedLinkLabel2.UseAppStyling = false;
			this.ultraFormattedLinkLabel2.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.ultraFormattedLinkLabel2.Value = "<p style=\"text-align:Left;\"><span style=\"font-family:Arial; font-size:9pt;\">(Prin" +
    "t timestamp on each page)&edsp;</span></p>";
			// 
			// dialogSectionHeader30
			// 
			this.dialogSectionHeader30.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader30.Location = new System.Drawing.Point(0, 128);
			this.dialogSectionHeader30.Name = "dialogSectionHeader30";
			this.dialogSectionHeader30.Size = new System.Drawing.Size(388, 24);
			this.dialogSectionHeader30.TabIndex = 659;
			this.dialogSectionHeader30.Title = "Reports";
			// 
			// ultraPanel30
			// 
			// 
			// ultraPanel30.ClientArea
			// 
			this.ultraPanel30.ClientArea.Controls.Add(this.ddHoldingUserFormat);
			this.ultraPanel30.ClientArea.Controls.Add(this.ultraLabel33);
			this.ultraPanel30.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel30.Location = new System.Drawing.Point(0, 88);
			this.ultraPanel30.Name = "ultraPanel30";
			this.ultraPanel30.Size = new System.Drawing.Size(388, 40);
			this.ultraPanel30.TabIndex = 2;
			this.ultraPanel30.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// ddHoldingUserFormat
			// 
			this.ddHoldingUserFormat.AutoSize = false;
			this.ddHoldingUserFormat.DefaultValue = 0;
			this.ddHoldingUserFormat.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
			this.ddHoldingUserFormat.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.ddHoldingUserFormat.Location = new System.Drawing.Point(128, 8);
			this.ddHoldingUserFormat.Name = "ddHoldingUserFormat";
			this.ddHoldingUserFormat.Size = new System.Drawing.Size(200, 23);
			this.ddHoldingUserFormat.TabIndex = 1;
			this.ddHoldingUserFormat.Value = 0;
			this.ddHoldingUserFormat.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// ultraLabel33
			// 
			this.ultraLabel33.Location = new System.Drawing.Point(16, 8);
			this.ultraLabel33.Name = "ultraLabel33";
			this.ultraLabel33.Size = new System.Drawing.Size(104, 23);
			this.ultraLabel33.StyleSetName = "OptionalLabel";
			this.ultraLabel33.TabIndex = 613;
			this.ultraLabel33.Text = "User Format:";
			// 
			// dialogSectionHeader27
			// 
			this.dialogSectionHeader27.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader27.Location = new System.Drawing.Point(0, 64);
			this.dialogSectionHeader27.Name = "dialogSectionHeader27";
			this.dialogSectionHeader27.Size = new System.Drawing.Size(388, 24);
			this.dialogSectionHeader27.TabIndex = 657;
			this.dialogSectionHeader27.Title = "Holdings";
			// 
			// ultraPanel26
			// 
			// 
			// ultraPanel26.ClientArea
			// 
			this.ultraPanel26.ClientArea.Controls.Add(this.lblVersion);
			this.ultraPanel26.ClientArea.Controls.Add(this.ultraLabel28);
			this.ultraPanel26.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel26.Location = new System.Drawing.Point(0, 24);
			this.ultraPanel26.Name = "ultraPanel26";
			this.ultraPanel26.Size = new System.Drawing.Size(388, 40);
			this.ultraPanel26.TabIndex = 1;
			// 
			// lblVersion
			// 
			this.lblVersion.Location = new System.Drawing.Point(128, 8);
			this.lblVersion.Name = "lblVersion";
			this.lblVersion.Size = new System.Drawing.Size(200, 23);
			this.lblVersion.StyleSetName = "DataDisplayLabel";
			this.lblVersion.TabIndex = 615;
			this.lblVersion.Text = "Version:";
			// 
			// ultraLabel28
			// 
			this.ultraLabel28.Location = new System.Drawing.Point(16, 8);
			this.ultraLabel28.Name = "ultraLabel28";
			this.ultraLabel28.Size = new System.Drawing.Size(104, 23);
			this.ultraLabel28.StyleSetName = "OptionalLabel";
			InitializeComponentPart2();
			InitializeComponentPart3();
			InitializeComponentPart4();
			InitializeComponentPart5();
			InitializeComponentPart6();
		}
	}
}
