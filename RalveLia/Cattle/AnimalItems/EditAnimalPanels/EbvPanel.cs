/*
 * Shows an animal's EBV figures. The constructor builds the layout, stores the animal, then loads
 * once. LoadData hides both panels, fetches the record by animal id, then reveals either the
 * no-data panel or the filled value panel; both fill the same area.
 */
using System.Windows.Forms;
using RalveLia.Data.Cattle;


namespace RalveLia.Cattle.AnimalItems.EditAnimalPanels
{
    public partial class EbvPanel : BasePanel
    {
        /// <summary>
        /// Assigned before LoadData runs, which reads its AnimalId.
        /// </summary>
        private readonly Animal animal;

        public EbvPanel(Animal animal)
        {
            InitializeComponent();

            this.animal = animal;
            LoadData();
        }


        private void LoadData()
        {
            // Hiding both first leaves at most one visible after either branch.
            pnlEbvNone.Visible = false;
            pnlEbvRalveLia.Visible = false;

            Ebv ebv = EbvFactory.LoadAnimal(animal.AnimalId);

            // A null record shows the "No EBV Data Found" panel and leaves the value labels blank.
            if (ebv == null)
            {
                pnlEbvNone.Visible = true;
                return;
            }

            // "#0.00" keeps at least one integer digit and rounds to two decimals, e.g. 3.456
            // becomes "3.46" and -0.5 becomes "-0.50".
            lblEbvBirthWeight.Text = ebv.BirthWeightEbv.ToString("#0.00");
            lblEbvCalvingEase.Text = ebv.CalvingEaseEbv.ToString("#0.00");
            lblEbvMaternalCalvingEase.Text = ebv.MaternalCalvingEase.ToString("#0.00");
            lblEbvGestationLength.Text = ebv.GestationLength.ToString("#0.00");
            lblEbvCalvingValue.Text = ebv.CalvingValue.ToString("#0.00");
            lblEbvDayGrowth200.Text = ebv.DayGrowth200.ToString("#0.00");
            lblEbvDayGrowth400.Text = ebv.DayGrowth400.ToString("#0.00");
            lblEbvMuscleDepth.Text = ebv.MuscleDepth.ToString("#0.00");
            lblEbvFatDepth.Text = ebv.FatDepth.ToString("#0.00");
            lblEbvBeefValue.Text = ebv.BeefValue.ToString("#0.00");
            lblEbvDayMilk200.Text = ebv.DayMilk200.ToString("#0.00");
            lblEbvAgeFirstCalving.Text = ebv.AgeFirstCalving.ToString("#0.00");
            lblEbvLifeSpan.Text = ebv.LifeSpan.ToString("#0.00");
            lblEbvCalvingInterval.Text = ebv.CalvingInterval.ToString("#0.00");
            lblEbvMaternalValue.Text = ebv.MaternalValue.ToString("#0.00");
            lblEbvMaternalProductionValue.Text = ebv.MaternalProductionValue.ToString("#0.00");
            lblEbvMatureCowWeight.Text = ebv.MatureCowWeight.ToString("#0.00");
            lblEbvBodyConditionScore.Text = ebv.BodyConditionScore.ToString("#0.00");
            lblEbvNetFeedEfficiency.Text = ebv.NetFeedEfficiency.ToString("#0.00");

            // Revealed only after every label has its text.
            pnlEbvRalveLia.Visible = true;
        }

    }
}
