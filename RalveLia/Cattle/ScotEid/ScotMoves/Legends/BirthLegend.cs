using System.Drawing;

namespace RalveLia.Cattle.ScotEid.ScotMoves.Legends
{
    /// <summary>The colours SmBirthPanel gives the status cell of a birth.</summary>
    public class BirthLegend : StatusLegend
    {
        public BirthLegend()
            : base("ScotMoves Births", (Color.FromArgb(215, 255, 215), "Complete"), (Color.FromArgb(255, 126, 0), "Non-Receipt"), (Color.Yellow, "Sent"),
                  (Color.FromArgb(255, 181, 181), "Unsent"), (Color.Red, "Late"))
        {
        }
    }
}
