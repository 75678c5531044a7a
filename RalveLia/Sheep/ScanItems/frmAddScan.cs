/*
 * Runs a four-page wizard (scan details, per-ewe results grid, notes, summary) that records
 * pregnancy-scan counts for a group of animals and saves them. Each constructor fills one shared
 * BindingList of Scan rows from a different source: a blank row, selected animals, a reader
 * session, or AWR300 or XRS2 exports. It then calls Preparation to register the pages. Toolbar
 * buttons, reader events and grid edits all change that list, and each change is followed by
 * per-row tag validation and TagCounter. On finishing, Save writes one Scan per non-blank tag plus
 * a ScanEvent, all sharing a generated group id, inside one committed connection.
 */
using Farm = RalveLia.Data.Db.Farm;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Data.Db;
using RalveLia.Data.Hardware.Agrident.Awr300;
using RalveLia.Data.Hardware.TruTest.Xrs2;
using RalveLia.Data.Sheep;
using RalveLia.Data.Sheep.Interfaces;
using static RalveLia.Data.Settings;
using RalveLia.Sheep.Controls.Buttons;
using RalveLia.Sheep.TagBatchItems;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Data;
using ValraLin.Data.Eartag;
using ValraLin.Data.Hardware;
using ValraLin.Data.Hardware.Handlers;
using ValraLin.Forms;
using ValraLin.Forms.Wizard;
using ValraLin.Grid;
using ValraLin.Validation;
using TagBatch = RalveLia.Data.Sheep.TagBatch;
using Application = RalveLia.Data.SettingsProvider.Common.Application;
using Nullable = Infragistics.Win.UltraWinGrid.Nullable;

namespace RalveLia.Sheep.ScanItems
{
    public partial class frmAddScan : WizardForm
    {
        /// <summary>
        /// Page indices serve two purposes: they are the keys the panels are registered under in
        /// Preparation, and they are the keys for validation errors and navigation switches. The
        /// numbers set the wizard order.
        /// </summary>
        private static class Page
        {
            public const int BasicDetails = 0;
            public const int Animals = 1;
            public const int Notes = 2;
            public const int Summary = 3;
        }

        /// <summary>
        /// The only store of result rows. The grid edits it directly, and counting, validation,
        /// sorting and saving all read from it, so rows the grid has not yet committed are
        /// invisible until UpdateData runs.
        /// </summary>
        private readonly BindingList<Scan> scans;

        public frmAddScan()
        {
            InitializeComponent();

            dtpScan.Value = DateTime.Today;

            // Seeds one blank Scan so the grid opens with an editable row. AddTags and
            // ClearAnimals treat an all-blank list as empty.
            gridIndividual.DataSource = scans = new BindingList<Scan>(new List<Scan>()
            {
                new()
            });

            Preparation();
        }

        public frmAddScan(List<Animal> selectedAnimals)
        {
            InitializeComponent();

            dtpScan.Value = DateTime.Today;

            // A null animal list gives an empty grid rather than an exception.
            gridIndividual.DataSource = scans = new BindingList<Scan>((selectedAnimals?
                .Select(animal =>
                {
                    Scan scan = new(animal.Eartag)
                    {
                        Animal = animal,
                        VisualTag = animal.Eartag
                    };
                    return scan;
                }).ToList()) ?? new List<Scan>());

            Preparation();
        }

        public frmAddScan(ISession session, List<ReadItem> sessionItems)
        {
            InitializeComponent();

            // A null session or a session carrying the blank-date sentinel both fall back to
            // today.
            dtpScan.Value = session?.SessionDate == Constants.BLANK_DATE ? DateTime.Today : session?.SessionDate.Date ?? DateTime.Today;

            txtReference.Text = session?.SessionName ?? string.Empty;

            gridIndividual.DataSource = scans = new BindingList<Scan>(
                (sessionItems?.Select(animal => new Scan(animal.EarTag)
                {
                    QtyScanned = animal.QtyScanned
                })
                    .ToList()) ?? new List<Scan>()
            );

            // The counter is refreshed here because these rows already carry lamb quantities.
            TagCounter();

            Preparation();
        }

