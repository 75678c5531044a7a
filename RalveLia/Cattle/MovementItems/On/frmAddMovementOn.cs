/*
 * Runs a wizard that records cattle moving onto one of the business's holdings, then writes one
 * movement record per animal. The animals sit in the extensions list, and a filtered view over
 * that list feeds the grid and the row counter. Any change to the list is followed by UpdateView
 * so the grid, filter and counter catch up. Animals come from the constructor arguments, EID
 * reads, batches, CSV and transfer imports, barcodes, portal sessions or the add dialog.
 * OnWizardValidation checks the details and animals pages, and Save turns each extension into a
 * Movement. It then writes animals, movements, optional BVD tests and the batch on one connection
 * and commits once at the end.
 */
namespace RalveLia.Cattle.MovementItems.On {
    using RalveLia.Cattle.AnimalItems;
    using frmBatchListing = ValraLin.Dialogs.Batching.frmBatchListing;
    using RalveLia.Cattle.CsvItems;
    using RalveLia.Cattle.EidItems;
    using RalveLia.Cattle.TransportItems;
    using RalveLia.Common.Controls;
    using RalveLia.Common.Images;
    using RalveLia.Contacts.LocationItems;
    using RalveLia.Contacts.PersonItems;
    using RalveLia.Data;
    using RalveLia.Data.Cattle;
    using RalveLia.Data.Cattle.Enums;
    using RalveLia.Data.Common.Enums;
    using RalveLia.Data.Contacts;
    using RalveLia.Data.Contacts.Enums;
    using RalveLia.Data.Db;
    using RalveLia.Data.RalveLiaHub;
    using RalveLia.Data.Hardware;
    using RalveLia.Data.Portal;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinGrid;
    using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
    using Infragistics.Win.UltraWinToolbars;
    using ValraLin;
    using ValraLin.Controls;
    using ValraLin.Controls.NumberEditors;
    using ValraLin.Data;
    using ValraLin.Data.Binding;
    using ValraLin.Data.Cattle;
    using ValraLin.Data.Eartag;
    using ValraLin.Data.Eartag.Cattle;
    using static ValraLin.Data.Extensions;
    using ValraLin.Data.Hardware;
    using ValraLin.Dialogs.Batching;
    using ValraLin.Filter;
    using ValraLin.Forms;
    using ValraLin.Forms.Wizard;
    using ValraLin.Grid;
    using ValraLin.Grid.Layout;
    using ValraLin.Panels;
    using ValraLin.Validation;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;
    using Settings = RalveLia.Data.Settings;

    public partial class frmAddMovementOn : WizardForm {
        /// <summary>
        /// Wraps each existing animal as it is, with no defaulter pass. Preparation must run before
        /// the loop because it is what creates the extensions list.
        /// </summary>
        public frmAddMovementOn(List<Animal> originals, Transit transit) {
            InitializeComponent();
            Preparation(transit);

            foreach (Animal item in originals) {
                this.extensions.Add(new MovementOnExtension(item));
            }
        }

        /// <summary>
        /// A session date replaces the default of today only when a session is given and its date
        /// is not the blank marker. The time part is dropped with .Date.
        /// </summary>
        public frmAddMovementOn(SessionData session, List<ReadItem> eidAnimals, Transit transit) {
            InitializeComponent();
            Preparation(transit);

            if (session != null && session.SessionDate != Constants.BLANK_DATE) {
                this.dtpMovement.Value = session.SessionDate.Date;
            }

            this.AddEid(eidAnimals);
        }

        /// <summary>
        /// Only the animal is taken from each batch entry. Unlike AddBatch, the batch weight is not
        /// copied and the defaulter does not run.
        /// </summary>
        public frmAddMovementOn(List<AnimalBatch> batchAnimals, Transit transit) {
            InitializeComponent();
            Preparation(transit);

            foreach (AnimalBatch item in batchAnimals) {
                this.extensions.Add(new MovementOnExtension(item.Animal));
            }
        }

        /// <summary>
        /// The movement date comes from the first portal item's timestamp, and only the date part
        /// is kept. The haulier details come from the session's extended-details JSON. They are
        /// applied only when it parses to a non-null object.
        /// </summary>
        public frmAddMovementOn(PortalCattleSession session, List<PortalCattleSessionItem> portalAnimals, Transit transit) {
            InitializeComponent();
            Preparation(transit);

            if (portalAnimals.Any()) {
                this.dtpMovement.Value = portalAnimals.First().TimeStamp.Date;
            }

            HubCattleSessionMovement additional;
            if (session != null && ValraLin.Data.Json.Serialization.TryParseJson(session.ExtendedDetails, out additional) && additional != null) {
                // A haulier of -1 stands for none given, so the default haulier that Preparation
                // set from settings stays.
                if (additional.Haulier != -1) {
                    this.ddHaulier.ContactId = additional.Haulier;
                }

                // The registration is written after the haulier, so this value is the last one put
                // into the box.
                if (!additional.HaulierRegNo.Empty()) {
                    this.ddHaulierRegNo.Text = additional.HaulierRegNo;
                }
            }

            this.AddPortal(portalAnimals);
        }


        /// <summary>
        /// Wizard page indexes used by AddPanel, PageVisibility and the validation and navigation
        /// switches. Summary stays at 3 even when the Notes page is not added.
        /// </summary>
        private static class Page {
            public const int BasicDetails = 0;
            public const int Animals = 1;
            public const int Notes = 2;
            public const int Summary = 3;
        }

        /// <summary>
        /// Null until Save runs. After Save it holds one movement per extension, in list order.
        /// </summary>
        public List<Movement> Movements { get; private set; }

        /// <summary>
        /// The master list that every add, clear and remove works on. The view wraps it for
        /// filtering, and per-row validation walks this list rather than the view.
        /// </summary>
        private BindingList<MovementOnExtension> extensions;
        private BindingListView<MovementOnExtension> view;
        /// <summary>
        /// Fills new extensions with default values for the given scan source. EndSession is called
        /// on it when the form closes.
        /// </summary>
        private MovementOnDefaulter defaulter;
        /// <summary>
        /// A single add-animal dialog reused for every manual add. It is cleared before each show
        /// and disposed in OnDispose, and its duplicate check looks at this form's list.
        /// </summary>
        private frmAddAnimal addAnimal;

