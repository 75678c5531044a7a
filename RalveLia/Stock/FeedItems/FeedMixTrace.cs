/*
 * Lets a feed mix draw a quantity of one named feed from its stock batches. The constructor loads
 * every batch of that feed, oldest purchase first, into one binding list that is both the grid's
 * data source and the list handed to ProductManager, which the validation uses to pick the batches
 * a quantity would consume. Every change to quantity, unit, mix date or a "Use" tick ends in
 * RefreshQty, which re-runs Qty_Validation and redraws the grid. Batches bought through the grid's
 * context menu join the same list through AddStock.
 */
using RalveLia.Data.Stock;
using RalveLia.Stock.Controls;
using RalveLia.Stock.Reports;
using ValraLin;
using ValraLin.Data;
using ValraLin.Grid;
using ValraLin.Grid.Layout;
using ValraLin.Validation;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Common.Membership;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinToolTip;
using ValraLin.Controls;
using ValraLin.Controls.NumberEditors;
using Infragistics.Win;
using static ValraLin.Extensions;


namespace RalveLia.Stock.FeedItems
{
    public partial class FeedMixTrace : ValidatableUserControl, IFeedMixPanel
    {
        /// <summary>
        /// Shared by the grid binding and ProductManager, so a batch added here shows in the grid
        /// and is available to the next Qty_Validation.
        /// </summary>
        private readonly BindingList<IProduct> products;
        /// <summary>
        /// Stays DateTime.MinValue until MixDate is set, so no batch can compare as expired before
        /// that.
        /// </summary>
        private DateTime mixDate;

        public FeedMixTrace(string ingredient)
        {
            InitializeComponent();

            // In the designer, products and ProductManager stay null; Qty_Validation tolerates the
            // null ProductManager by returning early.
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
                return;

            StockName = ingredient;
            products = new BindingList<IProduct>();
            lblFeedName.Text = ingredient;
            foreach (Feed feed in FeedFactory.LoadName(ingredient).OrderBy(item => item.PurchaseDate))
            {
                products.Add(new FeedExtension(feed));
            }

            gridBreakdown.DataSource = products;
            // The unit choices come from the earliest-purchased batch, or from
            // FeedFactory.FirstName when there are none; if that is also null the editor is
            // limited to unit 104 alone.
            Feed unit = products.Any() ? ((FeedExtension)products.First()).Feed : FeedFactory.FirstName(ingredient);
            if (unit != null)
            {
                numQty.UnitsList = ValraLin.Data.Units.CompatibleTypes(unit.PurchaseUnit).ToArray();
                numQty.Unit = unit.PurchaseUnit;
            }
            else
            {
                numQty.UnitsList = new[] { 104 };
                numQty.Unit = 104;
            }
            // ProductManager is still null here, so this only clears any quantity error and
            // redraws; real checking starts after the next edit or property set.
            RefreshQty();

            lblSelectProduct.Visible = false;
            gridBreakdown.Visible = true;

            // Created last, after the list is filled and bound, so it starts with every loaded
            // batch.
            ProductManager = new ProductManager(products, 3001, 104);
            
        }
        public string StockName { get; }

        public decimal Qty
        {
            get => numQty.Value;
            set
            {
                numQty.Value = value;
                // FireInitializeRow re-runs grid_InitializeRow so each Info cell's expiry warning
                // is recomputed before validation runs again.
                gridBreakdown.Rows.Refresh(RefreshRow.FireInitializeRow);
                RefreshQty();
            }
        }

        public int QtyUnit 
        {
            get => numQty.Unit;
            set
            {
                numQty.Unit = value;
                gridBreakdown.Rows.Refresh(RefreshRow.FireInitializeRow);
                RefreshQty();
            }
        }
        
        /// <summary>
        /// Write-only; a new date re-colours expired rows and re-checks the batches in use against
        /// it.
        /// </summary>
        public DateTime MixDate
        {
            set
            {
                mixDate = value;
                gridBreakdown.Rows.Refresh(RefreshRow.FireInitializeRow);
                RefreshQty();
            }
        }

        public ProductManager ProductManager { get; }

        public decimal Proportion { set { } }

