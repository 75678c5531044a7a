/*
 * Edit dialog for one status alteration. The constructor loads the record's change date and new
 * cattle status into the date editor and status drop-down, and locks the date unless EventType is
 * -1. Validation requires a status to be selected, reusing the same check that runs when the
 * drop-down loses focus. Save copies both control values onto the Alteration object, then updates
 * it and commits on a connection opened in a using block.
 */
using System.ComponentModel;
using Enums = RalveLia.Data.Cattle.Enums;
using System.Windows.Forms;

using ValraLin;
using ValraLin.Validation;

using RalveLia.Data;
using RalveLia.Data.Cattle;
using ValraLin.Data;

namespace RalveLia.Cattle.StatusAlterationItems
{
    public partial class frmEditStatusAlteration : ValraLin.Forms.EditForm
    {
        #region Constructor

        public frmEditStatusAlteration ( RalveLia.Data.Cattle.StatusAlteration alteration )
        {
            InitializeComponent( );
            this.Alteration = alteration;
            this.SetHeader( "View/Edit Status History" );


            ddStatus.Populate<int>( Enums.CattleStatus.ValuePairs( ) );
            this.dtpChange.Value = alteration.ChangeDate;
            this.ddStatus.Value = alteration.NewCattleStatus;
            // Any EventType other than -1 disables the date editor, so Save writes back the date
            // that was loaded.
            if ( alteration.EventType != -1 )
                { this.dtpChange.Enabled = false; }

            this.ActiveControl = this.dtpChange;
        }

        #endregion

        #region Properties

        public RalveLia.Data.Cattle.StatusAlteration Alteration { get; }
        #endregion

        #region Public Methods
        #endregion

        #region Event Handlers

        #region Required Fields

        private void ddStatus_Validating ( object sender, CancelEventArgs e )
        {
            this.Status_Validation( );
        }

        private void Status_Validation ( )
        {
            // The old error is cleared before the check, so a status chosen after a failed check
            // stops showing the message; the -1 key matches the AddError call below.
            this.ClearError( -1, this.ddStatus );
            if ( this.ddStatus.Empty )
                { this.AddError( -1, ValidationMessage.MissingSelect( "Cattle status" ) , this.ddStatus, this.lblCattleStatus ); }
        }

        #endregion

        #region Navigation

        private void OnNavigateControl ( object sender, KeyEventArgs e )
        {
            this.NavigateControl( sender, e );
        }

        #endregion

        #endregion

        #region Save and Validation 

        protected override bool Validation ( )
        {
            // Errors from earlier attempts are cleared first, so the result of CheckAllValidation
            // reflects only this run.
            this.ClearAllErrors( );


            this.Status_Validation( );

            return this.CheckAllValidation( );
        }

        protected override void Save ( )
        {
            this.Status = "Preparing Save";


            // The new values are set on Alteration before the connection opens; Update then sends
            // them.
            this.Alteration.ChangeDate = this.dtpChange.Value;
            this.Alteration.NewCattleStatus = this.ddStatus.Value;


            using ( var cnn = RalveLia.Data.Db.Farm.Connection.DbConnection )
            {
                cnn.Open( true );


                this.Status = "Updating";


                this.Alteration.Update( );


                // Commit runs only after Update returns; the using block disposes the connection
                // afterwards.
                cnn.Commit( );
            }
        }


        #endregion Save and Validation 
    }
}
