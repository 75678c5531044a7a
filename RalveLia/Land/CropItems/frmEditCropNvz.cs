/*
 * A Windows Forms edit dialog that loads one Crop into plan-side controls and, for crops whose
 * status is Completed or Template, into a second set of action-side controls. Validation and Save
 * then write the same fields back. The constructor and Save both set crop.DataMode to Plan before
 * touching the plan fields and to Action before the action fields, so each block of assignments
 * must stay after its own mode switch. The shared grass-management drop-down, the cropping year,
 * the notes and the SNS values are handled once, outside the two modes. Save persists the crop by
 * calling Update inside an opened connection and then committing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;

using ValraLin;
using ValraLin.Data;
using ValraLin.Controls;
using ValraLin.Controls.Buttons;
using ValraLin.Controls.DropDowns;
using ValraLin.Controls.Editors;
using ValraLin.Controls.NumberEditors;
using ValraLin.Forms;
using ValraLin.Grid;
using ValraLin.Panels;

using RalveLia.Common.Land.CropTypeItems;
using RalveLia.Data;
using RalveLia.Data.Land;
using RalveLia.Data.Land.Enums;
using RalveLia.Data.Nvz;
using RalveLia.Data.Db;
using Farm = RalveLia.Data.Db.Farm;


namespace RalveLia.Land.CropItems
{   
    public partial class frmEditCropNvz : EditTabForm
    {
        #region Fields
        /// <summary>
        /// The record being edited, changed in place: Save copies the control values into it and
        /// calls crop.Update on it.
        /// </summary>
        private readonly Crop crop;
        /// <summary>
        /// Fertiliser rows for this crop, filled by LoadFertiliser and used as the fertiliser
        /// grid's data source.
        /// </summary>
        private List<Fert> ferts;

        private IContainer components;
        private UltraTabPageControl ultraTabPageControl2;
        private UltraTabPageControl ultraTabPageControl3;
        private UltraPanel pnlCropPlan;
        private MemoryDropDown ddCropVarietyPlan;
        private UltraLabel ultraLabel3;
        private UltraLabel lblCropTypePlan;
        private CropTypeDropDown ddCropTypePlan;
        private DialogSectionHeader hdrPedigree;
        private UltraPanel pnlGrassManagement;
        private IntDropDown ddGrassManagement;
        private UltraLabel lblGrassManagement;
        private UltraPanel pnlCroppingYear;
        private UltraLabel lblCroppingYear;
        private NumberEditor numCroppingYear;
        private UltraLabel ultraLabel6;
        private PaddedEditor numAreaPlan;
        private UltraLabel lblAreaPlan;
        private UltraPanel pnlPaperSludgePlan;
        private UltraLabel ultraLabel13;
        private UltraLabel ultraLabel12;
        private UltraCheckEditor chkNoFertiliserPlan;
        private UltraLabel ultraLabel2;
        private UltraLabel ultraLabel11;
        private UltraCheckEditor chkPaperSludgePlan;
        private UltraPanel pnlExpectedYieldPlan;
        private PaddedEditor numYieldPlan;
        private UltraLabel ultraLabel4;
        private UltraPanel pnlGrassCutsPlan;
        private PaddedEditor numGrassCutsPlan;
        private UltraLabel lblGrassCuts;
        private UltraPanel pnlMillingWheatPlan;
        private UltraCheckEditor chkMillingWheatPlan;
        private UltraLabel ultraLabel1;
        private UltraPanel pnlPlantingDatePlan;
        private DateEditor dtpPlantedPlan;
        private UltraLabel lblPlantingPlan;
        private DialogSectionHeader dialogSectionHeader1;
        private UltraTabPageControl ultraTabPageControl4;
        private UltraPanel pnlBasicDetailsPlan;
        private UltraLabel lblBasicSplitter;
        private UltraPanel pnlNvzPlan;
        private UltraLabel lblNvzSplitter;
        private UltraPanel pnlNvzAction;
        private UltraPanel pnlPaperSludgeAction;
        private UltraLabel ultraLabel10;
        private UltraLabel ultraLabel14;
        private UltraCheckEditor chkNoFertiliserAction;
        private UltraLabel ultraLabel15;
        private UltraLabel ultraLabel16;
        private UltraCheckEditor chkPaperSludgeAction;
        private UltraPanel pnlExpectedYieldAction;
        private PaddedEditor numYieldAction;
        private UltraLabel ultraLabel17;
        private UltraPanel pnlGrassCutsAction;
        private PaddedEditor numGrassCutsAction;
        private UltraLabel ultraLabel18;
        private UltraPanel pnlMillingWheatAction;
        private UltraCheckEditor chkMillingWheatAction;
        private UltraLabel ultraLabel19;
        private UltraPanel pnlPlantingDateAction;
        private DateEditor dtpPlantedAction;
        private UltraLabel lblPlantingAction;
        private DialogSectionHeader dialogSectionHeader4;
        private NotesSingle pnlNotes;
        private UltraPanel pnlBasicDetailsAction;
        private UltraPanel pnlCropAction;
        private PaddedEditor numAreaAction;
        private UltraLabel lblAreaAction;
        private MemoryDropDown ddCropVarietyAction;
        private UltraLabel ultraLabel22;
        private UltraLabel lblCropTypeAction;
        private CropTypeDropDown ddCropTypeAction;
        private DialogSectionHeader dialogSectionHeader3;
        private Label lblBasicNoAction;
        private UltraTabPageControl ultraTabPageControl5;
        private UltraPanel ultraPanel1;
        private UltraPanel ultraPanel4;
        private MemoryDropDown ddSnsMethod;
        private PaddedEditor numNitrogenReq;
        private UltraLabel lblSnsMethod;
        private UltraLabel lblNitrogenReq;
        private UltraPanel pnlSnsCrop;
        private FindButton btnSns;
        private PaddedEditor numSns;
        private UltraLabel lblSnsCrop;
        private UltraPanel pnlSnsGrass;
        private FindButton btnSns2;
        private IntDropDown ddSnsGrass;
        private UltraLabel lblSnsGrass;
        private UltraPanel ultraPanel2;
        private UltraLabel lblPreviousCrop;
        private CropTypeDropDown ddPreviousCrop;
        private DialogSectionHeader dialogSectionHeader2;
        private UltraLabel ultraLabel28;
        private UltraLabel lblSowNote;
        private DialogSectionHeader dialogSectionHeader5;
        private UltraPanel ultraPanel8;
        private UltraPanel ultraPanel5;
        private UltraPanel pnlGrassManagementDummy;
        private UltraPanel ultraPanel15;
        private DialogSectionHeader dialogSectionHeader6;
        private Label lblNvzNoAction;
        private Label label2;
        private DialogSectionHeader dialogSectionHeader7;
        private UltraPanel pnlActualYieldAction;
        private PaddedEditor numActualYield;
        private UltraLabel ultraLabel5;
        private CyvirenGrid gridFert;
        private UltraLabel ultraLabel7;
        private DialogSectionHeader dialogSectionHeader8;
        private UltraPanel ultraPanel3;
        private Panel panel1;
        private UltraPanel ultraPanel7;
        private UltraLabel lblFertArea9;
        private UltraLabel ultraLabel8;
        private UltraLabel lblFertiliserTotalCostHa;
        private UltraLabel lblFertiliserTotalCost;
        private DialogSectionHeader dialogSectionHeader9;
        private UltraPanel ultraPanel9;
        private UltraLabel ultraLabel32;
        private UltraLabel lblFertArea8;
        private UltraLabel lblFertiliserOperationCostHa;
        private UltraLabel lblFertiliserOperationCost;
        private DialogSectionHeader dialogSectionHeader10;
        private UltraPanel ultraPanel10;
        private UltraLabel ultraLabel37;
        private UltraLabel lblFertArea7;
        private UltraLabel lblFertiliserProductCostHa;
        private UltraLabel lblFertiliserProductCost;
        private DialogSectionHeader dialogSectionHeader11;
        private Panel panel10;
        private UltraPanel ultraPanel6;
        private UltraLabel ultraLabel9;
        private UltraLabel lblFertArea6;
        private UltraLabel lblSulfurUnits;
        private UltraLabel lblFertUnits6;
        private UltraLabel lblSulfurKg;
        private DialogSectionHeader dialogSectionHeader12;
        private UltraPanel ultraPanel11;
        private UltraLabel ultraLabel20;
        private UltraLabel lblFertArea5;
        private UltraLabel lblMagnesiumUnits;
        private UltraLabel lblFertUnits5;
        private UltraLabel lblMagnesiumKg;
        private DialogSectionHeader dialogSectionHeader13;
        private UltraPanel ultraPanel12;
        private UltraLabel ultraLabel21;
        private UltraLabel lblFertArea4;
        private UltraLabel lblCalciumUnits;
        private UltraLabel lblFertUnits4;
        private UltraLabel lblCalciumKg;
        private DialogSectionHeader dialogSectionHeader14;
        private UltraLabel ultraLabel23;
        private Panel pnlNpk;
        private ImageButton btnFertNutrientSettings;
        private UltraPanel ultraPanel13;
        private UltraLabel ultraLabel24;
        private UltraLabel lblFertArea3;
        private UltraLabel lblPotashUnits;
        private UltraLabel lblFertUnits3;
        private UltraLabel lblPotashKg;
        private DialogSectionHeader dialogSectionHeader15;
        private UltraPanel ultraPanel14;
        private UltraLabel ultraLabel25;
        private UltraLabel lblFertArea2;
        private UltraLabel lblPhosphorousUnits;
        private UltraLabel lblFertUnits2;
        private UltraLabel lblPhosphorousKg;
        private DialogSectionHeader dialogSectionHeader16;
        private UltraPanel ultraPanel16;
        private UltraLabel ultraLabel26;
        private UltraLabel lblFertArea1;
        private UltraLabel lblNitrogenUnits;
        private UltraLabel lblFertUnits1;
        private UltraLabel lblNitrogenKg;
        private DialogSectionHeader dialogSectionHeader20;
        private UltraLabel ultraLabel27;
        #endregion

        #region Constructors
        /// <summary>
        /// Fills every control from the crop. Action-side panels are shown, and the action-side
        /// controls filled, only for Completed or Template crops. All other crops show the "no
        /// action" labels instead.
        /// </summary>
        public frmEditCropNvz(Crop crop)
        {
            InitializeComponent();

            this.crop = crop;

            // Renames the tab keyed "Basic" so that it shows the caption "Crop".
            tbcTabs.Tabs["Basic"].Text = "Crop";

            ddCropTypePlan.TypeId = crop.CropType;
            
            SetHeader("View/Edit Crop");

            // Gives the settings button two gear images, a light variant and a normal variant.
            btnFertNutrientSettings.LoadImages(
                Common.Images.Size20x20.Normal.GearLight,
                Common.Images.Size20x20.Normal.Gear
            );

            // The lists are populated before their values are assigned below, so that a stored
            // value can match an existing entry.
            ddGrassManagement.Populate(Data.Land.Enums.GrassManagement.ValuePairs(false));
            ddSnsGrass.Populate(Data.Nvz.Enums.SnsGrass.ValuePairs());

            // Cropping year and grass management are read before any DataMode switch, because they
            // do not belong to either the plan or the action set.
            numCroppingYear.Value = crop.CroppingYear;            
            ddGrassManagement.Value = crop.GrassManagement;

            pnlNotes.Notes = crop.CropNotes;

            // Plan mode is set before the plan-side values below are read from the crop.
            crop.DataMode = DataMode.Plan;

            tbcTabs.Tabs["Sns"].Visible = true;
            tbcTabs.Tabs["Nvz"].Visible = true;

            // Made day of Action
            bool dayOfAction = crop.CropStatus == Data.Land.Enums.PlanStatus.Completed ||
                               crop.CropStatus == Data.Land.Enums.PlanStatus.Template;
            
            // The "no action" labels and the action panels are exact opposites. A Completed or
            // Template crop shows the action panels and hides both labels, and every other status
            // does the reverse.
            lblBasicNoAction.Visible = !dayOfAction;
            lblNvzNoAction.Visible = !dayOfAction;

            pnlCropAction.Visible = dayOfAction;
            pnlPlantingDateAction.Visible = dayOfAction;
            pnlMillingWheatAction.Visible = dayOfAction;
            pnlGrassCutsAction.Visible = dayOfAction;
            pnlExpectedYieldAction.Visible = dayOfAction;
            pnlPaperSludgeAction.Visible = dayOfAction;
            pnlActualYieldAction.Visible = dayOfAction;

            // The sowing note is shown only alongside the action-side controls.
            lblSowNote.Visible = dayOfAction;
            
            // Plan data
            ddCropTypePlan.TypeId = crop.CropType;
            // The variety is set as text rather than as a selected item. This allows a stored
            // variety that is not in the list to still appear.
            ddCropVarietyPlan.Text = crop.CropVariety;
            numAreaPlan.Value = crop.CropArea;

            ddPreviousCrop.TypeId = crop.PreviousCrop;
            // A previous crop of type -112 takes its SNS value from the integer drop-down, which
            // needs crop.Sns converted to an integer. Any other previous crop shows the value in
            // the numeric editor. Save uses the same test to choose which control to read back.
            if (ddPreviousCrop.TypeId == -112)
            {
                ddSnsGrass.Value =  Convert.ToInt32(crop.Sns);
            }
            else
            {
                numSns.Value = crop.Sns;
            }

            // The nitrogen requirement and the SNS method are read outside both data modes, as are
            // cropping year and notes.
            numNitrogenReq.Value = crop.NitrogenRequirement;
            ddSnsMethod.Text = crop.SnsMethod;

            dtpPlantedPlan.Value = crop.CropDate;
            chkMillingWheatPlan.Checked = crop.MillingWheat;
            numGrassCutsPlan.Value = crop.GrassCuts;
            numYieldPlan.Value = crop.ExpectedYield;
            chkPaperSludgePlan.Checked = crop.PaperSludge;
            chkNoFertiliserPlan.Checked = crop.NoFertiliser;

            // Action data
            if (dayOfAction)
            {
                // Switches to Action mode so that the same crop properties are now read for the
                // action-side controls. For Completed or Template crops, the form leaves the crop
                // in Action mode after construction, while other crops stay in Plan mode.
                crop.DataMode = DataMode.Action;
                ddCropTypeAction.TypeId = crop.CropType;
                ddCropVarietyAction.Text = crop.CropVariety;
                numAreaAction.Value = crop.CropArea;

                // The final yield is loaded only on the action side and has no plan-side control.
                numActualYield.Value = crop.FinalYield;

                dtpPlantedAction.Value = crop.CropDate;
                chkMillingWheatAction.Checked = crop.MillingWheat;
                numGrassCutsAction.Value = crop.GrassCuts;
                numYieldAction.Value = crop.ExpectedYield;
                chkPaperSludgeAction.Checked = crop.PaperSludge;
                chkNoFertiliserAction.Checked = crop.NoFertiliser;
            }

            // Tab tags are set per key. The "Fertiliser" tab alone is tagged false.
            tbcTabs.Tabs["Basic"].Tag = true;
            tbcTabs.Tabs["SNS"].Tag = true;
            tbcTabs.Tabs["NVZ"].Tag = true;
            tbcTabs.Tabs["Fertiliser"].Tag = false;
            tbcTabs.Tabs["Notes"].Tag = true;            
            
            // Focus starts on the plan crop-type drop-down when the form opens.
            ActiveControl = ddCropTypePlan;

            // The tab-change handler is attached only after all controls hold their loaded values.
            tbcTabs.SelectedTabChanged += tbcTabs_SelectedTabChanged;
        }
        #endregion

        #region Overrides
        /// <summary>
        /// Clears earlier errors, then runs the shared checks and the plan checks. It returns early
        /// with CheckAllValidation for any crop that is not Completed or Template, so the
        /// action-side checks run only when the action panels are shown.
        /// </summary>
        protected override bool Validation()
        {
            ClearAllErrors();

            GrassManagement_Validation();

            CropTypePlan_Validation();
            AreaPlan_Validation();
            PreviousCrop_Validation();
            SnsGrass_Validation();
            SnsMethod_Validation();
            PlantedPlan_Validation();
            
            // Made day of Action
            if (crop.CropStatus != Data.Land.Enums.PlanStatus.Completed &&
                crop.CropStatus != Data.Land.Enums.PlanStatus.Template)
            {
                // Crops without action data stop here, and their hidden action controls are not
                // checked.
                return CheckAllValidation();
            }     

            CropTypeAction_Validation();
            AreaAction_Validation();
            PlantedAction_Validation();

            return CheckAllValidation();
        }
        
        /// <summary>
        /// Writes the control values back into the crop, first in Plan mode and then, for Completed
        /// or Template crops, again in Action mode. After that it updates the database.
        /// </summary>
        protected override void Save()
        {
            // Status text tracks progress: "Preparing Save" is shown first and "Updating Crop" is
            // shown once the connection is open.
            Status = "Preparing Save";

            // Crop type -112 is the case the code calls grass. It decides whether grass management
            // and grass cuts are stored, or whether they are reset to 0 and -1.
            bool grass = ddCropTypePlan.TypeId == -112;

            crop.CroppingYear = numCroppingYear.AsInteger;
            // Example: with plan type -112 and grass management 3, the stored value is 3. With any
            // other plan type it is 0, whatever the drop-down shows.
            crop.GrassManagement = grass ? ddGrassManagement.Value : 0;
            crop.CropNotes = pnlNotes.Notes;
            crop.PreviousCrop = ddPreviousCrop.TypeId;
            // The control used must match the one the constructor filled. A previous crop of -112
            // reads the integer drop-down, and any other reads the numeric editor.
            crop.Sns = ddPreviousCrop.TypeId == -112 ? ddSnsGrass.Value : numSns.Value;
            crop.NitrogenRequirement = numNitrogenReq.Value;
            crop.SnsMethod = ddSnsMethod.Text;

            // Update DataMode - Plan
            crop.DataMode = DataMode.Plan;

            crop.CropType = ddCropTypePlan.TypeId;
            crop.CropVariety = ddCropVarietyPlan.Text;
            crop.CropArea = numAreaPlan.Value;
            crop.CropDate = dtpPlantedPlan.Value;
            // The milling flag survives only for type ids -100 and -101. For example, type -100
            // with the box ticked stores true, while any other type stores false even if the box
            // is ticked.
            crop.MillingWheat = (ddCropTypePlan.TypeId == -100 || ddCropTypePlan.TypeId == -101) && chkMillingWheatPlan.Checked;
            // Non-grass crops store -1 for grass cuts. A grass crop with 2 in the editor stores 2.
            crop.GrassCuts = grass ? numGrassCutsPlan.AsInteger : -1;
            // The expected yield is forced to 0 when the selected crop type has a Yield of 0.
            // Otherwise the editor's value is kept.
            crop.ExpectedYield = ddCropTypePlan.SelectedCrop().Yield == 0 ? 0 : numYieldPlan.Value;
            // The paper-sludge and no-fertiliser flags are copied unconditionally, whatever the
            // crop type.
            crop.PaperSludge = chkPaperSludgePlan.Checked;
            crop.NoFertiliser = chkNoFertiliserPlan.Checked;

            // Made day of Action
            if (crop.CropStatus == Data.Land.Enums.PlanStatus.Completed ||
                crop.CropStatus == Data.Land.Enums.PlanStatus.Template)
            {
                // For crops with action data, grass is re-tested against the action crop type, and
                // GrassManagement is rewritten from it. Example: a plan type of -112 with a
                // different action type ends with GrassManagement 0.
                grass = ddCropTypeAction.TypeId == -112;
                crop.GrassManagement = grass ? ddGrassManagement.Value : 0;
                
                // Action mode is set before the action-side assignments, which mirror the plan
                // rules above and use the action controls.
                crop.DataMode = DataMode.Action;
                crop.CropType = ddCropTypeAction.TypeId;
                crop.CropVariety = ddCropVarietyAction.Text;
                crop.CropArea = numAreaAction.Value;
                crop.CropDate = dtpPlantedAction.Value;
                crop.MillingWheat = (ddCropTypeAction.TypeId == -100 || ddCropTypeAction.TypeId == -101) && chkMillingWheatAction.Checked;
                crop.GrassCuts = grass ? numGrassCutsAction.AsInteger : -1;
                crop.ExpectedYield = ddCropTypeAction.SelectedCrop().Yield == 0 ? 0 : numYieldAction.Value;
                crop.PaperSludge = chkPaperSludgeAction.Checked;
                crop.NoFertiliser = chkNoFertiliserAction.Checked;
                // The final yield is saved only in Action mode, using the actual-yield editor's
                // decimal value.
                crop.FinalYield = numActualYield.AsDecimal;
            }

            // If Open or Update throws, Commit is skipped and the using block still disposes the
            // connection.
            using (CyvirenConnection pcDb = Farm.Connection.DbConnection)
            {
                pcDb.Open(true);

                Status = "Updating Crop";
                // crop.Update runs only after every field above has been assigned in both modes,
                // so that both sets are written together.
                crop.Update();

                pcDb.Commit();
            }
        }
        #endregion Overrides

        #region Fertiliser
        /// <summary>
        /// The totals are calculated before the list is bound to the grid. The grid layout is saved
        /// under the form's full type name plus ".Fertiliser", for example
        /// "RalveLia.Land.CropItems.frmEditCropNvz.Fertiliser", so renaming or moving the class
        /// loses any saved layout.
        /// </summary>
        private void LoadFertiliser()
        {
            // The layout name is set before the data source is assigned.
            gridFert.LayoutName = GetType()?.ToString() + ".Fertiliser";

            // Rows are looked up by the crop's CropId, and the list is kept in the ferts field for
            // later use.
            ferts = FertFactory.LoadCropId(crop.CropId);

            // The statistics are computed from the loaded rows before the grid receives them as
            // its data source.
            LoadFertiliserStats();

            // The grid is bound to the same list instance held in ferts.
            gridFert.DataSource = ferts;
        }
        #endregion
        
    }
}
