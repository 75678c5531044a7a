/*
 * Lists cattle events in a grid and lets the user add, edit, undo, convert and report on them
 * through modal dialogs. The constructor picks the event source from the load type, and OnLoad
 * wraps that source in the bound list the grid shows. Each action reads the selected rows, opens a
 * dialog, and on OK brings mSource (and bSource when it exists) into line with what the dialog
 * saved. It then refreshes the view, raises a notification change and refreshes the overlay. In
 * EditUndo mode the form uses the smaller EditUndoToolbars menu, creates no overlay, skips the
 * change listener and saves its grid layout under a separate name.
 */
namespace RalveLia.Cattle.EventItems {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using ValraLin;
    using ValraLin.Controls.Buttons;
    using ValraLin.Data;
    using ValraLin.Data.Binding;
    using ValraLin.Forms;
    using ValraLin.Grid;
    using ValraLin.Grid.Layout;
    using ValraLin.Grid.Structure;
    using RalveLia.Cattle.AnimalItems;
    using RalveLia.Cattle.BirthItems;
    using RalveLia.Cattle.BodyConditionItems;
    using RalveLia.Cattle.BvdTestItems;
    using RalveLia.Cattle.CastrationItems;
    using RalveLia.Cattle.DeathItems;
    using RalveLia.Cattle.JohnesTestItems;
    using RalveLia.Cattle.LactationItems;
    using RalveLia.Cattle.MiscCostItems;
    using RalveLia.Cattle.MovementItems;
    using RalveLia.Cattle.MovementItems.Holding;
    using RalveLia.Cattle.MovementItems.Off;
    using RalveLia.Cattle.MovementItems.On;
    using RalveLia.Cattle.NourishItems;
    using RalveLia.Cattle.PurchaseItems;
    using RalveLia.Cattle.RelocateItems;
    using RalveLia.Cattle.Reports;
    using RalveLia.Cattle.SaleItems;
    using RalveLia.Cattle.ServiceItems;
    using RalveLia.Cattle.TbTestItems;
    using RalveLia.Cattle.ThermoItems;
    using RalveLia.Cattle.TransportItems;
    using RalveLia.Cattle.TreatmentItems;
    using RalveLia.Cattle.WeaningItems;
    using RalveLia.Cattle.WeightItems;
    using RalveLia.Common;
    using RalveLia.Common.Membership;
    using RalveLia.Data.Cattle;
    using RalveLia.Data.Cattle.Bases;
    using RalveLia.Data.Cattle.Enums;
    using RalveLia.Data.Cattle.Interfaces;
    using RalveLia.Data.Cattle.Listeners;
    using RalveLia.Data.Db;
    using static RalveLia.Data.Settings;
    using RalveLia.Data.WebServices.Cts;
    using RalveLia.Data.WebServices.ScotEid.ScotMoves;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinToolbars;
    using Farm = RalveLia.Data.Db.Farm;
    using Images = RalveLia.Common.Images;

    public partial class frmEvent : frmEventGeneric, IAnimalListing {
        /// <summary>Load types as the view-all command (0), an animal's history (2) and the home page's movement tile (3) send them.</summary>
        private static class LoadTypes { public const int Full = 0, EditUndo = 1, AnimalSpecific = 2, Transports = 3; }

        /// <summary>
        /// Created in OnLoad only when the load type is not EditUndo, so it stays null in that
        /// mode; that is why most uses go through ?. calls. btnOverlay_Click can call it directly
        /// because the button is hidden in exactly the mode where this field is null.
        /// </summary>
        private frmOverlay overlay;

        /// <summary>
        /// Fills mSource and the heading from loadArgs before OnLoad runs; OnLoad expects mSource
        /// to be set already.
        /// </summary>
        public frmEvent(FormLoadArgs args) {
            this.InitializeComponent();
            this.loadArgs = args;

            // Loads the normal and hot images, so the button image changes when the pointer is
            // over it.
            this.btnOverlay.LoadImages(Images.Size24x24.Normal.Overlay, Images.Size24x24.Hot.Overlay);
            // Hidden in EditUndo mode because no overlay is created there for the button to show.
            this.btnOverlay.Visible = this.loadArgs.LoadType != LoadTypes.EditUndo;

            this.batchtype = 100;

            // Full, AnimalSpecific and Transports each have their own query. EditUndo and any
            // other value fall to default, which loads recent events only.
            switch (this.loadArgs.LoadType) {
                case LoadTypes.Full:
                    this.heading = "All Events ";
                    mSource = EventFactory.LoadAll();
                    break;

                case LoadTypes.AnimalSpecific:
                    // Parameters must be a List<object> whose first item is a boxed int animal id.
                    // Any other shape throws an invalid cast here, while the form is being built.
                    int animalId = (int)((List<object>)this.loadArgs.Parameters)[0];
                    // If the animal cannot be loaded, or has no eartag, the heading becomes
                    // "Events for " with nothing after it rather than failing.
                    this.heading = $"Events for {AnimalFactory.Load(animalId)?.Eartag ?? string.Empty} ";
                    mSource = EventFactory.LoadAnimal(animalId);
                    break;

                case LoadTypes.Transports:
                    // For the Transports load type, the first parameter must be a boxed DateTime.
                    // It sets both the heading text (day/month/year) and the query cutoff.
                    var since = (DateTime)((List<object>)this.loadArgs.Parameters)[0];
                    this.heading = $"Movement Events Since {since:dd/MM/yyyy} ";
                    mSource = EventFactory.LoadTransportsSince(since);
                    break;

                default:
                    this.heading = "Events ";
                    // The cutoff is today moved back by Cattle.RecentYears whole years; for
                    // example, a value of 2 gives today's date two years earlier.
                    mSource = EventFactory.LoadSince(DateTime.Today.AddYears(-Cattle.RecentYears));
                    break;
            }

            // Chooses which toolbar manager supplies the right-click menu. EditUndo gets only
            // edit, undo and grid setup; every other load type gets the full set of menus.
            this.SetContextMenu(this.loadArgs.LoadType == LoadTypes.EditUndo ? this.EditUndoToolbars : this.Toolbars);
        }

