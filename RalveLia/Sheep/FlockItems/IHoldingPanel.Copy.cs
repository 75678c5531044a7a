/*
 * Lets a caller pass a string ordering and an UltraGridLayout for grid widths, and clear the
 * selected rows.
 */
using Infragistics.Win.UltraWinGrid;
using System.Collections.Generic;

namespace RalveLia.Sheep.FlockItems
{
    public interface IHoldingPanel
    {
        void GridOrder(List<string> order);

        void GridWidth(UltraGridLayout layout);

        void ClearSelectedRows();
    }
}
