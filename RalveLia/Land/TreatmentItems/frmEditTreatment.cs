/*
 * Edits one Treatment in a tabbed dialog: the constructor copies each treatment field into a
 * control, and Save copies the controls back before writing the record through a database
 * connection. Validation clears every error and reruns seven field checks. Each check also runs on
 * its own from its control's Validating event, so a fault shows as the user leaves the field.
 * Errors are filed against a tab number from Page, so basic-detail faults and weather faults are
 * reported on different tabs. Rate is never typed in: it is derived from the treatment's quantity
 * divided by the area, both for display and on save.
 */
using System;
using System.Windows.Forms;
using ValraLin;
using ValraLin.Data;
using RalveLia.Data;
using RalveLia.Data.Land;
using ValraLin.Forms;
using ValraLin.Validation;
using Db = RalveLia.Data.Db;

// ReSharper disable NonLocalizedString

namespace RalveLia.Land.TreatmentItems
{
	public partial class frmEditTreatment : EditTabForm
	{
		#region Constructors...

		public frmEditTreatment(Treatment treatment)
		{
			InitializeComponent();

			// Set before any control is loaded, because loading numArea can raise
			// numArea_ValueChanged, which reads Treatment.QtyApplied.
			Treatment = treatment;

			// The "Basic" tab comes from the inherited tab control, not this form's designer,
			// which adds only Weather, Equipment, Effectiveness and Notes; here it is only
			// relabelled.
			tbcTabs.Tabs["Basic"].Text = "Treatment";

			SetHeader("View/Edit Spray Treatment", treatment.ProductOrAction);

			// Filled before the stored direction is assigned below, so that value has a list item
			// to match.
			ddWindDirection.Populate(Data.Land.Enums.WindDirection.ValuePairs());

			numArea.Value = Treatment.AreaApplied;
			txtGrowthStage.Text = Treatment.GrowthStage;
			txtPersonalReference.Text = Treatment.PersonalReference;
			dtpTreatment.Value = Treatment.OperationDate;
			ddPerformedBy.ContactId = Treatment.PerformedBy;
			numOperationCost.RawValue = Treatment.OperationCost;
			pnlNotes.Notes = Treatment.OperationNotes;
			lblProductName.Text = Treatment.ProductOrAction;
			lblQty.Value = Treatment.QtyApplied;
			lblQty.Unit = Treatment.QtyAppliedUnit;
			lblRate.RightText = $"{Units.ToString(Treatment.QtyAppliedUnit)}/ha";
			timStart.Value = Treatment.StartTime;
			timEnd.Value = Treatment.EndTime;
			numWaterVolume.Value = Treatment.WaterVolume;
			ddTreatmentReason.Text = Treatment.TreatmentReason;
			ddWeather.Text = Treatment.Weather;
			trkWindSpeed.Value = Treatment.WindSpeed;
			ddWindDirection.Value = Treatment.WindDirection;
			trkTemperature.Value = Treatment.Temperature;
			trkRainfall.Value = Treatment.Rainfall;
			chkCoshh.Checked = Treatment.Coshh;
			txtEquipmentUsed.Text = Treatment.EquipmentUsed;
			txtProtectiveEquipment.Text = Treatment.ProtectiveEquipment;
			txtPrecautions.Text = Treatment.Precautions;
			txtSola.Text = Treatment.Sola;
			txtArielCertificate.Text = Treatment.AerialCertificate;
			txtEffectiveness.Text = Treatment.Effectiveness;

			// Starts on the personal reference box, the control with TabIndex 0.
			ActiveControl = txtPersonalReference;
		}

		#endregion

		#region Properties...

		public Treatment Treatment { get; }

		#endregion

		#region Methods...

		protected override bool Validation()
		{
			// Cleared first so that errors on fields fixed since the last run do not remain.
			ClearAllErrors();

			PerformedBy_Validation();
			WaterVolume_Validatiom();
			Area_Validation();
			TreatmentReason_Validation();
			Coshh_Validation();
			Weather_Validation();
			WindDirection_Validation();

			return CheckAllValidation();
		}

