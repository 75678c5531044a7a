/*
 * Shows a list of TB test result wrappers in an editable grid, lets the user fill in second
 * readings and a result for each animal, and saves them. The constructor wraps the caller's list
 * in a BindingList, and Preparation layers a filterable BindingListView over it; the grid, the
 * counter and the filter strip all work from that view. The populate dialog and the Remove column
 * change the underlying list directly, so each of those paths calls view.UpdateView afterwards.
 * Validation requires at least one animal and a valid result on every row. Save then commits each
 * wrapper and writes every test over one connection, calling Commit on it only after all updates
 * have run.
 */
using RalveLia.Data;
using Enums = RalveLia.Data.Cattle.Enums;
using RalveLia.Data.Cattle;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using ValraLin;
using ValraLin.Data.Binding;
using ValraLin.Filter;
using ValraLin.Grid;
using ValraLin.Grid.Layout;
using ValraLin.Validation;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Db = RalveLia.Data.Db;

namespace RalveLia.Cattle.TbTestItems
{
    public partial class frmAddTbResult : ValraLin.Forms.EditForm
    {
        #region Private

        /// <summary>
        /// The one list shared by this form, the view and the populate dialog. BindingList wraps
        /// the list passed to the constructor without copying it, so removals here also shrink the
        /// caller's list.
        /// </summary>
        private readonly System.ComponentModel.BindingList<TbResultExtension> extensions;
        /// <summary>
        /// A filtered view over extensions. It does not see changes made to extensions outside the
        /// grid until UpdateView is called.
        /// </summary>
        private BindingListView<TbResultExtension> view = null;

        #endregion Private

        #region Constructor

        /// <summary>
        /// Default constructor
        /// </summary> 
        public frmAddTbResult(List<TbResultExtension> tests)
        {
            // Must run before Preparation, which uses the grid, counter and buttons that this
            // creates.
            InitializeComponent();
            extensions = new System.ComponentModel.BindingList<TbResultExtension>(tests);
            Preparation();
        }

        #endregion Constructor

        /// <summary>
        /// Returns all TB Tests to be saved
        /// </summary>
        public List<TbTest> TbTests => extensions.Select(item => item.GetTbTest()).ToList();

        #region Form validation and saving

        /// <summary>
        /// Form preparation
        /// </summary>
        private void Preparation()
        {
            SetHeader("Add TB Test Result");
            // Key under which the grid's saved layout is stored and reloaded, built from the
            // runtime type name.
            gridAnimals.LayoutName = GetType()?.ToString() + ".Animals2";
            // Binding the grid creates its columns, which the width calculation at the end of this
            // method reads.
            gridAnimals.DataSource = this.view = new BindingListView<TbResultExtension>(this.extensions);
            this.ctrAnimals.List = this.view;


            this.btnPrint.LoadImages(ValraLin.Images.Size24x24.Normal.Print, ValraLin.Images.Size24x24.Hot.Print);
            this.btnPopulate.LoadImages(RalveLia.Common.Images.Size24x24.Normal.Fill, RalveLia.Common.Images.Size24x24.Hot.Fill);
            this.btnGridSetup.LoadImages(RalveLia.Common.Images.Size24x24.Normal.GridSetup, RalveLia.Common.Images.Size24x24.Hot.GridSetup);
            
            // Width is the band's combined width plus 165, with a floor of 384. A combined width
            // of 300 gives 465; a width of 200 gives 365, which is raised to 384.
            this.ReSizeForm(Math.Max(384, gridAnimals.DisplayLayout.Bands[0].CombinedWidth("Eartag") + 135 + 6 + 24), false);
        }

