/*
 * Sets up the first band of a movement grid. Origin and destination get location value lists
 * populated with an "N/A" argument, and Haulier lists persons. Movement direction gets a value
 * list with an extra pair that maps -1 to "-". Haulage cost shows as right-aligned currency.
 */
using RalveLia.Common;
using RalveLia.Common.ValueLists;
using RalveLia.Data.Cattle.Enums;
using ValraLin.Grid;
using ValraLin;
using ValraLin.Data;

namespace RalveLia.Cattle.GridFormat
{
    public static class Movement
    {
        public static void Load(CyvirenGrid grid)
        {
            var b = grid.DisplayLayout.Bands[0];

            // Movements
            b.Columns["MovedFrom"].ValueList = LocationFullValueList.Populate("N/A");
            // MovedTo is filled by its own populate call rather than reusing the MovedFrom list.
            b.Columns["MovedTo"].ValueList = LocationFullValueList.Populate("N/A");

            // Haulier (the person)
            b.Columns["Haulier"].ValueList = PersonsValueList.Populate();

            // Movement Type
            b.Columns["MovementDirection"].CreateValueList(MovementType.ValuePairs(), new DisplayPair<int> (-1, "-"));
            
            // Format
            b.Columns["HaulageCost"].Format = "c";
            
            // Justify
            b.Columns["HaulageCost"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
        }
    }
}
