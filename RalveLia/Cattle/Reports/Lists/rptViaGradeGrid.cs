using System.Collections.Generic;
using System.Linq;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;

namespace RalveLia.Cattle.Reports
{
    /// <summary>How many of the animals chosen were sold at each VIA grade: conformation down, fat class across.</summary>
    public class rptViaGradeGrid : CattleListReport<string>
    {
        public rptViaGradeGrid(List<Animal> animals) : this(animals.Select(a => SaleFactory.LoadEartag(a.Eartag)).Where(s => s != null).ToList()) { }

        private rptViaGradeGrid(List<Sale> sales) : base("VIA Meat Grade Grid", sales.Count + " sold, average grade " + MeatViaGrade.AverageGrade(sales), MeatViaGrade.ConformanceList,
            conformance => new object[] { conformance }.Concat(MeatViaGrade.FatnessList.Select(fat => (object)Count(sales, conformance + fat))).ToArray(),
            new[] { ("Conf", 0.45f) }.Concat(MeatViaGrade.FatnessList.Select(fat => (fat, 0.46f))).ToArray()) { }

        private static string Count(List<Sale> sales, string grade)
        {
            int count = sales.Count(s => s.BeefGrade == grade);
            return count == 0 ? string.Empty : count.ToString();
        }
    }
}
