/*
 * Lists movement events in a grid and sends editing of the selected row to the editor dialog for
 * its event type. OnLoad picks the data: one animal's events when the load type is the animal
 * transport listing, otherwise all events, and wraps mSource in a binding view as MainList. When
 * an edit dialog closes with OK, each entity it returns goes through CheckListEntity, which adds,
 * removes or replaces the matching entry in mSource, and in bSource when that is set. Deleting
 * passes the selection and both sources to the shared delete-event dialog. Toolbar clicks go to
 * the inherited ToolClick first, and then this form handles the holding register report.
 */
using System;
using ValraLin;
using ValraLin.Grid;
using ValraLin.Grid.Layout;
using ValraLin.Forms;
using ValraLin.Data.Grid;
using ValraLin.Data.EntityList;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGrid;
using System.Windows.Forms;
using System.Linq;
using RalveLia.Sheep.GridFormat;
using RalveLia.Sheep.Reports;

namespace RalveLia.Sheep.TransportItems
{
    public partial class frmTransport : frmTransportGeneric
    {
        #region Constructor

        /// <summary>
        /// loadArgs is only stored here and read in OnLoad, so it has to be set before the form is
        /// shown.
        /// </summary>
        public frmTransport( ValraLin.Forms.FormLoadArgs args )
        {
            InitializeComponent();

            // Set required Load Arguments
            loadArgs = args;

        } // Constructor

        #endregion

        #region Privates

        #region Overrides

        protected override void EditItem()
        {
            // Editing needs exactly one selected row; with none or several, nothing happens.
            if( SelectedRowCount() != 1 )
                return;

            var transport = SelectedObject();

            // Most event types open their editor by GroupId, so the whole group of entries is
            // edited together. MovementOn and MovementOff pass the whole transport, because
            // EditMovement switches on the type again to pick the on or off editor.
            switch( transport.EventType )
            {
                case Data.Sheep.Enums.EventType.Purchase:
                    EditPurchase( transport.GroupId );
                    break;

                case Data.Sheep.Enums.EventType.Sale:
                    EditSale( transport.GroupId );
                    break;

                case Data.Sheep.Enums.EventType.Death:
                    EditDeath( transport.GroupId );
                    break;

                case Data.Sheep.Enums.EventType.Found:
                    EditFound( transport.GroupId );
                    break;

                case Data.Sheep.Enums.EventType.Missing:
                    EditMissing( transport.GroupId );
                    break;

                case Data.Sheep.Enums.EventType.DummyOn:
                    EditDummyOn( transport.GroupId );
                    break;

                case Data.Sheep.Enums.EventType.MovementOn:
                case Data.Sheep.Enums.EventType.MovementOff:
                    EditMovement( transport );
                    break;

                default:
                    // Any other event type opens no editor. The message names the listing to use,
                    // built from EventType.ToString of the row's type.
                    PhsMessageDialog.Show( "View/Edit Movement Event", "To edit this event please use the " +
                                           Data.Sheep.Enums.EventType.ToString( transport.EventType ) + " listing",
                                           MessageBoxButtons.OK, MessageBoxIcon.Asterisk );
                    break;
            }

        } // EditItem

        protected override void DeleteItem()
        {
            if( !AnySelectedRows() )
                return;

            // The view is refreshed only when Delete returns true, so a cancelled delete leaves
            // the grid as it was.
            if( EventItems.frmDeleteEvent.Delete( SelectedObjects(), new[] { mSource, bSource } ) )
                UpdateView();

        } // DeleteItem

        #endregion

        #region Edit functions

        /// <summary>
        /// The same steps are used by every edit helper. Any result other than OK returns without
        /// touching the list, and using disposes the dialog even on that early return. On OK, each
        /// returned purchase is checked against mSource, and then the view is refreshed.
        /// </summary>
        private void EditPurchase( string groupId )
        {
            using( var frmEditPurchase = new PurchaseItems.frmEditPurchase( groupId ) )
            {
                if( frmEditPurchase.ShowDialog() != DialogResult.OK )
                    return;

                foreach( var item in frmEditPurchase.Purchases )
                    CheckListEntity( item );

                UpdateView();
            } // using

        } // EditPurchase

