/*
 * Opens the screens behind the main window's navigation entries for land, NVZ, stock, medical,
 * contacts, hardware and help, with one private handler per entry. Most handlers follow the same
 * sequence. They switch this form's cursor to the wait cursor, set StatusMessage to a loading
 * text, and call LoadSubForm with a lambda that builds the screen from the entry's FormArgs,
 * together with the entry itself. They then clear StatusMessage and restore the default cursor.
 * The treatment-plan handler changes only the status text, and the fertiliser self-assessment
 * handler bypasses LoadSubForm to show a modal dialog built from the whole entry.
 */
using System.Windows.Forms;
using ValraLin.Forms;
using RalveLia.Contacts.ComplaintItems;
using RalveLia.Contacts.DutyItems;
using RalveLia.Contacts.HoldingItems;
using RalveLia.Contacts.LocationItems;
using RalveLia.Contacts.PersonItems;
using RalveLia.Contacts.TrainingItems;
using RalveLia.Medical.TreatmentItems;
using RalveLia.Stock.MedicineItems;
using RalveLia.Stock.PrescriptionItems;
using RalveLia.Medical.HealthPlanItems;
using RalveLia.Stock.FertiliserItems;
using RalveLia.Stock.FertiliserItems.SelfAssessmentItems;
using RalveLia.Stock.FeedItems;
using RalveLia.Stock.MiscItems;
using RalveLia.Stock.ProductItems;
using RalveLia.Stock.SeedItems;
using RalveLia.Stock.SemenItems;
using RalveLia.Stock.EmbryoItems;
using RalveLia.Stock.SprayItems;
using RalveLia.Stock.WasteManagementItems;
using RalveLia.Stock.DisposalItems;
using RalveLia.Land.Assurance.ApplicationEquipmentItems;
using RalveLia.Land.Assurance.GrainEquipmentItems;
using RalveLia.Land.Assurance.RodentControlItems;
using RalveLia.Land.BiodiversityItems;
using RalveLia.Land.CultivationItems;
using RalveLia.Land.FertItems;
using RalveLia.Land.HarvestItems;
using RalveLia.Land.HarvestStorageItems;
using RalveLia.Land.LerapItems;
using RalveLia.Land.OperationItems;
using RalveLia.Land.Assurance.MoistureMeterItems;
using RalveLia.Land.SoilAnalysisItems;
using RalveLia.Land.SowItems;
using RalveLia.Land.TreatmentItems;
using RalveLia.Nvz.CheckupItems;
using RalveLia.Nvz.FarmLimitItems;
using RalveLia.Nvz.ManureStorageItems;
using RalveLia.Allflex.Rs420Items;
using RalveLia.Agrident.Awr300Items;
using RalveLia.Renvalia.Sdl400Items;
using RalveLia.TruTest.Xrs2Items;

namespace RalveLia
{
    public partial class frmRalveLia : Form
    {
        #region Form Methods

        #region Land

        #region Crop Operations

        /// <summary>
        /// Opens the crop operations screen. The lambda is handed over uninvoked, so the
        /// frmOperation constructor runs only when LoadSubForm calls it. The navigation item goes
        /// in as the second argument, so LoadSubForm gets both the builder and the entry it came
        /// from.
        /// </summary>
        private void LoadLandOperations(FormNavigationItem item)
        {
            // The cursor and status text are set before LoadSubForm and reset only after it
            // returns, so both stay visible for as long as that call takes.
            Cursor = Cursors.WaitCursor;
            StatusMessage = "Loading Operations...";
            LoadSubForm(() => new frmOperation(item.FormArgs), item);
            // Resetting to string.Empty, rather than leaving the loading text, stops the status
            // area from reporting a load once LoadSubForm has returned.
            StatusMessage = string.Empty;
            Cursor = Cursors.Default;
        }

        #endregion

        #region Cultivations

        /// <summary>
        /// Opens cultivation records through frmCultivation. Only FormArgs reaches the constructor;
        /// the full navigation item is passed separately to LoadSubForm.
        /// </summary>
        private void LoadLandCultivations(FormNavigationItem item)
        {
            Cursor = Cursors.WaitCursor;
            StatusMessage = "Loading Cultivations...";
            LoadSubForm(() => new frmCultivation(item.FormArgs), item);
            StatusMessage = string.Empty;
            Cursor = Cursors.Default;
        }

