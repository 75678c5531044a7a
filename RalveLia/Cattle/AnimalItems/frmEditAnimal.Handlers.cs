/*
 * Copies the edited values of one animal back onto the form's shared Animal and saves them, and
 * builds the detail tabs only when they are first shown. Save first reads the stored animal as a
 * before-state. It then applies every control value and runs the updates inside one database
 * transaction. It compares the two states to decide which follow-on updates are needed. Each tab's
 * Tag holds a bool "already loaded" flag: TabChanged sets it and ResetTab clears it, and every
 * panel reports back through the same ResetTab, Navigate and RequestAnimal events. Validating
 * handlers delegate to *_Validation methods that clear and then re-add errors for a single
 * control.
 */
using System;
using System.ComponentModel;
using System.Linq;
using Infragistics.Win.UltraWinTabControl;
using RalveLia.Data.Cattle;
using System.Windows.Forms;
using static ValraLin.Extensions;
using RalveLia.Cattle.AnimalItems.EditAnimalPanels;
using RalveLia.Cattle.AnimalItems.EditAnimalPanels.Handlers;
using RalveLia.Data.Db;
using ValraLin.Data.EventHandlers;
using ValraLin.Data;
using ValraLin.Forms;
using RalveLia.Cattle.BirthItems;
using Enums = RalveLia.Data.Cattle.Enums;

