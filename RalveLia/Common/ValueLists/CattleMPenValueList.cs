using Infragistics.Win;
using RalveLia.Data;

namespace RalveLia.Common.ValueLists
{
    /// <summary>Cattle management pens by id; -1 (no pen) shows as the empty text.</summary>
    public class CattleMPenValueList : ValueList
    {
        public static CattleMPenValueList Populate(string empty = "")
        {
            var list = new CattleMPenValueList();
            list.ValueListItems.Add(-1, empty);
            foreach (Data.Cattle.ManagementPen pen in Globals.CattleManagementPens)
                list.ValueListItems.Add(pen.ManagementPenId, pen.PenName);
            return list;
        }
    }
}
