/*
 * Lists the CTS applications submitted in a date range on two tabs. The Animals tab shows one row
 * per application, and the Receipts tab merges applications that share a non-empty receipt number
 * into one row. OnLoadData queries the applications and builds both views, then OnLoadDataComplete
 * creates the row colours, binds the grids and shows the range. The date icon opens a range
 * dialog, whose applications replace the list in place, after which the groups are rebuilt from
 * it. Clicking a Print or BinaryData cell prints a receipt or opens the message dialog for the
 * row's transaction id, and the open tab is saved on close and restored on the next load.
 */
using RalveLia.Cattle.Reports;
using RalveLia.Common;
using RalveLia.Data;
using RalveLia.Data.WebServices.Cts;
using RalveLia.Data.WebServices.Cts.Enums;
using ValraLin;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Filter;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Images = RalveLia.Common.Images;

namespace RalveLia.Cattle.Cts
{
    /// <summary>
    /// Both lists are kept in fields so the load overrides, the range handler and the filter
    /// handlers all act on the same view objects that the grids are bound to.
    /// </summary>
    public class frmCtwsReceipt : ValraLin.Forms.EditForm
    {
        #region Constructor
        public frmCtwsReceipt()
            : base()
        {
            // This must come first, because it creates tbcTabs; setting DrawFilter before it would
            // dereference a null field.
            InitializeComponent();

            SetHeader("Receipts");

            // This stops the focus rectangle from being drawn on the selected tab.
            tbcTabs.DrawFilter = new ValraLin.Controls.DrawFilters.NoFocusRect();
        }
        #endregion

        #region Private Members
        /// <summary>
        /// Every application in the current range, including those without a receipt number, bound
        /// to gridAnimal and refilled in place when the range changes.
        /// </summary>
        private BindingListView<CtsApplication> applications;
        /// <summary>
        /// One entry per distinct receipt number in applications. It is always derived from
        /// applications, never loaded on its own.
        /// </summary>
        private BindingListView<CtsReceiptGroup> receipts;
        /// <summary>
        /// The range passed to the load query, shown in lblDateRange and handed to
        /// frmCtwsReceiptRange as its starting values.
        /// </summary>
        private DateTime dateFrom;
        private DateTime dateTo;
        #endregion