        #region Form Processing
        /// <summary>
        /// One selected row opens that event type's single-edit dialog. Two or more rows open a
        /// multi-edit dialog, which needs all rows to be of one type. On OK, ReplaceDataItem swaps
        /// the edited objects into the list.
        /// </summary>
        protected override void EditItem() {
            if (this.SelectedRowCount() == 1) {
                // The grid row is only a summary; each case reloads the full record from its own
                // factory by EventId before opening the dialog.
                var evnt = this.SelectedObject();

                switch (evnt.EventType) {
                    #region Birth
                    case EventType.Birth:
                        using (var frm = new frmEditBirth(BirthFactory.Load(evnt.EventId))) {
                            if (frm.ShowDialog() == DialogResult.OK) {
                                this.ReplaceDataItem(frm.Birth);
                            }
                            break;
                        }
                    #endregion

                    #region Purchase
                    case EventType.Purchase:
                        using (var frm = new frmEditPurchase(PurchaseFactory.Load(evnt.EventId))) {
                            if (frm.ShowDialog() == DialogResult.OK) {
                                this.ReplaceDataItem(frm.Purchase);
                            }
                            break;
                        }

                    #endregion

                    #region Movement on
                    case EventType.MovementOn:
                        using (var frm = new frmEditMovementOn(MovementFactory.Load(evnt.EventId))) {
                            if (frm.ShowDialog() == DialogResult.OK) {
                                this.ReplaceDataItem(frm.Movement);
                            }
                            break;
                        }
                    #endregion

                    #region Movement off
                    // FirstMovementOff is edited with the same off-movement dialog as MovementOff.
                    case EventType.MovementOff:
                    case EventType.FirstMovementOff:
                        using (var frm = new frmEditMovementOff(MovementFactory.Load(evnt.EventId))) {
                            if (frm.ShowDialog() == DialogResult.OK) {
                                this.ReplaceDataItem(frm.Movement);
                            }
                            break;
                        }
                    #endregion

                    #region Relocation
                    // Relocations are loaded through RelocateFactory, but the dialog hands the
                    // result back through its Movement property.
                    case EventType.Relocate:
                        using (var frm = new frmEditRelocate(RelocateFactory.Load(evnt.EventId))) {
                            if (frm.ShowDialog() == DialogResult.OK) {
                                this.ReplaceDataItem(frm.Movement);
                            }
                            break;
                        }
                    #endregion

                    #region Sale

                    case EventType.Sale:
                        using (var frm = new frmEditSale(SaleFactory.Load(evnt.EventId))) {
                            if (frm.ShowDialog() == DialogResult.OK) {
                                this.ReplaceDataItem(frm.Sale);
                            }
                            break;
                        }

                    #endregion

                    #region Death
                    case EventType.Death:
                        using (var frm = new frmEditDeath(DeathFactory.Load(evnt.EventId))) {
                            if (frm.ShowDialog() == DialogResult.OK) {
                                this.ReplaceDataItem(frm.Death);
                            }
                        }
                        break;
                    #endregion

                    #region Service
                    case EventType.Service:
                        using (var frm = new frmEditService(ServiceFactory.Load(evnt.EventId))) {
                            if (frm.ShowDialog() == DialogResult.OK) {
                                this.ReplaceDataItem(frm.Service);
                            }
                            break;
                        }
                    #endregion

                    #region Weight
                    case EventType.Weight:
                        using (var frm = new frmEditWeight(WeightFactory.Load(evnt.EventId))) {
                            if (frm.ShowDialog() == DialogResult.OK) {
                                this.ReplaceDataItem(frm.Weight);
                            }
                            break;
                        }
                    #endregion

                    #region Treatment
                    case EventType.Treatment:
                        using (var frm = new frmEditTreatment(TreatmentFactory.Load(evnt.EventId))) {
                            if (frm.ShowDialog() == DialogResult.OK) {
                                this.ReplaceDataItem(frm.Treatment);
                            }
                            break;
                        }
                    #endregion

                    #region Nourish
                    case EventType.Nourish:
                        using (var frm = new frmEditNourish(NourishFactory.Load(evnt.EventId))) {
                            if (frm.ShowDialog() == DialogResult.OK) {
                                this.ReplaceDataItem(frm.Nourish);
                            }
                            break;
                        }
                    #endregion

                    #region MiscCost
                    case EventType.MiscCost:
                        using (var frm = new frmEditMiscCost(MiscCostFactory.Load(evnt.EventId))) {
                            if (frm.ShowDialog() == DialogResult.OK) {
                                this.ReplaceDataItem(frm.MiscCost);
                            }
                            break;
                        }
                    #endregion

                    #region Weaning
                    case EventType.Weaning:
                        using (var frm = new frmEditWeaning(WeaningFactory.Load(evnt.EventId))) {
                            if (frm.ShowDialog() == DialogResult.OK) {
                                this.ReplaceDataItem(frm.Weaning);
                            }
                            break;
                        }
                    #endregion

                    #region Tb Test
                    case EventType.TbTest:
                        using (var frm = new frmEditTbTest(TbTestFactory.Load(evnt.EventId))) {
                            if (frm.ShowDialog() == DialogResult.OK) {
                                this.ReplaceDataItem(frm.TbTest);
                            }
                            break;
                        }
                    #endregion

                    #region Arrival
                    // Arrival rows are transports and are loaded through TransportFactory.
                    case EventType.Arrival:
                        using (var frm = new frmEditArrival(TransportFactory.Load(evnt.EventId))) {
                            if (frm.ShowDialog() == DialogResult.OK) {
                                this.ReplaceDataItem(frm.Transport);
                            }
                            break;
                        }
                    #endregion

                    #region Castration
                    case EventType.Castration:
                        using (var frm = new frmEditCastration(CastrationFactory.Load(evnt.EventId))) {
                            if (frm.ShowDialog() == DialogResult.OK) {
                                this.ReplaceDataItem(frm.Castration);
                            }
                            break;
                        }
                    #endregion

                    #region Bvd Test
                    case EventType.BvdTest:
                        using (var frm = new frmEditBvdTest(BvdTestFactory.Load(evnt.EventId))) {
                            if (frm.ShowDialog() == DialogResult.OK) {
                                this.ReplaceDataItem(frm.BvdTest);
                            }
                            break;
                        }
                    #endregion

                    #region Thermo
                    case EventType.Thermo:
                        using (var frm = new frmEditThermo(ThermoFactory.Load(evnt.EventId))) {
                            if (frm.ShowDialog() == DialogResult.OK) {
                                this.ReplaceDataItem(frm.Thermo);
                            }
                            break;
                        }
                    #endregion

                    #region Lactation
                    case EventType.Lactation:
                        using (var frm = new frmEditLactation(LactationFactory.Load(evnt.EventId))) {
                            if (frm.ShowDialog() == DialogResult.OK) {
                                this.ReplaceDataItem(frm.Lactation);
                            }
                            break;
                        }
                    #endregion

                    #region Body Condition
                    case EventType.BodyCondition:
                        using (var frm = new frmEditBodyCondition(BodyConditionFactory.Load(evnt.EventId))) {
                            if (frm.ShowDialog() == DialogResult.OK) {
                                this.ReplaceDataItem(frm.BodyCondition);
                            }
                            break;
                        }
                    #endregion

                    #region Johne's
                    case EventType.JohnesTest:
                        using (var frm = new frmEditJohnesTest(JohnesTestFactory.Load(evnt.EventId))) {
                            if (frm.ShowDialog() == DialogResult.OK) {
                                this.ReplaceDataItem(frm.Test);
                            }
                            break;
                        }
                    #endregion
                }
            }
            else if (this.SelectedRowCount() > 1) {
                // Materialised once, so the type check and the id list below read the same
                // snapshot of the selection.
                var evnts = this.SelectedObjects().ToList();

                // Compares each selected event with the first one's type; for example, Weight,
                // Weight, Sale is refused, while Weight, Weight, Weight continues.
                if (this.SelectedRowCount() > 1 && evnts.Any(item => item.EventType != evnts.First().EventType)) {
                    // Cannot mix and match
                    CyvirenMessageDialog.Show("Edit Events", "Events of different types<br/>cannot be edited together");
                    return;
                }

                // The multi-edit dialogs cover only the types listed below. A uniform selection of
                // any other type, such as Death or Treatment, matches no case and nothing opens.
                switch (evnts.First().EventType) {
                    #region Birth
                    case EventType.Birth:
                        using (var frm = new frmEditBirthMulti(BirthFactory.LoadList(evnts.Select(item => item.EventId)))) {
                            if (frm.ShowDialog() == DialogResult.OK) {
                                this.ReplaceDataItem(frm.Births.ToList());
                            }
                        }
                        break;
                    #endregion

                    #region Purchase
                    case EventType.Purchase:
                        using (var frm = new frmEditPurchaseMulti(PurchaseFactory.LoadList(evnts.Select(item => item.EventId)))) {
                            if (frm.ShowDialog() == DialogResult.OK) {
                                this.ReplaceDataItem(frm.Purchases.ToList());
                            }
                        }
                        break;

                    #endregion

                    #region Sale
                    case EventType.Sale:
                        using (var frm = new frmEditSaleMulti(SaleFactory.LoadList(evnts.Select(item => item.EventId)))) {
                            if (frm.ShowDialog() == DialogResult.OK) {
                                this.ReplaceDataItem(frm.Sales.ToList());
                            }
                        }
                        break;
                    #endregion

                    #region Movement Off
                    case EventType.MovementOff:
                    case EventType.FirstMovementOff:
                        using (var frm = new frmEditMovementOffMulti(MovementFactory.LoadList(evnts.Select(item => item.EventId)))) {
                            if (frm.ShowDialog() == DialogResult.OK) {
                                this.ReplaceDataItem(frm.Movements.ToList());
                            }
                        }
                        break;

                    #endregion

                    #region On Movement
                    case EventType.MovementOn:
                        using (var frm = new frmEditMovementOnMulti(MovementFactory.LoadList(evnts.Select(item => item.EventId)))) {
                            if (frm.ShowDialog() == DialogResult.OK) {
                                this.ReplaceDataItem(frm.Movements.ToList());
                            }
                        }
                        break;
                    #endregion

                    #region Relocate
                    case EventType.Relocate:
                        using (var frm = new frmEditRelocateMulti(RelocateFactory.LoadList(evnts.Select(item => item.EventId)))) {
                            if (frm.ShowDialog() == DialogResult.OK) {
                                this.ReplaceDataItem(frm.Relocates.ToList());
                            }
                        }
                        break;
                    #endregion

                    #region Service
                    case EventType.Service:
                        using (var frm = new frmEditServiceMulti(ServiceFactory.LoadList(evnts.Select(item => item.EventId)))) {
                            if (frm.ShowDialog() == DialogResult.OK) {
                                this.ReplaceDataItem(frm.Services.ToList());
                            }
                        }
                        break;
                    #endregion

                    #region Arrival
                    case EventType.Arrival:
                        using (var frm = new frmEditArrivalMulti(TransportFactory.LoadList(evnts.Select(item => item.EventId)))) {
                            if (frm.ShowDialog() == DialogResult.OK) {
                                this.ReplaceDataItem(frm.Transports.ToList());
                            }
                        }
                        break;
                    #endregion

                    #region Tb Test
                    case EventType.TbTest:
                        using (var frm = new frmEditTbTestMulti(TbTestFactory.LoadList(evnts.Select(item => item.EventId)))) {
                            if (frm.ShowDialog() == DialogResult.OK) {
                                this.ReplaceDataItem(frm.Tests.ToList());
                            }
                        }
                        break;
                    #endregion

                    #region Weight
                    case EventType.Weight:
                        using (var frm = new frmEditWeightMulti(WeightFactory.LoadList(evnts.Select(item => item.EventId)))) {
                            if (frm.ShowDialog() == DialogResult.OK) {
                                this.ReplaceDataItem(frm.Weights.ToList());
                            }
                        }
                        break;
                    #endregion

                    #region Thermo
                    case EventType.Thermo:
                        using (var frm = new frmEditThermoMulti(ThermoFactory.LoadList(evnts.Select(item => item.EventId)))) {
                            if (frm.ShowDialog() == DialogResult.OK) {
                                this.ReplaceDataItem(frm.Thermos.ToList());
                            }
                        }
                        break;
                    #endregion

                    #region Johne's Test
                    case EventType.JohnesTest:
                        // Unlike the other cases, the id sequence is turned into a list before it
                        // is passed to the factory here.
                        using (var frm = new frmEditJohnesTestMulti(JohnesTestFactory.LoadList(evnts.Select(item => item.EventId).ToList()))) {
                            if (frm.ShowDialog() == DialogResult.OK) {
                                this.ReplaceDataItem(frm.Tests.ToList());
                            }
                        }
                        break;
                    #endregion
                }
            }

            // Runs after single and multi edits alike, whether or not anything was saved, so the
            // overlay always matches the grid afterwards.
            this.overlay?.OverlayRefresh();
        }

