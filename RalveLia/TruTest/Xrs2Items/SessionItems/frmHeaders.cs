/*
 * Fetches the session headers from the inherited Connection and shows them as text in the Response
 * panel. When the form is shown, a background worker builds the text off the UI thread. Its
 * completion handler then fills the panel or reports the error. Closing is refused while the
 * worker runs.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using ValraLin.Data.Enums;
using ValraLin.Forms;
using ValraLin.Hardware.TruTest.Xrs2.Reader;
using ValraLin.Panels;

namespace RalveLia.TruTest.Xrs2Items.SessionItems
{
    public class frmHeaders : EditForm
    {
        private IContainer components;
        private NotesSingle pnlResponse;
        private BackgroundWorker readerWorker;

        public frmHeaders()
        {
            InitializeComponent();
            SetHeader("Headers");
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            // RunWorkerAsync throws if the worker is already busy, so repeated shows do not
            // restart it.
            if (!readerWorker.IsBusy)
            { readerWorker.RunWorkerAsync(); }

        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);

            // Keeps the form open until the worker finishes, so the completion handler never
            // writes to disposed controls.
            if (readerWorker.IsBusy)
            { e.Cancel = true; }
        }

        private void readerWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            StringBuilder sb = new StringBuilder(1024);

            // Each header becomes a "Name:" line, one line per value, then a separator line.
            foreach (var sessionHeader in Connection.GetSessionHeaders())
            {
                sb.AppendLine("Name: " + sessionHeader.Key);
                foreach (var value in sessionHeader.Value)
                { sb.AppendLine(value); }
                sb.AppendLine("*************");
            }

            e.Result = sb.ToString();
        }

        private void readerWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On error the panel keeps its previous text and Status is left unchanged.
            if (e.Error != null)
            {
                NotifyError(e.Error);
                return;
            }

            // Runs on the UI thread, so controls can be updated here.
            pnlResponse.Notes = (string)e.Result;
            Status = string.Empty;

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            { components.Dispose(); }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            pnlResponse = new NotesSingle();
            readerWorker = new BackgroundWorker();
            pnlButtons.ClientArea.SuspendLayout();
            pnlButtons.SuspendLayout();
            SuspendLayout();
            // 
            // pnlButtons
            // 
            pnlButtons.Location = new Point(0, 407);
            pnlButtons.Size = new Size(368, 48);
            pnlButtons.StyleSetName = "PrintScreen";
            // 
            // pnlResponse
            // 
            pnlResponse.Location = new Point(0, 48);
            pnlResponse.Margin = new Padding(3, 4, 3, 4);
            pnlResponse.Name = "pnlResponse";
            pnlResponse.Size = new Size(368, 360);
            pnlResponse.TabIndex = 677;
            pnlResponse.Title = "Response";
            // 
            // readerWorker
            // 
            readerWorker.DoWork += new DoWorkEventHandler(readerWorker_DoWork);
            readerWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(readerWorker_RunWorkerCompleted);
            // 
            // frmHeaders
            // 
            AutoScaleMode = AutoScaleMode.None;
            CancelText = "Close";
            ClientSize = new Size(368, 455);
            Controls.Add(pnlResponse);
            Motif = BaseDialog.MotifType.Information;
            Name = "frmHeaders";
            SaveText = "";
            Text = "TruTest XRS2 Headers";
            Theme = Theme.Light;
            Controls.SetChildIndex(pnlButtons, 0);
            Controls.SetChildIndex(pnlResponse, 0);
            pnlButtons.ClientArea.ResumeLayout(false);
            pnlButtons.ResumeLayout(false);
            ResumeLayout(false);
        }

    }
}
