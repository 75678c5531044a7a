/*
 * Text editor for holding numbers that limits typing to digits and divider characters, checks the
 * entry when focus leaves, and rewrites the text in divider-separated form through
 * HoldingNumber.Parse. The text held when focus arrived is kept so that a failed check can restore
 * it. Each text change raises FormattedChanged and calls LoadFlag, which works out a country from
 * the text and shows a matching flag in a small label inside the editor's right edge. For England,
 * Scotland or Wales, pressing that flag opens a HoldingNumberPreview on the parent form, and
 * releasing the mouse disposes it again.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using ValraLin.Controls.DrawFilters;
using ValraLin.Data;
using ValraLin.Data.Enums;
using ValraLin.Images.Cursors;
using ValraLin.Images.Flags.Size30x21;

namespace ValraLin.Controls.Editors
{
    /// <summary>
    /// Holding Number text editor field
    /// </summary>
    public class HoldingEditor : UltraTextEditor
    {
        /// <summary>
        /// Raised from OnValidating when the text fails HoldingNumber.IsValid; the arguments are
        /// the CancelEventArgs, whose Cancel is already true.
        /// </summary>
        public event EventHandler ValidationError;
        /// <summary>
        /// Raised on every OnTextChanged, and again after a successful validation has rewritten the
        /// text in formatted form.
        /// </summary>
        public event EventHandler FormattedChanged;

        /// <summary>
        /// Popup created on each flag press; it is disposed on release or when the editor is
        /// disposed.
        /// </summary>
        protected HoldingNumberPreview preview;
        protected Label flagLabel;
        protected string dividerSymbol;
        /// <summary>
        /// Captured in OnEnter and written back in OnValidating when the entry is invalid.
        /// </summary>
        protected string original;
        /// <summary>
        /// Last country handled by LoadFlag; it lets LoadFlag skip an unchanged flag and lets
        /// OnBackColorChanged choose the label background. 999 is stored for anything other than
        /// England, Scotland or Wales.
        /// </summary>
        protected int flagCountry;

        public HoldingEditor()
        {
            AllowEmptyString = false;
            dividerSymbol = "/";
            base.Text = string.Empty;
            // Eleven characters leave room for nine digits and two divider characters, the same
            // limits that OnKeyPress enforces.
            MaxLength = 11;
            // Every later LoadFlag call, and Dispose, work on the label created here.
            CreateFlagLabel();
        }

        #region Properties

        [DefaultValue(false)]
        public bool AllowEmptyString { get; set; }

        [DefaultValue("/")]
        public string DividerSymbol
        {
            get { return dividerSymbol; }
            set
            {
                dividerSymbol = value;

                // With no divider the formatted text is the nine digits alone, so the limit drops
                // from 11 to 9.
                if (dividerSymbol == string.Empty) { MaxLength = 9; }
                else { MaxLength = 11; }
            }
        }

        /// <summary>
        /// Get/Set the cleaned Holding Number
        /// </summary>
        [DefaultValue("")]
        public virtual string Clean
        {
            // Parsing with an empty divider gives the number with no separators.
            get { return HoldingNumber.Parse(textValue, ""); }
            set { base.Text = HoldingNumber.Parse(value, ""); }
        }

        /// <summary>
        /// Get/Set the divider sparated HoldingNumber
        /// </summary>
        [DefaultValue("")]
        public virtual string Formatted
        {
            // Parses with the current DividerSymbol, which is "/" unless changed.
            get { return HoldingNumber.Parse(textValue, dividerSymbol); }
            set { base.Text = HoldingNumber.Parse(value, dividerSymbol); }
        }

        public int Country
        {
            // Worked out from the text on each read, using the same lookup that LoadFlag uses to
            // pick the flag.
            get {return UkCounties.ToCountry(textValue); }
        }

        /// <summary>
        /// Holding Number Text
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        [DefaultValue("")]
        public new string Text
        {
            set
            {
                // This property is set-only: any assigned value is parsed with the current divider
                // before it reaches the base editor.
                base.Text = HoldingNumber.Parse(value, dividerSymbol);
            }
        }

        #endregion Properties

        #region Overrides

        /// <summary>
        /// Store value on enter for validate fail
        /// </summary>
        /// <param name="e"></param>
        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);

            // Read after the base handler runs, so it holds the text as it stood when focus
            // arrived.
            original = base.Text;
        }

        /// <summary>
        /// Validates the value on leaving and if successfull formats the value
        /// </summary>
        /// <param name="e"></param>
        protected override void OnValidating(CancelEventArgs e)
        {
            base.OnValidating(e);

            if (!HoldingNumber.IsValid(textValue, AllowEmptyString))
            {
                // Cancelling holds focus in the editor.
                e.Cancel = true;

                if (ValidationError != null)
                {
                    ValidationError(this, e);
                }

                // The original text is restored before the dialog appears, so the editor already
                // shows its last good value.
                base.Text = original;
                Console.Beep();
                CyvirenMessageDialog.Show("Holding Number", "You have entered an invalid holding number, please re-enter it correctly", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                // On success the text is rewritten in divider form. FormattedChanged is raised
                // here explicitly as well as from OnTextChanged.
                base.Text = HoldingNumber.Parse(textValue, dividerSymbol);

                if (FormattedChanged != null)
                {
                    FormattedChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Validate and filter key press
        /// </summary>
        /// <param name="e"></param>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);

            // A tenth digit is refused. Once textValue holds nine digits, a typed digit is allowed
            // only when the selection contains a digit it would replace. For example, with
            // "12/345/6789" and nothing selected, pressing 5 is swallowed.
            if ((Char.IsDigit(e.KeyChar) && System.Text.RegularExpressions.Regex.Matches(textValue, "[0-9]").Count == 9))
            {
                // Check SelectedText for the split key^^
                string selection = base.SelectedText;
                for (int i = 0; i < selection.Length; i++)
                {
                    if (Char.IsDigit(selection[i]))
                    {
                        return;
                    }
                }
                // The selection holds no digit, so the key is swallowed.
                e.Handled = true;

            }
            else if ((HoldingNumber.DividerCharacters.Contains(e.KeyChar) &&
                        System.Text.RegularExpressions.Regex.Matches(textValue, "[^0-9]").Count == 2))
            {
                // Check SelectedText for the split key^^
                string selection = base.SelectedText;
                // Dividers follow the same rule. The regex counts every non-digit character, so
                // once two are present a further divider is allowed only if the selection holds a
                // divider to overwrite.
                for (int i = 0; i < selection.Length; i++)
                {
                    char c = selection[i];
                    if (HoldingNumber.DividerCharacters.Contains(c))
                    {
                        return;
                    }
                }
                e.Handled = true;
            }
            else if (Char.IsDigit(e.KeyChar))
            {
                // Digits and dividers under their limits pass through to the editor.
                return;
            }
            else if (HoldingNumber.DividerCharacters.Contains(e.KeyChar))
            {
                return;
            }
            else if (e.KeyChar == 8) { } // Back Space
            else
            {
                // Everything else, such as letters and spaces, is swallowed; backspace is let
                // through only by the empty branch above.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Handle CTRL+V, taking over pasted text that holds nine digits,
        /// and CTRL+C, copying the selection or the formatted holding number
        /// </summary>
        /// <param name="e"></param>
        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);

            // Runs after the key is released, so the editor's own paste has already happened; this
            // branch may then replace the whole text.
            if (e.KeyCode == Keys.V && e.Control)
            {
                // Only take over pasted text that cleans up to nine digits
                string clipboard = Clipboard.GetText();
                // The pattern is not anchored, so any cleaned clipboard text with nine consecutive
                // digits qualifies. Otherwise the result of the normal paste stays.
                if (System.Text.RegularExpressions.Regex.IsMatch(HoldingNumber.Clean(clipboard), "[0-9]{9}"))
                {
                    // The raw clipboard text replaces the whole content, not just the selection.
                    // It is formatted later, when validation succeeds on leaving.
                    base.Text = clipboard;
                }
            }
            else if (e.KeyCode == Keys.C && e.Control)
            {
                // With a selection, only the selected characters are copied.
                if (base.SelectionLength > 0)
                {
                    Clipboard.SetText(base.Text.Substring(base.SelectionStart, base.SelectionLength));
                }
                else
                {
                    // Without a selection, the whole number is copied in "/"-separated form,
                    // whatever DividerSymbol is.
                    string text = HoldingNumber.Format(HoldingNumber.Clean(base.Text), '/');

                    // When nothing is produced, the clipboard is left as it was.
                    if (text.Length > 0)
                    {
                        Clipboard.SetText(text);
                    }
                }
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);

            if (FormattedChanged != null)
            {
                FormattedChanged(this, EventArgs.Empty);
            }

            // Refreshes the flag for the new text; LoadFlag returns early when the country is
            // unchanged.
            LoadFlag(textValue);
        }

        protected override void OnBackColorChanged(EventArgs e)
        {
            base.OnBackColorChanged(e);
            // Mono's TextBox constructor sets BackColor before the flag label exists.
            if (flagLabel == null) return;

            // Behind a British flag the label keeps its silver background; otherwise it follows
            // the editor's colour.
            switch (flagCountry)
            {
                case CountryCode.England:
                case CountryCode.Scotland:
                case CountryCode.Wales:
                    flagLabel.BackColor = Color.Silver;
                    break;
                default:
                    flagLabel.BackColor = BackColor;
                    break;
            }
        }

        #endregion

        #region Flag methods

        private void CreateFlagLabel()
        {
            // The label is hosted in the editor's own Controls, so it sits over the right end of
            // the text area.
            flagLabel = new Label();
            flagLabel.ImageAlign = ContentAlignment.MiddleCenter;
            flagLabel.BackColor = Color.White;
            Controls.Add(flagLabel);
            flagLabel.Size = new Size(31, 21);
            flagLabel.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            // Placed 32 pixels in from the right and anchored right and top, so it stays at the
            // right edge when the editor is resized.
            flagLabel.Location = new Point(this.Width - 32, 1);
            flagLabel.BringToFront();
            flagLabel.Padding = new Padding(1, 0, 0, 0);

            // Press and release drive the preview popup through Flag_MouseDown and Flag_MouseUp.
            flagLabel.MouseDown += Flag_MouseDown;
            flagLabel.MouseUp += Flag_MouseUp;
        }

        private void LoadFlag(string holdingNumber)
        {
            int country = ValraLin.Data.Enums.UkCounties.ToCountry(holdingNumber);

            // Skips replacing the image on each keystroke while the country stays the same.
            if (country == flagCountry)
            {
                return;
            }

            // The previous image is disposed before a new one is assigned or the label is left
            // empty.
            if (flagLabel.Image != null) { flagLabel.Image.Dispose(); }
            flagLabel.Image = null;

            switch (country)
            {
                case CountryCode.England:
                    flagCountry = country;
                    flagLabel.Image = Normal.England;
                    flagLabel.BackColor = Color.Silver;
                    flagLabel.Cursor = Manager.InfoCursor.Value;
                    break;
                case CountryCode.Scotland:
                    flagCountry = country;
                    flagLabel.Image = Normal.Scotland;
                    flagLabel.BackColor = Color.Silver;
                    flagLabel.Cursor = Manager.InfoCursor.Value;
                    break;
                case CountryCode.Wales:
                    flagCountry = country;
                    flagLabel.Image = Normal.Wales;
                    flagLabel.BackColor = Color.Silver;
                    flagLabel.Cursor = Manager.InfoCursor.Value;
                    break;
                default:
                    // Any other result is stored as 999 and leaves the label without an image.
                    flagCountry = 999;
                    flagLabel.BackColor = BackColor;
                    Cursor = Cursors.Default;
                    break;
            }
        }

        protected void Flag_MouseDown(object sender, MouseEventArgs e)
        {
            base.OnMouseDown(e);

            // Only England, Scotland and Wales have a preview; the check uses the cached country
            // code, not the current text.
            if (!flagCountry.IsGreatBritain()) { return; }
            // This is VERY important, capture the mouse to this control
            flagLabel.Capture = true;

            // The preview is added to the form rather than to the editor, so it can extend past
            // the editor's bounds.
            Form form = this.FindForm();

            if (form == null) { return; }

            // Converts the editor's position from its parent's coordinates into the form's client
            // coordinates.
            Point formLocation = form.PointToClient(this.Parent.PointToScreen(this.Location));

            preview = new HoldingNumberPreview();
            preview.LoadHoldingNumber(Clean);
            form.Controls.Add(preview);

            // The preview goes below the editor, overlapping its bottom pixel, unless it would
            // pass the form's bottom, in which case it goes above. Example: editor at Y 400,
            // height 23, preview height 150, form client height 500. Then 400 + 22 + 150 = 572,
            // which exceeds 500, so the preview goes to Y 400 - 150 + 1 = 251.
            if (formLocation.Y + this.Height - 1 + preview.Height > form.ClientSize.Height)
            {
                preview.Location = new Point(formLocation.X, formLocation.Y - preview.Height + 1);
            }
            else
            {
                preview.Location = new Point(formLocation.X, formLocation.Y + this.Height - 1);
            }

            preview.BringToFront();
        }

        protected void Flag_MouseUp(object sender, MouseEventArgs e)
        {
            base.OnMouseUp(e);

            // Disposing the preview also removes it from the form.
            if (preview != null) { preview.Dispose(); }
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            if (disposing)
            {
                if (flagLabel != null)
                {
                    // The flag image is disposed separately, before the label itself.
                    if (flagLabel.Image != null) { flagLabel.Image.Dispose(); }
                    flagLabel.Dispose();
                }
                if (preview != null) { preview.Dispose(); }
            }
        }
        #endregion
    }
}
