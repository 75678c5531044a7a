/*
 * A dialog that lists the logged messages for one internal id and shows the chosen message's
 * contents. The constructor binds the log entries to the left grid. Double-clicking a row passes
 * its Message to LoadMessage, which puts the raw contents in the Text tab. For outgoing messages
 * it also parses the contents as tab-separated rows into the Tabular grid. That grid's layout
 * handler reads the stored society to caption the columns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using Infragistics.Win.UltraWinToolTip;
using ValraLin;
using ValraLin.Data;
using ValraLin.Data.Logs;
using ValraLin.Grid;
using ValraLin.Print;
using Infragistics.Win.UltraWinEditors;
using Message = ValraLin.Data.Logs.Message;

namespace RalveLia.Cattle.BreedSocietyItems.AbriItems
{
	public class frmViewReceipt : ValraLin.Forms.EditForm
	{
		/// <summary>
		/// Kept for gridFormatted_InitializeLayout, which runs after construction whenever
		/// LoadMessage binds a new table.
		/// </summary>
		private readonly int society;
		private System.ComponentModel.IContainer components;
		private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
		private Infragistics.Win.Misc.UltraPanel pnlMessages;
		private Infragistics.Win.Misc.UltraPanel pnlJson;
		protected PhsGrid gridMessages;
		private global::ValraLin.Controls.DialogSectionHeader hdrPedigree;
		private Infragistics.Win.Misc.UltraLabel lblDivider;
		protected Infragistics.Win.UltraWinTabControl.UltraTabControl tbcTabs;
		protected Infragistics.Win.UltraWinTabControl.UltraTabPageControl tpFormatted;
		private global::ValraLin.Controls.Buttons.ImageButton btnPrintFormatted;
		protected PhsGrid gridFormatted;
		private global::ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
		protected Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tpRaw;
		private Infragistics.Win.Misc.UltraPanel ultraPanel1;
		private global::ValraLin.Controls.Buttons.ImageButton btnCopyRaw;
		private global::ValraLin.Controls.Buttons.ImageButton btnPrintRaw;
		private UltraTextEditor txtJson;
		private global::ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
		private ValraLin.Controls.Buttons.ImageButton btnViewRaw;
		private ValraLin.Controls.Buttons.ImageButton btnViewFormatted;

		public frmViewReceipt(string internalId, int society)
		{
			// Must run first, because the buttons and grids used below are created here.
			this.InitializeComponent();
			this.society = society;
			this.SetHeader("Messages");

			this.btnPrintFormatted.LoadImages(global::ValraLin.Images.Size24x24.Normal.Print,
				global::ValraLin.Images.Size24x24.Hot.Print);
			this.btnViewFormatted.LoadImages(RalveLia.Common.Images.Size24x24.Normal.Grid,
				RalveLia.Common.Images.Size24x24.Hot.Grid);

			this.btnPrintRaw.LoadImages(global::ValraLin.Images.Size24x24.Normal.Print,
				global::ValraLin.Images.Size24x24.Hot.Print);
			this.btnCopyRaw.LoadImages(global::ValraLin.Images.Size24x24.Normal.Copy,
				global::ValraLin.Images.Size24x24.Hot.Copy);
			this.btnViewRaw.LoadImages(RalveLia.Common.Images.Size24x24.Normal.Notepad,
				RalveLia.Common.Images.Size24x24.Hot.Notepad);

			// The Guid constructor throws if internalId is not in GUID form. ToList binds concrete
			// objects, so each row's ListObject can be cast back to Message.
			this.gridMessages.DataSource = RalveLia.Data.Communication.Log.Get(101, new Guid(internalId)).ToList();
			// Only a single message is shown at once; with none or several, the right side stays
			// empty until a row is double-clicked.
			if (this.gridMessages.Rows.Count == 1) this.LoadMessage((Message) this.gridMessages.Rows[0].ListObject);
		}

		private void LoadMessage(Message msg)
		{
			this.txtJson.Text = msg.Contents;
			// The Table button is only enabled when a parsed table exists for this message.
			this.btnViewFormatted.Enabled = msg.MessageType == Message.Type.Out;
			if (msg.MessageType == Message.Type.Out)
			{
				var data = new DataTable();
				using (TextReader r = new StringReader(msg.Contents))
				{
					using (var csv = new CsvReader(r, false, '\t'))
					{
						// Short lines are padded with empty strings rather than failing the load.
						csv.MissingFieldAction = MissingFieldAction.ReplaceByEmpty;
						data.Load(csv);
					}
				}

				// Binding raises gridFormatted_InitializeLayout, which captions the new columns.
				// For messages that are not outgoing, any earlier table stays bound, but the view
				// moves to the Text tab.
				this.gridFormatted.DataSource = data;
			}
			else
				this.tbcTabs.SelectedTab = this.tbcTabs.Tabs["Text"];
		}

		private void btnPrintFormatted_Click(object sender, EventArgs e) => this.gridFormatted.PrintGrid();
		private void btnViewFormatted_Click(object sender, EventArgs e) => this.tbcTabs.SelectedTab = this.tbcTabs.Tabs["Tabular"];
		private void btnPrintRaw_Click(object sender, EventArgs e) => new TextPrinter().PrintText(this.txtJson.Text);
		private void btnCopyRaw_Click(object sender, EventArgs e) => System.Windows.Forms.Clipboard.SetText(this.txtJson.Text);
		private void btnViewRaw_Click(object sender, EventArgs e) => this.tbcTabs.SelectedTab = this.tbcTabs.Tabs["Text"];

		private void gridMessages_InitializeLayout(object sender,
			Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			var band = e.Layout.Bands[0];
			band.ColumnsShowInOrder("Timestamp", "MessageType");
			band.Columns["MessageType"].Header.Caption = "Message Type";
			band.Columns["Timestamp"].StaticWidth(135);
			// Day-first, 24-hour display; sorting still uses the underlying timestamp value.
			band.Columns["Timestamp"].Format = "dd/MM/yyyy HH:mm:ss";
			band.Columns["Timestamp"].SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Ascending;
			// Shows MessageType values through the enum's value pairs instead of their raw values.
			band.Columns["MessageType"].CreateValueList(RalveLia.Data.WebServices.Abri.Enums.AbriMessageType.ValuePairs());
			band.ViewOnly();
			e.Layout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
		}

		private void gridMessages_DoubleClickRow(object sender,
			Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e) => this.LoadMessage((Message)e.Row.ListObject);

		private void gridFormatted_InitializeLayout(object sender,
			Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			var band = e.Layout.Bands[0];
			var headers = RalveLia.Data.WebServices.Abri.AbriOrganisation.GetOrganisation(this.society).ApplicationColumnHeaders();
			// Captions match headers by position: with 3 headers and 5 columns, columns 3 and 4
			// get empty captions, and surplus headers are ignored.
			for (var i = 0; i < this.gridFormatted.DisplayLayout.Bands[0].Columns.Count; i++)
				this.gridFormatted.DisplayLayout.Bands[0].Columns[i].Header.Caption = i < headers.Count ? headers[i] : string.Empty;
			band.ViewOnly();
			// Only rows currently visible are measured when sizing columns.
			e.Layout.PerformAutoResizeColumns(false, Infragistics.Win.UltraWinGrid.PerformAutoSizeType.VisibleRows);
		}

		protected override void Dispose(bool disposing)
		{
			// Guarded because InitializeComponent never assigns components.
			if (disposing && (this.components != null))
				this.components.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds a 320-pixel message list on the left, a 1-pixel divider, and a tab control
		/// filling the rest. The tab keys "Tabular" and "Text" must match the strings the click
		/// handlers and LoadMessage look up.
		/// </summary>
		private void InitializeComponent()
		{
		    Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
		    Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("View Raw Text", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
		    Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
		    Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Print", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
		    Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
		    Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
		    Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
		    Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
		    Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("View in Table", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
		    Infragistics.Win.Appearance appearance80 = new Infragistics.Win.Appearance();
		    Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo5 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Copy to Clipboard", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
		    Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
		    Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Print", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
		    Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
		    Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
		    Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
		    Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
		    Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
		    Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
		    this.tpFormatted = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
		    this.btnViewRaw = new ValraLin.Controls.Buttons.ImageButton();
		    this.btnPrintFormatted = new ValraLin.Controls.Buttons.ImageButton();
		    this.gridFormatted = new ValraLin.Grid.PhsGrid();
		    this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
		    this.tpRaw = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
		    this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
		    this.btnViewFormatted = new ValraLin.Controls.Buttons.ImageButton();
		    this.btnCopyRaw = new ValraLin.Controls.Buttons.ImageButton();
		    this.btnPrintRaw = new ValraLin.Controls.Buttons.ImageButton();
		    this.txtJson = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
		    this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
		    this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
		    this.pnlJson = new Infragistics.Win.Misc.UltraPanel();
		    this.tbcTabs = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
		    this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
		    this.lblDivider = new Infragistics.Win.Misc.UltraLabel();
		    this.pnlMessages = new Infragistics.Win.Misc.UltraPanel();
		    this.gridMessages = new ValraLin.Grid.PhsGrid();
		    this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
		    this.pnlButtons.SuspendLayout();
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
		    ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).BeginInit();
		    this.tbcTabs.SuspendLayout();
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
		    appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
		    appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
		    this.btnViewRaw.Appearance = appearance1;
		    this.btnViewRaw.ImageSize = new System.Drawing.Size(20, 20);
		    this.btnViewRaw.Location = new System.Drawing.Point(439, 0);
		    this.btnViewRaw.Name = "btnViewRaw";
		    this.btnViewRaw.Size = new System.Drawing.Size(24, 24);
		    this.btnViewRaw.TabIndex = 659;
		    this.btnViewRaw.TabStop = false;
		    ultraToolTipInfo2.ToolTipText = "View Raw Text";
		    this.ToolTipController.SetUltraToolTip(this.btnViewRaw, ultraToolTipInfo2);
		    this.btnViewRaw.Click += new System.EventHandler(this.btnViewRaw_Click);
		    // 
		    // btnPrintFormatted
		    // 
		    this.btnPrintFormatted.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		    appearance29.ImageHAlign = Infragistics.Win.HAlign.Center;
		    appearance29.ImageVAlign = Infragistics.Win.VAlign.Middle;
		    this.btnPrintFormatted.Appearance = appearance29;
		    this.btnPrintFormatted.ImageSize = new System.Drawing.Size(20, 20);
		    this.btnPrintFormatted.Location = new System.Drawing.Point(416, 0);
		    this.btnPrintFormatted.Name = "btnPrintFormatted";
		    this.btnPrintFormatted.Size = new System.Drawing.Size(24, 24);
		    this.btnPrintFormatted.TabIndex = 658;
		    this.btnPrintFormatted.TabStop = false;
		    ultraToolTipInfo1.ToolTipText = "Print";
		    this.ToolTipController.SetUltraToolTip(this.btnPrintFormatted, ultraToolTipInfo1);
		    this.btnPrintFormatted.Click += new System.EventHandler(this.btnPrintFormatted_Click);
		    // 
		    // gridFormatted
		    // 
		    this.gridFormatted.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
		    appearance44.BackColor = System.Drawing.SystemColors.ActiveBorder;
		    appearance44.BackColor2 = System.Drawing.SystemColors.ControlDark;
		    appearance44.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
		    appearance44.BorderColor = System.Drawing.SystemColors.Window;
		    this.gridFormatted.DisplayLayout.GroupByBox.Appearance = appearance44;
		    appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
		    this.gridFormatted.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
		    this.gridFormatted.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
		    appearance60.BackColor = System.Drawing.SystemColors.ControlLightLight;
		    appearance60.BackColor2 = System.Drawing.SystemColors.Control;
		    appearance60.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
		    appearance60.ForeColor = System.Drawing.SystemColors.GrayText;
		    this.gridFormatted.DisplayLayout.GroupByBox.PromptAppearance = appearance60;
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
		    // tpRaw
		    // 
		    this.tpRaw.Controls.Add(this.ultraPanel1);
		    this.tpRaw.Location = new System.Drawing.Point(-10000, -10000);
		    this.tpRaw.Name = "tpRaw";
		    this.tpRaw.Size = new System.Drawing.Size(463, 464);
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
		    appearance54.ImageHAlign = Infragistics.Win.HAlign.Center;
		    appearance54.ImageVAlign = Infragistics.Win.VAlign.Middle;
		    this.btnViewFormatted.Appearance = appearance54;
		    this.btnViewFormatted.ImageSize = new System.Drawing.Size(20, 20);
		    this.btnViewFormatted.Location = new System.Drawing.Point(439, 0);
		    this.btnViewFormatted.Name = "btnViewFormatted";
		    this.btnViewFormatted.Size = new System.Drawing.Size(24, 24);
		    this.btnViewFormatted.TabIndex = 659;
		    this.btnViewFormatted.TabStop = false;
		    ultraToolTipInfo3.ToolTipText = "View in Table";
		    this.ToolTipController.SetUltraToolTip(this.btnViewFormatted, ultraToolTipInfo3);
		    this.btnViewFormatted.Click += new System.EventHandler(this.btnViewFormatted_Click);
		    // 
		    // btnCopyRaw
		    // 
		    this.btnCopyRaw.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		    appearance80.ImageHAlign = Infragistics.Win.HAlign.Center;
		    appearance80.ImageVAlign = Infragistics.Win.VAlign.Middle;
		    this.btnCopyRaw.Appearance = appearance80;
		    this.btnCopyRaw.ImageSize = new System.Drawing.Size(20, 20);
		    this.btnCopyRaw.Location = new System.Drawing.Point(416, 0);
		    this.btnCopyRaw.Name = "btnCopyRaw";
		    this.btnCopyRaw.Size = new System.Drawing.Size(24, 24);
		    this.btnCopyRaw.TabIndex = 658;
		    this.btnCopyRaw.TabStop = false;
		    ultraToolTipInfo5.ToolTipText = "Copy to Clipboard";
		    this.ToolTipController.SetUltraToolTip(this.btnCopyRaw, ultraToolTipInfo5);
		    this.btnCopyRaw.Click += new System.EventHandler(this.btnCopyRaw_Click);
		    // 
		    // btnPrintRaw
		    // 
		    this.btnPrintRaw.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		    appearance45.ImageHAlign = Infragistics.Win.HAlign.Center;
		    appearance45.ImageVAlign = Infragistics.Win.VAlign.Middle;
		    this.btnPrintRaw.Appearance = appearance45;
		    this.btnPrintRaw.ImageSize = new System.Drawing.Size(20, 20);
		    this.btnPrintRaw.Location = new System.Drawing.Point(393, 0);
		    this.btnPrintRaw.Name = "btnPrintRaw";
		    this.btnPrintRaw.Size = new System.Drawing.Size(24, 24);
		    this.btnPrintRaw.TabIndex = 657;
		    this.btnPrintRaw.TabStop = false;
		    ultraToolTipInfo4.ToolTipText = "Print";
		    this.ToolTipController.SetUltraToolTip(this.btnPrintRaw, ultraToolTipInfo4);
		    this.btnPrintRaw.Click += new System.EventHandler(this.btnPrintRaw_Click);
		    // 
		    // txtJson
		    // 
		    this.txtJson.AcceptsReturn = true;
		    this.txtJson.AcceptsTab = true;
		    appearance35.FontData.Name = "Courier New";
		    appearance35.FontData.SizeInPoints = 10F;
		    this.txtJson.Appearance = appearance35;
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
		    // pnlJson.ClientArea
		    // 
		    this.pnlJson.ClientArea.Controls.Add(this.tbcTabs);
		    this.pnlJson.Dock = System.Windows.Forms.DockStyle.Fill;
		    this.pnlJson.Location = new System.Drawing.Point(321, 0);
		    this.pnlJson.Name = "pnlJson";
		    this.pnlJson.Size = new System.Drawing.Size(463, 464);
		    this.pnlJson.TabIndex = 1;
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
		    this.tbcTabs.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.VisualStudio;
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
		    // ultraTabSharedControlsPage1
		    // 
		    this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
		    this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
		    this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(463, 464);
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
		    appearance55.BackColor = System.Drawing.SystemColors.ActiveBorder;
		    appearance55.BackColor2 = System.Drawing.SystemColors.ControlDark;
		    appearance55.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
		    appearance55.BorderColor = System.Drawing.SystemColors.Window;
		    this.gridMessages.DisplayLayout.GroupByBox.Appearance = appearance55;
		    appearance56.ForeColor = System.Drawing.SystemColors.GrayText;
		    this.gridMessages.DisplayLayout.GroupByBox.BandLabelAppearance = appearance56;
		    this.gridMessages.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
		    appearance58.BackColor = System.Drawing.SystemColors.ControlLightLight;
		    appearance58.BackColor2 = System.Drawing.SystemColors.Control;
		    appearance58.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
		    appearance58.ForeColor = System.Drawing.SystemColors.GrayText;
		    this.gridMessages.DisplayLayout.GroupByBox.PromptAppearance = appearance58;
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
		    this.Motif = ValraLin.Forms.BaseDialog.MotifType.Window;
		    this.Name = "frmViewReceipt";
		    this.SaveText = "";
		    this.ShowIcon = false;
		    this.Text = "ABRI";
		    this.Theme = ValraLin.Data.Enums.Theme.Red;
		    this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
		    this.Controls.SetChildIndex(this.pnlButtons, 0);
		    this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
		    this.pnlButtons.ResumeLayout(false);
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
		    ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).EndInit();
		    this.tbcTabs.ResumeLayout(false);
		    this.pnlMessages.ClientArea.ResumeLayout(false);
		    this.pnlMessages.ResumeLayout(false);
		    ((System.ComponentModel.ISupportInitialize)(this.gridMessages)).EndInit();
		    this.ResumeLayout(false);
		}
	}
}
