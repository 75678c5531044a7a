/*
 * Edits cattle movement defaults: the constructor loads the haulier, the maximum calf age in
 * months and the notes-page flag into the designer's controls, and Save writes them back.
 */
using System.Windows.Forms;
using RalveLia;
using RalveLia.Contacts.PersonItems;
using ValraLin.Forms;

namespace RalveLia.Cattle.MovementItems
{
    public partial class frmAddMovementSettings : EditForm
    {


        public frmAddMovementSettings()
        {
            InitializeComponent();
            
            SetHeader("Add Movement");

            // OriginalHaulier keeps the haulier as loaded; it has no setter, so later edits to the
            // drop-down leave it unchanged.
            ddHaulier.ContactId = OriginalHaulier = Data.Settings.Cattle.Haulier;
            numCalvesAtFoot.Value = Data.Globals.BusinessDetails.Cattle.CalvesAtFootMonths;
            chkPageNotes.Checked = Data.Settings.Cattle.WizardPage.MovementNotes;

        }

        public int OriginalHaulier { get; }

        protected override void Save()
        {
            Status = "Saving Settings";
            Data.Settings.Cattle.Haulier = ddHaulier.ContactId;
            Data.Settings.Cattle.WizardPage.MovementNotes = chkPageNotes.Checked;
            // Cattle settings are saved before the calf age, which belongs to business details and
            // has its own save call.
            Data.Settings.Cattle.Save();
            Data.Globals.BusinessDetails.Cattle.CalvesAtFootMonths = numCalvesAtFoot.AsInteger;
            Data.Globals.BusinessDetails.SaveCattle();
        }

        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }
    }
}
