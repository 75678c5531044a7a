/*
 * Shows a grid of cows paired with their calves and runs event, edit, flag, group, pen, genealogy
 * and report actions on the selected pairs. The constructor picks one of two pair queries, and
 * OnLoad wraps the result for the grid. Toolbar clicks and key presses lead to the same private
 * action methods. Most of those actions first show frmDamOrCalf, so the user chooses which side of
 * each pair to act on, then open the action's dialog and refresh the view. Between OnLoad and
 * OnDispose the form is registered with AnimalChangeListener: edits replace Animal objects in the
 * pairs at once, while deletions are queued and applied on the next UpdateView, under a lock
 * shared by every instance.
 */
namespace RalveLia.Cattle.DamCalfItems {
    using ValraLin;
    using ValraLin.Controls.Buttons;
    using ValraLin.Data.Legend;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinToolbars;
    using Stock;
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Linq;
    using System.Windows.Forms;
    using RalveLia.Data;
    using ValraLin.Data;
    using ValraLin.Data.Binding;
    using ValraLin.Forms;
    using ValraLin.Grid;
    using ValraLin.Grid.Layout;
    using RalveLia.Cattle;
    using RalveLia.Data.Cattle;
    using RalveLia.Data.Cattle.Enums;
    using static RalveLia.Data.Settings;
    using RalveLia.Data.Cattle.Listeners;
    using RalveLia.Cattle.AnimalItems;
    using RalveLia.Cattle.DiagnosisItems;
    using RalveLia.Cattle.MovementItems;
    using RalveLia.Cattle.DeathItems;
    using RalveLia.Cattle.SaleItems;
    using RalveLia.Cattle.TreatmentItems;
    using RalveLia.Cattle.WeightItems;
    using RalveLia.Cattle.NourishItems;
    using RalveLia.Cattle.WeaningItems;
    using RalveLia.Cattle.ServiceItems;
    using RalveLia.Cattle.CastrationItems;
    using RalveLia.Cattle.ThermoItems;
    using RalveLia.Cattle.LactationItems;
    using RalveLia.Cattle.BodyConditionItems;
    using RalveLia.Cattle.ManagementGroupItems;
    using RalveLia.Cattle.ManagementPenItems;
    using RalveLia.Cattle.FlagItems;
    using RalveLia.Cattle.MiscCostItems;
    using RalveLia.Cattle.TbTestItems;
    using RalveLia.Cattle.BvdTestItems;
    using RalveLia.Cattle.JohnesTestItems;
    using Infragistics.Win.UltraWinToolTip;

    /// <summary>
    /// Listing of cows together with their calves.
    /// </summary>
    public class frmDamCalf : frmDamCalfPairGeneric, IAnimalListing {
        /// <summary>
        /// This lock is static, so every open instance of this form shares it. It guards changes to
        /// the pair lists in UpdateView and AnimalEdited.
        /// </summary>
        private static readonly object lockObject = new object();
        /// <summary>
        /// This form id is the navigation target for the group, pen and genealogy actions.
        /// </summary>
        private const int ListingFormId = 20100;

        /// <summary>
        /// AnimalDeleted adds to this queue without taking lockObject, so the queue itself has to
        /// tolerate concurrent use. Pairs are only removed when UpdateView drains it.
        /// </summary>
        private readonly ConcurrentQueue<Animal> deleteList;
        /// <summary>
        /// Holds the tool tip manager, the toolbars manager and the legend button, all created with
        /// it in InitializeComponent, so Dispose releases all three together.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private UltraToolTipManager ToolTipManager;
        /// <summary>
        /// The four dock areas are each zero wide or zero high, and HideToolbars is set, so the
        /// tools are reached through the context menu set in OnLoad.
        /// </summary>
        private UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Left;
        private UltraToolbarsManager Toolbars;
        private UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Bottom;
        private UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Top;
        /// <summary>
        /// Header button that runs the same report selection as the ReportsSelect tool and the R
        /// key.
        /// </summary>
        private ValraLin.Controls.Buttons.ImageButton btnReports;
        /// <summary>
        /// Shows the dam and calf header colours, and on mouse up opens the colour settings.
        /// </summary>
        private LegendButton btnLegend;


        /// <summary>
        /// The constructor only picks the data source. MainList is built from it in OnLoad.
        /// </summary>
        public frmDamCalf(FormLoadArgs args)
            : base() {
            // Must run first, because the lines below use btnReports and btnLegend, which it
            // creates.
            InitializeComponent();

            // Must be set before the LoadType test below, which chooses the query.
            loadArgs = args;
            // Starts empty. AnimalDeleted adds to it and UpdateView takes items off it, so deleted
            // animals wait here between the two calls.
            deleteList = new ConcurrentQueue<Animal>();

            // Normal and hot images of the report icon, at the 24 by 24 ImageSize set on the
            // button in InitializeComponent.
            btnReports.LoadImages(Common.Images.Size24x24.Normal.Report, Common.Images.Size24x24.Hot.Report);
            // Legend value 0 is the dam colour and value 1 is the calf colour, matching the
            // rebuild in btnLegend_MouseUp.
            btnLegend.Populate("Column Headers", new List<LegendItem> {
                new LegendItem {
                    Value = 0,
                    Name = "Dam",
                    Colour = Data.Settings.Cattle.DamCalfListing.DamColour
                },
                new LegendItem {
                    Value = 1,
                    Name = "Calf",
                    Colour = Data.Settings.Cattle.DamCalfListing.CalfColour
                }
            });

            // The appearance keys "Dam" and "Calf" must match the lookups in FormatGrid and
            // btnLegend_MouseUp. The text colour is black or white, chosen from the background
            // colour.
            GetMainGrid().CreateAppearance("Dam", Data.Settings.Cattle.DamCalfListing.DamColour, ValraLin.Drawing.Colour.FontBlackWhite(Data.Settings.Cattle.DamCalfListing.DamColour));
            GetMainGrid().CreateAppearance("Calf", Data.Settings.Cattle.DamCalfListing.CalfColour, ValraLin.Drawing.Colour.FontBlackWhite(Data.Settings.Cattle.DamCalfListing.CalfColour));

            // Only the ListingReadyToGo load type shows the date range from the settings, and
            // every other load type shows calves at foot.
            if (loadArgs.LoadType == RalveLia.Forms.CattleFormLoadTypeConstants.ListingReadyToGo) {
                // In a custom format, '/' is replaced by the current culture's date separator, so
                // the heading may not show slashes.
                heading = string.Format("Cows With Calves Born Between {0:dd/MM/yyyy} - {1:dd/MM/yyyy} ", Data.Settings.Cattle.DamCalfListing.DateFrom, Data.Settings.Cattle.DamCalfListing.DateTo);
                // mSource keeps the raw pair list. OnLoad wraps it for display, and UpdateView and
                // AnimalEdited change it directly.
                mSource = Data.Cattle.DamCalfPairFactory.LoadBetween();

            } else {
                heading = "Cows With Calves At Foot ";
                // Both branches assign mSource, and OnLoad wraps it without checking for null.
                mSource = Data.Cattle.DamCalfPairFactory.LoadCalvesAtFoot();

            }

        }


        /// <summary>
        /// A constant false that overrides the base property, whatever load type opened the form.
        /// </summary>
        public override bool AllowBatching => false;
        #region Grid / Toolbars


        /// <summary>
        /// Editing from the grid opens the animal editor on tab 0.
        /// </summary>
        protected override void EditItem() {
            // Tab 0 is the editor's first tab. The F7 key opens the same editor on tab 3.
            EditAnimal(0);
        }

        protected override void DeleteItem() {
        }


