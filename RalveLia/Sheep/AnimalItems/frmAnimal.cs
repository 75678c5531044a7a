/*
 * Animal listing for sheep. On load it runs one of several animal queries, chosen by the load
 * arguments, and wraps the result in a binding view; an optional batch pane holds a second list of
 * animals. Toolbar clicks, keyboard shortcuts and the batch button all lead into AddEvent or small
 * action methods, which act on the selected rows and open a modal dialog. Tools are found by
 * string keys, so the keys tested in Toolbars_ToolClick and ContextMenuPrep must match the keys
 * the designer creates. Dialogs that record data call Reload, which refills both lists in place
 * and restores scroll position and selection; lighter edits only call UpdateView.
 */
using ValraLin.Controls.Buttons;
using RalveLia.Common;
using RalveLia.Common.Membership;
using RalveLia.Data;
using RalveLia.Data.Db.Farm;
using RalveLia.Data.Hardware.Agrident.Awr300.Enums;
using RalveLia.Data.Sheep;
using RalveLia.Data.Sheep.EventHandlers;
using RalveLia.Sheep.BcsItems;
using RalveLia.Sheep.BirthItems;
using RalveLia.Sheep.DeathItems;
using RalveLia.Sheep.DummyOnItems;
using RalveLia.Sheep.EventItems;
using RalveLia.Sheep.FoundItems;
using RalveLia.Sheep.ManagementGroupItems;
using RalveLia.Sheep.MissingItems;
using RalveLia.Sheep.MovementItems;
using RalveLia.Sheep.MovementItems.Holdings;
using RalveLia.Sheep.MovementItems.Off;
using RalveLia.Sheep.MovementItems.On;
using RalveLia.Sheep.Properties;
using RalveLia.Sheep.PurchaseItems;
using RalveLia.Sheep.RelocateItems;
using RalveLia.Sheep.RetagItems;
using RalveLia.Sheep.RetainItems;
using RalveLia.Sheep.SaleItems;
using RalveLia.Sheep.ScanItems;
using RalveLia.Sheep.TaggingItems;
using RalveLia.Sheep.TagBatchItems;
using RalveLia.Sheep.TransferItems;
using RalveLia.Sheep.TreatmentItems;
using RalveLia.Sheep.WeightItems;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using ValraLin;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Data.Eartag;
using ValraLin.Data.Hardware;
using ValraLin.Data.Hardware.Gallagher;
using ValraLin.Forms;
using ValraLin.Grid;
using ValraLin.Grid.Layout;
using Awr300Alerts = ValraLin.Hardware.Agrident.Awr300.Tools.Alerts;
using ValraLin.Hardware.Agrident.Awr300.Tools.Upload;
using ValraLin.Hardware.DeviceReader;
using ValraLin.Hardware.Gallagher.Hr5.Tools.DraftList;
using XrsAlerts = ValraLin.Hardware.TruTest.Xrs.Tools.Alerts;
using Xrs2Alerts = ValraLin.Hardware.TruTest.Xrs2.Tools.Alerts;
using System;
using EventType = RalveLia.Data.Sheep.Enums.EventType;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Images = RalveLia.Common.Images;
using DeviceType = ValraLin.Data.Hardware.Enums.HardwareDevice;

namespace RalveLia.Sheep.AnimalItems{
    /// <summary>
    /// Listing for animals
    /// </summary>
    public partial class frmAnimal : frmAnimalGeneric {
        #region Constructors

        /// <summary>
        /// Builds the designer controls and stores the load arguments. Nothing is queried here;
        /// OnLoad reads loadArgs later to choose which animals to show.
        /// </summary>
        public frmAnimal(FormLoadArgs args){
            InitializeComponent();

            loadArgs = args;
        }
        #endregion

        #region Methods

        #region Standard Overrides

        /// <summary>
        /// Exactly one selected row opens the single-animal editor, and two or more open the
        /// multi-animal editor. With no selection nothing happens. Either dialog refreshes the grid
        /// only through UpdateView on OK, so no data is read again from the store.
        /// </summary>
        protected override void EditItem() {
            if(SelectedRowCount() == 1) {
                using(frmEditAnimal form = new frmEditAnimal(SelectedObject())) {
                    if(form.ShowDialog() == DialogResult.OK) {
                        UpdateView();
                    }
                }
            }else if(SelectedRowCount() > 1) {
                using(frmEditAnimalMulti form = new frmEditAnimalMulti(SelectedObjects().ToList())) {
                    if(form.ShowDialog() == DialogResult.OK) {
                        UpdateView();
                    }
                }
            }
        }

        /// <summary>
        /// The selected animals leave the lists only after the delete dialog returns OK. Cancelling
        /// leaves both lists untouched.
        /// </summary>
        protected override void DeleteItem() {
            if(!AnySelectedRows()) {
                return;
            }

            // The selection is copied into a list so the dialog and the removal loop below work on
            // the same fixed set of animals.
            List<Animal> animals = SelectedObjects().ToList();

            using(frmDeleteAnimals form = new frmDeleteAnimals(animals)) {
                if(form.ShowDialog() == DialogResult.OK) {
                    foreach(Animal animal in animals) {
                        // Each animal is taken out of the main list and out of the batch list.
                        // bSource can be null, which Reload also checks for, so the
                        // null-conditional call skips it when there is no batch list.
                        mSource.Remove(animal);
                        bSource?.Remove(animal);
                    }
                    // Only the view is refreshed. The removed animals are not read back from the
                    // store.
                    UpdateView();
                }
            }
        }

        /// <summary>
        /// Fills out the default grid to be used
        /// </summary>
        /// <returns>Grid layout to use</returns>
        protected override GridLayoutTable DefaultLayout() {
            // Each column gets glt.Count as its third argument, which is the count before the add.
            // So ManagementTag gets 0 and Flock gets 4, in the order written, and inserting a line
            // shifts every column after it by one.
            GridLayoutTable glt = new GridLayoutTable();
            glt.Add("ManagementTag", false, glt.Count, 90, "MTag");
            glt.Add("Eartag", false, glt.Count, 150, "Eartag");
            glt.Add("DateOfBirth", false, glt.Count, 90, "Birth Date");
            glt.Add("AnimalBreed", false, glt.Count, 80, "Breed");
            glt.Add("Flock", false, glt.Count, 90, "Flock");

            return glt;
        }

