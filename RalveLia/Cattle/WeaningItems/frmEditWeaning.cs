/*
 * Edits one weaning record. The constructor copies the record's date, weight, temperature and both
 * note texts into the editors. Saving copies them back, updates the record and resyncs its animal
 * within one committed connection. The weaning-date check runs both when the date editor loses
 * focus and in full validation.
 */
using RalveLia.Data.Cattle;
using RalveLia.Data.Db.Farm;
using ValraLin.Data;
using Infragistics.Win.UltraWinTabControl;
using System.Windows.Forms;

namespace RalveLia.Cattle.WeaningItems {
    public partial class frmEditWeaning : ValraLin.Forms.EditTabForm {

        public frmEditWeaning(Weaning weaning) {
            InitializeComponent();
            this.Weaning = weaning;
            this.SetHeader("View/Edit Weaning", weaning.Animal.DialogTitle);

            // Set after InitializeComponent, since that call is what creates these editors.
            dtpWeaned.Value = weaning.EventDate;
            numWeight.Value = weaning.Weight;
            numTemperature.Value = weaning.Temperature;
            // Notes.
            this.pnlNotes.Notes1 = weaning.EventNotes;
            this.pnlNotes.Notes2 = weaning.AnimalNotes;
            this.ActiveControl = this.dtpWeaned;
        }

        public Weaning Weaning { get; }

        protected override bool Validation() {
            this.ClearAllErrors();

            DateWeaned_Validation();

            return this.CheckAllValidation();
        }
        protected override void Save() {
            this.Status = "Preparing Save";
            // Edited values are copied onto the record before the connection opens, so Update
            // writes them.
            this.Weaning.EventDate = this.dtpWeaned.Value;
            this.Weaning.Weight = numWeight.Value;
            this.Weaning.Temperature = numTemperature.Value;
            this.Weaning.EventNotes = this.pnlNotes.Notes1;
            this.Weaning.AnimalNotes = this.pnlNotes.Notes2;

            // Update database
            using (var dbConnection = Connection.DbConnection) {
                dbConnection.Open(true);

                this.Status = "Updating Weaning";
                this.Weaning.Update();
                this.Weaning.Animal.ReSync();

                dbConnection.Commit();
            }
        }
        private void dtpWeight_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            this.DateWeaned_Validation();
        }

        private void DateWeaned_Validation() {
            // Clears this editor's earlier error first, so a corrected date does not keep a stale
            // message.
            this.ClearError(-1, this.dtpWeaned);
            // Strict comparison: weaned on the birth date passes, while weaned the day before it
            // is flagged.
            if (Weaning.Animal.DateOfBirth > dtpWeaned.Value) {
                this.AddError(-1, ValraLin.Validation.ValidationMessage.DateBefore("Date weaned",
                                                                                       "Date of birth", 0),
                              this.dtpWeaned, this.lblWeanedDate);
            }

        }
        private void OnNavigateControl(object sender, KeyEventArgs e) {
            this.NavigateControl(sender, e);
        }

    }
}
