using System.Drawing;
using System.Drawing.Drawing2D;
using Infragistics.Win;

namespace RalveLia.Sheep.SheepTypeItems
{
    /// <summary>
    /// Draw filter of a drop-down: a separating line in the dash style above the list item with
    /// the text given, once the item is drawn.
    /// </summary>
    public class UltraComboEditorLine : IUIElementDrawFilter
    {
        private readonly DashStyle dashStyle;
        private readonly string itemText;

        public UltraComboEditorLine(DashStyle dashStyle, string itemText)
        {
            this.dashStyle = dashStyle;
            this.itemText = itemText;
        }

        public DrawPhase GetPhasesToFilter(ref UIElementDrawParams drawParams)
        {
            return (drawParams.Element as TextUIElement)?.Text == itemText ? DrawPhase.AfterDrawElement : DrawPhase.None;
        }

        public bool DrawElement(DrawPhase drawPhase, ref UIElementDrawParams drawParams)
        {
            var rect = drawParams.Element.Rect;
            using (var pen = new Pen(Color.Gray) { DashStyle = dashStyle })
                drawParams.Graphics.DrawLine(pen, rect.Left, rect.Top, rect.Right, rect.Top);
            return false;
        }
    }
}
