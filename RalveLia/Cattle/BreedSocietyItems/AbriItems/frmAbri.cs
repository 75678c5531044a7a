/*
 * Shows one breed society's unsent applications and weights in two grids, and lets the user send,
 * edit, cancel or ignore warnings on them. The constructor resolves the society, loads each Unsent
 * list once and binds a BindingListView over it to its grid. Every action that changes items
 * either edits the objects or removes them from the backing list, then calls UpdateView on the
 * view and RefreshCount, which recounts the quantity panels and picks the Welcome, Applications,
 * Weights or Complete tab. Animal change events update or drop matching rows while the form is
 * subscribed, from OnLoad to OnDispose. Tab keys and toolbar tool keys are plain strings that must
 * match those set in InitializeComponent.
 */
using RalveLia.Cattle.AnimalItems;
using RalveLia.Cattle.WeightItems;
using RalveLia.Common.Membership;
using RalveLia.Data;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Bases;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Data.Cattle.Listeners;
using RalveLia.Data.Db.Farm;
using RalveLia.Data.EntityList;
using static RalveLia.Data.Globals;
using RalveLia.Data.WebServices.Abri;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinToolTip;
using ValraLin;
using ValraLin.Controls.DrawFilters;
using ValraLin.Data.Binding;
using static ValraLin.Extensions;
using ValraLin.Forms;
using ValraLin.Grid;
using ValraLin.Grid.Layout;
using ValraLin.Images;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace RalveLia.Cattle.BreedSocietyItems.AbriItems
{
    /// <summary>
    /// AnimalChangeListener is given this form in OnLoad, and the public AnimalAdded, AnimalEdited
    /// and AnimalDeleted handlers near the end keep the pending rows in step with changes to their
    /// animals.
    /// </summary>
    public class frmAbri : SubForm, IAnimalListing
    {        
        /// <summary>
        /// Resolved once in the constructor from the load type. Its Society value keys the
        /// registration types, logos, credentials, receipts, layout names and the saved settings.
        /// </summary>
        private readonly AbriOrganisation society;
        /// <summary>
        /// The grid binds to this view, not to the list, and filter strings from ftrApplication are
        /// applied here, so the list underneath always keeps every pending item.
        /// </summary>
        private readonly BindingListView<AbriApplication> applicationsView;        
        private readonly BindingListView<AbriWeight> weightsView;
        /// <summary>
        /// Backing list of pending applications. Send and cancel remove items from it, and Locked
        /// and RefreshCount read it, so it must hold exactly what is still pending.
        /// </summary>
        private readonly List<AbriApplication> applications;
        /// <summary>
        /// Backing list of pending weights, handled the same way as applications by SendWeight,
        /// CancelWeight, Locked and RefreshCount.
        /// </summary>
        private readonly List<AbriWeight> weights;
        /// <summary>
        /// The order of steps matters: designer controls exist only after InitializeComponent, the
        /// legend must be filled before rows are coloured, and RefreshCount at the end needs both
        /// lists assigned.
        /// </summary>
        public frmAbri(FormLoadArgs loadArgs)
        {
            InitializeComponent();

            // loadArgs.LoadType decides which society this instance serves. Every later lookup
            // goes through society.Society.
            society = AbriOrganisation.GetOrganisation(loadArgs.LoadType);
            // Both labels carry a "[SOCIETY]" placeholder in their designer text, which is
            // replaced by the society's full name.
            mainheader.Replace("[SOCIETY]", BreedSociety.ToFullName(society.Society));
            lnkLogin.Replace("[SOCIETY]", BreedSociety.ToFullName(society.Society));

            // The motif fills the small picture to the left of the quantity panels at the top of
            // the form.
            picLogo.Image = BreedSocietyLogo.GetMotif(society.Society);
            // The same banner is used on the login panel and the "complete" panel.
            picLogo3.Image = picLogo4.Image = BreedSocietyLogo.GetBanner(society.Society);

            // Each send button gets a normal and a hot 24x24 image. Registrations use blue,
            // Unregistered uses salmon and the other application types use green.
            btnSendRegistrations.LoadImages(Common.Images.Size24x24.Normal.NextBlue, Common.Images.Size24x24.Hot.NextBlue);
            btnSendIntimations.LoadImages(Common.Images.Size24x24.Normal.NextGreen, Common.Images.Size24x24.Hot.NextGreen);
            btnSendNotifications.LoadImages(Common.Images.Size24x24.Normal.NextGreen, Common.Images.Size24x24.Hot.NextGreen);
            btnSendUnregistered.LoadImages(Common.Images.Size24x24.Normal.NextSalmon, Common.Images.Size24x24.Hot.NextSalmon);
            btnSendCommercial.LoadImages(Common.Images.Size24x24.Normal.NextGreen, Common.Images.Size24x24.Hot.NextGreen);
            btnSendWeights.LoadImages(ValraLin.Images.Size24x24.Normal.Next, ValraLin.Images.Size24x24.Hot.Next);
            btnHistory.LoadImages(Common.Images.Size24x24.Normal.Receipt, Common.Images.Size24x24.Hot.Receipt);
            btnSettings.LoadImages(ValraLin.Images.Size24x24.Normal.Options, ValraLin.Images.Size24x24.Hot.Options);

            // This list of registration types for the society decides both the legend entries and
            // which quantity panels and send buttons are shown below.
            var regTypes = BreedSociety.GetRegistrationTypes(society.Society, false, false);

            // Each legend item keeps the type itself as Value, which lets
            // gridApplication_InitializeRow look up a row's colour by its registration type.
            btnRegistrationLegend.Populate("Registration Type Legend", regTypes.Select(item => new ValraLin.Data.Legend.LegendItem
            {
                Value = item,
                Name = BreedSocietyRegistrationType.ToString(item),
                Colour = BreedSocietyRegistrationType.ToColour(item)
            }).ToList());

            // Each quantity panel and send button appears only for registration types this society
            // supports.
            qtyRegistration.Visible = regTypes.Contains(BreedSocietyRegistrationType.Registration);
            qtyIntimation.Visible = regTypes.Contains(BreedSocietyRegistrationType.Intimation);
            qtyNotification.Visible = regTypes.Contains(BreedSocietyRegistrationType.Notification);
            qtyUnregistered.Visible = regTypes.Contains(BreedSocietyRegistrationType.Unregistered);
            qtyCommercial.Visible = regTypes.Contains(BreedSocietyRegistrationType.Commercial);

            // A hidden button means that type cannot be sent by type. Rows of such a type, if any
            // are loaded, can still be sent through Send Selected, which checks only that the
            // types match.
            btnSendRegistrations.Visible = regTypes.Contains(BreedSocietyRegistrationType.Registration);
            btnSendIntimations.Visible = regTypes.Contains(BreedSocietyRegistrationType.Intimation);
            btnSendNotifications.Visible = regTypes.Contains(BreedSocietyRegistrationType.Notification);
            btnSendUnregistered.Visible = regTypes.Contains(BreedSocietyRegistrationType.Unregistered);
            btnSendCommercial.Visible = regTypes.Contains(BreedSocietyRegistrationType.Commercial);

            // Every time this form opens, its society is persisted as the current breed society in
            // settings.
            Settings.Cattle.BreedSociety = society.Society;
            // Save writes the change at once, before the grids are bound or any data is shown.
            Settings.Cattle.Save();

            // The grids bind to views over these lists. Later code removes items from the lists
            // themselves and then calls UpdateView to refresh the grid.
            gridApplication.DataSource = applicationsView = new BindingListView<AbriApplication>(applications = AbriApplicationFactory.LoadApplicationStatus(society.Society, Data.WebServices.Abri.Enums.AbriApplicationStatus.Unsent));
            gridWeight.DataSource = weightsView = new BindingListView<AbriWeight>(weights = AbriWeightFactory.LoadApplicationStatus(society.Society, Data.WebServices.Abri.Enums.AbriApplicationStatus.Unsent));

            // This picks the starting tab from the loaded lists and the scheme membership.
            RefreshCount();
        }

        /// <summary>
        /// This is checked again on every read, so a login through btnLogin_Click can change the
        /// answer before the next RefreshCount.
        /// </summary>
        private bool IsSociety => Globals.SchemeManager.IsSociety(society.Society);
        /// <summary>
        /// &amp;&amp; binds tighter than ||, so this reads as "not a society member, or nothing
        /// left in either list". While locked, the quantity panel clicks do nothing, so the Welcome
        /// or Complete tab chosen by RefreshCount stays in place.
        /// </summary>
        private bool Locked => !IsSociety || !applications.Any() && !weights.Any();

        /// <summary>
        /// The host may offer print, Excel export, select all and layout change here. Each override
        /// below acts on the grid of the active tab and does nothing on the other tabs.
        /// </summary>
        public override bool AllowPrint => true;

        public override bool AllowExcelExport => true;

        public override bool AllowSelectAll => true;

        public override bool AllowChangeLayout => true;

        public override void Print()
        {
            GetGrid()?.PrintGrid();
        }

        public override void ExcelExport()
        {
            GetGrid()?.ExcelExport();
        }

        public override void SelectAll()
        {
            GetGrid()?.SelectAll();
        }

        public override void ChangeLayout()
        {
            // The tab keys must match the keys set on tbcData's tabs. Any other tab leaves the
            // layout unchanged.
            switch (tbcData.SelectedTab?.Key)
            {
                case "Applications":
                    // GridSetup opens frmSetup modally with the grid, its filter strip and the
                    // default layout to fall back on.
                    GridSetup(gridApplication, ftrApplication, DefaultLayoutApplication);
                    break;

                case "Weights":
                    GridSetup(gridWeight, ftrWeight, DefaultLayoutWeight);
                    break;
            }
        }

        /// <summary>
        /// Returns null on the Welcome and Complete tabs. The ?. calls in Print, ExcelExport and
        /// SelectAll then do nothing there.
        /// </summary>
        private PhsGrid GetGrid()
        {
            switch (tbcData.SelectedTab?.Key)
            {
                case "Applications":
                    return gridApplication;

                case "Weights":
                    return gridWeight;

            }
            return null;
        }

        /// <summary>
        /// Recounts the five application panels by registration type and the weights panel by size,
        /// then chooses the tab. Example: 2 Registrations, 1 Intimation and 4 weights while Weights
        /// is showing gives panels 2, 1, 0, 0, 0 and 4 and keeps Weights. Every action that changes
        /// the lists ends here.
        /// </summary>
        private void RefreshCount()
        {
            // Counts come from the full lists, not the filtered views, so a grid filter never
            // changes the panel numbers.
            qtyRegistration.Qty = applications.Count(item => item.RegistrationType == BreedSocietyRegistrationType.Registration);
            qtyIntimation.Qty = applications.Count(item => item.RegistrationType == BreedSocietyRegistrationType.Intimation);
            qtyNotification.Qty = applications.Count(item => item.RegistrationType == BreedSocietyRegistrationType.Notification);
            qtyUnregistered.Qty = applications.Count(item => item.RegistrationType == BreedSocietyRegistrationType.Unregistered);
            qtyCommercial.Qty = applications.Count(item => item.RegistrationType == BreedSocietyRegistrationType.Commercial);
            qtyWeights.Qty = weights.Count;

            // The order of these checks decides the tab. A non-member always sees Welcome. The
            // Weights tab is kept only while it still has rows. Otherwise Applications wins over
            // Weights, and Complete shows only when both lists are empty.
            if (!IsSociety)
                tbcData.SelectedTab = tbcData.Tabs["Welcome"];
            else if (tbcData.SelectedTab == tbcData.Tabs["Weights"] && weights.Any())
                tbcData.SelectedTab = tbcData.Tabs["Weights"];
            else if (applications.Any())
                tbcData.SelectedTab = tbcData.Tabs["Applications"];
            else if (weights.Any())
                tbcData.SelectedTab = tbcData.Tabs["Weights"];
            else
                tbcData.SelectedTab = tbcData.Tabs["Complete"];

            // Called last on each recount, after both the counts and the selected tab are set.
            OnNotificationChange();
        }

        /// <summary>
        /// Toolbar path for editing. The row is refreshed whatever the dialog returned, but the
        /// overload only updates the view and recounts on OK.
        /// </summary>
        private void EditRegistration()
        {
            // Needs exactly one selected row. Zero or several rows do nothing.
            if (gridApplication.Selected.Rows.Count != 1)
                return;

            var row = gridApplication.Selected.Rows[0];
            EditRegistration((AbriApplication)row.ListObject);
            // FireInitializeRow runs InitializeRow again, so the colour cell follows any change to
            // the registration type.
            row.Refresh(RefreshRow.FireInitializeRow);
        }

        /// <summary>
        /// Opens the animal editor for the single selected application. Counts are refreshed even
        /// when the editor asks to navigate elsewhere.
        /// </summary>
        private void EditAnimal()
        {
            if (gridApplication.Selected.Rows.Count != 1)
                return;

            // Reads gridApplication only. The EditAnimal tool sits in ApplicationMenu, the context
            // menu of gridApplication, and is not in the weight menu.
            using (var result = new frmEditAnimal(((AbriApplication)gridApplication.Selected.Rows[0].ListObject).Animal, 0, true))
            {
                // Abort means the editor asked to move to another screen given by LoadOnExit. In
                // that case the view is not updated, but counts are still refreshed below.
                if(result.ShowDialog() == DialogResult.Abort)
                    Navigate(result.LoadOnExit);
                else
                    applicationsView.UpdateView();
            }

            RefreshCount();
        }

        /// <summary>
        /// Opens the weight event editor for the single selected weight. Zero or several selected
        /// rows do nothing.
        /// </summary>
        private void EditWeight()
        {
            if (gridWeight.Selected.Rows.Count != 1)
                return;

            using (var result = new frmEditWeightEvent(((AbriWeight)gridWeight.Selected.Rows[0].ListObject).Event))
            {
                result.ShowDialog();
            }

            // The view and counts are refreshed whatever the dialog returned.
            weightsView.UpdateView();
            RefreshCount();
        }

        /// <summary>
        /// Shared by the toolbar path and the double-click handler. Both callers refresh the grid
        /// row themselves afterwards.
        /// </summary>
        private void EditRegistration(AbriApplication application)
        {
            using (var result = new frmEditRegistration(application))
            {
                // Only an OK result refreshes the view and counts. A cancelled edit leaves the
                // grid as it was.
                if (result.ShowDialog() == DialogResult.OK)
                {
                    applicationsView.UpdateView();
                    RefreshCount();
                }
            }
        }

        /// <summary>
        /// Routes Send Selected by the active tab key. On the Welcome or Complete tab nothing is
        /// sent.
        /// </summary>
        private void SendSelected()
        {
            switch (tbcData.SelectedTab?.Key)
            {
                case "Applications":
                    // Sends the selected rows in grid order. Mixed registration types are rejected
                    // by SendApplication.
                    SendApplication(gridApplication.Selected.Rows.OfType<UltraGridRow>().Select(item => (AbriApplication)item.ListObject).ToList());
                    break;

                case "Weights":
                    // Selected weights are sent in grid order, and no type check applies to
                    // weights.
                    SendWeight(gridWeight.Selected.Rows.OfType<UltraGridRow>().Select(item => (AbriWeight)item.ListObject).ToList());
                    break;
            }
        }

        /// <summary>
        /// Uses the same tab routing as SendSelected. On the Welcome or Complete tab it does
        /// nothing.
        /// </summary>
        private void IgnoreWarnings()
        {
            switch (tbcData.SelectedTab?.Key)
            {
                case "Applications":
                    IgnoreWarningsApplication();
                    break;

                case "Weights":
                    IgnoreWarningsWeight();
                    break;
            }
        }

        /// <summary>
        /// Dispatch for the CancelApplication tool key, so the same menu entry cancels applications
        /// or weights depending on the tab.
        /// </summary>
        private void Cancel()
        {
            switch (tbcData.SelectedTab?.Key)
            {
                case "Applications":
                    CancelApplication();
                    break;

                case "Weights":
                    CancelWeight();
                    break;
            }
        }

        /// <summary>
        /// Shared by the five per-type buttons and Send Selected. Example: three Registrations go
        /// to the dialog, two end with a non-zero status, so two are removed and one stays, and the
        /// Registrations panel drops from 3 to 1.
        /// </summary>
        private void SendApplication(List<AbriApplication> apps)
        {
            // An empty list returns before the read-only check, so no credentials are loaded and
            // no dialog opens.
            if (!apps.Any()) return;
            // A read-only login returns silently, with no message and no change to the lists.
            if (Authentication.IsReadOnly()) return;

            var first = apps.First();
            // One file may hold only one registration type. The first item is the reference, so a
            // mix such as two Registrations and one Intimation is refused before any credentials
            // are loaded.
            if(apps.Any(item => item.RegistrationType != first.RegistrationType))
            {
                PhsMessageDialog.Show("Send Applications", "Different application types (i.e. Registration or Intimation) cannot be send in the same file. Please send them separately.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // After the dialog closes, every item whose ApplicationStatus is no longer 0 is
            // removed from applications, and items still at 0 stay listed. The loop walks apps, a
            // separate list built by ToList, so removing from applications while iterating does
            // not disturb it.
            using (var result = new frmAbriSendApplication(society, AbriCredentialFactory.Load(society.Society), apps))
            {
                // The dialog gets the society, the credentials loaded for it and the items. The
                // result of ShowDialog is not read; the outcome comes only from each item's
                // ApplicationStatus afterwards.
                result.ShowDialog();
            }

            // Update View
            foreach (var item in apps.Where(item => item.ApplicationStatus != 0))
                applications.Remove(item);

            // UpdateView follows the removals so the grid drops the sent rows. RefreshCount may
            // then move to Weights or Complete.
            applicationsView.UpdateView();
            RefreshCount();
        }

        private void SendWeight(List<AbriWeight> apps)
        {
            if (!apps.Any()) return;
            if (Authentication.IsReadOnly()) return;

            // Same flow as SendApplication but with no type check. Weights whose ApplicationStatus
            // is no longer 0 after the dialog are removed from weights.
            using (var result = new frmAbriSendWeight(society, AbriCredentialFactory.Load(society.Society), apps))
            {
                // As with applications, the dialog result is ignored, and only the status of each
                // weight decides what is removed.
                result.ShowDialog();
            }

            // Update View
            foreach (var item in apps.Where(item => item.ApplicationStatus != 0))
                weights.Remove(item);

            weightsView.UpdateView();
            RefreshCount();
        }

        /// <summary>
        /// After a Yes, sets IgnoreWarnings on every selected application and writes each one with
        /// Update. The confirmation and the final message use the same count and plural rule.
        /// </summary>
        private void IgnoreWarningsApplication()
        {
            if (gridApplication.Selected.Rows.Count == 0) return;
            var selected = gridApplication.Selected.Rows.OfType<UltraGridRow>().Select(item => (AbriApplication)item.ListObject).ToList();
            // The plural suffix follows the count: 1 gives "application", 3 gives "applications".
            if (PhsMessageDialog.Show("Ignore Warnings", $"Are you sure you want to ignore warnings for the {selected.Count} selected application{(selected.Count == 1 ? string.Empty : "s")}?",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

            // The flag is written for every selected application under one commit. Rows stay
            // listed, unlike a cancel.
            using (var con = Connection.DbConnection)
            {
                // Each Update runs while this connection is open, before the single Commit. If an
                // Update throws, control leaves the using block and Commit is not reached.
                con.Open(true);
                foreach(var item in selected)
                {
                    item.IgnoreWarnings = true;
                    item.Update();
                }
                con.Commit();
            }

            // No rows are removed here, so UpdateView only redraws them and the counts stay the
            // same.
            applicationsView.UpdateView();
            RefreshCount();
            PhsMessageDialog.Show("Ignore Warnings", $"The {selected.Count} selected application{(selected.Count == 1 ? string.Empty : "s")} will ignore warnings in RalveLia", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Mirror of IgnoreWarningsApplication for gridWeight and the weights list.
        /// </summary>
        private void IgnoreWarningsWeight()
        {
            if (gridWeight.Selected.Rows.Count == 0) return;
            var selected = gridWeight.Selected.Rows.OfType<UltraGridRow>().Select(item => (AbriWeight)item.ListObject).ToList();
            if (PhsMessageDialog.Show("Ignore Warnings", $"Are you sure you want to ignore warnings for the {selected.Count} selected weight{(selected.Count == 1 ? string.Empty : "s")}?",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

            // The flag is written for every selected weight under one commit. Rows stay listed,
            // unlike a cancel.
            using (var con = Connection.DbConnection)
            {
                con.Open(true);
                foreach (var item in selected)
                {
                    item.IgnoreWarnings = true;
                    item.Update();
                }
                con.Commit();
            }

            weightsView.UpdateView();
            RefreshCount();
            PhsMessageDialog.Show("Ignore Warnings", $"The {selected.Count} selected weight{(selected.Count == 1 ? string.Empty : "s")} will ignore warnings in RalveLia", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Marks each selected application Cancelled, writes it and removes it from applications.
        /// Example: cancelling 2 of 5 pending leaves 3 listed, and if none remain and weights is
        /// also empty, RefreshCount shows Complete.
        /// </summary>
        private void CancelApplication()
        {
            if (gridApplication.Selected.Rows.Count == 0) return;
            var selected = gridApplication.Selected.Rows.OfType<UltraGridRow>().Select(item => (AbriApplication)item.ListObject).ToList();
            if (PhsMessageDialog.Show("Cancel Applications", $"Are you sure you want to cancel the {selected.Count} selected application{(selected.Count == 1 ? string.Empty : "s")}?",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

            // All updates share one connection and are committed once at the end. Each cancelled
            // item is also removed from the backing list, and selected is a separate list, so the
            // removal is safe inside the loop.
            using (var con = Connection.DbConnection)
            {
                con.Open(true);
                foreach (var item in selected)
                {
                    item.ApplicationStatus = Data.WebServices.Abri.Enums.AbriApplicationStatus.Cancelled;
                    item.Update();
                     
                    // Removal comes after Update inside the loop, so an item whose Update throws
                    // stays in the list.
                    applications.Remove(item);
                }
                con.Commit();
            }

            applicationsView.UpdateView();
            RefreshCount();
            PhsMessageDialog.Show("Cancel Applications", $"The {selected.Count} selected application{(selected.Count == 1 ? string.Empty : "s")} have been cancelled in RalveLia", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Mirror of CancelApplication for the selected weights, which are removed from weights.
        /// </summary>
        private void CancelWeight()
        {
            if (gridWeight.Selected.Rows.Count == 0) return;
            var selected = gridWeight.Selected.Rows.OfType<UltraGridRow>().Select(item => (AbriWeight)item.ListObject).ToList();
            if (PhsMessageDialog.Show("Cancel Weights", $"Are you sure you want to cancel the {selected.Count} selected weight{(selected.Count == 1 ? string.Empty : "s")}?",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

            using (var con = Connection.DbConnection)
            {
                con.Open(true);
                foreach (var item in selected)
                {
                    // Weights are marked with the application factory's cancelled status value
                    // too.
                    item.ApplicationStatus = Data.WebServices.Abri.Enums.AbriApplicationStatus.Cancelled;
                    item.Update();

                    weights.Remove(item);
                }
                con.Commit();
            }

            weightsView.UpdateView();
            RefreshCount();
            PhsMessageDialog.Show("Cancel Weights", $"The {selected.Count} selected weight{(selected.Count == 1 ? string.Empty : "s")} have been cancelled in RalveLia", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Static helper that uses only its arguments. The modal setup dialog is disposed as soon
        /// as it closes.
        /// </summary>
        private static void GridSetup(PhsGrid grid, ValraLin.Filter.Strip filter, Func<GridLayoutTable> defaultLayout)
        {
            using (var setup = new frmSetup(grid, filter, defaultLayout))
            {
                setup.ShowDialog();
            }
        }

        /// <summary>
        /// The form title is set from the society here, replacing the designer text "Society".
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // base.OnLoad runs first, then the title replaces the designer text.
            base.OnLoad(e);
            Text = BreedSociety.ToFullName(society.Society);

            // Paired with Unsubscribe in OnDispose so the listener stops calling a disposed form.
            AnimalChangeListener.Subscribe(this);
        }

        /// <summary>
        /// Layouts are saved after base.OnFormClosing whether or not the close was cancelled
        /// through e.Cancel.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            // Both grids save their layouts on close under the names set in InitializeLayout.
            gridApplication.SaveLayout();
            gridWeight.SaveLayout();
        }

        /// <summary>
        /// Unsubscribe runs first, before the base teardown.
        /// </summary>
        protected override void OnDispose(bool disposing)
        {
            AnimalChangeListener.Unsubscribe(this);
            base.OnDispose(disposing);
        }

        /// <summary>
        /// All five application panels open the same Applications tab. The grid is not filtered by
        /// the type that was clicked.
        /// </summary>
        private void qtyRegistration_MouseClick(object sender, MouseEventArgs e)
        {
            if (!Locked)
                tbcData.SelectedTab = tbcData.Tabs["Applications"];
        }

        private void qtyIntimation_MouseClick(object sender, MouseEventArgs e)
        {
            if (!Locked)
                tbcData.SelectedTab = tbcData.Tabs["Applications"];
        }

        private void qtyNotification_MouseClick(object sender, MouseEventArgs e)
        {
            if (!Locked)
                tbcData.SelectedTab = tbcData.Tabs["Applications"];
        }

        private void qtyUnregistered_MouseClick(object sender, MouseEventArgs e)
        {
            if (!Locked)
                tbcData.SelectedTab = tbcData.Tabs["Applications"];
        }

        private void qtyCommercial_MouseClick(object sender, MouseEventArgs e)
        {
            if (!Locked)
                tbcData.SelectedTab = tbcData.Tabs["Applications"];
        }

        /// <summary>
        /// Opens Weights even when weights is empty, as long as applications still has rows,
        /// because Locked needs both lists empty.
        /// </summary>
        private void qtyWeights_MouseClick(object sender, MouseEventArgs e)
        {
            if (!Locked)
                tbcData.SelectedTab = tbcData.Tabs["Weights"];
        }
        
        private void btnLogin_Click(object sender, EventArgs e)
        {
            // The login dialog is opened for society.Society only and is disposed when it closes.
            using (var result = new frmAbriLogin(society.Society))
            {
                // OK and Abort both refresh, because login can change scheme membership and
                // therefore the tab shown. Cancel leaves everything as it is. btnSettings is also
                // wired to this handler.
                switch (result.ShowDialog())
                {
                    case DialogResult.OK:
                    case DialogResult.Abort:
                        RefreshCount();
                        break;
                }
            }
        }

        /// <summary>
        /// Shows this society's receipts dialog modally. Nothing on this form is refreshed after it
        /// closes.
        /// </summary>
        private void btnHistory_Click(object sender, EventArgs e)
        {
            using (var result = new frmAbriReceipts(society.Society))
                result.ShowDialog();
        }

        /// <summary>
        /// Used by LoadLayout in InitializeLayout and by the Grid Setup dialog. Example: when
        /// RegTypeClr exists it takes position 0 and RegistrationType through Breed take 1 to 7.
        /// Without it RegistrationType is 0 and Breed is 6.
        /// </summary>
        protected GridLayoutTable DefaultLayoutApplication()
        {
            var results = new GridLayoutTable();

            // RegTypeClr may not exist yet when the default layout is built, because LoadLayout
            // runs before InitializeLayout adds the column.
            if (gridApplication.DisplayLayout.Bands[0].Columns.Exists("RegTypeClr"))
                results.Add("RegTypeClr", false, results.Count, 30, string.Empty);
            // Each Add passes results.Count as the third argument, so columns take positions in
            // the order they are added here.
            results.Add("RegistrationType", false, results.Count, 140, "Reg Type");
            results.Add("FullPedigreeName", false, results.Count, 210, "Name");
            results.Add("Eartag", false, results.Count, 180, "Eartag");
            results.Add("DateOfBirth", false, results.Count, 85, "DOB");
            results.Add("AgeInMonths", false, results.Count, 100, "Age (Months)");
            results.Add("Sex", false, results.Count, 40, "Sex");
            results.Add("Breed", false, results.Count, 80, "Breed");

            return results;
        }

        /// <summary>
        /// Seven columns at positions 0 to 6 in the order added, with Weight third. This grid has
        /// no colour column.
        /// </summary>
        protected GridLayoutTable DefaultLayoutWeight()
        {
            var results = new GridLayoutTable();

            results.Add("FullPedigreeName", false, results.Count, 210, "Name");
            results.Add("Eartag", false, results.Count, 180, "Eartag");
            results.Add("Weight", false, results.Count, 120, "Weight");
            results.Add("DateOfBirth", false, results.Count, 85, "DOB");
            results.Add("AgeInMonths", false, results.Count, 100, "Age (Months)");
            results.Add("Breed", false, results.Count, 80, "Breed");
            results.Add("Sex", false, results.Count, 40, "Sex");

            return results;
        }
        
        #region Applications

        private void btnSendRegistrations_Click(object sender, EventArgs e)
        {
            // Each button sends every pending application of its own type, including rows hidden
            // by the filter. An empty result returns at once.
            SendApplication(applications.Where(item => item.RegistrationType == BreedSocietyRegistrationType.Registration).ToList());
        }

        /// <summary>
        /// Same pattern as btnSendRegistrations_Click, for Intimations.
        /// </summary>
        private void btnSendIntimations_Click(object sender, EventArgs e)
        {
            SendApplication(applications.Where(item => item.RegistrationType == BreedSocietyRegistrationType.Intimation).ToList());
        }

        private void btnSendNotifications_Click(object sender, EventArgs e)
        {
            SendApplication(applications.Where(item => item.RegistrationType == BreedSocietyRegistrationType.Notification).ToList());
        }

        private void btnSendUnregistered_Click(object sender, EventArgs e)
        {
            SendApplication(applications.Where(item => item.RegistrationType == BreedSocietyRegistrationType.Unregistered).ToList());
        }

        private void btnSendCommercial_Click(object sender, EventArgs e)
        {
            SendApplication(applications.Where(item => item.RegistrationType == BreedSocietyRegistrationType.Commercial).ToList());
        }

        private void gridApplication_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // The saved-layout key joins the form type name with the society's string form.
            // Changing it loses layouts users have already saved.
            gridApplication.LayoutName = $"{GetType()}.Application{society}";
            // The saved or default layout is loaded before RegTypeClr is added below. This is why
            // DefaultLayoutApplication checks whether that column exists.
            gridApplication.LoadLayout(false, DefaultLayoutApplication);

            // Shared animal formats are applied first and the application formats last.
            GridFormat.Animal.Load(gridApplication);
            GridFormat.Abri.AbriApplication.Load(gridApplication);

            // Fixed headers use a button indicator, and RegTypeClr below is fixed from the start
            // so it stays at the left edge.
            e.Layout.UseFixedHeaders = true;
            e.Layout.Override.FixedHeaderIndicator = FixedHeaderIndicator.Button;

            var band = e.Layout.Bands[0];
            // RegTypeClr is an unbound 30-pixel column with a fixed header and EmptyType data, so
            // it holds no value. Its only use is the back colour set per row in InitializeRow.
            if (!band.Columns.Exists("RegTypeClr"))
            {
                var regTypeClr = band.Columns.Add("RegTypeClr");
                regTypeClr.Header.Fixed = true;
                regTypeClr.Header.Caption = string.Empty;
                regTypeClr.StaticWidth(30);

                regTypeClr.DataType = typeof(ValraLin.Data.EmptyType);
            }

            // This draw filter is given the column name, RegTypeClr.
            gridApplication.DrawFilter = new UltraCellNoHighlight("RegTypeClr");
            // The filter strip is tied to the grid only once the grid's layout exists.
            ftrApplication.Grid = gridApplication;
        }

        private void gridApplication_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // The colour comes from the legend populated in the constructor, keyed by the row's
            // registration type.
            e.Row.Cells["RegTypeClr"].Appearance.BackColor = btnRegistrationLegend.GetColour(((AbriApplication)e.Row.ListObject).RegistrationType);
        }

        /// <summary>
        /// Unlike the toolbar path, this also calls UpdateView after the row refresh, whatever the
        /// dialog returned.
        /// </summary>
        private void gridApplication_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            EditRegistration((AbriApplication)e.Row.ListObject);
            e.Row.Refresh(RefreshRow.FireInitializeRow);
            applicationsView.UpdateView();
        }

        #endregion

        #region Weights

        private void btnSendWeights_Click(object sender, EventArgs e)
        {
            // Sends every pending weight, not only the selected or filtered rows. ToList gives
            // SendWeight its own copy to walk.
            SendWeight(weights.ToList());
        }

        /// <summary>
        /// The layout name follows the same pattern as the application grid, with Weight in place
        /// of Application. Event formats are loaded between the animal and weight formats, and
        /// there is no colour column or draw filter here.
        /// </summary>
        private void gridWeight_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            gridWeight.LayoutName = $"{GetType()}.Weight{society}";
            gridWeight.LoadLayout(false, DefaultLayoutWeight);

            GridFormat.Animal.Load(gridWeight);
            GridFormat.Event.Load(gridWeight);
            GridFormat.Abri.AbriWeight.Load(gridWeight);
            ftrWeight.Grid = gridWeight;
        }

        #endregion

        #region Filter

        /// <summary>
        /// The filter string goes to the view only. applications keeps every item, so counts and
        /// the per-type send buttons ignore the filter.
        /// </summary>
        private void ftrApplication_FilterChanged(object sender, ValraLin.Filter.FilterChangeEventArgs e)
        {
            applicationsView.Filter = e.FilterString;
        }

        private void ftrWeight_FilterChanged(object sender, ValraLin.Filter.FilterChangeEventArgs e)
        {
            weightsView.Filter = e.FilterString;
        }

        #endregion

        #region Grid Events

        /// <summary>
        /// Wired to both grids. A right click on a row that is not selected replaces the selection
        /// with that row, and a right click on a selected row keeps the whole selection for the
        /// context menu.
        /// </summary>
        private void grid_MouseUp(object sender, MouseEventArgs e)
        {
            var grid = (PhsGrid)sender;
            if (e.Button != MouseButtons.Right) return;

            // 21.11.19 Select row on right click.
            var row = (UltraGridRow)grid.DisplayLayout.UIElement.ElementFromPoint(new System.Drawing.Point(e.X, e.Y))?.GetContext(typeof(UltraGridRow));
            if (row == null) return;
            if (!row.Selected) grid.Selected.Rows.Clear();
            row.Selected = true;
            grid.ActiveRow = row;
        }

        /// <summary>
        /// In InitializeComponent this handler is wired only to gridApplication.
        /// </summary>
        private void grid_AfterSortChange(object sender, BandEventArgs e)
        {
            var grid = (UltraGrid)sender;
            // Guarded because Rows[0] needs at least one row. After a sort the selection is
            // cleared and the first row becomes active.
            if (grid.Rows.Count == 0) return;
            grid.Selected.Rows.Clear();
            grid.Rows[0].Activate();
        }

        #endregion

        #region Toolbar

        private void ToolbarsManager_ToolClick(object sender, ToolClickEventArgs e)
        {
            // The keys must match the tool keys in InitializeComponent. "CancelApplication" also
            // cancels weights when the Weights tab is active.
            switch (e.Tool.Key)
            {
                case "EditRegistration": EditRegistration(); break;
                case "EditAnimal": EditAnimal(); break;
                case "EditWeight": EditWeight(); break;
                case "SendSelected": SendSelected(); break;
                case "IgnoreWarnings": IgnoreWarnings(); break;
                case "CancelApplication": Cancel(); break;
                // Grid Setup goes through ChangeLayout, so it always uses the active tab's grid.
                case "GridSetup": ChangeLayout(); break;
            }
        }

        #endregion

        #region Animal Change Handlers

        /// <summary>
        /// Guards only the list changes in the animal handlers. UpdateView and RefreshCount in
        /// AnimalDeleted run after the lock is released.
        /// </summary>
        private static readonly object lockObject = new object();

        /// <summary>
        /// Adding an animal does not change what is owed to the society, so nothing is done here.
        /// </summary>
        public void AnimalAdded(Animal animal) { }

        /// <summary>
        /// Matching is by AnimalId, so every pending application and weight for that animal gets
        /// the new Animal object.
        /// </summary>
        public void AnimalEdited(Animal animal)
        {
            // The lock object is static, so every open frmAbri shares it and handler calls on any
            // instance run one at a time.
            lock (lockObject)
            {
                // Only the Animal reference is swapped. The grid is not refreshed here.
                foreach (var item in applicationsView.List.Where(item => item.AnimalId == animal.AnimalId).ToList())
                {
                    item.Animal = animal;
                }

                foreach (var item in weightsView.List.Where(item => item.AnimalId == animal.AnimalId).ToList())
                {
                    item.Animal = animal;
                }
            }
        }

        /// <summary>
        /// Rows are matched by AnimalId and removed through applicationsView.List and
        /// weightsView.List, and the counts are then rebuilt from applications and weights.
        /// </summary>
        public void AnimalDeleted(Animal animal)
        {
            lock (lockObject)
            {
                // ToList snapshots the matches first. Removing from the same list while
                // enumerating it directly would throw.
                foreach (var item in applicationsView.List.Where(item => item.AnimalId == animal.AnimalId).ToList())
                {
                    applicationsView.List.Remove(item);
                }

                foreach (var item in weightsView.List.Where(item => item.AnimalId == animal.AnimalId).ToList())
                {
                    weightsView.List.Remove(item);
                }
            }

            // Both views are updated outside the lock, and RefreshCount may then move to another
            // tab.
            applicationsView.UpdateView();
            weightsView.UpdateView();
            RefreshCount();
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Container for non-visual components: the toolbars manager, the tooltip manager and the
        /// legend button are created with it, and Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.Misc.UltraPanel pnlContent;
        private Infragistics.Win.Misc.UltraPanel ultraPanel4;
        private Infragistics.Win.Misc.UltraPanel ultraPanel11;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picLogo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        /// <summary>
        /// Its Value holds the [SOCIETY] placeholder that the constructor replaces.
        /// </summary>
        protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel mainheader;
        /// <summary>
        /// Wizard-style tab control with the keys Welcome, Applications, Weights and Complete. Code
        /// selects tabs only through these keys.
        /// </summary>
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tbcData;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        /// <summary>
        /// Page of the Welcome tab, holding the login panel.
        /// </summary>
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tpDisabled;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        /// <summary>
        /// Page of the Applications tab, holding gridApplication, its filter strip and the send
        /// buttons.
        /// </summary>
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tpUnsentCalvings;
        private ValraLin.Grid.PhsGrid gridApplication;
        protected ValraLin.Filter.Strip ftrApplication;
        private Infragistics.Win.Misc.UltraPanel pnlCtsPassportToolbar;
        protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel hdrMovements;
        /// <summary>
        /// Page of the Complete tab, shown by RefreshCount when both lists are empty for a member.
        /// </summary>
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tpComplete;
        /// <summary>
        /// Its Qty is set in RefreshCount, and separate zero and non-zero colours for it are set in
        /// InitializeComponent.
        /// </summary>
        private RalveLia.Common.Controls.ColourPanels.QtyPanel qtyRegistration;
        private ValraLin.Controls.Buttons.ImageButton btnHistory;
        /// <summary>
        /// Holds the ApplicationMenu and WeightMenu context menus for the two grids, and its
        /// ToolClick goes to ToolbarsManager_ToolClick.
        /// </summary>
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ToolbarsManager;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Top;
        private Infragistics.Win.Misc.UltraPanel pnlSummaryLogin;
        private Infragistics.Win.Misc.UltraButton btnLogin;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picLogo4;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkLogin;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ToolTipManager;
        private Infragistics.Win.Misc.UltraPanel ultraPanel5;
        private ValraLin.Controls.Buttons.ImageButton btnSendRegistrations;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraPanel pnlSummaryComplete;
        /// <summary>
        /// Set to Value 100 in the designer, on the Complete panel.
        /// </summary>
        private ValraLin.Controls.ProgressBars.CircleProgress prgProgress;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picLogo3;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel2;
        /// <summary>
        /// Weights panel. Its Qty is weights.Count, and a click opens the Weights tab unless
        /// Locked.
        /// </summary>
        private RalveLia.Common.Controls.ColourPanels.QtyPanel qtyWeights;
        private RalveLia.Common.Controls.ColourPanels.QtyPanel qtyIntimation;
        private ValraLin.Controls.Buttons.ImageButton btnSettings;
        private ValraLin.Controls.Buttons.ImageButton btnSendIntimations;
        /// <summary>
        /// Page of the Weights tab, holding gridWeight, its filter strip and the send-all button.
        /// </summary>
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private ValraLin.Grid.PhsGrid gridWeight;
        protected ValraLin.Filter.Strip ftrWeight;
        private Infragistics.Win.Misc.UltraPanel ultraPanel3;
        private ValraLin.Controls.Buttons.ImageButton btnSendWeights;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel1;
        private RalveLia.Common.Controls.ColourPanels.QtyPanel qtyUnregistered;
        private RalveLia.Common.Controls.ColourPanels.QtyPanel qtyNotification;
        private ValraLin.Controls.Buttons.ImageButton btnSendUnregistered;
        private ValraLin.Controls.Buttons.ImageButton btnSendNotifications;
        private RalveLia.Common.Controls.ColourPanels.QtyPanel qtyCommercial;
        private ValraLin.Controls.Buttons.ImageButton btnSendCommercial;
        /// <summary>
        /// Filled in the constructor before the grid's DataSource is set, because
        /// gridApplication_InitializeRow reads each row's colour from it.
        /// </summary>
        private ValraLin.Controls.Buttons.LegendButton btnRegistrationLegend;

        /// <summary>
        /// Releases the components container only when disposing is true, then calls the base
        /// Dispose.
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
        /// Builds all controls, tabs and tool menus. The tab keys and tool keys set here are the
        /// strings that GetGrid, ChangeLayout, RefreshCount and ToolbarsManager_ToolClick switch
        /// on. ApplicationMenu and WeightMenu each hold a ManagementMenu with IgnoreWarnings and
        /// CancelApplication.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAbri));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Send All Weights", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Settings", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Receipts", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab(true);
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ApplicationMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditRegistration");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditAnimal");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("SendApplicationMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ManagementMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditAnimal");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SendSelected");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool4 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ManagementMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("IgnoreWarnings");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CancelApplication");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CancelApplication");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool5 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("SendWeightMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SendSelected");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("IgnoreWarnings");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool6 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("WeightMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditWeight");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool7 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("SendWeightMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool8 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ManagementMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditWeight");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool9 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("SendApplicationMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SendSelected");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditRegistration");
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            this.tpDisabled = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.pnlSummaryLogin = new Infragistics.Win.Misc.UltraPanel();
            this.btnLogin = new Infragistics.Win.Misc.UltraButton();
            this.picLogo4 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.lnkLogin = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.tpUnsentCalvings = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.gridApplication = new ValraLin.Grid.PhsGrid();
            this.ftrApplication = new ValraLin.Filter.Strip();
            this.ultraPanel5 = new Infragistics.Win.Misc.UltraPanel();
            this.btnSendNotifications = new ValraLin.Controls.Buttons.ImageButton();
            this.btnSendIntimations = new ValraLin.Controls.Buttons.ImageButton();
            this.btnSendCommercial = new ValraLin.Controls.Buttons.ImageButton();
            this.btnSendRegistrations = new ValraLin.Controls.Buttons.ImageButton();
            this.btnSendUnregistered = new ValraLin.Controls.Buttons.ImageButton();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlCtsPassportToolbar = new Infragistics.Win.Misc.UltraPanel();
            this.hdrMovements = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.gridWeight = new ValraLin.Grid.PhsGrid();
            this.ftrWeight = new ValraLin.Filter.Strip();
            this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
            this.btnSendWeights = new ValraLin.Controls.Buttons.ImageButton();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraFormattedLinkLabel1 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.tpComplete = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlSummaryComplete = new Infragistics.Win.Misc.UltraPanel();
            this.prgProgress = new ValraLin.Controls.ProgressBars.CircleProgress();
            this.picLogo3 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraFormattedLinkLabel2 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.pnlContent = new Infragistics.Win.Misc.UltraPanel();
            this.btnSettings = new ValraLin.Controls.Buttons.ImageButton();
            this.btnHistory = new ValraLin.Controls.Buttons.ImageButton();
            this.tbcData = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraPanel4 = new Infragistics.Win.Misc.UltraPanel();
            this.qtyWeights = new RalveLia.Common.Controls.ColourPanels.QtyPanel();
            this.qtyUnregistered = new RalveLia.Common.Controls.ColourPanels.QtyPanel();
            this.qtyNotification = new RalveLia.Common.Controls.ColourPanels.QtyPanel();
            this.qtyIntimation = new RalveLia.Common.Controls.ColourPanels.QtyPanel();
            this.qtyCommercial = new RalveLia.Common.Controls.ColourPanels.QtyPanel();
            this.qtyRegistration = new RalveLia.Common.Controls.ColourPanels.QtyPanel();
            this.ultraPanel11 = new Infragistics.Win.Misc.UltraPanel();
            this.picLogo = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.mainheader = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.ToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._SubForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._SubForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._SubForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._SubForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ToolTipManager = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.btnRegistrationLegend = new ValraLin.Controls.Buttons.LegendButton(this.components);
            this.tpDisabled.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.pnlSummaryLogin.ClientArea.SuspendLayout();
            this.pnlSummaryLogin.SuspendLayout();
            this.tpUnsentCalvings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridApplication)).BeginInit();
            this.ultraPanel5.ClientArea.SuspendLayout();
            this.ultraPanel5.SuspendLayout();
            this.pnlCtsPassportToolbar.ClientArea.SuspendLayout();
            this.pnlCtsPassportToolbar.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridWeight)).BeginInit();
            this.ultraPanel3.ClientArea.SuspendLayout();
            this.ultraPanel3.SuspendLayout();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            this.tpComplete.SuspendLayout();
            this.pnlSummaryComplete.ClientArea.SuspendLayout();
            this.pnlSummaryComplete.SuspendLayout();
            this.pnlContent.ClientArea.SuspendLayout();
            this.pnlContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbcData)).BeginInit();
            this.tbcData.SuspendLayout();
            this.ultraPanel4.ClientArea.SuspendLayout();
            this.ultraPanel4.SuspendLayout();
            this.ultraPanel11.ClientArea.SuspendLayout();
            this.ultraPanel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).BeginInit();
            this.SuspendLayout();
            // 
            // tpDisabled
            // 
            this.tpDisabled.Controls.Add(this.ultraPanel1);
            this.tpDisabled.Location = new System.Drawing.Point(-10000, -10000);
            this.tpDisabled.Name = "tpDisabled";
            this.tpDisabled.Size = new System.Drawing.Size(1008, 601);
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.pnlSummaryLogin);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(1008, 601);
            this.ultraPanel1.StyleSetName = "DialogPanel";
            this.ultraPanel1.TabIndex = 113;
            // 
            // pnlSummaryLogin
            // 
            this.pnlSummaryLogin.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlSummaryLogin.ClientArea.Controls.Add(this.btnLogin);
            this.pnlSummaryLogin.ClientArea.Controls.Add(this.picLogo4);
            this.pnlSummaryLogin.ClientArea.Controls.Add(this.lnkLogin);
            this.pnlSummaryLogin.Location = new System.Drawing.Point(168, 112);
            this.pnlSummaryLogin.Name = "pnlSummaryLogin";
            this.pnlSummaryLogin.Size = new System.Drawing.Size(672, 264);
            this.pnlSummaryLogin.StyleSetName = "DialogPanel";
            this.pnlSummaryLogin.TabIndex = 3;
            // 
            // btnLogin
            // 
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Left;
            this.btnLogin.Appearance = appearance1;
            this.btnLogin.ImageSize = new System.Drawing.Size(24, 24);
            this.btnLogin.Location = new System.Drawing.Point(276, 216);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new System.Drawing.Size(120, 32);
            this.btnLogin.TabIndex = 8;
            this.btnLogin.Text = "Login";
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            // 
            // picLogo4
            // 
            this.picLogo4.BorderShadowColor = System.Drawing.Color.Empty;
            this.picLogo4.Location = new System.Drawing.Point(102, 24);
            this.picLogo4.Name = "picLogo4";
            this.picLogo4.Size = new System.Drawing.Size(468, 77);
            this.picLogo4.StyleSetName = "DialogPanel";
            this.picLogo4.TabIndex = 7;
            // 
            // lnkLogin
            // 
            this.lnkLogin.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lnkLogin.Location = new System.Drawing.Point(56, 116);
            this.lnkLogin.Name = "lnkLogin";
            this.lnkLogin.Size = new System.Drawing.Size(560, 88);
            this.lnkLogin.StyleSetName = "DialogPanel";
            this.lnkLogin.TabIndex = 0;
            this.lnkLogin.TabStop = true;
            this.lnkLogin.Value = resources.GetString("lnkLogin.Value");
            // 
            // tpUnsentCalvings
            // 
            this.tpUnsentCalvings.Controls.Add(this.gridApplication);
            this.tpUnsentCalvings.Controls.Add(this.ftrApplication);
            this.tpUnsentCalvings.Controls.Add(this.ultraPanel5);
            this.tpUnsentCalvings.Controls.Add(this.pnlCtsPassportToolbar);
            this.tpUnsentCalvings.Location = new System.Drawing.Point(0, 0);
            this.tpUnsentCalvings.Name = "tpUnsentCalvings";
            this.tpUnsentCalvings.Size = new System.Drawing.Size(1008, 601);
            // 
            // gridApplication
            // 
            this.ToolbarsManager.SetContextMenuUltra(this.gridApplication, "ApplicationMenu");
            this.gridApplication.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.gridApplication.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridApplication.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.gridApplication.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridApplication.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.gridApplication.DisplayLayout.MaxBandDepth = 1;
            this.gridApplication.DisplayLayout.MaxColScrollRegions = 1;
            this.gridApplication.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridApplication.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridApplication.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridApplication.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridApplication.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.gridApplication.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridApplication.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.gridApplication.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridApplication.LayoutName = null;
            this.gridApplication.Location = new System.Drawing.Point(0, 89);
            this.gridApplication.Name = "gridApplication";
            this.gridApplication.PhsLayout = null;
            this.gridApplication.Size = new System.Drawing.Size(1008, 512);
            this.gridApplication.TabIndex = 114;
            this.gridApplication.Text = "grid1";
            this.gridApplication.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridApplication_InitializeLayout);
            this.gridApplication.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridApplication_InitializeRow);
            this.gridApplication.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.gridApplication_DoubleClickRow);
            this.gridApplication.AfterSortChange += new Infragistics.Win.UltraWinGrid.BandEventHandler(this.grid_AfterSortChange);
            this.gridApplication.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grid_MouseUp);
            // 
            // ftrApplication
            // 
            this.ftrApplication.BackColor = System.Drawing.Color.White;
            this.ftrApplication.Dock = System.Windows.Forms.DockStyle.Top;
            this.ftrApplication.FixedFilter = "";
            this.ftrApplication.Location = new System.Drawing.Point(0, 67);
            this.ftrApplication.Name = "ftrApplication";
            this.ftrApplication.Size = new System.Drawing.Size(1008, 22);
            this.ftrApplication.TabIndex = 115;
            this.ftrApplication.FilterChanged += new ValraLin.Filter.FilterChangeEventHandler(this.ftrApplication_FilterChanged);
            // 
            // ultraPanel5
            // 
            this.ultraPanel5.ClientArea.Controls.Add(this.btnRegistrationLegend);
            this.ultraPanel5.ClientArea.Controls.Add(this.btnSendNotifications);
            this.ultraPanel5.ClientArea.Controls.Add(this.btnSendIntimations);
            this.ultraPanel5.ClientArea.Controls.Add(this.btnSendCommercial);
            this.ultraPanel5.ClientArea.Controls.Add(this.btnSendRegistrations);
            this.ultraPanel5.ClientArea.Controls.Add(this.btnSendUnregistered);
            this.ultraPanel5.ClientArea.Controls.Add(this.ultraLabel4);
            this.ultraPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel5.Location = new System.Drawing.Point(0, 35);
            this.ultraPanel5.Name = "ultraPanel5";
            this.ultraPanel5.Size = new System.Drawing.Size(1008, 32);
            this.ultraPanel5.StyleSetName = "Toolbar";
            this.ultraPanel5.TabIndex = 684;
            // 
            // btnSendNotifications
            // 
            appearance5.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnSendNotifications.Appearance = appearance5;
            this.btnSendNotifications.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this.btnSendNotifications.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSendNotifications.ImageSize = new System.Drawing.Size(24, 24);
            this.btnSendNotifications.Location = new System.Drawing.Point(672, 1);
            this.btnSendNotifications.Name = "btnSendNotifications";
            this.btnSendNotifications.Padding = new System.Drawing.Size(2, 0);
            this.btnSendNotifications.RightLine = true;
            this.btnSendNotifications.Size = new System.Drawing.Size(168, 31);
            this.btnSendNotifications.StyleSetName = "Custom";
            this.btnSendNotifications.TabIndex = 14;
            this.btnSendNotifications.TabStop = false;
            this.btnSendNotifications.Text = "Send Notifications";
            this.btnSendNotifications.Click += new System.EventHandler(this.btnSendNotifications_Click);
            // 
            // btnSendIntimations
            // 
            appearance6.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance6.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnSendIntimations.Appearance = appearance6;
            this.btnSendIntimations.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this.btnSendIntimations.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSendIntimations.ImageSize = new System.Drawing.Size(24, 24);
            this.btnSendIntimations.Location = new System.Drawing.Point(504, 1);
            this.btnSendIntimations.Name = "btnSendIntimations";
            this.btnSendIntimations.Padding = new System.Drawing.Size(2, 0);
            this.btnSendIntimations.RightLine = true;
            this.btnSendIntimations.Size = new System.Drawing.Size(168, 31);
            this.btnSendIntimations.StyleSetName = "Custom";
            this.btnSendIntimations.TabIndex = 12;
            this.btnSendIntimations.TabStop = false;
            this.btnSendIntimations.Text = "Send Intimations";
            this.btnSendIntimations.Click += new System.EventHandler(this.btnSendIntimations_Click);
            // 
            // btnSendCommercial
            // 
            appearance7.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance7.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnSendCommercial.Appearance = appearance7;
            this.btnSendCommercial.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this.btnSendCommercial.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSendCommercial.ImageSize = new System.Drawing.Size(24, 24);
            this.btnSendCommercial.Location = new System.Drawing.Point(336, 1);
            this.btnSendCommercial.Name = "btnSendCommercial";
            this.btnSendCommercial.Padding = new System.Drawing.Size(2, 0);
            this.btnSendCommercial.RightLine = true;
            this.btnSendCommercial.Size = new System.Drawing.Size(168, 31);
            this.btnSendCommercial.StyleSetName = "Custom";
            this.btnSendCommercial.TabIndex = 16;
            this.btnSendCommercial.TabStop = false;
            this.btnSendCommercial.Text = "Send Commercial";
            this.btnSendCommercial.Click += new System.EventHandler(this.btnSendCommercial_Click);
            // 
            // btnSendRegistrations
            // 
            appearance8.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance8.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnSendRegistrations.Appearance = appearance8;
            this.btnSendRegistrations.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this.btnSendRegistrations.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSendRegistrations.ImageSize = new System.Drawing.Size(24, 24);
            this.btnSendRegistrations.Location = new System.Drawing.Point(168, 1);
            this.btnSendRegistrations.Name = "btnSendRegistrations";
            this.btnSendRegistrations.Padding = new System.Drawing.Size(2, 0);
            this.btnSendRegistrations.RightLine = true;
            this.btnSendRegistrations.Size = new System.Drawing.Size(168, 31);
            this.btnSendRegistrations.StyleSetName = "Custom";
            this.btnSendRegistrations.TabIndex = 10;
            this.btnSendRegistrations.TabStop = false;
            this.btnSendRegistrations.Text = "Send Registrations";
            this.btnSendRegistrations.Click += new System.EventHandler(this.btnSendRegistrations_Click);
            // 
            // btnSendUnregistered
            // 
            appearance9.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance9.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnSendUnregistered.Appearance = appearance9;
            this.btnSendUnregistered.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this.btnSendUnregistered.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSendUnregistered.ImageSize = new System.Drawing.Size(24, 24);
            this.btnSendUnregistered.Location = new System.Drawing.Point(0, 1);
            this.btnSendUnregistered.Name = "btnSendUnregistered";
            this.btnSendUnregistered.Padding = new System.Drawing.Size(2, 0);
            this.btnSendUnregistered.RightLine = true;
            this.btnSendUnregistered.Size = new System.Drawing.Size(168, 31);
            this.btnSendUnregistered.StyleSetName = "Custom";
            this.btnSendUnregistered.TabIndex = 15;
            this.btnSendUnregistered.TabStop = false;
            this.btnSendUnregistered.Text = "Send Unregistered";
            this.btnSendUnregistered.Click += new System.EventHandler(this.btnSendUnregistered_Click);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel4.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(1008, 1);
            this.ultraLabel4.StyleSetName = "CustomControlDivider";
            this.ultraLabel4.TabIndex = 11;
            // 
            // pnlCtsPassportToolbar
            // 
            this.pnlCtsPassportToolbar.ClientArea.Controls.Add(this.hdrMovements);
            this.pnlCtsPassportToolbar.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCtsPassportToolbar.Location = new System.Drawing.Point(0, 0);
            this.pnlCtsPassportToolbar.Name = "pnlCtsPassportToolbar";
            this.pnlCtsPassportToolbar.Size = new System.Drawing.Size(1008, 35);
            this.pnlCtsPassportToolbar.TabIndex = 117;
            // 
            // hdrMovements
            // 
            appearance10.FontData.Name = "Arial";
            this.hdrMovements.Appearance = appearance10;
            this.hdrMovements.Dock = System.Windows.Forms.DockStyle.Fill;
            this.hdrMovements.Location = new System.Drawing.Point(0, 0);
            this.hdrMovements.Name = "hdrMovements";
            this.hdrMovements.Padding = new System.Drawing.Size(15, 0);
            this.hdrMovements.Size = new System.Drawing.Size(1008, 35);
            this.hdrMovements.StyleSetName = "ListingHeader";
            this.hdrMovements.TabIndex = 116;
            this.hdrMovements.TabStop = true;
            this.hdrMovements.Value = "<span style=\"font-family:Arial; font-weight:normal; font-size:12pt;\">Applications</span>";
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.gridWeight);
            this.ultraTabPageControl1.Controls.Add(this.ftrWeight);
            this.ultraTabPageControl1.Controls.Add(this.ultraPanel3);
            this.ultraTabPageControl1.Controls.Add(this.ultraPanel2);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(1008, 601);
            // 
            // gridWeight
            // 
            this.ToolbarsManager.SetContextMenuUltra(this.gridWeight, "WeightMenu");
            this.gridWeight.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance11.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance11.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance11.BorderColor = System.Drawing.SystemColors.Window;
            this.gridWeight.DisplayLayout.GroupByBox.Appearance = appearance11;
            appearance12.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridWeight.DisplayLayout.GroupByBox.BandLabelAppearance = appearance12;
            this.gridWeight.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance13.BackColor2 = System.Drawing.SystemColors.Control;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance13.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridWeight.DisplayLayout.GroupByBox.PromptAppearance = appearance13;
            this.gridWeight.DisplayLayout.MaxBandDepth = 1;
            this.gridWeight.DisplayLayout.MaxColScrollRegions = 1;
            this.gridWeight.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridWeight.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridWeight.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridWeight.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridWeight.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.gridWeight.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridWeight.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.gridWeight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridWeight.LayoutName = null;
            this.gridWeight.Location = new System.Drawing.Point(0, 89);
            this.gridWeight.Name = "gridWeight";
            this.gridWeight.PhsLayout = null;
            this.gridWeight.Size = new System.Drawing.Size(1008, 512);
            this.gridWeight.TabIndex = 686;
            this.gridWeight.Text = "grid1";
            this.gridWeight.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridWeight_InitializeLayout);
            this.gridWeight.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grid_MouseUp);
            // 
            // ftrWeight
            // 
            this.ftrWeight.BackColor = System.Drawing.Color.White;
            this.ftrWeight.Dock = System.Windows.Forms.DockStyle.Top;
            this.ftrWeight.FixedFilter = "";
            this.ftrWeight.Location = new System.Drawing.Point(0, 67);
            this.ftrWeight.Name = "ftrWeight";
            this.ftrWeight.Size = new System.Drawing.Size(1008, 22);
            this.ftrWeight.TabIndex = 687;
            this.ftrWeight.FilterChanged += new ValraLin.Filter.FilterChangeEventHandler(this.ftrWeight_FilterChanged);
            // 
            // ultraPanel3
            // 
            this.ultraPanel3.ClientArea.Controls.Add(this.btnSendWeights);
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel2);
            this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel3.Location = new System.Drawing.Point(0, 35);
            this.ultraPanel3.Name = "ultraPanel3";
            this.ultraPanel3.Size = new System.Drawing.Size(1008, 32);
            this.ultraPanel3.StyleSetName = "Toolbar";
            this.ultraPanel3.TabIndex = 685;
            // 
            // btnSendWeights
            // 
            appearance14.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance14.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnSendWeights.Appearance = appearance14;
            this.btnSendWeights.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this.btnSendWeights.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSendWeights.ImageSize = new System.Drawing.Size(24, 24);
            this.btnSendWeights.Location = new System.Drawing.Point(0, 1);
            this.btnSendWeights.Name = "btnSendWeights";
            this.btnSendWeights.Padding = new System.Drawing.Size(2, 0);
            this.btnSendWeights.RightLine = true;
            this.btnSendWeights.Size = new System.Drawing.Size(32, 31);
            this.btnSendWeights.StyleSetName = "Custom";
            this.btnSendWeights.TabIndex = 10;
            this.btnSendWeights.TabStop = false;
            ultraToolTipInfo1.ToolTipText = "Send All Weights";
            this.ToolTipManager.SetUltraToolTip(this.btnSendWeights, ultraToolTipInfo1);
            this.btnSendWeights.Click += new System.EventHandler(this.btnSendWeights_Click);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel2.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(1008, 1);
            this.ultraLabel2.StyleSetName = "CustomControlDivider";
            this.ultraLabel2.TabIndex = 11;
            // 
            // ultraPanel2
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraFormattedLinkLabel1);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(1008, 35);
            this.ultraPanel2.TabIndex = 118;
            // 
            // ultraFormattedLinkLabel1
            // 
            appearance15.FontData.Name = "Arial";
            this.ultraFormattedLinkLabel1.Appearance = appearance15;
            this.ultraFormattedLinkLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraFormattedLinkLabel1.Location = new System.Drawing.Point(0, 0);
            this.ultraFormattedLinkLabel1.Name = "ultraFormattedLinkLabel1";
            this.ultraFormattedLinkLabel1.Padding = new System.Drawing.Size(15, 0);
            this.ultraFormattedLinkLabel1.Size = new System.Drawing.Size(1008, 35);
            this.ultraFormattedLinkLabel1.StyleSetName = "ListingHeader";
            this.ultraFormattedLinkLabel1.TabIndex = 116;
            this.ultraFormattedLinkLabel1.TabStop = true;
            this.ultraFormattedLinkLabel1.Value = "<span style=\"font-family:Arial; font-weight:normal; font-size:12pt;\">Weights</span>";
            // 
            // tpComplete
            // 
            this.tpComplete.Controls.Add(this.pnlSummaryComplete);
            this.tpComplete.Location = new System.Drawing.Point(-10000, -10000);
            this.tpComplete.Name = "tpComplete";
            this.tpComplete.Size = new System.Drawing.Size(1008, 601);
            // 
            // pnlSummaryComplete
            // 
            this.pnlSummaryComplete.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlSummaryComplete.ClientArea.Controls.Add(this.prgProgress);
            this.pnlSummaryComplete.ClientArea.Controls.Add(this.picLogo3);
            this.pnlSummaryComplete.ClientArea.Controls.Add(this.ultraFormattedLinkLabel2);
            this.pnlSummaryComplete.Location = new System.Drawing.Point(168, 132);
            this.pnlSummaryComplete.Name = "pnlSummaryComplete";
            this.pnlSummaryComplete.Size = new System.Drawing.Size(672, 264);
            this.pnlSummaryComplete.StyleSetName = "DialogPanel";
            this.pnlSummaryComplete.TabIndex = 3;
            // 
            // prgProgress
            // 
            this.prgProgress.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.prgProgress.Location = new System.Drawing.Point(136, 112);
            this.prgProgress.Name = "prgProgress";
            this.prgProgress.Size = new System.Drawing.Size(48, 48);
            this.prgProgress.TabIndex = 116;
            this.prgProgress.Tick = true;
            this.prgProgress.Value = 100;
            // 
            // picLogo3
            // 
            this.picLogo3.BorderShadowColor = System.Drawing.Color.Empty;
            this.picLogo3.Location = new System.Drawing.Point(102, 24);
            this.picLogo3.Name = "picLogo3";
            this.picLogo3.Size = new System.Drawing.Size(468, 77);
            this.picLogo3.StyleSetName = "DialogPanel";
            this.picLogo3.TabIndex = 7;
            // 
            // ultraFormattedLinkLabel2
            // 
            this.ultraFormattedLinkLabel2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ultraFormattedLinkLabel2.Location = new System.Drawing.Point(192, 124);
            this.ultraFormattedLinkLabel2.Name = "ultraFormattedLinkLabel2";
            this.ultraFormattedLinkLabel2.Size = new System.Drawing.Size(344, 24);
            this.ultraFormattedLinkLabel2.StyleSetName = "DialogPanel";
            this.ultraFormattedLinkLabel2.TabIndex = 0;
            this.ultraFormattedLinkLabel2.TabStop = true;
            this.ultraFormattedLinkLabel2.Value = "<p style=\"text-align:Left;\"><span style=\"font-family:Arial; font-size:10pt;\"><span style=\"color:LimeGreen; font-weight:bold; font-size:14pt;\">Good job, you've no records to send</span><br/></span></p>";
            // 
            // pnlContent
            // 
            this.pnlContent.ClientArea.Controls.Add(this.btnSettings);
            this.pnlContent.ClientArea.Controls.Add(this.btnHistory);
            this.pnlContent.ClientArea.Controls.Add(this.tbcData);
            this.pnlContent.ClientArea.Controls.Add(this.ultraPanel4);
            this.pnlContent.ClientArea.Controls.Add(this.mainheader);
            this.pnlContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContent.Location = new System.Drawing.Point(0, 0);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new System.Drawing.Size(1008, 729);
            this.pnlContent.TabIndex = 118;
            // 
            // btnSettings
            // 
            this.btnSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance16.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance16.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnSettings.Appearance = appearance16;
            this.btnSettings.ImageSize = new System.Drawing.Size(24, 24);
            this.btnSettings.Location = new System.Drawing.Point(944, 4);
            this.btnSettings.Name = "btnSettings";
            this.btnSettings.Size = new System.Drawing.Size(28, 28);
            this.btnSettings.StyleSetName = "ListingHeader";
            this.btnSettings.TabIndex = 119;
            ultraToolTipInfo2.ToolTipText = "Settings";
            this.ToolTipManager.SetUltraToolTip(this.btnSettings, ultraToolTipInfo2);
            this.btnSettings.Click += new System.EventHandler(this.btnLogin_Click);
            // 
            // btnHistory
            // 
            this.btnHistory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance17.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance17.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnHistory.Appearance = appearance17;
            this.btnHistory.ImageSize = new System.Drawing.Size(24, 24);
            this.btnHistory.Location = new System.Drawing.Point(976, 4);
            this.btnHistory.Name = "btnHistory";
            this.btnHistory.Size = new System.Drawing.Size(28, 28);
            this.btnHistory.StyleSetName = "ListingHeader";
            this.btnHistory.TabIndex = 118;
            ultraToolTipInfo3.ToolTipText = "Receipts";
            this.ToolTipManager.SetUltraToolTip(this.btnHistory, ultraToolTipInfo3);
            this.btnHistory.Click += new System.EventHandler(this.btnHistory_Click);
            // 
            // tbcData
            // 
            this.tbcData.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tbcData.Controls.Add(this.tpDisabled);
            this.tbcData.Controls.Add(this.tpUnsentCalvings);
            this.tbcData.Controls.Add(this.tpComplete);
            this.tbcData.Controls.Add(this.ultraTabPageControl1);
            this.tbcData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcData.Location = new System.Drawing.Point(0, 128);
            this.tbcData.Name = "tbcData";
            this.tbcData.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tbcData.Size = new System.Drawing.Size(1008, 601);
            this.tbcData.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Wizard;
            this.tbcData.TabIndex = 113;
            ultraTab1.Key = "Welcome";
            ultraTab1.TabPage = this.tpDisabled;
            ultraTab1.Text = "Welcome";
            ultraTab2.Key = "Applications";
            ultraTab2.TabPage = this.tpUnsentCalvings;
            ultraTab2.Text = "Applications";
            ultraTab3.Key = "Weights";
            ultraTab3.TabPage = this.ultraTabPageControl1;
            ultraTab3.Text = "Weights";
            ultraTab4.Key = "Complete";
            ultraTab4.TabPage = this.tpComplete;
            ultraTab4.Text = "Complete";
            this.tbcData.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(1008, 601);
            // 
            // ultraPanel4
            // 
            appearance18.BackColor = System.Drawing.Color.White;
            this.ultraPanel4.Appearance = appearance18;
            this.ultraPanel4.ClientArea.Controls.Add(this.qtyWeights);
            this.ultraPanel4.ClientArea.Controls.Add(this.qtyUnregistered);
            this.ultraPanel4.ClientArea.Controls.Add(this.qtyNotification);
            this.ultraPanel4.ClientArea.Controls.Add(this.qtyIntimation);
            this.ultraPanel4.ClientArea.Controls.Add(this.qtyCommercial);
            this.ultraPanel4.ClientArea.Controls.Add(this.qtyRegistration);
            this.ultraPanel4.ClientArea.Controls.Add(this.ultraPanel11);
            this.ultraPanel4.ClientArea.Controls.Add(this.ultraLabel5);
            this.ultraPanel4.ClientArea.Controls.Add(this.ultraLabel3);
            this.ultraPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel4.Location = new System.Drawing.Point(0, 35);
            this.ultraPanel4.Name = "ultraPanel4";
            this.ultraPanel4.Size = new System.Drawing.Size(1008, 93);
            this.ultraPanel4.TabIndex = 111;
            this.ultraPanel4.UseAppStyling = false;
            this.ultraPanel4.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // qtyWeights
            // 
            this.qtyWeights.BackColourNonZero = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(181)))), ((int)(((byte)(181)))));
            this.qtyWeights.BackColourZero = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(255)))), ((int)(((byte)(215)))));
            this.qtyWeights.Cursor = System.Windows.Forms.Cursors.Default;
            this.qtyWeights.Description = "Weights";
            this.qtyWeights.Dock = System.Windows.Forms.DockStyle.Left;
            this.qtyWeights.ForeColourNonZero = System.Drawing.Color.Black;
            this.qtyWeights.ForeColourZero = System.Drawing.Color.Black;
            this.qtyWeights.Location = new System.Drawing.Point(680, 1);
            this.qtyWeights.Name = "qtyWeights";
            this.qtyWeights.Size = new System.Drawing.Size(112, 91);
            this.qtyWeights.TabIndex = 136;
            this.qtyWeights.MouseClick += new System.Windows.Forms.MouseEventHandler(this.qtyWeights_MouseClick);
            // 
            // qtyUnregistered
            // 
            this.qtyUnregistered.BackColourNonZero = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(181)))), ((int)(((byte)(181)))));
            this.qtyUnregistered.BackColourZero = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(255)))), ((int)(((byte)(215)))));
            this.qtyUnregistered.Cursor = System.Windows.Forms.Cursors.Default;
            this.qtyUnregistered.Description = "Unregistered";
            this.qtyUnregistered.Dock = System.Windows.Forms.DockStyle.Left;
            this.qtyUnregistered.ForeColourNonZero = System.Drawing.Color.Black;
            this.qtyUnregistered.ForeColourZero = System.Drawing.Color.Black;
            this.qtyUnregistered.Location = new System.Drawing.Point(568, 1);
            this.qtyUnregistered.Name = "qtyUnregistered";
            this.qtyUnregistered.Size = new System.Drawing.Size(112, 91);
            this.qtyUnregistered.TabIndex = 138;
            this.qtyUnregistered.MouseClick += new System.Windows.Forms.MouseEventHandler(this.qtyUnregistered_MouseClick);
            // 
            // qtyNotification
            // 
            this.qtyNotification.BackColourNonZero = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(181)))), ((int)(((byte)(181)))));
            this.qtyNotification.BackColourZero = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(255)))), ((int)(((byte)(215)))));
            this.qtyNotification.Cursor = System.Windows.Forms.Cursors.Default;
            this.qtyNotification.Description = "Notifications";
            this.qtyNotification.Dock = System.Windows.Forms.DockStyle.Left;
            this.qtyNotification.ForeColourNonZero = System.Drawing.Color.Black;
            this.qtyNotification.ForeColourZero = System.Drawing.Color.Black;
            this.qtyNotification.Location = new System.Drawing.Point(456, 1);
            this.qtyNotification.Name = "qtyNotification";
            this.qtyNotification.Size = new System.Drawing.Size(112, 91);
            this.qtyNotification.TabIndex = 137;
            this.qtyNotification.MouseClick += new System.Windows.Forms.MouseEventHandler(this.qtyNotification_MouseClick);
            // 
            // qtyIntimation
            // 
            this.qtyIntimation.BackColourNonZero = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(181)))), ((int)(((byte)(181)))));
            this.qtyIntimation.BackColourZero = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(255)))), ((int)(((byte)(215)))));
            this.qtyIntimation.Cursor = System.Windows.Forms.Cursors.Default;
            this.qtyIntimation.Description = "Intimations";
            this.qtyIntimation.Dock = System.Windows.Forms.DockStyle.Left;
            this.qtyIntimation.ForeColourNonZero = System.Drawing.Color.Black;
            this.qtyIntimation.ForeColourZero = System.Drawing.Color.Black;
            this.qtyIntimation.Location = new System.Drawing.Point(344, 1);
            this.qtyIntimation.Name = "qtyIntimation";
            this.qtyIntimation.Size = new System.Drawing.Size(112, 91);
            this.qtyIntimation.TabIndex = 135;
            this.qtyIntimation.MouseClick += new System.Windows.Forms.MouseEventHandler(this.qtyIntimation_MouseClick);
            // 
            // qtyCommercial
            // 
            this.qtyCommercial.BackColourNonZero = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(181)))), ((int)(((byte)(181)))));
            this.qtyCommercial.BackColourZero = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(255)))), ((int)(((byte)(215)))));
            this.qtyCommercial.Cursor = System.Windows.Forms.Cursors.Default;
            this.qtyCommercial.Description = "Commercial";
            this.qtyCommercial.Dock = System.Windows.Forms.DockStyle.Left;
            this.qtyCommercial.ForeColourNonZero = System.Drawing.Color.Black;
            this.qtyCommercial.ForeColourZero = System.Drawing.Color.Black;
            this.qtyCommercial.Location = new System.Drawing.Point(232, 1);
            this.qtyCommercial.Name = "qtyCommercial";
            this.qtyCommercial.Size = new System.Drawing.Size(112, 91);
            this.qtyCommercial.TabIndex = 139;
            this.qtyCommercial.MouseClick += new System.Windows.Forms.MouseEventHandler(this.qtyCommercial_MouseClick);
            // 
            // qtyRegistration
            // 
            this.qtyRegistration.BackColourNonZero = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(181)))), ((int)(((byte)(181)))));
            this.qtyRegistration.BackColourZero = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(255)))), ((int)(((byte)(215)))));
            this.qtyRegistration.Cursor = System.Windows.Forms.Cursors.Default;
            this.qtyRegistration.Description = "Registrations";
            this.qtyRegistration.Dock = System.Windows.Forms.DockStyle.Left;
            this.qtyRegistration.ForeColourNonZero = System.Drawing.Color.Black;
            this.qtyRegistration.ForeColourZero = System.Drawing.Color.Black;
            this.qtyRegistration.Location = new System.Drawing.Point(120, 1);
            this.qtyRegistration.Name = "qtyRegistration";
            this.qtyRegistration.Size = new System.Drawing.Size(112, 91);
            this.qtyRegistration.TabIndex = 134;
            this.qtyRegistration.MouseClick += new System.Windows.Forms.MouseEventHandler(this.qtyRegistration_MouseClick);
            // 
            // ultraPanel11
            // 
            this.ultraPanel11.ClientArea.Controls.Add(this.picLogo);
            this.ultraPanel11.ClientArea.Controls.Add(this.ultraLabel1);
            this.ultraPanel11.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraPanel11.Location = new System.Drawing.Point(0, 1);
            this.ultraPanel11.Name = "ultraPanel11";
            this.ultraPanel11.Size = new System.Drawing.Size(120, 91);
            this.ultraPanel11.TabIndex = 33;
            // 
            // picLogo
            // 
            appearance19.BackColor = System.Drawing.Color.White;
            this.picLogo.Appearance = appearance19;
            this.picLogo.BackColor = System.Drawing.Color.White;
            this.picLogo.BackColorInternal = System.Drawing.Color.White;
            this.picLogo.BorderShadowColor = System.Drawing.Color.Empty;
            this.picLogo.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.picLogo.Cursor = System.Windows.Forms.Cursors.Default;
            this.picLogo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picLogo.Location = new System.Drawing.Point(0, 0);
            this.picLogo.Name = "picLogo";
            this.picLogo.Padding = new System.Drawing.Size(4, 0);
            this.picLogo.Size = new System.Drawing.Size(119, 91);
            this.picLogo.StyleSetName = "Custom";
            this.picLogo.TabIndex = 6;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.ultraLabel1.Location = new System.Drawing.Point(119, 0);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(1, 91);
            this.ultraLabel1.StyleSetName = "CustomControlDivider";
            this.ultraLabel1.TabIndex = 2;
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraLabel5.Location = new System.Drawing.Point(0, 92);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(1008, 1);
            this.ultraLabel5.StyleSetName = "CustomControlDivider";
            this.ultraLabel5.TabIndex = 13;
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel3.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(1008, 1);
            this.ultraLabel3.StyleSetName = "CustomControlDivider";
            this.ultraLabel3.TabIndex = 34;
            // 
            // mainheader
            // 
            appearance20.FontData.Name = "Arial";
            this.mainheader.Appearance = appearance20;
            this.mainheader.Dock = System.Windows.Forms.DockStyle.Top;
            this.mainheader.Location = new System.Drawing.Point(0, 0);
            this.mainheader.Name = "mainheader";
            this.mainheader.Padding = new System.Drawing.Size(15, 0);
            this.mainheader.Size = new System.Drawing.Size(1008, 35);
            this.mainheader.StyleSetName = "ListingHeader";
            this.mainheader.TabIndex = 112;
            this.mainheader.TabStop = true;
            this.mainheader.Value = "<span style=\"font-family:Arial; font-weight:normal; font-size:12pt;\">[SOCIETY]</span>";
            // 
            // ToolbarsManager
            // 
            this.ToolbarsManager.DesignerFlags = 1;
            this.ToolbarsManager.DockWithinContainer = this;
            this.ToolbarsManager.DockWithinContainerBaseType = typeof(ValraLin.Forms.SubForm);
            this.ToolbarsManager.ShowFullMenusDelay = 500;
            popupMenuTool1.SharedPropsInternal.Caption = "ApplicationMenu";
            popupMenuTool2.InstanceProps.IsFirstInGroup = true;
            buttonTool3.InstanceProps.IsFirstInGroup = true;
            popupMenuTool1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2,
            popupMenuTool2,
            popupMenuTool3,
            buttonTool3});
            buttonTool4.SharedPropsInternal.Caption = "View/Edit Animal...";
            buttonTool5.SharedPropsInternal.Caption = "Send Selected...";
            popupMenuTool4.SharedPropsInternal.Caption = "Management...";
            buttonTool7.InstanceProps.IsFirstInGroup = true;
            popupMenuTool4.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool6,
            buttonTool7});
            buttonTool8.SharedPropsInternal.Caption = "Grid Setup...";
            buttonTool9.SharedPropsInternal.Caption = "Cancel Application...";
            popupMenuTool5.SharedPropsInternal.Caption = "Send";
            popupMenuTool5.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool10});
            buttonTool11.SharedPropsInternal.Caption = "Ignore Warnings...";
            popupMenuTool6.SharedPropsInternal.Caption = "WeightMenu";
            popupMenuTool7.InstanceProps.IsFirstInGroup = true;
            buttonTool13.InstanceProps.IsFirstInGroup = true;
            popupMenuTool6.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool12,
            popupMenuTool7,
            popupMenuTool8,
            buttonTool13});
            buttonTool14.SharedPropsInternal.Caption = "View/Edit Weight...";
            popupMenuTool9.SharedPropsInternal.Caption = "Send";
            popupMenuTool9.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool15});
            appearance21.FontData.BoldAsString = "True";
            buttonTool16.SharedPropsInternal.AppearancesSmall.Appearance = appearance21;
            buttonTool16.SharedPropsInternal.Caption = "View/Edit Registration...";
            this.ToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool1,
            buttonTool4,
            buttonTool5,
            popupMenuTool4,
            buttonTool8,
            buttonTool9,
            popupMenuTool5,
            buttonTool11,
            popupMenuTool6,
            buttonTool14,
            popupMenuTool9,
            buttonTool16});
            this.ToolbarsManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ToolbarsManager_ToolClick);
            // 
            // _SubForm_Toolbars_Dock_Area_Left
            // 
            this._SubForm_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._SubForm_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.White;
            this._SubForm_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._SubForm_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._SubForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._SubForm_Toolbars_Dock_Area_Left.Name = "_SubForm_Toolbars_Dock_Area_Left";
            this._SubForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 729);
            this._SubForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.ToolbarsManager;
            // 
            // _SubForm_Toolbars_Dock_Area_Right
            // 
            this._SubForm_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._SubForm_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.White;
            this._SubForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._SubForm_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._SubForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(1008, 0);
            this._SubForm_Toolbars_Dock_Area_Right.Name = "_SubForm_Toolbars_Dock_Area_Right";
            this._SubForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 729);
            this._SubForm_Toolbars_Dock_Area_Right.ToolbarsManager = this.ToolbarsManager;
            // 
            // _SubForm_Toolbars_Dock_Area_Top
            // 
            this._SubForm_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._SubForm_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.White;
            this._SubForm_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._SubForm_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._SubForm_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._SubForm_Toolbars_Dock_Area_Top.Name = "_SubForm_Toolbars_Dock_Area_Top";
            this._SubForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(1008, 0);
            this._SubForm_Toolbars_Dock_Area_Top.ToolbarsManager = this.ToolbarsManager;
            // 
            // _SubForm_Toolbars_Dock_Area_Bottom
            // 
            this._SubForm_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._SubForm_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.White;
            this._SubForm_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._SubForm_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._SubForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 729);
            this._SubForm_Toolbars_Dock_Area_Bottom.Name = "_SubForm_Toolbars_Dock_Area_Bottom";
            this._SubForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(1008, 0);
            this._SubForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ToolbarsManager;
            // 
            // ToolTipManager
            // 
            this.ToolTipManager.ContainingControl = this;
            this.ToolTipManager.InitialDelay = 200;
            // 
            // btnRegistrationLegend
            // 
            this.btnRegistrationLegend.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnRegistrationLegend.LeftLine = true;
            this.btnRegistrationLegend.Location = new System.Drawing.Point(976, 1);
            this.btnRegistrationLegend.Name = "btnRegistrationLegend";
            this.btnRegistrationLegend.Size = new System.Drawing.Size(32, 31);
            this.btnRegistrationLegend.TabIndex = 19;
            // 
            // frmAbri
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.Controls.Add(this.pnlContent);
            this.Controls.Add(this._SubForm_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._SubForm_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._SubForm_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._SubForm_Toolbars_Dock_Area_Top);
            this.Font = new System.Drawing.Font("Arial", 10F);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAbri";
            this.ShowInTaskbar = false;
            this.Text = "Society";
            this.tpDisabled.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.pnlSummaryLogin.ClientArea.ResumeLayout(false);
            this.pnlSummaryLogin.ResumeLayout(false);
            this.tpUnsentCalvings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridApplication)).EndInit();
            this.ultraPanel5.ClientArea.ResumeLayout(false);
            this.ultraPanel5.ResumeLayout(false);
            this.pnlCtsPassportToolbar.ClientArea.ResumeLayout(false);
            this.pnlCtsPassportToolbar.ResumeLayout(false);
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridWeight)).EndInit();
            this.ultraPanel3.ClientArea.ResumeLayout(false);
            this.ultraPanel3.ResumeLayout(false);
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            this.tpComplete.ResumeLayout(false);
            this.pnlSummaryComplete.ClientArea.ResumeLayout(false);
            this.pnlSummaryComplete.ResumeLayout(false);
            this.pnlContent.ClientArea.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbcData)).EndInit();
            this.tbcData.ResumeLayout(false);
            this.ultraPanel4.ClientArea.ResumeLayout(false);
            this.ultraPanel4.ResumeLayout(false);
            this.ultraPanel11.ClientArea.ResumeLayout(false);
            this.ultraPanel11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

    }
}
