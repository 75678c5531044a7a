/*
 * Base WinForms panel for the sheep portal views. Derived panels are meant to supply the grid
 * through the virtual Grid property, which returns null here. Each Add action follows the same
 * path: it stops in read-only mode or when no rows are selected, passes the eartags of the
 * selected rows to an entry dialog, and on OK calls IncrementActionCount. That method bumps each
 * row item's ActionCount under one database connection, commits, refreshes the grid rows and then
 * calls UpdateView. The events let a host form react to counter, colour, reset and navigation
 * changes, and they are raised through the protected On methods.
 */
#region Using Directives

using Db = RalveLia.Data.Db;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using ValraLin;
using ValraLin.Data;
using ValraLin.Forms;
using ValraLin.Grid;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinSchedule;

using RalveLia.Data;
using RalveLia.Data.Sheep;
using RalveLia.Data.Portal.Interfaces;

using RalveLia.Sheep.AnimalItems;

#endregion

namespace RalveLia.Sheep.Portal
{
    public partial class pnlPortal : UserControl
    {
        #region Constructors
            
        public pnlPortal()
        {
            InitializeComponent();
        }

        #endregion

        #region Events

        /// <summary>
        /// Each event is raised only through its matching protected On method, which skips the call
        /// when nothing is subscribed.
        /// </summary>
        public event EventHandler RefreshCounters;
        public event EventHandler ActionColoursChanged;
        public event EventHandler ResetPanels;
        public event FormNavigatorEventHandler NavigatorCall;

        #endregion

        #region Properties

        /// <summary>
        /// Every action reads Grid.Selected, so the actions only work once a derived panel
        /// overrides this to return its grid; the base value is null.
        /// </summary>
        public virtual PhsGrid Grid
        {
            get { return null; }
        }

        #endregion

        #region Private/Protected/Overridden Methods

        protected virtual void OnRefreshCounters(EventArgs e)
        {
            RefreshCounters?.Invoke(this, e);
        }

        protected virtual void OnActionColoursChanged(EventArgs e)
        {
            ActionColoursChanged?.Invoke(this, e);
        }

        protected virtual void OnResetPanels(EventArgs e)
        {
            ResetPanels?.Invoke(this, e);
        }

