/*
 * Displays scan records in a grid with a filter strip and a right-click tool menu. The constructor
 * loads every Awr300Scan through Awr300ScanFactory.LoadAll into Scans and binds a BindingListView
 * over that list to the grid. Filtering only changes the view's filter. RemoveSelected deletes
 * records, trims Scans and then calls UpdateView. A right mouse-up selects the row under the
 * cursor, so menu commands act on what the user clicked. The overrides hand the grid selection to
 * the pnlAwr base class.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Common.Membership;
using RalveLia.Data.Db;
using RalveLia.Data.Hardware.Agrident.Awr300;
using RalveLia.Sheep.ScanItems;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using ValraLin;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Data.EntityList;
using ValraLin.Filter;
using ValraLin.Grid;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Agrident.Awr300Items.TabPanels
{
   public partial class pnlAwrScan : pnlAwr
   {

      public pnlAwrScan()
      {
         InitializeComponent();
         // Scans and the view are built from the same loaded list; later edits to Scans reach the
         // grid through UpdateView.
         grid.DataSource = view = new BindingListView<Awr300Scan>(Scans = Awr300ScanFactory.LoadAll());
      }

      public List<Awr300Scan> Scans { get; set; }
      readonly BindingListView<Awr300Scan> view;

      public override void Print() { grid.PrintGrid(); }

      public override void ExcelExport() { grid.ExcelExport(); }

      public override void SelectAll() { grid.SelectAll(); }

      public override void UpdateView() { view.UpdateView(); }

      private void grid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
      {
         UltraGridBand band = e.Layout.Bands[0];
         // These column keys must match Awr300Scan property names; the fourth column, Eartag,
         // keeps its default width and caption.
         band.ColumnsShowInOrder("TimeStamp", "GroupName", "Lambs", "Eartag");
         band.Columns["TimeStamp"].StaticWidth(120);
         band.Columns["GroupName"].StaticWidth(140);
         band.Columns["Lambs"].StaticWidth(120);
         band.Columns["TimeStamp"].Header.Caption = "Date/Time";
         band.Columns["GroupName"].Header.Caption = "Group";
         band.Columns["TimeStamp"].Format = "dd/MM/yyyy HH:mm";
         band.Columns["Lambs"].CellAppearance.TextHAlign = HAlign.Center;
         e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
         e.Layout.ViewStyle = ViewStyle.SingleBand;
         // The filter strip is linked to the grid each time the layout initializes.
         filter.Grid = grid;
      }

      private void grid_MouseUp(object sender, MouseEventArgs e)
      {
         PhsGrid sGrid = (PhsGrid)sender;

         // Only right clicks change the selection here; left clicks keep the grid's normal
         // row-select behaviour.
         if (e.Button != MouseButtons.Right) return;

         UIElement el = sGrid.DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y));
         // GetContext yields no row when the click lands on a header or empty space, so the
         // selection is left unchanged.
         if (el?.GetContext(typeof(UltraGridRow)) is UltraGridRow gRow)
         {
            // Right-clicking inside an existing multi-selection keeps it; clicking an unselected
            // row replaces the selection with that single row.
            if (!gRow.Selected) sGrid.Selected.Rows.Clear();
            gRow.Selected = true;
            sGrid.ActiveRow = gRow;
         }
      }

      /// <summary>
      /// The filter string is applied to the view only; Scans keeps every loaded record.
      /// </summary>
      private void filter_FilterChanged(object sender, FilterChangeEventArgs e) { view.Filter = e.FilterString; }

      protected override SelectedRowsCollection SelectedRows() { return grid.Selected.Rows; }

      protected override List<string> SelectedEartags()
      {
         // Returns null rather than an empty list when nothing is selected.
         if (grid.Selected.Rows.Count == 0) return null;

         return grid.Selected.Rows.OfType<UltraGridRow>().Select(item => ((Awr300Scan)item.ListObject).Eartag).ToList();
      }

      protected override void AddSheepScan()
      {
         // Read-only sessions and an empty selection return silently, without a message.
         if (Authentication.IsReadOnly()) return;
         if (grid.Selected.Rows.Count == 0) return;

         using (frmAddScan frm = new frmAddScan(grid.Selected.Rows.OfType<UltraGridRow>().Select(item => (Awr300Scan)item.ListObject).ToList()))
         {
            frm.ShowDialog();
         }
      }

      private void RemoveSelected()
      {
         List<Awr300Scan> scans = grid.Selected.Rows.OfType<UltraGridRow>().Select(item => (Awr300Scan)item.ListObject).ToList();
         // The count feeds the prompt, e.g. 1 selected gives "1 scan" and 3 give "3 scans" if
         // PluralSuffix adds the plural ending.
         if (PhsMessageDialog.Show("Remove Scan", $"Are you sure you want to remove the {scans.Count} selected scan{scans.Count.PluralSuffix()}?<br/><br/>Note: This will <b>NOT</b> remove any data from the reader",
                                   MessageBoxButtons.YesNo, PhsMessageBoxIcon.Question) != DialogResult.Yes) return;

         // All deletions share one opened connection and are committed once after the loop. If
         // DeleteAndUpdate throws, Commit is not reached, but scans handled before it have already
         // been removed from Scans.
         using (PhsConnection pCN = Farm.Connection.DbConnection)
         {
            pCN.Open(true);

            foreach (Awr300Scan scan in scans)
            {
               scan.DeleteAndUpdate();
               Scans.Remove(scan);
            }

            pCN.Commit();
         }

         // Counters are refreshed after the commit, so they reflect the deleted records.
         OnRefreshCounters(EventArgs.Empty);

         UpdateView();

         PhsMessageDialog.Show("Remove Scan", $"Removed {scans.Count} scan{scans.Count.PluralSuffix()}", MessageBoxButtons.OK, PhsMessageBoxIcon.Information);
      }

      private void ToolbarsManager_ToolClick(object sender, ToolClickEventArgs e)
      {
         // Keys match the tool keys set in InitializeComponent; keys not listed, such as the popup
         // menus, do nothing.
         switch (e.Tool.Key)
         {
            // Both AddSheepScanTask and AddSheepScan open the same scan dialog for the selected
            // rows.
            case "AddSheepScanTask":
               AddSheepScan();
               break;
            case "FindSheepEartag":
               FindSheepEartag();
               break;
            case "AddSheepBirth":
               AddSheepBirth();
               break;
            case "AddSheepPurchase":
               AddSheepPurchase();
               break;
            case "AddSheepRetain":
               AddSheepRetain();
               break;
            case "AddSheepSale":
               AddSheepSale();
               break;
            case "AddSheepDeath":
               AddSheepDeath();
               break;
            case "AddSheepMovement":
               AddSheepMovement();
               break;
            case "AddSheepMissing":
               AddSheepMissing();
               break;
            case "AddSheepFound":
               AddSheepFound();
               break;
            case "AddSheepTagging":
               AddSheepTagging();
               break;
            case "AddSheepTreatment":
               AddSheepTreatment();
               break;
            case "AddSheepWeight":
               AddSheepWeight();
               break;
            case "AddSheepScan":
               AddSheepScan();
               break;
            case "AddSheepBcs":
               AddSheepBcs();
               break;
            case "AddSheepBatch":
               AddSheepBatch();
               break;
            case "SetAlert":
               SetAlert();
               break;
            case "ManageAlerts":
               ManageAlerts();
               break;
            case "RemoveSelected":
               RemoveSelected();
               break;
            case "PrintTags":
               PrintTags();
               break;
            case "EraseTask":
               // This panel passes the Scanning category, so only that task category is erased.
               EraseTask(ValraLin.Data.Hardware.Agrident.Awr300.Enums.Awr300TaskCategory.Scanning);
               break;
         }
      }
   }
}
