/*
 * Shows four tabs for picking or managing lists of ear tags: an import tab, free-text tag batches,
 * animal batches, and reader or console sessions. Each list tab loads its data in the background
 * the first time it is shown, and the tab's Tag flag records that the load has finished.
 * Context-menu commands and double-clicks lead to per-tab methods. These either change stored data
 * or fill Selected, SelectedItems, SelectedEvent or BatchId and close the form with DialogResult
 * OK or Retry, so the caller can read the result. The tagBatchType passed to the constructor
 * decides which commands stay in the menus and whether a selection is allowed to close the form.
 */
using Farm = RalveLia.Data.Db.Farm;
using System;
using EventType = RalveLia.Data.Sheep.Enums.EventType;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using RalveLia.Common;
using RalveLia.Common.Membership;
using RalveLia.Data;
using RalveLia.Data.Db;
using RalveLia.Data.Hardware.Agrident.Awr300;
using RalveLia.Data.Hardware.Allflex;
using RalveLia.Data.Hardware.Gallagher.Hr5;
using RalveLia.Data.Hardware.Renvalia;
using RalveLia.Data.Hardware.TruTest.Xrs2;
using RalveLia.Data.Sheep;
using RalveLia.Data.Sheep.FileImport;
using RalveLia.Data.Sheep.Interfaces;
using RalveLia.Sheep.CsvItems;
using RalveLia.Sheep.EartagItems;
using RalveLia.Sheep.EidItems;
using RalveLia.Sheep.Reports;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using ValraLin;
using ValraLin.Controls;
using ValraLin.Controls.DrawFilters;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Data.EntityList;
using ValraLin.Data.Hardware;
using ValraLin.Filter;
using ValraLin.Forms;
using ValraLin.Grid;
using ValraLin.Grid.DataFilters;

namespace RalveLia.Sheep.TagBatchItems
{
    public partial class frmTagBatch : EditForm
    {
        /// <summary>
        /// Compared as ints with tagBatchType, so the members keep their default values: TagBatch
        /// is 0, Batch is 1 and Session is 2.
        /// </summary>
        public enum BatchType
        {
            TagBatch,
            Batch,
            Session
        }
        /// <summary>
        /// Created the first time the pointer enters the legend icon, so it stays null until then;
        /// OnDispose allows for that null.
        /// </summary>
        private SessionSourceLegend sessionSourceLegend;

        /// <summary>
        /// Each view stays null until its tab has loaded once; the load methods replace it, and so
        /// do the methods that reload the free-text list after a change.
        /// </summary>
        private BindingListView<TagBatch> freeBatches;
        private BindingListView<Batch> indivBatches;
        private BindingListView<ISession> sessions;

        /// <summary>
        /// Holds one of the BatchType values as an int and fixes the dialog's mode for its whole
        /// lifetime.
        /// </summary>
        private readonly int tagBatchType;

