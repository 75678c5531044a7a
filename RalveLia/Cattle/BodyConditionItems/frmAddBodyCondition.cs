/*
 * Runs a four-page wizard that collects body condition scores for a list of animals and saves them
 * as grouped cattle events. Each constructor fills the shared extensions list from a different
 * source (selected animals, an EID read session, a saved batch or portal session items) and calls
 * Preparation, which binds that list to the grid through a filterable view and registers the
 * pages. On the animals page the user picks a score by clicking one of nine score columns. Leaving
 * that page runs ValidationAnimals, which checks birth dates, on-farm status, missing scores and
 * duplicate eartags. Save commits each extension, stamps the shared event fields on it, and writes
 * animals and scores on one connection before saving the batch and committing.
 */
#region Using Directives

using System;
using frmBatchListing = ValraLin.Dialogs.Batching.frmBatchListing;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Cattle.AnimalItems;
using Infragistics.Shared;
using Infragistics.Win;
using RalveLia.Cattle.CsvItems;
using RalveLia.Cattle.EidItems;
using RalveLia.Common;
using RalveLia.Common.Cattle.AnimalItems;
using RalveLia.Data;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Data.Db.Farm;
using RalveLia.Data.Hardware;
using RalveLia.Data.Portal;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Controls;
using ValraLin.Controls.Labels;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Data.Eartag;
using ValraLin.Data.Hardware;
using ValraLin.Data.Query.Operands;
using ValraLin.Dialogs.Batching;
using static ValraLin.Extensions;
using ValraLin.Filter;
using ValraLin.Forms;
using ValraLin.Forms.Wizard;
using ValraLin.Grid;
using ValraLin.Grid.Layout;
using ValraLin.Hardware.Events;
using ValraLin.Validation;
using ValraLin.Controls.Editors;
using ValraLin.Utilities;
using Images = RalveLia.Common.Images;
using Settings = RalveLia.Data.Settings;

#endregion

namespace RalveLia.Cattle.BodyConditionItems
{
    public partial class frmAddBodyCondition : WizardForm
    {

        #region Private Fields

        /// <summary>
        /// Holds the working rows. Every add, remove and clear goes through this list, and
        /// BodyConditions, validation, the summary average and Save read it directly rather than
        /// the filtered view, so animals hidden by the filter are still validated and saved.
        /// </summary>
        private readonly BindingList<BodyConditionExtension> extensions;
        /// <summary>
        /// Filterable view over extensions that the grid and counter are bound to; the code here
        /// follows changes to extensions with UpdateView wherever the grid must show them.
        /// </summary>
        private BindingListView<BodyConditionExtension> view;

        /// <summary>
        /// Wizard page indexes. They are used both when registering panels and when matching
        /// e.Index in the validation and navigation handlers, so they must stay in step with the
        /// AddPanel calls.
        /// </summary>
        private static class Page
        {

            public const Int32 BasicDetails = 0;
            public const Int32 Animals = 1;
            public const Int32 Notes = 2;
            public const Int32 Summary = 3;

        }

        #endregion

        #region Constructors

        /// <summary>
        /// Builds one extension per selected animal before Preparation runs, so the view created
        /// there starts with these rows; Select is called on selectedAnimals directly, so it must
        /// not be null.
        /// </summary>
        public frmAddBodyCondition(List<Animal> selectedAnimals)
        {
            InitializeComponent();
            extensions = new BindingList<BodyConditionExtension>
            (
                selectedAnimals.Select(item => new BodyConditionExtension(item)).ToList()
            );
            Preparation();
        }

        /// <summary>
        /// Preparation sets the date to today first, so the session date only overrides it when a
        /// session is given and its date differs from the blank date constant; the time part is
        /// dropped. A null eidAnimals list leaves the grid empty because AddEid returns early.
        /// </summary>
        public frmAddBodyCondition(SessionData session, List<ReadItem> eidAnimals)
        {
            InitializeComponent();
            extensions = new BindingList<BodyConditionExtension>();
            Preparation();
            if (session != null && session.SessionDate != Constants.BLANK_DATE)
            {
                dtpBodyCondition.Value = session.SessionDate.Date;
            }
            AddEid(eidAnimals);
        }

        /// <summary>
        /// Rows are appended after Preparation has bound the view, and AddBatch ignores a null
        /// list.
        /// </summary>
        public frmAddBodyCondition(List<AnimalBatch> batchAnimals)
        {
            InitializeComponent();
            extensions = new BindingList<BodyConditionExtension>();
            Preparation();
            AddBatch(batchAnimals);
        }

