/*
 * Maps the application's numeric navigation indexes to menus, section names, owning menu entries
 * and form load arguments. Each top-level section owns a block of 10000 indexes, from Home at
 * 10000 to App at 100000. Inside a block, subsections step by 100 and leaf views add 1 to 99. Menu
 * properties build fresh MenuData trees on every read, and some trees depend on settings, trial
 * status, the holding number or today's date. For a given index, GetSection names its block,
 * GetSubSection asks each section's range helper for the entry that owns it, and LoadArgs asks
 * each section's switch for a FormNavigationItem, falling back to default arguments.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ValraLin;
using ValraLin.Forms;
using ValraLin.Data;
using ValraLin.Controls.MenuStrip;
using ValraLin.Data.HuskForms;
using RalveLia.Data;
using RalveLia.Data.Enumerations;

namespace RalveLia.Common
{
    /// <summary>
    /// Every member is a constant or a static property or method, so nothing here needs an
    /// instance. To add a view, pick an unused index inside the right block and list it in the
    /// section's menu. Then check that the section's Get*SubSection helper maps it to the intended
    /// parent. Add a case to the section's LoadArgs switch only when the default FormLoadArgs is
    /// not enough.
    /// </summary>
    public class MenuSections
    {
        #region Constant Values
        /// <summary>
        /// Each section's home index is a multiple of 10000, and every index of that section must
        /// stay below the next multiple. GetSection compares only against these home values, and
        /// each Get*SubSection helper first rejects anything outside home to home + 9999.
        /// Subsections step by 100 and leaf views add 1 to 99, so 100201 belongs to App, subsection
        /// 100200.
        /// </summary>
        public const int AppHomeIndex = 100000;
        /// <summary>
        /// App has two subsections, Cattle at 100100 and Sheep at 100200. GetAppSubSection gives
        /// Sheep everything from 100200 to the end of the block.
        /// </summary>
        public const int AppCattleIndex = 100100;
        public const int AppSheepIndex = 100200;
        /// <summary>
        /// Hardware brands take 100-wide slots from 90100 to 90500, and a model adds 1 to its
        /// brand's slot. Tru-Test has only the model index 90301 and no brand constant at 90300.
        /// </summary>
        public const int HardwareHomeIndex = 90000;
        public const int HardwareAgridentIndex = 90100;
        public const int HardwareAgridentAwr300Index = 90101;
        public const int HardwareRenvaliaIndex = 90200;
        public const int HardwareRenvaliaSdl400Index = 90201;
        public const int HardwareTruTestXrs2Index = 90301;
        public const int HardwareGallagherIndex = 90400;
        public const int HardwareAllflexIndex = 90500;
        /// <summary>
        /// Land groups with child views (utilisation, fertilisers, assurance, organic, treatment
        /// plans, products) keep their children in their own hundred. Crops, cultivations, sowing,
        /// treatments, harvests, soil analysis and LERAP have no children, and GetLandSubSection
        /// gathers them under Land_History_Index.
        /// </summary>
        public const int Land_Home_Index = 60000;
        public const int Land_Utilisation_Index = 60100;	
		public const int Land_Utilisation_Active_Index = 60101;
        public const int Land_Utilisation_Year_Index = 60102;
        /// <summary>
        /// Land_Fields_Index is 60201, inside the 60100 to 60299 range that GetLandSubSection gives
        /// to Land_Utilisation_Index. That is why the 'Fields Only' item resolves to the 'Fields
        /// &amp;&amp; Events' parent.
        /// </summary>
        public const int Land_Fields_Index = 60201;
        public const int Land_Crops_Index = 60300;
        public const int Land_Cultivations_Index = 60400;
        public const int Land_Sows_Index = 60500;        
        public const int Land_Ferts_Index = 60600;	
        public const int Land_Ferts_All_Index = 60601;
        public const int Land_Ferts_Plans_Index = 60602;
        public const int Land_Ferts_Year_Index = 60603;
        public const int Land_Ferts_Plans_Year_Index = 60604;
        public const int Land_Treatments_Index = 60700;
        public const int Land_Harvests_Index = 60800;
        public const int Land_Assurance_Index = 60900;
        public const int Land_Assurance_ApplicationEquipment_Index = 60901;
        public const int Land_Assurance_GrainEquipment_Index = 60902;
        public const int Land_Assurance_MoistureMeters_Index = 60903;
        public const int Land_Assurance_RodentControl_Index = 60904;
        public const int Land_Assurance_HarvestStorage_Index = 60905;
        public const int Land_SoilAnalysis_Index = 61200;
        public const int Land_Leraps_Index = 61300;	
        public const int Land_Organic_Index = 61400;
        public const int Land_Organic_Biodiversity_Index = 61401;
        public const int Land_History_Index = 61500;
        /// <summary>
        /// Treatment plans (61600) and products (61700) come after history (61500) in number.
        /// GetLandSubSection tests them before it falls back to history, so their children are not
        /// swept into Past Events.
        /// </summary>
        public const int LandTreatmentPlanIndex = 61600;
        public const int LandTreatmentPlanAllIndex = 61601;
        public const int LandTreatmentPlanActiveIndex = 61602;
        public const int LandProductsIndex = 61700;
        public const int LandProductsSeedAllIndex = 61701;
        public const int LandProductsSeedAvailableIndex = 61702;
        public const int LandProductsFertiliserAllIndex = 61703;
        public const int LandProductsFertiliserAvailableIndex = 61704;
        public const int LandProductsSprayAllIndex = 61705;
        public const int LandProductsSprayAvailableIndex = 61706;
        public const int LandProductsAllIndex = 61707;
        /// <summary>
        /// Medicine children 50101 to 50104 are All, Available, Empty and Expired, and
        /// Medical_LoadArgs loads them with the codes 0 to 3 in that order.
        /// </summary>
        public const int Medical_Home_Index = 50000;
        public const int Medical_Medicines_Index = 50100;
        public const int Medical_Medicines_All_Index = 50101;
        public const int Medical_Medicines_Available_Index = 50102;
        public const int Medical_Medicines_Empty_Index = 50103;
        public const int Medical_Medicines_Expired_Index = 50104;
        public const int Medical_MiscTreatments_Index = 50200;
        public const int Medical_CombinedTreatments_Index = 50300;
        public const int Medical_HealthPlan_Index = 50400;
        public const int Medical_HealthPlan_Biosecurity_Index = 50401;
        /// <summary>
        /// Prescriptions at 50500 is the highest medical subsection, so GetMedicalSubSection gives
        /// it every index from 50500 to 59999.
        /// </summary>
        public const int MedicalPrescriptionsIndex = 50500;
        /// <summary>
        /// NVZ indexes copy the Land utilisation and fertiliser layout (active, year, plans, plans
        /// in year) into the 80000 block. Nvz_LoadArgs gives them the same load purposes as their
        /// Land counterparts.
        /// </summary>
        public const int Nvz_Home_Index = 80000;
        public const int Nvz_Fields_Index = 80100;	
		public const int Nvz_Fields_Active_Index = 80101;
        public const int Nvz_Fields_Year_Index = 80102;
        public const int Nvz_Fields_Only_Index = 80103;
        public const int Nvz_Checkup_Index = 80200;
        public const int Nvz_Ferts_Index = 80300;
        public const int Nvz_Ferts_All_Index = 80301;
        public const int Nvz_Ferts_Plans_Index = 80302;
        public const int Nvz_Ferts_Year_Index = 80303;
        public const int Nvz_Ferts_Plans_Year_Index = 80304;
        public const int Nvz_Nfl_Index = 80400;	
        public const int Nvz_ManureStorage_Index = 80500;
        /// <summary>
        /// Stock subsections run from 70100 to 71100 in steps of 100. Where a subsection has All,
        /// Available, Empty and Expired children, they end in 01 to 04, and Stock_LoadArgs turns
        /// them into codes 0 to 3.
        /// </summary>
        public const int Stock_Home_Index = 70000;
        public const int Stock_Products_Index = 70100;	
        public const int Stock_Products_All_Index = 70101;
        public const int Stock_Products_Available_Index = 70102;
        public const int Stock_Products_Empty_Index = 70103;
        public const int Stock_Products_Expired_Index = 70104;
        public const int Stock_Seeds_Index = 70200;	
        public const int Stock_Seeds_All_Index = 70201;
        public const int Stock_Seeds_Available_Index = 70202;
        public const int Stock_Seeds_Empty_Index = 70203;
        public const int Stock_Seeds_Expired_Index = 70204;
        public const int Stock_Fertilisers_Index = 70300;	
        public const int Stock_Fertilisers_All_Index = 70301;
        public const int Stock_Fertilisers_Available_Index = 70302;
        public const int Stock_Fertilisers_Empty_Index = 70303;
        public const int Stock_Fertilisers_Expired_Index = 70304;
        /// <summary>
        /// The self-assessment view is a fifth fertiliser child. It has no case in Stock_LoadArgs,
        /// so it opens with the default FormLoadArgs, and GetStockSubSection still maps it to
        /// 70300.
        /// </summary>
        public const int Stock_Fertilisers_Self_Assessment_Index = 70305;
        public const int Stock_Sprays_Index = 70400;	
        public const int Stock_Sprays_All_Index = 70401;
        public const int Stock_Sprays_Available_Index = 70402;
        public const int Stock_Sprays_Empty_Index = 70403;
        public const int Stock_Sprays_Expired_Index = 70404;
        public const int Stock_Feed_Index = 70500;	
        public const int Stock_Feed_All_Index = 70501;
        public const int Stock_Feed_Mixes_Index = 70502;
        /// <summary>
        /// Feed recipes take 70503 but appear between All Feed and Feed Mixes. Menu order follows
        /// the list built in Stock_Menu, not the numbers.
        /// </summary>
        public const int StockFeedMixRecipesIndex = 70503;
        public const int Stock_Waste_Management_Index = 70600;
        public const int StockWasteManagementPlanIndex = 70601;
        public const int Stock_Semen_Index = 70700;	
        public const int Stock_Semen_All_Index = 70701;
        public const int Stock_Semen_Available_Index = 70702;
        public const int Stock_Semen_Empty_Index = 70703;
        public const int Stock_Medicines_Index = 70800;	
        public const int Stock_Medicines_All_Index = 70801;
        public const int Stock_Medicines_Available_Index = 70802;
        public const int Stock_Medicines_Empty_Index = 70803;
        public const int Stock_Medicines_Expired_Index = 70804;
        public const int Stock_Disposals_Index = 70900;	
		/// <summary>
		/// Misc and embryos continue the block past disposals at 70900. Because embryos are the
		/// highest subsection, GetStockSubSection gives them every index from 71100 to 79999.
		/// </summary>
		public const int StockMiscIndex = 71000;
        public const int StockEmbryoIndex = 71100;	
        public const int StockEmbryoAllIndex = 71101;
        public const int StockEmbryoAvailableIndex = 71102;
        public const int StockEmbryoEmptyIndex = 71103;
        /// <summary>
        /// Only cattle entries that GetCattleSubSection tests by range keep their own parent: home,
        /// animals, services, web services, TB tests, breed societies, portal and edit/undo. Every
        /// other cattle index resolves to Cattle_History_Index, the 'Past Events' entry, for
        /// example births at 20200 or Johne's tests at 22800.
        /// </summary>
        public const int Cattle_Home_Index = 20000;
        public const int Cattle_Animals_Index = 20100;	
        public const int Cattle_Animals_All_Index = 20101;
        public const int Cattle_Animals_OnFarm_Index = 20102;
        public const int Cattle_Animals_OffFarm_Index = 20103;
        public const int Cattle_Animals_CowsNotCalved_Index = 20104;
        public const int Cattle_Animals_CalvesAtFoot_Index = 20105;
        public const int Cattle_Animals_OnFarmAt_Index = 20106;
        public const int Cattle_Animals_AgedBetween_Index = 20107;
        public const int Cattle_Animals_Sbcs_Index = 20108;
        public const int Cattle_Animals_TagBucket_Index = 20109;
        public const int Cattle_Animals_Ebv_Index = 20110;
        public const int Cattle_Births_Index = 20200;
        public const int Cattle_Purchases_Index = 20300;
        public const int Cattle_Movements_Index = 20400;
        public const int Cattle_Sales_Index = 20500;
        public const int Cattle_Deaths_Index = 20600;
        public const int Cattle_Services_Index = 20700;	
        public const int Cattle_Services_All_Index = 20701;
        public const int Cattle_Services_ToCalf_Index = 20702;
        public const int Cattle_Treatments_Index = 20800;
        public const int Cattle_WebServices_Index = 21000;
        /// <summary>
        /// The web-service children are 21001, 21002 and 21004, with 21003 unassigned. Any value
        /// from 21000 to 21099 maps to Cattle_WebServices_Index.
        /// </summary>
        public const int CattleWebServicesBcms_Index = 21001;
        public const int CattleWebServicesScottishBesIndex = 21002;
        public const int CattleWebServicesScotMovesIndex = 21004;
        public const int Cattle_Events_Index = 21300;
        public const int Cattle_Weights_Index = 21400;
        public const int Cattle_Nourishs_Index = 21500;
        public const int Cattle_History_Index = 21600;
        public const int Cattle_Weaning_Index = 21700;
        public const int CattleCastrationIndex = 21800;
        public const int CattleTbTestIndex = 21900;	
        public const int CattleTbTestAllIndex = 21901;
        public const int CattleTbTestPendingIndex = 21902;
        /// <summary>
        /// Breed society indexes run from 22001 to 22020 in no alphabetical order. The menu lists
        /// them alphabetically after 'All', and Cattle_LoadArgs gives most of them a load code of
        /// their own.
        /// </summary>
        public const int CattleBreedSocietyIndex = 22000;	
        public const int CattleBreedSocietyHighlandIndex = 22001;
        public const int CattleBreedSocietyAberdeenAngusIndex = 22002;
        public const int CattleBreedSocietyBeefShorthornIndex = 22003;
        public const int CattleBreedSocietyHerefordIndex = 22004;
        public const int CattleBreedSocietyCharolaisIndex = 22005;
        public const int CattleBreedSocietySimmentalIndex = 22006;
        public const int CattleBreedSocietyBlondesIndex = 22007;
        public const int CattleBreedSocietyAllIndex = 22008;
        public const int CattleBreedSocietyDexterIndex = 22009;
        public const int CattleBreedSocietyBritishBlueIndex = 22010;
        public const int CattleBreedSocietyGloucesterIndex = 22011;
        public const int CattleBreedSocietyLonghornIndex = 22012;
        public const int CattleBreedSocietyDevonIndex = 22013;
        public const int CattleBreedSocietyLuingIndex = 22014;
        public const int CattleBreedSocietyLincolnRedIndex = 22015;
        public const int CattleBreedSocietySalersIndex = 22016;
        public const int CattleBreedSocietySouthDevonIndex = 22017;
        public const int CattleBreedSocietyLowlineIndex = 22018;
        public const int CattleBreedSocietySussexIndex = 22019;
        public const int CattleBreedSocietyStabiliserIndex = 22020;        
        public const int CattleBvdTestIndex = 22100;
        public const int CattleThermoIndex = 22200;
        public const int CattlePortalIndex = 22300;
        public const int CattleLactationIndex = 22400;
        public const int CattleBodyConditionIndex = 22500;
        public const int CattleTradeIndex = 22600;
        public const int CattleEditUndoIndex = 22700;
        public const int CattleJohnesTestIndex = 22800;
        /// <summary>
        /// Contacts subsections have no children. GetContactsSubSection maps each 100-wide slot to
        /// its own index, and complaints take everything from 40600 to 49999.
        /// </summary>
        public const int Contacts_Home_Index = 40000;
        public const int Contacts_Holdings_Index = 40100;
        public const int Contacts_Locations_Index = 40200;
        public const int Contacts_Persons_Index = 40300;
        public const int Contacts_Training_Index = 40400;
        public const int Contacts_Duties_Index = 40500;
        public const int Contacts_Complaints_Index = 40600;
        /// <summary>
        /// The trial view at 10400 is the highest Home subsection, so GetHomeSubSection returns
        /// HomeTrialIndex for anything from 10400 to 19999.
        /// </summary>
        public const int HomeHomeIndex = 10000;
        public const int HomeInspectionIndex = 10100;
        public const int HomeWorkLogIndex = 10200;
        public const int HomeDiaryIndex = 10300;	
        public const int HomeTrialIndex = 10400;
        #endregion

        #region Constant Strings
        /// <summary>
        /// GetSection returns these section names, and several of them also serve as menu labels.
        /// Land reads 'Fields' and Stock reads 'Products', which differ from the words that the
        /// home cases of Land_LoadArgs and Stock_LoadArgs pass ('Land', 'Stock'). Changing a
        /// constant therefore leaves those load arguments as they are.
        /// </summary>
        public const string Home = "Home";
        public const string Cattle = "Cattle";
        public const string Sheep = "Sheep";
        public const string Contacts = "Contacts";
        public const string Medical = "Medical";
        public const string Land = "Fields";
        public const string Stock = "Products";
        public const string Nvz = "NVZ";
        public const string Hardware = "Hardware";
        public const string App = "App";
        #endregion

        #region Sheep
        /// <summary>
        /// Only home, flocks, animals, lambing, individual history, portal, livestock information
        /// and edit/undo get their own range in GetSheepSubSection. All other sheep indexes resolve
        /// to SheepEventHistoryIndex, for example deaths at 30600 or lamb deaths at 32100.
        /// </summary>
        public const int Sheep_Home_Index = 30000;
        public const int Sheep_Flocks_Index = 30100;
        public const int Sheep_Births_Index = 30200;
        public const int Sheep_Purchases_Index = 30300;
        public const int Sheep_Movements_Index = 30400;
        public const int Sheep_Sales_Index = 30500;
        public const int Sheep_Deaths_Index = 30600;
        public const int Sheep_Missing_Index = 30700;
        public const int Sheep_Found_Index = 30800;
        public const int Sheep_Retainments_Index = 30900;
        public const int Sheep_Treatments_Index = 31000;
        public const int Sheep_Tagging_Index = 31100;
        public const int Sheep_TagReplacements_Index = 31200;
        public const int Sheep_CombinedMoves_Index = 31300;
        public const int Sheep_Events_Index = 31400;
        public const int Sheep_Transfers_Index = 31500;
        public const int Sheep_Animals_Index = 31700;
        public const int Sheep_Animals_All_Index = 31701;
        public const int Sheep_Animals_OnFarm_Index = 31702;
        public const int Sheep_Animals_OffFarm_Index = 31703;
        public const int Sheep_Weights_Index = 31800;
        public const int SheepEventHistoryIndex = 31900;
        public const int Sheep_Lambing_Index = 32000;	
        /// <summary>
        /// The current-year and last-year birth views are told apart by the load codes 1 and 2 in
        /// Sheep_LoadArgs. The plain births view at 32001 has no case and gets the default
        /// arguments.
        /// </summary>
        public const int Sheep_Lambing_Births_Index = 32001;
        public const int SheepLambingBirthsCurrentIndex = 32002;
        public const int SheepLambingBirthsLastIndex = 32003;
        public const int Sheep_Lambing_Scans_Index = 32004;
        public const int SheepDeadLambIndex = 32100;
        public const int SheepScansIndex = 32300;
        public const int SheepIndividualHistoryIndex = 32400;
        public const int SheepIndividualWeightsIndex = 32401;
        public const int SheepIndividualScansIndex = 32402;
        public const int SheepIndividualBcsIndex = 32403;
        public const int SheepBodyConditionIndex = 32500;
        public const int SheepIndividualDiscreteIndex = 32600;
        public const int SheepPortalIndex = 32700;
        public const int SheepLivestockInformationIndex = 32800;
        public const int SheepLivestockInformationFarmIndex = 32801;
        public const int SheepLivestockInformationCollectionIndex = 32802;
        public const int SheepEditUndoIndex = 32900;
        #endregion

        #region Menus
        /// <summary>
        /// Builds a new three-entry list on each read, so a caller can change the returned list
        /// without affecting later reads.
        /// </summary>
        public static List<MenuData> AppMenu
        {
            get
            {
                return new List<MenuData>
                {
                    new MenuData(AppHomeIndex, Home),
                    new MenuData(AppCattleIndex, Cattle),
                    new MenuData(AppSheepIndex, Sheep)
                };
            }
        }

        /// <summary>
        /// The switch has only a default branch, so every index returns null here and LoadArgs
        /// moves on to its final fallback.
        /// </summary>
        static FormNavigationItem AppLoadArgs(int index, List<object> parameters)
        {
            switch (index)
            {
                default:
                    return null;
            }
        }

        /// <summary>
        /// Maps an App index to its menu entry: 100200 and above go to Sheep, 100100 to 100199 go
        /// to Cattle, and the rest go to Home. The Sheep test's upper bound of 200000 is wider than
        /// the guard, so in practice the guard ends that range at 109999. For example, 100150
        /// returns 100100 and 100205 returns 100200.
        /// </summary>
        static int GetAppSubSection(int index)
        {
            // Indexes outside 100000 to 109999 return -1, which GetSubSection reads as 'not this
            // section'.
            if (!index.IsBetween(AppHomeIndex, AppHomeIndex + 9999))
                return -1;

            if (index.IsBetween(AppSheepIndex, AppHomeIndex + 100000))
                return AppSheepIndex;

            if (index.IsBetween(AppCattleIndex, AppSheepIndex - 1))
                return AppCattleIndex;

            // Only 100000 to 100099 reach this line.
            return AppHomeIndex;
        }

        /// <summary>
        /// Agrident, Renvalia and Tru-Test are listed under their model indexes (90101, 90201,
        /// 90301), while Allflex and Gallagher use their brand indexes.
        /// </summary>
        public static List<MenuData> HardwareMenu
        {
            get
            {
                // The order of this list is the display order, not index order: Allflex (90500)
                // comes before Agrident (90101).
                return new List<MenuData>
                    {
                        new MenuData(HardwareHomeIndex, Home),
                        new MenuData(HardwareAllflexIndex, "Allflex"),
                        new MenuData(HardwareAgridentAwr300Index, "Agrident"),
                        new MenuData(HardwareGallagherIndex, "Gallagher"),
                        new MenuData(HardwareRenvaliaSdl400Index, "Renvalia"),
                        new MenuData(HardwareTruTestXrs2Index, "Tru-Test")
                    };
            }
        }

        /// <summary>
        /// Only the hardware home page gets explicit arguments: load type -1 with the word
        /// 'Hardware'. Every brand and model index returns null and ends up with the default
        /// arguments from LoadArgs.
        /// </summary>
        static FormNavigationItem HardwareLoadArgs(int index, List<object> parameters)
        {
            if (index.Equals(HardwareHomeIndex))
                return new FormNavigationItem(index, new FormLoadArgs(-1, new List<object> { Hardware }));
            return null;
        }

        /// <summary>
        /// Finds the hardware menu entry for an index by testing brand slots from the top down.
        /// Each slot ends one below the next brand's start, so the five tests and the home fallback
        /// cover 90000 to 99999 without gaps. For example, 90450 returns 90400 (Gallagher) and
        /// 90010 returns 90000.
        /// </summary>
        static int GetHardwareSubSection(int index)
        {
            if (!index.IsBetween(HardwareHomeIndex, HardwareHomeIndex + 9999))
                return -1;

            // Allflex is the highest brand, so it takes every index from 90500 to 99999.
            if (index.IsBetween(HardwareAllflexIndex, HardwareHomeIndex + 9999))
                return HardwareAllflexIndex;

            if (index.IsBetween(HardwareGallagherIndex, HardwareAllflexIndex - 1))
                return HardwareGallagherIndex;

            // This range starts at the model index 90301, so 90300 itself falls through to the
            // Renvalia test below.
            if (index.IsBetween(HardwareTruTestXrs2Index, HardwareGallagherIndex - 1))
                return HardwareTruTestXrs2Index;

            // Returns the Sdl400 index rather than HardwareRenvaliaIndex, because HardwareMenu
            // uses the Sdl400 index for its Renvalia entry. Any index from 90200 to 90300 maps
            // here, for example 90250 gives 90201.
            if (index.IsBetween(HardwareRenvaliaIndex, HardwareTruTestXrs2Index - 1))
                return HardwareRenvaliaSdl400Index;

            // Same pattern as Renvalia: 90100 to 90199 returns HardwareAgridentAwr300Index, the
            // index the Agrident menu entry carries.
            if (index.IsBetween(HardwareAgridentIndex, HardwareRenvaliaIndex - 1))
                return HardwareAgridentAwr300Index;

            // Only 90000 to 90099 reach this line.
            return HardwareHomeIndex;
        }

        /// <summary>
        /// Builds the Land menu. Each group is a child list passed as the third MenuData argument,
        /// and the order of the top-level list is the on-screen order. A new tree is built on every
        /// read.
        /// </summary>
        public static List<MenuData> Land_Menu
        {
            get
            {
                // Utilisation children are Current Cropping, Cropping Year and Fields Only.
                // Land_LoadArgs opens the group parent the same way as Current Cropping.
                var utilisation = new List<MenuData>();
                utilisation.Add(new MenuData(Land_Utilisation_Active_Index, "Current Cropping"));
                utilisation.Add(new MenuData(Land_Utilisation_Year_Index, "Cropping Year"));
                utilisation.Add(new MenuData(Land_Fields_Index, "Fields Only"));
                // The four fertiliser views repeat in the NVZ menu under their own 803xx indexes.
                var ferts = new List<MenuData>();
                ferts.Add(new MenuData(Land_Ferts_All_Index, "All"));
                ferts.Add(new MenuData(Land_Ferts_Plans_Index, "Plans"));
                ferts.Add(new MenuData(Land_Ferts_Year_Index, "Cropping Year"));
                ferts.Add(new MenuData(Land_Ferts_Plans_Year_Index, "Plans in Cropping Year"));
                // The spray plan group lists All before Pending, yet the parent index shares
                // Pending's case in Land_LoadArgs.
                var treatment = new List<MenuData>();
                treatment.Add(new MenuData(LandTreatmentPlanAllIndex, "All Spray Treatment Plans"));
                treatment.Add(new MenuData(LandTreatmentPlanActiveIndex, "Pending Spray Treatment Plans"));
                // Available views come before the All views, and the combined 'All Crop Products'
                // item sits between them.
                var products = new List<MenuData>();
                products.Add(new MenuData(LandProductsSeedAvailableIndex, "Available Seeds"));
                products.Add(new MenuData(LandProductsFertiliserAvailableIndex, "Available Fertilisers"));
                products.Add(new MenuData(LandProductsSprayAvailableIndex, "Available Sprays"));
                products.Add(new MenuData(LandProductsAllIndex, "All Crop Products"));
                products.Add(new MenuData(LandProductsSeedAllIndex, "All Seeds"));
                products.Add(new MenuData(LandProductsFertiliserAllIndex, "All Fertilisers"));
                products.Add(new MenuData(LandProductsSprayAllIndex, "All Sprays"));
                // None of these entries has a range of its own in GetLandSubSection, so each
                // resolves to the 'Past Events' parent at Land_History_Index.
                var history = new List<MenuData>();
                // Where this label reaches Windows Forms text that treats '&' as a mnemonic
                // marker, '&&' shows as a single ampersand.
                history.Add(new MenuData(Land_Crops_Index, "Crops && Grass"));
                history.Add(new MenuData(Land_Cultivations_Index, "Cultivations"));
                history.Add(new MenuData(Land_Sows_Index, "Sown"));
                history.Add(new MenuData(Land_Treatments_Index, "Spray Treatments"));
                history.Add(new MenuData(Land_Leraps_Index, "LERAP Assessments"));
                history.Add(new MenuData(Land_Harvests_Index, "Harvests"));
                history.Add(new MenuData(Land_SoilAnalysis_Index, "Soil Analysis"));
                // Assurance children 60901 to 60905 all map back to Land_Assurance_Index through
                // its 100-wide range.
                var assurance = new List<MenuData>();
                assurance.Add(new MenuData(Land_Assurance_ApplicationEquipment_Index, "Application Equipment"));
                assurance.Add(new MenuData(Land_Assurance_GrainEquipment_Index, "Grain Handling Equipment"));
                assurance.Add(new MenuData(Land_Assurance_MoistureMeters_Index, "Moisture Meters/Temperature Probes"));
                assurance.Add(new MenuData(Land_Assurance_RodentControl_Index, "Rodent Control"));
                assurance.Add(new MenuData(Land_Assurance_HarvestStorage_Index, "Harvest Storage"));
                // The organic group has a single child, the biodiversity plan at 61401.
                var organic = new List<MenuData>();
                organic.Add(new MenuData(Land_Organic_Biodiversity_Index, "Biodiversity && Conservation Plan"));
                // The products group is labelled with the Stock constant, so it reads 'Products'.
                // In 'Past\nEvents' the newline splits the label over two lines.
                return new List<MenuData>
                            {
                                new MenuData(Land_Home_Index, Home),
                                new MenuData(Land_Utilisation_Index, "Fields && Events", utilisation),
                                new MenuData(Land_Ferts_Index, "Fertiliser Applications", ferts),
                                new MenuData(LandTreatmentPlanIndex, "Spray Plans", treatment),
                                new MenuData(LandProductsIndex, Stock, products),
                                new MenuData(Land_Assurance_Index, "Assurance", assurance),
                                new MenuData(Land_Organic_Index, "Organic", organic),
                                new MenuData(Land_History_Index, "Past\nEvents", history)
                            };
            }
        }

        /// <summary>
        /// Returns the arguments a Land view opens with, or null so that LoadArgs can try the next
        /// section. A group parent shares a case with one child and so opens the same view as that
        /// child: utilisation as Current Cropping, fertilisers as All, and spray plans as Pending.
        /// </summary>
        static FormNavigationItem Land_LoadArgs(int index, List<object> parameters)
        {
            switch (index)
            {
                case Land_Home_Index:
                    // The home page gets load type -1 with the word 'Land', not the Land
                    // constant's 'Fields'.
                    return new FormNavigationItem(index, new FormLoadArgs(-1, new List<object> 
                        { 
                            "Land"
                        }));
                case Land_Utilisation_Index:
                case Land_Utilisation_Active_Index:
                    return new FormNavigationItem(index, new FormLoadArgs(HuskPurposeEnum.Report));
                case Land_Utilisation_Year_Index:
                    // Year-based views pass the caller's parameters through unchanged. When they
                    // are reached through the one-argument LoadArgs, they receive null.
                    return new FormNavigationItem(index, new FormLoadArgs(HuskPurposeEnum.ReportParams, parameters));
                case Land_Ferts_Index:
                case Land_Ferts_All_Index:                
                    return new FormNavigationItem(index, new FormLoadArgs(HuskPurposeEnum.Form));
                // Fertiliser plans load as a report, while the plain fertiliser list loads as a
                // form.
                case Land_Ferts_Plans_Index:
                    return new FormNavigationItem(index, new FormLoadArgs(HuskPurposeEnum.Report));
                case Land_Ferts_Year_Index:
                    return new FormNavigationItem(index, new FormLoadArgs(HuskPurposeEnum.ReportParams, parameters));
                // Plans in a cropping year use the ReportOption purpose with the caller's
                // parameters, which sets them apart from the ReportParams year view.
                case Land_Ferts_Plans_Year_Index:
                    return new FormNavigationItem(index, new FormLoadArgs(HuskPurposeEnum.ReportOption, parameters));
                case LandTreatmentPlanIndex:
                case LandTreatmentPlanActiveIndex:
                    return new FormNavigationItem(index, new FormLoadArgs(HuskPurposeEnum.Report));
                case LandTreatmentPlanAllIndex:
                    return new FormNavigationItem(index, new FormLoadArgs(HuskPurposeEnum.Form));
                // The products group opens with the Menu purpose rather than sharing a child's
                // case.
                case LandProductsIndex:
                    return new FormNavigationItem(index, new FormLoadArgs(HuskPurposeEnum.Menu));
                // All Crop Products opens as a grid. Each product kind then uses Report for its
                // Available view and Form for its All view.
                case LandProductsAllIndex:
                    return new FormNavigationItem(index, new FormLoadArgs(HuskPurposeEnum.Grid));
                case LandProductsSeedAvailableIndex:
                    return new FormNavigationItem(index, new FormLoadArgs(HuskPurposeEnum.Report));           
                case LandProductsSeedAllIndex:
                    return new FormNavigationItem(index, new FormLoadArgs(HuskPurposeEnum.Form));
                case LandProductsFertiliserAvailableIndex:
                    return new FormNavigationItem(index, new FormLoadArgs(HuskPurposeEnum.Report));
                case LandProductsFertiliserAllIndex:
                    return new FormNavigationItem(index, new FormLoadArgs(HuskPurposeEnum.Form));
                case LandProductsSprayAvailableIndex:
                    return new FormNavigationItem(index, new FormLoadArgs(HuskPurposeEnum.Report));
                case LandProductsSprayAllIndex:
                    return new FormNavigationItem(index, new FormLoadArgs(HuskPurposeEnum.Form));
                // Indexes without a case return null and end up with the default arguments. These
                // include history entries, assurance items, Land_Fields_Index, the organic plan
                // and the organic and assurance parents.
                default:
                    return null;
            }
        }

        /// <summary>
        /// Maps a Land index to the top-level entry that owns it. Groups with their own range are
        /// tested first, and everything else in 60000 to 69999 goes to Land_History_Index. For
        /// example, 60800 (harvests) and 61200 (soil analysis) both return 61500, while 61704
        /// returns 61700.
        /// </summary>
        static int GetLandSubSection(int index)
        {
            if (!index.IsBetween(Land_Home_Index, Land_Home_Index + 9999))
                return -1;

            if (index.IsBetween(Land_Home_Index, Land_Utilisation_Index - 1))
                return Land_Home_Index;

            // This range is 200 wide, so it covers both the utilisation children (6010x) and
            // Land_Fields_Index at 60201.
            if (index.IsBetween(Land_Utilisation_Index, Land_Utilisation_Index + 199))
                return Land_Utilisation_Index;

            // The fertiliser range ends at 60699, one below treatments at 60700, which belong to
            // history.
            if (index.IsBetween(Land_Ferts_Index, Land_Treatments_Index - 1))
                return Land_Ferts_Index;

            // Treatment plans own 61600 to 61699, ending where products begin.
            if (index.IsBetween(LandTreatmentPlanIndex, LandProductsIndex - 1))
                return LandTreatmentPlanIndex;

            if (index.IsBetween(Land_Assurance_Index, Land_Assurance_Index + 99))
                return Land_Assurance_Index;

            if (index.IsBetween(Land_Organic_Index, Land_Organic_Index + 99))
                return Land_Organic_Index;

            if (index.IsBetween(LandProductsIndex, LandProductsIndex + 99))
                return LandProductsIndex;

            // Covers the history range itself and any unassigned index in the block, such as 61000
            // or 65000.
            return Land_History_Index;
        }

        /// <summary>
        /// Builds the Medical menu on each read. Only Medicines and Health Plan have child lists.
        /// </summary>
        public static List<MenuData> Medical_Menu
        {
            get
            {
                var medicine = new List<MenuData>();
                medicine.Add(new MenuData(Medical_Medicines_All_Index, "All Medicines"));
                medicine.Add(new MenuData(Medical_Medicines_Available_Index, "Available Medicines"));
                medicine.Add(new MenuData(Medical_Medicines_Empty_Index, "Empty Medicines"));
                medicine.Add(new MenuData(Medical_Medicines_Expired_Index, "Expired Medicines"));
                var healthPlan = new List<MenuData>();
                healthPlan.Add(new MenuData(Medical_HealthPlan_Biosecurity_Index, "Farm Biosecurity Policy"));
                // The top-level order here is the display order: prescriptions (50500) come before
                // misc (50200) and combined treatments (50300).
                return new List<MenuData>
                            {
                                new MenuData(Medical_Home_Index, Home),
                                new MenuData(Medical_Medicines_Index, "Medicines", medicine),
                                new MenuData(MedicalPrescriptionsIndex, "Prescriptions"),
                                new MenuData(Medical_MiscTreatments_Index, "Misc Treatments"),
                                new MenuData(Medical_CombinedTreatments_Index, "All Treatments"),
                                new MenuData(Medical_HealthPlan_Index, "Health Plan", healthPlan)
                            };
            }
        }

        /// <summary>
        /// Returns arguments for the medical home and the four medicine lists, or null for anything
        /// else. The Medicines parent, prescriptions, both treatment views, the health plan and the
        /// biosecurity policy have no case and get the default arguments.
        /// </summary>
        static FormNavigationItem Medical_LoadArgs(int index, List<object> parameters)
        {
            switch (index)
            {
                case Medical_Home_Index:
                    // The home page gets load type -1 with the Medical constant, 'Medical'.
                    return new FormNavigationItem(index, new FormLoadArgs(-1, new List<object> 
                        { 
                            Medical
                        }));
                // Codes 0 to 3 follow All, Available, Empty and Expired, the same order
                // Stock_LoadArgs uses for its stock lists.
                case Medical_Medicines_All_Index:
                    return new FormNavigationItem(index, new FormLoadArgs(0));
                case Medical_Medicines_Available_Index:
                    return new FormNavigationItem(index, new FormLoadArgs(1));
                case Medical_Medicines_Empty_Index:
                    return new FormNavigationItem(index, new FormLoadArgs(2));
                case Medical_Medicines_Expired_Index:
                    return new FormNavigationItem(index, new FormLoadArgs(3));
                default:
                    return null;
            }
        }

        /// <summary>
        /// Tests subsections from the highest down. Prescriptions run from 50500 to 59999, and
        /// every other subsection owns its own hundred. For example, 50103 returns 50100 and 50401
        /// returns 50400.
        /// </summary>
        static int GetMedicalSubSection(int index)  
        {
            if (!index.IsBetween(Medical_Home_Index, Medical_Home_Index + 9999))
                return -1;

            if(index.IsBetween(MedicalPrescriptionsIndex, Medical_Home_Index + 9999))
                return MedicalPrescriptionsIndex;

            if (index.IsBetween(Medical_HealthPlan_Index, Medical_HealthPlan_Index + 99))
                return Medical_HealthPlan_Index;

            if (index.IsBetween(Medical_CombinedTreatments_Index, Medical_CombinedTreatments_Index + 99))
                return Medical_CombinedTreatments_Index;

            if (index.IsBetween(Medical_MiscTreatments_Index, Medical_MiscTreatments_Index + 99))
                return Medical_MiscTreatments_Index;

            if (index.IsBetween(Medical_Medicines_Index, Medical_Medicines_Index + 99))    
                return Medical_Medicines_Index;

            // Only 50000 to 50099 reach this test.
            if (index.IsBetween(Medical_Home_Index, Medical_Medicines_Index - 1))
                return Medical_Home_Index;

            return -1;
        }

        /// <summary>
        /// Builds the NVZ menu on each read. The fields group is labelled with MenuSections.Land,
        /// so it reads 'Fields', the same as the Land section's name.
        /// </summary>
        public static List<MenuData> Nvz_Menu
        {
            get
            {
                var utilisation = new List<MenuData>();
                utilisation.Add(new MenuData(Nvz_Fields_Active_Index, "Current Cropping"));
                utilisation.Add(new MenuData(Nvz_Fields_Year_Index, "Cropping Year"));
                utilisation.Add(new MenuData(Nvz_Fields_Only_Index, "Fields Only"));
                var ferts = new List<MenuData>();
                ferts.Add(new MenuData(Nvz_Ferts_All_Index, "All"));
                ferts.Add(new MenuData(Nvz_Ferts_Plans_Index, "Plans"));
                ferts.Add(new MenuData(Nvz_Ferts_Year_Index, "Cropping Year"));
                ferts.Add(new MenuData(Nvz_Ferts_Plans_Year_Index, "Plans in Cropping Year"));
                return new List<MenuData>
                            {
                                new MenuData(Nvz_Home_Index, Home),
                                new MenuData(Nvz_Fields_Index, MenuSections.Land, utilisation),
                                new MenuData(Nvz_Checkup_Index, "Record Checkup"),
                                new MenuData(Nvz_Ferts_Index, "Fertiliser Applications", ferts),
                                new MenuData(Nvz_Nfl_Index, "N Farm Limit"),
                                new MenuData(Nvz_ManureStorage_Index, "Manure Storage"),
                            };
            }
        }

        /// <summary>
        /// Mirrors Land_LoadArgs for the NVZ copies of the field and fertiliser views, with the
        /// same purposes and the same pairing of a parent with one child. Nvz_Fields_Only_Index,
        /// the checkup, the N farm limit and manure storage have no case and return null.
        /// </summary>
        static FormNavigationItem Nvz_LoadArgs(int index, List<object> parameters)
        {
            switch (index)
            {
                case Nvz_Home_Index:
                    // The home page passes 'Nvz', not the Nvz constant's 'NVZ'.
                    return new FormNavigationItem(index, new FormLoadArgs(-1, new List<object> 
                        { 
                            "Nvz"
                        }));
                case Nvz_Fields_Index:
                case Nvz_Fields_Active_Index:
                    return new FormNavigationItem(index, new FormLoadArgs(HuskPurposeEnum.Report));
                case Nvz_Fields_Year_Index:
                    // Parameters are passed on as given, and they are null when the call comes
                    // through LoadArgs(int).
                    return new FormNavigationItem(index, new FormLoadArgs(HuskPurposeEnum.ReportParams, parameters));
                case Nvz_Ferts_Index:
                case Nvz_Ferts_All_Index:
                    return new FormNavigationItem(index, new FormLoadArgs(HuskPurposeEnum.Form));
                case Nvz_Ferts_Plans_Index:
                    return new FormNavigationItem(index, new FormLoadArgs(HuskPurposeEnum.Report));
                case Nvz_Ferts_Year_Index:
                    return new FormNavigationItem(index, new FormLoadArgs(HuskPurposeEnum.ReportParams, parameters));
                case Nvz_Ferts_Plans_Year_Index:
                    return new FormNavigationItem(index, new FormLoadArgs(HuskPurposeEnum.ReportOption, parameters));
                default:
                    return null;
            }
        }

        /// <summary>
        /// Tests from manure storage, which takes 80500 to 89999, down to home. Each subsection
        /// owns its hundred, so 80304 returns 80300 and 80050 returns 80000.
        /// </summary>
        static int GetNvzSubSection(int index)
        {
            if (!index.IsBetween(Nvz_Home_Index, Nvz_Home_Index + 9999))
                return -1;

            if (index.IsBetween(Nvz_ManureStorage_Index, Nvz_Home_Index + 9999))
                return Nvz_ManureStorage_Index;

            if (index.IsBetween(Nvz_Nfl_Index, Nvz_Nfl_Index + 99))
                return Nvz_Nfl_Index;

            if (index.IsBetween(Nvz_Ferts_Index, Nvz_Ferts_Index + 99))
                return Nvz_Ferts_Index;

            if (index.IsBetween(Nvz_Checkup_Index, Nvz_Checkup_Index + 99))
                return Nvz_Checkup_Index;

            if (index.IsBetween(Nvz_Fields_Index, Nvz_Fields_Index + 99))
                return Nvz_Fields_Index;

            if (index.IsBetween(Nvz_Home_Index, Nvz_Fields_Index - 1))
                return Nvz_Home_Index;

            return -1;
        }

        /// <summary>
        /// Builds the Stock menu on each read. It has one child list per stock kind, then the
        /// childless Misc and Disposed entries, then the waste group.
        /// </summary>
        public static List<MenuData> Stock_Menu
        {
            get
            {
                var products = new List<MenuData>
                {
                    new MenuData(Stock_Products_All_Index, "All Products"),
                    new MenuData(Stock_Products_Available_Index, "Available Products"),
                    new MenuData(Stock_Products_Empty_Index, "Empty Products"),
                    new MenuData(Stock_Products_Expired_Index, "Expired Products"),
                };

                var medicine = new List<MenuData>
                {
                    new MenuData(Stock_Medicines_All_Index, "All Medicines"),
                    new MenuData(Stock_Medicines_Available_Index, "Available Medicines"),
                    new MenuData(Stock_Medicines_Empty_Index, "Empty Medicines"),
                    new MenuData(Stock_Medicines_Expired_Index, "Expired Medicines"),
                };

                // Feed has no Empty or Expired views, and none of its children has a case in
                // Stock_LoadArgs.
                var feed = new List<MenuData>
                {
                    new MenuData(Stock_Feed_All_Index, "All Feed"),
                    new MenuData(StockFeedMixRecipesIndex, "Feed Recipes"),
                    new MenuData(Stock_Feed_Mixes_Index, "Feed Mixes")
                };

                var seeds = new List<MenuData>
                {
                    new MenuData(Stock_Seeds_All_Index, "All Seeds"),
                    new MenuData(Stock_Seeds_Available_Index, "Available Seeds"),
                    new MenuData(Stock_Seeds_Empty_Index, "Empty Seeds"),
                    new MenuData(Stock_Seeds_Expired_Index, "Expired Seeds"),
                };

                var fertilisers = new List<MenuData>
                {
                    new MenuData(Stock_Fertilisers_All_Index, "All Fertilisers"),
                    new MenuData(Stock_Fertilisers_Available_Index, "Available Fertilisers"),
                    new MenuData(Stock_Fertilisers_Empty_Index, "Empty Fertilisers"),
                    new MenuData(Stock_Fertilisers_Expired_Index, "Expired Fertilisers"),
                    new MenuData(Stock_Fertilisers_Self_Assessment_Index, "Secure Storage Fertilisers Self Assessment"),
                };

                var sprays = new List<MenuData>
                {
                    new MenuData(Stock_Sprays_All_Index, "All Sprays"),
                    new MenuData(Stock_Sprays_Available_Index, "Available Sprays"),
                    new MenuData(Stock_Sprays_Empty_Index, "Empty Sprays"),
                    new MenuData(Stock_Sprays_Expired_Index, "Expired Sprays"),
                };

                // Semen and embryos stop at Empty, so their load codes run only from 0 to 2.
                var semen = new List<MenuData>
                {
                    new MenuData(Stock_Semen_All_Index, "All Semen"),
                    new MenuData(Stock_Semen_Available_Index, "Available Semen"),
                    new MenuData(Stock_Semen_Empty_Index, "Empty Semen"),
                };

                var embryo = new List<MenuData>
                {
                    new MenuData(StockEmbryoAllIndex, "All Embryos"),
                    new MenuData(StockEmbryoAvailableIndex, "Available Embryos"),
                    new MenuData(StockEmbryoEmptyIndex, "Empty Embryos"),
                };

                var waste = new List<MenuData>
                {
                    new MenuData(StockWasteManagementPlanIndex, "Waste Management Plan")
                };

                // The top-level order differs from index order: Medicines (70800) comes second,
                // and Embryos (71100) comes before Misc (71000).
                return new List<MenuData>
                {
                    new MenuData(Stock_Home_Index, Home),
                    new MenuData(Stock_Products_Index, Stock, products),
                    new MenuData(Stock_Medicines_Index, "Medicines", medicine),
                    new MenuData(Stock_Feed_Index, "Feed", feed),
                    new MenuData(Stock_Seeds_Index, "Seeds", seeds),
                    new MenuData(Stock_Fertilisers_Index, "Fertilisers", fertilisers),
                    new MenuData(Stock_Sprays_Index, "Sprays", sprays),
                    new MenuData(Stock_Semen_Index, "Semen", semen),
                    new MenuData(StockEmbryoIndex, "Embryos", embryo),
                    new MenuData(StockMiscIndex, "Misc"),
                    new MenuData(Stock_Disposals_Index, "Disposed"),
                    new MenuData(Stock_Waste_Management_Index, "Waste Management", waste)
                };
            }
        }

        /// <summary>
        /// Gives each stock list a code by status: All 0, Available 1, Empty 2, Expired 3. The same
        /// codes repeat for products, seeds, fertilisers, sprays, semen, embryos and medicines.
        /// Parent indexes, feed, waste, misc, disposals and the fertiliser self-assessment have no
        /// case and get the default arguments.
        /// </summary>
        static FormNavigationItem Stock_LoadArgs(int index, List<object> parameters)
        {
            switch (index)
            {
                case Stock_Home_Index:
                    // The home page passes 'Stock', not the Stock constant's 'Products'.
                    return new FormNavigationItem(index, new FormLoadArgs(-1, new List<object> 
                        { 
                            "Stock"
                        }));
                case Stock_Products_All_Index:
                    return new FormNavigationItem(index, new FormLoadArgs(0));
                case Stock_Products_Available_Index:
                    return new FormNavigationItem(index, new FormLoadArgs(1));
                case Stock_Products_Empty_Index:
                    return new FormNavigationItem(index, new FormLoadArgs(2));
                case Stock_Products_Expired_Index:
                    return new FormNavigationItem(index, new FormLoadArgs(3));
                case Stock_Seeds_All_Index:
                    return new FormNavigationItem(index, new FormLoadArgs(0));
                case Stock_Seeds_Available_Index:
                    return new FormNavigationItem(index, new FormLoadArgs(1));
                case Stock_Seeds_Empty_Index:
                    return new FormNavigationItem(index, new FormLoadArgs(2));
                case Stock_Seeds_Expired_Index:
                    return new FormNavigationItem(index, new FormLoadArgs(3));
                case Stock_Fertilisers_All_Index:
                    return new FormNavigationItem(index, new FormLoadArgs(0));
                case Stock_Fertilisers_Available_Index:
                    return new FormNavigationItem(index, new FormLoadArgs(1));
                case Stock_Fertilisers_Empty_Index:
                    return new FormNavigationItem(index, new FormLoadArgs(2));
                case Stock_Fertilisers_Expired_Index:
                    return new FormNavigationItem(index, new FormLoadArgs(3));
                case Stock_Sprays_All_Index:
                    return new FormNavigationItem(index, new FormLoadArgs(0));
                case Stock_Sprays_Available_Index:
                    return new FormNavigationItem(index, new FormLoadArgs(1));
                case Stock_Sprays_Empty_Index:
                    return new FormNavigationItem(index, new FormLoadArgs(2));
                case Stock_Sprays_Expired_Index:
                    return new FormNavigationItem(index, new FormLoadArgs(3));
                case Stock_Semen_All_Index:
                    return new FormNavigationItem(index, new FormLoadArgs(0));
                case Stock_Semen_Available_Index:
                    return new FormNavigationItem(index, new FormLoadArgs(1));
                case Stock_Semen_Empty_Index:
                    return new FormNavigationItem(index, new FormLoadArgs(2));
                case StockEmbryoAllIndex:
                    return new FormNavigationItem(index, new FormLoadArgs(0));
                case StockEmbryoAvailableIndex:
                    return new FormNavigationItem(index, new FormLoadArgs(1));
                case StockEmbryoEmptyIndex:
                    return new FormNavigationItem(index, new FormLoadArgs(2));
                case Stock_Medicines_All_Index:
                    return new FormNavigationItem(index, new FormLoadArgs(0));
                case Stock_Medicines_Available_Index:
                    return new FormNavigationItem(index, new FormLoadArgs(1));
                case Stock_Medicines_Empty_Index:
                    return new FormNavigationItem(index, new FormLoadArgs(2));
                case Stock_Medicines_Expired_Index:
                    return new FormNavigationItem(index, new FormLoadArgs(3));
                default:
                    return null;
            }
        }

        /// <summary>
        /// Tests from the highest subsection down. Embryos take 71100 to 79999, and every other
        /// subsection owns its own hundred. For example, 70305 (self-assessment) returns 70300 and
        /// 70503 (recipes) returns 70500.
        /// </summary>
        static int GetStockSubSection(int index)
        {
            if (!index.IsBetween(Stock_Home_Index, Stock_Home_Index + 9999))
                return -1;

            if (index.IsBetween(StockEmbryoIndex, Stock_Home_Index + 9999))
                return StockEmbryoIndex;

            if (index.IsBetween(StockMiscIndex, StockMiscIndex + 99))
                return StockMiscIndex;

            if (index.IsBetween(Stock_Disposals_Index, Stock_Disposals_Index + 99))
                return Stock_Disposals_Index;

            if (index.IsBetween(Stock_Medicines_Index, Stock_Medicines_Index + 99))
                return Stock_Medicines_Index;

            if (index.IsBetween(Stock_Semen_Index, Stock_Semen_Index + 99))
                return Stock_Semen_Index;

            if (index.IsBetween(Stock_Waste_Management_Index, Stock_Waste_Management_Index + 99))
                return Stock_Waste_Management_Index;

            if (index.IsBetween(Stock_Feed_Index, Stock_Feed_Index + 99))
                return Stock_Feed_Index;

            if (index.IsBetween(Stock_Sprays_Index, Stock_Sprays_Index + 99))
                return Stock_Sprays_Index;

            if (index.IsBetween(Stock_Fertilisers_Index, Stock_Fertilisers_Index + 99))
                return Stock_Fertilisers_Index;

            if (index.IsBetween(Stock_Seeds_Index, Stock_Seeds_Index + 99))
                return Stock_Seeds_Index;

            if (index.IsBetween(Stock_Products_Index, Stock_Products_Index + 99))
                return Stock_Products_Index;

            // Home covers 70000 to 70099, the part of the block below products.
            if (index.IsBetween(Stock_Home_Index, Stock_Products_Index - 1))
                return Stock_Home_Index;

            return -1;
        }

        /// <summary>
        /// Builds the cattle menu on each read. Two parts depend on state read at that moment: the
        /// Trade Movements item, and the label of the web-services entry.
        /// </summary>
        public static List<MenuData> Cattle_Menu
        {
            get
            {
                // Animal list children run from 20101 to 20110, and GetCattleSubSection maps all
                // of them to Cattle_Animals_Index.
                var animals = new List<MenuData>
                {
                    new MenuData(Cattle_Animals_All_Index, "All Cattle"),
                    new MenuData(Cattle_Animals_OnFarm_Index, "On Farm"),
                    new MenuData(Cattle_Animals_OffFarm_Index, "Off Farm"),
                    new MenuData(Cattle_Animals_CalvesAtFoot_Index, "Cows With Calves At Foot"),
                    new MenuData(Cattle_Animals_CowsNotCalved_Index, "Cows Not Calved Recently"),
                    new MenuData(Cattle_Animals_OnFarmAt_Index, "On Farm At"),
                    new MenuData(Cattle_Animals_AgedBetween_Index, "Aged Between"),
                    new MenuData(Cattle_Animals_Sbcs_Index, "Scottish Suckler Beef Support Scheme"),
                    new MenuData(Cattle_Animals_TagBucket_Index, "Tag Bucket"),
                    new MenuData(Cattle_Animals_Ebv_Index, "EBV")
                };
                var services = new List<MenuData>
                {
                    new MenuData(Cattle_Services_All_Index, "All Services"),
                    new MenuData(Cattle_Services_ToCalf_Index, "Services Pending")
                };
                var tbTest = new List<MenuData>
                {
                    new MenuData(CattleTbTestAllIndex, "All Tests"),
                    new MenuData(CattleTbTestPendingIndex, "Pending Tests")
                };
                // History items have no ranges of their own in GetCattleSubSection, so all of them
                // resolve to Cattle_History_Index. The list order is the display order.
                var history = new List<MenuData>
                {
                    new MenuData(Cattle_Births_Index, "Births"),
                    new MenuData(Cattle_Purchases_Index, "Purchases"),
                    new MenuData(Cattle_Movements_Index, "Movements"),
                    new MenuData(Cattle_Sales_Index, "Sales"),
                    new MenuData(Cattle_Deaths_Index, "Deaths"),
                    new MenuData(Cattle_Treatments_Index, "Treatments"),
                    new MenuData(Cattle_Weights_Index, "Weights"),
                    new MenuData(Cattle_Nourishs_Index, "Feed"),
                    new MenuData(Cattle_Weaning_Index, "Weaning"),
                    new MenuData(CattleBvdTestIndex, "BVD Tests"),
                    new MenuData(CattleThermoIndex, "Temperatures"),
                    new MenuData(CattleCastrationIndex, "Castrations"),
                    new MenuData(CattleLactationIndex, "Lactations"),
                    new MenuData(CattleBodyConditionIndex, "Body Condition Scores"),
                    new MenuData(CattleJohnesTestIndex, "Johne's Tests"),
                    new MenuData(Cattle_Events_Index, "Events"),
                };
                // Trade movements (22600) are added at the end of history only when
                // Settings.Application.ScotMovesTrader is true. Like the other history items, they
                // map to Cattle_History_Index.
                if (Settings.Application.ScotMovesTrader)
                    history.Add(new MenuData(CattleTradeIndex, "Trade Movements"));
                // All three web services are listed, whichever label the parent entry gets.
                var web = new List<MenuData>
                {
                    new MenuData(CattleWebServicesBcms_Index, "BCMS"),
                    new MenuData(CattleWebServicesScotMovesIndex, "ScotMoves"),
                    new MenuData(CattleWebServicesScottishBesIndex, "Scottish BES"),
                };
                // Listed by society name after 'All'. The order of this list, not the index order,
                // sets the display order.
                var breedSocieties = new List<MenuData>
                {
                    new MenuData(CattleBreedSocietyAllIndex, "All Breed Societies"),
                    new MenuData(CattleBreedSocietyAberdeenAngusIndex, "Aberdeen-Angus Cattle Society"),
                    new MenuData(CattleBreedSocietyBeefShorthornIndex, "Beef Shorthorn Cattle Society"),
                    new MenuData(CattleBreedSocietyBlondesIndex, "British BeldaVel"),
                    new MenuData(CattleBreedSocietyBritishBlueIndex, "British Blue Cattle Society"),
                    new MenuData(CattleBreedSocietyCharolaisIndex, "British Charolais Cattle Society"),
                    new MenuData(CattleBreedSocietyDevonIndex, "Devon Cattle Breeders' Society"),
                    new MenuData(CattleBreedSocietyDexterIndex, "Dexter Cattle Society"),
                    new MenuData(CattleBreedSocietyGloucesterIndex, "Gloucester Cattle Society"),
                    new MenuData(CattleBreedSocietyHerefordIndex, "Hereford Cattle Society"),
                    new MenuData(CattleBreedSocietyHighlandIndex, "Highland Cattle Society"),
                    new MenuData(CattleBreedSocietyLincolnRedIndex, "Lincoln Red Cattle Society"),
                    new MenuData(CattleBreedSocietyLonghornIndex, "Longhorn Cattle Society"),
                    new MenuData(CattleBreedSocietyLowlineIndex, "British Lowline Cattle Society"),
                    new MenuData(CattleBreedSocietyLuingIndex, "Luing Cattle Society"),
                    new MenuData(CattleBreedSocietySalersIndex, "Salers Cattle Society"),
                    new MenuData(CattleBreedSocietySimmentalIndex, "British Simmental Cattle Society"),
                    new MenuData(CattleBreedSocietySouthDevonIndex, "South Devon Herd Book Society"),
                    new MenuData(CattleBreedSocietyStabiliserIndex, "Stabiliser Cattle Company"),
                    new MenuData(CattleBreedSocietySussexIndex, "Sussex Cattle Society")
                };
                // The list is built in two steps because the label of the web-services entry is
                // chosen at run time. The Add calls after it fix the order of the remaining
                // entries.
                var menu = new List<MenuData>
                {
                    new MenuData(Cattle_Home_Index, Home),
                    new MenuData(Cattle_Animals_Index, "On Farm\n&& Events", animals)
                 };  
                // The index and child list are the same either way. Only the parent label changes:
                // 'ScotMoves' when HoldingNumber.IsScottish accepts the business's holding number,
                // and 'BCMS' otherwise.
                if(ValraLin.Data.HoldingNumber.IsScottish(Globals.BusinessDetails.HoldingNumber))
                    menu.Add(new MenuData(Cattle_WebServices_Index, "ScotMoves", web));
                else
                    menu.Add(new MenuData(Cattle_WebServices_Index, "BCMS", web));
                menu.Add(new MenuData(CattlePortalIndex, "Portal"));
                menu.Add(new MenuData(Cattle_Services_Index, "Services", services));
                menu.Add(new MenuData(CattleTbTestIndex, "TB Tests", tbTest));
                menu.Add(new MenuData(CattleBreedSocietyIndex, "Breed Societies", breedSocieties));
                menu.Add(new MenuData(Cattle_History_Index, "Past\nEvents", history));
                menu.Add(new MenuData(CattleEditUndoIndex, "Edit/Undo\nEvents"));
                return menu;
            }
        }

        /// <summary>
        /// Returns load arguments for cattle views, or null. Animal lists use 0 for All, 1 for On
        /// Farm and 2 for Off Farm. The Animals parent shares On Farm's case, the Services parent
        /// shares Services Pending, and the TB Tests parent shares Pending Tests. The same number
        /// recurs across unrelated cases (1 is On Farm, Services Pending and Aberdeen-Angus), so a
        /// code means something only together with its index.
        /// </summary>
        static FormNavigationItem Cattle_LoadArgs(int index, List<object> parameters)
        {
            switch (index)
            {
                case Cattle_Home_Index:
                    return new FormNavigationItem(index, new FormLoadArgs(-1, new List<object> { MenuSections.Cattle }));
                case Cattle_Animals_Index:
                case Cattle_Animals_OnFarm_Index:
                    return new FormNavigationItem(index, new FormLoadArgs(1));
                case Cattle_Animals_All_Index:
                    return new FormNavigationItem(index, new FormLoadArgs(0));
                case Cattle_Animals_OffFarm_Index:
                    return new FormNavigationItem(index, new FormLoadArgs(2));
                case Cattle_Animals_CowsNotCalved_Index:
                    // Load type 5 gets a flag and a date window that ends today. The window starts
                    // today minus the business's calving check duration in days, so a duration of
                    // 90 gives a window from 90 days ago to today.
                    return new FormNavigationItem(index, new FormLoadArgs(5, new List<object>()
                    {
                        true,
                        DateTime.Today.AddDays(-Globals.BusinessDetails.Cattle.CalvingCheckDuration),
                        DateTime.Today
                    }));
                case Cattle_Animals_OnFarmAt_Index:
                    // On Farm At and Aged Between forward the caller's parameters with load types
                    // 9 and 10. Through LoadArgs(int) they get null.
                    return new FormNavigationItem(index, new FormLoadArgs(9, parameters));
                case Cattle_Animals_AgedBetween_Index:
                    return new FormNavigationItem(index, new FormLoadArgs(10, parameters));
                // The born-between dialog saves its dates to the listing's settings; load type 1
                // (ListingReadyToGo) lists the calves born between them.
                case Cattle_Animals_CalvesAtFoot_Index:
                    return new FormNavigationItem(index, new FormLoadArgs(1));
                // EBV uses the same load code 1 as On Farm and Calves At Foot.
                case Cattle_Animals_Ebv_Index:
                    return new FormNavigationItem(index, new FormLoadArgs(1));
                case Cattle_Services_Index:
                case Cattle_Services_ToCalf_Index:
                    return new FormNavigationItem(index, new FormLoadArgs(1));
                case Cattle_Services_All_Index:
                    return new FormNavigationItem(index, new FormLoadArgs(0));
                case CattleTbTestIndex:
                case CattleTbTestPendingIndex:
                    return new FormNavigationItem(index, new FormLoadArgs(2));
                case CattleTbTestAllIndex:
                    return new FormNavigationItem(index, new FormLoadArgs(HuskPurposeEnum.Form));
                // Breed society codes come in three families: plain numbers 1 to 9,
                // HuskPurposeEnum.Form301 to Form306, and numbers 101 to 104. The numbers do not
                // follow index order: Charolais (22005) is 4, Simmental (22006) is 5 and British
                // Blue (22010) is 6.
                case CattleBreedSocietyAberdeenAngusIndex:
                    return new FormNavigationItem(index, new FormLoadArgs(1));
                case CattleBreedSocietyBeefShorthornIndex:
                    return new FormNavigationItem(index, new FormLoadArgs(2));
                case CattleBreedSocietyHerefordIndex:
                    return new FormNavigationItem(index, new FormLoadArgs(3));
                case CattleBreedSocietyBritishBlueIndex:
                    return new FormNavigationItem(index, new FormLoadArgs(6));
                case CattleBreedSocietyCharolaisIndex:
                    return new FormNavigationItem(index, new FormLoadArgs(4));
                case CattleBreedSocietySouthDevonIndex:
                    return new FormNavigationItem(index, new FormLoadArgs(8));
                case CattleBreedSocietySalersIndex:
                    return new FormNavigationItem(index, new FormLoadArgs(7));
                case CattleBreedSocietySimmentalIndex:
                    return new FormNavigationItem(index, new FormLoadArgs(5));
                case CattleBreedSocietyStabiliserIndex:
                    return new FormNavigationItem(index, new FormLoadArgs(9));
                case CattleBreedSocietyDexterIndex:
                    return new FormNavigationItem(index, new FormLoadArgs(HuskPurposeEnum.Form301));
                case CattleBreedSocietyGloucesterIndex:
                    return new FormNavigationItem(index, new FormLoadArgs(HuskPurposeEnum.Form302));
                case CattleBreedSocietyLonghornIndex:
                    return new FormNavigationItem(index, new FormLoadArgs(HuskPurposeEnum.Form303));
                case CattleBreedSocietyDevonIndex:
                    return new FormNavigationItem(index, new FormLoadArgs(HuskPurposeEnum.Form304));
                case CattleBreedSocietyLuingIndex:
                    return new FormNavigationItem(index, new FormLoadArgs(HuskPurposeEnum.Form305));
                case CattleBreedSocietyLincolnRedIndex:
                    return new FormNavigationItem(index, new FormLoadArgs(HuskPurposeEnum.Form306));
                case CattleBreedSocietyBlondesIndex:
                    return new FormNavigationItem(index, new FormLoadArgs(102));
                case CattleBreedSocietyHighlandIndex:
                    return new FormNavigationItem(index, new FormLoadArgs(101));
                case CattleBreedSocietyLowlineIndex:
                    return new FormNavigationItem(index, new FormLoadArgs(103));
                case CattleBreedSocietySussexIndex:
                    return new FormNavigationItem(index, new FormLoadArgs(104));
                // Edit/Undo opens as a grid, like the All Crop Products view in Land.
                case CattleEditUndoIndex:
                    return new FormNavigationItem(index, new FormLoadArgs(HuskPurposeEnum.Grid));
                // With no case, these return null and get the default arguments: the Breed
                // Societies parent, 'All Breed Societies', the SBCS and tag bucket lists, web
                // services, the portal and every history view.
                default:
                    return null;
            }
        }

        /// <summary>
        /// Maps a cattle index to the top-level entry that owns it. Only home, animals, services,
        /// web services, TB tests, breed societies, portal and edit/undo have ranges, and
        /// everything else in 20000 to 29999 returns Cattle_History_Index. For example, 20702
        /// returns 20700, 22017 returns 22000, and 22200 (temperatures) returns 21600.
        /// </summary>
        static int GetCattleSubSection(int index)
        {
            if (!index.IsBetween(Cattle_Home_Index, Cattle_Home_Index + 9999))
                return -1;

            if (index.IsBetween(Cattle_Home_Index, Cattle_Animals_Index - 1))    
                return Cattle_Home_Index;

            // Animals end at 20199, just below births, which belong to history.
            if (index.IsBetween(Cattle_Animals_Index, Cattle_Births_Index - 1))
                return Cattle_Animals_Index;

            // Services run to 20799, and treatments at 20800 belong to history.
            if (index.IsBetween(Cattle_Services_Index, Cattle_Treatments_Index - 1))
                return Cattle_Services_Index;

            if (index.IsBetween(Cattle_WebServices_Index, Cattle_WebServices_Index + 99))
                return Cattle_WebServices_Index;

            // TB tests run to 21999. Breed societies then take 22000 to 22099, ending below BVD
            // tests at 22100.
            if (index.IsBetween(CattleTbTestIndex, CattleBreedSocietyIndex - 1))
                return CattleTbTestIndex;

            if (index.IsBetween(CattleBreedSocietyIndex, CattleBvdTestIndex - 1))
                return CattleBreedSocietyIndex;

            if (index.IsBetween(CattlePortalIndex, CattlePortalIndex + 99))
                return CattlePortalIndex;

            if (index.IsBetween(CattleEditUndoIndex, CattleEditUndoIndex + 99))
                return CattleEditUndoIndex;
            
            // Reached by the history range itself, by history children spread through the block,
            // and by any unassigned cattle index such as 25000.
            return Cattle_History_Index;
        }

        /// <summary>
        /// The persons entry is labelled with the Contacts constant, so it reads 'Contacts'. No
        /// entry has children.
        /// </summary>
        public static List<MenuData> ContactsMenu
        {
            get
            {
                return new List<MenuData>
                            {
                                new MenuData(Contacts_Home_Index, Home),
                                new MenuData(Contacts_Holdings_Index, "Holdings"),
                                new MenuData(Contacts_Locations_Index, "Locations"),
                                new MenuData(Contacts_Persons_Index, Contacts),
                                new MenuData(Contacts_Training_Index, "Training"),
                                new MenuData(Contacts_Duties_Index, "Duties"),
                                new MenuData(Contacts_Complaints_Index, "Complaints")
                            };
            }
        }

        /// <summary>
        /// Only the contacts home gets explicit arguments, load type -1 with 'Contacts'. Every
        /// other contacts index returns null.
        /// </summary>
        static FormNavigationItem Contacts_LoadArgs(int index, List<object> parameters)
        {
            switch (index)
            {
                case Contacts_Home_Index:
                    return new FormNavigationItem(index, new FormLoadArgs(-1, new List<object>
                        { 
                            Contacts
                        }));
                default:
                    return null;
            }
        }

        /// <summary>
        /// Tests from complaints, which take 40600 to 49999, down through each hundred to home. For
        /// example, 40312 returns 40300.
        /// </summary>
        static int GetContactsSubSection(int index)
        {
            if (!index.IsBetween(Contacts_Home_Index, Contacts_Home_Index + 9999))
                return -1;

            if (index.IsBetween(Contacts_Complaints_Index, Contacts_Home_Index + 9999))
                return Contacts_Complaints_Index;

            if (index.IsBetween(Contacts_Duties_Index, Contacts_Duties_Index + 99))
                return Contacts_Duties_Index;

            if (index.IsBetween(Contacts_Training_Index, Contacts_Training_Index + 99))
                return Contacts_Training_Index;

            if (index.IsBetween(Contacts_Persons_Index, Contacts_Persons_Index + 99))
                return Contacts_Persons_Index;

            if (index.IsBetween(Contacts_Locations_Index, Contacts_Locations_Index + 99))
                return Contacts_Locations_Index;

            if (index.IsBetween(Contacts_Holdings_Index, Contacts_Holdings_Index + 99))
                return Contacts_Holdings_Index;

            if (index.IsBetween(Contacts_Home_Index, Contacts_Home_Index + 99))
                return Contacts_Home_Index;

            return -1;
        }

        public static List<MenuData> Home_Menu
        {
            get
            {
                var menu = new List<MenuData>();
                // The Trial entry is added before Home only when Globals.IsTrial is true, so in
                // trial mode it is the first item.
                if (Globals.IsTrial)
                    menu.Add(new MenuData(HomeTrialIndex, "Trial"));
                menu.Add(new MenuData(HomeHomeIndex, Home));
                menu.Add(new MenuData(HomeInspectionIndex, "Inspections"));
                menu.Add(new MenuData(HomeWorkLogIndex, "Work Log"));
                menu.Add(new MenuData(HomeDiaryIndex, "Event Diary"));
                return menu;
            }
        }

        /// <summary>
        /// Home and Inspections use load type -1 with a page name, 'Home' or 'Inspection'. The work
        /// log, diary and trial have no case and get the default arguments.
        /// </summary>
        static FormNavigationItem Home_LoadArgs(int index, List<object> parameters)
        {
            switch (index)
            {
                case HomeHomeIndex:
                    return new FormNavigationItem(index, new FormLoadArgs(-1, new List<object> { Home }));
                case HomeInspectionIndex:
                    return new FormNavigationItem(index, new FormLoadArgs(-1, new List<object> { "Inspection" }));
                default:
                    return null;
            }
        }

        /// <summary>
        /// Tests from the trial range, which takes 10400 to 19999, down through each hundred to
        /// home. For example, 10250 returns 10200.
        /// </summary>
        static int GetHomeSubSection(int index)
        {
            if (!index.IsBetween(HomeHomeIndex, HomeHomeIndex + 9999))
                return -1;

            if (index.IsBetween(HomeTrialIndex, HomeHomeIndex + 9999))
                return HomeTrialIndex;

            if (index.IsBetween(HomeDiaryIndex, HomeDiaryIndex + 99))
                return HomeDiaryIndex;

            if (index.IsBetween(HomeWorkLogIndex, HomeWorkLogIndex + 99))
                return HomeWorkLogIndex;

            if (index.IsBetween(HomeInspectionIndex, HomeInspectionIndex + 99))
                return HomeInspectionIndex;

            if (index.IsBetween(HomeHomeIndex, HomeHomeIndex + 99))
                return HomeHomeIndex;

            return -1;
        }

        /// <summary>
        /// Returns the section name for an index by comparing it with each section's home index
        /// from the highest down. The order matters: each test is only a lower bound, so testing
        /// Cattle (20000) first would claim every larger index. Anything below 20000, including
        /// zero and negatives, returns Home, and anything from 100000 up returns App. For example,
        /// 61500 returns 'Fields' and 70302 returns 'Products'.
        /// </summary>
        public static string GetSection(int index)
        {
            if (index >= AppHomeIndex)
                return App;
            
            if (index >= HardwareHomeIndex)
                return Hardware;

            if (index >= Nvz_Home_Index)
                return Nvz;
            
            if (index >= Stock_Home_Index)
                return Stock;
            
            if (index >= Land_Home_Index)
                return MenuSections.Land;
            
            if (index >= Medical_Home_Index)
                return Medical;
            
            if (index >= Contacts_Home_Index)
                return Contacts;
            
            if (index >= Sheep_Home_Index)
                return MenuSections.Sheep;
            
            if (index >= Cattle_Home_Index)
                return MenuSections.Cattle;

            return Home;
        }

        /// <summary>
        /// Asks each section helper in turn. Each helper returns -1 unless the index is in its own
        /// 10000 block, so at most one gives a result and the order only affects how many helpers
        /// run. The result is -1 when no block holds the index, such as 5000 or 110000. GetSection
        /// still names 110000 'App', because its App test has no upper bound.
        /// </summary>
        public static int GetSubSection(int index)
        {
            int result;
            if ((result = GetHomeSubSection(index)) != -1)
                return result;
            if ((result = GetCattleSubSection(index)) != -1)
                return result;
            if ((result = GetSheepSubSection(index)) != -1)
                return result;
            if ((result = GetMedicalSubSection(index)) != -1)
                return result;
            if ((result = GetLandSubSection(index)) != -1)
                return result;
            if ((result = GetStockSubSection(index)) != -1)
                return result;
            if ((result = GetContactsSubSection(index)) != -1)
                return result;
            if ((result = GetNvzSubSection(index)) != -1)
                return result;
            if ((result = GetHardwareSubSection(index)) != -1)
                return result;
            if ((result = GetAppSubSection(index)) != -1)
                return result;

            return -1;
        }

        /// <summary>
        /// Shorthand for LoadArgs with null parameters, so cases that forward parameters receive
        /// null.
        /// </summary>
        public static FormNavigationItem LoadArgs(int index)
        {
            return LoadArgs(index, null);
        }

        /// <summary>
        /// Tries each section's switch and returns the first non-null item. Every case value lies
        /// in its own section's block, so at most one switch matches. An index with no case still
        /// gets a FormNavigationItem that carries a default FormLoadArgs, so this method never
        /// returns null.
        /// </summary>
        public static FormNavigationItem LoadArgs(int index, List<object> parameters)
        {
            return Cattle_LoadArgs(index, parameters) ??
                   Contacts_LoadArgs(index, parameters) ??
                   Home_LoadArgs(index, parameters) ??
                   Land_LoadArgs(index, parameters) ??
                   Medical_LoadArgs(index, parameters) ??
                   Nvz_LoadArgs(index, parameters) ??
                   Sheep_LoadArgs(index, parameters) ??
                   Stock_LoadArgs(index, parameters) ??
                   HardwareLoadArgs(index, parameters) ??
                   AppLoadArgs(index, parameters) ??
                   new FormNavigationItem(index, new FormLoadArgs());
        }

        /// <summary>
        /// Builds the sheep menu on each read. The two lambing-birth labels show the current year
        /// and the year before, taken from DateTime.Today, so the labels change when the year
        /// turns.
        /// </summary>
        public static List<MenuData> Sheep_Menu
        {
            get
            {
                var animals = new List<MenuData>();
                animals.Add(new MenuData(Sheep_Animals_All_Index, "All Sheep"));
                animals.Add(new MenuData(Sheep_Animals_OnFarm_Index, "On Farm"));
                animals.Add(new MenuData(Sheep_Animals_OffFarm_Index, "Off Farm"));
                var lambing = new List<MenuData>();
                lambing.Add(new MenuData(Sheep_Lambing_Births_Index, "Births"));
                lambing.Add(new MenuData(SheepLambingBirthsCurrentIndex, string.Format("Births {0}", DateTime.Today.Year)));
                lambing.Add(new MenuData(SheepLambingBirthsLastIndex, string.Format("Births {0}", DateTime.Today.Year - 1)));
                lambing.Add(new MenuData(Sheep_Lambing_Scans_Index, "Scans"));
                // Every entry here resolves to SheepEventHistoryIndex in GetSheepSubSection. They
                // range from births at 30200 to body condition scores at 32500.
                var history = new List<MenuData>();
                history.Add(new MenuData(Sheep_Births_Index, "Births"));
                history.Add(new MenuData(Sheep_Purchases_Index, "Purchases"));
                history.Add(new MenuData(Sheep_Movements_Index, "Movements"));
                history.Add(new MenuData(Sheep_Sales_Index, "Sales"));
                history.Add(new MenuData(Sheep_Deaths_Index, "Deaths"));
                history.Add(new MenuData(Sheep_Missing_Index, "Missing"));
                history.Add(new MenuData(Sheep_Found_Index, "Found"));
                history.Add(new MenuData(Sheep_Retainments_Index, "Retainments"));
                history.Add(new MenuData(Sheep_Transfers_Index, "Transfers"));
                history.Add(new MenuData(Sheep_Treatments_Index, "Treatments"));
                history.Add(new MenuData(Sheep_Tagging_Index, "Tagging"));
                history.Add(new MenuData(Sheep_TagReplacements_Index, "Tag Replacements"));
                history.Add(new MenuData(SheepDeadLambIndex, "Lamb Deaths"));
                history.Add(new MenuData(Sheep_CombinedMoves_Index, "Transports"));
                history.Add(new MenuData(Sheep_Events_Index, "Events"));
                history.Add(new MenuData(Sheep_Weights_Index, "Weights"));
                history.Add(new MenuData(SheepScansIndex, "Scans"));
                history.Add(new MenuData(SheepBodyConditionIndex, "Body Condition Scores"));
                // Individual weights, scans and body condition scores sit inside the 32400 to
                // 32499 range that GetSheepSubSection gives to SheepIndividualHistoryIndex.
                var individual = new List<MenuData>();
                individual.Add(new MenuData(SheepIndividualWeightsIndex, "Weights"));
                individual.Add(new MenuData(SheepIndividualScansIndex, "Scans"));
                individual.Add(new MenuData(SheepIndividualBcsIndex, "Body Condition Scores"));
                individual.Add(new MenuData(SheepIndividualDiscreteIndex, "Discrete Animals"));
                var information = new List<MenuData>();
                information.Add(new MenuData(SheepLivestockInformationFarmIndex, "Farm"));
                information.Add(new MenuData(SheepLivestockInformationCollectionIndex, "Collection Centre"));
                // Flocks, portal and edit/undo have no child list. The newline in 'Flocks\n &&
                // Events' and 'Past\nEvents' splits those labels over two lines.
                return new List<MenuData>
                            {
                                new MenuData(Sheep_Home_Index, Home),
                                new MenuData(Sheep_Flocks_Index, "Flocks\n && Events"),
                                new MenuData(Sheep_Animals_Index, "Individual Sheep", animals),
                                new MenuData(SheepLivestockInformationIndex, "Livestock Information", information),
                                new MenuData(SheepPortalIndex, "Portal"),
                                new MenuData(Sheep_Lambing_Index, "Lambing", lambing),
                                new MenuData(SheepEventHistoryIndex, "Past\nEvents", history),
                                new MenuData(SheepIndividualHistoryIndex, "Individual History", individual),
                                new MenuData(SheepEditUndoIndex, "Edit/Undo Events")
                            };
            }
        }

        /// <summary>
        /// Sheep animal lists use 0 for All, 2 for On Farm and 3 for Off Farm, and the Animals
        /// parent shares On Farm's case. These are not the cattle numbers, where On Farm is 1.
        /// Edit/Undo also passes 3. Lambing births use 1 for the current year and 2 for the last
        /// year.
        /// </summary>
        static FormNavigationItem Sheep_LoadArgs(int index, List<object> parameters)
        {
            switch (index)
            {
                case Sheep_Home_Index:
                    // The home page gets load type -1 with the Sheep constant, 'Sheep'.
                    return new FormNavigationItem(index, new FormLoadArgs(-1, new List<object> { MenuSections.Sheep }));
                case Sheep_Animals_Index:
                case Sheep_Animals_OnFarm_Index:
                    return new FormNavigationItem(index, new FormLoadArgs(2));
                case Sheep_Animals_All_Index:
                    return new FormNavigationItem(index, new FormLoadArgs(0));
                case Sheep_Animals_OffFarm_Index:
                    return new FormNavigationItem(index, new FormLoadArgs(3));
                case SheepEditUndoIndex:
                    return new FormNavigationItem(index, new FormLoadArgs(3));
                case SheepLambingBirthsCurrentIndex:
                    return new FormNavigationItem(index, new FormLoadArgs(1));
                case SheepLambingBirthsLastIndex:
                    return new FormNavigationItem(index, new FormLoadArgs(2));
                default:
                    return null;
            }
        }

        /// <summary>
        /// Maps a sheep index to the top-level entry that owns it. Home and flocks take 30000 to
        /// 30199, and animals, lambing, individual history, portal, livestock information and
        /// edit/undo each own a hundred. For example, 31702 returns 31700, 32004 returns 32000, and
        /// 30600 (deaths) returns 31900.
        /// </summary>
        static int GetSheepSubSection(int index)
        {
            if (!index.IsBetween(Sheep_Home_Index, Sheep_Home_Index + 9999))
                return -1;

            if (index.IsBetween(Sheep_Home_Index, Sheep_Flocks_Index - 1))
                return Sheep_Home_Index;

            // Flocks end at 30199, one below births at 30200, which belong to event history.
            if (index.IsBetween(Sheep_Flocks_Index, Sheep_Births_Index - 1))
                return Sheep_Flocks_Index;

            if (index.IsBetween(Sheep_Animals_Index, Sheep_Animals_Index + 99))
                return Sheep_Animals_Index;

            if (index.IsBetween(Sheep_Lambing_Index, Sheep_Lambing_Index + 99))
                return Sheep_Lambing_Index;

            if (index.IsBetween(SheepIndividualHistoryIndex, SheepIndividualHistoryIndex + 99))
                return SheepIndividualHistoryIndex;

            if (index.IsBetween(SheepPortalIndex, SheepPortalIndex + 99))
                return SheepPortalIndex;

            if (index.IsBetween(SheepLivestockInformationIndex, SheepLivestockInformationIndex + 99))
                return SheepLivestockInformationIndex;

            if (index.IsBetween(SheepEditUndoIndex, SheepEditUndoIndex + 99))
                return SheepEditUndoIndex;

            // SheepEventHistoryIndex (31900) is the 'Past Events' entry. It also receives any
            // sheep index that no range above claims, such as 35000.
            return SheepEventHistoryIndex;
        }
        #endregion
    }
}
