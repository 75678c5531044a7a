/*
 * Event handlers and actions for the animal listing form. Toolbar clicks are routed by tool key,
 * first to ToolClick and then to the handlers here, which open dialogs for events, breed society
 * registration, reports and batches. The batch helpers load related animals (calves at foot,
 * suckler dams, rows from an imported file) and append them to the open batch in bSource, usually
 * after the user confirms. The IAnimalListing members keep the main list mSource, and the batch
 * when one is open, in line with animals added or edited elsewhere, working under lockObject.
 * Deletions are only queued in deleteList. Most actions finish with UpdateView so the grid shows
 * the changed data.
 */
#region

using RalveLia._Infragistics;
using RalveLia._Phs;
using RalveLia.Cattle.AnimalItems.FormItems;
using RalveLia.Cattle.BatchItems;
using RalveLia.Cattle.BreedSocietyItems;
using RalveLia.Cattle.ConditionItems;
using RalveLia.Cattle.ConsoleItems;
using RalveLia.Cattle.EidItems;
using RalveLia.Cattle.EventItems;
using RalveLia.Cattle.ExportItems;
using RalveLia.Cattle.GenealogyItems;
using RalveLia.Cattle.GridRules;
using RalveLia.Cattle.HistoryItems;
using RalveLia.Cattle.ImportItems;
using RalveLia.Cattle.LactationItems;
using RalveLia.Cattle.ManagementItems;
using RalveLia.Cattle.OffStatsItems;
using RalveLia.Cattle.PelvisItems;
using RalveLia.Cattle.PortalItems;
using RalveLia.Cattle.ScrotalItems;
using RalveLia.Cattle.StatsItems;
using RalveLia.Cattle.TemperatureItems;
using RalveLia.Cattle.TreatmentItems;
using RalveLia.Cattle.WeanItems;
using RalveLia.Cattle.WeighItems;
using RalveLia.Common;
using RalveLia.Common.Membership;
using RalveLia.Data;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Data.Cattle.Interfaces;
using RalveLia.Data.Db;
using RalveLia.Data.Filter;
using static RalveLia.Data.Globals;
using RalveLia.Data.Layout;
using static RalveLia.Data.Settings;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Shared;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Data.Hardware.VebicoPrint;
using RalveLia.Data.Layout.Grid;
using RalveLia.Data.Sytetra.Imports.ReportTruTest;
using ValraLin;
using ValraLin.Controls;
using ValraLin.Data.EntityList;
using ValraLin.Data.Filter;
using ValraLin.Data.Hardware;
using ValraLin.GenericLists;
using ValraLin.Generics;
using ValraLin.Hardware;
using ValraLin.Reports;
using ValraLin.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using RalveLia.Common.Types;
using RalveLia.Data.Interfaces;
using RalveLia.Data.Cattle.Transmitter;
using RalveLia.Data.Hardware.Gallagher;
using Farm = RalveLia.Data.Db.Farm;
using Settings = RalveLia.Data.Settings;

#endregion

