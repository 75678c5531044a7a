/*
 * Shows an animal's reference weight and a chosen weight-gain figure on a console output panel.
 * The settings object is loaded once in the constructor and decides both which weight is shown and
 * which gain measure is used. Clear resets the labels to placeholder dashes, and OnDataChanged
 * refills them from activeAnimal. The settings dialog is given this same settings object, and
 * confirming it redraws the labels.
 */
using System.ComponentModel;
using System.Windows.Forms;
using RalveLia.Sheep.ConsoleItems.Outputs.Dialogs;
using RalveLia.Data.Sheep;
using RalveLia.Common.Console;
using ValraLin.Data;
using Infragistics.Win.Misc;

namespace RalveLia.Sheep.ConsoleItems.Outputs
{
    public partial class optWeightGain : OutputPanel
    {
        public class Settings : RalveLia.Common.Console.ConsoleSettings.IWeightGainSettings
        {
            /// <summary>
            /// Passed to WeightType.ToString for the caption; a value of 2 also switches the shown
            /// weight from LastWeight to FirstWeight.
            /// </summary>
            [DefaultValue(3)]
            public int WeightValue { get; set; } = 3;

            /// <summary>
            /// Selects the gain figure: 2, 3 and 4 pick specific values, and any other value,
            /// including this default 1, falls through to ConsoleDlwg.
            /// </summary>
            [DefaultValue(1)]
            public int GainValue { get; set; } = 1;
        }

        readonly Settings settings;
        
        public optWeightGain()
        {
            InitializeComponent();

            // Stored settings are keyed by the full name of the Settings type.
            settings = RalveLia.Common.Console.ConsoleSettings.SettingsAdapter.Load<Settings>(typeof(Settings).ToString());
        }

        public override bool RequiresWeight
        {
            get
            {
                return true;
            }
        }

        public override void Clear()
        {
            base.Clear();

            lblLastWeightDate.Text = Data.Sheep.Enums.WeightType.ToString(settings.WeightValue);
            lblLastWeight.Text = "-";
            lblWeighGain.Text = "-";
        }

        public override void OnDataChanged()
        {
            base.OnDataChanged();

            string weightText = Data.Sheep.Enums.WeightType.ToString(settings.WeightValue);

            lblGainType.Text = Data.Sheep.Enums.WeightGainType.ToString(settings.GainValue);

            if (activeAnimal == null)
            {
                lblLastWeightDate.Text = weightText;
                lblLastWeight.Text = "-";
                lblWeighGain.Text = "-";

                return;
            }

            // The date is appended only when it differs from BLANK_DATE, as two-digit day, month
            // and year after the caption.
            lblLastWeightDate.Text = activeAnimal.LastWeightDate == Constants.BLANK_DATE ? weightText : string.Format("{0} {1:dd/MM/yy}", weightText, activeAnimal.LastWeightDate);

            if (settings.WeightValue == 2)
            {
                lblLastWeight.Text = activeAnimal.FirstWeight == 0 ? "-" : activeAnimal.FirstWeight.ToString("#,##0.00");
            }
            else
            {
                lblLastWeight.Text = activeAnimal.LastWeight == 0 ? "-" : activeAnimal.LastWeight.ToString("#,##0.00");
            }

            // The gain is shown only when both ConsoleWeight and LastWeight are non-zero,
            // whichever weight the label above displays.
            if (activeAnimal.ConsoleWeight == 0 || activeAnimal.LastWeight == 0)
            {
                lblWeighGain.Text = "-";

                return;
            }

            switch (settings.GainValue)
            {
                case 2:
                    {
                        lblWeighGain.Text = activeAnimal.ConsoleLifeDlwg.ToString("#,##0.00");

                        break;
                    }
                case 3:
                    {
                        lblWeighGain.Text = activeAnimal.ConsoleWlwg.ToString("#,##0.00");

                        break;
                    }
                case 4:
                    {
                        lblWeighGain.Text = activeAnimal.ConsoleLifeWlwg.ToString("#,##0.00");

                        break;
                    }
                default:
                    {
                        lblWeighGain.Text = activeAnimal.ConsoleDlwg.ToString("#,##0.00");

                        break;
                    }
            }
        }

        public override void OnSettingsClicked()
        {
            base.OnSettingsClicked();

            // The dialog gets the panel's own settings object, and on OK the labels are rebuilt
            // from it.
            using (frmWeightGain dlg = new frmWeightGain(settings))
            {
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    OnDataChanged();
                }
            }
        }
    }
}
