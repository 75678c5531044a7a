/*
 * Shows every portal sheep note in a grid over a filtered view of the Notes list, which is loaded
 * once when the panel is built. The filter strip pushes its filter string into that view, and each
 * row's first cell is painted with the legend colour for the note's ActionCount. A right-click
 * selects the row under the pointer, and the grid's context menu tool keys are dispatched to
 * append notes to animals, remove notes, or run the inherited event methods. Append and remove
 * write inside one database transaction and then refresh the affected rows or the whole view.
 * Legend colour changes go up to the host and come back through RefreshActionColours.
 */
using ValueLists = RalveLia.Common.ValueLists;
using Farm = RalveLia.Data.Db.Farm;
using RalveLia.Common;
using RalveLia.Common.Controls;
using RalveLia.Common.Membership;
using RalveLia.Data.Db;
using RalveLia.Data.Portal;
using RalveLia.Data.Sheep;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using ValraLin;
using ValraLin.Controls.DrawFilters;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Filter;
using ValraLin.Grid;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PortalSheepNote = RalveLia.Data.Portal.PortalSheepNote;

namespace RalveLia.Sheep.Portal
{
    /// <summary>
    /// Lists portal sheep notes in a grid, colours each row by how often its note has been
    /// actioned, and turns context-menu tool keys into note or event actions.
    /// </summary>
    public class pnlPortalNote : pnlPortal
    {
        #region Declarations

        /// <summary>
        /// Filtered view whose source is the Notes list; ftrNote sets its Filter, and UpdateView
        /// makes it re-read the list after items are removed.
        /// </summary>
        private readonly BindingListView<PortalSheepNote> view;

        private System.ComponentModel.IContainer components;
        private PhsGrid grid;
        protected Strip ftrNote;
        protected UltraFormattedLinkLabel ultraFormattedLinkLabel3;
        private UltraToolbarsManager ToolbarsManager;
        private UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Left;
        private UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Bottom;
        private UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Top;
        /// <summary>
        /// Turns an ActionCount into a colour for the status cell; its ColoursChanged event is
        /// passed on to the host.
        /// </summary>
        private ActionLegendButton btnActionLegend;

        #endregion

        #region Constructor

        public pnlPortalNote()
        {
            // Must come first: it creates the grid and hooks InitializeLayout and InitializeRow,
            // which then run when the data source is set below, and the row handler needs
            // btnActionLegend to exist already.
            InitializeComponent();
            // Notes and the view share one list, so removing from Notes and then calling
            // UpdateView keeps the grid in step without reloading.
            Grid.DataSource = view = new BindingListView<PortalSheepNote>(
                Notes = PortalSheepNoteFactory.LoadAll());
        }

        #endregion

        #region Properties

        public List<PortalSheepNote> Notes { get; set; }

        /// <summary>
        /// Exposes the private grid to the base panel's members.
        /// </summary>
        public override PhsGrid Grid => grid;

        #endregion

        #region Event Handlers

        /// <summary>
        /// Runs when the grid lays out its band, so column order, widths, captions, the location
        /// value list and the draw filter are all set here rather than per row.
        /// </summary>
        private void grid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];

            e.Layout.UseFixedHeaders = true;
            e.Layout.Override.FixedHeaderIndicator = FixedHeaderIndicator.Button;

            // Unbound column that only carries a background colour; it has no value in
            // PortalSheepNote and is filled in grid_InitializeRow.
            var column = band.Columns.Add("ActionStatusClr");
            column.Header.Fixed = true;
            column.Header.Caption = string.Empty;
            column.StaticWidth(30);

            // ActionStatusClr comes first and is the only fixed header, so the colour stays
            // visible when the grid scrolls sideways.
            band.ColumnsShowInOrder("ActionStatusClr", "TimeStamp", "AnimalEartag", "NoteLocation", "NoteMessage");
            band.Columns["TimeStamp"].StaticWidth(120);
            band.Columns["AnimalEartag"].StaticWidth(140);
            band.Columns["NoteLocation"].StaticWidth(140);

            // The blank entry lets a note with no location show an empty cell.
            band.Columns["NoteLocation"].ValueList = ValueLists.LocationFullValueList.Populate(" ");
            band.Columns["TimeStamp"].Header.Caption = "Date";
            band.Columns["AnimalEartag"].Header.Caption = "Eartag";
            band.Columns["NoteLocation"].Header.Caption = "Location";
            band.Columns["NoteMessage"].Header.Caption = "Note";
            // Shows day, month and year only, hiding the time part of TimeStamp.
            band.Columns["TimeStamp"].Format = "dd/MM/yyyy";

