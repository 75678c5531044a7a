/*
 * Sets up the grids that list CTS applications on the passport, movement and death tabs, plus a
 * grid of pending submissions, and routes the form's filter, button, panel and animal-change
 * events. Each tab's InitializeLayout names and loads a layout, applies the shared column
 * formatting, adds an unbound "StatusClr" column, and binds a filter control whose fixed filter
 * limits rows to one ApplicationType code (0, 100 or 200). InitializeRow then colours that column
 * from the row's Status and, for passports, from its dates. Send buttons pick applications with
 * Status 0 of one type and/or pending items and hand them to Send. Animal edits and deletions
 * update ctsApplications, then refresh the views and re-fire InitializeRow so the colours stay
 * current.
 */
using RalveLia.Cattle.Reports;
using RalveLia.Common;
using RalveLia.Data;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Bases;
using RalveLia.Data.Cattle.Listeners;
using RalveLia.Data.WebServices.Cts;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using ValraLin;
using ValraLin.Controls.DrawFilters;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Data.SQLHelpers;
using ValraLin.Filter;
using ValraLin.Forms;
using ValraLin.Grid;
using ValraLin.Grid.DataFilters;
using ValraLin.Grid.Layout;
using ValraLin.Pdf.Template;
using ValraLin.Reports.Layout;
using ValraLin.Threading;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows;
using System.Windows.Forms;

namespace RalveLia.Cattle.Cts
{
    public partial class frmCtws : SubForm, IAnimalListing
    {
        #region [ Grid Layouts ]

        /// <summary>
        /// Shared by the passport, movement and death grids so their coded columns show the same
        /// text. CreateValueList maps the numeric ApplicationType, ApplicationMethod, Status, event
        /// type and movement direction codes to display pairs.
        /// </summary>
        private void FormatCtsGrid(CyvirenGrid grid)
        {
            UltraGridBand band = grid.DisplayLayout.Bands[0];

            // Runs first, so the value lists and editors set below are applied after the animal
            // column formatting.
            GridFormat.Animal.Load(grid, "");
            // Application Type Item
            band.Columns["ApplicationType"].CreateValueList(Data.WebServices.Cts.Enums.CtsApplicationType.ValuePairs());
            // Application Method Item
            band.Columns["ApplicationMethod"].CreateValueList(Data.WebServices.Cts.Enums.CtsApplicationMethod.ValuePairs());
            // Application Status Item
            band.Columns["Status"].CreateValueList(Data.WebServices.Cts.Enums.CtsApplicationStatus.ValuePairs());
            // Passport Item
            band.Columns["Event_EventType"].CreateValueList(Data.Cattle.Enums.EventType.ValuePairs());

            // Transport Items
            band.Columns["Transport_MovedFrom"].ValueList = Common.ValueLists.LocationFullValueList.Populate("N/A");
            // Both location columns get their list from a separate Populate call, each passed
            // "N/A".
            band.Columns["Transport_MovedTo"].ValueList = Common.ValueLists.LocationFullValueList.Populate("N/A");
            band.Columns["Transport_MovementDirection"].CreateValueList(Data.Cattle.Enums.MovementType.ValuePairs());

            // Death Items - None Currently!

            // Date Filters
            UltraTextEditor editor = new UltraTextEditor();
            // A single UltraTextEditor serves all three date columns.
            band.Columns["Event_EventDate"].EditorComponent = editor;
            // DateEditorDataFilter is assigned only through the Event_EventDate column's editor.
            band.Columns["Event_EventDate"].Editor.DataFilter = new DateEditorDataFilter();
            band.Columns["SubmissionDate"].EditorComponent = editor;
            band.Columns["Transport_MovementDate"].EditorComponent = editor;
        }

        #region [ Passport ]

