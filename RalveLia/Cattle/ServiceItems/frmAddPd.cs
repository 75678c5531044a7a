/*
 * Runs a four-page wizard that records pregnancy diagnosis results against cattle services and
 * then writes them to the farm database. Each constructor fills the row list `extensions` with
 * PdExtension wrappers, loaded from services, animals, batch records or portal readings, and then
 * calls Preparation. Preparation wraps that list in a filtered view that the grid and the row
 * counter share. The toolbar's batch, EID and CSV buttons add rows later, and grid edits change
 * rows in place; after any change to `extensions` the code calls view.UpdateView so the grid
 * catches up. Moving between pages re-stamps rows with the PD date, validates the Animals page and
 * rebuilds the summary. Save commits every row, copies the form-level date, vet, cost and notes
 * onto it, and writes animals, services and the optional batch on one connection that is committed
 * at the end.
 */
namespace RalveLia.Cattle.ServiceItems {

    using System;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using Cattle.EidItems;
    using Cattle.Reports;

    using Contacts.PersonItems;

    using Data;
    using Data.Cattle;
    using Data.Cattle.Enums;
    using Data.Portal;

    using ValraLin.Data.Binding;
    using ValraLin.Data.Hardware;
    using ValraLin.Grid.DataFilters;
    using ValraLin.Grid.Layout;

    using Infragistics.Win;
    using Infragistics.Win.UltraWinGrid;

    using Common;

    using ValraLin;
    using ValraLin.Dialogs;
    using ValraLin.Dialogs.Batching;
    using ValraLin.Filter;
    using ValraLin.Forms;
    using ValraLin.Forms.Wizard;
    using ValraLin.Validation;
    using Images = Common.Images;
    using Db = RalveLia.Data.Db;
    using Settings = RalveLia.Data.Settings;

    /// <summary>
    /// WizardForm supplies the page navigation, validation and Save hooks that this form overrides;
    /// the Page constants below index its panels.
    /// </summary>
    public class frmAddPd : WizardForm {

        /// <summary>
        /// Holds every row whether or not a filter hides it; the reference never changes, but
        /// loading, clearing and removing rows change its contents.
        /// </summary>
        private readonly BindingList<PdExtension> extensions;
        /// <summary>
        /// Assigned once in Preparation; it only reflects changes to `extensions` after UpdateView
        /// is called.
        /// </summary>
        private BindingListView<PdExtension> view;
        /// <summary>
        /// Shared by every editable conditional cell that InitializeRow sets, so one instance
        /// serves all rows.
        /// </summary>
        private Infragistics.Win.Appearance periodEdit;
        /// <summary>
        /// Shared by every locked conditional cell that InitializeRow sets; its foreground matches
        /// its background.
        /// </summary>
        private Infragistics.Win.Appearance periodReadOnly; 

        /// <summary>
        /// Each selected service is wrapped as given, with no last-service check; its PD date is
        /// set when the Animals page is first shown.
        /// </summary>
        public frmAddPd(List<Service> selectedServices) {
            InitializeComponent();
            // A null list throws here, unlike the animal, batch and portal loaders, which ignore
            // null.
            extensions = new BindingList<PdExtension>(selectedServices.Select(item => new PdExtension(item)).ToList());
            Preparation();
        }

        /// <summary>
        /// AddAnimals runs before Preparation sets the date to today, so rows first take whatever
        /// date the editor holds at that point; the Animals page re-stamps them.
        /// </summary>
        public frmAddPd(List<Animal> animals) {
            InitializeComponent();
            extensions = new BindingList<PdExtension>();
            AddAnimals(animals);
            Preparation();
        }

        /// <summary>
        /// The batch loader also runs before Preparation, so the Animals page later replaces the
        /// date the rows took here.
        /// </summary>
        public frmAddPd(List<AnimalBatch> batchAnimals) {
            InitializeComponent();
            extensions = new BindingList<PdExtension>();
            AddBatch(batchAnimals);
            Preparation();
        }

        public frmAddPd(List<Tuple<PortalCattleSessionItem, Service>> portalServices) {
            InitializeComponent();
            extensions = new BindingList<PdExtension>();
            // Set before loading so that the portal rows take the session's date; with no first
            // item, or a null list, today is used.
            dtpPd.Value = portalServices?.FirstOrDefault()?.Item1.TimeStamp.Date ?? DateTime.Today;
            AddPortal(portalServices);
            Preparation();
            // Preparation resets the date to today, so the session date is put back here;
            // otherwise the first page would show today.
            dtpPd.Value = portalServices?.FirstOrDefault()?.Item1.TimeStamp.Date ?? DateTime.Today;
        }

        /// <summary>
        /// Each access builds a fresh list by calling GetService on every row.
        /// </summary>
        public List<Service> Services => extensions.Select(item => item.GetService()).ToList();

        /// <summary>
        /// Every constructor calls this after loading rows. The view it creates is the object that
        /// all later UpdateView calls refresh.
        /// </summary>
        public void Preparation() {
            SetHeader("Add Pregnancy Diagnosis");

            /* grids */
            gridAnimals.LayoutName = GetType()?.ToString() + ".Animals";
            // The view is built over extensions after the constructor has loaded it; later changes
            // to extensions appear only after view.UpdateView.
            gridAnimals.DataSource = view = new BindingListView<PdExtension>(extensions);
            // The counter is bound to the view, so filtered-out rows are not counted there.
            ctrAnimals.List = view;
            /* images */
            btnEid.LoadImages(Images.Size24x24.Normal.EidReader, Images.Size24x24.Hot.EidReader);
            // Two image classes are named in full because the Images alias points at the Common
            // set.
            btnBatch.LoadImages(RalveLia.Common.Images.Size24x24.Normal.Open, RalveLia.Common.Images.Size24x24.Hot.Open);
            btnCsv.LoadImages(ValraLin.Images.Size24x24.Normal.Spreadsheet, ValraLin.Images.Size24x24.Hot.Spreadsheet);
            btnPrint.LoadImages(ValraLin.Images.Size24x24.Normal.Print, ValraLin.Images.Size24x24.Hot.Print);
            btnGridSetup.LoadImages(Images.Size24x24.Normal.GridSetup, Images.Size24x24.Hot.GridSetup);
            btnJobSheet.LoadImages(ValraLin.Images.Size24x24.Normal.TaskList, ValraLin.Images.Size24x24.Hot.TaskList);

            // The edit appearance marks cells the user may change: black text on pale green.
            periodEdit = new Infragistics.Win.Appearance { ForeColor = Color.Black, BackColor = Color.PaleGreen };
            // White on white hides the values in disabled cells, as InitializeRow uses it.
            periodReadOnly = new Infragistics.Win.Appearance { ForeColor = Color.White, BackColor = Color.White };
            /* data entry */
            dtpPd.Value = DateTime.Today;
            // The default vet comes from settings; OnClickSettings may swap it later if the user
            // has not changed it.
            ddVet.ContactId = Settings.Cattle.PdVet;
            /* wizard pages */
            wizard.AddPanel(Page.BasicDetails, pnlBasicDetails);
            wizard.AddPanel(Page.Animals, pnlAnimals);
            wizard.AddPanel(Page.Notes, pnlNotes);
            wizard.AddPanel(Page.Summary, pnlSummary);
            // The basic details panel is brought to the front because all four panels sit at the
            // same place and size.
            pnlBasicDetails.BringToFront();
            ActiveControl = dtpPd;
        }

