/*
 * Shows a grid listing of cattle and lets the user act on the rows. The constructor reads the load
 * type and parameters from FormLoadArgs, then sets the heading text and the source list (mSource)
 * for that kind of listing. OnLoad wraps mSource in a bindable view, subscribes to animal change
 * notifications, builds the context menu and creates the overlay window; OnDispose undoes the
 * subscription and the overlay. Edit, delete and key handlers open dialogs for the selected rows
 * and then refresh the view. UpdateView takes queued deletions out of both the main and the batch
 * lists under a lock, and the batch overrides load extra per-animal data when a batch opens and
 * drop it when the batch closes.
 */
using RalveLia.Data.Cattle;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Data.EntityList;
using ValraLin.Forms;
using ValraLin.Grid.Layout;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Common;
using RalveLia.Common.Images;
using RalveLia.Data.Cattle.Listeners;
using RalveLia.Data.Contacts;
using RalveLia.Data.Db.Farm;
using Keys = System.Windows.Forms.Keys;
using RalveLia.Data;
using RalveLia.Data.Cattle.SearchAttributes;
using ValraLin;
using ValraLin.Data.Linq;
using RalveLia.Data.Cattle.Enums;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinToolTip;
using Images = RalveLia.Common.Images;
using Size24x24 = RalveLia.Common.Images.Size24x24;

namespace RalveLia.Cattle.AnimalItems
{
    public partial class frmAnimal : frmAnimalGeneric, IAnimalListing
    {
        /// <summary>
        /// Animals waiting to be removed from the loaded lists. It is a concurrent queue so that
        /// entries can be added from any thread, and UpdateView empties it under lockObject. Being
        /// readonly, it can only be assigned in the constructor.
        /// </summary>
        readonly ConcurrentQueue<Animal> deleteList;
        /// <summary>
        /// Floating overlay bound to the main grid and filter. It is created in OnLoad, so it is
        /// null before then, and EditAnimal refreshes it after a successful edit.
        /// </summary>
        frmOverlay overlay;
        /// <summary>
        /// Extra per-animal records for the open batch. OnLoadBatch fills it from the batch id, and
        /// CloseBatch sets it back to null.
        /// </summary>
        List<AnimalBatch> batchAdditionalData;

        private System.ComponentModel.IContainer components;
        private UltraToolbarsManager Toolbars;
        private UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Top;
        private UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Bottom;
        private UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Left;
        private UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Right;
        private ValraLin.Controls.BarcodeReader btnBarcode;
        private ValraLin.Controls.Buttons.ImageButton btnOverlay;
        private ValraLin.Controls.Buttons.ImageButton btnOpenBatch;
        private UltraToolTipManager ToolTipManager;
        private ValraLin.Controls.Buttons.ImageButton btnReports;
        private ValraLin.Controls.Buttons.ImageButton btnGridLayouts;
        private ValraLin.Controls.Buttons.ImageButton btnConsole;
        private ValraLin.Controls.Buttons.ImageButton btnAddPurchase;

