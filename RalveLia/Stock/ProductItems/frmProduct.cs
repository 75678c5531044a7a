using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using RalveLia.Data.Stock;
using RalveLia.Stock.Reports;
using ValraLin.Data.Binding;
using ValraLin.Forms;
using ValraLin.Grid;
using ValraLin.Grid.Layout;
using static ValraLin.Extensions;

namespace RalveLia.Stock.ProductItems
{
    /// <summary>
    /// Every stock product of every kind. Products are bought on their own kind's screen; here
    /// they are viewed, their quantities adjusted and deleted.
    /// </summary>
    public class frmProduct : frmProductGeneric
    {
        private readonly IContainer components = new Container();
        private readonly UltraToolbarsManager Toolbars;

        public frmProduct(FormLoadArgs args)
        {
            loadArgs = args;
            Toolbars = RalveLia.Medical.ListingMenu.Create(this, components, typeof(frmProductGeneric), "Product",
                "ProductAudit", "Product Audit...", "PurchaseSummary", "Purchase Summary...");
            Toolbars.ToolClick += Toolbars_ToolClick;
        }

        /// <summary>Adjusts the quantity in stock of the chosen product.</summary>
        protected override void EditItem()
        {
            if (SelectedRowCount() != 1) return;
            using (var frm = new frmAdjustQty(SelectedObject()))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                    UpdateView();
            }
        }

        protected override void DeleteItem()
        {
            if (!AnySelectedRows()) return;
            using (var frm = new frmDeleteProduct(SelectedObjects().ToList()))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                    UpdateView();
            }
        }

        protected override GridLayoutTable DefaultLayout()
        {
            var layout = new GridLayoutTable();
            layout.Add("PurchaseDate", false, layout.Count, 100, "Purchase Date", Infragistics.Win.UltraWinGrid.SortIndicator.Descending);
            layout.Add("ProductType", false, layout.Count, 100, "Type");
            layout.Add("ProductName", false, layout.Count, 200, "Product Name");
            layout.Add("Qty", false, layout.Count, 100, "Qty Remaining");
            layout.Add("PurchaseUnit", false, layout.Count, 60, "Unit");
            layout.Add("BatchNumber", false, layout.Count, 130, "Batch Number");
            layout.Add("Expiry", false, layout.Count, 100, "Expiry");
            return layout;
        }

        protected override void FormatGrid(CyvirenGrid grd)
        {
            GridFormat.Product.Load(grd);
            grd.DisplayLayout.Bands[0].Columns["ProductType"].CreateValueList(RalveLia.Data.Stock.Enums.ProductType.ValuePairs());
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            batchtype = RalveLia.Data.Common.Enums.BatchType.StockProduct;
            switch (loadArgs.LoadType)
            {
                case SeedItems.Enums.DefaultLoadTypes.All:
                    heading = "All Products ";
                    mSource = ProductFactory.LoadAll();
                    break;
                case SeedItems.Enums.DefaultLoadTypes.Empty:
                    heading = "Empty Products ";
                    mSource = ProductFactory.LoadEmpty();
                    break;
                case SeedItems.Enums.DefaultLoadTypes.Expired:
                    heading = "Expired Products ";
                    mSource = ProductFactory.LoadExpired(DateTime.Today);
                    break;
                default:
                    heading = "Available Products ";
                    mSource = ProductFactory.LoadAvailable();
                    break;
            }
            MainList = new BindingListView<Product>(mSource);
            SetContextMenu(Toolbars);
        }

        private void Toolbars_ToolClick(object sender, ToolClickEventArgs e)
        {
            ToolClick(e.Tool.Key);
            switch (e.Tool.Key)
            {
                case "ProductAudit":
                    if (AnySelectedRows()) Create.ProductAudit(SelectedObjects().ToList());
                    break;
                case "PurchaseSummary":
                    Create.PurchaseSummary();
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
