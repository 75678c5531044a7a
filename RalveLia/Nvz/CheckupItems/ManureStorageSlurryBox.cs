/*
 * A tile that loads a manure storage calculation for its year on a background worker, then colours
 * itself and sets its icon from the result. Setting Year calls Reload, which starts the worker or
 * flags a pending reload. The completed handler restarts the load if one was flagged, and
 * otherwise shows an error, fail or pass state.
 */
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using ValraLin;
using ValraLin.Data;
using RalveLia.Common;
using RalveLia.Data;
using RalveLia.Nvz;
using RalveLia.Data.Nvz;


namespace RalveLia.Nvz.CheckupItems
{
    public partial class ManureStorageSlurryBox : UserControl
    {
        #region Mouse Method

        /// <summary>
        /// Passes clicks on the icon and label up as clicks on the tile itself.
        /// </summary>
        private void Control_MouseClick(object sender, MouseEventArgs e)
        {
            this.OnMouseClick(e);
        }

        #endregion

        #region Fields

        private int year;
        BackgroundWorker worker;
        private bool reloadPending;

        #endregion

        public ManureStorageSlurryBox()
        {
            InitializeComponent();

            this.year = 0;

            // At design time the constructor stops here, so the loading animation is not set.
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
                return;

            picPassed.Image = ValraLin.Images.Size48x48.Animation.Loading;
        }

        [DefaultValue(0)]
        public int Year
        {
            get
            {
                return this.year;
            }
            set
            {
                // Each set starts or queues a load, even when the value has not changed.
                this.year = value;

                this.Reload();
            }
        }

        public void Reload()
        {
            // A call while a load is running is queued and runs once that load completes.
            if (worker.IsBusy == false)
                worker.RunWorkerAsync();
            else
                reloadPending = true;
        }

        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            // This runs off the UI thread and reads the year field at the moment it runs.
            e.Result = RalveLia.Data.Nvz.ManureStorage.CalculationFactory.Load(year, 0, true);
        }

        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A queued reload throws away this result, including any error, and leaves the tile as
            // it is until the next load finishes.
            if (reloadPending)
            {
                reloadPending = false;
                worker.RunWorkerAsync();

                return;
            }

            if (e.Error != null)
            {
                this.BackColor = Color.FromArgb(255, 181, 181);
                picPassed.Image = RalveLia.Common.Images.Size32x32.Normal.Error;

                return;
            }

            RalveLia.Data.Nvz.ManureStorage.Calculation c = e.Result as RalveLia.Data.Nvz.ManureStorage.Calculation;

            // A null or wrongly typed result shows the same red tile and delete icon as a failed
            // check.
            if (c == null)
            {
                this.BackColor = Color.FromArgb(255, 181, 181);
                picPassed.Image = RalveLia.Common.Images.Size32x32.Normal.Delete;

                return;
            }

            if (c.IsPass)
            {
                this.BackColor = Color.FromArgb(215, 255, 215);
                picPassed.Image = RalveLia.Common.Images.Size32x32.Normal.Tick;
            }
            else
            {
                this.BackColor = Color.FromArgb(255, 181, 181);
                picPassed.Image = RalveLia.Common.Images.Size32x32.Normal.Delete;
            }

        }
    }
}
