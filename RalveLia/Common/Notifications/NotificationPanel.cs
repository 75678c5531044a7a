/*
 * Keeps a scrollable list of clickable reminder items, and a flag dictionary keyed by
 * NotificationPanelType constants that records which reminders are active. PerformCheck clears the
 * list, keeping any unpaid-invoice item, and reruns every check. Each check adds an item when it
 * has something to report and writes its own flag. The panel height and the external bubble both
 * come from the number of true flags. InvoicesUnpaid and the updater callback CheckUpdater
 * maintain their own entries separately, and all of these paths touch the list and flags under a
 * single lock. Clicking an item raises Navigate, OpenCtwsCredentials or Exit so the host can open
 * the matching screen and close the panel.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Common.DataSecurity;
using RalveLia.Common.Membership;
using ValraLin.Controls;
using RalveLia.Data;
using RalveLia.Data.Contacts;
using RalveLia.Data.FarmServices;
using RalveLia.Data.WebServices.Abri;
using RalveLia.Data.WebServices.Cts;
using RalveLia.Data.WebServices.PedigreePlus;
using RalveLia.Data.WebServices.ScotEid.ScotMoves;
using RalveLia.Common.Update;
using RalveLia.Data.WebServices.Grassroots;
using RalveLia.Data.WebServices.Abri.Enums;
using RalveLia.Data.WebServices.Cts.Enums;
using RalveLia.Data.WebServices.PedigreePlus.Enums;
using RalveLia.Data.WebServices.Grassroots.Enums;
using Db = RalveLia.Data.Db;

namespace RalveLia.Common.Notifications
{
    public partial class NotificationPanel : UserControl
    {
        /// <summary>
        /// Bubble supplied by the host. After each refresh it is given the number of true flags in
        /// its Notifications property.
        /// </summary>
        private readonly ValraLin.Controls.NotificationBubble bubble;
        /// <summary>
        /// One bool per reminder type, created with every key present and false. A true value
        /// counts towards NotificationCount, the panel height and the bubble. Items in the list are
        /// separate controls: a flag turning false does not by itself remove an item, except in
        /// CheckUpdater.
        /// </summary>
        private readonly Dictionary<int, bool> notifications;
        /// <summary>
        /// Backing value for ShowBorders. The constructor sets it to true, which matches the edge
        /// labels being visible as InitializeComponent leaves them.
        /// </summary>
        private bool showBorders;

        /// <summary>
        /// Serialises access to the flag dictionary and the item list across PerformCheck,
        /// InvoicesUnpaid, CheckUpdater's UI handler and NotificationCount. Monitor locks are
        /// reentrant, so CheckSize can call NotificationCount while its caller already holds the
        /// lock.
        /// </summary>
        private readonly object locker = new object();
        
        /// <summary>
        /// Raised when a BCMS, ScotMoves or society reminder is clicked. It carries a form id and,
        /// for societies, the society number as load arguments. The click handler always raises
        /// Exit with Abort straight afterwards.
        /// </summary>
        public event ValraLin.Forms.FormNavigatorEventHandler Navigate;
        /// <summary>
        /// Raised in place of Navigate when the CTWS credentials reminder is clicked. Exit with
        /// Abort follows it in the same handler.
        /// </summary>
        public event EventHandler OpenCtwsCredentials;
        /// <summary>
        /// Raised with OK from the Close button, or after a successful backup when no reminders are
        /// counted. Raised with Abort after every navigation or credentials click.
        /// </summary>
        public event DialogResultEventHandler Exit;

        /// <summary>
        /// The bubble argument is stored and written by every refresh, so it has to be a usable
        /// instance. The designer layout must exist before any of the steps below touch picMotif or
        /// the content panel.
        /// </summary>
        public NotificationPanel(ValraLin.Controls.NotificationBubble notificationBubble)
        {
            InitializeComponent();

            bubble = notificationBubble;
            showBorders = true;

            // The static Instance always points at the most recently constructed panel. Building a
            // second panel replaces the reference to the first.
            Instance = this;

            // A fresh dictionary is created with every reminder false, so counts are zero before
            // any check runs. PerformCheck later reads the ProgramUpdate entry directly, which is
            // safe only because that key is created here.
            notifications = NotificationPanelType.CreateDictionary();

            picMotif.Image = ValraLin.Images.Size32x32.Normal.Gears;

            // In read-only mode no updater callback is registered. Since CheckUpdater is the only
            // writer of the ProgramUpdate flag, that flag then stays false and no update item ever
            // appears.
            if (!Globals.IsReadOnly)
            {
                // Registers CheckUpdater with the updater under a newly generated Guid key, so the
                // updater can later report an exit code. CheckUpdater checks InvokeRequired, so it
                // copes with being called from a thread other than the UI thread.
                Updater.Instance.Add(Guid.NewGuid(), CheckUpdater, false);
            }
        }

        /// <summary>
        /// Set by the constructor and publicly writable, so other code can reach the current panel
        /// without holding a reference to it.
        /// </summary>
        public static NotificationPanel Instance { get; set; }

        /// <summary>
        /// Shows or hides the four 2-pixel DialogHeader labels docked on each edge. Hidden docked
        /// controls take no layout space, so turning borders off lets the header, content and
        /// button panels reach the control's edges.
        /// </summary>
        public bool ShowBorders
        {
            set
            {
                showBorders = value;

                lblTop.Visible = showBorders;
                lblBottom.Visible = showBorders;
                lblLeft.Visible = showBorders;
                lblRight.Visible = showBorders;
            }
            get
            {
                return showBorders;
            }
        }

        /// <summary>
        /// Counts true flags under the lock. The NoNotifications entry is never set true, so the
        /// "No Reminders" placeholder never adds to the count. For example, with BackupWarning and
        /// BcmsReady true this returns 2.
        /// </summary>
        public int NotificationCount
        {
            get
            {
                lock (locker)
                {
                    // Each call enumerates the whole dictionary. This is cheap because the
                    // dictionary only holds the fixed set of keys from CreateDictionary.
                    return notifications.Count(item => item.Value);
                }
            }
        }
        
        /// <summary>
        /// Only CheckSize writes this, and always together with Height, so it matches the height
        /// last applied by a refresh. It stays 0 until the first CheckSize call.
        /// </summary>
        public int RequiredHeight
        {
            get;
            private set;
        }

        /// <summary>
        /// Full refresh. It discards the existing items except unpaid-invoice ones, rebuilds the
        /// items and flags from every check, adds a placeholder when nothing is counted, then
        /// resizes the panel and updates the bubble.
        /// </summary>
        public void PerformCheck()
        {
            // The refresh is wrapped in a delegate so the same body can run directly on the UI
            // thread or be queued with BeginInvoke from another thread.
            var handler = new MethodInvoker(() =>
            {
                lock (locker)
                {
                    // ToList takes a snapshot first, because disposing a control removes it from
                    // its parent's Controls collection and that would break the enumeration.
                    // Invoice items are kept because this refresh does not recompute invoices;
                    // only InvoicesUnpaid creates that item and sets its flag.
                    foreach (var dp in pnlContent.ClientArea.Controls.OfType<NotificationItem>().Where(item => (item.PanelType != NotificationPanelType.InvoiceUnpaid)).ToList())
                    {
                        dp.Dispose();
                    }

                    // The update flag is not rechecked here. It holds whatever CheckUpdater last
                    // stored. The item is recreated first in this pass, so it sits above the items
                    // the checks add next. Unlike CheckUpdater's version, it keeps the default
                    // LemonChiffon highlight and is not sent to the back.
                    if (notifications[NotificationPanelType.ProgramUpdate])
                    {
                        CreateItem(NotificationPanelType.ProgramUpdate, "<p style=\"text-align:Center;\"><span style=\"font-weight:bold;\"><span style=\"color:Black; font-family:Arial; font-style:normal; font-weight:normal; font-size:9pt;\"><span style=\"font-weight:bold;\">An Important Update is availble</span><br/>Click here to update</span><br/></span></p>");
                    }

                    // The backup check reads settings and business details only, and runs before
                    // the database connection is opened.
                    CheckBackup();

                    // A farm database connection is opened before the database-backed checks and
                    // disposed when the block ends, including when a check throws.
                    using (var conn = Db.Farm.Connection.DbConnection)
                    {
                        conn.Open();
                        
                        // The order of these calls is the order items are added, which is also
                        // their top-to-bottom order on screen, because each new item is docked
                        // below the earlier ones.
                        CheckBcms();
                        CheckScotMoves();
                        CheckCtsCredentials();

                        // Each society check clears its own flag when that society is not active.
                        // A society dropped from the scheme therefore stops being counted on the
                        // next refresh.
                        CheckHighlandCattleSociety();
                        CheckBeldaVel();
                        CheckLowlineSociety();
                        CheckSussexSociety();
                        CheckAberdeenAngusCattleSociety();
                        CheckBeefShorthornSociety();
                        CheckHerefordSociety();
                        CheckCharolaisSociety();
                        CheckSimmentalSociety();
                        CheckBritishBlueSociety();
                        CheckSalersSociety();
                        CheckSouthDevonSociety();
                        CheckStabiliserSociety();
                        CheckDexterSociety();
                        CheckGloucesterSociety();
                        CheckLonghornSociety();
                        CheckDevonSociety();
                        CheckLuingSociety();
                        CheckLincolnRedSociety();

                    }

                    // The placeholder is added only when no flag is true. Its own NoNotifications
                    // flag is never set, so it does not raise the count; with zero counted
                    // reminders CheckSize still gives the minimum height of 373.
                    if(notifications.Count(item => item.Value) == 0)
                    {
                        CreateItem(NotificationPanelType.NoNotifications, "<p style=\"text-align:Center;\"><span style=\"font-weight:bold;\"><span style=\"color:Black; font-family:Arial; font-style:normal; font-weight:normal; font-size:9pt;\">No Reminders</span><br/></span></p>", Color.LightGreen);
                    }

                    // Resizing happens after every flag is written, so the height reflects the
                    // final count of this pass rather than a partial one.
                    CheckSize();

                    // The bubble gets the same true-flag count that CheckSize used.
                    bubble.Notifications = notifications.Count(item => item.Value);

                    // Raises the panel itself to the front of its parent's z-order so the
                    // refreshed list is not hidden behind sibling controls.
                    BringToFront();
                }
            });

            // When called off the UI thread, BeginInvoke queues the refresh and returns at once.
            // Callers therefore cannot read NotificationCount or RequiredHeight straight
            // afterwards and expect the new values.
            if (InvokeRequired)
            {
                BeginInvoke(handler);
            }
            else
            {
                handler();
            }
        }

        /// <summary>
        /// Records whether any invoices are unpaid. It touches controls directly without
        /// marshalling, so it has to be called on the control's thread. It can add the invoice item
        /// but never removes it. PerformCheck keeps that item across refreshes.
        /// </summary>
        public void InvoicesUnpaid(FmInvoice[] invoices)
        {
            lock (locker)
            {
                // A null array and an empty array behave alike: no item is added and the flag is
                // cleared below.
                if ((invoices != null) && invoices.Any())
                {
                    CreateItem(NotificationPanelType.InvoiceUnpaid, "<p style=\"text-align:Center;\"><span style=\"font-weight:bold;\"><span style=\"color:Black; font-family:Arial; font-style:normal; font-weight:normal; font-size:9pt;\"><span style=\"font-weight:bold;\">You have an invoice requiring payment</span><br/>Click here for details on how to pay<br/><span style=\"color:#999999;\">Note: Payments can take a few days to verify</span></span><br/></span></p>");
                }

                // The flag counts as a single reminder however many invoices are passed. An array
                // of three invoices adds 1 to NotificationCount, not 3.
                notifications[NotificationPanelType.InvoiceUnpaid] = (invoices != null) && invoices.Any();

                bubble.Notifications = notifications.Count(item => item.Value);

                // Here the bubble is updated before the resize, the reverse of PerformCheck. Both
                // read the same flags, so the result is the same either way.
                CheckSize();
            }
        }
        
        /// <summary>
        /// Height is the larger of 117 plus 64 per counted reminder and 373. With 0 to 4 reminders
        /// the result is 373; 4 gives exactly 117 + 256 = 373. With 6 reminders it gives 117 + 384
        /// = 501.
        /// </summary>
        private void CheckSize()
        {
            this.Height = RequiredHeight = Math.Max(NotificationPanelType.StartHeight + (NotificationCount * NotificationPanelType.ItemHeight), NotificationPanelType.ActiveHeight);
        }

        /// <summary>
        /// Only an exit code of 2 sets the update flag. Any other code clears it and removes an
        /// existing update item. The flag is written before marshalling and outside the lock, and
        /// the UI work follows.
        /// </summary>
        private void CheckUpdater(int exitCode)
        {
            notifications[NotificationPanelType.ProgramUpdate] = exitCode == 2;

            var handler = new MethodInvoker(() =>
            {
                lock (locker)
                {
                    // The flag is read again inside the lock, on the UI thread. A later callback
                    // that has already changed it decides whether the item is added or removed.
                    if (notifications[NotificationPanelType.ProgramUpdate])
                    {
                        // The item is highlighted red, and SendToBack moves it to the back of the
                        // z-order. WinForms lays out top-docked controls from the back first, so
                        // this places it above every other item in the list.
                        CreateItem(NotificationPanelType.ProgramUpdate, "<p style=\"text-align:Center;\"><span style=\"font-weight:bold;\"><span style=\"color:Black; font-family:Arial; font-style:normal; font-weight:normal; font-size:9pt;\"><span style=\"font-weight:bold;\">An Important Update is available</span><br/>Click here to update</span><br/></span></p>", Color.Red).SendToBack();
                    }
                    else
                    {
                        // The null-conditional operator makes this a no-op when no update item
                        // exists. Only the first matching item is disposed.
                        pnlContent.ClientArea.Controls.OfType<NotificationItem>().FirstOrDefault(item => (item.PanelType == NotificationPanelType.ProgramUpdate))?.Dispose();
                    }

                    // The size and bubble are recomputed after the item change so both reflect the
                    // new ProgramUpdate flag.
                    CheckSize();

                    bubble.Notifications = notifications.Count(item => item.Value);
                }
            });

            if (InvokeRequired)
            {
                BeginInvoke(handler);
            }
            else
            {
                handler();
            }
        }

        /// <summary>
        /// Decides whether to show a backup reminder from the database type, the reminder setting
        /// and the last recorded backup date. It needs no database connection.
        /// </summary>
        private void CheckBackup()
        {
            // Database type 1 never shows a backup reminder. Every other value takes the default
            // branch, which also runs first in the listing.
            switch (Globals.Profile.DatabaseType)
            {
                default:

                    // With the reminder setting off, the flag is cleared whatever the last backup
                    // date is.
                    if (Settings.Backup.ShowBackupReminder)
                    {
                        // The blank-date constant marks that no backup has been recorded. This
                        // gives the "never backed up" message instead of a day count.
                        if (Globals.BusinessDetails.LastBackup == ValraLin.Data.Constants.BLANK_DATE)
                        {
                            CreateItem(NotificationPanelType.BackupWarning, "<p style=\"text-align:Center;\"><span style=\"font-weight:bold;\"><span style=\"color:Black; font-family:Arial; font-style:normal; font-weight:normal; font-size:9pt;\"><span style=\"font-weight:bold;\">You've not taken a backup</span><br/>We recommend you take a backup now, just click here<br/><span style=\"color:#999999;\">Note: Remember to plug in your USB Stick first</span></span><br/></span></p>");

                            notifications[NotificationPanelType.BackupWarning] = true;
                        }
                        else
                        {
                            // The cutoff is today minus 21 days, compared strictly. A backup dated
                            // 30 days ago is flagged, but one dated exactly on the cutoff day
                            // clears the flag.
                            if (Globals.BusinessDetails.LastBackup < DateTime.Today.AddDays(-Convert.ToDouble(21)))
                            {
                                // The "#0" format rounds TotalDays to a whole number. A last
                                // backup 29.6 days before today is shown as "30 days".
                                CreateItem(NotificationPanelType.BackupWarning, string.Format("<p style=\"text-align:Center;\"><span style=\"font-weight:bold;\"><span style=\"color:Black; font-family:Arial; font-style:normal; font-weight:normal; font-size:9pt;\"><span style=\"font-weight:bold;\">You've not taken a backup in {0:#0} days</span><br/>We recommend you take a backup now, just click here<br/><span style=\"color:#999999;\">Note: Remember to plug in your USB Stick first</span></span><br/></span></p>", DateTime.Today.Subtract(Globals.BusinessDetails.LastBackup).TotalDays));

                                notifications[NotificationPanelType.BackupWarning] = true;
                            }
                            else
                            {
                                // A recent enough backup clears the flag. An item from an earlier
                                // pass was already disposed by PerformCheck, so nothing stale
                                // remains.
                                notifications[NotificationPanelType.BackupWarning] = false;
                            }
                        }
                    }
                    else
                    {
                        notifications[NotificationPanelType.BackupWarning] = false;
                    }
                    break;
                case 1:

                    notifications[NotificationPanelType.BackupWarning] = false;

                    break;
            }
        }

        /// <summary>
        /// Counts BCMS records that are unsent and pending, and picks one of three messages. With
        /// required = 1 the text reads "1 record that needs submitting"; with required = 3 it reads
        /// "3 records that need submitting".
        /// </summary>
        private void CheckBcms()
        {
            var required = CtsApplicationFactory.CountStatus(CtsApplicationStatus.Unsent);
            var waiting = CtsApplicationFactory.CountStatus(CtsApplicationStatus.Pending);

            // The combined message is chosen only when both counts are positive. The next two
            // branches cover either count on its own, and nothing is added when both are zero.
            if ((required > 0) && (waiting > 0))
            {
                CreateItem(NotificationPanelType.BcmsReady, $"<p style=\"text-align:Center;\"><span style=\"font-weight:bold;\"><span style=\"color:Black; font-family:Arial; font-style:normal; font-weight:normal; font-size:9pt;\"><span style=\"font-weight:bold;\">You have {required} record{(required > 1 ? "s" : string.Empty)} that need{(required == 1 ? "s" : string.Empty)} submitting to BCMS<br/>You have {waiting} record{(waiting > 1 ? "s" : string.Empty)} pending to check with BCMS</span><br/>Click here to go to the BCMS screen</span><br/></span></p>");
            }
            else if (required > 0)
            {
                CreateItem(NotificationPanelType.BcmsReady, $"<p style=\"text-align:Center;\"><span style=\"font-weight:bold;\"><span style=\"color:Black; font-family:Arial; font-style:normal; font-weight:normal; font-size:9pt;\"><span style=\"font-weight:bold;\">You have {required} record{(required > 1 ? "s" : string.Empty)} that need{(required == 1 ? "s" : string.Empty)} submitting to BCMS</span><br/>Click here to go to the BCMS screen</span><br/></span></p>");
            }
            else if (waiting > 0)
            {
                CreateItem(NotificationPanelType.BcmsReady, $"<p style=\"text-align:Center;\"><span style=\"font-weight:bold;\"><span style=\"color:Black; font-family:Arial; font-style:normal; font-weight:normal; font-size:9pt;\"><span style=\"font-weight:bold;\">You have {waiting} record{(waiting > 1 ? "s" : string.Empty)} pending to check with BCMS</span><br/>Click here to go to the BCMS screen</span><br/></span></p>");
            }

            // The flag follows only the unsent count. A panel with pending records alone shows the
            // item but does not add to NotificationCount or the bubble.
            notifications[NotificationPanelType.BcmsReady] = (required > 0);
        }

        /// <summary>
        /// Counts ScotMoves applications in the Ready state, adding ready trade records when the
        /// trader setting is on.
        /// </summary>
        private void CheckScotMoves()
        {
            var smRequired = SmApplicationFactory.CountApplicationStatus(SmApplicationStatus.Ready);

            if (Settings.Application.ScotMovesTrader)
            {
                // Example: 2 ready applications plus 1 ready trade gives smRequired = 3 and the
                // text "3 records that need submitting to ScotMoves". With the setting off, trades
                // are never queried.
                smRequired += SmTradeFactory.CountApplicationStatus(SmApplicationStatus.Ready);
            }

            if (smRequired > 0)
            {
                CreateItem(NotificationPanelType.ScotMovesReady, $"<p style=\"text-align:Center;\"><span style=\"font-weight:bold;\"><span style=\"color:Black; font-family:Arial; font-style:normal; font-weight:normal; font-size:9pt;\"><span style=\"font-weight:bold;\">You have {smRequired} record{(smRequired > 1 ? "s" : string.Empty)} that need{(smRequired == 1 ? "s" : string.Empty)} submitting to ScotMoves</span><br/>Click here to go to the ScotMoves screen</span><br/></span></p>");
            }

            // The flag mirrors the same total that decides whether the item is added, so the item
            // and the count always agree here.
            notifications[NotificationPanelType.ScotMovesReady] = (smRequired > 0);
        }

        /// <summary>
        /// Reports holdings whose CTWS credentials are counted as mismatched, but only when the
        /// credentials-check setting is on.
        /// </summary>
        private void CheckCtsCredentials()
        {
            // When the setting is off, the count is taken as zero without calling the holding
            // factory, so no item is shown and the flag is cleared.
            var mismatched = (Settings.WebServices.CtsCredentialsCheck) ? HoldingFactory.CountMismatchCtwsCredentials() : 0;

            if (mismatched > 0)
            {
                // The count is inserted without pluralisation, and the LemonChiffon highlight is
                // given explicitly even though it is also the default.
                CreateItem(NotificationPanelType.CtsCredentials, $"<p style=\"text-align:Center;\"><span style=\"font-weight:bold;\"><span style=\"color:Black; font-family:Arial; font-style:normal; font-weight:normal; font-size:9pt;\"><span style=\"font-weight:bold;\">You have {mismatched} holdings with mismatched CTWS credentials</span><br/>Click here to view CTWS Credentials</span><br/></span></p>", Color.LemonChiffon);
            }

            notifications[NotificationPanelType.CtsCredentials] = (mismatched > 0);
        }

        /// <summary>
        /// Handles society 101 with registration counts from the pedigree factory: Unsent for
        /// "ready to submit" and Sent for "pending confirmation". Societies 102 to 104 below repeat
        /// this pattern with their own ids and item types.
        /// </summary>
        private void CheckHighlandCattleSociety()
        {
            if (Globals.SchemeManager.IsSociety(101))
            {
                var required = PedigreePlusApplicationFactory.CountApplicationStatus(101, PedigreePlusApplicationStatus.Unsent);
                var waiting = PedigreePlusApplicationFactory.CountApplicationStatus(101, PedigreePlusApplicationStatus.Sent);

                // Example: required = 2 and waiting = 1 gives "2 registrations ready to submit"
                // followed by "1 registration pending confirmation" in a single item.
                if ((required > 0) && (waiting > 0))
                {
                    // both waiting & required
                    CreateItem(NotificationPanelType.HighlandCattleSocietyReady, $"<p style=\"text-align:Center;\"><span style=\"font-weight:bold;\"><span style=\"color:Black; font-family:Arial; font-style:normal; font-weight:normal; font-size:9pt;\"><span style=\"font-weight:bold;\">You have {required} registration{(required > 1 ? "s" : string.Empty)} ready to submit<br/>And  {waiting} registration{(waiting > 1 ? "s" : string.Empty)} pending confirmation</span><br/>Click here to go to the Highland Cattle Society screen</span><br/></span></p>");
                }
                else if (required > 0)
                {
                    // required only
                    CreateItem(NotificationPanelType.HighlandCattleSocietyReady, $"<p style=\"text-align:Center;\"><span style=\"font-weight:bold;\"><span style=\"color:Black; font-family:Arial; font-style:normal; font-weight:normal; font-size:9pt;\"><span style=\"font-weight:bold;\">You have {required} registration{(required > 1 ? "s" : string.Empty)} ready to submit</span><br/>Click here to go to the Highland Cattle Society screen</span><br/></span></p>");
                }
                else if (waiting > 0)
                {
                    // waiting only
                    CreateItem(NotificationPanelType.HighlandCattleSocietyReady, $"<p style=\"text-align:Center;\"><span style=\"font-weight:bold;\"><span style=\"color:Black; font-family:Arial; font-style:normal; font-weight:normal; font-size:9pt;\"><span style=\"font-weight:bold;\">You have {waiting} registration{(waiting > 1 ? "s" : string.Empty)} pending confirmation</span><br/>Click here to go to the Highland Cattle Society screen</span><br/></span></p>");
                }

                // Unlike the BCMS check, both counts feed the flag. A society with only pending
                // registrations still counts as a reminder.
                notifications[NotificationPanelType.HighlandCattleSocietyReady] = (required + waiting) > 0;
            }
            else
            {
                // An inactive society skips both queries and clears its flag.
                notifications[NotificationPanelType.HighlandCattleSocietyReady] = false;
            }
        }
        /// <summary>
        /// Same pedigree pattern for society 102. The click handler opens its screen with load
        /// argument 102.
        /// </summary>
        private void CheckBeldaVel()
        {
            if (Globals.SchemeManager.IsSociety(102))
            {
                var required = PedigreePlusApplicationFactory.CountApplicationStatus(102, PedigreePlusApplicationStatus.Unsent);
                var waiting = PedigreePlusApplicationFactory.CountApplicationStatus(102, PedigreePlusApplicationStatus.Sent);

                if ((required > 0) && (waiting > 0))
                {
                    // both waiting & required
                    CreateItem(NotificationPanelType.BeldaVelReady, $"<p style=\"text-align:Center;\"><span style=\"font-weight:bold;\"><span style=\"color:Black; font-family:Arial; font-style:normal; font-weight:normal; font-size:9pt;\"><span style=\"font-weight:bold;\">You have {required} registration{(required > 1 ? "s" : string.Empty)} ready to submit<br/>And  {waiting} registration{(waiting > 1 ? "s" : string.Empty)} pending confirmation</span><br/>Click here to go to the British BeldaVel screen</span><br/></span></p>");
                }
                else if (required > 0)
                {
                    // required only
                    CreateItem(NotificationPanelType.BeldaVelReady, $"<p style=\"text-align:Center;\"><span style=\"font-weight:bold;\"><span style=\"color:Black; font-family:Arial; font-style:normal; font-weight:normal; font-size:9pt;\"><span style=\"font-weight:bold;\">You have {required} registration{(required > 1 ? "s" : string.Empty)} ready to submit</span><br/>Click here to go to the British BeldaVel screen</span><br/></span></p>");
                }
                else if (waiting > 0)
                {
                    // waiting only
                    CreateItem(NotificationPanelType.BeldaVelReady, $"<p style=\"text-align:Center;\"><span style=\"font-weight:bold;\"><span style=\"color:Black; font-family:Arial; font-style:normal; font-weight:normal; font-size:9pt;\"><span style=\"font-weight:bold;\">You have {waiting} registration{(waiting > 1 ? "s" : string.Empty)} pending confirmation</span><br/>Click here to go to the British BeldaVel screen</span><br/></span></p>");
                }

                notifications[NotificationPanelType.BeldaVelReady] = (required + waiting) > 0;
            }
            else
            {
                notifications[NotificationPanelType.BeldaVelReady] = false;
            }
        }

        /// <summary>
        /// Same pedigree pattern for society 103, reported under the LowlineSocietyReady type.
        /// </summary>
        private void CheckLowlineSociety()
        {
            if (Globals.SchemeManager.IsSociety(103))
            {
                var required = PedigreePlusApplicationFactory.CountApplicationStatus(103, PedigreePlusApplicationStatus.Unsent);
                var waiting = PedigreePlusApplicationFactory.CountApplicationStatus(103, PedigreePlusApplicationStatus.Sent);

                if ((required > 0) && (waiting > 0))
                {
                    // both waiting & required
                    CreateItem(NotificationPanelType.LowlineSocietyReady, $"<p style=\"text-align:Center;\"><span style=\"font-weight:bold;\"><span style=\"color:Black; font-family:Arial; font-style:normal; font-weight:normal; font-size:9pt;\"><span style=\"font-weight:bold;\">You have {required} registration{(required > 1 ? "s" : string.Empty)} ready to submit<br/>And  {waiting} registration{(waiting > 1 ? "s" : string.Empty)} pending confirmation</span><br/>Click here to go to the British Lowline Society screen</span><br/></span></p>");
                }
                else if (required > 0)
                {
                    // required only
                    CreateItem(NotificationPanelType.LowlineSocietyReady, $"<p style=\"text-align:Center;\"><span style=\"font-weight:bold;\"><span style=\"color:Black; font-family:Arial; font-style:normal; font-weight:normal; font-size:9pt;\"><span style=\"font-weight:bold;\">You have {required} registration{(required > 1 ? "s" : string.Empty)} ready to submit</span><br/>Click here to go to the British Lowline Society screen</span><br/></span></p>");
                }
                else if (waiting > 0)
                {
                    // waiting only
                    CreateItem(NotificationPanelType.LowlineSocietyReady, $"<p style=\"text-align:Center;\"><span style=\"font-weight:bold;\"><span style=\"color:Black; font-family:Arial; font-style:normal; font-weight:normal; font-size:9pt;\"><span style=\"font-weight:bold;\">You have {waiting} registration{(waiting > 1 ? "s" : string.Empty)} pending confirmation</span><br/>Click here to go to the British Lowline Society screen</span><br/></span></p>");
                }

                notifications[NotificationPanelType.LowlineSocietyReady] = (required + waiting) > 0;
            }
            else
            {
                notifications[NotificationPanelType.LowlineSocietyReady] = false;
            }
        }

        /// <summary>
        /// Same pedigree pattern for society 104, reported under the SussexSocietyReady type.
        /// </summary>
        private void CheckSussexSociety()
        {
            if (Globals.SchemeManager.IsSociety(104))
            {
                var required = PedigreePlusApplicationFactory.CountApplicationStatus(104, PedigreePlusApplicationStatus.Unsent);
                var waiting = PedigreePlusApplicationFactory.CountApplicationStatus(104, PedigreePlusApplicationStatus.Sent);

                if ((required > 0) && (waiting > 0))
                {
                    // both waiting & required
                    CreateItem(NotificationPanelType.SussexSocietyReady, $"<p style=\"text-align:Center;\"><span style=\"font-weight:bold;\"><span style=\"color:Black; font-family:Arial; font-style:normal; font-weight:normal; font-size:9pt;\"><span style=\"font-weight:bold;\">You have {required} registration{(required > 1 ? "s" : string.Empty)} ready to submit<br/>And  {waiting} registration{(waiting > 1 ? "s" : string.Empty)} pending confirmation</span><br/>Click here to go to the Sussex Cattle Society screen</span><br/></span></p>");
                }
                else if (required > 0)
                {
                    // required only
                    CreateItem(NotificationPanelType.SussexSocietyReady, $"<p style=\"text-align:Center;\"><span style=\"font-weight:bold;\"><span style=\"color:Black; font-family:Arial; font-style:normal; font-weight:normal; font-size:9pt;\"><span style=\"font-weight:bold;\">You have {required} registration{(required > 1 ? "s" : string.Empty)} ready to submit</span><br/>Click here to go to the Sussex Cattle Society screen</span><br/></span></p>");
                }
                else if (waiting > 0)
                {
                    // waiting only
                    CreateItem(NotificationPanelType.SussexSocietyReady, $"<p style=\"text-align:Center;\"><span style=\"font-weight:bold;\"><span style=\"color:Black; font-family:Arial; font-style:normal; font-weight:normal; font-size:9pt;\"><span style=\"font-weight:bold;\">You have {waiting} registration{(waiting > 1 ? "s" : string.Empty)} pending confirmation</span><br/>Click here to go to the Sussex Cattle Society screen</span><br/></span></p>");
                }

                notifications[NotificationPanelType.SussexSocietyReady] = (required + waiting) > 0;
            }
            else
            {
                notifications[NotificationPanelType.SussexSocietyReady] = false;
            }
        }

        /// <summary>
        /// Handles society 1 with the application factory. Unsent applications and unsent weight
        /// records are summed into one figure, with no pending count. Societies 2 to 9 below repeat
        /// this pattern.
        /// </summary>
        private void CheckAberdeenAngusCattleSociety()
        {
            if (Globals.SchemeManager.IsSociety(1))
            {
                // Example: 3 unsent applications plus 2 unsent weight records gives required = 5
                // and the text "5 applications ready to submit". The weights are reported as
                // applications.
                var required = AbriApplicationFactory.CountApplicationStatus(1, AbriApplicationStatus.Unsent) + AbriWeightFactory.CountApplicationStatus(1, AbriApplicationStatus.Unsent);

                if (required > 0)
                {
                    CreateItem(NotificationPanelType.AberdeenAngusCattleSocietyReady, $"<p style=\"text-align:Center;\"><span style=\"font-weight:bold;\"><span style=\"color:Black; font-family:Arial; font-style:normal; font-weight:normal; font-size:9pt;\"><span style=\"font-weight:bold;\">You have {required} application{(required > 1 ? "s" : string.Empty)} ready to submit</span><br/>Click here to go to the Aberdeen-Angus Cattle Society screen</span><br/></span></p>");
                }

                // The flag and the item share the same condition, so an item is shown exactly when
                // it is counted.
                notifications[NotificationPanelType.AberdeenAngusCattleSocietyReady] = required > 0;
            }
            else
            {
                notifications[NotificationPanelType.AberdeenAngusCattleSocietyReady] = false;
            }
        }

        /// <summary>
        /// Same application-and-weight pattern for society 2. The click handler passes load
        /// argument 2 with its form id.
        /// </summary>
        private void CheckBeefShorthornSociety()
        {
            if (Globals.SchemeManager.IsSociety(2))
            {
                var required = AbriApplicationFactory.CountApplicationStatus(2, AbriApplicationStatus.Unsent) + AbriWeightFactory.CountApplicationStatus(2, AbriApplicationStatus.Unsent);

                if (required > 0)
                {
                    CreateItem(NotificationPanelType.BeefShorthornCattleSocietyReady, $"<p style=\"text-align:Center;\"><span style=\"font-weight:bold;\"><span style=\"color:Black; font-family:Arial; font-style:normal; font-weight:normal; font-size:9pt;\"><span style=\"font-weight:bold;\">You have {required} application{(required > 1 ? "s" : string.Empty)} ready to submit</span><br/>Click here to go to the Beef Shorthorn Cattle Society screen</span><br/></span></p>");
                }

                notifications[NotificationPanelType.BeefShorthornCattleSocietyReady] = required > 0;
            }
            else
            {
                notifications[NotificationPanelType.BeefShorthornCattleSocietyReady] = false;
            }
        }

        /// <summary>
        /// Same application-and-weight pattern for society 3.
        /// </summary>
        private void CheckHerefordSociety()
        {
            if (Globals.SchemeManager.IsSociety(3))
            {
                var required = AbriApplicationFactory.CountApplicationStatus(3, AbriApplicationStatus.Unsent) + AbriWeightFactory.CountApplicationStatus(3, AbriApplicationStatus.Unsent);

                if (required > 0)
                {
                    CreateItem(NotificationPanelType.HerefordCattleSocietyReady, $"<p style=\"text-align:Center;\"><span style=\"font-weight:bold;\"><span style=\"color:Black; font-family:Arial; font-style:normal; font-weight:normal; font-size:9pt;\"><span style=\"font-weight:bold;\">You have {required} application{(required > 1 ? "s" : string.Empty)} ready to submit</span><br/>Click here to go to the Hereford Cattle Society screen</span><br/></span></p>");
                }

                notifications[NotificationPanelType.HerefordCattleSocietyReady] = required > 0;
            }
            else
            {
                notifications[NotificationPanelType.HerefordCattleSocietyReady] = false;
            }
        }

        /// <summary>
        /// Same application-and-weight pattern for society 4.
        /// </summary>
        private void CheckCharolaisSociety()
        {
            if (Globals.SchemeManager.IsSociety(4))
            {
                var required = AbriApplicationFactory.CountApplicationStatus(4, AbriApplicationStatus.Unsent) + AbriWeightFactory.CountApplicationStatus(4, AbriApplicationStatus.Unsent);

                if (required > 0)
                {
                    CreateItem(NotificationPanelType.BritishCharolaisCattleSocietyReady, $"<p style=\"text-align:Center;\"><span style=\"font-weight:bold;\"><span style=\"color:Black; font-family:Arial; font-style:normal; font-weight:normal; font-size:9pt;\"><span style=\"font-weight:bold;\">You have {required} application{(required > 1 ? "s" : string.Empty)} ready to submit</span><br/>Click here to go to the British Charolais Cattle Society screen</span><br/></span></p>");
                }

                notifications[NotificationPanelType.BritishCharolaisCattleSocietyReady] = required > 0;
            }
            else
            {
                notifications[NotificationPanelType.BritishCharolaisCattleSocietyReady] = false;
            }
        }

        /// <summary>
        /// Same application-and-weight pattern for society 5.
        /// </summary>
        private void CheckSimmentalSociety()
        {
            if (Globals.SchemeManager.IsSociety(5))
            {
                var required = AbriApplicationFactory.CountApplicationStatus(5, AbriApplicationStatus.Unsent) + AbriWeightFactory.CountApplicationStatus(5, AbriApplicationStatus.Unsent);

                if (required > 0)
                {
                    CreateItem(NotificationPanelType.BritishSimmentalCattleSocietyReady, $"<p style=\"text-align:Center;\"><span style=\"font-weight:bold;\"><span style=\"color:Black; font-family:Arial; font-style:normal; font-weight:normal; font-size:9pt;\"><span style=\"font-weight:bold;\">You have {required} application{(required > 1 ? "s" : string.Empty)} ready to submit</span><br/>Click here to go to the British Simmental Cattle Society screen</span><br/></span></p>");
                }

                notifications[NotificationPanelType.BritishSimmentalCattleSocietyReady] = required > 0;
            }
            else
            {
                notifications[NotificationPanelType.BritishSimmentalCattleSocietyReady] = false;
            }
        }

        /// <summary>
        /// Same application-and-weight pattern for society 6, reported under the
        /// BritishBlueCattleSocietySReady type.
        /// </summary>
        private void CheckBritishBlueSociety()
        {
            if (Globals.SchemeManager.IsSociety(6))
            {
                var required = AbriApplicationFactory.CountApplicationStatus(6, AbriApplicationStatus.Unsent) + AbriWeightFactory.CountApplicationStatus(6, AbriApplicationStatus.Unsent);

                if (required > 0)
                {
                    CreateItem(NotificationPanelType.BritishBlueCattleSocietySReady, $"<p style=\"text-align:Center;\"><span style=\"font-weight:bold;\"><span style=\"color:Black; font-family:Arial; font-style:normal; font-weight:normal; font-size:9pt;\"><span style=\"font-weight:bold;\">You have {required} application{(required > 1 ? "s" : string.Empty)} ready to submit</span><br/>Click here to go to the British Blue Cattle Society screen</span><br/></span></p>");
                }

                notifications[NotificationPanelType.BritishBlueCattleSocietySReady] = required > 0;
            }
            else
            {
                notifications[NotificationPanelType.BritishBlueCattleSocietySReady] = false;
            }
        }

        /// <summary>
        /// Same application-and-weight pattern for society 7.
        /// </summary>
        private void CheckSalersSociety()
        {
            if (Globals.SchemeManager.IsSociety(7))
            {
                var required = AbriApplicationFactory.CountApplicationStatus(7, AbriApplicationStatus.Unsent) + AbriWeightFactory.CountApplicationStatus(7, AbriApplicationStatus.Unsent);

                if (required > 0)
                {
                    CreateItem(NotificationPanelType.BritishSalersCattleSocietyReady, $"<p style=\"text-align:Center;\"><span style=\"font-weight:bold;\"><span style=\"color:Black; font-family:Arial; font-style:normal; font-weight:normal; font-size:9pt;\"><span style=\"font-weight:bold;\">You have {required} application{(required > 1 ? "s" : string.Empty)} ready to submit</span><br/>Click here to go to the Salers Cattle Society screen</span><br/></span></p>");
                }

                notifications[NotificationPanelType.BritishSalersCattleSocietyReady] = required > 0;
            }
            else
            {
                notifications[NotificationPanelType.BritishSalersCattleSocietyReady] = false;
            }
        }

        /// <summary>
        /// Same application-and-weight pattern for society 8.
        /// </summary>
        private void CheckSouthDevonSociety()
        {
            if (Globals.SchemeManager.IsSociety(8))
            {
                var required = AbriApplicationFactory.CountApplicationStatus(8, AbriApplicationStatus.Unsent) + AbriWeightFactory.CountApplicationStatus(8, AbriApplicationStatus.Unsent);

                if (required > 0)
                {
                    CreateItem(NotificationPanelType.BritishSouthDevonSocietyReady, $"<p style=\"text-align:Center;\"><span style=\"font-weight:bold;\"><span style=\"color:Black; font-family:Arial; font-style:normal; font-weight:normal; font-size:9pt;\"><span style=\"font-weight:bold;\">You have {required} application{(required > 1 ? "s" : string.Empty)} ready to submit</span><br/>Click here to go to the South Devon Herd Book Society screen</span><br/></span></p>");
                }

                notifications[NotificationPanelType.BritishSouthDevonSocietyReady] = required > 0;
            }
            else
            {
                notifications[NotificationPanelType.BritishSouthDevonSocietyReady] = false;
            }
        }

        /// <summary>
        /// Same application-and-weight pattern for society 9.
        /// </summary>
        private void CheckStabiliserSociety()
        {
            if (Globals.SchemeManager.IsSociety(9))
            {
                var required = AbriApplicationFactory.CountApplicationStatus(9, AbriApplicationStatus.Unsent) + AbriWeightFactory.CountApplicationStatus(9, AbriApplicationStatus.Unsent);

                if (required > 0)
                {
                    CreateItem(NotificationPanelType.StabiliserCattleSocietyReady, $"<p style=\"text-align:Center;\"><span style=\"font-weight:bold;\"><span style=\"color:Black; font-family:Arial; font-style:normal; font-weight:normal; font-size:9pt;\"><span style=\"font-weight:bold;\">You have {required} application{(required > 1 ? "s" : string.Empty)} ready to submit</span><br/>Click here to go to the Stabiliser Cattle Company screen</span><br/></span></p>");
                }

                notifications[NotificationPanelType.StabiliserCattleSocietyReady] = required > 0;
            }
            else
            {
                notifications[NotificationPanelType.StabiliserCattleSocietyReady] = false;
            }
        }

        /// <summary>
        /// Handles society 301 with the Grassroots factory. Only unsent applications are counted:
        /// there are no weight records and no pending count. Societies 302 to 306 below repeat this
        /// pattern.
        /// </summary>
        private void CheckDexterSociety()
        {
            if (Globals.SchemeManager.IsSociety(301))
            {
                // Example: 1 unsent application gives "1 application ready to submit". Zero adds
                // no item and clears the flag.
                var required = GrassrootsApplicationFactory.CountApplicationStatus(301, GrassrootsApplicationStatus.Unsent);

                if (required > 0)
                {
                    CreateItem(NotificationPanelType.BritishDexterCattleSocietyReady, $"<p style=\"text-align:Center;\"><span style=\"font-weight:bold;\"><span style=\"color:Black; font-family:Arial; font-style:normal; font-weight:normal; font-size:9pt;\"><span style=\"font-weight:bold;\">You have {required} application{(required > 1 ? "s" : string.Empty)} ready to submit</span><br/>Click here to go to the Dexter Cattle Society screen</span><br/></span></p>");
                }

                notifications[NotificationPanelType.BritishDexterCattleSocietyReady] = required > 0;
            }
            else
            {
                notifications[NotificationPanelType.BritishDexterCattleSocietyReady] = false;
            }
        }

        /// <summary>
        /// Same Grassroots pattern for society 302.
        /// </summary>
        private void CheckGloucesterSociety()
        {
            if (Globals.SchemeManager.IsSociety(302))
            {
                var required = GrassrootsApplicationFactory.CountApplicationStatus(302, GrassrootsApplicationStatus.Unsent);

                if (required > 0)
                {
                    CreateItem(NotificationPanelType.BritishGloucesterCattleSocietyReady, $"<p style=\"text-align:Center;\"><span style=\"font-weight:bold;\"><span style=\"color:Black; font-family:Arial; font-style:normal; font-weight:normal; font-size:9pt;\"><span style=\"font-weight:bold;\">You have {required} application{(required > 1 ? "s" : string.Empty)} ready to submit</span><br/>Click here to go to the Gloucester Cattle Society screen</span><br/></span></p>");
                }

                notifications[NotificationPanelType.BritishGloucesterCattleSocietyReady] = required > 0;
            }
            else
            {
                notifications[NotificationPanelType.BritishGloucesterCattleSocietyReady] = false;
            }
        }

        /// <summary>
        /// Same Grassroots pattern for society 303.
        /// </summary>
        private void CheckLonghornSociety()
        {
            if (Globals.SchemeManager.IsSociety(303))
            {
                var required = GrassrootsApplicationFactory.CountApplicationStatus(303, GrassrootsApplicationStatus.Unsent);

                if (required > 0)
                {
                    CreateItem(NotificationPanelType.BritishLonghornCattleSocietyReady, $"<p style=\"text-align:Center;\"><span style=\"font-weight:bold;\"><span style=\"color:Black; font-family:Arial; font-style:normal; font-weight:normal; font-size:9pt;\"><span style=\"font-weight:bold;\">You have {required} application{(required > 1 ? "s" : string.Empty)} ready to submit</span><br/>Click here to go to the Longhorn Cattle Society screen</span><br/></span></p>");
                }

                notifications[NotificationPanelType.BritishLonghornCattleSocietyReady] = required > 0;
            }
            else
            {
                notifications[NotificationPanelType.BritishLonghornCattleSocietyReady] = false;
            }
        }

        /// <summary>
        /// Same Grassroots pattern for society 304.
        /// </summary>
        private void CheckDevonSociety()
        {
            if (Globals.SchemeManager.IsSociety(304))
            {
                var required = GrassrootsApplicationFactory.CountApplicationStatus(304, GrassrootsApplicationStatus.Unsent);

                if (required > 0)
                {
                    CreateItem(NotificationPanelType.BritishDevonSocietyReady, $"<p style=\"text-align:Center;\"><span style=\"font-weight:bold;\"><span style=\"color:Black; font-family:Arial; font-style:normal; font-weight:normal; font-size:9pt;\"><span style=\"font-weight:bold;\">You have {required} application{(required > 1 ? "s" : string.Empty)} ready to submit</span><br/>Click here to go to the Devon Cattle Breeders' Society screen</span><br/></span></p>");
                }

                notifications[NotificationPanelType.BritishDevonSocietyReady] = required > 0;
            }
            else
            {
                notifications[NotificationPanelType.BritishDevonSocietyReady] = false;
            }
        }

        /// <summary>
        /// Same Grassroots pattern for society 305.
        /// </summary>
        private void CheckLuingSociety()
        {
            if (Globals.SchemeManager.IsSociety(305))
            {
                var required = GrassrootsApplicationFactory.CountApplicationStatus(305, GrassrootsApplicationStatus.Unsent);

                if (required > 0)
                {
                    CreateItem(NotificationPanelType.BritishLuingSocietyReady, $"<p style=\"text-align:Center;\"><span style=\"font-weight:bold;\"><span style=\"color:Black; font-family:Arial; font-style:normal; font-weight:normal; font-size:9pt;\"><span style=\"font-weight:bold;\">You have {required} application{(required > 1 ? "s" : string.Empty)} ready to submit</span><br/>Click here to go to the Luing Cattle Society screen</span><br/></span></p>");
                }

                notifications[NotificationPanelType.BritishLuingSocietyReady] = required > 0;
            }
            else
            {
                notifications[NotificationPanelType.BritishLuingSocietyReady] = false;
            }
        }

        /// <summary>
        /// Same Grassroots pattern for society 306.
        /// </summary>
        private void CheckLincolnRedSociety()
        {
            if (Globals.SchemeManager.IsSociety(306))
            {
                var required = GrassrootsApplicationFactory.CountApplicationStatus(306, GrassrootsApplicationStatus.Unsent);

                if (required > 0)
                {
                    CreateItem(NotificationPanelType.BritishLincolnRedSocietyReady, $"<p style=\"text-align:Center;\"><span style=\"font-weight:bold;\"><span style=\"color:Black; font-family:Arial; font-style:normal; font-weight:normal; font-size:9pt;\"><span style=\"font-weight:bold;\">You have {required} application{(required > 1 ? "s" : string.Empty)} ready to submit</span><br/>Click here to go to the Lincoln Red Cattle Society screen</span><br/></span></p>");
                }

                notifications[NotificationPanelType.BritishLincolnRedSocietyReady] = required > 0;
            }
            else
            {
                notifications[NotificationPanelType.BritishLincolnRedSocietyReady] = false;
            }
        }

        
        /// <summary>
        /// Uses the motif from GetMotif and a LemonChiffon highlight. This is the overload most
        /// checks use.
        /// </summary>
        public NotificationItem CreateItem(int panelType, string message)
        {
            return CreateItem(panelType, message, NotificationPanelType.GetMotif(panelType), Color.LemonChiffon);
        }
        /// <summary>
        /// Uses a caller-supplied motif with the default LemonChiffon highlight.
        /// </summary>
        public NotificationItem CreateItem(int panelType, string message, Bitmap motif)
        {
            return CreateItem(panelType, message, motif, Color.LemonChiffon);
        }
        /// <summary>
        /// Uses the default motif with a caller-supplied highlight, as the update, CTWS and
        /// placeholder items do.
        /// </summary>
        public NotificationItem CreateItem(int panelType, string message, Color highlight)
        {
            return CreateItem(panelType, message, NotificationPanelType.GetMotif(panelType), highlight);
        }
        /// <summary>
        /// All overloads end here. It builds the item, adds it to the content panel, wires its
        /// click handler and returns it. It does not touch the flag dictionary, so callers set
        /// their own flag.
        /// </summary>
        public NotificationItem CreateItem(int panelType, string message, Bitmap motif, Color highlight)
        {
            // Docking to Top stacks items vertically across the content panel's width. The panel
            // scrolls automatically once they overflow its height.
            var ni = new NotificationItem
            {
                PanelType = panelType,
                FormattedMessage = message,
                Motif = motif,
                HighlightColour = highlight,
                Dock = DockStyle.Top
            };

            // Items go into the UltraPanel's ClientArea, which is also the collection PerformCheck
            // and CheckUpdater search when removing items.
            pnlContent.ClientArea.Controls.Add(ni);

            // BringToFront makes this the last top-docked control to be laid out, so it appears
            // below items added earlier. Creation order therefore becomes top-to-bottom order.
            ni.BringToFront();

            // Every item shares one click handler, which switches on PanelType to decide what to
            // do.
            ni.Click += NotificationItem_Click;

            // The item is returned so callers can adjust it further, as CheckUpdater does with
            // SendToBack.
            return ni;
        }

        /// <summary>
        /// Turns a click into an action based on the item's type. The NoNotifications placeholder
        /// and any type without a case are ignored.
        /// </summary>
        private void NotificationItem_Click(object sender, EventArgs e)
        {
            // The cast relies on this handler only being attached to NotificationItem instances in
            // CreateItem.
            switch (((NotificationItem)sender).PanelType)
            {
                case NotificationPanelType.ProgramUpdate:

                    // Starts the update through the updater. The panel raises no Exit and stays
                    // open.
                    Updater.Instance.ForceUpdate();

                    break;

                case NotificationPanelType.InvoiceUnpaid:

                    // Opens the payment dialog modally. The invoice flag and item are left as they
                    // are.
                    RunPayment();

                    break;

                case NotificationPanelType.BackupWarning:

                    // Runs the backup, which may close the panel through Exit as RunBackup
                    // describes.
                    RunBackup();

                    break;

                case NotificationPanelType.BcmsReady:

                    // Navigate is raised before Exit, so the host learns the target screen before
                    // being told to close the panel. Without a Navigate subscriber only Exit
                    // fires.
                    Navigate?.Invoke(this, new ValraLin.Forms.FormNavigationItem(21001));
                    Exit?.Invoke(this, DialogResult.Abort);

                    break;

                case NotificationPanelType.ScotMovesReady:

                    Navigate?.Invoke(this, new ValraLin.Forms.FormNavigationItem(21004));
                    Exit?.Invoke(this, DialogResult.Abort);

                    break;

                case NotificationPanelType.CtsCredentials:
                    
                    // Credentials are opened through their own event instead of a form id, then
                    // the panel closes with Abort.
                    OpenCtwsCredentials?.Invoke(this, EventArgs.Empty);
                    Exit?.Invoke(this, DialogResult.Abort);

                    break;

                case NotificationPanelType.BeldaVelReady:

                    // Every society case passes the same number its check method used with
                    // IsSociety as FormLoadArgs, here 102, so the opened screen matches the
                    // counted reminder.
                    Navigate?.Invoke(this, new ValraLin.Forms.FormNavigationItem(22007, new ValraLin.Forms.FormLoadArgs(102)));
                    Exit?.Invoke(this, DialogResult.Abort);

                    break;
                case NotificationPanelType.HighlandCattleSocietyReady:

                    Navigate?.Invoke(this, new ValraLin.Forms.FormNavigationItem(22001, new ValraLin.Forms.FormLoadArgs(101)));
                    Exit?.Invoke(this, DialogResult.Abort);

                    break;
                case NotificationPanelType.LowlineSocietyReady:

                    Navigate?.Invoke(this, new ValraLin.Forms.FormNavigationItem(22018, new ValraLin.Forms.FormLoadArgs(103)));
                    Exit?.Invoke(this, DialogResult.Abort);

                    break;
                case NotificationPanelType.SussexSocietyReady:

                    Navigate?.Invoke(this, new ValraLin.Forms.FormNavigationItem(22019, new ValraLin.Forms.FormLoadArgs(104)));
                    Exit?.Invoke(this, DialogResult.Abort);

                    break;

                case NotificationPanelType.AberdeenAngusCattleSocietyReady:

                    // Societies 1 to 9 use the application-and-weight check, and their numbers are
                    // passed through unchanged as load arguments.
                    Navigate?.Invoke(this, new ValraLin.Forms.FormNavigationItem(22002, new ValraLin.Forms.FormLoadArgs(1)));
                    Exit?.Invoke(this, DialogResult.Abort);

                    break;
                case NotificationPanelType.BeefShorthornCattleSocietyReady:

                    Navigate?.Invoke(this, new ValraLin.Forms.FormNavigationItem(22003, new ValraLin.Forms.FormLoadArgs(2)));
                    Exit?.Invoke(this, DialogResult.Abort);

                    break;
                case NotificationPanelType.HerefordCattleSocietyReady:

                    Navigate?.Invoke(this, new ValraLin.Forms.FormNavigationItem(22004, new ValraLin.Forms.FormLoadArgs(3)));
                    Exit?.Invoke(this, DialogResult.Abort);

                    break;
                case NotificationPanelType.BritishCharolaisCattleSocietyReady:

                    Navigate?.Invoke(this, new ValraLin.Forms.FormNavigationItem(22005, new ValraLin.Forms.FormLoadArgs(4)));
                    Exit?.Invoke(this, DialogResult.Abort);

                    break;
                case NotificationPanelType.BritishSimmentalCattleSocietyReady:

                    Navigate?.Invoke(this, new ValraLin.Forms.FormNavigationItem(22006, new ValraLin.Forms.FormLoadArgs(5)));
                    Exit?.Invoke(this, DialogResult.Abort);

                    break;
                case NotificationPanelType.BritishBlueCattleSocietySReady:

                    Navigate?.Invoke(this, new ValraLin.Forms.FormNavigationItem(22010, new ValraLin.Forms.FormLoadArgs(6)));
                    Exit?.Invoke(this, DialogResult.Abort);

                    break;
                case NotificationPanelType.BritishSalersCattleSocietyReady:

                    Navigate?.Invoke(this, new ValraLin.Forms.FormNavigationItem(22016, new ValraLin.Forms.FormLoadArgs(7)));
                    Exit?.Invoke(this, DialogResult.Abort);

                    break;
                case NotificationPanelType.BritishSouthDevonSocietyReady:

                    Navigate?.Invoke(this, new ValraLin.Forms.FormNavigationItem(22017, new ValraLin.Forms.FormLoadArgs(8)));
                    Exit?.Invoke(this, DialogResult.Abort);

                    break;
                case NotificationPanelType.StabiliserCattleSocietyReady:

                    Navigate?.Invoke(this, new ValraLin.Forms.FormNavigationItem(22020, new ValraLin.Forms.FormLoadArgs(9)));
                    Exit?.Invoke(this, DialogResult.Abort);

                    break;


                case NotificationPanelType.BritishDexterCattleSocietyReady:

                    // Societies 301 to 306 use the Grassroots check, again passing the society
                    // number as the load argument.
                    Navigate?.Invoke(this, new ValraLin.Forms.FormNavigationItem(22009, new ValraLin.Forms.FormLoadArgs(301)));
                    Exit?.Invoke(this, DialogResult.Abort);

                    break;
                case NotificationPanelType.BritishGloucesterCattleSocietyReady:

                    Navigate?.Invoke(this, new ValraLin.Forms.FormNavigationItem(22011, new ValraLin.Forms.FormLoadArgs(302)));
                    Exit?.Invoke(this, DialogResult.Abort);

                    break;
                case NotificationPanelType.BritishLonghornCattleSocietyReady:

                    Navigate?.Invoke(this, new ValraLin.Forms.FormNavigationItem(22012, new ValraLin.Forms.FormLoadArgs(303)));
                    Exit?.Invoke(this, DialogResult.Abort);

                    break;
                case NotificationPanelType.BritishDevonSocietyReady:

                    Navigate?.Invoke(this, new ValraLin.Forms.FormNavigationItem(22013, new ValraLin.Forms.FormLoadArgs(304)));
                    Exit?.Invoke(this, DialogResult.Abort);

                    break;
                case NotificationPanelType.BritishLuingSocietyReady:

                    Navigate?.Invoke(this, new ValraLin.Forms.FormNavigationItem(22014, new ValraLin.Forms.FormLoadArgs(305)));
                    Exit?.Invoke(this, DialogResult.Abort);

                    break;
                case NotificationPanelType.BritishLincolnRedSocietyReady:

                    Navigate?.Invoke(this, new ValraLin.Forms.FormNavigationItem(22015, new ValraLin.Forms.FormLoadArgs(306)));
                    Exit?.Invoke(this, DialogResult.Abort);

                    break;

            }
        }

        /// <summary>
        /// The dialog is shown modally and disposed by the using block once it closes. Nothing in
        /// the panel is refreshed afterwards.
        /// </summary>
        private void RunPayment()
        {
            using (var frm = new frmPaymentDue())
            {
                frm.ShowDialog();
            }
        }

        private void RunBackup()
        {
            // The && short-circuits: the reminder count is read only when BackupAll reports
            // success. The panel closes with OK only if that count is then zero; otherwise it
            // stays open.
            if (DataSecurity.Controller.BackupAll() && (NotificationCount == 0))
            {
                Exit?.Invoke(this, DialogResult.OK);
            }
        }

        /// <summary>
        /// Closing always reports OK, whatever reminders are still counted.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            Exit?.Invoke(this, DialogResult.OK);
        }
    }

    /// <summary>
    /// Byte constants identify reminder types. They convert to int when used as dictionary keys and
    /// as case labels in the click switch. Values 0 to 3 are general reminders, 101 to 103 service
    /// reminders and 201 to 219 society reminders.
    /// </summary>
    public static class NotificationPanelType
    {
        public const byte NoNotifications = 0;

        public const byte ProgramUpdate = 1;

        public const byte InvoiceUnpaid = 2;

        public const byte BackupWarning = 3;

        /// <summary>
        /// The constants are not declared in numeric order. Only their values matter, and each
        /// value must stay unique because it is a dictionary key.
        /// </summary>
        public const byte ScotMovesReady = 102;   

        public const byte BcmsReady = 101;

        public const byte CtsCredentials = 103;

        public const byte BeldaVelReady = 207;
        public const byte HighlandCattleSocietyReady = 201;
        public const byte LowlineSocietyReady = 217;
        public const byte SussexSocietyReady = 218;

        public const byte AberdeenAngusCattleSocietyReady = 202;
        public const byte BeefShorthornCattleSocietyReady = 203;
        public const byte HerefordCattleSocietyReady = 204;
        public const byte BritishCharolaisCattleSocietyReady = 205;
        public const byte BritishSimmentalCattleSocietyReady = 206;
        public const byte BritishBlueCattleSocietySReady = 208;
        public const byte BritishSalersCattleSocietyReady = 215;
        public const byte BritishSouthDevonSocietyReady = 216;
        public const byte StabiliserCattleSocietyReady = 219;

        public const byte BritishDexterCattleSocietyReady = 209;
        public const byte BritishGloucesterCattleSocietyReady = 210;
        public const byte BritishLonghornCattleSocietyReady = 211;
        public const byte BritishDevonSocietyReady = 212;
        public const byte BritishLuingSocietyReady = 213;
        public const byte BritishLincolnRedSocietyReady = 214;

        /// <summary>
        /// Returns a new dictionary with all 26 reminder types mapped to false. Adding a type means
        /// adding it here as well, because PerformCheck reads the ProgramUpdate key directly and
        /// would throw on a missing key.
        /// </summary>
        public static Dictionary<int, bool> CreateDictionary()
        {
            return new Dictionary<int, bool>
            {
                { NoNotifications, false },
                { ProgramUpdate, false },
                { InvoiceUnpaid, false },
                { BackupWarning, false },

                { ScotMovesReady, false },

                { BcmsReady, false },

                { CtsCredentials, false },

                { BeldaVelReady, false },
                { HighlandCattleSocietyReady, false },
                { LowlineSocietyReady, false },
                { SussexSocietyReady, false },

                { AberdeenAngusCattleSocietyReady, false },
                { BeefShorthornCattleSocietyReady, false },
                { HerefordCattleSocietyReady, false },
                { BritishCharolaisCattleSocietyReady, false },
                { BritishSimmentalCattleSocietyReady, false },
                { BritishBlueCattleSocietySReady, false },
                { BritishSalersCattleSocietyReady, false },
                { BritishSouthDevonSocietyReady, false },
                { StabiliserCattleSocietyReady, false },

                { BritishDexterCattleSocietyReady, false },
                { BritishGloucesterCattleSocietyReady, false },
                { BritishLonghornCattleSocietyReady, false },
                { BritishDevonSocietyReady, false },
                { BritishLuingSocietyReady, false },
                { BritishLincolnRedSocietyReady, false }
            };
        }

        /// <summary>
        /// Every panel type, including the placeholder, currently receives the bulb image. The
        /// explicit NoNotifications label shares the default branch.
        /// </summary>
        public static Bitmap GetMotif(int panelType)
        {
            switch (panelType)
            {
                case NoNotifications:
                default:

                    return ValraLin.Images.Size32x32.Normal.Bulb;
            }
        }

        /// <summary>
        /// Minimum panel height applied by CheckSize. It also covers the case with no counted
        /// reminders.
        /// </summary>
        public const int ActiveHeight = 373;
        public const int IntroHeight = 117;
        /// <summary>
        /// Height added per counted reminder. It is applied to the flag count, not to the number of
        /// item controls in the list.
        /// </summary>
        public const int ItemHeight = 64;
        public const int MaxItems = 5;

        /// <summary>
        /// Base height added before the per-item heights in CheckSize.
        /// </summary>
        public const int StartHeight = 117;
    }
}
