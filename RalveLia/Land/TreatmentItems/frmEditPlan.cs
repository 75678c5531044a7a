/*
 * Loads one spray treatment plan's crops and products, lets the user edit them on four tabs,
 * checks them and writes everything back through one database connection. The constructor copies
 * the plan's fields into the editors, loads its crops into a binding list shown in the grid
 * through a filterable view, and hands its products to the sprays panel. Edits change the crop
 * objects in place, and removed crops are moved to a separate delete list. Validation gathers
 * errors by page. Save copies the editor values into the passed plan, updates the plan, then its
 * crops, then the removed crops, then its products, and commits once. The products panel's area is
 * recomputed from the crops in the constructor, on entering the Products tab, and in Save.
 */
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Data;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace RalveLia.Land.TreatmentItems
{
  /// <summary>
  /// Edits an existing spray treatment plan, its crops and its products, and saves all three in one
  /// connection.
  /// </summary>
  public class frmEditPlan : ValraLin.Forms.EditForm
  {
    /// <summary>
    /// Live crop list, loaded once from the database; view wraps it for filtering and display.
    /// </summary>
    private readonly BindingList<Data.Land.TreatmentPlanCrop> crops;
    /// <summary>
    /// Crops removed in this session, deleted from the database on Save.
    /// </summary>
    private readonly List<Data.Land.TreatmentPlanCrop> delete;
    /// <summary>
    /// Wraps crops without replacing it. The grid and the counter both read this view, and ftrCrops
    /// sets its Filter. After any add, remove or clear on crops, UpdateView is called so the grid
    /// catches up.
    /// </summary>
    private readonly ValraLin.Data.Binding.BindingListView<Data.Land.TreatmentPlanCrop> view;

    /// <summary>
    /// Designer container that owns ToolbarsManager; Dispose releases it.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
    private Infragistics.Win.Misc.UltraPanel panel8;
    private Contacts.PersonItems.PersonDropDown ddPerformedBy;
    private ValraLin.Controls.Editors.DateEditor dtpTreatment;
    private Infragistics.Win.Misc.UltraLabel lblPerformedBy;
    private Infragistics.Win.Misc.UltraLabel lblSaleDate;
    private ValraLin.Controls.DialogSectionHeader hdrPedigree;
    private ValraLin.Controls.NumberEditors.PaddedEditor numApplicationRate;
    private Infragistics.Win.Misc.UltraLabel lblApplicationRate;
    private Infragistics.Win.Misc.UltraPanel pnlArea;
    private ValraLin.Grid.PhsEditGrid gridArea;
    private Infragistics.Win.Misc.UltraPanel ultraPanel6;
    private ValraLin.Controls.Buttons.ImageButton btnClear;
    private ValraLin.Controls.Buttons.ImageButton btnAddArea;
    private ValraLin.Controls.DialogSectionHeader dialogSectionHeader6;
    private ValraLin.Panels.NotesSingle pnlNotes;
    private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ToolbarsManager;
    private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _WizardForm_Toolbars_Dock_Area_Left;
    private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _WizardForm_Toolbars_Dock_Area_Right;
    private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _WizardForm_Toolbars_Dock_Area_Bottom;
    private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _WizardForm_Toolbars_Dock_Area_Top;
    private Infragistics.Win.Misc.UltraLabel lblPlanReference;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPlanReference;
    private ValraLin.Controls.NumberEditors.PaddedEditor numTankCapacity;
    private Infragistics.Win.Misc.UltraLabel lblTankCapacity;
    private Stock.SprayItems.SprayPlanPage pnlSprays;
    private ValraLin.Controls.Labels.BindingListCounter ctrAnimals;
    private ValraLin.Filter.Strip ftrCrops;
    private ValraLin.Controls.Buttons.ImageButton btnPrint;
    private ValraLin.Controls.Buttons.ImageButton btnGridSetup;
    /// <summary>
    /// Tab keys "Plan", "Crops", "Products" and "Notes" are set in InitializeComponent and matched
    /// as strings in OnKeyUp and tbcTabs_SelectedTabChanged, so renaming a key there breaks both
    /// switches.
    /// </summary>
    protected Infragistics.Win.UltraWinTabControl.UltraTabControl tbcTabs;
    protected Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
    protected Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
    private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
    private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
    private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;

    /// <summary>
    /// treatmentPlan must not be null, because its TreatmentPlanId is read to load both crops and
    /// products. InitializeComponent has to run first, since every later line uses the designer's
    /// controls.
    /// </summary>
    public frmEditPlan(Data.Land.TreatmentPlan treatmentPlan)
    {
      InitializeComponent();

      TreatmentPlan = treatmentPlan;

      SetHeader("View/Edit Spray Treatment");

      // Crops are read from the database only here; Save updates these same objects.
      crops = new BindingList<Data.Land.TreatmentPlanCrop>(Data.Land.TreatmentPlanCropFactory.LoadPlan(treatmentPlan.TreatmentPlanId));
      delete = new List<Data.Land.TreatmentPlanCrop>();

      // The saved grid layout is keyed by this form's type plus ".Crops", and written back in
      // OnFormClosing.
      gridArea.LayoutName = GetType()?.ToString() + ".Crops";
      // Binding the data source raises the grid's InitializeLayout handler, which loads the saved
      // layout under LayoutName. That is why the name is set on the line before.
      gridArea.DataSource = view = new ValraLin.Data.Binding.BindingListView<Data.Land.TreatmentPlanCrop>(crops);
      // The counter is bound to the same view the grid shows.
      ctrAnimals.List = view;

      btnAddArea.LoadImages(ValraLin.Images.Size24x24.Normal.Add, ValraLin.Images.Size24x24.Hot.Add);
      btnPrint.LoadImages(ValraLin.Images.Size24x24.Normal.Print, ValraLin.Images.Size24x24.Hot.Print);
      btnGridSetup.LoadImages(Common.Images.Size24x24.Normal.GridSetup, Common.Images.Size24x24.Hot.GridSetup);
      btnClear.LoadImages(ValraLin.Images.Size24x24.Normal.Clear, ValraLin.Images.Size24x24.Hot.Clear);

      txtPlanReference.Text = treatmentPlan.PlanReference;
      dtpTreatment.Value = treatmentPlan.PlanDate;
      ddPerformedBy.ContactId = treatmentPlan.PerformedBy;
      numApplicationRate.Value = treatmentPlan.ApplicationRate;
      numTankCapacity.Value = treatmentPlan.TankCapacity;

      pnlNotes.Notes = treatmentPlan.PlanNotes;

      // Sum of the applied areas of the loaded crops, 0 if there are none.
      pnlSprays.Area = crops.Sum(item => item.TreatmentPlanArea);
      // Save reads these products back through pnlSprays.Panels, so the panel owns the product
      // list from here on.
      pnlSprays.LoadProducts(Data.Land.TreatmentPlanProductFactory.LoadPlan(treatmentPlan.TreatmentPlanId));

      tbcTabs.DrawFilter = new ValraLin.Controls.DrawFilters.NoFocusRect();

      // Same starting focus as selecting the Plan tab.
      ActiveControl = txtPlanReference;
    }

    /// <summary>
    /// The same instance passed in; Save writes edits back into it, so the caller sees them.
    /// </summary>
    public Data.Land.TreatmentPlan TreatmentPlan { get; }

    /// <summary>
    /// Returns CheckAllValidation's verdict after gathering errors in three groups: the plan fields
    /// on BasicDetails, the products panel's own results on Sprays, and the crop rows on Area. A
    /// form with no crops gets one Area error and skips the per-row checks.
    /// </summary>
    protected override bool Validation()
    {
      // All errors are cleared first so each run reports only the current state.
      ClearAllErrors();

      PlanReference_Validation();
      PerformedBy_Validation();
      ApplicationRate_Validation();
      TankCapacity_Validation();

      // The panel checks its own products; its items are filed under the Sprays page.
      AddErrorRange(Page.Sprays, pnlSprays.Validation());

      if (!crops.Any())
      {
        // Only reached when the list holds no crops, so removing or clearing every crop blocks
        // saving.
        AddError(Page.Area, ValraLin.Validation.ValidationMessage.Minimum("Crop", 0));
      }
      else
      {
        // Row errors are cleared before the loop so fixed rows lose their old markers.
        gridArea.ClearErrors("Errors");
        foreach (var crop in crops)
        {
          // Rows hidden by the filter have no grid row; their errors are still reported.
          var row = gridArea.Rows.Cast<UltraGridRow>().FirstOrDefault(item => ReferenceEquals(item.ListObject, crop));

          // Zero is treated as not entered; a row is flagged for zero or for more than its crop
          // area, never for both.
          if (crop.TreatmentPlanArea == 0)
          {
            // The page message starts with the field name so the user can tell rows apart, e.g.
            // "North - Please enter the area applied" for a field named North.
            AddError(Page.Area, new ValraLin.Validation.ValidationItem(crop.FieldName + " - Please enter the area applied"));
            if (row != null)
              gridArea.AddError(row, 0, "Please enter the area applied", "Errors");
          }
          else if (crop.TreatmentPlanArea > crop.CropArea)
          {
            AddError(Page.Area, new ValraLin.Validation.ValidationItem(crop.FieldName + " - Area applied cannot be greater than crop area"));
            if (row != null)
              gridArea.AddError(row, 0, "Area applied cannot be greater than crop area", "Errors");
          }
        }
      }
      // The result reflects every AddError call made above.
      return CheckAllValidation();
    }

    /// <summary>
    /// Edits are copied into TreatmentPlan before the connection opens. If a database write then
    /// throws, the passed object already holds the new values even though nothing was committed.
    /// </summary>
    protected override void Save()
    {
      // Status text is changed at each stage of the save.
      Status = "Preparing Save";

      // Recomputed here because the Products tab may not have been revisited since crop areas were
      // last edited.
      pnlSprays.Area = crops.Sum(item => item.TreatmentPlanArea);

      // Plan fields are taken from the editors here, not on each edit.
      TreatmentPlan.PlanReference = txtPlanReference.Text;
      TreatmentPlan.PlanDate = dtpTreatment.Value;
      TreatmentPlan.PerformedBy = ddPerformedBy.ContactId;
      TreatmentPlan.ApplicationRate = numApplicationRate.AsDecimal;
      TreatmentPlan.TankCapacity = numTankCapacity.AsDecimal;
      TreatmentPlan.PlanNotes = pnlNotes.Notes;
      // Total area is the sum of the crops' applied areas, e.g. 12.5 ha and 7.5 ha give 20 ha.
      TreatmentPlan.PlanArea = crops.Sum(item => item.TreatmentPlanArea);
      // Product names joined in panel order, e.g. two products "A" and "B" give "A, B".
      TreatmentPlan.PlanProducts = string.Join(", ", pnlSprays.Panels.Select(item => item.Product.ProductName));

      // Product list is taken once, before the connection opens, and reused for the writes below.
      var products = pnlSprays.Panels.Select(spray => spray.Product).ToList();

      // The using block disposes the connection whether Commit is reached or an Update throws.
      using (var connection = Data.Db.Farm.Connection.DbConnection)
      {
        // Every write below comes before the single Commit; if any Update throws, Commit is never
        // reached.
        connection.Open(true);

        Status = "Updating Treatment Plan";

        // The plan is written first so that its TreatmentPlanId is the value copied onto each crop
        // and product below.
        TreatmentPlan.Update();
        // Crops are written in list order, each carrying the plan's id.
        foreach (var cropItem in crops)
        {
          // Crops added in this session get their plan id here. Existing crops are given the same
          // id again.
          cropItem.TreatmentPlanId = TreatmentPlan.TreatmentPlanId;

          cropItem.Update();
        }
        // Removed crops still marked IsFresh are skipped; only the rest get Delete followed by
        // Update.
        foreach (var activity in delete.Where(item => !item.IsFresh))
        {
          activity.Delete();
          activity.Update();
        }
        // Products are written after the crops and removed crops, using the list taken before the
        // connection opened.
        products.ForEach(product =>
                         {
                           product.TreatmentPlanId = TreatmentPlan.TreatmentPlanId;

                           product.Update();
                         });
        // The only Commit; every write above is part of it.
        connection.Commit();
      }
    }

    /// <summary>
    /// Used as the reset layout by LoadLayout and by the grid setup dialog. Passing layout.Count as
    /// the position puts the columns in listed order, 0 to 5. The widths 135, 140 and 95 match the
    /// ones set in gridArea_InitializeLayout.
    /// </summary>
    protected ValraLin.Grid.Layout.GridLayoutTable DefaultLayout()
    {
      ValraLin.Grid.Layout.GridLayoutTable layout = new ValraLin.Grid.Layout.GridLayoutTable();

      // Errors and Remove are the narrow columns added in gridArea_InitializeLayout; keep names in
      // step with it.
      layout.Add("Errors", false, layout.Count, 24, string.Empty);
      layout.Add("FieldName", false, layout.Count, 135, "Field Name");
      layout.Add("CropType", false, layout.Count, 140, "Crop");
      layout.Add("TotalArea", false, layout.Count, 95, "Total Area");
      layout.Add("TreatmentPlanArea", false, layout.Count, 95, "Area Applied");
      layout.Add("Remove", false, layout.Count, 24, string.Empty);

      return layout;
    }

    /// <summary>
    /// Other keys pass through untouched. F4 acts only on the Crops and Products tabs.
    /// </summary>
    protected override void OnKeyUp(KeyEventArgs e)
    {
      // F4 adds to whichever tab is open; on Plan and Notes it does nothing.
      if (e.KeyCode == Keys.F4)
      {
        switch (tbcTabs.SelectedTab.Key)
        {
          case "Crops":
            // Same path as the add button: the crop search dialog, then the duplicate check.
            AddArea();
            break;

          case "Products":
            pnlSprays.AddTab();
            break;
        }
      }
    }
    protected override void OnFormClosing(FormClosingEventArgs e)
    {
      // The layout is saved after the base handler whether or not e.Cancel was set.
      base.OnFormClosing(e);

      gridArea.SaveLayout();
    }

    /// <summary>
    /// The find dialog is disposed on every path. Nothing changes unless it returns OK.
    /// </summary>
    private void AddArea()
    {
      using (var dlgFind = new Land.CropItems.frmFindCrop())
      {
        if (dlgFind.ShowDialog() == DialogResult.OK)
        {
          // Selected is read only after OK.
          Data.Land.Crop crop = dlgFind.Selected;
          // A crop already in the list is not added twice; its row is selected and the user told
          // instead.
          if (crops.Any(item => item.CropId == crop.CropId))
          {
            // The matching row is found by CropId, the same key used for the duplicate test.
            gridArea.SelectRow(item => ((Data.Land.TreatmentPlanCrop)item.ListObject).CropId == crop.CropId);
            ValraLin.PhsMessageDialog.Show("Find Crop",
                                               "Crop in " + crop.FieldName + " is already in the current list",
                                               MessageBoxButtons.OK,
                                               MessageBoxIcon.Asterisk);
          }
          else
          {
            // Starting area is the smaller of crop area and sprayable area, e.g. 10 ha with 8 ha
            // sprayable gives 8, so a new row never exceeds the crop area checked in Validation.
            crops.Add(new Data.Land.TreatmentPlanCrop(crop: crop)
                      {
                        TreatmentPlanArea = Math.Min(crop.CropArea, crop.SprayableArea)
                      });
          }
          // Runs on both branches, so the view is refreshed even when nothing was added.
          view.UpdateView();
        }
      }
    }

    /// <summary>
    /// Every current crop is moved to delete before the list is emptied, so Save can remove them.
    /// Crops added in this session and still marked IsFresh are skipped there. Afterwards
    /// Validation reports the empty-list error until a crop is added.
    /// </summary>
    private void ClearAreas()
    {
      delete.AddRange(crops);
      crops.Clear();
      view.UpdateView();
    }

    private void btnAddArea_Click(object sender, EventArgs e)
    {
      AddArea();
    }
    private void btnPrint_Click(object sender, EventArgs e)
    {
      // Prints the grid as it is currently shown.
      gridArea.PrintGrid();
    }
    private void btnGridSetup_Click(object sender, EventArgs e)
    {
      // The dialog is given the grid, the filter strip and DefaultLayout, plus the two narrow
      // column keys added in gridArea_InitializeLayout.
      using (var dlgSetup = new ValraLin.Grid.Layout.frmSetup(gridArea, ftrCrops, DefaultLayout, false, new[] { "Errors", "Remove" }))
      {
        dlgSetup.ShowDialog();
      }
      // Width is the larger of 374 and the columns from FieldName onward plus 165, e.g. 300 gives
      // 465.
      ReSizeForm(Math.Max(374, gridArea.DisplayLayout.Bands[0].CombinedWidth("FieldName") + 135 + 6 + 24));
    }
    private void btnClear_Click(object sender, EventArgs e)
    {
      // Only a Yes answer clears the list.
      if (ValraLin.PhsMessageDialog.Show("Clear", "Are you sure you want to clear the current list of crops?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
      {
        ClearAreas();
      }
    }

    /// <summary>
    /// Runs when the grid is bound. It adds the Errors and Remove columns, sets editors, widths,
    /// formats and read-only columns, and then loads the saved or default layout.
    /// </summary>
    private void gridArea_InitializeLayout(object sender, InitializeLayoutEventArgs e)
    {
      UltraGridBand band = e.Layout.Bands[0];
      // "Errors" is the column key used by the row error calls in Validation. "Remove" is the key
      // checked in gridArea_ClickCell.
      band.AddColumnErrors();
      band.AddColumnRemove();

      // TreatmentPlanArea is the only data column edited in the grid, so it gets a decimal editor.
      band.Columns["TreatmentPlanArea"].EditorComponent = band.CreateDecimalEditor();

      band.Columns["FieldName"].Width = 135;
      band.Columns["TotalArea"].StaticWidth(95);
      band.Columns["TreatmentPlanArea"].StaticWidth(95);
      band.Columns["CropType"].StaticWidth(140);

      // Thousands separator and two decimals, e.g. 1234.5 shows as "1,234.50".
      band.Columns["TotalArea"].Format = "#,##0.00";
      band.Columns["TotalArea"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;

      // Shows crop type values as names from Data.Globals.CropTypes.
      band.Columns["CropType"].CreateValueList(Data.Land.CropTypeExtensions.ValuePairs(Data.Globals.CropTypes));

      // The edit colour marks the one editable data column.
      band.CellAppearance(colour: Data.Settings.Application.EditColour,
                          alignment: Infragistics.Win.HAlign.Right,
                          columns: "TreatmentPlanArea");
      // These three columns are shown read-only.
      band.ViewOnly("FieldName", "TotalArea", "CropType");

      e.Layout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;

      // DefaultLayout is passed as the layout to fall back on.
      gridArea.LoadLayout(true, DefaultLayout);
      // The filter strip is attached only after the grid's layout is loaded.
      ftrCrops.Grid = gridArea;
    }
    /// <summary>
    /// Only clicks in the Remove column act, and only after the user confirms.
    /// </summary>
    private void gridArea_ClickCell(object sender, ClickCellEventArgs e)
    {
      if (e.Cell.Column.Key == "Remove")
      {
        // The row's ListObject is the same instance held in crops, so Remove below finds it by
        // reference.
        Data.Land.TreatmentPlanCrop crop = (Data.Land.TreatmentPlanCrop)e.Cell.Row.ListObject;

        if (ValraLin.PhsMessageDialog.Show("Remove",
                                               "Are you sure you want to remove " + crop.FieldName + " from the treatment plan?",
                                               MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
        {
          // Kept in the delete list so Save can remove it from the database.
          delete.Add(crop);
          // The crop is removed from crops after it is added to delete, so Save still sees it.
          crops.Remove(crop);
          view.UpdateView();
        }
      }
    }
    /// <summary>
    /// Moves on to the next cell once a dropdown closes.
    /// </summary>
    private void gridArea_AfterCellListCloseUp(object sender, CellEventArgs e)
    {
      // After a dropdown closes, leaving edit mode commits the chosen value before moving to the
      // next cell.
      gridArea.PerformAction(UltraGridAction.ExitEditMode);
      // Keyboard entry continues without another click.
      gridArea.PerformAction(UltraGridAction.NextCell);
    }

    private void tbcTabs_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
    {
      // Each tab sets the form width. Crops is sized from its columns; the other three use 384.
      switch (e.Tab.Key)
      {
        case "Plan":
          ReSizeForm(384);
          // Focus goes to the first plan field.
          ActiveControl = txtPlanReference;
          break;

        case "Crops":
          // Same width rule as after grid setup, but with a floor of 384.
          ReSizeForm(Math.Max(384, gridArea.DisplayLayout.Bands[0].CombinedWidth("FieldName") + 135 + 6 + 24));
          break;

        case "Products":
          ReSizeForm(384);
          // Keeps the products panel's area in step with crop edits made on the Crops tab.
          pnlSprays.Area = crops.Sum(item => item.TreatmentPlanArea);
          break;

        case "Notes":
          ReSizeForm(384);
          // Focus goes to the notes panel.
          ActiveControl = pnlNotes;
          break;
      }
    }

    private void ftrCrops_FilterChanged(object sender, ValraLin.Filter.FilterChangeEventArgs e)
    {
      // The strip's filter string is applied to the view, not to the grid.
      view.Filter = e.FilterString;
    }

    /// <summary>
    /// Values line up with the tab order Plan, Crops, Products and group errors by page.
    /// </summary>
    private static class Page
    {
      /// <summary>
      /// Used as the page key in every AddError, AddErrorRange and ClearError call on this form.
      /// </summary>
      public const int BasicDetails = 0;
      public const int Area = 1;
      public const int Sprays = 2;
    }

    /// <summary>
    /// Validating handlers rerun one field check when focus leaves. They never set e.Cancel, so
    /// focus can still move on with an error showing.
    /// </summary>
    private void txtPlanReference_Validating(object sender, CancelEventArgs e)
    {
      PlanReference_Validation();
    }

    private void ddPerformedBy_Validating(object sender, CancelEventArgs e)
    {
      PerformedBy_Validation();
    }

    private void numApplicationRate_Validating(object sender, CancelEventArgs e)
    {
      ApplicationRate_Validation();
    }

    private void numTankCapacity_Validating(object sender, CancelEventArgs e)
    {
      TankCapacity_Validation();
    }

    private void PlanReference_Validation()
    {
      // Clears only this field's error before rechecking, so repeated Validating events do not
      // stack messages.
      ClearError(Page.BasicDetails, txtPlanReference);

      if (txtPlanReference.Empty())
      {
        AddError(Page.BasicDetails, ValraLin.Validation.ValidationMessage.MissingEnter("Plan reference"),
                 txtPlanReference, lblPlanReference);
      }
    }
    /// <summary>
    /// Clears and rechecks only the operator error. An empty dropdown is reported as missing.
    /// </summary>
    private void PerformedBy_Validation()
    {
      ClearError(Page.BasicDetails, ddPerformedBy);

      if (ddPerformedBy.Empty)
      {
        AddError(Page.BasicDetails, ValraLin.Validation.ValidationMessage.MissingEnter("Operator"),
                 ddPerformedBy, lblPerformedBy);
      }
    }

    private void ApplicationRate_Validation()
    {
      ClearError(Page.BasicDetails, numApplicationRate);

      // Zero counts as missing, so a rate of 0 can never be saved.
      if (numApplicationRate.Value == 0)
      {
        AddError(Page.BasicDetails, ValraLin.Validation.ValidationMessage.MissingEnter("Application rate"),
                 numApplicationRate, lblApplicationRate);
      }
    }
    /// <summary>
    /// Same zero rule as the application rate: a tank capacity of 0 is reported as missing.
    /// </summary>
    private void TankCapacity_Validation()
    {
      ClearError(Page.BasicDetails, numTankCapacity);

      if (numTankCapacity.Value == 0)
      {
        AddError(Page.BasicDetails, ValraLin.Validation.ValidationMessage.MissingEnter("Tank capacity"),
                 numTankCapacity, lblTankCapacity);
      }
    }

    /// <summary>
    /// Hooked to KeyUp on the plan reference, date, operator and application rate editors. Passes
    /// sender and key to NavigateControl.
    /// </summary>
    private void OnNavigateControl(object sender, KeyEventArgs e)
    {
      NavigateControl(sender: sender, e: e);
    }

    /// <summary>
    /// Disposes the designer container when disposing is true, then calls the base Dispose.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the four tab pages, the crop grid with its toolbar, the filter strip and the counter,
    /// and the toolbar dock areas. It also sets the tab keys and wires the Validating, KeyUp,
    /// click, grid and tab events used above.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
      Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Grid Setup", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
      Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Print Grid", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
      Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Clear Crops", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
      Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Add Crop", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
      Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
      Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
      Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
      Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
      this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
      this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
      this.panel8 = new Infragistics.Win.Misc.UltraPanel();
      this.numTankCapacity = new ValraLin.Controls.NumberEditors.PaddedEditor();
      this.lblTankCapacity = new Infragistics.Win.Misc.UltraLabel();
      this.lblPlanReference = new Infragistics.Win.Misc.UltraLabel();
      this.txtPlanReference = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.numApplicationRate = new ValraLin.Controls.NumberEditors.PaddedEditor();
      this.lblApplicationRate = new Infragistics.Win.Misc.UltraLabel();
      this.ddPerformedBy = new Contacts.PersonItems.PersonDropDown();
      this.dtpTreatment = new ValraLin.Controls.Editors.DateEditor();
      this.lblPerformedBy = new Infragistics.Win.Misc.UltraLabel();
      this.lblSaleDate = new Infragistics.Win.Misc.UltraLabel();
      this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
      this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
      this.pnlArea = new Infragistics.Win.Misc.UltraPanel();
      this.gridArea = new ValraLin.Grid.PhsEditGrid();
      this.ftrCrops = new ValraLin.Filter.Strip();
      this.ctrAnimals = new ValraLin.Controls.Labels.BindingListCounter();
      this.ultraPanel6 = new Infragistics.Win.Misc.UltraPanel();
      this.btnGridSetup = new ValraLin.Controls.Buttons.ImageButton();
      this.btnPrint = new ValraLin.Controls.Buttons.ImageButton();
      this.btnClear = new ValraLin.Controls.Buttons.ImageButton();
      this.btnAddArea = new ValraLin.Controls.Buttons.ImageButton();
      this.dialogSectionHeader6 = new ValraLin.Controls.DialogSectionHeader();
      this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
      this.pnlSprays = new Stock.SprayItems.SprayPlanPage();
      this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
      this.pnlNotes = new ValraLin.Panels.NotesSingle();
      this.ToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
      this._WizardForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
      this._WizardForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
      this._WizardForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
      this._WizardForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
      this.tbcTabs = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
      this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
      this.pnlButtons.ClientArea.SuspendLayout();
      this.pnlButtons.SuspendLayout();
      this.ultraTabPageControl1.SuspendLayout();
      this.pnlBasicDetails.ClientArea.SuspendLayout();
      this.pnlBasicDetails.SuspendLayout();
      this.panel8.ClientArea.SuspendLayout();
      this.panel8.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.txtPlanReference)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dtpTreatment)).BeginInit();
      this.ultraTabPageControl2.SuspendLayout();
      this.pnlArea.ClientArea.SuspendLayout();
      this.pnlArea.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.gridArea)).BeginInit();
      this.ultraPanel6.ClientArea.SuspendLayout();
      this.ultraPanel6.SuspendLayout();
      this.ultraTabPageControl3.SuspendLayout();
      this.ultraTabPageControl4.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).BeginInit();
      this.tbcTabs.SuspendLayout();
      this.SuspendLayout();
      // 
      // pnlButtons
      // 
      this.pnlButtons.Size = new System.Drawing.Size(368, 48);
      // 
      // ultraTabPageControl1
      // 
      this.ultraTabPageControl1.Controls.Add(this.pnlBasicDetails);
      this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 24);
      this.ultraTabPageControl1.Name = "ultraTabPageControl1";
      this.ultraTabPageControl1.Size = new System.Drawing.Size(364, 387);
      // 
      // pnlBasicDetails
      // 
      this.pnlBasicDetails.ClientArea.Controls.Add(this.panel8);
      this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrPedigree);
      this.pnlBasicDetails.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlBasicDetails.Location = new System.Drawing.Point(0, 0);
      this.pnlBasicDetails.Name = "pnlBasicDetails";
      this.pnlBasicDetails.Size = new System.Drawing.Size(364, 387);
      this.pnlBasicDetails.StyleSetName = "DialogPanel";
      this.pnlBasicDetails.TabIndex = 129;
      this.pnlBasicDetails.Tag = "1";
      // 
      // panel8
      // 
      this.panel8.ClientArea.Controls.Add(this.numTankCapacity);
      this.panel8.ClientArea.Controls.Add(this.lblTankCapacity);
      this.panel8.ClientArea.Controls.Add(this.lblPlanReference);
      this.panel8.ClientArea.Controls.Add(this.txtPlanReference);
      this.panel8.ClientArea.Controls.Add(this.numApplicationRate);
      this.panel8.ClientArea.Controls.Add(this.lblApplicationRate);
      this.panel8.ClientArea.Controls.Add(this.ddPerformedBy);
      this.panel8.ClientArea.Controls.Add(this.dtpTreatment);
      this.panel8.ClientArea.Controls.Add(this.lblPerformedBy);
      this.panel8.ClientArea.Controls.Add(this.lblSaleDate);
      this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
      this.panel8.Location = new System.Drawing.Point(0, 24);
      this.panel8.Name = "panel8";
      this.panel8.Size = new System.Drawing.Size(364, 136);
      this.panel8.TabIndex = 2;
      // 
      // numTankCapacity
      // 
      this.numTankCapacity.Location = new System.Drawing.Point(128, 104);
      this.numTankCapacity.Name = "numTankCapacity";
      this.numTankCapacity.RightText = "l";
      this.numTankCapacity.Size = new System.Drawing.Size(200, 23);
      this.numTankCapacity.TabIndex = 732;
      this.numTankCapacity.Validating += new System.ComponentModel.CancelEventHandler(this.numTankCapacity_Validating);
      // 
      // lblTankCapacity
      // 
      this.lblTankCapacity.Cursor = System.Windows.Forms.Cursors.Help;
      this.lblTankCapacity.Location = new System.Drawing.Point(8, 104);
      this.lblTankCapacity.Name = "lblTankCapacity";
      this.lblTankCapacity.Size = new System.Drawing.Size(112, 23);
      this.lblTankCapacity.StyleSetName = "MandatoryLabel";
      this.lblTankCapacity.TabIndex = 733;
      this.lblTankCapacity.Text = "Tank Capacity:";
      // 
      // lblPlanReference
      // 
      this.lblPlanReference.Location = new System.Drawing.Point(0, 8);
      this.lblPlanReference.Name = "lblPlanReference";
      this.lblPlanReference.Size = new System.Drawing.Size(120, 23);
      this.lblPlanReference.StyleSetName = "MandatoryLabel";
      this.lblPlanReference.TabIndex = 731;
      this.lblPlanReference.Text = "Plan Reference:";
      // 
      // txtPlanReference
      // 
      this.txtPlanReference.AutoSize = false;
      this.txtPlanReference.Location = new System.Drawing.Point(128, 8);
      this.txtPlanReference.MaxLength = 40;
      this.txtPlanReference.Name = "txtPlanReference";
      this.txtPlanReference.Size = new System.Drawing.Size(200, 23);
      this.txtPlanReference.TabIndex = 0;
      this.txtPlanReference.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      this.txtPlanReference.Validating += new System.ComponentModel.CancelEventHandler(this.txtPlanReference_Validating);
      // 
      // numApplicationRate
      // 
      this.numApplicationRate.Location = new System.Drawing.Point(128, 80);
      this.numApplicationRate.Name = "numApplicationRate";
      this.numApplicationRate.RightText = "l/ha";
      this.numApplicationRate.Size = new System.Drawing.Size(200, 23);
      this.numApplicationRate.TabIndex = 5;
      this.numApplicationRate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      this.numApplicationRate.Validating += new System.ComponentModel.CancelEventHandler(this.numApplicationRate_Validating);
      // 
      // lblApplicationRate
      // 
      this.lblApplicationRate.Cursor = System.Windows.Forms.Cursors.Help;
      this.lblApplicationRate.Location = new System.Drawing.Point(0, 80);
      this.lblApplicationRate.Name = "lblApplicationRate";
      this.lblApplicationRate.Size = new System.Drawing.Size(120, 23);
      this.lblApplicationRate.StyleSetName = "MandatoryLabel";
      this.lblApplicationRate.TabIndex = 643;
      this.lblApplicationRate.Text = "Application Rate:";
      // 
      // ddPerformedBy
      // 
      this.ddPerformedBy.Location = new System.Drawing.Point(128, 56);
      this.ddPerformedBy.Name = "ddPerformedBy";
      this.ddPerformedBy.PersonFilter = Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Staff | Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Contractor;
      this.ddPerformedBy.Size = new System.Drawing.Size(232, 23);
      this.ddPerformedBy.TabIndex = 4;
      this.ddPerformedBy.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      this.ddPerformedBy.Validating += new System.ComponentModel.CancelEventHandler(this.ddPerformedBy_Validating);
      // 
      // dtpTreatment
      // 
      this.dtpTreatment.AllowNull = false;
      this.dtpTreatment.AutoSize = false;
      this.dtpTreatment.DateButtons.Add(dateButton1);
      this.dtpTreatment.Location = new System.Drawing.Point(128, 32);
      this.dtpTreatment.Name = "dtpTreatment";
      this.dtpTreatment.NonAutoSizeHeight = 21;
      this.dtpTreatment.Size = new System.Drawing.Size(200, 23);
      this.dtpTreatment.TabIndex = 1;
      this.dtpTreatment.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      // 
      // lblPerformedBy
      // 
      this.lblPerformedBy.Location = new System.Drawing.Point(16, 56);
      this.lblPerformedBy.Name = "lblPerformedBy";
      this.lblPerformedBy.Size = new System.Drawing.Size(104, 23);
      this.lblPerformedBy.StyleSetName = "MandatoryLabel";
      this.lblPerformedBy.TabIndex = 605;
      this.lblPerformedBy.Text = "Performed By:";
      // 
      // lblSaleDate
      // 
      this.lblSaleDate.Location = new System.Drawing.Point(0, 32);
      this.lblSaleDate.Name = "lblSaleDate";
      this.lblSaleDate.Size = new System.Drawing.Size(120, 23);
      this.lblSaleDate.StyleSetName = "MandatoryLabel";
      this.lblSaleDate.TabIndex = 587;
      this.lblSaleDate.Text = "Treatment Date:";
      // 
      // hdrPedigree
      // 
      this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
      this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
      this.hdrPedigree.Name = "hdrPedigree";
      this.hdrPedigree.Size = new System.Drawing.Size(364, 24);
      this.hdrPedigree.TabIndex = 647;
      this.hdrPedigree.Title = "Plan details";
      this.hdrPedigree.TopLine = false;
      // 
      // ultraTabPageControl2
      // 
      this.ultraTabPageControl2.Controls.Add(this.pnlArea);
      this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
      this.ultraTabPageControl2.Name = "ultraTabPageControl2";
      this.ultraTabPageControl2.Size = new System.Drawing.Size(364, 387);
      // 
      // pnlArea
      // 
      this.pnlArea.ClientArea.Controls.Add(this.gridArea);
      this.pnlArea.ClientArea.Controls.Add(this.ftrCrops);
      this.pnlArea.ClientArea.Controls.Add(this.ctrAnimals);
      this.pnlArea.ClientArea.Controls.Add(this.ultraPanel6);
      this.pnlArea.ClientArea.Controls.Add(this.dialogSectionHeader6);
      this.pnlArea.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlArea.Location = new System.Drawing.Point(0, 0);
      this.pnlArea.Name = "pnlArea";
      this.pnlArea.Size = new System.Drawing.Size(364, 387);
      this.pnlArea.StyleSetName = "DialogPanel";
      this.pnlArea.TabIndex = 131;
      this.pnlArea.Tag = "1";
      // 
      // gridArea
      // 
      this.gridArea.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
      appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
      appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      appearance1.BorderColor = System.Drawing.SystemColors.Window;
      this.gridArea.DisplayLayout.GroupByBox.Appearance = appearance1;
      appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
      this.gridArea.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
      this.gridArea.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
      appearance3.BackColor2 = System.Drawing.SystemColors.Control;
      appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
      this.gridArea.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
      this.gridArea.DisplayLayout.MaxColScrollRegions = 1;
      this.gridArea.DisplayLayout.MaxRowScrollRegions = 1;
      this.gridArea.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
      this.gridArea.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
      this.gridArea.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
      this.gridArea.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
      this.gridArea.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
      this.gridArea.Dock = System.Windows.Forms.DockStyle.Fill;
      this.gridArea.LayoutName = null;
      this.gridArea.Location = new System.Drawing.Point(0, 78);
      this.gridArea.Name = "gridArea";
      this.gridArea.CyvirenLayout = null;
      this.gridArea.Size = new System.Drawing.Size(364, 285);
      this.gridArea.TabIndex = 14;
      this.gridArea.Text = "grid1";
      this.gridArea.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridArea_InitializeLayout);
      this.gridArea.AfterCellListCloseUp += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridArea_AfterCellListCloseUp);
      this.gridArea.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridArea_ClickCell);
      // 
      // ftrCrops
      // 
      this.ftrCrops.BackColor = System.Drawing.Color.White;
      this.ftrCrops.Dock = System.Windows.Forms.DockStyle.Top;
      this.ftrCrops.FixedFilter = "";
      this.ftrCrops.Location = new System.Drawing.Point(0, 56);
      this.ftrCrops.Name = "ftrCrops";
      this.ftrCrops.Size = new System.Drawing.Size(364, 22);
      this.ftrCrops.TabIndex = 666;
      this.ftrCrops.FilterChanged += new ValraLin.Filter.FilterChangeEventHandler(this.ftrCrops_FilterChanged);
      // 
      // ctrAnimals
      // 
      this.ctrAnimals.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.ctrAnimals.Location = new System.Drawing.Point(0, 363);
      this.ctrAnimals.Name = "ctrAnimals";
      this.ctrAnimals.Size = new System.Drawing.Size(364, 24);
      this.ctrAnimals.TabIndex = 665;
      this.ctrAnimals.Text = "Crops";
      // 
      // ultraPanel6
      // 
      this.ultraPanel6.ClientArea.Controls.Add(this.btnGridSetup);
      this.ultraPanel6.ClientArea.Controls.Add(this.btnPrint);
      this.ultraPanel6.ClientArea.Controls.Add(this.btnClear);
      this.ultraPanel6.ClientArea.Controls.Add(this.btnAddArea);
      this.ultraPanel6.Dock = System.Windows.Forms.DockStyle.Top;
      this.ultraPanel6.Location = new System.Drawing.Point(0, 24);
      this.ultraPanel6.Name = "ultraPanel6";
      this.ultraPanel6.Size = new System.Drawing.Size(364, 32);
      this.ultraPanel6.StyleSetName = "Toolbar";
      this.ultraPanel6.TabIndex = 655;
      // 
      // btnGridSetup
      // 
      appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
      this.btnGridSetup.Appearance = appearance4;
      this.btnGridSetup.Dock = System.Windows.Forms.DockStyle.Right;
      this.btnGridSetup.ImageSize = new System.Drawing.Size(24, 24);
      this.btnGridSetup.LeftLine = true;
      this.btnGridSetup.Location = new System.Drawing.Point(300, 0);
      this.btnGridSetup.Name = "btnGridSetup";
      this.btnGridSetup.Size = new System.Drawing.Size(32, 32);
      this.btnGridSetup.StyleSetName = "Toolbar";
      this.btnGridSetup.TabIndex = 675;
      this.btnGridSetup.TabStop = false;
      ultraToolTipInfo1.ToolTipText = "Grid Setup";
      this.ToolTipController.SetUltraToolTip(this.btnGridSetup, ultraToolTipInfo1);
      this.btnGridSetup.Click += new System.EventHandler(this.btnGridSetup_Click);
      // 
      // btnPrint
      // 
      appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
      this.btnPrint.Appearance = appearance5;
      this.btnPrint.Dock = System.Windows.Forms.DockStyle.Left;
      this.btnPrint.ImageSize = new System.Drawing.Size(24, 24);
      this.btnPrint.Location = new System.Drawing.Point(32, 0);
      this.btnPrint.Name = "btnPrint";
      this.btnPrint.RightLine = true;
      this.btnPrint.Size = new System.Drawing.Size(32, 32);
      this.btnPrint.StyleSetName = "Toolbar";
      this.btnPrint.TabIndex = 674;
      ultraToolTipInfo2.ToolTipText = "Print Grid";
      this.ToolTipController.SetUltraToolTip(this.btnPrint, ultraToolTipInfo2);
      this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
      // 
      // btnClear
      // 
      appearance6.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance6.ImageVAlign = Infragistics.Win.VAlign.Middle;
      this.btnClear.Appearance = appearance6;
      this.btnClear.Dock = System.Windows.Forms.DockStyle.Right;
      this.btnClear.ImageSize = new System.Drawing.Size(24, 24);
      this.btnClear.LeftLine = true;
      this.btnClear.Location = new System.Drawing.Point(332, 0);
      this.btnClear.Name = "btnClear";
      this.btnClear.Size = new System.Drawing.Size(32, 32);
      this.btnClear.StyleSetName = "Toolbar";
      this.btnClear.TabIndex = 2;
      this.btnClear.TabStop = false;
      ultraToolTipInfo3.ToolTipText = "Clear Crops";
      this.ToolTipController.SetUltraToolTip(this.btnClear, ultraToolTipInfo3);
      this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
      // 
      // btnAddArea
      // 
      appearance7.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance7.ImageVAlign = Infragistics.Win.VAlign.Middle;
      this.btnAddArea.Appearance = appearance7;
      this.btnAddArea.Dock = System.Windows.Forms.DockStyle.Left;
      this.btnAddArea.ImageSize = new System.Drawing.Size(24, 24);
      this.btnAddArea.Location = new System.Drawing.Point(0, 0);
      this.btnAddArea.Name = "btnAddArea";
      this.btnAddArea.RightLine = true;
      this.btnAddArea.Size = new System.Drawing.Size(32, 32);
      this.btnAddArea.StyleSetName = "Toolbar";
      this.btnAddArea.TabIndex = 0;
      ultraToolTipInfo4.ToolTipText = "Add Crop";
      this.ToolTipController.SetUltraToolTip(this.btnAddArea, ultraToolTipInfo4);
      this.btnAddArea.Click += new System.EventHandler(this.btnAddArea_Click);
      // 
      // dialogSectionHeader6
      // 
      this.dialogSectionHeader6.Dock = System.Windows.Forms.DockStyle.Top;
      this.dialogSectionHeader6.Location = new System.Drawing.Point(0, 0);
      this.dialogSectionHeader6.Name = "dialogSectionHeader6";
      this.dialogSectionHeader6.Size = new System.Drawing.Size(364, 24);
      this.dialogSectionHeader6.TabIndex = 649;
      this.dialogSectionHeader6.Title = "Crops";
      this.dialogSectionHeader6.TopLine = false;
      // 
      // ultraTabPageControl3
      // 
      this.ultraTabPageControl3.Controls.Add(this.pnlSprays);
      this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
      this.ultraTabPageControl3.Name = "ultraTabPageControl3";
      this.ultraTabPageControl3.Size = new System.Drawing.Size(364, 387);
      // 
      // pnlSprays
      // 
      this.pnlSprays.BackColor = System.Drawing.Color.White;
      this.pnlSprays.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlSprays.Font = new System.Drawing.Font("Arial", 10F);
      this.pnlSprays.Location = new System.Drawing.Point(0, 0);
      this.pnlSprays.Name = "pnlSprays";
      this.pnlSprays.Size = new System.Drawing.Size(364, 387);
      this.pnlSprays.TabIndex = 680;
      this.pnlSprays.TopLine = false;
      // 
      // ultraTabPageControl4
      // 
      this.ultraTabPageControl4.Controls.Add(this.pnlNotes);
      this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
      this.ultraTabPageControl4.Name = "ultraTabPageControl4";
      this.ultraTabPageControl4.Size = new System.Drawing.Size(364, 339);
      // 
      // pnlNotes
      // 
      this.pnlNotes.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlNotes.Location = new System.Drawing.Point(0, 0);
      this.pnlNotes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.pnlNotes.Name = "pnlNotes";
      this.pnlNotes.Size = new System.Drawing.Size(364, 339);
      this.pnlNotes.TabIndex = 136;
      this.pnlNotes.TopVisible = false;
      // 
      // ToolbarsManager
      // 
      this.ToolbarsManager.DesignerFlags = 1;
      this.ToolbarsManager.DockWithinContainer = this;
      this.ToolbarsManager.DockWithinContainerBaseType = typeof(ValraLin.Forms.WizardForm);
      // 
      // _WizardForm_Toolbars_Dock_Area_Left
      // 
      this._WizardForm_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
      this._WizardForm_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.White;
      this._WizardForm_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
      this._WizardForm_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
      this._WizardForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
      this._WizardForm_Toolbars_Dock_Area_Left.Name = "_WizardForm_Toolbars_Dock_Area_Left";
      this._WizardForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 510);
      this._WizardForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.ToolbarsManager;
      // 
      // _WizardForm_Toolbars_Dock_Area_Right
      // 
      this._WizardForm_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
      this._WizardForm_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.White;
      this._WizardForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
      this._WizardForm_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
      this._WizardForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(368, 0);
      this._WizardForm_Toolbars_Dock_Area_Right.Name = "_WizardForm_Toolbars_Dock_Area_Right";
      this._WizardForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 510);
      this._WizardForm_Toolbars_Dock_Area_Right.ToolbarsManager = this.ToolbarsManager;
      // 
      // _WizardForm_Toolbars_Dock_Area_Top
      // 
      this._WizardForm_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
      this._WizardForm_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.White;
      this._WizardForm_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
      this._WizardForm_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
      this._WizardForm_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
      this._WizardForm_Toolbars_Dock_Area_Top.Name = "_WizardForm_Toolbars_Dock_Area_Top";
      this._WizardForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(368, 0);
      this._WizardForm_Toolbars_Dock_Area_Top.ToolbarsManager = this.ToolbarsManager;
      // 
      // _WizardForm_Toolbars_Dock_Area_Bottom
      // 
      this._WizardForm_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
      this._WizardForm_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.White;
      this._WizardForm_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
      this._WizardForm_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
      this._WizardForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 510);
      this._WizardForm_Toolbars_Dock_Area_Bottom.Name = "_WizardForm_Toolbars_Dock_Area_Bottom";
      this._WizardForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(368, 0);
      this._WizardForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ToolbarsManager;
      // 
      // tbcTabs
      // 
      this.tbcTabs.Controls.Add(this.ultraTabPageControl1);
      this.tbcTabs.Controls.Add(this.ultraTabSharedControlsPage1);
      this.tbcTabs.Controls.Add(this.ultraTabPageControl2);
      this.tbcTabs.Controls.Add(this.ultraTabPageControl3);
      this.tbcTabs.Controls.Add(this.ultraTabPageControl4);
      this.tbcTabs.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tbcTabs.Location = new System.Drawing.Point(0, 48);
      this.tbcTabs.Name = "tbcTabs";
      this.tbcTabs.SharedControlsPage = this.ultraTabSharedControlsPage1;
      this.tbcTabs.Size = new System.Drawing.Size(368, 414);
      this.tbcTabs.TabIndex = 685;
      ultraTab1.Key = "Plan";
      ultraTab1.TabPage = this.ultraTabPageControl1;
      ultraTab1.Text = "Plan";
      ultraTab2.Key = "Crops";
      ultraTab2.TabPage = this.ultraTabPageControl2;
      ultraTab2.Text = "Crops";
      ultraTab3.Key = "Products";
      ultraTab3.TabPage = this.ultraTabPageControl3;
      ultraTab3.Text = "Products";
      ultraTab4.Key = "Notes";
      ultraTab4.TabPage = this.ultraTabPageControl4;
      ultraTab4.Text = "Notes";
      this.tbcTabs.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4});
      this.tbcTabs.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.tbcTabs_SelectedTabChanged);
      // 
      // ultraTabSharedControlsPage1
      // 
      this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
      this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
      this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(364, 387);
      // 
      // frmEditPlan
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.ClientSize = new System.Drawing.Size(368, 510);
      this.Controls.Add(this.tbcTabs);
      this.Controls.Add(this._WizardForm_Toolbars_Dock_Area_Left);
      this.Controls.Add(this._WizardForm_Toolbars_Dock_Area_Right);
      this.Controls.Add(this._WizardForm_Toolbars_Dock_Area_Bottom);
      this.Controls.Add(this._WizardForm_Toolbars_Dock_Area_Top);
      this.Name = "frmEditPlan";
      this.Text = "View/Edit Spray Treatment Plan";
      this.Controls.SetChildIndex(this._WizardForm_Toolbars_Dock_Area_Top, 0);
      this.Controls.SetChildIndex(this._WizardForm_Toolbars_Dock_Area_Bottom, 0);
      this.Controls.SetChildIndex(this._WizardForm_Toolbars_Dock_Area_Right, 0);
      this.Controls.SetChildIndex(this._WizardForm_Toolbars_Dock_Area_Left, 0);
      this.Controls.SetChildIndex(this.pnlButtons, 0);
      this.Controls.SetChildIndex(this.tbcTabs, 0);
      this.pnlButtons.ClientArea.ResumeLayout(false);
      this.pnlButtons.ResumeLayout(false);
      this.ultraTabPageControl1.ResumeLayout(false);
      this.pnlBasicDetails.ClientArea.ResumeLayout(false);
      this.pnlBasicDetails.ResumeLayout(false);
      this.panel8.ClientArea.ResumeLayout(false);
      this.panel8.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.txtPlanReference)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dtpTreatment)).EndInit();
      this.ultraTabPageControl2.ResumeLayout(false);
      this.pnlArea.ClientArea.ResumeLayout(false);
      this.pnlArea.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.gridArea)).EndInit();
      this.ultraPanel6.ClientArea.ResumeLayout(false);
      this.ultraPanel6.ResumeLayout(false);
      this.ultraTabPageControl3.ResumeLayout(false);
      this.ultraTabPageControl4.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).EndInit();
      this.tbcTabs.ResumeLayout(false);
      this.ResumeLayout(false);
    }
  }
}
