/*
 * Runs a four-page wizard that gathers a weaning date, a list of animals, notes and a summary,
 * then saves one weaning event per animal. Each constructor fills the shared extensions list from
 * one source: selected animals, EID reads, a stored batch or a portal session. The grid shows that
 * list through a filterable view, and the toolbar, barcode reader and F4 key can replace it or add
 * to it. Leaving the Animals page runs ValidationAnimals. Save stamps every record with the date,
 * notes and one group id, then writes the animals, events and batch on a single connection before
 * committing.
 */
using Infragistics.Win;
using frmBatchListing = ValraLin.Dialogs.Batching.frmBatchListing;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolTip;
using Infragistics.Win.UltraWinSchedule.CalendarCombo;
using Infragistics.Win.Misc;
using RalveLia.Cattle.AnimalItems;
using RalveLia.Cattle.WeaningItems;
using RalveLia.Common.Cattle.AnimalItems;
using RalveLia.Common.Cattle.CsvItems;
using RalveLia.Common.Cattle.EidItems;
using RalveLia.Common.Controls;
using RalveLia.Common.Images;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Data.Db;
using RalveLia.Data.Portal;
using ValraLin;
using ValraLin.Controls;
using ValraLin.Controls.Buttons;
using ValraLin.Controls.Editors;
using ValraLin.Controls.Labels;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Data.Eartag;
using ValraLin.Data.Hardware;
using ValraLin.Dialogs.Batching;
using ValraLin.Forms;
using ValraLin.Forms.Wizard;
using ValraLin.Grid;
using ValraLin.Grid.Layout;
using ValraLin.Images;
using ValraLin.Validation;
using ValraLin.Filter;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using ValraLin.Panels;
using RalveLia.Cattle.CsvItems;
using RalveLia.Cattle.EidItems;
using static RalveLia.Data.Globals;

namespace RalveLia.Cattle.WeaningItems
{
    /// <summary>
    /// Wizard that allows users to input weaning details
    /// </summary>
    public class frmAddWeaning : WizardForm
    {
        /// <summary>
        /// Source of truth for the animals in the wizard. Validation counts, duplicate checks, the
        /// summary and Save all read this list; the grid only shows it through view.
        /// </summary>
        private readonly BindingList<WeaningExtension> extensions;
        /// <summary>
        /// Filtered wrapper over extensions that the grid and counter bind to. It is created in
        /// Preparation, so it is null until then. Code that changes extensions after the form is
        /// built calls view.UpdateView so the grid shows the change.
        /// </summary>
        private BindingListView<WeaningExtension> view;
        private IContainer components;
        private UltraPanel pnlBasicDetails;
        private UltraLabel lblWeaningDate;
        private UltraPanel panel8;
        private UltraPanel pnlAnimals;
        private PhsEditGrid gridAnimals;
        private NotesSingle pnlNotes;
        private DateEditor dtpWeaned;
        private UltraPanel pnlSummary;
        private UltraPanel ultraPanel3;
        private DialogSectionHeader hdrPedigree;
        private DialogSectionHeader dialogSectionHeader2;
        private DialogSectionHeader dialogSectionHeader3;
        /// <summary>
        /// Scanner control whose BarcodeRead event is wired to BarcodeReader_BarcodeRead in
        /// InitializeComponent.
        /// </summary>
        private BarcodeReader BarcodeReader;
        private DialogSectionHeader dialogSectionHeader4;
        private UltraPanel ultraPanel2;
        private ImageButton btnClear;
        private ImageButton btnBatch;
        private ImageButton btnAddAnimal;
        private ImageButton btnEid;
        private ImageButton btnGridSetup;
        private BindingListCounter ctrAnimals;
        private Strip ftrAnimals;
        private ImageButton btnPrint;
        private SummaryBox summaryBox;
        /// <summary>
        /// Batch option on the Summary page; Save hands it the open connection and the animal ids.
        /// </summary>
        private DialogBatcher chkBatch;
        private ImageButton btnCsv;

        /// <summary>
        /// Constructor for adding animals from the management listing
        /// </summary>
        public frmAddWeaning(List<Animal> selectedAnimals)
        {
            // InitializeComponent must come first in every constructor, because Preparation uses
            // the grid, date editor and page panels it creates.
            InitializeComponent();
            // The date stays at today, set by Preparation.
            extensions = new BindingList<WeaningExtension>(selectedAnimals.Select(item => new WeaningExtension(item)).ToList());
            Preparation();
        }

        /// <summary>
        /// Constructor for adding animals from the EID button
        /// </summary>
        public frmAddWeaning(RalveLia.Data.Hardware.SessionData session, List<ReadItem> eidAnimals)
        {
            InitializeComponent();
            // The list must exist before Preparation, which binds the view to it.
            extensions = new BindingList<WeaningExtension>();
            Preparation();
            // Preparation has already set today's date; the session date overrides it only when
            // the session exists and its date is not blank, so Preparation must run first.
            if (session != null && session.SessionDate != Constants.BLANK_DATE)
            {
                dtpWeaned.Value = session.SessionDate.Date;
            }
            // Added after the date is settled. A null list returns early and leaves the wizard
            // with no animals.
            AddEid(eidAnimals);
        }

        /// <summary>
        /// Constructor for adding animals from the batch button
        /// </summary>
        public frmAddWeaning(List<AnimalBatch> batchAnimals)
        {
            InitializeComponent();
            extensions = new BindingList<WeaningExtension>();
            Preparation();
            // A null batch list adds nothing, so the Animals page starts empty.
            AddBatch(batchAnimals);
        }

        /// <summary>
        /// Constructor for adding animals from a portal session
        /// </summary>
        public frmAddWeaning(List<PortalCattleSessionItem> portalAnimals)
        {
            InitializeComponent();
            extensions = new BindingList<WeaningExtension>();
            Preparation();
            // The date comes from the first portal item's TimeStamp; with a null or empty list it
            // stays today.
            dtpWeaned.Value = portalAnimals?.FirstOrDefault()?.TimeStamp.Date ?? DateTime.Today;
            // Each portal item supplies its weight and temperature; a null list adds nothing.
            AddPortal(portalAnimals);
        }

        #region Exposed

        /// <summary>
        /// Gets the weaning records that the user has entered
        /// 
        /// Records exist as:
        /// 1. New events
        /// 2. Existing values that have been edited
        /// 
        /// Weaning records have no direct link to the database. The
        /// user must loop through these values, assigning or updating
        /// an event to an animal
        /// </summary>
        public List<Weaning> Weanings { get { return extensions.Select(item => item.GetWeaning()).ToList(); } }

