/*
 * Runs the add-birth wizard for one cow: it sets defaults, validates each page, and on finish
 * writes the calf, the birth and any castration or death events in one database connection.
 * Preparation creates a new Calf and a birth that points at it, fills the controls from the cow
 * and from settings, and adds the pages to the wizard. PopulateCalf and PopulateBirth copy the
 * controls into those two shared objects. This happens before the breed-society page is evaluated
 * and again at the start of Save. OnClickSettings re-applies changed defaults without overwriting
 * values the user has already edited.
 */
using System;
using System.Windows.Forms;
using ValraLin;
using ValraLin.Cattle.BreedItems;
using ValraLin.Cattle.EartagItems;
using ValraLin.Controls.DrawFilters;
using ValraLin.Data;
using ValraLin.Forms;
using ValraLin.Forms.Wizard;
using ValraLin.Validation;
using ValraLin.Hardware.Cabinet;
using RalveLia.Data;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Data.Common.Enums;
using RalveLia.Data.Contacts;
using RalveLia.Data.Db;
using RalveLia.Data.Medical;
using Extensions = ValraLin.Data.Extensions;
using Farm = RalveLia.Data.Db.Farm;
using Images = RalveLia.Common.Images;

namespace RalveLia.Cattle.BirthItems
{
  public partial class frmAddBirth : WizardForm
  {
    /// <summary>
    /// Values of ddCalvingResult that Save and the focus logic compare against; 0 is also the value
    /// that keeps the entered eartag in PopulateCalf.
    /// </summary>
    private const int LIVE_BIRTH = 0;
    private const int STILL_BORN = 1;
    private const int ABORTED = 4;
    /// <summary>
    /// Death reason id for which the free-text reason box is stored in place of the DeathReason
    /// text, for both calf and cow.
    /// </summary>
    private const int OTHER_DEATH_REASON = 28;

    #region Populate

    /// <summary>
    /// Copies the date, location, result, weight, notes and udder/teat scores into the shared birth
    /// object; both movement and event date take the birth date.
    /// </summary>
    private void PopulateBirth()
    {
      birth.EventDate = dtpBirthDate.Value;
      birth.MovedTo = ddLocation.LocationId;
      birth.MovementDate = dtpBirthDate.Value;
      birth.CalvingResult = ddCalvingResult.Value;
      birth.Weight = numBirthWeight.Value;
      birth.EventNotes = pnlNotes.Notes1;
      // Reads the calf's current status, so PopulateCalf must already have run for this to hold
      // the newly derived status, as Save ensures.
      birth.CattleStatusAtEvent = Calf.CattleStatus;
      // -1 is stored when the score box is empty, so a blank score can be told apart from a real
      // 0.
      birth.UdderScore = numUdderScore.Empty ? -1 : numUdderScore.AsInteger;
      birth.TeatScore = numTeatScore.Empty ? -1 : numTeatScore.AsInteger;
    }

