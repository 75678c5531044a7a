namespace RalveLia.Cattle.BatchItems.Breeding
{
    partial class BreedingPanel
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private CalvingInterval pnlCalvingInterval;
        private MortalityRate pnlMortalityRate;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlMortalityRate = new MortalityRate();
            this.pnlCalvingInterval = new CalvingInterval();
            this.SuspendLayout();
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.AllowDrop = true;
            appearance1.BackColor = System.Drawing.Color.Blue;
            this.ultraLabel4.Appearance = appearance1;
            this.ultraLabel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel4.Location = new System.Drawing.Point(0, 208);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(585, 1);
            this.ultraLabel4.StyleSetName = "CustomControlDivider";
            this.ultraLabel4.TabIndex = 686;
            // 
            // pnlMortalityRate
            // 
            this.pnlMortalityRate.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMortalityRate.Location = new System.Drawing.Point(0, 104);
            this.pnlMortalityRate.Name = "pnlMortalityRate";
            this.pnlMortalityRate.Size = new System.Drawing.Size(585, 104);
            this.pnlMortalityRate.TabIndex = 1;
            this.pnlMortalityRate.ChartClicked += new ValraLin.Data.EventHandlers.ImageClickEventHandler(this.Chart_ChartZoom);
            // 
            // pnlCalvingInterval
            // 
            this.pnlCalvingInterval.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCalvingInterval.Location = new System.Drawing.Point(0, 0);
            this.pnlCalvingInterval.Name = "pnlCalvingInterval";
            this.pnlCalvingInterval.Size = new System.Drawing.Size(585, 104);
            this.pnlCalvingInterval.TabIndex = 0;
            this.pnlCalvingInterval.ChartZoom += new ValraLin.Data.EventHandlers.ImageClickEventHandler(this.Chart_ChartZoom);
            // 
            // BreedingPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.ultraLabel4);
            this.Controls.Add(this.pnlMortalityRate);
            this.Controls.Add(this.pnlCalvingInterval);
            this.Font = new System.Drawing.Font("Arial", 10F);
            this.Name = "BreedingPanel";
            this.Size = new System.Drawing.Size(585, 435);
            this.ResumeLayout(false);
        }
    }
}
