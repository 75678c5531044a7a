/*
 * Shows the communication log messages stored under one GUID and lets the user inspect one message
 * at a time, both as raw text and as a table parsed from that text as CSV. The constructor fetches
 * the messages into the left grid. LoadMessage, reached from the constructor or a row
 * double-click, is the only place that fills the text box and the table grid. The print and copy
 * buttons act only on what LoadMessage last put there, so until a message is loaded they see an
 * empty text box and an unbound table.
 */
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Data;
using ValraLin.Data.Logs;
using ValraLin.Forms;
using ValraLin.Grid.Layout;
using ValraLin.Images;
using Size24x24 = ValraLin.Images.Size24x24;
using ValraLin.Print;
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Message = ValraLin.Data.Logs.Message;

namespace RalveLia.Cattle.BreedSocietyItems.GrassrootsItems
{
    /// <summary>
    /// Runs as an EditForm dialog whose save text is blanked and whose cancel text reads Close,
    /// both set in InitializeComponent.
    /// </summary>
    public class frmViewReceipt : EditForm
    {
        /// <summary>Create an instance of frmViewReceipt</summary>
        public frmViewReceipt(string internalId)
            : base()
        {
            InitializeComponent();
            SetHeader("Messages");

            // Images
            btnPrintFormatted.LoadImages(Size24x24.Normal.Print, Size24x24.Hot.Print);
            btnViewFormatted.LoadImages(RalveLia.Common.Images.Size24x24.Normal.Grid, RalveLia.Common.Images.Size24x24.Hot.Grid);

            btnPrintRaw.LoadImages(Size24x24.Normal.Print, Size24x24.Hot.Print);
            btnCopyRaw.LoadImages(Size24x24.Normal.Copy, Size24x24.Hot.Copy);
            btnViewRaw.LoadImages(RalveLia.Common.Images.Size24x24.Normal.Notepad, RalveLia.Common.Images.Size24x24.Hot.Notepad);

            // internalId must be a GUID string, or the Guid constructor throws before the grid is
            // filled.
            gridMessages.DataSource = RalveLia.Data.Communication.Log.Get(102, new Guid(internalId)).ToList();
            // A single message is opened at once; with several the user double-clicks one, and
            // with none both panes stay empty.
            if (this.gridMessages.Rows.Count == 1)
                LoadMessage((Message)this.gridMessages.Rows[0].ListObject);
        }

        /// <summary>
        /// Each call replaces both panes: the text box gets the unescaped contents and the table
        /// grid gets a freshly built DataTable, so nothing from a previously viewed message
        /// remains.
        /// </summary>
        private void LoadMessage(Message msg)
        {
            // Stored text is unescaped before display. \" becomes ", the literal four-character
            // sequence \r\n is dropped rather than turned into a line break, and every leading and
            // trailing quote is trimmed. Example: "x,y" becomes x,y.
            string contents = msg.Contents
                .Replace("\\\"", "\"")
                .Replace("\\r\\n", "")
                .Trim(new char[] { '\"' });

            this.txtJson.Text = contents;

            // Only this button depends on the message type; the text is parsed and bound as a
            // table for every type.
            this.btnViewFormatted.Enabled = msg.MessageType == 0;
            DataTable table = new DataTable();
            // The true argument treats the first CSV line as column names, which the padding rule
            // below relies on.
            using (TextReader reader = new StringReader(contents))
            using (CsvReader csv = new CsvReader(reader, true))
            {
                // Rows with fewer fields than the header are padded with empty values instead of
                // failing the load.
                csv.MissingFieldAction = MissingFieldAction.ReplaceByEmpty;
                // Load builds the table's columns from the reader's schema, so the column set
                // follows each message's own header line.
                table.Load(csv);
            }
            // Bound only after loading, so the grid's InitializeLayout sees the parsed columns
            // when it sizes them.
            this.gridFormatted.DataSource = table;
        }

        private void btnPrintFormatted_Click(object sender, EventArgs e)
        {
            // Prints the table as it is currently bound and sorted; before any message is loaded
            // it has no data source.
            this.gridFormatted.PrintGrid();
        }

        private void btnViewFormatted_Click(object sender, EventArgs e)
        {
            // The key must match the tab key set in InitializeComponent.
            tbcTabs.SelectedTab = tbcTabs.Tabs["Tabular"];
        }