        /// <summary>
        /// Builds the shared state in a fixed order. The list is created before the view, and the
        /// grid's LayoutName is set before the view is attached as its data source. After that come
        /// defaults for the date, locations and haulier, then registration of the wizard pages.
        /// </summary>
        private void Preparation(Transit transit) {
            this.SetHeader("Add Movement On");

            this.extensions = new BindingList<MovementOnExtension>();
            this.defaulter = new MovementOnDefaulter();

            this.addAnimal = new frmAddAnimal();
            this.addAnimal.DuplicateCheck += Animal_DuplicateCheck;

            // The layout is keyed by the full form type name plus ".Animals", so the grid layout
            // is saved and loaded under that name.
            this.gridAnimals.LayoutName = this.GetType()?.ToString() + ".Animals";
            this.gridAnimals.DataSource = this.view = new BindingListView<MovementOnExtension>(this.extensions);
            this.ctrAnimals.List = this.view;

            this.btnAddAnimal.LoadImages(ValraLin.Images.Size24x24.Normal.Add, ValraLin.Images.Size24x24.Hot.Add);
            this.btnBatch.LoadImages(RalveLia.Common.Images.Size24x24.Normal.Open, RalveLia.Common.Images.Size24x24.Hot.Open);
            this.btnEid.LoadImages(RalveLia.Common.Images.Size24x24.Normal.EidReader, RalveLia.Common.Images.Size24x24.Hot.EidReader);
            this.btnCsv.LoadImages(ValraLin.Images.Size24x24.Normal.Spreadsheet, ValraLin.Images.Size24x24.Hot.Spreadsheet);
            this.btnPrint.LoadImages(ValraLin.Images.Size24x24.Normal.Print, ValraLin.Images.Size24x24.Hot.Print);
            this.btnGridSetup.LoadImages(RalveLia.Common.Images.Size24x24.Normal.GridSetup, RalveLia.Common.Images.Size24x24.Hot.GridSetup);
            this.btnClear.LoadImages(ValraLin.Images.Size24x24.Normal.Clear, ValraLin.Images.Size24x24.Hot.Clear);
            this.btnPopulate.LoadImages(RalveLia.Common.Images.Size24x24.Normal.Fill, RalveLia.Common.Images.Size24x24.Hot.Fill);
            this.btnDefaulting.LoadImages(ValraLin.Images.Size24x24.Normal.Options, ValraLin.Images.Size24x24.Hot.Options);

            // The date defaults to today here. The EID and portal constructors may overwrite it
            // right after Preparation returns.
            this.dtpMovement.Value = DateTime.Today;

            // Both locations come from the transit, and validation later requires them to be
            // present and different.
            this.ddMovedFrom.LocationId = transit.From;
            this.ddMovedTo.LocationId = transit.To;

            // The default haulier from settings. OnClickSettings compares the current haulier with
            // the settings form's original haulier to decide whether to swap in a new default.
            this.ddHaulier.ContactId = Settings.Cattle.Haulier;

            this.wizard.AddPanel(Page.BasicDetails, this.pnlBasicDetails);
            this.wizard.AddPanel(Page.Animals, this.pnlAnimals);
            // The Notes page is registered only when the settings flag is on, and OnClickSettings
            // can toggle it later.
            if (Settings.Cattle.WizardPage.MovementNotes) {
                this.wizard.AddPanel(Page.Notes, this.pnlNotes);
            }

            this.wizard.AddPanel(Page.Summary, this.pnlSummary);

            // All four page panels share the same location and size, so the panel brought to the
            // front is the page that shows.
            this.pnlBasicDetails.BringToFront();

            this.ActiveControl = this.dtpMovement;
        }

        /// <summary>
        /// Clears this page's errors, then runs each rule and lets each one add its own errors. The
        /// same rule methods also run from the controls' Validating events, so errors show as the
        /// user tabs through the fields.
        /// </summary>
        private bool ValidationBasicDetails() {
            this.ClearErrors(Page.BasicDetails);

            this.MovedFrom_Validation();
            this.MovedTo_Validation();
            this.Haulier_Validation();
            this.Showground_Validation();
            this.Ownership_Validation();

            return this.CheckValidation(Page.BasicDetails);
        }