    /// <summary>
    /// Copies every calf field from the wizard controls into Calf, deriving the eartag, status,
    /// dams and optional reasons from the chosen options.
    /// </summary>
    private void PopulateCalf()
    {

      // Only a live birth (0) keeps the entered tag; results 1 to 4 store a fixed text label in
      // place of an eartag, and any other value leaves Calf.Eartag as it was.
      switch (ddCalvingResult.Value)
      {
        case 0:
          Calf.Eartag = tagCalf.Eartag;
          break;
        case 1:
          Calf.Eartag = " = STILL  BORN";
          break;
        case 2:
          Calf.Eartag = " =  DIED NOTAG";
          break;
        case 3:
          Calf.Eartag = " =      CULLED";
          break;
        case 4:
          Calf.Eartag = " =     ABORTED";
          break;
      }

      Calf.DateOfBirth = dtpBirthDate.Value;
      // Sex option 1 gives status 5 when castration is ticked and 2 when it is not; any other sex
      // value gives 104.
      Calf.CattleStatus = (int)optSex.Value == 1 ? (chkCastration.Checked ? 5 : 2) : 104;
      Calf.Breed = ddBreed.BreedCode;


      Calf.Sire = tagSire.Eartag;
      // For an embryo transfer the genetic dam comes from its own tag box and this cow is recorded
      // as the surrogate; otherwise this cow is the genetic dam.
      if (optEt.Value)
      {
        Calf.GeneticDam = tagGeneticDam.Eartag;
        Calf.EtSurrogateDam = Cow.Eartag;
      }
      else
      {
        Calf.GeneticDam = Cow.Eartag;
      }

      // An empty management tag box falls back to its NullText, which Preparation or
      // OnClickSettings may have set from the cow's tag or the calf eartag.
      Calf.ManagementTag = txtMTag.Text.Empty() ? txtMTag.NullText : txtMTag.Text;
      Calf.ManagementTagColour = txtMTag.Colour;
      Calf.ManagementGroup = ddManagementGroup.GroupId;
      Calf.ManagementPen = ddManagementPen.PenId;

      Calf.EtRef = optEt.Value ? txtEtRef.Text : String.Empty;
      Calf.PedigreePrefix = ddPedPrefix.Text;
      Calf.PedigreeName = txtPedName.Text;
      Calf.PedigreeRegister = ddPedRegister.Text;
      Calf.PedigreeGrade = ddPedGrade.Text;
      Calf.PedigreeNumber = txtPedHbn.Text;
      Calf.PedigreePercentage = numPedPercent.AsDecimal;

      Calf.Ai = hdrAi.Checked;
      // AI date and reference are blanked when the AI header is unticked, so stale entries from a
      // hidden section are not stored.
      Calf.AiDate = Calf.Ai ? dtpAiDate.Value : Constants.BLANK_DATE;
      Calf.AiRef = Calf.Ai ? txtAiRef.Text : String.Empty;

      Calf.Colour = ddColour.Text;
      Calf.Polled = ddPolled.Value;
      Calf.Herd = ddHerd.Text;
      Calf.SetOnDam = tagSetOnDam.Eartag;
      Calf.AssuranceScheme = ddAssurance.Value;
      Calf.DailyRate = RalveLia.Data.Globals.BusinessDetails.Cattle.DailyRate;
      Calf.CountryOfOrigin = ddCountryOfOrigin.Country;
      Calf.ProductionType = ddProductionType.Value;
      Calf.CropEar = chkCropEar.Checked;
      Calf.TwinStatus = ddTwinStatus.Value;
      Calf.TwinGender = TwinGender.NormaliseTwinGender(ddTwinStatus.Value, ddTwinGender.Value);
      Calf.CalvingEase = ddCalvingEase.Value;
      Calf.Caesarean = chkCaesarean.Checked;
      Calf.Malpresentation = chkMalpresentation.Checked;
      Calf.BirthVigour = trkVigour.Value;
      Calf.BirthSize = trkCalfSize.Value;
      Calf.BirthCowTemperament = trkCowTemperament.Value;
      Calf.ToCull = chkCalfToCull.Checked;
      Calf.AnimalFlag1 = chkCalfFlag1.Checked;
      Calf.AnimalFlag2 = chkCalfFlag2.Checked;
      Calf.AnimalFlag3 = chkCalfFlag3.Checked;
      // Each reason is kept only while its flag is ticked, so unticking a flag also clears its
      // reason.
      Calf.ToCullReason = chkCalfToCull.Checked ? ddCalfToCull.Text : String.Empty;
      Calf.AnimalFlag1Reason = chkCalfFlag1.Checked ? ddCalfFlag1.Text : String.Empty;
      Calf.AnimalFlag2Reason = chkCalfFlag2.Checked ? ddCalfFlag2.Text : String.Empty;
      Calf.AnimalFlag3Reason = chkCalfFlag3.Checked ? ddCalfFlag3.Text : String.Empty;
      Calf.AnimalNotes = pnlNotes.Notes2;
      
      Calf.Extra.BirthWeight = numBirthWeight.AsDecimal;
      // Sets the birth weight from the decimal reading; PopulateBirth later assigns
      // numBirthWeight.Value to the same field, so the order of the two calls decides which
      // reading is kept.
      birth.Weight = numBirthWeight.AsDecimal;

    }

    #endregion

    //------------------------------------------

    #region Preparation Methods


