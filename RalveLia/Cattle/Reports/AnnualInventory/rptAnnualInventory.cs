using System;
using System.Collections.Generic;
using System.Linq;
using RalveLia.Data.Cattle;
using RalveLia.Data.Contacts;
using RalveLia.Data.Cattle.Enums;

namespace RalveLia.Cattle.Reports.AnnualInventory
{
    /// <summary>
    /// The year's stock by cattle status: on farm at the start, born, bought, sold, died and on
    /// farm at the end of the dates chosen, on the holding chosen.
    /// </summary>
    public class rptAnnualInventory : CattleListReport<int>
    {
        private static RalveLia.Data.SettingsProvider.Reports.CattleProvider.AnnualInventory Settings => RalveLia.Data.Settings.CattleReports.AnnualInventory;

        public rptAnnualInventory() : this(OnHolding(Settings.DateFrom), OnHolding(Settings.DateTo),
            TransportFactory.LoadMovementBetween(Settings.DateFrom, Settings.DateTo).Where(t => OnHolding(t.MovedTo) || OnHolding(t.MovedFrom)).ToList()) { }

        private rptAnnualInventory(List<Animal> opening, List<Animal> closing, List<Transport> movements) : base("Annual Inventory", D(Settings.DateFrom) + " - " + D(Settings.DateTo),
            opening.Concat(closing).Select(a => a.CattleStatus).Concat(movements.Select(t => t.CattleStatusAtEvent)).Distinct().OrderBy(status => status),
            status => new object[] { CattleStatus.ToString(status), opening.Count(a => a.CattleStatus == status),
                movements.Count(t => t.EventType == EventType.Birth && t.CattleStatusAtEvent == status), movements.Count(t => t.EventType == EventType.Purchase && t.CattleStatusAtEvent == status),
                movements.Count(t => t.EventType == EventType.Sale && t.CattleStatusAtEvent == status), movements.Count(t => t.EventType == EventType.Death && t.CattleStatusAtEvent == status),
                closing.Count(a => a.CattleStatus == status) },
            ("Status", 1.8f), ("Opening", 0.95f), ("Born", 0.95f), ("Bought", 0.95f), ("Sold", 0.95f), ("Died", 0.95f), ("Closing", 0.95f)) { }

        /// <summary>The animals on farm at a date, on the holding chosen (-1: all).</summary>
        private static List<Animal> OnHolding(DateTime date) => AnimalFactory.OnFarmAtLocation(date).Where(item => OnHolding(item.Item2)).Select(item => item.Item1).ToList();

        /// <summary>Whether the location is on the holding chosen (-1: all), as locations belong to holdings.</summary>
        private static bool OnHolding(int location) => Settings.Holding == -1 || RalveLia.Data.Globals.Locations.FindId(location)?.Holding == Settings.Holding;
    }
}
