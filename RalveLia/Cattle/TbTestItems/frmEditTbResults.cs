/*
 * Lets the user edit a list of TB tests in a grid and writes the edited results back to the
 * database. The constructor wraps each test in a TbResultExtension, and Preparation binds those
 * wrappers through a filterable view to the grid, the row counter and the print button. The grid's
 * layout handler sets up the columns and then connects the filter strip, whose changes become the
 * view's filter. Save commits each wrapper, updates its animal and test on one opened connection,
 * and calls Commit on that connection only after every item has been written.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Data.Binding;
using static ValraLin.Extensions;
using ValraLin.Filter;
using RalveLia.Data;
using RalveLia.Data.Cattle.Enums;

namespace RalveLia.Cattle.TbTestItems
{
    public partial class frmEditTbResults : ValraLin.Forms.EditForm
    {
        /// <summary>
        /// Holds the edited wrappers in the input order; Tests and Save both read from this list
        /// rather than from the filtered view.
        /// </summary>
        private readonly BindingList<TbResultExtension>       extensions;
        /// <summary>
        /// Filtered view over extensions, created in Preparation; the filter and cell-update
        /// handlers use it.
        /// </summary>
        private BindingListView<TbResultExtension>            view;

        public frmEditTbResults( List<Data.Cattle.TbTest> testList )
        { 
            InitializeComponent();

            // Makes one wrapper per test in the same order, so an empty list gives an empty grid.
            extensions = new BindingList<TbResultExtension>( testList.Select( item => new TbResultExtension( item ) ).ToList() );

            Preparation();
        }

        public List<Data.Cattle.TbTest> Tests
        {
            get
            {
                // Rebuilds a TbTest from each wrapper on every read, covering all rows even when
                // the grid is filtered.
                return extensions.Select(
                    item => item.GetTbTest()
                ).ToList();
            }
        }

        #region EditForm overrides

        /// <summary>
        /// Set up the form as needed
        /// </summary>
        public void Preparation()
        {
            SetHeader( "Edit TB Test" );
        
            // Builds the saved layout name from the runtime type, e.g.
            // "RalveLia.Cattle.TbTestItems.frmEditTbResults.Animals".
            gridAnimals.LayoutName = GetType()?.ToString() + ".Animals";
            gridAnimals.DataSource = view = new BindingListView<TbResultExtension>( extensions );

            ctrAnimals.List = view;
            
            btnPrint.LoadImages( ValraLin.Images.Size24x24.Normal.Print, ValraLin.Images.Size24x24.Hot.Print );
        }
      
        protected override void Save()
        {
            Status = "Preparing Save";

            ProgressStart( extensions.Count );

            using( var conn = RalveLia.Data.Db.Farm.Connection.DbConnection )
            {
                conn.Open( true );

                Status = "Recording results";

                foreach( var item in extensions )
                {
                    // Commit returns the test with the edits applied; the animal is updated before
                    // the test, and then ReSync is called on the animal.
                    var test = item.Commit();

                    test.Animal.Update();
                    test.Update();

                    test.Animal.ReSync();

                    ProgressOne();
                }

                ProgressEnd();

                // Reached only after the loop; an exception inside the loop leaves the using block
                // without calling Commit.
                conn.Commit();
            }
        }
        #endregion

        #region Event Handlers
        private void btnPrint_Click( object sender, EventArgs e )
        {
            gridAnimals.PrintGrid();
        }

        private void gridAnimals_InitializeLayout( object sender, InitializeLayoutEventArgs e )
        {
            UltraGridBand layout = e.Layout.Bands[0];

            layout.ColumnsShowInOrder( "Eartag", "ManagementTag", "Avian", "Bovine", "Avian2", "Bovine2", "TestResult" );
         
            // The four reading columns use integer editors.
            layout.Columns[ "Avian" ].EditorComponent = layout.CreateIntegerEditor( false, false );
            layout.Columns[ "Bovine" ].EditorComponent = layout.CreateIntegerEditor( false, false );
            layout.Columns[ "Avian2" ].EditorComponent = layout.CreateIntegerEditor( false, false );
            layout.Columns[ "Bovine2" ].EditorComponent = layout.CreateIntegerEditor( false, false );
            
            layout.Columns[ "Eartag" ].Width = 135;

            layout.Columns[ "ManagementTag" ].StaticWidth( 75 );
            layout.Columns[ "Avian" ].StaticWidth( 54 );
            layout.Columns[ "Bovine" ].StaticWidth( 54 );
            layout.Columns[ "Avian2" ].StaticWidth( 54 );
            layout.Columns[ "Bovine2" ].StaticWidth( 54 );
            layout.Columns[ "TestResult" ].StaticWidth( 100 );
          
            layout.Columns[ "ManagementTag" ].Header.Caption = "MTag";
            layout.Columns[ "Avian" ].Header.Caption = "A₁";
            layout.Columns[ "Bovine" ].Header.Caption = "B₁";
            layout.Columns[ "Avian2" ].Header.Caption = "A₂";
            layout.Columns[ "Bovine2" ].Header.Caption = "B₂";
            layout.Columns[ "TestResult" ].Header.Caption = "Result";

            // Restricts Result to the TbTestResult value pairs, and the drop-down-list style below
            // blocks free text.
            layout.Columns["TestResult"].CreateValueList( TbTestResult.ValuePairs() );

            layout.Columns[ "TestResult" ].Style = ColumnStyle.DropDownList;

            layout.CellAppearance( Settings.Application.EditColour , Infragistics.Win.HAlign.Left, "TestResult" );
            layout.CellAppearance( Settings.Application.EditColour , Infragistics.Win.HAlign.Right, "Avian", "Bovine", "Avian2", "Bovine2" );

            // The tag columns stay read-only; only readings and the result can be edited.
            layout.ViewOnly( "Eartag", "ManagementTag" );

            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;

            // The filter strip is linked here, once the band's columns exist.
            ftrAnimals.Grid = gridAnimals;
        }

        private void gridAnimals_AfterCellUpdate( object sender, CellEventArgs e )
        {
            // Re-applies the view's filter after each edit, then reloads the row so it shows the
            // bound object's current values.
            view.UpdateView();
            e.Cell.Row.Refresh( RefreshRow.ReloadData );
        }

        private void gridAnimals_AfterCellListCloseUp( object sender, CellEventArgs e )
        {
            // Commits as soon as a drop-down closes, so the chosen result reaches the wrapper
            // without the user leaving the cell.
            gridAnimals.PerformAction( UltraGridAction.CommitRow );
            gridAnimals.PerformAction( UltraGridAction.ExitEditMode );
        }

        private void gridAnimals_CellChange( object sender, CellEventArgs e )
        {
            // Only boolean cells commit on each change; other cells commit when editing ends.
            if( e.Cell.Column.DataType != typeof(bool) )
                return;

            gridAnimals.PerformAction(UltraGridAction.CommitRow );
            gridAnimals.PerformAction(UltraGridAction.ExitEditMode );
        }

        private void ftrAnimals_FilterChanged( object sender, FilterChangeEventArgs e )
        {
            view.Filter = e.FilterString;
        }

        #endregion
    }
}
