/*
 * Records a cattle treatment through a wizard in one of three modes: stock medicine, medicine
 * supplied by the vet, or an operation with no medicine. The animals being treated build up in the
 * shared `extensions` list, which is filled from the find dialog, barcode reads, saved batches,
 * EID reads and portal sessions. The mode buttons add or remove the medicine pages before the
 * wizard moves on. The navigation handlers then validate each page, resize the form and refresh
 * each page from the course, dairy and animal inputs. At save time, the chosen Save method builds
 * `Treatments` from those same controls and writes everything on one connection, committing at the
 * end.
 */
using RalveLia.Cattle.AnimalItems;
using Treatment = RalveLia.Data.Cattle.Treatment;
using BatchType = RalveLia.Data.Common.Enums.BatchType;
using frmBatchListing = ValraLin.Dialogs.Batching.frmBatchListing;
using RalveLia.Cattle.Charts.Schemes;
using RalveLia.Cattle.Reports;
using RalveLia.Cattle.Reports.Treatments;
using RalveLia.Cattle.TreatmentItems.Editors;
using RalveLia.Common.Cattle.AnimalItems;
using RalveLia.Data;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Reports;
using RalveLia.Data.HorizonSettings;
using RalveLia.Data.Medical;
using RalveLia.Data.MessageBuilder;
using RalveLia.Data.Portal;
using RalveLia.Data.Stock;
using RalveLia.RecentAnimals;
using RalveLia.Report.Dialogs;
using RalveLia.Stock.MedicineItems;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Controls;
using ValraLin.Controls.Calendar;
using ValraLin.Converters;
using ValraLin.Data;
using ValraLin.Data.Eartag;
using ValraLin.Data.Hardware;
using ValraLin.Data.Veterinary;
using ValraLin.Dialogs.Batching;
using ValraLin.Editors;
using ValraLin.Encryption;
using ValraLin.Forms;
using ValraLin.Forms.History;
using ValraLin.Forms.Wizard;
using ValraLin.Grid;
using ValraLin.Grid.Layout;
using ValraLin.Interfaces;
using ValraLin.Reflection;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Db = RalveLia.Data.Db;
using Settings = RalveLia.Data.Settings;

namespace RalveLia.Cattle.TreatmentItems
{
    public partial class frmAddTreatment : WizardForm
    {
        #region Perform Save

