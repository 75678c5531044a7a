using Infragistics.Win.Misc;
using RalveLia.Data;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;

namespace RalveLia.Cattle.ConsoleItems.Outputs
{
    /// <summary>
    /// Console panel showing who the active animal is: eartag, name, management tag and group, date
    /// of birth with age, breed and status.
    /// </summary>
    public class optAnimalDetails : OutputPanel
    {
        private readonly UltraLabel lblEartag;
        private readonly UltraLabel lblName;
        private readonly UltraLabel lblMTag;
        private readonly UltraLabel lblMGroup;
        private readonly UltraLabel lblDob;
        private readonly UltraLabel lblBreed;
        private readonly UltraLabel lblStatus;

        public optAnimalDetails()
        {
            Name = "optAnimalDetails";
            Title = "Animal Details";
            lblEartag = AddDetailRow("Eartag");
            lblName = AddDetailRow("Name");
            lblMTag = AddDetailRow("Management Tag");
            lblMGroup = AddDetailRow("Management Group");
            lblDob = AddDetailRow("Date of Birth");
            lblBreed = AddDetailRow("Breed");
            lblStatus = AddDetailRow("Status");
        }

        public override void OnDataChanged()
        {
            base.OnDataChanged();

            // With no animal every value is blanked, so no stale details show.
            lblEartag.Text = activeAnimal?.Eartag ?? string.Empty;
            lblName.Text = activeAnimal?.FullPedigreeName ?? string.Empty;
            lblMTag.Text = activeAnimal?.ManagementTag ?? string.Empty;
            lblMGroup.Text = activeAnimal == null ? string.Empty : Globals.CattleManagementGroups.FindName(activeAnimal.ManagementGroup);
            lblDob.Text = activeAnimal == null ? string.Empty : DateText(activeAnimal.DateOfBirth) + " (" + activeAnimal.Animal.AgeMonthDays + ")";
            lblBreed.Text = activeAnimal?.Breed ?? string.Empty;
            lblStatus.Text = activeAnimal == null ? string.Empty : CattleStatus.ToString(activeAnimal.CattleStatus);
        }
    }
}
