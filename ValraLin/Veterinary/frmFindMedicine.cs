/*
 * Shows a modal search dialog over the medicine list, where the user can narrow it by name, mark
 * favourites, read withdrawal notes and product details, and pick one medicine. The constructor
 * registers the yellow-star appearance and then binds a BindingListView of loaded medicines to the
 * grid. Binding raises InitializeLayout, which adds the unbound star and info columns and the sort
 * keys, and InitializeRow, which styles each row from its medicine. Typing in the find box
 * rewrites the list view's Filter, clicking a star edits the caller's favourites list and re-sorts
 * the row, hovering rewrites one shared tooltip, and a double click stores Selected and closes
 * with OK. The caller reads Selected and ShowWarning afterwards.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolTip;
using ValraLin.Controls.Buttons;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Data.Enums;
using ValraLin.Data.Events;
using ValraLin.Data.Net;
using ValraLin.Data.Veterinary;
using ValraLin.Filter;
using ValraLin.Forms;
using ValraLin.Grid;
using ValraLin.Images;
using Size16x16 = ValraLin.Images.Size16x16;
using TextBox = System.Windows.Forms.TextBox;

namespace ValraLin.Veterinary
{
    /// <summary>
    /// Dialog for finding a medicine and picking it by double click. Selected holds the pick when
    /// the result is OK.
    /// </summary>
    public class frmFindMedicine : EditForm
    {
        /// <summary>
        /// Grid data source and the only place filtering happens. Its rows are the VmdMedicine
        /// objects whose IsFavourite flag ClickCell flips in place.
        /// </summary>
        private readonly BindingListView<VmdMedicine> medicines;

        /// <summary>
        /// VmNumber strings of the favourite medicines. ClickCell keeps this list in step with each
        /// row's IsFavourite flag by adding or removing one entry per star click.
        /// </summary>
        private readonly List<string> favourites;

        private IContainer components;
        private Infragistics.Win.Misc.UltraPanel pnlContent;
        private Infragistics.Win.Misc.UltraPanel pnlFilter;
        private Label lblTextPadding;
        private Controls.DialogSectionHeader dialogSectionHeader6;
        private Infragistics.Win.Misc.UltraPanel pnlResults;
        private CyvirenGrid gridResults;
        private Controls.DialogSectionHeader dialogSectionHeader1;
        private Infragistics.Win.Misc.UltraPanel pnlWarning;
        /// <summary>
        /// A single tooltip is attached to the whole grid. MouseEnterElement overwrites its content
        /// for each hovered cell, and MouseLeaveElement detaches it again.
        /// </summary>
        protected UltraToolTipManager GridToolTipManager;
        private Infragistics.Win.Misc.UltraLabel lblWarningTop;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel2;
        private ImageButton btnCloseWarning;
        private Filter.TextBox txtFind;

        /// <summary>
        /// favourites must not be null: ClickCell calls Add and Remove on it directly, so a null
        /// list would throw on the first star click.
        /// </summary>
        public frmFindMedicine(List<string> favourites, bool showWarning)
        {
            // Must run first, because every later statement in the constructor uses controls that
            // it creates.
            InitializeComponent();
            SetHeader("Find Medicine");

            // The caller's list is kept by reference and changed in place when stars are toggled,
            // so the caller sees the updated favourites after the dialog closes.
            this.favourites = favourites;
            // Callers can read ShowWarning after the dialog closes to learn whether the user
            // dismissed the warning panel.
            this.ShowWarning = showWarning;

            // This appearance must be registered before DataSource is set, because binding fires
            // InitializeRow, which looks it up by the "FavouriteTrue" key for every favourite row.
            gridResults.DisplayLayout.Appearances.Add(
                new Infragistics.Win.Appearance()
                {
                    Key = "FavouriteTrue",
                    Image = Size16x16.Normal.StarYellow,
                    ImageHAlign = Infragistics.Win.HAlign.Center,
                    Cursor = Cursors.Hand,
                });

            // Set grid data source
            gridResults.DataSource = medicines = new BindingListView<VmdMedicine>(VmdMedicine.Load(favourites));

            // Load images
            btnCloseWarning.LoadImages(
                Size16x16.Normal.Close,
                Size16x16.Hot.Close);

            // Show or hide warning
            pnlWarning.Visible = showWarning;
            
            // Focus starts in the find box, so the user can type a search as soon as the dialog
            // opens.
            ActiveControl = txtFind;
        }

        /// <summary>
        /// Stays null unless a row is double-clicked, so a caller should read it only when the
        /// dialog result is OK.
        /// </summary>
        public VmdMedicine Selected { get; private set; }

        /// <summary>
        /// Starts at the constructor argument and can only change to false, through the close
        /// button. Nothing in the dialog sets it back to true.
        /// </summary>
        public bool ShowWarning { get; private set; }

        /// <summary>
        /// An empty box clears the filter so every medicine shows. Otherwise the filter is the Name
        /// column name followed by the text box's own filter string.
        /// </summary>
        private void txtFind_FilterChanged(object sender, EventArgs e) => 
            medicines.Filter = txtFind.IsEmpty ? 
                string.Empty : 
                $"{nameof(VmdMedicine.Name)}{txtFind.FilterString}";

        /// <summary>
        /// Raised when the data source is bound. It adds the two unbound icon columns, fixes the
        /// column order, captions and widths, and sets the sort that keeps favourites on top.
        /// </summary>
        private void gridResults_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];
            // Unbound column that holds no data; it only shows an icon and is handled in ClickCell
            // and MouseEnterElement.
            UltraGridColumn linkColumn = band.Columns.Add("SpcLink", string.Empty);
            // EmptyType marks the column as carrying no values, so the cell shows only its
            // appearance image.
            linkColumn.DataType = typeof(EmptyType);
            linkColumn.StaticWidth(24);
            linkColumn.CellActivation = Activation.NoEdit;
            linkColumn.CellAppearance.Image = Size16x16.Normal.Info;
            linkColumn.CellAppearance.ImageHAlign = Infragistics.Win.HAlign.Center;
            linkColumn.CellAppearance.Cursor = Cursors.Hand;

            // Unbound star column. The white star is the column default, and InitializeRow swaps
            // in the yellow "FavouriteTrue" appearance per row.
            UltraGridColumn favouriteColumn = band.Columns.Add("FavouriteStar", string.Empty);
            favouriteColumn.DataType = typeof(EmptyType);
            favouriteColumn.StaticWidth(24);
            favouriteColumn.CellActivation = Activation.NoEdit;
            favouriteColumn.CellAppearance.Image = Size16x16.Normal.StarWhite;
            favouriteColumn.CellAppearance.ImageHAlign = Infragistics.Win.HAlign.Center;
            favouriteColumn.CellAppearance.Cursor = Cursors.Hand;

            // The star column comes first and the info icon column last, with Name and the four
            // withdrawal columns between them.
            band.ColumnsShowInOrder(new string[]
            {
                "FavouriteStar",
                nameof(VmdMedicine.Name),
                nameof(VmdMedicine.CattleMeatWithdrawal),
                nameof(VmdMedicine.CattleMilkWithdrawal),
                nameof(VmdMedicine.SheepMeatWithdrawal),
                nameof(VmdMedicine.SheepMilkWithdrawal),
                "SpcLink"
            });

            // The headers drop the "Withdrawal" suffix of the property names so the captions fit
            // the fixed 90-pixel columns set below.
            band.Columns["CattleMeatWithdrawal"].Header.Caption = "Cattle Meat";
            band.Columns["CattleMilkWithdrawal"].Header.Caption = "Cattle Milk";
            band.Columns["SheepMeatWithdrawal"].Header.Caption = "Sheep Meat";
            band.Columns["SheepMilkWithdrawal"].Header.Caption = "Sheep Milk";

            band.Columns["CattleMeatWithdrawal"].StaticWidth(90);
            band.Columns["CattleMilkWithdrawal"].StaticWidth(90);
            band.Columns["SheepMeatWithdrawal"].StaticWidth(90);
            band.Columns["SheepMilkWithdrawal"].StaticWidth(90);

            band.Columns["CattleMeatWithdrawal"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
            band.Columns["CattleMilkWithdrawal"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
            band.Columns["SheepMeatWithdrawal"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
            band.Columns["SheepMilkWithdrawal"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;

            // One editor instance is shared by all four withdrawal columns.
            Infragistics.Win.UltraWinEditors.UltraTextEditor withdrawalWarningEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            band.Columns["CattleMeatWithdrawal"].EditorComponent = withdrawalWarningEditor;
            // The WithdrawalFilter is attached through the editor obtained from this column. The
            // other three withdrawal columns use the same editor component.
            band.Columns["CattleMeatWithdrawal"].Editor.DataFilter = new WithdrawalFilter();
            band.Columns["CattleMilkWithdrawal"].EditorComponent = withdrawalWarningEditor;
            band.Columns["SheepMeatWithdrawal"].EditorComponent = withdrawalWarningEditor;
            band.Columns["SheepMilkWithdrawal"].EditorComponent = withdrawalWarningEditor;

            // Set column sorting
            band.SortedColumns.Add("IsFavourite", true);
            // Name ascending is the second key, so it orders rows within each group. For example,
            // favourites C and A and a non-favourite B show as A, C, B.
            band.SortedColumns.Add(nameof(VmdMedicine.Name), false);

            // Columns are stretched or shrunk to fill the grid width, so there is no horizontal
            // scrolling.
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            // Replaces the designer's SortMulti, so header clicks no longer change the sort set
            // above and favourites stay on top.
            e.Layout.Override.HeaderClickAction = HeaderClickAction.Select;
        }

        /// <summary>
        /// Runs on binding and again after a star toggle, so every per-row appearance must be
        /// derived from the medicine's current state here.
        /// </summary>
        private void gridResults_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // The row's list object is the VmdMedicine held in the BindingListView, so changes
            // made to it in ClickCell show up here on the next refire.
            var medicine = (VmdMedicine) e.Row.ListObject;
            // Null clears the cell appearance, so the column default white star shows again when a
            // favourite is removed.
            e.Row.Cells["FavouriteStar"].Appearance = medicine.IsFavourite ? gridResults.DisplayLayout.Appearances["FavouriteTrue"] : null;

            // A negative withdrawal value is highlighted. A value of -2 also gets the help cursor,
            // to hint that hovering shows a note.
            if (medicine.CattleMeatWithdrawal < 0)
                e.Row.Cells["CattleMeatWithdrawal"].Appearance.BackColor = Color.LemonChiffon;

            // A value of -2 also passes the negative test above, so it gets both the colour and
            // the cursor. For example, -1 is coloured only, and -2 is coloured with the help
            // cursor.
            if (medicine.CattleMeatWithdrawal == -2)
                e.Row.Cells["CattleMeatWithdrawal"].Appearance.Cursor = Cursors.Help;

            if (medicine.CattleMilkWithdrawal < 0)
                e.Row.Cells["CattleMilkWithdrawal"].Appearance.BackColor = Color.LemonChiffon;

            if (medicine.CattleMilkWithdrawal == -2)
                e.Row.Cells["CattleMilkWithdrawal"].Appearance.Cursor = Cursors.Help;

            if (medicine.SheepMeatWithdrawal < 0)
                e.Row.Cells["SheepMeatWithdrawal"].Appearance.BackColor = Color.LemonChiffon;

            if (medicine.SheepMeatWithdrawal == -2)
                e.Row.Cells["SheepMeatWithdrawal"].Appearance.Cursor = Cursors.Help;

            if (medicine.SheepMilkWithdrawal < 0)
                e.Row.Cells["SheepMilkWithdrawal"].Appearance.BackColor = Color.LemonChiffon;

            if (medicine.SheepMilkWithdrawal == -2)
                e.Row.Cells["SheepMilkWithdrawal"].Appearance.Cursor = Cursors.Help;
        }

        /// <summary>
        /// Selected must be set before DialogResult, since setting DialogResult closes the modal
        /// dialog.
        /// </summary>
        private void gridResults_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            Selected = (VmdMedicine)e.Row.ListObject;
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Because CellClickAction is RowSelect, a click selects the row. Only the two unbound icon
        /// columns do anything more, and clicks on any other column key fall through the switch.
        /// </summary>
        private void gridResults_ClickCell(object sender, ClickCellEventArgs e)
        {
            switch (e.Cell.Column.Key)
            {
                case "SpcLink":
                    // Opens the medicine's SPC document link when the info icon is clicked.
                    Internet.OpenLink(((VmdMedicine) e.Cell.Row.ListObject).SpcDocument);
                    break;
                // The favourites list is updated before the flag is flipped, because the flag
                // decides whether to add or remove. Adding an already-listed number would
                // duplicate it in the list.
                case "FavouriteStar":
                    // The same object is read and written here and in InitializeRow, so the flag
                    // change below is what the refreshed row then draws.
                    var medicine = (VmdMedicine)e.Cell.Row.ListObject;
                    if (medicine.IsFavourite)
                        favourites.Remove(medicine.VmNumber);
                    else
                        favourites.Add(medicine.VmNumber);

                    medicine.IsFavourite = !medicine.IsFavourite;
                    // Refires InitializeRow so the star image matches the new flag.
                    e.Cell.Row.Refresh(RefreshRow.FireInitializeRow);
                    // Moves the row to its new place, since IsFavourite is the first sort key.
                    e.Cell.Row.RefreshSortPosition();
                    // Flipping the flag in memory is all that happens here. The updated favourites
                    // list reaches the caller only through the shared List reference.
                    break;
            }
        }

        /// <summary>
        /// Shows a per-cell tooltip: the warning note on a withdrawal column, or product details on
        /// the info column. Hovering over any other cell shows nothing.
        /// </summary>
        private void gridResults_MouseEnterElement(object sender, Infragistics.Win.UIElementEventArgs e)
        {
            // The grid raises this event for every kind of element, such as headers and rows, so
            // anything that is not a cell is ignored.
            if (!(e.Element is CellUIElement))
                return;

            // The element can be a cell element without a cell context, so a null check is still
            // needed.
            var cell = e.Element.GetContext(typeof(UltraGridCell)) as UltraGridCell;
            if (cell == null)
                return;
            
            // Each withdrawal branch follows one pattern: fetch the grid's tooltip info, fill it
            // with that column's note, a warning icon and the medicine name as title, store it
            // back, then show it. Only the note property differs.
            if (cell.Column.Key == "CattleMeatWithdrawal")
            {
                var medicine = (VmdMedicine) cell.Row.ListObject;
                if (medicine != null)
                {
                    // GetUltraToolTip returns the info object for the grid. It is edited and then
                    // handed back through SetUltraToolTip.
                    var toolTip = GridToolTipManager.GetUltraToolTip(gridResults);
                    toolTip.ToolTipText = medicine.CattleMeatWithdrawalNote;
                    toolTip.ToolTipImage = Infragistics.Win.ToolTipImage.Warning;
                    toolTip.ToolTipTitle = $" {medicine.Name}";
                    // cell.Row.Band.Layout.Grid is gridResults itself here, so the info is stored
                    // back on the grid it was read from.
                    GridToolTipManager.SetUltraToolTip(cell.Row.Band.Layout.Grid, toolTip);
                }
                // The tooltip is shown even when the row has no list object. In that case it keeps
                // whatever content was set last.
                GridToolTipManager.ShowToolTip(gridResults);
                return;
            }

            // The same pattern as the cattle meat branch, using the cattle milk note.
            if (cell.Column.Key == "CattleMilkWithdrawal")
            {
                var medicine = (VmdMedicine)cell.Row.ListObject;
                if (medicine != null)
                {
                    var toolTip = GridToolTipManager.GetUltraToolTip(gridResults);
                    toolTip.ToolTipText = medicine.CattleMilkWithdrawalNote;
                    toolTip.ToolTipImage = Infragistics.Win.ToolTipImage.Warning;
                    toolTip.ToolTipTitle = $" {medicine.Name}";
                    GridToolTipManager.SetUltraToolTip(cell.Row.Band.Layout.Grid, toolTip);
                }
                GridToolTipManager.ShowToolTip(gridResults);
                return;
            }

            // The same pattern, using the sheep meat note.
            if (cell.Column.Key == "SheepMeatWithdrawal")
            {
                var medicine = (VmdMedicine)cell.Row.ListObject;
                if (medicine != null)
                {
                    var toolTip = GridToolTipManager.GetUltraToolTip(gridResults);
                    toolTip.ToolTipText = medicine.SheepMeatWithdrawalNote;
                    toolTip.ToolTipImage = Infragistics.Win.ToolTipImage.Warning;
                    toolTip.ToolTipTitle = $" {medicine.Name}";
                    GridToolTipManager.SetUltraToolTip(cell.Row.Band.Layout.Grid, toolTip);
                }
                GridToolTipManager.ShowToolTip(gridResults);
                return;
            }

            // The same pattern, using the sheep milk note.
            if (cell.Column.Key == "SheepMilkWithdrawal")
            {
                var medicine = (VmdMedicine)cell.Row.ListObject;
                if (medicine != null)
                {
                    var toolTip = GridToolTipManager.GetUltraToolTip(gridResults);
                    toolTip.ToolTipText = medicine.SheepMilkWithdrawalNote;
                    toolTip.ToolTipImage = Infragistics.Win.ToolTipImage.Warning;
                    toolTip.ToolTipTitle = $" {medicine.Name}";
                    GridToolTipManager.SetUltraToolTip(cell.Row.Band.Layout.Grid, toolTip);
                }
                GridToolTipManager.ShowToolTip(gridResults);
                return;
            }

            // The info column shows a summary of the product instead of a withdrawal note. It has
            // no return after it, because it is the last check.
            if (cell.Column.Key == "SpcLink")
            {
                var medicine = (VmdMedicine)cell.Row.ListObject;
                if (medicine != null)
                {
                    var toolTip = GridToolTipManager.GetUltraToolTip(gridResults);
                    toolTip.ToolTipImage = Infragistics.Win.ToolTipImage.Warning;
                    toolTip.ToolTipTitle = $" {medicine.Name}";
                    // Formatted text is used so that the br tags break the details into lines. An
                    // empty antibiotics list shows "N/A".
                    toolTip.ToolTipTextFormatted = $"VM No: {medicine.VmNumber}" +
                        $"<br/>ATC Vet Code: {medicine.AtcVetCode}" +
                        $"<br/>Controlled Drug: {medicine.ControlledDrug}" +
                        $"<br/>Target Species: {medicine.TargetSpecies}" +
                        $"<br/>Antibiotics: {(medicine.Antibiotics.Any() ? string.Join(", ", medicine.Antibiotics.Select(a => a.Name)) : "N/A")}";

                    // Stores the product details built above on the grid's tooltip before it is
                    // shown.
                    GridToolTipManager.SetUltraToolTip(cell.Row.Band.Layout.Grid, toolTip);
                }
                // Like the withdrawal branches, this shows the tooltip whether or not the row had
                // a list object.
                GridToolTipManager.ShowToolTip(gridResults);
            }
        }

        /// <summary>
        /// Clearing the tooltip on leave stops the last cell's text from showing over cells that
        /// set none.
        /// </summary>
        private void gridResults_MouseLeaveElement(object sender, Infragistics.Win.UIElementEventArgs e)
        {
            // Passing null removes the tooltip info from the grid entirely, rather than only
            // blanking its text.
            GridToolTipManager.SetUltraToolTip(gridResults, null);
        }

        /// <summary>
        /// Hides the warning for this session only. The caller reads ShowWarning to decide whether
        /// to show it next time.
        /// </summary>
        private void btnCloseWarning_Click(object sender, EventArgs e)
        {
            // The warning panel is docked to the bottom and the results panel fills the rest, so
            // hiding the warning lets the grid take that space.
            pnlWarning.Visible = false;
            ShowWarning = false;
        }

        /// <summary>
        /// GridToolTipManager was created with this container, so disposing components also
        /// disposes the tooltip manager.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the managed cleanup path disposes the container. A finalizer call with
            // disposing false goes straight to the base class.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The content panel's children are added as results, warning, filter
        /// and header, and WinForms docks them from the last added to the first, so the header and
        /// the filter stack at the top, the warning sits at the bottom and the results fill the
        /// space between. It also wires every grid event handler and the find box's FilterChanged.
        /// The tooltip manager uses a 50 ms initial delay and a 200000 ms auto-pop delay, so a
        /// tooltip stays up for over three minutes.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFindMedicine));
            this.pnlContent = new Infragistics.Win.Misc.UltraPanel();
            this.pnlResults = new Infragistics.Win.Misc.UltraPanel();
            this.gridResults = new ValraLin.Grid.CyvirenGrid();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlWarning = new Infragistics.Win.Misc.UltraPanel();
            this.btnCloseWarning = new ValraLin.Controls.Buttons.ImageButton();
            this.ultraFormattedLinkLabel2 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.lblWarningTop = new Infragistics.Win.Misc.UltraLabel();
            this.pnlFilter = new Infragistics.Win.Misc.UltraPanel();
            this.txtFind = new ValraLin.Filter.TextBox();
            this.lblTextPadding = new System.Windows.Forms.Label();
            this.dialogSectionHeader6 = new ValraLin.Controls.DialogSectionHeader();
            this.GridToolTipManager = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlContent.ClientArea.SuspendLayout();
            this.pnlContent.SuspendLayout();
            this.pnlResults.ClientArea.SuspendLayout();
            this.pnlResults.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridResults)).BeginInit();
            this.pnlWarning.ClientArea.SuspendLayout();
            this.pnlWarning.SuspendLayout();
            this.pnlFilter.ClientArea.SuspendLayout();
            this.pnlFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 503);
            this.pnlButtons.Size = new System.Drawing.Size(816, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // pnlContent.ClientArea
            // 
            this.pnlContent.ClientArea.Controls.Add(this.pnlResults);
            this.pnlContent.ClientArea.Controls.Add(this.pnlWarning);
            this.pnlContent.ClientArea.Controls.Add(this.pnlFilter);
            this.pnlContent.ClientArea.Controls.Add(this.dialogSectionHeader6);
            this.pnlContent.Location = new System.Drawing.Point(0, 48);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new System.Drawing.Size(816, 456);
            this.pnlContent.TabIndex = 691;
            this.pnlContent.Tag = "1";
            // 
            // pnlResults.ClientArea
            // 
            this.pnlResults.ClientArea.Controls.Add(this.gridResults);
            this.pnlResults.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlResults.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlResults.Location = new System.Drawing.Point(0, 48);
            this.pnlResults.Name = "pnlResults";
            this.pnlResults.Size = new System.Drawing.Size(816, 272);
            this.pnlResults.TabIndex = 693;
            this.pnlResults.Tag = "1";
            // 
            // gridResults
            // 
            this.gridResults.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.BorderColor = System.Drawing.SystemColors.Window;
            this.gridResults.DisplayLayout.GroupByBox.Appearance = appearance1;
            appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridResults.DisplayLayout.GroupByBox.BandLabelAppearance = appearance6;
            this.gridResults.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance7.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance7.BackColor2 = System.Drawing.SystemColors.Control;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance7.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridResults.DisplayLayout.GroupByBox.PromptAppearance = appearance7;
            this.gridResults.DisplayLayout.MaxBandDepth = 1;
            this.gridResults.DisplayLayout.MaxColScrollRegions = 1;
            this.gridResults.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridResults.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridResults.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridResults.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridResults.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridResults.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridResults.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridResults.LayoutName = null;
            this.gridResults.Location = new System.Drawing.Point(0, 24);
            this.gridResults.Name = "gridResults";
            this.gridResults.CyvirenLayout = null;
            this.gridResults.Size = new System.Drawing.Size(816, 248);
            this.gridResults.StyleSetName = "PrintScreen";
            this.gridResults.TabIndex = 1;
            this.gridResults.Text = "grid1";
            this.gridResults.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridResults_InitializeLayout);
            this.gridResults.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridResults_InitializeRow);
            this.gridResults.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridResults_ClickCell);
            this.gridResults.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.gridResults_DoubleClickRow);
            this.gridResults.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(this.gridResults_MouseEnterElement);
            this.gridResults.MouseLeaveElement += new Infragistics.Win.UIElementEventHandler(this.gridResults_MouseLeaveElement);
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.BottomLine = false;
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(816, 24);
            this.dialogSectionHeader1.TabIndex = 625;
            this.dialogSectionHeader1.Title = "Medicines (Double click a medicine to select)";
            // 
            // pnlWarning.ClientArea
            // 
            this.pnlWarning.ClientArea.Controls.Add(this.btnCloseWarning);
            this.pnlWarning.ClientArea.Controls.Add(this.ultraFormattedLinkLabel2);
            this.pnlWarning.ClientArea.Controls.Add(this.lblWarningTop);
            this.pnlWarning.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlWarning.Location = new System.Drawing.Point(0, 320);
            this.pnlWarning.Name = "pnlWarning";
            this.pnlWarning.Size = new System.Drawing.Size(816, 136);
            this.pnlWarning.TabIndex = 694;
            this.pnlWarning.Tag = "1";
            // 
            // btnCloseWarning
            // 
            appearance12.BackColor = System.Drawing.Color.FromArgb(255, 255, 170);
            appearance12.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance12.ImageVAlign = Infragistics.Win.VAlign.Middle;
            appearance12.BorderColor = System.Drawing.Color.FromArgb(255, 255, 170);
            this.btnCloseWarning.Appearance = appearance12;
            this.btnCloseWarning.Location = new System.Drawing.Point(794, 1);
            this.btnCloseWarning.Name = "btnCloseWarning";
            this.btnCloseWarning.Size = new System.Drawing.Size(20, 20);
            this.btnCloseWarning.StyleSetName = "Custom";
            this.btnCloseWarning.TabIndex = 657;
            this.btnCloseWarning.Click += new System.EventHandler(this.btnCloseWarning_Click);
            // 
            // ultraFormattedLinkLabel2
            // 
            appearance11.BackColor = System.Drawing.Color.FromArgb(255, 255, 170);
            appearance11.FontData.BoldAsString = "False";
            appearance11.FontData.ItalicAsString = "False";
            appearance11.FontData.Name = "Arial";
            appearance11.FontData.SizeInPoints = 9.75F;
            appearance11.FontData.StrikeoutAsString = "False";
            appearance11.FontData.UnderlineAsString = "False";
            appearance11.TextVAlignAsString = "Middle";
            this.ultraFormattedLinkLabel2.Appearance = appearance11;
            this.ultraFormattedLinkLabel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraFormattedLinkLabel2.Location = new System.Drawing.Point(0, 1);
            this.ultraFormattedLinkLabel2.Name = "ultraFormattedLinkLabel2";
            this.ultraFormattedLinkLabel2.Padding = new System.Drawing.Size(25, 0);
            this.ultraFormattedLinkLabel2.Size = new System.Drawing.Size(816, 135);
            this.ultraFormattedLinkLabel2.StyleSetName = "Custom";
            this.ultraFormattedLinkLabel2.TabIndex = 656;
            this.ultraFormattedLinkLabel2.TabStop = true;
            this.ultraFormattedLinkLabel2.Value = resources.GetString("ultraFormattedLinkLabel2.Value");
            // 
            // lblWarningTop
            // 
            this.lblWarningTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblWarningTop.Location = new System.Drawing.Point(0, 0);
            this.lblWarningTop.Name = "lblWarningTop";
            this.lblWarningTop.Size = new System.Drawing.Size(816, 1);
            this.lblWarningTop.StyleSetName = "CustomControlDivider";
            this.lblWarningTop.TabIndex = 651;
            // 
            // pnlFilter.ClientArea
            // 
            this.pnlFilter.ClientArea.Controls.Add(this.txtFind);
            this.pnlFilter.ClientArea.Controls.Add(this.lblTextPadding);
            this.pnlFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFilter.Location = new System.Drawing.Point(0, 24);
            this.pnlFilter.Name = "pnlFilter";
            this.pnlFilter.Size = new System.Drawing.Size(816, 24);
            this.pnlFilter.TabIndex = 692;
            this.pnlFilter.Tag = "1";
            // 
            // txtFind
            // 
            this.txtFind.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtFind.Location = new System.Drawing.Point(12, 0);
            this.txtFind.Name = "txtFind";
            this.txtFind.NullText = "Enter search here";
            this.txtFind.Size = new System.Drawing.Size(804, 22);
            this.txtFind.StyleSetName = "Borderless";
            this.txtFind.TabIndex = 1;
            this.txtFind.FilterChanged += new EventHandler(txtFind_FilterChanged);
            // 
            // lblTextPadding
            // 
            this.lblTextPadding.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblTextPadding.Location = new System.Drawing.Point(0, 0);
            this.lblTextPadding.Name = "lblTextPadding";
            this.lblTextPadding.Size = new System.Drawing.Size(12, 24);
            this.lblTextPadding.TabIndex = 694;
            // 
            // dialogSectionHeader6
            // 
            this.dialogSectionHeader6.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader6.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader6.Name = "dialogSectionHeader6";
            this.dialogSectionHeader6.Size = new System.Drawing.Size(816, 24);
            this.dialogSectionHeader6.TabIndex = 691;
            this.dialogSectionHeader6.Title = "Enter search below";
            this.dialogSectionHeader6.TopLine = false;
            // 
            // GridToolTipManager
            // 
            this.GridToolTipManager.AutoPopDelay = 200000;
            this.GridToolTipManager.ContainingControl = this;
            this.GridToolTipManager.InitialDelay = 50;
            // 
            // frmFindMedicine
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(816, 551);
            this.Controls.Add(this.pnlContent);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Find;
            this.Name = "frmFindMedicine";
            this.SaveText = "";
            this.Text = "Find Medicine";
            this.Theme = ValraLin.Data.Enums.Theme.Theme1;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlContent, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlContent.ClientArea.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            this.pnlResults.ClientArea.ResumeLayout(false);
            this.pnlResults.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridResults)).EndInit();
            this.pnlWarning.ClientArea.ResumeLayout(false);
            this.pnlWarning.ResumeLayout(false);
            this.pnlFilter.ClientArea.ResumeLayout(false);
            this.pnlFilter.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
