using System.Collections.Generic;
using System.Linq;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Data.Cattle.Interfaces;

namespace RalveLia.Cattle.Reports
{
    /// <summary>The animals of the movements chosen, for the haulier to carry: where from and to, when and by whom.</summary>
    public class rptTransportCertificate : CattleListReport<IMovement>
    {
        public rptTransportCertificate(List<IMovement> movements) : base("Transport Certificate", movements.Count + " animals", movements.OrderBy(m => m.MovementDate).ThenBy(m => m.Eartag),
            m => new object[] { m.Eartag, D(m.DateOfBirth), m.Sex, m.Breed, D(m.MovementDate), Location(m.MovedFrom), Location(m.MovedTo), Contact(m.Haulier) + " " + m.HaulierRegNo },
            ("Eartag", 1.3f), ("Born", 0.8f), ("Sex", 0.4f), ("Breed", 0.8f), ("Moved", 0.8f), ("From", 1.1f), ("To", 1.1f), ("Haulier", 1.2f)) { }
    }
}
