/*
 * Shows the farm's cattle alerts in a grid that is bound to a filterable view built over the
 * Alerts list, which is loaded when the panel is constructed. Users can edit or remove alerts
 * through the per-row cell buttons or the right-click menu, open the linked animal, change the
 * alert colour setting, or clear alerts. Each change ends by calling UpdateView so the grid shows
 * the current state. grid_InitializeRow reads the cached showAlertColours flag, and the filter
 * strip is connected to the grid only once grid_InitializeLayout has run.
 */
using RalveLia.Cattle.AnimalItems;
using RalveLia.Cattle.Portal.Alerts;
using RalveLia.Data;
using RalveLia.Data.Cattle;
using RalveLia.Data.Portal;
using ValraLin;
using ValraLin.Controls;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Drawing;
using ValraLin.Filter;
using ValraLin.Grid;
using ValraLin.Grid.DataFilters;
using ValraLin.Images;
using Size24x24 = ValraLin.Images.Size24x24;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinToolTip;
using Size = System.Drawing.Size;
using Db = RalveLia.Data.Db;

namespace RalveLia.Cattle.Portal
{
    /// <summary>
    /// Portal panel listing the cattle alerts.
    /// </summary>
    public partial class pnlPortalAlerts : pnlPortal
    {
        /// <summary>
        /// View bound to the grid and built from the list assigned to Alerts; it receives filter
        /// strings from the strip and is refreshed after edits, deletes and reloads.
        /// </summary>
        private readonly BindingListView<PortalCattleAlert> view;
        /// <summary>
        /// Cached copy of the show-colours setting used by grid_InitializeRow. It is read at
        /// construction and read again only after the settings dialog returns OK.
        /// </summary>
        private bool showAlertColours;

        public pnlPortalAlerts()
        {
            InitializeComponent();

            // Alerts is assigned inside the constructor argument, so the property and the grid's
            // view both start from the same loaded list.
            Grid.DataSource = view = new BindingListView<PortalCattleAlert>(Alerts = PortalCattleAlertFactory.LoadAll());

            btnSettings.LoadImages(Size24x24.Normal.Options, Size24x24.Hot.Options);
            btnClear.LoadImages(Size24x24.Normal.Clear, Size24x24.Hot.Clear);

            showAlertColours = Settings.Cattle.Portal.Alerts.ShowColours;
        }

        #region Autoproperties

        public List<PortalCattleAlert> Alerts { get; set; }

        public override CyvirenGrid Grid => grid;

        #endregion
        #region Private Functions

        /// <summary>
        /// Edit the given alert
        /// </summary>
        /// <param name="alert"></param>
        private void EditAlert(PortalCattleAlert alert)
        {
            // The dialog works on the alert object that the row already holds. On OK the view is
            // only refreshed, and nothing is reloaded from the database here.
            using (var alertEdit = new frmEditAlert(alert))
            {
                if (alertEdit.ShowDialog() == DialogResult.OK)
                {
                    view.UpdateView();
                }
            }
        }