        /// <summary>
        /// Builds one Treatment for each stock panel and each animal, drawing every dose from the
        /// panel's ProductManager. It then saves the treatments, the stock changes, the medicine
        /// fields and the batch on one connection, with a single Commit at the end.
        /// </summary>
        private void SaveStock()
        {

            Status = "Preparing Save";
            var groupnumber = EventFactory.NextGroupId();
            // The total cost is split evenly over every treatment that will be created, which is
            // animals × panels, and rounded half away from zero to 2 places. For example, 30.00
            // over 4 animals and 2 panels gives 3.75 per treatment.
            var cost = Math.Round(numTreatmentCost.Value / extensions.Count / pnlStock.Count, 2, MidpointRounding.AwayFromZero);

            // This is the total number of doses per animal over the course. For example, 2 daily
            // doses × 3 repetitions gives 6; without a course it is 1.
            var repetitions = chkCourse.Value ? numDailyDoses.Value * numRepetitions.Value : 1;

            var org = Globals.BusinessDetails.IsOrganic;

            Treatments = new List<Treatment>();

            foreach (var panel in pnlStock.Panels)
            {
                var manager = panel.ProductManager;
                // The manager is reset once per panel, before the animal loop, so it accumulates
                // the usage for every animal treated from this panel.
                manager.Reset(panel.DoseUnit);

                foreach (var extension in extensions)
                {
                    var t = new Treatment();

                    // Use is called once for each dose. The outer index o is the repetition and is
                    // passed as the offset, and the inner loop repeats it for each daily dose. For
                    // example, 3 repetitions × 2 daily doses makes 6 calls with offsets
                    // 0,0,1,1,2,2.
                    for (var o = 0; o < (chkCourse.Value ? numRepetitions.Value : 1); o++)
                    {
                        for (var i = 0; i < (chkCourse.Value ? numDailyDoses.Value : 1); i++)
                        {
                            manager.Use(panel.Dose, t, o);
                        }
                    }

                    t.Animal = extension.GetTreatment().Animal;
                    t.Weight = extension.Weight;
                    t.Temperature = extension.Temperature;
                    t.EventGroup = groupnumber;
                    t.EventDate = dtpTreatmentDate.Value;
                    t.EventNotes = extension.JoinNotes(pnlNotes.Notes);
                    t.CattleStatusAtEvent = extension.CattleStatus;
                    // The last course day is the start date plus (repetitions − 1) × days apart.
                    // For example, 3 repetitions 7 days apart from the 1st ends on the 15th. A
                    // single dose gets BLANK_DATE instead.
                    t.EndTreatmentDate = repetitions == 1 ? Constants.BLANK_DATE : dtpTreatmentDate.Value.AddDays((numRepetitions.Value - 1) * numDaysApart.Value);
                    t.TreatmentReason = panel.TreatmentReason;
                    t.TreatmentReasonId = panel.TreatmentReasonId;
                    t.AdministeredBy = ddAdministeredBy.ContactId;
                    t.MedicineName = panel.StockName;
                    // The stored dose is the total for the whole course, so 5 × 6 doses gives 30.
                    // Math.Round with no mode rounds midpoints to even here, unlike the cost,
                    // which rounds away from zero.
                    t.Dose = Math.Round(panel.Dose * repetitions, 2);
                    t.DoseUnit = panel.DoseUnit;
                    t.MeatWithdrawal = panel.MeatWithdrawalDays;
                    t.IsDairy = chkDairy.Value;
                    t.TreatmentCost = cost;
                    // Each quarter is recorded only when the quarters header is checked; otherwise
                    // all four stay false whatever the editor holds.
                    t.QuarterFrontLeft = hdrQuarters.Checked && quartersEditor.FrontLeft;
                    t.QuarterFrontRight = hdrQuarters.Checked && quartersEditor.FrontRight;
                    t.QuarterRearLeft = hdrQuarters.Checked && quartersEditor.RearLeft;
                    t.QuarterRearRight = hdrQuarters.Checked && quartersEditor.RearRight;
                    // Without a course, DaysApart is stored as 1 rather than the value in
                    // numDaysApart.
                    t.DaysApart = chkCourse.Value ? numDaysApart.Value : 1;
                    // Non-organic businesses store −1 for both organic withdrawal periods.
                    t.OrganicWithdrawal = org ? panel.OrganicMeatWithdrawalDays : -1;
                    t.OrganicMilkWithdrawal = org ? panel.OrganicMilkWithdrawalDays : -1;
                    t.IsOrganic = org;

                    // The milk start time is the treatment date with the clock time taken from
                    // timStart. The milk end time is set only for dairy courses of more than one
                    // dose, on the end treatment date, with the time from timEnd.
                    t.MilkStartTime = chkDairy.Value ? dtpTreatmentDate.Value.ReplaceTime(timStart.DateTime) : Constants.BLANK_DATE;
                    t.MilkEndTime = chkDairy.Value && repetitions > 1 ? t.EndTreatmentDate.ReplaceTime(timEnd.DateTime) : Constants.BLANK_DATE;

                    t.TreatmentLocation = ddLocation.LocationId;
                    t.TreatmentType = panel.TreatmentType;

                    // The milk withdrawal is recorded only for dairy treatments, and the dairy
                    // check date and results additionally need the dairy check header to be
                    // checked.
                    if (t.IsDairy)
                    {
                        t.DairyWithdrawal = panel.MilkWithdrawalDays;
                        if (hdrDairyCheck.Checked)
                        {
                            t.DairyCheckDate = dtpDairyCheck.Value;
                            t.DairyCheckResults = txtDairyCheck.Text;
                        }
                    }

                    Treatments.Add(t);
                }


                // The remainder is discarded on the last course day, worked out with the same
                // formula as EndTreatmentDate, or on the treatment date for a single dose.
                if (panel.DiscardRemainder)
                {
                    manager.DiscardLast(repetitions == 1 ? dtpTreatmentDate.Value : dtpTreatmentDate.Value.AddDays((numRepetitions.Value - 1) * numDaysApart.Value), panel.DiscardReason);
                }

            }

            // Progress counts one step per treatment, which is panels × animals.
            ProgressStart(Treatments.Count);

            // Every write below shares this connection, and Commit is reached only after all of
            // them have run.
            using (var connection = Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);
                Status = "Saving Treatments";

                foreach (var treatment in Treatments)
                {
                    // Each treatment is saved before its animal is resynced and before the scheme
                    // manager is told about the event.
                    treatment.Update();
                    treatment.Animal.ReSync();
                    Globals.SchemeManager.CattleEventAdded(treatment);
                    ProgressOne();
                }

                ProgressEnd();

                foreach (var panel in pnlStock.Panels)
                {
                    // The stock updates run after the treatments are saved; each manager was
                    // handed the Treatment objects through Use, so it still holds them when it
                    // writes.
                    panel.ProductManager.Update();
                }


                foreach (var t in Treatments)
                {
                    // The medicine fields are updated only after both the treatments and the stock
                    // usage have been written.
                    t.UpdateMedicineFields();
                }

                // The treated animal ids are saved as a CattleTreatment batch on the same
                // connection, before the Commit.
                chkBatch.SaveBatch(connection, BatchType.CattleTreatment, extensions.Select(item => item.AnimalId));
                connection.Commit();

            }

        }

