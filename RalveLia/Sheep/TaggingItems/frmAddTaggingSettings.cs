/*
 * Edits the sheep tagging defaults. The constructor copies identification method, farm, flock,
 * breed and the tagging-notes wizard page flag from Settings.Sheep into the dialog's controls, and
 * Save copies each control back before persisting the settings.
 */
using RalveLia.Data;
using RalveLia.Data.Sheep;
using ValraLin;
using System.Windows.Forms;

namespace RalveLia.Sheep.TaggingItems
{
	public partial class frmAddTaggingSettings : ValraLin.Forms.EditForm
	{
		public frmAddTaggingSettings()
		{
			InitializeComponent();

			this.SetHeader("Add Tagging");

			ddIdentification.Populate(RalveLia.Data.Sheep.Enums.RecordEntryType.ValuePairs());
			ddIdentification.Value = OriginalIdentification = Settings.Sheep.Identification;

            ddFarm.LocationId = OriginalFarm = Settings.Sheep.Farm;

            ddFlock.FlockId = OriginalFlock = Settings.Sheep.Flock;            

            ddBreed.Text = OriginalBreed = Settings.Sheep.Breed;

            chkPageNotes.Checked = Settings.Sheep.WizardPage.TaggingNotes;
		}

		/// <summary>
		/// The Original values are assigned only in the constructor and Save never changes them, so
		/// they keep what was loaded when the form opened.
		/// </summary>
		public int OriginalIdentification { get; }

        public int OriginalFarm { get; }

        public int OriginalFlock { get; }

        public string OriginalBreed { get; }


        protected override void Save()
		{
			this.Status = "Saving Settings";

			Settings.Sheep.Identification = ddIdentification.Value;

            Settings.Sheep.Farm = ddFarm.LocationId;

            Settings.Sheep.Flock = ddFlock.FlockId;

            Settings.Sheep.Breed = ddBreed.Text;

            Settings.Sheep.WizardPage.TaggingNotes = chkPageNotes.Checked;

            Settings.Sheep.Save();
		}
	}
}
