namespace ValraLin.Cattle.EartagItems.EditorPanels
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;
    using ValraLin.Data;
    using ValraLin.Validation;

    /// <summary>Base class of the cattle eartag editor panels, one per eartag format</summary>
    public class FormatPanel : UserControl
    {
        /// <summary>Notification event fired when a key is released</summary>
        public new event KeyEventHandler KeyUp;

        /// <summary>Notification event fired when the control's value has changed</summary>
        public event EventHandler ValueChanged;

        /// <summary>Notification event fired when the panel's country code label is clicked</summary>
        public event EventHandler ModeClick;

        /// <summary>Gets or sets a value indicating whether the check digit is added automatically</summary>
        [DefaultValue(false)]
        public virtual bool AutoCheckDigit
        {
            get { return false; }
            set { }
        }

        /// <summary>Gets or sets the Name of the StyleSet to use on this control</summary>
        [DefaultValue("")]
        public virtual string StyleSetName
        {
            get { return string.Empty; }
            set { }
        }

        /// <summary>Gets or sets the eartag to use on this control</summary>
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string Eartag
        {
            get { return string.Empty; }
            set { }
        }

        /// <summary>Gets the type of this panel (a value of EartagType)</summary>
        public virtual int Format => 99;

        /// <summary>Gets a value indicating whether the editor panel is empty</summary>
        public virtual bool Empty => this.Eartag.Empty();

        /// <summary>Retrieve all validation errors</summary>
        /// <param name="blankSeverity">The Severity given to a blank eartag</param>
        /// <param name="fieldName">The name of the field shown in the error message</param>
        public virtual List<ValidationItem> Validation(int blankSeverity, string fieldName)
        {
            return new List<ValidationItem>();
        }

        /// <summary>Clear the content of this panel</summary>
        public virtual void Clear()
        {
        }

        /// <summary>Gets the animal's own number within its herd</summary>
        public virtual string GetIdentifier()
        {
            return string.Empty;
        }

        /// <summary>Clears the animal's own number</summary>
        public virtual void ClearIdentifier()
        {
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            this.KeyUp?.Invoke(this, e);
        }

        protected virtual void OnValueChanged(EventArgs e)
        {
            this.ValueChanged?.Invoke(this, e);
        }

        protected virtual void OnModeClick(EventArgs e)
        {
            this.ModeClick?.Invoke(this, e);
        }

        /// <summary>Only allows digits and backspace to be entered</summary>
        protected void ControlKeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsDigit(e.KeyChar) || e.KeyChar == (int)Keys.Back)
            {
                return;
            }

            e.Handled = true;
        }

        /// <summary>Select all text in this text box on focus</summary>
        protected void ControlEnter(object sender, EventArgs e)
        {
            (sender as TextBoxBase)?.SelectAll();
        }

        /// <summary>Moves to the next control on return, or fires the KeyUp event when the panel is empty</summary>
        protected void NavigationKeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
            {
                return;
            }

            if (this.Empty)
            {
                this.EndKeyUp(sender, e);
                return;
            }

            this.SelectNextControl((Control)sender, !e.Shift, true, true, false);
        }

        /// <summary>Fires the KeyUp event when the return key is released</summary>
        protected void EndKeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.KeyUp?.Invoke(this, e);
            }
        }
    }
}
