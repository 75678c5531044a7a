/*
 * A wizard form for recording the death of one or more cattle, collecting shared details on one
 * page and the animal list on another. Animals come from the chosen constructor's source or from
 * the Animals page toolbar, and every source adds to the extensions list. A filterable view over
 * that list feeds the grid, while validation and saving always work on the full list. Each
 * basic-details field re-checks itself when it loses focus, and the wizard re-checks the whole
 * page before moving on. Save turns each extension into a Death stamped with the shared details,
 * then writes them all through one connection before recording the batch.
 */
namespace RalveLia.Cattle.DeathItems
{
  using System;
  using RalveLia.Cattle.CsvItems;
  using frmBatchListing = ValraLin.Dialogs.Batching.frmBatchListing;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Linq;
  using System.Windows.Forms;
  using Contacts.LocationItems;
  using Contacts.PersonItems;
  using Infragistics.Win;
  using Infragistics.Win.Misc;
  using Infragistics.Win.UltraWinGrid;
  using Infragistics.Win.UltraWinToolTip;
  using ValraLin;
  using ValraLin.Data;
  using ValraLin.Data.Binding;
  using ValraLin.Data.Eartag;
  using ValraLin.Data.Hardware;
  using ValraLin.Dialogs.Batching;
  using ValraLin.Filter;
  using ValraLin.Forms;
  using ValraLin.Forms.Wizard;
  using ValraLin.Grid;
  using ValraLin.Grid.Layout;
  using ValraLin.Panels;
  using ValraLin.Validation;
  using Common.Cattle.AnimalItems;
  using ValraLin.Controls;
  using ValraLin.Controls.Editors;
  using ValraLin.Controls.NumberEditors;
  using Cattle.AnimalItems;
  using Cattle.CsvItems;
  using Cattle.DeathReasonItems;
  using Cattle.EidItems;
  using Common.Controls;
  using Data;
  using Data.Cattle;
  using Data.Cattle.Enums;
  using Data.Contacts;
  using Data.Contacts.Enums;
  using Data.Db.Farm;
  using Data.Hardware;
  using Data.Portal;
  using static Cattle.Reports.Create;
  using Images = Common.Images;
  using PhsControls = ValraLin.Controls;
  using Settings = RalveLia.Data.Settings;

  public class frmAddDeath : WizardForm
  {
    /// <summary>
    /// Wizard page indices, passed to wizard.AddPanel and matched in the validation and navigation
    /// switches. Notes is only registered when the DeathNotes setting is on, so a switch case for
    /// it may never be reached.
    /// </summary>
    private static class Page
    {
      public const int BasicDetails = 0;
      public const int Animals = 1;
      public const int Notes = 2;
      public const int Summary = 3;
    }

    #region Fields

    /// <summary>
    /// The death reason id that makes the free-text Other Reason field appear, become mandatory,
    /// and supply the saved reason text.
    /// </summary>
    private const int OtherReasonId = 28;

    /// <summary>
    /// Holds every animal chosen for the form, whatever the grid filter shows. Validation, Save and
    /// the summary count all iterate this list.
    /// </summary>
    private readonly BindingList<DeathExtension> extensions; 
    /// <summary>
    /// Filterable wrapper over extensions that the grid and counter bind to. It must be refreshed
    /// with UpdateView after extensions changes outside the grid.
    /// </summary>
    private BindingListView<DeathExtension> view;

    #endregion

    #region Constructors

    /// <summary>
    /// Starts from animals already selected elsewhere. extensions must be built before Preparation,
    /// because Preparation wraps it in the view the grid binds to; in the other constructors it
    /// starts empty.
    /// </summary>
    public frmAddDeath(List<Animal> selectedAnimals, bool crossCheckOverride = false)
    {
      InitializeComponent();

      // ReSharper disable once ArrangeObjectCreationWhenTypeEvident
      extensions = new BindingList<DeathExtension>(selectedAnimals.Select(animal => new DeathExtension(animal))
        .ToList());

      Preparation();

      // Set after Preparation, so it replaces the false value the designer gives the reporter.
      pnlDeathReporter.CrossCheckOverride = crossCheckOverride;

      // Default the moved from location if they all share the same location.
      if (selectedAnimals.Any() && selectedAnimals.All(item => item.Location == selectedAnimals.First().Location))
      {
        // Any() guards First(). For locations 5, 5, 5 the field becomes 5; for 5, 7 it keeps
        // whatever it already held.
        ddMovedFrom.LocationId = selectedAnimals.First().Location;
      }
    }

    /// <summary>
    /// Starts from EID reads. Preparation has already set the death date to today, and a session
    /// with a real date replaces it with that date's day part.
    /// </summary>
    public frmAddDeath(SessionData session, List<ReadItem> eidAnimals)
    {
      InitializeComponent();

      extensions = new BindingList<DeathExtension>();

      Preparation();

      if (session != null && session.SessionDate != Constants.BLANK_DATE)
      {
        dtpDeath.Value = session.SessionDate.Date;
      }

      AddEid(eidAnimals);
    }

    /// <summary>
    /// Starts from a saved batch, and AddBatch carries over each animal's batch weight.
    /// </summary>
    public frmAddDeath(List<AnimalBatch> batchAnimals)
    {
      InitializeComponent();

      extensions = new BindingList<DeathExtension>();

      Preparation();

      AddBatch(batchAnimals);
    }

    /// <summary>
    /// Starts from portal session items, and AddPortal also sets the death date.
    /// </summary>
    public frmAddDeath(List<PortalCattleSessionItem> portalAnimals)
    {
      InitializeComponent();

      extensions = new BindingList<DeathExtension>();

      Preparation();

      AddPortal(portalAnimals);
    }

    /// <summary>
    /// Starts from portal deaths. The first entry supplies the shared details, and each detail is
    /// copied only when checker.IsMatch passes for that field's index. The -1 and blank checks keep
    /// unset portal values from overwriting the defaults Preparation applied.
    /// </summary>
    public frmAddDeath(List<PortalCattleDeath> portalDeaths, PortalEventChecker checker)
    {
      InitializeComponent();

      extensions = new BindingList<DeathExtension>();

      Preparation();

      if (portalDeaths == null)
      {
        return;
      }

      var portalDeath = portalDeaths.First();

      if (portalDeath.PortalDeathDate != Constants.BLANK_DATE && checker.IsMatch(1))
      {
        dtpDeath.Value = portalDeath.PortalDeathDate;
      }

      if (checker.IsMatch(2))
      {
        ddDeathReason.ReasonId = portalDeath.PortalDeathReason;
      }

      if (portalDeath.MovedFrom != -1 && checker.IsMatch(3))
      {
        ddMovedFrom.LocationId = portalDeath.MovedFrom;
      }

      if (portalDeath.MovedTo != -1 && checker.IsMatch(4))
      {
        ddMovedTo.LocationId = portalDeath.MovedTo;
      }

      if (portalDeath.Haulier != -1 && checker.IsMatch(5))
      {
        ddHaulier.ContactId = portalDeath.Haulier;
      }

      if (!portalDeath.HaulierRegNo.Empty() && checker.IsMatch(6))
      {
        ddHaulierRegNo.Text = portalDeath.HaulierRegNo;
      }

      // Every portal death becomes an extension that carries its own note.
      foreach (var item in portalDeaths)
      {
        extensions.Add(new DeathExtension(item.Animal, item.DeathNote));
      }
    }

    #endregion

    #region Properties

    /// <summary>
    /// Builds a fresh list from GetDeath on each read. Save reads it twice, once for the write loop
    /// and once for the batch ids.
    /// </summary>
    public List<Death> Deaths => extensions.Select(item => item.GetDeath()).ToList();

    #endregion

    #region Methods

    /// <summary>
    /// Shared setup that every constructor runs right after InitializeComponent. It binds the grid,
    /// loads the button images, applies the default values and registers the wizard pages.
    /// </summary>
    private void Preparation()
    {
      SetHeader("Add Death");
      // Concatenating the type gives its full name plus ".Animals", and this key is used to load
      // and save the user's grid layout.
      gridAnimals.LayoutName = GetType()
                               + ".Animals";

      gridAnimals.DataSource =
        view = new BindingListView<DeathExtension>(extensions);

      ctrAnimals.List = view;

      btnAddAnimal.LoadImages(ValraLin.Images.Size24x24.Normal.Add, ValraLin.Images.Size24x24.Hot.Add);
      btnBatch.LoadImages(Images.Size24x24.Normal.Open, Images.Size24x24.Hot.Open);
      btnEid.LoadImages(Images.Size24x24.Normal.EidReader, Images.Size24x24.Hot.EidReader);
      btnCsv.LoadImages(ValraLin.Images.Size24x24.Normal.Spreadsheet, ValraLin.Images.Size24x24.Hot.Spreadsheet);
      btnPopulate.LoadImages(Images.Size24x24.Normal.Fill, Images.Size24x24.Hot.Fill);
      btnPrint.LoadImages(ValraLin.Images.Size24x24.Normal.Print, ValraLin.Images.Size24x24.Hot.Print);
      btnGridSetup.LoadImages(Images.Size24x24.Normal.GridSetup, Images.Size24x24.Hot.GridSetup);
      btnClear.LoadImages(ValraLin.Images.Size24x24.Normal.Clear, ValraLin.Images.Size24x24.Hot.Clear);
      btnDeathNotificationLetter.LoadImages(Images.Size24x24.Normal.Letter, Images.Size24x24.Hot.Letter);

      pnlOtherReason.Visible = false;
      // Default death date; the session and portal constructors may overwrite it afterwards.
      dtpDeath.Value = DateTime.Today;
      dtpDeparture.Clear();
      // Destination, haulier and the two removal checkboxes take their defaults from settings.
      // OnClickSettings compares against these values later when the settings change.
      ddMovedTo.LocationId = Settings.Cattle.DeathDestination;
      ddHaulier.ContactId = Settings.Cattle.DeathHaulier;
      chkRemoveMGroup.Checked = Settings.Cattle.DeathMGroupRemove;
      chkRemoveMPen.Checked = Settings.Cattle.DeathMPenRemove;

      wizard.AddPanel(Page.BasicDetails, pnlBasicDetails);
      wizard.AddPanel(Page.Animals, pnlAnimals);
      if (Settings.Cattle.WizardPage.DeathNotes)
      {
        wizard.AddPanel(Page.Notes, pnlNotes);
      }

      wizard.AddPanel(Page.Summary, pnlSummary);

      ActiveControl = dtpDeath;
    }

