/*
 * Sets up and validates a multi-page wizard dialog that gathers a year, land areas, livestock
 * counts, imports and exports for an N farm limit calculation. Both constructors run
 * InitializeComponent and then Preparation. Preparation styles the buttons, binds eight
 * BindingListView lists to their grids and registers the wizard panels. It then applies stored
 * yes/no settings, loads every land field as an Area, sorts each one into the in or out list by
 * its NvZone, and calls AreaSummary. Each Validation method clears errors for one Page key, adds
 * ValidationItems for what it finds in the shared lists, and returns the result of CheckValidation
 * for that page.
 */
using System.Linq;
using RalveLia.Data.Nvz.FarmLimit;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Validation;

namespace RalveLia.Nvz.FarmLimitItems {
    public partial class frmAddFarmLimit : ValraLin.Forms.WizardForm {
        /// <summary>
        /// Holds areas whose NvZone is 0. It is bound to gridAreaInside, and ValidationArea counts
        /// it together with areaOut.
        /// </summary>
        private BindingListView<Area> areaIn;

        /// <summary>
        /// Holds areas with any NvZone other than 0. It is bound to gridAreaOutside.
        /// </summary>
        private BindingListView<Area> areaOut;

        /// <summary>
        /// Starts with the rows from LivestockFactory.CreateCattle rather than empty, so validation
        /// looks at quantities, not at the row count.
        /// </summary>
        private BindingListView<Livestock> cattle;

        /// <summary>
        /// Starts with the rows from LivestockFactory.CreatePig and is bound to gridPig.
        /// </summary>
        private BindingListView<Livestock> pigs;

        /// <summary>
        /// Starts with the rows from LivestockFactory.CreatePoultry and is bound to gridPoultry.
        /// </summary>
        private BindingListView<Livestock> poultry;

        /// <summary>
        /// Holds the other livestock, seeded from LivestockFactory.CreateOther and bound to
        /// gridLivestockOther.
        /// </summary>
        private BindingListView<Livestock> livestock;

        /// <summary>
        /// Starts as an empty list bound to gridImport.
        /// </summary>
        private BindingListView<Import> imports;

        /// <summary>
        /// Uses the same Import item type as imports, but is a separate empty list bound to
        /// gridExport.
        /// </summary>
        private BindingListView<Import> exports;

