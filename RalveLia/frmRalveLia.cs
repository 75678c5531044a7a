/*
 * Switches the main window between sub forms. A submenu click becomes a FormNavigationItem, and a
 * few entries first ask for a date, an age range or a crop year. LoadForm then picks a per-section
 * loader from the item's FormType. Each loader gives LoadSubForm a factory; LoadSubForm closes the
 * current sub form, hosts the new one docked inside this window, enables the main toolbar tools it
 * allows, records it in HistoryNav and subscribes to its events. Sub forms send status text,
 * progress and navigation requests back through those events, and closing one saves its filters
 * into its history entry. The rest adapts the top bar to the window width and runs the business
 * and credentials dialogs that reset the title, status bar and broker.
 */
using RalveLia.Business;
using RalveLia.Cattle.AnimalItems;
using RalveLia.Cattle.BirthItems;
using RalveLia.Cattle.DamCalfItems;
using RalveLia.Cattle.MovementItems;
using RalveLia.Cattle.PurchaseItems;
using RalveLia.Cattle.SaleItems;
using RalveLia.Cattle.ScotEid.Credentials;
using RalveLia.Common;
using RalveLia.Common.Cattle.Cts;
using RalveLia.Common.DiaryItems;
using RalveLia.Common.Notifications;
using RalveLia.Common.WorkLogItems;
using RalveLia.Data;
using RalveLia.Home;
using Infragistics.Shared;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinToolbars;
using ValraLin.Controls;
using ValraLin.Controls.MenuStrip;
using ValraLin.Data;
using ValraLin.Forms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RalveLia
{
    public partial class frmRalveLia : Form
    {
        #region Navigation

        /// <summary>
        /// Runs when a submenu entry is picked. Entries that need an extra value show a modal
        /// dialog first and pass that value in FormArgs. Cancelling any of these dialogs loads
        /// nothing and leaves the current form in place.
        /// </summary>
        private void mnuSubMenu_ItemClick(object sender, ItemClickArgs e)
        {
            //Some form items have extended options of the menus, as the date, or ranges. So confirm these options, and add the arguments to the FormArgs of loading. 
            //The form can confirm the the arguments are correct.
            //
            //Example, Cattle on farm is available at date selection, so display the date selector and set the date picker to the CollectedAt
            //The form can create a main settings property of the date and retain the option. 
            switch (e.Index)
            {
                //
                //Cattle
                //
                case MenuSections.Cattle_WebServices_Index:
                    // The web services entry is not loaded under its own index here. A holding
                    // number for which IsScottish is true opens the ScotMoves form, and any other
                    // holding opens the Bcms form. LoadForm keeps its own case for
                    // Cattle_WebServices_Index for calls that come in another way, such as
                    // Form_NavigatorCall.
                    if (ValraLin.Data.HoldingNumber.IsScottish(Globals.BusinessDetails.HoldingNumber))
                        LoadForm(MenuSections.LoadArgs(MenuSections.CattleWebServicesScotMovesIndex));
                    else
                        LoadForm(MenuSections.LoadArgs(MenuSections.CattleWebServicesBcms_Index));

                    break;
                case MenuSections.Cattle_Animals_OnFarmAt_Index:
                    // The dialog opens on today's date. On OK the chosen date is the single
                    // FormArgs entry. The using block disposes the dialog whether or not it was
                    // confirmed.
                    using (ValraLin.Dialogs.InputValue.DateInput input = new ValraLin.Dialogs.InputValue.DateInput("Cattle On Farm At", DateTime.Today))
                    {
                        if (input.ShowDialog() == DialogResult.OK)
                        {
                            LoadForm(MenuSections.LoadArgs(e.Index, new List<object> { input.Value }));
                        }
                    }
                    break;
                case MenuSections.Cattle_Animals_AgedBetween_Index:
                    // The dialog opens with the last range saved in Settings.Cattle, so it shows
                    // what was asked for last time.
                    using (ValraLin.Dialogs.RangeFinder.NumberRange range = new ValraLin.Dialogs.RangeFinder.NumberRange("Aged Between", Settings.Cattle.AgedBetweenFrom, Settings.Cattle.AgedBetweenTo))
                    {
                        if (range.ShowDialog() == DialogResult.OK)
                        {
                            // The range is saved before the form loads, so the next prompt starts
                            // from it. Example: entering 12 to 24 stores 12 and 24 and passes args
                            // [12, 24].
                            Settings.Cattle.AgedBetweenFrom = range.FromAsInteger;
                            Settings.Cattle.AgedBetweenTo = range.ToAsInteger;
                            Settings.Cattle.Save();

                            LoadForm(MenuSections.LoadArgs(e.Index, new List<object> { range.FromAsInteger, range.ToAsInteger }));
                        }
                    }
                    break;

                // Chooses the breed society form from the saved Settings.Cattle.BreedSociety code.
                // Each listed code is swapped for a form index, and LoadForm sorts those indices
                // into three loaders. Example: code 102 becomes 22007, which goes to
                // LoadCattleBreedSocietyPedigreePlus; code 1 becomes 22002, which goes to
                // LoadCattleBreedSocietyAbri; code 301 becomes 22009, which goes to
                // LoadCattleBreedSocietyGrassroots.
                case MenuSections.CattleBreedSocietyIndex:
                    int society;
                    switch (Settings.Cattle.BreedSociety)
                    {
                        case 102:
                            society = 22007;
                            break;
                        case 101:
                            society = 22001;
                            break;
                        case 1:
                            society = 22002;
                            break;
                        case 2:
                            society = 22003;
                            break;
                        case 3:
                            society = 22004;
                            break;
                        case 4:
                            society = 22005;
                            break;
                        case 5:
                            society = 22006;
                            break;
                        case 6:
                            society = 22010;
                            break;
                        case 301:
                            society = 22009;
                            break;
                        case 302:
                            society = 22011;
                            break;
                        case 303:
                            society = 22012;
                            break;
                        case 304:
                            society = 22013;
                            break;
                        case 305:
                            society = 22014;
                            break;
                        case 306:
                            society = 22015;
                            break;
                        case 7:
                            society = 22016;
                            break;
                        case 8:
                            society = 22017;
                            break;
                        case 103:
                            society = 22018;
                            break;
                        case 104:
                            society = 22019;
                            break;
                        case 9:
                            society = 22020;
                            break;
                        // Any code not listed falls back to CattleBreedSocietyIndex itself.
                        // LoadForm sends that to the general LoadCattleBreedSociety, so an
                        // unlisted code still opens a form.
                        default:
                            society = MenuSections.CattleBreedSocietyIndex;
                            break;
                    }
                    // The item carries the mapped index, not e.Index. The history entry, section
                    // tab and active submenu in LoadSubForm are therefore all taken from the
                    // mapped index.
                    LoadForm(MenuSections.LoadArgs(society));
                    break;
                case MenuSections.Cattle_Animals_CalvesAtFoot_Index:
                    // The born-between dialog only gates the load. On OK the form loads with no
                    // arguments from the dialog added here, and on cancel nothing loads.
                    using (frmDamCalfBornBetween births = new frmDamCalfBornBetween())
                    {
                        if (births.ShowDialog() == DialogResult.OK)
                        {
                            LoadForm(MenuSections.LoadArgs(e.Index));
                        }
                    }
                    break;
                //Land
                case MenuSections.Land_Utilisation_Year_Index:
                // These two raw indices share the crop year prompt with the utilisation year
                // entry, and LoadForm sends both to LoadLandFerts. The prompt defaults to the
                // current year, and the integer entered becomes the only argument.
                case 60603:
                case 60604:
                    using (ValraLin.Dialogs.InputValue.NumberInput input = new ValraLin.Dialogs.InputValue.NumberInput("Crop Year", true, DateTime.Today.Year))
                    {
                        if (input.ShowDialog() == DialogResult.OK)
                        {
                            LoadForm(MenuSections.LoadArgs(e.Index, new List<object> { input.AsInteger }));
                        }
                    }
                    break;
                //Nvz
                case MenuSections.Nvz_Fields_Year_Index:
                // This is the same crop year prompt as the land entries above, used for the Nvz
                // year views. The year entered is the only argument.
                case MenuSections.Nvz_Ferts_Year_Index:
                case MenuSections.Nvz_Ferts_Plans_Year_Index:
                    using (ValraLin.Dialogs.InputValue.NumberInput input = new ValraLin.Dialogs.InputValue.NumberInput("Crop Year", true, DateTime.Today.Year))
                    {
                        if (input.ShowDialog() == DialogResult.OK)
                        {
                            LoadForm(MenuSections.LoadArgs(e.Index, new List<object> { input.AsInteger }));
                        }
                    }
                    break;
                default:
                    // Entries with no dialog load under their own index with no extra arguments.
                    LoadForm(MenuSections.LoadArgs(e.Index));
                    break;
            }
        }

        /// <summary>
        /// Maps a navigation item's FormType to the loader for its form. Several indices share one
        /// loader, and each loader gets the whole item, so the form it builds receives that item's
        /// FormArgs. A FormType with no case matches nothing, and nothing is loaded: the current
        /// form and the history stay as they are.
        /// </summary>
        private void LoadForm(FormNavigationItem item)
        {
            switch (item.FormType)
            {
                //
                //Section roots
                //
                case MenuSections.HomeHomeIndex:
                // The root index of each section opens the home form. The item is passed through,
                // so LoadSubForm sets the tab and submenu from that root's section.
                case 20000:
                case 30000:
                case 40000:
                case 50000:
                case 60000:
                case 70000:
                case 80000:
                case 90000:
                    LoadHome(item);
                    break;
                //
                //Home              10000
                //
                case MenuSections.HomeTrialIndex:
                    LoadHomeTrial(item);
                    break;
                case MenuSections.HomeInspectionIndex:
                    LoadHomeInspection(item);
                    break;
                case MenuSections.HomeWorkLogIndex:
                    LoadHomeWorkLog(item);
                    break;
                case MenuSections.HomeDiaryIndex:
                    LoadHomeDiary(item);
                    break;

                //
                //Cattle            20000
                //
                case MenuSections.Cattle_Animals_Index:
                case MenuSections.Cattle_Animals_All_Index:
                case MenuSections.Cattle_Animals_OnFarm_Index:
                case MenuSections.Cattle_Animals_OffFarm_Index:
                case MenuSections.Cattle_Animals_CowsNotCalved_Index:
                case MenuSections.Cattle_Animals_OnFarmAt_Index:
                case MenuSections.Cattle_Animals_AgedBetween_Index:
                    LoadCattleAnimals(item);
                    break;
                case MenuSections.Cattle_Animals_Sbcs_Index:
                    LoadCattleSbcs(item);
                    break;
                case MenuSections.Cattle_Animals_TagBucket_Index:
                    LoadCattleTagBucket(item);
                    break;
                case MenuSections.Cattle_Animals_Ebv_Index:
                    LoadCattleEbv(item);
                    break;
                case MenuSections.Cattle_Births_Index:
                    LoadCattleBirths(item);
                    break;
                case MenuSections.Cattle_Purchases_Index:
                    LoadCattlePurchases(item);
                    break;
                case MenuSections.Cattle_Movements_Index:
                    LoadCattleMovements(item);
                    break;
                case MenuSections.Cattle_Sales_Index:
                    LoadCattleSales(item);
                    break;
                case MenuSections.Cattle_Deaths_Index:
                    LoadCattleDeaths(item);
                    break;
                case MenuSections.Cattle_Services_Index:
                case MenuSections.Cattle_Services_All_Index:
                case MenuSections.Cattle_Services_ToCalf_Index:
                    LoadCattleServices(item);
                    break;
                case MenuSections.Cattle_Treatments_Index:
                    LoadCattleTreatments(item);
                    break;
                case MenuSections.Cattle_Weights_Index:
                    LoadCattleWeights(item);
                    break;
                case MenuSections.Cattle_WebServices_Index:
                    LoadCattleCts(item);
                    break;
                case MenuSections.Cattle_Events_Index:
                // The events, history and edit undo views share one events loader.
                case MenuSections.Cattle_History_Index:
                case MenuSections.CattleEditUndoIndex:
                    LoadCattleEvents(item);
                    break;
                case MenuSections.Cattle_Nourishs_Index:
                    LoadCattleNourishs(item);
                    break;
                case MenuSections.Cattle_Weaning_Index:
                    LoadCattleWeaning(item);
                    break;
                case MenuSections.CattleTbTestIndex:
                case MenuSections.CattleTbTestAllIndex:
                case MenuSections.CattleTbTestPendingIndex:
                    LoadCattleTbTest(item);
                    break;
                case MenuSections.CattleBvdTestIndex:
                    LoadCattleBvdTest(item);
                    break;
                case MenuSections.CattleThermoIndex:
                    LoadCattleThermo(item);
                    break;
                case MenuSections.CattleCastrationIndex:
                    LoadCattleCastration(item);
                    break;
                case MenuSections.CattleBodyConditionIndex:
                    LoadCattleBodyCondition(item);
                    break;
                case MenuSections.CattleWebServicesBcms_Index:
                    LoadCattleCts(item);
                    break;
                case MenuSections.CattleWebServicesScottishBesIndex:
                    LoadCattleScottishBes(item);
                    break;
                case MenuSections.CattleWebServicesScotMovesIndex:
                    LoadCattleScotMoves(item);
                    break;
                case MenuSections.CattleBreedSocietyIndex:
                    LoadCattleBreedSociety(item);
                    break;
                // These indices come from the breed society mapping in mnuSubMenu_ItemClick and
                // are split into three groups by loader. A newly mapped code also needs a case
                // here, or choosing it loads nothing.
                case 22002:
                case 22003:
                case 22004:
                case 22005:
                case 22006:
                case 22010:
                case 22016:
                case 22017:
                case 22020:
                    LoadCattleBreedSocietyAbri(item);
                    break;
                case 22009:
                case 22011:
                case 22012:
                case 22013:
                case 22014:
                case 22015:
                    LoadCattleBreedSocietyGrassroots(item);
                    break;
                case 22001:
                case 22007:
                case 22018:
                case 22019:
                    LoadCattleBreedSocietyPedigreePlus(item);
                    break;
                case MenuSections.CattleBreedSocietyAllIndex:
                    LoadCattleBreedSociety(item);
                    break;

                case MenuSections.CattlePortalIndex:
                    LoadCattlePortal(item);
                    break;
                case MenuSections.CattleLactationIndex:
                    LoadCattleLactations(item);
                    break;
                case MenuSections.CattleTradeIndex:
                    LoadCattleTrade(item);
                    break;
                case MenuSections.CattleJohnesTestIndex:
                    LoadCattleJohnesTest(item);
                    break;
                case MenuSections.Cattle_Animals_CalvesAtFoot_Index:
                    LoadCattleDamCalf(item);
                    break;

                //
                //Sheep             30000
                //
                case MenuSections.Sheep_Flocks_Index:
                    LoadSheepFlocks(item);
                    break;
                // These raw sheep animal indices have no named constants and all open the same
                // animal loader.
                case 31700:
                case 31701:
                case 31702:
                case 31703:
                    LoadSheepAnimals(item);
                    break;
                case MenuSections.Sheep_Births_Index:
                    LoadSheepBirths(item);
                    break;
                case MenuSections.Sheep_Lambing_Index:
                case MenuSections.Sheep_Lambing_Births_Index:
                case MenuSections.SheepLambingBirthsCurrentIndex:
                case MenuSections.SheepLambingBirthsLastIndex:
                    LoadSheepLambing(item);
                    break;
                case MenuSections.Sheep_Lambing_Scans_Index:
                    LoadSheepIndividualScans(item);
                    break;
                case MenuSections.Sheep_Purchases_Index:
                    LoadSheepPurchases(item);
                    break;
                case MenuSections.Sheep_Movements_Index:
                    LoadSheepMovements(item);
                    break;
                case MenuSections.Sheep_Sales_Index:
                    LoadSheepSales(item);
                    break;
                case MenuSections.Sheep_Deaths_Index:
                    LoadSheepDeaths(item);
                    break;
                case MenuSections.Sheep_Missing_Index:
                    LoadSheepMissings(item);
                    break;
                case MenuSections.Sheep_Found_Index:
                    LoadSheepFounds(item);
                    break;
                case MenuSections.Sheep_Retainments_Index:
                    LoadSheepRetainments(item);
                    break;
                case MenuSections.Sheep_Treatments_Index:
                    LoadSheepTreatments(item);
                    break;
                case MenuSections.Sheep_Tagging_Index:
                    LoadSheepTaggings(item);
                    break;
                case MenuSections.Sheep_TagReplacements_Index:
                    LoadSheepTagReplacements(item);
                    break;
                case MenuSections.Sheep_Transfers_Index:
                    LoadSheepTransfers(item);
                    break;
                case MenuSections.Sheep_CombinedMoves_Index:
                    LoadSheepCombinedMovements(item);
                    break;

                // The sheep events, event history and edit undo views share one loader, like the
                // cattle ones.
                case MenuSections.Sheep_Events_Index:
                case MenuSections.SheepEventHistoryIndex:
                case MenuSections.SheepEditUndoIndex:
                    LoadSheepEvents(item);
                    break;
                case MenuSections.Sheep_Weights_Index:
                    LoadSheepWeights(item);
                    break;
                case MenuSections.SheepScansIndex:
                    LoadSheepScans(item);
                    break;
                case MenuSections.SheepBodyConditionIndex:
                    LoadSheepBodyCondition(item);
                    break;
                case MenuSections.SheepDeadLambIndex:
                    LoadSheepDeadLamb(item);
                    break;
                case MenuSections.SheepIndividualHistoryIndex:
                case MenuSections.SheepIndividualWeightsIndex:
                    LoadSheepIndividualWeights(item);
                    break;
                case MenuSections.SheepIndividualScansIndex:
                    LoadSheepIndividualScans(item);
                    break;
                case MenuSections.SheepIndividualBcsIndex:
                    LoadSheepIndividualBodyCondition(item);
                    break;
                case 32600:
                    LoadSheepIndividualDiscrete(item);
                    break;
                case MenuSections.SheepPortalIndex:
                    LoadSheepPortal(item);
                    break;
                case MenuSections.SheepLivestockInformationIndex:
                    LoadSheepLivestockInformation(item);
                    break;
                case MenuSections.SheepLivestockInformationFarmIndex:
                    LoadSheepLivestockInformationFarm(item);
                    break;
                case MenuSections.SheepLivestockInformationCollectionIndex:
                    LoadSheepLivestockInformationCollection(item);
                    break;
                //
                //Land              60000
                //
                case MenuSections.Land_Utilisation_Index:
                case MenuSections.Land_Utilisation_Active_Index:
                case MenuSections.Land_Utilisation_Year_Index:
                    LoadLandLandUse(item);
                    break;
                case MenuSections.Land_Fields_Index:
                    LoadLandFields(item);
                    break;
                case MenuSections.Land_Crops_Index:
                    LoadLandCrops(item);
                    break;
                case MenuSections.Land_Cultivations_Index:
                    LoadLandCultivations(item);
                    break;
                case MenuSections.Land_Sows_Index:
                    LoadLandSows(item);
                    break;
                case MenuSections.Land_Treatments_Index:
                    LoadLandTreatments(item);
                    break;
                // Raw fertiliser indices, including the two that ask for a crop year in the
                // submenu handler, all open LoadLandFerts.
                case 60600:
                case 60601:
                case 60602:
                case 60603:
                case 60604:
                    LoadLandFerts(item);
                    break;
                case MenuSections.Land_SoilAnalysis_Index:
                    LoadLandSoilAnalysis(item);
                    break;
                case MenuSections.Land_Leraps_Index:
                    LoadLandLeraps(item);
                    break;
                case MenuSections.Land_Harvests_Index:
                    LoadLandHarvests(item);
                    break;
                // The organic root and its biodiversity entry both open the biodiversity form.
                case MenuSections.Land_Organic_Index:
                    LoadLandBiodiversity(item);
                    break;
                case MenuSections.Land_Organic_Biodiversity_Index:
                    LoadLandBiodiversity(item);
                    break;
                case MenuSections.Land_History_Index:
                    LoadLandOperations(item);
                    break;
                case MenuSections.LandTreatmentPlanIndex:
                    LoadLandTreatmentPlans(item);
                    break;
                case MenuSections.LandTreatmentPlanAllIndex:
                    LoadLandTreatmentPlans(item);
                    break;
                case MenuSections.LandTreatmentPlanActiveIndex:
                    LoadLandTreatmentPlans(item);
                    break;
                case MenuSections.Land_Assurance_RodentControl_Index:
                    LoadLandAssuranceRodentControl(item);
                    break;
                case MenuSections.Land_Assurance_MoistureMeters_Index:
                    LoadLandAssuranceMoistureMeter(item);
                    break;
                case MenuSections.Land_Assurance_GrainEquipment_Index:
                    LoadLandAssuranceGrainEquipment(item);
                    break;
                case MenuSections.Land_Assurance_HarvestStorage_Index:
                    LoadLandAssuranceHarvestStorage(item);
                    break;
                // The assurance root opens the application equipment form.
                case MenuSections.Land_Assurance_ApplicationEquipment_Index:
                case MenuSections.Land_Assurance_Index:
                    LoadLandAssuranceApplicationEquipment(item);
                    break;
                //
                //Medical           50000
                //
                case MenuSections.Medical_Medicines_Index:
                // The medical and stock medicine indices, in each of their list variants, share
                // the medicines loader.
                case MenuSections.Medical_Medicines_All_Index:
                case MenuSections.Medical_Medicines_Available_Index:
                case MenuSections.Medical_Medicines_Empty_Index:
                case MenuSections.Medical_Medicines_Expired_Index:
                case MenuSections.Stock_Medicines_Index:
                case MenuSections.Stock_Medicines_All_Index:
                case MenuSections.Stock_Medicines_Available_Index:
                case MenuSections.Stock_Medicines_Empty_Index:
                case MenuSections.Stock_Medicines_Expired_Index:
                    LoadMedicalMedicines(item);
                    break;
                case MenuSections.Medical_MiscTreatments_Index:
                    LoadMedicalMiscTreatments(item);
                    break;
                case MenuSections.Medical_CombinedTreatments_Index:
                    LoadMedicalCombinedTreatments(item);
                    break;
                case MenuSections.Medical_HealthPlan_Index:
                    LoadMedicalHealthPlan(item);
                    break;
                case MenuSections.Medical_HealthPlan_Biosecurity_Index:
                    LoadMedicalBiosecurityPolicy(item);
                    break;
                case MenuSections.MedicalPrescriptionsIndex:
                    LoadMedicalPrescriptions(item);
                    break;

                //
                //Stock             70000
                //
                case 61700:
                case 61707:
                case 70100:
                case 70101:
                case 70102:
                case 70103:
                case 70104:
                    LoadStockProducts(item);
                    break;
                case MenuSections.Stock_Feed_Index:
                case MenuSections.Stock_Feed_All_Index:
                    LoadStockFeeds(item);
                    break;
                case MenuSections.StockFeedMixRecipesIndex:
                    LoadStockFeedRecipes(item);
                    break;
                case MenuSections.Stock_Feed_Mixes_Index:
                    LoadStockFeedMixes(item);
                    break;
                case 61701:
                case 61702:
                case 70200:
                case 70201:
                case 70202:
                case 70203:
                case 70204:
                    LoadStockSeeds(item);
                    break;
                case 61703:
                case 61704:
                case 70300:
                case 70301:
                case 70302:
                case 70303:
                case 70304:
                    LoadStockFertilisers(item);
                    break;
                case MenuSections.Stock_Fertilisers_Self_Assessment_Index:
                    LoadStockFertiliserSelfAssessment(item);
                    break;
                case 61705:
                case 61706:
                case 70400:
                case 70401:
                case 70402:
                case 70403:
                case 70404:
                    LoadStockSprays(item);
                    break;
                case MenuSections.Stock_Semen_Index:
                case MenuSections.Stock_Semen_All_Index:
                case MenuSections.Stock_Semen_Available_Index:
                case MenuSections.Stock_Semen_Empty_Index:
                    LoadStockSemen(item);
                    break;
                case MenuSections.Stock_Waste_Management_Index:
                    LoadStockWasteManagements(item);
                    break;
                case MenuSections.StockWasteManagementPlanIndex:
                    LoadStockWasteManagementPlan(item);
                    break;
                case MenuSections.Stock_Disposals_Index:
                    LoadStockDisposals(item);
                    break;
                case MenuSections.StockMiscIndex:
                    LoadStockMisc(item);
                    break;
                case MenuSections.StockEmbryoIndex:
                case MenuSections.StockEmbryoAllIndex:
                case MenuSections.StockEmbryoAvailableIndex:
                case MenuSections.StockEmbryoEmptyIndex:
                    LoadStockEmbryo(item);
                    break;

                //
                //Nvz               80000
                //
                case MenuSections.Nvz_Fields_Index:
                case MenuSections.Nvz_Fields_Active_Index:
                case MenuSections.Nvz_Fields_Year_Index:
                    LoadLandLandUse(item);
                    break;
                case MenuSections.Nvz_Fields_Only_Index:
                    LoadLandFields(item);
                    break;
                case MenuSections.Nvz_Checkup_Index:
                    LoadNvzCheckup(item);
                    break;
                case MenuSections.Nvz_Ferts_Index:
                case MenuSections.Nvz_Ferts_All_Index:
                case MenuSections.Nvz_Ferts_Plans_Index:
                case MenuSections.Nvz_Ferts_Year_Index:
                case MenuSections.Nvz_Ferts_Plans_Year_Index:
                    LoadLandFerts(item);
                    break;
                case MenuSections.Nvz_Nfl_Index:
                    LoadNvzFarmLimit(item);
                    break;
                case MenuSections.Nvz_ManureStorage_Index:
                    LoadNvzManureStorage(item);
                    break;

                //
                //Contacts          40000
                //
                case MenuSections.Contacts_Holdings_Index:
                    LoadContactsHoldings(item);
                    break;
                case MenuSections.Contacts_Locations_Index:
                    LoadContactsLocations(item);
                    break;
                case MenuSections.Contacts_Persons_Index:
                    LoadContactsPersons(item);
                    break;
                case MenuSections.Contacts_Complaints_Index:
                    LoadContactsComplaints(item);
                    break;
                case 40400:
                    LoadContactsTrainings(item);
                    break;
                case MenuSections.Contacts_Duties_Index:
                    LoadContactsDuties(item);
                    break;

                //
                //Hardware          90000
                //
                case MenuSections.HardwareAgridentAwr300Index:
                    LoadHardwareAgridentAwr300(item);
                    break;
                case MenuSections.HardwareRenvaliaSdl400Index:
                    LoadHardwareRenvaliaSdl400(item);
                    break;
                case MenuSections.HardwareTruTestXrs2Index:
                    LoadHardwareTruTestXrs2(item);
                    break;
                case MenuSections.HardwareGallagherIndex:
                    LoadHardwareGallagher(item);
                    break;
                case MenuSections.HardwareAllflexIndex:
                    LoadHardwareAllflex(item);
                    break;
                //
                //Application       100000
                //
                case MenuSections.AppHomeIndex:
                    LoadApp(item);
                    break;
                case MenuSections.AppCattleIndex:
                    LoadCattlePortal(item);
                    break;
                case MenuSections.AppSheepIndex:
                    LoadSheepPortal(item);
                    break;
            }
        }

        /// <summary>
        /// Replaces the hosted sub form with the one that formLoader builds. A factory is passed
        /// instead of a form so that the new form is built only after the old one has closed and
        /// been disposed. The shield panel covers the window throughout and is hidden again in the
        /// finally block.
        /// </summary>
        private void LoadSubForm(Func<SubForm> formLoader, FormNavigationItem item)
        {
            Cursor = Cursors.WaitCursor;
            pnlShield.Visible = true;
            pnlShield.BringToFront();
            try
            {
                if (currentform != null)
                {
                    // Close raises the old form's Closing event. Form_Closing then stores that
                    // form's filters and pushes it onto the back stack while
                    // HistoryNav.CurrentNavigation still points at the old item.
                    currentform.Close();
                    // A form can refuse the swap by setting CancelClose during Close. The old form
                    // then stays hosted and undisposed, and the tabs and submenu are set back to
                    // match it.
                    if (currentform.CancelClose)
                    {
                        CancelLoadSubForm();

                        return;
                    }
                    currentform.Dispose();
                }

                //Find any sibilings
                tbcSectionMenu.SetTab(MenuSections.GetSection(item.FormType));
                mnuSub.Active = MenuSections.GetSubSection(item.FormType);
                Refresh();
                currentform = formLoader();

                //Finished loading the form, so display.
                currentform.MdiParent = this;
                currentform.FormBorderStyle = FormBorderStyle.None;
                currentform.WindowState = FormWindowState.Normal;
                currentform.ControlBox = false;
                // CancelLoadSubForm reads FormIndex to restore the tab and submenu if a later swap
                // is refused.
                currentform.FormIndex = item.FormType;
                currentform.Show();
                currentform.Dock = DockStyle.Fill;
                currentform.BringToFront();

                //Wire up form to main toolbar
                ToolbarsManager.Tools["FilePrint"].SharedProps.Enabled = currentform.AllowPrint;
                ToolbarsManager.Tools["ExcelExport"].SharedProps.Enabled = currentform.AllowExcelExport;
                ToolbarsManager.Tools["PdfExport"].SharedProps.Enabled = currentform.AllowPdfExport;
                ToolbarsManager.Tools["SelectAll"].SharedProps.Enabled = currentform.AllowSelectAll;
                ToolbarsManager.Tools["ToolsLayout"].SharedProps.Enabled = currentform.AllowChangeLayout;
                ToolbarsManager.Tools["ToolsLayoutSelector"].SharedProps.Enabled = currentform.AllowLayoutSelector;
                ToolbarsManager.Tools["ToolsColumnStatistics"].SharedProps.Enabled = currentform.AllowColumnStatistics;

                // A new navigation drops any forward history, and the new item becomes current.
                // Form_Closing relies on CurrentNavigation being this item when this form later
                // closes.
                HistoryNav.ClearForwardStack(); //Clear forward stack
                HistoryNav.CurrentNavigation = item;

                // The handlers are attached after Show. From then on the form's status text,
                // navigation requests, options requests, notification changes and closing all
                // reach this window.
                currentform.StatusChange += Form_StatusChange;
                currentform.NavigatorCall += Form_NavigatorCall;
                currentform.ShowOptions += Form_ShowOptions;
                currentform.NotificationChange += Form_NotificationChange;
                currentform.Closing += Form_Closing;

                // Load last chosen filters
                currentform.SetFilters(item.FilterStates);
                //Ensure the notification panel is in front. This is cerated as a main form component, and will be disposed if closed. Therefore can't be part of the sub form.
                Control control = NotificationPanel.Instance;
                // The panel may not exist, in which case there is nothing to bring forward.
                control?.BringToFront();
            }
            finally
            {
                // This runs after a refused close or an exception too, so the shield and the wait
                // cursor are always removed.
                pnlShield.Visible = false;
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Clears the refusal flag so the next close attempt starts fresh. It then sets the section
        /// tab and submenu from the FormIndex of the form still shown, so the menus match it again.
        /// </summary>
        private void CancelLoadSubForm()
        {
            currentform.CancelClose = false;
            tbcSectionMenu.SetTab(MenuSections.GetSection(currentform.FormIndex));
            mnuSub.Active = MenuSections.GetSubSection(currentform.FormIndex);
        }

        /// <summary>
        /// Shows the message with a leading space, then applies the progress operation. Example:
        /// after SHOW with ProgressBarValue 3, the bar is visible with Maximum 3; each STEP adds
        /// one until Value reaches 3, and later steps are ignored. HIDE only hides the panel, and
        /// any other operation value changes only the text.
        /// </summary>
        private void Form_StatusChange(object sender, ValraLin.Data.EventHandlers.StatusBarChangeEventArgs e)
        {
            //Some event bubbles up and hit the main form. SO we can just all this of form events, whatever form is active
            StatusMessage = " " + e.Message;
            if (e.ProgressBarOperation == ValraLin.Data.EventHandlers.StatusBarChangeEventArgs.STEP_PROGRESS_BAR)
            {
                if (statusBar.Panels["Pb"].ProgressBarInfo.Value < statusBar.Panels["Pb"].ProgressBarInfo.Maximum)
                {
                    statusBar.Panels["Pb"].ProgressBarInfo.Value++;
                }
            }
            else if (e.ProgressBarOperation == ValraLin.Data.EventHandlers.StatusBarChangeEventArgs.SHOW_PROGRESS_BAR)
            {
                statusBar.Panels["Pb"].Visible = true;
                statusBar.Panels["Pb"].ProgressBarInfo.Maximum = e.ProgressBarValue;
            }
            else if (e.ProgressBarOperation == ValraLin.Data.EventHandlers.StatusBarChangeEventArgs.HIDE_PROGRESS_BAR)
            {
                statusBar.Panels["Pb"].Visible = false;
            }
            // Invalidate queues a repaint so the new text and progress state appear.
            statusBar.Invalidate();
        }

        /// <summary>
        /// A sub form's navigation request goes straight to LoadForm. It skips the date, range and
        /// crop year dialogs of the submenu handler and uses whatever arguments the form put in the
        /// item.
        /// </summary>
        private void Form_NavigatorCall(object sender, FormNavigationItem e)
        {
            LoadForm(e);
        }

        /// <summary>
        /// A sub form's request for options opens the same options dialog as the main window.
        /// </summary>
        private void Form_ShowOptions(object sender, EventArgs e)
        {
            ToolsOptions();
        }

        /// <summary>
        /// Rechecks notifications if the panel exists; otherwise the change is ignored.
        /// </summary>
        private void Form_NotificationChange(object sender, EventArgs e)
        {
            NotificationPanel.Instance?.PerformCheck();
        }

        /// <summary>
        /// Runs while the old form is still currentform and CurrentNavigation is still its item.
        /// Its filters are saved into that item, and the item goes onto the back stack, so
        /// returning to it later can pass those filters to SetFilters.
        /// </summary>
        private void Form_Closing(object sender, CancelEventArgs e)
        {
            HistoryNav.CurrentNavigation.FilterStates = currentform.GetFilters();
            HistoryNav.AddBackward(HistoryNav.CurrentNavigation);
        }
        #endregion

        #region Control

        /// <summary>
        /// Adapts the top bar to the window width. Example: at width 1000 the left label shows and
        /// the navigation panel is 132 wide; at 1050 the label is hidden, the panel is still 132
        /// and quick search is hidden; at 1100 quick search shows and the panel is 180 wide. Left
        /// is taken from ClientRectangle so the panel's right edge stays on the client area's right
        /// edge.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            lblNavigationLeft.Visible = Width < 1022;

            if (Width > 1070)
            {
                btnQuickSearch.Visible = true;
                pnlNavigation.Width = 180;
                pnlNavigation.Left = ClientRectangle.Width - 180;
            }
            else
            {
                btnQuickSearch.Visible = false;
                pnlNavigation.Width = 132;
                pnlNavigation.Left = ClientRectangle.Width - 132;
            }

        }
        #endregion

        #region Status

        /// <summary>
        /// Write-only. A non-empty message is shown and starts a four second countdown, after which
        /// the text is cleared. An empty message clears the text at once and leaves the timer
        /// alone.
        /// </summary>
        private string StatusMessage
        {
            set
            {
                //Main thread might have closed, then this will throw an error, just do nothing.
                if (statusBar.Panels["Message"].Disposed)
                    {
                        return;
                    }

                // Only non-empty text arms the timer, so clearing never schedules another clear.
                if (value.Empty())
                {
                    statusBar.Panels["Message"].Text = value;
                }
                else
                {
                    // The timer is created on first use, with AutoReset false so it fires once per
                    // start. Stopping it before each restart gives every new message the full four
                    // seconds. Example: a second message sent 3 seconds after the first is cleared
                    // 4 seconds after the second, not 1.
                    if (statusTimer == null)
                    {
                        statusTimer = new System.Timers.Timer(4000) { AutoReset = false };
                        statusTimer.Elapsed += StatusTimer_Elapsed;
                    }
                    else
                    {
                        statusTimer.Stop();
                    }
                    statusBar.Panels["Message"].Text = value;
                    statusTimer.Start();
                }
            }
        }

        private void StatusClear()
        {
            statusBar.Panels["Message"].Text = string.Empty;
        }

        /// <summary>
        /// System.Timers.Timer raises Elapsed on a thread pool thread, so the clear is passed to
        /// the UI thread through Invoke when needed. Any exception during the clear is swallowed
        /// and the text stays as it was.
        /// </summary>
        private void StatusTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                if (statusBar.InvokeRequired)
                {
                    this.Invoke(new MethodInvoker(StatusClear));
                }
                else
                {
                    statusBar.Panels["Message"].Text = string.Empty;
                }
            }
            catch { }

        }
        #endregion

        #region Credentials

        /// <summary>
        /// Opens the holdings dialog modally. Notifications are rechecked afterwards whatever the
        /// dialog returned, so any change made in it is reflected.
        /// </summary>
        private void CredentialsCts()
        {
            using (frmCtsHoldings edit = new frmCtsHoldings())
            {
                edit.ShowDialog();
            }
            NotificationPanel.Instance?.PerformCheck();
        }

        /// <summary>
        /// Opens the credentials dialog modally. Unlike CredentialsCts, no notification recheck
        /// follows.
        /// </summary>
        private void CredentialsScotEid()
        {
            using (frmEditCredentials edit = new frmEditCredentials())
            {
                edit.ShowDialog();
            }
        }
        #endregion

        #region Business

        /// <summary>
        /// Resets window state for the current business. The broker is stopped first and is started
        /// again at the end only when the profile's DatabaseType is 1. The title is rebuilt from
        /// the product name, the business name and the support telephone.
        /// </summary>
        private void BusinessChanged()
        {
            Globals.Broker.Stop();

            Text = $"{Settings.Software.Product.Name} - {Globals.BusinessDetails.BusinessName} - Helpline: {Settings.Software.Support.Telephone}";

            if (!statusBar.IsDisposed)
            {
                // If the status bar still exists, the image on its DatabaseType panel is disposed
                // before a new one is assigned.
                if (statusBar.Panels["DatabaseType"].Appearance.Image is Image image)
                    image.Dispose();

                // DatabaseType 1 gets the network connection image and a disabled Database tool.
                // Any other value gets the computer image and an enabled tool, and the broker
                // stays stopped.
                statusBar.Panels["DatabaseType"].Appearance.Image = Globals.BusinessDetails.Profile.DatabaseType == 1 ? Common.Images.Size24x24.Normal.NetworkConnection : Common.Images.Size24x24.Normal.Computer;
            }
            ToolbarsManager.Tools["Database"].SharedProps.Enabled = Globals.BusinessDetails.Profile.DatabaseType != 1;
            if (Globals.BusinessDetails.Profile.DatabaseType == 1)
                Globals.Broker.Start();
        }

        /// <summary>
        /// Shows the business picker modally. On OK the Home page is shown: if another tab is
        /// selected, Home becomes the selected tab; if Home is already selected, the home form is
        /// reloaded directly with LoadHome. BusinessChanged runs after the dialog whether it was
        /// confirmed or cancelled.
        /// </summary>
        public void SelectBusiness()
        {
            using (frmBusiness select = new frmBusiness())
            {
                if (select.ShowDialog() == DialogResult.OK)
                {
                    if (tbcSectionMenu.SelectedTab.Key != "Home")
                    {
                        tbcSectionMenu.SelectedTab = tbcSectionMenu.Tabs["Home"];
                    }
                    else
                    {
                        LoadHome(Common.MenuSections.LoadArgs(Common.MenuSections.HomeHomeIndex));
                    }
                }
                BusinessChanged();
            }
        }

        /// <summary>
        /// Reloads the business details before opening the editor, so the editor starts from the
        /// stored values. On OK the user profile name and the window title take the new business
        /// name. The broker and status bar are not touched here.
        /// </summary>
        public void EditBusiness()
        {
            Globals.ResetBusinessDetails();
            using (frmEditBusiness edit = new frmEditBusiness(Globals.BusinessDetails))
            {
                if (edit.ShowDialog() == DialogResult.OK)
                {
                    ValraLin.Data.UserProfile.Instance.Name = Globals.BusinessDetails.BusinessName;
                    Text = $"{Settings.Software.Product.Name} - {Globals.BusinessDetails.BusinessName} - Helpline: {Settings.Software.Support.Telephone}";
                }
            }
        }
        #endregion

        #region Home

        /// <summary>
        /// Each loader follows the same pattern. It sets a wait cursor and a loading message, then
        /// calls LoadSubForm with a lambda that builds the form from item.FormArgs. The message and
        /// cursor are cleared afterwards. The loading message also starts the clear timer, and the
        /// later empty assignment clears the text at once.
        /// </summary>
        private void LoadHome(FormNavigationItem item)
        {
            Cursor = Cursors.WaitCursor;
            StatusMessage = "Loading Home...";

            LoadSubForm(() => new Home.frmHome(item.FormArgs), item);

            StatusMessage = string.Empty;
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Opens the trial form with the item's arguments.
        /// </summary>
        private void LoadHomeTrial(FormNavigationItem item)
        {
            Cursor = Cursors.WaitCursor;
            StatusMessage = "Loading Trial...";

            LoadSubForm(() => new frmTrial(item.FormArgs), item);

            StatusMessage = string.Empty;
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Builds a frmHome from this item's arguments while the inspections message is shown.
        /// </summary>
        private void LoadHomeInspection(FormNavigationItem item)
        {
            Cursor = Cursors.WaitCursor;
            StatusMessage = "Loading Inspections...";

            LoadSubForm(() => new Home.frmHome(item.FormArgs), item);

            StatusMessage = string.Empty;
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Opens the work log form with the item's arguments.
        /// </summary>
        private void LoadHomeWorkLog(FormNavigationItem item)
        {
            Cursor = Cursors.WaitCursor;
            StatusMessage = "Loading Work Log...";

            LoadSubForm(() => new frmWorkLog(item.FormArgs), item);

            StatusMessage = string.Empty;
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Opens the diary form with the item's arguments.
        /// </summary>
        private void LoadHomeDiary(FormNavigationItem item)
        {
            Cursor = Cursors.WaitCursor;
            StatusMessage = "Loading Event Diary...";

            LoadSubForm(() => new frmDiary(item.FormArgs), item);

            StatusMessage = string.Empty;
            Cursor = Cursors.Default;
        }

        #endregion

        #region Cattle Forms
        /// <summary>
        /// Handles every cattle animal list index, including the on-farm-at and aged-between
        /// entries, whose date or range arrive in item.FormArgs.
        /// </summary>
        private void LoadCattleAnimals(FormNavigationItem item)
        {
            Cursor = Cursors.WaitCursor;
            StatusMessage = "Loading Cattle On Farm...";

            LoadSubForm(() => new frmAnimal(item.FormArgs), item);

            StatusMessage = string.Empty;
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Reached for the calves-at-foot entry once its born-between dialog has been confirmed.
        /// </summary>
        private void LoadCattleDamCalf(FormNavigationItem item)
        {
            Cursor = Cursors.WaitCursor;
            StatusMessage = "Loading Cows With Calves...";

            LoadSubForm(() => new frmDamCalf(item.FormArgs), item);

            StatusMessage = string.Empty;
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Opens the cattle births form with the item's arguments.
        /// </summary>
        private void LoadCattleBirths(FormNavigationItem item)
        {
            Cursor = Cursors.WaitCursor;
            StatusMessage = "Loading Cattle Births...";

            LoadSubForm(() => new frmBirth(item.FormArgs), item);

            StatusMessage = string.Empty;
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Opens the cattle purchases form with the item's arguments.
        /// </summary>
        private void LoadCattlePurchases(FormNavigationItem item)
        {
            Cursor = Cursors.WaitCursor;
            StatusMessage = "Loading Cattle Purchases...";

            LoadSubForm(() => new frmPurchase(item.FormArgs), item);

            StatusMessage = string.Empty;
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Opens the cattle movements form with the item's arguments.
        /// </summary>
        private void LoadCattleMovements(FormNavigationItem item)
        {
            Cursor = Cursors.WaitCursor;
            StatusMessage = "Loading Cattle Movements...";

            LoadSubForm(() => new frmMovement(item.FormArgs), item);

            StatusMessage = string.Empty;
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Opens the cattle sales form with the item's arguments.
        /// </summary>
        private void LoadCattleSales(FormNavigationItem item)
        {
            Cursor = Cursors.WaitCursor;
            StatusMessage = "Loading Cattle Sales...";

            LoadSubForm(() => new frmSale(item.FormArgs), item);

            StatusMessage = string.Empty;
            Cursor = Cursors.Default;
        }
        #endregion
    }
}