        public frmAddScan(List<Awr300Scan> awrScans)
        {
            {
                InitializeComponent();

                Awr300Scan awrScan = awrScans?.FirstOrDefault();
                // The file's date is used only when every row shares one calendar day; e.g. two
                // rows stamped 09:00 and 15:30 on the same day give that day, but rows on two days
                // give today.
                dtpScan.Value =
                    awrScan != null && awrScans.All(item => item.TimeStamp.Date == awrScan.TimeStamp.Date)
                        ? awrScan.TimeStamp.Date
                        : DateTime.Today;
                // In the same way, the reference is the group name only when all rows agree, and
                // blank otherwise.
                txtReference.Text =
                    awrScan != null && awrScans.All(item => item.GroupName == awrScan.GroupName)
                        ? awrScan.GroupName
                        : string.Empty;
            }

            gridIndividual.DataSource = scans = new BindingList<Scan>((awrScans?
                .Select(animal => new Scan(animal.Eartag)
                {
                    QtyScanned = animal.Lambs
                })
                .ToList()) ?? new List<Scan>());

            TagCounter();

            Preparation();
        }

        public frmAddScan(List<Xrs2Row> xrsScans)
        {
            {
                InitializeComponent();

                Xrs2Row xrsScan = xrsScans?.FirstOrDefault();
                // This source carries no group name, so only the date is derived, using the same
                // all-rows-agree rule.
                dtpScan.Value =
                    xrsScan != null &&
                    xrsScans.All(item => item.TimeStamp.Date == xrsScan.TimeStamp.Date)
                        ? xrsScan.TimeStamp.Date
                        : DateTime.Today;
            }

            gridIndividual.DataSource = scans = new BindingList<Scan>((xrsScans?
                .Select(animal => new Scan(animal.Eartag)
                {
                    QtyScanned = animal.ScanQty
                })
                .ToList()) ?? new List<Scan>());

            TagCounter();

            Preparation();
        }

        /// <summary>
        /// Null until Save finishes, then holds the saved group-level event so the caller can read
        /// it.
        /// </summary>
        public ScanEvent ScanEvent { get; set; }

        /// <summary>
        /// Shared by every constructor after the scan list is bound. It must run after
        /// InitializeComponent because it loads images into designer controls and hands the
        /// designer panels to the wizard.
        /// </summary>
        private void Preparation()
        {
            // Form
            SetHeader("Add Scan");
            btnAddIndividual.LoadImages(ValraLin.Images.Size24x24.Normal.Add,
                ValraLin.Images.Size24x24.Hot.Add);
            btnSort.LoadImages(Common.Images.Size24x24.Normal.SortDescending,
                Common.Images.Size24x24.Hot.SortDescending);
            btnSaveAs.LoadImages(ValraLin.Images.Size24x24.Normal.Save,
                ValraLin.Images.Size24x24.Hot.Save);
            btnPopulate.LoadImages(Common.Images.Size24x24.Normal.Fill,
                Common.Images.Size24x24.Hot.Fill);
            // The clear button uses the same image for both the normal and hot states.
            btnClear.LoadImages(ValraLin.Images.Size24x24.Normal.Clear,
                ValraLin.Images.Size24x24.Normal.Clear);

            // Registration order matches the Page constants, so navigation and the error keys line
            // up with the panels.
            wizard.AddPanel(Page.BasicDetails, pnlBasicDetails);
            wizard.AddPanel(Page.Animals, pnlResults);
            wizard.AddPanel(Page.Notes, pnlNotes);
            wizard.AddPanel(Page.Summary, pnlSummary);

            ActiveControl = dtpScan;
        }

