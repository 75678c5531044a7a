/*
 * Wraps each selected sale in a PostSaleExtension, shows the wrappers in an editable, filterable
 * grid, and writes the edits back when the form saves. Save first commits every wrapper. It then
 * updates and resyncs each animal and sale row, and resyncs each distinct dam and sire it found,
 * all inside one farm connection that is committed at the end. The grid's columns come from a
 * saved layout, with DefaultLayout as the fallback, and InitializeLayout then sets editors,
 * widths, captions and read-only columns on top of it. Edits made outside the grid (dialogs and
 * the last-weight worker) change the wrappers directly, so the view is refreshed afterwards.
 */
#region Imports

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Data.Cattle.Bases;
using RalveLia.Common.ValueLists;
using RalveLia.Data.Cattle.Enums;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Filter;
using ValraLin.Forms;
using ValraLin.Grid.Layout;
using RalveLia.Data;
using static RalveLia.Data.Settings;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using Nullable = Infragistics.Win.UltraWinGrid.Nullable;
using Db = RalveLia.Data.Db;

#endregion

namespace RalveLia.Cattle.SaleItems
{
    public partial class frmEditPostSale : EditForm
    {
        /// <summary>
        /// Holds the editable wrappers, one per selected sale and in the same order; Save and Sales
        /// read from this list, not from the filtered view.
        /// </summary>
        readonly BindingList<PostSaleExtension> extensions;

        /// <summary>
        /// Filtered view over extensions that the grid binds to; the filter strip sets its Filter,
        /// and UpdateView is called after changes made to the wrappers outside the grid.
        /// </summary>
        readonly BindingListView<PostSaleExtension> view;

        public frmEditPostSale(IList<Data.Cattle.Sale> selected)
        {
            InitializeComponent();

            SetHeader(text: "View/Edit Post Sale Information");

            extensions = new BindingList<PostSaleExtension>(selected.Select(item => new PostSaleExtension(item)).ToList());

            // The layout name must be set before DataSource is assigned, because binding raises
            // InitializeLayout, which loads the layout. The name is the form's full type name plus
            // ".Animals", e.g. "RalveLia.Cattle.SaleItems.frmEditPostSale.Animals".
            gridAnimals.LayoutName = GetType()?.ToString() + ".Animals";

            gridAnimals.DataSource = view = new BindingListView<PostSaleExtension>(extensions);

            ctrAnimals.List = view;

            btnPrint.LoadImages(ValraLin.Images.Size24x24.Normal.Print, ValraLin.Images.Size24x24.Hot.Print);

            btnSpreadsheet.LoadImages(ValraLin.Images.Size24x24.Normal.Spreadsheet, ValraLin.Images.Size24x24.Hot.Spreadsheet);

            btnPopulate.LoadImages(Common.Images.Size24x24.Normal.Fill, Common.Images.Size24x24.Hot.Fill);

            btnLastWeight.LoadImages(Common.Images.Size24x24.Normal.Scales, Common.Images.Size24x24.Hot.Scales);

            btnGridSetup.LoadImages(Common.Images.Size24x24.Normal.GridSetup, Common.Images.Size24x24.Hot.GridSetup);

            ActiveControl = gridAnimals;

            // The minimum width is the larger of 374 and the band's combined width for "Eartag"
            // plus 165. A combined width of 200 gives 365, so 374 is used; a width of 300 gives
            // 465.
            ReSizeForm(minWidth: Math.Max(374, gridAnimals.DisplayLayout.Bands[0].CombinedWidth("Eartag") + 135 + 6 + 24));
        }

        /// <summary>
        /// Builds a new list on each call by asking every wrapper for its sale, in wrapper order.
        /// </summary>
        public List<Data.Cattle.Sale> Sales { get { return extensions.Select(item => item.GetSale()).ToList(); } }

