using System.Collections.Generic;
using System.Linq;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;

namespace RalveLia.Cattle.Reports
{
    /// <summary>Every event of each animal chosen, oldest first.</summary>
    public class rptHistoryReport : CattleListReport<Event>
    {
        public rptHistoryReport(List<Animal> animals) : base("Animal History", string.Empty, animals.SelectMany(a => EventFactory.LoadAnimal(a.AnimalId).OrderBy(e => e.EventDate)),
            e => new object[] { e.Eartag, D(e.EventDate), EventType.ToString(e.EventType), e.Weight == 0 ? string.Empty : N(e.Weight), e.EventNotes },
            ("Eartag", 1.3f), ("Date", 0.8f), ("Event", 1.2f), ("Weight", 0.8f), ("Notes", 3.4f)) { }
    }
}