        /// <summary>
        /// Deletion order: an empty selection returns, a multi-row selection containing a birth is
        /// refused, and an all-purchase multi-row selection goes to DeletePurchases. A single birth
        /// or purchase gets its own dialog, and everything else goes to the generic undo dialog.
        /// </summary>
        protected override void DeleteItem() {
            var selectedRowCount = this.SelectedRowCount();
            if (selectedRowCount == 0) {
                return;
            }

            var events = this.SelectedObjects().ToList();

            // For example, three rows that include one birth stop here with a message, so births
            // are only ever undone one at a time through DeleteBirth.
            if (selectedRowCount > 1) {
                if (events.Any(item => item.EventType == EventType.Birth)) {
                    // Births should be removed individually
                    CyvirenMessageDialog.Show("Undo Event", "Births should be removed individually");
                    return;
                }
            }

            if (selectedRowCount > 1) {
                // Only a selection made up entirely of purchases takes this path; two purchases
                // plus a weight fall through to frmDeleteEvent with all three rows.
                if (events.All(item => item.EventType == EventType.Purchase)) {
                    this.DeletePurchases(events.Select(item => item.EventId).ToList());
                    return;
                }
            }

            if (selectedRowCount == 1 && events.First().EventType == EventType.Birth) {
                this.DeleteBirth(events.First().EventId);
                return;
            }

            if (selectedRowCount == 1 && events.First().EventType == EventType.Purchase) {
                this.DeletePurchase(events.First().EventId);
                return;
            }

            // The generic dialog does the deletion itself; on OK the form rebuilds its view rather
            // than removing rows from the lists one by one.
            using (var frm = new frmDeleteEvent(events)) {
                if (frm.ShowDialog() == DialogResult.OK) {
                    this.UpdateView();
                    this.OnNotificationChange();
                }
            }
        }

