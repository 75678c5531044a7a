using RalveLia.Common.Console.ConsoleSettings;
using RalveLia.Data.Cattle;
using RalveLia.Cattle.ConsoleItems.Outputs.Dialogs;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace RalveLia.Cattle.ConsoleItems.Outputs
{
    public partial class optWeightStatistics : OutputPanel
    {
        private readonly Settings settings;
        public optWeightStatistics()
        {
            this.InitializeComponent();
            this.pnlContent.ClientArea.Padding = new Padding(0, 8, 0, 0);
            this.settings = SettingsAdapter.Load<Settings>(typeof(Settings).ToString());
        }
        #region Properties
        public override bool RequiresWeight => true;
        #endregion Properties

        #region Overrides
        public override void OnDataChanged()
        {
            base.OnDataChanged();
            // Before data arrives the labels keep their designer dash.
            if (this.animals is null)
            {
                return;
            }
            // Average, minimum and maximum use only animals with a positive weight, while count
            // and total use every animal, so the count can exceed the animals behind the average.
            var mum = this.animals.Where(item => item.ConsoleWeight > 0).ToList();
            this.lblCount.Text = this.animals.Count.ToString();
            this.lblTotal.Text = this.animals.Sum(item => item.ConsoleWeight).ToString("#,##0.00");
            // With no weighed animals, Average, Min and Max would throw on an empty sequence, so a
            // dash is shown instead.
            if (mum.Any())
            {
                this.lblAverage.Text = mum.Average(item => item.ConsoleWeight).ToString("#,##0.00");
                this.lblMinimum.Text = mum.Min(item => item.ConsoleWeight).ToString("#,##0.00");
                this.lblMaximum.Text = mum.Max(item => item.ConsoleWeight).ToString("#,##0.00");
            }
            else
            {
                this.lblAverage.Text = "-";
                this.lblMinimum.Text = "-";
                this.lblMaximum.Text = "-";
            }
        }
        public override void OnLayoutChanged()
        {
            base.OnLayoutChanged();
            this.pnlCount.Visible = this.settings.ShowCount;
            this.pnlMin.Visible = this.settings.ShowMin;
            this.pnlTotal.Visible = this.settings.ShowTotal;
            // Each visible row is one 64-pixel panel (16 caption plus 48 value box, as 24*2), plus
            // 16 for the top; three rows give 3*64+16 = 208, the designer height. With no rows
            // shown it falls back to 40.
            this.Height = Math.Max(16 + 24, this.settings.VisibileRows() * ((16 * 1) + (24 * 2)) + (16 * 1));
        }
        public override void OnSettingsClicked()
        {
            base.OnSettingsClicked();
            using (frmWeightStatistics mum = new frmWeightStatistics(this.settings))
            {
                if (mum.ShowDialog() == DialogResult.OK)
                {
                    // The dialog edits this same settings instance, so both refreshes read the new
                    // choices.
                    this.OnDataChanged();
                    this.OnLayoutChanged();
                }
            }
        }
        #endregion Overrides

        #region Classes
        public class Settings
        {
            [DefaultValue(true)]
            public bool ShowCount { get; set; } = true;
            [DefaultValue(true)]
            public bool ShowMin { get; set; } = true;
            [DefaultValue(true)]
            public bool ShowTotal { get; set; } = true;
            /// <summary>
            /// Counts the rows switched on, from 0 to 3.
            /// </summary>
            public int VisibileRows() => (this.ShowCount ? 1 : 0) + (this.ShowMin ? 1 : 0) + (this.ShowTotal ? 1 : 0);
        }
        #endregion Classes    
    }
}
