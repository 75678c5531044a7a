using Infragistics.Win.Misc;

namespace RalveLia.Cattle.ConsoleItems.Outputs
{
    /// <summary>
    /// Console panel with the active cow's calving record: last calving, calvings, intervals, last
    /// calf and the due date of the current pregnancy.
    /// </summary>
    public class optCalvingDetails : OutputPanel
    {
        private readonly UltraLabel lblLastCalved;
        private readonly UltraLabel lblCalvings;
        private readonly UltraLabel lblAverageInterval;
        private readonly UltraLabel lblLastInterval;
        private readonly UltraLabel lblLastCalf;
        private readonly UltraLabel lblCalfDue;

        public optCalvingDetails()
        {
            Name = "optCalvingDetails";
            Title = "Calving Details";
            lblLastCalved = AddDetailRow("Last Calved");
            lblCalvings = AddDetailRow("Calvings");
            lblAverageInterval = AddDetailRow("Average Interval");
            lblLastInterval = AddDetailRow("Last Interval");
            lblLastCalf = AddDetailRow("Last Calf");
            lblCalfDue = AddDetailRow("Calf Due");
        }

        /// <summary>A PD entered at the console changes the due date.</summary>
        public override bool RequiresPd => true;

        public override void OnDataChanged()
        {
            base.OnDataChanged();

            var animal = activeAnimal?.Animal;
            if (animal == null)
            {
                lblLastCalved.Text = lblCalvings.Text = lblAverageInterval.Text = lblLastInterval.Text = lblLastCalf.Text = lblCalfDue.Text = string.Empty;
                return;
            }

            // Intervals of -1 mean fewer than two calvings are recorded.
            lblLastCalved.Text = DateText(animal.LastCalved) + (animal.DaysSinceLastCalved < 0 ? string.Empty : $" ({animal.DaysSinceLastCalved} days)");
            lblCalvings.Text = animal.CalfCount.ToString();
            lblAverageInterval.Text = animal.AverageCalvingInterval < 0 ? "-" : $"{animal.AverageCalvingInterval} days";
            lblLastInterval.Text = animal.LastCalvingInterval < 0 ? "-" : $"{animal.LastCalvingInterval} days";
            lblLastCalf.Text = animal.LastGeneticCalfEartag;
            lblCalfDue.Text = DateText(animal.CalfDueDate);
        }
    }
}
