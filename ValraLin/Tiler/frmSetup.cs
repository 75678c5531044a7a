/*
 * Lets the user place tiles into one to five layout columns by dragging rows between grids, then
 * writes the result back into a TileLayout. The constructor stores the layout and the caller's
 * SetupItem list. OnLoad builds an Available grid plus one grid per layout column and places each
 * item by Key. btnOk_Click then sets each Tile's Column and Index from the grid it sits in and its
 * row position. All grids share one set of mouse and drag handlers, and the leftMouseDown field
 * links a press to the later drag. The plus and minus buttons keep the grids dictionary and the
 * number in lblColumns in step.
 */
using ValraLin.Controls;
using ValraLin.Controls.Buttons;
using ValraLin.Controls.DrawFilters;
using ValraLin.Grid;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ValraLin.Tiler
{
    /// <summary>
    /// Dialog that edits CurrentLayout in place, only when OK is clicked. Cancel leaves the layout
    /// untouched. Column count is kept between 1 and 5 by the plus and minus buttons.
    /// </summary>
    public class frmSetup : Form
    {
        /// <summary>
        /// InitializeComponent must run before the DrawFilter assignments, because the buttons are
        /// created there. The six bitmaps are kept in fields for lblColumns_TextChanged and are
        /// disposed in OnDispose.
        /// </summary>
        public frmSetup(TileLayout layout, BindingList<SetupItem> availableTiles)
        {
            InitializeComponent();

            CurrentLayout = layout;
            tiles = availableTiles;
            // Stays empty until OnLoad, so grid lookups are only valid after the form has loaded.
            grids = new Dictionary<int, SetupColumn>();

            btnOk.DrawFilter = new NoFocusRect();
            btnCancel.DrawFilter = new NoFocusRect();

            minusEnabled = Images.Size24x24.Normal.Minus;
            minusDisabled = Images.Size24x24.Disabled.Minus;
            minusHot = Images.Size24x24.Hot.Minus;

            addEnabled = Images.Size24x24.Normal.Add;
            addDisabled = Images.Size24x24.Disabled.Add;
            addHot = Images.Size24x24.Hot.Add;
        }

        /// <summary>
        /// The reference never changes, but btnOk_Click changes the object's Columns and Tiles, so
        /// the caller sees the edits through its own reference.
        /// </summary>
        public TileLayout CurrentLayout { get; }

        /// <summary>
        /// Integer division truncates, so an odd change is off by one pixel. Shrinking from 1104 to
        /// 904 moves Left by +100.
        /// </summary>
        protected void ReSizeForm(int width)
        {
            // Shifts the form by half the size change so it stays centred. Growing from 904 to
            // 1104 moves Left by -100.
            Left += (Width - width) / 2;
            Width = width;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // A saved Columns of 0 or less still shows one column. The designer sets the label to
            // "0", and this value is always at least 1, so the text always changes here and
            // TextChanged sets the initial button images.
            lblColumns.Text = Math.Max(CurrentLayout.Columns, 1).ToString();

            var width = 0;

            var colAvailable = new SetupColumn
            {
                HeaderColour = Color.FromArgb(255, 120, 120),
                HeaderText = "Available Tiles",
                Dock = DockStyle.Left,
            };
            colAvailable.MouseDown += GridMouseDown;
            colAvailable.MouseMove += GridMouseMove;
            colAvailable.MouseUp += GridMouseUp;
            colAvailable.DragEnter += GridDragEnter;
            colAvailable.DragOver += GridDragOver;
            colAvailable.DragDrop += GridDragDrop;
            colAvailable.Sort();

            pnlGrids.ClientArea.Controls.Add(colAvailable);

            grids.Add(0, colAvailable);
            // Dock.Left controls lay out in reverse z-order. Bringing each new grid to the front
            // puts it to the right of those added before.
            colAvailable.BringToFront();

            // The total counts the Available grid and every layout grid, and it sizes the form
            // once all of them are built.
            width += colAvailable.Width;

            // Uses the same lower bound as the label, so the number of grids always matches the
            // number shown.
            for (var i = 0; i < Math.Max(CurrentLayout.Columns, 1); i++)
            {
                var gridCol = new SetupColumn
                {
                    HeaderColour = Color.FromArgb(119, 221, 119),
                    HeaderText = $"Column {i + 1}",
                    Dock = DockStyle.Left,
                };
                gridCol.MouseDown += GridMouseDown;
                gridCol.MouseMove += GridMouseMove;
                gridCol.MouseUp += GridMouseUp;
                gridCol.DragEnter += GridDragEnter;
                gridCol.DragOver += GridDragOver;
                gridCol.DragDrop += GridDragDrop;

                pnlGrids.ClientArea.Controls.Add(gridCol);

                grids.Add(i + 1, gridCol);
                gridCol.BringToFront();

                width += gridCol.Width;
            }

            // For example, Available plus two columns, each 150 wide, gives 3 * 150 + 10 = 460.
            ReSizeForm(width + 10);

            // Tiles are added in ascending Index order, so within each grid the row order
            // reproduces the saved Index. A tile whose Key has no matching item is skipped and
            // gets no row.
            foreach (var tile in CurrentLayout.Tiles.OrderBy(item => item.Index))
            {
                var setup = tiles.FirstOrDefault(item => item.Key == tile.Key);

                if (setup == null)
                {
                    continue;
                }

                // Tile.Column is zero-based while grid keys start at 1 for layout columns. A saved
                // Column of 2 lands in grids[3]. The saved Column must be below the number of
                // columns built here, or this lookup throws.
                grids[tile.Column + 1].Tiles.Add(setup);
                // This list is the caller's, so placed items are removed from it directly.
                // Whatever remains afterwards is shown as available.
                tiles.Remove(setup);
            }

            // After the loop above, the list holds only items not placed in any column.
            foreach (var item in tiles)
            {
                colAvailable.Tiles.Add(item);
            }
        }

        /// <summary>
        /// Column is the grid key minus one, and Index is the row's visible position. The second
        /// row of grids[2] becomes Column 1, Index 1. Setting DialogResult closes a form shown with
        /// ShowDialog.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // The label text is the only record of the column count, so it is parsed rather than
            // taken from grids.Count.
            CurrentLayout.Columns = int.Parse(lblColumns.Text);

            // ToList copies the matches first, so removing from Tiles does not alter the sequence
            // being enumerated.
            foreach (var item in CurrentLayout.Tiles.Where(tile => grids[0].Contains(tile.Key)).ToList())
            {
                CurrentLayout.Tiles.Remove(item);
            }

            // Walks keys 1 to Count - 1 and depends on them being contiguous. A missing key would
            // throw KeyNotFoundException.
            for (var i = 1; i < grids.Count; i++)
            {
                foreach (var row in grids[i].Rows)
                {
                    var sItem = (SetupItem)row.ListObject;
                    // A tile already in the layout is updated in place, so any other state it
                    // holds is kept. Only items new to a column create a Tile.
                    var tile = CurrentLayout.Tiles.FirstOrDefault(item => item.Key == sItem.Key);

                    if (tile == null)
                    {
                        tile = new Tile
                        {
                            Key = sItem.Key,
                            Column = i - 1,
                            Index = row.VisibleIndex
                        };
                        CurrentLayout.Tiles.Add(tile);
                    }
                    else
                    {
                        tile.Column = i - 1;
                        tile.Index = row.VisibleIndex;
                    }
                }
            }

            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Always removes the rightmost grid, whose key equals the shown count. With "3" shown,
        /// grids[3] is emptied into Available and the label becomes "2".
        /// </summary>
        private void btnMinus_Click(object sender, EventArgs e)
        {
            if (lblColumns.Text == "1")
            {
                return;
            }

            var col = int.Parse(lblColumns.Text);
            var gridCol = grids[col];
            var available = grids[0];

            // Tiles move back to Available before the grid is disposed, so nothing in the removed
            // column is lost.
            foreach (var item in gridCol.Tiles)
            {
                available.Tiles.Add(item);
            }

            // The width is read before Dispose, while the grid still exists.
            ReSizeForm(Width - gridCol.Width);

            gridCol.Dispose();

            // Removing the highest key keeps the keys 1..N contiguous for btnOk_Click.
            grids.Remove(col);

            // Changing the text fires lblColumns_TextChanged, which updates the button images.
            lblColumns.Text = (col - 1).ToString();
        }

        /// <summary>
        /// Adds one grid to the right of the others. With "2" shown, it creates grids[3], headed
        /// "Column 3", and the label becomes "3".
        /// </summary>
        private void btnPlus_Click(object sender, EventArgs e)
        {
            if (lblColumns.Text == "5")
            {
                return;
            }

            var col = int.Parse(lblColumns.Text);

            var gridCol = new SetupColumn
            {
                HeaderColour = Color.FromArgb(119, 221, 119),
                HeaderText = $"Column {(col + 1)}",
                Dock = DockStyle.Left,
            };
            gridCol.MouseDown += GridMouseDown;
            gridCol.MouseMove += GridMouseMove;
            gridCol.MouseUp += GridMouseUp;
            gridCol.DragEnter += GridDragEnter;
            gridCol.DragOver += GridDragOver;
            gridCol.DragDrop += GridDragDrop;

            pnlGrids.ClientArea.Controls.Add(gridCol);

            grids.Add(col + 1, gridCol);
            // Because of Dock.Left ordering, bringing the grid to the front places it rightmost.
            gridCol.BringToFront();

            // Assumes every grid, including Available, has the new grid's width. Five columns plus
            // Available of width 150 gives 910.
            ReSizeForm(gridCol.Width * grids.Count + 10);

            lblColumns.Text = (col + 1).ToString();
        }

        /// <summary>
        /// Runs for every text change, including those made in OnLoad and by the buttons. It is the
        /// only place the plus and minus images are set.
        /// </summary>
        private void lblColumns_TextChanged(object sender, EventArgs e)
        {
            // Images only signal the limits. The click handlers enforce 1 and 5 themselves.
            if (lblColumns.Text == "1")
            {
                btnPlus.Appearance.Image = addEnabled;
                btnPlus.HotTrackAppearance.Image = addHot;

                btnMinus.Appearance.Image = minusDisabled;
                btnMinus.HotTrackAppearance.Image = minusDisabled;
            }
            else if (lblColumns.Text == "5")
            {
                btnPlus.Appearance.Image = addDisabled;
                btnPlus.HotTrackAppearance.Image = addDisabled;

                btnMinus.Appearance.Image = minusEnabled;
                btnMinus.HotTrackAppearance.Image = minusHot;
            }
            else
            {
                btnPlus.Appearance.Image = addEnabled;
                btnPlus.HotTrackAppearance.Image = addHot;

                btnMinus.Appearance.Image = minusEnabled;
                btnMinus.HotTrackAppearance.Image = minusHot;
            }
        }

        private void GridMouseDown(object sender, MouseEventArgs e)
        {
            // Shared by all grids. A drag starts only if the left press began on a grid, not when
            // the mouse enters one already held down.
            leftMouseDown = e.Button == MouseButtons.Left;
        }

        /// <summary>
        /// Shared by all grids. It starts a Move drag of the grid's selected rows only when the
        /// pointer is over a row's text, the left button is down, and the press began on a grid.
        /// </summary>
        private void GridMouseMove(object sender, MouseEventArgs e)
        {
            // Uses the element last entered rather than hit-testing e.Location. A sender that is
            // not a CyvirenGrid ends here.
            var element = (sender as CyvirenGrid)?.DisplayLayout.UIElement.LastElementEntered;
            if (element == null)
            {
                return;
            }

            // Only the text element of a row starts a drag, so headers and scrollbars do not.
            if (element.GetType() != typeof(EditorWithTextDisplayTextUIElement))
            {
                return;
            }

            if (element.GetAncestor(typeof(RowUIElement)) == null)
            {
                return;
            }

            if (e.Button == MouseButtons.Left && leftMouseDown)
            {
                ((UltraGrid)sender).DoDragDrop(GetSelectedData((UltraGrid)sender), DragDropEffects.Move);
            }
        }

        /// <summary>
        /// Any button release ends drag eligibility. Only a right-click goes on to change the
        /// selection.
        /// </summary>
        private void GridMouseUp(object sender, MouseEventArgs e)
        {
            leftMouseDown = false;

            var grid = (CyvirenGrid)sender;

            if (e.Button != MouseButtons.Right)
            {
                return;
            }

            // MouseEventArgs coordinates are already client-relative, so no PointToClient is
            // needed here.
            var row = (UltraGridRow)grid.DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y))?.GetContext(typeof(UltraGridRow));
            if (row == null)
            {
                return;
            }

            // Right-clicking inside an existing selection keeps it. Clicking elsewhere replaces it
            // with that row.
            if (!row.Selected)
            {
                grid.Selected.Rows.Clear();
            }

            grid.Rows[row.Index].Selected = true;
            // Makes the clicked row active as well as selected, so the row under the pointer takes
            // focus.
            grid.ActiveRow = grid.Rows[row.Index];
        }

        /// <summary>
        /// Every drag is accepted here. Data of the wrong type is filtered out later in
        /// GridDragDrop.
        /// </summary>
        private void GridDragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        private void GridDragOver(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        /// <summary>
        /// Moves the dragged rows' items into the drop target's list at the row under the pointer,
        /// or at the end, and removes them from the source list.
        /// </summary>
        private void GridDragDrop(object sender, DragEventArgs e)
        {
            var grid = (CyvirenGrid)sender;
            UltraGridRow row = null;
            // Drag coordinates are in screen space and must be made client-relative before hit
            // testing.
            var element = grid.DisplayLayout.UIElement.ElementFromPoint(grid.PointToClient(new Point(e.X, e.Y)));
            if (element != null)
            {
                row = (UltraGridRow)element.GetContext(typeof(UltraGridRow));
            }

            // GetData returns null when the drag carries no List<UltraGridRow>, for example a drag
            // from outside the dialog.
            var rows = (List<UltraGridRow>)e.Data.GetData(typeof(List<UltraGridRow>));
            if (rows == null || !rows.Any())
            {
                return;
            }

            // This is the drop target grid's list, which items are added to. The source list is
            // gridCol below.
            var available = (BindingList<SetupItem>)grid.DataSource;

            // The DataSource of the grid the rows came from, which may be the drop target itself.
            var gridCol = (BindingList<SetupItem>)rows.First().Band.Layout.Grid.DataSource;

            // Copies the list first, since removing items from the source list can change the rows
            // being iterated.
            foreach (var item in rows.ToList())
            {
                var setup = (SetupItem)item.ListObject;
                // A clone goes into the target before the original is removed from the source.
                // When source and target are the same grid, Remove therefore takes out the
                // original and not the new entry.
                var setupClone = setup.Clone();

                // Dropping below the last row appends.
                if (row == null)
                {
                    available.Add(setupClone);
                }
                else
                {
                    available.Insert(row.Index, setupClone);
                }

                gridCol.Remove(setup);
            }

            // Reapplies the band's sort so the drop position follows any sorted column.
            grid.DisplayLayout.Bands[0].SortedColumns.RefreshSort(true);
        }

        /// <summary>
        /// Only selected rows are dragged. A row that is active but not selected is not included.
        /// </summary>
        private object GetSelectedData(UltraGrid grid)
        {
            // Drop handlers read this back as List<UltraGridRow>, so the type must match.
            return grid.Selected.Rows.Cast<UltraGridRow>().ToList();
        }

        /// <summary>
        /// Dispose calls this whether or not disposing is true, so the caller's list is cleared and
        /// the bitmaps are released on both paths.
        /// </summary>
        private void OnDispose()
        {
            // Empties the list the caller passed in.
            tiles?.Clear();
            addEnabled?.Dispose();
            addDisabled?.Dispose();
            addHot?.Dispose();
            minusEnabled?.Dispose();
            minusDisabled?.Dispose();
            minusHot?.Dispose();
        }

        /// <summary>
        /// The container is disposed only when disposing is true, but OnDispose runs every time.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            OnDispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a 904 by 448 base form. The header is docked at the top, the OK and Cancel
        /// panel at the bottom, and pnlGrids fills the space between. pnlColumns is anchored
        /// top-right and holds the count label between the minus and plus buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("GridMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Appearance");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Appearance");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this._frmSetup_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.Toolbars = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._frmSetup_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmSetup_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmSetup_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.lblHeader = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.pnlButtons = new Infragistics.Win.Misc.UltraPanel();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            this.btnOk = new Infragistics.Win.Misc.UltraButton();
            this.pnlGrids = new Infragistics.Win.Misc.UltraPanel();
            this.lblLeftBorder = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.pnlColumns = new Infragistics.Win.Misc.UltraPanel();
            this.lblColumns = new Infragistics.Win.Misc.UltraLabel();
            this.btnPlus = new ImageButton();
            this.btnMinus = new ImageButton();
            this.lblManagementTag = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.Toolbars)).BeginInit();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlGrids.ClientArea.SuspendLayout();
            this.pnlGrids.SuspendLayout();
            this.pnlColumns.ClientArea.SuspendLayout();
            this.pnlColumns.SuspendLayout();
            this.SuspendLayout();
            // 
            // _frmSetup_Toolbars_Dock_Area_Top
            // 
            this._frmSetup_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmSetup_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.White;
            this._frmSetup_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._frmSetup_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmSetup_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._frmSetup_Toolbars_Dock_Area_Top.Name = "_frmSetup_Toolbars_Dock_Area_Top";
            this._frmSetup_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(904, 0);
            this._frmSetup_Toolbars_Dock_Area_Top.ToolbarsManager = this.Toolbars;
            // 
            // Toolbars
            // 
            this.Toolbars.DesignerFlags = 1;
            this.Toolbars.DockWithinContainer = this;
            this.Toolbars.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            this.Toolbars.ShowFullMenusDelay = 500;
            popupMenuTool1.SharedProps.Caption = "GridMenu";
            popupMenuTool1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1});
            buttonTool2.SharedProps.Caption = "Appearance";
            this.Toolbars.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool1,
            buttonTool2});
            // 
            // _frmSetup_Toolbars_Dock_Area_Bottom
            // 
            this._frmSetup_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmSetup_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.White;
            this._frmSetup_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._frmSetup_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmSetup_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 448);
            this._frmSetup_Toolbars_Dock_Area_Bottom.Name = "_frmSetup_Toolbars_Dock_Area_Bottom";
            this._frmSetup_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(904, 0);
            this._frmSetup_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.Toolbars;
            // 
            // _frmSetup_Toolbars_Dock_Area_Left
            // 
            this._frmSetup_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmSetup_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.White;
            this._frmSetup_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._frmSetup_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmSetup_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._frmSetup_Toolbars_Dock_Area_Left.Name = "_frmSetup_Toolbars_Dock_Area_Left";
            this._frmSetup_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 448);
            this._frmSetup_Toolbars_Dock_Area_Left.ToolbarsManager = this.Toolbars;
            // 
            // _frmSetup_Toolbars_Dock_Area_Right
            // 
            this._frmSetup_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmSetup_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.White;
            this._frmSetup_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._frmSetup_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmSetup_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(904, 0);
            this._frmSetup_Toolbars_Dock_Area_Right.Name = "_frmSetup_Toolbars_Dock_Area_Right";
            this._frmSetup_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 448);
            this._frmSetup_Toolbars_Dock_Area_Right.ToolbarsManager = this.Toolbars;
            // 
            // lblHeader
            // 
            appearance1.FontData.Name = "Arial";
            this.lblHeader.Appearance = appearance1;
            this.lblHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblHeader.Location = new System.Drawing.Point(0, 0);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Padding = new System.Drawing.Size(15, 0);
            this.lblHeader.Size = new System.Drawing.Size(904, 48);
            this.lblHeader.StyleSetName = "PrintScreen";
            this.lblHeader.TabIndex = 138;
            this.lblHeader.TabStop = true;
            this.lblHeader.Value = "<span style=\"font-size:14pt;\">Tile Layout</span>";
            // 
            // pnlButtons
            // 
            this.pnlButtons.ClientArea.Controls.Add(this.btnCancel);
            this.pnlButtons.ClientArea.Controls.Add(this.btnOk);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Location = new System.Drawing.Point(0, 400);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(904, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            this.pnlButtons.TabIndex = 139;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(806, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(88, 32);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.TabStop = false;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(710, 8);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(88, 32);
            this.btnOk.TabIndex = 2;
            this.btnOk.TabStop = false;
            this.btnOk.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // pnlGrids
            // 
            this.pnlGrids.ClientArea.Controls.Add(this.lblLeftBorder);
            this.pnlGrids.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlGrids.Location = new System.Drawing.Point(0, 48);
            this.pnlGrids.Name = "pnlGrids";
            this.pnlGrids.Size = new System.Drawing.Size(904, 352);
            this.pnlGrids.TabIndex = 148;
            // 
            // lblLeftBorder
            // 
            appearance2.FontData.Name = "Arial";
            this.lblLeftBorder.Appearance = appearance2;
            this.lblLeftBorder.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblLeftBorder.Location = new System.Drawing.Point(0, 0);
            this.lblLeftBorder.Name = "lblLeftBorder";
            this.lblLeftBorder.Padding = new System.Drawing.Size(15, 0);
            this.lblLeftBorder.Size = new System.Drawing.Size(6, 352);
            this.lblLeftBorder.StyleSetName = "PrintScreen";
            this.lblLeftBorder.TabIndex = 148;
            this.lblLeftBorder.TabStop = true;
            this.lblLeftBorder.Value = "<span style=\"font-size:14pt;\">Grid Setup</span>";
            // 
            // pnlColumns
            // 
            this.pnlColumns.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlColumns.ClientArea.Controls.Add(this.lblColumns);
            this.pnlColumns.ClientArea.Controls.Add(this.btnPlus);
            this.pnlColumns.ClientArea.Controls.Add(this.btnMinus);
            this.pnlColumns.ClientArea.Controls.Add(this.lblManagementTag);
            this.pnlColumns.Location = new System.Drawing.Point(720, 8);
            this.pnlColumns.Name = "pnlColumns";
            this.pnlColumns.Size = new System.Drawing.Size(168, 32);
            this.pnlColumns.StyleSetName = "DialogPanel";
            this.pnlColumns.TabIndex = 153;
            // 
            // lblColumns
            // 
            this.lblColumns.Location = new System.Drawing.Point(112, 0);
            this.lblColumns.Name = "lblColumns";
            this.lblColumns.Size = new System.Drawing.Size(24, 32);
            this.lblColumns.StyleSetName = "Summary";
            this.lblColumns.TabIndex = 665;
            this.lblColumns.Text = "0";
            this.lblColumns.TextChanged += new System.EventHandler(this.lblColumns_TextChanged);
            // 
            // btnPlus
            // 
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance3.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnPlus.Appearance = appearance3;
            this.btnPlus.ImageSize = new System.Drawing.Size(24, 24);
            this.btnPlus.Location = new System.Drawing.Point(136, 0);
            this.btnPlus.Name = "btnPlus";
            this.btnPlus.Size = new System.Drawing.Size(32, 32);
            this.btnPlus.StyleSetName = "ImageButtonBorderless";
            this.btnPlus.TabIndex = 664;
            this.btnPlus.Click += new System.EventHandler(this.btnPlus_Click);
            // 
            // btnMinus
            // 
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnMinus.Appearance = appearance4;
            this.btnMinus.ImageSize = new System.Drawing.Size(24, 24);
            this.btnMinus.Location = new System.Drawing.Point(80, 0);
            this.btnMinus.Name = "btnMinus";
            this.btnMinus.Size = new System.Drawing.Size(32, 32);
            this.btnMinus.StyleSetName = "ImageButtonBorderless";
            this.btnMinus.TabIndex = 663;
            this.btnMinus.Click += new System.EventHandler(this.btnMinus_Click);
            // 
            // lblManagementTag
            // 
            this.lblManagementTag.Location = new System.Drawing.Point(0, 0);
            this.lblManagementTag.Name = "lblManagementTag";
            this.lblManagementTag.Size = new System.Drawing.Size(72, 32);
            this.lblManagementTag.StyleSetName = "OptionalLabel";
            this.lblManagementTag.TabIndex = 605;
            this.lblManagementTag.Text = "Columns";
            // 
            // frmSetup
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(904, 448);
            this.Controls.Add(this.pnlColumns);
            this.Controls.Add(this.pnlGrids);
            this.Controls.Add(this.lblHeader);
            this.Controls.Add(this.pnlButtons);
            this.Controls.Add(this._frmSetup_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._frmSetup_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._frmSetup_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._frmSetup_Toolbars_Dock_Area_Top);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetup";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Tile Layout";
            ((System.ComponentModel.ISupportInitialize)(this.Toolbars)).EndInit();
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlGrids.ClientArea.ResumeLayout(false);
            this.pnlGrids.ResumeLayout(false);
            this.pnlColumns.ClientArea.ResumeLayout(false);
            this.pnlColumns.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblHeader;
        protected Infragistics.Win.Misc.UltraPanel pnlButtons;
        protected Infragistics.Win.Misc.UltraButton btnCancel;
        protected Infragistics.Win.Misc.UltraButton btnOk;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager Toolbars;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmSetup_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmSetup_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmSetup_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmSetup_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.Misc.UltraPanel pnlGrids;
        protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblLeftBorder;
        private Infragistics.Win.Misc.UltraPanel pnlColumns;
        /// <summary>
        /// Its Text is the source of truth for the column count. btnOk_Click, btnPlus_Click and
        /// btnMinus_Click all parse it, and the two limits are checked as the strings "1" and "5".
        /// </summary>
        private Infragistics.Win.Misc.UltraLabel lblColumns;
        private ImageButton btnPlus;
        private ImageButton btnMinus;
        private Infragistics.Win.Misc.UltraLabel lblManagementTag;
        /// <summary>
        /// Key 0 is the Available grid. Keys 1..N are the layout columns, left to right, with N
        /// equal to the number in lblColumns. Keys stay contiguous because plus adds N+1 and minus
        /// removes N. btnOk_Click depends on this.
        /// </summary>
        private readonly Dictionary<int, SetupColumn> grids;
        /// <summary>
        /// The caller's list, shared rather than copied. OnLoad removes placed items from it, and
        /// OnDispose clears it.
        /// </summary>
        private readonly BindingList<SetupItem> tiles;
        /// <summary>
        /// Cached plus and minus images in normal, disabled and hot states. The dialog owns them
        /// and disposes them.
        /// </summary>
        private readonly Bitmap addEnabled;
        private readonly Bitmap addDisabled;
        private readonly Bitmap addHot;
        private readonly Bitmap minusEnabled;
        private readonly Bitmap minusDisabled;
        private readonly Bitmap minusHot;
        /// <summary>
        /// Set on a left press over any grid and cleared on any mouse release. GridMouseMove needs
        /// it before starting a drag.
        /// </summary>
        private bool leftMouseDown;
        /// <summary>
        /// Holds designer-created components such as the toolbars manager. Dispose releases them
        /// when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components;
    }
}
