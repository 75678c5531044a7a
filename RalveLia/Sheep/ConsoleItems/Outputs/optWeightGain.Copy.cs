/*
 * Shows the active animal's reference weight and a chosen weight-gain figure on a console output
 * panel, with both choices held in a Settings object loaded at construction. Clear resets the
 * labels to placeholders. OnDataChanged fills them from activeAnimal according to WeightValue and
 * GainValue. OnSettingsClicked opens a dialog and, on OK, reruns OnDataChanged so the labels
 * follow the settings.
 */
using Infragistics.Win.Misc;
using System.ComponentModel;
using RalveLia.Common.Console.ConsoleSettings;
using RalveLia.Data.Sheep;
using RalveLia.Modules.Console;
using RalveLia.Sheep.ConsoleItems.Outputs.Dialogs;
using Newtonsoft.Json;
using ValraLin;
using ValraLin.Data;

namespace RalveLia.Sheep.ConsoleItems.Outputs
{
    public partial class optWeightGain : OutputPanel
    {
        public class Settings
        {
            [DefaultValue(3)]
            public int WeightValue { get; set; } = 3;
            [DefaultValue(1)]
            public int GainValue { get; set; } = 1;
        }

        private readonly Settings settings;

        public optWeightGain()
        {
            InitializeComponent();
            // Settings are looked up by the full type name string of the nested class, so renaming
            // or moving that class changes the key.
            settings = SettingsAdapter.Load<Settings>(typeof(Settings).ToString());
        }

        public override bool RequiresWeight => true;

        public override void Clear()
        {
            base.Clear();
            lblLastWeightDate.Text = Enums.WeightType.ToString(settings.WeightValue);
            lblLastWeight.Text = "-";
            lblWeighGain.Text = "-";
        }

        public override void OnDataChanged()
        {
            base.OnDataChanged();
            var weight = Enums.WeightType.ToString(settings.WeightValue);
            lblGainType.Text = Enums.WeightGainType.ToString((int)settings.GainValue);
            if (activeAnimal == null)
            {
                lblLastWeightDate.Text = weight;
                lblLastWeight.Text = "-";
                lblWeighGain.Text = "-";
                return;
            }
            // A LastWeightDate equal to Constants.BLANK_DATE shows the weight caption alone; any
            // other date is appended as dd/MM/yy.
            lblLastWeightDate.Text = (activeAnimal.LastWeightDate == Constants.BLANK_DATE) ? weight : $"{weight} {activeAnimal.LastWeightDate:dd/MM/yy}";
            // WeightValue 2 shows FirstWeight and any other value shows LastWeight; a zero weight
            // displays as "-".
            if (settings.WeightValue == 2)
            {
                lblLastWeight.Text = (activeAnimal.FirstWeight == 0)
                    ? "-"
                    : activeAnimal.FirstWeight.ToString("#,##0.00");
            }
            else
            {
                lblLastWeight.Text = (activeAnimal.LastWeight == 0)
                    ? "-" 
                    : activeAnimal.LastWeight.ToString("#,##0.00");
            }
            // The gain is hidden when ConsoleWeight or LastWeight is zero, even when WeightValue 2
            // puts FirstWeight on display.
            if(activeAnimal.ConsoleWeight == 0 || activeAnimal.LastWeight == 0)
            {
                lblWeighGain.Text = "-";
            }
            else
            {
                // GainValue 2, 3 and 4 each pick their own console figure; 1 and any unrecognised
                // value fall back to ConsoleDlwg.
                switch (settings.GainValue)
                {
                    case 2:
                        lblWeighGain.Text = activeAnimal.ConsoleLifeDlwg.ToString("#,##0.00");
                        break;
                    case 3:
                        lblWeighGain.Text = activeAnimal.ConsoleWlwg.ToString("#,##0.00");
                        break;
                    case 4:
                        lblWeighGain.Text = activeAnimal.ConsoleLifeWlwg.ToString("#,##0.00");
                        break;
                    default:
                        lblWeighGain.Text = activeAnimal.ConsoleDlwg.ToString("#,##0.00");
                        break;
                }
            }
        }

        public override void OnSettingsClicked()
        {
            base.OnSettingsClicked();

            // The dialog receives this same Settings instance, and the using block disposes it
            // once it closes.
            using (var util = new frmWeightGain(settings))
            {
                if (util.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    OnDataChanged();
                }
            }
        }
    }
}
