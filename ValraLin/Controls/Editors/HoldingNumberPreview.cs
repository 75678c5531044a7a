using System.Drawing;
using System.Windows.Forms;
using ValraLin.Data;
using ValraLin.Data.Enums;

namespace ValraLin.Controls.Editors
{
    /// <summary>
    /// Popup shown under a holding editor while its flag is held down: the holding number in its
    /// parts, with the county that its first two digits name.
    /// </summary>
    public class HoldingNumberPreview : UserControl
    {
        private readonly Label lblPreview = new Label { Dock = DockStyle.Fill, Padding = new Padding(4) };

        public HoldingNumberPreview()
        {
            BorderStyle = BorderStyle.FixedSingle;
            BackColor = Color.White;
            Size = new Size(220, 70);
            Controls.Add(lblPreview);
        }

        /// <summary>Shows the parts of a holding number given as its 9 digits.</summary>
        public void LoadHoldingNumber(string holdingNumber)
        {
            // Anything but 9 digits has no parts to show, so it is shown as it is.
            if (holdingNumber.Length != 9)
            {
                lblPreview.Text = holdingNumber;
                return;
            }

            lblPreview.Text = HoldingNumber.Format(holdingNumber, '/')
                + "\nCounty: " + UkCounties.ToString(HoldingNumber.ToUkCounty(holdingNumber)) + " (" + holdingNumber.Substring(0, 2) + ")"
                + "\nParish: " + holdingNumber.Substring(2, 3)
                + "\nHolding: " + holdingNumber.Substring(5, 4);
        }
    }
}
