/*
 * Dialog that loads the not-calved highlight colour and day count from the shared cattle overlay
 * settings into its editors, and writes both back to those settings when saved.
 */
using ValraLin.Forms;
using System.Windows.Forms;

namespace RalveLia.Cattle.AnimalItems.Overlay
{
    public partial class frmCowsNotCalved : EditForm
    {
        public frmCowsNotCalved() {
            InitializeComponent();

            SetHeader("Cows Not Calved Recently");
            clrColour.Color = RalveLia.Data.Settings.Cattle.Overlay.NotCalvedColour;
            numDays.Value = RalveLia.Data.Settings.Cattle.Overlay.NotCalvedDays;

            ActiveControl = clrColour;
        }

        protected override void Save()
        {
            RalveLia.Data.Settings.Cattle.Overlay.NotCalvedColour = clrColour.Color;
            // The day count is read back through AsInteger, so a whole number is what gets stored.
            RalveLia.Data.Settings.Cattle.Overlay.NotCalvedDays = numDays.AsInteger;
            RalveLia.Data.Settings.Cattle.Save();
        }
    }
}
