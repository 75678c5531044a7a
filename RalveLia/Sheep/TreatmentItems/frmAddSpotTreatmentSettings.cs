/*
 * Loads the default vet and sheep breed from Settings into two dropdowns, keeps the loaded values,
 * and on Save writes the edits back and persists both settings groups.
 */
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using ValraLin.Controls.DropDowns;
using RalveLia.Contacts.PersonItems;
using RalveLia.Data;

namespace RalveLia.Sheep.TreatmentItems
{
    public partial class frmAddSpotTreatmentSettings : ValraLin.Forms.EditForm
    {
        public frmAddSpotTreatmentSettings()
            : base()
        {
            InitializeComponent();
            base.SetHeader("Add Spot Treatment");

            // Chained assignment also fixes the read-only properties, so they keep the pre-edit
            // values after Save changes Settings.
            ddAdministeredBy.ContactId = OriginalAdminBy = Settings.Medical.Vet;
            ddBreed.Text = OriginalBreed = Settings.Sheep.Breed;
        }

        public int OriginalAdminBy { get; }
        public string OriginalBreed { get; }

        protected override void Save()
        {
            this.Status = "Saving Settings";

            Settings.Medical.Vet = ddAdministeredBy.ContactId;
            Settings.Sheep.Breed = ddBreed.Text;

            Settings.Medical.Save();
            Settings.Sheep.Save();
        }


        #region Key Event Handlers
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            // Both dropdowns' KeyUp events are wired here in the designer.
            this.NavigateControl(sender, e);
        }
        #endregion
    }
}
