/*
 * Runs a four-step wizard that records a group of bought cattle: movement details, the list of
 * animals, optional notes, and a summary with movement and trade reporting and batch creation.
 * Each animal is a PurchaseExtension row in one BindingList, which the grid shows through a
 * filterable view. Every way of adding animals (manual dialog, barcode, EID reader, batch, CSV,
 * purchase sheet, transfer file, Breedr file, CTS, ScotEID moves, portal session) builds rows,
 * fills gaps with the shared defaulter, then adds them. Save turns each row into a Purchase,
 * stamps the shared movement values on it, and writes sires, animals, purchases, reports, TB tests
 * and batches on one farm connection before calling Commit.
 */
using System;
using ValraLin.Data.Json;
using Size24x24 = ValraLin.Images.Size24x24;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using Infragistics.Win.UltraWinToolbars;
using ValraLin;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Data.Cattle;
using ValraLin.Data.Eartag;
using ValraLin.Data.Eartag.Cattle;
using ValraLin.Data.Enums;
using ValraLin.Data.Hardware;
using ValraLin.Data.Validation;
using ValraLin.Dialogs.Batching;
using ValraLin.Forms;
using ValraLin.Forms.Wizard;
using ValraLin.Validation;
using RalveLia.Cattle.AnimalItems;
using RalveLia.Cattle.BatchItems;
using RalveLia.Cattle.BreedrItems;
using RalveLia.Cattle.CsvItems;
using RalveLia.Cattle.EidItems;
using RalveLia.Cattle.TransportItems;
using RalveLia.Cattle.TradeItems;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;
using Settings = RalveLia.Data.Settings;
using Globals = RalveLia.Data.Globals;
using RalveLia.Cattle.Reports;
using RalveLia.Data.WebServices.Cts;
using RalveLia.Data.Cattle.BcmsEvents;
using ValraLin.Data.Forms;
using ValraLin.Images;
using ValraLin.Dialogs.Layout;
using RalveLia.Contacts.LocationItems;
using RalveLia.Contacts.PersonItems;
using RalveLia.Data.Contacts.Enums;
using RalveLia.Data.Common;
using RalveLia.Cattle.BcmsItems;
using RalveLia.Cattle.CdsItems;
using RalveLia.Data.RalveLiaHub;
using RalveLia.Cattle.Charts;
using RalveLia.Cattle.CalvingItems;

namespace RalveLia.Cattle.PurchaseItems
{
    public partial class frmAddPurchase : WizardForm
    {
        /// <summary>
        /// Wizard page indices used with wizard.AddPanel, ClearErrors and the navigation switches.
        /// Notes is registered only when the purchase-notes setting is on, so index 2 can be
        /// missing while Summary stays at 3.
        /// </summary>
        private static class Page
        {
            public const Int32 BasicDetails = 0;
            public const Int32 Animals = 1;
            public const Int32 Notes = 2;
            public const Int32 Summary = 3;
        }

        /// <summary>
        /// Master list of rows. Counting, validation, Save and the sale report all read this list
        /// rather than the view, so rows hidden by the filter strip are still checked and saved.
        /// </summary>
        private BindingList<PurchaseExtension> extensions;
        /// <summary>
        /// Filtered view bound to the grid. It does not refresh by itself: after rows are added,
        /// removed or edited, callers run UpdateView so the grid shows the change.
        /// </summary>
        private BindingListView<PurchaseExtension> view;
        /// <summary>
        /// Fills default values on each new row according to the source it came from; its session
        /// ends when the form closes.
        /// </summary>
        private PurchaseDefaulter defaulter;
        /// <summary>
        /// One add-animal dialog reused for every manual addition. It is cleared before each
        /// showing, gets its eartag from the barcode handler and its arrival date from the date
        /// controls, and is disposed in OnDispose.
        /// </summary>
        private frmAddAnimal addAnimal;

        /// <summary>
        /// Filled only by Save, one entry per row in list order; it stays null until Save runs.
        /// </summary>
        public List<Data.Cattle.Purchase> Purchases { get; private set; }

        /// <summary>
        /// InitializeComponent must run before Preparation, since Preparation sets values on the
        /// controls it creates.
        /// </summary>
        public frmAddPurchase()
        {
            InitializeComponent();
            Preparation();
        }

        /// <summary>
        /// Opens the wizard with CTS animals already in the list. The purchase date takes the
        /// shared OnDate only when every animal has the same date as the first. With one animal on
        /// one date and another on the next day, the date stays today. An empty list falls back to
        /// today, and All is true on an empty list.
        /// </summary>
        public frmAddPurchase(List<RalveLia.Data.WebServices.Cts.CtsAnimal> animals)
        {
            InitializeComponent();
            Preparation();
            AddCts(animals);
            DateTime purchaseDate = animals.FirstOrDefault()?.OnDate ?? DateTime.Today;
            if (animals.All(item => item.OnDate == purchaseDate))
            {
                dtpPurchase.Value = purchaseDate;
            }
        }

        /// <summary>
        /// The arrival reporter's cross-check override is set before any rows are added. The
        /// purchase date follows the same rule as the CTS constructor, but uses each animal's date
        /// on the main holding.
        /// </summary>
        public frmAddPurchase(List<RalveLia.Data.ScotEid.Api.SMAnimal_Structure> animals)
        {
            InitializeComponent();
            Preparation();
            pnlArrivalReporter.CrossCheckOverride = true;
            AddScotMoves(animals);
            DateTime purchaseDate = animals.FirstOrDefault()?.DateOnMainCPH ?? DateTime.Today;
            if (animals.All(item => item.DateOnMainCPH == purchaseDate))
            {
                dtpPurchase.Value = purchaseDate;
            }
        }

        /// <summary>
        /// The session date is used only when a session is given and its date is not the blank
        /// marker. Date drops the time part. Otherwise Preparation keeps today.
        /// </summary>
        public frmAddPurchase(Data.Hardware.SessionData session, List<ReadItem> eidAnimals)
        {
            InitializeComponent();
            Preparation();
            if (session != null && session.SessionDate != Constants.BLANK_DATE)
            {
                dtpPurchase.Value = session.SessionDate.Date;
            }
            AddEid(eidAnimals);
        }

        /// <summary>
        /// Movement values come from the session's ExtendedDetails JSON. Each of the three ids is
        /// applied only when it is not -1, and the reg number only when it is not empty, so
        /// defaults from Preparation stay in place for anything the session leaves out. When
        /// parsing fails, all defaults stay.
        /// </summary>
        public frmAddPurchase(RalveLia.Data.Portal.PortalCattleSession session, List<RalveLia.Data.Portal.PortalCattleSessionItem> portalAnimals)
        {
            InitializeComponent();
            Preparation();
            if (session != null && session.ExtendedDetails.TryParseJson<HubCattleSessionMovement>(out var movement) && movement != null)
            {
                if (movement.MovedFrom != -1)
                {
                    ddMovedFrom.LocationId = movement.MovedFrom;
                }
                if (movement.MovedTo != -1)
                {
                    ddMovedTo.LocationId = movement.MovedTo;
                }
                if (movement.Haulier != -1)
                {
                    ddHaulier.ContactId = movement.Haulier;
                }
                if (!movement.HaulierRegNo.Empty())
                {
                    ddHaulierRegNo.Text = movement.HaulierRegNo;
                }
            }
            AddPortal(portalAnimals);
        }

