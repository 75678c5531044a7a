/*
 * Assigns one alert to a list of ear tags on the connected device. Showing the dialog starts
 * downloadWorker, which fetches the AlertPackage and lists its alerts in gridAlerts.
 * Double-clicking an alert either starts uploadWorker at once or, when some tags already carry
 * another alert, first shows them in gridReplace until Continue is pressed. The upload writes the
 * chosen AlertId into the package's tags and sends the whole list back. Either worker's failure
 * goes to NotifyError with a Retry option, and OnErrorRetry uses downloaded to rerun the step that
 * failed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolTip;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Data.Enums;
using ValraLin.Data.Eartag;
using ValraLin.Data.Hardware.Agrident.Awr300;
using ValraLin.Forms;
using ValraLin.Grid;
using ValraLin.Hardware.Logos;
using ValraLin.Hardware.Properties;
using Images24 = ValraLin.Images.Size24x24;

namespace ValraLin.Hardware.Agrident.Awr300.Tools.Alerts
{
    public partial class frmAddAlertTags : BaseDialog
    {
        /// <summary>
        /// Only Alias is filled in; these entries serve purely as keys matched by Alias against the
        /// downloaded package.
        /// </summary>
        private readonly List<Tag> tags;
        /// <summary>
        /// Null until a download succeeds; both grid handlers and the upload dereference it.
        /// </summary>
        private AlertPackage alertPackage;
        /// <summary>
        /// Set by the row double-click and read by the upload, so an upload must follow a
        /// selection.
        /// </summary>
        private Alert alert;
        /// <summary>
        /// Picks which worker OnErrorRetry restarts: false reruns the download, true reruns the
        /// upload.
        /// </summary>
        private bool downloaded;

        public frmAddAlertTags(List<string> eartags)
        {
            InitializeComponent();
            tags =
                eartags.Select(item => new Tag()
                {
                    Alias = item
                }).ToList();
            SetHeader("Set Alerts");
            picLogo.Image = Logos.Normal.AgridentLight198x82;
            btnAddAlert.LoadImages(Images24.Normal.Add, Images24.Hot.Add);
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // RunWorkerAsync throws if the worker is still running, hence the IsBusy guard here
            // and at each later start.
            if (!downloadWorker.IsBusy)
            {
                downloadWorker.RunWorkerAsync();
            }
        }

        protected override void OnErrorRetry()
        {
            base.OnErrorRetry();

            if (downloaded)
            {
                if (!uploadWorker.IsBusy)
                {
                    uploadWorker.RunWorkerAsync();
                }
            }
            else
            {
                if (!downloadWorker.IsBusy)
                {
                    downloadWorker.RunWorkerAsync();
                }
            }
        }

        /// <summary>
        /// Hidden right after starting the upload so the replacement panel cannot trigger a second
        /// upload.
        /// </summary>
        private void btnOverwrite_Click(object sender, EventArgs e)
        {
            if (!uploadWorker.IsBusy)
            {
                uploadWorker.RunWorkerAsync();
            }
            btnOverwrite.Visible = false;
        }

        private void btnAddAlert_Click(object sender, EventArgs e)
        {
            // The sub-dialog gets the same package, and UpdateView refreshes the grid so alerts
            // added to it appear.
            using (frmAddAlert dlg = new frmAddAlert(alertPackage))
            {
                dlg.ShowDialog();
                ((BindingListView<Alert>)gridAlerts.DataSource).UpdateView();
            }
        }

        private void gridAlerts_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];

            band.ColumnsShowInOrder("AlertId", "AlertString", "AlertCount");
            band.Columns["AlertId"].StaticWidth(50);
            band.Columns["AlertCount"].StaticWidth(65);

            band.Columns["AlertId"].Header.Caption = "ID";
            band.Columns["AlertString"].Header.Caption = "Alert Name";
            band.Columns["AlertCount"].Header.Caption = "#";

            band.Columns["AlertCount"].CellAppearance.TextHAlign = HAlign.Right;

            band.ViewOnly();
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
        }

        /// <summary>
        /// A tag needs confirmation only if it is already in the package with a nonzero AlertId
        /// that differs from the selection; for selected alert 3, tags with AlertId 0 or 3, or
        /// absent ones, pass straight to upload, while one with AlertId 5 is listed for
        /// replacement.
        /// </summary>
        private void gridAlerts_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            alert = (Alert)e.Row.ListObject;

            var changedTags = new List<Tag>();
            foreach (var tag in tags)
            {
                var origTag = alertPackage.Tags.Find(item => item.Alias == tag.Alias);
                if (origTag != null && origTag.AlertId != 0 && origTag.AlertId != alert.AlertId)
                {
                    changedTags.Add(origTag);
                }
            }

            if (changedTags.Any())
            {
                gridReplace.DataSource = new BindingListView<Tag>(changedTags);
                pnlReplacements.Visible = true;
                btnOverwrite.Visible = true;
                pnlSelectAlert.Visible = false;
            }
            else
            {
                if (!uploadWorker.IsBusy)
                {
                    uploadWorker.RunWorkerAsync();
                }
            }
        }

        private void gridReplace_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];

            band.ColumnsShowInOrder("Alias", "AlertId");

            band.Columns["Alias"].Header.Caption = "Tag";
            band.Columns["AlertId"].Header.Caption = "Alert";

            band.Columns["Alias"].StaticWidth(140);
            // The value list maps each AlertId to its AlertString, so the Alert column shows names
            // instead of numbers.
            var alertIds = new DisplayPairList<int>();
            foreach (Alert alertItem in alertPackage.Alerts)
            {
                alertIds.Add(alertItem.AlertId, alertItem.AlertString);
            }
            band.Columns["AlertId"].CreateValueList<int>(alertIds);

            band.ViewOnly();
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
        }

        private void downloadWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            Status = "Downloading Alerts";
            // The result is cast to AlertPackage in the completion handler.
            e.Result = Reader.Connection.GetAlerts();
        }

        private void downloadWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                NotifyError(Properties.Resources.Error_Awr300Connection, e.Error, "Retry");
            }
            else
            {
                alertPackage = (AlertPackage)e.Result;
                gridAlerts.DataSource = new BindingListView<Alert>((alertPackage = (AlertPackage)e.Result).Alerts);

                // The selection panel is revealed only once the package is loaded.
                pnlSelectAlert.Visible = true;

                downloaded = true;
                Status = string.Empty;
            }
        }

        private void uploadWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            Status = "Uploading Alert Tags";
            foreach (var tag in tags)
            {
                // Existing tags get their AlertId overwritten, including those listed for
                // replacement; missing ones are added with a Transponder parsed from the alias.
                // Because the package is changed in place, a retried upload finds the tags added
                // earlier and just sets the same AlertId again instead of adding duplicates.
                var origTag = alertPackage.Tags.Find(item => item.Alias == tag.Alias);
                if (origTag == null)
                {
                    alertPackage.Tags.Add(
                        new Tag()
                        {
                            Transponder = TagParser.ToTransponder(tag.Alias),
                            Alias = tag.Alias,
                            AlertId = alert.AlertId
                        });
                }
                else
                {
                    origTag.AlertId = alert.AlertId;
                }
            }
            // The full tag list is sent, not only the tags this dialog changed.
            Reader.Connection.ReplaceTagList(alertPackage);
        }

        private void uploadWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                NotifyError(Properties.Resources.Error_Awr300Connection, e.Error, "Retry");
            }
            else
            {
                // Cancel is relabelled Close because its Cancel result now just dismisses the
                // finished dialog.
                ProgressComplete("Alerts uploaded successfully");
                btnCancel.Text = "Close";
            }
        }
    }
}