        protected override void FormatGrid(CyvirenGrid grd) {
            // All grid formatting comes from the shared animal format, so column styling is
            // changed there and not in this form.
            GridFormat.Animal.Load(grd);
        }

        /// <summary>
        /// base.OnLoad runs first, then the default data checks, then the choice of mSource.
        /// MainList is built last because it wraps whichever list mSource holds when that line
        /// runs.
        /// </summary>
        protected override void OnLoad(EventArgs e){
            base.OnLoad(e);

            // If no sheep types or flocks exist yet, defaults are created so neither global list
            // is empty when the listing opens.
            if (!Globals.SheepTypes.Any()){
                SheepTypeFactory.CreateDefaultSheepTypes();
            }

            if (!Globals.SheepFlocks.Any()){
                FlockFactory.CreateDefaultFlock();
            }

            btnOpenBatch.LoadImages(Images.Size24x24.Normal.FindFolder, Images.Size24x24.Hot.FindFolder);

            batchtype = RalveLia.Data.Common.Enums.BatchType.SheepAnimal;

            //Load Form
            switch (loadArgs.LoadType){
                // Any LoadType without a case, such as 2, falls here to the on-farm list. The
                // cases are not in numeric order. Reload repeats this switch without the headings,
                // so a new case must be added in both places; otherwise a reload would replace its
                // animals with the on-farm list.
                default:
                    heading = "Sheep On Farm ";
                    mSource = AnimalFactory.LoadOnFarm();
                    break;

                case 0:
                    heading = "All Sheep ";
                    mSource = AnimalFactory.LoadAll();
                    break;

                case 3:
                    heading = "Sheep Off Farm ";
                    mSource = AnimalFactory.LoadOffFarm();
                    break;

                case 1:
                    // Cases 1 and 14 cast Parameters[0] to string and case 6 casts it to int. A
                    // value of another type throws InvalidCastException, and a missing first
                    // parameter also throws. For example, the query UK01 gives the heading "Find
                    // 'UK01' ".
                    string query = (string)loadArgs.Parameters[0];

                    heading = "Find '" + query + "' ";

                    mSource = AnimalFactory.LoadFind(query);
                    break;

                case 4:
                    mSource = AnimalFactory.LoadAssuranceOnFarm();
                    heading = "Assured On Farm ";
                    break;

                case 5:
                    mSource = AnimalFactory.LoadAssuranceEligible();
                    heading = "Unassured On Farm For 60+ Days ";
                    break;

                case 6:
                    int BatchId = (int)loadArgs.Parameters[0];
                    // The batch record is loaded only for its name, which becomes the heading. The
                    // animals come from LoadBatch using the same id.
                    Batch batch = BatchFactory.Load(BatchId, Connection.DbConnection);

                    mSource = AnimalFactory.LoadBatch(BatchId);
                    heading = batch.BatchName + " ";
                    break;

                case 7:
                    mSource = AnimalFactory.LoadWithEventAfterDeath();
                    heading = "Sheep with Events Recorded After Death ";
                    break;

                case 8:
                    mSource = AnimalFactory.LoadWithEventAfterSale();
                    heading = "Sheep with Events Recorded After Sale ";
                    break;

                case 10:
                    mSource = AnimalFactory.LoadWithEventBeforePurchase();
                    heading = "Sheep with Events Recorded Before Purchase ";
                    break;

                case 11:
                    mSource = AnimalFactory.LoadWithDoubleBirths();
                    heading = "Sheep with Multiple Births Recorded ";
                    break;

                case 12:
                    mSource = AnimalFactory.LoadWithDoublePurchases();
                    heading = "Sheep with Multiple Purchases Recorded ";
                    break;

                case 13:
                    mSource = AnimalFactory.LoadWithDoubleSales();
                    heading = "Sheep with Multiple Sales Recorded ";
                    break;

                case 9:
                    mSource = AnimalFactory.LoadWithDoubleDeaths();
                    heading = "Sheep with Multiple Deaths Recorded ";
                    break;

                case 14:
                    string groupId = (string)loadArgs.Parameters[0];
                    mSource = AnimalFactory.LoadEventGroupId(groupId);
                    heading = "Sheep in Event ";
                    break;
            }

            // MainList wraps the list object held in mSource. Reload clears and refills that same
            // object instead of assigning a new one, so this view stays attached to the refreshed
            // data.
            MainList = new BindingListView<Animal>(mSource);

            // Passes the toolbar manager to the base for the context menu. ContextMenuPrep later
            // sets which of its tools are enabled.
            SetContextMenu(Toolbars);
        }

        #endregion

        #region Standard Overrides

