/*
 * Builds a one-row strip that adds up the per-sheep-type counts of every flock in a source table,
 * and turns shortcut keys and menu clicks into sheep events for the host. The constructor copies
 * the source's schema into a new table, fills a single row with the sums and binds it to the grid.
 * Binding then runs grid_InitializeLayout, which captions type columns from
 * Data.Globals.SheepTypes, and grid_InitializeRow, which paints negative counts red. Shortcut
 * keys, event tools and an OK from the batch dialog all pass through PerformSheepEvent, which
 * raises SheepEventTriggered with Flock -1. Other tools open dialogs or call report methods
 * directly. The host can line this grid up with another through GridOrder and GridWidth, and
 * OnLoad fits the height to the rows.
 */
namespace RalveLia.Sheep.FlockItems
{
    #region Using Directives

    using Data.Sheep;
    using Data.Sheep.EventHandlers;
    using Data.Sheep.Interfaces;
    using DeadLambItems;
    using EventItems;
    using Infragistics.Shared;
    using Infragistics.Win;
    using Infragistics.Win.FormattedLinkLabel;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinToolbars;
    using ValraLin.Grid;
    using Reports;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using TagBatchItems;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using ValraLin.Data.Hardware;
    using Common;
    using ValraLin.Drawing.Arrows;

    #endregion Using Directives

    /// <summary>
    /// Hosts a PhsGrid bound to the one-row table built in the constructor, a Totals header label
    /// above it, and a toolbars manager whose FlockMenu popup is set as the grid's context menu.
    /// </summary>
    public class TotalPanel : UserControl, IHoldingPanel
    {
        #region Fields

        /// <summary>
        /// White-on-red style for per-type cells below zero. grid_InitializeRow assigns it to both
        /// Appearance and SelectedAppearance, so a selected negative cell stays red.
        /// </summary>
        private readonly Infragistics.Win.Appearance negative;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// The source must have FlockId, Holding and Total columns, plus one int column per sheep
        /// type keyed by its TypeId as text. Any missing key throws while the row is being filled.
        /// The source is only read and is never bound itself.
        /// </summary>
        public TotalPanel(DataTable source)
        {
            InitializeComponent();

            this.negative = new Infragistics.Win.Appearance
            {
                BackColor = Color.Red,
                ForeColor = Color.White
            };

            // Chained assignment runs right to left, so the arrow colour and the corner panel
            // share one colour, and the header and the arrow's background share the other.
            this.arwBooklet.ArrowColour = this.lblCornerOutside.Appearance.BackColor = ColourCache.C1Background;
            this.lblHeader.Appearance.BackColor = this.arwBooklet.BackgroundColour = ColourCache.C3Background;

            // Clone copies the schema only, not the rows, so the strip holds exactly one row
            // however many flocks the source has. An empty source still yields a row of zeros.
            var table = source.Clone();
            // If the source has a FlockName column, it is not set on this row, so it stays DBNull
            // and shows empty in the total strip.
            var row = table.NewRow();
            // FlockId and Holding are set to -1 so that this row refers to no real flock. This
            // matches the Flock = -1 sent with every event raised from this panel.
            row[@"FlockId"] = -1;
            row[@"Holding"] = -1;
            row[@"Total"] = 0;
            // Every sheep type must have a column named by its TypeId in the source, otherwise the
            // indexer throws. The columns start at zero because a new DataRow holds DBNull, which
            // the int casts below cannot unbox.
            foreach (var ty in Data.Globals.SheepTypes)
            {
                row[ty.TypeId.ToString()] = 0;
            }

            foreach (DataRow row1 in source.Rows)
            {
                foreach (var ty in Data.Globals.SheepTypes)
                {
                    // Each per-type column is added into the single total row, and both values are
                    // unboxed as int. A DBNull or a non-int column in the source throws
                    // InvalidCastException here. For example, flocks with 4, -2 and 10 of a type
                    // give 12.
                    row[ty.TypeId.ToString()] = (int)row[ty.TypeId.ToString()] + (int)row1[ty.TypeId.ToString()];
                }
                // Total is summed from each source row's own Total rather than from the per-type
                // sums, so it only agrees with them if the source does.
                row[@"Total"] = (int)row[@"Total"] + (int)row1[@"Total"];
            }
            // The row is added only after every sum is done, so the table holds one finished row
            // when it is bound below.
            table.Rows.Add(row);

            // Binding fires grid_InitializeLayout and then grid_InitializeRow for the row, so
            // captions and negative colouring are in place before the control loads.
            this.grid.DataSource = table;
            this.grid.DisplayLayout.Scrollbars = Scrollbars.Default;
        }

