/*
 * Edits the approaching-age overlay: a highlight colour and two month counts that read on the form
 * as "Highlight cattle [range] months before [limit] months old". The constructor loads all three
 * from Settings.Cattle.Overlay, and Save writes them back and persists them.
 */
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win.UltraWinEditors;

using ValraLin;
using ValraLin.Forms;

using RalveLia.Data;

namespace RalveLia.Cattle.AnimalItems.Overlay {
    public partial class frmApproachingMonths : EditForm {
        public frmApproachingMonths() {
            // Must run first, because it creates the controls that the next lines fill.
            InitializeComponent();
            this.SetHeader("Approaching Age");
            this.clrColour.Color = Settings.Cattle.Overlay.ApproachingMonthsColour;
            this.numAgeRange.Value = Settings.Cattle.Overlay.ApproachingMonthsRange;
            this.numAgeLimit.Value = Settings.Cattle.Overlay.ApproachingMonthsLimit;
            this.ActiveControl = this.clrColour;
        }

        protected override void Save() {
            Settings.Cattle.Overlay.ApproachingMonthsColour = this.clrColour.Color;
            Settings.Cattle.Overlay.ApproachingMonthsRange = this.numAgeRange.AsInteger;
            Settings.Cattle.Overlay.ApproachingMonthsLimit = this.numAgeLimit.AsInteger;
            Settings.Cattle.Save();
        }
    }
}
