/*
 * Lists the products used by one land operation. When the form is shown, LoadProducts runs on a
 * worker thread: it opens a farm database connection and turns each usage record for the operation
 * into a UsageRow, adding the product's name and batch. The list is then bound to the grid, whose
 * InitializeLayout handler orders, captions, sizes and formats the columns. The save button text
 * becomes "View" only after a successful load.
 */
using Infragistics.Win.UltraWinGrid;
using RalveLia.Data.Db;
using RalveLia.Data.Stock;
using RalveLia.Data;
using RalveLia.Data.Land;
using RalveLia.Data.Stock.Enums;
using ValraLin;
using ValraLin.Data;
using ValraLin.Data.Enums;
using static ValraLin.Extensions;
using ValraLin.Forms;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using Enums = RalveLia.Data.Land.Enums;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Land.OperationItems
{
    public partial class frmProductUsage : EditForm
    {
        /// <summary>
        /// The operation whose id and type select the usage records. It is set once in the
        /// constructor.
        /// </summary>
        private readonly Data.Land.Operation operation;

        public frmProductUsage(Data.Land.Operation operation)
        {
            InitializeComponent();
            this.operation = operation;
            SetHeader("Products");                        
        }

        protected override async void OnShown(EventArgs e)
        {
            base.OnShown(e);
            try
            {
                // The load runs off the UI thread, so the form can be closed before it finishes.
                // The check below stops the list being bound to a disposed grid. Any load error
                // goes to NotifyError.
                var grid = await Task.Run(LoadProducts);
                if (IsDisposed || Disposing) return;

                gridProducts.DataSource = grid;
                SaveText = "View";
            }
            catch (Exception ex) { NotifyError(ex); }
        }

        /// <summary>
        /// Its property names are the column keys used in gridProducts_InitializeLayout, so
        /// renaming one breaks that handler.
        /// </summary>
        private class UsageRow
        {
            public int ProductId { get; set; }
            public string ProductName { get; set; }
            public string BatchNumber { get; set; }
            public decimal QtyUsed { get; set; }
            public int QtyUsedUnit { get; set; }
        }

        private List<UsageRow> LoadProducts()
        {
            var ret = new List<UsageRow>();
            using (var cn = Farm.Connection.DbConnection)
            {
                cn.Open();
                // The operation's type is mapped to its usage operation type before the usage
                // records are looked up.
                var usage = ProductUsageFactory.LoadOperation(operation.OperationId, Enums.OperationType.ToUsageOperation(operation.OperationType));
                foreach (var u in usage)
                {
                    // If no product is returned, the row still appears with id -1 and an empty
                    // name and batch, so its quantity stays visible.
                    var p = ProductFactory.Load(u.ProductId);

                    var row = new UsageRow
                    {
                        ProductId = p?.ProductId ?? -1,
                        ProductName = p?.ProductName ?? string.Empty,
                        BatchNumber = p?.BatchNumber ?? string.Empty,
                        QtyUsed = u.QtyUsed,
                        QtyUsedUnit = u.QtyUsedUnit
                    };

                    ret.Add(row);
                }
            }
            return ret;
        }

        private void gridProducts_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var b = e.Layout.Bands[0];

            b.ColumnsShowInOrder("ProductId", "ProductName", "BatchNumber", "QtyUsed", "QtyUsedUnit");
            b.Columns["ProductId"].Header.Caption = "ID";
            b.Columns["ProductName"].Header.Caption = "Product";
            b.Columns["BatchNumber"].Header.Caption = "Batch Num";
            b.Columns["QtyUsed"].Header.Caption = "Qty";
            b.Columns["QtyUsedUnit"].Header.Caption = "Unit";

            b.Columns["ProductId"].StaticWidth(55);
            b.Columns["BatchNumber"].StaticWidth(90);
            b.Columns["QtyUsed"].StaticWidth(80);
            b.Columns["QtyUsedUnit"].StaticWidth(62);

            // The unit column shows the names from Units.ValuePairs instead of the stored integer
            // code.
            b.Columns["QtyUsedUnit"].CreateValueList(Units.ValuePairs());
            // For example, 1234.5 displays as 1,234.50.
            b.Columns["QtyUsed"].Format = "#,##0.00";

            b.Columns["ProductId"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
            b.Columns["QtyUsed"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
        }
    }
}
