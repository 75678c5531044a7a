/*
 * Loads the harvest defaults into the editors, remembering each starting value in an Original
 * property. Save writes the edited values back in two separate saves: operator, purchaser and the
 * notes-page flag go to land settings, and the fixed cost goes to the business land details.
 */
using RalveLia.Contacts.PersonItems;
using RalveLia.Data;
using ValraLin.Data.Enums;
using System.Windows.Forms;

namespace RalveLia.Land.HarvestItems
{
    public partial class frmAddHarvestSettings : ValraLin.Forms.EditForm
    {

        public frmAddHarvestSettings()
        {
            InitializeComponent();

            SetHeader("Harvest");

            // Each chained assignment puts one loaded value into both the control and its publicly
            // readable Original property.
            ddPerformedBy.ContactId = OriginalOperator = Settings.Land.HarvestOperator;
            numFixedCost.Value = OriginalFixedCost = Globals.BusinessDetails.Land.FixedCost.Harvest;
            ddPurchaser.ContactId = OriginalPurchaser = Settings.Land.HarvestPurchaser;
            chkNotes.Checked = OriginalPageNotes = Settings.Land.WizardPage.HarvestNotes;

        }

        public int OriginalOperator { get; private set; }
        public decimal OriginalFixedCost { get; private set; }
        public int OriginalPurchaser { get; private set; }
        public bool OriginalPageNotes { get; private set; }


        protected override void Save()
        {
            Status = "Saving Settings";

            Settings.Land.HarvestOperator = ddPerformedBy.ContactId;
            Settings.Land.HarvestPurchaser = ddPurchaser.ContactId;
            Settings.Land.WizardPage.HarvestNotes = chkNotes.Checked;

            Settings.Land.Save();

            // The fixed cost is stored on the business details rather than on Settings.Land, so it
            // needs its own SaveLand call.
            Globals.BusinessDetails.Land.FixedCost.Harvest = numFixedCost.Value;
            Globals.BusinessDetails.SaveLand();

        }

        /// <summary>
        /// The designer wires the KeyUp event of all four editors here, passing it to the base
        /// form's navigation.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }
    }

}