        /// <summary>
        /// Per-row checks and the duplicate count go through the whole extensions list, and row
        /// errors are marked on the rows the grid shows. An empty list fails with a single error.
        /// </summary>
        private bool ValidationAnimals() {
            this.ClearErrors(Page.Animals);

            if (!extensions.Any()) {
                this.AddError(Page.Animals, ValidationMessage.Minimum("Animal", 0));
            }
            else {
                // Clears the marks in the grid's Errors column first, so fixed rows lose their old
                // marks before the list is checked again.
                this.gridAnimals.ClearErrors("Errors");

                foreach (MovementOnExtension extension in this.extensions) {
                    // Row lookup is by list object and runs once per extension. The row is null
                    // when the view has filtered that extension out.
                    UltraGridRow row = this.gridAnimals.Rows.Cast<UltraGridRow>().FirstOrDefault(item => item.ListObject == extension);

                    int correctDigit;
                    // The check is skipped when the dam is blank. When it fails, correctDigit
                    // holds the digit the tag should end with.
                    if (!extension.GeneticDam.Empty() && !CheckDigit.Allowable(extension.GeneticDam, out correctDigit)) {
                        this.AddError(Page.Animals, new ValidationItem(string.Format("{0} - Incorrect check digit, should be {1}", extension.Eartag, correctDigit), 1));
                        if (row != null) this.gridAnimals.AddError(row, 0, string.Format("Incorrect check digit, should be {0}", correctDigit), "Errors");
                    }

                    // A null date of birth does not trip this comparison, because a lifted
                    // comparison with null is false. The null case is reported by the check
                    // further down.
                    if (extension.DateOfBirth > this.dtpMovement.Value) {
                        this.AddError(Page.Animals, new ValidationItem(extension.Eartag + " - Date of birth cannot be after movement date"));
                        if (row != null) this.gridAnimals.AddError(row, 0, "Date of birth cannot be after movement date", "Errors");
                    }

                    if (!CattleStatus.IsValid(extension.CattleStatus)) {
                        this.AddError(Page.Animals, new ValidationItem(extension.Eartag + " - Please select a status"));
                        if (row != null) this.gridAnimals.AddError(row, 0, "Please select a status", "Errors");
                    }

                    if (extension.Breed.Empty()) {
                        this.AddError(Page.Animals, new ValidationItem(extension.Eartag + " - Please select a breed"));
                        if (row != null) this.gridAnimals.AddError(row, 0, "Please enter the breed", "Errors");
                    }

                    if (extension.DateOfBirth == null) {
                        this.AddError(Page.Animals, new ValidationItem(extension.Eartag + " - Please enter the date of birth"));
                        if (row != null) this.gridAnimals.AddError(row, 0, "Please enter the date of birth", "Errors");
                    }
                }

                // check for duplicates
                var duplicates = from x in this.extensions
                                 group x by x.Eartag into g
                                 where g.Count() > 1
                                 select new { Key = g.Key, Count = g.Count() };

                // Grouping is by exact eartag text. For example, three rows tagged the same give
                // one message saying the tag is in the list 3 times.
                foreach (var item in duplicates) {
                    this.AddError(Page.Animals, new ValidationItem(string.Format("{0} is in the movement list {1} times", item.Key, item.Count)));
                }
            }

            // The result becomes e.Passed in OnWizardValidation and decides whether the wizard may
            // move on.
            return this.CheckValidation(Page.Animals);
        }

        /// <summary>
        /// Works in two passes. The first commits every extension and stamps the fields shared by
        /// the whole movement, with no database work. The second opens one connection and, for each
        /// extension in turn, writes the animal, the movement and an optional BVD test. It then
        /// resyncs the animal, reports the arrival and records the tag, before the batch is saved
        /// and the transaction is committed.
        /// </summary>
        protected override void Save() {
            this.Status = "Preparing Save";

            // Every movement in this save shares one event group. The BVD tests use the next
            // number, eventGroup + 1.
            int eventGroup = EventFactory.NextGroupId();

            // The haulage cost is worked out once from the animal count, and the same value is
            // stamped on every movement.
            decimal haulageCost = this.numHaulageCost.GetPerUnit(this.extensions.Count);

            this.Movements = new List<Movement>();
            foreach (MovementOnExtension extension in this.extensions) {
                Movement item = extension.Commit();

                item.EventType = EventType.MovementOn;
                item.MovementDirection = (int)MovementDirection.On;
                item.EventGroup = eventGroup;
                item.EventDate = this.dtpMovement.Value;
                item.EventNotes = this.pnlNotes.Notes;
                // The status at the event is taken from the status the committed movement carries.
                item.CattleStatusAtEvent = item.CattleStatus;
                item.MovedFrom = this.ddMovedFrom.LocationId;
                item.MovedTo = this.ddMovedTo.LocationId;
                item.MovementDate = this.dtpMovement.Value;
                item.Haulier = this.ddHaulier.ContactId;
                item.HaulierRegNo = this.ddHaulierRegNo.Text;
                item.HaulageCost = haulageCost;
                // The "Already Owned" choice is stored as WithinBusiness.
                item.WithinBusiness = this.chkOwnership.Value;
                item.Showground = this.chkShowground.Checked;
                item.DailyRate = Globals.BusinessDetails.Cattle.DailyRate;

                this.Movements.Add(item);
            }

            // The progress total is the number of animals, and ProgressOne advances it once per
            // animal in the loop below.
            this.ProgressStart(this.extensions.Count);

            using (PhsConnection db = RalveLia.Data.Db.Farm.Connection.DbConnection) {
                db.Open(true);

                this.Status = "Recording Movements";
                foreach (MovementOnExtension extension in this.extensions) {
                    // Reads back the movement the extension produced in the first pass, so the
                    // shared fields stamped above are the ones written.
                    Movement item = extension.GetMovement();

                    // The animal is written before its movement, and ReSync runs only after the
                    // movement and any BVD test are written.
                    item.Animal.Update();
                    item.Update();

                    // A BVD test is written only when a BVD number was entered for that animal. It
                    // reuses the movement's date and status at event.
                    if (!extension.BvdNumber.Empty()) {
                        BvdTest bvd = new BvdTest();

                        bvd.Animal = item.Animal;
                        bvd.EventGroup = eventGroup + 1;
                        bvd.EventDate = item.EventDate;
                        bvd.CattleStatusAtEvent = item.CattleStatusAtEvent;
                        bvd.BvdTestTagNumber = extension.BvdNumber;

                        bvd.Update();
                    }

                    item.Animal.ReSync();

                    this.pnlArrivalReporter.Save(item);

                    TagBucketFactory.RecordTag(item.Eartag, item.EidNumber);

                    Globals.SchemeManager.CattleEventAdded(item);

                    this.ProgressOne();
                }

                this.ProgressEnd();

                // The batch is saved with the movement's animal ids on the same connection, before
                // the single Commit.
                this.chkBatch.SaveBatch(db, BatchType.Movement100_OnFarmOut, this.Movements.Select(item => item.AnimalId));

                db.Commit();
            }
        }