        /// <summary>
        /// Shared setup for every constructor: it creates the list, view and defaulter, loads
        /// button images, sets the default dates and locations from settings, and registers the
        /// wizard pages in index order.
        /// </summary>
        private void Preparation()
        {
            this.SetHeader("Add Purchase");
            extensions = new BindingList<PurchaseExtension>();
            defaulter = new PurchaseDefaulter();
            // The layout name is built from the form's type name with ".Animals" added. It is set
            // before DataSource, because binding the grid raises InitializeLayout, which loads the
            // saved layout under this name.
            gridAnimals.LayoutName = this.GetType()?.ToString() + ".Animals";
            gridAnimals.DataSource = view = new BindingListView<PurchaseExtension>(extensions);
            addAnimal = new frmAddAnimal();
            // Lets the add dialog ask whether an eartag is already in this purchase, before it
            // hands back a new row.
            addAnimal.DuplicateCheck += Animal_DuplicateCheck;
            btnAddAnimal.LoadImages(Size24x24.Normal.Add, Size24x24.Hot.Add);
            btnBatch.LoadImages(RalveLia.Common.Images.Size24x24.Normal.Open, RalveLia.Common.Images.Size24x24.Hot.Open);
            btnEid.LoadImages(RalveLia.Common.Images.Size24x24.Normal.EidReader, RalveLia.Common.Images.Size24x24.Hot.EidReader);
            btnCsv.LoadImages(ValraLin.Images.Size24x24.Normal.Spreadsheet, ValraLin.Images.Size24x24.Hot.Spreadsheet);
            btnPrint.LoadImages(ValraLin.Images.Size24x24.Normal.Print, ValraLin.Images.Size24x24.Hot.Print);
            btnGridSetup.LoadImages(RalveLia.Common.Images.Size24x24.Normal.GridSetup, RalveLia.Common.Images.Size24x24.Hot.GridSetup);
            btnPopulate.LoadImages(RalveLia.Common.Images.Size24x24.Normal.Fill, RalveLia.Common.Images.Size24x24.Hot.Fill);
            btnDefaulting.LoadImages(ValraLin.Images.Size24x24.Normal.Options, ValraLin.Images.Size24x24.Hot.Options);
            btnClear.LoadImages(ValraLin.Images.Size24x24.Normal.Clear, ValraLin.Images.Size24x24.Hot.Clear);
            dtpPurchase.Value = DateTime.Today;
            // Arrival starts empty. Save then uses the purchase date as the movement date unless
            // the user picks another.
            dtpArrival.Clear();
            ddMovedFrom.LocationId = Settings.Cattle.Mart;
            ddMovedTo.LocationId = Settings.Cattle.Farm;
            ddHaulier.ContactId = Settings.Cattle.Haulier;
            batchCreator.Preparation(110, 104);
            batchCreator.AnimalChecked = Settings.Cattle.AutoBatch.PurchaseAnimalBatch;
            batchCreator.EventChecked = Settings.Cattle.AutoBatch.PurchasePurchaseBatch;
            pnlTradeReporter.Preparation(1);

            wizard.AddPanel(Page.BasicDetails, pnlBasicDetails);
            wizard.AddPanel(Page.Animals, pnlAnimals);
            // The notes page is optional. OnClickSettings shows or hides it later with
            // PageVisibility when the setting changes.
            if (Settings.Cattle.WizardPage.PurchaseNotes) wizard.AddPanel(Page.Notes, pnlNotes);
            wizard.AddPanel(Page.Summary, pnlSummary);

            // All four page panels share the same location and size. Bringing the basic details
            // panel to the front makes it the first page seen.
            pnlBasicDetails.BringToFront();
            UpdateCounter();
            // UpdateCounter runs here so the label shows "0 Animals (Total Price: £0.00)" and not
            // the designer text.
            ActiveControl = dtpPurchase;
        }

        /// <summary>
        /// Runs the same four checks the Validating handlers run when a control loses focus. Errors
        /// for the page are cleared first, so only problems that still exist are counted by
        /// CheckValidation.
        /// </summary>
        private Boolean ValidationBasicDetails()
        {
            ClearErrors(Page.BasicDetails);
            ArrivalDate_Validation();
            MovedFrom_Validation();
            MovedTo_Validation();
            Haulier_Validation();
            return CheckValidation(Page.BasicDetails);
        }

        /// <summary>
        /// Checks every row, then checks the list as a whole for repeated eartags. Each problem is
        /// added to the page's error list, and also to the row's "Errors" cell when that row is
        /// found in the grid.
        /// </summary>
        private Boolean ValidationAnimals()
        {
            Status = "Validating";
            ClearErrors(Page.Animals);
            // An empty list gives a single minimum-count error. None of the row checks run.
            if (!extensions.Any()) AddError(Page.Animals, ValidationMessage.Minimum("Animal", 0));
            else
            {
                // All error marks are removed first, so marks on rows that have since been
                // corrected do not stay.
                gridAnimals.ClearErrors("Errors");
                // Every animal is checked, including rows the filter strip hides. Error marks go
                // on the rows the grid shows.
                foreach (var item in extensions)
                {
                    // Finds the grid row that shows this item. A row hidden by the filter is not
                    // found, so its errors appear only in the page list.
                    var row = gridAnimals.Rows.Cast<UltraGridRow>().FirstOrDefault(r => r.ListObject == item);
                    if (row != null) gridAnimals.RemoveTip(row, "Errors");
                    if (item.Eartag.Empty())
                    {
                        AddError(Page.Animals, new ValidationItem("Missing eartag", 0));
                        if (row != null) gridAnimals.AddError(row, 0, "Missing eartag", "Errors");
                    }
                    else if (!item.Eartag.Empty())
                    {
                        // The tag is parsed and checked in its displayed form. Allowable returns
                        // the expected check digit, and that digit goes into the message.
                        if (!CheckDigit.Allowable(TagParser.ParseTag(item.Eartag).Wysiwyg, out var checkDigit))
                        {
                            AddError(Page.Animals, new ValidationItem(item.Eartag + " - Incorrect eartag check digit, should be " + checkDigit, 1));
                            if (row != null) gridAnimals.AddError(row, 1, "Incorrect eartag check digit, should be " + checkDigit, "Errors");
                        }
                    }
                    // Dam and sire tags are optional. They are digit-checked only when filled in.
                    if (!item.GeneticDam.Empty() && !CheckDigit.Allowable(TagParser.ParseTag(item.GeneticDam).Wysiwyg, out var damDigit))
                    {
                        AddError(Page.Animals, new ValidationItem(item.Eartag + " - Incorrect dam check digit, should be " + damDigit, 1));
                        if (row != null) gridAnimals.AddError(row, 1, "Incorrect dam check digit, should be " + damDigit, "Errors");
                    }
                    if (!item.Sire.Empty() && !CheckDigit.Allowable(TagParser.ParseTag(item.Sire).Wysiwyg, out var sireDigit))
                    {
                        AddError(Page.Animals, new ValidationItem(item.Eartag + " - Incorrect sire check digit, should be " + sireDigit, 1));
                        if (row != null) gridAnimals.AddError(row, 1, "Incorrect sire check digit, should be " + sireDigit, "Errors");
                    }
                    // When DateOfBirth is null, the lifted comparison is false, so a missing date
                    // is reported only by the null check further down.
                    if (item.DateOfBirth > dtpArrival.Value)
                    {
                        AddError(Page.Animals, new ValidationItem(item.Eartag + " - Date of birth cannot be after purchase date", 0));
                        if (row != null) gridAnimals.AddError(row, 0, "Date of birth cannot be after purchase date", "Errors");
                    }
                    if (!CattleStatus.IsValid(item.CattleStatus))
                    {
                        AddError(Page.Animals, new ValidationItem(item.Eartag + " - Please select a status", 0));
                        if (row != null) gridAnimals.AddError(row, 0, "Please select a status", "Errors");
                    }
                    if (item.Breed.Empty())
                    {
                        AddError(Page.Animals, new ValidationItem(item.Eartag + " - Please select a breed", 0));
                        if (row != null) gridAnimals.AddError(row, 0, "Please enter the breed", "Errors");
                    }
                    if (item.DateOfBirth == null)
                    {
                        AddError(Page.Animals, new ValidationItem(item.Eartag + " - Please enter the date of birth", 0));
                        if (row != null) gridAnimals.AddError(row, 0, "Please enter the date of birth", "Errors");
                    }
                }

                // Groups rows by exact eartag text and reports each tag seen more than once, with
                // its count. A tag on three rows gives "tag is in the purchase list 3 times". Rows
                // with an empty eartag also group together under the empty key.
                foreach (var duplicates in extensions.GroupBy(x => x.Eartag).Where(g => g.Count() > 1).Select(g => new { Key = g.Key, Count = g.Count() }))
                {
                    AddError(Page.Animals, new ValidationItem(String.Format("{0} is in the purchase list {1} times", duplicates.Key, duplicates.Count), 0));
                }
            }
            Status = String.Empty;
            return CheckValidation(Page.Animals);
        }

