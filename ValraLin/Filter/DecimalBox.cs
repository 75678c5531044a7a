/*
 * Filters one decimal column, either by a value typed into a numeric editor or by a from–to range
 * picked in a dialog and shown in a label that takes the editor's place. The mode field decides
 * which of the two controls is visible and what FilterString and FilterState return. Exact mode
 * reads the editor live, while range mode reads the bounds stored by SetRange. SetFilter restores
 * a saved FilterItem through SetMatch or SetRange, each of which sets the mode, swaps visibility,
 * ticks the menu tool, updates the tooltip and raises FilterChanged. A shared context menu
 * switches modes, and TickState keeps its click handler from running when code ticks a tool.
 */
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolbars;
using ValraLin.Controls.NumberEditors;
using ValraLin.Data.EventHandlers;
using ValraLin.Data.Filter;
using ValraLin.Dialogs.RangeFinder;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

// ReSharper disable InconsistentNaming

namespace ValraLin.Filter
{
    /// <summary>
    /// Filters one decimal column, either by exact value or by an inclusive from–to range chosen in
    /// a dialog.
    /// </summary>
    public class DecimalBox : FilterControl
    {
        /// <summary>
        /// Set together by SetRange and read only while mode is Range, so stale values left after
        /// Clear do not affect the output.
        /// </summary>
        private decimal rangeFrom;
        private decimal rangeTo;
        private decimal match;
        private bool suppressToolClick;
        private IContainer components;
        private UltraLabel lblFixed;
        private NumberEditor numValue;
        private UltraToolbarsManager ToolbarsManager;
        private UltraToolbarsDockArea _Strip_Toolbars_Dock_Area_Left;
        private UltraToolbarsDockArea _Strip_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _Strip_Toolbars_Dock_Area_Bottom;
        private UltraToolbarsDockArea _Strip_Toolbars_Dock_Area_Top;

        /// <summary>
        /// key is used verbatim as the column name on the left of every condition FilterString
        /// builds.
        /// </summary>
        public DecimalBox( string key )
        {
            this.InitializeComponent();

            // Two decimal places, with the full decimal range allowed.
            this.numValue.DecimalLength = 2;
            this.numValue.Maximum = decimal.MaxValue;
            this.numValue.Minimum = decimal.MinValue;

            this.key = key;
            this.mode = FilterMode.ExactMatch;

            // The control starts empty, so it applies no filter until a value is typed.
            this.numValue.Clear();
        }

        public override string FilterString
        {
            get
            {
                // decimal.ToString uses the current culture, so where the decimal separator is a
                // comma, 1.5 is written as "1,5" in the filter text.
                if (this.mode == FilterMode.Range)
                {
                    // Both ends are inclusive. With key "Amount", from 1.5 and to 3, this gives
                    // "Amount>=1.5 AND Amount<=3".
                    return this.key + ">=" + this.rangeFrom.ToString() + " AND " + this.key + "<=" + this.rangeTo.ToString();
                }

                if (!this.numValue.Empty)
                {
                    // Reads the editor directly, so each edit shows up at once; key "Amount" with
                    // 2.5 gives "Amount=2.5".
                    return this.key + "=" + this.numValue.Value?.ToString();
                }

                // An empty string means this control adds no condition.
                return string.Empty;
            }
        }

        /// <summary>
        /// Produces the item SetFilter reads back: one boxed decimal for exact mode, or from then
        /// to for range mode, matching the order and type SetFilter unboxes. Null means there is
        /// nothing to save: includeData is false, the editor is empty, or the mode is neither of
        /// the two.
        /// </summary>
        public override FilterItem FilterState( Boolean includeData )
        {
            if (!includeData)
            {
                return null;
            }

            if (this.mode == FilterMode.ExactMatch)
            {
                if (!this.numValue.Empty)
                {
                    // Convert.ToDecimal ensures the stored value is a boxed decimal, which the
                    // cast in SetFilter requires.
                    return new FilterItem { Key = this.Key, Mode = this.mode, DataValues = new List<object> { Convert.ToDecimal( this.numValue.Value ) } };
                }

                return null;
            }

            if (this.mode == FilterMode.Range)
            {
                return new FilterItem { Key = this.Key, Mode = this.mode, DataValues = new List<object> { this.rangeFrom, this.rangeTo } };
            }

            return null;
        }