    /// <summary>
    /// Clears the page's errors first, so only problems still present after the six field checks
    /// remain. Each check also runs alone from its control's Validating handler.
    /// </summary>
    private bool ValidationBasicDetails()
    {
      this.ClearErrors(Page.BasicDetails);

      // Mandatory
      DepartureDate_Validation();
      DeathReason_Validation();
      OtherReason_Validation();
      MovedFrom_Validation();
      MovedTo_Validation();
      Haulier_Validation();

      return CheckValidation(Page.BasicDetails);
    }

    /// <summary>
    /// Checks the animal list. An empty list raises a minimum-count error and skips the per-animal
    /// checks entirely.
    /// </summary>
    private bool ValidationAnimals()
    {
      this.Status = "Validating";
      this.ClearErrors(Page.Animals);

      if (!extensions.Any())
      {
        this.AddError(Page.Animals, ValidationMessage.Minimum("Animal", 0));
      }
      else
      {
        // One call gets on-farm status for all animal ids on the death date, keyed by AnimalId. An
        // id that is missing from the result counts the same as not on farm.
        var onFarm = AnimalFactory.OnFarmAt(dtpDeath.Value, extensions.Select(item => item.AnimalId).ToArray());

        gridAnimals.ClearErrors();
        ProgressStart(extensions.Count);

        // Every animal is checked, including any hidden by the filter. Each error is attached to the
        // animal's grid row when that row is shown. Column 0 holds the date-of-birth error and
        // column 1 the on-farm error.
        foreach (var item in extensions)
        {
          // Rows are matched to extensions by object identity, so a row is found only for the same
          // list object the grid holds.
          var row = gridAnimals.Rows.Cast<UltraGridRow>().FirstOrDefault(r => ReferenceEquals(r.ListObject, item));

          // A birth date equal to the death date passes; only a later birth date is an error.
          if (item.DateOfBirth > dtpDeath.Value)
          {
            this.AddError(Page.Animals, new ValidationItem(item.Eartag + " - Date of birth cannot be after date of death"));

            if (row != null)
            {
              gridAnimals.AddError(row, 0, "Date of birth cannot be after date of death");
            }
          }

          if (!onFarm.TryGetValue(item.AnimalId, out var value) || !value)
          {
            this.AddError(Page.Animals, new ValidationItem(item.Eartag + " - Was not on farm on " + dtpDeath.ShortDate, 1));

            if (row != null)
            {
              gridAnimals.AddError(row, 1, "This animal was not on farm on " + dtpDeath.ShortDate);
            }
          }

          this.ProgressOne();
        }

        // Groups the full list by eartag and keeps the tags seen more than once. For tags A, B, A
        // this reports "A is in the death list 2 times", and B is not mentioned. Only the barcode
        // path blocks duplicates on entry, so this is where duplicates from other sources are
        // caught.
        var repeats = (from x in extensions
                       group x by x.Eartag
                         into g
                       let count = g.Count()
                       where count > 1
                       select new { g.Key, count });

        foreach (var eTagFrequency in repeats)
        {
          this.AddError(Page.Animals, new ValidationItem(
                                $"{eTagFrequency.Key} is in the death list {eTagFrequency.count} times"));
        }
      }

      this.Status = string.Empty;
      return CheckValidation(Page.Animals);
    }

    /// <summary>
    /// Runs in two passes. First each extension is committed to a Death and stamped with the shared
    /// page values, then the deaths are written through one connection. All deaths in this run get
    /// the same event group id.
    /// </summary>
    protected override void Save()
    {
      this.Status = "Preparing Save";
      var groupId = EventFactory.NextGroupId();
      // The haulage editor is asked for a per-animal amount given the animal count, and that same
      // amount is stored on every death.
      var haulageCostEach = numHaulageCost.GetPerUnit(extensions.Count);

      foreach (var item in extensions)
      {
        var death = item.Commit();
        death.EventGroup = groupId;
        death.EventDate = dtpDeath.Value;
        // The shared notes from the Notes page are joined with each animal's own note.
        death.EventNotes = item.JoinNotes(pnlNotes.Notes);
        death.CattleStatusAtEvent = death.Animal.CattleStatus;
        death.MovedFrom = ddMovedFrom.LocationId;
        death.MovedTo = ddMovedTo.LocationId;
        death.MovementDate = dtpDeparture.Value;
        death.Haulier = ddHaulier.ContactId;
        death.HaulierRegNo = ddHaulierRegNo.Text;
        death.HaulageCost = haulageCostEach;
        // With the other-reason id the typed text is saved; any other id saves the reason's
        // display text. ReasonId is stored either way.
        death.Reason = ddDeathReason.ReasonId == OtherReasonId ? ddOtherReason.Text : DeathReason.ToString(ddDeathReason.ReasonId);
        death.ReasonId = ddDeathReason.ReasonId;

        if (chkRemoveMGroup.Checked)
        {
          // -1 is the same value the portal constructor treats as unset for locations and haulier.
          death.ManagementGroup = -1;
        }

        if (chkRemoveMPen.Checked)
        {
          death.ManagementPen = -1;
        }
      }

      ProgressStart(extensions.Count);

      // Main transaction setup
      using (var conn = Connection.DbConnection)
      {
        conn.Open(true);

        this.Status = "Recording Deaths";
        // For each death the animal and the death are updated, then the animal is resynced, before
        // the reporter and the scheme manager see the death.
        foreach (var item in Deaths)
        {
          item.Animal.Update();
          item.Update();
          item.Animal.ReSync();

          pnlDeathReporter.Save(item);

          Globals.SchemeManager.CattleEventAdded(item);

          ProgressOne();
        }

        ProgressEnd();

        // The batch is recorded on the same connection before Commit, using the ids of the deaths
        // just written.
        chkBatch.SaveBatch(conn, 102, Deaths.Select(item => item.AnimalId));

        conn.Commit();
      }
    }

    /// <summary>
    /// Default grid layout, used when no saved layout exists and when grid setup resets. Each Add
    /// passes layoutTable.Count, so columns are numbered in the order these lines appear. The
    /// widths match the StaticWidth values in gridAnimals_InitializeLayout.
    /// </summary>
    protected GridLayoutTable DefaultLayout()
    {
      var layoutTable = new GridLayoutTable();

      layoutTable.Add("AnimalId", true, layoutTable.Count, 75, "AnimalId");
      layoutTable.Add("Errors", false, layoutTable.Count, 24, string.Empty);
      layoutTable.Add("Eartag", false, layoutTable.Count, 135, "Eartag");
      layoutTable.Add("ManagementTag", true, layoutTable.Count, 75, "MTag");
      layoutTable.Add("DateOfBirth", true, layoutTable.Count, 95, "DOB");
      layoutTable.Add("CattleStatus", true, layoutTable.Count, 105, "Status");
      layoutTable.Add("Breed", true, layoutTable.Count, 55, "Breed");
      layoutTable.Add("Weight", true, layoutTable.Count, 75, "Weight");
      layoutTable.Add("DisposalCost", true, layoutTable.Count, 75, "Disposal");
      layoutTable.Add("Remove", false, layoutTable.Count, 24, string.Empty);

      return layoutTable;
    }

    #endregion

    #region Events

    /// <summary>
    /// F4 opens the animal finder, but only while the Animals page is showing.
    /// </summary>
    protected override void OnKeyUp(KeyEventArgs e)
    {
      base.OnKeyUp(e);

      if (e.KeyCode == Keys.F4 && wizard.Current == Page.Animals)
      {
        AddAnimal();
      }
    }

    /// <summary>
    /// After the settings dialog is accepted, a field is moved to the new default only if it still
    /// holds the old default, so values the user entered are kept. The Notes page is then shown or
    /// hidden to match the setting.
    /// </summary>
    protected override void OnClickSettings(EventArgs e)
    {
      base.OnClickSettings(e);

      using (var frm = new frmAddDeathSettings())
      {
        if (frm.ShowDialog() != DialogResult.OK)
        {
          return;
        }

        // If they change the default location or haulier, then update the form
        // Don't update the form if the user input a custom value for the location/haulier though
        if (ddMovedTo.LocationId == frm.OriginalMovedTo)
        {
          ddMovedTo.LocationId = Settings.Cattle.DeathDestination;
        }

        if (ddHaulier.ContactId == frm.OriginalHaulier)
        {
          ddHaulier.ContactId = Settings.Cattle.DeathHaulier;
        }

        if (chkRemoveMGroup.Checked == frm.OriginalManagementGroupRemove)
        {
          chkRemoveMGroup.Checked = Settings.Cattle.DeathMGroupRemove;
        }

        if (chkRemoveMPen.Checked == frm.OriginalManagementPenRemove)
        {
          chkRemoveMPen.Checked = Settings.Cattle.DeathMPenRemove;
        }

        PageVisibility(Page.Notes, Settings.Cattle.WizardPage.DeathNotes, pnlNotes);
      }
    }

    protected override void OnFormClosing(FormClosingEventArgs e)
    {
      base.OnFormClosing(e);

      // Persists the grid layout under the name set in Preparation.
      gridAnimals.SaveLayout();
    }

    /// <summary>
    /// Only the first two pages have checks; Notes and Summary leave e.Passed as the base set it.
    /// </summary>
    protected override void OnWizardValidation(WizardValidationEventArgs e)
    {
      base.OnWizardValidation(e);

      switch (e.Index)
      {
        case Page.BasicDetails:

          e.Passed = ValidationBasicDetails();
          break;

        case Page.Animals:

          e.Passed = ValidationAnimals();
          break;

      }
    }

    protected override void OnWizardAfterNavigation(WizardAfterNavigationEventArgs e)
    {
      base.OnWizardAfterNavigation(e);

      switch (e.Index)
      {
        case Page.BasicDetails:

          ReSizeForm(384);
          ActiveControl = dtpDeath;
          break;

        case Page.Animals:

          // The form grows with the grid. If CombinedWidth returns 300, the width is 300 + 135 + 6
          // + 24 = 465; if it returns 150, the sum of 315 is raised to the 384 minimum.
          ReSizeForm(Math.Max(384,
            gridAnimals.DisplayLayout.Bands[0].CombinedWidth("Eartag") + 135 + 6 + 24));
          break;

        case Page.Notes:

          ReSizeForm(384);
          ActiveControl = pnlNotes;
          break;

        case Page.Summary:

          ReSizeForm(384);
          // The summary count is the full list's count, not the filtered view's.
          summaryBox.Fill(extensions.Count, "Date: " + dtpDeath.ShortDate, "From: " + ddMovedFrom.Text, "To: " + ddMovedTo.Text);
          break;

      }
    }

