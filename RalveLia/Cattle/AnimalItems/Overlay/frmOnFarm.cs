/*
 * Edits the two overlay colours for cattle on and off the farm. The constructor loads both from
 * Settings.Cattle.Overlay, and Save writes them back before persisting.
 */
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win.UltraWinEditors;

using ValraLin;
using ValraLin.Forms;

using RalveLia.Data;

namespace RalveLia.Cattle.AnimalItems.Overlay {
    public partial class frmOnFarm : EditForm {
        public frmOnFarm() {
            InitializeComponent();
            this.SetHeader("On Farm");
            this.clrOnFarm.Color = Settings.Cattle.Overlay.OnFarmColour;
            this.clrOffFarm.Color = Settings.Cattle.Overlay.OffFarmColour;
            this.ActiveControl = this.clrOnFarm;
        }

        protected override void Save() {
            Settings.Cattle.Overlay.OnFarmColour = this.clrOnFarm.Color;
            Settings.Cattle.Overlay.OffFarmColour = this.clrOffFarm.Color;
            // Runs only after both colours are assigned, so they are persisted together.
            Settings.Cattle.Save();
        }
    }
}
