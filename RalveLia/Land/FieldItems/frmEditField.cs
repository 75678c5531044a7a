/*
 * Shows one Field in a tabbed edit dialog, copying its values into the controls when the form is
 * built and writing the editable ones back in Save. The history grid is filled at once. The crop,
 * fertiliser and treatment grids load only when their tab is first selected, and each tab's Tag
 * records whether its data is already loaded. The link label runs two nested dialogs that change
 * the same Field object, then refreshes the read-only labels and may append a history row. The
 * listing buttons close the form with Abort and leave a navigation target in LoadOnExit.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolTip;

using ValraLin;
using ValraLin.Forms;
using ValraLin.Data;
using ValraLin.Validation;
using ValraLin.Data.Binding;
using ValraLin.Grid.Layout;

using RalveLia.Common;
using RalveLia.Contacts.HoldingItems;
using RalveLia.Data;
using RalveLia.Land;
using RalveLia.Data.Land;
using RalveLia.Data.Land.Enums;


using RalveLia.Data.Db;
using Farm = RalveLia.Data.Db.Farm;
using Images = RalveLia.Common.Images;

namespace RalveLia.Land.FieldItems
{

    public partial class frmEditField : EditTabForm
    {

        #region Data members

        /// <summary>
        /// Loaded in the constructor and appended to by lnkEditField_Click. historyList wraps this
        /// list, so additions appear only after historyList.UpdateView().
        /// </summary>
        readonly List<FieldHistory> history;
        /// <summary>
        /// Each of these stays null until its tab is first selected and its loader runs.
        /// </summary>
        List<Crop> crops;
        List<Fert> ferts;
        List<Treatment> treatments;

        readonly BindingListView<FieldHistory> historyList;

        #endregion


        #region Constructor

        /// <summary>
        /// field must not be null, because FullDesignation is called on it straight away. The form
        /// keeps this same instance, and Save and lnkEditField_Click change it in place.
        /// </summary>
        public frmEditField(Field field)
        {
            InitializeComponent();

            this.Field = field;
            this.SetHeader("View/Edit Field", field.FullDesignation());

           
            // Add icons
            btnCropListing.LoadImages(Images.Size20x20.Normal.Table, Images.Size20x20.Hot.Table);
            btnFertiliserListing.LoadImages(Images.Size20x20.Normal.Table, Images.Size20x20.Hot.Table);
            btnTreatmentListing.LoadImages(Images.Size20x20.Normal.Table, Images.Size20x20.Hot.Table);

            // General
            txtFieldName.Text = field.FieldName;
            lblOsMapRefData.Text = field.OsGridReference;
            lblNgFieldNumData.Text = field.NgFieldNumber;

            ddHolding.HoldingId = field.Holding;

            // Nitrogen & Phosphate
            lblTotalAreaData.Text = field.TotalArea.ToString("#,##0.00");
            lblCroppableAreaData.Text = field.CroppableArea.ToString("#,##0.00");
            lblSpreadableAreaData.Text = field.SpreadableArea.ToString("#,##0.00");
            lblSpreadableOrganicData.Text = field.SpreadableAreaOrganic.ToString("#,##0.00");
            lblSprayableAreaData.Text = field.SprayableArea.ToString("#,##0.00");
            lblSoilTypeData.Text = SoilType.ToString(field.SoilType);
            lblSoilCategoryData.Text = SoilCategory.ToString(field.SoilCategory);
            lblWatercourseData.Text = Watercourse.ToString(field.Watercourse);
            lblNvzData.Text = NvzActionProgramme.ToString(field.NvZone);

            // Precision
            numPrecisionTotalArea.Value = field.PrecisionTotalArea;
            numPrecisionCroppableArea.Value = field.PrecisionCroppableArea;
           



            pnlNotes.Notes = field.FieldNotes;


            // History is loaded eagerly, which is why the History tab's Tag is set to true below.
            history = FieldHistoryFactory.LoadField(field.FieldId);
            // The layout name is the form's full type name plus a suffix, for example
            // "RalveLia.Land.FieldItems.frmEditField.History". This gives each grid its own
            // saved-layout key. It is set before DataSource because binding raises
            // InitializeLayout, which calls LoadLayout.
            gridHistory.LayoutName = GetType()?.ToString() + ".History";
            gridHistory.DataSource = historyList = new BindingListView<FieldHistory>(history);


            tbcTabs.Tabs["Basic"].Text = "Field";

            // A Tag of true means the tab's data is already present. Tabs marked false are loaded
            // lazily by tbcTabs_SelectedTabChanged.
            tbcTabs.Tabs["Basic"].Tag = true;
            tbcTabs.Tabs["Additional"].Tag = true;
            tbcTabs.Tabs["Crops"].Tag = false;
            tbcTabs.Tabs["Ferts"].Tag = false;
            tbcTabs.Tabs["Treatments"].Tag = false;
            tbcTabs.Tabs["History"].Tag = true;
            // The handler is attached only after every Tag is set, so the first tab change sees
            // the correct flags.
            tbcTabs.SelectedTabChanged += tbcTabs_SelectedTabChanged;
        }

        #endregion


        #region Public data access

        /// <summary>
        /// Stays null unless a listing button is clicked. It is always set together with
        /// DialogResult.Abort.
        /// </summary>
        public FormNavigationItem LoadOnExit { get; private set; }

        public Field Field { get; }

        #endregion

        #region Base overrides
        
        /// <summary>
        /// Errors are cleared before the holding check runs again, so only the current problems
        /// count toward the CheckAllValidation result.
        /// </summary>
        protected override Boolean Validation()
        {
            ClearAllErrors();
            #region Check mandatory fields

            Holding_Validation();

            #endregion

            return CheckAllValidation();
        }

        /// <summary>
        /// Only the name, holding, notes and the two precision areas are copied back. Map
        /// reference, areas, soil, watercourse and NVZ values are changed through the lnkEditField
        /// dialogs instead.
        /// </summary>
        protected override void Save()
        {
            Status = "Preparing Save";

            Field.FieldName = txtFieldName.Text;
            Field.Holding = ddHolding.HoldingId;
            Field.FieldNotes = pnlNotes.Notes;
            Field.PrecisionTotalArea = numPrecisionTotalArea.AsDecimal;
            Field.PrecisionCroppableArea = numPrecisionCroppableArea.AsDecimal;

            // Field.Update runs on an opened connection and is committed afterwards. If Update
            // throws, Commit is skipped and the using block still disposes the connection.
            using (PhsConnection c = Farm.Connection.DbConnection)
            {
                c.Open(true);

                Status = "Updating Field";
                Field.Update();
                
                c.Commit();
            }

        }

        #endregion

        #region Tab loaders

        /// <summary>
        /// Each loader sets LayoutName before DataSource, for the same reason as the history grid.
        /// Each is called at most once per form, because the tab Tag is set to true afterwards.
        /// </summary>
        void LoadCrops()
        {
            gridCrops.LayoutName = GetType()?.ToString() + ".Crops";

            crops = CropFactory.LoadField(Field.FieldId);
            gridCrops.DataSource = new BindingListView<Crop>(crops);
        }

        void LoadFerts()
        {
            gridFerts.LayoutName = GetType()?.ToString() + ".Ferts";

            ferts = FertFactory.LoadField(Field.FieldId);
            gridFerts.DataSource = new BindingListView<Fert>(ferts);
        }

        void LoadTreatments()
        {
            gridTreatments.LayoutName = GetType()?.ToString() + ".Treatments";

            treatments = TreatmentFactory.LoadField(Field.FieldId);
            gridTreatments.DataSource = new BindingListView<Treatment>(treatments);
        }

        #endregion

        #region Listing button handlers

        /// <summary>
        /// The numeric codes and first FormLoadArgs value are passed through unchanged. The object
        /// array carries the field's id and name to the target listing.
        /// </summary>
        private void btnCropListing_Click(object sender, EventArgs e)
        {
            LoadOnExit = new FormNavigationItem(
                                          60300,
                                          new FormLoadArgs(1, new Object[] { Field.FieldId, Field.FieldName })
                                         );

            // Setting DialogResult closes a modal form. Abort is a result distinct from OK and
            // Cancel, so a caller can tell that it should read LoadOnExit.
            DialogResult = DialogResult.Abort;
        }

        private void btnFertiliserListing_Click(object sender, EventArgs e)
        {
            LoadOnExit = new FormNavigationItem(
                                          60600,
                                          new FormLoadArgs(4, new Object[] { Field.FieldId, Field.FieldName })
                                         );

            DialogResult = DialogResult.Abort;
        }

        private void btnTreatmentListing_Click(object sender, EventArgs e)
        {
            LoadOnExit = new FormNavigationItem(
                                          60700,
                                          new FormLoadArgs(1, new Object[] { Field.FieldId, Field.FieldName })
                                         );

            DialogResult = DialogResult.Abort;
        }

        #endregion

        #region Event handlers

        private void tbcTabs_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
            // Convert.ToBoolean(null) returns false. A tab with no Tag therefore falls through the
            // switch without matching a case and is still marked loaded.
            if (Convert.ToBoolean(e.Tab.Tag))            // Is the data already loaded?
                return;

            // Ok its not so load it now!
            switch (e.Tab.Key)
            {
                case "Crops":
                    LoadCrops();
                    break;
                case "Ferts":
                    LoadFerts();
                    break;
                case "Treatments":
                    LoadTreatments();
                    break;
            }

            // Mark table as loaded
            e.Tab.Tag = true;
        }

        #endregion

        #region Layout

        /// <summary>
        /// Each column's position is result.Count at the moment it is added, so the columns appear
        /// in call order from 0 to 3. ChangeDate sorts descending, which puts the newest change
        /// first.
        /// </summary>
        GridLayoutTable DefaultLayoutHistory()
        {
            GridLayoutTable result = new GridLayoutTable();

            result.Add("ChangeDate", false, result.Count, 90, "Date", SortIndicator.Descending);
            result.Add("OsGridReference", false, result.Count, 90, "OS Ref");
            result.Add("NgFieldNumber", false, result.Count, 80, "NG Num");
            result.Add("TotalArea", false, result.Count, 85, "Total Area");

            return result;
        }

        /// <summary>
        /// ActivateOnly lets history cells be selected and copied but not edited.
        /// </summary>
        private void gridHistory_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Style
            e.Layout.Bands[0].CellActivation(Activation.ActivateOnly);
            GridFormat.Field.History(gridHistory);


            // DefaultLayoutHistory is passed as a method, not called here, so LoadLayout can build
            // the default layout when it needs one.
            gridHistory.LoadLayout(false, DefaultLayoutHistory);
        }

        /// <summary>
        /// Adds an unbound 30-pixel status column fixed at the left. gridCrops_InitializeRow
        /// colours it per row from the legend.
        /// </summary>
        void gridCrops_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];


            e.Layout.UseFixedHeaders = true;
            e.Layout.Override.FixedHeaderIndicator = FixedHeaderIndicator.Button;

            // Add a status bar
            UltraGridColumn column = band.Columns.Add("CropStatusClr");
            column.DataType = typeof(EmptyType);
            column.Header.Fixed = true;
            column.Header.Caption = string.Empty;
            column.StaticWidth(30);

            // The listed columns are shown in the given order. The status column comes first, next
            // to the fixed header.
            band.ColumnsShowInOrder("CropStatusClr",
                                    "CroppingYear",
                                    "CropType",
                                    "CropVariety",
                                    "CropArea");

            band.Columns["CroppingYear"].StaticWidth(80);
            band.Columns["CropVariety"].StaticWidth(180);
            band.Columns["CropArea"].StaticWidth(90);


            band.Columns["CroppingYear"].Header.Caption = "Year";
            band.Columns["CropType"].Header.Caption = "Crop";
            band.Columns["CropVariety"].Header.Caption = "Variety";
            band.Columns["CropArea"].Header.Caption = "Area";

            
            // Show display names
            band.Columns["CropType"].CreateValueList(CropTypeExtensions.ValuePairs(Globals.CropTypes));

            band.Columns["CropArea"].Format = "#,##0.00";

            band.Columns["CroppingYear"].SortIndicator = SortIndicator.Descending;

            band.CellAppearance(HAlign.Right, "CroppingYear", "CropArea");
            gridCrops.DrawFilter = new ValraLin.Controls.DrawFilters.UltraCellNoHighlight("CropStatusClr");

            band.ViewOnly();
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            // The legend is filled here because InitializeLayout runs before the InitializeRow
            // events, which call GetColour on this legend. Crops pass true to ToLegend and
            // fertilisers pass false.
            btnCropLegend.Populate("Crop Status", PlanStatus.ToLegend(true));
        }

        private void gridCrops_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // The cast assumes the bound list holds Crop objects, as LoadCrops supplies.
            e.Row.Cells["CropStatusClr"].Appearance.BackColor = btnCropLegend.GetColour(((Crop)e.Row.ListObject).CropStatus);
        }

        /// <summary>
        /// Follows the same pattern as the crops grid, with a status column coloured from
        /// OperationStatus.
        /// </summary>
        void gridFerts_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];

            e.Layout.UseFixedHeaders = true;
            e.Layout.Override.FixedHeaderIndicator = FixedHeaderIndicator.Button;

            // Add a status bar
            UltraGridColumn column = band.Columns.Add("FertiliserStatusClr");
            column.DataType = typeof(EmptyType);
            column.Header.Fixed = true;
            column.Header.Caption = string.Empty;
            column.StaticWidth(30);

            band.ColumnsShowInOrder("FertiliserStatusClr",
                                    "OperationDate",
                                    "CropType",
                                    "ProductOrAction",
                                    "AreaApplied",
                                    "QtyApplied",
                                    "QtyAppliedUnit",
                                    "RateApplied");
            
            band.Columns["OperationDate"].StaticWidth(90);
            band.Columns["CropType"].StaticWidth(120);
            band.Columns["AreaApplied"].StaticWidth(80);
            band.Columns["QtyApplied"].StaticWidth(90);
            band.Columns["QtyAppliedUnit"].StaticWidth(72);
            band.Columns["RateApplied"].StaticWidth(80);


            band.Columns["OperationDate"].Header.Caption = "App Date";
            band.Columns["CropType"].Header.Caption = "Crop";
            band.Columns["ProductOrAction"].Header.Caption = "Fertiliser";
            band.Columns["AreaApplied"].Header.Caption = "Area";
            band.Columns["QtyApplied"].Header.Caption = "Qty";
            band.Columns["QtyAppliedUnit"].Header.Caption = "Unit";
            band.Columns["RateApplied"].Header.Caption = "Rate";


            // Show display names
            band.Columns["CropType"].CreateValueList(CropTypeExtensions.ValuePairs(Globals.CropTypes));

            // Show display names
            band.Columns["QtyAppliedUnit"].CreateValueList(ValraLin.Data.Units.ValuePairs());

            // Formats dates as day, month and four-digit year, with two-digit day and month
            // separated by slashes.
            band.Columns["OperationDate"].Format = "dd/MM/yyyy";
            band.Columns["AreaApplied"].Format = "#,##0.00";
            band.Columns["QtyApplied"].Format = "#,##0.00";
            band.Columns["RateApplied"].Format = "#,##0.00";

            band.Columns["OperationDate"].SortIndicator = SortIndicator.Descending;

            band.CellAppearance(HAlign.Right, "AreaApplied", "QtyApplied", "RateApplied");
            gridFerts.DrawFilter = new ValraLin.Controls.DrawFilters.UltraCellNoHighlight("FertiliserStatusClr");
            band.ViewOnly();
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            btnFertiliserLegend.Populate("Status", PlanStatus.ToLegend(false));
        }

        private void gridFerts_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // The cast assumes the rows are Fert objects from LoadFerts. The colour comes from the
            // legend populated at the end of gridFerts_InitializeLayout.
            e.Row.Cells["FertiliserStatusClr"].Appearance.BackColor = btnFertiliserLegend.GetColour(((Fert)e.Row.ListObject).OperationStatus);
        }


        /// <summary>
        /// Uses the same columns as fertilisers, but has no status column or InitializeRow handler,
        /// and ProductOrAction is captioned "Spray".
        /// </summary>
        private void gridTreatments_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];

            band.ColumnsShowInOrder("OperationDate",
                                    "CropType",
                                    "ProductOrAction",
                                    "AreaApplied",
                                    "QtyApplied",
                                    "QtyAppliedUnit",
                                    "RateApplied");
                                    
            band.Columns["OperationDate"].StaticWidth(90);
            band.Columns["CropType"].StaticWidth(132);
            band.Columns["AreaApplied"].StaticWidth(80);
            band.Columns["QtyApplied"].StaticWidth(90);
            band.Columns["QtyAppliedUnit"].StaticWidth(72);
            band.Columns["RateApplied"].StaticWidth(80);


            band.Columns["OperationDate"].Header.Caption = "App Date";
            band.Columns["CropType"].Header.Caption = "Crop";
            band.Columns["ProductOrAction"].Header.Caption = "Spray";
            band.Columns["AreaApplied"].Header.Caption = "Area";
            band.Columns["QtyApplied"].Header.Caption = "Qty";
            band.Columns["QtyAppliedUnit"].Header.Caption = "Unit";
            band.Columns["RateApplied"].Header.Caption = "Rate";


            // Show display names
            band.Columns["CropType"].CreateValueList(CropTypeExtensions.ValuePairs(Globals.CropTypes));

            // Show display names
            band.Columns["QtyAppliedUnit"].CreateValueList(ValraLin.Data.Units.ValuePairs());

            band.Columns["OperationDate"].Format = "dd/MM/yyyy";
            band.Columns["AreaApplied"].Format = "#,##0.00";
            band.Columns["QtyApplied"].Format = "#,##0.00";
            band.Columns["RateApplied"].Format = "#,##0.00";

            band.Columns["OperationDate"].SortIndicator = SortIndicator.Descending;

            band.CellAppearance(HAlign.Right, "AreaApplied", "QtyApplied", "RateApplied");

            band.ViewOnly();
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
        }

        /// <summary>
        /// The first dialog decides whether the change should be recorded in history. The second
        /// dialog edits Field itself. Cancelling either one returns without touching the labels.
        /// </summary>
        private void lnkEditField_Click(object sender, EventArgs e)
        {
            using (frmEditType f = new frmEditType())
            {
                if (f.ShowDialog() != DialogResult.OK)
                    return;

                using (frmModifyField editor = new frmModifyField(Field, f.RecordChange))
                {
                    if (editor.ShowDialog() != DialogResult.OK)
                        return;

                    // The labels are re-read from Field because frmModifyField changed that same
                    // object.
                    lblOsMapRefData.Text = Field.OsGridReference;
                    lblNgFieldNumData.Text = Field.NgFieldNumber;
                    lblTotalAreaData.Text = Field.TotalArea.ToString("#,##0.00");
                    lblCroppableAreaData.Text = Field.CroppableArea.ToString("#,##0.00");
                    lblSpreadableAreaData.Text = Field.SpreadableArea.ToString("#,##0.00");
                    lblSpreadableOrganicData.Text = Field.SpreadableAreaOrganic.ToString("#,##0.00");
                    lblSprayableAreaData.Text = Field.SprayableArea.ToString("#,##0.00");
                    lblSoilTypeData.Text = SoilType.ToString(Field.SoilType);
                    lblSoilCategoryData.Text = SoilCategory.ToString(Field.SoilCategory);
                    lblWatercourseData.Text = Watercourse.ToString(Field.Watercourse);
                    lblNvzData.Text = NvzActionProgramme.ToString(Field.NvZone);
                    

                    // A history row is added only when the change was recorded. UpdateView makes
                    // the new row appear in gridHistory.
                    if (f.RecordChange)
                    {
                        history.Add(editor.History);
                        historyList.UpdateView();
                    }

                }


            }
        }

        /// <summary>
        /// Runs the same check as Validation when the drop-down loses focus. e.Cancel is never set,
        /// so focus can still move on while the error stays shown.
        /// </summary>
        private void ddHolding_Validating(Object sender, CancelEventArgs e)
        {
            Holding_Validation();
        }


        #endregion

        #region Individual control validation


        void Holding_Validation()
        {
            // The error is cleared before it is re-checked, so repeated runs never stack duplicate
            // errors on ddHolding.
            ClearError(-1, ddHolding);

            if (ddHolding.Empty)
                AddError(-1, ValidationMessage.MissingSelect("Holding", 0), ddHolding, lblHolding);
        }


        #endregion
        /// <summary>
        /// Wired to the KeyUp events of the name, holding and precision editors. It forwards them
        /// to the base NavigateControl.
        /// </summary>
        private void OnNavigateControl(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }
    }

}
