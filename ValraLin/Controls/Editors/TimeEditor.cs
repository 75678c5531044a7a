/*
 * Single-line text editor that keeps its content in "hh:mm" form. Keystrokes are filtered to
 * digits and one colon. FormatString normalises the text whenever Text is set and when focus
 * leaves, and any input it cannot read becomes "00:00". Paste is intercepted both as the Windows
 * WM_PASTE message and as Ctrl+V, then replayed one character at a time through SendCharKey, so
 * pasted text meets the same key filter. Cut, copy and clear are also handled here rather than by
 * the base editor.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;

namespace ValraLin.Controls.Editors
{
    /// <summary>
    /// Time text editor, formats the input as hh:mm
    /// </summary>
    [ToolboxItem(true)]
    [ToolboxBitmap(typeof(TextBox))]
    [DefaultProperty("Time")]
    [DefaultEvent("ValueChanged")]
    [Obsolete("Use UltraDateTimeEditor", false)]
    public class TimeEditor : UltraTextEditor
    {
        /// <summary>
        /// Standard Windows message numbers for a typed character and for the cut, copy, paste and
        /// clear commands.
        /// </summary>
        const int WM_CHAR = 0x102;
        const int WM_CUT = 0x300;
        const int WM_COPY = 0x301;
        const int WM_PASTE = 0x302;
        const int WM_CLEAR = 0x303;
        /// <summary>
        /// The only character other than a digit that OnKeyPress accepts.
        /// </summary>
        private char colon;

        #region Constructor

        public TimeEditor()
            : base()
        {
            this.Multiline = false;
            base.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;

            // Goes through the overriding Text setter, so FormatString runs on it.
            this.Text = "00:00";

            // we can set the max length of the text
            this.MaxLength = 5;
            
            colon = ':';

        }

        #endregion Constructor

        #region Properties

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        [DefaultValue(typeof(Infragistics.Win.HAlign), "Right")]
        public Infragistics.Win.HAlign TextAlign
        {
            // Reports the right alignment set in the constructor; the property is hidden from the
            // designer.
            get
            {
                return base.Appearance.TextHAlign;
            }
        }

        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public new ImeMode ImeMode
        {
            // ImeMode, PasswordChar and CharacterCasing are redeclared as read-only and hidden
            // from the designer and IntelliSense.
            get
            {
                return base.ImeMode;
            }
        }

        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public new char PasswordChar
        {
            get
            {
                return base.PasswordChar;
            }
        }

        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public new CharacterCasing CharacterCasing
        {
            get
            {
                return base.CharacterCasing;
            }
        }

        [DefaultValue("00:00")]
        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                // Every assignment is normalised. For example, "930" is stored as "09:30", and
                // "2561" fails the hour check and is stored as "00:00".
                base.Text = this.FormatString(value);
            }
        }

        [DefaultValue(true)]
        public bool SupportsSelectableText
        {
            get
            {
                return true;
            }
        }

        [Category("Custom"),
        Description("Get/Set the Value."),
        DefaultValue("00:00")]
        public string Value
        {
            get { return this.Text; }
            // Alias for Text, so assigning it also goes through FormatString.
            set { this.Text = value; }
        }

        #endregion Properties

        #region Overrides

        protected override void WndProc(ref Message m)
        {
            //
            // strip out the CUT, COPY, PASTE and CLEAR events and handle them manually
            //

            if (m.Msg == WM_PASTE)
            {
                // Pasting over the whole text first resets it to "00:00"; a partial selection is
                // left in place.
                ClearSelection();
                // The pasted text is replayed as WM_CHAR messages, so OnKeyPress filters it character by
                // character.
                string clipboard = Clipboard.GetText();
                for (int i = 0; i < clipboard.Length; i++)
                {
                    SendCharKey(clipboard[i]);
                }
                // Raised by hand because the replayed keys go straight to the base window
                // procedure.
                this.OnTextChanged(EventArgs.Empty);
                return;
            }
            if (m.Msg == WM_COPY)
            {
                // Copy sends only the selection; with nothing selected, the clipboard is left
                // unchanged.
                if (!string.IsNullOrEmpty(this.SelectedText))
                    Clipboard.SetText(this.SelectedText);
                return;
            }
            if (m.Msg == WM_CUT)
            {
                if (!string.IsNullOrEmpty(this.SelectedText))
                    Clipboard.SetText(this.SelectedText);
                // Cut copies the selection, but ClearSelection resets the text only when
                // everything was selected, so a partial cut leaves the text as it was.
                ClearSelection();
                this.OnTextChanged(EventArgs.Empty);
                return;
            }
            if (m.Msg == WM_CLEAR)
            {
                ClearSelection();
                this.OnTextChanged(EventArgs.Empty);
                return;
            }
            
            // All other messages, WM_CHAR included, go to the base editor.
            base.WndProc(ref m);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            //
            // process the others because the .NET framework doesn't like to generate the events on invalid textboxes
            // so we need to process them manually 
            //

            if (keyData == (Keys.V | Keys.Control))
            {
                // Same replay as for WM_PASTE, but with no explicit OnTextChanged. Returning true
                // keeps the base editor from pasting as well.
                ClearSelection();

                string clipboard = Clipboard.GetText();
                for (int i = 0; i < clipboard.Length; i++)
                {
                    SendCharKey(clipboard[i]);
                }
                return true;
            }
            if (keyData == (Keys.C | Keys.Control))
            {
                if (!string.IsNullOrEmpty(this.SelectedText))
                    Clipboard.SetText(this.SelectedText);
                // Returning true consumes the keystroke.
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);

            // In a read-only editor, only the base handling runs.
            if (!this.ReadOnly)
            {
                if (e.KeyData == Keys.Delete || e.KeyData == Keys.Back)
                {
                    if (this.SelectionLength > 0)
                    {
                        this.ClearSelection();
                    }
                    // Both keys are always suppressed, so typed characters can be removed only by
                    // selecting everything, which resets the text to "00:00".
                    e.SuppressKeyPress = true;
                }
            }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);

            // In a read-only editor no key is filtered here.
            if (this.ReadOnly)
                return;

            //
            // always allow these
            //
            if (e.KeyChar == '\r' || e.KeyChar == 3 || e.KeyChar == 22 || e.KeyChar == 24)
            {
                // enter key
                // copy paste and cut do not get supressed
                return;
            }

            // if it is a colon and the text already contains a colon then suppress it
            if (e.KeyChar == this.colon && this.Text.IndexOf(':') != -1 && !this.SelectedText.Contains(":"))
            {
                // A second colon is refused unless the selection holds the existing colon it would
                // replace.
                e.Handled = true;
                return;
            }

            // Any character that is neither a digit nor the colon is swallowed.
            if (!char.IsDigit(e.KeyChar))
            {
                if (e.KeyChar != this.colon)
                {
                    e.Handled = true;
                }
            }
        }

        protected override void OnLeave(EventArgs e)
        {
            // if the textbox is empty then add the 00:00 back in
            if (string.IsNullOrEmpty(this.Text))
            {
                // Empty text gets the zero time back.
                this.Text = "00:00";
            }
            else
            {
                // Non-empty text is normalised before base.OnLeave raises Leave, so Leave handlers
                // see the formatted value.
                this.Text = FormatString(this.Text);
            }

            base.OnLeave(e);
        }

        #endregion Overrides

        #region Methods

        /// <summary>
        /// Reads the hours from the first two characters and the minutes from the fourth and fifth,
        /// so it depends on Value being in "hh:mm" form. For "07:30" it adds 7 hours and 30 minutes
        /// to date.
        /// </summary>
        public DateTime AddTime(DateTime date)
        {
            return date
                    .AddHours(int.Parse(this.Value.Substring(0, 2)))
                    .AddMinutes(int.Parse(this.Value.Substring(3, 2)));
        }

        /// <summary>
        /// Format the input string to the format hh:mm
        /// </summary>
        /// <param name="inputString">The string to be formatted</param>
        /// <returns>A formatted string</returns>
        private string FormatString(string inputString)
        {
            string s = inputString;
            int iResult;

            // Without a colon, the length decides how the digits are split.
            if (s.IndexOf(':') == -1)
            {
                switch (s.Length)
                {
                    // Four characters split 2 + 2. For example, "0915" becomes "09:15", while
                    // "2460" fails the hour check and gives "00:00".
                    case 4:
                        string hr4 = s.Substring(0, 2);
                        string mn4 = s.Substring(2, 2);
                        if (!int.TryParse(hr4, out iResult))
                        {
                            return "00:00";
                        }
                        if (iResult > 23)
                        {
                            return "00:00";
                        }
                        if (!int.TryParse(mn4, out iResult))
                        {
                            return "00:00";
                        }
                        if (iResult > 59)
                        {
                            return "00:00";
                        }
                        return hr4.PadLeft(2, '0') + ":" + mn4.PadLeft(2, '0');
                    // Three characters split 1 + 2, so "930" becomes "09:30".
                    case 3:
                        string hr3 = s.Substring(0, 1);
                        string mn3 = s.Substring(1, 2);
                        if (!int.TryParse(hr3, out iResult))
                        {
                            return "00:00";
                        }
                        if (iResult > 23)
                        {
                            return "00:00";
                        }
                        if (!int.TryParse(mn3, out iResult))
                        {
                            return "00:00";
                        }
                        if (iResult > 59)
                        {
                            return "00:00";
                        }
                        return hr3.PadLeft(2, '0') + ":" + mn3.PadLeft(2, '0');
                    // Two characters are read as the hour alone, so "14" becomes "14:00".
                    case 2:
                        string hr2 = s;
                        if (!int.TryParse(hr2, out iResult))
                        {
                            return "00:00";
                        }
                        if (iResult > 23)
                        {
                            return "00:00";
                        }
                        return hr2 + ":00";
                    case 1:
                        // A single character becomes the hour with zero minutes, so "7" gives
                        // "07:00".
                        return (s.PadLeft(2, '0') + ":00");
                    default:
                        // Empty input or more than four characters gives the zero time.
                        return "00:00";
                }
            }
            else
            {
                // With a colon, the parts before and after it are checked separately.
                string[] f = s.Split(':');
                if( f[0] == string.Empty && f[1] == string.Empty )
                {
                    return "00:00";
                }

                // Only minutes are given: ":45" gives "0:45".
                if (f[0] == string.Empty)
                {
                    int m;
                    if (!int.TryParse(f[1], out m))
                    {
                        return "00:00";
                    }
                    if (m > 59)
                    {
                        return "00:00";
                    }
                    return "0:" + f[1].PadLeft(2, '0');
                }
                // Only hours are given: "8:" gives "08:00".
                if (f[1] == string.Empty)
                {
                    int h;
                    if (!int.TryParse(f[0], out h))
                    {
                        return "00:00";
                    }
                    if (h > 23)
                    {
                        return "00:00";
                    }
                    return f[0].PadLeft(2, '0') + ":00";
                }

                   
                    // Both parts are present. Hours must be 0 to 23 and minutes 0 to 59, and each
                    // is padded to two digits, so "9:5" gives "09:05".
                    if (!int.TryParse(f[0], out iResult))
                    {
                        return "00:00";
                    }
                    if (iResult > 23)
                    {
                        return "00:00";
                    }
                    if (!int.TryParse(f[1], out iResult))
                    {
                        return "00:00";
                    }
                    if (iResult > 59)
                    {
                        return "00:00";
                    }
                 
                return f[0].PadLeft(2, '0') + ":" + f[1].PadLeft(2, '0');
            }
           
        }


        /// <summary>
        /// Send characters as keys to the control
        /// </summary>
        /// <param name="c">The character to send</param>
        private void SendCharKey(char c)
        {
            Message m = new Message();
            m.HWnd = this.Handle;
            m.Msg = WM_CHAR;
            m.WParam = (IntPtr)c;
            m.LParam = IntPtr.Zero;
            // Calls base.WndProc directly, bypassing this class's override, so the character is
            // handled like a typed one and cannot trigger the clipboard handling again.
            base.WndProc(ref m);
        }


        /// <summary>
        /// Reset the text to 00:00 when the whole text is selected
        /// </summary>
        private void ClearSelection()
        {
            // Does nothing when no text is selected or only part of it is.
            if (this.SelectionLength == 0)
            {
                return;
            }

            if (this.SelectedText.Length == this.Text.Length)
            {
                this.Text = "00:00";
                return;
            }
        }


        private bool IsSeparator(int index)
        {

            // Checks the character at that index of Text against the colon.
            return IsSeparator(this.Text[index]);
        }

        private bool IsSeparator(char c)
        {
           
            return (c == this.colon);
        }

        #endregion Methods
    }
}