        #endregion

        #region Sows

        /// <summary>
        /// Opens frmSow. The status text calls these records sow events, which is the wording the
        /// user sees during the load.
        /// </summary>
        private void LoadLandSows(FormNavigationItem item)
        {
            Cursor = Cursors.WaitCursor;
            StatusMessage = "Loading Sow Events...";
            LoadSubForm(() => new frmSow(item.FormArgs), item);
            StatusMessage = string.Empty;
            Cursor = Cursors.Default;
        }

        #endregion

        #region Treatments

        /// <summary>
        /// frmTreatment is written with its namespace because both Land.TreatmentItems and
        /// Medical.TreatmentItems are imported and each has a frmTreatment, so the bare name would
        /// not resolve. This handler picks the land one for crop treatments.
        /// </summary>
        private void LoadLandTreatments(FormNavigationItem item)
        {
            Cursor = Cursors.WaitCursor;
            StatusMessage = "Loading Treatments...";
            LoadSubForm(() => new Land.TreatmentItems.frmTreatment(item.FormArgs), item);
            StatusMessage = string.Empty;
            Cursor = Cursors.Default;
        }

        #endregion

        #region Ferts

        /// <summary>
        /// Opens land fertiliser applications through frmFert. This is a different screen from the
        /// stock fertiliser list that LoadStockFertilisers opens with frmFertiliser.
        /// </summary>
        private void LoadLandFerts(FormNavigationItem item)
        {
            Cursor = Cursors.WaitCursor;
            StatusMessage = "Loading Fetilisier Applications...";
            LoadSubForm(() => new frmFert(item.FormArgs), item);
            StatusMessage = string.Empty;
            Cursor = Cursors.Default;
        }

        #endregion

        #region Soil Analysis

        /// <summary>
        /// Opens frmSoilAnalysis, following the same cursor, status, LoadSubForm and reset order as
        /// the other land handlers.
        /// </summary>
        private void LoadLandSoilAnalysis(FormNavigationItem item)
        {
            Cursor = Cursors.WaitCursor;
            StatusMessage = "Loading Soil Analysis...";
            LoadSubForm(() => new frmSoilAnalysis(item.FormArgs), item);
            StatusMessage = string.Empty;
            Cursor = Cursors.Default;
        }

        #endregion

        #region LERAP Assessments

        /// <summary>
        /// Opens the LERAP assessments screen, frmLerap, built from the entry's FormArgs.
        /// </summary>
        private void LoadLandLeraps(FormNavigationItem item)
        {
            Cursor = Cursors.WaitCursor;
            StatusMessage = "Loading LERAP Assessments...";
            LoadSubForm(() => new frmLerap(item.FormArgs), item);
            StatusMessage = string.Empty;
            Cursor = Cursors.Default;
        }

        #endregion

        #region Harvest

        /// <summary>
        /// Opens harvest records with frmHarvest. Harvest storage is a separate entry, handled by
        /// LoadLandAssuranceHarvestStorage with frmHarvestStorage.
        /// </summary>
        private void LoadLandHarvests(FormNavigationItem item)
        {
            Cursor = Cursors.WaitCursor;
            StatusMessage = "Loading Harvests...";
            LoadSubForm(() => new frmHarvest(item.FormArgs), item);
            StatusMessage = string.Empty;
            Cursor = Cursors.Default;
        }

        #endregion

        #region Biodiversity

        /// <summary>
        /// Opens frmBiodiversity. The status text calls it a plan rather than a list of records.
        /// </summary>
        private void LoadLandBiodiversity(FormNavigationItem item)
        {
            Cursor = Cursors.WaitCursor;
            StatusMessage = "Loading Biodiversity Plan...";
            LoadSubForm(() => new frmBiodiversity(item.FormArgs), item);
            StatusMessage = string.Empty;
            Cursor = Cursors.Default;
        }

        #endregion

        #region Treatment Plan

