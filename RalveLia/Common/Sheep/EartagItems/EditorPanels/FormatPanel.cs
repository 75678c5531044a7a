namespace RalveLia.Common.Sheep.EartagItems.EditorPanels
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;
    using ValraLin.Data;
    using ValraLin.Validation;

    /// <summary>Base class of all EditorPanel's and DisplayPanels</summary>
    public partial class FormatPanel : UserControl
    {
        /// <summary>Initializes a new instance of the <see cref="FormatPanel"/> class</summary>
        public FormatPanel()
        {
            this.InitializeComponent();
        }

        /// <summary>Notification event fired when a key is released</summary>
        public event KeyEventHandler KeyUp;

        /// <summary>Notification event fired when the control's value has changed</summary>
        public event EventHandler ValueChanged;

        /// <summary>Notification event fired when any editor/display panel's lblFormat label is clicked</summary>
        public event EventHandler ModeClick;

        /// <summary>Gets or sets a value indicating whether check digits on UK Electronic and EU/CP animals should be added automatically</summary>
        [DefaultValue(false)]
        public virtual bool AutoCheckDigit
        {
            get
            {
                // In the base class the setter is ignored and the value is always false.
                return false;
            }

            set
            {
            }
        }

        /// <summary>Gets or sets the Name of the StyleSet to use on this control</summary>
        [DefaultValue("")]
        public virtual string StyleSetName
        {
            get
            {
                return string.Empty;
            }

            set
            {
            }
        }

        /// <summary>Gets or sets the eartag to use on this control</summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string Eartag
        {
            get
            {
                // The base panel holds no tag. Its setter does nothing and its getter always
                // returns empty.
                return string.Empty;
            }

            set
            {
            }
        }

        /// <summary>Gets the partial eartag used for flock marks</summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string FlockMark
        {
            get
            {
                // This is null in the base class and in any panel that does not override it, such
                // as FreeTextPanel.
                return null;
            }
        }

        /// <summary>Gets a value indicating the type of this FormatPanel (value must match the values in EartagMode)</summary>
        public virtual int Format
        {
            get
            {
                // 99 is the same value FreeTextPanel returns.
                return 99;
            }
        }

        /// <summary>Gets a value indicating whether the editor panel is empty</summary>
        public virtual bool Empty
        {
            get
            {
                // Emptiness comes only from Eartag, so each panel's Eartag getter decides what
                // counts as empty.
                return this.Eartag.Empty();
            }
        }

        /// <summary>Retrieve all validation errors</summary>
        /// <param name="blankSeverity">0=Error  1=Information(need value)  2=PartialError(zero or full values okay)</param>
        /// <param name="fieldName">The name of the field shown in the error message</param>
        /// <returns>All validation errors</returns>
        public virtual List<ValidationItem> Validation(int blankSeverity, string fieldName)
        {
            return new List<ValidationItem>();
        }

        /// <summary>Clear the content of this EditorPanel</summary>
        public virtual void Clear()
        {
        }

        /// <summary>Gets the animal id (last 5 digits of eartag)</summary>
        /// <returns>The animal id</returns>
        public virtual string GetIdentifier()
        {
            return string.Empty;
        }

        /// <summary>Clears the animal id</summary>
        public virtual void ClearIdentifier()
        {
        }

        /// <summary>Fires whenever a key is released</summary>
        /// <param name="e">Any arguments passed when firing the event</param>
        protected override void OnKeyUp(KeyEventArgs e)
        {
            // Base is not called. This raises the panel's own KeyUp event, which hides
            // Control.KeyUp, with the panel as sender.
            this.KeyUp?.Invoke(this, e);
        }

        /// <summary>Fires whenever the value has changed</summary>
        /// <param name="e">Any arguments passed when firing the event</param>
        protected virtual void OnValueChanged(System.EventArgs e)
        {
            this.ValueChanged?.Invoke(this, e);
        }

        /// <summary>Fires whenever a label (which can change modes is pressed)</summary>
        /// <param name="e">Any arguments passed when firing the event</param>
        protected virtual void OnModeClick(System.EventArgs e)
        {
            this.ModeClick?.Invoke(this, e);
        }

        /// <summary>Only allows digits and backspace to be entered</summary>
        /// <param name="sender">Source of the event</param>
        /// <param name="e">Any arguments passed when firing the event</param>
        protected void ControlKeyPress(System.Object sender, KeyPressEventArgs e)
        {
            // char.IsDigit also accepts non-ASCII decimal digits. BritishPanel's validation still
            // checks for 0-9.
            if (char.IsDigit(e.KeyChar))
            {
                return;
            }

            if (e.KeyChar == (int)Keys.Back)
            {
                return;
            }

            // Every other character, including other control characters, is dropped.
            e.Handled = true;
        }

        /// <summary>Select all text in this text box on focus</summary>
        /// <param name="sender">Source of the event</param>
        /// <param name="e">Any arguments passed when firing the event</param>
        protected void ControlEnter(System.Object sender, System.EventArgs e)
        {
            // A sender that is not a TextBox keeps its current selection.
            if (sender is TextBox)
            {
                (sender as TextBox).SelectAll();
            }
        }

        /// <summary>Moves to the next control on return, or fires the KeyUp event when the panel is empty</summary>
        /// <param name="sender">Source of the event</param>
        /// <param name="e">Any arguments passed when firing the event</param>
        protected void NavigationKeyUp(System.Object sender, KeyEventArgs e)
        {
            // Only Return moves focus or raises KeyUp; other keys are ignored here.
            if (e.KeyCode != Keys.Return)
            {
                return;
            }

            // If the panel is empty then fire the return/key press event
            if (this.Empty)
            {
                this.EndKeyUp(sender, e);
                return;
            }

            // Shift+Return moves backwards. Wrap is false, so nothing moves past the last or first
            // tab stop.
            this.SelectNextControl((Control)sender, !e.Shift, true, true, false);
        }

        /// <summary>Fires the KeyUp event when the return key is released</summary>
        /// <param name="sender">Source of the event</param>
        /// <param name="e">Any arguments passed when firing the event</param>
        protected void EndKeyUp(System.Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Listeners receive the panel as sender, not the inner editor.
                this.KeyUp?.Invoke(this, e);
            }
        }
    }
}
