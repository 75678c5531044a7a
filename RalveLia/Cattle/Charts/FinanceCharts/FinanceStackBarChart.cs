/*
 * Shows a set of financial results as a stacked bar chart with one Cost bar and one Income bar.
 * SetFinance builds a table whose first column names the bar and whose other columns become the
 * stacked segments, then binds it to the chart and applies a palette. The hover handlers make a
 * segment fully opaque while the pointer is over it and restore it afterwards.
 */
using RalveLia.Common;

using System;

using ValraLin;
using Infragistics.UltraChart.Shared.Events;
using System.Data;
using Images = RalveLia.Common.Images;

namespace RalveLia.Cattle.Charts.FinanceCharts
{
  public partial class FinanceStackBarChart : System.Windows.Forms.UserControl
  {
    private DataTable           dataTable;

    public FinanceStackBarChart()
    {
      InitializeComponent();
    }

    public void SetFinance(RalveLia.Data.Cattle.FinancialResults value)
    {
      // Each call builds a new table, so earlier results are replaced rather than added to.
      this.dataTable = new DataTable();

      this.dataTable.Columns.Add("Direction", typeof(string));
      this.dataTable.Columns.Add("Purchase", typeof(decimal));
      this.dataTable.Columns.Add("Haulage", typeof(decimal));
      this.dataTable.Columns.Add("Daily Rate", typeof(decimal));
      this.dataTable.Columns.Add("Vet", typeof(decimal));
      this.dataTable.Columns.Add("Medicine", typeof(decimal));
      this.dataTable.Columns.Add("Feed", typeof(decimal));
      this.dataTable.Columns.Add("Other Cost", typeof(decimal));
      this.dataTable.Columns.Add("Sale", typeof(decimal));
      this.dataTable.Columns.Add("Other Income", typeof(decimal));

      // Other Cost is the sum of the service, disposal and misc cost amounts. The income columns
      // are 0 here, so the Cost bar stacks only cost segments.
      this.dataTable.Rows.Add("Cost", value.PurchaseAmount, value.HaulageAmount, value.DailyRateAmount, value.VetAmount, value.MedicineAmount, value.FeedAmount, value.ServiceAmount + value.DisposalAmount + value.MiscCostAmount, 0m, 0m);
      this.dataTable.Rows.Add("Income", 0m, 0m, 0m, 0m, 0m, 0m, 0m, value.SaleAmount, value.MiscIncomeAmount);

      this.chart.DataSource = this.dataTable;
      this.chart.ColorModel.CustomPalette = RalveLia.Data.Settings.Cattle.Charts.FinanceStackBarChart.Palette;
    }

    protected override void OnLoad(EventArgs e)
    {
      base.OnLoad(e);

      this.btnSettings.LoadImages(Images.Size20x20.Normal.GearLight, Images.Size20x20.Normal.Gear);

      // The chained assignment gives all three properties the same background colour.
      this.btnSettings.Appearance.BorderColor = btnSettings.HotTrackAppearance.BorderColor = btnSettings.Appearance.BackColor = ColourCache.C2Background;
    }

    private void chart_DataItemOver(object sender, ChartDataEventArgs e)
    {
      // Only box primitives are changed; other primitives under the pointer are ignored.
      if (e.Primitive is  Infragistics.UltraChart.Core.Primitives.Box box)
        box.PE.FillOpacity = 255;
    }

    private void chart_DataItemOut(object sender, ChartDataEventArgs e)
    {
      // 150 matches the ColorModel.AlphaLevel set in InitializeComponent, which puts the segment
      // back to its resting transparency.
      if (e.Primitive is  Infragistics.UltraChart.Core.Primitives.Box box)
        box.PE.FillOpacity = 150;
    }
  }
}
