using Infragistics.Win;
using RalveLia.Data;
using RalveLia.Data.Contacts;

namespace RalveLia.Common.ValueLists
{
    /// <summary>Holdings by id, shown as their formatted holding number; -1 shows as the empty text.</summary>
    public class HoldingValueList : ValueList
    {
        public static HoldingValueList Populate(string empty = "")
        {
            var list = new HoldingValueList();
            list.ValueListItems.Add(-1, empty);
            foreach (Holding holding in Globals.Holdings)
                list.ValueListItems.Add(holding.HoldingId, ValraLin.Data.HoldingNumber.Format(holding.HoldingNumber, '/'));
            return list;
        }
    }
}