namespace RalveLia.Cattle.AnimalItems
{
  public partial class frmEditAnimal : ValraLin.Forms.EditTabForm
  {
    protected override void Save()
    {
      Status = "Preparing Save";
      // Loaded before any control value is written to Animal, so its fields act as the
      // before-state for the date-of-birth, status, parent, breed and name comparisons made after
      // Update.
      var original = AnimalFactory.Load(Animal.AnimalId);

      Animal.DateOfBirth = dtpBirthDate.Value;
      Animal.ManagementTag = txtMTag.Text;
      Animal.ManagementTagColour = txtMTag.Colour;
      Animal.ManagementGroup = ddManagementGroup.GroupId;
      Animal.ManagementPen = ddManagementPen.PenId;
      Animal.CattleStatus = ddStatus.Value;
      Animal.Breed = ddBreed.Text;

      // With hdrEt unchecked, tagDam holds the genetic dam and the surrogate and reference are
      // blanked. With it checked, tagDam holds the surrogate and tagGeneticDam the genetic dam.
      // This matches the relabelling in hdrEt_CheckChanged.
      if (!hdrEt.Checked)
      {
        Animal.GeneticDam = tagDam.Eartag;
        Animal.EtSurrogateDam = String.Empty;
        Animal.EtRef = String.Empty;
      }
      else
      {
        Animal.GeneticDam = tagGeneticDam.Eartag;
        Animal.EtSurrogateDam = tagDam.Eartag;
        Animal.EtRef = txtEtRef.Text;
      }
      Animal.Sire = tagSire.Eartag;

      Animal.SetOnDam = tagSetOnDam.Eartag;
      Animal.CalvingEase = ddCalvingEase.Value;
      Animal.Polled = ddPolled.Value;
      Animal.Herd = ddHerd.Text;
      Animal.AssuranceScheme = ddAssurance.Value;
      Animal.Ai = hdrAi.Checked;
      // When AI is unticked, the date is stored as Constants.BLANK_DATE and the reference as
      // empty, so values left in the hidden pnlAi controls are not saved.
      Animal.AiDate = (Animal.Ai ? dtpAiDate.Value : Constants.BLANK_DATE);
      Animal.AiRef = (Animal.Ai ? txtAiRef.Text : string.Empty);
      Animal.DailyRate = numDailyRate.Value;
      Animal.TwinStatus = ddTwinStatus.Value;
      Animal.ScottishCalfScheme = ddSbcs.Value;

      Animal.PedigreePrefix = ddPedPrefix.Text;
      Animal.PedigreeName = txtPedName.Text;
      Animal.PedigreeNumber = txtPedHbn.Text;
      Animal.PedigreeRegister = ddPedRegister.Text;
      Animal.PedigreeGrade = ddPedGrade.Text;
      Animal.PedigreePercentage = numPedPercent.AsDecimal;

      Animal.Colour = ddColour.Text;
      Animal.TwinGender = ddTwinGender.Value;
      Animal.CountryOfOrigin = ddCountryOfOrigin.Country;
      Animal.ProductionType = ddProductionType.Value;
      Animal.BreedingStatus = ddBreedingStatus.Value;
      Animal.DnaNumber = txtDnaNumber.Text;
      // An empty dropdown is stored as 0 rather than whatever Value reports with nothing selected;
      // the three Birth* fields below follow the same rule.
      Animal.ParentageVerified = (ddParentageVerified.Empty ? 0 : ddParentageVerified.Value);
      Animal.CropEar = chkCropEar.Checked;

      Animal.CustomText1 = txtCustomText1.Text;
      Animal.CustomText2 = txtCustomText2.Text;
      Animal.CustomDate1 = dtpCustomDate1.Value;
      Animal.CustomNumber1 = numCustomNumber1.AsDecimal;
      Animal.CustomNumber2 = numCustomNumber2.AsDecimal;
      Animal.ToCull = chkToCull.Checked;
      Animal.AnimalFlag1 = chkFlag1.Checked;
      Animal.AnimalFlag2 = chkFlag2.Checked;
      Animal.AnimalFlag3 = chkFlag3.Checked;

      // A reason is kept only while its checkbox is ticked, so unticking a flag also clears its
      // reason on save.
      Animal.ToCullReason = (chkToCull.Checked ? ddToCull.Text : string.Empty);
      Animal.AnimalFlag1Reason = (chkFlag1.Checked ? ddFlag1.Text : string.Empty);
      Animal.AnimalFlag2Reason = (chkFlag2.Checked ? ddFlag2.Text : string.Empty);
      Animal.AnimalFlag3Reason = (chkFlag3.Checked ? ddFlag3.Text : string.Empty);

      Animal.BirthVigour = ddBirthVigour.Empty ? 0 : ddBirthVigour.Value;
      Animal.BirthSize = ddBirthSize.Empty ? 0 : ddBirthSize.Value;
      Animal.BirthCowTemperament = ddBirthCowTemperament.Empty ? 0 : ddBirthCowTemperament.Value;
      Animal.Myostatin = myostatinEditor.Value;

      Animal.AnimalNotes = pnlNotes.Notes;
      
      // Commit is the last statement in this block, so an exception from any of the updates below
      // leaves the block before Commit is reached.
      using (var trans = RalveLia.Data.Db.Farm.Connection.DbConnection)
      {
        trans.Open(true);
        Status = "Updating Animal";
        Animal.Update();

        // A changed birth date only has follow-on work for animals born on the farm. The birth
        // event's event and movement dates are both moved to the new date, and the dam named by
        // the new GeneticDam value is resynced.
        if (original.DateOfBirth != Animal.DateOfBirth && Animal.BornOnFarm)
        {
          var birth = BirthFactory.LoadAnimal(Animal.AnimalId);
          if (birth != null)
          {
            birth.EventDate = Animal.DateOfBirth;
            birth.MovementDate = Animal.DateOfBirth;
            birth.Update();
          }

          var dam = AnimalFactory.Load(Animal.GeneticDam);
          if (dam != null)
            dam.ReSync();
        }
        // The status change is recorded with today's date, not with any date entered on the form.
        if (original.CattleStatus != Animal.CattleStatus)
          StatusAlteration.RecordStatusChange(Animal.AnimalId, DateTime.Today, Animal.CattleStatus);

        Animal.ReSync();
        // The original parent eartags are passed in so the new parents held on Animal can be
        // compared with the old ones.
        Animal.UpdateParents(original.GeneticDam, original.EtSurrogateDam, original.Sire);
        // Children are updated only when breed, full pedigree name or management tag differ from
        // the stored values. Any other change leaves them untouched.
        if (original.Breed != Animal.Breed || original.FullPedigreeName != Animal.FullPedigreeName || original.ManagementTag != Animal.ManagementTag)
          Animal.UpdateChildren();

        trans.Commit();
      }
    }