        /// <summary>
        /// A plain letter records an event. The letters match those shown in the Events menu
        /// captions, for example B for Births and L for Missing.
        /// </summary>
        protected override void OnKeyUp(KeyEventArgs e) {
            base.OnKeyUp(e);

            // Any Alt or Shift combination is ignored, so Shift+B does not add a birth.
            if (e.Alt || e.Shift) {
                return;
            }

            // With Control held, only Ctrl+C acts, copying the selected eartags. Every other
            // Control combination returns here so it cannot reach the letter shortcuts below.
            if (e.Control) {
                if (e.KeyCode == Keys.C) {
                    ClipboardEartag();
                }

                return;
            }

            // While either filter box has focus, letters are typed text and must not open event
            // dialogs.
            if (mainfilter.ContainsFocus || batchfilter.ContainsFocus) {
                return;
            }

            switch (e.KeyCode) {
                case Keys.B:
                    AddEvent(new SheepEventArgs { EventType = EventType.Birth });
                    break;

                case Keys.P:
                    AddEvent(new SheepEventArgs { EventType = EventType.Purchase });
                    break;

                case Keys.M:
                    AddEvent(new SheepEventArgs { EventType = EventType.MovementOn });
                    break;

                case Keys.R:
                    AddEvent(new SheepEventArgs { EventType = EventType.Retainment });
                    break;

                case Keys.S:
                    AddEvent(new SheepEventArgs { EventType = EventType.Sale });
                    break;

                case Keys.D:
                    AddEvent(new SheepEventArgs { EventType = EventType.Death });
                    break;

                case Keys.L:
                    AddEvent(new SheepEventArgs { EventType = EventType.Missing });
                    break;

                case Keys.F:
                    AddEvent(new SheepEventArgs { EventType = EventType.Found });
                    break;

                case Keys.G:
                    AddEvent(new SheepEventArgs { EventType = EventType.Tagging });
                    break;

                case Keys.C:
                    // Tag replacement is allowed for no row or one row. This is the same rule
                    // ContextMenuPrep applies to the TagReplacement tool through
                    // SelectedRowCount() < 2.
                    if (SelectedRowCount() <= 1){
                        AddEvent(new SheepEventArgs { EventType = EventType.Retag });
                    }
                    break;

                case Keys.T:
                    AddEvent(new SheepEventArgs { EventType = EventType.Treatment });
                    break;

                case Keys.W:
                    AddEvent(new SheepEventArgs { EventType = EventType.Weigh });
                    break;

            }
        }

        #endregion

        /// <summary>
        /// The batch and its heading are assigned before PrepareBatch and OnLoadBatch are called.
        /// The pane is uncollapsed only after UpdateView has refreshed it. The status line shows a
        /// progress message first and a result message at the end.
        /// </summary>
        private void OpenBatch(Batch selectedBatch) {
            StatusMessage("Opening Batch...");

            batch = selectedBatch;
            batchheading = batch.BatchName + " ";
            PrepareBatch();

            OnLoadBatch();

            UpdateView();

            sptForm.Panel2Collapsed = false;

            StatusMessage("Opened Batch '" + batch.BatchName + "'");
        }

        /// <summary>
        /// The tag batch dialog has two outcomes that matter. OK sends the chosen event, session
        /// and items to AddEvent. Retry loads the batch with the returned BatchId into the batch
        /// pane. Any other result does nothing.
        /// </summary>
        private void btnOpenBatch_Click(object sender, EventArgs e) {
            using (frmTagBatch form = new frmTagBatch((int)frmTagBatch.BatchType.Batch, false)) {
                DialogResult dialogResult = form.ShowDialog();

                if (dialogResult == DialogResult.OK) {
                    // addItems is false, so the items chosen in the batch dialog are kept instead
                    // of being replaced by the grid selection.
                    AddEvent(new SheepEventArgs {
                        EventType = form.SelectedEvent,
                        Session = form.Selected,
                        SessionItems = form.SelectedItems
                    }, addItems: false);
                }else if(dialogResult == DialogResult.Retry) {
                    OpenBatch(BatchFactory.Load(form.BatchId, Connection.DbConnection));
                }
            }
        }

        /// <summary>
        /// Runs the base preparation first, then sets enabled states from the selection count. With
        /// no row selected, every tool listed here is off except TagReplacement. With one row, all
        /// are on. With three rows, TagReplacement, Genealogy, ViewEvents and ViewMovements are
        /// off, while the set, remove, delete and report tools stay on.
        /// </summary>
        protected override void ContextMenuPrep() {
            base.ContextMenuPrep();

            // Each key here must match a key created in the designer's tool list.
            Toolbars.Tools["TagReplacement"].SharedProps.Enabled = SelectedRowCount() < 2;
            Toolbars.Tools["DeleteItem"].SharedProps.Enabled = SelectedRowCount() > 0;
            Toolbars.Tools["Genealogy"].SharedProps.Enabled = SelectedRowCount() == 1;

            Toolbars.Tools["SetManagementGroup"].SharedProps.Enabled = SelectedRowCount() > 0;
            Toolbars.Tools["SetManagementTags"].SharedProps.Enabled = SelectedRowCount() > 0;
            Toolbars.Tools["SetSprayNumbers"].SharedProps.Enabled = SelectedRowCount() > 0;

            Toolbars.Tools["RemoveManagementTag"].SharedProps.Enabled = SelectedRowCount() > 0;
            Toolbars.Tools["RemoveManagementGroup"].SharedProps.Enabled = SelectedRowCount() > 0;
            Toolbars.Tools["RemoveSprayNumber"].SharedProps.Enabled = SelectedRowCount() > 0;

            Toolbars.Tools["ViewEvents"].SharedProps.Enabled = SelectedRowCount() == 1;
            Toolbars.Tools["ViewMovements"].SharedProps.Enabled = SelectedRowCount() == 1;

            Toolbars.Tools["ReportsGenealogy"].SharedProps.Enabled = SelectedRowCount() > 0;
            Toolbars.Tools["ReportsEwePerformance"].SharedProps.Enabled = SelectedRowCount() > 0;
        }

