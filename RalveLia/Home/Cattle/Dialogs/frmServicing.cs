/*
 * Edits the cattle PD reminder in days, held in the business details rather than the tile
 * settings; the constructor loads it, and Save writes it back and calls SaveCattle.
 */
using ValraLin.Forms;

namespace RalveLia.Home.Cattle.Dialogs
{
    public partial class frmServicing : EditForm
    {
        public frmServicing()
        {
            InitializeComponent();

            SetHeader("Cattle Services");

            numPdReminder.Value = Data.Globals.BusinessDetails.Cattle.PdReminder;
        }

        protected override void Save()
        {
            Data.Globals.BusinessDetails.Cattle.PdReminder = numPdReminder.AsInteger;
            Data.Globals.BusinessDetails.SaveCattle();
        }
    }
}