        private bool ValidationAnimals()
        {
            // Errors from an earlier attempt are cleared first so repeated Next clicks do not pile
            // up messages.
            ClearErrors(Page.Animals);

            // Check to see if there are any individuals added
            if (scans.Count == 0 || scans.All(item => item.VisualTag.Empty()))
            {
                AddError(Page.Animals, new ValidationItem("Please enter at least one scan result", ValraLin.Data.Validation.Severity.Error));
            }

            // Check to see if there are any errors in the grid
            if (gridIndividual.CountErrors(Page.Animals, "Errors") > 0)
            {
                AddError(Page.Animals, new ValidationItem($"There are {gridIndividual.CountErrors(Page.Animals, "Errors")} ear tags formatted incorrectly", ValraLin.Data.Validation.Severity.Warning));
            }

            // Check to see if there are any that are not formatted correctly
            if (gridIndividual.Rows.Count(item => item.Cells["Errors"].Tag != null) > 0)
            {
                AddError(Page.Animals, new ValidationItem("There are tags not formatted correctly", ValraLin.Data.Validation.Severity.Warning));
            }

            // Duplicates are grouped by exact tag text after formatting, and one error is raised
            // per tag; e.g. a tag entered three times gives a single message saying it appears 3
            // times.
            foreach (var g in scans.Where(item => !item.VisualTag.Empty()).GroupBy(item => item.VisualTag).Where(g => g.Count() > 1))
            {
                AddError(Page.Animals, new ValidationItem($"Eartag {g.Key} appears in the tag list {g.Count()} times", ValraLin.Data.Validation.Severity.Error));
            }

            // Only Error severity should block the page; warnings about formatting are reported
            // but are left to CheckValidation to weigh.
            return CheckValidation(Page.Animals);
        }

        /// <summary>
        /// Appends bare tags with zero quantity. Each new row is validated at once, which needs the
        /// row to be in the bound list and so in the grid.
        /// </summary>
        public void AddTags(IEnumerable<string> tags)
        {
            // Don't do anything unless a tag was passed in.
            if (tags == null)
            {
                return;
            }

            // If we are dealing with the blank list, remove the blanks
            if (scans.Count == 1 && scans.First().VisualTag.Empty())
            {
                // Drops the single blank placeholder so it does not sit above the imported tags.
                scans.Clear();
            }

            // Add the tags to the bound list
            foreach (var item in tags)
            {
                Scan scan = new(item);
                scans.Add(scan);
                ValidateIndividual(scan);
            }
        }

        /// <summary>
        /// Blank-tag rows are ignored in both totals. Example: 4 tagged ewes scanning 2, 2, 1 and 2
        /// give 7 lambs, and 7 / 4 × 100 = 175, shown as "4 ewes &amp;&amp; 7 lambs (175%)". With
        /// no ewes the ratio shows N/A instead of dividing by zero. The doubled ampersand matches
        /// the label's initial text in the designer.
        /// </summary>
        public void TagCounter()
        {
            // Count the individuals added
            var ewesTotal = scans.Count(item => !item.VisualTag.Empty());
            var lambsTotal = scans.Where(item => !item.VisualTag.Empty()).Sum(item => item.QtyScanned);

            // Update the UI
            lblCount.Text = $"{ewesTotal} ewes && {lambsTotal} lambs ({(ewesTotal == 0 ? "N/A" : ((decimal)lambsTotal / ewesTotal * 100).ToString("#,##0"))}%)";
        }

        private void ValidateIndividual(Scan row)
        {
            // The scan must already be in the bound list; otherwise First finds no matching grid
            // row and throws.
            ValidateIndividual(gridIndividual.Rows.First(item => item.ListObject == row));
        }

        private void ValidateIndividual(UltraGridRow row)
        {
            Scan item = (Scan)row.ListObject;

            // Clear any error on the row
            gridIndividual.RemoveTip(row, "Errors");

            // If the eartag column is filled in (not blank)
            if (item.VisualTag != string.Empty)
            {
                // Parse and check this valid
                TagData tag = TagParser.ParseTag(item.VisualTag);
                // A tag the parser recognises is rewritten in its canonical display form, so later
                // duplicate checks compare normalised text. A tag it does not recognise stays as
                // typed and gets an error tip in the Errors column.
                if (tag.IsFormatted)
                {
                    // Reformat this valid tag to UK0000000000000
                    item.VisualTag = tag.Wysiwyg;
                }
                else
                {
                    // Otherwise if its not valid it will not be blank
                    // because of the check above, so it must be a invalid tag
                    gridIndividual.AddError(row, 1, "Invalid format should be UKNNNNNNNNNNNN", "Errors");
                }
            }
        }

