namespace RalveLia.Common.Reports.Selection
{
    public partial class SelectionGroup
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.hdrTitle = new ValraLin.Controls.DialogSectionHeader();
            this.SuspendLayout();
            // 
            // hdrTitle
            // 
            this.hdrTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrTitle.Location = new System.Drawing.Point(0, 0);
            this.hdrTitle.Name = "hdrTitle";
            this.hdrTitle.Size = new System.Drawing.Size(454, 24);
            this.hdrTitle.TabIndex = 623;
            // 
            // SelectionGroup
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.hdrTitle);
            this.Name = "SelectionGroup";
            this.Size = new System.Drawing.Size(454, 561);
            this.ResumeLayout(false);

        }

        private ValraLin.Controls.DialogSectionHeader hdrTitle;
    }
}