        /// <summary>
        /// Refreshes the main list, and the batch list if there is one, from the data store while
        /// keeping the user's place. Scroll positions and selected primary keys are read before the
        /// lists are cleared. Scroll positions are written back after refilling, and the selections
        /// are reapplied by key after UpdateView.
        /// </summary>
        private void Reload() {
            CyvirenGrid grd;

            int mactive = 0;
            int bactive = 0;

            List<int> mActiveRows = new List<int>();

            grd = GetMainGrid();

            mactive = grd.ActiveRowScrollRegion.ScrollPosition;

            // Each selected row's ListObject is cast to Animal. The keys must be gathered before
            // Clear empties the list behind those rows.
            mActiveRows = grd.Selected.Rows.OfType<UltraGridRow>().Select(item => ((Animal)item.ListObject).PrimaryKey).ToList();

            mSource.Clear();

            // Uses the same cases as the switch in OnLoad. It leaves the heading unchanged and
            // adds into the existing list, so MainList stays bound to it.
            switch (loadArgs.LoadType){
                default:
                    mSource.AddRange(AnimalFactory.LoadOnFarm());
                    break;

                case 0:
                    mSource.AddRange(AnimalFactory.LoadAll());
                    break;

                case 3:
                    mSource.AddRange(AnimalFactory.LoadOffFarm());
                    break;

                case 1:
                    string query = (string)loadArgs.Parameters[0];

                    mSource.AddRange(AnimalFactory.LoadFind(query));
                    break;

                case 4:
                    mSource.AddRange(AnimalFactory.LoadAssuranceOnFarm());
                    break;

                case 5:
                    mSource.AddRange(AnimalFactory.LoadAssuranceEligible());
                    break;

                case 6:
                    int BatchId = (int)loadArgs.Parameters[0];

                    mSource.AddRange(AnimalFactory.LoadBatch(BatchId));
                    break;

                case 7:
                    mSource.AddRange(AnimalFactory.LoadWithEventAfterDeath());
                    break;

                case 8:
                    mSource.AddRange(AnimalFactory.LoadWithEventAfterSale());
                    break;

                case 10:
                    mSource.AddRange(AnimalFactory.LoadWithEventBeforePurchase());
                    break;

                case 11:
                    mSource.AddRange(AnimalFactory.LoadWithDoubleBirths());
                    break;

                case 12:
                    mSource.AddRange(AnimalFactory.LoadWithDoublePurchases());
                    break;

                case 13:
                    mSource.AddRange(AnimalFactory.LoadWithDoubleSales());
                    break;

                case 9:
                    mSource.AddRange(AnimalFactory.LoadWithDoubleDeaths());
                    break;

                case 14:
                    string groupId = (string)loadArgs.Parameters[0];

                    mSource.AddRange(AnimalFactory.LoadEventGroupId(groupId));
                    break;
            }

            // Restores the main grid's scroll position, which was read before the clear.
            grd.ActiveRowScrollRegion.ScrollPosition = mactive;

            List<int> bActiveRows = null;

            if (bSource != null){
                grd = GetBatchGrid();

                bactive = grd.ActiveRowScrollRegion.ScrollPosition;

                bActiveRows = grd.Selected.Rows.OfType<UltraGridRow>().Select(item => ((Animal)item.ListObject).PrimaryKey).ToList();

                // The batch ids must be copied before bSource.Clear, or there would be nothing
                // left to reload. For a batch holding animals 5, 9 and 12, the list is cleared and
                // refilled by LoadList with those three ids.
                List<int> ids = new List<int>(bSource.Select(item => item.PrimaryKey));

                bSource.Clear();

                bSource.AddRange(AnimalFactory.LoadList(ids));

                grd.ActiveRowScrollRegion.ScrollPosition = bactive;
            }

            // UpdateView runs before the selections are reapplied, so SelectRows and
            // SelectBatchRows work on the refreshed grid rows.
            UpdateView();

            SelectRows(mActiveRows);

            // bActiveRows stays null when bSource is null, which skips reselection in the batch
            // grid.
            if (bActiveRows != null) {
                SelectBatchRows(bActiveRows);
            }
        }

        /// <summary>
        /// Copies the selected eartags to the clipboard, one per line. Two animals tagged A and B
        /// give "A\nB".
        /// </summary>
        private void ClipboardEartag() {
            List<Animal> animals = SelectedObjects().ToList();

            // Returning on an empty selection keeps Clipboard.SetText from being called with an
            // empty string, which it rejects.
            if (animals.Count == 0) {
                return;
            }

            Clipboard.SetText(string.Join("\n", animals.Select(item => item.Eartag)));
        }

        /// <summary>
        /// Works only when exactly one animal is selected. The list is reloaded only when the
        /// history dialog reports Edited, so viewing without changes costs no reload.
        /// </summary>
        private void EditHistory() {
            if (SelectedRowCount() != 1) {
                return;
            }

            using (frmAnimalEvents form = new frmAnimalEvents(SelectedObject())) {
                form.ShowDialog();

                if (form.Edited) {
                    Reload();
                }
            }
        }

        #region Events

        /// <summary>
        /// Routes every event request to its dialog. When addItems is true and rows are selected,
        /// SessionItems is replaced with one ReadItem per selected animal, carrying only its
        /// eartag. With no selection the items stay as the caller passed them.
        /// </summary>
        private void AddEvent(SheepEventArgs e, bool addItems = true) {
            if (addItems && SelectedRowCount() > 0) {
                e.SessionItems = SelectedObjects().Select(item => new ReadItem {EarTag = item.Eartag}).ToList();
            }

            // Event types without a case here, such as MovementOff chosen in the batch dialog,
            // reach default and do nothing. MovementOn goes to AddMovement, which asks for the
            // actual kind of movement.
            switch (e.EventType) {
                default:
                    break;

                case EventType.Birth:
                    AddBirth(e);
                    break;

                case EventType.Purchase:
                    AddPurchase(e);
                    break;

                case EventType.Retainment:
                    AddRetain(e);
                    break;

                case EventType.Sale:
                    AddSale(e);
                    break;

                case EventType.Death:
                    AddDeath(e);
                    break;

                case EventType.MovementOn:
                    AddMovement(e);
                    break;

                case EventType.Missing:
                    AddMissing(e);
                    break;

                case EventType.Found:
                    AddFound(e);
                    break;

                case EventType.Tagging:
                    AddTagging(e);
                    break;

                case EventType.Retag:
                    AddTagReplacement(e);
                    break;

                case EventType.Treatment:
                    AddTreatment(e);
                    break;

                case EventType.Weigh:
                    AddWeigh(e);
                    break;

                case EventType.Scan:
                    AddScan(e);
                    break;

                case EventType.Bcs:
                    AddBcs(e);
                    break;
            }
        }

