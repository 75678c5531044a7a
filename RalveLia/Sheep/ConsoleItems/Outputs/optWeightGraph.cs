/*
 * Draws the weight history of the console's active animal as a column chart, optionally with
 * today's console reading added at the end. Loaded weights are cached with the eartag they belong
 * to, so OnDataChanged queries WeightFactory only when the active animal's eartag changes.
 * Settings are loaded once in the constructor and choose the chart's point colouring and whether
 * the current reading is added, and OnSettingsClicked reapplies both after the dialog is accepted.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Common.Console.ConsoleSettings;
using RalveLia.Data.Sheep;
using RalveLia.Sheep.ConsoleItems.Outputs.Dialogs;

namespace RalveLia.Sheep.ConsoleItems.Outputs
{
    public class optWeightGraph : OutputPanel
    {
        #region Fields and constructor

        private readonly Settings settings;

        /// <summary>
        /// Holds the weights of the last loaded animal, oldest first, and is kept across Clear,
        /// being replaced only when weightsEartag no longer matches.
        /// </summary>
        private List<Weight> weights;
        private string weightsEartag;

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraPanel pnlContent;
        private RalveLia.Sheep.Charts.WeightCharts.WeightColumnChart chrtWeight;

        public optWeightGraph()
        {
            InitializeComponent();

            settings = SettingsAdapter.Load<Settings>(typeof(Settings).ToString());

            weights = null;
            weightsEartag = string.Empty;

            // The chart uses draft-point colouring only while UseChartColours is false.
            chrtWeight.UseDraftPoints = !settings.UseChartColours;
        }

        #endregion

        public class Settings
        {
            #region Properties

            [DefaultValue(false)]
            public bool UseChartColours { get; set; } = false;

            [DefaultValue(true)]
            public bool IncludeCurrentWeight { get; set; } = true;

            #endregion
        }

        public override bool RequireDraftPoints => true;

        public override bool RequiresWeight => true;

        /// <summary>
        /// Hides the chart but keeps the weight cache, so selecting the same eartag again needs no
        /// reload.
        /// </summary>
        public override void Clear()
        {
            base.Clear();

            chrtWeight.Visible = false;
            chrtWeight.Weights = null;
        }

        public override void OnDataChanged()
        {
            base.OnDataChanged();

            if (activeAnimal == null)
            {
                chrtWeight.Visible = false;
                chrtWeight.Weights = null;
                return;
            }

            if (weightsEartag != activeAnimal.ConsoleEartag)
            {
                weights = WeightFactory.LoadAnimal(activeAnimal.AnimalId).OrderBy(item => item.WeightDate).ToList();
                weightsEartag = activeAnimal.ConsoleEartag;
            }

            // A console weight of 0 counts as no reading, so the chart then shows only the stored
            // weights.
            if ((activeAnimal.ConsoleWeight == 0) || !settings.IncludeCurrentWeight)
            {
                chrtWeight.Weights = weights;
            }
            else
            {
                // Union yields the stored weights first and then the entry dated today, unless it
                // equals one of them, while the cached list itself stays unchanged.
                chrtWeight.Weights = weights.Union(new Weight[] { new Weight { WeightDate = System.DateTime.Today, WeightValue = activeAnimal.ConsoleWeight } }).ToList();
            }

            chrtWeight.Visible = true;
        }

        public override void OnSettingsClicked()
        {
            base.OnSettingsClicked();

            using (var dialog = new frmWeightGraph(settings))
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // The colouring is set again here because the constructor applies it only
                    // once.
                    chrtWeight.UseDraftPoints = !settings.UseChartColours;

                    OnDataChanged();
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.pnlContent = new Infragistics.Win.Misc.UltraPanel();
            this.chrtWeight = new RalveLia.Sheep.Charts.WeightCharts.WeightColumnChart();
            this.pnlContent.ClientArea.SuspendLayout();
            this.pnlContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlContent
            // 
            this.pnlContent.ClientArea.Controls.Add(this.chrtWeight);
            this.pnlContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContent.Location = new System.Drawing.Point(17, 0);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new System.Drawing.Size(279, 207);
            this.pnlContent.TabIndex = 23;
            // 
            // chrtWeight
            // 
            this.chrtWeight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chrtWeight.Location = new System.Drawing.Point(0, 0);
            this.chrtWeight.Name = "chrtWeight";
            this.chrtWeight.ShowHeader = false;
            this.chrtWeight.ShowSettings = false;
            this.chrtWeight.Size = new System.Drawing.Size(279, 207);
            this.chrtWeight.TabIndex = 631;
            this.chrtWeight.Weights = null;
            // 
            // optWeightGraph
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pnlContent);
            this.HasSettings = true;
            this.Name = "optWeightGraph";
            this.Size = new System.Drawing.Size(296, 208);
            this.Title = "Weight Graph";
            this.Controls.SetChildIndex(this.pnlContent, 0);
            this.pnlContent.ClientArea.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
