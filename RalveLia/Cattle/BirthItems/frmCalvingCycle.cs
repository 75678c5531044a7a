using System;
using System.ComponentModel;
using System.Windows.Forms;
using ValraLin.Cattle.EartagItems;
using ValraLin.Forms;
using RalveLia.Cattle.Reports;
using RalveLia.Data;
using RalveLia.Data.Cattle;

namespace RalveLia.Cattle.BirthItems
{
    public partial class frmCalvingCycle : EditForm
    {
        private DateTime startDate;
        private string bull;

        /// <summary>
        /// Initializes a new instance of the <see cref="frmCalvingCycle"/> class.
        /// </summary>
        public frmCalvingCycle()
        {
            this.InitializeComponent();
            this.SetHeader("Calving Cycles");
            this.picRefresh.Image = ValraLin.Images.Size24x24.Normal.Refresh;
            // A blank stored date defaults to CycleCount * CycleLength days before today, e.g. 3
            // cycles of 21 days gives today minus 63 days.
            this.dtpStartDate.Value = this.startDate =
                Settings.Cattle.CalvingCycle.StartDate == ValraLin.Data.Constants.BLANK_DATE
                    ? DateTime.Today.AddDays(-Settings.Cattle.CalvingCycle.CycleCount * Settings.Cattle.CalvingCycle.CycleLength)
                    : Settings.Cattle.CalvingCycle.StartDate;

            this.tagSire.Eartag = Settings.Cattle.CalvingCycle.Bull;

            // Set default focus
            this.ActiveControl = this.dtpStartDate;
        }

        /// <summary>
        /// Runs the counter.
        /// </summary>
        private void RunCounter()
        {
            // A request made while a load runs is dropped, not queued. CheckRun on completion
            // shows the refresh prompt if the editors changed meanwhile.
            if (this.runWorker.IsBusy == false)
            {
                // Snapshot the criteria on the UI thread. DoWork reads only these fields, and
                // CheckRun compares the editors against them.
                this.startDate = this.dtpStartDate.Value;
                this.bull = this.tagSire.Eartag;
                this.runWorker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Checks the run.
        /// </summary>
        private void CheckRun()
        {
            this.pnlWarning.Visible = this.startDate != this.dtpStartDate.Value || this.bull != this.tagSire.Eartag;
        }

        /// <summary>
        /// Called when [shown].
        /// </summary>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            this.RunCounter();
        }

        /// <summary>
        /// Called when [save click].
        /// </summary>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        protected override void OnSaveClick(EventArgs e)
        {
            // Preview is ignored while a load is running.
            if (!this.runWorker.IsBusy)
                Create.CalvingCycle(this.chart);
        }

        /// <summary>
        /// Handles the Click event of the picRefresh control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void picRefresh_Click(object sender, EventArgs e)
        {
            this.RunCounter();
        }

        /// <summary>
        /// Handles the DoWork event of the runWorker control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="DoWorkEventArgs"/> instance containing the event data.</param>
        private void runWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Setup
            this.Status = "Preparing";
            // The criteria are saved before loading, so they are remembered even if Load throws.
            Settings.Cattle.CalvingCycle.StartDate = this.startDate;
            Settings.Cattle.CalvingCycle.Bull = this.bull;
            Settings.Cattle.Save();

            e.Result = CalvingCycle.Load(this.startDate, this.bull);
        }

        /// <summary>
        /// Handles the RunWorkerCompleted event of the runWorker control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RunWorkerCompletedEventArgs"/> instance containing the event data.</param>
        private void runWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On error the chart keeps its previous cycles and Status is left as set in DoWork.
            if (e.Error != null)
            {
                this.NotifyError(e.Error);
                return;
            }

            // The result is cast to List<CalvingCycle>.
            this.chart.LoadCycles((System.Collections.Generic.List<CalvingCycle>) e.Result);
            this.CheckRun();
            this.Status = string.Empty;
        }

        /// <summary>
        /// Reruns with the last snapshot of start date and bull, not the current editor values, so
        /// unapplied criteria edits stay pending. If a load is already running, the request is
        /// dropped.
        /// </summary>
        private void chart_SettingsChanged(object sender, EventArgs e)
        {
            if (!this.runWorker.IsBusy)
                this.runWorker.RunWorkerAsync();
        }

        private void dtpStartDate_ValueChanged(object sender, EventArgs e)
        {
            this.CheckRun();
        }

        private void tagSire_ValueChanged(object sender, EventArgs e)
        {
            this.CheckRun();
        }

        private void tagSire_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter in the sire editor starts a run when the worker is idle.
            if (e.KeyCode == Keys.Enter)
                this.RunCounter();
        }

        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            base.NavigateControl(sender, e);
        }
    }
}