        /// <summary>
        /// allowImport only sets whether the Import tab is visible; tagBatchType decides which
        /// context-menu tools are removed below and, through Actionable, whether selections can
        /// close the form.
        /// </summary>
        public frmTagBatch(int tagBatchType, bool allowImport)
        {
            InitializeComponent();

            this.tagBatchType = tagBatchType;

            SetHeader("Tag Batches");

            picAddTagBatch.Image = ValraLin.Images.Size20x20.Normal.Add;
            picSessionSourceLegend.Image = ValraLin.Images.Size32x32.Normal.Legend;

            // In Batch mode the OpenBatch and Events tools are taken out of the tool collection,
            // so the menus in that mode no longer list them.
            if (tagBatchType == (int) BatchType.Batch)
            {
                ToolbarsManager.Tools.Remove(ToolbarsManager.Tools["OpenBatch"]);
                ToolbarsManager.Tools.Remove(ToolbarsManager.Tools["Events"]);
            }
            else if (tagBatchType == (int) BatchType.Session)
            {
                // In Session mode the three Select tools are removed, so in that mode events are
                // chosen only through the Events submenu.
                ToolbarsManager.Tools.Remove(ToolbarsManager.Tools["SelectTagBatch"]);
                ToolbarsManager.Tools.Remove(ToolbarsManager.Tools["SelectBatch"]);
                ToolbarsManager.Tools.Remove(ToolbarsManager.Tools["SelectSession"]);
            }

            tbcTabs.Tabs["Import"].Visible = allowImport;
            tbcTabs.Tabs["Import"].Appearance.Image = Common.Images.Size24x24.Normal.Download;
            tbcTabs.Tabs["TagBatch"].Appearance.Image = Common.Images.Size24x24.Normal.Notepad;
            tbcTabs.Tabs["Batch"].Appearance.Image = Common.Images.Size24x24.Normal.EartagBlue;
            tbcTabs.Tabs["Session"].Appearance.Image = Common.Images.Size24x24.Normal.Console;

            // Restores the tab that was selected when the form last closed (OnFormClosing saves
            // its key); a saved key that no longer names a tab is ignored.
            if (tbcTabs.Tabs.Exists(RalveLia.Data.Settings.Sheep.TagBatchTab))
                tbcTabs.SelectedTab = tbcTabs.Tabs[RalveLia.Data.Settings.Sheep.TagBatchTab];

            btnEid.LoadImages(
                Common.Images.Size32x32.Normal.EidReader,
                Common.Images.Size32x32.Hot.EidReader);
            btnCsv.LoadImages(
                ValraLin.Images.Size32x32.Normal.Spreadsheet,
                ValraLin.Images.Size32x32.Hot.Spreadsheet);

            tbcTabs.DrawFilter = new NoFocusRect();

            // The appearance names created here must match the names gridSessions_InitializeRow
            // looks up, one for each session source plus Console as the fallback.
            gridSessions.CreateAppearance("Console", Color.White);
            gridSessions.CreateAppearance("Allflex", Color.FromArgb(0, 155, 218));
            gridSessions.CreateAppearance("Agrident", Color.FromArgb(49, 68, 149));
            gridSessions.CreateAppearance("Gallagher", Color.FromArgb(255, 132, 0));
            gridSessions.CreateAppearance("Renvalia", Color.FromArgb(0, 133, 62));
            gridSessions.CreateAppearance("TruTest", Color.FromArgb(255, 214, 41));

            // Loads the tab that is selected when the form opens, which is either the restored tab
            // or the designer default.
            LoadTab(tbcTabs.SelectedTab);
        }
        /// <summary>
        /// True only in Batch or Session mode; the three Select methods return without doing
        /// anything when it is false, so in TagBatch mode nothing can be selected.
        /// </summary>
        private bool Actionable => tagBatchType == (int) BatchType.Batch || tagBatchType == (int) BatchType.Session;
        /// <summary>
        /// The results the caller reads after the dialog closes: OK means Selected and
        /// SelectedItems (and SelectedEvent when an event was chosen) were filled, and Retry means
        /// BatchId names an animal batch to open.
        /// </summary>
        public ISession Selected { get; private set; }
        public List<ReadItem> SelectedItems { get; private set; }
        public int SelectedEvent { get; private set; }
        public int BatchId { get; private set; }

        /// <summary>
        /// Loads on a thread-pool task; after the await the method continues on the UI thread, so
        /// it can bind the grid directly. Because the method is async void, any failure has to be
        /// caught here, and it is reported through NotifyError.
        /// </summary>
        private async void LoadTagBatch()
        {
            Status = "Loading Free Text Batches";

            Task<List<TagBatch>> loadTask = Task.Run(TagBatchFactory.LoadEmpty);
            try
            {
                await loadTask;

                // The control could have been disposed before the task could
                // complete
                if (Disposing || IsDisposed) return;

                gridFreeText.DataSource = freeBatches =
                    new BindingListView<TagBatch>(loadTask.Result);

                // Marks the tab as loaded so LoadTab skips it later; this flag is set only after a
                // successful load, so a failed load is tried again the next time the tab is
                // selected.
                tbcTabs.Tabs["TagBatch"].Tag = true;
                Status = string.Empty;
            }
            catch (Exception ex)
            {
                NotifyError(ex);
            }
        }
        private async void LoadBatch()
        {
            Status = "Loading Batches";

            // The number passed to LoadByType is used as it stands; the result is bound to the
            // Batches grid.
            Task<BatchableList<Batch>> loadTask =
                Task.Run(() => BatchFactory.LoadByType(313, Farm.Connection.DbConnection));
            try
            {
                await loadTask;

                // The control could have been disposed before the task could
                // complete
                if (Disposing || IsDisposed) return;

                gridIndividual.DataSource = indivBatches =
                    new BindingListView<Batch>(loadTask.Result);

                tbcTabs.Tabs["Batch"].Tag = true;
                Status = string.Empty;
            }
            catch (Exception ex)
            {
                NotifyError(ex);
            }
        }
        private async void LoadSession()
        {
            Status = "Loading Sessions";

            try
            {
                // Starts the console and the five reader-specific loads at the same time and waits
                // for all of them. If any one of them throws, the await throws, the catch reports
                // the error, and none of the results reach the grid.
                Task<BatchableList<Session>> console = Task.Run(SessionFactory.LoadAll);
                Task<BatchableList<AllflexRs420Group>> allflex =
                    Task.Run(AllflexRs420GroupFactory.LoadAll);
                Task<BatchableList<Awr300Group>> agrident =
                    Task.Run(() => Awr300GroupFactory.LoadAll(Awr300RowFactory.LoadAll()));
                Task<BatchableList<Hr5Session>> gallagher = Task.Run(Hr5SessionFactory.LoadAll);
                Task<BatchableList<RenvaliaSdl400Group>> renvalia =
                    Task.Run(RenvaliaSdl400GroupFactory.LoadAll);
                Task<BatchableList<Xrs2Session>> trutest =
                    Task.Run(Xrs2SessionFactory.LoadAll);

                await Task.WhenAll(
                    console, allflex, agrident, gallagher, renvalia, trutest);

                // The control could have been disposed before the task could
                // complete
                if (Disposing || IsDisposed) return;

                // Merges the six lists in a fixed order (console, Allflex, Agrident, Gallagher,
                // Renvalia, TruTest). The grid shows them sorted by date, and
                // gridSessions_InitializeRow colours each row by its SessionSource.
                List<ISession> combined = new List<ISession>();
                combined.AddRange(console.Result);
                combined.AddRange(allflex.Result);
                combined.AddRange(agrident.Result);
                combined.AddRange(gallagher.Result);
                combined.AddRange(renvalia.Result);
                combined.AddRange(trutest.Result);

                gridSessions.DataSource = sessions = new BindingListView<ISession>(combined);

                tbcTabs.Tabs["Session"].Tag = true;
                Status = string.Empty;
            }
            catch (Exception ex)
            {
                NotifyError(ex);
            }
        }