        #endregion

        #region Common

        /// <summary>
        /// Common preparation steps for the various constructors
        /// </summary>
        private void Preparation()
        {
            SetHeader("Add Weanings");
            // GetType() gives the full type name, so saved column layouts are stored under that
            // name followed by ".Animals".
            gridAnimals.LayoutName = GetType() + ".Animals";
            // The grid binds to the view, not the list, so filtering never alters extensions.
            // Changes made straight to extensions need view.UpdateView to show.
            gridAnimals.DataSource = view = new BindingListView<WeaningExtension>(extensions);
            // The counter is given the view rather than extensions, so it follows the filtered
            // rows.
            ctrAnimals.List = view;
            // Each button receives a normal image and a hot image for hover.
            btnAddAnimal.LoadImages(ValraLin.Images.Size24x24.Normal.Add, ValraLin.Images.Size24x24.Hot.Add);
            btnBatch.LoadImages(RalveLia.Common.Images.Size24x24.Normal.Open, RalveLia.Common.Images.Size24x24.Hot.Open);
            btnEid.LoadImages(RalveLia.Common.Images.Size24x24.Normal.EidReader, RalveLia.Common.Images.Size24x24.Hot.EidReader);
            btnCsv.LoadImages(ValraLin.Images.Size24x24.Normal.Spreadsheet, ValraLin.Images.Size24x24.Hot.Spreadsheet);
            btnPrint.LoadImages(ValraLin.Images.Size24x24.Normal.Print, ValraLin.Images.Size24x24.Hot.Print);
            btnGridSetup.LoadImages(RalveLia.Common.Images.Size24x24.Normal.GridSetup, RalveLia.Common.Images.Size24x24.Hot.GridSetup);
            btnClear.LoadImages(ValraLin.Images.Size24x24.Normal.Clear, ValraLin.Images.Size24x24.Hot.Clear);
            // Default date. The EID and portal constructors overwrite it after this call, so it
            // must stay here and not move later.
            dtpWeaned.Value = DateTime.Today;
            // Panel indices come from Page, which sets the wizard order; they must match the cases
            // in OnWizardAfterNavigation.
            wizard.AddPanel((int) Page.BasicDetails, pnlBasicDetails);
            wizard.AddPanel((int) Page.Animals, pnlAnimals);
            wizard.AddPanel((int) Page.Notes, pnlNotes);
            wizard.AddPanel((int) Page.Summary, pnlSummary);
            ActiveControl = dtpWeaned;
        }

        /// <summary>
        /// Highlects any issues with the animals being added to the weaning list
        /// </summary>
        /// <remarks>
        /// Checks:
        /// 1. Date of Birth after weaning date
        /// 2. Was not on farm on the weaning date
        /// 3. Duplicated animals in list
        /// </remarks>
        private bool ValidationAnimals()
        {
            Status = "Validating";
            // Page errors and grid tips from an earlier run are cleared first, so each validation
            // reports only the current state.
            ClearErrors((int)Page.Animals);
            // An empty list is reported as an error on the Animals page, so validation fails with
            // no animals.
            if (!extensions.Any())
            {
                // With no animals, the per-animal and duplicate checks are skipped entirely.
                AddError((int)Page.Animals, ValidationMessage.Minimum("Animal", 0));
            }
            else
            {
                // On-farm status is fetched once for all ids at the weaning date. An id missing
                // from the result counts as not on farm.
                var onFarm = AnimalFactory.OnFarmAt(dtpWeaned.Value, extensions.Select(item => item.AnimalId).ToArray());
            
                // Animal issues
                gridAnimals.ClearErrors("Errors");
                foreach (var weaning in extensions)
                {
                    // Rows are matched by object reference to the list item. An item that is not
                    // among the grid rows, such as one hidden by the filter, gives a null row, and
                    // only the page-level error is recorded for it.
                    var row = gridAnimals.Rows.Cast<UltraGridRow>().FirstOrDefault(r => ReferenceEquals(r.ListObject, weaning));
                    // Clears this row's previous error tip so a repeat validation does not keep
                    // stale messages.
                    if (row != null) gridAnimals.RemoveTip(row, "Errors");
                    // DOB
                    if (weaning.DateOfBirth > dtpWeaned.Value)
                    {
                        AddError((int)Page.Animals, new ValidationItem(weaning.Eartag + " - Date of birth cannot be after weaned date", 0));
                        if (row != null) gridAnimals.AddError(row, 0, "Date of birth cannot be after weaned date", "Errors");
                    }

                    // On farm
                    if (!onFarm.TryGetValue(weaning.AnimalId, out bool isOnFarm) || !isOnFarm)
                    {
                        AddError((int)Page.Animals, new ValidationItem(weaning.Eartag + " - Was not on farm on " + dtpWeaned.ShortDate, 1));
                        if (row != null) gridAnimals.AddError(row, 1, "This animal was not on farm on " + dtpWeaned.ShortDate, "Errors");
                    }
                }

                // Duplicates
                foreach (var duplicate in extensions.GroupBy(x => x.Eartag)
                                                    .Where(g => g.Count() > 1)
                                                    .Select(g => new { Name = g.Key, Count = g.Count() }))
                {
                    AddError((int)Page.Animals, new ValidationItem(string.Format("{0} is in the weaning list {1} times", duplicate.Name, duplicate.Count), 0));
                }
            }

            Status = string.Empty;
            // The result of CheckValidation becomes e.Passed in OnWizardValidation, which decides
            // whether the wizard may leave the Animals page.
            return CheckValidation((int)Page.Animals);
        }

