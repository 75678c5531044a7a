/*
 * Edits one fertiliser application, with the plan on the left half and the implementation on the
 * right. The constructor picks which halves, tabs and rows are visible from the operation status,
 * the plan flag and the NVZ setting. It then fills each half from the same Fert properties,
 * setting DataMode to 2 for the implementation half and to 1 for the plan half, and returns it to
 * 0 at the end. Each field check runs when its control loses focus and again, all together, from
 * Validation. Save writes the controls back in plan-then-implementation order under the same
 * DataMode values and commits one update on a single database connection.
 */
using System;
using System.Linq;
using ValraLin.Validation;
using ValraLin;
using ValraLin.Forms;
using ValraLin.Data;
using Infragistics.Win.UltraWinTabControl;
using RalveLia.Common.Extensions;
using Infragistics.Win.Misc;
using RalveLia.Stock.FertiliserItems;
using RalveLia.Contacts.PersonItems;
using Infragistics.Win.UltraWinToolTip;
using ValraLin.Controls.DropDowns;
using System.ComponentModel;
using System.Windows.Forms;

namespace RalveLia.Land.FertItems
{
    /// <summary>
    /// frmEditFert is a dialog that displays and edits the plan and implementation
    /// details of a fertiliser application
    /// </summary>
    public partial class frmEditFert : EditTabForm
    {
        #region Variables
        /// <summary>
        /// Flag indicating if the fert has been actioned
        /// </summary>
        private readonly bool inAction;
        #endregion

        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="fert">Fert data</param>
        public frmEditFert(RalveLia.Data.Land.Fert fert)
        {
            // Designer controls must exist before anything below reads or fills them, so this call
            // comes first.
            InitializeComponent();

            // Set the fert
            this.Fert = fert;

            // Renames the tab keyed Basic and sets the dialog header before any data is loaded.
            this.tbcTabs.Tabs["Basic"].Text = "Fertiliser Application";
            this.SetHeader("View/Edit Fertiliser Application");

            // Fertiliser types
            this.ddFertiliserTypePlan.Populate<int>(RalveLia.Data.Stock.Enums.FertiliserType.ValuePairs());
            // Incorporation Method
            this.ddIncorporationPlan.Populate<int>(RalveLia.Data.Land.Enums.Incorporation.ValuePairs.All());
            // Incorporation Delay
            this.ddIncorporationDelayPlan.Populate<int>(RalveLia.Data.Land.Enums.IncorporationDelay.ValuePairs());
            // Fertiliser types
            this.ddFertiliserTypeAction.Populate<int>(RalveLia.Data.Stock.Enums.FertiliserType.ValuePairs());
            // Incorporation Method
            this.ddIncorporationAction.Populate<int>(RalveLia.Data.Land.Enums.Incorporation.ValuePairs.All());
            // Incorporation Delay
            this.ddIncorporationDelayAction.Populate<int>(RalveLia.Data.Land.Enums.IncorporationDelay.ValuePairs());
            // Wind direction
            this.ddWindDirection.Populate<int>(RalveLia.Data.Land.Enums.WindDirection.ValuePairs());

            // Nvz active
            var nvz = RalveLia.Data.Settings.Nvz.Enabled;

            // The crop-available rows and their footnote labels show only when the NVZ setting is
            // enabled. The crop-available values are still loaded and saved when they are hidden.
            this.pnlCropAvailablePlan.Visible = nvz;
            this.pnlCropAvailableAction.Visible = nvz;
            this.lblCropAvailableNote.Visible = nvz;
            this.lblCropAvailableNote2.Visible = nvz;

            // Switch - actual or both
            inAction = fert.OperationStatus == 2 || fert.OperationStatus == 3;

            // Status 2 or 3 means the application has been actioned. The implementation panels and
            // the Weather tab exist only in that case, while the plan panels follow HasPlan, so a
            // record can show either half or both.
            this.pnlBasicAction.Visible = inAction;
            this.pnlNitrogenAction.Visible = inAction;
            this.tbcTabs.Tabs["Weather"].Visible = inAction;

            this.pnlBasicPlan.Visible = fert.HasPlan;
            this.pnlNitrogenPlan.Visible = fert.HasPlan;
            this.pnlWeatherPlan.Visible = fert.HasPlan;

            // Action
            if (inAction)
            {
                // Action data mode
                fert.DataMode = 2;

                // Stock fertiliser
                if (fert.UsedStock)
                {
                    // Stock fertiliser
                    this.ddFertiliserNameAction.Visible = false;
                    // Stock fertiliser shows name, type, area, quantity and rate as read-only
                    // labels in place of editors. Save leaves these five values unchanged for
                    // stock, and the matching validators skip them.
                    this.ddFertiliserTypeAction.Visible = false;
                    this.lblFertiliserNameData.Text = fert.ProductOrAction;
                    this.lblFertiliserTypeData.Text = RalveLia.Data.Stock.Enums.FertiliserType.ToString(fert.FertiliserType);
                    this.lblAreaData.Value = fert.AreaApplied;
                    this.lblQty.Value = fert.QtyApplied;
                    this.lblQty.Unit = fert.QtyAppliedUnit;
                    // Two decimals with thousands separators, so a rate of 1234.5 shows as
                    // "1,234.50".
                    this.lblRate.Text = fert.RateApplied.ToString("#,##0.00");
                    // The suffix is the unit's text followed by "/ha", built from the
                    // applied-quantity unit.
                    this.lblRate.RightText = Units.ToString(fert.QtyAppliedUnit) + "/ha";

                    this.pnlQtyPlan.Height = 72;
                }

                // Lazy fertiliser
                else
                {
                    // Non-stock fertiliser hides the read-only labels, which sit at the same
                    // positions as the name and type editors, so that the editors show.
                    this.lblFertiliserNameData.Visible = false;
                    this.lblFertiliserTypeData.Visible = false;

                    this.ddFertiliserNameAction.Text = fert.ProductOrAction;
                    // The type is set before the quantity unit below. If this assignment raises
                    // ddFertiliserTypeAction_ValueChanged, that handler's unit list is already in
                    // place when the stored unit is applied.
                    this.ddFertiliserTypeAction.Value = fert.FertiliserType;
                    this.numAreaAction.Value = fert.AreaApplied;
                    this.rteQtyAction.Total = fert.QtyApplied;
                    this.rteQtyAction.Unit = fert.QtyAppliedUnit;
                    // Total, Unit and Area together give the rate editor the figures behind the
                    // Rate that Save stores in RateApplied.
                    this.rteQtyAction.Area = fert.AreaApplied;
                }

                // Set controls
                this.dtpApplicationAction.Value = fert.OperationDate;
                // These fields apply to both stock and non-stock fertiliser, so they are set
                // outside the branch above.
                this.ddPerformedBy.ContactId = fert.PerformedBy;
                this.ddApplicationMethodAction.Text = fert.ApplicationMethod;
                // Setting incorporation can show or hide the delay row through
                // ddIncorporation_ValueChanged.
                this.ddIncorporationAction.Value = fert.Incorporation;
                this.ddIncorporationDelayAction.Value = fert.IncorporationDelay;
                // numFixedCost is the only cost editor and is shared by both halves. Here it takes
                // the implementation cost.
                this.numFixedCost.Value = fert.OperationCost;

                // Nutrients
                this.numNitrogenContent.Value = fert.NitrogenContent;
                this.numCropAvailable.Value = fert.CropAvailableNitrogen;
                this.numPhosphateContent.Value = fert.PhosphateContent;
                this.numPotashContent.Value = fert.PotashContent;
                this.numCalciumContent.Value = fert.CalciumContent;
                this.numMagnesiumContent.Value = fert.MagnesiumContent;
                this.numSulfurContent.Value = fert.SulfurContent;

                // Weather
                this.ddWeather.Text = fert.Weather;
                // Weather values are loaded only for actioned records, because the Weather tab is
                // hidden otherwise.
                this.ddWindDirection.Value = fert.WindDirection;
                this.trkWindSpeed.Value = fert.WindSpeed;
                this.trkTemperature.Value = fert.Temperature;
                this.trkRainfall.Value = fert.Rainfall;

                // Set contorl visiblity
                this.pnlQtyLazy.Visible = !fert.UsedStock;
                // Only one quantity panel shows: read-only labels for stock fertiliser, or the
                // area editor and rate editor otherwise.
                this.pnlQtyStock.Visible = fert.UsedStock;
            }

            // Plan
            if (fert.HasPlan)
            {
                // Plan data mode
                fert.DataMode = 1;

                // Set controls
                this.ddFertiliserNamePlan.Text = fert.ProductOrAction;
                // DataMode is now 1, so the same Fert properties read earlier for the
                // implementation half are read again to fill the plan editors.
                this.ddFertiliserTypePlan.Value = fert.FertiliserType;
                this.numAreaPlan.Value = fert.AreaApplied;
                this.rteQtyPlan.Total = fert.QtyApplied;
                this.rteQtyPlan.Unit = fert.QtyAppliedUnit;
                this.rteQtyPlan.Area = fert.AreaApplied;
                this.dtpApplicationPlan.Value = fert.OperationDate;
                this.ddApplicationMethodPlan.Text = fert.ApplicationMethod;
                this.ddIncorporationPlan.Value = fert.Incorporation;
                this.ddIncorporationDelayPlan.Value = fert.IncorporationDelay;
                // When both halves are shown, the fixed cost keeps the implementation value loaded
                // above. The plan cost fills it only when the record has not been actioned.
                if (!inAction)
                {
                    this.numFixedCost.Value = fert.OperationCost;
                }

                // Nutrients
                this.numPlanNitrogenContent.Value = fert.NitrogenContent;
                this.numPlanCropAvailable.Value = fert.CropAvailableNitrogen;
                this.numPlanPhosphateContent.Value = fert.PhosphateContent;
                this.numPlanPotashContent.Value = fert.PotashContent;
                this.numPlanCalciumContent.Value = fert.CalciumContent;
                this.numPlanMagnesiumContent.Value = fert.MagnesiumContent;
                this.numPlanSulfurContent.Value = fert.SulfurContent;

                // Set the active control
                this.ActiveControl = this.ddFertiliserNamePlan;
            }

            // Notes
            this.pnlNotes.Notes = fert.OperationNotes;

            // With only one half visible, ReSizeForm is given 372, the width of one half's panel,
            // and the one-pixel dividers between the halves are hidden.
            if (!inAction || !fert.HasPlan)
            {
                this.ReSizeForm(372);
                this.lblBasicSplit.Visible = false;
                this.lblNitrogenSplit.Visible = false;
            }

            // Set Focus
            this.ActiveControl = fert.HasPlan ? this.dtpApplicationPlan : this.dtpApplicationAction;
            // DataMode goes back to 0 once both halves are loaded, so the Fert leaves the
            // constructor in mode 0.
            fert.DataMode = 0;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Fertiliser application being edited.
        /// </summary>
        public RalveLia.Data.Land.Fert Fert { get; }
        #endregion

        #region Overrides
        /// <summary>
        /// Validate the plan and implementation entries
        /// </summary>
        /// <returns>True if all entries are valid</returns>
        protected override bool Validation()
        {
            // Errors left by earlier field-level Validating events are cleared first, so the
            // checks below rebuild the full set from the current values.
            this.ClearAllErrors();

            // Plan
            if (this.Fert.HasPlan)
            {
                // Plan checks run only when the plan half is shown.
                PlanFertiliserName_Validation();
                PlanFertilisierType_Validation();
                PlanArea_Validation();
                PlanQty_Validation();
                PlanApplicationMethod_Validation();
                PlanIncorporation_Validation();
                PlanIncorporationDelay_Validation();
            }

            // Action
            if (inAction)
            {
                // Implementation checks run only for actioned records. The stock-fertiliser
                // exemptions are handled inside each check.
                FertiliserName_Validation();
                FertilisierType_Validation();
                PerformedBy_Validation();
                Area_Validation();
                Qty_Validation();
                ApplicationMethod_Validation();
                Incorporation_Validation();
                IncorporationDelay_Validation();
            }

            // The overall result comes from the errors recorded by the checks above.
            return this.CheckAllValidation();
        }

        /// <summary>
        /// Save the fertiliser application
        /// </summary>
        protected override void Save()
        {
            // Status text shown while the values are copied back.
            this.Status = "Prepaing Save";

            // Notes
            this.Fert.OperationNotes = this.pnlNotes.Notes;

            // Plan
            if (this.Fert.HasPlan)
            {
                // Plan data mode
                this.Fert.DataMode = 1;

                // DataMode 1 is set first so that these assignments go to the plan values of the
                // Fert.
                this.Fert.ProductOrAction = this.ddFertiliserNamePlan.Text;
                this.Fert.FertiliserType = this.ddFertiliserTypePlan.Value;
                this.Fert.AreaApplied = this.numAreaPlan.Value;
                this.Fert.QtyApplied = this.rteQtyPlan.Total;
                this.Fert.QtyAppliedUnit = this.rteQtyPlan.Unit;
                this.Fert.RateApplied = this.rteQtyPlan.Rate;
                this.Fert.OperationDate = this.dtpApplicationPlan.Value;
                this.Fert.ApplicationMethod = this.ddApplicationMethodPlan.Text;
                this.Fert.Incorporation = this.ddIncorporationPlan.Value;
                // When AllowDelay rejects the chosen incorporation, -1 is stored, whatever the
                // hidden delay list still holds.
                this.Fert.IncorporationDelay = RalveLia.Data.Land.Enums.Incorporation.AllowDelay(this.Fert.Incorporation) ? this.ddIncorporationDelayPlan.Value : -1;
                // The single fixed-cost editor is written to the plan here and again to the
                // implementation below.
                this.Fert.OperationCost = this.numFixedCost.Value;

                // Nutrients
                this.Fert.NitrogenContent = this.numPlanNitrogenContent.Value;
                this.Fert.CropAvailableNitrogen = this.numPlanCropAvailable.Value;
                this.Fert.PhosphateContent = this.numPlanPhosphateContent.Value;
                this.Fert.PotashContent = this.numPlanPotashContent.Value;
                this.Fert.CalciumContent = this.numPlanCalciumContent.Value;
                this.Fert.MagnesiumContent = this.numPlanMagnesiumContent.Value;
                this.Fert.SulfurContent = this.numPlanSulfurContent.Value;
            }

            // Action
            if (inAction)
            {
                // Action data mode
                this.Fert.DataMode = 2;

                // Lazy fertiliser
                if (!this.Fert.UsedStock)
                {
                    // Only non-stock fertiliser writes name, type, area, quantity, unit and rate.
                    // For stock these keep the values the Fert already holds.
                    this.Fert.ProductOrAction = this.ddFertiliserNameAction.Text;
                    this.Fert.FertiliserType = this.ddFertiliserTypeAction.Value;
                    this.Fert.AreaApplied = this.numAreaAction.Value;
                    this.Fert.QtyApplied = this.rteQtyAction.Total;
                    this.Fert.QtyAppliedUnit = this.rteQtyAction.Unit;
                    this.Fert.RateApplied = this.rteQtyAction.Rate;
                }

                // These implementation fields are written for both stock and non-stock fertiliser.
                this.Fert.OperationDate = this.dtpApplicationAction.Value;
                this.Fert.PerformedBy = this.ddPerformedBy.ContactId;
                this.Fert.ApplicationMethod = this.ddApplicationMethodAction.Text;
                this.Fert.Incorporation = this.ddIncorporationAction.Value;
                this.Fert.IncorporationDelay = RalveLia.Data.Land.Enums.Incorporation.AllowDelay(this.Fert.Incorporation) ? this.ddIncorporationDelayAction.Value : -1;
                this.Fert.OperationCost = this.numFixedCost.Value;
                this.Fert.OperationNotes = this.pnlNotes.Notes;

                // Nutrients
                this.Fert.NitrogenContent = this.numNitrogenContent.Value;
                this.Fert.CropAvailableNitrogen = this.numCropAvailable.Value;
                this.Fert.PhosphateContent = this.numPhosphateContent.Value;
                this.Fert.PotashContent = this.numPotashContent.Value;
                this.Fert.CalciumContent = this.numCalciumContent.Value;
                this.Fert.MagnesiumContent = this.numMagnesiumContent.Value;
                this.Fert.SulfurContent = this.numSulfurContent.Value;

                // Weather
                this.Fert.Weather = this.ddWeather.Text;
                this.Fert.WindDirection = this.ddWindDirection.Value;
                this.Fert.WindSpeed = this.trkWindSpeed.Value;
                this.Fert.Temperature = this.trkTemperature.Value;
                this.Fert.Rainfall = this.trkRainfall.Value;
            }

            // Update the database
            using (PhsConnection c = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                // The update and commit run on one opened connection that the using block
                // disposes. An exception from Update skips Commit and also skips the DataMode
                // reset after the block.
                c.Open(true);

                this.Status = "Updating Fertiliser Application";
                this.Fert.Update();

                c.Commit();
            }

            // DataMode returns to 0 after a successful save, as at the end of the constructor.
            this.Fert.DataMode = 0;
        }
        #endregion

        #region Event handlers
        #region Plan Events

        #region Value changed
        /// <summary>
        /// Rebuilds the plan rate editor's unit choices from the fertiliser type, keeping the
        /// current unit when it is still allowed. Type 2, and any value without a case, falls to
        /// the default list.
        /// </summary>
        private void ddFertiliserTypePlan_ValueChanged(object sender, EventArgs e)
        {
            int[] units;
            int unit = this.rteQtyPlan.Unit;

            switch (this.ddFertiliserTypePlan.Value)
            {
                // Straight - kg/ha, t/ha, g/ha
                case 0:
                    units = new int[] { 103, 104, 105 };
                    break;

                // Compound - l/ha, ml/ha
                case 1:
                    units = new int[] { 201, 204 };
                    break;

                // FYM - t/ha, kg/ha, g/ha
                case 3:
                    units = new int[] { 104, 103, 105 };
                    break;

                // Slurry - t/ha, kg/ha, g/ha
                case 4:
                    units = new int[] { 104, 103, 105 };
                    break;

                // LiquidOrgan - l/ha, ml/ha
                case 5:
                    units = new int[] { 201, 204 };
                    break;

                // SoleOrgan - l/ha, ml/ha
                case 6:
                    units = new int[] { 201, 204 };
                    break;

                // OrganicOther - kg/ha, t/ha, g/ha, l/ha, ml/ha
                case 7:
                    units = new int[] { 103, 104, 105, 201, 204 };
                    break;

                // Default - kg/ha, t/ha
                default:
                    units = new int[] { 103, 104 };
                    break;
            }

            this.rteQtyPlan.UnitsList = units;
            // Falls back to the first unit in the list when the old unit is no longer allowed. For
            // example, with unit 103 selected, changing to type 1 gives the list {201, 204}, so
            // the unit becomes 201. Changing to type 3 instead keeps 103, because that list
            // contains it.
            this.rteQtyPlan.Unit = units.Contains(unit) ? unit : units[0];
        }
        /// <summary>
        /// Same unit-list rebuild as the plan handler, applied to the implementation rate editor.
        /// </summary>
        private void ddFertiliserTypeAction_ValueChanged(object sender, EventArgs e)
        {
            int[] units;
            int unit = this.rteQtyAction.Unit;

            switch (this.ddFertiliserTypeAction.Value)
            {
                // Straight - kg/ha, t/ha, g/ha
                case 0:
                    units = new int[] { 103, 104, 105 };
                    break;

                // Compound - l/ha, ml/ha
                case 1:
                    units = new int[] { 201, 204 };
                    break;

                // FYM - t/ha, kg/ha, g/ha
                case 3:
                    units = new int[] { 104, 103, 105 };
                    break;

                // Slurry - t/ha, kg/ha, g/ha
                case 4:
                    units = new int[] { 104, 103, 105 };
                    break;

                // LiquidOrgan - l/ha, ml/ha
                case 5:
                    units = new int[] { 201, 204 };
                    break;

                // SoleOrgan - l/ha, ml/ha
                case 6:
                    units = new int[] { 201, 204 };
                    break;

                // OrganicOther - kg/ha, t/ha, g/ha, l/ha, ml/ha
                case 7:
                    units = new int[] { 103, 104, 105, 201, 204 };
                    break;

                // Default - kg/ha, t/ha
                default:
                    units = new int[] { 103, 104 };
                    break;
            }

            this.rteQtyAction.UnitsList = units;
            this.rteQtyAction.Unit = units.Contains(unit) ? unit : units[0];
        }
        /// <summary>
        /// Incorporation codes 1 to 4 show the plan delay row, and any other value, including 0,
        /// hides it. This visibility test is separate from AllowDelay, which the validators and
        /// Save use.
        /// </summary>
        private void ddPlanIncorporation_ValueChanged(object sender, EventArgs e)
        {
            int m = ddIncorporationPlan.Value;

            // If incorporation used then show the delay
            if (m >= 1 && m <= 4)
            {
                this.pnlIncorporationDelayPlan.Visible = true;
            }

            // Otherwise hide the delay
            else
            {
                this.pnlIncorporationDelayPlan.Visible = false;
            }
        }
        /// <summary>
        /// Same delay-row visibility rule as the plan handler, applied to the implementation panel.
        /// </summary>
        private void ddIncorporation_ValueChanged(object sender, EventArgs e)
        {
            int m = ddIncorporationAction.Value;

            // If incorporation used then show the delay
            if (m >= 1 && m <= 4)
            {
                this.pnlIncorporationDelayAction.Visible = true;
            }

            // Otherwise hide the delay
            else
            {
                this.pnlIncorporationDelayAction.Visible = false;
            }
        }
        /// <summary>
        /// Copies the plan area into the rate editor so the Rate read by Save reflects the edited
        /// area.
        /// </summary>
        private void numPlanArea_ValueChanged(object sender, EventArgs e)
        {
            this.rteQtyPlan.Area = this.numAreaPlan.Value;
        }
        /// <summary>
        /// Copies the implementation area into its rate editor for the same reason.
        /// </summary>
        private void numArea_ValueChanged(object sender, EventArgs e)
        {
            this.rteQtyAction.Area = this.numAreaAction.Value;
        }
        #endregion
        #region Clicked
        /// <summary>
        /// Opens the nitrogen lookup as a modal dialog. The nitrogen value is copied only on OK;
        /// cancelling leaves the current plan value, and the dialog is disposed either way.
        /// </summary>
        private void btnFindNitrogenContentPlan_Click(object sender, System.EventArgs e)
        {
            using (RalveLia.Stock.FertiliserItems.frmNitrogenContent frm = new RalveLia.Stock.FertiliserItems.frmNitrogenContent())
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    this.numPlanNitrogenContent.Value = frm.Fertiliser.Nitrogen;
                }
            }
        }
        /// <summary>
        /// Same lookup as the plan button, filling the implementation nitrogen content.
        /// </summary>
        private void btnFindNitrogenContentAction_Click(object sender, System.EventArgs e)
        {
            using (RalveLia.Stock.FertiliserItems.frmNitrogenContent frm = new RalveLia.Stock.FertiliserItems.frmNitrogenContent())
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    this.numNitrogenContent.Value = frm.Fertiliser.Nitrogen;
                }
            }
        }
        #endregion
        #region Entry validation

        /// <summary>
        /// These Validating handlers run the same checks that Validation calls. They never set
        /// e.Cancel, so focus can leave a field that fails and the error simply stays shown.
        /// </summary>
        private void ddPlanFertiliserName_Validating(object sender, CancelEventArgs e)
        {
            PlanFertiliserName_Validation();
        }
        private void ddPlanFertilisierType_Validating(object sender, CancelEventArgs e)
        {
            PlanFertilisierType_Validation();
        }
        private void numPlanArea_Validating(object sender, CancelEventArgs e)
        {
            PlanArea_Validation();
        }
        private void rtePlanQty_Validating(object sender, CancelEventArgs e)
        {
            PlanQty_Validation();
        }
        private void ddPlanApplicationMethod_Validating(object sender, CancelEventArgs e)
        {
            PlanApplicationMethod_Validation();
        }
        private void ddPlanIncorporation_Validating(object sender, CancelEventArgs e)
        {
            PlanIncorporation_Validation();
        }
        private void ddPlanIncorporationDelay_Validating(object sender, CancelEventArgs e)
        {
            PlanIncorporationDelay_Validation();
        }

        /// <summary>
        /// Each check clears only its own control's error before testing, so repeated runs from
        /// focus changes and from Validation do not stack messages.
        /// </summary>
        private void PlanFertiliserName_Validation()
        {
            // Clear any existing error
            ClearError(-1, ddFertiliserNamePlan);

            // None entered
            if (this.ddFertiliserNamePlan.Text.Empty())
            {
                // The error is attached to both the editor and its label.
                AddError(-1, ValidationMessage.MissingEnter("Plan fertiliser name"), ddFertiliserNamePlan, this.lblPlanFertiliserName);
            }
        }
        private void PlanFertilisierType_Validation()
        {
            // Clear any existing error
            ClearError(-1, ddFertiliserTypePlan);

            // None entered
            if (this.ddFertiliserTypePlan.Empty)
            {
                AddError(-1, ValidationMessage.MissingEnter("Plan fertiliser type"), ddFertiliserTypePlan, this.lblPlanFertiliserType);
            }
        }
        /// <summary>
        /// Only a zero area counts as missing. Any other value passes this check.
        /// </summary>
        private void PlanArea_Validation()
        {
            // Clear any existing error
            ClearError(-1, numAreaPlan);

            // None entered
            if (this.numAreaPlan.Value == 0)
            {
                AddError(-1, ValidationMessage.MissingEnter("Plan area"), numAreaPlan, this.lblPlanArea);
            }
        }
        private void PlanQty_Validation()
        {
            // Clear any existing error
            ClearError(-1, rteQtyPlan);

            // None entered
            if (this.rteQtyPlan.IsZero)
            {
                // The message uses the rate editor's own label text with colons trimmed from both
                // ends, so "Qty:" becomes "Qty".
                AddError(-1, ValidationMessage.MissingEnter(rteQtyPlan.GetLabel().Text.Trim(':')), rteQtyPlan, this.rteQtyPlan.GetLabel());
            }
        }
        private void PlanApplicationMethod_Validation()
        {
            // Clear any existing error
            ClearError(-1, ddApplicationMethodPlan);

            // None entered
            if (this.ddApplicationMethodPlan.Empty())
            {
                AddError(-1, ValidationMessage.MissingEnter("Plan application method"), ddApplicationMethodPlan, this.lblPlanApplicationMethod);
            }
        }
        private void PlanIncorporation_Validation()
        {
            // Clear any existing error
            ClearError(-1, ddIncorporationPlan);

            // None entered
            if (this.ddIncorporationPlan.Empty)
            {
                // A missing incorporation is reported as a missing selection, since the list is
                // drop-down only.
                AddError(-1, ValidationMessage.MissingSelect("Plan incorporation method"), ddIncorporationPlan, this.lblPlanIncorporation);
            }
        }
        private void PlanIncorporationDelay_Validation()
        {
            // Clear any existing error
            ClearError(-1, ddIncorporationDelayPlan);

            // None entered - if incorporation used
            if (RalveLia.Data.Land.Enums.Incorporation.AllowDelay(this.ddIncorporationPlan.Value) && this.ddIncorporationDelayPlan.Empty)
            {
                // A delay is required only when AllowDelay accepts the chosen incorporation.
                // Otherwise an empty delay passes, and Save stores -1.
                AddError(-1, ValidationMessage.MissingSelect("Plan incorporation delay"), ddIncorporationDelayPlan, this.lblPlanIncorporationDelay);
            }
        }
        #endregion

        #endregion

        #region Action Events

        #region Validation

        /// <summary>
        /// These handlers are wired only to implementation controls and call the checks that
        /// Validation runs for actioned records.
        /// </summary>
        private void ddFertiliserName_Validating(object sender, CancelEventArgs e)
        {
            FertiliserName_Validation();
        }
        private void ddFertilisierType_Validating(object sender, CancelEventArgs e)
        {
            FertilisierType_Validation();
        }
        private void ddPerformedBy_Validating(object sender, CancelEventArgs e)
        {
            PerformedBy_Validation();
        }
        private void numArea_Validating(object sender, CancelEventArgs e)
        {
            Area_Validation();
        }
        private void rteQty_Validating(object sender, CancelEventArgs e)
        {
            Qty_Validation();
        }
        private void ddApplicationMethod_Validating(object sender, CancelEventArgs e)
        {
            ApplicationMethod_Validation();
        }
        private void ddIncorporation_Validating(object sender, CancelEventArgs e)
        {
            Incorporation_Validation();
        }
        private void ddIncorporationDelay_Validating(object sender, CancelEventArgs e)
        {
            IncorporationDelay_Validation();
        }

        /// <summary>
        /// Stock fertiliser skips the name, type, area and quantity checks, since those values come
        /// from stock and show only as labels.
        /// </summary>
        private void FertiliserName_Validation()
        {
            ClearError(-1, ddFertiliserNameAction);

            if (Fert.UsedStock == false && this.ddFertiliserNameAction.Empty())
            {
                AddError(-1, ValidationMessage.MissingEnter("Fertiliser name"), ddFertiliserNameAction, this.lblFertiliserName);
            }
        }
        private void FertilisierType_Validation()
        {
            ClearError(-1, ddFertiliserTypeAction);

            if (Fert.UsedStock == false && this.ddFertiliserTypeAction.Empty)
            {
                AddError(-1, ValidationMessage.MissingEnter("Fertiliser type"), ddFertiliserTypeAction, this.lblFertilisierType);
            }
        }
        /// <summary>
        /// The operator is required for every actioned record, whether or not stock fertiliser was
        /// used.
        /// </summary>
        private void PerformedBy_Validation()
        {
            ClearError(-1, ddPerformedBy);

            if (this.ddPerformedBy.Empty)
            {
                AddError(-1, ValidationMessage.MissingSelect("Operator"), ddPerformedBy, this.lblPerformedBy);
            }
        }
        private void Area_Validation()
        {
            ClearError(-1, numAreaAction);

            if (Fert.UsedStock == false && this.numAreaAction.Value == 0)
            {
                AddError(-1, ValidationMessage.MissingEnter("Area applied"), numAreaAction, this.lblArea);
            }
        }
        private void Qty_Validation()
        {
            ClearError(-1, rteQtyAction);

            if (Fert.UsedStock == false && this.rteQtyAction.IsZero)
            {
                AddError(-1, ValidationMessage.MissingEnter(rteQtyAction.GetLabel().Text.Trim(':')), rteQtyAction, this.rteQtyAction.GetLabel());
            }
        }
        private void ApplicationMethod_Validation()
        {
            ClearError(-1, ddApplicationMethodAction);

            if (this.ddApplicationMethodAction.Empty())
            {
                AddError(-1, ValidationMessage.MissingEnter("Application method"), ddApplicationMethodAction, this.lblApplicationMethod);
            }
        }
        private void Incorporation_Validation()
        {
            ClearError(-1, ddIncorporationAction);

            if (this.ddIncorporationAction.Empty)
            {
                AddError(-1, ValidationMessage.MissingEnter("Incorporation method"), ddIncorporationAction, this.lblIncorporation);
            }
        }
        private void IncorporationDelay_Validation()
        {
            ClearError(-1, ddIncorporationDelayAction);

            // Uses the same AllowDelay rule as Save, so a delay is demanded only when one would be
            // stored.
            if (RalveLia.Data.Land.Enums.Incorporation.AllowDelay(this.ddIncorporationAction.Value) && this.ddIncorporationDelayAction.Empty)
            {
                AddError(-1, ValidationMessage.MissingSelect("Incorporation delay"), ddIncorporationDelayAction, this.lblIncorporationDelay);
            }
        }

        #endregion

        #endregion

        // On enter navigate the controls
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            // Forwards KeyUp from the nutrient editors, the sliders and the wind direction list to
            // the base NavigateControl.
            this.NavigateControl(sender, e);
        }
        #endregion
    }
}
