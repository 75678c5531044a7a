namespace RalveLia.Cattle.Cts
{
    partial class frmCtwsOnHolding
    {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (this.components != null)
					this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		private void InitializeComponent() {
			this.worker = new System.ComponentModel.BackgroundWorker();
			this.pnlButtons.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlButtons
			// 
			this.pnlButtons.Location = new System.Drawing.Point(0, 295);
			this.pnlButtons.Size = new System.Drawing.Size(423, 48);
			this.pnlButtons.StyleSetName = "PrintScreen";
			// 
			// worker
			// 
			this.worker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.worker_DoWork);
			this.worker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.worker_RunWorkerCompleted);
			// 
			// frmCtwsOnHolding
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.CancelText = "";
			this.ClientSize = new System.Drawing.Size(423, 343);
			this.Motif = ValraLin.Forms.BaseDialog.MotifType.NoCancel;
			this.Name = "frmCtwsOnHolding";
			this.SaveText = "";
			this.Text = "CTS Cattle On Holding";
			this.Theme = ValraLin.Data.Enums.Theme.Blue;
			this.pnlButtons.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

        private System.ComponentModel.BackgroundWorker worker;
    }
}