        /// <summary>
        /// Saves the weanings into the database
        /// </summary>
        protected override void Save()
        {
            Status = "Preparing Save";
            // One group id is shared by every weaning saved in this pass, so the events can be
            // treated as a single weaning session.
            var groupId = EventFactory.NextGroupId();
            // This first pass only stamps values in memory; nothing touches the database until the
            // connection opens below.
            foreach (var item in extensions)
            {
                // Date, notes and group are stamped on each event before any database work starts;
                // status is read from the animal before Animal.Update runs in the loop below.
                var weaning = item.Commit();
                weaning.EventGroup = groupId;
                weaning.EventDate = dtpWeaned.Value;
                weaning.EventNotes = pnlNotes.Notes;
                weaning.CattleStatusAtEvent = weaning.Animal.CattleStatus;
            }

            // Progress is sized to extensions.Count, which matches the one Weaning per entry that
            // the Weanings property produces.
            ProgressStart(extensions.Count);
            // All weanings and the batch are written on this one connection, and Commit is only
            // reached after every animal, event and batch row has gone through it.
            using (var conn = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                conn.Open(true);
                Status = "Recording Weanings";
                // Weanings is evaluated once here, building its list from extensions through
                // GetWeaning.
                foreach (var item in Weanings)
                {
                    // Per animal the order is: update the animal, write the event, re-sync the
                    // animal, then notify the scheme manager.
                    item.Animal.Update();
                    item.Update();
                    item.Animal.ReSync();
                    SchemeManager.CattleEventAdded(item);
                    ProgressOne();
                }

                ProgressEnd();
                // The batch holds the AnimalId of every entry in extensions, filtered or not,
                // under the Weanings batch type that btnBatch_Click lists from.
                chkBatch.SaveBatch(conn, RalveLia.Data.Common.Enums.BatchType.CattleWeaning, extensions.Select(item => item.AnimalId).ToList());
                // Commit is reached only if every update and the batch save complete without
                // throwing.
                conn.Commit();
            }
        }

        #endregion

        #region Layouts

        /// <summary>
        /// Fallback column set handed to LoadLayout and frmSetup. Each column gets the next
        /// position through layout.Count, so Errors is 0 and Remove is 8. The Errors and Remove
        /// keys must match the columns that InitializeLayout adds and that ClickCell checks.
        /// </summary>
        protected GridLayoutTable DefaultLayout()
        {
            var layout = new GridLayoutTable();
            layout.Add("Errors", false, layout.Count, 24, string.Empty);
            layout.Add(nameof(WeaningExtension.Eartag), false, layout.Count, 135, "Eartag");
            layout.Add(nameof(WeaningExtension.ManagementTag), true, layout.Count, 75, "MTag");
            layout.Add(nameof(WeaningExtension.DateOfBirth), true, layout.Count, 95, "DOB");
            layout.Add(nameof(WeaningExtension.CattleStatus), true, layout.Count, 105, "Status");
            layout.Add(nameof(WeaningExtension.Breed), true, layout.Count, 55, "Breed");
            layout.Add(nameof(WeaningExtension.Weight), false, layout.Count, 75, "Weight");
            layout.Add(nameof(WeaningExtension.Temperature), true, layout.Count, 75, "Temp");
            layout.Add("Remove", false, layout.Count, 24, string.Empty);
            return layout;
        }

        #endregion

        #region Form

