/*
 * Lists an animal's scheme applications as a scrolling stack of history panels, one per
 * application loaded by the animal's id, oldest first by date sent.
 */
using System.Linq;
using RalveLia.Data.Cattle;
using RalveLia.Data.WebServices.ScotEid.Bes;
using Infragistics.Win;
using ValraLin.Forms;
using System.Windows.Forms;

namespace RalveLia.Cattle.ScotEid.Bes
{
    public partial class frmBesHistory : EditForm
    {
        public frmBesHistory(Animal animal)
        {
            InitializeComponent();
            SetHeader("History", animal.DialogTitle);

            foreach (BesApplication application in BesApplicationFactory.LoadAnimal(animal.AnimalId).OrderBy(item => item.DateSent))
            {
                var panel = new HistoryPanel(application);
                pnlHistory.ClientArea.Controls.Add(panel);
                panel.Dock = DockStyle.Top;
                // Bringing each new panel to the front makes it dock below the earlier ones, so
                // the stack keeps date-sent order beneath the top spacer.
                panel.BringToFront();
            }
        }
    }
}
