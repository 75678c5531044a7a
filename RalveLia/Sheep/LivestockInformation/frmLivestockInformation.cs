/*
 * Shows the form's livestock movement applications as a summary of counts per movement type and as
 * a filtered grid, and lets the user send, cancel or undo them. The constructor loads the active
 * applications once into `applications` and wraps them in `viewApplications`, which the grid binds
 * to. Every action that can change statuses (send, cancel, undo) finishes by calling `LoadSummary`
 * and `UpdateView`, so the counts and the grid are both rebuilt from that shared list. The tab
 * control switches between the summary panel and the grid. For the grid it sets a fixed filter per
 * movement type.
 */
using RalveLia.Data.Sheep.Enums;
using RalveLia.Data.WebServices.LivestockInformation.Sheep;
using RalveLia.Data.WebServices.LivestockInformation.Sheep.Enums;
using RalveLia.Sheep.LivestockInformation.MovementReviews;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using ValraLin;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Data.EntityList;
using ValraLin.Filter;
using ValraLin.Forms;
using ValraLin.Grid;
using ValraLin.Grid.Layout;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace RalveLia.Sheep.LivestockInformation
{
    public partial class frmLivestockInformation : SubForm
    {
        /// <summary>
        /// Source list for both the summary counts and the grid view. The objects are changed in
        /// place and the list is never reloaded after construction.
        /// </summary>
        private readonly List<LiApplication> applications;
        /// <summary>
        /// Filterable view over `applications` that is bound to the grid. Its `Filter` is driven by
        /// the filter strip.
        /// </summary>
        private readonly BindingListView<LiApplication> viewApplications;
        /// <summary>
        /// Created lazily on the first hover over the legend button, then reused.
        /// </summary>
        private ApplicationLegend applicationLegend;
        protected FormLoadArgs loadArgs;

        public frmLivestockInformation(FormLoadArgs loadArgs)
        {
            InitializeComponent();

            this.loadArgs = loadArgs;

            // Key for saving the grid layout, built from the runtime type name. `OnFormClosing`
            // also uses it as the key for the filter strip's config.
            gridApplications.LayoutName = this.GetType()?.ToString() + ".Application";

            // Named appearances that `gridApplications_InitializeRow` looks up by key. They must
            // exist before any row is initialised.
            gridApplications.CreateAppearance("Unsent", Color.FromArgb(255, 200, 200));
            gridApplications.CreateAppearance("Pending", Color.FromArgb(255, 195, 30));

            picLiOff.Image = picLiOn.Image = picLiWhole.Image = picLiPendingUndo.Image = RalveLia.Common.Images.Logos.Normal.LivestockInformation120x32;

            btnHistory.LoadImages(RalveLia.Common.Images.Size24x24.Normal.Globe, RalveLia.Common.Images.Size24x24.Hot.Globe);
            btnReceipts.LoadImages(RalveLia.Common.Images.Size24x24.Normal.Receipt, RalveLia.Common.Images.Size24x24.Hot.Receipt);
            btnLogout.LoadImages(RalveLia.Common.Images.Size24x24.Normal.Logout, RalveLia.Common.Images.Size24x24.Hot.Logout);

            btnSendApplication.LoadImages(ValraLin.Images.Size32x32.Normal.Next, ValraLin.Images.Size32x32.Hot.Next);
            btnApplicationLegend.Appearance.Image = ValraLin.Images.Size32x32.Normal.Legend;

            tbcTabs.DrawFilter = new ValraLin.Controls.DrawFilters.NoFocusRect();

            pnlTestMode.Visible = RalveLia.Data.Globals.TestMode;

            // Setting `DataSource` raises `InitializeLayout`, which attaches the filter strip to
            // the grid. `applications` is assigned within this expression, so it is set before
            // `LoadSummary` reads it below.
            gridApplications.DataSource = viewApplications = new BindingListView<LiApplication>(applications = LiApplicationFactory.LoadActive());

            LoadSummary();
        }

        /// <summary>
        /// The four true overrides tell the `SubForm` host that print, export, select-all and
        /// layout change are available. Those actions all work on `gridApplications`.
        /// </summary>
        public override bool AllowPrint
        {
            get { return true; }
        }

        public override bool AllowExcelExport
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

        /// <summary>
        /// Sends the grid's currently selected rows by collecting their bound `LiApplication`
        /// objects. An empty selection ends in the list overload's early return.
        /// </summary>
        private void SendApplication()
        {
            SendApplication
                (
                    gridApplications.Selected.Rows.OfType<UltraGridRow>()
                                                  .Select(row => (LiApplication)row.ListObject)
                                                  .ToList()
                );
        }

        private void RemoveApplication()
        {
            if (gridApplications.Selected.Rows.Count == 0)
            {
                return;
            }

            if (CyvirenMessageDialog.Show("Cancel Application", "Are you sure you want to cancel the selected applications?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            // Copies the selection into a list first, so the loop does not walk the grid's live
            // selection while the items are being changed and saved.
            foreach (LiApplication application in (from item in gridApplications.Selected.Rows.OfType<UltraGridRow>()
                                                   select (LiApplication)item.ListObject).ToList())
            {
                application.ApplicationStatus = LiApplicationStatus.Cancelled;
                application.SubmissionDate = DateTime.Now;
                application.Update();
            }
            // Refreshes the view after all updates, then refreshes notifications and counts, so
            // cancelled items drop out of the Unsent/Pending totals.
            viewApplications.UpdateView();
            OnNotificationChange();
            LoadSummary();

            CyvirenMessageDialog.Show("Cancel Application", "The selected applications have been cancelled");
        }

        /// <summary>
        /// Shared path for every send action. It does nothing for read-only users or an empty list.
        /// Otherwise it shows the send dialog modally, then recomputes counts, refreshes the grid
        /// and raises the notification change.
        /// </summary>
        private void SendApplication(List<LiApplication> sendApplications)
        {
            if (RalveLia.Common.Membership.Authentication.IsReadOnly())
            {
                return;
            }

            if (!sendApplications.Any())
            {
                return;
            }

            using (frmSendMovement frmSendmovement = new frmSendMovement(sendApplications))
            {
                frmSendmovement.ShowDialog();
            }

            LoadSummary();
            viewApplications.UpdateView();
            OnNotificationChange();
        }

        public override void Print()
        {
            gridApplications.PrintGrid();
        }

        public override void ExcelExport()
        {
            gridApplications.ExcelExport();
        }

        public override void SelectAll()
        {
            gridApplications.SelectAll();
        }

        public override void ChangeLayout()
        {
            // `DefaultLayout` is passed as the reset layout, the same delegate
            // `gridApplications_InitializeLayout` gives to `LoadLayout`.
            using (frmSetup frm = new frmSetup(gridApplications, ftrApplications, DefaultLayout))
            {
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Recounts every tile from `applications` by status and type. NotSent feeds the Unsent
        /// tiles and Sending feeds the Pending tiles. For example, two Off items in NotSent and one
        /// in Sending give Unsent 2 and Pending 1.
        /// </summary>
        private void LoadSummary()
        {
            qtyOffUnsent.Qty = applications.Count(item => item.ApplicationStatus == LiApplicationStatus.NotSent && item.ApplicationType == LiApplicationType.Off);
            qtyOffPending.Qty = applications.Count(item => item.ApplicationStatus == LiApplicationStatus.Sending && item.ApplicationType == LiApplicationType.Off);

            qtyOnUnsent.Qty = applications.Count(item => item.ApplicationStatus == LiApplicationStatus.NotSent && item.ApplicationType == LiApplicationType.On);
            qtyOnPending.Qty = applications.Count(item => item.ApplicationStatus == LiApplicationStatus.Sending && item.ApplicationType == LiApplicationType.On);

            qtyWholeUnsent.Qty = applications.Count(item => item.ApplicationStatus == LiApplicationStatus.NotSent && item.ApplicationType == LiApplicationType.Whole);
            qtyWholePending.Qty = applications.Count(item => item.ApplicationStatus == LiApplicationStatus.Sending && item.ApplicationType == LiApplicationType.Whole);

            qtyPendingUndo.Qty = applications.Count(item => item.ApplicationStatus == LiApplicationStatus.PendingUndo);
            // The Pending Undo section is hidden whenever its count is zero.
            pnlPendingUndo.Visible = (qtyPendingUndo.Qty > 0);
        }

        protected override void OnShown(EventArgs e)
        {
            pnlReviews.LoadMovementReviews();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // The base handler runs first; then the grid layout and filter config are saved under
            // the shared `LayoutName` key.
            base.OnFormClosing(e);

            gridApplications.SaveLayout();
            ftrApplications.SaveConfig(gridApplications.LayoutName, false);
        }

        private void tbcTabs_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
            // The Off, On and Whole tabs show the grid restricted to that application type. Any
            // other key, which is only Overview, hides the grid and shows the summary panel.
            switch (e.Tab.Key)
            {
                case "Off":
                    // Limits rows to statuses no greater than `NotSent` plus 499. This filter is
                    // built the same way for all three movement tabs.
                    ftrApplications.FixedFilter = string.Format("ApplicationType={0} AND ApplicationStatus<={1}", LiApplicationType.Off, LiApplicationStatus.NotSent + 499);
                    pnlGrid.Visible = true;
                    pnlSummary.Visible = false;
                    break;
                case "On":
                    ftrApplications.FixedFilter = string.Format("ApplicationType={0} AND ApplicationStatus<={1}", LiApplicationType.On, LiApplicationStatus.NotSent + 499);
                    pnlGrid.Visible = true;
                    pnlSummary.Visible = false;
                    break;
                case "Whole":
                    ftrApplications.FixedFilter = string.Format("ApplicationType={0} AND ApplicationStatus<={1}", LiApplicationType.Whole, LiApplicationStatus.NotSent + 499);
                    pnlGrid.Visible = true;
                    pnlSummary.Visible = false;
                    break;
                default:
                    pnlGrid.Visible = false;
                    pnlSummary.Visible = true;
                    break;
            }
        }

        #region Grid

        /// <summary>
        /// Fallback layout of five visible columns. Passing `ret.Count` as each column's position
        /// numbers them 0 to 4 in the order added. Movement date starts sorted ascending.
        /// </summary>
        private GridLayoutTable DefaultLayout()
        {
            GridLayoutTable ret = new GridLayoutTable();
            ret.Add("ApplicationStatus", false, ret.Count, 125, "App Status");
            ret.Add("Transport_MovementDate", false, ret.Count, 135, "Movement Date", SortIndicator.Ascending);
            ret.Add("Event_Qty", false, ret.Count, 110, "Qty");
            ret.Add("Transport_MovedFrom", false, ret.Count, 210, "Moved From");
            ret.Add("Transport_MovedTo", false, ret.Count, 210, "Moved To");
            return ret;
        }

        private void gridApplications_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];

            // Value lists translate the stored codes into display text for status, type, event
            // type, locations and movement direction.
            band.Columns["ApplicationStatus"].CreateValueList(LiApplicationStatus.ValuePairs());
            band.Columns["ApplicationType"].CreateValueList(LiApplicationType.ValuePairs());
            band.Columns["Event_EventType"].CreateValueList(EventType.ValuePairs(false, "Retained To", "Transfer To"));
            band.Columns["Transport_MovedFrom"].ValueList = RalveLia.Common.ValueLists.LocationFullValueList.Populate("N/A");
            band.Columns["Transport_MovedTo"].ValueList = RalveLia.Common.ValueLists.LocationFullValueList.Populate("N/A");
            band.Columns["Transport_MovementDirection"].CreateValueList(MovementType.ValuePairs());

            // One text editor instance is shared by the three date columns. Only `Event_EventDate`
            // also gets the date data filter.
            Infragistics.Win.UltraWinEditors.UltraTextEditor editor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            band.Columns["Event_EventDate"].EditorComponent = editor;
            band.Columns["Event_EventDate"].Editor.DataFilter = new ValraLin.Grid.DataFilters.DateEditorDataFilter();
            band.Columns["SubmissionDate"].EditorComponent = editor;
            band.Columns["Transport_MovementDate"].EditorComponent = editor;

            band.Columns["Event_Qty"].CellAppearance.TextHAlign = HAlign.Right;

            // Restores the saved layout, falling back to `DefaultLayout` when none applies.
            gridApplications.LoadLayout(false, this.DefaultLayout);

            // Attaching the strip here means it is linked only after the grid's columns exist.
            ftrApplications.Grid = gridApplications;
        }

        /// <summary>
        /// Colours rows by status using the appearances created in the constructor.
        /// </summary>
        private void gridApplications_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            switch ((int)e.Row.GetCellValue("ApplicationStatus"))
            {
                case LiApplicationStatus.NotSent:
                    e.Row.CellAppearance = gridApplications.DisplayLayout.Appearances["Unsent"];
                    break;
                case LiApplicationStatus.Sending:
                    e.Row.CellAppearance = gridApplications.DisplayLayout.Appearances["Pending"];
                    break;
                default:
                    // Other statuses get `null`, which clears any colour left from an earlier
                    // status if the row is initialised again.
                    e.Row.CellAppearance = null;
                    break;
            }
        }

        private void ftrApplications_FilterChanged(object sender, FilterChangeEventArgs e)
        {
            // The strip's filter text is applied straight to the bound view.
            viewApplications.Filter = e.FilterString;
        }

        /// <summary>
        /// On right-click, selects the row under the pointer before the `ApplicationMenu` context
        /// menu acts on the selection. The existing selection is cleared only when the clicked row
        /// was not already part of it, so right-clicking inside a multi-row selection keeps it.
        /// </summary>
        private void grid_MouseUp(object sender, MouseEventArgs e)
        {
            CyvirenGrid grid = (CyvirenGrid)sender;

            if (e.Button != MouseButtons.Right) return;

            UltraGridRow row = (UltraGridRow)grid.DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y))?.GetContext(typeof(UltraGridRow));

            if (row != null)
            {
                if (!row.Selected) grid.Selected.Rows.Clear();
                row.Selected = true;
                grid.ActiveRow = row;
            }
        }

        /// <summary>
        /// After any sort, selection is cleared and the first row made active. An empty grid
        /// returns early because there is no row 0.
        /// </summary>
        private void grid_AfterSortChange(object sender, BandEventArgs e)
        {
            UltraGrid grid = (UltraGrid)sender;

            if (grid.Rows.Count == 0) return;

            grid.Selected.Rows.Clear();
            grid.Rows[0].Activate();
        }

        #endregion

        private void btnHistory_Click(object sender, EventArgs e)
        {
            using (frmLookupHistory frmHistory = new frmLookupHistory())
            {
                frmHistory.ShowDialog();
            }
        }

        private void btnReceipts_Click(object sender, EventArgs e)
        {
            using (frmReceipt frmReceipts = new frmReceipt())
            {
                frmReceipts.ShowDialog();
            }
        }

        private void btnLogout_Click(object sender, EventArgs e)
        {
            {
                // Waits synchronously on the sign-out task's result and reports success or
                // failure.
                if (RalveLia.Data.WebServices.LivestockInformation.LiAuthentication.SignOut().Result)
                {
                    CyvirenMessageDialog.Show("Livestock Information", "Sign out complete");
                }
                else
                {
                    CyvirenMessageDialog.Show("Livestock Information", "Sign out failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            // The reviews panel is refreshed whether or not sign-out succeeded.
            pnlReviews.RefreshReviews();
        }

        private void btnSendApplication_Click(object sender, EventArgs e)
        {
            // Sends every NotSent and Sending application of the current tab's type, whatever rows
            // are selected. On the Overview tab no case matches and nothing is sent.
            switch (tbcTabs.SelectedTab.Key)
            {
                case "Off":
                    this.SendApplication(applications.Where(item => item.ApplicationType == LiApplicationType.Off && (item.ApplicationStatus == LiApplicationStatus.NotSent || item.ApplicationStatus == LiApplicationStatus.Sending)).ToList());
                    break;
                case "On":
                    this.SendApplication(applications.Where(item => item.ApplicationType == LiApplicationType.On && (item.ApplicationStatus == LiApplicationStatus.NotSent || item.ApplicationStatus == LiApplicationStatus.Sending)).ToList());
                    break;
                case "Whole":
                    this.SendApplication(applications.Where(item => item.ApplicationType == LiApplicationType.Whole && (item.ApplicationStatus == LiApplicationStatus.NotSent || item.ApplicationStatus == LiApplicationStatus.Sending)).ToList());
                    break;
            }
        }

        /// <summary>
        /// Clicking a tile opens the matching movement tab. The tab-change handler then swaps in
        /// the grid and sets its filter.
        /// </summary>
        private void qtyOffUnsent_MouseClick(object sender, MouseEventArgs e)
        {
            tbcTabs.SelectedTab = tbcTabs.Tabs["Off"];
        }

        private void qtyOffPending_MouseClick(object sender, MouseEventArgs e)
        {
            tbcTabs.SelectedTab = tbcTabs.Tabs["Off"];
        }

        private void qtyOnUnsent_MouseClick(object sender, MouseEventArgs e)
        {
            tbcTabs.SelectedTab = tbcTabs.Tabs["On"];
        }

        private void qtyOnPending_MouseClick(object sender, MouseEventArgs e)
        {
            tbcTabs.SelectedTab = tbcTabs.Tabs["On"];
        }

        private void qtyWholeUnsent_MouseClick(object sender, MouseEventArgs e)
        {
            tbcTabs.SelectedTab = tbcTabs.Tabs["Whole"];
        }

        private void qtyWholePending_MouseClick(object sender, MouseEventArgs e)
        {
            tbcTabs.SelectedTab = tbcTabs.Tabs["Whole"];
        }

        /// <summary>
        /// Each send tile sends only the applications of its own type and status, for example only
        /// Off items in NotSent.
        /// </summary>
        private void qtyOffUnsent_SendClick(object sender, EventArgs e)
        {
            this.SendApplication(applications.Where(item => item.ApplicationType == LiApplicationType.Off && item.ApplicationStatus == LiApplicationStatus.NotSent).ToList());
        }

        private void qtyOffPending_SendClick(object sender, EventArgs e)
        {
            this.SendApplication(applications.Where(item => item.ApplicationType == LiApplicationType.Off && item.ApplicationStatus == LiApplicationStatus.Sending).ToList());
        }

        private void qtyOnUnsent_SendClick(object sender, EventArgs e)
        {
            this.SendApplication(applications.Where(item => item.ApplicationType == LiApplicationType.On && item.ApplicationStatus == LiApplicationStatus.NotSent).ToList());
        }

        private void qtyOnPending_SendClick(object sender, EventArgs e)
        {
            this.SendApplication(applications.Where(item => item.ApplicationType == LiApplicationType.On && item.ApplicationStatus == LiApplicationStatus.Sending).ToList());
        }

        private void qtyWholeUnsent_SendClick(object sender, EventArgs e)
        {
            this.SendApplication(applications.Where(item => item.ApplicationType == LiApplicationType.Whole && item.ApplicationStatus == LiApplicationStatus.NotSent).ToList());
        }

        private void qtyWholePending_SendClick(object sender, EventArgs e)
        {
            this.SendApplication(applications.Where(item => item.ApplicationType == LiApplicationType.Whole && item.ApplicationStatus == LiApplicationStatus.Sending).ToList());
        }

        /// <summary>
        /// Same read-only guard and refresh sequence as `SendApplication`, but it opens the undo
        /// dialog with every PendingUndo application.
        /// </summary>
        private void qtyPendingUndo_SendClick(object sender, EventArgs e)
        {
            if (RalveLia.Common.Membership.Authentication.IsReadOnly())
            {
                return;
            }

            using (frmUndoPending frmUndo = new frmUndoPending(applications.Where(item => item.ApplicationStatus == LiApplicationStatus.PendingUndo).ToList()))
            {
                frmUndo.ShowDialog();
            }
            LoadSummary();
            viewApplications.UpdateView();
            OnNotificationChange();
        }

        private void ToolbarsManager_ToolClick(object sender, ToolClickEventArgs e)
        {
            // The keys match the tools defined on the toolbars manager, including those in the
            // grid's `ApplicationMenu`.
            switch (e.Tool.Key)
            {
                case "SendApplication":
                    this.SendApplication();
                    break;
                case "RemoveApplication":
                    this.RemoveApplication();
                    break;
                case "GridSetup":
                    this.ChangeLayout();
                    break;
            }
        }

        /// <summary>
        /// Adds the legend to the form's own controls, so it can overlay the grid panel. It is
        /// created only once.
        /// </summary>
        private void btnApplicationLegend_MouseEnter(object sender, EventArgs e)
        {
            if (applicationLegend == null)
            {
                applicationLegend = new ApplicationLegend();
                Controls.Add(applicationLegend);
            }

            // Aligns the legend's right edge one pixel past the button's right edge. For example,
            // with Right 924 and a legend width of 200, X is 725. The vertical offset is added to
            // the button's bottom because the button's coordinates are relative to its panel, not
            // the form.
            applicationLegend.Location = new Point(btnApplicationLegend.Right - applicationLegend.Width + 1, btnApplicationLegend.Bottom + 67);

            applicationLegend.BringToFront();
            applicationLegend.Visible = true;
        }

        private void btnApplicationLegend_MouseLeave(object sender, EventArgs e)
        {
            // `MouseEnter` always runs before this handler, so the legend has already been
            // created.
            applicationLegend.Visible = false;
        }
    }
}
