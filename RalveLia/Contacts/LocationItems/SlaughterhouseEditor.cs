using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;

namespace RalveLia.Contacts.LocationItems {

    /// <summary>Text editor for a slaughterhouse approval number, kept in capitals.</summary>
    public class SlaughterhouseEditor : UltraTextEditor {

        public SlaughterhouseEditor() {
            CharacterCasing = CharacterCasing.Upper;
            MaxLength = 20;
        }
    }
}
