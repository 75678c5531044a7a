/*
 * Base WinForms panel that shows ScotMoves applications in a grid and is meant to be subclassed:
 * Grid, Filter and CreateLegend return null here and must be overridden. It holds the applications
 * in a list with a BindingListView over it. Animal changes from AnimalChangeListener, and records
 * saved in the event edit dialogs, are written back into those items before the view is refreshed.
 * Marking applications sent, removing them or converting their movement type raises
 * NotificationChange, ApplicationCountChanged and UpdateViewsNeeded so the host can refresh counts
 * and other views. A legend control is built on first hover and then shown or hidden.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Cattle.AnimalItems;
using RalveLia.Cattle.BirthItems;
using RalveLia.Cattle.DeathItems;
using RalveLia.Cattle.MovementItems.Off;
using RalveLia.Cattle.MovementItems.On;
using RalveLia.Cattle.PurchaseItems;
using RalveLia.Cattle.SaleItems;
using RalveLia.Data;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Listeners;
using RalveLia.Data.WebServices.ScotEid.ScotMoves;
using RalveLia.Data.WebServices.ScotEid.ScotMoves.Enums;
using RalveLia.Data.WebServices.ScotEid.ScotMoves.EventHandlers;
using RalveLia.Data.WebServices.ScotEid.ScotMoves.Interfaces;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Controls.DrawFilters;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Filter;
using ValraLin.Forms;
using ValraLin.Grid;
using ValraLin.Grid.Layout;
using Appearance = Infragistics.Win.Appearance;
using BandEventArgs = Infragistics.Win.UltraWinGrid.BandEventArgs;
using Control = System.Windows.Forms.Control;
using MouseEventArgs = System.Windows.Forms.MouseEventArgs;
using PhsGrid = ValraLin.Grid.PhsGrid;
using EventTypes = RalveLia.Data.Cattle.Enums.EventType;
using Db = RalveLia.Data.Db;

namespace RalveLia.Cattle.ScotEid.ScotMoves.Panels
{
    public class SmBasePanel : UserControl, IAnimalListing
    {
        /// <summary>
        /// Named appearances used to colour the StatusClr cell, created once per panel and disposed
        /// in Dispose.
        /// </summary>
        protected readonly Dictionary<string, Appearance> rowAppearances;
        /// <summary>
        /// Neither collection is assigned in this class. Nearly every change here edits
        /// applications and then calls UpdateView on viewApplications so the grid picks it up.
        /// </summary>
        protected BindingListView<ISmApplication> viewApplications;
        protected List<ISmApplication> applications;

        /// <summary>
        /// Built on first hover by Legend_MouseEnter, after which it is only shown or hidden.
        /// </summary>
        private Control legend;

        private System.ComponentModel.IContainer components;

        public SmBasePanel()
        {
            InitializeComponent();

            rowAppearances = new Dictionary<string, Appearance>
            {
                { "RedRow", new Appearance("RedRow") { BackColor = Color.Red, ForeColor = Color.White } },
                { "PinkRow", new Appearance("PinkRow") { BackColor = Color.FromArgb(255, 181, 181), ForeColor = Color.Black } },
                { "YellowRow", new Appearance("YellowRow") { BackColor = Color.Yellow, ForeColor = Color.Black } },
                { "OrangeRow", new Appearance("OrangeRow") { BackColor = Color.FromArgb(255, 126, 0), ForeColor = Color.White } },
                { "GreenRow", new Appearance("GreenRow") { BackColor = Color.FromArgb(215, 255, 215), ForeColor = Color.Black } }
            };

            // Registers this panel for the AnimalAdded, AnimalEdited and AnimalDeleted callbacks.
            // Dispose calls Unsubscribe to end the registration.
            AnimalChangeListener.Subscribe(this);
        }

        public event EventHandler NotificationChange;
        public event EventHandler ApplicationCountChanged;

        public event EventHandler UpdateViewsNeeded;

        public event SmApplicationSendEventHandler SendApplications;

        public event FormNavigatorEventHandler Navigate;

        /// <summary>
        /// Subclasses override Grid and Filter with their real controls. SaveLayout,
        /// FireInitializeRow and UpdateView check for null, but the other grid methods use the
        /// value directly.
        /// </summary>
        protected virtual PhsGrid Grid => null;

        protected virtual Strip Filter => null;

        /// <summary>
        /// New animals add no applications here.
        /// </summary>
        public void AnimalAdded(Animal animal)
        {
        }

        public void AnimalEdited(Animal animal)
        {
            // Every application whose animal has this AnimalId gets the edited Animal instance;
            // two applications for animal 5 would both be updated. ToList takes the matches before
            // any assignment is made.
            foreach (var item in applications.Where(item => item.Animal.AnimalId == animal.AnimalId).ToList())
                item.Animal = animal;

            viewApplications.UpdateView();
        }

        public void AnimalDeleted(Animal animal)
        {
            // Removes every application for the deleted animal from the in-memory list.
            applications.RemoveAll(item => item.AnimalId == animal.AnimalId);

            viewApplications.UpdateView();
        }

        protected virtual void EditAnimal()
        {
            // Editing needs exactly one selected row; with zero or several rows selected, nothing
            // happens.
            if (Grid.Selected.Rows.Count != 1) return;

            using (var frm = new AnimalItems.frmEditAnimal(((ISmApplication)Grid.Selected.Rows[0].ListObject).Animal, 0, true))
            {
                // Abort from the edit form means it asked to navigate elsewhere, so its LoadOnExit
                // target is passed on through the Navigate event.
                if (frm.ShowDialog() == DialogResult.Abort)
                    OnNavigate(frm.LoadOnExit);
            }
        }

        protected virtual void EditEvent()
        {
            if (Grid.Selected.Rows.Count != 1) return;

            // Casts to the concrete SmApplication to reach EventType and EventId.
            var app = (SmApplication)Grid.Selected.Rows[0].ListObject;
            // Event types without a case open no form.
            switch (app.EventType)
            {
                case EventTypes.Birth:
                    using (var frm = new frmEditBirth(BirthFactory.Load(app.EventId)))
                    {
                        if (frm.ShowDialog() == DialogResult.OK)
                            RefreshTransport(frm.Birth);
                    }

                    break;
                case EventTypes.Purchase:
                    using (var frm = new frmEditPurchase(PurchaseFactory.Load(app.EventId)))
                    {
                        if (frm.ShowDialog() == DialogResult.OK)
                            RefreshTransport(frm.Purchase);
                    }

                    break;
                // Normal and export off-movements share the same editor.
                case EventTypes.MovementOff:
                case EventTypes.MovementOffExport:
                    using (var frm = new frmEditMovementOff(MovementFactory.Load(app.EventId)))
                    {
                        if (frm.ShowDialog() == DialogResult.OK)
                            RefreshTransport(frm.Movement);
                    }

                    break;
                case EventTypes.MovementOn:
                    using (var frm = new frmEditMovementOn(MovementFactory.Load(app.EventId)))
                    {
                        if (frm.ShowDialog() == DialogResult.OK)
                            RefreshTransport(frm.Movement);
                    }

                    break;
                case EventTypes.Sale:
                    using (var frm = new frmEditSale(SaleFactory.Load(app.EventId)))
                    {
                        if (frm.ShowDialog() == DialogResult.OK)
                            RefreshTransport(frm.Sale);
                    }

                    break;
                case EventTypes.Death:
                    using (var frm = new frmEditDeath(DeathFactory.Load(app.EventId)))
                    {
                        if (frm.ShowDialog() == DialogResult.OK)
                            RefreshTransport(frm.Death);
                    }

                    break;
            }
        }

        protected virtual void ConvertMovementType()
        {
            var apps = Grid.Selected.Rows.OfType<UltraGridRow>().Select(item => (ISmApplication)item.ListObject).ToList();

            if (!apps.Any()) return;

            using (var frm = new frmSmConvertMovement(apps))
            {
                // The panel's own view is not refreshed here. After OK the three events let the
                // host update counts, notifications and any views the conversion affects.
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    OnNotificationChange();
                    OnApplicationCountChanged();
                    OnUpdateViewsNeeded();
                }
            }
        }

        protected virtual void InitializeGrid(InitializeLayoutEventArgs e)
        {
            // Loads the saved layout, with DefaultLayout supplying the column setup.
            Grid.LoadLayout(false, DefaultLayout);
            e.Layout.UseFixedHeaders = true;
            e.Layout.Override.FixedHeaderIndicator = FixedHeaderIndicator.Button;

            var band = e.Layout.Bands[0];
            // StatusClr is an unbound column added only when it is not already in the band, so
            // initialising the layout again does not duplicate it. EmptyType gives it no value, so
            // it shows only the colour that InitializeRow sets.
            if (!band.Columns.Exists("StatusClr"))
            {
                var statusClr = band.Columns.Add("StatusClr");
                statusClr.Header.Fixed = true;
                statusClr.Header.Caption = string.Empty;
                statusClr.StaticWidth(30);
                statusClr.DataType = typeof(EmptyType);
            }

            // The draw filter is given the StatusClr column by name.
            Grid.DrawFilter = new UltraCellNoHighlight("StatusClr");
            // Links the filter strip to this grid, so Filter must be non-null at this point.
            Filter.Grid = Grid;
        }

        protected virtual void InitializeRow(InitializeRowEventArgs e)
        {
            // Status values are compared as ints. Pending shows pink, Unknown shows yellow, and
            // any other status (Removed, for example) falls to green.
            switch ((int)e.Row.GetCellValue("ApplicationStatus"))
            {
                case SmApplicationStatus.Pending:
                    e.Row.Cells["StatusClr"].Appearance = rowAppearances["PinkRow"];
                    break;
                case SmApplicationStatus.Unknown:
                    e.Row.Cells["StatusClr"].Appearance = rowAppearances["YellowRow"];
                    break;
                default:
                    e.Row.Cells["StatusClr"].Appearance = rowAppearances["GreenRow"];
                    break;
            }
        }

        public virtual void SaveLayout()
        {
            Grid?.SaveLayout();
            // The filter config is saved under the grid's layout name, so both are needed.
            if (Filter != null && Grid != null)
                Filter.SaveConfig(Grid.LayoutName, false);
        }

        public virtual void Print()
        {
            Grid.PrintGrid();
        }

        public virtual void ExcelExport()
        {
            Grid.ExcelExport();
        }

        public virtual void PdfExport()
        {
            Grid.PdfExport();
        }

        public virtual void SelectAll()
        {
            Grid.SelectAll();
        }

        public virtual void ChangeLayout()
        {
            // DefaultLayout is passed as a method so the setup form can use the default columns.
            using (var frm = new frmSetup(Grid, Filter, DefaultLayout))
                frm.ShowDialog();
        }

        protected virtual GridLayoutTable DefaultLayout()
        {
            var layout = new GridLayoutTable();

            // Each column's position is layout.Count at the time it is added, so the order of
            // these calls sets column order: ApplicationStatus is at 0, MovementDirection at 1,
            // and so on to MovedTo at 8. Movement Date is the only column with a default sort,
            // descending.
            layout.Add("ApplicationStatus", false, layout.Count, 125, "App Status");
            layout.Add("MovementDirection", false, layout.Count, 80, "Move Type");
            layout.Add("MovementDate", false, layout.Count, 118, "Movement Date", SortIndicator.Descending);
            layout.Add("ManagementTag", false, layout.Count, 120, "MTag");
            layout.Add("Eartag", false, layout.Count, 145, "Eartag");
            layout.Add("Breed", false, layout.Count, 55, "Breed");
            layout.Add("CattleStatus", false, layout.Count, 100, "Status");

            layout.Add("MovedFrom", false, layout.Count, 150, "Moved From");
            layout.Add("MovedTo", false, layout.Count, 150, "Moved To");

            return layout;
        }

        protected virtual void OnNotificationChange()
        {
            NotificationChange?.Invoke(this, EventArgs.Empty);
        }

        protected virtual void OnApplicationCountChanged()
        {
            ApplicationCountChanged?.Invoke(this, EventArgs.Empty);
        }

        protected virtual void OnUpdateViewsNeeded()
        {
            UpdateViewsNeeded?.Invoke(this, EventArgs.Empty);
        }

        protected virtual void OnSendApplications(List<ISmApplication> toSend)
        {
            SendApplications?.Invoke(this, new SmApplicationSendEventArgs { Applications = toSend });
        }

        protected virtual void OnNavigate(FormNavigationItem nav)
        {
            Navigate?.Invoke(this, nav);
        }

        protected virtual Control CreateLegend()
        {
            return null;
        }

        protected virtual void SentApplication()
        {
            // Works on one or more selected rows, unlike the edit actions.
            if (Grid.Selected.Rows.Count == 0) return;

            // The mark-sent form receives the selected applications and the Manual submission
            // method.
            using (var frm = new frmSmMarkSent(Grid.Selected.Rows.OfType<UltraGridRow>()
                .Select(item => (ISmApplication)item.ListObject).ToList(), (int)SmSubmissionMethod.Manual))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // Status changes in the form, so after the view updates every row is
                    // reinitialised to recolour StatusClr.
                    UpdateView();
                    FireInitializeRow();

                    OnNotificationChange();
                    OnApplicationCountChanged();
                }
            }
        }

        protected virtual void RemoveApplication()
        {
            if (Grid.Selected.Rows.Count == 0) return;

            var selected = Grid.Selected.Rows.OfType<UltraGridRow>()
                .Select(item => (ISmApplication)item.ListObject).ToList();

            // The wording follows the selection count through PluralSuffix. Any answer other than
            // Yes cancels.
            if (PhsMessageDialog.Show("Remove Application", $"Are you sure you want to remove the selected application{selected.Count.PluralSuffix()}?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            // Every update in the loop runs on this one connection, and Commit is called only
            // after the whole loop has run.
            using (var conn = Db.Farm.Connection.DbConnection)
            {
                conn.Open(true);

                foreach (var application in selected)
                {
                    // The application is not deleted. It is marked Removed, stamped with the
                    // current time minus milliseconds, and its submission method is set to
                    // Unknown.
                    application.ApplicationStatus = SmApplicationStatus.Removed;
                    application.DateSent = DateTime.Now.RemoveMilliseconds();
                    application.SubmissionMethod = (int)SmSubmissionMethod.Unknown;
                    application.Update();

                    // Dropping it from the in-memory list takes it out of the grid at the next
                    // UpdateView.
                    applications.Remove(application);
                }

                conn.Commit();
            }

            viewApplications.UpdateView();
            OnNotificationChange();
            OnApplicationCountChanged();

            // Only the application records change; the events behind them stay in place, as the
            // message says.
            PhsMessageDialog.Show("Remove Application", $"The selected application{selected.Count.PluralSuffix()} have been removed<br/>Note: The event{selected.Count.PluralSuffix()} have not been removed", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public virtual void FireInitializeRow()
        {
            // Refiring InitializeRow for every row makes InitializeRow recompute each StatusClr
            // colour.
            Grid?.Rows.Refresh(RefreshRow.FireInitializeRow);
        }

        public virtual void UpdateView()
        {
            viewApplications?.UpdateView();
        }

        protected void RefreshTransport(Transport transport)
        {
            // Matches by EventId, so every SmApplication from the edited event gets the new
            // transport. OfType skips other ISmApplication types.
            foreach (var item in applications.OfType<SmApplication>().Where(item => item.EventId == transport.EventId))
                item.Movement = transport;

            // The transport's animal may have changed too, so it is pushed into applications by
            // AnimalId as well.
            RefreshAnimal(transport.Animal);

            viewApplications.UpdateView();
        }

        protected void RefreshAnimal(Animal animal)
        {
            foreach (var item in applications.Where(item => item.AnimalId == animal.AnimalId))
                item.Animal = animal;

            viewApplications.UpdateView();
        }

        protected void GridMouseUp(object sender, MouseEventArgs e)
        {
            var grid = (PhsGrid)sender;
            // Only right-clicks change selection here.
            if (e.Button != MouseButtons.Right) return;

            // Hit-tests the mouse position to find the row under the pointer, if there is one.
            var row = (UltraGridRow)grid.DisplayLayout.UIElement.ElementFromPoint(e.Location)?.GetContext(typeof(UltraGridRow));
            if (row != null)
            {
                // Right-clicking a row outside the current selection replaces the selection with
                // that row. Right-clicking inside a multi-row selection keeps it, so a context
                // action covers all selected rows.
                if (!row.Selected)
                    grid.Selected.Rows.Clear();

                row.Selected = true;
                grid.ActiveRow = row;
            }
        }

        protected void GridAfterSortChange(object sender, BandEventArgs e)
        {
            var grid = (UltraGrid)sender;
            // An empty grid has no first row to activate.
            if (grid.Rows.Count == 0) return;

            // After a sort, the selection is cleared and the first row in the new order becomes
            // active.
            grid.Selected.Rows.Clear();
            grid.Rows[0].Activate();
        }

        protected void GridDoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // Double-click opens the animal editor, which acts only when exactly one row is
            // selected.
            EditAnimal();
        }

        protected void Legend_MouseEnter(object sender, EventArgs e)
        {
            if (legend == null)
            {
                // The control comes from the subclass's CreateLegend override and is added to this
                // panel once.
                legend = CreateLegend();
                Controls.Add(legend);
            }

            var control = (Control)sender;
            // Places the legend just below the hovered control with the right edges aligned: for
            // Right 500 and legend Width 200, X is 301.
            legend.Location = new Point(control.Right - legend.Width + 1, control.Bottom);
            legend.BringToFront();
            legend.Visible = true;
        }

        protected void Legend_MouseLeave(object sender, EventArgs e)
        {
            // The legend is hidden, not disposed, so the next hover can reuse it.
            if (legend != null)
                legend.Visible = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                components?.Dispose();

                // Ends the listener registration made in the constructor, then disposes the
                // appearances and the legend that this panel created.
                AnimalChangeListener.Unsubscribe(this);
                foreach (var appearance in rowAppearances)
                    appearance.Value.Dispose();
                legend?.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "SmBasePanel";
            this.Size = new System.Drawing.Size(800, 600);
            this.ResumeLayout(false);
        }
    }
}
