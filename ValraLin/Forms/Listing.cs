/*
 * Shows a list of items of type T in a main grid and lets the user gather selected items into a
 * second "batch" grid in the lower splitter panel, which starts collapsed. Each grid is bound to a
 * BindingListView over a BatchableList: mSource/mList feed the main grid, and bSource/bList feed
 * the batch grid. The batch pair is created by PrepareBatch the first time any batch command needs
 * it. The TF factory supplies the database connection for loading, saving and deleting batches and
 * records. Mouse handlers record which grid was last used, and print, export, selection, layout
 * and context-menu commands act on that grid. On close the form offers to save an unsaved batch,
 * then stores grid layouts, filter settings and the splitter position.
 */
namespace ValraLin.Forms
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Drawing;
    using System.Data;
    using System.Windows.Forms;
    using System.ComponentModel;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinToolbars;
    using Infragistics.Win.UltraWinToolTip;
    using Infragistics.Win.Misc;
    using Infragistics.Win.FormattedLinkLabel;
    using Infragistics.Win.UltraWinTabControl;
    using ValraLin.Data;
    using ValraLin.Data.Binding;
    using ValraLin.Data.Filter;
    using ValraLin.Data.EntityList;
    using ValraLin.Data.Db;
    using ValraLin.Grid;
    using ValraLin.Grid.Layout;
    using ValraLin.Controls.Buttons;
    using ValraLin.Data.Enums;
    using ValraLin.Dialogs.Batching;
    using ValraLin.Dialogs;
    using ValraLin.Filter;

    /// <summary>
    /// T must expose PrimaryKey through IDataItem, because selection, batch loading and saving all
    /// match items by that key. TF is created with new() each time a database connection is needed.
    /// </summary>
    public class Listing<T, TF> : SubForm where T : IDataItem where TF : DataFactory<T>, new()
    {
		#region ObjectBindingList
		/// <summary>
		/// Filtered view over mSource that gridMain is bound to. The main header compares its Count
		/// with mSource.Count to show how many items are visible out of the total.
		/// </summary>
		private BindingListView<T> mList;
        /// <summary>
        /// Setter only. Assigning a list hooks its ListChanged event to refresh the headers and
        /// binds it to gridMain.
        /// </summary>
        public BindingListView<T> MainList
        {
            set 
            { 
                mList = value; 
                mList.ListChanged += new ListChangedEventHandler(View_ListChanged); 
                this.gridMain.DataSource = mList;
            }
        }
        /// <summary>
        /// View over bSource for gridBatch. It stays null until PrepareBatch runs, which is why
        /// RefreshHeaders and UpdateView test it before use.
        /// </summary>
        private BindingListView<T> bList;
        #endregion

        #region Toolboxes
        /// <summary>
        /// Created the first time the main grid's layout is initialised. OnFormClosing reads its
        /// visibility and location to store them with the layout.
        /// </summary>
        private frmToolbox layoutToolbox;
        /// <summary>
        /// Assigned by SetContextMenu. The mouse handlers and ContextMenuPrep switch and adjust
        /// menus through it.
        /// </summary>
        private UltraToolbarsManager toolbar;
        #endregion

        #region Member Variables
        /// <summary>
        /// Set to gridMain in OnLoad and replaced by whichever grid last received a mouse-up.
        /// Selection, export, print and column commands read from it.
        /// </summary>
        protected CyvirenGrid activegrid;
        protected string heading;
        protected string batchheading;
        /// <summary>
        /// Full set of items behind the main grid. OnShown creates an empty one if a subclass has
        /// not assigned it, and OnLoadBatch looks up batch items here by primary key.
        /// </summary>
        protected BatchableList<T> mSource;
        /// <summary>
        /// Null until PrepareBatch runs; many batch methods return early while it is null.
        /// CloseBatch clears it but keeps the instance.
        /// </summary>
        protected BatchableList<T> bSource;
        protected FormLoadArgs loadArgs;
        protected Theme theme = Theme.NotSet;
        protected string columnLayoutKey;
        /// <summary>
        /// Batch type passed to the open-batch dialog, and the only type offered in the save-as
        /// dialog.
        /// </summary>
        protected int batchtype;
        /// <summary>
        /// The batch currently shown, or null when none is open. Its State (New or Edited) decides
        /// whether BatchRequiresSave prompts the user.
        /// </summary>
        protected Batch batch;
        private System.ComponentModel.IContainer components;
        #endregion

        #region Properties
        public override bool AllowPrint { get { return true; } }
        public override bool AllowSelectAll { get { return true; } }
        public override bool AllowExcelExport { get { return true; } }
        public override bool AllowPdfExport { get { return true; } }
        public override bool AllowChangeLayout { get { return true; } }
        public override bool AllowLayoutSelector { get { return true; } }
        public override bool AllowColumnStatistics { get { return true; } }
        /// <summary>
        /// Every batch command checks this first, so a subclass that returns false turns batching
        /// off.
        /// </summary>
        public virtual bool AllowBatching { get { return true; } }

        /// <summary>
        /// Compares references, so it is true only after a mouse-up on gridBatch has made it the
        /// active grid.
        /// </summary>
        public bool IsActiveGridBatch { get { return activegrid == gridBatch; } }

        [DefaultValue(Theme.NotSet)]
        public Theme Theme
        {
            get { return theme; }
            // Stores the value, then applies the matching grid style set through OnThemeChanged.
            set { theme = value; this.OnThemeChanged(theme); }
        }
        #endregion

        #region Filters
        protected Strip batchfilter;
        protected Strip mainfilter;
        #endregion

        #region Controls
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ToolTipManager;
        private ImageButton btnBatchNew;
        private ImageButton btnBatchOpen;
        private ImageButton btnBatchSave;
        private ImageButton btnBatchClose;
        private ImageButton btnBatchSaveAs;
        private CyvirenGrid gridMain;
        private CyvirenGrid gridBatch;
        protected UltraFormattedLinkLabel batchheader;
        protected UltraFormattedLinkLabel mainheader;
        private ImageButton btnBatchClearSort;
        protected SplitContainer sptForm;
        private ImageButton btnBatchSpare2;
        private ImageButton btnBatchSpare1;
        private UltraPanel pnlBatchHeader;
        private UltraPanel pnlBatchButtons;
        #endregion

        public Listing()
        {
            this.InitializeComponent();
            this.theme = Theme.NotSet;
        }

        #region Virtual Methods
        /// <summary>
        /// Default is half the form width; a 924-pixel-wide form gives 462. Subclasses may override
        /// it.
        /// </summary>
        protected virtual int LoadBatchHeight() 
        {
            return this.Width / 2;
        }
        /// <summary>
        /// Called from OnFormClosing with the current splitter distance, and only once the batch
        /// has been prepared. The default does nothing.
        /// </summary>
        protected virtual void SaveBatchHeight(int height) { }
        #endregion

        /// <summary>
        /// Returns two entries in a fixed order, main filter first and batch filter second.
        /// SetFilters depends on this order.
        /// </summary>
        public override List<FilterCollection> GetFilters()
        {
            return new List<FilterCollection>() { mainfilter.GetFilterState(true), batchfilter.GetFilterState(true) };
        }
        /// <summary>
        /// Applies index 0 to the main filter. It applies index 1 to the batch filter only after
        /// batching has been prepared, so the second entry is not read before then.
        /// </summary>
        public override void SetFilters(List<FilterCollection> filters)
        {
            if (filters == null) { return; }

            this.mainfilter.SetFilterState(filters[0], true);
            if (this.bSource != null) { this.batchfilter.SetFilterState(filters[1], true); }
        }

        #region Batching
        /// <summary>
        /// One-time lazy setup; the bSource check makes repeat calls do nothing. The grid is bound
        /// last, after bList and bSource exist, because gridBatch_InitializeLayout reads both
        /// counts when the layout is built.
        /// </summary>
        protected void PrepareBatch()
        {
            if (this.bSource != null) { return; }

            // Appending ".Batch" keeps the batch grid's stored layout apart from the main grid's.
            // A form whose type name is "Ns.Foo" stores the batch layout under "Ns.Foo.Batch".
            this.gridBatch.LayoutName = this.GridLayoutName() + ".Batch";
            this.gridBatch.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridBatch_InitializeLayout);
            this.batchfilter.FilterChanged += this.BatchFilter_FilterChanged;

            this.btnBatchNew.Appearance.Image = Images.Size20x20.Normal.NewPage;
            this.btnBatchNew.HotTrackAppearance.Image = Images.Size20x20.Hot.NewPage;

            this.btnBatchOpen.Appearance.Image = Images.Size20x20.Normal.Folder;
            this.btnBatchOpen.HotTrackAppearance.Image = Images.Size20x20.Hot.Folder;

            this.btnBatchSave.Appearance.Image = Images.Size20x20.Normal.Save;
            this.btnBatchSave.HotTrackAppearance.Image = Images.Size20x20.Hot.Save;

            this.btnBatchSaveAs.Appearance.Image = Images.Size20x20.Normal.SaveAs;
            this.btnBatchSaveAs.HotTrackAppearance.Image = Images.Size20x20.Hot.SaveAs;

            this.btnBatchClose.Appearance.Image = Images.Size20x20.Normal.Close;
            this.btnBatchClose.HotTrackAppearance.Image = Images.Size20x20.Hot.Close;

            this.btnBatchClearSort.Appearance.Image = Images.Size20x20.Normal.SortClear;
            this.btnBatchClearSort.HotTrackAppearance.Image = Images.Size20x20.Hot.SortClear;

            // The image buttons are raised above the other controls in their panel, spare buttons
            // included.
            this.btnBatchNew.BringToFront() ;
            this.btnBatchOpen.BringToFront();
            this.btnBatchSave.BringToFront();
            this.btnBatchSaveAs.BringToFront();
            this.btnBatchClose.BringToFront();
            this.btnBatchClearSort.BringToFront();
            this.btnBatchSpare1.BringToFront();
            this.btnBatchSpare2.BringToFront();

            this.LoadBatchHeight();

            this.bSource = new BatchableList<T>();
            this.bList = new BindingListView<T>(bSource);
            // The same handler as the main list, so any change to the batch view also refreshes
            // both headers.
            this.bList.ListChanged += this.View_ListChanged;
            this.gridBatch.DataSource = this.bList;
        }

        /// <summary>
        /// True only when the batch panel is open, a batch exists, and that batch is either Edited
        /// or New with at least one item. A new, empty batch never triggers the save prompt.
        /// </summary>
        protected bool BatchRequiresSave 
        {
            get 
            {
                if (this.bSource == null) { return false; }
                if (this.sptForm.Panel2Collapsed) { return false; }
                if (this.batch == null) { return false; }
                if (this.batch.State == DataItemState.Edited) { return true; }
                if (this.batch.State == DataItemState.New && this.bSource.Count > 0) { return true; }

                return false;
            }
        }

        /// <summary>
        /// Adds the selected rows of the active grid to the batch. If the batch panel is collapsed,
        /// a new batch is created first.
        /// </summary>
        protected virtual void AddToBatch()
        {
            if (!this.AllowBatching) { return; }
            if (this.activegrid.Selected.Rows.Count == 0) { return; }

            this.PrepareBatch();

            // A collapsed panel means no batch is being shown, so CreateBatch starts one before
            // any items are added.
            if (this.sptForm.Panel2Collapsed) { this.CreateBatch(); }

            this.StatusMessage("Adding Selected Items To Batch...");
            foreach (var item in this.SelectedObjects())
            {
                // Contains stops the same item being added twice. ItemsChanged is called only for
                // items that are actually added, so re-adding items that are already present does
                // not mark the batch as changed.
                if (!this.bSource.Contains(item)) { this.bSource.Add(item); this.batch.ItemsChanged(); }
            }
            // Refreshes the filtered batch view so new items appear. Its ListChanged event then
            // updates the batch header count.
            this.bList.UpdateView();
            // The count is the number of selected rows, so it includes rows that were already in
            // the batch.
            this.StatusMessage(this.activegrid.Selected.Rows.Count.ToString() + " Rows Added To Batch");
        }

        /// <summary>
        /// Works only while the batch grid is active, batching is prepared and the batch panel is
        /// open.
        /// </summary>
        protected virtual void RemoveFromBatch()
        {
            if (!this.IsActiveGridBatch) { return; }
            if (!this.AllowBatching) { return; }
            if (this.activegrid.Selected.Rows.Count == 0) { return; }
            if (this.bSource == null) { return; }
            if (this.sptForm.Panel2Collapsed) { return; }

            this.StatusMessage("Removing Selected Items From Batch...");
            // Copied to a list first because SelectedObjects reads the grid selection lazily, and
            // removing items from bSource changes that selection while the loop runs.
            var batchSelections = this.SelectedObjects().ToList();
            foreach (var batchSelected in batchSelections)
            {
                this.bSource.Remove(batchSelected);
                this.batch.ItemsChanged();
            }
            this.bList.UpdateView();
            this.StatusMessage(batchSelections.Count.ToString() + " Rows Removed From Batch");
        }

        /// <summary>
        /// If the current batch needs saving, the user is asked first. Yes saves without a
        /// confirmation box, No discards the changes, and Cancel, or a cancelled save, leaves
        /// everything unchanged.
        /// </summary>
        protected virtual void CreateBatch()
        {
            if (!this.AllowBatching) { return; }

            if (this.BatchRequiresSave)
            {
                DialogResult result = CyvirenMessageDialog.Show("Save Batch", "Do you wish to save the current batch?", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (result == DialogResult.Cancel) { return; }
                // SaveBatch returns Cancel when the user backs out of the save-as dialog for a new
                // batch, and that aborts this command too.
                if (result == DialogResult.Yes && this.SaveBatch(false) == DialogResult.Cancel) { return; }
            }

            this.StatusMessage("Creating Batch...");

            this.PrepareBatch();
            this.batch = new Batch();
            this.bSource.Clear();
            // The trailing space separates the name from the count. RefreshHeaders then produces
            // text such as "New Batch (0 of 0)".
            this.batchheading = "New Batch ";
            this.bList.UpdateView();
            this.sptForm.Panel2Collapsed = false;
            this.StatusMessage("New Batch Created");
        }

        /// <summary>
        /// Asks to save the current batch in the same way as CreateBatch, then lets the user pick a
        /// stored batch of batchtype. Its items are loaded into bSource.
        /// </summary>
        protected virtual void OpenBatch()
        {
            if (!this.AllowBatching) { return; }

            if (this.BatchRequiresSave)
            {
                DialogResult result = CyvirenMessageDialog.Show("Save Batch", "Do you wish to save the current batch?", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (result == DialogResult.Cancel) { return; }
                if (result == DialogResult.Yes && this.SaveBatch(false) == DialogResult.Cancel) { return; }
            }

            this.PrepareBatch();

            // The delegate creates a new factory each time the dialog asks for a connection.
            using (var dlg = new frmBatchListing(this.batchtype, ()=> { var fact = new TF(); return fact.DatabaseConnection; }))
            {
                if (dlg.ShowDialog() == DialogResult.Cancel) { return; }
                this.StatusMessage("Opening Batch...");
                // Replaces the current batch. OnLoadBatch then reloads bSource for the newly
                // selected BatchId.
                this.batch = dlg.Selected;
            }

            this.batchheading = this.batch.BatchName + " ";

            this.OnLoadBatch();
            this.bList.UpdateView();
            this.sptForm.Panel2Collapsed = false;
            this.StatusMessage("Opened Batch '" + this.batch.BatchName + "'");
        }

        /// <summary>
        /// Needs an open batch. The edit dialog changes the batch object in place, and only the
        /// heading is refreshed afterwards.
        /// </summary>
        protected virtual void EditBatch()
        {
            if (!this.AllowBatching) { return; }

            if (this.batch == null) { return; }
            using (var dlg = new frmEditBatch(this.batch, null))
            {
                if (dlg.ShowDialog() == DialogResult.Cancel) { return; }
            }

            // An empty name falls back to "New Batch ". A batch named "Pending" gets the heading
            // "Pending ", shown as "Pending (5 of 7)".
            this.batchheading = this.batch.BatchName == String.Empty ? "New Batch " : this.batch.BatchName + " ";
            this.RefreshHeaders();
            this.StatusMessage("Edited Batch '" + this.batch.BatchName + "'");
        }

        /// <summary>
        /// A batch still in the New state goes through SaveAsBatch so it can be given a name;
        /// otherwise the items are written through OnSaveBatch. Callers treat a Cancel result as an
        /// instruction to stop.
        /// </summary>
        protected virtual DialogResult SaveBatch(bool confirmMessage = true)
        {
            if (!this.AllowBatching || this.batch == null) { return DialogResult.Cancel; }
            if (this.batch.State == DataItemState.New) { return this.SaveAsBatch(confirmMessage); }

            this.StatusMessage("Saving Batch...");
            this.OnSaveBatch();
            this.StatusMessage("Batch '" + this.batch.BatchName + "' Saved");

            if (confirmMessage) { CyvirenMessageDialog.Show("Batch", "Batch Saved Successfully", MessageBoxButtons.OK, MessageBoxIcon.Information); }
            return DialogResult.OK;
        }

        /// <summary>
        /// Collects the details for a new Batch in the add dialog, offering only this form's
        /// batchtype as a choice. On OK the new batch replaces the current one and the current
        /// items are saved under it.
        /// </summary>
        protected virtual DialogResult SaveAsBatch(bool confirmMessage = true)
        {
            if (!this.AllowBatching) { return DialogResult.Cancel; }
            if (this.batch == null) { return DialogResult.Cancel; }

            var newBatch = new Batch();
            var types = new Dictionary<int, string>();
            // BatchString returns an empty label by default, so a subclass that supports batching
            // is expected to override it.
            types.Add(this.batchtype, this.BatchString(this.batchtype));
            using (var dlg = new frmAddBatch(types, newBatch))
            {
                if (dlg.ShowDialog() == DialogResult.Cancel) { return DialogResult.Cancel; }
                this.batch = newBatch;
                this.StatusMessage("Saving Batch...");
                this.OnSaveBatch();
                this.batchheading = this.batch.BatchName + " ";
                this.RefreshHeaders();
                this.StatusMessage("Batch '" + this.batch.BatchName + "' Saved");
            }
            if (confirmMessage) { CyvirenMessageDialog.Show("Batch", "Batch Saved Successfully", MessageBoxButtons.OK, MessageBoxIcon.Information); }
            return DialogResult.OK;
        }

        /// <summary>
        /// Does nothing unless a batch panel is open. After the optional save prompt it empties the
        /// batch, forgets the batch record and collapses the panel.
        /// </summary>
        protected virtual void CloseBatch()
        {
            if (!this.AllowBatching) { return; }
            if (this.bSource == null)         { return; }
            if (this.sptForm.Panel2Collapsed) { return; }

            if (this.BatchRequiresSave)
            {
                DialogResult result = CyvirenMessageDialog.Show("Save Batch", "Do you wish to save the current batch?", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (result == DialogResult.Cancel) { return; }
                if (result == DialogResult.Yes && this.SaveBatch(false) == DialogResult.Cancel) { return; }
            }

            // bSource is emptied rather than set to null, so later batches reuse the same list and
            // binding and PrepareBatch stays a no-op.
            this.bSource.Clear();
            this.bList.UpdateView();
            this.batch = null;
            this.sptForm.Panel2Collapsed = true;
            this.StatusMessage("Batch Closed");
        }

        /// <summary>
        /// Loads the stored position of each key and the batch items, then adds them to bSource
        /// sorted by position. Keys with no stored position sort as -1, so they come first.
        /// </summary>
        protected virtual void OnLoadBatch()
        {
            this.bSource.Clear();
            var fact = new TF();
            var order = BatchFactory.LoadOrder(fact.DatabaseConnection, this.batch.BatchId);
            var sourceData = fact.LoadBatchItems(this.batch.BatchId);
            // Example: positions {7:0, 3:1} and loaded items 3, 7, 9 give the order 9 (-1), 7 (0),
            // 3 (1). OrderBy is stable, so items with equal positions keep their load order.
            foreach (var item in sourceData.OrderBy(item => order.TryGetValue(item.PrimaryKey, out int orderElement) ? orderElement : -1))
            {
                // When the main list already holds an item with the same key, that instance is
                // added instead of the freshly loaded one, so both grids show the same object.
                this.bSource.Add(this.mSource.TryFirst(a => a.PrimaryKey == item.PrimaryKey, out T sourceItem) ? sourceItem : item);
            }
        }

        /// <summary>
        /// Writes the primary keys of bSource in list order to the batch record, using a connection
        /// that is disposed as soon as the update returns. Sorting the grid does not change this
        /// order.
        /// </summary>
        protected virtual void OnSaveBatch()
        {
            if (this.bSource == null || this.batch == null) { return; }

            using (var currentConnection = new TF().DatabaseConnection) { this.batch.Update(currentConnection, this.bSource.Select(item => item.PrimaryKey)); }
        }

        /// <summary>
        /// Label shown for a batch type in the save-as dialog. The default is an empty string.
        /// </summary>
        public virtual string BatchString(int batchType)
        {
            return String.Empty;
        }

        /// <summary>
        /// Spare buttons start hidden. A subclass calls this to give the button images, an optional
        /// tooltip, and visibility, and overrides btnBatchSpare1_Click to handle clicks.
        /// </summary>
        protected void PrepareBatchSpare1(Bitmap imgNormal, Bitmap imgHot, String toolTipText)
        {
            this.btnBatchSpare1.LoadImages(imgNormal, imgHot);
            if (!toolTipText.Empty())
            {
                this.ToolTipManager.SetUltraToolTip(this.btnBatchSpare1, new UltraToolTipInfo { ToolTipText = toolTipText });
            }
            this.btnBatchSpare1.Visible = true;
            this.btnBatchSpare1.BringToFront();
        }

        protected void PrepareBatchSpare2(Bitmap imgNormal, Bitmap imgHot, String toolTipText)
        {
            this.btnBatchSpare2.LoadImages(imgNormal, imgHot);
            if (!toolTipText.Empty())
            {
                this.ToolTipManager.SetUltraToolTip(this.btnBatchSpare2, new UltraToolTipInfo { ToolTipText = toolTipText });
            }
            this.btnBatchSpare2.Visible = true;
            this.btnBatchSpare2.BringToFront();
        }

        protected virtual void btnBatchNew_Click(object sender, EventArgs e) { this.CreateBatch(); }
        protected virtual void btnBatchOpen_Click(object sender, EventArgs e) { this.OpenBatch(); }
        protected virtual void btnBatchSave_Click(object sender, EventArgs e) { this.SaveBatch(); }
        protected virtual void btnBatchSaveAs_Click(object sender, EventArgs e) { this.SaveAsBatch(); }
        protected virtual void btnBatchClose_Click(object sender, EventArgs e) { this.CloseBatch(); }
        /// <summary>
        /// Clears only the batch grid's column sorting; the order of bSource, and so the saved
        /// order, is not changed.
        /// </summary>
        protected virtual void btnBatchClearSort_Click(object sender, EventArgs e) { this.gridBatch.ClearSorting(); }
        protected virtual void btnBatchSpare1_Click(object sender, EventArgs e) { }
        protected virtual void btnBatchSpare2_Click(object sender, EventArgs e) { }
        #endregion

        #region Public Methods
        public CyvirenGrid GetMainGrid() { return this.gridMain; }
        public CyvirenGrid GetBatchGrid() { return this.gridBatch; }
        /// <summary>
        /// Index 0 is the main source and index 1 is the batch source, which is null until batching
        /// is prepared.
        /// </summary>
        public BatchableList<T>[] GetSources() { return new BatchableList<T>[2] { this.mSource, this.bSource }; }
        public bool AnySelectedRows() { return this.activegrid.Selected.Rows.Count > 0; }
        public int SelectedRowCount() { return this.activegrid.Selected.Rows.Count; }
        /// <summary>
        /// Returns the first entry in the active grid's selection collection, or null when nothing
        /// is selected.
        /// </summary>
        public UltraGridRow SelectedRow() 
        {
            if (this.activegrid.Selected.Rows.Count == 0) { return null; }

            return this.activegrid.Selected.Rows[0];
        }
        /// <summary>
        /// Returns default(T) when nothing is selected. Otherwise it casts the first selected row's
        /// bound object to T.
        /// </summary>
        public T SelectedObject() 
        {
            if (this.activegrid.Selected.Rows.Count == 0) { return default(T); }

            return (T)this.activegrid.Selected.Rows[0].ListObject;
        }
        public IEnumerable<UltraGridRow> SelectedRows() { return this.activegrid.Selected.Rows.OfType<UltraGridRow>(); }
        /// <summary>
        /// Lazy. Each enumeration reads the active grid's selection as it is at that moment.
        /// </summary>
        public IEnumerable<T> SelectedObjects() { return this.activegrid.Selected.Rows.OfType<UltraGridRow>().Select(item => (T)item.ListObject); }
        #endregion

        #region ToolStrip Methods
        public override void Print() 
        { 
            // The null-conditional covers calls made before OnLoad has set the active grid.
            this.activegrid?.PrintGrid(); 
        }
        public override void ExcelExport() 
        { 
            this.activegrid?.ExcelExport(); 
        }
        public override void PdfExport() 
        { 
            this.activegrid?.PdfExport(); 
        }
        public override void SelectAll() 
        { 
            this.activegrid?.SelectAll(); 
        }
        /// <summary>
        /// Opens grid setup for whichever grid is active, together with that grid's own filter
        /// strip.
        /// </summary>
        public override void ChangeLayout() 
        {
            if (this.activegrid == this.gridBatch)
            {
                this.GridSetup(this.gridBatch, this.batchfilter);
                return;
            }
            this.GridSetup(this.gridMain, this.mainfilter); 
        }
        public override void LayoutSelector() 
        { 
            this.ShowLayoutToolbox(); 
        }

        /// <summary>
        /// Opens the statistics dialog for the active grid and waits for it to close before
        /// disposing it.
        /// </summary>
        public override void ColumnStatistics()
        {
            using (var statistics = new frmColumnStatistics(this.activegrid))
            {
                statistics.ShowDialog();
            }

        }
        #endregion

        #region Virtual Command Methods
        /// <summary>
        /// Placeholder that only shows a message. Subclasses override it, and EditItem, to provide
        /// real add and edit behaviour.
        /// </summary>
        protected virtual void AddItem()
        {
            CyvirenMessageDialog.Show("Add", "Sorry, this functionality is not currently available", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        protected virtual void EditItem()
        {
            CyvirenMessageDialog.Show("Edit", "Sorry, this functionality is not currently available", MessageBoxButtons.OK, MessageBoxIcon.Information); 
        }
        /// <summary>
        /// Each selected object is cast to DataItem, so this works only for items that derive from
        /// DataItem. After a confirmed delete both views are refreshed.
        /// </summary>
        protected virtual void DeleteItem()
        {
            if (!this.AnySelectedRows()) { return; }
            var rows = this.SelectedObjects().Cast<DataItem>().ToList();
            using (var dlg = new frmDelete(()=> { var fact = new TF(); return fact.DatabaseConnection; }, rows, "Record"))
            {
                if (dlg.ShowDialog() == DialogResult.OK) { this.UpdateView(); }
            }
        }
        #endregion

        #region Virtual Grid Configuration
        /// <summary>
        /// Uses the runtime type's full name, so each subclass stores its own main grid layout.
        /// </summary>
        protected virtual string GridLayoutName() { return this.GetType().ToString(); }
        protected virtual GridLayoutTable DefaultLayout() { return new GridLayoutTable(); }
        protected virtual void FormatGrid(CyvirenGrid grd) { }
        protected virtual void InitializeRow(UltraGridRow row) { }
        protected virtual void AfterInitializeLayout(CyvirenGrid grd) { }
        /// <summary>
        /// Both grids always get the same style set. NotSet and any other value not listed clear it
        /// to an empty name.
        /// </summary>
        protected virtual void OnThemeChanged(Theme newTheme)
        {
            switch (newTheme)
            {
                case Theme.PrintScreen:     this.gridMain.StyleSetName = this.gridBatch.StyleSetName = "PrintScreen"; break;
                case Theme.Configuration:   this.gridMain.StyleSetName = this.gridBatch.StyleSetName = "Configuration"; break;
                case Theme.UpdateScreen:    this.gridMain.StyleSetName = this.gridBatch.StyleSetName = "UpdateScreen"; break;
                default:                    this.gridMain.StyleSetName = this.gridBatch.StyleSetName = string.Empty; break;
            }
        }
        #endregion

        #region Toolbox
        /// <summary>
        /// Activate brings the toolbox window to the front when it is already showing.
        /// </summary>
        protected void ShowLayoutToolbox() 
        {
            this.layoutToolbox.Show();
            this.layoutToolbox.Activate();
        }
        protected void HideLayoutToolbox()
        {
            this.layoutToolbox.Hide();
        }
        #endregion

        #region Form Events
        /// <summary>
        /// Header text has the form heading + "(visible of total)". A heading of "Items " with 3 of
        /// 10 rows passing the filter gives "Items (3 of 10)". mList and mSource must already
        /// exist.
        /// </summary>
        protected void RefreshHeaders()
        {
            this.mainheader.Text = this.heading + "(" + this.mList.Count.ToString() + " of " + this.mSource.Count.ToString() + ")";
            if (this.bList != null)
            {
                this.batchheader.Text = this.batchheading + "(" + this.bList.Count.ToString() + " of " + this.bSource.Count.ToString() + ")";
            }
        }
        /// <summary>
        /// Sends toolbar tool keys to the matching commands; keys it does not know are ignored. The
        /// column-header commands use the column key recorded by grid_MouseDown on the last
        /// right-click over a header.
        /// </summary>
        protected void ToolClick(string key)
        {
            switch (key)
            {
                case "AddItem": this.AddItem(); break;
                case "EditItem": this.EditItem(); break;
                case "DeleteItem": this.DeleteItem(); break;
                case "AddToBatch": this.AddToBatch(); break;
                case "RemoveFromBatch": this.RemoveFromBatch(); break;
                case "EditBatch": this.EditBatch(); break;
                case "CreateBatch": this.CreateBatch(); break;
                case "OpenBatch": this.OpenBatch(); break;
                case "SaveBatch": this.SaveBatch(); break;
                case "SaveAsBatch": this.SaveAsBatch(); break;
                case "CloseBatch": this.CloseBatch(); break;
                // columnLayoutKey holds the key of the last right-clicked column header, and the
                // column commands look it up in band 0 of the active grid.
                case "ColumnHeaderColumnSetup": this.ColumnHeaderColumnSetup(this.columnLayoutKey); break;
                case "ColumnHeaderAutoFit": this.ColumnHeaderAutoFit(this.columnLayoutKey); break;
                case "ColumnHeaderRemoveColumn": this.ColumnHeaderRemoveColumn(this.columnLayoutKey); break;
                case "ColumnHeaderGridSetup": this.GridSetup(this.activegrid, this.activegrid == this.gridBatch ? this.batchfilter : this.mainfilter); break;
                case "GridSetup": this.ChangeLayout(); break;
            }
        }
        /// <summary>
        /// Stores the manager, builds the column-header popup unless one already exists, attaches
        /// the host's GridMenu to both grids if it is defined, and appends the batch commands to
        /// the host's BatchMenu if it is defined.
        /// </summary>
        protected void SetContextMenu(UltraToolbarsManager toolbarManager) 
        {
            this.toolbar = toolbarManager;

            if (!this.toolbar.Tools.Exists("ColumnHeaderMenu"))
            {
                PopupMenuTool tool = new PopupMenuTool("ColumnHeaderMenu");
                this.toolbar.Tools.Add(tool);
                ButtonTool subTool;
                subTool = new ButtonTool("ColumnHeaderColumnSetup");
                subTool.SharedProps.Caption = "Column Setup...";
                this.toolbar.Tools.Add(subTool);
                tool.Tools.AddTool(subTool.Key);
                subTool = new ButtonTool("ColumnHeaderAutoFit");
                subTool.SharedProps.Caption = "Auto Fit";
                this.toolbar.Tools.Add(subTool);
                tool.Tools.AddTool(subTool.Key);
                subTool = new ButtonTool("ColumnHeaderRemoveColumn");
                subTool.SharedProps.Caption = "Remove Column";
                this.toolbar.Tools.Add(subTool);
                tool.Tools.AddTool(subTool.Key);
                subTool = new ButtonTool("ColumnHeaderGridSetup");
                subTool.SharedProps.Caption = "Grid Setup...";
                this.toolbar.Tools.Add(subTool);
                tool.Tools.AddTool(subTool.Key);
                // Places a separator above Grid Setup in the column-header menu.
                tool.Tools[subTool.Key].InstanceProps.IsFirstInGroup = true;
            }

            if (this.toolbar.Tools.Exists("GridMenu"))
            {
                this.toolbar.SetContextMenuUltra(this.gridMain, "GridMenu");
                this.toolbar.SetContextMenuUltra(this.gridBatch, "GridMenu");
            }

            if (this.toolbar.Tools.Exists("BatchMenu"))
            {
                var tool = ((PopupMenuTool)this.toolbar.Tools["BatchMenu"]);
                var subTool = new ButtonTool("AddToBatch");
                subTool.SharedProps.Caption = "Add To Batch...";
                // F4 adds to the batch and F3 removes from it, through the toolbar's shortcut
                // handling.
                subTool.SharedProps.Shortcut = Shortcut.F4;
                subTool.InstanceProps.IsFirstInGroup = true;
                this.toolbar.Tools.Add(subTool);
                tool.Tools.AddTool(subTool.Key);
                subTool = new ButtonTool("RemoveFromBatch");
                subTool.SharedProps.Caption = "Remove From Batch...";
                subTool.SharedProps.Shortcut = Shortcut.F3;
                this.toolbar.Tools.Add(subTool);
                tool.Tools.AddTool(subTool.Key);
                subTool = new ButtonTool("OpenBatch");
                subTool.SharedProps.Caption = "Open Batch...";
                subTool.InstanceProps.IsFirstInGroup = true;
                this.toolbar.Tools.Add(subTool);
                tool.Tools.AddTool(subTool.Key);
                subTool = new ButtonTool("EditBatch");
                subTool.SharedProps.Caption = "Edit Batch...";
                this.toolbar.Tools.Add(subTool);
                tool.Tools.AddTool(subTool.Key);
                subTool = new ButtonTool("CreateBatch");
                subTool.SharedProps.Caption = "Create Batch...";
                subTool.InstanceProps.IsFirstInGroup = true;
                this.toolbar.Tools.Add(subTool);
                tool.Tools.AddTool(subTool.Key);
                subTool = new ButtonTool("SaveBatch");
                subTool.SharedProps.Caption = "Save Batch...";
                this.toolbar.Tools.Add(subTool);
                tool.Tools.AddTool(subTool.Key);
                subTool = new ButtonTool("SaveAsBatch");
                subTool.SharedProps.Caption = "Save Batch As...";
                this.toolbar.Tools.Add(subTool);
                tool.Tools.AddTool(subTool.Key);
                subTool = new ButtonTool("CloseBatch");
                subTool.SharedProps.Caption = "Close Batch";
                subTool.InstanceProps.IsFirstInGroup = true;
                this.toolbar.Tools.Add(subTool);
                tool.Tools.AddTool(subTool.Key);

                ((ButtonTool)((PopupMenuTool)this.toolbar.Tools["BatchMenu"]).Tools["AddToBatch"]).InstanceProps.IsFirstInGroup = true;
                ((ButtonTool)((PopupMenuTool)this.toolbar.Tools["BatchMenu"]).Tools["OpenBatch"]).InstanceProps.IsFirstInGroup = true;
                ((ButtonTool)((PopupMenuTool)this.toolbar.Tools["BatchMenu"]).Tools["CreateBatch"]).InstanceProps.IsFirstInGroup = true;
                ((ButtonTool)((PopupMenuTool)this.toolbar.Tools["BatchMenu"]).Tools["CloseBatch"]).InstanceProps.IsFirstInGroup = true;
            }
        }
        /// <summary>
        /// Called from grid_MouseUp after a right-click. On the main grid it shows Add To Batch; on
        /// the batch grid it shows Remove, Edit, Save and Save As instead. Close is enabled only
        /// while a batch is open.
        /// </summary>
        protected virtual void ContextMenuPrep() // This method should be used to preprocess the shown context menu
        {
            if (this.toolbar?.Tools.Exists("BatchMenu") == true)
            {
                this.toolbar.Tools["CloseBatch"].SharedProps.Enabled = this.batch != null;
                this.toolbar.Tools["RemoveFromBatch"].SharedProps.Visible = this.IsActiveGridBatch;
                this.toolbar.Tools["EditBatch"].SharedProps.Visible = this.IsActiveGridBatch;
                this.toolbar.Tools["SaveBatch"].SharedProps.Visible = this.IsActiveGridBatch;
                this.toolbar.Tools["SaveAsBatch"].SharedProps.Visible = this.IsActiveGridBatch;

                this.toolbar.Tools["AddToBatch"].SharedProps.Visible = !this.IsActiveGridBatch;
                ((ButtonTool)((PopupMenuTool)this.toolbar.Tools["BatchMenu"]).Tools["RemoveFromBatch"]).InstanceProps.IsFirstInGroup = this.IsActiveGridBatch;
            }
        }

        #region Row Selection
        /// <summary>
        /// Clears the main grid's selection, then selects and activates every row whose key
        /// matches. Only rows passing the current filter are searched, so a filtered-out item stays
        /// unselected.
        /// </summary>
        protected void SelectRow(int identifier)
        {
            this.gridMain.Selected.Rows.Clear();
            foreach (UltraGridRow row in this.gridMain.Rows)
            {
                if (((T)row.ListObject).PrimaryKey == identifier)
                {
                    row.Selected = true;
                    row.Activate();
                }
            }
        }
        protected void SelectRow(IDataItem dataItem) 
        {
            if (dataItem != null) { this.SelectRow(dataItem.PrimaryKey); }
        }

        /// <summary>
        /// Selects the main grid rows whose keys appear in identifiers, then makes the first
        /// selected row the active row.
        /// </summary>
        protected void SelectRows(IEnumerable<int> identifiers)
        {
            if (identifiers == null) { return; }
            var itemArray = identifiers.ToArray();
            var itemArrayLen = itemArray.Length;
            if (this.gridMain.Selected?.Rows?.Count > 0) { this.gridMain.Selected.Rows.Clear(); }
            if (itemArray.Length == 0) { return; }

            foreach (UltraGridRow row in this.gridMain.Rows)
            {
                if (itemArray.Contains(((T)row.ListObject).PrimaryKey))
                {
                    row.Selected = true;
                    // The loop stops once it has found as many matches as there were identifiers.
                    // With identifiers {4, 9}, the loop ends right after the second matching row.
                    // Duplicate identifiers keep the count from reaching zero, so the loop then
                    // runs to the end.
                    if (--itemArrayLen == 0) { break; }
                }
            }

            if (this.gridMain.Selected?.Rows?.Count > 0)
            {
                this.gridMain.ActiveRow = this.gridMain.Selected.Rows[0];
            }
        }

        protected void SelectRows(IEnumerable<IDataItem> dataItems)
        {
            if (dataItems != null)
            {
                SelectRows(dataItems.Select(item => item.PrimaryKey));
            }
        }

        /// <summary>
        /// Does the same as SelectRow for the batch grid. It returns at once if batching was never
        /// prepared.
        /// </summary>
        protected void SelectBatchRow(int identifier)
        {
            if (this.bSource == null) { return; }
            this.gridBatch.Selected.Rows.Clear();
            foreach (UltraGridRow row in this.gridBatch.Rows)
            {
                if (((T)row.ListObject).PrimaryKey == identifier)
                {
                    row.Selected = true;
                    row.Activate();
                }
            }
        }

        protected void SelectBatchRows(IEnumerable<int> identifiers)
        {
            if (this.bSource == null) { return; }
            // An int[] is used as it is; any other sequence is copied into an array first.
            var itemArray = (identifiers as int[]) ?? identifiers.ToArray();
            var itemArrayLen = itemArray.Length;
            this.gridBatch.Selected.Rows.Clear();
            foreach (UltraGridRow row in this.gridBatch.Rows)
            {
                if (itemArray.Contains(((T)row.ListObject).PrimaryKey))
                {
                    row.Selected = true;
                    if (--itemArrayLen == 0) { break; }
                }
            }

            if (this.gridBatch.Selected.Rows.Count > 0)
            {
                this.gridBatch.ActiveRow = this.gridBatch.Selected.Rows[0];
            }
        }
        #endregion

        /// <summary>
        /// Replaces each item in the main source and, if batching is prepared, in the batch source.
        /// The views are refreshed once after all replacements.
        /// </summary>
        public void ReplaceDataItem(params T[] items)
        {
            foreach (var item in items)
            {
                this.mSource.Replace(item);
                this.bSource?.Replace(item);
            }

            this.UpdateView();
        }

        public void ReplaceDataItem(IEnumerable<T> items)
        {
            foreach (var item in items)
            {
                this.mSource.Replace(item);
                this.bSource?.Replace(item);
            }

            this.UpdateView();
        }

        #endregion

        #region Grid Setup
        /// <summary>
        /// Loads the column's caption, colours and font style into the dialog and writes them back
        /// only on OK. It returns the column so that it can also serve as frmSetup's ColumnSetup
        /// delegate.
        /// </summary>
        protected virtual UltraGridColumn ColumnHeaderColumnSetup(string columnKey)
        {
            var column = this.activegrid.DisplayLayout.Bands[0].Columns[columnKey];

            using (var setup = new frmColAppearanceSingle(column.Key))
            {
                setup.Header = column.Header.Caption;
                setup.BackColour = column.CellAppearance.BackColor;
                setup.ForeColour = column.CellAppearance.ForeColor;
                setup.FontBold = column.CellAppearance.FontData.Bold;
                setup.FontItalic = column.CellAppearance.FontData.Italic;
                if (setup.ShowDialog() == DialogResult.OK)
                {
                    column.Header.Caption = setup.Header;
                    column.CellAppearance.BackColor = setup.BackColour;
                    column.CellAppearance.ForeColor = setup.ForeColour;
                    column.CellAppearance.FontData.Bold = setup.FontBold;
                    column.CellAppearance.FontData.Italic = setup.FontItalic;
                }
            }
            return column;
        }
        protected virtual UltraGridColumn ColumnHeaderAutoFit(string columnKey)
        {
            var column = this.activegrid.DisplayLayout.Bands[0].Columns[columnKey];
            column.PerformAutoResize(PerformAutoSizeType.AllRowsInBand, true);
            return column;
        }
        /// <summary>
        /// Hides the column rather than removing it, so the column stays in the band's layout.
        /// </summary>
        protected virtual UltraGridColumn ColumnHeaderRemoveColumn(string columnKey)
        {
            var column = this.activegrid.DisplayLayout.Bands[0].Columns[columnKey];
            column.Hidden = true;
            return column;
        }
        /// <summary>
        /// DefaultLayout is passed as a delegate so the setup dialog can rebuild the default
        /// layout. Column edits inside the dialog reuse the single-column dialog above.
        /// </summary>
        protected virtual void GridSetup(CyvirenGrid grid, Strip filter)
        {
            using (var setup = new frmSetup ( grid, filter, new Func<GridLayoutTable>(this.DefaultLayout)))
            {
                setup.ColumnSetup = new Func<string, UltraGridColumn> ( ColumnHeaderColumnSetup );
                setup.ShowDialog();
            }
        }
        #endregion

        /// <summary>
        /// Both views are null-checked because either one may not exist yet.
        /// </summary>
        public virtual void UpdateView()
        {
            this.mList?.UpdateView();
            this.bList?.UpdateView();
        }

        /// <summary>
        /// The main grid becomes the active grid, and its layout name and InitializeLayout handler
        /// are set before OnShown binds a default list to it.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            this.activegrid = this.gridMain;

            this.gridMain.LayoutName = this.GridLayoutName();
            this.gridMain.InitializeLayout += new InitializeLayoutEventHandler(this.gridMain_InitializeLayout);
            this.mainfilter.FilterChanged += this.MainFilter_FilterChanged;
            this.sptForm.BackColor = Skins.Runtime.GetResourceBackColor("C5Background");
            // Sends the header to the back so it docks before the filter strip and sits above it.
            this.mainheader.SendToBack();
        }
        /// <summary>
        /// Does nothing in the designer. At run time it creates an empty main source and view only
        /// when none has been assigned.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime) { return; }
            if (this.mSource == null)
            {
                this.mSource = new BatchableList<T>();
                this.MainList = new BindingListView<T>(this.mSource);
            }
        }
        /// <summary>
        /// Asks to save an unsaved batch. Choosing Cancel, or cancelling the save, stops the close.
        /// Otherwise the toolbox state, main layout and filter settings are stored, and the batch
        /// layout, batch filter and splitter position are added once batching has been prepared.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);

            if (this.BatchRequiresSave)
            {
                var result = CyvirenMessageDialog.Show("Save Batch", "Do you wish to save the current batch?", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (result != DialogResult.Cancel)
                {
                    if (result == DialogResult.Yes && this.SaveBatch(false) == DialogResult.Cancel) { e.Cancel = true; this.CancelClose = true; }
                }
                else
                {
                    e.Cancel = true;
                    this.CancelClose = true;
                }
            }

            if (this.CancelClose) { return; }
            // The toolbox visibility and position are stored with the main grid layout, and
            // gridMain_InitializeLayout reads ShowToolbox back the next time the form opens.
            this.gridMain.CyvirenLayout.ShowToolbox = this.layoutToolbox.Visible;
            this.gridMain.CyvirenLayout.ToolboxX = this.layoutToolbox.Location.X;
            this.gridMain.CyvirenLayout.ToolboxY = this.layoutToolbox.Location.Y;

            this.gridMain.SaveLayout();
            this.mainfilter.SaveConfig(this.gridMain.LayoutName, false);

            if (this.bSource == null) { return; }
            this.gridBatch.SaveLayout();
            this.batchfilter.SaveConfig(this.gridBatch.LayoutName, false);
            this.SaveBatchHeight(this.sptForm.SplitterDistance);
        }

        #region Grid Events
        /// <summary>
        /// FormatGrid runs before LoadLayout and again when LoadLayout returns false. That way,
        /// when no layout is loaded, the formatting is reapplied on top of whatever LoadLayout left
        /// behind.
        /// </summary>
        public void gridMain_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.MaxBandDepth = 1;

            this.FormatGrid(this.gridMain);
            if (!this.gridMain.LoadLayout(false, this.DefaultLayout)) { this.FormatGrid(this.gridMain); }

            // The toolbox is built only on the first layout pass and then reused, since
            // InitializeLayout can fire again when the data source changes.
            if (this.layoutToolbox == null)
            {
                this.layoutToolbox = new frmToolbox(this.gridMain, this.mainfilter, this.DefaultLayout);
                this.layoutToolbox.Owner = this;
            }
            if (this.gridMain.CyvirenLayout.ShowToolbox) { this.layoutToolbox.Show(); }
            this.mainfilter.Grid = this.gridMain;

            this.mainheader.Text = this.heading + "(" + this.mList.Count.ToString() + " of " + this.mSource.Count.ToString() + ")";

            this.AfterInitializeLayout(this.gridMain);
        }
        /// <summary>
        /// Does the same as the main grid handler, without the toolbox. It reads bList and bSource,
        /// so it depends on PrepareBatch having created them before binding.
        /// </summary>
        public void gridBatch_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.MaxBandDepth = 1;
            this.FormatGrid(this.gridBatch);
            if (!this.gridBatch.LoadLayout(false, this.DefaultLayout)) { this.FormatGrid(this.gridBatch); }
            this.batchfilter.Grid = this.gridBatch;

            this.batchheader.Text = this.batchheading + "(" + this.bList.Count.ToString() + " of " + this.bSource.Count.ToString() + ")";

            this.AfterInitializeLayout(this.gridBatch);
        }
        protected void View_ListChanged(object sender, ListChangedEventArgs e)
        {
            this.RefreshHeaders();
        }
        /// <summary>
        /// On a right-click over a column header, records that column's key and attaches
        /// ColumnHeaderMenu. Anywhere else, and for other buttons, it attaches GridMenu, so the
        /// right menu is in place before it opens.
        /// </summary>
        private void grid_MouseDown(object sender, MouseEventArgs e) 
        { 
            var grid = (UltraGrid)sender;
            if (e.Button == MouseButtons.Right)
            {
                var columnHeader = (Infragistics.Win.UltraWinGrid.ColumnHeader)grid.DisplayLayout.UIElement.LastElementEntered.GetContext(typeof(Infragistics.Win.UltraWinGrid.ColumnHeader));
                if(columnHeader != null)
                {
                    this.columnLayoutKey = columnHeader.Column.Key;
                    this.toolbar.SetContextMenuUltra(grid, "ColumnHeaderMenu");
                }
                else
                {
                    this.toolbar.SetContextMenuUltra(grid, "GridMenu");
                }
                
            }
            else
            {
                this.toolbar.SetContextMenuUltra(grid, "GridMenu");
            }
        }
        /// <summary>
        /// Any button makes this grid the active grid. A right-click on an unselected row replaces
        /// the selection with that row, while a right-click on a row that is already selected keeps
        /// the multi-row selection.
        /// </summary>
        private void grid_MouseUp(object sender, MouseEventArgs e)
        {
            var grid = (CyvirenGrid)sender;
            this.activegrid = grid;
            if (e.Button != MouseButtons.Right) { return; }

            var linkedRow = (UltraGridRow)grid.DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y))?.GetContext(typeof(UltraGridRow));
            if (linkedRow != null)
            {
                if (!linkedRow.Selected) { grid.Selected.Rows.Clear(); }
                linkedRow.Selected = true;
                grid.ActiveRow = linkedRow;
            }

            this.ContextMenuPrep();
        }
        /// <summary>
        /// After a sort the selection is cleared and the first row is activated. An empty grid is
        /// left as it is.
        /// </summary>
        private void grid_AfterSortChange(object sender, BandEventArgs e)
        {
            var grid = (UltraGrid)sender;
            if (grid.Rows.Count == 0) { return; }

            grid.Selected.Rows.Clear();
            grid.Rows[0].Activate();
        }
        /// <summary>
        /// Cancels every delete started from inside either grid, so records can only be removed
        /// through DeleteItem.
        /// </summary>
        private void grid_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e) { e.Cancel = true; }
        private void grid_DoubleClickRow(object sender, DoubleClickRowEventArgs e) { this.EditItem(); }
        /// <summary>
        /// Clears the status text when nothing is selected; otherwise it shows a count such as "3
        /// rows selected".
        /// </summary>
        private void grid_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            var selectedRowCount = ((UltraGrid)sender).Selected.Rows.Count;
            switch (selectedRowCount)
            {
                case 0: this.StatusMessage(String.Empty); break;
                default: this.StatusMessage(selectedRowCount.ToString() + " rows selected"); break;
            }
        }
        /// <summary>
        /// In InitializeComponent only gridMain is wired to this handler, so the InitializeRow
        /// override runs for main grid rows only.
        /// </summary>
        private void grid_InitializeRow(object sender, InitializeRowEventArgs e) { this.InitializeRow(e.Row); }
        /// <summary>
        /// Applies the filter text to the main view. When exactly one row remains, that row is
        /// selected automatically.
        /// </summary>
        protected void MainFilter_FilterChanged(object sender, FilterChangeEventArgs e) 
        { 
            this.mList.Filter = e.FilterString;
            if (this.gridMain.Rows.Count == 1)
            {
                this.gridMain.Selected.Rows.Clear();
                this.gridMain.Rows[0].Selected = true;
            }
        }
        /// <summary>
        /// Does the same as the main filter handler, for the batch view and grid.
        /// </summary>
        protected void BatchFilter_FilterChanged(object sender, FilterChangeEventArgs e) 
        { 
            this.bList.Filter = e.FilterString;
            if (this.gridBatch.Rows.Count == 1)
            {
                this.gridBatch.Selected.Rows.Clear();
                this.gridBatch.Rows[0].Selected = true;
            }
        }
        #endregion

        /// <summary>
        /// Disposes the component container, which holds the tooltip manager, before the base form
        /// cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing) { this.components?.Dispose(); }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Builds a horizontal splitter. The top panel holds the main header, filter and grid; the
        /// bottom panel, collapsed at start, holds the batch header with its right-docked button
        /// panel, the batch filter and the batch grid. Both grids allow row selection only,
        /// multi-column header sorting and a single band.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Clear sort order", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Clear sort order", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Close batch", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Save batch as", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo5 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Clear sort order", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo6 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Save batch", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo7 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Open batch", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo8 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Create new batch", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            this.batchfilter = new ValraLin.Filter.Strip();
            this.sptForm = new System.Windows.Forms.SplitContainer();
            this.gridMain = new ValraLin.Grid.CyvirenGrid();
            this.mainfilter = new ValraLin.Filter.Strip();
            this.mainheader = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.gridBatch = new ValraLin.Grid.CyvirenGrid();
            this.pnlBatchHeader = new Infragistics.Win.Misc.UltraPanel();
            this.batchheader = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.pnlBatchButtons = new Infragistics.Win.Misc.UltraPanel();
            this.btnBatchSpare1 = new ValraLin.Controls.Buttons.ImageButton();
            this.btnBatchSpare2 = new ValraLin.Controls.Buttons.ImageButton();
            this.btnBatchClose = new ValraLin.Controls.Buttons.ImageButton();
            this.btnBatchSaveAs = new ValraLin.Controls.Buttons.ImageButton();
            this.btnBatchClearSort = new ValraLin.Controls.Buttons.ImageButton();
            this.btnBatchSave = new ValraLin.Controls.Buttons.ImageButton();
            this.btnBatchOpen = new ValraLin.Controls.Buttons.ImageButton();
            this.btnBatchNew = new ValraLin.Controls.Buttons.ImageButton();
            this.ToolTipManager = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.sptForm)).BeginInit();
            this.sptForm.Panel1.SuspendLayout();
            this.sptForm.Panel2.SuspendLayout();
            this.sptForm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridBatch)).BeginInit();
            this.pnlBatchHeader.ClientArea.SuspendLayout();
            this.pnlBatchHeader.SuspendLayout();
            this.pnlBatchButtons.ClientArea.SuspendLayout();
            this.pnlBatchButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // batchfilter
            // 
            this.batchfilter.BackColor = System.Drawing.Color.White;
            this.batchfilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.batchfilter.FixedFilter = "";
            this.batchfilter.Location = new System.Drawing.Point(0, 40);
            this.batchfilter.Name = "batchfilter";
            this.batchfilter.Size = new System.Drawing.Size(150, 20);
            this.batchfilter.TabIndex = 4;
            // 
            // sptForm
            // 
            this.sptForm.BackColor = System.Drawing.Color.DarkGreen;
            this.sptForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sptForm.Location = new System.Drawing.Point(0, 0);
            this.sptForm.Name = "sptForm";
            this.sptForm.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // sptForm.Panel1
            // 
            this.sptForm.Panel1.BackColor = System.Drawing.Color.White;
            this.sptForm.Panel1.Controls.Add(this.gridMain);
            this.sptForm.Panel1.Controls.Add(this.mainfilter);
            this.sptForm.Panel1.Controls.Add(this.mainheader);
            // 
            // sptForm.Panel2
            // 
            this.sptForm.Panel2.BackColor = System.Drawing.Color.White;
            this.sptForm.Panel2.Controls.Add(this.gridBatch);
            this.sptForm.Panel2.Controls.Add(this.batchfilter);
            this.sptForm.Panel2.Controls.Add(this.pnlBatchHeader);
            this.sptForm.Panel2Collapsed = true;
            this.sptForm.Size = new System.Drawing.Size(924, 697);
            this.sptForm.SplitterDistance = 329;
            this.sptForm.TabIndex = 1;
            // 
            // gridMain
            // 
            this.gridMain.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.BorderColor = System.Drawing.SystemColors.Window;
            this.gridMain.DisplayLayout.GroupByBox.Appearance = appearance1;
            appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridMain.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
            this.gridMain.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance3.BackColor2 = System.Drawing.SystemColors.Control;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridMain.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
            this.gridMain.DisplayLayout.MaxBandDepth = 1;
            this.gridMain.DisplayLayout.MaxColScrollRegions = 1;
            this.gridMain.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridMain.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridMain.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridMain.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridMain.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridMain.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridMain.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.gridMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMain.LayoutName = null;
            this.gridMain.Location = new System.Drawing.Point(0, 57);
            this.gridMain.Name = "gridMain";
            this.gridMain.CyvirenLayout = null;
            this.gridMain.Size = new System.Drawing.Size(924, 640);
            this.gridMain.TabIndex = 10;
            this.gridMain.Text = "grid1";
            this.gridMain.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.grid_AfterSelectChange);
            this.gridMain.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.grid_BeforeRowsDeleted);
            this.gridMain.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.grid_DoubleClickRow);
            this.gridMain.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.grid_InitializeRow);
            this.gridMain.AfterSortChange += new Infragistics.Win.UltraWinGrid.BandEventHandler(this.grid_AfterSortChange);
            this.gridMain.MouseDown += new System.Windows.Forms.MouseEventHandler(this.grid_MouseDown);
            this.gridMain.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grid_MouseUp);
            // 
            // mainfilter
            // 
            this.mainfilter.BackColor = System.Drawing.Color.White;
            this.mainfilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.mainfilter.FixedFilter = "";
            this.mainfilter.Location = new System.Drawing.Point(0, 35);
            this.mainfilter.Name = "mainfilter";
            this.mainfilter.Size = new System.Drawing.Size(924, 22);
            this.mainfilter.TabIndex = 11;
            // 
            // mainheader
            // 
            appearance4.FontData.Name = "Arial";
            this.mainheader.Appearance = appearance4;
            this.mainheader.Dock = System.Windows.Forms.DockStyle.Top;
            this.mainheader.Location = new System.Drawing.Point(0, 0);
            this.mainheader.Name = "mainheader";
            this.mainheader.Padding = new System.Drawing.Size(15, 0);
            this.mainheader.Size = new System.Drawing.Size(924, 35);
            this.mainheader.StyleSetName = "ListingHeader";
            this.mainheader.TabIndex = 108;
            this.mainheader.TabStop = true;
            this.mainheader.Value = "<span style=\"font-family:Arial;\"><span style=\"font-weight:normal; font-size:12pt;\"" +
    ">View/Edit Item</span><br/><span style=\"font-size:9pt;\">Item Name</span></span><b" +
    "r/>";
            // 
            // gridBatch
            // 
            this.gridBatch.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance5.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance5.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance5.BorderColor = System.Drawing.SystemColors.Window;
            this.gridBatch.DisplayLayout.GroupByBox.Appearance = appearance5;
            appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridBatch.DisplayLayout.GroupByBox.BandLabelAppearance = appearance6;
            this.gridBatch.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance7.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance7.BackColor2 = System.Drawing.SystemColors.Control;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance7.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridBatch.DisplayLayout.GroupByBox.PromptAppearance = appearance7;
            this.gridBatch.DisplayLayout.MaxBandDepth = 1;
            this.gridBatch.DisplayLayout.MaxColScrollRegions = 1;
            this.gridBatch.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridBatch.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridBatch.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridBatch.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridBatch.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridBatch.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridBatch.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.gridBatch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridBatch.LayoutName = null;
            this.gridBatch.Location = new System.Drawing.Point(0, 60);
            this.gridBatch.Name = "gridBatch";
            this.gridBatch.CyvirenLayout = null;
            this.gridBatch.Size = new System.Drawing.Size(150, 0);
            this.gridBatch.TabIndex = 11;
            this.gridBatch.Text = "grid2";
            this.gridBatch.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.grid_AfterSelectChange);
            this.gridBatch.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.grid_BeforeRowsDeleted);
            this.gridBatch.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.grid_DoubleClickRow);
            this.gridBatch.AfterSortChange += new Infragistics.Win.UltraWinGrid.BandEventHandler(this.grid_AfterSortChange);
            this.gridBatch.MouseDown += new System.Windows.Forms.MouseEventHandler(this.grid_MouseDown);
            this.gridBatch.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grid_MouseUp);
            // 
            // pnlBatchHeader
            // 
            // 
            // pnlBatchHeader.ClientArea
            // 
            this.pnlBatchHeader.ClientArea.Controls.Add(this.batchheader);
            this.pnlBatchHeader.ClientArea.Controls.Add(this.pnlBatchButtons);
            this.pnlBatchHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBatchHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlBatchHeader.Name = "pnlBatchHeader";
            this.pnlBatchHeader.Size = new System.Drawing.Size(150, 40);
            this.pnlBatchHeader.TabIndex = 117;
            // 
            // batchheader
            // 
            appearance9.FontData.Name = "Arial";
            this.batchheader.Appearance = appearance9;
            this.batchheader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.batchheader.Location = new System.Drawing.Point(0, 0);
            this.batchheader.Name = "batchheader";
            this.batchheader.Padding = new System.Drawing.Size(15, 0);
            this.batchheader.Size = new System.Drawing.Size(0, 40);
            this.batchheader.StyleSetName = "ListingHeader";
            this.batchheader.TabIndex = 108;
            this.batchheader.TabStop = true;
            this.batchheader.Value = "<span style=\"font-family:Arial;\"><span style=\"font-weight:normal; font-size:14pt;\"" +
    ">View/Edit Item</span><br/><span style=\"font-size:9pt;\">Item Name</span></span><b" +
    "r/>";
            // 
            // pnlBatchButtons
            // 
            // 
            // pnlBatchButtons.ClientArea
            // 
            this.pnlBatchButtons.ClientArea.Controls.Add(this.btnBatchSpare1);
            this.pnlBatchButtons.ClientArea.Controls.Add(this.btnBatchSpare2);
            this.pnlBatchButtons.ClientArea.Controls.Add(this.btnBatchClose);
            this.pnlBatchButtons.ClientArea.Controls.Add(this.btnBatchSaveAs);
            this.pnlBatchButtons.ClientArea.Controls.Add(this.btnBatchClearSort);
            this.pnlBatchButtons.ClientArea.Controls.Add(this.btnBatchSave);
            this.pnlBatchButtons.ClientArea.Controls.Add(this.btnBatchOpen);
            this.pnlBatchButtons.ClientArea.Controls.Add(this.btnBatchNew);
            this.pnlBatchButtons.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlBatchButtons.Location = new System.Drawing.Point(-114, 0);
            this.pnlBatchButtons.Name = "pnlBatchButtons";
            this.pnlBatchButtons.Size = new System.Drawing.Size(264, 40);
            this.pnlBatchButtons.StyleSetName = "ListingHeader";
            this.pnlBatchButtons.TabIndex = 118;
            // 
            // btnBatchSpare1
            // 
            this.btnBatchSpare1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance10.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance10.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnBatchSpare1.Appearance = appearance10;
            this.btnBatchSpare1.ImageSize = new System.Drawing.Size(20, 20);
            this.btnBatchSpare1.Location = new System.Drawing.Point(40, 7);
            this.btnBatchSpare1.Name = "btnBatchSpare1";
            this.btnBatchSpare1.Size = new System.Drawing.Size(28, 28);
            this.btnBatchSpare1.StyleSetName = "ListingHeader";
            this.btnBatchSpare1.TabIndex = 115;
            ultraToolTipInfo1.ToolTipText = "Clear sort order";
            this.ToolTipManager.SetUltraToolTip(this.btnBatchSpare1, ultraToolTipInfo1);
            this.btnBatchSpare1.Visible = false;
            this.btnBatchSpare1.Click += new System.EventHandler(this.btnBatchSpare1_Click);
            // 
            // btnBatchSpare2
            // 
            this.btnBatchSpare2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance11.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance11.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnBatchSpare2.Appearance = appearance11;
            this.btnBatchSpare2.ImageSize = new System.Drawing.Size(20, 20);
            this.btnBatchSpare2.Location = new System.Drawing.Point(8, 7);
            this.btnBatchSpare2.Name = "btnBatchSpare2";
            this.btnBatchSpare2.Size = new System.Drawing.Size(28, 28);
            this.btnBatchSpare2.StyleSetName = "ListingHeader";
            this.btnBatchSpare2.TabIndex = 116;
            ultraToolTipInfo2.ToolTipText = "Clear sort order";
            this.ToolTipManager.SetUltraToolTip(this.btnBatchSpare2, ultraToolTipInfo2);
            this.btnBatchSpare2.Visible = false;
            this.btnBatchSpare2.Click += new System.EventHandler(this.btnBatchSpare2_Click);
            // 
            // btnBatchClose
            // 
            this.btnBatchClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance12.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance12.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnBatchClose.Appearance = appearance12;
            this.btnBatchClose.ImageSize = new System.Drawing.Size(20, 20);
            this.btnBatchClose.Location = new System.Drawing.Point(232, 7);
            this.btnBatchClose.Name = "btnBatchClose";
            this.btnBatchClose.Size = new System.Drawing.Size(28, 28);
            this.btnBatchClose.StyleSetName = "ListingHeader";
            this.btnBatchClose.TabIndex = 109;
            ultraToolTipInfo3.ToolTipText = "Close batch";
            this.ToolTipManager.SetUltraToolTip(this.btnBatchClose, ultraToolTipInfo3);
            this.btnBatchClose.Click += new System.EventHandler(this.btnBatchClose_Click);
            // 
            // btnBatchSaveAs
            // 
            this.btnBatchSaveAs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance13.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance13.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnBatchSaveAs.Appearance = appearance13;
            this.btnBatchSaveAs.ImageSize = new System.Drawing.Size(20, 20);
            this.btnBatchSaveAs.Location = new System.Drawing.Point(200, 7);
            this.btnBatchSaveAs.Name = "btnBatchSaveAs";
            this.btnBatchSaveAs.Size = new System.Drawing.Size(28, 28);
            this.btnBatchSaveAs.StyleSetName = "ListingHeader";
            this.btnBatchSaveAs.TabIndex = 113;
            ultraToolTipInfo4.ToolTipText = "Save batch as";
            this.ToolTipManager.SetUltraToolTip(this.btnBatchSaveAs, ultraToolTipInfo4);
            this.btnBatchSaveAs.Click += new System.EventHandler(this.btnBatchSaveAs_Click);
            // 
            // btnBatchClearSort
            // 
            this.btnBatchClearSort.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance14.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance14.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnBatchClearSort.Appearance = appearance14;
            this.btnBatchClearSort.ImageSize = new System.Drawing.Size(20, 20);
            this.btnBatchClearSort.Location = new System.Drawing.Point(72, 7);
            this.btnBatchClearSort.Name = "btnBatchClearSort";
            this.btnBatchClearSort.Size = new System.Drawing.Size(28, 28);
            this.btnBatchClearSort.StyleSetName = "ListingHeader";
            this.btnBatchClearSort.TabIndex = 114;
            ultraToolTipInfo5.ToolTipText = "Clear sort order";
            this.ToolTipManager.SetUltraToolTip(this.btnBatchClearSort, ultraToolTipInfo5);
            this.btnBatchClearSort.Click += new System.EventHandler(this.btnBatchClearSort_Click);
            // 
            // btnBatchSave
            // 
            this.btnBatchSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance15.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance15.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnBatchSave.Appearance = appearance15;
            this.btnBatchSave.ImageSize = new System.Drawing.Size(20, 20);
            this.btnBatchSave.Location = new System.Drawing.Point(168, 7);
            this.btnBatchSave.Name = "btnBatchSave";
            this.btnBatchSave.Size = new System.Drawing.Size(28, 28);
            this.btnBatchSave.StyleSetName = "ListingHeader";
            this.btnBatchSave.TabIndex = 110;
            ultraToolTipInfo6.ToolTipText = "Save batch";
            this.ToolTipManager.SetUltraToolTip(this.btnBatchSave, ultraToolTipInfo6);
            this.btnBatchSave.Click += new System.EventHandler(this.btnBatchSave_Click);
            // 
            // btnBatchOpen
            // 
            this.btnBatchOpen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance16.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance16.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnBatchOpen.Appearance = appearance16;
            this.btnBatchOpen.ImageSize = new System.Drawing.Size(20, 20);
            this.btnBatchOpen.Location = new System.Drawing.Point(136, 7);
            this.btnBatchOpen.Name = "btnBatchOpen";
            this.btnBatchOpen.Size = new System.Drawing.Size(28, 28);
            this.btnBatchOpen.StyleSetName = "ListingHeader";
            this.btnBatchOpen.TabIndex = 111;
            ultraToolTipInfo7.ToolTipText = "Open batch";
            this.ToolTipManager.SetUltraToolTip(this.btnBatchOpen, ultraToolTipInfo7);
            this.btnBatchOpen.Click += new System.EventHandler(this.btnBatchOpen_Click);
            // 
            // btnBatchNew
            // 
            this.btnBatchNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance17.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance17.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnBatchNew.Appearance = appearance17;
            this.btnBatchNew.ImageSize = new System.Drawing.Size(20, 20);
            this.btnBatchNew.Location = new System.Drawing.Point(104, 7);
            this.btnBatchNew.Name = "btnBatchNew";
            this.btnBatchNew.Size = new System.Drawing.Size(28, 28);
            this.btnBatchNew.StyleSetName = "ListingHeader";
            this.btnBatchNew.TabIndex = 112;
            ultraToolTipInfo8.ToolTipText = "Create new batch";
            this.ToolTipManager.SetUltraToolTip(this.btnBatchNew, ultraToolTipInfo8);
            this.btnBatchNew.Click += new System.EventHandler(this.btnBatchNew_Click);
            // 
            // ToolTipManager
            // 
            this.ToolTipManager.ContainingControl = this;
            this.ToolTipManager.InitialDelay = 250;
            // 
            // Listing
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(924, 697);
            this.Controls.Add(this.sptForm);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Listing";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "ListingBase";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.sptForm.Panel1.ResumeLayout(false);
            this.sptForm.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sptForm)).EndInit();
            this.sptForm.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridBatch)).EndInit();
            this.pnlBatchHeader.ClientArea.ResumeLayout(false);
            this.pnlBatchHeader.ResumeLayout(false);
            this.pnlBatchButtons.ClientArea.ResumeLayout(false);
            this.pnlBatchButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