        /// <summary>
        /// With one row selected, the first animal chosen opens in the single-animal editor. An
        /// Abort result from that editor means navigate to its LoadOnExit target. With several rows
        /// selected, the chosen animals go to the multi-animal editor. With no rows selected, no
        /// dialog opens, but the view is still refreshed.
        /// </summary>
        private void EditAnimal(int tabIndex) {
            // The one-row and many-row branches each show frmDamOrCalf with every selected pair,
            // and differ only in the editor opened after it.
            if (SelectedRowCount() == 1) {
                using (var frm = new frmDamOrCalf(SelectedObjects().ToList(), true)) {
                    if (frm.ShowDialog() == DialogResult.OK) {
                        // If both dam and calf are chosen, only the animal listed first in
                        // SelectedAnimals opens in the single editor, and the other is not edited.
                        using (var editFrm = new frmEditAnimal(frm.SelectedAnimals.First(), tabIndex, true)) {
                            if (editFrm.ShowDialog() == DialogResult.Abort) {
                                // Navigate runs before the dialog is disposed, and the refresh at
                                // the end of this method still runs after it returns.
                                Navigate(editFrm.LoadOnExit);
                            }
                        }
                    }
                }
            } else if (SelectedRowCount() > 1) {
                using (var frm = new frmDamOrCalf(SelectedObjects().ToList(), true)) {
                    if (frm.ShowDialog() == DialogResult.OK) {
                        // Every animal chosen from every selected pair goes to one multi-animal
                        // dialog. Its result is not checked, so the refresh below runs either way.
                        using (var frmEdits = new frmEditAnimalMulti(frm.SelectedAnimals)) {
                            frmEdits.ShowDialog();
                        }
                    }
                }
            }

            // Runs after every branch, including a cancelled chooser or editor and the no-row
            // case.
            UpdateView();
            // Follows UpdateView here in the same order as in AddedEvents and Service.
            OnNotificationChange();
        }


        /// <summary>
        /// Add a event for the selected animal(s).
        /// </summary>
        /// <param name="eventType">Type of event you wish to add.</param>
        private void AddEvent(int eventType) {
            // Every event first asks whether it applies to the dam, the calf or both, and
            // cancelling that dialog ends the action. Event types with no case below are ignored
            // without any message.
            using (var frm = new frmDamOrCalf(SelectedObjects().ToList(), true)) {
                // SelectedBatchAnimals, not SelectedAnimals, is passed on because every event
                // method below takes a list of AnimalBatch.
                if (frm.ShowDialog() == DialogResult.OK) {
                    switch (eventType) {
                        case EventType.MovementOn:
                        case EventType.MovementOff:
                            Movement(frm.SelectedBatchAnimals);
                            break;
                        case EventType.Sale:
                            Sale(frm.SelectedBatchAnimals);
                            break;
                        case EventType.Death:
                            Death(frm.SelectedBatchAnimals);
                            break;
                        case EventType.Treatment:
                            Treatment(frm.SelectedBatchAnimals);
                            break;
                        case EventType.Service:
                            Service(frm.SelectedBatchAnimals);
                            break;
                        // Pd opens the PD form straight from the batch, with no service step
                        // before it.
                        case EventType.Pd:
                            Pd(frm.SelectedBatchAnimals);
                            break;
                        case EventType.Weight:
                            Weigh(frm.SelectedBatchAnimals);
                            break;
                        case EventType.Nourish:
                            Nourish(frm.SelectedBatchAnimals);
                            break;
                        case EventType.Weaning:
                            Weaning(frm.SelectedBatchAnimals);
                            break;
                        case EventType.Castration:
                            Castration(frm.SelectedBatchAnimals);
                            break;
                        case EventType.Thermo:
                            Thermo(frm.SelectedBatchAnimals);
                            break;
                        case EventType.Lactation:
                            Lactation(frm.SelectedBatchAnimals);
                            break;
                        case EventType.BodyCondition:
                            BodyCondition(frm.SelectedBatchAnimals);
                            break;
                        case EventType.MiscCost:
                            MiscCost(frm.SelectedBatchAnimals);
                            break;
                        case EventType.TbTest:
                            TbTest(frm.SelectedBatchAnimals);
                            break;
                        case EventType.BvdTest:
                            BvdTest(frm.SelectedBatchAnimals);
                            break;
                        case EventType.JohnesTest:
                            JohnesTest(frm.SelectedBatchAnimals);
                            break;
                        // TB results first pass through frmTbResultFinder.Check. BVD results, the
                        // next case, take the batch as it is.
                        case EventType.TbResult:
                            TbResult(frm.SelectedBatchAnimals);
                            break;
                        case EventType.BvdResult:
                            BvdResults(frm.SelectedBatchAnimals);
                            break;
                    }
                }
            }
        }
        #endregion

        #region Events

        /// <summary>
        /// Read-only users return here with no message. The type chooser is given the current
        /// location of the selected animals. Any movement type without a case below does nothing.
        /// </summary>
        private void Movement(List<AnimalBatch> animals) {
            if (Common.Membership.Authentication.IsReadOnly()) {
                return;
            }

            using (var type = new frmMovementType(animals.Select(item => item.Animal).ToList().CurrentLocation())) {
                // Cancelling the type chooser ends the action before any movement form opens.
                if (type.ShowDialog() != DialogResult.OK) {
                    return;
                }

                // Only the type picked in the chooser decides which form opens, whatever event
                // type AddEvent was called with.
                switch (type.MovementType) {
                    case EventType.MovementOn: {
                        // Movement on is the one form that gets the batch filtered through
                        // GetAnimalsToInclude. The off, holding and relocate forms get the batch
                        // unchanged, and every form gets the chooser's Transit value.
                        using (var frm = new RalveLia.Cattle.MovementItems.On.frmAddMovementOn(RalveLia.Cattle.MovementItems.On.frmAddMovementAnimals.GetAnimalsToInclude(animals), type.Transit)) {
                            if (frm.ShowDialog() == DialogResult.OK) {
                                AddedEvents(frm.Movements);
                            }
                        }
                        break;
                    }
                    case EventType.MovementOff: {
                        using (var frm = new RalveLia.Cattle.MovementItems.Off.frmAddMovementOff(animals, type.Transit)) {
                            if (frm.ShowDialog() == DialogResult.OK) {
                                AddedEvents(frm.Movements);
                            }
                        }
                        break;
                    }
                    case EventType.MovementHolding: {
                        using (var frm = new RalveLia.Cattle.MovementItems.Holding.frmAddMovementHolding(animals, type.Transit)) {
                            if (frm.ShowDialog() == DialogResult.OK) {
                                // The holding form reports its result through OffMovements.
                                AddedEvents(frm.OffMovements);
                            }
                        }
                        break;
                    }
                    case EventType.Relocate: {
                        // Relocate uses its own form, but reports its result through Movements
                        // like the on and off forms, so the same refresh follows.
                        using (var frm = new RalveLia.Cattle.RelocateItems.frmAddRelocate(animals, type.Transit)) {
                            if (frm.ShowDialog() == DialogResult.OK) {
                                AddedEvents(frm.Movements);
                            }
                        }
                        break;
                    }
                }
            }

        }

        /// <summary>
        /// Each simple event method follows the same steps: the read-only check, one add form built
        /// from the batch, and AddedEvents with that form's result list on OK. A cancel leaves the
        /// grid unrefreshed.
        /// </summary>
        private void Sale(List<AnimalBatch> animals) {
            if (Common.Membership.Authentication.IsReadOnly()) {
                return;
            }

            using (var frm = new frmAddSale(animals)) {
                if (frm.ShowDialog() == DialogResult.OK) {
                    AddedEvents(frm.Sales);
                }
            }
        }

