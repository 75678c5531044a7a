/*
 * A stock listing form for sprays. On load it picks a set of sprays by the load type in its args,
 * wraps it in a binding view and attaches the toolbar context menu. Actions start from toolbar
 * clicks or the bare P and R keys, and each one opens a modal dialog. The view is refreshed only
 * when that dialog returns OK. Add, re-purchase and disposal return early when IsReadOnly reports
 * true. The constructor must set loadArgs before OnLoad reads it.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGrid;
using RalveLia.Data.Stock;
using RalveLia.Stock.ProductItems;
using RalveLia.Stock.DisposalItems;
using System.Linq;
using ValraLin.Forms;
using ValraLin.Grid;
using static ValraLin.Extensions;
using ValraLin.Data.Binding;
using ValraLin.Grid.Layout;
using Enums = RalveLia.Data.Stock.Enums;

namespace RalveLia.Stock.SprayItems
{
    public partial class frmSpray : frmSprayGeneric
    {
        /// <summary>
        /// The args are kept in loadArgs so that OnLoad can choose which sprays to load and which
        /// heading to show.
        /// </summary>
        public frmSpray(FormLoadArgs args)
        {
            InitializeComponent();
            loadArgs = args;
        }
        protected override void AddItem()
        {
            if (Common.Membership.Authentication.IsReadOnly())
                return;
            using (var frm = new frmAddSpray())
            {
                if (frm.ShowDialog() != DialogResult.OK)
                    return;
                // The new spray is added to mSource so it joins the list already loaded, with no
                // reload from the factory.
                mSource.Add(frm.Spray);
                UpdateView();
            }
        }
        protected override void EditItem()
        {
            // Editing needs exactly one selected row; zero or several rows selected does nothing.
            if (SelectedRowCount() != 1)
                return;
            using (var frm = new frmEditSpray(SelectedObject()))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                    UpdateView();
            }
        }
        protected override void DeleteItem()
        {
            if(!AnySelectedRows())return;
            // Every selected row is passed to the delete dialog at once.
            using (var frm=new frmDeleteProduct(SelectedObjects().ToList()))
                if (frm.ShowDialog() == DialogResult.OK)
                    UpdateView();
        }
        void RePurchaseSpray()
        {
            if (Common.Membership.Authentication.IsReadOnly())
                return;
            if (SelectedRowCount() != 1)
                return;
            // The selected spray is passed to the add dialog as a starting point. The result is a
            // new Spray, appended to mSource like a fresh purchase.
            using (var frm = new frmAddSpray(SelectedObject()))
            {
                if (frm.ShowDialog() != DialogResult.OK)
                    return;
                mSource.Add(frm.Spray);
                UpdateView();
            }
        }
        void SprayDisposal()
        {
            if (Common.Membership.Authentication.IsReadOnly())
                return;
            // One selected row opens the single disposal dialog. More than one opens the multi
            // dialog, with the rows cast to Product. Zero rows does nothing.
            if (SelectedRowCount() == 1)
                using (var frm = new frmAddDisposal(SelectedObject()))
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                        UpdateView();
                }
            else if (SelectedRowCount() > 1)
                using (var frm = new frmAddDisposalMulti(SelectedObjects().Cast<Product>().ToList()))
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                        UpdateView();
                }
        }
        void ProductAudit()
        {
            // The audit covers every selected row; with none selected, no report is created.
            if (AnySelectedRows())
                Reports.Create.ProductAudit(SelectedObjects().Cast<Product>().ToList());
        }
        protected override GridLayoutTable DefaultLayout()
        {
            GridLayoutTable tb = new GridLayoutTable();
            // Each column's position is tb.Count at the moment it is added, so the order of these
            // calls sets the column order, PurchaseDate 0 through BatchNumber 4. PurchaseDate also
            // sets the default descending sort.
            tb.Add("PurchaseDate", false, tb.Count, 100, "Purchase Date", SortIndicator.Descending);
            tb.Add("ProductName", false, tb.Count, 150, "Spray Name");
            tb.Add("Qty", false, tb.Count, 100, "Qty Remaining");
            tb.Add("PurchaseUnit", false, tb.Count, 60, "Unit");
            tb.Add("BatchNumber", false, tb.Count, 130, "Batch Number");
            return tb;
        }
        protected override void FormatGrid(CyvirenGrid grd)
        {
            UltraGridBand bd = grd.DisplayLayout.Bands[0];
            GridFormat.Product.Load(grd);
            // Stored LerapCategory values are shown through a value list built from the enum's
            // pairs.
            bd.Columns["LerapCategory"].CreateValueList(Enums.LerapCategory.ValuePairs());
            bd.Columns["HarvestInterval"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            batchtype = RalveLia.Data.Common.Enums.BatchType.StockSpray;
            // The default branch covers every load type not listed, and loads the available
            // sprays.
            switch (loadArgs.LoadType)
            {
                case SeedItems.Enums.DefaultLoadTypes.All://all
                    heading = "All Sprays ";
                    mSource = SprayFactory.LoadAll();
                    break;
                case SeedItems.Enums.DefaultLoadTypes.Empty://empty
                    heading = "Empty Sprays ";
                    mSource = SprayFactory.LoadEmpty();
                    break;
                case SeedItems.Enums.DefaultLoadTypes.Expired://expired
                    heading = "Expired Sprays ";
                    // Expiry is judged against today's date at the moment the form loads.
                    mSource = SprayFactory.LoadExpired(DateTime.Today);
                    break;
                default://available
                    heading = "Available Sprays ";
                    mSource = SprayFactory.LoadAvailable();
                    break;
            }
            MainList = new BindingListView<Spray>(mSource);
            SetContextMenu(Toolbars);
        }
        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
            // Shortcuts fire only on a bare key; any modifier skips them.
            if (e.Control || e.Alt || e.Shift)
                return;


            // A P or R typed into either filter box stays text and opens no dialog.
            if (mainfilter.ContainsFocus || batchfilter.ContainsFocus)
                return;
            switch (e.KeyCode)
            {
                case Keys.P:
                    AddItem();
                    break;
                case Keys.R:
                    RePurchaseSpray();
                    break;
            }
        }
        void Toolbars_ToolClick(object sender, ToolClickEventArgs e)
        {
            // ToolClick gets every key first; the switch then handles only the keys specific to
            // sprays.
            ToolClick(e.Tool.Key);
            switch (e.Tool.Key)
            {
                case "RePurchaseSpray":
                    RePurchaseSpray();
                    break;
                case "SprayDisposal":
                    SprayDisposal();
                    break;
                case "ProductAudit":
                    ProductAudit();
                    break;
                case "PurchaseSummary":
                    Reports.Create.SprayPurchase();
                    break;
            }
        }
    }
}
