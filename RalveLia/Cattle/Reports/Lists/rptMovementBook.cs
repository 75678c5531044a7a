using System;
using System.Collections.Generic;
using System.Linq;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;

namespace RalveLia.Cattle.Reports
{
    /// <summary>Every movement on and off the farm, oldest first.</summary>
    public class rptMovementBook : CattleListReport<Transport>
    {
        public rptMovementBook() : base("Movement Book", string.Empty, TransportFactory.LoadAll().OrderBy(t => t.MovementDate),
            t => new object[] { D(t.MovementDate), t.Eartag, D(t.DateOfBirth), t.Sex, EventType.ToString(t.EventType), Location(t.MovedFrom), Location(t.MovedTo), Contact(t.Haulier) },
            ("Date", 0.8f), ("Eartag", 1.3f), ("Born", 0.8f), ("Sex", 0.4f), ("Movement", 0.9f), ("From", 1.1f), ("To", 1.1f), ("Haulier", 1.1f)) { }
    }
}