        /// <summary>
        /// Unlike the other handlers, this one leaves the cursor unchanged. While frmTreatmentPlan
        /// is built and handed to LoadSubForm, only the status text signals the load.
        /// </summary>
        private void LoadLandTreatmentPlans(FormNavigationItem item)
        {
            StatusMessage = "Loading Treatment Plans...";
            LoadSubForm(() => new frmTreatmentPlan(item.FormArgs), item);
            StatusMessage = string.Empty;
        }

        #endregion

        #region Assurance Rodent Controls

        /// <summary>
        /// First of the assurance handlers. It opens rodent control records through
        /// frmRodentControl.
        /// </summary>
        private void LoadLandAssuranceRodentControl(FormNavigationItem item)
        {
            Cursor = Cursors.WaitCursor;
            StatusMessage = "Loading Assurance Rodent Control...";
            LoadSubForm(() => new frmRodentControl(item.FormArgs), item);
            StatusMessage = string.Empty;
            Cursor = Cursors.Default;
        }

        #endregion

        #region Assurance Moisture Meters

        /// <summary>
        /// Opens frmMoistureMeter. The status text also mentions temperature probes, so this one
        /// screen covers both kinds of device.
        /// </summary>
        private void LoadLandAssuranceMoistureMeter(FormNavigationItem item)
        {
            Cursor = Cursors.WaitCursor;
            StatusMessage = "Loading Assurance Moisture Meters/Temperature Probes...";
            LoadSubForm(() => new frmMoistureMeter(item.FormArgs), item);
            StatusMessage = string.Empty;
            Cursor = Cursors.Default;
        }

        #endregion

        #region Assurance Grain Handling Equipment

        /// <summary>
        /// Opens grain handling equipment records through frmGrainEquipment, using the shared load
        /// pattern.
        /// </summary>
        private void LoadLandAssuranceGrainEquipment(FormNavigationItem item)
        {
            Cursor = Cursors.WaitCursor;
            StatusMessage = "Loading Assurance Grain Handling Equipment...";
            LoadSubForm(() => new frmGrainEquipment(item.FormArgs), item);
            StatusMessage = string.Empty;
            Cursor = Cursors.Default;
        }

        #endregion

        #region Assurance Application Equipment

        /// <summary>
        /// Opens application equipment records through frmApplicationEquipment, using the shared
        /// load pattern.
        /// </summary>
        private void LoadLandAssuranceApplicationEquipment(FormNavigationItem item)
        {
            Cursor = Cursors.WaitCursor;
            StatusMessage = "Loading Assurance Application Equipment...";
            LoadSubForm(() => new frmApplicationEquipment(item.FormArgs), item);
            StatusMessage = string.Empty;
            Cursor = Cursors.Default;
        }

        #endregion

        #region Assurance Harvest Storage

        /// <summary>
        /// Opens frmHarvestStorage, which sits with the assurance handlers in this group. Its
        /// status text says only Harvest Storage.
        /// </summary>
        private void LoadLandAssuranceHarvestStorage(FormNavigationItem item)
        {
            Cursor = Cursors.WaitCursor;
            StatusMessage = "Loading Harvest Storage...";
            LoadSubForm(() => new frmHarvestStorage(item.FormArgs), item);
            StatusMessage = string.Empty;
            Cursor = Cursors.Default;
        }

        #endregion

        #endregion

        #region NVZs

        #region NVZ Checkup

        /// <summary>
        /// First of the NVZ handlers. It opens the checkup screen, frmCheckup.
        /// </summary>
        private void LoadNvzCheckup(FormNavigationItem item)
        {
            Cursor = Cursors.WaitCursor;
            StatusMessage = "Loading NVZ Checkup...";
            LoadSubForm(() => new frmCheckup(item.FormArgs), item);
            StatusMessage = string.Empty;
            Cursor = Cursors.Default;
        }

        #endregion

        #region NVZ Farm Limit

        /// <summary>
        /// Opens frmFarmLimit. The status text describes it as the NVZ N farm limit.
        /// </summary>
        private void LoadNvzFarmLimit(FormNavigationItem item)
        {
            Cursor = Cursors.WaitCursor;
            StatusMessage = "Loading NVZ N Farm Limit...";
            LoadSubForm(() => new frmFarmLimit(item.FormArgs), item);
            StatusMessage = string.Empty;
            Cursor = Cursors.Default;
        }

        #endregion

        #region NVZ Manure Storage Calculation

