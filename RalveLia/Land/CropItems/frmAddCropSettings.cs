/*
 * Loads three stored crop settings into the dialog's controls, keeping each loaded value in a
 * read-only Original property, and on Save writes the control values back and persists the Nvz and
 * Land settings groups.
 */
using ValraLin.Forms;

namespace RalveLia.Land.CropItems
{
    public partial class frmAddCropSettings : EditForm
    {
        public frmAddCropSettings()
        {
            InitializeComponent();

            SetHeader("Crop Settings");

            // Each chained assignment records the stored value as the original and shows it in the
            // control in one step.
            this.ddSowOperator.ContactId = OriginalSowOperator = RalveLia.Data.Settings.Land.SowOperator;
            this.ddSnsMethod.Text = OriginalSnsMethod = RalveLia.Data.Settings.Nvz.SnsMethod;
            this.chkPageNotes.Checked = this.OriginalPageNotes = RalveLia.Data.Settings.Land.WizardPage.CropNotes;

        }

        public int OriginalSowOperator { get; }
        public string OriginalSnsMethod { get; }
        public bool OriginalPageNotes { get; }
        
        protected override void Save()
        {
            Status = "Saving Settings";
            RalveLia.Data.Settings.Land.SowOperator = this.ddSowOperator.ContactId;
            RalveLia.Data.Settings.Nvz.SnsMethod = this.ddSnsMethod.Text;
            RalveLia.Data.Settings.Land.WizardPage.CropNotes = this.chkPageNotes.Checked;
            // SnsMethod lives in the Nvz group and the other two values in Land, so both groups
            // are saved.
            RalveLia.Data.Settings.Nvz.Save();
            RalveLia.Data.Settings.Land.Save();
        }

        /// <summary>
        /// Shared KeyUp handler for all three editors, passed to the base form's navigation.
        /// </summary>
        private void OnNavigateControl(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            this.NavigateControl(sender, e);
        }
    }
}
