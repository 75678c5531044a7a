using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Drawing;

using System.Windows.Forms;


// --------------------------------------------------------------------------------------------
// PaddedEditor
// 
// Purpose: Wrapper for a numeric editor with padding.
// 
// --------------------------------------------------------------------------------------------
namespace ValraLin.Controls.NumberEditors
{
    [ToolboxItem(true)]
    [ToolboxBitmap(typeof(System.Windows.Forms.TextBox))]
    [DefaultEvent("ValueChanged")]
    [DefaultProperty("Value")]
    public partial class PaddedEditor : System.Windows.Forms.UserControl
    {
        // ----------------------------------------------------------------------------------------
        // PaddedEditor
        // 
        // Purpose: Default constructor for a PaddedEditor object.
        // 
        // Accepts: None
        // 
        // Returns: Nothing
        // 
        // ----------------------------------------------------------------------------------------
        public PaddedEditor()
        {
            InitializeComponent();
        }

        // ============================================================================================
        // Public Declarations
        // ============================================================================================
        // Events
        public event System.EventHandler ValueChanged;

        // ============================================================================================
        // Public Properties
        // ============================================================================================
        #region Custom Properties

        // ----------------------------------------------------------------------------------------
        // AllowNull
        // 
        // Purpose: Property to set whether to the editor allows null.
        // 
        // ----------------------------------------------------------------------------------------
        [Category("Custom"), DefaultValue(false)]
        public bool AllowNull
        {
            get { return numValue.AllowNull; }
            set { numValue.AllowNull = value; }
        }

        // ----------------------------------------------------------------------------------------
        // DecimalLength
        // 
        // Purpose: Property to set the decimal length.
        // 
        // ----------------------------------------------------------------------------------------
        [Category("Custom"), DefaultValue(2)]
        public int DecimalLength
        {
            // Also sets the rounding precision of the calculator result.
            get { return numValue.DecimalLength; }
            set { numValue.DecimalLength = value; }
        }

        /// <summary>
        /// Property to set the minimum value allowed within the numeric editor.
        /// </summary>
        [Category("Custom"), DefaultValue(typeof(decimal), "0")]
        public decimal Minimum
        {
            get { return numValue.Minimum; }
            set { numValue.Minimum = value; }
        }

        /// <summary>
        /// Property to set the maximum value allowed within the numeric editor.
        /// </summary>
        [Category("Custom"), DefaultValue(typeof(decimal), "2147483647")]
        public decimal Maximum
        {
            get { return numValue.Maximum; }
            set { numValue.Maximum = value; }
        }

        /// <summary>
        /// Gets whether the numeric editor is empty.
        /// </summary>
        [Category("Custom")]
        [Description("Get whether the value is empty.")]
        [DefaultValue(false)]
        public bool Empty
        {
            get { return numValue.Empty; }
        }

        /// <summary>
        /// Property to get/set the text on the right side of the editor.
        /// </summary>
        [Category("Custom"), DefaultValue("")]
        public string RightText
        {
            get { return lblRightText.Text; }
            // Shown in the fixed 34-pixel side panel, framed by one-pixel dividers, which does not
            // grow to fit longer text.
            set { lblRightText.Text = value; }
        }

        /// <summary>
        /// Property to get/set the style set name of the editor.
        /// </summary>
        [Category("Custom"), DefaultValue("")]
        public string StyleSetName
        {
            get { return numValue.StyleSetName; }
            set { numValue.StyleSetName = value; }
        }

        /// <summary>
        /// Property to get/set the text shown when the editor is null.
        /// </summary>
        [Category("Custom"), DefaultValue("")]
        public string NullText
        {
            get { return numValue.NullText; }
            set { numValue.NullText = value; }
        }


        #endregion

        // ============================================================================================
        // Public Properties
        // ============================================================================================
        #region Public Properties

        /// <summary>
        /// Property to get/set the value of the editor.
        /// </summary>
        [Category("Data")]
        [Description("Set/Get value as a decimal.")]
        [DefaultValue(typeof(decimal), "0")]
        public decimal Value
        {
            // The getter reads AsDecimal while the setter writes Value on the inner editor.
            get { return numValue.AsDecimal; }
            set { numValue.Value = value; }
        }

        /// <summary>
        /// Property to get the value of the editor as an integer.
        /// </summary>
        [Description("Gets the value as an integer.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int AsInteger
        {
            get { return numValue.AsInteger; }
        }

        /// <summary>
        /// Property to get the value of the editor as a decimal.
        /// </summary>
        [Description("Gets the value as a decimal.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public decimal AsDecimal
        {
            get { return numValue.AsDecimal; }
        }

        /// <summary>
        /// Property to get the value of the editor as a string.
        /// </summary>
        [Description("Gets the value as a string.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string AsString
        {
            // Returns the inner editor's text as it stands, not a string built from Value.
            get { return numValue.Text; }
        }
        #endregion

        // ============================================================================================
        // Event Declarations
        // ============================================================================================
        private void numValue_TextChanged(object sender, System.EventArgs e)
        {
            // Fires on every text change, including each keystroke, with this control as sender.
            // The null check covers the case of no subscribers.
            if (ValueChanged != null)
                ValueChanged(this, e);
        }

        /// <summary>
        /// A plain C key opens the calculator; Ctrl+C is excluded so the copy shortcut still
        /// reaches the editor.
        /// </summary>
        private void numValue_KeyUp(object sender, KeyEventArgs e)
        {
            if (!e.Control)
            {
                if (e.KeyCode == Keys.C)
                {
                    // The calculator starts from the current decimal value and is disposed when
                    // the block ends, whatever the dialog result.
                    using (ValraLin.Dialogs.Calculator dlgCalc = new ValraLin.Dialogs.Calculator(this.numValue.AsDecimal))
                    {
                        DialogResult res = dlgCalc.ShowDialog();
                        if (res == DialogResult.OK)
                        {
                            // Math.Round on decimal rounds half to even by default, so with
                            // DecimalLength 2 a result of 3.14159 becomes 3.14 and 2.125 becomes
                            // 2.12. Cancelling the dialog leaves the value unchanged.
                            this.numValue.Value = Math.Round(dlgCalc.DecValue, this.numValue.DecimalLength);
                        }
                    }
                }
            }
            // Runs for every key, including C after the dialog has closed, so this control's own
            // KeyUp subscribers see the keys typed into the inner editor.
            this.OnKeyUp(e);
        }

        public void SetOrClear(decimal value, decimal clear)
        {
            // Decimal Equals compares by value, so 1.0 and 1.00 both match a clear value of 1. A
            // match empties the editor instead of storing the value, e.g. SetOrClear(0, 0) clears.
            if (value.Equals(clear))
                this.Clear();
            else
                this.Value = value;
        }

        public void Clear()
        {
            this.numValue.Clear();
        }
    }
}