        /// <summary>
        /// Handed to LoadLayout as the passport default. Each Add passes the current Count as the
        /// position, so columns take the order they are added in: Status at 0, DateOfBirth at 1,
        /// through ReceiptNumber at 7. The grid sorts ascending by DateOfBirth. Status is captioned
        /// "App Status" so it is not confused with CattleStatus, which takes the caption "Status".
        /// </summary>
        private GridLayoutTable DefaultPassportLayout()
        {
            GridLayoutTable gridLayoutTable = new GridLayoutTable();

            gridLayoutTable.Add("Status", false, gridLayoutTable.Count, 125, "App Status");
            gridLayoutTable.Add("DateOfBirth", false, gridLayoutTable.Count, 100, "Date Of Birth", SortIndicator.Ascending);
            gridLayoutTable.Add("ManagementTag", false, gridLayoutTable.Count, 120, "MTag");
            gridLayoutTable.Add("Eartag", false, gridLayoutTable.Count, 145, "Eartag");
            gridLayoutTable.Add("Breed", false, gridLayoutTable.Count, 55, "Breed");
            gridLayoutTable.Add("CattleStatus", false, gridLayoutTable.Count, 100, "Status");
            gridLayoutTable.Add("GeneticDam", false, gridLayoutTable.Count, 145, "Dam");
            gridLayoutTable.Add("ReceiptNumber", false, gridLayoutTable.Count, 120, "Receipt Num");

            return gridLayoutTable;
        }

        #endregion

        #region [ Movement ]

        /// <summary>
        /// Same pattern as the passport default, sorted ascending by Transport_MovementDate and
        /// adding the movement direction and both location columns. The death grid loads this
        /// layout as its default too.
        /// </summary>
        private GridLayoutTable DefaultMovementLayout()
        {
            GridLayoutTable gridLayoutTable = new GridLayoutTable();

            gridLayoutTable.Add("Status", false, gridLayoutTable.Count, 125, "App Status");
            gridLayoutTable.Add("Transport_MovementDirection", false, gridLayoutTable.Count, 80, "Move Type");
            gridLayoutTable.Add("Transport_MovementDate", false, gridLayoutTable.Count, 110, "Movement Date", SortIndicator.Ascending);
            gridLayoutTable.Add("ManagementTag", false, gridLayoutTable.Count, 120, "MTag");
            gridLayoutTable.Add("Eartag", false, gridLayoutTable.Count, 145, "Eartag");
            gridLayoutTable.Add("Breed", false, gridLayoutTable.Count, 55, "Breed");
            gridLayoutTable.Add("CattleStatus", false, gridLayoutTable.Count, 100, "Status");
            gridLayoutTable.Add("Transport_MovedFrom", false, gridLayoutTable.Count, 120, "Moved From");
            gridLayoutTable.Add("Transport_MovedTo", false, gridLayoutTable.Count, 120, "Moved To");
            gridLayoutTable.Add("ReceiptNumber", false, gridLayoutTable.Count, 120, "Receipt Num");

            return gridLayoutTable;
        }
        #endregion
        #endregion

        #region [ Grid Events ]

        #region [ Passport ]

        /// <summary>
        /// LayoutName is set before LoadLayout, so the layout is keyed by the form's type name plus
        /// ".Passport2". FormatCtsGrid runs after the load and reapplies the value lists and
        /// editors to the loaded columns.
        /// </summary>
        private void gridBcmsPassports_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Grid Layout
            gridPassports.LayoutName = GetType()?.ToString() + ".Passport2";
            gridPassports.LoadLayout(false, DefaultPassportLayout);
            FormatCtsGrid(gridPassports);

            // Grid Settings
            e.Layout.UseFixedHeaders = true;
            e.Layout.Override.FixedHeaderIndicator = FixedHeaderIndicator.Button;

            // Add Grid Columns
            UltraGridBand band = e.Layout.Bands[0];
            // The Exists check stops a second "StatusClr" column from being added if the layout is
            // initialised again.
            if (!band.Columns.Exists("StatusClr"))
            {
                // The column is unbound and uses EmptyType as its data type, so it holds no value.
                // Only its Appearance matters, set row by row in InitializeRow. A fixed header
                // keeps the colour strip in view while the grid scrolls sideways.
                UltraGridColumn next = band.Columns.Add("StatusClr");
                next.Header.Fixed = true;
                next.Header.Caption = string.Empty;
                next.StaticWidth(30);
                next.DataType = typeof(ValraLin.Data.EmptyType);
            }

