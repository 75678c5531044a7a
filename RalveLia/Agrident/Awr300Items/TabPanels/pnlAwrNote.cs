/*
 * Shows the reader's note records in a filterable grid and sends its right-click menu commands to
 * the panel's actions. The constructor loads the notes once into Notes and builds the bound view
 * over that list, so later edits change Notes and then refresh the view. The grid's layout event
 * sets up the columns and connects the filter strip to the grid. The strip's filter text then
 * drives the view. A right-click selects the row under the pointer, so every menu command acts on
 * the grid selection.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using RalveLia.Common.Helper;
using ValraLin;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Filter;
using ValraLin.Grid;
using RalveLia.Data;
using RalveLia.Data.Db;
using RalveLia.Data.Hardware.Agrident.Awr300;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Agrident.Awr300Items.TabPanels
{
    public partial class pnlAwrNote : pnlAwr
    {
        public pnlAwrNote()
        {
            InitializeComponent();
            // Notes keeps the loaded list and the view is built from it; RemoveSelected removes
            // items from Notes and then calls UpdateView to bring the grid in line.
            grid.DataSource = view = new BindingListView<Awr300Note>(Notes = Awr300NoteFactory.LoadAll());
        }

        public List<Awr300Note> Notes { get; set; }

        private readonly BindingListView<Awr300Note> view;

        public override void Print()
        {
            grid.PrintGrid();
        }

        public override void ExcelExport()
        {
            grid.ExcelExport();
        }

        public override void SelectAll()
        {
            grid.SelectAll();
        }

        public override void UpdateView()
        {
            view.UpdateView();
        }

        private void grid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];

            // Only the time stamp and eartag columns get fixed widths; the note text has none, and
            // the auto-fit setting below resizes columns to fill the grid width.
            band.ColumnsShowInOrder(nameof(Awr300Note.TimeStamp), "EarTag", nameof(Awr300Note.NoteText));
            band.Columns[nameof(Awr300Note.TimeStamp)].StaticWidth(120);
            band.Columns["EarTag"].StaticWidth(140);
            band.Columns[nameof(Awr300Note.TimeStamp)].Header.Caption = "Date/Time";
            band.Columns["EarTag"].Header.Caption = "Eartag";
            band.Columns[nameof(Awr300Note.NoteText)].Header.Caption = "Note";
            // Shows day, month and four-digit year followed by 24-hour hours and minutes.
            band.Columns[nameof(Awr300Note.TimeStamp)].Format = "dd/MM/yyyy HH:mm";

            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            e.Layout.ViewStyle = ViewStyle.SingleBand;

            // The strip is given the grid here, after the band's columns exist, rather than in the
            // constructor.
            filter.Grid = grid;
        }

        private void grid_MouseUp(object sender, MouseEventArgs e)
        {
            var grid = (PhsGrid) sender;
            // Only the right button is handled; other clicks keep the grid's normal behaviour.
            if (e.Button != MouseButtons.Right) return;

            // get row
            var row = (UltraGridRow) grid.DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y))?.GetContext(typeof(UltraGridRow));
            if (row == null) return;

            // select row
            if (!row.Selected) grid.Selected.Rows.Clear();
            row.Selected = true;
            grid.ActiveRow = row;
        }

        private void filter_FilterChanged(object sender, FilterChangeEventArgs e)
        {
            view.Filter = e.FilterString;
        }

        protected override SelectedRowsCollection SelectedRows()
        {
            return grid.Selected.Rows;
        }

        protected override List<string> SelectedEartags()
        {
            // Returns null rather than an empty list when nothing is selected, so callers must
            // test for null.
            return grid.Selected.Rows.Count == 0 ? null : grid.Selected.Rows.OfType<UltraGridRow>().Select(item => ((Awr300Note)item.ListObject).Eartag).ToList();
        }

        private void RemoveSelected()
        {
            var items = grid.Selected.Rows.OfType<UltraGridRow>().Select(item => (Awr300Note)item.ListObject).ToList();
            // The prompt counts the captured items, for example "3 selected note" plus the plural
            // suffix; any answer but Yes leaves everything unchanged.
            if (PhsMessageDialog.Show("Remove Note", $"Are you sure you want to remove the {items.Count} selected note{items.Count.PluralSuffix()}?<br/><br/>Note: This will <b>NOT</b> remove any data from the reader", MessageBoxButtons.YesNo, PhsMessageBoxIcon.Question) != DialogResult.Yes) return;

            // All deletions share one opened connection and Commit runs only after the loop, so an
            // exception part-way skips the commit.
            using (var db = Farm.Connection.DbConnection)
            {
                db.Open(true);
                foreach (var note in items)
                {
                    note.DeleteAndUpdate();
                    // Removing the note from Notes keeps the in-memory list matching the database
                    // so the following UpdateView drops the row.
                    Notes.Remove(note);
                }
                db.Commit();
            }
            // Counters are refreshed before the grid view is updated and the result message is
            // shown.
            OnRefreshCounters(EventArgs.Empty);
            UpdateView();
            PhsMessageDialog.Show("Remove Note", $"Removed {items.Count} note{items.Count.PluralSuffix()}", MessageBoxButtons.OK, PhsMessageBoxIcon.Information);
        }

        private void ToolbarsManager_ToolClick(object sender, ToolClickEventArgs e)
        {
            // Keys match the tool keys set in the designer; a key with no case here does nothing.
            switch (e.Tool.Key)
            {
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
                    // Passes the note category so only note task data is targeted.
                    EraseTask(ValraLin.Data.Hardware.Agrident.Awr300.Enums.Awr300TaskCategory.Note);
                    break;
            }
        }
    }
}