        /// <summary>
        /// Delete the given alert(s)
        /// </summary>
        /// <param name="alerts"></param>
        private void RemoveAlert(List<PortalCattleAlert> alerts)
        {
            // One alert gives "alert '<message>'", and three give "the 3 alerts". An empty
            // selection from the menu reaches this line as "the 0 alerts".
            string message = alerts.Count == 1 ? $"alert '{alerts[0].AlertMessage}'" : $"the {alerts.Count} alerts";

            // Any answer other than Yes returns before the database is touched.
            if(CyvirenMessageDialog.Show("Delete Alert", $"Are you sure you want to delete {message}?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return; ;

            using (var connection = Db.Farm.Connection.DbConnection)
            {
                // All deletions share one transaction, and Commit runs only after every alert in
                // the loop has been processed; an exception from any alert skips it.
                connection.Open(beginTransaction: true);

                foreach (var alert in alerts)
                {
                    // mark as deleted.
                    alert.DeleteAndUpdate();
                }

                connection.Commit();
            }

            UpdateView();
        }

        

        #endregion
        #region Overrides

        /// <summary>
        /// Open the animal screen for the current row
        /// </summary>
        protected override void EditAnimal()
        {
            // Exactly one selected row is required, so an empty or multiple selection does
            // nothing.
            if (grid.Selected.Rows.Count != 1) return;

            using (var edit = new frmEditAnimal(AnimalFactory.Load(((PortalCattleAlert)grid.Selected.Rows[0].ListObject).AnimalId), 0, true))
            {
                // OK copies the animal's management tag into its alerts and refreshes. Abort hands
                // edit.LoadOnExit to the navigator without refreshing. Every other result just
                // refreshes.
                switch (edit.ShowDialog())
                {
                    case DialogResult.OK:
                        AnimalEdited(edit.Animal);
                        UpdateView();
                        break;
                    case DialogResult.Abort:
                        OnNavigatorCall(edit.LoadOnExit);
                        break;
                    default:
                        UpdateView();
                        break;
                }
            }
        }

        /// <summary>
        /// Print grid
        /// </summary>
        public override void Print()
        {
            grid.PrintGrid();
        }

        /// <summary>
        /// Export grid to excel
        /// </summary>
        public override void ExcelExport()
        {
            grid.ExcelExport();
        }

        /// <summary>
        /// Select all rows in the grid
        /// </summary>
        public override void SelectAll()
        {
            grid.SelectAll();
        }

        /// <summary>
        /// update view with any new info
        /// </summary>
        public override void UpdateView()
        {
            view.UpdateView();
        }

        /// <summary>
        /// Update the management tag in the view
        /// </summary>
        public override void AnimalEdited(Animal animal)
        {
            // An animal can have several alerts in the list, so each one with a matching AnimalId
            // gets the new management tag.
            foreach (var alert in Alerts.Where(item => item.AnimalId == animal.AnimalId))
            {
                alert.AnimalMTag = animal.ManagementTag;
            }

            UpdateView();
        }
        #endregion
        #region Controls

        #region Settings and Clear Buttons
        private void btnSettings_Click(object sender, EventArgs e)
        {
            using (var settings = new frmAlertSettings())
            {
                if (settings.ShowDialog() == DialogResult.OK)
                {
                    // The setting is read again before every row is re-initialised, so
                    // grid_InitializeRow applies or clears colours using the new value.
                    showAlertColours = Settings.Cattle.Portal.Alerts.ShowColours;
                    grid.Rows.Refresh(RefreshRow.FireInitializeRow);
                }
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            using (var clear = new frmClearAlerts())
            {
                // The dialog result is ignored, so filters are cleared and the list is reloaded
                // even if the dialog was cancelled.
                clear.ShowDialog();

                ftrAlert.ClearFilters();

                // The existing list instance is cleared and refilled, not replaced, so the
                // property keeps referring to the list the view was built over.
                Alerts.Clear();
                Alerts.AddRange(PortalCattleAlertFactory.LoadAll());

                UpdateView();
            }
        }
        #endregion

        #region Grid

        /// <summary>
        /// Set up grid layout
        /// </summary>
        private void grid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];

            // Allow the grid column headers to fix on scrolling
            e.Layout.UseFixedHeaders = true;
            e.Layout.Override.FixHeadersOnRight = DefaultableBoolean.True;
            e.Layout.Override.FixedHeaderIndicator = FixedHeaderIndicator.Button;

            // grid_ClickCell acts on the columns keyed "Edit" and "Remove".
            band.AddColumnEdit();
            band.AddColumnRemove();

            // These four column keys must match PortalCattleAlert property names, because the
            // lines below index the columns by the same strings.
            band.ColumnsShowInOrder("AnimalEartag", "AnimalMTag", "AlertMessage", "ExpiryDate");

            // size columns
            band.Columns["AnimalEartag"].StaticWidth(180);
            band.Columns["AnimalMTag"].StaticWidth(140);
            band.Columns["ExpiryDate"].StaticWidth(140);

            // date column format
            UltraTextEditor txtEditor = new UltraTextEditor();
            // The expiry column gets its own text editor so that a date data filter can control
            // how its values are shown.
            band.Columns["ExpiryDate"].EditorComponent = txtEditor;
            band.Columns["ExpiryDate"].Editor.DataFilter = new DateEditorDataFilter();

            // caption
            band.Columns["AnimalEartag"].Header.Caption = "Eartag";
            band.Columns["AnimalMTag"].Header.Caption = "MTag";
            band.Columns["AlertMessage"].Header.Caption = "Alert";
            band.Columns["ExpiryDate"].Header.Caption = "Expiry";

            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            e.Layout.ViewStyle = ViewStyle.SingleBand;

            // The filter strip is attached here, after the band and its columns have been set up.
            ftrAlert.Grid = grid;
        }
        
        /// <summary>
        /// Add colour to rows
        /// </summary>
        private void grid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // When colours are off, the cell appearance is reset to Color.Empty so rows coloured
            // earlier lose their colour on refresh.
            if(!showAlertColours)
            {
                e.Row.Cells["AlertMessage"].Appearance.BackColor = Color.Empty;
                e.Row.Cells["AlertMessage"].Appearance.ForeColor = Color.Empty;
                return;
            }
            var alert = (PortalCattleAlert)e.Row.ListObject;

            e.Row.Cells["AlertMessage"].Appearance.BackColor = alert.AlertColour;
            // The text colour is chosen from the background colour by FontBlackWhite.
            e.Row.Cells["AlertMessage"].Appearance.ForeColor = Colour.FontBlackWhite(alert.AlertColour);
        }

