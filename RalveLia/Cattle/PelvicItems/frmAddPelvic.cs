/*
 * Runs a three-page wizard that records one measurement date and a pelvic width and height for a
 * list of cattle, then writes these onto each animal. Rows live in a BindingList of
 * PelvicExtension that is wrapped by a BindingListView, and that view feeds the grid, the counter
 * and the filter strip. Each source appends to the list: the constructors, the find dialog, F4,
 * barcode scans, batches, EID reads and CSV imports. The toolbar handlers then call UpdateView so
 * the grid catches up. Leaving the Animals page runs ValidationAnimals, the Summary page averages
 * Area, and Save copies the date and measurements onto the animals and updates them on one
 * connection before committing. The grid layout is loaded when the grid initialises its layout and
 * saved when the form closes.
 */
using RalveLia.Cattle.AnimalItems;
using frmBatchListing = ValraLin.Dialogs.Batching.frmBatchListing;
using RalveLia.Cattle.CsvItems;
using RalveLia.Cattle.EidItems;
using RalveLia.Common;
using RalveLia.Common.Cattle.AnimalItems;
using RalveLia.Data;
using RalveLia.Data.Cattle;
using RalveLia.Data.Db;
using RalveLia.Data.Portal;
using static RalveLia.Data.Settings;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Controls;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Data.Eartag;
using ValraLin.Data.Hardware;
using ValraLin.Dialogs.Batching;
using static ValraLin.Extensions;
using ValraLin.Filter;
using ValraLin.Forms;
using ValraLin.Forms.Wizard;
using ValraLin.Grid;
using ValraLin.Grid.Layout;
using ValraLin.Validation;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Db = RalveLia.Data.Db;

