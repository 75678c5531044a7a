/*
 * Shows lamb-linking records from Awr300LambLinkingFactory in a grid, through a BindingListView
 * built over the LambLinks list. When the grid lays out, six unbound edit columns are added, one
 * beside each lamb eartag column. Clicking one opens frmEditLamb for that row and lamb slot, then
 * refreshes the view. Toolbar and context-menu clicks go through ToolbarsManager_ToolClick to
 * actions that work on the selected rows: adding births, setting dam spray numbers, finding a dam
 * eartag, printing tags, or deleting links. A right-click first fixes the selection so these
 * actions apply to the row under the pointer, and the filter strip's text becomes the view's
 * filter.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Shared;
using ValraLin;
using ValraLin.Data;
using ValraLin.Forms;
using ValraLin.Grid;
using ValraLin.Filter;
using RalveLia.Data;
using RalveLia.Sheep;
using RalveLia.Sheep.AnimalItems;
using RalveLia.Sheep.BirthItems;

using RalveLia.Data.Sheep;
using RalveLia.Sheep.ManagementGroupItems;
using RalveLia.Common.Membership;
using RalveLia.Data.Db;
using ValraLin.Data.Hardware.Agrident.Awr300;
using RalveLia.Data.Hardware.Agrident.Awr300;
using ValraLin.Data.Hardware;

using ValraLin.Data.EntityList;
using ValraLin.Data.Binding;
using RalveLia.Data.Hardware;
using Farm = RalveLia.Data.Db.Farm;


namespace RalveLia.Agrident.Awr300Items.TabPanels
{
    /// <summary>
    /// Subclass of pnlAwr that overrides its print, export, select-all and refresh members and its
    /// AwrHandler members, and calls the inherited ManageAlerts, EraseTask and OnRefreshCounters
    /// from the tool handler.
    /// </summary>
    public class pnlAwrLambLink : pnlAwr
	{
        #region Events
        #endregion

        #region ObjectProperties
        /// <summary>
        /// Holds the list the constructor loads and the view wraps. RemoveSelected removes deleted
        /// items from it. Assigning a different list here does not change the list the view was
        /// built on.
        /// </summary>
        public List<Awr300LambLinking> LambLinks { get; set; }
        #endregion

        #region Instance Fields
        /// <summary>
        /// Created once in the constructor and used as the grid's data source. Filtering and every
        /// refresh go through this view, not through the grid.
        /// </summary>
        private readonly BindingListView<Awr300LambLinking> view;
        /// <summary>
        /// Owns ToolbarsManager, which receives it in InitializeComponent, so Dispose releases the
        /// toolbar manager through it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ValraLin.Grid.PhsGrid grid;
        protected ValraLin.Filter.Strip filter;
        protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel hdrHeader;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ToolbarsManager;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Top;
        #endregion

        #region Constructors
        public pnlAwrLambLink()
        {
            // Must run first, because it creates grid and the data source below is assigned to
            // that grid.
            InitializeComponent();
            // LambLinks and the view share one list, so removing an item from LambLinks also drops
            // it from the grid once the view is refreshed.
            grid.DataSource = view = new BindingListView<Awr300LambLinking>(LambLinks = Awr300LambLinkingFactory.LoadAll());
        }
        #endregion

        #region Methods
        #region Overrides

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

        public override void UpdateView()
        {
            // Called after each edit, find or removal, so changes made to items or to LambLinks
            // show in the grid.
            view.UpdateView();
        }

        private void PrintDamTags()
        {
            // With nothing selected, no report is created. Otherwise there is one tag for each
            // selected row's dam eartag, in selection order.
            if (grid.Selected.Rows.Count == 0) return;
            RalveLia.Sheep.Reports.Create.Tags(new TagBundle { IndividualTags = new BatchableList<IndividualTag>(grid.Selected.Rows.OfType<UltraGridRow>().Select(item => ((Awr300LambLinking)item.ListObject).DamEartag).Select(item => new IndividualTag(item))) });
        }

        private void PrintLambTags()
        {
            if (grid.Selected.Rows.Count == 0) return;
            var tags = new TagBundle();
            // Slots here are zero-based (0 to 5), while column keys use 1 to 6. Tags are grouped
            // by slot, not by row. For example, row A with lambs a1 and a2 and row B with lamb b1
            // give a1, b1, a2. Empty lamb eartags are skipped.
            for (int i = 0; i < 6; i++)
                tags.IndividualTags.AddRange(grid.Selected.Rows.OfType<UltraGridRow>().Select(item => ((Awr300LambLinking)item.ListObject).GetLamb(i)).Where(item => !item.Eartag.Empty()).Select(item => new IndividualTag(item.Eartag)));
            RalveLia.Sheep.Reports.Create.Tags(tags);
        }

        /// <summary>
        /// Runs each time the grid lays out its data source. The edit columns are unbound, so they
        /// are added here rather than coming from Awr300LambLinking.
        /// </summary>
        private void grid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Only the first band is used, since the layout is set to a single band further down.
            var band = e.Layout.Bands[0];

            // The two colours alternate by lamb slot, using i % 2 as the index.
            var colors = new[] {
                                   System.Drawing.Color.LightYellow,
                                   System.Drawing.Color.LightBlue
                               };

            // Lamb slots are numbered 1 to 6 to match the LambEartag1..LambEartag6 column keys.
            // The Exists check stops a second layout pass from adding the EditLamb columns twice,
            // which would throw on the duplicate key.
            for (var i = 1; i <= 6; i++)
            {
                if (!band.Columns.Exists(string.Format("EditLamb{0}", i)))
                {
                    // The LambEartag columns are bound columns from the data source, so this
                    // lookup expects the item type to expose all six.
                    var lambTag = band.Columns[string.Format("LambEartag{0}", i)];
                    lambTag.StaticWidth(125);
                    lambTag.Header.Caption = string.Format("Lamb {0}", i);
                    // Each tag column and its edit column share a colour, and neighbouring lambs
                    // alternate. For example, i = 1 gives colors[1] (LightBlue) and i = 2 gives
                    // colors[0] (LightYellow).
                    lambTag.CellAppearance.BackColor = colors[i % 2];



                    // The empty caption leaves the header blank, so only the edit icon in each
                    // cell marks the column.
                    var col = band.Columns.Add(string.Format("EditLamb{0}", i), "");
                    col.CellAppearance.Image = ValraLin.Images.Size16x16.Normal.Edit;
                    col.CellAppearance.ImageHAlign = Infragistics.Win.HAlign.Center;
                    col.CellAppearance.Cursor = Cursors.Hand;
                    col.CellAppearance.BackColor = colors[i % 2];
                    col.StaticWidth(24);
                    // Disabled so the cell cannot enter edit mode. It acts only as a click target
                    // for grid_ClickCell.
                    col.CellActivation = Activation.Disabled;
                    // Keeps keyboard tabbing on the data cells and off the icon columns.
                    col.TabStop = false;
                }
            }

            // Every key here must exist in the band, including the EditLamb columns added above,
            // so this has to run after that loop.
            band.ColumnsShowInOrder
            (new[]
               {
                   "LinkDate",
                   "DamEartag",
                   "DamSprayNumber",
                   "LiveCount",
                   "LambEartag1",
                   "EditLamb1",
                   "LambEartag2",
                   "EditLamb2",
                   "LambEartag3",
                   "EditLamb3",
                   "LambEartag4",
                   "EditLamb4",
                   "LambEartag5",
                   "EditLamb5",
                   "LambEartag6",
                   "EditLamb6",
                   "DeadLambs",
                   "Male",
                   "Female"
               }
            );


            // These fixed widths, like the ones set in the loop, are applied only after the column
            // order is set.
            band.Columns["LinkDate"].StaticWidth(90);
            band.Columns["DamEartag"].StaticWidth(125);
            band.Columns["DamSprayNumber"].StaticWidth(105);
            band.Columns["LiveCount"].StaticWidth(60);
            band.Columns["DeadLambs"].StaticWidth(60);
            band.Columns["Male"].StaticWidth(60);
            band.Columns["Female"].StaticWidth(60);

            band.Columns["LinkDate"].Header.Caption = "Date";
            band.Columns["DamEartag"].Header.Caption = "Dam";
            band.Columns["DamSprayNumber"].Header.Caption = "Dam Spray No";
            band.Columns["LiveCount"].Header.Caption = "Live";
            band.Columns["DeadLambs"].Header.Caption = "Dead";

            band.Columns["LiveCount"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            band.Columns["DeadLambs"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            band.Columns["Male"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            band.Columns["Female"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;

            // With a single band shown, only the columns configured above on band 0 are visible.
            e.Layout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;


            // The filter strip is bound here, once the grid has a layout to filter against.
            filter.Grid = grid;
        }

        /// <summary>
        /// Handles every cell click in the grid. Only the edit columns trigger an action.
        /// </summary>
        private void grid_ClickCell(object sender, ClickCellEventArgs e)
        {
            // Only the unbound EditLamb1..EditLamb6 columns open the editor. Clicks on other cells
            // are ignored.
            if (e.Cell.Column.Key.StartsWith("EditLamb"))
            {
                //commit any changes to the current row
                grid.PerformAction(UltraGridAction.CommitRow, false, false);

                // The slot index comes from the last character of the key, so "EditLamb3" gives 3
                // - 1 = 2. This relies on the slot number being a single digit, which holds for 1
                // to 6.
                using (var form = new frmEditLamb((Awr300LambLinking)e.Cell.Row.ListObject, Convert.ToInt32(e.Cell.Column.Key.LastCharacters(1)) - 1))
                {
                    // The dialog is modal, and the using block disposes the form after it closes.
                    form.ShowDialog();
                    // The view is refreshed whatever the dialog result, so any changes written to
                    // the row appear.
                    view.UpdateView();
                }
            }
        }

        /// <summary>
        /// A right-click selects the row under the pointer before the context menu acts on the
        /// selection.
        /// </summary>
        private void grid_MouseUp(object sender, MouseEventArgs e)
        {
            // This local hides the grid field and is taken from sender, so the handler works with
            // whichever PhsGrid raised the event. Here that is always grid.
            var grid = (PhsGrid)sender;
            // Left clicks and other buttons leave the selection to the grid's own handling.
            if (e.Button != MouseButtons.Right) return;

            // The element under the pointer is walked up to its row context. The result is null
            // over headers or empty space, and the ?. covers the case where no element is found,
            // so the cast yields null.
            var row = (UltraGridRow)grid.DisplayLayout.UIElement.ElementFromPoint(new System.Drawing.Point(e.X, e.Y))?.GetContext(typeof(UltraGridRow));
            if (row != null)
            {
                // If the clicked row is already selected, the existing multi-row selection is
                // kept. Otherwise the selection is replaced by this row alone.
                if (!row.Selected) grid.Selected.Rows.Clear();
                row.Selected = true;
                // The active row is set to the clicked row so it matches the selection the context
                // menu will use.
                grid.ActiveRow = row;
            }
        }

        /// <summary>
        /// The strip's filter string is passed straight to the view. The grid is not filtered
        /// directly.
        /// </summary>
        private void filter_FilterChanged(object sender, FilterChangeEventArgs e) { view.Filter = e.FilterString; }
        #endregion

        #region AwrHandler
        /// <summary>
        /// Used by FindSheepEartag here, and may also be used by pnlAwr members.
        /// </summary>
        protected override SelectedRowsCollection SelectedRows()
        {
            return grid.Selected.Rows;
        }

        protected override List<string> SelectedEartags()
        {
            return null;
        }

        /// <summary>
        /// Works only when exactly one row is selected. Returns true only when the user picks an
        /// animal and the dam tag is saved.
        /// </summary>
        protected override bool FindSheepEartag()
        {
            var selected = this.SelectedRows();
            // With zero or several rows selected, no dialog opens and the method returns false.
            if (selected.Count == 1)
            {
                var eartag = ((Awr300LambLinking)selected[0].ListObject).DamEartag;
                // An empty dam tag opens the finder with no candidates instead of running a
                // search.
                using (var form = new frmFindAnimal(eartag.Empty() ? new List<Animal>() : AnimalFactory.LoadFind(eartag)))
                {
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        var item = (Awr300LambLinking)selected[0].ListObject;
                        // The dam eartag is replaced with the chosen animal's tag. Update is then
                        // called on the item, and the view is refreshed so the grid shows the new
                        // tag.
                        item.DamEartag = form.Selected.Eartag;
                        item.Update();
                        UpdateView();
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Read-only users and an empty selection exit before any form opens. All selected links go
        /// to a single birth form.
        /// </summary>
        protected override void AddSheepBirth()
        {
            // A read-only user gets no message. The call simply does nothing.
            if (Authentication.IsReadOnly()) return;
            if (grid.Selected.Rows.Count == 0) return;

            // The selected items are copied into a list before the form opens, so the form gets a
            // fixed set of links.
            using (var form = new frmAddBirth(grid.Selected.Rows.OfType<UltraGridRow>().Select(item => (Awr300LambLinking)item.ListObject).ToList()))
            {
                form.ShowDialog();
            }
        }
        /// <summary>
        /// The spray-number form opens only when the pair-loading form returns OK and supplies its
        /// Animals.
        /// </summary>
        private void SetDamSprayNumbers()
        {
            if (Authentication.IsReadOnly()) return;
            if (grid.Selected.Rows.Count == 0) return;

            using (var loadSubform = new frmLoadManagementPairs(grid.Selected.Rows.OfType<UltraGridRow>().Select(item => (Awr300LambLinking)item.ListObject).ToList()))
            {
                // loadSubform.Animals is read inside its using block, before that form is
                // disposed. Cancelling the first form skips the second.
                if (loadSubform.ShowDialog() == DialogResult.OK)
                    using (var setSubform = new frmSetSprayNumbers(loadSubform.Animals))
                        setSubform.ShowDialog();
            }
        }
        /// <summary>
        /// Asks for confirmation first. Answering anything but Yes leaves every link in place.
        /// </summary>
        private void RemoveSelected()
        {
            // The items are copied into a list first. Removals from LambLinks and the view refresh
            // later cannot change this list. An empty selection still reaches the confirmation
            // with a count of 0.
            var rows = grid.Selected.Rows.OfType<UltraGridRow>().Select(item => (Awr300LambLinking)item.ListObject).ToList();
            if (PhsMessageDialog.Show("Remove Lamb Linking", string.Format("Are you sure you want to remove the {0} selected lamb linking{1}?<br/><br/>Note: This will <b>NOT</b> remove any data from the reader", rows.Count, rows.Count.PluralSuffix()), MessageBoxButtons.YesNo, PhsMessageBoxIcon.Question) != DialogResult.Yes)
                return;

            // All deletes run on one opened connection and are committed together after the loop,
            // so the commit covers the whole selection.
            using (var conn = Farm.Connection.DbConnection)
            {
                conn.Open(true);

                foreach (var row in rows)
                {
                    // Each item is deleted inside the open connection before it is removed from
                    // LambLinks.
                    row.DeleteAndUpdate();
                    // Each item is also removed from the in-memory list so the view no longer
                    // shows it.
                    this.LambLinks.Remove(row);
                }

                // If an exception is thrown inside the loop, Commit is never reached. The using
                // block still disposes the connection, and items removed before the failure are
                // already gone from LambLinks.
                conn.Commit();
            }
            // Counters are refreshed before the view is updated and the result is reported.
            OnRefreshCounters(EventArgs.Empty);
            // This is the virtual UpdateView, which refreshes the view so the removed items
            // disappear from the grid.
            this.UpdateView();

            // The count reported is the number of items in the copied list, which matches the
            // count in the confirmation.
            PhsMessageDialog.Show("Remove Lamb Linking", string.Format("Removed {0} lamb linking{1}", rows.Count, rows.Count.PluralSuffix()), MessageBoxButtons.OK, PhsMessageBoxIcon.Information);
        }
        #endregion

        #region ToolBar Events

        /// <summary>
        /// Tool keys must match the keys given to the tools in InitializeComponent. A key with no
        /// case here does nothing when clicked.
        /// </summary>
        private void ToolbarsManager_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            // The Sheep Events keys, such as AddSheepPurchase, have no case here.
            switch (e.Tool.Key)
            {
                // The context menu's AddSheepBirthTask key leads to AddSheepBirth. The separate
                // AddSheepBirth key is not handled here.
                case "AddSheepBirthTask":
                    this.AddSheepBirth();
                    break;
                case "SetDamSprayNumbers":
                    this.SetDamSprayNumbers();
                    break;
                case "FindSheepEartag":
                    // The true or false result is not used here. A successful find refreshes the
                    // view itself.
                    this.FindSheepEartag();
                    break;
                case "ManageAlerts":
                    // Inherited from pnlAwr and reached through the Alerts submenu.
                    this.ManageAlerts();
                    break;
                case "RemoveSelected":
                    this.RemoveSelected();
                    break;
                case "PrintDamTags":
                    this.PrintDamTags();
                    break;
                case "PrintLambTags":
                    this.PrintLambTags();
                    break;
                case "EraseTask":
                    // Reached through the Reader submenu. The argument is passed to the inherited
                    // EraseTask as it stands.
                    this.EraseTask(1);
                    break;
            }
        }
        #endregion
        #region Cleanup Code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // Disposing the container releases the components it owns. Child controls in
                // Controls are disposed by the base Control.Dispose call below.
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #endregion

        #region Windows Form Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool5 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("GridMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool28 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepBirthTask");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool58 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SetDamSprayNumbers");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool115 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FindSheepEartag");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool18 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Reader");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool27 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("AlertsMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool26 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Reports");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool220 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RemoveSelected");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool39 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("SheepEvents");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool41 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepBirth");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool42 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepPurchase");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool43 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepMovement");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool44 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepRetain");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool45 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepSale");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool46 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepDeath");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool47 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepMissing");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool48 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepFound");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool49 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepTagging");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool50 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepTreatment");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool51 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepWeight");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool52 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepScan");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool53 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepBcs");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepBirth");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepPurchase");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepRetain");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepSale");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepMovement");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepMissing");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool20 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepFound");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool21 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepTagging");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool22 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepTreatment");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepWeight");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool24 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepScan");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool25 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepBcs");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool29 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepDeath");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool30 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RemoveSelected");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool61 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepBatch");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("AlertsMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ManageAlerts");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ManageAlerts");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Reports");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool33 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintDamTags");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool34 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintLambTags");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool32 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintDamTags");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool33a = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSheepBirthTask");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool4 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Reader");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EraseTask");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool36 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EraseTask");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool35 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintLambTags");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool114 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FindSheepEartag");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SetDamSprayNumbers");
            this.grid = new ValraLin.Grid.PhsGrid();
            this.filter = new ValraLin.Filter.Strip();
            this.hdrHeader = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.ToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._SubForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._SubForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._SubForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._SubForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).BeginInit();
            this.SuspendLayout();
            // 
            // grid
            // 
            this.ToolbarsManager.SetContextMenuUltra(this.grid, "GridMenu");
            this.grid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.BorderColor = System.Drawing.SystemColors.Window;
            this.grid.DisplayLayout.GroupByBox.Appearance = appearance1;
            appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.grid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
            this.grid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance3.BackColor2 = System.Drawing.SystemColors.Control;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.grid.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
            this.grid.DisplayLayout.MaxColScrollRegions = 1;
            this.grid.DisplayLayout.MaxRowScrollRegions = 1;
            this.grid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.grid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.grid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.grid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid.LayoutName = null;
            this.grid.Location = new System.Drawing.Point(0, 54);
            this.grid.Name = "grid";
            this.grid.PhsLayout = null;
            this.grid.Size = new System.Drawing.Size(963, 555);
            this.grid.TabIndex = 117;
            this.grid.Text = "grid1";

            this.grid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grid_InitializeLayout);
            this.grid.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.grid_ClickCell);
            this.grid.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grid_MouseUp);
            // 
            // filter
            // 
            this.filter.BackColor = System.Drawing.Color.White;
            this.filter.Dock = System.Windows.Forms.DockStyle.Top;
            this.filter.FixedFilter = "";
            this.filter.Location = new System.Drawing.Point(0, 32);
            this.filter.Name = "filter";
            this.filter.Size = new System.Drawing.Size(963, 22);
            this.filter.TabIndex = 118;
            this.filter.FilterChanged += new ValraLin.Filter.FilterChangeEventHandler(this.filter_FilterChanged);
            // 
            // hdrHeader
            // 
            appearance61.FontData.Name = "Arial";
            this.hdrHeader.Appearance = appearance61;
            this.hdrHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrHeader.Location = new System.Drawing.Point(0, 0);
            this.hdrHeader.Name = "hdrHeader";
            this.hdrHeader.Padding = new System.Drawing.Size(15, 0);
            this.hdrHeader.Size = new System.Drawing.Size(963, 32);
            this.hdrHeader.StyleSetName = "ListingHeader";
            this.hdrHeader.TabIndex = 119;
            this.hdrHeader.TabStop = true;
            this.hdrHeader.Value = "<span style=\"font-family:Arial; font-weight:normal; font-size:12pt;\">Lamb Linkin" +
    "g</span>";
            // 
            // ToolbarsManager
            // 
            this.ToolbarsManager.DesignerFlags = 0;
            this.ToolbarsManager.DockWithinContainer = this;
            this.ToolbarsManager.MdiMergeable = false;
            this.ToolbarsManager.ShowFullMenusDelay = 500;
            popupMenuTool5.SharedPropsInternal.Caption = "GridMenu";
            popupMenuTool18.InstanceProps.IsFirstInGroup = true;
            buttonTool220.InstanceProps.IsFirstInGroup = true;
            popupMenuTool5.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool28,
            buttonTool58,
            buttonTool115,
            popupMenuTool18,
            popupMenuTool27,
            popupMenuTool26,
            buttonTool220});
            popupMenuTool39.SharedPropsInternal.Caption = "Sheep Events";
            popupMenuTool39.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool41,
            buttonTool42,
            buttonTool43,
            buttonTool44,
            buttonTool45,
            buttonTool46,
            buttonTool47,
            buttonTool48,
            buttonTool49,
            buttonTool50,
            buttonTool51,
            buttonTool52,
            buttonTool53});
            buttonTool14.SharedPropsInternal.Caption = "Add Birth...";
            buttonTool15.SharedPropsInternal.Caption = "Add Purchase...";
            buttonTool16.SharedPropsInternal.Caption = "Add Retainment...";
            buttonTool17.SharedPropsInternal.Caption = "Add Sale...";
            buttonTool10.SharedPropsInternal.Caption = "Add Movement...";
            buttonTool19.SharedPropsInternal.Caption = "Add Missing...";
            buttonTool20.SharedPropsInternal.Caption = "Add Found...";
            buttonTool21.SharedPropsInternal.Caption = "Add Tagging...";
            buttonTool22.SharedPropsInternal.Caption = "Add Treatment...";
            buttonTool23.SharedPropsInternal.Caption = "Add Weight...";
            buttonTool24.SharedPropsInternal.Caption = "Add Scan...";
            buttonTool25.SharedPropsInternal.Caption = "Add Body Condition Score...";
            buttonTool29.SharedPropsInternal.Caption = "Add Death...";
            buttonTool30.SharedPropsInternal.Caption = "Remove Selected...";
            buttonTool61.SharedPropsInternal.Caption = "Save as Sheep Batch...";
            popupMenuTool2.SharedPropsInternal.Caption = "Alerts";
            popupMenuTool2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool3});
            buttonTool18.SharedPropsInternal.Caption = "Manage Alerts...";
            popupMenuTool3.SharedPropsInternal.Caption = "Reports";
            popupMenuTool3.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool33,
            buttonTool34});
            buttonTool32.SharedPropsInternal.Caption = "Print Selected Dam Tags...";
            buttonTool33a.SharedPropsInternal.Caption = "Add Sheep Birth...";
            popupMenuTool4.SharedPropsInternal.Caption = "Reader";
            popupMenuTool4.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool6});
            buttonTool36.SharedPropsInternal.Caption = "Erase Task Data...";
            buttonTool35.SharedPropsInternal.Caption = "Print Selected Lamb Tags...";
            buttonTool114.SharedPropsInternal.Caption = "Find Sheep Eartag...";
            buttonTool12.SharedPropsInternal.Caption = "Set Dam Spray Numbers...";
            this.ToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool5,
            popupMenuTool39,
            buttonTool14,
            buttonTool15,
            buttonTool16,
            buttonTool17,
            buttonTool10,
            buttonTool19,
            buttonTool20,
            buttonTool21,
            buttonTool22,
            buttonTool23,
            buttonTool24,
            buttonTool25,
            buttonTool29,
            buttonTool30,
            buttonTool61,
            popupMenuTool2,
            buttonTool18,
            popupMenuTool3,
            buttonTool32,
            buttonTool33a,
            popupMenuTool4,
            buttonTool36,
            buttonTool35,
            buttonTool114,
            buttonTool12});
            this.ToolbarsManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ToolbarsManager_ToolClick);
            // 
            // _SubForm_Toolbars_Dock_Area_Top
            // 
            this._SubForm_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._SubForm_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._SubForm_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._SubForm_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._SubForm_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._SubForm_Toolbars_Dock_Area_Top.Name = "_SubForm_Toolbars_Dock_Area_Top";
            this._SubForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(963, 0);
            this._SubForm_Toolbars_Dock_Area_Top.ToolbarsManager = this.ToolbarsManager;
            // 
            // _SubForm_Toolbars_Dock_Area_Bottom
            // 
            this._SubForm_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._SubForm_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._SubForm_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._SubForm_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._SubForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 609);
            this._SubForm_Toolbars_Dock_Area_Bottom.Name = "_SubForm_Toolbars_Dock_Area_Bottom";
            this._SubForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(963, 0);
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
            this._SubForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 609);
            this._SubForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.ToolbarsManager;
            // 
            // _SubForm_Toolbars_Dock_Area_Right
            // 
            this._SubForm_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._SubForm_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._SubForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._SubForm_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._SubForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(963, 0);
            this._SubForm_Toolbars_Dock_Area_Right.Name = "_SubForm_Toolbars_Dock_Area_Right";
            this._SubForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 609);
            this._SubForm_Toolbars_Dock_Area_Right.ToolbarsManager = this.ToolbarsManager;
            // 
            // pnlAwrLambLink
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.grid);
            this.Controls.Add(this.filter);
            this.Controls.Add(this.hdrHeader);
            this.Controls.Add(this._SubForm_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._SubForm_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._SubForm_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._SubForm_Toolbars_Dock_Area_Top);
            this.Name = "pnlAwrLambLink";
            this.Size = new System.Drawing.Size(963, 609);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
