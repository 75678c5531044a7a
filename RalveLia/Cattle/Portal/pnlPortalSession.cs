/*
 * Shows the stored portal cattle sessions in a filterable grid and records farm events for the
 * animals in the selected sessions. The constructor loads every session into Sessions and binds a
 * BindingListView over that list to the grid; InitializeLayout arranges the columns, and
 * InitializeRow paints each row's colour band from its ActionCount through the action legend.
 * Toolbar and context menu clicks arrive at ToolbarsManager_ToolClick, which calls an Add method;
 * that method gathers the selected rows, loads their session items, opens the event dialog and,
 * when it returns OK, calls IncrementActionCount. That writes the new counts in one transaction
 * and refreshes the rows. Right-clicks adjust the selection before ContextMenuPrep decides which
 * shortcut items show.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ValraLin;
using ValraLin.Data;
using ValraLin.Data.EntityList;
using ValraLin.Data.Binding;
using ValraLin.Controls.DrawFilters;
using ValraLin.Forms;
using ValraLin.Filter;
using ValraLin.Grid;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using RalveLia.Common;
using RalveLia.Common.Controls;
using RalveLia.Common.Membership;
using RalveLia.Data.Cattle;
using RalveLia.Data.Portal;
using RalveLia.Data.Portal.Enums;
using RalveLia.Data.Db;
using RalveLia.Cattle.PurchaseItems;
using RalveLia.Cattle.ServiceItems;
using RalveLia.Cattle.SaleItems;
using RalveLia.Cattle.DeathItems;
using RalveLia.Cattle.MovementItems;
using RalveLia.Cattle.MovementItems.On;
using RalveLia.Cattle.MovementItems.Off;
using RalveLia.Cattle.MovementItems.Holding;
using RalveLia.Cattle.RelocateItems;
using RalveLia.Cattle.NourishItems;
using RalveLia.Cattle.WeaningItems;
using RalveLia.Cattle.ThermoItems;
using RalveLia.Cattle.TbTestItems;
using RalveLia.Cattle.TreatmentItems;
using RalveLia.Cattle.WeightItems;
using RalveLia.Cattle.CastrationItems;
using RalveLia.Cattle.PelvicItems;
using RalveLia.Cattle.BodyConditionItems;
using RalveLia.Cattle.ManagementGroupItems;
using RalveLia.Cattle.Reports;
using Farm = RalveLia.Data.Db.Farm;
using EventType = RalveLia.Data.Cattle.Enums.EventType;

namespace RalveLia.Cattle.Portal
{
    /// <summary>
    /// A pnlPortal panel for sessions. Its overrides of Grid, Print, ExcelExport, SelectAll,
    /// RefreshActionColours, UpdateView and the Add methods let calls made through the base panel
    /// reach this panel's grid and session data.
    /// </summary>
    public class pnlPortalSession : pnlPortal
    {
        /// <summary>
        /// The binding view that is the grid's data source. It is set once in the constructor; the
        /// filter strip writes its Filter, and UpdateView asks it to redraw after sessions are
        /// changed or removed.
        /// </summary>
        private readonly BindingListView<PortalCattleSession> view;

        public pnlPortalSession()
        {
            // This creates grid, filter, the toolbars and the legend button, so it has to run
            // before the grid's DataSource is set on the next line.
            InitializeComponent();

            // The view wraps the same list that is kept in Sessions, so removing from Sessions and
            // then calling UpdateView is how deleted sessions leave the grid.
            grid.DataSource = view = new BindingListView<PortalCattleSession>(Sessions = PortalCattleSessionFactory.LoadAll());
        }

        /// <summary>
        /// Holds the sessions loaded at construction. RemoveSelected takes deleted sessions out of
        /// this list, which is how they disappear from the view.
        /// </summary>
        public List<PortalCattleSession> Sessions { get; set; }

        /// <summary>
        /// Hands the base panel this panel's grid, so shared code and SelectedAnimals read the
        /// selection from it.
        /// </summary>
        public override CyvirenGrid Grid
        {
            get
            {
                return grid;
            }
        }

        /// <summary>
        /// Print, ExcelExport and SelectAll pass straight through to the grid's own methods.
        /// </summary>
        public override void Print()
        {
            grid.PrintGrid();
        }

        public override void ExcelExport()
        {
            grid.ExcelExport();
        }

        public override void SelectAll()
        {
            grid.SelectAll();
        }

        public override void RefreshActionColours()
        {
            // The legend is refreshed first. The row refresh below calls GetColour from
            // InitializeRow, so the other order would repaint rows with the old colours.
            btnActionLegend.RefreshColours();

            // Re-fires InitializeRow on every row so existing bands pick up the changed legend
            // colours.
            grid.Rows.Refresh(RefreshRow.FireInitializeRow);
        }

        /// <summary>
        /// Called after every change this panel makes (action counts, removals, group changes), so
        /// the grid shows the current state of the list.
        /// </summary>
        public override void UpdateView()
        {
            view.UpdateView();
        }

        #region Grid

        /// <summary>
        /// Sets up the single band of session columns. Columns are looked up by their string keys,
        /// so TimeStamp, AnimalCount, SessionType and SessionName have to stay matched to the
        /// properties the session rows expose.
        /// </summary>
        private void grid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Band 0 is the only band used, because the view style is set to SingleBand below.
            var band = e.Layout.Bands[0];

            // Fixed headers, with a pin button, are turned on here. The Header.Fixed setting on
            // the colour column depends on them.
            e.Layout.UseFixedHeaders = true;
            e.Layout.Override.FixedHeaderIndicator = FixedHeaderIndicator.Button;

            // This is an unbound column with no data of its own. Its only job is to show a colour
            // band, which grid_InitializeRow fills in from the session's ActionCount.
            var actionStatusClrCol = band.Columns.Add("ActionStatusClr");

            actionStatusClrCol.DataType = typeof(EmptyType);
            actionStatusClrCol.Header.Fixed = true;
            // With an empty caption the colour column has no header text above the band.
            actionStatusClrCol.Header.Caption = string.Empty;

            actionStatusClrCol.StaticWidth(30);

            // The colour column comes first and is fixed, so it stays visible while the other
            // columns scroll.
            band.ColumnsShowInOrder("ActionStatusClr", "TimeStamp", "AnimalCount", "SessionType", "SessionName");
            // TimeStamp, AnimalCount and SessionType get static widths. SessionName gets none
            // here, so its width is left to the auto-fit style set further down.
            band.Columns["TimeStamp"].StaticWidth(120);
            band.Columns["AnimalCount"].StaticWidth(90);
            band.Columns["SessionType"].StaticWidth(110);
            band.Columns["TimeStamp"].Header.Caption = "Date/Time";
            band.Columns["AnimalCount"].Header.Caption = "Qty";
            band.Columns["SessionType"].Header.Caption = "Session Type";
            band.Columns["SessionName"].Header.Caption = "Session Name";
            // SessionType holds a number, which ContextMenuPrep compares with (int)SessionType
            // values. The value list turns those numbers into the display text taken from
            // ValuePairs.
            band.Columns["SessionType"].CreateValueList(SessionType.ValuePairs());

            // The date and time are shown day first, in 24-hour HH format.
            band.Columns["TimeStamp"].Format = "dd/MM/yyyy HH:mm";
            // The quantity is right aligned so counts of different lengths line up by their last
            // digit.
            band.Columns["AnimalCount"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;

            // Cell highlighting is turned off for the colour column, so the action colour stays
            // visible on selected rows.
            grid.DrawFilter = new UltraCellNoHighlight("ActionStatusClr");

            // ResizeAllColumns makes the columns fill the grid's width, and SingleBand keeps the
            // layout to the one band set up above.
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            e.Layout.ViewStyle = ViewStyle.SingleBand;

            // The filter strip is connected only after the columns exist. Its FilterChanged event
            // then arrives in filter_FilterChanged, which filters the view.
            filter.Grid = grid;
        }

        /// <summary>
        /// The ListObject of each row is the PortalCattleSession it shows. Its ActionCount goes
        /// into the legend's GetColour, and the result becomes the cell's back colour.
        /// </summary>
        private void grid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Runs for every row when it is first bound and again whenever it is refreshed with
            // FireInitializeRow. This keeps the band in step with ActionCount and with the
            // legend's current colours.
            e.Row.Cells["ActionStatusClr"].Appearance.BackColor = btnActionLegend.GetColour(((PortalCattleSession)e.Row.ListObject).ActionCount);
        }

        /// <summary>
        /// Double-clicking opens the animals dialog for the clicked row whatever else is selected.
        /// The menu entry, by contrast, needs exactly one selected row.
        /// </summary>
        private void grid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            ViewSessionAnimals(e.Row);
        }

        private void grid_MouseUp(object sender, MouseEventArgs e)
        {
            // This local shadows the grid field. Since the handler is attached only to that grid,
            // both refer to the same control.
            var grid = (PhsGrid)sender;

            // did we click with the right mouse button
            if (e.Button != MouseButtons.Right)
            {
                return;
            }


            //get the Element under the click
            var uiElement = grid.DisplayLayout.UIElement.ElementFromPoint(new System.Drawing.Point(e.X, e.Y));

            // The context is null when the click lands outside any row, such as on a header or
            // empty space. In that case the selection is left as it is, but the menu is still
            // prepared.
            var ultraGridRow = (UltraGridRow)(uiElement?.GetContext(typeof(UltraGridRow)));

            if (ultraGridRow != null)
            {
                // Right-clicking a row that is already selected keeps the whole multi-selection,
                // so the menu acts on all of it. Right-clicking any other row replaces the
                // selection with just that row.
                if (!ultraGridRow.Selected)
                {
                    // The old selection is cleared first so the clicked row becomes the only
                    // selected row.
                    grid.Selected.Rows.Clear();
                }

                //select the row the user clicked
                ultraGridRow.Selected = true;

                //make the selected row the active row so our context menu targets the right row
                grid.ActiveRow = ultraGridRow;
            }

            // Menu visibility depends on the selection, so this must run after the selection above
            // has been changed.
            ContextMenuPrep();
        }
        
        #endregion

        /// <summary>
        /// Every change replaces the view's filter with the strip's complete current filter string.
        /// It does not add to the previous one.
        /// </summary>
        private void filter_FilterChanged(object sender, FilterChangeEventArgs e)
        {
            view.Filter = e.FilterString;
        }

        /// <summary>
        /// Returns null when no rows are selected or when the session item lookup fails. Items that
        /// have no linked Animal are left out.
        /// </summary>
        protected override List<Animal> SelectedAnimals()
        {
            if (Grid.Selected.Rows.Count == 0)
            {
                return null;
            }

            // Each selected row is turned back into its session through ListObject before the
            // session items are looked up.
            var sessions = Grid.Selected.Rows.OfType<UltraGridRow>().Select(item => (PortalCattleSession)item.ListObject).ToList();

            var sessionItems = SelectedAnimals(sessions);

            // A null from the lookup passes through as null because of the null-conditional
            // operator. Otherwise each item becomes its Animal, and null animals are filtered out.
            return sessionItems?.Select(item => item.Animal).Where(item => item != null).ToList();
        }

        /// <summary>
        /// Like SelectedAnimals, but it keeps the session items themselves, for dialogs that need
        /// the item as well as its Animal. Items with no Animal are dropped.
        /// </summary>
        private List<PortalCattleSessionItem> SelectedItems()
        {
            if (Grid.Selected.Rows.Count == 0)
            {
                return null;
            }

            // This builds the same session list as SelectedAnimals, so the two methods always look
            // up items for the same sessions.
            var sessions = Grid.Selected.Rows.OfType<UltraGridRow>().Select(item => (PortalCattleSession)item.ListObject).ToList();

            var sessionItems = SelectedAnimals(sessions);

            // Unlike SelectedAnimals, this returns the items themselves, not their Animals. Only
            // items whose Animal is null are removed.
            return sessionItems?.Where(item => item.Animal != null).ToList();
        }

        /// <summary>
        /// Every Add method calls this only after its dialog returns OK. It passes the rows it
        /// captured before opening the dialog, so the sessions that were selected at that point are
        /// counted, even if the selection changes later.
        /// </summary>
        protected override void IncrementActionCount(List<UltraGridRow> rows)
        {
            var sessions = rows.Select(item => (PortalCattleSession)item.ListObject).ToList();

            // Records one more action against each of the given sessions, so their colour band
            // moves along the legend. All updates share one transaction that is committed only
            // after every session has been written. The count goes up by one per completed dialog,
            // whatever number of animals was in it.
            using (var dbConnection = Farm.Connection.DbConnection)
            {
                // Passing true opens a transaction, the one committed after the loop. No count is
                // committed until every session has been written.
                dbConnection.Open(true);

                foreach (var session in sessions)
                {
                    session.ActionCount++;
                    session.Update();
                }

                dbConnection.Commit();
            }

            // Each row is refreshed after the commit so InitializeRow runs again and recolours the
            // band from the new ActionCount.
            foreach (var row in rows)
            {
                // A refresh with FireInitializeRow is what recolours an individual row. UpdateView
                // on its own only redraws the view.
                row.Refresh(RefreshRow.FireInitializeRow);
            }

            // The view is updated last, after the commit and the row refreshes, so sorting and
            // filtering see the new counts.
            UpdateView();
        }

        /// <summary>
        /// Loads the items of every given session into one list and passes it to
        /// PortalCattleFind.FindSessionItems. A false result gives null, and every caller treats
        /// null as a reason to stop without doing anything. Items with a null Animal are not
        /// removed here.
        /// </summary>
        private List<PortalCattleSessionItem> SelectedAnimals(List<PortalCattleSession> sessions)
        {
            if (grid.Selected.Rows.Count == 0)
            {
                return null;
            }

            List<PortalCattleSessionItem> items;

            // The items of each session are loaded by its SessionReference and joined into one
            // list before the lookup. For example, sessions with 5 and 3 items give a list of 8
            // items to FindSessionItems. When it returns true, the out list is the result.
            if (!PortalCattleFind.FindSessionItems(sessions.SelectMany(item => PortalCattleSessionItemFactory.LoadSession(item.SessionReference)).ToList(), out items))
            {
                return null;
            }
            
            // ToList gives the caller a new list of the items the lookup returned.
            return items.ToList();
        }

        #region Events


        private void ViewSessionAnimals()
        {
            // This menu action needs exactly one selected row. With none selected, or with
            // several, it does nothing.
            if (grid.Selected.Rows.Count != 1)
            {
                return;
            }

            ViewSessionAnimals(grid.Selected.Rows[0]);
        }

        private void ViewSessionAnimals(UltraGridRow row)
        {
            // The report arguments are built inside the using block because they read Animals and
            // Session from the dialog, which is disposed when the block ends.
            using (var frmAnimals = new frmSessionAnimals((PortalCattleSession)row.ListObject))
            {
                // A Retry result from the animals dialog asks for a report on the animals in that
                // session, not for a return to this list. Any other result only refreshes the row,
                // because its ActionCount may have changed while the dialog was open.
                if (frmAnimals.ShowDialog() == DialogResult.Retry)
                {
                    // Items without a linked Animal are left out of the report list.
                    var args = new FormLoadArgs((int)AnimalItems.FilterHistoric.ExplicitList, new object[] { frmAnimals.Animals.Where(item => item.Animal != null).Select(item => item.Animal).ToList(), "Portal Session " + frmAnimals.Session.SessionName + " " });

                    OnNavigatorCall(new FormNavigationItem(20100, args));
                }
                else
                {
                    row.Refresh(RefreshRow.FireInitializeRow);

                    UpdateView();
                }
            }
        }

        protected void AddPurchase()
        {
            // No event can be recorded by a read-only user, and nothing happens when no rows are
            // selected. The same checks open every Add method below.
            if (Authentication.IsReadOnly())
            {
                return;
            }

            if (grid.Selected.Rows.Count == 0)
            {
                return;
            }
            
            // The rows are captured before the dialog opens, so the same sessions are passed to
            // IncrementActionCount afterwards.
            var rows = grid.Selected.Rows.OfType<UltraGridRow>().ToList();
            var sessions = rows.Select(item => (PortalCattleSession)item.ListObject).ToList();
            // Purchase loads all the items of the selected sessions directly, without the item
            // lookup and without removing items that have no Animal.
            var items = sessions.SelectMany(item => PortalCattleSessionItemFactory.LoadSession(item.SessionReference)).ToList();

            // A session is passed to the dialog only when exactly one is selected. When several
            // are selected the dialog gets null and only the combined items.
            using (var frm = new frmAddPurchase(sessions.Count == 1 ? sessions[0] : null, items))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    IncrementActionCount(rows);
                }
            }
        }

        /// <summary>
        /// Service gets only the items that have an Animal and no session object, even when just
        /// one session is selected.
        /// </summary>
        protected override void AddService()
        {
            if (Authentication.IsReadOnly())
            {
                return;
            }

            if (grid.Selected.Rows.Count == 0)
            {
                return;
            }

            var rows = grid.Selected.Rows.OfType<UltraGridRow>().ToList();

            var items = SelectedItems();

            if (items == null)
            {
                return;
            }

            using (var frm = new frmAddService(items))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    IncrementActionCount(rows);
                }
            }
        }

        /// <summary>
        /// Sale gets the single session when exactly one is selected, together with the items that
        /// have an Animal. Its context menu shortcut, AddSale2, leads here as well.
        /// </summary>
        protected override void AddSale()
        {
            if (Authentication.IsReadOnly())
            {
                return;
            }

            if (grid.Selected.Rows.Count == 0)
            {
                return;
            }
            
            var rows = grid.Selected.Rows.OfType<UltraGridRow>().ToList();
            var sessions = rows.Select(item => (PortalCattleSession)item.ListObject).ToList();

            var items = SelectedItems();

            if (items == null)
            {
                return;
            }

            using (var frm = new frmAddSale(sessions.Count == 1 ? sessions[0] : null, items))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    IncrementActionCount(rows);
                }
            }
        }

        /// <summary>
        /// Death uses the same pattern as Service: items that have an Animal, no session, and a
        /// count increment only on OK.
        /// </summary>
        protected override void AddDeath()
        {
            if (Authentication.IsReadOnly())
            {
                return;
            }

            if (grid.Selected.Rows.Count == 0)
            {
                return;
            }

            var rows = grid.Selected.Rows.OfType<UltraGridRow>().ToList();

            var items = SelectedItems();

            if (items == null)
            {
                return;
            }

            using (var frm = new frmAddDeath(items))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    IncrementActionCount(rows);
                }
            }
        }

        /// <summary>
        /// Movement has two steps. A type dialog chooses the kind of movement, then the matching
        /// add dialog records it. Each add dialog gets the single session (or null), the items and
        /// the Transit value from the type dialog.
        /// </summary>
        protected override void AddMovement()
        {
            if (Authentication.IsReadOnly())
            {
                return;
            }

            if (grid.Selected.Rows.Count == 0)
            {
                return;
            }

            var rows = grid.Selected.Rows.OfType<UltraGridRow>().ToList();
            var sessions = rows.Select(item => (PortalCattleSession)item.ListObject).ToList();

            var items = SelectedItems();

            if (items == null)
            {
                return;
            }

            // The movement type dialog is shown the current location of the selected animals. The
            // dialog for the chosen movement then opens, and the action count goes up only if that
            // second dialog returns OK.
            using (var frm = new frmMovementType(sessions.Count == 1 ? sessions[0] : null, items.Select(item => item.Animal).CurrentLocation()))
            {
                if (frm.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                // success stays false when the chosen type matches none of the cases below, and
                // then no action is counted.
                bool success = false;

                switch (frm.MovementType)
                {
                    case EventType.MovementOn:
                        using (var frmAdd = new frmAddMovementOn(sessions.Count == 1 ? sessions[0] : null, items, frm.Transit))
                        {
                            if (frmAdd.ShowDialog() == DialogResult.OK)
                            {
                                success = true;
                            }
                        }

                        break;
                    
                    // MovementOff and MovementOffOwned both open the same movement-off dialog.
                    // Each passes the chosen Transit value on.
                    case EventType.MovementOff:
                    case EventType.MovementOffOwned:
                        using (var frmAdd = new frmAddMovementOff(sessions.Count == 1 ? sessions[0] : null, items, frm.Transit))
                        {
                            if (frmAdd.ShowDialog() == DialogResult.OK)
                            {
                                success = true;
                            }
                        }

                        break;
                    
                    case EventType.MovementHolding:

                        using (var frmAdd = new frmAddMovementHolding(sessions.Count == 1 ? sessions[0] : null, items, frm.Transit))
                        {
                            if (frmAdd.ShowDialog() == DialogResult.OK)
                            {
                                success = true;
                            }
                        }
                        break;
                    
                    // Relocate is offered as a movement type here as well, and it opens the
                    // relocate dialog with the same arguments.
                    case EventType.Relocate:
                        using (var frmAdd = new frmAddRelocate(sessions.Count == 1 ? sessions[0] : null, items, frm.Transit))
                        {
                            if (frmAdd.ShowDialog() == DialogResult.OK)
                            {
                                success = true;
                            }
                        }

                        break;
                }

                if (success)
                {
                    IncrementActionCount(rows);
                }
            }
        }

        /// <summary>
        /// The menu shows this event with the caption "Feed...". The dialog gets only the items
        /// that have an Animal.
        /// </summary>
        protected override void AddNourish()
        {
            if (Authentication.IsReadOnly())
            {
                return;
            }

            if (grid.Selected.Rows.Count == 0)
            {
                return;
            }
            
            var rows = grid.Selected.Rows.OfType<UltraGridRow>().ToList();

            var items = SelectedItems();

            if (items == null)
            {
                return;
            }

            using (var frm = new frmAddNourish(items))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    IncrementActionCount(rows);
                }
            }
        }

        /// <summary>
        /// Weaning uses the same flow: read-only and selection checks, items with an Animal, and a
        /// count increment only on OK.
        /// </summary>
        protected override void AddWeaning()
        {
            if (Authentication.IsReadOnly())
            {
                return;
            }

            if (grid.Selected.Rows.Count == 0)
            {
                return;
            }

            var rows = grid.Selected.Rows.OfType<UltraGridRow>().ToList();

            var items = SelectedItems();

            if (items == null)
            {
                return;
            }

            using (var frm = new frmAddWeaning(items))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    IncrementActionCount(rows);
                }
            }
        }

        /// <summary>
        /// The menu shows this event with the caption "Temperature...". It follows the same flow as
        /// the other single-dialog events.
        /// </summary>
        protected override void AddThermo()
        {
            if (Authentication.IsReadOnly())
            {
                return;
            }

            if (grid.Selected.Rows.Count == 0)
            {
                return;
            }

            var rows = grid.Selected.Rows.OfType<UltraGridRow>().ToList();

            var items = SelectedItems();

            if (items == null)
            {
                return;
            }

            using (var frm = new frmAddThermo(items))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    IncrementActionCount(rows);
                }
            }
        }

        /// <summary>
        /// Treatment can also be reached from the AddTreatment2 shortcut, which shows only for a
        /// single Treatment session.
        /// </summary>
        protected override void AddTreatment()
        {
            if (Authentication.IsReadOnly())
            {
                return;
            }

            if (grid.Selected.Rows.Count == 0)
            {
                return;
            }

            var rows = grid.Selected.Rows.OfType<UltraGridRow>().ToList();
            var sessions = rows.Select(item => (PortalCattleSession)item.ListObject).ToList();

            // Treatment uses the session items returned by the lookup as they are, so items with a
            // null Animal are kept, unlike in the other events.
            var items = SelectedAnimals(sessions);

            if (items == null)
            {
                return;
            }

            using (var frm = new frmAddTreatment(sessions.Count == 1 ? sessions[0] : null, items))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    IncrementActionCount(rows);
                }
            }

        }

        /// <summary>
        /// Weighing opens frmAddWeight with the items that have an Animal and counts an action on
        /// OK.
        /// </summary>
        protected override void AddWeigh()
        {
            if (Authentication.IsReadOnly())
            {
                return;
            }

            if (grid.Selected.Rows.Count == 0)
            {
                return;
            }

            var rows = grid.Selected.Rows.OfType<UltraGridRow>().ToList();

            var items = SelectedItems();

            if (items == null)
            {
                return;
            }

            using (var frm = new frmAddWeight(items))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    IncrementActionCount(rows);
                }
            }
        }


        /// <summary>
        /// Castration follows the same single-dialog flow as Weigh.
        /// </summary>
        protected override void AddCastration()
        {
            if (Authentication.IsReadOnly())
            {
                return;
            }

            if (grid.Selected.Rows.Count == 0)
            {
                return;
            }

            var rows = grid.Selected.Rows.OfType<UltraGridRow>().ToList();

            var items = SelectedItems();

            if (items == null)
            {
                return;
            }

            using (var frm = new frmAddCastration(items))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    IncrementActionCount(rows);
                }
            }
        }

        /// <summary>
        /// Pelvic measurements follow the same single-dialog flow, and the menu caption is "Pelvic
        /// Measurements...".
        /// </summary>
        protected override void AddPelvicMeasurements()
        {
            if (Authentication.IsReadOnly())
            {
                return;
            }

            if (grid.Selected.Rows.Count == 0)
            {
                return;
            }

            var rows = grid.Selected.Rows.OfType<UltraGridRow>().ToList();

            var items = SelectedItems();

            if (items == null)
            {
                return;
            }

            using (var frm = new frmAddPelvic(items))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    IncrementActionCount(rows);
                }
            }
        }

        /// <summary>
        /// PD is the one event that checks the animals before its dialog opens. Each animal needs a
        /// usable last service, and the dialog gets pairs of item and service in place of plain
        /// items.
        /// </summary>
        protected override void AddPd()
        {
            if (Authentication.IsReadOnly())
            {
                return;
            }

            if (grid.Selected.Rows.Count == 0)
            {
                return;
            }

            var rows = grid.Selected.Rows.OfType<UltraGridRow>().ToList();

            var items = SelectedItems();

            if (items == null)
            {
                return;
            }

            // For a PD, each animal is paired with its last service. An animal goes to notPds when
            // it has no service at all, or when that service is dated on or before its last
            // calving, because that service has already ended in a calving.
            var pds = new List<Tuple<PortalCattleSessionItem, Service>>();
            var notPds = new List<PortalCattleSessionItem>();

            using (var dbConnection = Farm.Connection.DbConnection)
            {
                // The loop below only reads data, so the connection is opened without the
                // transaction argument and nothing is committed.
                dbConnection.Open();

                foreach (var item in items)
                {
                    // SelectedItems has already removed items with a null Animal, so AnimalId can
                    // be read here for every item.
                    var lastService = ServiceFactory.LastAnimal(item.Animal.AnimalId);

                    // A service dated on the same day as the last calving also counts as ended,
                    // because the comparison uses <=. For example, a service on day 20 with a last
                    // calving on day 10 goes to pds, while a service on day 10 with a calving on
                    // day 10 goes to notPds.
                    if (lastService == null || lastService.EventDate <= lastService.LastCalved)
                    {
                        notPds.Add(item);
                    }
                    else
                    {
                        pds.Add(Tuple.Create(item, lastService));
                    }
                }
            }

            // This also covers an empty item list. Zero excluded out of zero items counts as "none
            // found", so the PD dialog is never opened with nothing in it.
            if (notPds.Count == items.Count)
            {
                PhsMessageDialog.Show("Service PD", "Service information cannot be found for any of the animals", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                return;
            }
            
            // When only some animals lack service information, they are listed by eartag and the
            // user chooses whether to go on with the rest.
            if (notPds.Any())
            {
                // The eartags are listed one per line. Any answer other than Yes cancels the whole
                // PD without recording anything.
                if (PhsMessageDialog.Show("Service PD", "Service information cannot be found for the following animals\n\n" +  
                                                        string.Join("\n", notPds.Select(item => item.Animal.Eartag)) + 
                                                        "\n\nDo you want to continue with the remaining animals?",
                                                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    return;
                }
            }

            // The dialog gets only the pairs that passed the check. Excluded animals do not reach
            // it, but the selected sessions are still counted on OK.
            using (var frm = new frmAddPd(pds))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    IncrementActionCount(rows);
                }
            }
        }

        /// <summary>
        /// Body condition scoring follows the same single-dialog flow as Weigh.
        /// </summary>
        protected override void AddBodyCondition()
        {
            if (Authentication.IsReadOnly())
            {
                return;
            }

            if (grid.Selected.Rows.Count == 0)
            {
                return;
            }

            var rows = grid.Selected.Rows.OfType<UltraGridRow>().ToList();

            var items = SelectedItems();

            if (items == null)
            {
                return;
            }

            using (var frm = new frmAddBodyCondition(items))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    IncrementActionCount(rows);
                }
            }
        }

        /// <summary>
        /// A TB test follows the same single-dialog flow. It sits in the Testing submenu next to
        /// the TB result entry.
        /// </summary>
        protected override void AddTbTest()
        {
            if (Authentication.IsReadOnly())
            {
                return;
            }

            if (grid.Selected.Rows.Count == 0)
            {
                return;
            }

            var rows = grid.Selected.Rows.OfType<UltraGridRow>().ToList();

            var items = SelectedItems();

            if (items == null)
            {
                return;
            }

            using (var frm = new frmAddTbTest(items))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    IncrementActionCount(rows);
                }
            }
        }

        /// <summary>
        /// Like AddPurchase, this is protected but not an override. It is reached only through the
        /// AddTbResult tool key.
        /// </summary>
        protected void AddTbResult()
        {
            if (Authentication.IsReadOnly())
            {
                return;
            }

            if (grid.Selected.Rows.Count == 0)
            {
                return;
            }

            var rows = grid.Selected.Rows.OfType<UltraGridRow>().ToList();

            var items = SelectedItems();

            if (items == null)
            {
                return;
            }

            // Check decides which of the items can take a TB result and returns them as animals.
            // The result dialog opens only when Check succeeds.
            if (frmTbResultFinder.Check(items, out _, out var animals))
            {
                using (var frm = new frmAddTbResult(animals))
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        IncrementActionCount(rows);
                    }
                }
            }
        }

        /// <summary>
        /// The group dialog is opened with false and its result is ignored, so this needs no
        /// selection and no read-only check. SetManagementGroup opens it with true and reads the
        /// chosen group back.
        /// </summary>
        private void ViewManagementGroups()
        {
            using (var frm = new frmManagementGroup(false))
            {
                frm.ShowDialog();
            }
        }

        private void SetManagementGroup()
        {
            if (Authentication.IsReadOnly())
            {
                return;
            }

            if (grid.Selected.Rows.Count == 0)
            {
                return;
            }

            // Works on the Animal objects, not the session items. Each animal is updated on its
            // own, without a shared transaction, and the session action counts do not change.
            var animals = SelectedAnimals();

            if (animals == null)
            {
                return;
            }

            using (var frm = new frmManagementGroup(true))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    foreach (var animal in animals)
                    {
                        // Every selected animal gets the same group id, the one chosen in the
                        // dialog.
                        animal.ManagementGroup = frm.Selected.ManagementGroupId;
                        animal.Update();
                    }

                    // The grid rows are sessions and none of them changed here. The view is
                    // refreshed only after all animals have been updated.
                    UpdateView();
                }
            }
        }

        private void RemoveSelected()
        {
            // The sessions are captured before any deletion, and this same list drives both the
            // confirmation count and the final message.
            var sessions = grid.Selected.Rows.OfType<UltraGridRow>().Select(item => (PortalCattleSession)item.ListObject).ToList();

            // Cancelling the confirmation leaves everything untouched. The message uses
            // PluralSuffix so it reads correctly for one session or several.
            if (PhsMessageDialog.Show("Remove Session", "Are you sure you want to remove the " + sessions.Count + " selected session" + sessions.Count.PluralSuffix() + "?", MessageBoxButtons.YesNo, PhsMessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            using (var dbConnection = Farm.Connection.DbConnection)
            {
                // Passing true opens one transaction for every deletion in the loop. It is
                // committed only after every selected session has been handled.
                dbConnection.Open(true);

                // Each session is deleted together with its session items and dropped from the
                // in-memory list that backs the view. All of this happens inside one transaction
                // that is committed only after the loop.
                foreach (var session in sessions)
                {
                    // The session row is deleted first, then the items that share its
                    // SessionReference.
                    session.DeleteAndUpdate();

                    PortalCattleSessionItemFactory.DeleteSession(session.SessionReference);

                    // Removing the session from Sessions is what makes it leave the grid. The view
                    // wraps this same list, and UpdateView below redraws it.
                    Sessions.Remove(session);
                }

                dbConnection.Commit();
            }

            UpdateView();

            // The counters are refreshed after the sessions have been removed, so whatever shows
            // them picks up the lower totals.
            OnRefreshCounters(EventArgs.Empty);

            // The count reported is the number of sessions selected at the start, so it matches
            // the confirmation question.
            PhsMessageDialog.Show("Remove Session", "Removed " + sessions.Count + " session" + sessions.Count.PluralSuffix(), MessageBoxButtons.OK, PhsMessageBoxIcon.Information);
        }

        /// <summary>
        /// Only the three shortcut items at the top of the grid menu change here. Movement sessions
        /// get both the Movement and Sale shortcuts, and Treatment sessions get the Treatment
        /// shortcut.
        /// </summary>
        private void ContextMenuPrep()
        {
            // The shortcut items shown at the top of the context menu appear only when exactly one
            // session is selected, and only for the session type each one applies to.
            ToolbarsManager.Tools["AddTreatment2"].SharedProps.Visible = grid.Selected.Rows.Count == 1 && (((PortalCattleSession)grid.Selected.Rows[0].ListObject).SessionType == (int)SessionType.Treatment);
            ToolbarsManager.Tools["AddMovement2"].SharedProps.Visible = grid.Selected.Rows.Count == 1 && (((PortalCattleSession)grid.Selected.Rows[0].ListObject).SessionType == (int)SessionType.Movement);
            ToolbarsManager.Tools["AddSale2"].SharedProps.Visible = grid.Selected.Rows.Count == 1 && (((PortalCattleSession)grid.Selected.Rows[0].ListObject).SessionType == (int)SessionType.Movement);
            
            // The open context menu is refreshed so that visibility changes made while it is
            // showing take effect at once.
            ToolbarsManager.RefreshOpenLeafMenu();
        }

        private void ToolbarsManager_ToolClick(object sender, ToolClickEventArgs e)
        {
            // Tool keys are the strings given to each ButtonTool in InitializeComponent. A key
            // that matches no case, such as a submenu key, does nothing.
            switch (e.Tool.Key)
            {
                case "ViewSessionAnimals":
                    ViewSessionAnimals();
                    break;

                case "AddPurchase":
                    AddPurchase();
                    break;

                case "AddService":
                    AddService();
                    break;

                // The "2" keys are the context menu shortcuts. They run the same handler as the
                // entries in the Events menu.
                case "AddSale":
                case "AddSale2":
                    AddSale();
                    break;

                case "AddDeath":
                    AddDeath();
                    break;

                case "AddMovement":
                case "AddMovement2":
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
                case "AddTreatment2":
                    AddTreatment();
                    break;

                case "AddWeigh":
                    AddWeigh();
                    break;

                case "AddCastration":
                    AddCastration();
                    break;

                case "AddPelvicMeasurements":
                    AddPelvicMeasurements();
                    break;

                case "AddPd":
                    AddPd();
                    break;

                case "AddBodyCondition":
                    AddBodyCondition();
                    break;

                case "AddTbTest":
                    AddTbTest();
                    break;

                case "AddTbResult":
                    AddTbResult();
                    break;

                case "ViewManagementGroups":
                    ViewManagementGroups();
                    break;

                case "SetManagementGroup":
                    SetManagementGroup();
                    break;

                // The job sheet report is reached from both the Reports submenu and the grid menu,
                // since both hold the PrintJobSheet key.
                case "PrintJobSheet":
                    PrintJobSheet();
                    break;

                // Remove is listed last in the grid menu, after a group separator.
                case "RemoveSelected":
                    RemoveSelected();
                    break;

            }
        }

        #endregion

        /// <summary>
        /// The legend raises ColoursChanged after its colours are edited, and this handler passes
        /// the event on unchanged.
        /// </summary>
        private void btnActionLegend_ColoursChanged(object sender, EventArgs e)
        {
            // Passes the legend's colour change on to the container, which is then expected to
            // call RefreshActionColours on each panel.
            OnActionColoursChanged(e);
        }


        #region WinForms Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The toolbars manager and the legend button were created with components as their
            // container, so disposing components disposes them as well.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call then disposes the controls this panel holds, such as grid, filter and
            // header.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and menus. Each tool key is created twice: once as an instance
        /// inside a popup menu and once as the root tool in ToolbarsManager.Tools, where its
        /// caption is set. Tools that share a key share SharedProps, so the menus show those
        /// captions, and ContextMenuPrep's visibility changes apply to every instance. GridMenu
        /// becomes the grid's right-click menu through SetContextMenuUltra, and the grid and filter
        /// events are wired to this panel's handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Events");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddPurchase");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddMovement");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSale");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddDeath");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddService");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddPd");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddNourish");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddWeaning");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddThermo");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddTreatment");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddWeigh");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddCastration");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddPelvicMeasurements");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddBodyCondition");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddService");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSale");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddMovement");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddNourish");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddWeaning");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool20 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddThermo");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool21 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddTreatment");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool22 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddWeigh");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddCastration");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool24 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddTbTest");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool25 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddDeath");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool26 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RemoveSelected");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Reports");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool27 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintJobSheet");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool28 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintJobSheet");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("GridMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool29 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ViewSessionAnimals");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool30 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddTreatment2");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool31 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddMovement2");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool32 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSale2");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool4 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Events");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool5 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Testing");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool6 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Management Groups");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool7 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Reports");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool33 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RemoveSelected");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool34 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ViewSessionAnimals");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool35 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddPelvicMeasurements");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool36 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddPd");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool8 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Management Groups");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool37 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ViewManagementGroups");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool38 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SetManagementGroup");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool39 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ViewManagementGroups");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool40 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SetManagementGroup");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool41 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddBodyCondition");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool42 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddTreatment2");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool43 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSale2");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool44 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddMovement2");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool45 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddTbResult");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool46 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddPurchase");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool9 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Testing");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool47 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddTbTest");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool48 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddTbResult");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            this.hdrHeader = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.ToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.grid = new ValraLin.Grid.PhsGrid();
            this._SubForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._SubForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._SubForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._SubForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.filter = new ValraLin.Filter.Strip();
            this.btnActionLegend = new RalveLia.Common.Controls.ActionLegendButton(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            this.SuspendLayout();
            // 
            // hdrHeader
            // 
            appearance1.FontData.Name = "Arial";
            this.hdrHeader.Appearance = appearance1;
            this.hdrHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrHeader.Location = new System.Drawing.Point(0, 0);
            this.hdrHeader.Name = "hdrHeader";
            this.hdrHeader.Padding = new System.Drawing.Size(15, 0);
            this.hdrHeader.Size = new System.Drawing.Size(800, 32);
            this.hdrHeader.StyleSetName = "ListingHeader";
            this.hdrHeader.TabIndex = 119;
            this.hdrHeader.TabStop = true;
            this.hdrHeader.Value = "<span style=\"font-family:Arial; font-weight:normal; font-size:12pt;\">Sessions</span>";
            // 
            // ToolbarsManager
            // 
            this.ToolbarsManager.DesignerFlags = 0;
            this.ToolbarsManager.DockWithinContainer = this;
            this.ToolbarsManager.MdiMergeable = false;
            this.ToolbarsManager.ShowFullMenusDelay = 500;
            popupMenuTool1.SharedPropsInternal.Caption = "Events";
            buttonTool5.InstanceProps.IsFirstInGroup = true;
            popupMenuTool1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2,
            buttonTool3,
            buttonTool4,
            buttonTool5,
            buttonTool6,
            buttonTool7,
            buttonTool8,
            buttonTool9,
            buttonTool10,
            buttonTool11,
            buttonTool12,
            buttonTool13,
            buttonTool14});
            buttonTool15.SharedPropsInternal.Caption = "Service...";
            buttonTool16.SharedPropsInternal.Caption = "Sale...";
            buttonTool17.SharedPropsInternal.Caption = "Movement...";
            buttonTool18.SharedPropsInternal.Caption = "Feed...";
            buttonTool19.SharedPropsInternal.Caption = "Weaning...";
            buttonTool20.SharedPropsInternal.Caption = "Temperature...";
            buttonTool21.SharedPropsInternal.Caption = "Treatment...";
            buttonTool22.SharedPropsInternal.Caption = "Weigh...";
            buttonTool23.SharedPropsInternal.Caption = "Castration...";
            buttonTool24.SharedPropsInternal.Caption = "TB Test...";
            buttonTool25.SharedPropsInternal.Caption = "Death...";
            buttonTool26.SharedPropsInternal.Caption = "Remove Selected...";
            popupMenuTool2.SharedPropsInternal.Caption = "Reports";
            popupMenuTool2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool27});
            buttonTool28.SharedPropsInternal.Caption = "Job Sheet...";
            popupMenuTool3.SharedPropsInternal.Caption = "GridMenu";
            popupMenuTool4.InstanceProps.IsFirstInGroup = true;
            buttonTool33.InstanceProps.IsFirstInGroup = true;
            popupMenuTool3.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool29,
            buttonTool30,
            buttonTool31,
            buttonTool32,
            popupMenuTool4,
            popupMenuTool5,
            popupMenuTool6,
            popupMenuTool7,
            buttonTool33});
            appearance2.FontData.BoldAsString = "True";
            buttonTool34.SharedPropsInternal.AppearancesSmall.Appearance = appearance2;
            buttonTool34.SharedPropsInternal.Caption = "View Animals...";
            buttonTool35.SharedPropsInternal.Caption = "Pelvic Measurements...";
            buttonTool36.SharedPropsInternal.Caption = "PD...";
            popupMenuTool8.SharedPropsInternal.Caption = "Management Groups";
            popupMenuTool8.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool37,
            buttonTool38});
            buttonTool39.SharedPropsInternal.Caption = "Manage Groups...";
            buttonTool40.SharedPropsInternal.Caption = "Set Group...";
            buttonTool41.SharedPropsInternal.Caption = "Body Condition Score...";
            buttonTool42.SharedPropsInternal.Caption = "Add Treatment...";
            buttonTool43.SharedPropsInternal.Caption = "Add Sale...";
            buttonTool44.SharedPropsInternal.Caption = "Add Movement...";
            buttonTool45.SharedPropsInternal.Caption = "Tb Test Result...";
            buttonTool46.SharedPropsInternal.Caption = "Purchase...";
            popupMenuTool9.SharedPropsInternal.Caption = "Testing";
            buttonTool48.InstanceProps.IsFirstInGroup = true;
            popupMenuTool9.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool47,
            buttonTool48});
            this.ToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool1,
            buttonTool15,
            buttonTool16,
            buttonTool17,
            buttonTool18,
            buttonTool19,
            buttonTool20,
            buttonTool21,
            buttonTool22,
            buttonTool23,
            buttonTool24,
            buttonTool25,
            buttonTool26,
            popupMenuTool2,
            buttonTool28,
            popupMenuTool3,
            buttonTool34,
            buttonTool35,
            buttonTool36,
            popupMenuTool8,
            buttonTool39,
            buttonTool40,
            buttonTool41,
            buttonTool42,
            buttonTool43,
            buttonTool44,
            buttonTool45,
            buttonTool46,
            popupMenuTool9});
            this.ToolbarsManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ToolbarsManager_ToolClick);
            this.ToolbarsManager.SetContextMenuUltra(this.grid, "GridMenu");
            // 
            // grid
            // 
            this.grid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.BorderColor = System.Drawing.SystemColors.Window;
            this.grid.DisplayLayout.GroupByBox.Appearance = appearance3;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.grid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance4;
            this.grid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance5.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance5.BackColor2 = System.Drawing.SystemColors.Control;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.grid.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
            this.grid.DisplayLayout.MaxColScrollRegions = 1;
            this.grid.DisplayLayout.MaxRowScrollRegions = 1;
            this.grid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.grid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.grid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.grid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid.LayoutName = null;
            this.grid.Location = new System.Drawing.Point(0, 54);
            this.grid.Name = "grid";
            this.grid.PhsLayout = null;
            this.grid.Size = new System.Drawing.Size(800, 546);
            this.grid.TabIndex = 117;
            this.grid.Text = "grid1";
            this.grid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grid_InitializeLayout);
            this.grid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.grid_InitializeRow);
            this.grid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.grid_DoubleClickRow);
            this.grid.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grid_MouseUp);
            // 
            // _SubForm_Toolbars_Dock_Area_Top
            // 
            this._SubForm_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._SubForm_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._SubForm_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._SubForm_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._SubForm_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._SubForm_Toolbars_Dock_Area_Top.Name = "_SubForm_Toolbars_Dock_Area_Top";
            this._SubForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(800, 0);
            this._SubForm_Toolbars_Dock_Area_Top.ToolbarsManager = this.ToolbarsManager;
            // 
            // _SubForm_Toolbars_Dock_Area_Bottom
            // 
            this._SubForm_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._SubForm_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._SubForm_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._SubForm_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._SubForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 600);
            this._SubForm_Toolbars_Dock_Area_Bottom.Name = "_SubForm_Toolbars_Dock_Area_Bottom";
            this._SubForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(800, 0);
            this._SubForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ToolbarsManager;
            // 
            // _SubForm_Toolbars_Dock_Area_Left
            // 
            this._SubForm_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._SubForm_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._SubForm_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._SubForm_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._SubForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._SubForm_Toolbars_Dock_Area_Left.Name = "_SubForm_Toolbars_Dock_Area_Left";
            this._SubForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 600);
            this._SubForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.ToolbarsManager;
            // 
            // _SubForm_Toolbars_Dock_Area_Right
            // 
            this._SubForm_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._SubForm_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._SubForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._SubForm_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._SubForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(800, 0);
            this._SubForm_Toolbars_Dock_Area_Right.Name = "_SubForm_Toolbars_Dock_Area_Right";
            this._SubForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 600);
            this._SubForm_Toolbars_Dock_Area_Right.ToolbarsManager = this.ToolbarsManager;
            // 
            // filter
            // 
            this.filter.BackColor = System.Drawing.Color.White;
            this.filter.Dock = System.Windows.Forms.DockStyle.Top;
            this.filter.FixedFilter = "";
            this.filter.Location = new System.Drawing.Point(0, 32);
            this.filter.Name = "filter";
            this.filter.Size = new System.Drawing.Size(800, 22);
            this.filter.TabIndex = 118;
            this.filter.FilterChanged += new ValraLin.Filter.FilterChangeEventHandler(this.filter_FilterChanged);
            // 
            // btnActionLegend
            // 
            this.btnActionLegend.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnActionLegend.Location = new System.Drawing.Point(768, 0);
            this.btnActionLegend.Name = "btnActionLegend";
            this.btnActionLegend.Size = new System.Drawing.Size(32, 32);
            this.btnActionLegend.TabIndex = 146;
            this.btnActionLegend.ColoursChanged += new System.EventHandler(this.btnActionLegend_ColoursChanged);
            // 
            // pnlPortalSession
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.btnActionLegend);
            this.Controls.Add(this.grid);
            this.Controls.Add(this.filter);
            this.Controls.Add(this.hdrHeader);
            this.Controls.Add(this._SubForm_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._SubForm_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._SubForm_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._SubForm_Toolbars_Dock_Area_Top);
            this.Name = "pnlPortalSession";
            this.Size = new System.Drawing.Size(800, 600);
            ((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        /// <summary>
        /// Container for the toolbars manager and legend button, which Dispose releases.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Filter strip docked under the header. InitializeLayout attaches it to the grid, and its
        /// FilterChanged sets the view's filter.
        /// </summary>
        protected ValraLin.Filter.Strip filter;
        protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel hdrHeader;
        /// <summary>
        /// ContextMenuPrep looks up its tools by key, and its ToolClick event sends every menu
        /// command through ToolbarsManager_ToolClick.
        /// </summary>
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ToolbarsManager;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Top;
        /// <summary>
        /// The session grid. The constructor binds it to the view, and every Add method reads its
        /// selected rows.
        /// </summary>
        private ValraLin.Grid.PhsGrid grid;
        /// <summary>
        /// Supplies the colour for each ActionCount through GetColour and raises ColoursChanged
        /// when the legend is edited.
        /// </summary>
        private ActionLegendButton btnActionLegend;
    }
}
