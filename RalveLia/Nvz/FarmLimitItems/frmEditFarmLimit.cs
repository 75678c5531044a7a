/*
 * Opens a stored farm limit calculation for editing and checks the entries before saving. The
 * constructor copies the calculation's year, maximum limit and notes into editors, loads its area,
 * livestock and import/export rows while one connection is open, and splits them into separate
 * lists that back each grid. Each section's yes/no toggle is set from whether rows were loaded;
 * the livestock lists are then merged, and the summaries are built. Validation later reads those
 * same list fields and toggles, recording an error against the page of each failing section.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using RalveLia.Data.Db;
using RalveLia.Data.Nvz.Enums;
using RalveLia.Data.Nvz.FarmLimit;
using ValraLin;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Forms;
using ValraLin.Validation;
using Farm = RalveLia.Data.Db.Farm;
using Images = ValraLin.Images;

namespace RalveLia.Nvz.FarmLimitItems
{
    /// <summary>
    /// Add / Edit form for Farm Limit calcutions
    /// </summary>
    public partial class frmEditFarmLimit : EditTabForm
    {
        /// <summary>
        /// Held for the form's lifetime; its FarmLimitId selects the rows loaded in the
        /// constructor.
        /// </summary>
        private readonly Calculation calculation;
        /// <summary>
        /// areaIn holds rows whose NvZone is 0 and areaOut rows whose NvZone is 1; a row with any
        /// other NvZone value is placed in neither list.
        /// </summary>
        private readonly BindingListView<Area> areaIn;
        private readonly BindingListView<Area> areaOut;
        /// <summary>
        /// The four livestock lists each hold the rows accepted by one LivestockExcreta predicate;
        /// the field named livestock holds the rows for which IsOther is true.
        /// </summary>
        private readonly BindingListView<Livestock> cattle;
        private readonly BindingListView<Livestock> pigs;
        private readonly BindingListView<Livestock> poultry;
        private readonly BindingListView<Livestock> livestock;
        /// <summary>
        /// Import rows are split by Direction, so one loaded list feeds both the import grid and
        /// the export grid.
        /// </summary>
        private readonly BindingListView<Import> imports;
        private readonly BindingListView<Import> exports;
        /// <summary>
        /// Created empty in the constructor.
        /// </summary>
        private readonly List<DataItem> delete;

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl6;
        private Infragistics.Win.Misc.UltraPanel pnlYear;
        private Infragistics.Win.Misc.UltraPanel panel8;
        private ValraLin.Controls.NumberEditors.NumberEditor numYear;
        private Infragistics.Win.Misc.UltraLabel lblSaleDate;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private System.Windows.Forms.Panel panel1;
        private ValraLin.Controls.Labels.PaddedDataLabel lblSummaryTotalCapacity;
        private ValraLin.Controls.Labels.PaddedDataLabel lblSummaryCgapCapacity;
        private ValraLin.Controls.Labels.PaddedDataLabel lblSummaryNvzCapacity;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader6;
        private Infragistics.Win.Misc.UltraPanel ultraPanel6;
        private ValraLin.Controls.Labels.PaddedDataLabel lblSummaryTotalLoading;
        private ValraLin.Controls.Labels.PaddedDataLabel lblSummaryExport;
        private ValraLin.Controls.Labels.PaddedDataLabel lblSummaryImport;
        private ValraLin.Controls.Labels.PaddedDataLabel lblSummaryLivestock;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel lblMovedTo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader7;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblResult;
        private Infragistics.Win.Misc.UltraPanel pnlArea;
        private Infragistics.Win.Misc.UltraPanel pnlAreaOutside;
        private ValraLin.Grid.PhsGrid gridAreaOutside;
        private Infragistics.Win.Misc.UltraPanel ultraPanel5;
        private ValraLin.Controls.Buttons.ImageButton btnClearAreaOutside;
        private ValraLin.Controls.Buttons.ImageButton btnAddAreaOutside;
        private Infragistics.Win.Misc.UltraPanel ultraPanel3;
        private ValraLin.Controls.Labels.PaddedDataLabel lblAreaOutsideCapacity;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private ValraLin.Controls.Labels.PaddedDataLabel lblAreaOutsideLimit;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private ValraLin.Controls.Labels.PaddedDataLabel lblAreaOutside;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
        private Infragistics.Win.Misc.UltraLabel lblDeparture;
        private Infragistics.Win.Misc.UltraPanel pnlAreaInside;
        private ValraLin.Grid.PhsGrid gridAreaInside;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private ValraLin.Controls.Buttons.ImageButton btnClearAreaInside;
        private ValraLin.Controls.Buttons.ImageButton btnAddAreaInside;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private ValraLin.Controls.Labels.PaddedDataLabel lblAreaInsideCapacity;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private ValraLin.Controls.Labels.PaddedDataLabel lblAreaInside;
        private Infragistics.Win.Misc.UltraLabel lblMovedFrom;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private Infragistics.Win.Misc.UltraPanel pnlLivestock;
        private ValraLin.Grid.PhsGrid gridLivestock;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader5;
        private Infragistics.Win.Misc.UltraPanel pnlImport;
        private ValraLin.Grid.PhsGrid gridImport;
        private Infragistics.Win.Misc.UltraPanel ultraPanel7;
        private ValraLin.Controls.Buttons.ImageButton btnClearImport;
        private ValraLin.Controls.Buttons.ImageButton btnAddImport;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private Infragistics.Win.UltraWinCalcManager.UltraCalcManager GridCalcManager;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private ValraLin.Controls.NumberEditors.PaddedEditor numAreaInsideLimit;
        private Infragistics.Win.Misc.UltraLabel ultraLabel15;
        private Infragistics.Win.Misc.UltraLabel ultraLabel16;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl7;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl8;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl9;
        private Infragistics.Win.Misc.UltraPanel ultraPanel8;
        private ValraLin.Panels.NotesSingle pnlNotes;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader9;
        private System.Windows.Forms.Panel panel2;
        private Infragistics.Win.Misc.UltraLabel lblExport;
        private ValraLin.Controls.Editors.YesNoRadio chkExport;
        private Infragistics.Win.Misc.UltraLabel lblImport;
        private ValraLin.Controls.Editors.YesNoRadio chkImport;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader8;
        private System.Windows.Forms.Panel pnlDefaults;
        private Infragistics.Win.Misc.UltraLabel ultraLabel22;
        private Infragistics.Win.Misc.UltraLabel lblLivestockOther;
        private ValraLin.Controls.Editors.YesNoRadio chkLivestockOther;
        private Infragistics.Win.Misc.UltraLabel lblPoultry;
        private ValraLin.Controls.Editors.YesNoRadio chkPoultry;
        private Infragistics.Win.Misc.UltraLabel lblPigs;
        private ValraLin.Controls.Editors.YesNoRadio chkPigs;
        private Infragistics.Win.Misc.UltraLabel lblCattle;
        private ValraLin.Controls.Editors.YesNoRadio chkCattle;
        private ValraLin.Controls.DialogSectionHeader hdrDefaults;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private ValraLin.Filter.Strip ftrAreaOut;
        private ValraLin.Filter.Strip ftrAreaIn;
        private Infragistics.Win.Misc.UltraPanel ultraPanel4;
        private ValraLin.Controls.Buttons.ImageButton btnOtherClear;
        private Infragistics.Win.Misc.UltraLabel ultraLabel17;
        private ValraLin.Grid.PhsGrid gridCattle;
        private Infragistics.Win.Misc.UltraPanel ultraPanel9;
        private ValraLin.Controls.Buttons.ImageButton btnCattleClear;
        private Infragistics.Win.Misc.UltraLabel ultraLabel18;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader4;
        private ValraLin.Grid.PhsGrid gridPigs;
        private Infragistics.Win.Misc.UltraPanel ultraPanel10;
        private ValraLin.Controls.Buttons.ImageButton btnPigsClear;
        private Infragistics.Win.Misc.UltraLabel ultraLabel19;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader10;
        private ValraLin.Grid.PhsGrid gridPoultry;
        private Infragistics.Win.Misc.UltraPanel ultraPanel11;
        private ValraLin.Controls.Buttons.ImageButton btnPoultryClear;
        private Infragistics.Win.Misc.UltraLabel ultraLabel20;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader11;
        private ValraLin.Grid.PhsGrid gridExport;
        private Infragistics.Win.Misc.UltraPanel ultraPanel12;
        private ValraLin.Controls.Buttons.ImageButton btnAddExport;
        private ValraLin.Controls.Buttons.ImageButton btnClearExport;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader12;

        /// <summary>
        /// Open a Farm Limit calculation for viewing and editing
        /// </summary>
        /// <param name="calculation">The calculation to view or edit</param>
        public frmEditFarmLimit(Calculation calculation)
        {
            // Must run before anything else in the constructor, because every control referenced
            // below is created here.
            InitializeComponent();

            this.calculation = calculation;

            // delete is created here; the readonly fields can only be assigned in the constructor.
            SetHeader("View/Edit N Farm Limit Calculation");
            delete = new List<DataItem>();
            // Only the caption changes, so the tab is still looked up by the key "Basic" when it
            // is selected at the end of the constructor.
            tbcTabs.Tabs["Basic"].Text = "Calculation";

            // The chained assignment gives all four add buttons the same image; the next line does
            // the same for their hot-track image.
            btnAddAreaInside.Appearance.Image = btnAddAreaOutside.Appearance.Image = btnAddImport.Appearance.Image = btnAddExport.Appearance.Image  = Images.Size24x24.Normal.Add;
            btnAddAreaInside.HotTrackAppearance.Image = btnAddAreaOutside.HotTrackAppearance.Image = btnAddImport.HotTrackAppearance.Image = btnAddExport.HotTrackAppearance.Image = Images.Size24x24.Hot.Add;

            // The eight clear buttons share one normal image and one hot-track image, assigned in
            // a single chain per line.
            btnClearAreaInside.Appearance.Image = btnClearAreaOutside.Appearance.Image = btnClearImport.Appearance.Image = btnClearExport.Appearance.Image = btnCattleClear.Appearance.Image = btnPigsClear.Appearance.Image = btnPoultryClear.Appearance.Image = btnOtherClear.Appearance.Image = Images.Size24x24.Normal.Clear;
            btnClearAreaInside.HotTrackAppearance.Image = btnClearAreaOutside.HotTrackAppearance.Image = btnClearImport.HotTrackAppearance.Image = btnClearExport.HotTrackAppearance.Image = btnCattleClear.HotTrackAppearance.Image = btnPigsClear.HotTrackAppearance.Image = btnPoultryClear.HotTrackAppearance.Image = btnOtherClear.HotTrackAppearance.Image = Images.Size24x24.Hot.Clear;
            
            // The scalar values are copied into the editors before the row lists are loaded.
            numYear.Value = calculation.CalculationYear;
            numAreaInsideLimit.Value = calculation.MaxLimit;
            pnlNotes.Notes = calculation.Notes;

            List<Area> farmLimitAreas;
            List<Livestock> livestock;
            List<Import> imports;
            // The three loads run while this connection is open, and the using block disposes it
            // when they finish, including when one of them throws.
            using (var connection = Farm.Connection.DbConnection)
            {
                connection.Open();
                farmLimitAreas = AreaFactory.LoadCalculation(calculation.FarmLimitId);
                livestock = LivestockFactory.LoadCalculation(calculation.FarmLimitId);
                imports = ImportFactory.LoadCalculation(calculation.FarmLimitId);
            }
            
            // Each chained assignment filters the loaded rows, wraps them in a BindingList and a
            // BindingListView, stores that view in the field and binds it to the grid. For
            // example, loaded areas with NvZone values 0, 1, 1 give the inside grid one row and
            // the outside grid two.
            gridAreaInside.DataSource = areaIn = new BindingListView<Area>(new BindingList<Area>(farmLimitAreas.Where(item => item.NvZone == 0).ToList()));
            gridAreaOutside.DataSource = areaOut = new BindingListView<Area>(new BindingList<Area>(farmLimitAreas.Where(item => item.NvZone == 1).ToList()));
            // A livestock row is shown only in the grid whose predicate accepts it; a row that no
            // predicate accepts appears in no grid and is not checked by Validation.
            gridCattle.DataSource = cattle  = new BindingListView<Livestock>(new BindingList<Livestock>(livestock.Where(item => LivestockExcreta.IsCattle(item.LivestockType)).ToList()));
            gridPigs.DataSource = pigs      = new BindingListView<Livestock>(new BindingList<Livestock>(livestock.Where(item => LivestockExcreta.IsPig(item.LivestockType)).ToList()));
            gridPoultry.DataSource = poultry  = new BindingListView<Livestock>(new BindingList<Livestock>(livestock.Where(item => LivestockExcreta.IsPoultry(item.LivestockType)).ToList()));
            // The local variables livestock and imports hide the fields of the same names, so
            // this. is needed here to assign the fields rather than the locals.
            gridLivestock.DataSource = this.livestock = new BindingListView<Livestock>(new BindingList<Livestock>(livestock.Where(item => LivestockExcreta.IsOther(item.LivestockType)).ToList()));
            gridImport.DataSource = this.imports = new BindingListView<Import>(new BindingList<Import>(imports.Where(item => item.Direction == ImportDirection.Import).ToList()));
            gridExport.DataSource = this.exports = new BindingListView<Import>(new BindingList<Import>(imports.Where(item => item.Direction == ImportDirection.Export).ToList()));
            
            // The toggles are read before the Merge calls below, so they reflect only the rows
            // loaded from the database.
            chkCattle.Value = cattle.Any();
            chkPigs.Value = pigs.Any();
            chkPoultry.Value = poultry.Any();
            chkLivestockOther.Value = this.livestock.Any();
            chkImport.Value = this.imports.Any();
            chkExport.Value = this.exports.Any();

            // The merges run after binding, on the same list objects that the grids display and
            // that Validation checks.
            LivestockFactory.MergeCattle(cattle);
            LivestockFactory.MergePig(pigs);
            LivestockFactory.MergePoultry(poultry);
            LivestockFactory.MergeOther(this.livestock);
            
            // Called only after every list has been filled and merged, so both summaries use the
            // final contents.
            AreaSummary();
            LoadSummary();

            // The handler is attached after the Basic tab is selected, so this selection made
            // during setup does not raise tbcTabsOnSelectedTabChanged.
            tbcTabs.SelectedTab = tbcTabs.Tabs["Basic"];
            ActiveControl = numYear;
            tbcTabs.SelectedTabChanged += tbcTabsOnSelectedTabChanged;
        }
        
        /// <summary>
        /// Validate the user input
        /// </summary>
        /// <returns>The result of checking all validation</returns>
        protected override bool Validation()
        {
            // Called before any check, so only failures from this run are added afterwards.
            ClearAllErrors();

            // The two area lists are counted together. For example, no inside areas and two
            // outside areas pass; an error is recorded only when both lists are empty.
            if (areaIn.Count + areaOut.Count == 0)
            {
                AddError(Page.Area, new ValidationItem("Please add at least one area of land", 0));
            }

            // Each livestock check runs only when its toggle is Yes. All returns true for an empty
            // list, so a toggle set to Yes with no rows fails, as does a list whose every Qty is
            // 0. Quantities 0, 0 and 3 pass, because one row is non-zero.
            if (chkCattle.Value && cattle.All(item => item.Qty == 0M))
            {
                AddError(Page.Cattle, new ValidationItem("No cattle entered", 1));
            }

            if (chkPigs.Value && pigs.All(item => item.Qty == 0M))
            {
                AddError(Page.Pigs, new ValidationItem("No pigs entered", 1));
            }

            if (chkPoultry.Value && poultry.All(item => item.Qty == 0M))
            {
                AddError(Page.Poultry, new ValidationItem("No poultry entered", 1));
            }

            // livestock here is the field holding the rows for which IsOther is true; unlike the
            // constructor, no local variable hides it.
            if (chkLivestockOther.Value && livestock.All(item => item.Qty == 0M))
            {
                AddError(Page.Livestock, new ValidationItem("No other livestock entered", 1));
            }

            // Import and export checks count rows only and ignore their values, so one row of any
            // amount satisfies a toggle set to Yes.
            if (chkImport.Value && !imports.Any())
            {
                AddError(Page.Import, new ValidationItem("No imports entered", 1));
            }

            if (chkExport.Value && !exports.Any())
            {
                AddError(Page.Export, new ValidationItem("No exports entered", 1));
            }

            // Every check above runs before this result is returned, so all failing pages have
            // errors recorded at once instead of stopping at the first failure.
            return CheckAllValidation();
        }
    }
}