namespace RalveLia.Cattle.AnimalItems
{
    public partial class frmAnimal : frmAnimalGeneric, IAnimalListing
    {
        /// <summary>
        /// Does nothing in read-only mode or unless exactly one row is selected. The society login
        /// is checked first and the breed second, and the registration dialog opens only if both
        /// pass. UpdateView runs on every branch that gets past the two early returns, including
        /// after a warning message.
        /// </summary>
        private void AddBreedSociety(int society, int registrationType)
        {
            if (Authentication.IsReadOnly())
                return;

            if (SelectedRowCount() != 1)
                return;

            var animal = SelectedObject();

            if (!Globals.SchemeManager.IsSociety(society))
            {
                PhsMessageDialog.Show(BreedSociety.ToFullName(society), "You must login to '" + animal.Breed + "' via RalveLia before you can send registrations", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if (!BreedSociety.CheckBreed(society, animal.Breed))
            {
                PhsMessageDialog.Show(BreedSociety.ToFullName(society), "Breed '" + animal.Breed + "' is not valid for submission to the<br/>" + BreedSociety.ToFullName(society), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                using var form = new frmAddRegistration(animal, registrationType);
                // Forwards notification changes raised while the registration dialog is open, so
                // the form's notifications update without waiting for the dialog to close.
                form.NotificationChange += (sender, args) => OnNotificationChange();
                if (form.ShowDialog() == DialogResult.OK)
                {
                    // Reselects the registered animal by its id once the dialog is accepted.
                    SelectRow(form.Animal.AnimalId);
                }
            }

            UpdateView();
        }

        /// <summary>
        /// Picks the dialog by selection count: one row opens the single-animal status form, more
        /// than one opens the multi-animal form with the whole selection. With nothing selected no
        /// dialog opens and only UpdateView runs. The overlay is refreshed only when the dialog
        /// returns OK.
        /// </summary>
        private void BreedSocietyStatus()
        {
            if (SelectedRowCount() == 1)
            {
                using var biForm = new frmBreedSocietyAnimal(SelectedObject());
                if (biForm.ShowDialog() == DialogResult.OK)
                {
                    overlay.OverlayRefresh();
                }
            }
            else if (SelectedRowCount() > 1)
            {
                using var mForm = new frmBreedSocietyAnimalMultiple(SelectedObjects().ToList());
                if (mForm.ShowDialog() == DialogResult.OK)
                {
                    overlay.OverlayRefresh();
                }
            }

            UpdateView();
        }

        /// <summary>
        /// The report dialog receives every selected animal. OK runs the chosen report while the
        /// form is still in scope, before it is disposed. Abort means the report form asked to
        /// navigate to sForm.LoadNext instead. Any other result does nothing.
        /// </summary>
        private void SelectReport()
        {
            using var sForm = new frmReport(SelectedObjects().ToList());
            switch (sForm.ShowDialog())
            {
                case DialogResult.OK:
                    sForm.RunReport();
                    break;

                case DialogResult.Abort:
                    Navigate(sForm.LoadNext);
                    break;
            }
        }

        private void BatchCompare()
        {
            using var cform = new frmBatchCompare();
            cform.ShowDialog();
        }

        /// <summary>
        /// Needs exactly one selected animal. If the user accepts, the batch chosen in the dialog
        /// is opened.
        /// </summary>
        private void BatchAnimalList()
        {
            if (SelectedRowCount() != 1)
                return;

            using var bform = new frmBatchAnimal(SelectedObject());
            if (bform.ShowDialog() == DialogResult.OK)
            {
                OpenBatch(bform.SelectedBatch);
            }
        }

        /// <summary>
        /// Works only while a batch is open, meaning bSource is not null. Calves found for the
        /// batch's cows are gathered first, and nothing changes until the user confirms the count.
        /// </summary>
        private void BatchAddCalvesAtFoot()
        {
            if (bSource == null)
                return;

            var newItems = new List<Animal>();
            StatusMessage("Checking Calves");
            // The connection is opened before the loop and closed by the using block once every
            // cow has been checked.
            using (var conn = Farm.Connection.DbConnection)
            {
                conn.Open();

                // Only dams with Cow status are checked for calves at foot, as of today's date.
                foreach (var dam in bSource.Where(item => item.CattleStatus == CattleStatus.Cow))
                {
                    // A calf is skipped if its eartag already matches an animal in the batch. For
                    // example, if cow A has calves X and Y and X is already in the batch, only Y
                    // is queued.
                    newItems.AddRange(AnimalFactory.LoadCalvesAtFoot(dam.Eartag, DateTime.Today).Where(item => bSource.All(tag => item.Eartag != tag.Eartag)));
                }
            }
            // Clears the "Checking Calves" status text once loading is finished, whatever was
            // found.
            StatusMessage(string.Empty);

            if (newItems.Any())
            {
                if (PhsMessageDialog.Show("Add Calves At Foot",
                    $"Do you want to add the {newItems.Count} calves found to the batch?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    foreach (var item in newItems)
                    {
                        // Prefers the instance already held in mSource, so the batch and the main
                        // list share one object for that animal. The freshly loaded instance is
                        // used only when mSource has no match.
                        bSource.Add(mSource.FindPrimaryKey(item.AnimalId) ?? item);
                    }
                    // The batch is told its items changed, then the view is refreshed. The new
                    // rows are selected last, after the refresh.
                    batch.ItemsChanged();

                    UpdateView();
                    SelectBatchRows(newItems.Select(item => item.PrimaryKey));
                }
            }
            else
            {
                PhsMessageDialog.Show("Add Calves At Foot", "No calves found to add to the batch", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Same flow as BatchAddCalvesAtFoot, but looks up each distinct SucklerDam of the batch's
        /// animals. For example, three calves with the same dam D cause D to be loaded only once.
        /// </summary>
        private void BatchAddDams()
        {
            if (bSource == null)
                return;

            var newItems = new List<Animal>();
            StatusMessage("Checking Dams");
            using (var conn = Farm.Connection.DbConnection)
            {
                conn.Open();

                foreach (var suckler in bSource.Select(item => item.SucklerDam).Distinct().ToList())
                {
                    var find = AnimalFactory.Load(suckler);
                    // A dam is offered only if it loads, has OnFarm equal to 1, and its AnimalId
                    // is not already in the batch.
                    if (find != null && find.OnFarm == 1 && !bSource.Exists(item => item.AnimalId == find.AnimalId))
                    {
                        newItems.Add(find);
                    }
                }
            }
            StatusMessage(string.Empty);

            if (newItems.Any())
            {
                if (PhsMessageDialog.Show("Add Dams",
                    $"Do you want to add the {newItems.Count} dams found to the batch?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    foreach (var item in newItems)
                    {
                        // As with calves, the mSource instance is reused when it exists, so edits
                        // stay in step between the list and the batch.
                        bSource.Add(mSource.FindPrimaryKey(item.AnimalId) ?? item);
                    }
                    batch.ItemsChanged();

                    UpdateView();
                    SelectBatchRows(newItems.Select(item => item.PrimaryKey));
                }
            }
            else
            {
                PhsMessageDialog.Show("Add Dams", "No dams found to add to the batch", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// The file dialog lets the user choose a CSV or Excel file. That file is parsed by
        /// frmImportCsv, and the animals it reads go into a new batch.
        /// </summary>
        private void ImportBatchCsv()
        {
            using var dialog = new OpenFileDialog();
            dialog.Title = "Import CSV Batch List";
            dialog.Filter = "Common Seperated Values & Microsoft Excel Spreadsheet (*.csv, *.xls, *.xlsx)|*.csv;*.xls;*.xlsx|All Files (*.*)|*.*";

            if (dialog.ShowDialog() != DialogResult.OK)
                return;

            using (var form = new CsvItems.frmImportCsv(dialog.FileName, true))
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    // CreateBatch is called before the loop, so the read animals are added to
                    // bSource after it is set up.
                    CreateBatch();

                    foreach (var readItem in form.ReadItems)
                    {
                        // Each read animal is checked against bSource as it grows, so an animal
                        // listed twice in the file is added only once.
                        if (bSource.All(item => item.AnimalId != ((Animal)readItem.Animal).AnimalId))
                        {
                            bSource.Add(((Animal)readItem.Animal));
                        }
                    }

                    UpdateView();
                }
            }
        }

        /// <summary>
        /// Only barcodes of 14 or 30 characters are accepted. Either way, the first 14 characters
        /// are used as the eartag: a 30-character read keeps characters 0 to 13 and drops the rest.
        /// </summary>
        private void btnBarcode_BarcodeRead(object sender, BarcodeReadEventArgs e)
        {
            if (e.Barcode.Length != 30 && e.Barcode.Length != 14)
            {
                PhsMessageDialog.Show("Barcode Read", "Cattle barcode not valid, incorrect length", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Existing filters are cleared first, so the grid ends up filtered only on this
            // eartag.
            mainfilter.ClearFilters();
            mainfilter.SetFilterState(new FilterCollection(new FilterItem("Eartag", ValraLin.Data.Filter.FilterType.IsEqual, e.Barcode.Substring(0, 14))), true, true);

            // When the BarcodeToBatch setting is on, whatever the eartag filter leaves selected is
            // added to the batch straight away.
            if (Settings.Cattle.BarcodeToBatch)
                AddToBatch();

            // A short 250 Hz beep lasting 100 ms confirms a barcode was accepted; rejected
            // barcodes get the warning dialog instead.
            Console.Beep(250, 100);
        }

        private void btnOpenBatch_Click(object sender, EventArgs e)
        {
            OpenBatch();
        }

        /// <summary>
        /// Blocked in read-only mode. UpdateView runs after the console dialog closes, whatever the
        /// result. The follow-up event runs only on OK.
        /// </summary>
        private void btnConsole_Click(object sender, EventArgs e)
        {
            if (Authentication.IsReadOnly())
                return;

            using var cform = new frmConsole();
            var res = cform.ShowDialog();

            UpdateView();
            if (res != DialogResult.OK)
                return;

            // Each console event type loads the batch named by cform.BatchId and passes it to the
            // matching batch action. Types not listed here do nothing.
            switch (cform.ConsoleEventType)
            {
                case ConsoleEventType.Weighing:
                    Weigh(AnimalBatchFactory.LoadBatch(cform.BatchId));
                    break;

                case ConsoleEventType.Sale:
                    Sale(AnimalBatchFactory.LoadBatch(cform.BatchId));
                    break;

                case ConsoleEventType.Movement:
                    Movement(AnimalBatchFactory.LoadBatch(cform.BatchId));
                    break;

                case ConsoleEventType.Treatment:
                    Treatment(AnimalBatchFactory.LoadBatch(cform.BatchId));
                    break;

                case ConsoleEventType.Nourish:
                    Nourish(AnimalBatchFactory.LoadBatch(cform.BatchId));
                    break;

                case ConsoleEventType.Wean:
                    Weaning(AnimalBatchFactory.LoadBatch(cform.BatchId));
                    break;

                case ConsoleEventType.PregnancyDiagnosis:
                    Pd(AnimalBatchFactory.LoadBatch(cform.BatchId));
                    break;

                case ConsoleEventType.Tb01:
                    TbTest(AnimalBatchFactory.LoadBatch(cform.BatchId));
                    break;

                case ConsoleEventType.Bvd01:
                    BvdTest(AnimalBatchFactory.LoadBatch(cform.BatchId));
                    break;

                case ConsoleEventType.BodyCondition:
                    BodyCondition(AnimalBatchFactory.LoadBatch(cform.BatchId));
                    break;
            }
        }

        private void btnOverlay_Click(object sender, EventArgs e)
        {
            // Show alone does not raise the overlay if it is already open behind other windows;
            // Activate brings it to the front.
            overlay.Show();
            overlay.Activate();
        }

        private void btnGridLayouts_Click(object sender, EventArgs e)
        {
            ShowLayoutToolbox();
        }

        private void btnReports_Click(object sender, EventArgs e)
        {
            SelectReport();
        }

        private void btnAddPurchase_Click(object sender, EventArgs e)
        {
            Purchase();
        }

        /// <summary>
        /// ToolClick receives every key before the switch runs, so keys it handles and keys handled
        /// here both go through it. Keys not listed in the switch do nothing further here.
        /// </summary>
        private void Toolbars_ToolClick(object sender, ToolClickEventArgs e)
        {
            ToolClick(e.Tool.Key);

            switch (e.Tool.Key)
            {
                case "EditHistory":
                    EditHistory();
                    break;

                case "Calving":
                    Calving();
                    break;

                case "Purchase":
                    // Most event keys map to AddEvent with the matching EventType. Some names
                    // differ from their keys, for example "Weigh" maps to Weighing, "TbTest" to
                    // Tb01 and "AddMiscCost" to MiscCost.
                    AddEvent(EventType.Purchase);
                    break;

                case "Movement":
                    AddEvent(EventType.Movement);
                    break;

                case "Sale":
                    AddEvent(EventType.Sale);
                    break;

                case "Death":
                    AddEvent(EventType.Death);
                    break;

                case "Treatment":
                    AddEvent(EventType.Treatment);
                    break;

                case "Service":
                    AddEvent(EventType.Service);
                    break;

                case "Weigh":
                    AddEvent(EventType.Weighing);
                    break;

                case "Nourish":
                    AddEvent(EventType.Nourish);
                    break;

                case "Weaning":
                    AddEvent(EventType.Wean);
                    break;

                case "Castration":
                    AddEvent(EventType.Castration);
                    break;

                case "Temperature":
                    AddEvent(EventType.Temperature);
                    break;

                case "Lactation":
                    AddEvent(EventType.Lactation);
                    break;

                case "BodyCondition":
                    AddEvent(EventType.BodyCondition);
                    break;

                case "TbTest":
                    AddEvent(EventType.Tb01);
                    break;

                case "BvdTest":
                    AddEvent(EventType.Bvd01);
                    break;

                case "JohnesTest":
                    AddEvent(EventType.Johnes);
                    break;

                case "BvdResults":
                    AddEvent(EventType.Bvd01Result);
                    break;

                case "EventHistory":
                    EventHistory();
                    break;

                case "EditMeasurements":
                    EditMeasurements();
                    break;

                case "AddPelvic":
                    AddPelvic();
                    break;

                case "AddScrotal":
                    AddScrotal();
                    break;

                case "Genealogy":
                    Genealogy();
                    break;

                case "OnFarmAtStats":
                    OnFarmAtStats();
                    break;

                case "AddFlags":
                    AddFlags();
                    break;

                case "ClearFlags":
                    ClearFlags();
                    break;

                case "SetupFlags":
                    SetupFlags();
                    break;

                case "CtsMovementHistory":
                    CtsMovementHistory();
                    break;

                case "TagBucket":
                    TagBucket();
                    break;

                case "AbriImport":
                    AbriImport();
                    break;

                case "AnimalExport":
                    AnimalExport();
                    break;

                case "ImportPedigreeCsv":
                    ImportPedigreeCsv();
                    break;

                case "ImportSignetEbv":
                    ImportSignetEbv();
                    break;

                case "ImportKalbManager":
                    ImportKalbManager();
                    break;

                case "ImportNmrLactations":
                    ImportNmrLactations();
                    break;

                case "ExportGallagherDraftList":
                    ExportGallagherDraftList();
                    break;

                case "ExportTruTestDataLink":
                    ExportTruTestDataLink();
                    break;

                case "ExportKalbManagerTransmitters":
                    ExportKalbManagerTransmitters();
                    break;

                case "ExportBreedrFile":
                    ExportBreedrFile();
                    break;

                case "PortalAddAlert":
                    PortalAddAlert();
                    break;

                case "AddHistoricTreatment":
                    AddHistoricTreatment();
                    break;

                case "AppendNotes":
                    AppendNotes();
                    break;

                case "ClearNotes":
                    ClearNotes();
                    break;

                case "CattleStatusHistory":
                    CattleStatusHistory();
                    break;

                case "EditEartag":
                    EditEartag();
                    break;

                case "ResyncSelected":
                    ResyncSelected();
                    break;

                case "AddMiscCost":
                    AddEvent(EventType.MiscCost);
                    break;

                case "AddEidChipNumber":
                    AddEidChipNumber();
                    break;

                case "ManagementGroups":
                    ManagementGroups();
                    break;

                case "ManagementPens":
                    ManagementPens();
                    break;

                case "SetManagementTags":
                    SetManagementTags();
                    break;

                case "SetManagementGroup":
                    SetManagementGroup();
                    break;

                case "SetManagementPen":
                    SetManagementPen();
                    break;

                case "RemoveManagementTag":
                    RemoveManagement(ManagementType.ManagementTag);
                    break;

                case "RemoveManagementGroup":
                    RemoveManagement(ManagementType.ManagementGroup);
                    break;

                case "RemoveManagementPen":
                    RemoveManagement(ManagementType.ManagementPen);
                    break;

                case "BreedSocietyRegistration":
                    AddBreedSociety();
                    break;

                case "BreedSocietyStatus":
                    BreedSocietyStatus();
                    break;

                case "ReportsSelect":
                    SelectReport();
                    break;

                case "PrintGrid":
                    Print();
                    break;

                case "BatchCompare":
                    BatchCompare();
                    break;

                case "BatchAnimalList":
                    BatchAnimalList();
                    break;

                case "BatchAddCalvesAtFoot":
                    BatchAddCalvesAtFoot();
                    break;

                case "BatchAddDams":
                    BatchAddDams();
                    break;

                case "ImportBatchCsv":
                    ImportBatchCsv();
                    break;
            }
        }

        /// <summary>
        /// Runs after events are saved. It refreshes the grid, notifications and the overlay, which
        /// may be null here. It then reselects the animals the events belong to. A null or empty
        /// event list skips the reselection.
        /// </summary>
        private void AddedEvents(IEnumerable<Event> evnts)
        {
            UpdateView();
            OnNotificationChange();
            overlay?.OverlayRefresh();
            if (evnts != null && evnts.Any())
            {
                SelectRows(evnts.Select(item => item.AnimalId));
            }
        }


        #region IAnimalListing Members

        /// <summary>
        /// Runs under lockObject so updates to mSource and bSource do not interleave. With LoadType
        /// 1 (on farm) an animal stays listed unless OnFarm is 3. With LoadType 2 (off farm) it
        /// stays listed only when OnFarm is 3. Any other load type keeps every animal.
        /// </summary>
        public void AnimalAdded(Animal animal)
        {
            lock (lockObject)
            {
                var add = true;
                switch (loadArgs.LoadType)
                {
                    case 1: //On Farm
                        add = animal.OnFarm != 3;
                        break;

                    case 2: //Off Farm
                        add = animal.OnFarm == 3;
                        break;
                }

                var item = mSource.Find(it => it.PrimaryKey == animal.AnimalId);
                // An animal that no longer fits the load type is removed if it is listed. For
                // example, under LoadType 1 a listed animal whose OnFarm becomes 3 is dropped from
                // mSource.
                if (!add && item != null)
                {
                    mSource.Remove(item);
                }
                else switch (add)
                {
                    // An animal that fits and is not yet listed is appended. In every other case
                    // Replace is called on mSource, and also on bSource when a batch is open.
                    case true when item == null:
                        mSource.Add(animal);
                        break;
                    default:
                        mSource.Replace(animal);
                        bSource?.Replace(animal);
                        break;
                }
            }
        }

        /// <summary>
        /// Applies the same load-type rules and the same add, remove or replace steps as
        /// AnimalAdded, also under lockObject.
        /// </summary>
        public void AnimalEdited(Animal animal)
        {
            lock (lockObject)
            {
                var add = true;
                switch (loadArgs.LoadType)
                {
                    case 1: //On Farm
                        add = animal.OnFarm != 3;
                        break;

                    case 2: //Off Farm
                        add = animal.OnFarm == 3;
                        break;
                }

                var item = mSource.Find(it => it.PrimaryKey == animal.AnimalId);
                if (!add && item != null)
                {
                    mSource.Remove(item);
                }
                else switch (add)
                {
                    case true when item == null:
                        mSource.Add(animal);
                        break;
                    default:
                        mSource.Replace(animal);
                        bSource?.Replace(animal);
                        break;
                }
            }
        }

        /// <summary>
        /// Only queues the animal in deleteList. No lock is taken, and nothing is removed from
        /// mSource or bSource in this method.
        /// </summary>
        public void AnimalDeleted(Animal animal)
        {
            deleteList.Enqueue(animal);
        }

        #endregion


        #region Construction/Destruction

        /// <summary>
        /// Releases the designer components only when called with disposing true, then always hands
        /// on to the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion

    }
}