        /// <summary>
        /// EditUndo mode stores its own column layout under the full type name plus ".EditUndo", so
        /// resizing columns there does not change the saved layout of the normal listing.
        /// </summary>
        protected override string GridLayoutName() {
            if (this.loadArgs.LoadType == LoadTypes.EditUndo) {
                return $"{this.GetType()}.EditUndo";
            }

            return base.GridLayoutName();
        }
        #endregion

        #region Context Menu Actions
        #region Events
        /// <summary>
        /// Needs no selection; the purchase dialog picks its own animals. Like every Add action, it
        /// does nothing for a read-only user.
        /// </summary>
        private void AddPurchase() {
            if (Authentication.IsReadOnly()) {
                return;
            }

            using (var frm = new frmAddPurchase()) {
                if (frm.ShowDialog() == DialogResult.OK) {
                    this.AddedEvents(frm.Purchases.ToList());
                }
            }
        }

        private void AddMovement() {
            if (Authentication.IsReadOnly()) {
                return;
            }

            // Reads the selected animals once, so the movement-type dialog and the chosen add
            // dialog see the same set.
            var animals = this.SelectedAnimals();

            // The type dialog is given the selected animals' current location and returns both the
            // movement type and the transit flag used by the next dialog.
            using (var frmMovementType = new frmMovementType(animals.CurrentLocation())) {
                if (frmMovementType.ShowDialog() != DialogResult.OK) {
                    return;
                }

                switch (frmMovementType.MovementType) {
                    // On
                    case EventType.MovementOn:
                        // Only the on-movement path filters the selection through
                        // frmAddMovementAnimals.GetAnimalsToInclude; the off, holding and relocate
                        // paths use the selection as it is.
                        using (var frm = new frmAddMovementOn(frmAddMovementAnimals.GetAnimalsToInclude(animals), frmMovementType.Transit)) {
                            if (frm.ShowDialog() == DialogResult.OK) {
                                this.AddedEvents(frm.Movements.ToList());
                            }
                        }
                        break;

                    // Off
                    case EventType.MovementOff:
                        using (var frm = new frmAddMovementOff(animals, frmMovementType.Transit)) {
                            if (frm.ShowDialog() == DialogResult.OK) {
                                this.AddedEvents(frm.Movements.ToList());
                            }
                        }
                        break;

                    // Holding
                    case EventType.MovementHolding:
                        using (var frm = new frmAddMovementHolding(animals, frmMovementType.Transit)) {
                            if (frm.ShowDialog() == DialogResult.OK) {
                                // The holding dialog reports its results through AllMovements
                                // rather than Movements.
                                this.AddedEvents(frm.AllMovements.ToList());
                            }
                        }
                        break;

                    // Relocate
                    case EventType.Relocate:
                        using (var frm = new frmAddRelocate(animals, frmMovementType.Transit)) {
                            if (frm.ShowDialog() == DialogResult.OK) {
                                this.AddedEvents(frm.Movements.ToList());
                            }
                        }
                        break;
                }
            }
        }

        private void AddSale() {
            if (Authentication.IsReadOnly()) {
                return;
            }

            // The false argument is passed the same way to frmAddDeath below.
            using (var frm = new frmAddSale(this.SelectedAnimals(), false)) {
                if (frm.ShowDialog() == DialogResult.OK) {
                    this.AddedEvents(frm.Sales.ToList());
                }
            }
        }

        private void AddDeath() {
            if (Authentication.IsReadOnly()) {
                return;
            }

            using (var frm = new frmAddDeath(this.SelectedAnimals(), false)) {
                if (frm.ShowDialog() == DialogResult.OK) {
                    this.AddedEvents(frm.Deaths.ToList());
                }
            }
        }

        private void AddService() {
            if (Authentication.IsReadOnly()) {
                return;
            }

            var unfitCows = new List<string>();
            var cows = new List<Animal>();
            // Stops the whole action at the first male it finds, so one bull in the selection
            // means no cows are serviced. Each female is kept, and any female marked NotSuitable
            // also has its eartag noted for the warning.
            foreach (var animal in this.SelectedAnimals()) {
                if (animal.IsFemale()) {
                    cows.Add(animal);
                    if (animal.BreedingStatus == BreedingStatus.NotSuitable) {
                        unfitCows.Add(animal.Eartag);
                    }
                }
                else {
                    CyvirenMessageDialog.Show("Service", "Male cattle cannot be serviced");
                    return;
                }
            }

            if (unfitCows.Count > 0) {
                // Lists each unsuitable eartag on its own indented, bulleted line. Anything but OK
                // cancels the service for every selected cow, not just the unsuitable ones.
                if (CyvirenMessageDialog.Show("Service", "The following cows are marked as not suitable for breeding" + Environment.NewLine + string.Join(Environment.NewLine, unfitCows.Select(item => "  • " + item)), MessageBoxButtons.OKCancel) != DialogResult.OK) {
                    return;
                }
            }

            using (var frm = new frmAddService(cows)) {
                if (frm.ShowDialog() == DialogResult.OK) {
                    // The services are added straight to mSource here, not through AddedEvents,
                    // because the PD step below may still change them before the view is
                    // refreshed.
                    this.mSource.AddRange(frm.Services);

                    if (frm.Pd) {
                        using (var frm2 = new frmAddPd(frm.Services)) {
                            if (frm2.ShowDialog() == DialogResult.OK) {
                                // The PD dialog may give back service objects already in the list,
                                // so each one replaces its existing row and is only added when no
                                // row matched.
                                foreach (var service in frm2.Services) {
                                    if (!this.mSource.Replace(service)) {
                                        this.mSource.Add(service);
                                    }
                                }
                            }
                        }
                    }
                }

                // These refresh steps run after the dialog closes, whether it returned OK or not.
                // The rows selected afterwards are taken from frm.Services either way.
                this.UpdateView();
                this.OnNotificationChange();
                this.overlay?.OverlayRefresh();

                this.SelectRows(frm.Services.Select(item => item.PrimaryKey).ToList());
            }
        }

