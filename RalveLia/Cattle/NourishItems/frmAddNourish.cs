/*
 * Runs a multi-page wizard that records feed given to a list of cattle over a start and end date.
 * Animals are gathered into a binding list from a starting selection, an EID session, a saved
 * batch or a portal session, and later from search, barcode, EID reader, spreadsheet or batch
 * imports. A filterable view over that list feeds the grid. The data-entry pages are checked as
 * the user leaves them. The stock-type option decides whether feed comes from stock through the
 * feed page or from a simple name-and-quantity page. Save then builds the events and writes
 * events, stock records and an optional saved batch over one connection that is committed at the
 * end.
 */
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Controls;
using ValraLin.Controls.Editors;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Data.Eartag;
using ValraLin.Data.Hardware;
using ValraLin.Dialogs.Batching;
using ValraLin.Filter;
using ValraLin.Forms;
using ValraLin.Forms.Wizard;
using ValraLin.Grid.Layout;
using ValraLin.Validation;
using RalveLia.Common.Cattle.AnimalItems;
using RalveLia.Common.Controls;
using RalveLia.Cattle.Charts.Helpers;
using RalveLia.Cattle.CsvItems;
using RalveLia.Cattle.EidItems;
using RalveLia.Cattle.Reports.Helpers;
using RalveLia.Cattle.Reports.Nourish;
using RalveLia.Data;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Data.Db;
using RalveLia.Data.Hardware;
using RalveLia.Data.Medical;
using RalveLia.Data.Portal;
using RalveLia.Data.Stock;
using RalveLia.Stock.FeedItems;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Farm = RalveLia.Data.Db.Farm;
using Settings = RalveLia.Data.Settings;