        /// <summary>
        /// Opens the manure storage calculations through a class named frmStorage. Only the handler
        /// name and status text tie it to manure.
        /// </summary>
        private void LoadNvzManureStorage(FormNavigationItem item)
        {
            Cursor = Cursors.WaitCursor;
            StatusMessage = "Loading NVZ Manure Storage Calculations...";
            LoadSubForm(() => new frmStorage(item.FormArgs), item);
            StatusMessage = string.Empty;
            Cursor = Cursors.Default;
        }

        #endregion

        #endregion

        #region Stock

        #region Products

        /// <summary>
        /// First of the stock handlers. It opens the product list, frmProduct, with the same set,
        /// load and reset order.
        /// </summary>
        private void LoadStockProducts(FormNavigationItem item)
        {
            Cursor = Cursors.WaitCursor;            
            StatusMessage = "Loading Products...";
            LoadSubForm(() => new frmProduct(item.FormArgs), item);
            StatusMessage = string.Empty;            
            Cursor = Cursors.Default;
        }

        #endregion

        #region Feed

        /// <summary>
        /// Opens feed stock through frmFeed. Recipes and mixes have their own handlers and forms
        /// below.
        /// </summary>
        private void LoadStockFeeds(FormNavigationItem item)
        {
            Cursor = Cursors.WaitCursor;
            StatusMessage = "Loading Feed...";
            LoadSubForm(() => new frmFeed(item.FormArgs), item);
            StatusMessage = string.Empty;
            Cursor = Cursors.Default;
        }

        #endregion

        #region Feed Recipes

        /// <summary>
        /// Opens feed recipes through frmRecipe. This is separate from both the feed list and feed
        /// mixes.
        /// </summary>
        private void LoadStockFeedRecipes(FormNavigationItem item)
        {
            Cursor = Cursors.WaitCursor;
            StatusMessage = "Loading Feed Recipes...";
            LoadSubForm(() => new frmRecipe(item.FormArgs), item);
            StatusMessage = string.Empty;
            Cursor = Cursors.Default;
        }

        #endregion

        #region Feed Mixes

        /// <summary>
        /// Opens feed mixes through frmMix, built from the entry's FormArgs.
        /// </summary>
        private void LoadStockFeedMixes(FormNavigationItem item)
        {
            Cursor = Cursors.WaitCursor;
            StatusMessage = "Loading Feed Mixes...";
            LoadSubForm(() => new frmMix(item.FormArgs), item);
            StatusMessage = string.Empty;
            Cursor = Cursors.Default;
        }

        #endregion

        #region Seed

        /// <summary>
        /// Opens seed stock through frmSeed.
        /// </summary>
        private void LoadStockSeeds(FormNavigationItem item)
        {
            Cursor = Cursors.WaitCursor;
            StatusMessage = "Loading Seeds...";
            LoadSubForm(() => new frmSeed(item.FormArgs), item);
            StatusMessage = string.Empty;
            Cursor = Cursors.Default;
        }

        #endregion

        #region Fertilisers

        /// <summary>
        /// Opens the stock fertiliser screen, frmFertiliser. This is separate from the land
        /// fertiliser applications opened by LoadLandFerts.
        /// </summary>
        private void LoadStockFertilisers(FormNavigationItem item)
        {
            Cursor = Cursors.WaitCursor;
            StatusMessage = "Loading Fertilisers...";
            LoadSubForm(() => new frmFertiliser(item.FormArgs), item);
            StatusMessage = string.Empty;
            Cursor = Cursors.Default;
        }

        #endregion

        #region Fertiliser Self Assessment

        /// <summary>
        /// Shows frmSelfAssessment as a modal dialog instead of passing it to LoadSubForm. It
        /// receives the whole navigation item rather than FormArgs. ShowDialog blocks until the
        /// dialog closes, and the using block then disposes it, which a modal WinForms form needs
        /// because closing it does not dispose it. Neither the cursor nor the status text is
        /// changed.
        /// </summary>
        private void LoadStockFertiliserSelfAssessment(FormNavigationItem item)
        {
            using (var form = new frmSelfAssessment(item))
                form.ShowDialog();
        }

        #endregion

        #region Sprays

