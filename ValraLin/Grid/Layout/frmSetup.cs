    /*
     * Provides a dialog for showing, hiding, renaming and restyling the columns of another grid's
     * first band. OnLoad copies each eligible column of the source grid into a GridLayoutColumn
     * and binds the list to the dialog's own grid through a BindingListView. All edits change only
     * those copies until OnSaveClick writes them back to the source grid, with the filter strip
     * suspended around the writes and rebuilt afterwards. btnDefault_Click instead applies the
     * layout returned by the defaultLayout delegate straight to the source grid. The tick and
     * cross appearances are shared by every row; they are created in OnLoad and disposed in
     * OnDispose.
     */
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinToolbars;
    using ValraLin.Controls;
    using ValraLin.Controls.Buttons;
    using ValraLin.Controls.DrawFilters;
    using ValraLin.Data;
    using ValraLin.Data.Binding;
    using ValraLin.Filter;
    using Forms = ValraLin.Forms;
    using Images = ValraLin.Images;

    namespace ValraLin.Grid.Layout
    {
        /// <summary>
        /// Derives from EditForm, whose save button runs OnSaveClick and whose pnlButtons, Status
        /// and SetHeader members are used here.
        /// </summary>
        public class frmSetup
            : Forms.EditForm
        {

            #region Fields

            /// <summary>
            ///     The column list.
            /// </summary>
            private BindingListView<GridLayoutColumn> columns;

            /// <summary>
            ///     The source filter.
            /// </summary>
            private Strip sourceFilter;

            /// <summary>
            ///     The source grid.
            /// </summary>
            private CyvirenGrid sourceGrid;

            #endregion

            #region Constructors and Destructors

            /// <summary>
            ///     Default class constructor.
            /// </summary>
            public frmSetup( CyvirenGrid grd, Strip filter, System.Func<GridLayoutTable> defaultLayout )
                : this( grd, filter, defaultLayout, true, new string[ 0 ] )
            {
            }

            /// <summary>
            ///     Default class constructor.
            /// </summary>
            public frmSetup( CyvirenGrid grd, Strip filter, System.Func<GridLayoutTable> defaultLayout, bool allowAppearances, params string[ ] exclusions )
            {
                // This runs before anything else because it creates gridColumns and Toolbars,
                // which the lines below use.
                this.InitializeComponent();
                this.SetHeader( "Grid Setup" );
                this.sourceGrid = grd;
                this.sourceFilter = filter;
                // defaultLayout is invoked only when the default button is clicked, and exclusions
                // only when the list is built in OnLoad.
                this.defaultLayout = defaultLayout;
                this.allowAppearances = allowAppearances;
                this.exclusions = exclusions;

                this.gridColumns.DrawFilter = new NoFocusRect( );
                // The only tool in the grid's context menu is Appearance, so detaching the menu
                // leaves no way to reach EditAppearance. InitializeLayout also skips the Edit
                // column in this mode.
                if ( !allowAppearances )
                    this.Toolbars.SetContextMenuUltra( this.gridColumns, null );
            }

            #endregion

            #region Properties

            /// <summary>
            /// When set, EditSingleAppearance does not show a dialog. It calls this delegate with
            /// the column key and copies the caption and cell appearance from the UltraGridColumn
            /// it returns.
            /// </summary>
            public Func<string, UltraGridColumn> ColumnSetup { get; set; }

            #endregion

            #region Methods

            /// <summary>
            ///     Edit the appearance for the selected columns.
            /// </summary>
            private void EditAppearance( )
            {
                // One selected row opens the per-column dialog. Several rows share one dialog, and
                // with no rows selected nothing happens.
                if ( this.gridColumns.Selected.Rows.Count == 1 )
                {
                    this.EditSingleAppearance( ( GridLayoutColumn ) this.gridColumns.Selected.Rows[ 0 ].ListObject );
                }
                else if ( this.gridColumns.Selected.Rows.Count > 1 )
                    using ( var dlg = new frmColAppearance( ) )
                    {
                        // The dialog is pre-filled from the first selected row only. The casts
                        // expect the hidden bound cells to hold Color and DefaultableBoolean
                        // values.
                        dlg.BackColour = ( Color ) this.gridColumns.Selected.Rows[ 0 ].GetCellValue( "BackColour" );
                        dlg.ForeColour = ( Color ) this.gridColumns.Selected.Rows[ 0 ].GetCellValue( "ForeColour" );
                        dlg.FontBold = ( DefaultableBoolean ) this.gridColumns.Selected.Rows[ 0 ].GetCellValue( "FontBold" );
                        dlg.FontItalic = ( DefaultableBoolean ) this.gridColumns.Selected.Rows[ 0 ].GetCellValue( "FontItalic" );

                        if ( dlg.ShowDialog( ) == DialogResult.OK )
                        {
                            // Each selected row receives the same four values through its cells.
                            // Writing a bound cell updates the underlying GridLayoutColumn, which
                            // is what OnSaveClick later reads.
                            foreach ( UltraGridRow row in this.gridColumns.Selected.Rows )
                            {
                                row.Cells[ "BackColour" ].Value = dlg.BackColour;
                                row.Cells[ "ForeColour" ].Value = dlg.ForeColour;
                                row.Cells[ "FontBold" ].Value = dlg.FontBold;
                                row.Cells[ "FontItalic" ].Value = dlg.FontItalic;
                            }
                        }
                    }
            }

            /// <summary>
            ///     Edit the appearance for the single column.
            /// </summary>
            private void EditSingleAppearance( GridLayoutColumn column )
            {
                // Two ways to obtain the new look: the built-in dialog, or the ColumnSetup
                // delegate when one is supplied.
                if ( this.ColumnSetup == null )
                {
                    using ( var dlg = new frmColAppearanceSingle( column.Caption ) )
                    {
                        dlg.Header = column.Caption;
                        dlg.BackColour = column.BackColour;
                        dlg.ForeColour = column.ForeColour;
                        dlg.FontBold = column.FontBold;
                        dlg.FontItalic = column.FontItalic;

                        if ( dlg.ShowDialog( ) == DialogResult.OK )
                        {
                            column.Width = column.Width;
                            // Only the list item changes here. The source grid is updated on save.
                            column.Caption = dlg.Header;
                            column.BackColour = dlg.BackColour;
                            column.ForeColour = dlg.ForeColour;
                            column.FontBold = dlg.FontBold;
                            column.FontItalic = dlg.FontItalic;
                        }
                    }
                }
                else
                {
                    // The returned UltraGridColumn is used directly, so the delegate must return a
                    // column for every key it receives.
                    var uCol = this.ColumnSetup( column.Key );
                    column.Caption = uCol.Header.Caption;
                    column.BackColour = uCol.CellAppearance.BackColor;
                    column.ForeColour = uCol.CellAppearance.ForeColor;
                    column.FontBold = uCol.CellAppearance.FontData.Bold;
                    column.FontItalic = uCol.CellAppearance.FontData.Italic;
                }
            }

            /// <summary>
            ///     Sort the columns.
            /// </summary>
            private void Sort( )
            {
                // Caption ASC switches to Position ASC, and any other value switches to Caption
                // ASC. OnLoad calls this once after building the list, and each press of btnSort
                // flips the order again.
                this.columns.Sort = this.columns.Sort == "Caption ASC" ? "Position ASC" : "Caption ASC";
            }

            #endregion

            #region Handlers

            /// <summary>
            ///     Called when save button is clicked.
            /// </summary>
            protected override void OnSaveClick( EventArgs e )
            {
                this.Status = "Applying Changes";
                // The source grid's layout and the filter strip's grid tracking are paused during
                // the bulk writes. They are resumed in the reverse order below.
                this.sourceGrid.SuspendLayout( );
                this.sourceFilter?.SuspendGridChange( );

                // Only band 0 is edited, matching the band that OnLoad read from.
                var band = this.sourceGrid.DisplayLayout.Bands[ 0 ];
                foreach ( var column in this.columns.List )
                {
                    // Each key came from this same band in OnLoad, so the lookup finds the
                    // original column. Position, Width and Sort are not written back.
                    var ocolumn = band.Columns[ column.Key ];
                    ocolumn.Hidden = column.Hidden;
                    ocolumn.Header.Caption = column.Caption;

                    // Appearance values are written only when appearances were allowed at
                    // construction; otherwise only Hidden and Caption change.
                    if ( this.allowAppearances )
                    {
                        ocolumn.CellAppearance.BackColor = column.BackColour;
                        ocolumn.CellAppearance.ForeColor = column.ForeColour;
                        ocolumn.CellAppearance.FontData.Bold = column.FontBold;
                        ocolumn.CellAppearance.FontData.Italic = column.FontItalic;
                    }
                }

                this.sourceFilter?.ResumeGridChange( );
                this.sourceGrid.ResumeLayout( );
                // Filters are rebuilt after both resumes, so they see the final hidden state and
                // captions.
                this.sourceFilter?.SetupFilters( );
                // Setting DialogResult closes the form when it is shown modally.
                this.DialogResult = DialogResult.OK;
            }

            /// <summary>
            ///     Called when this control is loaded.
            /// </summary>
            protected override void OnLoad( EventArgs e )
            {
                // The base handler runs first, before images and data are set up.
                base.OnLoad( e );

                this.btnSort.Appearance.Image = Images.Size24x24.Normal.SortNumeric;
                this.btnSort.HotTrackAppearance.Image = Images.Size24x24.Hot.SortNumeric;
                this.btnDefault.Appearance.Image = Images.Size24x24.Normal.UndoBlue;
                this.btnDefault.HotTrackAppearance.Image = Images.Size24x24.Hot.UndoBlue;
                this.btnClear.Appearance.Image = Images.Size24x24.Normal.Clear;
                this.btnClear.HotTrackAppearance.Image = Images.Size24x24.Hot.Clear;

                // Both appearances must exist before the data source is set below, because binding
                // raises InitializeLayout and InitializeRow, which assign them to cells.
                this.activeApperance = new Infragistics.Win.Appearance( )
                {
                    Image = Images.Size16x16.Normal.Tick,
                    ImageHAlign = HAlign.Center,
                    Cursor = Cursors.Hand
                };

                this.inactiveApperance = new Infragistics.Win.Appearance( )
                {
                    Image = Images.Size16x16.Normal.Cross,
                    ImageHAlign = HAlign.Center,
                    Cursor = Cursors.Hand
                };

                var list = new List<GridLayoutColumn>( );
                foreach ( var col in this.sourceGrid.DisplayLayout.Bands[ 0 ].Columns )
                {
                    // Excluded keys and columns whose data type implements IDataItem never enter
                    // the list. Save, Clear and Default therefore never touch them.
                    if ( this.exclusions.Contains( col.Key ) || typeof( IDataItem ).IsAssignableFrom( col.DataType ) )
                        continue;

                    // Every field is snapshotted, including Position, Width and Sort, which stay
                    // hidden in the dialog's grid. Position is the value that Position ASC sorts
                    // on.
                    var g = new GridLayoutColumn
                    {
                        Key = col.Key,
                        Hidden = col.Hidden,
                        Position = col.Header.VisiblePosition,
                        Width = col.Width,
                        Caption = col.Header.Caption,
                        Sort = col.SortIndicator,
                        BackColour = col.CellAppearance.BackColor,
                        ForeColour = col.CellAppearance.ForeColor,
                        FontBold = col.CellAppearance.FontData.Bold,
                        FontItalic = col.CellAppearance.FontData.Italic
                    };
                    list.Add( g );
                }

                // The assignment stores the view in columns and binds it in one step. From here
                // on, handlers and save read that field.
                this.gridColumns.DataSource = new BindingSource( ) { DataSource = this.columns = new BindingListView<GridLayoutColumn>( list ) };
                // This first call applies the initial sort order to the freshly bound view.
                this.Sort( );
            }

            /// <summary>
            ///     Called when this control is disposed.
            /// </summary>
            protected override void OnDispose( bool disposing )
            {
                // The null checks cover a form disposed before OnLoad ever created the
                // appearances.
                base.OnDispose( disposing );

                this.activeApperance?.Dispose( );
                this.inactiveApperance?.Dispose( );
            }

            /// <summary>
            ///     Called when the layout is initialized.
            /// </summary>
            private void gridColumns_InitializeLayout( object sender, InitializeLayoutEventArgs e )
            {
                var band = e.Layout.Bands[ 0 ];

                // IncludeButton is an unbound column with no data of its own. It only shows the
                // tick or cross set per row in InitializeRow and reacts to clicks in ClickCell.
                band.Columns.Add( "IncludeButton", "" );
                band.Columns[ "IncludeButton" ].CellAppearance = this.inactiveApperance;
                band.Columns[ "IncludeButton" ].DataType = typeof( EmptyType );

                // All bound fields except Caption are hidden, so the visible grid is just the
                // toggle, the Header text and, optionally, the Edit column.
                band.Columns[ "Key" ].Hidden = true;
                band.Columns[ "Hidden" ].Hidden = true;
                band.Columns[ "Position" ].Hidden = true;
                band.Columns[ "Width" ].Hidden = true;
                band.Columns[ "Sort" ].Hidden = true;
                band.Columns[ "BackColour" ].Hidden = true;
                band.Columns[ "ForeColour" ].Hidden = true;
                band.Columns[ "FontBold" ].Hidden = true;
                band.Columns[ "FontItalic" ].Hidden = true;

                band.Columns[ "IncludeButton" ].Header.VisiblePosition = 1;
                band.Columns[ "Caption" ].Header.VisiblePosition = 2;
                band.Columns[ "Caption" ].Header.Caption = "Header";

                band.Columns[ "IncludeButton" ].StaticWidth( 28 );
                // Disabled activation stops the toggle cell from entering edit mode. Its behaviour
                // lives in gridColumns_ClickCell instead.
                band.Columns[ "IncludeButton" ].CellActivation = Activation.Disabled;
                band.Columns[ "IncludeButton" ].CellAppearance.Cursor = Cursors.Hand;

                if ( this.allowAppearances )
                {
                    // This is added only when appearances are allowed; gridColumns_ClickCell
                    // handles clicks on a column keyed Edit.
                    var column = band.AddColumnEdit( );
                    column.Header.VisiblePosition = 3;
                }

                e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
                // The strip is attached here, once the Caption column exists, since the next line
                // asks it for that column's filter control.
                this.ftrFilter.Grid = this.gridColumns;

                // The cast expects the filter strip to build a ValraLin.Filter.TextBox for the
                // Caption column.
                var filter = ( ValraLin.Filter.TextBox ) this.ftrFilter.FilterControl( "Caption" );
                filter.NullText = "Type here to filter the columns";
            }

            /// <summary>
            ///     Called when a grid row is initialized.
            /// </summary>
            private void gridColumns_InitializeRow( object sender, InitializeRowEventArgs e )
            {
                // Painting each row in its stored colours and font style lets the list preview how
                // each column will look.
                if ( this.allowAppearances )
                {
                    e.Row.CellAppearance.BackColor = ( Color ) e.Row.GetCellValue( "BackColour" );
                    e.Row.CellAppearance.ForeColor = ( Color ) e.Row.GetCellValue( "ForeColour" );
                    e.Row.CellAppearance.FontData.Bold = ( DefaultableBoolean ) e.Row.GetCellValue( "FontBold" );
                    e.Row.CellAppearance.FontData.Italic = ( DefaultableBoolean ) e.Row.GetCellValue( "FontItalic" );
                }
                // A hidden column shows the cross and a visible one shows the tick.
                e.Row.Cells[ "IncludeButton" ].Appearance = ( bool ) e.Row.GetCellValue( "Hidden" ) ? this.inactiveApperance : this.activeApperance;
            }

            /// <summary>
            ///     Called when a cell is double clicked.
            /// </summary>
            private void gridColumns_DoubleClickCell( object sender, DoubleClickCellEventArgs e )
            {
                // The override uses RowSelect as the click action, so a single click only selects.
                // A double click on the Header cell opens it for renaming.
                if ( e.Cell.Column.Key == "Caption" )
                {
                    this.gridColumns.ActiveCell = e.Cell;
                    this.gridColumns.PerformAction( UltraGridAction.EnterEditMode );
                }
            }

            /// <summary>
            ///     Called when a cell is clicked.
            /// </summary>
            private void gridColumns_ClickCell( object sender, ClickCellEventArgs e )
            {
                switch ( e.Cell.Column.Key )
                {
                    case "Edit":
                        this.EditSingleAppearance( ( GridLayoutColumn ) e.Cell.Row.ListObject );
                        break;
                    case "IncludeButton":
                        // value is the new Hidden state. For example, a visible column (Hidden
                        // false) gives true, the cell is set to true, and the icon becomes the
                        // cross.
                        var value = !( bool ) e.Cell.Row.GetCellValue( "Hidden" );
                        e.Cell.Row.Cells[ "Hidden" ].Value = value;
                        e.Cell.Appearance = value ? this.inactiveApperance : this.activeApperance;
                        break;
                }
            }

            /// <summary>
            ///     Called when the sort button is clicked.
            /// </summary>
            private void btnSort_Click( object sender, EventArgs e )
            {
                this.Sort( );
            }

            /// <summary>
            ///     Called when the default button is clicked.
            /// </summary>
            private void btnDefault_Click( object sender, EventArgs e )
            {
                // Unlike save, this path discards edits made in the dialog and writes the default
                // layout straight to the source grid, then closes with OK.
                this.Status = "Applying Default Layout";
                this.sourceFilter?.SuspendGridChange( );

                // The delegate is called on every click, and its result is matched to the listed
                // columns by key.
                var layout = this.defaultLayout( );
                var band = this.sourceGrid.DisplayLayout.Bands[ 0 ];
                foreach ( var old in this.columns.List )
                {
                    var column = layout.Columns.Find( item => item.Key == old.Key );
                    // A listed column absent from the default layout is hidden, and its header and
                    // cell appearance are reset.
                    if ( column == null )
                    {
                        var oldCol = band.Columns[ old.Key ];
                        oldCol.Hidden = true;
                        oldCol.Header.Reset( );
                        oldCol.CellAppearance.Reset( );
                    }
                    else
                    {
                        var ocolumn = band.Columns[ column.Key ];
                        ocolumn.Hidden = column.Hidden;
                        ocolumn.Header.Caption = column.Caption;
                        // Only this path restores visible positions; save leaves column order
                        // untouched.
                        ocolumn.Header.VisiblePosition = column.Position;

                        if ( this.allowAppearances )
                        {
                            ocolumn.CellAppearance.BackColor = column.BackColour;
                            ocolumn.CellAppearance.ForeColor = column.ForeColour;
                            ocolumn.CellAppearance.FontData.Bold = column.FontBold;
                            ocolumn.CellAppearance.FontData.Italic = column.FontItalic;
                        }
                    }
                }

                this.sourceFilter?.ResumeGridChange( );
                this.sourceFilter?.SetupFilters( );
                this.DialogResult = DialogResult.OK;
            }

            /// <summary>
            ///     Clear clicked.
            /// </summary>
            private void btnClear_Click( object sender, EventArgs e )
            {
                // Every item in the view is marked hidden directly on the list objects, bypassing
                // the grid cells.
                foreach ( var column in this.columns )
                {
                    column.Hidden = true;
                }

                // Because the items changed outside the grid, each row is reloaded so the grid
                // reflects the new Hidden values.
                foreach ( UltraGridRow row in this.gridColumns.Rows )
                    row.Refresh( RefreshRow.ReloadData );
            }

            /// <summary>
            ///     Called when a new filter is applied to the grid.
            /// </summary>
            private void ftrFilter_FilterChanged( object sender, FilterChangeEventArgs e )
            {
                // The strip's filter string is applied to the bound view, narrowing the listed
                // columns. The source grid is not affected.
                this.columns.Filter = e.FilterString;
            }

            /// <summary>
            ///     Called when a toolbar item gets clicked.
            /// </summary>
            private void Toolbars_ToolClick( object sender, ToolClickEventArgs e )
            {
                // Appearance is the single tool in GridMenu, the context menu attached to
                // gridColumns.
                if ( e.Tool.Key == "Appearance" )
                    this.EditAppearance( );
            }

            #endregion

            #region Private Fields

            /// <summary>
            ///     Whether to allow appearance modification.
            /// </summary>
            private bool allowAppearances;

            /// <summary>
            ///     Method that invokes the default layout.
            /// </summary>
            private Func<GridLayoutTable> defaultLayout;

            /// <summary>
            ///     The active appearance.
            /// </summary>
            private Infragistics.Win.Appearance activeApperance;

            /// <summary>
            ///     The column exclusions.
            /// </summary>
            private string[ ] exclusions;

            /// <summary>
            ///     The inactive appearance.
            /// </summary>
            private Infragistics.Win.Appearance inactiveApperance;

            #endregion

            #region Windows Form Designer generated code

            /// <summary>
            ///     Required designer variable.
            /// </summary>
            private System.ComponentModel.IContainer components = null;

            /// <summary>
            ///     Clean up any resources being used.
            /// </summary>
            protected override void Dispose( bool disposing )
            {
                // components owns Toolbars and ToolTips, which were created with it in
                // InitializeComponent.
                if ( disposing && ( this.components != null ) )
                {
                    this.components.Dispose();
                }
                base.Dispose(disposing);
            }

            /// <summary>
            ///     Required method for Designer support - do not modify
            ///     the contents of this method with the code editor.
            /// </summary>
            private void InitializeComponent()
            {
                this.components = new System.ComponentModel.Container();
                Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("GridMenu");
                Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Appearance");
                Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Appearance");
                Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
                Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Toggle sort order", Infragistics.Win.ToolTipImage.None, null, Infragistics.Win.DefaultableBoolean.Default);
                Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
                Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Default layout", Infragistics.Win.ToolTipImage.None, null, Infragistics.Win.DefaultableBoolean.Default);
                Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
                Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Clear Selected Columns", Infragistics.Win.ToolTipImage.None, null, Infragistics.Win.DefaultableBoolean.Default);
                this._frmSetup_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
                this.Toolbars = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
                this.gridColumns = new ValraLin.Grid.CyvirenGrid();
                this._frmSetup_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
                this._frmSetup_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
                this._frmSetup_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
                this.ToolTips = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
                this.btnSort = new ValraLin.Controls.Buttons.ImageButton();
                this.btnDefault = new ValraLin.Controls.Buttons.ImageButton();
                this.btnClear = new ValraLin.Controls.Buttons.ImageButton();
                this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
                this.ftrFilter = new ValraLin.Filter.Strip();
                this.pnlButtons.ClientArea.SuspendLayout();
                this.pnlButtons.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.Toolbars)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.gridColumns)).BeginInit();
                this.ultraPanel2.ClientArea.SuspendLayout();
                this.ultraPanel2.SuspendLayout();
                this.SuspendLayout();
                // 
                // pnlButtons
                // 
                this.pnlButtons.Location = new System.Drawing.Point(0, 351);
                this.pnlButtons.Size = new System.Drawing.Size(470, 48);
                this.pnlButtons.StyleSetName = "PrintScreen";
                // 
                // _frmSetup_Toolbars_Dock_Area_Left
                // 
                this._frmSetup_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
                this._frmSetup_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.White;
                this._frmSetup_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
                this._frmSetup_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
                this._frmSetup_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
                this._frmSetup_Toolbars_Dock_Area_Left.Name = "_frmSetup_Toolbars_Dock_Area_Left";
                this._frmSetup_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 447);
                this._frmSetup_Toolbars_Dock_Area_Left.ToolbarsManager = this.Toolbars;
                // 
                // Toolbars
                // 
                this.Toolbars.DesignerFlags = 1;
                this.Toolbars.DockWithinContainer = this;
                this.Toolbars.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
                this.Toolbars.ShowFullMenusDelay = 500;
                popupMenuTool1.SharedPropsInternal.Caption = "GridMenu";
                popupMenuTool1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1});
                buttonTool2.SharedPropsInternal.Caption = "Appearance";
                this.Toolbars.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool1,
            buttonTool2});
                this.Toolbars.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.Toolbars_ToolClick);
                this.Toolbars.SetContextMenuUltra(this.gridColumns, "GridMenu");
                // 
                // gridColumns
                // 
                appearance1.BackColor = System.Drawing.SystemColors.Window;
                appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
                this.gridColumns.DisplayLayout.Appearance = appearance1;
                this.gridColumns.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
                this.gridColumns.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
                appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
                appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
                appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
                appearance2.BorderColor = System.Drawing.SystemColors.Window;
                this.gridColumns.DisplayLayout.GroupByBox.Appearance = appearance2;
                appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
                this.gridColumns.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
                this.gridColumns.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
                this.gridColumns.DisplayLayout.GroupByBox.Hidden = true;
                appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
                appearance4.BackColor2 = System.Drawing.SystemColors.Control;
                appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
                appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
                this.gridColumns.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
                this.gridColumns.DisplayLayout.MaxColScrollRegions = 1;
                this.gridColumns.DisplayLayout.MaxRowScrollRegions = 1;
                appearance9.TextTrimming = Infragistics.Win.TextTrimming.Word;
                this.gridColumns.DisplayLayout.Override.CellAppearance = appearance9;
                this.gridColumns.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
                this.gridColumns.DisplayLayout.Override.CellPadding = 0;
                this.gridColumns.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
                this.gridColumns.DisplayLayout.Scrollbars = Infragistics.Win.UltraWinGrid.Scrollbars.Vertical;
                this.gridColumns.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
                this.gridColumns.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
                this.gridColumns.Dock = System.Windows.Forms.DockStyle.Fill;
                this.gridColumns.Location = new System.Drawing.Point(0, 102);
                this.gridColumns.Name = "gridColumns";
                this.gridColumns.CyvirenLayout = null;
                this.gridColumns.Size = new System.Drawing.Size(470, 249);
                this.gridColumns.StyleSetName = "PrintScreen";
                this.gridColumns.TabIndex = 143;
                this.gridColumns.Text = "grid1";
                this.gridColumns.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridColumns_InitializeLayout);
                this.gridColumns.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridColumns_InitializeRow);
                this.gridColumns.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridColumns_ClickCell);
                this.gridColumns.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.gridColumns_DoubleClickCell);
                // 
                // _frmSetup_Toolbars_Dock_Area_Right
                // 
                this._frmSetup_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
                this._frmSetup_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.White;
                this._frmSetup_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
                this._frmSetup_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
                this._frmSetup_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(470, 0);
                this._frmSetup_Toolbars_Dock_Area_Right.Name = "_frmSetup_Toolbars_Dock_Area_Right";
                this._frmSetup_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 447);
                this._frmSetup_Toolbars_Dock_Area_Right.ToolbarsManager = this.Toolbars;
                // 
                // _frmSetup_Toolbars_Dock_Area_Top
                // 
                this._frmSetup_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
                this._frmSetup_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.White;
                this._frmSetup_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
                this._frmSetup_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
                this._frmSetup_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
                this._frmSetup_Toolbars_Dock_Area_Top.Name = "_frmSetup_Toolbars_Dock_Area_Top";
                this._frmSetup_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(470, 0);
                this._frmSetup_Toolbars_Dock_Area_Top.ToolbarsManager = this.Toolbars;
                // 
                // _frmSetup_Toolbars_Dock_Area_Bottom
                // 
                this._frmSetup_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
                this._frmSetup_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.White;
                this._frmSetup_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
                this._frmSetup_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
                this._frmSetup_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 447);
                this._frmSetup_Toolbars_Dock_Area_Bottom.Name = "_frmSetup_Toolbars_Dock_Area_Bottom";
                this._frmSetup_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(470, 0);
                this._frmSetup_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.Toolbars;
                // 
                // ToolTips
                // 
                this.ToolTips.AutoPopDelay = 20000;
                this.ToolTips.ContainingControl = this;
                this.ToolTips.InitialDelay = 200;
                // 
                // btnSort
                // 
                appearance18.ImageHAlign = Infragistics.Win.HAlign.Center;
                appearance18.ImageVAlign = Infragistics.Win.VAlign.Middle;
                this.btnSort.Appearance = appearance18;
                this.btnSort.Dock = System.Windows.Forms.DockStyle.Left;
                this.btnSort.ImageSize = new System.Drawing.Size(24, 24);
                this.btnSort.Location = new System.Drawing.Point(0, 0);
                this.btnSort.Name = "btnSort";
                this.btnSort.RightLine = true;
                this.btnSort.Size = new System.Drawing.Size(32, 32);
                this.btnSort.StyleSetName = "Toolbar";
                this.btnSort.TabIndex = 34;
                ultraToolTipInfo2.ToolTipText = "Toggle sort order";
                this.ToolTips.SetUltraToolTip(this.btnSort, ultraToolTipInfo2);
                this.btnSort.Click += new System.EventHandler(this.btnSort_Click);
                // 
                // btnDefault
                // 
                appearance16.ImageHAlign = Infragistics.Win.HAlign.Center;
                appearance16.ImageVAlign = Infragistics.Win.VAlign.Middle;
                this.btnDefault.Appearance = appearance16;
                this.btnDefault.Dock = System.Windows.Forms.DockStyle.Right;
                this.btnDefault.ImageSize = new System.Drawing.Size(24, 24);
                this.btnDefault.LeftLine = true;
                this.btnDefault.Location = new System.Drawing.Point(406, 0);
                this.btnDefault.Name = "btnDefault";
                this.btnDefault.Size = new System.Drawing.Size(32, 32);
                this.btnDefault.StyleSetName = "Toolbar";
                this.btnDefault.TabIndex = 33;
                ultraToolTipInfo1.ToolTipText = "Default layout";
                this.ToolTips.SetUltraToolTip(this.btnDefault, ultraToolTipInfo1);
                this.btnDefault.Click += new System.EventHandler(this.btnDefault_Click);
                // 
                // btnClear
                // 
                appearance17.ImageHAlign = Infragistics.Win.HAlign.Center;
                appearance17.ImageVAlign = Infragistics.Win.VAlign.Middle;
                this.btnClear.Appearance = appearance17;
                this.btnClear.Dock = System.Windows.Forms.DockStyle.Right;
                this.btnClear.ImageSize = new System.Drawing.Size(24, 24);
                this.btnClear.LeftLine = true;
                this.btnClear.Location = new System.Drawing.Point(438, 0);
                this.btnClear.Name = "btnClear";
                this.btnClear.Size = new System.Drawing.Size(32, 32);
                this.btnClear.StyleSetName = "Toolbar";
                this.btnClear.TabIndex = 35;
                ultraToolTipInfo3.ToolTipText = "Clear Selected Columns";
                this.ToolTips.SetUltraToolTip(this.btnClear, ultraToolTipInfo3);
                this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
                // 
                // ultraPanel2.ClientArea
                // 
                this.ultraPanel2.ClientArea.Controls.Add(this.btnDefault);
                this.ultraPanel2.ClientArea.Controls.Add(this.btnClear);
                this.ultraPanel2.ClientArea.Controls.Add(this.btnSort);
                this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
                this.ultraPanel2.Location = new System.Drawing.Point(0, 48);
                this.ultraPanel2.Name = "ultraPanel2";
                this.ultraPanel2.Size = new System.Drawing.Size(470, 32);
                this.ultraPanel2.StyleSetName = "Toolbar";
                this.ultraPanel2.TabIndex = 680;
                // 
                // ftrFilter
                // 
                this.ftrFilter.BackColor = System.Drawing.Color.White;
                this.ftrFilter.Dock = System.Windows.Forms.DockStyle.Top;
                this.ftrFilter.FixedFilter = "";
                this.ftrFilter.Location = new System.Drawing.Point(0, 80);
                this.ftrFilter.Name = "ftrFilter";
                this.ftrFilter.Size = new System.Drawing.Size(470, 22);
                this.ftrFilter.TabIndex = 681;
                this.ftrFilter.FilterChanged += new ValraLin.Filter.FilterChangeEventHandler(this.ftrFilter_FilterChanged);
                // 
                // frmSetup
                // 
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
                this.BackColor = System.Drawing.Color.White;
                this.ClientSize = new System.Drawing.Size(470, 447);
                this.Controls.Add(this.gridColumns);
                this.Controls.Add(this.ftrFilter);
                this.Controls.Add(this.ultraPanel2);
                this.Controls.Add(this._frmSetup_Toolbars_Dock_Area_Left);
                this.Controls.Add(this._frmSetup_Toolbars_Dock_Area_Right);
                this.Controls.Add(this._frmSetup_Toolbars_Dock_Area_Bottom);
                this.Controls.Add(this._frmSetup_Toolbars_Dock_Area_Top);
                this.Motif = ValraLin.Forms.BaseDialog.MotifType.Cog;
                this.Name = "frmSetup";
                this.SaveText = "OK";
                this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                this.Text = "Grid Setup";
                this.Theme = ValraLin.Data.Enums.Theme.Light;
                this.Controls.SetChildIndex(this._frmSetup_Toolbars_Dock_Area_Top, 0);
                this.Controls.SetChildIndex(this._frmSetup_Toolbars_Dock_Area_Bottom, 0);
                this.Controls.SetChildIndex(this._frmSetup_Toolbars_Dock_Area_Right, 0);
                this.Controls.SetChildIndex(this._frmSetup_Toolbars_Dock_Area_Left, 0);
                this.Controls.SetChildIndex(this.pnlButtons, 0);
                this.Controls.SetChildIndex(this.ultraPanel2, 0);
                this.Controls.SetChildIndex(this.ftrFilter, 0);
                this.Controls.SetChildIndex(this.gridColumns, 0);
                this.pnlButtons.ClientArea.ResumeLayout(false);
                this.pnlButtons.ResumeLayout(false);
                ((System.ComponentModel.ISupportInitialize)(this.Toolbars)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.gridColumns)).EndInit();
                this.ultraPanel2.ClientArea.ResumeLayout(false);
                this.ultraPanel2.ResumeLayout(false);
                this.ResumeLayout(false);

            }

        #endregion

        #region Controls

        /// <summary>
        /// The ultra toolbars manager
        /// </summary>
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager Toolbars;

        #endregion

        #region Toolbar Controls

        /// <summary>
        /// These four areas dock the Toolbars manager on each edge of the form.
        /// </summary>
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmSetup_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmSetup_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmSetup_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmSetup_Toolbars_Dock_Area_Bottom;

        #endregion

        #region Other Controls

        /// <summary>
        /// The ultra tool tips manager
        /// </summary>
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ToolTips;

        /// <summary>
        /// The available columns
        /// </summary>
        protected CyvirenGrid gridColumns;
        
        #endregion

        private ImageButton btnDefault;
        private ImageButton btnSort;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        /// <summary>
        /// This strip filters the dialog's own column list and is separate from sourceFilter, which
        /// belongs to the grid being edited.
        /// </summary>
        private Strip ftrFilter;
        private ImageButton btnClear;
    }
}
