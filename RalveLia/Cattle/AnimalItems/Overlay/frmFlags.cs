/*
 * Dialog for the three flag colours of the cattle overlay. The constructor loads each stored
 * colour into its own picker, and Save copies all three back into the shared settings before
 * saving them.
 */
using ValraLin.Forms;
using System;
using System.Windows.Forms;

namespace RalveLia.Cattle.AnimalItems.Overlay
{
    public partial class frmFlags : EditForm
    {
        public frmFlags() {
            InitializeComponent();

            SetHeader("Flags");
            clrFlag1.Color = RalveLia.Data.Settings.Cattle.Overlay.Flag1Colour;
            clrFlag2.Color = RalveLia.Data.Settings.Cattle.Overlay.Flag2Colour;
            clrFlag3.Color = RalveLia.Data.Settings.Cattle.Overlay.Flag3Colour;

            ActiveControl = clrFlag1;
        }

        protected override void Save()
        {
            RalveLia.Data.Settings.Cattle.Overlay.Flag1Colour = clrFlag1.Color;
            RalveLia.Data.Settings.Cattle.Overlay.Flag2Colour = clrFlag2.Color;
            RalveLia.Data.Settings.Cattle.Overlay.Flag3Colour = clrFlag3.Color;
            // Saving runs once, after all three colours have been assigned.
            RalveLia.Data.Settings.Cattle.Save();
        }
    }
}
