/*
 * Runs a wizard dialog that records a Johne's test for a group of cattle, with pages for the basic
 * details (date, test type, reference), the animals with their per-animal readings, optional notes
 * and a summary. The animals live in one BindingList of JohnesTestExtension wrappers, seeded from
 * an animal list or a batch and topped up from the find dialog, an EID reader or a CSV import. A
 * BindingListView over that list feeds the grid, the row counter and the filter strip. The wizard
 * callbacks run page validation, and Save turns every wrapper into a JohnesTest, stamps the shared
 * header values on it and writes all of them through one connection that is committed at the end.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using RalveLia.Cattle.CsvItems;
using RalveLia.Cattle.EidItems;
using RalveLia.Common.Cattle.AnimalItems;
using RalveLia.Common.Controls;
using RalveLia.Data;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Data.Db;
using RalveLia.Data.Db.Farm;
using static RalveLia.Data.Globals;
using ValraLin;
using ValraLin.Data.Binding;
using ValraLin.Dialogs.Batching;
using ValraLin.Filter;
using ValraLin.Forms;
using ValraLin.Forms.Wizard;
using ValraLin.Grid;
using ValraLin.Grid.Layout;
using ValraLin.Validation;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Cattle.JohnesTestItems
{
    public partial class frmAddJohnesTest : WizardForm
    {
        /// <summary>
        /// Wizard page indexes shared by AddPanel, the validation and navigation switches and the
        /// error calls. Notes is only registered when its setting is on, so the registered indexes
        /// can skip 2 while Summary stays at 3.
        /// </summary>
        private static class Page
        {
            public const int BasicDetails = 0;
            public const int Animals = 1;
            public const int Notes = 2;
            public const int Summary = 3;
        }

        /// <summary>
        /// The list that holds every animal in the test. Validation, Save and the summary count all
        /// read this list, not the view, so rows hidden by the filter are still validated and
        /// saved.
        /// </summary>
        private readonly BindingList<JohnesTestExtension> extensions;
        /// <summary>
        /// Filtered view over extensions, created in Preparation. Code that changes extensions
        /// calls view.UpdateView() afterwards so the grid and counter show the change.
        /// </summary>
        private BindingListView<JohnesTestExtension> view;
        /// <summary>
        /// Wraps each animal in a JohnesTestExtension before Preparation binds the grid. A null
        /// animalList makes the LINQ Select throw ArgumentNullException.
        /// </summary>
        public frmAddJohnesTest(List<Animal> animalList)
        {
            InitializeComponent();

            extensions = new BindingList<JohnesTestExtension>(animalList.Select(item => new JohnesTestExtension(item)).ToList());
            Preparation();
        }

        /// <summary>
        /// Starts from an empty list and fills it through AddBatch. A null batch list is tolerated
        /// and gives an empty grid.
        /// </summary>
        public frmAddJohnesTest(List<AnimalBatch> batchAnimals)
        {
            InitializeComponent();

            extensions = new BindingList<JohnesTestExtension>();
            // AddBatch does not touch view, which is still null at this point because Preparation
            // has not yet created it.
            AddBatch(batchAnimals);
            Preparation();
        }

        /// <summary>
        /// Filled by Save with one JohnesTest per row in extensions, so a caller can read the
        /// recorded tests after the wizard finishes.
        /// </summary>
        public List<JohnesTest> Tests { get; set; }
        /// <summary>
        /// Binds the data, loads the toolbar images and defaults, and registers the wizard pages.
        /// Each constructor calls it only after extensions has been filled.
        /// </summary>
        public void Preparation()
        {
            SetHeader("Add Johne's Test");

            // AutoResult is a static on JohnesTestExtension, so this setting applies to every
            // wrapper, including the ones the constructor has already created.
            JohnesTestExtension.AutoResult = Settings.Cattle.JohnesTestAutoResult;

            // The layout name is the form's type name plus ".Animals". OnFormClosing saves the
            // grid layout under this name, and InitializeLayout loads it again.
            gridAnimals.LayoutName = GetType()?.ToString() + ".Animals";
            // Setting DataSource raises InitializeLayout, which sets up the columns and hooks the
            // filter strip to the grid.
            gridAnimals.DataSource = view = new BindingListView<JohnesTestExtension>(extensions);
            ctrAnimals.List = view;

            btnAddAnimal.LoadImages(ValraLin.Images.Size24x24.Normal.Add, ValraLin.Images.Size24x24.Hot.Add);
            btnEid.LoadImages(RalveLia.Common.Images.Size24x24.Normal.EidReader, RalveLia.Common.Images.Size24x24.Hot.EidReader);
            btnBatch.LoadImages(RalveLia.Common.Images.Size24x24.Normal.Open, RalveLia.Common.Images.Size24x24.Hot.Open);
            btnCsv.LoadImages(ValraLin.Images.Size24x24.Normal.Spreadsheet, ValraLin.Images.Size24x24.Hot.Spreadsheet);
            btnPrint.LoadImages(ValraLin.Images.Size24x24.Normal.Print, ValraLin.Images.Size24x24.Hot.Print);
            btnGridSetup.LoadImages(RalveLia.Common.Images.Size24x24.Normal.GridSetup, RalveLia.Common.Images.Size24x24.Hot.GridSetup);
            btnClear.LoadImages(ValraLin.Images.Size24x24.Normal.Clear, ValraLin.Images.Size24x24.Hot.Clear);

            ddTestType.Populate(JohnesTestType.ValuePairs());

            dtpTestDate.Value = DateTime.Today;
            // The test type starts from the saved default. OnClickSettings compares the current
            // value with this default to decide whether to replace it.
            ddTestType.Value = Settings.Cattle.JohnesTestType;

            wizard.AddPanel(Page.BasicDetails, pnlBasicDetails);
            wizard.AddPanel(Page.Animals, pnlAnimals);
            // Whether the Notes page is added depends on a setting. OnClickSettings can switch it
            // on or off later through PageVisibility.
            if (Settings.Cattle.WizardPage.JohnesTestNotes)
            {
                wizard.AddPanel(Page.Notes, pnlNotes);
            }

            wizard.AddPanel(Page.Summary, pnlSummary);

            // All four panels share the same position and size. Bringing the details panel to the
            // front shows it first.
            pnlBasicDetails.BringToFront();
            ActiveControl = dtpTestDate;
        }

        /// <summary>
        /// Clears the errors for this page, runs the test type check again and returns whether any
        /// error remains. A mandatory date is enforced by the editor itself (AllowNull is false),
        /// so it needs no check here.
        /// </summary>
        private bool ValidationBasicDetails()
        {
            ClearErrors(Page.BasicDetails);

            TestType_Validation();

            return CheckValidation(Page.BasicDetails);
        }

        private bool ValidationAnimals()
        {
            ClearErrors(Page.Animals);

            // An empty list adds one error, so the page cannot pass with no animals.
            if (!extensions.Any())
            {
                AddError(Page.Animals, ValidationMessage.Minimum("Johne's test", 0));
            }

            // Duplicates in list not allowed
            foreach (var duplicate in extensions.GroupBy(x => x.Eartag).Where(g => g.Count() > 1).Select(g => new { Key = g.Key, Count = g.Count() }))
            {
                // Grouping is by eartag, so three rows tagged X give a single error saying X
                // appears 3 times. Rows whose eartag is null also group together.
                AddError(Page.Animals, new ValidationItem($"{duplicate.Key} is in the Johne's test list {duplicate.Count} times", 0));
            }

            return CheckValidation(Page.Animals);
        }

        /// <summary>
        /// Works in two phases. First it builds Tests in memory from the current rows, and only
        /// then does it open a connection and write them. The header values come from the first
        /// page's controls at the moment Save runs.
        /// </summary>
        protected override void Save()
        {
            Status = "Preparing Save";

            Tests = new List<JohnesTest>();
            foreach (JohnesTestExtension item in extensions)
            {
                // Commit turns the wrapper's edited values into a JohnesTest. The date, type,
                // reference and notes from the header are then copied onto every test.
                JohnesTest johnesTest = item.Commit();
                johnesTest.TestType = ddTestType.Value;
                johnesTest.TestReference = txtReference.Text;
                johnesTest.EventDate = dtpTestDate.Value;
                johnesTest.EventNotes = pnlNotes.Notes; // Apply here rather than as a batch
                // Copies the status the test carries from Commit before any database write,
                // keeping the status as it was when the event was recorded.
                johnesTest.CattleStatusAtEvent = johnesTest.CattleStatus;
                Tests.Add(johnesTest);
            }

            ProgressStart(extensions.Count);

            using (var cnn = Farm.Connection.DbConnection)
            {
                // Every write below goes through this one connection. Only cnn.Commit() at the end
                // commits it, so an exception thrown part way through the loop never reaches the
                // commit.
                cnn.Open(true);

                Status = "Recording results";
                foreach (JohnesTest johnesTest in Tests)
                {
                    // For each test, the animal is updated first, then the test is written, then
                    // the animal is resynced, and finally the scheme manager is told about the new
                    // event.
                    johnesTest.Animal.Update();
                    johnesTest.Update();
                    johnesTest.Animal.ReSync();
                    Globals.SchemeManager.CattleEventAdded(johnesTest);
                    ProgressOne();
                }

                ProgressEnd();

                // Records the saved animal ids as a batch when the batch control asks for it. The
                // same literal 102 is passed to frmBatchListing in btnBatch_Click.
                chkBatch.SaveBatch(cnn, 102, Tests.Select(item => item.Animal.AnimalId));

                cnn.Commit();
            }
        }

        /// <summary>
        /// Fallback grid layout, passed to LoadLayout and to the grid setup dialog. Each entry uses
        /// layout.Count as its position, so column order follows the order of the calls. The Errors
        /// and Remove entries match the columns added in InitializeLayout.
        /// </summary>
        protected ValraLin.Grid.Layout.GridLayoutTable DefaultLayout()
        {
            GridLayoutTable layout = new GridLayoutTable();
            layout.Add("Errors", false, layout.Count, 24, string.Empty);
            layout.Add(nameof(JohnesTestExtension.Eartag), false, layout.Count, 135, "Eartag");
            layout.Add(nameof(JohnesTestExtension.ManagementTag), false, layout.Count, 75, "MTag");
            layout.Add(nameof(JohnesTestExtension.DateOfBirth), true, layout.Count, 95, "DOB");
            layout.Add(nameof(JohnesTestExtension.CattleStatus), true, layout.Count, 105, "Status");
            layout.Add(nameof(JohnesTestExtension.Breed), true, layout.Count, 55, "Breed");
            layout.Add(nameof(JohnesTestExtension.PositiveOd), false, layout.Count, 54, "+OD");
            layout.Add(nameof(JohnesTestExtension.NegativeOd), false, layout.Count, 54, "-OD");
            layout.Add(nameof(JohnesTestExtension.OpticalDensity), false, layout.Count, 54, "OD");
            layout.Add(nameof(JohnesTestExtension.PercentageOd), false, layout.Count, 54, "OD %");
            layout.Add(nameof(JohnesTestExtension.TestResult), false, layout.Count, 75, "Result");
            layout.Add(nameof(JohnesTestExtension.WeightValue), true, layout.Count, 75, "Weight");
            layout.Add(nameof(JohnesTestExtension.Temperature), true, layout.Count, 75, "Temp");
            layout.Add("Remove", false, layout.Count, 24, string.Empty);
            return layout;
        }

        /// <summary>
        /// Opens the settings dialog and does nothing more unless it returns OK.
        /// </summary>
        protected override void OnClickSettings(EventArgs e)
        {
            base.OnClickSettings(e);

            using (var settings = new frmAddJohnesTestSettings())
            {
                if (settings.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                // The test type is replaced with the new default only if it still equals the
                // default that was in force when the dialog opened. A type the user has already
                // changed is kept.
                if (ddTestType.Value == settings.OriginalTestType)
                {
                    ddTestType.Value = Settings.Cattle.JohnesTestType;
                }

                PageVisibility(Page.Notes, Settings.Cattle.WizardPage.JohnesTestNotes, pnlNotes);
            }
        }

        /// <summary>
        /// Persists the grid layout, including changes made in the setup dialog, under the
        /// LayoutName set in Preparation.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);

            gridAnimals.SaveLayout();
        }

        /// <summary>
        /// Only the details page and the animals page have checks. For any other index, e.Passed
        /// keeps the value the base call left.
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
            }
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
                    // The width follows the grid columns: CombinedWidth's result plus 135 (the
                    // Eartag width set in InitializeLayout), 6 and 24, with a floor of 384. For
                    // example, 500 gives 665, while 100 gives 259 and is raised to 384.
                    ReSizeForm(Math.Max(384, gridAnimals.DisplayLayout.Bands[0].CombinedWidth(new[] { nameof(JohnesTestExtension.Eartag) }) + 135 + 6 + 24));
                    break;
                case Page.Notes:
                    ReSizeForm(384);
                    ActiveControl = pnlNotes;
                    break;
                case Page.Summary:
                    ReSizeForm(384);
                    // Filled each time the summary is shown, so it reflects the current row count
                    // and header values.
                    summaryBox.Fill(extensions.Count, $"Date: {dtpTestDate.ShortDate}", $"Test Type: {ddTestType.Text}", $"Ref: {txtReference.Text}");
                    break;
            }
        }

        /// <summary>
        /// Adds one row for each read item and copies its weight, OD readings and parsed result
        /// into the row. A null list, as from a dialog that returned nothing, is ignored. The
        /// caller must call view.UpdateView() afterwards.
        /// </summary>
        private void AddEid(List<ValraLin.Data.Hardware.ReadItem> tags)
        {
            if (tags == null)
            {
                return;
            }

            foreach (ValraLin.Data.Hardware.ReadItem tag in tags)
            {
                // Each tag's Animal is cast to Animal, so an item whose Animal is some other type
                // throws InvalidCastException.
                extensions.Add(
                    new JohnesTestExtension((Animal)tag.Animal)
                    {
                        WeightValue = tag.Weight,
                        NegativeOd = tag.JohnesNegativeOd,
                        PositiveOd = tag.JohnesPositiveOd,
                        OpticalDensity = tag.JohnesOd,
                        PercentageOd = tag.JohnesPercentOd,
                        TestResult = JohnesTestResult.Parse(tag.JohnesResult)
                    });
            }
        }

        /// <summary>
        /// Adds one row per batch entry and carries the batch weight over. This method is also used
        /// by the constructor, which is why it leaves view alone.
        /// </summary>
        private void AddBatch(List<AnimalBatch> batchAnimals)
        {
            if (batchAnimals == null)
            {
                return;
            }

            foreach (AnimalBatch item in batchAnimals)
            {
                extensions.Add(new JohnesTestExtension(item.Animal) { WeightValue = item.BatchWeight });
            }
        }

        private void AddAnimal()
        {
            using (var animalFind = new frmFindAnimal())
            {
                if (animalFind.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                // Appends the row without checking for duplicates. A repeated eartag is caught
                // later by ValidationAnimals.
                AddAnimal(animalFind.Selected);

                view.UpdateView();
            }
        }

        private void AddAnimal(Animal animal)
        {
            extensions.Add(new JohnesTestExtension(animal));
        }

        /// <summary>
        /// Asks whether to replace the current rows before an import. The result tells the caller
        /// what to do next: No on an empty list or when the user declines (keep the rows and
        /// append), Yes after clearing, and Cancel to abandon the import.
        /// </summary>
        private DialogResult ClearAnimals()
        {
            // Requires user confirmation if we are adding more animals
            if (!extensions.Any())
            {
                return DialogResult.No;
            }

            DialogResult result = PhsMessageDialog.Show("Clear Animals", "Would you like to clear the current list of animals", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

            if (result != DialogResult.Yes)
            {
                return result;
            }

            // Clears in place, so the same list object stays bound to the view.
            extensions.Clear();
            view.UpdateView();

            return result;
        }

        private void btnAddAnimal_Click(object sender, EventArgs e)
        {
            AddAnimal();
        }

        private void btnEid_Click(object sender, EventArgs e)
        {
            // Cancel stops here. On Yes or No the reader opens, and its tags are appended to
            // whatever rows remain.
            if (ClearAnimals() == DialogResult.Cancel)
            {
                return;
            }

            using (var read = new frmRead(true))
            {
                if (read.ShowDialog() == DialogResult.OK)
                {
                    AddEid(read.Tags);
                }
            }

            // Refreshes the view even when the reader was cancelled, because ClearAnimals may
            // already have emptied the list.
            view.UpdateView();
        }

        private void btnBatch_Click(object sender, EventArgs e)
        {
            if (ClearAnimals() == DialogResult.Cancel)
            {
                return;
            }

            using (var search = new frmBatchListing(102, Farm.Connection.GetConnection))
            {
                if (search.ShowDialog() == DialogResult.OK)
                {
                    // Loads the entries of the selected batch and appends them through AddBatch.
                    AddBatch(AnimalBatchFactory.LoadBatch(search.Selected.BatchId));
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

            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.Title = "Import CSV";
                openFileDialog.Filter = "Comma Separated Formats (*.csv, *.txt, *.xls, *.xlsx)|*.csv;*.txt;*.xls;*.xlsx|All Files (*.*)|*.*";

                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // The second argument to frmImportCsv is true, as in the frmRead call in
                    // btnEid_Click. The import's ReadItems then go through the same AddEid path as
                    // reader tags.
                    using (var csv = new frmImportCsv(openFileDialog.FileName, true))
                    {
                        // Provided as a convenience to load all daily event values in one step
                        csv.DisplayColumns.Weight = true;
                        // These flags turn on the CSV columns that AddEid copies into each row:
                        // the OD readings, percentage and result.
                        csv.DisplayColumns.JohnesNegativeOd = true;
                        csv.DisplayColumns.JohnesPositiveOd = true;
                        csv.DisplayColumns.JohnesOd = true;
                        csv.DisplayColumns.JohnesPercentOd = true;
                        csv.DisplayColumns.JohnesResult = true;
                        if (csv.ShowDialog() == DialogResult.OK)
                        {
                            AddEid(csv.ReadItems);
                        }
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
            // The dialog works on this grid and filter, uses DefaultLayout for resets, and is
            // given the Errors and Remove columns by name.
            using (var setup = new frmSetup(gridAnimals, ftrAnimals, DefaultLayout, false, "Errors", "Remove"))
            {
                setup.ShowDialog();
            }

            // Uses the same width formula as the animals page after navigation, but with a floor
            // of 374 instead of 384.
            ReSizeForm(Math.Max(374, gridAnimals.DisplayLayout.Bands[0].CombinedWidth(new[] { nameof(JohnesTestExtension.Eartag) }) + 135 + 6 + 24));
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearAnimals();
        }

        /// <summary>
        /// Runs when the grid is bound. It adds the errors and remove columns, sets up decimal
        /// editors (3 places for the OD readings, 2 for percentage and weight, 1 for temperature),
        /// fixes column widths and makes the result column a drop-down.
        /// </summary>
        private void gridAnimals_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];

            band.AddColumnErrors();
            band.AddColumnRemove();
            band.Columns[nameof(JohnesTestExtension.PositiveOd)].EditorComponent = band.CreateDecimalEditor(false, 3, false, null, null, false);
            band.Columns[nameof(JohnesTestExtension.NegativeOd)].EditorComponent = band.CreateDecimalEditor(false, 3, false, null, null, false);
            band.Columns[nameof(JohnesTestExtension.OpticalDensity)].EditorComponent = band.CreateDecimalEditor(false, 3, false, null, null, false);
            band.Columns[nameof(JohnesTestExtension.PercentageOd)].EditorComponent = band.CreateDecimalEditor(false, 2, false, null, null, true);
            band.Columns[nameof(JohnesTestExtension.WeightValue)].EditorComponent = band.CreateDecimalEditor(false, 2, false, null, null, false);
            band.Columns[nameof(JohnesTestExtension.Temperature)].EditorComponent = band.CreateDecimalEditor(false, 1, false, null, null, false);

            band.Columns[nameof(JohnesTestExtension.Eartag)].Width = 135;
            band.Columns[nameof(JohnesTestExtension.ManagementTag)].StaticWidth(75);
            band.Columns[nameof(JohnesTestExtension.DateOfBirth)].StaticWidth(95);
            band.Columns[nameof(JohnesTestExtension.CattleStatus)].StaticWidth(105);
            band.Columns[nameof(JohnesTestExtension.Breed)].StaticWidth(55);
            band.Columns[nameof(JohnesTestExtension.PositiveOd)].StaticWidth(54);
            band.Columns[nameof(JohnesTestExtension.NegativeOd)].StaticWidth(54);
            band.Columns[nameof(JohnesTestExtension.OpticalDensity)].StaticWidth(54);
            band.Columns[nameof(JohnesTestExtension.PercentageOd)].StaticWidth(54);
            band.Columns[nameof(JohnesTestExtension.TestResult)].StaticWidth(100);
            band.Columns[nameof(JohnesTestExtension.WeightValue)].StaticWidth(75);
            band.Columns[nameof(JohnesTestExtension.Temperature)].StaticWidth(75);

            band.Columns[nameof(JohnesTestExtension.TestResult)].CreateValueList(JohnesTestResult.ValuePairs(), null);
            band.Columns[nameof(JohnesTestExtension.TestResult)].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            band.CellAppearance(Settings.Application.EditColour, HAlign.Left, nameof(JohnesTestExtension.TestResult));
            band.CellAppearance(Settings.Application.EditColour, HAlign.Right, nameof(JohnesTestExtension.PositiveOd), nameof(JohnesTestExtension.NegativeOd), nameof(JohnesTestExtension.OpticalDensity), nameof(JohnesTestExtension.PercentageOd), nameof(JohnesTestExtension.WeightValue), nameof(JohnesTestExtension.Temperature));
            // The identifying columns are view only. Only the readings, result, weight and
            // temperature take input, and those are the columns tinted with the edit colour.
            band.ViewOnly(nameof(JohnesTestExtension.Eartag), nameof(JohnesTestExtension.ManagementTag), nameof(JohnesTestExtension.DateOfBirth), nameof(JohnesTestExtension.CattleStatus), nameof(JohnesTestExtension.Breed));

            e.Layout.PinColumnsRight("Remove");
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;

            // The saved layout is loaded after the columns above exist, with DefaultLayout as the
            // fallback. The filter strip is attached once the layout is in place.
            gridAnimals.LoadLayout(true, DefaultLayout);
            ftrAnimals.Grid = gridAnimals;
        }

        /// <summary>
        /// Reapplies the view's filter after an edit and then reloads the row from its object, so
        /// any values the object derives from the edit are shown again.
        /// </summary>
        private void gridAnimals_AfterCellUpdate(object sender, CellEventArgs e)
        {
            view.UpdateView();
            e.Cell.Row.Refresh(RefreshRow.ReloadData);
        }

        private void gridAnimals_ClickCell(object sender, ClickCellEventArgs e)
        {
            // The Remove column acts as a button. Clicking any other cell is left to normal grid
            // editing.
            if (e.Cell.Column.Key == "Remove")
            {
                JohnesTestExtension eventAnimal = (JohnesTestExtension)e.Cell.Row.ListObject;
                if (PhsMessageDialog.Show("Remove", $"Are you sure you want to remove animal {eventAnimal.Eartag} from the test list?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    return;
                }

                // Removes the object from the list itself, not just the grid row, so Save and
                // validation no longer see it.
                extensions.Remove(eventAnimal);
                view.UpdateView();
            }
        }

        /// <summary>
        /// Commits a drop-down choice, such as the result, as soon as the list closes, without
        /// waiting for the user to leave the cell.
        /// </summary>
        private void gridAnimals_AfterCellListCloseUp(object sender, CellEventArgs e)
        {
            // Save the changes once the value has been selected
            gridAnimals.PerformAction(UltraGridAction.ExitEditMode);
            gridAnimals.PerformAction(UltraGridAction.ExitCurrentRow);
        }

        private void gridAnimals_CellChange(object sender, CellEventArgs e)
        {
            // Only check-box (bool) columns are committed on each change. Text and number cells
            // stay in edit mode while the user types.
            if (e.Cell.Column.DataType != typeof(bool))
            {
                return;
            }

            // Save the changes once the value has been selected
            gridAnimals.PerformAction(UltraGridAction.ExitEditMode);
            gridAnimals.PerformAction(UltraGridAction.ExitCurrentRow);
        }

        private void ftrAnimals_FilterChanged(object sender, FilterChangeEventArgs e)
        {
            // Filtering is done by the view, so the counter bound to it shows the filtered count.
            view.Filter = e.FilterString;
        }

        private void ddTestType_Validating(object sender, CancelEventArgs e)
        {
            TestType_Validation();
        }

        /// <summary>
        /// Used both by the drop-down's Validating event and by ValidationBasicDetails. It clears
        /// only this control's error first, so repeated calls do not pile up duplicate errors.
        /// </summary>
        private void TestType_Validation()
        {
            ClearError(Page.BasicDetails, ddTestType);
            if (ddTestType.Empty)
            {
                AddError(Page.BasicDetails, ValidationMessage.MissingSelect("Test type", 0), ddTestType, lblTestType);
            }
        }

        /// <summary>
        /// Shared KeyUp handler for the date, test type and reference fields. It passes the key to
        /// the wizard's NavigateControl.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is only disposed when it was created and the call comes from Dispose
            // rather than a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