        /// <summary>
        /// The page fails on an empty list and on any EventId that appears more than once; each
        /// duplicated id gets its own message with its count, e.g. an id loaded from a batch and
        /// again from a CSV file gives "is in the PD list 2 times".
        /// </summary>
        private bool ValidationAnimals() {
            // Errors from an earlier pass are cleared first, so leaving and re-entering the page
            // does not pile up messages.
            ClearErrors(Page.Animals);
            if (!extensions.Any()) {
                // An empty list adds an error but does not stop here; the duplicate check still
                // runs and finds nothing.
                AddError(Page.Animals, ValidationMessage.Minimum("Service", 0));
            }
            // Groups are keyed by EventId. Two rows for the same service end up in one group and
            // produce one message.
            foreach (var group in extensions.GroupBy(x => x.EventId).Where(g => g.Count() > 1).Select(g => new {
                EventId = g.Key,
                Count   = g.Count()
            })) {
                AddError(Page.Animals, new ValidationItem($"{group.EventId} is in the PD list {group.Count} times"));
            }
            // CheckValidation decides the page result from the errors recorded above.
            return CheckValidation(Page.Animals);
        }

        /// <summary>
        /// Called each time the Summary page is shown, so it reflects edits made on earlier pages.
        /// </summary>
        private void LoadSummary() {
            string qty;
            // On an empty list All is true, so the text reads "0 positive". In a mixed list
            // unknown results are left out of the text but still counted in the total: 3 positive,
            // 1 negative and 1 unknown show as 5 with "3 positive, 1 negative".
            if (extensions.All(item => item.PdPositive)) {
                qty = $"Result: {extensions.Count} positive";
            }
            else if (extensions.All(item => item.PdNegative)){
                qty = $"Result: {extensions.Count} negative";
            }
            else {
                qty = $"Result: {extensions.Count(item => item.PdPositive)} positive, {extensions.Count(item => item.PdNegative)} negative";
            }
            // The vet line shows "-" when no vet is chosen; the count is the full row count,
            // including filtered rows.
            summaryBox.Fill(
                extensions.Count,
                $"Date: {dtpPd.ShortDate}",
                $"Vet: {(ddVet.Empty   ? "-" : ddVet.Text)}",
                qty
            );
        }

        /// <summary>
        /// Every row is stamped and committed in memory before anything is written; the writes, the
        /// status changes and the batch save all run on one connection and are kept only by
        /// conn.Commit at the end, so an exception part way leaves that call unreached.
        /// </summary>
        protected override void Save() {
            // The fee is worked out once from the full row count, so every service in this save
            // gets the same PdVetCost.
            var fee = numPdCost.GetPerUnit(extensions.Count);
            // The status text and the progress bar keep the user informed while the loops run.
            Status = "Preparing Save";
            // The connection is disposed when the using block ends; that happens after Commit, or
            // on the way out after an exception.
            using (var conn = Db.Farm.Connection.DbConnection) {
                conn.Open(true);
                /* update services */
                foreach (var item in extensions) {
                    // Commit turns the row's grid edits into the service object that the following
                    // lines stamp.
                    var service = item.Commit();
                    // Notes are appended on a new line after existing event notes, or used alone
                    // when there are none: "Scanned" plus "Vet visit" gives "Scanned", a line
                    // break, then "Vet visit".
                    service.EventNotes    = service.EventNotes == string.Empty ? pnlNotes.Notes : $"{service.EventNotes}{Environment.NewLine}{pnlNotes.Notes}";
                    // Date, vet and fee come from the first page and are the same for every row.
                    service.PdDate        = dtpPd.Value;
                    service.PdVet         = ddVet.ContactId;
                    service.PdVetCost     = fee;
                    /* if animal is a heifer, positive then that animal starts cycling */
                    if (CattleStatus.IsHeiferType(service.Animal.CattleStatus) && service.PdResult == 1) {
                        service.Animal.CattleStatus = 105;
                        StatusAlteration.RecordStatusChange(service.Animal.AnimalId, dtpPd.Value, 105, 5);
                    }
                    // Ticking cull copies the flag and reason onto the animal. Leaving it unticked
                    // clears only the service's reason; the animal's existing cull flag and reason
                    // are left as they are.
                    if (service.ServiceToCull) {
                        service.Animal.ToCull       = service.ServiceToCull;
                        service.Animal.ToCullReason = service.ServiceToCullReason;
                    }
                    else {
                        service.ServiceToCullReason = string.Empty;
                    }
                }
                // The progress range is the row count, matching the one ProgressOne call per
                // service below.
                ProgressStart(extensions.Count);
                Status = "Recording results";
                // Services builds a new list from GetService on each row, so these writes see the
                // state after the stamping loop above.
                foreach (var service in Services) {
                    // For each row the animal is written first, then the service, and then the
                    // animal is re-synced.
                    service.Animal.Update();
                    service.Update();
                    service.Animal.ReSync();
                    ProgressOne();
                }
                ProgressEnd();
                /* save batch if required */
                chkBatch.SaveBatch(conn, 102, extensions.Select(item => item.AnimalId));
                // Nothing written above is kept until this line runs.
                conn.Commit();
            }
        }

        /// <summary>
        /// Column keys must match PdExtension property names; Errors and Remove are grid columns
        /// added in InitializeLayout.
        /// </summary>
        protected GridLayoutTable DefaultLayout() {
            // Each column's position is layout.Count at the time it is added, so positions follow
            // the order of the Add calls.
            var layout = new GridLayoutTable();
            // The Errors and Remove columns have empty captions and narrow widths because they
            // hold icons.
            layout.Add("Errors",              false, layout.Count, 24, string.Empty);
            layout.Add("Eartag",              false, layout.Count, 135, "Eartag");
            layout.Add("ManagementTag",       false, layout.Count, 75,  "MTag");
            // The PD result, due fields and cull fields follow the read-only animal details, in
            // that order.
            layout.Add("DateOfBirth",         true, layout.Count, 95,  "DOB");
            layout.Add("CattleStatus",        true, layout.Count, 105, "Status");
            layout.Add("Breed",               true, layout.Count, 55,  "Breed");
            layout.Add("PdDate",              true, layout.Count, 95,  "PD Date");
            layout.Add("PdUnknown",           false, layout.Count, 24,  "?");
            layout.Add("PdPositive",          false, layout.Count, 24,  "+");
            layout.Add("PdNegative",          false, layout.Count, 24,  "-");
            layout.Add("DueQty",              false, layout.Count, 70,  "Duration");
            layout.Add("DuePeriod",           false, layout.Count, 80,  "Period");
            layout.Add("PdDueDate",           false, layout.Count, 95,  "Due Date");
            layout.Add("Weight",              true, layout.Count, 75,  "Weight");
            layout.Add("ServiceToCull",       true, layout.Count, 50,  "Cull");
            layout.Add("ServiceToCullReason", true, layout.Count, 135, "Cull Reason");
            layout.Add("Remove",              false, layout.Count, 24,  string.Empty);
            return layout;
        }