namespace RalveLia.Cattle.NourishItems
{
    public class
        frmAddNourish : WizardForm
    {
        /// <summary>
        /// Holds every animal in the wizard, whatever the filter shows. Validation, the summary
        /// count and both save paths read this list, not the grid rows, so a filtered-out animal is
        /// still fed and saved.
        /// </summary>
        private readonly BindingList<NourishExtension> extensions;
        /// <summary>
        /// Filterable wrapper over extensions that the grid and the counter both use. Code that
        /// changes extensions directly calls UpdateView afterwards so the grid shows the change.
        /// </summary>
        private BindingListView<NourishExtension> view;
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private Infragistics.Win.Misc.UltraPanel panel6;
        private Infragistics.Win.Misc.UltraLabel lblTreatmentDate;
        private ValraLin.Controls.Editors.DateEditor dtpStart;
        private Infragistics.Win.Misc.UltraLabel lblAdministeredBy;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private RalveLia.Contacts.PersonItems.PersonDropDown ddAdministeredBy;
        private ValraLin.Panels.NotesSingle pnlNotes;
        private Infragistics.Win.Misc.UltraPanel ultraPanel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel59;
        private Infragistics.Win.Misc.UltraLabel ultraLabel60;
        private Infragistics.Win.Misc.UltraLabel ultraLabel61;
        private Infragistics.Win.Misc.UltraPanel pnlSummary;
        private Infragistics.Win.Misc.UltraPanel ultraPanel3;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader5;
        private Infragistics.Win.Misc.UltraPanel pnlAnimals;
        private ValraLin.Grid.PhsEditGrid gridAnimals;
        private Infragistics.Win.Misc.UltraPanel ultraPanel7;
        private ValraLin.Controls.Buttons.ImageButton btnEid;
        private ValraLin.Controls.Buttons.ImageButton btnClear;
        private ValraLin.Controls.Buttons.ImageButton btnBatch;
        private ValraLin.Controls.Buttons.ImageButton btnAddAnimal;
        private ValraLin.Controls.BarcodeReader BarcodeReader;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader7;
        private ValraLin.Controls.Buttons.ImageButton btnGridSetup;
        private Infragistics.Win.Misc.UltraLabel lblEndDate;
        private ValraLin.Controls.Editors.DateEditor dtpEnd;
        private Infragistics.Win.Misc.UltraPanel pnlNameOnly;
        private Infragistics.Win.Misc.UltraPanel pnlLazy;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddProductName;
        private Infragistics.Win.Misc.UltraLabel lblProductName;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private Infragistics.Win.Misc.UltraLabel lblQty;
        private ValraLin.Controls.NumberEditors.QuantityEditor numQty;
        private Infragistics.Win.Misc.UltraLabel lblBatchNumber;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtBatchNumber;
        private RalveLia.Contacts.PersonItems.PersonDropDown ddSupplier;
        private Infragistics.Win.Misc.UltraLabel lblSupplier;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIsOrganic;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private ValraLin.Controls.Buttons.ImageButton btnPrint;
        private ValraLin.Controls.Labels.BindingListCounter ctrAnimals;
        private ValraLin.Filter.Strip ftrAnimals;
        private ValraLin.Controls.SummaryBox summaryBox;
        private RalveLia.Common.Controls.DialogBatcher chkBatch;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private ValraLin.Controls.Editors.YesNoRadio optStockType;
        private RalveLia.Stock.FeedItems.FeedPage pnlStock;
        private ValraLin.Controls.Buttons.ImageButton btnCsv;

        /// <summary>
        /// Opens with animals the caller already chose, each wrapped in a NourishExtension, so the
        /// grid is filled when the form first shows. No weights are set, and both dates stay at
        /// today.
        /// </summary>
        public frmAddNourish(List<Animal> selectedAnimals)
        {
            InitializeComponent();
            extensions = new BindingList<NourishExtension>(selectedAnimals.Select(animal => new NourishExtension(animal)).ToList());
            Preparation();
        }

        /// <summary>
        /// Opens from an EID session. The reader's animals and weights are loaded, and the session
        /// date, when there is one, replaces the start date. The end date stays at today.
        /// </summary>
        public frmAddNourish(SessionData session, List<ReadItem> eidAnimals)
        {
            InitializeComponent();
            extensions = new BindingList<NourishExtension>();
            // Preparation runs first because it sets the start date to today, which the session
            // date then overrides.
            Preparation();
            // A null session, or one whose date equals Constants.BLANK_DATE, keeps today as the
            // start date.
            if (session != null && session.SessionDate != Constants.BLANK_DATE)
            {
                // Taking .Date drops any time of day, so the start date is a whole date like the
                // default it replaces.
                dtpStart.Value = session.SessionDate.Date;
            }
            AddEid(eidAnimals);
        }

        /// <summary>
        /// Opens from a saved batch. Each animal takes the weight recorded against it in the batch.
        /// </summary>
        public frmAddNourish(List<AnimalBatch> batchAnimals)
        {
            InitializeComponent();
            extensions = new BindingList<NourishExtension>();
            Preparation();
            AddBatch(batchAnimals);
        }

        /// <summary>
        /// Opens from a portal session. AddPortal also sets both dates and fills weight and
        /// temperature from the portal readings.
        /// </summary>
        public frmAddNourish(List<PortalCattleSessionItem> portalAnimals)
        {
            InitializeComponent();
            extensions = new BindingList<NourishExtension>();
            Preparation();
            AddPortal(portalAnimals);
        }

        /// <summary>
        /// This stays null until Save runs. After that it holds every event created by whichever
        /// save path was used.
        /// </summary>
        public List<Nourish> Nourishs
        {
            get;
            private set;
        }

        /// <summary>
        /// These are page keys for the wizard, not positions. NameOnly and Stock2 are alternatives
        /// that are swapped in and out by the stock-type option, and Notes is added only when the
        /// settings ask for it.
        /// </summary>
        private static class Page
        {
            public const int BasicDetails = 0;
            public const int Animals = 1;
            public const int NameOnly = 2;
            public const int Stock2 = 3;
            public const int Notes = 4;
            public const int Summary = 5;
        }

        /// <summary>
        /// Shared setup run by every constructor straight after InitializeComponent. It binds the
        /// grid, loads the toolbar images, sets the default dates, unit, entry type and
        /// administering person, and then registers the fixed wizard pages.
        /// </summary>
        private void Preparation()
        {
            SetHeader("Add Feed");
            // LayoutName must be set before DataSource, because binding raises InitializeLayout,
            // which loads the saved layout under this name.
            gridAnimals.LayoutName = GetType()?.ToString() + ".Animals";
            // The view wraps extensions, so every constructor must assign extensions before
            // calling Preparation.
            gridAnimals.DataSource = view = new BindingListView<NourishExtension>(extensions);
            // The counter reads the same view as the grid.
            ctrAnimals.List = view;
            btnAddAnimal.LoadImages(ValraLin.Images.Size24x24.Normal.Add, ValraLin.Images.Size24x24.Hot.Add);
            btnBatch.LoadImages(RalveLia.Common.Images.Size24x24.Normal.Open, RalveLia.Common.Images.Size24x24.Hot.Open);
            btnEid.LoadImages(RalveLia.Common.Images.Size24x24.Normal.EidReader, RalveLia.Common.Images.Size24x24.Hot.EidReader);
            btnCsv.LoadImages(ValraLin.Images.Size24x24.Normal.Spreadsheet, ValraLin.Images.Size24x24.Hot.Spreadsheet);
            btnPrint.LoadImages(ValraLin.Images.Size24x24.Normal.Print, ValraLin.Images.Size24x24.Hot.Print);
            btnGridSetup.LoadImages(RalveLia.Common.Images.Size24x24.Normal.GridSetup, RalveLia.Common.Images.Size24x24.Hot.GridSetup);
            btnClear.LoadImages(ValraLin.Images.Size24x24.Normal.Clear, ValraLin.Images.Size24x24.Hot.Clear);
            // Only these unit codes can be picked for the simple-entry daily quantity.
            numQty.UnitsList = new int[] { 103,
                                           105,
                                           200,
                                           201 };
            // Both dates default to today, which is a one-day period. The EID and portal
            // constructors may overwrite them afterwards.
            dtpStart.Value = DateTime.Today;
            dtpEnd.Value = DateTime.Today;
            // optStockType_ValueChanged is what adds either the Stock2 or the NameOnly page.
            // Preparation adds neither itself.
            optStockType.Value = Settings.Cattle.UseStockFeed;
            // OnClickSettings later replaces this default only if the user has left it unchanged.
            ddAdministeredBy.ContactId = Settings.Cattle.FeedAdministeredBy;
            // The default unit 103 must be one of the values in UnitsList above.
            numQty.Unit = 103;
            wizard.AddPanel(Page.BasicDetails, pnlBasicDetails);
            wizard.AddPanel(Page.Animals, pnlAnimals);
            // Even when the Notes page is skipped, both save paths still read pnlNotes.Notes into
            // every event.
            if (Settings.Cattle.WizardPage.NourishNotes)
            {
                wizard.AddPanel(Page.Notes, pnlNotes);
            }
            wizard.AddPanel(Page.Summary, pnlSummary);
            // Focus starts on the start date, the first field of the first page.
            ActiveControl = dtpStart;
        }

        /// <summary>
        /// Validation
        /// </summary>

        private bool ValidationBasicDetails()
        {
            // Clearing first stops errors from an earlier attempt from blocking navigation after
            // the user has corrected them.
            ClearErrors(Page.BasicDetails);
            End_Validation();
            StockType_Validation();
            return CheckValidation(Page.BasicDetails);
        }

        /// <summary>
        /// Fails on an empty list. Otherwise it checks each animal's date of birth and on-farm
        /// status against the start date and reports repeated eartags. Errors go to the page and,
        /// where the row can be found, into the grid's Errors column.
        /// </summary>
        private bool ValidationAnimals()
        {
            // The status text shows while the on-farm lookup runs and is cleared before returning.
            Status = "Validating";
            ClearErrors(Page.Animals);
            if (extensions.Any() == false)
            {
                AddError(Page.Animals, ValidationMessage.Minimum("Animal", 0));
            }
            else
            {
                // On-farm status is fetched once for every animal, and only for the start date. An
                // animal missing from the result is treated as not on farm.
                var onFarmFlags = AnimalFactory.OnFarmAt(dtpStart.Value, extensions.Select(item => item.AnimalId).ToArray());
                // Old row markers are cleared first, so an animal that now passes loses its
                // marker.
                gridAnimals.ClearErrors("Errors");
                foreach (var item in extensions)
                {
                    // The grid row is matched by reference to the list entry. When it is null, for
                    // example because the row isn't in the grid, only the page error is added.
                    var row = gridAnimals.Rows.Cast<UltraGridRow>().FirstOrDefault(r => ReferenceEquals(r.ListObject, item));
                    // A birth on the start date itself passes. Only a later date of birth fails.
                    if (item.DateOfBirth > dtpStart.Value)
                    {
                        AddError(Page.Animals, new ValidationItem(item.Eartag + " - Date of birth cannot be after feed start date", 0));
                        // The 0 and 1 passed here decide where the date-of-birth and on-farm
                        // errors are placed in the Errors column.
                        if (row != null)
                        {
                            gridAnimals.AddError(row, 0, "Date of birth cannot be after feed start date", "Errors");
                        }
                    }
                    // now check they are on farm
                    if (onFarmFlags.TryGetValue(item.AnimalId, out bool onFarm) == false
                        || !onFarm)
                    {
                        AddError(Page.Animals, new ValidationItem(item.Eartag + " - Was not on farm on " + dtpStart.ShortDate, 1));
                        if (row != null)
                        {
                            gridAnimals.AddError(row, 1, "This animal was not on farm on " + dtpStart.ShortDate, "Errors");
                        }
                    }
                }
                // Duplicates are found by eartag over the whole list, not just the rows the filter
                // shows. This is the only duplicate check for animals added by search, EID,
                // spreadsheet or batch.
                foreach (var data in extensions.GroupBy(x => x.Eartag)
                                               .Where(g => g.Count() > 1)
                                               .Select(g => new { Key = g.Key, Count = g.Count() }))
                {
                    AddError(Page.Animals, new ValidationItem($"{data.Key} is in the feed list {data.Count} times", 0));
                }
            }
            Status = string.Empty;
            return CheckValidation(Page.Animals);
        }

        /// <summary>
        /// Used when the simple-entry page is in the wizard. It reruns the feed name and daily
        /// quantity checks together.
        /// </summary>
        private bool ValidationNameOnly()
        {
            ClearErrors(Page.NameOnly);
            ProductName_Validation();
            Qty_Validation();
            return CheckValidation(Page.NameOnly);
        }

        /// <summary>
        /// The feed page does its own checks. Each item it returns is added as an error on this
        /// page, and the page passes only if none remain.
        /// </summary>
        private bool ValidationStock()
        {
            this.ClearErrors(Page.Stock2);
            this.AddErrorRange(Page.Stock2, this.pnlStock.Validation());
            return CheckValidation(Page.Stock2);
        }

        /// <summary>
        /// Save
        /// </summary>
        protected override void Save()
        {
            // The entry type at save time picks the path. Either path replaces Nourishs with a new
            // list.
            if (optStockType.Value)
            {
                SaveStock();
            }
            else
            {
                SaveLazy();
            }
            // This is set only after the chosen path returns, so an exception during a save leaves
            // the earlier status in place.
            Status = "Save Complete";
        }

        /// <summary>
        /// Stock-backed save. It builds one event per feed panel per animal, draws each dose from
        /// that panel's product manager, then saves the events, stock changes and batch over one
        /// connection.
        /// </summary>
        private void SaveStock()
        {
            Status = "Preparing Save";
            // get event group id
            var group = EventFactory.NextGroupId();
            // create the list of feeds to save
            Nourishs = new List<Nourish>();
            foreach (var feedPanel in this.pnlStock.Panels)
            {
                var manager = feedPanel.ProductManager;
                // The manager is reset for each feed panel before any dose is taken from it. Each
                // panel then gives one Nourish per animal, so P panels and N animals produce P × N
                // events, all in one event group.
                manager.Reset(feedPanel.DoseUnit);
                // PerAnimal is the amount drawn from stock for each animal. The event itself
                // records the panel's Dose and DoseUnit, set below.
                var dose = feedPanel.PerAnimal;
                foreach (var animal in extensions)
                {
                    var nourish = new Nourish();
                    manager.Use(dose, nourish, 0);
                    nourish.Animal = animal.GetNourish().Animal;
                    // Weight and temperature come from the grid's editable columns for this
                    // animal.
                    nourish.Weight = animal.Weight;
                    nourish.Temperature = animal.Temperature;
                    nourish.EventGroup = group;
                    nourish.EventDate = dtpStart.Value;
                    nourish.EndDate = dtpEnd.Value;
                    nourish.AdministeredBy = ddAdministeredBy.ContactId;
                    nourish.Dose = feedPanel.Dose;
                    nourish.DoseUnit = feedPanel.DoseUnit;
                    nourish.EventNotes = pnlNotes.Notes;
                    // The status is taken from the list entry, so the event keeps the animal's
                    // status as it stood when it was loaded.
                    nourish.CattleStatusAtEvent = animal.CattleStatus;
                    nourish.FeedName = feedPanel.StockName;
                    // This is read after manager.Use, so it reflects whatever that call recorded
                    // for this animal.
                    nourish.BatchNumber = string.Join(", ", manager.DoseBatchNumbers);

                    Nourishs.Add(nourish);
                }
            }
            // process the events
            ProgressStart(Nourishs.Count);
            // Events, stock and the saved batch all go through this one connection. If anything
            // throws before Commit, the commit is skipped.
            using (var connection = Farm.Connection.DbConnection)
            {
                connection.Open(true);
                Status = "Recording Feed";
                foreach (var item in Nourishs)
                {
                    // Each event is saved, its animal is resynced and the scheme manager is told
                    // of it, in that order, with one progress step per event.
                    item.Update();
                    item.Animal.ReSync();
                    Globals.SchemeManager.CattleEventAdded(item);
                    ProgressOne();
                }
                ProgressEnd();
                // Product usage is written after the events have been saved, because Use already
                // tied each event to the products it drew from.
                Status = "Updating Stock";  // products already linked to events
                foreach (var feedPanel in this.pnlStock.Panels)
                {
                    feedPanel.ProductManager.Update();
                }
                // This uses the same 102 that btnBatch_Click passes to frmBatchListing.
                chkBatch.SaveBatch(connection, 102, extensions.Select(item => item.AnimalId));

                // Commit runs only after the events, stock updates and batch have all been
                // written.
                connection.Commit();
            }
        }

        /// <summary>
        /// Simple-entry save. It creates one new Feed product sized to cover every animal for the
        /// whole period, one event per animal and one usage row per event, then saves them all over
        /// one connection in the order those rows depend on.
        /// </summary>
        private void SaveLazy()
        {
            Status = "Preparing Save";
            //Equal doses per animal over period
            var group = EventFactory.NextGroupId();
            var product = new Feed();
            // Running, unrounded total of feed assigned to the animals handled so far. It starts
            // at zero before the first animal.
            decimal amount = 0.0M;
            // Days are counted inclusively: start and end on the same date gives 1, and the 1st to
            // the 3rd gives 3. The (int) cast drops any part day, and End_Validation stops the end
            // from being before the start.
            var doseValue = (numQty.Value * ((int)dtpEnd.Value.Subtract(dtpStart.Value).TotalDays + 1));
            var usage = new List<Tuple<Nourish, ProductUsage>>();
            Nourishs = new List<Nourish>();
            product.ProductName = ddProductName.Text;
            product.PurchaseDate = dtpStart.Value;
            product.Supplier = ddSupplier.ContactId;
            product.BatchNumber = txtBatchNumber.Text;
            // The simple entry records one purchase sized to cover every animal for the whole
            // period. Qty is set to 0 because all of it is used by the usage rows written below.
            product.PurchaseQty = (doseValue * extensions.Count);
            product.Qty = 0;
            product.PurchaseUnit = numQty.Unit;
            product.Notes = "Simple entry method";
            // The loop runs once per animal in extensions, filtered out or not, so every animal
            // gets its own event and usage row.
            foreach (var animal in extensions)
            {
                var nourish = new Nourish();
                var oldAmount = amount;
                amount = amount + doseValue;
                // Each animal's usage is the difference between two rounded running totals, so the
                // usage rows always add up to the rounded total for the group, whatever the
                // rounding. Example: 1.5 a day from the 1st to the 3rd gives doseValue 4.5, and
                // three animals give running totals of 4.5, 9 and 13.5, so each row gets 4.5 and
                // they sum to 13.5, matching PurchaseQty.
                var roundedDose = Math.Round(amount, 2, MidpointRounding.AwayFromZero) - Math.Round(oldAmount, 2, MidpointRounding.AwayFromZero);
                nourish.Animal = animal.GetNourish().Animal;
                nourish.Weight = animal.Weight;
                nourish.Temperature = animal.Temperature;
                nourish.EventGroup = group;
                nourish.EventDate = dtpStart.Value;
                nourish.EndDate = dtpEnd.Value;
                nourish.AdministeredBy = ddAdministeredBy.ContactId;
                // Dose holds the daily quantity as entered, while the usage row below holds the
                // whole period's amount for the animal.
                nourish.Dose = numQty.Value;
                nourish.DoseUnit = numQty.Unit;
                nourish.EventNotes = pnlNotes.Notes;
                nourish.CattleStatusAtEvent = animal.CattleStatus;
                nourish.FeedName = ddProductName.Text;
                // Every event takes the single batch number typed on the page, as does the
                // product.
                nourish.BatchNumber = txtBatchNumber.Text;
                var newUsage = new ProductUsage();
                newUsage.OperationType = 3002;
                newUsage.QtyUsed = roundedDose;
                newUsage.QtyUsedUnit = numQty.Unit;
                // The usage row is kept paired with its feed event because the event has no
                // EventId until it is saved.
                usage.Add(Tuple.Create(nourish, newUsage));
                Nourishs.Add(nourish);
            }
            // process the events
            ProgressStart(Nourishs.Count);
            // Events, product, usage rows and batch all share this one connection and the one
            // commit at the end.
            using (var connection = Farm.Connection.DbConnection)
            {
                connection.Open(true);
                Status = "Recording Feed";
                foreach (var item in Nourishs)
                {
                    item.Update();
                    item.Animal.ReSync();
                    Globals.SchemeManager.CattleEventAdded(item);
                    ProgressOne();
                }
                ProgressEnd();
                Status = "Recording Stock";
                // The product is saved only after the feed events, and the usage rows only after
                // the product. Each usage row needs the EventId set by item.Update and the
                // ProductId set here, so this order cannot change.
                product.Update();
                foreach (var item in usage)
                {
                    item.Item2.ProductId = product.ProductId;
                    item.Item2.OperationId = item.Item1.EventId;
                    item.Item2.Update();
                }
                // Here the batch ids come from the saved events' animals, one per event and so one
                // per animal in the list.
                chkBatch.SaveBatch(connection, 102, Nourishs.Select(item => item.Animal.AnimalId));
                connection.Commit();
            }
        }

        /// <summary>
        /// Fallback grid layout, given both to LoadLayout in gridAnimals_InitializeLayout and to
        /// frmSetup from the grid setup button. Columns are added in display order, with
        /// layout.Count giving each one the next position.
        /// </summary>
        protected GridLayoutTable DefaultLayout()
        {
            var layout = new GridLayoutTable();
            // These keys must match the column keys set up in gridAnimals_InitializeLayout. Errors
            // and Remove are passed to frmSetup as fixed columns.
            layout.Add("Errors", false, layout.Count, 24, string.Empty);
            layout.Add("Eartag", false, layout.Count, 135, "Eartag");
            layout.Add("ManagementTag", true, layout.Count, 75, "MTag");
            layout.Add("DateOfBirth", true, layout.Count, 95, "DOB");
            layout.Add("CattleStatus", true, layout.Count, 105, "Status");
            layout.Add("Breed", true, layout.Count, 55, "Breed");
            layout.Add("GeneticDam", true, layout.Count, 135, "Dam");
            layout.Add("Weight", false, layout.Count, 75, "Weight");
            layout.Add("Temperature", true, layout.Count, 75, "Temp");
            layout.Add("Remove", false, layout.Count, 24, string.Empty);
            return layout;
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
            // F4 adds an animal only while the animals page is showing.
            if (e.KeyCode == Keys.F4 && wizard.Current == Page.Animals)
            {
                AddAnimal();
            }
        }

        /// <summary>
        /// Opens the settings dialog. On OK it refreshes the administering person default and shows
        /// or hides the Notes page to match the new settings.
        /// </summary>
        protected override void OnClickSettings(EventArgs e)
        {
            base.OnClickSettings(e);
            using (var settings = new frmAddNourishSettings())
            {
                if (settings.ShowDialog() == DialogResult.OK)
                {
                    // The default is only replaced if the user has not picked someone else since
                    // the form opened, so a manual choice survives a settings change.
                    if (ddAdministeredBy.ContactId == settings.OriginalAdministeredBy)
                    {
                        ddAdministeredBy.ContactId = Settings.Cattle.FeedAdministeredBy;
                    }
                    // The Notes page is updated from the saved setting here, so the change applies
                    // to the wizard that is already open.
                    PageVisibility(Page.Notes, Settings.Cattle.WizardPage.NourishNotes, pnlNotes);
                }
            }
        }

        /// <summary>
        /// The grid layout and entry type are saved whenever the form closes, whether or not a feed
        /// was recorded.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            gridAnimals.SaveLayout();
            // The entry type is remembered so the next feed wizard opens in the same mode.
            Settings.Cattle.UseStockFeed = optStockType.Value;
            Settings.Cattle.Save();
        }

