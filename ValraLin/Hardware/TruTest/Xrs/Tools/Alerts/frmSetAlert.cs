/*
 * Assigns one chosen reader alert to a given set of eartags through a dialog. When the form is
 * shown, it downloads the alert list into a grid. A double-click on a row stores that alert and
 * downloads the reader's current tag assignments. The form then points every given eartag at the
 * chosen alert and uploads the whole list. Each of the three BackgroundWorkers starts the next one
 * from its completion handler, and closing the form is blocked while any of them is running.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ValraLin.Data.Binding;
using ValraLin.Data.Eartag;
using ValraLin.Data.Hardware;
using ValraLin.Data.Hardware.TruTest.Xrs;
using ValraLin.Forms;
using ValraLin.Grid;
using ValraLin.Hardware.TruTest.Xrs.Reader;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;

namespace ValraLin.Hardware.TruTest.Xrs.Tools.Alerts
{
    public partial class frmSetAlert : EditForm
    {
        /// <summary>
        /// Holds the chip numbers parsed from the constructor's strings, not the raw strings.
        /// </summary>
        private readonly List<string> eartags;
        private List<XrsTag> tags;
        private XrsAlert alert;

        public frmSetAlert(List<String> eartags)
        {
            this.InitializeComponent();
            // Each input string is parsed once here, and only its ChipNumber is kept.
            this.eartags = eartags.Select(item => TagParser.ParseTag(item).ChipNumber).ToList();
            this.SetHeader("Set Alerts");
            this.picLogo.Image = ValraLin.Hardware.Logos.Normal.TruTest160x67;
        }
        
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            if (!this.downloadAlertsWorker.IsBusy)
            {
                this.downloadAlertsWorker.RunWorkerAsync();
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            
            // Closing is refused while any of the three workers is busy, so a port read or write
            // is never left running after the form closes.
            if (this.downloadAlertsWorker.IsBusy || this.downloadTagsWorker.IsBusy || this.uploadWorker.IsBusy)
            {
                e.Cancel = true;
            }
        }
        
        private void gridAlerts_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];
            band.ColumnsShowInOrder("AlertId", "AlertString");
            band.Columns["AlertId"].StaticWidth(30);
            band.Columns["AlertId"].Header.Caption = "ID";
            band.Columns["AlertString"].Header.Caption = "Alert Name";
            band.ViewOnly();
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
        }

        private void gridAlerts_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // The selected alert is stored before the busy check, so a double-click during a
            // running download still changes the alert that its completion handler will apply.
            this.alert = (XrsAlert)e.Row.ListObject;
            
            if (this.downloadTagsWorker.IsBusy)
            {
                return;
            }

            // The cancel text is cleared here and set to "Close" only when the upload finishes.
            this.CancelText = string.Empty;

            this.downloadTagsWorker.RunWorkerAsync();
        }
        
        private void downloadWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            this.Status = "Downloading Alerts";
            e.Result = Connection.GetAlerts();
        }
        
        private void downloadWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                this.NotifyError(Properties.Resources.Error_XrsConnection, e.Error);
                return;
            }

            // On error the grid keeps its previous data source, and Status is not cleared.
            this.gridAlerts.DataSource = new BindingListView<XrsAlert>((List<XrsAlert>) e.Result);

            this.Status = string.Empty;
        }

        private void downloadTagsWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            this.Status = "Downloading Tags";
            e.Result = Connection.GetAlertTags();
        }

        private void downloadTagsWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                this.NotifyError(Properties.Resources.Error_XrsConnection, e.Error);
                return;
            }

            this.tags = (List<XrsTag>) e.Result;

            // Merges into the downloaded list, so tags that are not in the input keep their
            // current alert. Matching drops the first character of each chip number; an existing
            // record gets the new AlertId, otherwise a record is appended. A repeated chip number
            // matches the record added the first time, so no duplicate is created.
            foreach (var eartag in this.eartags)
            {
                var tag = this.tags.FirstOrDefault(item => item.EidEartag == eartag.Substring(1));
                if (tag == null)
                {
                    this.tags.Add(new XrsTag()
                    {
                        AlertId = this.alert.AlertId,
                        EidEartag = eartag.Substring(1)
                    });
                }
                else
                {
                    tag.AlertId = this.alert.AlertId;
                }
            }

            if (!this.uploadWorker.IsBusy)
            {
                this.uploadWorker.RunWorkerAsync();
            }
        }

        private void uploadWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            this.Status = "Uploading Alert Tags";
            // Waits 1500 ms after the tag download closed its port before SetAlertTags opens a new
            // one.
            Thread.Sleep(1500);
            Connection.SetAlertTags(this.tags);
        }
        
        private void uploadWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                this.NotifyError(Properties.Resources.Error_XrsConnection, e.Error);
            }
            else
            {
                this.ProgressComplete("Alerts uploaded successfully");
            }

            // Runs after both success and error, so the dialog can be dismissed once the upload
            // attempt ends.
            this.CancelText = "Close";
        }
    }
}
