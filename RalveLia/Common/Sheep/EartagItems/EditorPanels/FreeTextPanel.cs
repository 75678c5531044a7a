namespace RalveLia.Common.Sheep.EartagItems.EditorPanels
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using ValraLin.Data;
    using ValraLin.Validation;

    /// <summary>FormatPanel that can edit or display a FreeText eartag</summary>
    public partial class FreeTextPanel : FormatPanel
    {
        /// <summary>Initializes a new instance of the <see cref="FreeTextPanel"/> class</summary>
        public FreeTextPanel()
        {
            this.InitializeComponent();
        }

        /// <summary>Gets or sets the Name of the StyleSet to use on this control</summary>
        [DefaultValue("")]
        public override string StyleSetName
        {
            get
            {
                return this.txtFreeText.StyleSetName;
            }

            set
            {
                this.txtFreeText.StyleSetName = value;
                // The free-text label uses the "InActive" style sets, not the ones BritishPanel
                // uses.
                this.lblFreeTextCountryCode.StyleSetName = value == "ErrorEditor"
                    ? "EartagControlInActiveError"
                    : "EartagControlInActive";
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
                // Text is returned exactly as typed, without trimming. The designer limits it to
                // 19 characters.
                return this.txtFreeText.Text;
            }

            set
            {
                this.txtFreeText.Text = value;
            }
        }

        /// <summary>Gets a value indicating the type of this FormatPanel (value must match the values in EartagMode)</summary>
        /// <value>FreeText = 99</value>
        public override int Format => 99;

        /// <summary>Retrieve all validation errors</summary>
        /// <param name="blankSeverity">0=Error  1=Information(need value)  2=PartialError(zero or full values okay)</param>
        /// <param name="fieldName">The name of the field shown in the error message</param>
        /// <returns>All validation errors</returns>
        public override System.Collections.Generic.List<ValraLin.Validation.ValidationItem> Validation(int blankSeverity, string fieldName)
        {
            var returnable = new System.Collections.Generic.List<ValraLin.Validation.ValidationItem>();

            // There is no return here. At severity 1 a blank field gets this Information item and
            // also the "missing" Error below.
            if (blankSeverity == 1 && this.txtFreeText.TextLength == 0)
            {
                returnable.Add(new ValraLin.Validation.ValidationItem("Please enter " + fieldName.DecapitalizeFirstLetter(), ValraLin.ErrorCode.Information));
            }

            // At severity 2 a blank field passes with no items.
            if (blankSeverity == 2 && this.txtFreeText.TextLength == 0)
            {
                return returnable;
            }

            // Presence is the only rule. Any non-empty text up to 19 characters passes.
            if (this.txtFreeText.TextLength == 0)
            {
                returnable.Add(new ValraLin.Validation.ValidationItem(fieldName + " missing, please enter an eartag", ValraLin.ErrorCode.Error));
            }

            return returnable;
        }

        /// <summary>Clear the content of this EditorPanel</summary>
        public override void Clear()
        {
            this.txtFreeText.Clear();
        }

        /// <summary>Clears the animal id</summary>
        public override void ClearIdentifier()
        {
            // Free text has no separate animal number, so the whole tag is cleared. GetIdentifier
            // is not overridden and returns empty.
            this.txtFreeText.Clear();
        }

        /// <summary>Called when the lblFreeText has been clicked</summary>
        /// <param name="sender">Source of the event</param>
        /// <param name="e">Any arguments passed when firing the event</param>
        private void LblFreeTextCountryCode_Click(object sender, System.EventArgs e)
        {
            // This lets the containing code switch eartag format from the "N/A" label.
            this.OnModeClick(System.EventArgs.Empty);
        }

        /// <summary>Indicates that a value in a text has changed</summary>
        /// <param name="sender">Source of the event</param>
        /// <param name="e">Any arguments passed when firing the event</param>
        private void TxtFreeText_TextChanged(object sender, System.EventArgs e)
        {
            this.OnValueChanged(System.EventArgs.Empty);
        }

        /// <summary>Fires the KeyUp event when the return key is released</summary>
        /// <param name="sender">Source of the event</param>
        /// <param name="e">Any arguments passed when firing the event</param>
        private void End_KeyUp(object sender, KeyEventArgs e)
        {
            this.EndKeyUp(sender, e);
        }
    }
}