        /// <summary>
        /// The settings dialog can change the default vet and PD period. Cancelling leaves the form
        /// unchanged.
        /// </summary>
        protected override void OnClickSettings(EventArgs e) {
            base.OnClickSettings(e);
            // The dialog is disposed by the using block after its Original values have been read.
            using (var frm = new frmAddPdSettings()) {
                if (frm.ShowDialog() != DialogResult.OK) {
                    return;
                }
                // Only values still equal to the previous default are moved to the new default; a
                // vet or period the user picked is kept.
                if (ddVet.ContactId == frm.OriginalVet) {
                    ddVet.ContactId = Settings.Cattle.PdVet;
                }
                foreach (var item in extensions) {
                    if (item.DuePeriod == frm.OriginalPdPeriod) {
                        item.DuePeriod = Settings.Cattle.ServicePdPeriod;
                    }
                }
                // The grid is refreshed because rows' DuePeriod values may have changed without a
                // grid edit.
                gridAnimals.Refresh();
                /* reshow the wizard page to take account of any changes in in display */
                PageVisibility(Page.Notes, Settings.Cattle.WizardPage.ServiceNotes, pnlNotes);
            }
        }

        /// <summary>
        /// The base close handling runs first; the grid layout is then saved whether or not closing
        /// goes ahead.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e) {
            base.OnFormClosing(e);
            /* save layout */
            gridAnimals.SaveLayout();
        }

        /// <summary>
        /// These appearances are created in code and do not belong to components, so they are
        /// disposed here.
        /// </summary>
        protected override void OnDispose(bool disposing) {
            // The base dispose runs before the two appearances are released; the null checks cover
            // a form disposed before Preparation ran.
            base.OnDispose(disposing);
            periodEdit?.Dispose();
            periodReadOnly?.Dispose();
        }

        /// <summary>
        /// Only the Animals page has its own check here; every other page keeps the base result.
        /// </summary>
        protected override void OnWizardValidation(WizardValidationEventArgs e) {
            base.OnWizardValidation(e);
            switch (e.Index) {
                case Page.Animals:
                    e.Passed = ValidationAnimals();
                    break;
            }
        }

        /// <summary>
        /// Each page sets the form width on arrival, so leaving the wide Animals page shrinks the
        /// form again.
        /// </summary>
        protected override void OnWizardAfterNavigation(WizardAfterNavigationEventArgs e) {
            base.OnWizardAfterNavigation(e);
            switch (e.Index) {
                case Page.BasicDetails:
                    // Focus goes back to the date, the first field of the page.
                    ReSizeForm(384);
                    ActiveControl = dtpPd;
                    break;
                case Page.Animals:
                    // Rows are stamped again each time this page is shown, because the date on the
                    // first page can be changed after animals were loaded.
                    foreach (var item in extensions) {
                        item.PdDate = dtpPd.Value;
                    }
                    // The form is widened to fit the grid columns but never made narrower than
                    // 384.
                    ReSizeForm(Math.Max(384, gridAnimals.DisplayLayout.Bands[0].CombinedWidth("Eartag") + 135 + 6 + 24));
                    break;
                case Page.Notes:
                    ReSizeForm(384);
                    // Focus goes to the notes panel so the user can type at once.
                    ActiveControl = pnlNotes;
                    break;
                case Page.Summary:
                    ReSizeForm(384);
                    // The summary is rebuilt on each visit rather than cached.
                    LoadSummary();
                    break;
            }
        }

        /// <summary>
        /// A null list is ignored. Rows are added with the current PD date and default values.
        /// </summary>
        private void AddAnimals(List<Animal> animals) {
            // The list is checked for null before any lookup runs.
            if (animals == null) {
                return;
            }
            var invalid = new List<Animal>();
            foreach (var animal in animals) {
                // The animal's last service is looked up by AnimalId; the row is built on that
                // service, not on the Animal object passed in.
                var service = ServiceFactory.LastAnimal(animal.AnimalId);
                /* add animal if it doesn't have a service */
                if (service == null || service.EventDate <= service.LastCalved) {
                    invalid.Add(animal);
                    continue;
                }
                /* force to use a new animal based on the data */
                extensions.Add(
                    new PdExtension(service) {
                        PdDate = dtpPd.Value
                    }
                );
            }
            if (invalid.Any()) {
                // One warning lists the eartag of every rejected animal, one per bulleted line;
                // the valid animals are still added.
                CyvirenMessageDialog.Show(
                    "Batch",
                    $"Service information cannot be found for the following animals" + Environment.NewLine + " • " + string.Join(Environment.NewLine+" • ", invalid.Select(item => item.Eartag)),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning
                );
            }
        }

        /// <summary>
        /// A null list is ignored. Rows take their result, twin status, period, days and weight
        /// from the batch rather than from defaults.
        /// </summary>
        private void AddBatch(List<AnimalBatch> batchAnimals) {
            // A null batch, such as when nothing was loaded, is ignored.
            if (batchAnimals == null) {
                return;
            }
            var invalid = new List<AnimalBatch>();
            foreach (var batchAnimal in batchAnimals) {
                // The same last-service rule as AddAnimals applies, looked up by the batch
                // record's animal.
                var service = ServiceFactory.LastAnimal(batchAnimal.Animal.AnimalId);
                /* add animal if it doesn't have a service */
                if (service == null || service.EventDate <= service.LastCalved) {
                    invalid.Add(batchAnimal);
                    continue;
                }
                /* force to use a new animal based on the data */
                var data = new PdExtension(service);
                data.PdDate      = dtpPd.Value;
                // Result codes map as 1 positive, 0 unknown and 2 negative; any other code leaves
                // all three flags false.
                data.PdPositive  = batchAnimal.BatchPdResult == 1;
                data.PdUnknown   = batchAnimal.BatchPdResult == 0;
                data.PdNegative  = batchAnimal.BatchPdResult == 2;
                // Twin status is taken from the batch; the other loaders leave it at PdExtension's
                // default.
                data.PdTwinStatus = batchAnimal.BatchPdTwinStatus;
                data.DuePeriod   = batchAnimal.BatchPdPeriod;
                // The batch supplies the due duration in days as DueQty, alongside its period.
                data.DueQty      = batchAnimal.BatchPdDays;
                data.Weight      = batchAnimal.BatchWeight;
                
                extensions.Add(data);
            }
            if (invalid.Any()) {
                // The warning uses the batch record's animal eartag for each rejected entry.
                CyvirenMessageDialog.Show(
                    "Batch",
                    $"Service information cannot be found for the following animals" + Environment.NewLine + " • " + string.Join(Environment.NewLine + " • ", invalid.Select(item => item.Animal.Eartag)),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning
                );
            }
        }

        /// <summary>
        /// Called only from btnEid_Click with the tags read by frmRead.
        /// </summary>
        private void AddEid(List<ReadItem> readItems) {
            var invalid = new List<ReadItem>();
            foreach (var readItem in readItems) {
                // Each read item's Animal is cast to Animal to reach its id; the eartag in the
                // warning uses the same cast.
                var service = ServiceFactory.LastAnimal(((Animal)readItem.Animal).AnimalId);
                /* add animal if it doesn't have a service */
                if (service == null || service.EventDate <= service.LastCalved) {
                    invalid.Add(readItem);
                    continue;
                }
                /* force to use a new animal based on the data */
                var data = new PdExtension(service);
                data.PdDate      = dtpPd.Value;
                // The reader's result code is mapped the same way as batch and portal codes.
                data.PdPositive  = readItem.PdResult == 1;
                data.PdUnknown   = readItem.PdResult == 0;
                data.PdNegative  = readItem.PdResult == 2;
                // The period comes from the settings default, because the read supplies only a
                // duration.
                data.DuePeriod   = Settings.Cattle.ServicePdPeriod;
                data.DueQty      = readItem.PdDuration;
                // Weight comes from the read, so a reader weight replaces any default.
                data.Weight      = readItem.Weight;
                
                extensions.Add(data);
            }
            if (invalid.Any()) {
                // The warning is titled EID so the user can tell which import rejected the
                // animals.
                CyvirenMessageDialog.Show(
                    "EID",
                    $"Service information cannot be found for the following animals" + Environment.NewLine + " • " + string.Join(Environment.NewLine + " • ", invalid.Select(item => ((Animal)item.Animal).Eartag)),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning
                );
            }
        }

