/*
 * Turns requests from the animal listing into event-entry dialogs. A request arrives either as an
 * event code plus the current grid selection, which ToAnimalBatch converts, or from the group
 * search in OpenGroups, which loads the members of a batch, group or pen and calls the
 * two-argument AddEvent. Each code is routed to a per-event method that opens its modal dialog.
 * The add methods here return early in read-only mode and, when the dialog returns OK, pass its
 * saved records to AddedEvents. Calving and Service instead refresh the view, notifications and
 * overlay themselves and then reselect the affected rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Cattle.BirthItems;
using RalveLia.Cattle.DeathItems;
using RalveLia.Cattle.EventItems;
using RalveLia.Cattle.MovementItems;
using RalveLia.Cattle.MovementItems.Holding;
using RalveLia.Cattle.MovementItems.Off;
using RalveLia.Cattle.MovementItems.On;
using RalveLia.Cattle.NourishItems;
using RalveLia.Cattle.SaleItems;
using RalveLia.Cattle.ServiceItems;
using RalveLia.Cattle.TreatmentItems;
using RalveLia.Cattle.WeaningItems;
using RalveLia.Cattle.WeightItems;
using RalveLia.Common;
using RalveLia.Common.Membership;
using RalveLia.Data.Cattle;
using ValraLin;
using ValraLin.Data.EntityList;
using ValraLin.Forms;
using ValraLin.Grid.Layout;
using RalveLia.Cattle.PurchaseItems;
using RalveLia.Cattle.RelocateItems;

namespace RalveLia.Cattle.AnimalItems
{
    public partial class frmAnimal : frmAnimalGeneric, IAnimalListing
    {
        /// <summary>
        /// Search for create groups (e.g., Add To Batch or Add to Group)
        /// </summary>
        private void OpenGroups(int groupType)
        {
            // The search dialog is created with the requested groupType. The using block disposes
            // it before the UpdateView call at the end runs.
            using (frmBatchListing f = new frmBatchListing(groupType))
            {
                // Any navigation request raised inside the dialog is forwarded to this form's
                // Navigate, so the user can jump elsewhere while the dialog is open.
                f.NavigatorCall += (sender, args) => this.Navigate(args);

                // ReturnAction is acted on only when the dialog returns OK. Cancelling goes
                // straight to the refresh.
                if (f.ShowDialog() == DialogResult.OK)
                {
                    // Each Load case replaces the listing by navigating to the animal index with a
                    // FilterHistoric filter and the chosen IDs. These cases, and OpenBatch, first
                    // call CheckBatchSave and do nothing if it returns false. The event cases skip
                    // that check because they open a dialog over the current listing instead of
                    // replacing it.
                    switch (f.ReturnAction)
                    {
                        case frmBatchListing.ReturnActionType.OpenBatch:
                            if (!CheckBatchSave()) break;
                            OpenBatch(f.SelectedBatch);
                            break;
                        case frmBatchListing.ReturnActionType.LoadBatch:
                            if (!CheckBatchSave()) break;
                            this.Navigate(new FormNavigationItem(MenuSections.Cattle_Animals_Index, new FormLoadArgs((int)FilterHistoric.Batch, new object[] { f.SelectedBatch.BatchId })));
                            break;
                        case frmBatchListing.ReturnActionType.LoadManagementGroup:
                            if (!CheckBatchSave()) break;
                            this.Navigate(new FormNavigationItem(MenuSections.Cattle_Animals_Index, new FormLoadArgs((int)FilterHistoric.ManagementGroup, new object[] { f.SelectedGroup.ManagementGroupId })));
                            break;
                        case frmBatchListing.ReturnActionType.LoadManagementPen:
                            if (!CheckBatchSave()) break;
                            this.Navigate(new FormNavigationItem(MenuSections.Cattle_Animals_Index, new FormLoadArgs((int)FilterHistoric.ManagementPen, new object[] { f.SelectedPen.ManagementPenId })));
                            break;
                        case frmBatchListing.ReturnActionType.BatchEvent:
                            // Batch members come from AnimalBatchFactory already as AnimalBatch
                            // entries. Group and pen members below are loaded as plain animals and
                            // wrapped with new AnimalBatch(item).
                            AddEvent(f.SelectedEvent, AnimalBatchFactory.LoadBatch(f.SelectedBatch.BatchId));
                            break;
                        case frmBatchListing.ReturnActionType.GroupEvent:
                            AddEvent(f.SelectedEvent, AnimalFactory.LoadManagementGroup(f.SelectedGroup.ManagementGroupId).Select(item => new AnimalBatch(item)).ToList());
                            break;
                        case frmBatchListing.ReturnActionType.PenEvent:
                            AddEvent(f.SelectedEvent, AnimalFactory.LoadManagementPen(f.SelectedPen.ManagementPenId).Select(item => new AnimalBatch(item)).ToList());
                            break;
                        case frmBatchListing.ReturnActionType.PelvicMeasurement:
                            AddPelvic(AnimalBatchFactory.LoadBatch(f.SelectedBatch.BatchId));
                            break;
                        case frmBatchListing.ReturnActionType.BatchMultipleEvent:
                            // SelectMany loads each chosen batch in turn and joins the results, so
                            // batches of 10 and 15 animals give one 25-entry list for a single
                            // dialog.
                            AddEvent(f.SelectedEvent, f.MultipleBatches.SelectMany(item => AnimalBatchFactory.LoadBatch(item.BatchId)).ToList());
                            break;
                        case frmBatchListing.ReturnActionType.GroupMultipleEvent:
                            // All selected group IDs go to LoadManagementGroupList in one call,
                            // rather than being loaded one group at a time.
                            AddEvent(f.SelectedEvent, AnimalFactory.LoadManagementGroupList(f.MultipleGroups.Select(item => item.ManagementGroupId).ToList()).Select(item => new AnimalBatch(item)).ToList());
                            break;
                        case frmBatchListing.ReturnActionType.PenMultipleEvent:
                            AddEvent(f.SelectedEvent, AnimalFactory.LoadManagementPenList(f.MultiplePens.Select(item => item.ManagementPenId).ToList()).Select(item => new AnimalBatch(item)).ToList());
                            break;
                        case frmBatchListing.ReturnActionType.LoadMultipleBatches:
                            if (!CheckBatchSave()) break;
                            // The whole ID list is the single element of the argument array,
                            // whereas the single-selection cases pass one ID there.
                            this.Navigate(new FormNavigationItem(MenuSections.Cattle_Animals_Index, new FormLoadArgs((int)FilterHistoric.Batches, new object[] { f.MultipleBatches.Select(item => item.BatchId).ToList() })));
                            break;
                        case frmBatchListing.ReturnActionType.LoadMultipleGroups:
                            if (!CheckBatchSave()) break;
                            this.Navigate(new FormNavigationItem(MenuSections.Cattle_Animals_Index, new FormLoadArgs((int)FilterHistoric.ManagementGroups, new object[] { f.MultipleGroups.Select(item => item.ManagementGroupId).ToList() })));
                            break;
                        case frmBatchListing.ReturnActionType.LoadMultiplePens:
                            if (!CheckBatchSave()) break;
                            this.Navigate(new FormNavigationItem(MenuSections.Cattle_Animals_Index, new FormLoadArgs((int)FilterHistoric.ManagementPens, new object[] { f.MultiplePens.Select(item => item.ManagementPenId).ToList() })));
                            break;
                    }
                }
            }
            // Runs after every outcome, including cancel and actions that only navigate.
            this.UpdateView();
        }

        /// <summary>
        /// Returns the default grid layout for the listing
        /// </summary>
        /// <returns>Default grid layout for the listing</returns>
        public static GridLayoutTable ListingDefaultLayout()
        {
            // Each column's position is returnTable.Count at the moment it is added, so positions
            // follow insertion order from MTag at 0 to Location at 7. Reordering these lines
            // reorders the default columns.
            GridLayoutTable returnTable = new GridLayoutTable();
            returnTable.Add("ManagementTag", false, returnTable.Count, 65, "MTag");
            returnTable.Add("Eartag", false, returnTable.Count, 180, "Eartag");
            returnTable.Add("DateOfBirth", false, returnTable.Count, 85, "DOB");
            returnTable.Add("AgeInMonths", false, returnTable.Count, 100, "Age (Months)");
            returnTable.Add("Breed", false, returnTable.Count, 55, "Breed");
            returnTable.Add("CattleStatus", false, returnTable.Count, 100, "Status");
            returnTable.Add("GeneticDam", false, returnTable.Count, 180, "Genetic Dam");
            returnTable.Add("Location", false, returnTable.Count, 180, "Location");
            return returnTable;
        }

        /// <summary>
        /// Perform the add event (raised from a search)
        /// </summary>
        /// <param name="eventType">Event type to add</param>
        private void AddEvent(int eventType)
        {
            // Codes not listed are ignored. Code 130 passes only the single selected object to
            // Calving, and code 110 opens Purchase without using the selection. Every other case
            // converts the grid selection through ToAnimalBatch at the moment of the call.
            switch (eventType)
            {
                case 130:
                    Calving();
                    break;
                case 110:
                    Purchase();
                    break;
                case 112:
                case 121:
                case 122:
                    // Codes 112, 121 and 122 all lead to Movement. The code itself is not passed
                    // on, so the movement type is chosen again in the picker dialog.
                    Movement(ToAnimalBatch(SelectedObjects()));
                    break;
                case 120:
                    Sale(ToAnimalBatch(SelectedObjects()));
                    break;
                case 100:
                    Death(ToAnimalBatch(SelectedObjects()));
                    break;
                case 902:
                    Service(ToAnimalBatch(SelectedObjects()));
                    break;
                case 916:
                    Pd(ToAnimalBatch(SelectedObjects()));
                    break;
                case 904:
                    Weigh(ToAnimalBatch(SelectedObjects()));
                    break;
                case 905:
                    Treatment(ToAnimalBatch(SelectedObjects()));
                    break;
                case 912:
                    Nourish(ToAnimalBatch(SelectedObjects()));
                    break;
                case 913:
                    Weaning(ToAnimalBatch(SelectedObjects()));
                    break;
                case 915:
                    Castration(ToAnimalBatch(SelectedObjects()));
                    break;
                case 918:
                    Thermo(ToAnimalBatch(SelectedObjects()));
                    break;
                case 919:
                    Lactation(ToAnimalBatch(SelectedObjects()));
                    break;
                case 920:
                    BodyCondition(ToAnimalBatch(SelectedObjects()));
                    break;
                case 908:
                    MiscCost(ToAnimalBatch(SelectedObjects()));
                    break;
                case 914:
                    TbTest(ToAnimalBatch(SelectedObjects()));
                    break;
                case 917:
                    BvdTest(ToAnimalBatch(SelectedObjects()));
                    break;
                case 921:
                    JohnesTest(ToAnimalBatch(SelectedObjects()));
                    break;
                case 1002:
                    TbResult(ToAnimalBatch(SelectedObjects()));
                    break;
                case 1001:
                    BvdResults(ToAnimalBatch(SelectedObjects()));
                    break;
            }
        }

        /// <summary>
        /// Used for animals supplied by OpenGroups. It routes codes the same way as the selection
        /// overload, but has no case for 130, so that code does nothing here. Code 110 still opens
        /// Purchase and ignores the list.
        /// </summary>
        private void AddEvent(int eventType, List<AnimalBatch> animals)
        {
            switch (eventType)
            {
                case 110:
                    Purchase();
                    break;
                case 112:
                case 121:
                case 122:
                    Movement(animals);
                    break;
                case 120:
                    Sale(animals);
                    break;
                case 100:
                    Death(animals);
                    break;
                case 905:
                    Treatment(animals);
                    break;
                case 902:
                    Service(animals);
                    break;
                case 916:
                    Pd(animals);
                    break;
                case 904:
                    Weigh(animals);
                    break;
                case 912:
                    Nourish(animals);
                    break;
                case 913:
                    Weaning(animals);
                    break;
                case 915:
                    Castration(animals);
                    break;
                case 918:
                    Thermo(animals);
                    break;
                case 919:
                    Lactation(animals);
                    break;
                case 920:
                    BodyCondition(animals);
                    break;
                case 908:
                    MiscCost(animals);
                    break;
                case 914:
                    TbTest(animals);
                    break;
                case 917:
                    BvdTest(animals);
                    break;
                case 921:
                    JohnesTest(animals);
                    break;
                case 1002:
                    TbResult(animals);
                    break;
                case 1001:
                    BvdResults(animals);
                    break;
            }
        }

        /// <summary>
        /// When the grid is showing a batch and batchAdditionalData is loaded, each animal reuses
        /// the stored entry with the same AnimalId, so its batch-specific values reach the dialog.
        /// Otherwise each animal gets a fresh wrapper.
        /// </summary>
        private List<AnimalBatch> ToAnimalBatch(IEnumerable<Animal> animals)
        {
            if (IsActiveGridBatch && batchAdditionalData != null)
            {
                // A BatchableList is created, but it is returned as a List.
                List<AnimalBatch> returnList = new BatchableList<AnimalBatch>();
                foreach (var animal in animals)
                {
                    // Find returns the stored object itself, so setting Animal on the next line
                    // also changes the entry held in batchAdditionalData. An animal with no stored
                    // entry gets a blank AnimalBatch. Example: for a selection of A and B where
                    // only A is stored, the result is A's stored entry followed by a new blank
                    // entry for B.
                    AnimalBatch newBatch = batchAdditionalData.Find(item => item.AnimalId == animal.AnimalId) ?? new AnimalBatch();
                    newBatch.Animal = animal;
                    returnList.Add(newBatch);
                }
                return returnList;
            }
            else
            {
                // Outside batch mode no stored data is consulted, and each animal is wrapped with
                // new AnimalBatch(item).
                return animals.Select(item => new AnimalBatch(item)).ToList();
            }
        }

        /// <summary>
        /// Add the eartags of the selected rows to the clipboard
        /// </summary>
        private void ClipboardEartag()
        {
            // Eartags are copied in the order SelectedObjects yields them.
            List<Animal> animals = SelectedObjects().ToList();
            // An empty selection returns early, because Clipboard.SetText throws on an empty
            // string.
            if (animals.Count == 0) return;
            // Eartags are joined with "\n", so three selected animals give three lines with no
            // trailing newline.
            Clipboard.SetText(string.Join("\n", animals.Select(item => item.Eartag)));
        }

        /// <summary>
        /// Edit the history of the selected cow (addition of new cow not supported)
        /// </summary>
        private void EditHistory()
        {
            // Acts only when exactly one row is selected; zero or several rows do nothing. Unlike
            // the add methods, there is no read-only check here.
            if (SelectedRowCount() != 1) return;
            using (frmAnimalEvents f = new frmAnimalEvents(SelectedObject()))
            {
                f.ShowDialog();
            }
            // The dialog result is not checked, so the view, notifications and overlay refresh
            // however the dialog was closed.
            UpdateView();
            OnNotificationChange();
            overlay.OverlayRefresh();
        }

        /// <summary>
        /// Edit the measurements of the selected cow (addition of new cow not supported)
        /// </summary>
        private void EditMeasurements()
        {
            // Needs exactly one selected row, like EditHistory, and also refreshes whatever the
            // dialog returns.
            if (SelectedRowCount() != 1) return;
            using (frmEditMeasurements f = new frmEditMeasurements(SelectedObject()))
            {
                f.ShowDialog();
            }
            UpdateView();
            OnNotificationChange();
            overlay.OverlayRefresh();
        }

        /// <summary>
        /// Add a calving
        /// </summary>
        private void Calving()
        {
            // Passes the single selected object to the overload, which returns early if it is
            // null.
            Calving(SelectedObject());
        }

        /// <summary>
        /// Add a purchase
        /// </summary>
        private void Purchase()
        {
            // Purchase ignores the selection; the purchased animals come entirely from the dialog.
            if (Authentication.IsReadOnly()) return;
            using (frmAddPurchase f = new frmAddPurchase())
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    AddedEvents(f.Purchases.ToList());
                }
            }
        }

        /// <summary>
        /// Add a calving
        /// </summary>
        /// <param name="cow">Cow to add calving for</param>
        private void Calving(Animal cow)
        {
            // Checks run in order: read-only mode and a null cow return silently, a male is
            // rejected with a message, and a cow marked NotSuitable needs an OK confirmation
            // before continuing.
            if (Authentication.IsReadOnly()) return;
            if (cow == null) return;
            if (cow.IsMale())
            {
                CyvirenMessageDialog.Show("Calving", "Males cannot be used for calving", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (cow.BreedingStatus == Data.Cattle.Enums.BreedingStatus.NotSuitable)
            {
                if (CyvirenMessageDialog.Show("Calving", "This cow as been marked as not suitable for breeding", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) != DialogResult.OK) return;
            }

            // twin holds the calf from the previous pass and starts as null for the first birth.
            // albums collects the primary key of every calf saved.
            Animal twin = null;
            List<int> albums = new List<int>();

            // Each pass opens the birth dialog for the same cow with the previous calf. If the
            // user ticks Twin, the new calf becomes twin for the next pass and the loop repeats.
            // Cancelling stops the loop but keeps the keys already collected. Example: ticking
            // Twin on the first calf and cancelling the second dialog leaves one key; saving both
            // leaves two.
            do
            {
                using (frmAddBirth f = new frmAddBirth(cow, twin))
                {
                    if (f.ShowDialog() != DialogResult.OK) break;
                    twin = f.Twin ? f.Calf : null;
                    albums.Add(f.Calf.PrimaryKey);
                }
            } while (twin != null);

            // The refresh happens here rather than through AddedEvents. SelectRows then highlights
            // the calves just added, and receives an empty list if the first dialog was cancelled.
            UpdateView();
            OnNotificationChange();
            overlay.OverlayRefresh();
            SelectRows(albums);
        }

        /// <summary>
        /// Add a transfer
        /// </summary>
        private void Movement(List<AnimalBatch> animals)
        {
            if (Authentication.IsReadOnly()) return;
            // The type picker is given the current location computed from the animals. Cancelling
            // it ends the method without opening any movement dialog.
            using (frmMovementType f = new frmMovementType(AnimalExtensions.CurrentLocation(animals.Select(item => item.Animal).ToList())))
            {
                if (f.ShowDialog() != DialogResult.OK) return;
                // The picker's MovementType chooses one of four dialogs; any other value falls
                // through and nothing opens. Each case returns inside its using block, and the
                // dialog is still disposed.
                switch (f.MovementType)
                {
                    case 112:
                        // Only the on-movement dialog receives animals filtered through
                        // frmAddMovementAnimals.GetAnimalsToInclude. The other three dialogs get
                        // the list unchanged. Every dialog receives the picker's Transit value.
                        using (frmAddMovementOn movement = new frmAddMovementOn(frmAddMovementAnimals.GetAnimalsToInclude(animals), f.Transit))
                        {
                            if (movement.ShowDialog() == DialogResult.OK)
                            {
                                AddedEvents(movement.Movements.ToList());
                            }
                            return;
                        }
                    case 121:
                        using (frmAddMovementOff movement = new frmAddMovementOff(animals, f.Transit))
                        {
                            if (movement.ShowDialog() == DialogResult.OK)
                            {
                                AddedEvents(movement.Movements.ToList());
                            }
                            return;
                        }
                    case 909:
                        using (frmAddMovementHolding movement = new frmAddMovementHolding(animals, f.Transit))
                        {
                            if (movement.ShowDialog() == DialogResult.OK)
                            {
                                // The holding dialog exposes its saved records as OffMovements
                                // rather than Movements.
                                AddedEvents(movement.OffMovements.ToList());
                            }
                            return;
                        }
                    case 910:
                        using (frmAddRelocate movement = new frmAddRelocate(animals, f.Transit))
                        {
                            if (movement.ShowDialog() == DialogResult.OK)
                            {
                                AddedEvents(movement.Movements.ToList());
                            }
                            return;
                        }
                }
            }
        }

        /// <summary>
        /// Add a sale
        /// </summary>
        private void Sale(List<AnimalBatch> animals)
        {
            // Read-only mode returns before any dialog opens. Only an OK result passes the saved
            // sales to AddedEvents, so cancelling changes nothing.
            if (Authentication.IsReadOnly()) return;
            using (frmAddSale f = new frmAddSale(animals))
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    AddedEvents(f.Sales.ToList());
                }
            }
        }

        /// <summary>
        /// Add a death
        /// </summary>
        private void Death(List<AnimalBatch> animals)
        {
            // Follows the same pattern as Sale: the dialog's Deaths are passed to AddedEvents only
            // on OK.
            if (Authentication.IsReadOnly()) return;
            using (frmAddDeath f = new frmAddDeath(animals))
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    AddedEvents(f.Deaths.ToList());
                }
            }
        }

        /// <summary>
        /// Service an animal
        /// </summary>
        private void Service(List<AnimalBatch> animals)
        {
            // Animals are checked one by one. The first animal for which IsFemale is false shows a
            // message and aborts the whole request, even after earlier cows were accepted.
            // Example: for cow, bull, cow, no dialog opens at all.
            if (Authentication.IsReadOnly()) return;
            List<string> unsuitableCows = new List<string>();
            List<AnimalBatch> cows = new List<AnimalBatch>();
            foreach (var animal in animals)
            {
                if (animal.IsFemale())
                {
                    cows.Add(animal);
                    if (animal.BreedingStatus == Data.Cattle.Enums.BreedingStatus.NotSuitable) unsuitableCows.Add(animal.Eartag);
                }
                else
                {
                    CyvirenMessageDialog.Show("Service", "Male cattle cannot be serviced", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            // Cows marked NotSuitable are listed by eartag, one bullet per line. Cancel aborts the
            // request; OK continues with every cow, including the listed ones.
            if (unsuitableCows.Count > 0)
            {
                if (CyvirenMessageDialog.Show("Service", $"The following cows are marked as not suitable for breeding{Environment.NewLine}{string.Join(Environment.NewLine, unsuitableCows.Select(item => $"  • {item}"))}", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) != DialogResult.OK) return;
            }
            using (frmAddService f = new frmAddService(cows))
            {
                if (f.ShowDialog() != DialogResult.OK) return;
                // If the service dialog's Pd flag is set, a PD dialog opens on the services just
                // saved. Its result is not checked, and the refresh follows either way.
                if (f.Pd)
                {
                    using (frmAddPd pd = new frmAddPd(f.Services))
                    {
                        pd.ShowDialog();
                    }
                }
                // The refresh runs inside the using block, so f.Services can still be read for the
                // row selection that follows.
                UpdateView();
                OnNotificationChange();
                overlay.OverlayRefresh();
                // Reselects the serviced animals by AnimalId.
                SelectRows(f.Services.Select(item => item.AnimalId).ToList());
            }
        }

        /// <summary>
        /// Weigh the animal
        /// </summary>
        private void Weigh(List<AnimalBatch> animals)
        {
            // Weights are handed to AddedEvents only when the dialog returns OK, after the usual
            // read-only check.
            if (Authentication.IsReadOnly()) return;
            using (frmAddWeight f = new frmAddWeight(animals))
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    AddedEvents(f.Weights.ToList());
                }
            }
        }

        /// <summary>
        /// Add a treatment
        /// </summary>
        private void Treatment(List<AnimalBatch> animals)
        {
            // Treatments follow the same read-only check and OK-only hand-off to AddedEvents.
            if (Authentication.IsReadOnly()) return;
            using (frmAddTreatment f = new frmAddTreatment(animals))
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    AddedEvents(f.Treatments.ToList());
                }
            }
        }

        /// <summary>
        /// Add a nourish
        /// </summary>
        private void Nourish(List<AnimalBatch> animals)
        {
            // The nourish dialog's results, exposed as Nourishs, reach AddedEvents only on OK.
            if (Authentication.IsReadOnly()) return;
            using (frmAddNourish f = new frmAddNourish(animals))
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    AddedEvents(f.Nourishs.ToList());
                }
            }
        }

        /// <summary>
        /// Add a weaning
        /// </summary>
        private void Weaning(List<AnimalBatch> animals)
        {
            // Weanings are added only when the dialog returns OK.
            if (Authentication.IsReadOnly()) return;
            using (frmAddWeaning f = new frmAddWeaning(animals))
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    AddedEvents(f.Weanings.ToList());
                }
            }
        }

        /// <summary>
        /// Add a pd
        /// </summary>
        private void Pd(List<AnimalBatch> animals)
        {
            // The PD dialog is opened directly with the animals here, whereas Service opens it
            // with a list of saved services.
            if (Authentication.IsReadOnly()) return;
            using (frmAddPd f = new frmAddPd(animals))
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    // The PD dialog exposes its saved records as Services, and those are passed to
                    // AddedEvents.
                    AddedEvents(f.Services.ToList());
                }
            }
        }
    }
}