        /// <summary>
        /// Allows the user to use the F4 button to search for animals
        /// </summary>
        protected override void OnKeyUp(KeyEventArgs e)
        {
            // The base handler runs first, and then F4 is handled on key release.
            base.OnKeyUp(e);
            if (e.KeyCode == Keys.F4)
            {
                // F4 only opens the search on the Animals page.
                if (wizard.Current == (int)Page.Animals)
                {
                    // This is the same search path as the Add Animal button.
                    AddAnimal();
                }
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // The base closing logic runs before the layout is saved.
            base.OnFormClosing(e);
            // Column layout is saved whenever the form closes, including on cancel.
            gridAnimals.SaveLayout();
        }

        protected override void OnWizardValidation(WizardValidationEventArgs e)
        {
            base.OnWizardValidation(e);
            // Only the Animals page has its own check here; other pages keep whatever the base
            // set.
            if (e.Index == (int)Page.Animals)
            {
                e.Passed = ValidationAnimals();
            }
        }

        protected override void OnWizardAfterNavigation(WizardAfterNavigationEventArgs e)
        {
            base.OnWizardAfterNavigation(e);
            switch (e.Index)
            {
                case (int) Page.BasicDetails:
                    // The fixed width used by every page except Animals.
                    ReSizeForm(374);
                    // Focus returns to the date when the user navigates back to the first page.
                    ActiveControl = dtpWeaned;
                    break;
                case (int) Page.Animals:
                   // Width is the combined width from the Eartag column plus 135 + 6 + 24, never
                   // below 374: a combined width of 300 gives 465, one of 150 gives 315 and so
                   // 374.
                   ReSizeForm(Math.Max(374, gridAnimals.DisplayLayout.Bands[0].CombinedWidth(nameof(WeaningExtension.Eartag)) + 135 + 6 + 24));
                    break;
                case (int) Page.Notes:
                    ReSizeForm(374);
                    // Focus goes to the notes editor so the user can type straight away.
                    ActiveControl = pnlNotes;
                    break;
                case (int) Page.Summary:
                    ReSizeForm(374);
                    // Count, average and maximum cover all of extensions, including rows hidden by
                    // the filter. Average and Max need at least one entry. For weights 250 and
                    // 300, the summary shows "Avg: 275.00 kg" and "Max: 300.00 kg", grouped with
                    // commas above a thousand.
                    summaryBox.Fill(extensions.Count,
                        "Date: " + dtpWeaned.ShortDate,
                        "Avg: " + extensions.Average(item => item.Weight).ToString("#,##0.00") + " kg",
                        "Max: " + extensions.Max(item => item.Weight).ToString("#,##0.00") + " kg");
                    break;
            }
        }
        #endregion

        #region Additional Methods

        /// <summary>
        /// Adds the animals picked up with the EID Dialog
        /// </summary>
        private void AddEid(List<ReadItem> tags)
        {
            // A null list adds nothing. Entries are always appended; clearing is left to
            // ClearAnimals in the callers.
            if (tags == null)
            {
                return;
            }
            foreach (var tag in tags)
            {
                // The read item's Animal is cast to Animal, and its Weight fills the editable
                // weight column.
                extensions.Add(new WeaningExtension((Animal)tag.Animal)
                {
                    Weight = tag.Weight,
                });
            }
        }

        /// <summary>
        /// Adds the animals in the batch
        /// </summary>
        private void AddBatch(List<AnimalBatch> tags)
        {
            if (tags == null)
            {
                return;
            }
            foreach (var tag in tags)
            {
                // The batch's stored weight becomes the starting weight.
                extensions.Add(new WeaningExtension(tag.Animal)
                {
                    Weight = tag.BatchWeight
                });
            }
        }

        /// <summary>
        /// Adds the animals in the portal session file
        /// </summary>
        private void AddPortal(List<PortalCattleSessionItem> portalAnimals)
        {
            if (portalAnimals == null)
            {
                return;
            }
            foreach (var item in portalAnimals)
            {
                extensions.Add(new WeaningExtension(item.Animal)
                {
                    Weight = item.DataWeight,
                    Temperature = item.DataTemperature
                });
            }
        }

        /// <summary>
        /// Adds an animal from using the find animal dialog
        /// </summary>
        private void AddAnimal()
        {
            // The using block disposes the search dialog after the selection is read.
            using (var find = new frmFindAnimal())
            {
                // A cancelled search changes nothing, and no refresh is needed.
                if (find.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                // No duplicate check here, unlike the barcode path; duplicates are reported when
                // the Animals page is validated.
                extensions.Add(new WeaningExtension(find.Selected));
                view.UpdateView();
            }
        }

        /// <summary>
        /// Clears the animal list should the user have entered a list
        /// </summary>
        private DialogResult ClearAnimals()
        {
            // An empty list returns No without asking, so callers carry on with nothing to clear.
            if (!extensions.Any())
            {
                return DialogResult.No;
            }
            // Yes clears the list, No keeps it and callers append the new animals to it, and
            // Cancel makes callers abort.
            var result = PhsMessageDialog.Show("Clear Animals", "Would you like to clear the current list of animals", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                // Clears the source list itself, so the animals are also gone from validation and
                // Save.
                extensions.Clear();
                view.UpdateView();
            }
            return result;
        }
        #endregion

        #region Clicks

        private void btnAddAnimal_Click(object sender, EventArgs e)
        {
            // This shares AddAnimal with the F4 key.
            AddAnimal();
        }

        private void BarcodeReader_BarcodeRead(object sender, BarcodeReadEventArgs e)
        {
            // Barcode
            var scanned = Barcode.Parse(e.Barcode);
            // Barcodes that do not parse are ignored without a message.
            if (scanned == null)
            {
                return;
            }

            // The parsed tag's Wysiwyg form is used both for the duplicate check and for the
            // database lookup.
            var etg = TagParser.ParseTag(scanned.Eartag);
            // Duplicates are matched on the displayed (Wysiwyg) form of the scanned tag.
            if (extensions.FirstOrDefault(item => item.Eartag == etg.Wysiwyg) != null)
            {
                PhsMessageDialog.Show("Barcode Read", "This animal already exists in the current list", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // A tag that matches no animal shows a message and adds nothing.
                var animal = AnimalFactory.Load(etg.Wysiwyg);
                if (animal == null)
                {
                    PhsMessageDialog.Show("Barcode Read", "No animal with eartag " + etg.Wysiwyg + " can be found", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    // The new animal has no weight yet; the user enters it in the grid.
                    extensions.Add(new WeaningExtension(animal));
                }
            }
            // Refreshed on every path, including when nothing was added.
            view.UpdateView();
        }

        private void btnBatch_Click(object sender, EventArgs e)
        {
            // A Cancel in the clear prompt abandons the whole import; the same rule applies to the
            // EID and CSV buttons.
            if (ClearAnimals() == DialogResult.Cancel)
            {
                return;
            }
            // The listing is limited to the CattleWeaning batch type, the same type that Save
            // writes, so batches saved by earlier weanings can be reopened.
            using (var dialog = new frmBatchListing(RalveLia.Data.Common.Enums.BatchType.CattleWeaning, RalveLia.Data.Db.Farm.Connection.GetConnection))
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // The chosen batch is loaded by id and appended through AddBatch, which
                    // carries each batch weight.
                    AddBatch(AnimalBatchFactory.LoadBatch(dialog.Selected.BatchId));
                }
            }
            // The view is refreshed even after a cancel, because ClearAnimals may already have
            // emptied the list.
            view.UpdateView();
        }

        private void btnEid_Click(object sender, EventArgs e)
        {
            if (ClearAnimals() == DialogResult.Cancel)
            {
                return;
            }
            using (var dialog = new frmRead(true))
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // Tags read from the EID dialog are added with their weights.
                    AddEid(dialog.Tags);
                }
            }

            view.UpdateView();
        }

        private void btnCsv_Click(object sender, EventArgs e)
        {
            if (ClearAnimals() == DialogResult.Cancel)
            {
                return;
            }
            using (var importDialog = new OpenFileDialog())
            {
                importDialog.Title = "Import CSV";
                // The first filter entry covers csv, txt, xls and xlsx files; the second shows all
                // files.
                importDialog.Filter = "Comma Separated Formats (*.csv, *.txt, *.xls, *.xlsx)|*.csv;*.txt;*.xls;*.xlsx|All Files (*.*)|*.*";

                if (importDialog.ShowDialog() == DialogResult.OK)
                {
                    using (var csv = new frmImportCsv(importDialog.FileName, true))
                    {
                        if (csv.ShowDialog() == DialogResult.OK)
                        {
                            // CSV rows come back as read items and go through AddEid, the same
                            // path as the EID reader.
                            AddEid(csv.ReadItems);
                        }
                    }
                }
            }

            // The view is refreshed on every path, since a Yes in the clear prompt may already
            // have emptied the list.
            view.UpdateView();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Prints the grid as it is displayed.
            gridAnimals.PrintGrid();
        }

        private void btnGridSetup_Click(object sender, EventArgs e)
        {
            // The setup dialog gets the grid, the filter strip and DefaultLayout as a reset
            // source, along with the Errors and Remove column keys.
            using (var setup = new frmSetup(gridAnimals, ftrAnimals, DefaultLayout, false, "Errors", "Remove"))
            {
                setup.ShowDialog();
            }
            
            // Same width formula as the Animals page, so the form follows column changes made in
            // setup; keep the two in step.
            ReSizeForm(Math.Max(374, gridAnimals.DisplayLayout.Bands[0].CombinedWidth(nameof(WeaningExtension.Eartag)) + 135 + 6 + 24));
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Only the prompt's side effect matters here; the result is ignored because no import
            // follows.
            ClearAnimals();
        }

        private void gridAnimals_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // The grid has a single band, since WeaningExtension has no child lists.
            var band = e.Layout.Bands[0];
            // The Errors and Remove columns are added here, before the stored layout is loaded, so
            // that layout can place them.
            band.AddColumnErrors();
            band.AddColumnRemove();

