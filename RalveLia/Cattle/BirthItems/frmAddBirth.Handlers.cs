/*
 * Event handlers and per-field validation for the add-birth wizard. Change handlers keep the form
 * consistent: they show or hide panels, add or remove the CalfDeath, CowDeath and BreedSociety
 * wizard pages, predict the calf's breed and stabiliser grade from sire and dam, and recalculate
 * the birth reporter panel when the calving result, location or cow-death state changes. Each
 * Validating handler calls a matching *_Validation method. That method first clears its own
 * control's error on one wizard page and then adds fresh errors or warnings, so validating a field
 * again never piles up stale entries. Several checks read other fields, such as birth date,
 * calving result, sire and death date, so their results depend on what those fields currently
 * hold.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

using ValraLin;
using ValraLin.Data;
using ValraLin.Data.Cattle;
using ValraLin.Data.Eartag;
using ValraLin.Data.Enums;
using ValraLin.Forms;
using ValraLin.Validation;

using RalveLia.Cattle.AnimalItems;
using RalveLia.Cattle.BreedItems;
using RalveLia.Data;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Data.Contacts;
using RalveLia.Data.EntityList;
using RalveLia.Data.Stock;

namespace RalveLia.Cattle.BirthItems
{
  public partial class frmAddBirth : WizardForm
  {
  //  EVENTS

    private void SireDamBreed()
    {
      // When sourceScotEid is set, breed prediction is skipped and ddBreed keeps whatever breed it
      // already has.
      if (sourceScotEid) return;

      // A sire that cannot be loaded gives an empty breed. The calf then simply takes the dam's
      // breed below.
      Animal Sire = AnimalFactory.Load(tagSire.Eartag);
      string Breed = Sire?.Breed ?? string.Empty;

      // For embryo transfer, the genetic dam's breed is compared with the sire's instead of the
      // recipient cow's. Matching breeds, or a sire with no breed, give the dam's breed. Otherwise
      // the calf gets Breeds.GetCross of the sire's breed. If neither animal loads, BreedCode is
      // set to an empty string.
      if (optEt.Value)
      {
        Animal GeneticDam = AnimalFactory.Load(tagGeneticDam.Eartag);
        string GeneticBreed = GeneticDam?.Breed ?? string.Empty;

        if (string.IsNullOrEmpty(Breed) || Breed == GeneticBreed) ddBreed.BreedCode = GeneticBreed;
        else ddBreed.BreedCode = Breeds.GetCross(Breed);
      }
      else
      {
        // For a normal birth the same rule uses Cow, the dam the birth is recorded against.
        if (string.IsNullOrEmpty(Breed) || Breed == Cow.Breed) ddBreed.BreedCode = Cow.Breed;
        else ddBreed.BreedCode = Breeds.GetCross(Breed);
      }
    }

    /// <summary>
    /// Overwrites ddPedGrade.Text on every sire, genetic dam or breed change, but only when the
    /// PredictStabiliserGrade setting is on. An embryo-transfer birth is graded from the genetic
    /// dam's eartag; any other birth uses the Cow object.
    /// </summary>
    private void StabiliserCheck()
    {
      if (!Data.Settings.Cattle.PredictStabiliserGrade) return;

      if (optEt.Value) ddPedGrade.Text = Stabiliser.CalculateGrade(tagGeneticDam.Eartag, tagSire.Eartag, ddBreed.BreedCode);
      else ddPedGrade.Text = Stabiliser.CalculateGrade(Cow, tagSire.Eartag, ddBreed.BreedCode);
    }

    private void hdrAi_CheckChanged(object sender, EventArgs e) { pnlAi.Visible = hdrAi.Checked; }

    private void chkCowDied_CheckedChanged(object sender, EventArgs e)
    {
      // The reporter is recalculated before the page is added or removed, using the new checkbox
      // state.
      pnlBirthReporter.Calculate(ddCalvingResult.Value, ddLocation.SelectedLocation(), chkCowDied.Checked);

      if (chkCowDied.Checked)
      {
        wizard.AddPanel((int)WizIndex.CowDeath, pnlCowDeath);
        // The other-reason panel is set at once because the reason dropdown may already hold Other
        // from earlier, and its ValueChanged would not fire again.
        pnlCowDeathOtherReason.Visible = ddCowDeathReason.ReasonId == DeathReason.Other;
      }
      else wizard.RemovePanel((int)WizIndex.CowDeath);
    }

    private void btnEditEartag_Click(object sender, EventArgs e)
    {
      // The calf eartag is replaced only when the dialog closes with OK. Cancelling leaves it
      // untouched.
      using var frm = new frmEditBirthEartag(tagCalf.Eartag);
      if (frm.ShowDialog() == DialogResult.OK) tagCalf.Eartag = frm.Eartag;
    }

    private void btnFindBreed_Click(object sender, EventArgs e) { ddBreed.Find(); }

    private void btnFindCalvingEase_Click(object sender, EventArgs e)
    {
      using var frm = new frmFindCalvingEase();
      if (frm.ShowDialog() == DialogResult.OK) ddCalvingEase.Value = frm.CalvingEase;
    }

    private void btnFindColour_Click(object sender, EventArgs e)
    {
      using var frm = new frmFindColour(ddBreed.BreedCode);
      if (frm.ShowDialog() == DialogResult.OK) ddColour.Text = frm.Colour;
    }

    /// <summary>
    /// A score of 0 is cleared on leaving the field, so it shows as empty instead of zero. The same
    /// applies to the teat score below.
    /// </summary>
    private void numUdderScore_Leave(object sender, EventArgs e) { if (numUdderScore.AsInteger == 0) numUdderScore.Clear(); }

    private void numTeatScore_Leave(object sender, EventArgs e) { if (numTeatScore.AsInteger == 0) numTeatScore.Clear(); }

    /// <summary>
    /// Pressing M or F picks the sex directly. Any other key goes to NavigateControl for normal
    /// field movement.
    /// </summary>
    private void optSex_KeyUp(object sender, KeyEventArgs e)
    {
      switch (e.KeyCode)
      {
        case Keys.M:
          optSex.Value = CyvirenSex.Male;
          break;
        case Keys.F:
          optSex.Value = CyvirenSex.Female;
          break;
        default:
          this.NavigateControl(sender, e);
          break;
      }
    }

    /// <summary>
    /// The breed society panel raises its own error events. These three handlers file them under
    /// the BreedSociety wizard page.
    /// </summary>
    private void pnlBreedSociety_AddError(object sender, AddErrorEventArgs e) { AddError((int)WizIndex.BreedSociety, e.Error); }

    private void pnlBreedSociety_ClearError(object sender, ClearErrorEventArgs e) { ClearError((int)WizIndex.BreedSociety, e.Editor); }

    private void pnlBreedSociety_ClearAllErrors(object sender, EventArgs e) { this.ClearErrors((int)WizIndex.BreedSociety); }

    private void pnlServiceSelector_ServiceSelected(object sender, ServiceSelectedEventArgs args)
    {
      var Service = args.Service;

      // A null service while NoMatch is false clears every service-derived field. A null service
      // with NoMatch true leaves the fields as the user entered them.
      if (Service == null && !pnlServiceSelector.NoMatch)
      {
        if (!tagSire.Empty) tagSire.Clear();
        hdrAi.Checked = false;
        txtAiRef.Text = string.Empty;
        dtpAiDate.Clear();
        optEt.Value = false;
        tagGeneticDam.Clear();
        txtEtRef.Text = string.Empty;
      }
      else if (Service != null)
      {
        // The bull's eartag is parsed and stored in its Wysiwyg display form.
        tagSire.Eartag = TagParser.ParseTag(Service.BullEartag).Wysiwyg;
        hdrAi.Checked = Service.ServiceAi;
        txtAiRef.Text = Service.ServiceAiRef;
        // The AI date is set only for AI services. Otherwise dtpAiDate keeps its previous value.
        if (Service.ServiceAi) dtpAiDate.Value = Service.EventDate;
        optEt.Value = Service.ServiceEt;
        tagGeneticDam.Eartag = TagParser.ParseTag(Service.ServiceEtGeneticDam).Wysiwyg;
        // An EmbryoLink of -1 means there is no embryo record, and then txtEtRef keeps its
        // existing text. A link whose embryo fails to load gives an empty reference.
        if (Service.ServiceEt && Service.EmbryoLink != -1) txtEtRef.Text = EmbryoFactory.Load(Service.EmbryoLink)?.ProductName ?? string.Empty;
      }
    }

    private void dtpBirthDate_ValueChanged(object sender, EventArgs e)
    {
      // The list of candidate services is rebuilt for the new birth date, except when sourceTwin
      // is set.
      if (sourceTwin == null) pnlServiceSelector.InitializeList(Cow, dtpBirthDate.Value);
    }

    private void ddCalvingResult_ValueChanged(object sender, EventArgs e)
    {
      // Every non-live result adds the CalfDeath page. The cases differ only in which death fields
      // are shown.
      switch (ddCalvingResult.Value)
      {
        // Stillborn and aborted results hide the calf eartag, death date and reason fields, since these
        // are not collected for them.
        case CalvingResult.Stillborn:
        case CalvingResult.Aborted:
          wizard.AddPanel((int)WizIndex.CalfDeath, pnlDeath);
          pnlCalfEartag.Visible = false;
          pnlDeathDateDied.Visible = false;
          pnlDeathReason.Visible = false;
          pnlDeathOtherReason.Visible = false;
          break;

        // DiedBeforeTag and Culled show the same fields: death date and reason. The other-reason
        // field appears only when the reason is already Other.
        case CalvingResult.DiedBeforeTag:
          wizard.AddPanel((int)WizIndex.CalfDeath, pnlDeath);
          pnlCalfEartag.Visible = false;
          pnlDeathDateDied.Visible = true;
          pnlDeathReason.Visible = true;
          pnlDeathOtherReason.Visible = ddDeathReason.ReasonId == DeathReason.Other;
          break;

        case CalvingResult.Culled:
          wizard.AddPanel((int)WizIndex.CalfDeath, pnlDeath);
          pnlCalfEartag.Visible = false;
          pnlDeathDateDied.Visible = true;
          pnlDeathReason.Visible = true;
          pnlDeathOtherReason.Visible = ddDeathReason.ReasonId == DeathReason.Other;
          break;

        // Any other result, including a live birth, drops the CalfDeath page and shows the calf
        // eartag field again.
        default:
          wizard.RemovePanel((int)WizIndex.CalfDeath);
          pnlCalfEartag.Visible = true;
          break;
      }

      // Runs after the panel changes, so the reporter sees the newly selected result.
      pnlBirthReporter.Calculate(ddCalvingResult.Value, ddLocation.SelectedLocation(), chkCowDied.Checked);
    }

    private void tagCalf_ValueChanged(object sender, EventArgs e)
    {     
      // Settings 2 to 7 put a suggested management tag into txtMTag.NullText, taken from the end
      // of the calf eartag. Settings 2 to 4 strip leading zeros; 5 to 7 keep them. For an eartag
      // ending in 0412, setting 3 gives "412" and setting 6 gives "0412". Any other setting leaves
      // NullText unchanged.
      switch (Data.Settings.Cattle.BirthAutoManagementTag)
      {
        case 2:
          txtMTag.NullText = tagCalf.Eartag.LastCharacters(3).TrimStart('0');
          break;
        case 3:
          txtMTag.NullText = tagCalf.Eartag.LastCharacters(4).TrimStart('0');
          break;
        case 4:
          txtMTag.NullText = tagCalf.Eartag.LastCharacters(5).TrimStart('0');
          break;
        case 5:
          txtMTag.NullText = tagCalf.Eartag.LastCharacters(3);
          break;
        case 6:
          txtMTag.NullText = tagCalf.Eartag.LastCharacters(4);
          break;
        case 7:
          txtMTag.NullText = tagCalf.Eartag.LastCharacters(5);
          break;
      }
    }

    /// <summary>
    /// The null check must come before the int cast. Only a male calf shows the castration panel.
    /// </summary>
    private void optSex_ValueChanged(object sender, EventArgs e) { pnlCastration.Visible = optSex.Value != null && (int)optSex.Value == CyvirenSex.Male; }

    private void ddBreed_ValueChanged(object sender, EventArgs e)
    {
      // The BreedSociety page exists only while CheckBreed accepts the breed. Contains prevents
      // adding the page twice when one qualifying breed is swapped for another.
      if (!pnlBreedSociety.CheckBreed(ddBreed.BreedCode)) wizard.RemovePanel((int)WizIndex.BreedSociety);
      else if (!wizard.Contains((int)WizIndex.BreedSociety)) wizard.AddPanel((int)WizIndex.BreedSociety, pnlBreedSociety);

      StabiliserCheck();
    }

    private void tagSire_ValueChanged(object sender, EventArgs e)
    {
      // The stabiliser grade is computed first, using the breed as it stands before any
      // prediction. Breed prediction runs only when BreedPredictionType is 0.
      StabiliserCheck();
      if (Data.Settings.Cattle.BreedPredictionType == 0) SireDamBreed();
    }

    private void tagGeneticDam_ValueChanged(object sender, EventArgs e)
    {
      // Same order and setting check as for the sire, because the genetic dam feeds both
      // predictions for embryo transfers.
      StabiliserCheck();
      if (Data.Settings.Cattle.BreedPredictionType == 0) SireDamBreed();
    }

    private void ddLocation_ValueChanged(object sender, EventArgs e)
    {
      pnlBirthReporter.Calculate(ddCalvingResult.Value, ddLocation.SelectedLocation(), chkCowDied.Checked);
    }
    private void optEt_ValueChanged(object sender, EventArgs e) { pnlGeneticDam.Visible = optEt.Value; }

    private void ddTwinStatus_ValueChanged(object sender, EventArgs e)
    {
      // Twin gender choices depend on the twin status. The twin panels are shown only for a
      // multiple birth.
      ddTwinGender.Populate(TwinGender.ValuePairs(ddTwinStatus.Value));

      pnlTwinGender.Visible = TwinStatus.IsMultiple(ddTwinStatus.Value);
      pnlTwin.Visible = TwinStatus.IsMultiple(ddTwinStatus.Value);
    }

    private void chkCastration_CheckedChanged(object sender, EventArgs e)
    {
      dtpCastrationDate.Visible = chkCastration.Checked;
      // The breed society panel is told about castration so its own fields stay in step.
      pnlBreedSociety.Castrated = chkCastration.Checked;
    }

    private void ddDeathReason_ValueChanged(object sender, EventArgs e) { pnlDeathOtherReason.Visible = ddDeathReason.ReasonId == DeathReason.Other; }

    private void ddDeathHaulier_ValueChanged(object sender, EventArgs e)
    {
      var haulier = ddDeathHaulier.SelectedPerson();
      // The haulier's vehicle registration is copied only when it is non-empty. Otherwise any
      // typed registration is kept.
      if (haulier != null && haulier.VehicleReg != string.Empty) ddDeathHaulierRegNo.Text = haulier.VehicleReg;
    }

    private void ddCowDeathReason_ValueChanged(object sender, EventArgs e) { pnlCowDeathOtherReason.Visible = ddCowDeathReason.ReasonId == DeathReason.Other; }

    private void ddCowDeathHaulier_ValueChanged(object sender, EventArgs e)
    {
      // The cow-death haulier is looked up by ContactId in Globals.Contacts. The registration rule
      // is the same as for the calf-death haulier.
      var haulier = Globals.Contacts.FirstOrDefault(item => item.ContactId == ddCowDeathHaulier.ContactId);
      if (haulier != null && haulier.VehicleReg != string.Empty) ddCowDeathHaulierRegNo.Text = haulier.VehicleReg;
    }

    /// <summary>
    /// None of these Validating handlers sets e.Cancel, so focus always moves on. Problems are only
    /// recorded as errors against wizard pages.
    /// </summary>
    private void ddCalvingResult_Validating(object sender, CancelEventArgs e) { CalvingResult_Validation(); }

    private void dtpBirthDate_Validating(object sender, CancelEventArgs e) { BirthDate_Validation(); }

    private void tagCalf_Validating(object sender, CancelEventArgs e) { Calf_Validation(); }

    private void optSex_Validating(object sender, CancelEventArgs e) { Sex_Validation(); }

    private void ddBreed_Validating(object sender, CancelEventArgs e) { Breed_Validation(); }

    private void tagSire_Validating(object sender, CancelEventArgs e) { Sire_Validation(); }

    private void tagGeneticDam_Validating(object sender, CancelEventArgs e) { GeneticDam_Validation(); }

    private void ddTwinStatus_Validating(object sender, CancelEventArgs e) { TwinStatus_Validation(); }

    private void ddLocation_Validating(object sender, CancelEventArgs e) { Location_Validation(); }

    private void tagSetOnDam_Validating(object sender, CancelEventArgs e) { SetOnDam_Validation(); }

    private void dtpAiDate_Validating(object sender, CancelEventArgs e) { AiDate_Validation(); }

    private void dtpDeath_Validating(object sender, CancelEventArgs e) { DeathDate_Validation(); }

    private void dtpMovement_Validating(object sender, CancelEventArgs e) { MovementDate_Validation(); }

    private void ddDeathReason_Validating(object sender, CancelEventArgs e) { DeathReason_Validation(); }

    private void ddDeathOtherReason_Validating(object sender, CancelEventArgs e) { DeathOtherReason_Validation(); }

    private void ddDeathDestination_Validating(object sender, CancelEventArgs e) { DeathDestination_Validation(); }

    private void ddDeathHaulier_Validating(object sender, CancelEventArgs e) { DeathHaulier_Validation(); }

    private void dtpCowDeath_Validating(object sender, CancelEventArgs e) { CowDeath_Validation(); }

    private void ddCowDeathReason_Validating(object sender, CancelEventArgs e) { CowDeathReason_Validation(); }

    private void ddCowDeathOtherReason_Validating(object sender, CancelEventArgs e) { CowDeathOtherReason_Validation(); }

    private void ddCowDeathDestination_Validating(object sender, CancelEventArgs e) { CowDeathDestination_Validation(); }

    private void ddCowDeathHaulier_Validating(object sender, CancelEventArgs e) { CowDeathHaulier_Validation(); }

  //  VALIDATION

    private void CalvingResult_Validation()
    {
      ClearError((int)WizIndex.Date, ddCalvingResult);
      // Both calving result and birth date errors are filed under the Date page.
      if (ddCalvingResult.Empty) AddError((int)WizIndex.Date, ValidationMessage.MissingSelect("Calving result"), ddCalvingResult, lblCalvingResult);
    }

    private void BirthDate_Validation()
    {
      ClearError((int)WizIndex.Date, dtpBirthDate);

      if (dtpBirthDate.Value > DateTime.Today)
      {
        AddError((int)WizIndex.Date, ValidationMessage.DateFuture("Date of birth", ValidationItem.Severities.Warning), dtpBirthDate, lblDateOfBirth);
      }

      // A live birth, result 0, more than 27 days back gets a warning. Exactly 27 days ago is not
      // flagged; 28 days ago is.
      if (ddCalvingResult.Value == 0) // LIVE BIRTH
      {
        if (dtpBirthDate.Value < DateTime.Today.AddDays(-27))
          AddError((int)WizIndex.Date, new ValidationItem("The date of birth for this calf is more than 27 days ago", ValidationItem.Severities.Warning), dtpBirthDate, lblDateOfBirth);
      }

      // When the birth date equals sourceTwin's date of birth, the check for the dam's other
      // calvings is skipped.
      if (sourceTwin != null && sourceTwin.DateOfBirth == dtpBirthDate.Value) return;

      // Without a breed, the business-wide gestation period is used. Otherwise the breed-specific
      // period from the business settings applies.
      int GestationPeriod = ddBreed.Empty ? Globals.BusinessDetails.Cattle.GestationPeriod : Globals.BusinessDetails.Cattle.Gestation.GetGestationPeriod(ddBreed.BreedCode);
      // Loads the dam's calves born within one gestation period either side of the birth date.
      // With a period of 280, that is 280 days before to 280 days after.
      var Calves = AnimalFactory.LoadCalvesBornBetweenToDam(dtpBirthDate.Value.AddDays(-GestationPeriod), dtpBirthDate.Value.AddDays(GestationPeriod), Cow.Eartag);
      // Calves born on or before the date count as earlier calvings, so a calf on the same day
      // triggers this warning. Later calves trigger the second warning, and both can appear
      // together.
      if (Calves.Any(item => item.DateOfBirth <= dtpBirthDate.Value))
      {
        AddError((int)WizIndex.Date, new ValidationItem($"This cow has calved in the last {GestationPeriod} days", ValidationItem.Severities.Warning), dtpBirthDate, lblDateOfBirth);
      }
      if (Calves.Any(item => item.DateOfBirth > dtpBirthDate.Value))
      {
        AddError((int)WizIndex.Date, new ValidationItem($"This cow has calved in the subsequent {GestationPeriod} days", ValidationItem.Severities.Warning), dtpBirthDate, lblDateOfBirth);
      }
    }

    private void Calf_Validation()
    {
      ClearError((int)WizIndex.Basic, tagCalf);
      // The calf eartag is checked only for a live birth, since other results hide that field.
      if (ddCalvingResult.Value == 0) // LIVE BIRTH
      {
        AddErrorRange((int)WizIndex.Basic, tagCalf.Validation(), tagCalf, lblCalfEartag);
        // An animal already loadable under this eartag is reported as a duplicate.
        if (AnimalFactory.Load(tagCalf.Eartag) != null) AddError((int)WizIndex.Basic, ValidationMessage.Exists("Eartag"), tagCalf, lblCalfEartag);
      }
    }

    private void Sex_Validation()
    {
      ClearError((int)WizIndex.Basic, optSex);
      if (optSex.Value == null) AddError((int)WizIndex.Basic, ValidationMessage.MissingSelect("Calf's sex"), optSex, lblSex);
    }

    private void Breed_Validation()
    {
      ClearError((int)WizIndex.Basic, ddBreed);

      if (ddBreed.Empty) AddError((int)WizIndex.Basic, ValidationMessage.MissingSelect("Breed"), ddBreed, lblBreed);
      else
      {
        // An invalid BCMS breed is an error and ends the check, so the sire comparisons are
        // skipped.
        if (!ddBreed.BcmsValid)
        {
          AddError((int)WizIndex.Basic, new ValidationItem("Selected calf breed not currently valid with BCMS"), ddBreed, lblBreed);
          return;
        }

        var Sire = AnimalFactory.Load(tagSire.Eartag);

        if (Sire != null)
        {
          // A breed that does not match the sire gets a warning. Only a matching breed goes on to
          // the up-bred check, a pure-bred calf from a cross-bred sire.
          if (!Breeds.IsMatch(Sire.Breed, ddBreed.BreedCode))
          {
            AddError((int)WizIndex.Basic, new ValidationItem("The calf's breed is different to the sire's (" + Sire.Breed + ")", ValidationItem.Severities.Warning), ddBreed, lblBreed);
          }
          else if (Breeds.IsUpBred(Sire.Breed, ddBreed.BreedCode))
          {
            AddError((int)WizIndex.Basic, new ValidationItem("Pure bred calf to cross bred sire (" + Sire.Breed + ")", ValidationItem.Severities.Warning), ddBreed, lblBreed);
          }
        }
      }
    }

    private void Sire_Validation()
    {
      ClearError((int)WizIndex.Basic, tagSire);
      AddErrorRange((int)WizIndex.Basic, tagSire.Validation(), tagSire, lblSire);

      // A sire marked NotSuitable only warns; the birth can still be recorded.
      var Sire = AnimalFactory.Load(tagSire.Eartag);

      if (Sire != null && Sire.BreedingStatus == BreedingStatus.NotSuitable)
      {
        AddError((int)WizIndex.Basic, new ValidationItem("This sire has been marked as not suitable for breeding", ValidationItem.Severities.Warning), tagSire, lblSire);
      }
    }

    private void GeneticDam_Validation()
    {
      ClearError((int)WizIndex.Basic, tagGeneticDam);
      // The genetic dam is validated only for embryo transfers. Otherwise its error stays cleared.
      if (optEt.Value) AddErrorRange((int)WizIndex.Basic, tagGeneticDam.Validation(), tagGeneticDam, lblGeneticDam);
    }

    private void TwinStatus_Validation()
    {
      ClearError((int)WizIndex.Basic, ddTwinStatus);
      if (ddTwinStatus.Empty) AddError((int)WizIndex.Basic, ValidationMessage.MissingSelect("Twin status"), ddTwinStatus, lblTwinStatus);
    }

    private void Location_Validation()
    {
      ClearError((int)WizIndex.Basic, ddLocation);
      if (ddLocation.Empty) AddError((int)WizIndex.Basic, ValidationMessage.MissingSelect("Birth location"), ddLocation, lblLocation);

      // For a Scottish business holding, the selected location's holding number must be valid,
      // which is an error. It must also map to a UK county; a result of -1 only warns.
      if (!ddLocation.Empty && HoldingNumber.IsScottish(Globals.BusinessDetails.HoldingNumber))
      {
        string NearestHolding = ddLocation.SelectedLocation()?.HoldingNumber ?? string.Empty;
        if (!HoldingNumber.IsValid(NearestHolding, true)) AddError((int)WizIndex.Basic, new ValidationItem("Birth location requires a valid holding number"), ddLocation, lblLocation);
        else if (HoldingNumber.ToUkCounty(NearestHolding) == -1) AddError((int)WizIndex.Basic, new ValidationItem("Birth location holding number not recognised", ValidationItem.Severities.Warning), ddLocation, lblLocation);
      }
    }

    private void SetOnDam_Validation()
    {
      ClearError((int)WizIndex.Basic, tagSetOnDam);
      AddErrorRange((int)WizIndex.Basic, tagSetOnDam.Validation(), tagSetOnDam, lblSetOnDam);
    }

    private void AiDate_Validation()
    {
      ClearError((int)WizIndex.Pedigree, dtpAiDate);
      // An AI date is checked only when AI is ticked and a date is entered. It must not be after
      // the date of birth.
      if (hdrAi.Checked && !dtpAiDate.Empty && dtpAiDate.Value > dtpBirthDate.Value) AddError((int)WizIndex.Pedigree, ValidationMessage.DateAfter("AI service date", "Date of birth"), dtpAiDate, lblAiDate);
    }

    private void DeathDate_Validation()
    {
      ClearError((int)WizIndex.CalfDeath, dtpDeath);

      // No death date is checked for a stillborn calf; for other results an empty date is
      // allowed.
      if (ddCalvingResult.Value != CalvingResult.Stillborn && !dtpDeath.Empty)
      {
        // Only one of the two problems is reported. A death before birth takes priority over a
        // future date.
        if (dtpDeath.Value < dtpBirthDate.Value)
        {
          AddError((int)WizIndex.CalfDeath, ValidationMessage.DateBefore("Date of death", "Date of birth"), dtpDeath, lblDeathDate);
        }
        else if (dtpDeath.Value > DateTime.Today)
        {
          AddError((int)WizIndex.CalfDeath, ValidationMessage.DateFuture("Date of death", ValidationItem.Severities.Warning), dtpDeath, lblDeathDate);
        }
      }
    }

    private void MovementDate_Validation()
    {
      ClearError((int)WizIndex.CalfDeath, dtpMovement);
      // No departure date means no movement checks.
      if (dtpMovement.Empty) return;

      // Departure is measured from the birth date when there is no death date to compare with, or
      // for a stillborn calf; otherwise from the death date.
      if (ddCalvingResult.Value == CalvingResult.Stillborn || dtpDeath.Empty)
      {
        if (dtpMovement.Value < dtpBirthDate.Value)
        {
          AddError((int)WizIndex.CalfDeath, ValidationMessage.DateBefore("Departure date", "Date of birth"), dtpMovement, lblMovementDate);
        }
        else if (dtpMovement.Value > DateTime.Today)
        {
          AddError((int)WizIndex.CalfDeath, ValidationMessage.DateFuture("Date of movement", ValidationItem.Severities.Warning), dtpMovement, lblMovementDate);
        }
      }
      else
      {
        // With a death date present, departure may not come before death, and a future date only
        // warns.
        if (dtpMovement.Value < dtpDeath.Value)
        {
          AddError((int)WizIndex.CalfDeath, ValidationMessage.DateBefore("Departure date", "Date of death"), dtpMovement, lblMovementDate);
        }
        else if (dtpMovement.Value > DateTime.Today)
        {
          AddError((int)WizIndex.CalfDeath, ValidationMessage.DateFuture("Date of movement", ValidationItem.Severities.Warning), dtpMovement, lblMovementDate);
        }
      }
    }

    private void DeathReason_Validation()
    {
      ClearError((int)WizIndex.CalfDeath, ddDeathReason);

      // Stillborn and aborted results hide the reason fields, so no reason is required for them.
      // The presence check uses the dropdown's text, not ReasonId.
      if (ddCalvingResult.Value == CalvingResult.Stillborn || ddCalvingResult.Value == CalvingResult.Aborted) return;

      if (ddDeathReason.Text == string.Empty) AddError((int)WizIndex.CalfDeath, ValidationMessage.MissingEnter("Reason for death"), ddDeathReason, lblDeathReason);
    }


    private void DeathOtherReason_Validation()
    {
      ClearError((int)WizIndex.CalfDeath, ddDeathOtherReason);

      // Other-reason text is required only when the reason is Other and the result shows reason
      // fields.
      if (ddDeathReason.ReasonId != DeathReason.Other) return;
      if (ddCalvingResult.Value == CalvingResult.Stillborn || ddCalvingResult.Value == CalvingResult.Aborted) return;

      if (ddDeathOtherReason.Text == string.Empty) AddError((int)WizIndex.CalfDeath, ValidationMessage.MissingEnter("Other reason for death"), ddDeathOtherReason, lblDeathOtherReason);
    }


    private void DeathDestination_Validation()
    {
      ClearError((int)WizIndex.CalfDeath, ddDeathDestination);
      // A destination is required for every calving result once this check runs.
      if (ddDeathDestination.Empty) AddError((int)WizIndex.CalfDeath, ValidationMessage.MissingSelect("Destination on death"), ddDeathDestination, lblDeathDestination);
    }
  }
}
