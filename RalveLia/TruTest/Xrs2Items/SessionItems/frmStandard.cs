/*
 * Shows the rows recorded in one Xrs2Session in a filterable grid and lets the user act on the
 * selected rows: view or edit an animal, record cattle or sheep events, change management tags,
 * groups, pens or spray numbers, print tags, or remove rows from the session. The constructor
 * loads the rows once into the Animals list, wraps that list in a BindingListView and binds the
 * view to the grid. Every later removal edits the database row, the Animals list and the session
 * count, then refreshes the view. Context-menu clicks reach ToolbarsManager_ToolClick, which
 * dispatches on the tool key to one private or protected method per action. Most event actions
 * bump the session's action count only when their dialog or EventPerformer call reports success.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Cattle.AnimalItems;
using RalveLia.Cattle.BirthItems;
using RalveLia.Cattle.ManagementGroupItems;
using RalveLia.Cattle.ManagementPenItems;
using RalveLia.Cattle.MovementItems;
using RalveLia.Common.Membership;
using RalveLia.Data.Cattle;
using RalveLia.Data.Common;
using RalveLia.Data.Db;
using RalveLia.Data.Hardware.TruTest.Xrs2;
using RalveLia.Data.Sheep;
using RalveLia.Sheep.Reports;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using ValraLin;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Data.Enums;
using ValraLin.Dialogs.Batching;
using ValraLin.Filter;
using ValraLin.Forms;
using ValraLin.Grid;
using ValraLin.Grid.Layout;
using Farm = RalveLia.Data.Db.Farm;
using Enums = RalveLia.Data.Common.Enums;

namespace RalveLia.TruTest.Xrs2Items.SessionItems
{
    public partial class frmStandard : EditForm
    {
        /// <summary>
        /// Set once in the constructor; every action reads its name, passes it to EventPerformer or
        /// updates its counters.
        /// </summary>
        public Xrs2Session Session { get; }
        /// <summary>
        /// The list the grid view wraps; rows must be removed from here as well as from the
        /// database, or they stay visible after the next UpdateView.
        /// </summary>
        public List<Xrs2Row> Animals { get; }

        public frmStandard(Xrs2Session session)
        {
            // Must run first, because the lines below use controls that the designer code creates.
            InitializeComponent();

            Session = session;
            // The dialog header shows the session name.
            SetHeader(session.SessionName);
            btnPrint.LoadImages(ValraLin.Images.Size24x24.Normal.Print,
                ValraLin.Images.Size24x24.Hot.Print);
            btnSpreadsheet.LoadImages(ValraLin.Images.Size24x24.Normal.Spreadsheet,
                ValraLin.Images.Size24x24.Hot.Spreadsheet);
            btnGridSetup.LoadImages(RalveLia.Common.Images.Size24x24.Normal.GridSetup,
                RalveLia.Common.Images.Size24x24.Hot.GridSetup);

            // GetType gives the runtime type, so a derived form stores its grid layout under its
            // own name. The name is set before DataSource so it is in place when binding raises
            // InitializeLayout, which loads the saved layout.
            gridAnimals.LayoutName = GetType()?.ToString() + ".Animals";
            // One chained assignment: the loaded rows become Animals, are wrapped in a new
            // BindingListView stored in animalsView, and that view becomes the grid's data source,
            // which triggers gridAnimals_InitializeLayout.
            gridAnimals.DataSource =
                animalsView = new BindingListView<Xrs2Row>(Animals = Xrs2RowFactory.LoadSession(session.SessionId));
        }

        /// <summary>
        /// The only route from the Animals list to the grid; Filter and UpdateView are applied
        /// here, not on the grid.
        /// </summary>
        private readonly BindingListView<Xrs2Row> animalsView;

        /// <summary>
        /// Builds the default column layout, which is passed as a delegate to LoadLayout and to the
        /// setup dialog rather than called here.
        /// </summary>
        private GridLayoutTable DefaultLayout()
        {
            var layouts = new GridLayoutTable();

            // layouts.Count gives each column the next position, 0 to 3, so the order of these Add
            // calls is the column order; only the time stamp carries an ascending sort.
            layouts.Add(nameof(Xrs2Row.TimeStamp), false, layouts.Count, 125, "Time Stamp", SortIndicator.Ascending);
            layouts.Add(nameof(Xrs2Row.Eartag), false, layouts.Count, 140, "Eartag");
            layouts.Add(nameof(Xrs2Row.Weight), false, layouts.Count, 100, "Weight");
            layouts.Add(nameof(Xrs2Row.ScanQty), false, layouts.Count, 100, "Scan");

            return layouts;
        }

        #region Event Handlers

        /// <summary>
        /// Ctrl+A selects every grid row, so the bulk actions can then run on the whole session.
        /// </summary>
        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);

            if (e.Control && e.KeyCode == Keys.A)
                gridAnimals.SelectAll();
        }

        /// <summary>
        /// The grid layout is saved after the base closing logic and its event handlers have run.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);

            gridAnimals.SaveLayout();
        }

        #endregion

        #region Functions

        /// <summary>
        /// Shows the selected rows in a cattle check dialog and returns that dialog's Animals list,
        /// which may differ from the selection. It returns null when nothing is selected or the
        /// dialog is not closed with OK; the EventPerformer callers receive that null as their
        /// input.
        /// </summary>
        private List<Xrs2Row> LoadCattle(bool mustExist)
        {
            if (gridAnimals.Selected.Rows.Count == 0)
                return null;

            // mustExist is passed straight to the check dialog; only AddCattlePurchase and some
            // movement types pass false.
            using (var frm = new frmCheckCattle((from item in gridAnimals.Selected.Rows.OfType<UltraGridRow>()
                select (Xrs2Row)item.ListObject).ToList(), mustExist))
            {
                return frm.ShowDialog() == DialogResult.OK ? frm.Animals : null;
            }
        }

        /// <summary>
        /// Unlike LoadCattle, no check dialog is shown: the selected rows are returned as they are,
        /// or null if none are selected.
        /// </summary>
        private List<Xrs2Row> LoadSheep()
        {
            if (gridAnimals.Selected.Rows.Count == 0)
                return null;

            return (from item in gridAnimals.Selected.Rows.OfType<UltraGridRow>()
                select (Xrs2Row)item.ListObject).ToList();
        }

        /// <summary>
        /// Sheep counterpart of LoadCattle; the management-group actions use it, while the sheep
        /// event actions use LoadSheep.
        /// </summary>
        private List<Xrs2Row> LoadSheepAnimal(bool mustExist)
        {
            if (gridAnimals.Selected.Rows.Count == 0)
                return null;

            using (var frm = new frmCheckSheep((from item in gridAnimals.Selected.Rows.OfType<UltraGridRow>()
                select (Xrs2Row)item.ListObject).ToList(), mustExist))
            {
                return frm.ShowDialog() == DialogResult.OK ? frm.Animals : null;
            }
        }

        /// <summary>
        /// A dialog goes to another screen by closing with Abort and leaving the screen in LoadOnExit.
        /// </summary>
        private void Navigate(FormNavigationItem item)
        {
            // Setting DialogResult on a modal form closes it, so LoadOnExit must be set first for
            // the caller to read it.
            LoadOnExit = item;
            DialogResult = DialogResult.Abort;
        }

        /// <summary>
        /// Works only when exactly one row is selected. The eartag is looked up among cattle first
        /// and then among sheep, so a cattle match wins if both exist. A not-found message appears
        /// only when neither lookup finds it.
        /// </summary>
        private void EditAnimal()
        {
            if (gridAnimals.Selected.Rows.Count != 1)
                return;

            var animal = (Xrs2Row)gridAnimals.Selected.Rows[0].ListObject;
            var cattle = RalveLia.Data.Cattle.AnimalFactory.Load(animal.Eartag);

            if (cattle != null)
            {
                using (var frm = new frmEditAnimal(cattle, 0, true))
                {
                    // Only the cattle editor can ask to navigate; an Abort from it closes this
                    // form too and hands on its target.
                    if (frm.ShowDialog() == DialogResult.Abort)
                        Navigate(frm.LoadOnExit);
                }
            }
            else
            {
                var sheep = RalveLia.Data.Sheep.AnimalFactory.Load(animal.Eartag);

                if (sheep != null)
                {
                    // The sheep editor's result is ignored, so closing it never closes this form.
                    using (var frm = new RalveLia.Sheep.AnimalItems.frmEditAnimal(sheep))
                        frm.ShowDialog();
                }
                else
                {
                    PhsMessageDialog.Show("View/Edit Animal", "Animal " + animal.Eartag + " not found",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        /// <summary>
        /// Handles both the "AddCattleBirth" and "AddCattleCalving" tool keys. It needs write
        /// access and exactly one selected row whose CattleAnimal is set; otherwise it either
        /// returns silently or shows the not-known message.
        /// </summary>
        private void AddCattleCalving()
        {
            if (Authentication.IsReadOnly())
                return;

            if (gridAnimals.Selected.Rows.Count != 1)
                return;

            var item = (Xrs2Row)gridAnimals.Selected.Rows[0].ListObject;

            if (item.CattleAnimal == null)
                PhsMessageDialog.Show("Cattle Calving", "Animal " + item.Eartag + " is not known in RalveLia",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            else
            {
                // The action count rises only when the birth dialog closes with OK.
                using (var frm = new frmAddBirth(item.CattleAnimal))
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                        Session.IncrementActionCount();
                }
            }
        }

        /// <summary>
        /// LoadCattle(false) lets purchases include eartags not yet on record, since purchasing
        /// brings an animal in.
        /// </summary>
        private void AddCattlePurchase()
        {
            if (EventPerformer.AddCattlePurchase(LoadCattle(false), Session))
                Session.IncrementActionCount();
        }

        /// <summary>
        /// The movement type is chosen before the animals are checked, because the type decides
        /// whether they must already exist.
        /// </summary>
        private void AddCattleMovement()
        {
            if (Authentication.IsReadOnly())
                return;

            if (gridAnimals.Selected.Rows.Count == 0)
                return;

            // The -1 argument is passed as it stands to the movement-type dialog.
            using (var frm = new frmMovementType(-1))
            {
                if (frm.ShowDialog() != DialogResult.OK) return;

                // For movement type 112 the check dialog accepts animals not on record; every
                // other type requires them to exist.
                if (EventPerformer.AddCattleMovement(LoadCattle(frm.MovementType != 112), Session, frm.MovementType,
                    frm.Transit))
                    Session.IncrementActionCount();
            }
        }

        /// <summary>
        /// This and the following cattle event methods share one pattern: they check the selection
        /// against existing animals, hand the result and the session to EventPerformer, and count
        /// an action only when it returns true.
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

        /// <summary>
        /// Saves the checked cattle as a batch. Unlike the event methods, it never changes the
        /// session's action count.
        /// </summary>
        private void CreateCattleBatch()
        {
            var animals = LoadCattle(true);

            if (animals == null)
                return;

            var batch = new Batch();
            // The batch dialog is offered a single batch type, key 102, labelled by
            // Enums.BatchType.ToString.
            var types = new Dictionary<int, string>
            {
                {102, Enums.BatchType.ToString(102)}
            };

            using (var frm = new frmAddBatch(types, batch))
            {
                if (frm.ShowDialog() != DialogResult.OK) return;

                // The connection comes from a new cattle AnimalFactory and is disposed when the
                // update ends.
                using (var connection = new RalveLia.Data.Cattle.AnimalFactory().DatabaseConnection)
                {
                    // Rows without a cattle record are skipped, so only known animals' ids join
                    // the batch.
                    batch.Update(connection, animals.Where(item => item.CattleAnimal != null)
                        .Select(item => item.CattleAnimal.AnimalId));
                }
            }
        }

        /// <summary>
        /// A browse-only dialog; nothing here depends on the selection or touches the session.
        /// </summary>
        private void CattleViewManagementGroups()
        {
            using (var frm = new frmManagementGroup(false))
                frm.ShowDialog();
        }

        private void CattleViewManagementPens()
        {
            using (var frm = new frmManagementPen(false))
                frm.ShowDialog();
        }

        /// <summary>
        /// The management-tag editor gets the Xrs2Row list itself, while the group, pen and remove
        /// dialogs below get each row's CattleAnimal.
        /// </summary>
        private void CattleSetManagementTags()
        {
            var items = LoadCattle(true);

            if (items == null)
                return;

            using (var frm = new frmEditManagementTags(items))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                    Session.IncrementActionCount();
            }
        }

        private void CattleSetManagementGroup()
        {
            var items = LoadCattle(true);

            if (items == null)
                return;

            using (var frm = new frmSetManagementGroup(items.Select(item => item.CattleAnimal).ToList()))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                    Session.IncrementActionCount();
            }
        }

        private void CattleSetManagementPen()
        {
            var items = LoadCattle(true);

            if (items == null)
                return;

            using (var frm = new frmSetManagementPen(items.Select(item => item.CattleAnimal).ToList()))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                    Session.IncrementActionCount();
            }
        }

        /// <summary>
        /// managementType comes from the toolbar dispatch: 0 for tag, 1 for group, 2 for pen.
        /// </summary>
        private void CattleRemoveManagement(int managementType)
        {
            var items = LoadCattle(true);

            if (items == null)
                return;

            using (var frm = new frmRemoveManagement(items.Select(item => item.CattleAnimal).ToList(), managementType))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                    Session.IncrementActionCount();
            }
        }

        /// <summary>
        /// This and the following sheep event methods pass the raw selection without a check
        /// dialog, and they count an action only when EventPerformer returns true.
        /// </summary>
        private void AddSheepBirth()
        {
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
            // Weight and body-condition events also receive the session, unlike the other sheep
            // events.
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

        /// <summary>
        /// The result of the batch call is ignored, so saving a sheep batch never changes the
        /// action count.
        /// </summary>
        private void AddSheepBatch()
        {
            EventPerformer.AddSheepBatch(LoadSheep());
        }

        /// <summary>
        /// The sheep management methods are protected virtual, so a derived form can replace them;
        /// the toolbar switch calls whichever override exists.
        /// </summary>
        protected virtual void SheepViewManagementGroups()
        {
            using (var frm = new RalveLia.Sheep.ManagementGroupItems.frmManagementGroup(false))
                frm.ShowDialog();
        }

        protected virtual void SheepSetManagementTags()
        {
            var items = LoadSheepAnimal(true);

            if (items == null)
                return;

            using (var frm = new RalveLia.Sheep.ManagementGroupItems.frmEditManagementTags(items))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                    Session.IncrementActionCount();
            }
        }

        protected virtual void SheepSetManagementGroup()
        {
            var animals = LoadSheepAnimal(true);

            if (animals == null)
                return;

            using (var frm = new RalveLia.Sheep.ManagementGroupItems.frmSetManagementGroup(animals.Select(item => item.SheepAnimal).ToList()))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                    Session.IncrementActionCount();
            }
        }

        protected virtual void SheepSetSprayNumbers()
        {
            var items = LoadSheepAnimal(true);

            if (items == null)
                return;

            using (var frm = new RalveLia.Sheep.ManagementGroupItems.frmSetSprayNumbers(items))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                    Session.IncrementActionCount();
            }
        }

        /// <summary>
        /// managementType comes from the toolbar dispatch: 0 for tag, 1 for group, 2 for spray
        /// number.
        /// </summary>
        protected virtual void SheepRemoveManagement(int managementType)
        {
            var items = LoadSheepAnimal(true);

            if (items == null)
                return;

            using (var frm = new RalveLia.Sheep.ManagementGroupItems.frmRemoveManagement(items.Select(item => item.SheepAnimal).ToList(), managementType))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                    Session.IncrementActionCount();
            }
        }

        /// <summary>
        /// Builds one IndividualTag per selected row from its eartag and hands the whole bundle to
        /// Create.Tags.
        /// </summary>
        private void PrintTags()
        {
            if (gridAnimals.Selected.Rows.Count == 0) return;

            Create.Tags(new TagBundle
            {
                IndividualTags = gridAnimals.Selected.Rows
                    .OfType<UltraGridRow>()
                    .Select(item => new IndividualTag(((Xrs2Row)item.ListObject).Eartag))
                    .ToList()
            });
        }

        /// <summary>
        /// Removes every selected row after one confirmation, using a single database connection
        /// committed at the end. For three selected rows, SessionCount falls by 3 and the session
        /// is written once after the loop. With nothing selected the prompt shows 0, and confirming
        /// still commits and updates the session.
        /// </summary>
        private void RemoveSelected()
        {
            var animals = gridAnimals.Selected.Rows.OfType<UltraGridRow>().Select(item => (Xrs2Row)item.ListObject)
                .ToList();

            if (PhsMessageDialog.Show("Remove Animals",
                    $"Are you sure you want to remove the {animals.Count} selected animal{animals.Count.PluralSuffix()} from session '{Session.SessionName}'?",
                    MessageBoxButtons.YesNo, PhsMessageBoxIcon.Question) != DialogResult.Yes)
                return;

            using (var connection = Farm.Connection.DbConnection)
            {
                // The connection is opened before the loop, so every delete and the session update
                // go through it together until Commit.
                connection.Open(true);

                foreach (var animal in animals)
                {
                    animal.DeleteAndUpdate();
                    // Removing from the backing list keeps the grid in step once UpdateView runs
                    // below.
                    Animals.Remove(animal);

                    Session.SessionCount--;
                }

                // The session is written once, after all the decrements, rather than once per row.
                Session.Update();
                connection.Commit();
            }

            // The view is refreshed only after the commit, so the grid changes only once the
            // database work is done.
            animalsView.UpdateView();

            PhsMessageDialog.Show("Remove Animals",
                $"Removed {animals.Count} animal{animals.Count.PluralSuffix()} from the session", MessageBoxButtons.OK,
                PhsMessageBoxIcon.Information);
        }

        #endregion

        #region Button Events

        /// <summary>
        /// Opens the column setup dialog with the grid, the filter strip and the default layout to
        /// fall back on.
        /// </summary>
        private void GridSetup()
        {
            using (var frm = new frmSetup(gridAnimals, ftrAnimals, DefaultLayout))
                frm.ShowDialog();

            // The Remove column is shown again after setup, so the dialog cannot leave the per-row
            // remove action hidden.
            gridAnimals.DisplayLayout.Bands[0].Columns["Remove"].Hidden = false;
        }

        private void btnPrint_Click(object sender, EventArgs e) => gridAnimals.PrintGrid();

        private void btnSpreadsheet_Click(object sender, EventArgs e) => gridAnimals.ExcelExport();

        private void btnGridSetup_Click(object sender, EventArgs e) => GridSetup();

        /// <summary>
        /// Runs when the grid is bound in the constructor. It adds the Remove column, sets editors,
        /// formats and alignment, and then applies the saved or default layout on top.
        /// </summary>
        private void gridAnimals_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];

            band.AddColumnRemove();

            // BirthDate is edited as plain text through a date data filter, which converts between
            // the text and the date value.
            var dateEditor = new UltraTextEditor();

            band.Columns[nameof(Xrs2Row.BirthDate)].EditorComponent = dateEditor;
            band.Columns[nameof(Xrs2Row.BirthDate)].Editor.DataFilter = new ValraLin.Grid.DataFilters.DateEditorDataFilter();
            // Sex is shown through a value list built from PhsSex.ValuePairs(true), rather than as
            // its raw value.
            band.Columns[nameof(Xrs2Row.Sex)].CreateValueList(PhsSex.ValuePairs(true));

            // In an English culture, a weight of 1234.5 shows as "1,234.50"; a score of 12 shows
            // as "12.0", and 0.5 as "0.5", since "#0" keeps one leading digit.
            band.Columns[nameof(Xrs2Row.Weight)].Format = "#,##0.00";
            band.Columns[nameof(Xrs2Row.Score)].Format = "#0.0";
            // The time stamp uses day-first order and a 24-hour clock, for example "05/03/2021
            // 14:07".
            band.Columns[nameof(Xrs2Row.TimeStamp)].Format = "dd/MM/yyyy HH:mm";

            // The numeric columns are right-aligned so their digits line up.
            band.CellAppearance(HAlign.Right, nameof(Xrs2Row.Weight), nameof(Xrs2Row.Score),
                nameof(Xrs2Row.ScanQty), nameof(Xrs2Row.BirthQty), nameof(Xrs2Row.SessionId));

            // Pinning keeps Remove at the right edge while the other columns scroll.
            e.Layout.PinColumnsRight("Remove");

            // LoadLayout runs after the column setup above, so a saved layout can reorder or hide
            // those columns; DefaultLayout is used when no saved layout applies.
            gridAnimals.LoadLayout(false, DefaultLayout);

            // Shown again after the layout load, so a stored layout cannot hide the Remove column.
            band.Columns["Remove"].Hidden = false;

            // The filter strip is linked to the grid only once the columns exist.
            ftrAnimals.Grid = gridAnimals;
        }

        /// <summary>
        /// A click in the Remove column removes that one row after confirmation. Unlike
        /// RemoveSelected, it runs without an explicit connection or commit, and it writes the
        /// session after each single removal.
        /// </summary>
        private void gridAnimals_ClickCell(object sender, ClickCellEventArgs e)
        {
            if (e.Cell.Column.Key == "Remove")
            {
                var item = (Xrs2Row)e.Cell.Row.ListObject;

                if (PhsMessageDialog.Show("Remove Animal",
                        $"Are you sure you want to remove animal '{item.Eartag}' from session '{Session.SessionName}'",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return;

                item.DeleteAndUpdate();
                Animals.Remove(item);
                // The count falls by one for each row removed, so SessionCount keeps matching the
                // rows left.
                Session.SessionCount--;

                Session.Update();

                animalsView.UpdateView();
            }
        }

        /// <summary>
        /// A right-click on a row selects it before the context menu is used. If the row is already
        /// selected, the current multi-row selection is kept, so a menu action still applies to all
        /// of it. Otherwise the selection is cleared and only that row is selected.
        /// </summary>
        private void gridAnimals_MouseUp(object sender, MouseEventArgs e)
        {
            var grid = (PhsGrid)sender;

            if (e.Button != MouseButtons.Right)
                return;

            // ElementFromPoint can return null, and GetContext gives null outside a row, for
            // example over a header or empty space. In either case the selection is left alone.
            var row = (UltraGridRow)grid.DisplayLayout.UIElement
                .ElementFromPoint(new Point(e.X, e.Y))?.GetContext(typeof(UltraGridRow));

            if (row != null)
            {
                if (!row.Selected)
                    grid.Selected.Rows.Clear();

                row.Selected = true;
                // Making the row active as well keeps the grid's active-row state consistent with
                // the selection the menu acts on.
                grid.ActiveRow = row;
            }
        }

        private void ftrAnimals_FilterChanged(object sender, FilterChangeEventArgs e)
        {
            // The filter string from the strip is applied to the view, not the grid, so
            // filtered-out rows leave the bound list.
            animalsView.Filter = e.FilterString;
        }

        #endregion

        #region Toolbars

        /// <summary>
        /// Dispatches on the tool key set in the designer. A key that matches no case, such as a
        /// popup menu's own key, does nothing.
        /// </summary>
        private void ToolbarsManager_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "EditAnimal":
                    EditAnimal();
                    break;
                #region Cattle Events

                case "AddCattleCalving":
                // Both keys lead to the same calving action; the designer's cattle menu uses
                // "AddCattleBirth".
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

                #endregion

                #region Cattle Groups & Pens

                case "CattleViewManagementGroups":
                    CattleViewManagementGroups();
                    break;
                case "CattleViewManagementPens":
                    CattleViewManagementPens();
                    break;
                case "CattleSetManagementTags":
                    CattleSetManagementTags();
                    break;
                case "CattleSetManagementGroup":
                    CattleSetManagementGroup();
                    break;
                case "CattleSetManagementPen":
                    CattleSetManagementPen();
                    break;

                // The integer passed picks what is removed: 0 for tag, 1 for group, 2 for pen.
                case "CattleRemoveManagementTag":
                    CattleRemoveManagement(0);
                    break;
                case "CattleRemoveManagementGroup":
                    CattleRemoveManagement(1);
                    break;
                case "CattleRemoveManagementPen":
                    CattleRemoveManagement(2);
                    break;

                #endregion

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

                #region Sheep Groups & Pens

                case "SheepViewManagementGroups":
                    SheepViewManagementGroups();
                    break;
                case "SheepSetManagementTags":
                    SheepSetManagementTags();
                    break;
                case "SheepSetManagementGroup":
                    SheepSetManagementGroup();
                    break;
                case "SheepSetSprayNumbers":
                    SheepSetSprayNumbers();
                    break;

                // Same numbering for sheep, except that 2 removes the spray number instead of a
                // pen.
                case "SheepRemoveManagementTag":
                    SheepRemoveManagement(0);
                    break;
                case "SheepRemoveManagementGroup":
                    SheepRemoveManagement(1);
                    break;
                case "SheepRemoveSprayNumber":
                    SheepRemoveManagement(2);
                    break;

                #endregion

                #region Grid

                // These keys act on the grid itself and are shared by the cattle and sheep menus.
                case "RemoveSelected":
                    RemoveSelected();
                    break;
                case "PrintTags":
                    PrintTags();
                    break;
                case "GridSetup":
                    GridSetup();
                    break;

                #endregion
            }
        }

        #endregion
    }
}
