/*
 * Imports a Kalb Manager CSV of per-animal weights and milk powder totals, shows the rows in an
 * editable grid, validates them and saves them as weight events and updated consumption totals.
 * Moving forward from the first page opens a file dialog and starts importWorker; DoWork parses
 * the file off the UI thread, and the completion handler replaces the shared data list, validates
 * the rows and re-enables Next. The Animals page is checked by ValidationAnimals when the wizard
 * validates it, and going Back from it clears the list after confirmation. Every change to data
 * must be followed by view.UpdateView() for the grid and counter to show it.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Cattle.Reports;
using RalveLia.Common;
using RalveLia.Common.AgBureau;
using RalveLia.Common.Interfaces;
using RalveLia.Data;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;
using RalveLia.UI.Databases;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Controls.Labels;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Filter;
using ValraLin.Forms;
using ValraLin.Forms.Wizard;
using ValraLin.Grid.Layout;
using ValraLin.Validation;
using Db = RalveLia.Data.Db;

namespace RalveLia.Cattle.KalbManagerItems
{
    public partial class frmImport : WizardForm
    {
        /// <summary>
        /// The single list of imported rows that Save, ValidateRows and the summary read; view
        /// wraps it for the grid, so filtering the grid never removes rows from here.
        /// </summary>
        private readonly BindingList<KalbImport> data;
        private readonly BindingListView<KalbImport> view;

        public frmImport()
        {
            InitializeComponent();

            SetHeader("Import Kalb Manager");

            // Setting LayoutName before DataSource matters because assigning DataSource raises
            // InitializeLayout, which calls LoadLayout; the name becomes the full type name plus
            // ".Animals", e.g. "RalveLia.Cattle.KalbManagerItems.frmImport.Animals".
            gridAnimals.LayoutName = GetType()?.ToString() + ".Animals";
            // Both readonly fields are created here in one expression, with view wrapping data.
            gridAnimals.DataSource = view = new BindingListView<KalbImport>(data = new BindingList<KalbImport>());
            ctrAnimals.List = view;

            btnPrint.LoadImages(ValraLin.Images.Size24x24.Normal.Print, ValraLin.Images.Size24x24.Hot.Print);
            btnGridSetup.LoadImages(Common.Images.Size24x24.Normal.GridSetup, Common.Images.Size24x24.Hot.GridSetup);
            btnClear.LoadImages(ValraLin.Images.Size24x24.Normal.Clear, ValraLin.Images.Size24x24.Hot.Clear);

            // The three panels share one location in the designer and are keyed by the Page
            // constants 0, 1 and 2.
            wizard.AddPanel(Page.BasicDetails, pnlBasicDetails);
            wizard.AddPanel(Page.Animals, pnlAnimals);
            wizard.AddPanel(Page.Summary, pnlSummary);

            PageCounterVisible(false);
        }

        //-------------------------------------------------------------------------------
        private bool ValidationAnimals()
        {
            Status = "Validating";

            ClearErrors(Page.Animals);

            // An empty list gets one minimum-count error instead of per-row checks.
            if (!data.Any())
                AddError(Page.Animals, ValidationMessage.Minimum("Animal", 0));
            else
                ValidateRows();

            Status = string.Empty;

            // This result becomes e.Passed in OnWizardValidation.
            return CheckValidation(Page.Animals);
        }

        //-------------------------------------------------------------------------------
        protected override void Save()
        {
            Status = "Preparing Save";

            // All writes share this connection and are committed only at the end, so an exception
            // part way through never reaches Commit.
            using (var connection = Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);

                Status = "Updating Records";

                // Every weight created in this save carries the same event group id.
                var groupId = EventFactory.NextGroupId();

                // The progress total counts only found animals, matching the loop below; with 10
                // rows of which 8 were found, the total is 8 and ProgressOne runs 8 times,
                // including for rows with neither a weight nor milk powder.
                ProgressStart(data.Count(item => item.AnimalFound));
                
                foreach (var import in data.Where(item => item.AnimalFound))
                {
                    // A zero or negative weight creates no weight event for that row.
                    if (import.Weight > 0)
                    {
                        var weight = new Weight
                        {
                            Animal = import.Animal,
                            EventDate = import.RecordDate,
                            EventGroup = groupId,
                            Weight = import.Weight,
                            EventNotes = $"Feeding day {import.FeedingDay}",
                            CattleStatusAtEvent = import.Animal.CattleStatus
                        };
                        weight.Update();

                        import.Animal.ReSync();

                        Globals.SchemeManager.CattleEventAdded(weight);
                    }

                    // The file value replaces the stored total rather than being added to it;
                    // ValidateRows flags values below the current total.
                    if (import.MilkPowder > 0)
                    {
                        import.Animal.TotalMilkPowderConsumption = import.MilkPowder;
                        import.Animal.Update();
                    }

                    ProgressOne();
                }

                ProgressEnd();

                // Animal ids are de-duplicated, so an animal listed in two rows enters the batch
                // once.
                chkBatch.SaveBatch(connection, RalveLia.Data.Common.Enums.BatchType.CattleAnimal, data.DistinctBy(item => item.Animal.AnimalId).Select(item => item.Animal.AnimalId));

                connection.Commit();
            }
        }

        //-------------------------------------------------------------------------------
        protected GridLayoutTable DefaultLayout()
        {
            // Each Add uses ret.Count as the position, so columns appear in call order; widths
            // match the StaticWidth values set in gridAnimals_InitializeLayout. Passed as a
            // delegate to LoadLayout and frmSetup.
            var ret = new GridLayoutTable();

            ret.Add("Errors", false, ret.Count, 24, string.Empty);
            ret.Add("Eartag", false, ret.Count, 135, "Eartag");
            ret.Add("ManagementTag", true, ret.Count, 75, "MTag");
            ret.Add("DateOfBirth", true, ret.Count, 95, "DOB");
            ret.Add("CattleStatus", true, ret.Count, 105, "Status");
            ret.Add("Breed", true, ret.Count, 55, "Breed");
            ret.Add("Weight", false, ret.Count, 75, "Weight");
            ret.Add("MilkPowder", false, ret.Count, 85, "Total MP");
            ret.Add("Remove", false, ret.Count, 24, string.Empty);

            return ret;
        }

        //-------------------------------------------------------------------------------

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);

            // Closing is refused while the file is being read, because the completion handler
            // writes to data and the buttons; the layout is saved only when the close goes ahead.
            if (importWorker.IsBusy)
                e.Cancel = true;
            else
                gridAnimals.SaveLayout();
        }

        //-------------------------------------------------------------------------------
        protected override void OnWizardValidation(WizardValidationEventArgs e)
        {
            base.OnWizardValidation(e);

            // Only the Animals page has its own check; other pages keep the base result.
            switch (e.Index)
            {
                case Page.Animals:
                    e.Passed = ValidationAnimals();
                    break;
            }
        }

        //-------------------------------------------------------------------------------
        protected override void OnWizardBeforeNavigation(WizardBeforeNavigationEventArgs e)
        {
            base.OnWizardBeforeNavigation(e);

            switch (e.Index)
            {
                case Page.BasicDetails:
                    // The navigation is not cancelled here, so the wizard moves to Animals while
                    // the file loads; Next stays disabled until the completion handler turns it
                    // back on. If the dialog is cancelled, the page shows whatever list it already
                    // had.
                    if (e.IsForward)
                    {
                        // RunWorkerAsync throws if the worker is already running, so a second
                        // import isn't started while one is busy.
                        if (!importWorker.IsBusy)
                        {
                            using (var dialog = new OpenFileDialog())
                            {
                                dialog.Title = "Import Kalb Manager File";
                                dialog.Filter = "Common Seperated Files (*.csv)|*.csv|All files (*.*)|*.*";
                                dialog.DefaultExt = "csv";
                                dialog.AddExtension = true;
                                if (dialog.ShowDialog() == DialogResult.OK)
                                {
                                    BackButtonEnabled(true);
                                    NextButtonEnabled(false);

                                    importWorker.RunWorkerAsync(dialog.FileName);
                                }
                            }
                        }
                    }

                    break;
                case Page.Animals:
                    // Going back discards the list after a Yes; a No cancels the navigation and
                    // keeps the rows.
                    if (!e.IsForward)
                    {
                        if (PhsMessageDialog.Show("Import Kalb Manager",
                                "Back will clear the animals imported<br/><br/>Are you sure you want to continue?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
                            DialogResult.Yes)
                        {
                            ClearAnimals();
                        }
                        else
                            e.Cancel = true;
                    }
                    break;
            }
        }

        //-------------------------------------------------------------------------------
        protected override void OnWizardAfterNavigation(WizardAfterNavigationEventArgs e)
        {
            base.OnWizardAfterNavigation(e);

            switch (e.Index)
            {
                case Page.BasicDetails:
                    ReSizeForm(384);
                    break;
                case Page.Animals:
                    // Width is the combined width up to Eartag plus 135 + 6 + 24, floored at 384;
                    // e.g. 500 gives 665, while 150 gives 315 and so 384.
                    ReSizeForm(Math.Max(384, gridAnimals.DisplayLayout.Bands[0].CombinedWidth("Eartag") + 135 + 6 + 24));
                    break;
                case Page.Summary:
                    ReSizeForm(384);

                    // The total counts every row, found or not, while the two counts use the same
                    // conditions Save uses to write weights and milk powder.
                    summaryBox.Fill(data.Count, $"Weights: {data.Count(item => item.AnimalFound && item.Weight > 0)}", $"Milk Consumption:{data.Count(item => item.AnimalFound && item.MilkPowder > 0)}", string.Empty);
                    break;
            }
        }

        //-------------------------------------------------------------------------------
        private void ValidateRows()
        {
            // Grid error marks are cleared first so rows that have become valid lose their old
            // marks; form-level errors are cleared by the caller.
            gridAnimals.ClearErrors("Errors");

            using (var connection = Db.Farm.Connection.DbConnection)
            {
                connection.Open();

                foreach (var i in data)
                {
                    // When an item has no grid row, only the form-level error is added.
                    var row = gridAnimals.Rows.Cast<UltraGridRow>().FirstOrDefault(item => item.ListObject == i);

                    if (row != null) gridAnimals.RemoveTip(row, "Errors");

                    if (!i.AnimalFound)
                    {
                        AddError(Page.Animals, new ValidationItem($"Animal {i.Eartag} not found, the row will not be imported", Page.Animals));
                        if (row != null) gridAnimals.AddError(row, Page.Animals, "Animal not found, the row will not be imported", "Errors");
                        // A missing animal skips the remaining checks, which all read i.Animal.
                        continue;
                    }

                    if (i.DateOfBirth > i.RecordDate)
                    {
                        AddError(Page.Animals, new ValidationItem($"{i.Eartag} - Date of birth cannot be after record date", Page.Animals));
                        if (row != null) gridAnimals.AddError(row, Page.Animals, "Date of birth cannot be after record date", "Errors");
                    }

                    // A missing dictionary entry and a false value both count as not on farm.
                    if (!AnimalFactory.OnFarmAt(i.RecordDate, i.Animal.AnimalId).TryGetValue(i.Animal.AnimalId, out var onFarm) || !onFarm)
                    {
                        AddError(Page.Animals, new ValidationItem($"{i.Eartag} - Was not on farm on {i.RecordDate:dd/MM/yy}", Page.Animals));
                        if (row != null) gridAnimals.AddError(row, Page.Animals, $"This animal was not on farm on {i.RecordDate:dd/MM/yy}", "Errors");
                    }

                    // E.g. a recorded total of 12.500 kg and a file value of 10.000 kg raises this
                    // error; a file value of 0 against any positive recorded total does too.
                    if (i.MilkPowder < i.Animal.TotalMilkPowderConsumption)
                    {
                        AddError(Page.Animals, new ValidationItem($"{i.Eartag} - Total milk powder consumption less than currently recorded ({i.Animal.TotalMilkPowderConsumption:#,##0.000} kg)", Page.Animals));
                        if (row != null) gridAnimals.AddError(row, Page.Animals, $"Total milk powder consumption less than currently recorded ({i.Animal.TotalMilkPowderConsumption:#,##0.000} kg)", "Errors");
                    }
                }
            }
        }

        //-------------------------------------------------------------------------------
        private void ClearAnimals()
        {
            data.Clear();
            view.UpdateView();
        }

        //-------------------------------------------------------------------------------
        private void btnPrint_Click(object sender, EventArgs e)
        {
            gridAnimals.PrintGrid();
        }

        //-------------------------------------------------------------------------------
        private void btnGridSetup_Click(object sender, EventArgs e)
        {
            // The Errors and Remove columns are passed as fixed columns, and DefaultLayout
            // supplies the reset layout.
            using (var frmSetup = new frmSetup(gridAnimals, ftrAnimals, DefaultLayout, false, "Errors", "Remove"))
            {
                frmSetup.ShowDialog();
            }

            // Column widths may have changed in setup, so the form width is recalculated with the
            // same formula as the Animals page.
            ReSizeForm(Math.Max(374, gridAnimals.DisplayLayout.Bands[0].CombinedWidth("Eartag") + 135 + 6 + 24));
        }

        //-------------------------------------------------------------------------
        private void btnClear_Click(object sender, EventArgs e)
        {
            if (PhsMessageDialog.Show("Clear", "Are you sure you want to clear the current list of animals?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                ClearAnimals();
        }

        //-------------------------------------------------------------------------
        private void importWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            Status = "Reading File";
            // Runs on the worker thread; the parsed list reaches importWorker_RunWorkerCompleted
            // through e.Result.
            e.Result = KalbImport.ImportFile((string)e.Argument);
        }

        //-------------------------------------------------------------------------

        private void importWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On failure the list is left unchanged and Next stays disabled from when the import
            // started.
            if (e.Error != null)
                NotifyError(Properties.Resources.KalbManager_ImportError, e.Error);
            else
            {
                // A new import replaces the previous rows rather than adding to them.
                data.Clear();

                // The cast requires the worker result to be a List<KalbImport>.
                foreach (var i in (System.Collections.Generic.List<KalbImport>)e.Result)
                    data.Add(i);

                // Rows are marked immediately so problems show before the user presses Next.
                ValidateRows();
                view.UpdateView();

                BackButtonEnabled(true);
                NextButtonEnabled(true);

                Status = string.Empty;
            }
        }

        //-------------------------------------------------------------------------
        private void gridAnimals_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];

            // These add the Errors and Remove columns that DefaultLayout, ValidateRows and
            // gridAnimals_ClickCell refer to by key.
            band.AddColumnErrors();
            band.AddColumnRemove();
            // Two decimals for weight and three for milk powder, matching the #,##0.000 kg format
            // in ValidateRows.
            band.Columns["Weight"].EditorComponent = band.CreateDecimalEditor(false, 2);
            band.Columns["MilkPowder"].EditorComponent = band.CreateDecimalEditor(false, 3);

            band.Columns["Eartag"].Width = 135;
            band.Columns["ManagementTag"].StaticWidth(75);
            band.Columns["DateOfBirth"].StaticWidth(95);
            band.Columns["CattleStatus"].StaticWidth(105);
            band.Columns["Breed"].StaticWidth(55);
            band.Columns["Weight"].StaticWidth(75);
            band.Columns["MilkPowder"].StaticWidth(85);

            band.Columns["CattleStatus"].CreateValueList(CattleStatus.ValuePairs());

            band.CellAppearance(Settings.Application.EditColour, HAlign.Right, "Weight", "MilkPowder");

            // Only Weight and MilkPowder stay editable, and they are the two columns given the
            // edit colour above.
            band.ViewOnly("Eartag", "ManagementTag", "DateOfBirth", "CattleStatus", "Breed");

            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;

            // Loaded after the columns are configured so a saved layout, or DefaultLayout when
            // none exists, is applied over these settings.
            gridAnimals.LoadLayout(true, DefaultLayout);

            ftrAnimals.Grid = gridAnimals;
        }

        //---------------------------------------------------------------------------------------------
        private void gridAnimals_ClickCell(object sender, ClickCellEventArgs e)
        {
            // Only the Remove column acts on a click; other cells keep the grid's edit behaviour.
            if (e.Cell.Column.Key == "Remove")
            {
                var import = (KalbImport)e.Cell.Row.ListObject;

                if (PhsMessageDialog.Show("Remove", $"Are you sure you want to remove animal {import.Eartag} from the list?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Removing from data, not the view, also drops the row from Save and the
                    // summary counts.
                    data.Remove(import);
                    view.UpdateView();
                }
            }

        }

        //-------------------------------------------------------------------------------------------
        private void ftrAnimals_FilterChanged(object sender, FilterChangeEventArgs e)
        {
            // The filter only narrows what the grid shows; hidden rows are still validated and
            // saved.
            view.Filter = e.FilterString;
        }

        //-------------------------------------------------------------------------------
        private static class Page
        {
            /// <summary>
            /// Page indices used both for the wizard panels and for grouping validation errors.
            /// </summary>
            public const int BasicDetails = 0;
            public const int Animals = 1;
            public const int Summary = 2;
        }
    }
}