namespace RalveLia.Cattle.PelvicItems
    {
    /// <summary>
    /// Wizard form whose pages are registered under the Page constants. The wizard events compare
    /// their page index against the same constants to decide what to validate and how to size the
    /// form.
    /// </summary>
    public class frmAddPelvic : WizardForm
        {
        /// <summary>
        /// Page indices used three ways: to register each panel with the wizard, to key validation
        /// errors, and to switch on in the navigation and validation events. A value changed here
        /// must stay in step with all three.
        /// </summary>
        private static class Page
            {
            public const Int32 BasicDetails = 0;
            public const Int32 Animals = 1;
            public const Int32 Summary = 2;
            }

        /// <summary>
        /// Single store of rows. Validation, Save, the Animals property and the summary average all
        /// read this list directly rather than the filtered view, so rows hidden by the filter are
        /// still checked and saved.
        /// </summary>
        private readonly BindingList<PelvicExtension> pelvics;
        /// <summary>
        /// Assigned once in Preparation as a wrapper over pelvics. The filter strip sets its
        /// Filter, and callers refresh it with UpdateView after they change pelvics.
        /// </summary>
        private BindingListView<PelvicExtension> view;

        /// <summary>
        /// Builds one row per selected animal before Preparation runs, because Preparation wraps
        /// whatever list pelvics holds at that moment in the view.
        /// </summary>
        public frmAddPelvic( List<Animal> selectedAnimals )
            {
            // Controls must exist before Preparation touches the grid, buttons, date picker and
            // wizard panels.
            InitializeComponent();
            // Each selected animal gets a row with no measurements entered.
            this.pelvics = new BindingList<PelvicExtension>((from animal in selectedAnimals select new PelvicExtension( animal )).ToList());
            this.Preparation();
            }

        /// <summary>
        /// Opens the form with rows from a portal session. Each row keeps the portal's height and
        /// width, and the date is taken from the session.
        /// </summary>
        public frmAddPelvic( List<PortalCattleSessionItem> portalAnimals )
            {
            InitializeComponent();
            this.pelvics = new BindingList<PelvicExtension>();
            this.Preparation();
            // A portal session sets the date from the first item's timestamp, keeping only the
            // date part. A null or empty list falls back to today. This must come after
            // Preparation, which resets the date to today.
            this.dtpMeasurement.Value = portalAnimals?.FirstOrDefault()?.TimeStamp.Date ?? DateTime.Today;
            this.AddPortal( portalAnimals );
            }

        /// <summary>
        /// Opens the form with rows from a stored batch. Each row keeps the batch's height and
        /// width, and the date stays at today as set by Preparation.
        /// </summary>
        public frmAddPelvic( List<AnimalBatch> batchAnimals )
            {
            InitializeComponent();
            this.pelvics = new BindingList<PelvicExtension>();
            this.Preparation();
            this.AddBatch( batchAnimals );
            }

        /// <summary>
        /// One animal per row in list order. An animal added twice appears twice.
        /// </summary>
        public List<Animal> Animals => (from item in this.pelvics select item.Animal).ToList();

        /// <summary>
        /// Shared setup called once by each constructor after pelvics has been assigned. It binds
        /// the grid and counter to a new view, loads the toolbar images, defaults the date and
        /// registers the three panels.
        /// </summary>
        private void Preparation()
            {
            this.SetHeader( "Add Pelvic Measurements" );
            // The layout name is built from the form's type name, so saved layouts stay tied to
            // this form.
            this.gridAnimals.LayoutName = this.GetType()?.ToString() + ".Animals";
            // The grid is bound to the view, not to the list itself, so the filter strip applies.
            // Code that changes the list calls UpdateView so the grid catches up.
            this.gridAnimals.DataSource = this.view = new BindingListView<PelvicExtension>( this.pelvics );
            this.ctrAnimals.List = this.view;
            this.btnAddAnimal.LoadImages( ValraLin.Images.Size24x24.Normal.Add, ValraLin.Images.Size24x24.Hot.Add );
            this.btnBatch.LoadImages( Common.Images.Size24x24.Normal.Open, Common.Images.Size24x24.Hot.Open );
            this.btnEid.LoadImages( Common.Images.Size24x24.Normal.EidReader, Common.Images.Size24x24.Hot.EidReader );
            this.btnCsv.LoadImages( ValraLin.Images.Size24x24.Normal.Spreadsheet, ValraLin.Images.Size24x24.Hot.Spreadsheet );
            this.btnPrint.LoadImages( ValraLin.Images.Size24x24.Normal.Print, ValraLin.Images.Size24x24.Hot.Print );
            this.btnGridSetup.LoadImages( Common.Images.Size24x24.Normal.GridSetup, Common.Images.Size24x24.Hot.GridSetup );
            this.btnClear.LoadImages( ValraLin.Images.Size24x24.Normal.Clear, ValraLin.Images.Size24x24.Hot.Clear );
            // Defaults the date to today. The portal constructor overrides it afterwards.
            this.dtpMeasurement.Value = DateTime.Today;
            // Panels are registered under the Page indices, which the navigation and validation
            // overrides then switch on.
            this.wizard.AddPanel( Page.BasicDetails, this.pnlBasicDetails );
            this.wizard.AddPanel( Page.Animals, this.pnlAnimals );
            this.wizard.AddPanel( Page.Summary, this.pnlSummary );
            // The first page opens with focus in the date picker, the only input on that page.
            this.ActiveControl = this.dtpMeasurement;
            }

        /// <summary>
        /// Checks the Animals page and returns the result of CheckValidation for it. The wizard
        /// calls this through OnWizardValidation. Messages collect under Page.Animals, and matching
        /// tips go into each grid row's Errors column.
        /// </summary>
        private bool ValidationAnimals()
            {
            // Status is set and the form repainted so the message shows before the on-farm lookup
            // and the row loop run.
            this.Status = "Validating";
            this.Refresh();
            // Errors from any earlier pass are removed from the page first, so only problems found
            // in this pass remain.
            this.ClearErrors( Page.Animals );
            // An empty list fails the Animals page. The date and farm checks below run only when
            // there is at least one animal.
            if( this.pelvics.Any() == false )
                {
                this.AddError( Page.Animals, ValidationMessage.Minimum( "Animal", 0 ) );
                }
            else
                {
                // On-farm status is looked up once for every animal id at the chosen date, rather
                // than one query per row inside the loop.
                Dictionary<Int32, Boolean> onFarmAt = AnimalFactory.OnFarmAt( this.dtpMeasurement.Value, (from item in this.pelvics select item.AnimalId).ToArray() );
                // Clears every row's Errors tip in the grid before the loop marks rows afresh.
                this.gridAnimals.ClearErrors( "Errors" );
                // Progress counts one step per row, advanced by ProgressOne at the end of each
                // pass of the loop.
                this.ProgressStart( this.pelvics.Count );
                foreach( PelvicExtension item in this.pelvics )
                    {
                    // The grid row is found by comparing list objects by reference. An item with
                    // no grid row still gets its page messages, and only the grid mark is skipped.
                    UltraGridRow row = this.gridAnimals.Rows.Cast<UltraGridRow>().FirstOrDefault( r => r.ListObject == item );
                    // Errors from an earlier validation pass are removed from each row before it
                    // is checked again, so a corrected row loses its tip.
                    if( row != null ) this.gridAnimals.RemoveTip( row, "Errors" );

                    // The check is strictly later, so a birth on the measurement date itself
                    // passes and a birth one day later fails.
                    if( item.DateOfBirth > this.dtpMeasurement.Value )
                        {
                        this.AddError( Page.Animals, new ValidationItem( item.Eartag + " - Date of birth cannot be after measurement date", 0 ) );
                        if( row != null ) this.gridAnimals.AddError( row, 0, "Date of birth cannot be after measurement date", "Errors" );
                        }
                    // An animal whose id is missing from the lookup result counts as not on farm,
                    // the same as an explicit false.
                    if( onFarmAt.TryGetValue( item.AnimalId, out Boolean onFarm ) == false || onFarm == false )
                        {
                        this.AddError( Page.Animals, new ValidationItem( item.Eartag + " - Was not on farm on " + this.dtpMeasurement.ShortDate, 1 ) );
                        if( row != null ) this.gridAnimals.AddError( row, 1, "This animal was not on farm on " + this.dtpMeasurement.ShortDate, "Errors" );
                        }
                    // An area of zero is treated as "not measured". The grid colouring uses the
                    // same rule to leave such rows unshaded.
                    if( item.Area == 0 )
                        {
                        this.AddError( Page.Animals, new ValidationItem( item.Eartag + " - Measurements not entered", 1 ) );
                        if( row != null ) this.gridAnimals.AddError( row, 1, "Measurements not entered", "Errors" );
                        }

                    this.ProgressOne();
                    }
                // Duplicates are found by eartag, not by animal id, and are reported once per
                // eartag with its count. For example, two rows tagged the same give "X is in the
                // measurement list 2 times". No grid row is marked for them.
                var duplicates = this.pelvics.GroupBy( x => x.Eartag ).Where( g => g.Count() > 1 ).Select( g => new { Key = g.Key, Count = g.Count() } );
                foreach( var duplicate in duplicates )
                    {
                    this.AddError( Page.Animals, new ValidationItem( String.Format( "{0} is in the measurement list {1} times", duplicate.Key, duplicate.Count ), 0 ) );
                    }
                }
            // Status is cleared before the page result is returned, whether or not errors were
            // found.
            this.Status = String.Empty;
            return this.CheckValidation( Page.Animals );
            }

        /// <summary>
        /// Measurements are copied onto every animal before the connection opens. All updates then
        /// run on one connection, and Commit is reached only after every Update has returned.
        /// </summary>
        protected override void Save()
            {
            // The first loop only copies values and makes no database call, so nothing is written
            // if the picker or row values are unusable.
            this.Status = "Preparing Save";
            foreach( PelvicExtension item in this.pelvics )
                {
                // The date comes from the picker at save time. Every animal gets the same
                // measurement date, whichever source added it.
                item.Animal.PelvicDate = this.dtpMeasurement.Value;
                item.Animal.PelvicWidth = item.Width;
                item.Animal.PelvicHeight = item.Height;
                }
            // Progress covers only the Update calls in the second loop.
            this.ProgressStart( this.pelvics.Count );
            // The using block disposes the connection on every exit. If an Update throws, Commit
            // is never reached.
            using( PhsConnection cn = Db.Farm.Connection.DbConnection )
                {
                cn.Open( true );
                this.Status = "Recording Measurements";
                foreach( PelvicExtension item in this.pelvics )
                    {
                    item.Animal.Update();
                    this.ProgressOne();
                    }
                this.ProgressEnd();
                // Commit runs after the progress bar ends, once every row has been updated.
                cn.Commit();
                }
            }

        /// <summary>
        /// Default column layout, handed to LoadLayout and to the grid setup dialog. Its widths
        /// repeat those set in gridAnimals_InitializeLayout, so a width changed in one place should
        /// also be changed in the other.
        /// </summary>
        protected GridLayoutTable DefaultLayout()
            {
            GridLayoutTable result = new GridLayoutTable();
            // Keys must match property names on PelvicExtension or the reserved "Errors" and
            // "Remove" columns. The position is taken from the running count, so the order of
            // these lines is the column order.
            result.Add( "Errors", false, result.Count, 24, String.Empty );
            result.Add( "Eartag", false, result.Count, 125, "Eartag" );
            result.Add( "ManagementTag", false, result.Count, 75, "MTag" );
            result.Add( "DateOfBirth", true, result.Count, 95, "DOB" );
            result.Add( "CattleStatus", true, result.Count, 105, "Status" );
            result.Add( "Breed", true, result.Count, 55, "Breed" );
            result.Add( "EartagNumber", true, result.Count, 70, "Tag Num" );
            result.Add( "Age", false, result.Count, 60, "Age" );
            result.Add( "Width", false, result.Count, 70, "Width" );
            result.Add( "Height", false, result.Count, 70, "Height" );
            result.Add( "Area", false, result.Count, 70, "Area" );
            result.Add( "Standardised", false, result.Count, 70, "Standardised" );
            result.Add( "Remove", false, result.Count, 24, String.Empty );
            return result;
            }

        /// <summary>
        /// F4 is handled after the base key handling. On any other page it does nothing.
        /// </summary>
        protected override void OnKeyUp(KeyEventArgs e)
            {
            base.OnKeyUp( e );
            // F4 adds an animal only while the Animals page is shown.
            if( e.KeyCode == Keys.F4 && this.wizard.Current == Page.Animals )
                {
                this.AddAnimal();
                }
            }

        /// <summary>
        /// The settings dialog is modal. Cancelling it leaves the grid untouched.
        /// </summary>
        protected override void OnClickSettings( EventArgs e )
            {
            base.OnClickSettings( e );
            using( frmAddPelvicSettings frm = new frmAddPelvicSettings() )
                {
                if( frm.ShowDialog() == DialogResult.OK )
                    {
                    // Accepting the settings re-fires InitializeRow for every row, so the shading
                    // is recomputed.
                    this.gridAnimals.Rows.Refresh( RefreshRow.FireInitializeRow );
                    this.gridAnimals.Refresh();
                    }
                }
            }

        /// <summary>
        /// Runs on every close, after the base handling.
        /// </summary>
        protected override void OnFormClosing( FormClosingEventArgs e )
            {
            base.OnFormClosing( e );
            // The grid layout is saved whenever the form closes, including on cancel.
            this.gridAnimals.SaveLayout();
            }

        /// <summary>
        /// The wizard raises this before it leaves a page, and e.Passed decides whether the move
        /// goes ahead.
        /// </summary>
        protected override void OnWizardValidation( WizardValidationEventArgs e )
            {
            base.OnWizardValidation( e );
            if( e.Index == Page.Animals )
                {
                // Leaving the Animals page is blocked until ValidationAnimals passes. The other
                // pages have no checks here.
                e.Passed = this.ValidationAnimals();
                }
            }

        /// <summary>
        /// Resizes the form for the page just shown and sets up that page.
        /// </summary>
        protected override void OnWizardAfterNavigation( WizardAfterNavigationEventArgs e )
            {
            base.OnWizardAfterNavigation( e );
            switch( e.Index )
                {
                // Returning to the first page restores the narrow width and puts focus back on the
                // date.
                case Page.BasicDetails:
                    this.ReSizeForm( 384 );
                    this.ActiveControl = this.dtpMeasurement;
                    break;
                case Page.Animals:
                    // Each row takes the date picked on the first page whenever the Animals page
                    // is shown. Rows added while on this page keep whatever date they were created
                    // with.
                    foreach( PelvicExtension item in this.pelvics )
                        {
                        item.PelvicDate = this.dtpMeasurement.Value;
                        }
                    // The form width follows the grid columns from Eartag onward plus fixed
                    // padding, with a floor of 384. For example, a combined width of 300 gives 300
                    // + 135 + 6 + 24 = 465.
                    this.ReSizeForm( Math.Max( 384, this.gridAnimals.DisplayLayout.Bands[0].CombinedWidth( "Eartag" ) + 135 + 6 + 24 ) );
                    break;
                // The Summary page shows the row count, the chosen date and the mean of Area over
                // every row in pelvics, including filtered-out rows.
                case Page.Summary:
                    this.ReSizeForm( 384 );
                    // The average area is shown rounded to a whole number, so 150.6 shows as 151.
                    // Average throws on an empty sequence, so this relies on the list holding at
                    // least one animal.
                    this.summaryBox.Fill( this.pelvics.Count, "Date: " + this.dtpMeasurement.ShortDate, "Average: " + this.pelvics.Average( item => item.Area ).ToString( "#0" ), string.Empty );
                    break;
                }
            }

        /// <summary>
        /// Appends one row per read item. It does not refresh the view itself, so both callers call
        /// UpdateView afterwards. A null list adds nothing.
        /// </summary>
        private void AddEid( List<ReadItem> tags )
            {
            if( tags == null )
                {
                return;
                }
            foreach( ReadItem read in tags )
                {
                // Only the animal is taken from each read. Measurements start empty.
                this.pelvics.Add( new PelvicExtension( (Animal)read.Animal ) );
                }
            }

        /// <summary>
        /// Used only by the portal constructor. A null list adds nothing, and there is no duplicate
        /// check here.
        /// </summary>
        private void AddPortal( List<PortalCattleSessionItem> items )
            {
            if( items == null )
                {
                return;
                }
            foreach( var item in items )
                {
                // Portal items arrive with their measurements already filled in. They still go
                // through the same validation as any other row.
                this.pelvics.Add( new PelvicExtension( item.Animal )
                    {
                    Height = item.DataPelvicHeight,
                    Width = item.DataPelvicWidth
                    } );
                }
            }

        /// <summary>
        /// Used by the batch constructor and by btnBatch_Click. A null list adds nothing, and the
        /// view is not refreshed here.
        /// </summary>
        private void AddBatch( List<AnimalBatch> items )
            {
            if( items == null )
                {
                return;
                }
            foreach( var item in items )
                {
                // Batch items carry their stored pelvic height and width into the row.
                this.pelvics.Add( new PelvicExtension( item.Animal )
                    {
                    Height = item.BatchPelvicHeight,
                    Width = item.BatchPelvicWidth
                    } );
                }
            }

        /// <summary>
        /// Reached from the Add Animal button and from F4 on the Animals page. A cancelled search
        /// adds nothing, and an animal already listed can be added again.
        /// </summary>
        private void AddAnimal()
            {
            using( frmFindAnimal frm = new frmFindAnimal() )
                {
                if( frm.ShowDialog() != DialogResult.OK )
                    {
                    return;
                    }
                this.pelvics.Add( new PelvicExtension( frm.Selected ) );
                this.view.UpdateView();
                }
            }

        /// <summary>
        /// Asks before discarding a non-empty list. An empty list returns No, so callers go on to
        /// import. Cancel tells callers to abort. No keeps the current rows and appends the new
        /// ones to them.
        /// </summary>
        private DialogResult ClearAnimals()
            {
            // With nothing to clear there is nothing to ask, so callers go straight on to import.
            if( this.pelvics.Any() == false )
                {
                return DialogResult.No;
                }
            // Yes, No and Cancel are all passed back to the caller unchanged. Only Yes changes the
            // list.
            DialogResult result = PhsMessageDialog.Show( "Clear Animals", "Would you like to clear the current list of animals", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question );
            if( result != DialogResult.Yes )
                {
                return result;
                }
            // The view is refreshed straight away so the grid empties before the import dialog
            // opens.
            this.pelvics.Clear();
            this.view.UpdateView();
            return result;
            }

        /// <summary>
        /// Same path as F4. The handler only forwards to AddAnimal.
        /// </summary>
        private void btnAddAnimal_Click( Object sender, EventArgs e )
            {
            this.AddAnimal();
            }

        /// <summary>
        /// Turns a scanned barcode into at most one new row. Unlike the import buttons, it never
        /// offers to clear the list.
        /// </summary>
        private void BarcodeReader_BarcodeRead( Object sender, BarcodeReadEventArgs e )
            {
            // A barcode that cannot be parsed is ignored with no message.
            Barcode barcode = Barcode.Parse( e.Barcode );
            if( barcode == null )
                {
                return;
                }
            // The parsed tag's Wysiwyg text is used both for the duplicate check against row
            // eartags and for the animal lookup.
            TagData etg = TagParser.ParseTag( barcode.Eartag );
            // A barcode whose eartag is already listed is refused here. Other sources can add
            // duplicates, which the Animals validation then reports.
            if( this.pelvics.FirstOrDefault( item => item.Eartag == etg.Wysiwyg ) != null )
                {
                PhsMessageDialog.Show( "Barcode Read", "This animal already exists in the current list", MessageBoxButtons.OK, MessageBoxIcon.Information );
                }
            else
                {
                // The lookup is by the parsed eartag text. A tag with no matching animal only
                // shows a message.
                Animal animal = AnimalFactory.Load( etg.Wysiwyg );
                if( animal == null )
                    {
                    PhsMessageDialog.Show( "Barcode Read", "No animal with eartag " + etg.Wysiwyg + " can be found", MessageBoxButtons.OK, MessageBoxIcon.Information );
                    }
                else
                    {
                    this.pelvics.Add( new PelvicExtension( animal ) );
                    }
                }
            // The view is refreshed on every path past a successful parse, even when no row was
            // added.
            this.view.UpdateView();
            }

        /// <summary>
        /// Cancel from ClearAnimals aborts the import, Yes empties the list first, and No appends
        /// the batch to the current rows.
        /// </summary>
        private void btnBatch_Click( Object sender, EventArgs e )
            {
            if( this.ClearAnimals() == DialogResult.Cancel )
                {
                return;
                }
            // The batch dialog is given a way to get the farm connection rather than an open
            // connection.
            using( frmBatchListing frm = new frmBatchListing( 102, Db.Farm.Connection.GetConnection ) )
                {
                if( frm.ShowDialog() == DialogResult.OK )
                    {
                    // Loads the chosen batch's animals with their stored measurements and appends
                    // them.
                    this.AddBatch( AnimalBatchFactory.LoadBatch( frm.Selected.BatchId ) );
                    }
                }
            // Runs whether or not the batch dialog was accepted.
            this.view.UpdateView();
            }

        /// <summary>
        /// Same clear-then-import pattern as btnBatch_Click, with animals taken from an EID reader
        /// session.
        /// </summary>
        private void btnEid_Click( Object sender, EventArgs e )
            {
            if( this.ClearAnimals() == DialogResult.Cancel )
                {
                return;
                }
            // The weight column is hidden because only the animals are taken from the read.
            using( frmRead frm = new frmRead( true ) { DisplayColumns = { Weight = false } } )
                {
                if( frm.ShowDialog() == DialogResult.OK )
                    {
                    this.AddEid( frm.Tags );
                    }
                }
            this.view.UpdateView();
            }

        /// <summary>
        /// Same clear-then-import pattern. A file is picked first and then previewed in the CSV
        /// import dialog, and cancelling either dialog adds nothing.
        /// </summary>
        private void btnCsv_Click( Object sender, EventArgs e )
            {
            if( this.ClearAnimals() == DialogResult.Cancel )
                {
                return;
                }
            using( OpenFileDialog dialog = new OpenFileDialog() )
                {
                dialog.Title = "Import CSV";
                // The first filter entry also accepts txt and Excel files. The second shows every
                // file.
                dialog.Filter = "Comma Separated Formats (*.csv, *.txt, *.xls, *.xlsx)|*.csv;*.txt;*.xls;*.xlsx|All Files (*.*)|*.*";
                if( dialog.ShowDialog() == DialogResult.OK )
                    {
                    using( frmImportCsv frm = new frmImportCsv( dialog.FileName, true ) { DisplayColumns = { Weight = false } } )
                        {
                        if( frm.ShowDialog() == DialogResult.OK )
                            {
                            // CSV rows come back as the same read items the EID reader produces,
                            // so they share AddEid.
                            this.AddEid( frm.ReadItems );
                            }
                        }
                    }
                }
            this.view.UpdateView();
            }

        /// <summary>
        /// Prints the grid as it is currently displayed.
        /// </summary>
        private void btnPrint_Click( Object sender, EventArgs e )
            {
            this.gridAnimals.PrintGrid();
            }

        /// <summary>
        /// Opens the column setup dialog for the grid and its filter strip. The dialog gets
        /// DefaultLayout so it has the default columns to work from.
        /// </summary>
        private void btnGridSetup_Click( Object sender, EventArgs e )
            {
            using( frmSetup frm = new frmSetup( this.gridAnimals, this.ftrAnimals, this.DefaultLayout, false, "Errors", "Remove" ) )
                {
                frm.ShowDialog();
                }

            // The grid setup dialog can change column widths, so the form is resized afterwards.
            this.ReSizeForm( Math.Max( 374, this.gridAnimals.DisplayLayout.Bands[0].CombinedWidth( "Eartag" ) + 135 + 6 + 24 ) );
            }

        /// <summary>
        /// The dialog result is ignored because nothing follows the clear.
        /// </summary>
        private void btnClear_Click( Object sender, EventArgs e )
            {
            this.ClearAnimals();
            }

        /// <summary>
        /// Builds the band once the data is bound. It adds the Errors and Remove columns, puts
        /// decimal editors on Width and Height, fixes widths and formats, and then applies any
        /// saved layout.
        /// </summary>
        private void gridAnimals_InitializeLayout( Object sender, InitializeLayoutEventArgs e )
            {
            UltraGridBand band = e.Layout.Bands[0];
            band.AddColumnErrors();
            band.AddColumnRemove();
            // Width and Height are the only columns left editable. Everything else is listed as
            // view-only below.
            band.Columns["Width"].EditorComponent = band.CreateDecimalEditor();
            band.Columns["Height"].EditorComponent = band.CreateDecimalEditor();

            // Eartag alone gets a plain width rather than a static one, so with ResizeAllColumns
            // below it can stretch.
            band.Columns["Eartag"].Width = 125;
            band.Columns["ManagementTag"].StaticWidth( 75 );
            band.Columns["DateOfBirth"].StaticWidth( 95 );
            band.Columns["CattleStatus"].StaticWidth( 105 );
            band.Columns["Breed"].StaticWidth( 55 );
            band.Columns["Age"].StaticWidth( 60 );
            band.Columns["Width"].StaticWidth( 70 );
            band.Columns["Height"].StaticWidth( 70 );
            band.Columns["Area"].StaticWidth( 70 );
            band.Columns["Standardised"].StaticWidth( 70 );
            band.Columns["EartagNumber"].Header.Caption = "Tag Num";

            // Shows CattleStatus as text from its value pairs instead of the raw value.
            band.Columns["CattleStatus"].CreateValueList( Data.Cattle.Enums.CattleStatus.ValuePairs() );
            // Area and Standardised show one decimal, so 150.64 shows as 150.6.
            band.Columns["Area"].Format = "#0.0";
            band.Columns["Standardised"].Format = "#0.0";

            band.Columns["Age"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["Area"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["Standardised"].CellAppearance.TextHAlign = HAlign.Right;
            // The two editable columns are tinted with the application edit colour and
            // right-aligned.
            band.CellAppearance( Data.Settings.Application.EditColour, HAlign.Right, "Width", "Height" );
            band.ViewOnly( "Eartag", "ManagementTag", "DateOfBirth", "CattleStatus", "Breed", "Age", "Area", "Standardised" );
            // Columns are scaled to fill the grid width.
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            // The saved layout is loaded after the widths set above, so a stored layout takes
            // precedence over them.
            this.gridAnimals.LoadLayout( true, this.DefaultLayout );
            // The filter strip is attached only after the layout is complete.
            this.ftrAnimals.Grid = this.gridAnimals;
            }

        /// <summary>
        /// Runs when a row is created and whenever a refresh with FireInitializeRow is requested,
        /// as the settings dialog and cell edits do.
        /// </summary>
        private void gridAnimals_InitializeRow( Object sender, InitializeRowEventArgs e )
            {
            PelvicExtension pelvic = (PelvicExtension)e.Row.ListObject;
            // Cells are shaded only for measured animals whose standardised value fails
            // Pelvic.Acceptable. Unmeasured rows stay plain until they are entered.
            e.Row.Cells["Area"].Appearance.BackColor = pelvic.Area == 0 || Pelvic.Acceptable( pelvic.Standardised ) ? Color.Empty : Color.FromArgb( 255, 220, 220 );
            e.Row.Cells["Standardised"].Appearance.BackColor = pelvic.Area == 0 || Pelvic.Acceptable( pelvic.Standardised ) ? Color.Empty : Color.FromArgb( 255, 220, 220 );
            }

        /// <summary>
        /// After an edit, the view is refreshed as well so filtering and sorting see the new
        /// values.
        /// </summary>
        private void gridAnimals_AfterCellUpdate( Object sender, CellEventArgs e )
            {
            // Re-fires InitializeRow so the shading follows an edit to Width or Height.
            e.Cell.Row.Refresh( RefreshRow.FireInitializeRow );
            this.view.UpdateView();
            }

        /// <summary>
        /// Clicks on any other column fall through to the grid's normal cell handling.
        /// </summary>
        private void gridAnimals_ClickCell( Object sender, ClickCellEventArgs e )
            {
            // Only the Remove column acts on click. Removal asks first and then refreshes the
            // view.
            if( e.Cell.Column.Key == "Remove" )
                {
                PelvicExtension pelvic = (PelvicExtension)e.Cell.Row.ListObject;
                if( PhsMessageDialog.Show( "Remove", "Are you sure you want to remove animal " + pelvic.Eartag + " from the list?", MessageBoxButtons.YesNo, MessageBoxIcon.Question ) != DialogResult.Yes )
                    {
                    return;
                    }
                this.pelvics.Remove( pelvic );
                this.view.UpdateView();
                }
            }

        /// <summary>
        /// The value is committed before the move, so tabbing on does not leave the cell in edit
        /// mode.
        /// </summary>
        private void gridAnimals_AfterCellListCloseUp( Object sender, CellEventArgs e )
            {
            // After a dropdown closes, the value is committed and focus moves to the next cell.
            this.gridAnimals.PerformAction( UltraGridAction.ExitEditMode );
            this.gridAnimals.PerformAction( UltraGridAction.NextCellByTab );
            }

        private void ftrAnimals_FilterChanged( Object sender, FilterChangeEventArgs e )
            {
            // The filter applies to the view, so the counter and the grid both reflect it.
            this.view.Filter = e.FilterString;
            }

        /// <summary>
        /// Hooked to the date picker's KeyUp, so key presses there go through the form's control
        /// navigation.
        /// </summary>
        private void OnNavigateControl( Object sender, KeyEventArgs e )
            {
            this.NavigateControl( sender, e );
            }

        /// <summary>
        /// Container for components. It stays null unless something assigns it, and Dispose
        /// disposes it only when set.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the component container, if one exists, before the base form releases its own
        /// resources.
        /// </summary>
        protected override void Dispose( bool disposing )
            {
            if( disposing && ( this.components != null ) )
                {
                this.components.Dispose();
                }
            base.Dispose( disposing );
            }

        /// <summary>
        /// Creates and lays out the controls. All three page panels sit at the same point under the
        /// button bar, with Animals and Summary hidden at first, and the method wires the grid,
        /// filter strip, toolbar buttons and barcode reader to their handlers.
        /// </summary>
        private void InitializeComponent()
            {
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton7 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo( "Print Grid", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default );
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo( "Import CSV File", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default );
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo5 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo( "EID Reader", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default );
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo6 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo( "Open Batch", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default );
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo7 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo( "Barcode Reader", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default );
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo8 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo( "Grid Setup", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default );
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo9 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo( "Add Animal", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default );
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo10 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo( "Clear Animals", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default );
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.dtpMeasurement = new ValraLin.Controls.Editors.DateEditor();
            this.lblSaleDate = new Infragistics.Win.Misc.UltraLabel();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.pnlAnimals = new Infragistics.Win.Misc.UltraPanel();
            this.gridAnimals = new ValraLin.Grid.PhsEditGrid();
            this.ctrAnimals = new ValraLin.Controls.Labels.BindingListCounter();
            this.ftrAnimals = new ValraLin.Filter.Strip();
            this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
            this.btnPrint = new ValraLin.Controls.Buttons.ImageButton();
            this.btnCsv = new ValraLin.Controls.Buttons.ImageButton();
            this.btnEid = new ValraLin.Controls.Buttons.ImageButton();
            this.btnBatch = new ValraLin.Controls.Buttons.ImageButton();
            this.BarcodeReader = new ValraLin.Controls.BarcodeReader();
            this.btnGridSetup = new ValraLin.Controls.Buttons.ImageButton();
            this.btnAddAnimal = new ValraLin.Controls.Buttons.ImageButton();
            this.btnClear = new ValraLin.Controls.Buttons.ImageButton();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlSummary = new Infragistics.Win.Misc.UltraPanel();
            this.summaryBox = new ValraLin.Controls.SummaryBox();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpMeasurement)).BeginInit();
            this.pnlAnimals.ClientArea.SuspendLayout();
            this.pnlAnimals.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAnimals)).BeginInit();
            this.ultraPanel3.ClientArea.SuspendLayout();
            this.ultraPanel3.SuspendLayout();
            this.pnlSummary.ClientArea.SuspendLayout();
            this.pnlSummary.SuspendLayout();
            this.SuspendLayout();
            // pnlButtons
            this.pnlButtons.Size = new System.Drawing.Size( 368, 48 );
            // pnlBasicDetails
            this.pnlBasicDetails.ClientArea.Controls.Add( this.ultraPanel2 );
            this.pnlBasicDetails.ClientArea.Controls.Add( this.hdrPedigree );
            this.pnlBasicDetails.Location = new System.Drawing.Point( 0, 48 );
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size( 368, 415 );
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 1;
            // ultraPanel2
            this.ultraPanel2.ClientArea.Controls.Add( this.dtpMeasurement );
            this.ultraPanel2.ClientArea.Controls.Add( this.lblSaleDate );
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point( 0, 24 );
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size( 368, 100 );
            this.ultraPanel2.TabIndex = 649;
            // dtpMeasurement
            this.dtpMeasurement.AllowNull = false;
            this.dtpMeasurement.AutoSize = false;
            this.dtpMeasurement.DateButtons.Add( dateButton7 );
            this.dtpMeasurement.Location = new System.Drawing.Point( 128, 8 );
            this.dtpMeasurement.Name = "dtpMeasurement";
            this.dtpMeasurement.NonAutoSizeHeight = 21;
            this.dtpMeasurement.Size = new System.Drawing.Size( 200, 23 );
            this.dtpMeasurement.TabIndex = 588;
            this.dtpMeasurement.KeyUp += new System.Windows.Forms.KeyEventHandler( this.OnNavigateControl );
            // lblSaleDate
            this.lblSaleDate.Location = new System.Drawing.Point( 0, 8 );
            this.lblSaleDate.Name = "lblSaleDate";
            this.lblSaleDate.Size = new System.Drawing.Size( 120, 23 );
            this.lblSaleDate.StyleSetName = "MandatoryLabel";
            this.lblSaleDate.TabIndex = 589;
            this.lblSaleDate.Text = "Date Measured:";
            // hdrPedigree
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point( 0, 0 );
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size( 368, 24 );
            this.hdrPedigree.TabIndex = 648;
            this.hdrPedigree.Title = "Measurement details";
            // pnlAnimals
            this.pnlAnimals.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pnlAnimals.ClientArea.Controls.Add( this.gridAnimals );
            this.pnlAnimals.ClientArea.Controls.Add( this.ctrAnimals );
            this.pnlAnimals.ClientArea.Controls.Add( this.ftrAnimals );
            this.pnlAnimals.ClientArea.Controls.Add( this.ultraPanel3 );
            this.pnlAnimals.ClientArea.Controls.Add( this.dialogSectionHeader3 );
            this.pnlAnimals.Location = new System.Drawing.Point( 0, 48 );
            this.pnlAnimals.Name = "pnlAnimals";
            this.pnlAnimals.Size = new System.Drawing.Size( 368, 416 );
            this.pnlAnimals.StyleSetName = "DialogPanel";
            this.pnlAnimals.TabIndex = 678;
            this.pnlAnimals.Tag = "1";
            this.pnlAnimals.Visible = false;
            // gridAnimals
            this.gridAnimals.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance5.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance5.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance5.BorderColor = System.Drawing.SystemColors.Window;
            this.gridAnimals.DisplayLayout.GroupByBox.Appearance = appearance5;
            appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridAnimals.DisplayLayout.GroupByBox.BandLabelAppearance = appearance6;
            this.gridAnimals.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance7.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance7.BackColor2 = System.Drawing.SystemColors.Control;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance7.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridAnimals.DisplayLayout.GroupByBox.PromptAppearance = appearance7;
            this.gridAnimals.DisplayLayout.MaxColScrollRegions = 1;
            this.gridAnimals.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridAnimals.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridAnimals.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridAnimals.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridAnimals.DisplayLayout.Scrollbars = Infragistics.Win.UltraWinGrid.Scrollbars.Vertical;
            this.gridAnimals.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridAnimals.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridAnimals.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridAnimals.LayoutName = null;
            this.gridAnimals.Location = new System.Drawing.Point( 0, 78 );
            this.gridAnimals.Name = "gridAnimals";
            this.gridAnimals.PhsLayout = null;
            this.gridAnimals.Size = new System.Drawing.Size( 368, 314 );
            this.gridAnimals.TabIndex = 14;
            this.gridAnimals.Text = "grid1";
            this.gridAnimals.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler( this.gridAnimals_AfterCellUpdate );
            this.gridAnimals.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler( this.gridAnimals_InitializeLayout );
            this.gridAnimals.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler( this.gridAnimals_InitializeRow );
            this.gridAnimals.AfterCellListCloseUp += new Infragistics.Win.UltraWinGrid.CellEventHandler( this.gridAnimals_AfterCellListCloseUp );
            this.gridAnimals.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler( this.gridAnimals_ClickCell );
            // ctrAnimals
            this.ctrAnimals.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ctrAnimals.Location = new System.Drawing.Point( 0, 392 );
            this.ctrAnimals.Name = "ctrAnimals";
            this.ctrAnimals.Size = new System.Drawing.Size( 368, 24 );
            this.ctrAnimals.TabIndex = 659;
            // ftrAnimals
            this.ftrAnimals.BackColor = System.Drawing.Color.White;
            this.ftrAnimals.Dock = System.Windows.Forms.DockStyle.Top;
            this.ftrAnimals.FixedFilter = "";
            this.ftrAnimals.Location = new System.Drawing.Point( 0, 56 );
            this.ftrAnimals.Name = "ftrAnimals";
            this.ftrAnimals.Size = new System.Drawing.Size( 368, 22 );
            this.ftrAnimals.TabIndex = 656;
            this.ftrAnimals.FilterChanged += new ValraLin.Filter.FilterChangeEventHandler( this.ftrAnimals_FilterChanged );
            // ultraPanel3
            this.ultraPanel3.ClientArea.Controls.Add( this.btnPrint );
            this.ultraPanel3.ClientArea.Controls.Add( this.btnCsv );
            this.ultraPanel3.ClientArea.Controls.Add( this.btnEid );
            this.ultraPanel3.ClientArea.Controls.Add( this.btnBatch );
            this.ultraPanel3.ClientArea.Controls.Add( this.BarcodeReader );
            this.ultraPanel3.ClientArea.Controls.Add( this.btnGridSetup );
            this.ultraPanel3.ClientArea.Controls.Add( this.btnAddAnimal );
            this.ultraPanel3.ClientArea.Controls.Add( this.btnClear );
            this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel3.Location = new System.Drawing.Point( 0, 24 );
            this.ultraPanel3.Name = "ultraPanel3";
            this.ultraPanel3.Size = new System.Drawing.Size( 368, 32 );
            this.ultraPanel3.StyleSetName = "Toolbar";
            this.ultraPanel3.TabIndex = 655;
            // btnPrint
            appearance12.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance12.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnPrint.Appearance = appearance12;
            this.btnPrint.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPrint.ImageSize = new System.Drawing.Size( 24, 24 );
            this.btnPrint.Location = new System.Drawing.Point( 160, 0 );
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.RightLine = true;
            this.btnPrint.Size = new System.Drawing.Size( 32, 32 );
            this.btnPrint.StyleSetName = "Toolbar";
            this.btnPrint.TabIndex = 668;
            ultraToolTipInfo3.ToolTipText = "Print Grid";
            ToolTipController.SetUltraToolTip( this.btnPrint, ultraToolTipInfo3 );
            this.btnPrint.Click += new System.EventHandler( this.btnPrint_Click );
            // btnCsv
            appearance13.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance13.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnCsv.Appearance = appearance13;
            this.btnCsv.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnCsv.ImageSize = new System.Drawing.Size( 24, 24 );
            this.btnCsv.Location = new System.Drawing.Point( 128, 0 );
            this.btnCsv.Name = "btnCsv";
            this.btnCsv.RightLine = true;
            this.btnCsv.Size = new System.Drawing.Size( 32, 32 );
            this.btnCsv.StyleSetName = "Toolbar";
            this.btnCsv.TabIndex = 671;
            ultraToolTipInfo4.ToolTipText = "Import CSV File";
            ToolTipController.SetUltraToolTip( this.btnCsv, ultraToolTipInfo4 );
            this.btnCsv.Click += new System.EventHandler( this.btnCsv_Click );
            // btnEid
            appearance19.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance19.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnEid.Appearance = appearance19;
            this.btnEid.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnEid.ImageSize = new System.Drawing.Size( 24, 24 );
            this.btnEid.Location = new System.Drawing.Point( 96, 0 );
            this.btnEid.Name = "btnEid";
            this.btnEid.RightLine = true;
            this.btnEid.Size = new System.Drawing.Size( 32, 32 );
            this.btnEid.StyleSetName = "Toolbar";
            this.btnEid.TabIndex = 665;
            ultraToolTipInfo5.ToolTipText = "EID Reader";
            ToolTipController.SetUltraToolTip( this.btnEid, ultraToolTipInfo5 );
            this.btnEid.Click += new System.EventHandler( this.btnEid_Click );
            // btnBatch
            appearance23.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance23.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnBatch.Appearance = appearance23;
            this.btnBatch.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnBatch.ImageSize = new System.Drawing.Size( 24, 24 );
            this.btnBatch.Location = new System.Drawing.Point( 64, 0 );
            this.btnBatch.Name = "btnBatch";
            this.btnBatch.RightLine = true;
            this.btnBatch.Size = new System.Drawing.Size( 32, 32 );
            this.btnBatch.StyleSetName = "Toolbar";
            this.btnBatch.TabIndex = 1;
            ultraToolTipInfo6.ToolTipText = "Open Batch";
            ToolTipController.SetUltraToolTip( this.btnBatch, ultraToolTipInfo6 );
            this.btnBatch.Click += new System.EventHandler( this.btnBatch_Click );
            // BarcodeReader
            this.BarcodeReader.BackColor = System.Drawing.Color.White;
            this.BarcodeReader.Dock = System.Windows.Forms.DockStyle.Left;
            this.BarcodeReader.Location = new System.Drawing.Point( 32, 0 );
            this.BarcodeReader.Name = "BarcodeReader";
            this.BarcodeReader.RightLine = true;
            this.BarcodeReader.Size = new System.Drawing.Size( 32, 32 );
            this.BarcodeReader.StyleSetName = "Toolbar";
            this.BarcodeReader.TabIndex = 663;
            ultraToolTipInfo7.ToolTipText = "Barcode Reader";
            ToolTipController.SetUltraToolTip( this.BarcodeReader, ultraToolTipInfo7 );
            this.BarcodeReader.BarcodeRead += new ValraLin.Controls.BarcodeReadEventHandler( this.BarcodeReader_BarcodeRead );
            // btnGridSetup
            appearance24.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance24.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnGridSetup.Appearance = appearance24;
            this.btnGridSetup.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnGridSetup.ImageSize = new System.Drawing.Size( 24, 24 );
            this.btnGridSetup.LeftLine = true;
            this.btnGridSetup.Location = new System.Drawing.Point( 304, 0 );
            this.btnGridSetup.Name = "btnGridSetup";
            this.btnGridSetup.Size = new System.Drawing.Size( 32, 32 );
            this.btnGridSetup.StyleSetName = "Toolbar";
            this.btnGridSetup.TabIndex = 667;
            this.btnGridSetup.TabStop = false;
            ultraToolTipInfo8.ToolTipText = "Grid Setup";
            ToolTipController.SetUltraToolTip( this.btnGridSetup, ultraToolTipInfo8 );
            this.btnGridSetup.Click += new System.EventHandler( this.btnGridSetup_Click );
            // btnAddAnimal
            appearance9.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance9.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnAddAnimal.Appearance = appearance9;
            this.btnAddAnimal.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnAddAnimal.ImageSize = new System.Drawing.Size( 24, 24 );
            this.btnAddAnimal.Location = new System.Drawing.Point( 0, 0 );
            this.btnAddAnimal.Name = "btnAddAnimal";
            this.btnAddAnimal.RightLine = true;
            this.btnAddAnimal.Size = new System.Drawing.Size( 32, 32 );
            this.btnAddAnimal.StyleSetName = "Toolbar";
            this.btnAddAnimal.TabIndex = 0;
            ultraToolTipInfo9.ToolTipText = "Add Animal";
            ToolTipController.SetUltraToolTip( this.btnAddAnimal, ultraToolTipInfo9 );
            this.btnAddAnimal.Click += new System.EventHandler( this.btnAddAnimal_Click );
            // btnClear
            appearance27.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance27.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnClear.Appearance = appearance27;
            this.btnClear.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClear.ImageSize = new System.Drawing.Size( 24, 24 );
            this.btnClear.LeftLine = true;
            this.btnClear.Location = new System.Drawing.Point( 336, 0 );
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size( 32, 32 );
            this.btnClear.StyleSetName = "Toolbar";
            this.btnClear.TabIndex = 2;
            this.btnClear.TabStop = false;
            ultraToolTipInfo10.ToolTipText = "Clear Animals";
            ToolTipController.SetUltraToolTip( this.btnClear, ultraToolTipInfo10 );
            this.btnClear.Click += new System.EventHandler( this.btnClear_Click );
            // dialogSectionHeader3
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point( 0, 0 );
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size( 368, 24 );
            this.dialogSectionHeader3.TabIndex = 649;
            this.dialogSectionHeader3.Title = "Cattle measured";
            // pnlSummary
            this.pnlSummary.ClientArea.Controls.Add( this.summaryBox );
            this.pnlSummary.ClientArea.Controls.Add( this.dialogSectionHeader2 );
            this.pnlSummary.Location = new System.Drawing.Point( 0, 48 );
            this.pnlSummary.Name = "pnlSummary";
            this.pnlSummary.Size = new System.Drawing.Size( 368, 416 );
            this.pnlSummary.StyleSetName = "DialogPanel";
            this.pnlSummary.TabIndex = 679;
            this.pnlSummary.Tag = "1";
            this.pnlSummary.Visible = false;
            // summaryBox
            this.summaryBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.summaryBox.Location = new System.Drawing.Point( 0, 24 );
            this.summaryBox.Name = "summaryBox";
            this.summaryBox.QtyFontSize = 20F;
            this.summaryBox.Size = new System.Drawing.Size( 368, 87 );
            this.summaryBox.TabIndex = 650;
            // dialogSectionHeader2
            this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader2.Location = new System.Drawing.Point( 0, 0 );
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size( 368, 24 );
            this.dialogSectionHeader2.TabIndex = 648;
            this.dialogSectionHeader2.Title = "Summary";
            // frmAddPelvic
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size( 368, 510 );
            this.Controls.Add( this.pnlAnimals );
            this.Controls.Add( this.pnlBasicDetails );
            this.Controls.Add( this.pnlSummary );
            this.Name = "frmAddPelvic";
            this.ShowSettings = true;
            this.Text = "Add Pelvic Measurements";
            this.Controls.SetChildIndex( this.pnlSummary, 0 );
            this.Controls.SetChildIndex( this.pnlButtons, 0 );
            this.Controls.SetChildIndex( this.pnlBasicDetails, 0 );
            this.Controls.SetChildIndex( this.pnlAnimals, 0 );
            this.pnlButtons.ResumeLayout( false );
            this.pnlBasicDetails.ClientArea.ResumeLayout( false );
            this.pnlBasicDetails.ResumeLayout( false );
            this.ultraPanel2.ClientArea.ResumeLayout( false );
            this.ultraPanel2.ResumeLayout( false );
            ((System.ComponentModel.ISupportInitialize)(this.dtpMeasurement)).EndInit();
            this.pnlAnimals.ClientArea.ResumeLayout( false );
            this.pnlAnimals.ResumeLayout( false );
            ((System.ComponentModel.ISupportInitialize)(this.gridAnimals)).EndInit();
            this.ultraPanel3.ClientArea.ResumeLayout( false );
            this.ultraPanel3.ResumeLayout( false );
            this.pnlSummary.ClientArea.ResumeLayout( false );
            this.pnlSummary.ResumeLayout( false );
            this.ResumeLayout( false );

            }

        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        /// <summary>
        /// Holds the one measurement date for every row. AllowNull is false, so Value is always a
        /// date when validation, save and the summary read it.
        /// </summary>
        private ValraLin.Controls.Editors.DateEditor dtpMeasurement;
        private Infragistics.Win.Misc.UltraLabel lblSaleDate;
        private Infragistics.Win.Misc.UltraPanel pnlAnimals;
        /// <summary>
        /// Bound to the view rather than to pelvics, so it shows only rows that pass the filter.
        /// </summary>
        private ValraLin.Grid.PhsEditGrid gridAnimals;
        /// <summary>
        /// Shares the view with the grid, so its count follows the filter.
        /// </summary>
        private ValraLin.Controls.Labels.BindingListCounter ctrAnimals;
        /// <summary>
        /// Raises FilterChanged, whose filter string is applied to the view.
        /// </summary>
        private ValraLin.Filter.Strip ftrAnimals;
        private Infragistics.Win.Misc.UltraPanel ultraPanel3;
        private ValraLin.Controls.Buttons.ImageButton btnPrint;
        private ValraLin.Controls.Buttons.ImageButton btnEid;
        private ValraLin.Controls.Buttons.ImageButton btnBatch;
        /// <summary>
        /// Raises BarcodeRead for each scan, which appends at most one row.
        /// </summary>
        private BarcodeReader BarcodeReader;
        private ValraLin.Controls.Buttons.ImageButton btnGridSetup;
        private ValraLin.Controls.Buttons.ImageButton btnAddAnimal;
        private ValraLin.Controls.Buttons.ImageButton btnClear;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private Infragistics.Win.Misc.UltraPanel pnlSummary;
        private ValraLin.Controls.SummaryBox summaryBox;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
        private ValraLin.Controls.Buttons.ImageButton btnCsv;
        }
    }
