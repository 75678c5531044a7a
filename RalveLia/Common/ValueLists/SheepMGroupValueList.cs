using Infragistics.Win;
using RalveLia.Data;

namespace RalveLia.Common.ValueLists
{
    /// <summary>Sheep management groups by id; -1 (no group) shows as the empty text.</summary>
    public class SheepMGroupValueList : ValueList
    {
        public static SheepMGroupValueList Populate(string empty = "")
        {
            var list = new SheepMGroupValueList();
            list.ValueListItems.Add(-1, empty);
            foreach (Data.Sheep.ManagementGroup group in Globals.SheepManagementGroups)
                list.ValueListItems.Add(group.ManagementGroupId, group.GroupName);
            return list;
        }
    }
}
