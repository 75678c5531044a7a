/*
 * Shows CTS passport applications, movement notifications and death notifications in three grid
 * tabs, plus a pending tab, and applies bulk actions to the rows the user has selected. Each
 * action reads tbcTabs.SelectedTab.Key to choose a grid and casts every selected row's ListObject
 * to CtsApplication. It then changes Status or IWarn and saves each row with Update. After a
 * change the form calls OnNotificationChange and then RefreshApplications, so both calls must come
 * after the Update loop. The ctsApplications list is state shared by the actions: EditAnimal
 * replaces entries in it and the Remove methods take entries out of it.
 */
#region Directives

using RalveLia.Cattle.AnimalItems;
using RalveLia.Cattle.Herd.So;
using RalveLia.Cattle.MaintainEvents;
using RalveLia.Cattle.Movements;
using RalveLia.Cattle.Reports;
using RalveLia.Common.Models.Cattle;
using RalveLia.Data;
using RalveLia.Data.Cattle;
using RalveLia.Data.CyvirenConnectedServices;
using RalveLia.Data.WebServices;
using RalveLia.Data.WebServices.Cts;
using Infragistics.Documents.Excel;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Apps;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Forms;
using ValraLin.Grid;
using ValraLin.Hardware;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

#endregion

namespace RalveLia.Cattle.Cts
{
    public partial class frmCtws : SubForm, IAnimalListing
    {
        /// <summary>
        /// Arguments the form was opened with, kept as given by the constructor and visible to
        /// subclasses.
        /// </summary>
        protected FormLoadArgs loadArgs;

        /// <summary>
        /// In-memory list of applications for all three application tabs. EditAnimal swaps entries
        /// by index and the Remove methods delete entries, so code that reads it must allow for
        /// both changes.
        /// </summary>
        private List<CtsApplication> ctsApplications;
        /// <summary>
        /// Pending items, held separately from ctsApplications because they use the CtsPending type
        /// rather than CtsApplication.
        /// </summary>
        private List<CtsPending> ctsPendings;

        /// <summary>
        /// Views of CtsApplication items for the passport, movement and death tabs. The actions
        /// below cast grid rows back to CtsApplication, so these grids must only ever hold that
        /// type.
        /// </summary>
        private BindingListView<CtsApplication>
            viewPassports,
            viewMovements,
            viewDeaths;

        /// <summary>
        /// View of CtsPending items for the pending tab; none of the actions in this file cast its
        /// rows.
        /// </summary>
        private BindingListView<CtsPending> viewPendings;

        /// <summary>
        /// Appearance objects, one per row colour, held as fields so a single instance of each
        /// colour can be reused.
        /// </summary>
        private Infragistics.Win.Appearance
            redRow,
            pinkRow,
            lemonRow,
            yellowRow,
            greenRow,
            orangeRow;

