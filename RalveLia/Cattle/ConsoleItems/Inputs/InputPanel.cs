using System;
using System.Windows.Forms;

namespace RalveLia.Cattle.ConsoleItems.Inputs {
    /// <summary>
    /// Base panel for cattle console input widgets.
    /// </summary>
    public partial class InputPanel : UserControl {

        /// <summary>
        /// Panel type.
        /// </summary>
        protected int panelType;

        /// <summary>
        /// Constructor.
        /// </summary>
        public InputPanel() {
            this.InitializeComponent();
            // -1 marks a panel with no type. The field is protected so that derived panels can set
            // their own.
            this.panelType = -1;
        }

        /// <summary>
        /// Value changed event.
        /// </summary>
        public event EventHandler ValueChanged;

        /// <summary>
        /// Returns the panel type.
        /// </summary>
        public int PanelType { get { return this.panelType; } }

        /// <summary>
        /// Clear.
        /// </summary>
        public virtual void Clear() { }

        /// <summary>
        /// Invoke value changed.
        /// </summary>
        /// <param name="e"></param>
        protected void OnValueChanged(EventArgs e) { this.ValueChanged?.Invoke(this, e); }
    }
}
