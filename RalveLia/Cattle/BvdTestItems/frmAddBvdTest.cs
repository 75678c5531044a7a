/*
 * Runs a four-page wizard (test details, animals, notes, summary) that records a BVD test for a
 * set of cattle and saves one test per animal. Animals are held as BvdTestExtension wrappers in
 * one BindingList, which the grid and counter see through a BindingListView; each add, remove or
 * clear is followed by view.UpdateView so the grid catches up. Animals arrive from the
 * constructor, a saved batch, the EID reader, a CSV import or the find dialog. On save, each
 * wrapper is committed and stamped with the shared date, reference and notes, then all tests are
 * written inside one connection scope together with the batch record before the scope is
 * committed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RalveLia.Data.Cattle;
using RalveLia.Data.Db;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Data.Hardware;
using ValraLin.Forms;
using ValraLin.Grid.Layout;
using ValraLin.Validation;
using ValraLin.Forms.Wizard;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Cattle.BvdTestItems
{
    public partial class frmAddBvdTest : WizardForm
    {

        #region Properties

        /// <summary>
        /// Rebuilt on every read by calling GetBvdTest on each wrapper, so Save, which reads it
        /// twice, calls GetBvdTest twice per animal.
        /// </summary>
        public List<BvdTest> BvdTests => extensions
                .Select(item => item.GetBvdTest())
                .ToList();

        #endregion

        #region Fields

        /// <summary>
        /// Filled and emptied in place, never replaced, so the view built over it in Preparation
        /// keeps tracking the same list.
        /// </summary>
        private readonly System.ComponentModel.BindingList<BvdTestExtension> extensions;

        /// <summary>
        /// Null until Preparation runs, so code reached from a constructor before that point must
        /// not touch it.
        /// </summary>
        private BindingListView<BvdTestExtension> view;

        #endregion

        #region Construction & Preparation

        public frmAddBvdTest(List<Animal> animalList)
        {
            // Must come first, because Preparation and AddBatch work on controls and fields it
            // creates.
            InitializeComponent();
            // Animals from this constructor start without a weight, unlike batch and EID entries.
            extensions = new System.ComponentModel.BindingList<BvdTestExtension>(
                animalList
                    .Select(item => new BvdTestExtension(item))
                    .ToList());
            Preparation();
        }

        public frmAddBvdTest(List<AnimalBatch> batchAnimals)
        {
            InitializeComponent();
            extensions = new System.ComponentModel.BindingList<BvdTestExtension>();
            // Runs before Preparation while view is still null; this works because AddBatch never
            // calls UpdateView. A null list leaves the form with no animals.
            AddBatch(batchAnimals);
            Preparation();
        }

        /// <summary>
        /// Called by both constructors once extensions is filled, since it builds the view over
        /// whatever the list holds at that moment.
        /// </summary>
        public void Preparation()
        {
            SetHeader("Add BVD Test");

            // Grids
            gridAnimals.LayoutName = GetType()?.ToString() + ".Animals";
            // The grid and the counter share this one view, so a filter set in
            // ftrAnimals_FilterChanged affects both.
            gridAnimals.DataSource = view = new BindingListView<BvdTestExtension>(extensions);
            ctrAnimals.List = view;

            // Images
            btnAddAnimal.LoadImages(ValraLin.Images.Size24x24.Normal.Add, ValraLin.Images.Size24x24.Hot.Add);
            btnEid.LoadImages(Common.Images.Size24x24.Normal.EidReader, Common.Images.Size24x24.Hot.EidReader);
            btnBatch.LoadImages(Common.Images.Size24x24.Normal.Open, Common.Images.Size24x24.Hot.Open);
            btnCsv.LoadImages(ValraLin.Images.Size24x24.Normal.Spreadsheet, ValraLin.Images.Size24x24.Hot.Spreadsheet);
            btnPrint.LoadImages(ValraLin.Images.Size24x24.Normal.Print, ValraLin.Images.Size24x24.Hot.Print);
            btnGridSetup.LoadImages(Common.Images.Size24x24.Normal.GridSetup, Common.Images.Size24x24.Hot.GridSetup);
            btnClear.LoadImages(ValraLin.Images.Size24x24.Normal.Clear, ValraLin.Images.Size24x24.Hot.Clear);

            // Test Date
            dtpTestDate.Value = DateTime.Today;

            // Wizards
            wizard.AddPanel(Page.BasicDetails, pnlBasicDetails);
            wizard.AddPanel(Page.Animals, pnlAnimals);
            wizard.AddPanel(Page.Notes, pnlNotes);
            wizard.AddPanel(Page.Summary, pnlSummary);
            // Puts the first page on top; the other panels start hidden in the designer.
            pnlBasicDetails.BringToFront();
            ActiveControl = dtpTestDate;
        }

        #endregion

        #region Validation

        /// <summary>
        /// Clears this page's old errors first so errors fixed since the last attempt do not
        /// linger.
        /// </summary>
        private bool ValidationAnimals()
        {
            ClearErrors(Page.Animals);
            // An empty list produces one error and skips the duplicate check.
            if (extensions.Any() == false)
            {
                AddError(Page.Animals, ValidationMessage.Minimum("BVD test"));
            }
            else
            {
                // Groups by Eartag and keeps only groups of two or more, giving one error per
                // repeated tag. For example, three rows with the same tag give a single error
                // saying that tag is in the list 3 times.
                foreach (var grouped in extensions.GroupBy(x => x.Eartag).Where(g => g.Count() > 1).Select(g => new {key = g.Key, count = g.Count()}))
                {
                    AddError(Page.Animals,new ValidationItem($"{grouped.key} is in the BVD test list {grouped.count} times"));
                }
            }
            // The page passes only when CheckValidation reports no errors.
            return CheckValidation(Page.Animals);
        }

        #endregion

        #region Load & Save

        private void LoadSummary()
        {
            // Uses extensions.Count, so the summary counts every animal, including rows hidden by
            // the grid filter.
            summaryBox.Fill(extensions.Count, "Date: " + dtpTestDate.ShortDate, "Ref: " + txtReference.Text, string.Empty);
        }

        /// <summary>
        /// Two phases: every wrapper is committed and stamped before anything is written, then all
        /// writes run inside one connection scope.
        /// </summary>
        protected override void Save()
        {
            Status = "Preparing Save";
            foreach (var extension in extensions)
            {
                var bvd = extension.Commit();
                bvd.BvdTestReference = txtReference.Text;
                bvd.EventDate = dtpTestDate.Value;
                bvd.EventNotes = pnlNotes.Notes;
                // Copies the animal's current status into the event as the status at the time of
                // the test.
                bvd.CattleStatusAtEvent = bvd.CattleStatus;
            }

            // Sized from the number of wrappers, matching the one ProgressOne call per test in the
            // loop below.
            ProgressStart(extensions.Count);

            using (var scope = Farm.Connection.DbConnection)
            {
                scope.Open(true);
                Status = "Recording results";
                foreach (var bvd in BvdTests)
                {
                    // Each test is written, then its animal is resynced, then the scheme manager
                    // is told about the new event, in that order for every animal.
                    bvd.Update();
                    bvd.Animal.ReSync();
                    RalveLia.Data.Globals.SchemeManager.CattleEventAdded(bvd);
                    ProgressOne();
                }
                ProgressEnd();

                // Records the tested animals' ids against the batch type 102, the same value
                // btnBatch_Click passes to the batch listing.
                chkBatch.SaveBatch(scope, 102,
                    BvdTests.Select(item => item.AnimalId));

                // Reached only when every write above has succeeded.
                scope.Commit();
            }

        }

        #endregion

        #region Grid

        /// <summary>
        /// Column positions come from layout.Count, so the order of these Add calls is the default
        /// column order. Passed as a delegate to LoadLayout and frmSetup as the layout to fall back
        /// on.
        /// </summary>
        protected GridLayoutTable DefaultLayout()
        {
            GridLayoutTable layout = new GridLayoutTable();
            layout.Add("Errors", false, layout.Count, 24);
            layout.Add(nameof(BvdTestExtension.Eartag), false, layout.Count, 135, "Eartag");
            layout.Add(nameof(BvdTestExtension.ManagementTag), false, layout.Count, 75, "MTag");
            layout.Add(nameof(BvdTestExtension.DateOfBirth), true, layout.Count, 95, "DOB");
            layout.Add(nameof(BvdTestExtension.CattleStatus), true, layout.Count, 105, "Status");
            layout.Add(nameof(BvdTestExtension.Breed), true, layout.Count, 55, "Breed");
            layout.Add(nameof(BvdTestExtension.BvdNumber), false, layout.Count, 135, "BVD Num");
            layout.Add(nameof(BvdTestExtension.Positive), true, layout.Count, 24, "+");
            layout.Add(nameof(BvdTestExtension.Negative), true, layout.Count, 24, "-");
            layout.Add(nameof(BvdTestExtension.WeightValue), true, layout.Count, 75, "Weight");
            layout.Add(nameof(BvdTestExtension.Temperature), true, layout.Count, 75, "Temp");
            layout.Add("Remove", false, layout.Count, 24);
            return layout;
        }

        protected override void OnFormClosing(System.Windows.Forms.FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            // Runs after base.OnFormClosing, so the grid layout is saved on each closing attempt.
            gridAnimals.SaveLayout();
        }

        #endregion

        #region Wizard

        protected override void OnWizardValidation(WizardValidationEventArgs e)
        {
            base.OnWizardValidation(e);

            // Only the Animals page adds its own check; the other pages rely on the base
            // validation.
            if (e.Index == Page.Animals) e.Passed = ValidationAnimals();
        }

        protected override void OnWizardAfterNavigation(WizardAfterNavigationEventArgs e)
        {
            base.OnWizardAfterNavigation(e);

            switch (e.Index)
            {
                case Page.BasicDetails:
                    ReSizeForm(384);
                    ActiveControl = dtpTestDate;
                    break;
                case Page.Animals:
                    // Widens the form to fit the grid, never below 384. For example, a combined
                    // width of 300 gives 300 + 135 + 6 + 24 = 465, while 200 gives 365 and is
                    // raised to 384.
                    ReSizeForm(Math.Max(384, gridAnimals.DisplayLayout.Bands[0].CombinedWidth("Eartag") + 135 + 6 + 24));
                    break;
                case Page.Notes:
                    ReSizeForm(384);
                    ActiveControl = pnlNotes;
                    break;
                case Page.Summary:
                    ReSizeForm(384);
                    LoadSummary();
                    break;
            }
        }

        /// <summary>
        /// Page indices; they must match the AddPanel calls in Preparation and the cases in
        /// OnWizardAfterNavigation.
        /// </summary>
        private static class Page
        {
            public const int BasicDetails = 0;
            public const int Animals = 1;
            public const int Notes = 2;
            public const int Summary = 3;
        }

        #endregion

        #region Animal Populators

        private void AddEid(List<ReadItem> tags)
        {
            // A null list, returned when a dialog yields no tags, adds nothing.
            if (tags == null) return;

            foreach (var item in tags)
            {
                // Each read item's Animal is cast to Animal and its weight carried into the
                // wrapper. Duplicates are not rejected here; ValidationAnimals reports them later.
                extensions.Add(new BvdTestExtension((Animal)item.Animal){WeightValue = item.Weight});
            }
        }

        /// <summary>
        /// Same as AddEid but for batch rows, taking the batch weight. Neither method refreshes the
        /// view; callers do that.
        /// </summary>
        private void AddBatch(List<AnimalBatch> batchAnimals)
        {
            if (batchAnimals == null) return;

            foreach (var item in batchAnimals)
            {
                extensions.Add(new BvdTestExtension(item.Animal){WeightValue = item.BatchWeight});
            }
        }

        private void AddAnimal()
        {
            using (var dialog = new Common.Cattle.AnimalItems.frmFindAnimal())
            {
                // Anything but OK leaves the list and the view untouched.
                if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;
                AddAnimal(dialog.Selected);
                view.UpdateView();
            }
        }

        private void AddAnimal(Animal animal)
        {
            extensions.Add(new BvdTestExtension(animal));
        }

        private System.Windows.Forms.DialogResult ClearAnimals()
        {
            // Returns No without asking when the list is empty, so callers go on to add animals
            // without a prompt.
            if (extensions.Any() == false) return System.Windows.Forms.DialogResult.No;
            var answer = PhsMessageDialog.Show("Clear Animals", "Would you like to clear the current list of animals", System.Windows.Forms.MessageBoxButtons.YesNoCancel, System.Windows.Forms.MessageBoxIcon.Question);
            // No keeps the list and lets the caller append to it; Cancel tells the caller to stop.
            if (answer != System.Windows.Forms.DialogResult.Yes) return answer;

            extensions.Clear();
            view.UpdateView();
            return answer;
        }

        #endregion

        #region Control Events

        private void btnAddAnimal_Click(object sender, EventArgs e)
        {
            AddAnimal();
        }

        private void btnEid_Click(object sender, EventArgs e)
        {
            // Cancel abandons the read; Yes or No continues, with No appending readings to the
            // animals already listed.
            if (ClearAnimals() == System.Windows.Forms.DialogResult.Cancel) return;

            using (var dialog = new EidItems.frmRead(true))
            {
                if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK) AddEid(dialog.Tags);
            }
            // Runs even when the dialog is cancelled, which is harmless when nothing was added.
            view.UpdateView();
        }

        private void btnBatch_Click(object sender, EventArgs e)
        {
            if (ClearAnimals() == System.Windows.Forms.DialogResult.Cancel) return;

            using (var dialog = new ValraLin.Dialogs.Batching.frmBatchListing(102, Farm.Connection.GetConnection))
            {
                // Loads the chosen batch's animals with their batch weights.
                if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK) AddBatch(AnimalBatchFactory.LoadBatch(dialog.Selected.BatchId));
            }
            view.UpdateView();
        }

        private void btnCsv_Click(object sender, EventArgs e)
        {
            if (ClearAnimals() == System.Windows.Forms.DialogResult.Cancel) return;

            using (var dialog = new System.Windows.Forms.OpenFileDialog())
            {
                dialog.Title = "Import CSV";
                dialog.Filter = @"Comma Separated Formats (*.csv, *.txt, *.xls, *.xlsx)|*.csv;*.txt;*.xls;*.xlsx|All Files (*.*)|*.*";
                if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    using (var dialog2 = new CsvItems.frmImportCsv(dialog.FileName, true))
                    {
                        // CSV rows arrive as read items, so they go through AddEid with the same
                        // null handling and weights.
                        if(dialog2.ShowDialog() == System.Windows.Forms.DialogResult.OK) AddEid(dialog2.ReadItems);
                    }
                }
            }
            view.UpdateView();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            gridAnimals.PrintGrid();
        }

        private void btnGridSetup_Click(object sender, EventArgs e)
        {
            // Errors and Remove are passed by name so the setup dialog treats these code-added
            // columns apart from the data columns.
            using (var dialog = new frmSetup(gridAnimals, ftrAnimals, DefaultLayout, false, "Errors", "Remove"))
            {
                dialog.ShowDialog();
            }

            // Same sizing as the Animals page but with a floor of 374.
            ReSizeForm(Math.Max(374, gridAnimals.DisplayLayout.Bands[0].CombinedWidth("Eartag") + 135 + 6 + 24));
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearAnimals();
        }

        #endregion

        #region Grid Events

        private void gridAnimals_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];

            // The Errors and Remove columns are added here in code; DefaultLayout names them so
            // they can be placed and sized.
            band.AddColumnErrors();
            band.AddColumnRemove();

            // Weight is edited with two decimals and temperature with one, and neither editor
            // allows null.
            band.Columns[nameof(BvdTestExtension.WeightValue)].EditorComponent = band.CreateDecimalEditor(allowNull: false, decimalLength: 2);
            band.Columns[nameof(BvdTestExtension.Temperature)].EditorComponent = band.CreateDecimalEditor(allowNull: false, decimalLength: 1);

            band.Columns[nameof(BvdTestExtension.Eartag)].Width = 135;
            band.Columns[nameof(BvdTestExtension.ManagementTag)].StaticWidth(75);
            band.Columns[nameof(BvdTestExtension.DateOfBirth)].StaticWidth(95);
            band.Columns[nameof(BvdTestExtension.CattleStatus)].StaticWidth(105);
            band.Columns[nameof(BvdTestExtension.Breed)].StaticWidth(55);
            band.Columns[nameof(BvdTestExtension.BvdNumber)].StaticWidth(135);
            band.Columns[nameof(BvdTestExtension.Positive)].StaticWidth(24);
            band.Columns[nameof(BvdTestExtension.Negative)].StaticWidth(24);
            band.Columns[nameof(BvdTestExtension.WeightValue)].StaticWidth(75);
            band.Columns[nameof(BvdTestExtension.Temperature)].StaticWidth(85);

            // BVD numbers are capped at 30 characters, and a cleared cell gives an empty string
            // rather than null.
            band.Columns[nameof(BvdTestExtension.BvdNumber)].MaxLength = 30;
            band.Columns[nameof(BvdTestExtension.BvdNumber)].Nullable = Infragistics.Win.UltraWinGrid.Nullable.EmptyString;
            band.CellAppearance(RalveLia.Data.Settings.Application.EditColour, Infragistics.Win.HAlign.Left, nameof(BvdTestExtension.BvdNumber));
            band.CellAppearance(RalveLia.Data.Settings.Application.EditColour, Infragistics.Win.HAlign.Right, nameof(BvdTestExtension.WeightValue), nameof(BvdTestExtension.Temperature));
            band.CellAppearance(RalveLia.Data.Settings.Application.EditColour, Infragistics.Win.HAlign.Center, nameof(BvdTestExtension.Positive), nameof(BvdTestExtension.Negative));

            // These five columns show animal details only; the BVD number, result flags, weight
            // and temperature stay editable.
            band.ViewOnly(nameof(BvdTestExtension.Eartag),nameof(BvdTestExtension.ManagementTag),nameof(BvdTestExtension.DateOfBirth),nameof(BvdTestExtension.CattleStatus),nameof(BvdTestExtension.Breed));

            e.Layout.PinColumnsRight("Remove");
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;

            // Applies the saved layout over the widths set above, using DefaultLayout when none
            // has been saved.
            gridAnimals.LoadLayout(true, DefaultLayout);
            // The filter strip is attached only once the grid's layout exists.
            ftrAnimals.Grid = gridAnimals;
        }

        private void gridAnimals_AfterCellUpdate(object sender, CellEventArgs e)
        {
            // Re-evaluates the view and reloads the row so values the wrapper derives from an
            // edit, and any filter, show at once.
            view.UpdateView();
            e.Cell.Row.Refresh(RefreshRow.ReloadData);
        }

        private void gridAnimals_ClickCell(object sender, ClickCellEventArgs e)
        {
            if (e.Cell.Column.Key == "Remove")
            {
                var animal = (BvdTestExtension)e.Cell.Row.ListObject;
                // Asks before removing; any answer but Yes keeps the row.
                if (PhsMessageDialog.Show("Remove", $"Are you sure you want to remove animal {animal.Eartag} from the test list?", System.Windows.Forms.MessageBoxButtons.YesNo, 
                        System.Windows.Forms.MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes) return;
                // Removes the wrapper from the source list, then refreshes the view so the row and
                // the counter disappear.
                extensions.Remove(animal);
                view.UpdateView();
            }
        }

        private void gridAnimals_AfterCellListCloseUp(object sender, CellEventArgs e)
        {
            // very annoying - but we need to do this to get the datasource updated
            gridAnimals.PerformAction(UltraGridAction.DeactivateCell);
            // Leaving the cell and entering edit mode again pushes the chosen value to the data
            // source while the user keeps editing.
            gridAnimals.PerformAction(UltraGridAction.EnterEditMode);
        }

        private void gridAnimals_CellChange(object sender, CellEventArgs e)
        {
            // effectively this will only run for bool values
            if (e.Cell.Column.DataType != typeof(bool)) return;

            // very annoying - but we need to do this to get the datasource updated
            gridAnimals.PerformAction(UltraGridAction.DeactivateCell);
            // Same pattern as after a list close-up, so a ticked box reaches the wrapper straight
            // away.
            gridAnimals.PerformAction(UltraGridAction.EnterEditMode);
        }

        #endregion

        #region Filter Events

        private void ftrAnimals_FilterChanged(object sender, ValraLin.Filter.FilterChangeEventArgs e)
        {
            // Filters the view, not extensions, so validation, summary and save still cover every
            // animal.
            view.Filter = e.FilterString;
        }

        #endregion

        #region Navigation

        private void OnNavigateControl(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Wired to KeyUp on the test date and reference fields in the designer.
            NavigateControl(sender, e);
        }

        #endregion

    }
}