        #region Controls

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private System.Windows.Forms.Panel pnlDefaults;
        private ValraLin.Controls.DialogSectionHeader hdrDefaults;
        private Infragistics.Win.Misc.UltraPanel panel8;
        private Infragistics.Win.Misc.UltraLabel lblYear;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private ValraLin.Controls.NumberEditors.NumberEditor numYear;
        private Infragistics.Win.Misc.UltraPanel pnlArea;
        private Infragistics.Win.Misc.UltraPanel pnlAreaInside;
        private ValraLin.Grid.CyvirenGrid gridAreaInside;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private ValraLin.Controls.Buttons.ImageButton btnClearAreaInside;
        private ValraLin.Controls.Buttons.ImageButton btnAddAreaInside;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private Infragistics.Win.Misc.UltraPanel pnlAreaOutside;
        private ValraLin.Grid.CyvirenGrid gridAreaOutside;
        private Infragistics.Win.Misc.UltraPanel ultraPanel5;
        private ValraLin.Controls.Buttons.ImageButton btnClearAreaOutside;
        private ValraLin.Controls.Buttons.ImageButton btnAddAreaOutside;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
        private Infragistics.Win.Misc.UltraLabel lblDeparture;
        private Infragistics.Win.Misc.UltraPanel ultraPanel3;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private ValraLin.Controls.Labels.PaddedDataLabel lblAreaInside;
        private Infragistics.Win.Misc.UltraLabel lblMovedFrom;
        private ValraLin.Controls.Labels.PaddedDataLabel lblAreaOutsideCapacity;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private ValraLin.Controls.Labels.PaddedDataLabel lblAreaOutsideLimit;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private ValraLin.Controls.Labels.PaddedDataLabel lblAreaOutside;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private ValraLin.Controls.Labels.PaddedDataLabel lblAreaInsideCapacity;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraPanel pnlCattle;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader5;
        private ValraLin.Grid.CyvirenGrid gridCattle;
        private Infragistics.Win.Misc.UltraPanel pnlImport;
        private ValraLin.Grid.CyvirenGrid gridImport;
        private Infragistics.Win.Misc.UltraPanel ultraPanel7;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private ValraLin.Controls.Buttons.ImageButton btnClearImport;
        private ValraLin.Controls.Buttons.ImageButton btnAddImport;
        private Infragistics.Win.Misc.UltraPanel pnlSummary;
        private Infragistics.Win.Misc.UltraPanel ultraPanel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel lblMovedTo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraPanel pnlCalculation;
        private System.Windows.Forms.Panel panel1;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader6;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader7;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblResult;
        private ValraLin.Controls.Labels.PaddedDataLabel lblSummaryTotalLoading;
        private ValraLin.Controls.Labels.PaddedDataLabel lblSummaryExport;
        private ValraLin.Controls.Labels.PaddedDataLabel lblSummaryImport;
        private ValraLin.Controls.Labels.PaddedDataLabel lblSummaryLivestock;
        private ValraLin.Controls.Labels.PaddedDataLabel lblSummaryTotalCapacity;
        private ValraLin.Controls.Labels.PaddedDataLabel lblSummaryCgapCapacity;
        private ValraLin.Controls.Labels.PaddedDataLabel lblSummaryNvzCapacity;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.UltraWinCalcManager.UltraCalcManager GridCalcManager;
        private Infragistics.Win.Misc.UltraLabel ultraLabel16;
        private Infragistics.Win.Misc.UltraLabel ultraLabel15;
        private Infragistics.Win.Misc.UltraLabel ultraLabel17;
        private Infragistics.Win.Misc.UltraLabel lblLivestockOther;
        private ValraLin.Controls.Editors.YesNoRadio chkLivestockOther;
        private Infragistics.Win.Misc.UltraLabel lblPoultry;
        private ValraLin.Controls.Editors.YesNoRadio chkPoultry;
        private Infragistics.Win.Misc.UltraLabel lblPigs;
        private ValraLin.Controls.Editors.YesNoRadio chkPigs;
        private Infragistics.Win.Misc.UltraLabel lblCattle;
        private ValraLin.Controls.Editors.YesNoRadio chkCattle;
        private Infragistics.Win.Misc.UltraLabel ultraLabel22;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader8;
        private System.Windows.Forms.Panel panel2;
        private Infragistics.Win.Misc.UltraLabel lblImport;
        private ValraLin.Controls.Editors.YesNoRadio chkImport;
        private ValraLin.Filter.Strip ftrAreaOut;
        private ValraLin.Filter.Strip ftrAreaIn;
        private ValraLin.Grid.CyvirenGrid gridExport;
        private Infragistics.Win.Misc.UltraPanel ultraPanel8;
        private ValraLin.Controls.Buttons.ImageButton btnAddExport;
        private ValraLin.Controls.Buttons.ImageButton btnClearExport;
        private Infragistics.Win.Misc.UltraLabel ultraLabel25;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader9;
        private Infragistics.Win.Misc.UltraPanel pnlPigs;
        private ValraLin.Grid.CyvirenGrid gridPig;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader10;
        private Infragistics.Win.Misc.UltraPanel pnlPoultry;
        private ValraLin.Grid.CyvirenGrid gridPoultry;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader11;
        private Infragistics.Win.Misc.UltraPanel pnlLivestockOther;
        private ValraLin.Grid.CyvirenGrid gridLivestockOther;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader12;
        private Infragistics.Win.Misc.UltraLabel ultraLabel26;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private Infragistics.Win.Misc.UltraLabel lblExport;
        private ValraLin.Controls.Editors.YesNoRadio chkExport;
        private Infragistics.Win.Misc.UltraPanel pnlExport;
        private ValraLin.Panels.NotesSingle pnlNotes;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader4;
        private Infragistics.Win.Misc.UltraPanel ultraPanel4;
        private ValraLin.Controls.Buttons.ImageButton btnCattleClear;
        private ValraLin.Controls.Buttons.ImageButton btnCattlePopulate;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private Infragistics.Win.Misc.UltraPanel ultraPanel9;
        private ValraLin.Controls.Buttons.ImageButton btnPigClear;
        private ValraLin.Controls.Buttons.ImageButton btnPigPopulate;
        private Infragistics.Win.Misc.UltraLabel ultraLabel18;
        private Infragistics.Win.Misc.UltraPanel ultraPanel10;
        private ValraLin.Controls.Buttons.ImageButton btnPoultryClear;
        private ValraLin.Controls.Buttons.ImageButton btnPoultryPopulate;
        private Infragistics.Win.Misc.UltraLabel ultraLabel19;
        private Infragistics.Win.Misc.UltraPanel ultraPanel11;
        private ValraLin.Controls.Buttons.ImageButton btnOtherClear;
        private ValraLin.Controls.Buttons.ImageButton btnOtherPopulate;
        private Infragistics.Win.Misc.UltraLabel ultraLabel20;
        /// <summary>
        /// Preparation presets this editor from Data.Settings.Nvz.NitrogenFarmLimit.
        /// </summary>
        private ValraLin.Controls.NumberEditors.PaddedEditor numAreaInsideLimit;

