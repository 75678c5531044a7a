/*
 * Payload classes carrying a validation item to add, or the editor and label whose error should be
 * cleared.
 */
using System.Windows.Forms;
using Infragistics.Win.Misc;

namespace ValraLin.Validation
{
    public class AddErrorEventArgs
    {
        public ValidationItem Error { get; set; }
    }

    public class ClearErrorEventArgs
    {
        public Control Editor { get; set; }

        public UltraLabel Label { get; set; }
    }
}