        /// <summary>
        /// Matches the page being left to its validator. Notes and Summary have no case here, so
        /// this switch leaves their e.Passed unchanged.
        /// </summary>
        protected override void OnWizardValidation(WizardValidationEventArgs e)
        {
            base.OnWizardValidation(e);
            switch (e.Index)
            {
                case Page.BasicDetails:
                    e.Passed = ValidationBasicDetails();
                    break;

                case Page.Animals:
                    e.Passed = ValidationAnimals();
                    break;

                case Page.NameOnly:
                    e.Passed = ValidationNameOnly();
                    break;

                case Page.Stock2:
                    e.Passed = ValidationStock();
                    break;
            }
        }

        /// <summary>
        /// Sizes the form and sets focus for whichever page has just been shown.
        /// </summary>
        protected override void OnWizardAfterNavigation(WizardAfterNavigationEventArgs e)
        {
            base.OnWizardAfterNavigation(e);
            switch (e.Index)
            {
                case Page.BasicDetails:
                    // The narrow pages all use a width of 384.
                    ReSizeForm(384);
                    ActiveControl = dtpStart;
                    break;

                case Page.Animals:
                    // The form is widened to fit the grid's columns, but it is never made narrower
                    // than the basic pages.
                    ReSizeForm(Math.Max(384,
                                        gridAnimals.DisplayLayout.Bands[0].CombinedWidth("Eartag") + 135 + 6 + 24));
                    break;
                // The feed page is given the current dates and animal count each time it is
                // entered, so changes made on earlier pages are picked up.
                case Page.Stock2:
                    this.pnlStock.StartDate = this.dtpStart.Value;
                    this.pnlStock.EndDate = this.dtpEnd.Value;
                    this.pnlStock.Animals = this.extensions.Count;
                    // The stock page uses the wider 712 for its feed panels.
                    ReSizeForm(712);
                    break;
                case Page.NameOnly:
                    ReSizeForm(384);
                    ActiveControl = ddProductName;
                    break;

                case Page.Notes:
                    ReSizeForm(384);
                    ActiveControl = pnlNotes;
                    break;

                case Page.Summary:
                    ReSizeForm(384);
                    // The summary lists each stock panel's feed name joined with commas. In simple
                    // entry it shows the typed name instead, and both show the animal count from
                    // extensions.
                    if (optStockType.Value)
                    {
                        summaryBox.Fill(extensions.Count,
                                    "Start Date: " + this.dtpStart.ShortDate,
                                    "End Date: " + this.dtpEnd.ShortDate,
                                    "Feed: " + string.Join(", ", this.pnlStock.Panels.Select(item => item.StockName)));
                    }
                    else
                    {
                        summaryBox.Fill(extensions.Count,
                                        "Start Date: " + this.dtpStart.ShortDate,
                                        "End Date: " + this.dtpEnd.ShortDate,
                                        "Feed: " + ddProductName.Text);
                    }
                    break;
            }
        }

