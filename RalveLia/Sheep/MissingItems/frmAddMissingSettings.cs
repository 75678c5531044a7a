/*
 * Loads the sheep "Add Missing" defaults from shared settings into the dialog's controls and
 * writes them back when the form saves. The constructor fills each control and keeps the loaded
 * values in read-only Original properties. Save copies the control values into the settings and
 * persists them with a single Save call. Key-up on each input is passed to the base form's
 * navigation.
 */
using RalveLia.Contacts.LocationItems;
using ValraLin;

namespace RalveLia.Sheep.MissingItems
{
    public partial class frmAddMissingSettings : ValraLin.Forms.EditForm
    {
        public frmAddMissingSettings()
        {
            InitializeComponent();

            // Set heading
            this.SetHeader("Add Missing");

            // Populate controls from settings
            ddIdentification.Populate(RalveLia.Data.Sheep.Enums.RecordEntryType.ValuePairs());
            // The chained assignment sets the control and the get-only property from one read, so
            // each Original value keeps the loaded setting after the user edits.
            ddIdentification.Value = OriginalIdentification = Data.Settings.Sheep.Identification;
            ddFarm.LocationId = OriginalFarm = Data.Settings.Sheep.Farm;
            ddFlock.FlockId = OriginalFlock = Data.Settings.Sheep.Flock;
            ddBreed.Text = OriginalBreed = Data.Settings.Sheep.Breed;
            chkPageNotes.Checked = RalveLia.Data.Settings.Sheep.WizardPage.MissingNotes;

            // Give default focus to the first item
            ActiveControl = ddIdentification;
        }

        public int OriginalIdentification { get; }
        public int OriginalFarm { get; }
        public int OriginalFlock { get; }
        public string OriginalBreed { get; }

        protected override void Save()
        {
            Status = "Saving Settings";

            // Write the settings
            Data.Settings.Sheep.Identification = ddIdentification.Value;
            Data.Settings.Sheep.Farm = ddFarm.LocationId;
            Data.Settings.Sheep.Flock = ddFlock.FlockId;
            Data.Settings.Sheep.Breed = ddBreed.Text;
            RalveLia.Data.Settings.Sheep.WizardPage.MissingNotes = chkPageNotes.Checked;
            // Persists all the assignments above in one call, after every field is set.
            Data.Settings.Sheep.Save();
        }

        private void OnNavigateControl(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }
    }
}
