using System;
using System.Windows.Forms;

using RalveLia.Data.Db;

using ValraLin.Validation;
using ValraLin.Data;
using ValraLin;

using LandData=RalveLia.Data.Land;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Land.LerapItems
{
    /// <summary>
    /// View and edit LERAP details
    /// </summary>
    public partial class frmEditLerap : ValraLin.Forms.EditTabForm
    {
        /// <summary>
        /// The caller's object is edited in place: Save writes the form values back into it, so the
        /// caller sees the changes even though this field is never reassigned.
        /// </summary>
        private readonly LandData.Lerap lerap;

        #region Constructor
        /// <summary>
        /// View and edit a LERAP
        /// </summary>
        /// <param name="lerap">LERAP to view/edit</param>
        public frmEditLerap( LandData.Lerap lerap )
        {
            #region - Standard Constructor -

            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            #endregion

            this.lerap = lerap;

            // Title
            SetHeader( "View/Edit LERAP" );

            // Populate dropdowns
            ddWatercourse.Populate( LandData.Enums.Watercourse.ValuePairs() );
            // The dropdowns are populated before the values are copied in, so there are items for
            // the assigned values to match.
            ddDose.Populate( LandData.Enums.SprayDose.ValuePairs() );
            ddNozzle.Populate( LandData.Enums.SprayNozzle.ValuePairs() );

            // Copy data into display
            dtpDate.Value = lerap.LerapDate;
            ddReason.Text = lerap.Reason;
            txtProductsUsed.Text = lerap.Products;
            ddDose.Value = lerap.Dose;
            ddNozzle.Value = lerap.SprayerNozzle;
            // Watercourse is assigned after dose and nozzle. If a ValueChanged event fires on the
            // earlier assignments, watercourse is still empty, so the buffer zone is worked out
            // only once all three are set.
            ddWatercourse.Value = lerap.WatercourseWidth;
            ddCarriedOutBy.ContactId = lerap.CarriedOutBy;
            pnlNotes.Notes = lerap.LerapNotes;

            // Change focus to first active field
            this.ActiveControl = dtpDate;
        }
        #endregion
        #region Validation
        /// <summary>
        /// Validate the form contents
        /// </summary>
        /// <returns>true if the content is valid, false otherwise</returns>
        protected override bool Validation()
        {
            // Errors left by earlier per-field checks are cleared first. Every check then runs
            // without stopping at the first failure, so all missing fields are flagged together.
            ClearAllErrors();
            Reason_Validation();
            CarriedOutBy_Validation();
            ProductsUsed_Validation();
            Watercourse_Validation();
            Dose_Validation();
            Nozzle_Validation();
            BufferZone_Validation();

            // This is the one result of every check above, not just the last one.
            return CheckAllValidation();
        }
        #endregion

        /// <summary>
        /// Save changes to the database
        /// </summary>
        protected override void Save()
        {
            // Let the user know something's happening
            Status = "Preparing Save";

            // Fetch values from the display
            lerap.LerapDate = dtpDate.Value;
            // Reason is taken from the free text, not a selected value. The designer limits it to
            // 80 characters.
            lerap.Reason = ddReason.Text;
            lerap.Products = txtProductsUsed.Text;
            lerap.Dose = ddDose.Value;
            lerap.SprayerNozzle = ddNozzle.Value;
            lerap.WatercourseWidth = ddWatercourse.Value;
            lerap.CarriedOutBy = ddCarriedOutBy.ContactId;
            lerap.LerapNotes = pnlNotes.Notes;

            // Open a connection to the database
            using ( PhsConnection c = Farm.Connection.DbConnection )
            {
                // The commit is reached only if Update does not throw. An exception leaves the
                // using block without committing.
                c.Open( true );

                Status = "Updating LERAP";
                lerap.Update();

                c.Commit();
            }
        }
        #region Events
        /// <summary>
        /// Watercourse dropdown value changed, calculate buffer zone automatically
        /// </summary>
        private void ddWatercourse_ValueChanged( object sender, EventArgs e )
        {
            // CalculateBufferZone needs all three inputs. If any is empty, the buffer zone keeps
            // its previous value rather than being cleared.
            if ( !ddWatercourse.Empty && !ddDose.Empty && !ddNozzle.Empty )
                numBufferZone.Value = (decimal)LandData.Lerap.CalculateBufferZone( ddWatercourse.Value, ddDose.Value, ddNozzle.Value );
        }
        /// <summary>
        /// Dose dropdown value changed, calculate buffer zone automatically
        /// </summary>
        private void ddDose_ValueChanged( object sender, EventArgs e )
        {
            if ( !ddWatercourse.Empty && !ddDose.Empty && !ddNozzle.Empty )
                numBufferZone.Value = (decimal)LandData.Lerap.CalculateBufferZone( ddWatercourse.Value, ddDose.Value, ddNozzle.Value );
        }
        /// <summary>
        /// Nozzle dropdown value changed, calculate buffer zone automatically
        /// </summary>
        private void ddNozzle_ValueChanged( object sender, EventArgs e )
        {
            if ( !ddWatercourse.Empty && !ddDose.Empty && !ddNozzle.Empty )
                numBufferZone.Value = (decimal)LandData.Lerap.CalculateBufferZone( ddWatercourse.Value, ddDose.Value, ddNozzle.Value );
        }
        /// <summary>
        /// None of these Validating handlers sets e.Cancel. A field with an error is marked, but
        /// focus can still leave it.
        /// </summary>
        private void ddReason_Validating( object sender, System.ComponentModel.CancelEventArgs e )
        {
            Reason_Validation();
        }
        private void ddCarriedOutBy_Validating( object sender, System.ComponentModel.CancelEventArgs e )
        {
            CarriedOutBy_Validation();
        }
        private void txtProductsUsed_Validating( object sender, System.ComponentModel.CancelEventArgs e )
        {
            ProductsUsed_Validation();
        }
        private void ddWatercourse_Validating( object sender, System.ComponentModel.CancelEventArgs e )
        {
            Watercourse_Validation();
        }
        private void ddDose_Validating( object sender, System.ComponentModel.CancelEventArgs e )
        {
            Dose_Validation();
        }
        private void ddNozzle_Validating( object sender, System.ComponentModel.CancelEventArgs e )
        {
            Nozzle_Validation();
        }
        private void numBufferZone_Validating( object sender, System.ComponentModel.CancelEventArgs e )
        {
            BufferZone_Validation();
        }
        #endregion
        #region Validation
        /// <summary>
        /// Validate the Reason field
        /// </summary>
        private void Reason_Validation()
        {
            ClearError( ddReason );
            if ( ddReason.Empty() )
                AddError( ValidationMessage.MissingEnter( "Reason" ), ddReason, lblReason );
        }
        /// <summary>
        /// Validate the Person who carried out the LERAP field
        /// </summary>
        private void CarriedOutBy_Validation()
        {
            ClearError( ddCarriedOutBy );
            if ( ddCarriedOutBy.Empty )
                AddError( ValidationMessage.MissingSelect( "Person who carried out the LERAP" ), ddCarriedOutBy, lblCarriedOutBy );
        }
        /// <summary>
        /// Validate the Products used field
        /// </summary>
        private void ProductsUsed_Validation()
        {
            ClearError( txtProductsUsed );
            if ( txtProductsUsed.Empty() )
                AddError( ValidationMessage.MissingEnter( "Products" ), txtProductsUsed );
        }
        /// <summary>
        /// Validate the Watercourse field
        /// </summary>
        private void Watercourse_Validation()
        {
            ClearError( ddWatercourse );
            if ( ddWatercourse.Empty )
                AddError( ValidationMessage.MissingSelect( "Watercourse size" ), ddWatercourse, lblWatercourse );
        }
        /// <summary>
        /// Validate the Dose field
        /// </summary>
        private void Dose_Validation()
        {
            ClearError( ddDose );
            if ( ddDose.Empty )
                AddError( ValidationMessage.MissingSelect( "Dose applied" ), ddDose, lblDose );
        }
        /// <summary>
        /// Validate the Nozzle field
        /// </summary>
        private void Nozzle_Validation()
        {
            ClearError( ddNozzle );
            if ( ddNozzle.Empty )
                AddError( ValidationMessage.MissingSelect( "Sprayer nozzle type" ), ddNozzle, lblNozzle );
        }
        /// <summary>
        /// Validate the Buffer Zone field
        /// </summary>
        private void BufferZone_Validation()
        {
            ClearError( numBufferZone );
            // Zero counts as missing, so a buffer zone of 0 m can never pass. Zero is also what
            // the editor shows when no calculation has run.
            if ( numBufferZone.Value == 0 )
                AddError( ValidationMessage.MissingEnter( "Buffer zone" ), numBufferZone, lblBufferZone );
        }
        #endregion
        #region EditForm Members
        /// <summary>
        /// Intercept navigation events (enter key)
        /// </summary>
        private void OnNavigateControl( object sender,KeyEventArgs e )
        {
            // Editors forward their KeyUp events here so that Enter moves between fields through
            // the base form's navigation.
            NavigateControl( sender, e );
        }
        #endregion
        #region Dispose
        /// <summary>
        /// Clean up any resources being used
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // components stays null unless the designer adds components that need it, so the check
            // is required before disposing.
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
