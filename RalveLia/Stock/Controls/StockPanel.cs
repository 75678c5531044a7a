using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using RalveLia.Data.Stock;
using ValraLin;
using ValraLin.Controls.NumberEditors;
using ValraLin.Data;
using ValraLin.Grid;
using ValraLin.Validation;

namespace RalveLia.Stock.Controls
{
    /// <summary>
    /// One product drawn from stock, shared by the seed, fertiliser, spray and feed panels: the
    /// product name, the quantity (a total, or a rate per unit of area when IsRate), the batches of
    /// that name with Use ticks, and whether the remainder of the last batch drawn is thrown away.
    /// As MedicinePanel, batches are listed oldest purchase first and drawn in that order.
    /// </summary>
    public abstract class StockPanel : ValidatableUserControl
    {
        protected readonly BindingList<IProduct> products = new BindingList<IProduct>();
        protected readonly ProductNameDropDown ddProduct = new ProductNameDropDown { Location = new Point(136, 8), Size = new Size(200, 23) };
        protected readonly QuantityEditor numQty = new QuantityEditor { Location = new Point(136, 36), Size = new Size(200, 23) };
        protected readonly UltraCheckEditor chkDiscard = new UltraCheckEditor { Text = "Discard remainder", Location = new Point(136, 64), Size = new Size(200, 20) };
        protected readonly UltraLabel lblProductName = new UltraLabel { Location = new Point(8, 10), Size = new Size(124, 20), StyleSetName = "MandatoryLabel" };
        protected readonly UltraLabel lblQty = new UltraLabel { Text = "Quantity:", Location = new Point(8, 38), Size = new Size(124, 20), StyleSetName = "MandatoryLabel" };
        protected readonly UltraButton btnClose = new UltraButton { Text = "X", Location = new Point(344, 8), Size = new Size(22, 22) };
        protected readonly PhsEditGrid gridBreakdown = new PhsEditGrid { Location = new Point(8, 88), Size = new Size(358, 96), Visible = false };
        private readonly string productType;
        private decimal area;
        private bool isRate;
        private DateTime useDate = DateTime.Today;

        /// <param name="productType">Name shown in prompts, e.g. "Seed"</param>
        /// <param name="operation">UsageOperation stored with each usage</param>
        /// <param name="unit">Unit the quantity starts in</param>
        /// <param name="source">Products in stock, for the name list</param>
        protected StockPanel(string productType, int operation, int unit, Func<IEnumerable<Product>> source)
        {
            this.productType = productType;
            lblProductName.Text = productType + ":";
            Size = new Size(374, 192);
            BackColor = Color.White;
            Controls.AddRange(new Control[] { lblProductName, ddProduct, lblQty, numQty, chkDiscard, btnClose, gridBreakdown });
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime) return;

            ddProduct.Source = source;
            numQty.UnitsList = Units.CompatibleTypes(unit).ToArray();
            numQty.Unit = unit;
            ProductManager = new ProductManager(products, operation, unit);

            ddProduct.ValueChanged += ddProduct_ValueChanged;
            numQty.ValueChanged += (sender, e) => RefreshQty();
            numQty.UnitChanged += (sender, e) => RefreshQty();
            btnClose.Click += (sender, e) => Dispose();
            gridBreakdown.InitializeLayout += grid_InitializeLayout;
            gridBreakdown.AfterCellUpdate += (sender, e) => RefreshQty();
        }

        /// <summary>Raised when another product is chosen.</summary>
        public event EventHandler ProductChanged;

