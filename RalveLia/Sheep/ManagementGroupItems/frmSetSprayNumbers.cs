/*
 * Lets the user edit spray numbers for a set of animals in a grid and writes them to the farm
 * database. Each animal is wrapped in a SprayNumberExtension that holds a pending value separate
 * from the Animal. Edits, EID reads and CSV imports change only that wrapper until Save copies
 * every value across and calls Animal.Update on one connection. Undo All copies the Animal's
 * stored value back. Imports run on loadWorker, and the grid and counter show a filtered view that
 * is refreshed after each bulk change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using RalveLia.Sheep.CsvItems;
using RalveLia.Sheep.EidItems;

using ValraLin;
using ValraLin.Controls.Buttons;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Filter;

using RalveLia.Common;
using RalveLia.Data.Hardware.TruTest.Xrs2;
using RalveLia.Data.Sheep;

namespace RalveLia.Sheep.ManagementGroupItems
{
    public partial class frmSetSprayNumbers : ValraLin.Forms.EditForm
    {
        /// <summary>
        /// Backing list that holds every row. Save, Undo All and the import lookup work on this
        /// list rather than the filtered view, so rows hidden by the filter are still saved and
        /// reset.
        /// </summary>
        private readonly BindingList<SprayNumberExtension> animals;
        private readonly BindingListView<SprayNumberExtension> view;

        /// <summary>
        /// Holds an animal's pending spray number apart from the Animal itself, so the grid edits
        /// only this wrapper until Commit. Reset discards the edit.
        /// </summary>
        private class SprayNumberExtension
        {
            public SprayNumberExtension(Animal animal)
            {
                this.Animal = animal;
                this.SprayNumber = animal.SprayNumber;
            }
            public Animal Animal { get; }
            public string SprayNumber { get; set; }

            public int AnimalId => this.Animal.AnimalId;
            public string Eartag => this.Animal.Eartag;

            public void Commit()
            {
                this.Animal.SprayNumber = this.SprayNumber;
            }
            public void Reset()
            {
                this.SprayNumber = this.Animal.SprayNumber;
            }
        }

        public frmSetSprayNumbers(List<Animal> animalList)
        {
            this.InitializeComponent();

            // The view wraps the same list, so rows added to animals appear in the grid after
            // view.UpdateView.
            this.gridAnimals.DataSource = this.view = new BindingListView<SprayNumberExtension>(this.animals = new BindingList<SprayNumberExtension>(animalList.Select(item => new SprayNumberExtension(item)).ToList()));

            this.Preparation();
        }
        public frmSetSprayNumbers(List<IdentityPair> animalList)
        {
            this.InitializeComponent();

            // The pending value starts as the pair's ManagementTag, not the animal's current spray
            // number. Save therefore overwrites the stored number even if the user edits nothing.
            this.gridAnimals.DataSource = this.view = new BindingListView<SprayNumberExtension>(this.animals = new BindingList<SprayNumberExtension>(animalList.Select(item => new SprayNumberExtension(item.Animal) { SprayNumber = item.ManagementTag }).ToList()));

            this.Preparation();
        }
        public frmSetSprayNumbers(List<Xrs2Row> animalList)
        {
            this.InitializeComponent();

            // An empty spray number in the device row keeps the animal's existing number. A row
            // whose SprayNumber is "12" replaces it with "12".
            this.gridAnimals.DataSource = this.view = new BindingListView<SprayNumberExtension>(this.animals = new BindingList<SprayNumberExtension>(animalList.Select(item => new SprayNumberExtension(item.SheepAnimal) { SprayNumber = item.SprayNumber.Empty() ? item.SheepAnimal.SprayNumber : item.SprayNumber }).ToList()));

            this.Preparation();
        }

        private void Preparation()
        {
            this.SetHeader("Edit Spray Numbers");

            // The counter is bound to the filtered view, so it counts visible rows rather than the
            // whole list.
            this.ctrAnimals.List = this.view;

            this.btnEid.LoadImages(RalveLia.Common.Images.Size24x24.Normal.EidReader, RalveLia.Common.Images.Size24x24.Hot.EidReader);
            this.btnPrint.LoadImages(ValraLin.Images.Size24x24.Normal.Print, ValraLin.Images.Size24x24.Hot.Print);
            this.btnCsv.LoadImages(ValraLin.Images.Size24x24.Normal.Spreadsheet, ValraLin.Images.Size24x24.Hot.Spreadsheet);
            this.btnUndoAll.LoadImages(ValraLin.Images.Size24x24.Normal.UndoBlue, ValraLin.Images.Size24x24.Hot.UndoBlue);

            this.ActiveControl = this.gridAnimals;

            // Row 0 is indexed only when the view has rows, so an empty list leaves no active
            // cell.
            if (this.view.Any())
            {
                this.gridAnimals.ActiveCell = this.gridAnimals.Rows[0].Cells[nameof(SprayNumberExtension.SprayNumber)];
            }
        }

        override protected void Save()
        {
            this.Status = "Preparing";
            // Every wrapper is committed before the connection opens, including rows the user did
            // not touch.
            foreach (SprayNumberExtension item in this.animals)
            {
                item.Commit();
            }

            using (CyvirenConnection connection = Data.Db.Farm.Connection.DbConnection)
            {
                // All updates share this connection and become permanent only at Commit after the
                // loop.
                connection.Open(true);
                this.ProgressStart(this.animals.Count);

                this.Status = "Updating Animals";
                foreach (SprayNumberExtension item in this.animals)
                {
                    item.Animal.Update();
                    this.ProgressOne();
                }

                connection.Commit();
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);

            // The worker writes into the animal list and the form's status, so closing is refused
            // until a load finishes.
            if (this.loadWorker.IsBusy)
            {
                e.Cancel = true;
            }
        }

        private void AddEid(List<ValraLin.Data.Hardware.ReadItem> readItems)
        {
            // A new import that arrives while a load is running is ignored, not queued.
            if (!this.loadWorker.IsBusy)
            {
                this.loadWorker.RunWorkerAsync(readItems);
            }
        }
        private void btnEid_Click(object sender, EventArgs e)
        {
            // Ends any cell edit first, so the typed value is pushed into its wrapper before
            // imported values are applied.
            this.gridAnimals.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.ExitEditMode);

            using (frmRead frm = new frmRead())
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    this.AddEid(frm.Tags);
                }
            }

            // This runs straight after the worker starts, so rows appended later are shown by the
            // completion handler's own refresh.
            this.view.UpdateView();
        }

        private void btnCsv_Click(object sender, EventArgs e)
        {
            this.gridAnimals.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.ExitEditMode);
            using (OpenFileDialog frm = new OpenFileDialog())
            {
                frm.Title = "Import CSV";
                frm.Filter = "Comma Separated Formats (*.csv, *.txt, *.xls, *.xlsx)|*.csv;*.txt;*.xls;*.xlsx|All Files (*.*)|*.*";
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    using (frmImportCsv csvFrm = new frmImportCsv(frm.FileName))
                    {
                        // Asks the import dialog to display its spray number column.
                        csvFrm.DisplayColumns.SprayNumber = true;
                        if (csvFrm.ShowDialog() == DialogResult.OK)
                        {
                            this.AddEid(csvFrm.ReadItems);
                        }
                    }
                }
            }
            this.view.UpdateView();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            this.gridAnimals.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.ExitEditMode);
            // Leaves edit mode before printing so the value being typed is included in the
            // printout.
            this.gridAnimals.PrintGrid();
        }

        private void btnUndoAll_Click(object sender, EventArgs e)
        {
            if (CyvirenMessageDialog.Show("Undo All Changes", "Are you sure you want to undo all changes?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            // Leaves edit mode before resetting so an open editor cannot write its pending text
            // back over the reset value.
            this.gridAnimals.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.ExitEditMode);
            foreach (SprayNumberExtension animal in this.animals)
            {
                animal.Reset();
            }
            this.view.UpdateView();
        }

        /// <summary>
        /// Runs on the worker thread. Listed animals are updated in place, while new animals are
        /// only collected here and returned through e.Result.
        /// </summary>
        private void loadWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            this.Status = "Loading data";
            List<SprayNumberExtension> ret = new List<SprayNumberExtension>();
            List<ValraLin.Data.Hardware.ReadItem> readCows = (List<ValraLin.Data.Hardware.ReadItem>)e.Argument;
            using (CyvirenConnection connection = Data.Db.Farm.Connection.DbConnection)
            {
                connection.Open();
                this.ProgressStart(readCows.Count);

                // Read items with an empty spray number are skipped entirely.
                foreach (ValraLin.Data.Hardware.ReadItem eidTag in readCows.Where(item => !item.SprayNumber.Empty()))
                {
                    // Rows are matched by exact eartag equality. Only the first matching row is
                    // updated.
                    SprayNumberExtension animal = this.animals.FirstOrDefault(item => item.Eartag == eidTag.EarTag);
                    if (animal != null)
                    {
                        animal.SprayNumber = eidTag.SprayNumber.Empty() ? eidTag.MTag : eidTag.SprayNumber;
                    }
                    else
                    {
                        // An eartag that is not in the list is loaded from the database. If
                        // nothing is found, that read is dropped.
                        Animal load = AnimalFactory.Load(eidTag.EarTag);
                        if (load != null)
                        {
                            animal = new SprayNumberExtension(load);
                            animal.SprayNumber = eidTag.SprayNumber.Empty() ? eidTag.MTag : eidTag.SprayNumber;
                            ret.Add(animal);
                        }
                    }
                    this.ProgressOne();
                }
            }

            // New rows travel back through e.Result rather than being added to the bound list from
            // this thread.
            e.Result = ret;
            this.ProgressEnd();
        }
        private void loadWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On error no rows are added, and the error is reported to the user.
            if (e.Error != null)
            {
                this.NotifyError(e.Error);
                return;
            }
            // This handler runs on the thread that started the worker, so appending to the bound
            // list and refreshing the grid happen there.
            this.animals.AddRange((List<SprayNumberExtension>)e.Result);
            this.view.UpdateView();
            this.Status = string.Empty;
        }

        private void gridAnimals_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            const string SprayName = nameof(SprayNumberExtension.SprayNumber);
            Infragistics.Win.UltraWinGrid.UltraGridBand band = e.Layout.Bands[0];

            // Only these two columns are shown, with Eartag first.
            band.ColumnsShowInOrder(nameof(SprayNumberExtension.Eartag), SprayName);

            band.Columns[SprayName].StaticWidth(120);
            band.Columns[SprayName].Header.Caption = "Spray Number";
            // Limits spray number entries to 20 characters.
            band.Columns[SprayName].MaxLength = 20;
            // A cleared cell is stored as an empty string rather than null, so Commit writes "" to
            // the animal.
            band.Columns[SprayName].Nullable = Infragistics.Win.UltraWinGrid.Nullable.EmptyString;

            band.CellAppearance(Data.Settings.Application.EditColour, Infragistics.Win.HAlign.Left, SprayName);

            // Eartag is read-only, so rows keep the key that imports match on.
            band.ViewOnly(nameof(SprayNumberExtension.Eartag));

            e.Layout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;

            // The filter strip is attached to the grid once its layout exists.
            this.ftrAnimals.Grid = this.gridAnimals;
        }

        private void ftrAnimals_FilterChanged(object sender, FilterChangeEventArgs e)
        {
            // Filtering applies to the view only, so Save and Undo All still cover hidden rows.
            this.view.Filter = e.FilterString;
        }
    }
}
