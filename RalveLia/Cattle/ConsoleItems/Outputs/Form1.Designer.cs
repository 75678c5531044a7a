using RalveLia.Cattle.Charts.WeightCharts;

namespace RalveLia.Cattle.ConsoleItems.Outputs
{
    partial class Form1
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

        #region Windows Form Designer generated code
        #pragma warning disable 0109
        private void InitializeComponent()
        {
            this.chrtWeightColumn = new WeightColumnChart();
            this.SuspendLayout();
            // 
            // chrtWeightColumn
            // 
            this.chrtWeightColumn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chrtWeightColumn.Location = new System.Drawing.Point(0, 0);
            this.chrtWeightColumn.Name = "chrtWeightColumn";
            this.chrtWeightColumn.ShowHeader = false;
            this.chrtWeightColumn.ShowSettings = false;
            this.chrtWeightColumn.Size = new System.Drawing.Size(800, 450);
            this.chrtWeightColumn.TabIndex = 632;
            this.chrtWeightColumn.Weights = null;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.chrtWeightColumn);
            this.Name = "Form1";
            this.Text = "Form1";
            this.ResumeLayout(false);
        }
        #pragma warning restore 0109
        #endregion
        private WeightColumnChart chrtWeightColumn;
    }
}