        /// <summary>
        /// The default column set for the animals grid. It is passed as a delegate to LoadLayout
        /// and to the grid setup dialog. layout.Count gives each column the next position, so the
        /// order of these lines is the column order, from 0 for Errors to 16 for Remove.
        /// </summary>
        protected GridLayoutTable DefaultLayout() {
            GridLayoutTable layout = new GridLayoutTable();

            layout.Add("Errors", false, layout.Count, 24, string.Empty);
            layout.Add("Eartag", false, layout.Count, 135, "Eartag");
            layout.Add("ManagementTag", true, layout.Count, 75, "MTag");
            layout.Add("DateOfBirth", true, layout.Count, 95, "DOB");
            layout.Add("CattleStatus", false, layout.Count, 105, "Status");
            layout.Add("GeneticDam", false, layout.Count, 135, "Dam");
            layout.Add("Sire", true, layout.Count, 135, "Sire");
            layout.Add("Breed", false, layout.Count, 55, "Breed");
            layout.Add("Assurance", true, layout.Count, 80, "Assurance");
            layout.Add("Price", false, layout.Count, 75, "Price");
            layout.Add("Weight", true, layout.Count, 75, "Weight");
            layout.Add("Temperature", true, layout.Count, 75, "Temp");
            layout.Add("PricePerKg", true, layout.Count, 75, "£/kg");
            layout.Add("PreviousOwner", true, layout.Count, 135, "Prev Owner");
            layout.Add("RePurchase", true, layout.Count, 24, "Re-Purchase");
            layout.Add("Edit", false, layout.Count, 24, string.Empty);
            layout.Add("Remove", false, layout.Count, 24, string.Empty);

            return layout;
        }

        protected override void OnKeyUp(KeyEventArgs e) {
            base.OnKeyUp(e);

            // F4 adds an animal only while the animals page is current. On other pages the key
            // only reaches the base handler.
            if (e.KeyCode == Keys.F4 && this.wizard.Current == Page.Animals) {
                this.AddAnimal();
            }
        }

        /// <summary>
        /// Runs only when the settings dialog closes with OK. The haulier is swapped for the new
        /// default only if it still matches the haulier the dialog started with, so a haulier the
        /// user chose keeps its value. Notes page visibility then follows the setting.
        /// </summary>
        protected override void OnClickSettings(EventArgs e) {
            base.OnClickSettings(e);

            using (frmAddMovementSettings form = new frmAddMovementSettings()) { 
                if(form.ShowDialog() != System.Windows.Forms.DialogResult.OK) {
                    return;
                }

                if (this.ddHaulier.ContactId == form.OriginalHaulier) {
                    this.ddHaulier.ContactId = Settings.Cattle.Haulier;
                }

                this.PageVisibility(Page.Notes, Settings.Cattle.WizardPage.MovementNotes, this.pnlNotes);
            }
        }

        /// <summary>
        /// Saves the grid layout and ends the defaulter session after the base closing logic has
        /// run.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e) {
            base.OnFormClosing(e);

            this.gridAnimals.SaveLayout();
            this.defaulter.EndSession();
        }

        protected override void OnDispose(bool disposing) {
            base.OnDispose(disposing);

            this.addAnimal?.Dispose();
        }

        /// <summary>
        /// Only the details and animals pages have checks. For the notes and summary pages,
        /// e.Passed is left as the base set it.
        /// </summary>
        protected override void OnWizardValidation(WizardValidationEventArgs e) {
            base.OnWizardValidation(e);

            switch (e.Index) {
                case Page.BasicDetails:
                    e.Passed = this.ValidationBasicDetails();
                    break;

                case Page.Animals:
                    e.Passed = this.ValidationAnimals();
                    break;
            }
        }

        /// <summary>
        /// Recalculates the arrival reporter from the current locations, ownership and showground
        /// values each time the summary page is about to show, so it reflects later edits.
        /// </summary>
        protected override void OnWizardBeforeNavigation(WizardBeforeNavigationEventArgs e) {
            base.OnWizardBeforeNavigation(e);

            if (e.NextPage == Page.Summary) {
                this.pnlArrivalReporter.Calculate(this.ddMovedFrom.SelectedLocation(), this.ddMovedTo.SelectedLocation(), this.chkOwnership.Value, this.chkShowground.Checked);
            }
        }

        protected override void OnWizardAfterNavigation(WizardAfterNavigationEventArgs e) {
            base.OnWizardAfterNavigation(e);

            switch (e.Index) {
                case Page.BasicDetails:
                    this.ReSizeForm(384);
                    this.ActiveControl = this.dtpMovement;
                    break;

                case Page.Animals:
                    // For example, a combined width of 600 gives 600 + 135 + 6 + 24 = 765. A
                    // combined width of 100 gives 265, which is raised to the 384 floor.
                    this.ReSizeForm(System.Math.Max(384, this.gridAnimals.DisplayLayout.Bands[0].CombinedWidth("Eartag") + 135 + 6 + 24));
                    break;

                case Page.Notes:
                    this.ReSizeForm(384);
                    this.ActiveControl = this.pnlNotes;
                    break;

                case Page.Summary:
                    this.ReSizeForm(384);

                    // The summary shows the animal count and the date, from and to text as they
                    // appear in the controls.
                    this.summaryBox.Fill(extensions.Count, "Date: " + this.dtpMovement.ShortDate, "From: " + this.ddMovedFrom.Text, "To: " + this.ddMovedTo.Text);
                    break;
            }
        }

        /// <summary>
        /// Turns read items from the EID reader or the CSV import into extensions. A read with a
        /// known animal wraps that record, and an unknown tag is parsed and stored in its Wysiwyg
        /// form. Weight is always copied. The other fields are copied only when present or valid,
        /// then the defaulter runs with the scanner source. The caller refreshes the view
        /// afterwards.
        /// </summary>
        private void AddEid(List<ReadItem> tags){
            foreach (ReadItem item in tags)
            {
                MovementOnExtension extension;

                if(item.Animal != null) {
                    extension = new MovementOnExtension((Animal)item.Animal);
                }
                else {
                    extension = new MovementOnExtension(TagParser.ParseTag(item.EarTag).Wysiwyg);
                }

                extension.Weight = item.Weight;

                if (CattleStatus.IsValid(item.CattleStatus))
                {
                    extension.CattleStatus = item.CattleStatus;
                }

                // A breed is taken only when the breed list built from an empty string accepts it.
                // Otherwise the extension keeps its own breed.
                if (new Breeds("").IsValid(item.Breed))
                {
                    extension.Breed = item.Breed;
                }

                if (!item.MTag.Empty())
                {
                    extension.ManagementTag = item.MTag;
                }

                if(item.DateOfBirth.HasValue) {
                    extension.DateOfBirth = item.DateOfBirth.Value;
                }

                if (!item.GeneticDam.Empty())
                {
                    extension.GeneticDam = item.GeneticDam;
                }

                if (!item.Sire.Empty())
                {
                    extension.Sire = item.Sire;
                }

                if (!item.Herd.Empty())
                {
                    extension.Herd = item.Herd;
                }

                if (!item.Colour.Empty())
                {
                    extension.Colour = item.Colour;
                }

                this.defaulter.Populate(extension, InventoryScanType.Scanner);

                this.extensions.Add(extension);
            }
        } 