        /// <summary>
        /// Appends to the list without clearing it. Callers decide beforehand through ClearAnimals,
        /// and the button handlers refresh the view afterwards.
        /// </summary>
        private void AddEid(List<ReadItem> tags)
        {
            foreach (var tag in tags)
            {
                // The weight comes from the reader. Spreadsheet imports come through here too,
                // because frmImportCsv also yields ReadItems.
                extensions.Add(new NourishExtension((Animal)tag.Animal) { Weight = tag.Weight });
            }
        }

        /// <summary>
        /// Appends the batch's animals with their recorded batch weights, without clearing the list
        /// first.
        /// </summary>
        private void AddBatch(List<AnimalBatch> tags)
        {
            foreach (var tag in tags)
            {
                extensions.Add(new NourishExtension(tag.Animal) { Weight = tag.BatchWeight });
            }
        }

        private void AddPortal(List<PortalCattleSessionItem> portalAnimals)
        {
            if (portalAnimals == null)
            {
                return;
            }
            // Both dates are taken from the first portal item's timestamp. An empty list falls
            // back to today, and a null list returns early and leaves the dates from Preparation.
            dtpEnd.Value = dtpStart.Value = portalAnimals.FirstOrDefault()?.TimeStamp.Date ?? DateTime.Today;
            foreach (var animal in portalAnimals)
            {
                // Weight and temperature both come from the portal readings for that animal.
                extensions.Add(new NourishExtension(animal.Animal) { Weight = animal.DataWeight, Temperature = animal.DataTemperature });
            }
        }

        /// <summary>
        /// Opens the animal search and appends the chosen animal. Both the toolbar button and F4
        /// end up here.
        /// </summary>
        private void AddAnimal()
        {
            using (var find = new RalveLia.Common.Cattle.AnimalItems.frmFindAnimal())
            {
                if (find.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                // There is no duplicate check here. ValidationAnimals reports repeats when the
                // user leaves the page.
                extensions.Add(new NourishExtension(find.Selected));
                view.UpdateView();
            }
        }

        /// <summary>
        /// This returns No without asking when the list is already empty, so the imports go ahead.
        /// On No the imported animals are appended to the existing list, and on Cancel the caller
        /// stops.
        /// </summary>
        private DialogResult ClearAnimals()
        {
            if (extensions.Any() == false)
            {
                return DialogResult.No;
            }
            // Yes clears the list at once, before the caller's import dialog opens. If the user
            // then cancels that dialog, the list stays empty.
            var result = PhsMessageDialog.Show("Clear Animals", "Would you like to clear the current list of animals", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                extensions.Clear();
                view.UpdateView();
            }
            return result;
        }

        private void btnAddAnimal_Click(object sender, EventArgs e)
        {
            AddAnimal();
        }

        /// <summary>
        /// Turns a scanned barcode into an animal and appends it. A repeat or an unknown eartag
        /// gets a message instead.
        /// </summary>
        private void BarcodeReader_BarcodeRead(object sender, BarcodeReadEventArgs e)
        {
            var barcode = RalveLia.Cattle.AnimalItems.Barcode.Parse(e.Barcode);
            if (barcode == null)
            {
                return;
            }
            var parsed = TagParser.ParseTag(barcode.Eartag);
            // Eartags are compared in their parsed Wysiwyg form, so a barcode for an animal
            // already in the list is rejected here. A barcode that Parse cannot read is ignored
            // without a message.
            if (extensions.FirstOrDefault(item => item.Eartag == parsed.Wysiwyg) != null)
            {
                PhsMessageDialog.Show("Barcode Read", "This animal already exists in the current list", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // The animal is looked up by its parsed eartag. Null means no animal matched.
                var animal = AnimalFactory.Load(parsed.Wysiwyg);
                if (animal == null)
                {
                    PhsMessageDialog.Show("Barcode Read", "No animal with eartag " + parsed.Wysiwyg + " can be found", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    extensions.Add(new NourishExtension(animal));
                }
            }
            // refresh the grid
            view.UpdateView();
        }

        private void btnBatch_Click(object sender, EventArgs e)
        {
            if (ClearAnimals() == DialogResult.Cancel)
            {
                // Cancel leaves the list untouched and skips the import. No keeps the current
                // animals and appends to them.
                return;  // don't import yet
            }
            using (var batch = new frmBatchListing(102, Farm.Connection.GetConnection))
            {
                if (batch.ShowDialog() == DialogResult.OK)
                {
                    // Loads the chosen batch's animals and appends them with their recorded
                    // weights.
                    AddBatch(AnimalBatchFactory.LoadBatch(batch.Selected.BatchId));
                }
            }
            // refresh the grid
            view.UpdateView();
        }

        /// <summary>
        /// Reads tags through the EID reader dialog and appends them with their read weights.
        /// ClearAnimals has already run, so the user has chosen whether to keep the current list.
        /// </summary>
        private void btnEid_Click(object sender, EventArgs e)
        {
            if (ClearAnimals() == DialogResult.Cancel)
            {
                return;  // don't import yet
            }
            // import event
            using (var import = new frmRead(true))
            {
                if (import.ShowDialog() == DialogResult.OK)
                {
                    AddEid(import.Tags);
                }
            }
            // refresh the grid
            view.UpdateView();
        }

        /// <summary>
        /// Picks a file, runs the spreadsheet import on it, and appends the resulting read items
        /// through AddEid.
        /// </summary>
        private void btnCsv_Click(object sender, EventArgs e)
        {
            if (ClearAnimals() == DialogResult.Cancel)
            {
                return;  // don't import yet
            }
            using (var open = new OpenFileDialog())
            {
                open.Title = "Import CSV";
                // All four extensions share one filter entry, and All Files is offered as a
                // fallback. frmImportCsv reads whichever file is chosen.
                open.Filter = "Comma Separated Formats (*.csv, *.txt, *.xls, *.xlsx)|*.csv;*.txt;*.xls;*.xlsx|All Files (*.*)|*.*";
                if (open.ShowDialog() == DialogResult.OK)
                {
                    using (var import = new frmImportCsv(open.FileName, true))
                    {
                        if (import.ShowDialog() == DialogResult.OK)
                        {
                            AddEid(import.ReadItems);
                        }
                    }
                }
            }
            // refresh the grid
            view.UpdateView();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            gridAnimals.PrintGrid();
        }

        /// <summary>
        /// Errors and Remove are passed to setup as fixed columns. Afterwards the form width is
        /// recomputed from the grid, because the setup may have changed the column widths.
        /// </summary>
        private void btnGridSetup_Click(object sender, EventArgs e)
        {
            using (var setup = new ValraLin.Grid.Layout.frmSetup(gridAnimals, ftrAnimals, this.DefaultLayout, false, "Errors", "Remove"))
            {
                setup.ShowDialog();
            }
            ReSizeForm(Math.Max(374, gridAnimals.DisplayLayout.Bands[0].CombinedWidth("Eartag") + 135 + 6 + 24));
        }

        /// <summary>
        /// The answer isn't needed here: Yes clears the list, while No and Cancel both keep it.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearAnimals();
        }

        /// <summary>
        /// Runs when the grid binds. It adds the Errors and Remove columns, puts decimal editors on
        /// Weight and Temperature, sets widths and the status list, makes the listed identity
        /// columns view-only, and only then loads the saved layout.
        /// </summary>
        private void gridAnimals_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];
            // These create the Errors column that ValidationAnimals writes into and the Remove
            // column that gridAnimals_ClickCell reacts to.
            band.AddColumnErrors();
            band.AddColumnRemove();

            // add special editors
            band.Columns["Weight"].EditorComponent = band.CreateDecimalEditor(allowNull: false, decimalLength: 2);
            band.Columns["Temperature"].EditorComponent = band.CreateDecimalEditor(allowNull: false, decimalLength: 1);
            // widths
            band.Columns["Eartag"].Width = 135;
            band.Columns["ManagementTag"].StaticWidth(75);
            band.Columns["DateOfBirth"].StaticWidth(95);
            band.Columns["CattleStatus"].StaticWidth(105);
            band.Columns["Breed"].StaticWidth(55);
            band.Columns["GeneticDam"].StaticWidth(135);
            band.Columns["Weight"].StaticWidth(75);
            band.Columns["Temperature"].StaticWidth(85);
            // lists
            band.Columns["CattleStatus"].CreateValueList(RalveLia.Data.Cattle.Enums.CattleStatus.ValuePairs());
            // other bits
            band.Columns["ManagementTag"].MaxLength = 20;
            band.Columns["ManagementTag"].Nullable = Infragistics.Win.UltraWinGrid.Nullable.EmptyString;
            band.CellAppearance(RalveLia.Data.Settings.Application.EditColour, Infragistics.Win.HAlign.Right, "Weight", "Temperature");
            band.ViewOnly("Eartag", "ManagementTag", "DateOfBirth", "CattleStatus", "Breed", "GeneticDam");
            // Remove stays pinned to the right edge while the other columns scroll.
            e.Layout.PinColumnsRight("Remove");
            // set the layout
            e.Layout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            // The saved layout is loaded after the columns are configured, with DefaultLayout as
            // the fallback.
            gridAnimals.LoadLayout(true, DefaultLayout);

            // associate the filter
            ftrAnimals.Grid = gridAnimals;
        }

