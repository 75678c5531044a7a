/*
 * Loads a saved animal search as a report: the selected criteria run on a background worker, and
 * the resulting animals open in a report dialog. The dialog's result picks the next step. OK runs
 * the report, and Abort passes the dialog's LoadNext item to NavigatorCall subscribers.
 */
using System.Windows.Forms;
using System.ComponentModel;

using ValraLin.Data.Search;
using ValraLin.Data.Attributes;

using RalveLia.Cattle.AnimalItems;
using RalveLia.Cattle.SearchItems;
using RalveLia.Data.Cattle;

namespace RalveLia.Cattle.SearchItems
{
    public class frmLoadSearchAnimal : ValraLin.Search.frmLoadSearch
    {
        /// <summary>Raised when the report dialog opened from here asks for another screen.</summary>
        public event ValraLin.Forms.FormNavigatorEventHandler NavigatorCall;

        private void Navigate(ValraLin.Forms.FormNavigationItem item) => NavigatorCall?.Invoke(this, item);

        #region constructors

        public frmLoadSearchAnimal(string prefix)
            : base(prefix)
        {
            InitializeComponent();
            SelectReportVisibility(true);
        }
        #endregion

        #region overidden
        protected override void SelectReport()
        {
            SearchCriteria critiera = SelectedObject();
            // Nothing starts when no search is selected or a load is still running, since
            // RunWorkerAsync on a busy worker throws InvalidOperationException.
            if (critiera != null && this.loadReportWorker.IsBusy == false)
                this.loadReportWorker.RunWorkerAsync(critiera);
        }

        #endregion

        #region events

        private void loadReportWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // This runs off the UI thread: the criteria become a search command, and the loaded
            // animals reach RunWorkerCompleted through e.Result.
            e.Result = AnimalFactory.LoadCommand(frmSearchAnimal.CreateSearchCommand((SearchCriteria)e.Argument));
        }

        private void loadReportWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // If DoWork threw, the error is reported and e.Result is not read, because reading it
            // would rethrow.
            if (e.Error != null)
            {
                NotifyError(e.Error);
                return;
            };
            // The result is cast to List<Animal>, and the using block disposes the dialog after
            // whichever branch runs.
            using (frmReport dialog = new frmReport((System.Collections.Generic.List<Animal>)e.Result))
            {
                switch (dialog.ShowDialog())
                {
                    // Abort serves as the navigation signal; if nothing is subscribed to
                    // NavigatorCall, nothing happens.
                    case DialogResult.Abort:
                        this.Navigate(dialog.LoadNext);
                        break;
                    case DialogResult.OK:
                        dialog.RunReport();
                        break;
                    default:
                        break;
                }
            }
        }
        #endregion

        #region Designer

        private IContainer components;
        private Infragistics.Win.Misc.UltraPanel pnlToolbarDock;
        private BackgroundWorker loadReportWorker;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pnlToolbarDock = new Infragistics.Win.Misc.UltraPanel();
            this.loadReportWorker = new BackgroundWorker();
            this.pnlButtons.SuspendLayout();
            this.pnlToolbarDock.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 447);
            this.pnlButtons.Size = new System.Drawing.Size(352, 48);
            // 
            // pnlToolbarDock
            // 
            this.pnlToolbarDock.Location = new System.Drawing.Point(304, 176);
            this.pnlToolbarDock.Name = "pnlToolbarDock";
            this.pnlToolbarDock.Size = new System.Drawing.Size(200, 100);
            this.pnlToolbarDock.TabIndex = 683;
            this.pnlToolbarDock.Visible = false;
            // 
            // loadReportWorker
            // 
            this.loadReportWorker.DoWork += new DoWorkEventHandler(this.loadReportWorker_DoWork);
            this.loadReportWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.loadReportWorker_RunWorkerCompleted);
            // 
            // frmLoadSearchAnimal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(352, 495);
            this.Controls.Add(this.pnlToolbarDock);
            this.Name = "frmLoadSearchAnimal";
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlToolbarDock, 0);
            this.pnlButtons.ResumeLayout(false);
            this.pnlToolbarDock.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