        /// <summary>
        /// Runs in two phases. First every row is turned into a Purchase in memory, carrying the
        /// header values. Then everything is written on one connection that is opened with
        /// Open(true) and ends with Commit.
        /// </summary>
        protected override void Save()
        {
            Status = "Preparing Save";
            // One group id shared by every purchase in this save, linking them as a single event
            // group.
            var groupId = EventFactory.NextGroupId();
            // The price editor is asked for a per-animal amount given the number of rows. Whether
            // the entry is a total or an each price comes from its Mode, which
            // ddHaulier_ValueChanged can set.
            var haulageCost = numHaulageCost.GetPerUnit(extensions.Count);
            var candidateSires = new List<CandidateSire>();
            var testHistories = new List<TbTest>();
            Purchases = new List<Data.Cattle.Purchase>();
            foreach (var extension in extensions)
            {
                // Commit builds the Purchase and its Animal from the row. The lines after it
                // overwrite the shared header fields, so every purchase in the group has the same
                // dates, locations, haulier and notes.
                var purchase = extension.Commit();
                purchase.EventGroup = groupId;
                purchase.EventDate = dtpPurchase.Value;
                purchase.EventNotes = pnlNotes.Notes;
                purchase.CattleStatusAtEvent = purchase.Animal.CattleStatus;
                purchase.MovedFrom = ddMovedFrom.LocationId;
                purchase.MovedTo = ddMovedTo.LocationId;
                // An empty arrival date means the animals arrived on the purchase date.
                purchase.MovementDate = dtpArrival.Empty ? purchase.EventDate : dtpArrival.Value;
                purchase.Haulier = ddHaulier.ContactId;
                purchase.HaulierRegNo = ddHaulierRegNo.Text;
                purchase.HaulageCost = haulageCost;
                purchase.SaleReference = txtSaleReference.Text;
                purchase.Animal.DailyRate = RalveLia.Data.Globals.BusinessDetails.Cattle.DailyRate;
                Purchases.Add(purchase);
                // A sire name creates a candidate sire. It is a bull record with the purchase's
                // sire tag and breed, and a pedigree prefix and name each cut to 50 characters. It
                // is resolved against the database later.
                if (!extension.SireName.Empty())
                {
                    var split = NameTools.SplitName(extension.SireName);
                    candidateSires.Add(new CandidateSire { Sire = new Animal { Eartag = purchase.Sire, Breed = purchase.Breed, CattleStatus = (Int32)CattleStatus.Bull, PedigreePrefix = split.Item1.Truncate(50), PedigreeName = split.Item2.Truncate(50) }, Child = purchase.Animal });
                }
                // A TB test date on the row becomes a test record with a passed, complete,
                // skin-method result that is valid for pre-movement. It is saved after the
                // animals.
                if (extension.TbTestDate != null)
                {
                    testHistories.Add(new TbTest { Animal = purchase.Animal, EventDate = extension.TbTestDate.Value, TbTestMethod = (Int32)TbTestMethod.Skin, TbTestResult = (Int32)TbTestResult.Passed, TbTestStage = (Int32)TbTestStage.Complete, PreMovementValid = true });
                }
            }

            using (var connection = Data.Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);

                Status = "Recording Purchases";
                // Sires are resolved before any animal is written, so the child's Sire field
                // already holds the final sire eartag when purchase.Animal.Update runs below.
                foreach (var candidate in candidateSires)
                {
                    Animal sire;
                    // With no sire tag, an existing male with the same pedigree prefix and name is
                    // reused. Only when none exists is a placeholder eartag made up.
                    if (candidate.Sire.Eartag.Empty())
                    {
                        var existing = AnimalFactory.LoadNameSex(candidate.Sire.PedigreePrefix, candidate.Sire.PedigreeName, (Int32)CyvirenSex.Male);
                        if (existing == null)
                        {
                            sire = candidate.Sire;
                            var next = 1;
                            // The placeholder is the pedigree name cut to 15 characters plus a
                            // three-digit counter in brackets, for example "ABCDEFGHIJKLMNO[001]",
                            // which is 20 characters. The counter goes up until no animal has that
                            // tag. At 1000 the name is cut to 14 characters so that "[1000]" still
                            // fits in 20.
                            var generated = sire.FullPedigreeName.Truncate(15) + "[" + next.ToString().PadLeft(3, '0') + "]";
                            while (AnimalFactory.Load(generated) != null)
                            {
                                next++;
                                var remainder = Math.Max(next.ToString().Length, 3);
                                generated = sire.FullPedigreeName.Truncate(20 - remainder - 2) + "[" + next.ToString().PadLeft(3, '0') + "]";
                            }
                            sire.Eartag = generated;
                        }
                        else sire = existing;
                    }
                    else sire = AnimalFactory.Load(candidate.Sire.Eartag) ?? candidate.Sire;
                    // The pedigree prefix and name from the purchase overwrite those on a reused
                    // sire before it is updated.
                    sire.PedigreePrefix = candidate.Sire.PedigreePrefix;
                    sire.PedigreeName = candidate.Sire.PedigreeName;
                    sire.Update();
                    sire.ReSync();
                    candidate.Child.Sire = sire.Eartag;
                }
                // For each purchase, the animal is written before the purchase event. The movement
                // and trade reporters, the tag record and the scheme manager are then given the
                // same purchase.
                foreach (var purchase in Purchases)
                {
                    purchase.Animal.Update();
                    purchase.Update();
                    pnlArrivalReporter.Save(purchase);
                    pnlTradeReporter.SaveReporting(purchase);
                    TagBucketFactory.RecordTag(purchase.Eartag, purchase.EidNumber);
                    Globals.SchemeManager.CattleEventAdded(purchase);
                }
                foreach (var testHistory in testHistories)
                {
                    testHistory.Update();
                }
                // Animals are re-synced only after all purchases and TB tests are written, so each
                // re-sync sees the full set of new records.
                foreach (var purchase in Purchases)
                {
                    purchase.Animal.ReSync();
                }

                // The ids are passed as functions, so they are read when the batch creator calls
                // them. That happens after the loop above has run Update on every animal and
                // purchase.
                batchCreator.Save(connection, () => extensions.Select(item => item.AnimalId), () => extensions.Select(item => item.GetPurchase().EventId));

                connection.Commit();
            }
        }

        /// <summary>
        /// Fallback grid layout, used by LoadLayout and the grid setup dialog. Each column's
        /// position is the current Count, so the order of these calls is the column order.
        /// </summary>
        protected ValraLin.Grid.Layout.GridLayoutTable DefaultLayout()
        {
            var defaultLayout = new ValraLin.Grid.Layout.GridLayoutTable();
            defaultLayout.Add("Errors", false, defaultLayout.Count, 24, String.Empty);
            defaultLayout.Add("Eartag", false, defaultLayout.Count, 125, "Eartag");
            defaultLayout.Add("ManagementTag", true, defaultLayout.Count, 75, "MTag");
            defaultLayout.Add("NullableDateOfBirth", true, defaultLayout.Count, 95, "DOB");
            defaultLayout.Add("CattleStatus", false, defaultLayout.Count, 105, "Status");
            defaultLayout.Add("GeneticDam", false, defaultLayout.Count, 125, "Dam");
            defaultLayout.Add("Sire", true, defaultLayout.Count, 125, "Sire");
            defaultLayout.Add("Breed", false, defaultLayout.Count, 55, "Breed");
            defaultLayout.Add("Assurance", true, defaultLayout.Count, 80, "Assurance");
            defaultLayout.Add("Price", false, defaultLayout.Count, 75, "Price");
            defaultLayout.Add("Weight", true, defaultLayout.Count, 75, "Weight");
            defaultLayout.Add("Temperature", true, defaultLayout.Count, 75, "Temp");
            defaultLayout.Add("PricePerKg", true, defaultLayout.Count, 75, "£/kg");
            defaultLayout.Add("PreviousOwner", true, defaultLayout.Count, 135, "Prev Owner");
            defaultLayout.Add("RePurchase", true, defaultLayout.Count, 24, "Re-Purchase");
            defaultLayout.Add("EartagNumber", true, defaultLayout.Count, 70, "Tag Num");
            defaultLayout.Add("TbTestDate", true, defaultLayout.Count, 95, "TB Tested");
            defaultLayout.Add("Edit", false, defaultLayout.Count, 24, String.Empty);
            defaultLayout.Add("Remove", false, defaultLayout.Count, 24, String.Empty);
            return defaultLayout;
        }

        #region Validation

        /// <summary>
        /// The arrival date may not be before the purchase date, nor more than two days after it.
        /// With a purchase on the 10th, the 12th passes and the 13th is flagged.
        /// </summary>
        private void ArrivalDate_Validation()
        {
            ClearError(Page.BasicDetails, dtpArrival);
            if (!dtpArrival.Empty && dtpArrival.Value < dtpPurchase.Value) AddError(Page.BasicDetails, ValidationMessage.DateBefore("Arrival date", "Purchase date", 1), dtpArrival, lblArrival);
            else if (dtpArrival.Value > dtpPurchase.Value.AddDays(2) ) AddError(Page.BasicDetails, new ValidationItem("The arrival date is more than two days after the purchase date", 1), dtpArrival, lblArrival);
        }