        private void AddTreatment() {
            if (Authentication.IsReadOnly()) {
                return;
            }

            using (var frm = new frmAddTreatment(this.SelectedAnimals())) {
                if (frm.ShowDialog() == DialogResult.OK) {
                    this.AddedEvents(frm.Treatments.ToList());
                }
            }
        }

        private void AddWeight() {
            if (Authentication.IsReadOnly()) {
                return;
            }

            using (var frm = new frmAddWeight(this.SelectedAnimals())) {
                if (frm.ShowDialog() == DialogResult.OK) {
                    this.AddedEvents(frm.Weights.ToList());
                }
            }
        }

        private void AddNourish() {
            if (Authentication.IsReadOnly()) {
                return;
            }

            using (var frm = new frmAddNourish(this.SelectedAnimals())) {
                if (frm.ShowDialog() == DialogResult.OK) {
                    this.AddedEvents(frm.Nourishs.ToList());
                }
            }
        }

        private void AddWeaning() {
            if (Authentication.IsReadOnly()) {
                return;
            }

            using (var frm = new frmAddWeaning(this.SelectedAnimals())) {
                if (frm.ShowDialog() == DialogResult.OK) {
                    this.AddedEvents(frm.Weanings.ToList());
                }
            }
        }

        private void AddCastration() {
            if (Authentication.IsReadOnly()) {
                return;
            }

            using (var frm = new frmAddCastration(this.SelectedAnimals())) {
                if (frm.ShowDialog() == DialogResult.OK) {
                    this.AddedEvents(frm.Castrations.ToList());
                }
            }
        }

        private void AddThermo() {
            if (Authentication.IsReadOnly()) {
                return;
            }

            using (var frm = new frmAddThermo(this.SelectedAnimals())) {
                if (frm.ShowDialog() == DialogResult.OK) {
                    this.AddedEvents(frm.Thermos.ToList());
                }
            }
        }

        private void AddLactation() {
            if (Authentication.IsReadOnly()) {
                return;
            }

            using (var frm = new frmAddLactation(this.SelectedAnimals())) {
                if (frm.ShowDialog() == DialogResult.OK) {
                    this.AddedEvents(frm.Lactations.ToList());
                }
            }
        }

        private void AddBodyCondition() {
            if (Authentication.IsReadOnly()) {
                return;
            }

            using (var frm = new frmAddBodyCondition(this.SelectedAnimals())) {
                if (frm.ShowDialog() == DialogResult.OK) {
                    this.AddedEvents(frm.BodyConditions.ToList());
                }
            }
        }

        private void AddTbTest() {
            if (Authentication.IsReadOnly()) {
                return;
            }

            using (var frm = new frmAddTbTest(this.SelectedAnimals())) {
                if (frm.ShowDialog() == DialogResult.OK) {
                    this.AddedEvents(frm.TbTests.ToList());
                }
            }
        }

        private void AddBvdTest() {
            if (Authentication.IsReadOnly()) {
                return;
            }

            using (var frm = new frmAddBvdTest(this.SelectedAnimals())) {
                if (frm.ShowDialog() == DialogResult.OK) {
                    this.AddedEvents(frm.BvdTests.ToList());
                }
            }
        }

        private void AddJohnesTest() {
            if (Authentication.IsReadOnly()) {
                return;
            }

            using (var frm = new frmAddJohnesTest(this.SelectedAnimals())) {
                if (frm.ShowDialog() == DialogResult.OK) {
                    this.AddedEvents(frm.Tests.ToList());
                }
            }
        }

        private void AddBvdResult() {
            if (Authentication.IsReadOnly()) {
                return;
            }

            using (var frm = new frmAddBvdResult(this.SelectedAnimals())) {
                if (frm.ShowDialog() == DialogResult.OK) {
                    // Results can belong to BVD test events already in the list, so each is
                    // swapped in by Replace when possible and only added when no match exists;
                    // this keeps one row per event.
                    foreach (var evnt in frm.BvdTestResults) {
                        if (!this.mSource.Replace(evnt)) {
                            this.mSource.Add(evnt);
                        }
                    }

                    this.UpdateView();
                    this.OnNotificationChange();
                    this.overlay?.OverlayRefresh();

                    this.SelectRows(frm.BvdTestResults.Select(item => item.PrimaryKey).ToList());
                }
            }
        }

        /// <summary>
        /// Needs no read-only check here. Every selected row must be an Arrival; a single
        /// non-arrival refuses the whole selection.
        /// </summary>
        private void ConvertToPurchase() {
            if (!this.AnySelectedRows()) {
                return;
            }

            var die = this.SelectedObjects().ToList();

            if (die.Any(item => item.EventType != EventType.Arrival)) {
                CyvirenMessageDialog.Show("Convert To Purchase", "Only imported arrivals can be converted to purchases");
                return;
            }

            if (die.Count == 1) {
                using (var frm = new frmConvertDummyOn(TransportFactory.Load(die[0].EventId))) {
                    if (frm.ShowDialog() == DialogResult.OK) {
                        // The arrival is taken out of both the master list and the bound list,
                        // when one exists, before the new purchase goes in, so the grid does not
                        // show both rows.
                        this.mSource.Remove(die[0]);
                        this.bSource?.Remove(die[0]);
                        this.mSource.Add(frm.Purchase);
                        this.UpdateView();
                    }
                }
            }
            else {
                using (var frm = new frmConvertDummyOnMulti(TransportFactory.LoadList(die.Select(item => item.EventId)).ToList())) {
                    if (frm.ShowDialog() == DialogResult.OK) {
                        foreach (var evnt in die) {
                            this.mSource.Remove(evnt);
                            this.bSource?.Remove(evnt);
                        }

                        // If the multi-convert dialog asks for it, the post-purchase price dialog
                        // opens before the purchases are added. Its result is not checked, and the
                        // purchases are added either way.
                        if (frm.OpenPostPurchase) {
                            using (var frm2 = new frmEditPostPurchase(frm.Purchases.ToList())) {
                                frm2.ShowDialog();
                            }
                        }

                        foreach (var purchase in frm.Purchases) {
                            this.mSource.Add(purchase);
                        }
                        this.UpdateView();
                    }
                }
            }
        }
        #endregion