        /// <summary>
        /// Capture right click
        /// </summary>
        private void grid_MouseUp(object sender, MouseEventArgs e)
        {
            var grid = (CyvirenGrid)sender;
            if (e.Button != MouseButtons.Right) return;

            // A hit test at the mouse point finds the row under the cursor. A right-click outside
            // any row leaves the selection unchanged.
            if (grid.DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y))?.GetContext(typeof(UltraGridRow)) is UltraGridRow selectedRow)
            {
                // Only clear the selection if the new node isn't already one of the selected ones
                if (!selectedRow.Selected)
                {
                    // Right-clicking an unselected row replaces the selection, while
                    // right-clicking inside a multi-row selection keeps it, so Remove Alert can
                    // act on every selected row.
                    grid.Selected.Rows.Clear();
                }

                selectedRow.Selected = true;
                grid.ActiveRow = selectedRow;
            }
        }
        
        /// <summary>
        /// cell buttons
        /// </summary>
        private void grid_ClickCell(object sender, ClickCellEventArgs e)
        {
            // Clicks on any other column are ignored.
            switch (e.Cell.Column.Key)
            {
                case "Edit":
                    EditAlert(((PortalCattleAlert)e.Cell.Row.ListObject));
                    break;
                case "Remove":
                    RemoveAlert(new List<PortalCattleAlert> { ((PortalCattleAlert)e.Cell.Row.ListObject) });
                    break;
            }
        }
        #endregion
        #region Filter
        private void ftrAlert_FilterChanged(object sender, FilterChangeEventArgs e)
        {
            // The strip's filter string goes straight to the view, which narrows the rows shown.
            view.Filter = e.FilterString;
        }
        #endregion
        #region Toolbar

        private void ToolbarsManager_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "EditAlert":
                    // Edit Alert needs exactly one selected row; otherwise the click is ignored.
                    if (grid.Selected.Rows.Count != 1) break;

                    EditAlert((PortalCattleAlert)grid.Selected.Rows[0].ListObject);

                    break;
                case "RemoveAlert":
                    // Every selected row is passed to RemoveAlert, which asks once and deletes
                    // them all in one transaction.
                    RemoveAlert(grid.Selected.Rows.OfType<UltraGridRow>().Select(row => (PortalCattleAlert)row.ListObject).ToList());
                    break;
                case "EditAnimal":
                    EditAnimal();
                    break;
            }
        }
        #endregion
        #endregion
    }
}
