using Infragistics.Win.Misc;
using RalveLia.Data;

namespace RalveLia.Cattle.ConsoleItems.Outputs
{
    /// <summary>
    /// Console panel with the active animal's three flags, under the business's flag names, and its
    /// to-cull mark, each with its reason.
    /// </summary>
    public class optFlags : OutputPanel
    {
        private readonly UltraLabel lblFlag1;
        private readonly UltraLabel lblFlag2;
        private readonly UltraLabel lblFlag3;
        private readonly UltraLabel lblToCull;

        public optFlags()
        {
            Name = "optFlags";
            Title = "Flags";
            var flags = Globals.BusinessDetails.Cattle.Flags;
            lblFlag1 = AddDetailRow(flags.Flag1Name);
            lblFlag2 = AddDetailRow(flags.Flag2Name);
            lblFlag3 = AddDetailRow(flags.Flag3Name);
            lblToCull = AddDetailRow("To Cull");
        }

        public override void OnDataChanged()
        {
            base.OnDataChanged();

            lblFlag1.Text = activeAnimal == null ? string.Empty : FlagText(activeAnimal.AnimalFlag1, activeAnimal.AnimalFlag1Reason);
            lblFlag2.Text = activeAnimal == null ? string.Empty : FlagText(activeAnimal.AnimalFlag2, activeAnimal.AnimalFlag2Reason);
            lblFlag3.Text = activeAnimal == null ? string.Empty : FlagText(activeAnimal.AnimalFlag3, activeAnimal.AnimalFlag3Reason);
            lblToCull.Text = activeAnimal == null ? string.Empty : FlagText(activeAnimal.ToCull, activeAnimal.ToCullReason);
        }

        /// <summary>"Yes" with the reason when set, "No" otherwise.</summary>
        private static string FlagText(bool set, string reason) => set ? (string.IsNullOrEmpty(reason) ? "Yes" : "Yes - " + reason) : "No";
    }
}
