using Infragistics.Win.Misc;

namespace RalveLia.Cattle.ConsoleItems.Outputs
{
    /// <summary>
    /// Console panel with the active animal's last treatment and the ends of its meat and dairy
    /// withdrawal periods.
    /// </summary>
    public class optTreatment : OutputPanel
    {
        private readonly UltraLabel lblLastTreated;
        private readonly UltraLabel lblMeatWithdrawal;
        private readonly UltraLabel lblDairyWithdrawal;

        public optTreatment()
        {
            Name = "optTreatment";
            Title = "Treatment";
            lblLastTreated = AddDetailRow("Last Treated");
            lblMeatWithdrawal = AddDetailRow("Meat Withdrawal");
            lblDairyWithdrawal = AddDetailRow("Dairy Withdrawal");
        }

        /// <summary>A spot treatment given from the console refreshes this panel.</summary>
        public override bool RequireTreatment => true;

        public override void OnDataChanged()
        {
            base.OnDataChanged();

            var animal = activeAnimal?.Animal;
            if (animal == null)
            {
                lblLastTreated.Text = lblMeatWithdrawal.Text = lblDairyWithdrawal.Text = string.Empty;
                return;
            }

            lblLastTreated.Text = DateText(animal.LastTreatmentDate) + (animal.DaysSinceLastTreatment < 0 ? string.Empty : $" ({animal.DaysSinceLastTreatment} days)");
            // A withdrawal that has ended shows as clear.
            lblMeatWithdrawal.Text = animal.InMeatWithdrawal ? DateText(animal.MeatWithdrawalEnds) : "Clear";
            lblDairyWithdrawal.Text = animal.InDairyWithdrawal ? animal.DairyWithdrawalEnds.ToString("g") : "Clear";
        }
    }
}
