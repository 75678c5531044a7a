/*
 * Edits a UK-format eartag split across three boxes: a six-character herd number, a one-character
 * check digit and a five-character tag, shown after a fixed "UK" label. Eartag joins and splits
 * these as one 14-character string, and Validation reports problems with blank, length, digits and
 * check digit. The key and text handlers move focus forward when a box fills and back when
 * Backspace is pressed in an empty box. When AutoCheckDigit is on, the check-digit box is
 * read-only and PopulateCheckDigit fills it whenever herd or tag changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ValraLin.Data;
using ValraLin.Data.Eartag.Cattle;
using ValraLin.Data.Validation;
using ValraLin.Validation;

// ReSharper disable RedundantArgumentDefaultValue
// ReSharper disable ArrangeObjectCreationWhenTypeEvident

namespace ValraLin.Cattle.EartagItems.EditorPanels {
    /// <inheritdoc />
    public partial class BritishPanel : FormatPanel {
        /// <summary>
        /// Read by the handlers to decide whether focus skips the check-digit box and whether the
        /// digit is computed rather than typed.
        /// </summary>
        private bool autoCheckDigit;

        /// <inheritdoc />
        public BritishPanel() {
            InitializeComponent();
        }

        /// <inheritdoc />
        [DefaultValue(false)]
        public override bool AutoCheckDigit {
            get => autoCheckDigit;
            set {
                autoCheckDigit = value;
                // When true, the box cannot be edited or tabbed into and takes the "TouchCustom"
                // style; when false, it takes back the style that StyleSetName reads from the herd
                // box.
                txtBritishCheckDigit.ReadOnly = autoCheckDigit;
                txtBritishCheckDigit.TabStop = !autoCheckDigit;
                txtBritishCheckDigit.StyleSetName = autoCheckDigit ? "TouchCustom" : StyleSetName;
            }
        }

        /// <inheritdoc />
        [DefaultValue("")]
        public override string StyleSetName {
            // The getter reads the herd box alone; the setter writes all three boxes so they stay
            // styled alike.
            get => txtBritishHerd.StyleSetName;
            set {
                txtBritishHerd.StyleSetName = value;
                txtBritishCheckDigit.StyleSetName = value;
                txtBritishTag.StyleSetName = value;

                // Country Code needs to be different when in error mode
                lblBritishCountryCode.StyleSetName = value == "ErrorEditor" ? "EartagControlError" : "EartagControl";
            }
        }

        /// <inheritdoc />
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override string Eartag {
            get {
                // Each part is left-padded with spaces to its width, so the result is always 14
                // characters; herd "123456", digit "7" and tag "89" give "UK1234567   89". If all
                // boxes are empty, trimming leaves only "UK", so an empty string is returned
                // instead.
                var fullEartag = "UK" + txtBritishHerd.Text.PadLeft(6) + txtBritishCheckDigit.Text.PadLeft(1) + txtBritishTag.Text.PadLeft(5);
                return fullEartag.Trim().Length == 2 ? string.Empty : fullEartag;
            }
            set {
                // Any other length is ignored and the boxes keep their text; characters 0-1 (the
                // country code) are never read.
                if (value.Length != 14)
                    return;
                txtBritishHerd.Text = value.Substring(2, 6);
                txtBritishCheckDigit.Text = value.Substring(8, 1);
                txtBritishTag.Text = value.Substring(9, 5);
            }
        }

        /// <inheritdoc />
        public override int Format => 10;

        /// <inheritdoc />
        public override List<ValidationItem> Validation(int blankSeverity, string fieldName) {
            // Checks run in order, and the check digit is only tested once no earlier error or
            // warning was added.
            var response = new List<ValidationItem>();

            // Only the exact text "000000" is caught here; a padded or shorter all-zero herd falls
            // to the length or check-digit tests.
            if (txtBritishHerd.Text == "000000")
                response.Add(new ValidationItem($"{fieldName} herd number cannot be all zeros", Severity.Error));

            // Blank
            if (blankSeverity == Severity.Warning && txtBritishHerd.TextLength + txtBritishCheckDigit.TextLength + txtBritishTag.TextLength == 0)
                response.Add(new ValidationItem($"Please enter {fieldName.DecapitalizeFirstLetter()}", Severity.Warning));

            // With None severity, a fully blank entry is allowed and gets no further
            // checks.
            if (blankSeverity == Severity.None && txtBritishHerd.TextLength + txtBritishCheckDigit.TextLength + txtBritishTag.TextLength == 0)
                return response;

            // Incomplete
            if (txtBritishHerd.TextLength + txtBritishCheckDigit.TextLength + txtBritishTag.TextLength != 12)
                response.Add(new ValidationItem($"{fieldName} incomplete, it should be 14 characters in length", Severity.Error));

            // Digits only
            if (!Regex.Match(txtBritishHerd.Text + txtBritishCheckDigit.Text + txtBritishTag.Text, "^[0-9]*$").Success)
                response.Add(new ValidationItem($"{fieldName} must only contain digits 0-9", Severity.Error));

            // Returning here means CalculateBritish only ever gets a full, all-digit herd and tag.
            if (response.Count > 0) {
                return response;
            }

            // Check digit
            var checkDigit = CheckDigit.CalculateBritish(txtBritishHerd.Text, txtBritishTag.Text);
            // Compared as text, so a blank or non-matching check-digit box reports the expected
            // digit.
            if (checkDigit.ToString() != txtBritishCheckDigit.Text)
                response.Add(new ValidationItem($"{fieldName} incorrect check digit, should be {checkDigit}", Severity.Error));
            return response;
        }

        /// <inheritdoc />
        public override void Clear() {
            txtBritishHerd.Clear();
            txtBritishCheckDigit.Clear();
            txtBritishTag.Clear();
        }

        /// <inheritdoc />
        public override string GetIdentifier() => txtBritishTag.Text;

        /// <inheritdoc />
        public override void ClearIdentifier() {
            // The herd is kept, and the check digit is cleared with the tag because it is derived
            // from it.
            txtBritishCheckDigit.Clear();
            txtBritishTag.Clear();
        }

        /// <summary>
        /// Clicking the "UK" label raises the base class's mode-click event.
        /// </summary>
        private void lblBritishCountryCode_Click(object sender, EventArgs e) {
            OnModeClick(EventArgs.Empty);
        }

        #region Tabbing

        private void txtBritishHerd_TextChanged(object sender, EventArgs e) {
            OnValueChanged(EventArgs.Empty);
            // A full herd box drops out of the tab order, so tabbing skips past it.
            txtBritishHerd.TabStop = txtBritishHerd.TextLength != 6;

            // Prevent right arrow skipping to blank check digit box
            if (autoCheckDigit && txtBritishHerd.Focused && txtBritishHerd.TextLength == 6 && txtBritishHerd.SelectionStart == 6)
                txtBritishTag.Focus();
            // Move focus to check digit box
            else if (txtBritishHerd.Focused && txtBritishHerd.TextLength == 6 && txtBritishHerd.SelectionStart == 6)
                txtBritishCheckDigit.Focus();

            if (autoCheckDigit) {
                PopulateCheckDigit();
            }
        }

        private void txtBritishCheckDigit_TextChanged(object sender, EventArgs e) {
            OnValueChanged(EventArgs.Empty);
            // Move focus to tag box
            if (txtBritishCheckDigit.Focused && txtBritishCheckDigit.TextLength == 1 && txtBritishCheckDigit.SelectionStart == 1)
                txtBritishTag.Focus();
        }

        private void txtBritishTag_TextChanged(object sender, EventArgs e) {
            // The digit is recomputed before listeners are told the value changed.
            if (autoCheckDigit) {
                PopulateCheckDigit();
            }

            OnValueChanged(EventArgs.Empty);
        }

        private void txtBritishTag_Leave(object sender, EventArgs e) {
            // Only in auto mode a short tag is zero-padded on leaving, e.g. "89" becomes "00089",
            // which fires TextChanged and so recomputes the digit.
            if (autoCheckDigit && txtBritishTag.TextLength > 0 && txtBritishTag.TextLength < 5)
                txtBritishTag.Text = txtBritishTag.Text.PadLeft(5, '0');
        }

        private void txtBritishHerd_KeyPress(object sender, KeyPressEventArgs e) {
            ControlKeyPress(sender, e);
        }

        private void txtBritishCheckDigit_KeyPress(object sender, KeyPressEventArgs e) {
            // Go back to herd box BUT NOT WHEN AUTO CHECK DIGIT!
            ControlKeyPress(sender, e);
            // ControlKeyPress still runs first in auto mode; the extra Backspace and overtype
            // handling is manual-only.
            if (autoCheckDigit)
                return;
            if (txtBritishCheckDigit.Text.Length == 0 && e.KeyChar == (char)Keys.Back) {
                // Backspace in an empty check-digit box deletes the herd's last character (unless
                // only one is left) and puts the caret at the end of the herd.
                if (txtBritishHerd.TextLength > 1)
                    txtBritishHerd.Text = txtBritishHerd.Text.Substring(0, txtBritishHerd.TextLength - 1);
                txtBritishHerd.Focus();
                txtBritishHerd.SelectionLength = 0;
                txtBritishHerd.SelectionStart = txtBritishHerd.TextLength;
            }

            // Handle replacement by typing over current number
            if (txtBritishCheckDigit.TextLength <= 0 || !char.IsDigit(e.KeyChar) || e.KeyChar != txtBritishCheckDigit.Text[0]) return;
            if (txtBritishCheckDigit.SelectionLength == 1) {
                txtBritishCheckDigit.SelectionLength = 0;
                txtBritishCheckDigit.SelectionStart = 1;
            }

            txtBritishCheckDigit_TextChanged(txtBritishCheckDigit, EventArgs.Empty);
        }

        private void txtBritishTag_KeyPress(object sender, KeyPressEventArgs e) {
            ControlKeyPress(sender, e);
            // In manual mode, Backspace in an empty tag clears the check digit and steps back to
            // it. In auto mode the same key goes to the herd, removing its last character.
            if (!autoCheckDigit && txtBritishTag.TextLength == 0 && e.KeyChar == (char)Keys.Back) {
                if (txtBritishCheckDigit.TextLength > 0) {
                    txtBritishCheckDigit.Text = string.Empty;
                }
                txtBritishCheckDigit.Focus();
            }
            else
            // Go back to herd box
            if (txtBritishTag.TextLength == 0 && e.KeyChar == (char)Keys.Back) {
                if (txtBritishHerd.TextLength > 1)
                    txtBritishHerd.Text = txtBritishHerd.Text.Substring(0, txtBritishHerd.TextLength - 1);
                txtBritishHerd.Focus();
                txtBritishHerd.SelectionLength = 0;
                txtBritishHerd.SelectionStart = txtBritishHerd.TextLength;
            }
        }

        private void Control_Enter(object sender, EventArgs e) {
            ControlEnter(sender, e);
        }

        /// <summary>
        /// These wrappers pass events to the shared FormatPanel handlers; the Designer wires herd
        /// and check digit to NavigationKeyUp and the tag to EndKeyUp.
        /// </summary>
        private void Navigation_KeyUp(object sender, KeyEventArgs e) {
            NavigationKeyUp(sender, e);
        }

        private void End_KeyUp(object sender, KeyEventArgs e) {
            EndKeyUp(sender, e);
        }

        #endregion

        /// <summary>
        /// A digit is computed only with a full herd, a non-empty tag and digits alone; otherwise
        /// the box keeps its old value. The tag is zero-padded, so "89" is computed as "00089".
        /// </summary>
        private void PopulateCheckDigit() {
            if (txtBritishHerd.TextLength < 6)
                return;
            if (txtBritishTag.TextLength == 0)
                return;
            if (!Regex.Match(txtBritishHerd.Text + txtBritishTag.Text, "^[0-9]*$").Success)
                return;
            txtBritishCheckDigit.Text = CheckDigit.CalculateBritish(txtBritishHerd.Text, txtBritishTag.Text.PadLeft(5, '0')).ToString();
            OnValueChanged(EventArgs.Empty);
        }
    }
}