        #region Overridden Methods
        /// <summary>
        /// This runs with DoWorkEventArgs, so it only builds the lists. The grids are bound later,
        /// in OnLoadDataComplete.
        /// </summary>
        protected override void OnLoadData(DoWorkEventArgs e)
        {
            base.OnLoadData(e);

            // The status text stays until OnLoadDataComplete clears it once the grids are bound.
            Status = "Loading Receipts";

            // The end is tomorrow at midnight, so it falls after any submission time today. For
            // that reason the label shows tomorrow as the end date.
            dateFrom = DateTime.Today.AddMonths(-3);
            // AddMonths keeps the day of the month unless the target month is shorter, in which
            // case it uses that month's last day, so a start on the 31st of May becomes the last
            // day of February.
            dateTo = DateTime.Today.AddDays(1);

            // ToList runs the query once here, so the view wraps a fixed list rather than
            // re-running the query when it is enumerated.
            List<CtsApplication> allApplications = CtsApplicationFactory.LoadReceiptableBetween(dateFrom, dateTo).ToList();

            applications = new BindingListView<CtsApplication>(allApplications);

            // Applications with an empty receipt number stay on the Animals tab but are left out
            // here. Every group therefore has at least one animal, so CtsReceiptGroup can call
            // First() without a check. This query is repeated in picDateRange_Click, and the two
            // must stay identical or the receipt list changes after the range is edited.
            receipts = new BindingListView<CtsReceiptGroup>((from item in applications.List
                                                             where !item.ReceiptNumber.Empty()
                                                             group item by item.ReceiptNumber into g
                                                             select new CtsReceiptGroup(g)).ToList());
        }
        /// <summary>
        /// Everything that touches controls happens here rather than in OnLoadData, which only
        /// fills the fields.
        /// </summary>
        protected override void OnLoadDataComplete(RunWorkerCompletedEventArgs e)
        {
            base.OnLoadDataComplete(e);

            picDateRange.Image = Images.Size16x16.Normal.Calendar;

            // The appearances must exist before DataSource is set, because InitializeRow looks
            // them up by key as soon as rows are bound.
            gridAnimal.CreateAppearance("Complete", Color.PaleGreen);
            gridAnimal.CreateAppearance("Rejected", Color.Red, Color.White);
            gridAnimal.CreateAppearance("Cancelled", Color.FromArgb(255, 220, 220));

            gridReceipt.CreateAppearance("Success", Color.PaleGreen);
            gridReceipt.CreateAppearance("Failure", Color.Red, Color.White);
            gridReceipt.CreateAppearance("Mixed", Color.FromArgb(255, 213, 128));

            // Binding fires each grid's InitializeLayout, which adds the StatusClr column that
            // InitializeRow then colours for each bound row.
            gridAnimal.DataSource = applications;
            gridReceipt.DataSource = receipts;

            // The format gives day, month and four-digit year for both ends. The end shown is
            // dateTo itself, which after a load is tomorrow.
            lblDateRange.Text = string.Format("{0:dd/MM/yyyy} - {1:dd/MM/yyyy}", dateFrom, dateTo);
            lblDateRange.Visible = true;
            picDateRange.Visible = true;

            // Both views are refreshed after binding, so the grids show the lists as filtered and
            // sorted by the view.
            applications.UpdateView();
            receipts.UpdateView();

            // The stored value is a tab index (0 Receipts, 1 Animals, in designer order).
            // Reordering the tabs changes which tab a saved value opens.
            tbcTabs.SelectedTab = tbcTabs.Tabs[Settings.WebServices.CtsReceiptsTab];

            Status = string.Empty;
        }
        /// <summary>
        /// The base handler runs first, and then the tab is stored however the form is closed.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);

            // The index saved here is the one read back on the next load.
            Settings.WebServices.CtsReceiptsTab = tbcTabs.SelectedTab.Index;
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// The date icon is only made visible once loading completes, so both lists exist by the
        /// time this can run.
        /// </summary>
        private void picDateRange_Click(object sender, EventArgs e)
        {
            // The using block disposes the dialog only after its DateFrom, DateTo and Applications
            // have been read.
            using (frmCtwsReceiptRange frm = new frmCtwsReceiptRange(dateFrom, dateTo))
            {
                // Cancelling leaves the dates, both lists and the label exactly as they were.
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    dateFrom = frm.DateFrom;
                    dateTo = frm.DateTo;

                    // The dialog supplies the applications for the new range, and this form does
                    // not reload them. The views are rebuilt in place so the grids keep their
                    // bindings.
                    applications.Clear();
                    applications.AddRange(frm.Applications);

                    receipts.Clear();
                    receipts.AddRange((from item in applications.List
                                       where !item.ReceiptNumber.Empty()
                                       group item by item.ReceiptNumber into g
                                       select new CtsReceiptGroup(g)).ToList());

                    // The label is rebuilt with the same format as at load, now from the dialog's
                    // dates.
                    lblDateRange.Text = string.Format("{0:dd/MM/yyyy} - {1:dd/MM/yyyy}", dateFrom, dateTo);

                    // The views are refreshed after Clear and AddRange so the grids pick up the
                    // new rows under the filters already set.
                    applications.UpdateView();
                    receipts.UpdateView();
                }
            }
        }

        /// <summary>
        /// Shapes the animal grid when it is bound. The Print and BinaryData columns added here are
        /// the ones gridAnimal_ClickCell tests by key.
        /// </summary>
        private void gridAnimal_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            Infragistics.Win.UltraWinGrid.UltraGridBand band = e.Layout.Bands[0];

            band.AddColumnPrint();
            band.AddColumnBinaryData();