        /// <summary>
        /// Opens spray stock through frmSpray.
        /// </summary>
        private void LoadStockSprays(FormNavigationItem item)
        {
            Cursor = Cursors.WaitCursor;
            StatusMessage = "Loading Sprays...";
            LoadSubForm(() => new frmSpray(item.FormArgs), item);
            StatusMessage = string.Empty;
            Cursor = Cursors.Default;
        }

        #endregion

        #region Semen Stock

        /// <summary>
        /// Opens semen stock through frmSemen. Embryo stock has a parallel handler just below.
        /// </summary>
        private void LoadStockSemen(FormNavigationItem item)
        {
            Cursor = Cursors.WaitCursor;
            StatusMessage = "Loading Semen Stock...";
            LoadSubForm(() => new frmSemen(item.FormArgs), item);
            StatusMessage = string.Empty;
            Cursor = Cursors.Default;
        }

        #endregion

        #region Embryo Stock

        /// <summary>
        /// Opens embryo stock through frmEmbryo, following the same pattern as the semen handler.
        /// </summary>
        private void LoadStockEmbryo(FormNavigationItem item)
        {
            Cursor = Cursors.WaitCursor;
            StatusMessage = "Loading Embryo Stock...";
            LoadSubForm(() => new frmEmbryo(item.FormArgs), item);
            StatusMessage = string.Empty;
            Cursor = Cursors.Default;
        }

        #endregion

        #region Misc Stock

        /// <summary>
        /// Opens miscellaneous stock through frmMisc.
        /// </summary>
        private void LoadStockMisc(FormNavigationItem item)
        {
            Cursor = Cursors.WaitCursor;
            StatusMessage = "Loading Misc Stock...";
            LoadSubForm(() => new frmMisc(item.FormArgs), item);
            StatusMessage = string.Empty;
            Cursor = Cursors.Default;
        }

        #endregion

        #region Waste Managements

        /// <summary>
        /// Opens waste management records through frmWasteManagement. The plan for them has its own
        /// handler below.
        /// </summary>
        private void LoadStockWasteManagements(FormNavigationItem item)
        {
            Cursor = Cursors.WaitCursor;
            StatusMessage = "Loading Waste Management Records...";
            LoadSubForm(() => new frmWasteManagement(item.FormArgs), item);
            StatusMessage = string.Empty;
            Cursor = Cursors.Default;
        }

        #endregion

        #region Waste Management Plan

        /// <summary>
        /// Opens frmWasteManagementPlan. The status text refers to a single plan rather than to
        /// records.
        /// </summary>
        private void LoadStockWasteManagementPlan(FormNavigationItem item)
        {
            Cursor = Cursors.WaitCursor;
            StatusMessage = "Loading Waste Management Plan...";
            LoadSubForm(() => new frmWasteManagementPlan(item.FormArgs), item);
            StatusMessage = string.Empty;
            Cursor = Cursors.Default;
        }

        #endregion

        #region Disposals

        /// <summary>
        /// Opens disposal records through frmDisposal. This is the last of the stock handlers.
        /// </summary>
        private void LoadStockDisposals(FormNavigationItem item)
        {
            Cursor = Cursors.WaitCursor;
            StatusMessage = "Loading Disposal Records...";
            LoadSubForm(() => new frmDisposal(item.FormArgs), item);
            StatusMessage = string.Empty;
            Cursor = Cursors.Default;
        }

        #endregion

        #endregion

        #region Medical

        #region Medicines

        /// <summary>
        /// Filed under the medical section, but the medicine form is referenced through
        /// Stock.MedicineItems. The namespace is written out in full even though that namespace is
        /// also imported.
        /// </summary>
        private void LoadMedicalMedicines(FormNavigationItem item)
        {
            Cursor = Cursors.WaitCursor;
            StatusMessage = "Loading Medicines...";
            LoadSubForm(() => new Stock.MedicineItems.frmMedicine(item.FormArgs), item);
            StatusMessage = string.Empty;
            Cursor = Cursors.Default;
        }

        #endregion

        #region Misc Treatments