        /// <summary>
        /// Copies the batch weight onto each animal before the defaulter runs with the batching
        /// source.
        /// </summary>
        private void AddBatch(List<AnimalBatch> tags) {
            foreach (AnimalBatch item in tags) {
                MovementOnExtension extension = new MovementOnExtension(item.Animal);

                extension.Weight = item.BatchWeight;

                this.defaulter.Populate(extension, InventoryScanType.Batching);

                this.extensions.Add(extension);
            }
        }

        /// <summary>
        /// A null list adds nothing. Items without a matched animal fall back to the portal eartag
        /// text.
        /// </summary>
        private void AddPortal(List<PortalCattleSessionItem> items) {

            if (items == null) {
                return;
            }

            foreach (PortalCattleSessionItem item in items) {
                MovementOnExtension extension;

                if (item.Animal != null) {
                    extension = new MovementOnExtension(item.Animal);
                }
                else {
                    extension = new MovementOnExtension(item.AnimalEartag);
                }

                extension.Weight = item.DataWeight;
                extension.Temperature = item.DataTemperature;

                this.defaulter.Populate(extension, InventoryScanType.RalveLiaMovementApp);

                this.extensions.Add(extension);
            }
        }

        /// <summary>
        /// Clears the reused dialog before showing it. Only an OK result appends the dialog's
        /// movement and refreshes the view.
        /// </summary>
        private void AddAnimal() {
            this.addAnimal.Clear();
            if (this.addAnimal.ShowDialog() != System.Windows.Forms.DialogResult.OK) {
                return;
            }

            this.extensions.Add(this.addAnimal.Movement);
            this.view.UpdateView();
        }

