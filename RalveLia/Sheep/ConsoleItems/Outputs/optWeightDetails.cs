/*
 * Shows the weight history of the inherited activeAnimal in read-only labels: last, previous and
 * first weight, each with its date, plus two daily live weight gain figures. Clear and
 * OnDataChanged each call the base first and then set all eight labels. When no animal is active,
 * every label is blanked.
 */
using System.Windows.Forms;
using Infragistics.Win;

using ValraLin.Data;
using RalveLia.Data.Sheep.Bases;
using RalveLia.Sheep.ConsoleItems.Outputs;

namespace RalveLia.Sheep.ConsoleItems.Outputs
{
    public partial class optWeightDetails : OutputPanel
    {
        public optWeightDetails()
        {
            // The designer labels start with sample texts such as "8,888.88", which stay visible
            // until Clear or OnDataChanged overwrites them.
            InitializeComponent();
        }

        public override void Clear()
        {
            base.Clear();

            lblWeightLast.Text = string.Empty;
            lblWeightLastDate.Text = string.Empty;

            lblWeightPrevious.Text = string.Empty;
            lblWeightPreviousDate.Text = string.Empty;

            lblWeightFirst.Text = string.Empty;
            lblWeightFirstDate.Text = string.Empty;

            lblWeightDlwg.Text = string.Empty;
            lblWeightDlwgRecent.Text = string.Empty;
        }

        public override void OnDataChanged()
        {
            base.OnDataChanged();

            // Returns before any animal property is read, so a null animal only blanks the labels.
            if (activeAnimal == null)
            {
                lblWeightLast.Text = string.Empty;
                lblWeightLastDate.Text = string.Empty;

                lblWeightPrevious.Text = string.Empty;
                lblWeightPreviousDate.Text = string.Empty;

                lblWeightFirst.Text = string.Empty;
                lblWeightFirstDate.Text = string.Empty;

                lblWeightDlwg.Text = string.Empty;
                lblWeightDlwgRecent.Text = string.Empty;

                return;
            }

            // A date equal to Constants.BLANK_DATE marks that weighing as unrecorded, so its
            // weight and date both show blank; otherwise 1234.5 shows as "1,234.50", with the date
            // in the culture's short form.
            lblWeightLast.Text = activeAnimal.LastWeightDate == Constants.BLANK_DATE ? string.Empty : activeAnimal.LastWeight.ToString("#,##0.00");
            lblWeightLastDate.Text = activeAnimal.LastWeightDate == Constants.BLANK_DATE ? string.Empty : activeAnimal.LastWeightDate.ToShortDateString();

            lblWeightPrevious.Text = activeAnimal.PreviousWeightDate == Constants.BLANK_DATE ? string.Empty : activeAnimal.PreviousWeight.ToString("#,##0.00");
            lblWeightPreviousDate.Text = activeAnimal.PreviousWeightDate == Constants.BLANK_DATE ? string.Empty : activeAnimal.PreviousWeightDate.ToShortDateString();

            lblWeightFirst.Text = activeAnimal.FirstWeightDate == Constants.BLANK_DATE ? string.Empty : activeAnimal.FirstWeight.ToString("#,##0.00");
            lblWeightFirstDate.Text = activeAnimal.FirstWeightDate == Constants.BLANK_DATE ? string.Empty : activeAnimal.FirstWeightDate.ToShortDateString();

            // The gain figures have no blank-date check, so they always show, and a zero gain
            // appears as "0.00".
            lblWeightDlwg.Text = activeAnimal.DailyLiveWeightGain.ToString("#,##0.00");
            lblWeightDlwgRecent.Text = activeAnimal.RecentDailyLiveWeightGain.ToString("#,##0.00");
        }
    }
}
