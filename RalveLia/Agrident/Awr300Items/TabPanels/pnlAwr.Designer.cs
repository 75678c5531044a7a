namespace RalveLia.Agrident.Awr300Items.TabPanels
{
    partial class pnlAwr
    {
        private System.ComponentModel.IContainer components = null;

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
            this.SuspendLayout();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "pnlAwr";
            this.Size = new System.Drawing.Size(786, 554);
            this.ResumeLayout(false);
        }
    }
}