        /// <summary>
        /// Picks the medical frmTreatment by its namespace, for the same ambiguity that the land
        /// treatment handler resolves the other way.
        /// </summary>
        private void LoadMedicalMiscTreatments(FormNavigationItem item)
        {
            Cursor = Cursors.WaitCursor;
            StatusMessage = "Loading Misc Treatments...";
            LoadSubForm(() => new Medical.TreatmentItems.frmTreatment(item.FormArgs), item);
            StatusMessage = string.Empty;
            Cursor = Cursors.Default;
        }

        #endregion

        #region All Treatments

        /// <summary>
        /// Opens frmCombined, which the status text presents as all treatments together.
        /// </summary>
        private void LoadMedicalCombinedTreatments(FormNavigationItem item)
        {
            Cursor = Cursors.WaitCursor;
            StatusMessage = "Loading All Treatments...";
            LoadSubForm(() => new frmCombined(item.FormArgs), item);
            StatusMessage = string.Empty;
            Cursor = Cursors.Default;
        }

        #endregion

        #region Health Plan

        /// <summary>
        /// Opens the health plan screen, frmHealthPlan.
        /// </summary>
        private void LoadMedicalHealthPlan(FormNavigationItem item)
        {
            Cursor = Cursors.WaitCursor;
            StatusMessage = "Loading Health Plan...";
            LoadSubForm(() => new frmHealthPlan(item.FormArgs), item);
            StatusMessage = string.Empty;
            Cursor = Cursors.Default;
        }

        #endregion
        
        #region Biosecurity Policy

        /// <summary>
        /// Opens frmBiosecurityPolicy, built from the entry's FormArgs like the other medical
        /// screens.
        /// </summary>
        private void LoadMedicalBiosecurityPolicy(FormNavigationItem item)
        {
            Cursor = Cursors.WaitCursor;
            StatusMessage = "Loading Biosecurity Policy...";
            LoadSubForm(() => new frmBiosecurityPolicy(item.FormArgs), item);
            StatusMessage = string.Empty;
            Cursor = Cursors.Default;
        }

        #endregion

        #region Prescriptions

        /// <summary>
        /// Opens frmPrescription. This is the last of the medical handlers.
        /// </summary>
        private void LoadMedicalPrescriptions(FormNavigationItem item)
        {
            Cursor = Cursors.WaitCursor;
            StatusMessage = "Loading Prescriptions...";
            LoadSubForm(() => new frmPrescription(item.FormArgs), item);
            StatusMessage = string.Empty;
            Cursor = Cursors.Default;
        }

        #endregion

        #endregion

        #region Contacts

        #region Holdings

        /// <summary>
        /// First of the contacts handlers. It opens holdings through frmHolding.
        /// </summary>
        private void LoadContactsHoldings(FormNavigationItem item)
        {
            Cursor = Cursors.WaitCursor;
            StatusMessage = "Loading Holdings...";
            LoadSubForm(() => new frmHolding(item.FormArgs), item);
            StatusMessage = string.Empty;
            Cursor = Cursors.Default;
        }

        #endregion

        #region Locations

        /// <summary>
        /// Opens locations through frmLocation.
        /// </summary>
        private void LoadContactsLocations(FormNavigationItem item)
        {
            Cursor = Cursors.WaitCursor;
            StatusMessage = "Loading Locations...";
            LoadSubForm(() => new frmLocation(item.FormArgs), item);
            StatusMessage = string.Empty;
            Cursor = Cursors.Default;
        }

        #endregion

        #region Person

        /// <summary>
        /// Opens frmPerson. The status text calls these contacts rather than persons.
        /// </summary>
        private void LoadContactsPersons(FormNavigationItem item)
        {
            Cursor = Cursors.WaitCursor;
            StatusMessage = "Loading Contacts...";
            LoadSubForm(() => new frmPerson(item.FormArgs), item);
            StatusMessage = string.Empty;
            Cursor = Cursors.Default;
        }

        #endregion

        #region Training

        /// <summary>
        /// Opens training records for contacts through frmTraining.
        /// </summary>
        private void LoadContactsTrainings(FormNavigationItem item)
        {
            Cursor = Cursors.WaitCursor;
            StatusMessage = "Loading Contacts Training...";
            LoadSubForm(() => new frmTraining(item.FormArgs), item);
            StatusMessage = string.Empty;
            Cursor = Cursors.Default;
        }

        #endregion

        #region Duty