    /// <summary>
    /// A null list is ignored. Each read's animal is cast to Animal and appended without a
    /// duplicate check.
    /// </summary>
    private void AddEid(List<ReadItem> tags)
    {
      if (tags == null)
      {
        return;
      }

      foreach (var readItem in tags)
      {
        AddAnimal((Animal)readItem.Animal);
      }
    }

    /// <summary>
    /// Copies each batch entry's weight onto its new extension. The caller refreshes the view.
    /// </summary>
    private void AddBatch(List<AnimalBatch> batchAnimals)
    {
      if (batchAnimals == null)
      {
        return;
      }

      foreach (var item in batchAnimals)
      {
        var extension = new DeathExtension(item.Animal);
        extension.Weight = item.BatchWeight;

        extensions.Add(extension);
      }
    }

    private void AddPortal(IEnumerable<PortalCattleSessionItem> portalAnimals)
    {
      if (portalAnimals == null)
      {
        return;
      }

      // The first item's day sets the death date for every animal. An empty sequence falls back to
      // today through the null-conditional chain.
      dtpDeath.Value = portalAnimals.FirstOrDefault()?.TimeStamp.Date ?? DateTime.Today; // For the whole batch

      foreach (var item in portalAnimals)
      {
        var extension = new DeathExtension(item.Animal);
        extension.Weight = item.DataWeight; // Singular

        extensions.Add(extension);
      }
    }

    /// <summary>
    /// Adds the animal picked in the finder dialog and refreshes the view; a cancelled dialog
    /// changes nothing.
    /// </summary>
    private void AddAnimal()
    {
      using (var frm = new frmFindAnimal())
      {
        if (frm.ShowDialog() != DialogResult.OK)
        {
          return;
        }

        AddAnimal(frm.Selected);

        view.UpdateView();
      }
    }

    private void AddAnimal(Animal animal)
    {
      extensions.Add(new DeathExtension(animal));
    }

    /// <summary>
    /// Returns No when there is nothing to clear, so importing callers carry on. No keeps the list
    /// and the import appends to it. Cancel tells callers to abort, and only Yes empties the list.
    /// </summary>
    private DialogResult ClearAnimals()
    {
      if (!extensions.Any())
      {
        return DialogResult.No;
      }

      // Warn the user about overwriting the current animal list
      var result =
        PhsMessageDialog.Show("Clear Animals", "Would you like to clear the current list of animals",
          MessageBoxButtons.YesNoCancel,
          MessageBoxIcon.Question);

      if (result != DialogResult.Yes)
      {
        return result;
      }

      extensions.Clear();
      view.UpdateView();

      return result;
    }

    private void btnAddAnimal_Click(object sender, EventArgs e)
    {
      AddAnimal();
    }

