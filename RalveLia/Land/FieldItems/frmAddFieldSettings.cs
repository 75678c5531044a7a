/*
 * Lets the user edit the default watercourse, NVZ, soil type, soil category and notes-page choice
 * kept in Data.Settings.Land.WizardPage. The constructor fills each drop-down from its enum's
 * value pairs, shows the current settings, and records them in the Original properties. Save
 * copies the controls back into the settings and persists them. The two find buttons open search
 * dialogs whose result, on OK, replaces the drop-down's value.
 */
using System;
using System.Windows.Forms;
using ValraLin;
using ValraLin.Data.Enums;
using ValraLin.Forms;

namespace RalveLia.Land.FieldItems
{
    /// <summary>
    /// Dialog used to set the defaults for adding a new field
    /// </summary>
    public partial class frmAddFieldSettings : EditForm
    {
        public frmAddFieldSettings()
        {
            InitializeComponent();
            
            SetHeader( "Add Field" );

            // Each drop-down is filled before its value is set below, so the stored value is
            // assigned only after the items exist.
            ddWatercourse.Populate( Data.Land.Enums.Watercourse.ValuePairs() ); 
            ddNvz.Populate( Data.Land.Enums.NvzActionProgramme.ValuePairs() ); 
            ddSoilType.Populate( Data.Land.Enums.SoilType.ValuePairs() );
            ddSoilCategory.Populate( Data.Land.Enums.SoilCategory.ValuePairs() );
            
            // Each setting is read once and both shown in the control and kept in the matching
            // Original property.
            ddWatercourse.Value = OriginalWatercourse = Data.Settings.Land.WizardPage.FieldWatercourse;
            ddNvz.Value = OriginalNvz = Data.Settings.Land.WizardPage.FieldNvz;
            ddSoilType.Value = OriginalSoilType = Data.Settings.Land.WizardPage.FieldSoilType;
            ddSoilCategory.Value = OriginalSoilCategory = Data.Settings.Land.WizardPage.FieldSoilCategory;
            chkNotes.Checked = OriginalPageNotes = Data.Settings.Land.WizardPage.FieldNotes;
     
            ActiveControl = ddWatercourse;
        }

        /// <summary>
        /// Set only in the constructor, so these keep the loaded values even after Save changes the
        /// settings.
        /// </summary>
        public int OriginalWatercourse { get; }
        public int OriginalNvz { get; }
        public int OriginalSoilType { get; }
        public int OriginalSoilCategory { get; }
        public bool OriginalPageNotes { get; }

        protected override void Save()
        {
            Status = "Saving Settings";

            Data.Settings.Land.WizardPage.FieldWatercourse = ddWatercourse.Value;
            Data.Settings.Land.WizardPage.FieldNvz = ddNvz.Value;
            Data.Settings.Land.WizardPage.FieldSoilType = ddSoilType.Value;
            Data.Settings.Land.WizardPage.FieldSoilCategory = ddSoilCategory.Value;
            Data.Settings.Land.WizardPage.FieldNotes = chkNotes.Checked;
         
            // Persists the land settings once all five values are written.
            Data.Settings.Land.Save();
        }

        /// <summary>
        /// On cancel the drop-down keeps its value; the dialog is disposed only after Category is
        /// read.
        /// </summary>
        private void btnFindSoilCategory_Click( object sender, EventArgs e )
        {
            using( frmFindSoilCategory frm = new frmFindSoilCategory() )
            {
                if( frm.ShowDialog() == DialogResult.OK)
                {
                    ddSoilCategory.Value = frm.Category;
                }
            }
            

        }
        
        private void btnFindSoilType_Click( object sender, EventArgs e )
        {
            using( frmFindSoilType frm = new frmFindSoilType() )
            {
                if( frm.ShowDialog() == DialogResult.OK)
                {
                    ddSoilType.Value = frm.Soil;
                }
            }
        }

        #region Keyboard Navigation

        /// <summary>
        /// The KeyUp of each input control is routed here and passed on to NavigateControl.
        /// </summary>
        private void OnNavigateControl( object sender, KeyEventArgs e ) { NavigateControl( sender, e); }

        #endregion
    }
}
