using Infragistics.Win;
using RalveLia.Data;

namespace RalveLia.Common.ValueLists
{
    /// <summary>Cattle management groups by id; -1 (no group) shows as the empty text.</summary>
    public class CattleMGroupValueList : ValueList
    {
        public static CattleMGroupValueList Populate(string empty = "")
        {
            var list = new CattleMGroupValueList();
            list.ValueListItems.Add(-1, empty);
            foreach (Data.Cattle.ManagementGroup group in Globals.CattleManagementGroups)
                list.ValueListItems.Add(group.ManagementGroupId, group.GroupName);
            return list;
        }
    }
}