    /// <summary>
    /// Unparsable barcodes are ignored. A tag already in the list, or one with no matching animal,
    /// produces a message instead of an addition. The view is refreshed whichever branch runs.
    /// </summary>
    private void BarcodeReader_BarcodeRead(object sender, BarcodeReadEventArgs e)
    {
      var barcode = Barcode.Parse(e.Barcode);

      if (barcode == null)
      {
        return;
      }

      var etg = TagParser.ParseTag(barcode.Eartag);

      // Matching uses the parsed tag's Wysiwyg form against each extension's eartag.
      if (extensions.FirstOrDefault(item => item.Eartag == etg.Wysiwyg) != null)
      {
        PhsMessageDialog.Show("Barcode Read", "This animal already exists in the current list", MessageBoxButtons.OK,
          MessageBoxIcon.Asterisk);
      }
      else
      {
        var animal = AnimalFactory.Load(etg.Wysiwyg);

        if (animal == null)
        {
          PhsMessageDialog.Show("Barcode Read", "No animal with eartag " + etg.Wysiwyg + " can be found",
            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        else
        {
          AddAnimal(animal);
        }
      }

      view.UpdateView();
    }

    /// <summary>
    /// Batch, EID and CSV imports all run ClearAnimals first and stop only on Cancel. Each
    /// refreshes the view even when its dialog is cancelled.
    /// </summary>
    private void btnBatch_Click(object sender, EventArgs e)
    {
      if (ClearAnimals() == DialogResult.Cancel)
      {
        return;
      }

      using (var frm = new frmBatchListing(102, Connection.GetConnection))
      {
        if (frm.ShowDialog() == DialogResult.OK)
        {
          AddBatch(AnimalBatchFactory.LoadBatch(frm.Selected.BatchId));
        }
      }

      view.UpdateView();
    }

    private void btnEid_Click(object sender, EventArgs e)
    {
      if (ClearAnimals() == DialogResult.Cancel)
      {
        return;
      }

      using (var frm = new frmRead(true))
      {
        if (frm.ShowDialog() == DialogResult.OK)
        {
          AddEid(frm.Tags);
        }
      }

      view.UpdateView();
    }

    private void btnCsv_Click(object sender, EventArgs e)
    {
      if (ClearAnimals() == DialogResult.Cancel)
      {
        return;
      }

      using (var dlg = new OpenFileDialog())
      {
        dlg.Title = "Import CSV";
        dlg.Filter =
          "Comma Separated Formats (*.csv, *.txt, *.xls, *.xlsx)|*.csv;*.txt;*.xls;*.xlsx|All Files (*.*)|*.*";

        if (dlg.ShowDialog() == DialogResult.OK)
        {
          using (var frm = new frmImportCsv(dlg.FileName, true))
          {
            if (frm.ShowDialog() == DialogResult.OK)
            {
              // CSV rows come back as read items and go through the same path as EID reads.
              AddEid(frm.ReadItems);
            }
          }
        }
      }

      view.UpdateView();
    }

    private void btnPopulate_Click(object sender, EventArgs e)
    {
      // Close any open lists incase the user tries to revert changes by pressing escape.
      gridAnimals.PerformAction(UltraGridAction.ExitEditMode);

      // The populate dialog receives the list itself, and the view is refreshed only when the
      // dialog returns OK.
      using (var frm = new frmPopulateDeath(extensions))
      {
        if (frm.ShowDialog() == DialogResult.OK)
        {
          view.UpdateView();
        }
      }
    }

    private void btnPrint_Click(object sender, EventArgs e)
    {
      gridAnimals.PrintGrid();
    }

    private void btnGridSetup_Click(object sender, EventArgs e)
    {
      // The Errors and Remove columns are passed separately from the data columns, and
      // DefaultLayout serves as the reset source.
      using (var frm = new frmSetup(gridAnimals, ftrAnimals, DefaultLayout, false,
        "Errors", "Remove"))
      {
        frm.ShowDialog();
      }

      // Applies the same width formula as the Animals page, but with a minimum of 374.
      ReSizeForm(Math.Max(374,
        gridAnimals.DisplayLayout.Bands[0].CombinedWidth("Eartag") + 135 + 6 + 24));
    }

    private void btnClear_Click(object sender, EventArgs e)
    {
      ClearAnimals();
    }

    /// <summary>
    /// Adds the error and remove columns, sets editors, widths and read-only columns, then loads
    /// the saved layout. The filter strip is linked to the grid after that load.
    /// </summary>
    private void gridAnimals_InitializeLayout(object sender, InitializeLayoutEventArgs e)
    {
      var gridBand = e.Layout.Bands[0];

      gridBand.AddColumnErrors();
      gridBand.AddColumnRemove();

      // Editors
      gridBand.Columns["Weight"].EditorComponent = gridBand.CreateDecimalEditor(false, 2);
      gridBand.Columns["DisposalCost"].EditorComponent = gridBand.CreatreCurrencyEditor();

      // Widths
      gridBand.Columns["Eartag"].Width = 135;
      gridBand.Columns["ManagementTag"].StaticWidth(75);
      gridBand.Columns["DateOfBirth"].StaticWidth(95);
      gridBand.Columns["CattleStatus"].StaticWidth(105);
      gridBand.Columns["Breed"].StaticWidth(55);
      gridBand.Columns["Weight"].StaticWidth(75);
      gridBand.Columns["DisposalCost"].StaticWidth(75);

      gridBand.Columns["CattleStatus"].CreateValueList(CattleStatus.ValuePairs());

      gridBand.CellAppearance(Settings.Application.EditColour, HAlign.Right, "Weight", "DisposalCost");
      // Animal identity columns are disabled and skipped by Tab, which leaves Weight and
      // DisposalCost as the only editable cells.
      gridBand.CellActivation(Activation.Disabled, "Eartag", "ManagementTag", "DateOfBirth", "CattleStatus", "Breed");
      gridBand.TabStopColumns(false, "Eartag", "ManagementTag", "DateOfBirth", "CattleStatus", "Breed");

      e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;

      // Load the users grid layout
      gridAnimals.LoadLayout(true, DefaultLayout);
      ftrAnimals.Grid = gridAnimals;
    }

    private void gridAnimals_ClickCell(object sender, ClickCellEventArgs e)
    {
      // Removing needs a Yes answer, and the row's list object is removed from the full list.
      if (e.Cell.Column.Key == "Remove")
      {
        // Confirmation
        var item = (DeathExtension)e.Cell.Row.ListObject;

        if (PhsMessageDialog.Show("Remove",
              "Are you sure you want to remove animal " + item.Eartag + " from the death list?",
              MessageBoxButtons.YesNo,
              MessageBoxIcon.Question) != DialogResult.Yes)
        {
          return;
        }

        extensions.Remove(item);
        view.UpdateView();
      }
    }

    private void gridAnimals_AfterCellListCloseUp(object sender, CellEventArgs e)
    {
      // Leaving edit mode when a cell list closes commits the picked value before Tab moves on to
      // the next cell.
      gridAnimals.PerformAction(UltraGridAction.ExitEditMode);
      gridAnimals.PerformAction(UltraGridAction.NextCellByTab);
    }

    /// <summary>
    /// Builds minimal deaths holding only the eartag and death date for every listed animal,
    /// including any hidden by the filter.
    /// </summary>
    private void btnDeathNotificationLetter_Click(object sender, EventArgs e)
    {
      var animalList = new List<Death>();

      foreach (var animal in extensions)
      {
        animalList.Add(new Death { Eartag = animal.Eartag, EventDate = dtpDeath.Value });
      }

      DeathNotificationLetter(animalList);
    }

    private void ddMovedFrom_ValueChanged(object sender, EventArgs e)
    {
      // The reporter panel recalculates whenever the source location changes.
      pnlDeathReporter.Calculate(ddMovedFrom.SelectedLocation());
    }

    private void ddDeathReason_ValueChanged(object sender, EventArgs e)
    {
      pnlOtherReason.Visible = ddDeathReason.ReasonId == OtherReasonId;
    }

    /// <summary>
    /// Fills in details from the chosen haulier contact. The reg no is only overwritten when the
    /// contact has one, and a zero haulage cost leaves the cost editor as it is.
    /// </summary>
    private void ddHaulier_ValueChanged(object sender, EventArgs e)
    {
      var person = Globals.Contacts.FirstOrDefault(item => item.ContactId == ddHaulier.ContactId);

      if (person == null)
      {
        return;
      }

      if (!person.VehicleReg.Empty())
      {
        ddHaulierRegNo.Text = person.VehicleReg;
      }

      if (person.HaulageCostCattle == decimal.Zero)
      {
        return;
      }

      numHaulageCost.RawValue = person.HaulageCostCattle;
      numHaulageCost.Mode = person.HaulageCostCattleEach ? PriceEditor.PriceMode.Each : PriceEditor.PriceMode.Each;
    }

    private void ftrAnimals_FilterChanged(object sender, FilterChangeEventArgs e)
    {
      // Filtering changes only what the grid shows; hidden animals are still validated and saved.
      view.Filter = e.FilterString;
    }

    /// <summary>
    /// Changing either date re-runs the departure check, since that rule compares the two dates.
    /// </summary>
    private void dtpDeath_Validating(object sender, CancelEventArgs e)
    {
      DepartureDate_Validation();
    }

    private void dtpDepartureDate_Validating(object sender, CancelEventArgs e)
    {
      DepartureDate_Validation();
    }

    private void ddDeathReason_Validating(object sender, CancelEventArgs e)
    {
      DeathReason_Validation();
    }

    private void ddOtherReason_Validating(object sender, CancelEventArgs e)
    {
      OtherReason_Validation();
    }

    private void ddMovedFrom_Validating(object sender, CancelEventArgs e)
    {
      MovedFrom_Validation();
    }

    private void ddMovedTo_Validating(object sender, CancelEventArgs e)
    {
      MovedTo_Validation();
    }

    private void ddHaulier_Validating(object sender, CancelEventArgs e)
    {
      Haulier_Validation();
    }

    /// <summary>
    /// A departure date earlier than the death date is an error, while the same day passes. Each
    /// field check first clears its own error, so running it again never stacks messages.
    /// </summary>
    private void DepartureDate_Validation()
    {
      this.ClearError(Page.BasicDetails, dtpDeparture);

      if (dtpDeparture.Value < dtpDeath.Value)
      {
        this.AddError(Page.BasicDetails,
          ValidationMessage.DateBefore("Departure date", "Death date", 0),
          dtpDeparture, lblDeparture);
      }
    }

    private void DeathReason_Validation()
    {
      this.ClearError(Page.BasicDetails, ddDeathReason);

      if (ddDeathReason.Empty)
      {
        this.AddError(Page.BasicDetails,
          ValidationMessage.MissingSelect("Reason for death", 0),
          ddDeathReason, lblDeathReason);
      }
    }

    /// <summary>
    /// The free-text reason is required only while the other-reason id is selected.
    /// </summary>
    private void OtherReason_Validation()
    {
      this.ClearError(Page.BasicDetails, ddOtherReason);

      if (ddDeathReason.ReasonId == OtherReasonId && ddOtherReason.Text.Empty())
      {
        this.AddError(Page.BasicDetails,
          ValidationMessage.MissingEnter("Reason for death", 0),
          ddOtherReason, lblOtherReason);
      }
    }

    private void MovedFrom_Validation()
    {
      this.ClearError(Page.BasicDetails, ddMovedFrom);

      if (ddMovedFrom.Empty)
      {
        this.AddError(Page.BasicDetails,
         ValidationMessage.MissingSelect("Location moved from", 0),
         ddMovedFrom, lblMovedFrom);
      }
    }

    private void MovedTo_Validation()
    {
      this.ClearError(Page.BasicDetails, ddMovedTo);

      if (ddMovedTo.Empty)
      {
        this.AddError(Page.BasicDetails,
         ValidationMessage.MissingSelect("Location moved to", 0),
         ddMovedTo, lblMovedTo);
      }
    }

    private void Haulier_Validation()
    {
      this.ClearError(Page.BasicDetails, ddHaulier);

      if (ddHaulier.Empty)
      {
        this.AddError(Page.BasicDetails,
         ValidationMessage.MissingSelect("Haulier", 0),
         ddHaulier, lblHaulier);
      }
    }

    /// <summary>
    /// Shared KeyUp handler that lets the wizard's keyboard navigation move between the detail
    /// controls.
    /// </summary>
    private void OnNavigateControl(object sender, KeyEventArgs e)
    {
      this.NavigateControl(sender, e);
    }

    #endregion

    #region Designer

    private System.ComponentModel.IContainer components;
    private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
    private Infragistics.Win.Misc.UltraLabel ultraLabel27;
    private ValraLin.Controls.DropDowns.MemoryDropDown ddHaulierRegNo;
    private Infragistics.Win.Misc.UltraLabel lblDeparture;
    private Infragistics.Win.Misc.UltraLabel lblDeathDate;
    private Infragistics.Win.Misc.UltraLabel ultraLabel43;
    private ValraLin.Controls.NumberEditors.PriceEditor numHaulageCost;
    private Infragistics.Win.Misc.UltraPanel panel8;
    private Infragistics.Win.Misc.UltraPanel pnlAnimals;
    private ValraLin.Grid.PhsEditGrid gridAnimals;
    private ValraLin.Panels.NotesSingle pnlNotes;
    private ValraLin.Controls.Editors.DateEditor dtpDeath;
    private ValraLin.Controls.Editors.DateEditor dtpDeparture;
    private Infragistics.Win.Misc.UltraPanel pnlSummary;
    private Infragistics.Win.Misc.UltraPanel ultraPanel3;
    private ValraLin.Controls.DialogSectionHeader hdrPedigree;
    private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
    private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
    private ValraLin.Controls.DialogSectionHeader dialogSectionHeader4;
    private RalveLia.Contacts.LocationItems.LocationDropDown ddMovedTo;
    private RalveLia.Contacts.PersonItems.PersonDropDown ddHaulier;
    private Infragistics.Win.Misc.UltraLabel lblDeathReason;
    private ValraLin.Controls.DropDowns.MemoryDropDown ddOtherReason;
    private Infragistics.Win.Misc.UltraPanel ultraPanel1;
    private Infragistics.Win.Misc.UltraLabel ultraLabel1;
    private ValraLin.Controls.Buttons.ImageButton btnDeathNotificationLetter;
    private ValraLin.Controls.DialogSectionHeader dialogSectionHeader5;
    private RalveLia.Contacts.LocationItems.LocationDropDown ddMovedFrom;
    private Infragistics.Win.Misc.UltraPanel ultraPanel2;
    private ValraLin.Controls.Buttons.ImageButton btnEid;
    private ValraLin.Controls.Buttons.ImageButton btnClear;
    private ValraLin.Controls.Buttons.ImageButton btnBatch;
    private ValraLin.Controls.Buttons.ImageButton btnAddAnimal;
    private ValraLin.Controls.BarcodeReader BarcodeReader;
    private ValraLin.Controls.Buttons.ImageButton btnGridSetup;
    private ValraLin.Controls.Labels.BindingListCounter ctrAnimals;
    private ValraLin.Filter.Strip ftrAnimals;
    private ValraLin.Controls.SummaryBox summaryBox;
    private ValraLin.Controls.Buttons.ImageButton btnPrint;
    private RalveLia.Common.Controls.DialogBatcher chkBatch;
    private System.Windows.Forms.Panel pnlOtherReason;
    private System.Windows.Forms.Panel panel2;
    private Infragistics.Win.Misc.UltraLabel lblOtherReason;
    private RalveLia.Cattle.DeathReasonItems.DeathReasonDropDown ddDeathReason;
    private System.Windows.Forms.Label label1;
    private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkRemoveMGroup;
    private DeathReporter pnlDeathReporter;
    private System.Windows.Forms.Label label2;
    private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkRemoveMPen;
    private ValraLin.Controls.Buttons.ImageButton btnCsv;
    private ValraLin.Controls.Buttons.ImageButton btnPopulate;
    private RalveLia.Contacts.LocationItems.LocationPrompt lblMovedFrom;
    private RalveLia.Contacts.LocationItems.LocationPrompt lblMovedTo;
    private RalveLia.Contacts.PersonItems.HaulierPrompt lblHaulier;

    /// <summary>
    /// Disposes the designer's component container before the base form is disposed.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }

      base.Dispose(disposing);
    }

    /// <summary>
    /// Creates and lays out the controls and wires their event handlers. The constructors call it
    /// before Preparation, because Preparation uses the grid, editors and wizard panels created
    /// here.
    /// </summary>
    private void InitializeComponent()
    {
      Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
      Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
      Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Print Grid", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
      Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Populate Values", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
      Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Import CSV File", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
      Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Grid Setup", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
      Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo5 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("EID Reader", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
      Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo6 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Clear Animals", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
      Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo7 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Open Batch", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
      Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo8 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Barcode Reader", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
      Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo9 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Add Animal", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
      Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
      this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
      this.panel2 = new System.Windows.Forms.Panel();
      this.lblHaulier = new RalveLia.Contacts.PersonItems.HaulierPrompt();
      this.ddHaulier = new RalveLia.Contacts.PersonItems.PersonDropDown();
      this.lblMovedTo = new RalveLia.Contacts.LocationItems.LocationPrompt();
      this.ddMovedTo = new RalveLia.Contacts.LocationItems.LocationDropDown();
      this.lblMovedFrom = new RalveLia.Contacts.LocationItems.LocationPrompt();
      this.ddMovedFrom = new RalveLia.Contacts.LocationItems.LocationDropDown();
      this.ultraLabel27 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel43 = new Infragistics.Win.Misc.UltraLabel();
      this.ddHaulierRegNo = new ValraLin.Controls.DropDowns.MemoryDropDown();
      this.numHaulageCost = new ValraLin.Controls.NumberEditors.PriceEditor();
      this.pnlOtherReason = new System.Windows.Forms.Panel();
      this.lblOtherReason = new Infragistics.Win.Misc.UltraLabel();
      this.ddOtherReason = new ValraLin.Controls.DropDowns.MemoryDropDown();
      this.panel8 = new Infragistics.Win.Misc.UltraPanel();
      this.ddDeathReason = new RalveLia.Cattle.DeathReasonItems.DeathReasonDropDown();
      this.lblDeathReason = new Infragistics.Win.Misc.UltraLabel();
      this.dtpDeparture = new ValraLin.Controls.Editors.DateEditor();
      this.dtpDeath = new ValraLin.Controls.Editors.DateEditor();
      this.lblDeathDate = new Infragistics.Win.Misc.UltraLabel();
      this.lblDeparture = new Infragistics.Win.Misc.UltraLabel();
      this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
      this.pnlAnimals = new Infragistics.Win.Misc.UltraPanel();
      this.gridAnimals = new ValraLin.Grid.PhsEditGrid();
      this.ftrAnimals = new ValraLin.Filter.Strip();
      this.ctrAnimals = new ValraLin.Controls.Labels.BindingListCounter();
      this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
      this.btnPrint = new ValraLin.Controls.Buttons.ImageButton();
      this.btnPopulate = new ValraLin.Controls.Buttons.ImageButton();
      this.btnCsv = new ValraLin.Controls.Buttons.ImageButton();
      this.btnGridSetup = new ValraLin.Controls.Buttons.ImageButton();
      this.btnEid = new ValraLin.Controls.Buttons.ImageButton();
      this.btnClear = new ValraLin.Controls.Buttons.ImageButton();
      this.btnBatch = new ValraLin.Controls.Buttons.ImageButton();
      this.BarcodeReader = new ValraLin.Controls.BarcodeReader();
      this.btnAddAnimal = new ValraLin.Controls.Buttons.ImageButton();
      this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
      this.pnlNotes = new ValraLin.Panels.NotesSingle();
      this.pnlSummary = new Infragistics.Win.Misc.UltraPanel();
      this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
      this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
      this.btnDeathNotificationLetter = new ValraLin.Controls.Buttons.ImageButton();
      this.dialogSectionHeader5 = new ValraLin.Controls.DialogSectionHeader();
      this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
      this.label2 = new System.Windows.Forms.Label();
      this.chkRemoveMPen = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
      this.label1 = new System.Windows.Forms.Label();
      this.chkRemoveMGroup = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
      this.dialogSectionHeader4 = new ValraLin.Controls.DialogSectionHeader();
      this.chkBatch = new RalveLia.Common.Controls.DialogBatcher();
      this.pnlDeathReporter = new DeathReporter();
      this.summaryBox = new ValraLin.Controls.SummaryBox();
      this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
      this.pnlButtons.SuspendLayout();
      this.pnlBasicDetails.ClientArea.SuspendLayout();
      this.pnlBasicDetails.SuspendLayout();
      this.panel2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ddHaulierRegNo)).BeginInit();
      this.pnlOtherReason.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ddOtherReason)).BeginInit();
      this.panel8.ClientArea.SuspendLayout();
      this.panel8.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ddDeathReason)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dtpDeparture)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dtpDeath)).BeginInit();
      this.pnlAnimals.ClientArea.SuspendLayout();
      this.pnlAnimals.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.gridAnimals)).BeginInit();
      this.ultraPanel2.ClientArea.SuspendLayout();
      this.ultraPanel2.SuspendLayout();
      this.pnlSummary.ClientArea.SuspendLayout();
      this.pnlSummary.SuspendLayout();
      this.ultraPanel1.ClientArea.SuspendLayout();
      this.ultraPanel1.SuspendLayout();
      this.ultraPanel3.ClientArea.SuspendLayout();
      this.ultraPanel3.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.chkRemoveMPen)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkRemoveMGroup)).BeginInit();
      this.SuspendLayout();
      // 
      // pnlButtons
      // 
      this.pnlButtons.Location = new System.Drawing.Point(0, 463);
      this.pnlButtons.Size = new System.Drawing.Size(368, 48);
      // 
      // pnlBasicDetails
      // 
      this.pnlBasicDetails.ClientArea.Controls.Add(this.panel2);
      this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlOtherReason);
      this.pnlBasicDetails.ClientArea.Controls.Add(this.panel8);
      this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrPedigree);
      this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
      this.pnlBasicDetails.Name = "pnlBasicDetails";
      this.pnlBasicDetails.Size = new System.Drawing.Size(368, 416);
      this.pnlBasicDetails.StyleSetName = "DialogPanel";
      this.pnlBasicDetails.TabIndex = 103;
      this.pnlBasicDetails.Tag = "1";
      // 
      // panel2
      // 
      this.panel2.Controls.Add(this.lblHaulier);
      this.panel2.Controls.Add(this.lblMovedTo);
      this.panel2.Controls.Add(this.lblMovedFrom);
      this.panel2.Controls.Add(this.ddMovedFrom);
      this.panel2.Controls.Add(this.ultraLabel27);
      this.panel2.Controls.Add(this.ultraLabel43);
      this.panel2.Controls.Add(this.ddHaulier);
      this.panel2.Controls.Add(this.ddHaulierRegNo);
      this.panel2.Controls.Add(this.ddMovedTo);
      this.panel2.Controls.Add(this.numHaulageCost);
      this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
      this.panel2.Location = new System.Drawing.Point(0, 128);
      this.panel2.Name = "panel2";
      this.panel2.Size = new System.Drawing.Size(368, 128);
      this.panel2.TabIndex = 3;
      // 
      // lblHaulier
      // 
      this.lblHaulier.Location = new System.Drawing.Point(8, 48);
      this.lblHaulier.Name = "lblHaulier";
      this.lblHaulier.PersonDropDown = this.ddHaulier;
      this.lblHaulier.Size = new System.Drawing.Size(112, 23);
      this.lblHaulier.StyleSetName = "MandatoryLabel";
      this.lblHaulier.TabIndex = 666;
      this.lblHaulier.Text = "Haulier:";
      // 
      // ddHaulier
      // 
      this.ddHaulier.Location = new System.Drawing.Point(128, 48);
      this.ddHaulier.Name = "ddHaulier";
      this.ddHaulier.PersonFilter = RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Haulier;
      this.ddHaulier.Size = new System.Drawing.Size(232, 23);
      this.ddHaulier.TabIndex = 6;
      this.ddHaulier.ValueChanged += new System.EventHandler(this.ddHaulier_ValueChanged);
      this.ddHaulier.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      this.ddHaulier.Validating += new System.ComponentModel.CancelEventHandler(this.ddHaulier_Validating);
      // 
      // lblMovedTo
      // 
      this.lblMovedTo.Location = new System.Drawing.Point(8, 24);
      this.lblMovedTo.LocationDropDown = this.ddMovedTo;
      this.lblMovedTo.Name = "lblMovedTo";
      this.lblMovedTo.Size = new System.Drawing.Size(112, 23);
      this.lblMovedTo.StyleSetName = "MandatoryLabel";
      this.lblMovedTo.TabIndex = 665;
      this.lblMovedTo.Text = "Moved To:";
      // 
      // ddMovedTo
      // 
      this.ddMovedTo.Location = new System.Drawing.Point(128, 24);
      this.ddMovedTo.Name = "ddMovedTo";
      this.ddMovedTo.Size = new System.Drawing.Size(232, 23);
      this.ddMovedTo.TabIndex = 5;
      this.ddMovedTo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      this.ddMovedTo.Validating += new System.ComponentModel.CancelEventHandler(this.ddMovedTo_Validating);
      // 
      // lblMovedFrom
      // 
      this.lblMovedFrom.Location = new System.Drawing.Point(8, 0);
      this.lblMovedFrom.LocationDropDown = this.ddMovedFrom;
      this.lblMovedFrom.Name = "lblMovedFrom";
      this.lblMovedFrom.Size = new System.Drawing.Size(112, 23);
      this.lblMovedFrom.StyleSetName = "MandatoryLabel";
      this.lblMovedFrom.TabIndex = 655;
      this.lblMovedFrom.Text = "Moved From:";
      // 
      // ddMovedFrom
      // 
      this.ddMovedFrom.FilterCategory = RalveLia.Data.Contacts.Enums.LocationFilterCategory.Farm;
      this.ddMovedFrom.Location = new System.Drawing.Point(128, 0);
      this.ddMovedFrom.Name = "ddMovedFrom";
      this.ddMovedFrom.Size = new System.Drawing.Size(232, 23);
      this.ddMovedFrom.TabIndex = 4;
      this.ddMovedFrom.ValueChanged += new System.EventHandler(this.ddMovedFrom_ValueChanged);
      this.ddMovedFrom.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      this.ddMovedFrom.Validating += new System.ComponentModel.CancelEventHandler(this.ddMovedFrom_Validating);
      // 
      // ultraLabel27
      // 
      this.ultraLabel27.Location = new System.Drawing.Point(16, 72);
      this.ultraLabel27.Name = "ultraLabel27";
      this.ultraLabel27.Size = new System.Drawing.Size(104, 23);
      this.ultraLabel27.StyleSetName = "OptionalLabel";
      this.ultraLabel27.TabIndex = 608;
      this.ultraLabel27.Text = "Reg No:";
      // 
      // ultraLabel43
      // 
      this.ultraLabel43.Location = new System.Drawing.Point(8, 96);
      this.ultraLabel43.Name = "ultraLabel43";
      this.ultraLabel43.Size = new System.Drawing.Size(112, 23);
      this.ultraLabel43.StyleSetName = "OptionalLabel";
      this.ultraLabel43.TabIndex = 639;
      this.ultraLabel43.Text = "Haulage Cost:";
      // 
      // ddHaulierRegNo
      // 
      this.ddHaulierRegNo.AutoSize = false;
      this.ddHaulierRegNo.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnterOrFocus;
      this.ddHaulierRegNo.Key = "RalveLia.Cattle.RegNo";
      this.ddHaulierRegNo.Location = new System.Drawing.Point(128, 72);
      this.ddHaulierRegNo.MaxLength = 20;
      this.ddHaulierRegNo.Name = "ddHaulierRegNo";
      this.ddHaulierRegNo.Size = new System.Drawing.Size(200, 23);
      this.ddHaulierRegNo.TabIndex = 7;
      this.ddHaulierRegNo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      // 
      // numHaulageCost
      // 
      this.numHaulageCost.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(223)))), ((int)(((byte)(234)))));
      this.numHaulageCost.Cursor = System.Windows.Forms.Cursors.Hand;
      this.numHaulageCost.Location = new System.Drawing.Point(128, 96);
      this.numHaulageCost.Name = "numHaulageCost";
      this.numHaulageCost.Padding = new System.Windows.Forms.Padding(0, 0, 34, 0);
      this.numHaulageCost.Size = new System.Drawing.Size(200, 23);
      this.numHaulageCost.TabIndex = 8;
      this.numHaulageCost.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      // 
      // pnlOtherReason
      // 
      this.pnlOtherReason.Controls.Add(this.lblOtherReason);
      this.pnlOtherReason.Controls.Add(this.ddOtherReason);
      this.pnlOtherReason.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnlOtherReason.Location = new System.Drawing.Point(0, 104);
      this.pnlOtherReason.Name = "pnlOtherReason";
      this.pnlOtherReason.Size = new System.Drawing.Size(368, 24);
      this.pnlOtherReason.TabIndex = 2;
      // 
      // lblOtherReason
      // 
      this.lblOtherReason.Location = new System.Drawing.Point(-8, 0);
      this.lblOtherReason.Name = "lblOtherReason";
      this.lblOtherReason.Size = new System.Drawing.Size(128, 23);
      this.lblOtherReason.StyleSetName = "MandatoryLabel";
      this.lblOtherReason.TabIndex = 648;
      this.lblOtherReason.Text = "Other Reason:";
      // 
      // ddOtherReason
      // 
      this.ddOtherReason.AutoSize = false;
      this.ddOtherReason.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnterOrFocus;
      this.ddOtherReason.Key = "RalveLia.Cattle.DeathReason";
      this.ddOtherReason.Location = new System.Drawing.Point(128, 0);
      this.ddOtherReason.MaxLength = 50;
      this.ddOtherReason.Name = "ddOtherReason";
      this.ddOtherReason.Size = new System.Drawing.Size(200, 23);
      this.ddOtherReason.TabIndex = 3;
      this.ddOtherReason.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      this.ddOtherReason.Validating += new System.ComponentModel.CancelEventHandler(this.ddOtherReason_Validating);
      // 
      // panel8
      // 
      this.panel8.ClientArea.Controls.Add(this.ddDeathReason);
      this.panel8.ClientArea.Controls.Add(this.lblDeathReason);
      this.panel8.ClientArea.Controls.Add(this.dtpDeparture);
      this.panel8.ClientArea.Controls.Add(this.dtpDeath);
      this.panel8.ClientArea.Controls.Add(this.lblDeathDate);
      this.panel8.ClientArea.Controls.Add(this.lblDeparture);
      this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
      this.panel8.Location = new System.Drawing.Point(0, 24);
      this.panel8.Name = "panel8";
      this.panel8.Size = new System.Drawing.Size(368, 80);
      this.panel8.TabIndex = 1;
      // 
      // ddDeathReason
      // 
      this.ddDeathReason.AutoSize = false;
      appearance1.BackColor = System.Drawing.SystemColors.Window;
      appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
      this.ddDeathReason.DisplayLayout.Appearance = appearance1;
      this.ddDeathReason.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      this.ddDeathReason.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
      appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
      appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      appearance2.BorderColor = System.Drawing.SystemColors.Window;
      this.ddDeathReason.DisplayLayout.GroupByBox.Appearance = appearance2;
      appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
      this.ddDeathReason.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
      this.ddDeathReason.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
      appearance4.BackColor2 = System.Drawing.SystemColors.Control;
      appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
      this.ddDeathReason.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
      this.ddDeathReason.DisplayLayout.MaxColScrollRegions = 1;
      this.ddDeathReason.DisplayLayout.MaxRowScrollRegions = 1;
      appearance5.BackColor = System.Drawing.SystemColors.Window;
      appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
      this.ddDeathReason.DisplayLayout.Override.ActiveCellAppearance = appearance5;
      appearance6.BackColor = System.Drawing.SystemColors.Highlight;
      appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
      this.ddDeathReason.DisplayLayout.Override.ActiveRowAppearance = appearance6;
      this.ddDeathReason.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
      this.ddDeathReason.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
      appearance7.BackColor = System.Drawing.SystemColors.Window;
      this.ddDeathReason.DisplayLayout.Override.CardAreaAppearance = appearance7;
      appearance8.BorderColor = System.Drawing.Color.Silver;
      appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
      this.ddDeathReason.DisplayLayout.Override.CellAppearance = appearance8;
      this.ddDeathReason.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
      this.ddDeathReason.DisplayLayout.Override.CellPadding = 0;
      appearance9.BackColor = System.Drawing.SystemColors.Control;
      appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
      appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance9.BorderColor = System.Drawing.SystemColors.Window;
      this.ddDeathReason.DisplayLayout.Override.GroupByRowAppearance = appearance9;
      appearance10.TextHAlignAsString = "Left";
      this.ddDeathReason.DisplayLayout.Override.HeaderAppearance = appearance10;
      this.ddDeathReason.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
      this.ddDeathReason.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
      appearance11.BackColor = System.Drawing.SystemColors.Window;
      appearance11.BorderColor = System.Drawing.Color.Silver;
      this.ddDeathReason.DisplayLayout.Override.RowAppearance = appearance11;
      this.ddDeathReason.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
      appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
      this.ddDeathReason.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
      this.ddDeathReason.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
      this.ddDeathReason.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
      this.ddDeathReason.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
      this.ddDeathReason.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnterOrFocus;
      this.ddDeathReason.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
      this.ddDeathReason.Location = new System.Drawing.Point(128, 56);
      this.ddDeathReason.Name = "ddDeathReason";
      this.ddDeathReason.Size = new System.Drawing.Size(200, 23);
      this.ddDeathReason.TabIndex = 3;
      this.ddDeathReason.ValueChanged += new System.EventHandler(this.ddDeathReason_ValueChanged);
      this.ddDeathReason.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      this.ddDeathReason.Validating += new System.ComponentModel.CancelEventHandler(this.ddDeathReason_Validating);
      // 
      // lblDeathReason
      // 
      this.lblDeathReason.Location = new System.Drawing.Point(-8, 56);
      this.lblDeathReason.Name = "lblDeathReason";
      this.lblDeathReason.Size = new System.Drawing.Size(128, 23);
      this.lblDeathReason.StyleSetName = "MandatoryLabel";
      this.lblDeathReason.TabIndex = 647;
      this.lblDeathReason.Text = "Reason for Death:";
      // 
      // dtpDeparture
      // 
      this.dtpDeparture.AutoSize = false;
      this.dtpDeparture.DateButtons.Add(dateButton1);
      this.dtpDeparture.EmptyUse = this.dtpDeath;
      this.dtpDeparture.Location = new System.Drawing.Point(128, 32);
      this.dtpDeparture.Name = "dtpDeparture";
      this.dtpDeparture.NonAutoSizeHeight = 21;
      this.dtpDeparture.NullDateLabel = "(death date)";
      this.dtpDeparture.Size = new System.Drawing.Size(200, 23);
      this.dtpDeparture.TabIndex = 2;
      this.dtpDeparture.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      this.dtpDeparture.Validating += new System.ComponentModel.CancelEventHandler(this.dtpDepartureDate_Validating);
      // 
      // dtpDeath
      // 
      this.dtpDeath.AllowNull = false;
      this.dtpDeath.AutoSize = false;
      this.dtpDeath.DateButtons.Add(dateButton2);
      this.dtpDeath.Location = new System.Drawing.Point(128, 8);
      this.dtpDeath.Name = "dtpDeath";
      this.dtpDeath.NonAutoSizeHeight = 21;
      this.dtpDeath.Size = new System.Drawing.Size(200, 23);
      this.dtpDeath.TabIndex = 1;
      this.dtpDeath.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      this.dtpDeath.Validating += new System.ComponentModel.CancelEventHandler(this.dtpDeath_Validating);
      // 
      // lblDeathDate
      // 
      this.lblDeathDate.Location = new System.Drawing.Point(0, 8);
      this.lblDeathDate.Name = "lblDeathDate";
      this.lblDeathDate.Size = new System.Drawing.Size(120, 23);
      this.lblDeathDate.StyleSetName = "MandatoryLabel";
      this.lblDeathDate.TabIndex = 587;
      this.lblDeathDate.Text = "Death Date:";
      // 
      // lblDeparture
      // 
      this.lblDeparture.Location = new System.Drawing.Point(0, 32);
      this.lblDeparture.Name = "lblDeparture";
      this.lblDeparture.Size = new System.Drawing.Size(120, 23);
      this.lblDeparture.StyleSetName = "OptionalLabel";
      this.lblDeparture.TabIndex = 587;
      this.lblDeparture.Text = "Departure Date:";
      // 
      // hdrPedigree
      // 
      this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
      this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
      this.hdrPedigree.Name = "hdrPedigree";
      this.hdrPedigree.Size = new System.Drawing.Size(368, 24);
      this.hdrPedigree.TabIndex = 647;
      this.hdrPedigree.Title = "Death details";
      // 
      // pnlAnimals
      // 
      this.pnlAnimals.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.pnlAnimals.ClientArea.Controls.Add(this.gridAnimals);
      this.pnlAnimals.ClientArea.Controls.Add(this.ftrAnimals);
      this.pnlAnimals.ClientArea.Controls.Add(this.ctrAnimals);
      this.pnlAnimals.ClientArea.Controls.Add(this.ultraPanel2);
      this.pnlAnimals.ClientArea.Controls.Add(this.dialogSectionHeader3);
      this.pnlAnimals.Location = new System.Drawing.Point(0, 48);
      this.pnlAnimals.Name = "pnlAnimals";
      this.pnlAnimals.Size = new System.Drawing.Size(368, 416);
      this.pnlAnimals.StyleSetName = "DialogPanel";
      this.pnlAnimals.TabIndex = 113;
      this.pnlAnimals.Tag = "1";
      this.pnlAnimals.Visible = false;
      // 
      // gridAnimals
      // 
      this.gridAnimals.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
      appearance13.BackColor = System.Drawing.SystemColors.ActiveBorder;
      appearance13.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      appearance13.BorderColor = System.Drawing.SystemColors.Window;
      this.gridAnimals.DisplayLayout.GroupByBox.Appearance = appearance13;
      appearance14.ForeColor = System.Drawing.SystemColors.GrayText;
      this.gridAnimals.DisplayLayout.GroupByBox.BandLabelAppearance = appearance14;
      this.gridAnimals.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      appearance15.BackColor = System.Drawing.SystemColors.ControlLightLight;
      appearance15.BackColor2 = System.Drawing.SystemColors.Control;
      appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
      this.gridAnimals.DisplayLayout.GroupByBox.PromptAppearance = appearance15;
      this.gridAnimals.DisplayLayout.MaxColScrollRegions = 1;
      this.gridAnimals.DisplayLayout.MaxRowScrollRegions = 1;
      this.gridAnimals.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
      this.gridAnimals.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
      this.gridAnimals.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
      this.gridAnimals.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
      this.gridAnimals.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
      this.gridAnimals.Dock = System.Windows.Forms.DockStyle.Fill;
      this.gridAnimals.LayoutName = null;
      this.gridAnimals.Location = new System.Drawing.Point(0, 78);
      this.gridAnimals.Name = "gridAnimals";
      this.gridAnimals.PhsLayout = null;
      this.gridAnimals.Size = new System.Drawing.Size(368, 314);
      this.gridAnimals.TabIndex = 14;
      this.gridAnimals.Text = "grid1";
      this.gridAnimals.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridAnimals_InitializeLayout);
      this.gridAnimals.AfterCellListCloseUp += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridAnimals_AfterCellListCloseUp);
      this.gridAnimals.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridAnimals_ClickCell);
      // 
      // ftrAnimals
      // 
      this.ftrAnimals.BackColor = System.Drawing.Color.White;
      this.ftrAnimals.Dock = System.Windows.Forms.DockStyle.Top;
      this.ftrAnimals.FixedFilter = "";
      this.ftrAnimals.Location = new System.Drawing.Point(0, 56);
      this.ftrAnimals.Name = "ftrAnimals";
      this.ftrAnimals.Size = new System.Drawing.Size(368, 22);
      this.ftrAnimals.TabIndex = 660;
      this.ftrAnimals.FilterChanged += new ValraLin.Filter.FilterChangeEventHandler(this.ftrAnimals_FilterChanged);
      // 
      // ctrAnimals
      // 
      this.ctrAnimals.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.ctrAnimals.Location = new System.Drawing.Point(0, 392);
      this.ctrAnimals.Name = "ctrAnimals";
      this.ctrAnimals.Size = new System.Drawing.Size(368, 24);
      this.ctrAnimals.TabIndex = 659;
      // 
      // ultraPanel2
      // 
      this.ultraPanel2.ClientArea.Controls.Add(this.btnPrint);
      this.ultraPanel2.ClientArea.Controls.Add(this.btnPopulate);
      this.ultraPanel2.ClientArea.Controls.Add(this.btnCsv);
      this.ultraPanel2.ClientArea.Controls.Add(this.btnGridSetup);
      this.ultraPanel2.ClientArea.Controls.Add(this.btnEid);
      this.ultraPanel2.ClientArea.Controls.Add(this.btnClear);
      this.ultraPanel2.ClientArea.Controls.Add(this.btnBatch);
      this.ultraPanel2.ClientArea.Controls.Add(this.BarcodeReader);
      this.ultraPanel2.ClientArea.Controls.Add(this.btnAddAnimal);
      this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
      this.ultraPanel2.Location = new System.Drawing.Point(0, 24);
      this.ultraPanel2.Name = "ultraPanel2";
      this.ultraPanel2.Size = new System.Drawing.Size(368, 32);
      this.ultraPanel2.StyleSetName = "Toolbar";
      this.ultraPanel2.TabIndex = 656;
      // 
      // btnPrint
      // 
      appearance16.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance16.ImageVAlign = Infragistics.Win.VAlign.Middle;
      this.btnPrint.Appearance = appearance16;
      this.btnPrint.Dock = System.Windows.Forms.DockStyle.Left;
      this.btnPrint.ImageSize = new System.Drawing.Size(24, 24);
      this.btnPrint.Location = new System.Drawing.Point(192, 0);
      this.btnPrint.Name = "btnPrint";
      this.btnPrint.RightLine = true;
      this.btnPrint.Size = new System.Drawing.Size(32, 32);
      this.btnPrint.StyleSetName = "Toolbar";
      this.btnPrint.TabIndex = 670;
      ultraToolTipInfo1.ToolTipText = "Print Grid";
      this.ToolTipController.SetUltraToolTip(this.btnPrint, ultraToolTipInfo1);
      this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
      // 
      // btnPopulate
      // 
      appearance17.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance17.ImageVAlign = Infragistics.Win.VAlign.Middle;
      this.btnPopulate.Appearance = appearance17;
      this.btnPopulate.Dock = System.Windows.Forms.DockStyle.Left;
      this.btnPopulate.ImageSize = new System.Drawing.Size(24, 24);
      this.btnPopulate.Location = new System.Drawing.Point(160, 0);
      this.btnPopulate.Name = "btnPopulate";
      this.btnPopulate.RightLine = true;
      this.btnPopulate.Size = new System.Drawing.Size(32, 32);
      this.btnPopulate.StyleSetName = "Toolbar";
      this.btnPopulate.TabIndex = 672;
      ultraToolTipInfo2.ToolTipText = "Populate Values";
      this.ToolTipController.SetUltraToolTip(this.btnPopulate, ultraToolTipInfo2);
      this.btnPopulate.Click += new System.EventHandler(this.btnPopulate_Click);
      // 
      // btnCsv
      // 
      appearance18.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance18.ImageVAlign = Infragistics.Win.VAlign.Middle;
      this.btnCsv.Appearance = appearance18;
      this.btnCsv.Dock = System.Windows.Forms.DockStyle.Left;
      this.btnCsv.ImageSize = new System.Drawing.Size(24, 24);
      this.btnCsv.Location = new System.Drawing.Point(128, 0);
      this.btnCsv.Name = "btnCsv";
      this.btnCsv.RightLine = true;
      this.btnCsv.Size = new System.Drawing.Size(32, 32);
      this.btnCsv.StyleSetName = "Toolbar";
      this.btnCsv.TabIndex = 671;
      ultraToolTipInfo3.ToolTipText = "Import CSV File";
      this.ToolTipController.SetUltraToolTip(this.btnCsv, ultraToolTipInfo3);
      this.btnCsv.Click += new System.EventHandler(this.btnCsv_Click);
      // 
      // btnGridSetup
      // 
      appearance19.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance19.ImageVAlign = Infragistics.Win.VAlign.Middle;
      this.btnGridSetup.Appearance = appearance19;
      this.btnGridSetup.Dock = System.Windows.Forms.DockStyle.Right;
      this.btnGridSetup.ImageSize = new System.Drawing.Size(24, 24);
      this.btnGridSetup.LeftLine = true;
      this.btnGridSetup.Location = new System.Drawing.Point(304, 0);
      this.btnGridSetup.Name = "btnGridSetup";
      this.btnGridSetup.Size = new System.Drawing.Size(32, 32);
      this.btnGridSetup.StyleSetName = "Toolbar";
      this.btnGridSetup.TabIndex = 666;
      this.btnGridSetup.TabStop = false;
      ultraToolTipInfo4.ToolTipText = "Grid Setup";
      this.ToolTipController.SetUltraToolTip(this.btnGridSetup, ultraToolTipInfo4);
      this.btnGridSetup.Click += new System.EventHandler(this.btnGridSetup_Click);
      // 
      // btnEid
      // 
      appearance20.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance20.ImageVAlign = Infragistics.Win.VAlign.Middle;
      this.btnEid.Appearance = appearance20;
      this.btnEid.Dock = System.Windows.Forms.DockStyle.Left;
      this.btnEid.ImageSize = new System.Drawing.Size(24, 24);
      this.btnEid.Location = new System.Drawing.Point(96, 0);
      this.btnEid.Name = "btnEid";
      this.btnEid.RightLine = true;
      this.btnEid.Size = new System.Drawing.Size(32, 32);
      this.btnEid.StyleSetName = "Toolbar";
      this.btnEid.TabIndex = 665;
      ultraToolTipInfo5.ToolTipText = "EID Reader";
      this.ToolTipController.SetUltraToolTip(this.btnEid, ultraToolTipInfo5);
      this.btnEid.Click += new System.EventHandler(this.btnEid_Click);
      // 
      // btnClear
      // 
      appearance21.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance21.ImageVAlign = Infragistics.Win.VAlign.Middle;
      this.btnClear.Appearance = appearance21;
      this.btnClear.Dock = System.Windows.Forms.DockStyle.Right;
      this.btnClear.ImageSize = new System.Drawing.Size(24, 24);
      this.btnClear.LeftLine = true;
      this.btnClear.Location = new System.Drawing.Point(336, 0);
      this.btnClear.Name = "btnClear";
      this.btnClear.Size = new System.Drawing.Size(32, 32);
      this.btnClear.StyleSetName = "Toolbar";
      this.btnClear.TabIndex = 2;
      this.btnClear.TabStop = false;
      ultraToolTipInfo6.ToolTipText = "Clear Animals";
      this.ToolTipController.SetUltraToolTip(this.btnClear, ultraToolTipInfo6);
      this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
      // 
      // btnBatch
      // 
      appearance22.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance22.ImageVAlign = Infragistics.Win.VAlign.Middle;
      this.btnBatch.Appearance = appearance22;
      this.btnBatch.Dock = System.Windows.Forms.DockStyle.Left;
      this.btnBatch.ImageSize = new System.Drawing.Size(24, 24);
      this.btnBatch.Location = new System.Drawing.Point(64, 0);
      this.btnBatch.Name = "btnBatch";
      this.btnBatch.RightLine = true;
      this.btnBatch.Size = new System.Drawing.Size(32, 32);
      this.btnBatch.StyleSetName = "Toolbar";
      this.btnBatch.TabIndex = 1;
      ultraToolTipInfo7.ToolTipText = "Open Batch";
      this.ToolTipController.SetUltraToolTip(this.btnBatch, ultraToolTipInfo7);
      this.btnBatch.Click += new System.EventHandler(this.btnBatch_Click);
      // 
      // BarcodeReader
      // 
      this.BarcodeReader.BackColor = System.Drawing.Color.White;
      this.BarcodeReader.Dock = System.Windows.Forms.DockStyle.Left;
      this.BarcodeReader.Location = new System.Drawing.Point(32, 0);
      this.BarcodeReader.Name = "BarcodeReader";
      this.BarcodeReader.RightLine = true;
      this.BarcodeReader.Size = new System.Drawing.Size(32, 32);
      this.BarcodeReader.StyleSetName = "Toolbar";
      this.BarcodeReader.TabIndex = 663;
      ultraToolTipInfo8.ToolTipText = "Barcode Reader";
      this.ToolTipController.SetUltraToolTip(this.BarcodeReader, ultraToolTipInfo8);
      this.BarcodeReader.BarcodeRead += new ValraLin.Controls.BarcodeReadEventHandler(this.BarcodeReader_BarcodeRead);
      // 
      // btnAddAnimal
      // 
      appearance23.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance23.ImageVAlign = Infragistics.Win.VAlign.Middle;
      this.btnAddAnimal.Appearance = appearance23;
      this.btnAddAnimal.Dock = System.Windows.Forms.DockStyle.Left;
      this.btnAddAnimal.ImageSize = new System.Drawing.Size(24, 24);
      this.btnAddAnimal.Location = new System.Drawing.Point(0, 0);
      this.btnAddAnimal.Name = "btnAddAnimal";
      this.btnAddAnimal.RightLine = true;
      this.btnAddAnimal.Size = new System.Drawing.Size(32, 32);
      this.btnAddAnimal.StyleSetName = "Toolbar";
      this.btnAddAnimal.TabIndex = 0;
      ultraToolTipInfo9.ToolTipText = "Add Animal";
      this.ToolTipController.SetUltraToolTip(this.btnAddAnimal, ultraToolTipInfo9);
      this.btnAddAnimal.Click += new System.EventHandler(this.btnAddAnimal_Click);
      // 
      // dialogSectionHeader3
      // 
      this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
      this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
      this.dialogSectionHeader3.Name = "dialogSectionHeader3";
      this.dialogSectionHeader3.Size = new System.Drawing.Size(368, 24);
      this.dialogSectionHeader3.TabIndex = 649;
      this.dialogSectionHeader3.Title = "Cattle died";
      // 
      // pnlNotes
      // 
      this.pnlNotes.Location = new System.Drawing.Point(0, 48);
      this.pnlNotes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.pnlNotes.Name = "pnlNotes";
      this.pnlNotes.Size = new System.Drawing.Size(368, 416);
      this.pnlNotes.TabIndex = 114;
      this.pnlNotes.Visible = false;
      // 
      // pnlSummary
      // 
      this.pnlSummary.ClientArea.Controls.Add(this.ultraPanel1);
      this.pnlSummary.ClientArea.Controls.Add(this.ultraPanel3);
      this.pnlSummary.ClientArea.Controls.Add(this.pnlDeathReporter);
      this.pnlSummary.ClientArea.Controls.Add(this.summaryBox);
      this.pnlSummary.ClientArea.Controls.Add(this.dialogSectionHeader2);
      this.pnlSummary.Location = new System.Drawing.Point(0, 48);
      this.pnlSummary.Name = "pnlSummary";
      this.pnlSummary.Size = new System.Drawing.Size(368, 416);
      this.pnlSummary.StyleSetName = "DialogPanel";
      this.pnlSummary.TabIndex = 115;
      this.pnlSummary.Tag = "1";
      this.pnlSummary.Visible = false;
      // 
      // ultraPanel1
      // 
      this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel1);
      this.ultraPanel1.ClientArea.Controls.Add(this.btnDeathNotificationLetter);
      this.ultraPanel1.ClientArea.Controls.Add(this.dialogSectionHeader5);
      this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
      this.ultraPanel1.Location = new System.Drawing.Point(0, 288);
      this.ultraPanel1.Name = "ultraPanel1";
      this.ultraPanel1.Size = new System.Drawing.Size(368, 71);
      this.ultraPanel1.TabIndex = 650;
      // 
      // ultraLabel1
      // 
      appearance24.TextVAlignAsString = "Middle";
      this.ultraLabel1.Appearance = appearance24;
      this.ultraLabel1.Location = new System.Drawing.Point(48, 32);
      this.ultraLabel1.Name = "ultraLabel1";
      this.ultraLabel1.Size = new System.Drawing.Size(288, 32);
      this.ultraLabel1.TabIndex = 666;
      this.ultraLabel1.Text = "Click to print a death notification letter";
      this.ultraLabel1.UseAppStyling = false;
      this.ultraLabel1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
      // 
      // btnDeathNotificationLetter
      // 
      appearance25.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance25.ImageVAlign = Infragistics.Win.VAlign.Middle;
      this.btnDeathNotificationLetter.Appearance = appearance25;
      this.btnDeathNotificationLetter.ImageSize = new System.Drawing.Size(24, 24);
      this.btnDeathNotificationLetter.Location = new System.Drawing.Point(8, 32);
      this.btnDeathNotificationLetter.Name = "btnDeathNotificationLetter";
      this.btnDeathNotificationLetter.Size = new System.Drawing.Size(32, 32);
      this.btnDeathNotificationLetter.StyleSetName = "DialogPanel";
      this.btnDeathNotificationLetter.TabIndex = 663;
      this.btnDeathNotificationLetter.TabStop = false;
      this.btnDeathNotificationLetter.Click += new System.EventHandler(this.btnDeathNotificationLetter_Click);
      // 
      // dialogSectionHeader5
      // 
      this.dialogSectionHeader5.Dock = System.Windows.Forms.DockStyle.Top;
      this.dialogSectionHeader5.Location = new System.Drawing.Point(0, 0);
      this.dialogSectionHeader5.Name = "dialogSectionHeader5";
      this.dialogSectionHeader5.Size = new System.Drawing.Size(368, 24);
      this.dialogSectionHeader5.TabIndex = 650;
      this.dialogSectionHeader5.Title = "Reports";
      // 
      // ultraPanel3
      // 
      this.ultraPanel3.ClientArea.Controls.Add(this.label2);
      this.ultraPanel3.ClientArea.Controls.Add(this.chkRemoveMPen);
      this.ultraPanel3.ClientArea.Controls.Add(this.label1);
      this.ultraPanel3.ClientArea.Controls.Add(this.chkRemoveMGroup);
      this.ultraPanel3.ClientArea.Controls.Add(this.dialogSectionHeader4);
      this.ultraPanel3.ClientArea.Controls.Add(this.chkBatch);
      this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Top;
      this.ultraPanel3.Location = new System.Drawing.Point(0, 176);
      this.ultraPanel3.Name = "ultraPanel3";
      this.ultraPanel3.Size = new System.Drawing.Size(368, 112);
      this.ultraPanel3.TabIndex = 631;
      // 
      // label2
      // 
      this.label2.Location = new System.Drawing.Point(40, 80);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(320, 23);
      this.label2.TabIndex = 659;
      this.label2.Text = "Remove from Management Pens";
      this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // chkRemoveMPen
      // 
      this.chkRemoveMPen.Location = new System.Drawing.Point(16, 80);
      this.chkRemoveMPen.Name = "chkRemoveMPen";
      this.chkRemoveMPen.Size = new System.Drawing.Size(16, 23);
      this.chkRemoveMPen.TabIndex = 3;
      this.chkRemoveMPen.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      // 
      // label1
      // 
      this.label1.Location = new System.Drawing.Point(40, 56);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(320, 23);
      this.label1.TabIndex = 655;
      this.label1.Text = "Remove from Management Groups";
      this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // chkRemoveMGroup
      // 
      this.chkRemoveMGroup.Location = new System.Drawing.Point(16, 56);
      this.chkRemoveMGroup.Name = "chkRemoveMGroup";
      this.chkRemoveMGroup.Size = new System.Drawing.Size(16, 23);
      this.chkRemoveMGroup.TabIndex = 2;
      // 
      // dialogSectionHeader4
      // 
      this.dialogSectionHeader4.Dock = System.Windows.Forms.DockStyle.Top;
      this.dialogSectionHeader4.Location = new System.Drawing.Point(0, 0);
      this.dialogSectionHeader4.Name = "dialogSectionHeader4";
      this.dialogSectionHeader4.Size = new System.Drawing.Size(368, 24);
      this.dialogSectionHeader4.TabIndex = 649;
      this.dialogSectionHeader4.Title = "Actions";
      // 
      // chkBatch
      // 
      this.chkBatch.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkBatch.Location = new System.Drawing.Point(0, 32);
      this.chkBatch.Name = "chkBatch";
      this.chkBatch.Size = new System.Drawing.Size(368, 24);
      this.chkBatch.TabIndex = 1;
      // 
      // pnlDeathReporter
      // 
      this.pnlDeathReporter.CrossCheckOverride = false;
      this.pnlDeathReporter.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnlDeathReporter.Location = new System.Drawing.Point(0, 111);
      this.pnlDeathReporter.Name = "pnlDeathReporter";
      this.pnlDeathReporter.Size = new System.Drawing.Size(368, 65);
      this.pnlDeathReporter.TabIndex = 652;
      // 
      // summaryBox
      // 
      this.summaryBox.Dock = System.Windows.Forms.DockStyle.Top;
      this.summaryBox.Location = new System.Drawing.Point(0, 24);
      this.summaryBox.Name = "summaryBox";
      this.summaryBox.QtyFontSize = 20F;
      this.summaryBox.Size = new System.Drawing.Size(368, 87);
      this.summaryBox.TabIndex = 651;
      // 
      // dialogSectionHeader2
      // 
      this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
      this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 0);
      this.dialogSectionHeader2.Name = "dialogSectionHeader2";
      this.dialogSectionHeader2.Size = new System.Drawing.Size(368, 24);
      this.dialogSectionHeader2.TabIndex = 648;
      this.dialogSectionHeader2.Title = "Summary";
      // 
      // frmAddDeath
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.ClientSize = new System.Drawing.Size(368, 511);
      this.Controls.Add(this.pnlSummary);
      this.Controls.Add(this.pnlAnimals);
      this.Controls.Add(this.pnlBasicDetails);
      this.Controls.Add(this.pnlNotes);
      this.Name = "frmAddDeath";
      this.ShowSettings = true;
      this.Text = "Add Death";
      this.Controls.SetChildIndex(this.pnlNotes, 0);
      this.Controls.SetChildIndex(this.pnlButtons, 0);
      this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
      this.Controls.SetChildIndex(this.pnlAnimals, 0);
      this.Controls.SetChildIndex(this.pnlSummary, 0);
      this.pnlButtons.ResumeLayout(false);
      this.pnlBasicDetails.ClientArea.ResumeLayout(false);
      this.pnlBasicDetails.ResumeLayout(false);
      this.panel2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.ddHaulierRegNo)).EndInit();
      this.pnlOtherReason.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.ddOtherReason)).EndInit();
      this.panel8.ClientArea.ResumeLayout(false);
      this.panel8.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.ddDeathReason)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dtpDeparture)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dtpDeath)).EndInit();
      this.pnlAnimals.ClientArea.ResumeLayout(false);
      this.pnlAnimals.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.gridAnimals)).EndInit();
      this.ultraPanel2.ClientArea.ResumeLayout(false);
      this.ultraPanel2.ResumeLayout(false);
      this.pnlSummary.ClientArea.ResumeLayout(false);
      this.pnlSummary.ResumeLayout(false);
      this.ultraPanel1.ClientArea.ResumeLayout(false);
      this.ultraPanel1.ResumeLayout(false);
      this.ultraPanel3.ClientArea.ResumeLayout(false);
      this.ultraPanel3.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.chkRemoveMPen)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkRemoveMGroup)).EndInit();
      this.ResumeLayout(false);
    }

    #endregion
  }
}
