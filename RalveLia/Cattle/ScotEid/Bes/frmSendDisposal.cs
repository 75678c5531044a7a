/*
 * Builds a form that lists every disposal reason as a tickable entry, checks how many are ticked,
 * and submits the ticked codes for one transport record through BesDisposalMessenger. Pressing
 * Send validates, then hands the submission to a BackgroundWorker so the call runs off the UI
 * thread. When the worker completes, the form shows success or an error. The reasons list is
 * filled once in the constructor and read by validation and by every submission path.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Data.Cattle;
using RalveLia.Data.WebServices.ScotEid.Bes;
using Infragistics.Win.Misc;
using ValraLin.Forms;
using ValraLin.Validation;

namespace RalveLia.Cattle.ScotEid.Bes
{
    public partial class frmSendDisposal : EditForm
    {
        /// <summary>
        /// Holds each reason control in the order it was created, so counting and collecting ticked
        /// codes needs no walk over the column panels.
        /// </summary>
        private readonly List<DisposalReason> reasons;
        private readonly RalveLia.Data.Cattle.Transport transport;
        public frmSendDisposal(Transport transport)
        {
            InitializeComponent();

            SetHeader("Send Disposal");
            this.transport = transport;

            reasons = new List<DisposalReason>();
            int count = 0;
            // Codes are sorted by their description. With 29 entries, GetPanel puts positions 0–7,
            // 8–15 and 16–23 in the first three columns and 24–28 in the fourth.
            foreach (var code in Codes().OrderBy(item => item.Item1))
            {
                var panel = GetPanel(count);
                var dr = new DisposalReason(code.Item2, code.Item1);
                panel.ClientArea.Controls.Add(dr);
                dr.Dock = DockStyle.Top;
                // Top-docked controls are laid out from the back of the z-order forward, so
                // bringing each new control to the front places it below the ones already added,
                // keeping the column in sorted order.
                dr.BringToFront();
                reasons.Add(dr);
                count++;
            }
        }

        protected override bool Validation()
        {
            ClearAllErrors();

            // Zero ticks and more than 10 ticks are both rejected; 1 to 10 passes.
            var tick_counter = reasons.Count(item => item.Checked);
            if (tick_counter == 0)
            {
                AddError(-1, new ValidationItem("Please select a reason"));
            }
            else if (tick_counter > 10)
            {
                AddError(-1, new ValidationItem("A maximum of 10 reasons can be selected"));
            }

            return CheckAllValidation();
        }

        /// <summary>
        /// Replaces the base save flow so the submission runs on sendWorker. It clears the Send
        /// button text while the send is in progress, and the IsBusy check stops a second click
        /// from starting another run.
        /// </summary>
        protected override void OnSaveClick(EventArgs e)
        {
            if (!Validation())
            {
                return;
            }

            Status = "Sending Disposal";
            SaveText = "";
            if (sendWorker.IsBusy)
            {
                return;
            }

            sendWorker.RunWorkerAsync();
        }

        /// <summary>
        /// Puts back the Send label that OnSaveClick cleared, so the user can try again after an
        /// error.
        /// </summary>
        protected override void OnErrorRetry()
        {
            base.OnErrorRetry();
            SaveText = "Send";
        }

        /// <summary>
        /// Submits the ticked codes on the calling thread and reports the result in the same way as
        /// the worker's completion handler.
        /// </summary>
        protected override void Save()
        {
            Status = "Sending Disposal";

            var send_disposal = BesDisposalMessenger.SubmitDisposal(transport, reasons.Where(item => item.Checked).Select(item => item.Code).ToList());
            if (send_disposal.Success)
            {
                ProgressComplete("Disposal Submitted Successfully");
            }
            else
            {
                NotifyError(send_disposal.Error);
            }
        }

        #region List Of Codes
        /// <summary>
        /// Each tuple pairs a description (Item1) with its two-letter code (Item2). Only the code
        /// of a ticked entry is sent.
        /// </summary>
        public List<Tuple<string, string>> Codes()
        {
            return new List<Tuple<string, string>>
            {
                new Tuple<string, string>("Abortion", "AB"),
                new Tuple<string, string>("Old Age", "AG"),
                new Tuple<string, string>("Asphyxia", "AX"),
                new Tuple<string, string>("Born Dead", "BD"),
                new Tuple<string, string>("Behaviour", "BE"),
                new Tuple<string, string>("Cow Down", "CD"),
                new Tuple<string, string>("Feet/Legs", "FL"),
                new Tuple<string, string>("Staggers", "GT"),
                new Tuple<string, string>("Ill Health", "HP"),
                new Tuple<string, string>("Infertility", "IF"),
                new Tuple<string, string>("Injury", "IJ"),
                new Tuple<string, string>("Joint Ill", "JL"),
                new Tuple<string, string>("Ketosis", "KE"),
                new Tuple<string, string>("Lameness", "LA"),
                new Tuple<string, string>("Left Abomasum", "LD"),
                new Tuple<string, string>("Low Production", "LP"),
                new Tuple<string, string>("Mastitis", "MA"),
                new Tuple<string, string>("Metritis", "ME"),
                new Tuple<string, string>("Milk Fever", "MF"),
                new Tuple<string, string>("Neurological", "NE"),
                new Tuple<string, string>("Poor Condition", "PC"),
                new Tuple<string, string>("Pneumonia", "PN"),
                new Tuple<string, string>("Right Abomasum", "RD"),
                new Tuple<string, string>("Retained Placenta", "RP"),
                new Tuple<string, string>("Scour", "SC"),
                new Tuple<string, string>("Trampled", "TR"),
                new Tuple<string, string>("Poor Type", "TY"),
                new Tuple<string, string>("Not Listed", "UK"),
                new Tuple<string, string>("Unknown", "UR")
            };
        }
        #endregion

        #region Background Worker
        private void sendWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Returns the whole messenger as the result, so the completion handler can read both
            // Success and Error.
            e.Result = BesDisposalMessenger.SubmitDisposal(transport, reasons.Where(item => item.Checked).Select(item => item.Code).ToList());
        }

        private void sendWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // If DoWork threw, reading e.Result would throw again, so the error is reported and
            // the handler returns early.
            if (e.Error != null)
            {
                NotifyError(e.Error);
                return;
            }

            var send_disposal = (BesDisposalMessenger)e.Result;
            if (send_disposal.Success)
            {
                ProgressComplete("Disposal Submitted Successfully");
                // Once the disposal is submitted, the cancel button is relabelled "Close", because
                // the only thing left to do is dismiss the form.
                CancelText = "Close";
            }
            else
            {
                NotifyError(send_disposal.Error);
            }

        } 
        #endregion

        #region Helpers
        /// <summary>
        /// Maps a position in the sorted list to a column, eight entries per column. Any index of
        /// 24 or more goes to the fourth column, which fills the remaining width.
        /// </summary>
        public UltraPanel GetPanel(int index)
        {
            if (index < 8)
            {
                return pnlCol1;
            }

            if (index < 16)
            {
                return pnlCol2;
            }

            if (index < 24)
            {
                return pnlCol3;
            }

            return pnlCol4;
        }
        #endregion
    }
}
