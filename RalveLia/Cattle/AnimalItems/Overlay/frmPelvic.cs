/*
 * Dialog with a single colour picker, loaded from the stored pelvic area colour and written back
 * to the shared cattle settings on save.
 */
using ValraLin.Forms;
using System.Windows.Forms;

namespace RalveLia.Cattle.AnimalItems.Overlay
{
    public partial class frmPelvic : EditForm
    {


        public frmPelvic()
        {
            InitializeComponent();

            SetHeader("Pelvic Measurement");
            clrFail.Color = RalveLia.Data.Settings.Cattle.Overlay.PelvicAreaColour;

            // Focus starts on the form's only editor.
            ActiveControl = clrFail;
        }

        protected override void Save()
        {
            RalveLia.Data.Settings.Cattle.Overlay.PelvicAreaColour = clrFail.Color;
            RalveLia.Data.Settings.Cattle.Save();
        }
    }
}