        #region Management
        /// <summary>
        /// Builds the list before the emptiness check, but it is only used once at least one row is
        /// selected.
        /// </summary>
        private void EditCattleStatusAtEvent() {
            var evnts = this.SelectedObjects().ToList();

            if (!this.SelectedObjects().Any()) {
                return;
            }

            using (var frm = new frmEditCattleStatusAtEvent(evnts)) {
                if (frm.ShowDialog() == DialogResult.OK) {
                    this.UpdateView();
                }
            }
        }
        #endregion

        #region Reports
        private void AnimalReports() {
            using (var frm = new RalveLia.Cattle.AnimalItems.frmReport(this.SelectedObjects().Select(item => item.Animal).ToList())) {
                // OK runs the report now. Abort means the dialog asked to open another screen, and
                // this form navigates to frm.LoadNext; any other result does nothing.
                switch (frm.ShowDialog()) {
                    case DialogResult.OK:
                        frm.RunReport();
                        break;

                    case DialogResult.Abort:
                        this.Navigate(frm.LoadNext);
                        break;
                }
            }
        }

        private void SaleReports() {
            // Loads sales by the selected EventIds. ContextMenuPrep shows this item only when
            // every selected row is a sale.
            using (var frm = new RalveLia.Cattle.SaleItems.frmReport(SaleFactory.LoadList(this.SelectedObjects().Select(item => item.EventId)))) {
                if (frm.ShowDialog() == DialogResult.OK) {
                    frm.RunReport();
                }
            }
        }

        private void TransportCertificate() {
            if (this.AnySelectedRows()) {
                // The loaded transports are converted to a List<IMovement> because the certificate
                // builder takes movements in that form.
                Create.TransportCertificate(TransportFactory.LoadList(this.SelectedObjects().Select(item => item.EventId)).ToList<IMovement>());
            }
        }
        
        private void AuctionCertificate() {
            var evnts = this.SelectedObjects().ToList();

            // With nothing selected, the certificate is still created, from an empty sale list.
            Create.AuctionCertificate(evnts.Any() ? SaleFactory.LoadList(evnts.Select(item => item.EventId)).ToList() : new List<Sale>());
        }
        #endregion

        #region Misc
        /// <summary>
        /// Serves both the sale and the purchase price menu items. An all-sale selection opens the
        /// sale price dialog, an all-purchase selection opens the purchase one, and a mixed
        /// selection does nothing.
        /// </summary>
        private void EditPostSale() {
            if (!this.AnySelectedRows()) {
                return;
            }

            var evnts = this.SelectedObjects().ToList();

            if (evnts.All(item => item.EventType == EventType.Sale)) {
                using (var frm = new frmEditPostSale(SaleFactory.LoadList(evnts.Select(item => item.EventId)))) {
                    if (frm.ShowDialog() == DialogResult.OK) {
                        // Puts the priced objects back into the list before the view is rebuilt,
                        // so the grid shows the new prices.
                        this.ReplaceDataItem(frm.Sales);
                        this.UpdateView();
                    }
                }
            }
            else if (evnts.All(item => item.EventType == EventType.Purchase)) {
                using (var frm = new frmEditPostPurchase(PurchaseFactory.LoadList(evnts.Select(item => item.EventId)))) {
                    if (frm.ShowDialog() == DialogResult.OK) {
                        this.ReplaceDataItem(frm.Purchases);
                        this.UpdateView();
                    }
                }
            }
        }

        private void SaleReturn() {
            if (Authentication.IsReadOnly()) {
                return;
            }

            if (this.SelectedRowCount() == 0) {
                return;
            }

            var differentSaleDate = false;
            var sales = SaleFactory.LoadList(this.SelectedObjects().Select(item => item.EventId));

            // Each sale is compared with the first loaded sale. For example, sales on the same
            // date but moved to two different places still set the flag and trigger the warning.
            foreach (var sale in sales) {
                if (sale.SaleDate != sales[0].SaleDate || sale.MovedTo != sales[0].MovedTo) {
                    differentSaleDate = true;
                }
            }

            // The wording and icon change when dates or destinations differ, but the user can
            // still go ahead with a Yes.
            var message = differentSaleDate ? "Are you sure to perform a sale return on the selected animals, they do not all have the same sale date and/or sale location?" : "Are you sure you want to perform a sale return on the selected animals?";

            if (CyvirenMessageDialog.Show("Sale Return", message, MessageBoxButtons.YesNo, differentSaleDate ? MessageBoxIcon.Warning : MessageBoxIcon.Question) != DialogResult.Yes) {
                return;
            }

            using (var frm = new frmAddReturn(sales)) {
                if (frm.ShowDialog() == DialogResult.OK) {
                    // The returned sales leave both lists, and the return movements from the
                    // dialog are added and selected in their place through AddedEvents.
                    foreach (var evnt in sales) {
                        this.mSource.Remove(evnt);
                        this.bSource?.Remove(evnt);
                    }

                    this.AddedEvents(frm.Movements.ToList());
                }
            }
        }
        #endregion

