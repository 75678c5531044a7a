/*
 * Drives the sheep sale listing. It supplies the default columns, formats prices as currency, and
 * on load fills mSource with every sale from SaleFactory.LoadAll, wrapping it in a BindingListView
 * as MainList. Single-row actions are enabled from the selection count, and toolbar clicks reach
 * the shared ToolClick before this form's own actions. CheckListEntity keeps the lists in step
 * with sales returned by edit dialogs.
 */
using RalveLia.Sheep.GridFormat;
using Infragistics.Win.UltraWinGrid;
using ValraLin.Data.Binding;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DataSale = RalveLia.Data.Sheep.Sale;

namespace RalveLia.Sheep.SaleItems
{
    public partial class frmSale
    {
        protected override ValraLin.Grid.Layout.GridLayoutTable DefaultLayout()
        {
            ValraLin.Grid.Layout.GridLayoutTable defaultLayout = new ValraLin.Grid.Layout.GridLayoutTable();
            // Each column's position is the table's Count when it is added, so the seven columns
            // take positions 0 to 6 in the order written.
            defaultLayout.Add("FlockName", false, defaultLayout.Count, 120, "Flock Name");
            defaultLayout.Add("EventDate", false, defaultLayout.Count, 90, "Sale Date");
            defaultLayout.Add("Qty", false, defaultLayout.Count, 70, "Qty");
            defaultLayout.Add("SheepTypeId", false, defaultLayout.Count, 170, "Sheep Type");
            defaultLayout.Add("MovedFrom", false, defaultLayout.Count, 150, "Moved From");
            defaultLayout.Add("MovedTo", false, defaultLayout.Count, 150, "Moved To");
            defaultLayout.Add("Price", false, defaultLayout.Count, 100, "Price");

            return defaultLayout;
        }

        protected override void FormatGrid(ValraLin.Grid.CyvirenGrid grd)
        {
            UltraGridBand band = grd.DisplayLayout.Bands[0];
            Event.Load(grd);
            Transport.Load(grd);

            // Both price columns use the "c" currency format and are right-aligned so amounts line
            // up.
            band.Columns["Price"].Format = "c";
            band.Columns["PricePerAnimal"].Format = "c";
            band.Columns["Price"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            band.Columns["PricePerAnimal"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
        }

        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);

            this.batchtype = RalveLia.Data.Common.Enums.BatchType.SheepSale;

            int loadType = loadArgs.LoadType;

            this.heading = @"All Sales ";

            this.mSource = Data.Sheep.SaleFactory.LoadAll();
            this.MainList = new BindingListView<DataSale>(this.mSource);

            this.SetContextMenu(this.Toolbars);
        }

        protected override void ContextMenuPrep()
        {
            base.ContextMenuPrep();

            int rc = this.SelectedRowCount();
            // These four actions work on a single sale, so they are enabled only when exactly one
            // row is selected; with 0 or 2 rows they are disabled.
            this.Toolbars.Tools["EditItem"].SharedProps.Enabled = rc == 1;
            this.Toolbars.Tools["LiSendMovement"].SharedProps.Enabled = rc == 1;
            this.Toolbars.Tools["MovementDocument"].SharedProps.Enabled = rc == 1;
            this.Toolbars.Tools["ReportTags"].SharedProps.Enabled = rc == 1;
        }

        private void Toolbars_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            
            // Every key goes to ToolClick first; the switch then handles only this form's report
            // and notification keys, and any other key does nothing more here.
            this.ToolClick(e.Tool.Key);

            switch (e.Tool.Key)
            {
                case "LiSendMovement":
                    this.LiSendMovement();
                    break;
                case "HoldingRegister":
                    Reports.Create.HoldingRegister();
                    break;
                case "ProfitReport":
                    Reports.Create.ProfitReport();
                    break;
                case "MovementDocument":
                    MovementDocument();
                    break;
                case "ReportTags":
                    ReportTags();
                    break;
            }
        }

        private void CheckListEntity(DataSale sale)
        {
            // The sale's EventId is matched against each item's PrimaryKey. A deleted sale already
            // listed is removed, and a live sale not yet listed is added. Any other case replaces
            // the entry in mSource and, when bSource is not null, in bSource.
            bool inUse = !sale.IsDeleted;

            DataSale existingDataSale = this.mSource.FirstOrDefault(item => item.PrimaryKey == sale.EventId);

            if (!inUse && existingDataSale != null)
            {
                this.mSource.Remove(existingDataSale);
            }
            else if (inUse && existingDataSale == null)
            {
                this.mSource.Add(sale);
            }
            else
            {
                this.mSource.Replace(sale);

                this.bSource?.Replace(sale);
            }

            this.UpdateView();
        }
    }
}
