/*
 * Fills the dialog's display labels from an Animal, turning its date, status and assurance values
 * into text; the Yes and No captions come from the designer.
 */
using RalveLia.Data.Cattle;

namespace RalveLia.Cattle.PurchaseItems
{
    public partial class frmRePurchase : ValraLin.Forms.EditForm
    {
        public frmRePurchase(Animal animal)
        {
            // Runs first because it creates the labels; assigning them earlier would hit null
            // fields.
            InitializeComponent();

            SetHeader("View Animal", animal.Eartag);

            lblEartag.Text = animal.Eartag;
            lblMTag.Text = animal.ManagementTag;
            // Formatted with the current culture's short date pattern.
            lblDateOfBirth.Text = animal.DateOfBirth.ToShortDateString();
            lblCattleStatus.Text = RalveLia.Data.Cattle.Enums.CattleStatus.ToString(animal.CattleStatus);
            lblBreed.Text = animal.Breed;
            lblColour.Text = animal.Colour;
            lblDam.Text = animal.GeneticDam;
            lblSire.Text = animal.Sire;
            lblHerd.Text = animal.Herd;
            lblAssurance.Text = RalveLia.Data.Common.Enums.LivestockAssurance.ToString(animal.AssuranceScheme);
            lblPrefix.Text = animal.PedigreePrefix;
            lblName.Text = animal.PedigreeName;
            lblHBN.Text = animal.PedigreeNumber;
        }
    }
}
