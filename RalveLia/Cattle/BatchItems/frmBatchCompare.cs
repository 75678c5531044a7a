/*
 * Lets the user compare two groups of cattle side by side. Three grids list animal batches,
 * management groups and sale batches. Dragging a row onto the left or right drop area loads that
 * group's animals and passes the list to each of the six comparison panels for that side. The
 * three grids share one leftMouseDown flag: mouse down sets it, mouse up clears it, and it decides
 * when a drag may start. The comparison-type drop-down picks the visible result tab, and the back
 * and next buttons cycle through it. Any panel's ChartZoom event shows its chart enlarged in an
 * overlay, which can then be printed, saved or closed.
 */
#region Imports

using System;
using Enums = RalveLia.Data.Cattle.Enums;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolTip;

using ValraLin;
using ValraLin.Controls.Buttons;
using ValraLin.Controls.DrawFilters;
using ValraLin.Controls.DropDowns;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Data.EventHandlers;
using ValraLin.Data.Net;
using ValraLin.Filter;

using RalveLia.Data;
using RalveLia.Data.Cattle.Bases;
using RalveLia.Data.Cattle;
using Db = RalveLia.Data.Db;

#endregion

namespace RalveLia.Cattle.BatchItems
{
    #region Code
    public partial class frmBatchCompare : Form
    {
        #region Fields

        /// <summary>
        /// Batch type codes. They are passed to BatchFactory.LoadByType to fill the grids.
        /// SaleBatchType is also compared with Batch.BatchType to decide whether a batch's animals
        /// are read through sale records or loaded directly.
        /// </summary>
        private const int AnimalBatchType = 102;
        private const int SaleBatchType = 106;

        /// <summary>
        /// Values held by ddComparisonType. The back and next buttons treat 0 to 2 as a cycle, with
        /// WeightComparison first and CostsComparison last. Adding a type means moving those
        /// wrap-around bounds and adding a case in ddComparisonType_ValueChanged.
        /// </summary>
        private const int WeightComparison = 0;
        private const int BreedingComparison = 1;
        private const int CostsComparison = 2;

        /// <summary>
        /// Filterable views that the grids bind to. They are kept in fields so the filter strip
        /// handlers can set Filter on the same view the grid shows.
        /// </summary>
        private BindingListView<Batch> batchView;
        private BindingListView<ManagementGroup> managementView;
        private BindingListView<Batch> saleBatchView;

        /// <summary>
        /// Shared by all three grids. MouseDown sets it only for a left press, MouseUp clears it,
        /// and MouseMove starts a drag only while it is true. A drag therefore needs a press that
        /// began inside a grid.
        /// </summary>
        bool leftMouseDown;

        #endregion
        #region Constructors

        /// <summary>
        /// Opens with both drop areas empty, so the placeholder labels show until something is
        /// dropped.
        /// </summary>
        public frmBatchCompare()
        {
            // Initialise component display
            this.InitializeComponent();

            // Prepare page
            this.Preparation();
        }

        /// <summary>
        /// Opens with both sides already filled from two batches, as if each had been dropped on
        /// its side.
        /// </summary>
        public frmBatchCompare(
        Batch batchA,
            Batch batchB)
        {
            // Initialise component display
            this.InitializeComponent();

            // Prepare page
            this.Preparation();

            // Both batches must be given. If either is null, neither side is filled and the form
            // opens empty.
            if (batchA != null
                && batchB != null)
            {
                // Get the animals in batch for LEFT
                var animalsLeft = batchA.BatchType == SaleBatchType
                    ? SaleFactory.LoadBatch(batchA.BatchId).Select(item => item.Animal).ToList()
                    : AnimalFactory.LoadBatch(batchA.BatchId);

                // DropLeft only fills the quantity, so the name and creation date are set here.
                // This is the same split the drop handlers use.
                this.lblBatchNameLeft.Text = batchA.BatchName;
                this.lblBatchCreatedLeft.Text = batchA.CreationDate.ToShortDateString();

                // Sale batches give their animals by projecting each sale record to its Animal.
                // Other batch types load the animals straight from the batch id.
                this.DropLeft(animalsLeft);

                // Get the animals in batch for RIGHT
                var animalsRight = batchB.BatchType == SaleBatchType
                    ? SaleFactory.LoadBatch(batchB.BatchId).Select(item => item.Animal).ToList()
                    : AnimalFactory.LoadBatch(batchB.BatchId);

                // Same steps as the left side, using batchB.
                this.lblBatchNameRight.Text = batchB.BatchName;
                this.lblBatchCreatedRight.Text = batchB.CreationDate.ToShortDateString();

                this.DropRight(animalsRight);
            }
        }