        private void btnPrintRaw_Click(object sender, EventArgs e)
        {
            // The text box is not set read-only, so this prints any edits the user has made rather
            // than the stored message.
            new TextPrinter().PrintText(this.txtJson.Text);
        }

        private void btnCopyRaw_Click(object sender, EventArgs e)
        {
            // Clipboard.SetText throws on an empty string, so this needs a loaded message whose
            // contents are not empty.
            System.Windows.Forms.Clipboard.SetText(this.txtJson.Text);
        }

        private void btnViewRaw_Click(object sender, EventArgs e)
        {
            // This key matches ultraTab2 in InitializeComponent.
            tbcTabs.SelectedTab = tbcTabs.Tabs["Text"];
        }

        private void gridMessages_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];
            // Column keys must match property names on Message, or the indexer fails.
            band.ColumnsShowInOrder("Timestamp","MessageType");
            band.Columns["MessageType"].Header.Caption = "Message Type";
            band.Columns["Timestamp"].StaticWidth(135);
            band.Columns["Timestamp"].Format = "dd/MM/yyyy HH:mm:ss";
            band.Columns["Timestamp"].SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.None;
            // Shows each stored message type number as its display text from the enum's value
            // pairs.
            band.Columns["MessageType"].CreateValueList(RalveLia.Data.WebServices.Grassroots.Enums.GrassrootsMessageType.ValuePairs());
            band.ViewOnly();

