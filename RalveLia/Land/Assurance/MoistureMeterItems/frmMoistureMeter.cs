/*
 * Lists moisture meter records in a grid and sends toolbar clicks to add, edit, delete and report
 * actions. OnLoad loads every record into mSource and wraps it in MainList. AddItem appends to
 * mSource. The edit and delete dialogs work on the selected objects. Each action calls UpdateView
 * to refresh the grid only after its dialog returns OK.
 */
using RalveLia.Data.Db.Farm;
using RalveLia.Data.Land.Assurance;
using ValraLin.Data.Binding;
using ValraLin.Dialogs;
using ValraLin.Grid;
using ValraLin.Grid.DataFilters;
using ValraLin.Grid.Layout;
using RalveLia.Common.Membership;
using System;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Common.ValueLists;
using ValraLin.Forms;
using Infragistics.Win.UltraWinGrid;
using ValraLin.Data;
using RalveLia.Land.Reports;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using RalveLia.Common.Forms;
using Db = RalveLia.Data.Db;


namespace RalveLia.Land.Assurance.MoistureMeterItems
{
    public partial class frmMoistureMeter : frmMoistureMeterGeneric
    {

        public frmMoistureMeter(FormLoadArgs args)
        {
            InitializeComponent();

            // OnLoad reads LoadType from these arguments, so they must be stored here before the
            // form loads.
            loadArgs = args;
        }
        #region Listing
        protected override void AddItem()
        {
            // Read-only users get no add dialog at all.
            if (Authentication.IsReadOnly()) { return; }; //add this line if readonly permission specified


            using (frmAddMoistureMeter f = new frmAddMoistureMeter())
            {
                if (f.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                // The new meter goes into the source list before UpdateView so the refreshed view
                // contains it; SelectRow then finds it by its id.
                mSource.Add(f.MoistureMeter);
                UpdateView();
                SelectRow(f.MoistureMeter.MoistureMeterId);
            }
        }

        protected override void EditItem()
        {
            // Editing needs exactly one selected row; with none or several selected, nothing
            // happens.
            if (SelectedRowCount() != 1) { return; }

            using (frmEditMoistureMeter f = new frmEditMoistureMeter(SelectedObject()))
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    UpdateView();
                }
            }
        }

        protected override void DeleteItem()
        {
            if (!AnySelectedRows()) { return; }
            // ToList copies the selection into a fixed list before the dialog opens.
            var items = SelectedObjects().ToList();
            // The dialog gets the connection getter, the selected items and the label "Moisture
            // Meter"; the grid refreshes only when it returns OK.
            using (frmDelete d = new frmDelete(Db.Farm.Connection.GetConnection, items, "Moisture Meter"))
            {
                if (d.ShowDialog() == DialogResult.OK)
                {
                    UpdateView();
                }
            }
        }

        #endregion

        #region Grid

        protected override GridLayoutTable DefaultLayout()
        {
            // Each column's index is l.Count at the time it is added, so the five columns get
            // indexes 0 to 4 in order. All five start hidden, and Date Calibrated sorts
            // descending.
            GridLayoutTable l = new GridLayoutTable();

            //      name            visible idx  width  caption             align               sortdir                 column group
            l.Add("DateCalibrated", false, l.Count, 120, "Date Calibrated", sort: Infragistics.Win.UltraWinGrid.SortIndicator.Descending);
            l.Add("EquipmentType", false, l.Count, 150, "Equipment Type");
            l.Add("EquipmentMake", false, l.Count, 150, "Equipment Make");
            l.Add("CheckedBy", false, l.Count, 150, "Checked By");
            l.Add("Notes", false, l.Count, 200, "Action/Notes");

            return l;
        }

        protected override void FormatGrid(CyvirenGrid grd)
        {
            //----------------------------------------------------------------------------
            // Note this method is also used in the data column chooser (not just the grid)
            //----------------------------------------------------------------------------

            UltraGridBand band = grd.DisplayLayout.Bands[0];

            //set up value lists
            band.Columns["CheckedBy"].ValueList = PersonsValueList.Populate();

            // DateCalibrated is edited through a text editor whose values pass through a
            // DateEditorDataFilter.
            UltraTextEditor txtPrep = new UltraTextEditor();
            band.Columns["DateCalibrated"].EditorComponent = txtPrep;
            band.Columns["DateCalibrated"].Editor.DataFilter = new DateEditorDataFilter();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            batchtype = 451;

            var initialState = loadArgs.LoadType;

            heading = "All Moisture Meter/Temperature Probe Records ";

            // MainList is built on this same list, so items added to mSource appear in the view
            // once UpdateView runs.
            mSource = MoistureMeterFactory.LoadAll();

            MainList = new BindingListView<MoistureMeter>(mSource);

            // The designer's toolbar menus become the listing's context menu.
            SetContextMenu(Toolbars);
        }

        private void Toolbars_ToolClick(object sender, ToolClickEventArgs e)
        {
            // The base listing handles the standard keys first; the report key is checked here as
            // well.
            ToolClick(e.Tool.Key);

            //baseClass (listing) control responds to toolClicks with AddItem, EditItem, DeleteItem, GridSetUp

            if (e.Tool.Key == "MoistureMeterReport")
            {
                Create.MoistureMeterReport();
            }

        }
        #endregion




    }

}