        #endregion

        #region Constructors

        /// <summary>
        /// Clears the year editor so the dialog opens with no year. InitializeComponent has to run
        /// before Preparation, because Preparation reads and sets the designer-created controls.
        /// </summary>
        public frmAddFarmLimit() {
            InitializeComponent();

            this.numYear.Clear();
            Preparation();
        }

        /// <summary>
        /// Same as the parameterless constructor, except that the year editor is filled with the
        /// given value instead of being cleared.
        /// </summary>
        public frmAddFarmLimit(int year) {
            InitializeComponent();

            this.numYear.Value = year;
            Preparation();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Preparation assigns a new, empty Calculation. The property can only be set from inside
        /// the form.
        /// </summary>
        public Calculation Calculation { get; private set; }

        #endregion

        #region Private Functions

        /// <summary>
        /// Order matters here. The grids are bound to their lists before any field is added, so the
        /// loaded areas go into the bound lists. AreaSummary then runs only after every field has
        /// been sorted into areaIn or areaOut.
        /// </summary>
        private void Preparation() {
            SetHeader("Add N Farm Limit Calculation");

            this.Calculation = new Calculation();

            // setup the button appearance 
            this.btnAddImport.Appearance.Image = this.btnAddExport.Appearance.Image = this.btnAddAreaInside.Appearance.Image = this.btnAddAreaOutside.Appearance.Image = ValraLin.Images.Size24x24.Normal.Add;
            this.btnAddImport.HotTrackAppearance.Image = this.btnAddExport.HotTrackAppearance.Image = this.btnAddAreaInside.HotTrackAppearance.Image = this.btnAddAreaOutside.HotTrackAppearance.Image = ValraLin.Images.Size24x24.Hot.Add;

            this.btnCattlePopulate.Appearance.Image = this.btnPigPopulate.Appearance.Image = this.btnPoultryPopulate.Appearance.Image = this.btnOtherPopulate.Appearance.Image = RalveLia.Common.Images.Size24x24.Normal.MagicWand;
            this.btnCattlePopulate.HotTrackAppearance.Image = this.btnPigPopulate.HotTrackAppearance.Image = this.btnPoultryPopulate.HotTrackAppearance.Image = this.btnOtherPopulate.HotTrackAppearance.Image = RalveLia.Common.Images.Size24x24.Hot.MagicWand;

            this.btnCattleClear.Appearance.Image = this.btnPigClear.Appearance.Image = this.btnPoultryClear.Appearance.Image = this.btnOtherClear.Appearance.Image = this.btnClearImport.Appearance.Image = this.btnClearExport.Appearance.Image = this.btnClearAreaInside.Appearance.Image = this.btnClearAreaOutside.Appearance.Image = ValraLin.Images.Size24x24.Normal.Clear;
            this.btnCattleClear.HotTrackAppearance.Image = this.btnPigClear.HotTrackAppearance.Image = this.btnPoultryClear.HotTrackAppearance.Image = this.btnOtherClear.HotTrackAppearance.Image = this.btnClearImport.HotTrackAppearance.Image = this.btnClearExport.HotTrackAppearance.Image = this.btnClearAreaInside.HotTrackAppearance.Image = this.btnClearAreaOutside.HotTrackAppearance.Image = ValraLin.Images.Size24x24.Hot.Clear;

            // setup the grids
            this.numAreaInsideLimit.Value = Data.Settings.Nvz.NitrogenFarmLimit;

            // Each assignment chain stores one BindingListView in both the field and the grid's
            // DataSource. Later calls such as areaIn.Add therefore act on the same object the grid
            // is bound to.
            this.gridAreaInside.DataSource = this.areaIn = new BindingListView<Area>(new System.ComponentModel.BindingList<Area>());
            this.gridAreaOutside.DataSource = this.areaOut = new BindingListView<Area>(new System.ComponentModel.BindingList<Area>());
            // The four livestock lists wrap factory-made rows in a BindingList, whereas the area,
            // import and export lists start empty.
            this.gridCattle.DataSource = this.cattle = new BindingListView<Livestock>(new System.ComponentModel.BindingList<Livestock>(LivestockFactory.CreateCattle()));
            this.gridPig.DataSource = this.pigs = new BindingListView<Livestock>(new System.ComponentModel.BindingList<Livestock>(LivestockFactory.CreatePig()));
            this.gridPoultry.DataSource = this.poultry = new BindingListView<Livestock>(new System.ComponentModel.BindingList<Livestock>(LivestockFactory.CreatePoultry()));
            this.gridLivestockOther.DataSource = this.livestock = new BindingListView<Livestock>(new System.ComponentModel.BindingList<Livestock>(LivestockFactory.CreateOther()));
            this.gridImport.DataSource = this.imports = new BindingListView<Import>(new System.ComponentModel.BindingList<Import>());
            this.gridExport.DataSource = this.exports = new BindingListView<Import>(new System.ComponentModel.BindingList<Import>());

            // add the other panels
            this.wizard.AddPanel(Page.BasicDetails, this.pnlBasicDetails);
            this.wizard.AddPanel(Page.Area, this.pnlArea);
            this.wizard.AddPanel(Page.Summary, this.pnlSummary);

            // setup the settings
            if (Data.Settings.Nvz.NflCattle.HasValue) {
                this.chkCattle.Value = (bool)Data.Settings.Nvz.NflCattle;
            }

            if (Data.Settings.Nvz.NflPigs.HasValue) {
                this.chkPigs.Value = (bool)Data.Settings.Nvz.NflPigs;
            }

            if (Data.Settings.Nvz.NflPoultry.HasValue) {
                this.chkPoultry.Value = (bool)Data.Settings.Nvz.NflPoultry;
            }

            if (Data.Settings.Nvz.NflOther.HasValue) {
                this.chkLivestockOther.Value = (bool)Data.Settings.Nvz.NflOther;
            }

            if (Data.Settings.Nvz.NflImport.HasValue) {
                this.chkImport.Value = (bool)Data.Settings.Nvz.NflImport;
            }

            if (Data.Settings.Nvz.NflExport.HasValue) {
                this.chkExport.Value = (bool)Data.Settings.Nvz.NflExport;
            }


            // setup the initial fields
            var fields = Data.Land.FieldFactory.LoadAll();
            // Each loaded field becomes one Area with its name, total area and NvZone copied
            // across, plus a combined reference.
            foreach (var field in fields) {
                // AreaReference joins OsGridReference and NgFieldNumber with a space, and Trim
                // drops that space when either side is empty. For example, an empty grid reference
                // and field number 12 give " 12", which becomes "12".
                var area = new Area {
                    AreaName = field.FieldName,
                    AreaReference = $"{field.OsGridReference} {field.NgFieldNumber}".Trim(),
                    AreaSize = field.TotalArea,
                    NvZone = field.NvZone
                };

                // A reference longer than 20 characters is cut at its first space. For example, a
                // 15-character grid reference plus a space plus a 9-character field number is 25
                // characters; IndexOf(' ') returns 15, and Remove(15) keeps only the first 15
                // characters.
                if (area.AreaReference.Length > 20) {
                    area.AreaReference = area.AreaReference.Remove(area.AreaReference.IndexOf(' '));
                }

                // This second check applies when the text before the first space is itself still
                // over 20 characters. It falls back to Truncate(20).
                if (area.AreaReference.Length > 20) {
                    area.AreaReference = area.AreaReference.Truncate(20);
                }

                // A field with NvZone 0 goes to areaIn; any other value, such as 3, goes to
                // areaOut. Each field lands in exactly one of the two lists.
                if (area.NvZone == 0) {
                    this.areaIn.Add(area);
                }
                else {
                    this.areaOut.Add(area);
                }
            }

            // Called after the loop so that it sees the fully loaded area lists.
            AreaSummary();

            // Gives the year editor the focus when the form opens.
            this.ActiveControl = this.numYear;
        }

        /// <summary>
        /// Clears the page's old errors first, so that problems from an earlier attempt do not
        /// linger. It runs every check before asking CheckValidation, so all of the page's problems
        /// are gathered in one pass.
        /// </summary>
        private bool ValidationBasicDetails() {
            ClearErrors(Page.BasicDetails);

            this.Year_Validation();

            this.Cattle_Validation();
            this.Pigs_Validation();
            this.Poultry_Validation();
            this.LivestockOther_Validation();

            this.Import_Validation();
            this.Export_Validation();

            return CheckValidation(Page.BasicDetails);
        }

        /// <summary>
        /// Passes as long as either list has at least one row. For example, 0 inside and 1 outside
        /// passes, while 0 and 0 adds the AreaNotSet error.
        /// </summary>
        private bool ValidationArea() {
            ClearErrors(Page.Area);

            if (this.areaIn.Count + this.areaOut.Count == 0) {
                AddError(Page.Area, new ValidationItem("Please add at least one area of land", (int)FieldNumbers.AreaNotSet));
            }

            return CheckValidation(Page.Area);
        }

        /// <summary>
        /// The cattle rows are prefilled, so an error is raised when every row's Qty is 0m. For
        /// example, three rows at 0 fail, but one row at 2.5 is enough to pass.
        /// </summary>
        private bool ValidationCattle() {
            ClearErrors(Page.Cattle);

            if (this.cattle.All(item => item.Qty == 0m)) {
                AddError(Page.Cattle, new ValidationItem("No cattle entered", (int)FieldNumbers.Cattle));
            }

            return CheckValidation(Page.Cattle);
        }

        /// <summary>
        /// Uses the same all-zero quantity test as the cattle check, applied to the pigs list and
        /// the Pigs page.
        /// </summary>
        private bool ValidationPigs() {
            ClearErrors(Page.Pigs);

            if (this.pigs.All(item => item.Qty == 0m)) {
                AddError(Page.Pigs, new ValidationItem("No pigs entered", (int)FieldNumbers.Cattle));
            }

            return CheckValidation(Page.Pigs);
        }

        /// <summary>
        /// Uses the same all-zero quantity test, applied to the poultry list and the Poultry page.
        /// </summary>
        private bool ValidationPoultry() {
            ClearErrors(Page.Poultry);

            if (this.poultry.All(item => item.Qty == 0m)) {
                AddError(Page.Poultry, new ValidationItem("No poultry entered", (int)FieldNumbers.Cattle));
            }

            return CheckValidation(Page.Poultry);
        }

        /// <summary>
        /// Uses the same all-zero quantity test, applied to the other livestock list under
        /// Page.Livestock.
        /// </summary>
        private bool ValidationLivestock() {
            ClearErrors(Page.Livestock);

            if (this.livestock.All(item => item.Qty == 0m)) {
                AddError(Page.Livestock, new ValidationItem("No other livestock entered", (int)FieldNumbers.Cattle));
            }

            return CheckValidation(Page.Livestock);
        }

        /// <summary>
        /// The imports list starts empty, and Enumerable.All returns true for an empty sequence. So
        /// a list with no rows fails in the same way as rows that all have Qty 0.
        /// </summary>
        private bool ValidationImport() {
            ClearErrors(Page.Import);

            if (this.imports.All(item => item.Qty == 0m)) {
                AddError(Page.Import, new ValidationItem("No imports entered", (int)FieldNumbers.Cattle));
            }

            return CheckValidation(Page.Import);
        }

        /// <summary>
        /// Works like ValidationImport but on the exports list, so an empty or all-zero export list
        /// adds an error under Page.Export.
        /// </summary>
        private bool ValidationExport() {
            ClearErrors(Page.Export);

            if (this.exports.All(item => item.Qty == 0m)) {
                AddError(Page.Export, new ValidationItem("No exports entered", (int)FieldNumbers.Cattle));
            }

            return CheckValidation(Page.Export);
        }

        #endregion
    }
}
