/*
 * Lets the user edit the defaults used when adding a death. The constructor loads each stored
 * sheep setting into its control and keeps most of them in read-only Original properties. Save
 * writes every control back to the shared settings and then persists them with one call. Key-up
 * events from the inputs all go to the base form's navigation.
 */
using System.Windows.Forms;
using RalveLia.Data.Sheep;
using ValraLin;
using ValraLin.Data;
using Enums = RalveLia.Data.Sheep.Enums;

// ReSharper disable NonLocalizedString
namespace RalveLia.Sheep.DeathItems
{
    public partial class frmAddDeathSettings : ValraLin.Forms.EditForm
    {
        public frmAddDeathSettings()
        {
            InitializeComponent();

            SetHeader("Add Death");

            // set values.
            ddIdentification.Populate(Enums.RecordEntryType.ValuePairs());
            // The list is populated first so the stored identification value has a matching item
            // when Value is assigned.
            ddIdentification.Value = OriginalIdentification = global::RalveLia.Data.Settings.Sheep.Identification;
            ddFlock.FlockId = OriginalFlock = global::RalveLia.Data.Settings.Sheep.Flock;
            ddFarm.LocationId = OriginalFarm = global::RalveLia.Data.Settings.Sheep.Farm;
            ddBreed.Text = OriginalBreed = global::RalveLia.Data.Settings.Sheep.Breed;
            ddMovedTo.LocationId = OriginalMovedTo = global::RalveLia.Data.Settings.Sheep.DeathDestination;
            ddHaulier.ContactId = OriginalHaulier = global::RalveLia.Data.Settings.Sheep.DeathHaulier;
            chkPageNotes.Checked = global::RalveLia.Data.Settings.Sheep.WizardPage.DeathNotes;

            ActiveControl = ddIdentification;
        }

        /// <summary>
        /// These are set once in the constructor, so they still hold the settings as loaded after
        /// Save overwrites them; the notes-page checkbox has no such copy.
        /// </summary>
        public int OriginalIdentification { get; }
        public int OriginalFarm { get; }
        public int OriginalFlock { get; }
        public string OriginalBreed { get; }
        public int OriginalMovedTo { get; }
        public int OriginalHaulier { get; }

        protected override void Save()
        {
            Status = "Saving Settings";

            global::RalveLia.Data.Settings.Sheep.Identification = ddIdentification.Value;
            global::RalveLia.Data.Settings.Sheep.Flock = ddFlock.FlockId;
            global::RalveLia.Data.Settings.Sheep.Farm = ddFarm.LocationId;
            global::RalveLia.Data.Settings.Sheep.Breed = ddBreed.Text;
            global::RalveLia.Data.Settings.Sheep.DeathDestination = ddMovedTo.LocationId;
            global::RalveLia.Data.Settings.Sheep.DeathHaulier = ddHaulier.ContactId;

            global::RalveLia.Data.Settings.Sheep.WizardPage.DeathNotes = chkPageNotes.Checked;
            // Runs after all the assignments above, so every field from this form is included in
            // what is persisted.
            global::RalveLia.Data.Settings.Sheep.Save();
        }

        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }
    }
}
