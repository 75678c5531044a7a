/*
 * Writes the animal list to a comma-separated text file on a background worker, one row per
 * animal: a shortened eartag, the EID number and a feed-plan letter chosen from the first weight.
 * The form shows "Preparing", starts the worker once it is shown, and refuses to close while the
 * worker runs. When the worker finishes, the completion handler either reports the error or marks
 * the export complete and relabels the cancel button "Close".
 */
namespace RalveLia.Cattle.KalbManagerItems
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.IO;
    using System.Windows.Forms;
    using ValraLin.Data;
    using ValraLin.Data.Enums;
    using ValraLin.Forms;
    using Data.Cattle;
    using Data.Db;
    using Farm = RalveLia.Data.Db.Farm;

    public class frmExportTransmitter : EditForm
    {
        /// <summary>
        /// Rows are written in the order of this list; the list is read on the worker thread.
        /// </summary>
        private readonly List<Animal> animals;
        /// <summary>
        /// File.CreateText overwrites any existing file at this path.
        /// </summary>
        private readonly string filename;
        private IContainer components;
        private BackgroundWorker exportWorker;

        public frmExportTransmitter(string filename, List<Animal> animals)
        {
            this.InitializeComponent();
            this.animals = animals;
            this.filename = filename;
            this.SetHeader("Transmitter Export");
        }

        /// <summary>
        /// Weights of 55 or more get C, weights of 45 or less get A, and every other weight gets
        /// B. For example, 54.9 gives B, 45 gives A and 45.5 gives B.
        /// </summary>
        private string FeedPlan(decimal weight)
        {
            if (weight >= 55)
            {
                return "C";
            }
            if (weight <= 45)
            {
                return "A";
            }

            return "B";
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this.Status = "Preparing";
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            this.Status = "Preparing";
            // RunWorkerAsync throws if the worker is already busy, so this guard keeps a second
            // OnShown from starting it twice.
            if (!this.exportWorker.IsBusy)
            {
                this.exportWorker.RunWorkerAsync();
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            if (this.exportWorker.IsBusy)
            {
                // Nothing here cancels the worker, so the form stays open until DoWork returns and
                // the file and connection are released.
                e.Cancel = true;
            }
        }

        private void exportWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            this.Status = "Exporting";
            using (TextWriter tw = File.CreateText(this.filename))
            {
                tw.WriteLine("Number, Transmitter, gr.");
                using (PhsConnection connection = Farm.Connection.DbConnection)
                {
                    // Commit is reached only if every row was written; an exception skips it and
                    // the using block still disposes the connection.
                    connection.Open(true);

                    foreach (Animal animal in this.animals)
                    {
                        // Eartags of four or more characters go through LastCharacters(4); shorter
                        // ones are written whole.
                        tw.Write(animal.Eartag.Length >= 4 ? animal.Eartag.LastCharacters(4) : animal.Eartag);
                        tw.Write(",");
                        tw.Write(animal.EidNumber);
                        tw.Write(",");
                        tw.Write(this.FeedPlan(animal.FirstWeight));
                        tw.WriteLine();
                    }

                    connection.Commit();
                }

                tw.Flush();
            }
        }

        private void exportWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // An exception thrown in DoWork arrives here as e.Error.
            if (e.Error != null)
            {
                this.NotifyError(e.Error);
                // Returning early leaves CancelText at the empty designer value.
                return;
            }

            this.CancelText = "Close";
            this.ProgressComplete("Export Complete");
        }

        /// <summary>
        /// Releases the unmanaged resources used by the form and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.exportWorker = new System.ComponentModel.BackgroundWorker();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            this.pnlButtons.Location = new System.Drawing.Point(0, 463);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // exportWorker
            // 
            this.exportWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.exportWorker_DoWork);
            this.exportWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.exportWorker_RunWorkerCompleted);
            // 
            // frmExportTransmitter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelText = "";
            this.ClientSize = new System.Drawing.Size(368, 511);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.None;
            this.Name = "frmExportTransmitter";
            this.SaveText = "";
            this.Text = "Kalb Manager Transmitter Export";
            this.Theme = ValraLin.Data.Enums.Theme.Dark;
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
