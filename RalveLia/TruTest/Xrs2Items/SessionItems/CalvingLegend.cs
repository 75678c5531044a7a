/*
 * Builds the legend's colored swatches and captions, then puts an add icon on the white swatch.
 */
using System.Windows.Forms;
using ValraLin;

namespace RalveLia.TruTest.Xrs2Items.SessionItems {
	public partial class CalvingLegend : UserControl {

		public CalvingLegend() {
            InitializeComponent();

            // This must follow InitializeComponent, because lblAddBirth is only created there.
            lblAddBirth.Image = (System.Drawing.Image)ValraLin.Images.Size20x20.Normal.Add;
		}
	}
}