            // Other
            band.Columns[nameof(WeaningExtension.Weight)].EditorComponent = band.CreateDecimalEditor(false, 2);
            band.Columns[nameof(WeaningExtension.Temperature)].EditorComponent = band.CreateDecimalEditor(false, 1);
            // Eartag gets a plain width rather than a static one, so it is the column that
            // auto-fit can stretch.
            band.Columns[nameof(WeaningExtension.Eartag)].Width = 135;
            band.Columns[nameof(WeaningExtension.ManagementTag)].StaticWidth(75);
            band.Columns[nameof(WeaningExtension.DateOfBirth)].StaticWidth(95);
            band.Columns[nameof(WeaningExtension.CattleStatus)].StaticWidth(105);
            band.Columns[nameof(WeaningExtension.Breed)].StaticWidth(55);
            band.Columns[nameof(WeaningExtension.Weight)].StaticWidth(75);
            band.Columns[nameof(WeaningExtension.Temperature)].StaticWidth(85);
            // The status column shows names from CattleStatus.ValuePairs instead of raw values.
            band.Columns[nameof(WeaningExtension.CattleStatus)].CreateValueList(CattleStatus.ValuePairs());
            band.CellAppearance(RalveLia.Data.Settings.Application.EditColour, HAlign.Right, nameof(WeaningExtension.Weight), nameof(WeaningExtension.Temperature));
            // Only Weight and Temperature remain editable.
            band.ViewOnly(nameof(WeaningExtension.Eartag), 
                nameof(WeaningExtension.ManagementTag), 
                nameof(WeaningExtension.DateOfBirth), 
                nameof(WeaningExtension.CattleStatus), 
                nameof(WeaningExtension.Breed));
            // Remove stays pinned at the right edge while the other columns auto-fit.
            e.Layout.PinColumnsRight("Remove");
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            // The stored layout is loaded after the columns are set up, with DefaultLayout passed
            // in as well.
            gridAnimals.LoadLayout(true, DefaultLayout);
            // Connects the filter strip to this grid; its FilterChanged event then narrows the
            // view.
            ftrAnimals.Grid = gridAnimals;
        }

        private void gridAnimals_ClickCell(object sender, ClickCellEventArgs e)
        {
            // Clicks on any other column are left to normal editing.
            if (e.Cell.Column.Key == "Remove")
            {
                // The row's list object is the WeaningExtension itself, because the view wraps the
                // same instances.
                var item = (WeaningExtension)e.Cell.Row.ListObject;
                if (PhsMessageDialog.Show("Remove", "Are you sure you want to remove animal " + item.Eartag + " from the weaning list?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    return;
                }
                // Removed from extensions rather than the view, so the animal is dropped from
                // validation and Save too.
                extensions.Remove(item);
                view.UpdateView();
            }
        }

        private void ftrAnimals_FilterChanged(object sender, FilterChangeEventArgs e)
        {
            // The filter only narrows the view; extensions keeps every animal, so Save and the
            // summary still include rows hidden here.
            view.Filter = e.FilterString;
        }
        #endregion

        #region Key Events
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            // Attached to the date editor's KeyUp event, so that editor's keys go through the base
            // form's control navigation.
            NavigateControl(sender, e);
        }
        #endregion

        #region Designer

