/*
 * Shows the animals of one session group in a filterable grid and runs actions on the selected
 * rows: recording cattle or sheep events, creating a cattle batch, printing tags, or removing
 * animals from the session. The constructor loads the group's rows into Animals, wraps them in a
 * BindingListView and binds that to the grid; the filter strip then drives the view's filter.
 * Context-menu clicks go through ToolbarsManager_ToolClick to one method per action. Cattle
 * actions collect rows through LoadCattle's check dialog, while sheep actions take the selected
 * rows as they are from LoadSheep. Removals delete rows, shrink Animals and Session.GroupCount,
 * save the session and then refresh the view.
 */
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace RalveLia.Renvalia.Sdl400Items.SessionItems
{
  using System;
  using System.Collections.Generic;
  using System.Drawing;
  using System.Linq;
  using Data;
  using Data.Cattle;
  using Data.Common;
  using Data.Common.Enums;
  using Data.Hardware.Renvalia;
  using Data.Sheep;
  using Common.Membership;
  using RalveLia.Cattle.BirthItems;
  using RalveLia.Cattle.MovementItems;
  using RalveLia.Cattle.TreatmentItems;
  using RalveLia.Cattle.WeightItems;
  using RalveLia.Sheep.DeathItems;
  using RalveLia.Sheep.FoundItems;
  using RalveLia.Sheep.MissingItems;
  using RalveLia.Sheep.ScanItems;
  using RalveLia.Sheep.TaggingItems;
  using RalveLia.Sheep.WeightItems;
  using Infragistics.Win;
  using ValraLin;
  using ValraLin.Data;
  using ValraLin.Data.Binding;
  using ValraLin.Data.EntityList;
  using ValraLin.Dialogs.Batching;
  using ValraLin.Filter;
  using ValraLin.Forms;
  using ValraLin.Grid.Layout;


  public partial class frmStandard : EditForm
  {
    /// <summary>
    /// Grid data source built over the Animals list; after rows are removed from Animals,
    /// UpdateView is called on it so the grid shows the change.
    /// </summary>
    private readonly BindingListView<RenvaliaSdl400Row> animalsView;

    public frmStandard(RenvaliaSdl400Group session)
    {
      // Designer controls must exist before the images, layout name and data source below are set
      // on them.
      InitializeComponent();

      Session = session;
      this.SetHeader(session.GroupName);
      btnPrint.LoadImages(ValraLin.Images.Size24x24.Normal.Print, ValraLin.Images.Size24x24.Hot.Print);
      btnSpreadsheet.LoadImages(ValraLin.Images.Size24x24.Normal.Spreadsheet, ValraLin.Images.Size24x24.Hot.Spreadsheet);

      // The layout name is set before DataSource so the saved grid layout is keyed per form type
      // plus ".Animals".
      gridAnimals.LayoutName = GetType().ToString() + ".Animals";
      gridAnimals.DataSource = animalsView = new BindingListView<RenvaliaSdl400Row>(Animals = RenvaliaSdl400RowFactory.LoadGroup(session.GroupName));
    }

    public RenvaliaSdl400Group Session { get; }
    public List<RenvaliaSdl400Row> Animals{ get; }

    /// <summary>
    /// Ctrl+A selects every grid row; base handling runs first.
    /// </summary>
    protected override void OnKeyUp(KeyEventArgs e)
    {
      base.OnKeyUp(e);

      if (e.Control && e.KeyCode == Keys.A)
      {
        gridAnimals.SelectAll();
      }
    }

    /// <summary>
    /// Returns null when nothing is selected or the check dialog is not confirmed with OK,
    /// otherwise the list the dialog hands back. mustExist is passed straight to frmCheckCattle;
    /// AddCattlePurchase passes false and most other cattle actions pass true.
    /// </summary>
    private List<RenvaliaSdl400Row> LoadCattle(bool mustExist)
    {
      if (gridAnimals.Selected.Rows.Count == 0)
      {
        return null;
      }

      using (frmCheckCattle frm = new frmCheckCattle(gridAnimals.Selected.Rows.OfType<UltraGridRow>().Select(item => (RenvaliaSdl400Row)item.ListObject).ToList(), mustExist))
      {
        if (frm.ShowDialog() == DialogResult.OK)
        {
          return frm.Animals;
        }
      }

      return null;
    }

    /// <summary>
    /// Unlike LoadCattle, no check dialog is shown; the selected rows are returned as they are, or
    /// null when none are selected.
    /// </summary>
    private List<RenvaliaSdl400Row> LoadSheep()
    {
      if (gridAnimals.Selected.Rows.Count == 0)
      {
        return null;
      }

      return gridAnimals.Selected.Rows.OfType<UltraGridRow>().Select(item => (RenvaliaSdl400Row)item.ListObject).ToList();
    }

    /// <summary>
    /// Needs exactly one selected row whose CattleAnimal is set; zero or several selected rows
    /// return silently, and a row with no CattleAnimal gets an information message instead of the
    /// birth form.
    /// </summary>
    private void AddCattleCalving()
    {
      if (Authentication.IsReadOnly()) return;

      if (gridAnimals.Selected.Rows.Count != 1)
      {
        return;
      }

      RenvaliaSdl400Row animal = (RenvaliaSdl400Row)gridAnimals.Selected.Rows[0].ListObject;

      if (animal.CattleAnimal == null)
      {
        CyvirenMessageDialog.Show("Cattle Calving", "Animal " + animal.Eartag + " is not known in RalveLia", MessageBoxButtons.OK, MessageBoxIcon.Information);
        return;
      }

      using (frmAddBirth frm = new frmAddBirth(animal.CattleAnimal))
      {
        frm.ShowDialog();
      }
    }

    private void AddCattlePurchase()
    {
      EventPerformer.AddCattlePurchase(LoadCattle(false), Session);
    }

    /// <summary>
    /// The movement type is asked for first because it decides mustExist: MovementOn calls
    /// LoadCattle(false), so animals not yet known can be moved on, while every other type calls
    /// LoadCattle(true).
    /// </summary>
    private void AddCattleMovement()
    {
      if (Authentication.IsReadOnly()) return;

      if (gridAnimals.Selected.Rows.Count == 0)
      {
        return;
      }

      using (frmMovementType type = new frmMovementType(-1))
      {
        if (type.ShowDialog() == DialogResult.OK)
        {
          EventPerformer.AddCattleMovement(LoadCattle(type.MovementType != Data.Cattle.Enums.EventType.MovementOn), Session, type.MovementType, type.Transit);
        }
      }
    }

    private void AddCattleSale()
    {
      EventPerformer.AddCattleSale(LoadCattle(true), Session);
    }

    private void AddCattleDeath()
    {
      EventPerformer.AddCattleDeath(LoadCattle(true), Session);
    }

    private void AddCattleTreatment()
    {
      EventPerformer.AddCattleTreatment(LoadCattle(true), Session);
    }

    private void AddCattleService()
    {
      EventPerformer.AddCattleService(LoadCattle(true), Session);
    }

    private void AddCattleWeight()
    {
      EventPerformer.AddCattleWeight(LoadCattle(true), Session);
    }

    private void AddCattleNourish()
    {
      EventPerformer.AddCattleNourish(LoadCattle(true), Session);
    }

    private void AddCattleWeaning()
    {
      EventPerformer.AddCattleWeaning(LoadCattle(true), Session);
    }

    private void AddCattleTemperature()
    {
      EventPerformer.AddCattleTemperature(LoadCattle(true), Session);
    }

    private void AddCattleCastration()
    {
      EventPerformer.AddCattleCastration(LoadCattle(true), Session);
    }

    private void AddCattleTbTest()
    {
      EventPerformer.AddCattleTbTest(LoadCattle(true), Session);
    }

    private void AddCattleLactation()
    {
      EventPerformer.AddCattleLactation(LoadCattle(true), Session);
    }

    private void AddCattleBodyCondition()
    {
      EventPerformer.AddCattleBodyCondition(LoadCattle(true), Session);
    }

    /// <summary>
    /// Only rows with a CattleAnimal reach the batch, and frmAddBatch is offered the single
    /// CattleAnimal batch type. Nothing is written unless both the check dialog and the batch
    /// dialog return OK.
    /// </summary>
    private void CreateCattleBatch()
    {
      List<RenvaliaSdl400Row> animals = LoadCattle(true);

      if (animals == null)
      {
        return;
      }

      bool IsCattleAnimal(RenvaliaSdl400Row item)
      {
        return item.CattleAnimal != null;
      }

      int SelectAnimalId(RenvaliaSdl400Row item)
      {
        return item.CattleAnimal.AnimalId;
      }

      Batch batch = new Batch();
      Dictionary<int, string> availableMethods = new Dictionary<int, string>
        {
          {BatchType.CattleAnimal, BatchType.ToString(BatchType.CattleAnimal)}
        };

      using (frmAddBatch frm = new frmAddBatch(availableMethods, batch))
      {
        if (frm.ShowDialog() == DialogResult.OK)
        {
          using (CyvirenConnection connection = new Data.Sheep.AnimalFactory().DatabaseConnection)
          {
            // Rows without a CattleAnimal are filtered out before SelectAnimalId runs, since that
            // function reads CattleAnimal.AnimalId.
            batch.Update(connection, animals.Where(IsCattleAnimal).Select(SelectAnimalId));
          }
        }
      }
    }

    private void AddSheepBirth()
    {
      EventPerformer.AddSheepBirth(LoadSheep());
    }

    private void AddSheepPurchase()
    {
      EventPerformer.AddSheepPurchase(LoadSheep());
    }

    private void AddSheepSale()
    {
      EventPerformer.AddSheepSale(LoadSheep());
    }

    private void AddSheepDeath()
    {
      EventPerformer.AddSheepDeath(LoadSheep());
    }

    private void AddSheepMovement()
    {
      EventPerformer.AddSheepMovement(LoadSheep());
    }

    private void AddSheepMissing()
    {
      EventPerformer.AddSheepMissing(LoadSheep());
    }

    private void AddSheepFound()
    {
      EventPerformer.AddSheepFound(LoadSheep());
    }

    private void AddSheepTagging()
    {
      EventPerformer.AddSheepTagging(LoadSheep());
    }

    private void AddSheepTreatment()
    {
      EventPerformer.AddSheepTreatment(LoadSheep());
    }

    /// <summary>
    /// Weight and body condition score are the only sheep actions that also receive Session.
    /// </summary>
    private void AddSheepWeight()
    {
      EventPerformer.AddSheepWeight(Session, LoadSheep());
    }

    private void AddSheepScan()
    {
      EventPerformer.AddSheepScan(LoadSheep());
    }

    private void AddSheepBcs()
    {
      EventPerformer.AddSheepBcs(Session, LoadSheep());
    }

    private void AddSheepBatch()
    {
      EventPerformer.AddSheepBatch(LoadSheep());
    }

    /// <summary>
    /// Builds one IndividualTag per selected row from its Eartag and passes the bundle to the tag
    /// report; does nothing when no row is selected.
    /// </summary>
    private void PrintTags()
    {

      if (gridAnimals.Selected.Rows.Count == 0)
      {
        return;
      }

      var list = new TagBundle { IndividualTags = gridAnimals.Selected.Rows.OfType<UltraGridRow>().Select(item => new IndividualTag(((RenvaliaSdl400Row)item.ListObject).Eartag)).ToList() };

      Sheep.Reports.Create.Tags(list);
    }

    /// <summary>
    /// Asks once for the whole selection, then deletes inside one connection that is committed only
    /// after every row is deleted and the session saved. Example: 3 rows selected and GroupCount 10
    /// gives three DeleteAndUpdate calls, GroupCount 7, then one Session.Update and Commit.
    /// </summary>
    private void RemoveSelected()
    {
      List<RenvaliaSdl400Row> animals = gridAnimals.Selected.Rows.OfType<UltraGridRow>().Select(item => (RenvaliaSdl400Row)item.ListObject).ToList();

      // The message fills in the count and the plural suffix of that count, so 1 and 3 give
      // different wording.
      if (CyvirenMessageDialog.Show("Remove Animals", string.Format("Are you sure you want to remove the {0} selected animal{1} from session '{2}'?", animals.Count, animals.Count.PluralSuffix(), Session.GroupName), MessageBoxButtons.YesNo, CyvirenMessageBoxIcon.Question) != DialogResult.Yes)
      {
        return;
      }

      using (CyvirenConnection Database = Data.Db.Farm.Connection.DbConnection)
      {
        Database.Open(true);
        foreach (RenvaliaSdl400Row item in animals)
        {
          item.DeleteAndUpdate();
          Animals.Remove(item);
          Session.GroupCount--;
        }

        Session.Update();
        Database.Commit();
      }

      // The view is refreshed only after the commit, so the grid matches what was saved.
      animalsView.UpdateView();
      CyvirenMessageDialog.Show("Remove Animals", string.Format("Removed {0} animal{1} from the session", animals.Count, animals.Count.PluralSuffix()), MessageBoxButtons.OK, CyvirenMessageBoxIcon.Information);
    }

    private void btnPrint_Click(object sender, EventArgs e)
    {
      gridAnimals.PrintGrid();
    }

    private void btnSpreadsheet_Click(object sender, EventArgs e)
    {
      gridAnimals.ExcelExport();
    }

    /// <summary>
    /// Adds the Remove column that gridAnimals_ClickCell reacts to, puts TimeStamp, Eartag and
    /// Remove first, and fixes TimeStamp at 160 wide with a day-month-year, 24-hour format.
    /// </summary>
    private void gridAnimals_InitializeLayout(object sender, InitializeLayoutEventArgs e)
    {
      UltraGridBand band0 = e.Layout.Bands[0];
      band0.AddColumnRemove();

      band0.ColumnsShowInOrder("TimeStamp", "Eartag", "Remove");

      band0.Columns["TimeStamp"].StaticWidth(160);
      band0.Columns["TimeStamp"].Format = "dd/MM/yyyy HH:mm";
      band0.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;

      // The filter strip is tied to the grid here, once the grid's layout exists.
      ftrAnimals.Grid = gridAnimals;
    }

    /// <summary>
    /// Handles the per-row Remove column. Unlike RemoveSelected, this single removal opens no
    /// connection of its own here, and Session.Update runs once for the one row.
    /// </summary>
    private void gridAnimals_ClickCell(object sender, ClickCellEventArgs e)
    {
      if (e.Cell.Column.Key == "Remove")
      {
        RenvaliaSdl400Row animal = (RenvaliaSdl400Row)e.Cell.Row.ListObject;

        if (CyvirenMessageDialog.Show("Remove Animal", "Are you sure you want to remove animal '" + animal.Eartag + "' from session '" + Session.GroupName + "'", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
        {
          return;
        }

        animal.DeleteAndUpdate();
        Animals.Remove(animal);
        Session.GroupCount--;
        Session.Update();

        animalsView.UpdateView();
      }
    }

    /// <summary>
    /// On right-click, selects the row under the pointer so the GridMenu context menu acts on it.
    /// Clicking a row that is already selected keeps the rest of the selection; clicking an
    /// unselected row clears it first, leaving that row alone.
    /// </summary>
    private void gridAnimals_MouseUp(object sender, MouseEventArgs e)
    {
      UltraGrid grid = (UltraGrid)sender;

      if (e.Button != MouseButtons.Right)
      {
        return;
      }

      UIElement element = grid.DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y));

      // element is null when the pointer is over no UI element, and GetContext gives no row over
      // headers or empty space; both cases leave the selection unchanged.
      UltraGridRow row = (UltraGridRow)element?.GetContext(typeof(UltraGridRow));

      if (row != null)
      {
        if (!row.Selected)
        {
          grid.Selected.Rows.Clear();
        }

        row.Selected = true;
        grid.ActiveRow = row;
      }
    }

    /// <summary>
    /// The strip's filter string is applied to the view, not to the grid, so Animals itself keeps
    /// every row.
    /// </summary>
    private void ftrAnimals_FilterChanged(object sender, FilterChangeEventArgs e)
    {
      animalsView.Filter = e.FilterString;
    }

    /// <summary>
    /// Dispatches on the tool keys declared in the designer; a key renamed on either side no longer
    /// reaches its action, and keys not listed, such as the popup menus, are ignored.
    /// </summary>
    private void ToolbarsManager_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
    {
      switch (e.Tool.Key)
      {
        // The birth tool key maps to AddCattleCalving.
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
        case "CreateCattleBatch":
          CreateCattleBatch();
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
      }
    }
	}
}
