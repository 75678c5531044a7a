using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;

namespace ValraLin.Sheep
{
    /// <summary>
    /// Text editor for a sheep eartag typed as one piece, as the grids' eartag cells use it; the
    /// letters of a tag are always capitals.
    /// </summary>
    public class EartagEditor : UltraTextEditor
    {
        public EartagEditor()
        {
            CharacterCasing = CharacterCasing.Upper;
        }
    }
}