        /// <summary>
        /// Handles medicine supplied by the vet. For each vet panel it creates a new Medicine with
        /// zero stock left, plus one ProductUsage per dose per animal. The ids that link a usage to
        /// its Medicine and Treatment are filled in only after both have been saved.
        /// </summary>
        private void SaveVet()
        {

            Status = "Preparing Save";
            var groupNumber = EventFactory.NextGroupId();
            // The cost is split as in SaveStock, over animals × vet panels, and rounded half away
            // from zero to 2 places.
            var cost = Math.Round(numTreatmentCost.Value / extensions.Count / pnlVet.Count, 2, MidpointRounding.AwayFromZero);

            var repetitions = chkCourse.Value ? numDailyDoses.Value * numRepetitions.Value : 1;

            var org = Globals.BusinessDetails.IsOrganic;

            Treatments = new List<Treatment>();

            var medicines = new List<Medicine>();
            var tups = new List<Tuple<Treatment, ProductUsage, Medicine>>();

            foreach (var panel in pnlVet.Panels)
            {
                var med = new Medicine();

                // Create Medecinr
                med.ProductName = panel.MedicineName;
                med.PurchaseDate = dtpTreatmentDate.Value;
                med.Supplier = panel.Supplier;
                med.BatchNumber = panel.BatchNumber;
                // The purchased quantity equals everything administered, with nothing left in
                // stock. For example, 5 per dose × 4 animals × 6 doses gives 120.
                med.PurchaseQty = Math.Round(panel.Dose * extensions.Count * repetitions, 2, MidpointRounding.AwayFromZero);
                med.Qty = decimal.Zero;
                med.PurchaseUnit = panel.DoseUnit;
                med.UsageUnit = panel.DoseUnit;
                med.Expiry = panel.Expiry;
                med.Notes = "Supplied and administered by the vet";
                med.WithdrawalCattleMeat = panel.MeatWithdrawalDays;
                med.WithdrawalCattleMilk = panel.MilkWithdrawalDays;
                // As on the treatments, non-organic businesses store −1 for both organic
                // withdrawal periods.
                med.WithdrawalCattleOrganicMeat = org ? panel.OrganicMeatWithdrawalDays : -1;
                med.WithdrawalCattleOrganicMilk = org ? panel.OrganicMilkWithdrawalDays : -1;
                med.TreatmentType = panel.TreatmentType;
                // The antibiotic concentrations are summed, and the ingredient names are joined
                // with ", ", both from panel.Medicine.Antibiotics.
                med.AntibioticConcentration = panel.Medicine.Antibiotics.Sum(item => item.Concentration);
                med.AntibioticIngredient = string.Join(", ", panel.Medicine.Antibiotics.Select(item => item.Name));

                medicines.Add(med);

                foreach (var extension in extensions)
                {
                    var t = new Treatment();

                    for (var o = 0; o < (chkCourse.Value ? numRepetitions.Value : 1); o++)
                    {
                        for (var i = 0; i < (chkCourse.Value ? numDailyDoses.Value : 1); i++)
                        {
                            // Each dose gets its own usage, with the repetition index as its
                            // Offset. ProductId and OperationId are left unset here and are
                            // assigned after the Medicine and Treatment are saved.
                            var pu = new ProductUsage
                            {
                                OperationType = RalveLia.Data.Stock.ProductUsageOperation.OperationTypes.Treatment,
                                QtyUsed = panel.Dose,
                                QtyUsedUnit = panel.DoseUnit,
                                Offset = o
                            };

                            // The tuple keeps the treatment, the usage and the medicine together
                            // so the link ids can be copied across once each has been saved.
                            tups.Add(new Tuple<Treatment, ProductUsage, Medicine>(t, pu, med));
                        }
                    }

                    t.Animal = extension.GetTreatment().Animal;
                    t.Weight = extension.Weight;
                    t.Temperature = extension.Temperature;
                    t.EventGroup = groupNumber;
                    t.EventDate = dtpTreatmentDate.Value;
                    t.EventNotes = extension.JoinNotes(pnlNotes.Notes);
                    t.CattleStatusAtEvent = extension.CattleStatus;
                    t.EndTreatmentDate = repetitions == 1 ? Constants.BLANK_DATE : dtpTreatmentDate.Value.AddDays((numRepetitions.Value - 1) * numDaysApart.Value);
                    t.TreatmentReason = panel.TreatmentReason;
                    t.TreatmentReasonId = panel.TreatmentReasonId;
                    t.AdministeredBy = ddAdministeredBy.ContactId;
                    t.MedicineName = med.ProductName;
                    t.BatchNumber = med.BatchNumber;
                    // Here the single dose is stored, not the course total that SaveStock stores.
                    t.Dose = panel.Dose;
                    t.DoseUnit = panel.DoseUnit;
                    t.MeatWithdrawal = panel.MeatWithdrawalDays;
                    t.IsDairy = chkDairy.Value;
                    t.TreatmentCost = cost;
                    t.QuarterFrontLeft = hdrQuarters.Checked && quartersEditor.FrontLeft;
                    t.QuarterFrontRight = hdrQuarters.Checked && quartersEditor.FrontRight;
                    t.QuarterRearLeft = hdrQuarters.Checked && quartersEditor.RearLeft;
                    t.QuarterRearRight = hdrQuarters.Checked && quartersEditor.RearRight;
                    t.DaysApart = chkCourse.Value ? numDaysApart.Value : 1;
                    t.OrganicWithdrawal = org ? panel.OrganicMeatWithdrawalDays : -1;
                    t.OrganicMilkWithdrawal = org ? panel.OrganicMilkWithdrawalDays : -1;
                    t.IsOrganic = org;
                    t.MilkStartTime = chkDairy.Value ? dtpTreatmentDate.Value.ReplaceTime(timStart.DateTime) : Constants.BLANK_DATE;
                    t.MilkEndTime = chkDairy.Value && repetitions > 1 ? t.EndTreatmentDate.ReplaceTime(timEnd.DateTime) : Constants.BLANK_DATE;
                    t.TreatmentLocation = ddLocation.LocationId;
                    // The treatment type comes from the new Medicine, which copied it from the
                    // panel.
                    t.TreatmentType = med.TreatmentType;

                    if (t.IsDairy)
                    {
                        t.DairyWithdrawal = panel.MilkWithdrawalDays;
                        if (hdrDairyCheck.Checked)
                        {
                            t.DairyCheckDate = dtpDairyCheck.Value;
                            t.DairyCheckResults = txtDairyCheck.Text;
                        }
                    }

                    Treatments.Add(t);
                }
            }

            ProgressStart(Treatments.Count);

            using (var connection = Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);

                Status = "Recording Treatments";
                foreach (var treatment in Treatments)
                {
                    treatment.Update();
                    treatment.Animal.ReSync();
                    Globals.SchemeManager.CattleEventAdded(treatment);
                    ProgressOne();
                }

                ProgressEnd();

                Status = "Updating Stock";
                // The new medicines are saved after the treatments and before the usages, because
                // the usages need both sets of ids.
                foreach (var med in medicines)
                {
                    med.Update();
                }

                // This relies on the order above: each usage takes its ProductId from the saved
                // Medicine and its OperationId from the saved Treatment's EventId.
                foreach (var usage in tups)
                {
                    usage.Item2.ProductId = usage.Item3.ProductId;
                    usage.Item2.OperationId = usage.Item1.EventId;
                    usage.Item2.Update();
                }

                foreach (var t in Treatments)
                {
                    t.UpdateMedicineFields();
                }

                chkBatch.SaveBatch(connection, BatchType.CattleTreatment, extensions.Select(item => item.AnimalId));
                connection.Commit();

            }

        }

        /// <summary>
        /// Records an operation with no medicine. There is one treatment per animal, taken from
        /// extension.Commit(), with the cost split over the animals only and "N/A" stored as the
        /// medicine name and batch number. Each animal is saved as well as its treatment.
        /// </summary>
        private void SaveOperation()
        {

            Status = "Preparing Save";
            var groupNumber = EventFactory.NextGroupId();
            var cost = Math.Round(numTreatmentCost.Value / extensions.Count, 2, MidpointRounding.AwayFromZero);

            var repetitions = chkCourse.Value ? numDailyDoses.Value * numRepetitions.Value : 1;

            var org = Globals.BusinessDetails.IsOrganic;

            Treatments = new List<Treatment>();

            foreach (var extension in extensions)
            {
                var treatment = extension.Commit();
                treatment.EventGroup = groupNumber;
                treatment.EventDate = dtpTreatmentDate.Value;
                treatment.EventNotes = extension.JoinNotes(pnlNotes.Notes);
                treatment.CattleStatusAtEvent = treatment.Animal.CattleStatus;
                treatment.EndTreatmentDate = repetitions == 1 ? Constants.BLANK_DATE : dtpTreatmentDate.Value.AddDays((numRepetitions.Value - 1) * numDaysApart.Value);
                // When ddReason holds 0, the free-text reason from ddOtherReason is stored as the
                // text and the id stays 0.
                treatment.TreatmentReason = ddReason.Value == 0 ? ddOtherReason.Text : ddReason.Text;
                treatment.TreatmentReasonId = ddReason.Value;
                treatment.AdministeredBy = ddAdministeredBy.ContactId;
                treatment.IsDairy = chkDairy.Value;
                treatment.TreatmentCost = cost;
                treatment.QuarterFrontLeft = hdrQuarters.Checked && quartersEditor.FrontLeft;
                treatment.QuarterFrontRight = hdrQuarters.Checked && quartersEditor.FrontRight;
                treatment.QuarterRearLeft = hdrQuarters.Checked && quartersEditor.RearLeft;
                treatment.QuarterRearRight = hdrQuarters.Checked && quartersEditor.RearRight;
                treatment.DaysApart = numDaysApart.Value;
                treatment.IsOrganic = org;
                // Only the milk start time is set here; the milk end time is not assigned in this
                // method.
                treatment.MilkStartTime = chkDairy.Value ? dtpTreatmentDate.Value.ReplaceTime(timStart.DateTime) : Constants.BLANK_DATE;
                treatment.TreatmentLocation = ddLocation.LocationId;
                treatment.TreatmentType = (int)TreatmentType.Operation;
                treatment.MedicineName = "N/A";
                treatment.BatchNumber = "N/A";

                if (treatment.IsDairy && hdrDairyCheck.Checked)
                {
                    treatment.DairyCheckDate = dtpDairyCheck.Value;
                    treatment.DairyCheckResults = txtDairyCheck.Text;
                }

                Treatments.Add(treatment);
            }

            // Progress counts one step per animal, which matches Treatments here because each
            // extension yields exactly one treatment.
            ProgressStart(extensions.Count);

            using (var connection = Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);
                Status = "Recording Treatments";

                foreach (var treatment in Treatments)
                {
                    // The animal is saved before its treatment and resynced after it, within the
                    // same connection.
                    treatment.Animal.Update();
                    treatment.Update();
                    treatment.Animal.ReSync();
                    Globals.SchemeManager.CattleEventAdded(treatment);
                    ProgressOne();
                }

                ProgressEnd();

                chkBatch.SaveBatch(connection, BatchType.CattleTreatment, extensions.Select(item => item.AnimalId));
                connection.Commit();

            }

        }
        #endregion

        /// <summary>
        /// Builds the default column layout for the animals grid. Each column's position is
        /// table.Count at the time it is added, so the positions run from 0 to 8 in the order
        /// listed. Errors and Remove are the 24-wide columns with empty captions.
        /// </summary>
        protected GridLayoutTable DefaultLayout()
        {
            var table = new GridLayoutTable();

            table.Add("Errors", false, table.Count, 24, string.Empty);
            table.Add("Eartag", false, table.Count, 135, "Eartag");
            table.Add("ManagementTag", true, table.Count, 75, "MTag");
            table.Add("DateOfBirth", true, table.Count, 95, "DOB");
            table.Add("CattleStatus", true, table.Count, 105, "Status");
            table.Add("Breed", true, table.Count, 55, "Breed");
            table.Add("Weight", true, table.Count, 75, "Weight");
            table.Add("Temperature", true, table.Count, 75, "Temp");
            table.Add("Remove", false, table.Count, 24, string.Empty);

            return table;
        }

        #region EVENT: Settings

        /// <summary>
        /// After the settings dialog is accepted, each default is applied only where the form still
        /// shows the value the dialog reports as the original. Any change the user made on this
        /// form is therefore kept.
        /// </summary>
        protected override void OnClickSettings(EventArgs e)
        {
            base.OnClickSettings(e);

            using (var frm = new frmAddTreatmentSettings())
            {
                if (frm.ShowDialog() != DialogResult.OK)
                    return;

                if (ddAdministeredBy.ContactId == frm.OriginalAdministeredBy)
                {
                    ddAdministeredBy.ContactId = Settings.Cattle.DefaultTreatmentAdminsteredBy;
                }

                if (ddLocation.LocationId == frm.OriginalLocation)
                {
                    ddLocation.LocationId = Settings.Cattle.DefaultTreatmentLocation;
                }

                if (chkDairy.Value == frm.OriginalMilk)
                {
                    chkDairy.Value = Settings.Cattle.DefaultMilkProduction;
                }

                // The visibility of the Notes page is refreshed from the saved setting after the
                // dialog closes.
                PageVisibility((int)WizardPage.Notes, Settings.Cattle.WizardPage.TreatmentNotes, pnlNotes);

            }

        }

        #endregion

        #region EVENT: KeyUp

        /// <summary>
        /// F4 acts on the current page: it adds an animal on the Animals page and a new medicine
        /// tab on either medicine page. It does nothing on any other page.
        /// </summary>
        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);

            if (e.KeyCode != Keys.F4)
                return;

            switch (wizard.Current)
            {
                case (int)WizardPage.Animals:
                    AddAnimal();
                    break;

                case (int)WizardPage.Medicine:
                    pnlStock.AddTab();
                    break;

                case (int)WizardPage.VetMedicine:
                    pnlVet.AddTab();
                    break;
            }

        }

        #endregion

        #region EVENT: Form Closing

        /// <summary>
        /// The animals grid layout is saved every time the form closes.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            gridAnimals.SaveLayout();

        }

        #endregion

        #region EVENT: Wizard Validation

        /// <summary>
        /// Each page that has its own check sets e.Passed from that check. Pages not listed keep
        /// whatever value the base handler left.
        /// </summary>
        protected override void OnWizardValidation(WizardValidationEventArgs e)
        {
            base.OnWizardValidation(e);

            switch (e.Index)
            {
                case (int)WizardPage.BasicDetails:
                    e.Passed = ValidationBasicDetails();
                    break;

                case (int)WizardPage.Animals:
                    e.Passed = ValidationAnimals();
                    break;

                case (int)WizardPage.Medicine:
                    e.Passed = ValidationStock();
                    break;

                case (int)WizardPage.VetMedicine:
                    e.Passed = ValidationVet();
                    break;
            }

        }
        #endregion

        #region EVENT: Wizard Before Navigation

        /// <summary>
        /// The form is resized for the page it is about to show: 384 for narrow pages and 712 for
        /// the medicine pages.
        /// </summary>
        protected override void OnWizardBetweenNavigation(WizardBetweenNavigationEventArgs e)
        {
            base.OnWizardBetweenNavigation(e);

            switch (e.NextPage)
            {
                case (int)WizardPage.BasicDetails:
                    ReSizeForm(384);
                    break;

                case (int)WizardPage.CourseDetails:
                    ReSizeForm(384);
                    break;

                case (int)WizardPage.DairyDetails:
                    ReSizeForm(384);
                    break;

                case (int)WizardPage.Animals:
                    // The Animals page is at least 384 wide; otherwise the width is
                    // CombinedWidth("Eartag") + 135 + 6 + 24. For example, a CombinedWidth of 400
                    // gives 565.
                    ReSizeForm(Math.Max(384, gridAnimals.DisplayLayout.Bands[0].CombinedWidth("Eartag") + 135 + 6 + 24));
                    break;

                case (int)WizardPage.Medicine:
                    ReSizeForm(712);
                    break;

                case (int)WizardPage.VetMedicine:
                    ReSizeForm(712);
                    break;

                case (int)WizardPage.Notes:
                    ReSizeForm(384);
                    break;

                case (int)WizardPage.Summary:
                    ReSizeForm(384);
                    break;
            }

        }

        #endregion

        #region EVENT: Wizard After Navigation

        protected override void OnWizardAfterNavigation(WizardAfterNavigationEventArgs e)
        {
            base.OnWizardAfterNavigation(e);

            switch (e.Index)
            {
                case (int)WizardPage.BasicDetails:
                    ActiveControl = dtpTreatmentDate;
                    break;

                case (int)WizardPage.CourseDetails:
                    lblCourseAnimals.Text = extensions.Count.ToString();
                    // This shows the total number of applications. For example, 4 animals × 2
                    // daily doses × 3 repetitions gives 24. It uses the course fields whether or
                    // not chkCourse is set.
                    lblCourseApplications.Text = (extensions.Count * numDailyDoses.Value * numRepetitions.Value).ToString();
                    ActiveControl = numDailyDoses;
                    break;

                case (int)WizardPage.DairyDetails:
                    ActiveControl = dtpDairyCheck;
                    break;


                case (int)WizardPage.Medicine:
                    // The stock page receives the total number of doses across all animals, the
                    // last course day and the dairy flag. When numRepetitions is 1, the date is
                    // the treatment date itself.
                    pnlStock.RefreshConditions(extensions.Count * (chkCourse.Value ? numDailyDoses.Value * numRepetitions.Value : 1), dtpTreatmentDate.Value.AddDays((numRepetitions.Value - 1) * numDaysApart.Value), chkDairy.Value);
                    break;

                case (int)WizardPage.VetMedicine:
                    pnlVet.RefreshConditions(chkDairy.Value);
                    break;

                case (int)WizardPage.Notes:
                    ActiveControl = pnlNotes;
                    break;

                case (int)WizardPage.Summary:
                    LoadSummary();
                    break;
            }
        }
        #endregion

        #region Animal Retrieval
        /// <summary>
        /// Adds the animals from EID reads, copying each read's weight. A null list is ignored, and
        /// no duplicate check is made.
        /// </summary>
        private void AddEid(List<ReadItem> tags)
        {
            if (tags == null)
                return;

            foreach (var item in tags)
            {
                extensions.Add(new TreatmentExtension((Animal)item.Animal)
                {
                    Weight = item.Weight,
                });
            }

            UpdateCounter();

        }

        /// <summary>
        /// Adds the animals of a saved batch with their batch weights. A null list is ignored.
        /// </summary>
        private void AddBatch(List<AnimalBatch> tags)
        {
            if (tags == null)
                return;

            foreach (var item in tags)
            {
                extensions.Add(new TreatmentExtension(item.Animal)
                {
                    Weight = item.BatchWeight,
                });
            }

            UpdateCounter();
        }

        /// <summary>
        /// Adds the animals from a portal session, copying both weight and temperature. A null list
        /// is ignored.
        /// </summary>
        private void AddPortal(List<PortalCattleSessionItem> portalAnimals)
        {
            if (portalAnimals == null)
                return;

            foreach (var item in portalAnimals)
            {
                extensions.Add(new TreatmentExtension(item.Animal)
                {
                    Weight = item.DataWeight,
                    Temperature = item.DataTemperature,
                });
            }

            UpdateCounter();
        }
        #endregion

        #region Animals

        /// <summary>
        /// Adds one animal chosen in the find dialog and refreshes the grid and counter; nothing
        /// changes if the dialog is cancelled.
        /// </summary>
        private void AddAnimal()
        {
            using (var frm = new frmFindAnimal())
            {

                if (frm.ShowDialog() != DialogResult.OK)
                    return;

                extensions.Add(new TreatmentExtension(frm.Selected));

                view.UpdateView();

                UpdateCounter();
            }

        }

        /// <summary>
        /// Returns No without asking when the list is already empty. Otherwise it returns the
        /// user's answer and clears the list only on Yes, so callers can treat Cancel as "abort".
        /// </summary>
        private DialogResult ClearAnimals()
        {

            if (!extensions.Any())
                return DialogResult.No;

            var result = PhsMessageDialog.Show("Clear Animals", "Would you like to clear the current list of animals", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

            if (result != DialogResult.Yes)
                return result;

            extensions.Clear();
            view.UpdateView();

            return result;
        }

        #endregion

        #region DairyCheckPreset

        /// <summary>
        /// The preset id is read from toolbarSource.Tag as an int. The toolbar text is replaced
        /// with the edited value only when the dialog returns OK.
        /// </summary>
        void DairyCheckEditPreset()
        {
            using (var frm = new frmEditMilkCheckPreset(Convert.ToInt32(toolbarSource.Tag)))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    toolbarSource.Text = frm.Value;
                }
            }

        }
        #endregion

        #region Button Events

        /// <summary>
        /// Selects stock mode: the Medicine page is inserted, the vet page is removed and the
        /// operation reason panels are hidden, all before moving on so the next page follows the
        /// new set.
        /// </summary>
        private void btnStandard_Click(object sender, EventArgs e)
        {
            wizard.AddPanel((int)WizardPage.Medicine, pnlStock);
            wizard.RemovePanel((int)WizardPage.VetMedicine);
            pnlOperationReason.Visible = false;
            pnlOperationOtherReason.Visible = false;
            wizard.Next();
        }

        /// <summary>
        /// Selects vet mode: the mirror of the stock button, inserting the VetMedicine page and
        /// removing the Medicine page.
        /// </summary>
        private void btnVet_Click(object sender, EventArgs e)
        {
            wizard.AddPanel((int)WizardPage.VetMedicine, pnlVet);
            wizard.RemovePanel((int)WizardPage.Medicine);
            pnlOperationReason.Visible = false;
            pnlOperationOtherReason.Visible = false;
            wizard.Next();
        }

        /// <summary>
        /// Selects operation mode: both medicine pages are removed and the reason panel is shown.
        /// </summary>
        private void btnOperation_Click(object sender, EventArgs e)
        {
            wizard.RemovePanel((int)WizardPage.Medicine);
            wizard.RemovePanel((int)WizardPage.VetMedicine);
            pnlOperationOtherReason.Visible = true;
            pnlOperationReason.Visible = true;
            // This overrides the line above, so the "other reason" panel shows only when ddReason
            // holds 0.
            pnlOperationOtherReason.Visible = ddReason.Value == 0;
            wizard.Next();
        }

        private void btnAddAnimal_Click(object sender, EventArgs e)
        {
            AddAnimal();
        }

        /// <summary>
        /// Adds the animal behind a scanned barcode. Unreadable barcodes are ignored, and a
        /// duplicate eartag or an unknown animal produces a message instead. The grid and counter
        /// are refreshed in every case that gets past the parse.
        /// </summary>
        private void BarcodeReader_BarcodeRead(object sender, BarcodeReadEventArgs e)
        {

            var br = Barcode.Parse(e.Barcode);

            if (br == null)
                return;

            var ed = TagParser.ParseTag(br.Eartag);

            // Duplicates are detected by comparing each listed eartag with the parsed tag's
            // Wysiwyg form.
            if (extensions.FirstOrDefault(item => item.Eartag == ed.Wysiwyg) != null)
            {
                PhsMessageDialog.Show(@"Barcode Read", @"This animal already exists in the current list", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {

                var a = AnimalFactory.Load(ed.Wysiwyg);

                if (a == null)
                {
                    PhsMessageDialog.Show(@"Barcode Read", $@"No animal with eartag {ed.Wysiwyg} can be found", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {

                    extensions.Add(new TreatmentExtension(a));

                }
            }

            view.UpdateView();

            UpdateCounter();
        }
        #endregion

        /// <summary>
        /// Loads a saved treatment batch. Cancel on the clear prompt aborts, while No keeps the
        /// current animals and appends the batch animals to them.
        /// </summary>
        private void btnBatch_Click(object sender, EventArgs e)
        {

            if (ClearAnimals() == DialogResult.Cancel)
                return;

            using (var frm = new frmBatchListing(BatchType.CattleTreatment, Db.Farm.Connection.GetConnection))
            {

                if (frm.ShowDialog() == DialogResult.OK)
                {
                    AddBatch(AnimalBatchFactory.LoadBatch(frm.Selected.BatchId));
                }

            }


            // The grid and counter are refreshed even when the batch dialog was cancelled, which
            // covers a list cleared by ClearAnimals.
            view.UpdateView();

            UpdateCounter();

        }
    }
}
