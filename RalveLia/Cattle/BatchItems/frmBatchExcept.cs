/*
 * Shows three lists side by side for two cattle batches, management groups or management pens:
 * animals only in the first, animals only in the second, and animals in both. A constructor
 * records the two ids and which kind of list they are, then sets the panel titles. OnLoadData
 * loads both animal lists and splits them with LINQ set operators, matching animals by Eartag
 * through AnimalComparer. OnLoadDataComplete binds the three results to their grids, and each
 * grid's layout handler attaches its filter strip, which then pushes filter strings into the
 * matching view. Each panel can print or export its grid, or save its animals as a new batch.
 */
namespace RalveLia.Cattle.BatchItems
{
    using RalveLia.Data.Cattle;
    using ValraLin;
    using ValraLin.Data;
    using ValraLin.Data.Binding;
    using ValraLin.Data.EntityList;
    using ValraLin.Dialogs.Batching;
    using ValraLin.Filter;
    using ValraLin.Forms;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows.Forms;

    public class frmBatchExcept : EditForm
    {
        /// <summary>
        /// Ids of the two compared lists. What they identify depends on listType, which picks the
        /// loader in OnLoadData.
        /// </summary>
        private readonly int batchIdA;
        private readonly int batchIdB;
        /// <summary>
        /// 1 for batches, 2 for management groups, 3 for management pens. OnLoadData treats any
        /// value other than 2 or 3 as batches.
        /// </summary>
        private readonly int listType;
        /// <summary>
        /// Views built in OnLoadData and bound in OnLoadDataComplete. The filter handlers and save
        /// buttons read them, so they hold no list until loading has run.
        /// </summary>
        private BindingListView<Animal> batchAnimalsA;
        private BindingListView<Animal> batchAnimalsB;
        private BindingListView<Animal> batchAnimalsIntersect;

        /// <summary>
        /// Compares two batches. The titles are set after InitializeComponent, so they replace the
        /// designer's placeholder titles "Batch A", "Batch B" and "Intersect".
        /// </summary>
        public frmBatchExcept(Batch batchA, Batch batchB)
        {
            InitializeComponent();
            this.listType = 1;
            this.batchIdA = batchA.BatchId;
            this.batchIdB = batchB.BatchId;

            this.hdrBatchA.Title = batchA.BatchName + " Only";
            this.hdrBatchB.Title = batchB.BatchName + " Only";
            this.hdrIntersect.Title = "Both Batches";
            this.Preparation();
        }

        /// <summary>
        /// Same pattern as the batch constructor, but for management groups, stored with listType
        /// 2.
        /// </summary>
        public frmBatchExcept(ManagementGroup batchA, ManagementGroup batchB)
        {
            InitializeComponent();
            this.listType = 2;
            this.batchIdA = batchA.ManagementGroupId;
            this.batchIdB = batchB.ManagementGroupId;

            this.hdrBatchA.Title = batchA.GroupName + " Only";
            this.hdrBatchB.Title = batchB.GroupName + " Only";
            this.hdrIntersect.Title = "Both Groups";
            this.Preparation();
        }

        /// <summary>
        /// Same pattern for management pens, stored with listType 3.
        /// </summary>
        public frmBatchExcept(ManagementPen batchA, ManagementPen batchB)
        {
            InitializeComponent();
            this.listType = 3;
            this.batchIdA = batchA.ManagementPenId;
            this.batchIdB = batchB.ManagementPenId;

            this.hdrBatchA.Title = batchA.PenName + " Only";
            this.hdrBatchB.Title = batchB.PenName + " Only";
            this.hdrIntersect.Title = "Both Pens";
            this.Preparation();
        }

        /// <summary>
        /// Loads both lists with the loader chosen by listType and splits them by Eartag. Except
        /// and Intersect return distinct elements, so animals that share an eartag within one list
        /// appear once. Example: tags 1,2,3 against tags 2,3,4 give A only {1}, B only {4} and both
        /// {2,3}.
        /// </summary>
        protected override void OnLoadData(DoWorkEventArgs e)
        {
            base.OnLoadData(e);
            this.Status = "Comparing";

            BatchableList<Animal> batch1;
            BatchableList<Animal> batch2;

            AnimalComparer comparer = new AnimalComparer();

            switch (this.listType)
            {
                case 2:
                    batch1 = AnimalFactory.LoadManagementGroup(this.batchIdA);
                    batch2 = AnimalFactory.LoadManagementGroup(this.batchIdB);
                    break;

                case 3:
                    batch1 = AnimalFactory.LoadManagementPen(this.batchIdA);
                    batch2 = AnimalFactory.LoadManagementPen(this.batchIdB);
                    break;

                default:
                    batch1 = AnimalFactory.LoadBatch(this.batchIdA);
                    batch2 = AnimalFactory.LoadBatch(this.batchIdB);
                    break;
            }

            this.batchAnimalsA = new BindingListView<Animal>(batch1.Except(batch2, comparer).ToList());
            this.batchAnimalsB = new BindingListView<Animal>(batch2.Except(batch1, comparer).ToList());
            // Intersect yields elements from its first sequence, so the Animal objects listed as
            // in both come from the second list.
            this.batchAnimalsIntersect = new BindingListView<Animal>(batch2.Intersect(batch1, comparer).ToList());
        }

