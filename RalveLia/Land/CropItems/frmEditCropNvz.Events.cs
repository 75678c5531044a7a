/*
 * Fills the crop form's fertiliser summary labels, reacts to crop type and previous crop choices
 * by showing or hiding panels, runs the SNS lookup dialog, loads tabs lazily and checks the
 * required plan and action fields. LoadFertiliserStats reads the form's ferts list and crop
 * record, and the edit and nutrient settings dialogs call it again after OK so the totals stay
 * current. The Fertiliser tab's data is loaded on its first selection, and its grid adds an Edit
 * column that opens a fertiliser for editing. The validation handlers clear a control's error on
 * the shared error page and then add one back while the field is still blank or zero.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using RalveLia.BaseItems;
using RalveLia.Data;
using RalveLia.Data.Land;
using RalveLia.Data.Stock;
using RalveLia.Land.FertItems;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using ValraLin;
using ValraLin.Data;
using ValraLin.Forms;
using ValraLin.Grid.Layout;
using ValraLin.Validation;
using Db = RalveLia.Data.Db;

namespace RalveLia.Land.CropItems
{
    public partial class frmEditCropNvz : EditTabForm
    {
        // The basic tab's plan and action checks keep their errors on page 0; the callers also pass
        // the group as the message severity, which 0 makes an error.
        private const int GroupPlan = 0;
        private const int GroupAction = 0;

        #region Fertiliser
        
        /// <summary>
        /// Chooses one of three unit schemes from the nutrient unit setting, and any setting other
        /// than KgAc or UnitAc falls through to kg and ha. Each nutrient is then summed over ferts
        /// into two labels, a total and a per-area figure. Product and operation costs are added
        /// next and shown in total and per area.
        /// </summary>
        private void LoadFertiliserStats()
        {
            var nutrientUnit = Settings.Land.EditCropNutrientUnit;
            if (nutrientUnit != frmCropNutrient.CropNutrientUnits.KgAc && nutrientUnit != frmCropNutrient.CropNutrientUnits.UnitAc)
            {
                FertUnits("kg","ha");

                // The "#,##0" format rounds to whole numbers with group separators, so summed
                // values of 1200.4 and 34.3 (1234.7) show as "1,235".
                lblNitrogenKg.Text = ferts.Sum(item => item.NitrogenAppliedKg).ToStringZeroDash("#,##0");
                lblNitrogenUnits.Text = ferts.Sum(item => item.NitrogenAppliedKgPerHa).ToStringZeroDash("#,##0");

                lblPhosphorousKg.Text = ferts.Sum(item => item.PhosphateAppliedKg).ToStringZeroDash("#,##0");
                lblPhosphorousUnits.Text = ferts.Sum(item => item.PhosphateAppliedKgPerHa).ToStringZeroDash("#,##0");

                lblPotashKg.Text = ferts.Sum(item => item.PotashAppliedKg).ToStringZeroDash("#,##0");
                lblPotashUnits.Text = ferts.Sum(item => item.PotashAppliedKgPerHa).ToStringZeroDash("#,##0");

                lblCalciumKg.Text = ferts.Sum(item => item.CalciumAppliedKg).ToStringZeroDash("#,##0");
                lblCalciumUnits.Text = ferts.Sum(item => item.CalciumAppliedKgPerHa).ToStringZeroDash("#,##0");

                lblMagnesiumKg.Text = ferts.Sum(item => item.MagnesiumAppliedKg).ToStringZeroDash("#,##0");
                lblMagnesiumUnits.Text = ferts.Sum(item => item.MagnesiumAppliedKgPerHa).ToStringZeroDash("#,##0");

                lblSulfurKg.Text = ferts.Sum(item => item.SulfurAppliedKg).ToStringZeroDash("#,##0");
                lblSulfurUnits.Text = ferts.Sum(item => item.SulfurAppliedKgPerHa).ToStringZeroDash("#,##0");
            }
            else if (nutrientUnit == frmCropNutrient.CropNutrientUnits.KgAc)
            {
                FertUnits("kg","ac");

                lblNitrogenKg.Text = ferts.Sum(item => item.NitrogenAppliedKg).ToStringZeroDash("#,##0");
                lblNitrogenUnits.Text = ferts.Sum(item => item.NitrogenAppliedKgPerAc).ToStringZeroDash("#,##0");

                lblPhosphorousKg.Text = ferts.Sum(item => item.PhosphateAppliedKg).ToStringZeroDash("#,##0");
                lblPhosphorousUnits.Text = ferts.Sum(item => item.PhosphateAppliedKgPerAc).ToStringZeroDash("#,##0");

                lblPotashKg.Text = ferts.Sum(item => item.PotashAppliedKg).ToStringZeroDash("#,##0");
                lblPotashUnits.Text = ferts.Sum(item => item.PotashAppliedKgPerAc).ToStringZeroDash("#,##0");

                lblCalciumKg.Text = ferts.Sum(item => item.CalciumAppliedKg).ToStringZeroDash("#,##0");
                lblCalciumUnits.Text = ferts.Sum(item => item.CalciumAppliedKgPerAc).ToStringZeroDash("#,##0");

                lblMagnesiumKg.Text = ferts.Sum(item => item.MagnesiumAppliedKg).ToStringZeroDash("#,##0");
                lblMagnesiumUnits.Text = ferts.Sum(item => item.MagnesiumAppliedKgPerAc).ToStringZeroDash("#,##0");

                lblSulfurKg.Text = ferts.Sum(item => item.SulfurAppliedKg).ToStringZeroDash("#,##0");
                lblSulfurUnits.Text = ferts.Sum(item => item.SulfurAppliedKgPerAc).ToStringZeroDash("#,##0");
            }
            else
            {
                // The units scheme takes its totals from the Units properties rather than the kg
                // ones, but it writes to the same labels, so the Kg label names stay the same
                // whatever the scheme.
                FertUnits("units","ac");

                lblNitrogenKg.Text = ferts.Sum(item => item.NitrogenAppliedUnits).ToStringZeroDash("#,##0");
                lblNitrogenUnits.Text = ferts.Sum(item => item.NitrogenAppliedUnitsAc).ToStringZeroDash("#,##0");

                lblPhosphorousKg.Text = ferts.Sum(item => item.PhosphateAppliedUnits).ToStringZeroDash("#,##0");
                lblPhosphorousUnits.Text = ferts.Sum(item => item.PhosphateAppliedUnitsAc).ToStringZeroDash("#,##0");

                lblPotashKg.Text = ferts.Sum(item => item.PotashAppliedUnits).ToStringZeroDash("#,##0");
                lblPotashUnits.Text = ferts.Sum(item => item.PotashAppliedUnitsAc).ToStringZeroDash("#,##0");

                lblCalciumKg.Text = ferts.Sum(item => item.CalciumAppliedUnits).ToStringZeroDash("#,##0");
                lblCalciumUnits.Text = ferts.Sum(item => item.CalciumAppliedUnitsAc).ToStringZeroDash("#,##0");

                lblMagnesiumKg.Text = ferts.Sum(item => item.MagnesiumAppliedUnits).ToStringZeroDash("#,##0");
                lblMagnesiumUnits.Text = ferts.Sum(item => item.MagnesiumAppliedUnitsAc).ToStringZeroDash("#,##0");

                lblSulfurKg.Text = ferts.Sum(item => item.SulfurAppliedUnits).ToStringZeroDash("#,##0");
                lblSulfurUnits.Text = ferts.Sum(item => item.SulfurAppliedUnitsAc).ToStringZeroDash("#,##0");
            }
            
            // Product cost comes from a lookup for each operation, while operation cost is already
            // held on each fert. With an empty ferts list both stay 0.
            decimal productCost = 0,
                operationCost = 0;
            // The connection is opened for the whole loop and is disposed by the using block when
            // the loop ends or a lookup throws.
            using (var connection = Db.Farm.Connection.DbConnection)
            {
                connection.Open();
                foreach (var fert in ferts)
                {
                    // The fert's operation id, together with the fertiliser application usage
                    // type, selects which product usage costs are summed.
                    productCost += ProductUsageFactory.GetProductCosts(fert.OperationId, RalveLia.Data.Stock.Enums.UsageOperation.FertiliserApplication);
                    operationCost += fert.OperationCost;
                }
            }

            // The "c" format renders currency in the current culture.
            lblFertiliserProductCost.Text = productCost.ToStringZeroDash("c");
            lblFertiliserOperationCost.Text = operationCost.ToStringZeroDash("c");
            lblFertiliserTotalCost.Text = (productCost + operationCost).ToStringZeroDash("c");

            // Costs per area are divided by hectares only for the KgHa setting and by acres for
            // any other. With a product cost of 500 over 10 ha, the result is 50 per ha, or about
            // 20.23 per acre against 24.71 ac. This is decimal division, so a crop area of zero
            // raises DivideByZeroException.
            if (Settings.Land.EditCropNutrientUnit == frmCropNutrient.CropNutrientUnits.KgHa)
            {
                lblFertiliserProductCostHa.Text = (productCost/crop.CropArea).ToStringZeroDash("c");
                lblFertiliserOperationCostHa.Text = (operationCost/crop.CropArea).ToStringZeroDash("c");
                lblFertiliserTotalCostHa.Text = ((productCost + operationCost)/crop.CropArea).ToStringZeroDash("c");
            }
            else
            {
                var area = Units.Convert(Units.Hectare, crop.CropArea, Units.Acre);
                lblFertiliserProductCostHa.Text = (productCost/area).ToStringZeroDash("c");
                lblFertiliserOperationCostHa.Text = (operationCost/area).ToStringZeroDash("c");
                lblFertiliserTotalCostHa.Text = ((productCost + operationCost)/area).ToStringZeroDash("c");
            }
        }

        /// <summary>
        /// Puts the same text on every nutrient unit label (six) and area label (nine), so a single
        /// call changes the wording for the whole panel, for example "kg" and "ha".
        /// </summary>
        private void FertUnits(string unit, string area)
        {
            lblFertUnits1.Text = unit;
            lblFertUnits2.Text = unit;
            lblFertUnits3.Text = unit;
            lblFertUnits4.Text = unit;
            lblFertUnits5.Text = unit;
            lblFertUnits6.Text = unit;

            lblFertArea1.Text = area;
            lblFertArea2.Text = area;
            lblFertArea3.Text = area;
            lblFertArea4.Text = area;
            lblFertArea5.Text = area;
            lblFertArea6.Text = area;
            lblFertArea7.Text = area;
            lblFertArea8.Text = area;
            lblFertArea9.Text = area;
        }

        /// <summary>
        /// Opens the fertiliser modally and recomputes the summary only when the dialog returns OK.
        /// On cancel the labels keep their earlier values.
        /// </summary>
        private void EditFert(Fert fert)
        {
            using (var frm = new frmEditFert(fert))
            {
                if (frm.ShowDialog() != DialogResult.OK) return;
                LoadFertiliserStats();
            }
        }

        /// <summary>
        /// Sets up the default grid columns in display order. Passing layout.Count as the position
        /// puts each column after the ones already added. Rows sort newest application date first.
        /// </summary>
        private GridLayoutTable DefaultLayoutFert()
        {
            var layout = new GridLayoutTable();
            layout.Add("OperationDate", false, layout.Count, 85, "App Date", SortIndicator.Descending);
            layout.Add("ProductOrAction", false, layout.Count, 180, "Fertiliser");
            layout.Add("AreaApplied", false, layout.Count, 75, "Area");
            layout.Add("QtyApplied", false, layout.Count, 80, "Qty");
            layout.Add("QtyAppliedUnit", false, layout.Count, 65, "Qty Unit");
            layout.Add("RateApplied", false, layout.Count, 70, "Rate");
            layout.Add("NitrogenContent", false, layout.Count, 50, "N");
            layout.Add("PhosphateContent", false, layout.Count, 50, "P");
            layout.Add("PotashContent", false, layout.Count, 50, "K");
            layout.Add("OperationNotes", false, layout.Count, 200, "Notes");
            return layout;
        }

        /// <summary>
        /// Makes cells activate-only so they can't be edited in place, then applies the shared
        /// column formats before loading the saved or default layout.
        /// </summary>
        private void gridFert_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];
            band.CellActivation(Activation.ActivateOnly);

            GridFormat.Fert.Load(gridFert);
            GridFormat.Operation.Load(gridFert);
            GridFormat.Crop.Load(gridFert);
            GridFormat.Field.Load(gridFert);

            gridFert.LoadLayout(false, (DefaultLayoutFert));

            e.Layout.UseFixedHeaders = true;
            band.Override.FixedHeaderIndicator = FixedHeaderIndicator.Button;

            // InitializeLayout can run more than once for one grid, so the check keeps a second
            // Edit column from being added. The column is pinned to the right so it stays visible
            // when the grid scrolls sideways.
            if (!band.Columns.Exists("Edit"))
            {
                var col = band.AddColumnEdit();
                col.Header.FixOnRight = DefaultableBoolean.True;
                col.Header.Fixed = true;
            }
        }

        /// <summary>
        /// Clicks in any column except Edit are ignored. The row's bound object is passed on as a
        /// Fert.
        /// </summary>
        private void gridFert_ClickCell(object sender, ClickCellEventArgs e)
        {
            if (e.Cell.Column.Key != "Edit") return;
            EditFert(e.Cell.Row.ListObject as Fert);
        }

        /// <summary>
        /// Reloading after OK lets the labels pick up whatever nutrient unit setting is in force
        /// once the dialog closes.
        /// </summary>
        private void btnFertNutrientSettings_Click(object sender, EventArgs e)
        {
            using (var frm = new frmCropNutrient())
            {
                if (frm.ShowDialog() != DialogResult.OK) return;
                LoadFertiliserStats();
            }
        }

        #endregion
        #region Planned Crop Area

        /// <summary>
        /// A cleared selection returns early and leaves the panels as they were. Picking a type
        /// overwrites the yield with that type's default, shows the milling wheat panel for autumn
        /// or spring wheat, shows grass cuts for grass, and hides expected yield when the type's
        /// yield is 0.
        /// </summary>
        private void ddCropTypePlan_ValueChanged(object sender, EventArgs e)
        {
            if (ddCropTypePlan.Empty) return;
            var item = ddCropTypePlan.SelectedCrop();
            numYieldPlan.Value = item.Yield;

            pnlMillingWheatPlan.Visible = item is Data.Land.CropTypeFactory.WheatAutumn ||
                                          item is Data.Land.CropTypeFactory.WheatSpring;

            pnlGrassCutsPlan.Visible = item.TypeId == Data.Land.CropTypeFactory.CropGrass;
            pnlExpectedYieldPlan.Visible = item.Yield != 0;

            // Only plans that are not yet completed let the planned type drive the grass
            // management panels. For completed ones, the action handler sets those panels instead.
            if (crop.CropStatus < Data.Land.Enums.PlanStatus.Completed)
            {
                bool grass = item.TypeId == Data.Land.CropTypeFactory.CropGrass;
                pnlGrassManagement.Visible = grass;
                pnlGrassManagementDummy.Visible = grass;
            }
        }

        private void ddCropTypeAction_ValueChanged(object sender, EventArgs e)
        {
            if (ddCropTypeAction.Empty) return;
            var item = ddCropTypeAction.SelectedCrop();
            numYieldAction.Value = item.Yield;

            pnlMillingWheatAction.Visible = item is Data.Land.CropTypeFactory.WheatAutumn ||
                                            item is Data.Land.CropTypeFactory.WheatSpring;

            pnlGrassCutsAction.Visible = item.TypeId == Data.Land.CropTypeFactory.CropGrass;
            pnlExpectedYieldAction.Visible = item.Yield != 0;

            // Unlike the plan handler, this one sets the grass management panels without checking
            // status. Whichever crop type handler runs last therefore decides whether they are
            // visible.
            bool grass = item.TypeId == Data.Land.CropTypeFactory.CropGrass;
            pnlGrassManagement.Visible = grass;
            pnlGrassManagementDummy.Visible = grass;
        }

        private void ddPreviousCrop_ValueChanged(object sender, EventArgs e)
        {
            // Exactly one SNS input is visible: the grass dropdown when the previous crop was
            // grass, and the numeric SNS box otherwise.
            pnlSnsCrop.Visible = ddPreviousCrop.TypeId != Data.Land.CropTypeFactory.CropGrass;
            pnlSnsGrass.Visible = ddPreviousCrop.TypeId == Data.Land.CropTypeFactory.CropGrass;
        }

        #endregion
        #region SNS

        private void btnSns_Click(object sender, EventArgs e)
        {
            // The finder starts from the soil category, the planned crop type, the previous crop,
            // the grass management choice and the current grass SNS and hay cuts.
            using (var frm = new frmFindSns(crop.SoilCategory, ddCropTypePlan.TypeId, ddPreviousCrop.TypeId,
                ddGrassManagement.Value))
            {
                frm.GrassSns = ddSnsGrass.Value;
                frm.HayCuts = numGrassCutsPlan.AsInteger;

                if (frm.ShowDialog() != DialogResult.OK) return;
                // The SNS goes to the grass dropdown or the numeric box depending on the previous
                // crop chosen in the dialog, which may differ from the one passed in. The previous
                // crop dropdown is updated afterwards to match.
                if (frm.PreviousCrop == Data.Land.CropTypeFactory.CropGrass)
                {
                    ddSnsGrass.Value = frm.Sns;
                }
                else
                {
                    numSns.Value = frm.Sns;
                }

                numNitrogenReq.Value = frm.Nitrogen;
                ddPreviousCrop.TypeId = frm.PreviousCrop;
                if (frm.IsHay) numGrassCutsPlan.Value = frm.HayCuts;
            }
        }

        #endregion

        /// <summary>
        /// Tag serves as an already-loaded flag, so each tab's Tag must hold a bool before the
        /// first switch, otherwise the cast throws. Only the Fertiliser tab loads data. Every other
        /// tab is just marked as visited.
        /// </summary>
        private void tbcTabs_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
            if ((bool) e.Tab.Tag) return;
            if (e.Tab.Key == "Fertiliser") LoadFertiliser();
            e.Tab.Tag = true;
        }

        #region Validation routines

        /// <summary>
        /// The Validating handlers only record errors and never set e.Cancel, so focus can always
        /// leave the control. The Validation methods they call can also be run directly.
        /// </summary>
        private void ddGrassManagement_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            GrassManagement_Validation();
        }

        private void ddCropTypePlan_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            CropTypePlan_Validation();
        }

        private void numAreaPlan_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            AreaPlan_Validation();
        }

        /// <summary>
        /// Each check clears this control's earlier error first, so a corrected value drops its
        /// message. Template and completed crops are judged by the action crop type, and all other
        /// statuses by the planned one. An error is raised only when the chosen type is grass and
        /// no management option is selected.
        /// </summary>
        private void GrassManagement_Validation()
        {
            ClearError(GroupPlan, ddGrassManagement);
            var cropType = (crop.CropStatus == Data.Land.Enums.PlanStatus.Template || crop.CropStatus == Data.Land.Enums.PlanStatus.Completed)
                ? ddCropTypeAction.TypeId
                : ddCropTypePlan.TypeId;
            if (cropType == Data.Land.CropTypeFactory.CropGrass && ddGrassManagement.Empty)
            {
                AddError(GroupPlan, ValidationMessage.MissingSelect("Grass management", GroupPlan), ddGrassManagement,
                    lblGrassManagement);
            }
        }

        private void CropTypePlan_Validation()
        {
            ClearError(GroupPlan, ddCropTypePlan);
            if (ddCropTypePlan.Empty)
            {
                AddError(GroupPlan, ValidationMessage.MissingSelect("Crop type", GroupPlan), ddCropTypePlan, lblCropTypePlan);
            }
        }
        
        /// <summary>
        /// Only a value of exactly 0 counts as missing, so a negative area passes this check.
        /// </summary>
        private void AreaPlan_Validation()
        {
            ClearError(GroupPlan, numAreaPlan);
            if (numAreaPlan.Value == 0)
            {
                AddError(GroupPlan, ValidationMessage.MissingEnter("Crop area", GroupPlan), numAreaPlan, lblAreaPlan);
            }
        }
        
        private void ddCropTypeAction_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            CropTypeAction_Validation();
        }

        private void numAreaAction_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            AreaAction_Validation();
        }

        /// <summary>
        /// The action checks add to the same group as the plan checks, because GroupAction is also
        /// 0.
        /// </summary>
        private void CropTypeAction_Validation()
        {
            ClearError(GroupAction, ddCropTypeAction);
            if (ddCropTypeAction.Empty)
            {
                AddError(GroupAction, ValidationMessage.MissingSelect("Crop type", GroupAction), ddCropTypeAction,
                    lblCropTypeAction);
            }
        }
        
        private void AreaAction_Validation()
        {
            ClearError(GroupAction, numAreaAction);
            if (numAreaAction.Value == 0)
            {
                AddError(GroupAction, ValidationMessage.MissingEnter("Crop area", GroupAction), numAreaAction,
                    lblAreaAction);
            }
        }

        #endregion
    }
}