        #endregion
        #region Methods

        /// <summary>
        /// Must run after InitializeComponent because it uses the designer's controls. Each grid
        /// gets its own layout name, built from the runtime type name plus a suffix, for example
        /// "frmBatchCompare.Batch". This keeps the grids' layouts apart.
        /// </summary>
        private void Preparation()
        {
            this.tbcBatches.DrawFilter = new NoFocusRect();

            // Individual Grid Layouts
            this.batchgrid.LayoutName = GetType().Name + ".Batch";
            this.mgroupGrid.LayoutName = GetType().Name + ".MGroup";
            this.saleBatchGrid.LayoutName = GetType().Name + ".SaleBatch";

            // Each view is stored in its field and bound to its grid in one statement, so both
            // hold the same view. The two batch grids differ only in the type code passed to
            // LoadByType.
            this.batchgrid.DataSource = this.batchView = new BindingListView<Batch>(BatchFactory.LoadByType(AnimalBatchType, Db.Farm.Connection.DbConnection));
            this.mgroupGrid.DataSource = this.managementView = new BindingListView<ManagementGroup>(ManagementGroupFactory.LoadAll());
            this.saleBatchGrid.DataSource = this.saleBatchView = new BindingListView<Batch>(BatchFactory.LoadByType(SaleBatchType, Db.Farm.Connection.DbConnection));

            // Details
            this.ddComparisonType.Populate(ComparisonType.ValuePairs());
            // Restores the comparison type that OnFormClosing saved, so the form reopens on the
            // last chosen comparison.
            this.ddComparisonType.Value = Settings.Cattle.AnimalBatchCompareTab;

            // Each button takes a normal and a hot image.
            this.btnChartPrint.LoadImages(ValraLin.Images.Size24x24.Normal.Print, ValraLin.Images.Size24x24.Hot.Print);
            this.btnChartSave.LoadImages(ValraLin.Images.Size24x24.Normal.Save, ValraLin.Images.Size24x24.Hot.Save);
            this.btnChartClose.LoadImages(ValraLin.Images.Size24x24.Normal.Close, ValraLin.Images.Size24x24.Hot.Close);

            // The back and next buttons around the drop-down use the previous and next arrows.
            this.btnComparisonBack.LoadImages(ValraLin.Images.Size24x24.Normal.Previous, ValraLin.Images.Size24x24.Hot.Previous);
            this.btnComparisonNext.LoadImages(ValraLin.Images.Size24x24.Normal.Next, ValraLin.Images.Size24x24.Hot.Next);
        }

        /// <summary>
        /// Calls the base first, which raises FormClosing, then saves the drop-down value. The
        /// value is saved even when a FormClosing handler sets e.Cancel.
        /// </summary>
        protected override void OnFormClosing(
        FormClosingEventArgs e)
        {
            base.OnFormClosing(e);

            Settings.Cattle.AnimalBatchCompareTab = ddComparisonType.Value;
            Settings.Cattle.Save();
        }

        /// <summary>
        /// Returns the bound object of the first selected row, which is a Batch or a
        /// ManagementGroup depending on the grid. The drop handlers tell the two apart by that
        /// type. At least one row must be selected.
        /// </summary>
        private object GetSelectedData(
        UltraGrid grid)
        {
            return grid.Selected.Rows[0].ListObject;
        }