        /// <summary>
        /// Runs after OnLoadData has filled the three views. It binds each view to its grid and
        /// clears the Comparing status.
        /// </summary>
        protected override void OnLoadDataComplete(RunWorkerCompletedEventArgs e)
        {
            base.OnLoadDataComplete(e);
            this.gridBatchA.DataSource = this.batchAnimalsA;
            this.gridBatchB.DataSource = this.batchAnimalsB;
            this.gridIntersect.DataSource = this.batchAnimalsIntersect;
            this.Status = string.Empty;
        }

        /// <summary>
        /// Called from each constructor after the titles are set. Gives the form its header and
        /// loads the normal and hot images for the nine toolbar buttons.
        /// </summary>
        private void Preparation()
        {
            this.SetHeader("Compare");

            this.btnPrintA.LoadImages(ValraLin.Images.Size24x24.Normal.Print, ValraLin.Images.Size24x24.Hot.Print);
            this.btnExportA.LoadImages(ValraLin.Images.Size24x24.Normal.Spreadsheet, ValraLin.Images.Size24x24.Hot.Spreadsheet);
            this.btnSaveA.LoadImages(ValraLin.Images.Size24x24.Normal.Save, ValraLin.Images.Size24x24.Hot.Save);

            this.btnPrintB.LoadImages(ValraLin.Images.Size24x24.Normal.Print, ValraLin.Images.Size24x24.Hot.Print);
            this.btnExportB.LoadImages(ValraLin.Images.Size24x24.Normal.Spreadsheet, ValraLin.Images.Size24x24.Hot.Spreadsheet);
            this.btnSaveB.LoadImages(ValraLin.Images.Size24x24.Normal.Save, ValraLin.Images.Size24x24.Hot.Save);

            this.btnPrintIntersect.LoadImages(ValraLin.Images.Size24x24.Normal.Print, ValraLin.Images.Size24x24.Hot.Print);
            this.btnExportIntersect.LoadImages(ValraLin.Images.Size24x24.Normal.Spreadsheet, ValraLin.Images.Size24x24.Hot.Spreadsheet);
            this.btnSaveIntersect.LoadImages(ValraLin.Images.Size24x24.Normal.Save, ValraLin.Images.Size24x24.Hot.Save);
        }

        #region Button Events

        private void btnPrintA_Click(object sender, System.EventArgs e)
        {
            gridBatchA.PrintGrid();
        }

        private void btnExportA_Click(object sender, System.EventArgs e)
        {
            gridBatchA.ExcelExport();
        }

        /// <summary>
        /// Asks for the details of a new batch through frmAddBatch, then writes that batch with the
        /// primary keys of the A-only animals.
        /// </summary>
        private void btnSaveA_Click(object sender, System.EventArgs e)
        {
            var batch = new Batch();
            var optionsList = new Dictionary<int, string>();
            optionsList.Add(102, "Cattle Animal");
            {
                using (var dialog = new frmAddBatch(optionsList, batch))
                {
                    // Only Cancel stops the save. Any other dialog result goes on to Update.
                    if (dialog.ShowDialog() == DialogResult.Cancel)
                    {
                        return;
                    }

                    // The keys come from the view's List, and Update receives the shared farm
                    // connection.
                    batch.Update(RalveLia.Data.Db.Farm.Connection.DbConnection, this.batchAnimalsA.List.Select(item => item.PrimaryKey));
                }
            }
        }

        private void btnPrintB_Click(object sender, System.EventArgs e)
        {
            this.gridBatchB.PrintGrid();
        }

        private void btnExportB_Click(object sender, System.EventArgs e)
        {
            this.gridBatchB.ExcelExport();
        }

        /// <summary>
        /// Same flow as btnSaveA_Click, but saves the B-only animals.
        /// </summary>
        private void btnSaveB_Click(object sender, System.EventArgs e)
        {
            var batch = new Batch();
            var optionsList = new Dictionary<int, string>();
            optionsList.Add(102, "Cattle Animal");
            {
                using (var dialog = new frmAddBatch(optionsList, batch))
                {
                    if (dialog.ShowDialog() == DialogResult.Cancel)
                    {
                        return;
                    }

                    batch.Update(RalveLia.Data.Db.Farm.Connection.DbConnection, this.batchAnimalsB.List.Select(item => item.PrimaryKey));
                }
            }
        }