        private void AddPortal(List<Tuple<PortalCattleSessionItem, Service>> portalServices) {
            // A null list is ignored, so the portal constructor can pass null safely.
            if (portalServices == null) {
                return;
            }
            // Portal rows arrive already paired with their service, so the last-service check used
            // by the other loaders is not applied.
            foreach (var portalService in portalServices) {
                var data = new PdExtension(portalService.Item2);
                data.PdDate      = dtpPd.Value;
                // The portal item's result, period, days and weight fill the row the same way
                // batch fields do.
                data.PdPositive  = portalService.Item1.DataPdResult == 1;
                data.PdUnknown   = portalService.Item1.DataPdResult == 0;
                data.PdNegative  = portalService.Item1.DataPdResult == 2;
                data.DuePeriod   = portalService.Item1.DataPdPeriod;
                data.DueQty      = portalService.Item1.DataPdDays;
                data.Weight      = portalService.Item1.DataWeight;
                
                extensions.Add(data);
            }
        }

        #region Event Handlers

        /// <summary>
        /// Returns No without asking when the list is empty, so the caller goes on to load. Yes
        /// clears the list, No keeps it and the new animals are appended to it, and Cancel makes
        /// the caller stop. Because No appends, the same service can be loaded twice, which
        /// ValidationAnimals reports.
        /// </summary>
        private DialogResult ClearAnimals() {
            // An empty list needs no question: No lets the caller carry on loading.
            if (!extensions.Any()) {
                return DialogResult.No;
            }
            DialogResult dialogResult = CyvirenMessageDialog.Show(
                "Clear Animals",
                "Would you like to clear the current list of animals",
                MessageBoxButtons.YesNoCancel,
                MessageBoxIcon.Question
            );
            // No and Cancel are passed back unchanged; only Yes clears the rows.
            if (dialogResult != DialogResult.Yes) {
                return dialogResult;
            }
            extensions.Clear();
            // The view is updated at once so the grid does not show cleared rows while the import
            // dialog is open.
            view.UpdateView();
            return dialogResult;
        }

        private void btnBatch_Click(object sender, EventArgs e) {
            // Cancel on the clear question stops the import before any dialog opens.
            if (ClearAnimals() == DialogResult.Cancel) {
                return;
            }
            // The batch listing uses code 102, the same code Save uses with SaveBatch.
            using (var frm = new frmBatchListing(102, Db.Farm.Connection.GetConnection)) {
                if (frm.ShowDialog() == DialogResult.OK) {
                    // Only the selected batch is loaded, through AnimalBatchFactory, and added
                    // with AddBatch's checks.
                    AddBatch(AnimalBatchFactory.LoadBatch(frm.Selected.BatchId));
                }
            }
            // UpdateView runs even if the listing was cancelled, so a clear made by ClearAnimals
            // shows in the grid.
            view.UpdateView();
        }

        private void btnEid_Click(object sender, EventArgs e) {
            if (ClearAnimals() == DialogResult.Cancel) {
                return;
            }
            // The reader form is created with true; the tags it returns are passed to AddEid only
            // on OK.
            using (var frm = new frmRead(true)) {
                if (frm.ShowDialog() == DialogResult.OK) {
                    AddEid(frm.Tags);
                }
            }
            // The view is refreshed after the reader closes, whether or not tags were added.
            view.UpdateView();
        }

        private void btnCsv_Click(object sender, EventArgs e) {
            if (ClearAnimals() == DialogResult.Cancel) {
                return;
            }
            // The filter offers CSV, text and all files; the chosen file is handed to frmAddPdCsv.
            using (var dlg = new OpenFileDialog {
                Title  = @"Import CSV",
                Filter = @"Comma Separated Values (*.csv)|*.csv|Text Files (*.txt)|*.txt|All Files (*.*)|*.*"
            }) {
                if (dlg.ShowDialog() == DialogResult.OK) {
                    // The CSV form parses the file and returns PdExtension rows in its Services
                    // list.
                    using (var frm = new frmAddPdCsv(dlg.FileName)) {
                        if (frm.ShowDialog() == DialogResult.OK) {
                            // Rows from the CSV form are appended without the last-service check
                            // and are stamped with the current PD date.
                            foreach (var item in frm.Services) {
                                item.PdDate = dtpPd.Value;
                                extensions.Add(item);
                            }
                        }
                    }
                }
            }
            // The view is refreshed so the appended CSV rows appear.
            view.UpdateView();
        }
        
        private void btnPrint_Click(object sender, EventArgs e) {
            // The grid prints what it shows, so filtered-out rows are not printed.
            gridAnimals.PrintGrid();
        }

        private void btnGridSetup_Click(object sender, EventArgs e) {
            // The setup form receives DefaultLayout for resetting columns; Errors and Remove are
            // passed to it by name.
            using (var frm = new frmSetup(gridAnimals, ftrAnimals, DefaultLayout, false, new[] {"Errors", "Remove"})) {
                frm.ShowDialog();
            }
            // The form is resized after setup because column widths or visibility may have
            // changed.
            ReSizeForm(Math.Max(374, gridAnimals.DisplayLayout.Bands[0].CombinedWidth("Eartag") + 135 + 6 + 24));
        }

