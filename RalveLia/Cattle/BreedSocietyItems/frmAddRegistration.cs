/*
 * Edits an animal's pedigree details, parent eartags and birth weight beside a breed society
 * panel, and saves them together as a submission. The constructor loads the birth and animal,
 * fills the editors while the loading flag holds off change handling, then hands the animal to the
 * panel and evaluates it. Later edits copy the editors back into the animal and re-evaluate the
 * panel. Save writes the panel, animal and birth on one opened connection and commits after
 * parents and children are updated.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using RalveLia.Cattle.AnimalItems;
using RalveLia.Cattle.BirthItems;
using RalveLia.Common.Cattle.EartagItems;
using RalveLia.Common.Extensions;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Bases;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Data.Db;
using ValraLin;
using ValraLin.Controls.DropDowns;
using ValraLin.Data;
using ValraLin.Forms;
using ValraLin.Validation;
using Farm = RalveLia.Data.Db.Farm;
// ReSharper disable LocalizableElement

namespace RalveLia.Cattle.BreedSocietyItems
{
	public partial class frmAddRegistration : EditForm
	{
		#region Fields

		/// <summary>
		/// Sire eartag as loaded, kept because Save overwrites Animal.Sire before UpdateParents
		/// needs the previous sire.
		/// </summary>
		private readonly string originalSire;
		private readonly bool loading;

		#endregion

		#region Constructor & Destructor

		public frmAddRegistration(Animal animal, int registrationType)
		{
			InitializeComponent();

			// Birth can be null here, so the animal falls back to a direct load by id; either way
			// the passed instance is not the one edited.
			Birth         = BirthFactory.LoadAnimal(animal.AnimalId);
			Animal        = Birth?.Animal ?? AnimalFactory.Load(animal.AnimalId);
			this.originalSire = Animal.Sire;
			
			SetHeader("Add Submission");

			ddPolled.Populate(Polled.ValuePairs());
			ddCalvingEase.Populate(CalvingEase.LongValuePairs());
			ddTwinStatus.Populate(TwinStatus.ValuePairs(true, "Unknown"));

			// While true, Animal_ValueChanged returns early, so filling each editor does not write
			// half-filled values back or evaluate the panel repeatedly.
			loading      = true;
			tagEartag.Eartag = Animal.Eartag;
			ddPedPrefix.Text = Animal.PedigreePrefix;
			txtPedName.Text  = Animal.PedigreeName;
			ddTwinStatus.Value = Animal.TwinStatus;
			ddColour.Text      = Animal.Colour;
			ddPolled.Value       = Animal.Polled;
			ddCalvingEase.Value  = Animal.CalvingEase;
			numBirthWeight.Value = Animal.BirthWeight;
			
			tagSire.Eartag       = Animal.Sire;
			tagGeneticDam.Eartag = Animal.GeneticDam;

			loading = false;

			// The panel gets the animal and breed before its registration type, and Evaluate runs
			// only once all three are set.
			pnlBreedSociety.LoadAnimal(this.Animal, this.Birth);
			pnlBreedSociety.CheckBreed(Animal.Breed);
			pnlBreedSociety.RegistrationType = registrationType;

			pnlBreedSociety.Evaluate();

			// Replaces the placeholder in the designer text with the full name of the society the
			// panel resolved.
			lblReminder.Text = lblReminder.Text.Replace("[SOCIETY]", BreedSociety.ToFullName(pnlBreedSociety.Society));
			ActiveControl    = pnlBreedSociety;
		}

		#endregion

		#region Properties

		public Animal Animal { get; set; }
		public Birth Birth   { get; set; }

		#endregion

		#region Private Methods

		protected override bool Validation()
		{
			// Errors are cleared first so messages from earlier validating events do not linger;
			// the result comes from the whole collected error list.
			ClearAllErrors();
			pnlBreedSociety.Validation();
			GeneticDam_Validation();
			Sire_Validation();
			TwinStatus_Validation();

			return CheckAllValidation();
		}

		protected override void Save()
		{
			Status = "Preparing Save";
			Animal.PedigreePrefix = ddPedPrefix.Text;
			Animal.PedigreeName   = txtPedName.Text;
			Animal.TwinStatus     = ddTwinStatus.Value;
			Animal.Colour         = ddColour.Text;
			// An empty drop-down is stored as 0 rather than its current value.
			Animal.Polled         = ddPolled.Empty ? 0 : ddPolled.Value;
			Animal.CalvingEase    = ddCalvingEase.Empty ? 0 : ddCalvingEase.Value;
			Animal.GeneticDam     = tagGeneticDam.Eartag;
			Animal.Sire = tagSire.Eartag;

			// Birth weight is written only for animals born on the farm, matching the panel that
			// OnShown hides otherwise.
			if (Animal.BornOnFarm)
			{
				Birth.Weight = numBirthWeight.AsDecimal;
			}

			Status = "Creating Registration";
			using (var pc = Farm.Connection.DbConnection)
			{
				// The writes below share this connection and are committed together; an exception
				// before Commit leaves them uncommitted.
				pc.Open(true);

				pnlBreedSociety.Save();
				Animal.Update();
				Birth?.Update();

				Animal.ReSync();
				Animal.UpdateParents(Animal.GeneticDam, Animal.EtSurrogateDam, this.originalSire);
				Animal.UpdateChildren();
				pc.Commit();
			}
		}

		#endregion

		#region Event Handling

		protected override void OnShown(EventArgs e)
		{
			base.OnShown(e);

			// Birth weight is shown only when the animal was born on the farm.
			pnlBirthWeight.Visible = Animal.BornOnFarm;
		}

		protected override void OnAfterSave(EventArgs e)
		{
			base.OnAfterSave(e);
			OnNotificationChange();
		}

		private void btnFindColour_Click(object sender, EventArgs e)
		{
			using (var frm = new frmFindColour(Animal.Breed))
			{
				if (frm.ShowDialog() == DialogResult.OK)
				{
					ddColour.Text = frm.Colour;
				}
			}
		}

		private void btnFindCalvingEase_Click(object sender, EventArgs e)
		{
			using (var frm = new frmFindCalvingEase())
			{
				if (frm.ShowDialog() == DialogResult.OK)
				{
					ddCalvingEase.Value = frm.CalvingEase;
				}
			}
		}

		private void tagGeneticDam_ValueChanged(object sender, EventArgs e)
		{
			pedGeneticDam.CheckEartag(tagGeneticDam.Eartag);
			Animal_ValueChanged(sender, e);
		}

		private void tagSire_ValueChanged(object sender, EventArgs e)
		{
			pedSire.CheckEartag(tagSire.Eartag);
			Animal_ValueChanged(sender, e);
		}

		/// <summary>
		/// Mirrors the field copy in Save, except birth weight goes to Animal.Extra rather than
		/// Birth, so the panel can evaluate against unsaved edits.
		/// </summary>
		private void Animal_ValueChanged(object sender, EventArgs e)
		{
			if (loading)
			{
				return;
			}

			Animal.PedigreePrefix = ddPedPrefix.Text;
			Animal.PedigreeName   = txtPedName.Text;
			Animal.TwinStatus     = ddTwinStatus.Value;
			Animal.Colour         = ddColour.Text;
			Animal.Polled         = ddPolled.Empty ? 0 : ddPolled.Value;
			Animal.CalvingEase    = ddCalvingEase.Empty ? 0 : ddCalvingEase.Value;
			Animal.Sire = tagSire.Eartag;
			Animal.GeneticDam = tagGeneticDam.Eartag;
			Animal.Extra.BirthWeight = numBirthWeight.AsDecimal;

			pnlBreedSociety.Evaluate();
		}

		private void pnlBreedSociety_AddError(object sender, AddErrorEventArgs e)
		{
			// Panel errors are kept in the form's error list under the -1 group used by every
			// check here.
			AddError(-1, e.Error);
		}

		private void pnlBreedSociety_ClearError(object sender, ClearErrorEventArgs e)
		{
			ClearError(-1, e.Editor);
		}

		private void pnlBreedSociety_ClearAllErrors(object sender, EventArgs e)
		{
			ClearErrors(-1);
		}

		private void tagGeneticDam_Validating(object sender, CancelEventArgs e)
		{
			GeneticDam_Validation();
		}

		private void tagSire_Validating(object sender, CancelEventArgs e)
		{
			Sire_Validation();
		}

		private void ddTwinStatus_Validating(object sender, CancelEventArgs e)
		{
			TwinStatus_Validation();
		}

		private void GeneticDam_Validation()
		{
			// Clearing this editor's errors before adding its own messages keeps repeated
			// validating events from stacking duplicates.
			ClearError(-1, tagGeneticDam);
			AddErrorRange(-1, tagGeneticDam.Validation(), tagGeneticDam, lblGeneticDam);
		}

		private void Sire_Validation()
		{
			ClearError(-1, tagSire);
			AddErrorRange(-1, tagSire.Validation(), tagSire, lblSire);
		}

		private void TwinStatus_Validation()
		{
			ClearError(-1, ddTwinStatus);
			// Twin status is required; the "Unknown" entry counts as a selection, only an empty
			// choice fails.
			if (ddTwinStatus.Empty)
			{
				AddError(-1, ValidationMessage.MissingSelect("Twin status"), ddTwinStatus, lblTwinStatus);
			}
		}

		private void OnNavigateControl(object sender, KeyEventArgs e)
		{
			NavigateControl(sender, e);
		}
		#endregion

		#region Disposal

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion
	}
}
