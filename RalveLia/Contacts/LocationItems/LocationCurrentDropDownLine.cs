/*
 * Draws a one-pixel silver line along the top edge of each text item in the location drop-down
 * list, then draws the item text again. Items whose text is in the exclude list, empty text and
 * text outside a control named ValueListDropDown are left as drawn.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using Infragistics.Win;

namespace RalveLia.Contacts.LocationItems {

    public class LocationCurrentDropDownLine : IUIElementDrawFilter {

        #region Declarations

        private readonly DashStyle dashstyle;
        private readonly string[] exclude;

        #endregion Declarations

        /// <summary>Defauly Constructor</summary>
        /// <param name="dashstyle">DashStyle To Use When Aseembling Rectangle</param> 
        /// <param name="exclude">Items To Ignore</param>
        public LocationCurrentDropDownLine(DashStyle dashstyle, params string[] exclude) {
            this.dashstyle = dashstyle;
            this.exclude = exclude;
        }

        #region Explicit IUIElementDrawFilter

        DrawPhase IUIElementDrawFilter.GetPhasesToFilter(ref UIElementDrawParams drawParams) {
            // Only text elements are filtered, and only after their normal drawing.
            return (drawParams.Element is TextUIElement ? DrawPhase.AfterDrawElement : DrawPhase.None);
        }

        bool IUIElementDrawFilter.DrawElement(DrawPhase drawPhase, ref UIElementDrawParams drawParams) {
            var element = (TextUIElement)drawParams.Element;
            if (string.IsNullOrEmpty(element.Text)) { return false; }
            if (element?.Parent == null) { return false; }
            // Restricts the line to text drawn inside a control named ValueListDropDown.
            if (element.Parent.Control.Name != "ValueListDropDown") { return false; }
            if (exclude.Contains(element.Text)) { return false; }
            var bounds = drawParams.Element.Rect;
            var oStart = Point.Empty;
            var oEnd = Point.Empty;
            // The start point is the rightmost pixel of the top edge and the end point is its left
            // edge: for Left 4 and Width 100 the line runs from x 103 to x 4.
            oStart.X = bounds.Left + bounds.Width - 1;
            oStart.Y = bounds.Top;
            oEnd.X = bounds.Right - bounds.Width;
            oEnd.Y = oStart.Y;
            using (var pen = new Pen(drawParams.TextBrush)) {
                var location = new Point(bounds.X, bounds.Y);
                pen.DashStyle = dashstyle;
                using (var pen2 = new Pen(Color.Silver, 1))
                    drawParams.Graphics.DrawLine(pen2, oStart, oEnd);
                // The text is drawn again at the element's top-left corner with the element's
                // brush and font.
                drawParams.Graphics.DrawString(element.Text, drawParams.Font, drawParams.TextBrush, location);
            }
            return true;
        }
        #endregion Explicit
    }
}