        public frmAddBodyCondition(List<PortalCattleSessionItem> portalAnimals)
        {
            InitializeComponent();
            extensions = new BindingList<BodyConditionExtension>();
            Preparation();
            // Uses the first portal item's timestamp date for the whole score; a null or empty
            // list falls back to today. Only the first item is read, so items from other days
            // still share this date.
            dtpBodyCondition.Value = portalAnimals?.FirstOrDefault()?.TimeStamp.Date ?? DateTime.Today;
            AddPortal(portalAnimals);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Builds a new list on every get by calling GetBodyCondition on each extension in list
        /// order, so validation, the summary, progress counting and Save each enumerate a fresh
        /// projection.
        /// </summary>
        public List<BodyCondition> BodyConditions
        {
            get { return extensions.Select(item => item.GetBodyCondition()).ToList(); }
        }

        #endregion

        #region Methods

        // INFRASTRUCTURE

        private void Preparation()
        {
            // Shared setup for every constructor; it must run after InitializeComponent and after
            // extensions is assigned, because it wraps extensions in the view.
            SetHeader("Add Body Condition Score");

            // The layout name is built from the form type, so saved column layouts are kept per
            // form; LoadLayout in InitializeLayout and SaveLayout on closing both use it.
            gridAnimals.LayoutName = GetType().ToString() + ".Animals";
            // The chained assignment stores the view in its field and makes it the grid's data
            // source in one step.
            gridAnimals.DataSource = view = new BindingListView<BodyConditionExtension>(extensions);
            // The counter shares the same view, so its count follows the active filter rather than
            // the full list.
            ctrAnimals.List = view;

            btnAddAnimal.LoadImages(Images.Size24x24.Normal.Add, Images.Size24x24.Hot.Add);
            btnBatch.LoadImages(Common.Images.Size24x24.Normal.Open , Common.Images.Size24x24.Hot.Open);
            btnEid.LoadImages(Common.Images.Size24x24.Normal.EidReader, Common.Images.Size24x24.Hot.EidReader);
            btnCsv.LoadImages(ValraLin.Images.Size24x24.Normal.Spreadsheet, ValraLin.Images.Size24x24.Hot.Spreadsheet);
            btnPrint.LoadImages(Images.Size24x24.Normal.Print, Images.Size24x24.Hot.Print);
            btnGridSetup.LoadImages(Common.Images.Size24x24.Normal.GridSetup, Common.Images.Size24x24.Hot.GridSetup);
            btnClear.LoadImages(Images.Size24x24.Normal.Clear, Images.Size24x24.Hot.Clear);

            // Named appearances looked up by key in InitializeRow; the keys must match exactly.
            // Selected cells show bold white text on green, deselected cells dim grey text on
            // white.
            var scoreSelectedAppearance = gridAnimals.DisplayLayout.Appearances.Add("ScoreSelected");
            scoreSelectedAppearance.FontData.Bold = DefaultableBoolean.True;
            scoreSelectedAppearance.BackColor = Color.Green;
            scoreSelectedAppearance.ForeColor = Color.White;

            var scoreDeselectedAppearance = gridAnimals.DisplayLayout.Appearances.Add("ScoreDeselected");
            scoreDeselectedAppearance.FontData.Bold = DefaultableBoolean.False;
            scoreDeselectedAppearance.BackColor = Color.White;
            scoreDeselectedAppearance.ForeColor = Color.DimGray;

            // Default score date; the EID session and portal constructors overwrite it after
            // Preparation returns.
            dtpBodyCondition.Value = DateTime.Today;

            // Registers each panel under its Page index.
            wizard.AddPanel(Page.BasicDetails, pnlBasicDetails);
            wizard.AddPanel(Page.Animals, pnlAnimals);
            wizard.AddPanel(Page.Notes, pnlNotes);
            wizard.AddPanel(Page.Summary, pnlSummary);

            // Focus starts on the date editor, the only field on the first page.
            ActiveControl = dtpBodyCondition;
        }

        /// <summary>
        /// Checks the animals page and returns CheckValidation's verdict for it; OnWizardValidation
        /// calls it when that page is validated. Each problem is added to the page error list, and
        /// also marked on the grid row when the animal has a visible row.
        /// </summary>
        private Boolean ValidationAnimals()
        {
            // Validating
            Status = "Validating";

            // Drops earlier errors so re-validation after the user fixes rows does not keep stale
            // messages.
            ClearErrors(Page.Animals);

            // An empty list gives a single minimum-count error and skips every per-animal check.
            if (extensions.Any() == false)
            {
                AddError(Page.Animals, ValidationMessage.Minimum("Animal", 0));
            }
            else
            {

                // One bulk lookup of on-farm state at the score date, keyed by animal id, done
                // before the loop instead of once per animal.
                var onFarmAt = AnimalFactory.OnFarmAt(dtpBodyCondition.Value, extensions.Select(item => item.AnimalId).ToArray());

                // Clears the Errors column tips grid-wide before the per-row tips are added again.
                this.gridAnimals.ClearErrors("Errors");

                // Loops over extensions rather than the grid, so filtered-out animals are checked
                // too; their problems appear only in the page error list.
                foreach (var extension in extensions)
                {
                    // Identify the row; animals hidden by the filter have none
                    var row = this.gridAnimals.Rows.Cast<UltraGridRow>().FirstOrDefault(item => item.ListObject == extension);

                    // Clear error indicators
                    if (row != null) this.gridAnimals.RemoveTip(row, "Errors");

                    // Check the changes
                    if (extension.DateOfBirth > dtpBodyCondition.Value)
                    {
                        // Flags a birth date later than the score date; for example born on the
                        // 10th and scored on the 5th fails, while equal dates pass.
                        AddError(Page.Animals, new ValidationItem(extension.Eartag + " - Date of birth cannot be after date of score", 0));
                        if (row != null) gridAnimals.AddError(row, 0, "Date of birth cannot be after castration date", "Errors");
                    }

                    // Fails both when the id is missing from the lookup result and when it maps to
                    // false.
                    if (onFarmAt.TryGetValue(extension.AnimalId, out bool result) == false || result == false)
                    {
                        AddError(Page.Animals, new ValidationItem(extension.Eartag + " - Was not on farm on " + dtpBodyCondition.ShortDate, 1));
                        if (row != null) gridAnimals.AddError(row, 1, "This animal was not on farm on " + dtpBodyCondition.ShortDate, "Errors");
                    }

                    // A score of zero counts as not chosen; any non-zero value passes this check.
                    if (extension.Score == 0)
                    {
                        AddError(Page.Animals, new ValidationItem(extension.Eartag + " - Please select a body condition score", 1));
                        if (row != null) gridAnimals.AddError(row, 1, "Please select a body condition score", "Errors");
                    }
                }

                // Groups the projected scores by eartag; an eartag present three times gives one
                // message saying it is in the list 3 times. AddAnimal and the EID, batch and CSV
                // loaders add rows without checking for existing eartags, so duplicates are caught
                // here.
                var duplicates = from x in BodyConditions
                                 group x by x.Eartag into g
                                 where g.Count() > 1
                                 select new { Eartag = g.Key, Count = g.Count() };

                foreach (var duplicate in duplicates)
                {
                    AddError(Page.Animals, new ValidationItem(string.Format("{0} is in the body condition score list {1} times",
                        duplicate.Eartag, duplicate.Count), 0));
                }
            }

            // Status is cleared before the verdict is returned.
            Status = string.Empty;
            return CheckValidation(Page.Animals);
        }

        /// <summary>
        /// Commits every extension and stamps shared event data, then writes all scores on one
        /// connection that is committed at the end.
        /// </summary>
        protected override void Save()
        {
            Status = "Preparing Save";

            // Generate the event grouping
            var groupId = EventFactory.NextGroupId();

            // Iterate over all extensions amending the common items
            foreach (var extension in extensions)
            {
                // Get the item
                var item = extension.Commit();
                // Every event from this save gets the same group id, the score date, the notes
                // page text and the animal's current cattle status.
                item.EventGroup = groupId;
                item.EventDate = dtpBodyCondition.Value;
                item.EventNotes = pnlNotes.Notes;
                item.CattleStatusAtEvent = item.Animal.CattleStatus;
            }

            // Progress is sized from BodyConditions after the commits, one step per score.
            ProgressStart(BodyConditions.Count);

            using (var connection = Connection.DbConnection)
            {
                // Writes happen on this connection and are committed only after the batch is
                // saved; an exception before Commit leaves the using block without reaching it.
                connection.Open(true);
                Status = "Recording Body Condition Scores";

                foreach (var bodyCondition in BodyConditions)
                {
                    // For each score the animal is updated first, then the score is saved, the
                    // animal is re-synced and the scheme manager is told of the new event.
                    bodyCondition.Animal.Update();
                    bodyCondition.Update();
                    bodyCondition.Animal.ReSync();
                    Globals.SchemeManager.CattleEventAdded(bodyCondition);
                    ProgressOne();
                }

                ProgressEnd();

                // Hands the saved animal ids to the batcher control with type code 102, the same
                // code the batch listing dialog is opened with.
                chkBatch.SaveBatch(connection, 102, BodyConditions.Select(item => item.Animal.AnimalId));
                connection.Commit();
            }
        }

        // BODY CONDITION SCORE

        protected GridLayoutTable DefaultLayout()
        {
            // Fallback layout passed to LoadLayout and the grid setup dialog. Each entry takes
            // layout.Count as its position, so the order of the Add calls sets the column order.
            var layout = new GridLayoutTable();
            layout.Add("Errors", false, layout.Count, 24, string.Empty);
            layout.Add("Eartag", false, layout.Count, 125, "Eartag");
            layout.Add("ManagementTag", true, layout.Count, 75, "MTag");
            layout.Add("DateOfBirth", true, layout.Count, 95, "DOB");
            layout.Add("CattleStatus", true, layout.Count, 105, "Status");
            layout.Add("Breed", true, layout.Count, 55, "Breed");
            layout.Add("One", false, layout.Count, 32, "");
            layout.Add("OneHalf", false, layout.Count, 32, "");
            layout.Add("Two", false, layout.Count, 32, "");
            layout.Add("TwoHalf", false, layout.Count, 32, "");
            layout.Add("Three", false, layout.Count, 32, "");
            layout.Add("ThreeHalf", false, layout.Count, 32, "");
            layout.Add("Four", false, layout.Count, 32, "");
            layout.Add("FourHalf", false, layout.Count, 32, "");
            layout.Add("Five", false, layout.Count, 32, "");
            layout.Add("Weight", true, layout.Count, 75, "Weight");
            layout.Add("Temperature", true, layout.Count, 75, "Temp");
            layout.Add("Remove", false, layout.Count, 24, string.Empty);
            return layout;
        }

        // EVENTS

        protected override void OnKeyUp(KeyEventArgs e)
        {
            // F4 opens the find-animal dialog, but only while the animals page is current.
            base.OnKeyUp(e);

            if (e.KeyCode == Keys.F4)
            {
                if (wizard.Current == Page.Animals)
                {
                    AddAnimal();
                }
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            // Saves the grid layout whenever the form closes, whatever the dialog result.
            gridAnimals.SaveLayout();
        }

        protected override void OnClickSettings(EventArgs e)
        {
            base.OnClickSettings(e);

            // Show the settings dialog
            using (var dialog = new frmAddBodyConditionSettings())
            {
                // On OK the four half-score columns are shown or hidden together from the dialog's
                // choice, then the form is resized to fit.
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    var band = gridAnimals.DisplayLayout.Bands[0];
                    band.Columns["OneHalf"].Hidden = !dialog.IncludeHavles;
                    band.Columns["TwoHalf"].Hidden = !dialog.IncludeHavles;
                    band.Columns["ThreeHalf"].Hidden = !dialog.IncludeHavles;
                    band.Columns["FourHalf"].Hidden = !dialog.IncludeHavles;

                    // Width is the band's combined width from Eartag plus 135 + 6 + 24, with a
                    // floor of 384; for example a combined width of 300 gives 465.
                    ReSizeForm(Math.Max(384, gridAnimals.DisplayLayout.Bands[0].CombinedWidth("Eartag") + 135 + 6 + 24), false);
                }
            }
        }

        protected override void OnWizardValidation(WizardValidationEventArgs e)
        {
            // Only the animals page has its own check here; other pages get the base class result.
            base.OnWizardValidation(e);

            if (e.Index == Page.Animals)
            {
                e.Passed = ValidationAnimals();
            }
        }

        protected override void OnWizardAfterNavigation(WizardAfterNavigationEventArgs e)
        {
            base.OnWizardAfterNavigation(e);

            // Every page except the animals page uses the fixed 384 width; the animals page widens
            // with the grid using the same formula as the settings handler.
            switch (e.Index)
            {
                case Page.BasicDetails:
                    ReSizeForm(384);
                    ActiveControl = dtpBodyCondition;
                    break;
                case Page.Animals:
                    ReSizeForm(Math.Max(384, gridAnimals.DisplayLayout.Bands[0].CombinedWidth("Eartag") + 135 + 6 + 24));
                    break;
                case Page.Notes:
                    ReSizeForm(384);
                    ActiveControl = pnlNotes;
                    break;
                case Page.Summary:
                    ReSizeForm(384);
                    // Fills the summary with the score count, the date and the mean score to one
                    // decimal; scores 2, 3 and 3.5 give 8.5 / 3 = 2.83, shown as Avg: 2.8. The
                    // mean is taken over extensions, which the animals page check requires to be
                    // non-empty.
                    summaryBox.Fill(BodyConditions.Count,
                        "Date: " + dtpBodyCondition.ShortDate,
                        string.Format("Avg: {0:F1}", extensions.Average(item => item.Score)),
                        string.Empty);
                    break;
            }
        }

        private void AddEid(List<ReadItem> tags)
        {
            // A null list is ignored. Each read item's animal is cast to Animal and its weight and
            // score are carried over; callers refresh the view afterwards.
            if (tags == null) { return; }

            // Iterate over all tags creating corresponding body conditions
            foreach (var tag in tags)
            {
                extensions.Add(new BodyConditionExtension((Animal)tag.Animal) { Weight = tag.Weight, Score = tag.Score });
            }
        }

        private void AddBatch(List<AnimalBatch> tags)
        {
            // A null list is ignored; callers refresh the view afterwards.
            if (tags == null) { return; }

            // Iterate over all tags creating corresponding body conditions
            foreach (var tag in tags)
            {
                // Batch rows take the weight and score stored with the batch.
                extensions.Add(new BodyConditionExtension((Animal)tag.Animal) { Weight = tag.BatchWeight, Score = tag.BatchBodyConditionScore });
            }
        }

        private void AddPortal(List<PortalCattleSessionItem> portalAnimals)
        {
            // A null list is ignored.
            if (portalAnimals == null) { return; }

            // Iterate over all tags creating corresponding body conditions
            foreach (var portalAnimal in portalAnimals)
            {
                // Portal rows carry weight, temperature and score from the session data.
                extensions.Add(new BodyConditionExtension(portalAnimal.Animal) { Weight = portalAnimal.DataWeight, Temperature = portalAnimal.DataTemperature, Score = portalAnimal.DataBodyConditionScore});
            }
        }

        private void AddAnimal()
        {
            // Declare and select an on farm animal
            using (var dialog = new frmFindAnimal(1))
            {
                // Cancelling the find dialog adds nothing and skips the refresh.
                if (dialog.ShowDialog() != DialogResult.OK) { return; }

                // Add the animal 
                extensions.Add(new BodyConditionExtension(dialog.Selected));

                // Refresh the view
                view.UpdateView();
            }
        }

        private DialogResult ClearAnimals()
        {
            // An empty list returns No without asking, so callers go straight on to loading.
            if (extensions.Any() == false) { return DialogResult.No; }

            var result = PhsMessageDialog.Show("Clear Animals",
                "Would you like to clear the current list of animals",
                MessageBoxButtons.YesNoCancel,
                MessageBoxIcon.Question);

            // No and Cancel are returned unchanged. Callers abort only on Cancel, so answering No
            // keeps the current rows and new ones are appended after them.
            if (result != DialogResult.Yes) { return result; }

            // Clear the animals currently selected
            extensions.Clear();

            // Refresh the view
            view.UpdateView();

            // Return the result
            return result;
        }

        /// <summary>
        /// Writes the score onto the bound extension and refreshes the row with InitializeRow
        /// fired, which moves the green highlight to the clicked column.
        /// </summary>
        private void SetScore(UltraGridRow row, Decimal score)
        {
            ((BodyConditionExtension)row.ListObject).Score = score;
            row.Refresh(RefreshRow.FireInitializeRow);
        }

        // CONTROLS

        private void btnAddAnimal_Click(Object sender, EventArgs e)
        {
            // Same path as the F4 shortcut.
            AddAnimal();

        }

        private void BarcodeReader_BarcodeRead(Object sender, BarcodeReadEventArgs e)
        {
            // An unparseable barcode returns at once, without a message or a view refresh.
            var barcode = Barcode.Parse(e.Barcode);
            if (barcode == null) { return; }

            // Parse the eartag
            var eartag = TagParser.ParseTag(barcode.Eartag).Wysiwyg;

            // Check if this animal already exists in the list
            if (extensions.FirstOrDefault(item => item.Eartag == eartag) != null)
            {
                // Duplicates are detected by comparing the parsed eartag with each row's Eartag,
                // so the same animal is not added twice by scanning.
                PhsMessageDialog.Show("Barcode Read",
                    "This animal already exists in the current list",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
            }
            else
            {
                // Use the barcode info to find this animal
                var animal = AnimalFactory.Load(eartag);

                // There was no animal - inform the user
                if (animal == null)
                {
                    // No animal is found for this eartag; nothing is added.
                    PhsMessageDialog.Show("Barcode Read",
                        "No animal with eartag " + eartag + " can be found",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                }
                else
                {
                    // Add the animal
                    extensions.Add(new BodyConditionExtension(animal));
                }
            }

            // Refresh the view
            view.UpdateView();
        }

        /// <summary>
        /// Loading a batch first offers to clear the list; Cancel aborts the whole action.
        /// </summary>
        private void btnBatch_Click(Object sender, EventArgs e)
        {
            // Clear the animals
            if (ClearAnimals() == DialogResult.Cancel) { return; }

            // Open a batch listing form to select from
            using (var dialog = new frmBatchListing(102, Connection.GetConnection))
            {
                // Show the dialog
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // Opened with type code 102, the same code used when saving the batch; the
                    // chosen batch's animals are loaded with their stored weights and scores.
                    AddBatch(AnimalBatchFactory.LoadBatch(dialog.Selected.BatchId));
                }
            }

            // Refresh the view
            view.UpdateView();
        }

        /// <summary>
        /// Clearing is offered first as for batches; Cancel aborts.
        /// </summary>
        private void btnEid_Click(Object sender, EventArgs e)
        {
            // Clear the animals
            if (ClearAnimals() == DialogResult.Cancel) { return; }

            // Open the dialog
            using (var dialog = new frmRead(true))
            {
                // Turns on the score column so read items can bring a score with them.
                dialog.DisplayColumns.Score = true;

                // Only an OK result adds the read tags.
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    AddEid(dialog.Tags);
                }
            }

            // Refresh the view
            view.UpdateView();
        }

        /// <summary>
        /// Clearing is offered first; Cancel aborts before any file is chosen.
        /// </summary>
        private void btnCsv_Click(Object sender, EventArgs e)
        {
            // Clear the animals
            if (ClearAnimals() == DialogResult.Cancel) { return; }

            // Create a file dialog object
            using (var dialog = new OpenFileDialog())
            {
                dialog.Title = "Import CSV";
                // Spreadsheet formats are offered alongside csv and txt files.
                dialog.Filter = @"Comma Separated Formats (*.csv, *.txt, *.xls, *.xlsx)|*.csv;*.txt;*.xls;*.xlsx|All Files (*.*)|*.*";

                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    using (var csvDialog = new frmImportCsv(dialog.FileName, true))
                    {
                        csvDialog.DisplayColumns.Score = true;

                        if (csvDialog.ShowDialog() == DialogResult.OK)
                        {
                            // Imported rows go through AddEid, the same path as EID reads, so they
                            // carry weight and score the same way.
                            AddEid(csvDialog.ReadItems);
                        }
                    }
                }
            }

            // Refresh the view
            view.UpdateView();
        }

