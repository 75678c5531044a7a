namespace RalveLia.Cattle.Cts
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using RalveLia.Cattle.Cts.Messengers;
    using RalveLia.Data;
    using RalveLia.Data.Contacts;
    using RalveLia.Data.WebServices.Cts;
    using ValraLin.Data;
    using ValraLin.Forms;
    using Infragistics.Win.Misc;
    using Infragistics.Win.FormattedLinkLabel;

    /// <summary>
    /// Form to send CTWS applications to the CTS.
    /// </summary>
    public class frmCtwsSend : EditForm
    {
        /// <summary>
        /// A queue of transactors that still to be processed.
        /// </summary>
        private readonly Queue<CtsMessagePanel> processingQueue;

        private System.ComponentModel.IContainer components;

        private Infragistics.Win.Misc.UltraPanel pnlTransactors;

        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblCtsMaintenance;

        /// <summary>
        /// Initializes a new instance of the <see cref="frmCtwsSend"/> class.
        /// </summary>
        /// <param name="applications">The applications.</param>
        /// <param name="pendings">CTS Pendings.</param>
        /// <remarks>
        /// Constructor with a list of applications to process. The constructor groups 
        /// the applications into application types by location and creates a user control for
        /// each application type, docking it in place. The user controls are placed in a queue
        /// and the first one is started. Subsequent controls will be started when the previous one
        /// has completed.
        /// </remarks>
        public frmCtwsSend(List<CtsApplication> applications, List<CtsPending> pendings)
        {
            this.InitializeComponent();
            this.SetHeader("CTS Applications");

            this.processingQueue = new Queue<CtsMessagePanel>();

            // A null list is skipped. If both lists are null or empty, no panels exist and nothing
            // is sent when the form is shown.
            if (applications != null)
            {
                // Application groups are queued before pending items, so pending items are only
                // sent after every application group has completed.
                foreach (CtsMessenger messenger in this.GroupApplications(applications))
                {
                    CtsMessagePanel pnl = new CtsMessagePanel(messenger);
                    pnl.Complete += this.Messenger_Complete;
                    this.pnlTransactors.ClientArea.Controls.Add(pnl);
                    // Docking runs in reverse z-order, so bringing each new top-docked panel to
                    // the front places it below the ones added before it. The panels therefore
                    // appear top to bottom in queue order.
                    pnl.Dock = DockStyle.Top;
                    pnl.BringToFront();

                    this.processingQueue.Enqueue(pnl);
                }
            }

            if (pendings != null)
            {
                foreach (CtsMessenger messenger in this.GroupPending(pendings))
                {
                    CtsMessagePanel pnl = new CtsMessagePanel(messenger);
                    pnl.Complete += this.Messenger_Complete;
                    this.pnlTransactors.ClientArea.Controls.Add(pnl);
                    pnl.Dock = DockStyle.Top;
                    pnl.BringToFront();

                    this.processingQueue.Enqueue(pnl);
                }
            }
            // Both hour checks are inclusive, so the notice shows from 18:00 until 21:59 local
            // time and stays hidden otherwise.
            if (DateTime.Now.Hour >= 18 && DateTime.Now.Hour <= 21)
            {
                this.lblCtsMaintenance.Visible = true;
            }
            // The label sits in the button panel, and bringing it to the front keeps it above the
            // other controls there.
            this.lblCtsMaintenance.BringToFront();
            
        }

        /// <summary>
        /// Gets the list of replacement applications.
        /// </summary>
        /// <value>The replacments.</value>
        public List<CtsApplication> Replacements
        {
            get
            {
                // Replacements are gathered from every panel, including those not yet sent, in
                // control-collection order.
                return this.pnlTransactors.ClientArea.Controls.OfType<CtsMessagePanel>()
                    .SelectMany(item => item.Replacements).ToList();
            }
        }

        /// <summary>
        /// Raises the <see cref="E:System.Windows.Forms.Form.Shown" /> event.
        /// </summary>
        /// <param name="e">An <see cref="T:System.EventArgs" /> that contains the event data.</param>
        /// <remarks>
        /// Processes the first transactor via the processingQueue override.
        /// </remarks>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            this.Refresh(); // Make sure the controls have been drawn before proceeding

            if (this.processingQueue.Count > 0)
            {
                // Only the first panel is started here. Each later one starts from
                // Messenger_Complete, so one group is sent at a time.
                this.processingQueue.Dequeue().Send();
            }
        }

        /// <summary>
        /// Raises the <see cref="E:System.Windows.Forms.Form.FormClosing" /> event.
        /// </summary>
        /// <param name="e">A <see cref="T:System.Windows.Forms.FormClosingEventArgs" /> that contains the event data.</param>
        /// <remarks>
        /// Do not allow the form to close while there are still transactors operating.
        /// </remarks>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);

            // The assignment comes after the base call, so this result replaces any Cancel value
            // set by FormClosing handlers.
            e.Cancel = this.pnlTransactors.ClientArea.Controls.OfType<CtsMessagePanel>()
                .Any(pnl => pnl.IsOperating);
        }

        /// <summary>
        /// Messenger_s the complete.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        /// <remarks>
        /// If there is a transactor waiting, pull it off the top of the queue and 
        /// begin processing it, otherwise do nothing.
        /// </remarks>
        private void Messenger_Complete(object sender, EventArgs e)
        {
            // The chain depends on every panel raising Complete. A panel that never raises it
            // leaves the rest of the queue unsent.
            if (this.processingQueue.Count > 0)
            {
                this.processingQueue.Dequeue().Send();
            }
        }

        /// <summary>
        /// Groups the applications.
        /// </summary>
        /// <param name="applications">The applications.</param>
        /// <returns>A list of transactors.</returns>
        /// <remarks>
        /// Takes a list of applications and groups them according to transaction type and
        /// credential ID to establish the applications to  be sent to the CTS.
        /// </remarks>
        private List<CtsMessenger> GroupApplications(List<CtsApplication> applications)
        {
            /* Build a cache of locationId-to-credentialId. */
            var credentialIds = new Dictionary<int, int>();

            /* Group the applications according to type and credential ID. */
            var groupings = new Dictionary<Tuple<int, int>, List<CtsApplication>>();

            foreach (CtsApplication item in applications)
            {
                // A movement direction of 0 takes the credentials from the MovedTo location, and
                // any other value takes them from MovedFrom.
                int locationId = item.Transport_MovementDirection == 0 ? item.Event.MovedTo : item.Event.MovedFrom;
                int credentialId;
                if (!credentialIds.TryGetValue(locationId, out credentialId))
                {
                    Location loc;
                    // A missing location or holding yields -1. The result is cached, so each
                    // location is looked up once, and all unresolved items of one type share a
                    // single -1 group.
                    credentialId = !Globals.Locations.TryFirst(location => location.LocationId == locationId, out loc) ? -1 : Globals.Holdings.FindId(loc.Holding) == null ? -1 : Globals.Holdings.FindId(loc.Holding).CtwsCredentials;

                    /* If the lookup failed the CTWS credentials is set to -1, indicating an invalid login. */
                    credentialIds.Add(locationId, credentialId);
                }

                List<CtsApplication> Applications;
                // Tuple compares by value, so items with the same type and credential ID land in
                // one list. For example, three movements from two holdings that both use
                // credential 5 form one group.
                if (groupings.TryGetValue(Tuple.Create(item.ApplicationType, credentialId), out Applications))
                {
                    Applications.Add(item);
                }
                else
                {
                    groupings.Add(Tuple.Create(item.ApplicationType, credentialId), new List<CtsApplication> { item });
                }
            }

            /* Create a list of new transactors that can perform the transactions of the given
             * type and pass in the CTWS credentials that will be used for all transactions of
             * that type. */
            List<CtsMessenger> transactions = new List<CtsMessenger>();
            // The send order between groups follows dictionary enumeration, which the language
            // does not specify.
            foreach (KeyValuePair<Tuple<int, int>, List<CtsApplication>> item in groupings)
            {
                // Type 0 goes to the birth messenger and 200 to the death messenger. Every other
                // type, including unknown ones, goes to the movement messenger.
                switch (item.Key.Item1)
                {
                    case 0:
                        // Load is called with -1 as well when the credentials could not be
                        // resolved.
                        transactions.Add(new CtsBirthMessenger(CtsCredentialFactory.Load(item.Key.Item2), item.Value));
                        break;
                    case 200:
                        transactions.Add(new CtsDeathMessenger(CtsCredentialFactory.Load(item.Key.Item2), item.Value));
                        break;
                    default:
                        transactions.Add(new CtsMovementMessenger(CtsCredentialFactory.Load(item.Key.Item2), item.Value));
                        break;
                }
            }

            return transactions;
        }

        /// <summary>
        /// Groups the pending.
        /// </summary>
        /// <param name="pendings">The pendings.</param>
        /// <returns>A list of transactors.</returns>
        private List<CtsMessenger> GroupPending(List<CtsPending> pendings)
        {
            var pendingTransactions = new List<CtsMessenger>();
            foreach (CtsPending item in pendings)
            {
                // Pending items are not grouped. Each one gets its own messenger and panel.
                switch (item.ApplicationType)
                {
                    case 0:
                        pendingTransactions.Add(new CtsPendingBirthMessenger(item));
                        break;
                    case 200:
                        pendingTransactions.Add(new CtsPendingDeathMessenger(item));
                        break;
                    default:
                        pendingTransactions.Add(new CtsPendingMovementMessenger(item));
                        break;
                }
            }

            return pendingTransactions;
        }

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources.
        /// </summary>
        /// <param name="disposing"><see langword="true"/> to release both managed and unmanaged resources; <see langword="false"/> to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCtwsSend));
            this.lblCtsMaintenance = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.pnlTransactors = new Infragistics.Win.Misc.UltraPanel();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlTransactors.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            // 
            // pnlButtons.ClientArea
            // 
            this.pnlButtons.ClientArea.Controls.Add(this.lblCtsMaintenance);
            this.pnlButtons.Location = new System.Drawing.Point(0, 436);
            this.pnlButtons.Size = new System.Drawing.Size(696, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // lblCtsMaintenance
            // 
            appearance1.FontData.BoldAsString = "False";
            appearance1.FontData.ItalicAsString = "False";
            appearance1.FontData.Name = "Microsoft Sans Serif";
            appearance1.FontData.SizeInPoints = 8.25F;
            appearance1.FontData.StrikeoutAsString = "False";
            appearance1.FontData.UnderlineAsString = "False";
            this.lblCtsMaintenance.Appearance = appearance1;
            this.lblCtsMaintenance.Location = new System.Drawing.Point(8, 8);
            this.lblCtsMaintenance.Name = "lblCtsMaintenance";
            this.lblCtsMaintenance.Size = new System.Drawing.Size(544, 32);
            this.lblCtsMaintenance.StyleSetName = "DialogHeader";
            this.lblCtsMaintenance.TabIndex = 4;
            this.lblCtsMaintenance.TabStop = true;
            this.lblCtsMaintenance.Value = resources.GetString("lblCtsMaintenance.Value");
            this.lblCtsMaintenance.Visible = false;
            // 
            // pnlTransactors
            // 
            this.pnlTransactors.AutoScroll = true;
            this.pnlTransactors.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTransactors.Location = new System.Drawing.Point(0, 48);
            this.pnlTransactors.Name = "pnlTransactors";
            this.pnlTransactors.Size = new System.Drawing.Size(696, 388);
            this.pnlTransactors.StyleLibraryName = "DialogPanel";
            this.pnlTransactors.TabIndex = 105;
            // 
            // frmCtwsSend
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.CancelText = "Close";
            this.ClientSize = new System.Drawing.Size(696, 484);
            this.Controls.Add(this.pnlTransactors);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.PopupCommandDialog;
            this.Name = "frmCtwsSend";
            this.SaveText = "";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CTS Applications";
            this.Theme = ValraLin.Data.Enums.Theme.RalveLia;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlTransactors, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlTransactors.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
