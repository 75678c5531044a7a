using System.Collections.Generic;
using System.Linq;
using RalveLia.Data.Hardware.TruTest.Xrs2;
using CattleData = RalveLia.Data.Cattle;
using SheepData = RalveLia.Data.Sheep;

namespace RalveLia.TruTest.Xrs2Items
{
    /// <summary>Matches the read rows to cattle by eartag, else by EID, filling each row's CattleAnimal.</summary>
    public class frmCheckCattle : frmCheckAnimals<Xrs2Row>
    {
        public frmCheckCattle(List<Xrs2Session> sessions, bool mustExist)
            : this(Xrs2RowFactory.LoadSessionList(sessions.Select(item => item.SessionId).ToList()), mustExist)
        {
        }

        public frmCheckCattle(List<Xrs2Row> rows, bool mustExist)
            : base("Check Cattle", rows, mustExist, row => row.Eartag, row => (row.CattleAnimal ??= CattleData.AnimalFactory.Load(row.Eartag) ?? CattleData.AnimalFactory.LoadEidNumber(row.Eid)) != null)
        {
        }
    }

    /// <summary>Matches the read rows to sheep by eartag, filling each row's SheepAnimal.</summary>
    public class frmCheckSheep : frmCheckAnimals<Xrs2Row>
    {
        public frmCheckSheep(List<Xrs2Session> sessions, bool mustExist)
            : this(Xrs2RowFactory.LoadSessionList(sessions.Select(item => item.SessionId).ToList()), mustExist)
        {
        }

        public frmCheckSheep(List<Xrs2Row> rows, bool mustExist)
            : base("Check Sheep", rows, mustExist, row => row.Eartag, row => (row.SheepAnimal ??= SheepData.AnimalFactory.Load(row.Eartag)) != null)
        {
        }
    }
}