        private void btnPrint_Click(Object sender, EventArgs e)
        {
            // Prints the grid as it is currently shown.
            gridAnimals.PrintGrid();
        }

        private void btnGridSetup_Click(Object sender, EventArgs e)
        {
            var includeHalves = false;

            // The key array is passed to the setup dialog with the default layout. Once the dialog
            // closes, whatever its result, the whole-score columns are forced visible and the half
            // columns follow the saved setting, so setup cannot leave them in another state.
            using (var dialog = new frmSetup(gridAnimals, ftrAnimals, DefaultLayout, false,
                new[] { "Errors", "Remove", "One", "OneHalf", "Two", "TwoHalf", "Three", "ThreeHalf", "Four", "FourHalf", "Five" }))
            {
                dialog.ShowDialog();
                var band = gridAnimals.DisplayLayout.Bands[0];
                band.Columns["One"].Hidden = false;
                band.Columns["Two"].Hidden = false;
                band.Columns["Three"].Hidden = false;
                band.Columns["Four"].Hidden = false;
                band.Columns["Five"].Hidden = false;
                includeHalves = Settings.Cattle.BodyConditionIncludeHalves;
                band.Columns["OneHalf"].Hidden = !includeHalves;
                band.Columns["TwoHalf"].Hidden = !includeHalves;
                band.Columns["ThreeHalf"].Hidden = !includeHalves;
                band.Columns["FourHalf"].Hidden = !includeHalves;
            }

            // Resizes with the same width formula, here with a floor of 374.
            ReSizeForm(Math.Max(374, gridAnimals.DisplayLayout.Bands[0].CombinedWidth("Eartag") + 135 + 6 + 24));
        }