        /// <summary>
        /// Designer-owned container for the form's components.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The fields from here down are designer-created controls. The three grid tabs are told
        /// apart by the tab keys "CtsPassports", "CtsMovements" and "CtsDeaths", not by these field
        /// names.
        /// </summary>
        protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel mainheader;
        protected Infragistics.Win.UltraWinTabControl.UltraTabControl tbcTabs;
        protected Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabOverview;
        private Infragistics.Win.Misc.UltraPanel pnlBcmsPassports;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picBcmsPassports;
        protected Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabBcmsPassports;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private ValraLin.Controls.Buttons.ImageButton btnSendAllPassports;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        protected Infragistics.Win.Misc.UltraLabel lblHeader;
        private Infragistics.Win.Misc.UltraPanel pnlBcmsDeaths;
        protected Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel17;
        private Infragistics.Win.Misc.UltraPanel pnlBcmsMovements;
        protected Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private Infragistics.Win.Misc.UltraPanel pnlBcmsPassportsLogo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel20;
        private Infragistics.Win.Misc.UltraPanel pnlBcmsDeathsLogo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel24;
        private Infragistics.Win.Misc.UltraPanel pnlBcmsMovementsLogo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel31;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picBcmsDeaths;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picBcmsMovements;
        private Infragistics.Win.Misc.UltraLabel ultraLabel27;
        private Infragistics.Win.Misc.UltraLabel ultraLabel16;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private RalveLia.Common.Controls.ColourPanels.QtyPanel pnlBcmsPassportUnsent;
        private RalveLia.Common.Controls.ColourPanels.QtyPanel pnlBcmsPassportDeadline;
        private RalveLia.Common.Controls.ColourPanels.QtyPanel pnlBcmsPassportUnreceived;
        private RalveLia.Common.Controls.ColourPanels.QtyPanel pnlBcmsPassportWaiting;
        private RalveLia.Common.Controls.ColourPanels.QtyPanel pnlBcmsDeathsWaiting;
        private RalveLia.Common.Controls.ColourPanels.QtyPanel pnlBcmsDeathsUnsent;
        private RalveLia.Common.Controls.ColourPanels.QtyPanel pnlBcmsMovementWaiting;
        private RalveLia.Common.Controls.ColourPanels.QtyPanel pnlBcmsMovementUnsent;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private ValraLin.Drawing.Arrows.Right arwBcmsPassports;
        private Infragistics.Win.Misc.UltraPanel ultraPanel3;
        private ValraLin.Drawing.Arrows.Right arwBcmsDeaths;
        private ValraLin.Controls.Buttons.ImageButton btnSendAllDeaths;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private ValraLin.Drawing.Arrows.Right arwBcmsMovements;
        private ValraLin.Controls.Buttons.ImageButton btnSendAllMovements;
        protected Infragistics.Win.UltraWinToolTip.UltraToolTipManager ToolTipController;
        protected ValraLin.Grid.CyvirenGrid gridPassports;
        protected ValraLin.Filter.Strip ftrBcmsPassports;
        protected ValraLin.Grid.CyvirenGrid gridMovements;
        protected ValraLin.Filter.Strip ftrBcmsMovements;
        protected ValraLin.Grid.CyvirenGrid gridDeaths;
        protected ValraLin.Filter.Strip ftrBcmsDeaths;
        private Infragistics.Win.Misc.UltraPanel pnlBcmsCrossCheck;
        private Infragistics.Win.Misc.UltraPanel ultraPanel5;
        private ValraLin.Drawing.Arrows.Right arwBcmsCrossCheck;
        private ValraLin.Controls.Buttons.ImageButton btnRunCrossCheck;
        private Infragistics.Win.Misc.UltraPanel ultraPanel6;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picBcmsCrossCheck;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        protected Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ToolbarsManager;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Bottom;
        private RalveLia.Common.Controls.ColourPanels.NotePanel pnlBcmsCrossCheckLast;
        private Infragistics.Win.Misc.UltraPanel pnlCtsPassportToolbar;
        private ValraLin.Controls.Buttons.ImageButton btnSendPassports;
        private Infragistics.Win.Misc.UltraPanel ultraPanel7;
        private ValraLin.Controls.Buttons.ImageButton btnSendMovements;
        private Infragistics.Win.Misc.UltraPanel ultraPanel8;
        private ValraLin.Controls.Buttons.ImageButton btnSendDeaths;
        private RalveLia.Common.Controls.ColourPanels.QtyPanel pnlBcmsDeathPassport;
        private Infragistics.Win.Misc.UltraPanel pnlBcmsMaintenance;
        protected Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel1;
        private Infragistics.Win.Misc.UltraPanel pnlPassportLate;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblPassportsLate;
        protected Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private ValraLin.Controls.Buttons.ImageButton btnCtsPassportReceived;
        private ValraLin.Controls.Buttons.ImageButton btnHistory;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        protected ValraLin.Grid.CyvirenGrid gridPending;
        protected ValraLin.Filter.Strip ftrPending;
        private Infragistics.Win.Misc.UltraPanel ultraPanel4;
        private ValraLin.Controls.Buttons.ImageButton btnSendPending;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.Misc.UltraPanel pnlContent;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private Infragistics.Win.Misc.UltraPanel pnlLeft;
        private Infragistics.Win.Misc.UltraPanel pnlWelcome;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picReceiptExample;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel4;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel18;
        private Infragistics.Win.Misc.UltraLabel ultraLabel19;
        private ValraLin.Controls.Buttons.LegendButton btnPassportLegend;
        private ValraLin.Controls.Buttons.LegendButton btnMovementLegend;
        private ValraLin.Controls.Buttons.LegendButton btnDeathLegend;


        /// <summary>
        /// InitializeComponent runs first so the controls exist before any other setup. The load
        /// arguments are stored only after that.
        /// </summary>
        public frmCtws(FormLoadArgs loadArgs)
        {
            InitializeComponent();

            this.loadArgs = loadArgs;
        }

        /// <summary>
        /// Tells the host form that printing is available for this view, with no condition.
        /// </summary>
        public override bool AllowPrint
        {
            get { return true; }
        }

        /// <summary>
        /// Excel export is always offered for this view.
        /// </summary>
        public override bool AllowExcelExport
        {
            get { return true; }
        }