        private void LoadSummary()
        {
            // Uses the same totals as TagCounter. The percentage is blank when no lambs were
            // scanned, and a non-zero lamb total implies at least one ewe, so the division is
            // guarded.
            var lambsTotal = scans.Where(item => !item.VisualTag.Empty()).Sum(item => item.QtyScanned);
            var ewesTotal = scans.Count(item => !item.VisualTag.Empty());
            
            summaryBox.Fill(lambsTotal,
                $"Date: {dtpScan.ShortDate}",
                $"Breeders: {ewesTotal}",
                $"Result: {(lambsTotal == 0 ? "" : ((decimal)lambsTotal / ewesTotal * 100).ToString("#,##0"))}%");
        }

        /// <summary>
        /// Runs after the wizard's validation. Every Scan, its Animal and the ScanEvent are written
        /// on one connection that is committed only at the end.
        /// </summary>
        protected override void Save()
        {
            Status = "Preparing Save";
            // One new group id ties every Scan row saved here to the ScanEvent created below.
            string groupId = Guid.NewGuid().ToString("N");

            using (var connection = Farm.Connection.DbConnection)
            {
                connection.Open(true);

                var scansValid = scans.Where(item => !item.VisualTag.Empty()).ToList();
                ProgressStart(scansValid.Count);
                foreach (var scan in scansValid)
                {
                    // A tag with no existing animal record gets a new Animal, which Update below
                    // saves before the scan that refers to it.
                    scan.Animal = AnimalFactory.Load(scan.VisualTag) ?? new Animal(scan.VisualTag);

                    // Update the base animal
                    scan.Animal.Update();

                    // Create the individual
                    scan.ScanDate = dtpScan.Value;
                    scan.Reference = txtReference.Text;
                    scan.GroupId = groupId;
                    scan.Update();

                    // Resync animal
                    scan.Animal.ReSync();

                    // Increment progress bar
                    ProgressOne();
                }
                ProgressEnd();

                // Quantities are rolled up from the saved rows only; e.g. counts 1, 2 and 2 give
                // minimum 1, maximum 2 and total 5, with Qty 3.
                ScanEvent = new ScanEvent()
                {
                    EventDate = dtpScan.Value,
                    GroupId = groupId,
                    Qty = scansValid.Count,
                    Notes = pnlNotes.Text,
                    TagStorage = 0,
                    Reference = txtReference.Text,
                    ScanMinimum = scansValid.Min(item => item.QtyScanned),
                    ScanMaximum = scansValid.Max(item => item.QtyScanned),
                    ScanTotal = scansValid.Sum(item => item.QtyScanned)
                };
                ScanEvent.Update();

                // Commit all of the changes
                connection.Commit();
            }
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);

            // F4 is a shortcut for the add-row button, but only while the results grid page is
            // showing.
            if (e.KeyCode == Keys.F4 && wizard.Current == Page.Animals)
            {
                AddAnimal();
            }
        }

        #region Navigation

        protected override void OnWizardValidation(WizardValidationEventArgs e)
        {
            base.OnWizardValidation(e);

            switch (e.Index)
            {
                case Page.Animals:
                    // Only the results page has its own checks; other pages keep whatever the base
                    // class decided.
                    e.Passed = ValidationAnimals();
                    break;
            }
        }

        protected override void OnWizardAfterNavigation(WizardAfterNavigationEventArgs e)
        {
            base.OnWizardAfterNavigation(e);

            switch (e.Index)
            {
                case Page.BasicDetails:
                    ReSizeForm(384);
                    ActiveControl = dtpScan;
                    break;
                case Page.Animals:
                    // The grid page gets a larger size than the other pages, which share 384.
                    ReSizeForm(500);
                    ActiveControl = gridIndividual;
                    break;
                case Page.Notes:
                    ReSizeForm(384);
                    ActiveControl = pnlNotes;
                    break;
                case Page.Summary:
                    ReSizeForm(384);
                    // The summary is rebuilt on every visit so it reflects any edits made since
                    // the last visit.
                    LoadSummary();
                    break;
            }
        }

        #endregion

        #region Add Animals

