/*
 * Shows the crop types from Globals.CropTypes in a filterable grid. Clicking a row's Active image
 * toggles that crop type's ShowInDropDown, and double-clicking a row returns its TypeId through
 * Selected. The constructor wraps the list in a view and registers the tick and cross appearances.
 * The grid's layout and row events then place the images, and the filter strip narrows the view
 * once OnShown connects the strip to the grid. On close, the switched-on custom ids are written to
 * the land settings.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

using RalveLia.Data;
using RalveLia.Data.Land;

namespace RalveLia.Common.Land.CropTypeItems
{
    using ValraLin;
    using ValraLin.Controls;
    using ValraLin.Data;
    using ValraLin.Data.Binding;
    using ValraLin.Data.Enums;
    using ValraLin.Forms;
    using ValraLin.Grid;
    using ValraLin.Grid.Layout;
    using ValraLin.Filter;

	public class frmFindCropType : EditForm
    {
        /// <summary>
        /// View the grid binds to. Filtering is applied here, not to the shared list.
        /// </summary>
        private readonly BindingListView<CropType> cropTypes;
        private IContainer components;
        private CyvirenGrid grid;
        private DialogSectionHeader hdrPedigree;
        protected Strip ftrCropType;

        #region Construction and Destruction 

        public frmFindCropType()
        {
            InitializeComponent();

            SetHeader("Find Crop Type");
            cropTypes = new BindingListView<CropType>(Globals.CropTypes);

            // -1 means nothing was picked. Only a row double-click changes it.
            Selected = -1;

			// The keys "ActiveTrue" and "ActiveFalse" are looked up by name in grid_InitializeRow
			// and grid_ClickCell, so they must match.
			var appTrue = grid.DisplayLayout.Appearances.Add();

            appTrue.Key = "ActiveTrue";
            appTrue.Image = ValraLin.Images.Size16x16.Normal.Tick;
            appTrue.ImageHAlign = HAlign.Center;
            appTrue.Cursor = Cursors.Hand;

            var appFalse = grid.DisplayLayout.Appearances.Add();

            appFalse.Key = "ActiveFalse";
            appFalse.Image = ValraLin.Images.Size16x16.Normal.Cross;
            appFalse.ImageHAlign = HAlign.Center;
            appFalse.Cursor = Cursors.Hand;

            grid.DataSource = cropTypes;
        }

        #endregion
        #region Public Properties

        /// <summary>
        /// Holds the TypeId of the double-clicked row, or -1. Only this form can set it.
        /// </summary>
        public int Selected
        { get; private set; }

        #endregion
        #region Protected Overrides

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // The strip reports its filter text through FilterChanged, which
            // ftrCropType_FilterChanged passes on to cropTypes.
            ftrCropType.Grid = grid;
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);

            // Saved on every close, whatever the dialog result. Only custom crop types (negative
            // TypeId) that are switched on are kept, comma-joined: ids -3 and -7 give "-3,-7". If
            // none qualify, an empty string is saved.
            RalveLia.Data.Settings.Land.CropTypeStaticDropDown = string.Join(",", Globals.CropTypes.Where(item => item.ShowInDropDown && item.TypeId < 0).Select(item => item.TypeId));
            RalveLia.Data.Settings.Land.Save();
        }

        #endregion
        #region Event Handlers

        private void grid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // The list is flat, so band 0 holds every column.
            var band = e.Layout.Bands[0];

            // Unbound column holding no data. It shows only the tick or cross image set on its
            // cell appearance.
            band.Columns.Add("ActiveButton", "Active").DataType = typeof(EmptyType);

			band.ColumnsShowInOrder("ActiveButton", "CropName");
            // A fixed 50-pixel width for the icon column.
            band.Columns["ActiveButton"].StaticWidth(50);
			band.Columns["CropName"].SortIndicator = SortIndicator.Ascending;

			e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            e.Layout.Override.SelectedAppearancesEnabled = DefaultableBoolean.False;
        }

		private void grid_InitializeRow(object sender, InitializeRowEventArgs e)
		{
			// Called for each row as it is set up, so every row gets its image from the item's
			// current ShowInDropDown.
			var view = (CropType)e.Row.ListObject;

			e.Row.Cells["ActiveButton"].Appearance = grid.DisplayLayout.Appearances[view.ShowInDropDown ? "ActiveTrue" : "ActiveFalse"];
		}

        private void grid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
			// Custom crop types have negative TypeIds, so a negative Selected can be a real pick.
			// Only -1 means none.
			Selected = (int)e.Row.GetCellValue("TypeId");
			// Setting OK closes the dialog, so the caller can read Selected.
			DialogResult = DialogResult.OK;
        }

        private void grid_ClickCell(object sender, ClickCellEventArgs e)
        {
            // Clicks on any other column match no case and do nothing here.
            switch (e.Cell.Column.Key)
            {
                case "ActiveButton":

					var item = (CropType)e.Cell.Row.ListObject;
					// The value is written through the grid cell, so the bound item is changed
					// too. The next line reads the item afterwards and shows the new state.
					e.Cell.Row.Cells["ShowInDropDown"].Value = !item.ShowInDropDown;
					e.Cell.Appearance = grid.DisplayLayout.Appearances[item.ShowInDropDown ? "ActiveTrue" : "ActiveFalse"];

					break;
            }
        }

        private void ftrCropType_FilterChanged(object sender, FilterChangeEventArgs e)
        {
            // Filters this view only. Globals.CropTypes itself is left as it is.
            cropTypes.Filter = e.FilterString;
        }

        #endregion
        #region Erase

        protected override void Dispose(bool disposing)
        {
            // Frees the designer's components before the base form disposes the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		#endregion
		#region Windows Form Designer generated code

        /// <summary>
        /// Each SetChildIndex(…, 0) moves a control to the front, which leaves the grid at index 0.
        /// It is then docked last and fills the space under the top-docked header and filter strip.
        /// </summary>
        private void InitializeComponent()
        {
            var appearance1 = new Infragistics.Win.Appearance();
            var appearance2 = new Infragistics.Win.Appearance();
            var appearance3 = new Infragistics.Win.Appearance();
            this.grid = new CyvirenGrid();
            this.hdrPedigree = new DialogSectionHeader();
            this.ftrCropType = new Strip();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            ((ISupportInitialize)(this.grid)).BeginInit();
            this.SuspendLayout();
            //
            // pnlButtons
            //
            this.pnlButtons.Location = new Point(0, 461);
            this.pnlButtons.StyleSetName = "PrintScreen";
            //
            // grid
            //
            this.grid.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            appearance1.BackColor = SystemColors.ActiveBorder;
            appearance1.BackColor2 = SystemColors.ControlDark;
            appearance1.BackGradientStyle = GradientStyle.Vertical;
            appearance1.BorderColor = SystemColors.Window;
            this.grid.DisplayLayout.GroupByBox.Appearance = appearance1;
            appearance2.ForeColor = SystemColors.GrayText;
            this.grid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
            this.grid.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            appearance3.BackColor = SystemColors.ControlLightLight;
            appearance3.BackColor2 = SystemColors.Control;
            appearance3.BackGradientStyle = GradientStyle.Horizontal;
            appearance3.ForeColor = SystemColors.GrayText;
            this.grid.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
            this.grid.DisplayLayout.MaxColScrollRegions = 1;
            this.grid.DisplayLayout.MaxRowScrollRegions = 1;
            this.grid.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
            this.grid.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            this.grid.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            this.grid.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            this.grid.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            this.grid.Dock = DockStyle.Fill;
            this.grid.LayoutName = null;
            this.grid.Location = new Point(0, 94);
            this.grid.Margin = new Padding(3, 2, 3, 2);
            this.grid.Name = "grid";
            this.grid.CyvirenLayout = null;
            this.grid.Size = new Size(366, 367);
            this.grid.StyleSetName = "PrintScreen";
            this.grid.TabIndex = 1;
            this.grid.Text = "grid1";
            this.grid.InitializeLayout += new InitializeLayoutEventHandler(this.grid_InitializeLayout);
            this.grid.InitializeRow += new InitializeRowEventHandler(this.grid_InitializeRow);
            this.grid.ClickCell += new ClickCellEventHandler(this.grid_ClickCell);
            this.grid.DoubleClickRow += new DoubleClickRowEventHandler(this.grid_DoubleClickRow);
            //
            // hdrPedigree
            //
            this.hdrPedigree.BottomLine = false;
            this.hdrPedigree.Dock = DockStyle.Top;
            this.hdrPedigree.Location = new Point(0, 48);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new Size(366, 24);
            this.hdrPedigree.TabIndex = 648;
            this.hdrPedigree.Title = "Crop type list";
            //
            // ftrCropType
            //
            this.ftrCropType.BackColor = Color.White;
            this.ftrCropType.Dock = DockStyle.Top;
            this.ftrCropType.FixedFilter = "";
            this.ftrCropType.Location = new Point(0, 72);
            this.ftrCropType.Name = "ftrCropType";
            this.ftrCropType.Size = new Size(366, 22);
            this.ftrCropType.TabIndex = 677;
            this.ftrCropType.FilterChanged += new FilterChangeEventHandler(this.ftrCropType_FilterChanged);
            //
            // frmFindCropType
            //
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.CancelText = "Close";
            this.ClientSize = new Size(366, 509);
            this.Controls.Add(this.grid);
            this.Controls.Add(this.ftrCropType);
            this.Controls.Add(this.hdrPedigree);
            this.Margin = new Padding(3, 2, 3, 2);
            this.Motif = BaseDialog.MotifType.Land;
            this.Name = "frmFindCropType";
            this.SaveText = "";
            this.Text = "Find Crop Type";
            this.Theme = Theme.Light;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.hdrPedigree, 0);
            this.Controls.SetChildIndex(this.ftrCropType, 0);
            this.Controls.SetChildIndex(this.grid, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            ((ISupportInitialize)(this.grid)).EndInit();
            this.ResumeLayout(false);
        }

		#endregion
	}
}
