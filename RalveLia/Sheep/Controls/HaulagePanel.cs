/*
 * A user control that collects a haulier, haulier type, vehicle registration and haulage cost, and
 * reports missing entries to a page-based validation store. Preparation records the validation
 * page and movement direction. Picking a haulier fills in the registration and chooses a haulier
 * type from the person's own type and that direction. Each mandatory field is checked when it
 * loses focus, and Validation checks all three at once. Until Preparation is called, errors go to
 * page -1 and the direction is 1.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using RalveLia.Contacts.PersonItems;
using RalveLia.Data;
using RalveLia.Data.Sheep;
using ValraLin;
using ValraLin.Controls.DropDowns;
using ValraLin.Controls.NumberEditors;
using ValraLin.Data;
using ValraLin.Validation;

namespace RalveLia.Sheep.Controls {
    public partial class HaulagePanel  : UserControl {
        /// <summary>
        /// Page number passed to every ClearError and AddError call; it stays -1 until Preparation
        /// sets it.
        /// </summary>
        private int     validationPage;
        /// <summary>
        /// Movement direction used by ddHaulier_ValueChanged; only 0 and 1 change the type for
        /// hauliers of type 1 or 3.
        /// </summary>
        private int     movementType;
        private bool    spacerTop;
        private bool    spacerBottom;

        public HaulagePanel() {
            InitializeComponent();
            validationPage    = -1;
            movementType      =  1;
            spacerTop         = false;
            spacerBottom      = false;
            ddHaulierType.Populate( RalveLia.Data.Sheep.Enums.HaulierType.ValuePairs( false ) );
            }
        
        [ DefaultValue( false ) ]
        public bool SpacerTop {
            get { return spacerTop; }
            set {
                spacerTop    = value;
                pnlTop.Visible   = value;
                // The height is 96 for the content panel plus 8 for each visible spacer, so
                // turning on both spacers gives 112.
                Height       = 96 + ( spacerTop ? 8 : 0 ) + ( spacerBottom ? 8 : 0 );
                }
            }

        [ DefaultValue( false ) ]
        public bool SpacerBottom {
            get { return spacerBottom; }
            set {
                spacerBottom    = value;
                pnlBottom.Visible   = value;
                Height       = 96 + ( spacerTop ? 8 : 0 ) + ( spacerBottom ? 8 : 0 );
                }
            }
        
        [ Browsable( false ), DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden ) ]
        public int Haulier {
            get => ddHaulier.ContactId;
            // At design time the setter does nothing, so the person drop-down is not touched.
            set { if ( !DesignMode )  ddHaulier.ContactId  = value; }
            }

        [ Browsable( false ), DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden ) ]
        public int HaulierType {
            get => ddHaulierType.Value;
            set => ddHaulierType.Value  = value;
            }

        [ Browsable( false ), DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden ) ]
        public string RegNo {
            // Returns at most 20 characters, the same limit as the editor's MaxLength.
            get => ddHaulierRegNo.Text.Truncate( 20 );
            set => ddHaulierRegNo.Text  = value;
            }

        [ Browsable( false ), DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden ) ]
        public decimal HaulageCost {
            get => numHaulageCost.Value;
            set => numHaulageCost.Value  = value;
            }

        public string HaulierName { get { return ddHaulier.Text; } }

        public void Validation() {
            Haulier_Validation();
            HaulierType_Validation();
            HaulierRegNo_Validation();
            }

        public void Preparation( int page, int movementDirection ) {
            validationPage  = page;
            movementType    = movementDirection;
            }

        private void ddHaulier_ValueChanged( object sender, EventArgs e ) {
            var haulier  = ddHaulier.SelectedPerson();
            if ( haulier == null )  return;
            // A blank registration on the person leaves any typed registration in place.
            if( !haulier.VehicleReg.Empty() ) ddHaulierRegNo.Text = haulier.VehicleReg;
            // Type 2 always gives 3. Type 1 gives 2 when movementType is 0 and 1 when it is 1.
            // Type 3 reverses this, giving 1 for 0 and 2 for 1. Any other person type leaves the
            // drop-down unchanged.
            switch ( haulier.HaulierType ) {
                case 2:  ddHaulierType.Value = 3;  break;
                case 1:  if ( movementType == 0 )  ddHaulierType.Value = 2;
                         if ( movementType == 1 )  ddHaulierType.Value = 1;  break;
                case 3:  if ( movementType == 0 )  ddHaulierType.Value = 1;
                         if ( movementType == 1 )  ddHaulierType.Value = 2;  break;
                }
            }

        private void ddHaulier_Validating( object sender, CancelEventArgs e ) {
            Haulier_Validation();
        } 

        private void ddHaulierType_Validating( object sender, CancelEventArgs e ) {
            HaulierType_Validation();
            }

        private void ddHaulierRegNo_Validating( object sender, CancelEventArgs e ) {
            HaulierRegNo_Validation();
            }

        /// <summary>
        /// The control's error on the page is cleared first, so a field that is now filled ends
        /// with no error.
        /// </summary>
        private void Haulier_Validation() {
            this.ClearError( validationPage, ddHaulier );
            if ( ddHaulier.Empty )   this.AddError( validationPage, ValidationMessage.MissingSelect( "Haulier", 0 ), ddHaulier, lblHaulier );
            }

        private void HaulierType_Validation() {
            this.ClearError( validationPage, ddHaulierType );
            if ( ddHaulierType.Empty )   this.AddError( validationPage, ValidationMessage.MissingSelect( "Haulier type", 0 ), ddHaulierType, lblHaulierType );
            }

        private void HaulierRegNo_Validation() {
            this.ClearError( validationPage, ddHaulierRegNo );
            if ( ddHaulierRegNo.Empty() )   this.AddError( validationPage, ValidationMessage.MissingEnter( "Haulier registration number", 1 ), ddHaulierRegNo, lblHaulierRegNo );
            }

        protected virtual void NavigateControl( object sender, KeyEventArgs e ) {
            // Enter moves focus to the next tab stop, including nested controls, and Shift+Enter
            // moves back. The last argument is false, so focus does not wrap past the first or
            // last control.
            if ( e.KeyCode == Keys.Return )  this.SelectNextControl( (Control)sender, !e.Shift, true, true, false );
            }
        }
    }