            // Stretches the columns to fill the width of the left pane.
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
        }

        private void gridMessages_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // Double-clicking another row swaps both panes to that message; the message list
            // itself stays as fetched.
            LoadMessage((Message)e.Row.ListObject);
        }

        private void gridFormatted_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.Bands[0].ViewOnly();
            // Widths follow only the rows currently visible, not the whole table.
            e.Layout.PerformAutoResizeColumns(false, PerformAutoSizeType.VisibleRows);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the message list docked left at 320 pixels, then a one-pixel divider, then the
        /// tab control filling the rest. It also sets the Tabular and Text tab keys that the click
        /// handlers look up, and the form opens maximized.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo tooltipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("View Raw Text", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo tooltipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Print", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo tooltipInfo6 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("View in Table", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo tooltipInfo7 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Copy to Clipboard", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo tooltipInfo8 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Print", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            this.tbcTabs = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.tpFormatted = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.btnViewRaw = new ValraLin.Controls.Buttons.ImageButton();
            this.btnPrintFormatted = new ValraLin.Controls.Buttons.ImageButton();
            this.gridFormatted = new ValraLin.Grid.PhsGrid();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.tpRaw = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.btnViewFormatted = new ValraLin.Controls.Buttons.ImageButton();
            this.btnCopyRaw = new ValraLin.Controls.Buttons.ImageButton();
            this.btnPrintRaw = new ValraLin.Controls.Buttons.ImageButton();
            this.txtJson = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.pnlJson = new Infragistics.Win.Misc.UltraPanel();
            this.lblDivider = new Infragistics.Win.Misc.UltraLabel();
            this.pnlMessages = new Infragistics.Win.Misc.UltraPanel();
            this.gridMessages = new ValraLin.Grid.PhsGrid();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).BeginInit();
            this.tbcTabs.SuspendLayout();
            this.tpFormatted.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFormatted)).BeginInit();
            this.tpRaw.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtJson)).BeginInit();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.pnlJson.ClientArea.SuspendLayout();
            this.pnlJson.SuspendLayout();
            this.pnlMessages.ClientArea.SuspendLayout();
            this.pnlMessages.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMessages)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 511);
            this.pnlButtons.Size = new System.Drawing.Size(784, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // tbcTabs
            // 
            this.tbcTabs.Controls.Add(this.tpFormatted);
            this.tbcTabs.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tbcTabs.Controls.Add(this.tpRaw);
            this.tbcTabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcTabs.Location = new System.Drawing.Point(0, 0);
            this.tbcTabs.Name = "tbcTabs";
            this.tbcTabs.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tbcTabs.Size = new System.Drawing.Size(463, 464);
            this.tbcTabs.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Office2010;
            this.tbcTabs.TabIndex = 690;
            ultraTab1.Key = "Tabular";
            ultraTab1.TabPage = this.tpFormatted;
            ultraTab1.Text = "Tabular";
            ultraTab2.Key = "Text";
            ultraTab2.TabPage = this.tpRaw;
            ultraTab2.Text = "Text";
            this.tbcTabs.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            // 
            // tpFormatted
            // 
            this.tpFormatted.Controls.Add(this.btnViewRaw);
            this.tpFormatted.Controls.Add(this.btnPrintFormatted);
            this.tpFormatted.Controls.Add(this.gridFormatted);
            this.tpFormatted.Controls.Add(this.dialogSectionHeader1);
            this.tpFormatted.Location = new System.Drawing.Point(0, 0);
            this.tpFormatted.Name = "tpFormatted";
            this.tpFormatted.Size = new System.Drawing.Size(463, 464);
            // 
            // btnViewRaw
            // 
            this.btnViewRaw.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance3.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnViewRaw.Appearance = appearance3;
            this.btnViewRaw.ImageSize = new System.Drawing.Size(20, 20);
            this.btnViewRaw.Location = new System.Drawing.Point(439, 0);
            this.btnViewRaw.Name = "btnViewRaw";
            this.btnViewRaw.Size = new System.Drawing.Size(24, 24);
            this.btnViewRaw.TabIndex = 659;
            this.btnViewRaw.TabStop = false;
            tooltipInfo3.ToolTipText = "View Raw Text";
            this.ToolTipController.SetUltraToolTip(this.btnViewRaw, tooltipInfo3);
            this.btnViewRaw.Click += new System.EventHandler(this.btnViewRaw_Click);
            // 
            // btnPrintFormatted
            // 
            this.btnPrintFormatted.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnPrintFormatted.Appearance = appearance2;
            this.btnPrintFormatted.ImageSize = new System.Drawing.Size(20, 20);
            this.btnPrintFormatted.Location = new System.Drawing.Point(416, 0);
            this.btnPrintFormatted.Name = "btnPrintFormatted";
            this.btnPrintFormatted.Size = new System.Drawing.Size(24, 24);
            this.btnPrintFormatted.TabIndex = 658;
            this.btnPrintFormatted.TabStop = false;
            tooltipInfo2.ToolTipText = "Print";
            this.ToolTipController.SetUltraToolTip(this.btnPrintFormatted, tooltipInfo2);
            this.btnPrintFormatted.Click += new System.EventHandler(this.btnPrintFormatted_Click);
            // 
            // gridFormatted
            // 
            this.gridFormatted.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance17.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance17.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance17.BorderColor = System.Drawing.SystemColors.Window;
            this.gridFormatted.DisplayLayout.GroupByBox.Appearance = appearance17;
            appearance24.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridFormatted.DisplayLayout.GroupByBox.BandLabelAppearance = appearance24;
            this.gridFormatted.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance25.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance25.BackColor2 = System.Drawing.SystemColors.Control;
            appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance25.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridFormatted.DisplayLayout.GroupByBox.PromptAppearance = appearance25;
            this.gridFormatted.DisplayLayout.MaxBandDepth = 1;
            this.gridFormatted.DisplayLayout.MaxColScrollRegions = 1;
            this.gridFormatted.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridFormatted.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridFormatted.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridFormatted.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridFormatted.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridFormatted.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridFormatted.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.gridFormatted.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridFormatted.LayoutName = null;
            this.gridFormatted.Location = new System.Drawing.Point(0, 24);
            this.gridFormatted.Name = "gridFormatted";
            this.gridFormatted.PhsLayout = null;
            this.gridFormatted.Size = new System.Drawing.Size(463, 440);
            this.gridFormatted.StyleSetName = "PrintScreen";
            this.gridFormatted.TabIndex = 653;
            this.gridFormatted.Text = "grid1";
            this.gridFormatted.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridFormatted_InitializeLayout);
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(463, 24);
            this.dialogSectionHeader1.TabIndex = 654;
            this.dialogSectionHeader1.Title = "Table";
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(463, 464);
            // 
            // tpRaw
            // 
            this.tpRaw.Controls.Add(this.ultraPanel1);
            this.tpRaw.Location = new System.Drawing.Point(-10000, -10000);
            this.tpRaw.Name = "tpRaw";
            this.tpRaw.Size = new System.Drawing.Size(463, 464);
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.btnViewFormatted);
            this.ultraPanel1.ClientArea.Controls.Add(this.btnCopyRaw);
            this.ultraPanel1.ClientArea.Controls.Add(this.btnPrintRaw);
            this.ultraPanel1.ClientArea.Controls.Add(this.txtJson);
            this.ultraPanel1.ClientArea.Controls.Add(this.dialogSectionHeader2);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(463, 464);
            this.ultraPanel1.TabIndex = 1;
            // 
            // btnViewFormatted
            // 
            this.btnViewFormatted.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance7.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance7.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnViewFormatted.Appearance = appearance7;
            this.btnViewFormatted.ImageSize = new System.Drawing.Size(20, 20);
            this.btnViewFormatted.Location = new System.Drawing.Point(439, 0);
            this.btnViewFormatted.Name = "btnViewFormatted";
            this.btnViewFormatted.Size = new System.Drawing.Size(24, 24);
            this.btnViewFormatted.TabIndex = 659;
            this.btnViewFormatted.TabStop = false;
            tooltipInfo6.ToolTipText = "View in Table";
            this.ToolTipController.SetUltraToolTip(this.btnViewFormatted, tooltipInfo6);
            this.btnViewFormatted.Click += new System.EventHandler(this.btnViewFormatted_Click);
            // 
            // btnCopyRaw
            // 
            this.btnCopyRaw.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance9.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance9.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnCopyRaw.Appearance = appearance9;
            this.btnCopyRaw.ImageSize = new System.Drawing.Size(20, 20);
            this.btnCopyRaw.Location = new System.Drawing.Point(416, 0);
            this.btnCopyRaw.Name = "btnCopyRaw";
            this.btnCopyRaw.Size = new System.Drawing.Size(24, 24);
            this.btnCopyRaw.TabIndex = 658;
            this.btnCopyRaw.TabStop = false;
            tooltipInfo7.ToolTipText = "Copy to Clipboard";
            this.ToolTipController.SetUltraToolTip(this.btnCopyRaw, tooltipInfo7);
            this.btnCopyRaw.Click += new System.EventHandler(this.btnCopyRaw_Click);
            // 
            // btnPrintRaw
            // 
            this.btnPrintRaw.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance8.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance8.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnPrintRaw.Appearance = appearance8;
            this.btnPrintRaw.ImageSize = new System.Drawing.Size(20, 20);
            this.btnPrintRaw.Location = new System.Drawing.Point(393, 0);
            this.btnPrintRaw.Name = "btnPrintRaw";
            this.btnPrintRaw.Size = new System.Drawing.Size(24, 24);
            this.btnPrintRaw.TabIndex = 657;
            this.btnPrintRaw.TabStop = false;
            tooltipInfo8.ToolTipText = "Print";
            this.ToolTipController.SetUltraToolTip(this.btnPrintRaw, tooltipInfo8);
            this.btnPrintRaw.Click += new System.EventHandler(this.btnPrintRaw_Click);
            // 
            // txtJson
            // 
            this.txtJson.AcceptsReturn = true;
            this.txtJson.AcceptsTab = true;
            appearance18.FontData.Name = "Courier New";
            appearance18.FontData.SizeInPoints = 10F;
            this.txtJson.Appearance = appearance18;
            this.txtJson.AutoSize = false;
            this.txtJson.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.txtJson.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtJson.Location = new System.Drawing.Point(0, 24);
            this.txtJson.Multiline = true;
            this.txtJson.Name = "txtJson";
            this.txtJson.Size = new System.Drawing.Size(463, 440);
            this.txtJson.StyleSetName = "Custom";
            this.txtJson.TabIndex = 656;
            // 
            // dialogSectionHeader2
            // 
            this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size(463, 24);
            this.dialogSectionHeader2.TabIndex = 655;
            this.dialogSectionHeader2.Title = "Text";
            // 
            // pnlBasicDetails
            // 
            this.pnlBasicDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // pnlBasicDetails.ClientArea
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlJson);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.lblDivider);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlMessages);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(784, 464);
            this.pnlBasicDetails.TabIndex = 677;
            // 
            // pnlJson
            // 
            // 
            // pnlJson.ClientArea
            // 
            this.pnlJson.ClientArea.Controls.Add(this.tbcTabs);
            this.pnlJson.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlJson.Location = new System.Drawing.Point(321, 0);
            this.pnlJson.Name = "pnlJson";
            this.pnlJson.Size = new System.Drawing.Size(463, 464);
            this.pnlJson.TabIndex = 1;
            // 
            // lblDivider
            // 
            this.lblDivider.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblDivider.Location = new System.Drawing.Point(320, 0);
            this.lblDivider.Name = "lblDivider";
            this.lblDivider.Size = new System.Drawing.Size(1, 464);
            this.lblDivider.StyleSetName = "CustomControlDivider";
            this.lblDivider.TabIndex = 2;
            // 
            // pnlMessages
            // 
            // 
            // pnlMessages.ClientArea
            // 
            this.pnlMessages.ClientArea.Controls.Add(this.gridMessages);
            this.pnlMessages.ClientArea.Controls.Add(this.hdrPedigree);
            this.pnlMessages.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlMessages.Location = new System.Drawing.Point(0, 0);
            this.pnlMessages.Name = "pnlMessages";
            this.pnlMessages.Size = new System.Drawing.Size(320, 464);
            this.pnlMessages.TabIndex = 0;
            // 
            // gridMessages
            // 
            this.gridMessages.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance10.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance10.BorderColor = System.Drawing.SystemColors.Window;
            this.gridMessages.DisplayLayout.GroupByBox.Appearance = appearance10;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridMessages.DisplayLayout.GroupByBox.BandLabelAppearance = appearance5;
            this.gridMessages.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance15.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance15.BackColor2 = System.Drawing.SystemColors.Control;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridMessages.DisplayLayout.GroupByBox.PromptAppearance = appearance15;
            this.gridMessages.DisplayLayout.MaxBandDepth = 1;
            this.gridMessages.DisplayLayout.MaxColScrollRegions = 1;
            this.gridMessages.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridMessages.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridMessages.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridMessages.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridMessages.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridMessages.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridMessages.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.gridMessages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMessages.LayoutName = null;
            this.gridMessages.Location = new System.Drawing.Point(0, 24);
            this.gridMessages.Name = "gridMessages";
            this.gridMessages.PhsLayout = null;
            this.gridMessages.Size = new System.Drawing.Size(320, 440);
            this.gridMessages.StyleSetName = "PrintScreen";
            this.gridMessages.TabIndex = 653;
            this.gridMessages.Text = "grid1";
            this.gridMessages.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridMessages_InitializeLayout);
            this.gridMessages.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.gridMessages_DoubleClickRow);
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(320, 24);
            this.hdrPedigree.TabIndex = 654;
            this.hdrPedigree.Title = "Double click to view";
            // 
            // frmViewReceipt
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelText = "Close";
            this.ClientSize = new System.Drawing.Size(784, 559);
            this.Controls.Add(this.pnlBasicDetails);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Office2013White;
            this.Name = "frmViewReceipt";
            this.SaveText = "";
            this.ShowIcon = false;
            this.Text = "Grassroots";
            this.Theme = ValraLin.Data.Enums.Theme.Office2013White;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).EndInit();
            this.tbcTabs.ResumeLayout(false);
            this.tpFormatted.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridFormatted)).EndInit();
            this.tpRaw.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtJson)).EndInit();
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.pnlJson.ClientArea.ResumeLayout(false);
            this.pnlJson.ResumeLayout(false);
            this.pnlMessages.ClientArea.ResumeLayout(false);
            this.pnlMessages.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridMessages)).EndInit();
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private Infragistics.Win.Misc.UltraPanel pnlMessages;
        protected ValraLin.Grid.PhsGrid gridMessages;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private Infragistics.Win.Misc.UltraPanel pnlJson;
        private Infragistics.Win.Misc.UltraLabel lblDivider;
        protected Infragistics.Win.UltraWinTabControl.UltraTabControl tbcTabs;
        protected Infragistics.Win.UltraWinTabControl.UltraTabPageControl tpFormatted;
        private ValraLin.Controls.Buttons.ImageButton btnPrintFormatted;
        protected ValraLin.Grid.PhsGrid gridFormatted;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        protected Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tpRaw;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private ValraLin.Controls.Buttons.ImageButton btnCopyRaw;
        private ValraLin.Controls.Buttons.ImageButton btnPrintRaw;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtJson;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
        private ValraLin.Controls.Buttons.ImageButton btnViewRaw;
        private ValraLin.Controls.Buttons.ImageButton btnViewFormatted;
    }
}