        /// <summary>
        /// Select-all is always offered, which can make the bulk actions below apply to every row
        /// in the active grid.
        /// </summary>
        public override bool AllowSelectAll
        {
            get { return true; }
        }

        /// <summary>
        /// The user may always change the grid layout.
        /// </summary>
        public override bool AllowChangeLayout
        {
            get { return true; }
        }

        /// <summary>
        /// Opens the animal editor for the one selected application. It does nothing when the tab
        /// is not a known key or when zero rows or two or more rows are selected.
        /// </summary>
        private void EditAnimal()
        {
            CyvirenGrid grid;

            switch (tbcTabs.SelectedTab.Key)
            {
                case "CtsPassports":
                    grid = gridPassports;
                    break;

                case "CtsMovements":
                    grid = gridMovements;
                    break;

                case "CtsDeaths":
                    grid = gridDeaths;
                    break;

                default: return;
            }

            // Requires exactly one selection, because only a single application can be edited and
            // reloaded.
            if (grid.Selected.Rows.Count != 1) return;

            var application = (CtsApplication)grid.Selected.Rows[0].ListObject;

            using (var frm = new frmEditAnimal(application.Animal, 0, true))
            {
                // Abort means the editor asked to move to another screen. The method navigates
                // there and returns without reloading, so the list and grid keep their old data.
                if (frm.ShowDialog() == DialogResult.Abort)
                {
                    this.Navigate(frm.LoadOnExit); return;
                }


                // Replaces the list entry with a fresh copy loaded by CtsId. IndexOf finds the old
                // object, so the selected row's object must still be in ctsApplications; if it is
                // not, IndexOf gives -1 and the indexer throws.
                this.ctsApplications[this.ctsApplications.IndexOf(application)] = CtsApplicationFactory.Load(application.CtsId);
                this.UpdateView();

                // The reload makes a new object, so the row is selected again by matching CtsId
                // rather than by object reference.
                grid.SelectRow(row => ((CtsApplication)row.ListObject).CtsId == application.CtsId);
            }    
        }

        /// <summary>
        /// Gathers the selected applications from the active tab and passes them to Send with a
        /// null second argument. An empty selection is passed on as an empty list.
        /// </summary>
        private void SendSelected()
        {
            CyvirenGrid grid;
            List<CtsApplication> applications;

            switch (tbcTabs.SelectedTab.Key)
            {
                case "CtsPassports":
                    grid = gridPassports;
                    break;

                case "CtsMovements":
                    grid = gridMovements;
                    break;

                case "CtsDeaths":
                    grid = gridDeaths;
                    break;

                default: return;
            }

            // OfType walks the grid's selected rows and ToList fixes them into a list before Send
            // runs.
            applications = grid.Selected.Rows.OfType<UltraGridRow>().Select(row => (CtsApplication)row.ListObject).ToList();

            // Each of the three branches makes the same call. The unknown-tab case has already
            // returned in the switch above, so this switch always calls Send once.
            switch (tbcTabs.SelectedTab.Key)
            {
                case "CtsPassports":
                    this.Send(applications, null);
                    break;

                case "CtsMovements":
                    this.Send(applications, null);
                    break;

                case "CtsDeaths":
                    this.Send(applications, null);
                    break;
            }
        }

        

