using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using ValraLin.Data;

namespace ValraLin.Controls.Editors {

    /// <summary>
    /// Derivative of the standard Infragistics Text Editor<br />
    /// Validates and performs basic response relating to the Gender Input Text Editor
    /// </summary>
    [ToolboxItem (true)]
    [ToolboxBitmap (typeof (TextBox))]
    [DefaultEvent ("ValueChanged")]
    [DefaultProperty ("Text")]
    public class GenderEditor : UltraTextEditor {

        /// <summary>
        /// Get whether the value is null
        /// </summary>
        [Category ("Custom"), Description ("Get whether the value is null.")]
        [DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
        public bool Empty {
            get { return Text.Empty (); }
        }

        [DefaultValue (false)]
        public bool AllowCastrated { get; set; }

        protected override void OnKeyPress (KeyPressEventArgs e) {
            base.OnKeyPress (e);

            //ignore key presses if readonly?
            if (ReadOnly) return;

            //swallow keys (&, _, ., etc.)
            e.Handled = true;

            //list key contents
            if (e.KeyChar == 'M' || e.KeyChar == 'm') {
                // Each accepted key replaces the whole text, so the value is never more than one
                // letter.
                Text = "M";
                return;
            }

            if (e.KeyChar == 'F' || e.KeyChar == 'f') {
                Text = "F";
                return;
            }

            //for some animals
            if (AllowCastrated) {
                if (e.KeyChar == 'C' || e.KeyChar == 'c') {
                    Text = "C";
                    return;
                }
            }

            //allow deletion
            if (e.KeyChar == 8) {
                Text = string.Empty;
                return;
            }
        }

        private const int WM_PASTE = 0x0302;
        private const int WM_CUT = 0x0300;
        private const int WM_COPY = 0x0301;

        protected override void WndProc (ref Message m) {
            // Cut, copy and paste messages are dropped so clipboard text cannot bypass the key
            // filter.
            if (m.Msg == WM_PASTE || m.Msg == WM_COPY || m.Msg == WM_CUT) {
                ///no cut and paste!! sorry guys!
            } else {
                base.WndProc (ref m);
            }
        }

    }

}