        private void btnClear_Click(Object sender, EventArgs e)
        {
            // The dialog result is not needed here.
            ClearAnimals();
        }

        // BODY CONDITION SCORE GRID

        private void gridAnimals_InitializeLayout(Object sender, InitializeLayoutEventArgs e)
        {
            // Get the band
            var band = e.Layout.Bands[0];
            // The Errors and Remove columns are added before the column order is set, since both
            // keys appear in it.
            band.AddColumnErrors();
            band.AddColumnRemove();

            // Display the columns in the correct order
            band.ColumnsShowInOrder("Errors", "Eartag", "ManagementTag", "DateOfBirth", "CattleStatus", "Breed", "One", "OneHalf", "Two", "TwoHalf",
                "Three", "ThreeHalf", "Four", "FourHalf", "Five", "Weight", "Temperature", "Remove");

            // Weight is edited with two decimal places and temperature with one.
            band.Columns["Weight"].EditorComponent = band.CreateDecimalEditor(false, 2);
            band.Columns["Temperature"].EditorComponent = band.CreateDecimalEditor(false, 1);

            // Set widths
            band.Columns["Eartag"].Width = 135;
            // Fixed widths for the tag, date, status, breed, score and measurement columns.
            band.Columns["ManagementTag"].StaticWidth(75);
            band.Columns["DateOfBirth"].StaticWidth(95);
            band.Columns["CattleStatus"].StaticWidth(105);
            band.Columns["Breed"].StaticWidth(55);
            band.Columns["One"].StaticWidth(32);
            band.Columns["OneHalf"].StaticWidth(32);
            band.Columns["Two"].StaticWidth(32);
            band.Columns["TwoHalf"].StaticWidth(32);
            band.Columns["Three"].StaticWidth(32);
            band.Columns["ThreeHalf"].StaticWidth(32);
            band.Columns["Four"].StaticWidth(32);
            band.Columns["FourHalf"].StaticWidth(32);
            band.Columns["Five"].StaticWidth(32);
            band.Columns["Weight"].StaticWidth(75);
            band.Columns["Temperature"].StaticWidth(85);

            // Cattle status is shown through a value list built from its value pairs.
            band.Columns["CattleStatus"].CreateValueList(CattleStatus.ValuePairs());
            // The score columns have blank headers; their meaning comes from position alone.
            band.Columns["One"].Header.Caption = "";
            band.Columns["OneHalf"].Header.Caption = "";
            band.Columns["Two"].Header.Caption = "";
            band.Columns["TwoHalf"].Header.Caption = "";
            band.Columns["Three"].Header.Caption = "";
            band.Columns["ThreeHalf"].Header.Caption = "";
            band.Columns["Four"].Header.Caption = "";
            band.Columns["FourHalf"].Header.Caption = "";
            band.Columns["Five"].Header.Caption = "";

            // Weight and temperature get the edit colour and right alignment; the score cells get
            // a hand cursor and centring.
            band.CellAppearance(Settings.Application.EditColour, HAlign.Right, "Weight", "Temperature");
            band.CellAppearance(Cursors.Hand, HAlign.Center, "One", "OneHalf", "Two", "TwoHalf", "Three", "ThreeHalf", "Four", "FourHalf", "Five");

            // Score cells are view-only, so a score changes only through ClickCell, never by
            // typing.
            band.ViewOnly("Eartag", "ManagementTag", "DateOfBirth", "CattleStatus", "Breed", "One", "OneHalf", "Two", "TwoHalf", "Three", "ThreeHalf", "Four", "FourHalf", "Five");

            // Remove stays pinned on the right while the other columns scroll.
            e.Layout.PinColumnsRight("Remove");

            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            // Row and cell selection are off, so a click only acts through ClickCell.
            e.Layout.Override.SelectTypeRow = SelectType.None;
            e.Layout.Override.SelectTypeCell = SelectType.None;

            // The saved layout is loaded after the defaults above, and then the score columns are
            // reset: whole scores always visible, halves from the setting, so a saved layout
            // cannot hide a whole-score column.
            gridAnimals.LoadLayout(true, DefaultLayout);
            band.Columns["One"].Hidden = false;

            band.Columns["Two"].Hidden = false;
            band.Columns["Three"].Hidden = false;
            band.Columns["Four"].Hidden = false;
            band.Columns["Five"].Hidden = false;
            var includeHalves = Settings.Cattle.BodyConditionIncludeHalves;
            band.Columns["OneHalf"].Hidden = !includeHalves;
            band.Columns["TwoHalf"].Hidden = !includeHalves;
            band.Columns["ThreeHalf"].Hidden = !includeHalves;
            band.Columns["FourHalf"].Hidden = !includeHalves;
            // The filter strip is attached to the grid only after its layout is complete.
            ftrAnimals.Grid = gridAnimals;
        }