        /// <summary>
        /// item must not be null, since HasData is read before anything else.
        /// </summary>
        public override void SetFilter( FilterItem item )
        {
            // Missing data or a null first value clears the filter. A mode other than the two
            // below leaves the state unchanged.
            if (item.HasData && item.DataValues[ 0 ] != null)
            {
                // The mode comes from the item, not the current mode, so a saved range restores
                // range mode even while exact mode is active.
                switch (item.Mode)
                {
                    case FilterMode.ExactMatch:
                        // Unboxing needs a boxed decimal; any other boxed type throws
                        // InvalidCastException.
                        this.SetMatch( (decimal)item.DataValues[ 0 ] );
                        return;

                    case FilterMode.Range:
                        // Range needs at least two values: from first, then to.
                        this.SetRange( (decimal)item.DataValues[ 0 ], (decimal)item.DataValues[ 1 ] );
                        return;
                }

                return;
            }

            // Resets to exact mode with an empty editor and raises FilterChanged.
            this.Clear();
        }

        private void SetMatch( decimal value )
        {
            this.mode = FilterMode.ExactMatch;

            this.match = value;
            // FilterString and FilterState take the exact value from the editor, so setting it
            // here is what makes the restored match take effect.
            this.numValue.Value = value;

            this.numValue.Visible = true;
            this.lblFixed.Visible = false;

            this.TickState( "ExactMatch" );

            this.OnToolTipTextChanged( new StringEventArgs( this.lblFixed.Text ) );

            this.OnFilterChanged( EventArgs.Empty );
        }

        private void SetRange( decimal from, decimal to )
        {
            this.mode = FilterMode.Range;

            this.rangeFrom = from;
            this.rangeTo = to;

            // For example, 1.5 and 3 display as "1.5-3".
            this.lblFixed.Text = this.rangeFrom.ToString() + "-" + this.rangeTo.ToString();
            // Both controls are docked to fill, so only one is shown at a time; the label covers
            // for the editor while a range is active.
            this.lblFixed.Visible = true;
            this.numValue.Visible = false;

            this.TickState( "Range" );

            this.OnToolTipTextChanged( new StringEventArgs( this.lblFixed.Text ) );

            this.OnFilterChanged( EventArgs.Empty );
        }

        private void FindRange()
        {
            // The dialog is disposed whatever the result. Cancel leaves the current mode and
            // values unchanged.
            using (NumberRange rangeFinder = new NumberRange( 2 ))
            {
                if (rangeFinder.ShowDialog() == DialogResult.OK)
                {
                    // On OK the dialog's bounds go through SetRange, which also raises
                    // FilterChanged.
                    this.SetRange( rangeFinder.FromAsDecimal, rangeFinder.ToAsDecimal );
                }
            }
        }

        /// <summary>
        /// Checks the given tool in the FilterMode option set without running the menu action for
        /// it.
        /// </summary>
        private void TickState( string toolKey )
        {
            // Setting Checked on a state button can raise ToolClick, so the flag makes the handler
            // ignore that click instead of re-entering SetFilter or FindRange. The finally block
            // resets it even if the tool lookup or cast throws.
            this.suppressToolClick = true;
            try
            {
                ( (StateButtonTool)this.ToolbarsManager.Tools[ toolKey ] ).Checked = true;
            }
            finally
            {
                this.suppressToolClick = false;
            }
        }

        /// <summary>
        /// Returns to exact mode with an empty, visible editor. The ExactMatch tool is checked
        /// directly rather than through TickState, so suppressToolClick stays false while it is
        /// checked.
        /// </summary>
        public override void Clear()
        {
            this.mode = FilterMode.ExactMatch;

            // rangeFrom and rangeTo are not reset; FilterString and FilterState ignore them
            // outside Range mode.
            this.numValue.Clear();
            this.numValue.Visible = true;
            this.lblFixed.Visible = false;

            ( (StateButtonTool)this.ToolbarsManager.Tools[ "ExactMatch" ] ).Checked = true;

            this.OnFilterChanged( EventArgs.Empty );
        }

        private void lblFixed_Click( Object sender, EventArgs e )
        {
            // The label only shows a range, so clicking it reopens the range dialog.
            if (this.mode == FilterMode.Range)
            {
                this.FindRange();
            }
        }

        private void numValue_TextChanged( Object sender, EventArgs e )
        {
            // Raised on every text edit, so listeners see each keystroke.
            this.OnFilterChanged( EventArgs.Empty );
        }

