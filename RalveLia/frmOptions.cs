/*
 * Declares the controls and one stored integer for frmOptions, a partial form class that derives
 * from ValraLin.Forms.EditForm. The controls form a tabbed options layout. An UltraTabControl, its
 * tab pages and a shared controls page are joined by panels, section headers and labels, and by
 * editors for numbers, text, dates, yes/no choices, check states and contact or list selections.
 * None of the fields has an initializer. Every control reference is therefore null, and
 * originalCattleGestation is 0, until code in the class assigns them. Several settings are built
 * from matching groups of fields, such as a check editor paired with a link label, or one editor
 * per livestock type, so a change to one member of a group usually has to be repeated across its
 * partners.
 */
namespace RalveLia
{

    public partial class frmOptions : ValraLin.Forms.EditForm
    {
        /// <summary>
        /// Because this field is readonly, only a field initializer or a constructor of frmOptions
        /// can assign it. With no initializer it holds 0 unless a constructor sets it, and after
        /// construction it keeps that value while numCattleGestationPeriod can still be edited.
        /// Other members can therefore read it for the value the form started with.
        /// </summary>
        private readonly int originalCattleGestation;
        /// <summary>
        /// The field is typed as the IContainer interface rather than a concrete class, so any
        /// container implementation can be assigned. A container keeps track of the IComponent
        /// instances added to it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The numbered tab page fields do not form a contiguous run: 8, 20, 21 and 22 never appear
        /// among them. Code should refer to each page by its field rather than build names or
        /// indexes from the numbers.
        /// </summary>
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl6;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl7;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl9;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl10;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl11;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl12;
        /// <summary>
        /// Among the tab-related fields, only tbcTabs, ultraTabPageControl1 and
        /// ultraTabSharedControlsPage1 are protected, so a class derived from frmOptions can reach
        /// them directly. Every other tab page is private, including tpCattle, tpAdmin and
        /// tpWebServices. Narrowing one of these three to private would stop any derived class that
        /// uses it from compiling.
        /// </summary>
        protected Infragistics.Win.UltraWinTabControl.UltraTabControl tbcTabs;
        protected Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        /// <summary>
        /// In the Infragistics tab control, controls placed on an UltraTabSharedControlsPage are
        /// shown on every tab rather than on a single page.
        /// </summary>
        protected Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        /// <summary>
        /// tpCattle, tpAdmin, tpWebServices and tpCattle's neighbours among the numbered pages
        /// share one type, UltraTabPageControl. The prefixed names only make these three easier to
        /// find.
        /// </summary>
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tpCattle;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl13;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl14;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl15;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl16;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl17;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tpAdmin;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl19;
        private Infragistics.Win.Misc.UltraLabel lblEidReader;
        /// <summary>
        /// ddEidReader is one of seven IntDropDown fields in the class. The others are
        /// ddCalfUpdateHeifer, ddCalfUpdateBull, ddCalfUpdateSteer, ddTbTestPeriod,
        /// ddHoldingUserFormat and ddReportFooterReference.
        /// </summary>
        private ValraLin.Controls.DropDowns.IntDropDown ddEidReader;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        /// <summary>
        /// The person and location dropdowns for default contacts are typed to RalveLia contact
        /// controls, so they depend on the Contacts assemblies. Changing their types changes which
        /// contact records they can hold.
        /// </summary>
        private RalveLia.Contacts.PersonItems.PersonDropDown ddCattleHaulier;
        /// <summary>
        /// The class has four LocationDropDown fields: ddCattleFarm, ddCattleMart,
        /// ddSheepDeathDestination and ddSheepMart. The first two are named to match the
        /// LocationPrompt fields lblCattleFarm and lblCattleMart.
        /// </summary>
        private RalveLia.Contacts.LocationItems.LocationDropDown ddCattleFarm;
        private RalveLia.Contacts.LocationItems.LocationDropDown ddCattleMart;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private Infragistics.Win.Misc.UltraPanel ultraPanel4;
        /// <summary>
        /// ddSheepDeathHaulier is one of twelve PersonDropDown fields. Seven are named singly for
        /// hauliers, vet and suppliers, and five are the ddLandOperator fields.
        /// </summary>
        private RalveLia.Contacts.PersonItems.PersonDropDown ddSheepDeathHaulier;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private Infragistics.Win.Misc.UltraPanel ultraPanel5;
        private RalveLia.Contacts.PersonItems.PersonDropDown ddSheepHaulier;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader4;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tpWebServices;
        private Infragistics.Win.Misc.UltraPanel ultraPanel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader5;
        /// <summary>
        /// The gestation value lives in this PaddedEditor, with btnFindCattleGestation declared
        /// near it. The readonly originalCattleGestation holds a separate value that cannot change
        /// after construction.
        /// </summary>
        private ValraLin.Controls.NumberEditors.PaddedEditor numCattleGestationPeriod;
        private Infragistics.Win.Misc.UltraPanel ultraPanel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private ValraLin.Controls.NumberEditors.PaddedEditor numCalfUpdateBull;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        /// <summary>
        /// The automatic calf update controls come in three matching sets, for bull, heifer and
        /// steer. Each set has an UltraCheckEditor (chkCalfUpdateBull, chkCalfUpdateHeifer,
        /// chkCalfUpdateSteer), an IntDropDown and a PaddedEditor. The steer set is declared well
        /// away from the other two. When changing one set, find its partners by name, not by their
        /// position in this list.
        /// </summary>
        private ValraLin.Controls.DialogSectionHeader hdrAutomaticCalfUpdate;
        private ValraLin.Controls.DropDowns.IntDropDown ddCalfUpdateHeifer;
        private ValraLin.Controls.NumberEditors.PaddedEditor numCalfUpdateHeifer;
        private ValraLin.Controls.DropDowns.IntDropDown ddCalfUpdateBull;
        private Infragistics.Win.Misc.UltraPanel ultraPanel8;
        /// <summary>
        /// numCattleDailyRate has its own panel, ultraPanel8, and header, dialogSectionHeader7,
        /// which sets it apart from the other cattle number editors.
        /// </summary>
        private ValraLin.Controls.NumberEditors.PaddedEditor numCattleDailyRate;
        private Infragistics.Win.Misc.UltraLabel ultraLabel15;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader7;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl23;
        private Infragistics.Win.Misc.UltraPanel ultraPanel13;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader11;
        private Infragistics.Win.Misc.UltraPanel ultraPanel15;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private RalveLia.Contacts.PersonItems.PersonDropDown ddMedicalVet;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader13;
        private Infragistics.Win.Misc.UltraPanel ultraPanel16;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader14;
        private Infragistics.Win.Misc.UltraLabel ultraLabel16;
        private RalveLia.Contacts.PersonItems.PersonDropDown ddMedicalSupplier;
        private RalveLia.Contacts.LocationItems.LocationDropDown ddSheepDeathDestination;
        private RalveLia.Contacts.LocationItems.LocationDropDown ddSheepMart;
        private Infragistics.Win.Misc.UltraPanel ultraPanel17;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader15;
        /// <summary>
        /// The proxy group holds four UltraTextEditor fields for address, username, password and
        /// domain, plus the chkProxyBypass check editor. These four are all but one of the
        /// UltraTextEditor fields in the class; the remaining one is txtMedicalPelrivoEmail.
        /// </summary>
        private Infragistics.Win.Misc.UltraPanel pnlProxy;
        private Infragistics.Win.Misc.UltraLabel ultraLabel18;
        private Infragistics.Win.Misc.UltraLabel ultraLabel19;
        private Infragistics.Win.Misc.UltraLabel ultraLabel20;
        private ValraLin.Controls.DialogSectionHeader hdrProxy;
        private Infragistics.Win.Misc.UltraLabel ultraLabel17;
        private Infragistics.Win.Misc.UltraLabel ultraLabel21;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtProxyDomain;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtProxyPassword;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtProxyUsername;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtProxyAddress;
        /// <summary>
        /// chkProxyBypass is the only check editor in the proxy group, and it has no link label
        /// partner.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkProxyBypass;
        private Infragistics.Win.Misc.UltraPanel ultraPanel21;
        private ValraLin.Controls.NumberEditors.PaddedEditor numCalvesAtFoot;
        private Infragistics.Win.Misc.UltraLabel ultraLabel22;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader18;
        private Infragistics.Win.Misc.UltraPanel ultraPanel3;
        private RalveLia.Contacts.PersonItems.PersonDropDown ddStockFeedSupplier;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        /// <summary>
        /// Several options pair an UltraCheckEditor with a protected link label that carries the
        /// same suffix. The pairs are AdminSheepReset, AdminCattleReset, GeneralChangeUser,
        /// GeneralAccountCredentials, CattleResync, SheepResync, EidTagBucketDelete and
        /// EidTruTestHeaders. Renaming or removing one half leaves its partner unmatched.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAdminSheepReset;
        protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkAdminSheepReset;
        private Infragistics.Win.Misc.UltraPanel ultraPanel24;
        /// <summary>
        /// Cattle and sheep each have a carcass value editor and a carcass percentage editor,
        /// declared in the same order: value first, then percentage. The sheep pair is
        /// numSheepCarcassValue and numSheepCarcassPercentage.
        /// </summary>
        private ValraLin.Controls.NumberEditors.PaddedEditor numCattleCarcassValue;
        private Infragistics.Win.Misc.UltraLabel ultraLabel23;
        private ValraLin.Controls.NumberEditors.PaddedEditor numCattleCarcassPercentage;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader21;
        private Infragistics.Win.Misc.UltraPanel ultraPanel25;
        /// <summary>
        /// Both retry settings are PaddedEditor fields. The delay is declared before the attempts,
        /// and the two share ultraPanel25 and dialogSectionHeader22.
        /// </summary>
        private ValraLin.Controls.NumberEditors.PaddedEditor numWsCtsRetryDelay;
        private ValraLin.Controls.NumberEditors.PaddedEditor numWsCtsRetryAttempts;
        private Infragistics.Win.Misc.UltraLabel ultraLabel25;
        private Infragistics.Win.Misc.UltraLabel ultraLabel26;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader22;
        private Infragistics.Win.Misc.UltraPanel ultraPanel26;
        /// <summary>
        /// lblVersion is an UltraLabel rather than an editor, so it can only display a value.
        /// </summary>
        private Infragistics.Win.Misc.UltraLabel lblVersion;
        private Infragistics.Win.Misc.UltraLabel ultraLabel28;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader23;
        private Infragistics.Win.Misc.UltraPanel ultraPanel27;
        private Infragistics.Win.Misc.UltraLabel ultraLabel24;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader24;
        private ValraLin.Controls.DropDowns.IntDropDown ddTbTestPeriod;
        /// <summary>
        /// The class declares two FindButton fields, picFindTbTest and btnFindCattleGestation. Each
        /// is declared next to the field it is named after: ddTbTestPeriod here, and
        /// numCattleGestationPeriod for the other.
        /// </summary>
        private ValraLin.Controls.Buttons.FindButton picFindTbTest;
        private Infragistics.Win.Misc.UltraPanel ultraPanel29;
        /// <summary>
        /// lblAdminRepair is an UltraFormattedLinkLabel, not an UltraLabel, despite its prefix. The
        /// same holds for lblAdminToolbox, so both can respond as links.
        /// </summary>
        protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblAdminRepair;
        private Infragistics.Win.Misc.UltraLabel ultraLabel30;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader25;
        private Infragistics.Win.Misc.UltraPanel ultraPanel30;
        private Infragistics.Win.Misc.UltraLabel ultraLabel33;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader27;
        /// <summary>
        /// ddHoldingUserFormat is an IntDropDown, so its choices are held as integer-keyed items
        /// like the other IntDropDown fields.
        /// </summary>
        private ValraLin.Controls.DropDowns.IntDropDown ddHoldingUserFormat;
        private Infragistics.Win.Misc.UltraLabel ultraLabel32;
        private Infragistics.Win.Misc.UltraPanel ultraPanel32;
        /// <summary>
        /// numNvzNitrogenFarmLimit is grouped with ddNvzSnsMethod and lnkNvzCoverLogo by the Nvz
        /// prefix. ddNvzSnsMethod is the only MemoryDropDown in the class.
        /// </summary>
        private ValraLin.Controls.NumberEditors.PaddedEditor numNvzNitrogenFarmLimit;
        private Infragistics.Win.Misc.UltraLabel ultraLabel34;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader29;
        /// <summary>
        /// numCattlePdReminder and numStockSemenReminder are both PaddedEditor fields with Reminder
        /// in their names, but each is declared in a different group.
        /// </summary>
        private ValraLin.Controls.NumberEditors.PaddedEditor numCattlePdReminder;
        private Infragistics.Win.Misc.UltraLabel ultraLabel40;
        private Infragistics.Win.Misc.UltraPanel ultraPanel37;
        private RalveLia.Contacts.PersonItems.PersonDropDown ddStockSemenSupplier;
        private Infragistics.Win.Misc.UltraLabel ultraLabel41;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader34;
        private ValraLin.Controls.NumberEditors.PaddedEditor numStockSemenReminder;
        private Infragistics.Win.Misc.UltraLabel ultraLabel42;
        protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkGeneralChangeUser;
        /// <summary>
        /// chkGeneralChangeUser pairs with lnkGeneralChangeUser, declared just before it.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkGeneralChangeUser;
        private Infragistics.Win.Misc.UltraLabel ultraLabel43;
        private Infragistics.Win.Misc.UltraLabel ultraLabel46;
        /// <summary>
        /// chkAdminBackupReminder has no link label of the same suffix, unlike the admin reset
        /// check editors.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAdminBackupReminder;
        private Infragistics.Win.Misc.UltraPanel ultraPanel39;
        /// <summary>
        /// The five numLandFixed editors (Cultivation, Sow, Fertiliser, Treatment, Harvest) each
        /// have a ddLandOperator PersonDropDown with a matching suffix. The exception in spelling
        /// is ddLandOperatorFert, which pairs with numLandFixedFertiliser.
        /// </summary>
        private ValraLin.Controls.NumberEditors.PaddedEditor numLandFixedHarvest;
        private Infragistics.Win.Misc.UltraLabel ultraLabel50;
        private ValraLin.Controls.NumberEditors.PaddedEditor numLandFixedTreatment;
        private Infragistics.Win.Misc.UltraLabel ultraLabel51;
        private ValraLin.Controls.NumberEditors.PaddedEditor numLandFixedFertiliser;
        private Infragistics.Win.Misc.UltraLabel ultraLabel49;
        private ValraLin.Controls.NumberEditors.PaddedEditor numLandFixedSow;
        private Infragistics.Win.Misc.UltraLabel ultraLabel48;
        private ValraLin.Controls.NumberEditors.PaddedEditor numLandFixedCultivation;
        private Infragistics.Win.Misc.UltraLabel ultraLabel47;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader38;
        private Infragistics.Win.Misc.UltraPanel ultraPanel40;
        private Infragistics.Win.Misc.UltraLabel ultraLabel52;
        private Infragistics.Win.Misc.UltraLabel ultraLabel53;
        private Infragistics.Win.Misc.UltraLabel ultraLabel54;
        private Infragistics.Win.Misc.UltraLabel ultraLabel55;
        private Infragistics.Win.Misc.UltraLabel ultraLabel56;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader39;
        /// <summary>
        /// The operator dropdowns are declared in the reverse order of the numLandFixed editors:
        /// Harvest first, Cultivation last.
        /// </summary>
        private RalveLia.Contacts.PersonItems.PersonDropDown ddLandOperatorHarvest;
        private RalveLia.Contacts.PersonItems.PersonDropDown ddLandOperatorTreatment;
        private RalveLia.Contacts.PersonItems.PersonDropDown ddLandOperatorFert;
        private RalveLia.Contacts.PersonItems.PersonDropDown ddLandOperatorSow;
        private RalveLia.Contacts.PersonItems.PersonDropDown ddLandOperatorCultivation;
        private Infragistics.Win.Misc.UltraPanel ultraPanel42;
        protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkCattleResync;
        /// <summary>
        /// chkCattleResync and lnkCattleResync form one of the check-and-link pairs. chkSheepResync
        /// and lnkSheepResync form its sheep counterpart.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkCattleResync;
        private Infragistics.Win.Misc.UltraLabel ultraLabel59;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader41;
        private Infragistics.Win.Misc.UltraPanel ultraPanel44;
        private Infragistics.Win.Misc.UltraLabel ultraLabel61;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader43;
        /// <summary>
        /// ddNvzSnsMethod is the only field of type MemoryDropDown, so it does not share handling
        /// written for IntDropDown.
        /// </summary>
        private ValraLin.Controls.DropDowns.MemoryDropDown ddNvzSnsMethod;
        protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkWsCtsCredentials;
        private Infragistics.Win.Misc.UltraLabel ultraLabel63;
        /// <summary>
        /// label1 is the only plain System.Windows.Forms.Label in the class. All other labels are
        /// Infragistics UltraLabel or UltraFormattedLinkLabel, so styling applied to those types
        /// does not reach it.
        /// </summary>
        private System.Windows.Forms.Label label1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel10;
        protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkEidTagBucketDelete;
        private Infragistics.Win.Misc.UltraLabel ultraLabel37;
        /// <summary>
        /// chkEidTagBucketDelete pairs with lnkEidTagBucketDelete, declared two lines above.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkEidTagBucketDelete;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader8;
        private Infragistics.Win.Misc.UltraPanel ultraPanel33;
        /// <summary>
        /// chkReportTimestamp and ddReportFooterReference are the fields named for reports, and
        /// they are declared in separate groups.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkReportTimestamp;
        private Infragistics.Win.Misc.UltraLabel ultraLabel38;
        protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel2;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader30;
        private Infragistics.Win.Misc.UltraPanel ultraPanel34;
        /// <summary>
        /// The two weight-days editors, for birth weight and tolerance, share dialogSectionHeader31
        /// and sit inside ultraPanel34.
        /// </summary>
        private ValraLin.Controls.NumberEditors.PaddedEditor numCattleWeightDaysBirthWeight;
        private Infragistics.Win.Misc.UltraLabel ultraLabel39;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader31;
        private ValraLin.Controls.NumberEditors.PaddedEditor numCattleWeightDaysTolerance;
        private Infragistics.Win.Misc.UltraLabel ultraLabel44;
        /// <summary>
        /// chkEidDebugMode pairs with lnkEidDebugFolder. Here the link label's suffix differs from
        /// the check editor's, unlike the other check-and-link pairs.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkEidDebugMode;
        private Infragistics.Win.Misc.UltraLabel ultraLabel45;
        protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkEidDebugFolder;
        private Infragistics.Win.Misc.UltraPanel ultraPanel36;
        private Infragistics.Win.Misc.UltraLabel ultraLabel31;
        /// <summary>
        /// Four numCattleHundredKg PaddedEditor fields exist: Rearing, Over, Under and Middle,
        /// declared in that order. Any code handling the set has to name all four.
        /// </summary>
        private ValraLin.Controls.NumberEditors.PaddedEditor numCattleHundredKgRearing;
        private Infragistics.Win.Misc.UltraLabel ultraLabel58;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader33;
        private Infragistics.Win.Misc.UltraLabel ultraLabel65;
        private ValraLin.Controls.NumberEditors.PaddedEditor numCattleHundredKgOver;
        private ValraLin.Controls.NumberEditors.PaddedEditor numCattleHundredKgUnder;
        private ValraLin.Controls.NumberEditors.PaddedEditor numCattleHundredKgMiddle;
        private Infragistics.Win.Misc.UltraLabel ultraLabel60;
        private Infragistics.Win.Misc.UltraPanel ultraPanel43;
        protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkSheepResync;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSheepResync;
        private Infragistics.Win.Misc.UltraLabel ultraLabel66;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader36;
        private Infragistics.Win.Misc.UltraPanel ultraPanel47;
        private ValraLin.Controls.NumberEditors.PaddedEditor numSheepCarcassValue;
        private Infragistics.Win.Misc.UltraLabel ultraLabel68;
        private ValraLin.Controls.NumberEditors.PaddedEditor numSheepCarcassPercentage;
        private Infragistics.Win.Misc.UltraLabel ultraLabel69;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader45;
        private Infragistics.Win.Misc.UltraPanel pnlCattleWeaning;
        /// <summary>
        /// numCattleWeaningDays has its own named panel, pnlCattleWeaning, one of the few panels
        /// with a descriptive name instead of a number.
        /// </summary>
        private ValraLin.Controls.NumberEditors.PaddedEditor numCattleWeaningDays;
        private Infragistics.Win.Misc.UltraLabel ultraLabel74;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader49;
        private Infragistics.Win.Misc.UltraLabel ultraLabel67;
        /// <summary>
        /// dtpCattleCalvingStartDate is the only DateEditor field. lblCattleCalvingStartInfo is an
        /// UltraLabel declared next to it.
        /// </summary>
        private ValraLin.Controls.Editors.DateEditor dtpCattleCalvingStartDate;
        private Infragistics.Win.Misc.UltraLabel lblCattleCalvingStartInfo;
        private Infragistics.Win.Misc.UltraPanel ultraPanel31;
        protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkWsAbriEmails;
        private Infragistics.Win.Misc.UltraLabel ultraLabel75;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader28;
        private ValraLin.Controls.DropDowns.IntDropDown ddReportFooterReference;
        private Infragistics.Win.Misc.UltraLabel ultraLabel76;
        protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel77;
        /// <summary>
        /// chkWsCtsCredsCheck sits with lnkWsCtsCredentials among the fields whose names start with
        /// Ws. These Ws fields are mostly link labels: CTS credentials, online import and find, two
        /// email links, and token cache clearing.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkWsCtsCredsCheck;
        private Infragistics.Win.Misc.UltraPanel ultraPanel49;
        protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkAdminCattleReset;
        /// <summary>
        /// chkAdminCattleReset pairs with lnkAdminCattleReset, matching the sheep reset pair
        /// declared near the top.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAdminCattleReset;
        private Infragistics.Win.Misc.UltraLabel ultraLabel79;
        private Infragistics.Win.Misc.UltraPanel ultraPanel23;
        protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkWsCtsOnlineImport;
        private Infragistics.Win.Misc.UltraLabel ultraLabel81;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader20;
        private ValraLin.Controls.Buttons.FindButton btnFindCattleGestation;
        private Infragistics.Win.Misc.UltraLabel ultraLabel82;
        protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkNetworkEditPaths;
        private Infragistics.Win.Misc.UltraPanel ultraPanel19;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader17;
        private Infragistics.Win.Misc.UltraLabel ultraLabel83;
        protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkCattleAnimalDeletions;
        private Infragistics.Win.Misc.UltraPanel ultraPanel38;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader35;
        protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkWsGrassrootsEmails;
        private Infragistics.Win.Misc.UltraLabel ultraLabel78;
        private ValraLin.Controls.DropDowns.IntDropDown ddCalfUpdateSteer;
        private ValraLin.Controls.NumberEditors.PaddedEditor numCalfUpdateSteer;
        private Infragistics.Win.Misc.UltraLabel ultraLabel84;
        private Infragistics.Win.Misc.UltraLabel ultraLabel85;
        /// <summary>
        /// The medical group contains chkMedicalShowScanButton and txtMedicalPelrivoEmail, along
        /// with the ddMedicalVet and ddMedicalSupplier person dropdowns.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkMedicalShowScanButton;
        private Infragistics.Win.Misc.UltraPanel ultraPanel48;
        private Infragistics.Win.Misc.UltraLabel ultraLabel86;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader46;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtMedicalPelrivoEmail;
        private Infragistics.Win.Misc.UltraPanel ultraPanel51;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader50;
        private Infragistics.Win.Misc.UltraLabel ultraLabel29;
        protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkCattleDecodeStatus;
        private Infragistics.Win.Misc.UltraLabel ultraLabel88;
        protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkWsCtsJalleVoFind;
        protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel4;
        /// <summary>
        /// chkEidSkipBadReads has no link label of the same suffix.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkEidSkipBadReads;
        private Infragistics.Win.Misc.UltraLabel ultraLabel92;
        private Infragistics.Win.Misc.UltraPanel ultraPanel54;
        protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkEidTruTestHeaders;
        private Infragistics.Win.Misc.UltraLabel ultraLabel93;
        /// <summary>
        /// chkEidTruTestHeaders pairs with lnkEidTruTestHeaders, declared two lines above.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkEidTruTestHeaders;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader53;
        private Infragistics.Win.Misc.UltraPanel ultraPanel11;
        private Infragistics.Win.Misc.UltraLabel ultraLabel95;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader9;
        /// <summary>
        /// chkSheepAleisCheck has no link label partner of the same suffix.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSheepAleisCheck;
        protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkCalfUpdateBull;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkCalfUpdateHeifer;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkCalfUpdateSteer;
        private Infragistics.Win.Misc.UltraLabel ultraLabel27;
        protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkCattleTagBucketLegacy;
        private Infragistics.Win.Misc.UltraPanel ultraPanel45;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader44;
        private Infragistics.Win.Misc.UltraLabel ultraLabel64;
        protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkNvzCoverLogo;
        /// <summary>
        /// The cattle farm, mart and haulier labels are typed as LocationPrompt and HaulierPrompt
        /// from the Contacts assemblies, not as UltraLabel. Changing them to plain labels would
        /// change their type, and any code relying on the prompt types would have to change with
        /// them. locationPrompt2, locationPrompt3, haulierPrompt2 and haulierPrompt3 use the same
        /// two types.
        /// </summary>
        private RalveLia.Contacts.LocationItems.LocationPrompt lblCattleMart;
        private RalveLia.Contacts.LocationItems.LocationPrompt lblCattleFarm;
        private RalveLia.Contacts.PersonItems.HaulierPrompt lblCattleHaulier;
        private RalveLia.Contacts.LocationItems.LocationPrompt locationPrompt2;
        private RalveLia.Contacts.PersonItems.HaulierPrompt haulierPrompt2;
        private RalveLia.Contacts.LocationItems.LocationPrompt locationPrompt3;
        private RalveLia.Contacts.PersonItems.HaulierPrompt haulierPrompt3;
        protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkAdminUpdateServer;
        private Infragistics.Win.Misc.UltraPanel ultraPanel46;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader42;
        /// <summary>
        /// ddLiSheepPremisesActivity is the only PremisesActivityDropDown, a third contact-related
        /// dropdown type beside the person and location ones.
        /// </summary>
        private RalveLia.Contacts.PremisesActivityItems.PremisesActivityDropDown ddLiSheepPremisesActivity;
        private Infragistics.Win.Misc.UltraPanel ultraPanel50;
        /// <summary>
        /// chkGeneralAccountCredentials pairs with lnkGeneralAccountCredentials, declared two lines
        /// below.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkGeneralAccountCredentials;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkGeneralAccountCredentials;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader48;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl18;
        /// <summary>
        /// Three import panels are declared with descriptive names: pnlImportThirdParty,
        /// pnlImportOfficial and pnlImportWarning. Each has its own DialogSectionHeader.
        /// </summary>
        private Infragistics.Win.Misc.UltraPanel pnlImportThirdParty;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader51;
        private Infragistics.Win.Misc.UltraLabel ultraLabel87;
        private Infragistics.Win.Misc.UltraLabel ultraLabel35;
        private Infragistics.Win.Misc.UltraLabel ultraLabel72;
        protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkImportAgridata;
        protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkImportJalleVo;
        protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkImportHerdsman;
        private Infragistics.Win.Misc.UltraPanel pnlImportOfficial;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader55;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel62;
        /// <summary>
        /// chkImportBcms is declared as an UltraFormattedLinkLabel, the same type as lnkScotEid and
        /// the lnkImport fields, and not as a check editor.
        /// </summary>
        protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel chkImportBcms;
        protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkScotEid;
        private Infragistics.Win.Misc.UltraPanel pnlImportWarning;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader54;
        /// <summary>
        /// lnkImportWarning is the only UltraFormattedLinkLabel field declared private. Every other
        /// formatted link label in the class is protected and so reachable from derived classes.
        /// </summary>
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkImportWarning;
        private Infragistics.Win.Misc.UltraLabel lblImportWarningBottom;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkImportOrchid;
        private Infragistics.Win.Misc.UltraLabel ultraLabel73;
        protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkImportSumit;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkImportHerdwatch;
        private Infragistics.Win.Misc.UltraLabel ultraLabel80;
        protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkImportCattledata;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader47;
        /// <summary>
        /// lblAdminToolbox is a protected UltraFormattedLinkLabel, like lblAdminRepair.
        /// </summary>
        protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblAdminToolbox;
        private Infragistics.Win.Misc.UltraLabel ultraLabel97;
        private Infragistics.Win.Misc.UltraPanel ultraPanel9;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkImportNlmd;
        /// <summary>
        /// lnkWsLiClearTokenCache is protected like the other link labels. It is declared here,
        /// away from the other Ws link labels.
        /// </summary>
        protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkWsLiClearTokenCache;
        private Infragistics.Win.Misc.UltraLabel ultraLabel36;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        /// <summary>
        /// numCattleRecentYears is a PaddedEditor grouped under dialogSectionHeader1 in
        /// ultraPanel2.
        /// </summary>
        private ValraLin.Controls.NumberEditors.PaddedEditor numCattleRecentYears;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel57;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private Infragistics.Win.Misc.UltraLabel ultraLabel70;
        /// <summary>
        /// radCattleEartagSortIgnoreCheckDigit is the only YesNoRadio field, so its two-way choice
        /// is held in a different control type from the check editors used for other yes/no
        /// options.
        /// </summary>
        private ValraLin.Controls.Editors.YesNoRadio radCattleEartagSortIgnoreCheckDigit;
        private Infragistics.Win.Misc.UltraLabel ultraLabel71;
        private Infragistics.Win.Misc.UltraLabel ultraLabel89;
        /// <summary>
        /// lnkImportLivestockdata is the last of the import link labels and, like them, is
        /// protected.
        /// </summary>
        protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkImportLivestockdata;
    }


}
