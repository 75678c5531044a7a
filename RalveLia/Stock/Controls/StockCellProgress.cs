using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinProgressBar;
using RalveLia.Data.Stock;
using ValraLin.Data;

namespace RalveLia.Stock.Controls
{
    /// <summary>
    /// Shows in a grid cell how much of a batch is left once the quantity being used is drawn:
    /// the bar is the part of the batch's stock remaining, the text the amount in its unit.
    /// </summary>
    public class StockCellProgress : UserControl
    {
        private readonly UltraProgressBar progressBar = new UltraProgressBar { Dock = DockStyle.Fill, Minimum = 0, UseAppStyling = false };
        private IProduct product;

        public StockCellProgress()
        {
            BackColor = Color.White;
            Controls.Add(progressBar);
        }

        /// <summary>The batch shown; the cell's value.</summary>
        public IProduct Value
        {
            get => product;
            set
            {
                product = value;
                if (product == null) return;
                // Whole units of the purchase unit, at least 1 so an empty batch still has a range.
                int maximum = Math.Max((int)Math.Ceiling(product.Qty), 1);
                progressBar.Maximum = maximum;
                progressBar.Value = Math.Min(Math.Max((int)Math.Round(product.Remaining), 0), maximum);
                progressBar.Text = product.Remaining.ToString("#,##0.##") + " " + Units.ToString(product.PurchaseUnit);
                progressBar.FillAppearance.BackColor = product.Remaining < 0 ? Color.Red : Color.LightSteelBlue;
            }
        }

        /// <summary>
        /// Grid cells need two instances: one draws the cells, the other is hosted while a cell is
        /// edited; both take the cell's data through Value.
        /// </summary>
        public static UltraControlContainerEditor CreateEditor() => new UltraControlContainerEditor
        {
            RenderingControl = new StockCellProgress(), RenderingControlPropertyName = "Value",
            EditingControl = new StockCellProgress(), EditingControlPropertyName = "Value"
        };
    }
}
