/*
 * Shows the active Livestock Information movement applications for a collection centre in a grid,
 * with counters for unsent collections, unsent dispatches and pending applications, and lets the
 * user send, cancel and look them up. The constructor binds a BindingListView loaded by
 * LiApplicationFactory to the grid. Binding raises InitializeLayout, which builds the value lists,
 * loads the saved layout and adds an unbound "StatusClr" column; InitializeRow then labels and
 * colours that column for each row. Toolbar, context-menu and button actions lead into
 * SendApplication, RemoveApplication or ChangeLayout, and after a send or cancel the view is
 * reapplied, the counters recomputed and OnNotificationChange raised. Layout and filter settings
 * are saved under one shared name when the form closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Common.Membership;
using RalveLia.Common.ValueLists;
using RalveLia.Data;
using RalveLia.Data.Sheep.Enums;
using RalveLia.Data.WebServices.LivestockInformation;
using RalveLia.Data.WebServices.LivestockInformation.Sheep;
using RalveLia.Data.WebServices.LivestockInformation.Sheep.Enums;

using ValraLin;
using ValraLin.Controls.DrawFilters;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Filter;
using ValraLin.Forms;
using ValraLin.Grid;
using ValraLin.Grid.DataFilters;
using ValraLin.Grid.Layout;

using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

using RalveLia.Common;
using RalveLia.Common.Images;
using Size24x24 = RalveLia.Common.Images.Size24x24;
using Logos = RalveLia.Common.Images.Logos;

namespace RalveLia.Sheep.LivestockInformation
{
    /// <summary>
    /// A SubForm whose print, Excel export, select-all and layout commands all act on
    /// gridApplications.
    /// </summary>
    public class frmCollectionCentre : SubForm
    {
        #region Variable Declarations

        /// <summary>
        /// Raw status and type codes stored on LiApplication. StatusActiveLimit is an inclusive
        /// upper bound, and StatusCancelled lies above it.
        /// </summary>
        private const int StatusUnsent = 0;
        private const int StatusPending = 100;
        private const int StatusActiveLimit = 499;
        private const int StatusCancelled = 602;
        /// <summary>
        /// ApplicationType codes. RefreshCounters counts 1001 into pnlOn ("Collections") and 1002
        /// into pnlOff ("Dispatches"), and InitializeRow labels them "On" and "Off".
        /// </summary>
        private const int TypeMoveOn = 1001;
        private const int TypeMoveOff = 1002;

        /// <summary>
        /// Assigned once in the constructor and used as the grid's DataSource. Status changes made
        /// to its items show in the grid once UpdateView runs, and the counters and Send All read
        /// from it.
        /// </summary>
        private readonly BindingListView<LiApplication> applications;
        /// <summary>
        /// Null until the legend button is first hovered.
        /// </summary>
        private ApplicationLegend applicationLegend;
        protected FormLoadArgs loadArgs;

        #endregion

        /// <summary>
        /// The order matters here. Controls must exist before they are configured. The layout name
        /// is set before binding, because binding raises InitializeLayout, which loads the saved
        /// layout. The counters need the bound list.
        /// </summary>
        public frmCollectionCentre(FormLoadArgs loadArgs)
        {
            // Creates every control and wires the grid, strip, button and toolbar event handlers,
            // so nothing below can run before it.
            InitializeComponent();

            this.loadArgs = loadArgs;

            // This name keys both the saved grid layout and the saved filter config. Renaming the
            // class or namespace orphans layouts users have already saved.
            this.gridApplications.LayoutName = this.GetType()?.ToString() + ".Application";

            // The "Unsent" and "Pending" keys are looked up by name in InitializeRow and must
            // match exactly.
            this.gridApplications.CreateAppearance("Unsent", Color.FromArgb(255, 200, 200), Color.Gray);
            // Cell appearances for the StatusClr indicator: pink for unsent (status 0) and orange
            // for pending (status 100), both with grey text.
            this.gridApplications.CreateAppearance("Pending", Color.FromArgb(255, 195, 30), Color.Gray);

            this.picLogo.Image = Logos.Normal.LivestockInformation120x32;

            this.btnHistory.LoadImages(Size24x24.Normal.Globe, Size24x24.Hot.Globe);
            this.btnReceipts.LoadImages(Size24x24.Normal.Receipt, Size24x24.Hot.Receipt);
            this.btnLogout.LoadImages(Size24x24.Normal.Logout, Size24x24.Hot.Logout);

            this.btnSendAll.LoadImages(ValraLin.Images.Size32x32.Normal.Next, ValraLin.Images.Size32x32.Hot.Next);

            this.btnApplicationLegend.Appearance.Image = ValraLin.Images.Size32x32.Normal.Legend;

            // The red TEST MODE banner is visible only when Globals.TestMode is set.
            this.pnlTestMode.Visible = Globals.TestMode;

            // The field is assigned here, so RefreshCounters below must run after this line.
            // Setting DataSource also raises InitializeLayout, which needs nothing from this
            // field.
            this.gridApplications.DataSource = this.applications = new BindingListView<LiApplication>(LiApplicationFactory.LoadCollectionActive());
            // Only rows with ApplicationStatus up to 499 are kept in view. Cancelled rows (602)
            // drop out once the view is updated.
            this.ftrApplications.FixedFilter = $"ApplicationStatus<={StatusActiveLimit}";

            this.RefreshCounters();
        }

        /// <summary>
        /// These four overrides tell the SubForm host which commands to offer, and each command
        /// below forwards to the grid.
        /// </summary>
        public override bool AllowPrint => true;
        public override bool AllowExcelExport => true;
        public override bool AllowSelectAll => true;
        public override bool AllowChangeLayout => true;

        public override void Print()
        {
            this.gridApplications.PrintGrid();
        }

        public override void ExcelExport()
        {
            this.gridApplications.ExcelExport();
        }

        public override void SelectAll()
        {
            this.gridApplications.SelectAll();
        }

        public override void ChangeLayout()
        {
            // DefaultLayout is passed as a method group, so the setup dialog can rebuild the
            // default layout when asked. The dialog is modal and is disposed when it closes.
            using(var f = new frmSetup(this.gridApplications, this.ftrApplications, this.DefaultLayout))
            {
                f.ShowDialog();
            }
        }

        #region Functions

        /// <summary>
        /// Collects the LiApplication behind each selected row. With nothing selected the list is
        /// empty, yet the dialog still opens as long as any application is loaded.
        /// </summary>
        private void SendApplication()
        {
            SendApplication(this.gridApplications.Selected.Rows.OfType<UltraGridRow>().Select(row => (LiApplication)row.ListObject).ToList());
        }

        /// <summary>
        /// Marks each selected application as cancelled and saves it. It then reapplies the view,
        /// raises the notification and recomputes the counters before confirming to the user.
        /// </summary>
        private void RemoveApplication()
        {
            //If no rows are selected, do not show the remove dialog
            if (this.gridApplications.Selected.Rows.Count == 0)
                return;

            // Any answer other than Yes, including closing the dialog, leaves every row untouched.
            if (CyvirenMessageDialog.Show("Cancel Application", "Are you sure you want to cancel the selected applications?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            // The selection is copied to a list before any row is changed.
            foreach (var app in this.gridApplications.Selected.Rows.OfType<UltraGridRow>().Select(item => (LiApplication)item.ListObject).ToList())
            {
                // 602 is above the fixed filter's limit of 499, so the row leaves the grid on the
                // next UpdateView.
                app.ApplicationStatus = StatusCancelled;
                // Uses local time, as the rest of this form does.
                app.SubmissionDate = DateTime.Now;
                // Each row is saved on its own. If an Update call throws, the rows already
                // processed stay cancelled and the refresh steps below do not run.
                app.Update();
            }

            // Re-applying the view hides the newly cancelled rows. Counters are recomputed
            // afterwards so they reflect those rows.
            this.applications.UpdateView();
            this.OnNotificationChange();
            this.RefreshCounters();

            // NOW's the time to send a message about this, as we're done
            CyvirenMessageDialog.Show("Cancel Application", "The selected applications have been cancelled", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Does nothing for read-only users, or when no applications are loaded at all. The guard
        /// checks the loaded list, not sendApplications.
        /// </summary>
        private void SendApplication(List<LiApplication> sendApplications)
        {
            // Read-only users get no dialog and no refresh at all.
            if (Authentication.IsReadOnly())
                return;

            if (!applications.List.Any())
                return;

            // The dialog is modal, so the refresh below runs only after it closes.
            using(var f = new frmSendMovement(sendApplications))
            {
                f.ShowDialog();
            }

            // Runs whatever the dialog did, so the counts and view pick up any status changes it
            // saved.
            this.RefreshCounters();
            this.applications.UpdateView();
            this.OnNotificationChange();
        }

        /// <summary>
        /// Unsent rows are counted per type, and pending rows across both types. Rows of any other
        /// type are never counted. For example, 3 unsent MoveOn, 2 unsent MoveOff and 1 pending
        /// MoveOff give 3, 2 and 1.
        /// </summary>
        private void RefreshCounters()
        {
            // Example: a row with status 0 and type 1001 adds one to pnlOn, while a row with
            // status 100 and type 1001 adds one to pnlPending instead.
            this.pnlOn.Qty = this.applications.Count(item => (item.ApplicationStatus == StatusUnsent && item.ApplicationType == TypeMoveOn));
            this.pnlOff.Qty = this.applications.Count(item => (item.ApplicationStatus == StatusUnsent && item.ApplicationType == TypeMoveOff));
            this.pnlPending.Qty = this.applications.Count(item => (item.ApplicationStatus == StatusPending &&
                                                                  (item.ApplicationType == TypeMoveOn || item.ApplicationType == TypeMoveOff)));
        }

        /// <summary>
        /// Columns get positions 0 to 4 in the order added, and the grid is sorted by movement date
        /// ascending. This is shared by LoadLayout and the Grid Setup dialog.
        /// </summary>
        private GridLayoutTable DefaultLayout()
        {
            var layout = new GridLayoutTable();

            // The arguments are the column key, a flag, the position, the width and the caption.
            // The five widths add up to 790 pixels.
            layout.Add(nameof(LiApplication.ApplicationStatus), false, layout.Count, 125, "App Status");
            layout.Add(nameof(LiApplication.Transport_MovementDate), false, layout.Count, 135, "Movement Date", SortIndicator.Ascending);
            layout.Add(nameof(LiApplication.Event_Qty), false, layout.Count, 110, "Qty");
            layout.Add(nameof(LiApplication.Transport_MovedFrom), false, layout.Count, 210, "Moved From");
            layout.Add(nameof(LiApplication.Transport_MovedTo), false, layout.Count, 210, "Moved To");

            return layout;
        }

        /// <summary>
        /// Saves the layout and filter under the same LayoutName set in the constructor.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Saving runs after the base call, whatever e.Cancel holds.
            base.OnFormClosing(e);
            this.gridApplications.SaveLayout();
            this.ftrApplications.SaveConfig(this.gridApplications.LayoutName, false);
        }

        /// <summary>
        /// The legend is only created on first hover, so it may still be null here.
        /// </summary>
        protected override void OnDispose(bool disposing)
        {
            base.OnDispose(disposing);
            this.applicationLegend?.Dispose();
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Sends from the whole loaded list, not from the grid selection.
        /// </summary>
        private void btnSendAll_Click(object sender, EventArgs e)
        {
            // Only statuses 0 (unsent) and 100 (pending) are sent. Cancelled and other statuses
            // are left out.
            this.SendApplication(this.applications.List.Where(item => item.ApplicationStatus == StatusUnsent || 
                                                                      item.ApplicationStatus == StatusPending).ToList());
        }

        /// <summary>
        /// Opens the movement history dialog modally. Unlike sending, nothing is refreshed
        /// afterwards.
        /// </summary>
        private void btnHistory_Click(object sender, EventArgs e)
        {
            using(var f = new frmLookupHistory())
            {
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the receipts dialog modally and disposes it on close. No refresh follows.
        /// </summary>
        private void btnReceipts_Click(object sender, EventArgs e)
        {
            using(var f = new frmReceipt())
            {
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Reading .Result waits for the sign-out task synchronously, so the UI thread is blocked
        /// until the task completes.
        /// </summary>
        private void btnLogout_Click(object sender, EventArgs e)
        {
            // A false result shows the failure message. Either way the form stays open.
            if (LiAuthentication.SignOut().Result)
            {
                CyvirenMessageDialog.Show("Livestock Information", "Sign out complete", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            CyvirenMessageDialog.Show("Livestock Information", "Sign out failed", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        private void gridApplications_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Only the first band is configured.
            var band = e.Layout.Bands[0];

            // The value lists make these columns show text for the raw integer codes. The cell
            // values stay integers, which InitializeRow relies on when it casts them.
            band.Columns[nameof(LiApplication.ApplicationStatus)].CreateValueList(LiApplicationStatus.ValuePairs());
            band.Columns[nameof(LiApplication.ApplicationType)].CreateValueList(LiApplicationType.ValuePairs());
            band.Columns[nameof(LiApplication.Event_EventType)].CreateValueList(EventType.ValuePairs(false, "Retained To", "Transfer To"));

            // Each location column gets a list from its own Populate call, and each call is given
            // "N/A".
            band.Columns[nameof(LiApplication.Transport_MovedFrom)].ValueList = LocationFullValueList.Populate("N/A");
            band.Columns[nameof(LiApplication.Transport_MovedTo)].ValueList = LocationFullValueList.Populate("N/A");
            band.Columns[nameof(LiApplication.Transport_MovementDirection)].CreateValueList(MovementType.ValuePairs());

            // One editor instance is shared by all three date columns.
            var dateEditor = new UltraTextEditor();
            band.Columns[nameof(LiApplication.Event_EventDate)].EditorComponent = dateEditor;
            band.Columns[nameof(LiApplication.Event_EventDate)].Editor.DataFilter = new DateEditorDataFilter();
            band.Columns[nameof(LiApplication.SubmissionDate)].EditorComponent = dateEditor;
            band.Columns[nameof(LiApplication.Transport_MovementDate)].EditorComponent = dateEditor;

            // Right-aligns the cells of the quantity column.
            band.Columns[nameof(LiApplication.Event_Qty)].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;

            // Value lists are created before the layout is loaded. DefaultLayout is passed in for
            // the grid to use.
            this.gridApplications.LoadLayout(false, DefaultLayout);

            // Fixed headers let users pin columns with a header button. StatusClr is pinned below.
            e.Layout.UseFixedHeaders = true;
            e.Layout.Override.FixedHeaderIndicator = FixedHeaderIndicator.Button;

            // An unbound indicator column. Its text and colour are set per row in InitializeRow,
            // and its fixed header keeps it on screen while scrolling sideways.
            var c = band.Columns.Add("StatusClr");
            c.Header.Fixed = true;
            c.Header.Caption = string.Empty;
            c.StaticWidth(34);

            // Keyed by the same "StatusClr" column name added above.
            this.gridApplications.DrawFilter = new UltraCellNoHighlight("StatusClr");

            // The filter strip is attached only once the band's columns exist.
            this.ftrApplications.Grid = this.gridApplications;
        }

        /// <summary>
        /// Runs for each row as the grid initialises or refreshes it. Example: type 1002 with
        /// status 100 shows "Off" on the orange Pending appearance, and type 1001 with status 602
        /// shows "On" with no appearance.
        /// </summary>
        private void gridApplications_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // The cast needs an int cell value; a null value would throw here.
            switch ((int)e.Row.GetCellValue(nameof(LiApplication.ApplicationType)))
            {
                case TypeMoveOn:
                    e.Row.Cells["StatusClr"].Value = "On";
                    break;
                case TypeMoveOff:
                    e.Row.Cells["StatusClr"].Value = "Off";
                    break;
                default:
                    // Any type other than 1001 or 1002 shows "?".
                    e.Row.Cells["StatusClr"].Value = "?";
                    break;
            }

            switch ((int)e.Row.GetCellValue(nameof(LiApplication.ApplicationStatus)))
            {
                case StatusUnsent:
                    e.Row.Cells["StatusClr"].Appearance = this.gridApplications.DisplayLayout.Appearances["Unsent"];
                    break;
                case StatusPending:
                    e.Row.Cells["StatusClr"].Appearance = this.gridApplications.DisplayLayout.Appearances["Pending"];
                    break;
                default:
                    // Resetting to null clears an earlier colour when a row is reinitialised with
                    // another status.
                    e.Row.Cells["StatusClr"].Appearance = null;
                    break;
            }
        }

        /// <summary>
        /// Makes a right-click select the row under the cursor before the "ApplicationMenu" context
        /// menu acts on the selection. Example: with rows A and B selected, right-clicking B keeps
        /// both selected, while right-clicking C leaves only C selected.
        /// </summary>
        private void gridApplications_MouseUp(object sender, MouseEventArgs e)
        {
            var g = (CyvirenGrid)sender;

            // Only right-clicks are handled here.
            if (e.Button != MouseButtons.Right)
                return;

            // Hit-tests the point under the cursor. The result is null when the click is outside
            // any row.
            var row = (UltraGridRow)g.DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y))?.GetContext(typeof(UltraGridRow));
            if (row != null)
            {
                // Don't remove other selection unless this row is not selected
                if (!row.Selected)
                    g.Selected.Rows.Clear();

                // Making the clicked row active and selected means the context menu commands act
                // on it.
                row.Selected = true;
                g.ActiveRow = row;
            }
        }

        private void ftrApplications_FilterChanged(object sender, FilterChangeEventArgs e)
        {
            // The strip's filter string is applied to the view, on top of the fixed status limit.
            this.applications.Filter = e.FilterString;
        }

        /// <summary>
        /// Any key other than the three below does nothing.
        /// </summary>
        private void ToolbarsManager_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            var targetKey = e.Tool.Key;

            // These keys must match the ButtonTool keys defined for the toolbars manager.
            if (targetKey == "SendApplication")
            {
                this.SendApplication();
                return;
            }

            if (targetKey == "RemoveApplication")
            {
                this.RemoveApplication();
                return;
            }

            if (targetKey == "GridSetup")
            {
                this.ChangeLayout();
            }
        }

        private void btnApplicationLegend_MouseEnter(object sender, EventArgs e)
        {
            // Created once and reused on later hovers, then disposed in OnDispose.
            if (this.applicationLegend == null)
            {
                // Added to the form's own controls, so it can be positioned anywhere on the form
                // rather than inside the button panel.
                this.applicationLegend = new ApplicationLegend();
                this.Controls.Add(applicationLegend);
            }

            // Right-aligns the legend with the button's right edge, plus one pixel, and places it
            // below the button.
            this.applicationLegend.Location = new Point(this.btnApplicationLegend.Right - this.applicationLegend.Width + 1, this.btnApplicationLegend.Bottom + 88 + 67);
            // BringToFront keeps the legend above the grid and the panels added before it.
            this.applicationLegend.BringToFront();
            this.applicationLegend.Visible = true;
        }

        private void btnApplicationLegend_MouseLeave(object sender, EventArgs e)
        {
            // Relies on MouseEnter having run first to create the legend.
            this.applicationLegend.Visible = false;
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Holds the tooltip and toolbars managers, which are created with it and disposed through
        /// it in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel mainheader;
        private Infragistics.Win.Misc.UltraPanel pnlTop;
        private System.Windows.Forms.TableLayoutPanel tblCounters;
        /// <summary>
        /// pnlOn, pnlOff and pnlPending get their Qty from RefreshCounters. Their designer settings
        /// give a zero count a light green back colour and any other count a light red one.
        /// </summary>
        private RalveLia.Common.Controls.ColourPanels.QtyPanel pnlOn;
        private Infragistics.Win.Misc.UltraPanel ultraPanel11;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picLogo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraPanel pnlGrid;
        /// <summary>
        /// Its right-click context menu is the toolbars manager's "ApplicationMenu" popup, set in
        /// InitializeComponent.
        /// </summary>
        private ValraLin.Grid.CyvirenGrid gridApplications;
        /// <summary>
        /// The designer leaves FixedFilter empty, and the constructor replaces it with the status
        /// limit.
        /// </summary>
        protected ValraLin.Filter.Strip ftrApplications;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        protected Infragistics.Win.UltraWinToolTip.UltraToolTipManager ToolTipController;
        private ValraLin.Controls.Buttons.ImageButton btnSendAll;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel hdrHeader;
        private RalveLia.Common.Controls.ColourPanels.QtyPanel pnlPending;
        private RalveLia.Common.Controls.ColourPanels.QtyPanel pnlOff;
        private ValraLin.Controls.Buttons.ImageButton btnHistory;
        private ValraLin.Controls.Buttons.ImageButton btnReceipts;
        private ValraLin.Controls.Buttons.ImageButton btnLogout;
        private ValraLin.Controls.Buttons.ImageButton btnApplicationLegend;
        /// <summary>
        /// Its ToolClick handler serves both the context menu and the Management submenu inside it.
        /// </summary>
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ToolbarsManager;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Top;
        /// <summary>
        /// A banner shown only in test mode, as set in the constructor.
        /// </summary>
        private Infragistics.Win.Misc.UltraPanel pnlTestMode;
        private System.Windows.Forms.Label lblTestModeClose;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkTestMode;

        /// <summary>
        /// Disposes the component container, which owns the tooltip and toolbars managers, before
        /// calling the base Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and docks every control: the header, the counter panel, the grid area with its
        /// own header, button bar and filter strip, the test-mode banner and the toolbar dock
        /// areas. It also wires all the event handlers used above. The "ApplicationMenu" popup
        /// holds Send Selected Applications, a Management submenu containing Cancel Application,
        /// and Grid Setup, whose keys ToolbarsManager_ToolClick matches.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Online Movement History", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Receipts", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Sign out of Livestock Information", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ApplicationMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SendApplication");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Management");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Management");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RemoveApplication");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RemoveApplication");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SendApplication");
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            this.mainheader = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.pnlTop = new Infragistics.Win.Misc.UltraPanel();
            this.tblCounters = new System.Windows.Forms.TableLayoutPanel();
            this.pnlPending = new RalveLia.Common.Controls.ColourPanels.QtyPanel();
            this.pnlOff = new RalveLia.Common.Controls.ColourPanels.QtyPanel();
            this.pnlOn = new RalveLia.Common.Controls.ColourPanels.QtyPanel();
            this.ultraPanel11 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.picLogo = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlGrid = new Infragistics.Win.Misc.UltraPanel();
            this.gridApplications = new ValraLin.Grid.CyvirenGrid();
            this.ftrApplications = new ValraLin.Filter.Strip();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.btnApplicationLegend = new ValraLin.Controls.Buttons.ImageButton();
            this.btnSendAll = new ValraLin.Controls.Buttons.ImageButton();
            this.btnHistory = new ValraLin.Controls.Buttons.ImageButton();
            this.btnReceipts = new ValraLin.Controls.Buttons.ImageButton();
            this.btnLogout = new ValraLin.Controls.Buttons.ImageButton();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.hdrHeader = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.ToolTipController = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this._SubForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._SubForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._SubForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._SubForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.pnlTestMode = new Infragistics.Win.Misc.UltraPanel();
            this.lblTestModeClose = new System.Windows.Forms.Label();
            this.lnkTestMode = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.pnlTop.ClientArea.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.tblCounters.SuspendLayout();
            this.ultraPanel11.ClientArea.SuspendLayout();
            this.ultraPanel11.SuspendLayout();
            this.pnlGrid.ClientArea.SuspendLayout();
            this.pnlGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridApplications)).BeginInit();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).BeginInit();
            this.pnlTestMode.ClientArea.SuspendLayout();
            this.pnlTestMode.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainheader
            // 
            appearance1.FontData.Name = "Arial";
            this.mainheader.Appearance = appearance1;
            this.mainheader.Dock = System.Windows.Forms.DockStyle.Top;
            this.mainheader.Location = new System.Drawing.Point(0, 0);
            this.mainheader.Name = "mainheader";
            this.mainheader.Padding = new System.Drawing.Size(15, 0);
            this.mainheader.Size = new System.Drawing.Size(924, 35);
            this.mainheader.StyleSetName = "ListingHeader";
            this.mainheader.TabIndex = 110;
            this.mainheader.TabStop = true;
            this.mainheader.Value = "<span style=\"font-family:Arial; font-weight:normal; font-size:12pt;\">Livestock Information Collection Centre</span>";
            // 
            // pnlTop
            // 
            appearance2.BackColor = System.Drawing.Color.White;
            this.pnlTop.Appearance = appearance2;
            this.pnlTop.ClientArea.Controls.Add(this.tblCounters);
            this.pnlTop.ClientArea.Controls.Add(this.ultraPanel11);
            this.pnlTop.ClientArea.Controls.Add(this.ultraLabel5);
            this.pnlTop.ClientArea.Controls.Add(this.ultraLabel1);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 35);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(924, 88);
            this.pnlTop.TabIndex = 111;
            this.pnlTop.UseAppStyling = false;
            this.pnlTop.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // tblCounters
            // 
            this.tblCounters.BackColor = System.Drawing.Color.White;
            this.tblCounters.ColumnCount = 3;
            this.tblCounters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tblCounters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tblCounters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.34F));
            this.tblCounters.Controls.Add(this.pnlPending, 0, 0);
            this.tblCounters.Controls.Add(this.pnlOff, 0, 0);
            this.tblCounters.Controls.Add(this.pnlOn, 0, 0);
            this.tblCounters.Dock = System.Windows.Forms.DockStyle.Left;
            this.tblCounters.Location = new System.Drawing.Point(120, 1);
            this.tblCounters.Margin = new System.Windows.Forms.Padding(0);
            this.tblCounters.MaximumSize = new System.Drawing.Size(312, 0);
            this.tblCounters.Name = "tblCounters";
            this.tblCounters.RowCount = 1;
            this.tblCounters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblCounters.Size = new System.Drawing.Size(312, 86);
            this.tblCounters.TabIndex = 123;
            // 
            // pnlPending
            // 
            this.pnlPending.BackColourNonZero = System.Drawing.Color.FromArgb(255, 181, 181);
            this.pnlPending.BackColourZero = System.Drawing.Color.FromArgb(215, 255, 215);
            this.pnlPending.Cursor = System.Windows.Forms.Cursors.Default;
            this.pnlPending.Description = "Pending";
            this.pnlPending.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPending.ForeColourNonZero = System.Drawing.Color.Black;
            this.pnlPending.ForeColourZero = System.Drawing.Color.Black;
            this.pnlPending.Location = new System.Drawing.Point(206, 0);
            this.pnlPending.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPending.Name = "pnlPending";
            this.pnlPending.Size = new System.Drawing.Size(106, 86);
            this.pnlPending.TabIndex = 55;
            // 
            // pnlOff
            // 
            this.pnlOff.BackColourNonZero = System.Drawing.Color.FromArgb(255, 181, 181);
            this.pnlOff.BackColourZero = System.Drawing.Color.FromArgb(215, 255, 215);
            this.pnlOff.Cursor = System.Windows.Forms.Cursors.Default;
            this.pnlOff.Description = "Dispatches";
            this.pnlOff.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlOff.ForeColourNonZero = System.Drawing.Color.Black;
            this.pnlOff.ForeColourZero = System.Drawing.Color.Black;
            this.pnlOff.Location = new System.Drawing.Point(103, 0);
            this.pnlOff.Margin = new System.Windows.Forms.Padding(0);
            this.pnlOff.Name = "pnlOff";
            this.pnlOff.Size = new System.Drawing.Size(103, 86);
            this.pnlOff.TabIndex = 54;
            // 
            // pnlOn
            // 
            this.pnlOn.BackColourNonZero = System.Drawing.Color.FromArgb(255, 181, 181);
            this.pnlOn.BackColourZero = System.Drawing.Color.FromArgb(215, 255, 215);
            this.pnlOn.Cursor = System.Windows.Forms.Cursors.Default;
            this.pnlOn.Description = "Collections";
            this.pnlOn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlOn.ForeColourNonZero = System.Drawing.Color.Black;
            this.pnlOn.ForeColourZero = System.Drawing.Color.Black;
            this.pnlOn.Location = new System.Drawing.Point(0, 0);
            this.pnlOn.Margin = new System.Windows.Forms.Padding(0);
            this.pnlOn.Name = "pnlOn";
            this.pnlOn.Size = new System.Drawing.Size(103, 86);
            this.pnlOn.TabIndex = 53;
            // 
            // ultraPanel11
            // 
            appearance3.BackColor = System.Drawing.Color.White;
            this.ultraPanel11.Appearance = appearance3;
            this.ultraPanel11.ClientArea.Controls.Add(this.ultraLabel2);
            this.ultraPanel11.ClientArea.Controls.Add(this.picLogo);
            this.ultraPanel11.Cursor = System.Windows.Forms.Cursors.Default;
            this.ultraPanel11.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraPanel11.Location = new System.Drawing.Point(0, 1);
            this.ultraPanel11.Name = "ultraPanel11";
            this.ultraPanel11.Size = new System.Drawing.Size(120, 86);
            this.ultraPanel11.StyleSetName = "Custom";
            this.ultraPanel11.TabIndex = 33;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.ultraLabel2.Location = new System.Drawing.Point(119, 0);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(1, 86);
            this.ultraLabel2.StyleSetName = "CustomControlDivider";
            this.ultraLabel2.TabIndex = 2;
            // 
            // picLogo
            // 
            appearance4.BackColor2 = System.Drawing.Color.FromArgb(34, 56, 141);
            this.picLogo.Appearance = appearance4;
            this.picLogo.BackColor = System.Drawing.Color.White;
            this.picLogo.BackColorInternal = System.Drawing.Color.White;
            this.picLogo.BorderShadowColor = System.Drawing.Color.Empty;
            this.picLogo.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.picLogo.Cursor = System.Windows.Forms.Cursors.Default;
            this.picLogo.Location = new System.Drawing.Point(8, 16);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(104, 56);
            this.picLogo.StyleSetName = "Custom";
            this.picLogo.TabIndex = 6;
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraLabel5.Location = new System.Drawing.Point(0, 87);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(924, 1);
            this.ultraLabel5.StyleSetName = "CustomControlDivider";
            this.ultraLabel5.TabIndex = 13;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel1.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(924, 1);
            this.ultraLabel1.StyleSetName = "CustomControlDivider";
            this.ultraLabel1.TabIndex = 34;
            // 
            // pnlGrid
            // 
            this.pnlGrid.ClientArea.Controls.Add(this.gridApplications);
            this.pnlGrid.ClientArea.Controls.Add(this.ftrApplications);
            this.pnlGrid.ClientArea.Controls.Add(this.ultraPanel2);
            this.pnlGrid.ClientArea.Controls.Add(this.hdrHeader);
            this.pnlGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlGrid.Location = new System.Drawing.Point(0, 123);
            this.pnlGrid.Name = "pnlGrid";
            this.pnlGrid.Size = new System.Drawing.Size(924, 747);
            this.pnlGrid.TabIndex = 112;
            // 
            // gridApplications
            // 
            this.ToolbarsManager.SetContextMenuUltra(this.gridApplications, "ApplicationMenu");
            this.gridApplications.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance5.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance5.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance5.BorderColor = System.Drawing.SystemColors.Window;
            this.gridApplications.DisplayLayout.GroupByBox.Appearance = appearance5;
            appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridApplications.DisplayLayout.GroupByBox.BandLabelAppearance = appearance6;
            this.gridApplications.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance7.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance7.BackColor2 = System.Drawing.SystemColors.Control;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance7.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridApplications.DisplayLayout.GroupByBox.PromptAppearance = appearance7;
            this.gridApplications.DisplayLayout.MaxColScrollRegions = 1;
            this.gridApplications.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridApplications.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridApplications.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridApplications.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridApplications.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridApplications.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridApplications.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridApplications.LayoutName = null;
            this.gridApplications.Location = new System.Drawing.Point(0, 86);
            this.gridApplications.Name = "gridApplications";
            this.gridApplications.CyvirenLayout = null;
            this.gridApplications.Size = new System.Drawing.Size(924, 661);
            this.gridApplications.TabIndex = 683;
            this.gridApplications.Text = "grid1";
            this.gridApplications.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridApplications_InitializeLayout);
            this.gridApplications.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridApplications_InitializeRow);
            this.gridApplications.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gridApplications_MouseUp);
            // 
            // ftrApplications
            // 
            this.ftrApplications.BackColor = System.Drawing.Color.White;
            this.ftrApplications.Dock = System.Windows.Forms.DockStyle.Top;
            this.ftrApplications.FixedFilter = "";
            this.ftrApplications.Location = new System.Drawing.Point(0, 64);
            this.ftrApplications.Name = "ftrApplications";
            this.ftrApplications.Size = new System.Drawing.Size(924, 22);
            this.ftrApplications.TabIndex = 684;
            this.ftrApplications.FilterChanged += new ValraLin.Filter.FilterChangeEventHandler(this.ftrApplications_FilterChanged);
            // 
            // ultraPanel2
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.btnApplicationLegend);
            this.ultraPanel2.ClientArea.Controls.Add(this.btnSendAll);
            this.ultraPanel2.ClientArea.Controls.Add(this.btnHistory);
            this.ultraPanel2.ClientArea.Controls.Add(this.btnReceipts);
            this.ultraPanel2.ClientArea.Controls.Add(this.btnLogout);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel3);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 32);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(924, 32);
            this.ultraPanel2.StyleSetName = "Toolbar";
            this.ultraPanel2.TabIndex = 686;
            // 
            // btnApplicationLegend
            // 
            appearance8.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance8.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnApplicationLegend.Appearance = appearance8;
            this.btnApplicationLegend.Cursor = System.Windows.Forms.Cursors.Help;
            this.btnApplicationLegend.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnApplicationLegend.ImageSize = new System.Drawing.Size(24, 24);
            this.btnApplicationLegend.LeftLine = true;
            this.btnApplicationLegend.Location = new System.Drawing.Point(796, 1);
            this.btnApplicationLegend.Name = "btnApplicationLegend";
            this.btnApplicationLegend.Padding = new System.Drawing.Size(2, 0);
            this.btnApplicationLegend.Size = new System.Drawing.Size(32, 31);
            this.btnApplicationLegend.StyleSetName = "Toolbar";
            this.btnApplicationLegend.TabIndex = 681;
            this.btnApplicationLegend.TabStop = false;
            this.btnApplicationLegend.UseHotTracking = Infragistics.Win.DefaultableBoolean.False;
            this.btnApplicationLegend.MouseEnter += new System.EventHandler(this.btnApplicationLegend_MouseEnter);
            this.btnApplicationLegend.MouseLeave += new System.EventHandler(this.btnApplicationLegend_MouseLeave);
            // 
            // btnSendAll
            // 
            appearance9.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance9.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnSendAll.Appearance = appearance9;
            this.btnSendAll.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSendAll.ImageSize = new System.Drawing.Size(24, 24);
            this.btnSendAll.Location = new System.Drawing.Point(0, 1);
            this.btnSendAll.Name = "btnSendAll";
            this.btnSendAll.Padding = new System.Drawing.Size(4, 0);
            this.btnSendAll.RightLine = true;
            this.btnSendAll.Size = new System.Drawing.Size(120, 31);
            this.btnSendAll.StyleSetName = "ToolbarButtonText";
            this.btnSendAll.TabIndex = 673;
            this.btnSendAll.Text = "Send All";
            this.btnSendAll.Click += new System.EventHandler(this.btnSendAll_Click);
            // 
            // btnHistory
            // 
            appearance10.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance10.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnHistory.Appearance = appearance10;
            this.btnHistory.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnHistory.ImageSize = new System.Drawing.Size(24, 24);
            this.btnHistory.LeftLine = true;
            this.btnHistory.Location = new System.Drawing.Point(828, 1);
            this.btnHistory.Name = "btnHistory";
            this.btnHistory.Size = new System.Drawing.Size(32, 31);
            this.btnHistory.StyleSetName = "Toolbar";
            this.btnHistory.TabIndex = 680;
            ultraToolTipInfo1.ToolTipText = "Online Movement History";
            this.ToolTipController.SetUltraToolTip(this.btnHistory, ultraToolTipInfo1);
            this.btnHistory.Click += new System.EventHandler(this.btnHistory_Click);
            // 
            // btnReceipts
            // 
            appearance11.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance11.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnReceipts.Appearance = appearance11;
            this.btnReceipts.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnReceipts.ImageSize = new System.Drawing.Size(24, 24);
            this.btnReceipts.LeftLine = true;
            this.btnReceipts.Location = new System.Drawing.Point(860, 1);
            this.btnReceipts.Name = "btnReceipts";
            this.btnReceipts.Size = new System.Drawing.Size(32, 31);
            this.btnReceipts.StyleSetName = "Toolbar";
            this.btnReceipts.TabIndex = 679;
            ultraToolTipInfo2.ToolTipText = "Receipts";
            this.ToolTipController.SetUltraToolTip(this.btnReceipts, ultraToolTipInfo2);
            this.btnReceipts.Click += new System.EventHandler(this.btnReceipts_Click);
            // 
            // btnLogout
            // 
            appearance12.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance12.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnLogout.Appearance = appearance12;
            this.btnLogout.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnLogout.ImageSize = new System.Drawing.Size(24, 24);
            this.btnLogout.LeftLine = true;
            this.btnLogout.Location = new System.Drawing.Point(892, 1);
            this.btnLogout.Name = "btnLogout";
            this.btnLogout.Size = new System.Drawing.Size(32, 31);
            this.btnLogout.StyleSetName = "Toolbar";
            this.btnLogout.TabIndex = 678;
            ultraToolTipInfo3.ToolTipText = "Sign out of Livestock Information";
            this.ToolTipController.SetUltraToolTip(this.btnLogout, ultraToolTipInfo3);
            this.btnLogout.Click += new System.EventHandler(this.btnLogout_Click);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel3.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(924, 1);
            this.ultraLabel3.StyleSetName = "CustomControlDivider";
            this.ultraLabel3.TabIndex = 677;
            // 
            // hdrHeader
            // 
            appearance13.FontData.Name = "Arial";
            this.hdrHeader.Appearance = appearance13;
            this.hdrHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrHeader.Location = new System.Drawing.Point(0, 0);
            this.hdrHeader.Name = "hdrHeader";
            this.hdrHeader.Padding = new System.Drawing.Size(15, 0);
            this.hdrHeader.Size = new System.Drawing.Size(924, 32);
            this.hdrHeader.StyleSetName = "ListingHeader";
            this.hdrHeader.TabIndex = 685;
            this.hdrHeader.TabStop = true;
            this.hdrHeader.Value = "<span style=\"font-family:Arial; font-weight:normal; font-size:12pt;\">Applications</span>";
            // 
            // ToolTipController
            // 
            this.ToolTipController.ContainingControl = this;
            this.ToolTipController.InitialDelay = 200;
            // 
            // _SubForm_Toolbars_Dock_Area_Top
            // 
            this._SubForm_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._SubForm_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.White;
            this._SubForm_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._SubForm_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._SubForm_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._SubForm_Toolbars_Dock_Area_Top.Name = "_SubForm_Toolbars_Dock_Area_Top";
            this._SubForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(924, 0);
            this._SubForm_Toolbars_Dock_Area_Top.ToolbarsManager = this.ToolbarsManager;
            // 
            // ToolbarsManager
            // 
            this.ToolbarsManager.DesignerFlags = 0;
            this.ToolbarsManager.DockWithinContainer = this;
            this.ToolbarsManager.DockWithinContainerBaseType = typeof(ValraLin.Forms.SubForm);
            this.ToolbarsManager.ShowFullMenusDelay = 500;
            popupMenuTool1.SharedPropsInternal.Caption = "ApplicationMenu";
            popupMenuTool2.InstanceProps.IsFirstInGroup = true;
            buttonTool2.InstanceProps.IsFirstInGroup = true;
            popupMenuTool1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            popupMenuTool2,
            buttonTool2});
            buttonTool3.SharedPropsInternal.Caption = "Grid Setup...";
            popupMenuTool3.SharedPropsInternal.Caption = "Management";
            popupMenuTool3.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool4});
            buttonTool5.SharedPropsInternal.Caption = "Cancel Application...";
            buttonTool6.SharedPropsInternal.Caption = "Send Selected Applications...";
            this.ToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool1,
            buttonTool3,
            popupMenuTool3,
            buttonTool5,
            buttonTool6});
            this.ToolbarsManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ToolbarsManager_ToolClick);
            // 
            // _SubForm_Toolbars_Dock_Area_Bottom
            // 
            this._SubForm_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._SubForm_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.White;
            this._SubForm_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._SubForm_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._SubForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 870);
            this._SubForm_Toolbars_Dock_Area_Bottom.Name = "_SubForm_Toolbars_Dock_Area_Bottom";
            this._SubForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(924, 0);
            this._SubForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ToolbarsManager;
            // 
            // _SubForm_Toolbars_Dock_Area_Left
            // 
            this._SubForm_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._SubForm_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.White;
            this._SubForm_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._SubForm_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._SubForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._SubForm_Toolbars_Dock_Area_Left.Name = "_SubForm_Toolbars_Dock_Area_Left";
            this._SubForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 870);
            this._SubForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.ToolbarsManager;
            // 
            // _SubForm_Toolbars_Dock_Area_Right
            // 
            this._SubForm_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._SubForm_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.White;
            this._SubForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._SubForm_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._SubForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(924, 0);
            this._SubForm_Toolbars_Dock_Area_Right.Name = "_SubForm_Toolbars_Dock_Area_Right";
            this._SubForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 870);
            this._SubForm_Toolbars_Dock_Area_Right.ToolbarsManager = this.ToolbarsManager;
            // 
            // pnlTestMode
            // 
            this.pnlTestMode.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pnlTestMode.ClientArea.Controls.Add(this.lblTestModeClose);
            this.pnlTestMode.ClientArea.Controls.Add(this.lnkTestMode);
            this.pnlTestMode.Location = new System.Drawing.Point(224, 0);
            this.pnlTestMode.Name = "pnlTestMode";
            this.pnlTestMode.Size = new System.Drawing.Size(477, 30);
            this.pnlTestMode.TabIndex = 126;
            // 
            // lblTestModeClose
            // 
            this.lblTestModeClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTestModeClose.AutoSize = true;
            this.lblTestModeClose.BackColor = System.Drawing.Color.Red;
            this.lblTestModeClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblTestModeClose.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.lblTestModeClose.ForeColor = System.Drawing.Color.FromArgb(200, 200, 200);
            this.lblTestModeClose.Location = new System.Drawing.Point(454, 7);
            this.lblTestModeClose.Name = "lblTestModeClose";
            this.lblTestModeClose.Size = new System.Drawing.Size(17, 16);
            this.lblTestModeClose.TabIndex = 44;
            this.lblTestModeClose.Text = "X";
            // 
            // lnkTestMode
            // 
            appearance14.BackColor = System.Drawing.Color.Red;
            appearance14.Cursor = System.Windows.Forms.Cursors.Default;
            appearance14.TextVAlignAsString = "Middle";
            this.lnkTestMode.Appearance = appearance14;
            this.lnkTestMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lnkTestMode.Location = new System.Drawing.Point(0, 0);
            this.lnkTestMode.Name = "lnkTestMode";
            this.lnkTestMode.Size = new System.Drawing.Size(477, 30);
            this.lnkTestMode.StyleSetName = "Custom";
            this.lnkTestMode.TabIndex = 43;
            this.lnkTestMode.TabStop = true;
            this.lnkTestMode.Value = "<p style=\"text-align:Center;\"><span style=\"color:White; font-family:Arial; font-weight:bold; font-size:16pt;\">TEST MODE</span></p>";
            // 
            // frmCollectionCentre
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(924, 870);
            this.Controls.Add(this.pnlTestMode);
            this.Controls.Add(this.pnlGrid);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.mainheader);
            this.Controls.Add(this._SubForm_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._SubForm_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._SubForm_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._SubForm_Toolbars_Dock_Area_Top);
            this.Font = new System.Drawing.Font("Arial", 10F);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCollectionCentre";
            this.Text = "Livestock Information Collection Centre";
            this.pnlTop.ClientArea.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.tblCounters.ResumeLayout(false);
            this.ultraPanel11.ClientArea.ResumeLayout(false);
            this.ultraPanel11.ResumeLayout(false);
            this.pnlGrid.ClientArea.ResumeLayout(false);
            this.pnlGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridApplications)).EndInit();
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).EndInit();
            this.pnlTestMode.ClientArea.ResumeLayout(false);
            this.pnlTestMode.ClientArea.PerformLayout();
            this.pnlTestMode.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