        /// <summary>
        /// Opens contact duties through frmDuty.
        /// </summary>
        private void LoadContactsDuties(FormNavigationItem item)
        {
            Cursor = Cursors.WaitCursor;
            StatusMessage = "Loading Contacts Duties...";
            LoadSubForm(() => new frmDuty(item.FormArgs), item);
            StatusMessage = string.Empty;
            Cursor = Cursors.Default;
        }

        #endregion

        #region Complaints

        /// <summary>
        /// Opens complaints through frmComplaint. This is the last of the contacts handlers.
        /// </summary>
        private void LoadContactsComplaints(FormNavigationItem item)
        {
            Cursor = Cursors.WaitCursor;
            StatusMessage = "Loading Complaints...";
            LoadSubForm(() => new frmComplaint(item.FormArgs), item);
            StatusMessage = string.Empty;
            Cursor = Cursors.Default;
        }

        #endregion

        #endregion

        #region Hardware

        #region Agrident

        #region AWR300s

        /// <summary>
        /// First of the hardware handlers. It opens the AWR300 reader screen, frmAwr300, with its
        /// own loading text.
        /// </summary>
        private void LoadHardwareAgridentAwr300(FormNavigationItem item)
        {
            Cursor = Cursors.WaitCursor;
            StatusMessage = "Loading Agrident AWR300...";
            LoadSubForm(() => new frmAwr300(item.FormArgs), item);
            StatusMessage = string.Empty;
            Cursor = Cursors.Default;
        }

        #endregion

        #endregion

        #region Renvalia

        #region SDL400s/440S

        /// <summary>
        /// Opens frmSdl400. The status text covers both the SDL400 and 440S models, so one screen
        /// serves both.
        /// </summary>
        private void LoadHardwareRenvaliaSdl400(FormNavigationItem item)
        {
            Cursor = Cursors.WaitCursor;
            StatusMessage = "Loading Renvalia SDL400s/440S...";
            LoadSubForm(() => new frmSdl400(item.FormArgs), item);
            StatusMessage = string.Empty;
            Cursor = Cursors.Default;
        }

        #endregion

        #endregion

        #region Tru-Test

        #region XRS2

        /// <summary>
        /// Opens the XRS2 screen through frmXrs2.
        /// </summary>
        private void LoadHardwareTruTestXrs2(FormNavigationItem item)
        {
            Cursor = Cursors.WaitCursor;
            StatusMessage = "Loading Tru-Test XRS2...";
            LoadSubForm(() => new frmXrs2(item.FormArgs), item);
            StatusMessage = string.Empty;
            Cursor = Cursors.Default;
        }

        #endregion

        #endregion

        #region Gallagher

        /// <summary>
        /// The Gallagher namespace has no using directive here, so frmGallagher is reached by its
        /// path relative to the enclosing RalveLia namespace.
        /// </summary>
        private void LoadHardwareGallagher(FormNavigationItem item)
        {
            Cursor = Cursors.WaitCursor;
            StatusMessage = "Loading Gallagher...";
            LoadSubForm(() => new Gallagher.frmGallagher(item.FormArgs), item);
            StatusMessage = string.Empty;
            Cursor = Cursors.Default;
        }

        #endregion

        #region Allflex

        /// <summary>
        /// The Allflex entry opens frmRs420, which makes the RS420 screen the only Allflex screen
        /// these handlers offer.
        /// </summary>
        private void LoadHardwareAllflex(FormNavigationItem item)
        {
            Cursor = Cursors.WaitCursor;
            StatusMessage = "Loading Allflex...";
            LoadSubForm(() => new frmRs420(item.FormArgs), item);
            StatusMessage = string.Empty;
            Cursor = Cursors.Default;
        }

        #endregion

        #endregion

        #region Help

        #region Load App Form

        /// <summary>
        /// Help entry. It opens frmApp through LoadSubForm, like the data screens, with status text
        /// announcing the About screen.
        /// </summary>
        private void LoadApp(FormNavigationItem item)
        {
            Cursor = Cursors.WaitCursor;
            StatusMessage = "Loading About App...";
            LoadSubForm(() => new frmApp(item.FormArgs), item);
            StatusMessage = string.Empty;
            Cursor = Cursors.Default;
        }

        #endregion

        #endregion

        #endregion
    }
}