        private void btnPrintIntersect_Click(object sender, System.EventArgs e)
        {
            this.gridIntersect.PrintGrid();
        }

        private void btnExportIntersect_Click(object sender, System.EventArgs e)
        {
            this.gridIntersect.ExcelExport();
        }

        /// <summary>
        /// Same flow as btnSaveA_Click, but saves the animals found in both lists.
        /// </summary>
        private void btnSaveIntersect_Click(object sender, System.EventArgs e)
        {
            var batch = new Batch();
            var optionsList = new Dictionary<int, string>();
            optionsList.Add(102, "Cattle Animal");
            {
                using (var dialog = new frmAddBatch(optionsList, batch))
                {
                    if (dialog.ShowDialog() == DialogResult.Cancel)
                    {
                        return;
                    }

                    batch.Update(RalveLia.Data.Db.Farm.Connection.DbConnection, this.batchAnimalsIntersect.List.Select(item => item.PrimaryKey));
                }
            }
        }

        #endregion Button Events

        #region Grid Events

        /// <summary>
        /// Puts Eartag first, makes the band view-only and fits the columns to the grid width, then
        /// links ftrBatchA to this grid.
        /// </summary>
        private void gridBatchA_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];
            band.ColumnsShowInOrder("Eartag");
            band.ViewOnly();
            e.Layout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;