        /// <summary>
        /// Every drop target accepts any dragged data as a move. The drop handlers decide what to
        /// do by checking the data's type.
        /// </summary>
        private void Batch_DragEnter(
        object sender,
            DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        /// <summary>
        /// Re-sets the effect on each move so the cursor keeps showing a move while over any
        /// control on either side.
        /// </summary>
        private void Batch_DragOver(
        object sender,
        DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        /// <summary>
        /// Fills the left side from a list of animals. It sets the count, builds a formatted
        /// tooltip with a count per cattle status, swaps the placeholder for the data panel, and
        /// gives the list to every comparison panel. For example, three animals, two sharing one
        /// status and one with another, give two lines: "2 …" then "1 …", in order of first
        /// appearance. An empty list shows "0" and only the heading.
        /// </summary>
        private void DropLeft(
        List<Animal> animals)
        {
            this.lblBatchQtyLeft.Text = animals.Count.ToString();

            var tip = new StringBuilder();

            tip.Append("<span style=\"color:Black; font-family:Arial; font-size:10pt;\">" +
                     "<span style=\"text-decoration:underline;\">Status Breakdown</span><br/>");

            tip.Append(
                string.Join("<br/>",
                    animals.GroupBy(item => item.CattleStatus)
                           .Select(item => item.Count() + " " + Enums.CattleStatus.ToString(item.Key))));

            tip.Append("</span><br/>");

            var ti = new UltraToolTipInfo();
            ti.ToolTipTextFormatted = tip.ToString();

            ToolTipManager.SetUltraToolTip(this.lblBatchQtyLeft, ti);

            // The data panel and the placeholder both fill the same area, so exactly one must be
            // visible.
            this.pnlDropLeftData.Visible = true;
            this.lblDropLeft.Visible = false;

            // All six panels receive the same list instance for the left side.
            this.pnlWeightLast.CattleLeft = animals;
            this.pnlWeightRecentGain.CattleLeft = animals;
            this.pnlWeightLifeGain.CattleLeft = animals;
            this.pnlWeightBirth.CattleLeft = animals;
            this.pnlBreeding.CattleLeft = animals;
            this.pnlSalePrice.CattleLeft = animals;
        }

        /// <summary>
        /// Mirror of DropLeft for the right side. It uses the right labels and sets CattleRight on
        /// the same six panels.
        /// </summary>
        private void DropRight(
        List<Animal> animals)
        {
            this.lblBatchQtyRight.Text = animals.Count.ToString();

            var tip = new StringBuilder();

            tip.Append("<span style=\"color:Black; font-family:Arial; font-size:10pt;\">" +
                     "<span style=\"text-decoration:underline;\">Status Breakdown</span><br/>");

            tip.Append(
                string.Join("<br/>",
                    animals.GroupBy(item => item.CattleStatus)
                           .Select(item => item.Count() + " " + Enums.CattleStatus.ToString(item.Key))));

            tip.Append("</span><br/>");

            var ti = new UltraToolTipInfo();
            ti.ToolTipTextFormatted = tip.ToString();

            ToolTipManager.SetUltraToolTip(this.lblBatchQtyRight, ti);

            // Shows the right details and hides the right placeholder, as on the left.
            this.pnlDropRightData.Visible = true;
            this.lblDropRight.Visible = false;

            this.pnlWeightLast.CattleRight = animals;
            this.pnlWeightRecentGain.CattleRight = animals;
            this.pnlWeightLifeGain.CattleRight = animals;
            this.pnlWeightBirth.CattleRight = animals;
            this.pnlBreeding.CattleRight = animals;
            this.pnlSalePrice.CattleRight = animals;
        }

        #endregion
        #region Event Handling Methods

        /// <summary>
        /// Wired to the left placeholder and to every label and panel in the left data area, so a
        /// drop anywhere on the left replaces that side. A Batch is checked before a
        /// ManagementGroup. If the data is neither, an empty list is passed on and the name and
        /// created labels keep their previous text.
        /// </summary>
        private void lblDropLeft_DragDrop(
        object sender,
            DragEventArgs e)
        {
            var animals = new List<Animal>();

            // Dragged Batch
            if (e.Data.GetDataPresent(typeof(Batch)))
            {
                var batch = (Batch)e.Data.GetData(typeof(Batch));

                // Sale batches read animals through sale records, the same as the constructor.
                animals = batch.BatchType == SaleBatchType
                    ? SaleFactory.LoadBatch(batch.BatchId).Select(item => item.Animal).ToList()
                    : AnimalFactory.LoadBatch(batch.BatchId);

                this.lblBatchNameLeft.Text = batch.BatchName;
                this.lblBatchCreatedLeft.Text = batch.CreationDate.ToShortDateString();
            }
            // Dragged MGroup
            else if (e.Data.GetDataPresent(typeof(ManagementGroup)))
            {
                var group = (ManagementGroup)e.Data.GetData(typeof(ManagementGroup));
                animals = AnimalFactory.LoadManagementGroup(group.ManagementGroupId);

                this.lblBatchNameLeft.Text = group.GroupName;
                // Management groups have no creation date here, so a dash is shown.
                this.lblBatchCreatedLeft.Text = "-";
            }

            this.DropLeft(animals);
        }

        /// <summary>
        /// Mirror of lblDropLeft_DragDrop for the right drop area and its labels.
        /// </summary>
        private void lblDropRight_DragDrop(
        object sender,
            DragEventArgs e)
        {
            var animals = new List<Animal>();

            // Dragged Batch
            if (e.Data.GetDataPresent(typeof(Batch)))
            {
                var batch = (Batch)e.Data.GetData(typeof(Batch));

                animals = batch.BatchType == SaleBatchType
                    ? SaleFactory.LoadBatch(batch.BatchId).Select(item => item.Animal).ToList()
                    : AnimalFactory.LoadBatch(batch.BatchId);

                this.lblBatchNameRight.Text = batch.BatchName;
                this.lblBatchCreatedRight.Text = batch.CreationDate.ToShortDateString();
            }
            // Dragged MGroup
            else if (e.Data.GetDataPresent(typeof(ManagementGroup)))
            {
                var group = (ManagementGroup)e.Data.GetData(typeof(ManagementGroup));
                // Loads a management group's animals by the group's id.
                animals = AnimalFactory.LoadManagementGroup(group.ManagementGroupId);

                this.lblBatchNameRight.Text = group.GroupName;
                this.lblBatchCreatedRight.Text = "-";
            }

            this.DropRight(animals);
        }

        /// <summary>
        /// Hides every column, then shows only the name and the item count. The count gets a fixed
        /// width of 28 and right alignment, and auto-fit resizes the name column to fill the rest.
        /// The filter strip is linked to the grid here, once the layout exists.
        /// </summary>
        private void batchgrid_InitializeLayout(
        object sender,
            InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];

            band.ColumnsHidden(true);

            band.Columns["ItemsCount"].CellAppearance.TextHAlign = HAlign.Right;

            band.Columns["BatchName"].Hidden = false;
            band.Columns["ItemsCount"].Hidden = false;

            // Static widths
            band.Columns["ItemsCount"].StaticWidth(28);

            // Headings
            band.Columns["BatchName"].Header.Caption = "Name";
            band.Columns["ItemsCount"].Header.Caption = "#";

            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;

            this.batchfilter.Grid = batchgrid;
        }

        /// <summary>
        /// Records whether this press was the left button. This arms the drag check in MouseMove.
        /// </summary>
        private void batchgrid_MouseDown(
        object sender,
        MouseEventArgs e)
        {
            this.leftMouseDown = (e.Button == MouseButtons.Left);
        }

        /// <summary>
        /// Starts a drag only when the pointer last entered cell text inside a row, not a header,
        /// and the left button is held after a press inside a grid. The dragged object is the first
        /// selected row's bound Batch. DoDragDrop does not return until the drop finishes or is
        /// cancelled.
        /// </summary>
        private void batchgrid_MouseMove(
        object sender,
            MouseEventArgs e)
        {
            // If we are over a set range that isnt the header
            var lastElementEntered = ((UltraGrid)sender).DisplayLayout.UIElement.LastElementEntered;

            if (lastElementEntered == null)
                return;

            if (lastElementEntered.GetType() == typeof(EditorWithTextDisplayTextUIElement) &&
                lastElementEntered.GetAncestor(typeof(RowUIElement)) != null)
            {
                // Are we holding down the left mouse button
                if (e.Button == MouseButtons.Left && this.leftMouseDown)
                    ((UltraGrid)sender).DoDragDrop(this.GetSelectedData((UltraGrid)sender), DragDropEffects.Move);
            }
        }

        /// <summary>
        /// Clears the drag flag on any release. A right click then selects the row under the
        /// pointer and makes it active. If that row is already selected, the existing
        /// multi-selection is kept; otherwise the selection is cleared first.
        /// </summary>
        private void batchgrid_MouseUp(
        object sender,
            MouseEventArgs e)
        {
            this.leftMouseDown = false;

            var grid = (UltraGrid)sender;

            if (e.Button != MouseButtons.Right)
                return;

            var element = grid.DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y));
            if (element == null) return;

