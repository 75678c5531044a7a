/*
 * A row control that pairs a code with a checkbox showing its description. A click anywhere on the
 * control toggles the box, and a checked box turns the background light green.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ValraLin.Controls;
using ValraLin.Controls.DrawFilters;

namespace RalveLia.Cattle.ScotEid.Bes
{
    public partial class DisposalReason : UserControl
    {
        public DisposalReason(string code, string description)
        {
            InitializeComponent();

            Code = code;
            chkReason.Text = description;
            chkReason.DrawFilter = new NoFocusRect();
        }

        public bool Checked => chkReason.Checked;

        /// <summary>
        /// The code is kept apart from the visible text, which only ever holds the description.
        /// </summary>
        public string Code { get; }

        private void chkReason_CheckedChanged(object sender, EventArgs e)
        {
            BackColor = chkReason.Checked ? Color.LightGreen : Color.White;
        }

        private void DisposalReason_Click(object sender, EventArgs e)
        {
            chkReason.Checked = !chkReason.Checked;
        }
    }
}
