/*
 * Lists disposal records in a grid hosted by the generic listing form. On load it sets the batch
 * type and heading, fetches all disposals from DisposalFactory and wraps them in a binding list
 * view, then attaches the designer toolbars as the context menu. Toolbar clicks forward the tool
 * key to the base ToolClick handler. Undoing a disposal opens a dialog on the selected rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace RalveLia.Stock.DisposalItems
{
    using RalveLia.Data.Stock;

    public partial class frmDisposal : frmDisposalGeneric
    {
        protected override void FormatGrid(ValraLin.Grid.CyvirenGrid grd)
        {
            GridFormat.Product.Load(grd);
            GridFormat.Disposal.Load(grd);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            this.batchtype = 603;
            var data = this.loadArgs.LoadType;
            this.heading = "All Disposals ";
            this.mSource = DisposalFactory.LoadAll();

            // The cast throws InvalidCastException unless the loaded source is an IList<Disposal>.
            this.MainList = new ValraLin.Data.Binding.BindingListView<Disposal>((IList<Disposal>)this.mSource);

            base.SetContextMenu(this.Toolbars);
        }

        protected override void DeleteItem()
        {
            // With no rows selected the method returns without opening the dialog.
            if (!this.AnySelectedRows())
                return;
            using (var dlg = new RalveLia.Stock.DisposalItems.frmDeleteDisposal(this.SelectedObjects().ToList()))
            {
                // The view refreshes only when the dialog closes with OK.
                if (dlg.ShowDialog() == DialogResult.OK)
                    this.UpdateView();
            }
        }

        protected override ValraLin.Grid.Layout.GridLayoutTable DefaultLayout()
        {
            var tbl = new ValraLin.Grid.Layout.GridLayoutTable();
            // Each column's position is tbl.Count at the time of adding, so the order of these
            // calls is the column order; only DisposalDate gets an ascending sort.
            tbl.Add("DisposalDate", false, tbl.Count, 100, "Disposal Date", Infragistics.Win.UltraWinGrid.SortIndicator.Ascending);
            tbl.Add("ProductType", false, tbl.Count, 115, "Product Type");
            tbl.Add("ProductName", false, tbl.Count, 150, "Product Name");
            tbl.Add("DisposedQty", false, tbl.Count, 100, "Qty Disposed");
            tbl.Add("DisposedQtyUnit", false, tbl.Count, 60, "Unit");
            tbl.Add("Description", false, tbl.Count, 130, "Description");
            return tbl;
        }

        private void Toolbars_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            this.ToolClick(e.Tool.Key);

        }
    }
}
