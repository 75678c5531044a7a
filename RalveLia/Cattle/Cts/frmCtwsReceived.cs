/*
 * A dialog for confirming which pending passport applications have physically arrived. The caller
 * passes in the pending applications. Each eartag the user scans with the barcode reader, or picks
 * in the find-animal dialog, is looked up in that list through FindPassport. Any match is appended
 * to a separate received list that the grid shows through a filterable view. On Save, every
 * application in the received list gets status 500 and is updated on one database connection,
 * which is committed at the end.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;

using ValraLin;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Data.Eartag;
using ValraLin.Filter;
using ValraLin.Grid;
using ValraLin.Grid.Layout;

using RalveLia.Cattle.AnimalItems;
using RalveLia.Common.Cattle.AnimalItems;
using RalveLia.Data.WebServices.Cts;

namespace RalveLia.Cattle.Cts
{
    public class frmCtwsReceived : ValraLin.Forms.EditForm
    {
        private System.ComponentModel.IContainer components;
        
        /// <summary>
        /// Wraps the received list for the grid, the counter and the filter strip. It must be
        /// refreshed with UpdateView after each change to the list, because a List&lt;T&gt; raises
        /// no change notifications.
        /// </summary>
        private readonly BindingListView<CtsApplication> viewReceived;
        
        /// <summary>
        /// The pending applications searched by FindPassport. This list is only read here, never
        /// changed.
        /// </summary>
        private readonly System.Collections.Generic.List<CtsApplication> passports;
        /// <summary>
        /// The applications confirmed so far. Save reads this list, so rows hidden by the grid
        /// filter are still saved.
        /// </summary>
        private readonly System.Collections.Generic.List<CtsApplication> received;
        private Infragistics.Win.Misc.UltraPanel pnlAnimals;
        private CyvirenEditGrid gridAnimals;
        private ValraLin.Controls.Labels.BindingListCounter ctrAnimals;
        private Strip ftrAnimals;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private ValraLin.Controls.Buttons.ImageButton btnPrint;
        private ValraLin.Controls.BarcodeReader BarcodeReader;
        private ValraLin.Controls.Buttons.ImageButton btnFindAnimal;
        private ValraLin.Controls.Buttons.ImageButton btnClear;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private Infragistics.Win.Misc.UltraPanel ultraPanel3;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkRead;
        private Infragistics.Win.Misc.UltraLabel lblReadTop;
        
        public frmCtwsReceived(System.Collections.Generic.List<CtsApplication> passports)
        {
            InitializeComponent();
            this.passports = passports;
            this.SetHeader("Passports");
            this.received = new System.Collections.Generic.List<CtsApplication>();
            // The view is created over the received list before the counter binds to it further
            // down.
            this.gridAnimals.DataSource = this.viewReceived = new BindingListView<CtsApplication>(this.received);
            btnFindAnimal.LoadImages(ValraLin.Images.Size24x24.Normal.Find, ValraLin.Images.Size24x24.Hot.Find);
            btnPrint.LoadImages(ValraLin.Images.Size24x24.Normal.Print, ValraLin.Images.Size24x24.Hot.Print);
            btnClear.LoadImages(ValraLin.Images.Size24x24.Normal.Clear, ValraLin.Images.Size24x24.Hot.Clear);
            this.ctrAnimals.List = this.viewReceived;
        }
        
        protected override void Save()
        {
            // Commit is only reached after every Update has returned. An exception from any Update
            // leaves the using block without committing.
            this.Status = "Updating Passports";
            using (CyvirenConnection connection = Data.Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);
                foreach (var app in this.received)
                {
                    // Each received application gets the same status value before it is written.
                    app.Status = 500;
                    app.Update();
                }
                connection.Commit();
            }
        }
        
        /// <summary>
        /// Matches the tag against the pending list and reports the outcome in the banner label
        /// with a colour and a beep. A long low tone (250 Hz, 1000 ms) marks a miss and a short one
        /// (200 Hz, 200 ms) a hit.
        /// </summary>
        private void FindPassport(string eartag)
        {
            // Takes the first pending application whose Eartag equals the tag. Nothing here
            // rejects a repeat, so reading the same tag twice adds the same application twice.
            var app = this.passports.FirstOrDefault(item => item.Eartag == eartag);
            if (app == null)
            {
                this.lnkRead.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
                this.lnkRead.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 50, 50);
                this.lnkRead.Appearance.ForeColor = System.Drawing.Color.White;
                this.lnkRead.Value = $"No passport pending for {eartag}";
                System.Console.Beep(250, 1000);
            }
            else
            {
                this.received.Add(app);
                // Refresh after adding, or the grid and counter keep showing the old rows.
                this.viewReceived.UpdateView();

                this.lnkRead.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
                this.lnkRead.Appearance.BackColor = System.Drawing.Color.PaleGreen;
                this.lnkRead.Appearance.ForeColor = System.Drawing.Color.Black;
                this.lnkRead.Value = $"Added passport for {eartag}";
                System.Console.Beep(200, 200);
            }
        }
        
        private void btnFindAnimal_Click(object sender, System.EventArgs e)
        {
            using (frmFindAnimal form = new frmFindAnimal())
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    // Runs only when the dialog returns OK, so cancelling leaves the list and
                    // banner untouched.
                    FindPassport(form.Selected.Eartag);
                }
            }
        }
        
        private void btnPrint_Click(object sender, EventArgs e)
        {
            this.gridAnimals.PrintGrid();
        }
        
        private void btnClear_Click(object sender, EventArgs e)
        {
            if (CyvirenMessageDialog.Show("Clear", "Are you sure you want to clear the list of received passports?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Only the received list is emptied; the pending list passed in is unchanged.
                this.received.Clear();
                this.viewReceived.UpdateView();
            }
        }
        
        private void BarcodeReader_BarcodeRead(object sender, ValraLin.Controls.BarcodeReadEventArgs e)
        {
            // The raw barcode is parsed, its eartag field is run through TagParser, and the
            // resulting Wysiwyg text is what gets matched.
            this.FindPassport(TagParser.ParseTag(Barcode.Parse(e.Barcode).Eartag).Wysiwyg);
        }
        
        private void gridAnimals_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];
            // Adds the Remove column that gridAnimals_ClickCell checks by key, then shows only
            // Eartag and Remove in that order.
            band.AddColumnRemove();
            band.ColumnsShowInOrder("Eartag", "Remove");
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            // Selection is turned off for cells, rows and columns, so a click acts only through
            // ClickCell.
            e.Layout.Override.SelectTypeCell = SelectType.None;
            e.Layout.Override.SelectTypeRow = SelectType.None;
            e.Layout.Override.SelectTypeCol = SelectType.None;
            // The filter strip is attached here, once the grid layout exists.
            this.ftrAnimals.Grid = this.gridAnimals;
        }
        
        private void gridAnimals_ClickCell(object sender, ClickCellEventArgs e)
        {
            if (e.Cell.Column.Key == @"Remove")
            {
                // List.Remove drops only the first equal entry, so a duplicated application needs
                // one click per copy.
                this.received.Remove((CtsApplication) e.Cell.Row.ListObject);
                this.viewReceived.UpdateView();
            }
        }
        
        private void ftrAnimals_FilterChanged(object sender, FilterChangeEventArgs e)
        {
            // Filters only what the view shows; the received list itself is not changed.
            this.viewReceived.Filter = e.FilterString;
        }


        #region Form Designer generated code
        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
        
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Barcode Reader", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Find Animal", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Clear Animals", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Print Grid", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            this.pnlAnimals = new Infragistics.Win.Misc.UltraPanel();
            this.gridAnimals = new ValraLin.Grid.CyvirenEditGrid();
            this.ctrAnimals = new ValraLin.Controls.Labels.BindingListCounter();
            this.ftrAnimals = new ValraLin.Filter.Strip();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.BarcodeReader = new ValraLin.Controls.BarcodeReader();
            this.btnFindAnimal = new ValraLin.Controls.Buttons.ImageButton();
            this.btnClear = new ValraLin.Controls.Buttons.ImageButton();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.btnPrint = new ValraLin.Controls.Buttons.ImageButton();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
            this.lnkRead = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.lblReadTop = new Infragistics.Win.Misc.UltraLabel();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlAnimals.ClientArea.SuspendLayout();
            this.pnlAnimals.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAnimals)).BeginInit();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.ultraPanel3.ClientArea.SuspendLayout();
            this.ultraPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 488);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // pnlAnimals
            // 
            this.pnlAnimals.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            // 
            // pnlAnimals.ClientArea
            // 
            this.pnlAnimals.ClientArea.Controls.Add(this.gridAnimals);
            this.pnlAnimals.ClientArea.Controls.Add(this.ftrAnimals);
            this.pnlAnimals.ClientArea.Controls.Add(this.ultraPanel3);
            this.pnlAnimals.ClientArea.Controls.Add(this.ctrAnimals);
            this.pnlAnimals.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.pnlAnimals.ClientArea.Controls.Add(this.ultraPanel1);
            this.pnlAnimals.ClientArea.Controls.Add(this.ultraPanel2);
            this.pnlAnimals.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlAnimals.Location = new System.Drawing.Point(0, 48);
            this.pnlAnimals.Name = "pnlAnimals";
            this.pnlAnimals.Size = new System.Drawing.Size(368, 440);
            this.pnlAnimals.StyleSetName = "DialogPanel";
            this.pnlAnimals.TabIndex = 677;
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
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridAnimals.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
            this.gridAnimals.DisplayLayout.MaxColScrollRegions = 1;
            this.gridAnimals.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridAnimals.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridAnimals.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridAnimals.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridAnimals.DisplayLayout.Scrollbars = Infragistics.Win.UltraWinGrid.Scrollbars.Vertical;
            this.gridAnimals.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridAnimals.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridAnimals.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridAnimals.LayoutName = null;
            this.gridAnimals.Location = new System.Drawing.Point(0, 207);
            this.gridAnimals.Name = "gridAnimals";
            this.gridAnimals.CyvirenLayout = null;
            this.gridAnimals.Size = new System.Drawing.Size(368, 209);
            this.gridAnimals.StyleSetName = "PrintScreen";
            this.gridAnimals.TabIndex = 14;
            this.gridAnimals.Text = "grid1";
            this.gridAnimals.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridAnimals_InitializeLayout);
            this.gridAnimals.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridAnimals_ClickCell);
            // 
            // ctrAnimals
            // 
            this.ctrAnimals.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ctrAnimals.Location = new System.Drawing.Point(0, 416);
            this.ctrAnimals.Name = "ctrAnimals";
            this.ctrAnimals.Size = new System.Drawing.Size(368, 24);
            this.ctrAnimals.TabIndex = 659;
            this.ctrAnimals.Text = "Passports";
            // 
            // ftrAnimals
            // 
            this.ftrAnimals.BackColor = System.Drawing.Color.White;
            this.ftrAnimals.Dock = System.Windows.Forms.DockStyle.Top;
            this.ftrAnimals.FixedFilter = "";
            this.ftrAnimals.Location = new System.Drawing.Point(0, 185);
            this.ftrAnimals.Name = "ftrAnimals";
            this.ftrAnimals.Size = new System.Drawing.Size(368, 22);
            this.ftrAnimals.TabIndex = 656;
            this.ftrAnimals.FilterChanged += new ValraLin.Filter.FilterChangeEventHandler(this.ftrAnimals_FilterChanged);
            // 
            // ultraPanel2
            // 
            // 
            // ultraPanel2.ClientArea
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.BarcodeReader);
            this.ultraPanel2.ClientArea.Controls.Add(this.btnFindAnimal);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(368, 32);
            this.ultraPanel2.StyleSetName = "Toolbar";
            this.ultraPanel2.TabIndex = 655;
            // 
            // BarcodeReader
            // 
            this.BarcodeReader.BackColor = System.Drawing.Color.White;
            this.BarcodeReader.Dock = System.Windows.Forms.DockStyle.Left;
            this.BarcodeReader.Location = new System.Drawing.Point(32, 0);
            this.BarcodeReader.Name = "BarcodeReader";
            this.BarcodeReader.RightLine = true;
            this.BarcodeReader.Size = new System.Drawing.Size(32, 32);
            this.BarcodeReader.StyleSetName = "Toolbar";
            this.BarcodeReader.TabIndex = 663;
            ultraToolTipInfo1.ToolTipText = "Barcode Reader";
            this.ToolTipController.SetUltraToolTip(this.BarcodeReader, ultraToolTipInfo1);
            this.BarcodeReader.BarcodeRead += new ValraLin.Controls.BarcodeReadEventHandler(this.BarcodeReader_BarcodeRead);
            // 
            // btnFindAnimal
            // 
            appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnFindAnimal.Appearance = appearance5;
            this.btnFindAnimal.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnFindAnimal.ImageSize = new System.Drawing.Size(24, 24);
            this.btnFindAnimal.Location = new System.Drawing.Point(0, 0);
            this.btnFindAnimal.Name = "btnFindAnimal";
            this.btnFindAnimal.RightLine = true;
            this.btnFindAnimal.Size = new System.Drawing.Size(32, 32);
            this.btnFindAnimal.StyleSetName = "Toolbar";
            this.btnFindAnimal.TabIndex = 0;
            ultraToolTipInfo2.ToolTipText = "Find Animal";
            this.ToolTipController.SetUltraToolTip(this.btnFindAnimal, ultraToolTipInfo2);
            this.btnFindAnimal.Click += new System.EventHandler(this.btnFindAnimal_Click);
            // 
            // btnClear
            // 
            appearance6.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance6.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnClear.Appearance = appearance6;
            this.btnClear.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClear.ImageSize = new System.Drawing.Size(24, 24);
            this.btnClear.LeftLine = true;
            this.btnClear.Location = new System.Drawing.Point(336, 0);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(32, 33);
            this.btnClear.StyleSetName = "Toolbar";
            this.btnClear.TabIndex = 2;
            this.btnClear.TabStop = false;
            ultraToolTipInfo3.ToolTipText = "Clear Animals";
            this.ToolTipController.SetUltraToolTip(this.btnClear, ultraToolTipInfo3);
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 128);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader3.TabIndex = 649;
            this.dialogSectionHeader3.Title = "Passports Received";
            // 
            // btnPrint
            // 
            appearance7.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance7.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnPrint.Appearance = appearance7;
            this.btnPrint.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPrint.ImageSize = new System.Drawing.Size(24, 24);
            this.btnPrint.Location = new System.Drawing.Point(0, 0);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.RightLine = true;
            this.btnPrint.Size = new System.Drawing.Size(32, 33);
            this.btnPrint.StyleSetName = "Toolbar";
            this.btnPrint.TabIndex = 668;
            ultraToolTipInfo4.ToolTipText = "Print Grid";
            this.ToolTipController.SetUltraToolTip(this.btnPrint, ultraToolTipInfo4);
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.lnkRead);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblReadTop);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 56);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(368, 72);
            this.ultraPanel1.TabIndex = 660;
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader1.TabIndex = 661;
            this.dialogSectionHeader1.Title = "Find or Read Barcode";
            // 
            // ultraPanel3
            // 
            // 
            // ultraPanel3.ClientArea
            // 
            this.ultraPanel3.ClientArea.Controls.Add(this.btnPrint);
            this.ultraPanel3.ClientArea.Controls.Add(this.btnClear);
            this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel3.Location = new System.Drawing.Point(0, 152);
            this.ultraPanel3.Name = "ultraPanel3";
            this.ultraPanel3.Size = new System.Drawing.Size(368, 33);
            this.ultraPanel3.StyleSetName = "Toolbar";
            this.ultraPanel3.TabIndex = 662;
            // 
            // lnkRead
            // 
            appearance8.FontData.Name = "Arial";
            appearance8.FontData.SizeInPoints = 10F;
            appearance8.TextHAlignAsString = "Center";
            appearance8.TextVAlignAsString = "Middle";
            this.lnkRead.Appearance = appearance8;
            this.lnkRead.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lnkRead.Location = new System.Drawing.Point(0, 1);
            this.lnkRead.Name = "lnkRead";
            this.lnkRead.Padding = new System.Drawing.Size(12, 0);
            this.lnkRead.Size = new System.Drawing.Size(368, 71);
            this.lnkRead.StyleSetName = "Custom";
            this.lnkRead.TabIndex = 0;
            this.lnkRead.TabStop = true;
            this.lnkRead.Value = "<span style=\"color:Gray; font-family:Arial; font-size:10pt;\">Use the buttons abov" +
    "e to either find an animal<br/>or read an animal\'s passport barcode</span>";
            // 
            // lblReadTop
            // 
            this.lblReadTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblReadTop.Location = new System.Drawing.Point(0, 0);
            this.lblReadTop.Name = "lblReadTop";
            this.lblReadTop.Size = new System.Drawing.Size(368, 1);
            this.lblReadTop.StyleSetName = "CustomControlDivider";
            this.lblReadTop.TabIndex = 1;
            // 
            // frmCtwsReceived
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 536);
            this.Controls.Add(this.pnlAnimals);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Thin;
            this.Name = "frmCtwsReceived";
            this.SaveText = "Confirm";
            this.Text = "Passport Received";
            this.Theme = ValraLin.Data.Enums.Theme.Standard;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlAnimals, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlAnimals.ClientArea.ResumeLayout(false);
            this.pnlAnimals.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridAnimals)).EndInit();
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.ultraPanel3.ClientArea.ResumeLayout(false);
            this.ultraPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
