using System;
using System.Collections.Generic;
using System.Linq;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;

namespace RalveLia.Cattle.Reports
{
    /// <summary>The cows on farm with their calving and service record and when each is due.</summary>
    public class rptStocktakeCalving : CattleListReport<Animal>
    {
        public rptStocktakeCalving() : base("Stocktake Calving", D(DateTime.Today), AnimalFactory.LoadCattleStatusOnFarm(true, CattleStatus.Cow).OrderBy(a => a.Eartag),
            a => new object[] { a.Eartag, a.ManagementTag, a.Breed, a.CalfCount, D(a.LastCalved), D(a.LastServiceDate), a.LastServiceBull, D(a.CalfDueDate) },
            ("Eartag", 1.3f), ("M.Tag", 0.6f), ("Breed", 0.9f), ("Calves", 0.6f), ("Last Calved", 0.9f), ("Served", 0.9f), ("Bull", 1.3f), ("Due", 1f)) { }
    }
}
