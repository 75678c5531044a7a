/*
 * Shows the saved searches stored under one prefix and lets the user load one of them into
 * Selected or delete some of them. The constructor builds the controls, stores the prefix, then
 * Preparation binds the grid to a BindingListView built from SearchCriteria.LoadPrefixList. The
 * filter strip, grid events and toolbar tools (buttons and right-click menu) all route into
 * LoadSearch, DeleteSearch and SelectReport. Deletion is confirmed through frmDeleteSearch before
 * rows leave the bound list, and each row's displayed name is its Key with the prefix and one
 * following character removed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Concurrent;
using ValraLin.Data.Search;
using ValraLin.Data;
using ValraLin.Grid;
using ValraLin.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using ValraLin.Data.Layout;
using ValraLin.Data.Binding;
using Infragistics.Win.UltraWinToolbars;

namespace ValraLin.Search
{
    /// <summary>
    /// Form that allows a user to load and delete <see cref="SearchCriteria"/> objects.
    /// </summary>
    /// <remarks>These must be used within a using block.
    /// The search prefix is passed to the constructor.</remarks>
    /// <example><c>var frm = new frmLoadSearch(LAB_SPECIMEN.PREFIX);
    /// if (frm.ShowDialog() == DialogResult.OK) {
    ///     var crit = frm.Selected;
    ///     // load search objects
    /// }</c>
    /// </example>
	public class frmLoadSearch : EditForm
    {
        /// <summary>
        /// Disallow creation from no prefix or via designer
        /// </summary>
        protected frmLoadSearch() : this("") { }

        /// <summary>
        /// Instance a new dialog based on a specific form that the saved search schema applies to
        /// </summary>
        /// <param name="searchPrefix">The prefix used to store the searches against (typically the form's
        /// primary class's PREFIX) static property.</param>
        public frmLoadSearch(string searchPrefix)
        {
            // Order matters: the controls must exist before Preparation sets
            // gridSearch.DataSource, and searchPrefix must be set first because both
            // LoadPrefixList and gridSearch_InitializeRow read it.
            InitializeComponent();
            this.searchPrefix = searchPrefix;
            Preparation();
        }

        /// <summary>
        /// The prefix the searches are stored against
        /// </summary>
        protected string searchPrefix;

        /// <summary>
        /// Set to the actual SearchCriteria object re-loaded when OK is pressed
        /// </summary>
        public SearchCriteria Selected { get; private set; }

        /// <summary>
        /// Load the object based on the row that is selected
        /// </summary>
        /// <returns></returns>
        protected virtual SearchCriteria SelectedObject()
        {
            // Returns null unless exactly one row is selected; unlike LoadSearch it neither sets
            // Selected nor closes the dialog.
            if (gridSearch.Selected.Rows.Count != 1) return null;
            return SearchCriteria.Load((LayoutManager)((UltraGridRow)(gridSearch.Selected.Rows[0])).ListObject);
        }
        /// <summary>
        /// Preparation routines
        /// </summary>
        protected void Preparation()
        {
            SetHeader("Load Search");
            // Under the designer this returns before touching the store, so the grid gets no data
            // source there, though the header is still set.
            if (DesignMode || LicenseManager.UsageMode == LicenseUsageMode.Designtime) return;
            // The same view is kept in searchs so later removals and Filter changes on it show up
            // in the grid.
            gridSearch.DataSource = searchs = new BindingListView<LayoutManager>(SearchCriteria.LoadPrefixList(searchPrefix));
        }
        protected BindingListView<LayoutManager> searchs;
        
        /// <summary>
        /// Takes the selected item, loads the search object, and dumps it to <see cref="Selected"/>, marking the DialogResult
        /// as OK.
        /// </summary>
        protected virtual void LoadSearch()
        {
            // With zero or several rows selected nothing happens, the dialog stays open and
            // Selected keeps its previous value, null at first.
            if (gridSearch.Selected.Rows.Count != 1) return;
            Selected = SearchCriteria.Load((LayoutManager)((UltraGridRow)(gridSearch.Selected.Rows[0])).ListObject);
            // Setting DialogResult closes the modal dialog, so the caller reads Selected once
            // ShowDialog returns OK.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Deletes the selected searches
        /// </summary>
        protected virtual void DeleteSearch()
        {
            // Gathers the LayoutManager behind every selected row and passes them all to the
            // overload in one call.
            if (gridSearch.Selected.Rows.Count >0)
                DeleteSearch(gridSearch.Selected.Rows.OfType<UltraGridRow>().Select(item => (LayoutManager)item.ListObject).ToArray());
        }

        /// <summary>
        /// Deletes the search(es) passed in
        /// </summary>
        /// <param name="managers"></param>
        protected virtual void DeleteSearch(params LayoutManager[] managers)
        {
            // An empty array returns without showing the confirmation dialog.
            if (!managers.Any()) return;
            // The confirmation form gets its own list copy and the prefix; local rows are removed
            // only if it returns OK.
            using (var frm = new frmDeleteSearch(managers.ToList(), searchPrefix))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    foreach (var manager in managers.ToList()) // use ToList() to enumerate just the managers list, and not the original collection
                        searchs.List.Remove(manager);
                    // The view must be refreshed after editing its List so the grid drops the
                    // removed rows.
                    searchs.UpdateView();
                }
            }
        }

        /// <summary>
        /// Shows a form which allows a user to select the report they want to utilize
        /// </summary>
        protected virtual void SelectReport()
        {
            // nothing - meant to be overridden
        }

        /// <summary>
        /// Helper method to show or hide the choose report button
        /// </summary>
        /// <param name="show">True to show the button, False to hide it</param>
        protected void SelectReportVisibility(bool show)
        {
            // The key must match the "SelectReport" tool added in InitializeComponent, which
            // starts hidden, so overrides of SelectReport call this with true to expose the
            // button.
            Toolbars.Tools["SelectReport"].SharedProps.Visible = show;
        }

        /// <summary>
        /// Init the top-level band.
        /// </summary>
        /// <param name="sender">Event source</param>
        /// <param name="e">Event arguments</param>
        private void gridSearch_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];
            // Adds the Remove column, whose clicks gridSearch_ClickCell handles, plus an unbound
            // string column "FriendlyName" captioned "Name" that gridSearch_InitializeRow fills.
            band.AddColumnRemove();
            band.Columns.Add("FriendlyName", "Name").DataType = typeof(string);
            band.ColumnsShowInOrder("FriendlyName", "Remove");
            band.ViewOnly();
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            // RowSelect replaces the designer's EditAndSelectText so a click selects the whole row
            // instead of entering edit mode.
            e.Layout.Override.CellClickAction = CellClickAction.RowSelect;
            ftrSearch.Grid = gridSearch;
        }


        /// <summary>
        /// Read off the FriendlyName and add it as a column.
        /// </summary>
        /// <param name="sender">Event source</param>
        /// <param name="e">Event arguments</param>
        private void gridSearch_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Example: with prefix "LAB" and key "LAB.Specimens", Substring(4) shows "Specimens".
            // Keys shorter than the prefix plus one are shown as they are, a key exactly that long
            // shows an empty name, and the key is not checked to start with the prefix.
            var name = (string)(e.Row.GetCellValue("Key"));
            if (string.IsNullOrEmpty(name) || name.Length < searchPrefix.Length + 1)
                e.Row.Cells["FriendlyName"].Value = name;
            else
                e.Row.Cells["FriendlyName"].Value = name.Substring(searchPrefix.Length + 1);
        }
        /// <summary>
        /// If a row is double-clicked directly, it means that it should be loaded upon clicking OK.
        /// </summary>
        /// <param name="sender">Event source</param>
        /// <param name="e">Event arguments</param>
        private void gridSearch_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // Loads and closes at once, provided exactly one row is selected.
            LoadSearch();
        }

        /// <summary>
        /// Intercept the click of a cell, in case it is a Remove action (rather than only DoubleClick actions)
        /// </summary>
        /// <param name="sender">Event source</param>
        /// <param name="e">Event arguments</param>
        private void gridSearch_ClickCell(object sender, ClickCellEventArgs e)
        {
            // A Remove cell deletes only its own row, whatever else is selected.
            if (e.Cell.Column.Key == "Remove")
                DeleteSearch((LayoutManager)e.Cell.Row.ListObject);
        }

        /// <summary>
        /// Right-click selection handling so the "SearchMenu" context menu acts on the row under
        /// the pointer.
        /// </summary>
        private void gridSearch_MouseUp(object sender, MouseEventArgs e)
        {
            UltraGrid grid = (UltraGrid)sender;

            if (e.Button != System.Windows.Forms.MouseButtons.Right)
                return;

            // Retrieve the row under the mouse pointer.
            UltraGridRow row = (UltraGridRow)grid.DisplayLayout.UIElement.ElementFromPoint(new System.Drawing.Point(e.X, e.Y))?.GetContext(typeof(UltraGridRow));

            // If the row is not already selected, clear the selection
            if (row != null)
            {
                // An already selected row keeps the whole multi-selection, so Delete Search from
                // the menu still covers every selected row; otherwise the selection is replaced by
                // this row.
                if (!row.Selected) grid.Selected.Rows.Clear();
                row.Selected = true;
                grid.ActiveRow = row;
            }
        }

        private void ftrSearch_FilterChanged(object sender, Filter.FilterChangeEventArgs e)
        {
            // The strip's filter string goes straight to the view; its syntax is whatever
            // BindingListView.Filter accepts.
            searchs.Filter = e.FilterString;

        }

        private void Toolbars_ToolClick(object sender, ToolClickEventArgs e)
        {
            // The same keys serve the menu buttons and the top-level tools; other keys such as
            // "SearchMenu" fall to the default and do nothing.
            switch (e.Tool.Key)
            {
                case "LoadSearch":
                    LoadSearch();
                    break;
                case "DeleteSearch":
                    DeleteSearch();
                    break;
                case "SelectReport":
                    SelectReport();
                    break;
                default: return;
            }
        }

        #region Designer

        private ValraLin.Grid.CyvirenGrid gridSearch;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private ValraLin.Filter.Strip ftrSearch;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager Toolbars;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _EditForm_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _EditForm_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _EditForm_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _EditForm_Toolbars_Dock_Area_Top;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The components container owns Toolbars, so disposing it releases the toolbar manager
        /// with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the grid's right-click menu holds Load, Delete and Select Report, the
        /// last starting hidden and "Load Search..." drawn bold.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("SearchMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("LoadSearch");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteSearch");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SelectReport");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("LoadSearch");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteSearch");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SelectReport");
            this.gridSearch = new ValraLin.Grid.CyvirenGrid();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ftrSearch = new ValraLin.Filter.Strip();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.Toolbars = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._EditForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._EditForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._EditForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._EditForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSearch)).BeginInit();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Toolbars)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 447);
            this.pnlButtons.Size = new System.Drawing.Size(352, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // gridSearch
            // 
            this.Toolbars.SetContextMenuUltra(this.gridSearch, "SearchMenu");
            this.gridSearch.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.BorderColor = System.Drawing.SystemColors.Window;
            this.gridSearch.DisplayLayout.GroupByBox.Appearance = appearance3;
            appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridSearch.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
            this.gridSearch.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridSearch.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.gridSearch.DisplayLayout.MaxColScrollRegions = 1;
            this.gridSearch.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridSearch.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridSearch.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridSearch.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridSearch.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridSearch.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridSearch.LayoutName = null;
            this.gridSearch.Location = new System.Drawing.Point(0, 46);
            this.gridSearch.Name = "gridSearch";
            this.gridSearch.CyvirenLayout = null;
            this.gridSearch.Size = new System.Drawing.Size(352, 354);
            this.gridSearch.StyleSetName = "PrintScreen";
            this.gridSearch.TabIndex = 675;
            this.gridSearch.Text = "grid1";
            this.gridSearch.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridSearch_InitializeLayout);
            this.gridSearch.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridSearch_InitializeRow);
            this.gridSearch.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridSearch_ClickCell);
            this.gridSearch.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.gridSearch_DoubleClickRow);
            this.gridSearch.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gridSearch_MouseUp);
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.gridSearch);
            this.ultraPanel1.ClientArea.Controls.Add(this.ftrSearch);
            this.ultraPanel1.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.ultraPanel1.Location = new System.Drawing.Point(0, 48);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(352, 400);
            this.ultraPanel1.TabIndex = 678;
            // 
            // ftrSearch
            // 
            this.ftrSearch.BackColor = System.Drawing.Color.White;
            this.ftrSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.ftrSearch.FixedFilter = "";
            this.ftrSearch.Location = new System.Drawing.Point(0, 24);
            this.ftrSearch.Name = "ftrSearch";
            this.ftrSearch.Size = new System.Drawing.Size(352, 22);
            this.ftrSearch.TabIndex = 678;
            this.ftrSearch.FilterChanged += new ValraLin.Filter.FilterChangeEventHandler(this.ftrSearch_FilterChanged);
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.BottomLine = false;
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(352, 24);
            this.dialogSectionHeader3.TabIndex = 679;
            this.dialogSectionHeader3.Title = "Searches (Double click a row to load)";
            // 
            // Toolbars
            // 
            this.Toolbars.DesignerFlags = 1;
            this.Toolbars.DockWithinContainer = this;
            this.Toolbars.DockWithinContainerBaseType = typeof(ValraLin.Forms.EditForm);
            this.Toolbars.HideToolbars = true;
            this.Toolbars.ShowFullMenusDelay = 500;
            popupMenuTool1.SharedPropsInternal.Caption = "SearchMenu";
            buttonTool3.InstanceProps.IsFirstInGroup = true;
            popupMenuTool1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2,
            buttonTool3});
            appearance5.FontData.BoldAsString = "True";
            buttonTool7.SharedPropsInternal.AppearancesSmall.Appearance = appearance5;
            buttonTool7.SharedPropsInternal.Caption = "Load Search...";
            buttonTool4.SharedPropsInternal.Caption = "Delete Search...";
            buttonTool5.SharedPropsInternal.Caption = "Select Report...";
            buttonTool5.SharedPropsInternal.Visible = false;
            this.Toolbars.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool1,
            buttonTool7,
            buttonTool4,
            buttonTool5});
            this.Toolbars.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.Toolbars_ToolClick);
            // 
            // _EditForm_Toolbars_Dock_Area_Top
            // 
            this._EditForm_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._EditForm_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.White;
            this._EditForm_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._EditForm_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._EditForm_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._EditForm_Toolbars_Dock_Area_Top.Name = "_EditForm_Toolbars_Dock_Area_Top";
            this._EditForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(352, 0);
            this._EditForm_Toolbars_Dock_Area_Top.ToolbarsManager = this.Toolbars;
            // 
            // _EditForm_Toolbars_Dock_Area_Bottom
            // 
            this._EditForm_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._EditForm_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.White;
            this._EditForm_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._EditForm_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._EditForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 495);
            this._EditForm_Toolbars_Dock_Area_Bottom.Name = "_EditForm_Toolbars_Dock_Area_Bottom";
            this._EditForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(352, 0);
            this._EditForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.Toolbars;
            // 
            // _EditForm_Toolbars_Dock_Area_Left
            // 
            this._EditForm_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._EditForm_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.White;
            this._EditForm_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._EditForm_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._EditForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._EditForm_Toolbars_Dock_Area_Left.Name = "_EditForm_Toolbars_Dock_Area_Left";
            this._EditForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 495);
            this._EditForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.Toolbars;
            // 
            // _EditForm_Toolbars_Dock_Area_Right
            // 
            this._EditForm_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._EditForm_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.White;
            this._EditForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._EditForm_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._EditForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(352, 0);
            this._EditForm_Toolbars_Dock_Area_Right.Name = "_EditForm_Toolbars_Dock_Area_Right";
            this._EditForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 495);
            this._EditForm_Toolbars_Dock_Area_Right.ToolbarsManager = this.Toolbars;
            // 
            // frmLoadSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelText = "Close";
            this.ClientSize = new System.Drawing.Size(352, 495);
            this.Controls.Add(this.ultraPanel1);
            this.Controls.Add(this._EditForm_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._EditForm_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._EditForm_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._EditForm_Toolbars_Dock_Area_Top);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.None;
            this.Name = "frmLoadSearch";
            this.SaveText = "";
            this.Text = "Load Search";
            this.Theme = ValraLin.Data.Enums.Theme.PrintScreen;
            this.Controls.SetChildIndex(this._EditForm_Toolbars_Dock_Area_Top, 0);
            this.Controls.SetChildIndex(this._EditForm_Toolbars_Dock_Area_Bottom, 0);
            this.Controls.SetChildIndex(this._EditForm_Toolbars_Dock_Area_Right, 0);
            this.Controls.SetChildIndex(this._EditForm_Toolbars_Dock_Area_Left, 0);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.ultraPanel1, 0);
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridSearch)).EndInit();
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Toolbars)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion Designer
    }
}
