/*
 * Lists portal cattle notes in a filterable grid, colours each row by its action count, and acts
 * on selected rows from a right-click menu. The constructor loads every note into Notes and wraps
 * that same list in a BindingListView bound to the grid. So changes made through Notes appear only
 * after UpdateView re-evaluates the view. Layout and row events shape the columns and colours, the
 * filter strip passes its filter string to the view, and toolbar clicks dispatch to append, remove
 * and the event-entry actions. Both persisting actions open one connection, change each note, then
 * commit once.
 */
using System.Linq;
using ValraLin;
using ValraLin.Data;

namespace RalveLia.Cattle.Portal
{
    public class pnlPortalNote : pnlPortal
    {
        #region Fields

        /// <summary>
        /// Sits between Notes and the grid: ftrNote's filter string is applied here, and UpdateView
        /// re-reads Notes through it.
        /// </summary>
        private readonly ValraLin.Data.Binding.BindingListView<RalveLia.Data.Portal.PortalCattleNote> view;
        private System.ComponentModel.IContainer components;
        private ValraLin.Grid.CyvirenGrid grid;
        protected ValraLin.Filter.Strip ftrNote;
        protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel3;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ToolbarsManager;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Top;
        private RalveLia.Common.Controls.ActionLegendButton btnActionLegend;

        #endregion

        #region Constructor

        public pnlPortalNote()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();

            // Notes is assigned inside the expression, so the view and the property hold the same
            // list object; assigning a new list to Notes later would leave the view on the old
            // one.
            grid.DataSource = view = new ValraLin.Data.Binding.BindingListView<RalveLia.Data.Portal.PortalCattleNote>(Notes = RalveLia.Data.Portal.PortalCattleNoteFactory.LoadAll());
        }

        #endregion

        #region Properties

        public System.Collections.Generic.List<RalveLia.Data.Portal.PortalCattleNote> Notes
        {
            get;
            set;
        }

        /// <summary>
        /// Overridden to hand back this panel's own grid instance.
        /// </summary>
        public override ValraLin.Grid.CyvirenGrid Grid
        {
            get
            {
                return grid;
            }
        }

        #endregion

        #region Methods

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
        /// Reloads the legend colours, then re-fires InitializeRow for every row so
        /// grid_InitializeRow repaints each colour cell with the new palette.
        /// </summary>
        public override void RefreshActionColours()
        {
            btnActionLegend.RefreshColours();
            grid.Rows.Refresh(Infragistics.Win.UltraWinGrid.RefreshRow.FireInitializeRow);
        }

        public override void UpdateView()
        {
            view.UpdateView();
        }

        /// <summary>
        /// Matches notes to the animal by eartag, not by object reference, so each note with that
        /// eartag is repointed to the edited Animal instance; for example, two notes for one eartag
        /// both receive it. The view is then refreshed.
        /// </summary>
        public override void AnimalEdited(RalveLia.Data.Cattle.Animal animal)
        {
            foreach (RalveLia.Data.Portal.PortalCattleNote portalCattleNote in from item in Notes
                                                                                  where item.AnimalEartag == animal.Eartag
                                                                                  select item)
            {
                portalCattleNote.Animal = animal;
            }

            UpdateView();
        }

        /// <summary>
        /// Matching notes stay in Notes and in the grid; only their Animal reference is cleared.
        /// </summary>
        public override void AnimalDeleted(RalveLia.Data.Cattle.Animal animal)
        {
            foreach (RalveLia.Data.Portal.PortalCattleNote portalCattleNote in from item in Notes
                                                                                  where item.AnimalEartag == animal.Eartag
                                                                                  select item)
            {
                portalCattleNote.Animal = null;
            }

            UpdateView();
        }
        #endregion

        #region Events

