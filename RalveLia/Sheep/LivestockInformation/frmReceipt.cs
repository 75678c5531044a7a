/*
 * Shows Livestock Information application receipts and confirmation receipts for a date range, in
 * two tabbed grids. OnLoadData receives DoWorkEventArgs and only loads data: it fills two lists
 * for the last three months and wraps each in a BindingListView. The control work is left to
 * OnLoadDataComplete, which creates the status appearances, binds the views to the grids and fills
 * the date label. Later date changes refill the same list objects in place and call UpdateView, so
 * the views and grids stay bound throughout. Filter strips, row clicks and the legend hover all
 * act on these shared views and lists.
 */
using RalveLia.Common;
using RalveLia.Common.Images;
using RalveLia.Common.ValueLists;
using RalveLia.Data.WebServices.LivestockInformation.Sheep;
using RalveLia.Data.WebServices.LivestockInformation.Sheep.Enums;
using RalveLia.Sheep.Reports;
using ValraLin;
using ValraLin.Controls.DrawFilters;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Filter;
using ValraLin.Forms;
using ValraLin.Grid.DataFilters;
using ValraLin.Images;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Size32x32 = RalveLia.Common.Images.Size32x32;
using Size16x16 = RalveLia.Common.Images.Size16x16;
using Logos = RalveLia.Common.Images.Logos;

namespace RalveLia.Sheep.LivestockInformation
{
    
    public partial class frmReceipt : EditForm
    {
        #region Declarations

        /// <summary>
        /// This view is the grid's data source. ftrApplications_FilterChanged sets its Filter, and
        /// it needs UpdateView whenever the wrapped list or a row's status changes.
        /// </summary>
        private BindingListView<LiApplication> viewApplications;
        private BindingListView<LiConfirmationReceipt> viewConfirmations;
        /// <summary>
        /// This is the list that viewApplications wraps. picDateRange_Click empties and refills it
        /// rather than replacing it, so the view keeps pointing at the same object.
        /// </summary>
        private List<LiApplication> applications;
        private List<LiConfirmationReceipt> confirmations;
        /// <summary>
        /// The legend is created on the first hover over picLegend and then reused; it stays null
        /// until then.
        /// </summary>
        private ReceiptLegend legend;
        /// <summary>
        /// The current range. It is shown in lblDateRange and passed to frmReceiptRange as that
        /// dialog's starting values.
        /// </summary>
        private DateTime dateFrom;
        private DateTime dateTo;

        #endregion

        #region Construction and destruction

        public frmReceipt()
        {
            InitializeComponent();

            SetHeader("Receipts");

            // The logo is set here, while the toolbar icons are set only after loading completes.
            picLogo.Image = Logos.Normal.LivestockInformation89x24;
        }

        #endregion

        #region Base form overrides

        protected override void OnLoadData(DoWorkEventArgs e)
        {
            // The base call runs first; only the data work follows, and no control is touched
            // until OnLoadDataComplete.
            base.OnLoadData(e);

            Status = "Loading Receipts";

            // Example: when today is 15/03, the range is 15/12 to 16/03, so the label shows
            // tomorrow's date as the end of the range.
            dateFrom = DateTime.Today.AddMonths(-3);
            dateTo = DateTime.Today.AddDays(1);

            // Both factories get the same pair of dates, so the two tabs always cover one range.
            applications = LiApplicationFactory.LoadReceiptsBetween(dateFrom, dateTo);
            viewApplications = new BindingListView<LiApplication>(applications);

            confirmations = LiConfirmationReceiptFactory.LoadBetween(dateFrom, dateTo);
            viewConfirmations = new BindingListView<LiConfirmationReceipt>(confirmations);
        }

