/*
 * Lets the user pick a video input device, shows its live frames and scans them for a barcode
 * until one parses as a MedicineDataMatrix, which is put in Matrix before the dialog closes with
 * OK. The capture thread hands each frame to the UI thread, where it replaces picCamera.Image, and
 * tmrCheck decodes a copy of that image at the saved read interval. Start and Stop switch between
 * the connection panel and the camera panel, and the Stop button (SaveText) calls Stop.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using AForge.Video;
using AForge.Video.DirectShow;
using RalveLia.Data.Medical;
using ValraLin;
using ValraLin.Data.Net;
using ZXing;
using Settings = RalveLia.Data.Settings;

namespace RalveLia.Stock.MedicineItems
{
    public partial class frmScanMedicine : ValraLin.Forms.EditForm
    {
        /// <summary>
        /// Guards picCamera.Image, which each new frame replaces while the UI thread clones or
        /// disposes it.
        /// </summary>
        private readonly object locker = new object();

        private FilterInfoCollection filterInfoCollection;

        private VideoCaptureDevice videoCaptureDevice;

        public frmScanMedicine()
        {
            this.InitializeComponent();
            this.SetHeader("Scan");

            this.btnRefresh.LoadImages(ValraLin.Images.Size20x20.Normal.Refresh, ValraLin.Images.Size20x20.Hot.Refresh);
            this.btnSettings.LoadImages(ValraLin.Images.Size32x32.Normal.Gear, ValraLin.Images.Size32x32.Normal.Gear);
            this.picDroidCam.Image = RalveLia.Common.Images.Size48x48.Normal.DroidCam;

            this.numReadInterval.Value = Settings.Application.VideoDevice.ReadInterval;
        }

        /// <summary>
        /// Stays null until a scanned code parses, and is set just before DialogResult becomes OK.
        /// </summary>
        public MedicineDataMatrix Matrix { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // ddCamera items and filterInfoCollection are filled by the same loop, so an item
            // index is also a device index; Start depends on this.
            this.filterInfoCollection = new FilterInfoCollection(FilterCategory.VideoInputDevice);
            foreach (FilterInfo device in this.filterInfoCollection)
            {
                this.ddCamera.Items.Add(device.Name);
            }

            if (this.ddCamera.Items.Count > 0)
            {
                this.ddCamera.SelectedIndex = 0;
            }

            // An idle device is created here so Stop can read IsRunning even if the form closes
            // before any connection was made.
            this.videoCaptureDevice = new VideoCaptureDevice();
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            if (!Settings.Application.VideoDevice.AutoConnect)
            {
                return;
            }

            var deviceName = Settings.Application.VideoDevice.DeviceName;
            // Auto-connect happens only when the saved device name is among the devices found now;
            // otherwise the user chooses by hand.
            if (this.ddCamera.Items.Cast<Infragistics.Win.ValueListItem>().All(item => (string)item.DataValue != deviceName))
            {
                return;
            }

            this.ddCamera.Value = deviceName;
            this.Start();
        }

        protected override void OnSaveClick(EventArgs e)
        {
            // While capturing, the save button reads "Stop", so clicking it ends capture and shows
            // the device choice again.
            this.Stop();

            this.pnlConnection.Visible = true;
            this.pnlCamera.Visible = false;
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);

            this.Stop();

            // numReadInterval allows 10 to 2000 ms; the value is stored here and read by the next
            // Start.
            Settings.Application.VideoDevice.ReadInterval = this.numReadInterval.AsInteger;
            Settings.Application.Save();
        }

        private void Start()
        {
            // Builds the device from the moniker at the selected combo index, so a selection must
            // exist before this runs.
            this.videoCaptureDevice = new VideoCaptureDevice(this.filterInfoCollection[this.ddCamera.SelectedIndex].MonikerString);
            this.videoCaptureDevice.NewFrame += this.FinalFrame_NewFrame;
            this.videoCaptureDevice.Start();

            this.pnlCamera.Visible = true;
            this.pnlConnection.Visible = false;
            this.tmrCheck.Interval = Settings.Application.VideoDevice.ReadInterval;
            this.tmrCheck.Start();
            this.SaveText = "Stop";
        }

        private void Stop()
        {
            // The timer is stopped first so no further decode runs while the device and image are
            // being released.
            this.tmrCheck.Stop();

            if (this.videoCaptureDevice.IsRunning)
            {
                this.videoCaptureDevice.Stop();
            }

            // The lock stops a pending frame swap or a timer clone from touching the image while
            // it is disposed.
            lock (this.locker)
            {
                this.picCamera.Image?.Dispose();
                this.picCamera.Image = null;
            }

            this.SaveText = string.Empty;
        }

        private void btnConnect_Click(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when no device is listed or selected, and nothing is saved or
            // started then.
            if (this.ddCamera.SelectedIndex == -1)
            {
                return;
            }

            Settings.Application.VideoDevice.AutoConnect = this.chkAutoConnect.Checked;
            Settings.Application.VideoDevice.DeviceName = (string)this.ddCamera.SelectedItem.DataValue;
            Settings.Application.Save();

            this.Start();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Both lists are rebuilt together to keep item indexes matching device indexes.
            this.ddCamera.Items.Clear();
            this.filterInfoCollection = new FilterInfoCollection(FilterCategory.VideoInputDevice);
            foreach (FilterInfo device in this.filterInfoCollection)
            {
                this.ddCamera.Items.Add(device.Name);
            }

            if (this.ddCamera.Items.Count > 0)
            {
                this.ddCamera.SelectedIndex = 0;
            }
        }

        private void btnSettings_Click(object sender, EventArgs e)
        {
            this.pnlSettings.Visible = !this.pnlSettings.Visible;
        }

        private void FinalFrame_NewFrame(object sender, NewFrameEventArgs eventArgs)
        {
            try
            {
                // AForge reuses the frame bitmap after the handler returns, so a copy is kept.
                var frame = (System.Drawing.Bitmap)eventArgs.Frame.Clone();
                // NewFrame runs off the UI thread, so the image swap is posted to the UI thread
                // with BeginInvoke.
                this.BeginInvoke(new Action(() =>
                {
                    lock (this.locker)
                    {
                        this.picCamera.Image?.Dispose();
                        // The old copy is disposed first so frames do not pile up.
                        this.picCamera.Image = frame;
                    }
                }));
            }
            catch
            {
                /* Fail gracefully */
            }
        }

        private void tmrCheck_Tick(object sender, EventArgs e)
        {
            // The current frame is cloned under the lock so decoding can run outside it while new
            // frames keep arriving.
            System.Drawing.Bitmap bitmap = null;
            lock (this.locker)
            {
                if (this.picCamera.Image != null)
                {
                    bitmap = (System.Drawing.Bitmap)this.picCamera.Image.Clone();
                }
            }

            if (bitmap == null)
            {
                return;
            }

            var reader = new BarcodeReader();
            // Decode returns null when no barcode is found in the frame, and the next tick tries
            // again.
            Result result = reader.Decode(bitmap);
            bitmap.Dispose();

            if (result == null)
            {
                return;
            }

            // Barcodes whose text does not parse as a medicine data matrix are ignored and
            // scanning goes on.
            if (!MedicineDataMatrix.TryParse(result.ToString(), out MedicineDataMatrix matrix))
            {
                return;
            }

            this.Stop();

            this.Matrix = matrix;

            // A 1000 Hz beep for 140 ms confirms the scan; setting DialogResult then closes a
            // dialog shown with ShowDialog.
            Console.Beep(1000, 140);
            this.DialogResult = DialogResult.OK;
        }

        private void picDroidCam_Click(object sender, EventArgs e)
        {
            // Passes a fixed web address to Internet.OpenLink when the icon in the button panel is
            // clicked.
            Internet.OpenLink("https://www.dev47apps.com/");
        }
    }
}
