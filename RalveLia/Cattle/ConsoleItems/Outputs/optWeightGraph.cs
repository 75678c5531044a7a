/*
 * Shows the active animal's weight history as either a column or a line chart inside the output
 * panel. OnDataChanged loads the animal's stored weights, sorted by date, caching them with
 * animalId as the key. It may add the current console weight and hands the list to the chart
 * chosen by the ChartType setting. Clear and the settings dialog both hide and empty the charts,
 * and after the dialog returns OK the data is charted again with the settings object it was given.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using RalveLia.Common.Console.ConsoleSettings;
using RalveLia.Cattle.ConsoleItems.Outputs.Dialogs;
using RalveLia.Data.Cattle;

namespace RalveLia.Cattle.ConsoleItems.Outputs
{
    public partial class optWeightGraph : OutputPanel
    {
        private readonly Settings settings;

        List<RalveLia.Data.Cattle.Event> weights;
        /// <summary>
        /// Starts at -1 so that the first data change for an animal with any other id triggers a
        /// load.
        /// </summary>
        int animalId;

        public optWeightGraph()
        {
            InitializeComponent();

            settings = SettingsAdapter.Load<Settings>(typeof(Settings).ToString());
            weights = null;
            animalId = -1;

            // Draft points are turned on for the column chart only when chart colours are off, and
            // the line chart is never given this flag.
            chrtWeightColumn.UseDraftPoints = !settings.UseChartColours;
        }

        public class Settings
        {
            [System.ComponentModel.DefaultValue(false)]
            public bool UseChartColours { get; set; }
            [System.ComponentModel.DefaultValue(1)]
            public int ChartType { get; set; } = 1;
            [System.ComponentModel.DefaultValue(true)]
            public bool IncludeCurrentWeight { get; set; } = true;
        }

        public override bool RequireDraftPoints => true;

        public override bool RequiresWeight => true;

        public override void Clear()
        {
            base.Clear();

            chrtWeightColumn.Visible = false;
            chrtWeightColumn.Weights = null;

            chrtWeightLine.Visible = false;
            chrtWeightLine.Weights = null;
        }

        public override void OnDataChanged()
        {
            base.OnDataChanged();

            if (activeAnimal == null)
            {
                chrtWeightColumn.Visible = false;
                chrtWeightColumn.Weights = null;

                chrtWeightLine.Visible = false;
                chrtWeightLine.Weights = null;
                return;
            }

            // Weights are cached per animal, so data changes while the same animal stays active
            // reuse the list without loading again.
            if (animalId != activeAnimal.AnimalId)
            {
                weights = EventFactory.LoadAnimalWeights(activeAnimal.AnimalId).OrderBy(item => item.EventDate).ToList();
                animalId = activeAnimal.AnimalId;
            }

            // A zero console weight counts as no reading and is not charted. The reading for today
            // is added to a copy, so the cached weights keep only the stored ones and each data
            // change charts the current console weight once.
            var charted = weights;
            if (activeAnimal.ConsoleWeight != 0 && settings.IncludeCurrentWeight)
            {
                charted = weights.Union(new Weight[] { new Weight() { EventDate = DateTime.Today, Weight = activeAnimal.ConsoleWeight } }).ToList();
            }

            // A ChartType of 1 selects the column chart, and any other value, such as 2, selects
            // the line chart.
            if (settings.ChartType == 1)
            {
                chrtWeightColumn.Weights = charted;
                chrtWeightColumn.Visible = true;
            }
            else
            {
                chrtWeightLine.Weights = charted;
                chrtWeightLine.Visible = true;
            }
        }

        public override void OnSettingsClicked()
        {
            base.OnSettingsClicked();

            using (frmWeightGraph dlg = new frmWeightGraph(settings))
            {
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    chrtWeightColumn.UseDraftPoints = !settings.UseChartColours;

                    // OnDataChanged only shows the chosen chart and never hides the other one, so
                    // both are hidden here first; without this, switching ChartType would leave
                    // the previous chart visible under the new one.
                    chrtWeightColumn.Visible = false;
                    chrtWeightColumn.Weights = null;

                    chrtWeightLine.Visible = false;
                    chrtWeightLine.Weights = null;

                    OnDataChanged();
                }
            }
        }
    }
}
