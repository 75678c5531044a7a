using System.Collections.Generic;
using Infragistics.UltraChart.Resources.Appearance;
using RalveLia.Data.Stock;

namespace RalveLia.Stock.ProductItems
{
  public partial class UsageStackBarChartRenderer : Infragistics.UltraChart.Resources.IRenderLabel
  {
    #region Private fields

    private readonly List<UsageGroup> groups;
    private readonly Product product; 

    #endregion

    /// <summary>
    /// Keeps the caller's list itself, not a copy, so later changes to it reach the chart labels.
    /// </summary>
    public UsageStackBarChartRenderer(List<UsageGroup> groups, Product product)
    {
      this.groups = groups;
      this.product = product;
    }

    /// <summary>
    /// A bar's label: the usage group of the bar's row (what used it, when, and how much), or the
    /// product's name when the row is not one of the groups.
    /// </summary>
    public string ToString(System.Collections.Hashtable context)
    {
      int row = context["DATA_ROW"] is int index ? index : -1;
      if (row < 0 || row >= groups.Count) return product.ProductName;
      UsageGroup group = groups[row];
      return RalveLia.Data.Stock.Enums.UsageOperation.ToString(group.OperationType) + " " + group.EventDate.ToShortDateString() + ": " +
        group.Qty.ToString("#,##0.##") + " " + ValraLin.Data.Units.ToString(group.QtyUnit);
    }
  }
}
