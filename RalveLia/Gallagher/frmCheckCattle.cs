using System.Collections.Generic;
using System.Linq;
using RalveLia.Data.Cattle;
using RalveLia.Data.Hardware.Gallagher.Hr5;

namespace RalveLia.Gallagher
{
    /// <summary>Matches the read rows to cattle by eartag, else by EID, filling each row's CattleAnimal.</summary>
    public class frmCheckCattle : frmCheckAnimals<Hr5Row>
    {
        public frmCheckCattle(List<Hr5Session> sessions, bool mustExist)
            : this(Hr5RowFactory.LoadSessionList(sessions.Select(item => item.SessionId).ToList()), mustExist)
        {
        }

        public frmCheckCattle(List<Hr5Row> rows, bool mustExist)
            : base("Check Cattle", rows, mustExist, row => row.Eartag, row => (row.CattleAnimal ??= AnimalFactory.Load(row.Eartag) ?? AnimalFactory.LoadEidNumber(row.Eid)) != null)
        {
        }
    }
}