        /// <summary>
        /// Moved-from must be chosen and must have a premises activity. When the business holding
        /// is Scottish and the source location is in the UK, its holding number must also be valid
        /// and map to a known county.
        /// </summary>
        private void MovedFrom_Validation()
        {
            ClearError(Page.BasicDetails, ddMovedFrom);
            if (ddMovedFrom.Empty) AddError(Page.BasicDetails, ValidationMessage.MissingSelect("Location moved from", 0), ddMovedFrom, lblMovedFrom);
            else
            {
                // SelectedLocation is called only in the else branch, once a location is known to
                // be chosen.
                if (HoldingNumber.IsScottish(Globals.BusinessDetails.HoldingNumber) && CountryCode.IsUnitedKingdom(ddMovedFrom.SelectedLocation().Country))
                {
                    var holding = ddMovedFrom.SelectedLocation().HoldingNumber ?? String.Empty;
                    if (!HoldingNumber.IsValid(holding, true)) AddError(Page.BasicDetails, new ValidationItem("Moved from requires a valid holding number", 0), ddMovedFrom, lblMovedFrom);
                    else if (HoldingNumber.ToUkCounty(holding) == -1) AddError(Page.BasicDetails, new ValidationItem("Moved from holding number not recognised", 1), ddMovedFrom, lblMovedFrom);
                }
                if (ddMovedFrom.SelectedLocation().PremisesActivity.Empty()) AddError(Page.BasicDetails, new ValidationItem("Premises activity missing for moved from location", 0), ddMovedFrom, lblMovedFrom);
            }
        }

        /// <summary>
        /// Moved-to must be chosen, must have a premises activity, must be linked to one of the
        /// business's holdings (HoldingId not -1), and must differ from moved-from. Several of
        /// these errors can be raised together.
        /// </summary>
        private void MovedTo_Validation()
        {
            ClearError(Page.BasicDetails, ddMovedTo);
            if (ddMovedTo.Empty) AddError(Page.BasicDetails, ValidationMessage.MissingSelect("Location moved to", 0), ddMovedTo, lblMovedTo);
            else
            {
                if (ddMovedTo.SelectedLocation().PremisesActivity.Empty()) AddError(Page.BasicDetails, new ValidationItem("Premises activity missing for moved to location", 0), ddMovedTo, lblMovedTo);
                if (ddMovedTo.HoldingId == -1) AddError(Page.BasicDetails, new ValidationItem(ddMovedTo.Text + " is not assigned to one of your holdings", 1), ddMovedTo, lblMovedTo);
                if (ddMovedTo.LocationId == ddMovedFrom.LocationId) AddError(Page.BasicDetails, ValidationMessage.Same("Location moved from", "to", 1), ddMovedTo, lblMovedTo);
            }
        }

        /// <summary>
        /// The haulier is required. Its reg number and cost are optional.
        /// </summary>
        private void Haulier_Validation()
        {
            ClearError(Page.BasicDetails, ddHaulier);
            if (ddHaulier.Empty) AddError(Page.BasicDetails, ValidationMessage.MissingSelect("Haulier", 0), ddHaulier, lblHaulier);
        }

        #endregion

        #region Population

        /// <summary>
        /// Shared by the EID reader and CSV import. A known animal keeps its stored details. Weight
        /// is always copied, but the other read values overwrite the row only when they are present
        /// or valid. The defaulter then fills what is still missing. Callers refresh the view.
        /// </summary>
        private void AddEid(List<ReadItem> tags)
        {
            foreach (var tag in tags)
            {
                PurchaseExtension extension;
                // An unknown tag starts a new row from the tag's displayed form, so tags read in
                // different formats compare equal later.
                if (tag.Animal == null) extension = new PurchaseExtension(TagParser.ParseTag(tag.EarTag).Wysiwyg);
                else extension = new PurchaseExtension((Animal)tag.Animal);
                extension.Weight = tag.Weight;
                if (CattleStatus.IsValid(tag.CattleStatus)) extension.CattleStatus = tag.CattleStatus;
                if (new Breeds("").IsValid(tag.Breed)) extension.Breed = tag.Breed;
                if (!tag.MTag.Empty()) extension.ManagementTag = tag.MTag;
                if (tag.DateOfBirth != null) extension.DateOfBirth = tag.DateOfBirth.Value;
                if (!tag.GeneticDam.Empty()) extension.GeneticDam = tag.GeneticDam;
                if (!tag.Sire.Empty()) extension.Sire = tag.Sire;
                if (!tag.Herd.Empty()) extension.Herd = tag.Herd;
                if (!tag.Colour.Empty()) extension.Colour = tag.Colour;
                if (!tag.SireName.Empty()) extension.SireName = tag.SireName;
                defaulter.Populate(extension, PopulationOption.Eid);
                extensions.Add(extension);
            }
            UpdateCounter();
        }

        /// <summary>
        /// Every CTS tag is normalised with ParseTag before lookup and storage. The status is
        /// decoded from the date of birth and sex, and breed, birth date and parentage come
        /// straight from CTS, even for animals already on file.
        /// </summary>
        private void AddCts(List<CtsAnimal> animals)
        {
            foreach (var animal in animals)
            {
                var eartag = TagParser.ParseTag(animal.Eartag).Wysiwyg;
                var existing = AnimalFactory.Load(eartag);
                PurchaseExtension extension;
                if (existing == null) extension = new PurchaseExtension(eartag);
                else extension = new PurchaseExtension(existing);
                extension.CattleStatus = CattleStatus.Decode(animal.DateOfBirth, animal.IsMale);
                extension.Breed = animal.Breed;
                extension.DateOfBirth = animal.DateOfBirth;
                extension.GeneticDam = TagParser.ParseTag(animal.GeneticDam).Wysiwyg;
                extension.EtSurrogateDam = TagParser.ParseTag(animal.SurrogateDam).Wysiwyg;
                extension.Sire = TagParser.ParseTag(animal.Sire).Wysiwyg;
                defaulter.Populate(extension, PopulationOption.Cts);
                extensions.Add(extension);
            }
            UpdateCounter();
        }

        private void AddScotMoves(List<RalveLia.Data.ScotEid.Api.SMAnimal_Structure> animals)
        {
            foreach (var animal in animals)
            {
                var eartag = TagParser.ParseTag(animal.AnimalID).Wysiwyg;
                var existing = AnimalFactory.Load(eartag);
                PurchaseExtension extension;
                if (existing == null) extension = new PurchaseExtension(eartag);
                else extension = new PurchaseExtension(existing);
                // An unset DOB (DateTime 1/1/0001) is mapped to the blank BCMS date before it
                // decodes the status. A missing sex string still goes through CyvirenSex.Parse,
                // and only an exact Male match counts as male.
                var dob = animal.DOB == new DateTime(1, 1, 1) ? Constants.BCMS_BLANK_DATE : animal.DOB;
                // An unset date of birth (the default year 1) is mapped to the blank BCMS date
                // before the status is decoded. Only a sex string that parses exactly to Male
                // counts as male.
                extension.CattleStatus = CattleStatus.Decode(dob, CyvirenSex.Parse(animal.Sex) == (Int32)CyvirenSex.Male);
                extension.Breed = animal.BreedCode ?? String.Empty;
                extension.DateOfBirth = dob;
                extension.GeneticDam = TagParser.ParseTag(animal.GeneticDamID ?? String.Empty).Wysiwyg;
                extension.Sire = TagParser.ParseTag(animal.SireID ?? String.Empty).Wysiwyg;
                // A surrogate dam is recorded only when the recorded dam differs from the genetic
                // dam, which marks an embryo-transfer calf.
                if (animal.DamID != animal.GeneticDamID)
                {
                    extension.EtSurrogateDam = TagParser.ParseTag(animal.DamID ?? String.Empty).Wysiwyg;
                }
                defaulter.Populate(extension, PopulationOption.Cts);
                extensions.Add(extension);
            }
            UpdateCounter();
        }

        /// <summary>
        /// Portal items give only weight and temperature. Everything else comes from the stored
        /// animal or from the defaulter.
        /// </summary>
        private void AddPortal(List<RalveLia.Data.Portal.PortalCattleSessionItem> items)
        {
            foreach (var item in items)
            {
                PurchaseExtension extension;
                if (item.Animal == null) extension = new PurchaseExtension(item.AnimalEartag);
                else extension = new PurchaseExtension((RalveLia.Data.Cattle.Animal)item.Animal);
                extension.Weight = item.DataWeight;
                extension.Temperature = item.DataTemperature;
                defaulter.Populate(extension, PopulationOption.Portal);
                extensions.Add(extension);
            }
            UpdateCounter();
        }

