using Infragistics.Win;

namespace ValraLin.Controls.DrawFilters
{
    /// <summary>
    /// Draw filter that stops a control drawing its dotted focus rectangle.
    /// </summary>
    public class NoFocusRect : IUIElementDrawFilter
    {
        public DrawPhase GetPhasesToFilter(ref UIElementDrawParams drawParams)
        {
            return DrawPhase.BeforeDrawFocus;
        }

        public bool DrawElement(DrawPhase drawPhase, ref UIElementDrawParams drawParams)
        {
            // Returning true tells the control the focus rectangle is already drawn.
            return true;
        }
    }
}
