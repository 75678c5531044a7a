/*
 * Edits a Northern Irish eartag as three text boxes for herd number, animal tag and check digit,
 * placed after fixed "XI" and "0" labels. The Eartag property joins the boxes into a fixed-width
 * 14-character string and splits such a string back out. Validation checks each box's length and
 * that all three hold only digits. Typing moves focus forward once a box is full, and backspace in
 * an empty box steps back into the previous one; text changes, key presses, focus entry and
 * key-ups are also passed to the inherited FormatPanel handlers.
 */
namespace ValraLin.Cattle.EartagItems.EditorPanels
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;
    using Validation;
    using Data;

    public partial class NorthernIrishXiPanel : FormatPanel
    {
        public NorthernIrishXiPanel()
        {
            InitializeComponent();
        }

        [DefaultValue("")]
        public override string StyleSetName
        {
            get
            {
                return txtNiHerd.StyleSetName;
            }
            set
            {
                txtNiHerd.StyleSetName = value;
                txtNiTag.StyleSetName = value;
                txtNiCheckDigit.StyleSetName = value;
                // The XI label gets its error variant when the editor style is the error style,
                // and the plain eartag style otherwise.
                lblNiCountryCode.StyleSetName = value == "ErrorEditor" ? "EartagControlError" : "EartagControl";
            }
        }

        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override string Eartag
        {
            get
            {
                // Padding each part to its full width keeps positions fixed: herd 123, tag 45 and
                // check 7 give "XI0   123  457", which the setter reads back at offsets 3, 9 and
                // 13.
                var herd = this.txtNiHerd.Text.PadLeft(6);
                var tag = this.txtNiTag.Text.PadLeft(4);
                var checkChar = this.txtNiCheckDigit.Text.PadLeft(1);

                var returnVal = $"XI0{herd}{tag}{checkChar}";
                // With all three boxes empty the result is "XI0" followed by eleven spaces, which
                // trims to three characters, so a blank tag comes back as an empty string rather
                // than a bare prefix.
                return returnVal.Trim().Length == 3 ? string.Empty : returnVal;
            }
            set
            {
                // Any value that is not exactly 14 characters long is ignored and leaves the boxes
                // unchanged; the first three characters are never checked.
                if (value.Length != 14)
                {
                    return;
                }
                this.txtNiHerd.Text = value.Substring(3, 6).Trim();
                this.txtNiTag.Text = value.Substring(9, 4).Trim();
                this.txtNiCheckDigit.Text = value.Substring(13, 1).Trim();
            }
        }

        public override int Format => 14;

        /// <summary>
        /// Method of validating eartag input fields
        /// </summary>
        /// <param name="blankSeverity"></param>
        /// <param name="fieldName"></param>
        /// <returns></returns>
        public override List<ValidationItem> Validation(int blankSeverity, string fieldName)
        {
            var returnArray = new List<ValidationItem>();

            // Severity 1 adds a prompt but still runs the checks below, so an all-empty tag also
            // gets the herd, tag and check-digit length messages; severity 2 accepts an all-empty
            // tag outright.
            if (blankSeverity == 1 
                && this.txtNiHerd.TextLength + this.txtNiTag.TextLength + this.txtNiCheckDigit.TextLength == 0)
            {
                returnArray.Add(new ValidationItem("Please enter " + fieldName.DecapitalizeFirstLetter(), 1));
            }
            if (blankSeverity == 2 
                && this.txtNiHerd.TextLength + this.txtNiTag.TextLength + this.txtNiCheckDigit.TextLength == 0)
            {
                return returnArray;
            }

            if (this.txtNiHerd.TextLength < 3 || this.txtNiHerd.TextLength > 6)
            {
                returnArray.Add(new ValidationItem($"{fieldName} herd number should be 3-6 digits in length", 0));
            }
            if (this.txtNiTag.TextLength < 1 || this.txtNiTag.TextLength > 4)
            {
                returnArray.Add(new ValidationItem($"{fieldName} animal identifier should be 1-4 digits in length", 0));
            }
            if (this.txtNiCheckDigit.TextLength != 1)
            {
                returnArray.Add(new ValidationItem($"{fieldName} missing check digit", 0));
            }

            // The pattern accepts an empty string, so blank boxes raise only the length messages
            // above, not this one.
            var rx = new Regex("^[0-9]*$");

            var content = this.txtNiHerd.Text + this.txtNiTag.Text + this.txtNiCheckDigit.Text;

            if (!rx.Match(content).Success)
            {
                returnArray.Add(new ValidationItem($"{fieldName} must only contain digits 0-9", 0));
            }

            return returnArray;
        }

        public override void Clear()
        {
            this.txtNiHerd.Clear();
            this.txtNiTag.Clear();
            this.txtNiCheckDigit.Clear();
        }

        /// <summary>
        /// Only the tag box counts as the identifier; ClearIdentifier likewise keeps the herd
        /// number and clears just the tag and its check digit.
        /// </summary>
        public override string GetIdentifier()
        {
            return this.txtNiTag.Text;
        }

        public override void ClearIdentifier()
        {
            this.txtNiTag.Clear();
            this.txtNiCheckDigit.Clear();
        }

        private void lblNiCountryCode_Click(object sender, EventArgs e)
        {
            this.OnModeClick(EventArgs.Empty);
        }

        private void txtNiHerd_TextChanged(object sender, EventArgs e)
        {
            this.OnValueChanged(EventArgs.Empty);

            // Focus advances only while this box has focus, holds six characters and has the caret
            // at the end, so an edit in the middle of a full herd number stays put.
            if (this.txtNiHerd.Focused 
                && this.txtNiHerd.TextLength == 6 
                && this.txtNiHerd.SelectionStart == 6)
            {
                this.txtNiTag.Focus();
            }
        }

        private void txtNiTag_TextChanged(object sender, EventArgs e)
        {
            this.OnValueChanged(EventArgs.Empty);

            if (this.txtNiTag.Focused 
                && this.txtNiTag.TextLength == 4
                && this.txtNiTag.SelectionStart == 4)
            {
                this.txtNiCheckDigit.Focus();
            }
        }

        private void txtNiCheckDigit_TextChanged(object sender, EventArgs e)
        {
            this.OnValueChanged(EventArgs.Empty);
        }

        private void txtNiHerd_KeyPress(object sender, KeyPressEventArgs e)
        {
            this.ControlKeyPress(sender, e);
        }

        private void txtNiTag_KeyPress(object sender, KeyPressEventArgs e)
        {
            this.ControlKeyPress(sender, e);

            // Backspace (character 8) in an empty tag box deletes the last herd character, but
            // only when the herd holds more than one, then moves the caret to the end of the herd
            // box.
            if (this.txtNiTag.Text.Length == 0 && e.KeyChar == (char)8)
            {
                if (this.txtNiHerd.TextLength > 1)
                {
                    this.txtNiHerd.Text = this.txtNiHerd.Text.Substring(0, this.txtNiHerd.TextLength - 1);
                }
                this.txtNiHerd.Focus();
                this.txtNiHerd.SelectionLength = 0;
                this.txtNiHerd.SelectionStart = this.txtNiHerd.TextLength;
            }
        }

        private void txtNiCheckDigit_KeyPress(object sender, KeyPressEventArgs e)
        {
            this.ControlKeyPress(sender, e);

            // Same step-back as in the tag box, here from the check digit into the tag.
            if (this.txtNiCheckDigit.Text.Length == 0 && e.KeyChar == (char)8)
            {
                if (this.txtNiTag.TextLength > 1)
                {
                    this.txtNiTag.Text = this.txtNiTag.Text.Substring(0, this.txtNiTag.TextLength - 1);
                }
                this.txtNiTag.Focus();
                this.txtNiTag.SelectionLength = 0;
                this.txtNiTag.SelectionStart = this.txtNiTag.TextLength;
            }
        }

        private void Control_Enter(object sender, EventArgs e)
        {
            this.ControlEnter(sender, e);
        }

        private void Navigation_KeyUp(object sender, KeyEventArgs e)
        {
            this.NavigationKeyUp(sender, e);
        }

        private void End_KeyUp(object sender, KeyEventArgs e)
        {
            this.EndKeyUp(sender, e);
        }
    }
}
