/*
 * A filter-strip control that turns typed text and a chosen match mode into a filter expression
 * string and a FilterItem, and restores itself from a FilterItem. The inherited mode field drives
 * FilterString and FilterState. It also decides whether the editor or the fixed "Is Empty"/"Not
 * Empty" label is shown. Context-menu mode clicks go through SetFilter, which updates the checked
 * tool and visibility, and then raise the filter-changed event. Typing in the editor raises that
 * event too.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using Infragistics.Win.UltraWinToolbars;

using ValraLin.Data.Filter;

namespace ValraLin.Filter
{
    public class TextBox : FilterControl
    {
        private IContainer components;

        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtFilter;
        private UltraToolbarsManager ToolbarsManager;
        private UltraToolbarsDockArea _Strip_Toolbars_Dock_Area_Left;
        private UltraToolbarsDockArea _Strip_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _Strip_Toolbars_Dock_Area_Bottom;
        private UltraToolbarsDockArea _Strip_Toolbars_Dock_Area_Top;
        private Infragistics.Win.Misc.UltraLabel lblFixed;

        public TextBox() : this(string.Empty)
        {
        }
        /// <summary>
        /// Starts in Like mode, so a new control builds a contains-style filter. The parameterless
        /// constructor passes an empty key.
        /// </summary>
        public TextBox(string key)
        {
            this.InitializeComponent();

            this.key = key;
            this.mode = FilterMode.Like;
        }

        public bool IsEmpty => this.txtFilter.Empty();

        /// <summary>
        /// IsEmpty and NotEmpty ignore the text entirely. In any other mode, empty text yields an
        /// empty string, meaning no filter. Example with key "Name" and text "ab": Exact gives
        /// Name='ab', StartsWith gives Name='ab*', EndsWith gives Name='*ab', Like gives
        /// Name='*ab*'.
        /// </summary>
        public override string FilterString
        {
            get
            {
                if (this.mode == FilterMode.IsEmpty)
                {
                    return this.key + "=''";
                }
                if (this.mode == FilterMode.NotEmpty)
                {
                    return this.key + "!=''";
                }

                // This check comes after the two fixed modes so that those modes still produce a
                // filter when the editor holds no text.
                if (this.txtFilter.Text == string.Empty)
                {
                    return string.Empty;
                }

                switch (this.mode)
                {
                    case FilterMode.Exact:
                        return this.key + "='" + this.txtFilter.Text + "'";
                    case FilterMode.StartsWith:
                        return this.key + "='" + this.txtFilter.Text + "*'";
                    case FilterMode.EndsWith:
                        return this.key + "='*" + this.txtFilter.Text + "'";
                    // Covers Like and any mode value not listed above.
                    default:
                        return this.key + "='*" + this.txtFilter.Text + "*'";
                }
            }
        }

        [DefaultValue("")]
        public string NullText
        {
            get
            {
                return this.txtFilter.NullText;
            }
            set
            {
                this.txtFilter.NullText = value;
            }
        }

        [DefaultValue("")]
        public string StyleSetName
        {
            get
            {
                return this.txtFilter.StyleSetName;
            }
            set
            {
                this.txtFilter.StyleSetName = value;
            }
        }

        /// <summary>
        /// In Like mode, returns null when data is not wanted or the text is empty. Other modes
        /// with includeData false return only the key and mode. With data, IsEmpty stores true and
        /// NotEmpty stores false as the single value, and the remaining modes store the editor
        /// text, even when it is empty.
        /// </summary>
        public override FilterItem FilterState(bool includeData)
        {
            if (this.mode == FilterMode.Like)
            {
                if (!includeData || this.txtFilter.Empty())
                {
                    return null;
                }
            }

            if (!includeData)
            {
                return new FilterItem
                {
                    Key = this.Key,
                    Mode = this.mode
                };
            }

            // The stored booleans let SetFilter tell that the item carries data, so it keeps these
            // modes instead of falling back to Like.
            if (this.mode == FilterMode.IsEmpty)
            {
                return new FilterItem
                {
                    Key = this.Key,
                    Mode = this.mode,
                    DataValues = new List<object> { true }
                };
            }

            if (this.mode == FilterMode.NotEmpty)
            {
                return new FilterItem
                {
                    Key = this.Key,
                    Mode = this.mode,
                    DataValues = new List<object> { false }
                };
            }

            return new FilterItem
            {
                Key = this.Key,
                Mode = this.mode,
                DataValues = new List<object> { this.txtFilter.Text }
            };

        }

        /// <summary>
        /// Restores mode, checked menu tool, visibility and text from an item. It does not raise
        /// FilterChanged; callers such as ToolbarsManager_ToolClick raise it afterwards.
        /// </summary>
        public override void SetFilter(FilterItem item)
        {
            this.mode = item.Mode;
            // An IsEmpty or NotEmpty item without data is treated as Like, so the editor stays
            // visible rather than showing a fixed label.
            if (!item.HasData)
            {
                if (this.mode == FilterMode.IsEmpty || this.mode == FilterMode.NotEmpty)
                {
                    this.mode = FilterMode.Like;
                }
            }

            // All these StateButtonTools belong to the FilterMode option set, so checking one
            // marks it as the current mode in the menu.
            switch (this.mode)
            {
                case FilterMode.Exact:
                    ((StateButtonTool)this.ToolbarsManager.Tools["ExactMatch"]).Checked = true;
                    break;
                case FilterMode.Like:
                    ((StateButtonTool)this.ToolbarsManager.Tools["LikeMatch"]).Checked = true;
                    break;
                case FilterMode.StartsWith:
                    ((StateButtonTool)this.ToolbarsManager.Tools["StartsWith"]).Checked = true;
                    break;
                case FilterMode.EndsWith:
                    ((StateButtonTool)this.ToolbarsManager.Tools["EndsWith"]).Checked = true;
                    break;
                case FilterMode.IsEmpty:
                    ((StateButtonTool)this.ToolbarsManager.Tools["IsEmpty"]).Checked = true;
                    break;
                case FilterMode.NotEmpty:
                    ((StateButtonTool)this.ToolbarsManager.Tools["NotEmpty"]).Checked = true;
                    break;
            }

            // The fixed modes replace the editor with the label, since there is no text to type.
            if (this.mode == FilterMode.IsEmpty)
            {
                this.lblFixed.Text = "Is Empty";
                this.lblFixed.Visible = true;
                this.txtFilter.Visible = false;
            }
            else if (this.mode == FilterMode.NotEmpty)
            {
                this.lblFixed.Text = "Not Empty";
                this.lblFixed.Visible = true;
                this.txtFilter.Visible = false;
            }
            else
            {
                this.txtFilter.Visible = true;
                this.lblFixed.Visible = false;

                // Text is replaced only when the item has data. Switching mode from the menu
                // passes no data and so keeps the current text. DataValues[0] must be a string
                // here.
                if (item.HasData)
                {
                    this.txtFilter.Text = (string)item.DataValues[0];
                }
            }
        }

        /// <summary>
        /// Returns to Like mode with empty text and the editor shown, then notifies listeners.
        /// </summary>
        public override void Clear()
        {
            this.mode = FilterMode.Like;
            this.txtFilter.Text = string.Empty;
            this.txtFilter.Visible = true;
            this.lblFixed.Visible = false;

            this.OnFilterChanged(EventArgs.Empty);
        }

        /// <summary>
        /// Every edit raises FilterChanged, so listeners re-read FilterString as the user types.
        /// </summary>
        private void txtFilter_TextChanged(object sender, EventArgs e)
        {
            this.OnFilterChanged(EventArgs.Empty);
        }

        /// <summary>
        /// Runs before the context menu drops down, so the menu reflects the current mode each time
        /// it opens. Cut, Copy and Paste are shown only in Like mode.
        /// </summary>
        private void ToolbarsManager_BeforeToolDropdown(object sender, BeforeToolDropdownEventArgs e)
        {
            bool isVisible = this.mode == FilterMode.Like;

            this.ToolbarsManager.Tools["Cut"].SharedProps.Visible = isVisible;
            this.ToolbarsManager.Tools["Copy"].SharedProps.Visible = isVisible;
            this.ToolbarsManager.Tools["Paste"].SharedProps.Visible = isVisible;
        }
        /// <summary>
        /// Mode items apply the new mode through SetFilter and then raise FilterChanged themselves.
        /// Clear raises the event inside Clear. ClearAll is handed to OnClearAllClicked without
        /// changing this control.
        /// </summary>
        private void ToolbarsManager_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "ExactMatch":
                    this.SetFilter(new FilterItem { Mode = FilterMode.Exact });
                    this.OnFilterChanged(EventArgs.Empty);
                    break;
                case "LikeMatch":
                    this.SetFilter(new FilterItem { Mode = FilterMode.Like });
                    this.OnFilterChanged(EventArgs.Empty);
                    break;
                case "StartsWith":
                    this.SetFilter(new FilterItem { Mode = FilterMode.StartsWith });
                    this.OnFilterChanged(EventArgs.Empty);
                    break;
                case "EndsWith":
                    this.SetFilter(new FilterItem { Mode = FilterMode.EndsWith });
                    this.OnFilterChanged(EventArgs.Empty);
                    break;
                case "IsEmpty":
                    // A data value is supplied for both IsEmpty and NotEmpty. Without it,
                    // SetFilter would downgrade the mode to Like.
                    this.SetFilter(new FilterItem { Mode = FilterMode.IsEmpty, DataValues = new List<object>() { true } });
                    this.OnFilterChanged(EventArgs.Empty);
                    break;
                case "NotEmpty":
                    this.SetFilter(new FilterItem { Mode = FilterMode.NotEmpty, DataValues = new List<object>() { true } });
                    this.OnFilterChanged(EventArgs.Empty);
                    break;
                // Cut, Copy and Paste act directly on the editor and change no filter state here.
                // Any text change still reaches txtFilter_TextChanged.
                case "Cut":
                    this.txtFilter.Cut();
                    break;
                case "Copy":
                    this.txtFilter.Copy();
                    break;
                case "Paste":
                    this.txtFilter.Paste();
                    break;
                case "Clear":
                    this.Clear();
                    break;
                case "ClearAll":
                    this.OnClearAllClicked(EventArgs.Empty);
                    break;
            }
        }


        /// <summary>
        /// The ToolbarsManager is created with the components container. Disposing the container
        /// therefore disposes the manager along with the other components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code        
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolbars.OptionSet _OptionSetFilterMode = new Infragistics.Win.UltraWinToolbars.OptionSet("FilterMode");
            Infragistics.Win.UltraWinToolbars.ButtonTool _ClearButton = new Infragistics.Win.UltraWinToolbars.ButtonTool("Clear");
            Infragistics.Win.UltraWinToolbars.ButtonTool _ClearAllButton = new Infragistics.Win.UltraWinToolbars.ButtonTool("ClearAll");
            Infragistics.Win.UltraWinToolbars.StateButtonTool _ExactMatchButton = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ExactMatch", "FilterMode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool _LikeMatchButton = new Infragistics.Win.UltraWinToolbars.StateButtonTool("LikeMatch", "FilterMode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool _StartsWithButton = new Infragistics.Win.UltraWinToolbars.StateButtonTool("StartsWith", "FilterMode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool _EndsWithButton = new Infragistics.Win.UltraWinToolbars.StateButtonTool("EndsWith", "FilterMode");
            Infragistics.Win.UltraWinToolbars.ButtonTool _CopyButton = new Infragistics.Win.UltraWinToolbars.ButtonTool("Copy");
            Infragistics.Win.UltraWinToolbars.ButtonTool _CutButton = new Infragistics.Win.UltraWinToolbars.ButtonTool("Cut");
            Infragistics.Win.UltraWinToolbars.ButtonTool _PasteButton = new Infragistics.Win.UltraWinToolbars.ButtonTool("Paste");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool _ctxTextBox = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("TextBoxMenu");
            Infragistics.Win.UltraWinToolbars.StateButtonTool _LikeMatchButton2 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("LikeMatch", "FilterMode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool _ExactMatchButton2 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ExactMatch", "FilterMode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool _StartsWithButton2 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("StartsWith", "FilterMode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool _EndsWithButton2 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("EndsWith", "FilterMode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool _IsEmptyButton2 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("IsEmpty", "FilterMode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool _NotEmptyButton1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("NotEmpty", "FilterMode");
            Infragistics.Win.UltraWinToolbars.ButtonTool _CutButton1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Cut");
            Infragistics.Win.UltraWinToolbars.ButtonTool _CopyButton1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Copy");
            Infragistics.Win.UltraWinToolbars.ButtonTool _PasteButton1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Paste");
            Infragistics.Win.UltraWinToolbars.ButtonTool _ClearButton1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Clear");
            Infragistics.Win.UltraWinToolbars.ButtonTool _ClearAllButton1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ClearAll");
            Infragistics.Win.UltraWinToolbars.StateButtonTool _IsEmptyButton1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("IsEmpty", "FilterMode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool _NotEmptyButton2 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("NotEmpty", "FilterMode");
            this.txtFilter = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._Strip_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.lblFixed = new Infragistics.Win.Misc.UltraLabel();
            this._Strip_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._Strip_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._Strip_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).BeginInit();
            this.SuspendLayout();
            // 
            // txtFilter
            this.txtFilter.AutoSize = false;
            this.ToolbarsManager.SetContextMenuUltra(this.txtFilter, "TextBoxMenu");
            this.txtFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFilter.Location = new System.Drawing.Point(0, 0);
            this.txtFilter.Name = "txtFilter";
            this.txtFilter.Size = new System.Drawing.Size(100, 18);
            this.txtFilter.TabIndex = 0;
            this.txtFilter.TextChanged += new System.EventHandler(this.txtFilter_TextChanged);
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
            // ToolbarsManager
            // 
            this.ToolbarsManager.DesignerFlags = 1;
            this.ToolbarsManager.DockWithinContainer = this;
            this.ToolbarsManager.OptionSets.Add(_OptionSetFilterMode);
            this.ToolbarsManager.ShowFullMenusDelay = 500;
            _ClearButton.SharedProps.Caption = "Clear Filter...";
            _ClearAllButton.SharedProps.Caption = "Clear All...";
            _ExactMatchButton.OptionSetKey = "FilterMode";
            _ExactMatchButton.SharedProps.Caption = "Exact Match...";
            _LikeMatchButton.OptionSetKey = "FilterMode";
            _LikeMatchButton.SharedProps.Caption = "Like Match...";
            _StartsWithButton.OptionSetKey = "FilterMode";
            _StartsWithButton.SharedProps.Caption = "Starts With...";
            _EndsWithButton.OptionSetKey = "FilterMode";
            _EndsWithButton.SharedProps.Caption = "Ends With...";
            _CopyButton.SharedProps.Caption = "Copy...";
            _CutButton.SharedProps.Caption = "Cut...";
            _PasteButton.SharedProps.Caption = "Paste...";
            _ctxTextBox.SharedProps.Caption = "TextBoxMenu";
            _CutButton1.InstanceProps.IsFirstInGroup = true;
            _ClearButton1.InstanceProps.IsFirstInGroup = true;
            _ctxTextBox.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            _LikeMatchButton2,
            _ExactMatchButton2,
            _StartsWithButton2,
            _EndsWithButton2,
            _IsEmptyButton2,
            _NotEmptyButton1,
            _CutButton1,
            _CopyButton1,
            _PasteButton1,
            _ClearButton1,
            _ClearAllButton1});
            _IsEmptyButton1.OptionSetKey = "FilterMode";
            _IsEmptyButton1.SharedProps.Caption = "Is Empty...";
            _NotEmptyButton2.OptionSetKey = "FilterMode";
            _NotEmptyButton2.SharedProps.Caption = "Not Empty...";
            this.ToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            _ClearButton,
            _ClearAllButton,
            _ExactMatchButton,
            _LikeMatchButton,
            _StartsWithButton,
            _EndsWithButton,
            _CopyButton,
            _CutButton,
            _PasteButton,
            _ctxTextBox,
            _IsEmptyButton1,
            _NotEmptyButton2});
            this.ToolbarsManager.BeforeToolDropdown += new Infragistics.Win.UltraWinToolbars.BeforeToolDropdownEventHandler(this.ToolbarsManager_BeforeToolDropdown);
            this.ToolbarsManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ToolbarsManager_ToolClick);
            // 
            // lblFixed
            // 
            this.ToolbarsManager.SetContextMenuUltra(this.lblFixed, "TextBoxMenu");
            this.lblFixed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFixed.Location = new System.Drawing.Point(0, 0);
            this.lblFixed.Name = "lblFixed";
            this.lblFixed.Size = new System.Drawing.Size(100, 18);
            this.lblFixed.StyleSetName = "FilterStripLabel";
            this.lblFixed.TabIndex = 5;
            this.lblFixed.Visible = false;
            this.lblFixed.WrapText = false;
            // 
            // _Strip_Toolbars_Dock_Area_Bottom
            // 
            this._Strip_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Strip_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._Strip_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._Strip_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Strip_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 18);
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
            this._Strip_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 18);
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
            this._Strip_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 18);
            this._Strip_Toolbars_Dock_Area_Right.ToolbarsManager = this.ToolbarsManager;
            // 
            // TextBox
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.lblFixed);
            this.Controls.Add(this.txtFilter);
            this.Controls.Add(this._Strip_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._Strip_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._Strip_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._Strip_Toolbars_Dock_Area_Top);
            this.Name = "TextBox";
            this.Size = new System.Drawing.Size(100, 18);
            ((System.ComponentModel.ISupportInitialize)(this.txtFilter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).EndInit();
            this.ResumeLayout(false);
        }        
        #endregion
    }
}
