/*
 * Opens livestock and land screens inside the main window. Almost every method follows one
 * pattern: show a wait cursor and a status message, hand LoadSubForm a delegate that builds the
 * screen from the navigation item's FormArgs together with the item itself, then clear the message
 * and restore the default cursor. A few entries add gates first. The Sbcs entry needs two modal
 * dialogs accepted and replaces the item, the Scottish beef scheme entry needs a stored agreement
 * setting, and the sheep livestock information entry picks one of two screens from a business
 * setting. The legacy receipts entry only shows a modal dialog.
 */
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using RalveLia.Cattle;
using RalveLia.Cattle.BreedSocietyItems;
using RalveLia.Cattle.Cts;
using RalveLia.Cattle.Reports;
using RalveLia.Cattle.SbcsItems;
using RalveLia.Common;
using RalveLia.Data;
using RalveLia.Land.CropItems;
using RalveLia.Land.FieldItems;
using RalveLia.Land.UtilisationItems;
using RalveLia.Sheep.AnimalItems;
using RalveLia.Sheep.BcsItems;
using RalveLia.Sheep.BirthItems;
using RalveLia.Sheep.DeadLambItems;
using RalveLia.Sheep.DeathItems;
using RalveLia.Sheep.DiscreteItems;
using RalveLia.Sheep.EventItems;
using RalveLia.Sheep.FlockItems;
using RalveLia.Sheep.FoundItems;
using RalveLia.Sheep.LivestockInformation;
using RalveLia.Sheep.MissingItems;
using RalveLia.Sheep.MovementItems;
using RalveLia.Sheep.PerformanceItems;
using RalveLia.Sheep.PurchaseItems;
using RalveLia.Sheep.RetagItems;
using RalveLia.Sheep.RetainItems;
using RalveLia.Sheep.SaleItems;
using RalveLia.Sheep.ScanItems;
using RalveLia.Sheep.TaggingItems;
using RalveLia.Sheep.TransferItems;
using RalveLia.Sheep.TransportItems;
using RalveLia.Sheep.TreatmentItems;
using RalveLia.Sheep.WeightItems;
using ValraLin.Forms;

namespace RalveLia
{
    public partial class frmRalveLia : Form
    {
        #region methods

        #region cattle