        public ProductManager ProductManager { get; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string StockName
        {
            get => ddProduct.StockName;
            set => ddProduct.StockName = value;
        }

        /// <summary>The total quantity; a rate entered is multiplied by the area.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public decimal Qty
        {
            get => isRate ? numQty.Value * area : numQty.Value;
            set => numQty.Value = isRate ? (area == 0 ? 0 : value / area) : value;
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int QtyUnit
        {
            get => numQty.Unit;
            set => numQty.Unit = value;
        }

        /// <summary>The quantity per unit of area, 0 while there is no area.</summary>
        public decimal Rate => area == 0 ? 0 : Math.Round(Qty / area, 4);

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public decimal Area
        {
            get => area;
            set { area = value; RefreshQty(); }
        }

        /// <summary>True when the quantity is entered as a rate per unit of area.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsRate
        {
            get => isRate;
            set { isRate = value; lblQty.Text = isRate ? "Rate:" : "Quantity:"; RefreshQty(); }
        }

        public bool AllowClose
        {
            get => btnClose.Visible;
            set => btnClose.Visible = value;
        }

        public bool DiscardRemainder => chkDiscard.Checked;

        /// <summary>Expiry is checked against this date.</summary>
        protected DateTime UseDate
        {
            get => useDate;
            set { useDate = value; RefreshQty(); }
        }

        public virtual List<ValidationItem> Validation()
        {
            ClearErrors();
            Product_Validation();
            Qty_Validation(true);
            return ValidationList;
        }

        /// <summary>Adds a product bought while the panel is open.</summary>
        public void AddStock(Product product)
        {
            ddProduct.AddStock(product);
            if (product.ProductName == StockName) products.Add(Extend(product));
            RefreshQty();
        }

        /// <summary>Wraps a product of this panel's kind as a batch to draw from.</summary>
        protected abstract IProduct Extend(Product product);

        /// <summary>Every stored batch of that name.</summary>
        protected abstract IEnumerable<Product> LoadName(string productName);

        /// <summary>True when another panel has the name already.</summary>
        protected abstract bool IsDuplicate(string productName);

        /// <summary>Called with the latest batch when a product is chosen.</summary>
        protected virtual void OnProductChosen(Product latest) { }

        /// <summary>Quantity drawn from stock, in QtyUnit.</summary>
        protected virtual decimal QtyUsed => Qty;

        protected void RefreshQty()
        {
            if (ProductManager == null) return;
            Qty_Validation(false);
            gridBreakdown.Refresh();
        }

        private void ddProduct_ValueChanged(object sender, EventArgs e)
        {
            products.Clear();
            if (!ddProduct.Empty && IsDuplicate(ddProduct.StockName))
            {
                ddProduct.CloseUp();
                CyvirenMessageDialog.Show("Select " + productType, ddProduct.StockName + " already selected",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                ddProduct.StockName = string.Empty;
                return;
            }
            if (!ddProduct.Empty)
            {
                List<Product> batches = LoadName(ddProduct.StockName).OrderBy(item => item.PurchaseDate).ToList();
                foreach (Product product in batches) products.Add(Extend(product));
                if (batches.Any())
                {
                    // Keep the unit when the latest purchase allows it, else take the purchase unit.
                    Product latest = batches.Last();
                    int unit = numQty.Unit;
                    numQty.UnitsList = Units.CompatibleTypes(latest.PurchaseUnit).ToArray();
                    numQty.Unit = Units.IsCompatible(unit, latest.PurchaseUnit) ? unit : latest.PurchaseUnit;
                    OnProductChosen(latest);
                }
                gridBreakdown.DataSource = products;
            }
            gridBreakdown.Visible = !ddProduct.Empty;
            RefreshQty();
            ProductChanged?.Invoke(this, EventArgs.Empty);
        }

        private void grid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];
            foreach (UltraGridColumn column in band.Columns)
                column.Hidden = !new[] { "Use", "PurchaseDate", "BatchNumber", "Remaining", "Expiry" }.Contains(column.Key);
            band.Columns["PurchaseDate"].Header.Caption = "Purchased";
            band.Columns["BatchNumber"].Header.Caption = "Batch No";
            foreach (string key in new[] { "PurchaseDate", "BatchNumber", "Remaining", "Expiry" })
                band.Columns[key].CellActivation = Activation.NoEdit;
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
        }

        private void Product_Validation()
        {
            ClearError(ddProduct);
            if (ddProduct.Empty)
                AddError(ValidationMessage.MissingSelect(productType), ddProduct, lblProductName);
        }

        private void Qty_Validation(bool zeroCheck)
        {
            ClearError(numQty);
            if (ddProduct.Empty) return;
            if (zeroCheck && numQty.Value == decimal.Zero)
                AddError(ValidationMessage.MissingEnter(lblQty.Text.TrimEnd(':')), numQty, lblQty);

            ProductManager.Reset(numQty.Unit);
            if (!ProductManager.Use(QtyUsed))
            {
                AddError(new ValidationItem("Insufficent quanity of " + StockName + " available"), numQty, lblQty);
                return;
            }
            foreach (IProduct product in ProductManager.ProductsUsed)
            {
                if (!Units.IsCompatible(product.PurchaseUnit, numQty.Unit))
                    AddError(new ValidationItem("Batch number " + product.BatchNumber + " has incompatible units"));
                if (product.Expiry < useDate)
                    AddError(new ValidationItem("Batch number " + product.BatchNumber + " expired before use", 1));
            }
        }
    }
}