        /// <summary>
        /// Saves all the information on the form
        /// </summary>
        protected override void Save()
        {
            Status = "Updating Sales";

            // Every wrapper is committed before any row is written.
            foreach (var extension in extensions) { extension.Commit(); }

            // A set, so a sire or dam shared by several sold animals is reloaded and resynced only
            // once.
            var animalIds = new HashSet<string>();

            using (var cn = Db.Farm.Connection.DbConnection)
            {
                cn.Open(true);

                // The first progress phase counts one step per sale.
                ProgressStart(extensions.Count);

                foreach (var sale in extensions.ToList())
                {
                    var saleRow = sale.GetSale();

                    // The animal row is updated before the sale row, and the animal is resynced
                    // only after both are written.
                    saleRow.Animal.Update();
                    saleRow.Update();

                    saleRow.Animal.ReSync();                    

                    // Empty parent ids are skipped, so animals with no recorded dam or sire add
                    // nothing to the second phase.
                    if (!saleRow.GeneticDam.Empty())
                        animalIds.Add(saleRow.GeneticDam);

                    if (!saleRow.Sire.Empty())
                        animalIds.Add(saleRow.Sire);

                    ProgressOne();
                }

                Status = "Updating Calculations";

                // Progress restarts for the second phase, sized to the number of distinct parents.
                ProgressStart(animalIds.Count);

                foreach (var animalId in animalIds)
                {
                    // The load may return null for an id that no longer resolves; such a parent is
                    // skipped.
                    var animal = Data.Cattle.AnimalFactory.Load(animalId);

                    animal?.ReSync();

                    ProgressOne();
                }

                ProgressEnd();

                // Commit runs only after both loops finish; an exception in either loop leaves the
                // using block without reaching it.
                cn.Commit();
            }
        }

        /// <summary>
        /// Fallback layout, passed as a delegate to LoadLayout and to frmSetup. Each column's index
        /// is table.Count at the time it is added, so the order of these calls sets the column
        /// order. "Errors" gets a 24-pixel width and no caption.
        /// </summary>
        protected GridLayoutTable DefaultLayout()
        {
            var table = new GridLayoutTable();

            table.Add("Errors", false, table.Count, 24);
            table.Add("AnimalId", true, table.Count, 75, "AnimalId");
            table.Add("Eartag", false, table.Count, 125, "Eartag");
            table.Add("ManagementTag", true, table.Count, 75, "MTag");
            table.Add("DateOfBirth", true, table.Count, 95, "DOB");
            table.Add("CattleStatus", true, table.Count, 105, "Status");
            table.Add("Breed", true, table.Count, 55, "Breed");
            table.Add("LotNo", false, table.Count, 50, "Lot No");
            table.Add("Price", false, table.Count, 75, "Price");
            table.Add("LiveWeight", false, table.Count, 75, "Live Wght");
            table.Add("DeadWeight", false, table.Count, 75, "Dead Wght");
            table.Add("KillingOutPercentage", true, table.Count, 70, "Killing %");
            table.Add("LivePricePerKg", true, table.Count, 75, "Live £/kg");
            table.Add("DeadPricePerKg", true, table.Count, 75, "Dead £/kg");
            table.Add("BeefGrade", true, table.Count, 60, "Grade");
            table.Add("KillNumber", true, table.Count, 75, "Kill #");
            table.Add("KillDate", true, table.Count, 95, "Kill Date");
            table.Add("Purchaser", true, table.Count, 135, "Purchaser");
            table.Add("EartagNumber", true, table.Count, 70, "Tag Num");
            table.Add("Side1Weight", true, table.Count, 75, "Side 1");
            table.Add("Side2Weight", true, table.Count, 75, "Side 2");
            table.Add("MarbleScore", true, table.Count, 75, "Marble Score");
            table.Add("CalvesAtFoot", true, table.Count, 65, "Calves");
            table.Add("IsCalf", true, table.Count, 60, "At Foot");

            return table;
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);

            // The grid layout is saved after the base closing logic has run.
            gridAnimals.SaveLayout();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            gridAnimals.PrintGrid();
        }

        private void btnSpreadsheet_Click(object sender, EventArgs e)
        {
             gridAnimals.ExcelExport();
        }

