using Infragistics.Win;
using RalveLia.Data;
using RalveLia.Data.Contacts;

namespace RalveLia.Common.ValueLists
{
    /// <summary>
    /// Every location, hidden ones too, for grid columns that hold a location id; -1 (no
    /// location) shows as the empty text.
    /// </summary>
    public class LocationFullValueList : ValueList
    {
        public static LocationFullValueList Populate(string empty = "")
        {
            var list = new LocationFullValueList();
            list.ValueListItems.Add(-1, empty);
            foreach (Location location in Globals.Locations)
                list.ValueListItems.Add(location.LocationId, location.LocationName);
            return list;
        }
    }
}
