/*
 * Shows outstanding ScotMoves applications as counts on an overview tab, with one grid panel per
 * application type on the other tabs, and sends, prints or cross-checks them through modal
 * dialogs. The constructor loads every active application into one shared list, which each lazily
 * built tab panel receives. Every action that changes that list or sends part of it ends by
 * recounting the overview (RefreshUI), refreshing the affected panel if it exists, and raising
 * OnNotificationChange. Panels report back through events, which are routed into the same send and
 * refresh methods, so the overview and the grids stay in step.
 */
using RalveLia.Cattle.ScotEid.Credentials;
using RalveLia.Cattle.ScotEid.ScotMoves.Messengers;
using RalveLia.Cattle.ScotEid.ScotMoves.Panels;
using RalveLia.Cattle.TradeItems;
using RalveLia.Common;
using RalveLia.Common.Membership;
using RalveLia.Data;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Bases;
using RalveLia.Data.WebServices.ScotEid;
using RalveLia.Data.WebServices.ScotEid.ScotMoves;
using SmStatusType = RalveLia.Data.WebServices.ScotEid.ScotMoves.SmApplicationStatus;
using RalveLia.Data.WebServices.ScotEid.ScotMoves.Enums;
using RalveLia.Data.WebServices.ScotEid.ScotMoves.EventHandlers;
using RalveLia.Data.WebServices.ScotEid.ScotMoves.Interfaces;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTabControl;
using ValraLin.Controls.Buttons;
using ValraLin.Controls.DrawFilters;
using ValraLin.Data;
using ValraLin.Forms;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace RalveLia.Cattle.ScotEid.ScotMoves
{
    public partial class frmScotMoves : SubForm
    {
        #region Private fields

        /// <summary>
        /// Single in-memory list of active applications shared by the overview counts, the send
        /// filters and every tab panel; sends and added trades append to it rather than reloading.
        /// </summary>
        private readonly List<ISmApplication> applications;
        /// <summary>
        /// Tab panels keyed by SmApplicationType value, filled only when a tab is first opened;
        /// absent keys mean that tab has never been shown, so lookups must tolerate a miss.
        /// </summary>
        private readonly Dictionary<int, SmBasePanel> panels;

        protected FormLoadArgs loadArgs;

        /// <summary>
        /// Created, placed and wired in InitializeComponent; stays hidden unless TraderCheck
        /// enables the trader features.
        /// </summary>
        private ImageButton btnTradePartner;

        #endregion


        #region Constructors

        /// <summary>
        /// Order matters: controls must exist before images are loaded, and the applications list
        /// must be filled before TraderCheck appends trade items and RefreshUI counts them.
        /// </summary>
        public frmScotMoves(FormLoadArgs loadArgs)
        {
            InitializeComponent();

            this.loadArgs = loadArgs;

            panels = new Dictionary<int, SmBasePanel>();

            btnCredentials.LoadImages(Common.Images.Size24x24.Normal.Key, Common.Images.Size24x24.Hot.Key);

            btnHistory.LoadImages(Common.Images.Size24x24.Normal.Receipt, Common.Images.Size24x24.Hot.Receipt);

            btnAddTrade.LoadImages(Common.Images.Size24x24.Normal.DateAdd, Common.Images.Size24x24.Hot.DateAdd);

            btnTradePartner.LoadImages(Common.Images.Size24x24.Normal.Handshake, Common.Images.Size24x24.Hot.Handshake);

            picPassports.Image = picMovements.Image = picDeaths.Image = picCrossCheck.Image = Common.Images.Logos.Normal.ScotMoves80x80;

            tbcTabs.DrawFilter = new NoFocusRect();

            pnlTestMode.Visible = Globals.TestMode;

            // The yellow credentials prompt is shown only while Empty() reports the stored
            // username as empty.
            pnlCredentials.Visible = ScotEidCredentialFactory.Load().Username.Empty();

            applications = SmApplicationFactory.LoadActive().ToList<ISmApplication>();

            TraderCheck();
            RefreshUI();


            // Selecting a tab here raises SelectedTabChanged, which builds that tab's panel on
            // first visit; the cross-check case opens its dialogs before the form is shown.
            switch (loadArgs.LoadType)
            {
                case FormLoadType.ScotMovesBirth:
                    tbcTabs.SelectedTab = tbcTabs.Tabs["Birth"];
                    break;

                case FormLoadType.ScotMovesBirthDied:
                    tbcTabs.SelectedTab = tbcTabs.Tabs["BirthDied"];
                    break;

                case FormLoadType.ScotMovesMovement:
                    tbcTabs.SelectedTab = tbcTabs.Tabs["Movement"];
                    break;

                case FormLoadType.ScotMovesWithinBusiness:
                    tbcTabs.SelectedTab = tbcTabs.Tabs["WithinBusiness"];
                    break;

                case FormLoadType.ScotMovesDeath:
                    tbcTabs.SelectedTab = tbcTabs.Tabs["Death"];
                    break;

                case FormLoadType.ScotMovesTrade:
                    tbcTabs.SelectedTab = tbcTabs.Tabs["Trade"];
                    break;

                case FormLoadType.ScotMovesCrossCheck:
                    CrossCheck();
                    break;

                default:
                    break;
            }
        }

        #endregion


        #region Public properties

        public override bool AllowPrint
        {
            get { return true; }
        }

        public override bool AllowExcelExport
        {
            get { return true; }
        }  

        public override bool AllowPdfExport
        {
            get { return true; }
        } 

        public override bool AllowSelectAll
        {
            get { return true; }
        } 

        public override bool AllowChangeLayout
        {
            get { return true; }
        }

        #endregion 


        #region Private functions

        /// <summary>
        /// Maps the selected tab key to its built panel for the print, export, select-all and
        /// layout commands. The Overview and Trade tabs fall to the default and return null, as
        /// does any tab whose panel was never built, so callers use ?. and the command does nothing
        /// there.
        /// </summary>
        private SmBasePanel ActivePanel()
        {
            switch (tbcTabs.SelectedTab.Key)
            {

                case "Birth":
                    return panels.TryGetValue(SmApplicationType.Birth, out SmBasePanel res) ? res : null;

                case "BirthDied":
                    return panels.TryGetValue(SmApplicationType.NotifyDeath, out SmBasePanel res1) ? res1 : null;

                case "Movement":
                    return panels.TryGetValue(SmApplicationType.Movement, out SmBasePanel res2) ? res2 : null;

                case "WithinBusiness":
                    return panels.TryGetValue(SmApplicationType.WithinBusiness, out SmBasePanel res3) ? res3 : null;

                case "Death":
                    return panels.TryGetValue(SmApplicationType.Death, out SmBasePanel res4) ? res4 : null;

                default:
                    return null;
            }
        }

        public override void Print()
        {
            ActivePanel()?.Print();
        }

        public override void ExcelExport()
        {
            ActivePanel()?.ExcelExport();
        }

        public override void PdfExport()
        {
            ActivePanel()?.PdfExport();
        }

        public override void SelectAll()
        {
            ActivePanel()?.SelectAll();
        }

        public override void ChangeLayout()
        {
            ActivePanel()?.ChangeLayout();
        }

        /// <summary>
        /// Trade movements are loaded and their overview tile and header buttons shown only when
        /// the ScotMovesTrader setting is on; otherwise the list holds no trade items and those
        /// controls stay hidden.
        /// </summary>
        private void TraderCheck()
        {
            if (!Settings.Application.ScotMovesTrader)
            {
                return;
            }

            applications.AddRange(SmTradeFactory.LoadActive().ToList());
            pnlTradeMovement.Visible = true;
            btnAddTrade.Visible = true;
            btnTradePartner.Visible = true;
        }


        #endregion


        #region Private functions - cross check

        /// <summary>
        /// Recomputes every overview count from the shared list and reloads the cross-check tile.
        /// It must run after any change to the list, as the tiles hold no state of their own.
        /// </summary>
        private void RefreshUI()
        {
            // Warns when any sent birth has had no passport within 28 days: sent 29 days ago gives
            // DateSent + 28 = yesterday, which is before today, so the tile turns orange with
            // white text.
            bool isWarning = applications.Any(item => item.ApplicationType == SmApplicationType.Birth && item.ApplicationStatus == SmStatusType.Sent && item.DateSent.AddDays(28) < DateTime.Today);
            pnlBirthPassport.BackColourNonZero = isWarning ? Color.FromArgb(255, 126, 0) : Color.FromArgb(255, 181, 181);
            pnlBirthPassport.ForeColourNonZero = isWarning ? Color.White : Color.Black;

            // A NotSent birth is late once its date of birth is before today minus 27 days: born
            // 28 days ago counts as late, born 27 days ago does not. Every Birth application must
            // be an AnimalBase or this cast throws.
            pnlBirthLate.Qty = applications.Count(item => item.ApplicationType == SmApplicationType.Birth && item.ApplicationStatus == SmStatusType.NotSent && ((AnimalBase)item).DateOfBirth < DateTime.Today.AddDays(-27));
            // Unsent excludes late ones so the two tiles do not overlap: 10 NotSent births with 3
            // late gives 7 here.
            pnlBirthUnsent.Qty = applications.Count(item => item.ApplicationType == SmApplicationType.Birth && item.ApplicationStatus == SmStatusType.NotSent) - pnlBirthLate.Qty;
            pnlBirthPassport.Qty = applications.Count(item => item.ApplicationType == SmApplicationType.Birth && item.ApplicationStatus == SmStatusType.Sent);

            pnlBirthDiedUnsent.Qty = applications.Count(item => item.ApplicationType == SmApplicationType.NotifyDeath && item.ApplicationStatus == SmStatusType.NotSent);

            pnlMovementUnsent.Qty = applications.Count(item => item.ApplicationType == SmApplicationType.Movement && item.ApplicationStatus == SmStatusType.NotSent);
            pnlWithinBusinessUnsent.Qty = applications.Count(item => item.ApplicationType == SmApplicationType.WithinBusiness && item.ApplicationStatus == SmStatusType.NotSent);

            // Both trade subtypes feed one tile, matching the Trade tab and SendTrade.
            pnlTradeMovement.Qty = applications.Count(item => (item.ApplicationType == SmApplicationType.TradeRequest || item.ApplicationType == SmApplicationType.TradeGathering) && item.ApplicationStatus == SmStatusType.NotSent);

            pnlDeathUnsent.Qty = applications.Count(item => item.ApplicationType == SmApplicationType.Death && item.ApplicationStatus == SmStatusType.NotSent);
            pnlDeathPassport.Qty = applications.Count(item => item.ApplicationType == SmApplicationType.Death && item.ApplicationStatus == SmStatusType.Sent);

            pnlLastCrossCheck.Reload();
        }

        /// <summary>
        /// Raised by a panel's UpdateViewsNeeded, so a change in one grid is reflected in all
        /// panels built so far.
        /// </summary>
        private void UpdateAllViews()
        {
            foreach (SmBasePanel panel in panels.Values)
            {
                panel.UpdateView();
            }
        }

        #endregion


        #region Private functions - general

        /// <summary>
        /// Saves the grid layout of each panel that was built; tabs never opened have no panel and
        /// nothing to save.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);

            foreach (SmBasePanel panel in panels.Values)
            {
                panel.SaveLayout();
            }
        }


        #endregion


        #region Private functions - send

        /// <summary>
        /// Dispatches on the first item's type only, so a panel must pass a list of one application
        /// type (or only trade subtypes); an empty list does nothing.
        /// </summary>
        private void Send(List<ISmApplication> apps)
        {
            if (!apps.Any())
            {
                return;
            }
            
            switch (apps.First().ApplicationType)
            {
                case SmApplicationType.Birth:
                    SendBirth(apps);
                    break;

                case SmApplicationType.NotifyDeath:
                    SendBirthDied(apps);
                    break;

                case SmApplicationType.Movement:
                    SendMovement(apps);
                    break;

                case SmApplicationType.WithinBusiness:
                    SendWithinBusiness(apps);
                    break;

                case SmApplicationType.Death:
                    SendDeath(apps);
                    break;

                case SmApplicationType.TradeRequest:
                case SmApplicationType.TradeGathering:
                    SendTrade(apps);
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Each Send method follows the same steps: refuse in read-only mode or for an empty list,
        /// show frmSend modally with a type-specific messenger, append the messenger's Replacements
        /// to the shared list, then recount, refresh the type's panel and raise
        /// OnNotificationChange.
        /// </summary>
        private void SendBirth(List<ISmApplication> apps)
        {
            if (Authentication.IsReadOnly())
            {
                return;
            }

            if (!apps.Any())
            {
                return;
            }

            SmMessenger messenger = new SmBirth(apps);

            using (frmSend frm = new frmSend(messenger))
            {
                frm.ShowDialog();
                // Replacements are read after the dialog closes but before it is disposed, and are
                // appended so the new items appear in the counts and grids without reloading.
                foreach (ISmApplication item in messenger.Replacements)
                {
                    applications.Add(item);
                }
            }

            RefreshUI();
            RefreshPanel(SmApplicationType.Birth);

            OnNotificationChange();
        }

        private void SendBirthDied(List<ISmApplication> apps)
        {
            if (Authentication.IsReadOnly())
            {
                return;
            }

            if (!apps.Any())
            {
                return;
            }

            SmMessenger messenger = new SmBirthDied(apps);

            using (frmSend frm = new frmSend(messenger))
            {
                frm.ShowDialog();
                foreach (ISmApplication item in messenger.Replacements)
                {
                    applications.Add(item);
                }
            }

            RefreshUI();
            RefreshPanel(SmApplicationType.NotifyDeath);

            OnNotificationChange();
        }

        private void SendMovement(List<ISmApplication> apps)
        {
            if (Authentication.IsReadOnly())
            {
                return;
            }

            if (!apps.Any())
            {
                return;
            }

            SmMessenger messenger = new SmMovement(apps);

            using (frmSend frm = new frmSend(messenger))
            {
                frm.ShowDialog();
                foreach (ISmApplication item in messenger.Replacements)
                {
                    applications.Add(item);
                }
            }

            RefreshUI();
            RefreshPanel(SmApplicationType.Movement);

            OnNotificationChange();
        }

        private void SendWithinBusiness(List<ISmApplication> apps)
        {
            if (Authentication.IsReadOnly())
            {
                return;
            }

            if (!apps.Any())
            {
                return;
            }

            SmMessenger messenger = new SmWithinBusiness(apps);

            using (frmSend frm = new frmSend(messenger))
            {
                frm.ShowDialog();
                foreach (ISmApplication item in messenger.Replacements)
                {
                    applications.Add(item);
                }
            }

            RefreshUI();
            RefreshPanel(SmApplicationType.WithinBusiness);

            OnNotificationChange();
        }

        private void SendDeath(List<ISmApplication> apps)
        {
            if (Authentication.IsReadOnly())
            {
                return;
            }

            if (!apps.Any())
            {
                return;
            }

            SmMessenger messenger = new SmDeath(apps);

            using (frmSend frm = new frmSend(messenger))
            {
                frm.ShowDialog();
                foreach (ISmApplication item in messenger.Replacements)
                {
                    applications.Add(item);
                }
            }

            RefreshUI();
            RefreshPanel(SmApplicationType.Death);

            OnNotificationChange();
        }

        private void SendTrade(List<ISmApplication> apps)
        {
            if (Authentication.IsReadOnly())
            {
                return;
            }

            if (!apps.Any())
            {
                return;
            }

            SmTradeMovement messenger = new SmTradeMovement(apps);

            using (frmSend frm = new frmSend(messenger))
            {
                frm.ShowDialog();
                foreach (ISmApplication item in messenger.Replacements)
                {
                    applications.Add(item);
                }
            }

            RefreshUI();
            // The trade panel is registered under TradeRequest, so this key refreshes it for both
            // trade subtypes.
            RefreshPanel(SmApplicationType.TradeRequest);

            OnNotificationChange();
        }

        /// <summary>
        /// The cross-check runs only if the holding dialog returns OK, and its chosen holding is
        /// passed to the cross-check dialog; the overview is recounted only on that path.
        /// </summary>
        private void CrossCheck()
        {
            if (Authentication.IsReadOnly())
            {
                return;
            }

            using (frmSmOnHolding frmOnHolding = new frmSmOnHolding())
            {
                if (frmOnHolding.ShowDialog() == DialogResult.OK)
                {
                    using (frmSmCrossCheck frm = new frmSmCrossCheck(frmOnHolding.OnHolding))
                    {
                        frm.ShowDialog();
                    }

                    RefreshUI();
                }
            }
        }

        /// <summary>
        /// Does nothing for a tab not yet opened. FireInitializeRow runs before UpdateView so rows
        /// are reinitialised from changed statuses before the view is refreshed.
        /// </summary>
        private void RefreshPanel(int applicationType)
        {
            if (panels.TryGetValue(applicationType, out SmBasePanel result))
            {
                result.FireInitializeRow();
                result.UpdateView();
            }
        }

        #endregion


        #region Events

        private void btnCredentials_Click(object sender, EventArgs e)
        {
            using (frmEditCredentials frm = new frmEditCredentials())
            {
                frm.ShowDialog();
            }

            // Re-evaluated after editing, so entering a username hides the prompt and clearing it
            // shows it again.
            pnlCredentials.Visible = ScotEidCredentialFactory.Load().Username.Empty();

            // Within the overview's Top-docked panels, the control at the back is docked first, so
            // this keeps the prompt at the top of the stack.
            pnlCredentials.SendToBack();
        }

        private void btnHistory_Click(object sender, EventArgs e)
        {
            using (frmSmReceipt frm = new frmSmReceipt())
            {
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// New trades are appended only on OK; every built panel is then refreshed because they all
        /// hold the shared list.
        /// </summary>
        private void btnAddTrade_Click(object sender, EventArgs e)
        {
            using (frmAddTrade frm = new frmAddTrade())
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    if (frm.ScotMoveTrades.Any())
                    {
                        applications.AddRange(frm.ScotMoveTrades);
                    }

                    foreach (SmBasePanel panel in panels.Values)
                    {
                        panel.UpdateView();
                    }

                    RefreshUI();
                }
            }
        }

        private void btnTradePartner_Click(object sender, EventArgs e)
        {
            using (frmSmTradePartner frm = new frmSmTradePartner())
            {
                frm.ShowDialog();
            }
        }

        private void lblTestModeClose_Click(object sender, EventArgs e)
        {
            pnlTestMode.Visible = false;
        }

        /// <summary>
        /// Builds a tab's panel once: a page that already has controls, including the
        /// designer-filled Overview, returns early, so panels.Add never sees a duplicate key.
        /// </summary>
        private void tbcTabs_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {

            if (e.Tab.TabPage.Controls.Count > 0)
            {
                return;
            }

            // Layout is suspended while the panel is created and docked, then resumed with a
            // forced layout pass.
            e.Tab.TabPage.SuspendLayout();

            SmBasePanel panel;

            switch (e.Tab.Key)
            {

                case "Birth":
                    panels.Add(SmApplicationType.Birth, panel = new SmBirthPanel(applications));
                    break;


                case "BirthDied":
                    panels.Add(SmApplicationType.NotifyDeath, panel = new SmBirthDiedPanel(applications));
                    break;


                case "Movement":
                    panels.Add(SmApplicationType.Movement, panel = new SmMovementPanel(applications));
                    break;


                case "WithinBusiness":
                    panels.Add(SmApplicationType.WithinBusiness, panel = new SmWithinBusinessPanel(applications));
                    break;
                

                case "Death":
                    panels.Add(SmApplicationType.Death, panel = new SmDeathPanel(applications));
                    break;

                case "Trade":
                    panels.Add(SmApplicationType.TradeRequest, panel = new SmTradePanel(applications));
                    break;

                default:
                    // An unknown tab key gets an empty base panel that is not registered in
                    // panels, so ActivePanel, RefreshPanel and layout saving never reach it.
                    panel = new SmBasePanel();
                    break;
            }

            panel.Dock = DockStyle.Fill;
            // The new panel's events are routed to the form's own methods, so a send or count
            // change inside a grid updates the overview and the other grids exactly as the
            // overview buttons do.
            panel.NotificationChange += (o, args) => OnNotificationChange();
            panel.ApplicationCountChanged += (o, args) => RefreshUI();
            panel.UpdateViewsNeeded += (o, args) => UpdateAllViews();
            panel.SendApplications += (o, args) => Send(args.Applications);

            panel.Navigate += (o, args) => Navigate(args);

            e.Tab.TabPage.Controls.Add(panel);

            e.Tab.TabPage.ResumeLayout(true);
        }


        #endregion

        #region Overview Click Events

        /// <summary>
        /// Sends only births that are not late: date of birth on or after today minus 27 days, the
        /// complement of the late-tile count.
        /// </summary>
        private void btnSendPassports_Click(object sender, EventArgs e)
        {
            SendBirth(applications.Where(item => item.ApplicationType == SmApplicationType.Birth && item.ApplicationStatus == SmStatusType.NotSent && ((AnimalBase)item).DateOfBirth >= DateTime.Today.AddDays(-27)).ToList());
        }

        private void btnSentBirthDied_Click(object sender, EventArgs e)
        {
            SendBirthDied(applications.Where(item => item.ApplicationType == SmApplicationType.NotifyDeath && item.ApplicationStatus == SmStatusType.NotSent).ToList());
        }

        private void btnSendMovements_Click(object sender, EventArgs e)
        {
            SendMovement(applications.Where(item => item.ApplicationType == SmApplicationType.Movement && item.ApplicationStatus == SmStatusType.NotSent).ToList());
        }

        private void btnSendWithinBusiness_Click(object sender, EventArgs e)
        {
            SendWithinBusiness(applications.Where(item => item.ApplicationType == SmApplicationType.WithinBusiness && item.ApplicationStatus == SmStatusType.NotSent).ToList());
        }

        private void btnSendTradeMovement_Click(object sender, EventArgs e)
        {
            // IsTrade is used here where RefreshUI tests the two trade types directly; the
            // selected items feed SendTrade.
            SendTrade(applications.Where(item => SmApplicationType.IsTrade(item.ApplicationType) && item.ApplicationStatus == SmStatusType.NotSent).ToList());
        }

        private void btnSendDeaths_Click(object sender, EventArgs e)
        {
            SendDeath(applications.Where(item => item.ApplicationType == SmApplicationType.Death && item.ApplicationStatus == SmStatusType.NotSent).ToList());
        }

        /// <summary>
        /// Prints death passports for sent deaths; OfType keeps only SmApplication items so their
        /// Movement can be taken for the letter. Counts, panel and notification are refreshed, and
        /// the letter created, only when the print dialog returns OK.
        /// </summary>
        private void pnlDeathPassport_SendClick(object sender, EventArgs e)
        {
            List<SmApplication> apps = applications.Where(item => item.ApplicationType == SmApplicationType.Death && item.ApplicationStatus == SmStatusType.Sent).OfType<SmApplication>().ToList();

            using (frmPrintDeath frm = new frmPrintDeath(apps))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    OnNotificationChange();

                    RefreshUI();
                    RefreshPanel(SmApplicationType.Death);
                    
                    Reports.Create.DeathNotificationLetter(apps.Select(item => item.Movement).ToList(), 9002);
                }
            }
        }

        /// <summary>
        /// Each tile's Tag is used as the tab key to select, so a Tag must equal one of the tab
        /// keys or the indexer lookup finds no tab.
        /// </summary>
        private void QtyPanel_MouseClick(object sender, MouseEventArgs e)
        {
            tbcTabs.SelectedTab = tbcTabs.Tabs[(string)((SmQtyPanel)sender).Tag];
        }

        private void pnlLastCrossCheck_MouseClick(object sender, MouseEventArgs e)
        {
            CrossCheck();
        }


        #endregion

    }
}
