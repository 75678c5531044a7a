namespace RalveLia.Common.Portal.DownloadItems
{
    partial class DownloadCell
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.lblQty = new System.Windows.Forms.Label();
            this.lblDescription = new System.Windows.Forms.Label();
            this.lblLineTwo = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblQty
            // 
            this.lblQty.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblQty.Location = new System.Drawing.Point(0, 8);
            this.lblQty.Name = "lblQty";
            this.lblQty.Size = new System.Drawing.Size(100, 16);
            this.lblQty.TabIndex = 0;
            this.lblQty.Text = "0";
            this.lblQty.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblDescription
            // 
            this.lblDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDescription.Location = new System.Drawing.Point(0, 24);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(96, 16);
            this.lblDescription.TabIndex = 1;
            this.lblDescription.Text = "Description";
            this.lblDescription.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLineTwo
            // 
            this.lblLineTwo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLineTwo.Location = new System.Drawing.Point(0, 40);
            this.lblLineTwo.Name = "lblLineTwo";
            this.lblLineTwo.Size = new System.Drawing.Size(96, 16);
            this.lblLineTwo.TabIndex = 1;
            this.lblLineTwo.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // DownloadCell
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.lblLineTwo);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.lblQty);
            this.Name = "DownloadCell";
            this.Size = new System.Drawing.Size(96, 48);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lblQty;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.Label lblLineTwo;
    }
}