        /// <summary>
        /// Shows the cattle deaths screen. The form is not built here: LoadSubForm receives a
        /// factory delegate, so construction happens when and if LoadSubForm invokes it. The same
        /// item is passed alongside, so LoadSubForm gets the navigation entry as well as the
        /// delegate.
        /// </summary>
        private void LoadCattleDeaths(FormNavigationItem item)
        {
            // The wait cursor and status text are set before LoadSubForm so they are in place
            // while it runs. Both are reset only after it returns. Most loaders below repeat this
            // same bracket, so a change to it belongs in each of them.
            Cursor = Cursors.WaitCursor;
            StatusMessage = "Loading Cattle Deaths...";
            // The Cattle. prefix is needed because only the sheep DeathItems namespace is
            // imported; bare frmDeath in LoadSheepDeaths resolves to that other form. The lambda
            // captures item, so item.FormArgs is read when the delegate runs, not when it is
            // created.
            LoadSubForm(() => new Cattle.DeathItems.frmDeath(item.FormArgs), item);
            StatusMessage = string.Empty;
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Same bracket as LoadCattleDeaths. Cattle.ServiceItems is not among the using directives,
        /// so the form is reached through the Cattle prefix relative to the RalveLia namespace.
        /// </summary>
        private void LoadCattleServices(FormNavigationItem item)
        {
            Cursor = Cursors.WaitCursor;
            StatusMessage = "Loading Cattle Services...";
            LoadSubForm(() => new Cattle.ServiceItems.frmService(item.FormArgs), item);
            StatusMessage = string.Empty;
            Cursor = Cursors.Default;
        }

        private void LoadCattleTreatments(FormNavigationItem item)
        {
            Cursor = Cursors.WaitCursor;
            StatusMessage = "Loading Cattle Treatments...";
            LoadSubForm(() => new Cattle.TreatmentItems.frmTreatment(item.FormArgs), item);
            StatusMessage = string.Empty;
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// The cattle weights form is qualified because Sheep.WeightItems, which is imported, also
        /// holds a frmWeightEvent. Without the prefix this line would name the sheep form.
        /// </summary>
        private void LoadCattleWeights(FormNavigationItem item)
        {
            Cursor = Cursors.WaitCursor;
            StatusMessage = "Loading Cattle Weights...";
            LoadSubForm(() => new Cattle.WeightItems.frmWeightEvent(item.FormArgs), item);
            StatusMessage = string.Empty;
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// The status text says CTS while the form type is frmCtws. Search for both when tracing
        /// this screen.
        /// </summary>
        private void LoadCattleCts(FormNavigationItem item)
        {
            Cursor = Cursors.WaitCursor;
            StatusMessage = "Loading Cattle CTS...";
            // frmCtws resolves through the imported RalveLia.Cattle.Cts namespace.
            LoadSubForm(() => new frmCtws(item.FormArgs), item);
            StatusMessage = string.Empty;
            Cursor = Cursors.Default;
        }

        private void LoadCattleEvents(FormNavigationItem item)
        {
            Cursor = Cursors.WaitCursor;
            StatusMessage = "Loading Cattle Events...";
            LoadSubForm(() => new Cattle.EventItems.frmEvent(item.FormArgs), item);
            StatusMessage = string.Empty;
            Cursor = Cursors.Default;
        }
        
        /// <summary>
        /// The type and namespace say Nourish while the status text says Feeds. The message is only
        /// display text and does not select the form.
        /// </summary>
        private void LoadCattleNourishs(FormNavigationItem item)
        {
            Cursor = Cursors.WaitCursor;
            StatusMessage = "Loading Cattle Feeds...";
            LoadSubForm(() => new Cattle.NourishItems.frmNourish(item.FormArgs), item);
            StatusMessage = string.Empty;
            Cursor = Cursors.Default;
        }
        
        private void LoadCattleWeaning(FormNavigationItem item)
        {
            Cursor = Cursors.WaitCursor;
            StatusMessage = "Loading Cattle Weaning...";
            LoadSubForm(() => new Cattle.WeaningItems.frmWeaning(item.FormArgs), item);
            StatusMessage = string.Empty;
            Cursor = Cursors.Default;
        }
        
        /// <summary>
        /// Each cattle loader from here to LoadCattleThermo differs only in the form type and the
        /// status text. The FormArgs from the navigation item reach the constructor untouched.
        /// </summary>
        private void LoadCattleCastration(FormNavigationItem item)
        {
            Cursor = Cursors.WaitCursor;
            StatusMessage = "Loading Cattle Castrations...";
            LoadSubForm(() => new Cattle.CastrationItems.frmCastration(item.FormArgs), item);
            StatusMessage = string.Empty;
            Cursor = Cursors.Default;
        }

        private void LoadCattleTbTest(FormNavigationItem item)
        {
            Cursor = Cursors.WaitCursor;
            StatusMessage = "Loading Cattle TB Tests...";
            LoadSubForm(() => new Cattle.TbTestItems.frmTbTest(item.FormArgs), item);
            StatusMessage = string.Empty;
            Cursor = Cursors.Default;
        }

        private void LoadCattleBvdTest(FormNavigationItem item)
        {
            Cursor = Cursors.WaitCursor;
            StatusMessage = "Loading Cattle BVD Tests...";
            LoadSubForm(() => new Cattle.BvdTestItems.frmBvdTest(item.FormArgs), item);
            StatusMessage = string.Empty;
            Cursor = Cursors.Default;
        }
        
        private void LoadCattleThermo(FormNavigationItem item)
        {
            Cursor = Cursors.WaitCursor;
            StatusMessage = "Loading Cattle Temperatures...";
            LoadSubForm(() => new Cattle.ThermoItems.frmThermoEvent(item.FormArgs), item);
            StatusMessage = string.Empty;
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Runs a two-step modal gate before opening the Sbcs screen: first a disclaimer dialog,
        /// then a check dialog, and each must close with OK. Cancelling either returns without
        /// loading anything. Unlike its neighbours, this method never sets the cursor or a status
        /// message on any path. Both dialogs are disposed by their using blocks whether or not they
        /// were accepted.
        /// </summary>
        private void LoadCattleSbcs(FormNavigationItem item)
        {
            // Bare frmDisclaimer resolves through the using directives. Cattle.ScotEid.Bes is not
            // imported, so this is a different dialog from the one LoadCattleScottishBes shows.
            using (var form1 = new frmDisclaimer())
            {
                if (form1.ShowDialog() == DialogResult.OK)
                {
                    using (var form2 = new frmCheckSbcs())
                    {
                        // Proposals is read inside this block, before form2 is disposed by its
                        // using statement. The check dialog is only created once the disclaimer
                        // has returned OK.
                        if (form2.ShowDialog() == DialogResult.OK)
                        {
                            // The incoming item is discarded. A new one is built with the
                            // Scottish Suckler Beef Support Scheme id, and form index 0 carries the proposals
                            // chosen in frmCheckSbcs as its only argument. This is how the
                            // assessment screen receives the check's result.
                            item = new FormNavigationItem(
                                MenuSections.Cattle_Animals_Sbcs_Index,
                                new FormLoadArgs(0, new List<object>
                                {
                                    form2.Proposals
                                })
                            );
                            // Because item was reassigned above and the lambda captures the
                            // variable, frmSbcs receives the new arguments. Moving this call
                            // before the reassignment would hand it the caller's FormArgs instead.
                            LoadSubForm(() => new frmSbcs(item.FormArgs), item);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Plain bracket loader. The tag bucket form is qualified because Cattle.TagBucketItems is
        /// not imported.
        /// </summary>
        private void LoadCattleTagBucket(FormNavigationItem item)
        {
            Cursor = Cursors.WaitCursor;
            StatusMessage = "Loading Cattle Tag Bucket...";
            LoadSubForm(() => new Cattle.TagBucketItems.frmTagBucket(item.FormArgs), item);
            StatusMessage = string.Empty;
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Opens the Bes form only while the stored agreement flag reads true. When the flag is
        /// already true on entry, the disclaimer is skipped entirely. So the terms are shown on
        /// each visit only until the setting reads true.
        /// </summary>
        private void LoadCattleScottishBes(FormNavigationItem item)
        {
            var agreed = Data.Settings.Cattle.ScotEid.AgreedBesTerms1;
            if (!agreed)
            {
                // Fully qualified to the Bes namespace. This is distinct from the frmDisclaimer
                // shown by LoadCattleSbcs.
                using (var frm = new Cattle.ScotEid.Bes.frmDisclaimer())
                {
                    // Closing with OK does not by itself grant access. The setting is read again,
                    // so the form opens only if the setting now holds true. Any other dialog
                    // result leaves agreed false, and the method ends with no cursor change or
                    // status message.
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        agreed = Data.Settings.Cattle.ScotEid.AgreedBesTerms1;
                    }
                }
            }

            // The cursor and status bracket sits inside this branch, so a refused or unrecorded
            // agreement leaves both untouched.
            if (agreed)
            {
                Cursor = Cursors.WaitCursor;
                StatusMessage = "Loading Cattle Scottish Beef Efficiency Scheme...";
                LoadSubForm(() => new Cattle.ScotEid.Bes.frmBes(item.FormArgs), item);
                StatusMessage = string.Empty;
                Cursor = Cursors.Default;
            }
        }

        private void LoadCattleScotMoves(FormNavigationItem item)
        {
            Cursor = Cursors.WaitCursor;
            StatusMessage = "Loading Cattle ScotMoves+...";
            LoadSubForm(() => new Cattle.ScotEid.ScotMoves.frmScotMoves(item.FormArgs), item);
            StatusMessage = string.Empty;
            Cursor = Cursors.Default;
        }

        private void LoadCattleEbv(FormNavigationItem item)
        {
            Cursor = Cursors.WaitCursor;
            StatusMessage = "Loading Cattle EBVs...";
            LoadSubForm(() => new Cattle.EbvItems.frmEbv(item.FormArgs), item);
            StatusMessage = string.Empty;
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// frmBreedSociety resolves through the imported BreedSocietyItems namespace. The
        /// society-specific forms below sit in deeper namespaces that are not imported and are
        /// written out in full.
        /// </summary>
        private void LoadCattleBreedSociety(FormNavigationItem item)
        {
            Cursor = Cursors.WaitCursor;
            StatusMessage = "Loading Cattle Breed Societies...";
            LoadSubForm(() => new frmBreedSociety(item.FormArgs), item);
            StatusMessage = string.Empty;
            Cursor = Cursors.Default;
        }
        
        private void LoadCattleBreedSocietyAbri(FormNavigationItem item)
        {
            Cursor = Cursors.WaitCursor;
            StatusMessage = "Loading ABRI Cattle Society...";
            LoadSubForm(() => new Cattle.BreedSocietyItems.AbriItems.frmAbri(item.FormArgs), item);
            StatusMessage = string.Empty;
            Cursor = Cursors.Default;
        }
        
        /// <summary>
        /// Same bracket. The status text names the society, while the type lives under
        /// BreedSocietyItems.GrassrootsItems.
        /// </summary>
        private void LoadCattleBreedSocietyGrassroots(FormNavigationItem item)
        {
            Cursor = Cursors.WaitCursor;
            StatusMessage = "Loading Grassroots Cattle Society...";
            LoadSubForm(() => new Cattle.BreedSocietyItems.GrassrootsItems.frmGrassroots(item.FormArgs), item);
            StatusMessage = string.Empty;
            Cursor = Cursors.Default;
        }

        private void LoadCattleBreedSocietyPedigreePlus(FormNavigationItem item)
        {
            Cursor = Cursors.WaitCursor;
            StatusMessage = "Loading Pedigree Plus Cattle Society...";
            // The Pedigree Plus entry opens the RalleTo form.
            LoadSubForm(() => new Cattle.BreedSocietyItems.RalleTo.frmRalleTo(item.FormArgs), item);
            StatusMessage = string.Empty;
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Opens the cattle portal form. Its sheep counterpart is Sheep.Portal.frmSheep, opened by
        /// LoadSheepPortal.
        /// </summary>
        private void LoadCattlePortal(FormNavigationItem item)
        {
            Cursor = Cursors.WaitCursor;
            StatusMessage = "Loading Cattle Portal...";
            LoadSubForm(() => new Cattle.Portal.frmCattle(item.FormArgs), item);
            StatusMessage = string.Empty;
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Plain bracket loader for Cattle.LactationItems. The form gets only the item's FormArgs.
        /// </summary>
        private void LoadCattleLactations(FormNavigationItem item)
        {
            Cursor = Cursors.WaitCursor;
            StatusMessage = "Loading Cattle Lactations...";
            LoadSubForm(() => new Cattle.LactationItems.frmLactation(item.FormArgs), item);
            StatusMessage = string.Empty;
            Cursor = Cursors.Default;
        }

        private void LoadCattleBodyCondition(FormNavigationItem item)
        {
            Cursor = Cursors.WaitCursor;
            StatusMessage = "Loading Cattle Body Condition Scores...";
            LoadSubForm(() => new Cattle.BodyConditionItems.frmBodyCondition(item.FormArgs), item);
            StatusMessage = string.Empty;
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Plain bracket loader. Trade movements have their own form and do not share ScotMoves or
        /// the sheep movement forms.
        /// </summary>
        private void LoadCattleTrade(FormNavigationItem item)
        {
            Cursor = Cursors.WaitCursor;
            StatusMessage = "Loading Cattle Trade Movements...";
            LoadSubForm(() => new Cattle.TradeItems.frmTrade(item.FormArgs), item);
            StatusMessage = string.Empty;
            Cursor = Cursors.Default;
        }

        private void LoadCattleJohnesTest(FormNavigationItem item)
        {
            Cursor = Cursors.WaitCursor;
            StatusMessage = "Loading Cattle Johne's Tests...";
            LoadSubForm(() => new Cattle.JohnesTestItems.frmJohnesTest(item.FormArgs), item);
            StatusMessage = string.Empty;
            Cursor = Cursors.Default;
        }
        
        /// <summary>
        /// Shows the legacy receipts dialog modally and disposes it on return. It takes no
        /// navigation item, sets no cursor or status message and ignores the dialog result. Nothing
        /// is handed to LoadSubForm.
        /// </summary>
        private void LoadCtsLegacyReceipts()
        {
            using (var frm = new frmCtwsLegacy())
            {
                frm.ShowDialog();
            }
        }
        #endregion

        #region sheep
        /// <summary>
        /// Bare frmSheep resolves through the using directives. Sheep.Portal is not imported, so
        /// this is not the portal form that LoadSheepPortal names explicitly.
        /// </summary>
        private void LoadSheepFlocks(FormNavigationItem item)
        {
            Cursor = Cursors.WaitCursor;
            StatusMessage = "Loading Flocks...";
            LoadSubForm(() => new frmSheep(item.FormArgs), item);
            StatusMessage = string.Empty;
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// The sheep loaders mostly use bare type names resolved through the sheep using
        /// directives. Where a name also exists elsewhere, it is qualified with Sheep.
        /// </summary>
        private void LoadSheepAnimals(FormNavigationItem item)
        {
            Cursor = Cursors.WaitCursor;
            StatusMessage = "Loading Individual Animals...";
            LoadSubForm(() => new frmAnimal(item.FormArgs), item);
            StatusMessage = string.Empty;
            Cursor = Cursors.Default;
        }

        private void LoadSheepBirths(FormNavigationItem item)
        {
            Cursor = Cursors.WaitCursor;
            StatusMessage = "Loading Births...";
            LoadSubForm(() => new frmBirth(item.FormArgs), item);
            StatusMessage = string.Empty;
            Cursor = Cursors.Default;
        }

        private void LoadSheepPurchases(FormNavigationItem item)
        {
            Cursor = Cursors.WaitCursor;
            StatusMessage = "Loading Purchases...";
            LoadSubForm(() => new frmPurchase(item.FormArgs), item);
            StatusMessage = string.Empty;
            Cursor = Cursors.Default;
        }

        private void LoadSheepSales(FormNavigationItem item)
        {
            Cursor = Cursors.WaitCursor;
            StatusMessage = "Loading Sales...";
            LoadSubForm(() => new frmSale(item.FormArgs), item);
            StatusMessage = string.Empty;
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Bare frmDeath resolves to the imported sheep death form. The cattle death form is
        /// reached only through the Cattle prefix in LoadCattleDeaths.
        /// </summary>
        private void LoadSheepDeaths(FormNavigationItem item)
        {
            Cursor = Cursors.WaitCursor;
            StatusMessage = "Loading Deaths...";
            LoadSubForm(() => new frmDeath(item.FormArgs), item);
            StatusMessage = string.Empty;
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Shares its status text with LoadSheepCombinedMovements, although the two open different
        /// forms. The status bar alone does not tell which loader ran.
        /// </summary>
        private void LoadSheepMovements(FormNavigationItem item)
        {
            Cursor = Cursors.WaitCursor;
            StatusMessage = "Loading Movements...";
            LoadSubForm(() => new frmMovement(item.FormArgs), item);
            StatusMessage = string.Empty;
            Cursor = Cursors.Default;

        }

        private void LoadSheepMissings(FormNavigationItem item)
        {
            Cursor = Cursors.WaitCursor;
            StatusMessage = "Loading Missing Sheep...";
            LoadSubForm(() => new frmMissing(item.FormArgs), item);
            StatusMessage = string.Empty;
            Cursor = Cursors.Default;
        }

        private void LoadSheepFounds(FormNavigationItem item)
        {
            Cursor = Cursors.WaitCursor;
            StatusMessage = "Loading Sheep Found...";
            LoadSubForm(() => new frmFound(item.FormArgs), item);
            StatusMessage = string.Empty;
            Cursor = Cursors.Default;
        }

        private void LoadSheepRetainments(FormNavigationItem item)
        {
            Cursor = Cursors.WaitCursor;
            StatusMessage = "Loading Retainments...";
            LoadSubForm(() => new frmRetainment(item.FormArgs), item);
            StatusMessage = string.Empty;
            Cursor = Cursors.Default;
        }

        private void LoadSheepTaggings(FormNavigationItem item)
        {
            Cursor = Cursors.WaitCursor;
            StatusMessage = "Loading Taggings...";
            LoadSubForm(() => new frmTagging(item.FormArgs), item);
            StatusMessage = string.Empty;
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// The method is named for tag replacements, while the form is frmRetag from RetagItems.
        /// </summary>
        private void LoadSheepTagReplacements(FormNavigationItem item)
        {
            Cursor = Cursors.WaitCursor;
            StatusMessage = "Loading Tag Replacements...";
            LoadSubForm(() => new frmRetag(item.FormArgs), item);
            StatusMessage = string.Empty;
            Cursor = Cursors.Default;
        }

        private void LoadSheepTransfers(FormNavigationItem item)
        {
            Cursor = Cursors.WaitCursor;
            StatusMessage = "Loading Transfers...";
            LoadSubForm(() => new frmTransfer(item.FormArgs), item);
            StatusMessage = string.Empty;
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Written as Sheep.TreatmentItems even though that namespace is imported. The prefix keeps
        /// it visibly apart from Cattle.TreatmentItems.frmTreatment, used by LoadCattleTreatments.
        /// </summary>
        private void LoadSheepTreatments(FormNavigationItem item)
        {
            Cursor = Cursors.WaitCursor;
            StatusMessage = "Loading Treatments...";
            LoadSubForm(() => new Sheep.TreatmentItems.frmTreatment(item.FormArgs), item);
            StatusMessage = string.Empty;
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Opens frmTransport from TransportItems under the same "Loading Movements..." text as
        /// LoadSheepMovements.
        /// </summary>
        private void LoadSheepCombinedMovements(FormNavigationItem item)
        {
            Cursor = Cursors.WaitCursor;
            StatusMessage = "Loading Movements...";
            LoadSubForm(() => new Sheep.TransportItems.frmTransport(item.FormArgs), item);
            StatusMessage = string.Empty;
            Cursor = Cursors.Default;
        }

        private void LoadSheepEvents(FormNavigationItem item)
        {
            Cursor = Cursors.WaitCursor;
            StatusMessage = "Loading Events...";
            LoadSubForm(() => new Sheep.EventItems.frmEvent(item.FormArgs), item);
            StatusMessage = string.Empty;
            Cursor = Cursors.Default;
        }
        
        private void LoadSheepLambing(FormNavigationItem item)
        {
            Cursor = Cursors.WaitCursor;
            StatusMessage = "Loading Lambing Performance...";
            LoadSubForm(() => new Sheep.PerformanceItems.frmPerformance(item.FormArgs), item);
            StatusMessage = string.Empty;
            Cursor = Cursors.Default;
        }
        
        private void LoadSheepDeadLamb(FormNavigationItem item)
        {
            Cursor = Cursors.WaitCursor;
            StatusMessage = "Loading Lamb Deaths...";
            LoadSubForm(() => new Sheep.DeadLambItems.frmDeadLamb(item.FormArgs), item);
            StatusMessage = string.Empty;
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Opens the event-level weights form. LoadSheepIndividualWeights opens frmWeight from the
        /// same namespace with identical status text. Scans and body condition follow the same
        /// pairing: frmScanEvent with frmScan, and frmBcsEvent with frmBcs.
        /// </summary>
        private void LoadSheepWeights(FormNavigationItem item)
        {
            Cursor = Cursors.WaitCursor;
            StatusMessage = "Loading Weights...";
            LoadSubForm(() => new Sheep.WeightItems.frmWeightEvent(item.FormArgs), item);
            StatusMessage = string.Empty;
            Cursor = Cursors.Default;
        }

        private void LoadSheepScans(FormNavigationItem item)
        {
            Cursor = Cursors.WaitCursor;
            StatusMessage = "Loading Scans...";
            LoadSubForm(() => new Sheep.ScanItems.frmScanEvent(item.FormArgs), item);
            StatusMessage = string.Empty;
            Cursor = Cursors.Default;
        }

        private void LoadSheepBodyCondition(FormNavigationItem item)
        {
            Cursor = Cursors.WaitCursor;
            StatusMessage = "Loading Body Condition Scores...";
            LoadSubForm(() => new Sheep.BcsItems.frmBcsEvent(item.FormArgs), item);
            StatusMessage = string.Empty;
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Individual counterpart of LoadSheepWeights. Only the form type differs, so the status
        /// message cannot tell the two apart.
        /// </summary>
        private void LoadSheepIndividualWeights(FormNavigationItem item)
        {
            Cursor = Cursors.WaitCursor;
            StatusMessage = "Loading Weights...";
            LoadSubForm(() => new Sheep.WeightItems.frmWeight(item.FormArgs), item);
            StatusMessage = string.Empty;
            Cursor = Cursors.Default;
        }

        private void LoadSheepIndividualScans(FormNavigationItem item)
        {
            Cursor = Cursors.WaitCursor;
            StatusMessage = "Loading Scans...";
            LoadSubForm(() => new Sheep.ScanItems.frmScan(item.FormArgs), item);
            StatusMessage = string.Empty;
            Cursor = Cursors.Default;
        }

        private void LoadSheepIndividualBodyCondition(FormNavigationItem item)
        {
            Cursor = Cursors.WaitCursor;
            StatusMessage = "Loading Body Condition Scores...";
            LoadSubForm(() => new Sheep.BcsItems.frmBcs(item.FormArgs), item);
            StatusMessage = string.Empty;
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// frmDiscrete resolves through the imported DiscreteItems namespace.
        /// </summary>
        private void LoadSheepIndividualDiscrete(FormNavigationItem item)
        {
            Cursor = Cursors.WaitCursor;
            StatusMessage = "Loading Discrete Animals...";
            LoadSubForm(() => new frmDiscrete(item.FormArgs), item);
            StatusMessage = string.Empty;
            Cursor = Cursors.Default;
        }

        private void LoadSheepPortal(FormNavigationItem item)
        {
            Cursor = Cursors.WaitCursor;
            StatusMessage = "Loading Portal...";
            LoadSubForm(() => new Sheep.Portal.frmSheep(item.FormArgs), item);
            StatusMessage = string.Empty;
            Cursor = Cursors.Default;
        }
        
        /// <summary>
        /// Dispatcher with no cursor or status handling of its own; whichever loader it picks sets
        /// them. The comparison is ordinal and case-sensitive against "CC". That exact value
        /// selects the collection centre screen. Any other value, including null or a lower-case
        /// variant, falls through to the farm screen. The same item goes unchanged to either
        /// branch.
        /// </summary>
        private void LoadSheepLivestockInformation(FormNavigationItem item)
        {
            if (Globals.BusinessDetails.WebServices.LiSheepPremisesActivity == "CC")
            {
                LoadSheepLivestockInformationCollection(item);
            }
            else
            {
                LoadSheepLivestockInformationFarm(item);
            }
        }

        /// <summary>
        /// Farm branch of the dispatcher above. It opens frmLivestockInformation from the imported
        /// LivestockInformation namespace.
        /// </summary>
        private void LoadSheepLivestockInformationFarm(FormNavigationItem item)
        {
            Cursor = Cursors.WaitCursor;
            StatusMessage = "Loading Livestock Information...";
            LoadSubForm(() => new frmLivestockInformation(item.FormArgs), item);
            StatusMessage = string.Empty;
            Cursor = Cursors.Default;
        }
        
        /// <summary>
        /// Collection branch of the dispatcher. Its status text differs from the farm branch, so
        /// the status bar shows which screen was chosen.
        /// </summary>
        private void LoadSheepLivestockInformationCollection(FormNavigationItem item)
        {
            Cursor = Cursors.WaitCursor;
            StatusMessage = "Loading Livestock Information Collection Centre...";
            LoadSubForm(() => new frmCollectionCentre(item.FormArgs), item);
            StatusMessage = string.Empty;
            Cursor = Cursors.Default;
        }
        
        #endregion

        #region land

       /// <summary>
       /// Land loaders follow the same bracket as the livestock ones. frmUtilisation, frmField and
       /// frmCrop come from the imported Land namespaces. The status text calls the first one Land
       /// Use rather than using its type name.
       /// </summary>
       private void LoadLandLandUse(FormNavigationItem item)
        {
            Cursor = Cursors.WaitCursor;
            StatusMessage = "Loading Land Use...";
            LoadSubForm(() => new frmUtilisation(item.FormArgs), item);
            StatusMessage = string.Empty;
            Cursor = Cursors.Default;
        }
        
        private void LoadLandFields(FormNavigationItem item)
        {
            Cursor = Cursors.WaitCursor;
            StatusMessage = "Loading Fields...";
            LoadSubForm(() => new frmField(item.FormArgs), item);
            StatusMessage = string.Empty;
            Cursor = Cursors.Default;
        }
        
        /// <summary>
        /// Plain bracket loader for crops. Like the other land loaders, it passes the item's
        /// FormArgs straight to the form.
        /// </summary>
        private void LoadLandCrops(FormNavigationItem item)
        {
            Cursor = Cursors.WaitCursor;
            StatusMessage = "Loading Crops...";
            LoadSubForm(() => new frmCrop(item.FormArgs), item);
            StatusMessage = string.Empty;
            Cursor = Cursors.Default;
        }

        #endregion

        #endregion
    }
}
