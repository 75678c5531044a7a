/*
 * Lists businesses, each backed by a local .mdb file in the data directory or an online database
 * from settings, and lets the user open, add, edit, delete, suspend or import into one. Once the
 * form is shown, loadWorker builds the businesses list off the UI thread, and its completion binds
 * that list through usersView to the grid; the filter strip and the row icons then follow that
 * view. Selecting a business hands it to dbUpdater, which switches the global business, brings its
 * database up to the software version and runs PrepareBusiness. A failure or a declined holding
 * check switches back to the business that was active when the form opened. Closing is refused
 * while either worker runs; otherwise the grid layout and filter are saved.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using RalveLia.Common;
using RalveLia.Common.Database;
using RalveLia.Common.Membership;
using RalveLia.Common.Migration;
using RalveLia.Common.Notifications;
using RalveLia.Data;
using RalveLia.Data.Business;
using RalveLia.Data.Business.Enums;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Data.FarmServices;
using RalveLia.Data.Portal;
using static RalveLia.Data.Settings;
using RalveLia.Data.Update;
using ValraLin;
using ValraLin.Controls.DrawFilters;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Data.Db;
using ValraLin.Data.Logs;
using ValraLin.Filter;
using ValraLin.Forms;
using ValraLin.Grid;
using ValraLin.Grid.Layout;
using static RalveLia.Data.Db.Farm.Connection;
using Application = RalveLia.Data.SettingsProvider.Common.Application;
using Images = RalveLia.Common.Images;

namespace RalveLia.Business
{
    public sealed partial class frmBusiness : EditForm
    {
        #region Fields

        /// <summary>
        /// The business active when the form opened, captured before any switch; each failed or
        /// abandoned select switches back to its profile.
        /// </summary>
        private readonly Identity original;
        /// <summary>
        /// Every loaded business, local and online, filled by Loader_DoWork and shrunk by
        /// DeleteBusiness; its size is the second number in the header.
        /// </summary>
        private List<Identity> businesses;
        /// <summary>
        /// Filtered view over businesses that the grid binds to. It is null until the load
        /// completes and is created before it becomes the data source, so InitializeLayout, which
        /// fires on binding, already finds it.
        /// </summary>
        private BindingListView<Identity> usersView;

        #endregion

        #region Constructor

        public frmBusiness()
        {
            InitializeComponent();

            original = Globals.BusinessDetails;

            // The type name keys both the saved grid layout and the filter config written in
            // OnFormClosing.
            gridMain.LayoutName = GetType().ToString();
            gridMain.DrawFilter = new NoFocusRect();

            Status = "Loading Businesses";

            // Named appearances that gridMain_InitializeRow picks by joining a type prefix with an
            // optional suffix, so the names must keep that pattern.
            gridMain.CreateAppearance("MsSql", Color.White, Images.Size24x24.Normal.NetworkConnection);
            gridMain.CreateAppearance("OleDb", Color.White, Images.Size24x24.Normal.Computer);

            gridMain.CreateAppearance("MsSqlActive", Color.PaleGreen, Images.Size24x24.Normal.NetworkConnection);
            gridMain.CreateAppearance("OleDbActive", Color.PaleGreen, Images.Size24x24.Normal.Computer);

            gridMain.CreateAppearance("MsSqlError", Color.Red, Images.Size24x24.Normal.NetworkConnection);
            gridMain.CreateAppearance("OleDbError", Color.Red, Images.Size24x24.Normal.Computer);

            gridMain.CreateAppearance("MsSqlSuspended", Color.FromArgb(255, 200, 200), Images.Size24x24.Normal.NetworkConnection);
            gridMain.CreateAppearance("OleDbSuspended", Color.FromArgb(255, 200, 200), Images.Size24x24.Normal.Computer);
        }

        #endregion

        #region Private Methods

        private void SelectBusiness()
        {
            // Opening works only on exactly one selected row; any other count does nothing.
            if (gridMain.Selected.Rows.Count != 1)
                return;

            var business = (Identity)gridMain.Selected.Rows[0].ListObject;

            // A suspended business needs confirmation; any result but OK leaves it unopened.
            if (business.Suspended)
            {
                using (var frm = new frmSuspended("Continue"))
                    if (frm.ShowDialog() != DialogResult.OK)
                        return;
            }

            // The grid is locked so no second select can start; DbUpdater_RunWorkerCompleted
            // re-enables it when the holding check declines, and on success the form closes.
            gridMain.Enabled = false;
            // The chosen business reaches DbUpdater_DoWork as e.Argument.
            dbUpdater.RunWorkerAsync(business);
        }

        private void AddBusiness()
        {
            // Read-only users get no dialog and no message.
            if (Authentication.IsReadOnly())
                return;

            using (var frm = new frmAddBusiness())
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // The added business becomes active at once and the form closes with OK; this
                    // uses the same second argument, 2, as the local files in Loader_DoWork.
                    Globals.ChangeBusiness(new DbProfile(frm.UserId, 2));
                    NotificationPanel.Instance?.PerformCheck();
                    DialogResult = DialogResult.OK;
                }
        }

        private void EditBusiness()
        {
            if (gridMain.Selected.Rows.Count != 1)
                return;

            // The dialog gets the bound Identity itself; the view is refreshed only when it
            // returns OK.
            using (var frm = new frmEditBusiness((Identity)gridMain.Selected.Rows[0].ListObject))
                if (frm.ShowDialog() == DialogResult.OK)
                    usersView.UpdateView();
        }

        private void DeleteBusiness()
        {
            if (gridMain.Selected.Rows.Count == 0)
                return;

            var userId = Globals.Profile.Id;
            // Every selected row is gathered, since deletion is the one action allowed on more
            // than one row.
            var list = gridMain.Selected.Rows.Cast<UltraGridRow>().Select(item => (Identity)item.ListObject).ToList();
            // Compared with the current Globals.Profile, so the active business blocks the whole
            // delete even when other rows are also selected.
            if (list.Any(item => item.Profile.Id == userId))
            {
                PhsMessageDialog.Show("Delete Business", $"{WebUtility.HtmlEncode(Globals.BusinessDetails.BusinessName)} is the active business,\ntherefore cannot be deleted", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // One remote database in the selection blocks the delete for all rows.
            if (list.Any(item => item.Profile.DatabaseType == Data.Enums.DbType.Remote))
            {
                PhsMessageDialog.Show("Delete Business", "Online databases cannot be deleted, please contact our support team for removal", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // One row uses the single dialog and several rows use the multi dialog; either way the
            // rows leave businesses before UpdateView, so the header counts drop.
            if (list.Count == 1)
            {
                using (var frm = new frmDeleteBusiness(list.First()))
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        businesses.Remove(list.First());
                        usersView.UpdateView();
                    }
            }
            else
            {
                using (var frm = new frmDeleteBusinessMulti(list))
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        foreach (var business in list)
                            businesses.Remove(business);

                        usersView.UpdateView();
                    }
            }
        }

        private void SqlImportData()
        {
            if (gridMain.Selected.Rows.Count != 1)
                return;

            // The import dialog also gets the full businesses list; on OK the form closes with OK.
            using (var frm = new frmMsSqlImport((Identity)gridMain.Selected.Rows[0].ListObject, businesses))
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    PhsMessageDialog.Show("Complete", "Data Transfer Complete", MessageBoxButtons.OK, PhsMessageBoxIcon.Information);
                    DialogResult = DialogResult.OK;
                }
        }

        private void SqlExportData()
        {
            PhsMessageDialog.Show("Export", "This feature has not been implemented yet", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// One method serves both menu items: true suspends, false unsuspends.
        /// </summary>
        private void SuspendDatabase(bool suspended)
        {
            if (gridMain.Selected.Rows.Count != 1)
                return;

            var business = (Identity)gridMain.Selected.Rows[0].ListObject;

            // The active business cannot be changed here, whichever way.
            if (business.Profile.Id == Globals.Profile.Id)
            {
                PhsMessageDialog.Show("Suspend Database", "The active business cannot be suspended", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if (PhsMessageDialog.Show("Suspend Database", $"Are you sure you wan to suspend '{WebUtility.HtmlEncode(business.BusinessName)}'", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            // Save works against the global business, so the target's profile is made active for
            // the write and the previous one is restored in finally, even if Save throws.
            var profile = Globals.Profile;
            Globals.ChangeBusiness(business.Profile);
            try
            {
                business.Suspended = suspended;
                business.Save();
            }
            finally
            {
                Globals.ChangeBusiness(profile);
            }

            usersView.UpdateView();
            // FireInitializeRow re-runs gridMain_InitializeRow, so the icon cell takes or drops
            // the Suspended colour.
            gridMain.Rows.Refresh(RefreshRow.FireInitializeRow);
        }

        private void GridSetup()
        {
            // After the setup dialog the DatabaseTypeImg column is forced visible, whatever the
            // dialog left.
            using (var frm = new frmSetup(gridMain, filter, DefaultLayout, true, new [] { "DatabaseTypeImg" }))
            {
                frm.ShowDialog();
                gridMain.DisplayLayout.Bands[0].Columns["DatabaseTypeImg"].Hidden = false;
            }
        }

        /// <summary>
        /// The default columns; passing layout.Count as the position numbers them 0 to 4 in the
        /// order added.
        /// </summary>
        private GridLayoutTable DefaultLayout()
        {
            var layout = new GridLayoutTable();

            layout.Add("BusinessName", false, layout.Count, 220, "Business Name");
            layout.Add("FormattedHoldingNumber", false, layout.Count, 120, "Holding Num");
            layout.Add("Address1", false, layout.Count, 200, "Address 1");
            layout.Add("Postcode", false, layout.Count, 120, "Postcode");
            layout.Add("Telephone", false, layout.Count, 120, "Telephone");

            return layout;
        }

        private void ContextMenuPrep()
        {
            var selected = gridMain.Selected.Rows.Count;
            // With no single row, a placeholder Identity stands in; each check below also needs
            // selected == 1, and && keeps its values from deciding anything.
            var business = selected == 1 ? (Identity)gridMain.Selected.Rows[0].ListObject : new Identity(new DbProfile("", -1));

            // Import is offered only for a single remote database.
            ToolbarsManager.Tools["SqlImportData"].SharedProps.Enabled = selected == 1 && business.Profile.DatabaseType == Data.Enums.DbType.Remote;
            // Export is always disabled.
            ToolbarsManager.Tools["SqlExportData"].SharedProps.Enabled = false;
            ToolbarsManager.Tools["SuspendDatabase"].SharedProps.Enabled = selected == 1 && !business.Suspended;
            ToolbarsManager.Tools["UnsuspendDatabase"].SharedProps.Enabled = selected == 1 && business.Suspended;

            ToolbarsManager.Tools["SelectBusiness"].SharedProps.Enabled = selected == 1;
            ToolbarsManager.Tools["EditBusiness"].SharedProps.Enabled = selected == 1;
            // Delete needs any selection; the other row tools need exactly one row.
            ToolbarsManager.Tools["DeleteBusiness"].SharedProps.Enabled = selected > 0;
        }   
        #endregion

        #region Event Handlers

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            // Loading starts on Shown, so the form is already visible with its status while
            // businesses load.
            loadWorker.RunWorkerAsync();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);

            // Closing is cancelled while either worker is running, because their completion
            // handlers still use the grid and the global business.
            if (loadWorker.IsBusy || dbUpdater.IsBusy)
            {
                e.Cancel = true;
                return;
            }

            // With no data source, as after a failed load, nothing is saved.
            if (gridMain.DataSource != null)
            {
                gridMain.SaveLayout();
                filter.SaveConfig(gridMain.LayoutName, false);
            }
        }

        #region Load Methods

        private void Loader_DoWork(object sender, DoWorkEventArgs e)
        {
            // One lock guards businesses across both parallel loops, because List is not
            // thread-safe.
            var thisLock = new object();

            businesses = new List<Identity>();

            // Each .mdb file name without its extension becomes the profile name, so a.mdb becomes
            // profile "a".
            Parallel.ForEach(Directory.GetFiles(Settings.Application.DataDirectory, "*.mdb"), file =>
            {
                Identity item;
                var filename = Path.GetFileNameWithoutExtension(file);
                try
                {
                    item = Identity.Load(new DbProfile(filename, 2));
                    item.DbFlag = DatabaseFlag.Live;
                }
                catch (Exception)
                {
                    item = new Identity(new DbProfile(filename, 2))
                    {
                        BusinessName = "Error Connecting",
                        DbFlag = DatabaseFlag.Error
                    };
                }

                lock (thisLock)
                    businesses.Add(item);
            });

            // Parallel.ForEach gives no fixed order, so the list order can differ between loads.
            Parallel.ForEach(Settings.Application.OnlineDatabases, database =>
            {
                Identity item;
                try
                {
                    item = Identity.Load(new DbProfile(database.Catalog, database.DataSource, 1));
                    item.DbFlag = DatabaseFlag.Live;
                }
                catch (Exception error)
                {
                    Error.Add(error);
                    item = new Identity(new DbProfile(database.Catalog, database.DataSource, 1))
                    {
                        BusinessName = "Error Connecting",
                        DbFlag = DatabaseFlag.Error
                    };
                }

                lock (thisLock)
                    businesses.Add(item);
            });
        }

        private void Loader_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On error the grid stays unbound and the loading status stays.
            if (e.Error != null)
            {
                NotifyError(e.Error);
                return;
            }

            usersView = new BindingListView<Identity>(businesses);
            // ListChanged is subscribed before binding, so filtering and UpdateView refresh the
            // header counts.
            usersView.ListChanged += View_ListChanged;
            gridMain.DataSource = usersView;

            Status = string.Empty;
        }

        #endregion

        #region Update Methods

        private void DbUpdater_DoWork(object sender, DoWorkEventArgs e)
        {
            Status = "Checking Database";

            // The global business switches before the version check because DbConnection follows
            // it; on failure the completion handler switches back.
            Globals.ChangeBusiness(((Identity)e.Argument).Profile);

            // The outcome is -1, 0 or 1; 0 means equal versions and goes straight to
            // PrepareBusiness.
            var outcome = VersionCompare.VersionCheck(DbConnection.InnerConnection(), Software.Version, out var upgradeFrom);
            if (outcome == -1) // database < software
            {
                Status = "Updating Database";

                // A Build that TaskChecker then rejects throws, so the completion handler restores
                // the original business.
                Data.Database.Build();
                if (!TaskChecker.Check())
                    throw new Exception("Database upgrades failed");
            }
            else if (outcome == 1) // database > software
            {
                PhsMessageDialog.Show("Database", $"Your database version, {upgradeFrom}, is newer than the software version, {Software.Version}.<br/>You must update to the latest version of the software.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Throwing after the message routes this case through the same restore-and-report
                // path as a failed upgrade.
                throw new Exception("Database version too high");
            }

            PrepareBusiness();
        }

        /// <summary>
        /// What opening a business does once its database is up to date: the message log's folder,
        /// the calf update and clean-ups, then the name and notifications. The start runs it too
        /// when it opens the last business.
        /// </summary>
        public static void PrepareBusiness()
        {
            Data.Communication.Log.Prepare();

            using (var connection = DbConnection)
            {
                // The calf update and both clean-ups run between Open(true) and Commit on this
                // connection; an exception skips the Commit.
                connection.Open(true);

                CattleStatus.UpdateCalfStatus();
                BatchFactory.DeleteExpired(DbConnection);
                PortalCattleAlertFactory.DeleteExpired();

                connection.Commit();
            }

            // The name and the notification check run only after the database work has succeeded.
            UserProfile.Instance.Name = Globals.BusinessDetails.BusinessName;
            NotificationPanel.Instance?.PerformCheck();
        }

        private void DbUpdater_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                // On error the original business is restored and the form stays open.
                Globals.ChangeBusiness(original.Profile);
                NotifyError(e.Error);
                return;
            }

            // If the holding check returns false, the original business comes back and the grid
            // becomes usable again.
            if (!Contacts.LocationItems.frmMatchHolding.RunCheck())
            {
                Globals.ChangeBusiness(original.Profile);

                gridMain.Enabled = true;
                Status = string.Empty;
                return;
            }

            // Success closes the form with OK, leaving the selected business active.
            DialogResult = DialogResult.OK;
        }

        #endregion

        #region Form

        private void View_ListChanged(object sender, ListChangedEventArgs e)
        {
            // With a filter leaving 3 of 10 businesses, the header reads "Business Listing (3 of
            // 10)".
            SetHeader(string.Format("Business Listing ({0} of {1})", usersView.Count, businesses.Count));
        }

        #endregion

        #region Grid

        private void gridMain_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // The saved layout is loaded with DefaultLayout passed as a delegate.
            gridMain.LoadLayout(false, DefaultLayout);
            e.Layout.UseFixedHeaders = true;
            e.Layout.Override.FixedHeaderIndicator = FixedHeaderIndicator.Button;

            var band = e.Layout.Bands[0];
            // The icon column is unbound and added only if the loaded layout lacks it; it is fixed
            // and 26 wide to fit the 24x24 images, and EmptyType means it holds no value.
            if (!band.Columns.Exists("DatabaseTypeImg"))
            {
                var col = band.Columns.Add("DatabaseTypeImg");
                col.Header.Fixed = true;
                col.Header.Caption = string.Empty;
                col.StaticWidth(26);
                col.DataType = typeof(EmptyType);
            }

            // This replaces the NoFocusRect set in the constructor.
            gridMain.DrawFilter = new UltraCellNoHighlight("DatabaseTypeImg");

            // The filter strip is tied to the grid only now that the grid has a layout.
            filter.Grid = gridMain;

            SetHeader(string.Format("Business Listing ({0} of {1})", usersView.Count, businesses.Count));
        }

        private void gridMain_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            var item = (Identity)e.Row.ListObject;
            if (item.DbFlag == DatabaseFlag.Error)
            {
                // An Error row is always red, whether or not it is active or suspended.
                e.Row.Cells["DatabaseTypeImg"].Appearance = gridMain.DisplayLayout.Appearances[item.Profile.DatabaseType == Data.Enums.DbType.Remote ? "MsSqlError" : "OleDbError"];
                return;
            }

            // Active wins over suspended: a remote, inactive, suspended row gets "MsSqlSuspended",
            // while an active local row gets "OleDbActive" even if suspended.
            e.Row.Cells["DatabaseTypeImg"].Appearance = gridMain.DisplayLayout.Appearances[(item.Profile.DatabaseType == Data.Enums.DbType.Remote ? "MsSql" : "OleDb") + (item.Profile.Id == Globals.Profile.Id ? "Active" : (item.Suspended ? "Suspended" : string.Empty))];
        }

        private void gridMain_MouseUp(object sender, MouseEventArgs e)
        {
            var grid = (PhsGrid)sender;

            if (e.Button != MouseButtons.Right)
                return;

            // A right-click on an unselected row replaces the selection with that row; a click on
            // a row already selected keeps a multi-row selection.
            var uiElement = grid.DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y));
            var rowElement = (UltraGridRow)uiElement?.GetContext(typeof(UltraGridRow));

            if (rowElement != null)
            {
                if (!rowElement.Selected)
                    grid.Selected.Rows.Clear();

                rowElement.Selected = true;
                grid.ActiveRow = rowElement;
            }

            // Any right-click, even off a row, refreshes the enabled tools for the current
            // selection.
            ContextMenuPrep();
        }

        private void gridMain_AfterSortChange(object sender, BandEventArgs e)
        {
            var grid = (UltraGrid)sender;

            if (grid.Rows.Count == 0)
                return;

            // After a sort the selection is cleared and the first row becomes active.
            grid.Selected.Rows.Clear();
            grid.Rows[0].Activate();
        }

        private void gridMain_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            SelectBusiness();
        }

        #endregion

        #region Filter

        private void filter_FilterChanged(object sender, FilterChangeEventArgs e)
        {
            // Setting the filter raises ListChanged on the view, which updates the header counts.
            usersView.Filter = e.FilterString;
        }

        #endregion

        private void ToolbarsManager_ToolClick(object sender, ToolClickEventArgs e)
        {
            // Keys match the designer's tool keys; the GridMenu and Management popups have no case
            // and do nothing here.
            switch (e.Tool.Key)
            {
                case "SelectBusiness":
                    SelectBusiness();
                    break;
                case "AddBusiness":
                    AddBusiness();
                    break;
                case "EditBusiness":
                    EditBusiness();
                    break;
                case "DeleteBusiness":
                    DeleteBusiness();
                    break;
                case "SqlImportData":
                    SqlImportData();
                    break;
                case "SqlExportData":
                    SqlExportData();
                    break;
                case "SuspendDatabase":
                    SuspendDatabase(true);
                    break;
                case "UnsuspendDatabase":
                    SuspendDatabase(false);
                    break;
                case "GridSetup":
                    GridSetup();
                    break;
            }
        }

        #endregion
    }
}
