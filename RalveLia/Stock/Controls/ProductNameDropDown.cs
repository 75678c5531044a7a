using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Infragistics.Win.UltraWinEditors;
using RalveLia.Data.Medical;
using RalveLia.Data.Stock;

namespace RalveLia.Stock.Controls
{
    /// <summary>
    /// Lists the names of the products in stock, each name once, in name order. Medicines unless
    /// the owner gives another Source.
    /// </summary>
    public class ProductNameDropDown : UltraComboEditor
    {
        private Func<IEnumerable<Product>> source = () => MedicineFactory.LoadAvailable();
        // A name given before the list is filled, chosen once Reload fills it.
        private string wanted;

        public ProductNameDropDown()
        {
            DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Func<IEnumerable<Product>> Source
        {
            get => source;
            set { source = value; if (IsHandleCreated) Reload(); }
        }

        /// <summary>True when no product is chosen.</summary>
        public bool Empty => Value == null || string.IsNullOrEmpty(Value.ToString());

        /// <summary>The chosen name; a name not in the list leaves the list with no choice until a reload lists it.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string StockName
        {
            get => Empty ? string.Empty : Value.ToString();
            set { wanted = value; Value = ProductNameExists(value) ? value : null; }
        }

        public bool ProductNameExists(string name) => Items.Any(item => Equals(item.DataValue, name));

        /// <summary>Adds the product's name when it is not already listed.</summary>
        public void AddStock(Product product)
        {
            if (!ProductNameExists(product.ProductName)) Items.Add(product.ProductName, product.ProductName);
        }

        public void CloseUp() => DroppedDown = false;

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (LicenseManager.UsageMode != LicenseUsageMode.Designtime) Reload();
        }

        private void Reload()
        {
            string name = Empty ? wanted ?? string.Empty : StockName;
            Items.Clear();
            foreach (string productName in source().Select(item => item.ProductName).Distinct())
                Items.Add(productName, productName);
            if (name != string.Empty) StockName = name;
        }
    }
}
