/*
 * Gives the Country column in a grid's first band a value list built from
 * CountryCode.ValuePairs(true, true, null) and changes nothing else.
 */
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Data.Enums;
using RalveLia.Common.ValueLists;
using ValraLin.Grid;
using Infragistics.Win.UltraWinEditors;

namespace RalveLia.GridFormat.Contacts
{
    public static class Holding
    {
        public static void Load(ValraLin.Grid.CyvirenGrid grid)
        {
            grid.DisplayLayout.Bands[0].Columns["Country"].CreateValueList(CountryCode.ValuePairs(true, true, null));
        }
    }
}