            this.ftrBatchA.Grid = this.gridBatchA;
        }

        /// <summary>
        /// Same layout as gridBatchA_InitializeLayout, but links ftrBatchB.
        /// </summary>
        private void gridBatchB_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];
            band.ColumnsShowInOrder("Eartag");
            band.ViewOnly();
            e.Layout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;

            this.ftrBatchB.Grid = this.gridBatchB;
        }

        /// <summary>
        /// Same layout as gridBatchA_InitializeLayout, but links ftrIntersect.
        /// </summary>
        private void gridIntersect_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];
            band.ColumnsShowInOrder("Eartag");
            band.ViewOnly();
            e.Layout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;

            this.ftrIntersect.Grid = this.gridIntersect;
        }

        /// <summary>
        /// Passes the strip's filter string to the A-only view, which is gridBatchA's data source.
        /// </summary>
        private void ftrBatchA_FilterChanged(object sender, FilterChangeEventArgs e)
        {
            this.batchAnimalsA.Filter = e.FilterString;
        }

        /// <summary>
        /// Passes the strip's filter string to the B-only view shown in gridBatchB.
        /// </summary>
        private void ftrBatchB_FilterChanged(object sender, FilterChangeEventArgs e)
        {
            this.batchAnimalsB.Filter = e.FilterString;
        }

        /// <summary>
        /// Passes the strip's filter string to the view of animals in both lists.
        /// </summary>
        private void ftrIntersect_FilterChanged(object sender, FilterChangeEventArgs e)
        {
            this.batchAnimalsIntersect.Filter = e.FilterString;
        }
        #endregion Grid Events

        #region Designer

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Disposes the designer components only when disposing is true, then lets the base form
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null)) { this.components.Dispose(); }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. pnlA and pnlIntersect dock left at 265 pixels each, each followed by
        /// a 1-pixel divider label, and pnlB fills the remaining width. Each panel stacks a header,
        /// a three-button toolbar and a filter strip at the top over a filling grid. It also wires
        /// the click, layout and filter events handled above and sets AutoLoadData to true.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            this.pnlContent = new Infragistics.Win.Misc.UltraPanel();
            this.pnlB = new Infragistics.Win.Misc.UltraPanel();
            this.gridBatchB = new ValraLin.Grid.PhsGrid();
            this.ftrBatchB = new ValraLin.Filter.Strip();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.btnSaveB = new ValraLin.Controls.Buttons.ImageButton();
            this.btnExportB = new ValraLin.Controls.Buttons.ImageButton();
            this.btnPrintB = new ValraLin.Controls.Buttons.ImageButton();
            this.hdrBatchB = new ValraLin.Controls.DialogSectionHeader();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlA = new Infragistics.Win.Misc.UltraPanel();
            this.gridBatchA = new ValraLin.Grid.PhsGrid();
            this.ftrBatchA = new ValraLin.Filter.Strip();
            this.pnlChartToolbar = new Infragistics.Win.Misc.UltraPanel();
            this.btnSaveA = new ValraLin.Controls.Buttons.ImageButton();
            this.btnExportA = new ValraLin.Controls.Buttons.ImageButton();
            this.btnPrintA = new ValraLin.Controls.Buttons.ImageButton();
            this.hdrBatchA = new ValraLin.Controls.DialogSectionHeader();
            this.pnlIntersect = new Infragistics.Win.Misc.UltraPanel();
            this.gridIntersect = new ValraLin.Grid.PhsGrid();
            this.ftrIntersect = new ValraLin.Filter.Strip();
            this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
            this.btnSaveIntersect = new ValraLin.Controls.Buttons.ImageButton();
            this.btnExportIntersect = new ValraLin.Controls.Buttons.ImageButton();
            this.btnPrintIntersect = new ValraLin.Controls.Buttons.ImageButton();
            this.hdrIntersect = new ValraLin.Controls.DialogSectionHeader();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlButtons.SuspendLayout();
            this.pnlContent.ClientArea.SuspendLayout();
            this.pnlContent.SuspendLayout();
            this.pnlB.ClientArea.SuspendLayout();
            this.pnlB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridBatchB)).BeginInit();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.pnlA.ClientArea.SuspendLayout();
            this.pnlA.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridBatchA)).BeginInit();
            this.pnlChartToolbar.ClientArea.SuspendLayout();
            this.pnlChartToolbar.SuspendLayout();
            this.pnlIntersect.ClientArea.SuspendLayout();
            this.pnlIntersect.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridIntersect)).BeginInit();
            this.ultraPanel3.ClientArea.SuspendLayout();
            this.ultraPanel3.SuspendLayout();
            this.SuspendLayout();
            // pnlButtons
            this.pnlButtons.Location = new System.Drawing.Point(0, 551);
            this.pnlButtons.Size = new System.Drawing.Size(784, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // pnlContent
            // pnlContent.ClientArea
            this.pnlContent.ClientArea.Controls.Add(this.pnlB);
            this.pnlContent.ClientArea.Controls.Add(this.ultraLabel2);
            this.pnlContent.ClientArea.Controls.Add(this.pnlIntersect);
            this.pnlContent.ClientArea.Controls.Add(this.ultraLabel1);
            this.pnlContent.ClientArea.Controls.Add(this.pnlA);
            this.pnlContent.Location = new System.Drawing.Point(0, 48);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new System.Drawing.Size(784, 504);
            this.pnlContent.StyleSetName = "DialogPanel";
            this.pnlContent.TabIndex = 1;
            // pnlB
            // pnlB.ClientArea
            this.pnlB.ClientArea.Controls.Add(this.gridBatchB);
            this.pnlB.ClientArea.Controls.Add(this.ftrBatchB);
            this.pnlB.ClientArea.Controls.Add(this.ultraPanel1);
            this.pnlB.ClientArea.Controls.Add(this.hdrBatchB);
            this.pnlB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlB.Location = new System.Drawing.Point(532, 0);
            this.pnlB.Name = "pnlB";
            this.pnlB.Size = new System.Drawing.Size(252, 504);
            this.pnlB.StyleSetName = "DialogPanel";
            this.pnlB.TabIndex = 4;
            // gridBatchB
            this.gridBatchB.AutoUpdateGridSettings = false;
            appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.BorderColor = System.Drawing.SystemColors.Window;
            this.gridBatchB.DisplayLayout.GroupByBox.Appearance = appearance1;
            appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridBatchB.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
            this.gridBatchB.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance3.BackColor2 = System.Drawing.SystemColors.Control;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridBatchB.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
            this.gridBatchB.DisplayLayout.MaxBandDepth = 1;
            this.gridBatchB.DisplayLayout.MaxColScrollRegions = 1;
            this.gridBatchB.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridBatchB.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridBatchB.DisplayLayout.Override.CellPadding = 0;
            this.gridBatchB.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridBatchB.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridBatchB.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridBatchB.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridBatchB.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.gridBatchB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridBatchB.Location = new System.Drawing.Point(0, 78);
            this.gridBatchB.Name = "gridBatchB";
            this.gridBatchB.PhsLayout = null;
            this.gridBatchB.Size = new System.Drawing.Size(252, 426);
            this.gridBatchB.StyleSetName = "PrintScreen";
            this.gridBatchB.TabIndex = 688;
            this.gridBatchB.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridBatchB_InitializeLayout);
            // ftrBatchB
            this.ftrBatchB.BackColor = System.Drawing.Color.White;
            this.ftrBatchB.Dock = System.Windows.Forms.DockStyle.Top;
            this.ftrBatchB.FixedFilter = "";
            this.ftrBatchB.Location = new System.Drawing.Point(0, 56);
            this.ftrBatchB.Name = "ftrBatchB";
            this.ftrBatchB.Size = new System.Drawing.Size(252, 22);
            this.ftrBatchB.TabIndex = 689;
            this.ftrBatchB.FilterChanged += new ValraLin.Filter.FilterChangeEventHandler(this.ftrBatchB_FilterChanged);
            // ultraPanel1
            this.ultraPanel1.AllowDrop = true;
            // ultraPanel1.ClientArea
            this.ultraPanel1.ClientArea.Controls.Add(this.btnSaveB);
            this.ultraPanel1.ClientArea.Controls.Add(this.btnExportB);
            this.ultraPanel1.ClientArea.Controls.Add(this.btnPrintB);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(252, 32);
            this.ultraPanel1.StyleSetName = "Toolbar";
            this.ultraPanel1.TabIndex = 686;
            // btnSaveB
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnSaveB.Appearance = appearance4;
            this.btnSaveB.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSaveB.ImageSize = new System.Drawing.Size(24, 24);
            this.btnSaveB.Location = new System.Drawing.Point(64, 0);
            this.btnSaveB.Name = "btnSaveB";
            this.btnSaveB.RightLine = true;
            this.btnSaveB.Size = new System.Drawing.Size(32, 32);
            this.btnSaveB.StyleSetName = "Toolbar";
            this.btnSaveB.TabIndex = 675;
            this.btnSaveB.Click += new System.EventHandler(this.btnSaveB_Click);
            // btnExportB
            appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnExportB.Appearance = appearance5;
            this.btnExportB.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnExportB.ImageSize = new System.Drawing.Size(24, 24);
            this.btnExportB.Location = new System.Drawing.Point(32, 0);
            this.btnExportB.Name = "btnExportB";
            this.btnExportB.RightLine = true;
            this.btnExportB.Size = new System.Drawing.Size(32, 32);
            this.btnExportB.StyleSetName = "Toolbar";
            this.btnExportB.TabIndex = 676;
            this.btnExportB.Click += new System.EventHandler(this.btnExportB_Click);
            // btnPrintB
            appearance6.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance6.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnPrintB.Appearance = appearance6;
            this.btnPrintB.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPrintB.ImageSize = new System.Drawing.Size(24, 24);
            this.btnPrintB.Location = new System.Drawing.Point(0, 0);
            this.btnPrintB.Name = "btnPrintB";
            this.btnPrintB.RightLine = true;
            this.btnPrintB.Size = new System.Drawing.Size(32, 32);
            this.btnPrintB.StyleSetName = "Toolbar";
            this.btnPrintB.TabIndex = 673;
            this.btnPrintB.Click += new System.EventHandler(this.btnPrintB_Click);
            // hdrBatchB
            this.hdrBatchB.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrBatchB.Location = new System.Drawing.Point(0, 0);
            this.hdrBatchB.Name = "hdrBatchB";
            this.hdrBatchB.Size = new System.Drawing.Size(252, 24);
            this.hdrBatchB.TabIndex = 687;
            this.hdrBatchB.Title = "Batch B";
            // ultraLabel1
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraLabel1.Location = new System.Drawing.Point(265, 0);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(1, 504);
            this.ultraLabel1.StyleSetName = "CustomControlDivider";
            this.ultraLabel1.TabIndex = 3;
            // pnlA
            // pnlA.ClientArea
            this.pnlA.ClientArea.Controls.Add(this.gridBatchA);
            this.pnlA.ClientArea.Controls.Add(this.ftrBatchA);
            this.pnlA.ClientArea.Controls.Add(this.pnlChartToolbar);
            this.pnlA.ClientArea.Controls.Add(this.hdrBatchA);
            this.pnlA.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlA.Location = new System.Drawing.Point(0, 0);
            this.pnlA.Name = "pnlA";
            this.pnlA.Size = new System.Drawing.Size(265, 504);
            this.pnlA.StyleSetName = "DialogPanel";
            this.pnlA.TabIndex = 2;
            // gridBatchA
            this.gridBatchA.AutoUpdateGridSettings = false;
            appearance7.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance7.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance7.BorderColor = System.Drawing.SystemColors.Window;
            this.gridBatchA.DisplayLayout.GroupByBox.Appearance = appearance7;
            appearance8.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridBatchA.DisplayLayout.GroupByBox.BandLabelAppearance = appearance8;
            this.gridBatchA.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance9.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance9.BackColor2 = System.Drawing.SystemColors.Control;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance9.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridBatchA.DisplayLayout.GroupByBox.PromptAppearance = appearance9;
            this.gridBatchA.DisplayLayout.MaxBandDepth = 1;
            this.gridBatchA.DisplayLayout.MaxColScrollRegions = 1;
            this.gridBatchA.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridBatchA.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridBatchA.DisplayLayout.Override.CellPadding = 0;
            this.gridBatchA.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridBatchA.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridBatchA.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridBatchA.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridBatchA.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.gridBatchA.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridBatchA.Location = new System.Drawing.Point(0, 78);
            this.gridBatchA.Name = "gridBatchA";
            this.gridBatchA.PhsLayout = null;
            this.gridBatchA.Size = new System.Drawing.Size(265, 426);
            this.gridBatchA.StyleSetName = "PrintScreen";
            this.gridBatchA.TabIndex = 684;
            this.gridBatchA.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridBatchA_InitializeLayout);
            // ftrBatchA
            this.ftrBatchA.BackColor = System.Drawing.Color.White;
            this.ftrBatchA.Dock = System.Windows.Forms.DockStyle.Top;
            this.ftrBatchA.FixedFilter = "";
            this.ftrBatchA.Location = new System.Drawing.Point(0, 56);
            this.ftrBatchA.Name = "ftrBatchA";
            this.ftrBatchA.Size = new System.Drawing.Size(265, 22);
            this.ftrBatchA.TabIndex = 685;
            this.ftrBatchA.FilterChanged += new ValraLin.Filter.FilterChangeEventHandler(this.ftrBatchA_FilterChanged);
            // pnlChartToolbar
            this.pnlChartToolbar.AllowDrop = true;
            // pnlChartToolbar.ClientArea
            this.pnlChartToolbar.ClientArea.Controls.Add(this.btnSaveA);
            this.pnlChartToolbar.ClientArea.Controls.Add(this.btnExportA);
            this.pnlChartToolbar.ClientArea.Controls.Add(this.btnPrintA);
            this.pnlChartToolbar.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlChartToolbar.Location = new System.Drawing.Point(0, 24);
            this.pnlChartToolbar.Name = "pnlChartToolbar";
            this.pnlChartToolbar.Size = new System.Drawing.Size(265, 32);
            this.pnlChartToolbar.StyleSetName = "Toolbar";
            this.pnlChartToolbar.TabIndex = 682;
            // btnSaveA
            appearance10.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance10.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnSaveA.Appearance = appearance10;
            this.btnSaveA.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSaveA.ImageSize = new System.Drawing.Size(24, 24);
            this.btnSaveA.Location = new System.Drawing.Point(64, 0);
            this.btnSaveA.Name = "btnSaveA";
            this.btnSaveA.RightLine = true;
            this.btnSaveA.Size = new System.Drawing.Size(32, 32);
            this.btnSaveA.StyleSetName = "Toolbar";
            this.btnSaveA.TabIndex = 675;
            this.btnSaveA.Click += new System.EventHandler(this.btnSaveA_Click);
            // btnExportA
            appearance11.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance11.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnExportA.Appearance = appearance11;
            this.btnExportA.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnExportA.ImageSize = new System.Drawing.Size(24, 24);
            this.btnExportA.Location = new System.Drawing.Point(32, 0);
            this.btnExportA.Name = "btnExportA";
            this.btnExportA.RightLine = true;
            this.btnExportA.Size = new System.Drawing.Size(32, 32);
            this.btnExportA.StyleSetName = "Toolbar";
            this.btnExportA.TabIndex = 676;
            this.btnExportA.Click += new System.EventHandler(this.btnExportA_Click);
            // btnPrintA
            appearance12.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance12.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnPrintA.Appearance = appearance12;
            this.btnPrintA.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPrintA.ImageSize = new System.Drawing.Size(24, 24);
            this.btnPrintA.Location = new System.Drawing.Point(0, 0);
            this.btnPrintA.Name = "btnPrintA";
            this.btnPrintA.RightLine = true;
            this.btnPrintA.Size = new System.Drawing.Size(32, 32);
            this.btnPrintA.StyleSetName = "Toolbar";
            this.btnPrintA.TabIndex = 673;
            this.btnPrintA.Click += new System.EventHandler(this.btnPrintA_Click);
            // hdrBatchA
            this.hdrBatchA.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrBatchA.Location = new System.Drawing.Point(0, 0);
            this.hdrBatchA.Name = "hdrBatchA";
            this.hdrBatchA.Size = new System.Drawing.Size(265, 24);
            this.hdrBatchA.TabIndex = 683;
            this.hdrBatchA.Title = "Batch A";
            // pnlIntersect
            // pnlIntersect.ClientArea
            this.pnlIntersect.ClientArea.Controls.Add(this.gridIntersect);
            this.pnlIntersect.ClientArea.Controls.Add(this.ftrIntersect);
            this.pnlIntersect.ClientArea.Controls.Add(this.ultraPanel3);
            this.pnlIntersect.ClientArea.Controls.Add(this.hdrIntersect);
            this.pnlIntersect.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlIntersect.Location = new System.Drawing.Point(266, 0);
            this.pnlIntersect.Name = "pnlIntersect";
            this.pnlIntersect.Size = new System.Drawing.Size(265, 504);
            this.pnlIntersect.StyleSetName = "DialogPanel";
            this.pnlIntersect.TabIndex = 5;
            // gridIntersect
            this.gridIntersect.AutoUpdateGridSettings = false;
            appearance13.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance13.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance13.BorderColor = System.Drawing.SystemColors.Window;
            this.gridIntersect.DisplayLayout.GroupByBox.Appearance = appearance13;
            appearance14.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridIntersect.DisplayLayout.GroupByBox.BandLabelAppearance = appearance14;
            this.gridIntersect.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance15.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance15.BackColor2 = System.Drawing.SystemColors.Control;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridIntersect.DisplayLayout.GroupByBox.PromptAppearance = appearance15;
            this.gridIntersect.DisplayLayout.MaxBandDepth = 1;
            this.gridIntersect.DisplayLayout.MaxColScrollRegions = 1;
            this.gridIntersect.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridIntersect.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridIntersect.DisplayLayout.Override.CellPadding = 0;
            this.gridIntersect.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridIntersect.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridIntersect.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridIntersect.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridIntersect.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.gridIntersect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridIntersect.Location = new System.Drawing.Point(0, 78);
            this.gridIntersect.Name = "gridIntersect";
            this.gridIntersect.PhsLayout = null;
            this.gridIntersect.Size = new System.Drawing.Size(265, 426);
            this.gridIntersect.StyleSetName = "PrintScreen";
            this.gridIntersect.TabIndex = 684;
            this.gridIntersect.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridIntersect_InitializeLayout);
            // ftrIntersect
            this.ftrIntersect.BackColor = System.Drawing.Color.White;
            this.ftrIntersect.Dock = System.Windows.Forms.DockStyle.Top;
            this.ftrIntersect.FixedFilter = "";
            this.ftrIntersect.Location = new System.Drawing.Point(0, 56);
            this.ftrIntersect.Name = "ftrIntersect";
            this.ftrIntersect.Size = new System.Drawing.Size(265, 22);
            this.ftrIntersect.TabIndex = 685;
            this.ftrIntersect.FilterChanged += new ValraLin.Filter.FilterChangeEventHandler(this.ftrIntersect_FilterChanged);
            // ultraPanel3
            this.ultraPanel3.AllowDrop = true;
            // ultraPanel3.ClientArea
            this.ultraPanel3.ClientArea.Controls.Add(this.btnSaveIntersect);
            this.ultraPanel3.ClientArea.Controls.Add(this.btnExportIntersect);
            this.ultraPanel3.ClientArea.Controls.Add(this.btnPrintIntersect);
            this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel3.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel3.Name = "ultraPanel3";
            this.ultraPanel3.Size = new System.Drawing.Size(265, 32);
            this.ultraPanel3.StyleSetName = "Toolbar";
            this.ultraPanel3.TabIndex = 682;
            // btnSaveIntersect
            appearance16.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance16.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnSaveIntersect.Appearance = appearance16;
            this.btnSaveIntersect.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSaveIntersect.ImageSize = new System.Drawing.Size(24, 24);
            this.btnSaveIntersect.Location = new System.Drawing.Point(64, 0);
            this.btnSaveIntersect.Name = "btnSaveIntersect";
            this.btnSaveIntersect.RightLine = true;
            this.btnSaveIntersect.Size = new System.Drawing.Size(32, 32);
            this.btnSaveIntersect.StyleSetName = "Toolbar";
            this.btnSaveIntersect.TabIndex = 675;
            this.btnSaveIntersect.Click += new System.EventHandler(this.btnSaveIntersect_Click);
            // btnExportIntersect
            appearance17.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance17.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnExportIntersect.Appearance = appearance17;
            this.btnExportIntersect.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnExportIntersect.ImageSize = new System.Drawing.Size(24, 24);
            this.btnExportIntersect.Location = new System.Drawing.Point(32, 0);
            this.btnExportIntersect.Name = "btnExportIntersect";
            this.btnExportIntersect.RightLine = true;
            this.btnExportIntersect.Size = new System.Drawing.Size(32, 32);
            this.btnExportIntersect.StyleSetName = "Toolbar";
            this.btnExportIntersect.TabIndex = 676;
            this.btnExportIntersect.Click += new System.EventHandler(this.btnExportIntersect_Click);
            // btnPrintIntersect
            appearance18.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance18.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnPrintIntersect.Appearance = appearance18;
            this.btnPrintIntersect.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPrintIntersect.ImageSize = new System.Drawing.Size(24, 24);
            this.btnPrintIntersect.Location = new System.Drawing.Point(0, 0);
            this.btnPrintIntersect.Name = "btnPrintIntersect";
            this.btnPrintIntersect.RightLine = true;
            this.btnPrintIntersect.Size = new System.Drawing.Size(32, 32);
            this.btnPrintIntersect.StyleSetName = "Toolbar";
            this.btnPrintIntersect.TabIndex = 673;
            this.btnPrintIntersect.Click += new System.EventHandler(this.btnPrintIntersect_Click);
            // hdrIntersect
            this.hdrIntersect.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrIntersect.Location = new System.Drawing.Point(0, 0);
            this.hdrIntersect.Name = "hdrIntersect";
            this.hdrIntersect.Size = new System.Drawing.Size(265, 24);
            this.hdrIntersect.TabIndex = 683;
            this.hdrIntersect.Title = "Intersect";
            // ultraLabel2
            this.ultraLabel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraLabel2.Location = new System.Drawing.Point(531, 0);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(1, 504);
            this.ultraLabel2.StyleSetName = "CustomControlDivider";
            this.ultraLabel2.TabIndex = 6;
            // frmBatchExcept
            this.AutoLoadData = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelText = "Close";
            this.ClientSize = new System.Drawing.Size(784, 599);
            this.Controls.Add(this.pnlContent);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Form;
            this.Name = "frmBatchExcept";
            this.SaveText = "";
            this.Text = "List Compare";
            this.Theme = ValraLin.Data.Enums.Theme.Phoenix;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlContent, 0);
            this.pnlButtons.ResumeLayout(false);
            this.pnlContent.ClientArea.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            this.pnlB.ClientArea.ResumeLayout(false);
            this.pnlB.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridBatchB)).EndInit();
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.pnlA.ClientArea.ResumeLayout(false);
            this.pnlA.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridBatchA)).EndInit();
            this.pnlChartToolbar.ClientArea.ResumeLayout(false);
            this.pnlChartToolbar.ResumeLayout(false);
            this.pnlIntersect.ClientArea.ResumeLayout(false);
            this.pnlIntersect.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridIntersect)).EndInit();
            this.ultraPanel3.ClientArea.ResumeLayout(false);
            this.ultraPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Infragistics.Win.Misc.UltraPanel pnlContent;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraPanel pnlA;
        private Infragistics.Win.Misc.UltraPanel pnlB;
        private Infragistics.Win.Misc.UltraPanel pnlChartToolbar;
        private ValraLin.Controls.Buttons.ImageButton btnSaveA;
        private ValraLin.Controls.Buttons.ImageButton btnPrintA;
        private ValraLin.Controls.DialogSectionHeader hdrBatchA;
        private ValraLin.Grid.PhsGrid gridBatchA;
        protected Strip ftrBatchA;
        private ValraLin.Controls.Buttons.ImageButton btnExportA;
        private ValraLin.Grid.PhsGrid gridBatchB;
        protected Strip ftrBatchB;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private ValraLin.Controls.Buttons.ImageButton btnSaveB;
        private ValraLin.Controls.Buttons.ImageButton btnExportB;
        private ValraLin.Controls.Buttons.ImageButton btnPrintB;
        private ValraLin.Controls.DialogSectionHeader hdrBatchB;
        private Infragistics.Win.Misc.UltraPanel pnlIntersect;
        private ValraLin.Grid.PhsGrid gridIntersect;
        protected Strip ftrIntersect;
        private Infragistics.Win.Misc.UltraPanel ultraPanel3;
        private ValraLin.Controls.Buttons.ImageButton btnSaveIntersect;
        private ValraLin.Controls.Buttons.ImageButton btnExportIntersect;
        private ValraLin.Controls.Buttons.ImageButton btnPrintIntersect;
        private ValraLin.Controls.DialogSectionHeader hdrIntersect;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;

        #endregion Designer

        /// <summary>
        /// Matches animals by Eartag alone. Records with the same eartag count as one animal in
        /// Except and Intersect, whatever their other fields.
        /// </summary>
        public class AnimalComparer : IEqualityComparer<Animal>
        {
            /// <summary>
            /// A null x never matches, even against a null y. Otherwise the two Eartag values
            /// decide.
            /// </summary>
            bool IEqualityComparer<Animal>.Equals(Animal x, Animal y)
            {
                return x?.Eartag.Equals(y?.Eartag) ?? false;
            }

            /// <summary>
            /// Hashes the same Eartag that Equals compares, so matching animals get equal hash
            /// codes, which the LINQ set operators rely on.
            /// </summary>
            int IEqualityComparer<Animal>.GetHashCode(Animal obj)
            {
                return obj.Eartag.GetHashCode();
            }
        }
    }
}
