/*
 * Lets the user edit the management tag and tag colour of a set of animals in a grid, then save
 * both to the database. Each Animal is wrapped in a ManagementTagExtension that holds editable
 * copies. The grid and the filter strip work on a view over the list of wrappers. Colour changes
 * come from the toolbar button or from a click on the colour column, and InitializeRow paints
 * them. Save copies every wrapper's values into its Animal and then writes all animals on one
 * connection, which is committed at the end.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Common;
using RalveLia.Data;
using RalveLia.Data.Cattle;
using RalveLia.Data.Db;
using RalveLia.Data.Hardware.TruTest.Xrs2;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolTip;
using ValraLin;
using ValraLin.Controls.DrawFilters;
using ValraLin.Data;
using ValraLin.Filter;
using ValraLin.Forms;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Cattle.ManagementGroupItems
{
    /// <summary>
    /// The base EditForm supplies pnlButtons, ToolTipController, Status and SetHeader, and this
    /// form overrides its Save.
    /// </summary>
    public class frmEditManagementTags : EditForm
    {
        #region Variable Declarations

        /// <summary>
        /// Holds one wrapper per input item, in input order. Undo All and Save iterate this list,
        /// not the view.
        /// </summary>
        private readonly BindingList<ManagementTagExtension> animals;
        /// <summary>
        /// The filtered view that the grid shows. Preparation also hands it to ctrAnimals.
        /// </summary>
        private readonly ValraLin.Data.Binding.BindingListView<ManagementTagExtension> view;

        #endregion

        #region Initialisation

        /// <summary>
        /// Each list entry gets its own wrapper. If the same Animal object appears twice, its two
        /// rows hold separate edit copies, and Save commits them in list order, so the later row's
        /// values win.
        /// </summary>
        public frmEditManagementTags(List<Animal> animalList)
        {
            InitializeComponent();
            // The grid binds to the view so the filter can hide rows. Undo and Save walk the
            // underlying list, so they also act on rows the filter hides.
            gridAnimals.DataSource = view = new ValraLin.Data.Binding.BindingListView<ManagementTagExtension>(animals = new BindingList<ManagementTagExtension>(animalList.Select(item => new ManagementTagExtension(item)).ToList()));
            Preparation();
        }

        /// <summary>
        /// Each scale row is wrapped through its CattleAnimal, so edits and saves act on that
        /// Animal object.
        /// </summary>
        public frmEditManagementTags(List<Xrs2Row> animalList)
        {
            InitializeComponent();
            // Prefers the scale record's tag and falls back to the CattleAnimal tag when it is
            // empty. This overrides the value Initialise copied, so the grid starts out already
            // differing from the stored animal.
            gridAnimals.DataSource = view = new ValraLin.Data.Binding.BindingListView<ManagementTagExtension>(animals = new BindingList<ManagementTagExtension>(animalList.Select(item => new ManagementTagExtension(item.CattleAnimal) { ManagementTag = item.ManagementTag.Empty() ? item.CattleAnimal.ManagementTag : item.ManagementTag }).ToList()));
            Preparation();
        }

        /// <summary>
        /// Shared setup for both constructors. It must run after the grid's DataSource is set,
        /// because it passes the view on and selects a cell in the first bound row.
        /// </summary>
        private void Preparation()
        {
            SetHeader("Edit Management Tags");
            ctrAnimals.List = view;
            btnPrint.LoadImages(ValraLin.Images.Size24x24.Normal.Print, ValraLin.Images.Size24x24.Hot.Print);
            btnSpreadsheet.LoadImages(ValraLin.Images.Size24x24.Normal.Spreadsheet, ValraLin.Images.Size24x24.Hot.Spreadsheet);
            btnColour.LoadImages(Common.Images.Size24x24.Normal.Fill, Common.Images.Size24x24.Hot.Fill);
            btnUndoAll.LoadImages(ValraLin.Images.Size24x24.Normal.UndoBlue, ValraLin.Images.Size24x24.Hot.UndoBlue);
            ActiveControl = gridAnimals;
            // Rows[0] would throw on an empty list, hence the guard.
            if (view.Any()) gridAnimals.ActiveCell = gridAnimals.Rows[0].Cells["ManagementTag"];  // Allows event to being scanning 
        }

        #endregion

        #region Functions
        /// <summary>
        /// Applies one picked colour to every row passed in. An empty list returns before the
        /// dialog opens, and a cancelled dialog changes nothing.
        /// </summary>
        private void EditColour(List<UltraGridRow> rows)
        {
            if (!rows.Any()) return;
            // Ends any cell edit so the typed value reaches the bound object before the dialog
            // opens.
            gridAnimals.PerformAction(UltraGridAction.ExitEditMode);
            using (ColorDialog colorDialog = new ColorDialog())
                if (colorDialog.ShowDialog() == DialogResult.OK)
                {
                    foreach (var row in rows) ((ManagementTagExtension)row.ListObject).ManagementTagColour = colorDialog.Color;
                    // The colour cell is painted only in InitializeRow, so the rows must re-fire
                    // it to show the new colour.
                    gridAnimals.Rows.Refresh(RefreshRow.FireInitializeRow);
                }
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Ends any cell edit first so that the printout includes the value being typed.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            gridAnimals.PerformAction(UltraGridAction.ExitEditMode);
            gridAnimals.PrintGrid();
        }

        /// <summary>
        /// Ends any cell edit first so that the export includes the value being typed.
        /// </summary>
        private void btnSpreadsheet_Click(object sender, EventArgs e)
        {
            gridAnimals.PerformAction(UltraGridAction.ExitEditMode);
            gridAnimals.ExcelExport();
        }

        /// <summary>
        /// Builds one row per AnimalId from the selected cells, keeping the first row met for each
        /// id.
        /// </summary>
        private void btnColour_Click(object sender, EventArgs e)
        {
            gridAnimals.PerformAction(UltraGridAction.ExitEditMode);
            // Example: selected cells in rows for animals 5, 5 and 8 give a list of two rows, the
            // first row for 5 and the row for 8. Only those two wrappers receive the colour.
            HashSet<int> animalIds = new HashSet<int>();    // The selected entries might be different generation of the same animal so need to maintain to one per animal
            List<UltraGridRow> rows = new List<UltraGridRow>();
            // Selection is by cell, so several selected cells in one row also reduce to a single
            // row here.
            foreach (var item in gridAnimals.Selected.Cells) if (animalIds.Add((int)item.Row.GetCellValue("AnimalId"))) rows.Add(item.Row);
            EditColour(rows);
        }

        /// <summary>
        /// Asks for confirmation first. Any answer other than Yes leaves all edits in place.
        /// </summary>
        private void btnUndoAll_Click(object sender, EventArgs e)
        {
            if (PhsMessageDialog.Show("Undo All Changes", "Are you sure you want to undo all changes?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            // Ends editing before the reset so a pending cell edit is not written back over the
            // restored values.
            gridAnimals.PerformAction(UltraGridAction.ExitEditMode);
            foreach (ManagementTagExtension animal in animals) animal.Reset();
            // The extension objects raise no change notifications, so the view must be refreshed
            // by hand.
            view.UpdateView();
        }
        /// <summary>
        /// Status text marks the stage of the save. The using block disposes the connection even if
        /// an update throws, and in that case connection.Commit is never reached.
        /// </summary>
        protected override void Save()
        {
            Status = "Preparing Save";
            // Writes edits into the Animal objects before the connection opens. If the database
            // work then fails, those objects still hold the new values.
            foreach (ManagementTagExtension item in animals) item.Commit();
            using (var connection = Farm.Connection.DbConnection)
            {
                connection.Open(true);
                Status = "Updating Animals";
                // Every animal is updated before any UpdateChildren runs. Keep the two passes
                // separate.
                foreach (Animal animal in animals.Select((item => item.GetAnimal()))) animal.Update();
                foreach (Animal animal in animals.Select((item => item.GetAnimal())))
                    animal.UpdateChildren();  // Permits any new animal created else where to get the management colour
                // Commits the database work only after both passes have finished.
                connection.Commit();
            }
        }
        #endregion

        #region Grid Event Handlers

        /// <summary>
        /// Adds the unbound colour column, orders and sizes the columns, and leaves ManagementTag
        /// as the only editable column. It also links the filter strip to this grid.
        /// </summary>
        private void gridAnimals_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];
            // Unbound column with no matching property. Its key must match the literals used in
            // InitializeLayout, InitializeRow and ClickCell.
            UltraGridColumn colour = band.Columns.Add("MTagClr");
            colour.Header.Fixed = true;
            colour.Header.Caption = string.Empty;
            colour.StaticWidth(30);
            colour.CellAppearance.Cursor = Cursors.Hand;
            // Columns not named here, such as AnimalId, are not positioned by this call.
            band.ColumnsShowInOrder("Eartag", "DateOfBirth", "Breed", "ManagementTag", "MTagClr");
            band.Columns["ManagementTag"].StaticWidth(120);
            band.Columns["DateOfBirth"].StaticWidth(95);
            band.Columns["Breed"].StaticWidth(55);
            band.Columns["DateOfBirth"].Header.Caption = "DOB";
            band.Columns["ManagementTag"].Header.Caption = "MTag";
            // Twenty characters is the longest tag the cell accepts.
            band.Columns["ManagementTag"].MaxLength = 20;
            // A cleared cell stores an empty string rather than null.
            band.Columns["ManagementTag"].Nullable = Infragistics.Win.UltraWinGrid.Nullable.EmptyString;
            band.CellAppearance(Data.Settings.Application.EditColour, Infragistics.Win.HAlign.Left, "ManagementTag");
            band.ViewOnly("Eartag", "DateOfBirth", "Breed", "MTagClr");

            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            // The draw filter is given the colour column's key.
            gridAnimals.DrawFilter = new UltraCellNoHighlight("MTagClr");
            // The filter strip is linked to the grid here, once the layout exists.
            ftrAnimals.Grid = gridAnimals;
        }

        /// <summary>
        /// Runs for each row as it is bound, and again when EditColour refreshes the rows. It
        /// copies the wrapper's colour into the unbound cell, which has no bound value of its own.
        /// </summary>
        private void gridAnimals_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            ManagementTagExtension extension = (ManagementTagExtension)e.Row.ListObject;
            UltraGridCell colour = e.Row.Cells["MTagClr"];
            colour.Appearance.BackColor = extension.ManagementTagColour;
            // Picks a readable text colour for the chosen background.
            colour.Appearance.ForeColor = ValraLin.Drawing.Colour.FontBlackWhite(extension.ManagementTagColour);
        }

        private void gridAnimals_ClickCell(object sender, ClickCellEventArgs e)
        {
            // Only the colour column opens the picker, and only for the clicked row.
            if (e.Cell.Column.Key == "MTagClr") EditColour(new List<UltraGridRow>() { e.Cell.Row });
        }

        private void ftrAnimals_FilterChanged(object sender, FilterChangeEventArgs e)
        {
            // Filters the view only. The list behind it keeps every animal.
            view.Filter = e.FilterString;
        }

        #endregion

        #region Clean Up

        /// <summary>
        /// Disposes the designer component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        #endregion

        #region Designer Generated Code

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraPanel pnlAnimals;
        private ValraLin.Grid.PhsEditGrid gridAnimals;
        private ValraLin.Controls.Labels.BindingListCounter ctrAnimals;
        private ValraLin.Filter.Strip ftrAnimals;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private ValraLin.Controls.Buttons.ImageButton btnSpreadsheet;
        private ValraLin.Controls.Buttons.ImageButton btnPrint;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private ValraLin.Controls.Buttons.ImageButton btnUndoAll;
        private ValraLin.Controls.Buttons.ImageButton btnColour;

        /// <summary>
        /// Designer layout: the toolbar holds Print, Spreadsheet and Colour docked left and Undo
        /// All docked right, above the filter strip, the grid and the counter. This method also
        /// wires the grid, button and filter events to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            UltraToolTipInfo ultraToolTipInfo4 = new UltraToolTipInfo("Set colour for selected animals", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            UltraToolTipInfo ultraToolTipInfo13 = new UltraToolTipInfo("Undo all changes", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            UltraToolTipInfo ultraToolTipInfo14 = new UltraToolTipInfo("Export to spreadsheet", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            UltraToolTipInfo ultraToolTipInfo15 = new UltraToolTipInfo("Print grid", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            this.pnlAnimals = new Infragistics.Win.Misc.UltraPanel();
            this.gridAnimals = new ValraLin.Grid.PhsEditGrid();
            this.ctrAnimals = new ValraLin.Controls.Labels.BindingListCounter();
            this.ftrAnimals = new ValraLin.Filter.Strip();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.btnColour = new ValraLin.Controls.Buttons.ImageButton();
            this.btnUndoAll = new ValraLin.Controls.Buttons.ImageButton();
            this.btnSpreadsheet = new ValraLin.Controls.Buttons.ImageButton();
            this.btnPrint = new ValraLin.Controls.Buttons.ImageButton();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlAnimals.ClientArea.SuspendLayout();
            this.pnlAnimals.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAnimals)).BeginInit();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Size = new System.Drawing.Size(461, 48);
            // 
            // pnlAnimals
            // 
            this.pnlAnimals.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.pnlAnimals.Location = new System.Drawing.Point(0, 48);
            this.pnlAnimals.Name = "pnlAnimals";
            // 
            // pnlAnimals.ClientArea
            // 
            this.pnlAnimals.ClientArea.Controls.Add(this.gridAnimals);
            this.pnlAnimals.ClientArea.Controls.Add(this.ctrAnimals);
            this.pnlAnimals.ClientArea.Controls.Add(this.ftrAnimals);
            this.pnlAnimals.ClientArea.Controls.Add(this.ultraPanel2);
            this.pnlAnimals.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.pnlAnimals.Size = new System.Drawing.Size(463, 416);
            this.pnlAnimals.StyleSetName = "DialogPanel";
            this.pnlAnimals.TabIndex = 678;
            this.pnlAnimals.Tag = "1";
            // 
            // gridAnimals
            // 
            this.gridAnimals.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.BorderColor = System.Drawing.SystemColors.Window;
            this.gridAnimals.DisplayLayout.GroupByBox.Appearance = appearance1;
            appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridAnimals.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
            this.gridAnimals.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance3.BackColor2 = System.Drawing.SystemColors.Control;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.DiagonalLeft;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridAnimals.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
            this.gridAnimals.DisplayLayout.MaxColScrollRegions = 1;
            this.gridAnimals.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridAnimals.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            this.gridAnimals.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridAnimals.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridAnimals.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridAnimals.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridAnimals.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridAnimals.LayoutName = null;
            this.gridAnimals.Location = new System.Drawing.Point(0, 78);
            this.gridAnimals.Name = "gridAnimals";
            this.gridAnimals.PhsLayout = null;
            this.gridAnimals.Size = new System.Drawing.Size(463, 314);
            this.gridAnimals.TabIndex = 14;
            this.gridAnimals.Text = "grid1";
            this.gridAnimals.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridAnimals_InitializeLayout);
            this.gridAnimals.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridAnimals_InitializeRow);
            this.gridAnimals.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridAnimals_ClickCell);
            // 
            // ctrAnimals
            // 
            this.ctrAnimals.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ctrAnimals.Location = new System.Drawing.Point(0, 392);
            this.ctrAnimals.Name = "ctrAnimals";
            this.ctrAnimals.Size = new System.Drawing.Size(463, 24);
            this.ctrAnimals.TabIndex = 661;
            // 
            // ftrAnimals
            // 
            this.ftrAnimals.BackColor = System.Drawing.Color.White;
            this.ftrAnimals.Dock = System.Windows.Forms.DockStyle.Top;
            this.ftrAnimals.FixedFilter = "";
            this.ftrAnimals.Location = new System.Drawing.Point(0, 56);
            this.ftrAnimals.Name = "ftrAnimals";
            this.ftrAnimals.Size = new System.Drawing.Size(463, 22);
            this.ftrAnimals.TabIndex = 660;
            this.ftrAnimals.FilterChanged += new ValraLin.Filter.FilterChangeEventHandler(this.ftrAnimals_FilterChanged);
            // 
            // ultraPanel2
            // 
            // 
            // ultraPanel2.ClientArea
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.btnColour);
            this.ultraPanel2.ClientArea.Controls.Add(this.btnUndoAll);
            this.ultraPanel2.ClientArea.Controls.Add(this.btnSpreadsheet);
            this.ultraPanel2.ClientArea.Controls.Add(this.btnPrint);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(463, 32);
            this.ultraPanel2.StyleSetName = "Toolbar";
            this.ultraPanel2.TabIndex = 655;
            // 
            // btnColour
            // 
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnColour.Appearance = appearance4;
            this.btnColour.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnColour.ImageSize = new System.Drawing.Size(24, 24);
            this.btnColour.Location = new System.Drawing.Point(64, 0);
            this.btnColour.Name = "btnColour";
            this.btnColour.RightLine = true;
            this.btnColour.Size = new System.Drawing.Size(32, 32);
            this.btnColour.StyleSetName = "Toolbar";
            this.btnColour.TabIndex = 5;
            ultraToolTipInfo4.ToolTipText = "Set colour for selected animals";
            this.ToolTipController.SetUltraToolTip(this.btnColour, ultraToolTipInfo4);
            this.btnColour.Click += new System.EventHandler(this.btnColour_Click);
            // 
            // btnUndoAll
            // 
            appearance9.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance9.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnUndoAll.Appearance = appearance9;
            this.btnUndoAll.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnUndoAll.ImageSize = new System.Drawing.Size(24, 24);
            this.btnUndoAll.LeftLine = true;
            this.btnUndoAll.Location = new System.Drawing.Point(431, 0);
            this.btnUndoAll.Name = "btnUndoAll";
            this.btnUndoAll.Size = new System.Drawing.Size(32, 32);
            this.btnUndoAll.StyleSetName = "Toolbar";
            this.btnUndoAll.TabIndex = 4;
            this.btnUndoAll.TabStop = false;
            ultraToolTipInfo13.ToolTipText = "Undo all changes";
            this.ToolTipController.SetUltraToolTip(this.btnUndoAll, ultraToolTipInfo13);
            this.btnUndoAll.Click += new System.EventHandler(this.btnUndoAll_Click);
            // 
            // btnSpreadsheet
            // 
            appearance10.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance10.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnSpreadsheet.Appearance = appearance10;
            this.btnSpreadsheet.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSpreadsheet.ImageSize = new System.Drawing.Size(24, 24);
            this.btnSpreadsheet.Location = new System.Drawing.Point(32, 0);
            this.btnSpreadsheet.Name = "btnSpreadsheet";
            this.btnSpreadsheet.RightLine = true;
            this.btnSpreadsheet.Size = new System.Drawing.Size(32, 32);
            this.btnSpreadsheet.StyleSetName = "Toolbar";
            this.btnSpreadsheet.TabIndex = 3;
            ultraToolTipInfo14.ToolTipText = "Export to spreadsheet";
            this.ToolTipController.SetUltraToolTip(this.btnSpreadsheet, ultraToolTipInfo14);
            this.btnSpreadsheet.Click += new System.EventHandler(this.btnSpreadsheet_Click);
            // 
            // btnPrint
            // 
            appearance11.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance11.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnPrint.Appearance = appearance11;
            this.btnPrint.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPrint.ImageSize = new System.Drawing.Size(24, 24);
            this.btnPrint.Location = new System.Drawing.Point(0, 0);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.RightLine = true;
            this.btnPrint.Size = new System.Drawing.Size(32, 32);
            this.btnPrint.StyleSetName = "Toolbar";
            this.btnPrint.TabIndex = 0;
            ultraToolTipInfo15.ToolTipText = "Print grid";
            this.ToolTipController.SetUltraToolTip(this.btnPrint, ultraToolTipInfo15);
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(463, 24);
            this.dialogSectionHeader3.TabIndex = 649;
            this.dialogSectionHeader3.Title = "Management tags";
            // 
            // frmEditManagementTags
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(461, 510);
            this.Controls.Add(this.pnlAnimals);
            this.Name = "frmEditManagementTags";
            this.Text = "Enter Management Tags";
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlAnimals, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlAnimals.ClientArea.ResumeLayout(false);
            this.pnlAnimals.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridAnimals)).EndInit();
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        #region Nested Classes

        /// <summary>
        /// Holds editable copies of the tag and colour. The wrapped Animal is untouched until
        /// Commit, which is what lets Undo All discard edits.
        /// </summary>
        private class ManagementTagExtension
        {
            #region Private Store 

            /// <summary>
            /// The Animal being edited. It is read at construction and on Reset, and written only
            /// by Commit.
            /// </summary>
            private readonly Animal animal;

            #endregion

            #region Initialisation

            /// <summary>
            /// Copies the current tag and colour from the Animal at once, so a new wrapper starts
            /// out matching it.
            /// </summary>
            public ManagementTagExtension(Animal animal)
            {
                this.animal = animal;
                Initialise();
            }

            #endregion

            #region Properties

            /// <summary>
            /// Editable copy bound to the grid's ManagementTag column. It stays separate from the
            /// Animal until Commit.
            /// </summary>
            public string ManagementTag { get; set; }
            /// <summary>
            /// Editable copy of the colour that InitializeRow paints into the unbound column.
            /// </summary>
            public Color ManagementTagColour { get; set; }

            // Readonly all the rest
            public int AnimalId => animal.AnimalId;
            public string Eartag => animal.Eartag;
            public DateTime DateOfBirth => animal.DateOfBirth;
            public string Breed => animal.Breed;
            #endregion

            #region Functions

            /// <summary>
            /// Does the same as Reset. The constructor calls it, and it is public, so it can also
            /// be called later to reload from the Animal.
            /// </summary>
            public void Initialise()
            {
                ManagementTag = animal.ManagementTag;
                ManagementTagColour = animal.ManagementTagColour;
            }

            /// <summary>
            /// Overwrites the Animal's tag and colour with the edited copies. It does not touch the
            /// database; Save calls Update afterwards.
            /// </summary>
            public void Commit()
            {
                animal.ManagementTag = ManagementTag;
                animal.ManagementTagColour = ManagementTagColour;
            }

            /// <summary>
            /// Restores from the Animal, not from the first values shown. For scale records this
            /// also drops the tag read from the record.
            /// </summary>
            public void Reset()
            {
                ManagementTag = animal.ManagementTag;
                ManagementTagColour = animal.ManagementTagColour;
            }

            /// <summary>
            /// Returns the wrapped instance itself, which Save passes to Update and UpdateChildren.
            /// </summary>
            public Animal GetAnimal()
            {
                return animal;
            }


            #endregion
        }
        #endregion
    }
}
