using System.Collections.Generic;
using System.Linq;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;

namespace RalveLia.Cattle.Reports
{
    /// <summary>Every body condition score of each animal chosen, oldest first.</summary>
    public class rptBodyConditionCard : CattleListReport<BodyCondition>
    {
        public rptBodyConditionCard(List<Animal> animals) : base("Body Condition Card", string.Empty, animals.SelectMany(a => BodyConditionFactory.LoadAnimal(a.AnimalId).OrderBy(b => b.EventDate)),
            b => new object[] { b.Eartag, b.ManagementTag, D(b.EventDate), b.Score.ToString("0.0"), b.EventNotes },
            ("Eartag", 1.3f), ("M.Tag", 0.7f), ("Date", 0.9f), ("Score", 0.7f), ("Notes", 3.9f)) { }
    }
}