            // This is an unbound colour swatch. EmptyType keeps the cell free of a value, and the
            // fixed header keeps it visible when scrolling sideways.
            Infragistics.Win.UltraWinGrid.UltraGridColumn col = band.Columns.Add("StatusClr");
            col.Header.Fixed = true;
            col.Header.Caption = string.Empty;
            col.StaticWidth(30);
            col.DataType = typeof(EmptyType);

            // This sets the display order. The later Columns lookups use the same keys, so
            // renaming a property on CtsApplication means changing each of them.
            band.ColumnsShowInOrder("StatusClr", "SubmissionDate", "Eartag", "ApplicationType", "Status", "ApplicationMethod", "Print", "BinaryData");

            band.Columns["SubmissionDate"].StaticWidth(120);
            band.Columns["ApplicationType"].StaticWidth(118);
            band.Columns["Status"].StaticWidth(109);
            band.Columns["ApplicationMethod"].StaticWidth(123);

            band.Columns["SubmissionDate"].Header.Caption = "Date";
            band.Columns["ApplicationType"].Header.Caption = "Type";
            band.Columns["Status"].Header.Caption = "Result";
            band.Columns["ApplicationMethod"].Header.Caption = "Method";

            // The grid stores the integer codes, and these value lists turn them into the text
            // shown in the cells.
            band.Columns["ApplicationType"].CreateValueList(CtsApplicationType.ValuePairs());
            band.Columns["Status"].CreateValueList(CtsApplicationStatus.ValuePairs());
            band.Columns["ApplicationMethod"].CreateValueList(CtsApplicationMethod.ValuePairs());

            // The newest submissions are listed first.
            band.Columns["SubmissionDate"].SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Descending;

            // The column's Editor comes from this component, so it is assigned before the
            // DataFilter is set on that Editor.
            Infragistics.Win.UltraWinEditors.UltraTextEditor x = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            band.Columns["SubmissionDate"].EditorComponent = x;
            // The editor lets the date show with its time, since several submissions can fall on
            // one day.
            band.Columns["SubmissionDate"].Editor.DataFilter = new ValraLin.Grid.DataFilters.DateEditorDataFilter() { DateFormat = "dd/MM/yyyy HH:mm" };

            e.Layout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            // Rows cannot be selected, so a click only reaches ClickCell, which acts on the column
            // clicked.
            e.Layout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;