        /// <summary>
        /// Adds a blank row and puts the cursor straight into its tag cell for typing.
        /// </summary>
        private void AddAnimal()
        {
            scans.Add(new Scan());
            gridIndividual.ActiveCell = gridIndividual.Rows.Last().Cells["VisualTag"];
            gridIndividual.PerformAction(UltraGridAction.EnterEditMode);
            TagCounter();
        }

        /// <summary>
        /// The result tells callers what happened: No when there was nothing to clear, Yes when the
        /// list was emptied (silently if every tag was blank), and No or Cancel when the user
        /// declined at the prompt.
        /// </summary>
        private DialogResult ClearAnimals()
        {
            if (!scans.Any())
            {
                return DialogResult.No;
            }

            if (scans.All(item => item.VisualTag == string.Empty))
            {
                scans.Clear();
                return DialogResult.Yes;
            }

            DialogResult result = PhsMessageDialog.Show("Clear Animals",
                "Would you like to clear the current list of animals", MessageBoxButtons.YesNoCancel,
                MessageBoxIcon.Question);

            if (result != DialogResult.Yes)
            {
                return result;
            }

            scans.Clear();
            TagCounter();

            return result;
        }

        #endregion

        #region Events

        /// <summary>
        /// Adds a blank row, the same as pressing F4.
        /// </summary>
        private void btnAddIndividual_Click(object sender, EventArgs e)
        {
            AddAnimal();
        }

        private void btnSort_Click(object sender, EventArgs e)
        {
            // Holding Ctrl while clicking reverses the order, as the button's tooltip says.
            bool sortReverse = ModifierKeys == Keys.Control;

            // Commits any cell still in edit so the value being typed is sorted too.
            gridIndividual.UpdateData();

            // List notifications are paused so the grid does not rebuild on each Clear and Add.
            // ResetBindings in finally makes the grid rebind once, even if sorting throws.
            scans.RaiseListChangedEvents = false;
            try
            {
                List<Scan> sortedList = scans.ToList();
                // Ordinal comparison sorts by raw character codes, which suits normalised tags
                // such as UK-prefixed numbers.
                sortedList.Sort((t1, t2) => !sortReverse ? string.Compare(t1.VisualTag, t2.VisualTag, StringComparison.Ordinal) : -string.Compare(t1.VisualTag, t2.VisualTag, StringComparison.Ordinal));
                scans.Clear();
                foreach (Scan animal in sortedList)
                {
                    scans.Add(animal);
                }
            }
            finally
            {
                scans.RaiseListChangedEvents = true;
                scans.ResetBindings();
            }
        }

