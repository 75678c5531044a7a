/*
 * Lists one breed society's outstanding pedigree applications in a grid with summary counts, and
 * lets the user send, confirm, cancel, edit or flag them to ignore warnings. The constructor picks
 * the society from the load arguments and loads its applications through
 * PedigreePlusApplicationFactory.LoadActive into a list, which a binding view wraps as the grid's
 * data source. RefreshCount then fills the three count panels and chooses the Welcome, Pedigree or
 * Complete tab. Actions that change applications open a dialog, then call CleanList to drop rows
 * that are no longer Active or Sent, then RefreshCount. The form subscribes to animal change
 * notifications on load and unsubscribes on dispose, so the list follows edits and deletions made
 * elsewhere.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Cattle.AnimalItems;
using RalveLia.Common.Membership;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Bases;
using RalveLia.Data.Cattle.Listeners;
using static RalveLia.Data.Globals;
using RalveLia.Data.WebServices.PedigreePlus;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using ValraLin;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Data.Net;
using ValraLin.Forms;
using ValraLin.Grid;
using ValraLin.Grid.Layout;

namespace RalveLia.Cattle.BreedSocietyItems.RalleTo
{
    public partial class frmRalleTo : SubForm, IAnimalListing
    {
        /// <summary>
        /// Wraps the applications list itself, so after the list changes UpdateView must run before
        /// the grid reflects additions or removals; the filter strip's text is applied here too.
        /// </summary>
        private readonly BindingListView<PedigreePlusApplication> registrationsView;
        /// <summary>
        /// The one source for both the counts and the grid: CleanList and AnimalDeleted remove from
        /// it, and Send appends the send dialog's replacements.
        /// </summary>
        private readonly List<PedigreePlusApplication> applications;
        /// <summary>
        /// Chosen once from the load type; its full name and email fill the designer placeholders,
        /// and its society code drives the logos, the saved setting, the dialogs and the grid
        /// layout name.
        /// </summary>
        private readonly PedigreePlusOrganisation society;

        public frmRalleTo(FormLoadArgs loadArgs)
        {
            InitializeComponent();

            society = PedigreePlusOrganisation.GetOrganisation(loadArgs.LoadType);

            // Swaps the bracketed tokens in the designer text; the email becomes an anchor, whose
            // click is handled by lnkLogin_LinkClicked.
            mainheader.Replace("[SOCIETY]", society.SocietyFullName);
            lnkLogin.Replace("[SOCIETY]", society.SocietyFullName);
            lnkLogin.Replace("[EMAIL]", $"<a title=\"{society.SocietyFullName} Email\" href=\"{society.EmailAddress}\">{society.EmailAddress}</a>");

            btnSettings.LoadImages(ValraLin.Images.Size24x24.Normal.Options, ValraLin.Images.Size24x24.Hot.Options);
            btnHistory.LoadImages(Common.Images.Size24x24.Normal.Receipt, Common.Images.Size24x24.Hot.Receipt);

            picLogo.Image = BreedSocietyLogo.GetMotif(society.Society);
            picLogo3.Image = picLogo4.Image = BreedSocietyLogo.GetBanner(society.Society);
            
            btnSend.LoadImages(ValraLin.Images.Size24x24.Normal.Next, ValraLin.Images.Size24x24.Hot.Next);
            btnCheck.LoadImages(Common.Images.Size24x24.Normal.BookQuestion, Common.Images.Size24x24.Hot.BookQuestion);

            // The colours here must stay in step with the named appearances created below, which
            // gridAnimals_InitializeRow applies to the status cell.
            btnLegend.Populate("Status Legend", new List<ValraLin.Data.Legend.LegendItem>
            {
                new ValraLin.Data.Legend.LegendItem{ Colour = System.Drawing.Color.LightSkyBlue, Name = "Registration", Value = (int)ApplicationStatus.Reasons.Birth },
                new ValraLin.Data.Legend.LegendItem{ Colour = System.Drawing.Color.PaleTurquoise, Name = "Notification", Value = (int)ApplicationStatus.Reasons.Notification },
                new ValraLin.Data.Legend.LegendItem{ Colour = System.Drawing.Color.Yellow, Name = "Sent", Value = (int)ApplicationStatus.States.Active },
                new ValraLin.Data.Legend.LegendItem{ Colour = System.Drawing.Color.Black, Name = "Death", Value = (int)ApplicationStatus.Reasons.Death }
            });

            // Saves this society as the current breed society setting every time the form is
            // opened.
            RalveLia.Data.Settings.Cattle.BreedSociety = society.Society;
            RalveLia.Data.Settings.Cattle.Save();

            gridAnimals.CreateAppearance("Sent", System.Drawing.Color.Yellow);
            gridAnimals.CreateAppearance("Registration", System.Drawing.Color.LightSkyBlue);
            gridAnimals.CreateAppearance("Notification", System.Drawing.Color.PaleTurquoise);
            gridAnimals.CreateAppearance("Death", System.Drawing.Color.Black);

            // Both readonly fields are assigned in this one expression, so the view and the list
            // are the same data from the start.
            gridAnimals.DataSource = (registrationsView = new BindingListView<PedigreePlusApplication>(applications = PedigreePlusApplicationFactory.LoadActive(society.Society)));

            // Picks the starting tab and sets the counts before the form is shown.
            RefreshCount();
        }

        public override bool AllowPrint => true;
        public override bool AllowSelectAll => true;
        public override bool AllowExcelExport => true;
        public override bool AllowPdfExport => true;

        /// <summary>
        /// Decides between the Welcome tab with its login panel and the working tabs, and guards
        /// the settings button.
        /// </summary>
        private bool IsSociety => SchemeManager.IsSociety(society.Society);

        /// <summary>
        /// The first two counts need Active plus a matching type, while pending confirmation counts
        /// every Sent item of any type. Example: two Active Birth, one Active Death and three Sent
        /// give 2, 0 and 3; the Active Death shows in no panel but still keeps the Pedigree tab
        /// selected.
        /// </summary>
        private void RefreshCount()
        {
            qtyPedigree.Qty = applications.Count(item => item.ApplicationStatus == ApplicationStatus.States.Active && item.RegistrationType == ApplicationStatus.Reasons.Birth);
            qtyBirthNotifications.Qty = applications.Count(item => item.ApplicationStatus == ApplicationStatus.States.Active && item.RegistrationType == ApplicationStatus.Reasons.Notification);
            qtyPendingConfirmation.Qty = applications.Count(item => item.ApplicationStatus == ApplicationStatus.States.Sent);

            // Without IsSociety the Welcome tab is shown whatever the list holds.
            if (!IsSociety)
            {
                tbcData.SelectedTab = tbcData.Tabs["Welcome"];
            }
            else
            {
                // One Active or Sent item is enough for the Pedigree tab; an empty list or one
                // holding only other statuses shows Complete.
                if (applications.Any(item => item.ApplicationStatus == ApplicationStatus.States.Active || item.ApplicationStatus == ApplicationStatus.States.Sent))
                {
                    tbcData.SelectedTab = tbcData.Tabs["Pedigree"];
                }
                else
                {
                    tbcData.SelectedTab = tbcData.Tabs["Complete"];
                }
            }

            OnNotificationChange();
        }

        /// <summary>
        /// Removes every application whose status is neither Active nor Sent. The ToList snapshot
        /// lets the loop remove from the list it is filtering, which a List would reject while
        /// being enumerated.
        /// </summary>
        private void CleanList()
        {
            foreach (var application in applications.Where(item => item.ApplicationStatus != ApplicationStatus.States.Active && item.ApplicationStatus != ApplicationStatus.States.Sent).ToList())
            {
                applications.Remove(application);
            }

            registrationsView.UpdateView();
            // Fires InitializeRow for each row so the status colour cell follows any changed
            // status.
            gridAnimals.Rows.Refresh(RefreshRow.FireInitializeRow);
        }

        /// <summary>
        /// Acts only when exactly one row is selected; zero or several do nothing, matching the
        /// menu item's enabled rule.
        /// </summary>
        private void EditRegistration()
        {
            if (gridAnimals.Selected.Rows.Count != 1)
            {
                return;
            }

            EditRegistration(gridAnimals.Selected.Rows[0]);
        }

        /// <summary>
        /// Only an OK result refreshes the view, this row's colour and the counts; any other result
        /// leaves the grid untouched.
        /// </summary>
        private void EditRegistration(UltraGridRow row)
        {
            using (var frm = new frmEditRegistration((PedigreePlusApplication)row.ListObject))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    registrationsView.UpdateView();
                    row.Refresh(RefreshRow.FireInitializeRow);
                    RefreshCount();
                }
            }
        }

        private void EditAnimal(PhsGrid grid)
        {
            if (grid.Selected.Rows.Count != 1)
            {
                return;
            }

            EditAnimal((PedigreePlusApplication)grid.Selected.Rows[0].ListObject);
        }

        /// <summary>
        /// An Abort result hands navigation to the animal form's LoadOnExit target instead of
        /// updating the view; the counts are recomputed in both cases.
        /// </summary>
        private void EditAnimal(PedigreePlusApplication application)
        {
            using (var frm = new AnimalItems.frmEditAnimal(application.Animal, 0, true))
            {
                if (frm.ShowDialog() == DialogResult.Abort)
                {
                    Navigate(frm.LoadOnExit);
                }
                else
                {
                    registrationsView.UpdateView();
                }
            }

            RefreshCount();
        }

        /// <summary>
        /// Returns silently when the user is read-only, the batch is empty, or any item is not
        /// Active, so the whole batch is refused for one wrong row. Example: three selected rows
        /// with one already Sent send nothing.
        /// </summary>
        private void Send(List<PedigreePlusApplication> apps)
        {
            if (Authentication.IsReadOnly())
            {
                return;
            }

            if (!apps.Any())
            {
                return;
            }

            if (apps.Any(item => item.ApplicationStatus != ApplicationStatus.States.Active))
            {
                return;
            }

            using (var frm = new frmRalleToSend(society, apps))
            {
                frm.ShowDialog();
                // The dialog's replacements are appended whatever its result; CleanList then drops
                // any that are neither Active nor Sent.
                applications.AddRange(frm.Replacements);
            }

            CleanList();
            RefreshCount();
        }

        /// <summary>
        /// Same guards as Send but every item must be Sent; the dialog result is not checked, so
        /// the list is always cleaned and recounted afterwards.
        /// </summary>
        private void Confirm(List<PedigreePlusApplication> apps)
        {
            if (Authentication.IsReadOnly())
            {
                return;
            }

            if (!apps.Any())
            {
                return;
            }

            if (apps.Any(item => item.ApplicationStatus != ApplicationStatus.States.Sent))
            {
                return;
            }

            using (var frm = new frmRalleToConfirm(society, apps))
            {
                frm.ShowDialog();
            }

            CleanList();
            RefreshCount();
        }

        /// <summary>
        /// Needs at least one selected row and a Yes answer before anything is written.
        /// </summary>
        private void IWarn(PhsGrid grid)
        {
            if (grid.Selected.Rows.Count == 0)
            {
                return;
            }

            if (PhsMessageDialog.Show("Ignore Warnings", "Are you sure you want to ignore warnings?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            var selected = grid.Selected.Rows.OfType<UltraGridRow>().Select(item => (PedigreePlusApplication)item.ListObject).ToList();

            // Each selected application is updated on this one connection, and Commit runs once
            // after the loop; an exception from Update leaves Commit unreached.
            using (var connection = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);

                foreach (var application in selected)
                {
                    // This sets the flag, so a selected row that already ignores warnings keeps
                    // ignoring them.
                    application.IgnoreWarnings = true;
                    application.Update();
                }

                connection.Commit();
            }

            // Rebuilds the view and reruns InitializeRow on every row; the counts are not
            // recomputed here.
            CleanList();

            // The count is every selected row, whether or not its flag was already set.
            PhsMessageDialog.Show("Ignore Warnings", $"The {selected.Count} selected registration{(selected.Count == 1 ? string.Empty : "s")} will ignore warnings when submitted", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Hands every selected row to the cancel dialog whatever its status; the list is cleaned
        /// and recounted only when the dialog reports Complete.
        /// </summary>
        private void Cancel(PhsGrid grid)
        {
            if (grid.Selected.Rows.Count == 0)
            {
                return;
            }

            var selected = grid.Selected.Rows.OfType<UltraGridRow>().Select(item => (PedigreePlusApplication)item.ListObject).ToList();

            using (var frm = new frmRalleToCancel(society, selected))
            {
                frm.ShowDialog();
                if (frm.Complete)
                {
                    CleanList();
                    RefreshCount();
                }
            }
        }

        /// <summary>
        /// Sets the context menu before it opens. Example: two rows selected, one Active and one
        /// Sent, disable both edit items (count is not 1) and both Send and Check (not all share
        /// one status), leaving Ignore Warnings and Cancel enabled.
        /// </summary>
        private void ContextMenuPrep()
        {
            var count = gridAnimals.Selected.Rows.Count;

            ToolbarsManager.Tools["EditRegistration"].SharedProps.Enabled = count == 1;
            ToolbarsManager.Tools["EditAnimal"].SharedProps.Enabled = count == 1;
            ToolbarsManager.Tools["Send"].SharedProps.Enabled = count > 0 && gridAnimals.Selected.Rows.OfType<UltraGridRow>().All(item => ((PedigreePlusApplication)item.ListObject).ApplicationStatus == ApplicationStatus.States.Active);
            ToolbarsManager.Tools["Check"].SharedProps.Enabled = count > 0 && gridAnimals.Selected.Rows.OfType<UltraGridRow>().All(item => ((PedigreePlusApplication)item.ListObject).ApplicationStatus == ApplicationStatus.States.Sent);
            ToolbarsManager.Tools["IWarn"].SharedProps.Enabled = count > 0;
            ToolbarsManager.Tools["Cancel"].SharedProps.Enabled = count > 0;
        }

        /// <summary>
        /// Print, export and select-all act only on the Pedigree tab; on Welcome or Complete they
        /// do nothing.
        /// </summary>
        public override void Print()
        {
            if (tbcData.SelectedTab == tbcData.Tabs["Pedigree"])
            {
                gridAnimals.PrintGrid();
            }
        }

        public override void ExcelExport()
        {
            if (tbcData.SelectedTab == tbcData.Tabs["Pedigree"])
            {
                gridAnimals.ExcelExport();
            }
        }

        public override void PdfExport()
        {
            if (tbcData.SelectedTab == tbcData.Tabs["Pedigree"])
            {
                gridAnimals.PdfExport();
            }
        }

        public override void SelectAll()
        {
            if (tbcData.SelectedTab == tbcData.Tabs["Pedigree"])
            {
                gridAnimals.SelectAll();
            }
        }
        
        /// <summary>
        /// The same default-layout builder used by InitializeLayout is passed to the setup dialog.
        /// </summary>
        private void GridSetup(PhsGrid grid, ValraLin.Filter.Strip filter)
        {
            using (var frm = new frmSetup(grid, filter, DefaultLayoutApplication))
            {
                frm.ShowDialog();
            }

            // Unhides the status colour column after the dialog, so whatever the user chose it
            // stays visible.
            gridAnimals.DisplayLayout.Bands[0].Columns["ApplicationStatusClr"].Hidden = false;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Paired with Unsubscribe in OnDispose, so the AnimalAdded, AnimalEdited and
            // AnimalDeleted callbacks below are only registered while the form exists.
            AnimalChangeListener.Subscribe(this);
        }
        
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);

            // Layout and filter are saved under the LayoutName built in InitializeLayout, so each
            // society keeps its own.
            gridAnimals.SaveLayout();
            ftrAnimals.SaveConfig(gridAnimals.LayoutName, false);
        }

        protected override void OnDispose(bool disposing)
        {
            AnimalChangeListener.Unsubscribe(this);

            base.OnDispose(disposing);
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            using (var frm = new frmRalleToLogin(society.Society))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // A successful login reruns RefreshCount, which can move off the Welcome tab
                    // once IsSociety holds.
                    RefreshCount();
                }
            }
        }

        /// <summary>
        /// Ignored unless IsSociety; only an Abort result from the settings dialog triggers a
        /// recount.
        /// </summary>
        private void btnSettings_Click(object sender, EventArgs e)
        {
            if (!IsSociety)
            {
                return;
            }

            using (var frm = new frmRalleToSettings(society.Society))
            {
                if (frm.ShowDialog() == DialogResult.Abort)
                {
                    RefreshCount();
                }
            }
        }

        private void btnHistory_Click(object sender, EventArgs e)
        {
            using (var frm = new frmRalleToReceipt(society.Society))
            {
                frm.ShowDialog();
            }
        }

        private void lnkLogin_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
        {
            // Stops the label following the anchor itself, then opens an email to the society's
            // address.
            e.OpenLink = false;
            Internet.OpenEmail(society.EmailAddress);
        }

        /// <summary>
        /// Six columns appended in order, each taking layout.Count as its position, so Name is 0
        /// and Sex is 5; passed to LoadLayout and to the setup dialog.
        /// </summary>
        protected GridLayoutTable DefaultLayoutApplication()
        {
            var layout = new GridLayoutTable();
            layout.Add("FullPedigreeName", false, layout.Count, 210, "Name");
            layout.Add("Eartag", false, layout.Count, 180, "Eartag");
            layout.Add("DateOfBirth", false, layout.Count, 85, "DOB");
            layout.Add("AgeInMonths", false, layout.Count, 100, "Age (Months)");
            layout.Add("Breed", false, layout.Count, 80, "Breed");
            layout.Add("Sex", false, layout.Count, 70, "Sex");
            return layout;
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            // Sends every Active application in the list, not just the selected or filtered rows,
            // so Send's status guard always passes.
            Send(applications.Where(item => item.ApplicationStatus == ApplicationStatus.States.Active).ToList());
        }

        private void btnCheck_Click(object sender, EventArgs e)
        {
            // Likewise takes every Sent application, regardless of selection or filter.
            Confirm(applications.Where(item => item.ApplicationStatus == ApplicationStatus.States.Sent).ToList());
        }

        private void gridAnimals_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];

            e.Layout.UseFixedHeaders = true;
            e.Layout.Override.FixedHeaderIndicator = FixedHeaderIndicator.Button;

            // An unbound column with no data, fixed at 30 wide with a fixed empty header, that
            // exists only to carry the row's status colour.
            var columnClr = band.Columns.Add("ApplicationStatusClr");
            columnClr.DataType = typeof(EmptyType);
            columnClr.Header.Fixed = true;
            columnClr.Header.Caption = string.Empty;
            columnClr.StaticWidth(30);

            // Combines the form's type with the society object's string form, so saved layouts are
            // kept apart per society.
            gridAnimals.LayoutName = $"{GetType()}.Pedigree.{society}";

            GridFormat.Animal.Load(gridAnimals);
            GridFormat.PedigreePlus.PedigreePlusApplication.Load(gridAnimals);

            // The grid formats load first, then the saved or default layout; the colour column is
            // unhidden after this so a layout cannot hide it.
            gridAnimals.LoadLayout(false, DefaultLayoutApplication);

            band.Columns["ApplicationStatusClr"].Hidden = false;

            gridAnimals.DrawFilter = new ValraLin.Controls.DrawFilters.UltraCellNoHighlight("ApplicationStatusClr");

            // Linking the grid here means the filter strip only gets its grid once the layout
            // exists.
            ftrAnimals.Grid = gridAnimals;
        }

        private void gridAnimals_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            var application = (PedigreePlusApplication)e.Row.ListObject;

            // Sent is tested before type, so a Sent Birth application turns yellow rather than sky
            // blue; an unknown type clears the cell's appearance.
            if (application.ApplicationStatus == ApplicationStatus.States.Sent)
            {
                e.Row.Cells["ApplicationStatusClr"].Appearance = gridAnimals.DisplayLayout.Appearances["Sent"];
            }
            else if (application.RegistrationType == ApplicationStatus.Reasons.Birth)
            {
                e.Row.Cells["ApplicationStatusClr"].Appearance = gridAnimals.DisplayLayout.Appearances["Registration"];
            }
            else if (application.RegistrationType == ApplicationStatus.Reasons.Notification)
            {
                e.Row.Cells["ApplicationStatusClr"].Appearance = gridAnimals.DisplayLayout.Appearances["Notification"];
            }
            else if (application.RegistrationType == ApplicationStatus.Reasons.Death)
            {
                e.Row.Cells["ApplicationStatusClr"].Appearance = gridAnimals.DisplayLayout.Appearances["Death"];
            }
            else
            {
                e.Row.Cells["ApplicationStatusClr"].Appearance = null;
            }
        }

        private void gridAnimals_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            EditRegistration(e.Row);
        }

        private void ftrAnimals_FilterChanged(object sender, ValraLin.Filter.FilterChangeEventArgs e)
        {
            // The filter applies to the binding view, not to the grid, so counts still use the
            // whole list.
            registrationsView.Filter = e.FilterString;
        }

        private void grid_MouseUp(object sender, MouseEventArgs e)
        {
            var grid = (PhsGrid)sender;

            // Only right-clicks prepare the context menu; the menu itself is attached to the grid
            // in the designer.
            if (e.Button != MouseButtons.Right)
            {
                return;
            }

            var uiElement = grid.DisplayLayout.UIElement.ElementFromPoint(new System.Drawing.Point(e.X, e.Y));
            var row = (UltraGridRow)uiElement?.GetContext(typeof(UltraGridRow));

            // Right-clicking an unselected row replaces the selection with that row; clicking an
            // already selected row keeps a multi-row selection.
            if (row != null)
            {
                if (!row.Selected)
                {
                    grid.Selected.Rows.Clear();
                }

                row.Selected = true;
                grid.ActiveRow = row;
            }

            // Runs even when no row is under the pointer, so the menu reflects the existing
            // selection.
            ContextMenuPrep();
        }

        private void grid_AfterSortChange(object sender, BandEventArgs e)
        {
            var grid = (UltraGrid)sender;

            // Skips an empty grid, where Rows[0] would fail.
            if (grid.Rows.Count == 0) return;

            grid.Selected.Rows.Clear();
            grid.Rows[0].Activate();
        }

        private void ToolbarsManager_ToolClick(object sender, ToolClickEventArgs e)
        {
            // Keys match the tool keys in the designer; Send and Check here take only the selected
            // rows, unlike the toolbar buttons.
            switch (e.Tool.Key)
            {
                case "EditRegistration":
                    EditRegistration();
                    break;

                case "EditAnimal":
                    EditAnimal(gridAnimals);
                    break;

                case "Send":
                    Send(gridAnimals.Selected.Rows.OfType<UltraGridRow>().Select(item => (PedigreePlusApplication)item.ListObject).ToList());
                    break;

                case "Check":
                    Confirm(gridAnimals.Selected.Rows.OfType<UltraGridRow>().Select(item => (PedigreePlusApplication)item.ListObject).ToList());
                    break;

                case "IWarn":
                    IWarn(gridAnimals);
                    break;

                case "Cancel":
                    Cancel(gridAnimals);
                    break;

                case "GridSetup":
                    GridSetup(gridAnimals, ftrAnimals);
                    break;
            }
        }

        public void AnimalAdded(Animal animal)
        {
            // nothing to do
        }

        public void AnimalEdited(Animal animal)
        {
            // Points each matching application at the edited animal; the view is not refreshed
            // here.
            foreach (var application in applications.Where(item => item.AnimalId == animal.AnimalId))
            {
                application.Animal = animal;
            }
        }

        public void AnimalDeleted(Animal animal)
        {
            // Removes every application for the deleted animal through a ToList snapshot, then
            // rebuilds the view and the counts.
            foreach (var application in applications.Where(item => item.AnimalId == animal.AnimalId).ToList())
            {
                applications.Remove(application);
            }

            registrationsView.UpdateView();
            RefreshCount();
        }
    }
}
