/*
 * Shows a pass or fail tile for one year's poultry manure storage check, doing the load off the UI
 * thread. Setting Year stores the year and calls Reload, which starts the BackgroundWorker. DoWork
 * asks CalculationFactory.Load for that year, and the completion handler, back on the UI thread,
 * colours the tile and picks its icon from the outcome. The year and reloadPending fields carry
 * state between these steps. Clicks on the child controls are forwarded as clicks on the tile
 * itself.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RalveLia.Common;
using RalveLia.Data.Nvz.Enums;
using RalveLia.Data.Nvz.ManureStorage;
using Infragistics.Win.FormattedLinkLabel;
using ValraLin;
using Images = RalveLia.Common.Images;

namespace RalveLia.Nvz.CheckupItems
{
    [DefaultProperty("Year")]
    public partial class ManureStoragePoultryBox : UserControl
    {
        /// <summary>
        /// DoWork reads this field on the worker thread when the load actually runs, not when
        /// Reload was called.
        /// </summary>
        private int year;
        private bool reloadPending;
        public ManureStoragePoultryBox()
        {
            this.InitializeComponent();
            this.year = 0;

            // In the designer the constructor stops here, so the control shows no loading
            // animation there.
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime) return;
            this.picPassed.Image = ValraLin.Images.Size48x48.Animation.Loading;
        }

        #region public properties
        [DefaultValue(0)]
        public int Year
        {
            get { return year; }
            set
            {
                this.year = value;
                // Reloads on every assignment, even one that repeats the current year.
                this.Reload();
            }
        }
        #endregion

        #region public methods
        /// <summary>
        /// RunWorkerAsync throws while busy, so a request during a running load is run once that load completes.
        /// </summary>
        public void Reload() { if (!this.worker.IsBusy) this.worker.RunWorkerAsync(); else this.reloadPending = true; }
        #endregion

        #region event handling
        private void Control_MouseClick(object sender, MouseEventArgs e)
        {
            this.OnMouseClick(e);
        }

        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Whatever comes back is judged in the completion handler, and anything that is not a
            // Calculation counts as a failure.
            e.Result = CalculationFactory.Load(this.year, 1, true);
        }

        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A queued request wins over the finished result: that result is dropped without being
            // shown, and a fresh load reads the current year.
            if (this.reloadPending)
            {
                this.reloadPending = false;
                this.worker.RunWorkerAsync();
                return;
            }
            if (e.Error != null)
            {
                this.BackColor = Color.FromArgb(255, 181, 181);
                this.picPassed.Image = Common.Images.Size32x32.Normal.Error;
                return;
            }

            // A null result, or one that is not a Calculation, shows the same red cross as a
            // failed check.
            Calculation calculation = e.Result as Calculation;

            if (calculation == null)
            {
                this.BackColor = Color.FromArgb(255, 181, 181);
                this.picPassed.Image = Common.Images.Size32x32.Normal.Delete;
                return;
            }

            if (calculation.IsPass)
            {
                this.BackColor = Color.FromArgb(215, 255, 215);
                this.picPassed.Image = Common.Images.Size32x32.Normal.Tick;
            }
            else
            {
                this.BackColor = Color.FromArgb(255, 181, 181);
                this.picPassed.Image = Common.Images.Size32x32.Normal.Delete;
            }
        }
        #endregion
    }
}
