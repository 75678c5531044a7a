/*
 * Shows a nine-digit username as three three-character editors separated by dash labels. Key
 * presses are filtered to digits and backspace. Filling a box with the caret at its end moves
 * focus forward, and backspace in an empty box moves it back. Every text change raises
 * ValueChanged. Return in the first two boxes moves to the next tab stop, while Return in the last
 * box, or with all boxes empty, is raised as this control's own KeyUp.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ValraLin;
using ValraLin.Validation;

namespace RalveLia.Common.Cattle.Cts
{
    public partial class CtwsUsernameEditor : UserControl
    {
        public CtwsUsernameEditor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Hides the inherited event and is raised only from End_KeyUp for the Return key, with
        /// this control as sender.
        /// </summary>
        public new event KeyEventHandler KeyUp;

        public event EventHandler ValueChanged;

        public bool Empty
        {
            get { return txtOne.Empty() && txtTwo.Empty() && txtThree.Empty(); }
        }

        [DefaultValue("")]
        public string StyleSetName
        {
            // The getter reads only txtOne; the setter writes all three boxes so they stay in
            // step.
            get { return txtOne.StyleSetName; }
            set
            {
                txtOne.StyleSetName = value;
                txtTwo.StyleSetName = value;
                txtThree.StyleSetName = value;
            }
        }

        [Browsable(false)]
        public string Username
        {
            // Always holds two dashes, so an all-empty control returns "--".
            get { return txtOne.Text + "-" + txtTwo.Text + "-" + txtThree.Text; }
            set
            {
                // Non-digits are dropped, so "123-456-789" gives nine digits split into "123",
                // "456" and "789". Any other digit count returns without changing the boxes.
                List<char> digits = value.Where(char.IsDigit).ToList();
                if (digits.Count != 9) return;
                txtOne.Text = new string(new[] { digits[0], digits[1], digits[2] });
                txtTwo.Text = new string(new[] { digits[3], digits[4], digits[5] });
                txtThree.Text = new string(new[] { digits[6], digits[7], digits[8] });
            }
        }

        /// <summary>
        /// The true flag makes any use of Text a compile error, which pushes callers to Username.
        /// </summary>
        [Obsolete("Use Username property", true)]
        public new string Text { get; set; }

        public void Clear()
        {
            txtOne.Text = string.Empty;
            txtThree.Text = string.Empty;
            txtTwo.Text = string.Empty;
        }

        public List<ValidationItem> Validation()
        {
            List<ValidationItem> errors = new List<ValidationItem>();
            // Each box has MaxLength 3, so a total of 9 means every box is full.
            if (txtOne.TextLength + txtTwo.TextLength + txtThree.TextLength != 9)
            {
                errors.Add(new ValidationItem("Username incomplete, it should be 9 characters in length"));
            }
            // The * quantifier also matches an empty string, so empty boxes pass here and only the
            // length error is reported.
            if(!Regex.Match(txtOne.Text + txtTwo.Text + txtThree.Text, @"^[0-9]*$").Success)
            {
                errors.Add(new ValidationItem("Username must only contain digits 0-9"));
            }
            return errors;
        }

        private void Control_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character code 8 is backspace; any other non-digit is marked handled so the editor
            // never inserts it.
            if (char.IsDigit(e.KeyChar)) return;
            if (e.KeyChar == 8) return;
            e.Handled = true;
        }

        private void Control_Enter(object sender, EventArgs e)
        {
            (sender as Infragistics.Win.UltraWinEditors.UltraTextEditor)?.SelectAll();
        }

        private void txtOne_TextChanged(object sender, EventArgs e)
        {
            ValueChanged?.Invoke(this, EventArgs.Empty);
            // Advances only while the user types in this box, it holds 3 characters and the caret
            // sits after the last one, so text set in code does not steal focus.
            if (!txtOne.Focused || txtOne.TextLength != 3 || txtOne.SelectionStart != 3) return;
            txtTwo.Focus();
        }

        private void txtTwo_TextChanged(object sender, EventArgs e)
        {
            ValueChanged?.Invoke(this, EventArgs.Empty);
            if (!txtTwo.Focused || txtTwo.TextLength != 3 || txtTwo.SelectionStart != 3) return;
            txtThree.Focus();
        }

        private void txtThree_TextChanged(object sender, EventArgs e)
        {
            ValueChanged?.Invoke(this, EventArgs.Empty);
        }

        private void txtOne_KeyPress(object sender, KeyPressEventArgs e)
        {
            Control_KeyPress(sender, e);
        }

        private void txtTwo_KeyPress(object sender, KeyPressEventArgs e)
        {
            Control_KeyPress(sender, e);
            // Backspace in an empty second box trims the first box's last character only when it
            // holds two or more, then puts the caret at its end.
            if (txtTwo.Text.Length == 0 && e.KeyChar == 8) // back space if empty
            {
                if (txtOne.TextLength > 1)
                {
                    txtOne.Text = txtOne.Text.Substring(0, txtOne.TextLength - 1);
                }
                txtOne.Focus();
                txtOne.SelectionLength = 0;
                txtOne.SelectionStart = txtOne.TextLength;
            }
            // A typed digit equal to the box's first character may change nothing in the text.
            // Re-running the text handler still raises ValueChanged and can advance focus once the
            // caret is past the first character.
            if (txtTwo.TextLength > 0 && char.IsDigit(e.KeyChar) && e.KeyChar == txtTwo.Text[0])
            {
                if (txtTwo.SelectionLength == 1)
                {
                    txtTwo.SelectionLength = 0;
                    txtTwo.SelectionStart = 1;
                }
                txtTwo_TextChanged(txtTwo, EventArgs.Empty);
            }
        }

        private void txtThree_KeyPress(object sender, KeyPressEventArgs e)
        {
            Control_KeyPress(sender, e);
            // Backspace in an empty third box clears the second box entirely when it holds more
            // than one character, then focuses it.
            if (txtThree.TextLength == 0 && e.KeyChar == 8) // back space if empty
            {
                if (txtTwo.TextLength > 1)
                {
                    txtTwo.Text = string.Empty;
                }
                txtTwo.Focus();
            }
        }

        private void Navigation_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return) return;
            if (Empty)
            {
                End_KeyUp(sender, e);
                return;
            }
            // Walks this control's tab order, skipping children that are not tab stops, hidden or
            // disabled. If none remain, nothing gets focus.
            Control next = GetNextControl((Control)sender, true);
            while (next != null && (!next.TabStop || !next.Visible || !next.Enabled)) next = GetNextControl(next, true);
            next?.Focus();
        }

        private void End_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return) return;
            KeyUp?.Invoke(this, e);
        }
    }
}
