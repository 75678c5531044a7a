/*
 * A Windows Forms edit form that shows the animal rows of one Hr5 session in a filterable grid and
 * records cattle and sheep events against the rows the user selects. The constructor loads the
 * rows for the session id into the Animals list and binds a BindingListView over that list to the
 * grid. The filter strip sets the view's filter. Toolbar and context-menu clicks are routed by
 * tool key to handlers. Most handlers gather the selected rows, through a check dialog for cattle,
 * pass them to EventPerformer, and call Session.IncrementActionCount when the call returns true.
 * Removing rows deletes them, lowers SessionCount, updates the session and refreshes the view.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Common;
using RalveLia.Common.Images;
using RalveLia.Common.Membership;
using RalveLia.Cattle;
using RalveLia.Cattle.BirthItems;
using RalveLia.Cattle.MovementItems;
using RalveLia.Cattle.TagBucketItems;
using RalveLia.Cattle.TbTestItems;
using RalveLia.Data.Common;
using RalveLia.Data.Db;
using RalveLia.Data.Hardware.Gallagher.Hr5;
using RalveLia.Data.Sheep;
using RalveLia.Sheep.Reports;
using ValraLin;
using ValraLin.Controls.Buttons;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Data.EntityList;
using ValraLin.Data.Enums;
using ValraLin.Dialogs;
using ValraLin.Dialogs.Batching;
using ValraLin.Filter;
using ValraLin.Forms;
using ValraLin.Grid;
using ValraLin.Grid.DataFilters;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolbars;
using ValraLin.Data.Cattle;
using ValraLin.Data.Cattle.Enums;
using ValraLin.Grid.Layout;
using ToolbarsDockArea = Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Gallagher.SessionItems
{
  /// <summary>
  /// Relies on EditForm for pnlButtons, ToolTipController and SetHeader, which the designer code
  /// and the constructor use.
  /// </summary>
  public class frmStandard : EditForm
  {
    /// <summary>
    /// The view wraps the same list object as Animals. Filtering and UpdateView calls go through
    /// it, and it is assigned only in the constructor.
    /// </summary>
    private readonly BindingListView<Hr5Row> animalsView;
    private System.ComponentModel.IContainer components;
    /// <summary>
    /// Bound to animalsView, so every row's ListObject is an Hr5Row and is cast that way
    /// throughout.
    /// </summary>
    private PhsGrid gridAnimals;
    /// <summary>
    /// Its FilterChanged event feeds animalsView.Filter, and its Grid property is set at the end of
    /// InitializeLayout.
    /// </summary>
    protected Strip ftrAnimals;
    private UltraPanel ultraPanel2;
    private ImageButton btnGridSetup;
    private ImageButton btnPrint;
    private UltraToolbarsManager ToolbarsManager;
    private ToolbarsDockArea _SubForm_Toolbars_Dock_Area_Left;
    private ToolbarsDockArea _SubForm_Toolbars_Dock_Area_Right;
    private ToolbarsDockArea _SubForm_Toolbars_Dock_Area_Bottom;
    private ToolbarsDockArea _SubForm_Toolbars_Dock_Area_Top;
    private ImageButton btnSpreadsheet;
    private ImageButton btnReloadEartags;

    /// <summary>
    /// get session object
    /// </summary>
    public Hr5Session Session { get; }

    /// <summary>
    /// get animals linked to session
    /// </summary>
    public List<Hr5Row> Animals { get; }

    /// <summary>Constructor</summary>
    /// <param name="session">session</param>
    public frmStandard(Hr5Session session)
    {
      // Must run first, because the buttons and grid it creates are used by the lines below.
      InitializeComponent();
      Session = session;
      SetHeader(session.SessionName);

      btnReloadEartags.LoadImages(RalveLia.Common.Images.Size24x24.Normal.TagRefresh, RalveLia.Common.Images.Size24x24.Hot.TagRefresh);
      btnPrint.LoadImages(ValraLin.Images.Size24x24.Normal.Print, ValraLin.Images.Size24x24.Hot.Print);
      btnSpreadsheet.LoadImages(ValraLin.Images.Size24x24.Normal.Spreadsheet, ValraLin.Images.Size24x24.Hot.Spreadsheet);
      btnGridSetup.LoadImages(RalveLia.Common.Images.Size24x24.Normal.GridSetup, RalveLia.Common.Images.Size24x24.Hot.GridSetup);

      // The layout name is built from the runtime type name plus ".Animals". It is set before
      // DataSource so that it is already in place when binding raises InitializeLayout and that
      // handler calls LoadLayout.
      gridAnimals.LayoutName = GetType()?.ToString() + ".Animals";
      // Animals and the view share one list, so Animals.Remove and the eartag refresh dialog
      // change the rows the grid shows once UpdateView is called.
      gridAnimals.DataSource = animalsView = new BindingListView<Hr5Row>(Animals = Hr5RowFactory.LoadSession(session.SessionId));
    }

    /// <summary>
    /// Default grid layout
    /// </summary>
    private GridLayoutTable DefaultLayout()
    {
      // Serves as the fallback layout passed to LoadLayout and frmSetup. Each column's position is
      // layout.Count at the time it is added, so the order of the calls sets the column order:
      // Eartag is 0, HrWeight is 7, HrLotNo is 8 and Remove is 20.
      var layout = new GridLayoutTable();

      layout.Add("Eartag", false, layout.Count, 135, "Eartag");
      layout.Add("HrManagementTag", false, layout.Count, 90, "MTag");
      layout.Add("HrGender", false, layout.Count, 90, "Gender");
      layout.Add("HrDateOfBirth", false, layout.Count, 100, "Birth Date");
      layout.Add("HrCattleBreed", false, layout.Count, 90, "Breed");
      layout.Add("HrGeneticDam", false, layout.Count, 135, "Genetic Dam");
      layout.Add("HrSire", false, layout.Count, 135, "Sire");
      layout.Add("HrWeight", false, layout.Count, 80, "Weight");
      layout.Add("HrLotNo", true, layout.Count, 70, "Lot No");
      layout.Add("HrPrice", true, layout.Count, 80, "Price");
      layout.Add("HrMeatGrade", true, layout.Count, 90, "MLC");
      layout.Add("HrPdResult", true, layout.Count, 90, "PD Result");
      layout.Add("HrPdValue", true, layout.Count, 90, "PD Value");
      layout.Add("HrBucketVID", true, layout.Count, 145, "Bucket VID");
      layout.Add("HrCattleStatus", true, layout.Count, 100, "Cattle Status");
      layout.Add("HrHerd", true, layout.Count, 90, "Herd");
      layout.Add("HrCustom1", true, layout.Count, 90, "Custom1");
      layout.Add("HrCustom2", true, layout.Count, 90, "Custom2");
      layout.Add("HrCustom3", true, layout.Count, 90, "Custom3");
      layout.Add("HrCustom4", true, layout.Count, 90, "Custom4");
      // The "Remove" key must match the checks in InitializeLayout, GridSetup and the ClickCell
      // handler.
      layout.Add("Remove", false, layout.Count, 24, string.Empty);

      return layout;
    }

    /// <summary>
    /// Handle UI shortcut keys
    /// </summary>
    protected override void OnKeyUp(KeyEventArgs e)
    {
      // The base handler runs first. Ctrl+A then selects every grid row.
      base.OnKeyUp(e);

      if (e.Control && e.KeyCode == Keys.A)
      {
        gridAnimals.SelectAll();
      }

    }

    protected override void OnFormClosing(FormClosingEventArgs e)
    {
      base.OnFormClosing(e);

      // Saves the grid layout under LayoutName when the form closes, so column changes persist.
      gridAnimals.SaveLayout();
    }

    /// <summary>
    /// Returns null when no row is selected or the check dialog is not confirmed. Otherwise it
    /// returns the dialog's Animals list, which the dialog builds from the selected rows and
    /// mustExist. A null result is passed straight on to the EventPerformer methods.
    /// </summary>
    private List<Hr5Row> LoadCattle(bool mustExist)
    {
      if (gridAnimals.Selected.Rows.Count == 0)
        return null;
      using (var frm = new frmCheckCattle(gridAnimals.Selected.Rows.OfType<UltraGridRow>().Select(item => (Hr5Row)item.ListObject).ToList(), mustExist))
      {
        if (frm.ShowDialog() == DialogResult.OK)
          return frm.Animals;
      }

      return null;
    }

    /// <summary>
    /// Same flow as LoadCattle, but returns the TB test list built by frmCheckTbTest.
    /// </summary>
    private List<TbResultExtension> LoadTbTest()
    {
      if (gridAnimals.Selected.Rows.Count == 0)
        return null;
      using (var frm = new frmCheckTbTest(gridAnimals.Selected.Rows.OfType<UltraGridRow>().Select(item => (Hr5Row)item.ListObject).ToList()))
      {
        if (frm.ShowDialog() == DialogResult.OK)
          return frm.Tests;
      }

      return null;
    }

    /// <summary>
    /// No check dialog here: the selected rows themselves are returned, in selection order, or null
    /// when nothing is selected.
    /// </summary>
    private List<Hr5Row> LoadSheep()
    {
      return gridAnimals.Selected.Rows.Count == 0 ? null : gridAnimals.Selected
        .Rows
        .OfType<UltraGridRow>()
        .Select(item => (Hr5Row)item.ListObject)
        .ToList();
    }

    /// <summary>
    /// Read-only users and any selection other than exactly one row are ignored without a message.
    /// A row with no CattleAnimal gets a notice instead of the birth dialog. The action count rises
    /// only when that dialog returns OK.
    /// </summary>
    private void AddCattleCalving()
    {
      if (Authentication.IsReadOnly()) return;
      if (gridAnimals.Selected.Rows.Count != 1) return;
      var item = (Hr5Row)gridAnimals.Selected.Rows[0].ListObject;
      if (item.CattleAnimal == null)
      {
        PhsMessageDialog.Show("Cattle Calving",
          "Animal " + item.Eartag + " is not known in RalveLia",
          MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        return;
      }

      using (var frm = new frmAddBirth(item.CattleAnimal))
      {
        if (frm.ShowDialog() == DialogResult.OK)
          Session.IncrementActionCount();
      }
    }

    private void AddCattlePurchase()
    {
      // The only cattle event besides some movements that passes false for mustExist to
      // LoadCattle.
      if (EventPerformer.AddCattlePurchase(LoadCattle(false), Session))
        Session.IncrementActionCount();
    }

    private void AddCattleMovement()
    {
      // Read-only and empty-selection checks come before the movement-type dialog. mustExist is
      // false only when the chosen MovementType is 112: type 112 calls LoadCattle(false), and any
      // other type calls LoadCattle(true).
      if (Authentication.IsReadOnly()) return;
      if (gridAnimals.Selected.Rows.Count == 0) return;
      using (var frm = new frmMovementType(-1))
      {
        if (frm.ShowDialog() == DialogResult.OK)
          if (EventPerformer.AddCattleMovement(LoadCattle(frm.MovementType != 112), Session, frm.MovementType, frm.Transit))
            Session.IncrementActionCount();
      }
    }

    /// <summary>
    /// This handler and the cattle handlers after it share one shape: load checked cattle with
    /// mustExist true, hand them and the session to EventPerformer, and count an action only on a
    /// true result.
    /// </summary>
    private void AddCattleSale()
    {
      if (EventPerformer.AddCattleSale(LoadCattle(true), Session))
        Session.IncrementActionCount();
    }

    private void AddCattleDeath()
    {
      if (EventPerformer.AddCattleDeath(LoadCattle(true), Session))
        Session.IncrementActionCount();
    }

    private void AddCattleTreatment()
    {
      if (EventPerformer.AddCattleTreatment(LoadCattle(true), Session))
        Session.IncrementActionCount();
    }

    private void AddCattleService()
    {
      if (EventPerformer.AddCattleService(LoadCattle(true), Session))
        Session.IncrementActionCount();
    }

    private void AddCattleWeight()
    {
      if (EventPerformer.AddCattleWeight(LoadCattle(true), Session))
        Session.IncrementActionCount();
    }

    private void AddCattleNourish()
    {
      if (EventPerformer.AddCattleNourish(LoadCattle(true), Session))
        Session.IncrementActionCount();
    }

    private void AddCattleWeaning()
    {
      if (EventPerformer.AddCattleWeaning(LoadCattle(true), Session))
        Session.IncrementActionCount();
    }

    private void AddCattleTemperature()
    {
      if (EventPerformer.AddCattleTemperature(LoadCattle(true), Session))
        Session.IncrementActionCount();
    }

    private void AddCattleCastration()
    {
      if (EventPerformer.AddCattleCastration(LoadCattle(true), Session))
        Session.IncrementActionCount();
    }

    private void AddCattleTbTest()
    {
      if (EventPerformer.AddCattleTbTest(LoadCattle(true), Session))
        Session.IncrementActionCount();
    }

    private void AddCattleTbResult()
    {
      // Works from TB test records rather than animals, and is the only cattle event that does not
      // pass the session.
      if (EventPerformer.AddCattleTbResult(LoadTbTest()))
        Session.IncrementActionCount();
    }

    private void AddCattleLactation()
    {
      if (EventPerformer.AddCattleLactation(LoadCattle(true), Session))
        Session.IncrementActionCount();
    }

    private void AddCattleBodyCondition()
    {
      if (EventPerformer.AddCattleBodyCondition(LoadCattle(true), Session))
        Session.IncrementActionCount();
    }

    private void CreateCattleBatch()
    {
      // Stops if nothing was selected or the check dialog was cancelled.
      var selectedAnimals = LoadCattle(true);

      if (selectedAnimals == null) return;
      var batch = new Batch();
      // The batch dialog is offered a single type, key 102, labelled by BatchType.ToString(102).
      var types = new Dictionary<int, string> { { 102, RalveLia.Data.Common.Enums.BatchType.ToString(102) } };

      using (var frm = new frmAddBatch(types, batch))
      {
        if (frm.ShowDialog() != DialogResult.OK) return;
        // The connection comes from a new AnimalFactory and is disposed by the using block. The
        // batch receives the AnimalId of every row that has a CattleAnimal, and rows without one
        // are dropped. No action is counted.
        using (var cn = new RalveLia.Data.Sheep.AnimalFactory().DatabaseConnection)
        {
          batch.Update(cn, selectedAnimals.Where(item => item.CattleAnimal != null).Select(item => item.CattleAnimal.AnimalId));
        }
      }
    }

    private void CreateCattleTagBucket()
    {
      // Passes every selected row with no empty check. On OK it reloads eartags with autoExit true
      // so the grid shows the new tags.
      using (var frm = new frmAddManagementBucket(gridAnimals.Selected.Rows.OfType<UltraGridRow>().Select(item => (Hr5Row)item.ListObject).ToList()))
      {
        if (frm.ShowDialog() == DialogResult.OK)
        {
          ReloadEartags(true);
        }
      }
    }

    private void AddSheepBirth()
    {
      // Sheep handlers pass the raw selection to EventPerformer with no check dialog. Only the
      // weight and body-condition handlers also pass the session.
      if (EventPerformer.AddSheepBirth(LoadSheep()))
        Session.IncrementActionCount();
    }

    private void AddSheepPurchase()
    {
      if (EventPerformer.AddSheepPurchase(LoadSheep()))
        Session.IncrementActionCount();
    }

    private void AddSheepSale()
    {
      if (EventPerformer.AddSheepSale(LoadSheep()))
        Session.IncrementActionCount();
    }

    private void AddSheepDeath()
    {
      if (EventPerformer.AddSheepDeath(LoadSheep()))
        Session.IncrementActionCount();
    }

    private void AddSheepMovement()
    {
      if (EventPerformer.AddSheepMovement(LoadSheep()))
        Session.IncrementActionCount();
    }

    private void AddSheepMissing()
    {
      if (EventPerformer.AddSheepMissing(LoadSheep()))
        Session.IncrementActionCount();
    }

    private void AddSheepFound()
    {
      if (EventPerformer.AddSheepFound(LoadSheep()))
        Session.IncrementActionCount();
    }

    private void AddSheepTagging()
    {
      if (EventPerformer.AddSheepTagging(LoadSheep()))
        Session.IncrementActionCount();
    }

    private void AddSheepTreatment()
    {
      if (EventPerformer.AddSheepTreatment(LoadSheep()))
        Session.IncrementActionCount();
    }

    private void AddSheepWeight()
    {
      if (EventPerformer.AddSheepWeight(Session, LoadSheep()))
        Session.IncrementActionCount();
    }

    private void AddSheepScan()
    {
      if (EventPerformer.AddSheepScan(LoadSheep()))
        Session.IncrementActionCount();
    }

    private void AddSheepBcs()
    {
      if (EventPerformer.AddSheepBcs(Session, LoadSheep()))
        Session.IncrementActionCount();
    }

    private void AddSheepBatch()
    {
      // The result is ignored, so saving a sheep batch never raises the action count.
      EventPerformer.AddSheepBatch(LoadSheep());
    }

    private void PrintTags()
    {
      // Builds one IndividualTag per selected row from its eartag, in selection order.
      if (gridAnimals.Selected.Rows.Count == 0)
        return;
      Create.Tags(new TagBundle
      {
        IndividualTags = gridAnimals.Selected.Rows.OfType<UltraGridRow>()
          .Select(item => new IndividualTag(((Hr5Row)item.ListObject).Eartag))
          .ToList()
      });
    }

    private void RemoveSelected()
    {
      // The list is captured once so both messages report the same count, for example "3 selected
      // animal" plus the PluralSuffix of 3.
      var selectedList = gridAnimals.Selected.Rows.OfType<UltraGridRow>().Select(item => (Hr5Row)item.ListObject).ToList();

      if (PhsMessageDialog.Show("Remove Animals", $"Are you sure you want to remove the {selectedList.Count} selected animal{selectedList.Count.PluralSuffix()} from session '{Session.SessionName}'?",
          MessageBoxButtons.YesNo, PhsMessageBoxIcon.Question) != DialogResult.Yes)
        return;

      // Opens a connection and calls DeleteAndUpdate on each row, lowering SessionCount by one per
      // row. It then updates the session once and commits.
      using (var cn = Farm.Connection.DbConnection)
      {
        cn.Open();
        foreach (var item in selectedList)
        {
          item.DeleteAndUpdate();
          Session.SessionCount--;
        }

        Session.Update();
        cn.Commit();
      }

      // Refreshes the view only after the commit, so the grid reflects the deleted rows.
      animalsView.UpdateView();

      PhsMessageDialog.Show("Remove Animals", $"Removed {selectedList.Count} animal{selectedList.Count.PluralSuffix()} from the session",
        MessageBoxButtons.OK, PhsMessageBoxIcon.Information);
    }

    private void ReloadEartags(bool autoExit)
    {
      // Hands the live Animals list to the refresh dialog. autoExit is true after a tag bucket is
      // created and false from the toolbar button. The view is refreshed whatever the dialog
      // returns.
      using (var frm = new frmEartagRefresh(Animals, autoExit))
      {
        frm.ShowDialog();
        animalsView.UpdateView();
      }
    }

    private void GridSetup()
    {
      // frmSetup gets the grid, the filter strip and the DefaultLayout method so it can edit or
      // reset the columns.
      using (var frm = new frmSetup(gridAnimals, ftrAnimals, DefaultLayout))
      {
        frm.ShowDialog();
      }

      // Reset the delete column setup so that it does not default.
      gridAnimals.DisplayLayout.Bands[0].Columns["Remove"].Hidden = false;
    }

    private void btnReloadEartags_Click(object sender, EventArgs e)
    {
      ReloadEartags(false);
    }

    /// <summary>
    /// Print and spreadsheet export go straight to the grid's own PrintGrid and ExcelExport.
    /// </summary>
    private void btnPrint_Click(object sender, EventArgs e)
    {
      gridAnimals.PrintGrid();
    }

    private void btnSpreadsheet_Click(object sender, EventArgs e)
    {
      gridAnimals.ExcelExport();
    }

    private void btnGridSetup_Click(object sender, EventArgs e)
    {
      GridSetup();
    }

    private void gridAnimals_InitializeLayout(object sender, InitializeLayoutEventArgs e)
    {
      // Only band 0 is set up. The Remove column is added and value lists are attached for gender,
      // cattle status and PD result before the saved layout is loaded.
      var band = e.Layout.Bands[0];
      band.AddColumnRemove();
      band.Columns["HrGender"].CreateValueList(PhsSex.ValuePairs());
      band.Columns["HrCattleStatus"].CreateValueList(PhsCattleStatus.ValuePairs());
      band.Columns["HrPdResult"].CreateValueList(PdResult.ValuePairs());

      // An empty text editor serves as the birth-date editor, and a DateEditorDataFilter is placed
      // on that editor.
      var et = new UltraTextEditor
      {
      };

      band.Columns["HrDateOfBirth"].EditorComponent = et;
      band.Columns["HrDateOfBirth"].Editor.DataFilter = new DateEditorDataFilter();
      // "#,##0.00" shows 1234.5 as "1,234.50". "c" is the current culture's currency format.
      // "#0.0" shows 3 as "3.0".
      band.Columns["HrWeight"].Format = "#,##0.00";
      band.Columns["HrPrice"].Format = "c";
      band.Columns["HrConditionScore"].Format = "#0.0";

      // Right-aligns the numeric columns and SessionId.
      band.CellAppearance(HAlign.Right, "HrWeight", "HrPrice", "HrPdValue",
        "HrTbAvian", "HrTbBovine", "HrConditionScore", "SessionId");

      // Pins Remove to the right edge so it stays in view while the other columns scroll.
      e.Layout.PinColumnsRight("Remove");

      // Loads the saved layout for LayoutName, with DefaultLayout as the fallback. A loaded layout
      // may hide Remove, which is why the next line shows it again.
      gridAnimals.LoadLayout(false, DefaultLayout);
      // Always make the remove column visible
      band.Columns["Remove"].Hidden = false;
      ftrAnimals.Grid = gridAnimals;
    }

    private void gridAnimals_ClickCell(object sender, ClickCellEventArgs e)
    {
      // Only clicks on the Remove column act. After confirmation, the single row is deleted,
      // dropped from Animals, subtracted from SessionCount and saved through Session.Update before
      // the view refreshes.
      if (e.Cell.Column.Key == "Remove")
      {
        var row = (Hr5Row)e.Cell.Row.ListObject;

        if (PhsMessageDialog.Show("Remove Animal",
              "Are you sure you want to remove animal '" + row.Eartag + "' from session '" + Session.SessionName + "'",
              MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
          return;
        row.DeleteAndUpdate();
        Animals.Remove(row);
        Session.SessionCount--;
        Session.Update();
        animalsView.UpdateView();
      }
    }

    /// <summary>
    /// handle right click selection
    /// </summary>
    private void gridAnimals_MouseUp(object sender, MouseEventArgs e)
    {
      // On a right-click over a row that is not selected, the selection is cleared and that row is
      // selected and made active, so the GridMenu context menu acts on it. A right-click on an
      // already selected row keeps a multi-row selection. If the point hits no row, nothing
      // changes.
      if (!(sender is UltraGrid grid))
        return;
      if (e.Button != MouseButtons.Right)
        return;
      var rowElement = grid.DisplayLayout.UIElement.ElementFromPoint(new System.Drawing.Point(e.X, e.Y))?.GetContext(typeof(UltraGridRow)) as UltraGridRow;
      if (rowElement != null)
      {
        if (!rowElement.Selected)
          grid.Selected.Rows.Clear();
        rowElement.Selected = true;
        grid.ActiveRow = rowElement;
      }
    }

    private void ftrAnimals_FilterChanged(object sender, FilterChangeEventArgs e)
    {
      // The strip's filter string is applied to the view, not to the grid.
      animalsView.Filter = e.FilterString;
    }

    private void ToolbarsManager_ToolClick(object sender, ToolClickEventArgs e)
    {
      // Keys must match the ButtonTool keys built in InitializeComponent. "AddCattleBirth" runs
      // AddCattleCalving. Popup menu keys and any unknown key fall through and do nothing.
      switch (e.Tool.Key)
      {
        case "AddCattleBirth":
          AddCattleCalving();
          break;
        case "AddCattlePurchase":
          AddCattlePurchase();
          break;
        case "AddCattleMovement":
          AddCattleMovement();
          break;
        case "AddCattleSale":
          AddCattleSale();
          break;
        case "AddCattleDeath":
          AddCattleDeath();
          break;
        case "AddCattleTreatment":
          AddCattleTreatment();
          break;
        case "AddCattleService":
          AddCattleService();
          break;
        case "AddCattleWeight":
          AddCattleWeight();
          break;
        case "AddCattleNourish":
          AddCattleNourish();
          break;
        case "AddCattleWeaning":
          AddCattleWeaning();
          break;
        case "AddCattleTemperature":
          AddCattleTemperature();
          break;
        case "AddCattleCastration":
          AddCattleCastration();
          break;
        case "AddCattleTbTest":
          AddCattleTbTest();
          break;
        case "AddCattleLactation":
          AddCattleLactation();
          break;
        case "AddCattleBodyCondition":
          AddCattleBodyCondition();
          break;
        case "AddCattleTbResult":
          AddCattleTbResult();
          break;
        case "CreateCattleBatch":
          CreateCattleBatch();
          break;
        case "CreateCattleTagBucket":
          CreateCattleTagBucket();
          break;
        case "AddSheepBirth":
          AddSheepBirth();
          break;
        case "AddSheepPurchase":
          AddSheepPurchase();
          break;
        case "AddSheepSale":
          AddSheepSale();
          break;
        case "AddSheepDeath":
          AddSheepDeath();
          break;
        case "AddSheepMovement":
          AddSheepMovement();
          break;
        case "AddSheepMissing":
          AddSheepMissing();
          break;
        case "AddSheepFound":
          AddSheepFound();
          break;
        case "AddSheepTagging":
          AddSheepTagging();
          break;
        case "AddSheepTreatment":
          AddSheepTreatment();
          break;
        case "AddSheepWeight":
          AddSheepWeight();
          break;
        case "AddSheepScan":
          AddSheepScan();
          break;
        case "AddSheepBcs":
          AddSheepBcs();
          break;
        case "AddSheepBatch":
          AddSheepBatch();
          break;
        case "RemoveSelected":
          RemoveSelected();
          break;
        case "PrintTags":
          PrintTags();
          break;
        case "GridSetup":
          GridSetup();
          break;
      }

    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      // The components container holds the toolbars manager, so disposing it releases that
      // manager.
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();

      var appearance27 = new Infragistics.Win.Appearance();
      var appearance70 = new Infragistics.Win.Appearance();
      var appearance48 = new Infragistics.Win.Appearance();
      var appearance44 = new Infragistics.Win.Appearance();
      var ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Excel Export", Infragistics.Win.ToolTipImage.Default, null, DefaultableBoolean.Default);
      var appearance58 = new Infragistics.Win.Appearance();
      var ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Print Grid", Infragistics.Win.ToolTipImage.Default, null, DefaultableBoolean.Default);
      var appearance4 = new Infragistics.Win.Appearance();
      var ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Grid Setup", Infragistics.Win.ToolTipImage.Default, null, DefaultableBoolean.Default);
      var appearance30 = new Infragistics.Win.Appearance();
      var ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Refresh All Eartags", Infragistics.Win.ToolTipImage.Default, null, DefaultableBoolean.Default);
      var popupMenuTool1 = new PopupMenuTool("GridMenu");
      var popupMenuTool2 = new PopupMenuTool("CattleEvents");
      var popupMenuTool3 = new PopupMenuTool("SheepEvents");
      var popupMenuTool4 = new PopupMenuTool("Reports");
      var tool1 = new ButtonTool("RemoveSelected");
      var tool2 = new ButtonTool("GridSetup");
      var popupMenuTool5 = new PopupMenuTool("SheepEvents");
      var tool3 = new ButtonTool("AddSheepBirth");
      var tool4 = new ButtonTool("AddSheepPurchase");
      var tool5 = new ButtonTool("AddSheepMovement");
      var tool6 = new ButtonTool("AddSheepSale");
      var tool7 = new ButtonTool("AddSheepDeath");
      var tool8 = new ButtonTool("AddSheepMissing");
      var tool9 = new ButtonTool("AddSheepFound");
      var tool10 = new ButtonTool("AddSheepTagging");
      var tool11 = new ButtonTool("AddSheepTreatment");
      var tool12 = new ButtonTool("AddSheepWeight");
      var tool13 = new ButtonTool("AddSheepScan");
      var tool14 = new ButtonTool("AddSheepBcs");
      var tool15 = new ButtonTool("AddSheepBatch");
      var tool16 = new ButtonTool("AddSheepBirth");
      var tool17 = new ButtonTool("AddSheepPurchase");
      var tool18 = new ButtonTool("AddSheepSale");
      var tool19 = new ButtonTool("AddSheepMovement");
      var tool20 = new ButtonTool("AddSheepMissing");
      var tool21 = new ButtonTool("AddSheepFound");
      var tool22 = new ButtonTool("AddSheepTagging");
      var tool23 = new ButtonTool("AddSheepTreatment");
      var tool24 = new ButtonTool("AddSheepWeight");
      var tool25 = new ButtonTool("AddSheepScan");
      var tool26 = new ButtonTool("AddSheepBcs");
      var tool27 = new ButtonTool("AddSheepDeath");
      var tool28 = new ButtonTool("RemoveSelected");
      var tool29 = new ButtonTool("AddSheepBatch");
      var popupMenuTool6 = new PopupMenuTool("Reports");
      var tool30 = new ButtonTool("PrintTags");
      var tool31 = new ButtonTool("PrintTags");
      var popupMenuTool7 = new PopupMenuTool("CattleEvents");
      var tool32 = new ButtonTool("AddCattleBirth");
      var tool33 = new ButtonTool("AddCattlePurchase");
      var tool34 = new ButtonTool("AddCattleMovement");
      var tool35 = new ButtonTool("AddCattleSale");
      var tool36 = new ButtonTool("AddCattleDeath");
      var tool37 = new ButtonTool("AddCattleTreatment");
      var tool38 = new ButtonTool("AddCattleService");
      var tool39 = new ButtonTool("AddCattleWeight");
      var tool40 = new ButtonTool("AddCattleNourish");
      var tool41 = new ButtonTool("AddCattleWeaning");
      var tool42 = new ButtonTool("AddCattleTemperature");
      var tool43 = new ButtonTool("AddCattleCastration");
      var tool44 = new ButtonTool("AddCattleLactation");
      var tool45 = new ButtonTool("AddCattleBodyCondition");
      var popupMenuTool8 = new PopupMenuTool("TbTest");
      var tool46 = new ButtonTool("CreateCattleBatch");
      var tool47 = new ButtonTool("CreateCattleTagBucket");
      var tool48 = new ButtonTool("AddCattleBirth");
      var tool49 = new ButtonTool("AddCattlePurchase");
      var tool50 = new ButtonTool("AddCattleMovement");
      var tool51 = new ButtonTool("AddCattleSale");
      var tool52 = new ButtonTool("AddCattleDeath");
      var tool53 = new ButtonTool("AddCattleTreatment");
      var tool54 = new ButtonTool("AddCattleService");
      var tool55 = new ButtonTool("AddCattleWeight");
      var tool56 = new ButtonTool("AddCattleNourish");
      var tool57 = new ButtonTool("AddCattleWeaning");
      var tool58 = new ButtonTool("AddCattleTemperature");
      var tool59 = new ButtonTool("AddCattleCastration");
      var tool60 = new ButtonTool("AddCattleTbTest");
      var tool61 = new ButtonTool("AddCattleLactation");
      var tool62 = new ButtonTool("AddCattleBodyCondition");
      var tool63 = new ButtonTool("GridSetup");
      var tool64 = new ButtonTool("CreateCattleBatch");
      var tool65 = new ButtonTool("CreateCattleTagBucket");
      var popupMenuTool9 = new PopupMenuTool("TbTest");
      var tool66 = new ButtonTool("AddCattleTbTest");
      var tool67 = new ButtonTool("AddCattleTbResult");
      var tool68 = new ButtonTool("AddCattleTbResult");
      this.gridAnimals = new PhsGrid();
      this.ftrAnimals = new Strip();
      this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
      this.btnSpreadsheet = new ImageButton();
      this.btnPrint = new ImageButton();
      this.btnGridSetup = new ImageButton();
      this.btnReloadEartags = new ImageButton();
      this._SubForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
      this.ToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
      this._SubForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
      this._SubForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
      this._SubForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
      this.pnlButtons.ClientArea.SuspendLayout();
      this.pnlButtons.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.gridAnimals)).BeginInit();
      this.ultraPanel2.ClientArea.SuspendLayout();
      this.ultraPanel2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).BeginInit();
      this.SuspendLayout();
      // 
      // pnlButtons
      // 
      this.pnlButtons.Location = new System.Drawing.Point(0, 513);
      this.pnlButtons.Size = new System.Drawing.Size(784, 48);
      this.pnlButtons.StyleSetName = "PrintScreen";
      // 
      // gridAnimals
      // 
      this.ToolbarsManager.SetContextMenuUltra(this.gridAnimals, "GridMenu");
      this.gridAnimals.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
      appearance27.BackColor = System.Drawing.SystemColors.ActiveBorder;
      appearance27.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      appearance27.BorderColor = System.Drawing.SystemColors.Window;
      this.gridAnimals.DisplayLayout.GroupByBox.Appearance = appearance27;
      appearance70.ForeColor = System.Drawing.SystemColors.GrayText;
      this.gridAnimals.DisplayLayout.GroupByBox.BandLabelAppearance = appearance70;
      this.gridAnimals.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      appearance48.BackColor = System.Drawing.SystemColors.ControlLightLight;
      appearance48.BackColor2 = System.Drawing.SystemColors.Control;
      appearance48.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
      appearance48.ForeColor = System.Drawing.SystemColors.GrayText;
      this.gridAnimals.DisplayLayout.GroupByBox.PromptAppearance = appearance48;
      this.gridAnimals.DisplayLayout.MaxColScrollRegions = 1;
      this.gridAnimals.DisplayLayout.MaxRowScrollRegions = 1;
      this.gridAnimals.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
      this.gridAnimals.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
      this.gridAnimals.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
      this.gridAnimals.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
      this.gridAnimals.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
      this.gridAnimals.Dock = System.Windows.Forms.DockStyle.Fill;
      this.gridAnimals.LayoutName = null;
      this.gridAnimals.Location = new System.Drawing.Point(0, 102);
      this.gridAnimals.Name = "gridAnimals";
      this.gridAnimals.PhsLayout = null;
      this.gridAnimals.Size = new System.Drawing.Size(784, 411);
      this.gridAnimals.StyleSetName = "PrintScreen";
      this.gridAnimals.TabIndex = 117;
      this.gridAnimals.Text = "grid1";
      this.gridAnimals.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridAnimals_InitializeLayout);
      this.gridAnimals.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridAnimals_ClickCell);
      this.gridAnimals.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gridAnimals_MouseUp);
      // 
      // ftrAnimals
      // 
      this.ftrAnimals.BackColor = System.Drawing.Color.White;
      this.ftrAnimals.Dock = System.Windows.Forms.DockStyle.Top;
      this.ftrAnimals.FixedFilter = "";
      this.ftrAnimals.Location = new System.Drawing.Point(0, 80);
      this.ftrAnimals.Name = "ftrAnimals";
      this.ftrAnimals.Size = new System.Drawing.Size(784, 22);
      this.ftrAnimals.TabIndex = 118;
      this.ftrAnimals.FilterChanged += new ValraLin.Filter.FilterChangeEventHandler(this.ftrAnimals_FilterChanged);
      // 
      // ultraPanel2
      // 
      // 
      // ultraPanel2.ClientArea
      // 
      this.ultraPanel2.ClientArea.Controls.Add(this.btnSpreadsheet);
      this.ultraPanel2.ClientArea.Controls.Add(this.btnPrint);
      this.ultraPanel2.ClientArea.Controls.Add(this.btnGridSetup);
      this.ultraPanel2.ClientArea.Controls.Add(this.btnReloadEartags);
      this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
      this.ultraPanel2.Location = new System.Drawing.Point(0, 48);
      this.ultraPanel2.Name = "ultraPanel2";
      this.ultraPanel2.Size = new System.Drawing.Size(784, 32);
      this.ultraPanel2.StyleSetName = "Toolbar";
      this.ultraPanel2.TabIndex = 677;
      // 
      // btnSpreadsheet
      // 
      appearance44.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance44.ImageVAlign = Infragistics.Win.VAlign.Middle;
      this.btnSpreadsheet.Appearance = appearance44;
      this.btnSpreadsheet.Dock = System.Windows.Forms.DockStyle.Left;
      this.btnSpreadsheet.ImageSize = new System.Drawing.Size(24, 24);
      this.btnSpreadsheet.Location = new System.Drawing.Point(64, 0);
      this.btnSpreadsheet.Name = "btnSpreadsheet";
      this.btnSpreadsheet.RightLine = true;
      this.btnSpreadsheet.Size = new System.Drawing.Size(32, 32);
      this.btnSpreadsheet.StyleSetName = "Toolbar";
      this.btnSpreadsheet.TabIndex = 670;
      ultraToolTipInfo1.ToolTipText = "Excel Export";
      this.ToolTipController.SetUltraToolTip(this.btnSpreadsheet, ultraToolTipInfo1);
      this.btnSpreadsheet.Click += new System.EventHandler(this.btnSpreadsheet_Click);
      // 
      // btnPrint
      // 
      appearance58.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance58.ImageVAlign = Infragistics.Win.VAlign.Middle;
      this.btnPrint.Appearance = appearance58;
      this.btnPrint.Dock = System.Windows.Forms.DockStyle.Left;
      this.btnPrint.ImageSize = new System.Drawing.Size(24, 24);
      this.btnPrint.Location = new System.Drawing.Point(32, 0);
      this.btnPrint.Name = "btnPrint";
      this.btnPrint.RightLine = true;
      this.btnPrint.Size = new System.Drawing.Size(32, 32);
      this.btnPrint.StyleSetName = "Toolbar";
      this.btnPrint.TabIndex = 669;
      ultraToolTipInfo2.ToolTipText = "Print Grid";
      this.ToolTipController.SetUltraToolTip(this.btnPrint, ultraToolTipInfo2);
      this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
      // 
      // btnGridSetup
      // 
      appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
      this.btnGridSetup.Appearance = appearance4;
      this.btnGridSetup.Dock = System.Windows.Forms.DockStyle.Right;
      this.btnGridSetup.ImageSize = new System.Drawing.Size(24, 24);
      this.btnGridSetup.LeftLine = true;
      this.btnGridSetup.Location = new System.Drawing.Point(752, 0);
      this.btnGridSetup.Name = "btnGridSetup";
      this.btnGridSetup.Size = new System.Drawing.Size(32, 32);
      this.btnGridSetup.StyleSetName = "Toolbar";
      this.btnGridSetup.TabIndex = 668;
      this.btnGridSetup.TabStop = false;
      ultraToolTipInfo3.ToolTipText = "Grid Setup";
      this.ToolTipController.SetUltraToolTip(this.btnGridSetup, ultraToolTipInfo3);
      this.btnGridSetup.Click += new System.EventHandler(this.btnGridSetup_Click);
      // 
      // btnReloadEartags
      // 
      appearance30.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance30.ImageVAlign = Infragistics.Win.VAlign.Middle;
      this.btnReloadEartags.Appearance = appearance30;
      this.btnReloadEartags.Dock = System.Windows.Forms.DockStyle.Left;
      this.btnReloadEartags.ImageSize = new System.Drawing.Size(24, 24);
      this.btnReloadEartags.Location = new System.Drawing.Point(0, 0);
      this.btnReloadEartags.Name = "btnReloadEartags";
      this.btnReloadEartags.RightLine = true;
      this.btnReloadEartags.Size = new System.Drawing.Size(32, 32);
      this.btnReloadEartags.StyleSetName = "Toolbar";
      this.btnReloadEartags.TabIndex = 671;
      ultraToolTipInfo4.ToolTipText = "Refresh All Eartags";
      this.ToolTipController.SetUltraToolTip(this.btnReloadEartags, ultraToolTipInfo4);
      this.btnReloadEartags.Click += new System.EventHandler(this.btnReloadEartags_Click);
      // 
      // _SubForm_Toolbars_Dock_Area_Top
      // 
      this._SubForm_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
      this._SubForm_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.White;
      this._SubForm_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
      this._SubForm_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
      this._SubForm_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
      this._SubForm_Toolbars_Dock_Area_Top.Name = "_SubForm_Toolbars_Dock_Area_Top";
      this._SubForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(784, 0);
      this._SubForm_Toolbars_Dock_Area_Top.ToolbarsManager = this.ToolbarsManager;
      // 
      // ToolbarsManager
      // 
      this.ToolbarsManager.DesignerFlags = 0;
      this.ToolbarsManager.DockWithinContainer = this;
      this.ToolbarsManager.DockWithinContainerBaseType = typeof(ValraLin.Forms.EditForm);
      this.ToolbarsManager.MdiMergeable = false;
      this.ToolbarsManager.ShowFullMenusDelay = 500;
      popupMenuTool1.SharedPropsInternal.Caption = "GridMenu";
      popupMenuTool2.InstanceProps.IsFirstInGroup = true;
      popupMenuTool4.InstanceProps.IsFirstInGroup = true;
      tool1.InstanceProps.IsFirstInGroup = true;
      tool2.InstanceProps.IsFirstInGroup = true;
      popupMenuTool1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool2,
            popupMenuTool3,
            popupMenuTool4,
            tool1,
            tool2});
      popupMenuTool5.SharedPropsInternal.Caption = "Sheep";
      tool15.InstanceProps.IsFirstInGroup = true;
      popupMenuTool5.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            tool3,
            tool4,
            tool5,
            tool6,
            tool7,
            tool8,
            tool9,
            tool10,
            tool11,
            tool12,
            tool13,
            tool14,
            tool15});
      tool16.SharedPropsInternal.Caption = "Add Birth...";
      tool17.SharedPropsInternal.Caption = "Add Purchase...";
      tool18.SharedPropsInternal.Caption = "Add Sale...";
      tool19.SharedPropsInternal.Caption = "Add Movement...";
      tool20.SharedPropsInternal.Caption = "Add Missing...";
      tool21.SharedPropsInternal.Caption = "Add Found...";
      tool22.SharedPropsInternal.Caption = "Add Tagging...";
      tool23.SharedPropsInternal.Caption = "Add Treatment...";
      tool24.SharedPropsInternal.Caption = "Add Weight...";
      tool25.SharedPropsInternal.Caption = "Add Scan...";
      tool26.SharedPropsInternal.Caption = "Add Body Condition Score...";
      tool27.SharedPropsInternal.Caption = "Add Death...";
      tool28.SharedPropsInternal.Caption = "Remove Selected...";
      tool29.SharedPropsInternal.Caption = "Save as Sheep Batch...";
      popupMenuTool6.SharedPropsInternal.Caption = "Reports";
      popupMenuTool6.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            tool30});
      tool31.SharedPropsInternal.Caption = "Print Selected Tags...";
      popupMenuTool7.SharedPropsInternal.Caption = "Cattle";
      tool37.InstanceProps.IsFirstInGroup = true;
      popupMenuTool8.InstanceProps.IsFirstInGroup = true;
      tool46.InstanceProps.IsFirstInGroup = true;
      popupMenuTool7.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            tool32,
            tool33,
            tool34,
            tool35,
            tool36,
            tool37,
            tool38,
            tool39,
            tool40,
            tool41,
            tool42,
            tool43,
            tool44,
            tool45,
            popupMenuTool8,
            tool46,
            tool47});
      tool48.SharedPropsInternal.Caption = "Add Calving...";
      tool49.SharedPropsInternal.Caption = "Add Purchase...";
      tool50.SharedPropsInternal.Caption = "Add Movement...";
      tool51.SharedPropsInternal.Caption = "Add Sale...";
      tool52.SharedPropsInternal.Caption = "Add Death...";
      tool53.SharedPropsInternal.Caption = "Add Treatment...";
      tool54.SharedPropsInternal.Caption = "Add Service...";
      tool55.SharedPropsInternal.Caption = "Add Weight...";
      tool56.SharedPropsInternal.Caption = "Add Feed...";
      tool57.SharedPropsInternal.Caption = "Add Weaning...";
      tool58.SharedPropsInternal.Caption = "Add Temperature...";
      tool59.SharedPropsInternal.Caption = "Add Castration...";
      tool60.SharedPropsInternal.Caption = "Add Test...";
      tool61.SharedPropsInternal.Caption = "Add Lactation...";
      tool62.SharedPropsInternal.Caption = "Add Body Condition Score...";
      tool63.SharedPropsInternal.Caption = "Grid Setup...";
      tool64.SharedPropsInternal.Caption = "Create Cattle Batch...";
      tool65.SharedPropsInternal.Caption = "Create Tag Bucket...";
      popupMenuTool9.SharedPropsInternal.Caption = "TB Test";
      popupMenuTool9.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            tool66,
            tool67});
      tool68.SharedPropsInternal.Caption = "Add Result...";
      this.ToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool1,
            popupMenuTool5,
            tool16,
            tool17,
            tool18,
            tool19,
            tool20,
            tool21,
            tool22,
            tool23,
            tool24,
            tool25,
            tool26,
            tool27,
            tool28,
            tool29,
            popupMenuTool6,
            tool31,
            popupMenuTool7,
            tool48,
            tool49,
            tool50,
            tool51,
            tool52,
            tool53,
            tool54,
            tool55,
            tool56,
            tool57,
            tool58,
            tool59,
            tool60,
            tool61,
            tool62,
            tool63,
            tool64,
            tool65,
            popupMenuTool9,
            tool68});
      this.ToolbarsManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ToolbarsManager_ToolClick);
      // 
      // _SubForm_Toolbars_Dock_Area_Bottom
      // 
      this._SubForm_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
      this._SubForm_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.White;
      this._SubForm_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
      this._SubForm_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
      this._SubForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 561);
      this._SubForm_Toolbars_Dock_Area_Bottom.Name = "_SubForm_Toolbars_Dock_Area_Bottom";
      this._SubForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(784, 0);
      this._SubForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ToolbarsManager;
      // 
      // _SubForm_Toolbars_Dock_Area_Left
      // 
      this._SubForm_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
      this._SubForm_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.White;
      this._SubForm_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
      this._SubForm_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
      this._SubForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
      this._SubForm_Toolbars_Dock_Area_Left.Name = "_SubForm_Toolbars_Dock_Area_Left";
      this._SubForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 561);
      this._SubForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.ToolbarsManager;
      // 
      // _SubForm_Toolbars_Dock_Area_Right
      // 
      this._SubForm_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
      this._SubForm_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.White;
      this._SubForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
      this._SubForm_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
      this._SubForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(784, 0);
      this._SubForm_Toolbars_Dock_Area_Right.Name = "_SubForm_Toolbars_Dock_Area_Right";
      this._SubForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 561);
      this._SubForm_Toolbars_Dock_Area_Right.ToolbarsManager = this.ToolbarsManager;
      // 
      // frmStandard
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.CancelText = "Close";
      this.ClientSize = new System.Drawing.Size(784, 561);
      this.Controls.Add(this.gridAnimals);
      this.Controls.Add(this.ftrAnimals);
      this.Controls.Add(this.ultraPanel2);
      this.Controls.Add(this._SubForm_Toolbars_Dock_Area_Left);
      this.Controls.Add(this._SubForm_Toolbars_Dock_Area_Right);
      this.Controls.Add(this._SubForm_Toolbars_Dock_Area_Bottom);
      this.Controls.Add(this._SubForm_Toolbars_Dock_Area_Top);
      this.Motif = ValraLin.Forms.BaseDialog.MotifType.Motif_Generic_Edit;
      this.Name = "frmStandard";
      this.SaveText = "";
      this.Text = "Session";
      this.Theme = ValraLin.Data.Enums.Theme.Light;
      this.Controls.SetChildIndex(this._SubForm_Toolbars_Dock_Area_Top, 0);
      this.Controls.SetChildIndex(this._SubForm_Toolbars_Dock_Area_Bottom, 0);
      this.Controls.SetChildIndex(this._SubForm_Toolbars_Dock_Area_Right, 0);
      this.Controls.SetChildIndex(this._SubForm_Toolbars_Dock_Area_Left, 0);
      this.Controls.SetChildIndex(this.pnlButtons, 0);
      this.Controls.SetChildIndex(this.ultraPanel2, 0);
      this.Controls.SetChildIndex(this.ftrAnimals, 0);
      this.Controls.SetChildIndex(this.gridAnimals, 0);
      this.pnlButtons.ClientArea.ResumeLayout(false);
      this.pnlButtons.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.gridAnimals)).EndInit();
      this.ultraPanel2.ClientArea.ResumeLayout(false);
      this.ultraPanel2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).EndInit();
      this.ResumeLayout(false);

    }
    #endregion
  }
}
