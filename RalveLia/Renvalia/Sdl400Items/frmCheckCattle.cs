using System.Collections.Generic;
using System.Linq;
using RalveLia.Data.Cattle;
using RalveLia.Data.Hardware.Renvalia;

namespace RalveLia.Renvalia.Sdl400Items
{
    /// <summary>Matches the read rows to cattle by eartag, filling each row's CattleAnimal.</summary>
    public class frmCheckCattle : frmCheckAnimals<RenvaliaSdl400Row>
    {
        public frmCheckCattle(List<RenvaliaSdl400Group> sessions, bool mustExist)
            : this(RenvaliaSdl400RowFactory.LoadGroupList(sessions.Select(item => item.GroupName).ToList()), mustExist)
        {
        }

        public frmCheckCattle(List<RenvaliaSdl400Row> rows, bool mustExist)
            : base("Check Cattle", rows, mustExist, row => row.Eartag, row => (row.CattleAnimal ??= AnimalFactory.Load(row.Eartag)) != null)
        {
        }
    }
}