        /// <summary>
        /// Runs when the grid builds its layout: it adds the unbound colour column, orders, sizes
        /// and captions the bound columns, and attaches the filter strip to the grid.
        /// </summary>
        private void grid_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];

            e.Layout.UseFixedHeaders = true;
            e.Layout.Override.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.Button;

            #region Coloured Bar column

            // This key must match the one read in grid_InitializeRow and the one passed to the
            // draw filter below.
            var colourColumn = band.Columns.Add("ActionStatusClr");
            colourColumn.DataType = typeof(ValraLin.Data.EmptyType);

            // Fixed headers are switched on above, so this column stays pinned at the left when
            // the grid scrolls sideways.
            colourColumn.Header.Fixed = true;
            colourColumn.Header.Caption = string.Empty;
            colourColumn.StaticWidth(30);

            #endregion

            // Lists the columns in display order, with the colour bar first.
            band.ColumnsShowInOrder(
                "ActionStatusClr",
                "TimeStamp",
                "AnimalEartag",
                "NoteMessage");

            #region Explicit column sizes

            band.Columns["TimeStamp"].StaticWidth(120);
            band.Columns["AnimalEartag"].StaticWidth(140);

            #endregion

            #region Caption names

            band.Columns["TimeStamp"].Header.Caption = "Date";
            band.Columns["AnimalEartag"].Header.Caption = "Eartag";
            band.Columns["NoteMessage"].Header.Caption = "Note";

            #endregion

            // Day-first date display, e.g. 07/03/2024 for 7 March.
            band.Columns["TimeStamp"].Format = "dd/MM/yyyy";

            grid.DrawFilter = new ValraLin.Controls.DrawFilters.UltraCellNoHighlight("ActionStatusClr");

            e.Layout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            e.Layout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            // The strip is linked to the grid here, once the grid's layout exists.
            ftrNote.Grid = grid;
        }

        private void grid_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
            // The colour comes from the legend by the note's ActionCount. AppendToNotes increments
            // that count and refreshes the row, so an appended note moves to the next colour.
            e.Row.Cells["ActionStatusClr"].Appearance.BackColor = btnActionLegend.GetColour(((RalveLia.Data.Portal.PortalCattleNote)e.Row.ListObject).ActionCount);
        }

        /// <summary>
        /// A right-click on an unselected row clears any other selection, so the context menu acts
        /// on that row alone. A right-click on an already selected row keeps the multi-row
        /// selection.
        /// </summary>
        private void grid_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            ValraLin.Grid.CyvirenGrid grid = (ValraLin.Grid.CyvirenGrid)sender;

            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                // The null-conditional handles clicks where no UI element is found; a click off
                // any row gives a null row, and the selection is left unchanged.
                Infragistics.Win.UltraWinGrid.UltraGridRow row = (Infragistics.Win.UltraWinGrid.UltraGridRow)grid.DisplayLayout.UIElement.ElementFromPoint(new System.Drawing.Point(e.X, e.Y))?.GetContext(typeof(Infragistics.Win.UltraWinGrid.UltraGridRow));

                if (row != null)
                {
                    if (row.Selected == false)
                    {
                        grid.Selected.Rows.Clear();
                    }

                    row.Selected = true;
                    grid.ActiveRow = row;
                }
            }
        }

        private void ftrNote_FilterChanged(object sender, ValraLin.Filter.FilterChangeEventArgs e)
        {
            view.Filter = e.FilterString;
        }

        /// <summary>
        /// Returns silently when the user is read-only, nothing is selected, or FindNotes returns
        /// false. Otherwise each note in the list FindNotes returns is appended to its animal's
        /// notes, has its ActionCount incremented, and is saved.
        /// </summary>
        private void AppendToNotes()
        {
            if (RalveLia.Common.Membership.Authentication.IsReadOnly())
            {
                return;
            }

            if (grid.Selected.Rows.Count == 0)
            {
                return;
            }

            System.Collections.Generic.List<Infragistics.Win.UltraWinGrid.UltraGridRow> rows = grid.Selected.Rows.OfType<Infragistics.Win.UltraWinGrid.UltraGridRow>().ToList<Infragistics.Win.UltraWinGrid.UltraGridRow>();
            System.Collections.Generic.List<RalveLia.Data.Portal.PortalCattleNote> animals;

            // FindNotes may return fewer notes than were selected. The closing message counts the
            // returned list, so 3 selected rows with 2 returned notes report 2.
            if (PortalCattleFind.FindNotes(rows.Select(item => (RalveLia.Data.Portal.PortalCattleNote)item.ListObject).ToList(), out animals) == false)
            {
                return;
            }

            // All updates share this connection, and Commit is reached only after the loop
            // finishes. An exception inside the loop skips the commit.
            using (ValraLin.Data.CyvirenConnection connection = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);

                foreach (RalveLia.Data.Portal.PortalCattleNote item in animals)
                {
                    item.Animal.AppendNotes(item.NoteMessage, true);
                    item.ActionCount++;
                    item.Update();
                }

                connection.Commit();
            }

            // Only the originally selected rows are refreshed, re-running grid_InitializeRow so
            // their colour reflects the new ActionCount.
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in rows)
            {
                row.Refresh(Infragistics.Win.UltraWinGrid.RefreshRow.FireInitializeRow);
            }

            ValraLin.CyvirenMessageDialog.Show("Append To Notes", string.Format("The {0} selected portal notes have been<br/>appended to the animal's notes", animals.Count), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
        }
        /// <summary>
        /// Asks for confirmation, showing the number of selected notes. On Yes, each note is
        /// deleted and taken out of Notes inside one committed connection. The view is then
        /// refreshed and the counters event is raised.
        /// </summary>
        private void RemoveSelected()
        {
            System.Collections.Generic.List<RalveLia.Data.Portal.PortalCattleNote> notes = grid.Selected.Rows.OfType<Infragistics.Win.UltraWinGrid.UltraGridRow>().Select(item => (RalveLia.Data.Portal.PortalCattleNote)item.ListObject).ToList();

            if (ValraLin.CyvirenMessageDialog.Show("Remove Note", string.Format("Are you sure you want to remove the {0} selected note{1}?", notes.Count, notes.Count.PluralSuffix()), System.Windows.Forms.MessageBoxButtons.YesNo, ValraLin.CyvirenMessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                using (ValraLin.Data.CyvirenConnection connection = RalveLia.Data.Db.Farm.Connection.DbConnection)
                {
                    connection.Open(true);

                    foreach (RalveLia.Data.Portal.PortalCattleNote item in notes)
                    {
                        item.DeleteAndUpdate();
                        // The note leaves the shared list here, but the grid still shows it until
                        // UpdateView runs after the commit.
                        Notes.Remove(item);
                    }

                    connection.Commit();
                }

                UpdateView();
                // Raised after the removal so listeners of this event can recount from the shorter
                // list.
                OnRefreshCounters(System.EventArgs.Empty);
                ValraLin.CyvirenMessageDialog.Show("Remove Note", string.Format("Removed {0} note{1}", notes.Count, notes.Count.PluralSuffix()), System.Windows.Forms.MessageBoxButtons.OK, ValraLin.CyvirenMessageBoxIcon.Tick);
            }
        }
        #endregion

        #region Window Controls Events

        /// <summary>
        /// Dispatches on the tool key, so each case string must equal a ButtonTool key created in
        /// InitializeComponent. Clicks on popup menu tools such as "Events" or "Reports" match no
        /// case and do nothing.
        /// </summary>
        private void ToolbarsManager_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                #region Grid Menu Items

                case "AppendToNotes":
                    AppendToNotes();
                    break;

                case "EditAnimal":
                    EditAnimal();
                    break;

                case "AddCalving":
                    AddCalving();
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

                case "AddBodyCondition":
                    AddBodyCondition();
                    break;

                case "PrintJobSheet":
                    PrintJobSheet();
                    break;

                case "RemoveSelected":
                    RemoveSelected();
                    break;

                #endregion
            }
        }

        #endregion

        #region Action Legend

        /// <summary>
        /// Re-raises the legend's colour change through OnActionColoursChanged with the same event
        /// args.
        /// </summary>
        private void btnActionLegend_ColoursChanged(object sender, System.EventArgs e)
        {
            OnActionColoursChanged(e);
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// ToolbarsManager and btnActionLegend were constructed with this.components, so disposing
        /// the container disposes them as well.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Each tool key is created twice. The copy in ToolbarsManager.Tools is the root tool whose
        /// SharedPropsInternal caption the menus show; the copies added to popup menus are placed
        /// instances. SetContextMenuUltra attaches "GridMenu" as the grid's right-click menu, which
        /// grid_MouseUp prepares by fixing the selection first.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Events");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddMovement");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSale");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddDeath");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddService");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddNourish");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddWeaning");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddThermo");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddTreatment");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddWeigh");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddCastration");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddTbTest");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddBodyCondition");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddService");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSale");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddMovement");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddNourish");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddWeaning");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddThermo");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddTreatment");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool20 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddWeigh");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool21 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddCastration");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool22 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddTbTest");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddDeath");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool24 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RemoveSelected");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("GridMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool25 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AppendToNotes");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool26 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditAnimal");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Events");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool4 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Reports");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool27 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RemoveSelected");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool5 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Reports");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool28 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintJobSheet");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool29 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintJobSheet");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool30 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AppendToNotes");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool31 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditAnimal");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool32 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddBodyCondition");
            this.grid = new ValraLin.Grid.CyvirenGrid();
            this.ftrNote = new ValraLin.Filter.Strip();
            this.ultraFormattedLinkLabel3 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.ToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._SubForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._SubForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._SubForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._SubForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.btnActionLegend = new RalveLia.Common.Controls.ActionLegendButton(this.components);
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
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.grid.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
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
            this.grid.CyvirenLayout = null;
            this.grid.Size = new System.Drawing.Size(976, 552);
            this.grid.TabIndex = 127;
            this.grid.Text = "grid1";
            this.grid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grid_InitializeLayout);
            this.grid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.grid_InitializeRow);
            this.grid.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grid_MouseUp);
            // 
            // ftrNote
            // 
            this.ftrNote.BackColor = System.Drawing.Color.White;
            this.ftrNote.Dock = System.Windows.Forms.DockStyle.Top;
            this.ftrNote.FixedFilter = "";
            this.ftrNote.Location = new System.Drawing.Point(0, 32);
            this.ftrNote.Name = "ftrNote";
            this.ftrNote.Size = new System.Drawing.Size(976, 22);
            this.ftrNote.TabIndex = 128;
            this.ftrNote.FilterChanged += new ValraLin.Filter.FilterChangeEventHandler(this.ftrNote_FilterChanged);
            // 
            // ultraFormattedLinkLabel3
            // 
            appearance4.FontData.Name = "Arial";
            this.ultraFormattedLinkLabel3.Appearance = appearance4;
            this.ultraFormattedLinkLabel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraFormattedLinkLabel3.Location = new System.Drawing.Point(0, 0);
            this.ultraFormattedLinkLabel3.Name = "ultraFormattedLinkLabel3";
            this.ultraFormattedLinkLabel3.Padding = new System.Drawing.Size(15, 0);
            this.ultraFormattedLinkLabel3.Size = new System.Drawing.Size(976, 32);
            this.ultraFormattedLinkLabel3.StyleSetName = "ListingHeader";
            this.ultraFormattedLinkLabel3.TabIndex = 129;
            this.ultraFormattedLinkLabel3.TabStop = true;
            this.ultraFormattedLinkLabel3.Value = "<span style=\"font-family:Arial; font-weight:normal; font-size:12pt;\">Notes</span>";
            // 
            // ToolbarsManager
            // 
            this.ToolbarsManager.DesignerFlags = 0;
            this.ToolbarsManager.DockWithinContainer = this;
            this.ToolbarsManager.MdiMergeable = false;
            this.ToolbarsManager.ShowFullMenusDelay = 500;
            popupMenuTool1.SharedPropsInternal.Caption = "Events";
            buttonTool4.InstanceProps.IsFirstInGroup = true;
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
            buttonTool12});
            buttonTool13.SharedPropsInternal.Caption = "Service...";
            buttonTool14.SharedPropsInternal.Caption = "Sale...";
            buttonTool15.SharedPropsInternal.Caption = "Movement...";
            buttonTool16.SharedPropsInternal.Caption = "Feed...";
            buttonTool17.SharedPropsInternal.Caption = "Weaning...";
            buttonTool18.SharedPropsInternal.Caption = "Temperature...";
            buttonTool19.SharedPropsInternal.Caption = "Treatment...";
            buttonTool20.SharedPropsInternal.Caption = "Weigh...";
            buttonTool21.SharedPropsInternal.Caption = "Castration...";
            buttonTool22.SharedPropsInternal.Caption = "TB Test...";
            buttonTool23.SharedPropsInternal.Caption = "Death...";
            buttonTool24.SharedPropsInternal.Caption = "Remove Selected...";
            popupMenuTool2.SharedPropsInternal.Caption = "GridMenu";
            buttonTool26.InstanceProps.IsFirstInGroup = true;
            popupMenuTool3.InstanceProps.IsFirstInGroup = true;
            buttonTool27.InstanceProps.IsFirstInGroup = true;
            popupMenuTool2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool25,
            buttonTool26,
            popupMenuTool3,
            popupMenuTool4,
            buttonTool27});
            popupMenuTool5.SharedPropsInternal.Caption = "Reports";
            popupMenuTool5.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool28});
            buttonTool29.SharedPropsInternal.Caption = "Job Sheet...";
            buttonTool30.SharedPropsInternal.Caption = "Append to Notes...";
            buttonTool31.SharedPropsInternal.Caption = "View/Edit Animal...";
            buttonTool32.SharedPropsInternal.Caption = "Body Condition Score...";
            this.ToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool1,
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
            popupMenuTool2,
            popupMenuTool5,
            buttonTool29,
            buttonTool30,
            buttonTool31,
            buttonTool32});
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
            this._SubForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(976, 0);
            this._SubForm_Toolbars_Dock_Area_Top.ToolbarsManager = this.ToolbarsManager;
            // 
            // _SubForm_Toolbars_Dock_Area_Bottom
            // 
            this._SubForm_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._SubForm_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._SubForm_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._SubForm_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._SubForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 606);
            this._SubForm_Toolbars_Dock_Area_Bottom.Name = "_SubForm_Toolbars_Dock_Area_Bottom";
            this._SubForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(976, 0);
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
            this._SubForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 606);
            this._SubForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.ToolbarsManager;
            // 
            // _SubForm_Toolbars_Dock_Area_Right
            // 
            this._SubForm_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._SubForm_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._SubForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._SubForm_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._SubForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(976, 0);
            this._SubForm_Toolbars_Dock_Area_Right.Name = "_SubForm_Toolbars_Dock_Area_Right";
            this._SubForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 606);
            this._SubForm_Toolbars_Dock_Area_Right.ToolbarsManager = this.ToolbarsManager;
            // 
            // btnActionLegend
            // 
            this.btnActionLegend.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnActionLegend.Location = new System.Drawing.Point(944, 0);
            this.btnActionLegend.Name = "btnActionLegend";
            this.btnActionLegend.Size = new System.Drawing.Size(32, 32);
            this.btnActionLegend.TabIndex = 146;
            this.btnActionLegend.ColoursChanged += new System.EventHandler(this.btnActionLegend_ColoursChanged);
            // 
            // pnlPortalNote
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.btnActionLegend);
            this.Controls.Add(this.grid);
            this.Controls.Add(this.ftrNote);
            this.Controls.Add(this.ultraFormattedLinkLabel3);
            this.Controls.Add(this._SubForm_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._SubForm_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._SubForm_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._SubForm_Toolbars_Dock_Area_Top);
            this.Name = "pnlPortalNote";
            this.Size = new System.Drawing.Size(976, 606);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
