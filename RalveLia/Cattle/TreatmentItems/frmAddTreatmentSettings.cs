/*
 * Loads four add-treatment defaults from Data.Settings.Cattle into the dialog's controls, keeping
 * each loaded value in a get-only Original property. Save writes the edited values back and
 * persists them.
 */
using System.Windows.Forms;
using ValraLin.Forms;

namespace RalveLia.Cattle.TreatmentItems
{
    public partial class frmAddTreatmentSettings : EditForm
    {
		// PROPERTIES
		public int OriginalAdministeredBy { get; }

		public int OriginalLocation { get; }

		public bool OriginalMilk { get; }

		public bool OriginalPageNotes { get; }
		public frmAddTreatmentSettings()
        {
            InitializeComponent();

            SetHeader("Add Treatment");

			// Each chained assignment sets a get-only property, which only the constructor can do,
			// and shows the same value in its control.
			ddAdministeredBy.ContactId = OriginalAdministeredBy = Data.Settings.Cattle.DefaultTreatmentAdminsteredBy;
			ddLocation.LocationId = OriginalLocation = Data.Settings.Cattle.DefaultTreatmentLocation;
			chkMilk.Value = OriginalMilk = Data.Settings.Cattle.DefaultMilkProduction;
			chkNotes.Checked = OriginalPageNotes = Data.Settings.Cattle.WizardPage.TreatmentNotes;

			ActiveControl = ddAdministeredBy;
		}

		protected override void Save()
		{
			Status = "Saving Settings";
			
			Data.Settings.Cattle.DefaultTreatmentAdminsteredBy = ddAdministeredBy.ContactId;
			Data.Settings.Cattle.DefaultTreatmentLocation = ddLocation.LocationId;
			Data.Settings.Cattle.DefaultMilkProduction = chkMilk.Value;
			Data.Settings.Cattle.WizardPage.TreatmentNotes = chkNotes.Checked;

			// Runs after all four assignments, so the persisted settings hold every edited value.
			Data.Settings.Cattle.Save();
		}

        /// <summary>
        /// The designer attaches this to KeyUp on the editors; it passes the key event on to
        /// NavigateControl.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }
	}
}
