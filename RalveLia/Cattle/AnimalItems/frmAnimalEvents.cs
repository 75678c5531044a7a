using System.Drawing;
using System.Windows.Forms;
using RalveLia.Data.Cattle;
using ValraLin.Forms;

namespace RalveLia.Cattle.AnimalItems
{
    /// <summary>
    /// The event history of one animal in a dialog: the cattle events screen, loaded for the animal,
    /// sits inside it, so each event is edited, deleted or undone as on that screen.
    /// </summary>
    public class frmAnimalEvents : EditForm
    {
        public frmAnimalEvents(Animal animal)
        {
            SetHeader("Event History", animal.Eartag);
            SaveText = string.Empty;
            CancelText = "Close";
            ClientSize = new Size(960, 600);
            Theme = ValraLin.Data.Enums.Theme.Cattle;

            // Load type 2 is the events screen's one-animal list; its parameter is the animal id.
            var events = new EventItems.frmEvent(new FormLoadArgs(2, animal.AnimalId)) { TopLevel = false, FormBorderStyle = FormBorderStyle.None, Dock = DockStyle.Fill };
            Controls.Add(events);
            events.BringToFront();
            events.Show();
        }
    }
}