        /// <summary>
        /// Runs when the grid first binds to the view. The extra columns and editors must exist
        /// before LoadLayout applies the saved layout at the end.
        /// </summary>
        private void gridAnimals_InitializeLayout(object sender, InitializeLayoutEventArgs e) {
            var band = e.Layout.Bands[0];
            // Errors and Remove are added here rather than coming from PdExtension, which is why
            // DefaultLayout notes them.
            band.AddColumnErrors();
            band.AddColumnRemove();
            /* cell alteration */
            band.Columns["DueQty"].EditorComponent  = band.CreateIntegerEditor(false, false);
            band.Columns["Weight"].EditorComponent = band.CreateDecimalEditor(false, 2, false);
            band.Columns["Eartag"].Width        = 135;
            band.Columns["ManagementTag"].StaticWidth(75);
            band.Columns["DateOfBirth"].StaticWidth(95);
            band.Columns["CattleStatus"].StaticWidth(105);
            band.Columns["Breed"].StaticWidth(55);
            band.Columns["PdDate"].StaticWidth(95);
            band.Columns["PdUnknown"].StaticWidth(24);
            band.Columns["PdPositive"].StaticWidth(24);
            band.Columns["PdNegative"].StaticWidth(24);
            band.Columns["DueQty"].StaticWidth(75);
            band.Columns["DuePeriod"].StaticWidth(80);
            band.Columns["PdDueDate"].StaticWidth(95);
            band.Columns["Weight"].StaticWidth(75);
            band.Columns["ServiceToCull"].StaticWidth(50);
            band.Columns["ServiceToCullReason"].StaticWidth(135);
            band.Columns["PdTwinStatus"].StaticWidth(95);
            band.Columns["ServiceToCull"].Header.Caption       = @"Cull";
            band.Columns["ServiceToCullReason"].Header.Caption = @"Cull Reason";
            // Period and twin status are shown as drop-down lists built from their value pairs;
            // the twin list includes a blank entry.
            band.Columns["DuePeriod"].CreateValueList(ServicePdPeriod.ValuePairs());
            band.Columns["PdTwinStatus"].CreateValueList(TwinStatus.ValuePairs(true, " "));
            band.Columns["DuePeriod"].Style  = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            band.Columns["PdTwinStatus"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            // Cull reasons are limited to 30 characters at entry.
            band.Columns["ServiceToCullReason"].MaxLength = 30;
            /* column appearance */
            band.Columns["PdDueDate"].CellAppearance
                .BackColor = Color.LightBlue;
            // The due date uses a text editor with a date data filter, and its blue background
            // sets it apart from the editable cells.
            var dueDateEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            band.Columns["PdDueDate"].EditorComponent = dueDateEditor;
            band.Columns["PdDueDate"].Editor.DataFilter = new DateEditorDataFilter();
            // Editable flag and choice columns are left-aligned in the edit colour; numbers are
            // right-aligned below.
            band.CellAppearance(Data.Settings.Application.EditColour, HAlign.Left,   "ServiceToCull", "DuePeriod", "PdUnknown", "PdPositive", "PdNegative", "ServiceToCullReason", "PdTwinStatus");
            band.CellAppearance(Data.Settings.Application.EditColour, HAlign.Right, "DueQty", "Weight");
            // These columns show animal details and the derived due date and cannot be edited.
            band.ViewOnly("Eartag", "ManagementTag", "DateOfBirth", "CattleStatus", "Breed", "PdDueDate");
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            /* load layout */
            gridAnimals.LoadLayout(true, DefaultLayout);
            // The filter strip is linked to this grid only after the layout is final.
            ftrAnimals.Grid = gridAnimals;
        }

        /// <summary>
        /// The due duration and period can be edited only on positive rows, and the cull reason
        /// only when cull is ticked. Read-only cells use white text on white, so their values
        /// cannot be seen.
        /// </summary>
        private void gridAnimals_InitializeRow(object sender, InitializeRowEventArgs e) {
            // The cell values are cast straight to bool, so both columns must be boolean
            // properties of PdExtension.
            if ((bool)e.Row.GetCellValue("PdPositive")) {
                e.Row.Cells["DueQty"].Activation = Activation.AllowEdit;
                e.Row.Cells["DueQty"].TabStop    = DefaultableBoolean.True;
                e.Row.Cells["DueQty"].Appearance = periodEdit;
                e.Row.Cells["DuePeriod"].Activation = Activation.AllowEdit;
                e.Row.Cells["DuePeriod"].TabStop    = DefaultableBoolean.True;
                e.Row.Cells["DuePeriod"].Appearance  = periodEdit;
            }
            else {
                e.Row.Cells["DueQty"].Activation = Activation.Disabled;
                e.Row.Cells["DueQty"].TabStop    = DefaultableBoolean.False;
                e.Row.Cells["DueQty"].Appearance     = periodReadOnly;
                e.Row.Cells["DuePeriod"].Activation = Activation.Disabled;
                e.Row.Cells["DuePeriod"].TabStop    = DefaultableBoolean.False;
                e.Row.Cells["DuePeriod"].Appearance  = periodReadOnly;
            }
            // The cull reason is unlocked from the row's own cull flag, independent of the PD
            // result.
            if ((bool)e.Row.GetCellValue("ServiceToCull")) {
                e.Row.Cells["ServiceToCullReason"].Activation = Activation.AllowEdit;
                e.Row.Cells["ServiceToCullReason"].TabStop    = DefaultableBoolean.True;
                e.Row.Cells["ServiceToCullReason"].Appearance = periodEdit;
            }
            else {
                e.Row.Cells["ServiceToCullReason"].Activation = Activation.Disabled;
                e.Row.Cells["ServiceToCullReason"].TabStop    = DefaultableBoolean.False;
                e.Row.Cells["ServiceToCullReason"].Appearance = periodReadOnly;
            }
        }

        /// <summary>
        /// Refreshing with FireInitializeRow re-runs InitializeRow, so ticking positive or cull
        /// unlocks the matching cells straight away.
        /// </summary>
        private void gridAnimals_AfterCellUpdate(object sender, CellEventArgs e) {
            // The view is updated first so that filters and sort order take the new value, and
            // then the row's cell locking is re-applied.
            view.UpdateView();
            e.Cell.Row.Refresh(RefreshRow.FireInitializeRow);
        }

        private void gridAnimals_ClickCell(object sender, ClickCellEventArgs e) {
            // Removal needs confirmation and takes the row out of the backing list, not just the
            // view.
            if (e.Cell.Column.Key == "Remove") {
                // The row's ListObject is the PdExtension itself, so removing it from `extensions`
                // deletes the matching row.
                var service = (PdExtension)e.Cell.Row.ListObject;
                if (CyvirenMessageDialog.Show("Remove", $"Are you sure you want to remove animal {service.Eartag} from the service list?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) {
                    return;
                }
                extensions.Remove(service);
                // Without UpdateView the removed row would stay visible in the grid.
                view.UpdateView();
            }
        }

        /// <summary>
        /// A dropdown choice is committed on close and focus moves down a row, the same as for
        /// checkboxes.
        /// </summary>
        private void gridAnimals_AfterCellListCloseUp(object sender, CellEventArgs e) {
            // Leaving edit mode commits the choice; BelowCell then moves to the same column on the
            // next row.
            gridAnimals.PerformAction(UltraGridAction.ExitEditMode);
            gridAnimals.PerformAction(UltraGridAction.BelowCell);
        }

        /// <summary>
        /// Checkbox cells leave edit mode as soon as they change, so the value is committed and
        /// AfterCellUpdate fires without the user moving off the cell.
        /// </summary>
        private void gridAnimals_CellChange(object sender, CellEventArgs e) {
            // Only boolean columns are committed on change; text and number cells commit when the
            // user leaves them.
            if (e.Cell.Column.DataType != typeof(bool)) {
                return;
            }
            gridAnimals.PerformAction(UltraGridAction.ExitEditMode);
            gridAnimals.PerformAction(UltraGridAction.BelowCell);
        }

        private void btnJobSheet_Click(object sender, EventArgs e) {
            // The job sheet is built from each row's service animal at click time, including any
            // edits not yet saved.
            Create.JobSheet(extensions.Select(item => item.GetService().Animal).ToList());
        }

        /// <summary>
        /// The filter narrows only the view; extensions still holds every row, so validation, the
        /// summary, the job sheet and Save all cover rows that are filtered out of sight.
        /// </summary>
        private void ftrAnimals_FilterChanged(object sender, FilterChangeEventArgs e) {
            // The filter string from the strip is applied to the view as given.
            view.Filter = e.FilterString;
        }

        /// <summary>
        /// Wired to KeyUp on the date, vet and cost editors; the base NavigateControl handles the
        /// key.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e) {
            NavigateControl(sender, e);
        }

        #endregion

        #region Designer

        /// <summary>
        /// Holds the designer-created components that Dispose releases.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private Infragistics.Win.Misc.UltraLabel lblHaulier;
        private System.Windows.Forms.Panel pnlPd;
        private Infragistics.Win.Misc.UltraLabel ultraLabel31;
        private Infragistics.Win.Misc.UltraPanel pnlAnimals;
        private ValraLin.Grid.CyvirenEditGrid gridAnimals;
        private ValraLin.Panels.NotesSingle pnlNotes;
        private Infragistics.Win.Misc.UltraPanel pnlSummary;
        private Infragistics.Win.Misc.UltraPanel ultraPanel3;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader4;
        private ValraLin.Controls.Buttons.ImageButton btnJobSheet;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        /// <summary>
        /// The vet drop-down is filtered to vet contacts in InitializeComponent.
        /// </summary>
        private RalveLia.Contacts.PersonItems.PersonDropDown ddVet;
        private ValraLin.Controls.Editors.DateEditor dtpPd;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        /// <summary>
        /// The cost editor's per-unit value gives each service's PdVetCost in Save.
        /// </summary>
        private ValraLin.Controls.NumberEditors.PriceEditor numPdCost;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private ValraLin.Controls.Buttons.ImageButton btnGridSetup;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private ValraLin.Controls.Labels.BindingListCounter ctrAnimals;
        private ValraLin.Filter.Strip ftrAnimals;
        private ValraLin.Controls.Buttons.ImageButton btnPrint;
        private ValraLin.Controls.SummaryBox summaryBox;
        /// <summary>
        /// The batch control on the Summary page saves the batch in Save when the user asks for it.
        /// </summary>
        private RalveLia.Common.Controls.DialogBatcher chkBatch;
        private ValraLin.Controls.Buttons.ImageButton btnEid;
        private ValraLin.Controls.Buttons.ImageButton btnBatch;
        private ValraLin.Controls.Buttons.ImageButton btnCsv;
        private Infragistics.Win.Misc.UltraPanel ultraPanel4;
        private Infragistics.Win.Misc.UltraLabel lblWarningTop;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkTagWarning;

        /// <summary>
        /// Releases the designer components container before the base dispose; the two appearances
        /// are released separately in OnDispose.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places all four page panels at the same point and size and hides every panel except
        /// basic details. It also wires the grid, filter, toolbar, job sheet and key handlers used
        /// above.
        /// </summary>
        private void InitializeComponent() {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAddPd));
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Print Grid", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Import CSV File", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Open Batch", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("EID Reader", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo5 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Grid Setup", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel4 = new Infragistics.Win.Misc.UltraPanel();
            this.lnkTagWarning = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.lblWarningTop = new Infragistics.Win.Misc.UltraLabel();
            this.pnlPd = new System.Windows.Forms.Panel();
            this.numPdCost = new ValraLin.Controls.NumberEditors.PriceEditor();
            this.dtpPd = new ValraLin.Controls.Editors.DateEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ddVet = new RalveLia.Contacts.PersonItems.PersonDropDown();
            this.ultraLabel31 = new Infragistics.Win.Misc.UltraLabel();
            this.lblHaulier = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlAnimals = new Infragistics.Win.Misc.UltraPanel();
            this.gridAnimals = new ValraLin.Grid.CyvirenEditGrid();
            this.ctrAnimals = new ValraLin.Controls.Labels.BindingListCounter();
            this.ftrAnimals = new ValraLin.Filter.Strip();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.btnPrint = new ValraLin.Controls.Buttons.ImageButton();
            this.btnCsv = new ValraLin.Controls.Buttons.ImageButton();
            this.btnBatch = new ValraLin.Controls.Buttons.ImageButton();
            this.btnEid = new ValraLin.Controls.Buttons.ImageButton();
            this.btnGridSetup = new ValraLin.Controls.Buttons.ImageButton();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlNotes = new ValraLin.Panels.NotesSingle();
            this.pnlSummary = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.btnJobSheet = new ValraLin.Controls.Buttons.ImageButton();
            this.dialogSectionHeader5 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
            this.chkBatch = new RalveLia.Common.Controls.DialogBatcher();
            this.dialogSectionHeader4 = new ValraLin.Controls.DialogSectionHeader();
            this.summaryBox = new ValraLin.Controls.SummaryBox();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.ultraPanel4.ClientArea.SuspendLayout();
            this.ultraPanel4.SuspendLayout();
            this.pnlPd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpPd)).BeginInit();
            this.pnlAnimals.ClientArea.SuspendLayout();
            this.pnlAnimals.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAnimals)).BeginInit();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            this.pnlSummary.ClientArea.SuspendLayout();
            this.pnlSummary.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.ultraPanel3.ClientArea.SuspendLayout();
            this.ultraPanel3.SuspendLayout();
            this.SuspendLayout();
            this.pnlButtons.Location = new System.Drawing.Point(0, 463);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel4);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlPd);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(368, 416);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 103;
            this.pnlBasicDetails.Tag = "1";
            this.ultraPanel4.ClientArea.Controls.Add(this.lnkTagWarning);
            this.ultraPanel4.ClientArea.Controls.Add(this.lblWarningTop);
            this.ultraPanel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraPanel4.Location = new System.Drawing.Point(0, 304);
            this.ultraPanel4.Name = "ultraPanel4";
            this.ultraPanel4.Size = new System.Drawing.Size(368, 112);
            this.ultraPanel4.TabIndex = 651;
            appearance1.BackColor = System.Drawing.Color.Yellow;
            appearance1.Cursor = System.Windows.Forms.Cursors.Default;
            appearance1.FontData.BoldAsString = "False";
            appearance1.FontData.ItalicAsString = "False";
            appearance1.FontData.Name = "Arial";
            appearance1.FontData.SizeInPoints = 9.75F;
            appearance1.FontData.StrikeoutAsString = "False";
            appearance1.FontData.UnderlineAsString = "False";
            appearance1.TextVAlignAsString = "Middle";
            this.lnkTagWarning.Appearance = appearance1;
            this.lnkTagWarning.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lnkTagWarning.Location = new System.Drawing.Point(0, 1);
            this.lnkTagWarning.Name = "lnkTagWarning";
            this.lnkTagWarning.Padding = new System.Drawing.Size(12, 12);
            this.lnkTagWarning.Size = new System.Drawing.Size(368, 111);
            this.lnkTagWarning.StyleSetName = "Custom";
            this.lnkTagWarning.TabIndex = 676;
            this.lnkTagWarning.TabStop = true;
            this.lnkTagWarning.UseAppStyling = false;
            this.lnkTagWarning.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lnkTagWarning.Value = resources.GetString("lnkTagWarning.Value");
            this.lblWarningTop.Cursor = System.Windows.Forms.Cursors.Help;
            this.lblWarningTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblWarningTop.Location = new System.Drawing.Point(0, 0);
            this.lblWarningTop.Name = "lblWarningTop";
            this.lblWarningTop.Size = new System.Drawing.Size(368, 1);
            this.lblWarningTop.StyleSetName = "CustomControlDivider";
            this.lblWarningTop.TabIndex = 652;
            this.pnlPd.Controls.Add(this.numPdCost);
            this.pnlPd.Controls.Add(this.dtpPd);
            this.pnlPd.Controls.Add(this.ultraLabel4);
            this.pnlPd.Controls.Add(this.ddVet);
            this.pnlPd.Controls.Add(this.ultraLabel31);
            this.pnlPd.Controls.Add(this.lblHaulier);
            this.pnlPd.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPd.Location = new System.Drawing.Point(0, 24);
            this.pnlPd.Name = "pnlPd";
            this.pnlPd.Size = new System.Drawing.Size(368, 88);
            this.pnlPd.TabIndex = 5;
            this.numPdCost.BackColor = System.Drawing.Color.FromArgb(216, 223, 234);
            this.numPdCost.Cursor = System.Windows.Forms.Cursors.Hand;
            this.numPdCost.Location = new System.Drawing.Point(128, 56);
            this.numPdCost.Name = "numPdCost";
            this.numPdCost.Padding = new System.Windows.Forms.Padding(0, 0, 34, 0);
            this.numPdCost.Size = new System.Drawing.Size(200, 24);
            this.numPdCost.TabIndex = 3;
            this.numPdCost.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.dtpPd.AllowNull = false;
            this.dtpPd.AutoSize = false;
            this.dtpPd.DateButtons.Add(dateButton1);
            this.dtpPd.Location = new System.Drawing.Point(128, 8);
            this.dtpPd.Name = "dtpPd";
            this.dtpPd.NonAutoSizeHeight = 21;
            this.dtpPd.Size = new System.Drawing.Size(200, 23);
            this.dtpPd.TabIndex = 1;
            this.dtpPd.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ultraLabel4.Location = new System.Drawing.Point(16, 8);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel4.StyleSetName = "MandatoryLabel";
            this.ultraLabel4.TabIndex = 639;
            this.ultraLabel4.Text = "PD Date:";
            this.ddVet.Location = new System.Drawing.Point(128, 32);
            this.ddVet.Name = "ddVet";
            this.ddVet.PersonFilter = RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Vet;
            this.ddVet.Size = new System.Drawing.Size(232, 23);
            this.ddVet.TabIndex = 2;
            this.ddVet.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ultraLabel31.Cursor = System.Windows.Forms.Cursors.Help;
            this.ultraLabel31.Location = new System.Drawing.Point(24, 56);
            this.ultraLabel31.Name = "ultraLabel31";
            this.ultraLabel31.Size = new System.Drawing.Size(96, 23);
            this.ultraLabel31.StyleSetName = "OptionalLabel";
            this.ultraLabel31.TabIndex = 633;
            this.ultraLabel31.Text = "PD Cost:";
            this.lblHaulier.Location = new System.Drawing.Point(16, 32);
            this.lblHaulier.Name = "lblHaulier";
            this.lblHaulier.Size = new System.Drawing.Size(104, 23);
            this.lblHaulier.StyleSetName = "OptionalLabel";
            this.lblHaulier.TabIndex = 605;
            this.lblHaulier.Text = "Vet:";
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader1.TabIndex = 650;
            this.dialogSectionHeader1.Title = "Pregnancy diagnosis";
            this.pnlAnimals.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pnlAnimals.ClientArea.Controls.Add(this.gridAnimals);
            this.pnlAnimals.ClientArea.Controls.Add(this.ctrAnimals);
            this.pnlAnimals.ClientArea.Controls.Add(this.ftrAnimals);
            this.pnlAnimals.ClientArea.Controls.Add(this.ultraPanel2);
            this.pnlAnimals.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.pnlAnimals.Location = new System.Drawing.Point(0, 48);
            this.pnlAnimals.Name = "pnlAnimals";
            this.pnlAnimals.Size = new System.Drawing.Size(368, 416);
            this.pnlAnimals.StyleSetName = "DialogPanel";
            this.pnlAnimals.TabIndex = 113;
            this.pnlAnimals.Tag = "1";
            this.pnlAnimals.Visible = false;
            this.gridAnimals.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.gridAnimals.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridAnimals.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.gridAnimals.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridAnimals.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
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
            this.gridAnimals.CyvirenLayout = null;
            this.gridAnimals.Size = new System.Drawing.Size(368, 314);
            this.gridAnimals.TabIndex = 14;
            this.gridAnimals.Text = "grid1";
            this.gridAnimals.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridAnimals_AfterCellUpdate);
            this.gridAnimals.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridAnimals_InitializeLayout);
            this.gridAnimals.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridAnimals_InitializeRow);
            this.gridAnimals.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridAnimals_CellChange);
            this.gridAnimals.AfterCellListCloseUp += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridAnimals_AfterCellListCloseUp);
            this.gridAnimals.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridAnimals_ClickCell);
            this.ctrAnimals.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ctrAnimals.Location = new System.Drawing.Point(0, 392);
            this.ctrAnimals.Name = "ctrAnimals";
            this.ctrAnimals.Size = new System.Drawing.Size(368, 24);
            this.ctrAnimals.TabIndex = 661;
            this.ftrAnimals.BackColor = System.Drawing.Color.White;
            this.ftrAnimals.Dock = System.Windows.Forms.DockStyle.Top;
            this.ftrAnimals.FixedFilter = "";
            this.ftrAnimals.Location = new System.Drawing.Point(0, 56);
            this.ftrAnimals.Name = "ftrAnimals";
            this.ftrAnimals.Size = new System.Drawing.Size(368, 22);
            this.ftrAnimals.TabIndex = 660;
            this.ftrAnimals.FilterChanged += new ValraLin.Filter.FilterChangeEventHandler(this.ftrAnimals_FilterChanged);
            this.ultraPanel2.ClientArea.Controls.Add(this.btnPrint);
            this.ultraPanel2.ClientArea.Controls.Add(this.btnCsv);
            this.ultraPanel2.ClientArea.Controls.Add(this.btnBatch);
            this.ultraPanel2.ClientArea.Controls.Add(this.btnEid);
            this.ultraPanel2.ClientArea.Controls.Add(this.btnGridSetup);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(368, 32);
            this.ultraPanel2.StyleSetName = "Toolbar";
            this.ultraPanel2.TabIndex = 657;
            appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnPrint.Appearance = appearance5;
            this.btnPrint.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPrint.ImageSize = new System.Drawing.Size(24, 24);
            this.btnPrint.Location = new System.Drawing.Point(96, 0);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.RightLine = true;
            this.btnPrint.Size = new System.Drawing.Size(32, 32);
            this.btnPrint.StyleSetName = "Toolbar";
            this.btnPrint.TabIndex = 669;
            ultraToolTipInfo1.ToolTipText = "Print Grid";
            this.ToolTipController.SetUltraToolTip(this.btnPrint, ultraToolTipInfo1);
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            appearance6.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance6.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnCsv.Appearance = appearance6;
            this.btnCsv.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnCsv.ImageSize = new System.Drawing.Size(24, 24);
            this.btnCsv.Location = new System.Drawing.Point(64, 0);
            this.btnCsv.Name = "btnCsv";
            this.btnCsv.RightLine = true;
            this.btnCsv.Size = new System.Drawing.Size(32, 32);
            this.btnCsv.StyleSetName = "Toolbar";
            this.btnCsv.TabIndex = 672;
            ultraToolTipInfo2.ToolTipText = "Import CSV File";
            this.ToolTipController.SetUltraToolTip(this.btnCsv, ultraToolTipInfo2);
            this.btnCsv.Click += new System.EventHandler(this.btnCsv_Click);
            appearance7.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance7.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnBatch.Appearance = appearance7;
            this.btnBatch.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnBatch.ImageSize = new System.Drawing.Size(24, 24);
            this.btnBatch.Location = new System.Drawing.Point(32, 0);
            this.btnBatch.Name = "btnBatch";
            this.btnBatch.RightLine = true;
            this.btnBatch.Size = new System.Drawing.Size(32, 32);
            this.btnBatch.StyleSetName = "Toolbar";
            this.btnBatch.TabIndex = 671;
            ultraToolTipInfo3.ToolTipText = "Open Batch";
            this.ToolTipController.SetUltraToolTip(this.btnBatch, ultraToolTipInfo3);
            this.btnBatch.Click += new System.EventHandler(this.btnBatch_Click);
            appearance8.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance8.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnEid.Appearance = appearance8;
            this.btnEid.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnEid.ImageSize = new System.Drawing.Size(24, 24);
            this.btnEid.Location = new System.Drawing.Point(0, 0);
            this.btnEid.Name = "btnEid";
            this.btnEid.RightLine = true;
            this.btnEid.Size = new System.Drawing.Size(32, 32);
            this.btnEid.StyleSetName = "Toolbar";
            this.btnEid.TabIndex = 670;
            ultraToolTipInfo4.ToolTipText = "EID Reader";
            this.ToolTipController.SetUltraToolTip(this.btnEid, ultraToolTipInfo4);
            this.btnEid.Click += new System.EventHandler(this.btnEid_Click);
            appearance9.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance9.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnGridSetup.Appearance = appearance9;
            this.btnGridSetup.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnGridSetup.ImageSize = new System.Drawing.Size(24, 24);
            this.btnGridSetup.LeftLine = true;
            this.btnGridSetup.Location = new System.Drawing.Point(336, 0);
            this.btnGridSetup.Name = "btnGridSetup";
            this.btnGridSetup.Size = new System.Drawing.Size(32, 32);
            this.btnGridSetup.StyleSetName = "Toolbar";
            this.btnGridSetup.TabIndex = 666;
            this.btnGridSetup.TabStop = false;
            ultraToolTipInfo5.ToolTipText = "Grid Setup";
            this.ToolTipController.SetUltraToolTip(this.btnGridSetup, ultraToolTipInfo5);
            this.btnGridSetup.Click += new System.EventHandler(this.btnGridSetup_Click);
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader3.TabIndex = 649;
            this.dialogSectionHeader3.Title = "Cattle diagnosed";
            this.pnlNotes.Location = new System.Drawing.Point(0, 48);
            this.pnlNotes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlNotes.Name = "pnlNotes";
            this.pnlNotes.Size = new System.Drawing.Size(368, 416);
            this.pnlNotes.TabIndex = 114;
            this.pnlNotes.Tag = "";
            this.pnlNotes.Visible = false;
            this.pnlSummary.ClientArea.Controls.Add(this.ultraPanel1);
            this.pnlSummary.ClientArea.Controls.Add(this.ultraPanel3);
            this.pnlSummary.ClientArea.Controls.Add(this.summaryBox);
            this.pnlSummary.ClientArea.Controls.Add(this.dialogSectionHeader2);
            this.pnlSummary.Location = new System.Drawing.Point(0, 48);
            this.pnlSummary.Name = "pnlSummary";
            this.pnlSummary.Size = new System.Drawing.Size(368, 416);
            this.pnlSummary.StyleSetName = "DialogPanel";
            this.pnlSummary.TabIndex = 115;
            this.pnlSummary.Tag = "1";
            this.pnlSummary.Visible = false;
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel3);
            this.ultraPanel1.ClientArea.Controls.Add(this.btnJobSheet);
            this.ultraPanel1.ClientArea.Controls.Add(this.dialogSectionHeader5);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 174);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(368, 80);
            this.ultraPanel1.TabIndex = 649;
            appearance10.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance10;
            this.ultraLabel3.Location = new System.Drawing.Point(48, 32);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(272, 32);
            this.ultraLabel3.TabIndex = 668;
            this.ultraLabel3.Text = "Click to create a job sheet";
            this.ultraLabel3.UseAppStyling = false;
            this.ultraLabel3.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            appearance11.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance11.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnJobSheet.Appearance = appearance11;
            this.btnJobSheet.ImageSize = new System.Drawing.Size(24, 24);
            this.btnJobSheet.Location = new System.Drawing.Point(8, 32);
            this.btnJobSheet.Name = "btnJobSheet";
            this.btnJobSheet.Size = new System.Drawing.Size(32, 32);
            this.btnJobSheet.StyleSetName = "DialogPanel";
            this.btnJobSheet.TabIndex = 665;
            this.btnJobSheet.TabStop = false;
            this.btnJobSheet.Click += new System.EventHandler(this.btnJobSheet_Click);
            this.dialogSectionHeader5.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader5.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader5.Name = "dialogSectionHeader5";
            this.dialogSectionHeader5.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader5.TabIndex = 650;
            this.dialogSectionHeader5.Title = "Reports";
            this.ultraPanel3.ClientArea.Controls.Add(this.chkBatch);
            this.ultraPanel3.ClientArea.Controls.Add(this.dialogSectionHeader4);
            this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel3.Location = new System.Drawing.Point(0, 111);
            this.ultraPanel3.Name = "ultraPanel3";
            this.ultraPanel3.Size = new System.Drawing.Size(368, 63);
            this.ultraPanel3.TabIndex = 631;
            this.chkBatch.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkBatch.Location = new System.Drawing.Point(0, 32);
            this.chkBatch.Name = "chkBatch";
            this.chkBatch.Size = new System.Drawing.Size(368, 24);
            this.chkBatch.TabIndex = 655;
            this.dialogSectionHeader4.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader4.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader4.Name = "dialogSectionHeader4";
            this.dialogSectionHeader4.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader4.TabIndex = 649;
            this.dialogSectionHeader4.Title = "Actions";
            this.summaryBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.summaryBox.Location = new System.Drawing.Point(0, 24);
            this.summaryBox.Name = "summaryBox";
            this.summaryBox.QtyFontSize = 20F;
            this.summaryBox.Size = new System.Drawing.Size(368, 87);
            this.summaryBox.TabIndex = 651;
            this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader2.TabIndex = 648;
            this.dialogSectionHeader2.Title = "Summary";
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 511);
            this.Controls.Add(this.pnlBasicDetails);
            this.Controls.Add(this.pnlAnimals);
            this.Controls.Add(this.pnlSummary);
            this.Controls.Add(this.pnlNotes);
            this.Name = "frmAddPd";
            this.ShowSettings = true;
            this.Text = "Add Pregnancy Diagnosis";
            this.Controls.SetChildIndex(this.pnlNotes, 0);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlSummary, 0);
            this.Controls.SetChildIndex(this.pnlAnimals, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.ultraPanel4.ClientArea.ResumeLayout(false);
            this.ultraPanel4.ResumeLayout(false);
            this.pnlPd.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtpPd)).EndInit();
            this.pnlAnimals.ClientArea.ResumeLayout(false);
            this.pnlAnimals.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridAnimals)).EndInit();
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            this.pnlSummary.ClientArea.ResumeLayout(false);
            this.pnlSummary.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.ultraPanel3.ClientArea.ResumeLayout(false);
            this.ultraPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        #region Static Methods

        /// <summary>
        /// These indexes must match the order in which panels are registered with AddPanel in
        /// Preparation.
        /// </summary>
        private static class Page {
            /// <summary>
            /// Indexes for the basic details page, set first and shown on open.
            /// </summary>
            public const int BasicDetails = 0;
            /// <summary>
            /// The only page OnWizardValidation checks, and the one whose width depends on the
            /// grid.
            /// </summary>
            public const int Animals      = 1;
            /// <summary>
            /// Its visibility can change in OnClickSettings through PageVisibility.
            /// </summary>
            public const int Notes        = 2;
            /// <summary>
            /// The last page, where LoadSummary runs and the batch and job sheet actions sit.
            /// </summary>
            public const int Summary      = 3;
        }
        #endregion
    }

}
