/*
 * Lets the user edit many animals at once, with one CheckboxEnabler per field. The constructor
 * compares every animal with the first. It unchecks the enabler of any field whose values differ,
 * and fills the form only from fields that all the animals share. Validation and the per-control
 * Validating handlers share the same per-field checks, and those checks only report errors for
 * enabled fields. Save copies each enabled field onto every animal in the list, then writes them
 * all through one database connection and commits once at the end. The write runs in this order:
 * update, resync, status history, parentage, offspring.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ValraLin.Data;
using RalveLia.Data;
using RalveLia.Data.Cattle;
using RalveLia.Data.Common;
using ValraLin.Validation;
using Enums = RalveLia.Data.Cattle.Enums;
using Db = RalveLia.Data.Db;

namespace RalveLia.Cattle.AnimalItems {

  /// <summary>
  /// Edit a number of animals at once, only those common properties are editable, ie status, breed, parents and pedigree details
  /// </summary>
  public partial class frmEditAnimalMulti : ValraLin.Forms.EditForm  {

    /// <summary>
    /// These are the caller's own Animal objects, and Save assigns the edited values straight onto
    /// them.
    /// </summary>
    private readonly List<Animal> animals;

    /// <summary>
    /// Edit a number of animals
    /// </summary>
    public frmEditAnimalMulti(List<Animal> animals)
    {
      InitializeComponent();

      this.animals = animals;

      // The second part of the header is the animal count, for example "12 animals".
      this.SetHeader("Edit Multiple Animals", animals.Count + " animals");

      // The lists are filled before the assignment block below, which sets these dropdowns' Value
      // from the first animal.
      ddAssurance.Populate(RalveLia.Data.Common.Enums.LivestockAssurance.ValuePairs());
      ddCalvingEase.Populate(Enums.CalvingEase.LongValuePairs());
      ddPolled.Populate(Enums.Polled.ValuePairs());
      ddStatus.Populate(Enums.CattleStatus.ValuePairs());
      ddSbcs.Populate(Enums.ScottishBeefCalfScheme.ValuePairs());
      ddProductionType.Populate(Enums.ProductionType.ValuePairs());
      ddBreedingStatus.Populate(Enums.BreedingStatus.ValuePairs());
      ddParentageVerified.Populate(Enums.ParentageVerified.ValuePairs());

      // First() throws on an empty list, so the caller must pass at least one animal.
      var first = animals.First();
      // Every enabler starts Checked in the designer, and a single mismatch unchecks it for good.
      // The first animal is compared with itself, which never unchecks anything. For example, with
      // breeds "A", "A", "B" the third animal unchecks chkBreed, so ddBreed stays blank.
      foreach (var animal in animals) {
        if (animal.ManagementTag != first.ManagementTag) {
          chkMTag.Checked = false;
        }
        if (animal.ManagementGroup != first.ManagementGroup) {
          chkManagementGroup.Checked = false;
        }
        if (animal.ManagementPen != first.ManagementPen) {
          chkManagementPen.Checked = false;
        }
        if (animal.CattleStatus != first.CattleStatus) {
          chkStatus.Checked = false;
        }
        if (animal.Breed != first.Breed) {
          chkBreed.Checked = false;
        }
        if (animal.GeneticDam != first.GeneticDam) {
          chkDam.Checked = false;
        }
        if (animal.Sire != first.Sire) {
          chkSire.Checked = false;
        }
        if (animal.AssuranceScheme != first.AssuranceScheme) {
          chkAssurance.Checked = false;
        }
        if (animal.Herd != first.Herd) {
          chkHerd.Checked = false;
        }
        if (animal.DailyRate != first.DailyRate) {
          chkDailyRate.Checked = false;
        }
        if (animal.ScottishCalfScheme != first.ScottishCalfScheme) {
          chkSbcs.Checked = false;
        }
        if (animal.PedigreePrefix != first.PedigreePrefix) {
          chkPedPrefix.Checked = false;
        }
        if (animal.PedigreeName != first.PedigreeName) {
          chkPedName.Checked = false;
        }
        if (animal.PedigreeNumber != first.PedigreeNumber) {
          chkPedHbn.Checked = false;
        }
        if (animal.PedigreeRegister != first.PedigreeRegister) {
          chkPedRegister.Checked = false;
        }
        if (animal.PedigreeGrade != first.PedigreeGrade) {
          chkPedGrade.Checked = false;
        }
        if (animal.PedigreePercentage != first.PedigreePercentage) {
          chkPedPercent.Checked = false;
        }
        if (animal.Colour != first.Colour) {
          chkColour.Checked = false;
        }
        if (animal.Polled != first.Polled) {
          chkPolled.Checked = false;
        }
        if (animal.CalvingEase != first.CalvingEase) {
          chkCalvingEase.Checked = false;
        }
        if (animal.CountryOfOrigin != first.CountryOfOrigin) {
          chkCountryOfOrigin.Checked = false;
        }
        if (animal.ProductionType != first.ProductionType) {
          chkProductionType.Checked = false;
        }
        if (animal.BreedingStatus != first.BreedingStatus) {
          chkBreedingStatus.Checked = false;
        }
        if (animal.DnaNumber != first.DnaNumber) {
          chkDnaNumber.Checked = false;
        }
        if (animal.ParentageVerified != first.ParentageVerified) {
          chkParentageVerified.Checked = false;
        }
      }

      // Only fields on which every animal agreed are shown, and their value comes from the first
      // animal. Fields that differed keep their empty designer state.
      if (chkMTag.Checked) {
        txtMTag.Text = first.ManagementTag;
      }
      if (chkManagementGroup.Checked) {
        ddManagementGroup.GroupId = first.ManagementGroup;
      }
      if (chkManagementPen.Checked) {
        ddManagementPen.PenId = first.ManagementPen;
      }
      if (chkStatus.Checked) {
        ddStatus.Value = first.CattleStatus;
      }
      if (chkBreed.Checked) {
        ddBreed.Text = first.Breed;
      }
      if (chkDam.Checked) {
        tagDam.Eartag = first.GeneticDam;
      }
      if (chkSire.Checked) {
        tagSire.Eartag = first.Sire;
      }
      if (chkAssurance.Checked) {
        ddAssurance.Value = first.AssuranceScheme;
      }
      if (chkHerd.Checked) {
        ddHerd.Text = first.Herd;
      }

      if (chkDailyRate.Checked) {
        numDailyRate.Value = first.DailyRate;
      }

      if (chkSbcs.Checked) {
        ddSbcs.Value = first.ScottishCalfScheme;
      }

      if (chkPedPrefix.Checked) {
        ddPedPrefix.Text = first.PedigreePrefix;
      }
      if (chkPedName.Checked) {
        txtPedName.Text = first.PedigreeName;
      }
      if (chkPedHbn.Checked) {
        txtPedHbn.Text = first.PedigreeNumber;
      }
      if (chkPedRegister.Checked) {
        ddPedRegister.Text = first.PedigreeRegister;
      }
      if (chkPedGrade.Checked) {
        ddPedGrade.Text = first.PedigreeGrade;
      }
      if (chkPedPercent.Checked) {
        numPedPercent.Value = first.PedigreePercentage;
      }
      if (chkColour.Checked) {
        ddColour.Text = first.Colour;
      }
      if (chkPolled.Checked) {
        ddPolled.Value = first.Polled;
      }
      if (chkCalvingEase.Checked) {
        ddCalvingEase.Value = first.CalvingEase;
      }
      if (chkCountryOfOrigin.Checked) {
        ddCountryOfOrigin.Country = first.CountryOfOrigin;
      }
      if (chkProductionType.Checked) {
        ddProductionType.Value = first.ProductionType;
      }
      if (chkBreedingStatus.Checked) {
        ddBreedingStatus.Value = first.BreedingStatus;
      }
      if (chkDnaNumber.Checked) {
        txtDnaNumber.Value = first.DnaNumber;
      }
      if (chkParentageVerified.Checked) {
        ddParentageVerified.Value = first.ParentageVerified;
      }

      // Focus starts on the first enabler, at the top of the left column.
      ActiveControl = chkMTag;
    }

    /// <summary>
    /// Every field here is reported against page index 0 when errors are added or cleared.
    /// </summary>
    private static class Page
    {
      public const Int32 BasicDetails = 0;
    }

    #region Validation

    /// <summary>
    /// All old errors are cleared first, so only problems found in this pass remain. Ten fields are
    /// checked. The text, herd, colour, pedigree, daily rate, country and parentage fields have no
    /// check here.
    /// </summary>
    protected override Boolean Validation() {
      ClearAllErrors();

      Status_Validation();
      Breed_Validation();
      Dam_Validation();
      Sire_Validation();
      Assurance_Validation();
      Sbcs_Validation();
      Polled_Validation();
      CalvingEase_Validation();
      ProductionType_Validation();
      BreedingStatus_Validation();

      return CheckAllValidation();
    }
    #endregion

    #region Save

    protected override void Save() {

      // Status sets the progress text the user sees during each stage of the save.
      Status = "Preparing Save";

      // Track any status changes
      var alteredAnimals = new List<Animal>();

      // One pass over the animals writes every enabled field onto each of them. Unchecked fields
      // keep each animal's own value.
      foreach (var animal in animals) {
        // This status-change test must run before CattleStatus is overwritten a few lines below.
        // Run afterwards, the comparison would always be equal and no history would be recorded.
        if (chkStatus.Checked && animal.CattleStatus != ddStatus.Value) {
          alteredAnimals.Add(animal);
        }
        if (chkMTag.Checked) {
          animal.ManagementTag = txtMTag.Text;
        }
        if (chkManagementGroup.Checked) {
          animal.ManagementGroup = ddManagementGroup.GroupId;
        }
        if (chkManagementPen.Checked) {
          animal.ManagementPen = ddManagementPen.PenId;
        }
        if (chkStatus.Checked) {
          animal.CattleStatus = ddStatus.Value;
        }
        if (chkBreed.Checked) {
          animal.Breed = ddBreed.Text;
        }
        if (chkDam.Checked) {
          animal.GeneticDam = tagDam.Eartag;
        }
        if (chkSire.Checked) {
          animal.Sire = tagSire.Eartag;
        }
        if (chkAssurance.Checked) {
          animal.AssuranceScheme = ddAssurance.Value;
        }
        if (chkHerd.Checked) {
          animal.Herd = ddHerd.Text;
        }
        if (chkDailyRate.Checked) {
          animal.DailyRate = numDailyRate.Value;
        }

        if (chkSbcs.Checked) {
          animal.ScottishCalfScheme = ddSbcs.Value;
        }

        if (chkPedPrefix.Checked) {
          animal.PedigreePrefix = ddPedPrefix.Text;
        }
        if (chkPedName.Checked) {
          animal.PedigreeName = txtPedName.Text;
        }
        if (chkPedHbn.Checked) {
          animal.PedigreeNumber = txtPedHbn.Text;
        }
        if (chkPedRegister.Checked) {
          animal.PedigreeRegister = ddPedRegister.Text;
        }
        if (chkPedGrade.Checked) {
          animal.PedigreeGrade = ddPedGrade.Text;
        }
        if (chkPedPercent.Checked) {
          animal.PedigreePercentage = numPedPercent.AsDecimal;
        }
        if (chkColour.Checked) {
          animal.Colour = ddColour.Text;
        }
        if (chkPolled.Checked) {
          animal.Polled = ddPolled.Value;
        }
        if (chkCalvingEase.Checked) {
          animal.CalvingEase = ddCalvingEase.Value;
        }
        if (chkCountryOfOrigin.Checked) {
          animal.CountryOfOrigin = ddCountryOfOrigin.Country;
        }
        if (chkProductionType.Checked) {
          animal.ProductionType = ddProductionType.Value;
        }
        if (chkBreedingStatus.Checked) {
          animal.BreedingStatus = ddBreedingStatus.Value;
        }
        if (chkDnaNumber.Checked) {
          animal.DnaNumber = txtDnaNumber.Text;
        }
        if (chkParentageVerified.Checked) {
          // An empty parentage selection is stored as 0 instead of reading Value.
          animal.ParentageVerified = ddParentageVerified.Empty ? 0 : ddParentageVerified.Value;
        }
      }

      // The update, resync, history, parentage and offspring steps below all run inside this one
      // connection, and Commit is only reached if none of them throws.
      using (var db = Db.Farm.Connection.DbConnection) {
        db.Open(true);
        // These values are read after the edit loop, so they hold the dam, surrogate and sire as
        // they are now set on each animal. They are read before Update and ReSync run.
        var parents = animals.Select(item => new { animal = item, item.GeneticDam, EtDam = item.EtSurrogateDam, item.Sire }).ToList();

        // The progress total is 2 steps per animal for update and resync, plus one for parentage,
        // plus one for offspring, when those run. For example, 10 animals with the dam enabled and
        // breed, prefix and name all disabled gives 10 × (2 + 1 + 0) = 30. The status-history loop
        // does not advance progress, so it is not counted here.
        ProgressStart(animals.Count * (2 + (chkDam.Checked || chkSire.Checked ? 1 : 0) + (chkBreed.Checked || chkPedPrefix.Checked || chkPedName.Checked ? 1 : 0)));

        Status = "Updating Animals";
        // Every animal is updated before any is resynced, in two separate passes.
        foreach (var animal in animals) {
          animal.Update();
          ProgressOne();
        }

        Status = "Resyncing Animals";
        foreach (var animal in animals) {
          animal.ReSync();
          ProgressOne();
        }

        Status = "Updating Status History";
        // Only animals whose status changed get a history entry, dated today and holding the new
        // status.
        foreach (var animal in alteredAnimals) {
          StatusAlteration.RecordStatusChange(animal.AnimalId, DateTime.Today, animal.CattleStatus);
        }

        // Parentage is only rewritten when the dam or sire field was enabled.
        if (chkDam.Checked || chkSire.Checked) {
          Status = "Updating Parentage";
          foreach (var parent in parents) {
            parent.animal.UpdateParents(parent.GeneticDam, parent.EtDam, parent.Sire);
            ProgressOne();
          }
        }

        // Breed, prefix and name are the fields that trigger a pass over each animal's children.
        if (chkBreed.Checked || chkPedPrefix.Checked || chkPedName.Checked) {
          Status = "Updating Offspring";
          foreach (var parent in parents) {
            parent.animal.UpdateChildren();
            ProgressOne();
          }
        }

        // The commit happens once, after every step for every animal.
        db.Commit();
      }
    }
    #endregion

    #region Events
    /// <summary>
    /// The find button next to the breed dropdown opens that dropdown's own search.
    /// </summary>
    private void picFindBreed_Click(Object sender, EventArgs e) {
      ddBreed.Find();
    }

    /// <summary>
    /// The Validating handlers run the same checks as Validation. They never set e.Cancel, so focus
    /// can still leave a control that has an error.
    /// </summary>
    private void ddStatus_Validating(Object sender, System.ComponentModel.CancelEventArgs e) {
      Status_Validation();
    }

    private void ddBreed_Validating(Object sender, System.ComponentModel.CancelEventArgs e)
    {
      Breed_Validation();
    }

    private void tagDam_Validating(Object sender, System.ComponentModel.CancelEventArgs e)
    {
      Dam_Validation();
    }

    private void tagSire_Validating(Object sender, System.ComponentModel.CancelEventArgs e)
    {
      Sire_Validation();
    }

    private void ddAssurance_Validating(Object sender, System.ComponentModel.CancelEventArgs e)
    {
      Assurance_Validation();
    }

    private void ddSbcs_Validating(Object sender, System.ComponentModel.CancelEventArgs e)
    {
      Sbcs_Validation();
    }
    private void ddPolled_Validating(Object sender, System.ComponentModel.CancelEventArgs e) {
      Polled_Validation();
    }
    private void ddCalvingEase_Validating(Object sender, System.ComponentModel.CancelEventArgs e) {
      CalvingEase_Validation();
    }
    private void ddProductionType_Validating(Object sender, System.ComponentModel.CancelEventArgs e) {
      ProductionType_Validation();
    }
    private void ddBreedingStatus_Validating(Object sender, System.ComponentModel.CancelEventArgs e) {
      BreedingStatus_Validation();
    }
    /// <summary>
    /// The old error for this control is cleared first, so fixing the value removes the message. An
    /// empty status is only an error while its enabler is checked.
    /// </summary>
    private void Status_Validation() {
      ClearError(Page.BasicDetails, ddStatus);

      if (chkStatus.Checked && ddStatus.Empty) {
        AddError(Page.BasicDetails, ValidationMessage.MissingSelect("Cattle status"), ddStatus, lblCattleStatus);
      }
    }

    /// <summary>
    /// This follows the same pattern as the status check: clear the old error, then fail only if
    /// breed is enabled and nothing is selected.
    /// </summary>
    private void Breed_Validation()
    {
      ClearError(Page.BasicDetails, ddBreed);

      if (chkBreed.Checked && ddBreed.Empty)
      {
        AddError(Page.BasicDetails, ValidationMessage.MissingSelect("Breed"), ddBreed, lblBreed);
      }
    }

    /// <summary>
    /// The check is left to the eartag editor's own Validation. Any messages it returns are
    /// attached to tagDam and the Dam label.
    /// </summary>
    private void Dam_Validation()
    {
      ClearError(Page.BasicDetails, tagDam);

      if (chkDam.Checked)
      {
        AddErrorRange(Page.BasicDetails, tagDam.Validation(), tagDam, lblDam);
      }
    }

    /// <summary>
    /// The sire is checked the same way as the dam, through the editor's own Validation, and only
    /// when chkSire is checked.
    /// </summary>
    private void Sire_Validation()
    {
      ClearError(Page.BasicDetails, tagSire);

      if (chkSire.Checked)
      {
        AddErrorRange(Page.BasicDetails, tagSire.Validation(), tagSire, lblSire);
      }
    }

    private void Assurance_Validation()
    {
      ClearError(Page.BasicDetails, ddAssurance);

      if (chkAssurance.Checked && ddAssurance.Empty)
      {
        AddError(Page.BasicDetails, ValidationMessage.MissingSelect("Assurance"), ddAssurance, lblAssurance);
      }
    }

    /// <summary>
    /// A missing selection is reported under the name "SBCS status" and shown against the SSBSS
    /// label.
    /// </summary>
    private void Sbcs_Validation()
    {
      ClearError(Page.BasicDetails, ddSbcs);
      if (chkSbcs.Checked && ddSbcs.Empty)
      {
        AddError(Page.BasicDetails, ValidationMessage.MissingSelect("SBCS status"), ddSbcs, lblSbcs);
      }
    }
    /// <summary>
    /// As with the other dropdowns, an empty value is only an error when the Polled enabler is
    /// checked.
    /// </summary>
    private void Polled_Validation() {
      ClearError(Page.BasicDetails, ddPolled);
      if (chkPolled.Checked && ddPolled.Empty) {
        AddError(Page.BasicDetails, ValidationMessage.MissingSelect("Polled"), ddPolled, lblPolled);
      }
    }
    private void CalvingEase_Validation() {
      ClearError(Page.BasicDetails, ddCalvingEase);
      if (chkCalvingEase.Checked && ddCalvingEase.Empty) {
        AddError(Page.BasicDetails, ValidationMessage.MissingSelect("Calving ease"), ddCalvingEase, lblCalvingEase);
      }
    }
    private void ProductionType_Validation() {
      ClearError(Page.BasicDetails, ddProductionType);
      if (chkProductionType.Checked && ddProductionType.Empty) {
        AddError(Page.BasicDetails, ValidationMessage.MissingSelect("Production type"), ddProductionType, lblProductionType);
      }
    }
    /// <summary>
    /// This check also runs from ddParentageVerified's Validating event, because the designer wires
    /// that control to ddBreedingStatus_Validating.
    /// </summary>
    private void BreedingStatus_Validation() {
      ClearError(Page.BasicDetails, ddBreedingStatus);
      if (chkBreedingStatus.Checked && ddBreedingStatus.Empty) {
        AddError(Page.BasicDetails, ValidationMessage.MissingSelect("Breeding status"), ddBreedingStatus, lblBreedingStatus);
      }
    }

    #endregion

    /// <summary>
    /// Every editor and enabler sends its KeyUp event here, and it is passed on to the base form's
    /// NavigateControl.
    /// </summary>
    private void OnNavigateControl(Object sender, KeyEventArgs e) {
      NavigateControl(sender, e);
    }
  }
}
