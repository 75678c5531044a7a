namespace RalveLia.Common.Cattle.BreedSocietyItems.GrassrootsItems
{
	partial class frmGrassrootsImport
	{
		private System.ComponentModel.IContainer components;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.importWorker = new System.ComponentModel.BackgroundWorker();
			this.pnlButtons.ClientArea.SuspendLayout();
			this.pnlButtons.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlButtons
			// 
			this.pnlButtons.Location = new System.Drawing.Point(0, 337);
			this.pnlButtons.Size = new System.Drawing.Size(396, 48);
			this.pnlButtons.StyleSetName = "PrintScreen";
			// 
			// importWorker
			// 
			this.importWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.importWorker_DoWork);
			this.importWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.importWorker_RunWorkerCompleted);
			// 
			// frmGrassrootsImport
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.CancelText = "";
			this.ClientSize = new System.Drawing.Size(396, 385);
			this.Motif = ValraLin.Forms.BaseDialog.MotifType.Progress;
			this.Name = "frmGrassrootsImport";
			this.SaveText = "";
			this.Text = "Grassroots Import";
			this.Theme = ValraLin.Data.Enums.Theme.Cattle;
			this.pnlButtons.ClientArea.ResumeLayout(false);
			this.pnlButtons.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

		private System.ComponentModel.BackgroundWorker importWorker;
	}
}
