using System;
using System.Drawing;
using RalveLia.Data.Cattle;

namespace RalveLia.Cattle.ConsoleItems.Inputs
{
    /// <summary>
    /// Pelvic width and height input; the area (width times height) and the area standardised for
    /// the animal's age and breed are shown beside them, red when below the target.
    /// </summary>
    public class iptPelvic : InputPanel
    {
        private readonly Infragistics.Win.Misc.UltraLabel lblWidth = new Infragistics.Win.Misc.UltraLabel { Location = new Point(8, 8), Size = new Size(80, 16), Text = "Width" };
        private readonly Infragistics.Win.Misc.UltraLabel lblHeight = new Infragistics.Win.Misc.UltraLabel { Location = new Point(96, 8), Size = new Size(80, 16), Text = "Height" };
        private readonly ValraLin.Controls.NumberEditors.NumberEditor numWidth = new ValraLin.Controls.NumberEditors.NumberEditor { Location = new Point(8, 24), Size = new Size(80, 23), DecimalLength = 2 };
        private readonly ValraLin.Controls.NumberEditors.NumberEditor numHeight = new ValraLin.Controls.NumberEditors.NumberEditor { Location = new Point(96, 24), Size = new Size(80, 23), DecimalLength = 2 };
        private readonly Infragistics.Win.Misc.UltraLabel lblArea = new Infragistics.Win.Misc.UltraLabel { Location = new Point(184, 28), Size = new Size(200, 16) };

        public iptPelvic()
        {
            panelType = InputCreator.Pelvic;
            Height = 56;
            numWidth.ValueChanged += (sender, e) => OnValueChanged(EventArgs.Empty);
            numHeight.ValueChanged += (sender, e) => OnValueChanged(EventArgs.Empty);
            Controls.AddRange(new System.Windows.Forms.Control[] { lblWidth, lblHeight, numWidth, numHeight, lblArea });
        }

        public decimal PelvicWidth
        {
            get => numWidth.AsDecimal;
            set => numWidth.Value = value;
        }

        public decimal PelvicHeight
        {
            get => numHeight.AsDecimal;
            set => numHeight.Value = value;
        }

        /// <summary>
        /// Shows the area for the given animal, measured today; no animal or no area shows nothing.
        /// </summary>
        public void CalculateArea(Animal animal)
        {
            var area = PelvicWidth * PelvicHeight;
            if (animal == null || area == 0)
            {
                lblArea.Text = string.Empty;
                return;
            }
            var standardised = Pelvic.Standardise(animal.DateOfBirth, DateTime.Today, area, animal.Breed);
            lblArea.Text = $"Area {area:#0.00}  Standardised {standardised:#0.00}";
            lblArea.Appearance.ForeColor = Pelvic.Acceptable(standardised) ? Color.Empty : Color.Red;
        }

        public override void Clear()
        {
            numWidth.Value = 0M;
            numHeight.Value = 0M;
        }
    }
}