        #region Notification
        /// <summary>
        /// Queues a new CTS application for each selected transport. The user is told to send them
        /// from the BCMS screen, because nothing is sent from here.
        /// </summary>
        private void CtsResendApplication() {
            var selectedRowCount = this.SelectedRowCount();
            if (selectedRowCount == 0) {
                return;
            }

            // The count drives the plural endings; 1 gives "application … 1 selected animal" and 3
            // gives "applications … 3 selected animals".
            if (CyvirenMessageDialog.Show("Resend Application", $"Are you sure you want to resend the application{(selectedRowCount > 1 ? "s" : string.Empty)} to BCMS for the {selectedRowCount} selected animal{(selectedRowCount > 1 ? "s" : string.Empty)}", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) {
                return;
            }

            // The transports load and every application is created on one opened connection.
            // Commit is called once, after the loop has finished.
            using (var dbConnection = Farm.Connection.DbConnection) {
                dbConnection.Open(true);

                var transports = TransportFactory.LoadList(this.SelectedObjects().Select(item => item.EventId));

                foreach (var transport in transports) {
                    CtsApplicationFactory.CreateApplication(transport);
                }

                dbConnection.Commit();
            }

            // Raised after the commit so anything listening for notification changes sees the
            // newly pending applications.
            this.OnNotificationChange();

            CyvirenMessageDialog.Show("Resend Application", $"Application{(selectedRowCount > 1 ? "s" : string.Empty)} added to the pending list for {selectedRowCount} animal{(selectedRowCount > 1 ? "s" : string.Empty)}{"<br/>"}Please go to the BCMS screen to actually send the application{(selectedRowCount > 1 ? "s" : string.Empty)}");
        }

        /// <summary>
        /// Follows the same steps as CtsResendApplication, but queues ScotMoves applications
        /// through SmApplicationFactory.
        /// </summary>
        private void ScotMovesResendApplication() {
            var selectedRowCount = this.SelectedRowCount();
            if (selectedRowCount == 0) {
                return;
            }

            if (CyvirenMessageDialog.Show("Resend Application", $"Are you sure you want to resend the application{(selectedRowCount > 1 ? "s" : string.Empty)} to ScotMoves for the {selectedRowCount} selected animal{(selectedRowCount > 1 ? "s" : string.Empty)}", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) {
                return;
            }

            using (var dbConnection = Farm.Connection.DbConnection) {
                dbConnection.Open(true);

                var transports = TransportFactory.LoadList(this.SelectedObjects().Select(item => item.EventId));
                foreach (var transport in transports) {
                    SmApplicationFactory.CreateApplication(transport);
                }

                dbConnection.Commit();
            }

            this.OnNotificationChange();

            CyvirenMessageDialog.Show("Resend Application", $"Application{(selectedRowCount > 1 ? "s" : string.Empty)} added to the pending list for {selectedRowCount} animal{(selectedRowCount > 1 ? "s" : string.Empty)}{"<br/>"}Please go to the ScotMoves screen to actually send the application{(selectedRowCount > 1 ? "s" : string.Empty)}");
        }
        #endregion
        #endregion

        #region Deleting functionality
        /// <summary>
        /// If the dialog chooses to delete the animal too, every row for that animal is removed;
        /// otherwise only the birth row is removed. The view is refreshed whatever the dialog
        /// returns.
        /// </summary>
        private void DeleteBirth(int eventId) {
            var birth = BirthFactory.Load(eventId);

            using (var frm = new frmDeleteBirth(birth)) {
                if (frm.ShowDialog() == DialogResult.OK) {
                    if (frm.DeleteAnimal) {
                        // ToList copies the matches first, so removing items does not change the
                        // list while it is being enumerated. The same pattern is used in the
                        // purchase deletes below.
                        this.mSource.Where(item => item.AnimalId == birth.AnimalId).ToList().ForEach(item => this.mSource.Remove(item));
                        // bSource may be null, so it is only trimmed when it exists; mSource is
                        // always trimmed.
                        this.bSource?.Where(item => item.AnimalId == birth.AnimalId).ToList().ForEach(item => this.bSource.Remove(item));
                    }
                    else {
                        this.mSource.Where(item => item.EventId == birth.EventId).ToList().ForEach(item => this.mSource.Remove(item));
                        this.bSource?.Where(item => item.EventId == birth.EventId).ToList().ForEach(item => this.bSource.Remove(item));
                    }
                }
            }

            this.UpdateView();
            this.OnNotificationChange();
        }

        /// <summary>
        /// Follows the same steps as DeleteBirth: remove all of the animal's rows or just this
        /// event's row, depending on the dialog's DeleteAnimal choice.
        /// </summary>
        private void DeletePurchase(int eventId) {
            var purchase = PurchaseFactory.Load(eventId);

            using (var frm = new frmDeletePurchase(purchase)) {
                if (frm.ShowDialog() == DialogResult.OK) {
                    if (frm.DeleteAnimal) {
                        this.mSource.Where(item => item.AnimalId == purchase.AnimalId).ToList().ForEach(item => this.mSource.Remove(item));
                        this.bSource?.Where(item => item.AnimalId == purchase.AnimalId).ToList().ForEach(item => this.bSource.Remove(item));
                    }
                    else {
                        this.mSource.Where(item => item.EventId == purchase.EventId).ToList().ForEach(item => this.mSource.Remove(item));
                        this.bSource?.Where(item => item.EventId == purchase.EventId).ToList().ForEach(item => this.bSource.Remove(item));
                    }
                }
            }

            this.UpdateView();
            this.OnNotificationChange();
        }

        /// <summary>
        /// One dialog covers every purchase, and its DeleteAnimals choice applies to all of them;
        /// each purchase's rows are then removed by animal or by event id.
        /// </summary>
        private void DeletePurchases(List<int> eventIds) {
            var purchases = PurchaseFactory.LoadList(eventIds).ToList();

            using (var frm = new frmDeletePurchases(purchases)) {
                if (frm.ShowDialog() == DialogResult.OK) {
                    if (frm.DeleteAnimals) {
                        foreach (var purchase in purchases) {
                            this.mSource.Where(item => item.AnimalId == purchase.AnimalId).ToList().ForEach(item => this.mSource.Remove(item));
                            this.bSource?.Where(item => item.AnimalId == purchase.AnimalId).ToList().ForEach(item => this.bSource.Remove(item));
                        }
                    }
                    else {
                        foreach (var purchase in purchases) {
                            this.mSource.Where(item => item.EventId == purchase.EventId).ToList().ForEach(item => this.mSource.Remove(item));
                            this.bSource?.Where(item => item.EventId == purchase.EventId).ToList().ForEach(item => this.bSource.Remove(item));
                        }
                    }
                }
            }

            this.UpdateView();
            this.OnNotificationChange();

        }
        #endregion

        /// <summary>
        /// Each column goes at position table.Count, so the columns land in the order written, from
        /// 0 to 5. EventDate is sorted descending, so the newest events appear first.
        /// </summary>
        protected override GridLayoutTable DefaultLayout() {
            var table = new GridLayoutTable();
            table.Add("EventDate", false, table.Count, 90, "Event Date", SortIndicator.Descending);
            table.Add("EventType", false, table.Count, 90, "Event Type");
            table.Add("ManagementTag", false, table.Count, 70, "MTag");
            table.Add("Eartag", false, table.Count, 170, "Eartag");
            table.Add("MovedFrom", false, table.Count, 195, "Moved From");
            table.Add("MovedTo", false, table.Count, 195, "Moved To");

            return table;
        }

        /// <summary>
        /// Animal column formats are applied first and event formats second, so any column both
        /// know takes the event formatting.
        /// </summary>
        protected override void FormatGrid(CyvirenGrid grd) {
            RalveLia.Cattle.GridFormat.Animal.Load(grd, "");
            RalveLia.Cattle.GridFormat.Event.Load(grd);
        }

        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);

            // Binds the grid to a view over mSource. This relies on the constructor having already
            // filled mSource.
            this.MainList = new BindingListView<Event>(this.mSource);

            // EditUndo mode returns before the overlay and the change listener are set up, so
            // overlay stays null there.
            if (this.loadArgs.LoadType == LoadTypes.EditUndo) {
                return;
            }

            // The overlay works on the main grid and filter. Owner ties it to this form, so it is
            // kept with the form as an owned window.
            this.overlay = new frmOverlay(this.GetMainGrid(), this.mainfilter) {
                Owner = this
            };
            if (this.overlay.Settings.Visible) {
                this.overlay.Show();
            }

            // Paired with the Unsubscribe in OnDispose, which runs whether or not this
            // subscription happened.
            AnimalChangeListener.Subscribe(this);
        }

