using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using RalveLia.Cattle.ConsoleItems.Outputs.Dialogs;
using RalveLia.Data;

namespace RalveLia.Cattle.ConsoleItems.Outputs
{
    /// <summary>
    /// Estimated carcass weight and value of the animal's console weight, from the business's
    /// carcass percentage and value per kilo (edited through the settings, frmCarcass).
    /// </summary>
    public class optCarcass : OutputPanel
    {
        private readonly UltraLabel lblCarcassWeight;
        private readonly UltraLabel lblCarcassValue;

        public optCarcass()
        {
            Title = "Carcass Estimates";
            HasSettings = true;
            Size = new Size(295, 88);
            lblCarcassWeight = AddValue("Carcass Weight", 24);
            lblCarcassValue = AddValue("Carcass Value", 160);
        }

        public override bool RequiresWeight => true;

        public override void Clear()
        {
            base.Clear();
            lblCarcassWeight.Text = lblCarcassValue.Text = "-";
        }

        public override void OnDataChanged()
        {
            base.OnDataChanged();

            // A console weight of 0 is no reading yet.
            if (activeAnimal == null || activeAnimal.ConsoleWeight == 0)
            {
                lblCarcassWeight.Text = lblCarcassValue.Text = "-";
                return;
            }

            var carcass = activeAnimal.ConsoleWeight * Globals.BusinessDetails.Cattle.CarcassPercentage / 100;
            lblCarcassWeight.Text = carcass.ToString("#,##0.00");
            lblCarcassValue.Text = (carcass * Globals.BusinessDetails.Cattle.CarcassValue).ToString("#,##0.00");
        }

        public override void OnSettingsClicked()
        {
            base.OnSettingsClicked();

            using (var frm = new frmCarcass())
                if (frm.ShowDialog() == DialogResult.OK)
                    OnDataChanged();
        }

        /// <summary>
        /// A caption with the value box under it, in the style of the other panels.
        /// </summary>
        private UltraLabel AddValue(string caption, int left)
        {
            var value = new UltraLabel { Location = new Point(left, 24), Size = new Size(128, 48), Text = "-", BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid, StyleSetName = "Custom" };
            value.Appearance.BackColor = Color.White;
            value.Appearance.BorderColor = Color.Silver;
            value.Appearance.FontData.SizeInPoints = 14F;
            value.Appearance.TextHAlignAsString = "Center";
            value.Appearance.TextVAlignAsString = "Middle";
            Controls.Add(new UltraLabel { Location = new Point(left, 8), Size = new Size(128, 16), Text = caption, StyleSetName = "DialogPanelCustom" });
            Controls.Add(value);
            value.BringToFront();
            return value;
        }
    }
}
