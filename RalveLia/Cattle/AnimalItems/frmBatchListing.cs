/*
 * Shows batches, management groups and management pens on three tabs and turns the user's
 * selection into a result that the calling form reads after this modal dialog closes. Each grid is
 * bound to its own BindingListView, which its filter strip narrows and which is refreshed with
 * UpdateView after any edit, add, delete or combine. Toolbar and context-menu clicks reach
 * Toolbars_ToolClick, which dispatches by tool key; event actions are routed through PerformEvent
 * to the handler for the active tab. Selection actions write SelectedBatch/Group/Pen or the
 * Multiple lists, plus ReturnAction and sometimes SelectedEvent, then set DialogResult to OK,
 * which ends ShowDialog. Edit, delete, print, compare, combine and report actions open their own
 * dialogs and leave this form open.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Windows.Forms;
using RalveLia.Cattle.BatchItems;
using RalveLia.Cattle.ManagementGroupItems;
using RalveLia.Cattle.ManagementPenItems;
using RalveLia.Common.Membership;
using RalveLia.Data;
using RalveLia.Data.Cattle;
using RalveLia.Data.Db;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using ValraLin;
using ValraLin.Controls.DrawFilters;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Data.EntityList;
using ValraLin.Dialogs.Batching;
using ValraLin.Filter;
using ValraLin.Forms;
using ValraLin.Grid.Layout;
using Farm = RalveLia.Data.Db.Farm;


// ReSharper disable ArrangeRedundantParentheses

namespace RalveLia.Cattle.AnimalItems
{
    public partial class frmBatchListing : EditForm
    {
        #region Containers

        /// <summary>
        /// Batches loaded in the constructor; gridBatch is bound to this view and ftrBatch sets its
        /// Filter string.
        /// </summary>
        private readonly BindingListView<Batch> batchView;

        /// <summary>
        /// Management groups copied from Globals.CattleManagementGroups; AddGroup and the delete
        /// methods change its List, then call UpdateView.
        /// </summary>
        private readonly BindingListView<ManagementGroup> groupView;

        /// <summary>
        /// Management pens copied from Globals.CattleManagementPens; kept in step with gridPen the
        /// same way groupView is with gridGroup.
        /// </summary>
        private readonly BindingListView<ManagementPen> penView;

        #endregion

        /// <summary>
        /// Codes placed in ReturnAction so the caller knows which result properties to read once
        /// the dialog returns OK.
        /// </summary>
        public static class ReturnActionType
        {
            /// <summary>
            /// Stays in place when the dialog closes without any of the selection methods running,
            /// such as Close being clicked.
            /// </summary>
            public const int None = 0;
            public const int OpenBatch = 1;
            public const int LoadBatch = 2;
            public const int LoadManagementGroup = 3;
            public const int LoadManagementPen = 4;
            public const int BatchEvent = 5;
            public const int GroupEvent = 6;
            public const int PenEvent = 7;
            public const int PelvicMeasurement = 8;
            /// <summary>
            /// The Multiple codes are set instead of their single counterparts when more than one
            /// row was selected; the items are then in MultipleBatches, MultipleGroups or
            /// MultiplePens, not in SelectedBatch, SelectedGroup or SelectedPen.
            /// </summary>
            public const int BatchMultipleEvent = 9;
            public const int GroupMultipleEvent = 10;
            public const int PenMultipleEvent = 11;
            public const int LoadMultipleBatches = 12;
            public const int LoadMultipleGroups = 13;
            public const int LoadMultiplePens = 14;
        }

        /// <summary>Raised when a dialog opened from here asks for another screen; the opening listing navigates.</summary>
        public event FormNavigatorEventHandler NavigatorCall;

        /// <summary>
        /// With no subscriber the null-conditional call does nothing, so SelectReport still closes
        /// the form.
        /// </summary>
        private void Navigate(FormNavigationItem item) => NavigatorCall?.Invoke(this, item);

        /// <summary>
        /// Chains with groupType 1, which hits the default case of the tab switch and opens on the
        /// Batches tab.
        /// </summary>
        public frmBatchListing() : this(1)
        { }

        /// <summary>
        /// Stays at -1 unless BatchEvent, GroupEvent or PenEvent runs; those copy the code from the
        /// clicked toolbar tool.
        /// </summary>
        public int SelectedEvent { get; set; } = -1;

        /// <summary>
        /// groupType only picks the starting tab: 2 shows Management Groups, 3 shows Management
        /// Pens, any other value shows Batches.
        /// </summary>
        public frmBatchListing(int groupType)
        {
            InitializeComponent();

            SetHeader("Batches & Groups");

            // Replaces the tab control's draw filter with NoFocusRect.
            tbcTabs.DrawFilter = new NoFocusRect();

            // The using block disposes the connection once loading and binding are done.
            using (var connection = Farm.Connection.DbConnection)
            {
                connection.Open();

                //Batch List
                batchView = new BindingListView<Batch>(BatchFactory.LoadByType(102, Farm.Connection.DbConnection));

                //Management List
                groupView =
                    new BindingListView<ManagementGroup>(new BatchableList<ManagementGroup>());
                // The group and pen views start from empty BatchableLists and are filled with
                // AddRange from the results of RefreshAnimalCount; gridGroup and gridPen show the
                // AnimalCount column of those items under the # caption.
                groupView.AddRange(Globals.CattleManagementGroups.RefreshAnimalCount());

                penView =
                    new BindingListView<ManagementPen>(new BatchableList<ManagementPen>());
                penView.AddRange(Globals.CattleManagementPens.RefreshAnimalCount());

                // UpdateView runs after AddRange and before the grids are bound.
                groupView.UpdateView();
                penView.UpdateView();

                //Bind
                gridBatch.DataSource = batchView;
                gridGroup.DataSource = groupView;
                gridPen.DataSource = penView;
            }


            // The keys match the UltraTab Key values set in the designer; a key that was not in
            // Tabs would not select the intended page.
            switch (groupType)
            {
                case 2:
                    tbcTabs.SelectedTab = tbcTabs.Tabs["ManagementGroup"];
                    break;
                case 3:
                    tbcTabs.SelectedTab = tbcTabs.Tabs["ManagementPen"];
                    break;
                default:
                    tbcTabs.SelectedTab = tbcTabs.Tabs["Batch"];
                    break;
            }
        }

        //Results From Windows
        public Batch SelectedBatch { get; private set; }

        /// <summary>
        /// Set only by LoadGroup or GroupEvent with exactly one row selected; SelectedPen is set
        /// the same way by LoadPen and PenEvent.
        /// </summary>
        public ManagementGroup SelectedGroup { get; private set; }

        public ManagementPen SelectedPen { get; private set; }

        //Return
        public List<Batch> MultipleBatches { get; private set; }
        /// <summary>
        /// Filled only when more than one row was selected, as a new list made from the grid's
        /// selected rows in selection-collection order.
        /// </summary>
        public List<ManagementGroup> MultipleGroups { get; private set; }
        public List<ManagementPen> MultiplePens { get; private set; }

        /// <summary>
        /// Public setter, but inside this form only the selection methods write it, just before
        /// they set DialogResult.
        /// </summary>
        public int ReturnAction { get; set; }

        #region Load/Edit

        /// <summary>
        /// Acts only when exactly one batch row is selected; with none or several the toolbar click
        /// does nothing.
        /// </summary>
        private void OpenBatch()
        {
            if (gridBatch.Selected.Rows.Count == 1)
            {
                OpenBatch((Batch)gridBatch.Selected.Rows[0].ListObject);
            }
        }

        /// <summary>
        /// Also used by double-click, which passes the clicked row, so selection does not matter
        /// there.
        /// </summary>
        private void OpenBatch(Batch batch)
        {
            SelectedBatch = batch;
            ReturnAction = ReturnActionType.OpenBatch;
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// One selected row returns SelectedBatch with LoadBatch; two or more return all of them in
        /// MultipleBatches with LoadMultipleBatches; zero leaves the dialog open.
        /// </summary>
        private void LoadBatch()
        {
            if (gridBatch.Selected.Rows.Count == 1)
            {
                SelectedBatch = (Batch)gridBatch.Selected.Rows[0].ListObject;
                ReturnAction = ReturnActionType.LoadBatch;
                DialogResult = DialogResult.OK;
            }
            else if (gridBatch.Selected.Rows.Count > 1)
            {
                // OfType keeps only UltraGridRow items before each ListObject is cast to Batch.
                MultipleBatches = gridBatch.Selected.Rows
                    .OfType<UltraGridRow>()
                    .Select(item => (Batch)item.ListObject)
                    .ToList();

                ReturnAction = ReturnActionType.LoadMultipleBatches;
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// UpdateView is called after the edit dialog closes, whatever result it returns, so the
        /// grid re-reads the batch data.
        /// </summary>
        private void EditBatch(Batch batch)
        {
            using (var frm = new frmEditBatch(batch, Farm.Connection.DbConnection))
            {
                frm.ShowDialog();
                batchView.UpdateView();
            }
        }

        /// <summary>
        /// Reached from the Remove cell and, for a single selected row, from DeleteBatches; nothing
        /// changes unless the user answers Yes.
        /// </summary>
        private void DeleteBatch(Batch batch)
        {
            // The batch name passes through HtmlEncode before it goes into the message, so
            // characters such as < and & are escaped in the text.
            if (PhsMessageDialog.Show("Delete Batch", "Are you sure you want to delete batch " + HttpUtility.HtmlEncode(batch.BatchName), MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            // Delete is called on the entity first and Update then writes it through a database
            // connection; the batch object stays in batchView.List.
            batch.Delete();
            batch.Update(Farm.Connection.DbConnection);

            batchView.UpdateView();

            PhsMessageDialog.Show("Delete Batch", "Batch " + HttpUtility.HtmlEncode(batch.BatchName) + " deleted", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }



        /// <summary>
        /// One selected row goes through the Yes/No confirmation in DeleteBatch; two or more go to
        /// frmDeleteBatches, and the view is refreshed only if that dialog returns OK; zero rows do
        /// nothing.
        /// </summary>
        private void DeleteBatches()
        {
            var rowCount = gridBatch.Selected.Rows.Count;

            if (rowCount == 1)
            {
                DeleteBatch((Batch)gridBatch.Selected.Rows[0].ListObject);
            }
            else if (rowCount > 1)
            {
                // frmDeleteBatches receives Farm.Connection.GetConnection without calling it.
                using (var frm =
                    new frmDeleteBatches(
                        gridBatch.Selected.Rows.OfType<UltraGridRow>().Select(item => (Batch)item.ListObject).ToList(),
                        Farm.Connection.GetConnection))
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        batchView.UpdateView();
                    }
                }
            }
        }


        /// <summary>
        /// Prints the animals in one batch using the hidden printGrid; with zero or several batches
        /// selected nothing is printed.
        /// </summary>
        private void PrintBatch()
        {
            if (gridBatch.Selected.Rows.Count != 1)
            {
                return;
            }

            var batch = (Batch)gridBatch.Selected.Rows[0].ListObject;
            var factory = new AnimalFactory();
            var list = new BatchableList<Animal>();

            // LoadOrder gives a lookup from animal key to position within the batch.
            var batchOrder = BatchFactory.LoadOrder(factory.DatabaseConnection, batch.BatchId);

            // Animals that have no stored position get -1 and sort first; for example positions
            // {A:2, B:0} with C missing print as C, B, A. OrderBy is stable, so animals with equal
            // values keep their load order.
            foreach (var animal in factory.LoadBatchItems(batch.BatchId).OrderBy(item => batchOrder.TryGetValue(item.PrimaryKey, out var order) ? order : -1))
            {
                list.Add(animal);
            }


            // The layout name ends in ".Batch", unlike the group and pen prints, so batch printing
            // reads a separate saved layout.
            printGrid.LayoutName = typeof(frmAnimal)?.ToString() + ".Batch";
            printGrid.DataSource = list;

            // The animal column format is loaded after DataSource is set, and LoadLayout falls
            // back to frmAnimal.ListingDefaultLayout; PrintGroup and PrintPen use the same
            // sequence.
            GridFormat.Animal.Load(printGrid);
            printGrid.LoadLayout(false, frmAnimal.ListingDefaultLayout);

            printGrid.PrintGrid();
        }

        #endregion

        #region Compare/Combine

        /// <summary>
        /// Exactly two selected batches open the comparison with both filled in; any other count
        /// opens it empty.
        /// </summary>
        private void CompareBatch()
        {
            if (gridBatch.Selected.Rows.Count == 2)
            {
                using (var frm = new frmBatchCompare((Batch)gridBatch.Selected.Rows[0].ListObject, (Batch)gridBatch.Selected.Rows[1].ListObject))
                {
                    frm.ShowDialog();
                }
            }
            else
            {
                using (var frm = new frmBatchCompare())
                {
                    frm.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Needs at least two selected batches; frmCombineBatches gets the connection factory and
        /// reports CombinedBatch and DeleteOriginals.
        /// </summary>
        private void CombineBatches()
        {
            if (gridBatch.Selected.Rows.Count < 2)
            {
                return;
            }

            var combiningBatches = gridBatch.Selected.Rows.OfType<UltraGridRow>().Select(item => (Batch)item.ListObject).ToList();

            using (var frm = new frmCombineBatches(combiningBatches, Farm.Connection.GetConnection))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // The new batch is added to the in-memory list so it appears without reloading
                    // from the database.
                    batchView.List.Add(frm.CombinedBatch);

                    // Originals leave the list only when the dialog reports they were deleted;
                    // UpdateView runs once after both changes.
                    if (frm.DeleteOriginals)
                    {
                        foreach (var delBatch in combiningBatches)
                        {
                            batchView.List.Remove(delBatch);
                        }
                    }

                    batchView.UpdateView();
                }
            }
        }

        /// <summary>
        /// Same single/multiple split as LoadBatch, and also stores the event code from the tool
        /// click in SelectedEvent.
        /// </summary>
        private void BatchEvent(int eventType)
        {
            if (gridBatch.Selected.Rows.Count == 1)
            {
                SelectedBatch = (Batch)gridBatch.Selected.Rows[0].ListObject;
                SelectedEvent = eventType;
                ReturnAction = ReturnActionType.BatchEvent;
                DialogResult = DialogResult.OK;
            }
            else if (gridBatch.Selected.Rows.Count > 1)
            {
                MultipleBatches = gridBatch.Selected.Rows
                    .OfType<UltraGridRow>()
                    .Select(item => (Batch)item.ListObject)
                    .ToList();
                SelectedEvent = eventType;
                ReturnAction = ReturnActionType.BatchMultipleEvent;
                DialogResult = DialogResult.OK;
            }
        }

        #endregion

        #region Group Functions

        /// <summary>
        /// Same single/multiple rules as LoadBatch, using gridGroup; also runs on double-click, so
        /// a double-click with several rows selected returns them all.
        /// </summary>
        private void LoadGroup()
        {
            if (gridGroup.Selected.Rows.Count == 1)
            {
                SelectedGroup = (ManagementGroup)gridGroup.Selected.Rows[0].ListObject;
                ReturnAction = ReturnActionType.LoadManagementGroup;
                DialogResult = DialogResult.OK;
            }
            else if (gridGroup.Selected.Rows.Count > 1)
            {
                MultipleGroups = gridGroup.Selected.Rows
                    .OfType<UltraGridRow>()
                    .Select(item => (ManagementGroup)item.ListObject)
                    .ToList();
                ReturnAction = ReturnActionType.LoadMultipleGroups;
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Returns at once for read-only users; otherwise the new group is added only if no listed
        /// group has the same ManagementGroupId.
        /// </summary>
        private void AddGroup()
        {
            if (Authentication.IsReadOnly())
            {
                return;
            }

            using (var frm = new frmAddManagementGroup())
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // All returns true on an empty list, so the first group is always added.
                    if (groupView.List.All(item => item.ManagementGroupId != frm.ManagementGroup.ManagementGroupId))
                    {
                        groupView.List.Add(frm.ManagementGroup);
                    }

                    //Update List
                    groupView.UpdateView();
                }
            }
        }

        /// <summary>
        /// The grid refreshes only when the edit dialog returns OK.
        /// </summary>
        private void EditGroup(ManagementGroup group)
        {
            using (var frm = new frmEditManagementGroup(group))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    //Update List
                    groupView.UpdateView();
                }
            }
        }

        /// <summary>
        /// Wraps the one group in a list so the same delete dialog handles single and multiple
        /// deletes; the group leaves the view only on OK.
        /// </summary>
        private void DeleteGroup(ManagementGroup group)
        {
            using (var frm = new frmDeleteManagementGroup(new List<ManagementGroup>(new[] { group })))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    //Update List
                    groupView.List.Remove(group);
                    groupView.UpdateView();
                }
            }
        }

        /// <summary>
        /// Needs at least one selected group; every selected group goes to frmDeleteManagementGroup
        /// and all are removed from the list only if it returns OK.
        /// </summary>
        private void DeleteGroups()
        {
            if (gridGroup.Selected.Rows.Count < 1)
            {
                return;
            }

            var delGroups =
                gridGroup.Selected.Rows.Cast<UltraGridRow>().Select(item => (ManagementGroup)item.ListObject).ToList();
                
            using (var frm = new frmDeleteManagementGroup(delGroups))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    foreach (var group in delGroups)
                    {
                        groupView.List.Remove(group);
                    }
                    
                    //Update List
                    groupView.UpdateView();
                }
            }
        }

        /// <summary>
        /// Prints animals of one selected group, loaded with AnimalFactory.LoadManagementGroup,
        /// under the plain frmAnimal layout name.
        /// </summary>
        private void PrintGroup()
        {
            if (gridGroup.Selected.Rows.Count != 1)
            {
                return;
            }

            var group = (ManagementGroup)gridGroup.Selected.Rows[0].ListObject;

            printGrid.LayoutName = typeof(frmAnimal).ToString();
            printGrid.DataSource = AnimalFactory.LoadManagementGroup(group.ManagementGroupId);

            GridFormat.Animal.Load(printGrid);
            printGrid.LoadLayout(false, frmAnimal.ListingDefaultLayout);

            printGrid.PrintGrid();
        }

        /// <summary>
        /// Same single/multiple split as BatchEvent, returning GroupEvent or GroupMultipleEvent.
        /// </summary>
        private void GroupEvent(int eventType)
        {
            if (gridGroup.Selected.Rows.Count == 1)
            {
                SelectedGroup = (ManagementGroup)gridGroup.Selected.Rows[0].ListObject;
                SelectedEvent = eventType;
                ReturnAction = ReturnActionType.GroupEvent;
                DialogResult = DialogResult.OK;
            }
            else if (gridGroup.Selected.Rows.Count > 1)
            {
                MultipleGroups = gridGroup.Selected.Rows
                    .OfType<UltraGridRow>()
                    .Select(item => (ManagementGroup)item.ListObject)
                    .ToList();
                SelectedEvent = eventType;
                ReturnAction = ReturnActionType.GroupMultipleEvent;
                DialogResult = DialogResult.OK;
            }
        }

        #endregion

        #region Pen Functions

        /// <summary>
        /// Pen version of LoadGroup, also reached by double-clicking a pen row.
        /// </summary>
        private void LoadPen()
        {
            if (gridPen.Selected.Rows.Count == 1)
            {
                SelectedPen = (ManagementPen)gridPen.Selected.Rows[0].ListObject;
                ReturnAction = ReturnActionType.LoadManagementPen;
                DialogResult = DialogResult.OK;
            }
            else if (gridPen.Selected.Rows.Count > 1)
            {
                MultiplePens = gridPen.Selected.Rows
                    .OfType<UltraGridRow>()
                    .Select(item => (ManagementPen)item.ListObject)
                    .ToList();
                ReturnAction = ReturnActionType.LoadMultiplePens;
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Mirrors AddGroup: read-only users get nothing, and a pen whose ManagementPenId is
        /// already listed is not added again.
        /// </summary>
        private void AddPen()
        {
            if (Authentication.IsReadOnly())
            {
                return;
            }

            using (var frm = new frmAddManagementPen())
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    if (penView.List.All(item => item.ManagementPenId != frm.ManagementPen.ManagementPenId))
                    {
                        penView.List.Add(frm.ManagementPen);
                    }

                    //Update List
                    penView.UpdateView();
                }
            }
        }

        /// <summary>
        /// The pen grid refreshes only when the edit dialog returns OK.
        /// </summary>
        private void EditPen(ManagementPen Pen)
        {
            using (var frm = new frmEditManagementPen(Pen))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    penView.UpdateView();
                }
            }
        }

        /// <summary>
        /// Single-pen delete from the Remove cell, wrapped in a list for frmDeleteManagementPen.
        /// </summary>
        private void DeletePen(ManagementPen pen)
        {
            using (var frm = new frmDeleteManagementPen(new List<ManagementPen>(new[] { pen })))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    //Update List
                    penView.List.Remove(pen);
                    penView.UpdateView();
                }
            }
        }

        /// <summary>
        /// Removes every selected pen from the list only after the delete dialog returns OK.
        /// </summary>
        private void DeletePens()
        {
            if (gridPen.Selected.Rows.Count < 1)
            {
                return;
            }

            var delPens =
                gridPen.Selected.Rows.Cast<UltraGridRow>().Select(item => (ManagementPen)item.ListObject).ToList();


            using (var frm = new frmDeleteManagementPen(delPens))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    foreach (var Pen in delPens)
                    {
                        penView.List.Remove(Pen);
                    }

                    //Update List
                    penView.UpdateView();
                }
            }
        }

        /// <summary>
        /// Same print steps as PrintGroup, with animals from AnimalFactory.LoadManagementPen.
        /// </summary>
        private void PrintPen()
        {
            if (gridPen.Selected.Rows.Count != 1)
            {
                return;
            }

            var pen = (ManagementPen)gridPen.Selected.Rows[0].ListObject;

            printGrid.LayoutName = typeof(frmAnimal).ToString();
            printGrid.DataSource = AnimalFactory.LoadManagementPen(pen.ManagementPenId);

            GridFormat.Animal.Load(printGrid);
            printGrid.LoadLayout(false, frmAnimal.ListingDefaultLayout);

            printGrid.PrintGrid();
        }

        /// <summary>
        /// Same single/multiple split as BatchEvent, returning PenEvent or PenMultipleEvent.
        /// </summary>
        private void PenEvent(int eventType)
        {
            if (gridPen.Selected.Rows.Count == 1)
            {
                SelectedPen = (ManagementPen)gridPen.Selected.Rows[0].ListObject;
                SelectedEvent = eventType;
                ReturnAction = ReturnActionType.PenEvent;
                DialogResult = DialogResult.OK;
            }
            else if (gridPen.Selected.Rows.Count > 1)
            {
                MultiplePens = gridPen.Selected.Rows
                    .OfType<UltraGridRow>()
                    .Select(item => (ManagementPen)item.ListObject)
                    .ToList();
                SelectedEvent = eventType;
                ReturnAction = ReturnActionType.PenMultipleEvent;
                DialogResult = DialogResult.OK;
            }
        }

        #endregion

        #region Reports

        /// <summary>
        /// Builds the report input from the first selected row of the active tab only; with nothing
        /// selected on that tab it returns before opening the report dialog.
        /// </summary>
        private void SelectReport()
        {
            var animals = new List<Animal>();

            // A tab key not listed here leaves animals as the empty list, and the report dialog
            // still opens.
            switch (tbcTabs.SelectedTab.Key)
            {
                case "Batch":
                    if (gridBatch.Selected.Rows.Count == 0)
                    {
                        return;
                    }
                    animals = AnimalFactory.LoadBatch(((Batch)gridBatch.Selected.Rows[0].ListObject).BatchId);
                    break;

                case "ManagementGroup":
                    if (gridGroup.Selected.Rows.Count == 0)
                    {
                        return;
                    }
                    animals = AnimalFactory.LoadManagementGroup(((ManagementGroup)gridGroup.Selected.Rows[0].ListObject).ManagementGroupId);
                    break;

                case "ManagementPen":
                    if (gridPen.Selected.Rows.Count == 0)
                    {
                        return;
                    }
                    animals = AnimalFactory.LoadManagementPen(((ManagementPen)gridPen.Selected.Rows[0].ListObject).ManagementPenId);
                    break;
            }

            // OK runs the report delegate the dialog supplies; any other result but Abort just
            // closes the dialog.
            using (var frm = new frmReport(animals))
            {
                switch (frm.ShowDialog())
                {
                    case DialogResult.OK:
                        frm.RunReport.Invoke();
                        break;

                    // Abort means the report dialog asked for another screen: LoadNext is raised
                    // through NavigatorCall and this listing closes.
                    case DialogResult.Abort:
                        Navigate(frm.LoadNext);
                        Close();
                        break;
                }
            }
        }

        #endregion

        #region Management

        /// <summary>
        /// Batches only, exactly one selected; the caller reads SelectedBatch with
        /// PelvicMeasurement.
        /// </summary>
        private void AddPelvic()
        {
            if (gridBatch.Selected.Rows.Count != 1)
            {
                return;
            }

            SelectedBatch = (Batch)gridBatch.Selected.Rows[0].ListObject;
            ReturnAction = ReturnActionType.PelvicMeasurement;
            DialogResult = DialogResult.OK;
        }

        #endregion

        #region Tools

        /// <summary>
        /// Needs exactly two selected rows on the active tab and passes both, in selection order,
        /// to the frmBatchExcept constructor for that item type.
        /// </summary>
        private void BatchExcept()
        {
            switch (tbcTabs.SelectedTab.Key)
            {
                case "Batch":
                    if (gridBatch.Selected.Rows.Count != 2)
                    {
                        return;
                    }
                    using (var frm = new frmBatchExcept((Batch)gridBatch.Selected.Rows[0].ListObject, (Batch)gridBatch.Selected.Rows[1].ListObject))
                    {
                        frm.ShowDialog();
                    }
                    break;

                case "ManagementGroup":
                    if (gridGroup.Selected.Rows.Count != 2)
                    {
                        return;
                    }
                    using (var frm = new frmBatchExcept((ManagementGroup)gridGroup.Selected.Rows[0].ListObject, (ManagementGroup)gridGroup.Selected.Rows[1].ListObject))
                    {
                        frm.ShowDialog();
                    }
                    break;

                case "ManagementPen":
                    if (gridPen.Selected.Rows.Count != 2)
                    {
                        return;
                    }
                    using (var frm = new frmBatchExcept((ManagementPen)gridPen.Selected.Rows[0].ListObject, (ManagementPen)gridPen.Selected.Rows[1].ListObject))
                    {
                        frm.ShowDialog();
                    }
                    break;
            }
        }

        #endregion

        /// <summary>
        /// Routes an event code by the active tab key; the code is not checked here, only passed on
        /// to SelectedEvent.
        /// </summary>
        private void PerformEvent(int eventType)
        {
            switch (tbcTabs.SelectedTab.Key)
            {
                case "Batch":
                    BatchEvent(eventType);
                    break;

                case "ManagementGroup":
                    GroupEvent(eventType);
                    break;

                case "ManagementPen":
                    PenEvent(eventType);
                    break;

                default:
                    return;
            }
        }

        #region Grid Functions

        /// <summary>
        /// Adds the Edit and Remove action columns and fixes column order, widths and captions; the
        /// column keys used here must match the Batch property names.
        /// </summary>
        private void gridBatch_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];

            band.AddColumnEdit();
            band.AddColumnRemove();
            band.ColumnsShowInOrder("CreationDate", "BatchName", "ItemsCount", "Edit", "Remove");
            band.Columns["CreationDate"].StaticWidth(90);
            band.Columns["ItemsCount"].StaticWidth(60);
            band.Columns["CreationDate"].Header.Caption = "Created";
            band.Columns["BatchName"].Header.Caption = "Name";
            band.Columns["ItemsCount"].Header.Caption = "#";
            band.Columns["ItemsCount"].CellAppearance.TextHAlign = HAlign.Right;

            // Shows a descending sort arrow on CreationDate.
            band.Columns["CreationDate"].SortIndicator = SortIndicator.Descending;
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;

            // The filter strip is given its grid here, once the layout is built.
            ftrBatch.Grid = gridBatch;
        }

        /// <summary>
        /// The Edit and Remove columns added in InitializeLayout act on the clicked row; clicks in
        /// other columns do nothing here.
        /// </summary>
        private void gridBatch_ClickCell(object sender, ClickCellEventArgs e)
        {
            switch (e.Cell.Column.Key)
            {
                case "Edit":
                    EditBatch((Batch)e.Cell.Row.ListObject);
                    break;

                case "Remove":
                    DeleteBatch((Batch)e.Cell.Row.ListObject);
                    break;
            }
        }

        /// <summary>
        /// Opens the double-clicked batch directly, unlike the group and pen grids, which use the
        /// current selection.
        /// </summary>
        private void gridBatch_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            OpenBatch((Batch)e.Row.ListObject);
        }

        private void gridGroup_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];

            band.AddColumnEdit();
            band.AddColumnRemove();
            band.ColumnsShowInOrder("GroupName", "AnimalCount", "Edit", "Remove");
            band.Columns["AnimalCount"].StaticWidth(80);
            band.Columns["GroupName"].Header.Caption = "Group";
            band.Columns["AnimalCount"].Header.Caption = "#";
            band.Columns["AnimalCount"].CellAppearance.TextHAlign = HAlign.Right;

            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;

            ftrGroup.Grid = gridGroup;
        }

        private void gridGroup_ClickCell(object sender, ClickCellEventArgs e)
        {
            switch (e.Cell.Column.Key)
            {
                case "Edit":
                    EditGroup((ManagementGroup)e.Cell.Row.ListObject);
                    break;

                case "Remove":
                    DeleteGroup((ManagementGroup)e.Cell.Row.ListObject);
                    break;
            }
        }

        /// <summary>
        /// Calls LoadGroup, so the result comes from the selection, not only the double-clicked
        /// row.
        /// </summary>
        private void gridGroup_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            LoadGroup();
        }

        /// <summary>
        /// Same layout rules as the group grid, with PenName as the first column.
        /// </summary>
        private void gridPen_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];

            band.AddColumnEdit();
            band.AddColumnRemove();
            band.ColumnsShowInOrder("PenName", "AnimalCount", "Edit", "Remove");
            band.Columns["AnimalCount"].StaticWidth(80);
            band.Columns["PenName"].Header.Caption = "Pen";
            band.Columns["AnimalCount"].Header.Caption = "#";
            band.Columns["AnimalCount"].CellAppearance.TextHAlign = HAlign.Right;

            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;

            ftrPen.Grid = gridPen;
        }

        private void gridPen_ClickCell(object sender, ClickCellEventArgs e)
        {
            switch (e.Cell.Column.Key)
            {
                case "Edit":
                    EditPen((ManagementPen)e.Cell.Row.ListObject);
                    break;

                case "Remove":
                    DeletePen((ManagementPen)e.Cell.Row.ListObject);
                    break;
            }
        }

        private void gridPen_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            LoadPen();
        }

        /// <summary>
        /// Shared by all three grids so a right-click selects the row under the mouse before the
        /// context menu acts on the selection.
        /// </summary>
        private void grid_MouseUp(object sender, MouseEventArgs e)
        {
            var grid = (UltraGrid)sender;

            if (e.Button != MouseButtons.Right)
            {
                return;
            }

            // ElementFromPoint can return null over empty space, and GetContext returns null
            // outside a row; either way the selection is left as it was.
            var row = (UltraGridRow)grid.DisplayLayout.UIElement.ElementFromPoint(new System.Drawing.Point(e.X, e.Y))?.GetContext(typeof(UltraGridRow));

            if (row == null)
            {
                return;
            }

            // Right-clicking a row that is already selected keeps a multi-row selection;
            // right-clicking another row replaces the selection with that row.
            if (!row.Selected)
            {
                grid.Selected.Rows.Clear();
            }

            row.Selected = true;
            grid.ActiveRow = row;
        }

        /// <summary>
        /// The filter strip's string is applied to the bound view; the group and pen strips do the
        /// same for their views.
        /// </summary>
        private void ftrBatch_FilterChanged(object sender, FilterChangeEventArgs e)
        {
            batchView.Filter = e.FilterString;
        }

        private void ftrGroup_FilterChanged(object sender, FilterChangeEventArgs e)
        {
            groupView.Filter = e.FilterString;
        }

        private void ftrPen_FilterChanged(object sender, FilterChangeEventArgs e)
        {
            penView.Filter = e.FilterString;
        }

        #endregion

        /// <summary>
        /// Tool keys match those in the designer; the Batch, Group and Pen menus share the Events,
        /// Testing, Management, Reports and Tools submenus, so those actions check the active tab.
        /// </summary>
        private void Toolbars_ToolClick(object sender, ToolClickEventArgs e)
        {

            switch (e.Tool.Key)
            {
                //Batches
                case "OpenBatch":
                    OpenBatch();
                    break;

                case "LoadBatch":
                    LoadBatch();
                    break;

                case "PrintBatch":
                    PrintBatch();
                    break;

                case "DeleteBatch":
                    DeleteBatches();
                    break;

                //Groups
                case "LoadGroup":
                    LoadGroup();
                    break;

                case "PrintGroup":
                    PrintGroup();
                    break;

                case "AddGroup":
                    AddGroup();
                    break;

                case "DeleteGroup":
                    DeleteGroups();
                    break;

                //Pens                
                case "LoadPen":
                    LoadPen();
                    break;

                case "PrintPen":
                    PrintPen();
                    break;

                case "AddPen":
                    AddPen();
                    break;

                case "DeletePen":
                    DeletePens();
                    break;

                //Reports
                case "SelectReport":
                    SelectReport();
                    break;

                //Tools
                case "CompareBatch":
                    CompareBatch();
                    break;

                case "CombineBatches":
                    CombineBatches();
                    break;

                //Events
                case "AddMiscCost":
                    // Event codes are fixed numbers passed straight through PerformEvent into
                    // SelectedEvent for the caller to act on.
                    PerformEvent(908);
                    break;

                case "AddPelvic":
                    AddPelvic();
                    break;

                case "BatchExcept":
                    BatchExcept();
                    break;

                case "AddMovement":
                    PerformEvent(112);
                    break;

                case "AddSale":
                    PerformEvent(120);
                    break;

                case "AddDeath":
                    PerformEvent(100);
                    break;

                case "AddTreatment":
                    PerformEvent(905);
                    break;

                case "AddService":
                    PerformEvent(902);
                    break;

                case "AddPd":
                    PerformEvent(916);
                    break;

                case "AddWeight":
                    PerformEvent(904);
                    break;

                case "AddFeed":
                    PerformEvent(912);
                    break;

                case "AddWeaning":
                    PerformEvent(913);
                    break;

                case "AddCastration":
                    PerformEvent(915);
                    break;

                case "AddBodyCondition":
                    PerformEvent(920);
                    break;

                case "AddTbTest":
                    PerformEvent(914);
                    break;

                case "AddBvdTest":
                    PerformEvent(917);
                    break;

                case "AddJohnesTest":
                    PerformEvent(921);
                    break;

                case "AddTbResult":
                    PerformEvent(1002);
                    break;

                case "AddBvdResult":
                    PerformEvent(1001);
                    break;
            }
        }



    }
}
