/*
 * Drives a master tile for the nitrogen max check and up to fourteen crop-group tiles that the
 * host assigns to it. Setting Year calls Run. Run puts every assigned tile into its loading state
 * and starts the BackgroundWorker with the year. DoWork builds one NMaxLimit from the year's Crop
 * and Fert records. The completion handler either restarts a queued load, marks everything as an
 * error, or hands the same limit to each assigned tile. Each tile computes its own Passed value,
 * and the master shows a tick only if every assigned tile passed.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RalveLia.Common;
using RalveLia.Data.Land;
using RalveLia.Data.Nvz.Enums;
using RalveLia.Data.Nvz.Tools;
using Infragistics.Win.FormattedLinkLabel;
using ValraLin;
using Images = RalveLia.Common.Images;

namespace RalveLia.Nvz.CheckupItems
{
    [DefaultProperty("Year")]
    public partial class NitrogenMaxMasterBox : UserControl
    {
        /// <summary>
        /// Passed to the worker as its argument, so each load uses the year that was current when
        /// that load started.
        /// </summary>
        private int year;
        private bool reloadPending;
        /// <summary>
        /// The tile fields below are set only through the matching properties. Any of them may stay
        /// null, and Run and the completion handler then skip it.
        /// </summary>
        private NitrogenMaxSlaveBox wheatAutumn;
        private NitrogenMaxSlaveBox wheatSpring;
        private NitrogenMaxSlaveBox barleyAutumn;
        private NitrogenMaxSlaveBox barleySpring;
        private NitrogenMaxSlaveBox oilseed;
        private NitrogenMaxSlaveBox sugarBeet;
        private NitrogenMaxSlaveBox potatoes;
        private NitrogenMaxSlaveBox forageMaize;
        private NitrogenMaxSlaveBox fieldBeans;
        private NitrogenMaxSlaveBox peas;
        private NitrogenMaxSlaveBox grass;
        private NitrogenMaxSlaveBox groupOne;
        private NitrogenMaxSlaveBox groupTwo;
        private NitrogenMaxSlaveBox groupThree;
        public NitrogenMaxMasterBox()
        {
            this.InitializeComponent();
            this.year = 0;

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
                // Every assignment restarts the check, even for an unchanged year.
                this.Run();
            }
        }

        /// <summary>
        /// Assigning a tile starts nothing. The tile is reset by the next Run, and it receives the
        /// result of any load that completes after the assignment.
        /// </summary>
        [DefaultValue(null)]
        public NitrogenMaxSlaveBox WheatAutumn { get => wheatAutumn; set => wheatAutumn = value; }
        [DefaultValue(null)]
        public NitrogenMaxSlaveBox WheatSpring { get => wheatSpring; set => wheatSpring = value; }
        [DefaultValue(null)]
        public NitrogenMaxSlaveBox BarleyAutumn { get => barleyAutumn; set => barleyAutumn = value; }
        [DefaultValue(null)]
        public NitrogenMaxSlaveBox BarleySpring { get => barleySpring; set => barleySpring = value; }
        [DefaultValue(null)]
        public NitrogenMaxSlaveBox Oilseed { get => oilseed; set => oilseed = value; }
        [DefaultValue(null)]
        public NitrogenMaxSlaveBox SugarBeet { get => sugarBeet; set => sugarBeet = value; }
        [DefaultValue(null)]
        public NitrogenMaxSlaveBox Potatoes { get => potatoes; set => potatoes = value; }
        [DefaultValue(null)]
        public NitrogenMaxSlaveBox ForageMaize { get => forageMaize; set => forageMaize = value; }
        [DefaultValue(null)]
        public NitrogenMaxSlaveBox FieldBeans { get => fieldBeans; set => fieldBeans = value; }
        [DefaultValue(null)]
        public NitrogenMaxSlaveBox Peas { get => peas; set => peas = value; }
        [DefaultValue(null)]
        public NitrogenMaxSlaveBox Grass { get => grass; set => grass = value; }
        [DefaultValue(null)]
        public NitrogenMaxSlaveBox GroupOne { get => groupOne; set => groupOne = value; }
        [DefaultValue(null)]
        public NitrogenMaxSlaveBox GroupTwo { get => groupTwo; set => groupTwo = value; }
        [DefaultValue(null)]
        public NitrogenMaxSlaveBox GroupThree { get => groupThree; set => groupThree = value; }
        #endregion

        #region public methods
        /// <summary>
        /// Puts every assigned tile into its loading state, then starts the background load.
        /// RunWorkerAsync throws while the worker is busy, so a call during a load resets the
        /// tiles and queues one reload for when the current load finishes.
        /// </summary>
        public void Run()
        {
            // The master returns to white at once, but its icon keeps its last image until a load
            // completes.
            this.BackColor = Color.White;
            this.wheatAutumn?.Loading();
            this.wheatSpring?.Loading();
            this.barleyAutumn?.Loading();
            this.barleySpring?.Loading();
            this.oilseed?.Loading();
            this.sugarBeet?.Loading();
            this.potatoes?.Loading();
            this.forageMaize?.Loading();
            this.fieldBeans?.Loading();
            this.peas?.Loading();
            this.grass?.Loading();
            this.groupOne?.Loading();
            this.groupTwo?.Loading();
            this.groupThree?.Loading();

            if (this.worker.IsBusy) this.reloadPending = true;
            else this.worker.RunWorkerAsync(this.year);
        }
        #endregion

        #region event handling
        private void Control_MouseClick(object sender, MouseEventArgs e)
        {
            this.OnMouseClick(e);
        }

        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            // This runs on a worker thread, so the year comes from the argument rather than from
            // the field.
            int loadYear = (int)e.Argument;
            // One limit collects every Crop and every Fert loaded for the year, and each tile
            // later queries it for its own crop group.
            NMaxLimit limit = new NMaxLimit();
            foreach (Crop item in CropFactory.LoadYear(loadYear)) limit.AddCrop(item);
            foreach (Fert item in FertFactory.LoadYear(loadYear)) limit.AddFert(item);
            e.Result = limit;
        }

        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The finished result is discarded here. The tiles stay in the loading state set by
            // the later Run until the restarted load completes.
            if (this.reloadPending)
            {
                this.reloadPending = false;
                this.worker.RunWorkerAsync(this.year);
                return;
            }
            // An exception from the load turns the master and every assigned tile to the error
            // state. The tiles' previous Limit and Passed values are left as they were.
            if (e.Error != null)
            {
                this.BackColor = Color.FromArgb(255, 181, 181);
                this.picPassed.Image = Common.Images.Size32x32.Normal.Error;

                this.wheatAutumn?.Error();
                this.wheatSpring?.Error();
                this.barleyAutumn?.Error();
                this.barleySpring?.Error();
                this.oilseed?.Error();
                this.sugarBeet?.Error();
                this.potatoes?.Error();
                this.forageMaize?.Error();
                this.fieldBeans?.Error();
                this.peas?.Error();
                this.grass?.Error();
                this.groupOne?.Error();
                this.groupTwo?.Error();
                this.groupThree?.Error();

                return;
            }

            // Starts true, so any one failing tile turns the master red, and with no tiles
            // assigned the master shows the green tick. For example, with only WheatAutumn and
            // Peas assigned, a failing Peas gives the red cross even if WheatAutumn passes.
            bool passed = true;
            NMaxLimit limit = e.Result as NMaxLimit;

            if(this.wheatAutumn != null)
            {
                // Setting Limit makes the tile compute and draw its own result, so its Passed
                // value is read only after this assignment.
                this.wheatAutumn.Limit = limit;
                if (!this.wheatAutumn.Passed) passed = false;
            }

            if (this.wheatSpring != null)
            {
                this.wheatSpring.Limit = limit;
                if (!this.wheatSpring.Passed) passed = false;
            }

            if (this.barleyAutumn != null)
            {
                this.barleyAutumn.Limit = limit;
                if (!this.barleyAutumn.Passed) passed = false;
            }

            if (this.barleySpring != null)
            {
                this.barleySpring.Limit = limit;
                if (!this.barleySpring.Passed) passed = false;
            }

            if (this.oilseed != null)
            {
                this.oilseed.Limit = limit;
                if (!this.oilseed.Passed) passed = false;
            }

            if (this.sugarBeet != null)
            {
                this.sugarBeet.Limit = limit;
                if (!this.sugarBeet.Passed) passed = false;
            }

            if (this.potatoes != null)
            {
                this.potatoes.Limit = limit;
                if (!this.potatoes.Passed) passed = false;
            }

            if (this.forageMaize != null)
            {
                this.forageMaize.Limit = limit;
                if (!this.forageMaize.Passed) passed = false;
            }

            if (this.fieldBeans != null)
            {
                this.fieldBeans.Limit = limit;
                if (!this.fieldBeans.Passed) passed = false;
            }

            if (this.peas != null)
            {
                this.peas.Limit = limit;
                if (!this.peas.Passed) passed = false;
            }

            if (this.grass != null)
            {
                this.grass.Limit = limit;
                if (!this.grass.Passed) passed = false;
            }

            if (this.groupOne != null)
            {
                this.groupOne.Limit = limit;
                if (!this.groupOne.Passed) passed = false;
            }

            if (this.groupTwo != null)
            {
                this.groupTwo.Limit = limit;
                if (!this.groupTwo.Passed) passed = false;
            }

            if (this.groupThree != null)
            {
                this.groupThree.Limit = limit;
                if (!this.groupThree.Passed) passed = false;
            }

            if (passed)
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
