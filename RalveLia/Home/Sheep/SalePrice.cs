/*
 * Shows how many sheep were sold in the last Settings.Sheep.Tiles.SaleDays days, with the highest,
 * lowest and average prices, as a small grid tile. Reset binds an empty list, DoWork queries the
 * sale totals and builds four Result rows into e.Result, and Complete binds that result to the
 * grid. Clicking the tile button opens a dialog, and on OK the tooltip is rebuilt and the data
 * reloaded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

using ValraLin;
using static ValraLin.Extensions;
using ValraLin.Grid;
using ValraLin.Tiler;

using RalveLia.Common;
using RalveLia.Data;
using RalveLia.Data.Sheep;
using RalveLia.Home.Sheep.Dialogs;
using Images = RalveLia.Common.Images;

namespace RalveLia.Home.Sheep {

   public partial class SalePrice : Tile {

      public SalePrice() : base() {
         this.InitializeComponent();
         this.key = PanelType.Sheep.Sale;

         this.Button(Images.Size32x32.Normal.PoundAdd, Images.Size32x32.Hot.PoundAdd);
         this.ButtonToolTip("Sheep Sale Price", string.Format("This displays the number of sheep sold in the last {0} days, in addition to the highest, lowest and average prices. Click this button to change the duration.", Settings.Sheep.Tiles.SaleDays));
      }

      protected override void Reset() {
         this.gridHome.DataSource = new List<Result>();
      }

      protected override void DoWork(DoWorkEventArgs e) {
         List<Result> results = new List<Result>();

         // The window runs from SaleDays days before today up to today, so a setting of 30 covers
         // the last 30 days. Each value that comes back as DBNull becomes zero.
         Dictionary<string, object> records = SaleFactory.ValuesPrice(DateTime.Today.AddDays(-Settings.Sheep.Tiles.SaleDays), DateTime.Today);
         decimal qty = records["Qty"] == DBNull.Value ? decimal.Zero : Convert.ToDecimal(records["Qty"]);

         results.Add(new Result(Result.RowZero, "Sheep Sold", qty));
         results.Add(new Result(Result.RowHighest, "Highest Group Price", records["MaxPrice"] == DBNull.Value ? decimal.Zero : Convert.ToDecimal(records["MaxPrice"])));
         results.Add(new Result(Result.RowLowest, "Lowest Group Price", records["MinPrice"] == DBNull.Value ? decimal.Zero : Convert.ToDecimal(records["MinPrice"])));
         // The average is SumPrice divided by Qty, for example 1200 / 16 = 75. When nothing was
         // sold, the average is set to zero so the division never runs with a zero divisor.
         results.Add(new Result(Result.RowAverage, "Average Animal Price", qty == decimal.Zero ? decimal.Zero: (records["SumPrice"] == DBNull.Value ? decimal.Zero : Convert.ToDecimal(records["SumPrice"])) / qty));

         e.Result = results;
      }

      protected override void Complete(RunWorkerCompletedEventArgs e) {
         this.gridHome.DataSource = e.Result;
      }

      protected override void OnButtonClick(System.EventArgs e) {
         base.OnButtonClick(e);
         using (frmSalePrice frm = new frmSalePrice()) {
            if (frm.ShowDialog() == DialogResult.OK) {
               // The text is rebuilt here because the dialog may have changed SaleDays. Without
               // it, the tooltip would keep showing the old day count.
               this.ButtonToolTip("Sheep Sale Price", string.Format("This displays the number of sheep sold in the last {0} days, in addition to the highest, lowest and average prices. Click this button to change the duration.", Settings.Sheep.Tiles.SaleDays));
               this.Reload();
            }
         }
      }

      private void gridHome_InitializeLayout(object sender, InitializeLayoutEventArgs e) {
         this.gridHome.HomeTileSetup();

         UltraGridBand band = e.Layout.Bands[0];
         // Only these two columns are shown. Description is labelled Status, and the formatted
         // Display string is used instead of the raw Qty.
         band.ColumnsShowInOrder("Description", "Display");
         band.Columns["Display"].StaticWidth(64);
         band.Columns["Description"].Header.Caption = "Status";
         band.Columns["Display"].Header.Caption = "Qty";

         band.CellAppearance(HAlign.Right, "Display");

         e.Layout.Scrollbars = Scrollbars.None;
      }

      private class Result {

         public Result(int rowType, string description, decimal qty) {
            this.RowType = rowType;
            this.Description = description;
            this.Qty = qty;
         }


         public int RowType {
            get;
            private set;
         }

         public string Description {
            get;
            private set;
         }

         public decimal Qty {
            get;
            private set;
         }

         /// <summary>
         /// The RowZero row holds a head count, so it is formatted as a whole number such as "16".
         /// Other rows use culture currency with two decimals, for example 75 becomes 75.00 with
         /// the local currency symbol.
         /// </summary>
         public string Display {
            get { return this.RowType == Result.RowZero ? this.Qty.ToString("#0") : this.Qty.ToString("C2"); }
         }


         /// <summary>
         /// These numbers identify each row's meaning. Only RowZero changes the formatting.
         /// </summary>
         public static int RowZero { get { return 1; } }

         public static int RowHighest { get { return 2; } }

         public static int RowLowest { get { return 3; } }

         public static int RowAverage { get { return 4; } }
      }

   }

}
