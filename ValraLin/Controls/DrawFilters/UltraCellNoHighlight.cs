using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace ValraLin.Controls.DrawFilters
{
    /// <summary>
    /// Grid draw filter that keeps the given column's own back colour when its row is selected
    /// or active, so a status colour set per row is never hidden by the highlight; it also hides
    /// the focus rectangle.
    /// </summary>
    public class UltraCellNoHighlight : NoFocusRect, IUIElementDrawFilter
    {
        private readonly string columnKey;

        public UltraCellNoHighlight(string columnKey)
        {
            this.columnKey = columnKey;
        }

        DrawPhase IUIElementDrawFilter.GetPhasesToFilter(ref UIElementDrawParams drawParams)
        {
            return DrawPhase.BeforeDrawFocus | DrawPhase.BeforeDrawBackColor;
        }

        bool IUIElementDrawFilter.DrawElement(DrawPhase drawPhase, ref UIElementDrawParams drawParams)
        {
            if (drawPhase == DrawPhase.BeforeDrawFocus) return true;
            var cell = drawParams.Element.GetContext(typeof(UltraGridCell)) as UltraGridCell;
            if (cell == null || cell.Column.Key != columnKey || !cell.Appearance.HasPropertyBeenSet(AppearancePropFlags.BackColor)) return false;
            drawParams.AppearanceData.BackColor = cell.Appearance.BackColor;
            return false;
        }
    }
}
