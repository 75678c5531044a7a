/*
 * Loads the stored defaults for adding a sheep transfer (farm, identification type, breed and
 * whether the notes wizard page is shown) into the form's controls, and writes them back on Save.
 * The shared sheep settings object is read in the constructor and updated in Save.
 */
using System.Windows.Forms;
using RalveLia.Common;
using RalveLia.Contacts;
using RalveLia.Contacts.LocationItems;
using RalveLia.Data.Contacts.Enums;
using RalveLia.Data.Sheep;
using RalveLia.Data.Sheep.Enums;
using ValraLin;
using static RalveLia.Data.Settings;

namespace RalveLia.Sheep.TransferItems
{
    public partial class frmAddTransferSettings : ValraLin.Forms.EditForm
    {
        public frmAddTransferSettings()
        {
            InitializeComponent();

            SetHeader("Add Transfer");

            // Fills the identification choices before the stored value is assigned below.
            ddIdentification.Populate(RecordEntryType.ValuePairs());

            // Each chained assignment sends the stored setting to both the control and a get-only
            // property, so the Original values keep what was loaded even after Save changes the
            // settings.
            ddFarm.LocationId = OriginalFarm = RalveLia.Data.Settings.Sheep.Farm;
            ddIdentification.Value = OriginalIdentification = RalveLia.Data.Settings.Sheep.Identification;
            ddBreed.Text = OriginalBreed = RalveLia.Data.Settings.Sheep.Breed;
            chkPageNotes.Checked = RalveLia.Data.Settings.Sheep.WizardPage.TransferNotes;
        }

        public int OriginalFarm { get; }
        public int OriginalIdentification { get; }
        public string OriginalBreed { get; }

        protected override void Save()
        {
            Status = "Saving Settings";

            RalveLia.Data.Settings.Sheep.Farm = ddFarm.LocationId;
            RalveLia.Data.Settings.Sheep.Identification = ddIdentification.Value;
            RalveLia.Data.Settings.Sheep.Breed = ddBreed.Text;
            RalveLia.Data.Settings.Sheep.WizardPage.TransferNotes = chkPageNotes.Checked;
            // The four assignments above only change the settings in memory until this call
            // persists them.
            RalveLia.Data.Settings.Sheep.Save();
        }

        /// <summary>
        /// The designer wires this to KeyUp on the check box and all three drop-downs.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }
    }
}