        /// <summary>
        /// Needs exactly one selected row. It wraps the batch name in a new Session and turns each
        /// line of the stored tag text into one ReadItem. For example, text "A1\r\nB2" gives two
        /// items with ear tags A1 and B2. Setting DialogResult closes the form for the caller.
        /// </summary>
        private void SelectTagBatch()
        {
            if (gridFreeText.Selected.Rows.Count != 1) return;
            if (!Actionable) return;

            TagBatch batch = (TagBatch) gridFreeText.Selected.Rows[0].ListObject;

            Selected = new Session
            {
                SessionName = batch.BatchName
            };
            SelectedItems = new List<ReadItem>();

            using (StringReader reader = new StringReader(
                TagBatchFactory.LoadBatch(batch.TagBatchId).Tags))
            {
                string line;

                // ReadLine returns null only at the end of the text, so a blank line in the middle
                // becomes a ReadItem with an empty ear tag, while a trailing newline adds nothing.
                while ((line = reader.ReadLine()) != null)
                {
                    SelectedItems.Add(new ReadItem
                    {
                        EarTag = line
                    });
                }
            }

            DialogResult = DialogResult.OK;
        }
        /// <summary>
        /// Opens the editor for the single selected batch. After OK the whole free-text list is
        /// reloaded from the database on the UI thread, which replaces the view that the filter
        /// handler works on.
        /// </summary>
        private void EditTagBatch()
        {
            if (gridFreeText.Selected.Rows.Count != 1) return;

            using (frmEditTagBatch edit = new frmEditTagBatch(
                ((TagBatch) gridFreeText.Selected.Rows[0].ListObject).TagBatchId))
            {
                if (edit.ShowDialog() != DialogResult.OK) return;

                gridFreeText.DataSource =
                    freeBatches = new BindingListView<TagBatch>(
                        TagBatchFactory.LoadEmpty());
            }
        }
        /// <summary>
        /// A read-only user gets no dialog at all; the picture-box click handler comes here too.
        /// </summary>
        private void AddTagBatch()
        {
            if (Authentication.IsReadOnly()) return;

            using (frmAddTagBatch add = new frmAddTagBatch())
            {
                if (add.ShowDialog() != DialogResult.OK) return;

                gridFreeText.DataSource =
                    freeBatches = new BindingListView<TagBatch>(
                        TagBatchFactory.LoadEmpty());
            }
        }
        /// <summary>
        /// Works on one or more selected rows. The rows are first copied into a list so that
        /// removing items from freeBatches does not change the selection while it is being
        /// enumerated.
        /// </summary>
        private void DeleteTagBatch()
        {
            if (gridFreeText.Selected.Rows.Count < 1) return;

            if (PhsMessageDialog.Show("Delete Batch", $"Are you sure you wan to delete the {gridFreeText.Selected.Rows.Count} selected batches?",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

            List<TagBatch> batches = new List<TagBatch>();

            foreach (UltraGridRow row in gridFreeText.Selected.Rows)
            {
                batches.Add(row.ListObject as TagBatch);
            }

            // Every deletion runs inside one opened connection and is committed only after the
            // loop. If a delete throws, Commit is skipped and the exception leaves this method.
            using (PhsConnection transaction = Farm.Connection.DbConnection)
            {
                transaction.Open(true);

                foreach (TagBatch batch in batches)
                {
                    batch.DeleteAndUpdate();

                    freeBatches.Remove(batch);
                }

                transaction.Commit();
            }

            // A single view refresh after the loop updates the grid once for all removed batches.
            freeBatches.UpdateView();

            PhsMessageDialog.Show(
                "Delete Batch",
                $"The {batches.Count} selected batches have been deleted",
                MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        /// <summary>
        /// Splits the stored tag text into lines in the same way as SelectTagBatch, makes one
        /// IndividualTag per line, and hands the bundle to Create.Tags.
        /// </summary>
        private void PrintTagBatch()
        {
            if (gridFreeText.Selected.Rows.Count != 1) return;

            TagBatch batch = (TagBatch) gridFreeText.Selected.Rows[0].ListObject;
            TagBundle bundle = new TagBundle();

            using (StringReader reader = new StringReader(
                TagBatchFactory.LoadBatch(batch.TagBatchId).Tags))
            {
                string line;

                while ((line = reader.ReadLine()) != null)
                {
                    bundle.IndividualTags.Add(new IndividualTag(line));
                }
            }

            Create.Tags(bundle);
        }
        /// <summary>
        /// Passes the batch's tag text and name to the conversion dialog; on OK the dialog exposes
        /// the created Batch.
        /// </summary>
        private void ConvertFreeTextToAnimalBatch()
        {
            if (gridFreeText.Selected.Rows.Count != 1) return;

            TagBatch batch = (TagBatch)gridFreeText.Selected.Rows[0].ListObject;
            using (frmConvertToAnimalBatch preview =
                new frmConvertToAnimalBatch(TagBatchFactory.LoadBatch(batch.TagBatchId).Tags, batch.BatchName))
            {
                if (preview.ShowDialog() != DialogResult.OK) return;

                // The new batch is added to the Batches list in memory instead of reloading it
                // from the database; a Batches tab not yet opened loads it when it opens.
                indivBatches?.List.Add(preview.Batch);
                indivBatches?.UpdateView();
            }
        }
        /// <summary>
        /// Only runs with exactly two rows selected, matching the rule in
        /// ToolbarsManager_BeforeToolDropdown that enables the menu item; row 0 and row 1 follow
        /// the grid's selection order.
        /// </summary>
        private void FreeCompareTags()
        {
            if (gridFreeText.Selected.Rows.Count != 2) return;

            using (frmCompareTagBatch compare = new frmCompareTagBatch(
                ((TagBatch) gridFreeText.Selected.Rows[0].ListObject).TagBatchId,
                ((TagBatch) gridFreeText.Selected.Rows[1].ListObject).TagBatchId))
            {
                compare.ShowDialog();
            }
        }
        /// <summary>
        /// Does not fill Selected. It closes the form with Retry so the caller can open the batch
        /// named by BatchId, just as a double-click does outside Batch mode.
        /// </summary>
        private void OpenBatch()
        {
            if (gridIndividual.Selected.Rows.Count != 1) return;

            Batch batch = (Batch) gridIndividual.Selected.Rows[0].ListObject;

            BatchId = batch.BatchId;
            DialogResult = DialogResult.Retry;
        }
        /// <summary>
        /// Builds the selection from the animals currently in the batch, one ReadItem per animal
        /// ear tag, under a new Session that carries the batch name.
        /// </summary>
        private void SelectBatch()
        {
            if (gridIndividual.Selected.Rows.Count != 1) return;
            if (!Actionable) return;

            Batch batch = (Batch) gridIndividual.Selected.Rows[0].ListObject;

            Selected = new Session
            {
                SessionName = batch.BatchName
            };
            SelectedItems = new List<ReadItem>(
                AnimalFactory.LoadBatch(batch.BatchId).Select(a =>
                    new ReadItem {
                        EarTag = a.Eartag
                    }));

            DialogResult = DialogResult.OK;
        }
        /// <summary>
        /// Asks by name when one batch is selected and by count otherwise. It then deletes and
        /// updates each batch on the shared transaction and drops it from the view before
        /// committing once.
        /// </summary>
        private void DeleteBatch()
        {
            if (gridIndividual.Selected.Rows.Count < 1) return;

            string question = "Are you sure you want to delete ";

            if (gridIndividual.Selected.Rows.Count == 1)
                question += $"batch { gridIndividual.Selected.Rows[0].GetCellValue("BatchName") }?";
            else
                question += $"the {gridIndividual.Selected.Rows.Count} selected batches?";

            if (PhsMessageDialog.Show("Delete", question,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            List<Batch> batches = new List<Batch>();

            foreach (UltraGridRow row in gridIndividual.Selected.Rows)
            {
                batches.Add(row.ListObject as Batch);
            }

            using (PhsConnection transaction = Farm.Connection.DbConnection)
            {
                transaction.Open(true);

                foreach (Batch batch in batches)
                {
                    // Both calls run for every batch before it is removed from indivBatches, and
                    // the commit follows only after the whole loop has finished.
                    batch.Delete();
                    batch.Update(transaction);

                    indivBatches.Remove(batch);
                }

                transaction.Commit();
            }

            indivBatches.UpdateView();

            PhsMessageDialog.Show("Delete", "Deletion completed successfully",
                MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        /// <summary>
        /// Loads the batch's animals from the database at print time, so the printed tags follow
        /// the current batch membership and not the count shown in the grid.
        /// </summary>
        private void PrintBatch()
        {
            if (gridIndividual.Selected.Rows.Count != 1) return;

            List<Animal> animals = AnimalFactory.LoadBatch(
                ((Batch) gridIndividual.Selected.Rows[0].ListObject).BatchId);

            Create.Tags(new TagBundle
            {
                IndividualTags = new BatchableList<IndividualTag>(
                    animals.Select(item => new IndividualTag(item.Eartag)))
            });
        }
        /// <summary>
        /// Joins the batch's ear tags with Environment.NewLine, which is the line format that
        /// SelectTagBatch and PrintTagBatch split on. For example, animals tagged A and B give "A"
        /// and "B" on two lines. The free-text list is then reloaded so the new batch appears.
        /// </summary>
        private void ConvertBatchToFreeText()
        {
            if (gridIndividual.Selected.Rows.Count != 1) return;

            Batch batch = (Batch) gridIndividual.Selected.Rows[0].ListObject;
            using (frmBatchName preview = new frmBatchName(string.Empty))
            {
                if (preview.ShowDialog() != DialogResult.OK) return;

                TagBatch.CreateAndSave(preview.BatchName,
                    string.Join(Environment.NewLine,
                        AnimalFactory
                            .LoadBatch(batch.BatchId)
                            .Select(a => a.Eartag)));
                gridFreeText.DataSource =
                    freeBatches = new BindingListView<TagBatch>(
                        TagBatchFactory.LoadEmpty());

                PhsMessageDialog.Show("Convert to Free Text Batch",
                    "Batch converted successfully",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// Unlike the other Select methods, this one returns the chosen ISession object itself as
        /// Selected, and its read items come from the session.
        /// </summary>
        private void SelectSession()
        {
            if (gridSessions.Selected.Rows.Count != 1)
                return;
            if (!Actionable)
                return;

            ISession session = (ISession)gridSessions.Selected.Rows[0].ListObject;

            Selected = session;
            SelectedItems = session.LoadReadItems();

            DialogResult = DialogResult.OK;
        }
        /// <summary>
        /// Follows the same confirm, collect, delete and commit order as DeleteBatch. Each session
        /// deletes itself through DeleteSession, and it is removed from the underlying list before
        /// a single view refresh.
        /// </summary>
        private void DeleteSession()
        {
            if (gridSessions.Selected.Rows.Count < 1) return;

            string question = "Are you sure you want to delete ";

            if (gridSessions.Selected.Rows.Count == 1)
                question += $"session { gridSessions.Selected.Rows[0].GetCellValue("SessionName") }?";
            else
                question += $"the {gridSessions.Selected.Rows.Count} selected sessions?";

            if (PhsMessageDialog.Show("Delete", question,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            List<ISession> batches = new List<ISession>();

            foreach (UltraGridRow row in gridSessions.Selected.Rows)
            {
                batches.Add((ISession) row.ListObject);
            }

            using (PhsConnection transaction = Farm.Connection.DbConnection)
            {
                transaction.Open(true);

                foreach (ISession batch in batches)
                {
                    batch.DeleteSession();

                    sessions.List.Remove(batch);
                }

                transaction.Commit();
            }

            sessions.UpdateView();

            PhsMessageDialog.Show("Delete", "Deletion completed successfully",
                MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        /// <summary>
        /// Asks the session for its read items at print time and prints one tag per item's ear tag.
        /// </summary>
        private void PrintSession()
        {
            if (gridSessions.Selected.Rows.Count != 1) return;

            ISession session = (ISession) gridSessions.Selected.Rows[0].ListObject;

            Create.Tags(new TagBundle
            {
                IndividualTags = new BatchableList<IndividualTag>(
                    session.LoadReadItems().Select(item => new IndividualTag(item.EarTag)))
            });
        }
        /// <summary>
        /// Stores the session's ear tags as a new free-text batch in the newline-joined format,
        /// then reloads the free-text list.
        /// </summary>
        private void ConvertSessionToFreeText()
        {
            if (gridSessions.Selected.Rows.Count != 1) return;

            ISession session = (ISession) gridSessions.Selected.Rows[0].ListObject;
            using (frmBatchName preview = new frmBatchName(string.Empty))
            {
                if (preview.ShowDialog() != DialogResult.OK) return;

                TagBatch.CreateAndSave(preview.BatchName,
                    string.Join(Environment.NewLine, session.LoadReadItems().Select(a => a.EarTag)));
                gridFreeText.DataSource =
                    freeBatches = new BindingListView<TagBatch>(
                        TagBatchFactory.LoadEmpty());

                PhsMessageDialog.Show("Convert to Free Text Batch",
                    "Batch converted successfully",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// SelectedEvent is set before the selection is attempted. If the matching Select method
        /// returns early (wrong row count or not Actionable), the form stays open with
        /// SelectedEvent already changed, and the Import tab has no case here at all.
        /// </summary>
        private void PerformSheepEvent(int eventType)
        {
            SelectedEvent = eventType;

            switch (tbcTabs.SelectedTab.Key)
            {
                case "TagBatch":
                    SelectTagBatch();
                    break;
                case "Batch":
                    SelectBatch();
                    break;
                case "Session":
                    SelectSession();
                    break;
            }
        }

        /// <summary>
        /// A null tab or a tab already flagged as loaded is skipped. The Import tab has no data to
        /// load, so it falls through the switch.
        /// </summary>
        private void LoadTab(UltraTab tab)
        {
            if (tab == null)
                return;
            if (tab.Tag != null && (bool)tab.Tag)
                return;

            switch (tab.Key)
            {
                case "TagBatch":
                    LoadTagBatch();
                    break;
                case "Batch":
                    LoadBatch();
                    break;
                case "Session":
                    LoadSession();
                    break;
            }
        }
        /// <summary>
        /// Saves the selected tab's key so the constructor can reopen the same tab next time.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);

            if (tbcTabs.SelectedTab != null)
                RalveLia.Data.Settings.Sheep.TagBatchTab = tbcTabs.SelectedTab.Key;
        }

        protected override void OnDispose(bool disposing)
        {
            sessionSourceLegend?.Dispose();

            base.OnDispose(disposing);
        }

        /// <summary>
        /// Takes tags read straight from a device. This path fills SelectedItems only, so Selected
        /// keeps whatever value it had before.
        /// </summary>
        private void btnEid_Click(object sender, EventArgs e)
        {
            using (frmRead read = new frmRead())
            {
                if (read.ShowDialog() != DialogResult.OK || read.Tags == null) return;

                SelectedItems = read.Tags;
                DialogResult = DialogResult.OK;
            }
        }

        private void btnCsv_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog open = new OpenFileDialog())
            {
                open.Title = @"Import CSV";
                // Builds a two-entry filter in "description|patterns" pairs: the first entry
                // matches .csv, .txt, .xls and .xlsx together, and the second matches all files.
                open.Filter =
                    String.Format(@"{0}|{1}|{2}|{3}",
                        "Comma Separated Formats (*.csv, *.txt, *.xls, *.xlsx)",
                        "*.csv;*.txt;*.xls;*.xlsx",
                        "All Files (*.*)",
                        "*.*");

                if (open.ShowDialog() != DialogResult.OK) return;

                using (frmImportCsv import = new frmImportCsv(open.FileName))
                {
                    // The form closes only when the import dialog returns OK with items; a
                    // cancelled import leaves this dialog open.
                    if (import.ShowDialog() == DialogResult.OK && import.ReadItems != null)
                    {
                        SelectedItems = import.ReadItems;
                        DialogResult = DialogResult.OK;
                    }
                }
            }
        }

        private void btnAddTagBatch_Click(object sender, EventArgs e)
        {
            AddTagBatch();
        }

        private void tbcTabs_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
            LoadTab(e.Tab);
        }

        private void gridFreeText_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Hides every column of the bound type and then shows only BatchName, captioned Name,
            // sized to fill the grid.
            e.Layout.Bands[0].ColumnsHidden(true);

            e.Layout.Bands[0].Columns["BatchName"].Hidden = false;
            e.Layout.Bands[0].Columns["BatchName"].Header.Caption = "Name";

            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
        }

        /// <summary>
        /// On a right-click, the row under the pointer becomes selected and active before the
        /// context menu acts on it. A row that was not already selected replaces the current
        /// selection, while a click on an already selected row keeps a multi-row selection, so
        /// delete and compare can still work on several rows.
        /// </summary>
        private void gridFreeText_MouseUp(object sender, MouseEventArgs e)
        {
            PhsGrid grid = (PhsGrid) sender;

            if (e.Button != MouseButtons.Right) return;

            UltraGridRow row = (UltraGridRow)grid.DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y))?.GetContext(typeof(UltraGridRow));
            if (row != null)
            {
                if (!row.Selected)
                    grid.Selected.Rows.Clear();

                row.Selected = true;
                grid.ActiveRow = row;
            }
        }

        /// <summary>
        /// In Batch mode a double-click selects the batch and closes the form; in the other modes
        /// it opens the editor.
        /// </summary>
        private void gridFreeText_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            if (tagBatchType == (int)BatchType.Batch)
            {
                SelectTagBatch();
            }
            else
            {
                EditTagBatch();
            }

        }

        private void gridIndividual_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = gridIndividual.DisplayLayout.Bands[0];
            band.ColumnsHidden(true);

            band.Columns["ItemsCount"].CellAppearance.TextHAlign = HAlign.Right;

            band.Columns["BatchName"].Hidden = false;
            band.Columns["ItemsCount"].Hidden = false;

            // Fixes the count column at 75 pixels, while the auto-fit setting below stretches the
            // remaining columns to fill the grid.
            band.Columns["ItemsCount"].StaticWidth(75);

            band.Columns["BatchName"].Header.Caption = "Name";
            band.Columns["ItemsCount"].Header.Caption = "#";

            // Sorts by the hidden BatchId column so that the highest ids come first.
            band.Columns["BatchId"].SortIndicator = SortIndicator.Descending;
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
        }
        private void gridIndividual_MouseUp(object sender, MouseEventArgs e)
        {
            PhsGrid grid = (PhsGrid) sender;

            if (e.Button != MouseButtons.Right) return;

            UltraGridRow row = (UltraGridRow)grid.DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y))?.GetContext(typeof(UltraGridRow));
            if (row != null)
            {
                if (!row.Selected)
                    grid.Selected.Rows.Clear();

                row.Selected = true;
                grid.ActiveRow = row;
            }
        }

        /// <summary>
        /// Outside Batch mode the double-clicked row, not the selection, supplies BatchId for the
        /// Retry result.
        /// </summary>
        private void gridIndividual_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            if (tagBatchType == (int) BatchType.Batch)
            {
                SelectBatch();
            }
            else
            {
                Batch batch = (Batch) e.Row.ListObject;

                BatchId = batch.BatchId;
                DialogResult = DialogResult.Retry;
            }
        }

        private void gridSessions_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = gridSessions.DisplayLayout.Bands[0];
            // Adds an unbound column that shows no data and exists only to carry the device colour
            // set in gridSessions_InitializeRow.
            band.AddColumnEmpty("DeviceClr");
            band.ColumnsShowInOrder(
                "DeviceClr", "SessionDate", "SessionName",
                "SessionCount");
            band.Columns["SessionDate"].StaticWidth(90);
            band.Columns["SessionCount"].StaticWidth(75);

            UltraTextEditor dateEditor = new UltraTextEditor();
            band.Columns["SessionDate"].EditorComponent = dateEditor;
            band.Columns["SessionDate"].Editor.DataFilter = new DateEditorDataFilter();
            band.Columns["SessionCount"].CellAppearance.TextHAlign = HAlign.Right;

            band.Columns["SessionDate"].Header.Caption = "Date";
            band.Columns["SessionName"].Header.Caption = "Name";
            band.Columns["SessionCount"].Header.Caption = "#";

            band.Columns["SessionDate"].SortIndicator = SortIndicator.Descending;

            // The draw filter receives the colour column's key, so that column is handled
            // separately from the rest of the row when it is drawn.
            gridSessions.DrawFilter = new UltraCellNoHighlight("DeviceClr");

            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
        }
        /// <summary>
        /// Runs for each row as it is initialised and picks the DeviceClr appearance by
        /// SessionSource. Any source not listed here, including the console, falls to the Console
        /// appearance.
        /// </summary>
        private void gridSessions_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            switch (((ISession)e.Row.ListObject).SessionSource)
            {
                case (int)SessionSource.Allflex:
                    e.Row.Cells["DeviceClr"].Appearance = gridSessions.DisplayLayout.Appearances["Allflex"];
                    break;
                case (int)SessionSource.Agrident:
                    e.Row.Cells["DeviceClr"].Appearance = gridSessions.DisplayLayout.Appearances["Agrident"];
                    break;
                case (int)SessionSource.Gallagher:
                    e.Row.Cells["DeviceClr"].Appearance = gridSessions.DisplayLayout.Appearances["Gallagher"];
                    break;
                case (int)SessionSource.Renvalia:
                    e.Row.Cells["DeviceClr"].Appearance = gridSessions.DisplayLayout.Appearances["Renvalia"];
                    break;
                case (int)SessionSource.TruTest:
                    e.Row.Cells["DeviceClr"].Appearance = gridSessions.DisplayLayout.Appearances["TruTest"];
                    break;
                default:
                    e.Row.Cells["DeviceClr"].Appearance = gridSessions.DisplayLayout.Appearances["Console"];
                    break;
            }
        }
        private void gridSessions_MouseUp(object sender, MouseEventArgs e)
        {
            PhsGrid grid = (PhsGrid) sender;

            if (e.Button != MouseButtons.Right) return;

            UltraGridRow row = (UltraGridRow)grid.DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y))?.GetContext(typeof(UltraGridRow));
            if (row != null)
            {
                if (!row.Selected)
                    grid.Selected.Rows.Clear();

                row.Selected = true;
                grid.ActiveRow = row;
            }
        }

        /// <summary>
        /// Double-clicking a session selects it only in Batch mode and does nothing in the other
        /// modes.
        /// </summary>
        private void gridSessions_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            if (tagBatchType == (int) BatchType.Batch)
            {
                SelectSession();
            }
        }

        private void ftrFreeText_FilterChanged(object sender, EventArgs e)
        {
            // An empty filter box clears the filter. Otherwise the box's FilterString is appended
            // to the column name to form the view's filter expression, which here always targets
            // BatchName.
            freeBatches.Filter = ftrFreeText.IsEmpty
                ? string.Empty
                : "BatchName" + ftrFreeText.FilterString;
        }

        private void ftrIndividual_FilterChanged(object sender, EventArgs e)
        {
            indivBatches.Filter = ftrIndividual.IsEmpty
                ? string.Empty
                : "BatchName" + ftrIndividual.FilterString;
        }

        private void ftrSessions_FilterChanged(object sender, EventArgs e)
        {
            // Uses the same pattern as the other two filters, but applies it to the SessionName
            // column.
            sessions.Filter = ftrSessions.IsEmpty ? string.Empty : "SessionName" + ftrSessions.FilterString;
        }

        /// <summary>
        /// Creates the legend once and adds it to the form, then lines up its right edge with the
        /// icon and places it below the icon. For example, an icon Right of 436 and a legend Width
        /// of 200 give x = 237.
        /// </summary>
        private void picSessionSourceLegend_MouseEnter(object sender, System.EventArgs e)
        {
            if (sessionSourceLegend == null)
            {
                sessionSourceLegend = new SessionSourceLegend();
                Controls.Add(sessionSourceLegend);
            }

            sessionSourceLegend.Location =
                new Point(
                    picSessionSourceLegend.Right - sessionSourceLegend.Width + 1,
                    picSessionSourceLegend.Bottom + 75);
            sessionSourceLegend.BringToFront();
            sessionSourceLegend.Visible = true;
        }

        /// <summary>
        /// Only hides the legend, so the same instance is shown again on the next hover and is
        /// disposed in OnDispose.
        /// </summary>
        private void picSessionSourceLegend_MouseLeave(object sender, System.EventArgs e)
        {
            sessionSourceLegend.Visible = false;
        }

        /// <summary>
        /// Each tool key appears in more than one menu, and every instance lands here by key, so
        /// the action depends on the key and not on which grid's menu was opened. The event keys
        /// all go through PerformSheepEvent, which acts on the current tab.
        /// </summary>
        private void ToolbarsManager_ToolClick(Object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "OpenBatch":
                    OpenBatch();
                    break;
                case "SelectTagBatch":
                    SelectTagBatch();
                    break;
                case "EditTagBatch":
                    EditTagBatch();
                    break;
                case "AddTagBatch":
                    AddTagBatch();
                    break;
                case "DeleteTagBatch":
                    DeleteTagBatch();
                    break;
                case "PrintTagBatch":
                    PrintTagBatch();
                    break;
                case "ConvertFreeTextToAnimalBatch":
                    ConvertFreeTextToAnimalBatch();
                    break;

                case "FreeCompareTags":
                    FreeCompareTags();
                    break;

                case "SelectBatch":
                    SelectBatch();
                    break;
                case "DeleteBatch":
                    DeleteBatch();
                    break;
                case "PrintBatch":
                    PrintBatch();
                    break;
                case "ConvertBatchToFreeText":
                    ConvertBatchToFreeText();
                    break;

                case "SelectSession":
                    SelectSession();
                    break;
                case "DeleteSession":
                    DeleteSession();
                    break;
                case "PrintSession":
                    PrintSession();
                    break;
                case "ConvertSessionToFreeText":
                    ConvertSessionToFreeText();
                    break;

                // Animal Events

                case "Births":
                    PerformSheepEvent(EventType.Birth);
                    break;
                case "Purchase":
                    PerformSheepEvent(EventType.Purchase);
                    break;
                case "Movement":
                    PerformSheepEvent(EventType.MovementOn);
                    break;
                case "Retained":
                    PerformSheepEvent(EventType.Retainment);
                    break;
                case "Sale":
                    PerformSheepEvent(EventType.Sale);
                    break;
                case "Death":
                    PerformSheepEvent(EventType.Death);
                    break;
                case "Missing":
                    PerformSheepEvent(EventType.Missing);
                    break;
                case "Found":
                    PerformSheepEvent(EventType.Found);
                    break;
                case "Tagging":
                    PerformSheepEvent(EventType.Tagging);
                    break;
                case "TagReplacement":
                    PerformSheepEvent(EventType.Retag);
                    break;
                case "Treatment":
                    PerformSheepEvent(EventType.Treatment);
                    break;
                case "Weigh":
                    PerformSheepEvent(EventType.Weigh);
                    break;
                case "AddScan":
                    PerformSheepEvent(EventType.Scan);
                    break;

                case "AddBcs":
                    PerformSheepEvent(EventType.Bcs);
                    break;
            }
        }

        private void ToolbarsManager_BeforeToolDropdown(object sender, BeforeToolDropdownEventArgs e)
        {
            // Runs before any menu drops down and enables the compare command only when exactly
            // two free-text rows are selected, which is the same count FreeCompareTags requires.
            ToolbarsManager.Tools["FreeCompareTags"].SharedProps.Enabled = gridFreeText.Selected.Rows.Count == 2;
        }
    }
}
