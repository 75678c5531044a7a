/*
 * Edits a slider's range: the constructor copies the slider's Minimum and Maximum into two number
 * editors, and Save writes the editors' integer values back to that same slider.
 */
using System.Windows.Forms;
using ValraLin.Controls.NumberEditors;
using ValraLin.Controls.Sliders;
using ValraLin.Data.Enums;
using ValraLin.Forms;

namespace ValraLin.Dialogs
{
    public partial class TrackBarSetup : EditForm
    {
        /// <summary>
        /// Kept from the constructor so that Save updates the slider passed in.
        /// </summary>
        private readonly MACTrackBar trackBar;

        public TrackBarSetup(MACTrackBar trackBar)
        {
            InitializeComponent();

            this.trackBar = trackBar;

            numFirst.Value = trackBar.Minimum;
            numLast.Value = trackBar.Maximum;
        }

        protected override void Save()
        {
            trackBar.Minimum = numFirst.AsInteger;
            trackBar.Maximum = numLast.AsInteger;
        }
    }
}
