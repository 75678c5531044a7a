using System.Windows.Forms;

namespace RalveLia.Cattle.ScotEid.ScotMoves.Legends
{
    /// <summary>
    /// Legend for display of "ScotEID" links highlight
    /// </summary>
    public partial class DeathLegend : UserControl
    {
        #region Constructors

        public DeathLegend()
        {
            // Builds the fixed colour swatches and captions; layout stays unscaled, in pixels.
            InitializeComponent();
        }

        #endregion
    }
}