        private void btnPopulate_Click(object sender, EventArgs e)
        {
            // Ends any cell edit in progress so the typed value reaches its wrapper before the
            // dialog reads the list.
            gridAnimals.PerformAction(UltraGridAction.ExitEditMode);

            // The dialog gets the same wrapper objects typed as ISaleExtension, so what it changes
            // lands in extensions directly; the view is refreshed only when the dialog returns OK.
            var list = extensions.Cast<ISaleExtension>().ToList();

            using (var dialog = new frmPopulateSale(list))
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    view.UpdateView();
                }
            }
        }

        private void btnLastWeight_Click(object sender, EventArgs e)
        {
            // Asks for confirmation only when at least one wrapper already has a live weight above
            // zero. If every live weight is 0, it goes straight to the worker; a "No" answer stops
            // here.
            if ((extensions.Any(item => item.LiveWeight > 0)) && (DialogResult.Yes != PhsMessageDialog.Show("Populate Last Weights", "Are you sure you want to populate the live weight using each animal's last recorded weight?<br/><br/>This will overwrite any live weights already enter", MessageBoxButtons.YesNo, MessageBoxIcon.Question)))

                return;

            // The IsBusy check means a click while a run is in progress is ignored, rather than
            // starting a second run.
            if (!lastWeightWorker.IsBusy) lastWeightWorker.RunWorkerAsync();
        }

        private void btnGridSetup_Click(object sender, EventArgs e)
        {
            // The setup dialog gets the grid, the filter strip and DefaultLayout for resetting,
            // and may change the columns. For that reason the minimum width is recomputed the same
            // way as in the constructor.
            using (var dialog = new frmSetup(gridAnimals, ftrAnimals, DefaultLayout, false, "Errors"))

                dialog.ShowDialog();

            ReSizeForm(minWidth: Math.Max(374, gridAnimals.DisplayLayout.Bands[0].CombinedWidth("Eartag") + 135 + 6 + 24));
        }

        private void gridAnimals_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
           var band = e.Layout.Bands[0];

            // The errors column is added before the layout is loaded, so a saved or default layout
            // can place the "Errors" key.
            band.AddColumnErrors();

            gridAnimals.LoadLayout(true, DefaultLayout);

            // Everything from here runs after LoadLayout, so editors, widths, captions and styles
            // are applied on top of the saved or default layout.
            band.Columns["Price"].EditorComponent = band.CreatreCurrencyEditor();

            band.Columns["LiveWeight"].EditorComponent = band.CreateDecimalEditor(allowNull: false, decimalLength: 2);

            band.Columns["DeadWeight"].EditorComponent = band.CreateDecimalEditor(allowNull: false, decimalLength: 2);

            band.Columns["LivePricePerKg"].EditorComponent = band.CreatreCurrencyEditor();

            band.Columns["DeadPricePerKg"].EditorComponent = band.CreatreCurrencyEditor();

            band.Columns["KillNumber"].EditorComponent = band.CreateIntegerEditor(allowNull: false);

            band.Columns["Side1Weight"].EditorComponent = band.CreateDecimalEditor(allowNull: false, decimalLength: 2);

            band.Columns["Side2Weight"].EditorComponent = band.CreateDecimalEditor(allowNull: false, decimalLength: 2);

            band.Columns["MarbleScore"].EditorComponent = band.CreateDecimalEditor(allowNull: false, decimalLength: 1, minValue: 0m, maxValue: 9999.9m);

            // Temperature and Location do not appear in DefaultLayout, but the bound type must
            // still expose them for these lookups by key to succeed.
            band.Columns["Temperature"].EditorComponent = band.CreateDecimalEditor(allowNull: false, decimalLength: 1);

            band.Columns["LotNo"].StaticWidth(50);

            band.Columns["Eartag"].Width = 125;

            band.Columns["ManagementTag"].StaticWidth(75);
            band.Columns["DateOfBirth"].StaticWidth(95);
            band.Columns["CattleStatus"].StaticWidth(105);
            band.Columns["Breed"].StaticWidth(55);
            band.Columns["Price"].StaticWidth(75);
            band.Columns["LiveWeight"].StaticWidth(75);
            band.Columns["DeadWeight"].StaticWidth(75);
            band.Columns["KillingOutPercentage"].StaticWidth(70);
            band.Columns["LivePricePerKg"].StaticWidth(75);
            band.Columns["DeadPricePerKg"].StaticWidth(75);
            band.Columns["BeefGrade"].StaticWidth(60);
            band.Columns["KillNumber"].StaticWidth(75);
            band.Columns["KillDate"].StaticWidth(95);
            band.Columns["Purchaser"].StaticWidth(135);
            band.Columns["EartagNumber"].StaticWidth(70);
            band.Columns["Side1Weight"].StaticWidth(75);
            band.Columns["Side2Weight"].StaticWidth(75);
            band.Columns["MarbleScore"].StaticWidth(75);
            band.Columns["IsCalf"].StaticWidth(60);
            band.Columns["CalvesAtFoot"].StaticWidth(65);

            band.Columns["EartagNumber"].Header.Caption = "Tag Num";
            band.Columns["ManagementTag"].Header.Caption = "MTag";
            band.Columns["DateOfBirth"].Header.Caption = "DOB";
            band.Columns["CattleStatus"].Header.Caption = "Status";
            band.Columns["LotNo"].Header.Caption = "Lot No";
            band.Columns["BeefGrade"].Header.Caption = "Grade";
            band.Columns["KillNumber"].Header.Caption = "Kill No";
            band.Columns["Side1Weight"].Header.Caption = "Side 1";
            band.Columns["Side2Weight"].Header.Caption = "Side 2";
            band.Columns["MarbleScore"].Header.Caption = "Marble";
            band.Columns["LiveWeight"].Header.Caption = "Live Wght";
            band.Columns["DeadWeight"].Header.Caption = "Dead Wght";
            band.Columns["KillDate"].Header.Caption = "Kill Date";
            band.Columns["Temperature"].Header.Caption = "Temp ºC";
            band.Columns["LivePricePerKg"].Header.Caption = "Live £/kg";
            band.Columns["DeadPricePerKg"].Header.Caption = "Dead £/kg";
            band.Columns["KillingOutPercentage"].Header.Caption = "KO %";
            band.Columns["CalvesAtFoot"].Header.Caption = "Calves";
            band.Columns["IsCalf"].Header.Caption = "At Foot";

            // The status cells show names from CattleStatus.ValuePairs for the stored values.
            band.Columns["CattleStatus"].CreateValueList(CattleStatus.ValuePairs());

            band.Columns["Purchaser"].ValueList = PersonsValueList.Populate();

            band.Columns["Location"].ValueList = LocationFullValueList.Populate("N/A");

            band.Columns["Purchaser"].Style = ColumnStyle.DropDownList;

            band.Columns["LotNo"].MaxLength = 10;

            band.Columns["ManagementTag"].MaxLength = 20;

            band.Columns["BeefGrade"].MaxLength = 10;

            // This range matches the limits quoted in the CellDataError message for kill dates.
            band.Columns["KillDate"].MinValue = new DateTime(1900, 1, 1);

            band.Columns["KillDate"].MaxValue = new DateTime(3000, 1, 1);

            band.Columns["KillDate"].Style = ColumnStyle.Date;

            band.Columns["KillingOutPercentage"].Format = "#0.00";

            band.Columns["ManagementTag"].Nullable = Nullable.EmptyString;

            band.Columns["LotNo"].Nullable = Nullable.EmptyString;

            band.Columns["BeefGrade"].Nullable = Nullable.EmptyString;

            // Nullable.Nothing lets a cleared kill date be stored as null; the empty-mask branch
            // of CellDataError relies on this.
            band.Columns["KillDate"].Nullable = Nullable.Nothing;

            band.Columns["KillingOutPercentage"].CellAppearance.TextHAlign = HAlign.Right;

            band.Columns["CalvesAtFoot"].CellAppearance.TextHAlign = HAlign.Right;

            band.CellAppearance(Data.Settings.Application.EditColour, HAlign.Left, "LotNo", "Purchaser", "BeefGrade", "KillDate");

            band.CellAppearance(Data.Settings.Application.EditColour, HAlign.Right, "Price", "LiveWeight", "DeadWeight", "LivePricePerKg", "DeadPricePerKg", "Temperature", "KillNumber", "Side1Weight", "Side2Weight", "MarbleScore");

            // BeefGrade is view-only, so it can only change through the grade dialog opened in
            // ClickCell.
            band.ViewOnly("Eartag", "ManagementTag", "DateOfBirth", "CattleStatus", "Breed", "KillingOutPercentage", "EartagNumber", "IsCalf", "CalvesAtFoot", "BeefGrade");

            band.Columns["BeefGrade"].CellAppearance.Cursor = Cursors.Hand;

            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;

            // The filter strip is attached only once the columns are configured.
            ftrAnimals.Grid = gridAnimals;
        }

        private void gridAnimals_AfterCellUpdate(object sender, CellEventArgs e)
        {
            // Refreshes after every cell change so the filter and sort reflect the new value,
            // which can drop the row from the view.
            view.UpdateView();
        }

        private void gridAnimals_ClickCell(object sender, ClickCellEventArgs e)
        {
            if (e.Cell.Column.Key == "BeefGrade")
            {
                // The chosen grade is written to the row's wrapper directly, bypassing the
                // read-only cell. The grid then leaves edit mode and updates before the view is
                // refreshed.
                using (var dialog = new frmMlcGrid())
                {
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        ((PostSaleExtension)e.Cell.Row.ListObject).BeefGrade = dialog.Selected;
                        gridAnimals.PerformAction(UltraGridAction.ExitEditMode);
                        gridAnimals.PerformAction(UltraGridAction.Update);
                        view.UpdateView();
                    }
                }
            }
        }

        private void gridAnimals_AfterCellListCloseUp(object sender, CellEventArgs e)
        {
            // Commits the picked value as soon as a drop-down list closes, without waiting for the
            // user to leave the cell.
            gridAnimals.PerformAction(UltraGridAction.ExitEditMode);
            gridAnimals.PerformAction(UltraGridAction.Update);
        }

        private void gridAnimals_CellDataError(object sender, CellDataErrorEventArgs e)
        {
            // Reads the grid's active cell rather than the event's, and handles only KillDate;
            // errors in other columns keep the grid's default handling.
            var cell = gridAnimals.ActiveCell;

            if (cell.Column.Key != "KillDate") return;

            // The mask characters "/" and "_" are stripped first. "__/__/____" reduces to empty
            // and is accepted as a cleared date, and editing ends. Text such as "31/02/2020" still
            // has digits, so the message is shown, the old value is restored and the cell stays in
            // edit mode.
            if (cell.Text.Replace("/", "").Replace("_", "").Empty())
            {
                e.RaiseErrorEvent = false;

                e.RestoreOriginalValue = false;

                e.StayInEditMode = false;
            }
            else
            {
                PhsMessageDialog.Show("Date Format Error", "Invalid date - " + cell.Text + Environment.NewLine + "Please enter a valid date between 01/01/1900 and 01/01/3000", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                e.RaiseErrorEvent = false;

                e.RestoreOriginalValue = true;

                e.StayInEditMode = true;
            }
        }

        private void ftrAnimals_FilterChanged(object sender, FilterChangeEventArgs e)
        {
            view.Filter = e.FilterString;            
        }

        private void lastWeightWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Overwrites LiveWeight on every wrapper, including rows hidden by the filter. The
            // grid is not refreshed until the worker completes.
            Status = "Calculating";

            foreach (var sale in extensions)
            {
                sale.LiveWeight = sale.GetSale().Animal.LastWeight;
            }
        }

        private void lastWeightWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On error the failure is reported and Status is left as set in DoWork; only a
            // successful run refreshes the view and clears Status.
            if (e.Error != null)
            {
                NotifyError(e.Error);
            }
            else
            {
                view.UpdateView();

                Status = string.Empty;
            }
        }
    }
}
