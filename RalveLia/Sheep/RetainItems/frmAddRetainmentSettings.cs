/*
 * Edits the default farm, flock, breed, record-tag state and notes-page flag used for retainments.
 * The constructor loads each value from Settings.Sheep into its control. Save writes the control
 * values back and saves them. The Original properties keep the farm, flock, breed and tag values
 * as they stood when the form opened.
 */
using RalveLia.Common.Sheep.FlockItems;
using RalveLia.Contacts.LocationItems;
using RalveLia.Data;
using ValraLin.Data.Enums;
using ValraLin.Forms;

namespace RalveLia.Sheep.RetainItems
{
    public partial class frmAddRetainmentSettings : EditForm
    {
        #region Constructors ----------------

        public frmAddRetainmentSettings()
        {
            InitializeComponent();
            SetHeader("Add Retainment");
            // Chained assignment: the setting goes into the get-only Original property first, then
            // into the control.
            ddFarm.LocationId = OriginalFarm = Settings.Sheep.Farm;
            ddFlock.FlockId = OriginalFlock = Settings.Sheep.Flock;
            ddBreed.Text = OriginalBreed = Settings.Sheep.Breed ;
            triRecordTags.Value = OriginalRecordTags = Settings.Sheep.RetainmentRecordTags;
            chkPageNotes.Checked = Settings.Sheep.WizardPage.RetainmentNotes;
            ActiveControl = ddFarm;
        }

        #endregion Constructors

        public int OriginalFarm { get; }
        public int OriginalFlock  { get; }
        public string OriginalBreed { get;}
        public TriState OriginalRecordTags { get; }

        #region Methods ----------------

        #region Save

        protected override void Save()
        {
            Status = "Saving Settings";

            // Values are copied back before Settings.Sheep.Save() is called, so that save includes
            // every edit.
            Settings.Sheep.Farm = ddFarm.LocationId;
            Settings.Sheep.Flock = ddFlock.FlockId;
            Settings.Sheep.Breed = ddBreed.Text;
            Settings.Sheep.RetainmentRecordTags = triRecordTags.Value;
            Settings.Sheep.WizardPage.RetainmentNotes = chkPageNotes.Checked;
            Settings.Sheep.Save();
        }

        #endregion Save

        #endregion Methods

        #region Events ----------------
        
        /// <summary>
        /// The designer wires this to KeyUp on the farm, flock, breed and notes-page editors; it
        /// passes the key to the inherited NavigateControl.
        /// </summary>
        private void OnNavigateControl( object sender, System.Windows.Forms.KeyEventArgs e )
        {
            NavigateControl( sender, e );
        }

        #endregion Events
    }
}
