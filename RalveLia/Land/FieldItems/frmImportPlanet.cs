/*
 * Imports the given file on a background worker as soon as the dialog is shown, then saves the
 * resulting fields to the database in one transaction. The worker builds a Planet from the file,
 * runs it, updates every field on one connection and commits. The completion handler either
 * reports the error or marks the import done. Closing the dialog is blocked while the worker runs.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using RalveLia.Data.Db;
using RalveLia.Data.Land;
using ValraLin.Data;
using ValraLin.Forms;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Land.FieldItems
{
	public class frmImportPlanet : EditForm
	{
		/// <summary>
		/// Path passed to Planet on the worker thread; set once in the constructor.
		/// </summary>
		private readonly string filename;

		private DialogResult closeResult;

		private IContainer components;

		private BackgroundWorker importWorker;

		public frmImportPlanet(string filename)
		{
			InitializeComponent();
			this.filename = filename;
			SetHeader("Import");
			// Stays Cancel unless the import completes.
			closeResult = DialogResult.Cancel;
		}

		protected override void OnShown(EventArgs e)
		{
			base.OnShown(e);
			// RunWorkerAsync throws if the worker is already busy.
			if (!importWorker.IsBusy)
			{
				importWorker.RunWorkerAsync();
			}
		}

		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			base.OnFormClosing(e);
			// Closing is refused while the worker runs; afterwards the caller gets OK only if the
			// import finished without error.
			if (importWorker.IsBusy)
			{
				e.Cancel = true;
			}
			else
			{
				base.DialogResult = closeResult;
			}
		}

		private void importWorker_DoWork(object sender, DoWorkEventArgs e)
		{
			Status = "Importing Fields";
			// Parsing runs before the connection is opened, so a failure here reaches e.Error
			// before anything is written.
			Planet planet = new Planet(filename);
			planet.Run();
			using (PhsConnection conn = Farm.Connection.DbConnection)
			{
				conn.Open(true);
				planet.Fields.ForEach(delegate(Field field)
				{
					field.Update();
				});
				// Reached only after every field is saved; any earlier exception skips the commit
				// and arrives as e.Error.
				conn.Commit();
			}
		}

		private void importWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			if (e.Error != null)
			{
				// closeResult stays Cancel, so closing after an error reports Cancel to the
				// caller.
				NotifyError(e.Error);
				return;
			}
			// Set before the user can close the form, so OnFormClosing hands OK back to the
			// caller.
			closeResult = DialogResult.OK;
			SetAcceptButton(false);
			ProgressComplete("Import Complete", "Close");
		}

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
			this.importWorker = new System.ComponentModel.BackgroundWorker();
			this.pnlButtons.ClientArea.SuspendLayout();
			this.pnlButtons.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlButtons
			// 
			this.pnlButtons.Location = new System.Drawing.Point(0, 373);
			this.pnlButtons.Size = new System.Drawing.Size(368, 48);
			this.pnlButtons.StyleSetName = "PrintScreen";
			// 
			// importWorker
			// 
			this.importWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.importWorker_DoWork);
			this.importWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.importWorker_RunWorkerCompleted);
			// 
			// frmImportPlanet
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.CancelText = "";
			this.ClientSize = new System.Drawing.Size(368, 421);
			this.Motif = ValraLin.Forms.BaseDialog.MotifType.Dialog;
			this.Name = "frmImportPlanet";
			this.SaveText = "";
			this.Text = "PLANET Import";
			this.Theme = ValraLin.Data.Enums.Theme.Light;
			this.pnlButtons.ClientArea.ResumeLayout(false);
			this.pnlButtons.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	}
}
