namespace RalveLia.Cattle.SearchItems
{
    partial class frmSearchAnimal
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
            ((System.ComponentModel.ISupportInitialize)(this.ddTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddColumn)).BeginInit();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 521);
            // 
            // frmSearchAnimal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(653, 569);
            this.Name = "frmSearchAnimal";
            this.Text = "Cattle Search";
            ((System.ComponentModel.ISupportInitialize)(this.ddTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddColumn)).EndInit();
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