        /// <summary>
        /// Like the other event methods, this returns at once for read-only users. The birth dialog
        /// is seeded with the eartags from SessionItems, and the list is reloaded only on OK.
        /// </summary>
        private void AddBirth(SheepEventArgs e) {
            if (Authentication.IsReadOnly()) {
                return;
            }

            using (frmAddBirth form = new frmAddBirth()) {
                form.AddTags(e.TagsOnly());

                if (form.ShowDialog() == DialogResult.OK) {
                    Reload();
                }
            }
        }

        /// <summary>
        /// The purchase dialog opens without tags from e. A confirmed purchase prints its movement
        /// document before the list reloads.
        /// </summary>
        private void AddPurchase(SheepEventArgs e) {
            if (Authentication.IsReadOnly()) {
                return;
            }

            using (frmAddPurchase form = new frmAddPurchase()) {
                if (form.ShowDialog() == DialogResult.OK) {
                    form.PrintMovementDocument();
                    Reload();
                }
            }
        }

        /// <summary>
        /// The retainment dialog also opens without tags from e, and reloads the list only on OK.
        /// </summary>
        private void AddRetain(SheepEventArgs e) {
            if (Authentication.IsReadOnly()) {
                return;
            }

            using (frmAddRetainment form = new frmAddRetainment()) {
                if (form.ShowDialog() == DialogResult.OK) {
                    Reload();
                }
            }
        }

        /// <summary>
        /// Seeded with the selected eartags. After OK, the movement document is printed before
        /// Reload, as for purchases.
        /// </summary>
        private void AddSale(SheepEventArgs e) {
            if (Authentication.IsReadOnly()) {
                return;
            }

            using (frmAddSale form = new frmAddSale()) {
                form.AddTags(e.TagsOnly());

                if (form.ShowDialog() == DialogResult.OK) {
                    form.PrintMovementDocument();
                    Reload();
                }
            }
        }

        /// <summary>
        /// The death dialog is seeded with the selected eartags and reloads the list on OK.
        /// </summary>
        private void AddDeath(SheepEventArgs e) {
            if (Authentication.IsReadOnly()) {
                return;
            }

            using (frmAddDeath form = new frmAddDeath()) {
                form.AddTags(e.TagsOnly());

                if (form.ShowDialog() == DialogResult.OK) {
                    Reload();
                }
            }
        }

        /// <summary>
        /// Works in two steps. frmMovementType chooses the kind of movement and supplies MovedFrom,
        /// MovedTo, FlockFrom and FlockTo; cancelling it ends everything. Each kind then opens its
        /// own dialog with a different subset of those values, seeded with the selected eartags.
        /// </summary>
        private void AddMovement(SheepEventArgs e) {
            if (Authentication.IsReadOnly()) {
                return;
            }

            using (frmMovementType form = new frmMovementType()) {
                if (form.ShowDialog() != DialogResult.OK) {
                    return;
                }

                switch (form.MovementType) {
                    case EventType.MovementOn:
                        // A movement on uses MovedFrom, MovedTo and FlockTo, prints its document
                        // after OK, then reloads.
                        using (frmAddMovementOn frm = new frmAddMovementOn(form.MovedFrom, form.MovedTo, form.FlockTo)) {
                            frm.AddTags(e.TagsOnly());

                            if (frm.ShowDialog() == DialogResult.OK) {
                                frm.PrintMovementDocument();
                                Reload();
                            }
                        }

                        break;

                    // HoldingOff and HoldingOn share one dialog, which receives both flocks as
                    // well as MovedFrom and MovedTo.
                    case EventType.MovementHoldingOff:
                    case EventType.MovementHoldingOn:
                        using(frmAddMovementHolding frm = new frmAddMovementHolding(form.MovedFrom, form.MovedTo, form.FlockFrom, form.FlockTo)) {
                            frm.AddTags(e.TagsOnly());

                            if(frm.ShowDialog() == DialogResult.OK) {
                                frm.PrintMovementDocument();
                                Reload();
                            }
                        }

                        break;
                    case EventType.MovementOff:
                        // A movement off uses FlockFrom but not FlockTo, and prints its document
                        // after OK.
                        using(frmAddMovementOff frm = new frmAddMovementOff(form.MovedFrom, form.MovedTo, form.FlockFrom)) {
                            frm.AddTags(e.TagsOnly());

                            if(frm.ShowDialog() == DialogResult.OK) {
                                frm.PrintMovementDocument();
                                Reload();
                            }
                        }

                        break;
                    // Relocate and Transfer print no movement document; they only reload on OK.
                    // Transfer receives MovedTo and both flocks, but not MovedFrom.
                    case EventType.Relocate:
                        using(frmAddRelocate frm = new frmAddRelocate(form.MovedFrom, form.MovedTo, form.FlockTo)) {
                            frm.AddTags(e.TagsOnly());

                            if(frm.ShowDialog() == DialogResult.OK) {
                                Reload();
                            }
                        }

                        break;

                    case EventType.Transfer:
                        using(frmAddTransfer frm = new frmAddTransfer(form.MovedTo, form.FlockFrom, form.FlockTo)) {
                            frm.AddTags(e.TagsOnly());

                            if(frm.ShowDialog() == DialogResult.OK) {
                                Reload();
                            }
                        }

                        break;
                }
            }
        }

        /// <summary>
        /// Seeded with the selected eartags; reloads on OK.
        /// </summary>
        private void AddMissing(SheepEventArgs e) {
            if (Authentication.IsReadOnly()) {
                return;
            }

            using (frmAddMissing form = new frmAddMissing()) {
                form.AddTags(e.TagsOnly());

                if (form.ShowDialog() == DialogResult.OK) {
                    Reload();
                }
            }
        }

        /// <summary>
        /// Seeded with the selected eartags; reloads on OK.
        /// </summary>
        private void AddFound(SheepEventArgs e) {
            if (Authentication.IsReadOnly()) {
                return;
            }

            using (frmAddFound form = new frmAddFound()) {
                form.AddTags(e.TagsOnly());

                if (form.ShowDialog() == DialogResult.OK) {
                    Reload();
                }
            }
        }

