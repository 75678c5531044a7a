/*
 * Places a breed pie chart on a home-screen tile, docked to fill the tile's content panel. The
 * tile's background work step only asks the chart to refresh its data, and any navigation request
 * the chart raises is forwarded through the tile's own Navigate.
 */
using System.Windows.Forms;
using System.ComponentModel;

// ReSharper disable ALL

namespace RalveLia.Home.Cattle
{
    public class BreedChart : ValraLin.Tiler.Tile
    {
        IContainer components;
        RalveLia.Cattle.Charts.BreedCharts.BreedPieChart chrtBreed;

        public BreedChart()
            : base()
        {
            InitializeComponent();
            key = PanelType.Cattle.BreedChart;
            this.Button();
        }

        #region Overrides

        protected override void Reset()
        {
        }

        protected override void DoWork(DoWorkEventArgs e)
        {
            this.chrtBreed.RefreshData();
        }

        protected override void Complete(RunWorkerCompletedEventArgs e)
        {
        }

        #endregion

        #region Event Handlers

        private void chrtBreed_NavigatorCall(object sender, ValraLin.Forms.FormNavigationItem e)
        {
            Navigate(e);
        }


        #endregion

        #region Dispose

        protected override void OnDispose(bool disposing)
        {
            base.OnDispose(disposing);
            // The chart is disposed here after the base OnDispose, apart from the designer
            // components container handled in Dispose.
            this.chrtBreed.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Generated Code

        private void InitializeComponent()
        {
            this.chrtBreed = new RalveLia.Cattle.Charts.BreedCharts.BreedPieChart();
            this.pnlContent.ClientArea.SuspendLayout();
            this.pnlContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlContent.ClientArea
            // 
            this.pnlContent.ClientArea.Controls.Add(this.chrtBreed);
            this.pnlContent.Size = new System.Drawing.Size(328, 251);
            // 
            // chrtBreed
            // 
            this.chrtBreed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chrtBreed.Location = new System.Drawing.Point(0, 0);
            this.chrtBreed.Name = "chrtBreed";
            this.chrtBreed.Size = new System.Drawing.Size(328, 251);
            this.chrtBreed.TabIndex = 4;
            this.chrtBreed.NavigatorCall += new ValraLin.Forms.FormNavigatorEventHandler(this.chrtBreed_NavigatorCall);
            // 
            // BreedChart
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "BreedChart";
            this.Size = new System.Drawing.Size(336, 258);
            this.Title = "Cattle Breeds";
            this.pnlContent.ClientArea.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