        private void btnSaveAs_Click(object sender, EventArgs e)
        {
            gridIndividual.UpdateData();

            using var batchName = new frmBatchName(string.Empty);
            if (batchName.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // Stores only non-blank tags, one per line, under the name the user entered.
            // Cancelling the name dialog saves nothing.
            TagBatch.CreateAndSave(batchName.BatchName, string.Join(Environment.NewLine, scans.Where(item => item.VisualTag != string.Empty).Select(item => item.VisualTag)));
        }

        /// <summary>
        /// Sets every row, blank ones included, to the quantity and/or sire picked in the dialog. A
        /// field the dialog reports as empty leaves the existing values untouched.
        /// </summary>
        private void btnBlanket_Click(object sender, EventArgs e)
        {
            using frmPopulateScan scanner = new();
            if (scanner.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            if (!scanner.IsQtyEmpty)
            {
                foreach (var item in scans)
                {
                    item.QtyScanned = scanner.Qty;
                }
            }

            if (!scanner.IsSireEmpty)
            {
                foreach (var item in scans)
                {
                    item.Ram = scanner.Sire;
                }
            }
            // Values were set directly on the list objects, so the grid is redrawn and the counter
            // recalculated.
            gridIndividual.Refresh();
            TagCounter();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearAnimals();
        }

        /// <summary>
        /// Shared by all five reader and import buttons. Cancel at the clear prompt abandons the
        /// import. Answering No keeps the existing rows and appends the new ones after them.
        /// </summary>
        private void Button_ReadComplete(object sender, ReadCompleteEventArgs e)
        {
            if (ClearAnimals() == DialogResult.Cancel)
            {
                return;
            }

            foreach (ReadItem item in e.ReadItems)
            {
                Scan scan = new(item.EarTag)
                {
                    QtyScanned = item.QtyScanned,
                    Ram = item.Sire
                };
                scans.Add(scan);
                ValidateIndividual(scan);
            }

            // After a single-animal read, the focus goes to that row's quantity cell so the count
            // can be typed straight away.
            if (e.ReadItems.Count == 1)
            {
                gridIndividual.ActiveCell = gridIndividual.Rows.Last().Cells["QtyScanned"];
                gridIndividual.PerformAction(UltraGridAction.EnterEditMode);
            }
            TagCounter();
        }

        private void gridIndividual_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];

            // Adds the Errors tip column and the Remove click column that ValidateIndividual and
            // gridIndividual_ClickCell use by key.
            band.AddColumnErrors();
            band.AddColumnRemove();

            band.ColumnsShowInOrder("Errors", "VisualTag", "QtyScanned", "Ram", "Remove");
            band.Columns["QtyScanned"].EditorComponent = band.CreateIntegerEditor(false, false);
            band.Columns["QtyScanned"].StaticWidth(70);
            band.Columns["Ram"].StaticWidth(150);

            // Set column header captions
            band.Columns["VisualTag"].Header.Caption = @"Dam Eartag";
            band.Columns["QtyScanned"].Header.Caption = @"Qty";
            band.Columns["Ram"].Header.Caption = @"Sire";

            // 17 characters allows for a formatted tag, such as the UK-plus-12-digit form, with
            // room for spacing.
            band.Columns["VisualTag"].MaxLength = 17;
            band.Columns["Ram"].MaxLength = 17;

#pragma warning disable 618
            band.Columns["VisualTag"].Nullable = Nullable.EmptyString;
            band.Columns["Ram"].Nullable = Nullable.EmptyString;
#pragma warning restore 618

            band.CellAppearance(RalveLia.Data.Settings.Application.EditColour, HAlign.Left, "VisualTag", "Ram");
            band.CellAppearance(RalveLia.Data.Settings.Application.EditColour, HAlign.Right, "QtyScanned");

            // Replaces the designer's sort-on-header-click with select-only; ordering is done
            // through btnSort, which reorders the list itself.
            e.Layout.Override.HeaderClickAction = HeaderClickAction.Select;
            e.Layout.Override.SelectTypeCol = SelectType.None;

            e.Layout.Override.AllowColMoving = AllowColMoving.NotAllowed;
            e.Layout.Override.AllowColSwapping = AllowColSwapping.NotAllowed;

            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
        }

        private void gridIndividual_ClickCell(object sender, ClickCellEventArgs e)
        {
            // Only clicks in the Remove column act.
            if (e.Cell.Column.Key != "Remove") return;

            var item = (Scan)e.Cell.Row.ListObject;
            // Blank rows are removed without asking; rows with a tag need confirmation.
            if (!item.VisualTag.Empty() && PhsMessageDialog.Show("Remove",
                "Are you sure you want to remove animal " + item.VisualTag + "?", MessageBoxButtons.YesNo,
                MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            scans.Remove(item);
            TagCounter();
        }

        private void gridIndividual_AfterExitEditMode(object sender, EventArgs e)
        {
            // Editing may end with no active cell, for example when the row was just removed.
            if (gridIndividual.ActiveCell == null)
            {
                return;
            }

            if (gridIndividual.ActiveCell.Column.Key == "VisualTag")
            {
                // A finished tag edit is normalised or flagged straight away. Sire edits are only
                // reformatted, with no error tip.
                ValidateIndividual(gridIndividual.ActiveCell.Row);
            }
            else if (gridIndividual.ActiveCell.Column.Key == "Ram")
            {
                Scan scan = (Scan)gridIndividual.ActiveCell.Row.ListObject;
                scan.Ram = TagParser.ParseTag(scan.Ram).Wysiwyg;
            }

            TagCounter();
        }

        #endregion

        /// <summary>
        /// Handles KeyUp from the date and reference fields and hands it to the shared
        /// NavigateControl helper for keyboard movement between fields.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            this.NavigateControl(sender, e);
        }
    }
}