        /// <summary>
        /// Passes the selected applications and the chosen method to frmCtwsMarkSent, which does
        /// the marking. The grid is refreshed only when that dialog returns OK; Cancel leaves
        /// everything unchanged.
        /// </summary>
        private void MarkSent(int method)
        {
            CyvirenGrid grid;

            switch (tbcTabs.SelectedTab.Key)
            {
                case "CtsPassports":
                    grid = gridPassports;
                    break;

                case "CtsMovements":
                    grid = gridMovements;
                    break;

                case "CtsDeaths":
                    grid = gridDeaths;
                    break;

                default: return;
            }

            using (var frm = new frmCtwsMarkSent(grid.Selected.Rows.OfType<UltraGridRow>()
                .Select(item => ((CtsApplication)item.ListObject)).ToList(), method))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // Reloads the bound rows so the grid shows the values the dialog wrote, before
                    // the notification and list refresh.
                    grid.Rows.Refresh(RefreshRow.ReloadData);
                    this.OnNotificationChange();

                    this.RefreshApplications();
                }
            }
        }

        /// <summary>
        /// Marks the selected passport applications as received by setting Status to 500. It only
        /// works on the passports tab and returns at once on any other tab.
        /// </summary>
        private void ReceivedHardCopy()
        {
            CyvirenGrid grid;

            switch (tbcTabs.SelectedTab.Key)
            {
                case "CtsPassports":
                    grid = gridPassports;
                    break;

                default: return;
            }

            var animals = new List<string>();
            var applications = grid.Selected.Rows.OfType<UltraGridRow>()
                .Select(item => ((CtsApplication)item.ListObject)).ToList();

            // Status 0 is the state the prompt calls not sent to CTS. For example, with 5 rows
            // selected and 2 of them at 0, the prompt reads "mark the 5 passports" and "includes 2
            // applications". Any answer other than Yes stops the method before anything is
            // changed.
            if (applications.Any(item => item.Status == 0))
            {
                if (CyvirenMessageDialog.Show("Passport Received", string.Format("Are you sure you want to mark the {0} passports as received?\n\nNote: This includes {1} applications that have not been sent to CTS", applications.Count, applications.Count(item => item.Status == 0)), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes) return;
            }

            // Each application is saved one at a time, so a failing Update leaves earlier rows
            // already saved.
            foreach (var application in applications)
            {
                application.Status = 500;
                application.Update();

                // Animals not on farm (OnFarm other than 1) are still marked as received. Their
                // eartags are only collected for the warning shown after the loop.
                if (application.Animal.OnFarm != 1) animals.Add(application.Eartag);
            }

            grid.Rows.Refresh(RefreshRow.ReloadData);

            // Lists each off-farm eartag on its own line with a bullet. No warning appears when
            // every animal is on farm.
            if (animals.Any()) CyvirenMessageDialog.Show("Passport Received", "The animals below are not currently on farm" + System.Environment.NewLine + " • " + string.Join(System.Environment.NewLine + " • ", animals), MessageBoxButtons.OK, MessageBoxIcon.Warning);

            this.OnNotificationChange();
            this.RefreshApplications();
        }

        /// <summary>
        /// The death-tab version of ReceivedHardCopy: it sets Status 500 on the selected death
        /// notifications after the same prompt for rows still at status 0. It does no on-farm
        /// check.
        /// </summary>
        private void PassportReturned()
        {
            CyvirenGrid grid;

            switch (tbcTabs.SelectedTab.Key)
            {
                case "CtsDeaths":
                    grid = gridDeaths;
                    break;

                default: return;
            }

            var applications = grid.Selected.Rows.OfType<UltraGridRow>()
                .Select(item => ((CtsApplication) item.ListObject)).ToList();

            // The confirmation appears only when the selection holds at least one status-0
            // application; otherwise the update goes ahead without asking.
            if (applications.Any(item => item.Status == 0))
            {
                if (CyvirenMessageDialog.Show("Passport Returned", string.Format("Are you sure you want to mark the {0} passports as returned?\n\nNote: This includes {1} applications that have not been sent to CTS", applications.Count, applications.Count(item => item.Status == 0)), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes) return;
            }

            foreach (var application in applications)
            {
                application.Status = 500;
                application.Update();
            }

            grid.Rows.Refresh(RefreshRow.ReloadData);

            this.OnNotificationChange();
            this.RefreshApplications();
        }

        /// <summary>
        /// Sends a removal to the handler for the active tab; on any other tab it does nothing.
        /// </summary>
        private void RemoveApplication()
        {
            switch (tbcTabs.SelectedTab.Key)
            {
                case "CtsPassports":
                    RemoveBirth();
                    break;

                case "CtsMovements":
                    RemoveMovement();
                    break;

                case "CtsDeaths":
                    RemoveDeath();
                    break;
            }

        }

        /// <summary>
        /// Sets every selected application back to Status 0, with no confirmation. Later received
        /// or returned actions will then count these rows as not sent.
        /// </summary>
        private void ResetApplication()
        {
            CyvirenGrid grid;

            switch (tbcTabs.SelectedTab.Key)
            {
                case "CtsPassports":
                    grid = gridPassports;
                    break;

                case "CtsMovements":
                    grid = gridMovements;
                    break;

                case "CtsDeaths":
                    grid = gridDeaths;
                    break;

                default:
                    return;
            }

            // Each row is refreshed right after its own Update, rather than reloading the whole
            // grid once as MarkSent does.
            foreach (UltraGridRow row in grid.Selected.Rows)
            {
                var application = (CtsApplication)row.ListObject;

                application.Status = 0;
                application.Update();
                row.Refresh(RefreshRow.ReloadData);
            }

            this.OnNotificationChange();
            this.RefreshApplications();
        }

        /// <summary>
        /// Sets IWarn on the selected applications and saves them. It does not send anything, which
        /// is why the message after it reminds the user to submit the applications.
        /// </summary>
        private void IgnoreWarnings()
        {
            CyvirenGrid grid;

            switch (tbcTabs.SelectedTab.Key)
            {
                case "CtsPassports":
                    grid = gridPassports;
                    break;

                case "CtsMovements":
                    grid = gridMovements;
                    break;

                case "CtsDeaths":
                    grid = gridDeaths;
                    break;

                default:
                    return;
            }

            foreach (UltraGridRow item in grid.Selected.Rows)
            {
                var application = (CtsApplication)item.ListObject;

                application.IWarn = true;
                application.Update();
            }

            // The notification and list refresh run before the message so the screen already shows
            // the change when the dialog opens.
            this.OnNotificationChange();
            this.RefreshApplications();

            CyvirenMessageDialog.Show("Ignore Warnings", "The selected applications have been marked to ignore warnings"
                + System.Environment.NewLine + "IMPORTANT: This has not submitted the applications to CTS," +
                " you will still need to submit the application", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Removes the selected passport applications by setting Status 602 and dropping them from
        /// ctsApplications. An empty selection returns before the user is asked.
        /// </summary>
        private void RemoveBirth()
        {
            if (gridPassports.Selected.Rows.Count == 0) return;

            if (CyvirenMessageDialog.Show("Remove Application", "Are you sure you want to remove the selected passport applications?", MessageBoxButtons.YesNo,
                MessageBoxIcon.Question) != DialogResult.Yes) return;

            // ToList copies the selection before the loop, so taking entries out of
            // ctsApplications inside the loop cannot change which rows are handled.
            foreach (var application in gridPassports.Selected.Rows.OfType<UltraGridRow>()
                .Select(item => item.ListObject as CtsApplication).ToList())
            {
                application.Status = 602;
                application.Update();

                // Removal from the list only happens after the status is saved. The birth events
                // themselves are not touched, as the closing message states.
                this.ctsApplications.Remove(application);
            }

            this.OnNotificationChange();
            this.RefreshApplications();
            // The message uses <br/> where the other messages use Environment.NewLine. This relies
            // on CyvirenMessageDialog reading markup.
            CyvirenMessageDialog.Show("Remove Application", "The selected passport applications have been removed<br/><br/>Note: The birth events have not been removed", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Same steps as RemoveBirth but for the movements grid: status 602, saved, then taken out
        /// of ctsApplications.
        /// </summary>
        private void RemoveMovement()
        {
            if (gridMovements.Selected.Rows.Count == 0) return;

            if (CyvirenMessageDialog.Show("Remove Application", "Are you sure you want to remove the selected movement notifications?", MessageBoxButtons.YesNo,
                MessageBoxIcon.Question) != DialogResult.Yes) return;

            // The selection is copied to a list first, for the same reason as in RemoveBirth.
            foreach (var application in gridMovements.Selected.Rows.OfType<UltraGridRow>()
                .Select(item => item.ListObject as CtsApplication).ToList())
            {
                application.Status = 602;
                application.Update();

                this.ctsApplications.Remove(application);
            }

            // Runs once after the whole loop, so a selection of any size leads to one notification
            // and one refresh.
            this.OnNotificationChange();
            this.RefreshApplications();
            CyvirenMessageDialog.Show("Remove Application", "The selected movement notifications have been removed<br/><br/>Note: The movement events have not been removed", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Same steps as RemoveBirth but for the deaths grid. The death events stay in place; only
        /// the notifications are marked 602 and removed from the list.
        /// </summary>
        private void RemoveDeath()
        {
            if (gridDeaths.Selected.Rows.Count == 0) return;

            if (CyvirenMessageDialog.Show("Remove Application", "Are you sure you want to remove the selected death notifications?", MessageBoxButtons.YesNo,
                MessageBoxIcon.Question) != DialogResult.Yes) return;

            // The selection is copied to a list before any entry leaves ctsApplications.
            foreach (var application in gridDeaths.Selected.Rows.OfType<UltraGridRow>()
                .Select(item => item.ListObject as CtsApplication).ToList())
            {
                application.Status = 602;
                application.Update();

                this.ctsApplications.Remove(application);
            }

            // Notification and refresh come before the closing message, as in the other two remove
            // methods.
            this.OnNotificationChange();
            this.RefreshApplications();
            CyvirenMessageDialog.Show("Remove Application", "The selected death notifications have been removed<br/><br/>Note: The death events have not been removed", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
