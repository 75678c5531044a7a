/*
 * Static legend pairing colored swatches with source names, all built by InitializeComponent.
 */
using System.Windows.Forms;

namespace RalveLia.Sheep.EartagItems
{
    public partial class SessionSourceLegend : UserControl
    {
        public SessionSourceLegend()
        {
            InitializeComponent();
        }
    }
}
