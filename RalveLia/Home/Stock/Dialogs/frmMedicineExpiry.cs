/*
 * Edits the medical expiring period: the constructor shows the stored days, and Save writes the
 * editor's value back and persists it.
 */
using System.Windows.Forms;

namespace RalveLia.Home.Stock.Dialogs {
    public partial class frmMedicineExpiry : ValraLin.Forms.EditForm {

        public frmMedicineExpiry () {
            InitializeComponent();
            SetHeader( "Medicine Expiry" );
            numExpiringDays.Value = Data.Settings.Medical.ExpiringPeriod;
            ActiveControl = numExpiringDays;
        }

        protected override void Save () {
            // The editor has zero decimal places and a minimum of 1.
            Data.Settings.Medical.ExpiringPeriod = numExpiringDays.AsInteger;
            Data.Settings.Medical.Save();
       }
    }
}
