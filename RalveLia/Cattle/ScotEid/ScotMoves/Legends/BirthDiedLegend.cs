using System.Drawing;

namespace RalveLia.Cattle.ScotEid.ScotMoves.Legends
{
    /// <summary>The colours SmBasePanel gives the status cell of a calf born dead.</summary>
    public class BirthDiedLegend : StatusLegend
    {
        public BirthDiedLegend()
            : base("ScotMoves Births Died", (Color.FromArgb(215, 255, 215), "Sent"), (Color.Yellow, "Unknown"), (Color.FromArgb(255, 181, 181), "Unsent"))
        {
        }
    }
}
