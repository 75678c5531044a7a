/*
 * Lists all prescriptions in a grid and lets the user add, view/edit and delete them from toolbar
 * menu items. OnLoad fills mSource from PrescriptionFactory.LoadAll, wraps it in a BindingListView
 * that becomes MainList, and attaches the toolbar as the context menu. The add, edit and delete
 * overrides each open a modal dialog and call UpdateView only when it returns OK. DefaultLayout
 * and FormatGrid set the grid's columns and how species and id cells show.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;

using ValraLin;
using ValraLin.Data.Binding;
using ValraLin.Data.Enums;
using ValraLin.Forms;

using RalveLia.Common.Forms;
using RalveLia.Data.Medical;
using ValraLin.Dialogs;
using ValraLin.Grid;
using Infragistics.Win;
using ValraLin.Grid.Layout;
using System.Collections.Generic;

using RalveLia.Data.Db;

using System.Linq;

namespace RalveLia.Stock.PrescriptionItems
{
    public partial class frmPrescription : frmPrescriptionGeneric
    {
        public frmPrescription(FormLoadArgs args)
        {
            InitializeComponent();
            // Kept so OnLoad can read its LoadType.
            loadArgs = args;
        }

        protected override void AddItem()
        {
            // Read-only sessions cannot add; the method returns quietly without showing a dialog.
            if (Common.Membership.Authentication.IsReadOnly())
            {
                return;
            }

            using (frmAddPrescription frm = new frmAddPrescription())
            {
                if (frm.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                // The new prescription goes into the source list before refreshing, so UpdateView
                // can show it.
                mSource.Add(frm.Prescription);
                UpdateView();
            }
        }

        protected override void EditItem()
        {
            // Editing needs exactly one selected row; zero or several selected rows do nothing.
            if (SelectedRowCount() != 1)
            {
                return;
            }

            using (RalveLia.Stock.PrescriptionItems.frmEditPrescription frm = new RalveLia.Stock.PrescriptionItems.frmEditPrescription(SelectedObject()))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    UpdateView();
                }
            }
        }

        protected override void DeleteItem()
        {
            if (!AnySelectedRows())
            {
                return;
            }

            // Copied into a list so the delete dialog gets a fixed set of the selected
            // prescriptions.
            List<Prescription> items = SelectedObjects().ToList();

            using (frmDelete frm = new frmDelete(
                RalveLia.Data.Db.Farm.Connection.GetConnection, items, "Prescription"
                ))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    UpdateView();
                }
            }
        }

        protected override GridLayoutTable DefaultLayout()
        {
            GridLayoutTable ret = new GridLayoutTable();

            // Each column's position is ret.Count at the time it is added, giving Species 0, Name
            // 1 and Notes 2; the name column sorts ascending.
            ret.Add(nameof(Prescription.PrescriptionSpecies), /*locked*/ false, ret.Count, 120, "Species");
            ret.Add(nameof(Prescription.PrescriptionName), /*locked*/ false, ret.Count, 320, "Prescription Name", SortIndicator.Ascending);
            ret.Add(nameof(Prescription.PrescriptionNotes), /*locked*/ false, ret.Count, 400, "Prescription Notes"); 
            return ret;
        }

        protected override void FormatGrid(CyvirenGrid grd)
        {
            UltraGridBand ultraGridBand = grd.DisplayLayout.Bands[0];
            // Species cells get a value list built from Species.ValuePairs() instead of showing
            // the bare stored value.
            ultraGridBand.Columns[nameof(Prescription.PrescriptionSpecies)].CreateValueList(ValraLin.Data.Enums.Species.ValuePairs(), null);
            ultraGridBand.Columns[nameof(Prescription.PrescriptionId)].CellAppearance.TextHAlign = HAlign.Right;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            this.batchtype = 611;

            int viewEnum = loadArgs.LoadType;

            this.heading = "All Prescriptions ";
            // The source is loaded before MainList wraps it.
            mSource = PrescriptionFactory.LoadAll();

            MainList = new BindingListView<Prescription>(mSource);

            SetContextMenu(Toolbars);
        }

        private void Toolbars_ToolClick(object sender, ToolClickEventArgs e)
        {
            // Passes the clicked tool's key, such as EditItem or AddItem from the designer, to the
            // inherited ToolClick.
            ToolClick(e.Tool.Key);
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