        /// <summary>
        /// Seeded with the selected eartags; reloads on OK.
        /// </summary>
        private void AddTagging(SheepEventArgs e) {
            if (Authentication.IsReadOnly()) {
                return;
            }

            using (frmAddTagging form = new frmAddTagging()) {
                form.AddTags(e.TagsOnly());

                if (form.ShowDialog() == DialogResult.OK) {
                    Reload();
                }
            }
        }

        /// <summary>
        /// Can record several replacements in a row. The first dialog takes the selected eartags,
        /// and each later dialog starts from the previous Retag for as long as the user asks for
        /// another. The list is reloaded once at the end.
        /// </summary>
        private void AddTagReplacement(SheepEventArgs e) {
            if (Authentication.IsReadOnly()) {
                return;
            }

            bool reload = false;
            bool repeat = false;
            Retag retag = null;

            using (frmAddRetag form = new frmAddRetag(e.TagsOnly())) {
                // Only an OK on this first dialog sets reload. If the first dialog is cancelled,
                // no loop runs and nothing is reloaded.
                if (form.ShowDialog() == DialogResult.OK) {
                    retag = form.Retag;
                    repeat = form.AddAnother;
                    reload = true;
                }
            }

            // For example, OK with AddAnother opens a second dialog built from the first Retag. OK
            // there without AddAnother ends the loop, and a cancel also ends it. In both cases
            // reload is still true from the first dialog.
            while (repeat) {
                using (frmAddRetag form = new frmAddRetag(retag)) {
                    if (form.ShowDialog() == DialogResult.OK) {
                        retag = form.Retag;
                        repeat = form.AddAnother;
                    }else {
                        repeat = false;
                    }
                }
            }

            if (reload) {
                Reload();
            }
        }

        private void AddTreatment(SheepEventArgs e) {
            if (Authentication.IsReadOnly()) {
                return;
            }

            using (frmAddTreatment form = new frmAddTreatment()) {
                form.AddTags(e.TagsOnly());

                if (form.ShowDialog() == DialogResult.OK) {
                    Reload();
                }
            }
        }

        /// <summary>
        /// Weigh, scan and body condition dialogs take e.Session and e.SessionItems directly
        /// instead of a tag list. This lets a session chosen through the batch button reach them.
        /// </summary>
        private void AddWeigh(SheepEventArgs e) {
            if (Authentication.IsReadOnly()) {
                return;
            }

            using (frmAddWeight form = new frmAddWeight(e.Session, e.SessionItems)) {
                if (form.ShowDialog() == DialogResult.OK) {
                    Reload();
                }
            }
        }

        /// <summary>
        /// Same pattern as weighing, using the session and items from e.
        /// </summary>
        private void AddScan(SheepEventArgs e) {
            if (Authentication.IsReadOnly()) {
                return;
            }

            using (frmAddScan form = new frmAddScan(e.Session, e.SessionItems)) {
                if (form.ShowDialog() == DialogResult.OK) {
                    Reload();
                }
            }
        }

        /// <summary>
        /// Same pattern as weighing, using the session and items from e.
        /// </summary>
        private void AddBcs(SheepEventArgs e) {
            if (Authentication.IsReadOnly()) {
                return;
            }

            using (frmAddBcs form = new frmAddBcs(e.Session, e.SessionItems)) {
                if (form.ShowDialog() == DialogResult.OK) {
                    Reload();
                }
            }
        }
        #endregion

        /// <summary>
        /// Opens only for exactly one selected animal. The dialog is read-only from here, so
        /// nothing is refreshed afterwards.
        /// </summary>
        private void Genealogy() {
            if (SelectedRowCount() != 1) {
                return;
            }

            using (frmGenealogy form = new frmGenealogy(SelectedObject())) {
                form.ShowDialog();
            }
        }

        /// <summary>
        /// Returns for read-only users; reloads after a confirmed import.
        /// </summary>
        private void ImportIndividualSheep() {
            if (Authentication.IsReadOnly()) {
                return;
            }

            using (frmAddDummyOn form = new frmAddDummyOn()) {
                if (form.ShowDialog() == DialogResult.OK) {
                    Reload();
                }
            }
        }

        /// <summary>
        /// Opened modeless with Show and not placed in a using block, so the window stays open on
        /// its own after this method returns.
        /// </summary>
        private void FlockVsIndividual() {
            new frmEventTally().Show();
        }

        /// <summary>
        /// Modal. The listing is not refreshed afterwards.
        /// </summary>
        private void ViewManagementGroups() {
            using (frmManagementGroup form = new frmManagementGroup(false)) {
                form.ShowDialog();
            }
        }

        /// <summary>
        /// There is no selection check here; ContextMenuPrep disables SetManagementTags when
        /// nothing is selected. A confirmed change reloads the list.
        /// </summary>
        private void SetManagementTags() {
            using (frmEditManagementTags form = new frmEditManagementTags(SelectedObjects().ToList())) {
                if (form.ShowDialog() == DialogResult.OK) {
                    Reload();
                }
            }
        }

        /// <summary>
        /// After OK only the view is refreshed, not reloaded, so the changes must already be
        /// visible in the Animal objects held in the lists.
        /// </summary>
        private void SetManagementGroup() {
            if (!AnySelectedRows()) {
                return;
            }

            using (frmSetManagementGroup form = new frmSetManagementGroup(SelectedObjects().ToList())) {
                if (form.ShowDialog() == DialogResult.OK) {
                    UpdateView();
                }
            }
        }

        /// <summary>
        /// No selection check here either; the tool is disabled without a selection. OK reloads the
        /// list.
        /// </summary>
        private void SetSprayNumbers() {
            using (frmSetSprayNumbers form = new frmSetSprayNumbers(SelectedObjects().ToList())) {
                if (form.ShowDialog() == DialogResult.OK) {
                    Reload();
                }
            }
        }

