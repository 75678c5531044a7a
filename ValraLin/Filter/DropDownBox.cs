/*
 * A WinForms filter cell that either picks one value from a value list or takes a wildcard pattern
 * and selects every list item whose display text matches it. The constructor fills a combo editor
 * from the ValueList, with a leading "(any)" entry whose data value is null. The inherited mode
 * field decides which of three overlapping controls is live: the combo, a label that shows the
 * chosen text while the mouse is elsewhere, or a text editor for the pattern. FilterString and
 * FilterState read the live control, and SetFilter restores mode and data. The toolbar context
 * menu switches mode or clears, and each change raises OnFilterChanged.
 */
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolbars;
using ValraLin.Data;
using ValraLin.Data.Filter;
using ValraLin.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace ValraLin.Filter
{
    public class DropDownBox : FilterControl
    {
        #region Fields

        private IContainer components;
        private UltraComboEditor ddList;
        private UltraLabel lblLostFocus;
        private UltraTextEditor txtFilter;
        private UltraToolbarsManager ToolbarsManager;
        private UltraToolbarsDockArea _Strip_Toolbars_Dock_Area_Left;
        private UltraToolbarsDockArea _Strip_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _Strip_Toolbars_Dock_Area_Bottom;
        private UltraToolbarsDockArea _Strip_Toolbars_Dock_Area_Top;

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="DropDownBox"/> class.
        /// </summary>
        public DropDownBox(string key, ValueList vList)
        {
            // Must run first, because ddList and the toolbar tools are created there.
            InitializeComponent();
            this.key = key;
            this.mode = FilterMode.ExactMatch;
            this.ddList.Items.Clear();
            // The null data value makes "(any)" mean no filter: FilterString returns an empty
            // string while it is selected.
            this.ddList.Items.Add(null, this.AnyText);
            foreach (ValueListItem item in vList.ValueListItems)
            {
                this.ddList.Items.Add(item.DataValue, item.DisplayText);
            }

            // Only a refreshable list pushes later changes; a plain ValueList needs RefreshList to
            // be called by the owner.
            ValueListRefreshable vlRefresh = vList as ValueListRefreshable;
            if (vlRefresh != null)
            {
                vlRefresh.ListRefreshed += this.vList_ListRefreshed;
            }

            this.ddList.SortStyle = ValueListSortStyle.Ascending;
        }

        /// <summary>
        /// Gets the text for the dropdown (any) item.
        /// </summary>
        /// <value>The any text.</value>
        private string AnyText => "(any)";

        #region Overrides of FilterControl

        /// <summary>
        /// Gets the filter string.
        /// </summary>
        /// <value>The filter string.</value>
        public override string FilterString
        {
            get
            {
                // Special case - FilterMode.ListContains
                // We need to find all ValueListItems which match our LIKE filter
                // Then, we need to substitute their DataValues into the <filter>^=(1,2,3) filter
                if (this.mode == FilterMode.ListContains)
                {
                    // The result is built from the typed pattern, not from the combo selection.
                    return this.ListFilterString();
                }

                if (this.ddList.Value == null)
                {
                    return string.Empty;
                }

                // For example, key "Status" with value 3 gives "Status=3".
                return this.key + "=" + this.ddList.Value;
            }
        }

        /// <summary>
        /// Builds the filter string for ListContains mode.
        /// </summary>
        /// <returns>System.String.</returns>
        private string ListFilterString()
        {
            // An empty pattern means no filter rather than a match on everything.
            if (this.txtFilter.Text.Empty())
            {
                return string.Empty;
            }

            StringBuilder sb = new StringBuilder();
            sb.Append("^");
            // Wrapping in stars makes the pattern match anywhere; "ab*c" becomes "*ab*c*" and then
            // "^.*ab.*c.*".
            string toFilter = "*" + this.txtFilter.Text + "*";
            for (int index = 0; index < toFilter.Length; ++index)
            {
                char ch = toFilter[index];
                // Both * and % act as wildcards.
                if (ch == '*' || ch == '%')
                {
                    sb.Append(".*");
                }
                else if (ch == '\\')
                {
                    sb.Append("\\\\");
                }
                else if (RegexTools.EscapeChars.Any(c => c == ch))
                {
                    sb.Append("\\").Append(ch);
                }
                else
                {
                    sb.Append(ch);
                }
            }

            Regex r = new Regex(sb.ToString(), RegexOptions.IgnoreCase);
            List<int> dataValues = new List<int>();
            foreach (ValueListItem item in this.ddList.Items)
            {
                // The "(any)" entry is skipped by its display text, and every other data value is
                // cast to int, so list data values must be ints.
                if (!item.DisplayText.Equals(this.AnyText) && r.IsMatch(item.DisplayText))
                {
                    dataValues.Add((int)item.DataValue);
                }
            }

            // For example, if items 2 and 5 match, this gives "Status^=(2,5)"; with no match it
            // gives "Status^=()".
            return this.key + "^=(" + string.Join(",", dataValues) + ")";
        }

        /// <summary>
        /// Gets the state of the filter.
        /// </summary>
        /// <param name="includeData">if set to <c>true</c> [include data].</param>
        /// <returns>FilterItem.</returns>
        public override FilterItem FilterState(bool includeData)
        {
            if (this.mode == FilterMode.ListContains)
            {
                // Without data, or with an empty pattern, only key and mode are saved. Saving the
                // text instead of matched ids lets a restore re-match against the current list.
                if (!includeData || this.txtFilter.Text.Empty())
                {
                    return new FilterItem() { Key = this.Key, Mode = this.mode };
                }

                return new FilterItem()
                {
                    Key = this.Key,
                    Mode = this.mode,
                    DataValues = new List<object> { this.txtFilter.Text }
                };
            }

            if (!includeData || this.ddList.Value == null)
            {
                return new FilterItem() { Key = this.Key, Mode = this.mode };
            }

            return new FilterItem()
            {
                Key = this.Key,
                Mode = this.mode,
                DataValues = new List<object> { this.ddList.Value }
            };
        }

        /// <summary>
        /// Sets the filter.
        /// </summary>
        /// <param name="item">The item.</param>
        public override void SetFilter(FilterItem item)
        {
            // Only the two known modes check a menu button; the option set keeps one of them
            // checked.
            this.mode = item.Mode;
            switch (this.mode)
            {
                case FilterMode.ListContains:
                    ((StateButtonTool)this.ToolbarsManager.Tools["LikeMatch"]).Checked = true;
                    break;

                case FilterMode.ExactMatch:
                    ((StateButtonTool)this.ToolbarsManager.Tools["ExactMatch"]).Checked = true;
                    break;
            }

            if (this.mode == FilterMode.ListContains)
            {
                this.txtFilter.Visible = true;
                this.lblLostFocus.Visible = false;
                this.ddList.Visible = false;
                if (item.HasData)
                {
                    // Saved data for this mode must be a string, as FilterState stores it.
                    this.txtFilter.Text = (string)item.DataValues[0];
                }
            }
            else
            {
                // The combo shows only if the cursor is over it now, the same rule the hover
                // handlers keep; otherwise the label stands in.
                Point curP = Cursor.Position;
                curP = this.PointToClient(curP);
                if (this.ddList.Bounds.Contains(curP))
                {
                    this.lblLostFocus.Visible = false;
                    this.ddList.Visible = true;
                }
                else
                {
                    this.lblLostFocus.Visible = true;
                    this.ddList.Visible = false;
                }

                this.txtFilter.Visible = false;
                if (item.HasData)
                {
                    this.ddList.Value = item.DataValues[0];
                }
            }
        }

        /// <summary>
        /// Clears the filter.
        /// </summary>
        public override void Clear()
        {
            // Both controls are reset so the other mode is also blank if the user switches to it.
            this.ddList.Value = null;
            this.txtFilter.Value = null;
            this.OnFilterChanged(EventArgs.Empty);
        }


        #endregion


        private void ddList_ValueChanged(object sender, EventArgs e)
        {
            // The label mirrors the combo and stays blank for "(any)".
            this.lblLostFocus.Text = this.ddList.Value == null ? string.Empty : this.ddList.Text;
            this.OnFilterChanged(EventArgs.Empty);
        }

        private void txtFilter_TextChanged(object sender, EventArgs e)
        {
            this.OnFilterChanged(EventArgs.Empty);
        }

        private void vList_ListRefreshed(object sender, EventArgs e)
        {
            // The selection is saved before clearing and put back after, so it survives a
            // repopulation.
            object value = this.ddList.Value;
            this.ddList.Items.Clear();
            // This literal must equal AnyText, or ListFilterString would treat this entry as a
            // real item.
            this.ddList.Items.Add(null, "(any)");
            foreach (ValueListItem item in ((ValueList)sender).ValueListItems)
            {
                this.ddList.Items.Add(item.DataValue, item.DisplayText);
            }

            this.ddList.Value = value;
        }

        private void Control_MouseEnter(object sender, EventArgs e)
        {
            // In ListContains mode the text editor stays visible and hover does nothing.
            if (this.mode != FilterMode.ExactMatch)
            {
                return;
            }

            this.ddList.Visible = true;
            this.lblLostFocus.Visible = false;
        }

        private void Control_MouseLeave(object sender, EventArgs e)
        {
            if (this.mode != FilterMode.ExactMatch)
            {
                return;
            }

            // Label and combo fill the same area, so the label loses the mouse as soon as the
            // combo appears over it. This bounds check keeps the combo from being hidden at once.
            Point curP = Cursor.Position;
            curP = this.PointToClient(curP);
            if (this.ddList.Bounds.Contains(curP))
            {
                return;
            }

            this.ddList.Visible = false;
            this.lblLostFocus.Visible = true;
        }

        /// <summary>
        /// Refreshes the list.
        /// </summary>
        /// <param name="vList">The v list.</param>
        public void RefreshList(ValueList vList)
        {
            // Works like vList_ListRefreshed but takes the list from the caller.
            object value = this.ddList.Value;
            this.ddList.Items.Clear();
            this.ddList.Items.Add(null, "(any)");
            foreach (ValueListItem item in vList.ValueListItems)
            {
                this.ddList.Items.Add(item.DataValue, item.DisplayText);
            }

            this.ddList.Value = value;
        }

        private void ToolbarsManager_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "ExactMatch":
                    // The FilterItem has no data, so only mode and visibility change and the
                    // values in the controls are kept. The event is raised because FilterString
                    // now reads the other control.
                    this.SetFilter(new FilterItem() { Mode = FilterMode.ExactMatch });
                    this.OnFilterChanged(EventArgs.Empty);
                    break;

                case "LikeMatch":
                    this.SetFilter(new FilterItem() { Mode = FilterMode.ListContains });
                    this.OnFilterChanged(EventArgs.Empty);
                    break;

                case "Clear":
                    // Clear raises the change event itself.
                    this.Clear();
                    break;

                case "ClearAll":
                    // Clearing every filter is left to the owner through this event.
                    this.OnClearAllClicked(EventArgs.Empty);
                    break;
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns the ToolbarsManager, so it is disposed here.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }


        /// <summary>
        /// The combo, label and text editor all dock Fill over the same area. The combo and text
        /// editor start hidden, so the label shows by default. Each has the "TextBoxMenu" context
        /// menu. Its two mode buttons share the "FilterMode" option set, so only one is checked.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolbars.OptionSet TextBoxOptions = new Infragistics.Win.UltraWinToolbars.OptionSet("FilterMode");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnClear = new Infragistics.Win.UltraWinToolbars.ButtonTool("Clear");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnClearAll = new Infragistics.Win.UltraWinToolbars.ButtonTool("ClearAll");
            Infragistics.Win.UltraWinToolbars.StateButtonTool btnExactMatch = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ExactMatch", "FilterMode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool btnLikeMatch = new Infragistics.Win.UltraWinToolbars.StateButtonTool("LikeMatch", "FilterMode");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("TextBoxMenu");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool3 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("LikeMatch", "FilterMode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool4 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ExactMatch", "FilterMode");
            Infragistics.Win.UltraWinToolbars.ButtonTool PopupMenuTool2_Button_0 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Clear");
            Infragistics.Win.UltraWinToolbars.ButtonTool PopupMenuTool2_Button_1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ClearAll");
            this.ddList = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblLostFocus = new Infragistics.Win.Misc.UltraLabel();
            this.txtFilter = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._Strip_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._Strip_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._Strip_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._Strip_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            ((System.ComponentModel.ISupportInitialize)(this.ddList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).BeginInit();
            this.SuspendLayout();
            // 
            // ddList
            // 
            this.ddList.AutoSize = false;
            this.ToolbarsManager.SetContextMenuUltra(this.ddList, "TextBoxMenu");
            this.ddList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ddList.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.ddList.Location = new System.Drawing.Point(0, 0);
            this.ddList.Name = "ddList";
            this.ddList.Size = new System.Drawing.Size(100, 20);
            this.ddList.TabIndex = 0;
            this.ddList.Visible = false;
            this.ddList.ValueChanged += new System.EventHandler(this.ddList_ValueChanged);
            this.ddList.MouseEnter += new System.EventHandler(this.Control_MouseEnter);
            this.ddList.MouseLeave += new System.EventHandler(this.Control_MouseLeave);
            // 
            // lblLostFocus
            // 
            this.ToolbarsManager.SetContextMenuUltra(this.lblLostFocus, "TextBoxMenu");
            this.lblLostFocus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLostFocus.Location = new System.Drawing.Point(0, 0);
            this.lblLostFocus.Name = "lblLostFocus";
            this.lblLostFocus.Size = new System.Drawing.Size(100, 20);
            this.lblLostFocus.StyleSetName = "FilterStripLabel";
            this.lblLostFocus.TabIndex = 5;
            this.lblLostFocus.WrapText = false;
            this.lblLostFocus.MouseEnter += new System.EventHandler(this.Control_MouseEnter);
            this.lblLostFocus.MouseLeave += new System.EventHandler(this.Control_MouseLeave);
            // 
            // txtFilter
            // 
            this.txtFilter.AutoSize = false;
            this.ToolbarsManager.SetContextMenuUltra(this.txtFilter, "TextBoxMenu");
            this.txtFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFilter.Location = new System.Drawing.Point(0, 0);
            this.txtFilter.Name = "txtFilter";
            this.txtFilter.Size = new System.Drawing.Size(100, 20);
            this.txtFilter.TabIndex = 10;
            this.txtFilter.Visible = false;
            this.txtFilter.TextChanged += new System.EventHandler(this.txtFilter_TextChanged);
            // 
            // ToolbarsManager
            // 
            this.ToolbarsManager.DesignerFlags = 0;
            this.ToolbarsManager.DockWithinContainer = this;
            this.ToolbarsManager.OptionSets.Add(TextBoxOptions);
            this.ToolbarsManager.ShowFullMenusDelay = 500;
            btnClear.SharedPropsInternal.Caption = "Clear Filter...";
            btnClearAll.SharedPropsInternal.Caption = "Clear All...";
            btnExactMatch.OptionSetKey = "FilterMode";
            btnExactMatch.SharedPropsInternal.Caption = "Exact Match...";
            btnLikeMatch.OptionSetKey = "FilterMode";
            btnLikeMatch.SharedPropsInternal.Caption = "Like Match...";
            PopupMenuTool2.SharedPropsInternal.Caption = "TextBoxMenu";
            PopupMenuTool2_Button_0.InstanceProps.IsFirstInGroup = true;
            PopupMenuTool2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            StateButtonTool3,
            StateButtonTool4,
            PopupMenuTool2_Button_0,
            PopupMenuTool2_Button_1});
            this.ToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            btnClear,
            btnClearAll,
            btnExactMatch,
            btnLikeMatch,
            PopupMenuTool2});
            this.ToolbarsManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ToolbarsManager_ToolClick);
            // 
            // _Strip_Toolbars_Dock_Area_Top
            // 
            this._Strip_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Strip_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._Strip_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._Strip_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Strip_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._Strip_Toolbars_Dock_Area_Top.Name = "_Strip_Toolbars_Dock_Area_Top";
            this._Strip_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(100, 0);
            this._Strip_Toolbars_Dock_Area_Top.ToolbarsManager = this.ToolbarsManager;
            // 
            // _Strip_Toolbars_Dock_Area_Bottom
            // 
            this._Strip_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Strip_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._Strip_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._Strip_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Strip_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 20);
            this._Strip_Toolbars_Dock_Area_Bottom.Name = "_Strip_Toolbars_Dock_Area_Bottom";
            this._Strip_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(100, 0);
            this._Strip_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ToolbarsManager;
            // 
            // _Strip_Toolbars_Dock_Area_Left
            // 
            this._Strip_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Strip_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._Strip_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._Strip_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Strip_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._Strip_Toolbars_Dock_Area_Left.Name = "_Strip_Toolbars_Dock_Area_Left";
            this._Strip_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 20);
            this._Strip_Toolbars_Dock_Area_Left.ToolbarsManager = this.ToolbarsManager;
            // 
            // _Strip_Toolbars_Dock_Area_Right
            // 
            this._Strip_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Strip_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._Strip_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._Strip_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Strip_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(100, 0);
            this._Strip_Toolbars_Dock_Area_Right.Name = "_Strip_Toolbars_Dock_Area_Right";
            this._Strip_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 20);
            this._Strip_Toolbars_Dock_Area_Right.ToolbarsManager = this.ToolbarsManager;
            // 
            // DropDownBox
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.txtFilter);
            this.Controls.Add(this.lblLostFocus);
            this.Controls.Add(this.ddList);
            this.Controls.Add(this._Strip_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._Strip_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._Strip_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._Strip_Toolbars_Dock_Area_Top);
            this.Name = "DropDownBox";
            this.Size = new System.Drawing.Size(100, 20);
            ((System.ComponentModel.ISupportInitialize)(this.ddList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion


    }
}
