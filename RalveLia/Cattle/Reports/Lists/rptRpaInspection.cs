using System;
using System.Collections.Generic;
using System.Linq;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;

namespace RalveLia.Cattle.Reports
{
    /// <summary>The cattle register for an inspection: every animal on farm since the date chosen, with its arrival and departure.</summary>
    public class rptRpaInspection : CattleListReport<Animal>
    {
        public rptRpaInspection() : base("Inspection Report", "Since " + D(RalveLia.Data.Settings.CattleReports.RpaInspection.DateFrom),
            AnimalFactory.LoadAll().Where(a => a.OnFarm == OnFarmStatus.On || a.DepartureDate >= RalveLia.Data.Settings.CattleReports.RpaInspection.DateFrom).OrderBy(a => a.Eartag),
            a => new object[] { a.Eartag, D(a.DateOfBirth), a.Sex, a.Breed, a.GeneticDam, D(a.ArrivalDate), D(a.DepartureDate) },
            ("Eartag", 1.4f), ("Born", 0.9f), ("Sex", 0.5f), ("Breed", 1.1f), ("Dam", 1.4f), ("Arrived", 1.1f), ("Departed", 1.1f)) { }
    }
}
