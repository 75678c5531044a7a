/*
 * Edits the single under-withdrawal overlay colour. The constructor shows the stored value, and
 * Save stores the picked colour and persists the cattle settings.
 */
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win.UltraWinEditors;

using ValraLin;
using ValraLin.Forms;

using RalveLia.Data;

namespace RalveLia.Cattle.AnimalItems.Overlay {
    public partial class frmUnderWithdrawal : EditForm {
        public frmUnderWithdrawal() {
            // Runs before the colour is loaded, because it creates clrColour.
            InitializeComponent();
            this.SetHeader("Under Withdrawal");
            this.clrColour.Color = Settings.Cattle.Overlay.UnderWithdrawalColour;
            this.ActiveControl = this.clrColour;
        }

        protected override void Save() {
            Settings.Cattle.Overlay.UnderWithdrawalColour = this.clrColour.Color;
            Settings.Cattle.Save();
        }
    }
}
