/*
 * Panel contract: order the grid from a string list, set widths from an UltraGridLayout, and clear
 * selected rows.
 */
using System.Collections.Generic;
using Infragistics.Win.UltraWinGrid;

namespace RalveLia.Sheep.FlockItems
{
    public interface IHoldingPanel
    {

        void GridOrder(List<string> order);
        void GridWidth(UltraGridLayout layout);
        void ClearSelectedRows();
    }


}
