/*
 * Edits several spray treatments at once. The constructor compares every treatment with the first
 * one. Each field whose values all agree keeps its enabler checkbox or section header ticked and
 * shows the shared value; any field that differs is unticked. Validation checks a mandatory field
 * only while its enabler is ticked. Save writes each ticked field into every treatment in memory,
 * then calls Update on each one inside a single connection that is committed at the end. Fields
 * left unticked are not changed on any treatment.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using ValraLin;
using RalveLia.Data.Land;
using RalveLia.Data.Db;
using RalveLia.Data.Land.Enums;


namespace RalveLia.Land.TreatmentItems
{
  public partial class frmEditTreatmentMulti : ValraLin.Forms.EditForm
  {
    /// <summary>
    /// Page numbers passed to AddError and ClearError, so that errors are grouped by page.
    /// Basic-detail errors use 0 and weather errors use 1.
    /// </summary>
    private static class Page
    {
      public const int BasicDetails = 0;
      public const int Weather = 1;
    }

    /// <summary>
    /// The list must contain at least one treatment, because First would throw on an empty list.
    /// </summary>
    public frmEditTreatmentMulti(List<Treatment> treatments)
    {
      this.InitializeComponent();
      this.treatments = treatments;
      SetHeader("Edit Multiple Spray Treatments", treatments.Count.ToString() + " Spray Treatments");

      ddWindDirection.Populate(WindDirection.ValuePairs());

      // The first treatment is the reference. The loop also compares it with itself, which never
      // unticks anything.
      Treatment checkTreatment = treatments.First();
      foreach (var treatment in treatments)
      {
        // Any mismatch unticks the matching enabler, and nothing in the loop ticks it again. For
        // example, water volumes of 200, 200 and 150 untick chkWaterVolume, and numWaterVolume
        // keeps its default value.
        if (treatment.PersonalReference != checkTreatment.PersonalReference) chkPersonalRef.Checked = false;
        if (treatment.OperationDate != checkTreatment.OperationDate) chkTreatmentDate.Checked = false;
        if (treatment.StartTime != checkTreatment.StartTime) chkStartTime.Checked = false;
        if (treatment.EndTime != checkTreatment.EndTime) chkEndTime.Checked = false;
        if (treatment.PerformedBy != checkTreatment.PerformedBy) chkPerformedBy.Checked = false;
        if (treatment.WaterVolume != checkTreatment.WaterVolume) chkWaterVolume.Checked = false;
        if (treatment.TreatmentReason != checkTreatment.TreatmentReason) chkTreatmentReason.Checked = false;
        if (treatment.GrowthStage != checkTreatment.GrowthStage) chkGrowthStage.Checked = false;
        if (treatment.OperationCost != checkTreatment.OperationCost) chkFixedCost.Checked = false;
        if (treatment.Sola != checkTreatment.Sola) chkSola.Checked = false;
        if (treatment.AerialCertificate != checkTreatment.AerialCertificate) chkAerialCertificate.Checked = false;
        if (treatment.Coshh != checkTreatment.Coshh) chkCoshhOn.Checked = false;

        if (treatment.Weather != checkTreatment.Weather) chkWeather.Checked = false;
        if (treatment.WindDirection != checkTreatment.WindDirection) chkWindDirection.Checked = false;

        // The four section headers act as enablers for the free-text notes in the same way as the
        // checkboxes above.
        if (treatment.EquipmentUsed != checkTreatment.EquipmentUsed) hdrEquipment.Checked = false;
        if (treatment.ProtectiveEquipment != checkTreatment.ProtectiveEquipment) hdrProtection.Checked = false;
        if (treatment.Precautions != checkTreatment.Precautions) hdrPrecautions.Checked = false;
        if (treatment.Effectiveness != checkTreatment.Effectiveness) hdrEffectiveness.Checked = false;
      }

      // Only fields that are still ticked are filled from the reference treatment, because their
      // value is the same across the whole list.
      if (chkPersonalRef.Checked) txtPersonalReference.Text = checkTreatment.PersonalReference;
      if (chkTreatmentDate.Checked) dtpTreatment.Value = checkTreatment.OperationDate;
      if (chkStartTime.Checked) timStart.Value = checkTreatment.StartTime;
      if (chkEndTime.Checked) timEnd.Value = checkTreatment.EndTime;
      if (chkPerformedBy.Checked) ddPerformedBy.ContactId = checkTreatment.PerformedBy;
      if (chkWaterVolume.Checked) numWaterVolume.Value = checkTreatment.WaterVolume;
      if (chkTreatmentReason.Checked) ddTreatmentReason.Text = checkTreatment.TreatmentReason;
      if (chkGrowthStage.Checked) txtGrowthStage.Text = checkTreatment.GrowthStage;
      if (chkFixedCost.Checked) numOperationCost.RawValue = checkTreatment.OperationCost;
      if (chkSola.Checked) txtSola.Text = checkTreatment.Sola;
      if (chkAerialCertificate.Checked) txtArielCertificate.Text = checkTreatment.AerialCertificate;
      if (chkCoshhOn.Checked) chkCoshh.Checked = checkTreatment.Coshh;

      if (chkWeather.Checked) ddWeather.Text = checkTreatment.Weather;
      if (chkWindDirection.Checked) ddWindDirection.Value = checkTreatment.WindDirection;

      if (hdrEquipment.Checked) txtEquipmentUsed.Text = checkTreatment.EquipmentUsed;
      if (hdrProtection.Checked) txtPersonalProtection.Text = checkTreatment.ProtectiveEquipment;
      if (hdrPrecautions.Checked) txtPrecautions.Text = checkTreatment.Precautions;
      if (hdrEffectiveness.Checked) txtEffectiveness.Text = checkTreatment.Effectiveness;

      // Focus starts on the first enabler so the user can tab down the column of checkboxes.
      this.ActiveControl = chkPersonalRef;
    }

    #region Member Variables

    /// <summary>
    /// Save modifies these same Treatment objects in place, so the caller's list holds the new
    /// values afterwards.
    /// </summary>
    private readonly List<Treatment> treatments;

    #endregion Member Variables

    #region Validation

    /// <summary>
    /// All errors are cleared first. Each check then clears and re-adds its own error, and
    /// CheckAllValidation reports the result from the errors gathered in this pass.
    /// </summary>
    protected override bool Validation()
    {
      this.ClearAllErrors();

      this.PerformedBy_Validation();
      this.WaterVolume_Validatiom();
      this.TreatmentReason_Validation();
      this.Coshh_Validation();
      this.Weather_Validation();
      this.WindDirection_Validation();

      return CheckAllValidation();
    }

    #endregion Validation

    #region Saving

    /// <summary>
    /// Saving runs in two passes. The first copies the ticked fields into every treatment in
    /// memory, and the second writes them to the database. The objects are already changed before
    /// any database call is made.
    /// </summary>
    protected override void Save()
    {
      this.Status = "Preparing Save";

      foreach (Treatment treatment in treatments)
      {
        if (chkPersonalRef.Checked) treatment.PersonalReference = txtPersonalReference.Text;
        if (chkTreatmentDate.Checked) treatment.OperationDate = dtpTreatment.Value;
        // Times are stored from the editor text, the masked hh:mm string. The constructor loads
        // them through Value instead.
        if (chkStartTime.Checked) treatment.StartTime = timStart.Text;
        if (chkEndTime.Checked) treatment.EndTime = timEnd.Text;
        if (chkPerformedBy.Checked) treatment.PerformedBy = ddPerformedBy.ContactId;
        if (chkWaterVolume.Checked) treatment.WaterVolume = numWaterVolume.Value;
        if (chkTreatmentReason.Checked) treatment.TreatmentReason = ddTreatmentReason.Text;
        if (chkGrowthStage.Checked) treatment.GrowthStage = txtGrowthStage.Text;
        // The cost is worked out separately for each treatment from its own AreaApplied, so
        // treatments with different areas can receive different totals from the same entry.
        if (chkFixedCost.Checked) treatment.OperationCost = numOperationCost.GetTotal(treatment.AreaApplied);
        if (chkSola.Checked) treatment.Sola = txtSola.Text;
        if (chkAerialCertificate.Checked) treatment.AerialCertificate = txtArielCertificate.Text;
        if (chkCoshhOn.Checked) treatment.Coshh = chkCoshh.Checked;

        if (chkWeather.Checked) treatment.Weather = ddWeather.Text;
        if (chkWindDirection.Checked) treatment.WindDirection = ddWindDirection.Value;

        if (hdrEquipment.Checked) treatment.EquipmentUsed = txtEquipmentUsed.Text;
        if (hdrProtection.Checked) treatment.ProtectiveEquipment = txtPersonalProtection.Text;
        if (hdrPrecautions.Checked) treatment.Precautions = txtPrecautions.Text;
        if (hdrEffectiveness.Checked) treatment.Effectiveness = txtEffectiveness.Text;
      }

      // The using block disposes the connection. Commit runs only after every Update has returned,
      // so an exception from any Update skips the commit.
      using (var db = RalveLia.Data.Db.Farm.Connection.DbConnection)
      {
        db.Open(true);

        Status = "Updating Treatments";
        foreach (Treatment treatment in treatments)
        {
          treatment.Update();
        }

        db.Commit();
      }
    }
    #endregion Saving

    #region Events

    /// <summary>
    /// Ticking a header shows its text box and unticking hides it. Focus is moved to the box in
    /// both cases.
    /// </summary>
    private void hdrEquipment_CheckChanged(object sender, EventArgs e)
    {
      this.txtEquipmentUsed.Visible = this.hdrEquipment.Checked;
      this.txtEquipmentUsed.Focus();
    }

    private void hdrProtection_CheckChanged(object sender, EventArgs e)
    {
      this.txtPersonalProtection.Visible = this.hdrProtection.Checked;
      this.txtPersonalProtection.Focus();
    }

    private void hdrPrecautions_CheckChanged(object sender, EventArgs e)
    {
      this.txtPrecautions.Visible = this.hdrPrecautions.Checked;
      this.txtPrecautions.Focus();
    }

    private void hdrEffectiveness_CheckChanged(object sender, EventArgs e)
    {
      this.txtEffectiveness.Visible = this.hdrEffectiveness.Checked;
      this.txtEffectiveness.Focus();
    }

    /// <summary>
    /// The Validating handlers run the same checks as Validation so errors appear as soon as the
    /// user leaves a field. None of them sets e.Cancel, so focus can always move on.
    /// </summary>
    private void ddPerformedBy_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      PerformedBy_Validation();
    }

    private void numWaterVolume_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      WaterVolume_Validatiom();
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
      // The old error is cleared before re-checking, so a field the user has corrected loses its
      // error.
      this.ClearError(Page.BasicDetails, ddPerformedBy);

      if (chkPerformedBy.Checked && ddPerformedBy.Empty)
      {
        AddError(Page.BasicDetails, ValraLin.Validation.ValidationMessage.MissingSelect("Operator", 0), ddPerformedBy, lblPerformedBy);
      }
    }

    private void WaterVolume_Validatiom()
    {
      this.ClearError(Page.BasicDetails, numWaterVolume);

      // A volume of exactly zero counts as missing. Any other value passes this check.
      if (chkWaterVolume.Checked && numWaterVolume.Value == 0.00M)
      {
        AddError(Page.BasicDetails, ValraLin.Validation.ValidationMessage.MissingEnter("Volume of water used", 1), numWaterVolume, lblWaterVolume);
      }
    }

    private void TreatmentReason_Validation()
    {
      this.ClearError(Page.BasicDetails, ddTreatmentReason);

      if (chkTreatmentReason.Checked && ddTreatmentReason.Empty())
      {
        AddError(Page.BasicDetails, ValraLin.Validation.ValidationMessage.MissingEnter("Treatment reason", 1), ddTreatmentReason, lblTreatmentReason);
      }
    }

    /// <summary>
    /// This check fails only when COSHH is applied to all treatments (chkCoshhOn ticked) while the
    /// COSHH box itself is unchecked. When the enabler is unticked, the COSHH values on the
    /// treatments are left unchanged and no error is raised.
    /// </summary>
    private void Coshh_Validation()
    {
      this.ClearError(Page.BasicDetails, chkCoshh);

      if (chkCoshhOn.Checked && !chkCoshh.Checked)
      {
        AddError(Page.BasicDetails, new ValraLin.Validation.ValidationItem("It is a requirement to perform a COSHH", 1), chkCoshh, lblCoshh);
      }
    }

    private void Weather_Validation()
    {
      this.ClearError(Page.Weather, ddWeather);

      if (chkWeather.Checked && ddWeather.Empty())
      {
        AddError(Page.Weather, ValraLin.Validation.ValidationMessage.MissingEnter("Weather conditions", 0), ddWeather, lblWeather);
      }
    }

    /// <summary>
    /// Both weather checks report their errors under the Weather page, separate from the basic
    /// details.
    /// </summary>
    private void WindDirection_Validation()
    {
      this.ClearError(Page.Weather, ddWindDirection);
      if (chkWindDirection.Checked && ddWindDirection.Empty)
      {
        AddError(Page.Weather, ValraLin.Validation.ValidationMessage.MissingSelect("Wind direction", 0), ddWindDirection, lblWindDirection);
      }
    }

    // Used by the custom controls to enable form navigation.
    private void OnNavigateControl(object sender, System.Windows.Forms.KeyEventArgs e)
    {
      // Key-up events from the editors are passed to the base form's NavigateControl.
      NavigateControl(sender, e);
    }

    #endregion Events
  }
}