        #endregion Constructors

        #region Events

        /// <summary>
        /// Raised by PerformSheepEvent for shortcut keys, event menu tools and an OK from the batch
        /// dialog, with this panel as the sender.
        /// </summary>
        public event SheepEventHandler SheepEventTriggered;

        /// <summary>
        /// Relays the grid's MouseDown with this panel as sender, so the host sees presses anywhere
        /// in the grid, including empty space.
        /// </summary>
        public event MouseEventHandler GridMouseDown;

        #endregion Events

        #region Public Methods

        /// <summary>
        /// Each column in turn is moved to position 0, so the last key in the list ends up
        /// leftmost. Pass the order reversed to get it left to right. An unknown key throws.
        /// </summary>
        public void GridOrder(List<string> order)
        {
            // Only band 0 is reordered, which is the band bound to the total table.
            var band = this.grid.DisplayLayout.Bands[0];
            foreach (var col in order)
            {
                band.Columns[col].Header.VisiblePosition = 0;
            }
        }

        /// <summary>
        /// Copies widths from another layout by column key. Every column here must exist in band 0
        /// of that layout, otherwise the lookup fails.
        /// </summary>
        public void GridWidth(UltraGridLayout layout)
        {
            // The enumeration also covers hidden columns such as Holding and FlockId, so the other
            // layout must carry those keys as well. Widths are copied one way only, and the other
            // layout is left unchanged.
            var enumerator = this.grid.DisplayLayout.Bands[0].Columns.GetEnumerator();
            while (enumerator.MoveNext())
            {
                var col = enumerator.Current;
                col.Width = layout.Bands[0].Columns[col.Key].Width;
            }
        }

        #endregion Public Methods

        #region Other Methods

        /// <summary>
        /// Clears only the row selection. The active row set by grid_MouseUp stays as it was.
        /// </summary>
        public void ClearSelectedRows()
        {
            this.grid.Selected.Rows.Clear();
        }

        /// <summary>
        /// Shown modally and disposed on close. Its result is ignored and no sheep event is raised.
        /// </summary>
        private void DeadLamb()
        {
            using (var form = new frmAddDeadLamb())
            {
                form.ShowDialog();
            }
        }

        private void FlockVsIndividual()
        {
            // This form is shown modeless and not disposed here, so its lifetime is left to the
            // form itself.
            var frm = new frmEventTally();
            frm.Show();
        }

