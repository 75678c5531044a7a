/*
 * Loads this farm's livestock movements for a chosen date range and shows them in a read-only
 * grid. A refresh click copies the window handle and both dates into fields, then starts
 * loadWorker. DoWork calls GetTransfers, which fetches a token and then the transfer list, and
 * puts the response in e.Result. RunWorkerCompleted either reports result codes 500, 501 or 502 as
 * errors, or wraps the transfers in a BindingListView, binds it and shows the grid, filter strip
 * and settings. The grid handlers set up columns, grey fully undone rows and open a detail dialog
 * from the Find column, while the date editors toggle a refresh prompt whenever they differ from
 * the last range sent.
 */
using RalveLia.Common.Images;
using RalveLia.Data.WebServices.LivestockInformation;
using RalveLia.Data.WebServices.LivestockInformation.Sheep;
using RalveLia.Data.WebServices.LivestockInformation.Sheep.Entities;
using RalveLia.Data.WebServices.LivestockInformation.Sheep.Responses;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Data.Binding;
using ValraLin.Forms;
using ValraLin.Grid;
using ValraLin.Images.Size24x24;
using System;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using Logos = RalveLia.Common.Images.Logos;
//
namespace RalveLia.Sheep.LivestockInformation
{
    /// <summary>
    /// Movement history screen. It requests the farm's transfers for a date range on a
    /// BackgroundWorker and binds them to a filterable grid. Settings can reveal the undo column.
    /// </summary>
    public class frmLookupHistory : EditForm
    {
        /// <summary>
        /// This is null until the first successful load. The filter strip writes its filter to this
        /// list, not to the grid.
        /// </summary>
        private BindingListView<LiTransferResult>   transfers;
        /// <summary>
        /// The range last sent for loading. Criteria_ValueChanged compares the editors against
        /// these fields to show the refresh prompt.
        /// </summary>
        private DateTime    dateFrom;
        /// <summary>
        /// This holds the editor's day as chosen, so Criteria_ValueChanged compares like with like;
        /// the end-of-day widening is applied only when the request is built.
        /// </summary>
        private DateTime    dateTo;
        /// <summary>
        /// Captured on the UI thread because GetTransfers runs on the worker thread and needs the
        /// window handle for the token request.
        /// </summary>
        private IntPtr      formHandle;
        //
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.Misc.UltraPanel pnlSettings;
        /// <summary>
        /// This panel holds picRefresh, so the refresh prompt and the refresh button appear and
        /// disappear together.
        /// </summary>
        private Infragistics.Win.Misc.UltraPanel pnlWarning;
        private Infragistics.Win.Misc.UltraLabel lblWarningDiv;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picRefresh;
        private ValraLin.Controls.Editors.DateEditor dtpFrom;
        private Infragistics.Win.Misc.UltraLabel lblEartag;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private ValraLin.Grid.CyvirenGrid gridTransfer;
        private ValraLin.Controls.DialogSectionHeader hdrResults;
        /// <summary>
        /// DoWork and RunWorkerCompleted are wired in InitializeComponent; a load runs only when
        /// the worker is not already busy.
        /// </summary>
        private System.ComponentModel.BackgroundWorker loadWorker;
        private System.Windows.Forms.Label label1;
        private ValraLin.Controls.Editors.DateEditor dtpTo;
        private Infragistics.Win.Misc.UltraPanel pnlContent;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picLogo;
        protected ValraLin.Filter.Strip ftrTransfer;
        private System.Windows.Forms.Label lblInstructions;
        //
        public frmLookupHistory()
        {
            // This must run first, because every line below uses controls that it creates.
            InitializeComponent();

            base.SetHeader("Movement History");
            this.picLogo.Image      = Logos.Normal.LivestockInformation89x24;
            // picRefresh sits inside pnlWarning, so this image is shown only while that panel is
            // visible.
            this.picRefresh.Image   = Normal.Refresh;

            // These names are looked up again in InitializeLayout and InitializeRow, so the keys
            // must match.
            this.gridTransfer.CreateAppearance("RequestData", System.Drawing.Color.AliceBlue);
            this.gridTransfer.CreateAppearance("Undone", System.Drawing.Color.LightGray);

            // The chained assignment sets the field before the editor raises ValueChanged. So once
            // both lines run, the fields match the editors and the warning panel stays hidden. The
            // default range is the last three months.
            this.dtpFrom.Value = dateFrom = DateTime.Today.AddMonths(-3);
            this.dtpTo.Value = dateTo = DateTime.Today;
        }
        //
        protected override void OnClickSettings(EventArgs e)
        {
            // The base handler runs before the settings dialog opens.
            base.OnClickSettings(e);

            // The using block disposes the settings dialog once ShowDialog returns, whatever the
            // result.
            using (var frm = new frmLookupHistorySettings())
            {
                // The undo column is only ever unhidden here, on OK with AllowUndo set; nothing
                // hides it again.
                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK && frm.AllowUndo)
                {
                    // Show the undo column within the grid
                    this.gridTransfer.DisplayLayout.Bands[0].Columns["Cross"].Hidden = false;
                }
            }
        }
        //
        private void picRefresh_Click(object sender, EventArgs e)
        {
            // The handle and dates are copied on the UI thread because the worker reads these
            // fields, not the controls.
            this.formHandle     = this.Handle;
            this.dateFrom       = this.dtpFrom.Value;
            this.dateTo         = this.dtpTo.Value;

            // Check for threading violation
            if (!this.loadWorker.IsBusy)
                this.loadWorker.RunWorkerAsync(this.Handle);
        }
        //
        private async Task<LiGetTransferListResponse> GetTransfers()
        {
            // The handle captured in picRefresh_Click is passed here because this code runs on the
            // worker thread.
            LiTokenResponse tokenResp = await LiAuthentication.GetToken(this.formHandle);

            // On a token failure no list is requested. The result is 501, with the message carried
            // in Exception.
            if (!tokenResp.Success)
            {
                // Code 501 marks a token failure; RunWorkerCompleted reports it through the
                // Exception, just like 500.
                return new LiGetTransferListResponse
                {
                    Result = 501,
                    Exception = new Exception(tokenResp.ErrorMessage)
                };
            }

            // The end is widened to the last second of dateTo. For example, 10/03 00:00 becomes
            // 10/03 23:59:59, so that day's movements are included. The call blocks on Result,
            // which is on the worker thread.
            LiGetTransferListResponse response = LiHttpDispatcher.GetTransferList(tokenResp.Token, this.dateFrom, this.dateTo.AddDays(1).AddSeconds(-1)).Result;

            // The response is passed on unchanged, so any 500 or 502 code set by the dispatcher
            // reaches DoWork and RunWorkerCompleted.
            return response;
        }
        //
        private void Criteria_ValueChanged(object sender, EventArgs e)
        {
            // Show/Hide the warning panel
            this.pnlWarning.Visible = this.dateFrom    != this.dtpFrom.Value
                              || this.dateTo      != this.dtpTo.Value;
        }
        //
        private void loadWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // The request result is read synchronously below, so the worker stays busy until it
            // completes. Refresh clicks in that time start nothing.
            this.Status = "Requesting Movements";

