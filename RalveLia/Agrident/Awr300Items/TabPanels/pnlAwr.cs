/*
 * Base tab panel for the Agrident AWR300 reader screens, with a fixed 786 by 554 layout from its
 * designer part. Derived panels supply the grid selection by overriding SelectedRows and
 * SelectedEartags. The protected actions read that selection and pass the eartags into modal
 * sheep-record, alert, tag-printing or batch forms. Most record actions first stop when
 * Authentication.IsReadOnly() is true, then stop when SelectedEartags returns null. The three
 * events let the host form react, but they are raised only through the protected On methods.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Common.Membership;
using RalveLia.Data.Hardware.Agrident.Awr300.Interfaces;
using RalveLia.Data.Sheep;
using RalveLia.Sheep.AnimalItems;
using RalveLia.Sheep.BcsItems;
using RalveLia.Sheep.BirthItems;
using RalveLia.Sheep.DeathItems;
using RalveLia.Sheep.FoundItems;
using RalveLia.Sheep.MissingItems;
using RalveLia.Sheep.MovementItems;
using RalveLia.Sheep.MovementItems.Holdings;
using RalveLia.Sheep.MovementItems.Off;
using RalveLia.Sheep.MovementItems.On;
using RalveLia.Sheep.PurchaseItems;
using RalveLia.Sheep.RelocateItems;
using RalveLia.Sheep.Reports;
using RalveLia.Sheep.RetainItems;
using RalveLia.Sheep.SaleItems;
using RalveLia.Sheep.ScanItems;
using RalveLia.Sheep.TagBatchItems;
using RalveLia.Sheep.TaggingItems;
using RalveLia.Sheep.TransferItems;
using RalveLia.Sheep.TreatmentItems;
using RalveLia.Sheep.WeightItems;
using Infragistics.Win.UltraWinGrid;
using ValraLin.Data;
using ValraLin.Data.EntityList;
using ValraLin.Forms;
using ValraLin.Hardware.Agrident.Awr300.Tools.Alerts;
using ValraLin.Hardware.Agrident.Awr300.Tools.Tasks;
using ValraLin.Hardware.DeviceReader;

#endregion

namespace RalveLia.Agrident.Awr300Items.TabPanels
{
    public partial class pnlAwr : UserControl
    {
        public pnlAwr()
        {
            // Applies the designer settings: no automatic scaling and a fixed 786 by 554 size.
            InitializeComponent();
        }

        /// <summary>
        /// Raised only through OnRefreshCounters, so derived panels decide when the host should
        /// recount its data.
        /// </summary>
        public event EventHandler RefreshCounters;

        /// <summary>
        /// Raised through OnRequestDataDownload, so the host can run the reader download instead of
        /// the panel.
        /// </summary>
        public event EventHandler RequestDataDownload;

        /// <summary>
        /// Raised through OnRequestDataClear, so clearing the reader's data is left to the host.
        /// </summary>
        public event EventHandler RequestDataClear;

        protected virtual void OnRefreshCounters(EventArgs e)
        {
            // The null-conditional call makes raising the event a no-op when nothing has
            // subscribed.
            RefreshCounters?.Invoke(this, e);
        }

        protected virtual void OnRequestDataDownload(EventArgs e)
        {
            RequestDataDownload?.Invoke(this, e);
        }

        protected virtual void OnRequestDataClear(EventArgs e)
        {
            RequestDataClear?.Invoke(this, e);
        }

        /// <summary>
        /// Print, ExcelExport, SelectAll and UpdateView do nothing here, so calling them on a panel
        /// that does not override them has no effect.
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

        /// <summary>
        /// FindSheepEartag calls this after changing a row, so an override is what makes the edited
        /// eartag appear in the grid.
        /// </summary>
        public virtual void UpdateView()
        {
        }

        protected virtual void PrintTags()
        {
            // With the base SelectedEartags this is always null, so PrintTags does nothing unless
            // a derived panel supplies a selection.
            var eartags = SelectedEartags();
            if (eartags == null)
            {
                return;
            }

            // Each selected eartag becomes one IndividualTag in the bundle's batchable list. For
            // example, two selected tags give two IndividualTag entries, and the bundle goes to
            // Create.Tags in one call.
            Create.Tags(new TagBundle
                {
                    IndividualTags = new BatchableList<IndividualTag>(eartags.Select(item => new IndividualTag(item)))
                }
            );
        }

        protected virtual void ManageAlerts()
        {
            // The reader connection dialog must end with OK before the alerts form opens. The
            // connect form is disposed before frmAlerts is created, so the two dialogs are never
            // open together.
            using (var connectForm = new frmConnect(ValraLin.Data.Hardware.Enums.HardwareDevice.AgridentAwr300))
            {
                if (connectForm.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
            }

            using (var alertForm = new frmAlerts(false))
            {
                alertForm.ShowDialog();
            }
        }

        protected virtual void SetAlert()
        {
            // The selection is checked before the connection dialog, so the user is never asked to
            // connect when there are no tags to alert on.
            var eartags = SelectedEartags();
            if (eartags == null)
            {
                return;
            }
            using (var connectForm = new frmConnect(ValraLin.Data.Hardware.Enums.HardwareDevice.AgridentAwr300))
            {
                if (connectForm.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
            }
            // The eartags are passed to frmAddAlertTags only after the connection dialog has
            // returned OK.
            using (var addAlertForm = new frmAddAlertTags(eartags))
            {
                addAlertForm.ShowDialog();
            }
        }

        /// <summary>
        /// Unlike the alert actions, this opens no connection dialog and has no read-only check.
        /// taskCategory is passed unchanged to frmEraseTask.
        /// </summary>
        protected virtual void EraseTask(int taskCategory)
        {
            using (var eraseForm = new frmEraseTask(taskCategory))
            {
                eraseForm.ShowDialog();
            }
        }

        protected virtual SelectedRowsCollection SelectedRows()
        {
            // FindSheepEartag reads Count from this result without a null check, so any panel that
            // calls FindSheepEartag must override this to return a collection.
            return null;
        }

        protected virtual List<string> SelectedEartags()
        {
            // A null result means there is nothing to act on. Every caller except AddSheepBatch
            // returns at once on null. An empty list is not null, so it goes on to the forms.
            return null;
        }

        protected virtual bool FindSheepEartag()
        {
            var rows = SelectedRows();
            // Works only with exactly one selected row. With zero or several rows it skips
            // straight to returning false.
            if (rows.Count == 1)
            {
                var eartag = ((IAwr300DataItem)rows[0].ListObject).Eartag;
                // The row's ListObject must implement IAwr300DataItem. An empty eartag opens the
                // finder with an empty list instead of running AnimalFactory.LoadFind.
                using (var findSheepForm = new frmFindAnimal((eartag.Empty()) ? new List<Animal>() : AnimalFactory.LoadFind(eartag)))
                {
                    if (findSheepForm.ShowDialog() == DialogResult.OK)
                    {
                        // This is the same list object that supplied the eartag above. It is cast
                        // again so the chosen animal's eartag can be written back to it.
                        var datarow = ((IAwr300DataItem)rows[0].ListObject);
                        datarow.Eartag = findSheepForm.Selected.Eartag;
                        // Update is called on the item before UpdateView, so the panel redraws
                        // after the item has handled the change. The method returns true only on
                        // this path; a cancelled finder falls through to false.
                        datarow.Update();
                        UpdateView();
                        return true;
                    }
                }
            }

            return false;
        }

        protected virtual void AddSheepBirth()
        {
            // AddSheepBirth and the Add methods that follow check the read-only state before the
            // selection, so read-only users get no form even when tags are selected.
            if (Authentication.IsReadOnly())
            {
                return;
            }
            var eartags = SelectedEartags();
            if (eartags == null)
            {
                return;
            }
            using (var addBirthForm = new frmAddBirth())
            {
                // Tags are added before ShowDialog, so the form opens with the selected eartags
                // already filled in.
                addBirthForm.AddTags(eartags);
                addBirthForm.ShowDialog();
            }
        }

        protected virtual void AddSheepPurchase()
        {
            if (Authentication.IsReadOnly())
            {
                return;
            }
            var eartags = SelectedEartags();
            if (eartags == null)
            {
                return;
            }
            using (var addPurchaseForm = new frmAddPurchase())
            {
                addPurchaseForm.AddTags(eartags);
                // The movement document is printed only when the purchase dialog returns OK.
                // Cancelling prints nothing.
                if (addPurchaseForm.ShowDialog() == DialogResult.OK)
                {
                    addPurchaseForm.PrintMovementDocument();
                }
            }
        }

        protected virtual void AddSheepRetain()
        {
            if (Authentication.IsReadOnly())
            {
                return;
            }
            // Retainment ignores the grid selection and opens an empty form, though it still
            // respects the read-only check.
            using (var addRetainForm = new frmAddRetainment())
            {
                addRetainForm.ShowDialog();
            }
        }

        protected virtual void AddSheepSale()
        {
            if (Authentication.IsReadOnly())
            {
                return;
            }
            var eartags = SelectedEartags();
            if (eartags == null)
            {
                return;
            }
            using (var addSaleForm = new frmAddSale())
            {
                addSaleForm.AddTags(eartags);
                // As with purchases, only an OK result prints the sale movement document.
                if (addSaleForm.ShowDialog() == DialogResult.OK)
                {
                    addSaleForm.PrintMovementDocument();
                }
            }
        }

        protected virtual void AddSheepDeath()
        {
            if (Authentication.IsReadOnly())
            {
                return;
            }
            var eartags = SelectedEartags();
            if (eartags == null)
            {
                return;
            }
            using (var addDeathForm = new frmAddDeath())
            {
                addDeathForm.AddTags(eartags);
                addDeathForm.ShowDialog();
            }
        }

        protected virtual void AddSheepMovement()
        {
            if (Authentication.IsReadOnly())
            {
                return;
            }
            var eartags = SelectedEartags();
            if (eartags == null)
            {
                return;
            }

            // Works in two steps. frmMovementType supplies a numeric MovementType plus holdings
            // and flocks, and the switch sends the eartags to the matching form. A code not listed
            // in the switch, or a cancelled type dialog, opens nothing.
            using (var addMovementType = new frmMovementType())
            {
                if (addMovementType.ShowDialog() == DialogResult.OK)
                {
                    switch (addMovementType.MovementType)
                    {
                        // Code 7 opens the transfer form with the destination and both flocks.
                        // Like relocation, it prints no movement document.
                        case 7:
                            {
                                using (var addTransferForm = new frmAddTransfer(addMovementType.MovedTo, addMovementType.FlockFrom, addMovementType.FlockTo))
                                {
                                    addTransferForm.AddTags(eartags);
                                    addTransferForm.ShowDialog();
                                }
                                break;
                            }
                        // Code 111 passes the source and destination holdings and the destination
                        // flock, but not the source flock. It prints a movement document only on
                        // OK.
                        case 111:
                            {
                                using (var addOnForm = new frmAddMovementOn(addMovementType.MovedFrom, addMovementType.MovedTo, addMovementType.FlockTo))
                                {
                                    addOnForm.AddTags(eartags);
                                    if (addOnForm.ShowDialog() == DialogResult.OK)
                                    {
                                        addOnForm.PrintMovementDocument();
                                    }
                                }
                                break;
                            }
                        // Codes 112 and 132 share the holding form. It gets both holdings and both
                        // flocks and prints a document on OK.
                        case 112:
                        case 132:
                            {
                                using (var addHoldingForm = new frmAddMovementHolding(addMovementType.MovedFrom, addMovementType.MovedTo, addMovementType.FlockFrom, addMovementType.FlockTo))
                                {
                                    addHoldingForm.AddTags(eartags);
                                    if (addHoldingForm.ShowDialog() == DialogResult.OK)
                                    {
                                        addHoldingForm.PrintMovementDocument();
                                    }
                                }
                                break;
                            }
                        // Code 131 passes both holdings and only the source flock.
                        case 131:
                            {
                                using (var addOffForm = new frmAddMovementOff(addMovementType.MovedFrom, addMovementType.MovedTo, addMovementType.FlockFrom))
                                {
                                    addOffForm.AddTags(eartags);
                                    if (addOffForm.ShowDialog() == DialogResult.OK)
                                    {
                                        addOffForm.PrintMovementDocument();
                                    }
                                }
                                break;
                            }
                        // Code 120 opens relocation with both holdings and the destination flock,
                        // and prints nothing afterwards.
                        case 120:
                            {
                                using (var addRelocateForm = new frmAddRelocate(addMovementType.MovedFrom, addMovementType.MovedTo, addMovementType.FlockTo))
                                {
                                    addRelocateForm.AddTags(eartags);
                                    addRelocateForm.ShowDialog();
                                }
                                break;
                            }
                    }
                }
            }
        }

        protected virtual void AddSheepMissing()
        {
            if (Authentication.IsReadOnly())
            {
                return;
            }
            var eartags = SelectedEartags();
            if (eartags == null)
            {
                return;
            }
            using (var addMissingForm = new frmAddMissing())
            {
                // Missing, found, tagging, treatment, weight, scan and body-condition entries all
                // follow the same steps: read-only check, null-selection check, then a form
                // prefilled through AddTags.
                addMissingForm.AddTags(eartags);
                addMissingForm.ShowDialog();
            }
        }

        protected virtual void AddSheepFound()
        {
            if (Authentication.IsReadOnly())
            {
                return;
            }
            var eartags = SelectedEartags();
            if (eartags == null)
            {
                return;
            }
            using (var addFoundForm = new frmAddFound())
            {
                addFoundForm.AddTags(eartags);
                addFoundForm.ShowDialog();
            }
        }

        protected virtual void AddSheepTagging()
        {
            if (Authentication.IsReadOnly())
            {
                return;
            }
            var eartags = SelectedEartags();
            if (eartags == null)
            {
                return;
            }
            using (var addTaggingForm = new frmAddTagging())
            {
                addTaggingForm.AddTags(eartags);
                addTaggingForm.ShowDialog();
            }
        }

        protected virtual void AddSheepTreatment()
        {
            if (Authentication.IsReadOnly())
            {
                return;
            }
            var eartags = SelectedEartags();
            if (eartags == null)
            {
                return;
            }
            using (var addTreatmentForm = new frmAddTreatment())
            {
                addTreatmentForm.AddTags(eartags);
                addTreatmentForm.ShowDialog();
            }
        }

        protected virtual void AddSheepWeight()
        {
            if (Authentication.IsReadOnly())
            {
                return;
            }
            var eartags = SelectedEartags();
            if (eartags == null)
            {
                return;
            }
            using (var addWeightForm = new frmAddWeight())
            {
                addWeightForm.AddTags(eartags);
                addWeightForm.ShowDialog();
            }
        }

        protected virtual void AddSheepScan()
        {
            if (Authentication.IsReadOnly())
            {
                return;
            }
            var eartags = SelectedEartags();
            if (eartags == null)
            {
                return;
            }
            using (var addScanForm = new frmAddScan())
            {
                addScanForm.AddTags(eartags);
                addScanForm.ShowDialog();
            }
        }

        protected virtual void AddSheepBcs()
        {
            if (Authentication.IsReadOnly())
            {
                return;
            }
            var eartags = SelectedEartags();
            if (eartags == null)
            {
                return;
            }
            using (var addBcsForm = new frmAddBcs())
            {
                addBcsForm.AddTags(eartags);
                addBcsForm.ShowDialog();
            }
        }

        protected virtual void AddSheepBatch()
        {
            // This is the only action that still opens its form when the selection is null. It has
            // no read-only check.
            var eartags = SelectedEartags();
            if (eartags == null)
            {
                using (var addTagBatch = new frmAddTagBatch())
                {
                    addTagBatch.ShowDialog();
                }
            }
            else
            {
                // The eartags are joined one per line. For example, tags A and B give "A" and "B"
                // on separate lines as the batch form's initial text.
                using (var addTagBatch = new frmAddTagBatch(string.Join(Environment.NewLine, eartags)))
                {
                    addTagBatch.ShowDialog();
                }
            }
        }
    }
}