        private void gridAnimals_ClickCell(object sender, ClickCellEventArgs e)
        {
            // Only the Remove column reacts to a click. The list entry is recovered from the row's
            // ListObject.
            if (e.Cell.Column.Key == "Remove")
            {
                var item = (NourishExtension)e.Cell.Row.ListObject;
                // Removal needs a confirmed Yes. Any other answer leaves the animal in the list.
                if (PhsMessageDialog.Show("Remove", "Are you sure you want to remove animal " + item.Eartag + " from the feed list?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    return;
                }
                extensions.Remove(item);
                view.UpdateView();
            }
        }

        private void gridAnimals_AfterCellListCloseUp(object sender, CellEventArgs e)
        {
            // Leaving the cell when its dropdown closes commits the chosen value straight away,
            // instead of waiting for the user to move off the cell.
            this.gridAnimals.PerformAction(UltraGridAction.DeactivateCell);
            this.gridAnimals.PerformAction(UltraGridAction.ExitEditMode);
        }

        /// <summary>
        /// Swaps the feed details page. True adds the stock-backed page and removes the simple one,
        /// and false does the reverse, so only one of the two is ever registered after a change.
        /// </summary>
        private void optStockType_ValueChanged(object sender, EventArgs e)
        {
            if (optStockType.Value)
            {
                wizard.AddPanel(Page.Stock2, pnlStock);
                wizard.RemovePanel(Page.NameOnly);
            }
            else
            {
                wizard.AddPanel(Page.NameOnly, pnlNameOnly);
                wizard.RemovePanel(Page.Stock2);
            }
        }

        private void ftrAnimals_FilterChanged(object sender, FilterChangeEventArgs e)
        {
            // The filter only narrows the view; extensions keeps every animal.
            view.Filter = e.FilterString;
        }

        /// <summary>
        /// Each Validating handler reruns its own check as soon as the user leaves the field. The
        /// page validators run the same checks again when the user moves on.
        /// </summary>
        private void dtpEnd_Validating(object sender, CancelEventArgs e)
        {
            End_Validation();
        }

        private void optStockType_Validating(object sender, CancelEventArgs e)
        {
            StockType_Validation();
        }

        private void ddProductName_Validating(object sender, CancelEventArgs e)
        {
            ProductName_Validation();
        }

        private void numQty_Validating(object sender, CancelEventArgs e)
        {
            Qty_Validation();
        }

        private void End_Validation()
        {
            // The error on this control is cleared first, so a corrected date removes it.
            ClearError(Page.BasicDetails, dtpEnd);
            // An end date equal to the start date is allowed and counts as a single day.
            if (dtpEnd.Value < dtpStart.Value)
            {
                // The error is tied to both dtpEnd and its label, so both are marked.
                AddError(Page.BasicDetails, ValidationMessage.DateBefore("End date", "Start date", Page.BasicDetails), dtpEnd, lblEndDate);
            }
        }

        private void StockType_Validation()
        {
            // Only an empty option fails. Choosing either Yes or No passes.
            ClearError(Page.BasicDetails, optStockType);
            if (optStockType.IsEmpty)
            {
                AddError(Page.BasicDetails, ValidationMessage.MissingSelect("Entry type", Page.BasicDetails), optStockType, null);
            }
        }

        private void ProductName_Validation()
        {
            ClearError(Page.NameOnly, ddProductName);
            // The feed name is only required for simple entry. Stock-backed feed gets its names
            // from the feed panels.
            if (optStockType.Value == false && ddProductName.Empty())
            {
                AddError(Page.NameOnly, ValidationMessage.MissingEnter("Feed name", 0), ddProductName, lblProductName);
            }
        }

        private void Qty_Validation()
        {
            // Clearing first means that a quantity changed to a non-zero value loses its error.
            ClearError(Page.NameOnly, numQty);
            // A zero daily quantity is rejected, but only for simple entry.
            if (optStockType.Value == false && numQty.Value == 0)
            {
                AddError(Page.NameOnly, ValidationMessage.MissingEnter("Quantity given", 0), numQty, lblQty);
            }
        }

        /// <summary>
        /// Shared KeyUp handler for the editors, passing each key on to NavigateControl.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }

        /// <summary>
        /// Disposes the designer components, then lets the base form dispose the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup. It builds the page panels, toolbar, grid and editors, wires their
        /// events, and adds every page panel to the form hidden except BasicDetails. numQty's unit
        /// of 0 here is replaced in Preparation.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Info, "Stock Cupboard", Infragistics.Win.DefaultableBoolean.Default);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAddNourish));
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Print Grid", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Import CSV File", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("EID Reader", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo5 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Open Batch", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo6 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Grid Setup", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo7 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Clear Animals", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo8 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Barcode Reader", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo9 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Add Animal", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.panel6 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.optStockType = new ValraLin.Controls.Editors.YesNoRadio();
            this.lblEndDate = new Infragistics.Win.Misc.UltraLabel();
            this.dtpEnd = new ValraLin.Controls.Editors.DateEditor();
            this.ddAdministeredBy = new RalveLia.Contacts.PersonItems.PersonDropDown();
            this.lblTreatmentDate = new Infragistics.Win.Misc.UltraLabel();
            this.dtpStart = new ValraLin.Controls.Editors.DateEditor();
            this.lblAdministeredBy = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlNotes = new ValraLin.Panels.NotesSingle();
            this.pnlSummary = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
            this.chkBatch = new RalveLia.Common.Controls.DialogBatcher();
            this.ultraPanel4 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel59 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel60 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel61 = new Infragistics.Win.Misc.UltraLabel();
            this.summaryBox = new ValraLin.Controls.SummaryBox();
            this.dialogSectionHeader5 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlAnimals = new Infragistics.Win.Misc.UltraPanel();
            this.gridAnimals = new ValraLin.Grid.PhsEditGrid();
            this.ctrAnimals = new ValraLin.Controls.Labels.BindingListCounter();
            this.ftrAnimals = new ValraLin.Filter.Strip();
            this.ultraPanel7 = new Infragistics.Win.Misc.UltraPanel();
            this.btnPrint = new ValraLin.Controls.Buttons.ImageButton();
            this.btnCsv = new ValraLin.Controls.Buttons.ImageButton();
            this.btnEid = new ValraLin.Controls.Buttons.ImageButton();
            this.btnBatch = new ValraLin.Controls.Buttons.ImageButton();
            this.btnGridSetup = new ValraLin.Controls.Buttons.ImageButton();
            this.btnClear = new ValraLin.Controls.Buttons.ImageButton();
            this.BarcodeReader = new ValraLin.Controls.BarcodeReader();
            this.btnAddAnimal = new ValraLin.Controls.Buttons.ImageButton();
            this.dialogSectionHeader7 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlNameOnly = new Infragistics.Win.Misc.UltraPanel();
            this.pnlLazy = new Infragistics.Win.Misc.UltraPanel();
            this.chkIsOrganic = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.lblBatchNumber = new Infragistics.Win.Misc.UltraLabel();
            this.txtBatchNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ddSupplier = new RalveLia.Contacts.PersonItems.PersonDropDown();
            this.lblSupplier = new Infragistics.Win.Misc.UltraLabel();
            this.lblQty = new Infragistics.Win.Misc.UltraLabel();
            this.numQty = new ValraLin.Controls.NumberEditors.QuantityEditor();
            this.ddProductName = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.lblProductName = new Infragistics.Win.Misc.UltraLabel();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.pnlStock = new RalveLia.Stock.FeedItems.FeedPage();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.panel6.ClientArea.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.optStockType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpStart)).BeginInit();
            this.pnlSummary.ClientArea.SuspendLayout();
            this.pnlSummary.SuspendLayout();
            this.ultraPanel3.ClientArea.SuspendLayout();
            this.ultraPanel3.SuspendLayout();
            this.ultraPanel4.ClientArea.SuspendLayout();
            this.ultraPanel4.SuspendLayout();
            this.pnlAnimals.ClientArea.SuspendLayout();
            this.pnlAnimals.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAnimals)).BeginInit();
            this.ultraPanel7.ClientArea.SuspendLayout();
            this.ultraPanel7.SuspendLayout();
            this.pnlNameOnly.ClientArea.SuspendLayout();
            this.pnlNameOnly.SuspendLayout();
            this.pnlLazy.ClientArea.SuspendLayout();
            this.pnlLazy.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsOrganic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBatchNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddProductName)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 463);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            // 
            // pnlBasicDetails
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.panel6);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(368, 416);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 130;
            this.pnlBasicDetails.TabStop = false;
            this.pnlBasicDetails.Tag = "1";
            // 
            // panel6
            // 
            this.panel6.ClientArea.Controls.Add(this.ultraLabel4);
            this.panel6.ClientArea.Controls.Add(this.optStockType);
            this.panel6.ClientArea.Controls.Add(this.lblEndDate);
            this.panel6.ClientArea.Controls.Add(this.dtpEnd);
            this.panel6.ClientArea.Controls.Add(this.ddAdministeredBy);
            this.panel6.ClientArea.Controls.Add(this.lblTreatmentDate);
            this.panel6.ClientArea.Controls.Add(this.dtpStart);
            this.panel6.ClientArea.Controls.Add(this.lblAdministeredBy);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 24);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(368, 152);
            this.panel6.TabIndex = 1;
            this.panel6.TabStop = false;
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Cursor = System.Windows.Forms.Cursors.Help;
            this.ultraLabel4.Location = new System.Drawing.Point(0, 80);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel4.StyleSetName = "OptionalLabel";
            this.ultraLabel4.TabIndex = 643;
            this.ultraLabel4.Text = "Use From Stock:";
            ultraToolTipInfo1.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
            ultraToolTipInfo1.ToolTipTextFormatted = resources.GetString("ultraToolTipInfo1.ToolTipTextFormatted");
            ultraToolTipInfo1.ToolTipTitle = "Stock Cupboard";
            this.InfoToolTipManager.SetUltraToolTip(this.ultraLabel4, ultraToolTipInfo1);
            // 
            // optStockType
            // 
            this.optStockType.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.optStockType.Location = new System.Drawing.Point(128, 80);
            this.optStockType.Name = "optStockType";
            this.optStockType.Size = new System.Drawing.Size(200, 23);
            this.optStockType.TabIndex = 623;
            this.optStockType.ValueChanged += new System.EventHandler(this.optStockType_ValueChanged);
            this.optStockType.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.optStockType.Validating += new System.ComponentModel.CancelEventHandler(this.optStockType_Validating);
            // 
            // lblEndDate
            // 
            this.lblEndDate.Location = new System.Drawing.Point(8, 32);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Size = new System.Drawing.Size(112, 23);
            this.lblEndDate.StyleSetName = "MandatoryLabel";
            this.lblEndDate.TabIndex = 642;
            this.lblEndDate.Text = "End Date:";
            // 
            // dtpEnd
            // 
            this.dtpEnd.AllowNull = false;
            this.dtpEnd.AutoSize = false;
            this.dtpEnd.DateButtons.Add(dateButton1);
            this.dtpEnd.Location = new System.Drawing.Point(128, 32);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.NonAutoSizeHeight = 21;
            this.dtpEnd.Size = new System.Drawing.Size(200, 23);
            this.dtpEnd.TabIndex = 2;
            this.dtpEnd.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.dtpEnd.Validating += new System.ComponentModel.CancelEventHandler(this.dtpEnd_Validating);
            // 
            // ddAdministeredBy
            // 
            this.ddAdministeredBy.Location = new System.Drawing.Point(128, 56);
            this.ddAdministeredBy.Name = "ddAdministeredBy";
            this.ddAdministeredBy.PersonFilter = RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Staff | RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Vet;
            this.ddAdministeredBy.Size = new System.Drawing.Size(232, 23);
            this.ddAdministeredBy.TabIndex = 3;
            this.ddAdministeredBy.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblTreatmentDate
            // 
            this.lblTreatmentDate.Location = new System.Drawing.Point(8, 8);
            this.lblTreatmentDate.Name = "lblTreatmentDate";
            this.lblTreatmentDate.Size = new System.Drawing.Size(112, 23);
            this.lblTreatmentDate.StyleSetName = "MandatoryLabel";
            this.lblTreatmentDate.TabIndex = 640;
            this.lblTreatmentDate.Text = "Start Date:";
            // 
            // dtpStart
            // 
            this.dtpStart.AllowNull = false;
            this.dtpStart.AutoSize = false;
            this.dtpStart.DateButtons.Add(dateButton2);
            this.dtpStart.Location = new System.Drawing.Point(128, 8);
            this.dtpStart.Name = "dtpStart";
            this.dtpStart.NonAutoSizeHeight = 21;
            this.dtpStart.Size = new System.Drawing.Size(200, 23);
            this.dtpStart.TabIndex = 1;
            this.dtpStart.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblAdministeredBy
            // 
            this.lblAdministeredBy.Location = new System.Drawing.Point(0, 56);
            this.lblAdministeredBy.Name = "lblAdministeredBy";
            this.lblAdministeredBy.Size = new System.Drawing.Size(120, 23);
            this.lblAdministeredBy.StyleSetName = "OptionalLabel";
            this.lblAdministeredBy.TabIndex = 601;
            this.lblAdministeredBy.Text = "Administered By:";
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader3.TabIndex = 622;
            this.dialogSectionHeader3.Title = "Enter feed details";
            // 
            // pnlNotes
            // 
            this.pnlNotes.Location = new System.Drawing.Point(0, 48);
            this.pnlNotes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlNotes.Name = "pnlNotes";
            this.pnlNotes.Size = new System.Drawing.Size(370, 416);
            this.pnlNotes.TabIndex = 134;
            this.pnlNotes.Visible = false;
            // 
            // pnlSummary
            // 
            this.pnlSummary.ClientArea.Controls.Add(this.ultraPanel3);
            this.pnlSummary.ClientArea.Controls.Add(this.summaryBox);
            this.pnlSummary.ClientArea.Controls.Add(this.dialogSectionHeader5);
            this.pnlSummary.Location = new System.Drawing.Point(0, 48);
            this.pnlSummary.Name = "pnlSummary";
            this.pnlSummary.Size = new System.Drawing.Size(368, 416);
            this.pnlSummary.StyleSetName = "DialogPanel";
            this.pnlSummary.TabIndex = 135;
            this.pnlSummary.Tag = "1";
            this.pnlSummary.Visible = false;
            // 
            // ultraPanel3
            // 
            this.ultraPanel3.ClientArea.Controls.Add(this.chkBatch);
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraPanel4);
            this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel3.Location = new System.Drawing.Point(0, 111);
            this.ultraPanel3.Name = "ultraPanel3";
            this.ultraPanel3.Size = new System.Drawing.Size(368, 103);
            this.ultraPanel3.TabIndex = 631;
            // 
            // chkBatch
            // 
            this.chkBatch.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkBatch.Location = new System.Drawing.Point(0, 32);
            this.chkBatch.Name = "chkBatch";
            this.chkBatch.Size = new System.Drawing.Size(368, 24);
            this.chkBatch.TabIndex = 654;
            // 
            // ultraPanel4
            // 
            this.ultraPanel4.ClientArea.Controls.Add(this.ultraLabel59);
            this.ultraPanel4.ClientArea.Controls.Add(this.ultraLabel60);
            this.ultraPanel4.ClientArea.Controls.Add(this.ultraLabel61);
            this.ultraPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel4.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel4.Name = "ultraPanel4";
            this.ultraPanel4.Size = new System.Drawing.Size(368, 24);
            this.ultraPanel4.TabIndex = 4;
            // 
            // ultraLabel59
            // 
            this.ultraLabel59.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel59.Location = new System.Drawing.Point(0, 23);
            this.ultraLabel59.Name = "ultraLabel59";
            this.ultraLabel59.Size = new System.Drawing.Size(368, 1);
            this.ultraLabel59.StyleSetName = "DialogDividerLabel";
            this.ultraLabel59.TabIndex = 627;
            // 
            // ultraLabel60
            // 
            this.ultraLabel60.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel60.Location = new System.Drawing.Point(0, 1);
            this.ultraLabel60.Name = "ultraLabel60";
            this.ultraLabel60.Size = new System.Drawing.Size(368, 22);
            this.ultraLabel60.StyleSetName = "PanelHeader";
            this.ultraLabel60.TabIndex = 626;
            this.ultraLabel60.Text = "Actions";
            // 
            // ultraLabel61
            // 
            this.ultraLabel61.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel61.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel61.Name = "ultraLabel61";
            this.ultraLabel61.Size = new System.Drawing.Size(368, 1);
            this.ultraLabel61.StyleSetName = "DialogDividerLabel";
            this.ultraLabel61.TabIndex = 628;
            // 
            // summaryBox
            // 
            this.summaryBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.summaryBox.Location = new System.Drawing.Point(0, 24);
            this.summaryBox.Name = "summaryBox";
            this.summaryBox.QtyFontSize = 20F;
            this.summaryBox.Size = new System.Drawing.Size(368, 87);
            this.summaryBox.TabIndex = 652;
            // 
            // dialogSectionHeader5
            // 
            this.dialogSectionHeader5.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader5.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader5.Name = "dialogSectionHeader5";
            this.dialogSectionHeader5.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader5.TabIndex = 648;
            this.dialogSectionHeader5.Title = "Summary";
            // 
            // pnlAnimals
            // 
            this.pnlAnimals.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlAnimals.ClientArea.Controls.Add(this.gridAnimals);
            this.pnlAnimals.ClientArea.Controls.Add(this.ctrAnimals);
            this.pnlAnimals.ClientArea.Controls.Add(this.ftrAnimals);
            this.pnlAnimals.ClientArea.Controls.Add(this.ultraPanel7);
            this.pnlAnimals.ClientArea.Controls.Add(this.dialogSectionHeader7);
            this.pnlAnimals.Location = new System.Drawing.Point(0, 48);
            this.pnlAnimals.Name = "pnlAnimals";
            this.pnlAnimals.Size = new System.Drawing.Size(366, 416);
            this.pnlAnimals.StyleSetName = "DialogPanel";
            this.pnlAnimals.TabIndex = 136;
            this.pnlAnimals.Tag = "1";
            this.pnlAnimals.Visible = false;
            // 
            // gridAnimals
            // 
            this.gridAnimals.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.BorderColor = System.Drawing.SystemColors.Window;
            this.gridAnimals.DisplayLayout.GroupByBox.Appearance = appearance1;
            appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridAnimals.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
            this.gridAnimals.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance3.BackColor2 = System.Drawing.SystemColors.Control;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridAnimals.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
            this.gridAnimals.DisplayLayout.MaxColScrollRegions = 1;
            this.gridAnimals.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridAnimals.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridAnimals.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridAnimals.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridAnimals.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridAnimals.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridAnimals.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridAnimals.LayoutName = null;
            this.gridAnimals.Location = new System.Drawing.Point(0, 78);
            this.gridAnimals.Name = "gridAnimals";
            this.gridAnimals.PhsLayout = null;
            this.gridAnimals.Size = new System.Drawing.Size(366, 314);
            this.gridAnimals.TabIndex = 14;
            this.gridAnimals.Text = "grid1";
            this.gridAnimals.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridAnimals_InitializeLayout);
            this.gridAnimals.AfterCellListCloseUp += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridAnimals_AfterCellListCloseUp);
            this.gridAnimals.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridAnimals_ClickCell);
            // 
            // ctrAnimals
            // 
            this.ctrAnimals.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ctrAnimals.Location = new System.Drawing.Point(0, 392);
            this.ctrAnimals.Name = "ctrAnimals";
            this.ctrAnimals.Size = new System.Drawing.Size(366, 24);
            this.ctrAnimals.TabIndex = 661;
            // 
            // ftrAnimals
            // 
            this.ftrAnimals.BackColor = System.Drawing.Color.White;
            this.ftrAnimals.Dock = System.Windows.Forms.DockStyle.Top;
            this.ftrAnimals.FixedFilter = "";
            this.ftrAnimals.Location = new System.Drawing.Point(0, 56);
            this.ftrAnimals.Name = "ftrAnimals";
            this.ftrAnimals.Size = new System.Drawing.Size(366, 22);
            this.ftrAnimals.TabIndex = 660;
            this.ftrAnimals.FilterChanged += new ValraLin.Filter.FilterChangeEventHandler(this.ftrAnimals_FilterChanged);
            // 
            // ultraPanel7
            // 
            this.ultraPanel7.ClientArea.Controls.Add(this.btnPrint);
            this.ultraPanel7.ClientArea.Controls.Add(this.btnCsv);
            this.ultraPanel7.ClientArea.Controls.Add(this.btnEid);
            this.ultraPanel7.ClientArea.Controls.Add(this.btnBatch);
            this.ultraPanel7.ClientArea.Controls.Add(this.btnGridSetup);
            this.ultraPanel7.ClientArea.Controls.Add(this.btnClear);
            this.ultraPanel7.ClientArea.Controls.Add(this.BarcodeReader);
            this.ultraPanel7.ClientArea.Controls.Add(this.btnAddAnimal);
            this.ultraPanel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel7.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel7.Name = "ultraPanel7";
            this.ultraPanel7.Size = new System.Drawing.Size(366, 32);
            this.ultraPanel7.StyleSetName = "Toolbar";
            this.ultraPanel7.TabIndex = 656;
            // 
            // btnPrint
            // 
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnPrint.Appearance = appearance4;
            this.btnPrint.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPrint.ImageSize = new System.Drawing.Size(24, 24);
            this.btnPrint.Location = new System.Drawing.Point(160, 0);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.RightLine = true;
            this.btnPrint.Size = new System.Drawing.Size(32, 32);
            this.btnPrint.StyleSetName = "Toolbar";
            this.btnPrint.TabIndex = 669;
            ultraToolTipInfo2.ToolTipText = "Print Grid";
            this.ToolTipController.SetUltraToolTip(this.btnPrint, ultraToolTipInfo2);
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnCsv
            // 
            appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnCsv.Appearance = appearance5;
            this.btnCsv.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnCsv.ImageSize = new System.Drawing.Size(24, 24);
            this.btnCsv.Location = new System.Drawing.Point(128, 0);
            this.btnCsv.Name = "btnCsv";
            this.btnCsv.RightLine = true;
            this.btnCsv.Size = new System.Drawing.Size(32, 32);
            this.btnCsv.StyleSetName = "Toolbar";
            this.btnCsv.TabIndex = 671;
            ultraToolTipInfo3.ToolTipText = "Import CSV File";
            this.ToolTipController.SetUltraToolTip(this.btnCsv, ultraToolTipInfo3);
            this.btnCsv.Click += new System.EventHandler(this.btnCsv_Click);
            // 
            // btnEid
            // 
            appearance6.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance6.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnEid.Appearance = appearance6;
            this.btnEid.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnEid.ImageSize = new System.Drawing.Size(24, 24);
            this.btnEid.Location = new System.Drawing.Point(96, 0);
            this.btnEid.Name = "btnEid";
            this.btnEid.RightLine = true;
            this.btnEid.Size = new System.Drawing.Size(32, 32);
            this.btnEid.StyleSetName = "Toolbar";
            this.btnEid.TabIndex = 665;
            ultraToolTipInfo4.ToolTipText = "EID Reader";
            this.ToolTipController.SetUltraToolTip(this.btnEid, ultraToolTipInfo4);
            this.btnEid.Click += new System.EventHandler(this.btnEid_Click);
            // 
            // btnBatch
            // 
            appearance7.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance7.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnBatch.Appearance = appearance7;
            this.btnBatch.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnBatch.ImageSize = new System.Drawing.Size(24, 24);
            this.btnBatch.Location = new System.Drawing.Point(64, 0);
            this.btnBatch.Name = "btnBatch";
            this.btnBatch.RightLine = true;
            this.btnBatch.Size = new System.Drawing.Size(32, 32);
            this.btnBatch.StyleSetName = "Toolbar";
            this.btnBatch.TabIndex = 1;
            ultraToolTipInfo5.ToolTipText = "Open Batch";
            this.ToolTipController.SetUltraToolTip(this.btnBatch, ultraToolTipInfo5);
            this.btnBatch.Click += new System.EventHandler(this.btnBatch_Click);
            // 
            // btnGridSetup
            // 
            appearance8.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance8.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnGridSetup.Appearance = appearance8;
            this.btnGridSetup.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnGridSetup.ImageSize = new System.Drawing.Size(24, 24);
            this.btnGridSetup.LeftLine = true;
            this.btnGridSetup.Location = new System.Drawing.Point(302, 0);
            this.btnGridSetup.Name = "btnGridSetup";
            this.btnGridSetup.Size = new System.Drawing.Size(32, 32);
            this.btnGridSetup.StyleSetName = "Toolbar";
            this.btnGridSetup.TabIndex = 667;
            this.btnGridSetup.TabStop = false;
            ultraToolTipInfo6.ToolTipText = "Grid Setup";
            this.ToolTipController.SetUltraToolTip(this.btnGridSetup, ultraToolTipInfo6);
            this.btnGridSetup.Click += new System.EventHandler(this.btnGridSetup_Click);
            // 
            // btnClear
            // 
            appearance9.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance9.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnClear.Appearance = appearance9;
            this.btnClear.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClear.ImageSize = new System.Drawing.Size(24, 24);
            this.btnClear.LeftLine = true;
            this.btnClear.Location = new System.Drawing.Point(334, 0);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(32, 32);
            this.btnClear.StyleSetName = "Toolbar";
            this.btnClear.TabIndex = 2;
            this.btnClear.TabStop = false;
            ultraToolTipInfo7.ToolTipText = "Clear Animals";
            this.ToolTipController.SetUltraToolTip(this.btnClear, ultraToolTipInfo7);
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // BarcodeReader
            // 
            this.BarcodeReader.BackColor = System.Drawing.Color.White;
            this.BarcodeReader.Dock = System.Windows.Forms.DockStyle.Left;
            this.BarcodeReader.Location = new System.Drawing.Point(32, 0);
            this.BarcodeReader.Name = "BarcodeReader";
            this.BarcodeReader.RightLine = true;
            this.BarcodeReader.Size = new System.Drawing.Size(32, 32);
            this.BarcodeReader.StyleSetName = "Toolbar";
            this.BarcodeReader.TabIndex = 663;
            ultraToolTipInfo8.ToolTipText = "Barcode Reader";
            this.ToolTipController.SetUltraToolTip(this.BarcodeReader, ultraToolTipInfo8);
            this.BarcodeReader.BarcodeRead += new ValraLin.Controls.BarcodeReadEventHandler(this.BarcodeReader_BarcodeRead);
            // 
            // btnAddAnimal
            // 
            appearance10.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance10.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnAddAnimal.Appearance = appearance10;
            this.btnAddAnimal.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnAddAnimal.ImageSize = new System.Drawing.Size(24, 24);
            this.btnAddAnimal.Location = new System.Drawing.Point(0, 0);
            this.btnAddAnimal.Name = "btnAddAnimal";
            this.btnAddAnimal.RightLine = true;
            this.btnAddAnimal.Size = new System.Drawing.Size(32, 32);
            this.btnAddAnimal.StyleSetName = "Toolbar";
            this.btnAddAnimal.TabIndex = 0;
            ultraToolTipInfo9.ToolTipText = "Add Animal";
            this.ToolTipController.SetUltraToolTip(this.btnAddAnimal, ultraToolTipInfo9);
            this.btnAddAnimal.Click += new System.EventHandler(this.btnAddAnimal_Click);
            // 
            // dialogSectionHeader7
            // 
            this.dialogSectionHeader7.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader7.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader7.Name = "dialogSectionHeader7";
            this.dialogSectionHeader7.Size = new System.Drawing.Size(366, 24);
            this.dialogSectionHeader7.TabIndex = 649;
            this.dialogSectionHeader7.Title = "Cattle fed";
            // 
            // pnlNameOnly
            // 
            this.pnlNameOnly.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlNameOnly.AutoScroll = true;
            this.pnlNameOnly.ClientArea.Controls.Add(this.pnlLazy);
            this.pnlNameOnly.ClientArea.Controls.Add(this.hdrPedigree);
            this.pnlNameOnly.Location = new System.Drawing.Point(0, 48);
            this.pnlNameOnly.Name = "pnlNameOnly";
            this.pnlNameOnly.Size = new System.Drawing.Size(368, 416);
            this.pnlNameOnly.StyleSetName = "DialogPanel";
            this.pnlNameOnly.TabIndex = 689;
            this.pnlNameOnly.Tag = "1";
            this.pnlNameOnly.Visible = false;
            // 
            // pnlLazy
            // 
            this.pnlLazy.ClientArea.Controls.Add(this.chkIsOrganic);
            this.pnlLazy.ClientArea.Controls.Add(this.ultraLabel3);
            this.pnlLazy.ClientArea.Controls.Add(this.lblBatchNumber);
            this.pnlLazy.ClientArea.Controls.Add(this.txtBatchNumber);
            this.pnlLazy.ClientArea.Controls.Add(this.ddSupplier);
            this.pnlLazy.ClientArea.Controls.Add(this.lblSupplier);
            this.pnlLazy.ClientArea.Controls.Add(this.lblQty);
            this.pnlLazy.ClientArea.Controls.Add(this.numQty);
            this.pnlLazy.ClientArea.Controls.Add(this.ddProductName);
            this.pnlLazy.ClientArea.Controls.Add(this.lblProductName);
            this.pnlLazy.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlLazy.Location = new System.Drawing.Point(0, 24);
            this.pnlLazy.Name = "pnlLazy";
            this.pnlLazy.Size = new System.Drawing.Size(368, 136);
            this.pnlLazy.TabIndex = 3;
            // 
            // chkIsOrganic
            // 
            this.chkIsOrganic.Location = new System.Drawing.Point(128, 104);
            this.chkIsOrganic.Name = "chkIsOrganic";
            this.chkIsOrganic.Size = new System.Drawing.Size(16, 23);
            this.chkIsOrganic.TabIndex = 5;
            this.chkIsOrganic.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(16, 104);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel3.StyleSetName = "OptionalLabel";
            this.ultraLabel3.TabIndex = 711;
            this.ultraLabel3.Text = "Is Organic:";
            // 
            // lblBatchNumber
            // 
            this.lblBatchNumber.Location = new System.Drawing.Point(8, 56);
            this.lblBatchNumber.Name = "lblBatchNumber";
            this.lblBatchNumber.Size = new System.Drawing.Size(112, 23);
            this.lblBatchNumber.StyleSetName = "OptionalLabel";
            this.lblBatchNumber.TabIndex = 709;
            this.lblBatchNumber.Text = "Batch Number:";
            // 
            // txtBatchNumber
            // 
            this.txtBatchNumber.AutoSize = false;
            this.txtBatchNumber.Location = new System.Drawing.Point(128, 56);
            this.txtBatchNumber.MaxLength = 30;
            this.txtBatchNumber.Name = "txtBatchNumber";
            this.txtBatchNumber.Size = new System.Drawing.Size(200, 23);
            this.txtBatchNumber.TabIndex = 3;
            this.txtBatchNumber.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddSupplier
            // 
            this.ddSupplier.Location = new System.Drawing.Point(128, 80);
            this.ddSupplier.Name = "ddSupplier";
            this.ddSupplier.PersonFilter = RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Supplier;
            this.ddSupplier.Size = new System.Drawing.Size(232, 23);
            this.ddSupplier.TabIndex = 4;
            this.ddSupplier.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblSupplier
            // 
            this.lblSupplier.Location = new System.Drawing.Point(16, 80);
            this.lblSupplier.Name = "lblSupplier";
            this.lblSupplier.Size = new System.Drawing.Size(104, 23);
            this.lblSupplier.StyleSetName = "OptionalLabel";
            this.lblSupplier.TabIndex = 708;
            this.lblSupplier.Text = "Supplier:";
            // 
            // lblQty
            // 
            this.lblQty.Location = new System.Drawing.Point(8, 32);
            this.lblQty.Name = "lblQty";
            this.lblQty.Size = new System.Drawing.Size(112, 23);
            this.lblQty.StyleSetName = "MandatoryLabel";
            this.lblQty.TabIndex = 705;
            this.lblQty.Text = "Daily Qty Each:";
            // 
            // numQty
            // 
            this.numQty.BackColor = System.Drawing.Color.FromArgb(216, 223, 234);
            this.numQty.DecimalLength = 2;
            this.numQty.Location = new System.Drawing.Point(128, 32);
            this.numQty.Name = "numQty";
            this.numQty.Padding = new System.Windows.Forms.Padding(0, 0, 34, 0);
            this.numQty.Size = new System.Drawing.Size(200, 23);
            this.numQty.TabIndex = 2;
            this.numQty.Unit = 0;
            this.numQty.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.numQty.Validating += new System.ComponentModel.CancelEventHandler(this.numQty_Validating);
            // 
            // ddProductName
            // 
            this.ddProductName.AutoSize = false;
            this.ddProductName.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.ddProductName.Key = "RalveLia.Stock.FeedName";
            this.ddProductName.Location = new System.Drawing.Point(128, 8);
            this.ddProductName.MaxLength = 20;
            this.ddProductName.Name = "ddProductName";
            this.ddProductName.Size = new System.Drawing.Size(200, 23);
            this.ddProductName.TabIndex = 1;
            this.ddProductName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddProductName.Validating += new System.ComponentModel.CancelEventHandler(this.ddProductName_Validating);
            // 
            // lblProductName
            // 
            this.lblProductName.Location = new System.Drawing.Point(16, 8);
            this.lblProductName.Name = "lblProductName";
            this.lblProductName.Size = new System.Drawing.Size(104, 23);
            this.lblProductName.StyleSetName = "MandatoryLabel";
            this.lblProductName.TabIndex = 703;
            this.lblProductName.Text = "Feed Name:";
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(368, 24);
            this.hdrPedigree.TabIndex = 647;
            this.hdrPedigree.Title = "Feed details";
            // 
            // pnlStock
            // 
            this.pnlStock.Location = new System.Drawing.Point(0, 48);
            this.pnlStock.Name = "pnlStock";
            this.pnlStock.Size = new System.Drawing.Size(360, 408);
            this.pnlStock.TabIndex = 690;
            this.pnlStock.Visible = false;
            // 
            // frmAddNourish
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 511);
            this.Controls.Add(this.pnlSummary);
            this.Controls.Add(this.pnlNotes);
            this.Controls.Add(this.pnlNameOnly);
            this.Controls.Add(this.pnlStock);
            this.Controls.Add(this.pnlBasicDetails);
            this.Controls.Add(this.pnlAnimals);
            this.Name = "frmAddNourish";
            this.ShowSettings = true;
            this.Text = "Add Feed";
            this.Controls.SetChildIndex(this.pnlAnimals, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.Controls.SetChildIndex(this.pnlStock, 0);
            this.Controls.SetChildIndex(this.pnlNameOnly, 0);
            this.Controls.SetChildIndex(this.pnlNotes, 0);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlSummary, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.panel6.ClientArea.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.optStockType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpStart)).EndInit();
            this.pnlSummary.ClientArea.ResumeLayout(false);
            this.pnlSummary.ResumeLayout(false);
            this.ultraPanel3.ClientArea.ResumeLayout(false);
            this.ultraPanel3.ResumeLayout(false);
            this.ultraPanel4.ClientArea.ResumeLayout(false);
            this.ultraPanel4.ResumeLayout(false);
            this.pnlAnimals.ClientArea.ResumeLayout(false);
            this.pnlAnimals.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridAnimals)).EndInit();
            this.ultraPanel7.ClientArea.ResumeLayout(false);
            this.ultraPanel7.ResumeLayout(false);
            this.pnlNameOnly.ClientArea.ResumeLayout(false);
            this.pnlNameOnly.ResumeLayout(false);
            this.pnlLazy.ClientArea.ResumeLayout(false);
            this.pnlLazy.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkIsOrganic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBatchNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddProductName)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
