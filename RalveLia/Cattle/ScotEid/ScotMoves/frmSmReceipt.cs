/*
 * Lists ScotMoves applications, plus trades when the ScotMovesTrader setting is on, that fall in a
 * date range, in a grid with a colour status column, a print column and a messages column.
 * OnLoadData fills the shared applications list for a default range, and OnLoadDataComplete binds
 * it to the grid and shows the range label and calendar icon. Picking a new range refills that
 * same list from the range dialog. Row colours come from named appearances created before the grid
 * is bound, and the filter strip narrows the list's view.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinEditors;
using RalveLia.Data.WebServices.ScotEid.ScotMoves.Interfaces;
using ValraLin;
using ValraLin.Data;
using ValraLin.Forms;
using ValraLin.Filter;
using ValraLin.Data.Binding;
using RalveLia.Data.WebServices.ScotEid.ScotMoves;
using RalveLia.Data.WebServices.ScotEid.ScotMoves.Enums;
using RalveLia.Common;
using Images = RalveLia.Common.Images;

namespace RalveLia.Cattle.ScotEid.ScotMoves
{
    public partial class frmSmReceipt : EditForm
    {
        /// <summary>
        /// Holds both application and trade objects as ISmApplication; the instance stays bound to
        /// the grid, and later reloads change its contents rather than replace it.
        /// </summary>
        private BindingListView<ISmApplication> applications = null;
        /// <summary>
        /// Current range bounds, shown in the label and handed to the range dialog as its starting
        /// values.
        /// </summary>
        private DateTime dateFrom;
        private DateTime dateTo;

        public frmSmReceipt()
        {
            InitializeComponent();
            SetHeader("Receipts");
        }

        protected override void OnLoadData(DoWorkEventArgs e)
        {
            base.OnLoadData(e);

            Status = "Loading Receipts";

            // Default date range
            dateFrom = DateTime.Today.AddMonths(-3);
            // The range runs from three months before today up to midnight tomorrow, so the upper
            // bound lies past everything dated today.
            dateTo = DateTime.Today.AddDays(1);

            // Load receiptable applications / trades.
            applications = new BindingListView<ISmApplication>(SmApplicationFactory.LoadReceiptableBetween(dateFrom, dateTo).ToList<ISmApplication>());
            // Trades are appended to the same list as applications, so the grid and every handler
            // below treat both through ISmApplication.
            if (RalveLia.Data.Settings.Application.ScotMovesTrader)
                applications.AddRange(SmTradeFactory.LoadReceiptableBetween(dateFrom, dateTo));

            // The view is refreshed once, after both loads, so it reflects the appended trades as
            // well.
            applications.UpdateView();
        }

        protected override void OnLoadDataComplete(RunWorkerCompletedEventArgs e)
        {
            base.OnLoadDataComplete(e);

            // Icons
            picDateRange.Image = Images.Size16x16.Normal.Calendar;

            // Grid appearances
            gridReceipts.CreateAppearance("Complete", Color.PaleGreen);
            // These names must match the keys that gridReceipts_InitializeRow looks up; they are
            // created before DataSource is set so they exist when rows are initialised.
            gridReceipts.CreateAppearance("Rejected", Color.Red, Color.White);
            gridReceipts.CreateAppearance("Cancelled", Color.FromArgb(255, 220, 220));

            // Data source
            gridReceipts.DataSource = applications;

            // Date range
            lblDateRange.Text = string.Format("{0:dd/MM/yyyy} - {1:dd/MM/yyyy}", dateFrom, dateTo);

            // Show the controls
            lblDateRange.Visible = true;
            picDateRange.Visible = true;

            // Clears the loading message set at the start of OnLoadData.
            Status = string.Empty;

        }

        private void picDateRange_Click(object sender, EventArgs e)
        {
            // The dialog supplies both the new dates and the applications already loaded for them,
            // so no factory is called here; if it closes with anything but OK, the list, dates and
            // label are left unchanged.
            using (var dialog = new frmSmReceiptRange(dateFrom, dateTo))
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // Set local properties
                    dateFrom = dialog.DateFrom;
                    dateTo = dialog.DateTo;

                    // Refresh data
                    applications.Clear();
                    // Clearing and refilling the existing instance keeps the grid's data source in
                    // place instead of rebinding it.
                    applications.AddRange(dialog.Applications);

                    // Label
                    lblDateRange.Text = string.Format("{0:dd/MM/yyyy} - {1:dd/MM/yyyy}", dateFrom, dateTo);

                    // Update
                    applications.UpdateView();
                }
            }
        }

        private void gridReceipts_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Only the first band is set up; the list is flat, with one row per application or
            // trade.
            var band = e.Layout.Bands[0];

            // Add fixed columns
            band.AddColumnPrint();
            // These add the columns keyed Print and BinaryData, which gridReceipts_ClickCell
            // checks to decide what a click does.
            band.AddColumnBinaryData();

            // Create status auxilliary column
            var statusClr = band.Columns.Add("StatusClr");
            statusClr.Header.Fixed = true;
            statusClr.Header.Caption = string.Empty;
            statusClr.StaticWidth(30);
            // EmptyType gives the column no value to show, so the cell is only a block of colour
            // set per row.
            statusClr.DataType = typeof(ValraLin.Data.EmptyType);

            // Hide columns and sort
            band.ColumnsShowInOrder("StatusClr", "DateSent", "Eartag", "ApplicationType", "ApplicationStatus", "SubmissionMethod", "Print", "BinaryData");
            band.Columns["DateSent"].StaticWidth(120);
            band.Columns["ApplicationType"].StaticWidth(120);
            band.Columns["ApplicationStatus"].StaticWidth(120);
            band.Columns["SubmissionMethod"].StaticWidth(110);

            // Captions
            band.Columns["DateSent"].Header.Caption = "Date";
            band.Columns["ApplicationType"].Header.Caption = "Type";
            band.Columns["ApplicationStatus"].Header.Caption = "Result";
            band.Columns["SubmissionMethod"].Header.Caption = "Method";

            // Value lists
            band.Columns["ApplicationType"].CreateValueList(SmApplicationType.ValuePairs(), null);
            // Value lists show the enum values in these columns as readable text instead of raw
            // values.
            band.Columns["ApplicationStatus"].CreateValueList(SmApplicationStatus.ValuePairs(), null);
            band.Columns["SubmissionMethod"].CreateValueList(SmSubmissionMethod.ValuePairs(), null);

            // Sort
            band.Columns["DateSent"].SortIndicator = SortIndicator.Descending;

            // Formatted editor
            var editor = new UltraTextEditor();
            band.Columns["DateSent"].EditorComponent = editor;
            // The text editor with a date data filter shows DateSent with the time of day, not the
            // date alone.
            band.Columns["DateSent"].Editor.DataFilter =
                new ValraLin.Grid.DataFilters.DateEditorDataFilter() { DateFormat = "dd/MM/yyyy HH:mm" };

            // Layout
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            // Rows cannot be selected; cell clicks are handled in gridReceipts_ClickCell.
            e.Layout.Override.SelectTypeRow = SelectType.None;

            // Filter strip
            ftrReceipts.Grid = gridReceipts;
        }

        private void gridReceipts_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // The cast holds for trades too, since both kinds of item entered the list as
            // ISmApplication.
            var app = (ISmApplication)e.Row.ListObject;

            // Complete and ImmediateMovement share the green appearance; any other status sets no
            // appearance, so its StatusClr cell keeps the grid default.
            switch (app.ApplicationStatus)
            {
                case SmApplicationStatus.Complete:
                    e.Row.Cells["StatusClr"].Appearance = gridReceipts.DisplayLayout.Appearances["Complete"];
                    break;

                case SmApplicationStatus.ImmediateMovement:
                    e.Row.Cells["StatusClr"].Appearance = gridReceipts.DisplayLayout.Appearances["Complete"];
                    break;

                case SmApplicationStatus.Rejected:
                    e.Row.Cells["StatusClr"].Appearance = gridReceipts.DisplayLayout.Appearances["Rejected"];
                    break;

                case SmApplicationStatus.Cancelled:
                    e.Row.Cells["StatusClr"].Appearance = gridReceipts.DisplayLayout.Appearances["Cancelled"];
                    break;

            }
        }

        private void gridReceipts_ClickCell(object sender, ClickCellEventArgs e)
        {
            // Clicking any other column does nothing here.
            if (e.Cell.Column.Key == "BinaryData")
            {
                // Don't have same type as ListObject in this case, so retrieve interface object.
                var application = (ISmApplication)e.Cell.Row.ListObject;
                // An empty InternalId means the item was not sent through RalveLia, so there is no
                // message history to open; otherwise the messages dialog is opened for that id.
                if (application.InternalId.Empty())
                {
                    ValraLin.PhsMessageDialog.Show("View Messages", "This application was not transmitted using RalveLia", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    // Show the dialog
                    using (var dialog = new frmSmMessages(application.InternalId))
                        dialog.ShowDialog();

                }

            }
            else if (e.Cell.Column.Key == "Print")
            {
                // Print the appropriate receipt
                var application = (ISmApplication)e.Cell.Row.ListObject;
                // Checks run in order, so a cancelled application that was also submitted manually
                // gets the cancelled message.
                if (application.ApplicationStatus == SmApplicationStatus.Cancelled)
                {
                    ValraLin.PhsMessageDialog.Show("Print Receipt", "There is no receipt for cancelled applications", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (application.SubmissionMethod == SmSubmissionMethod.Manual)
                {
                    ValraLin.PhsMessageDialog.Show("Print Receipt", "There is no receipt for manually submitted applications", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (application.SubmissionMethod == SmSubmissionMethod.Unknown)
                {
                    ValraLin.PhsMessageDialog.Show("Print Receipt", "There is no receipt for applications with no submission method", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    // Print the appropriate report, based on application type.
                    switch (application.ApplicationType)
                    {
                        // Each application type maps to its own receipt report keyed by
                        // InternalId; a type not listed here falls through and prints nothing.
                        case SmApplicationType.BirthNotification:
                            Cattle.Reports.Create.ScotMovesBirthReceipt(application.InternalId);
                            break;

                        case SmApplicationType.BirthDeathNotification:
                            Cattle.Reports.Create.ScotMovesBirthDiedReceipt(application.InternalId);
                            break;

                        case SmApplicationType.ResultMovement:
                            Cattle.Reports.Create.ScotMovesMovementReceipt(application.InternalId);
                            break;

                        case SmApplicationType.WithinBusinessReplacement:
                            Cattle.Reports.Create.ScotMovesWithinBusinessReceipt(application.InternalId);
                            break;

                        case SmApplicationType.DeathNotification:
                            Cattle.Reports.Create.ScotMovesDeathReceipt(application.InternalId);
                            break;

                        // Trade and contingency items share one trade receipt report.
                        case SmApplicationType.TradeCattle:
                        case SmApplicationType.Contingencies:
                            Cattle.Reports.Create.ScotMovesTradeReceipt(application.InternalId);
                            break;

                    }
                }
            }
        }

        private void ftrReceipts_FilterChanged(object sender, FilterChangeEventArgs e)
        {
            // The strip's filter string is handed to the list view, which decides which rows the
            // grid shows.
            applications.Filter = e.FilterString;
        }
    }
}
