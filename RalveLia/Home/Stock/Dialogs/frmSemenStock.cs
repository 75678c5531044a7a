/*
 * Edits the semen stock reminder level: the constructor shows the stored straw count, and Save
 * writes the editor's value back and persists the stock settings.
 */
using System.Windows.Forms;

namespace RalveLia.Home.Stock.Dialogs {
    public partial class frmSemenStock : ValraLin.Forms.EditForm {

        public frmSemenStock () {
            InitializeComponent();
            SetHeader( "Semen Stock" );
            numStockReminder.Value = Data.Settings.Stock.SemenReminder;
            ActiveControl = numStockReminder;
        }

        protected override void Save () {
            // The editor takes whole numbers from 1 upward.
            Data.Settings.Stock.SemenReminder = numStockReminder.AsInteger;
            Data.Settings.Stock.Save();
        }
    }
}