        private void EditSale( string groupId )
        {
            using( var frmEditSale = new SaleItems.frmEditSale( groupId ) )
            {
                if( frmEditSale.ShowDialog() != DialogResult.OK )
                    return;

                foreach( var item in frmEditSale.Sales )
                    CheckListEntity( item );

                UpdateView();
            } // using

        } // EditSale

        private void EditDeath( string groupId )
        {
            using( var frmEditDeath = new DeathItems.frmEditDeath( groupId ) )
            {
                if( frmEditDeath.ShowDialog() != DialogResult.OK )
                    return;

                foreach( var item in frmEditDeath.Deaths )
                    CheckListEntity( item );

                UpdateView();
            } // using

        } // EditDeath

        /// <summary>
        /// Event types not named in this switch fall through and do nothing.
        /// </summary>
        private void EditMovement( Data.Sheep.Transport transport )
        {
            switch( transport.EventType )
            {
                // tag on
                case Data.Sheep.Enums.EventType.MovementOn :
                    using( var frm = new MovementItems.On.frmEditMovementOn( transport.GroupId ) )
                    {
                        if( frm.ShowDialog() == DialogResult.OK )
                        {
                            foreach( var item in frm.Movements )
                                CheckListEntity( item );
                            UpdateView();
                        } // if
                    } // using
                    break;

                case Data.Sheep.Enums.EventType.MovementOff :
                using( var frm = new MovementItems.Off.frmEditMovementOff( transport.GroupId ) )
                {
                    if ( frm.ShowDialog() == DialogResult.OK )
                    {
                        foreach ( var item in frm.Movements )
                            CheckListEntity ( item );
                        UpdateView ();
                    
                    } // if
                } // using
                break;

                // non tag movement
                case Data.Sheep.Enums.EventType.MovementHoldingOn:
                // Holding on and holding off share one editor that opens by the group id.
                case Data.Sheep.Enums.EventType.MovementHoldingOff:
                    using( var frm = new MovementItems.Holdings.frmEditMovementHolding( transport.GroupId ) )
                    {
                        if( frm.ShowDialog() == DialogResult.OK )
                        {
                            foreach( var item in frm.Movements )
                                CheckListEntity( item );
                            UpdateView();
                        } // if
                    } // using
                    break;
            } // switch

        } // EditMovement

        private void EditFound( string groupId )
        {
            using( var frmEditFound = new FoundItems.frmEditFound( groupId ) )
            {
                if( frmEditFound.ShowDialog() != DialogResult.OK )
                    return;

                foreach( var item in frmEditFound.Founds )
                    CheckListEntity( item );

                UpdateView();
            } // using

        } // EditFound

        private void EditMissing( string groupId )
        {
            using( var frmEditMissing = new MissingItems.frmEditMissing( groupId ) )
            {
                if( frmEditMissing.ShowDialog() != DialogResult.OK )
                    return;

                foreach( var item in frmEditMissing.Missings )
                    CheckListEntity( item );

                UpdateView();
            } // using
        } // EditMissing

        /// <summary>
        /// This dialog returns its edited entities through Transports, not a property named after
        /// the event type.
        /// </summary>
        private void EditDummyOn( string groupId )
        {
            using( var frmEditDummyOn = new DummyOnItems.frmEditDummyOn( groupId ) )
            {
                if( frmEditDummyOn.ShowDialog() != DialogResult.OK )
                    return;

                foreach( var item in frmEditDummyOn.Transports )
                    CheckListEntity( item );

                UpdateView();
            } // using
        } // EditDummyOn

        #endregion
        #endregion

        #region Grid Setup