    /// <summary>
    /// Tag is unboxed to bool, so every tab must have its Tag set to a bool before it can be
    /// selected. A key that matches no case still gets its Tag set to true, so it is never
    /// revisited.
    /// </summary>
    private void TabChanged(UltraTab tab)
    {
      // Initial populate flagging
      if ((bool)tab.Tag)
        return;

      // Load the tab
      switch (tab.Key)
      {
        case "Events":
          LoadEventHistory();
          break;
        case "Parentage":
          LoadParentage();
          break;
        case "Calving":
          LoadCalving();
          break;
        case "Services":
          LoadServices();
          break;
        case "Weight":
          LoadWeights();
          break;
        case "Treatments":
          LoadTreatments();
          break;
        case "Lactations":
          LoadLactations();
          break;
        case "BodyCondition":
          LoadBodyCondition();
          break;
        case "Ebv":
          LoadEbv();
          break;
        case "Financial":
          LoadFinancial();
          break;
      }

      tab.Tag = true;
    }

    /// <summary>
    /// The controls are copied to a list first, because disposing a control removes it from
    /// TabPage.Controls, which would break enumeration over the live collection. Afterwards the
    /// page is empty and its Tag is false, so the next selection rebuilds the panel.
    /// </summary>
    private void ResetTab(string key)
    {
      // clear all the controls on the tab
      foreach (Control con in tbcTabs.Tabs[key].TabPage.Controls.OfType<Control>().ToList())
      {
        con.Dispose();
      }

      tbcTabs.Tabs[key].Tag = false;
    }

    private void LoadEventHistory()
    {
      // Each Load* method returns early when its page already has a control. This is a second
      // guard beside the Tag flag, since ResetTab is the only place that empties a page.
      if (tpHistory.Controls.Count > 0)
        return;

      var at = new HistoryPanel(Animal, showViewHistoryButton);
      at.Dock = DockStyle.Fill;
      at.ResetTab += (sender, args) => ResetTab(args.Value);
      // A panel asks to open another item by storing it in LoadOnExit and setting DialogResult to
      // Abort. On a modal form this closes the form, leaving the caller to act on LoadOnExit.
      at.Navigate += (sender, item) =>
      {
        LoadOnExit = item;
        DialogResult = DialogResult.Abort;
      };
      // The panel gets the animal as currently typed, including unsaved eartag and name edits.
      at.RequestAnimal += (sender, args) => AnimalRequested();
      tpHistory.Controls.Add(at);
    }

    /// <summary>
    /// Unlike the other tabs, an existing ParentagePanel is reused, and LoadParents runs on every
    /// call with the current, unsaved parent controls. tagParent_ValueChanged clears this tab's Tag
    /// so that a parent edit re-triggers this method.
    /// </summary>
    private void LoadParentage()
    {
      ParentagePanel at;

      if (tpParentage.Controls.Count == 0)
      {
        at = new ParentagePanel(Animal);
        at.Dock = DockStyle.Fill;
        at.ResetTab += (sender, args) => ResetTab(args.Value);
        at.Navigate += (sender, item) =>
        {
          LoadOnExit = item;
          DialogResult = DialogResult.Abort;
        };
        at.RequestAnimal += (sender, args) => AnimalRequested();
        tpParentage.Controls.Add(at);
      }
      else
        at = (ParentagePanel)tpParentage.Controls[0];

      // Always call regardless
      at.LoadParents(tagSire.Eartag, tagDam.Eartag, tagGeneticDam.Eartag, hdrEt.Checked);
    }

