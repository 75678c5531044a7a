namespace RalveLia.Cattle.ConsoleItems.Outputs
{
    partial class optWeightGraph
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pnlContent = new Infragistics.Win.Misc.UltraPanel();
            this.chrtWeightLine = new RalveLia.Cattle.Charts.WeightCharts.WeightLineChart();
            this.chrtWeightColumn = new RalveLia.Cattle.Charts.WeightCharts.WeightColumnChart();
            this.pnlContent.ClientArea.SuspendLayout();
            this.pnlContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlContent
            // 
            this.pnlContent.ClientArea.Controls.Add(this.chrtWeightColumn);
            this.pnlContent.ClientArea.Controls.Add(this.chrtWeightLine);
            this.pnlContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContent.Location = new System.Drawing.Point(17, 0);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new System.Drawing.Size(279, 207);
            this.pnlContent.TabIndex = 23;
            // 
            // chrtWeightLine
            // 
            this.chrtWeightLine.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chrtWeightLine.Location = new System.Drawing.Point(0, 0);
            this.chrtWeightLine.Name = "chrtWeightLine";
            this.chrtWeightLine.ShowHeader = false;
            this.chrtWeightLine.ShowSettings = false;
            this.chrtWeightLine.Size = new System.Drawing.Size(279, 207);
            this.chrtWeightLine.TabIndex = 632;
            this.chrtWeightLine.Visible = false;
            this.chrtWeightLine.Weights = null;
            // 
            // chrtWeightColumn
            // 
            this.chrtWeightColumn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chrtWeightColumn.Location = new System.Drawing.Point(0, 0);
            this.chrtWeightColumn.Name = "chrtWeightColumn";
            this.chrtWeightColumn.ShowHeader = false;
            this.chrtWeightColumn.ShowSettings = false;
            this.chrtWeightColumn.Size = new System.Drawing.Size(279, 207);
            this.chrtWeightColumn.TabIndex = 633;
            this.chrtWeightColumn.Visible = false;
            this.chrtWeightColumn.Weights = null;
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

        private Infragistics.Win.Misc.UltraPanel pnlContent;
        private RalveLia.Cattle.Charts.WeightCharts.WeightLineChart chrtWeightLine;
        private RalveLia.Cattle.Charts.WeightCharts.WeightColumnChart chrtWeightColumn;
    }
}