    private void Preparation()
    {
      // Starts a fresh Calf and a birth linked to it; the breed-society panel receives these same
      // instances, so later Populate calls are visible to it.
      SetHeader("Add Birth", "Cow: " + Cow.DialogTitle);
      Calf = new Animal();
      birth = new Birth { Animal = Calf };

      // Calf and cow flag labels share the three flag names from the business settings.
      lblCalfFlag1.Text = lblCowFlag1.Text = Data.Globals.BusinessDetails.Cattle.Flags.Flag1Name + ":";
      lblCalfFlag2.Text = lblCowFlag2.Text = Data.Globals.BusinessDetails.Cattle.Flags.Flag2Name + ":";
      lblCalfFlag3.Text = lblCowFlag3.Text = Data.Globals.BusinessDetails.Cattle.Flags.Flag3Name + ":";

      pnlBreedSociety.LoadAnimal(Calf, birth);

      optSex.DrawFilter = new NoFocusRect();

      btnEditEartag.LoadImages(ValraLin.Images.Size20x20.Normal.Edit, ValraLin.Images.Size20x20.Hot.Edit);

      ddCalvingResult.Populate(Data.Cattle.Enums.CalvingResult.ValuePairs());
      ddTwinStatus.Populate(Data.Cattle.Enums.TwinStatus.ValuePairs(false, "Unknown"));
      ddAssurance.Populate(LivestockAssurance.ValuePairs());
      ddCalvingEase.Populate(Data.Cattle.Enums.CalvingEase.LongValuePairs());
      ddPolled.Populate(RalveLia.Data.Cattle.Enums.Polled.ValuePairs());
      ddProductionType.Populate(RalveLia.Data.Cattle.Enums.ProductionType.ValuePairs());

      dtpAiDate.Clear();

      dtpBirthDate.Value = DateTime.Today;

      // When recording a twin from a source calf, the service selector is hidden; otherwise its
      // list is built for this cow around today's date.
      if (sourceTwin != null)
      {
        pnlServiceSelector.Visible = false;
      }
      else
      {
        pnlServiceSelector.InitializeList(Cow, dtpBirthDate.Value);
      }

      // Only auto-tag setting 1 is applied here, taking the cow's management tag as the default;
      // the eartag-based settings are applied in OnClickSettings.
      if (Data.Settings.Cattle.BirthAutoManagementTag == 1)
      {
        txtMTag.NullText = Cow.ManagementTag;
      }

      // Breed prediction 0 derives the breed from sire and dam, 1 reuses the last breed saved, and
      // 2 leaves it blank; other values leave the breed untouched.
      switch(Data.Settings.Cattle.BreedPredictionType)
      {
        case 1:
          ddBreed.BreedCode = Data.Globals.BusinessDetails.Cattle.LastBreedUsed;
          break;
        case 2:
          ddBreed.BreedCode = string.Empty;
          break;
        case 0:
          SireDamBreed();
          break;
      }

      ddLocation.LocationId = Cow.Location;

      // The default weight from settings is only filled in when no weight is present yet.
      if (numBirthWeight.Value == 0)
      {
        numBirthWeight.Value = Data.Settings.Cattle.BirthWeight;
      }

      chkCowToCull.Checked = Cow.ToCull;
      chkCowFlag1.Checked = Cow.AnimalFlag1;
      chkCowFlag2.Checked = Cow.AnimalFlag2;
      chkCowFlag3.Checked = Cow.AnimalFlag3;
      ddCowToCull.Text = Cow.ToCullReason;
      ddCowFlag1.Text = Cow.AnimalFlag1Reason;
      ddCowFlag2.Text = Cow.AnimalFlag2Reason;
      ddCowFlag3.Text = Cow.AnimalFlag3Reason;

      ddDeathDestination.LocationId = Data.Settings.Cattle.DeathDestination;
      ddCowDeathDestination.LocationId = Data.Settings.Cattle.DeathDestination;
      ddDeathHaulier.ContactId = Data.Settings.Cattle.DeathHaulier;
      ddCowDeathHaulier.ContactId = Data.Settings.Cattle.DeathHaulier;

      pnlNotes.Notes3 = Cow.AnimalNotes;

      // Proposes the next eartag for the cow's holding. For example, herd number 12345 becomes
      // 012345, and a last eartag of 41 gives 42, padded to 00042. The result is UK012345, then
      // the check digit computed from those two parts, then 00042.
      Holding holding = ddLocation.SelectedHolding();
      if (holding != null)
      {
        var hrd = holding.CattleHerdNumber.PadLeft(6, '0');
        var ten = (holding.CattleLastEartag + 1).ToString().Truncate(5).PadLeft(5, '0');
        var cd = ValraLin.Data.Eartag.Cattle.CheckDigit.CalculateBritish(hrd, ten);
        tagCalf.Eartag = $"UK{hrd}{cd}{ten}";
      }

      dtpCastrationDate.Clear();
      dtpDeath.Clear();
      dtpMovement.Clear();
      dtpCowDeath.Clear();

      numUdderScore.Clear();
      numTeatScore.Clear();

      // Resets the calving result to a live birth and loads the remaining defaults from settings
      // and business details.
      ddCalvingResult.Value = 0;
      ddTwinStatus.Value = Data.Settings.Cattle.DefaultTwinStatus;
      ddAssurance.Value = Data.Globals.BusinessDetails.LivestockAssurance;
      ddCalvingEase.Value = 0;
      ddPolled.Value = 0;
      optSex.Value = Data.Settings.Cattle.DefaultCalfSex;
      ddPedPrefix.Value = Data.Settings.Cattle.PedigreePrefix;
      ddColour.Value = Data.Settings.Cattle.BirthColour;
      ddCountryOfOrigin.Country = Data.Settings.Cattle.BirthCountry;
      ddProductionType.Value = Data.Settings.Cattle.ProductionType;

      // Date, basic details and summary pages are always added; the calving, pedigree, flags and
      // notes pages are added only when their wizard-page settings are on.
      wizard.AddPanel((int)WizIndex.Date, pnlDate);
      wizard.AddPanel((int) WizIndex.Basic, pnlBasicDetails);

      if (Data.Settings.Cattle.WizardPage.BirthCalving)
      {
        wizard.AddPanel((int) WizIndex.Calf, pnlCalving);
      }

      if (Data.Settings.Cattle.WizardPage.BirthPedigree)
      {
        wizard.AddPanel((int) WizIndex.Pedigree, pnlPedigree);
      }

      if (Data.Settings.Cattle.WizardPage.BirthFlags)
      {
        wizard.AddPanel((int) WizIndex.Flags, pnlFlags);
      }

      if (Data.Settings.Cattle.WizardPage.BirthNotes)
      {
        wizard.AddPanel((int)WizIndex.Notes, pnlNotes);
      }

      wizard.AddPanel((int)WizIndex.Summary, pnlSummary);

      ActiveControl = dtpBirthDate;
    }