        /// <summary>
        /// Validates the form fields
        /// </summary>
        /// <returns>true if all fields are valid, otherwise false</returns>
        protected override bool Validation()
        {
            // Clears errors left by an earlier pass so that fixed rows lose their markers.
            ClearAllErrors();
            gridAnimals.ClearErrors("Errors");
            if (!this.extensions.Any())
            {
                // An empty list gives a single form-level error and skips the per-row checks.
                AddError(-1, ValidationMessage.Minimum("Animal", 0));
            }
            else
            {
                this.gridAnimals.ClearErrors("Errors");
                using (var con = Db.Farm.Connection.DbConnection)
                {
                    con.Open();
                    foreach (TbResultExtension source in this.extensions)
                    {
                        // Null when the item has no row in the grid's Rows collection. The
                        // form-level error below is still added in that case; only the cell marker
                        // is skipped.
                        UltraGridRow row = this.gridAnimals.Rows.Cast<UltraGridRow>().FirstOrDefault(r => r.ListObject == source);
                        if (!Enums.TbTestResult.IsValidResult(source.TestResult))
                        {
                            AddError(-1, new ValraLin.Validation.ValidationItem(source.Eartag + " - No result entered", 0));
                            if (row != null)
                                gridAnimals.AddError(row, 0, "No result entered", "Errors");
                        }
                    }
                }
            }
            // The result depends on every error added above.
            return CheckAllValidation();
        }

        /// <summary>
        /// Saves the new data
        /// </summary>
        protected override void Save()
        {
            // First pass: commit every wrapper, mark its test as stage 100, and set
            // PreMovementValid only where TestResult equals 1.
            Status = "Preparing Save";
            foreach (TbResultExtension extension in extensions)
            {
                var test = extension.Commit();
                test.TbTestStage = 100;
                test.PreMovementValid = extension.TestResult == 1;
            }
            // One progress step per extension. TbTests yields one test per extension, so the
            // ProgressOne calls match this count.
            ProgressStart(extensions.Count);
            using (var con = Db.Farm.Connection.DbConnection)
            {
                // If any Update or ReSync throws, control leaves the block before the Commit below
                // is reached.
                con.Open(true);
                Status = "Saving TB Test Results";
                // TbTests calls GetTbTest on every wrapper again, after the Commit calls above.
                foreach (var test in this.TbTests)
                {
                    test.Update();
                    test.Animal.ReSync();
                    Globals.SchemeManager.CattleEventAdded(test);
                    this.ProgressOne();
                }
                this.ProgressEnd();
                con.Commit();
            }
        }

        /// <summary>
        /// Grid Layout
        /// </summary>
        protected GridLayoutTable DefaultLayout()
        {
            // Used as the fallback when no saved layout exists, and as the reset layout in grid
            // setup. Passing layout.Count gives each column its position, 0 to 11, in the order it
            // is added.
            GridLayoutTable layout = new GridLayoutTable();
            layout.Add("Errors", false, layout.Count, 24, string.Empty);
            layout.Add("Eartag", false, layout.Count, 125, "Eartag");
            layout.Add("ManagementTag", true, layout.Count, 75, "MTag");
            layout.Add("DateOfBirth", true, layout.Count, 95, "DOB");
            layout.Add("CattleStatus", true, layout.Count, 105, "Status");
            layout.Add("Breed", true, layout.Count, 55, "Breed");
            layout.Add("Avian", false, layout.Count, 60, "A₁");
            layout.Add("Bovine", false, layout.Count, 60, "B₁");
            layout.Add("Avian2", false, layout.Count, 60, "A₂");
            layout.Add("Bovine2", false, layout.Count, 60, "B₂");
            layout.Add("TestResult", false, layout.Count, 98, "Test Result");
            layout.Add("Remove", false, layout.Count, 24, string.Empty);
            return layout;
        }

        /// <summary>
        /// OnFormClosing event; saves the layout
        /// </summary>
        /// <param name="e"></param>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // The saved layout is written after the base closing logic has run.
            base.OnFormClosing(e);
            this.gridAnimals.SaveLayout();
        }

        #endregion Form Validation and Saving

        #region Control Event Handlers