        private void gridAnimals_InitializeRow(Object sender, InitializeRowEventArgs e)
        {
            // The cell whose value equals the score is highlighted; for example 2.5 highlights
            // only TwoHalf. A score matching none of the nine values, such as 0, leaves every cell
            // deselected.
            var extension = (BodyConditionExtension)e.Row.ListObject;

            e.Row.Cells["One"].Appearance = gridAnimals.DisplayLayout.Appearances[extension.Score == 1 ? "ScoreSelected" : "ScoreDeselected"];
            e.Row.Cells["OneHalf"].Appearance = gridAnimals.DisplayLayout.Appearances[extension.Score == 1.5m ? "ScoreSelected" : "ScoreDeselected"];
            e.Row.Cells["Two"].Appearance = gridAnimals.DisplayLayout.Appearances[extension.Score == 2 ? "ScoreSelected" : "ScoreDeselected"];
            e.Row.Cells["TwoHalf"].Appearance = gridAnimals.DisplayLayout.Appearances[extension.Score == 2.5m ? "ScoreSelected" : "ScoreDeselected"];
            e.Row.Cells["Three"].Appearance = gridAnimals.DisplayLayout.Appearances[extension.Score == 3 ? "ScoreSelected" : "ScoreDeselected"];
            e.Row.Cells["ThreeHalf"].Appearance = gridAnimals.DisplayLayout.Appearances[extension.Score == 3.5m ? "ScoreSelected" : "ScoreDeselected"];
            e.Row.Cells["Four"].Appearance = gridAnimals.DisplayLayout.Appearances[extension.Score == 4 ? "ScoreSelected" : "ScoreDeselected"];
            e.Row.Cells["FourHalf"].Appearance = gridAnimals.DisplayLayout.Appearances[extension.Score == 4.5m ? "ScoreSelected" : "ScoreDeselected"];
            e.Row.Cells["Five"].Appearance = gridAnimals.DisplayLayout.Appearances[extension.Score == 5 ? "ScoreSelected" : "ScoreDeselected"];
        }