    #endregion

    //------------------------------------------

    #region Validation Methods


    private bool ValidationDate()
    {
      // Each page validator clears that page's earlier errors, runs its field checks, and returns
      // whether CheckValidation found none left for the page.
      ClearErrors((int)WizIndex.Date);

      CalvingResult_Validation();
      BirthDate_Validation();

      return CheckValidation((int)WizIndex.Date);
    }


    private bool ValidationBasicDetails()
    {
      ClearErrors((int)WizIndex.Basic);

      Calf_Validation();
      Sex_Validation();
      Breed_Validation();
      Sire_Validation();
      GeneticDam_Validation();
      TwinStatus_Validation();
      Location_Validation();
      SetOnDam_Validation();

      return CheckValidation((int)WizIndex.Basic);
    }


    private bool ValidationPedigree()
    {
      ClearErrors((int)WizIndex.Pedigree);

      AiDate_Validation();

      return CheckValidation((int)WizIndex.Pedigree);
    }


    private bool ValidationDeath()
    {
      ClearErrors((int)WizIndex.CalfDeath);

      DeathDate_Validation();
      MovementDate_Validation();
      DeathReason_Validation();
      DeathOtherReason_Validation();
      DeathDestination_Validation();
      DeathHaulier_Validation();

      return CheckValidation((int)WizIndex.CalfDeath);
    }


    private bool ValidationCowDeath()
    {
      ClearErrors((int)WizIndex.CowDeath);

      CowDeath_Validation();
      CowDeathReason_Validation();
      CowDeathOtherReason_Validation();
      CowDeathDestination_Validation();
      CowDeathHaulier_Validation();

      return CheckValidation((int)WizIndex.CowDeath);
    }