        /// <summary>
        /// managementType comes from Toolbars_ToolClick: 0 for RemoveManagementTag, 1 for
        /// RemoveManagementGroup and 2 for RemoveSprayNumber. After OK only UpdateView runs.
        /// </summary>
        private void RemoveManagement(int managementType) {
            if (!AnySelectedRows()) {
                return;
            }

            using (frmRemoveManagement form = new frmRemoveManagement(SelectedObjects().ToList(), managementType)) {
                if (form.ShowDialog() == DialogResult.OK) {
                    UpdateView();
                }
            }
        }

        /// <summary>
        /// Navigates to the events index for one animal, passing its id and eartag in a
        /// FormLoadArgs whose first argument is 1.
        /// </summary>
        private void ViewEvents() {
            if (SelectedRowCount() != 1) {
                return;
            }

            Animal animal = SelectedObject();

            Navigate(new FormNavigationItem(MenuSections.Sheep_Events_Index, new FormLoadArgs(1, animal.AnimalId, animal.Eartag)));
        }

        /// <summary>
        /// Same as ViewEvents but for the combined movements index.
        /// </summary>
        private void ViewMovements() {
            if (SelectedRowCount() != 1) {
                return;
            }

            Animal animal = SelectedObject();

            Navigate(new FormNavigationItem(MenuSections.Sheep_CombinedMoves_Index, new FormLoadArgs(1, animal.AnimalId, animal.Eartag)));
        }

        /// <summary>
        /// Each selected eartag is parsed, its chip number taken, and the result formatted as a
        /// Gallagher EID. This gives one entry per selected animal, in selection order, for the
        /// draft list dialog.
        /// </summary>
        private void HardwareGallagherDraftList() {
            if (SelectedRowCount() == 0) {
                return;
            }

            List<string> eids = new List<string>();
            eids.AddRange(SelectedObjects().Select(animal => GallagherFormatter.FormatEid(TagParser.ParseTag(animal.Eartag).ChipNumber)));

            using (frmAddDraftList form = new frmAddDraftList(eids)) {
                form.ShowDialog();
            }
        }

        private void HardwareAwr300ControlPanel() {
            Navigate(new FormNavigationItem(MenuSections.HardwareAgridentAwr300Index));
        }