            // Draw Filters
            gridPassports.DrawFilter = new UltraCellNoHighlight("StatusClr");

            // Others
            ftrBcmsPassports.Grid = gridPassports;
            // Formats to "ApplicationType = 0 AND Status <= 499 AND Status != 100". Rows with
            // Status 0 or 200 pass. Rows with 100 fail the != test, and rows with 500 fail the <=
            // 499 test.
            ftrBcmsPassports.FixedFilter = string.Format("ApplicationType = {0} AND Status <= 499 AND Status != 100", 0);
        }

        /// <summary>
        /// The (int) cast unboxes Status, so the cell must hold an int; a null or DBNull value
        /// throws here. With Status 0, an animal born more than 27 days before today is red: one
        /// born 30 days ago is red, while one born 20 days ago, or exactly 27 days ago, is pink.
        /// With Status 200, a submission made 10 days ago is yellow and one made 30 days ago is
        /// orange. The 28 days are added to a SubmissionDate that may carry a time, and compared
        /// with today's midnight.
        /// </summary>
        private void gridBcmsPassports_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            switch ((int)e.Row.GetCellValue("Status"))
            {
                case 0:
                    if ((DateTime)e.Row.GetCellValue("DateOfBirth") < DateTime.Today.AddDays(-27))
                    {
                        e.Row.Cells["StatusClr"].Appearance = redRow;
                    }
                    else
                    {
                        e.Row.Cells["StatusClr"].Appearance = pinkRow;
                    }
                    break;

                case 100:
                    e.Row.Cells["StatusClr"].Appearance = lemonRow;
                    break;

                case 200:
                    if (((DateTime)e.Row.GetCellValue("SubmissionDate")).AddDays(28) > DateTime.Today)
                    {
                        e.Row.Cells["StatusClr"].Appearance = yellowRow;
                    }
                    else
                    {
                        e.Row.Cells["StatusClr"].Appearance = orangeRow;
                    }
                    break;

                case 500:
                    e.Row.Cells["StatusClr"].Appearance = greenRow;
                    break;

                default:
                    // Clearing the appearance matters when rows are re-initialised after a status
                    // change, so an old colour does not linger.
                    e.Row.Cells["StatusClr"].Appearance = null;
                    break;
            }
        }

        #endregion

        #region [ Movement ]

        /// <summary>
        /// Same setup as the passport grid, but with the ".Movement2" layout key and the movement
        /// default.
        /// </summary>
        private void gridBcmsMovements_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Grid Layout
            gridMovements.LayoutName = GetType()?.ToString() + ".Movement2";
            gridMovements.LoadLayout(false, DefaultMovementLayout);
            FormatCtsGrid(gridMovements);

            // Grid Settings
            e.Layout.UseFixedHeaders = true;
            e.Layout.Override.FixedHeaderIndicator = FixedHeaderIndicator.Button;

            // Add Grid Columns
            UltraGridBand band = e.Layout.Bands[0];
            if (!band.Columns.Exists("StatusClr"))
            {
                UltraGridColumn next = band.Columns.Add("StatusClr");
                next.Header.Fixed = true;
                next.Header.Caption = string.Empty;
                next.StaticWidth(30);
                next.DataType = typeof(ValraLin.Data.EmptyType);
            }

            // Draw Filters
            gridMovements.DrawFilter = new UltraCellNoHighlight("StatusClr");

            // Others
            ftrBcmsMovements.Grid = gridMovements;
            // The fixed filter is limited to ApplicationType 100.
            ftrBcmsMovements.FixedFilter = string.Format("ApplicationType = {0} AND Status <= 499 AND Status != 100", 100);
        }

        /// <summary>
        /// No date checks here. Status 200 falls through to the default branch and gets no colour.
        /// </summary>
        private void gridBcmsMovements_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            switch ((int)e.Row.GetCellValue("Status"))
            {
                case 0:
                    e.Row.Cells["StatusClr"].Appearance = pinkRow;
                    break;

                case 100:
                    e.Row.Cells["StatusClr"].Appearance = lemonRow;
                    break;

                case 500:
                    e.Row.Cells["StatusClr"].Appearance = greenRow;
                    break;

                default:
                    e.Row.Cells["StatusClr"].Appearance = null;
                    break;
            }
        }

        #endregion

        #region [ Death ]

        /// <summary>
        /// Loads DefaultMovementLayout as its default but saves under its own ".Death2" key, so the
        /// death grid's layout is stored apart from the movement grid's.
        /// </summary>
        private void gridBcmsDeaths_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Grid Layout
            gridDeaths.LayoutName = GetType()?.ToString() + ".Death2";
            gridDeaths.LoadLayout(false, DefaultMovementLayout);
            FormatCtsGrid(gridDeaths);

            // Grid Settings
            e.Layout.UseFixedHeaders = true;
            e.Layout.Override.FixedHeaderIndicator = FixedHeaderIndicator.Button;

            // Add Grid Columns
            UltraGridBand band = e.Layout.Bands[0];
            if (!band.Columns.Exists("StatusClr"))
            {
                UltraGridColumn next = band.Columns.Add("StatusClr");
                next.Header.Fixed = true;
                next.Header.Caption = string.Empty;
                next.StaticWidth(30);
                next.DataType = typeof(ValraLin.Data.EmptyType);
            }

            // Draw Filters
            gridDeaths.DrawFilter = new UltraCellNoHighlight("StatusClr");

            // Others
            ftrBcmsDeaths.Grid = gridDeaths;
            // The fixed filter is limited to ApplicationType 200.
            ftrBcmsDeaths.FixedFilter = string.Format("ApplicationType = {0} AND Status <= 499 AND Status != 100", 200);
        }

        /// <summary>
        /// Unlike the passport grid, Status 200 is yellow regardless of how long ago the submission
        /// was made.
        /// </summary>
        private void gridBcmsDeaths_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            switch ((int)e.Row.GetCellValue("Status"))
            {
                case 0:
                    e.Row.Cells["StatusClr"].Appearance = pinkRow;
                    break;

                case 100:
                    e.Row.Cells["StatusClr"].Appearance = lemonRow;
                    break;

                case 200:
                    e.Row.Cells["StatusClr"].Appearance = yellowRow;
                    break;

                case 500:
                    e.Row.Cells["StatusClr"].Appearance = greenRow;
                    break;

                default:
                    e.Row.Cells["StatusClr"].Appearance = null;
                    break;
            }
        }

        #endregion

        #region [ Pending ]

        /// <summary>
        /// Sets its layout name but does not call LoadLayout or FormatCtsGrid. Column order,
        /// widths, captions and the ApplicationType value list are set directly, and no fixed
        /// filter is applied.
        /// </summary>
        private void gridPending_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Grid Layout
            gridPending.LayoutName = GetType()?.ToString() + ".Pending2";

            // Grid Settings
            e.Layout.UseFixedHeaders = true;
            e.Layout.Override.FixedHeaderIndicator = FixedHeaderIndicator.Button;

            // Add Grid Columns
            UltraGridBand band = e.Layout.Bands[0];
            // SubmissionDate uses a date-and-time format, unlike the passport, movement and death
            // grids.
            band.ColumnsShowInOrder("SubmissionDate", "Animals", "ApplicationType", "ReceiptNumber");
            band.Columns["SubmissionDate"].StaticWidth(190);
            band.Columns["Animals"].StaticWidth(90);
            band.Columns["ApplicationType"].StaticWidth(190);
            band.Columns["SubmissionDate"].Header.Caption = "Submission Date";
            band.Columns["Animals"].Header.Caption = "#";
            band.Columns["ApplicationType"].Header.Caption = "Submission Type";
            band.Columns["ReceiptNumber"].Header.Caption = "Receipt Number";
            band.Columns["SubmissionDate"].Format = "dd/MM/yyyy HH:mm";

            band.Columns["ApplicationType"].CreateValueList(RalveLia.Data.WebServices.Cts.Enums.CtsApplicationType.ValuePairs());
            band.CellAppearance(HAlign.Right, "Animals");

            // StatusClr Column
            if (!band.Columns.Exists("StatusClr"))
            {
                UltraGridColumn next = band.Columns.Add("StatusClr");
                next.Header.Fixed = true;
                next.Header.Caption = string.Empty;
                next.StaticWidth(30);
                next.DataType = typeof(ValraLin.Data.EmptyType);
                // The colour is set once at column level, so every pending row shows LemonChiffon
                // rather than a per-row appearance.
                next.CellAppearance.BackColor = Color.LemonChiffon;
            }

            // Set after the static widths, so ResizeAllColumns scales those widths to fit the
            // grid.
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;

            // Draw Filters
            gridPending.DrawFilter = new UltraCellNoHighlight("StatusClr");

            // Others
            ftrPending.Grid = gridPending;
        }

        #endregion

        #endregion

        #region [ Filter Events ]

        /// <summary>
        /// Each filter handler copies the filter control's string into its matching view, which
        /// applies it to the rows behind that grid.
        /// </summary>
        private void ftrBcmsPassports_FilterChanged(object sender, FilterChangeEventArgs e)
        {
            viewPassports.Filter = e.FilterString;
        }

        private void ftrBcmsMovements_FilterChanged(object sender, FilterChangeEventArgs e)
        {
            viewMovements.Filter = e.FilterString;
        }

        private void ftrBcmsDeaths_FilterChanged(object sender, FilterChangeEventArgs e)
        {
            viewDeaths.Filter = e.FilterString;
        }

        private void ftrPending_FilterChanged(object sender, FilterChangeEventArgs e)
        {
            viewPendings.Filter = e.FilterString;
        }
        #endregion

        #region [ Button Events ]

        /// <summary>
        /// The dialog gets every passport application (ApplicationType 0), whatever its Status.
        /// After OK, rows are re-initialised so the StatusClr colours update before the view,
        /// notifications and application list are refreshed.
        /// </summary>
        private void btnCtsPassportReceived_Click(object sender, EventArgs e)
        {
            using (frmCtwsReceived form = new frmCtwsReceived(ctsApplications.Where(item => item.ApplicationType == 0).ToList()))
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    gridPassports.Rows.Refresh(RefreshRow.FireInitializeRow);
                    viewPassports.UpdateView();
                    OnNotificationChange();
                    RefreshApplications();
                }
            }
        }

        /// <summary>
        /// Opened only for viewing; its dialog result is ignored.
        /// </summary>
        private void btnHistory_Click(object sender, EventArgs e)
        {
            using (frmCtwsReceipt form = new frmCtwsReceipt())
            {
                form.ShowDialog();
            }
        }
        #endregion

        #region [ Toolbar Events ]

        #endregion

        #region [ Click Events ]

        /// <summary>
        /// The "send all" handlers pair new applications of one type (Status 0) with pending items
        /// of the same type.
        /// </summary>
        private void btnSendAllPassports_Click(object sender, EventArgs e)
        {
            Send(ctsApplications.Where(item => item.ApplicationType == 0 && item.Status == 0).ToList(),
                 ctsPendings.Where(item => item.ApplicationType == 0).ToList());
        }

        private void btnSendAllMovements_Click(object sender, EventArgs e)
        {
            Send(ctsApplications.Where(item => item.ApplicationType == 100 && item.Status == 0).ToList(),
                 ctsPendings.Where(item => item.ApplicationType == 100).ToList());
        }

        private void btnSendAllDeaths_Click(object sender, EventArgs e)
        {
            Send(ctsApplications.Where(item => item.ApplicationType == 200 && item.Status == 0).ToList(),
                 ctsPendings.Where(item => item.ApplicationType == 200).ToList());
        }

        /// <summary>
        /// The single-type send handlers pass only new applications of that type, with null for the
        /// pending list.
        /// </summary>
        private void btnSendPassports_Click(object sender, EventArgs e)
        {
            Send(ctsApplications.Where(item => item.ApplicationType == 0 && item.Status == 0).ToList(), null);
        }

        private void btnSendMovements_Click(object sender, EventArgs e)
        {
            Send(ctsApplications.Where(item => item.ApplicationType == 100 && item.Status == 0).ToList(), null);
        }

        private void btnSendDeaths_Click(object sender, EventArgs e)
        {
            Send(ctsApplications.Where(item => item.ApplicationType == 200 && item.Status == 0).ToList(), null);
        }

        /// <summary>
        /// Passes every pending item of any type, with null for the applications.
        /// </summary>
        private void btnSendPending_Click(object sender, EventArgs e)
        {
            Send(null, ctsPendings);
        }

        private void btnRunCrossCheck_Click(object sender, EventArgs e)
        {
            CtsCrossCheck();
        }
        #endregion

        #region [ Summary Clicks ]

        /// <summary>
        /// The panel clicks select a tab by key, so the keys must match the tab keys set on
        /// tbcTabs.
        /// </summary>
        private void pnlPassport_MouseClick(object sender, MouseEventArgs e)
        {
            tbcTabs.SelectedTab = tbcTabs.Tabs["CtsPassports"];
        }

        private void pnlMovement_MouseClick(object sender, MouseEventArgs e)
        {
            tbcTabs.SelectedTab = tbcTabs.Tabs["CtsMovements"];
        }

        #endregion
        #region [ UpdateView() ]

        /// <summary>
        /// The views update first, then the rows are refreshed to re-fire InitializeRow so the
        /// StatusClr colours match the current Status and dates. The pending view is not updated
        /// here.
        /// </summary>
        private void UpdateView()
        {
            viewPassports.UpdateView();
            viewMovements.UpdateView();
            viewDeaths.UpdateView();
            gridPassports.Rows.Refresh(RefreshRow.FireInitializeRow);
            gridMovements.Rows.Refresh(RefreshRow.FireInitializeRow);
            gridDeaths.Rows.Refresh(RefreshRow.FireInitializeRow);
        }

        #endregion

        #region [ IAnimalListing ]

        /// <summary>
        /// Has no body, so adding an animal leaves ctsApplications unchanged.
        /// </summary>
        public void AnimalAdded(Animal animal)
        {
        }

        /// <summary>
        /// ToList takes a snapshot of the matches before their Animal references are replaced.
        /// Every application whose AnimalId matches then points at the edited instance, and
        /// UpdateView redraws the grids.
        /// </summary>
        public void AnimalEdited(Animal animal)
        {
            foreach (CtsApplication item in ctsApplications.Where(item => item.AnimalId == animal.AnimalId).ToList())
            {
                item.Animal = animal;
            }
            UpdateView();
        }

        /// <summary>
        /// If ctsApplications is null, the ?. skips the removal, but UpdateView still runs.
        /// </summary>
        public void AnimalDeleted(Animal animal)
        {
            ctsApplications?.RemoveAll(item => item.AnimalId == animal.AnimalId);
            UpdateView();
        }
        #endregion

        /// <summary>
        /// Unsubscribing stops AnimalChangeListener from calling AnimalEdited or AnimalDeleted on a
        /// disposed form. The shared row appearances are disposed only on the disposing path, and
        /// base.Dispose runs last.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                components?.Dispose();
                AnimalChangeListener.Unsubscribe(this);
                redRow?.Dispose();
                pinkRow?.Dispose();
                lemonRow?.Dispose();
                yellowRow?.Dispose();
                greenRow?.Dispose();
                orangeRow?.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
