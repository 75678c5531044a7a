using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;

namespace RalveLia.Medical.TreatmentItems
{
    /// <summary>
    /// Picks the udder quarters treated, laid out as the udder is seen from behind: front quarters
    /// on the top row, rear quarters below, left on the left.
    /// </summary>
    public class QuartersEditor : UserControl
    {
        private readonly UltraCheckEditor chkFrontLeft = new UltraCheckEditor { Text = "Front Left" };
        private readonly UltraCheckEditor chkFrontRight = new UltraCheckEditor { Text = "Front Right" };
        private readonly UltraCheckEditor chkRearLeft = new UltraCheckEditor { Text = "Rear Left" };
        private readonly UltraCheckEditor chkRearRight = new UltraCheckEditor { Text = "Rear Right" };

        public QuartersEditor()
        {
            var i = 0;
            foreach (var check in new[] { chkFrontLeft, chkFrontRight, chkRearLeft, chkRearRight })
            {
                // Two columns of two rows, each half the width and half the height.
                check.Anchor = AnchorStyles.None;
                check.Location = new Point((i % 2) * 184 + 16, (i / 2) * 48 + 12);
                check.Size = new Size(160, 24);
                check.TabIndex = i++;
                Controls.Add(check);
            }
            Size = new Size(368, 96);
        }

        [DefaultValue(false)]
        public bool FrontLeft { get => chkFrontLeft.Checked; set => chkFrontLeft.Checked = value; }

        [DefaultValue(false)]
        public bool FrontRight { get => chkFrontRight.Checked; set => chkFrontRight.Checked = value; }

        [DefaultValue(false)]
        public bool RearLeft { get => chkRearLeft.Checked; set => chkRearLeft.Checked = value; }

        [DefaultValue(false)]
        public bool RearRight { get => chkRearRight.Checked; set => chkRearRight.Checked = value; }
    }
}
