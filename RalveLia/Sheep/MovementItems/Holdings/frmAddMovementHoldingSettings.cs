/*
 * Loads the sheep movement defaults (identification type, haulier, breed) and two wizard-page
 * switches from Settings.Sheep into the dialog's controls, then writes the edited values back when
 * the base form calls Save. Key-up events from each editor go to the base form's NavigateControl.
 */
using Infragistics.Win.UltraWinEditors;
using RalveLia.Data;
using RalveLia.Data.Sheep;
using ValraLin;
using ValraLin.Forms;
using System.Windows.Forms;
using RalveLia.Data.Contact;

namespace RalveLia.Sheep.MovementItems.Holdings
{
    public partial class frmAddMovementHoldingSettings : EditForm
    {
        public frmAddMovementHoldingSettings()
        {
            InitializeComponent();

            SetHeader("Add Movement");

            // The drop-down is filled with the entry types before its value is set.
            ddIdentification.Populate(Data.Sheep.Enums.RecordEntryType.ValuePairs());
            // The Original properties keep the values read here, and Save never changes them.
            ddIdentification.Value = OriginalIdentification = Settings.Sheep.Identification;

            ddHaulier.ContactId = OriginalHaulier = Settings.Sheep.Haulier;
            ddBreed.Text = OriginalBreed = Settings.Sheep.Breed;

            chkPageLoading.Checked = Settings.Sheep.WizardPage.MovementLoading;
            chkPageNotes.Checked = Settings.Sheep.WizardPage.MovementNotes;

            ActiveControl = ddIdentification;
        }

        public int OriginalIdentification { get; }
        public int OriginalHaulier { get; }
        public string OriginalBreed { get; }

        protected override void Save()
        {
            Status = "Saving Settings";
            // Every field is assigned before Settings.Sheep.Save runs last.
            Settings.Sheep.Identification = ddIdentification.Value;
            Settings.Sheep.Haulier        = ddHaulier.ContactId;
            Settings.Sheep.Breed              = ddBreed.Text;

            Settings.Sheep.WizardPage.MovementLoading = chkPageLoading.Checked;
            Settings.Sheep.WizardPage.MovementNotes = chkPageNotes.Checked;
            Settings.Sheep.Save();

        }

        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(sender,e);
        }


    }
}
