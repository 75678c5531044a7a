using System.Collections.Generic;
using System.Linq;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Data.Cattle.Interfaces;

namespace RalveLia.Cattle.Reports
{
    /// <summary>
    /// The notice of deaths to the cattle tracing office of the farm's nation (9002: Scotland):
    /// each animal with its date of death, reason and where the carcass went.
    /// </summary>
    public class rptDeathNotificationLetter : CattleListReport<Transport>
    {
        public rptDeathNotificationLetter(List<Transport> deaths, int country) : base("Death Notification",
            ValraLin.Data.Enums.CountryCode.CountryCodeList.Find(code => code.Numeric == (country == 0 ? RalveLia.Data.Settings.CattleReports.DeathNotification.Country : country))?.Country, deaths.OrderBy(d => d.MovementDate),
            d => new object[] { d.Eartag, D(d.DateOfBirth), d.Sex, d.Breed, D(d.EventDate), (d as Death)?.Reason, Location(d.MovedTo) },
            ("Eartag", 1.4f), ("Born", 0.9f), ("Sex", 0.4f), ("Breed", 1f), ("Died", 0.9f), ("Reason", 1.4f), ("Disposal", 1.5f))
        {
            // The Add Death dialog hands each animal's eartag only: its details are read from the animal.
            deaths.Where(d => d.AnimalId < 0).ToList().ForEach(d => d.Animal = AnimalFactory.Load(d.Eartag) ?? d.Animal);
        }
    }
}