        /// <summary>
        /// The add dialog is cleared but not disposed, so it can be shown again. A new row is added
        /// only when the dialog returns OK.
        /// </summary>
        private void AddAnimal()
        {
            addAnimal.Clear();
            var result = addAnimal.ShowDialog();
            if (result == DialogResult.OK)
            {
                extensions.Add(addAnimal.Purchase);
                view.UpdateView();
                UpdateCounter();
                ScrollToLastAddition();
            }
        }

        /// <summary>
        /// Edits the row in place. The arrival date is passed to the edit dialog, and the view is
        /// refreshed only on OK.
        /// </summary>
        private void UpdateAnimal(PurchaseExtension extension)
        {
            using (var dialog = new frmEditAnimal(extension, dtpArrival.Value))
            {
                var result = dialog.ShowDialog();
                if (result == DialogResult.OK)
                {
                    view.UpdateView();
                }
            }
        }

        /// <summary>
        /// Returns No when the list is already empty, so import callers go on without asking.
        /// Cancel tells callers to stop. No keeps the current rows and lets callers add to them.
        /// Yes clears the list first.
        /// </summary>
        private DialogResult ClearAnimals()
        {
            if (!extensions.Any()) return DialogResult.No;
            var result = CyvirenMessageDialog.Show("Clear Animals", "Would you like to clear the current list of animals", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (result != DialogResult.Yes) return result;
            extensions.Clear();
            view.UpdateView();
            UpdateCounter();
            return result;
        }

        #endregion

        #region Population Assist

        /// <summary>
        /// Shows the row count and the sum of prices. Three rows priced 500, 620.50 and 0 show "3
        /// Animals (Total Price: £1,120.50)".
        /// </summary>
        private void UpdateCounter()
        {
            lblCounter.Text = String.Format("{0} Animals (Total Price: £{1:#,##0.00})", extensions.Count, extensions.Sum(item => item.Price));
        }

        /// <summary>
        /// Does nothing when the scroll-to-last setting is off or the grid has no rows. It uses the
        /// first row scroll region, the only one the designer allows.
        /// </summary>
        private void ScrollToLastAddition()
        {
            if (!Settings.Cattle.PurchaseScrollToLast || gridAnimals.Rows.Count == 0) return;
            var last = gridAnimals.Rows[gridAnimals.Rows.Count - 1];
            gridAnimals.DisplayLayout.RowScrollRegions[0].ScrollRowIntoView(last);
            gridAnimals.DisplayLayout.RowScrollRegions[0].Scroll(Infragistics.Win.UltraWinGrid.RowScrollAction.LastRow);
        }

        /// <summary>
        /// Exact text match against the current rows. The dialog should pass a tag in the same form
        /// the rows hold.
        /// </summary>
        private Boolean Animal_DuplicateCheck(String eartag)
        {
            return extensions.Any(item => item.Eartag == eartag);
        }

        #endregion

        #region Layout

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
            // F4 opens the add dialog, but only while the animals page is showing.
            if (e.KeyCode == Keys.F4 && wizard.Current == Page.Animals) AddAnimal();
        }