    private void LoadCalving()
    {
      if (tpCalving.Controls.Count > 0)
        return;

      var ct = new CalvesPanel(Animal);
      ct.Dock = DockStyle.Fill;
      ct.ResetTab += (sender, args) => ResetTab(args.Value);
      ct.Navigate += (sender, item) =>
      {
        LoadOnExit = item;
        DialogResult = DialogResult.Abort;
      };
      ct.RequestAnimal += (sender, args) => AnimalRequested();
      tpCalving.Controls.Add(ct);
    }

    private void LoadServices()
    {
      if (tpServices.Controls.Count > 0)
        return;

      var st = new ServicePanel(Animal);
      st.Dock = DockStyle.Fill;
      st.ResetTab += (sender, args) => ResetTab(args.Value);
      st.Navigate += (sender, item) =>
      {
        LoadOnExit = item;
        DialogResult = DialogResult.Abort;
      };
      st.RequestAnimal += (sender, args) => AnimalRequested();
      tpServices.Controls.Add(st);
    }

    private void LoadWeights()
    {
      if (tpWeights.Controls.Count > 0)
        return;

      var wt = new WeightPanel(Animal);
      wt.Dock = DockStyle.Fill;
      wt.ResetTab += (sender, args) => ResetTab(args.Value);
      wt.Navigate += (sender, item) =>
      {
        LoadOnExit = item;
        DialogResult = DialogResult.Abort;
      };
      wt.RequestAnimal += (sender, args) => AnimalRequested();
      tpWeights.Controls.Add(wt);
    }

    private void LoadTreatments()
    {
      if (tpTreatment.Controls.Count > 0)
        return;

      var tt = new TreatmentPanel(Animal);
      tt.Dock = DockStyle.Fill;
      tt.ResetTab += (sender, args) => ResetTab(args.Value);
      tt.Navigate += (sender, item) =>
      {
        LoadOnExit = item;
        DialogResult = DialogResult.Abort;
      };
      tt.RequestAnimal += (sender, args) => AnimalRequested();
      tpTreatment.Controls.Add(tt);
    }

    private void LoadLactations()
    {
      if (tpLactation.Controls.Count > 0)
        return;

      var lt = new LactationPanel(Animal);
      lt.Dock = DockStyle.Fill;
      lt.ResetTab += (sender, args) => ResetTab(args.Value);
      lt.Navigate += (sender, item) =>
      {
        LoadOnExit = item;
        DialogResult = DialogResult.Abort;
      };
      lt.RequestAnimal += (sender, args) => AnimalRequested();
      tpLactation.Controls.Add(lt);
    }

    private void LoadBodyCondition()
    {
      if (tpBodyCondition.Controls.Count > 0)
        return;

      var bt = new BodyConditionPanel(Animal);
      bt.Dock = DockStyle.Fill;
      bt.ResetTab += (sender, args) => ResetTab(args.Value);
      bt.Navigate += (sender, item) =>
      {
        LoadOnExit = item;
        DialogResult = DialogResult.Abort;
      };
      bt.RequestAnimal += (sender, args) => AnimalRequested();
      tpBodyCondition.Controls.Add(bt);
    }

    private void LoadEbv()
    {
      if (tpEbv.Controls.Count > 0)
        return;

      var et = new EbvPanel(Animal);
      et.Dock = DockStyle.Fill;
      et.ResetTab += (sender, args) => ResetTab(args.Value);
      et.Navigate += (sender, item) =>
      {
        LoadOnExit = item;
        DialogResult = DialogResult.Abort;
      };
      et.RequestAnimal += (sender, args) => AnimalRequested();
      tpEbv.Controls.Add(et);
    }

    private void LoadFinancial()
    {
      if (tpFinancial.Controls.Count > 0)
        return;

      var ft = new FinancialPanel(Animal);
      ft.Dock = DockStyle.Fill;
      ft.ResetTab += (sender, args) => ResetTab(args.Value);
      ft.Navigate += (sender, item) =>
      {
        LoadOnExit = item;
        DialogResult = DialogResult.Abort;
      };
      ft.RequestAnimal += (sender, args) => AnimalRequested();
      tpFinancial.Controls.Add(ft);
    }

