/*
 * Edits an eartag held as one unformatted string of up to 19 characters, typed into a single text
 * box beside a clickable label. The Eartag property reads and writes that box directly, and
 * Validation checks only whether the box is empty. The text-change, label-click and key-up events
 * are passed on to the inherited FormatPanel handlers so the hosting editor can react.
 */
namespace ValraLin.Cattle.EartagItems.EditorPanels
{
    using System;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using Validation;
    using Data;

    public partial class FreeTextPanel : FormatPanel
    {
        public FreeTextPanel()
        {
            InitializeComponent();
        }

        [DefaultValue("")]
        public override string StyleSetName
        {
            get
            {
                return txtFreeText.StyleSetName;
            }
            set
            {
                txtFreeText.StyleSetName = value;
                // When the editor gets the error style, the label gets its error variant; any
                // other value resets the label to the inactive style.
                lblFreeTextCountryCode.StyleSetName = value == "ErrorEditor" ? "EartagControlInActiveError" : "EartagControlInActive";
            }
        }

        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override string Eartag
        {
            get
            {
                return this.txtFreeText.Text;
            }
            set
            {
                this.txtFreeText.Text = value;
            }
        }

        public override int Format => 99;

        /// <summary>
        /// Method of validating eartag input fields
        /// </summary>
        /// <param name="blankSeverity"></param>
        /// <param name="fieldName"></param>
        /// <returns></returns>
        public override List<ValidationItem> Validation(int blankSeverity, string fieldName)
        {
            var returnArray = new List<ValidationItem>();

            // With blankSeverity 1 an empty box yields two items: this severity-1 prompt and,
            // further down, the severity-0 missing message.
            if (blankSeverity == 1 
                && this.txtFreeText.TextLength == 0)
            {
                returnArray.Add(new ValidationItem("Please enter " + fieldName.DecapitalizeFirstLetter(), 1));
            }
            // Severity 2 treats an empty box as acceptable and returns an empty list before the
            // missing check runs.
            if (blankSeverity == 2 
                && this.txtFreeText.TextLength == 0)
            {
                return returnArray;
            }

            if (this.txtFreeText.TextLength == 0)
            {
                returnArray.Add(new ValidationItem($"{fieldName} missing, please enter an eartag", 0));
            }
            return returnArray;
        }

        public override void Clear()
        {
            this.txtFreeText.Clear();
        }

        /// <summary>
        /// The free text has no separate identifier part, so this clears the whole value, the same
        /// as Clear.
        /// </summary>
        public override void ClearIdentifier()
        {
            this.txtFreeText.Clear();
        }

        private void lblFreeTextCountryCode_Click(object sender, EventArgs e)
        {
            this.OnModeClick(EventArgs.Empty);
        }

        private void txtFreeText_TextChanged(object sender, EventArgs e)
        {
            this.OnValueChanged(EventArgs.Empty);
        }

        private void End_KeyUp(object sender, KeyEventArgs e)
        {
            this.EndKeyUp(sender, e);
        }
    }
}