        public List<ValidationItem> Validation()
        {
            ClearErrors();

            Qty_Validation();

            return ValidationList;
        }

        /// <summary>
        /// Feeds with another product name are ignored. For a first batch the unit list is rebuilt
        /// from its purchase unit, keeping the current unit if compatible; e.g. with the fallback
        /// unit 104 selected and an incompatible feed added, the editor switches to the feed's
        /// unit.
        /// </summary>
        public void AddStock(Feed feed)
        {
            if (feed.ProductName != StockName) return;

            if (products.Count == 0)
            {
                int unit = numQty.Unit;
                numQty.UnitsList = ValraLin.Data.Units.CompatibleTypes(feed.PurchaseUnit).ToArray();
                numQty.Unit = ValraLin.Data.Units.IsCompatible(unit, feed.PurchaseUnit) ? unit
                                                                                     : feed.PurchaseUnit;
            }
            products.Add(new FeedExtension(feed));
            RefreshQty();
        }
        
        /// <summary>
        /// Does nothing for read-only users; the dialog is seeded the same way as the constructor's
        /// unit lookup, and only an OK result adds the new feed.
        /// </summary>
        private void RePurchaseFeed()
        {
            if (Authentication.IsReadOnly()) return;

            using (var add = new frmAddFeed(products.Any() ? ((FeedExtension)products.First()).Feed : FeedFactory.FirstName(StockName)))
            {
                if (add.ShowDialog() != DialogResult.OK) return;
                AddStock(add.Feed);
            }
        }
        
        private void RefreshQty()
        {
            Qty_Validation();
            gridBreakdown.Refresh();
        }

        #region grids

        /// <summary>
        /// Hides the raw data columns, fixes order and captions, and makes the descriptive columns
        /// view-only so only "Use" can be edited; the handler unhooks itself at the end so this
        /// layout is applied only once.
        /// </summary>
        private void grid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];
            band.AddColumnInfo();

            band.Columns["ProductId"].Hidden = true;
            band.Columns["ProductName"].Hidden = true;
            band.Columns["PurchaseQty"].Hidden = true;
            band.Columns["PurchaseUnit"].Hidden = true;
            band.Columns["Qty"].Hidden = true;
            band.Columns["Expiry"].Hidden = true;
            band.Columns["Remaining"].Hidden = true;
            band.Columns["Variety"].Hidden = true;
            band.Columns["Price"].Hidden = true;

            band.Columns["Use"].StaticWidth(30);
            band.Columns["PurchaseDate"].StaticWidth(80);
            band.Columns["BatchNumber"].Width = 135;
            band.Columns["Product"].StaticWidth(110);
            band.Columns["Product"].EditorComponent = StockCellProgress.CreateEditor();

            band.Columns["Use"].Header.VisiblePosition = 1;
            band.Columns["PurchaseDate"].Header.VisiblePosition = 2;
            band.Columns["BatchNumber"].Header.VisiblePosition = 3;
            band.Columns["Product"].Header.VisiblePosition = 4;
            band.Columns["Info"].Header.VisiblePosition = 5;

            band.Columns["Use"].Header.Caption = "Use";
            band.Columns["PurchaseDate"].Header.Caption = "Purchased";
            band.Columns["BatchNumber"].Header.Caption = "Batch No";
            band.Columns["Product"].Header.Caption = "Remaining";
            band.Columns["Use"].CellAppearance.BackColor = Color.PaleGreen;

            band.ViewOnly("PurchaseDate", "BatchNumber", "Qty", "Product");

            e.Layout.Override.AllowColMoving = AllowColMoving.NotAllowed;
            e.Layout.Override.AllowColSwapping = AllowColSwapping.NotAllowed;
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;