    /// <summary>
    /// A shallow copy is taken, so the four identity fields shown in the header controls can be
    /// overwritten without changing Animal itself; all other values are still those of Animal.
    /// </summary>
    private Animal AnimalRequested()
    {
      // Gives us a copy of the animal based on UI input
      var copy = Animal.ShallowCopy();
      copy.Eartag = tagEartag.Eartag;
      copy.ManagementTag = txtMTag.Text;
      copy.PedigreePrefix = ddPedPrefix.Text;
      copy.PedigreeName = txtPedName.Text;

      return copy;
    }

    #region Control Events

    // Tabs
    private void tbcTabs_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
    {
      // Every tab selection is routed through TabChanged, which skips tabs already flagged as
      // loaded.
      TabChanged(e.Tab);
    }

    private void hdrEt_CheckChanged(object sender, EventArgs e)
    {
      // The dam label becomes optional and reads "Surrogate Dam" when hdrEt is ticked. This
      // mirrors Dam_Validation, which checks tagDam only when the box is unticked.
      pnlEt.Visible = hdrEt.Checked;
      lblDam.StyleSetName = hdrEt.Checked ? "OptionalLabel" : "MandatoryLabel";
      lblDam.Text = (hdrEt.Checked ? "Surrogate Dam" : "Dam");
    }
    private void hdrAi_CheckChanged(object sender, EventArgs e)
    {
      pnlAi.Visible = hdrAi.Checked;
    }

    // Control Buttons
    private void picFindBreed_Click(object sender, EventArgs e)
    {
      ddBreed.Find();
    }

