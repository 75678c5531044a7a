/*
 * Shows EBV records in a grid. It loads either all EBVs or only on-farm EBVs, depending on the
 * load arguments stored by the constructor. The form subscribes itself to AnimalChangeListener in
 * OnLoad and unsubscribes in OnDispose. While subscribed, its AnimalEdited and AnimalDeleted
 * callbacks only queue the animal, and the next UpdateView applies those queued changes to the
 * loaded lists before the base refresh runs. Toolbar clicks go to the inherited ToolClick, with
 * EditAnimal also handled locally.
 */
using Infragistics.Win;
using RalveLia.Data.Cattle.Listeners;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Data.EntityList;
using ValraLin.Grid;
using ValraLin.Grid.Layout;
using ValraLin.Threads;
using ValraLin.Toolbar;
using RalveLia.Cattle.AnimalItems;
using RalveLia.Cattle.DeathItems;
using RalveLia.Cattle.ReportsFolder;
using RalveLia.Cattle.ReportsFolder.Request;
using RalveLia.Cattle.Tools;
using RalveLia.Common.Log;
using RalveLia.Common.Threads;
using RalveLia.Data;
using RalveLia.Data.Cattle;
using RalveLia.Reports;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Control = System.Windows.Forms.Control;
using Db = RalveLia.Data.Db;

namespace RalveLia.Cattle.EbvItems
{
    public partial class frmEbv : frmEbvGeneric, IAnimalListing
    {
        /// <summary>
        /// Holds animals reported as edited until UpdateView swaps them into matching rows;
        /// ConcurrentQueue lets enqueueing and draining happen on different threads without a lock.
        /// </summary>
        protected ConcurrentQueue<Animal> animalEdits = new ConcurrentQueue<Animal>();
        /// <summary>
        /// Holds animals reported as deleted until UpdateView removes every row with that AnimalId
        /// from both source lists.
        /// </summary>
        protected ConcurrentQueue<Animal> animalDeletes = new ConcurrentQueue<Animal>();

        public frmEbv(ValraLin.Forms.FormLoadArgs args)
        {
            InitializeComponent();

            // OnLoad reads loadArgs to choose which EBVs to load, so it must be set before the
            // form loads.
            loadArgs = args;
        }

        protected override void EditItem()
        {
            // Only an exact single selection opens the editor, and zero or several rows do
            // nothing. The grid is refreshed only when the dialog returns OK.
            if (SelectedRowCount() == 1)
            {
                using (var dlg = new frmEditEbv((Ebv)SelectedObject()))
                {
                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        this.UpdateView();
                    }
                }
            }
        }

