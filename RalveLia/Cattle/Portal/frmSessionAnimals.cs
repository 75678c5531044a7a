/*
 * Shows the animals recorded in a portal cattle session in a grid and lets the user record events,
 * notes, groups, batches and removals against the selected rows. The constructor loads the session
 * items into the Animals list and binds the grid to a BindingListView built from that same list,
 * so handlers change the list or its items and then call UpdateView. Context-menu tools reach
 * ToolbarsManager_ToolClick, which dispatches on the tool key. Most event handlers follow the same
 * steps: a read-only check, a selection check, resolving the rows, showing a dialog, and calling
 * Session.IncrementAndUpdate when the dialog returns OK. The form subscribes to
 * AnimalChangeListener in OnLoad and unsubscribes in OnDispose; in between, AnimalEdited and
 * AnimalDeleted keep each row's Animal link and colour current.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Cattle.ManagementGroupItems;
using RalveLia.Cattle.PurchaseItems;
using RalveLia.Cattle.ServiceItems;
using RalveLia.Cattle.SaleItems;
using RalveLia.Cattle.DeathItems;
using RalveLia.Cattle.MovementItems;
using RalveLia.Cattle.MovementItems.On;
using RalveLia.Cattle.MovementItems.Off;
using RalveLia.Cattle.MovementItems.Holding;
using RalveLia.Cattle.NourishItems;
using RalveLia.Cattle.WeaningItems;
using RalveLia.Cattle.ThermoItems;
using RalveLia.Cattle.TreatmentItems;
using RalveLia.Cattle.WeightItems;
using RalveLia.Cattle.CastrationItems;
using RalveLia.Cattle.TbTestItems;
using RalveLia.Cattle.PelvicItems;
using RalveLia.Common;
using RalveLia.Common.Membership;
using RalveLia.Data;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Data.Cattle.Listeners;
using RalveLia.Data.Common.Enums;
using RalveLia.Data.Db;
using RalveLia.Data.Portal;
using RalveLia.Data.Portal.Interfaces;
using ValraLin;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Data.Cattle.Enums;
using ValraLin.Data.Enums;
using ValraLin.Dialogs.Batching;
using ValraLin.Filter;
using ValraLin.Forms;
using ValraLin.Grid;
using ValraLin.Grid.Layout;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using ValraLin.Data.Db;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Cattle.Portal
{
	public partial class frmSessionAnimals : EditForm, IAnimalListing
	{
		/// <summary>
		/// Built from the same list instance that Animals exposes. Any code that adds, removes or
		/// relinks items must call UpdateView afterwards, or the grid keeps showing stale rows.
		/// </summary>
		private readonly BindingListView<PortalCattleSessionItem> animalsView;

	    public frmSessionAnimals(PortalCattleSession session)
	    {
	        // This must run first, because every following line uses controls that the designer
	        // code creates.
	        InitializeComponent();

	        Session = session;
	        // The header takes the session name, the same name that the removal prompts quote.
	        SetHeader(session.SessionName);

	        btnAnimalListing.LoadImages(RalveLia.Common.Images.Size24x24.Normal.Grid, RalveLia.Common.Images.Size24x24.Hot.Grid);
	        btnPrint.LoadImages(ValraLin.Images.Size24x24.Normal.Print, ValraLin.Images.Size24x24.Hot.Print);
	        btnGridSetup.LoadImages(RalveLia.Common.Images.Size24x24.Normal.GridSetup, RalveLia.Common.Images.Size24x24.Hot.GridSetup);

	        // The layout name is set before the data source is bound, so it is already in place
	        // when InitializeLayout calls LoadLayout. GetType() gives the runtime type, so a
	        // subclass gets its own layout name. SaveLayout in OnFormClosing uses the same grid.
	        gridAnimals.LayoutName = GetType() + ".Animals";
	        // The items are fetched once, by session reference. Later changes reach this list only
	        // through this form's own handlers and the change-listener callbacks.
	        var animals = PortalCattleSessionItemFactory.LoadSession(session.SessionReference);
	        var data = animals;
            // Animals and the view share one list, so Animals.Remove in the removal handlers also
            // shrinks what the view holds once UpdateView runs.
            Animals = animals;
            gridAnimals.DataSource = animalsView = new BindingListView<PortalCattleSessionItem>(data);
	    }

	    public PortalCattleSession Session { get; }

        public List<PortalCattleSessionItem> Animals { get; }

        /// <summary>
        /// Builds the built-in column set. Passing table.Count as the position numbers the columns
        /// 0, 1, 2 and so on in the order they are added, so the Remove column ends up twelfth. The
        /// method is passed as a delegate to LoadLayout and to frmSetup, not called directly here.
        /// </summary>
        private GridLayoutTable DefaultLayout()
        {
            var table = new GridLayoutTable();

            table.Add(nameof(PortalCattleSessionItem.TimeStamp),          false, table.Count, 125, "Timestamp");
            table.Add(nameof(PortalCattleSessionItem.AnimalEartag),       false, table.Count, 135, "Eartag");
            table.Add(nameof(PortalCattleSessionItem.DataWeight),         false, table.Count,  90, "Weight");
            table.Add(nameof(PortalCattleSessionItem.DataPdResult),       true,  table.Count, 100, "PD Result");
            table.Add(nameof(PortalCattleSessionItem.DataPdDays),         true,  table.Count,  90, "PD Days");
            table.Add(nameof(PortalCattleSessionItem.DataPdPeriod),       true,  table.Count,  90, "PD Period");
            table.Add(nameof(PortalCattleSessionItem.DataTbAvian),        true,  table.Count,  90, "TB Avian");
            table.Add(nameof(PortalCattleSessionItem.DataTbBovine),       true,  table.Count,  90, "TB Bovine");
            table.Add(nameof(PortalCattleSessionItem.DataPelvicWidth),    true,  table.Count,  90, "Pelvic Width");
            table.Add(nameof(PortalCattleSessionItem.DataPelvicHeight),   true,  table.Count,  90, "Pelvic Height");
            table.Add(nameof(PortalCattleSessionItem.DataTemperature),    true,  table.Count,  90, "Temperature");
            table.Add(nameof(PortalCattleSessionItem.DataNote),           false, table.Count, 410, "Note");
            // This key must match the column that AddColumnRemove creates, the name that
            // PinColumnsRight pins, and the name that gridAnimals_ClickCell tests for.
            table.Add("Remove",                                           false, table.Count,  24, string.Empty);
            return table;
        }
        
        protected override void OnLoad(EventArgs e)
        {
			base.OnLoad(e);

            // Subscribing is what causes AnimalEdited and AnimalDeleted to be called. It is paired
            // with Unsubscribe in OnDispose.
            AnimalChangeListener.Subscribe(this);
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);

            // Ctrl+A selects every grid row, so the toolbar actions can then apply to the whole
            // session at once.
            if(e.Control && e.KeyCode == Keys.A)
                gridAnimals.SelectAll();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
			base.OnFormClosing(e);

			// Saves the column layout each time the form closes, so arrangements made through
			// GridSetup are loaded again by LoadLayout the next time the form opens.
			gridAnimals.SaveLayout();
        }

        protected override void OnDispose(bool disposing)
        {
            base.OnDispose(disposing);

            // Removes the subscription made in OnLoad, so the listener stops calling into a
            // disposed form.
            AnimalChangeListener.Unsubscribe(this);
        }

        /// <summary>
        /// Resolves the selected rows to Animal objects through PortalCattleFind. Because the out
        /// value is a HashSet, equal Animal objects appear only once. The method returns null when
        /// nothing is selected or when FindAnimals returns false, and every caller treats null as a
        /// reason to stop.
        /// </summary>
        private List<Animal> SelectedAnimals()
        {
            if (gridAnimals.Selected.Rows.Count == 0)
                return null;

            return PortalCattleFind.FindAnimals(
                    gridAnimals.Selected.Rows.OfType<UltraGridRow>().Select(item => (IPortalCattleDataItem) item.ListObject)
                        .ToList(), out HashSet<Animal> selected)
                ? selected.ToList()
                : null;
        }

        /// <summary>
        /// Does the same for session items rather than animals. It returns null either when no rows
        /// are selected or when FindSessionItems reports failure, and the caller then aborts
        /// without showing a dialog.
        /// </summary>
        private List<PortalCattleSessionItem> SelectedItems()
        {
            if (gridAnimals.Selected.Rows.Count == 0)
                return null;

            return PortalCattleFind.FindSessionItems(gridAnimals.Selected.Rows.OfType<UltraGridRow>().Select(item => (PortalCattleSessionItem) item.ListObject)
                                                         .ToList(),
                                                         out var selected)
                ? selected.ToList()
                : null;
        }

        /// <summary>
        /// Unlike the other event handlers, this one casts the selected rows directly and does not
        /// go through SelectedItems or PortalCattleFind. It is also the only one that passes both
        /// the Session and the raw rows to the dialog.
        /// </summary>
        private void AddPurchase()
                  {
            if (Authentication.IsReadOnly())
                return;

            if (gridAnimals.Selected.Rows.Count == 0)
                return;

            var selected = gridAnimals.Selected.Rows
                                      .OfType<UltraGridRow>()
                                      .Select(item => (PortalCattleSessionItem) item.ListObject)
                                      .ToList();

            // The dialog is disposed after use. The session is only incremented and updated when
            // the user confirms with OK, so a cancel leaves the session untouched.
            using (var dialog = new frmAddPurchase(Session, selected))
                if (dialog.ShowDialog() == DialogResult.OK)
                    Session.IncrementAndUpdate();
        }

        /// <summary>
        /// This is the shared handler pattern: read-only users and empty selections exit silently,
        /// SelectedItems can still abort, and only an OK result marks the session as changed.
        /// </summary>
        private void AddService()
		{
            if (Authentication.IsReadOnly())
                return;

            if (gridAnimals.Selected.Rows.Count == 0)
                return;
            
		    var selected = SelectedItems();
		    if (selected == null)
		        return;
            
            using (var dialog = new frmAddService(selected))
                if (dialog.ShowDialog() == DialogResult.OK)
                    Session.IncrementAndUpdate();
		}

		private void AddSale()
		{
            if (Authentication.IsReadOnly())
                return;

            if (gridAnimals.Selected.Rows.Count == 0)
                return;

            var selected = SelectedItems();
            if (selected == null)
                return;

            // This dialog, together with the purchase, movement and treatment dialogs, also
            // receives the Session object. The remaining dialogs get only the selected items.
            using (var dialog = new frmAddSale(Session, selected))
                if (dialog.ShowDialog() == DialogResult.OK)
                    Session.IncrementAndUpdate();
        }

        private void AddDeath()
        {
            if (Authentication.IsReadOnly())
                return;

            if (gridAnimals.Selected.Rows.Count == 0)
                return;

            var selected = SelectedItems();
            if (selected == null)
                return;

            using (var dialog = new frmAddDeath(selected))
                if (dialog.ShowDialog() == DialogResult.OK)
                    Session.IncrementAndUpdate();
        }
        
        private void AddMovement()
        {
            if (Authentication.IsReadOnly())
                return;

            if (gridAnimals.Selected.Rows.Count == 0)
                return;

            var selected = SelectedItems();
            if (selected == null)
                return;

            // The first dialog is given the current location worked out from the Animal objects of
            // the selected items. The movement dialog that opens next is chosen from the type the
            // user picks there.
            using (var dialog = new frmMovementType(Session, selected.Select(item => item.Animal).CurrentLocation()))
            {
                // Cancelling the type picker ends the action before any movement dialog is shown.
                if (dialog.ShowDialog() != DialogResult.OK)
                    return;

                var refreshGroups = false;

                // Each recognised MovementType value opens its own dialog, and values 121 and 122
                // share the same off dialog. Any other value opens nothing, so refreshGroups stays
                // false and the session is not updated.
                switch(dialog.MovementType)
                {
                    case 112:
                        // Each movement dialog also receives the Transit value chosen in the type
                        // picker.
                        using (var movementDialog = new frmAddMovementOn(Session, selected, dialog.Transit))
                            if (movementDialog.ShowDialog() == DialogResult.OK)
                                refreshGroups = true;
                        break;
                    case 121:
                    case 122:
                        using (var movementDialog = new frmAddMovementOff(Session, selected, dialog.Transit))
                            if (movementDialog.ShowDialog() == DialogResult.OK)
                                refreshGroups = true;
                        break;
                    case 909:
                        using (var movementDialog = new frmAddMovementHolding(Session, selected, dialog.Transit))
                            if (movementDialog.ShowDialog() == DialogResult.OK)
                                refreshGroups = true;
                        break;
                    case 910:
                        using (var movementDialog = new RelocateItems.frmAddRelocate(Session, selected, dialog.Transit))
                            if (movementDialog.ShowDialog() == DialogResult.OK)
                                refreshGroups = true;
                        break;
                }

                // The session is updated only if the chosen movement dialog returned OK.
                // Cancelling at either step leaves it unchanged.
                if (refreshGroups)
                    Session.IncrementAndUpdate();
            }
        }

        private void AddNourish()
        {
            if (Authentication.IsReadOnly())
                return;

            if (gridAnimals.Selected.Rows.Count == 0)
                return;

            var selected = SelectedItems();
            if (selected == null)
                return;

           using (var dialog = new frmAddNourish(selected))
               if (dialog.ShowDialog() == DialogResult.OK)
                   Session.IncrementAndUpdate();
        }

        private void AddWeaning()
        {
            if (Authentication.IsReadOnly())
                return;

            if (gridAnimals.Selected.Rows.Count == 0)
                return;

            var selected = SelectedItems();
            if (selected == null)
                return;

           using (var dialog = new frmAddWeaning(selected))
               if (dialog.ShowDialog() == DialogResult.OK)
                   Session.IncrementAndUpdate();
        }

        private void AddThermo()
        {
            if (Authentication.IsReadOnly())
                return;

            if (gridAnimals.Selected.Rows.Count == 0)
                return;

            var selected = SelectedItems();
            if (selected == null)
                return;

            using (var dialog = new frmAddThermo(selected))
                if (dialog.ShowDialog() == DialogResult.OK)
                    Session.IncrementAndUpdate();
        }

        private void AddTreatment()
        {
            if (Authentication.IsReadOnly())
                return;
            
            if (gridAnimals.Selected.Rows.Count == 0)
                return;

            var selected = SelectedItems();
            if (selected == null)
                return;

            using (var dialog = new frmAddTreatment(Session, selected))
                if (dialog.ShowDialog() == DialogResult.OK)
                    Session.IncrementAndUpdate();
        }

        private void AddWeigh()
        {
            if (Authentication.IsReadOnly())
                return;

            if (gridAnimals.Selected.Rows.Count == 0)
                return;

            var selected = SelectedItems();
            if (selected == null)
                return;

            using (var dialog = new frmAddWeight(selected))
                if (dialog.ShowDialog() == DialogResult.OK)
                    Session.IncrementAndUpdate();
        }

        private void AddCastration()
        {
            if (Authentication.IsReadOnly())
                return;

            if (gridAnimals.Selected.Rows.Count == 0)
                return;

            var selected = SelectedItems();
            if (selected == null)
                return;

            using (var dialog = new frmAddCastration(selected))
                if (dialog.ShowDialog() == DialogResult.OK)
                    Session.IncrementAndUpdate();
        }

        private void AddTbTest()
        {
            if (Authentication.IsReadOnly())
                return;

            if (gridAnimals.Selected.Rows.Count == 0)
                return;

            var selected = SelectedItems();
            if (selected == null)
                return;

            using (var dialog = new frmAddTbTest(selected))
                if (dialog.ShowDialog() == DialogResult.OK)
                    Session.IncrementAndUpdate();
        }

        private void AddPelvicMeasurements()
        {
            if (Authentication.IsReadOnly())
                return;

            if (gridAnimals.Selected.Rows.Count == 0)
                return;

            var selected = SelectedItems();
            if (selected == null)
                return;

            using (var dialog = new frmAddPelvic(selected))
                if (dialog.ShowDialog() == DialogResult.OK)
                    Session.IncrementAndUpdate();
        }

        private void AddPd()
        {
            if (Authentication.IsReadOnly())
                return;

            if (gridAnimals.Selected.Rows.Count == 0)
                return;

            var selected = SelectedItems();
            if (selected == null)
                return;

            // The items are split into two groups: pairs of item and last service, which go to the
            // PD dialog, and items with no usable service, which are reported to the user.
            var services = new List<Tuple<PortalCattleSessionItem, Service>>();
            var notFound = new List<PortalCattleSessionItem>();
            
            using (var conn = Farm.Connection.DbConnection)
            {
                conn.Open();

                foreach (var item in selected)
                {
                    var service = ServiceFactory.LastAnimal(item.Animal.AnimalId);
                    // A service counts as missing when there is none, or when its EventDate is on
                    // or before LastCalved. Because the test is <=, a service dated exactly on the
                    // calving date is also rejected.
                    if (service == null || service.EventDate <= service.LastCalved)
                    {
                        notFound.Add(item);
                    }
                    else
                    {
                        services.Add(Tuple.Create(item, service));
                    }
                }
            }

            // If every selected item lacks a service, the user is told so and nothing else
            // happens.
            if (notFound.Count == selected.Count)
            {
                PhsMessageDialog.Show("Service PD" ,
                                   "Service information cannot be found for any of the animals",
                                   MessageBoxButtons.OK,
                                   MessageBoxIcon.Information);

                return;
            }

            // With a partial miss, the user sees the eartags that are missing and chooses Yes to
            // go on. For example, with 5 selected and 2 missing, Yes opens the dialog with the 3
            // items that do have a service.
            if (notFound.Any()
             && PhsMessageDialog.Show("Service PD",
                                      "Service information cannot be found for the following animals\n\n" +
                                      string.Join("\n", notFound.Select(item => item.Animal.Eartag)) +
                                      "\n\nDo you want to continue with the remaining animals?",
                                      MessageBoxButtons.YesNo,
                                      MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            using (var dialog = new frmAddPd(services))
                if (dialog.ShowDialog() == DialogResult.OK)
                    Session.IncrementAndUpdate();
        }

        /// <summary>
        /// Opens the management group dialog with false. There is no read-only or selection check,
        /// and the dialog result is ignored.
        /// </summary>
        private void ViewManagementGroups()
        {
            using (var dialog = new frmManagementGroup(false))
                dialog.ShowDialog();
        }

        private void SetManagementGroup()
        {
            if (Authentication.IsReadOnly())
                return;

            if (gridAnimals.Selected.Rows.Count == 0)
                return;

            // Works on Animal records rather than session items, because the group is written onto
            // the animal itself.
            var selected = SelectedAnimals();
            if (selected == null)
                return;

            using (var dialog = new frmManagementGroup(true))
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // Each animal gets the chosen group id and is saved with its own Update call.
                    // UpdateView afterwards refreshes the displayed rows.
                    foreach (var animal in selected)
                    {
                        animal.ManagementGroup = dialog.Selected.ManagementGroupId;
                        animal.Update();
                    }

                    animalsView.UpdateView();
                }
            }
        }

        private void AppendNotes()
        {
            // Takes every selected row without checking whether it resolves to an animal. An empty
            // selection gives an empty list and a message reporting 0 animals.
            var updated = gridAnimals.Selected.Rows
                                     .OfType<UltraGridRow>()
                                     .Select(item => (PortalCattleSessionItem) item.ListObject).ToList();

            using (var connection = Farm.Connection.DbConnection)
            {
                // All the appends run between Open(true) and Commit on this connection.
                connection.Open(true);
               
                foreach (var line in updated)
                    line.Animal?.AppendNotes(line.DataNote, true);

                connection.Commit();
            }

            animalsView.UpdateView();

            // A partial result is reported as "appended to N of M". For example, 5 rows with 1
            // missing Animal gives "Notes appended to 4 of 5".
            var missing = updated.Count(item => item.Animal == null);
            if (missing > 0)
            {
                PhsMessageDialog.Show("Notes Appended",
                                   $"Notes appended to {updated.Count-missing} of {updated.Count} animal{updated.Count.PluralSuffix()}",
                                   MessageBoxButtons.OK,
                                   PhsMessageBoxIcon.Information);
                return;
            }

            PhsMessageDialog.Show("Notes Appended",
                               $"Notes appended for {updated.Count} animal{updated.Count.PluralSuffix()}",
                               MessageBoxButtons.OK,
                               PhsMessageBoxIcon.Information );
        }

        private void RemoveSelected()
        {
            var removing = gridAnimals.Selected.Rows
                                      .OfType<UltraGridRow>()
                                      .Select(item => (PortalCattleSessionItem) item.ListObject)
                                      .ToList();
            // The confirmation quotes the selection count and the session name. Any answer other
            // than Yes leaves everything as it was.
            if (PhsMessageDialog.Show("Remove Animals",
                                   $"Are you sure you want to remove the {removing.Count} selected animal{removing.Count.PluralSuffix()} from session '{Session.SessionName}'?",
                                   MessageBoxButtons.YesNo,
                                   PhsMessageBoxIcon.Question) != DialogResult.Yes)
                return;

            using (var connection = Farm.Connection.DbConnection)
            {
                connection.Open(true);

                foreach (var line in removing)
                {
                    // For each line: the line is deleted, dropped from Animals, and the session's
                    // AnimalCount goes down by one. Removing 3 rows therefore lowers the count by
                    // 3.
                    line.DeleteAndUpdate();
                    Animals.Remove(line);
                    Session.AnimalCount--;
                }

                // The session is saved once, after the loop, and before the commit, so the new
                // count is written between Open(true) and Commit.
                Session.Update();
                connection.Commit();
            }

            // Refreshes the view only after the connection is done, so the grid stops showing the
            // removed rows.
            animalsView.UpdateView();

            PhsMessageDialog.Show("Remove Animals",
                               $"Removed {removing.Count} animal{removing.Count.PluralSuffix()} from the session",
                               MessageBoxButtons.OK,
                               PhsMessageBoxIcon.Information);
        }

        private void PrintJobSheet()
        {
            if (Authentication.IsReadOnly())
                return;

            if (gridAnimals.Selected.Rows.Count == 0)
                return;

            // The job sheet is built from Animal records, so selected rows that SelectedAnimals
            // cannot resolve are not passed to the report.
            var animals = SelectedAnimals();
            if (animals == null)
                return;

            RalveLia.Cattle.Reports.Create.JobSheet(animals);
        }

        private void CreateAnimalBatch()
        {
            var animals = SelectedItems();
            if (animals == null)
                return;

            // Items without an Animal cannot be batched. Their eartags are listed as bullets, and
            // only Yes continues with the rest. If every item lacks an Animal and the user answers
            // Yes, Update still runs, but with an empty id sequence.
            if (animals.Any(item => item.Animal == null)
             && PhsMessageDialog.Show("Create Batch",
                                      "The animals below do not currently exist in the database so cannot be added to a batch. Do you wish to continue without those animals?\n\n" +
                                      "•" + string.Join("\n•", animals.Where(item => item.Animal == null).Select(item => item.AnimalEartag)),
                                      MessageBoxButtons.YesNo,
                                      PhsMessageBoxIcon.Question) != DialogResult.Yes)
                return;

            var batch = new Batch();

            // The dialog is offered a single batch type, whose label comes from
            // BatchType.ToString.
            var batching = new Dictionary<int, string> {{102, BatchType.ToString(102)}};
               
            // Nothing is written unless the dialog returns OK. The batch is then updated with the
            // AnimalId of each item that has an Animal.
            using (var dialog = new frmAddBatch(batching, batch))
                if (dialog.ShowDialog() == DialogResult.OK)
                    using (var connection = new AnimalFactory().DatabaseConnection)
                        batch.Update(connection, animals.Where(item => item.Animal != null).Select(item => item.AnimalId));
		}

        private void GridSetup()
        {
            // Hands the grid, the filter strip and the DefaultLayout delegate to the setup dialog,
            // which can then reset the grid to the built-in columns.
            using (frmSetup dialog = new frmSetup(gridAnimals, ftrAnimals, DefaultLayout))
                dialog.ShowDialog();
        }

		private void btnAnimalListing_Click(object sender, EventArgs e)
		{
			// Setting DialogResult closes the form when it is shown modally. Retry is the value
			// the caller then receives.
			DialogResult = DialogResult.Retry;
		}

		public void AnimalAdded(Animal animal)
		{

		}

		public void AnimalEdited(Animal animal)
        {
            // Items are matched by eartag, so a row that had lost its Animal becomes linked again
            // when an animal with that eartag is edited. ToList takes a snapshot before the items
            // are changed.
            foreach (var eventItem in Animals.Where(item => item.AnimalEartag == animal.Eartag).ToList())
                eventItem.Animal = animal;

            animalsView.UpdateView();
        }

		public void AnimalDeleted(Animal animal)
        {
            // Every item with the deleted animal's eartag loses its link. Those rows then count as
            // missing in AppendNotes and CreateAnimalBatch.
            foreach (var eventItem in Animals.Where(item => item.AnimalEartag == animal.Eartag))
                eventItem.Animal = null;
            
            animalsView.UpdateView();

            // Forces InitializeRow to run again, so the rows that were just unlinked take on the
            // missing-animal colour.
            gridAnimals.Rows.Refresh(RefreshRow.FireInitializeRow);
        }
        
        private void btnPrint_Click(object sender, EventArgs e)
        {
            gridAnimals.PrintGrid();
        }

        private void btnGridSetup_Click(object sender, EventArgs e)
        {
            GridSetup();
        }

        private void gridAnimals_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Only the first band is configured; the designer restricts the grid to a single band.
            UltraGridBand band = e.Layout.Bands[0];

            // Adds the Remove column that DefaultLayout lists, that PinColumnsRight pins, and that
            // gridAnimals_ClickCell reacts to.
            band.AddColumnRemove();

            // These value lists map the stored PD result and period values to their display text
            // in the grid cells.
            band.Columns[nameof(PortalCattleSessionItem.DataPdResult)].CreateValueList(PdResult.ValuePairsAndNa());
            band.Columns[nameof(PortalCattleSessionItem.DataPdPeriod)].CreateValueList(ServicePdPeriod.ValuePairs());

            band.Columns[nameof(PortalCattleSessionItem.TimeStamp)].Format = "dd/MM/yyy HH:mm";
            band.Columns[nameof(PortalCattleSessionItem.DataWeight)].Format = "#,##0.00";
            band.Columns[nameof(PortalCattleSessionItem.DataPelvicWidth)].Format = "#,##0.0";
            band.Columns[nameof(PortalCattleSessionItem.DataPelvicHeight)].Format = "#,##0.0";
            band.Columns[nameof(PortalCattleSessionItem.DataTemperature)].Format = "#,##0.0";
            // DataBodyConditionScore is formatted and right-aligned even though DefaultLayout does
            // not list it.
            band.Columns[nameof(PortalCattleSessionItem.DataBodyConditionScore)].Format = "#0.0";

            band.CellAppearance(HAlign.Right, new[]
                                                   {
                                                       nameof(PortalCattleSessionItem.SessionItemId),
                                                       nameof(PortalCattleSessionItem.DataWeight),
                                                       nameof(PortalCattleSessionItem.DataPdDays),
                                                       nameof(PortalCattleSessionItem.DataTbAvian),
                                                       nameof(PortalCattleSessionItem.DataTbBovine),
                                                       nameof(PortalCattleSessionItem.DataPelvicWidth),
                                                       nameof(PortalCattleSessionItem.DataPelvicHeight),
                                                       nameof(PortalCattleSessionItem.DataTemperature),
                                                       nameof(PortalCattleSessionItem.DataBodyConditionScore)
            });

            e.Layout.PinColumnsRight(new[]
                                         {
                                             "Remove"
            });

            // The animal formatting is applied first, then the saved or default layout is loaded.
            // Only after that is the filter strip attached to the grid.
            GridFormat.Animal.Load(gridAnimals, "");
            gridAnimals.LoadLayout(false, DefaultLayout);
            ftrAnimals.Grid = gridAnimals;
        }

        private void gridAnimals_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Rows whose item has no Animal get a pale yellow background, and all other rows are
            // white. The colour is refreshed when AnimalDeleted refires this event.
            e.Row.CellAppearance.BackColor = ((PortalCattleSessionItem) e.Row.ListObject).Animal == null 
                                           ? Color.FromArgb(255, 255, 100) 
                                           : Color.White;
        }

		/// <summary>
		/// Single-row removal. Unlike RemoveSelected, it saves the session count straight away.
		/// </summary>
		private void gridAnimals_ClickCell(object sender, ClickCellEventArgs e)
        {
            // Clicks in any column other than Remove are ignored, so this handler only ever
            // removes a single row.
            if (e.Cell.Column.Key != "Remove")
                return;

            var item = (PortalCattleSessionItem) e.Cell.Row.ListObject;

            if (PhsMessageDialog.Show("Remove Animal",
                                      "Are you sure you want to remove animal '" + item.AnimalEartag +
                                      "' from session '" + Session.SessionName + "'",
                                      MessageBoxButtons.YesNo,
                                      MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            // The row is deleted, removed from the shared list, and the session count is saved
            // right away. The view is refreshed last.
            item.DeleteAndUpdate();

            Animals.Remove(item);

            Session.AnimalCount--;
            Session.Update();

            animalsView.UpdateView();
        }

        private void gridAnimals_MouseUp(object sender, MouseEventArgs e)
        {
			var grid = (PhsGrid)sender;
			// Only right clicks are handled here. This supports the GridMenu context menu that the
			// designer attaches to the grid.
			if (e.Button != MouseButtons.Right)
				return;

            // Finds the row under the pointer, if there is one. A click on a header or on empty
            // space leaves the selection unchanged.
            if (grid.DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y))
                    ?.GetContext(typeof(UltraGridRow)) is UltraGridRow row)
            {
                // A right click inside the current selection keeps it; for example, with three
                // rows selected, all three stay selected. A click on an unselected row replaces
                // the selection with that row, so the menu actions, which read Selected.Rows,
                // apply to it.
                if (!row.Selected)
                    grid.Selected.Rows.Clear();

				row.Selected = true;
				grid.ActiveRow = row;
			}
        }

        private void ftrAnimals_FilterChanged(object sender, FilterChangeEventArgs e)
        {
            // The strip's filter string is applied to the bound view, not to the grid, so Animals
            // itself is never filtered.
            animalsView.Filter = e.FilterString;
        }
        
        private void ToolbarsManager_ToolClick(object sender, ToolClickEventArgs e)
        {
            // Dispatches on the tool key, not on the tool instance, so a key that appears both in
            // a submenu and at the root runs the same handler. Keys that belong to menus, such as
            // Events, match no case and do nothing.
            switch (e.Tool.Key)
            {
                case "AddPurchase":
                    AddPurchase();
                    break;
                case "AddService":
                    AddService();
                    break;
                case "AddSale":
                    AddSale();
                    break;
                case "AddDeath":
                    AddDeath();
                    break;
                case "AddMovement":
                    AddMovement();
                    break;
                case "AddNourish":
                    AddNourish();
                    break;
                case "AddWeaning":
                    AddWeaning();
                    break;
                case "AddThermo":
                    AddThermo();
                    break;
                case "AddTreatment":
                    AddTreatment();
                    break;
                case "AddWeigh":
                    AddWeigh();
                    break;
                case "AddCastration":
                    AddCastration();
                    break;
                case "AddTbTest":
                    AddTbTest();
                    break;
                case "AddPelvicMeasurements":
                    AddPelvicMeasurements();
                    break;
                case "AddPd":
                    AddPd();
                    break;
                case "ViewManagementGroups":
                    ViewManagementGroups();
                    break;
                case "SetManagementGroup":
                    SetManagementGroup();
                    break;
                case "PrintJobSheet":
                    PrintJobSheet();
                    break;
                case "CreateAnimalBatch":
                    CreateAnimalBatch();
                    break;
                case "AppendNotes":
                    AppendNotes();
                    break;
                case "RemoveSelected":
					RemoveSelected();
                    break;
                case "GridSetup":
                    GridSetup();
                    break;
            }
        }
    }
}