        /// <summary>
        /// Grid Print
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            this.gridAnimals.PrintGrid();
        }

        /// <summary>
        /// Populate button event; open the populate form, taking responsibility of the list
        /// </summary>
        private void btnPopulate_Click(object sender, EventArgs e)
        {
            // Pushes any half-finished cell edit into the bound item so the populate dialog sees
            // it.
            this.gridAnimals.PerformAction(UltraGridAction.CommitRow);
            // The dialog edits the same list in place. The view is refreshed only when it returns
            // OK.
            using (var form = new frmPopulateTbResult(this.extensions))
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    view.UpdateView();
                }
            }
        }

        /// <summary>
        /// Grid Setup 
        /// </summary>
        private void btnGridSetup_Click(object sender, EventArgs e)
        {
            // Column widths may change in setup, so the form is resized afterwards using the same
            // formula as Preparation.
            using (var form = new frmSetup(this.gridAnimals, this.ftrAnimals, DefaultLayout, false, "Errors", "Remove"))
            {
                form.ShowDialog();
            }
            this.ReSizeForm(Math.Max(384, gridAnimals.DisplayLayout.Bands[0].CombinedWidth("Eartag") + 135 + 6 + 24), false);
        }

        /// <summary>
        /// Animals grid; setups up layout
        /// </summary>
        private void gridAnimals_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Builds the code defaults, then lets LoadLayout apply the saved or default layout
            // over them. The filter strip is attached here, once the grid has columns.
            UltraGridBand band = e.Layout.Bands[0];
            band.AddColumnErrors();
            band.AddColumnRemove();
            band.ColumnsShowInOrder("Errors", "Eartag", "ManagementTag", "DateOfBirth", "CattleStatus", "Breed", "Avian", "Bovine", "Avian2", "Bovine2", "TestResult", "Remove");

            // Integer editors are set on the two second-reading columns only.
            band.Columns["Avian2"].EditorComponent = band.CreateIntegerEditor(false, false);
            band.Columns["Bovine2"].EditorComponent = band.CreateIntegerEditor(false, false);
            band.Columns["Eartag"].Width = 135;
            band.Columns["ManagementTag"].StaticWidth(75);
            band.Columns["Avian"].StaticWidth(60);
            band.Columns["Bovine"].StaticWidth(60);
            band.Columns["Avian2"].StaticWidth(60);
            band.Columns["Bovine2"].StaticWidth(60);
            band.Columns["TestResult"].StaticWidth(98);
            band.Columns["Avian"].Header.Caption = "A₁";
            band.Columns["Bovine"].Header.Caption = "B₁";
            band.Columns["Avian2"].Header.Caption = "A₂";
            band.Columns["Bovine2"].Header.Caption = "B₂";
            band.Columns["ManagementTag"].Header.Caption = "MTag";
            band.Columns["TestResult"].Header.Caption = "Test Result";

            // Both columns store ints; these value lists show them as the enum's display text.
            band.Columns["CattleStatus"].CreateValueList<int>(Enums.CattleStatus.ValuePairs(), null);
            band.Columns["TestResult"].CreateValueList<int>(Enums.TbTestResult.ValuePairs(), null);
            band.Columns["TestResult"].Style = ColumnStyle.DropDownList;
            // The edit colour marks the only editable data columns; the columns listed in ViewOnly
            // below are read-only.
            band.CellAppearance(Settings.Application.EditColour, HAlign.Right, "Avian2", "Bovine2");
            band.CellAppearance(Settings.Application.EditColour, HAlign.Left, "TestResult");
            band.CellAppearance(HAlign.Right, "Avian", "Bovine");
            band.ViewOnly("Eartag", "ManagementTag", "DateOfBirth", "CattleStatus", "Avian", "Bovine", "Breed");
            // Runs after the column setup so that a stored layout takes precedence over the values
            // above.
            gridAnimals.LoadLayout(true, DefaultLayout);
            e.Layout.PinColumnsRight("Remove");
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            this.ftrAnimals.Grid = this.gridAnimals;
        }

        /// <summary>
        /// Animals grid; Click cell
        /// </summary>
        private void gridAnimals_ClickCell(object sender, ClickCellEventArgs e)
        {
            // Clicks on any other column are ignored here.
            if (e.Cell.Column.Key == "Remove")
            {
                var source = (TbResultExtension)e.Cell.Row.ListObject;
                var result = PhsMessageDialog.Show("Remove", "Are you sure you want to remove animal " + source.Eartag + " from the test list?", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result != DialogResult.Yes)
                    return;
                // Removes the item from the shared list; without UpdateView the view would still
                // show the row.
                this.extensions.Remove(source);
                view.UpdateView();
            }
        }

        /// <summary>
        /// Filter bar changed
        /// </summary>
        private void ftrAnimals_FilterChanged(object sender, FilterChangeEventArgs e)
        {
            // Filtering happens in the view, not the grid, so the counter bound to the view
            // changes with it.
            view.Filter = e.FilterString;
        }

        #endregion Control Event Handlers
    }
}
