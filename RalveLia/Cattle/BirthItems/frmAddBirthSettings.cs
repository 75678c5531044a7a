/*
 * Edits the default settings used when adding a birth and the choice of wizard pages shown. The
 * constructor fills the lookup dropdowns, then copies each current value from Data.Settings.Cattle
 * into its control, keeping most of them in read-only Original properties. Validation checks only
 * that sex and breed have a selection, and the same checks also run when focus leaves those two
 * controls. Save writes every control back to Data.Settings.Cattle and persists it with a single
 * Save call at the end.
 */
using RalveLia.Data;
using ValraLin;
using ValraLin.Forms;
using ValraLin.Validation;
using System.ComponentModel;
using System.Windows.Forms;

namespace RalveLia.Cattle.BirthItems
{
    /// <summary>
    /// Summary description for frmAddBirthSettings.
    /// </summary>
    public partial class frmAddBirthSettings : EditForm
    {
        public frmAddBirthSettings()
        {
            InitializeComponent();

            SetHeader( "Add Birth" );

            // The dropdowns are populated before any Value is assigned below, so each assigned
            // value has a list to select from.
            ValraLin.Extensions.Populate( ddBreed, Data.Cattle.Enums.BreedPredictionType.ValuePairs() );
            ValraLin.Extensions.Populate( ddTwinStatus, Data.Cattle.Enums.TwinStatus.ValuePairs( true, "Unknown" ) );
            ValraLin.Extensions.Populate( ddProductionType, Data.Cattle.Enums.ProductionType.ValuePairs() );
            ValraLin.Extensions.Populate( ddAutoMTag, Data.Cattle.Enums.BirthAutoManagementTag.ValuePairs() );

            optSex.DrawFilter = new ValraLin.Controls.DrawFilters.NoFocusRect();

            // Each chained assignment sets the control and its Original property from the same
            // setting. Those properties are get-only, so this constructor is the only place they
            // can be set.
            optSex.Value = OriginalSex = Data.Settings.Cattle.DefaultCalfSex;
            ddTwinStatus.Value = OriginalTwinStatus = Data.Settings.Cattle.DefaultTwinStatus;
            ddPedPrefix.Text = OriginalPedigreePrefix = Data.Settings.Cattle.PedigreePrefix;
            ddColour.Text = OriginalColour = Data.Settings.Cattle.BirthColour;
            ddCountryOfOrigin.Country = OriginalCountryOfOrigin = Data.Settings.Cattle.BirthCountry;
            ddProductionType.Value = OriginalProductionType = Data.Settings.Cattle.ProductionType;
            numBirthWeight.Value = OriginalBirthWeight = Data.Settings.Cattle.BirthWeight;
            numServiceTolerance.Value = (OriginalServiceTolerance = Data.Settings.Cattle.BirthServiceTolerance);
            ddAutoMTag.Value = Data.Settings.Cattle.BirthAutoManagementTag;
            chkPredictStabiliserGrade.Checked = Data.Settings.Cattle.PredictStabiliserGrade;
            ddBreed.Value = Data.Settings.Cattle.BreedPredictionType;

            chkCalvingPage.Checked = Data.Settings.Cattle.WizardPage.BirthCalving;
            chkPedigreePage.Checked = Data.Settings.Cattle.WizardPage.BirthPedigree;
            chkFlagsPage.Checked = Data.Settings.Cattle.WizardPage.BirthFlags;
            chkNotesPage.Checked = Data.Settings.Cattle.WizardPage.BirthNotes;

            // Puts focus on the sex option set, the first mandatory field.
            ActiveControl = optSex;
        }

        public int OriginalSex { get; }

        public int OriginalTwinStatus { get; }

        public string OriginalColour { get; }

        public string OriginalPedigreePrefix { get; }

        public int OriginalCountryOfOrigin { get; }

        public int OriginalProductionType { get; }

        public decimal OriginalBirthWeight { get; }

        public int OriginalServiceTolerance { get; }

        protected override bool Validation()
        {
            // Clearing first means errors from an earlier attempt that have since been fixed are
            // gone before CheckAllValidation reports the result.
            ClearAllErrors();

            Sex_Validation();
            Breed_Validation();

            return CheckAllValidation();
        }

        protected override void Save()
        {
            Status = "Saving Settings";

            // The option set's items carry 1 for Male, 2 for Female and 0 for None. Picking None
            // stores 0 and passes Sex_Validation, which only rejects a null value.
            Data.Settings.Cattle.DefaultCalfSex = (int)optSex.Value;
            Data.Settings.Cattle.DefaultTwinStatus = ddTwinStatus.Value;
            Data.Settings.Cattle.PedigreePrefix = ddPedPrefix.Text;
            Data.Settings.Cattle.BirthColour = ddColour.Text;
            Data.Settings.Cattle.BirthCountry = ddCountryOfOrigin.Country;
            Data.Settings.Cattle.ProductionType = ddProductionType.Value;
            Data.Settings.Cattle.BirthWeight = numBirthWeight.AsDecimal;
            // The designer gives this editor no decimal places and a range of 1 to 800 days, so
            // the setting is stored as whole days.
            Data.Settings.Cattle.BirthServiceTolerance = numServiceTolerance.AsInteger;
            Data.Settings.Cattle.BirthAutoManagementTag = ddAutoMTag.Value;
            Data.Settings.Cattle.PredictStabiliserGrade = chkPredictStabiliserGrade.Checked;
            Data.Settings.Cattle.BreedPredictionType = ddBreed.Value;

            Data.Settings.Cattle.WizardPage.BirthCalving = chkCalvingPage.Checked;
            Data.Settings.Cattle.WizardPage.BirthPedigree = chkPedigreePage.Checked;
            Data.Settings.Cattle.WizardPage.BirthFlags = chkFlagsPage.Checked;
            Data.Settings.Cattle.WizardPage.BirthNotes = chkNotesPage.Checked;

            // Settings are persisted once, after every field has been assigned.
            Data.Settings.Cattle.Save();
        }

        private void optSex_Validating( object sender, CancelEventArgs e )
        {
            Sex_Validation();
        }

        private void ddBreed_Validating( object sender, CancelEventArgs e )
        {
            Breed_Validation();
        }

        private void Sex_Validation()
        {
            // The old error for this control is cleared before the check, so correcting the value
            // removes its error.
            ClearError( -1, optSex );

            if( optSex.Value == null )
                AddError( -1, ValidationMessage.MissingSelect( "Sex" ), optSex, lblSex );
        }

        private void Breed_Validation()
        {
            ClearError( -1, ddBreed );

            // Empty is true when no breed is selected, and that adds a missing-selection error to
            // both the dropdown and its label.
            if( ddBreed.Empty )
                AddError( -1, ValidationMessage.MissingSelect( "Breed" ), ddBreed, lblBreed );
        }

        private void OnNavigateControl( object sender, KeyEventArgs e )
        {
            // Many of the designer's controls send their KeyUp here, and it passes the key to the
            // base NavigateControl.
            NavigateControl( sender, e );
        }
    }
}
