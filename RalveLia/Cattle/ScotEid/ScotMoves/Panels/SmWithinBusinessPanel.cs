/*
 * Shows movement applications in a grid on top of SmBasePanel. The constructor wraps the caller's
 * list in a BindingListView that the grid binds to, and the filter strip's changes are written to
 * that view's Filter. Grid, legend and toolbar events mostly hand off to base-class helpers.
 * Sending always goes through OnSendApplications, either for the selected grid rows or for
 * matching items in the whole list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Cattle.GridFormat;
using RalveLia.Data.WebServices.ScotEid.ScotMoves.Interfaces;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Controls.Buttons;
using ValraLin.Controls.Panels;
using ValraLin.Data.Binding;
using ValraLin.Filter;
using ValraLin.Grid;
using ValraLin.Images;
using Size32x32 = ValraLin.Images.Size32x32;

namespace RalveLia.Cattle.ScotEid.ScotMoves.Panels
{
    public partial class SmWithinBusinessPanel:SmBasePanel
    {
        public SmWithinBusinessPanel( List<ISmApplication> applications )
        {
            InitializeComponent();

            // Keeps the caller's list reference, so the send button works on every item, including
            // rows the grid's filter hides.
            this.applications = applications;

            // Uses the runtime type's full name, so a subclass gets a different layout name.
            this.gridMovement.LayoutName = this.GetType().ToString();
            this.gridMovement.DataSource = viewApplications 
                = new BindingListView<ISmApplication>( applications );
            this.btnLegend.Appearance.Image = Size32x32.Normal.Legend;
            // The format fills in 300, giving "ApplicationType = 300 AND ApplicationStatus <= 99".
            this.ftrMovement.FixedFilter = string.Format( "ApplicationType = {0} AND ApplicationStatus <= 99",
                                                         300 );
        }

        #region Overrides of SmBasePanel

        protected override PhsGrid Grid
        {
            get { return this.gridMovement; }
        }

        protected override Strip Filter
        {
            get { return this.ftrMovement;  }
        }

        protected override Control CreateLegend()
        {
            return new Legends.MovementLegend();
        }

        #endregion

        private void SendSelected()
        {
            // Casts each selected row's ListObject to ISmApplication. An empty selection passes an
            // empty list on.
            OnSendApplications( ( (UltraGrid) this.Grid ).Selected.Rows.OfType<UltraGridRow>( ).Select( row => (ISmApplication) row.ListObject ).ToList( ) );
        }
        
        private void btnSendMovements_Click( object sender , EventArgs e )
        {
            // Reads the full list, not the filtered view. It takes only items with type 300 and
            // status exactly 0, which is narrower than the fixed filter's status up to 99.
            OnSendApplications( this.applications.Where( item => item.ApplicationType == 300 
                                                    && item.ApplicationStatus == 0 ).ToList() );
        }

        #region Event handling routines

        #region Grid

        private void grid_InitializeLayout( object sender, InitializeLayoutEventArgs e )
        {
            // Loads the Animal column formats first, then the application formats, and only then
            // runs the base grid setup on the event's layout.
            Animal.Load( this.Grid,"" );
            GridFormat.ScotEid.SmApplication.Load( this.Grid );
            this.InitializeGrid( e );
        }

        private void grid_InitializeRow( object sender , InitializeRowEventArgs e )
        {
            this.InitializeRow( e );
        }

        private void grid_MouseUp( object sender, MouseEventArgs e )
        {
            this.GridMouseUp( sender, e );
        }

        private void grid_AfterSortChange( object sender , BandEventArgs e )
        {
            this.GridAfterSortChange( sender, e );
        }

        private void grid_DoubleClickRow( object sender, DoubleClickRowEventArgs e )
        {
            this.GridDoubleClickRow( sender, e );
        }
        #endregion

        #region Filter
        private void filter_FilterChanged( object sender, FilterChangeEventArgs e )
        {
            // Replaces the view's whole filter with the strip's string. The grid shows the result
            // because it is bound to this view.
            this.viewApplications.Filter = e.FilterString;
        }
        #endregion

        #region Miscellaneous

        private void btnLegend_MouseEnter( object sender, EventArgs e )
        {
            this.Legend_MouseEnter( sender, e );
        }

        private void btnLegend_MouseLeave( object sender, EventArgs e )
        {
            this.Legend_MouseLeave( sender, e );
        }

        private void ToolbarsManager_ToolClick( object sender , Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e )
        {
            // Keys with no case here do nothing. Those include the popup menus themselves,
            // "MovementMenu" and "BcmsManagement".
            switch (e.Tool.Key)
            {
                case "EditAnimal":
                    EditAnimal();
                    break;
                case "EditMovement":
                    EditEvent();
                    break;
                case "SendSelected":
                    SendSelected();
                    break;
                case "SentApplication":
                    SentApplication();
                    break;
                case "RemoveApplication":
                    RemoveApplication();
                    break;
                case "ConvertMovementType":
                    ConvertMovementType();
                    break;
                case "GridSetup":
                    ChangeLayout();
                    break;
            }
        }
        #endregion
        #endregion

    }
}
