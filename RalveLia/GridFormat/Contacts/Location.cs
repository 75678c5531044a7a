/*
 * Configures a grid's first band so that Holding and Country cells display through value lists,
 * with the Holding list coming from HoldingValueList.Populate plus one added entry.
 */
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Data.Enums;
using RalveLia.Common.ValueLists;
using ValraLin.Grid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;

namespace RalveLia.GridFormat.Contacts
{
    public static class Location
    {
        public static void Load(CyvirenGrid grid)
        {
            //get band
            UltraGridBand band = grid.DisplayLayout.Bands[0];

            //set value lists
            ValueList holdings = HoldingValueList.Populate("N/A");
            // Adding -1 after Populate means a Holding value of -1 is shown as "-" and not as the
            // raw number.
            holdings.ValueListItems.Add(-1, "-");
            band.Columns["Holding"].ValueList = holdings;
            band.Columns["Country"].CreateValueList(CountryCode.ValuePairs(true, true, null));
        }
    }
}
