/*
 * An editing dialog for a list of Johne's test results. The constructor wraps each test in a
 * JohnesTestExtension, and Preparation binds a filterable view of those wrappers to the grid and
 * the row counter. The grid's InitializeLayout handler orders, formats and locks the columns, then
 * attaches the filter strip, whose changes set the view's filter. Grid edits land on the wrappers;
 * after each cell update the view is refiltered and the row re-initialised. Save commits each
 * wrapper and writes its animal and test inside one connection that is committed at the end.
 */
using System;
using Size24x24 = ValraLin.Images.Size24x24;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Data;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Data.Db;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Forms;
using ValraLin.Images;
using BindingListView = ValraLin.Data.Binding.BindingListView<RalveLia.Cattle.JohnesTestItems.JohnesTestExtension>;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Cattle.JohnesTestItems
{
    /// <summary>
    /// Johnes Test editor
    /// </summary>
    public class frmEditJohnesResults : EditForm
    {
        /// <summary>
        /// Edits live on these wrappers and reach the tests only when Save commits them.
        /// </summary>
        private readonly BindingList<JohnesTestExtension> extensions;

        /// <summary>
        /// Filtered view over the wrappers, shared by the grid and the row counter.
        /// </summary>
        private BindingListView view;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.Misc.UltraPanel pnlAnimals;
        private ValraLin.Grid.PhsEditGrid gridAnimals;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private ValraLin.Controls.Labels.BindingListCounter ctrAnimals;
        private ValraLin.Filter.Strip ftrAnimals;
        private ValraLin.Controls.Buttons.ImageButton btnPrint;

        /// <summary>
        /// Constructor
        /// </summary>
        public frmEditJohnesResults(List<JohnesTest> testList)
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();

            // Create our wrapper object from the list of JohnesTest objects
            extensions = new BindingList<JohnesTestExtension>(testList.Select(item => new JohnesTestExtension(item)).ToList());

            // Must follow the assignment above, because Preparation builds the grid's view from
            // extensions.
            Preparation();
        }

        /// <summary>
        /// Rebuilt on every read, in the order of the list passed to the constructor.
        /// </summary>
        public List<JohnesTest> Tests => extensions.Select(item => item.GetJohnesTest()).ToList();

        /// <summary>
        /// Public and repeatable: a second call binds a fresh view over the same wrappers, and the
        /// strip's current filter reaches that view only on its next FilterChanged.
        /// </summary>
        public void Preparation()
        {
            SetHeader("Edit Johne's Test");

            // Apply auto result setting
            JohnesTestExtension.AutoResult = Data.Settings.Cattle.JohnesTestAutoResult;

            // Prepare Instance List
            gridAnimals.LayoutName = GetType()?.ToString() + ".Animals";
            // The same view object is kept in the field and bound to the grid, so the filter
            // handler and AfterCellUpdate act on the rows the grid actually shows.
            gridAnimals.DataSource = view = new BindingListView(extensions);

            ctrAnimals.List = view;

            btnPrint.LoadImages(Size24x24.Normal.Print, Size24x24.Hot.Print);
        }

        /// <summary>
        /// Save the details entered on the screen
        /// </summary>
        protected override void Save()
        {
            Status = "Preparing Save";
            // One progress step per wrapper, matched by one ProgressOne per pass of the loop
            // below; an empty list starts at zero and goes straight to the commit.
            ProgressStart(extensions.Count);

            // All rows share one connection and one commit; if any row throws, Commit is never
            // reached.
            using (var connectiion = Farm.Connection.DbConnection)
            {
                connectiion.Open(true);

                Status = "Recording results";

                foreach (var extension in extensions)
                {
                    // The loop walks extensions rather than view, so rows hidden by the current
                    // filter are committed and saved too.
                    var johnesTest = extension.Commit();

                    // The animal is written before its test and re-synced only after both are
                    // saved.
                    johnesTest.Animal.Update();
                    johnesTest.Update();

                    johnesTest.Animal.ReSync();

                    // Advances progress only after the row's animal and test are written and the
                    // animal re-synced.
                    ProgressOne();
                }

                ProgressEnd();
                // Reached only when every row has been written without throwing; with no rows it
                // commits an empty transaction.
                connectiion.Commit();
            }
        }

        protected override void OnClickSettings(EventArgs e)
        {
            // The base handler runs before the settings dialog opens.
            base.OnClickSettings(e);
            // This dialog's Save sets the static AutoResult, so the next cell edit here uses the
            // new value.
            using (var form = new frmEditJohnesResultsSettings())
            {
                // Modal, so the editor waits here until the settings dialog closes; rows already
                // shown are not recomputed by this call.
                form.ShowDialog();
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            gridAnimals.PrintGrid();
        }

        private void gridAnimals_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // The wrappers form a flat list, so the first band holds every column.
            var band = e.Layout.Bands[0];

            // These names must match the wrapper's property names.
            band.ColumnsShowInOrder(
                "Eartag", "ManagementTag",
                "PositiveOd", "NegativeOd", "OpticalDensity",
                "PercentageOd", "TestResult");

            // The three raw readings use three decimal places; the percentage column below uses
            // two.
            band.Columns["PositiveOd"].EditorComponent = band.CreateDecimalEditor(false, 3);
            band.Columns["NegativeOd"].EditorComponent = band.CreateDecimalEditor(false, 3);
            band.Columns["OpticalDensity"].EditorComponent = band.CreateDecimalEditor(false, 3);
            band.Columns["PercentageOd"].EditorComponent = band.CreateDecimalEditor(false, 2, false, null, null, true);

            band.Columns["Eartag"].Width = 135;
            band.Columns["ManagementTag"].StaticWidth(75);
            band.Columns["PositiveOd"].StaticWidth(54);
            band.Columns["NegativeOd"].StaticWidth(54);
            band.Columns["OpticalDensity"].StaticWidth(54);
            band.Columns["PercentageOd"].StaticWidth(54);
            band.Columns["TestResult"].StaticWidth(100);

            band.Columns["ManagementTag"].Header.Caption = "MTag";
            band.Columns["PositiveOd"].Header.Caption = "OD+";
            band.Columns["NegativeOd"].Header.Caption = "OD-";
            band.Columns["OpticalDensity"].Header.Caption = "OD";
            band.Columns["PercentageOd"].Header.Caption = "OD%";
            band.Columns["TestResult"].Header.Caption = "Result";

            // The drop-down choices come from JohnesTestResult.ValuePairs.
            band.Columns["TestResult"].CreateValueList(JohnesTestResult.ValuePairs());
            // Only values from the result list are accepted.
            band.Columns["TestResult"].Style = ColumnStyle.DropDownValidate;

            // Editable cells get the edit colour; the result text is left-aligned, the numeric
            // columns right-aligned.
            band.CellAppearance(Data.Settings.Application.EditColour, HAlign.Left, "TestResult");
            band.CellAppearance(Data.Settings.Application.EditColour, HAlign.Right, "PositiveOd", "NegativeOd", "OpticalDensity", "PercentageOd");
            // Tags identify the animal and are not editable here.
            band.ViewOnly("Eartag", "ManagementTag");

            // Columns are resized together to fill the grid's width.
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;

            // Attached once the columns exist, so the filter strip can see them.
            ftrAnimals.Grid = gridAnimals;
        }

        /// <summary>
        /// Runs once for each committed cell value, after the wrapper has received it.
        /// </summary>
        private void gridAnimals_AfterCellUpdate(object sender, CellEventArgs e)
        {
            // Reapply the filter so an edited row that no longer matches leaves the view.
            view.UpdateView();

            // Fire InitializeRow again so values the wrapper derives from the edit, such as an
            // automatic result, show at once.
            e.Cell.Row.Refresh(RefreshRow.FireInitializeRow);
        }

        /// <summary>
        /// In this layout only TestResult has a value list, so this fires after a result is picked
        /// from its drop-down.
        /// </summary>
        private void gridAnimals_AfterCellListCloseUp(object sender, CellEventArgs e)
        {
            // Commit the picked value and move on, so one pick enters the result.
            gridAnimals.PerformAction(UltraGridAction.ExitEditMode);
            // Tabbing on leaves the grid ready for the next entry without a further click.
            gridAnimals.PerformAction(UltraGridAction.NextCellByTab);
        }

        /// <summary>
        /// CellChange fires while a cell is still being edited, before its value is committed.
        /// </summary>
        private void gridAnimals_CellChange(object sender, CellEventArgs e)
        {
            // Checkbox clicks are committed at once instead of waiting for the cell to be left.
            if (e.Cell.Column.DataType != typeof(bool))
                return;

            gridAnimals.PerformAction(UltraGridAction.ExitEditMode);
            gridAnimals.PerformAction(UltraGridAction.NextCellByTab);
        }

        /// <summary>
        /// Raised by the strip after it is attached to the grid in InitializeLayout.
        /// </summary>
        private void ftrAnimals_FilterChanged(object sender, ValraLin.Filter.FilterChangeEventArgs e)
        {
            // The counter follows this view, so its count tracks the filter.
            view.Filter = e.FilterString;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose, not from a finalizer path.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // The base form disposes its own resources in both cases.
            base.Dispose(disposing);
        }

        #region Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Print Grid", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            this.pnlAnimals = new Infragistics.Win.Misc.UltraPanel();
            this.gridAnimals = new ValraLin.Grid.PhsEditGrid();
            this.ctrAnimals = new ValraLin.Controls.Labels.BindingListCounter();
            this.ftrAnimals = new ValraLin.Filter.Strip();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.btnPrint = new ValraLin.Controls.Buttons.ImageButton();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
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
            this.pnlButtons.Location = new System.Drawing.Point(0, 493);
            this.pnlButtons.Size = new System.Drawing.Size(572, 48);
            // 
            // pnlAnimals
            // 
            this.pnlAnimals.ClientArea.Controls.Add(this.gridAnimals);
            this.pnlAnimals.ClientArea.Controls.Add(this.ctrAnimals);
            this.pnlAnimals.ClientArea.Controls.Add(this.ftrAnimals);
            this.pnlAnimals.ClientArea.Controls.Add(this.ultraPanel2);
            this.pnlAnimals.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.pnlAnimals.Location = new System.Drawing.Point(0, 48);
            this.pnlAnimals.Name = "pnlAnimals";
            this.pnlAnimals.Size = new System.Drawing.Size(572, 445);
            this.pnlAnimals.StyleSetName = "DialogPanel";
            this.pnlAnimals.TabIndex = 113;
            this.pnlAnimals.Tag = "1";
            // 
            // gridAnimals
            // 
            this.gridAnimals.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance12.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance12.BorderColor = System.Drawing.SystemColors.Window;
            this.gridAnimals.DisplayLayout.GroupByBox.Appearance = appearance12;
            appearance1.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridAnimals.DisplayLayout.GroupByBox.BandLabelAppearance = appearance1;
            this.gridAnimals.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance2.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance2.BackColor2 = System.Drawing.SystemColors.Control;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridAnimals.DisplayLayout.GroupByBox.PromptAppearance = appearance2;
            this.gridAnimals.DisplayLayout.MaxColScrollRegions = 1;
            this.gridAnimals.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridAnimals.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridAnimals.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridAnimals.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridAnimals.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridAnimals.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridAnimals.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridAnimals.LayoutName = null;
            this.gridAnimals.Location = new System.Drawing.Point(0, 78);
            this.gridAnimals.Name = "gridAnimals";
            this.gridAnimals.PhsLayout = null;
            this.gridAnimals.Size = new System.Drawing.Size(572, 343);
            this.gridAnimals.TabIndex = 14;
            this.gridAnimals.Text = "grid1";
            this.gridAnimals.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridAnimals_AfterCellUpdate);
            this.gridAnimals.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridAnimals_InitializeLayout);
            this.gridAnimals.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridAnimals_CellChange);
            this.gridAnimals.AfterCellListCloseUp += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridAnimals_AfterCellListCloseUp);
            // 
            // ctrAnimals
            // 
            this.ctrAnimals.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ctrAnimals.Location = new System.Drawing.Point(0, 421);
            this.ctrAnimals.Name = "ctrAnimals";
            this.ctrAnimals.Size = new System.Drawing.Size(572, 24);
            this.ctrAnimals.TabIndex = 661;
            // 
            // ftrAnimals
            // 
            this.ftrAnimals.BackColor = System.Drawing.Color.White;
            this.ftrAnimals.Dock = System.Windows.Forms.DockStyle.Top;
            this.ftrAnimals.FixedFilter = "";
            this.ftrAnimals.Location = new System.Drawing.Point(0, 56);
            this.ftrAnimals.Name = "ftrAnimals";
            this.ftrAnimals.Size = new System.Drawing.Size(572, 22);
            this.ftrAnimals.TabIndex = 660;
            this.ftrAnimals.FilterChanged += new ValraLin.Filter.FilterChangeEventHandler(this.ftrAnimals_FilterChanged);
            // 
            // ultraPanel2
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.btnPrint);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(572, 32);
            this.ultraPanel2.StyleSetName = "Toolbar";
            this.ultraPanel2.TabIndex = 657;
            // 
            // btnPrint
            // 
            appearance15.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance15.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnPrint.Appearance = appearance15;
            this.btnPrint.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPrint.ImageSize = new System.Drawing.Size(24, 24);
            this.btnPrint.Location = new System.Drawing.Point(0, 0);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.RightLine = true;
            this.btnPrint.Size = new System.Drawing.Size(32, 32);
            this.btnPrint.StyleSetName = "Toolbar";
            this.btnPrint.TabIndex = 669;
            ultraToolTipInfo3.ToolTipText = "Print Grid";
            ToolTipController.SetUltraToolTip(this.btnPrint, ultraToolTipInfo3);
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(572, 24);
            this.dialogSectionHeader3.TabIndex = 649;
            this.dialogSectionHeader3.Title = "Test results";
            this.dialogSectionHeader3.TopLine = false;
            // 
            // frmEditJohnesTestMulti
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(572, 541);
            this.Controls.Add(this.pnlAnimals);
            this.Name = "frmEditJohnesTestMulti";
            this.ShowSettings = true;
            this.Text = "Edit Johne\'s Test Results";
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlAnimals, 0);
            this.pnlButtons.ResumeLayout(false);
            this.pnlAnimals.ClientArea.ResumeLayout(false);
            this.pnlAnimals.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridAnimals)).EndInit();
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