            var row = (UltraGridRow)element.GetContext(typeof(UltraGridRow));

            if (row != null)
            {
                // If the row isnt already selected then clear the selection
                if (!row.Selected)
                    grid.Selected.Rows.Clear();

                row.Selected = true;
                grid.ActiveRow = row;
            }
        }

        /// <summary>
        /// Passes the strip's filter string to the batch view, which the grid shows.
        /// </summary>
        private void batchfilter_FilterChanged(
        object sender,
        FilterChangeEventArgs e)
        {
            this.batchView.Filter = e.FilterString;
        }

        /// <summary>
        /// Hides columns one by one, then shows only the group name. The management filter strip is
        /// linked here.
        /// </summary>
        private void mgroupGrid_InitializeLayout(
        object sender,
            InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];

            foreach (var col in band.Columns)
                col.Hidden = true;

            band.Columns["GroupName"].Hidden = false;

            // Headings
            band.Columns["GroupName"].Header.Caption = "Group";

            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;

            this.filterManagement.Grid = mgroupGrid;
        }

        /// <summary>
        /// Same drag arming as the batch grid. It sets the shared flag.
        /// </summary>
        private void mgroupGrid_MouseDown(
        object sender,
            MouseEventArgs e)
        {
            this.leftMouseDown = (e.Button == MouseButtons.Left);
        }

        /// <summary>
        /// Same drag start rule as the batch grid. The dragged object is a ManagementGroup, which
        /// the drop handlers load by group id.
        /// </summary>
        private void mgroupGrid_MouseMove(
        object sender,
            MouseEventArgs e)
        {
            // If we are over a set range that isnt the header
            var lastElementEntered = ((UltraGrid)sender).DisplayLayout.UIElement.LastElementEntered;

            if (lastElementEntered == null)
                return;

            if (lastElementEntered.GetType() == typeof(EditorWithTextDisplayTextUIElement) &&
                lastElementEntered.GetAncestor(typeof(RowUIElement)) != null)
            {
                // Are we holding down the left mouse button
                if (e.Button == MouseButtons.Left && this.leftMouseDown)
                    ((UltraGrid)sender).DoDragDrop(this.GetSelectedData((UltraGrid)sender), DragDropEffects.Move);
            }
        }

        /// <summary>
        /// Same release and right-click selection handling as the batch grid.
        /// </summary>
        private void mgroupGrid_MouseUp(
        object sender,
            MouseEventArgs e)
        {
            leftMouseDown = false;

            var grid = (UltraGrid)sender;

            if (e.Button != MouseButtons.Right)
                return;

            var element = grid.DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y));

            if (element == null) return;

            var row = (UltraGridRow)element.GetContext(typeof(UltraGridRow));

            if (row != null)
            {
                // If the row isnt already selected then clear the selection
                if (!row.Selected)
                    grid.Selected.Rows.Clear();

                row.Selected = true;
                grid.ActiveRow = row;
            }
        }

        /// <summary>
        /// Filters the management group view.
        /// </summary>
        private void filterManagement_FilterChanged(
        object sender,
        FilterChangeEventArgs e)
        {
            this.managementView.Filter = e.FilterString;
        }

        /// <summary>
        /// Same layout as the batch grid: only name and count are shown, with the count 28 wide and
        /// right aligned.
        /// </summary>
        private void saleBatchGrid_InitializeLayout(
        object sender,
            InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];

            band.ColumnsHidden(true);

            band.Columns["ItemsCount"].CellAppearance.TextHAlign = HAlign.Right;

            band.Columns["BatchName"].Hidden = false;
            band.Columns["ItemsCount"].Hidden = false;

            // Static widths
            band.Columns["ItemsCount"].StaticWidth(28);

            // Headings
            band.Columns["BatchName"].Header.Caption = "Name";
            band.Columns["ItemsCount"].Header.Caption = "#";

            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;

            this.saleBatchFilter.Grid = saleBatchGrid;
        }

        /// <summary>
        /// Same drag arming, using the shared flag.
        /// </summary>
        private void saleBatchGrid_MouseDown(
        object sender,
        MouseEventArgs e)
        {
            this.leftMouseDown = (e.Button == MouseButtons.Left);
        }

        /// <summary>
        /// Same drag start rule. The dragged Batch has the sale type, so the drop handlers read its
        /// animals through sale records.
        /// </summary>
        private void saleBatchGrid_MouseMove(
        object sender,
            MouseEventArgs e)
        {
            // If we are over a set range that isnt the header
            var lastElementEntered = ((UltraGrid)sender).DisplayLayout.UIElement.LastElementEntered;

            if (lastElementEntered == null)
                return;

            if (lastElementEntered.GetType() == typeof(EditorWithTextDisplayTextUIElement) &&
                lastElementEntered.GetAncestor(typeof(RowUIElement)) != null)
            {
                // Are we holding down the left mouse button
                if (e.Button == MouseButtons.Left && this.leftMouseDown)
                    ((UltraGrid)sender).DoDragDrop(this.GetSelectedData((UltraGrid)sender), DragDropEffects.Move);
            }
        }

        /// <summary>
        /// Same release and right-click selection handling as the other grids.
        /// </summary>
        private void saleBatchGrid_MouseUp(
        object sender,
            MouseEventArgs e)
        {
            this.leftMouseDown = false;

            var grid = (UltraGrid)sender;

            if (e.Button != MouseButtons.Right) return;

            var element = grid.DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y));
            if (element == null) return;

            var row = (UltraGridRow)element.GetContext(typeof(UltraGridRow));

            if (row != null)
            {
                // If the row isnt already selected then clear the selection
                if (!row.Selected)
                    grid.Selected.Rows.Clear();

                row.Selected = true;
                grid.ActiveRow = row;
            }
        }

        /// <summary>
        /// Filters the sale batch view.
        /// </summary>
        private void salebatchfilter_FilterChanged(
        object sender,
            FilterChangeEventArgs e)
        {
            this.saleBatchView.Filter = e.FilterString;
        }

        /// <summary>
        /// Prints the zoomed chart on one landscape page. The handler never sets HasMorePages, so
        /// printing stops after this page. DrawImage into the margin rectangle stretches the image
        /// to fill it, so its aspect ratio can change.
        /// </summary>
        private void btnChartPrint_Click(
        object sender,
            EventArgs e)
        {
            var pd = new PrintDocument();
            pd.DefaultPageSettings.Landscape = true;

            pd.PrintPage += delegate(object snd,
                PrintPageEventArgs args)
            {
                // Graphic objects that we can draw with. We make use of the PrintPageEventArgs "args" variable.
                Graphics g = args.Graphics;

                // Images are drawn using a RectangleF data type (x,y,width,height)
                RectangleF rectF = args.MarginBounds;

                // Draw our image in the graphics object, filling the page margins
                g.DrawImage((Image)picChart.Image, rectF);
            };

            // After loading the PrintPage event for the document, Print it!
            pd.Print();
        }

        /// <summary>
        /// Saves the zoomed chart in the format picked in the dialog. FilterIndex is 1-based and
        /// follows the order of the filter string; for example, choosing "PNG Image" gives 4. The
        /// success message follows any OK result.
        /// </summary>
        private void btnChartSave_Click(
        object sender,
            EventArgs e)
        {
            using (var sfd = new SaveFileDialog())
            {
                sfd.Title = "Save Chart to Image File";
                sfd.Filter = "JPeg Image|*.jpg|Bitmap Image|*.bmp|Gif Image|*.gif|PNG Image|*.png";

                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    switch (sfd.FilterIndex)
                    {
                        case 1:
                            ((Image)picChart.Image).Save(sfd.FileName, System.Drawing.Imaging.ImageFormat.Jpeg);
                            break;
                        case 2:
                            ((Image)picChart.Image).Save(sfd.FileName, System.Drawing.Imaging.ImageFormat.Bmp);
                            break;
                        case 3:
                            ((Image)picChart.Image).Save(sfd.FileName, System.Drawing.Imaging.ImageFormat.Gif);
                            break;
                        case 4:
                            ((Image)picChart.Image).Save(sfd.FileName, System.Drawing.Imaging.ImageFormat.Png);
                            break;
                    }

                    CyvirenMessageDialog.Show("Save Image", "Chart saved successfully", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Hides the overlay. The image stays in picChart until the next zoom replaces it.
        /// </summary>
        private void btnChartClose_Click(
        object sender,
            EventArgs e)
        {
            this.pnlChart.Visible = false;
        }

        /// <summary>
        /// Opens the help video for this screen.
        /// </summary>
        private void btnShowHelp_Click(
        object sender,
            EventArgs e)
        {
            Internet.OpenLink("https://www.vendor.example/help/helpvideo?name=ralvelia/cattle/batch/compare");
        }

        /// <summary>
        /// Maps the comparison value to a result tab key. Any value other than 1 or 2 shows the
        /// Weight tab.
        /// </summary>
        private void ddComparisonType_ValueChanged(
        object sender,
            EventArgs e)
        {
            switch (this.ddComparisonType.Value)
            {
                case BreedingComparison:
                    this.tbcResults.SelectedTab = this.tbcResults.Tabs["Breeding"];
                    break;
                case CostsComparison:
                    this.tbcResults.SelectedTab = this.tbcResults.Tabs["Costs"];
                    break;
                default:
                    this.tbcResults.SelectedTab = this.tbcResults.Tabs["Weight"];
                    break;
            }
        }

        /// <summary>
        /// Steps back through the cycle. At 0 it wraps to 2; otherwise it subtracts one, so 2
        /// becomes 1. The tab change is made in ddComparisonType_ValueChanged, not here.
        /// </summary>
        private void btnComparisonBack_Click(
            object sender,
            EventArgs e)
        {
            if (this.ddComparisonType.Value == WeightComparison)
            {
                this.ddComparisonType.Value = CostsComparison;
                return;
            }

            this.ddComparisonType.Value--;
        }

        /// <summary>
        /// Steps forward through the cycle. At 2 it wraps to 0; otherwise it adds one, so 0 becomes
        /// 1.
        /// </summary>
        private void btnComparisonNext_Click(
            object sender,
            EventArgs e)
        {
            if (this.ddComparisonType.Value == CostsComparison)
            {
                this.ddComparisonType.Value = WeightComparison;
                return;
            }

            this.ddComparisonType.Value++;
        }

        /// <summary>
        /// Shared by all six comparison panels. It shows the clicked chart in the overlay. The
        /// overlay was added to the form first, so it draws above the result tabs.
        /// </summary>
        private void Chart_ChartZoom(
            Object sender,
            ImageClickEventArgs e)
        {
            this.picChart.Image = e.Img;
            this.pnlChart.Visible = true;
        }

        #endregion
    }
    #endregion
}
