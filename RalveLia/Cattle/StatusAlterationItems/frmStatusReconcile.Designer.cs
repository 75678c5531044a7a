namespace RalveLia.Cattle.StatusAlterationItems
{
    using Infragistics.Win.Misc;
    using Infragistics.Win.FormattedLinkLabel;
    using ValraLin.Controls;
	using System.Windows.Forms;

	/// <summary>
	/// Summary description for frmStatusReconcile.
	/// </summary>
	partial class frmStatusReconcile
	{
        private System.ComponentModel.IContainer components;
        private System.ComponentModel.BackgroundWorker statusWorker;
        private UltraPanel pnlIntro;
        private UltraFormattedLinkLabel ultraFormattedLinkLabel1;
        private DialogSectionHeader hdrPedigree;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		#region Windows Form Designer generated code
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStatusReconcile));
            this.statusWorker = new System.ComponentModel.BackgroundWorker();
            this.pnlIntro = new Infragistics.Win.Misc.UltraPanel();
            this.ultraFormattedLinkLabel1 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.SuspendLayout();
            this.pnlIntro.ClientArea.SuspendLayout();
            this.pnlIntro.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 399);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // statusWorker
            // 
            this.statusWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.statusWorker_DoWork);
            this.statusWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.statusWorker_RunWorkerCompleted);
            // 
            // pnlIntro
            // 
            this.pnlIntro.ClientArea.Controls.Add(this.hdrPedigree);
            this.pnlIntro.ClientArea.Controls.Add(this.ultraFormattedLinkLabel1);
            this.pnlIntro.Location = new System.Drawing.Point(0, 48);
            this.pnlIntro.Name = "pnlIntro";
            this.pnlIntro.Size = new System.Drawing.Size(368, 352);
            this.pnlIntro.TabIndex = 675;
            // 
            // ultraFormattedLinkLabel1
            // 
            this.ultraFormattedLinkLabel1.Location = new System.Drawing.Point(24, 80);
            this.ultraFormattedLinkLabel1.Name = "ultraFormattedLinkLabel1";
            this.ultraFormattedLinkLabel1.Size = new System.Drawing.Size(320, 152);
            this.ultraFormattedLinkLabel1.StyleSetName = "DialogPanel";
            this.ultraFormattedLinkLabel1.TabIndex = 0;
            this.ultraFormattedLinkLabel1.TabStop = true;
            this.ultraFormattedLinkLabel1.Value = resources.GetString("ultraFormattedLinkLabel1.Value");
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(368, 24);
            this.hdrPedigree.TabIndex = 648;
            this.hdrPedigree.Title = "Cattle Status";
            // 
            // frmStatusReconcile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(368, 447);
            this.Controls.Add(this.pnlIntro);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Farm;
            this.Name = "frmStatusReconcile";
            this.SaveText = "Run";
            this.Text = "Cattle Status";
            this.Theme = ValraLin.Data.Enums.Theme.Cattle;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlIntro, 0);
            this.pnlButtons.ResumeLayout(false);
            this.pnlIntro.ClientArea.ResumeLayout(false);
            this.pnlIntro.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
	}
}