            gridBreakdown.InitializeLayout -= grid_InitializeLayout;
        }

        private void grid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Expiry earlier than the mix date marks the Info cell with WarningAppearance;
            // otherwise the appearance is cleared so a later date change drops stale warnings.
            if (((IProduct)e.Row.ListObject).Expiry < mixDate)
            {
                e.Row.Cells["Info"].Appearance = WarningAppearance;
            }
            else
            {
                e.Row.Cells["Info"].Appearance = null;
            }
        }
        
        /// <summary>
        /// Leaving edit mode at once on a checkbox commits the tick, which raises AfterCellUpdate
        /// for "Use" without the user leaving the cell.
        /// </summary>
        private void grid_CellChange(object sender, CellEventArgs e)
        {
            if (e.Cell.StyleResolved == Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox)
            {
                gridBreakdown.PerformAction(UltraGridAction.ExitEditMode);
            }
        }
        
        private void grid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key == "Use")
            {
                RefreshQty();
            }
        }
        
        /// <summary>
        /// Tooltips are only built for Info cells: purchased quantity with its unit, and expiry
        /// shown as "N/A" when it equals Constants.BLANK_FUTURE_DATE.
        /// </summary>
        private void grid_MouseEnterElement(object sender, UIElementEventArgs e)
        {
            if (!(e.Element is CellUIElement)) return;

            UltraGridCell cell = e.Element.GetContext(typeof(UltraGridCell)) as UltraGridCell;

            if (cell?.Column.Key != "Info") return;

            IProduct product = (IProduct)cell.Row.ListObject;

            if (product != null)
            {
                System.Text.StringBuilder message = new System.Text.StringBuilder();
                message.Append("Purchased Qty - ").Append(product.PurchaseQty.ToString("#,##0.00")).AppendLine(ValraLin.Data.Units.ToString(product.PurchaseUnit));
                message.Append("Expiry Date - ").Append(product.Expiry == Constants.BLANK_FUTURE_DATE ? "N/A" : product.Expiry.ToShortDateString());

                UltraToolTipInfo info = GridToolTipManager.GetUltraToolTip(gridBreakdown);
                info.ToolTipText = message.ToString().TrimEnd();
                info.ToolTipImage = ToolTipImage.Info;
                info.ToolTipTitle = @" " + product.ProductName + @" - " + product.BatchNumber;
            }

            GridToolTipManager.ShowToolTip(gridBreakdown);
        }

        /// <summary>
        /// Clearing the tooltip on leave stops an Info tooltip staying up over other cells.
        /// </summary>
        private void grid_MouseLeaveElement(object sender, UIElementEventArgs e)
        {
            GridToolTipManager.SetUltraToolTip(gridBreakdown, null);
        }

        #endregion

        #region editors

        private void numQty_ValueChanged(object sender, EventArgs e)
        {
            RefreshQty();
        }
        
        private void numQty_UnitChanged(object sender, EventArgs e)
        {
            RefreshQty();
        }

        private void ToolbarsManager_ToolClick(object sender, ToolClickEventArgs e)
        {
            if (e.Tool.Key == "RePurchaseFeed") RePurchaseFeed();
        }
        #endregion

        #region validation

        /// <summary>
        /// Checks run in order and the first two stop the rest: zero quantity gives only the
        /// missing-value error; if ProductManager cannot supply the quantity, only the shortage
        /// error; otherwise each batch it used is checked for unit compatibility (error) and expiry
        /// before the mix date (warning). ProductManager is reset to the editor's unit first so
        /// every run starts from the full stock.
        /// </summary>
        private void Qty_Validation()
        {
            ClearError(numQty);

            if (ProductManager == null) return;

            ProductManager.Reset(numQty.Unit);

            if (numQty.Value == decimal.Zero)
            {
                AddError(ValidationMessage.MissingEnter("Quantity used"), numQty, lblQty);
                return;
            }

            if (!ProductManager.Use(numQty.Value))
            {
                AddError(new ValidationItem("Insufficent quanity of " + StockName + " available"), numQty, lblQty);
                return;
            }

            foreach (IProduct product in ProductManager.ProductsUsed)
            {
                if (!ValraLin.Data.Units.IsCompatible(product.PurchaseUnit, numQty.Unit))
                {
                    AddError(new ValidationItem("Batch number " + product.BatchNumber + " has incompatible units"), numQty, lblQty);
                }
                if (product.Expiry < mixDate)
                {
                    AddError(new ValidationItem("Batch number " + product.BatchNumber + " expired before start date", ValidationType.WARNING), numQty, lblQty);
                }
            }
        }
        #endregion
    }
}
