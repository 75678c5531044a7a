using System.Collections.Generic;
using System.Linq;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;

namespace RalveLia.Cattle.Reports
{
    /// <summary>What each animal cost and made, and its profit per day on farm.</summary>
    public class rptProfitAnalysis : CattleListReport<Animal>
    {
        public rptProfitAnalysis(List<Animal> animals) : base("Profit Analysis", string.Empty, animals,
            a => new object[] { a.Eartag, D(a.PurchaseDate), N(a.PurchasePrice), D(a.SaleDate), N(a.SalePrice), a.DaysOnFarm, N(a.BasicProfit), N(a.BasicProfitPerDay) },
            ("Eartag", 1.3f), ("Bought", 0.8f), ("Cost", 0.9f), ("Sold", 0.8f), ("Sale Price", 0.9f), ("Days", 0.6f), ("Profit", 1f), ("Per Day", 0.9f)) { }
    }
}