    private bool ValidationBreedSociety()
    {
      ClearErrors((int)WizIndex.BreedSociety);

      // Validation of the breed-society fields is handed to the panel, but the page result still
      // comes from this form's CheckValidation.
      pnlBreedSociety.Validation();

      return CheckValidation((int)WizIndex.BreedSociety);
    }

    #endregion

    //------------------------------------------

    #region Save

    protected override void Save()
    {
      // Saves the birth. The calf is populated before the birth, because the birth copies the
      // calf's status at the event. The optional castration and death events are built before any
      // database work begins.
      Status = "Preparing Save";

      Castration castCow = null;
      Death deathCalf = null;
      Death deathCow = null;

      // Kept so that a status-change record is written only if the cow's status really differs
      // from 102 afterwards.
      var originalStatus = Cow.CattleStatus;

      PopulateCalf();
      PopulateBirth();

      Cow.CattleStatus = 102;

      Cow.AnimalNotes = pnlNotes.Notes3;
      Cow.ToCull = chkCowToCull.Checked;
      Cow.AnimalFlag1 = chkCowFlag1.Checked;
      Cow.AnimalFlag2 = chkCowFlag2.Checked;
      Cow.AnimalFlag3 = chkCowFlag3.Checked;
      Cow.ToCullReason = chkCowToCull.Checked ? ddCowToCull.Text : String.Empty;
      Cow.AnimalFlag1Reason = chkCowFlag1.Checked ? ddCowFlag1.Text : String.Empty;
      Cow.AnimalFlag2Reason = chkCowFlag2.Checked ? ddCowFlag2.Text : String.Empty;
      Cow.AnimalFlag3Reason = chkCowFlag3.Checked ? ddCowFlag3.Text : String.Empty;

      // A castration event is created only for a male calf with castration ticked, dated from the
      // castration picker.
      if (Calf.IsMale() && chkCastration.Checked)
      {
        castCow = new Castration { Animal = Calf, EventDate = dtpCastrationDate.Value, CattleStatusAtEvent = Calf.CattleStatus };
      }

      // Any result other than a live birth records a calf death. Its date falls back to the birth
      // date when the death picker is empty, and its location comes from the birth location.
      if (ddCalvingResult.Value != LIVE_BIRTH)
      {
        deathCalf = new Death
        {
          Animal = Calf,
          EventDate = dtpDeath.Empty ? dtpBirthDate.Value : dtpDeath.Value,
          MovedFrom = ddLocation.LocationId,
          MovedTo = ddDeathDestination.LocationId,
          MovementDate = dtpMovement.Value,
          Haulier = ddDeathHaulier.ContactId,
          HaulierRegNo = ddDeathHaulierRegNo.Text,
          DisposalCost = numDisposalCost.Value,
          CattleStatusAtEvent = Calf.CattleStatus
        };

        // Still-born and aborted results get fixed reasons (4 "Born Dead", 1 "Abortion") so the
        // reason drop-down is ignored; other non-live results use the chosen reason.
        switch (ddCalvingResult.Value)
        {
          case STILL_BORN:
            deathCalf.ReasonId = 4;
            deathCalf.Reason = "Born Dead";
            break;
          case ABORTED:
            deathCalf.ReasonId = 1;
            deathCalf.Reason = "Abortion";
            break;
          default:
            deathCalf.ReasonId = ddDeathReason.ReasonId;
            deathCalf.Reason = ddDeathReason.ReasonId == OTHER_DEATH_REASON ? ddDeathOtherReason.Text : DeathReason.ToString(ddDeathReason.ReasonId);
            break;
        }
      }

      // The cow's death is dated on the birth date, with the cow's current location as the place
      // it moved from.
      if (chkCowDied.Checked)
      {
        deathCow = new Death
        {
          Animal = Cow,
          EventDate = dtpBirthDate.Value,
          MovedFrom = Cow.Location,
          MovedTo = ddCowDeathDestination.LocationId,
          MovementDate = dtpCowDeath.Value,
          Haulier = ddCowDeathHaulier.ContactId,
          HaulierRegNo = ddCowDeathHaulierRegNo.Text,
          ReasonId = ddCowDeathReason.ReasonId,
          Reason = ddCowDeathReason.ReasonId == OTHER_DEATH_REASON ? ddCowDeathOtherReason.Text : DeathReason.ToString(ddCowDeathReason.ReasonId),
          DisposalCost = numCowDisposalCost.Value,
          CattleStatusAtEvent = Cow.CattleStatus
        };
      }

      // All writes share one connection opened with true and finished by Commit, which is reached
      // only if every step before it returns without throwing.
      using (var cn = Farm.Connection.DbConnection)
      {
        cn.Open(true);

        Status = "Recording Birth";

        // Calf and cow are written before the birth and the other events that refer to them;
        // ReSync then reloads both before the status comparison.
        Calf.Update();
        Cow.Update();

        birth.Update();

        if (castCow != null)
        {
          castCow.Update();
        }

        if (deathCalf != null)
        {
          deathCalf.Update();
        }

        if (deathCow != null)
        {
          deathCow.Update();
        }

        Calf.ReSync();
        Cow.ReSync();

        if (Cow.CattleStatus != originalStatus)
        {
          StatusAlteration.RecordStatusChange(Cow.AnimalId, birth.EventDate, Cow.CattleStatus, Data.Cattle.Enums.StatusAlterationReason.GivenBirth);
        }

        // Passes the birth, plus the cow's death or null, to the birth reporter panel inside the
        // same connection.
        pnlBirthReporter.Save(birth, deathCow);

        // The holding's last eartag counter advances only for a live birth on a known holding with
        // tag format 10. Convert.ToInt32 throws if the tag identifier is not numeric, which stops
        // the save before Commit.
        var holding = ddLocation.SelectedHolding();
        if (ddCalvingResult.Value == LIVE_BIRTH &&
            holding != null && tagCalf.Format == 10)
        {
          holding.CattleLastEartag = Convert.ToInt32(tagCalf.GetIdentifier());
          holding.Update();
        }

        pnlBreedSociety.Save();

        cn.Commit();
      }

      // Stored after the connection is closed, as the value breed prediction setting 1 uses next
      // time; settings are then saved.
      Data.Globals.BusinessDetails.Cattle.LastBreedUsed = ddBreed.Text;
      Data.Settings.Cattle.Save();
    }