            // Call the API
            Task<LiGetTransferListResponse> task = this.GetTransfers();

            // Check for errors
            if (task.IsFaulted)
                e.Result = new LiGetTransferListResponse
                {
                    Result = 500,
                    Exception = task.Exception
                };

            // Check for errors
            if (task.Result.Result == 500)
                e.Result = new LiGetTransferListResponse
                {
                    Result = 500,
                    Exception = task.Result.Exception
                };
            else
                e.Result = task.Result;
        }
        //
        private void loadWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // When DoWork threw, reading e.Result would rethrow, so this returns before it.
            if (e.Error != null)
            {
                // Control returns to the form with nothing bound, so any earlier grid contents and
                // the current filter stay as they were.
                base.NotifyError(e.Error);
                return;
            }

            // DoWork sets e.Result in both branches of its final if/else, so a normal return
            // always leaves a response here.
            LiGetTransferListResponse response = (LiGetTransferListResponse)e.Result;

            // Results 500 and 501 carry an Exception; 502 carries only an ErrorMessage.
            if (response.Result == 500 || response.Result == 501)
            {
                base.NotifyError(response.Exception);
                return;
            }
            else if (response.Result == 502)
            {
                // The 502 message is passed as text because this code carries no Exception.
                base.NotifyError(response.ErrorMessage);
                return;
            }

            // Update to show records returned
            this.hdrResults.Title = String.Format("{0} Movements", response.Transfers.Count);
            // The title reflects the unfiltered count; for example, 12 returned transfers give "12
            // Movements", even after the strip hides some rows.
            this.hdrResults.BottomLine = false;

            // Bind data
            this.gridTransfer.DataSource   = this.transfers      = new BindingListView<LiTransferResult>(response.Transfers);

            // Show controls
            this.lblInstructions.Visible    = false;
            this.gridTransfer.Visible       = true;
            // The filter strip becomes visible only after transfers has been assigned above.
            this.ftrTransfer.Visible        = true;

            // Settings are offered only after a load, so the grid band used by OnClickSettings
            // exists.
            base.ShowSettings   = true;
            // This clears the "Requesting Movements" status that DoWork set.
            base.Status         = String.Empty;
        }
        //
        private void gridTransfer_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // MaxBandDepth is 1, so band 0 is the only band these settings need to touch.
            UltraGridBand band = e.Layout.Bands[0];

            // Allows the user to inspect the movement in detail
            band.AddColumnFind();

            // "Find" is the column added by AddColumnFind; gridTransfer_ClickCell matches that
            // key.
            band.ColumnsShowInOrder("RequestId", "RequestDate", "RequestStatus", "TransferDate", "AnimalCount", "SourceHolding", "DestinationHolding", "Find");

            // These keys must match the property names of LiTransferResult; the captions are
            // display text only.
            band.Columns["RequestId"].Header.Caption            = "ID";
            band.Columns["RequestDate"].Header.Caption          = "Request Date";
            band.Columns["RequestStatus"].Header.Caption        = "Status";
            band.Columns["TransferDate"].Header.Caption         = "Move Date";
            band.Columns["AnimalCount"].Header.Caption          = "Animals";
            band.Columns["SourceHolding"].Header.Caption        = "Moved From";
            band.Columns["DestinationHolding"].Header.Caption   = "Moved To";

            // DestinationHolding gets no fixed width here, so it is left to the ResizeAllColumns
            // autofit set below.
            band.Columns["RequestId"].StaticWidth(65);
            band.Columns["RequestDate"].StaticWidth(130);
            band.Columns["RequestStatus"].StaticWidth(130);
            band.Columns["TransferDate"].StaticWidth(95);
            band.Columns["AnimalCount"].StaticWidth(68);
            band.Columns["SourceHolding"].StaticWidth(100);

            // The three request columns share the AliceBlue appearance made in the constructor.
            band.Columns["RequestId"].CellAppearance        = e.Layout.Appearances["RequestData"];
            // Each column refers to the same shared appearance object, so a change to
            // "RequestData" restyles all three columns.
            band.Columns["RequestDate"].CellAppearance      = e.Layout.Appearances["RequestData"];
            band.Columns["RequestStatus"].CellAppearance    = e.Layout.Appearances["RequestData"];

            // RequestDate shows day first with a 24-hour time to the minute, while TransferDate
            // shows the date alone.
            band.Columns["RequestDate"].Format              = "dd/MM/yyyy HH:mm";
            band.Columns["TransferDate"].Format             = "dd/MM/yyyy";
            band.Columns["AnimalCount"].CellAppearance
                .TextHAlign                                 = HAlign.Right;
            // This only shows the sort arrow on the RequestDate header; HeaderClickAction
            // SortMulti lets the user add further sort columns.
            band.Columns["RequestDate"].SortIndicator       = SortIndicator.Ascending;

            // The cells cannot be edited, so the Find column acts only through the ClickCell
            // handler.
            band.ViewOnly();

            e.Layout.AutoFitStyle                           = AutoFitStyle.ResizeAllColumns;
            // Rows cannot be selected, so clicks serve only to trigger cells such as Find.
            e.Layout.Override.SelectTypeRow                 = SelectType.None;
            e.Layout.ViewStyle                              = ViewStyle.SingleBand;
            // This keeps the grid to one level of movement rows; the animals on a movement are
            // opened through Find instead.
            e.Layout.MaxBandDepth                           = 1;

            // Set filter context
            this.ftrTransfer.Grid = this.gridTransfer;
        }
        //
        private void gridTransfer_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // The grid is bound to the BindingListView, so each row's ListObject is one of the
            // LiTransferResult items from the response.
            LiTransferResult tr = (LiTransferResult)e.Row.ListObject;

            // Only fully undone movements are greyed; other rows keep the default appearance.
            if (tr.IsFullUndone)
                e.Row.Appearance = this.gridTransfer.DisplayLayout.Appearances["Undone"];
        }
        //
        private void gridTransfer_ClickCell(object sender, ClickCellEventArgs e)
        {
            // Ignore if we are not on the find button
            if (e.Cell.Column.Key != "Find")
                return;

            // Show animals on movement
            LiTransferResult transfer = (LiTransferResult)e.Cell.Row.ListObject;

            // The clicked row's transfer is handed to the dialog; the using block disposes it once
            // the modal dialog closes.
            using (var frm = new frmViewTransfer(transfer))
            {
                frm.ShowDialog();
            }
        }
        //
        private void ftrTransfer_FilterChanged(object sender, ValraLin.Filter.FilterChangeEventArgs e)
        {
            // The filter string goes to the bound view, so the grid redraws with only the matching
            // rows and the transfers list itself keeps every item.
            this.transfers.Filter = e.FilterString;
        }
        //
        protected override void Dispose(bool disposing)
        {
            // The components container owns designer-created components and is disposed only on an
            // explicit Dispose, not during finalisation.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        //
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Click here to request movements from  Livestock Information", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.pnlSettings = new Infragistics.Win.Misc.UltraPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.pnlWarning = new Infragistics.Win.Misc.UltraPanel();
            this.lblWarningDiv = new Infragistics.Win.Misc.UltraLabel();
            this.picRefresh = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.dtpTo = new ValraLin.Controls.Editors.DateEditor();
            this.dtpFrom = new ValraLin.Controls.Editors.DateEditor();
            this.lblEartag = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.gridTransfer = new ValraLin.Grid.CyvirenGrid();
            this.hdrResults = new ValraLin.Controls.DialogSectionHeader();
            this.loadWorker = new System.ComponentModel.BackgroundWorker();
            this.pnlContent = new Infragistics.Win.Misc.UltraPanel();
            this.lblInstructions = new System.Windows.Forms.Label();
            this.ftrTransfer = new ValraLin.Filter.Strip();
            this.picLogo = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.pnlButtons.SuspendLayout();
            this.pnlSettings.ClientArea.SuspendLayout();
            this.pnlSettings.SuspendLayout();
            this.pnlWarning.ClientArea.SuspendLayout();
            this.pnlWarning.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTransfer)).BeginInit();
            this.pnlContent.ClientArea.SuspendLayout();
            this.pnlContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 511);
            this.pnlButtons.Size = new System.Drawing.Size(752, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // pnlSettings
            // 
            this.pnlSettings.ClientArea.Controls.Add(this.label1);
            this.pnlSettings.ClientArea.Controls.Add(this.pnlWarning);
            this.pnlSettings.ClientArea.Controls.Add(this.dtpTo);
            this.pnlSettings.ClientArea.Controls.Add(this.dtpFrom);
            this.pnlSettings.ClientArea.Controls.Add(this.lblEartag);
            this.pnlSettings.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSettings.Location = new System.Drawing.Point(0, 24);
            this.pnlSettings.Name = "pnlSettings";
            this.pnlSettings.Size = new System.Drawing.Size(752, 40);
            this.pnlSettings.StyleSetName = "DialogPanel";
            this.pnlSettings.TabIndex = 675;
            this.pnlSettings.TabStop = false;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(400, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(24, 24);
            this.label1.TabIndex = 592;
            this.label1.Text = "-";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlWarning
            // 
            this.pnlWarning.ClientArea.Controls.Add(this.lblWarningDiv);
            this.pnlWarning.ClientArea.Controls.Add(this.picRefresh);
            this.pnlWarning.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlWarning.Location = new System.Drawing.Point(712, 0);
            this.pnlWarning.Name = "pnlWarning";
            this.pnlWarning.Size = new System.Drawing.Size(40, 40);
            this.pnlWarning.TabIndex = 591;
            // 
            // lblWarningDiv
            // 
            this.lblWarningDiv.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblWarningDiv.Location = new System.Drawing.Point(0, 0);
            this.lblWarningDiv.Name = "lblWarningDiv";
            this.lblWarningDiv.Size = new System.Drawing.Size(1, 40);
            this.lblWarningDiv.StyleSetName = "CustomControlDivider";
            this.lblWarningDiv.TabIndex = 592;
            // 
            // picRefresh
            // 
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(180)))));
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.picRefresh.Appearance = appearance1;
            this.picRefresh.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(180)))));
            this.picRefresh.BackColorInternal = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(180)))));
            this.picRefresh.BorderShadowColor = System.Drawing.Color.Empty;
            this.picRefresh.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.picRefresh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picRefresh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picRefresh.Location = new System.Drawing.Point(0, 0);
            this.picRefresh.Name = "picRefresh";
            this.picRefresh.Size = new System.Drawing.Size(40, 40);
            this.picRefresh.StyleSetName = "Custom";
            this.picRefresh.TabIndex = 592;
            ultraToolTipInfo1.ToolTipText = "Click here to request movements from  Livestock Information";
            this.ToolTipController.SetUltraToolTip(this.picRefresh, ultraToolTipInfo1);
            this.picRefresh.Click += new System.EventHandler(this.picRefresh_Click);
            // 
            // dtpTo
            // 
            this.dtpTo.AutoSize = false;
            this.dtpTo.DateButtons.Add(dateButton1);
            this.dtpTo.Location = new System.Drawing.Point(424, 8);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.NonAutoSizeHeight = 21;
            this.dtpTo.Size = new System.Drawing.Size(128, 23);
            this.dtpTo.TabIndex = 3;
            this.dtpTo.ValueChanged += new System.EventHandler(this.Criteria_ValueChanged);
            // 
            // dtpFrom
            // 
            this.dtpFrom.AutoSize = false;
            this.dtpFrom.DateButtons.Add(dateButton2);
            this.dtpFrom.Location = new System.Drawing.Point(272, 8);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.NonAutoSizeHeight = 21;
            this.dtpFrom.Size = new System.Drawing.Size(128, 23);
            this.dtpFrom.TabIndex = 3;
            this.dtpFrom.ValueChanged += new System.EventHandler(this.Criteria_ValueChanged);
            // 
            // lblEartag
            // 
            this.lblEartag.Location = new System.Drawing.Point(176, 8);
            this.lblEartag.Name = "lblEartag";
            this.lblEartag.Size = new System.Drawing.Size(88, 23);
            this.lblEartag.StyleSetName = "OptionalLabel";
            this.lblEartag.TabIndex = 588;
            this.lblEartag.Text = "Date Range:";
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(752, 24);
            this.dialogSectionHeader3.TabIndex = 676;
            this.dialogSectionHeader3.Title = "Criteria";
            // 
            // gridTransfer
            // 
            this.gridTransfer.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.gridTransfer.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridTransfer.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.gridTransfer.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridTransfer.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.gridTransfer.DisplayLayout.MaxColScrollRegions = 1;
            this.gridTransfer.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridTransfer.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridTransfer.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridTransfer.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridTransfer.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridTransfer.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridTransfer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTransfer.LayoutName = null;
            this.gridTransfer.Location = new System.Drawing.Point(0, 110);
            this.gridTransfer.Name = "gridTransfer";
            this.gridTransfer.CyvirenLayout = null;
            this.gridTransfer.Size = new System.Drawing.Size(752, 354);
            this.gridTransfer.StyleSetName = "PrintScreen";
            this.gridTransfer.TabIndex = 677;
            this.gridTransfer.Text = "grid1";
            this.gridTransfer.Visible = false;
            this.gridTransfer.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridTransfer_InitializeLayout);
            this.gridTransfer.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridTransfer_InitializeRow);
            this.gridTransfer.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridTransfer_ClickCell);
            // 
            // hdrResults
            // 
            this.hdrResults.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrResults.Location = new System.Drawing.Point(0, 64);
            this.hdrResults.Name = "hdrResults";
            this.hdrResults.Size = new System.Drawing.Size(752, 24);
            this.hdrResults.TabIndex = 678;
            this.hdrResults.Title = "Movements";
            // 
            // loadWorker
            // 
            this.loadWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.loadWorker_DoWork);
            this.loadWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.loadWorker_RunWorkerCompleted);
            // 
            // pnlContent
            // 
            this.pnlContent.ClientArea.Controls.Add(this.gridTransfer);
            this.pnlContent.ClientArea.Controls.Add(this.lblInstructions);
            this.pnlContent.ClientArea.Controls.Add(this.ftrTransfer);
            this.pnlContent.ClientArea.Controls.Add(this.hdrResults);
            this.pnlContent.ClientArea.Controls.Add(this.pnlSettings);
            this.pnlContent.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.pnlContent.Location = new System.Drawing.Point(0, 48);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new System.Drawing.Size(752, 464);
            this.pnlContent.TabIndex = 679;
            // 
            // lblInstructions
            // 
            this.lblInstructions.BackColor = System.Drawing.Color.Gainsboro;
            this.lblInstructions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblInstructions.ForeColor = System.Drawing.Color.Gray;
            this.lblInstructions.Location = new System.Drawing.Point(0, 110);
            this.lblInstructions.Name = "lblInstructions";
            this.lblInstructions.Size = new System.Drawing.Size(752, 354);
            this.lblInstructions.TabIndex = 680;
            this.lblInstructions.Text = "Enter a date range above and click the refresh button to\r\nrequest the movement list from Livestock Information";
            this.lblInstructions.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ftrTransfer
            // 
            this.ftrTransfer.BackColor = System.Drawing.Color.White;
            this.ftrTransfer.Dock = System.Windows.Forms.DockStyle.Top;
            this.ftrTransfer.FixedFilter = "";
            this.ftrTransfer.Location = new System.Drawing.Point(0, 88);
            this.ftrTransfer.MaximumSize = new System.Drawing.Size(6000, 100);
            this.ftrTransfer.Name = "ftrTransfer";
            this.ftrTransfer.Size = new System.Drawing.Size(752, 22);
            this.ftrTransfer.TabIndex = 679;
            this.ftrTransfer.Visible = false;
            this.ftrTransfer.FilterChanged += new ValraLin.Filter.FilterChangeEventHandler(this.ftrTransfer_FilterChanged);
            // 
            // picLogo
            // 
            this.picLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picLogo.BorderShadowColor = System.Drawing.Color.Empty;
            this.picLogo.Location = new System.Drawing.Point(648, 12);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(89, 24);
            this.picLogo.StyleSetName = "PrintScreen";
            this.picLogo.TabIndex = 687;
            // 
            // frmLookupHistory
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelText = "Close";
            this.ClientSize = new System.Drawing.Size(752, 559);
            this.Controls.Add(this.picLogo);
            this.Controls.Add(this.pnlContent);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Header;
            this.Name = "frmLookupHistory";
            this.SaveText = "";
            this.Text = "Livestock Information";
            this.Theme = ValraLin.Data.Enums.Theme.Sheep;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlContent, 0);
            this.Controls.SetChildIndex(this.picLogo, 0);
            this.pnlButtons.ResumeLayout(false);
            this.pnlSettings.ClientArea.ResumeLayout(false);
            this.pnlSettings.ResumeLayout(false);
            this.pnlWarning.ClientArea.ResumeLayout(false);
            this.pnlWarning.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtpTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTransfer)).EndInit();
            this.pnlContent.ClientArea.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        //
    }
}
