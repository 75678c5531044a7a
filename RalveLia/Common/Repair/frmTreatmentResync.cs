/*
 * Repairs stored treatment records by running UpdateMedicineFields over every cattle, sheep and
 * misc treatment. The work starts automatically once the form is shown and runs on resyncWorker
 * inside one opened connection that is committed at the end. Status text names the stage in
 * progress. The form cannot be closed while the worker is busy. On completion it shows either the
 * error or "Resync Complete" and relabels the cancel button "Close".
 */
using RalveLia.Data;
using RalveLia.Common;
using System;
using System.Collections.Generic;
using RalveLia.Data.Cattle;
using RalveLia.Data.Medical;
using ValraLin.Data.Enums;
using ValraLin.Forms;
using ValraLin.Data;
using Db = RalveLia.Data.Db;

namespace RalveLia.Common.Repair
{
	using Sheep = RalveLia.Data.Sheep;
	using Treatment = RalveLia.Data.Cattle.Treatment;
	using TreatmentFactory = RalveLia.Data.Cattle.TreatmentFactory;

	/// <summary>
	/// The cancel caption starts empty in InitializeComponent and becomes "Close" only after a
	/// successful run.
	/// </summary>
	public class frmTreatmentResync : EditForm
	{
		#region Setup
		/// <summary>
		/// Creates the form that will be opened
		/// </summary>
		public frmTreatmentResync()
		{
			// Setup the controls
			InitializeComponent();
			// Set the form header
			SetHeader("Resync");
		}
		/// <summary>
		/// On shown
		/// </summary>
		/// <param name="e"></param>
		protected override void OnShown(EventArgs e)
		{
			// Call the base shown
			base.OnShown(e);
			// If the worker is not already working
			if (!this.resyncWorker.IsBusy)
			{
				// Run the resync of the treatments
				this.resyncWorker.RunWorkerAsync();
			}
		}
		#endregion Setup

		#region Events Overrides
		/// <summary>
		/// Override and don't allow the form to close if we are processing
		/// </summary>
		/// <param name="e"></param>
		protected override void OnFormClosing(System.Windows.Forms.FormClosingEventArgs e)
		{
			// Call base closing
			base.OnFormClosing(e);
			// If we are still processing
			if (this.resyncWorker.IsBusy)
			{
				// Cancel the close
				e.Cancel = true;
			}
		}
		#endregion Event Overrides

		#region Worker
		/// <summary>
		/// Worker that resyncs the medicine fields of the treatments
		/// </summary>
		private void resyncWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
		{
			// Set the initial status
			this.Status = "Preparing";
			// The using block disposes the connection even when a pass throws; the exception then
			// reaches RunWorkerCompleted as e.Error.
			using (PhsConnection conn = Db.Farm.Connection.DbConnection)
			{
				// Opened before any treatment is loaded.
				conn.Open(true);

				// Update the status
				this.Status = "Cattle Treatments";
				// Loads every cattle treatment into memory before updating any of them; an empty
				// list simply moves on to the sheep stage.
				List<Treatment> cattleTreatments = TreatmentFactory.LoadAll();
				foreach (Treatment item in cattleTreatments)
					item.UpdateMedicineFields();

				// Update the status
				this.Status = "Sheep Treatments";
				// The Sheep alias points at the RalveLia.Data.Sheep namespace, so Sheep.Treatment
				// is a different type from the cattle Treatment alias above.
				List<Sheep.Treatment> sheepTreatments = Sheep.TreatmentFactory.LoadAll();
				foreach (Sheep.Treatment item in sheepTreatments)
					item.UpdateMedicineFields();

				// Update the status
				this.Status = "Misc Treatments";
				List<MiscTreatment> miscTreatments = MiscTreatmentFactory.LoadAll();
				foreach (MiscTreatment item in miscTreatments)
					item.UpdateMedicineFields();

				// Reached only when all three passes finish without throwing, so a failure in any
				// pass skips both this commit and ProgressEnd below.
				conn.Commit();
			}
			// End the progress
			this.ProgressEnd();
		}
		/// <summary>
		/// Worker finished
		/// </summary>
		private void resyncWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
		{
			// If we have an error
			if (e.Error != null)
			{
				// Notify the user
				this.NotifyError(e.Error);
				// And just exit
				return;
			}
			// Finish the progress
			this.ProgressComplete("Resync Complete");
			// Set set the cancel text
			this.CancelText = "Close";
		}

		#endregion Worker

		#region Designer
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Started from OnShown behind an IsBusy check, and checked again in OnFormClosing to keep
		/// the form open during the run.
		/// </summary>
		private System.ComponentModel.BackgroundWorker resyncWorker;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			// Child components are released only on an explicit Dispose.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			// Always called so the base form cleans up its own controls.
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support
		/// </summary>
		private void InitializeComponent()
		{
			this.resyncWorker = new System.ComponentModel.BackgroundWorker();
			this.pnlButtons.ClientArea.SuspendLayout();
			this.pnlButtons.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlButtons
			// 
			this.pnlButtons.Location = new System.Drawing.Point(0, 360);
			this.pnlButtons.Size = new System.Drawing.Size(387, 48);
			this.pnlButtons.StyleSetName = "UpdateScreen";
			// 
			// resyncWorker
			// 
			this.resyncWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.resyncWorker_DoWork);
			this.resyncWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.resyncWorker_RunWorkerCompleted);
			// 
			// frmTreatmentResync
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.CancelText = "";
			this.ClientSize = new System.Drawing.Size(387, 408);
			this.Name = "frmTreatmentResync";
			this.SaveText = "";
			this.Text = "Resync Treatments";
			this.Theme = ValraLin.Data.Enums.Theme.Utilities;
			this.pnlButtons.ClientArea.ResumeLayout(false);
			this.pnlButtons.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion Designer
	}
}
