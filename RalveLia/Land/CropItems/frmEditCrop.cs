/*
 * A dialog that edits one Crop record and shows fertiliser totals for it. The constructor copies
 * the crop's fields into the editors. Validation reruns the type, area and grass checks, and Save
 * writes the editor values back into the same crop object before updating and committing it. The
 * Fertiliser tab binds a grid to the crop's applications and fills nutrient and cost labels using
 * the nutrient unit setting. Editing an application or changing that setting reruns only the
 * totals. The crop and the ferts list are the shared state, and ferts stays null until the
 * Fertiliser tab is first selected.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Common.Land.CropTypeItems;
using RalveLia.Data;
using RalveLia.Data.Land;
using RalveLia.Data.Land.Enums;
using RalveLia.Data.Stock;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using ValraLin;
using ValraLin.Data;
using ValraLin.Forms;
using ValraLin.Grid;
using ValraLin.Grid.Layout;
using Db = RalveLia.Data.Db;
using Enums = RalveLia.Data.Land.Enums;

#endregion

namespace RalveLia.Land.CropItems {
    /// <summary>
    /// Edits one Crop in place. The Basic tab is filled from the crop on construction, and the
    /// Fertiliser tab loads its applications and totals on first selection.
    /// </summary>
    public class frmEditCrop : EditTabForm {
        /// <summary>
        /// The caller's Crop object, edited in place. Save assigns every editor value to it before
        /// Update runs, so the object holds the new values even when Update or Commit throws.
        /// </summary>
        private readonly Crop crop;
        /// <summary>
        /// Applications for this crop, loaded by LoadFertiliser and bound to gridFert.
        /// LoadFertiliserStats sums this list, so it must not run before the first load. Later
        /// recalculations re-sum the same list without reading the database again.
        /// </summary>
        private List<Fert> ferts;

        #region Constructor

        public frmEditCrop(Crop crop) {
            InitializeComponent();

            this.crop = crop;

            SetHeader("View/Edit Crop", ddCropType.Text);
            tbcTabs.Tabs["Basic"].Text = "Crop";

            btnFertNutrientSettings.LoadImages(Common.Images.Size20x20.Normal.GearLight,Common.Images.Size20x20.Normal.Gear);

            // The list is filled before GrassManagement is assigned from the crop below, so the
            // stored value has an entry to match.
            ddGrassManagement.Populate(Enums.GrassManagement.ValuePairs(false));

            // ddCropType_ValueChanged, wired in InitializeComponent, decides whether the
            // cropping-year panel or the grass panel is shown. The visible panel follows this type
            // whenever that event fires.
            ddCropType.TypeId = crop.CropType;
            // For a grass crop the stored year is -1, as written by Save. Its panel is hidden in
            // that case.
            numCroppingYear.Value = crop.CroppingYear;
            ddGrassManagement.Value = crop.GrassManagement;
            pnlNotes.Notes = crop.CropNotes;
            ddCropVariety.Text = crop.CropVariety;
            numArea.Value = crop.CropArea;

            // Each tab's Tag records whether its content has been loaded. Basic is filled in this
            // constructor. Fertiliser waits until it is first selected.
            tbcTabs.Tabs["Basic"].Tag = true;
            tbcTabs.Tabs["Fertiliser"].Tag = false;

            // Focus starts on the cropping year editor when the dialog opens.
            ActiveControl = numCroppingYear;
            // Subscribed only after both tags are set, because the handler reads them.
            tbcTabs.SelectedTabChanged += tbcTabs_SelectedTabChanged;
        }

        #endregion Constructor

        #region Validation and Save

        /// <summary>
        /// Errors are cleared and every check is rerun, so messages left from earlier Validating
        /// events cannot linger. CheckAllValidation then decides whether saving goes ahead.
        /// </summary>
        protected override bool Validation() {
            ClearAllErrors();

            CropType_Validation();
            Area_Validation();
            GrassManagement_Validation();

            return CheckAllValidation();
        }

        /// <summary>
        /// Runs after Validation has passed. It copies the editor values into crop and writes it
        /// back with DataMode.Default.
        /// </summary>
        protected override void Save() {
            Status = "Preparing Save";

            // The type id -112 is handled as grass throughout this form. For grass, CroppingYear
            // is stored as -1 and the chosen management is kept. For any other type,
            // GrassManagement is stored as 0 and the year comes from the editor.
            var cropIsGrass = ddCropType.TypeId==-112;

            crop.DataMode = RalveLia.Data.Land.Enums.DataMode.Default;
            crop.CroppingYear = cropIsGrass ? -1:numCroppingYear.AsInteger;
            crop.GrassManagement = cropIsGrass ? ddGrassManagement.Value:0; 
            crop.CropNotes = pnlNotes.Notes;
            // This saves the same TypeId that cropIsGrass tested above, so the saved year and
            // grass management always agree with the saved type.
            crop.CropType = ddCropType.TypeId;
            crop.CropVariety = ddCropVariety.Text;
            // LoadFertiliserStats divides by crop.CropArea, which changes only here. Per-area
            // costs therefore reflect an edited area only after Save.
            crop.CropArea = numArea.Value;

            // Commit is reached only if Update returns without throwing. The connection is
            // disposed either way.
            using (var dbConnection=Db.Farm.Connection.DbConnection) {
                dbConnection.Open(true);

                Status = "Updating Crop";
                // Update is not handed the connection. It runs while the connection opened above
                // is open, between Open and Commit.
                crop.Update();

                dbConnection.Commit();
            }
        }

        #endregion Validation and Save

        #region Fertiliser functions

        /// <summary>
        /// LayoutName is set before DataSource. Binding raises InitializeLayout, which loads the
        /// layout by this name, for example "RalveLia.Land.CropItems.frmEditCrop.Fertiliser". The
        /// totals are filled before the grid is bound.
        /// </summary>
        private void LoadFertiliser() {
            gridFert.LayoutName=GetType()?.ToString()+".Fertiliser";
            // Each call replaces ferts with a fresh list for this crop's id. The grid is then
            // rebound to that new list.
            ferts=FertFactory.LoadCropId(crop.CropId);
            LoadFertiliserStats();
            // Binding a List<Fert> makes each grid row's ListObject a Fert, which
            // gridFert_ClickCell relies on.
            gridFert.DataSource=ferts;
        }

        /// <summary>
        /// Setting 2 shows kg and per acre, and 3 shows units and per acre. Any other value shows
        /// kg and per hectare. Every sum is zero when the crop has no applications.
        /// </summary>
        private void LoadFertiliserStats() {
            switch (Settings.Land.EditCropNutrientUnit) {
                case 2:
                    FertUnits("kg","ac");
                    // Each per-area total is the sum of every application's own per-area figure,
                    // not the kg total divided by the crop area. For example, applications of 10
                    // and 20 kg per acre show 30.
                    lblNitrogenKg.Text=ferts.Sum(item => item.NitrogenAppliedKg).ToStringZeroDash();
                    lblNitrogenUnits.Text=ferts.Sum(item => item.NitrogenAppliedKgPerAc).ToStringZeroDash();
                    lblPhosphorousKg.Text=ferts.Sum(item => item.PhosphateAppliedKg).ToStringZeroDash();
                    lblPhosphorousUnits.Text=ferts.Sum(item => item.PhosphateAppliedKgPerAc).ToStringZeroDash();
                    lblPotashKg.Text=ferts.Sum(item => item.PotashAppliedKg).ToStringZeroDash();
                    lblPotashUnits.Text=ferts.Sum(item => item.PotashAppliedKgPerAc).ToStringZeroDash();
                    lblCalciumKg.Text=ferts.Sum(item => item.CalciumAppliedKg).ToStringZeroDash();
                    lblCalciumUnits.Text=ferts.Sum(item => item.CalciumAppliedKgPerAc).ToStringZeroDash();
                    lblMagnesiumKg.Text=ferts.Sum(item => item.MagnesiumAppliedKg).ToStringZeroDash();
                    lblMagnesiumUnits.Text=ferts.Sum(item => item.MagnesiumAppliedKgPerAc).ToStringZeroDash();
                    lblSulfurKg.Text=ferts.Sum(item => item.SulfurAppliedKg).ToStringZeroDash();
                    lblSulfurUnits.Text=ferts.Sum(item => item.SulfurAppliedKgPerAc).ToStringZeroDash();
                    break;
                case 3:
                    FertUnits("units","ac");
                    // In this branch the labels named Kg show applied units, and the labels named
                    // Units show units per acre.
                    lblNitrogenKg.Text=ferts.Sum(item => item.NitrogenAppliedUnits).ToStringZeroDash();
                    lblNitrogenUnits.Text=ferts.Sum(item => item.NitrogenAppliedUnitsAc).ToStringZeroDash();
                    lblPhosphorousKg.Text=ferts.Sum(item => item.PhosphateAppliedUnits).ToStringZeroDash();
                    lblPhosphorousUnits.Text=ferts.Sum(item => item.PhosphateAppliedUnitsAc).ToStringZeroDash();
                    lblPotashKg.Text=ferts.Sum(item => item.PotashAppliedUnits).ToStringZeroDash();
                    lblPotashUnits.Text=ferts.Sum(item => item.PotashAppliedUnitsAc).ToStringZeroDash();
                    lblCalciumKg.Text=ferts.Sum(item => item.CalciumAppliedUnits).ToStringZeroDash();
                    lblCalciumUnits.Text=ferts.Sum(item => item.CalciumAppliedUnitsAc).ToStringZeroDash();
                    lblMagnesiumKg.Text=ferts.Sum(item => item.MagnesiumAppliedUnits).ToStringZeroDash();
                    lblMagnesiumUnits.Text=ferts.Sum(item => item.MagnesiumAppliedUnitsAc).ToStringZeroDash();
                    lblSulfurKg.Text=ferts.Sum(item => item.SulfurAppliedUnits).ToStringZeroDash();
                    lblSulfurUnits.Text=ferts.Sum(item => item.SulfurAppliedUnitsAc).ToStringZeroDash();
                    break;
                default:
                    FertUnits("kg","ha");
                    // Settings 0, 1 and any unlisted value all land here. This is the same kg per
                    // hectare view the designer text starts with.
                    lblNitrogenKg.Text=ferts.Sum(item => item.NitrogenAppliedKg).ToStringZeroDash();
                    lblNitrogenUnits.Text=ferts.Sum(item => item.NitrogenAppliedKgPerHa).ToStringZeroDash();
                    lblPhosphorousKg.Text=ferts.Sum(item => item.PhosphateAppliedKg).ToStringZeroDash();
                    lblPhosphorousUnits.Text=ferts.Sum(item => item.PhosphateAppliedKgPerHa).ToStringZeroDash();
                    lblPotashKg.Text=ferts.Sum(item => item.PotashAppliedKg).ToStringZeroDash();
                    lblPotashUnits.Text=ferts.Sum(item => item.PotashAppliedKgPerHa).ToStringZeroDash();
                    lblCalciumKg.Text=ferts.Sum(item => item.CalciumAppliedKg).ToStringZeroDash();
                    lblCalciumUnits.Text=ferts.Sum(item => item.CalciumAppliedKgPerHa).ToStringZeroDash();
                    lblMagnesiumKg.Text=ferts.Sum(item => item.MagnesiumAppliedKg).ToStringZeroDash();
                    lblMagnesiumUnits.Text=ferts.Sum(item => item.MagnesiumAppliedKgPerHa).ToStringZeroDash();
                    lblSulfurKg.Text=ferts.Sum(item => item.SulfurAppliedKg).ToStringZeroDash();
                    lblSulfurUnits.Text=ferts.Sum(item => item.SulfurAppliedKgPerHa).ToStringZeroDash();
                    break;
            }

            // Decimal accumulators, so adding many cost values does not introduce floating-point
            // rounding.
            decimal productCost=0;
            decimal applicationCost=0;
            // Only the product costs are read inside this connection. OperationCost comes from the
            // Fert objects already loaded.
            using (var dbConnection=Db.Farm.Connection.DbConnection) {
                // Opened without the argument used in Save and never committed. Here it only
                // covers the cost reads.
                dbConnection.Open();

                // GetProductCosts runs once per application, so the number of database reads grows
                // with the number of rows in ferts.
                foreach (var fert in ferts) {
                    // The usage type FertiliserApplication limits the lookup to product usage
                    // recorded against this application's OperationId.
                    productCost+=ProductUsageFactory.GetProductCosts(fert.OperationId,RalveLia.Data.Stock.Enums.UsageOperation.FertiliserApplication);
                    applicationCost+=fert.OperationCost;
                }
            }

            lblFertiliserProductCost.Text=productCost.ToStringZeroDash("c");
            lblFertiliserOperationCost.Text=applicationCost.ToStringZeroDash("c");
            lblFertiliserTotalCost.Text=(productCost+applicationCost).ToStringZeroDash("c");

            // Setting 1 divides the costs by the crop area as it is. Every other setting first
            // converts the area with Units.Convert. Both branches use the saved crop.CropArea, not
            // the value being edited, and decimal division throws when that area is zero. For
            // example, product 120 plus operation 30 over 5 gives a total of 30 per area unit.
            if (Settings.Land.EditCropNutrientUnit==1) {
                lblFertiliserProductCostHa.Text=(productCost/crop.CropArea).ToStringZeroDash("c");
                lblFertiliserOperationCostHa.Text=(applicationCost/crop.CropArea).ToStringZeroDash("c");
                lblFertiliserTotalCostHa.Text=((productCost+applicationCost)/crop.CropArea).ToStringZeroDash("c");
            } else {
                // Hectare is the source unit and Acre the target, so crop.CropArea is read as
                // hectares here. For example, 2 ha converts to about 4.94 ac, and a total of 150
                // becomes about 30.35 per acre.
                var area=Units.Convert(Units.Hectare,crop.CropArea,Units.Acre);
                lblFertiliserProductCostHa.Text=(productCost/area).ToStringZeroDash("c");
                lblFertiliserOperationCostHa.Text=(applicationCost/area).ToStringZeroDash("c");
                lblFertiliserTotalCostHa.Text=((productCost+applicationCost)/area).ToStringZeroDash("c");
            }
        }

        /// <summary>
        /// The six unit labels belong to the six nutrient panels. The nine area labels cover those
        /// six plus the three cost panels, so the cost panels get an area but never a unit.
        /// </summary>
        private void FertUnits(string unit,string area) {
            lblFertUnits1.Text=unit;
            lblFertUnits2.Text=unit;
            lblFertUnits3.Text=unit;
            lblFertUnits4.Text=unit;
            lblFertUnits5.Text=unit;
            lblFertUnits6.Text=unit;
            lblFertArea1.Text=area;
            lblFertArea2.Text=area;
            lblFertArea3.Text=area;
            lblFertArea4.Text=area;
            lblFertArea5.Text=area;
            lblFertArea6.Text=area;
            lblFertArea7.Text=area;
            lblFertArea8.Text=area;
            lblFertArea9.Text=area;
        }

        /// <summary>
        /// Only the totals are recomputed after OK. Cancel leaves them unchanged.
        /// </summary>
        private void EditFert(Fert fert) {
            // The edit dialog receives the same Fert instance that the grid row holds. The using
            // block disposes the dialog whatever its result.
            using(var layerForm=new FertItems.frmEditFert(fert)) {
                // The grid is not rebound here. Only the nutrient and cost labels are recomputed
                // from ferts.
                if(layerForm.ShowDialog()==DialogResult.OK) {
                    LoadFertiliserStats();
                }
            }
        }

        #endregion

        #region Layouts

        /// <summary>
        /// This is the fallback when no saved layout exists. result.Count gives each column the
        /// next position in the order added, and rows start sorted by application date, newest
        /// first.
        /// </summary>
        private GridLayoutTable DefaultLayoutFert() {
            // Each column takes the position result.Count had before it was added. OperationDate
            // gets 0, ProductOrAction 1, and so on up to OperationNotes at 9.
            var result=new GridLayoutTable();

            // This is the only column given an initial sort indicator, so rows open ordered by
            // date, newest first.
            result.Add("OperationDate",false,result.Count,85,"App Date",SortIndicator.Descending);
            result.Add("ProductOrAction",false,result.Count,180,"Fertiliser");
            result.Add("AreaApplied",false,result.Count,75,"Area");
            result.Add("QtyApplied",false,result.Count,80,"Qty");
            result.Add("QtyAppliedUnit",false,result.Count,65,"Qty Unit");
            result.Add("RateApplied",false,result.Count,70,"Rate");
            result.Add("NitrogenContent",false,result.Count,50,"N");
            result.Add("PhosphateContent",false,result.Count,50,"P");
            result.Add("PotashContent",false,result.Count,50,"K");
            result.Add("OperationNotes",false,result.Count,200,"Notes");

            return result;
        }

        #endregion

        #region Grid Events

        /// <summary>
        /// Cells only activate, so the grid cannot be edited in place. Changes go through the Edit
        /// column.
        /// </summary>
        private void gridFert_InitializeLayout(object sender,InitializeLayoutEventArgs e) {
            // Bands[0] is the root band that holds the Fert rows, since the bound list has no
            // child collections.
            var band=e.Layout.Bands[0];
            // The designer sets CellClickAction to EditAndSelectText. This call limits cells to
            // activation, so clicks select cells without opening an editor.
            band.CellActivation(Activation.ActivateOnly);

            // The four format loads run before LoadLayout, so the layout applied next is set on
            // top of them.
            GridFormat.Fert.Load(gridFert);
            GridFormat.Operation.Load(gridFert);
            GridFormat.Crop.Load(gridFert);
            GridFormat.Field.Load(gridFert);

            // DefaultLayoutFert is passed as a method group and is called only when LoadLayout
            // needs a default. The layout is looked up by the LayoutName set in LoadFertiliser.
            gridFert.LoadLayout(false,DefaultLayoutFert);

            // Fixed headers must be enabled on the layout for the Edit column's Fixed setting
            // below to take effect.
            e.Layout.UseFixedHeaders=true;
            band.Override.FixedHeaderIndicator=FixedHeaderIndicator.Button;

            // InitializeLayout can run more than once for the same grid, so the Edit column is
            // added only when it is missing.
            if (!band.Columns.Exists("Edit")) {
                // The new column is pinned to the right edge, so it stays visible when the other
                // columns are scrolled sideways.
                var column=band.AddColumnEdit();
                column.Header.FixOnRight=DefaultableBoolean.True;
                column.Header.Fixed=true;
            }
        }

        /// <summary>
        /// ListObject is a Fert because the grid is bound to a List&lt;Fert&gt;.
        /// </summary>
        private void gridFert_ClickCell(object sender,ClickCellEventArgs e) {
            // The key "Edit" matches the column that gridFert_InitializeLayout adds. Clicks on any
            // other cell do nothing here.
            if (e.Cell.Column.Key=="Edit") {
                EditFert((Fert)e.Cell.Row.ListObject);
            }
        }

        #endregion

        #region Control Events

        /// <summary>
        /// The nutrient dialog can change EditCropNutrientUnit, so the labels and totals are
        /// rebuilt on OK. The button sits on the Fertiliser tab, so ferts is loaded before this can
        /// run.
        /// </summary>
        private void btnFertNutrientSettings_Click(object sender,EventArgs e) {
            // The nutrient dialog is modal and disposed by the using block. Only OK triggers a
            // recalculation.
            using (var nutrientForm=new frmCropNutrient()) {
                if (nutrientForm.ShowDialog()==DialogResult.OK) {
                    LoadFertiliserStats();
                }
            }
        }

        /// <summary>
        /// An empty selection leaves both panels as they are. Otherwise exactly one of cropping
        /// year and grass management is visible.
        /// </summary>
        private void ddCropType_ValueChanged(object sender,EventArgs e) {
            if(ddCropType.Empty) return;

            // SelectedCrop supplies the TypeId tested below. The -112 test here must stay in step
            // with the ones in Save and GrassManagement_Validation.
            var cropType=ddCropType.SelectedCrop();

            // Both panels are set from one comparison, so at most one of them is visible after any
            // non-empty selection.
            pnlCroppingYear.Visible=cropType.TypeId!=-112;
            pnlGrassManagement.Visible=cropType.TypeId==-112;
        }

        /// <summary>
        /// A null Tag casts to a null bool? and counts as not loaded. Fertiliser data is fetched
        /// once, and later visits reuse ferts.
        /// </summary>
        private void tbcTabs_SelectedTabChanged(object sender,SelectedTabChangedEventArgs e) {
            if((bool?)e.Tab.Tag==true) return;

            // Only the Fertiliser key triggers a load. Other tabs are simply marked as visited.
            if (e.Tab.Key=="Fertiliser") LoadFertiliser();
            // The tag is set only after LoadFertiliser returns. If the load throws, the tag stays
            // false and the next selection of the tab tries again.
            e.Tab.Tag=true;
        }

        /// <summary>
        /// None of the three Validating handlers sets e.Cancel. Focus can leave a control even
        /// while its error is recorded, and Validation catches it at save time.
        /// </summary>
        private void ddCropType_Validating(object sender,CancelEventArgs e) {
            CropType_Validation();
        }

        private void numArea_Validating(object sender,CancelEventArgs e) {
            Area_Validation();
        }

        private void ddGrassManagement_Validating(object sender,CancelEventArgs e) {
            GrassManagement_Validation();
        }

        /// <summary>
        /// Each check clears its own error first, so running it again from Validating never stacks
        /// duplicate messages.
        /// </summary>
        private void CropType_Validation() {
            ClearError(Page.BasicDetails,ddCropType);
            // AddError ties the message to the control and to its label, lblCropType. The Page
            // constant keeps every error on the Basic tab.
            if (ddCropType.Empty) AddError(Page.BasicDetails,ValraLin.Validation.ValidationMessage.MissingSelect("Crop type",Page.BasicDetails),ddCropType,lblCropType);
        }

        /// <summary>
        /// Only an area of exactly zero is rejected here.
        /// </summary>
        private void Area_Validation() {
            ClearError(Page.BasicDetails,numArea);
            // The check compares the editor's value with zero, so an area left at zero is reported
            // as not entered.
            if (numArea.Value==0) AddError(Page.BasicDetails,ValraLin.Validation.ValidationMessage.MissingEnter("Crop area",Page.BasicDetails),numArea,lblArea);
        }

        /// <summary>
        /// Grass management is required only when the crop type is -112. For other types the field
        /// is ignored and saved as 0.
        /// </summary>
        private void GrassManagement_Validation() {
            ClearError(Page.BasicDetails,ddGrassManagement);
            if (ddCropType.TypeId==-112 && ddGrassManagement.Empty) AddError(Page.BasicDetails,ValraLin.Validation.ValidationMessage.MissingSelect("Grass management",Page.BasicDetails),ddGrassManagement,lblGrassManagement);
        }

        /// <summary>
        /// Wired to the KeyUp event of the Basic tab editors, this passes each key to the base
        /// NavigateControl.
        /// </summary>
        private void OnNavigateControl(object sender,KeyEventArgs e) {
            NavigateControl(sender,e);
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Holds designer components. Dispose releases it only when it is not null.
        /// </summary>
        private IContainer components;
        private Infragistics.Win.Misc.UltraPanel pnlCropPlan;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddCropVariety;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel lblCropType;
        private CropTypeDropDown ddCropType;
        private Infragistics.Win.Misc.UltraPanel pnlGrassManagement;
        private ValraLin.Controls.DropDowns.IntDropDown ddGrassManagement;
        private Infragistics.Win.Misc.UltraLabel lblGrassManagement;
        private Infragistics.Win.Misc.UltraPanel pnlCroppingYear;
        private Infragistics.Win.Misc.UltraLabel lblCroppingYear;
        private ValraLin.Controls.NumberEditors.NumberEditor numCroppingYear;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private ValraLin.Controls.NumberEditors.PaddedEditor numArea;
        private Infragistics.Win.Misc.UltraLabel lblArea;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private Infragistics.Win.Misc.UltraPanel pnlBasicDetailsPlan;
        private Infragistics.Win.Misc.UltraLabel lblBasicSplitter;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader5;
        private ValraLin.Panels.NotesSingle pnlNotes;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private PhsGrid gridFert;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Panel pnlNpk;
        private Infragistics.Win.Misc.UltraPanel ultraPanel3;
        private Infragistics.Win.Misc.UltraLabel lblFertArea3;
        private Infragistics.Win.Misc.UltraLabel lblPotashUnits;
        private Infragistics.Win.Misc.UltraLabel lblFertUnits3;
        private Infragistics.Win.Misc.UltraLabel lblPotashKg;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private Infragistics.Win.Misc.UltraLabel lblFertArea2;
        private Infragistics.Win.Misc.UltraLabel lblPhosphorousUnits;
        private Infragistics.Win.Misc.UltraLabel lblFertUnits2;
        private Infragistics.Win.Misc.UltraLabel lblPhosphorousKg;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
        private Infragistics.Win.Misc.UltraPanel ultraPanel8;
        private Infragistics.Win.Misc.UltraLabel lblFertArea1;
        private Infragistics.Win.Misc.UltraLabel lblNitrogenUnits;
        private Infragistics.Win.Misc.UltraLabel lblFertUnits1;
        private Infragistics.Win.Misc.UltraLabel lblNitrogenKg;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader20;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel7;
        private Infragistics.Win.Misc.UltraLabel lblFertArea9;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader8;
        private Infragistics.Win.Misc.UltraPanel ultraPanel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel32;
        private Infragistics.Win.Misc.UltraLabel lblFertArea8;
        private Infragistics.Win.Misc.UltraLabel lblFertiliserOperationCostHa;
        private Infragistics.Win.Misc.UltraLabel lblFertiliserOperationCost;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader9;
        private Infragistics.Win.Misc.UltraPanel ultraPanel10;
        private Infragistics.Win.Misc.UltraLabel ultraLabel37;
        private Infragistics.Win.Misc.UltraLabel lblFertArea7;
        private Infragistics.Win.Misc.UltraLabel lblFertiliserProductCostHa;
        private Infragistics.Win.Misc.UltraLabel lblFertiliserProductCost;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader10;
        private Infragistics.Win.Misc.UltraPanel ultraPanel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel lblFertArea6;
        private Infragistics.Win.Misc.UltraLabel lblSulfurUnits;
        private Infragistics.Win.Misc.UltraLabel lblFertUnits6;
        private Infragistics.Win.Misc.UltraLabel lblSulfurKg;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader4;
        private Infragistics.Win.Misc.UltraPanel ultraPanel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel17;
        private Infragistics.Win.Misc.UltraLabel lblFertArea5;
        private Infragistics.Win.Misc.UltraLabel lblMagnesiumUnits;
        private Infragistics.Win.Misc.UltraLabel lblFertUnits5;
        private Infragistics.Win.Misc.UltraLabel lblMagnesiumKg;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader6;
        private Infragistics.Win.Misc.UltraPanel ultraPanel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel22;
        private Infragistics.Win.Misc.UltraLabel lblFertArea4;
        private Infragistics.Win.Misc.UltraLabel lblCalciumUnits;
        private Infragistics.Win.Misc.UltraLabel lblFertUnits4;
        private Infragistics.Win.Misc.UltraLabel lblCalciumKg;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel16;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private Infragistics.Win.Misc.UltraLabel ultraLabel19;
        private Infragistics.Win.Misc.UltraLabel lblFertiliserTotalCostHa;
        private Infragistics.Win.Misc.UltraLabel lblFertiliserTotalCost;
        private ValraLin.Controls.Buttons.ImageButton btnFertNutrientSettings;

        /// <summary>
        /// Disposes components before the base form disposes its own controls.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It adds the Fertiliser tab beside the base form's first page and docks
        /// the grid above three columns of 40-pixel total panels. It also wires the grid, button,
        /// KeyUp, ValueChanged and Validating handlers that the code above depends on.
        /// </summary>
        private void InitializeComponent() {
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.gridFert = new ValraLin.Grid.PhsGrid();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ultraPanel7 = new Infragistics.Win.Misc.UltraPanel();
            this.lblFertArea9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel19 = new Infragistics.Win.Misc.UltraLabel();
            this.lblFertiliserTotalCostHa = new Infragistics.Win.Misc.UltraLabel();
            this.lblFertiliserTotalCost = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader8 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel9 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel32 = new Infragistics.Win.Misc.UltraLabel();
            this.lblFertArea8 = new Infragistics.Win.Misc.UltraLabel();
            this.lblFertiliserOperationCostHa = new Infragistics.Win.Misc.UltraLabel();
            this.lblFertiliserOperationCost = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader9 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel10 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel37 = new Infragistics.Win.Misc.UltraLabel();
            this.lblFertArea7 = new Infragistics.Win.Misc.UltraLabel();
            this.lblFertiliserProductCostHa = new Infragistics.Win.Misc.UltraLabel();
            this.lblFertiliserProductCost = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader10 = new ValraLin.Controls.DialogSectionHeader();
            this.panel10 = new System.Windows.Forms.Panel();
            this.ultraPanel4 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.lblFertArea6 = new Infragistics.Win.Misc.UltraLabel();
            this.lblSulfurUnits = new Infragistics.Win.Misc.UltraLabel();
            this.lblFertUnits6 = new Infragistics.Win.Misc.UltraLabel();
            this.lblSulfurKg = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader4 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel5 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            this.lblFertArea5 = new Infragistics.Win.Misc.UltraLabel();
            this.lblMagnesiumUnits = new Infragistics.Win.Misc.UltraLabel();
            this.lblFertUnits5 = new Infragistics.Win.Misc.UltraLabel();
            this.lblMagnesiumKg = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader6 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel6 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel22 = new Infragistics.Win.Misc.UltraLabel();
            this.lblFertArea4 = new Infragistics.Win.Misc.UltraLabel();
            this.lblCalciumUnits = new Infragistics.Win.Misc.UltraLabel();
            this.lblFertUnits4 = new Infragistics.Win.Misc.UltraLabel();
            this.lblCalciumKg = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader7 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlNpk = new System.Windows.Forms.Panel();
            this.btnFertNutrientSettings = new ValraLin.Controls.Buttons.ImageButton();
            this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.lblFertArea3 = new Infragistics.Win.Misc.UltraLabel();
            this.lblPotashUnits = new Infragistics.Win.Misc.UltraLabel();
            this.lblFertUnits3 = new Infragistics.Win.Misc.UltraLabel();
            this.lblPotashKg = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.lblFertArea2 = new Infragistics.Win.Misc.UltraLabel();
            this.lblPhosphorousUnits = new Infragistics.Win.Misc.UltraLabel();
            this.lblFertUnits2 = new Infragistics.Win.Misc.UltraLabel();
            this.lblPhosphorousKg = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel8 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.lblFertArea1 = new Infragistics.Win.Misc.UltraLabel();
            this.lblNitrogenUnits = new Infragistics.Win.Misc.UltraLabel();
            this.lblFertUnits1 = new Infragistics.Win.Misc.UltraLabel();
            this.lblNitrogenKg = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader20 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlCropPlan = new Infragistics.Win.Misc.UltraPanel();
            this.numArea = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.lblArea = new Infragistics.Win.Misc.UltraLabel();
            this.ddCropVariety = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.lblCropType = new Infragistics.Win.Misc.UltraLabel();
            this.ddCropType = new RalveLia.Common.Land.CropTypeItems.CropTypeDropDown();
            this.pnlGrassManagement = new Infragistics.Win.Misc.UltraPanel();
            this.ddGrassManagement = new ValraLin.Controls.DropDowns.IntDropDown();
            this.lblGrassManagement = new Infragistics.Win.Misc.UltraLabel();
            this.pnlCroppingYear = new Infragistics.Win.Misc.UltraPanel();
            this.lblCroppingYear = new Infragistics.Win.Misc.UltraLabel();
            this.numCroppingYear = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlBasicDetailsPlan = new Infragistics.Win.Misc.UltraPanel();
            this.dialogSectionHeader5 = new ValraLin.Controls.DialogSectionHeader();
            this.lblBasicSplitter = new Infragistics.Win.Misc.UltraLabel();
            this.pnlNotes = new ValraLin.Panels.NotesSingle();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).BeginInit();
            this.tbcTabs.SuspendLayout();
            this.pnlNavButtons.ClientArea.SuspendLayout();
            this.pnlNavButtons.SuspendLayout();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.ultraTabPageControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFert)).BeginInit();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.ultraPanel7.ClientArea.SuspendLayout();
            this.ultraPanel7.SuspendLayout();
            this.ultraPanel9.ClientArea.SuspendLayout();
            this.ultraPanel9.SuspendLayout();
            this.ultraPanel10.ClientArea.SuspendLayout();
            this.ultraPanel10.SuspendLayout();
            this.panel10.SuspendLayout();
            this.ultraPanel4.ClientArea.SuspendLayout();
            this.ultraPanel4.SuspendLayout();
            this.ultraPanel5.ClientArea.SuspendLayout();
            this.ultraPanel5.SuspendLayout();
            this.ultraPanel6.ClientArea.SuspendLayout();
            this.ultraPanel6.SuspendLayout();
            this.pnlNpk.SuspendLayout();
            this.ultraPanel3.ClientArea.SuspendLayout();
            this.ultraPanel3.SuspendLayout();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            this.ultraPanel8.ClientArea.SuspendLayout();
            this.ultraPanel8.SuspendLayout();
            this.pnlCropPlan.ClientArea.SuspendLayout();
            this.pnlCropPlan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddCropVariety)).BeginInit();
            this.pnlGrassManagement.ClientArea.SuspendLayout();
            this.pnlGrassManagement.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddGrassManagement)).BeginInit();
            this.pnlCroppingYear.ClientArea.SuspendLayout();
            this.pnlCroppingYear.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numCroppingYear)).BeginInit();
            this.pnlBasicDetailsPlan.ClientArea.SuspendLayout();
            this.pnlBasicDetailsPlan.SuspendLayout();
            this.SuspendLayout();

            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(734, 387);

            this.ultraTabPageControl1.Controls.Add(this.pnlNotes);
            this.ultraTabPageControl1.Controls.Add(this.lblBasicSplitter);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel6);
            this.ultraTabPageControl1.Controls.Add(this.pnlBasicDetailsPlan);
            this.ultraTabPageControl1.Size = new System.Drawing.Size(734, 387);

            this.tbcTabs.Controls.Add(this.ultraTabPageControl4);
            this.tbcTabs.Size = new System.Drawing.Size(738, 414);
            this.tbcTabs.TabPageMargins.ForceSerialization = true;
            ultraTab1.Key = "Fertiliser";
            ultraTab1.TabPage = this.ultraTabPageControl4;
            ultraTab1.Text = "Fertiliser";
            this.tbcTabs.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1});
            this.tbcTabs.Controls.SetChildIndex(this.ultraTabPageControl4, 0);
            this.tbcTabs.Controls.SetChildIndex(this.ultraTabSharedControlsPage1, 0);
            this.tbcTabs.Controls.SetChildIndex(this.ultraTabPageControl1, 0);

            this.pnlNavButtons.Location = new System.Drawing.Point(548, 0);

            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;

            this.pnlButtons.Size = new System.Drawing.Size(738, 48);

            this.ultraTabPageControl4.Controls.Add(this.gridFert);
            this.ultraTabPageControl4.Controls.Add(this.ultraLabel5);
            this.ultraTabPageControl4.Controls.Add(this.dialogSectionHeader1);
            this.ultraTabPageControl4.Controls.Add(this.ultraPanel1);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(734, 387);

            this.gridFert.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.BorderColor = System.Drawing.SystemColors.Window;
            this.gridFert.DisplayLayout.GroupByBox.Appearance = appearance1;
            appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridFert.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
            this.gridFert.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance3.BackColor2 = System.Drawing.SystemColors.Control;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridFert.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
            this.gridFert.DisplayLayout.MaxColScrollRegions = 1;
            this.gridFert.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridFert.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridFert.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridFert.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridFert.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridFert.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridFert.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridFert.LayoutName = null;
            this.gridFert.Location = new System.Drawing.Point(0, 24);
            this.gridFert.Name = "gridFert";
            this.gridFert.CyvirenLayout = null;
            this.gridFert.Size = new System.Drawing.Size(734, 167);
            this.gridFert.TabIndex = 627;
            this.gridFert.Text = "grid1";
            this.gridFert.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridFert_InitializeLayout);
            this.gridFert.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridFert_ClickCell);

            this.ultraLabel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraLabel5.Location = new System.Drawing.Point(0, 191);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(734, 1);
            this.ultraLabel5.StyleSetName = "CustomControlDivider";
            this.ultraLabel5.TabIndex = 629;

            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(734, 24);
            this.dialogSectionHeader1.TabIndex = 628;
            this.dialogSectionHeader1.Title = "Fertiliser Applications";
            this.dialogSectionHeader1.TopLine = false;

            this.ultraPanel1.ClientArea.Controls.Add(this.panel1);
            this.ultraPanel1.ClientArea.Controls.Add(this.panel10);
            this.ultraPanel1.ClientArea.Controls.Add(this.pnlNpk);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 192);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(734, 195);
            this.ultraPanel1.TabIndex = 0;

            this.panel1.Controls.Add(this.ultraPanel7);
            this.panel1.Controls.Add(this.dialogSectionHeader8);
            this.panel1.Controls.Add(this.ultraPanel9);
            this.panel1.Controls.Add(this.dialogSectionHeader9);
            this.panel1.Controls.Add(this.ultraPanel10);
            this.panel1.Controls.Add(this.dialogSectionHeader10);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(490, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(244, 195);
            this.panel1.TabIndex = 636;
            this.panel1.Tag = "1";

            this.ultraPanel7.ClientArea.Controls.Add(this.lblFertArea9);
            this.ultraPanel7.ClientArea.Controls.Add(this.ultraLabel19);
            this.ultraPanel7.ClientArea.Controls.Add(this.lblFertiliserTotalCostHa);
            this.ultraPanel7.ClientArea.Controls.Add(this.lblFertiliserTotalCost);
            this.ultraPanel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel7.Location = new System.Drawing.Point(0, 152);
            this.ultraPanel7.Name = "ultraPanel7";
            this.ultraPanel7.Size = new System.Drawing.Size(244, 40);
            this.ultraPanel7.TabIndex = 644;
            this.ultraPanel7.TabStop = false;

            appearance4.FontData.SizeInPoints = 8.25F;
            appearance4.ForeColor = System.Drawing.Color.Gray;
            appearance4.TextHAlignAsString = "Right";
            appearance4.TextVAlignAsString = "Bottom";
            this.lblFertArea9.Appearance = appearance4;
            this.lblFertArea9.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFertArea9.Location = new System.Drawing.Point(210, 29);
            this.lblFertArea9.Name = "lblFertArea9";
            this.lblFertArea9.Size = new System.Drawing.Size(32, 13);
            this.lblFertArea9.StyleSetName = "DialogPanelCustom";
            this.lblFertArea9.TabIndex = 7;
            this.lblFertArea9.Text = "ha";

            this.ultraLabel19.Location = new System.Drawing.Point(127, 0);
            this.ultraLabel19.Name = "ultraLabel19";
            this.ultraLabel19.Size = new System.Drawing.Size(1, 40);
            this.ultraLabel19.StyleSetName = "CustomControlDivider";
            this.ultraLabel19.TabIndex = 11;

            appearance5.FontData.SizeInPoints = 14F;
            appearance5.ForeColor = System.Drawing.Color.DimGray;
            appearance5.TextHAlignAsString = "Center";
            appearance5.TextVAlignAsString = "Middle";
            this.lblFertiliserTotalCostHa.Appearance = appearance5;
            this.lblFertiliserTotalCostHa.Location = new System.Drawing.Point(135, 0);
            this.lblFertiliserTotalCostHa.Name = "lblFertiliserTotalCostHa";
            this.lblFertiliserTotalCostHa.Size = new System.Drawing.Size(104, 40);
            this.lblFertiliserTotalCostHa.StyleSetName = "DialogPanelCustom";
            this.lblFertiliserTotalCostHa.TabIndex = 10;
            this.lblFertiliserTotalCostHa.Text = "0";

            appearance6.FontData.SizeInPoints = 14F;
            appearance6.ForeColor = System.Drawing.Color.DimGray;
            appearance6.TextHAlignAsString = "Center";
            appearance6.TextVAlignAsString = "Middle";
            this.lblFertiliserTotalCost.Appearance = appearance6;
            this.lblFertiliserTotalCost.Location = new System.Drawing.Point(6, 0);
            this.lblFertiliserTotalCost.Name = "lblFertiliserTotalCost";
            this.lblFertiliserTotalCost.Size = new System.Drawing.Size(113, 40);
            this.lblFertiliserTotalCost.StyleSetName = "DialogPanelCustom";
            this.lblFertiliserTotalCost.TabIndex = 9;
            this.lblFertiliserTotalCost.Text = "0";

            this.dialogSectionHeader8.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader8.Location = new System.Drawing.Point(0, 128);
            this.dialogSectionHeader8.Name = "dialogSectionHeader8";
            this.dialogSectionHeader8.Size = new System.Drawing.Size(244, 24);
            this.dialogSectionHeader8.TabIndex = 643;
            this.dialogSectionHeader8.Title = "Total Costs";

            this.ultraPanel9.ClientArea.Controls.Add(this.ultraLabel32);
            this.ultraPanel9.ClientArea.Controls.Add(this.lblFertArea8);
            this.ultraPanel9.ClientArea.Controls.Add(this.lblFertiliserOperationCostHa);
            this.ultraPanel9.ClientArea.Controls.Add(this.lblFertiliserOperationCost);
            this.ultraPanel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel9.Location = new System.Drawing.Point(0, 88);
            this.ultraPanel9.Name = "ultraPanel9";
            this.ultraPanel9.Size = new System.Drawing.Size(244, 40);
            this.ultraPanel9.TabIndex = 642;
            this.ultraPanel9.TabStop = false;

            this.ultraLabel32.Location = new System.Drawing.Point(128, 0);
            this.ultraLabel32.Name = "ultraLabel32";
            this.ultraLabel32.Size = new System.Drawing.Size(1, 40);
            this.ultraLabel32.StyleSetName = "CustomControlDivider";
            this.ultraLabel32.TabIndex = 8;

            appearance7.FontData.SizeInPoints = 8.25F;
            appearance7.ForeColor = System.Drawing.Color.Gray;
            appearance7.TextHAlignAsString = "Right";
            appearance7.TextVAlignAsString = "Bottom";
            this.lblFertArea8.Appearance = appearance7;
            this.lblFertArea8.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFertArea8.Location = new System.Drawing.Point(210, 29);
            this.lblFertArea8.Name = "lblFertArea8";
            this.lblFertArea8.Size = new System.Drawing.Size(32, 13);
            this.lblFertArea8.StyleSetName = "DialogPanelCustom";
            this.lblFertArea8.TabIndex = 7;
            this.lblFertArea8.Text = "ha";

            appearance8.FontData.SizeInPoints = 14F;
            appearance8.ForeColor = System.Drawing.Color.DimGray;
            appearance8.TextHAlignAsString = "Center";
            appearance8.TextVAlignAsString = "Middle";
            this.lblFertiliserOperationCostHa.Appearance = appearance8;
            this.lblFertiliserOperationCostHa.Location = new System.Drawing.Point(136, 0);
            this.lblFertiliserOperationCostHa.Name = "lblFertiliserOperationCostHa";
            this.lblFertiliserOperationCostHa.Size = new System.Drawing.Size(104, 40);
            this.lblFertiliserOperationCostHa.StyleSetName = "DialogPanelCustom";
            this.lblFertiliserOperationCostHa.TabIndex = 6;
            this.lblFertiliserOperationCostHa.Text = "0";

            appearance9.FontData.SizeInPoints = 14F;
            appearance9.ForeColor = System.Drawing.Color.DimGray;
            appearance9.TextHAlignAsString = "Center";
            appearance9.TextVAlignAsString = "Middle";
            this.lblFertiliserOperationCost.Appearance = appearance9;
            this.lblFertiliserOperationCost.Location = new System.Drawing.Point(7, 0);
            this.lblFertiliserOperationCost.Name = "lblFertiliserOperationCost";
            this.lblFertiliserOperationCost.Size = new System.Drawing.Size(113, 40);
            this.lblFertiliserOperationCost.StyleSetName = "DialogPanelCustom";
            this.lblFertiliserOperationCost.TabIndex = 4;
            this.lblFertiliserOperationCost.Text = "0";

            this.dialogSectionHeader9.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader9.Location = new System.Drawing.Point(0, 64);
            this.dialogSectionHeader9.Name = "dialogSectionHeader9";
            this.dialogSectionHeader9.Size = new System.Drawing.Size(244, 24);
            this.dialogSectionHeader9.TabIndex = 641;
            this.dialogSectionHeader9.Title = "Operation Costs";

            this.ultraPanel10.ClientArea.Controls.Add(this.ultraLabel37);
            this.ultraPanel10.ClientArea.Controls.Add(this.lblFertArea7);
            this.ultraPanel10.ClientArea.Controls.Add(this.lblFertiliserProductCostHa);
            this.ultraPanel10.ClientArea.Controls.Add(this.lblFertiliserProductCost);
            this.ultraPanel10.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel10.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel10.Name = "ultraPanel10";
            this.ultraPanel10.Size = new System.Drawing.Size(244, 40);
            this.ultraPanel10.TabIndex = 640;
            this.ultraPanel10.TabStop = false;

            this.ultraLabel37.Location = new System.Drawing.Point(128, 0);
            this.ultraLabel37.Name = "ultraLabel37";
            this.ultraLabel37.Size = new System.Drawing.Size(1, 40);
            this.ultraLabel37.StyleSetName = "CustomControlDivider";
            this.ultraLabel37.TabIndex = 4;

            appearance10.FontData.SizeInPoints = 8.25F;
            appearance10.ForeColor = System.Drawing.Color.Gray;
            appearance10.TextHAlignAsString = "Right";
            appearance10.TextVAlignAsString = "Bottom";
            this.lblFertArea7.Appearance = appearance10;
            this.lblFertArea7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFertArea7.Location = new System.Drawing.Point(210, 29);
            this.lblFertArea7.Name = "lblFertArea7";
            this.lblFertArea7.Size = new System.Drawing.Size(32, 12);
            this.lblFertArea7.StyleSetName = "DialogPanelCustom";
            this.lblFertArea7.TabIndex = 3;
            this.lblFertArea7.Text = "ha";

            appearance11.FontData.SizeInPoints = 14F;
            appearance11.ForeColor = System.Drawing.Color.DimGray;
            appearance11.TextHAlignAsString = "Center";
            appearance11.TextVAlignAsString = "Middle";
            this.lblFertiliserProductCostHa.Appearance = appearance11;
            this.lblFertiliserProductCostHa.Location = new System.Drawing.Point(136, 0);
            this.lblFertiliserProductCostHa.Name = "lblFertiliserProductCostHa";
            this.lblFertiliserProductCostHa.Size = new System.Drawing.Size(103, 40);
            this.lblFertiliserProductCostHa.StyleSetName = "DialogPanelCustom";
            this.lblFertiliserProductCostHa.TabIndex = 2;
            this.lblFertiliserProductCostHa.Text = "0";

            appearance12.FontData.SizeInPoints = 14F;
            appearance12.ForeColor = System.Drawing.Color.DimGray;
            appearance12.TextHAlignAsString = "Center";
            appearance12.TextVAlignAsString = "Middle";
            this.lblFertiliserProductCost.Appearance = appearance12;
            this.lblFertiliserProductCost.Location = new System.Drawing.Point(8, 0);
            this.lblFertiliserProductCost.Name = "lblFertiliserProductCost";
            this.lblFertiliserProductCost.Size = new System.Drawing.Size(112, 40);
            this.lblFertiliserProductCost.StyleSetName = "DialogPanelCustom";
            this.lblFertiliserProductCost.TabIndex = 0;
            this.lblFertiliserProductCost.Text = "0";

            this.dialogSectionHeader10.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader10.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader10.Name = "dialogSectionHeader10";
            this.dialogSectionHeader10.Size = new System.Drawing.Size(244, 24);
            this.dialogSectionHeader10.TabIndex = 639;
            this.dialogSectionHeader10.Title = "Product Costs";
            this.dialogSectionHeader10.TopLine = false;

            this.panel10.Controls.Add(this.ultraPanel4);
            this.panel10.Controls.Add(this.dialogSectionHeader4);
            this.panel10.Controls.Add(this.ultraPanel5);
            this.panel10.Controls.Add(this.dialogSectionHeader6);
            this.panel10.Controls.Add(this.ultraPanel6);
            this.panel10.Controls.Add(this.dialogSectionHeader7);
            this.panel10.Controls.Add(this.ultraLabel16);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel10.Location = new System.Drawing.Point(245, 0);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(245, 195);
            this.panel10.TabIndex = 633;
            this.panel10.Tag = "1";

            this.ultraPanel4.ClientArea.Controls.Add(this.ultraLabel2);
            this.ultraPanel4.ClientArea.Controls.Add(this.lblFertArea6);
            this.ultraPanel4.ClientArea.Controls.Add(this.lblSulfurUnits);
            this.ultraPanel4.ClientArea.Controls.Add(this.lblFertUnits6);
            this.ultraPanel4.ClientArea.Controls.Add(this.lblSulfurKg);
            this.ultraPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel4.Location = new System.Drawing.Point(0, 152);
            this.ultraPanel4.Name = "ultraPanel4";
            this.ultraPanel4.Size = new System.Drawing.Size(244, 40);
            this.ultraPanel4.TabIndex = 644;
            this.ultraPanel4.TabStop = false;

            this.ultraLabel2.Location = new System.Drawing.Point(128, 0);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(1, 40);
            this.ultraLabel2.StyleSetName = "CustomControlDivider";
            this.ultraLabel2.TabIndex = 8;

            appearance13.FontData.SizeInPoints = 8.25F;
            appearance13.ForeColor = System.Drawing.Color.Gray;
            appearance13.TextHAlignAsString = "Right";
            appearance13.TextVAlignAsString = "Bottom";
            this.lblFertArea6.Appearance = appearance13;
            this.lblFertArea6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFertArea6.Location = new System.Drawing.Point(210, 29);
            this.lblFertArea6.Name = "lblFertArea6";
            this.lblFertArea6.Size = new System.Drawing.Size(32, 13);
            this.lblFertArea6.StyleSetName = "DialogPanelCustom";
            this.lblFertArea6.TabIndex = 7;
            this.lblFertArea6.Text = "ha";

            appearance14.FontData.SizeInPoints = 14F;
            appearance14.ForeColor = System.Drawing.Color.DimGray;
            appearance14.TextHAlignAsString = "Center";
            appearance14.TextVAlignAsString = "Middle";
            this.lblSulfurUnits.Appearance = appearance14;
            this.lblSulfurUnits.Location = new System.Drawing.Point(136, 0);
            this.lblSulfurUnits.Name = "lblSulfurUnits";
            this.lblSulfurUnits.Size = new System.Drawing.Size(104, 40);
            this.lblSulfurUnits.StyleSetName = "DialogPanelCustom";
            this.lblSulfurUnits.TabIndex = 6;
            this.lblSulfurUnits.Text = "0";

            appearance15.FontData.SizeInPoints = 8.25F;
            appearance15.ForeColor = System.Drawing.Color.Gray;
            appearance15.TextHAlignAsString = "Right";
            appearance15.TextVAlignAsString = "Bottom";
            this.lblFertUnits6.Appearance = appearance15;
            this.lblFertUnits6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFertUnits6.Location = new System.Drawing.Point(88, 24);
            this.lblFertUnits6.Name = "lblFertUnits6";
            this.lblFertUnits6.Size = new System.Drawing.Size(32, 16);
            this.lblFertUnits6.StyleSetName = "DialogPanelCustom";
            this.lblFertUnits6.TabIndex = 5;
            this.lblFertUnits6.Text = "kg";

            appearance16.FontData.SizeInPoints = 14F;
            appearance16.ForeColor = System.Drawing.Color.DimGray;
            appearance16.TextHAlignAsString = "Center";
            appearance16.TextVAlignAsString = "Middle";
            this.lblSulfurKg.Appearance = appearance16;
            this.lblSulfurKg.Location = new System.Drawing.Point(7, 0);
            this.lblSulfurKg.Name = "lblSulfurKg";
            this.lblSulfurKg.Size = new System.Drawing.Size(113, 40);
            this.lblSulfurKg.StyleSetName = "DialogPanelCustom";
            this.lblSulfurKg.TabIndex = 4;
            this.lblSulfurKg.Text = "0";

            this.dialogSectionHeader4.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader4.Location = new System.Drawing.Point(0, 128);
            this.dialogSectionHeader4.Name = "dialogSectionHeader4";
            this.dialogSectionHeader4.Size = new System.Drawing.Size(244, 24);
            this.dialogSectionHeader4.TabIndex = 643;
            this.dialogSectionHeader4.Title = "Sulfur";

            this.ultraPanel5.ClientArea.Controls.Add(this.ultraLabel17);
            this.ultraPanel5.ClientArea.Controls.Add(this.lblFertArea5);
            this.ultraPanel5.ClientArea.Controls.Add(this.lblMagnesiumUnits);
            this.ultraPanel5.ClientArea.Controls.Add(this.lblFertUnits5);
            this.ultraPanel5.ClientArea.Controls.Add(this.lblMagnesiumKg);
            this.ultraPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel5.Location = new System.Drawing.Point(0, 88);
            this.ultraPanel5.Name = "ultraPanel5";
            this.ultraPanel5.Size = new System.Drawing.Size(244, 40);
            this.ultraPanel5.TabIndex = 642;
            this.ultraPanel5.TabStop = false;

            this.ultraLabel17.Location = new System.Drawing.Point(128, 0);
            this.ultraLabel17.Name = "ultraLabel17";
            this.ultraLabel17.Size = new System.Drawing.Size(1, 40);
            this.ultraLabel17.StyleSetName = "CustomControlDivider";
            this.ultraLabel17.TabIndex = 8;

            appearance17.FontData.SizeInPoints = 8.25F;
            appearance17.ForeColor = System.Drawing.Color.Gray;
            appearance17.TextHAlignAsString = "Right";
            appearance17.TextVAlignAsString = "Bottom";
            this.lblFertArea5.Appearance = appearance17;
            this.lblFertArea5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFertArea5.Location = new System.Drawing.Point(210, 29);
            this.lblFertArea5.Name = "lblFertArea5";
            this.lblFertArea5.Size = new System.Drawing.Size(32, 13);
            this.lblFertArea5.StyleSetName = "DialogPanelCustom";
            this.lblFertArea5.TabIndex = 7;
            this.lblFertArea5.Text = "ha";

            appearance18.FontData.SizeInPoints = 14F;
            appearance18.ForeColor = System.Drawing.Color.DimGray;
            appearance18.TextHAlignAsString = "Center";
            appearance18.TextVAlignAsString = "Middle";
            this.lblMagnesiumUnits.Appearance = appearance18;
            this.lblMagnesiumUnits.Location = new System.Drawing.Point(136, 0);
            this.lblMagnesiumUnits.Name = "lblMagnesiumUnits";
            this.lblMagnesiumUnits.Size = new System.Drawing.Size(104, 40);
            this.lblMagnesiumUnits.StyleSetName = "DialogPanelCustom";
            this.lblMagnesiumUnits.TabIndex = 6;
            this.lblMagnesiumUnits.Text = "0";

            appearance19.FontData.SizeInPoints = 8.25F;
            appearance19.ForeColor = System.Drawing.Color.Gray;
            appearance19.TextHAlignAsString = "Right";
            appearance19.TextVAlignAsString = "Bottom";
            this.lblFertUnits5.Appearance = appearance19;
            this.lblFertUnits5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFertUnits5.Location = new System.Drawing.Point(88, 24);
            this.lblFertUnits5.Name = "lblFertUnits5";
            this.lblFertUnits5.Size = new System.Drawing.Size(32, 16);
            this.lblFertUnits5.StyleSetName = "DialogPanelCustom";
            this.lblFertUnits5.TabIndex = 5;
            this.lblFertUnits5.Text = "kg";

            appearance20.FontData.SizeInPoints = 14F;
            appearance20.ForeColor = System.Drawing.Color.DimGray;
            appearance20.TextHAlignAsString = "Center";
            appearance20.TextVAlignAsString = "Middle";
            this.lblMagnesiumKg.Appearance = appearance20;
            this.lblMagnesiumKg.Location = new System.Drawing.Point(7, 0);
            this.lblMagnesiumKg.Name = "lblMagnesiumKg";
            this.lblMagnesiumKg.Size = new System.Drawing.Size(113, 40);
            this.lblMagnesiumKg.StyleSetName = "DialogPanelCustom";
            this.lblMagnesiumKg.TabIndex = 4;
            this.lblMagnesiumKg.Text = "0";

            this.dialogSectionHeader6.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader6.Location = new System.Drawing.Point(0, 64);
            this.dialogSectionHeader6.Name = "dialogSectionHeader6";
            this.dialogSectionHeader6.Size = new System.Drawing.Size(244, 24);
            this.dialogSectionHeader6.TabIndex = 641;
            this.dialogSectionHeader6.Title = "Magnesium";

            this.ultraPanel6.ClientArea.Controls.Add(this.ultraLabel22);
            this.ultraPanel6.ClientArea.Controls.Add(this.lblFertArea4);
            this.ultraPanel6.ClientArea.Controls.Add(this.lblCalciumUnits);
            this.ultraPanel6.ClientArea.Controls.Add(this.lblFertUnits4);
            this.ultraPanel6.ClientArea.Controls.Add(this.lblCalciumKg);
            this.ultraPanel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel6.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel6.Name = "ultraPanel6";
            this.ultraPanel6.Size = new System.Drawing.Size(244, 40);
            this.ultraPanel6.TabIndex = 640;
            this.ultraPanel6.TabStop = false;

            this.ultraLabel22.Location = new System.Drawing.Point(128, 0);
            this.ultraLabel22.Name = "ultraLabel22";
            this.ultraLabel22.Size = new System.Drawing.Size(1, 40);
            this.ultraLabel22.StyleSetName = "CustomControlDivider";
            this.ultraLabel22.TabIndex = 4;

            appearance21.FontData.SizeInPoints = 8.25F;
            appearance21.ForeColor = System.Drawing.Color.Gray;
            appearance21.TextHAlignAsString = "Right";
            appearance21.TextVAlignAsString = "Bottom";
            this.lblFertArea4.Appearance = appearance21;
            this.lblFertArea4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFertArea4.Location = new System.Drawing.Point(210, 29);
            this.lblFertArea4.Name = "lblFertArea4";
            this.lblFertArea4.Size = new System.Drawing.Size(32, 12);
            this.lblFertArea4.StyleSetName = "DialogPanelCustom";
            this.lblFertArea4.TabIndex = 3;
            this.lblFertArea4.Text = "ha";

            appearance22.FontData.SizeInPoints = 14F;
            appearance22.ForeColor = System.Drawing.Color.DimGray;
            appearance22.TextHAlignAsString = "Center";
            appearance22.TextVAlignAsString = "Middle";
            this.lblCalciumUnits.Appearance = appearance22;
            this.lblCalciumUnits.Location = new System.Drawing.Point(136, 0);
            this.lblCalciumUnits.Name = "lblCalciumUnits";
            this.lblCalciumUnits.Size = new System.Drawing.Size(103, 40);
            this.lblCalciumUnits.StyleSetName = "DialogPanelCustom";
            this.lblCalciumUnits.TabIndex = 2;
            this.lblCalciumUnits.Text = "0";

            appearance23.FontData.SizeInPoints = 8.25F;
            appearance23.ForeColor = System.Drawing.Color.Gray;
            appearance23.TextHAlignAsString = "Right";
            appearance23.TextVAlignAsString = "Bottom";
            this.lblFertUnits4.Appearance = appearance23;
            this.lblFertUnits4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFertUnits4.Location = new System.Drawing.Point(88, 24);
            this.lblFertUnits4.Name = "lblFertUnits4";
            this.lblFertUnits4.Size = new System.Drawing.Size(32, 16);
            this.lblFertUnits4.StyleSetName = "DialogPanelCustom";
            this.lblFertUnits4.TabIndex = 1;
            this.lblFertUnits4.Text = "kg";

            appearance24.FontData.SizeInPoints = 14F;
            appearance24.ForeColor = System.Drawing.Color.DimGray;
            appearance24.TextHAlignAsString = "Center";
            appearance24.TextVAlignAsString = "Middle";
            this.lblCalciumKg.Appearance = appearance24;
            this.lblCalciumKg.Location = new System.Drawing.Point(8, 0);
            this.lblCalciumKg.Name = "lblCalciumKg";
            this.lblCalciumKg.Size = new System.Drawing.Size(112, 40);
            this.lblCalciumKg.StyleSetName = "DialogPanelCustom";
            this.lblCalciumKg.TabIndex = 0;
            this.lblCalciumKg.Text = "0";

            this.dialogSectionHeader7.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader7.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader7.Name = "dialogSectionHeader7";
            this.dialogSectionHeader7.Size = new System.Drawing.Size(244, 24);
            this.dialogSectionHeader7.TabIndex = 639;
            this.dialogSectionHeader7.Title = "Calcium";
            this.dialogSectionHeader7.TopLine = false;

            this.ultraLabel16.Dock = System.Windows.Forms.DockStyle.Right;
            this.ultraLabel16.Location = new System.Drawing.Point(244, 0);
            this.ultraLabel16.Name = "ultraLabel16";
            this.ultraLabel16.Size = new System.Drawing.Size(1, 195);
            this.ultraLabel16.StyleSetName = "CustomControlDivider";
            this.ultraLabel16.TabIndex = 645;

            this.pnlNpk.Controls.Add(this.btnFertNutrientSettings);
            this.pnlNpk.Controls.Add(this.ultraPanel3);
            this.pnlNpk.Controls.Add(this.dialogSectionHeader3);
            this.pnlNpk.Controls.Add(this.ultraPanel2);
            this.pnlNpk.Controls.Add(this.dialogSectionHeader2);
            this.pnlNpk.Controls.Add(this.ultraPanel8);
            this.pnlNpk.Controls.Add(this.dialogSectionHeader20);
            this.pnlNpk.Controls.Add(this.ultraLabel14);
            this.pnlNpk.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlNpk.Location = new System.Drawing.Point(0, 0);
            this.pnlNpk.Name = "pnlNpk";
            this.pnlNpk.Size = new System.Drawing.Size(245, 195);
            this.pnlNpk.TabIndex = 635;
            this.pnlNpk.Tag = "1";

            appearance25.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance25.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnFertNutrientSettings.Appearance = appearance25;
            this.btnFertNutrientSettings.ImageSize = new System.Drawing.Size(20, 20);
            this.btnFertNutrientSettings.Location = new System.Drawing.Point(1, 1);
            this.btnFertNutrientSettings.Name = "btnFertNutrientSettings";
            this.btnFertNutrientSettings.Size = new System.Drawing.Size(22, 22);
            this.btnFertNutrientSettings.StyleSetName = "PanelHeader";
            this.btnFertNutrientSettings.TabIndex = 640;
            this.btnFertNutrientSettings.TabStop = false;
            this.btnFertNutrientSettings.Click += new System.EventHandler(this.btnFertNutrientSettings_Click);

            this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel12);
            this.ultraPanel3.ClientArea.Controls.Add(this.lblFertArea3);
            this.ultraPanel3.ClientArea.Controls.Add(this.lblPotashUnits);
            this.ultraPanel3.ClientArea.Controls.Add(this.lblFertUnits3);
            this.ultraPanel3.ClientArea.Controls.Add(this.lblPotashKg);
            this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel3.Location = new System.Drawing.Point(0, 152);
            this.ultraPanel3.Name = "ultraPanel3";
            this.ultraPanel3.Size = new System.Drawing.Size(244, 40);
            this.ultraPanel3.TabIndex = 638;
            this.ultraPanel3.TabStop = false;

            this.ultraLabel12.Location = new System.Drawing.Point(128, 0);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(1, 40);
            this.ultraLabel12.StyleSetName = "CustomControlDivider";
            this.ultraLabel12.TabIndex = 8;

            appearance26.FontData.SizeInPoints = 8.25F;
            appearance26.ForeColor = System.Drawing.Color.Gray;
            appearance26.TextHAlignAsString = "Right";
            appearance26.TextVAlignAsString = "Bottom";
            this.lblFertArea3.Appearance = appearance26;
            this.lblFertArea3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFertArea3.Location = new System.Drawing.Point(210, 29);
            this.lblFertArea3.Name = "lblFertArea3";
            this.lblFertArea3.Size = new System.Drawing.Size(32, 13);
            this.lblFertArea3.StyleSetName = "DialogPanelCustom";
            this.lblFertArea3.TabIndex = 7;
            this.lblFertArea3.Text = "ha";

            appearance27.FontData.SizeInPoints = 14F;
            appearance27.ForeColor = System.Drawing.Color.DimGray;
            appearance27.TextHAlignAsString = "Center";
            appearance27.TextVAlignAsString = "Middle";
            this.lblPotashUnits.Appearance = appearance27;
            this.lblPotashUnits.Location = new System.Drawing.Point(136, 0);
            this.lblPotashUnits.Name = "lblPotashUnits";
            this.lblPotashUnits.Size = new System.Drawing.Size(104, 40);
            this.lblPotashUnits.StyleSetName = "DialogPanelCustom";
            this.lblPotashUnits.TabIndex = 6;
            this.lblPotashUnits.Text = "0";

            appearance28.FontData.SizeInPoints = 8.25F;
            appearance28.ForeColor = System.Drawing.Color.Gray;
            appearance28.TextHAlignAsString = "Right";
            appearance28.TextVAlignAsString = "Bottom";
            this.lblFertUnits3.Appearance = appearance28;
            this.lblFertUnits3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFertUnits3.Location = new System.Drawing.Point(88, 24);
            this.lblFertUnits3.Name = "lblFertUnits3";
            this.lblFertUnits3.Size = new System.Drawing.Size(32, 16);
            this.lblFertUnits3.StyleSetName = "DialogPanelCustom";
            this.lblFertUnits3.TabIndex = 5;
            this.lblFertUnits3.Text = "kg";

            appearance29.FontData.SizeInPoints = 14F;
            appearance29.ForeColor = System.Drawing.Color.DimGray;
            appearance29.TextHAlignAsString = "Center";
            appearance29.TextVAlignAsString = "Middle";
            this.lblPotashKg.Appearance = appearance29;
            this.lblPotashKg.Location = new System.Drawing.Point(7, 0);
            this.lblPotashKg.Name = "lblPotashKg";
            this.lblPotashKg.Size = new System.Drawing.Size(113, 40);
            this.lblPotashKg.StyleSetName = "DialogPanelCustom";
            this.lblPotashKg.TabIndex = 4;
            this.lblPotashKg.Text = "0";

            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 128);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(244, 24);
            this.dialogSectionHeader3.TabIndex = 637;
            this.dialogSectionHeader3.Title = "Potash";

            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel10);
            this.ultraPanel2.ClientArea.Controls.Add(this.lblFertArea2);
            this.ultraPanel2.ClientArea.Controls.Add(this.lblPhosphorousUnits);
            this.ultraPanel2.ClientArea.Controls.Add(this.lblFertUnits2);
            this.ultraPanel2.ClientArea.Controls.Add(this.lblPhosphorousKg);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 88);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(244, 40);
            this.ultraPanel2.TabIndex = 636;
            this.ultraPanel2.TabStop = false;

            this.ultraLabel10.Location = new System.Drawing.Point(128, 0);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(1, 40);
            this.ultraLabel10.StyleSetName = "CustomControlDivider";
            this.ultraLabel10.TabIndex = 8;

            appearance30.FontData.SizeInPoints = 8.25F;
            appearance30.ForeColor = System.Drawing.Color.Gray;
            appearance30.TextHAlignAsString = "Right";
            appearance30.TextVAlignAsString = "Bottom";
            this.lblFertArea2.Appearance = appearance30;
            this.lblFertArea2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFertArea2.Location = new System.Drawing.Point(210, 29);
            this.lblFertArea2.Name = "lblFertArea2";
            this.lblFertArea2.Size = new System.Drawing.Size(32, 13);
            this.lblFertArea2.StyleSetName = "DialogPanelCustom";
            this.lblFertArea2.TabIndex = 7;
            this.lblFertArea2.Text = "ha";

            appearance31.FontData.SizeInPoints = 14F;
            appearance31.ForeColor = System.Drawing.Color.DimGray;
            appearance31.TextHAlignAsString = "Center";
            appearance31.TextVAlignAsString = "Middle";
            this.lblPhosphorousUnits.Appearance = appearance31;
            this.lblPhosphorousUnits.Location = new System.Drawing.Point(136, 0);
            this.lblPhosphorousUnits.Name = "lblPhosphorousUnits";
            this.lblPhosphorousUnits.Size = new System.Drawing.Size(104, 40);
            this.lblPhosphorousUnits.StyleSetName = "DialogPanelCustom";
            this.lblPhosphorousUnits.TabIndex = 6;
            this.lblPhosphorousUnits.Text = "0";

            appearance32.FontData.SizeInPoints = 8.25F;
            appearance32.ForeColor = System.Drawing.Color.Gray;
            appearance32.TextHAlignAsString = "Right";
            appearance32.TextVAlignAsString = "Bottom";
            this.lblFertUnits2.Appearance = appearance32;
            this.lblFertUnits2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFertUnits2.Location = new System.Drawing.Point(88, 24);
            this.lblFertUnits2.Name = "lblFertUnits2";
            this.lblFertUnits2.Size = new System.Drawing.Size(32, 16);
            this.lblFertUnits2.StyleSetName = "DialogPanelCustom";
            this.lblFertUnits2.TabIndex = 5;
            this.lblFertUnits2.Text = "kg";

            appearance33.FontData.SizeInPoints = 14F;
            appearance33.ForeColor = System.Drawing.Color.DimGray;
            appearance33.TextHAlignAsString = "Center";
            appearance33.TextVAlignAsString = "Middle";
            this.lblPhosphorousKg.Appearance = appearance33;
            this.lblPhosphorousKg.Location = new System.Drawing.Point(7, 0);
            this.lblPhosphorousKg.Name = "lblPhosphorousKg";
            this.lblPhosphorousKg.Size = new System.Drawing.Size(113, 40);
            this.lblPhosphorousKg.StyleSetName = "DialogPanelCustom";
            this.lblPhosphorousKg.TabIndex = 4;
            this.lblPhosphorousKg.Text = "0";

            this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 64);
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size(244, 24);
            this.dialogSectionHeader2.TabIndex = 635;
            this.dialogSectionHeader2.Title = "Phosphorous";

            this.ultraPanel8.ClientArea.Controls.Add(this.ultraLabel8);
            this.ultraPanel8.ClientArea.Controls.Add(this.lblFertArea1);
            this.ultraPanel8.ClientArea.Controls.Add(this.lblNitrogenUnits);
            this.ultraPanel8.ClientArea.Controls.Add(this.lblFertUnits1);
            this.ultraPanel8.ClientArea.Controls.Add(this.lblNitrogenKg);
            this.ultraPanel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel8.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel8.Name = "ultraPanel8";
            this.ultraPanel8.Size = new System.Drawing.Size(244, 40);
            this.ultraPanel8.TabIndex = 634;
            this.ultraPanel8.TabStop = false;

            this.ultraLabel8.Location = new System.Drawing.Point(128, 0);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(1, 40);
            this.ultraLabel8.StyleSetName = "CustomControlDivider";
            this.ultraLabel8.TabIndex = 4;

            appearance34.FontData.SizeInPoints = 8.25F;
            appearance34.ForeColor = System.Drawing.Color.Gray;
            appearance34.TextHAlignAsString = "Right";
            appearance34.TextVAlignAsString = "Bottom";
            this.lblFertArea1.Appearance = appearance34;
            this.lblFertArea1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFertArea1.Location = new System.Drawing.Point(210, 29);
            this.lblFertArea1.Name = "lblFertArea1";
            this.lblFertArea1.Size = new System.Drawing.Size(32, 12);
            this.lblFertArea1.StyleSetName = "DialogPanelCustom";
            this.lblFertArea1.TabIndex = 3;
            this.lblFertArea1.Text = "ha";

            appearance35.FontData.SizeInPoints = 14F;
            appearance35.ForeColor = System.Drawing.Color.DimGray;
            appearance35.TextHAlignAsString = "Center";
            appearance35.TextVAlignAsString = "Middle";
            this.lblNitrogenUnits.Appearance = appearance35;
            this.lblNitrogenUnits.Location = new System.Drawing.Point(136, 0);
            this.lblNitrogenUnits.Name = "lblNitrogenUnits";
            this.lblNitrogenUnits.Size = new System.Drawing.Size(103, 40);
            this.lblNitrogenUnits.StyleSetName = "DialogPanelCustom";
            this.lblNitrogenUnits.TabIndex = 2;
            this.lblNitrogenUnits.Text = "0";

            appearance36.FontData.SizeInPoints = 8.25F;
            appearance36.ForeColor = System.Drawing.Color.Gray;
            appearance36.TextHAlignAsString = "Right";
            appearance36.TextVAlignAsString = "Bottom";
            this.lblFertUnits1.Appearance = appearance36;
            this.lblFertUnits1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFertUnits1.Location = new System.Drawing.Point(88, 24);
            this.lblFertUnits1.Name = "lblFertUnits1";
            this.lblFertUnits1.Size = new System.Drawing.Size(32, 16);
            this.lblFertUnits1.StyleSetName = "DialogPanelCustom";
            this.lblFertUnits1.TabIndex = 1;
            this.lblFertUnits1.Text = "kg";

            appearance37.FontData.SizeInPoints = 14F;
            appearance37.ForeColor = System.Drawing.Color.DimGray;
            appearance37.TextHAlignAsString = "Center";
            appearance37.TextVAlignAsString = "Middle";
            this.lblNitrogenKg.Appearance = appearance37;
            this.lblNitrogenKg.Location = new System.Drawing.Point(8, 0);
            this.lblNitrogenKg.Name = "lblNitrogenKg";
            this.lblNitrogenKg.Size = new System.Drawing.Size(112, 40);
            this.lblNitrogenKg.StyleSetName = "DialogPanelCustom";
            this.lblNitrogenKg.TabIndex = 0;
            this.lblNitrogenKg.Text = "0";

            this.dialogSectionHeader20.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader20.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader20.Name = "dialogSectionHeader20";
            this.dialogSectionHeader20.Size = new System.Drawing.Size(244, 24);
            this.dialogSectionHeader20.TabIndex = 633;
            this.dialogSectionHeader20.Title = "Nitrogen";
            this.dialogSectionHeader20.TopLine = false;

            this.ultraLabel14.Dock = System.Windows.Forms.DockStyle.Right;
            this.ultraLabel14.Location = new System.Drawing.Point(244, 0);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(1, 195);
            this.ultraLabel14.StyleSetName = "CustomControlDivider";
            this.ultraLabel14.TabIndex = 639;

            this.pnlCropPlan.ClientArea.Controls.Add(this.numArea);
            this.pnlCropPlan.ClientArea.Controls.Add(this.lblArea);
            this.pnlCropPlan.ClientArea.Controls.Add(this.ddCropVariety);
            this.pnlCropPlan.ClientArea.Controls.Add(this.ultraLabel3);
            this.pnlCropPlan.ClientArea.Controls.Add(this.lblCropType);
            this.pnlCropPlan.ClientArea.Controls.Add(this.ddCropType);
            this.pnlCropPlan.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCropPlan.Location = new System.Drawing.Point(0, 24);
            this.pnlCropPlan.Name = "pnlCropPlan";
            this.pnlCropPlan.Size = new System.Drawing.Size(370, 80);
            this.pnlCropPlan.TabIndex = 1;

            this.numArea.Location = new System.Drawing.Point(128, 56);
            this.numArea.Name = "numArea";
            this.numArea.RightText = "ha";
            this.numArea.Size = new System.Drawing.Size(200, 23);
            this.numArea.TabIndex = 3;
            this.numArea.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.numArea.Validating += new System.ComponentModel.CancelEventHandler(this.numArea_Validating);

            this.lblArea.Location = new System.Drawing.Point(8, 56);
            this.lblArea.Name = "lblArea";
            this.lblArea.Size = new System.Drawing.Size(112, 23);
            this.lblArea.StyleSetName = "OptionalLabel";
            this.lblArea.TabIndex = 653;
            this.lblArea.Text = "¹Area:";

            this.ddCropVariety.AutoSize = false;
            this.ddCropVariety.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddCropVariety.Key = "RalveLia.Land.CropVariety";
            this.ddCropVariety.Location = new System.Drawing.Point(128, 32);
            this.ddCropVariety.MaxLength = 50;
            this.ddCropVariety.Name = "ddCropVariety";
            this.ddCropVariety.Size = new System.Drawing.Size(200, 23);
            this.ddCropVariety.TabIndex = 2;
            this.ddCropVariety.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);

            this.ultraLabel3.Location = new System.Drawing.Point(0, 32);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel3.StyleSetName = "OptionalLabel";
            this.ultraLabel3.TabIndex = 588;
            this.ultraLabel3.Text = "¹Variety:";

            this.lblCropType.Location = new System.Drawing.Point(0, 8);
            this.lblCropType.Name = "lblCropType";
            this.lblCropType.Size = new System.Drawing.Size(120, 23);
            this.lblCropType.StyleSetName = "MandatoryLabel";
            this.lblCropType.TabIndex = 587;
            this.lblCropType.Text = "¹Crop:";

            this.ddCropType.Location = new System.Drawing.Point(128, 8);
            this.ddCropType.Name = "ddCropType";
            this.ddCropType.Size = new System.Drawing.Size(232, 23);
            this.ddCropType.TabIndex = 1;
            this.ddCropType.ValueChanged += new System.EventHandler(this.ddCropType_ValueChanged);
            this.ddCropType.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddCropType.Validating += new System.ComponentModel.CancelEventHandler(this.ddCropType_Validating);

            this.pnlGrassManagement.ClientArea.Controls.Add(this.ddGrassManagement);
            this.pnlGrassManagement.ClientArea.Controls.Add(this.lblGrassManagement);
            this.pnlGrassManagement.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlGrassManagement.Location = new System.Drawing.Point(0, 128);
            this.pnlGrassManagement.Name = "pnlGrassManagement";
            this.pnlGrassManagement.Size = new System.Drawing.Size(370, 24);
            this.pnlGrassManagement.TabIndex = 3;

            this.ddGrassManagement.AutoSize = false;
            this.ddGrassManagement.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddGrassManagement.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddGrassManagement.Location = new System.Drawing.Point(128, 0);
            this.ddGrassManagement.Name = "ddGrassManagement";
            this.ddGrassManagement.Size = new System.Drawing.Size(200, 23);
            this.ddGrassManagement.TabIndex = 1;
            this.ddGrassManagement.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddGrassManagement.Validating += new System.ComponentModel.CancelEventHandler(this.ddGrassManagement_Validating);

            this.lblGrassManagement.Location = new System.Drawing.Point(8, 0);
            this.lblGrassManagement.Name = "lblGrassManagement";
            this.lblGrassManagement.Size = new System.Drawing.Size(112, 23);
            this.lblGrassManagement.StyleSetName = "MandatoryLabel";
            this.lblGrassManagement.TabIndex = 686;
            this.lblGrassManagement.Text = "Management:";

            this.pnlCroppingYear.ClientArea.Controls.Add(this.lblCroppingYear);
            this.pnlCroppingYear.ClientArea.Controls.Add(this.numCroppingYear);
            this.pnlCroppingYear.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCroppingYear.Location = new System.Drawing.Point(0, 104);
            this.pnlCroppingYear.Name = "pnlCroppingYear";
            this.pnlCroppingYear.Size = new System.Drawing.Size(370, 24);
            this.pnlCroppingYear.TabIndex = 2;

            this.lblCroppingYear.Location = new System.Drawing.Point(8, 0);
            this.lblCroppingYear.Name = "lblCroppingYear";
            this.lblCroppingYear.Size = new System.Drawing.Size(112, 23);
            this.lblCroppingYear.StyleSetName = "MandatoryLabel";
            this.lblCroppingYear.TabIndex = 686;
            this.lblCroppingYear.Text = "Cropping Year:";

            appearance38.TextHAlignAsString = "Right";
            this.numCroppingYear.Appearance = appearance38;
            this.numCroppingYear.AsDecimal = new decimal(new int[] {
            2010,
            0,
            0,
            0});
            this.numCroppingYear.AutoSize = false;
            this.numCroppingYear.Location = new System.Drawing.Point(128, 0);
            this.numCroppingYear.Maximum = new decimal(new int[] {
            3500,
            0,
            0,
            0});
            this.numCroppingYear.MaxLength = 4;
            this.numCroppingYear.Minimum = new decimal(new int[] {
            1900,
            0,
            0,
            0});
            this.numCroppingYear.Name = "numCroppingYear";
            this.numCroppingYear.Size = new System.Drawing.Size(200, 23);
            this.numCroppingYear.TabIndex = 1;
            this.numCroppingYear.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);

            this.ultraLabel6.Location = new System.Drawing.Point(0, 368);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(352, 23);
            this.ultraLabel6.StyleSetName = "GrayNoteLabel";
            this.ultraLabel6.TabIndex = 657;
            this.ultraLabel6.Text = "¹ Note: Changes will not affect the sowing records";

            this.pnlBasicDetailsPlan.ClientArea.Controls.Add(this.pnlGrassManagement);
            this.pnlBasicDetailsPlan.ClientArea.Controls.Add(this.pnlCroppingYear);
            this.pnlBasicDetailsPlan.ClientArea.Controls.Add(this.pnlCropPlan);
            this.pnlBasicDetailsPlan.ClientArea.Controls.Add(this.dialogSectionHeader5);
            this.pnlBasicDetailsPlan.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlBasicDetailsPlan.Location = new System.Drawing.Point(0, 0);
            this.pnlBasicDetailsPlan.Name = "pnlBasicDetailsPlan";
            this.pnlBasicDetailsPlan.Size = new System.Drawing.Size(370, 387);
            this.pnlBasicDetailsPlan.TabIndex = 659;

            this.dialogSectionHeader5.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader5.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader5.Name = "dialogSectionHeader5";
            this.dialogSectionHeader5.Size = new System.Drawing.Size(370, 24);
            this.dialogSectionHeader5.TabIndex = 725;
            this.dialogSectionHeader5.Title = "Crop details";
            this.dialogSectionHeader5.TopLine = false;

            this.lblBasicSplitter.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblBasicSplitter.Location = new System.Drawing.Point(370, 0);
            this.lblBasicSplitter.Name = "lblBasicSplitter";
            this.lblBasicSplitter.Size = new System.Drawing.Size(1, 387);
            this.lblBasicSplitter.StyleSetName = "CustomControlDivider";
            this.lblBasicSplitter.TabIndex = 587;

            this.pnlNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlNotes.Location = new System.Drawing.Point(371, 0);
            this.pnlNotes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlNotes.Name = "pnlNotes";
            this.pnlNotes.Size = new System.Drawing.Size(363, 387);
            this.pnlNotes.TabIndex = 662;
            this.pnlNotes.TopVisible = false;

            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(738, 510);
            this.Name = "frmEditCrop";
            this.Text = "View/Edit Crop";
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).EndInit();
            this.tbcTabs.ResumeLayout(false);
            this.pnlNavButtons.ClientArea.ResumeLayout(false);
            this.pnlNavButtons.ResumeLayout(false);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ultraTabPageControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridFert)).EndInit();
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ultraPanel7.ClientArea.ResumeLayout(false);
            this.ultraPanel7.ResumeLayout(false);
            this.ultraPanel9.ClientArea.ResumeLayout(false);
            this.ultraPanel9.ResumeLayout(false);
            this.ultraPanel10.ClientArea.ResumeLayout(false);
            this.ultraPanel10.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.ultraPanel4.ClientArea.ResumeLayout(false);
            this.ultraPanel4.ResumeLayout(false);
            this.ultraPanel5.ClientArea.ResumeLayout(false);
            this.ultraPanel5.ResumeLayout(false);
            this.ultraPanel6.ClientArea.ResumeLayout(false);
            this.ultraPanel6.ResumeLayout(false);
            this.pnlNpk.ResumeLayout(false);
            this.ultraPanel3.ClientArea.ResumeLayout(false);
            this.ultraPanel3.ResumeLayout(false);
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            this.ultraPanel8.ClientArea.ResumeLayout(false);
            this.ultraPanel8.ResumeLayout(false);
            this.pnlCropPlan.ClientArea.ResumeLayout(false);
            this.pnlCropPlan.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddCropVariety)).EndInit();
            this.pnlGrassManagement.ClientArea.ResumeLayout(false);
            this.pnlGrassManagement.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddGrassManagement)).EndInit();
            this.pnlCroppingYear.ClientArea.ResumeLayout(false);
            this.pnlCroppingYear.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numCroppingYear)).EndInit();
            this.pnlBasicDetailsPlan.ClientArea.ResumeLayout(false);
            this.pnlBasicDetailsPlan.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Page index passed to ClearError and AddError. All checks on this form report against the
        /// Basic tab.
        /// </summary>
        private static class Page {
            public const int BasicDetails=0;
        }
    }
}