    #endregion

    //------------------------------------------

    #region On Methods

    protected override void OnClickSettings(EventArgs e)
    {
      // Opens the settings dialog and, on OK, re-applies the new defaults to the open wizard.
      base.OnClickSettings(e);

      using (var f = new frmAddBirthSettings())
      {
        if (f.ShowDialog() != DialogResult.OK)
          return;

        // The service list is rebuilt only while on the date page and only if the service
        // tolerance was changed.
        if (wizard.Current == (int)WizIndex.Date && Data.Settings.Cattle.BirthServiceTolerance != f.OriginalServiceTolerance)
        {
          pnlServiceSelector.InitializeList(Cow, dtpBirthDate.Value);
        }

        // Each default is replaced only if the field still holds the value it had before the
        // dialog, so user edits survive.
        if (ddTwinStatus.Value == f.OriginalTwinStatus)
        {
          ddTwinStatus.Value = Data.Settings.Cattle.DefaultTwinStatus;
        }

        if (ddPedPrefix.Text == f.OriginalPedigreePrefix)
        {
          ddPedPrefix.Text = Data.Settings.Cattle.PedigreePrefix;
        }

        if (ddColour.Text == f.OriginalColour)
        {
          ddColour.Text = Data.Settings.Cattle.BirthColour;
        }

        if (ddCountryOfOrigin.Country == f.OriginalCountryOfOrigin)
        {
          ddCountryOfOrigin.Country = Data.Settings.Cattle.BirthCountry;
        }

        if (ddProductionType.Value == f.OriginalProductionType)
        {
          ddProductionType.Value = Data.Settings.Cattle.ProductionType;
        }

        if (numBirthWeight.Value == f.OriginalBirthWeight)
        {
          numBirthWeight.Value = Data.Settings.Cattle.BirthWeight;
        }

        // Settings 2 to 4 take the last 3, 4 or 5 eartag characters with leading zeros stripped;
        // settings 5 to 7 keep the zeros. For a tag ending 0042, setting 3 gives 42 and setting 6
        // gives 0042. Any other value leaves the NullText unchanged.
        switch(Data.Settings.Cattle.BirthAutoManagementTag)
        {
          case 1:
            txtMTag.NullText = Cow.ManagementTag;
            break;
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

        StabiliserCheck();

        // Shows or hides each optional page according to its refreshed wizard-page setting.
        PageVisibility((int)WizIndex.Calf, Data.Settings.Cattle.WizardPage.BirthCalving, pnlCalving);
        PageVisibility((int)WizIndex.Pedigree, Data.Settings.Cattle.WizardPage.BirthPedigree, pnlPedigree);
        PageVisibility((int)WizIndex.Flags, Data.Settings.Cattle.WizardPage.BirthFlags, pnlFlags);
        PageVisibility((int)WizIndex.Notes, Data.Settings.Cattle.WizardPage.BirthNotes, pnlNotes);
      }
    }

    protected override void OnWizardValidation(WizardValidationEventArgs e)
    {
      base.OnWizardValidation(e);

      // Pages without a case here, such as calving, flags, notes and summary, leave e.Passed as
      // the base call set it.
      switch ((WizIndex)e.Index)
      {
        case WizIndex.Date:
          e.Passed = ValidationDate();
          break;
        case WizIndex.Basic:
          e.Passed = ValidationBasicDetails();
          break;
        case WizIndex.Pedigree:
          e.Passed = ValidationPedigree();
          break;
        case WizIndex.CalfDeath:
          e.Passed = ValidationDeath();
          break;
        case WizIndex.CowDeath:
          e.Passed = ValidationCowDeath();
          break;
        case WizIndex.BreedSociety:
          e.Passed = ValidationBreedSociety();
          break;
      }
    }


    protected override void OnWizardBeforeNavigation(WizardBeforeNavigationEventArgs e)
    {
      base.OnWizardBeforeNavigation(e);

      // Before the breed-society page, the controls are copied into the shared calf and birth so
      // the panel evaluates the current entries.
      switch ((WizIndex)e.NextPage)
      {
        case WizIndex.BreedSociety:
          PopulateBirth();
          PopulateCalf();
          pnlBreedSociety.Evaluate();
          break;
        case WizIndex.Summary:
          // The summary shows the calf eartag only for a live birth (result 0), matching
          // PopulateCalf.
          summaryBox.Fill(1,
                            "Birth Date: " + dtpBirthDate.ShortDate,
                            "Calf Eartag: " + (ddCalvingResult.Value == 0 ? tagCalf.Eartag : "N/A"),
                            "Location: " + ddLocation.Text);
          break;
      }
    }


    protected override void OnWizardAfterNavigation(WizardAfterNavigationEventArgs e)
    {
      base.OnWizardAfterNavigation(e);

      switch ((WizIndex)e.Index)
      {
        case WizIndex.Date:
          // The service warning appears only when returning backwards to the date page, and never
          // for a twin.
          pnlServiceWarning.Visible = sourceTwin == null && !e.IsForward;
          ActiveControl = dtpBirthDate;
          break;
        case WizIndex.Basic:
          // For a non-live birth the eartag box is skipped, because PopulateCalf replaces the tag
          // with a fixed label.
          ActiveControl = ddCalvingResult.Value != LIVE_BIRTH ? txtMTag : (Control)tagCalf;
          break;
        case WizIndex.Pedigree:
          ActiveControl = ddPedPrefix;
          break;
        case WizIndex.Flags:
          ActiveControl = chkCalfToCull;
          break;
        case WizIndex.CowDeath:
          ActiveControl = ddCowDeathReason;
          break;
        case WizIndex.CalfDeath:
          // Still-born and aborted births skip the reason box, because Save sets their reasons
          // itself.
          switch (ddCalvingResult.Value)
          {
            case STILL_BORN:
            case ABORTED:
              ActiveControl = ddDeathDestination;
              break;
            default:
              ActiveControl = ddDeathReason;
              break;
          }
          break;
        case WizIndex.BreedSociety:
          ActiveControl = pnlBreedSociety;
          break;
        case WizIndex.Notes:
          ActiveControl = pnlNotes;
          break;
      }
    }

    #endregion
  }
}
