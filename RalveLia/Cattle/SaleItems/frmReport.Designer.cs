using System.ComponentModel;

namespace RalveLia.Cattle.SaleItems
{
    partial class frmReport
    {
        private IContainer components;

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
            ((ISupportInitialize)tbcTabs).BeginInit();
            tbcTabs.SuspendLayout();
            pnlButtons.SuspendLayout();
            SuspendLayout();
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(738, 543);
            Name = "frmReport";
            Text = "Reports";
            ((ISupportInitialize)tbcTabs).EndInit();
            tbcTabs.ResumeLayout(false);
            pnlButtons.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
