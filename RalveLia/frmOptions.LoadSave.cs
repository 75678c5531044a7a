/*
 * Shows the stored application, business and hardware settings in the options form's controls, and
 * writes them back when the form is saved. The constructor loads each control group by group from
 * three stores: Data.Settings, BusinessDetails and the hardware Settings singleton. Save reverses
 * that mapping in the same order and then persists each store. It also compares the gestation
 * period with the value captured at load, and if it changed it re-syncs the female cattle on the
 * farm and raises ReloadCurrentForm for the caller. The event handlers open dialogs from the
 * form's links; several of them restart the application, and those only act when a matching
 * checkbox is ticked.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using RalveLia.Cattle.AnimalItems;
using RalveLia.Cattle.BreedItems;
using RalveLia.Cattle.BreedSocietyItems.AbriItems;
using RalveLia.Cattle.BreedSocietyItems.GrassrootsItems;
using RalveLia.Cattle.TagBucketItems;
using RalveLia.Common;
using RalveLia.Common.Cattle.Cts;
using RalveLia.Common.Images.Brand;
using RalveLia.Common.Membership;
using RalveLia.Data;
using RalveLia.Data.Contacts.Enums;
using static RalveLia.Data.Globals;
using Infragistics.Shared;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using ValraLin;
using ValraLin.Controls.DrawFilters;
using ValraLin.Data.Hardware.Enums;
using ValraLin.Forms;
using ValraLin.Data.Net;
using ValraLin.Data;
using LinkClickedEventArgs = Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs;
using Db = RalveLia.Data.Db;

namespace RalveLia
{
    public partial class frmOptions : EditForm
    {
        #region Construction

        /// <summary>
        /// Fills every control from the current settings, so the form opens showing what is stored.
        /// The drop-downs get their item lists first, so the values assigned further down have
        /// items to select.
        /// </summary>
        public frmOptions()
        {
            InitializeComponent();
            // Starts false on every open of the form; in this class it only becomes true after a
            // gestation re-sync in Save or after the gestation lookup dialog reports changes.
            ReloadCurrentForm = false;

            tbcTabs.BringToFront();
            SetHeader("Options");
            tbcTabs.DrawFilter = new NoFocusRect();

            // Each enum-backed drop-down is filled from its type's ValuePairs, and its Value is
            // later set to the matching stored setting.
            ddHoldingUserFormat.Populate(HoldingUserFormat.ValuePairs());
            ddReportFooterReference.Populate(Data.Common.Enums.ReportFooterReference.ValuePairs());

            // The three calf-update drop-downs each need their own call, because each control
            // holds its own item list even though all three show the same cattle status choices.
            ddCalfUpdateBull.Populate(Data.Cattle.Enums.CattleStatus.ValuePairs());
            ddCalfUpdateSteer.Populate(Data.Cattle.Enums.CattleStatus.ValuePairs());
            ddCalfUpdateHeifer.Populate(Data.Cattle.Enums.CattleStatus.ValuePairs());

            ddTbTestPeriod.Populate(Data.Cattle.Enums.TbTestPeriod.ValuePairs());

            // The EID reader list comes from the hardware device reader pairs, and the selected
            // reader is restored from the hardware settings singleton.
            ddEidReader.Populate(HardwareDevice.ReaderPairs());

            // general
            lblVersion.Text = "Version " + Data.Settings.Software.Version;
            // Report formatting settings, which Save writes back to the same three properties.
            ddHoldingUserFormat.Value = Data.Settings.Application.HoldingUserFormat;
            ddReportFooterReference.Value = Data.Settings.Application.ReportFooterReference;
            chkReportTimestamp.Checked = Data.Settings.Software.FooterIncludeDate;

            // proxy
            hdrProxy.Checked = Data.Settings.Application.UseProxy;
            // Proxy fields are loaded whatever the state of the header checkbox, so the address
            // and credentials are kept even while UseProxy is off.
            txtProxyAddress.Text = Data.Settings.Application.Proxy.Address;
            chkProxyBypass.Checked = Data.Settings.Application.Proxy.Bypass;
            txtProxyUsername.Text = Data.Settings.Application.Proxy.Username;
            txtProxyPassword.Text = Data.Settings.Application.Proxy.Password;
            txtProxyDomain.Text = Data.Settings.Application.Proxy.Domain;

            // cattle
            ddCattleFarm.LocationId = Data.Settings.Cattle.Farm;
            ddCattleMart.LocationId = Data.Settings.Cattle.Mart;
            ddCattleHaulier.ContactId = Data.Settings.Cattle.Haulier;
            // Each sex has an enable flag, a target status and an age, and these are stored
            // together under AutomaticCalfUpdate in BusinessDetails.
            chkCalfUpdateBull.Checked = BusinessDetails.Cattle.AutomaticCalfUpdate.UpdateBull;
            chkCalfUpdateHeifer.Checked = BusinessDetails.Cattle.AutomaticCalfUpdate.UpdateHeifer;
            chkCalfUpdateSteer.Checked = BusinessDetails.Cattle.AutomaticCalfUpdate.UpdateSteer;
            ddCalfUpdateBull.Value = BusinessDetails.Cattle.AutomaticCalfUpdate.BullTo;
            ddCalfUpdateHeifer.Value = BusinessDetails.Cattle.AutomaticCalfUpdate.HeiferTo;
            ddCalfUpdateSteer.Value = BusinessDetails.Cattle.AutomaticCalfUpdate.SteerTo;
            numCalfUpdateBull.Value = BusinessDetails.Cattle.AutomaticCalfUpdate.BullAge;
            numCalfUpdateHeifer.Value = BusinessDetails.Cattle.AutomaticCalfUpdate.HeiferAge;
            numCalfUpdateSteer.Value = BusinessDetails.Cattle.AutomaticCalfUpdate.SteerAge;
            numCattleDailyRate.Value = BusinessDetails.Cattle.DailyRate;
            numCalvesAtFoot.Value = BusinessDetails.Cattle.CalvesAtFootMonths;
            numCattleCarcassPercentage.Value = BusinessDetails.Cattle.CarcassPercentage;
            numCattleCarcassValue.Value = BusinessDetails.Cattle.CarcassValue;
            dtpCattleCalvingStartDate.Value = BusinessDetails.Cattle.CattleCalvingStartDate;
            // The chained assignment also records the loaded gestation period in
            // originalCattleGestation. Save compares against it: a loaded 283 that is saved as 285
            // differs and triggers the cattle re-sync, while saving 283 again skips it.
            numCattleGestationPeriod.Value = originalCattleGestation = BusinessDetails.Cattle.GestationPeriod;
            numCattlePdReminder.Value = BusinessDetails.Cattle.PdReminder;
            ddTbTestPeriod.Value = BusinessDetails.Cattle.TbTestPeriod;
            numCattleWeaningDays.Value = BusinessDetails.Cattle.CattleWeaningAge;
            numCattleWeightDaysBirthWeight.Value = BusinessDetails.Cattle.WeightDays.DefaultBirthWeight;
            numCattleWeightDaysTolerance.Value = BusinessDetails.Cattle.WeightDays.Tolerance;
            numCattleHundredKgRearing.Value = BusinessDetails.Cattle.CattleHundredKgRearing;
            numCattleHundredKgUnder.Value = BusinessDetails.Cattle.CattleHundredUnderKg;
            numCattleHundredKgMiddle.Value = BusinessDetails.Cattle.CattleHundredMiddleKg;
            numCattleHundredKgOver.Value = BusinessDetails.Cattle.CattleHundredOverKg;
            numCattleRecentYears.Value = Data.Settings.Cattle.RecentYears;
            // Eartag sort behaviour is restored into a radio group through its Value rather than a
            // checked state.
            radCattleEartagSortIgnoreCheckDigit.Value = Data.Settings.Cattle.AnimalSortIgnoreCheckDigit;

            // sheep
            ddSheepMart.LocationId = Data.Settings.Sheep.Mart;
            ddSheepHaulier.ContactId = Data.Settings.Sheep.Haulier;
            ddSheepDeathDestination.LocationId = Data.Settings.Sheep.DeathDestination;
            ddSheepDeathHaulier.ContactId = Data.Settings.Sheep.DeathHaulier;
            // The sheep carcass values are cast to decimal for the numeric editors, and Save reads
            // them back with AsDecimal.
            numSheepCarcassPercentage.Value = (decimal)BusinessDetails.Sheep.CarcassPercentage;
            numSheepCarcassValue.Value = (decimal)BusinessDetails.Sheep.CarcassValue;
            chkSheepAleisCheck.Checked = Data.Settings.Sheep.Csv.AleisCheck;

            // land work
            numLandFixedCultivation.Value = BusinessDetails.Land.FixedCost.Cultivation;
            numLandFixedSow.Value = BusinessDetails.Land.FixedCost.Sow;
            numLandFixedFertiliser.Value = BusinessDetails.Land.FixedCost.Fertiliser;
            numLandFixedTreatment.Value = BusinessDetails.Land.FixedCost.Treatment;
            numLandFixedHarvest.Value = BusinessDetails.Land.FixedCost.Harvest;
            ddLandOperatorCultivation.ContactId = Data.Settings.Land.CultivationOperator;
            ddLandOperatorSow.ContactId = Data.Settings.Land.SowOperator;
            ddLandOperatorFert.ContactId = Data.Settings.Land.FertiliserOperator;
            ddLandOperatorTreatment.ContactId = Data.Settings.Land.TreatmentOperator;
            ddLandOperatorHarvest.ContactId = Data.Settings.Land.HarvestOperator;

            // nvz
            numNvzNitrogenFarmLimit.Value = Data.Settings.Nvz.NitrogenFarmLimit;
            // The SNS method is restored and saved through the drop-down Text, so the stored
            // string is matched against the displayed text rather than an item value.
            ddNvzSnsMethod.Text = Data.Settings.Nvz.SnsMethod;

            // medical
            ddMedicalSupplier.ContactId = Data.Settings.Medical.MedicineSupplier;
            ddMedicalVet.ContactId = Data.Settings.Medical.Vet;
            chkMedicalShowScanButton.Checked = Data.Settings.Medical.ShowScanMedicine;
            // This email setting is loaded into the medical email text box, and Save writes that
            // same box back to the same property.
            txtMedicalPelrivoEmail.Text = Data.Settings.Medical.AlnorthumbriaEmail;

            // stock
            ddStockFeedSupplier.ContactId = Data.Settings.Stock.FeedSupplier;
            ddStockSemenSupplier.ContactId = Data.Settings.Stock.SemenSupplier;
            numStockSemenReminder.Value = Data.Settings.Stock.SemenReminder;

            // external data
            numWsCtsRetryAttempts.Value = Data.Settings.WebServices.CtsRetryAttempts;
            numWsCtsRetryDelay.Value = Data.Settings.WebServices.CtsRetryDelay;
            chkWsCtsCredsCheck.Checked = Data.Settings.WebServices.CtsCredentialsCheck;
            // The premises activity is stored in BusinessDetails, not Data.Settings, and is
            // exchanged with the control through its ActivityCode.
            ddLiSheepPremisesActivity.ActivityCode = BusinessDetails.WebServices.LiSheepPremisesActivity;

            // eid
            ddEidReader.Value = ValraLin.Data.Hardware.Settings.Instance.Reader;
            chkEidDebugMode.Checked = ValraLin.Data.Hardware.Settings.Instance.DebugMode;
            chkEidSkipBadReads.Checked = ValraLin.Data.Hardware.Settings.Instance.SkipBadReads;

            // admin
            chkAdminBackupReminder.Checked = Data.Settings.Backup.ShowBackupReminder;
        }
        #endregion

        #region Events

        /// <summary>
        /// Navigation item exposed to the caller; only this class can assign it.
        /// </summary>
        public FormNavigationItem LoadOnExit { get; private set; }
        /// <summary>
        /// Tells the caller whether the form behind the options should be reloaded once this dialog
        /// closes.
        /// </summary>
        public bool ReloadCurrentForm { get; private set; }
        /// <summary>
        /// Copies every control back to the store it was loaded from, in the same groups as the
        /// constructor. Integer settings are read with AsInteger, and decimal settings with Value
        /// or AsDecimal. The files are written only after all assignments, and the gestation
        /// re-sync runs last so it sees the saved period.
        /// </summary>
        protected override void Save()
        {
            // Status is shown first so the user sees progress while the settings are written and
            // any re-sync runs.
            Status = "Saving";

            // general
            Data.Settings.Application.HoldingUserFormat = ddHoldingUserFormat.Value;
            Data.Settings.Application.ReportFooterReference = ddReportFooterReference.Value;
            Data.Settings.Software.FooterIncludeDate = chkReportTimestamp.Checked;

            // proxy
            Data.Settings.Application.UseProxy = hdrProxy.Checked;
            Data.Settings.Application.Proxy.Address = txtProxyAddress.Text;
            Data.Settings.Application.Proxy.Bypass = chkProxyBypass.Checked;
            Data.Settings.Application.Proxy.Username = txtProxyUsername.Text;
            Data.Settings.Application.Proxy.Password = txtProxyPassword.Text;
            Data.Settings.Application.Proxy.Domain = txtProxyDomain.Text;

            // cattle
            Data.Settings.Cattle.Farm = ddCattleFarm.LocationId;
            Data.Settings.Cattle.Mart = ddCattleMart.LocationId;
            Data.Settings.Cattle.Haulier = ddCattleHaulier.ContactId;
            BusinessDetails.Cattle.AutomaticCalfUpdate.UpdateBull = chkCalfUpdateBull.Checked;
            BusinessDetails.Cattle.AutomaticCalfUpdate.UpdateHeifer = chkCalfUpdateHeifer.Checked;
            BusinessDetails.Cattle.AutomaticCalfUpdate.UpdateSteer = chkCalfUpdateSteer.Checked;
            BusinessDetails.Cattle.AutomaticCalfUpdate.BullTo = ddCalfUpdateBull.Value;
            BusinessDetails.Cattle.AutomaticCalfUpdate.HeiferTo = ddCalfUpdateHeifer.Value;
            BusinessDetails.Cattle.AutomaticCalfUpdate.SteerTo = ddCalfUpdateSteer.Value;
            // The ages are read with AsInteger because the settings hold whole numbers while the
            // editors were loaded through Value.
            BusinessDetails.Cattle.AutomaticCalfUpdate.BullAge = numCalfUpdateBull.AsInteger;
            BusinessDetails.Cattle.AutomaticCalfUpdate.HeiferAge = numCalfUpdateHeifer.AsInteger;
            BusinessDetails.Cattle.AutomaticCalfUpdate.SteerAge = numCalfUpdateSteer.AsInteger;
            BusinessDetails.Cattle.DailyRate = numCattleDailyRate.Value;
            BusinessDetails.Cattle.CalvesAtFootMonths = numCalvesAtFoot.AsInteger;
            BusinessDetails.Cattle.CarcassPercentage = numCattleCarcassPercentage.Value;
            BusinessDetails.Cattle.CarcassValue = numCattleCarcassValue.Value;
            BusinessDetails.Cattle.CattleCalvingStartDate = dtpCattleCalvingStartDate.Value;
            BusinessDetails.Cattle.GestationPeriod = numCattleGestationPeriod.AsInteger;
            BusinessDetails.Cattle.PdReminder = numCattlePdReminder.AsInteger;
            BusinessDetails.Cattle.TbTestPeriod = ddTbTestPeriod.Value;
            BusinessDetails.Cattle.CattleWeaningAge = numCattleWeaningDays.AsInteger;
            // Default birth weight keeps its fraction through AsDecimal, while the tolerance next
            // to it is stored as an integer.
            BusinessDetails.Cattle.WeightDays.DefaultBirthWeight = numCattleWeightDaysBirthWeight.AsDecimal;
            BusinessDetails.Cattle.WeightDays.Tolerance = numCattleWeightDaysTolerance.AsInteger;
            BusinessDetails.Cattle.CattleHundredKgRearing = numCattleHundredKgRearing.Value;
            BusinessDetails.Cattle.CattleHundredUnderKg = numCattleHundredKgUnder.Value;
            BusinessDetails.Cattle.CattleHundredMiddleKg = numCattleHundredKgMiddle.Value;
            BusinessDetails.Cattle.CattleHundredOverKg = numCattleHundredKgOver.Value;
            Data.Settings.Cattle.RecentYears = numCattleRecentYears.AsInteger;
            Data.Settings.Cattle.AnimalSortIgnoreCheckDigit = radCattleEartagSortIgnoreCheckDigit.Value;

            // sheep
            Data.Settings.Sheep.Mart = ddSheepMart.LocationId;
            Data.Settings.Sheep.Haulier = ddSheepHaulier.ContactId;
            Data.Settings.Sheep.DeathDestination = ddSheepDeathDestination.LocationId;
            Data.Settings.Sheep.DeathHaulier = ddSheepDeathHaulier.ContactId;
            BusinessDetails.Sheep.CarcassPercentage = numSheepCarcassPercentage.AsDecimal;
            BusinessDetails.Sheep.CarcassValue = numSheepCarcassValue.AsDecimal;
            Data.Settings.Sheep.Csv.AleisCheck = chkSheepAleisCheck.Checked;

            // land work
            BusinessDetails.Land.FixedCost.Cultivation = numLandFixedCultivation.Value;
            BusinessDetails.Land.FixedCost.Sow = numLandFixedSow.Value;
            BusinessDetails.Land.FixedCost.Fertiliser = numLandFixedFertiliser.Value;
            BusinessDetails.Land.FixedCost.Treatment = numLandFixedTreatment.Value;
            BusinessDetails.Land.FixedCost.Harvest = numLandFixedHarvest.Value;
            Data.Settings.Land.CultivationOperator = ddLandOperatorCultivation.ContactId;
            Data.Settings.Land.SowOperator = ddLandOperatorSow.ContactId;
            Data.Settings.Land.FertiliserOperator = ddLandOperatorFert.ContactId;
            Data.Settings.Land.TreatmentOperator = ddLandOperatorTreatment.ContactId;
            Data.Settings.Land.HarvestOperator = ddLandOperatorHarvest.ContactId;

            // nvz
            Data.Settings.Nvz.NitrogenFarmLimit = numNvzNitrogenFarmLimit.Value;
            Data.Settings.Nvz.SnsMethod = ddNvzSnsMethod.Text;

            // medicals
            Data.Settings.Medical.MedicineSupplier = ddMedicalSupplier.ContactId;
            Data.Settings.Medical.Vet = ddMedicalVet.ContactId;
            Data.Settings.Medical.ShowScanMedicine = chkMedicalShowScanButton.Checked;
            Data.Settings.Medical.AlnorthumbriaEmail = txtMedicalPelrivoEmail.Text;

            // stock
            Data.Settings.Stock.FeedSupplier = ddStockFeedSupplier.ContactId;
            Data.Settings.Stock.SemenSupplier = ddStockSemenSupplier.ContactId;
            Data.Settings.Stock.SemenReminder = numStockSemenReminder.AsInteger;

            // external data
            Data.Settings.WebServices.CtsRetryAttempts = numWsCtsRetryAttempts.AsInteger;
            Data.Settings.WebServices.CtsRetryDelay = numWsCtsRetryDelay.AsInteger;
            Data.Settings.WebServices.CtsCredentialsCheck = chkWsCtsCredsCheck.Checked;
            BusinessDetails.WebServices.LiSheepPremisesActivity = ddLiSheepPremisesActivity.ActivityCode;

            // eid
            ValraLin.Data.Hardware.Settings.Instance.Reader = ddEidReader.Value;
            ValraLin.Data.Hardware.Settings.Instance.DebugMode = chkEidDebugMode.Checked;
            ValraLin.Data.Hardware.Settings.Instance.SkipBadReads = chkEidSkipBadReads.Checked;
            // The hardware settings are saved here, right after their fields are set, because
            // Data.Settings.Save and BusinessDetails.Save below cover only their own stores.
            ValraLin.Data.Hardware.Settings.Instance.Save();

            // admin
            Data.Settings.Backup.ShowBackupReminder = chkAdminBackupReminder.Checked;

            // save files
            Data.Settings.Save();
            BusinessDetails.Save();

            // resync data
            if (originalCattleGestation != numCattleGestationPeriod.AsInteger)
            {
                Status = "Refreshing Data";

                // The connection is opened with true before the loop and committed after it, so
                // every cow's ReSync runs between Open and Commit. If a ReSync throws, Commit is
                // never reached and the using block disposes the connection.
                using (var tran = Db.Farm.Connection.DbConnection)
                {
                    tran.Open(true);

                    // Each female animal on the farm is re-synced so its derived data reflects the
                    // new gestation period.
                    foreach (Data.Cattle.Animal cow in Data.Cattle.AnimalFactory.LoadFemaleOnFarm(true))
                        cow.ReSync();

                    tran.Commit();
                }

                // Set only after the commit succeeds, so the caller reloads only when the re-sync
                // finished.
                ReloadCurrentForm = true;
            }
        }
        #endregion

        #region [Event Handling]
        /// <summary>
        /// Decides which import panels to show, but only the first time the Import tab is selected.
        /// The tab Tag serves as a flag: while it is null or false the check runs, and once it is
        /// true later selections of the tab skip it.
        /// </summary>
        private void tbcTabs_SelectedTabChanging(object sender, SelectedTabChangingEventArgs e)
        {
            if (e.Tab.Key == "Import")
            {
                // The null test comes first because the Tag starts unset and cannot be cast to
                // bool until it holds a value.
                if (e.Tab.Tag == null || !(bool)e.Tab.Tag)
                {
                    // check for existing data before loading tabs
                    bool existing = Data.Cattle.AnimalFactory.CountAll() > 0 || Data.Sheep.EventFactory.CountAll() > 0 || Data.Land.FieldFactory.CountAll() > 0;

                    using (var conn = Db.Farm.Connection.DbConnection)
                    {
                        conn.Open();

                        // Any existing cattle, sheep events or fields show the warning panel and
                        // hide both import panels; an empty database shows the official and
                        // third-party panels instead.
                        pnlImportWarning.Visible = existing;
                        pnlImportOfficial.Visible = !existing;
                        pnlImportThirdParty.Visible = !existing;

                        // The Tag is set only after the panels are updated, so if counting throws,
                        // the check runs again on the next selection.
                        e.Tab.Tag = true;
                    }
                }
            }
        }

        /// <summary>
        /// OpenLink is set false so the link label does not follow its own target; the handler
        /// shows the credentials dialog instead.
        /// </summary>
        private void lnkGeneralAccountCredentials_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            e.OpenLink = false;

            using (var rc = new frmRequestCredentials())
                rc.ShowDialog();
        }

        /// <summary>
        /// Only proceeds while the confirming checkbox is ticked. A successful login shows a
        /// message and restarts the application, while a cancelled login leaves everything as it
        /// was.
        /// </summary>
        private void lnkGeneralChangeUser_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            e.OpenLink = false;

            // check user still active
            if (!chkGeneralChangeUser.Checked)
                return;

            using (var login = new frmLogin())
            {
                if (login.ShowDialog() == DialogResult.OK)
                {
                    PhsMessageDialog.Show("Activate", "Activation complete, " + Data.Settings.Software.Product.Name + " will now restart", 
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Management.Restart(false);
                }
            }
        }

        /// <summary>
        /// Needs the checkbox to be ticked and an OK on the confirmation prompt. It then shows the
        /// re-sync dialog modally and restarts the application once that dialog closes, whatever
        /// result it returned.
        /// </summary>
        private void lnkCattleResync_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            e.OpenLink = false;

            // check user still active
            if (!chkCattleResync.Checked)
                return;

            if (PhsMessageDialog.Show("Cattle Re-sync",
                "RalveLia will restart after the re-sync is complete",
                MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
                return;

            using (var sync = new frmResync())
                sync.ShowDialog();

            Management.Restart(false);
        }

        /// <summary>
        /// Opens the status decoding dialog modally; nothing on this form changes afterwards.
        /// </summary>
        private void lnkCattleDecodeStatus_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            using (var decode = new frmDecodeStatus())
                decode.ShowDialog();
        }

        /// <summary>
        /// Opens the legacy tag bucket dialog modally and disposes it on close.
        /// </summary>
        private void lnkCattleTagBucketLegacy_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            using (var htag = new frmAddTagBucketLegacy())
                htag.ShowDialog();
        }

        /// <summary>
        /// Opens the animal deletions dialog modally; this form does not read anything back from
        /// it.
        /// </summary>
        private void lnkCattleAnimalDeletions_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            e.OpenLink = false;

            using (var del = new frmDeletion())
                del.ShowDialog();
        }

        /// <summary>
        /// The gestation lookup can change data on its own, so its HasChanges result raises
        /// ReloadCurrentForm without waiting for Save.
        /// </summary>
        private void btnFindCattleGestation_Click(object sender, EventArgs e)
        {
            using (var lookup = new frmGestation())
            {
                lookup.ShowDialog();
                if (lookup.HasChanges)
                    ReloadCurrentForm = true;
            }
        }

        /// <summary>
        /// Opens a fixed web page through Internet.OpenLink when the image is clicked.
        /// </summary>
        private void picFindTbTest_Click(object sender, EventArgs e)
        {
            Internet.OpenLink("http://www.animalhealth.defra.gov.uk/about/tti.asp");
        }

        /// <summary>
        /// Needs the checkbox to be ticked and an OK on the prompt. It then re-syncs all sheep on a
        /// BackgroundWorker so the form stays responsive.
        /// </summary>
        private void lnkSheepResync_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            e.OpenLink = false;

            // check user still active
            if (!chkSheepResync.Checked)
                return;

            if (PhsMessageDialog.Show("Sheep Re-sync",
                "RalveLia will restart after the re-sync is complete",
                MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
                return;

            Status = "Re-Synchronising Sheep";
            // Refresh repaints the form at once, so the new status text is visible before the
            // background work starts.
            Refresh();

            var bw = new BackgroundWorker();
            bw.DoWork += (s, args) =>
            {
                // resync sheep
                Data.Sheep.AnimalFactory.ReSyncAll();
            };

            // An error from ReSyncAll is reported through NotifyError and the restart is skipped;
            // a clean finish restarts the application.
            bw.RunWorkerCompleted += (bgworker, args) =>
            {
                if (args.Error != null)
                {
                    NotifyError(args.Error);
                    return;
                }

                Management.Restart(false);
            };

            bw.RunWorkerAsync();
        }

        /// <summary>
        /// The logo dialog opens with the current large logo. On OK the new logo string is stored
        /// and the brand settings are saved straight away, independent of the form's Save.
        /// </summary>
        private void lnkNvzCoverLogo_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            using (var logo = new frmLogo(Data.Settings.Brand.LargeLogo))
            {
                if (logo.ShowDialog() == DialogResult.OK)
                {
                    Data.Settings.Brand.LargeLogo = logo.LogoString;
                    Data.Settings.Brand.Save();
                }
            }
        }

        /// <summary>
        /// Opens the CTS credentials dialog modally; the link's own target is suppressed.
        /// </summary>
        private void lnkWsCtsCredentials_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            e.OpenLink = false;

            using (var creds = new frmCtsCredentials(false))
                creds.ShowDialog();
        }

        /// <summary>
        /// Opens the breed society email dialog modally after suppressing the link's default
        /// navigation.
        /// </summary>
        private void lnkWsAbriEmails_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            e.OpenLink = false;

            using (var email = new frmAbriEmail())
                email.ShowDialog();
        }

        /// <summary>
        /// Same pattern as the handler above, for the other breed society's email dialog.
        /// </summary>
        private void lnkWsGrassrootsEmails_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            e.OpenLink = false;

            using (var email = new frmGrassrootsEmail())
                email.ShowDialog();
        }
        #endregion
    }
}
