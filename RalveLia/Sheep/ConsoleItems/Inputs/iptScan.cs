/*
 * Wraps a numeric editor labelled for scanned lambs as an input panel. The constructor tags
 * panelType with the Scan test option. ScanQty reads the editor as an integer, Clear sets it to
 * zero, and editor changes are re-raised through OnValueChanged.
 */
using System;
using System.Windows.Forms;
using RalveLia.ConsoleItems;

namespace RalveLia.Sheep.ConsoleItems.Inputs
{
    public partial class iptScan : InputPanel
    {
        #region Constructor

        public iptScan()
        {
            InitializeComponent();
            panelType = (int)TestOptions.Scan;
        }

        #endregion

        #region Properties

        public int ScanQty
        {
            get => numQty.AsInteger;
            // The designer caps this editor at 99 with a two-character limit.
            set => numQty.Value = value;
        }

        #endregion

        #region Methods

        public override void Clear()
        {
            numQty.Value = 0;
        }

        #endregion

        #region Event Handlers

        private void numQty_ValueChanged(object sender, EventArgs e)
        {
            OnValueChanged(EventArgs.Empty);
        }

        #endregion
    }
}