        /// <summary>
        /// The listing type to open, 
        /// </summary>
        public frmAnimal(FormLoadArgs args)
        {
            // Must run before anything else, because the buttons configured below are created
            // here; calling LoadImages on them earlier would hit null fields.
            InitializeComponent();

            // Stored before the switch, which reads both LoadType and Parameters from it.
            this.loadArgs = args;

            deleteList = new ConcurrentQueue<Animal>();

            // Each button gets a normal image and a hot image, so its look can change on
            // highlight.
            btnOpenBatch.LoadImages(Images.Size24x24.Normal.FindFolder, Images.Size24x24.Hot.FindFolder);
            btnConsole.LoadImages(Images.Size24x24.Normal.Console, Images.Size24x24.Hot.Console);
            btnReports.LoadImages(Images.Size24x24.Normal.Report, Images.Size24x24.Hot.Report);
            btnOverlay.LoadImages(Images.Size24x24.Normal.Overlay, Images.Size24x24.Hot.Overlay);
            btnGridLayouts.LoadImages(Images.Size24x24.Normal.GridSetup, Images.Size24x24.Hot.GridSetup);
            this.btnAddPurchase.LoadImages(ValraLin.Images.Size24x24.Normal.Add, ValraLin.Images.Size24x24.Hot.Add);

            batchtype = RalveLia.Data.Common.Enums.BatchType.CattleAnimal;

            // The two spare batch buttons are given dam and calf images. Their click overrides
            // further down send them to BatchAddDams and BatchAddCalvesAtFoot.
            PrepareBatchSpare1(Size24x24.Normal.Cow, Size24x24.Hot.Cow, "Add Dams");
            PrepareBatchSpare2(Size24x24.Normal.Calf, Size24x24.Hot.Calf, "Add Calves at Foot");

            // Every case sets heading and mSource. Parameters is cast to List<object> and read by
            // position, so a missing entry or an entry of the wrong type throws here, while the
            // form is being built. For example, Aged with Parameters [6, 12] gives the heading
            // "Cattle Aged Between 6 months and 12 months ".
            switch (loadArgs.LoadType)
            {
                case (byte)FilterHistoric.None:
                    heading = "All Cattle ";
                    mSource = AnimalFactory.LoadAll();
                    break;

                case (byte)FilterHistoric.Historic:
                    heading = "Cattle Off Farm ";
                    mSource = AnimalFactory.LoadOnFarm(false);
                    break;

                case (byte)FilterHistoric.Current:
                    // Convert.ToByte limits the status to 0-255; a larger value throws
                    // OverflowException. The same number is used for both the heading text and the
                    // query.
                    int cs = Convert.ToByte(((List<object>)loadArgs.Parameters)[0]);
                    heading = RalveLia.Data.Cattle.Enums.CattleStatus.ToString(cs) + " On Farm ";
                    mSource = AnimalFactory.LoadCattleStatusOnFarm(true, cs);
                    break;

                case (byte)FilterHistoric.Calved:
                    // Convert.ToBoolean and Convert.ToDateTime accept any convertible value, such
                    // as a string or a number. The direct casts in later cases need exactly the
                    // boxed type.
                    bool calved = Convert.ToBoolean(((List<object>)loadArgs.Parameters)[0]);
                    DateTime dtcalved = Convert.ToDateTime(((List<object>)loadArgs.Parameters)[1]);
                    // The flag chooses "On" or "Off" in the heading and is also passed to the
                    // query as the on-farm filter.
                    heading = "Cows " + (calved ? "On" : "Off") + " Farm Calved Since " + dtcalved.ToShortDateString() + " ";
                    mSource = AnimalFactory.LoadCowsCalvedOnFarm(calved, dtcalved);
                    break;

                case (byte)FilterHistoric.Uncalved:
                    bool uncalved = Convert.ToBoolean(((List<object>)loadArgs.Parameters)[0]);
                    DateTime dtuncalved = Convert.ToDateTime(((List<object>)loadArgs.Parameters)[1]);
                    heading = "Cows " + (uncalved ? "On" : "Off") + " Farm Not Calved Since " + dtuncalved.ToShortDateString() + " ";
                    mSource = AnimalFactory.LoadCowsNotCalvedOnFarm(uncalved, dtuncalved);
                    break;

                case (byte)FilterHistoric.BornBetween:
                    DateTime bornBetweenFrom = Convert.ToDateTime(((List<object>)loadArgs.Parameters)[0]);
                    DateTime bornBetweenTo = Convert.ToDateTime(((List<object>)loadArgs.Parameters)[1]);
                    heading = "Calves Born On Farm Between " + bornBetweenFrom.ToShortDateString() + " and " + bornBetweenTo.ToShortDateString() + " ";
                    mSource = AnimalFactory.LoadCalvesBornOnFarmBetween(bornBetweenFrom, bornBetweenTo);
                    break;

                case (byte)FilterHistoric.DiedBetween:
                    DateTime diedBetweenFrom = Convert.ToDateTime(((List<object>)loadArgs.Parameters)[0]);
                    DateTime diedBetweenTo = Convert.ToDateTime(((List<object>)loadArgs.Parameters)[1]);
                    heading = "Calves Died Before Tagging Born Between " + diedBetweenFrom.ToShortDateString() + " and " + diedBetweenTo.ToShortDateString() + " ";
                    mSource = AnimalFactory.LoadCalvesDiedBeforeTaggingBornBetween(diedBetweenFrom, diedBetweenTo);
                    break;

                case (byte)FilterHistoric.At:
                    // This is an unboxing cast, so entry 0 must be a boxed DateTime; a string date
                    // throws InvalidCastException here, unlike the Convert calls above.
                    DateTime dtfilter = (DateTime)((List<object>)loadArgs.Parameters)[0];
                    mSource = AnimalFactory.LoadOnFarmAt(dtfilter);
                    heading = "Cattle On Farm At " + dtfilter.ToShortDateString() + " ";
                    break;

                case (byte)FilterHistoric.Aged:
                    // Both entries must be boxed ints; a boxed long or short throws
                    // InvalidCastException when unboxed to int.
                    int agedFrom = (int)((List<object>)loadArgs.Parameters)[0];
                    int agedTo = (int)((List<object>)loadArgs.Parameters)[1];
                    mSource = AnimalFactory.LoadAgedBetween(agedFrom, agedTo);
                    heading = "Cattle Aged Between " + agedFrom.ToString() + " months and " + agedTo.ToString() + " months ";
                    break;

                case (byte)FilterHistoric.AssuranceEligible:
                    mSource = AnimalFactory.LoadAssuranceEligible();
                    heading = "Unassured On Farm For 90+ Days ";
                    break;

                case (byte)FilterHistoric.AssuranceNotEligible:
                    mSource = AnimalFactory.LoadAssuranceNotEligible();
                    heading = "Unassured On Farm For Under 90 Days ";
                    break;

                case (byte)FilterHistoric.MeatWithdrawal:
                    mSource = AnimalFactory.LoadUnderMeatWithdrawal();
                    heading = "Under Meat Withdrawal ";
                    break;

                case (byte)FilterHistoric.DairyWithdrawal:
                    mSource = AnimalFactory.LoadUnderDairyWithdrawal();
                    heading = "Under Dairy Withdrawal ";
                    break;

                case (byte)FilterHistoric.AssuranceOnFarm:
                    mSource = AnimalFactory.LoadAssuranceOnFarm(true);
                    heading = "Assured On Farm ";
                    break;

                case (byte)FilterHistoric.NoAssuranceOnFarm:
                    mSource = AnimalFactory.LoadNoAssuranceOnFarm(true);
                    heading = "Unassured On Farm ";
                    break;

                case (byte)FilterHistoric.MaleOnFarm:
                    mSource = AnimalFactory.LoadMaleOnFarm(true);
                    heading = "Males On Farm ";
                    break;

                case (byte)FilterHistoric.FemaleOnFarm:
                    mSource = AnimalFactory.LoadFemaleOnFarm(true);
                    heading = "Females On Farm ";
                    break;

                case (byte)FilterHistoric.CowsAverageCalvingIntervalOver:
                    int CowCalvesAveIntervalOver = (int)((List<object>)loadArgs.Parameters)[0];
                    mSource = AnimalFactory.LoadCowsOnFarmCalvingIntervalOver(CowCalvesAveIntervalOver);
                    heading = "Cows On Farm with Average Calving Interval Over " + CowCalvesAveIntervalOver.ToString() + " ";
                    break;

                case (byte)FilterHistoric.CowsLastCalvingIntervalOver:
                    int CowLastCalvesIntervalOver = (int)((List<object>)loadArgs.Parameters)[0];
                    mSource = AnimalFactory.LoadCowsOnFarmLastCalvingIntervalOver(CowLastCalvesIntervalOver);
                    heading = "Cows On Farm with Last Calving Interval Over " + CowLastCalvesIntervalOver.ToString() + " ";
                    break;

                case (byte)FilterHistoric.Breed:
                    string breed = (string)((List<object>)loadArgs.Parameters)[0];
                    mSource = AnimalFactory.LoadBreedOnFarm(breed);
                    heading = "Cattle On Farm (" + breed + ") ";
                    break;

                case (byte)FilterHistoric.Batch:
                    int batchid = (int)((List<object>)loadArgs.Parameters)[0];
                    mSource = AnimalFactory.LoadBatch(batchid);
                    // The batch name for the heading comes from a second, separate load of the
                    // batch record over Connection.DbConnection.
                    heading = "Batch " + BatchFactory.Load(batchid, Connection.DbConnection).BatchName + " ";
                    break;

                case (byte)FilterHistoric.ManagementGroup:
                    int mgroupId = (int)((List<object>)loadArgs.Parameters)[0];
                    mSource = AnimalFactory.LoadManagementGroup(mgroupId);
                    // The heading shows the group's name, found by id in the global management
                    // group list rather than read from the database.
                    heading = "Management Group " + Globals.CattleManagementGroups.FindName(mgroupId) + " ";
                    break;

                case (byte)FilterHistoric.ManagementPen:
                    int mpenId = (int)((List<object>)loadArgs.Parameters)[0];
                    mSource = AnimalFactory.LoadManagementPen(mpenId);
                    heading = "Management Pen " + Globals.CattleManagementPens.FindName(mpenId) + " ";
                    break;

                case (byte)FilterHistoric.LastBvdPositive:
                    heading = "Cattle On Farm Last Tested BVD Positive ";
                    mSource = AnimalFactory.LoadOnFarmLastBvdTestResult(1);
                    break;

                case (byte)FilterHistoric.EverBvdPositive:
                    heading = "Cattle On Farm Ever Tested BVD Positive ";
                    mSource = AnimalFactory.LoadOnFarmHasBvdTestPositive();
                    break;

                case (byte)FilterHistoric.ExplicitList:
                    // Entry 0 is a ready-made animal list, wrapped without any database load, and
                    // entry 1 is used as the heading exactly as given, with no trailing space
                    // added.
                    heading = (string)((List<object>)loadArgs.Parameters)[1];
                    mSource = new BatchableList<Animal>((List<Animal>)((List<object>)loadArgs.Parameters)[0]);
                    break;

                case (byte)FilterHistoric.CalfDueBetween:
                    DateTime calfDueFrom = Convert.ToDateTime(((List<object>)loadArgs.Parameters)[0]);
                    DateTime calfDueTo = Convert.ToDateTime(((List<object>)loadArgs.Parameters)[1]);
                    heading = "Cows Due to Calf Between " + calfDueFrom.ToShortDateString() + " and " + calfDueTo.ToShortDateString() + " ";
                    mSource = AnimalFactory.LoadCalfDueBetween(calfDueFrom, calfDueTo);
                    break;

                case (byte)FilterHistoric.Tb:
                    heading = "Cattle On Farm With A Pre-Movement TB Test ";
                    mSource = AnimalFactory.LoadTbTestPreMovementValidOnFarm();
                    break;

                case (byte)FilterHistoric.AncestralPedigree:
                    // Loads the animal by id first. Its sire and genetic dam are the starting
                    // points for a pedigree of gens generations, and its DialogTitle names it in
                    // the heading.
                    Animal cow = AnimalFactory.Load((int)((List<object>)loadArgs.Parameters)[0]);
                    int gens = (int)((List<object>)loadArgs.Parameters)[1];
                    heading = string.Format("Ancestors of {0} - {1} Generations ", cow.DialogTitle, gens);
                    mSource = AnimalFactory.LoadPedigree(cow.Sire, cow.GeneticDam, gens);
                    break;

                case (byte)FilterHistoric.Children:
                    Animal parent = AnimalFactory.Load((int)((List<object>)loadArgs.Parameters)[0]);
                    heading = "Calves of " + parent.DialogTitle + " ";
                    // For a male, the query finds the animals he sired; otherwise it finds the
                    // calves, including set-on calves. Both queries look the animal up by eartag.
                    mSource = parent.IsMale()
                        ? AnimalFactory.LoadSired(parent.Eartag)
                        : AnimalFactory.LoadCalvesIncludingSetOn(parent.Eartag);
                    break;

                case (byte)FilterHistoric.OnFarmAt:
                    DateTime dt = (DateTime)((List<object>)loadArgs.Parameters)[0];
                    int hIx = (int)((List<object>)loadArgs.Parameters)[1];
                    int status = (int)((List<object>)loadArgs.Parameters)[2];
                    // A holding index of -1 puts "Farm" in the heading; any other value shows that
                    // holding's location name. The dd/MM/yyyy pattern fixes day-month-year order,
                    // whereas the other cases use the culture's short date.
                    heading = $"{RalveLia.Data.Cattle.Enums.CattleStatus.ToString(status)} on {(hIx == -1 ? "Farm" : RalveLia.Data.Globals.Holdings.FindLocationName(hIx))} at {dt:dd/MM/yyyy} ";
                    mSource = AnimalFactory.LoadOnFarmAtCattleStatus(dt, hIx, status);
                    break;

                case (byte)FilterHistoric.OnFarmAtAge:
                    DateTime onFarmAtAgeDt = (DateTime)((List<object>)loadArgs.Parameters)[0];
                    int onFarmAtHIx = (int)((List<object>)loadArgs.Parameters)[1];
                    int onFarmAtAge1 = (int)((List<object>)loadArgs.Parameters)[2];
                    int onFarmAtAge2 = (int)((List<object>)loadArgs.Parameters)[3];

                    // An upper age of int.MaxValue means no upper limit. Ages 24 and int.MaxValue
                    // show as "aged 24+ months"; ages 6 and 12 show as "aged 6-12 months".
                    heading = $"Cattle on {(onFarmAtHIx == -1 ? "Farm" : RalveLia.Data.Globals.Holdings.FindLocationName(onFarmAtHIx))} aged {(onFarmAtAge2 == int.MaxValue ? $"{onFarmAtAge1}+" : $"{onFarmAtAge1}-{onFarmAtAge2}")} months at {onFarmAtAgeDt:dd/MM/yyyy} ";
                    mSource = AnimalFactory.LoadOnFarmAtAgeRange(onFarmAtAgeDt, onFarmAtHIx, onFarmAtAge1, onFarmAtAge2);
                    break;
                case (byte)FilterHistoric.OnFarmAtAgeSex:
                    DateTime onFarmAtAgeSexDt = (DateTime)((List<object>)loadArgs.Parameters)[0];
                    int onFarmAtAgeSexHIx = (int)((List<object>)loadArgs.Parameters)[1];
                    int onFarmAtAgeSexAge1 = (int)((List<object>)loadArgs.Parameters)[2];
                    int onFarmAtAgeSexAge2 = (int)((List<object>)loadArgs.Parameters)[3];
                    bool onFarmAtAgeSexMale = (bool)((List<object>)loadArgs.Parameters)[4];

                    // Same as the previous case, with a fifth entry, a bool, that chooses "Male"
                    // or "Female" in the heading and filters by sex.
                    heading = $"{(onFarmAtAgeSexMale ? "Male" : "Female")} Cattle on {(onFarmAtAgeSexHIx == -1 ? "Farm" : RalveLia.Data.Globals.Holdings.FindLocationName(onFarmAtAgeSexHIx))} aged {(onFarmAtAgeSexAge2 == int.MaxValue ? $"{onFarmAtAgeSexAge1}+" : $"{onFarmAtAgeSexAge1}-{onFarmAtAgeSexAge2}")} months at {onFarmAtAgeSexDt:dd/MM/yyyy} ";
                    mSource = AnimalFactory.LoadOnFarmAtAgeRangeSex(onFarmAtAgeSexDt, onFarmAtAgeSexHIx, onFarmAtAgeSexAge1, onFarmAtAgeSexAge2, onFarmAtAgeSexMale);
                    break;

                case (byte)FilterHistoric.Find:
                    string criteria = (string)((List<object>)loadArgs.Parameters)[0];
                    heading = "Find '" + criteria + "' ";
                    mSource = AnimalFactory.LoadFind(criteria);

                    break;

                case (byte)FilterHistoric.Command:
                    heading = "Animal Search Results ";
                    // Entry 0 must be a DbCommand that is already built; the factory runs it to
                    // produce the list.
                    mSource = AnimalFactory.LoadCommand((DbCommand)((List<object>)loadArgs.Parameters)[0]);

                    break;

                case (byte)FilterHistoric.Batches:
                    List<int> batchIds = (List<int>)((List<object>)loadArgs.Parameters)[0];
                    // The heading shows only how many batches were chosen, for example "Selected 3
                    // Batches ".
                    heading = $"Selected {batchIds.Count} Batches ";
                    mSource = AnimalFactory.LoadBatches(batchIds);

                    break;

                case (int)FilterHistoric.ExplicitIdList:
                    List<int> ids = (List<int>)((List<object>)loadArgs.Parameters)[0];
                    // When entry 1 is null the heading falls back to "Selected Animals ";
                    // otherwise it is that string plus a space.
                    heading = ((List<object>)loadArgs.Parameters)[1] == null ? "Selected Animals " : (string)((List<object>)loadArgs.Parameters)[1] + " ";
                    mSource = AnimalFactory.LoadList(ids);

                    break;

                case (byte)FilterHistoric.ManagementGroups:
                    var mgIds = (List<int>)((List<object>)loadArgs.Parameters)[0];
                    heading = $"Selected {mgIds.Count} Management Groups ";
                    mSource = AnimalFactory.LoadManagementGroupList(mgIds);
                    break;

                case (byte)FilterHistoric.ManagementPens:
                    var mpIds = (List<int>)((List<object>)loadArgs.Parameters)[0];
                    heading = $"Selected {mpIds.Count} Management Pens ";
                    mSource = AnimalFactory.LoadManagementPenList(mpIds);
                    break;

                // Any load type without a matching case, including unknown values, shows cattle
                // currently on farm.
                default:
                    heading = "Cattle On Farm ";
                    mSource = AnimalFactory.LoadOnFarm(true);
                    break;
            }
        }

