/*
 * A listing form for one breed society that loads that society's pending applications into a grid
 * and lets the user edit, send, ignore warnings on or cancel them. The constructor resolves the
 * society, fills the grid from the `applications` list through `applicationsView`, and calls
 * `RefreshCount`. Every action that changes the list calls `applicationsView.UpdateView` and then
 * `RefreshCount`, which recounts the four quantity panels and picks the Welcome, Applications or
 * Complete tab. Animal edits and deletions made elsewhere arrive through the `IAnimalListing`
 * callbacks once `OnLoad` has subscribed the form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Cattle.AnimalItems;
using RalveLia.Common;
using RalveLia.Common.Controls.ColourPanels;
using RalveLia.Common.Images;
using Size24x24 = RalveLia.Common.Images.Size24x24;
using RalveLia.Common.Membership;
using RalveLia.Data;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Bases;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Data.Cattle.Listeners;
using RalveLia.Data.Db;
using static RalveLia.Data.Globals;
using RalveLia.Data.WebServices.Grassroots;
using RalveLia.Utilities;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using ValraLin;
using ValraLin.Controls.ProgressBars;
using ValraLin.Data.Binding;
using ValraLin.Data.EntityList;
using ValraLin.Data.Legend;
using ValraLin.Filter;
using ValraLin.Forms;
using ValraLin.Grid;
using ValraLin.Grid.Layout;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Cattle.BreedSocietyItems.GrassrootsItems
{
    public partial class frmGrassroots : SubForm, IAnimalListing
    {
        /// <summary>
        /// Resolved once from the load arguments; its `Society` value keys the logos, the settings,
        /// the credentials, the login and receipts forms and the grid layout name.
        /// </summary>
        private readonly GrassrootsOrganisation society;
        /// <summary>
        /// Bound as the grid's data source; the filter strip sets its `Filter`, and `UpdateView`
        /// must be called after `applications` changes for the grid to show it.
        /// </summary>
        private readonly BindingListView<GrassrootsApplication> applicationsView;
        /// <summary>
        /// Backing list for `applicationsView`; sends and cancellations remove entries from it, and
        /// `RefreshCount` and `Locked` read it directly.
        /// </summary>
        private readonly List<GrassrootsApplication> applications;
        
        public frmGrassroots(FormLoadArgs loadArgs)
        {
            InitializeComponent();

            society = GrassrootsOrganisation.GetOrganisation(loadArgs.LoadType);

            // Both labels carry a "[SOCIETY]" placeholder in their markup that is swapped for the
            // society's full name here.
            mainheader.Replace("[SOCIETY]", BreedSociety.ToFullName(society.Society));
            lnkLogin.Replace("[SOCIETY]", BreedSociety.ToFullName(society.Society));

            picLogo.Image = BreedSocietyLogo.GetMotif(society.Society);
            picLogo3.Image = picLogo4.Image = BreedSocietyLogo.GetBanner(society.Society);

            btnSendAll.LoadImages(Size24x24.Normal.NextBlue, Size24x24.Hot.NextBlue);
            btnHistory.LoadImages(Size24x24.Normal.Receipt, Size24x24.Hot.Receipt);
            btnSettings.LoadImages(ValraLin.Images.Size24x24.Normal.Options, ValraLin.Images.Size24x24.Hot.Options);

            // The two false arguments are passed as they stand; the resulting type numbers drive
            // both the legend entries and which quantity panels are shown.
            var registrationTypes = BreedSociety.GetRegistrationTypes(society.Society, false, false);
            btnLegend.Populate("Registration Type Legend",
                registrationTypes.Select(item => new LegendItem
                {
                    Value = item,
                    Name = BreedSocietyRegistrationType.ToString(item),
                    Colour = BreedSocietyRegistrationType.ToColour(item)
                }).ToList());

            // Panels are shown only for the types this society offers, e.g. a society whose list
            // holds 1 and 2 shows Registrations and Intimations and hides the other two.
            qtyRegistration.Visible = registrationTypes.Contains(1);
            qtyIntimation.Visible = registrationTypes.Contains(2);
            qtyNotification.Visible = registrationTypes.Contains(3);
            qtyUnregistered.Visible = registrationTypes.Contains(5);

            // set last used society
            Data.Settings.Cattle.BreedSociety = society.Society;
            // The chosen society is persisted straight away, before any applications are loaded.
            Data.Settings.Cattle.Save();

            // The list passed to the view is also kept in `applications`, so later removals from
            // that list reach the grid after `UpdateView`.
            gridApplication.DataSource = applicationsView = new BindingListView<GrassrootsApplication>((applications = GrassrootsApplicationFactory.LoadApplicationStatus(society.Society, 0)));
            
            RefreshCount();
        }

        private bool IsSociety => Globals.SchemeManager.IsSociety(society.Society);
        /// <summary>
        /// True when the user has no society access or nothing is pending; the quantity panel
        /// clicks then leave the current tab alone.
        /// </summary>
        private bool Locked => !IsSociety || !applications.Any();

        public override bool AllowPrint => true;
        public override bool AllowExcelExport => true;
        public override bool AllowSelectAll => true;
        public override bool AllowChangeLayout => true;

        public override void Print()
        {
            GetGrid()
                ?.PrintGrid();
        }

        public override void ExcelExport()
        {
            GetGrid()
                ?.ExcelExport();
        }

        public override void SelectAll()
        {
            GetGrid()
                ?.SelectAll();
        }

        public override void ChangeLayout()
        {
            // Only the Applications tab has a grid, so layout setup does nothing on the Welcome or
            // Complete tab.
            if (tbcData.SelectedTab?.Key == "Applications")
            {
                GridSetup(gridApplication, ftrApplication, DefaultLayoutApplication);
            }
        }

        /// <summary>
        /// Returns null on any other tab, which the `?.` calls in `Print`, `ExcelExport` and
        /// `SelectAll` turn into no-ops.
        /// </summary>
        private CyvirenGrid GetGrid()
        {
            if (tbcData.SelectedTab?.Key == "Applications")
            {
                return gridApplication;
            }

            return null;
        }

        private void RefreshCount()
        {
            qtyRegistration.Qty = applications.Count(item => item.RegistrationType == 1);
            qtyIntimation.Qty = applications.Count(item => item.RegistrationType == 2);
            qtyNotification.Qty = applications.Count(item => item.RegistrationType == 3);
            qtyUnregistered.Qty = applications.Count(item => item.RegistrationType == 5);

            // Tab choice runs in priority order: no society access shows Welcome even if
            // applications exist, then any pending application shows Applications, otherwise
            // Complete.
            if (!IsSociety)
            {
                tbcData.SelectedTab = tbcData.Tabs["Welcome"];
            }
            else if (applications.Any())
            {
                tbcData.SelectedTab = tbcData.Tabs["Applications"];
            }
            else
            {
                tbcData.SelectedTab = tbcData.Tabs["Complete"];
            }

            OnNotificationChange();
        }
        
        private void EditRegistration()
        {
            // Editing needs exactly one selected row; none or several selected rows do nothing.
            if (gridApplication.Selected.Rows.Count != 1)
            {
                return;
            }

            var row = gridApplication.Selected.Rows[0];

            EditRegistration((GrassrootsApplication) row.ListObject);

            // Re-fires `InitializeRow` so the colour cell follows a registration type changed in
            // the editor.
            row.Refresh(RefreshRow.FireInitializeRow);
        }

        private void EditAnimal()
        {
            if (gridApplication.Selected.Rows.Count != 1)
            {
                return;
            }

            var application = (GrassrootsApplication) gridApplication.Selected.Rows[0].ListObject;

            using (var editor = new frmEditAnimal(application.Animal, 0, true))
            {
                // `Abort` means the editor asked to move elsewhere, so the form navigates to
                // `LoadOnExit` instead of refreshing the view.
                if (editor.ShowDialog() == DialogResult.Abort)
                {
                    Navigate(editor.LoadOnExit);
                }
                else
                {
                    applicationsView.UpdateView();
                }
            }

            // Counts are refreshed whichever way the editor closed.
            RefreshCount();
        }

        private void EditRegistration(GrassrootsApplication application)
        {
            using (var editor = new frmEditRegistration(application))
            {
                // The view and counts are refreshed only when the editor returns `OK`.
                if (editor.ShowDialog() == DialogResult.OK)
                {
                    applicationsView.UpdateView();
                    RefreshCount();
                }
            }
        }

        private void SendAll()
        {
            if (tbcData.SelectedTab?.Key == "Applications")
            {
                SendApplication(applications);
            }
        }

        private void SendSelected()
        {
            if (tbcData.SelectedTab?.Key == "Applications")
            {
                SendApplication(gridApplication.Selected.Rows.OfType<UltraGridRow>().Select(item => (GrassrootsApplication) item.ListObject)
                    .ToList());
            }
        }

        private void IgnoreWarnings()
        {
            if (tbcData.SelectedTab?.Key == "Applications")
            {
                IgnoreWarningsApplication();
            }            
        }

        private void Cancel()
        {
            if (tbcData.SelectedTab?.Key == "Applications")
            {
                CancelApplication();
            }
        }

        /// <summary>
        /// Shared send path for the menu and the Send All button; `apps` may be the `applications`
        /// list itself.
        /// </summary>
        private void SendApplication(List<GrassrootsApplication> apps)
        {
            if (!apps.Any())
            {
                return;
            }

            if (Authentication.IsReadOnly())
            {
                return;
            }

            var first = apps.First();
            // Every application in one send must share a registration type, e.g. types 1, 1 and 2
            // are refused with a message and nothing is sent.
            if (apps.Any(item => item.RegistrationType != first.RegistrationType))
            {
                CyvirenMessageDialog.Show("Send Applications", "Different application types (i.e. Registration or Intimation) cannot be send in the same file. Please send them separately.",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Credentials are loaded fresh for each send, and the dialog is modal, so the code
            // below runs only after it closes.
            using (var sender = new frmGrassrootsSendApplication(society, GrassrootsCredentialFactory.Load(society.Society), apps))
            {
                sender.ShowDialog();
            }
            
            // remove any submitted application
            foreach (var app in apps.Where(item => item.ApplicationStatus != 0).ToList())
            {
                // Only applications whose status the send dialog moved away from 0 are dropped;
                // unsent ones stay listed. The `ToList` snapshot lets this loop remove from
                // `applications` even when `apps` is that same list.
                applications.Remove(app);
            }

            applicationsView.UpdateView();
            RefreshCount();
        }

        private void IgnoreWarningsApplication()
        {
            if (gridApplication.Selected.Rows.Count == 0)
            {
                return;
            }

            var apps = gridApplication.Selected.Rows.OfType<UltraGridRow>().Select(item => (GrassrootsApplication) item.ListObject)
                .ToList();

            // The count drives the wording, e.g. 1 gives "application" and 3 gives "applications".
            if (CyvirenMessageDialog.Show("Ignore Warnings", $"Are you sure you want to ignore warnings for the {apps.Count} selected application{(apps.Count == 1 ? string.Empty : "s")}?",
                                      MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            // All flag updates run on one connection between `Open(true)` and `Commit`.
            using (var conn = Farm.Connection.DbConnection)
            {
                conn.Open(true);

                foreach (var app in apps)
                {
                    // Rows stay in the list here, unlike cancellation; only the flag is set and
                    // saved.
                    app.IgnoreWarnings = true;
                    app.Update();
                }

                conn.Commit();
            }

            applicationsView.UpdateView();
            RefreshCount();
            CyvirenMessageDialog.Show("Ignore Warnings", $"The {apps.Count} selected application{(apps.Count == 1 ? string.Empty : "s")} will ignore warnings in RalveLia",
                                  MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void CancelApplication()
        {
            if (gridApplication.Selected.Rows.Count == 0)
            {
                return;
            }

            var apps = gridApplication.Selected.Rows.OfType<UltraGridRow>().Select(item => (GrassrootsApplication) item.ListObject)
                .ToList();

            if (CyvirenMessageDialog.Show("Cancel Applications", $"Are you sure you want to cancel the {apps.Count} selected application{(apps.Count == 1 ? string.Empty : "s")}?",
                                      MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            using (var conn = Farm.Connection.DbConnection)
            {
                conn.Open(true);

                foreach (var app in apps)
                {
                    // Each cancelled application is saved with status 602 and taken out of the
                    // in-memory list, so it disappears from the grid after `UpdateView`.
                    app.ApplicationStatus = 602;
                    app.Update();

                    applications.Remove(app);
                }

                conn.Commit();
            }

            applicationsView.UpdateView();
            RefreshCount();
            CyvirenMessageDialog.Show("Cancel Applications", $"The {apps.Count} selected application{(apps.Count == 1 ? string.Empty : "s")} have been cancelled in RalveLia",
                                  MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Static and modal; the setup dialog works on the grid and filter passed in, with
        /// `defaultLayout` available for a reset.
        /// </summary>
        private static void GridSetup(CyvirenGrid grid, Strip filter, Func<GridLayoutTable> defaultLayout)
        {
            using (var setup = new frmSetup(grid, filter, defaultLayout))
            {
                setup.ShowDialog();
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            Text = BreedSociety.ToFullName(society.Society);

            // Paired with the unsubscribe in `OnDispose`, so the `AnimalEdited` and
            // `AnimalDeleted` callbacks reach this form only while it exists.
            AnimalChangeListener.Subscribe(this);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);

            // The grid layout is saved after the base closing logic has run.
            gridApplication.SaveLayout();
        }

        protected override void OnDispose(bool disposing)
        {
            // Unsubscribes before base disposal so the listener stops calling into this form.
            AnimalChangeListener.Unsubscribe(this);

            base.OnDispose(disposing);
        }

        private void qtyRegistration_MouseClick(object sender, MouseEventArgs e)
        {
            if (!Locked)
            {
                tbcData.SelectedTab = tbcData.Tabs["Applications"];
            }
        }

        private void qtyIntimation_MouseClick(object sender, MouseEventArgs e)
        {
            if (!Locked)
            {
                tbcData.SelectedTab = tbcData.Tabs["Applications"];
            }
        }

        private void qtyNotification_MouseClick(object sender, MouseEventArgs e)
        {
            if (!Locked)
            {
                tbcData.SelectedTab = tbcData.Tabs["Applications"];
            }
        }

        private void qtyUnregistered_MouseClick(object sender, MouseEventArgs e)
        {
            if (!Locked)
            {
                tbcData.SelectedTab = tbcData.Tabs["Applications"];
            }
        }

        /// <summary>
        /// Also wired to the Settings button. Counts and the tab choice are re-run after `OK` or
        /// `Abort`, because logging in can change `IsSociety` and so move the form off the Welcome
        /// tab.
        /// </summary>
        private void btnLogin_Click(object sender, EventArgs e)
        {
            using (var login = new frmGrassrootsLogin(society.Society))
            {
                switch (login.ShowDialog())
                {
                    case DialogResult.OK:
                    case DialogResult.Abort:

                        RefreshCount();
                        break;
                }
            }
        }

        private void btnHistory_Click(object sender, EventArgs e)
        {
            using (var receipts = new frmGrassrootsReceipts(society.Society))
            {
                receipts.ShowDialog();
            }
        }

        /// <summary>
        /// Each column's position is the table's count at the time it is added. With the colour
        /// column present it takes 0, Reg Type takes 1 and Breed ends at 7; without it Reg Type
        /// starts at 0.
        /// </summary>
        protected GridLayoutTable DefaultLayoutApplication()
        {
            var dataset = new GridLayoutTable();

            if (gridApplication.DisplayLayout.Bands[0].Columns.Exists("RegTypeClr"))
            {
                dataset.Add("RegTypeClr", false, dataset.Count, 30, string.Empty);
            }

            dataset.Add("RegistrationType", false, dataset.Count, 140, "Reg Type");
            dataset.Add("FullPedigreeName", false, dataset.Count, 210, "Name");
            dataset.Add(nameof(GrassrootsApplication.Eartag), false, dataset.Count, 180, "Eartag");
            dataset.Add("DateOfBirth", false, dataset.Count, 85, "DOB");
            dataset.Add("AgeInMonths", false, dataset.Count, 100, "Age (Months)");
            dataset.Add("Sex", false, dataset.Count, 40, "Sex");
            dataset.Add("Breed", false, dataset.Count, 80, "Breed");

            return dataset;
        }

        private void btnSendAll_Click(object sender, EventArgs e)
        {
            // Only applications still at status 0 are offered for sending.
            SendApplication(applications.Where(item => item.ApplicationStatus == 0).ToList());
        }

        #region Grid

        private void gridApplication_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // The society's string form is part of the layout name, so each society keeps its own
            // saved layout.
            gridApplication.LayoutName = $"{GetType()}.Application{society}";
            // The layout is loaded before the formats and the extra column are applied, with
            // `DefaultLayoutApplication` supplying the defaults.
            gridApplication.LoadLayout(false, defaultLayout: DefaultLayoutApplication);

            GridFormat.Animal.Load(gridApplication);
            GridFormat.Grassroots.GrassrootsApplication.Load(gridApplication);
            
            e.Layout.UseFixedHeaders = true;
            e.Layout.Override.FixedHeaderIndicator = FixedHeaderIndicator.Button;

            var band = e.Layout.Bands[0];

            // Adds an unbound, fixed, 30-pixel colour column once; the check skips it if a loaded
            // layout already brought one.
            if (!band.Columns.Exists("RegTypeClr"))
            {
                var column = band.Columns.Add("RegTypeClr");
                column.Header.Fixed = true;
                column.Header.Caption = string.Empty;
                column.StaticWidth(30);

                column.DataType = typeof(ValraLin.Data.EmptyType);
            }

            // Rows are selected by clicking, and this draw filter is given the colour column so
            // that cell's colour stays visible.
            gridApplication.DrawFilter = new ValraLin.Controls.DrawFilters.UltraCellNoHighlight("RegTypeClr");

            // Links the filter strip to the grid; its `FilterChanged` events then set the view
            // filter.
            ftrApplication.Grid = gridApplication;
        }

        private void gridApplication_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Looks up the colour for the row's registration type in the legend, so it matches the
            // colours filled in the constructor.
            e.Row.Cells["RegTypeClr"].Appearance.BackColor = btnLegend.GetColour(((GrassrootsApplication) e.Row.ListObject).RegistrationType);
        }

        private void gridApplication_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // Unlike `EditRegistration()`, this runs whatever the current selection is, and the
            // row is always refreshed whether or not the editor saved.
            EditRegistration((GrassrootsApplication) e.Row.ListObject);

            e.Row.Refresh(RefreshRow.FireInitializeRow);
            applicationsView.UpdateView();
        }

        private void ftrApplication_FilterChanged(object sender, FilterChangeEventArgs e)
        {
            applicationsView.Filter = e.FilterString;
        }

        private void grid_MouseUp(object sender, MouseEventArgs e)
        {
            var grid = (CyvirenGrid) sender;

            if (e.Button != MouseButtons.Right)
            {
                return;
            }

            // Finds the row under the cursor from its UI element; the `?.` gives null when the
            // click hits no element.
            var row = (UltraGridRow) grid.DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y))?.GetContext(typeof(UltraGridRow));

            if (row != null)
            {
                // Right-clicking a row that is already selected keeps the current multi-selection,
                // so the context menu acts on all of it; any other row replaces the selection.
                if (!row.Selected)
                {
                    grid.Selected.Rows.Clear();
                }

                row.Selected = true;

                grid.ActiveRow = row;
            }
        }

        private void grid_AfterSortChange(object sender, BandEventArgs e)
        {
            var grid = (UltraGrid) sender;

            // Nothing is activated when the sort leaves no rows.
            if (grid.Rows.Count == 0)
            {
                return;
            }

            // After any sort the selection is cleared and the first row becomes active.
            grid.Selected.Rows.Clear();
            grid.Rows[0].Activate();
        }

        #endregion

        #region Menu Clicks

        private void ToolbarsManager_ToolClick(object sender, ToolClickEventArgs e)
        {
            // Runs the handler that matches the clicked tool's key; any key not listed here does
            // nothing.
            switch (e.Tool.Key)
            {
                case "EditRegistration":
                    EditRegistration();
                    break;

                case "EditAnimal":
                    EditAnimal();
                    break;

                case "SendAll":
                    SendAll();
                    break;

                case "SendSelected":
                    SendSelected();
                    break;

                case "IgnoreWarnings":
                    IgnoreWarnings();
                    break;

                case "CancelApplication":
                    Cancel();
                    break;

                case "GridSetup":
                    ChangeLayout();
                    break;
            }
        }

        #endregion

        #region IAnimalListing implementation

        public void AnimalAdded(Animal animal)
        {
        }

        public void AnimalEdited(Animal animal)
        {
            // Matching applications get the new animal object in place; the `ToList` snapshot
            // keeps the query off the list while it is being changed.
            foreach (var item in applicationsView.List.Where(item => item.AnimalId == animal.AnimalId).ToList())
            {
                item.Animal = animal;
            }
        }

        public void AnimalDeleted(Animal animal)
        {
            // The snapshot makes it possible to remove every application for the deleted animal
            // while going through the matches.
            foreach (var item in applicationsView.List.Where(item => item.AnimalId == animal.AnimalId).ToList())
            {
                applicationsView.List.Remove(item);
            }

            // The view and the counts are refreshed once, after all removals.
            applicationsView.UpdateView();
            RefreshCount();
        }

        #endregion

    }
}