        private void Death(List<AnimalBatch> animals) {
            if (Common.Membership.Authentication.IsReadOnly()) {
                return;
            }

            using (var frm = new frmAddDeath(animals)) {
                if (frm.ShowDialog() == DialogResult.OK) {
                    AddedEvents(frm.Deaths);
                }
            }
        }

        /// <summary>
        /// If any selected animal is not female, the whole service is cancelled, even when females
        /// are also selected. Cows marked not suitable for breeding only produce a warning, and if
        /// the user presses OK they stay in the batch.
        /// </summary>
        private void Service(List<AnimalBatch> animals) {
            if (Common.Membership.Authentication.IsReadOnly()) {
                return;
            }

            // noBreed collects eartags for the warning, and female collects the batch that is
            // handed to the service form.
            List<string> noBreed = new List<string>();
            List<AnimalBatch> female = new List<AnimalBatch>();
            foreach (AnimalBatch item in animals) {
                // Females are checked for breeding status as they are collected, so the warning
                // below lists only females.
                if (item.IsFemale()) {
                    female.Add(item);
                    // For example, two cows marked NotSuitable with eartags A1 and B2 put both
                    // tags in noBreed, and the warning lists each on its own bulleted line.
                    if (item.BreedingStatus == BreedingStatus.NotSuitable) {
                        noBreed.Add(item.Eartag);
                    }
                } else {
                    // The loop returns at the first male, so this message shows once and names no
                    // eartag, even when several males are selected.
                    CyvirenMessageDialog.Show("Service", "Male cattle cannot be serviced", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }

            if (noBreed.Count > 0) {
                // Pressing Cancel here stops before frmAddService opens, so nothing is saved for
                // the cows that are fit to breed either.
                if (CyvirenMessageDialog.Show("Service", "The following cows are marked as not suitable for breeding" + Environment.NewLine + string.Join(Environment.NewLine, noBreed.Select(item => "  • " + item)), MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) != DialogResult.OK) {
                    return;
                }
            }

            // Because a single male ends the method above, female holds every animal of the batch
            // by the time it gets here.
            using (var frm = new frmAddService(female)) {
                if (frm.ShowDialog() != DialogResult.OK) {
                    return;
                }

                // The PD dialog is offered only when the service form asks for it. The refresh
                // below runs whether PD entry is confirmed or cancelled.
                if (frm.Pd) {
                    // The PD form is built from the services just entered, not from the batch. The
                    // Pd method builds it from a batch.
                    using (var frmPds = new frmAddPd(frm.Services)) {
                        frmPds.ShowDialog();
                    }
                }

                // Unlike the other event methods, Service does not call AddedEvents, but runs the
                // same refresh and notification itself.
                UpdateView();
                OnNotificationChange();
                // Rows are reselected after UpdateView because the refresh rebuilds them, which
                // would otherwise drop the selection.
                SelectRows(frm.Services.Select(item => item.AnimalId).ToList());
            }
        }

        private void Weigh(List<AnimalBatch> animals) {
            if (Common.Membership.Authentication.IsReadOnly()) {
                return;
            }

            // Weights come back through frm.Weights and are handed to AddedEvents.
            using (var frm = new frmAddWeight(animals)) {
                if (frm.ShowDialog() == DialogResult.OK) {
                    AddedEvents(frm.Weights);
                }
            }
        }

        private void Treatment(List<AnimalBatch> animals) {
            if (Common.Membership.Authentication.IsReadOnly()) {
                return;
            }

            using (var frm = new frmAddTreatment(animals)) {
                if (frm.ShowDialog() == DialogResult.OK) {
                    AddedEvents(frm.Treatments);
                }
            }
        }

        private void Nourish(List<AnimalBatch> animals) {
            if (Common.Membership.Authentication.IsReadOnly()) {
                return;
            }

            using (var frm = new frmAddNourish(animals)) {
                if (frm.ShowDialog() == DialogResult.OK) {
                    // This action is captioned Feed in the menus, with F as its key.
                    AddedEvents(frm.Nourishs);
                }
            }
        }

        private void Weaning(List<AnimalBatch> animals) {
            if (Common.Membership.Authentication.IsReadOnly()) {
                return;
            }

            using (var frm = new frmAddWeaning(animals)) {
                if (frm.ShowDialog() == DialogResult.OK) {
                    AddedEvents(frm.Weanings);
                }
            }
        }


        private void Pd(List<AnimalBatch> animals) {
            if (Common.Membership.Authentication.IsReadOnly()) {
                return;
            }
            
            // The PD form also has a constructor taking services, which Service uses. Here it
            // takes the batch directly.
            using (var frm = new frmAddPd(animals)) {
                if (frm.ShowDialog() == DialogResult.OK) {
                    // A PD form reports its results as Services.
                    AddedEvents(frm.Services);
                }
            }
        }

        private void Castration(List<AnimalBatch> animals) {
            if (Common.Membership.Authentication.IsReadOnly()) {
                return;
            }

            using (var frm = new frmAddCastration(animals)) {
                if (frm.ShowDialog() == DialogResult.OK) {
                    AddedEvents(frm.Castrations);
                }
            }
        }


        private void Thermo(List<AnimalBatch> animals) {
            if (Common.Membership.Authentication.IsReadOnly()) {
                return;
            }

            using (var frm = new frmAddThermo(animals)) {
                if (frm.ShowDialog() == DialogResult.OK) {
                    AddedEvents(frm.Thermos);
                }
            }
        }

        private void Lactation(List<AnimalBatch> animals) {
            if (Common.Membership.Authentication.IsReadOnly()) {
                return;
            }

            using (var frm = new frmAddLactation(animals)) {
                if (frm.ShowDialog() == DialogResult.OK) {
                    AddedEvents(frm.Lactations);
                }
            }
        }

        private void BodyCondition(List<AnimalBatch> animals) {
            if (Common.Membership.Authentication.IsReadOnly()) {
                return;
            }

            using (var frm = new frmAddBodyCondition(animals)) {
                if (frm.ShowDialog() == DialogResult.OK) {
                    AddedEvents(frm.BodyConditions);
                }
            }
        }

        private void MiscCost(List<AnimalBatch> animals) {
            if (Common.Membership.Authentication.IsReadOnly()) {
                return;
            }

            using (var frm = new frmAddMiscCostMulti(animals)) {
                // Miscellaneous income and costs use the multi-animal form, and the tool key for
                // this action is AddMiscCost.
                if (frm.ShowDialog() == DialogResult.OK) {
                    AddedEvents(frm.MiscCosts);
                }
            }
        }

        private void TbTest(List<AnimalBatch> animals) {
            if (Common.Membership.Authentication.IsReadOnly()) {
                return;
            }

            using (var frm = new frmAddTbTest(animals)) {
                // The TB test form exposes TbTests, the same property name that the TB result form
                // below uses.
                if (frm.ShowDialog() == DialogResult.OK) {
                    AddedEvents(frm.TbTests);
                }
            }
        }

        private void BvdTest(List<AnimalBatch> animals) {
            if (Common.Membership.Authentication.IsReadOnly()) {
                return;
            }

            using (var frm = new frmAddBvdTest(animals)) {
                if (frm.ShowDialog() == DialogResult.OK) {
                    AddedEvents(frm.BvdTests);
                }
            }
        }

        private void JohnesTest(List<AnimalBatch> animals) {
            if (Common.Membership.Authentication.IsReadOnly()) {
                return;
            }

            using (var frm = new frmAddJohnesTest(animals)) {
                if (frm.ShowDialog() == DialogResult.OK) {
                    // The Johne's test form exposes its results as Tests.
                    AddedEvents(frm.Tests);
                }
            }
        }

        private void TbResult(List<AnimalBatch> animals) {
            if (Common.Membership.Authentication.IsReadOnly()) {
                return;
            }

            // Only the TB tests found by Check are used, and the first out value is discarded. If
            // Check returns false, no dialog opens.
            if (frmTbResultFinder.Check(animals, out var _, out var tbs)) {
                // The result form gets only the tests that Check found, not the batch.
                using (var frm = new frmAddTbResult(tbs)) {
                    if (frm.ShowDialog() == DialogResult.OK) {
                        AddedEvents(frm.TbTests);
                    }
                }
            }
        }

        private void BvdResults(List<AnimalBatch> animals) {
            if (Common.Membership.Authentication.IsReadOnly()) {
                return;
            }

            // BVD results open straight from the batch, with no finder step before them.
            using (var frm = new frmAddBvdResult(animals)) {
                if (frm.ShowDialog() == DialogResult.OK) {
                    AddedEvents(frm.BvdTestResults);
                }
            }
        }

        /// <summary>
        /// Choosing a group reopens this listing through ListingFormId, filtered to the selected
        /// group. The pen action below works the same way.
        /// </summary>
        private void ManagementGroups() {
            using (var frm = new frmManagementGroup(false)) {
                if (frm.ShowDialog() == DialogResult.OK) {
                    // The new load args carry the group load type and the chosen group's id.
                    // frm.Selected is read only after OK.
                    Navigate(new FormNavigationItem(ListingFormId, new FormLoadArgs(RalveLia.Forms.ManagementGroupConstants.LOAD_MANAGEMENT_GROUP_SELECTED, frm.Selected.ManagementGroupId)));
                }
            }
        }

        private void ManagementPens() {
            using (var frm = new frmManagementPen(false)) {
                if (frm.ShowDialog() == DialogResult.OK) {
                    // Same as the group case, but with the pen load type and the chosen pen's id.
                    Navigate(new FormNavigationItem(ListingFormId, new FormLoadArgs(RalveLia.Forms.ManagementPenConstants.LOAD_MANAGEMENT_PEN_SELECTED, frm.Selected.ManagementPenId)));
                }
            }
        }

        /// <summary>
        /// The view is refreshed only when the edit dialog returns OK. The group, pen and remove
        /// actions below follow the same rule.
        /// </summary>
        private void SetManagementTags() {
            // With nothing selected the chooser never opens, and no refresh happens.
            if (!AnySelectedRows()) {
                return;
            }

            using (var frm = new frmDamOrCalf(SelectedObjects().ToList(), true)) {
                if (frm.ShowDialog() == DialogResult.OK) {
                    using (var frmEdit = new frmEditManagementTags(frm.SelectedAnimals)) {
                        if (frmEdit.ShowDialog() == DialogResult.OK) {
                            UpdateView();
                        }
                    }
                }
            }
        }

        private void SetManagementGroup() {
            if (!AnySelectedRows()) {
                return;
            }

            using (var frm = new frmDamOrCalf(SelectedObjects().ToList(), true)) {
                if (frm.ShowDialog() == DialogResult.OK) {
                    using (var frmEdit = new frmSetManagementGroup(frm.SelectedAnimals)) {
                        if (frmEdit.ShowDialog() == DialogResult.OK) {
                            UpdateView();
                        }
                    }
                }
            }
        }

        private void SetManagementPen() {
            if (!AnySelectedRows()) {
                return;
            }

            using (var frm = new frmDamOrCalf(SelectedObjects().ToList(), true)) {
                if (frm.ShowDialog() == DialogResult.OK) {
                    using (var frmEdit = new frmSetManagementPen(frm.SelectedAnimals)) {
                        if (frmEdit.ShowDialog() == DialogResult.OK) {
                            UpdateView();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// managementType comes from the three Remove tool keys as GROUP_TAG, GROUP_GROUP or
        /// GROUP_PEN.
        /// </summary>
        private void RemoveManagement(int managementType) {
            if (!AnySelectedRows()) {
                return;
            }

            using (var frm = new frmDamOrCalf(SelectedObjects().ToList(), true)) {
                if (frm.ShowDialog() == DialogResult.OK) {
                    // The chosen animals and the type go to the remove form together.
                    using (var frmEdit = new frmRemoveManagement(frm.SelectedAnimals, managementType)) {
                        if (frmEdit.ShowDialog() == DialogResult.OK) {
                            UpdateView();
                        }
                    }
                }
            }
        }


        /// <summary>
        /// This needs exactly one selected row. Unlike the other actions, it passes false to
        /// frmDamOrCalf. A Retry result from the genealogy dialog opens this listing for the chosen
        /// animal, using the generation count picked there.
        /// </summary>
        private void Genealogy() {
            if (SelectedRowCount() != 1) {
                return;
            }

            // The single selected pair is wrapped in a list because frmDamOrCalf takes a list.
            List<DamCalfPair> selection = new List<DamCalfPair> {
                SelectedObject()
            };

            using (var frm = new frmDamOrCalf(selection, false)) {
                if (frm.ShowDialog() == DialogResult.OK) {
                    // Only the first chosen animal's genealogy is shown, with the full menu mode.
                    using (var genealogy = new frmGenealogy(frm.SelectedAnimals.First(), GenealogyPanel.MenuModeEnum.Full)) {

                        if (genealogy.ShowDialog() == DialogResult.Retry) {
                            Navigate(new FormNavigationItem(ListingFormId, new FormLoadArgs(RalveLia.Forms.CattleFormLoadTypeConstants.Animal, genealogy.Source.AnimalId, genealogy.Generations)));
                        }

                    }
                }
            }
        }

        /// <summary>
        /// There is no check for a selected row here. The view is refreshed once the dam or calf
        /// choice is confirmed, whatever the flag dialog returns. ClearFlags works the same way.
        /// </summary>
        private void AddFlags() {
            if (Common.Membership.Authentication.IsReadOnly()) {
                return;
            }

            using (var frm = new frmDamOrCalf(SelectedObjects().ToList(), true)) {
                if (frm.ShowDialog() == DialogResult.OK) {
                    using (var addFrm = new frmAddFlags(frm.SelectedAnimals)) {
                        addFrm.ShowDialog();
                    }

                    UpdateView();
                }
            }
        }

        /// <summary>
        /// Displays the form to remove flag(s) from the selected cow/calf
        /// </summary>
        private void ClearFlags() {
            if (Common.Membership.Authentication.IsReadOnly()) {
                return;
            }

            using (var frm = new frmDamOrCalf(SelectedObjects().ToList(), true)) {
                if (frm.ShowDialog() == DialogResult.OK) {
                    using (var frmClr = new frmClearFlags(frm.SelectedAnimals)) {
                        frmClr.ShowDialog();
                    }

                    UpdateView();
                }
            }
        }

        /// <summary>
        /// Setups the flags
        /// </summary>
        private void SetupFlags() {
            // After setup, the flag names are copied straight into the column captions of band 0,
            // with no reload. The six flag column keys must exist in that band.
            if (Common.Membership.Authentication.IsReadOnly()) {
                return;
            }

            using (var frm = new frmFlagSetup()) {
                if (frm.ShowDialog() != DialogResult.OK) {
                    return;
                }

                // Only band 0 is changed, the band whose columns FormatGrid formats.
                var band = GetMainGrid().DisplayLayout.Bands[0];

                band.Columns["AnimalFlag1"].Header.Caption = Data.Globals.BusinessDetails.Cattle.Flags.Flag1Name;
                band.Columns["AnimalFlag2"].Header.Caption = Data.Globals.BusinessDetails.Cattle.Flags.Flag2Name;
                band.Columns["AnimalFlag3"].Header.Caption = Data.Globals.BusinessDetails.Cattle.Flags.Flag3Name;

                // For example, a first flag named X gives the reason column the caption "X
                // Reason".
                band.Columns["AnimalFlag1Reason"].Header.Caption = Data.Globals.BusinessDetails.Cattle.Flags.Flag1Name + " Reason";
                band.Columns["AnimalFlag2Reason"].Header.Caption = Data.Globals.BusinessDetails.Cattle.Flags.Flag2Name + " Reason";
                band.Columns["AnimalFlag3Reason"].Header.Caption = Data.Globals.BusinessDetails.Cattle.Flags.Flag3Name + " Reason";
            }
        }

        /// <summary>
        /// Brings up the report selection for the animals selected.
        /// </summary>
        private void SelectReport() {
            // OK runs the chosen report, and Abort navigates to the report form's LoadNext target.
            // Any other result does nothing.
            using (var frm = new frmDamOrCalf(SelectedObjects().ToList(), true)) {
                if (frm.ShowDialog() == DialogResult.OK) {
                    // The qualified name picks the report form from AnimalItems and gives it the
                    // animals chosen in frmDamOrCalf.
                    using (var repFrm = new AnimalItems.frmReport(frm.SelectedAnimals)) {
                        switch (repFrm.ShowDialog()) {
                            case DialogResult.OK:
                                repFrm.RunReport();
                                break;
                            case DialogResult.Abort:
                                Navigate(repFrm.LoadNext);
                                break;
                        }
                    }
                }
            }
        }
        #endregion

        #region Grid
        /// <summary>
        /// Each column's position is layout.Count at the time it is added, so the order of the Add
        /// calls is the column order. Captions such as Eartag and MTag appear twice, and the header
        /// colour is what tells the dam column from the calf column.
        /// </summary>
        protected override GridLayoutTable DefaultLayout() {
            var layout = new GridLayoutTable();

            // Worked example: this column gets position 0, DamType gets 1, Calf_Breed gets 9, and
            // Dam_Breed, added last, gets 13.
            layout.Add("Dam_ManagementGroup", false, layout.Count, 90, "MGroup");
            layout.Add("DamType", false, layout.Count, 90, "Dam Type");
            layout.Add("Dam_Eartag", false, layout.Count, 180, "Eartag");
            layout.Add("Dam_ManagementTag", false, layout.Count, 70, "MTag");
            layout.Add("Calf_Sex", false, layout.Count, 65, "Sex");
            layout.Add("Calf_Eartag", false, layout.Count, 180, "Eartag");
            layout.Add("Calf_ManagementTag", false, layout.Count, 70, "MTag");
            layout.Add("Calf_CattleStatus", false, layout.Count, 90, "Status");
            layout.Add("Calf_DateOfBirth", false, layout.Count, 95, "Date of Birth");
            layout.Add("Calf_Breed", false, layout.Count, 95, "Breed");

            // The four dam columns from here on pass true as the second argument, where the ten
            // above pass false.
            layout.Add("Dam_Sex", true, layout.Count, 65, "Sex");
            layout.Add("Dam_CattleStatus", true, layout.Count, 90, "Status");
            layout.Add("Dam_DateOfBirth", true, layout.Count, 95, "Date of Birth");
            layout.Add("Dam_Breed", true, layout.Count, 95, "Breed");
            return layout;
        }

        /// <summary>
        /// Both halves of each pair get the same animal column formatting through their prefixes.
        /// Each header is coloured by its key: a key starting with "Calf" takes the calf colour,
        /// and every other column, including DamType, takes the dam colour. A calf column renamed
        /// without that prefix would change colour.
        /// </summary>
        protected override void FormatGrid(CyvirenGrid grd) {
            GridFormat.Animal.Load(grd, "Calf_");
            GridFormat.Animal.Load(grd, "Dam_");

            var band = grd.DisplayLayout.Bands[0];

            // DamType shows the names from DamType.ValuePairs through a value list instead of its
            // stored values.
            band.Columns["DamType"].CreateValueList(Data.Cattle.Enums.DamType.ValuePairs());
            foreach (UltraGridColumn item in band.Columns) {
                // For example, Calf_Breed takes the Calf appearance, and Dam_Breed takes the Dam
                // one.
                item.Header.Appearance = grd.DisplayLayout.Appearances[item.Key.StartsWith("Calf") ? "Calf" : "Dam"];
            }
        }
        #endregion

        #region Form Events
        /// <summary>
        /// MainList wraps the source loaded in the constructor. Subscribing here must stay paired
        /// with the Unsubscribe in OnDispose.
        /// </summary>
        protected override void OnLoad(System.EventArgs e) {
            base.OnLoad(e);

            // The view wraps mSource, so removals that UpdateView makes on mSource reach the grid
            // when base.UpdateView runs.
            MainList = new BindingListView<DamCalfPair>(mSource);

            AnimalChangeListener.Subscribe(this);
            // The toolbars manager, whose docked toolbars are hidden, supplies the tools for the
            // context menu.
            SetContextMenu(Toolbars);
        }

        /// <summary>
        /// Any key combination with Alt or Shift is ignored. With Ctrl, only C does anything, and
        /// no Ctrl combination reaches the letter shortcuts. F7 opens the editor on tab 3 even
        /// while a filter box has focus. The letter shortcuts are skipped while a filter has focus
        /// so that typing a filter does not start an event.
        /// </summary>
        protected override void OnKeyUp(KeyEventArgs e) {
            // The base handler runs first for every key, including those this form ignores.
            base.OnKeyUp(e);

            if (e.Alt || e.Shift) {
                return;
            }

            if (e.Control) {
                switch (e.KeyCode) {
                    case Keys.C:
                        // Ctrl+C goes through the dam-or-calf chooser, so the user picks which
                        // eartags are copied.
                        ClipboardEartag();
                        break;
                }

                return;
            }

            // F7 does not return, so it goes on to the filter check and the switch, where it has
            // no case.
            if (e.KeyCode == Keys.F7) {
                EditAnimal(3);
            }

            if (mainfilter.ContainsFocus || batchfilter.ContainsFocus) {
                return;
            }

            // The letters match the shortcuts shown in the tool captions, such as "Service...
            // (V)", "Feed... (F)" and "TB Test... (B)".
            switch (e.KeyCode) {
                case Keys.M:
                    AddEvent(EventType.MovementOn);
                    break;
                case Keys.S:
                    AddEvent(EventType.Sale);
                    break;
                case Keys.D:
                    AddEvent(EventType.Death);
                    break;
                case Keys.T:
                    AddEvent(EventType.Treatment);
                    break;
                case Keys.V:
                    AddEvent(EventType.Service);
                    break;
                case Keys.W:
                    AddEvent(EventType.Weight);
                    break;
                case Keys.F:
                    AddEvent(EventType.Nourish);
                    break;
                case Keys.N:
                    AddEvent(EventType.Weaning);
                    break;
                case Keys.B:
                    AddEvent(EventType.TbTest);
                    break;
                case Keys.J:
                    AddEvent(EventType.JohnesTest);
                    break;
                case Keys.R:
                    SelectReport();
                    break;
            }
        }


        /// <summary>
        /// Unsubscribing here stops the listener from calling back into a disposed form.
        /// </summary>
        protected override void OnDispose(bool disposing) {
            AnimalChangeListener.Unsubscribe(this);
            base.OnDispose(disposing);
        }

        private void btnReports_Click(object sender, EventArgs e) {
            // Same action as the ReportsSelect tool and the R key.
            SelectReport();
        }

        #endregion Form Events
        #region Overrides

        /// <summary>
        /// The new colours are written into the existing appearance objects, so the headers change
        /// after a Refresh with no need to format the grid again. The legend is then rebuilt from
        /// the saved settings.
        /// </summary>
        private void btnLegend_MouseUp(object sender, MouseEventArgs e) {
            // The appearances take the colours from the dialog, but the legend below reads them
            // back from Settings.
            using (var frm = new frmDamCalfSettings()) {
                if (frm.ShowDialog() == DialogResult.OK) {
                    var layout = GetMainGrid().DisplayLayout;
                    layout.Appearances["Dam"].BackColor = frm.DamColour;
                    layout.Appearances["Dam"].ForeColor = ValraLin.Drawing.Colour.FontBlackWhite(frm.DamColour);
                    layout.Appearances["Calf"].BackColor = frm.CalfColour;
                    layout.Appearances["Calf"].ForeColor = ValraLin.Drawing.Colour.FontBlackWhite(frm.CalfColour);
                    GetMainGrid().Refresh();

                    btnLegend.Populate("Column Headers", new List<LegendItem> {
                        new LegendItem {
                            Value = 0,
                            Name = "Dam",
                            Colour = Data.Settings.Cattle.DamCalfListing.DamColour
                        },
                        new LegendItem {
                            Value = 1,
                            Name = "Calf",
                            Colour = Data.Settings.Cattle.DamCalfListing.CalfColour
                        }
                    });
                }
            }
        }

        /// <summary>
        /// Gets all eartags from selected rows and puts them in the clipboard.
        /// </summary>
        private void ClipboardEartag() {
            // Eartags are joined with "\n" only, not "\r\n". The Any check avoids calling
            // Clipboard.SetText with empty text, which throws, so an empty choice leaves the
            // clipboard unchanged.
            using (var frm = new frmDamOrCalf(SelectedObjects().ToList(), true)) {
                if (frm.ShowDialog() == DialogResult.OK && frm.SelectedAnimals.Any()) {
                    // Worked example: two chosen animals with eartags A1 and B2 put "A1\nB2" on
                    // the clipboard.
                    Clipboard.SetText(string.Join("\n", frm.SelectedAnimals.Select(item => item.Eartag)));
                }
            }
        }

        /// <summary>
        /// Forces the listing to reset with the latest data.
        /// </summary>
        public override void UpdateView() {
            // The static lock means that no AnimalEdited call, from any instance, can run while
            // the queue is being drained.
            lock(lockObject) {
                // Each deleted animal is taken from the queue once and removed from every list.
                // bSource may be null, so only the lists that exist are processed.
                while (deleteList.TryDequeue(out var animal)) {
                    foreach(var list in new[] { mSource, bSource }.Where(item => item != null)) {
                        // Find returns the first pair whose calf matches, so only that one pair is
                        // removed on the calf side.
                        var find = list.Find(item => item.Calf_AnimalId == animal.AnimalId);
                        if(find != null) {
                            list.Remove(find);
                        }

                        // A dam can be in several pairs, one for each of her calves.
                        list.RemoveWhere(item => item.Dam_AnimalId == animal.AnimalId);
                    }
                }
            }

            // Runs outside the lock, after the lists have been trimmed, so the base refresh sees
            // them without the deleted animals.
            base.UpdateView();
        }

        #endregion Overrides
        #region IAnimalListing

        /// <summary>
        /// The method is empty, so newly added animals only appear when the listing is loaded
        /// again.
        /// </summary>
        public void AnimalAdded(Animal animal) {
            // Not used on the form.
        }

        /// <summary>
        /// Matching pairs get the edited Animal object in place of the old one. One animal can
        /// match both the calf side and the dam side of different pairs. This method does not call
        /// UpdateView itself.
        /// </summary>
        public void AnimalEdited(Animal animal) {
            // Uses the same static lock as UpdateView, so a pair is never replaced while deletions
            // are being removed.
            lock (lockObject) {
                // Only mSource is walked, and each pair's Calf or Dam is replaced in place with no
                // change to the list itself.
                foreach(var item in mSource) {
                    if(item.Calf_AnimalId == animal.AnimalId) {
                        item.Calf = animal;
                    }
                    if(item.Dam_AnimalId == animal.AnimalId) {
                        item.Dam = animal;
                    }
                }
            }
        }

        /// <summary>
        /// This only queues the animal, and the pair leaves the list on the next UpdateView.
        /// </summary>
        public void AnimalDeleted(Animal animal) {
            // Enqueue on a ConcurrentQueue needs no lock, so this call never waits on lockObject.
            deleteList.Enqueue(animal);
        }
        #endregion IAnimalListing

        /// <summary>
        /// The list of events is not read. Every event form ends with the same refresh and
        /// notification.
        /// </summary>
        private void AddedEvents<T>(IList<T> evnts) where T : Event {
            UpdateView();
            OnNotificationChange();
        }

        /// <summary>
        /// The base ToolClick sees every key first, and the switch below then handles this form's
        /// own keys. Most cases use nameof on the handler method, so renaming one of those methods
        /// also changes the key it matches, and the tool keys in InitializeComponent must change
        /// with it. "Temperature" and the Remove keys are plain literals because no method has
        /// those names.
        /// </summary>
        private void Toolbars_ToolClick(object sender, ToolClickEventArgs e) {
            ToolClick(e.Tool.Key);

            switch (e.Tool.Key) {
                // The Movement tool sends MovementOff, but AddEvent sends Movement, MovementOn and
                // MovementOff to the same movement-type chooser, so the chosen direction comes
                // from that dialog.
                case nameof(Movement):
                    AddEvent(EventType.MovementOff);
                    break;

                case nameof(Sale):
                    AddEvent(EventType.Sale);
                    break;

                case nameof(Death):
                    AddEvent(EventType.Death);
                    break;

                case nameof(Treatment):
                    AddEvent(EventType.Treatment);
                    break;

                case nameof(Service):
                    AddEvent(EventType.Service);
                    break;

                // The Weigh key sends EventType.Weight, so the key name and the event name differ
                // here.
                case nameof(Weigh):
                    AddEvent(EventType.Weight);
                    break;

                case nameof(Nourish):
                    AddEvent(EventType.Nourish);
                    break;

                case nameof(Weaning):
                    AddEvent(EventType.Weaning);
                    break;

                case nameof(Castration):
                    AddEvent(EventType.Castration);
                    break;

                case "Temperature":
                    AddEvent(EventType.Thermo);
                    break;

                case nameof(Lactation):
                    AddEvent(EventType.Lactation);
                    break;

                case nameof(BodyCondition):
                    AddEvent(EventType.BodyCondition);
                    break;

                // A literal because the handler for this action is named MiscCost, not
                // AddMiscCost.
                case "AddMiscCost":
                    AddEvent(EventType.MiscCost);
                    break;

                case nameof(TbTest):
                    AddEvent(EventType.TbTest);
                    break;
                case nameof(BvdTest):
                    AddEvent(EventType.BvdTest);
                    break;
                case nameof(JohnesTest):
                    AddEvent(EventType.JohnesTest);
                    break;

                // The key matches the BvdResults method, and the event type sent is BvdResult.
                case nameof(BvdResults):
                    AddEvent(EventType.BvdResult);
                    break;

                // From here down, cases call their action directly instead of going through
                // AddEvent.
                case nameof(Genealogy):
                    Genealogy();
                    break;

                case nameof(AddFlags):
                    AddFlags();
                    break;

                case nameof(ClearFlags):
                    ClearFlags();
                    break;

                case nameof(SetupFlags):
                    SetupFlags();
                    break;

                case nameof(ManagementGroups):
                    ManagementGroups();
                    break;

                case nameof(ManagementPens):
                    ManagementPens();
                    break;

                case nameof(SetManagementTags):
                    SetManagementTags();
                    break;

                case nameof(SetManagementGroup):
                    SetManagementGroup();
                    break;

                case nameof(SetManagementPen):
                    SetManagementPen();
                    break;

                case "RemoveManagementTag":
                    // Each Remove key passes its own constant to the one RemoveManagement method.
                    RemoveManagement(RalveLia.Forms.ManagementGroupConstants.GROUP_TAG);
                    break;

                case "RemoveManagementGroup":
                    RemoveManagement(RalveLia.Forms.ManagementGroupConstants.GROUP_GROUP);
                    break;

                case "RemoveManagementPen":
                    RemoveManagement(RalveLia.Forms.ManagementGroupConstants.GROUP_PEN);
                    break;

                case "ReportsSelect":
                    // The ReportsSelect key runs the same report selection as the R key and the
                    // header button.
                    SelectReport();
                    break;

                case "PrintGrid":
                    // PrintGrid calls Print directly, with no dam-or-calf choice.
                    Print();
                    break;
            }
        }

        #region Components
        protected override void Dispose(bool disposing) {
            // components is null only if InitializeComponent never ran. Otherwise this releases
            // the tool tip manager, toolbars manager and legend button.
            if (disposing && (components != null)) {
                components.Dispose();
            }

            // The base call runs in every case, so base resources are released even when
            // components is null.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Tools that share a key share their settings, so a caption set on one instance also shows
        /// in every menu that holds that key. The keys are the strings matched in
        /// Toolbars_ToolClick.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Reports", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("GridMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool29 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditItem");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool67 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupProp2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("EventMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Testing");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool7 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Management");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool8 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Groups");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool11 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Reports");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditItem");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool72 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool12 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("EventMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Movement");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool54 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Sale");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool57 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Death");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool62 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Treatment");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool68 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Service");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Weigh");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Nourish");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Weaning");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Temperature");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Castration");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool20 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Lactation");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool22 = new Infragistics.Win.UltraWinToolbars.ButtonTool("BodyCondition");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool25 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Death");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool50 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Sale");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool85 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Movement");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupProp3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Reports");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool32 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ReportsSelect");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintGrid");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool16 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Management");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool27 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Genealogy");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupProp1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Flags");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool63 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddMiscCost");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool28 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Genealogy");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool30 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Weigh");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool33 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Service");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool34 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Treatment");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool35 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ManagementGroups");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool36 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ReportsSelect");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool37 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Nourish");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool38 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintGrid");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool39 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Weaning");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool4 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Flags");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool41 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddFlags");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool42 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ClearFlags");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool43 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SetupFlags");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool44 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddFlags");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool45 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ClearFlags");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool46 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SetupFlags");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool47 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SetManagementTags");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool48 = new Infragistics.Win.UltraWinToolbars.ButtonTool("TbTest");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool49 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Castration");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool51 = new Infragistics.Win.UltraWinToolbars.ButtonTool("BvdTest");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool52 = new Infragistics.Win.UltraWinToolbars.ButtonTool("BvdResults");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool53 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Temperature");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupProp4 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Groups");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool55 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ManagementGroups");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool56 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ManagementPens");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool58 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SetManagementTags");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool59 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SetManagementGroup");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool60 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SetManagementPen");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool61 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RemoveManagementTag");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool64 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RemoveManagementGroup");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool65 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RemoveManagementPen");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool66 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ManagementPens");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool69 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SetManagementGroup");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool70 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SetManagementPen");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool71 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Lactation");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool73 = new Infragistics.Win.UltraWinToolbars.ButtonTool("BodyCondition");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool74 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddMiscCost");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool75 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RemoveManagementTag");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool76 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RemoveManagementGroup");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool77 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RemoveManagementPen");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool5 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Testing");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool78 = new Infragistics.Win.UltraWinToolbars.ButtonTool("TbTest");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool79 = new Infragistics.Win.UltraWinToolbars.ButtonTool("BvdTest");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool80 = new Infragistics.Win.UltraWinToolbars.ButtonTool("JohnesTest");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool81 = new Infragistics.Win.UltraWinToolbars.ButtonTool("BvdResults");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("JohnesTest");
            this.ToolTipManager = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.btnReports = new ValraLin.Controls.Buttons.ImageButton();
            this.Toolbars = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._Listing_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._Listing_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._Listing_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._Listing_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.btnLegend = new ValraLin.Controls.Buttons.LegendButton(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.sptForm)).BeginInit();
            this.sptForm.Panel1.SuspendLayout();
            this.sptForm.Panel2.SuspendLayout();
            this.sptForm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Toolbars)).BeginInit();
            this.SuspendLayout();
            // 
            // mainfilter
            // 
            this.mainfilter.Size = new System.Drawing.Size(800, 22);
            // 
            // mainheader
            // 
            this.mainheader.Size = new System.Drawing.Size(800, 35);
            this.mainheader.Value = new Infragistics.Win.FormattedLinkLabel.ParsedFormattedTextValue("(0 of 0)");
            // 
            // sptForm
            // 
            this.sptForm.Size = new System.Drawing.Size(800, 450);
            // 
            // ToolTipManager
            // 
            this.ToolTipManager.ContainingControl = this;
            this.ToolTipManager.InitialDelay = 200;
            // 
            // btnReports
            // 
            this.btnReports.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance3.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnReports.Appearance = appearance3;
            this.btnReports.ImageSize = new System.Drawing.Size(24, 24);
            this.btnReports.Location = new System.Drawing.Point(732, 4);
            this.btnReports.Name = "btnReports";
            this.btnReports.Size = new System.Drawing.Size(28, 28);
            this.btnReports.StyleSetName = "ListingHeader";
            this.btnReports.TabIndex = 114;
            ultraToolTipInfo2.ToolTipText = "Reports";
            this.ToolTipManager.SetUltraToolTip(this.btnReports, ultraToolTipInfo2);
            this.btnReports.Click += new System.EventHandler(this.btnReports_Click);
            // 
            // Toolbars
            // 
            this.Toolbars.DesignerFlags = 1;
            this.Toolbars.DockWithinContainer = this;
            this.Toolbars.DockWithinContainerBaseType = typeof(RalveLia.Cattle.DamCalfItems.frmDamCalfPairGeneric);
            this.Toolbars.HideToolbars = true;
            this.Toolbars.MdiMergeable = false;
            this.Toolbars.ShowFullMenusDelay = 500;
            popupMenuTool2.SharedPropsInternal.Caption = "GridMenu";
            popupProp2.InstanceProps.IsFirstInGroup = true;
            buttonTool67.InstanceProps.IsFirstInGroup = true;
            popupMenuTool2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool29,
            popupProp2,
            popupMenuTool3,
            popupMenuTool7,
            popupMenuTool8,
            popupMenuTool11,
            buttonTool67});
            appearance4.FontData.BoldAsString = "True";
            buttonTool4.SharedPropsInternal.AppearancesSmall.Appearance = appearance4;
            buttonTool4.SharedPropsInternal.Caption = "View/Edit Animal(s)...";
            buttonTool72.SharedPropsInternal.Caption = "Grid Setup...";
            popupMenuTool12.SharedPropsInternal.Caption = "Events";
            buttonTool62.InstanceProps.IsFirstInGroup = true;
            popupMenuTool12.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool2,
            buttonTool54,
            buttonTool57,
            buttonTool62,
            buttonTool68,
            buttonTool1,
            buttonTool5,
            buttonTool9,
            buttonTool15,
            buttonTool17,
            buttonTool20,
            buttonTool22});
            buttonTool25.SharedPropsInternal.Caption = "Death... (D)";
            buttonTool50.SharedPropsInternal.Caption = "Sale... (S)";
            buttonTool85.SharedPropsInternal.Caption = "Movement... (M)";
            popupProp3.SharedPropsInternal.Caption = "Reports";
            popupProp3.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool32,
            buttonTool12});
            popupMenuTool16.SharedPropsInternal.Caption = "Management";
            popupProp1.InstanceProps.IsFirstInGroup = true;
            buttonTool63.InstanceProps.IsFirstInGroup = true;
            popupMenuTool16.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool27,
            popupProp1,
            buttonTool63});
            buttonTool28.SharedPropsInternal.Caption = "Genealogy...";
            buttonTool30.SharedPropsInternal.Caption = "Weigh...(W)";
            buttonTool33.SharedPropsInternal.Caption = "Service... (V)";
            buttonTool34.SharedPropsInternal.Caption = "Treatment... (T)";
            buttonTool35.SharedPropsInternal.Caption = "View Management Groups...";
            buttonTool36.SharedPropsInternal.Caption = "Select Report...";
            buttonTool37.SharedPropsInternal.Caption = "Feed... (F)";
            buttonTool38.SharedPropsInternal.Caption = "Print Grid...";
            buttonTool39.SharedPropsInternal.Caption = "Weaning... (N)";
            popupMenuTool4.SharedPropsInternal.Caption = "Flags";
            buttonTool43.InstanceProps.IsFirstInGroup = true;
            popupMenuTool4.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool41,
            buttonTool42,
            buttonTool43});
            buttonTool44.SharedPropsInternal.Caption = "Set Flags...";
            buttonTool45.SharedPropsInternal.Caption = "Clear Flags...";
            buttonTool46.SharedPropsInternal.Caption = "Setup Flags...";
            buttonTool47.SharedPropsInternal.Caption = "Set Management Tags...";
            buttonTool48.SharedPropsInternal.Caption = "TB Test... (B)";
            buttonTool49.SharedPropsInternal.Caption = "Castration...";
            buttonTool51.SharedPropsInternal.Caption = "BVD Test...";
            buttonTool52.SharedPropsInternal.Caption = "BVD Results...";
            buttonTool53.SharedPropsInternal.Caption = "Temperature...";
            popupProp4.SharedPropsInternal.Caption = "Groups && Pens";
            buttonTool58.InstanceProps.IsFirstInGroup = true;
            buttonTool61.InstanceProps.IsFirstInGroup = true;
            popupProp4.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool55,
            buttonTool56,
            buttonTool58,
            buttonTool59,
            buttonTool60,
            buttonTool61,
            buttonTool64,
            buttonTool65});
            buttonTool66.SharedPropsInternal.Caption = "View Management Pens...";
            buttonTool69.SharedPropsInternal.Caption = "Set Management Group...";
            buttonTool70.SharedPropsInternal.Caption = "Set Management Pen...";
            buttonTool71.SharedPropsInternal.Caption = "Lactation...";
            buttonTool73.SharedPropsInternal.Caption = "Body Condition Score...";
            buttonTool74.SharedPropsInternal.Caption = "Add Miscellaneous Income/Cost...";
            buttonTool75.SharedPropsInternal.Caption = "Remove Management Tag...";
            buttonTool76.SharedPropsInternal.Caption = "Remove Management Group...";
            buttonTool77.SharedPropsInternal.Caption = "Remove Management Pen...";
            popupMenuTool5.SharedPropsInternal.Caption = "Testing";
            buttonTool81.InstanceProps.IsFirstInGroup = true;
            popupMenuTool5.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool78,
            buttonTool79,
            buttonTool80,
            buttonTool81});
            buttonTool3.SharedPropsInternal.Caption = "Johne\'s Test... (J)";
            this.Toolbars.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool2,
            buttonTool4,
            buttonTool72,
            popupMenuTool12,
            buttonTool25,
            buttonTool50,
            buttonTool85,
            popupProp3,
            popupMenuTool16,
            buttonTool28,
            buttonTool30,
            buttonTool33,
            buttonTool34,
            buttonTool35,
            buttonTool36,
            buttonTool37,
            buttonTool38,
            buttonTool39,
            popupMenuTool4,
            buttonTool44,
            buttonTool45,
            buttonTool46,
            buttonTool47,
            buttonTool48,
            buttonTool49,
            buttonTool51,
            buttonTool52,
            buttonTool53,
            popupProp4,
            buttonTool66,
            buttonTool69,
            buttonTool70,
            buttonTool71,
            buttonTool73,
            buttonTool74,
            buttonTool75,
            buttonTool76,
            buttonTool77,
            popupMenuTool5,
            buttonTool3});
            this.Toolbars.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.Toolbars_ToolClick);
            // 
            // _Listing_Toolbars_Dock_Area_Top
            // 
            this._Listing_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Listing_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.White;
            this._Listing_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._Listing_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Listing_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._Listing_Toolbars_Dock_Area_Top.Name = "_Listing_Toolbars_Dock_Area_Top";
            this._Listing_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(800, 0);
            this._Listing_Toolbars_Dock_Area_Top.ToolbarsManager = this.Toolbars;
            // 
            // _Listing_Toolbars_Dock_Area_Bottom
            // 
            this._Listing_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Listing_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.White;
            this._Listing_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._Listing_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Listing_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 450);
            this._Listing_Toolbars_Dock_Area_Bottom.Name = "_Listing_Toolbars_Dock_Area_Bottom";
            this._Listing_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(800, 0);
            this._Listing_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.Toolbars;
            // 
            // _Listing_Toolbars_Dock_Area_Left
            // 
            this._Listing_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Listing_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.White;
            this._Listing_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._Listing_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Listing_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._Listing_Toolbars_Dock_Area_Left.Name = "_Listing_Toolbars_Dock_Area_Left";
            this._Listing_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 450);
            this._Listing_Toolbars_Dock_Area_Left.ToolbarsManager = this.Toolbars;
            // 
            // _Listing_Toolbars_Dock_Area_Right
            // 
            this._Listing_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Listing_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.White;
            this._Listing_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._Listing_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Listing_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(800, 0);
            this._Listing_Toolbars_Dock_Area_Right.Name = "_Listing_Toolbars_Dock_Area_Right";
            this._Listing_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 450);
            this._Listing_Toolbars_Dock_Area_Right.ToolbarsManager = this.Toolbars;
            // 
            // btnLegend
            // 
            this.btnLegend.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnLegend.Location = new System.Drawing.Point(764, 4);
            this.btnLegend.Name = "btnLegend";
            this.btnLegend.Size = new System.Drawing.Size(28, 28);
            this.btnLegend.StyleSetName = "ListingHeader";
            this.btnLegend.TabIndex = 115;
            this.btnLegend.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnLegend_MouseUp);
            // 
            // frmDamCalf
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.btnLegend);
            this.Controls.Add(this.btnReports);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Top);
            this.Name = "frmDamCalf";
            this.Text = "frmDamCalfPair";
            this.Controls.SetChildIndex(this._Listing_Toolbars_Dock_Area_Top, 0);
            this.Controls.SetChildIndex(this._Listing_Toolbars_Dock_Area_Bottom, 0);
            this.Controls.SetChildIndex(this._Listing_Toolbars_Dock_Area_Right, 0);
            this.Controls.SetChildIndex(this._Listing_Toolbars_Dock_Area_Left, 0);
            this.Controls.SetChildIndex(this.sptForm, 0);
            this.Controls.SetChildIndex(this.btnReports, 0);
            this.Controls.SetChildIndex(this.btnLegend, 0);
            this.sptForm.Panel1.ResumeLayout(false);
            this.sptForm.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sptForm)).EndInit();
            this.sptForm.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Toolbars)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion Components

    }
}