        private void ToolbarsManager_ToolClick( Object sender, ToolClickEventArgs e )
        {
            // True only while TickState is checking a tool from code.
            if (this.suppressToolClick)
            {
                return;
            }

            // Keys not listed here, such as the TextBoxMenu popup itself, are ignored.
            switch (e.Tool.Key)
            {
                case "ExactMatch":
                    // The item has a mode but no data values, so SetFilter acts on it through its
                    // data check; FilterChanged is then raised again here after anything SetFilter
                    // raised.
                    this.SetFilter( new FilterItem { Mode = FilterMode.ExactMatch } );
                    this.OnFilterChanged( EventArgs.Empty );
                    break;

                case "Range":
                    // Choosing Range always opens the dialog, even when a range is already set;
                    // cancelling keeps the previous state.
                    this.FindRange();
                    break;

                case "Clear":
                    this.Clear();
                    break;

                case "ClearAll":
                    // Only raises the event; clearing other filters is left to listeners, and this
                    // control's own state is unchanged here.
                    this.OnClearAllClicked( EventArgs.Empty );
                    break;
            }
        }

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        protected override void Dispose( Boolean disposing )
        {
            // components owns ToolbarsManager, so disposing it releases the menu tools.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            // Runs whether or not disposing is true, so the base control always gets its own
            // cleanup.
            base.Dispose( disposing );
        }

