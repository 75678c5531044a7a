/*
 * Shows all rodent control records in a listing grid, with an optional map panel docked on the
 * right, built on the generic listing base through frmRodentControlGeneric. OnLoad fills mSource
 * and the MainList binding view, and AddItem later appends to that same mSource. The add, edit and
 * delete commands each open a dialog and refresh the grid only when it returns OK. The map panel's
 * visibility and width come from Settings.Land, and its image comes from
 * RodentControlFactory.MapImage. The form disposes its current map image whenever the image is
 * replaced and when the form is disposed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ValraLin;
using ValraLin.Dialogs;
using ValraLin.Forms;
using ValraLin.Grid;
using ValraLin.Grid.DataFilters;
using ValraLin.Grid.Layout;
using RalveLia.Data;
using RalveLia.Data.Land.Assurance;
using RalveLia.Common;
using RalveLia.Common.Membership;
using RalveLia.Land.Reports;
using RalveLia.Data.References;
using Infragistics.Win.UltraWinToolbars;
using RalveLia.Common.Forms;
using Db = RalveLia.Data.Db;
using Images = RalveLia.Common.Images;

namespace RalveLia.Land.Assurance.RodentControlItems
{
    public partial class frmRodentControl : frmRodentControlGeneric
    {
        #region Constructors
        public frmRodentControl(FormLoadArgs args)
        {
            InitializeComponent();

            loadArgs = args;

            //Fill panel
            pnlMap.Visible = !Settings.Land.RodentControlMapHidden;

            pnlMap.Width = Settings.Land.RodentControlMapWidth;

            picMap.Image = RodentControlFactory.MapImage;
            // picMap and lblNoMap both fill the same area, so only one of them is shown: the
            // picture when an image exists, otherwise the clickable "load map" label.
            picMap.Visible = picMap.Image != null;
            lblNoMap.Visible = picMap.Image == null;

            btnMap.LoadImages(Images.Size24x24.Normal.Map, Images.Size24x24.Hot.Map);
        }
        #endregion

        #region Grid
        protected override void AddItem()
        {
            // Read-only users get no add dialog at all.
            if (Authentication.IsReadOnly()) return;

            using (frmAddRodentControl frmRodentControl = new frmAddRodentControl())
            {
                if (frmRodentControl.ShowDialog() != DialogResult.OK) return;

                // The new record goes into mSource before UpdateView so that it appears in the
                // grid, and SelectRow then finds it by its RodentControlId.
                mSource.Add(frmRodentControl.RodentControl);
                UpdateView();
                SelectRow(frmRodentControl.RodentControl.RodentControlId);
            }
        }

        protected override void EditItem()
        {
            // Editing needs exactly one selected row; with zero or several rows selected, nothing
            // happens.
            if (SelectedRowCount() != 1) return;

            using (frmEditRodentControl frmRodentControl = new frmEditRodentControl(SelectedObject()))
            {
                if (frmRodentControl.ShowDialog() == DialogResult.OK)
                    UpdateView();
            }
        }

        protected override void DeleteItem()
        {
            if (!AnySelectedRows()) return;

            // The selected rows are copied into a list, which frmDelete receives together with the
            // farm connection getter.
            List<RodentControl> rodentControls = new List<RodentControl>(SelectedObjects());

            using (frmDelete frmDelete = new frmDelete(Db.Farm.Connection.GetConnection, rodentControls, "Rodent Control"))
            {
                if (frmDelete.ShowDialog() == DialogResult.OK)
                    UpdateView();
            }
        }
        private void EditMap()
        {
            using (frmMap frmMap = new frmMap())
            {
                if (frmMap.ShowDialog() == DialogResult.OK)
                {
                    // The old image is disposed before picMap takes the new image from the
                    // factory, so each reload releases the previous one.
                    Image image = picMap.Image as Image;
                    if (image != null) image.Dispose();

                    //Fill panel
                    pnlMap.Width = Settings.Land.RodentControlMapWidth;

                    picMap.Image = RodentControlFactory.MapImage;
                    picMap.Visible = picMap.Image != null;
                    lblNoMap.Visible = picMap.Image == null;
                }
            }
        }
        protected override GridLayoutTable DefaultLayout()
        {
            GridLayoutTable gridLayoutTable = new GridLayoutTable();

            // Each column's position is gridLayoutTable.Count at the moment it is added, so the
            // columns appear in the order they are added (0 to 4), and the grid sorts by
            // DateChecked descending by default.
            gridLayoutTable.Add("DateChecked", false, gridLayoutTable.Count, 120, "Date Checked", Infragistics.Win.UltraWinGrid.SortIndicator.Descending);
            gridLayoutTable.Add("CheckedBy", false, gridLayoutTable.Count, 150, "Checked By");
            gridLayoutTable.Add("BaitType", false, gridLayoutTable.Count, 150, "Bait Type");
            gridLayoutTable.Add("Station", false, gridLayoutTable.Count, 150, "Station");
            gridLayoutTable.Add("Observations", false, gridLayoutTable.Count, 200, "Observations");
            return gridLayoutTable;
        }

        protected override void FormatGrid(CyvirenGrid grd)
        {
            Infragistics.Win.UltraWinGrid.UltraGridBand band = grd.DisplayLayout.Bands[0];

            // The DateChecked column gets its own text editor whose DateEditorDataFilter handles
            // the date values shown in that column.
            Infragistics.Win.UltraWinEditors.UltraTextEditor textMaskBorderColour = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            band.Columns["DateChecked"].EditorComponent = textMaskBorderColour;
            band.Columns["DateChecked"].Editor.DataFilter = new DateEditorDataFilter(); ;
        }
        #endregion

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            batchtype = 450;

            int loadType = loadArgs.LoadType;

            heading = "All Rodent Control Records ";

            mSource = RodentControlFactory.LoadAll();
            MainList = new ValraLin.Data.Binding.BindingListView<RodentControl>(mSource);

            SetContextMenu(Toolbars);
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            // The button sits 32 pixels in from the form's right edge, plus the panel's width when
            // the panel is shown; for example, 924 - 32 - 200 = 692.
            btnMap.Left = Width - 32 - (Settings.Land.RodentControlMapHidden ? 0 : pnlMap.Width);
        }
        protected override void OnDispose(bool disposing)
        {
            // The base cleanup runs first, and then the map image held by picMap is disposed.
            base.OnDispose(disposing);

            Image image = picMap.Image as Image;
            if (image != null) image.Dispose();
        }

        private void btnMap_Click(object sender, EventArgs e)
        {
            // The toggled setting is saved right away, so later forms open with the same panel
            // state.
            Settings.Land.RodentControlMapHidden = !Settings.Land.RodentControlMapHidden;
            Settings.Land.Save();

            pnlMap.Visible = !Settings.Land.RodentControlMapHidden;
        }
        private void lblNoMap_Click(object sender, EventArgs e)
        {
            EditMap();
        }

        private void picMap_Click(object sender, EventArgs e)
        {
            EditMap();
        }

        private void Toolbars_ToolClick(object sender, ToolClickEventArgs e)
        {
            ToolClick(e.Tool.Key);
            // The base ToolClick handles the shared keys; the RodentControlReport key also opens
            // the report.
            if (e.Tool.Key == "RodentControlReport") Create.RodentControlReport();
        }
    }

    /// <summary>
    /// This empty subclass fixes the listing base to RodentControl and RodentControlFactory, and
    /// the designer names it as the toolbar's DockWithinContainerBaseType.
    /// </summary>
    public class frmRodentControlGeneric : RalveLia.Common.Forms.Listing<RodentControl, RodentControlFactory>
    {
    }
}