        protected override void OnDispose(bool disposing) {
            AnimalChangeListener.Unsubscribe(this);
            this.overlay?.Dispose();

            base.OnDispose(disposing);
        }

        /// <summary>
        /// Recomputes menu visibility from the current selection each time the context menu is
        /// prepared. EditUndo mode keeps only the base setup, since its toolbar has none of these
        /// keys.
        /// </summary>
        protected override void ContextMenuPrep() {
            base.ContextMenuPrep();

            if (this.loadArgs.LoadType == LoadTypes.EditUndo) {
                return;
            }

            var evnts = this.SelectedObjects().ToList();

            this.Toolbars.Tools["EditAnimal"].SharedProps.Enabled = evnts.Any();

            // anyPurchases is true only when every selected event is a purchase. All returns true
            // for an empty selection, so with nothing selected this menu shows too; the same holds
            // for anySales and Notification.
            var anyPurchases = evnts.All(item => item.EventType == EventType.Purchase);
            this.Toolbars.Tools["PurchaseMenu"].SharedProps.Visible = anyPurchases;

            var anySales = evnts.All(item => item.EventType == EventType.Sale);
            this.Toolbars.Tools["SaleMenu"].SharedProps.Visible = anySales;
            this.Toolbars.Tools["SaleReports"].SharedProps.Visible = anySales;

            // Shows Notification only when EventType.IsReportable is true for each selected
            // event's type.
            this.Toolbars.Tools["Notification"].SharedProps.Visible = evnts.All(item => EventType.IsReportable(item.EventType));

            this.Toolbars.Tools["AnimalReports"].SharedProps.Enabled = evnts.Any();
            this.Toolbars.Tools["TransportCertificate"].SharedProps.Visible = anySales || anyPurchases;
            this.Toolbars.Tools["AuctionCertificate"].SharedProps.Visible = anySales;
            // Any() is checked as well, so Convert To Purchase stays hidden when nothing is
            // selected, unlike the menus above.
            this.Toolbars.Tools["ConvertToPurchase"].SharedProps.Visible = evnts.Any() && evnts.All(item => item.EventType == EventType.Arrival);

            // Makes a submenu that is already open show the new Enabled and Visible values.
            this.Toolbars.RefreshOpenLeafMenu();
        }

        private void btnOverlay_Click(object sender, EventArgs e) {
            this.overlay.Show();
            this.overlay.Activate();
        }

        #region Toolbar Clicks
        /// <summary>
        /// Passes every key to the base ToolClick first, then handles this form's own keys. A key
        /// with no case here, such as GridSetup, is left to the base handler alone.
        /// </summary>
        private void Toolbars_ToolClick(object sender, ToolClickEventArgs e) {
            this.ToolClick(e.Tool.Key);
            switch (e.Tool.Key) {
                #region Form Actions
                case "EditAnimal":
                    this.EditAnimal();
                    break;
                #endregion

                #region Events
                case "AddPurchase":
                    this.AddPurchase();
                    break;

                case "AddMovement":
                    this.AddMovement();
                    break;

                case "AddSale":
                    this.AddSale();
                    break;

                case "AddDeath":
                    this.AddDeath();
                    break;

                case "AddService":
                    this.AddService();
                    break;

                case "AddTreatment":
                    this.AddTreatment();
                    break;

                case "AddWeight":
                    this.AddWeight();
                    break;

                case "AddNourish":
                    this.AddNourish();
                    break;

                case "AddWeaning":
                    this.AddWeaning();
                    break;

                case "AddCastration":
                    this.AddCastration();
                    break;

                case "AddThermo":
                    this.AddThermo();
                    break;

                case "AddLactation":
                    this.AddLactation();
                    break;

                case "AddBodyCondition":
                    this.AddBodyCondition();
                    break;

                case "AddTbTest":
                    this.AddTbTest();
                    break;

                case "AddBvdTest":
                    this.AddBvdTest();
                    break;

                case "AddJohnesTest":
                    this.AddJohnesTest();
                    break;

                case "AddBvdResult":
                    this.AddBvdResult();
                    break;

                case "ConvertToPurchase":
                    this.ConvertToPurchase();
                    break;
                #endregion

                #region Management
                case "EditCattleStatusAtEvent":
                    this.EditCattleStatusAtEvent();
                    break;
                #endregion

                #region Reports
                case "AnimalReports":
                    this.AnimalReports();
                    break;

                case "SaleReports":
                    this.SaleReports();
                    break;

                case "TransportCertificate":
                    this.TransportCertificate();
                    break;
                
                case "AuctionCertificate":
                    this.AuctionCertificate();
                    break;
                #endregion

                #region Grid Actions
                case "PrintGrid":
                    this.Print();
                    break;
                #endregion

                #region Misc
                // The purchase price item reuses EditPostSale, which decides between sales and
                // purchases from the selection.
                case "EditPostPurchase":
                    this.EditPostSale();
                    break;

                case "EditPostSale":
                    this.EditPostSale();
                    break;
                
                case "SaleReturn":
                    this.SaleReturn();
                    break;
                #endregion

                #region Notification
                case "CtsResendApplication":
                    this.CtsResendApplication();
                    break;

                case "ScotMovesResendApplication":
                    this.ScotMovesResendApplication();
                    break;
                    #endregion
            }
        }

        /// <summary>
        /// The EditUndo menu only holds edit, undo and grid setup, so everything goes to the base
        /// handler.
        /// </summary>
        private void EditUndoToolbars_ToolClick(object sender, ToolClickEventArgs e) {
            this.ToolClick(e.Tool.Key);
        }
        #endregion

        /// <summary>
        /// Callers pass a materialised list because evnts is read twice, once to add the rows and
        /// again to select them. The view, notification and overlay are refreshed in between, so
        /// the new rows exist before they are selected.
        /// </summary>
        private void AddedEvents(IEnumerable<Event> evnts) {
            this.mSource.AddRange(evnts);

            this.UpdateView();
            this.OnNotificationChange();
            this.overlay?.OverlayRefresh();

            this.SelectRows(evnts);
        }
    }
}