        protected override void EditItem()
        {
            // A plain edit opens the single-animal editor on its first tab.
            this.EditAnimal(0);
        }

        protected override void DeleteItem()
        {
            // One selected row opens the single-delete dialog and several open the multi-delete
            // dialog. With no selection neither opens, but UpdateView still runs.
            if (this.SelectedRowCount() == 1)
            {
                using var editobj = new frmDeleteAnimal(this.SelectedObject());
                editobj.ShowDialog();
            }
            else if (this.SelectedRowCount() > 1)
            {
                using var delobj = new frmDeleteAnimals(this.SelectedObjects().ToList());
                delobj.ShowDialog();
            }
            // Runs on every path, so any queued deletions are applied even when no dialog was
            // shown.
            this.UpdateView();
        }

        /// <summary>
        /// tabIndex only reaches the single-animal editor; with several rows selected, the multi
        /// editor opens without it.
        /// </summary>
        void EditAnimal(int tabIndex)
        {
            if (this.SelectedRowCount() == 1)
            {
                using frmEditAnimal editobj = new frmEditAnimal(this.SelectedObject(), tabIndex, true);
                // Abort is the editor's signal to go somewhere else: the listing navigates to the
                // editor's LoadOnExit. Any other result just refreshes the overlay.
                if (editobj.ShowDialog() == DialogResult.Abort)
                {
                    this.Navigate(editobj.LoadOnExit);
                }
                else overlay.OverlayRefresh();
            }
            else if (this.SelectedRowCount() > 1)
            {
                using var editobj = new frmEditAnimalMulti(this.SelectedObjects().ToList());
                // The overlay is refreshed only when the multi edit is confirmed with OK.
                if (editobj.ShowDialog() == DialogResult.OK) 
                    overlay.OverlayRefresh();
            }

            // Both calls run whatever the selection was and whatever the dialog returned, so the
            // grid and the notifications stay current after any edit attempt.
            this.UpdateView();
            this.OnNotificationChange();
        }