		protected override void Save()
		{
			Status = "Preparing Save";

			Treatment.AreaApplied = numArea.Value;
			Treatment.GrowthStage = txtGrowthStage.Text;
			Treatment.PersonalReference = txtPersonalReference.Text;
			Treatment.OperationDate = dtpTreatment.Value;
			Treatment.PerformedBy = ddPerformedBy.ContactId;
			// Quantity per hectare rounded to two places, midpoints away from zero; for example,
			// quantity 5 over area 3 gives 1.666… and is stored as 1.67.
			Treatment.RateApplied = Math.Round(Treatment.QtyApplied / numArea.Value, 2, MidpointRounding.AwayFromZero);
			// The cost editor is labelled per ha; GetTotal is given the area, and the cost it
			// returns is what gets stored.
			Treatment.OperationCost = numOperationCost.GetTotal(numArea.Value);
			Treatment.OperationNotes = pnlNotes.Notes;
			// Stored from the masked hh:mm text rather than the editor's Value.
			Treatment.StartTime = timStart.Text;
			Treatment.EndTime = timEnd.Text;
			Treatment.WaterVolume = numWaterVolume.Value;
			Treatment.TreatmentReason = ddTreatmentReason.Text;
			Treatment.Weather = ddWeather.Text;
			Treatment.WindSpeed = trkWindSpeed.Value;
			Treatment.WindDirection = ddWindDirection.Value;
			Treatment.Temperature = trkTemperature.Value;
			Treatment.Rainfall = trkRainfall.Value;
			Treatment.Coshh = chkCoshh.Checked;
			Treatment.EquipmentUsed = txtEquipmentUsed.Text;
			Treatment.ProtectiveEquipment = txtProtectiveEquipment.Text;
			Treatment.Precautions = txtPrecautions.Text;
			Treatment.Sola = txtSola.Text;
			Treatment.AerialCertificate = txtArielCertificate.Text;
			Treatment.Effectiveness = txtEffectiveness.Text;

			// If Update throws, Commit is skipped and the using block still disposes the
			// connection.
			using (var c = Db.Farm.Connection.DbConnection)
			{
				c.Open(true);
				Status = "Updating Treatment";
				Treatment.Update();
				c.Commit();
			}
		}

		private void numArea_ValueChanged(object sender, EventArgs e)
		{
			// Uses the same formula and rounding as Save, but shows "0.00" for a zero area instead
			// of dividing; quantity 12 over area 4 shows "3.00".
			lblRate.Text = numArea.Value == 0
				? "0.00"
				: Math.Round(Treatment.QtyApplied / numArea.Value, 2, MidpointRounding.AwayFromZero)
					.ToString("#0.00");
		}

		/// <summary>
		/// None of these handlers sets e.Cancel, so focus can leave a field that has just been
		/// flagged.
		/// </summary>
		private void ddPerformedBy_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			PerformedBy_Validation();
		}

		private void numWaterVolume_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			WaterVolume_Validatiom();
		}

		private void numArea_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			Area_Validation();
		}

		private void ddTreatmentReason_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			TreatmentReason_Validation();
		}

		private void ddWeather_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			Weather_Validation();
		}

		private void ddWindDirection_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			WindDirection_Validation();
		}

		private void PerformedBy_Validation()
		{
			// Clears only this control's error before retesting, so a corrected field loses its
			// message without disturbing the others.
			ClearError(Page.BasicDetails, ddPerformedBy);
			if (ddPerformedBy.Empty)
			{
				AddError(Page.BasicDetails, ValidationMessage.MissingSelect("Operator"), ddPerformedBy, lblPerformedBy);
			}
		}

		private void WaterVolume_Validatiom()
		{
			ClearError(Page.BasicDetails, numWaterVolume);
			// Only exactly zero counts as missing.
			if (numWaterVolume.Value == 0)
			{
				AddError(Page.BasicDetails, ValidationMessage.MissingEnter("Volume of water used", 1), numWaterVolume,
					lblWaterVolume);
			}
		}

		private void Area_Validation()
		{
			ClearError(Page.BasicDetails, numArea);
			if (numArea.Value == 0)
			{
				AddError(Page.BasicDetails, ValidationMessage.MissingEnter("Area applied"), numArea, lblArea);
			}
		}

		private void TreatmentReason_Validation()
		{
			ClearError(Page.BasicDetails, ddTreatmentReason);
			if (ddTreatmentReason.Empty())
			{
				AddError(Page.BasicDetails, ValidationMessage.MissingEnter("Treatment reason", 1), ddTreatmentReason,
					lblTreatmentReason);
			}
		}

		private void Coshh_Validation()
		{
			ClearError(Page.BasicDetails, chkCoshh);
			// The box starts checked in the designer, so this error appears only after the user
			// unchecks it.
			if (!chkCoshh.Checked)
			{
				AddError(Page.BasicDetails, new ValidationItem("It is a requirement to perform a COSHH", 1), chkCoshh,
					lblCoshh);
			}
		}

		private void Weather_Validation()
		{
			ClearError(Page.Weather, ddWeather);
			if (ddWeather.Text.Empty())
			{
				// The error is tied to the drop-down's own Label, since the form has no separate
				// label for weather.
				AddError(Page.Weather, ValidationMessage.MissingEnter("Weather conditions"), ddWeather,
					ddWeather.Label);
			}
		}

		private void WindDirection_Validation()
		{
			ClearError(Page.Weather, ddWindDirection);
			if (ddWindDirection.Empty)
			{
				AddError(Page.Weather, ValidationMessage.MissingSelect("Wind direction"), ddWindDirection,
					lblWindDirection);
			}
		}

		private void OnNavigateControl(object sender, KeyEventArgs e)
		{
			// Wired to the KeyUp event of most input controls, so key navigation goes through the
			// base form's NavigateControl.
			NavigateControl(sender, e);
		}

		#endregion

		#region Page class...

		/// <summary>
		/// Tab numbers used by AddError and ClearError: 0 for the basic details tab and 1 for
		/// Weather.
		/// </summary>
		private static class Page
		{
			public const int BasicDetails = 0;
			public const int Weather = 1;
		}

		#endregion
	}
}
