/*
 * Lists every harvest store in a grid and opens dialogs to add, edit, delete or record events
 * against them. OnLoad loads all stores into mSource and wraps that list in a BindingListView as
 * MainList, so the grid shows the shared source list. Toolbar clicks pass each key first to the
 * inherited ToolClick and then handle the event and report keys here. The add, edit and delete
 * overrides refresh the view only when their dialog returns OK; the event dialogs never refresh
 * it.
 */
using RalveLia.Common.Membership;
using RalveLia.Data.Db.Farm;
using RalveLia.Data.Land.HarvestStorage;
using RalveLia.Land.GridFormat;
using RalveLia.Land.Reports;
using Infragistics.Win.UltraWinToolbars;
using ValraLin.Data.Binding;
using ValraLin.Dialogs;
using ValraLin.Forms;
using ValraLin.Grid;
using ValraLin.Grid.Layout;
using System;
using System.Linq;
using System.Windows.Forms;

namespace RalveLia.Land.HarvestStorageItems
{
    public partial class frmHarvestStorage : frmHarvestStorageGeneric
    {
        #region Generic Behaviour

        public frmHarvestStorage(FormLoadArgs args)
        {
            InitializeComponent();
            loadArgs = args;
        }
        /// <summary>
        /// Read-only users get no dialog. The new store goes into mSource, the view is refreshed,
        /// and only then is the row selected by its StoreId.
        /// </summary>
        protected override void AddItem()
        {
            if (Authentication.IsReadOnly()) return;

            using (var frm = new frmAddStore())
            {
                if (frm.ShowDialog() != DialogResult.OK) return;

                mSource.Add(frm.Store);
                UpdateView();
                SelectRow(frm.Store.StoreId);
            }
        }

        protected override void EditItem()
        {
            // Editing needs exactly one selected row; zero or several rows do nothing.
            if (SelectedRowCount() != 1) return;

            using (var frm = new frmEditStore(SelectedObject()))
            {
                frm.ShowDialog();
                if (frm.DialogResult == DialogResult.OK)
                    UpdateView();
            }
        }

        protected override void DeleteItem()
        {
            // Deleting accepts one or more selected rows and returns at once when none is
            // selected.
            if (SelectedRowCount() == 0) return;

            // The selection is copied into a list before the dialog opens, so the dialog gets a
            // fixed set of items.
            var dataitems = SelectedObjects().ToList();

            using (var frm = new frmDelete(Connection.GetConnection, dataitems, "Harvest Storage"))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                    UpdateView();
            }
        }

        /// <summary>
        /// Each event dialog below needs exactly one selected store and leaves the grid as it is
        /// after closing.
        /// </summary>
        private void AddInput()
        {
            if (SelectedRowCount() != 1) return;

            using (var frm = new frmAddArrival(SelectedObject()))
                frm.ShowDialog();
        }

        private void AddOutput()
        {
            if (SelectedRowCount() != 1) return;

            using (var frm = new frmAddDeparture(SelectedObject()))
                frm.ShowDialog();
        }

        private void AddMonitor()
        {
            if (SelectedRowCount() != 1) return;

            using (var frm = new frmAddMonitor(SelectedObject()))
                frm.ShowDialog();
        }

        private void AddTreatment()
        {
            if (SelectedRowCount() != 1) return;

            using (var frm = new frmAddTreatment(SelectedObject()))
                frm.ShowDialog();
        }

        #endregion

        #region Display & Format

        protected override GridLayoutTable DefaultLayout()
        {
            // Each column's position comes from layout.Count at the time it is added, so the
            // columns take positions 0 to 4 in this order. Year is the sorted column, in ascending
            // order.
            var layout = new GridLayoutTable();

            layout.Add("StoreYear", false, layout.Count, 90, "Year", Infragistics.Win.UltraWinGrid.SortIndicator.Ascending);
            layout.Add("StoreName", false, layout.Count, 250, "Store Name");
            layout.Add("CleanDate", false, layout.Count, 95, "Cleaned");
            layout.Add("CleanMethod", false, layout.Count, 190, "Cleaning Method");
            layout.Add("StoreNotes", false, layout.Count, 400, "Notes");

            return layout;
        }

        protected override void FormatGrid(CyvirenGrid grd)
        {
            GridFormat.HarvestStorage.Load(grd);
        }

        #endregion

        #region Events and Methods

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            batchtype = 414;
            var p = loadArgs.LoadType;
            heading = "All Harvest Stores ";

            mSource = StoreFactory.LoadAll();
            MainList = new BindingListView<Store>(mSource);
            SetContextMenu(Toolbars);
        }

        private void Toolbars_ToolClick(object sender, ToolClickEventArgs e)
        {
            // The key always goes to the inherited handler first, including the keys in this
            // switch.
            ToolClick(e.Tool.Key);

            switch (e.Tool.Key)
            {
                case "AddInput":
                    AddInput();
                    break;
                case "AddOutput":
                    AddOutput();
                    break;
                case "AddMonitor":
                    AddMonitor();
                    break;
                case "AddTreatment":
                    AddTreatment();
                    break;
                case "StorageReport":
                    // The report gets every selected store, with no check on how many are
                    // selected.
                    Create.HarvestStorage(SelectedObjects().ToList());
                    break;
            }
        }

        #endregion
    }
}