        /// <summary>
        /// The appearances must be created before DataSource is assigned, so they exist by the time
        /// InitializeRow looks them up by key.
        /// </summary>
        protected override void OnLoadDataComplete(RunWorkerCompletedEventArgs e)
        {
            base.OnLoadDataComplete(e);

            // Toolbar Images
            picDateRange.Image = Size16x16.Normal.Calendar;
            picLegend.Image = ValraLin.Images.Size32x32.Normal.Legend;

            // Default appearances for the possible statuses
            gridApplications.CreateAppearance("Complete", Color.PaleGreen);
            // These keys must match the strings used in gridApplications_InitializeRow. Errors and
            // Failed share one colour, and Undone exists only in this grid.
            gridApplications.CreateAppearance("CompleteWithWarnings", Color.Yellow);
            gridApplications.CreateAppearance("CompleteWithErrors", Color.FromArgb(255, 200, 200));
            gridApplications.CreateAppearance("Failed", Color.FromArgb(255, 200, 200));
            gridApplications.CreateAppearance("Cancelled", Color.LightGray);
            gridApplications.CreateAppearance("Undone", Color.FromArgb(213, 185, 209));

            // Pending exists only in the confirmations grid, and its key must match
            // gridConfirmations_InitializeRow.
            gridConfirmations.CreateAppearance("Pending", Color.FromArgb(255, 195, 30));
            gridConfirmations.CreateAppearance("Complete", Color.PaleGreen);
            gridConfirmations.CreateAppearance("CompleteWithWarnings", Color.Yellow);
            gridConfirmations.CreateAppearance("CompleteWithErrors", Color.FromArgb(255, 200, 200));
            gridConfirmations.CreateAppearance("Failed", Color.FromArgb(255, 200, 200));
            gridConfirmations.CreateAppearance("Cancelled", Color.LightGray);

            // Bind grids
            gridApplications.DataSource = viewApplications;
            // Binding fires each grid's InitializeLayout, which adds the extra columns and
            // attaches the filter strip.
            gridConfirmations.DataSource = viewConfirmations;

            // Example: 15/12/2023 to 16/03/2024 displays as "15/12/2023 - 16/03/2024". The same
            // format is used again in picDateRange_Click.
            lblDateRange.Text = string.Format("{0:dd/MM/yyyy} - {1:dd/MM/yyyy}", dateFrom, dateTo);

            tbcTabs.DrawFilter = new NoFocusRect();

            // Clearing the status ends the "Loading Receipts" message set in OnLoadData.
            Status = string.Empty;
        }

        #endregion

        #region Private methods

