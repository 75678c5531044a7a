/*
 * Edits one animal on an incoming cattle movement: the constructor copies the MovementOnExtension
 * record into the tab controls, and Save writes the edited values back into that same object,
 * which the caller reads through Purchase. The ET and AI header checkboxes decide how some
 * controls are read and saved. Each field check runs from its own control's Validating event and
 * also as part of Validation, which clears every error first and returns the combined result.
 * Errors are filed against a tab index from Page so they can be tied to the tab holding the
 * control.
 */
using RalveLia.Common.Cattle;
using RalveLia.Common.Cattle.MovementItems.On;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Data.Common.Enums;
using ValraLin;
using ValraLin.Cattle.BreedItems;
using ValraLin.Data;
using ValraLin.Forms;
using ValraLin.Validation;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace RalveLia.Cattle.MovementItems.On
{
	public partial class frmEditAnimal : EditTabForm
	{
		/// <summary>
		/// Arrival date passed in by the caller; the date of birth may not be later than this.
		/// </summary>
		readonly DateTime arrival;

		/// <summary>
		/// Tab indexes passed to ClearError, AddError and AddErrorRange.
		/// </summary>
		private static class Page
		{
			public const int BasicDetails = 0;
			public const int Pedigree = 1;
			public const int Et = 2;
		}

		public frmEditAnimal(MovementOnExtension purchase, DateTime arrivalDate)
		{
			InitializeComponent();
			Purchase = purchase;

			arrival = arrivalDate;

			SetHeader("Edit Animal", "Movement");

			ddStatus.Populate(CattleStatus.ValuePairs());
			ddAssurance.Populate(LivestockAssurance.ValuePairs());
			ddPolled.Populate(Polled.ValuePairs());
			ddCalvingEase.Populate(CalvingEase.LongValuePairs());

			// The AI date starts empty and is only filled when the record's AiDate is not
			// BLANK_DATE.
			dtpAiDate.Clear();

			tagEartag.Eartag = purchase.Eartag;
			// A null date of birth is shown as BLANK_DATE.
			dtpBirthDate.Value = purchase.DateOfBirth ?? Constants.BLANK_DATE;
			ddStatus.Value = purchase.CattleStatus;
			ddBreed.Text = purchase.Breed;
			tagSire.Eartag = purchase.Sire;

			// A non-empty surrogate dam marks an ET animal. In that case the main dam box shows
			// the surrogate and the genetic dam goes to the ET tab. Otherwise the main dam box
			// holds the genetic dam. Save reverses this mapping.
			if (purchase.EtSurrogateDam != string.Empty)
			{
				hdrEt.Checked = true;
				tagGeneticDam.Eartag = purchase.GeneticDam;
				tagDam.Eartag = purchase.EtSurrogateDam;
			}
			else
			{
				tagDam.Eartag = purchase.GeneticDam;
			}

			txtMTag.Text = purchase.ManagementTag;
			txtMTag.Colour = purchase.ManagementTagColour;
			ddManagementGroup.GroupId = purchase.ManagementGroup;
			ddManagementPen.PenId = purchase.ManagementPen;
			txtEtRef.Text = purchase.EtRef;
			ddPedPrefix.Text = purchase.PedigreePrefix;
			txtPedName.Text = purchase.PedigreeName;
			ddPedRegister.Text = purchase.PedigreeRegister;
			ddPedGrade.Text = purchase.PedigreeGrade;
			txtPedHbn.Text = purchase.PedigreeNumber;
			numPedPercent.Value = purchase.PedigreePercentage;

			hdrAi.Checked = purchase.Ai;

			if (purchase.AiDate != Constants.BLANK_DATE)
			{
				dtpAiDate.Value = purchase.AiDate;
			}

			txtAiRef.Text = purchase.AiRef;
			ddColour.Text = purchase.Colour;
			ddPolled.Value = purchase.Polled;
			ddHerd.Text = purchase.Herd;
			pnlNotes.Notes = purchase.AnimalNotes;
			ddAssurance.Value = purchase.AssuranceScheme;
			ddCalvingEase.Value = purchase.CalvingEase;
			numWeight.Value = purchase.Weight;
			numTemperature.Value = purchase.Temperature;

			ActiveControl = tagEartag;
		}

		public MovementOnExtension Purchase { get; }

		protected override bool Validation()
		{
			// Clears everything at once; each check below also clears its own control before
			// testing it.
			ClearAllErrors();

			BirthDate_Validation();
			Status_Validation();
			Breed_Validation();
			Dam_Validation();
			Sire_Validation();
			GeneticDam_Validation();
			AiDate_Validation();

			return CheckAllValidation();
		}

		protected override void Save()
		{
			Status = "Updating Purchase";

			Purchase.Weight = numWeight.Value;
			Purchase.Temperature = numTemperature.Value;
			Purchase.DateOfBirth = dtpBirthDate.Value;
			Purchase.CattleStatus = ddStatus.Value;
			Purchase.Breed = ddBreed.Text;
			Purchase.Sire = tagSire.Eartag;
			// With ET checked, the main dam box holds the surrogate, so the genetic dam comes from
			// the ET tab.
			Purchase.GeneticDam = hdrEt.Checked ? tagGeneticDam.Eartag : tagDam.Eartag;
			Purchase.EtSurrogateDam = hdrEt.Checked ? tagDam.Eartag : string.Empty;
			Purchase.ManagementTag = txtMTag.Text;
			Purchase.ManagementTagColour = txtMTag.Colour;
			Purchase.ManagementGroup = ddManagementGroup.GroupId;
			Purchase.ManagementPen = ddManagementPen.PenId;
			// When ET or AI is unchecked, its fields are saved as blank, so values left in the
			// hidden panels are not kept.
			Purchase.EtRef = hdrEt.Checked ? txtEtRef.Text : string.Empty;
			Purchase.PedigreePrefix = ddPedPrefix.Text;
			Purchase.PedigreeName = txtPedName.Text;
			Purchase.PedigreeRegister = ddPedRegister.Text;
			Purchase.PedigreeGrade = ddPedGrade.Text;
			Purchase.PedigreeNumber = txtPedHbn.Text;
			Purchase.PedigreePercentage = numPedPercent.Value;
			Purchase.Ai = hdrAi.Checked;
			Purchase.AiDate = hdrAi.Checked ? dtpAiDate.Value : Constants.BLANK_DATE;
			Purchase.AiRef = hdrAi.Checked ? txtAiRef.Text : string.Empty;
			Purchase.Colour = ddColour.Text;
			Purchase.Polled = ddPolled.Value;
			Purchase.Herd = ddHerd.Text;
			Purchase.AnimalNotes = pnlNotes.Notes;
			Purchase.AssuranceScheme = ddAssurance.Value;
			Purchase.CalvingEase = ddCalvingEase.Value;

			Status = string.Empty;
		}

		private void picFindBreed_Click(object sender, EventArgs e)
		{
			ddBreed.Find();
		}

		private void picFindCalvingEase_Click(object sender, EventArgs e)
		{
			// The value only changes when the lookup dialog returns OK; the using block disposes
			// the dialog either way.
			using (var frm = new RalveLia.Cattle.BirthItems.frmFindCalvingEase())
			{
				if (frm.ShowDialog() == DialogResult.OK)
				{
					ddCalvingEase.Value = frm.CalvingEase;
				}
			}
		}

		private void hdrEt_CheckedChanged(object sender, EventArgs e)
		{
			pnlEt.Visible = hdrEt.Checked;
			// The dam is mandatory only without ET, which matches the skip in Dam_Validation.
			lblDam.StyleSetName = hdrEt.Checked ? "OptionalLabel" : "MandatoryLabel";
			lblDam.Text = hdrEt.Checked ? "Surrogate Dam" : "Dam";
		}

		private void hdrAi_CheckedChanged(object sender, EventArgs e)
		{
			pnlAi.Visible = hdrAi.Checked;
		}

		private void dtpBirthDate_Validating(object sender, CancelEventArgs e)
		{
			BirthDate_Validation();
		}

		private void ddStatus_Validating(object sender, CancelEventArgs e)
		{
			Status_Validation();
		}

		private void ddBreed_Validating(object sender, CancelEventArgs e)
		{
			Breed_Validation();
		}

		private void tagDam_Validating(object sender, CancelEventArgs e)
		{
			Dam_Validation();
		}

		private void tagSire_Validating(object sender, CancelEventArgs e)
		{
			Sire_Validation();
		}

		private void dtpAiDate_Validating(object sender, CancelEventArgs e)
		{
			AiDate_Validation();
		}

		private void tagGeneticDam_Validating(object sender, CancelEventArgs e)
		{
			GeneticDam_Validation();
		}

		private void BirthDate_Validation()
		{
			ClearError(Page.BasicDetails, dtpBirthDate);

			if (dtpBirthDate.Empty)
			{
				AddError(Page.BasicDetails, ValidationMessage.MissingEnter("Date of birth"), dtpBirthDate, lblDateOfBirth);
				// Returns early so an empty date is never compared with the arrival date.
				return;
			}
			// For example, an arrival on 10 March with a birth on 11 March is an error, while a
			// birth on 10 March passes.
			if (dtpBirthDate.Value > arrival)
			{
				AddError(Page.BasicDetails, ValidationMessage.DateAfter("Date of birth", "Arrival date"), dtpBirthDate, lblDateOfBirth);
			}
		}

		private void Status_Validation()
		{
			ClearError(Page.BasicDetails, ddStatus);

			// A value of 0 means no status has been chosen.
			if (ddStatus.Value == 0)
			{
				AddError(Page.BasicDetails, ValidationMessage.MissingSelect("Cattle status"), ddStatus, lblCattleStatus);
			}
		}

		private void Breed_Validation()
		{
			ClearError(Page.BasicDetails, ddBreed);

			if (ddBreed.Empty)
			{
				AddError(Page.BasicDetails, ValidationMessage.MissingSelect("Breed"), ddBreed, lblBreed);
			}
		}

		private void Dam_Validation()
		{
			ClearError(Page.BasicDetails, tagDam);

			// With ET, this box holds the optional surrogate dam, so the eartag checks are
			// skipped.
			if (!hdrEt.Checked)
			{
				// Adds each message returned by the eartag control's own Validation.
				AddErrorRange(Page.BasicDetails, tagDam.Validation(), tagDam, lblDam);
			}
		}

		private void Sire_Validation()
		{
			ClearError(Page.BasicDetails, tagSire);
			AddErrorRange(Page.BasicDetails, tagSire.Validation(), tagSire, lblSire);
		}

		private void AiDate_Validation()
		{
			// The AI controls are filed under the Pedigree tab index.
			ClearError(Page.Pedigree, dtpAiDate);

			if (hdrAi.Checked)
			{
				// No comparison is made while the birth date is empty, because
				// BirthDate_Validation already reports that.
				if (!dtpBirthDate.Empty)
				{
					// The comparison uses >=, so an AI date on the birth day itself is also an
					// error. For example, with a birth on 1 May, an AI date of 1 May fails and an
					// AI date of 1 August the year before passes.
					if (dtpAiDate.Value >= dtpBirthDate.Value)
					{
						AddError(Page.Pedigree, ValidationMessage.DateAfter("AI service date", "Date of birth"), dtpAiDate, lblAiDate);
					}
				}
			}
		}

		private void GeneticDam_Validation()
		{
			ClearError(Page.Et, tagGeneticDam);

			if (hdrEt.Checked)
			{
				// Genetic dam checks apply only with ET, since without ET the genetic dam is
				// entered in the main dam box.
				AddErrorRange(Page.Et, tagGeneticDam.Validation(), tagGeneticDam, lblGeneticDam);
			}
		}

		private void OnNavigateControl(object sender, KeyEventArgs e)
		{
			// Key handler that passes the event to the base form's NavigateControl.
			NavigateControl(sender, e);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