        /// <summary>
        /// Requires a selection and a successful device connection. The alert dialog opens inside
        /// the connection dialog's using block. Its eartags are read from each row's Eartag cell
        /// rather than from the Animal objects, so they depend on that column key.
        /// </summary>
        private void HardwareAwr300SetAlerts() {
            if (!AnySelectedRows()) {
                return;
            }

            using (frmConnect form = new frmConnect(DeviceType.Awr300)) {
                if (form.ShowDialog() != DialogResult.OK) {
                    return;
                }

                using (Awr300Alerts.frmAddAlertTags alert = new Awr300Alerts.frmAddAlertTags(SelectedRows().Select(item => (string)item.GetCellValue("Eartag")).ToList())) {
                    alert.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Needs no selection, only a successful connection. The alert list is opened with
        /// selectable set to false.
        /// </summary>
        private void HardwareAwr300ManageAlerts() {
            using (frmConnect form = new frmConnect(DeviceType.Awr300)) {
                if (form.ShowDialog() != DialogResult.OK) {
                    return;
                }

                using (Awr300Alerts.frmAlerts manage = new Awr300Alerts.frmAlerts(selectable: false)) {
                    manage.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Proceeds only if the user answers Yes to the overwrite warning. The selected animals are
        /// cast to DataItem, which throws InvalidCastException for any element that is not one.
        /// With no selection the upload list is empty.
        /// </summary>
        private void HardwareAwr300UploadData() {
            if (PhsMessageDialog.Show("Agrident AWR300 Upload Data", Resources.Overwrite_Awr300UploadSheep, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes) {
                return;
            }

            using (frmUpload form = new frmUpload(SelectedObjects().Cast<DataItem>().ToList(), Awr300DataSet.CreateUpload(1))) {
                form.ShowDialog();
            }
        }

        private void HardwareTruTestXrsControlPanel() {
            Navigate(new FormNavigationItem(MenuSections.HardwareTruTestXrs2Index));
        }

        /// <summary>
        /// Requires a selection. The connection dialog is closed before the alert dialog opens, and
        /// a cancelled connection returns before the alert dialog is reached.
        /// </summary>
        private void HardwareTruTestXrsSetAlerts() {
            if (!AnySelectedRows()) {
                return;
            }

            using (frmConnect form = new frmConnect(DeviceType.TruTest)) {
                if (form.ShowDialog() != DialogResult.OK) {
                    return;
                }
            }

            using (XrsAlerts.frmSetAlert alert = new XrsAlerts.frmSetAlert(SelectedRows().Select(item => (string)item.GetCellValue("Eartag")).ToList())) {
                alert.ShowDialog();
            }
        }

        /// <summary>
        /// Needs no selection. The alert list opens inside the connection dialog's using block with
        /// false as its argument.
        /// </summary>
        private void HardwareTruTestXrsManageAlerts() {
            using (frmConnect form = new frmConnect(DeviceType.TruTest)) {
                if (form.ShowDialog() != DialogResult.OK) {
                    return;
                }

                using (XrsAlerts.frmAlerts alert = new XrsAlerts.frmAlerts(false)) {
                    alert.ShowDialog();
                }
            }
        }

        private void HardwareTruTestXrs2ControlPanel() {
            Navigate(new FormNavigationItem(MenuSections.HardwareTruTestXrs2Index));
        }

        /// <summary>
        /// Unlike the XRS variant, the connection dialog stays open while the alert dialog is
        /// shown. The eartags come from the Eartag cells of the selected rows.
        /// </summary>
        private void HardwareTruTestXrs2SetAlerts() {
            if (!AnySelectedRows()) {
                return;
            }

            using (frmConnect form = new frmConnect(DeviceType.TruTest)) {
                if (form.ShowDialog() != DialogResult.OK) {
                    return;
                }

                using (Xrs2Alerts.frmSetAlert alert = new Xrs2Alerts.frmSetAlert(SelectedRows().Select(item => (string)item.GetCellValue("Eartag")).ToList())) {
                    alert.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Needs no selection; opens the alert list once the connection succeeds.
        /// </summary>
        private void HardwareTruTestXrs2ManageAlerts() {
            using (frmConnect form = new frmConnect(DeviceType.TruTest)) {
                if (form.ShowDialog() != DialogResult.OK) {
                    return;
                }

                using (Xrs2Alerts.frmAlerts alert = new Xrs2Alerts.frmAlerts()) {
                    alert.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Builds the holding register report and ignores the selection.
        /// </summary>
        private void HoldingRegister() {
            Reports.Create.HoldingRegister();
        }

        /// <summary>
        /// Each report needs at least one selected animal and receives all of them.
        /// </summary>
        private void ReportsGenealogy() {
            if (AnySelectedRows()) {
                Reports.Create.Genealogy(SelectedObjects().ToList());
            }
        }

        private void ReportsEwePerformance() {
            if (AnySelectedRows()) {
                Reports.Create.EwePerformance(SelectedObjects().ToList());
            }
        }

        /// <summary>
        /// The base handler sees every key first. Keys with no case below, such as EditItem,
        /// DeleteItem and GridSetup, get no handling here beyond that call. Popup menu keys such as
        /// Events or Hardware also match nothing.
        /// </summary>
        private void Toolbars_ToolClick(object sender, ToolClickEventArgs e) {
            base.ToolClick(e.Tool.Key);

            switch (e.Tool.Key) {
                case "EditHistory":
                    EditHistory();
                    break;

                case "Births":
                    AddEvent(new SheepEventArgs {EventType = EventType.Birth});
                    break;

                case "Purchase":
                    AddEvent(new SheepEventArgs {EventType = EventType.Purchase});
                    break;

                // The Movement tool maps to MovementOn, which leads to AddMovement, where the user
                // chooses the actual kind.
                case "Movement":
                    AddEvent(new SheepEventArgs {EventType = EventType.MovementOn});
                    break;

                case "Retained":
                    AddEvent(new SheepEventArgs { EventType = EventType.Retainment });
                    break;

                case "Sale":
                    AddEvent(new SheepEventArgs { EventType = EventType.Sale });
                    break;

                case "Death":
                    AddEvent(new SheepEventArgs { EventType = EventType.Death });
                    break;

                case "Missing":
                    AddEvent(new SheepEventArgs { EventType = EventType.Missing });
                    break;

                case "Found":
                    AddEvent(new SheepEventArgs { EventType = EventType.Found });
                    break;

                case "Tagging":
                    AddEvent(new SheepEventArgs { EventType = EventType.Tagging });
                    break;

                // The menu path does not check the selection count again; ContextMenuPrep disables
                // this tool when two or more rows are selected.
                case "TagReplacement":
                    AddEvent(new SheepEventArgs { EventType = EventType.Retag });
                    break;

                case "Treatment":
                    AddEvent(new SheepEventArgs { EventType = EventType.Treatment });
                    break;

                case "Weigh":
                    AddEvent(new SheepEventArgs { EventType = EventType.Weigh });
                    break;

                case "AddScan":
                    AddEvent(new SheepEventArgs { EventType = EventType.Scan });
                    break;

                case "AddBcs":
                    AddEvent(new SheepEventArgs { EventType = EventType.Bcs });
                    break;

                case "Genealogy":
                    Genealogy();
                    break;

                case "ImportIndividualSheep":
                    ImportIndividualSheep();
                    break;

                case "FlockVsIndividual":
                    FlockVsIndividual();
                    break;

                case "ViewManagementGroups":
                    ViewManagementGroups();
                    break;

                case "SetManagementTags":
                    SetManagementTags();
                    break;

                case "SetManagementGroup":
                    SetManagementGroup();
                    break;

                case "SetSprayNumbers":
                    SetSprayNumbers();
                    break;

                // These three numbers are the only values passed to RemoveManagement.
                case "RemoveManagementTag":
                    RemoveManagement(0);
                    break;

                case "RemoveManagementGroup":
                    RemoveManagement(1);
                    break;

                case "RemoveSprayNumber":
                    RemoveManagement(2);
                    break;

                case "ViewEvents":
                    ViewEvents();
                    break;

                case "ViewMovements":
                    ViewMovements();
                    break;

                case "HardwareGallagherDraftList":
                    HardwareGallagherDraftList();
                    break;

                case "HardwareAwr300ControlPanel":
                    HardwareAwr300ControlPanel();
                    break;

                case "HardwareAwr300SetAlerts":
                    HardwareAwr300SetAlerts();
                    break;

                case "HardwareAwr300ManageAlerts":
                    HardwareAwr300ManageAlerts();
                    break;

                case "HardwareAwr300UploadData":
                    HardwareAwr300UploadData();
                    break;

                case "HardwareTruTestXrsControlPanel":
                    HardwareTruTestXrsControlPanel();
                    break;

                case "HardwareTruTestXrsSetAlerts":
                    HardwareTruTestXrsSetAlerts();
                    break;

                case "HardwareTruTestXrsManageAlerts":
                    HardwareTruTestXrsManageAlerts();
                    break;

                case "HardwareTruTestXrs2ControlPanel":
                    HardwareTruTestXrs2ControlPanel();
                    break;

                case "HardwareTruTestXrs2SetAlerts":
                    HardwareTruTestXrs2SetAlerts();
                    break;

                case "HardwareTruTestXrs2ManageAlerts":
                    HardwareTruTestXrs2ManageAlerts();
                    break;

                case "HoldingRegister":
                    HoldingRegister();
                    break;

                case "ReportsGenealogy":
                    ReportsGenealogy();
                    break;

                case "ReportsEwePerformance":
                    ReportsEwePerformance();
                    break;
            }
        }
        #endregion
    }
}