        /// <summary>
        /// This is shared by the Print cell and a row double-click. A report is built from
        /// form.Response only when the lookup dialog returns OK; any other result does nothing.
        /// </summary>
        private void PrintApplication(LiApplication receipt)
        {
            using (var form = new frmLookupApplication(receipt))
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    Reports.Create.LivestockInfortmationApplicationLookup(receipt, form.Response);
                }
            }
         }

        /// <summary>
        /// This is the confirmation counterpart of PrintApplication, with the same rule: a report
        /// is made only when the dialog returns OK.
        /// </summary>
        private void PrintConfirmation(LiConfirmationReceipt receipt)
        {
            using (var form = new frmLookupConfirmation(receipt))
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    Reports.Create.LivestockInfortmationConfirmationLookup(receipt, form.Response);
                }
            }
        }

        #endregion

        #region UI Event Handling

        /// <summary>
        /// The dialog is seeded with the current range and supplies the new rows itself, so this
        /// form does not call the factories again. If the dialog is cancelled, the dates, lists and
        /// label all stay unchanged.
        /// </summary>
        private void picDateRange_Click(object sender, EventArgs e)
        {
            using (var form = new frmReceiptRange(dateFrom, dateTo))
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    // Copy dates
                    dateFrom = form.DateFrom;
                    dateTo = form.DateTo;

                    // Copy data from new date range
                    applications.Clear();
                    // Clear and AddRange keep the List instance that the view wraps. Assigning a
                    // new list to the field would leave the view and the grid showing the old
                    // rows.
                    applications.AddRange(form.Applications);

                    confirmations.Clear();
                    confirmations.AddRange(form.Confirmations);

                    // Update the date range label
                    lblDateRange.Text = string.Format("{0:dd/MM/yyyy} - {1:dd/MM/yyyy}", dateFrom, dateTo);

                    // Update the binding view for the new data
                    viewApplications.UpdateView();
                    // UpdateView runs only after both lists are refilled, so each grid re-reads
                    // its full new contents under the current filter.
                    viewConfirmations.UpdateView();
                }
            }
        }

        /// <summary>
        /// The key compared here is the one set on ultraTab1 in InitializeComponent. The hint
        /// starts out visible, which matches the first tab.
        /// </summary>
        private void tcbTabs_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
            // Only display the hint on the applications tab
            lblRalveLiaData.Visible = tbcTabs.SelectedTab.Key == "Applications";
        }


        #endregion

        #region Applications Grid Event Handling

        /// <summary>
        /// This grid has a single band. The column keys used below must match LiApplication
        /// property names, plus the three added columns.
        /// </summary>
        private void gridApplications_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            // Ensure single band and get a reference to that band
            var band = e.Layout.Bands[0];

            // Add in Print column
            band.AddColumnPrint();
            // ColumnsShowInOrder and gridApplications_ClickCell refer to the added columns as
            // "Print", "BinaryData" and "Cross". The keys these helpers create must stay the same.
            band.AddColumnBinaryData();
            band.AddColumnCross();
            
            // Show columns in specified order
            band.ColumnsShowInOrder(
                "SubmissionDate",
                "ApplicationType",
                "RequestId",
                "Transport_MovementDate",
                "Event_Qty",
                "Transport_MovedFrom",
                "Transport_MovedTo",
                "Print",
                "BinaryData",
                "Cross"
            );

            // Sort ascending on the first column
            band.Columns["SubmissionDate"].SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Ascending;

            // Remove the width restriction from most columns
            band.Columns["SubmissionDate"].StaticWidth(120);
            band.Columns["ApplicationType"].StaticWidth(80);
            band.Columns["RequestId"].StaticWidth(75);
            band.Columns["Transport_MovementDate"].StaticWidth(90);
            band.Columns["Event_Qty"].StaticWidth(75);
            band.Columns["Transport_MovedFrom"].StaticWidth(150);

            // Set user friendly headers
            band.Columns["SubmissionDate"].Header.Caption = "Submitted";
            band.Columns["ApplicationType"].Header.Caption = "App Type";
            band.Columns["RequestId"].Header.Caption = "Request ID";
            band.Columns["Transport_MovementDate"].Header.Caption = "Move Date";
            band.Columns["Event_Qty"].Header.Caption = "Qty";
            band.Columns["Transport_MovedFrom"].Header.Caption = "From";
            band.Columns["Transport_MovedTo"].Header.Caption = "To";

            // Value lists
            var vlLocations = LocationFullValueList.Populate("N/A");
            // One value list instance serves both the From column and the To column. "N/A" is
            // passed into its Populate call.
            band.Columns["Transport_MovedFrom"].ValueList = vlLocations;
            band.Columns["Transport_MovedTo"].ValueList = vlLocations;

            // The application type column shows captions from ShortValuePairs. The confirmations
            // grid uses ValuePairs for its own type column instead.
            band.Columns["ApplicationType"].CreateValueList(LiApplicationType.ShortValuePairs());

            // Editors for date columns
            var dtcSubmissonDate = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            band.Columns["SubmissionDate"].EditorComponent = dtcSubmissonDate;
            // Submission date uses DateTimeEditorDataFilter and move date uses
            // DateEditorDataFilter. The confirmations grid gives its submission date a Format
            // string instead.
            band.Columns["SubmissionDate"].Editor.DataFilter = new DateTimeEditorDataFilter();

            var dtcMovementDate = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            band.Columns["Transport_MovementDate"].EditorComponent = dtcMovementDate;
            band.Columns["Transport_MovementDate"].Editor.DataFilter = new DateEditorDataFilter();

            // Align cells
            band.CellAppearance(Infragistics.Win.HAlign.Right, "RequestId");
            // Request ID and Qty are right-aligned. The confirmations grid does the same in a
            // single call with two keys.
            band.CellAppearance(Infragistics.Win.HAlign.Right, "Event_Qty");

            // RalveLia data indicator colours
            band.Columns["Event_Qty"].CellAppearance.ForeColor = Color.DarkOrchid;
            // DarkOrchid is the purple named by the lblRalveLiaData hint. The colour and that
            // text have to change together.
            band.Columns["Transport_MovementDate"].CellAppearance.ForeColor = Color.DarkOrchid;
            band.Columns["Transport_MovedFrom"].CellAppearance.ForeColor = Color.DarkOrchid;
            band.Columns["Transport_MovedTo"].CellAppearance.ForeColor = Color.DarkOrchid;

            // Grid settings
            e.Layout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;

            // Selection is turned off for rows, cells and columns. grid_MouseUp still sets
            // Selected and ActiveRow from code on a right-click.
            e.Layout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            e.Layout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            e.Layout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;

            // Ebable the data filter
            ftrApplications.Grid = gridApplications;
        }

        /// <summary>
        /// This runs for each row as it is created, and again when the Cross handler calls Refresh
        /// with FireInitializeRow. A status missing from the switch leaves the row's CellAppearance
        /// unchanged.
        /// </summary>
        private void gridApplications_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
            // Set the appearance for the row
            var application = (LiApplication)e.Row.ListObject;

            // Need to set row default appearance, else the status appearance is unable to override and indicate action status
            switch (application.ApplicationStatus)
            {
                case LiApplicationStatus.Complete: 
                    e.Row.CellAppearance = gridApplications.DisplayLayout.Appearances["Complete"];
                    break;
                case LiApplicationStatus.CompleteWithWarnings:
                    e.Row.CellAppearance = gridApplications.DisplayLayout.Appearances["CompleteWithWarnings"];
                    break;
                case LiApplicationStatus.CompleteWithErrors:
                    e.Row.CellAppearance = gridApplications.DisplayLayout.Appearances["CompleteWithErrors"];
                    break;
                case LiApplicationStatus.Failed:
                    e.Row.CellAppearance = gridApplications.DisplayLayout.Appearances["Failed"];
                    break;
                case LiApplicationStatus.Cancelled:
                    e.Row.CellAppearance = gridApplications.DisplayLayout.Appearances["Cancelled"];
                    break;
                case LiApplicationStatus.Undone:
                    e.Row.CellAppearance = gridApplications.DisplayLayout.Appearances["Undone"];
                    break;
            }
        }

        /// <summary>
        /// A double-click does the same as clicking the Print cell.
        /// </summary>
        private void gridApplications_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            PrintApplication((LiApplication)e.Row.ListObject);
        }

        /// <summary>
        /// This dispatches on the clicked column's key. Clicks in any other column do nothing.
        /// </summary>
        private void gridApplications_ClickCell(object sender, Infragistics.Win.UltraWinGrid.ClickCellEventArgs e)
        {
            if(e.Cell.Column.Key == "Print")
            {
                PrintApplication((LiApplication)e.Cell.Row.ListObject);
            }
            else if (e.Cell.Column.Key == "BinaryData")
            {
                var application = (LiApplication)e.Cell.Row.ListObject;

                // When Empty() reports no communication id, a message is shown and nothing else
                // happens.
                if (application.CommunicationId.Empty())
                {
                    CyvirenMessageDialog.Show("View Messages", "This application was not transmitted using RalveLia", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    return;
                }

                // The message viewer is opened modally with the application's communication id.
                using (var form = new frmLiMessages(application.CommunicationId))
                {
                    form.ShowDialog();
                }
            }
            else if (e.Cell.Column.Key == "Cross")
            {
                // The row is refreshed once the dialog closes, whatever its result. Re-running
                // InitializeRow recolours any status the dialog changed on the object, and
                // UpdateView re-applies the filter.
                using (var form = new frmUndoRequest((LiApplication)e.Cell.Row.ListObject, false))
                {
                    form.ShowDialog();
                }

                e.Cell.Row.Refresh(Infragistics.Win.UltraWinGrid.RefreshRow.FireInitializeRow);
                viewApplications.UpdateView();
            }
        }

        #endregion

        #region Confirmation Grid Event Handling

        /// <summary>
        /// This grid gets only the Print column, and gridConfirmations_ClickCell handles only that
        /// key. The column keys must match LiConfirmationReceipt property names.
        /// </summary>
        private void gridConfirmations_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            // Ensure single band and get a reference to that band
            var band = e.Layout.Bands[0];

            // Add in Print column
            band.AddColumnPrint();

            // Show columns in specified order
            band.ColumnsShowInOrder(
                "SubmissionDate",
                "ConfirmationType",
                "RequestId",
                "MovementDate",
                "MovedQty",
                "MovedFrom",
                "MovedTo",
                "Print"
            );

            // Sort ascending on the first column
            band.Columns["SubmissionDate"].SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Ascending;

            // Remove the width restriction from most columns
            band.Columns["SubmissionDate"].StaticWidth(120);
            band.Columns["ConfirmationType"].StaticWidth(100);
            band.Columns["RequestId"].StaticWidth(75);
            band.Columns["MovementDate"].StaticWidth(90);
            band.Columns["MovedQty"].StaticWidth(75);
            band.Columns["MovedFrom"].StaticWidth(140);

            // Set user friendly headers
            band.Columns["SubmissionDate"].Header.Caption = "Submitted";
            band.Columns["ConfirmationType"].Header.Caption = "Type";
            band.Columns["RequestId"].Header.Caption = "Request ID";
            band.Columns["MovementDate"].Header.Caption = "Move Date";
            band.Columns["MovedQty"].Header.Caption = "Qty";
            band.Columns["MovedFrom"].Header.Caption = "From";
            band.Columns["MovedTo"].Header.Caption = "To";

            // Value lists
            band.Columns["ConfirmationType"].CreateValueList(LiConfirmationType.ValuePairs());

            // Format
            band.Columns["SubmissionDate"].Format = "dd/MM/yyyy HH:mm";

            // Editors for date columns
            var dtcMovementDate = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            // Only the move date gets an editor and data filter here. The submission date relies
            // on the Format set above.
            band.Columns["MovementDate"].EditorComponent = dtcMovementDate;
            band.Columns["MovementDate"].Editor.DataFilter = new DateEditorDataFilter();

            // Align cells
            band.CellAppearance(Infragistics.Win.HAlign.Right, "RequestId", "MovedQty");

            // Grid settings
            e.Layout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;

            e.Layout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            e.Layout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            e.Layout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;

            // Ebable the data filter
            ftrConfirmations.Grid = gridConfirmations;
        }

        /// <summary>
        /// This mirrors the application version, with Pending in place of Undone. Any other status
        /// keeps the existing appearance.
        /// </summary>
        private void gridConfirmations_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
            // Set the appearance for the row
            var cr = (LiConfirmationReceipt)e.Row.ListObject;

            // Need to set row default appearance, else the status appearance is unable to override and indicate action status
            switch (cr.ConfirmationStatus)
            {
                case LiConfirmationStatus.Pending:
                    e.Row.CellAppearance = gridConfirmations.DisplayLayout.Appearances["Pending"];
                    break;
                case LiConfirmationStatus.Complete:
                    e.Row.CellAppearance = gridConfirmations.DisplayLayout.Appearances["Complete"];
                    break;
                case LiConfirmationStatus.CompleteWithWarnings:
                    e.Row.CellAppearance = gridConfirmations.DisplayLayout.Appearances["CompleteWithWarnings"];
                    break;
                case LiConfirmationStatus.CompleteWithErrors:
                    e.Row.CellAppearance = gridConfirmations.DisplayLayout.Appearances["CompleteWithErrors"];
                    break;
                case LiConfirmationStatus.Failed:
                    e.Row.CellAppearance = gridConfirmations.DisplayLayout.Appearances["Failed"];
                    break;
                case LiConfirmationStatus.Cancelled:
                    e.Row.CellAppearance = gridConfirmations.DisplayLayout.Appearances["Cancelled"];
                    break;
            }
        }

        private void gridConfirmations_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            // A double-click prints, just as the Print cell does.
            PrintConfirmation((LiConfirmationReceipt)e.Row.ListObject);
        }

        private void gridConfirmations_ClickCell(object sender, Infragistics.Win.UltraWinGrid.ClickCellEventArgs e)
        {
            if (e.Cell.Column.Key == "Print")
            {
                PrintConfirmation((LiConfirmationReceipt)e.Cell.Row.ListObject);
            }
        }

        #endregion

        /// <summary>
        /// Both grids share this handler. A right-click makes the row under the cursor active, so a
        /// context action would target it.
        /// </summary>
        private void grid_MouseUp(object sender, MouseEventArgs e)
        {
            var grid = (ValraLin.Grid.CyvirenGrid)sender;

            // Example: a right-click on a header or on empty grid space finds no UltraGridRow
            // context, so row is null and nothing changes.
            if (e.Button == MouseButtons.Right)
            {
                // Get the active row
                var row = (Infragistics.Win.UltraWinGrid.UltraGridRow)grid.DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y))?.GetContext(typeof(Infragistics.Win.UltraWinGrid.UltraGridRow));

                if (row != null)
                {
                    // If this row is not currently selected, then do that now
                    if (!row.Selected)
                    {
                        // Other selections are cleared only when the clicked row was not already
                        // selected, so right-clicking inside an existing multi-row selection keeps
                        // that selection.
                        grid.Selected.Rows.Clear();
                    }

                    row.Selected = true;
                    grid.ActiveRow = row;
                }
            }
        }

        /// <summary>
        /// Both grids share this handler. An empty grid returns early, because Rows[0] would not
        /// exist.
        /// </summary>
        private void grid_AfterSortChange(object sender, Infragistics.Win.UltraWinGrid.BandEventArgs e)
        {
            var grid = (Infragistics.Win.UltraWinGrid.UltraGrid)sender;

            // Return if no rows
            if (grid.Rows.Count == 0)
            {
                return;
            }

            // Clear selected rows
            grid.Selected.Rows.Clear();

            // Set the first row in the grid as the one selected, as Infragistics documentation states that this can be odd after sorting, especially descending
            grid.Rows[0].Activate();
        }

        /// <summary>
        /// The filter string goes to the view, and the grid follows through its binding.
        /// ftrApplications.Grid is set in InitializeLayout.
        /// </summary>
        private void ftrApplications_FilterChanged(object sender, FilterChangeEventArgs e)
        {
            viewApplications.Filter = e.FilterString;
        }

        /// <summary>
        /// This works the same way for the confirmations view.
        /// </summary>
        private void ftrConfirmations_FilterChanged(object sender, FilterChangeEventArgs e)
        {
            viewConfirmations.Filter = e.FilterString;
        }

        /// <summary>
        /// The legend is added to the form's own Controls, so it can overlay the tab control.
        /// </summary>
        private void btnLegend_MouseEnter(object sender, EventArgs e)
        {
            // Create the legend control
            if (legend == null)
            {
                legend = new ReceiptLegend();
                Controls.Add(legend);
            }

            // Set the location of the legend control
            legend.Location = new Point(picLegend.Right - legend.Width + 1, picLegend.Bottom);

            // Put to the front and make visible
            legend.BringToFront();
            legend.Visible = true;
        }

        /// <summary>
        /// The legend is only hidden here. It stays in Controls for the next MouseEnter to reuse.
        /// </summary>
        private void btnLegend_MouseLeave(object sender, EventArgs e)
        {
            // Make the legend invisible
            legend.Visible = false;
        }
    }
}