        /// <summary>
        /// tDetails.Count is read before each Add, so each column is numbered by the order of the
        /// Add calls. EventType comes first and MovedTo last. Only EventDate carries a sort
        /// indicator, so by default the grid sorts newest transport date first.
        /// </summary>
        protected override GridLayoutTable DefaultLayout()
        {
            // Flex Details
            var tDetails = new GridLayoutTable();

            tDetails.Add( "EventType", false, tDetails.Count, 95, "Event Type" );
            tDetails.Add( "Holding", false, tDetails.Count, 160, "Holding" );
            tDetails.Add( "AssociateLocation", false, tDetails.Count, 160, "Holding Location" );
            tDetails.Add( "FlockName", false, tDetails.Count, 100, "Flock Name" );
            tDetails.Add( "EventDate", false, tDetails.Count, 100, "Transport Date", SortIndicator.Descending );

            tDetails.Add( "Qty", false, tDetails.Count, 70, "Qty" );
            tDetails.Add( "SheepTypeId", false, tDetails.Count, 170, "Sheep Type" );
            tDetails.Add( "MovedFrom", false, tDetails.Count, 130, "Moved From" );
            tDetails.Add( "MovedTo", false, tDetails.Count, 130, "Moved To" );


            // return result
            return tDetails;

        } // DefaultLayout

        /// <summary>
        /// Both formatters are applied to the same grid: Event first, then Transport.
        /// </summary>
        protected override void FormatGrid( CyvirenGrid grd )
        {
            // Load Event & Animal formatting
            Event.Load( grd );
            Transport.Load( grd );

        } // FormatGrid

        #endregion

        #region Events

        /// <summary>
        /// base.OnLoad runs first, and the data source is chosen afterwards from loadArgs.
        /// </summary>
        protected override void OnLoad( EventArgs e )
        {
            // Call parent
            base.OnLoad( e );

            if( loadArgs.LoadType == Data.Sheep.LoadType.TransportListing.Animal )
            {
                // Parameters[0] must be the animal id as an int. Parameters[1] is an optional name
                // for the heading. With two parameters, for example a name of "A1", the heading
                // becomes "Movements for A1 "; with only one parameter it is "Movements ". The
                // trailing space is kept in every case.
                heading = loadArgs.Parameters.Count > 1 ? "Movements for " + (string) loadArgs.Parameters[1] + " " : "Movements ";
                mSource = Data.Sheep.TransportFactory.LoadAnimal( (int) loadArgs.Parameters[0] );
            }
            else
            {
                heading = "All Movements Events ";
                mSource = Data.Sheep.TransportFactory.LoadAll();
            }

            // MainList is built over mSource, which is the same list that CheckListEntity later
            // adds to, removes from and replaces in.
            MainList = new ValraLin.Data.Binding.BindingListView<Data.Sheep.Transport>( mSource );

            // set selection menu
            SetContextMenu( Toolbars );

        } // OnLoad

        /// <summary>
        /// Shared keys are handled by ToolClick first. HoldingRegister is the only key this form
        /// handles itself.
        /// </summary>
        private void Toolbars_ToolClick( object sender, ToolClickEventArgs e )
        {
            // Toolbar Methods
            ToolClick( e.Tool.Key );

            switch( e.Tool.Key )
            {
                case "HoldingRegister":
                    Create.HoldingRegister();
                    break;
            } // switch

        } // Toolbars_ToolClick

        #endregion

        #region Methods

        /// <summary>
        /// Entities are matched by comparing the list item's PrimaryKey with the transport's
        /// EventId. A deleted entity that is present is removed. A live entity that is absent is
        /// added. Every other case, a live entity that is present or a deleted entity that is
        /// absent, goes to Replace. UpdateView runs once per entity here, and the edit helpers call
        /// it again after their loop.
        /// </summary>
        private void CheckListEntity( Data.Sheep.Transport transport )
        {
            var deleted = transport.IsDeleted;
            var existing = mSource.FirstOrDefault( item => item.PrimaryKey == transport.EventId );

            if( deleted && existing != null )
                mSource.Remove( existing );

            else if( !deleted && existing == null )
                mSource.Add( transport );

            else
            {
                mSource.Replace( transport );
                // bSource may be null; the null-conditional call then skips it, so only mSource is
                // updated.
                bSource?.Replace( transport );
            } // if

            UpdateView();
        } // CheckListEntity

        #endregion
    } // Class

} // Namespace