        /// <summary>
        /// The navigation item itself is passed as the event argument, so subscribers receive the
        /// FormNavigationItem rather than an EventArgs.
        /// </summary>
        protected virtual void OnNavigatorCall(FormNavigationItem e)
        {
            NavigatorCall?.Invoke(this, e);
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// The public methods below are empty hooks, and calling them on the base panel does
        /// nothing. UpdateView matters most, because IncrementActionCount and EditAnimal call it
        /// after a change.
        /// </summary>
        public virtual void Print()
        {

        }

        public virtual void ExcelExport()
        {

        }

        public virtual void SelectAll()
        {

        }

        public virtual void RefreshActionColours()
        {

        }

        public virtual void UpdateView()
        {

        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Returns the eartags of the given rows in row order, without removing duplicates, and
        /// skips any tag that the Empty extension reports as empty. Each row's ListObject must be
        /// an IPortalSheepDataItem, or the cast throws.
        /// </summary>
        protected List<string> GetTags(List<UltraGridRow> rows)
        {
            return (from item in rows select ((IPortalSheepDataItem)item.ListObject).AnimalEartag into tag where !tag.Empty() select tag).ToList();
        }

        /// <summary>
        /// Records that an action was taken against each selected animal, persists the change and
        /// redraws the affected rows. For example, a row whose item has ActionCount 2 shows 3
        /// afterwards.
        /// </summary>
        protected virtual void IncrementActionCount(List<UltraGridRow> rows)
        {
            // All list objects are cast before the connection opens, so a row of the wrong type
            // throws before any database work starts.
            var data = (from item in rows select (IPortalSheepDataItem)item.ListObject).ToList();

            // The updates share this single connection and are committed together once the loop
            // has finished.
            using (var connection = Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);

                foreach(var item in data)
                {
                    item.ActionCount++;
                    // If Update throws, Commit below is not reached, and the using block still
                    // disposes the connection.
                    item.Update();
                }

                connection.Commit();
            }

            foreach(var row in rows)
            {
                // FireInitializeRow makes the grid run its InitializeRow handling again, so values
                // derived from the new count are recalculated.
                row.Refresh(RefreshRow.FireInitializeRow);
            }

            // Runs after the rows are refreshed so that a derived panel can rebuild any totals or
            // filters from the updated data.
            UpdateView();
        }

        #endregion

        #region Actions

        /// <summary>
        /// The Add actions share one guard order: read-only users are stopped first, then an empty
        /// selection. Neither case shows a message.
        /// </summary>
        protected virtual void AddPurchase()
        {
            if (Common.Membership.Authentication.IsReadOnly())
            {
                return;
            }

            if (Grid.Selected.Rows.Count == 0)
            {
                return;
            }

            // The selection is copied into a list so that the same rows are used for the tags and
            // for the count update after the dialog closes.
            var rows = Grid.Selected.Rows.OfType<UltraGridRow>().ToList();

            using (var purchase = new RalveLia.Sheep.PurchaseItems.frmAddPurchase())
            {
                purchase.AddTags(GetTags(rows));

                // The action count changes only when the dialog returns OK; a cancelled dialog
                // leaves the rows untouched.
                if (purchase.ShowDialog() == DialogResult.OK)
                {
                    IncrementActionCount(rows);
                }
            }

        }

        /// <summary>
        /// First asks for a movement type, then opens the entry form that matches the returned
        /// code. Cancelling the type dialog returns at once.
        /// </summary>
        protected virtual void AddMovement()
        {
            if (Common.Membership.Authentication.IsReadOnly())
            {
                return;
            }

            if (Grid.Selected.Rows.Count == 0)
            {
                return;
            }

            // Set only by a branch whose form returned OK, so that the count update below runs
            // once and only after a completed entry.
            var moved = false;
            var rows = Grid.Selected.Rows.OfType<UltraGridRow>().ToList();

            using (var movedType = new RalveLia.Sheep.MovementItems.frmMovementType())
            {
                if (movedType.ShowDialog() != DialogResult.OK) return;

                // Any code not listed here matches no case, so moved stays false and no count is
                // changed.
                switch (movedType.MovementType)
                {
                    case 111: //Movement on

                        using (var movement = new RalveLia.Sheep.MovementItems.On.frmAddMovementOn(movedType.MovedFrom, movedType.MovedTo, movedType.FlockTo))
                        {
                            movement.AddTags(GetTags(rows));

                            // This break leaves the switch from inside the using block, so the
                            // form is still disposed and no movement document is printed.
                            if (movement.ShowDialog() != DialogResult.OK) break;

                            movement.PrintMovementDocument();

                            moved = true;
                        }

                        break;
                    case 131: //Movement off

                        using (var movement = new RalveLia.Sheep.MovementItems.Off.frmAddMovementOff(movedType.MovedFrom, movedType.MovedTo, movedType.FlockFrom))
                        {
                            movement.AddTags(GetTags(rows));

                            if (movement.ShowDialog() != DialogResult.OK) break;

                            movement.PrintMovementDocument();

                            moved = true;
                        }

                        break;
                    // Codes 112 and 132 share one holding form, which receives both the source and
                    // the destination flock.
                    case 112: //Internal Movement
                    case 132:

                        using (var movement = new RalveLia.Sheep.MovementItems.Holdings.frmAddMovementHolding(movedType.MovedFrom, movedType.MovedTo, movedType.FlockFrom, movedType.FlockTo))
                        {
                            movement.AddTags(GetTags(rows));

                            if (movement.ShowDialog() != DialogResult.OK) break;

                            movement.PrintMovementDocument();

                            moved = true;

                        }

                        break;

                    // The relocate and transfer forms print no document. They only mark the move
                    // as done when the user presses OK.
                    case 120:
                        using (var relocate = new RalveLia.Sheep.RelocateItems.frmAddRelocate(movedType.MovedFrom, movedType.MovedTo, movedType.FlockTo))
                        {
                            relocate.AddTags(GetTags(rows));

                            if (relocate.ShowDialog() == DialogResult.OK)
                            {
                                moved = true;
                            }
                        }
                        break;

                    case 7:
                        using (var transfer = new RalveLia.Sheep.TransferItems.frmAddTransfer(movedType.MovedTo, movedType.FlockFrom, movedType.FlockTo))
                        {
                            transfer.AddTags(GetTags(rows));

                            if (transfer.ShowDialog() == DialogResult.OK)
                            {
                                moved = true;
                            }
                        }

                        break;
                }
            }

            // Reached for every outcome of the switch, so the count is increased only when one of
            // the branches set moved.
            if (moved)
            {
                IncrementActionCount(rows);
            }
        }

        /// <summary>
        /// Unlike the other Add actions, the retain dialog is not given the selected tags. An OK
        /// result still increments the count on every selected row.
        /// </summary>
        protected virtual void AddRetain()
        {
            if (Common.Membership.Authentication.IsReadOnly())
            {
                return;
            }

            if (Grid.Selected.Rows.Count == 0)
            {
                return;
            }

            var rows = Grid.Selected.Rows.OfType<UltraGridRow>().ToList();

            using (var retain = new RalveLia.Sheep.RetainItems.frmAddRetainment())
            {
                if (retain.ShowDialog() == DialogResult.OK)
                {
                    IncrementActionCount(rows);
                }
            }
        }

        protected virtual void AddSale()
        {
            if (Common.Membership.Authentication.IsReadOnly())
            {
                return;
            }

            if (Grid.Selected.Rows.Count == 0)
            {
                return;
            }

            var rows = Grid.Selected.Rows.OfType<UltraGridRow>().ToList();

            using (var sale = new RalveLia.Sheep.SaleItems.frmAddSale())
            {
                sale.AddTags(GetTags(rows));

                if (sale.ShowDialog() == DialogResult.OK)
                {
                    IncrementActionCount(rows);
                }
            }
        }

        protected virtual void AddDeath()
        {
            if (Common.Membership.Authentication.IsReadOnly())
            {
                return;
            }

            if (Grid.Selected.Rows.Count == 0)
            {
                return;
            }

            var rows = Grid.Selected.Rows.OfType<UltraGridRow>().ToList();

            using (var dispatch = new RalveLia.Sheep.DeathItems.frmAddDeath())
            {
                dispatch.AddTags(GetTags(rows));

                if (dispatch.ShowDialog() == DialogResult.OK)
                {
                    IncrementActionCount(rows);
                }
            }
        }

        protected virtual void AddMissing()
        {
            if (Common.Membership.Authentication.IsReadOnly())
            {
                return;
            }

            if (Grid.Selected.Rows.Count == 0)
            {
                return;
            }

            var rows = Grid.Selected.Rows.OfType<UltraGridRow>().ToList();

            using (var missing = new RalveLia.Sheep.MissingItems.frmAddMissing())
            {
                missing.AddTags(GetTags(rows));

                if (missing.ShowDialog() == DialogResult.OK)
                {
                    IncrementActionCount(rows);
                }
            }
        }

        protected virtual void AddFound()
        {
            if (Common.Membership.Authentication.IsReadOnly())
            {
                return;
            }

            if (Grid.Selected.Rows.Count == 0)
            {
                return;
            }

            var rows = Grid.Selected.Rows.OfType<UltraGridRow>().ToList();

            using (var found = new RalveLia.Sheep.FoundItems.frmAddFound())
            {
                found.AddTags(GetTags(rows));

                if (found.ShowDialog() == DialogResult.OK)
                {
                    IncrementActionCount(rows);
                }
            }
        }

        protected virtual void AddTagging()
        {
            if (Common.Membership.Authentication.IsReadOnly())
            {
                return;
            }

            if (Grid.Selected.Rows.Count == 0)
            {
                return;
            }

            var rows = Grid.Selected.Rows.OfType<UltraGridRow>().ToList();

            using (var tagging = new RalveLia.Sheep.TaggingItems.frmAddTagging())
            {
                tagging.AddTags(GetTags(rows));

                if (tagging.ShowDialog() == DialogResult.OK)
                {
                    IncrementActionCount(rows);
                }
            }
        }

        /// <summary>
        /// Opens one retag form, then keeps opening further forms for as long as the user asks to
        /// add another.
        /// </summary>
        protected virtual void AddTagReplacement()
        {
            if (Common.Membership.Authentication.IsReadOnly())
            {
                return;
            }

            if (Grid.Selected.Rows.Count == 0)
            {
                return;
            }

            var rows = Grid.Selected.Rows.OfType<UltraGridRow>().ToList();
            // saved records whether the first form was confirmed, and continued records whether it
            // asked for another entry.
            var saved = false;
            var continued = false;
            Retag retag = null;

            // Only the first form is built from the selected tags. Each later form is built from
            // the Retag returned by the one before it.
            using (var formRetag = new RalveLia.Sheep.RetagItems.frmAddRetag(GetTags(rows)))
            {
                if (formRetag.ShowDialog() == DialogResult.OK)
                {
                    retag = formRetag.Retag;
                    continued = formRetag.AddAnother;
                    saved = true;
                }
            }

            // If the first form is cancelled, continued stays false and this loop is skipped.
            while (continued)
            {
                using (var formRetag = new RalveLia.Sheep.RetagItems.frmAddRetag(retag))
                {
                    if (formRetag.ShowDialog() == DialogResult.OK)
                    {
                        retag = formRetag.Retag;
                        continued = formRetag.AddAnother;
                    }
                    else
                    {
                        // Cancelling a follow-up form only ends the loop. The saved flag from the
                        // first form is kept.
                        continued = false;
                    }
                }
            }

            // The count is increased once per selected row, however many follow-up retags were
            // entered.
            if (saved)
            {
                //Refresh all selected rows
                IncrementActionCount(rows);
            }
        }

        protected virtual void AddTreatment()
        {
            if (Common.Membership.Authentication.IsReadOnly())
            {
                return;
            }

            if (Grid.Selected.Rows.Count == 0)
            {
                return;
            }

            var rows = Grid.Selected.Rows.OfType<UltraGridRow>().ToList();

            using (var treatment = new RalveLia.Sheep.TreatmentItems.frmAddTreatment())
            {
                treatment.AddTags(GetTags(rows));

                if (treatment.ShowDialog() == DialogResult.OK)
                {
                    IncrementActionCount(rows);
                }
            }
        }

        protected virtual void AddWeigh()
        {
            if (Common.Membership.Authentication.IsReadOnly())
            {
                return;
            }

            if (Grid.Selected.Rows.Count == 0)
            {
                return;
            }

            var rows = Grid.Selected.Rows.OfType<UltraGridRow>().ToList();

            using (var weight = new RalveLia.Sheep.WeightItems.frmAddWeight())
            {
                weight.AddTags(GetTags(rows));

                if (weight.ShowDialog() == DialogResult.OK)
                {
                    IncrementActionCount(rows);
                }
            }
        }

        protected virtual void AddScan()
        {
            if (Common.Membership.Authentication.IsReadOnly())
            {
                return;
            }

            if (Grid.Selected.Rows.Count == 0)
            {
                return;
            }

            var rows = Grid.Selected.Rows.OfType<UltraGridRow>().ToList();

            using (var scan = new RalveLia.Sheep.ScanItems.frmAddScan())
            {
                scan.AddTags(GetTags(rows));

                if (scan.ShowDialog() == DialogResult.OK)
                {
                    IncrementActionCount(rows);
                }
            }
        }

        protected virtual void AddBodyCondition()
        {
            if (Common.Membership.Authentication.IsReadOnly())
            {
                return;
            }

            if (Grid.Selected.Rows.Count == 0)
            {
                return;
            }

            var rows = Grid.Selected.Rows.OfType<UltraGridRow>().ToList();

            using (var bcs = new RalveLia.Sheep.BcsItems.frmAddBcs())
            {
                bcs.AddTags(GetTags(rows));

                if (bcs.ShowDialog() == DialogResult.OK)
                {
                    IncrementActionCount(rows);
                }
            }
        }

        /// <summary>
        /// Needs exactly one selected row, and it has no read-only check, unlike the Add actions.
        /// Zero or several selected rows return without any message.
        /// </summary>
        protected virtual void EditAnimal()
        {
            if (Grid.Selected.Rows.Count != 1)
            {
                return;
            }

            var data = (IPortalSheepDataItem)Grid.Selected.Rows[0].ListObject;
            // The eartag from the grid row is looked up in the animal records, and a null result
            // means no stored animal has that tag.
            var animal = AnimalFactory.Load(data.AnimalEartag);

            if (animal == null)
            {
                // The message uses a br tag, so it depends on PhsMessageDialog rendering markup
                // for the line break.
                PhsMessageDialog.Show("Edit Animal", "Animal '" + data.AnimalEartag + "' does not exist<br/>in your sheep records", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            using (var editor = new frmEditAnimal(animal))
            {
                // Editing does not change ActionCount. It only calls UpdateView, and only when the
                // editor returns OK.
                if (editor.ShowDialog() == DialogResult.OK)
                {
                    UpdateView();
                }
            }
        }

        #endregion


    }
}
