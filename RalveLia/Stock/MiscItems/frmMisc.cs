using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using RalveLia.Common.Membership;
using RalveLia.Data.Stock;
using RalveLia.Stock.ProductItems;
using RalveLia.Stock.Reports;
using ValraLin.Data.Binding;
using ValraLin.Forms;
using ValraLin.Grid;
using ValraLin.Grid.Layout;

namespace RalveLia.Stock.MiscItems
{
    /// <summary>
    /// Misc stock: products bought that are none of the other kinds.
    /// </summary>
    public class frmMisc : RalveLia.Common.Forms.Listing<Misc, MiscFactory>
    {
        private readonly IContainer components = new Container();
        private readonly UltraToolbarsManager Toolbars;

        public frmMisc(FormLoadArgs args)
        {
            loadArgs = args;
            Toolbars = RalveLia.Medical.ListingMenu.Create(this, components, typeof(RalveLia.Common.Forms.Listing<Misc, MiscFactory>), "Misc Product",
                "RePurchase", "Re-Purchase...", "ProductAudit", "Product Audit...");
            Toolbars.ToolClick += Toolbars_ToolClick;
        }

        protected override void AddItem() => Purchase(null);

        protected override void EditItem()
        {
            if (SelectedRowCount() != 1) return;
            using (var frm = new frmEditMisc(SelectedObject()))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                    UpdateView();
            }
        }

        protected override void DeleteItem()
        {
            if (!AnySelectedRows()) return;
            using (var frm = new frmDeleteProduct(SelectedObjects().Cast<Product>().ToList()))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                    UpdateView();
            }
        }

        /// <summary>Buys more of a product, prefilled from it, or a new one when none is given.</summary>
        private void Purchase(Misc misc)
        {
            if (Authentication.IsReadOnly()) return;
            using (var frm = new frmAddMisc(misc))
            {
                if (frm.ShowDialog() != DialogResult.OK) return;
                mSource.Add(frm.Misc);
                UpdateView();
            }
        }

        protected override GridLayoutTable DefaultLayout()
        {
            var layout = new GridLayoutTable();
            layout.Add("PurchaseDate", false, layout.Count, 100, "Purchase Date", Infragistics.Win.UltraWinGrid.SortIndicator.Descending);
            layout.Add("ProductName", false, layout.Count, 200, "Product Name");
            layout.Add("Qty", false, layout.Count, 100, "Qty Remaining");
            layout.Add("PurchaseUnit", false, layout.Count, 60, "Unit");
            layout.Add("BatchNumber", false, layout.Count, 130, "Batch Number");
            layout.Add("Expiry", false, layout.Count, 100, "Expiry");
            return layout;
        }

        protected override void FormatGrid(CyvirenGrid grd) => GridFormat.Product.Load(grd);

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            batchtype = RalveLia.Data.Common.Enums.BatchType.StockProduct;
            heading = "Misc Stock ";
            mSource = MiscFactory.LoadAll();
            MainList = new BindingListView<Misc>(mSource);
            SetContextMenu(Toolbars);
        }

        private void Toolbars_ToolClick(object sender, ToolClickEventArgs e)
        {
            ToolClick(e.Tool.Key);
            switch (e.Tool.Key)
            {
                case "RePurchase":
                    if (SelectedRowCount() == 1) Purchase(SelectedObject());
                    break;
                case "ProductAudit":
                    if (AnySelectedRows()) Create.ProductAudit(SelectedObjects().Cast<Product>().ToList());
                    break;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) components.Dispose();
            base.Dispose(disposing);
        }
    }
}
