/*
 * Lets the user edit the management tag of each animal in a list before saving. Each animal is
 * wrapped in a ManagementTagExtension that holds a pending tag apart from the animal. The grid
 * binds to a filtered view over the list of wrappers. EID reads and CSV imports feed AddEid, which
 * sets pending tags on matching rows or adds newly loaded animals. Undo All copies each animal's
 * own tag back into its wrapper. Save commits every pending tag to its animal, then updates every
 * animal through one database connection.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using RalveLia.Sheep.CsvItems;
using RalveLia.Sheep.EidItems;
using RalveLia.Data.Sheep;
using ValraLin;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Data.ComponentModel;
using ValraLin.Data.Hardware;
using ValraLin.Forms;
using ValraLin.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using ValraLin.Filter;
using Animal = RalveLia.Data.Sheep.Animal;

namespace RalveLia.Sheep.ManagementGroupItems
{
    public partial class frmEditManagementTags : EditForm
    {
        #region Helper Class

        /// <summary>
        /// Buffers an edited tag so the grid can change ManagementTag without touching the Animal
        /// until Commit is called.
        /// </summary>
        private class ManagementTagExtension
        {
            #region Constructor

            public ManagementTagExtension(Animal animal)
            {
                Animal = animal;
                ManagementTag = animal.ManagementTag;
            }

            #endregion

            #region Properties

            public Animal Animal { get; }

            public string ManagementTag { get; set; }

            public int AnimalId => Animal.AnimalId;

            public string Eartag => Animal.Eartag;

            #endregion

            #region Methods

            /// <summary>
            /// Writes the buffered tag onto the animal; only Save calls this, just before the
            /// database update.
            /// </summary>
            public void Commit()
            {
                Animal.ManagementTag = ManagementTag;
            }

            /// <summary>
            /// Discards edits by re-reading the animal's tag, which still holds the loaded value
            /// because Commit has not run.
            /// </summary>
            public void Reset()
            {
                ManagementTag = Animal.ManagementTag;
            }

            #endregion
        }

        #endregion

        #region Fields

        /// <summary>
        /// Backing list of wrappers; AddEid appends to it, and the view shows new rows only after
        /// UpdateView.
        /// </summary>
        private readonly BindingList<ManagementTagExtension> animals;
        /// <summary>
        /// Filtered wrapper over animals that the grid and the counter both bind to.
        /// </summary>
        private readonly BindingListView<ManagementTagExtension> view;

        #endregion

        #region Constructors

        /// <summary>
        /// Each pending tag starts as the animal's current tag, so nothing differs until the user
        /// edits a cell.
        /// </summary>
        public frmEditManagementTags(List<Animal> animalList)
        {
            InitializeComponent();
            ((UltraGridBase)gridAnimals).DataSource = view = new BindingListView<ManagementTagExtension>(animals = new BindingList<ManagementTagExtension>(animalList.Select(item => new ManagementTagExtension(item)).ToList()));
            // Runs after DataSource is set because it hands the view to the counter and picks the
            // grid's first row.
            Preparation();
        }

        /// <summary>
        /// The pending tag comes from the pair rather than the animal, so it differs from the
        /// animal until Save, or until Undo All replaces it with the animal's tag.
        /// </summary>
        public frmEditManagementTags(List<IdentityPair> animalList)
        {
            InitializeComponent();
            ((UltraGridBase)gridAnimals).DataSource = view = new BindingListView<ManagementTagExtension>(animals = new BindingList<ManagementTagExtension>(animalList.Select(item => new ManagementTagExtension(item.Animal) { ManagementTag = item.ManagementTag }).ToList()));
            Preparation();
        }

        /// <summary>
        /// Uses the row's tag unless it is empty, in which case the animal's existing tag is kept.
        /// </summary>
        public frmEditManagementTags(List<Data.Hardware.TruTest.Xrs2.Xrs2Row> animalList)
        {
            InitializeComponent();
            ((UltraGridBase)gridAnimals).DataSource = view = new BindingListView<ManagementTagExtension>(animals = new BindingList<ManagementTagExtension>(animalList.Select(item => new ManagementTagExtension(item.SheepAnimal) { ManagementTag = item.ManagementTag.Empty() ? item.SheepAnimal.ManagementTag : item.ManagementTag }).ToList()));
            Preparation();
        }

        private void Preparation()
        {
            SetHeader("Edit Management Tag");
            ctrAnimals.List = view;
            btnEid.LoadImages(RalveLia.Common.Images.Size24x24.Normal.EidReader, RalveLia.Common.Images.Size24x24.Hot.EidReader);
            btnPrint.LoadImages(ValraLin.Images.Size24x24.Normal.Print, ValraLin.Images.Size24x24.Hot.Print);
            btnCsv.LoadImages(ValraLin.Images.Size24x24.Normal.Spreadsheet, ValraLin.Images.Size24x24.Hot.Spreadsheet);
            btnUndoAll.LoadImages(ValraLin.Images.Size24x24.Normal.UndoBlue, ValraLin.Images.Size24x24.Hot.UndoBlue);
            ActiveControl = gridAnimals;
            // Guards the Rows[0] lookup for an empty list.
            if (view.Any())
            {
                gridAnimals.ActiveCell = gridAnimals.Rows[0].Cells["ManagementTag"];
            }
        }

        #endregion

        #region Eid

        /// <summary>
        /// Skips reads that have neither an MTag nor a spray number, and prefers MTag. Example:
        /// MTag empty, SprayNumber "12", so the tag becomes "12". A read with no matching eartag
        /// loads the animal and adds a row. If loading returns null, the read is dropped. A later
        /// read for the same eartag finds that row and overwrites its tag.
        /// </summary>
        private void AddEid(IList<ReadItem> readItems)
        {
            foreach (var eidTag in readItems.Where(item => !item.MTag.Empty() || !item.SprayNumber.Empty()))
            {
                var animal = animals.FirstOrDefault(item => item.Eartag == eidTag.EarTag);
                if (animal != null)
                {
                    animal.ManagementTag = eidTag.MTag.Empty() ? eidTag.SprayNumber : eidTag.MTag;
                }
                else
                {
                    var anml = AnimalFactory.Load(eidTag.EarTag);
                    if (anml != null)
                    {
                        animal = new ManagementTagExtension(anml) { ManagementTag = eidTag.MTag.Empty() ? eidTag.SprayNumber : eidTag.MTag };
                        animals.Add(animal);
                    }
                }
            }
        }

        #endregion

        #region Event Handlers

        private void btnEid_Click(object sender, EventArgs e)
        {
            // Ends cell editing so an in-progress edit reaches its wrapper before AddEid may
            // overwrite that tag.
            gridAnimals.PerformAction(UltraGridAction.ExitEditMode);
            using (var frm = new frmRead())
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    AddEid(frm.Tags);
                }
            }
            // Refreshes the view whether or not the dialog was accepted, so added rows and changed
            // tags are shown.
            view.UpdateView();
        }

        private void btnCsv_Click(object sender, EventArgs e)
        {
            gridAnimals.PerformAction(UltraGridAction.ExitEditMode);
            // The CSV importer shows its ManagementTag column and returns read items in the same
            // shape as the EID reader, so AddEid handles both.
            using (var openFileDialog = new OpenFileDialog { Title = "Import CSV", Filter = "Comma Separated Formats (*.csv, *.txt, *.xls, *.xlsx)|*.csv;*.txt;*.xls;*.xlsx|All Files (*.*)|*.*" })
            {
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    using (var frm = new frmImportCsv(openFileDialog.FileName)
                    {
                        DisplayColumns =
                        {
                            ManagementTag = true
                        }
                    })
                    {
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            AddEid(frm.ReadItems);
                        }
                    }
                }
            }
            view.UpdateView();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            gridAnimals.PerformAction(UltraGridAction.ExitEditMode);
            gridAnimals.PrintGrid();
        }

        private void btnUndoAll_Click(object sender, EventArgs e)
        {
            // Leaves every edit in place if the user declines.
            if (CyvirenMessageDialog.Show("Undo All Changes", "Are you sure you want to undo all changes?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            // Ends editing first so a half-typed cell is not written back after the reset.
            gridAnimals.PerformAction(UltraGridAction.ExitEditMode);
            foreach (var item in animals)
            {
                item.Reset();
            }
            view.UpdateView();
        }

        #endregion

        #region Save

        /// <summary>
        /// Commits every wrapper before opening the connection. Every animal is then updated,
        /// edited or not, and the changes are committed once at the end.
        /// </summary>
        protected override void Save()
        {
            Status = "Preparing";
            foreach (var animal in animals)
            {
                animal.Commit();
            }

            using (var connection = Data.Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);
                Status = "Updating Animals";
                foreach (var animal in animals)
                {
                    animal.Animal.Update();
                }
                connection.Commit();
            }
        }

        #endregion

        #region Grid Events

        /// <summary>
        /// Shows Eartag then ManagementTag, limits the tag to 20 characters and stores a cleared
        /// cell as an empty string rather than null. Eartag is view-only, so only the tag is
        /// editable.
        /// </summary>
        private void gridAnimals_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];
            band.ColumnsShowInOrder(new[] { "Eartag", "ManagementTag" });

            band.Columns["ManagementTag"].StaticWidth(120);
            band.Columns["ManagementTag"].Header.Caption = "MTag";
            band.Columns["ManagementTag"].MaxLength = 20;
            band.Columns["ManagementTag"].Nullable = Infragistics.Win.UltraWinGrid.Nullable.EmptyString;
            band.CellAppearance(Data.Settings.Application.EditColour, HAlign.Left, "ManagementTag");
            band.ViewOnly("Eartag");
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;

            // The filter strip is attached here, once the grid's columns exist.
            ftrAnimals.Grid = gridAnimals;
        }

        private void ftrAnimals_FilterChanged(object sender, FilterChangeEventArgs e)
        {
            // Applying the filter to the view also changes what the counter, which is bound to the
            // same view, reports.
            view.Filter = e.FilterString;
        }

        #endregion
    }
}
