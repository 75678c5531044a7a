/*
 * Dialog that reads a device's clock, shows it, and on Sync writes the PC's current time to the
 * device. Two background workers make the device calls, IsBusy keeps them from overlapping, and
 * the form will not close while either runs. While the label still holds its [DATE] placeholder,
 * no read has succeeded, and that decides what a retry repeats.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.FormattedLinkLabel;
using ValraLin.Data;
using ValraLin.Data.Hardware;
using Enums = ValraLin.Data.Hardware.Enums;
using ValraLin.Forms;
using ValraLin.Hardware.Properties;

namespace ValraLin.Hardware.DeviceReader
{
    public partial class frmClock : EditForm
    {
        private readonly int device;

        public frmClock(int device)
        {
            InitializeComponent();

            this.device = device;

            SetHeader("Clock");

            picLogo.Image = Logos.DeviceLogo.GetDialogBrand(device);
        }

        private bool IsBusy
        {
            get
            {
                return getTimeWorker.IsBusy || setTimeWorker.IsBusy;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Text = Enums.HardwareDevice.ToString(device);
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            // Reading starts only once the dialog is shown, and the guard stops a second start
            // while a worker runs.
            if (!IsBusy)
                getTimeWorker.RunWorkerAsync();
        }

        protected override void OnSaveClick(EventArgs e)
        {
            // Save is labelled Sync only after a successful read, and clicking it sends the PC
            // time to the device.
            if (!IsBusy)
                setTimeWorker.RunWorkerAsync();
        }

        protected override void OnErrorRetry()
        {
            base.OnErrorRetry();
            // Placeholders are replaced only after a good read, so a remaining "[DATE]" means the
            // read failed and is retried; otherwise setting the time failed.
            if (lnkDateTime.Value.ToString().Contains("[DATE]"))
            {
                if (!getTimeWorker.IsBusy)
                    getTimeWorker.RunWorkerAsync();
            }
            else
            {
                if (!setTimeWorker.IsBusy)
                    setTimeWorker.RunWorkerAsync();
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            if (IsBusy)
                e.Cancel = true;
        }

        private void getTimeWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            Status = "Contacting Reader";

            e.Result = Reader.GetReader(device).GetDateTime();
        }

        private void getTimeWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                NotifyError(Properties.Resources.Error_DeviceConnection.Replace("[DEVICE]", Text), e.Error, "Retry");
            }
            else
            {
                // BLANK_DATE is Device.GetDateTime's default, so it marks a reader with no usable
                // date; Save keeps its empty label.
                if ((DateTime)e.Result == Constants.BLANK_DATE)
                {
                    NotifyError("The date and time was not in the expected format");
                    return;
                }

                lnkDateTime.Replace("[DATE]", ((DateTime)e.Result).ToString("dd/MM/yyyy"));
                // H is the 24-hour hour without a leading zero, so 9:05 pm shows as 21:05 and 9:05
                // am as 9:05.
                lnkDateTime.Replace("[TIME]", ((DateTime)e.Result).ToString("H:mm"));

                SaveText = "Sync";
                Status = string.Empty;
            }
        }

        private void setTimeWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            SaveText = string.Empty;

            Status = "Contacting Reader";

            // DateTime.Now is the PC's local time, taken on the worker thread when the call is
            // made.
            Reader.GetReader(device).SetDateTime(DateTime.Now);
        }

        private void setTimeWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                NotifyError(Properties.Resources.Error_DeviceConnection.Replace("[DEVICE]", Text), e.Error, "Retry");
            }
            else
            {
                ProgressComplete("Date/Time Set");
            }
        }
    }
}