            // The filter strip is attached only after the columns are set up.
            ftrAnimal.Grid = gridAnimal;
        }
        /// <summary>
        /// This runs for each row as it is bound or refreshed and changes only the StatusClr cell.
        /// </summary>
        private void gridAnimal_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
            // Sent and Complete share the green look. Any other status keeps the default cell
            // look.
            switch ((e.Row.ListObject as CtsApplication).Status)
            {
                case CtsApplicationStatus.Sent: { e.Row.Cells["StatusClr"].Appearance = gridAnimal.DisplayLayout.Appearances["Complete"]; break; }
                case CtsApplicationStatus.Complete: { e.Row.Cells["StatusClr"].Appearance = gridAnimal.DisplayLayout.Appearances["Complete"]; break; }
                case CtsApplicationStatus.Rejected: { e.Row.Cells["StatusClr"].Appearance = gridAnimal.DisplayLayout.Appearances["Rejected"]; break; }
                case CtsApplicationStatus.Cancelled: { e.Row.Cells["StatusClr"].Appearance = gridAnimal.DisplayLayout.Appearances["Cancelled"]; break; }
            }
        }
        /// <summary>
        /// The action depends on the column key. Clicks on any other column do nothing.
        /// </summary>
        private void gridAnimal_ClickCell(object sender, Infragistics.Win.UltraWinGrid.ClickCellEventArgs e)
        {
            if (e.Cell.Column.Key == "BinaryData")
            {
                CtsApplication application = e.Cell.Row.ListObject as CtsApplication;

                // Messages are looked up by transaction id, and only applications sent by RalveLia
                // have one.
                if (application.TransactionId.Empty())
                {
                    PhsMessageDialog.Show("View Messages", "This application was not transmitted using RalveLia", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // The dialog is modal and is disposed when it closes.
                using (frmCtwsMessages frm = new frmCtwsMessages(application.TransactionId))
                {
                    frm.ShowDialog();
                }
            }
            else if (e.Cell.Column.Key == "Print")
            {
                CtsApplication application = e.Cell.Row.ListObject as CtsApplication;

                // Cancelled is checked first, so a cancelled online application gets this message
                // rather than a printed receipt.
                if (application.Status == CtsApplicationStatus.Cancelled)
                {
                    PhsMessageDialog.Show("Print Receipt", "There is no receipt for cancelled applications", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // Only applications whose method is Ctws carry a transaction id that the receipt
                // builders below can use.
                if (application.ApplicationMethod != CtsApplicationMethod.Ctws)
                {
                    PhsMessageDialog.Show("Print Receipt", "Only applications sent via RalveLia have a receipt", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // Application types not listed here print nothing and show no message.
                switch (application.ApplicationType)
                {
                    case CtsApplicationType.PassportApplication: { Create.CtsPassportApplicationReceipt(application.TransactionId); break; }
                    case CtsApplicationType.MovementNotification: { Create.CtsMovementNotificationReceipt(application.TransactionId); break; }
                    case CtsApplicationType.DeathNotification: { Create.CtsDeathNotificationReceipt(application.TransactionId); break; }
                }
            }
        }

        /// <summary>
        /// This mirrors gridAnimal_InitializeLayout, but the bound columns are the properties of
        /// CtsReceiptGroup, not of CtsApplication.
        /// </summary>
        private void gridReceipt_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            Infragistics.Win.UltraWinGrid.UltraGridBand band = e.Layout.Bands[0];

            band.AddColumnPrint();
            band.AddColumnBinaryData();

            Infragistics.Win.UltraWinGrid.UltraGridColumn col = band.Columns.Add("StatusClr");
            col.Header.Fixed = true;
            col.Header.Caption = string.Empty;
            col.StaticWidth(30);
            col.DataType = typeof(EmptyType);

            // The keys Print and BinaryData must match the ones gridReceipt_ClickCell checks.
            band.ColumnsShowInOrder("StatusClr", "SubmissionDate", "ReceiptNumber", "ApplicationType", "ReceiptStatus", "AnimalCount", "Print", "BinaryData");

            band.Columns["SubmissionDate"].StaticWidth(130);
            band.Columns["ReceiptNumber"].StaticWidth(140);
            band.Columns["ReceiptStatus"].StaticWidth(140);
            band.Columns["AnimalCount"].StaticWidth(90);

            band.Columns["SubmissionDate"].Header.Caption = "Date";
            band.Columns["ReceiptNumber"].Header.Caption = "Receipt Number";
            band.Columns["ApplicationType"].Header.Caption = "Type";
            band.Columns["ReceiptStatus"].Header.Caption = "Status";
            band.Columns["AnimalCount"].Header.Caption = "#";

            band.Columns["ApplicationType"].CreateValueList(CtsApplicationType.ValuePairs());
            // This grid uses CtsReceiptStatus, not CtsApplicationStatus, because a group can be
            // Mixed.
            band.Columns["ReceiptStatus"].CreateValueList(CtsReceiptStatus.ValuePairs());

            band.Columns["SubmissionDate"].SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Descending;

            Infragistics.Win.UltraWinEditors.UltraTextEditor x = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            band.Columns["SubmissionDate"].EditorComponent = x;
            band.Columns["SubmissionDate"].Editor.DataFilter = new ValraLin.Grid.DataFilters.DateEditorDataFilter() { DateFormat = "dd/MM/yyyy HH:mm" };

            // The count is right-aligned so the digits line up in the narrow column headed "#".
            band.Columns["AnimalCount"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;

            e.Layout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            e.Layout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;

            // As with ftrAnimal, the strip is attached only after the columns exist.
            ftrReceipt.Grid = gridReceipt;
        }
        /// <summary>
        /// Mixed gets its own amber look, so a receipt with animals in different states stands out
        /// from uniform ones.
        /// </summary>
        private void gridReceipt_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
            // Complete and Sent share the green look. The ReceiptStatus values come from
            // CtsReceiptGroup, which never assigns anything outside these four.
            switch ((e.Row.ListObject as CtsReceiptGroup).ReceiptStatus)
            {
                case CtsReceiptStatus.Complete: { e.Row.Cells["StatusClr"].Appearance = gridReceipt.DisplayLayout.Appearances["Success"]; break; }
                case CtsReceiptStatus.Sent: { e.Row.Cells["StatusClr"].Appearance = gridReceipt.DisplayLayout.Appearances["Success"]; break; }
                case CtsReceiptStatus.Rejected: { e.Row.Cells["StatusClr"].Appearance = gridReceipt.DisplayLayout.Appearances["Failure"]; break; }
                case CtsReceiptStatus.Mixed: { e.Row.Cells["StatusClr"].Appearance = gridReceipt.DisplayLayout.Appearances["Mixed"]; break; }
            }
        }
        /// <summary>
        /// Print here has no Cancelled or method check. The type switch alone decides whether a
        /// receipt is built from the group's transaction id.
        /// </summary>
        private void gridReceipt_ClickCell(object sender, Infragistics.Win.UltraWinGrid.ClickCellEventArgs e)
        {
            if (e.Cell.Column.Key == "BinaryData")
            {
                // TransactionId is taken from the first animal of the receipt.
                CtsReceiptGroup receipt = e.Cell.Row.ListObject as CtsReceiptGroup;

                // A group has an empty id when its first animal does, whatever the other animals
                // hold.
                if (receipt.TransactionId.Empty())
                {
                    PhsMessageDialog.Show("View Messages", "This application was not transmitted using RalveLia", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                using (frmCtwsMessages frm = new frmCtwsMessages(receipt.TransactionId))
                {
                    frm.ShowDialog();
                }
            }
            else if (e.Cell.Column.Key == "Print")
            {
                CtsReceiptGroup receipt = e.Cell.Row.ListObject as CtsReceiptGroup;

                // Types not listed here print nothing.
                switch (receipt.ApplicationType)
                {
                    case CtsApplicationType.PassportApplication: { Create.CtsPassportApplicationReceipt(receipt.TransactionId); break; }
                    case CtsApplicationType.MovementNotification: { Create.CtsMovementNotificationReceipt(receipt.TransactionId); break; }
                    case CtsApplicationType.DeathNotification: { Create.CtsDeathNotificationReceipt(receipt.TransactionId); break; }
                }
            }
        }

        private void ftrAnimal_FilterChanged(object sender, FilterChangeEventArgs e)
        {
            // The strip builds the filter string and the view applies it. Filtering the animal
            // list does not change the receipt groups.
            applications.Filter = e.FilterString;
        }
        /// <summary>
        /// This filters only the receipt rows and leaves the animal grid as it is.
        /// </summary>
        private void ftrReceipt_FilterChanged(object sender, FilterChangeEventArgs e)
        {
            receipts.Filter = e.FilterString;
        }
        #endregion

        #region Windows Designer
        /// <summary>
        /// The designer components are released before the base form disposes its own.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;

        protected ValraLin.Grid.PhsGrid gridAnimal;
        protected ValraLin.Filter.Strip ftrAnimal;
        private Infragistics.Win.Misc.UltraLabel lblDateRange;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picDateRange;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tbcTabs;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;

        /// <summary>
        /// Builds the controls and wires every grid, filter and icon event used above. Receipts is
        /// added to the tab list before Animals, which is the index order the saved tab setting
        /// depends on.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Change Date Range", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.gridAnimal = new ValraLin.Grid.PhsGrid();
            this.ftrAnimal = new ValraLin.Filter.Strip();
            this.lblDateRange = new Infragistics.Win.Misc.UltraLabel();
            this.picDateRange = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.tbcTabs = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ftrReceipt = new ValraLin.Filter.Strip();
            this.gridReceipt = new ValraLin.Grid.PhsGrid();
            this.pnlButtons.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAnimal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).BeginInit();
            this.tbcTabs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridReceipt)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 512);
            this.pnlButtons.Size = new System.Drawing.Size(712, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.gridReceipt);
            this.ultraTabPageControl1.Controls.Add(this.ftrReceipt);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 24);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(708, 437);
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.gridAnimal);
            this.ultraTabPageControl2.Controls.Add(this.ftrAnimal);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(708, 437);
            // 
            // gridAnimal
            // 
            this.gridAnimal.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.BorderColor = System.Drawing.SystemColors.Window;
            this.gridAnimal.DisplayLayout.GroupByBox.Appearance = appearance1;
            appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridAnimal.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
            this.gridAnimal.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance3.BackColor2 = System.Drawing.SystemColors.Control;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridAnimal.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
            this.gridAnimal.DisplayLayout.MaxColScrollRegions = 1;
            this.gridAnimal.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridAnimal.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridAnimal.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridAnimal.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridAnimal.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridAnimal.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridAnimal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridAnimal.LayoutName = null;
            this.gridAnimal.Location = new System.Drawing.Point(0, 22);
            this.gridAnimal.Name = "gridAnimal";
            this.gridAnimal.PhsLayout = null;
            this.gridAnimal.Size = new System.Drawing.Size(708, 415);
            this.gridAnimal.StyleSetName = "PrintScreen";
            this.gridAnimal.TabIndex = 652;
            this.gridAnimal.Text = "grid1";
            this.gridAnimal.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridAnimal_InitializeLayout);
            this.gridAnimal.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridAnimal_InitializeRow);
            this.gridAnimal.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridAnimal_ClickCell);
            // 
            // ftrAnimal
            // 
            this.ftrAnimal.BackColor = System.Drawing.Color.White;
            this.ftrAnimal.Dock = System.Windows.Forms.DockStyle.Top;
            this.ftrAnimal.FixedFilter = "";
            this.ftrAnimal.Location = new System.Drawing.Point(0, 0);
            this.ftrAnimal.MaximumSize = new System.Drawing.Size(6000, 100);
            this.ftrAnimal.Name = "ftrAnimal";
            this.ftrAnimal.Size = new System.Drawing.Size(708, 22);
            this.ftrAnimal.TabIndex = 653;
            this.ftrAnimal.FilterChanged += new ValraLin.Filter.FilterChangeEventHandler(this.ftrAnimal_FilterChanged);
            // 
            // lblDateRange
            // 
            appearance4.BackColor = System.Drawing.Color.FromArgb(128, 151, 200);
            appearance4.FontData.Name = "Arial";
            appearance4.FontData.SizeInPoints = 8F;
            appearance4.ForeColor = System.Drawing.Color.White;
            appearance4.TextHAlignAsString = "Right";
            appearance4.TextVAlignAsString = "Middle";
            this.lblDateRange.Appearance = appearance4;
            this.lblDateRange.Location = new System.Drawing.Point(272, 28);
            this.lblDateRange.Name = "lblDateRange";
            this.lblDateRange.Size = new System.Drawing.Size(412, 17);
            this.lblDateRange.StyleSetName = "Custom";
            this.lblDateRange.TabIndex = 699;
            this.lblDateRange.Text = "88/88/8888 - 88/88/8888";
            this.lblDateRange.Visible = false;
            // 
            // picDateRange
            // 
            this.picDateRange.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picDateRange.BorderShadowColor = System.Drawing.Color.Empty;
            this.picDateRange.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picDateRange.Location = new System.Drawing.Point(688, 28);
            this.picDateRange.Name = "picDateRange";
            this.picDateRange.Size = new System.Drawing.Size(16, 16);
            this.picDateRange.StyleSetName = "PrintScreen";
            this.picDateRange.TabIndex = 698;
            ultraToolTipInfo1.ToolTipText = "Change Date Range";
            this.ToolTipController.SetUltraToolTip(this.picDateRange, ultraToolTipInfo1);
            this.picDateRange.Visible = false;
            this.picDateRange.Click += new System.EventHandler(this.picDateRange_Click);
            // 
            // tbcTabs
            // 
            this.tbcTabs.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tbcTabs.Controls.Add(this.ultraTabPageControl1);
            this.tbcTabs.Controls.Add(this.ultraTabPageControl2);
            this.tbcTabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcTabs.Location = new System.Drawing.Point(0, 48);
            this.tbcTabs.Name = "tbcTabs";
            this.tbcTabs.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tbcTabs.Size = new System.Drawing.Size(712, 464);
            this.tbcTabs.StyleSetName = "PrintScreen";
            this.tbcTabs.TabIndex = 700;
            this.tbcTabs.TabLayoutStyle = Infragistics.Win.UltraWinTabs.TabLayoutStyle.SingleRowSizeToFit;
            ultraTab1.Key = "Receipts";
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "Receipts";
            ultraTab2.Key = "Animals";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "Animals";
            this.tbcTabs.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(708, 437);
            // 
            // ftrReceipt
            // 
            this.ftrReceipt.BackColor = System.Drawing.Color.White;
            this.ftrReceipt.Dock = System.Windows.Forms.DockStyle.Top;
            this.ftrReceipt.FixedFilter = "";
            this.ftrReceipt.Location = new System.Drawing.Point(0, 0);
            this.ftrReceipt.MaximumSize = new System.Drawing.Size(6000, 100);
            this.ftrReceipt.Name = "ftrReceipt";
            this.ftrReceipt.Size = new System.Drawing.Size(708, 22);
            this.ftrReceipt.TabIndex = 654;
            this.ftrReceipt.FilterChanged += new ValraLin.Filter.FilterChangeEventHandler(this.ftrReceipt_FilterChanged);
            // 
            // gridReceipt
            // 
            this.gridReceipt.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance5.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance5.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance5.BorderColor = System.Drawing.SystemColors.Window;
            this.gridReceipt.DisplayLayout.GroupByBox.Appearance = appearance5;
            appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridReceipt.DisplayLayout.GroupByBox.BandLabelAppearance = appearance6;
            this.gridReceipt.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance7.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance7.BackColor2 = System.Drawing.SystemColors.Control;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance7.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridReceipt.DisplayLayout.GroupByBox.PromptAppearance = appearance7;
            this.gridReceipt.DisplayLayout.MaxColScrollRegions = 1;
            this.gridReceipt.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridReceipt.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridReceipt.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridReceipt.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridReceipt.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridReceipt.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridReceipt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridReceipt.LayoutName = null;
            this.gridReceipt.Location = new System.Drawing.Point(0, 22);
            this.gridReceipt.Name = "gridReceipt";
            this.gridReceipt.PhsLayout = null;
            this.gridReceipt.Size = new System.Drawing.Size(708, 415);
            this.gridReceipt.StyleSetName = "PrintScreen";
            this.gridReceipt.TabIndex = 655;
            this.gridReceipt.Text = "grid1";
            this.gridReceipt.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridReceipt_InitializeLayout);
            this.gridReceipt.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridReceipt_InitializeRow);
            this.gridReceipt.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridReceipt_ClickCell);
            // 
            // frmCtwsReceipt
            // 
            this.AutoLoadData = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelText = "Close";
            this.ClientSize = new System.Drawing.Size(712, 560);
            this.Controls.Add(this.tbcTabs);
            this.Controls.Add(this.lblDateRange);
            this.Controls.Add(this.picDateRange);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Tractor;
            this.Name = "frmCtwsReceipt";
            this.SaveText = "";
            this.Text = "CTS Receipts";
            this.Theme = ValraLin.Data.Enums.Theme.Blue;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.picDateRange, 0);
            this.Controls.SetChildIndex(this.lblDateRange, 0);
            this.Controls.SetChildIndex(this.tbcTabs, 0);
            this.pnlButtons.ResumeLayout(false);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridAnimal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).EndInit();
            this.tbcTabs.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridReceipt)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// These are created and placed on the Receipts tab in InitializeComponent like the other
        /// controls.
        /// </summary>
        protected ValraLin.Filter.Strip ftrReceipt;
        protected ValraLin.Grid.PhsGrid gridReceipt;

        #region Helper Class
        /// <summary>
        /// One row per receipt number. Date, type and transaction id come from the first animal, so
        /// all animals under one receipt are taken to share them.
        /// </summary>
        private class CtsReceiptGroup
        {
            /// <summary>
            /// The group comes from a LINQ GroupBy, so it is never empty and First() always finds
            /// an element.
            /// </summary>
            public CtsReceiptGroup(IGrouping<string, CtsApplication> group)
            {
                CtsApplication first = group.First();

                ReceiptNumber = group.Key;
                TransactionId = first.TransactionId;
                SubmissionDate = first.SubmissionDate;
                ApplicationType = first.ApplicationType;

                // Count() walks the group once more; for 3 applications under one receipt number
                // the "#" column shows 3.
                AnimalCount = group.Count();

                // The status is uniform only when every animal has the same one. For example, 2
                // Complete and 1 Sent gives Mixed (amber), even though each animal alone would
                // show green. Any Cancelled animal also gives Mixed.
                if (group.All(item => item.Status == CtsApplicationStatus.Complete))
                    ReceiptStatus = CtsReceiptStatus.Complete;
                else if (group.All(item => item.Status == CtsApplicationStatus.Sent))
                    ReceiptStatus = CtsReceiptStatus.Sent;
                else if (group.All(item => item.Status == CtsApplicationStatus.Rejected))
                    ReceiptStatus = CtsReceiptStatus.Rejected;
                else
                    ReceiptStatus = CtsReceiptStatus.Mixed;
            }

            /// <summary>
            /// Each value is set once in the constructor, and the grid binds to these properties by
            /// name.
            /// </summary>
            public string ReceiptNumber { get; private set; }
            public string TransactionId { get; private set; }
            public DateTime SubmissionDate { get; private set; }
            /// <summary>
            /// This is the same integer code as CtsApplication.ApplicationType, so the
            /// CtsApplicationType value list and the Print switch apply to it unchanged.
            /// </summary>
            public int ApplicationType { get; private set; }
            public int AnimalCount { get; private set; }
            public int ReceiptStatus { get; private set; }
        }

        /// <summary>
        /// These values are stored in CtsReceiptGroup.ReceiptStatus and turned into text through
        /// ValuePairs. The numbers need not run in display order.
        /// </summary>
        public class CtsReceiptStatus
        {
            /// <summary>
            /// These four codes are the only ones the CtsReceiptGroup constructor assigns, and they
            /// match the cases of gridReceipt_InitializeRow.
            /// </summary>
            public const int Complete = 1;
            public const int Rejected = 2;
            public const int Mixed = 3;
            public const int Sent = 4;

            /// <summary>
            /// The order of Add calls sets the order of the value list, so Sent appears second even
            /// though its value is 4.
            /// </summary>
            public static DisplayPairList<int> ValuePairs()
            {
                // Each value is paired with its display text, and the pair list feeds
                // CreateValueList for the ReceiptStatus column.
                DisplayPairList<int> pairs = new DisplayPairList<int>();

                pairs.Add(Complete, "Complete");
                pairs.Add(Sent, "Sent");
                pairs.Add(Rejected, "Rejected");
                pairs.Add(Mixed, "Mixed");

                return pairs;
            }
        }
        #endregion
    }
}
