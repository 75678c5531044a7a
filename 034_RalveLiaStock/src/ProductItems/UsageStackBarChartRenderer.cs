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
  }
}
