/*
 * Panel that displays a count of additional movements as one large centered number.
 */
using System.Windows.Forms;
using Infragistics.Win;

namespace RalveLia.Sheep.LivestockInformation.MovementReviews {
  public partial class ReviewAdditional : UserControl {
    public ReviewAdditional() {
      InitializeComponent();
    }

    public ReviewAdditional(int additional) {
      InitializeComponent();
      // Replaces the "+234" placeholder; positive counts show without a plus sign.
      this.lblQty.Text = additional.ToString();
    }
  }
}
