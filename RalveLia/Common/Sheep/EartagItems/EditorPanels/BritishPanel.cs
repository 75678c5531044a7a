namespace RalveLia.Common.Sheep.EartagItems.EditorPanels
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using ValraLin.Data;

    /// <summary>FormatPanel that can edit or display a UK eartag</summary>
    public partial class BritishPanel : FormatPanel
    {
        /// <summary>Initializes a new instance of the <see cref="BritishPanel"/> class</summary>
        public BritishPanel()
        {
            this.InitializeComponent();
        }

        /// <summary>Gets or sets the Name of the StyleSet to use on this control</summary>
        [DefaultValue("")]
        public override string StyleSetName
        {
            get
            {
                // Only the flock editor's style set is read back. The setter gives the same name
                // to both editors, so this value stands for the whole panel.
                return this.txtFlock.StyleSetName;
            }

            set
            {
                this.txtFlock.StyleSetName = value;
                this.txtNumber.StyleSetName = value;
                // The labels use their own style sets. "ErrorEditor" maps to "EartagControlError",
                // and any other name, including empty, maps to "EartagControl".
                this.lblCountryCode.StyleSetName = value == "ErrorEditor"
                    ? "EartagControlError"
                    : "EartagControl";

                this.lblZero.StyleSetName = value == "ErrorEditor"
                    ? "EartagControlError"
                    : "EartagControl";
            }
        }

        /// <summary>Gets or sets the eartag to use on this control</summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override string Eartag
        {
            get
            {
                // This builds a fixed 14-character tag: "UK0", the flock padded with spaces to 6,
                // then the number padded to 5. For example, flock "123" and number "45" give "UK0
                // 123   45".
                string tempString = "UK0"
                    + this.txtFlock.Text.PadLeft(6)
                    + this.txtNumber.Text.PadLeft(5);

                // Only when both fields are blank does this trim down to "UK0" (length 3). That
                // case returns empty, which is what Empty relies on.
                if (tempString.Trim().Length != 3)
                {
                    return tempString;
                }

                return string.Empty;
            }

            set
            {
                // A 14-character tag gives the flock at positions 3-8 and the number at 9-13; the
                // prefix is not checked. Any other length or prefix leaves both fields unchanged.
                // A null value throws on Length.
                if (value.Length == 14)
                {
                    this.txtFlock.Text = value.Substring(3, 6);
                    this.txtNumber.Text = value.Substring(9, 5);
                }
                else if (value.Length == 9 && value.StartsWith("UK0"))
                {
                    this.txtFlock.Text = value.Substring(3, 6);
                    this.txtNumber.Clear();
                }
                else if (value.Length == 8 && value.StartsWith("UK"))
                {
                    this.txtFlock.Text = value.Substring(2, 6);
                    this.txtNumber.Clear();
                }
            }
        }

        /// <summary>Gets the partial eartag used for flock marks</summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override string FlockMark => "UK" + this.txtFlock.Text;

        /// <summary>Gets a value indicating the type of this FormatPanel (value must match the values in EartagMode)</summary>
        public override int Format => 10;

        /// <summary>Retrieve all validation errors</summary>
        /// <param name="blankSeverity">0=Error  1=Information(need value)  2=PartialError(zero or full values okay)</param>
        /// <param name="fieldName">The name of the field shown in the error message</param>
        /// <returns>All validation errors</returns>
        public override System.Collections.Generic.List<ValraLin.Validation.ValidationItem> Validation(int blankSeverity, string fieldName)
        {
            var returnable = new System.Collections.Generic.List<ValraLin.Validation.ValidationItem>();

            // This is reported whatever blankSeverity is.
            if (this.txtFlock.Text == "000000")
            {
                returnable.Add(new ValraLin.Validation.ValidationItem(fieldName + " flock number cannot be all zeros", ValraLin.ErrorCode.Error));
            }

            // There is no return here. At severity 1 a blank panel gets this Information item and
            // also the incomplete-length Error below.
            if (blankSeverity == 1 && this.txtFlock.TextLength + this.txtNumber.TextLength == 0)
            {
                returnable.Add(new ValraLin.Validation.ValidationItem("Please enter " + fieldName.DecapitalizeFirstLetter(), ValraLin.ErrorCode.Information));
            }

            // At severity 2 a blank panel passes. The all-zero check cannot have fired, so the
            // list is empty.
            if (blankSeverity == 2 && this.txtFlock.TextLength + this.txtNumber.TextLength == 0)
            {
                return returnable;
            }

            // The field limits are 6 and 5, so 11 is reached only when both are full. Adding "UK0"
            // makes the 14 characters named in the message.
            if (this.txtFlock.TextLength + this.txtNumber.TextLength != 11)
            {
                returnable.Add(new ValraLin.Validation.ValidationItem(fieldName + " incomplete, it should be 14 characters in length", ValraLin.ErrorCode.Error));
            }

            // This checks for ASCII digits only. An empty string matches, so blank fields never
            // raise this error.
            if (!System.Text.RegularExpressions.Regex.Match(this.txtFlock.Text + this.txtNumber.Text, "^[0-9]*$").Success)
            {
                returnable.Add(new ValraLin.Validation.ValidationItem(fieldName + " must only contain digits 0-9", ValraLin.ErrorCode.Error));
            }

            return returnable;
        }

        /// <summary>Clear the content of this EditorPanel</summary>
        public override void Clear()
        {
            this.txtFlock.Clear();
            this.txtNumber.Clear();
        }

        /// <summary>Gets the animal id (last 5 digits of eartag)</summary>
        /// <returns>The animal id</returns>
        public override string GetIdentifier()
        {
            return this.txtNumber.Text;
        }

        /// <summary>Clears the animal id</summary>
        public override void ClearIdentifier()
        {
            this.txtNumber.Clear();
        }

        /// <summary>Called when the lblCountryCode has been clicked</summary>
        /// <param name="sender">Source of the event</param>
        /// <param name="e">Any arguments passed when firing the event</param>
        private void LblBritishCountryCode_Click(object sender, System.EventArgs e)
        {
            // This lets the containing code switch eartag format when the "UK" label is clicked.
            this.OnModeClick(System.EventArgs.Empty);
        }

        /// <summary>Indicates that a value in a text has changed (tab stop depends on txtFlock length of 6)</summary>
        /// <param name="sender">Source of the event</param>
        /// <param name="e">Any arguments passed when firing the event</param>
        private void TxtFlock_TextChanged(object sender, System.EventArgs e)
        {
            this.OnValueChanged(System.EventArgs.Empty);
            // A full flock number drops out of the tab order.
            this.txtFlock.TabStop = !(this.txtFlock.TextLength == 6);
            // The focus moves only when the caret is at the end, so editing inside a full flock
            // does not jump away.
            if (this.txtFlock.Focused && this.txtFlock.TextLength == 6 && this.txtFlock.SelectionStart == 6)
            {
                this.txtNumber.Focus();
            }
        }

        /// <summary>Indicates that a value in a text has changed</summary>
        /// <param name="sender">Source of the event</param>
        /// <param name="e">Any arguments passed when firing the event</param>
        private void TxtBritishTag_TextChanged(object sender, System.EventArgs e)
        {
            this.OnValueChanged(System.EventArgs.Empty);
        }

        /// <summary>Only allows digits and backspace to be entered in the flock number</summary>
        /// <param name="sender">Source of the event</param>
        /// <param name="e">Any arguments passed when firing the event</param>
        private void TxtFlock_KeyPress(object sender, KeyPressEventArgs e)
        {
            this.ControlKeyPress(sender, e);
        }

        /// <summary>
        /// Only allows digits and backspace to be entered in the animal number
        /// A backspace on an empty animal number moves back into the flock number
        /// </summary>
        /// <param name="sender">Source of the event</param>
        /// <param name="e">Any arguments passed when firing the event</param>
        private void TxtNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            this.ControlKeyPress(sender, e);
            // A backspace is let through by ControlKeyPress, so it is handled here only when the
            // number is already empty.
            if (this.txtNumber.TextLength == 0 && e.KeyChar == (int)Keys.Back)
            {
                // A single flock digit is kept; only longer flocks lose their last character.
                if (this.txtFlock.TextLength > 1)
                {
                    this.txtFlock.Text = this.txtFlock.Text.Substring(0, this.txtFlock.TextLength - 1);
                }

                this.txtFlock.Focus();
                // Focus triggers Control_Enter, which selects all. Clearing the selection
                // afterwards leaves a caret at the end, so the next backspace removes one digit
                // instead of the whole flock.
                this.txtFlock.SelectionLength = 0;
                this.txtFlock.SelectionStart = this.txtFlock.TextLength;
            }
        }

        /// <summary>Select all text in this text box on focus</summary>
        /// <param name="sender">Source of the event</param>
        /// <param name="e">Any arguments passed when firing the event</param>
        private void Control_Enter(object sender, System.EventArgs e)
        {
            this.ControlEnter(sender, e);
        }

        /// <summary>Moves to the next control on return, or fires the KeyUp event when the panel is empty</summary>
        /// <param name="sender">Source of the event</param>
        /// <param name="e">Any arguments passed when firing the event</param>
        private void Navigation_KeyUp(object sender, KeyEventArgs e)
        {
            this.NavigationKeyUp(sender, e);
        }

        /// <summary>Fires the KeyUp event when the return key is released on the last control</summary>
        /// <param name="sender">Source of the event</param>
        /// <param name="e">Any arguments passed when firing the event</param>
        private void End_KeyUp(object sender, KeyEventArgs e)
        {
            this.EndKeyUp(sender, e);
        }
    }
}
