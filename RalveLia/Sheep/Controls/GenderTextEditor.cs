/*
 * Limits an editor to a single uppercase gender letter. Key presses other than M, F and control
 * characters are discarded.
 */
namespace RalveLia.Sheep.Controls
{
    using Infragistics.Win.UltraWinEditors;

    using RalveLia.Data;
    using System.Windows.Forms;

    public class GenderTextEditor : UltraTextEditor
    {
        public GenderTextEditor()
        {
            MaxLength = 1;
            CharacterCasing = CharacterCasing.Upper;
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);

            // Only M and F are accepted as typed characters; control characters such as Backspace pass.
            char c = char.ToUpperInvariant(e.KeyChar);
            if (!char.IsControl(e.KeyChar) && c != 'M' && c != 'F') e.Handled = true;
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);

            // Return exits without setting Handled, so it still reaches later handlers.
            if (e.KeyCode == Keys.Return) return;
            if (e.KeyCode != Keys.M && e.KeyCode != Keys.F) { e.Handled = true; return; }
            // Once a character is present, even an M or F key-up is marked handled. The MaxLength
            // of 1 set in the constructor already caps the text itself.
            if (TextLength >= 1) e.Handled = true;
        }
    }
}