        private void ViewBatches()
        {
            // The using block disposes the dialog, so SelectedEvent, Selected and SelectedItems
            // must be read inside it, as done below.
            using (var frm = new frmTagBatch(2,false))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // Only an OK result forwards the chosen event and its session items to the
                    // host. A cancel raises nothing.
                    this.PerformSheepEvent( frm.SelectedEvent,frm.Selected,frm.SelectedItems);
                }
            }
        }

        /// <summary>
        /// As with DeadLamb, the dialog result is ignored and nothing is forwarded to the host.
        /// </summary>
        private void AddBatch()
        {
            using (var frm = new frmAddTagBatch())
            {
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Row heights are summed minus one pixel per row, because adjacent row borders overlap,
        /// and the header height is added. For example, 1 row of 20 gives 20-1+23=42, so the result
        /// is max(23+23, 42+1)=46. The 23 keeps the grid area no smaller than one default row even
        /// when there are no rows.
        /// </summary>
        private int PanelHeight()
        {
            // Only the first row's height is read and multiplied by the count, so all rows are
            // taken to share one height. The constructor's table has one row, so Count is 1 here.
            var height = grid.Rows.Count == 0 ? 0 : grid.Rows[0].Height;
            var totalHeight = grid.Rows.Count * height - grid.Rows.Count + this.lblHeader.Height;
            return Math.Max(this.lblHeader.Height + 23, totalHeight + 1);
        }

        #endregion Other Methods

        #region Overrides

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Sizing happens in OnLoad rather than the constructor because grid rows and their
            // heights are only known once the control is created and bound.
            Height = this.PanelHeight();
        }

        #endregion Overrides

        #region Event Handling

        /// <summary>
        /// Hides column headers, so the strip shows only values under the Totals label. Type
        /// columns still get their sheep type's caption, right alignment and a grey background.
        /// </summary>
        private void grid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var layout = e.Layout;

            var band = layout.Bands[0];
            band.ColHeadersVisible = false;

            var colEnumerator = band.Columns.GetEnumerator();

            while (colEnumerator.MoveNext())
            {
                var col = colEnumerator.Current;
                // This list must match the skip list in grid_InitializeRow. A column excluded here
                // but not there would be cast to int per row.
                if (col.Key == @"Holding" ||
                    col.Key == @"FlockId" ||
                    col.Key == @"FlockName" ||
                    col.Key == @"Total")
                {
                    continue;
                }

                // Any column key not in the skip list is parsed as a TypeId. A non-numeric key
                // makes Convert throw FormatException, and a TypeId with no match in SheepTypes
                // makes First throw InvalidOperationException.
                col.Header.Caption = Data.Globals.SheepTypes.First(item => item.TypeId == Convert.ToInt32(col.Key)).TypeName;
                col.CellAppearance.TextHAlign = HAlign.Right;
                col.CellAppearance.BackColor = Color.Gainsboro;
            }

            // FlockName is skipped in the loop above but not hidden here, so if present it stays
            // visible and empty in the total row.
            band.Columns["Holding"].Hidden = true;
            band.Columns["FlockId"].Hidden = true;
            band.Columns["Total"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["Total"].CellAppearance.BackColor = Color.Gainsboro;

            // HeaderClickAction.Select replaces the SortMulti set in InitializeComponent, and
            // SelectTypeCol None stops columns being selected. With headers hidden there is
            // nothing to click either way.
            layout.Override.SelectTypeCol = SelectType.None;
            layout.Override.HeaderClickAction = HeaderClickAction.Select;
        }

        /// <summary>
        /// Runs when a row is created and again when its values change. Here that is only the
        /// single total row.
        /// </summary>
        private void grid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            foreach (var column in e.Row.Cells)
            {
                if (column.Column.Key == @"Holding" ||
                    column.Column.Key == @"FlockName" ||
                    column.Column.Key == @"FlockId" ||
                    column.Column.Key == @"Total")
                {
                    continue;
                }

                // Assumes every per-type cell holds a boxed int; a null or DBNull value throws
                // here. Zero is not negative, so it takes the plain branch.
                if ((int)column.Value < 0)
                {
                    // All negative cells share the one Appearance instance owned by this control.
                    // It is disposed in Dispose, so it must not be handed to anything that
                    // outlives the panel.
                    column.Appearance = negative;
                    column.SelectedAppearance = negative;
                }
                else
                {
                    // Appearance is reset, not just left alone, because InitializeRow also runs
                    // again when a row's values change. A cell that goes back to zero or more
                    // would otherwise keep the red styling.
                    column.Appearance = null;
                    column.SelectedAppearance = null;
                }
            }
        }

        private void grid_MouseDown(object sender, MouseEventArgs e)
        {
            this.GridMouseDown?.Invoke(this, e);
        }

        private void grid_MouseUp(object sender, MouseEventArgs e)
        {
            // The cast holds because InitializeComponent attaches this handler only to grid, which
            // is a PhsGrid.
            var sheep = (PhsGrid)sender;

            if (e.Button != MouseButtons.Right)
            {
                return;
            }

            // Only a right click over a row selects it. Clicks on empty grid space leave the
            // selection as is. This runs on MouseUp so the selection is set before the FlockMenu
            // context menu acts on it.
            if (!(sheep.DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y))?.GetContext(typeof(UltraGridRow)) is UltraGridRow activeRow))
            {
                return;
            }

            // Right-clicking an already selected row keeps a multi-row selection. Right-clicking
            // an unselected row replaces the selection.
            if (!activeRow.Selected)
            {
                sheep.Selected.Rows.Clear();
            }

            activeRow.Selected = true;
            // ActiveRow is set along with Selected, so both point at the clicked row.
            sheep.ActiveRow = activeRow;
        }

        /// <summary>
        /// These key codes mirror the letters shown in the menu captions. Changing an event number
        /// here means changing the matching ToolClick case too.
        /// </summary>
        private void grid_KeyUp(object sender, KeyEventArgs e)
        {
            // Modifier keys are not checked, so Shift+B or Ctrl+B also raise event 1. Other keys
            // do nothing. Scan, body condition scores and Collection have no key and are reached
            // only from the menu.
            switch (e.KeyCode)
            {
                case Keys.B:
                    this.PerformSheepEvent( 1);
                    break;

                case Keys.P:
                    this.PerformSheepEvent( 110);
                    break;

                case Keys.M:
                    this.PerformSheepEvent( 111);
                    break;

                case Keys.R:
                    this.PerformSheepEvent( 5);
                    break;

                case Keys.S:
                    this.PerformSheepEvent( 130);
                    break;

                case Keys.D:
                    this.PerformSheepEvent( 100);
                    break;

                case Keys.T:
                    this.PerformSheepEvent( 9);
                    break;

                case Keys.L:
                    this.PerformSheepEvent( 133);
                    break;

                case Keys.F:
                    this.PerformSheepEvent( 113);
                    break;

                case Keys.G:
                    this.PerformSheepEvent( 12);
                    break;

                case Keys.C:
                    this.PerformSheepEvent( 10);
                    break;

                case Keys.W:
                    this.PerformSheepEvent( 19);
                    break;

                case Keys.A:
                    this.PerformSheepEvent( 22);
                    break;
            }
        }

        /// <summary>
        /// Tool keys are matched as exact strings set in InitializeComponent, so renaming a tool
        /// there silently disables its case here.
        /// </summary>
        private void Toolbars_ToolClick(object sender, ToolClickEventArgs e)
        {
            // Clicks on popup menu tools such as FlockMenu, Events or Reports also arrive here,
            // match no case and do nothing. The event numbers match grid_KeyUp for the actions
            // both offer.
            switch (e.Tool.Key)
            {
                case @"Birth":
                    this.PerformSheepEvent( 1);
                    break;

                case @"Purchase":
                    this.PerformSheepEvent( 110);
                    break;

                case @"Movement":
                    this.PerformSheepEvent( 111);
                    break;

                case @"Retained":
                    this.PerformSheepEvent( 5);
                    break;

                case @"Sale":
                    this.PerformSheepEvent( 130);
                    break;

                case @"Death":
                    this.PerformSheepEvent( 100);
                    break;

                case @"Missing":
                    this.PerformSheepEvent( 133);
                    break;

                case @"Found":
                    this.PerformSheepEvent( 113);
                    break;

                case @"Tagging":
                    this.PerformSheepEvent( 12);
                    break;

                case @"TagReplacements":
                    this.PerformSheepEvent( 10);
                    break;

                case @"Treatment":
                    this.PerformSheepEvent( 9);
                    break;

                case @"Weigh":
                    this.PerformSheepEvent( 19);
                    break;

                case @"AddScan":
                    this.PerformSheepEvent( 20);
                    break;

                case @"AddBcs":
                    this.PerformSheepEvent( 21);
                    break;

                case @"Collection":
                    this.PerformSheepEvent( 2004);
                    break;

                case @"DeadLamb":
                    this.DeadLamb();
                    break;

                case @"HoldingRegister":
                    // The report calls and dialogs from here on take nothing from the grid
                    // selection or from this panel.
                    Create.HoldingRegister();
                    break;
            
                case @"PrintFlockManagementRecord":
                    Create.FlockManagementRecord();
                    break;
                case @"PrintOnFarmAt":
                    Create.OnFarmAt();
                    break;
                case @"PrintProfitReport":
                    Create.ProfitReport();
                    break;
                case @"PrintSheepSummary":
                    Create.SheepSummary();
                    break;
                case @"FlockVsIndividual":
                    this.FlockVsIndividual();
                    break;
                case @"ViewBatches":
                    this.ViewBatches();
                    break;
                case @"AddBatch":
                    this.AddBatch();
                    break;
            }
        }

        /// <summary>
        /// Keys and menu tools leave session and sessionItems null, and only ViewBatches supplies
        /// them. With no subscriber, nothing happens.
        /// </summary>
        private void PerformSheepEvent(Int32 eventType, ISession session = null, List<ReadItem> sessionItems=null)
        {
            // Flock is always -1 because this panel stands for all flocks together, not one flock.
            this.SheepEventTriggered?.Invoke(this, new SheepEventArgs { EventType = eventType, Flock = -1, Session =session, SessionItems=sessionItems});
        }

        #endregion Event Handling

        #region Component Designer generated code

        /// <summary>Clean up any resources being used.     </summary>
        protected override void Dispose(Boolean disposing)
        {
            // disposing is false when called from a finalizer, and then managed objects such as
            // components are not touched.
            if (disposing)
            {
                // components holds the toolbars manager, which was created with it, so the menus
                // are disposed together with this control.
                this.components?.Dispose();
                // The shared negative-cell Appearance is created in the constructor rather than by
                // the designer, so it is not in components and must be disposed here.
                this.negative?.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary> Required method for Designer support - do not modify  the contents of this method with the code editor.     </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Sale");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FlockMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Events");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Reports");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool4 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Batches");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Birth");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Purchase");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Movement");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Treatment");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Retained");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Missing");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Death");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Found");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Tagging");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("TagReplacements");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("HoldingRegister");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool5 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Events");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Birth");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Purchase");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Movement");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Sale");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Death");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Retained");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Missing");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool20 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Found");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool21 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Tagging");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool22 = new Infragistics.Win.UltraWinToolbars.ButtonTool("TagReplacements");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Treatment");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool24 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Weigh");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool25 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddScan");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool26 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddBcs");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool27 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Collection");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool28 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeadLamb");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool6 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Reports");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool29 = new Infragistics.Win.UltraWinToolbars.ButtonTool("HoldingRegister");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool30 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintFlockManagementRecord");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool31 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintOnFarmAt");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool32 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintProfitReport");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool33 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintSheepSummary");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool34 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintFlockManagementRecord");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool35 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintOnFarmAt");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool36 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintProfitReport");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool37 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Dipping");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool7 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Batches");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool38 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ViewBatches");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool39 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddBatch");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool40 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ViewBatches");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool41 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddBatch");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool42 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Weigh");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool43 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeadLamb");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool44 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddScan");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool45 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddBcs");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool46 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Collection");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool47 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintSheepSummary");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            this.lblHolding = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.lblBottom = new Infragistics.Win.Misc.UltraLabel();
            this.grid = new ValraLin.Grid.PhsGrid();
            this._SubForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.Toolbars = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.lblHeader = new Infragistics.Win.Misc.UltraLabel();
            this._SubForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._SubForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._SubForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.lblHeaderBottom = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel20 = new Infragistics.Win.Misc.UltraPanel();
            this.lblCornerOutside = new Infragistics.Win.Misc.UltraPanel();
            this.arwBooklet = new ValraLin.Drawing.Arrows.Right();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Toolbars)).BeginInit();
            this.ultraPanel20.ClientArea.SuspendLayout();
            this.ultraPanel20.SuspendLayout();
            this.lblCornerOutside.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblHolding
            // 
            appearance2.BackColor = System.Drawing.Color.Gainsboro;
            appearance2.Cursor = System.Windows.Forms.Cursors.Default;
            appearance2.FontData.BoldAsString = "False";
            appearance2.FontData.ItalicAsString = "False";
            appearance2.FontData.Name = "Microsoft Sans Serif";
            appearance2.FontData.SizeInPoints = 8.25F;
            appearance2.FontData.StrikeoutAsString = "False";
            appearance2.FontData.UnderlineAsString = "False";
            appearance2.TextVAlignAsString = "Middle";
            this.lblHolding.Appearance = appearance2;
            this.Toolbars.SetContextMenuUltra(this.lblHolding, "HoldingMenu");
            this.lblHolding.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblHolding.Location = new System.Drawing.Point(0, 25);
            this.lblHolding.Name = "lblHolding";
            this.lblHolding.Size = new System.Drawing.Size(32, 77);
            this.lblHolding.StyleSetName = "Darkest";
            this.lblHolding.TabIndex = 12;
            this.lblHolding.TabStop = true;
            this.lblHolding.UseAppStyling = false;
            this.lblHolding.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lblHolding.Value = "";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraLabel1.Location = new System.Drawing.Point(32, 25);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(1, 77);
            this.ultraLabel1.StyleSetName = "CustomControlDivider";
            this.ultraLabel1.TabIndex = 13;
            // 
            // lblBottom
            // 
            this.lblBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblBottom.Location = new System.Drawing.Point(33, 101);
            this.lblBottom.Name = "lblBottom";
            this.lblBottom.Size = new System.Drawing.Size(616, 1);
            this.lblBottom.StyleSetName = "CustomControlDivider";
            this.lblBottom.TabIndex = 14;
            // 
            // grid
            // 
            this.grid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Toolbars.SetContextMenuUltra(this.grid, "FlockMenu");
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
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.grid.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
            this.grid.DisplayLayout.MaxColScrollRegions = 1;
            this.grid.DisplayLayout.MaxRowScrollRegions = 1;
            this.grid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.grid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.grid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.grid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.grid.LayoutName = null;
            this.grid.Location = new System.Drawing.Point(33, 23);
            this.grid.Name = "grid";
            this.grid.PhsLayout = null;
            this.grid.Size = new System.Drawing.Size(591, 79);
            this.grid.StyleSetName = "Custom";
            this.grid.TabIndex = 11;
            this.grid.Text = "grid1";
            this.grid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grid_InitializeLayout);
            this.grid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.grid_InitializeRow);
            this.grid.KeyUp += new System.Windows.Forms.KeyEventHandler(this.grid_KeyUp);
            this.grid.MouseDown += new System.Windows.Forms.MouseEventHandler(this.grid_MouseDown);
            this.grid.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grid_MouseUp);
            // 
            // _SubForm_Toolbars_Dock_Area_Top
            // 
            this._SubForm_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._SubForm_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.White;
            this._SubForm_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._SubForm_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._SubForm_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._SubForm_Toolbars_Dock_Area_Top.Name = "_SubForm_Toolbars_Dock_Area_Top";
            this._SubForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(649, 25);
            this._SubForm_Toolbars_Dock_Area_Top.ToolbarsManager = this.Toolbars;
            // 
            // Toolbars
            // 
            this.Toolbars.DesignerFlags = 1;
            this.Toolbars.DockWithinContainer = this;
            this.Toolbars.ShowFullMenusDelay = 500;
            buttonTool1.SharedProps.Caption = "Sale... (S)";
            popupMenuTool1.SharedProps.Caption = "FlockMenu";
            popupMenuTool2.InstanceProps.IsFirstInGroup = true;
            popupMenuTool1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool2,
            popupMenuTool3,
            popupMenuTool4});
            buttonTool2.SharedProps.Caption = "Births...(B)";
            buttonTool3.SharedProps.Caption = "Purchase...(P)";
            buttonTool4.SharedProps.Caption = "Movement...(M)";
            buttonTool5.SharedProps.Caption = "Treatment...(T)";
            buttonTool6.SharedProps.Caption = "Retained...(R)";
            buttonTool7.SharedProps.Caption = "Missing...(L)";
            buttonTool8.SharedProps.Caption = "Death...(D)";
            buttonTool9.SharedProps.Caption = "Found...(F)";
            buttonTool10.SharedProps.Caption = "Tagging...(G)";
            buttonTool11.SharedProps.Caption = "Tag Replacements...(C)";
            buttonTool12.SharedProps.Caption = "Holding Register...";
            popupMenuTool5.SharedProps.Caption = "Events";
            buttonTool18.InstanceProps.IsFirstInGroup = true;
            buttonTool24.InstanceProps.IsFirstInGroup = true;
            buttonTool27.InstanceProps.IsFirstInGroup = true;
            buttonTool28.InstanceProps.IsFirstInGroup = true;
            popupMenuTool5.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool13,
            buttonTool14,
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
            buttonTool27,
            buttonTool28});
            popupMenuTool6.SharedProps.Caption = "Reports";
            buttonTool30.InstanceProps.IsFirstInGroup = true;
            buttonTool32.InstanceProps.IsFirstInGroup = true;
            popupMenuTool6.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool29,
            buttonTool30,
            buttonTool31,
            buttonTool32,
            buttonTool33});
            buttonTool34.SharedProps.Caption = "Flock Management Record...";
            buttonTool35.SharedProps.Caption = "On Farm At...";
            buttonTool36.SharedProps.Caption = "Profit Report...";
            buttonTool37.SharedProps.Caption = "Dipping...(I)";
            popupMenuTool7.SharedProps.Caption = "Batches";
            popupMenuTool7.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool38,
            buttonTool39});
            buttonTool40.SharedProps.Caption = "View Batches...";
            buttonTool41.SharedProps.Caption = "Add Batch...";
            buttonTool42.SharedProps.Caption = "Weigh...(W)";
            buttonTool43.SharedProps.Caption = "Lamb Deaths...";
            buttonTool44.SharedProps.Caption = "Scan...";
            buttonTool45.SharedProps.Caption = "Body Condition Scores...";
            buttonTool46.SharedProps.Caption = "Collection...";
            buttonTool47.SharedProps.Caption = "Sheep Summary...";
            this.Toolbars.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            popupMenuTool1,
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
            popupMenuTool5,
            popupMenuTool6,
            buttonTool34,
            buttonTool35,
            buttonTool36,
            buttonTool37,
            popupMenuTool7,
            buttonTool40,
            buttonTool41,
            buttonTool42,
            buttonTool43,
            buttonTool44,
            buttonTool45,
            buttonTool46,
            buttonTool47});
            this.Toolbars.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.Toolbars_ToolClick);
            // 
            // lblHeader
            // 
            appearance7.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblHeader.Appearance = appearance7;
            this.Toolbars.SetContextMenuUltra(this.lblHeader, "HoldingMenu");
            this.lblHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblHeader.Location = new System.Drawing.Point(33, 25);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(616, 23);
            this.lblHeader.StyleSetName = "Custom";
            this.lblHeader.TabIndex = 119;
            this.lblHeader.Text = " Totals";
            // 
            // _SubForm_Toolbars_Dock_Area_Bottom
            // 
            this._SubForm_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._SubForm_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.White;
            this._SubForm_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._SubForm_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._SubForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 102);
            this._SubForm_Toolbars_Dock_Area_Bottom.Name = "_SubForm_Toolbars_Dock_Area_Bottom";
            this._SubForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(649, 0);
            this._SubForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.Toolbars;
            // 
            // _SubForm_Toolbars_Dock_Area_Left
            // 
            this._SubForm_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._SubForm_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.White;
            this._SubForm_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._SubForm_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._SubForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 25);
            this._SubForm_Toolbars_Dock_Area_Left.Name = "_SubForm_Toolbars_Dock_Area_Left";
            this._SubForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 77);
            this._SubForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.Toolbars;
            // 
            // _SubForm_Toolbars_Dock_Area_Right
            // 
            this._SubForm_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._SubForm_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.White;
            this._SubForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._SubForm_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._SubForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(649, 25);
            this._SubForm_Toolbars_Dock_Area_Right.Name = "_SubForm_Toolbars_Dock_Area_Right";
            this._SubForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 77);
            this._SubForm_Toolbars_Dock_Area_Right.ToolbarsManager = this.Toolbars;
            // 
            // lblHeaderBottom
            // 
            this.lblHeaderBottom.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblHeaderBottom.Location = new System.Drawing.Point(33, 48);
            this.lblHeaderBottom.Name = "lblHeaderBottom";
            this.lblHeaderBottom.Size = new System.Drawing.Size(591, 1);
            this.lblHeaderBottom.StyleSetName = "CustomControlDivider";
            this.lblHeaderBottom.TabIndex = 120;
            this.lblHeaderBottom.Visible = false;
            // 
            // ultraPanel20
            // 
            // 
            // ultraPanel20.ClientArea
            // 
            this.ultraPanel20.ClientArea.Controls.Add(this.lblCornerOutside);
            this.ultraPanel20.ClientArea.Controls.Add(this.arwBooklet);
            this.ultraPanel20.Dock = System.Windows.Forms.DockStyle.Right;
            this.ultraPanel20.Location = new System.Drawing.Point(624, 48);
            this.ultraPanel20.Name = "ultraPanel20";
            this.ultraPanel20.Size = new System.Drawing.Size(25, 53);
            this.ultraPanel20.StyleSetName = "DarkPanel";
            this.ultraPanel20.TabIndex = 121;
            // 
            // lblCornerOutside
            // 
            this.lblCornerOutside.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            appearance9.BackColor = System.Drawing.Color.White;
            this.lblCornerOutside.Appearance = appearance9;
            this.lblCornerOutside.Location = new System.Drawing.Point(0, 16);
            this.lblCornerOutside.Name = "lblCornerOutside";
            this.lblCornerOutside.Size = new System.Drawing.Size(16, 46);
            this.lblCornerOutside.TabIndex = 11;
            this.lblCornerOutside.UseAppStyling = false;
            this.lblCornerOutside.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // arwBooklet
            // 
            this.arwBooklet.ArrowColour = System.Drawing.Color.Black;
            this.arwBooklet.BackColor = System.Drawing.Color.White;
            this.arwBooklet.BackgroundColour = System.Drawing.Color.White;
            this.arwBooklet.Location = new System.Drawing.Point(0, 0);
            this.arwBooklet.Name = "arwBooklet";
            this.arwBooklet.Size = new System.Drawing.Size(16, 32);
            this.arwBooklet.TabIndex = 10;
            // 
            // TotalPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.lblHeaderBottom);
            this.Controls.Add(this.ultraPanel20);
            this.Controls.Add(this.lblHeader);
            this.Controls.Add(this.lblBottom);
            this.Controls.Add(this.grid);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.lblHolding);
            this.Controls.Add(this._SubForm_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._SubForm_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._SubForm_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._SubForm_Toolbars_Dock_Area_Top);
            this.Name = "TotalPanel";
            this.Size = new System.Drawing.Size(649, 102);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Toolbars)).EndInit();
            this.ultraPanel20.ClientArea.ResumeLayout(false);
            this.ultraPanel20.ResumeLayout(false);
            this.lblCornerOutside.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion Component Designer generated code

        /// <summary>
        /// Container passed to the toolbars manager when it is created, and disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private UltraFormattedLinkLabel lblHolding;
        private UltraLabel ultraLabel1;
        private UltraLabel lblBottom;
        /// <summary>
        /// Protected, so a derived panel can reach the grid directly.
        /// </summary>
        protected PhsGrid grid;
        /// <summary>
        /// Supplies the FlockMenu context menu on grid and raises ToolClick, handled by
        /// Toolbars_ToolClick, for each tool clicked.
        /// </summary>
        private UltraToolbarsManager Toolbars;
        private UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Left;
        private UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Bottom;
        private UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Top;
        private UltraLabel lblHeader;

        private UltraLabel lblHeaderBottom;
        private UltraPanel ultraPanel20;
        private UltraPanel lblCornerOutside;
        /// <summary>
        /// Arrow drawn in the right-hand panel. Its colours are overwritten from ColourCache in the
        /// constructor.
        /// </summary>
        private Right arwBooklet;

    }
}