    private void btnFindColour_Click(object sender, EventArgs e)
    {
      // The colour search is limited by the breed currently chosen, and the colour text is
      // replaced only when the dialog returns OK.
      using (var frm = new frmFindColour(ddBreed.BreedCode))
      {
        if (frm.ShowDialog() == DialogResult.OK)
          ddColour.Text = frm.Colour;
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

    private void ddTwinStatus_ValueChanged(object sender, EventArgs e)
    {
      // The twin gender choices depend on the twin status. The panel is shown only for a status
      // that counts as multiple, so a single birth hides it.
      ddTwinGender.Populate(Enums.TwinGender.ValuePairs(ddTwinStatus.Value));
      pnlTwinGender.Visible = Enums.TwinStatus.IsMultiple(ddTwinStatus.Value);
    }
    private void tagParent_ValueChanged(object sender, EventArgs e)
    {
      // Clearing the flag makes the next visit to Parentage call LoadParentage again with the new
      // parent eartags.
      tbcTabs.Tabs["Parentage"].Tag = false;
    }
    #endregion

    #region Validation

    // Control
    private void dtpBirthDate_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      // None of these Validating handlers sets e.Cancel, so focus can leave a control that fails;
      // errors are only recorded through AddError and AddErrorRange.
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
    private void tagGeneticDam_Validating(object sender, CancelEventArgs e)
    {
      GeneticDam_Validation();
    }
    private void ddTwinStatus_Validating(object sender, CancelEventArgs e)
    {
      TwinStatus_Validation();
    }
    private void tagSetOnDam_Validating(object sender, CancelEventArgs e)
    {
      SetOnDam_Validation();
    }
    private void ddSbcs_Validating(object sender, CancelEventArgs e)
    {
      Sbcs_Validation();
    }
    private void ddProductionType_Validating(object sender, CancelEventArgs e)
    {
      ProductionType_Validation();
    }
    private void ddBreedingStatus_Validating(object sender, CancelEventArgs e)
    {
      BreedingStatus_Validation();
    }
    private void dtpAiDate_Validating(object sender, CancelEventArgs e)
    {
      AiDate_Validation();
    }

    // Logic

    private void BirthDate_Validation()
    {
      // Each *_Validation method clears its own control's error first, so re-validating a
      // corrected value removes the old message. All except AiDate_Validation use error group 0.
      ClearError(0, dtpBirthDate);
      if (dtpBirthDate.Empty)
        AddError(0, ValraLin.Validation.ValidationMessage.MissingEnter("Date of birth"), dtpBirthDate, lblDateOfBirth);
    }
    private void Status_Validation()
    {
      ClearError(0, ddStatus);
      if (ddStatus.Empty)
        AddError(0, ValraLin.Validation.ValidationMessage.MissingSelect("Cattle status"), ddStatus, lblCattleStatus);
    }
    private void Breed_Validation()
    {
      ClearError(0, ddBreed);
      if (ddBreed.Empty)
        AddError(0, ValraLin.Validation.ValidationMessage.MissingSelect("Breed"), ddBreed, lblBreed);
    }
    private void Dam_Validation()
    {
      ClearError(0, tagDam);
      // The dam is only checked when hdrEt is unticked. In the ticked state tagDam holds the
      // surrogate, which is treated as optional.
      if (!hdrEt.Checked)
        AddErrorRange(0, tagDam.Validation(), tagDam, lblDam);
    }
    private void Sire_Validation()
    {
      ClearError(0, tagSire);
      // The sire and set-on dam are always checked, using the rules each tag control returns from
      // Validation rather than a simple empty test.
      AddErrorRange(0, tagSire.Validation(), tagSire, lblSire);
    }
    private void GeneticDam_Validation()
    {
      ClearError(0, tagGeneticDam);
      // The genetic dam is checked only when hdrEt is ticked, which is the only state in which
      // Save reads tagGeneticDam.
      if (hdrEt.Checked)
        AddErrorRange(0, tagGeneticDam.Validation(), tagGeneticDam, lblGeneticDam);
    }
    private void TwinStatus_Validation()
    {
      ClearError(0, ddTwinStatus);
      if (ddTwinStatus.Empty)
        AddError(0, ValraLin.Validation.ValidationMessage.MissingSelect("Twin status"), ddTwinStatus, lblTwinStatus);
    }
    private void SetOnDam_Validation()
    {
      ClearError(0, tagSetOnDam);
      AddErrorRange(0, tagSetOnDam.Validation(), tagSetOnDam, lblSetOnDam);
    }
    private void Sbcs_Validation()
    {
      ClearError(0, ddSbcs);
      if (ddSbcs.Empty)
        AddError(0, ValraLin.Validation.ValidationMessage.MissingSelect("SSBSS status"), ddSbcs, lblSbcs);
    }
    private void ProductionType_Validation()
    {
      ClearError(0, ddProductionType);
      if (ddProductionType.Empty)
        AddError(0, ValraLin.Validation.ValidationMessage.MissingSelect("Production type"), ddProductionType, lblProductionType);
    }
    private void BreedingStatus_Validation()
    {
      ClearError(0, ddBreedingStatus);
      if (ddBreedingStatus.Empty)
        AddError(0, ValraLin.Validation.ValidationMessage.MissingSelect("Breeding status"), ddBreedingStatus, lblBreedingStatus);
    }
    private void AiDate_Validation()
    {
      // Uses error group 1, separate from the group 0 used by the other field checks. Nothing is
      // checked when AI is off or the birth date is empty.
      ClearError(1, dtpAiDate);
      if (hdrAi.Checked && !dtpBirthDate.Empty)
      {
        // The AI service date must be strictly earlier than the birth date. For example, an AI
        // date equal to the birth date fails the test, as does any later one.
        if (dtpAiDate.Value >= dtpBirthDate.Value)
          AddError(1, ValraLin.Validation.ValidationMessage.DateAfter("AI service date", "Date of birth"), dtpAiDate, lblAiDate);
      }
    }

    #endregion

    /// <summary>
    /// Key events are forwarded unchanged to the inherited NavigateControl.
    /// </summary>
    private void OnNavigateControl(object sender, KeyEventArgs e)
    {
      NavigateControl(sender, e);
    }
  }
}