        protected override GridLayoutTable DefaultLayout()
        {
            return ListingDefaultLayout();
        }

        protected override void FormatGrid(ValraLin.Grid.CyvirenGrid grd)
        {
            GridFormat.Animal.Load(grd, "");
        }

        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);

            // mSource must already have been set by the constructor; the grid binds to this view
            // over it.
            this.MainList = new BindingListView<Animal>(mSource);
            // Puts this form on the animal change listener. OnDispose removes it again, so the two
            // calls have to stay paired.
            AnimalChangeListener.Subscribe(this);

            this.SetContextMenu(this.Toolbars);

            // The overlay is created whether or not it is shown, so later OverlayRefresh calls
            // have an object to work on. Owner keeps it above the form and ties its lifetime to
            // the form.
            this.overlay = new frmOverlay(GetMainGrid(), this.mainfilter) { Owner = this };
            if (Settings.Cattle.Overlay.Visible) overlay.Show();

            // The help video opens as a modal dialog only in trial mode and only when its setting
            // is on, holding up the rest of the load until it is closed.
            if (Globals.IsTrial && Settings.Cattle.ShowTrialVideo)
            {
                using frmHelpVideo videoForm = new frmHelpVideo();
                videoForm.ShowDialog();
            }
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);

            // Alt or Shift combinations are ignored completely.
            if (e.Alt || e.Shift)
            {
                return;
            }
            // With Control held, only Ctrl+C does anything (it copies the eartag). Returning here
            // stops Ctrl+letter from also firing the letter shortcuts below, such as C for
            // calving.
            if (e.Control)
            {
                if (e.KeyCode == Keys.C)
                    ClipboardEartag();

                return;
            }
            // F7 is checked before the focus test, so it opens the editor on tab 3 even while
            // typing in the barcode or filter boxes.
            if (e.KeyCode == Keys.F7)
                EditAnimal(3);

            // Letter shortcuts are skipped while a text input has focus, so typing an eartag or
            // filter text does not add events.
            if (btnBarcode.ContainsFocus || mainfilter.ContainsFocus || batchfilter.ContainsFocus)
                return;

            // Single letters open an event dialog for the selection: for example P for purchase, M
            // for movement, S for sale and D for death. C starts calving and R opens report
            // selection.
            switch (e.KeyCode)
            {
                case System.Windows.Forms.Keys.C:
                    Calving();
                    break;

                case System.Windows.Forms.Keys.P:
                    AddEvent(EventType.Purchase);
                    break;

                case System.Windows.Forms.Keys.M:
                    AddEvent(EventType.Movement);
                    break;

                case System.Windows.Forms.Keys.S:
                    AddEvent(EventType.Sale);
                    break;

                case System.Windows.Forms.Keys.D:
                    AddEvent(EventType.Death);
                    break;

                case System.Windows.Forms.Keys.T:
                    AddEvent(EventType.TbTest);
                    break;

                case System.Windows.Forms.Keys.V:
                    AddEvent(EventType.Treatment);
                    break;

                case System.Windows.Forms.Keys.W:
                    AddEvent(EventType.Weight);
                    break;

                case System.Windows.Forms.Keys.F:
                    AddEvent(EventType.Nourish);
                    break;

                case System.Windows.Forms.Keys.N:
                    AddEvent(EventType.Weaning);
                    break;

                case System.Windows.Forms.Keys.B:
                    AddEvent(EventType.BvdTest);
                    break;

                case System.Windows.Forms.Keys.J:
                    AddEvent(EventType.JohnesTest);
                    break;

                case System.Windows.Forms.Keys.R:
                    SelectReport();
                    break;
            }
        }

        protected override void OnDispose(bool disposing)
        {
            // Unsubscribing first stops change notifications from reaching a form that is being
            // torn down. The null-conditional handles disposal before OnLoad has created the
            // overlay.
            AnimalChangeListener.Unsubscribe(this);
            overlay?.Dispose();

            base.OnDispose(disposing);
        }

        protected override void ContextMenuPrep()
        {
            base.ContextMenuPrep();

            // The selection count is read once and used for every tool below.
            var cnt = SelectedRowCount();

            Toolbars.Tools["EditHistory"].SharedProps.Enabled = cnt == 1;
            // Needs exactly one selected row that is female. Because && short-circuits,
            // SelectedObject is only called when the count is 1.
            Toolbars.Tools["Calving"].SharedProps.Enabled = cnt == 1 && this.SelectedObject().IsFemale();

            Toolbars.Tools["AddEidChipNumber"].SharedProps.Enabled = cnt == 1;

            // These tools are shown or hidden rather than enabled or disabled. The two batch-add
            // tools appear only while the batch grid is the active one.
            Toolbars.Tools["BatchAnimalList"].SharedProps.Visible = cnt == 1;
            Toolbars.Tools["BatchAddCalvesAtFoot"].SharedProps.Visible = IsActiveGridBatch;
            Toolbars.Tools["BatchAddDams"].SharedProps.Visible = IsActiveGridBatch;
        }

        protected override void OpenBatch()
        {
            OpenGroups(1);
        }

        protected override void CloseBatch()
        {
            // The base close runs first, then the per-animal batch data is dropped so it cannot
            // outlive its batch.
            base.CloseBatch();
            batchAdditionalData = null;
        }

        protected override void OnLoadBatch()
        {
            // Runs after the base load, and reads this.batch.BatchId, so the batch must already be
            // set, as OpenBatch(Batch) does before calling it.
            base.OnLoadBatch();
            batchAdditionalData = AnimalBatchFactory.LoadBatch(this.batch.BatchId);
        }

        protected override void btnBatchSpare1_Click(object sender, EventArgs e)
        {
            BatchAddDams();
        }

        protected override void btnBatchSpare2_Click(object sender, EventArgs e)
        {
            BatchAddCalvesAtFoot();
        }

        public override void UpdateView()
        {
            // The queue is first moved into a local list, so anything queued during the removal
            // loop waits for the next call. Animals are matched by AnimalId, not by reference, so
            // a different instance with the same id is still removed.
            lock (lockObject)
            {
                var deleted = new List<Animal>();
                while (deleteList.TryDequeue(out Animal queued)) deleted.Add(queued);

                // bSource can be null, for example when no batch is open, so null lists are
                // filtered out rather than searched.
                foreach (var bl in new[] { mSource, bSource }.Where(item => item != null))
                {
                    // The queue is drained once before the loop, so each deleted animal is
                    // removed from every non-null list.
                    foreach (var deletable in deleted)
                    {
                        var animal = bl.Find(item => item.AnimalId == deletable.AnimalId);
                        if (animal != null) bl.Remove(animal);
                    }
                }
            }

            // The base refresh runs after the lock is released, once both lists already reflect
            // the deletions.
            base.UpdateView();
        }

        private void OpenBatch(Batch selectedBatch)
        {
            this.StatusMessage("Opening Batch...");

            // The order matters: batch and heading are set first, PrepareBatch and OnLoadBatch
            // then read this.batch, and UpdateView refreshes with the new batch data.
            this.batch = selectedBatch;

            this.batchheading = this.batch.BatchName + " ";

            this.PrepareBatch();
            this.OnLoadBatch();
            this.UpdateView();

            // Uncollapsing the second panel makes the batch grid visible next to the main listing.
            this.sptForm.Panel2Collapsed = false;

            this.StatusMessage("Opened Batch '" + this.batch.BatchName + "'");
        }

        #region Batch Save Functions

        /// <summary>
        /// Returns true when the caller may go on and false when the user cancelled. When batching
        /// is off or nothing is unsaved, it returns true without asking.
        /// </summary>
        private bool CheckBatchSave()
        {
            if (!AllowBatching) return true;

            if (!BatchRequiresSave) return true;

            DialogResult result = PhsMessageDialog.Show("Save Batch", "Do you wish to save the current batch?", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (result == DialogResult.Cancel) return false;
            else if (result == DialogResult.Yes)
            {
                // After Yes, the method returns false only if the save itself is cancelled. No
                // returns true without saving, and Cancel at the prompt returns false.
                return this.SaveBatch(false) != DialogResult.Cancel;
            }
            return true;
        }

        #endregion Batch Save Functions
    }
}