        /// <summary>
        /// Edits the extension in place, and the dialog is given the movement date. The view is
        /// refreshed only on OK.
        /// </summary>
        private void UpdateAnimal(MovementOnExtension extension) {
            using (frmEditAnimal form = new frmEditAnimal(extension, this.dtpMovement.Value)) {
                if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                    this.view.UpdateView();
                }
            }
        }

        /// <summary>
        /// Callers act on the result. An empty list returns No with no prompt. Cancel tells callers
        /// to abort their import. No keeps the list, and callers then append to it. Yes empties the
        /// list and refreshes the view.
        /// </summary>
        private DialogResult ClearAnimals() {
            if (!this.extensions.Any()) {
                return DialogResult.No;
            }

            DialogResult result = PhsMessageDialog.Show(
                "Clear Animals",
                "Would you like to clear the current list of animals",
                MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

            if (result != System.Windows.Forms.DialogResult.Yes) {
                return result;
            }

            this.extensions.Clear();
            this.view.UpdateView();

            return result;
        }

        /// <summary>
        /// Passed to the add dialog as its duplicate test, and it uses an exact eartag match.
        /// </summary>
        private bool Animal_DuplicateCheck(string eartag) {
            return this.extensions.Any(item => item.Eartag == eartag);
        }

        private void ImportCsv() {
            if (this.ClearAnimals() == DialogResult.Cancel) {
                return;
            }

            // Ends any cell edit in progress so a pending grid value is committed before the list
            // changes.
            this.gridAnimals.PerformAction(UltraGridAction.ExitEditMode);

            using (OpenFileDialog ofdMovementsCSV = new OpenFileDialog()) {
                ofdMovementsCSV.Title = "Import CSV";
                ofdMovementsCSV.Filter = "Comma Separated Formats (*.csv, *.txt, *.xls, *.xlsx)|*.csv;*.txt;*.xls;*.xlsx|All Files (*.*)|*.*";

                if (ofdMovementsCSV.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                    using (frmImportCsv form = new frmImportCsv(ofdMovementsCSV.FileName, false)) {
                        form.DisplayColumns.Breed = true;
                        form.DisplayColumns.DateOfBirth = true;
                        form.DisplayColumns.ManagementTag = true;
                        form.DisplayColumns.GeneticDam = true;
                        form.DisplayColumns.Sire = true;
                        form.DisplayColumns.Herd = true;
                        form.DisplayColumns.Colour = true;

                        if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                            // Imported rows go through the same path as EID reads, including the
                            // scanner-source defaulter.
                            this.AddEid(form.ReadItems);
                        }
                    }
                }
            }

            // Runs even when a dialog was cancelled, so a list cleared above still refreshes.
            this.view.UpdateView();
        }

        private void ImportTransfer() {

            if (this.ClearAnimals() == DialogResult.Cancel) {
                return;
            }

            this.gridAnimals.PerformAction(UltraGridAction.ExitEditMode);

            try {

                // A false result from the import ends here with no further change. An exception
                // anywhere in the block ends in the error dialog below.
                if (false == Cattle.AnimalItems.AnimalTransferFile.Import(out List<Animal> animals)) {
                    return;
                }

                foreach (var animal in animals) {

                    MovementOnExtension extension;

                    // A fresh animal gets a new extension built from its eartag, with its fields
                    // copied one by one. Any other animal is wrapped directly.
                    if (animal.IsFresh) {
                        extension = new MovementOnExtension(animal.Eartag);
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
                    else { 
                        extension = new MovementOnExtension(animal);
                    }

                    this.defaulter.Populate(extension, InventoryScanType.CSVImportFix);
                    this.extensions.Add(extension);

                }

                this.view.UpdateView();

            }
            catch (Exception ex) {
                PhsMessageDialog.Show("Animal Transfer File", "Error during import:" + Environment.NewLine + ex.Message,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            
        }

        private void btnAddAnimal_Click(object sender, EventArgs e) {
            this.AddAnimal();
        }

        /// <summary>
        /// Ignores barcodes that fail to parse, and reports an animal whose parsed tag is already
        /// in the list. A barcode that is not high density opens the add dialog with the tag filled
        /// in. A high-density barcode adds the animal directly, taking the date of birth, status
        /// and breed from the barcode only when no stored animal matches the tag.
        /// </summary>
        private void BarcodeReader_BarcodeRead(object sender, BarcodeReadEventArgs e) {
            Barcode bc = Barcode.Parse(e.Barcode);
            if (bc == null) {
                return;
            }

            TagData etg = TagParser.ParseTag(bc.Eartag);

            // check if we have this already
            MovementOnExtension already = this.extensions.FirstOrDefault(item => item.Eartag == etg.Wysiwyg);
            if (already != null) {
                PhsMessageDialog.Show("Barcode Read", "This animal already exists in the current list", MessageBoxButtons.OK, MessageBoxIcon.Information);
            } else if (!bc.HighDensity) {
                this.addAnimal.Eartag = etg.Wysiwyg;
                this.AddAnimal();
            }
            else {
                Animal animal = AnimalFactory.Load(etg.Wysiwyg);

                MovementOnExtension extension;
                if (animal != null) {
                    extension = new MovementOnExtension(animal);
                }
                else {
                    extension = new MovementOnExtension(etg.Wysiwyg);
                    extension.DateOfBirth = bc.DateOfBirth;
                    extension.CattleStatus = bc.Status;
                    extension.Breed = bc.Breed;
                }

                this.defaulter.Populate(extension, InventoryScanType.Barcode);

                this.extensions.Add(extension);
            }

            this.view.UpdateView();
        }

        /// <summary>
        /// Offers batches of the same batch type that Save records, and the chosen batch is added
        /// through AddBatch.
        /// </summary>
        private void btnBatch_Click(object sender, EventArgs e) {
            if (this.ClearAnimals() == DialogResult.Cancel) {
                return;
            }

            this.gridAnimals.PerformAction(UltraGridAction.ExitEditMode);

            using (var form = new frmBatchListing(BatchType.Movement100_OnFarmOut, RalveLia.Data.Db.Farm.Connection.GetConnection)) {
                if (form.ShowDialog() == DialogResult.OK) {
                    this.AddBatch(AnimalBatchFactory.LoadBatch(form.Selected.BatchId));
                }
            }

            this.view.UpdateView();
        }

        /// <summary>
        /// The tags read in the dialog are added through AddEid.
        /// </summary>
        private void btnEid_Click(object sender, EventArgs e) {
            if (this.ClearAnimals() == DialogResult.Cancel) {
                return;
            }

            this.gridAnimals.PerformAction(UltraGridAction.ExitEditMode);

            using (frmRead form = new frmRead(true)) {
                if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                    this.AddEid(form.Tags);
                }
            }

            this.view.UpdateView();
        }

        private void btnCsv_Click(object sender, EventArgs e) {
            this.ImportCsv();
        }

        /// <summary>
        /// Ends any cell edit first so the populate dialog sees committed values. The dialog is
        /// given the whole list, and the grid refreshes only on OK.
        /// </summary>
        private void btnPopulate_Click(object sender, EventArgs e) {
            this.gridAnimals.PerformAction(UltraGridAction.ExitEditMode);

            using (frmPopulateMovementOn form = new frmPopulateMovementOn(this.extensions)) {
                if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                    this.view.UpdateView();
                }
            }
        }

        /// <summary>
        /// Only edits stored defaults. Animals already in the list are not changed and the grid is
        /// not refreshed.
        /// </summary>
        private void btnDefaulting_Click(object sender, EventArgs e) {
            using(frmMovementOnDefaults form = new frmMovementOnDefaults()) {
                form.ShowDialog();
            }
        }

        private void btnPrint_Click(object sender, EventArgs e) {
            this.gridAnimals.PrintGrid();
        }

        /// <summary>
        /// Hands the grid, filter strip and default layout to the setup dialog. The form is then
        /// resized with the same formula as the animals page, but with a floor of 374.
        /// </summary>
        private void btnGridSetup_Click(object sender, EventArgs e) {
            using (frmSetup form = new frmSetup(
                this.gridAnimals, this.ftrAnimals, this.DefaultLayout, false,
                "Errors", "Edit", "Remove")) {
                form.ShowDialog();
            }

            this.ReSizeForm(System.Math.Max(374, this.gridAnimals.DisplayLayout.Bands[0].CombinedWidth("Eartag") + 135 + 6 + 24));
        }

        private void btnClear_Click(object sender, EventArgs e) {
            this.ClearAnimals();
        }

        /// <summary>
        /// Adds the Errors, Edit and Remove columns, then sets editors, widths, value lists,
        /// casing, date limits and null handling. LoadLayout runs after all of this so a saved
        /// layout is applied on top. The filter strip is connected to the grid last.
        /// </summary>
        private void gridAnimals_InitializeLayout(object sender, InitializeLayoutEventArgs e) {
            UltraGridBand band = e.Layout.Bands[0];

            band.AddColumnErrors();
            band.AddColumnEdit();
            band.AddColumnRemove();

            band.Columns["Weight"].EditorComponent = band.CreateDecimalEditor(false, 2);
            band.Columns["Temperature"].EditorComponent = band.CreateDecimalEditor(false, 1);

            band.Columns["Eartag"].Width = 135;
            band.Columns["ManagementTag"].StaticWidth(75);
            band.Columns["DateOfBirth"].StaticWidth(95);
            band.Columns["CattleStatus"].StaticWidth(105);
            band.Columns["GeneticDam"].StaticWidth(135);
            band.Columns["Breed"].StaticWidth(55);
            band.Columns["AssuranceScheme"].StaticWidth(80);
            band.Columns["Weight"].StaticWidth(75);
            band.Columns["Temperature"].StaticWidth(85);

            // The status list gets an extra entry with value -1 that shows as a blank.
            band.Columns["CattleStatus"].CreateValueList(CattleStatus.ValuePairs(), new DisplayPair<int>(-1, " "));
            band.Columns["Breed"].CreateValueList(new Breeds(Settings.Cattle.ActiveBreeds).GetActiveList());
            band.Columns["AssuranceScheme"].CreateValueList(LivestockAssurance.ValuePairs());

            band.Columns["Breed"].Style = ColumnStyle.DropDownList;
            band.Columns["CattleStatus"].Style = ColumnStyle.DropDownList;
            band.Columns["ManagementTag"].MaxLength = 20;
            band.Columns["GeneticDam"].MaxLength = 20;

            // These limits match the range given in the date error message in
            // gridAnimals_CellDataError.
            band.Columns["DateOfBirth"].MinValue = new DateTime(1900, 1, 1);
            band.Columns["DateOfBirth"].MaxValue = new DateTime(3000, 1, 1);

            band.Columns["GeneticDam"].CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;

            band.Columns["DateOfBirth"].Style = ColumnStyle.Date;

            band.Columns["ManagementTag"].Nullable = Infragistics.Win.UltraWinGrid.Nullable.EmptyString;
            band.Columns["DateOfBirth"].Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            band.Columns["GeneticDam"].Nullable = Infragistics.Win.UltraWinGrid.Nullable.EmptyString;
            band.Columns["Breed"].Nullable = Infragistics.Win.UltraWinGrid.Nullable.EmptyString;

            band.CellAppearance(Settings.Application.EditColour, Infragistics.Win.HAlign.Left, "ManagementTag", "DateOfBirth", "GeneticDam", "CattleStatus", "Breed", "AssuranceScheme", "BvdNumber");
            band.CellAppearance(Settings.Application.EditColour, Infragistics.Win.HAlign.Right, "Weight", "Temperature");

            band.ViewOnly("Eartag");

            e.Layout.PinColumnsRight("Edit", "Remove");
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;

            this.gridAnimals.LoadLayout(true, this.DefaultLayout);

            this.ftrAnimals.Grid = this.gridAnimals;
        }

        /// <summary>
        /// Refreshes the view after each cell edit so the filter, sort and row counter reflect the
        /// new value.
        /// </summary>
        private void gridAnimals_AfterCellUpdate(object sender, CellEventArgs e) {
            this.view.UpdateView();
        }

        /// <summary>
        /// Edit opens the edit dialog for the row's extension. Remove asks for confirmation and
        /// then takes the extension out of the master list.
        /// </summary>
        private void gridAnimals_ClickCell(object sender, ClickCellEventArgs e) {
            string key = e.Cell.Column.Key;
            if (key == "Edit") {
                this.UpdateAnimal((MovementOnExtension)e.Cell.Row.ListObject);
            }
            else if (key == "Remove") {
                MovementOnExtension extension = (MovementOnExtension)e.Cell.Row.ListObject;

                if (PhsMessageDialog.Show("Remove", "Are you sure you want to remove animal " + extension.Eartag + " from the movement list?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) {
                    return;
                }

                this.extensions.Remove(extension);
                this.view.UpdateView();
            }
        }

        /// <summary>
        /// After a drop-down choice, leaves edit mode and moves to the cell below, so one column
        /// can be filled row after row.
        /// </summary>
        private void gridAnimals_AfterCellListCloseUp(object sender, CellEventArgs e) {
            this.gridAnimals.PerformAction(UltraGridAction.ExitEditMode);
            this.gridAnimals.PerformAction(UltraGridAction.BelowCell);
        }

        /// <summary>
        /// Handles only date-of-birth errors. When the text is blank once "/" and "_" are removed,
        /// the edit is accepted as an empty value with no error. For example, "__/__/____" becomes
        /// "". Any other bad date shows a message, restores the old value and keeps the cell in
        /// edit mode.
        /// </summary>
        private void gridAnimals_CellDataError(object sender, CellDataErrorEventArgs e) {
            UltraGridCell cell = this.gridAnimals.ActiveCell;
            if (cell.Column.Key != "DateOfBirth") {
                return;
            }

            if (cell.Text.Replace("/", "").Replace("_", "").Empty()) {
                e.RaiseErrorEvent = false;
                e.RestoreOriginalValue = false;
                e.StayInEditMode = false;

                return;
            }

            PhsMessageDialog.Show("Date Format Error", "Invalid date - " + cell.Text + "<br/>Please enter a valid date between 01/01/1900 and 01/01/3000", MessageBoxButtons.OK, MessageBoxIcon.Error);

            e.RaiseErrorEvent = false;
            e.RestoreOriginalValue = true;
            e.StayInEditMode = true;
        }

        /// <summary>
        /// addAnimal.Arrival is set only here, when the date box loses focus.
        /// </summary>
        private void ArrivalDate_Leave(object sender, EventArgs e) {
            this.addAnimal.Arrival = this.dtpMovement.Value;
        }

        /// <summary>
        /// Looks up the haulier among the loaded contacts and does nothing if none matches. The
        /// vehicle registration is copied only when it is not blank. The cost is copied only when
        /// it is not zero, with the mode set from the haulier's per-animal flag.
        /// </summary>
        private void ddHaulier_ValueChanged(object sender, EventArgs e) {
            Person haulier = Globals.Contacts.Find(item => item.ContactId == this.ddHaulier.ContactId);
            if (haulier == null) {
                return;
            }

            if (!haulier.VehicleReg.Empty()) {
                this.ddHaulierRegNo.Text = haulier.VehicleReg;
            }

            if (haulier.HaulageCostCattle == 0) {
                return;
            }

            this.numHaulageCost.RawValue = haulier.HaulageCostCattle;
            this.numHaulageCost.Mode = haulier.HaulageCostCattleEach ? PriceEditor.PriceMode.Each : PriceEditor.PriceMode.Total;
        }

        /// <summary>
        /// The filter string is applied to the view, so row errors for hidden rows do not show in
        /// the grid.
        /// </summary>
        private void ftrAnimals_FilterChanged(object sender, FilterChangeEventArgs e) {
            this.view.Filter = e.FilterString;
        }

        /// <summary>
        /// The keys match the tool keys defined on the toolbars manager for the CSV drop-down menu.
        /// </summary>
        private void MovementToolbars_ToolClick(object sender, ToolClickEventArgs e) {
            switch (e.Tool.Key) {
                case "ImportCsv":
                    this.ImportCsv();
                    break;
                case "ImportTransfer":
                    this.ImportTransfer();
                    break;
            }
        }

        /// <summary>
        /// These Validating handlers never set e.Cancel. They only refresh that field's error, so
        /// focus can always move on.
        /// </summary>
        private void ddMovedFrom_Validating(object sender, CancelEventArgs e) {
            this.MovedFrom_Validation();
        }

        private void ddMovedTo_Validating(object sender, CancelEventArgs e) {
            this.MovedTo_Validation();
        }

        private void ddHaulier_Validating(object sender, CancelEventArgs e) {
            this.Haulier_Validation();
        }

        private void chkShowground_Validating(object sender, CancelEventArgs e) {
            this.Showground_Validation();
        }

        private void optOwnership_Validating(object sender, CancelEventArgs e) {
            this.Ownership_Validation();
        }

        /// <summary>
        /// Moved From must be set. The holding-number and premises checks run only when Moved To is
        /// set and the business holding number is Scottish.
        /// </summary>
        private void MovedFrom_Validation() {
            this.ClearError(Page.BasicDetails, this.ddMovedFrom);

            if (this.ddMovedFrom.Empty) {
                this.AddError(Page.BasicDetails, ValidationMessage.MissingSelect("Location moved from"), this.ddMovedFrom, this.lblMovedFrom);
                return;
            }

            // if moved to has a valid location id then validate against moved from
            if (!this.ddMovedTo.Empty && HoldingNumber.IsScottish(Globals.BusinessDetails.HoldingNumber)) {
                // UK origins need a holding number that is valid and maps to a county. A county
                // result of -1 means the number is not recognised.
                if (HoldingNumber.IsScottish(Globals.BusinessDetails.HoldingNumber) && ValraLin.Data.Enums.CountryCode.IsUnitedKingdom(this.ddMovedFrom.SelectedLocation().Country)) {
                    string h = this.ddMovedFrom.SelectedLocation().HoldingNumber ?? string.Empty;
                    if (!HoldingNumber.IsValid(h, true)) {
                        this.AddError(Page.BasicDetails, new ValidationItem("Moved from requires a valid holding number"), this.ddMovedFrom, this.lblMovedFrom);
                    } else if (HoldingNumber.ToUkCounty(h) == -1) {
                        this.AddError(Page.BasicDetails, new ValidationItem("Moved from holding number not recognised", 1), this.ddMovedFrom, this.lblMovedFrom);
                    }
                }

                if (this.ddMovedFrom.SelectedLocation().PremisesActivity.Empty()) {
                    this.AddError(Page.BasicDetails, new ValidationItem("Premises activity missing for moved from location"), this.ddMovedFrom, this.lblMovedFrom);
                }
            }
        }

        /// <summary>
        /// Moved To must be set, must have a premises activity and must have a holding id other
        /// than -1. It must also differ from Moved From, and each failing check adds its own error.
        /// </summary>
        private void MovedTo_Validation() {
            this.ClearError(Page.BasicDetails, this.ddMovedTo);

            if (this.ddMovedTo.Empty) {
                this.AddError(Page.BasicDetails, ValidationMessage.MissingSelect("Location moved to"), this.ddMovedTo, this.lblMovedTo);
                return;
            }

            if (this.ddMovedTo.SelectedLocation().PremisesActivity.Empty()) {
                this.AddError(Page.BasicDetails, new ValidationItem("Premises activity missing for moved to location"), this.ddMovedTo, this.lblMovedTo);
            }

            if (this.ddMovedTo.HoldingId == -1) {
                this.AddError(Page.BasicDetails, new ValidationItem(ddMovedTo.Text + " is not assigned to one of your holdings", 1), this.ddMovedTo, this.lblMovedTo);
            }

            if (this.ddMovedTo.LocationId == this.ddMovedFrom.LocationId) {
                this.AddError(Page.BasicDetails, ValidationMessage.Same("Location moved from", "to", 1), this.ddMovedTo, this.lblMovedTo);
            }
        }

        private void Haulier_Validation() {
            this.ClearError(Page.BasicDetails, this.ddHaulier);

            if (this.ddHaulier.Empty) {
                this.AddError(Page.BasicDetails, ValidationMessage.MissingSelect("Haulier"), this.ddHaulier, this.lblHaulier);
            }
        }

        private void Showground_Validation() {
            this.ClearError(Page.BasicDetails, this.chkShowground);

            // Only the case of a location with activity "SG" and the box unticked is flagged. A
            // ticked box with any other location is accepted.
            if (!this.ddMovedFrom.Empty && this.ddMovedFrom.SelectedLocation().PremisesActivity == "SG" && !this.chkShowground.Checked) {
                this.AddError(Page.BasicDetails, new ValidationItem("Moved from showground, but showground is not ticked", 1), this.chkShowground, this.lblShowground);
            }
        }

        private void Ownership_Validation() {
            this.ClearError(Page.BasicDetails, this.chkOwnership);

            // The yes/no choice is required, and IsEmpty is true while neither option is picked.
            if (this.chkOwnership.IsEmpty) {
                this.AddError(Page.BasicDetails, ValidationMessage.MissingSelect("Already owned"), this.chkOwnership, this.lblOwnership);
            }
        }

        /// <summary>
        /// Shared KeyUp handler for the detail fields that hands key navigation to the base form.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e) {
            this.NavigateControl(sender, e);
        }
    }
}