        /// <summary>
        /// After the settings dialog returns OK, a default is replaced only when the form still
        /// holds the value the setting had before. Values the user changed by hand are kept. The
        /// notes page and the breed list are then rebuilt from the new settings.
        /// </summary>
        protected override void OnClickSettings(EventArgs e)
        {
            base.OnClickSettings(e);
            // Ending edit mode first commits any half-typed cell before the breed value list is
            // rebuilt under it.
            gridAnimals.PerformAction(UltraGridAction.ExitEditMode);
            using (var dialog = new frmAddPurchaseSettings())
            {
                if (dialog.ShowDialog() != DialogResult.OK) return;
                if (ddMovedFrom.LocationId == dialog.OriginalMovedFrom) ddMovedFrom.LocationId = Settings.Cattle.Mart;
                if (ddMovedTo.LocationId == dialog.OriginalMovedTo) ddMovedTo.LocationId = Settings.Cattle.Farm;
                if (ddHaulier.ContactId == dialog.OriginalHaulier) ddHaulier.ContactId = Settings.Cattle.Haulier;
                if (batchCreator.AnimalChecked == dialog.OriginalAutoAnimalBatch) batchCreator.AnimalChecked = Settings.Cattle.AutoBatch.PurchaseAnimalBatch;
                if (batchCreator.EventChecked == dialog.OriginalAutoPurchaseBatch) batchCreator.EventChecked = Settings.Cattle.AutoBatch.PurchasePurchaseBatch;
                PageVisibility(Page.Notes, Settings.Cattle.WizardPage.PurchaseNotes, pnlNotes);
                ValueList vlBreed = gridAnimals.DisplayLayout.Bands[0].Columns["Breed"].ValueList as ValueList;
                vlBreed.ValueListItems.Clear();
                foreach (var breed in new Breeds(Settings.Cattle.ActiveBreeds).GetActiveList()) vlBreed.ValueListItems.Add(breed);
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // The grid layout is saved and the defaulter session ended on every close, whether or
            // not the purchase was saved.
            base.OnFormClosing(e);
            gridAnimals.SaveLayout();
            defaulter.EndSession();
        }

        protected override void OnDispose(Boolean disposing)
        {
            base.OnDispose(disposing);
            addAnimal?.Dispose();
        }

        #endregion

        #region Wizard

        protected override void OnWizardValidation(WizardValidationEventArgs e)
        {
            // Only the basic details and animals pages have checks. The notes and summary pages
            // keep whatever e.Passed the base set.
            base.OnWizardValidation(e);
            switch (e.Index)
            {
                case Page.BasicDetails:
                    e.Passed = ValidationBasicDetails();
                    break;
                case Page.Animals:
                    e.Passed = ValidationAnimals();
                    break;
            }
        }

        protected override void OnWizardBeforeNavigation(WizardBeforeNavigationEventArgs e)
        {
            base.OnWizardBeforeNavigation(e);
            // Runs just before the summary appears. The reporters are worked out from the chosen
            // locations, and the default batch names are built from the purchase date in
            // yyyy-MM-dd form followed by the moved-from name.
            if (e.NextPage == Page.Summary)
            {
                pnlArrivalReporter.Calculate(ddMovedFrom.SelectedLocation(), ddMovedTo.SelectedLocation(), false, false);
                pnlTradeReporter.CheckReporting(ddMovedFrom.SelectedLocation());
                batchCreator.DefaultBatchNames(String.Format("Purchase {0:yyyy-MM-dd} {1}", dtpPurchase.Value, ddMovedFrom.Text), String.Format("{0:yyyy-MM-dd} {1}", dtpPurchase.Value, ddMovedFrom.Text));
            }
        }

        protected override void OnWizardAfterNavigation(WizardAfterNavigationEventArgs e)
        {
            base.OnWizardAfterNavigation(e);
            switch (e.Index)
            {
                case Page.BasicDetails:
                    ReSizeForm(384);
                    ActiveControl = dtpPurchase;
                    break;
                case Page.Animals:
                    // Width follows the grid: the combined width of the columns up to Eartag, plus
                    // 135 + 6 + 24, with at least 416. A combined width of 300 gives 465.
                    ReSizeForm(Math.Max(416, gridAnimals.DisplayLayout.Bands[0].CombinedWidth("Eartag") + 135 + 6 + 24));
                    break;
                case Page.Notes:
                    ReSizeForm(384);
                    ActiveControl = pnlNotes;
                    break;
                case Page.Summary:
                    ReSizeForm(384);
                    // The summary box shows the row count with the date and the two location
                    // names.
                    summaryBox.Fill(extensions.Count, "Date: " + dtpPurchase.ShortDate, "From: " + ddMovedFrom.Text, "To: " + ddMovedTo.Text);
                    break;
            }
        }

        #endregion

        #region Gui interaction

        private void btnAddAnimal_Click(Object sender, EventArgs e)
        {
            AddAnimal();
        }

        /// <summary>
        /// Unparsable barcodes are ignored, and a tag already in the list only raises a notice. A
        /// low-density barcode opens the add dialog with the tag filled in. A high-density barcode
        /// carries birth date, status and breed, so the row is built directly, using those values
        /// only when the animal is not already on file.
        /// </summary>
        private void BarcodeReader_BarcodeRead(Object sender, ValraLin.Controls.BarcodeReadEventArgs e)
        {
            var parsedBarcode = Barcode.Parse(e.Barcode);
            if (parsedBarcode == null) return;
            var etg = TagParser.ParseTag(parsedBarcode.Eartag);
            var existing = extensions.FirstOrDefault(item => item.Eartag == etg.Wysiwyg);
            if (existing != null)
            {
				CyvirenMessageDialog.Show("Barcode Read", "This animal already exists in the current list", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (parsedBarcode.HighDensity == false)
            {
                addAnimal.Eartag = etg.Wysiwyg;
                AddAnimal();
            }
            else
            {
                var animal = AnimalFactory.Load(etg.Wysiwyg);
                PurchaseExtension extension;
                if (animal != null) extension = new PurchaseExtension(animal);
                else
                {
                    extension = new PurchaseExtension(etg.Wysiwyg);
                    extension.DateOfBirth = parsedBarcode.DateOfBirth;
                    extension.CattleStatus = parsedBarcode.Status;
                    extension.Breed = parsedBarcode.Breed;
                }
                defaulter.Populate(extension, PopulationOption.Barcode);
                extensions.Add(extension);
                view.UpdateView();
                ScrollToLastAddition();
            }
            UpdateCounter();
        }

        private void btnBatch_Click(Object sender, EventArgs e)
        {
            // Cancel on the clear prompt stops. No or Yes goes on, so batch animals are added to
            // or replace the list.
            if (ClearAnimals() == DialogResult.Cancel) return;
            using (var dialog = new ValraLin.Dialogs.Batching.frmBatchListing(102, Data.Db.Farm.Connection.GetConnection))
            {
                var result = dialog.ShowDialog();
                if (result == DialogResult.OK)
                {
                    // Batch animals are all known animals, so each row starts from the stored
                    // record, and the defaulter fills the rest.
                    foreach (var animal in AnimalFactory.LoadBatch(dialog.Selected.BatchId))
                    {
                        var extension = new PurchaseExtension(animal);
                        defaulter.Populate(extension, PopulationOption.Batch);
                        extensions.Add(extension);
                    }
                }
            }
            view.UpdateView();
            UpdateCounter();
        }

        private void btnEid_Click(Object sender, EventArgs e)
        {
            // EID reads go through AddEid, the same path CSV import uses.
            if (ClearAnimals() == DialogResult.Cancel) return;
            using (var dialog = new frmRead(true))
            {
                var result = dialog.ShowDialog();
                if (result == DialogResult.OK)
                {
                    AddEid(dialog.Tags);
                }
            }
            view.UpdateView();
        }

        private void btnCsv_Click(Object sender, EventArgs e)
        {
            ImportCsv();
        }

        private void btnPrint_Click(Object sender, EventArgs e)
        {
            gridAnimals.PrintGrid();
        }

        /// <summary>
        /// Any open cell edit is committed before the bulk-fill dialog changes the shared rows. The
        /// view is refreshed only on OK.
        /// </summary>
        private void btnPopulate_Click(Object sender, EventArgs e)
        {
            gridAnimals.PerformAction(UltraGridAction.ExitEditMode);
            using (frmPopulatePurchase dialog = new frmPopulatePurchase(extensions))
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    view.UpdateView();
                }
            }
        }

        /// <summary>
        /// Edits the stored defaulting preferences only. Rows already in the list are not changed.
        /// </summary>
        private void btnDefaulting_Click(Object sender, EventArgs e)
        {
            using (frmPurchaseDefaults dialog = new frmPurchaseDefaults())
            {
                dialog.ShowDialog();
            }
        }

        private void btnGridSetup_Click(Object sender, EventArgs e)
        {
            // These keys are columns that the setup dialog cannot offer. They match the columns
            // InitializeLayout always hides or adds.
            using (var dialog = new ValraLin.Grid.Layout.frmSetup(gridAnimals, ftrAnimals, DefaultLayout, false, "Errors", "Edit", "Remove", "ManagementTagColour", "EtRef", "PedigreePrefix", "PedigreeName", "PedigreeRegister", "PedigreeGrade", "PedigreeNumber", "PedigreePercentage", "Ai", "AiDate", "AiRef", "Colour", "Polled", "Herd", "AnimalNotes", "CalvingEase", "CountryOfOrigin", "ProductionType"))
            {
                dialog.ShowDialog();
            }
            // After setup the form is resized the same way as on reaching the animals page, but
            // with a minimum of 374.
            ReSizeForm(Math.Max(374, gridAnimals.DisplayLayout.Bands[0].CombinedWidth("Eartag") + 135 + 6 + 24));
        }

        private void btnClear_Click(Object sender, EventArgs e)
        {
            ClearAnimals();
        }

        /// <summary>
        /// The helper columns are added, then the saved layout is loaded with DefaultLayout as
        /// fallback. Editors, hidden columns, widths, captions, value lists, limits and styles are
        /// set after loading, so a saved layout cannot change them.
        /// </summary>
        private void gridAnimals_InitializeLayout(Object sender, InitializeLayoutEventArgs e)
        {
            var layout = e.Layout.Bands[0];
            layout.AddColumnErrors();
            layout.AddColumnEdit();
            layout.AddColumnRemove();
            gridAnimals.LoadLayout(true, DefaultLayout);
            layout.Columns["Price"].EditorComponent = layout.CreatreCurrencyEditor(false);
            layout.Columns["Weight"].EditorComponent = layout.CreateDecimalEditor(false, 2);
            layout.Columns["Temperature"].EditorComponent = layout.CreateDecimalEditor(false, 1);
            layout.Columns["PricePerKg"].EditorComponent = layout.CreatreCurrencyEditor(false);
            layout.Columns["ManagementTagColour"].Hidden = true;
            layout.Columns["EtRef"].Hidden = true;
            layout.Columns["PedigreePrefix"].Hidden = true;
            layout.Columns["PedigreeName"].Hidden = true;
            layout.Columns["PedigreeRegister"].Hidden = true;
            layout.Columns["PedigreeGrade"].Hidden = true;
            layout.Columns["PedigreeNumber"].Hidden = true;
            layout.Columns["PedigreePercentage"].Hidden = true;
            layout.Columns["Ai"].Hidden = true;
            layout.Columns["AiDate"].Hidden = true;
            layout.Columns["AiRef"].Hidden = true;
            layout.Columns["Colour"].Hidden = true;
            layout.Columns["Polled"].Hidden = true;
            layout.Columns["Herd"].Hidden = true;
            layout.Columns["AnimalNotes"].Hidden = true;
            layout.Columns["CalvingEase"].Hidden = true;
            layout.Columns["CountryOfOrigin"].Hidden = true;
            layout.Columns["ProductionType"].Hidden = true;
            layout.Columns["Eartag"].Width = 135;
            layout.Columns["ManagementTag"].StaticWidth(75);
            layout.Columns["DateOfBirth"].StaticWidth(95);
            layout.Columns["CattleStatus"].StaticWidth(105);
            layout.Columns["GeneticDam"].StaticWidth(135);
            layout.Columns["EtSurrogateDam"].StaticWidth(135);
            layout.Columns["Sire"].StaticWidth(135);
            layout.Columns["SireName"].StaticWidth(135);
            layout.Columns["Breed"].StaticWidth(55);
            layout.Columns["AssuranceScheme"].StaticWidth(80);
            layout.Columns["Price"].StaticWidth(75);
            layout.Columns["Weight"].StaticWidth(75);
            layout.Columns["Temperature"].StaticWidth(85);
            layout.Columns["PricePerKg"].StaticWidth(75);
            layout.Columns["PreviousOwner"].StaticWidth(135);
            layout.Columns["ManagementGroup"].StaticWidth(100);
            layout.Columns["ManagementPen"].StaticWidth(100);
            layout.Columns["EartagNumber"].StaticWidth(70);
            layout.Columns["TbTestDate"].StaticWidth(95);
            layout.Columns["EartagNumber"].Header.Caption = "Tag Num";
            layout.Columns["ManagementTag"].Header.Caption = "MTag";
            layout.Columns["DateOfBirth"].Header.Caption = "DOB";
            layout.Columns["CattleStatus"].Header.Caption = "Status";
            layout.Columns["GeneticDam"].Header.Caption = "Dam";
            layout.Columns["EtSurrogateDam"].Header.Caption = "ET Dam";
            layout.Columns["Sire"].Header.Caption = "Sire Tag";
            layout.Columns["SireName"].Header.Caption = "Sire Name";
            layout.Columns["AssuranceScheme"].Header.Caption = "Assurance";
            layout.Columns["Temperature"].Header.Caption = "Temp ºC";
            layout.Columns["PricePerKg"].Header.Caption = "£/kg";
            layout.Columns["PreviousOwner"].Header.Caption = "Prev Owner";
            layout.Columns["ManagementGroup"].Header.Caption = "MGroup";
            layout.Columns["ManagementPen"].Header.Caption = "MPen";
            layout.Columns["TbTestDate"].Header.Caption = "TB Tested";
            // The status list gets an extra blank entry with value -1. That value fails
            // CattleStatus.IsValid, so validation asks for a status.
            layout.Columns["CattleStatus"].CreateValueList(CattleStatus.ValuePairs(), new DisplayPair<Int32>(-1, " "));
            layout.Columns["Breed"].CreateValueList(new Breeds(Settings.Cattle.ActiveBreeds).GetActiveList());
            layout.Columns["AssuranceScheme"].CreateValueList(RalveLia.Data.Common.Enums.LivestockAssurance.ValuePairs());
            layout.Columns["PreviousOwner"].ValueList = RalveLia.Common.ValueLists.PersonsValueList.LivestockSuppliers();
            layout.Columns["ManagementGroup"].ValueList = RalveLia.Common.ValueLists.CattleMGroupValueList.Populate("(none)");
            layout.Columns["ManagementPen"].ValueList = RalveLia.Common.ValueLists.CattleMPenValueList.Populate("(none)");
            layout.Columns["Breed"].Style = ColumnStyle.DropDownList;
            layout.Columns["CattleStatus"].Style = ColumnStyle.DropDownList;
            layout.Columns["PreviousOwner"].Style = ColumnStyle.DropDownList;
            layout.Columns["ManagementGroup"].Style = ColumnStyle.DropDownList;
            layout.Columns["ManagementPen"].Style = ColumnStyle.DropDownList;
            layout.Columns["ManagementTag"].MaxLength = 20;
            layout.Columns["GeneticDam"].MaxLength = 20;
            layout.Columns["Sire"].MaxLength = 20;
            layout.Columns["SireName"].MaxLength = 100;
            // These bounds match the range given in the date error message in
            // gridAnimals_CellDataError.
            layout.Columns["DateOfBirth"].MinValue = new DateTime(1900, 01, 01);
            layout.Columns["DateOfBirth"].MaxValue = new DateTime(3000, 01, 01);
            layout.Columns["TbTestDate"].MinValue = new DateTime(1900, 01, 01);
            layout.Columns["TbTestDate"].MaxValue = new DateTime(3000, 01, 01);
            // Parent tags are upper-cased as they are typed.
            layout.Columns["GeneticDam"].CharacterCasing = CharacterCasing.Upper;
            layout.Columns["Sire"].CharacterCasing = CharacterCasing.Upper;
            layout.Columns["DateOfBirth"].Style = ColumnStyle.Date;
            layout.Columns["TbTestDate"].Style = ColumnStyle.Date;
            // Clearing a text cell stores an empty string, while clearing a date cell stores null.
            // That is how ValidationAnimals finds a missing date of birth.
            layout.Columns["ManagementTag"].Nullable = Infragistics.Win.UltraWinGrid.Nullable.EmptyString;
            layout.Columns["DateOfBirth"].Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            layout.Columns["TbTestDate"].Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            layout.Columns["GeneticDam"].Nullable = Infragistics.Win.UltraWinGrid.Nullable.EmptyString;
            layout.Columns["Sire"].Nullable = Infragistics.Win.UltraWinGrid.Nullable.EmptyString;
            layout.Columns["Breed"].Nullable = Infragistics.Win.UltraWinGrid.Nullable.EmptyString;
            layout.CellAppearance(Settings.Application.EditColour, HAlign.Left, "ManagementTag", "ManagementGroup", "ManagementPen", "DateOfBirth", "GeneticDam", "Sire", "SireName", "CattleStatus", "Breed", "AssuranceScheme", "PreviousOwner", "TbTestDate", "Colour");
            layout.CellAppearance(Settings.Application.EditColour, HAlign.Right, "Price", "Weight", "Temperature", "PricePerKg");
            // Eartag and the columns derived from it cannot be edited in the grid. Changing the
            // tag means removing the row and adding it again.
            layout.ViewOnly("Eartag", "EartagNumber", "EtSurrogateDam", "RePurchase");
            e.Layout.PinColumnsRight("Edit", "Remove");
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            // Linking the filter strip to the grid lets it build filters on the grid's columns.
            // Changes come back through ftrAnimals_FilterChanged.
            ftrAnimals.Grid = gridAnimals;
        }

        /// <summary>
        /// A price edit changes the total, so the counter is refreshed with the view after every
        /// cell update.
        /// </summary>
        private void gridAnimals_AfterCellUpdate(Object sender, CellEventArgs e)
        {
            view.UpdateView();
            UpdateCounter();
        }

        private void gridAnimals_ClickCell(Object sender, ClickCellEventArgs e)
        {
            var key = e.Cell.Column.Key;
            // Edit and Remove are the helper columns added in InitializeLayout and pinned to the
            // right.
            if (key == "Edit") UpdateAnimal(e.Cell.Row.ListObject as PurchaseExtension);
            else if (key == "Remove")
            {
                var item = (PurchaseExtension)e.Cell.Row.ListObject;
                var remove = CyvirenMessageDialog.Show("Remove", "Are you sure you want to remove animal " + item.Eartag + " from the purchase list?", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
				if (remove != DialogResult.Yes) return;
                // The row is removed from the master list, so the view has to be refreshed to drop
                // it from the grid.
                extensions.Remove(item);
                view.UpdateView();
                UpdateCounter();
            }
        }

        private void gridAnimals_AfterCellListCloseUp(Object sender, CellEventArgs e)
        {
            // After a value is chosen from a dropdown list, the cell leaves edit mode and focus
            // moves to the cell below, so the same column can be filled quickly row by row.
            gridAnimals.PerformAction(UltraGridAction.ExitEditMode);
            gridAnimals.PerformAction(UltraGridAction.BelowCell);
        }

        /// <summary>
        /// Handles bad data only in the date-of-birth column. A cell left with just mask characters
        /// ("/" and "_") is taken as a cleared date, with no message and no restore. Any other bad
        /// text is reported, the old value restored, and the cell kept in edit mode.
        /// </summary>
        private void gridAnimals_CellDataError(Object sender, CellDataErrorEventArgs e)
        {
            var active = gridAnimals.ActiveCell;
            if (active.Column.Key != "DateOfBirth") return;
            if (active.Text.Replace("/", "").Replace("_", "").Empty())
            {
                e.RaiseErrorEvent = false;
                e.RestoreOriginalValue = false;
                e.StayInEditMode = false;
                return;
            }
            CyvirenMessageDialog.Show("Date Format Error", "Invalid date - " + active.Text + "<br/>Please enter a valid date between 01/01/1900 and 01/01/3000", MessageBoxButtons.OK, MessageBoxIcon.Error);
            e.RaiseErrorEvent = false;
            e.RestoreOriginalValue = true;
            e.StayInEditMode = true;
        }

        /// <summary>
        /// Builds unsaved purchases from the current rows, for the trade report only. A missing
        /// date of birth becomes the blank date. Nothing is written to the database here.
        /// </summary>
        private void pnlTradeReporter_SaleReportClicked(Object sender, EventArgs e)
        {
            var purchases = new List<Data.Cattle.Purchase>();
            foreach (var extension in extensions)
            {
                var purchase = new Data.Cattle.Purchase { EventDate = dtpPurchase.Value, MovementDate = dtpArrival.Value, ManagementTag = extension.ManagementTag, Eartag = extension.Eartag, DateOfBirth = extension.DateOfBirth ?? Constants.BLANK_DATE, CattleStatus = extension.CattleStatus, Breed = extension.Breed, Price = extension.Price, CattleStatusAtEvent = extension.CattleStatus };
                purchase.Animal.Extra.PurchaseDate = dtpPurchase.Value;
                purchases.Add(purchase);
            }
            Create.TradePurchaseReport(purchases);
        }

        /// <summary>
        /// Picking a haulier copies its vehicle reg when it has one. Its cattle haulage cost and
        /// mode (each or total) are copied only when the cost is not zero, so a zero cost keeps
        /// what the user typed.
        /// </summary>
        private void ddHaulier_ValueChanged(Object sender, EventArgs e)
        {
            var contact = RalveLia.Data.Globals.Contacts.FirstOrDefault(item => item.ContactId == ddHaulier.ContactId);
            if (contact == null) return;
            if (!contact.VehicleReg.Empty()) ddHaulierRegNo.Text = contact.VehicleReg;
            if (contact.HaulageCostCattle == 0) return;
            numHaulageCost.RawValue = contact.HaulageCostCattle;
            numHaulageCost.Mode = contact.HaulageCostCattleEach ? ValraLin.Controls.NumberEditors.PriceEditor.PriceMode.Each : ValraLin.Controls.NumberEditors.PriceEditor.PriceMode.Total;
        }

        /// <summary>
        /// Both date controls use this on Leave. It passes the purchase date, not the arrival date,
        /// to the add dialog.
        /// </summary>
        private void ArrivalDate_Leave(Object sender, EventArgs e)
        {
            addAnimal.Arrival = dtpPurchase.Value;
        }

        private void ftrAnimals_FilterChanged(Object sender, ValraLin.Filter.FilterChangeEventArgs e)
        {
            // The filter applies only to what the grid shows. The master list, and so validation
            // and Save, still cover every row.
            view.Filter = e.FilterString;
        }

        private void PurchaseToolbars_ToolClick(Object sender, ToolClickEventArgs e)
        {
            // The keys match the ButtonTool keys set up for the import menu. Any other key is
            // ignored.
            switch (e.Tool.Key)
            {
                case "ImportCsv": ImportCsv(); break;
                case "ImportPurchaseSheet": ImportPurchaseSheet(); break;
                case "ImportTransfer": ImportTransfer(); break;
                case "ImportBreedr": ImportBreedr(); break;
            }
        }

        /// <summary>
        /// Editing either date re-runs the shared arrival rule, since it depends on both dates.
        /// </summary>
        private void dtpPurchase_Validating(Object sender, CancelEventArgs e)
        {
            ArrivalDate_Validation();
        }

        private void dtpArrival_Validating(Object sender, CancelEventArgs e)
        {
            ArrivalDate_Validation();
        }

        private void ddMovedFrom_Validating(Object sender, CancelEventArgs e)
        {
            MovedFrom_Validation();
        }

        private void ddMovedTo_Validating(Object sender, CancelEventArgs e)
        {
            MovedTo_Validation();
        }

        private void ddHaulier_Validating(Object sender, CancelEventArgs e)
        {
            Haulier_Validation();
        }

        #endregion

        #region Population From File
        
        /// <summary>
        /// Asks whether to clear the list first (Cancel aborts) and commits any open cell edit. The
        /// chosen file is read through the CSV browser with the purchase-related columns turned on,
        /// and the read items go through AddEid.
        /// </summary>
        private void ImportCsv()
        {
            if (ClearAnimals() == DialogResult.Cancel) return;
            gridAnimals.PerformAction(UltraGridAction.ExitEditMode);
            using (var dialog = new OpenFileDialog())
            {
                dialog.Title = "Import CSV";
                dialog.Filter = "Comma Separated Formats (*.csv, *.txt, *.xls, *.xlsx)|*.csv;*.txt;*.xls;*.xlsx|All Files (*.*)|*.*";
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    using (var browser = new frmImportCsv(dialog.FileName, false))
                    {
                        browser.DisplayColumns.CattleStatus = true;
                        browser.DisplayColumns.Breed = true;
                        browser.DisplayColumns.DateOfBirth = true;
                        browser.DisplayColumns.ManagementTag = true;
                        browser.DisplayColumns.GeneticDam = true;
                        browser.DisplayColumns.Sire = true;
                        browser.DisplayColumns.Herd = true;
                        browser.DisplayColumns.Colour = true;
                        browser.DisplayColumns.Price = true;
                        browser.DisplayColumns.SireName = true;
                        browser.DisplayColumns.FindButton = false;
                        var result = browser.ShowDialog();
                        if (result == DialogResult.OK)
                        {
                            AddEid(browser.ReadItems);
                        }
                    }
                }
            }
            view.UpdateView();
        }

        /// <summary>
        /// Unlike the other imports, this one does not offer to clear the list, so its rows are
        /// always added to the current ones. The sheet's grade goes into the animal notes, and the
        /// status is decoded from birth date and sex.
        /// </summary>
        private void ImportPurchaseSheet()
        {
            gridAnimals.PerformAction(UltraGridAction.ExitEditMode);
            using (var dialog = new frmParsePurchaseSheet())
            {
                dialog.ShowDialog();
                if (dialog.Complete)
                {
                    foreach (var item in dialog.PurchaseSheetLines)
                    {
                        var etg = TagParser.ParseTag(item.Eartag);
                        var existing = AnimalFactory.Load(etg.Wysiwyg);
                        PurchaseExtension extension;
                        if (existing == null) extension = new PurchaseExtension(etg.Wysiwyg);
                        else extension = new PurchaseExtension(existing);
                        extension.Breed = item.Breed;
                        extension.DateOfBirth = item.DateOfBirth;
                        extension.CattleStatus = CattleStatus.Decode(item.DateOfBirth, item.Sex == (Int32)CyvirenSex.Male);
                        extension.Sire = TagParser.ParseTag(item.SireEartag).Wysiwyg;
                        extension.AnimalNotes = item.Grade;
                        extension.Price = item.Price;
                        extension.Weight = item.Weight;
                        extension.SireName = item.SireName;
                        defaulter.Populate(extension, PopulationOption.Transfer);
                        extensions.Add(extension);
                    }
                }
            }
            view.UpdateView();
            UpdateCounter();
        }

        /// <summary>
        /// A fresh animal from the file is copied field by field into a new row. An animal already
        /// known is used as it stands. Any exception is shown as a message, and rows added before
        /// it stay in the list.
        /// </summary>
        private void ImportTransfer()
        {
            if (ClearAnimals() == DialogResult.Cancel) return;
            gridAnimals.PerformAction(UltraGridAction.ExitEditMode);
            try
            {
                List<Animal> animals;
                // When the import is cancelled or gives nothing, the method returns at once,
                // before the view refresh below.
                if (!AnimalTransferFile.Import(out animals)) return;
                foreach (var animal in animals)
                {
                    PurchaseExtension extension;
                    if (animal.IsFresh)
                    {
                        extension = new PurchaseExtension(animal.Eartag);
                        extension.ManagementTag = animal.ManagementTag;
                        extension.DateOfBirth = animal.DateOfBirth;
                        extension.Breed = animal.Breed;
                        extension.CattleStatus = animal.CattleStatus;
                        extension.GeneticDam = animal.GeneticDam;
                        extension.Sire = animal.Sire;
                        extension.PedigreePrefix = animal.PedigreePrefix;
                        extension.PedigreeName = animal.PedigreeName;
                        extension.PedigreeNumber = animal.PedigreeNumber;
                        extension.PedigreeRegister = animal.PedigreeRegister;
                        extension.PedigreeGrade = animal.PedigreeGrade;
                        extension.Colour = animal.Colour;
                    }
                    else
                    {
                        extension = new PurchaseExtension(animal);
                    }
                    defaulter.Populate(extension, PopulationOption.Transfer);
                    extensions.Add(extension);
                }
            }
            catch (Exception ex)
            {
                CyvirenMessageDialog.Show("Animal Transfer File", "Error during import:" + Environment.NewLine + ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            view.UpdateView();
            UpdateCounter();
        }

        /// <summary>
        /// The Breedr browser is handed the shared defaulter and returns ready-built rows. They are
        /// still passed through Populate before being added.
        /// </summary>
        private void ImportBreedr()
        {
            if (ClearAnimals() == DialogResult.Cancel) return;
            gridAnimals.PerformAction(UltraGridAction.ExitEditMode);
            using (var dialog = new OpenFileDialog())
            {
                dialog.Title = "Import Breeder File";
                dialog.Filter = "Comma Separated Values (*.csv)|*.csv|All files (*.*)|*.*";
                dialog.DefaultExt = "csv";
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    using (var browser = new frmImportPurchase(dialog.FileName, defaulter))
                    {
                        if (browser.ShowDialog() == DialogResult.OK)
                        {
                            foreach (var purchase in browser.Purchases)
                            {
                                defaulter.Populate(purchase, PopulationOption.Transfer);
                                extensions.Add(purchase);
                            }
                            view.UpdateView();
                            UpdateCounter();
                        }
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// KeyUp handler shared by the basic detail editors. The keystroke is passed to the form's
        /// NavigateControl helper with the control that raised it.
        /// </summary>
        private void OnNavigateControl(Object sender, KeyEventArgs e)
        {
            this.NavigateControl(sender, e);
        }

        /// <summary>
        /// Pairs a sire record to resolve or create with the purchased animal whose Sire field must
        /// point to it. Save fills a list of these while building purchases and works through it
        /// before writing animals.
        /// </summary>
        private class CandidateSire
        {
            public Animal Sire { get; set; }
            public Animal Child { get; set; }
        }
    }
}