        /// <summary>
        /// Disposes the designer container only on an explicit dispose, then lets the base release
        /// the wizard's own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the four page panels share position (0,48) and size 368x416, and only
        /// BasicDetails starts visible. It also wires the barcode, grid, filter, button and
        /// date-key events to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            UltraToolTipInfo ultraToolTipInfo1 = new UltraToolTipInfo("Barcode Reader", ToolTipImage.Default, null, DefaultableBoolean.Default);
            DateButton dateButton1 = new DateButton();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            UltraToolTipInfo ultraToolTipInfo2 = new UltraToolTipInfo("Print Grid", ToolTipImage.Default, null, DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            UltraToolTipInfo ultraToolTipInfo3 = new UltraToolTipInfo("Import CSV File", ToolTipImage.Default, null, DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            UltraToolTipInfo ultraToolTipInfo4 = new UltraToolTipInfo("EID Reader", ToolTipImage.Default, null, DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            UltraToolTipInfo ultraToolTipInfo5 = new UltraToolTipInfo("Open Batch", ToolTipImage.Default, null, DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            UltraToolTipInfo ultraToolTipInfo6 = new UltraToolTipInfo("Grid Setup", ToolTipImage.Default, null, DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            UltraToolTipInfo ultraToolTipInfo7 = new UltraToolTipInfo("Clear Animals", ToolTipImage.Default, null, DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            UltraToolTipInfo ultraToolTipInfo8 = new UltraToolTipInfo("Add Animal", ToolTipImage.Default, null, DefaultableBoolean.Default);
            BarcodeReader = new BarcodeReader();
            pnlBasicDetails = new UltraPanel();
            panel8 = new UltraPanel();
            dtpWeaned = new DateEditor();
            lblWeaningDate = new UltraLabel();
            hdrPedigree = new DialogSectionHeader();
            pnlAnimals = new UltraPanel();
            gridAnimals = new PhsEditGrid();
            ctrAnimals = new BindingListCounter();
            ftrAnimals = new Strip();
            ultraPanel2 = new UltraPanel();
            btnPrint = new ImageButton();
            btnCsv = new ImageButton();
            btnEid = new ImageButton();
            btnBatch = new ImageButton();
            btnGridSetup = new ImageButton();
            btnClear = new ImageButton();
            btnAddAnimal = new ImageButton();
            dialogSectionHeader3 = new DialogSectionHeader();
            pnlNotes = new NotesSingle();
            pnlSummary = new UltraPanel();
            ultraPanel3 = new UltraPanel();
            chkBatch = new DialogBatcher();
            dialogSectionHeader4 = new DialogSectionHeader();
            summaryBox = new SummaryBox();
            dialogSectionHeader2 = new DialogSectionHeader();
            pnlButtons.ClientArea.SuspendLayout();
            pnlButtons.SuspendLayout();
            pnlBasicDetails.ClientArea.SuspendLayout();
            pnlBasicDetails.SuspendLayout();
            panel8.ClientArea.SuspendLayout();
            panel8.SuspendLayout();
            ((ISupportInitialize)dtpWeaned).BeginInit();
            pnlAnimals.ClientArea.SuspendLayout();
            pnlAnimals.SuspendLayout();
            ((ISupportInitialize)gridAnimals).BeginInit();
            ultraPanel2.ClientArea.SuspendLayout();
            ultraPanel2.SuspendLayout();
            pnlSummary.ClientArea.SuspendLayout();
            pnlSummary.SuspendLayout();
            ultraPanel3.ClientArea.SuspendLayout();
            ultraPanel3.SuspendLayout();
            SuspendLayout();
            // 
            // pnlButtons
            // 
            pnlButtons.Location = new System.Drawing.Point(0, 463);
            pnlButtons.Size = new System.Drawing.Size(368, 48);
            // 
            // BarcodeReader
            // 
            BarcodeReader.BackColor = System.Drawing.Color.White;
            BarcodeReader.Dock = DockStyle.Left;
            BarcodeReader.Location = new System.Drawing.Point(32, 0);
            BarcodeReader.Name = "BarcodeReader";
            BarcodeReader.RightLine = true;
            BarcodeReader.Size = new System.Drawing.Size(32, 32);
            BarcodeReader.StyleSetName = "Toolbar";
            BarcodeReader.TabIndex = 663;
            ultraToolTipInfo1.ToolTipText = "Barcode Reader";
            ToolTipController.SetUltraToolTip(BarcodeReader, ultraToolTipInfo1);
            BarcodeReader.BarcodeRead += new BarcodeReadEventHandler(BarcodeReader_BarcodeRead);
            // 
            // pnlBasicDetails
            // 
            pnlBasicDetails.ClientArea.Controls.Add(panel8);
            pnlBasicDetails.ClientArea.Controls.Add(hdrPedigree);
            pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            pnlBasicDetails.Name = "pnlBasicDetails";
            pnlBasicDetails.Size = new System.Drawing.Size(368, 416);
            pnlBasicDetails.StyleSetName = "DialogPanel";
            pnlBasicDetails.TabIndex = 103;
            pnlBasicDetails.Tag = "1";
            // 
            // panel8
            // 
            panel8.ClientArea.Controls.Add(dtpWeaned);
            panel8.ClientArea.Controls.Add(lblWeaningDate);
            panel8.Dock = DockStyle.Top;
            panel8.Location = new System.Drawing.Point(0, 24);
            panel8.Name = "panel8";
            panel8.Size = new System.Drawing.Size(368, 208);
            panel8.TabIndex = 2;
            // 
            // dtpWeaned
            // 
            dtpWeaned.AllowNull = false;
            dtpWeaned.AutoSize = false;
            dtpWeaned.DateButtons.Add(dateButton1);
            dtpWeaned.Location = new System.Drawing.Point(128, 8);
            dtpWeaned.Name = "dtpWeaned";
            dtpWeaned.NonAutoSizeHeight = 21;
            dtpWeaned.Size = new System.Drawing.Size(200, 23);
            dtpWeaned.TabIndex = 1;
            dtpWeaned.KeyUp += new KeyEventHandler(OnNavigateControl);
            // 
            // lblWeaningDate
            // 
            lblWeaningDate.Location = new System.Drawing.Point(0, 8);
            lblWeaningDate.Name = "lblWeaningDate";
            lblWeaningDate.Size = new System.Drawing.Size(120, 23);
            lblWeaningDate.StyleSetName = "MandatoryLabel";
            lblWeaningDate.TabIndex = 587;
            lblWeaningDate.Text = "Date Weaned:";
            // 
            // hdrPedigree
            // 
            hdrPedigree.Dock = DockStyle.Top;
            hdrPedigree.Location = new System.Drawing.Point(0, 0);
            hdrPedigree.Name = "hdrPedigree";
            hdrPedigree.Size = new System.Drawing.Size(368, 24);
            hdrPedigree.TabIndex = 647;
            hdrPedigree.Title = "Weaning details";
            // 
            // pnlAnimals
            // 
            pnlAnimals.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            pnlAnimals.ClientArea.Controls.Add(gridAnimals);
            pnlAnimals.ClientArea.Controls.Add(ctrAnimals);
            pnlAnimals.ClientArea.Controls.Add(ftrAnimals);
            pnlAnimals.ClientArea.Controls.Add(ultraPanel2);
            pnlAnimals.ClientArea.Controls.Add(dialogSectionHeader3);
            pnlAnimals.Location = new System.Drawing.Point(0, 48);
            pnlAnimals.Name = "pnlAnimals";
            pnlAnimals.Size = new System.Drawing.Size(368, 416);
            pnlAnimals.StyleSetName = "DialogPanel";
            pnlAnimals.TabIndex = 113;
            pnlAnimals.Tag = "1";
            pnlAnimals.Visible = false;
            // 
            // gridAnimals
            // 
            gridAnimals.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance1.BackGradientStyle = GradientStyle.Vertical;
            appearance1.BorderColor = System.Drawing.SystemColors.Window;
            gridAnimals.DisplayLayout.GroupByBox.Appearance = appearance1;
            appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
            gridAnimals.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
            gridAnimals.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance3.BackColor2 = System.Drawing.SystemColors.Control;
            appearance3.BackGradientStyle = GradientStyle.Horizontal;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            gridAnimals.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
            gridAnimals.DisplayLayout.MaxColScrollRegions = 1;
            gridAnimals.DisplayLayout.MaxRowScrollRegions = 1;
            gridAnimals.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
            gridAnimals.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            gridAnimals.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            gridAnimals.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            gridAnimals.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            gridAnimals.Dock = DockStyle.Fill;
            gridAnimals.LayoutName = null;
            gridAnimals.Location = new System.Drawing.Point(0, 78);
            gridAnimals.Name = "gridAnimals";
            gridAnimals.PhsLayout = null;
            gridAnimals.Size = new System.Drawing.Size(368, 314);
            gridAnimals.TabIndex = 14;
            gridAnimals.Text = "grid1";
            gridAnimals.InitializeLayout += new InitializeLayoutEventHandler(gridAnimals_InitializeLayout);
            gridAnimals.ClickCell += new ClickCellEventHandler(gridAnimals_ClickCell);
            // 
            // ctrAnimals
            // 
            ctrAnimals.Dock = DockStyle.Bottom;
            ctrAnimals.Location = new System.Drawing.Point(0, 392);
            ctrAnimals.Name = "ctrAnimals";
            ctrAnimals.Size = new System.Drawing.Size(368, 24);
            ctrAnimals.TabIndex = 661;
            // 
            // ftrAnimals
            // 
            ftrAnimals.BackColor = System.Drawing.Color.White;
            ftrAnimals.Dock = DockStyle.Top;
            ftrAnimals.FixedFilter = "";
            ftrAnimals.Location = new System.Drawing.Point(0, 56);
            ftrAnimals.Name = "ftrAnimals";
            ftrAnimals.Size = new System.Drawing.Size(368, 22);
            ftrAnimals.TabIndex = 660;
            ftrAnimals.FilterChanged += new FilterChangeEventHandler(ftrAnimals_FilterChanged);
            // 
            // ultraPanel2
            // 
            ultraPanel2.ClientArea.Controls.Add(btnPrint);
            ultraPanel2.ClientArea.Controls.Add(btnCsv);
            ultraPanel2.ClientArea.Controls.Add(btnEid);
            ultraPanel2.ClientArea.Controls.Add(btnBatch);
            ultraPanel2.ClientArea.Controls.Add(btnGridSetup);
            ultraPanel2.ClientArea.Controls.Add(btnClear);
            ultraPanel2.ClientArea.Controls.Add(BarcodeReader);
            ultraPanel2.ClientArea.Controls.Add(btnAddAnimal);
            ultraPanel2.Dock = DockStyle.Top;
            ultraPanel2.Location = new System.Drawing.Point(0, 24);
            ultraPanel2.Name = "ultraPanel2";
            ultraPanel2.Size = new System.Drawing.Size(368, 32);
            ultraPanel2.TabIndex = 655;
            // 
            // btnPrint
            // 
            appearance4.ImageHAlign = HAlign.Center;
            appearance4.ImageVAlign = VAlign.Middle;
            btnPrint.Appearance = appearance4;
            btnPrint.Dock = DockStyle.Left;
            btnPrint.ImageSize = new System.Drawing.Size(24, 24);
            btnPrint.Location = new System.Drawing.Point(160, 0);
            btnPrint.Name = "btnPrint";
            btnPrint.RightLine = true;
            btnPrint.Size = new System.Drawing.Size(32, 32);
            btnPrint.StyleSetName = "Toolbar";
            btnPrint.TabIndex = 669;
            ultraToolTipInfo2.ToolTipText = "Print Grid";
            ToolTipController.SetUltraToolTip(btnPrint, ultraToolTipInfo2);
            btnPrint.Click += new EventHandler(btnPrint_Click);
            // 
            // btnCsv
            // 
            appearance5.ImageHAlign = HAlign.Center;
            appearance5.ImageVAlign = VAlign.Middle;
            btnCsv.Appearance = appearance5;
            btnCsv.Dock = DockStyle.Left;
            btnCsv.ImageSize = new System.Drawing.Size(24, 24);
            btnCsv.Location = new System.Drawing.Point(128, 0);
            btnCsv.Name = "btnCsv";
            btnCsv.RightLine = true;
            btnCsv.Size = new System.Drawing.Size(32, 32);
            btnCsv.StyleSetName = "Toolbar";
            btnCsv.TabIndex = 671;
            ultraToolTipInfo3.ToolTipText = "Import CSV File";
            ToolTipController.SetUltraToolTip(btnCsv, ultraToolTipInfo3);
            btnCsv.Click += new EventHandler(btnCsv_Click);
            // 
            // btnEid
            // 
            appearance6.ImageHAlign = HAlign.Center;
            appearance6.ImageVAlign = VAlign.Middle;
            btnEid.Appearance = appearance6;
            btnEid.Dock = DockStyle.Left;
            btnEid.ImageSize = new System.Drawing.Size(24, 24);
            btnEid.Location = new System.Drawing.Point(96, 0);
            btnEid.Name = "btnEid";
            btnEid.RightLine = true;
            btnEid.Size = new System.Drawing.Size(32, 32);
            btnEid.StyleSetName = "Toolbar";
            btnEid.TabIndex = 665;
            ultraToolTipInfo4.ToolTipText = "EID Reader";
            ToolTipController.SetUltraToolTip(btnEid, ultraToolTipInfo4);
            btnEid.Click += new EventHandler(btnEid_Click);
            // 
            // btnBatch
            // 
            appearance7.ImageHAlign = HAlign.Center;
            appearance7.ImageVAlign = VAlign.Middle;
            btnBatch.Appearance = appearance7;
            btnBatch.Dock = DockStyle.Left;
            btnBatch.ImageSize = new System.Drawing.Size(24, 24);
            btnBatch.Location = new System.Drawing.Point(64, 0);
            btnBatch.Name = "btnBatch";
            btnBatch.RightLine = true;
            btnBatch.Size = new System.Drawing.Size(32, 32);
            btnBatch.StyleSetName = "Toolbar";
            btnBatch.TabIndex = 1;
            ultraToolTipInfo5.ToolTipText = "Open Batch";
            ToolTipController.SetUltraToolTip(btnBatch, ultraToolTipInfo5);
            btnBatch.Click += new EventHandler(btnBatch_Click);
            // 
            // btnGridSetup
            // 
            appearance8.ImageHAlign = HAlign.Center;
            appearance8.ImageVAlign = VAlign.Middle;
            btnGridSetup.Appearance = appearance8;
            btnGridSetup.Dock = DockStyle.Right;
            btnGridSetup.ImageSize = new System.Drawing.Size(24, 24);
            btnGridSetup.LeftLine = true;
            btnGridSetup.Location = new System.Drawing.Point(304, 0);
            btnGridSetup.Name = "btnGridSetup";
            btnGridSetup.Size = new System.Drawing.Size(32, 32);
            btnGridSetup.StyleSetName = "Toolbar";
            btnGridSetup.TabIndex = 667;
            btnGridSetup.TabStop = false;
            ultraToolTipInfo6.ToolTipText = "Grid Setup";
            ToolTipController.SetUltraToolTip(btnGridSetup, ultraToolTipInfo6);
            btnGridSetup.Click += new EventHandler(btnGridSetup_Click);
            // 
            // btnClear
            // 
            appearance9.ImageHAlign = HAlign.Center;
            appearance9.ImageVAlign = VAlign.Middle;
            btnClear.Appearance = appearance9;
            btnClear.Dock = DockStyle.Right;
            btnClear.ImageSize = new System.Drawing.Size(24, 24);
            btnClear.LeftLine = true;
            btnClear.Location = new System.Drawing.Point(336, 0);
            btnClear.Name = "btnClear";
            btnClear.Size = new System.Drawing.Size(32, 32);
            btnClear.StyleSetName = "Toolbar";
            btnClear.TabIndex = 2;
            btnClear.TabStop = false;
            ultraToolTipInfo7.ToolTipText = "Clear Animals";
            ToolTipController.SetUltraToolTip(btnClear, ultraToolTipInfo7);
            btnClear.Click += new EventHandler(btnClear_Click);
            // 
            // btnAddAnimal
            // 
            appearance10.ImageHAlign = HAlign.Center;
            appearance10.ImageVAlign = VAlign.Middle;
            btnAddAnimal.Appearance = appearance10;
            btnAddAnimal.Dock = DockStyle.Left;
            btnAddAnimal.ImageSize = new System.Drawing.Size(24, 24);
            btnAddAnimal.Location = new System.Drawing.Point(0, 0);
            btnAddAnimal.Name = "btnAddAnimal";
            btnAddAnimal.RightLine = true;
            btnAddAnimal.Size = new System.Drawing.Size(32, 32);
            btnAddAnimal.StyleSetName = "Toolbar";
            btnAddAnimal.TabIndex = 0;
            ultraToolTipInfo8.ToolTipText = "Add Animal";
            ToolTipController.SetUltraToolTip(btnAddAnimal, ultraToolTipInfo8);
            btnAddAnimal.Click += new EventHandler(btnAddAnimal_Click);
            // 
            // dialogSectionHeader3
            // 
            dialogSectionHeader3.Dock = DockStyle.Top;
            dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            dialogSectionHeader3.Name = "dialogSectionHeader3";
            dialogSectionHeader3.Size = new System.Drawing.Size(368, 24);
            dialogSectionHeader3.TabIndex = 649;
            dialogSectionHeader3.Title = "Cattle weaned";
            // 
            // pnlNotes
            // 
            pnlNotes.Location = new System.Drawing.Point(0, 48);
            pnlNotes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            pnlNotes.Name = "pnlNotes";
            pnlNotes.Size = new System.Drawing.Size(368, 416);
            pnlNotes.TabIndex = 114;
            pnlNotes.Visible = false;
            // 
            // pnlSummary
            // 
            pnlSummary.ClientArea.Controls.Add(ultraPanel3);
            pnlSummary.ClientArea.Controls.Add(summaryBox);
            pnlSummary.ClientArea.Controls.Add(dialogSectionHeader2);
            pnlSummary.Location = new System.Drawing.Point(0, 48);
            pnlSummary.Name = "pnlSummary";
            pnlSummary.Size = new System.Drawing.Size(368, 416);
            pnlSummary.StyleSetName = "DialogPanel";
            pnlSummary.TabIndex = 115;
            pnlSummary.Tag = "1";
            pnlSummary.Visible = false;
            // 
            // ultraPanel3
            // 
            ultraPanel3.ClientArea.Controls.Add(chkBatch);
            ultraPanel3.ClientArea.Controls.Add(dialogSectionHeader4);
            ultraPanel3.Dock = DockStyle.Top;
            ultraPanel3.Location = new System.Drawing.Point(0, 111);
            ultraPanel3.Name = "ultraPanel3";
            ultraPanel3.Size = new System.Drawing.Size(368, 64);
            ultraPanel3.TabIndex = 631;
            // 
            // chkBatch
            // 
            chkBatch.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkBatch.Location = new System.Drawing.Point(0, 32);
            chkBatch.Name = "chkBatch";
            chkBatch.Size = new System.Drawing.Size(368, 24);
            chkBatch.TabIndex = 655;
            // 
            // dialogSectionHeader4
            // 
            dialogSectionHeader4.Dock = DockStyle.Top;
            dialogSectionHeader4.Location = new System.Drawing.Point(0, 0);
            dialogSectionHeader4.Name = "dialogSectionHeader4";
            dialogSectionHeader4.Size = new System.Drawing.Size(368, 24);
            dialogSectionHeader4.TabIndex = 649;
            dialogSectionHeader4.Title = "Actions";
            // 
            // summaryBox
            // 
            summaryBox.Dock = DockStyle.Top;
            summaryBox.Location = new System.Drawing.Point(0, 24);
            summaryBox.Name = "summaryBox";
            summaryBox.QtyFontSize = 20F;
            summaryBox.Size = new System.Drawing.Size(368, 87);
            summaryBox.TabIndex = 651;
            // 
            // dialogSectionHeader2
            // 
            dialogSectionHeader2.Dock = DockStyle.Top;
            dialogSectionHeader2.Location = new System.Drawing.Point(0, 0);
            dialogSectionHeader2.Name = "dialogSectionHeader2";
            dialogSectionHeader2.Size = new System.Drawing.Size(368, 24);
            dialogSectionHeader2.TabIndex = 648;
            dialogSectionHeader2.Title = "Summary";
            // 
            // frmAddWeaning
            // 
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(368, 511);
            Controls.Add(pnlAnimals);
            Controls.Add(pnlSummary);
            Controls.Add(pnlNotes);
            Controls.Add(pnlBasicDetails);
            Name = "frmAddWeaning";
            Text = "Add Weaning";
            Controls.SetChildIndex(pnlButtons, 0);
            Controls.SetChildIndex(pnlBasicDetails, 0);
            Controls.SetChildIndex(pnlNotes, 0);
            Controls.SetChildIndex(pnlSummary, 0);
            Controls.SetChildIndex(pnlAnimals, 0);
            pnlButtons.ClientArea.ResumeLayout(false);
            pnlButtons.ResumeLayout(false);
            pnlBasicDetails.ClientArea.ResumeLayout(false);
            pnlBasicDetails.ResumeLayout(false);
            panel8.ClientArea.ResumeLayout(false);
            panel8.ResumeLayout(false);
            ((ISupportInitialize)dtpWeaned).EndInit();
            pnlAnimals.ClientArea.ResumeLayout(false);
            pnlAnimals.ResumeLayout(false);
            ((ISupportInitialize)gridAnimals).EndInit();
            ultraPanel2.ClientArea.ResumeLayout(false);
            ultraPanel2.ResumeLayout(false);
            pnlSummary.ClientArea.ResumeLayout(false);
            pnlSummary.ResumeLayout(false);
            ultraPanel3.ClientArea.ResumeLayout(false);
            ultraPanel3.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Pages of the wizard
        /// </summary>
        private static class Page
        {
            /// <summary>
            /// These are the wizard indices used by AddPanel, OnWizardValidation and
            /// OnWizardAfterNavigation. They set the page order from 0 to 3 and must stay in step
            /// with those calls.
            /// </summary>
            public const int BasicDetails = 0;
            public const int Animals = 1;
            public const int Notes = 2;
            public const int Summary = 3;
        }
    }
}
