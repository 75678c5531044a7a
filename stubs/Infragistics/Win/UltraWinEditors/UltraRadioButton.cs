// Stand-in for Infragistics.Win.UltraWinEditors.UltraRadioButton: an option button with the styling it is given.
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public class UltraRadioButton : RadioButton
    {
        public Appearance Appearance { get; set; } = new Appearance();
        public IUIElementDrawFilter DrawFilter { get; set; }
        public string StyleSetName { get; set; }
    }
}
