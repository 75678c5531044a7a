using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.FormattedLinkLabel;
using ValraLin.Controls.Editors;
using ValraLin.Forms;
using RalveLia.Data.Hardware.Allflex;

namespace RalveLia.Allflex.Rs420Items
{
    /// <summary>
    /// Removes every downloaded RS420 row once the security code shown is entered, as the other
    /// readers' frmRemoveData; the reader keeps its data.
    /// </summary>
    public class frmRemoveData : EditForm
    {
        private readonly BackgroundWorker uploadWorker = new BackgroundWorker();
        private readonly PinEditor txtPinCode = new PinEditor { Location = new Point(94, 200), Size = new Size(181, 48) };

        public frmRemoveData()
        {
            SetHeader("Remove Data");
            Text = "Allflex RS420";
            Theme = ValraLin.Data.Enums.Theme.Red;
            SaveText = "Remove";
            CancelText = "Close";
            ClientSize = new Size(368, 367);
            Controls.Add(new UltraFormattedLinkLabel
            {
                Location = new Point(8, 64), Size = new Size(352, 120),
                Value = "<b>Note: Warning this action can not be undone.</br></br>Click the <color=red>Remove</> button below to confirm you want to remove all data downloaded from the RS420.</br></br>Enter the security code <b>" + txtPinCode.PinCode + "</b> below, and click <color=red>Remove</> to confirm removal attempt.</b>"
            });
            Controls.Add(txtPinCode);
            uploadWorker.DoWork += (sender, e) =>
            {
                Status = "Removing Data";
                AllflexRs420RowFactory.DeleteAll();
            };
            uploadWorker.RunWorkerCompleted += (sender, e) =>
            {
                if (e.Error != null)
                    NotifyError("Unable to remove the Allflex RS420 data", e.Error, "Retry");
                else
                    ProgressComplete("All Data Removed");
            };
        }

        protected override bool Validation()
        {
            ClearAllErrors();
            AddErrorRange(-1, txtPinCode.Validation());
            return CheckAllValidation();
        }

        protected override void OnSaveClick(EventArgs e)
        {
            // Nothing is removed unless the security code passes validation.
            if (!Validation()) return;
            SaveText = string.Empty;
            if (!uploadWorker.IsBusy) uploadWorker.RunWorkerAsync();
        }

        protected override void OnErrorRetry()
        {
            base.OnErrorRetry();
            if (!uploadWorker.IsBusy) uploadWorker.RunWorkerAsync();
        }
    }
}
