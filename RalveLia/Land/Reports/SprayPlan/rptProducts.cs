using System.Collections.Generic;
using System.Linq;
using RalveLia.Data.Land;
using RalveLia.Nvz.Reports;
using ValraLin.Data;

namespace RalveLia.Land.Reports.SprayPlan
{
    /// <summary>
    /// The plan's products: each one's rate per hectare (its total used over the area) and how much
    /// goes into a full tank, into the partial tank and in all. A full tank covers the tank
    /// capacity over the application rate; the partial tank covers what is left of the area.
    /// </summary>
    public class rptProducts : TableReport
    {
        public rptProducts(TreatmentPlan plan, List<TreatmentPlanProduct> products, int fullLoads, decimal area) : base(() =>
            {
                decimal fullArea = plan.ApplicationRate == 0 ? 0 : plan.TankCapacity / plan.ApplicationRate;
                decimal partialArea = area - fullLoads * fullArea;
                string Amount(TreatmentPlanProduct item, decimal hectares) => ((area == 0 ? 0 : item.ProductUsed / area) * hectares).ToString("#,##0.00") + " " + Units.ToString(item.ProductUsedUnit);
                return products.Select(item => new object[] { item.ProductName, Amount(item, 1) + "/ha", Amount(item, fullArea), Amount(item, partialArea > 0 ? partialArea : 0), Amount(item, area) });
            },
            ("Product", 2.3f), ("Rate", 1.3f), ("Full Load", 1.3f), ("Partial Load", 1.3f), ("Total", 1.3f))
        {
        }
    }
}