        private void gridAnimals_ClickCell(Object sender, ClickCellEventArgs e)
        {
            // Dispatches on the clicked column key; clicks on any other column do nothing.
            switch (e.Cell.Column.Key)
            {
                case "Remove":
                    // Ask the are you sure question
                    var extension = (BodyConditionExtension)e.Cell.Row.ListObject;
                    // Removal needs a Yes; any other answer returns without touching the list.
                    if (PhsMessageDialog.Show("Remove",
                        "Are you sure you want to remove animal " + extension.Eartag + " from the castration list?",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question) != DialogResult.Yes)
                    {
                        return;
                    }

                    // Remove the row
                    extensions.Remove(extension);

                    // Refresh the view
                    view.UpdateView();
                    break;
                case "One":
                    // Each score column sets its own value, from 1 to 5 in steps of 0.5.
                    SetScore(e.Cell.Row, 1);
                    break;
                case "OneHalf":
                    SetScore(e.Cell.Row, 1.5m);
                    break;
                case "Two":
                    SetScore(e.Cell.Row, 2);
                    break;
                case "TwoHalf":
                    SetScore(e.Cell.Row, 2.5m);
                    break;
                case "Three":
                    SetScore(e.Cell.Row, 3);
                    break;
                case "ThreeHalf":
                    SetScore(e.Cell.Row, 3.5m);
                    break;
                case "Four":
                    SetScore(e.Cell.Row, 4);
                    break;
                case "FourHalf":
                    SetScore(e.Cell.Row, 4.5m);
                    break;
                case "Five":
                    SetScore(e.Cell.Row, 5);
                    break;
            }
        }

        private void ftrAnimals_FilterChanged(Object sender, FilterChangeEventArgs e)
        {
            // Only the view is filtered; extensions keeps every row for validation and saving.
            view.Filter = e.FilterString;
        }

        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            // KeyUp on the date editor is passed to the base class key navigation.
            NavigateControl(sender, e);
        }

        #endregion

    }

}