        protected override void DeleteItem()
        {
            var selectedCount = SelectedRowCount();

            if (selectedCount == 0) return;

            // Answering No returns before any record is touched.
            if (PhsMessageDialog.Show("Remove EBV", "Are you sure you want to undo the selected EBVs?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;

            // The selection is copied into a list first, so the set of rows to delete is fixed
            // before the loop starts.
            var gridList = SelectedObjects().ToList();

            // Every deletion and animal resync runs on this one opened connection, with a single
            // Commit after the whole loop.
            using (var conn = Db.Farm.Connection.DbConnection)
            {
                conn.Open(true);

                foreach (var remove in gridList)
                {
                    remove.DeleteAndUpdate();

                    // Each EBV's own animal is resynced right after that EBV is deleted.
                    remove.Animal.ReSync();
                }

                conn.Commit();
            }

            this.UpdateView();

            OnNotificationChange();

            // selectedCount is the selection count taken before the confirmation, so the message reports how
            // many rows were chosen.
            PhsMessageDialog.Show("Remove EBV", string.Format("The {0} selected EBVs have been removed", selectedCount), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void EditAnimal()
        {
            // With one row selected, the single-animal editor opens, and an Abort result navigates
            // to frm.LoadOnExit instead of refreshing. With several rows, the multi-animal editor
            // gets the distinct animals and refreshes only on OK.
            if (SelectedRowCount() == 1)
            {
                using (var frm = new frmEditAnimal(SelectedObject().Animal, 0, true))
                {
                    if (frm.ShowDialog() == DialogResult.Abort)
                        Navigate(frm.LoadOnExit);
                }
            }
            else if (SelectedRowCount() > 1)
            {
                using (var frm = new frmEditAnimalMulti(SelectedAnimals()))
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        this.UpdateView();
                    }
                }
            }
        }

        private List<Animal> SelectedAnimals()
        {
            // Several EBV rows can belong to the same animal, so DistinctBy on AnimalId keeps one
            // animal each; for example, three rows for two animals yield two.
            return SelectedObjects().Select(item => item.Animal).DistinctBy(item => item.AnimalId).ToList();
        }

        protected override GridLayoutTable DefaultLayout()
        {
            var ret = new GridLayoutTable();

            // Each column's position is ret.Count at the time it is added, so the order of these
            // lines sets the order 0, 1, 2 and so on. Only EbvId passes true, and it carries the
            // descending sort.
            ret.Add("EbvId", true, ret.Count, 90, "EbvId", SortIndicator.Descending);
            ret.Add("Eartag", false, ret.Count, 160, "Eartag");
            ret.Add("CattleStatus", false, ret.Count, 130, "Status");
            ret.Add("BirthWeightEbv", false, ret.Count, 55, "BWT");
            ret.Add("CalvingEaseEbv", false, ret.Count, 55, "CE");
            ret.Add("MaternalCalvingEase", false, ret.Count, 55, "MCE");
            ret.Add("GestationLength", false, ret.Count, 55, "GEST");
            ret.Add("CalvingValue", false, ret.Count, 55, "CV");
            ret.Add("DayGrowth200", false, ret.Count, 55, "200D");
            ret.Add("DayGrowth400", false, ret.Count, 55, "400D");
            ret.Add("MuscleDepth", false, ret.Count, 55, "MD");
            ret.Add("FatDepth", false, ret.Count, 55, "FD");
            ret.Add("BeefValue", false, ret.Count, 55, "BV");
            ret.Add("DayMilk200", false, ret.Count, 55, "MILK");
            ret.Add("AgeFirstCalving", false, ret.Count, 55, "AFC");
            ret.Add("LifeSpan", false, ret.Count, 55, "LS");
            ret.Add("CalvingInterval", false, ret.Count, 55, "CI");
            ret.Add("MaternalValue", false, ret.Count, 55, "MV");
            ret.Add("MaternalProductionValue", false, ret.Count, 55, "MPV");
            ret.Add("MatureCowWeight", false, ret.Count, 55, "MCW");
            ret.Add("BodyConditionScore", false, ret.Count, 55, "BCS");
            ret.Add("NetFeedEfficiency", false, ret.Count, 55, "NFE");
            ret.Add("InbreedingCoefficient", false, ret.Count, 55, "Inbreeding Co-efficient");

            return ret;
        }

        protected override void FormatGrid(CyvirenGrid grd)
        {
            // The animal formatting, with an empty string argument, is applied before the EBV
            // formatting.
            GridFormat.Animal.Load(grd, "");
            GridFormat.Ebv.Load(grd);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            batchtype = 107;

            if (loadArgs.LoadType == ValraLin.Forms.FormLoadArgs.LoadTypes.All)
            {
                heading = "All EBVs ";
                mSource = EbvFactory.LoadAll();
            }
            else
            {
                heading = "On Farm EBVs ";
                mSource = EbvFactory.LoadOnFarm();
            }

            // MainList wraps whichever source the branch above loaded.
            MainList = new BindingListView<Ebv>(mSource);

            // This subscription is paired with the Unsubscribe in OnDispose.
            AnimalChangeListener.Subscribe(this);
            SetContextMenu(Toolbars);
        }

        protected override void OnDispose(bool disposing)
        {
            AnimalChangeListener.Unsubscribe(this);

            base.OnDispose(disposing);
        }

        private void Toolbars_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            // Every key goes to the inherited ToolClick first; EditAnimal additionally runs the
            // local handler.
            ToolClick(e.Tool.Key);

            if (e.Tool.Key == "EditAnimal")
                EditAnimal();
        }

        public override void UpdateView()
        {
            // Deletions are drained before edits. An animal that was deleted and then edited
            // therefore has its rows removed first, and the edit then matches nothing.
            while (animalDeletes.TryDequeue(out var animal))
            {
                mSource?.RemoveWhere(item => item.AnimalId == animal.AnimalId);
                bSource?.RemoveWhere(item => item.AnimalId == animal.AnimalId);
            }

            while (animalEdits.TryDequeue(out var animal))
            {
                foreach (var source in new[] { mSource, bSource })
                {
                    if (source != null)
                    {
                        // ToList snapshots the matching rows before their Animal property is
                        // reassigned.
                        foreach (var item in source.Where(item => item.AnimalId == animal.AnimalId).ToList())
                        {
                            item.Animal = animal;
                        }
                    }
                }
            }

            // The base refresh runs only after both queues are applied, so it sees the updated
            // lists.
            base.UpdateView();
        }

        /// <summary>
        /// Added animals are ignored, so no new rows appear here until the lists are reloaded.
        /// </summary>
        public void AnimalAdded(Animal animal)
        {
        }

        public void AnimalEdited(Animal animal)
        {
            animalEdits.Enqueue(animal);
        }

        public void AnimalDeleted(Animal animal)
        {
            animalDeletes.Enqueue(animal);
        }
    }

    /// <summary>
    /// Fixes the generic Listing base to Ebv and EbvFactory so that frmEbv can inherit from a
    /// non-generic type.
    /// </summary>
    public class frmEbvGeneric : Common.Forms.Listing<Ebv, EbvFactory>
    {
    }
}