        #region Component Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.OptionSet _FilterMode_OptionSet = new Infragistics.Win.UltraWinToolbars.OptionSet( "FilterMode" );
            Infragistics.Win.UltraWinToolbars.ButtonTool _Clear_ButtonTool = new Infragistics.Win.UltraWinToolbars.ButtonTool( "Clear" );
            Infragistics.Win.UltraWinToolbars.ButtonTool _ClearAll_ButtonTool = new Infragistics.Win.UltraWinToolbars.ButtonTool( "ClearAll" );
            Infragistics.Win.UltraWinToolbars.StateButtonTool _ExactMatch_StateButtonTool = new Infragistics.Win.UltraWinToolbars.StateButtonTool( "ExactMatch", "FilterMode" );
            Infragistics.Win.UltraWinToolbars.StateButtonTool _Range_StateButtonTool = new Infragistics.Win.UltraWinToolbars.StateButtonTool( "Range", "FilterMode" );
            Infragistics.Win.UltraWinToolbars.PopupMenuTool _TextBoxMenu_PopupMenuTool = new Infragistics.Win.UltraWinToolbars.PopupMenuTool( "TextBoxMenu" );
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool( "ExactMatch", "FilterMode" );
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool = new Infragistics.Win.UltraWinToolbars.StateButtonTool( "Range", "FilterMode" );
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool( "Clear" );
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool( "ClearAll" );
            this.lblFixed = new Infragistics.Win.Misc.UltraLabel();
            this.numValue = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.ToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager( this.components );
            this._Strip_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._Strip_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._Strip_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._Strip_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            ( (System.ComponentModel.ISupportInitialize)( this.numValue ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.ToolbarsManager ) ).BeginInit();
            this.SuspendLayout();
            // 
            // lblFixed
            // 
            this.ToolbarsManager.SetContextMenuUltra( this.lblFixed, "TextBoxMenu" );
            this.lblFixed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFixed.Location = new System.Drawing.Point( 0, 0 );
            this.lblFixed.Name = "lblFixed";
            this.lblFixed.Size = new System.Drawing.Size( 100, 20 );
            this.lblFixed.StyleSetName = "FilterStripLabel";
            this.lblFixed.TabIndex = 2;
            this.lblFixed.Visible = false;
            this.lblFixed.WrapText = false;
            this.lblFixed.Click += new System.EventHandler( this.lblFixed_Click );
            // 
            // numValue
            // 
            this.numValue.AllowNull = true;
            appearance1.ForeColor = System.Drawing.Color.Black;
            appearance1.TextHAlignAsString = "Right";
            this.numValue.Appearance = appearance1;
            this.numValue.AutoSize = false;
            this.ToolbarsManager.SetContextMenuUltra( this.numValue, "TextBoxMenu" );
            this.numValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numValue.ForeColor = System.Drawing.Color.Black;
            this.numValue.Location = new System.Drawing.Point( 0, 0 );
            this.numValue.Name = "numValue";
            this.numValue.Size = new System.Drawing.Size( 100, 20 );
            this.numValue.TabIndex = 3;
            this.numValue.TextChanged += new System.EventHandler( this.numValue_TextChanged );
            // 
            // ToolbarsManager
            // 
            this.ToolbarsManager.DesignerFlags = 1;
            this.ToolbarsManager.DockWithinContainer = this;
            this.ToolbarsManager.OptionSets.Add( _FilterMode_OptionSet );
            this.ToolbarsManager.ShowFullMenusDelay = 500;
            _Clear_ButtonTool.SharedProps.Caption = "Clear Filter...";
            _ClearAll_ButtonTool.SharedProps.Caption = "Clear All...";
            _ExactMatch_StateButtonTool.OptionSetKey = "FilterMode";
            _ExactMatch_StateButtonTool.SharedProps.Caption = "Exact Match";
            _Range_StateButtonTool.OptionSetKey = "FilterMode";
            _Range_StateButtonTool.SharedProps.Caption = "Range";
            _TextBoxMenu_PopupMenuTool.SharedProps.Caption = "TextBoxMenu";
            buttonTool1.InstanceProps.IsFirstInGroup = true;
            _TextBoxMenu_PopupMenuTool.Tools.AddRange( new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            stateButtonTool1,
            StateButtonTool,
            buttonTool1,
            buttonTool2} );
            this.ToolbarsManager.Tools.AddRange( new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            _Clear_ButtonTool,
            _ClearAll_ButtonTool,
            _ExactMatch_StateButtonTool,
            _Range_StateButtonTool,
            _TextBoxMenu_PopupMenuTool} );
            this.ToolbarsManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler( this.ToolbarsManager_ToolClick );
            // 
            // _Strip_Toolbars_Dock_Area_Top
            // 
            this._Strip_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Strip_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._Strip_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._Strip_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Strip_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point( 0, 0 );
            this._Strip_Toolbars_Dock_Area_Top.Name = "_Strip_Toolbars_Dock_Area_Top";
            this._Strip_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size( 100, 0 );
            this._Strip_Toolbars_Dock_Area_Top.ToolbarsManager = this.ToolbarsManager;
            // 
            // _Strip_Toolbars_Dock_Area_Bottom
            // 
            this._Strip_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Strip_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._Strip_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._Strip_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Strip_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point( 0, 20 );
            this._Strip_Toolbars_Dock_Area_Bottom.Name = "_Strip_Toolbars_Dock_Area_Bottom";
            this._Strip_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size( 100, 0 );
            this._Strip_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ToolbarsManager;
            // 
            // _Strip_Toolbars_Dock_Area_Left
            // 
            this._Strip_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Strip_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._Strip_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._Strip_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Strip_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point( 0, 0 );
            this._Strip_Toolbars_Dock_Area_Left.Name = "_Strip_Toolbars_Dock_Area_Left";
            this._Strip_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size( 0, 20 );
            this._Strip_Toolbars_Dock_Area_Left.ToolbarsManager = this.ToolbarsManager;
            // 
            // _Strip_Toolbars_Dock_Area_Right
            // 
            this._Strip_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Strip_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._Strip_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._Strip_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Strip_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point( 100, 0 );
            this._Strip_Toolbars_Dock_Area_Right.Name = "_Strip_Toolbars_Dock_Area_Right";
            this._Strip_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size( 0, 20 );
            this._Strip_Toolbars_Dock_Area_Right.ToolbarsManager = this.ToolbarsManager;
            // 
            // DecimalBox
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add( this.numValue );
            this.Controls.Add( this.lblFixed );
            this.Controls.Add( this._Strip_Toolbars_Dock_Area_Left );
            this.Controls.Add( this._Strip_Toolbars_Dock_Area_Right );
            this.Controls.Add( this._Strip_Toolbars_Dock_Area_Bottom );
            this.Controls.Add( this._Strip_Toolbars_Dock_Area_Top );
            this.Font = new System.Drawing.Font( "Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (Byte)( 0 ) ) );
            this.Margin = new System.Windows.Forms.Padding( 3, 4, 3, 4 );
            this.Name = "DecimalBox";
            this.Size = new System.Drawing.Size( 100, 20 );
            ( (System.ComponentModel.ISupportInitialize)( this.numValue ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.ToolbarsManager ) ).EndInit();
            this.ResumeLayout( false );

        }
        #endregion
    }
}
