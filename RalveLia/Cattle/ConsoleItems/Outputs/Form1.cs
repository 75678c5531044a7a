/*
 * Hosts a fill-docked weight column chart with its header and settings hidden.
 */
using System.Windows.Forms;
namespace RalveLia.Cattle.ConsoleItems.Outputs
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }
    }
}