            // Keeps the note column at least 180 pixels wide when the autofit style below resizes
            // columns to fill the grid.
            band.Columns["NoteMessage"].MinWidth = 180;

            // Stops the selection highlight painting over the status colour, which would otherwise
            // hide it on selected rows.
            grid.DrawFilter = new UltraCellNoHighlight("ActionStatusClr");
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            e.Layout.ViewStyle = ViewStyle.SingleBand;

            // The filter strip is bound here rather than in the designer because the grid's band
            // only exists once the layout has been initialised.
            ftrNote.Grid = grid;
        }

        private void grid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Runs for every row on load and again on each FireInitializeRow refresh, so a changed
            // ActionCount or legend colour only shows after such a refresh.
            e.Row.Cells["ActionStatusClr"].Appearance.BackColor = btnActionLegend.GetColour(
                ((PortalSheepNote) e.Row.ListObject).ActionCount);
        }

        /// <summary>
        /// Only a right-click changes selection here, and only when it lands on a row; a
        /// right-click on a header or empty space leaves the selection as it is.
        /// </summary>
        private void grid_MouseUp(object sender, MouseEventArgs e)
        {
            var grid = (CyvirenGrid) sender;

            if (e.Button != MouseButtons.Right)
                return;

            // Hit-tests the layout at the pointer and walks up to the row that owns that element;
            // the result is null when the point is not on any row.
            var row = grid.DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y))
                ?.GetContext(typeof(UltraGridRow)) as UltraGridRow;

            if (row == null)
                return;

            // Right-clicking a row already in the selection keeps the multi-row selection, so the
            // context menu acts on all of it; right-clicking any other row selects only that row.
            if (!row.Selected)
                grid.Selected.Rows.Clear();
            row.Selected = true;
            grid.ActiveRow = row;
        }

        private void ftrNote_FilterChanged(object sender, FilterChangeEventArgs e)
        {
            view.Filter = e.FilterString;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Appends each selected note's text to its matched animal's notes and raises the note's
        /// ActionCount. Read-only users and an empty selection return with no message. Example:
        /// with three rows selected and FindNotes matching two animals, two notes are appended, the
        /// message reports 2, and all three rows are repainted.
        /// </summary>
        private void AppendToNotes()
        {
            if (Authentication.IsReadOnly())
                return;
            if (grid.Selected.Rows.Count == 0)
                return;

            // The row list is kept so the same rows can be repainted after the commit.
            var rows = grid.Selected.Rows.OfType<UltraGridRow>().ToList();
            var portalNotes = rows.Select(item => (PortalSheepNote) item.ListObject).ToList();

            // Returns false when the notes cannot be matched to animals, and nothing is then
            // written; animals may hold fewer entries than the selected rows.
            if (!PortalSheepFind.FindNotes(portalNotes, out var animals))
                return;

            using (var conn = Farm.Connection.DbConnection)
            {
                conn.Open(true);
                // Each append and ActionCount update runs inside one transaction, so an exception
                // before Commit leaves none of the notes appended.
                foreach (var tuple in animals)
                {
                    var portalNote = tuple.Note;
                    tuple.Animal.AppendNotes(portalNote.NoteMessage, true);
                    // Raising ActionCount moves the note to the next legend colour; the rows are
                    // repainted below only after the commit has succeeded.
                    portalNote.ActionCount++;
                    portalNote.Update();
                }
                conn.Commit();
            }

            // Re-runs grid_InitializeRow for each selected row so its status cell takes the colour
            // for the raised ActionCount.
            foreach (var row in rows)
                row.Refresh(RefreshRow.FireInitializeRow);

            CyvirenMessageDialog.Show("Append To Notes",
                $"The {animals.Count} selected portal notes have been<br/>appended to the animal's notes",
                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Deletes the selected notes after a Yes answer, then drops them from the shared list and
        /// refreshes the view and the host's counters. Any answer other than Yes returns before the
        /// database is touched. Example: with two rows selected, both the prompt and the final
        /// message report 2.
        /// </summary>
        private void RemoveSelected()
        {
            // No read-only or empty-selection check here; with nothing selected the prompt asks
            // about 0 notes.
            var portalNotes = grid.Selected.Rows.OfType<UltraGridRow>()
                .Select(item => (PortalSheepNote) item.ListObject).ToList();

            if (CyvirenMessageDialog.Show("Remove Note",
                    $"Are you sure you want to remove the {portalNotes.Count} selected note{portalNotes.Count.PluralSuffix()}?",
                    MessageBoxButtons.YesNo, CyvirenMessageBoxIcon.Question)
                != DialogResult.Yes)
                return;

            using (var conn = Farm.Connection.DbConnection)
            {
                conn.Open(true);
                foreach (var item in portalNotes)
                {
                    item.DeleteAndUpdate();
                    // Notes is the view's source list, so the row stays visible until UpdateView
                    // runs after the commit.
                    Notes.Remove(item);
                }

                conn.Commit();
            }

            // Runs after the using block, so the view re-reads Notes only once every deletion has
            // been committed.
            UpdateView();
            // Lets the host refresh its counts now that notes have been removed.
            OnRefreshCounters(EventArgs.Empty);

            CyvirenMessageDialog.Show("Remove Note",
                $"Removed {portalNotes.Count} note{portalNotes.Count.PluralSuffix()}",
                MessageBoxButtons.OK, CyvirenMessageBoxIcon.Information);
        }
        
        /// <summary>
        /// Dispatches on the tool key; keys with no case, such as the Events and GridMenu popup
        /// menus themselves, do nothing.
        /// </summary>
        private void ToolbarsManager_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "AppendToNotes":
                    AppendToNotes();
                    break;
                case "EditAnimal":
                    EditAnimal();
                    break;
                case "AddPurchase":
                    AddPurchase();
                    break;
                case "AddMovement":
                    AddMovement();
                    break;
                case "AddRetain":
                    AddRetain();
                    break;
                case "AddSale":
                    AddSale();
                    break;
                case "AddDeath":
                    AddDeath();
                    break;
                // AddDeath2 runs the same action as AddDeath.
                case "AddDeath2":
                    AddDeath();
                    break;
                case "AddMissing":
                    AddMissing();
                    break;
                case "AddFound":
                    AddFound();
                    break;
                case "AddTagging":
                    AddTagging();
                    break;
                case "AddTagReplacement":
                    AddTagReplacement();
                    break;
                case "AddTreatment":
                    AddTreatment();
                    break;
                case "AddWeigh":
                    AddWeigh();
                    break;
                case "AddScan":
                    AddScan();
                    break;
                case "AddBodyCondition":
                    AddBodyCondition();
                    break;
                case "RemoveSelected":
                    RemoveSelected();
                    break;
            }
        }

        #endregion

        #region Interface

        /// <summary>
        /// Print, export and select-all each act on this panel's whole grid.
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

        /// <summary>
        /// Reloads the legend colours before the refresh so grid_InitializeRow reads the new ones.
        /// </summary>
        public override void RefreshActionColours()
        {
            btnActionLegend.RefreshColours();
            // Repaints every row with the newly loaded legend colours; the colours are not stored
            // in the cells.
            grid.Rows.Refresh(RefreshRow.FireInitializeRow);
        }

        private void btnActionLegend_ColoursChanged(object sender, EventArgs e)
        {
            // Forwards a legend change to the host, which can then call RefreshActionColours on
            // every panel.
            OnActionColoursChanged(e);
        }

        /// <summary>
        /// Makes the view re-read Notes, for example after RemoveSelected has taken items out of
        /// it.
        /// </summary>
        public override void UpdateView()
        {
            view.UpdateView();
        }

        #endregion

        #region Component Designer

        /// <summary>
        /// components holds the toolbars manager and the legend button, both created with it below;
        /// the child controls are disposed by the base call.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the header label, filter strip, grid and toolbars manager. Tools are created
        /// twice per key: those added to ToolbarsManager.Tools carry the captions, and the
        /// instances placed in the GridMenu and Events menus share those properties by key.
        /// GridMenu holds Append to Notes, View/Edit Animal, the Events submenu and Remove
        /// Selected, and is attached to the grid as its context menu. The four dock areas start at
        /// zero thickness, and no toolbar is added to them here.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var appearance1 = new Infragistics.Win.Appearance();
            var appearance2 = new Infragistics.Win.Appearance();
            var appearance3 = new Infragistics.Win.Appearance();
            var appearance4 = new Infragistics.Win.Appearance();
            var popupMenuTool1 = new PopupMenuTool("Events");
            var buttonTool1 = new ButtonTool("AddPurchase");
            var buttonTool2 = new ButtonTool("AddMovement");
            var buttonTool3 = new ButtonTool("AddRetain");
            var buttonTool4 = new ButtonTool("AddSale");
            var buttonTool5 = new ButtonTool("AddDeath");
            var buttonTool6 = new ButtonTool("AddMissing");
            var buttonTool7 = new ButtonTool("AddFound");
            var buttonTool8 = new ButtonTool("AddTagging");
            var buttonTool9 = new ButtonTool("AddTagReplacement");
            var buttonTool10 = new ButtonTool("AddTreatment");
            var buttonTool11 = new ButtonTool("AddWeigh");
            var buttonTool12 = new ButtonTool("AddScan");
            var buttonTool13 = new ButtonTool("AddBodyCondition");
            var buttonTool14 = new ButtonTool("AddSale");
            var buttonTool15 = new ButtonTool("AddMovement");
            var buttonTool16 = new ButtonTool("AddTreatment");
            var buttonTool17 = new ButtonTool("AddWeigh");
            var buttonTool18 = new ButtonTool("AddDeath");
            var buttonTool19 = new ButtonTool("RemoveSelected");
            var popupMenuTool2 = new PopupMenuTool("GridMenu");
            var buttonTool20 = new ButtonTool("AppendToNotes");
            var buttonTool21 = new ButtonTool("EditAnimal");
            var popupMenuTool3 = new PopupMenuTool("Events");
            var buttonTool22 = new ButtonTool("RemoveSelected");
            var buttonTool23 = new ButtonTool("AddBodyCondition");
            var buttonTool24 = new ButtonTool("AddRetain");
            var buttonTool25 = new ButtonTool("AddMissing");
            var buttonTool26 = new ButtonTool("AddFound");
            var buttonTool27 = new ButtonTool("AddTagging");
            var buttonTool28 = new ButtonTool("AddTagReplacement");
            var buttonTool29 = new ButtonTool("AddScan");
            var buttonTool30 = new ButtonTool("AddPurchase");
            var buttonTool31 = new ButtonTool("AppendToNotes");
            var buttonTool32 = new ButtonTool("EditAnimal");
            grid = new PhsGrid();
            ftrNote = new Strip();
            ultraFormattedLinkLabel3 = new UltraFormattedLinkLabel();
            ToolbarsManager = new UltraToolbarsManager(components);
            _SubForm_Toolbars_Dock_Area_Top = new UltraToolbarsDockArea();
            _SubForm_Toolbars_Dock_Area_Bottom = new UltraToolbarsDockArea();
            _SubForm_Toolbars_Dock_Area_Left = new UltraToolbarsDockArea();
            _SubForm_Toolbars_Dock_Area_Right = new UltraToolbarsDockArea();
            btnActionLegend = new ActionLegendButton(components);
            ((System.ComponentModel.ISupportInitialize) grid).BeginInit();
            ((System.ComponentModel.ISupportInitialize) ToolbarsManager).BeginInit();
            SuspendLayout();
            // 
            // grid
            // 
            ToolbarsManager.SetContextMenuUltra(grid, "GridMenu");
            grid.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            appearance1.BackColor = SystemColors.ActiveBorder;
            appearance1.BackColor2 = SystemColors.ControlDark;
            appearance1.BackGradientStyle = GradientStyle.Vertical;
            appearance1.BorderColor = SystemColors.Window;
            grid.DisplayLayout.GroupByBox.Appearance = appearance1;
            appearance2.ForeColor = SystemColors.GrayText;
            grid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
            grid.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            appearance3.BackColor = SystemColors.ControlLightLight;
            appearance3.BackColor2 = SystemColors.Control;
            appearance3.BackGradientStyle = GradientStyle.Horizontal;
            appearance3.ForeColor = SystemColors.GrayText;
            grid.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
            grid.DisplayLayout.MaxColScrollRegions = 1;
            grid.DisplayLayout.MaxRowScrollRegions = 1;
            grid.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
            grid.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            grid.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            grid.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            grid.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            grid.Dock = DockStyle.Fill;
            grid.LayoutName = null;
            grid.Location = new Point(0, 54);
            grid.Name = "grid";
            grid.CyvirenLayout = null;
            grid.Size = new Size(976, 552);
            grid.TabIndex = 127;
            grid.Text = "grid1";
            grid.InitializeLayout += grid_InitializeLayout;
            grid.InitializeRow += grid_InitializeRow;
            grid.MouseUp += grid_MouseUp;
            // 
            // ftrNote
            // 
            ftrNote.BackColor = Color.White;
            ftrNote.Dock = DockStyle.Top;
            ftrNote.FixedFilter = "";
            ftrNote.Location = new Point(0, 32);
            ftrNote.Name = "ftrNote";
            ftrNote.Size = new Size(976, 22);
            ftrNote.TabIndex = 128;
            ftrNote.FilterChanged += ftrNote_FilterChanged;
            // 
            // ultraFormattedLinkLabel3
            // 
            appearance4.FontData.Name = "Arial";
            ultraFormattedLinkLabel3.Appearance = appearance4;
            ultraFormattedLinkLabel3.Dock = DockStyle.Top;
            ultraFormattedLinkLabel3.Location = new Point(0, 0);
            ultraFormattedLinkLabel3.Name = "ultraFormattedLinkLabel3";
            ultraFormattedLinkLabel3.Padding = new Size(15, 0);
            ultraFormattedLinkLabel3.Size = new Size(976, 32);
            ultraFormattedLinkLabel3.StyleSetName = "ListingHeader";
            ultraFormattedLinkLabel3.TabIndex = 129;
            ultraFormattedLinkLabel3.TabStop = true;
            ultraFormattedLinkLabel3.Value = "<span style=\"font-family:Arial; font-weight:normal; font-size:12pt;\">Notes</span>";
            // 
            // ToolbarsManager
            // 
            ToolbarsManager.DesignerFlags = 0;
            ToolbarsManager.DockWithinContainer = this;
            ToolbarsManager.MdiMergeable = false;
            ToolbarsManager.ShowFullMenusDelay = 500;
            popupMenuTool1.SharedPropsInternal.Caption = "Events";
            popupMenuTool1.Tools.AddRange(new ToolBase[]
            {
                buttonTool1, buttonTool2, buttonTool3, buttonTool4, buttonTool5, buttonTool6, buttonTool7,
                buttonTool8, buttonTool9, buttonTool10, buttonTool11, buttonTool12, buttonTool13
            });
            buttonTool14.SharedPropsInternal.Caption = "Sale...";
            buttonTool15.SharedPropsInternal.Caption = "Movement...";
            buttonTool16.SharedPropsInternal.Caption = "Treatment...";
            buttonTool17.SharedPropsInternal.Caption = "Weigh...";
            buttonTool18.SharedPropsInternal.Caption = "Death...";
            buttonTool19.SharedPropsInternal.Caption = "Remove Selected...";
            popupMenuTool2.SharedPropsInternal.Caption = "GridMenu";
            buttonTool21.InstanceProps.IsFirstInGroup = true;
            popupMenuTool3.InstanceProps.IsFirstInGroup = true;
            buttonTool22.InstanceProps.IsFirstInGroup = true;
            popupMenuTool2.Tools.AddRange(new ToolBase[] { buttonTool20, buttonTool21, popupMenuTool3, buttonTool22 });
            buttonTool23.SharedPropsInternal.Caption = "Body Condition Score...";
            buttonTool24.SharedPropsInternal.Caption = "Retained...";
            buttonTool25.SharedPropsInternal.Caption = "Missing...";
            buttonTool26.SharedPropsInternal.Caption = "Found...";
            buttonTool27.SharedPropsInternal.Caption = "Tagging...";
            buttonTool28.SharedPropsInternal.Caption = "Tag Replacement...";
            buttonTool29.SharedPropsInternal.Caption = "Scan...";
            buttonTool30.SharedPropsInternal.Caption = "Purchase...";
            buttonTool31.SharedPropsInternal.Caption = "Append to Notes...";
            buttonTool32.SharedPropsInternal.Caption = "View/Edit Animal...";
            ToolbarsManager.Tools.AddRange(new ToolBase[]
            {
                popupMenuTool1, buttonTool14, buttonTool15, buttonTool16, buttonTool17, buttonTool18, buttonTool19,
                popupMenuTool2, buttonTool23, buttonTool24, buttonTool25, buttonTool26, buttonTool27, buttonTool28,
                buttonTool29, buttonTool30, buttonTool31, buttonTool32
            });
            ToolbarsManager.ToolClick += ToolbarsManager_ToolClick;
            // 
            // _SubForm_Toolbars_Dock_Area_Top
            // 
            _SubForm_Toolbars_Dock_Area_Top.AccessibleRole = AccessibleRole.Grouping;
            _SubForm_Toolbars_Dock_Area_Top.BackColor = SystemColors.Control;
            _SubForm_Toolbars_Dock_Area_Top.DockedPosition = DockedPosition.Top;
            _SubForm_Toolbars_Dock_Area_Top.ForeColor = SystemColors.ControlText;
            _SubForm_Toolbars_Dock_Area_Top.Location = new Point(0, 0);
            _SubForm_Toolbars_Dock_Area_Top.Name = "_SubForm_Toolbars_Dock_Area_Top";
            _SubForm_Toolbars_Dock_Area_Top.Size = new Size(976, 0);
            _SubForm_Toolbars_Dock_Area_Top.ToolbarsManager = ToolbarsManager;
            // 
            // _SubForm_Toolbars_Dock_Area_Bottom
            // 
            _SubForm_Toolbars_Dock_Area_Bottom.AccessibleRole = AccessibleRole.Grouping;
            _SubForm_Toolbars_Dock_Area_Bottom.BackColor = SystemColors.Control;
            _SubForm_Toolbars_Dock_Area_Bottom.DockedPosition = DockedPosition.Bottom;
            _SubForm_Toolbars_Dock_Area_Bottom.ForeColor = SystemColors.ControlText;
            _SubForm_Toolbars_Dock_Area_Bottom.Location = new Point(0, 606);
            _SubForm_Toolbars_Dock_Area_Bottom.Name = "_SubForm_Toolbars_Dock_Area_Bottom";
            _SubForm_Toolbars_Dock_Area_Bottom.Size = new Size(976, 0);
            _SubForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = ToolbarsManager;
            // 
            // _SubForm_Toolbars_Dock_Area_Left
            // 
            _SubForm_Toolbars_Dock_Area_Left.AccessibleRole = AccessibleRole.Grouping;
            _SubForm_Toolbars_Dock_Area_Left.BackColor = SystemColors.Control;
            _SubForm_Toolbars_Dock_Area_Left.DockedPosition = DockedPosition.Left;
            _SubForm_Toolbars_Dock_Area_Left.ForeColor = SystemColors.ControlText;
            _SubForm_Toolbars_Dock_Area_Left.Location = new Point(0, 0);
            _SubForm_Toolbars_Dock_Area_Left.Name = "_SubForm_Toolbars_Dock_Area_Left";
            _SubForm_Toolbars_Dock_Area_Left.Size = new Size(0, 606);
            _SubForm_Toolbars_Dock_Area_Left.ToolbarsManager = ToolbarsManager;
            // 
            // _SubForm_Toolbars_Dock_Area_Right
            // 
            _SubForm_Toolbars_Dock_Area_Right.AccessibleRole = AccessibleRole.Grouping;
            _SubForm_Toolbars_Dock_Area_Right.BackColor = SystemColors.Control;
            _SubForm_Toolbars_Dock_Area_Right.DockedPosition = DockedPosition.Right;
            _SubForm_Toolbars_Dock_Area_Right.ForeColor = SystemColors.ControlText;
            _SubForm_Toolbars_Dock_Area_Right.Location = new Point(976, 0);
            _SubForm_Toolbars_Dock_Area_Right.Name = "_SubForm_Toolbars_Dock_Area_Right";
            _SubForm_Toolbars_Dock_Area_Right.Size = new Size(0, 606);
            _SubForm_Toolbars_Dock_Area_Right.ToolbarsManager = ToolbarsManager;
            // 
            // btnActionLegend
            // 
            btnActionLegend.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnActionLegend.Location = new Point(944, 0);
            btnActionLegend.Name = "btnActionLegend";
            btnActionLegend.Size = new Size(32, 32);
            btnActionLegend.TabIndex = 146;
            btnActionLegend.ColoursChanged += btnActionLegend_ColoursChanged;
            // 
            // pnlPortalNote
            // 
            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(btnActionLegend);
            Controls.Add(grid);
            Controls.Add(ftrNote);
            Controls.Add(ultraFormattedLinkLabel3);
            Controls.Add(_SubForm_Toolbars_Dock_Area_Left);
            Controls.Add(_SubForm_Toolbars_Dock_Area_Right);
            Controls.Add(_SubForm_Toolbars_Dock_Area_Bottom);
            Controls.Add(_SubForm_Toolbars_Dock_Area_Top);
            Name = "pnlPortalNote";
            Size = new Size(976, 606);
            ((System.ComponentModel.ISupportInitialize) grid).EndInit();
            ((System.ComponentModel.ISupportInitialize) ToolbarsManager).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
