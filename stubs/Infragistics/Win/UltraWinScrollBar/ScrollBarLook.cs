// Stand-in for Infragistics.Win.UltraWinScrollBar: the scroll bar look settings a panel keeps.
namespace Infragistics.Win.UltraWinScrollBar
{
    public class ScrollBarLook
    {
        public int HorizontalScrollBarHeight { get; set; }
        public int VerticalScrollBarWidth { get; set; }
    }
}
