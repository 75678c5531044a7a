/*
 * Runs a multi-page wizard that turns a set of chosen fields into new crop records. Each field is
 * wrapped once in a CropExtension held in one list. The grid edits crop areas through a filtered
 * view of that list, while the crop type, dates, NVZ values and notes come from single controls
 * shared by every field. Page checks are routed by page key through OnWizardValidation, and
 * page-entry setup through OnWizardAfterNavigation. Save copies the shared values onto each
 * field's crop and, when sowing, splits each seed panel's quantity and the fixed cost across
 * fields by area. It then writes crops, sow records, stock managers, the NVZ stamp and the batch
 * on one connection before a single Commit.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using ValraLin;
using ValraLin.Controls.Buttons;
using ValraLin.Controls.DropDowns;
using ValraLin.Controls.Editors;
using ValraLin.Controls.Labels;
using ValraLin.Controls.NumberEditors;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Forms;
using ValraLin.Forms.Wizard;
using ValraLin.Grid.Layout;
using ValraLin.Validation;
using RalveLia.Common.Images;
using RalveLia.Common.Land;
using RalveLia.Common.Land.CropTypeItems;
using RalveLia.Contacts.PersonItems;
using RalveLia.Data;
using RalveLia.Land.FieldItems;
using RalveLia.Stock.SeedItems;
using Db = RalveLia.Data.Db;
using Size24x24 = RalveLia.Common.Images.Size24x24;

namespace RalveLia.Land.CropItems
{    
    /// <summary> Form for adding crops </summary>
    public class frmAddCrop : WizardForm
    {
        #region Variables
        
        /// <summary>
        /// These type ids are compared with the crop type dropdown TypeId.
        /// </summary>
        private const int GrassTypeId = -112;
        /// <summary>
        /// Together with the spring id, this autumn wheat id decides in Save whether the milling
        /// wheat box is stored at all.
        /// </summary>
        private const int WheatAutumnTypeId = -100;
        private const int WheatSpringTypeId = -101;
        /// <summary>
        /// These status values are written to CropStatus on save.
        /// </summary>
        private const int CropStatusUnplanned = 1;
        /// <summary>
        /// Save stores this status only when the NVZ page is present and the plan answer is No,
        /// unless Complete is ticked.
        /// </summary>
        private const int CropStatusActive = 2;
        /// <summary>
        /// Set from the Complete box on the Summary page, overriding whichever status was chosen
        /// before it.
        /// </summary>
        private const int CropStatusComplete = 3;
        /// <summary>
        /// This batch type is passed to SaveBatch for crops added here.
        /// </summary>
        private const int CropBatchTypeId = 411;

        /// <summary>
        /// The list of wrapped fields that this form owns. Save, the Crops property, the summary,
        /// the area check and the SNS calculator all read it directly, while the grid sees it only
        /// through the view.
        /// </summary>
        private readonly BindingList<CropExtension> extensions;
        /// <summary>
        /// A filtered wrapper over the extensions list. The grid and the field counter bind to it,
        /// and the filter strip sets its Filter string.
        /// </summary>
        private readonly BindingListView<CropExtension> view;
        /// <summary>
        /// Read once in the constructor, so changing the NVZ setting while the form is open does
        /// not add or drop the NVZ page or the date stamp written on save.
        /// </summary>
        private readonly bool isNvz;

        /// <summary>
        /// The container is created in InitializeComponent and disposed in Dispose. The toolbars
        /// manager is the one component created against it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private Infragistics.Win.Misc.UltraPanel panel8;
        private Infragistics.Win.Misc.UltraLabel lblCropType;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        /// <summary>
        /// Its TypeId and SelectedCrop drive panel visibility, header text, validation and every
        /// saved crop's type, yield and milling wheat rule.
        /// </summary>
        private RalveLia.Common.Land.CropTypeItems.CropTypeDropDown ddCropType;
        private ValraLin.Controls.NumberEditors.NumberEditor numCroppingYear;
        private Infragistics.Win.Misc.UltraLabel lblCroppingYear;
        private Infragistics.Win.Misc.UltraPanel pnlArea;
        private Infragistics.Win.Misc.UltraPanel ultraPanel6;
        private ValraLin.Controls.Buttons.ImageButton btnClear;
        private ValraLin.Controls.Buttons.ImageButton btnAddField;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader6;
        private Infragistics.Win.Misc.UltraPanel pnlNvz;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkPaperSludge;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel lblPreviousCrop;
        /// <summary>
        /// The previous use decides which SNS editor is shown, validated and saved. The grass id
        /// selects the grass dropdown, and any other id selects the numeric editor.
        /// </summary>
        private RalveLia.Common.Land.CropTypeItems.CropTypeDropDown ddPreviousCrop;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private Infragistics.Win.Misc.UltraLabel lblPlanType;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        /// <summary>
        /// SNS for a non-grass previous use. It is read only when the previous use is not grass.
        /// </summary>
        private ValraLin.Controls.NumberEditors.PaddedEditor numSns;
        private ValraLin.Controls.NumberEditors.PaddedEditor numNitrogenReq;
        private Infragistics.Win.Misc.UltraLabel lblNitrogenReq;
        private Infragistics.Win.Misc.UltraLabel lblSnsCrop;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
        private ValraLin.Controls.NumberEditors.PaddedEditor numYield;
        private Infragistics.Win.Misc.UltraLabel lblSnsMethod;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddSnsMethod;
        private Infragistics.Win.Misc.UltraPanel pnlSnsCrop;
        private Infragistics.Win.Misc.UltraPanel ultraPanel4;
        private Infragistics.Win.Misc.UltraPanel pnlSnsGrass;
        /// <summary>
        /// SNS for a grass previous use, filled from the enum list, from the grass SNS finder or
        /// from the SNS calculator.
        /// </summary>
        private ValraLin.Controls.DropDowns.IntDropDown ddSnsGrass;
        private Infragistics.Win.Misc.UltraLabel lblSnsGrass;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkNoFertiliser;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private ValraLin.Panels.NotesSingle pnlNotes;
        private Infragistics.Win.Misc.UltraPanel pnlSummary;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ToolbarsManager;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _WizardForm_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _WizardForm_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _WizardForm_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _WizardForm_Toolbars_Dock_Area_Top;
        private Infragistics.Win.Misc.UltraPanel pnlSowSeed;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel lblOperator;
        /// <summary>
        /// A toggle header. Its CheckChanged adds or removes the Seed page and swaps the sow panel
        /// with the planting date panel.
        /// </summary>
        private ValraLin.Controls.DialogSectionHeader hdrSowSeed;
        private RalveLia.Contacts.PersonItems.PersonDropDown ddOperator;
        private ValraLin.Controls.Editors.DateEditor dtpSow;
        private Infragistics.Win.Misc.UltraLabel lblSowDate;
        /// <summary>
        /// Holds either a per-hectare rate or a total, depending on IsTotalMode. Save splits it
        /// across fields and seed panels.
        /// </summary>
        private ValraLin.Controls.NumberEditors.PriceEditor numOperationCost;
        private Infragistics.Win.Misc.UltraPanel ultraPanel3;
        private Infragistics.Win.Misc.UltraPanel pnlPlantingDate;
        private Infragistics.Win.Misc.UltraLabel lblPlantingDate;
        /// <summary>
        /// Starts cleared in the constructor. When sowing, the sow date is used instead and this
        /// value is ignored.
        /// </summary>
        private ValraLin.Controls.Editors.DateEditor dtpPlanted;
        private Infragistics.Win.Misc.UltraLabel ultraLabel16;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkComplete;
        private Infragistics.Win.Misc.UltraPanel ultraPanel5;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader4;
        private Infragistics.Win.Misc.UltraPanel pnlGrassCuts;
        private ValraLin.Controls.NumberEditors.PaddedEditor numGrassCuts;
        private Infragistics.Win.Misc.UltraLabel lblGrassCuts;
        private Infragistics.Win.Misc.UltraPanel pnlMillingWheat;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkMillingWheat;
        private Infragistics.Win.Misc.UltraPanel pnlExpectedYield;
        private Infragistics.Win.Misc.UltraPanel pnlCroppingYear;
        private Infragistics.Win.Misc.UltraPanel ultraPanel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddCropVariety;
        private Infragistics.Win.Misc.UltraPanel pnlGrassManagement;
        private Infragistics.Win.Misc.UltraLabel lblGrassManagement;
        private ValraLin.Controls.DropDowns.IntDropDown ddGrassManagement;
        /// <summary>
        /// Shows previous crop details for the current fields and year. Both are pushed in from
        /// this form.
        /// </summary>
        private RalveLia.Land.InfoTips.PreviousCropInfo infoPreviousCrop;
        private ValraLin.Controls.Buttons.FindButton btnFindGrassSns;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkSns;
        private ValraLin.Controls.SummaryBox summaryBox;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        /// <summary>
        /// Bound to the filtered view. Its row objects are the CropExtension wrappers, which is why
        /// the handlers below cast ListObject.
        /// </summary>
        private ValraLin.Grid.CyvirenEditGrid gridArea;
        private ValraLin.Controls.Labels.BindingListCounter ctrFields;
        private ValraLin.Filter.Strip ftrArea;
        private ValraLin.Controls.Buttons.ImageButton btnGridSetup;
        /// <summary>
        /// Receives the crops only when NVZ is on. lnkSns reads its IsMatch before opening the SNS
        /// calculator.
        /// </summary>
        private FieldChecker fieldChecker;
        private ValraLin.Controls.Buttons.ImageButton btnPrint;
        /// <summary>
        /// Writes the batch rows for the saved crops inside the save connection, using the batch
        /// type constant.
        /// </summary>
        private RalveLia.Common.Controls.DialogBatcher chkBatch;
        /// <summary>
        /// A Yes/No choice. IsEmpty drives the plan check, and Value picks Active or Unplanned in
        /// Save.
        /// </summary>
        private ValraLin.Controls.Editors.YesNoRadio radPlan;
        /// <summary>
        /// The Seed page. It is given the sow date and total area on each visit, and in Save its
        /// Panels supply quantities, rates and stock managers.
        /// </summary>
        private RalveLia.Stock.SeedItems.SeedPage pnlSeed;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel1;
        #endregion Variables

        #region Constructor

        /// <summary> Initializes an instance of the class. </summary>
        /// <param name="selectedFields"> The fields the user has selected to enroll into crop </param>
        public frmAddCrop(List<RalveLia.Data.Land.Field> selectedFields)
        {
            // InitializeComponent must run first, since every line below uses the controls it
            // creates.
            this.InitializeComponent();
            // Each selected field is wrapped once. This list feeds the grid view, the counter, the
            // field checker, the previous crop info and the saved crops.
            this.extensions = new BindingList<CropExtension>(selectedFields.Select(fld => new CropExtension(fld)).ToList());
            // The header starts plain. ddCropType_ValueChanged adds the crop name once a type is
            // chosen.
            this.SetHeader("Add Crop");
            this.isNvz = RalveLia.Data.Settings.Nvz.Enabled;
            // GetType() gives the full type name, so the key is
            // "RalveLia.Land.CropItems.frmAddCrop.Fields". SaveLayout writes it on closing and
            // LoadLayout reads it in InitializeLayout.
            this.gridArea.LayoutName = this.GetType() + ".Fields";
            // The view filters what the grid shows, not the list. After adding to or removing from
            // the list, UpdateView must be called.
            this.gridArea.DataSource = this.view = new BindingListView<CropExtension>(this.extensions);
            // The counter is bound to the filtered view rather than to the full list.
            this.ctrFields.List = this.view;
            this.btnAddField.LoadImages(ValraLin.Images.Size24x24.Normal.Add, ValraLin.Images.Size24x24.Hot.Add);
            this.btnPrint.LoadImages(ValraLin.Images.Size24x24.Normal.Print, ValraLin.Images.Size24x24.Hot.Print);
            this.btnGridSetup.LoadImages(Size24x24.Normal.GridSetup, Size24x24.Hot.GridSetup);
            this.btnClear.LoadImages(ValraLin.Images.Size24x24.Normal.Clear, ValraLin.Images.Size24x24.Hot.Clear);
            this.ddGrassManagement.Populate(RalveLia.Data.Land.Enums.GrassManagement.ValuePairs(false));
            this.ddSnsGrass.Populate(RalveLia.Data.Nvz.Enums.SnsGrass.ValuePairs());
            // Cropping year and sow date both default to today. Sow_Validation compares their
            // years, so the defaults pass that check.
            this.numCroppingYear.Value = DateTime.Today.Year;
            this.dtpSow.Value = DateTime.Today;
            // Operator and fixed cost come from settings. OnClickSettings later swaps the operator
            // only if it still holds the old default.
            this.ddOperator.ContactId = RalveLia.Data.Settings.Land.SowOperator;
            this.numOperationCost.RawValue = Globals.BusinessDetails.Land.FixedCost.Sow;
            // The planting date starts empty, so it must be entered or allowed empty by the crop
            // type.
            this.dtpPlanted.Clear();
            // The SNS method default from settings. SnsMethod_Validation fails if it is empty, and
            // lnkSns fills in RB209 only when it is empty.
            this.ddSnsMethod.Text = RalveLia.Data.Settings.Nvz.SnsMethod;
            // Each wrapper's crop supplies its Field. AddField assigns this again after the list
            // grows.
            this.infoPreviousCrop.Fields = this.extensions.Select(item => item.GetCrop().Field);
            // Starts at the current year. numCroppingYear_Leave replaces it with the entered
            // cropping year.
            this.infoPreviousCrop.Year = DateTime.Today.Year;
            //PageManagment
            this.wizard.AddPanel(Page.BasicDetails, this.pnlBasicDetails);
            this.wizard.AddPanel(Page.Area, this.pnlArea);
            // The Notes page depends on a setting, and OnClickSettings can add or remove it again
            // while the form is open.
            if (RalveLia.Data.Settings.Land.WizardPage.CropNotes)
            {
                this.wizard.AddPanel(Page.Notes, this.pnlNotes);
            }
            this.wizard.AddPanel(Page.Summary, this.pnlSummary);
            // This is the only place the NVZ page is added, so wizard.Contains(Page.Nvz) in Save
            // is true exactly when isNvz was true here.
            if (this.isNvz)
            {
                // The field checker receives the crops only in NVZ mode. The SNS calculator relies
                // on its IsMatch.
                this.fieldChecker.Crops = this.extensions;
                this.wizard.AddPanel(Page.Nvz, this.pnlNvz);
            }
            // With land settings off, the sow seed toggle is hidden, so no Seed page can be added.
            if (!RalveLia.Data.Settings.Land.Enabled) { this.hdrSowSeed.Visible = false; }
            // Focus starts on the crop type, the first required value on the first page.
            this.ActiveControl = this.ddCropType;
        }

        #endregion Constructor
        
        #region Properties
        /// <summary> Gets a collection of crops implied by this dialog </summary>
        public List<RalveLia.Data.Land.Crop> Crops => 
            this.extensions.Select(item => item.GetCrop()).ToList();

        #endregion Properties

        #region Validation Methods


        #region PageValidationMethods

        /// <summary> Validate basic details of this control </summary>
        /// <returns>True if the page is validated, otherwise false</returns>
        private bool ValidationBasicDetails()
        {
            // Clearing first means each pass starts with no page errors, so problems the user has
            // fixed drop out.
            this.ClearErrors(Page.BasicDetails);
            this.CropType_Validation();
            this.GrassManagement_Validation();
            this.Sow_Validation();
            this.Operator_Validation();
            // The result comes from CheckValidation over whatever the four checks above added for
            // this page.
            return this.CheckValidation(Page.BasicDetails);
        }

        /// <summary> Validate fields in this control </summary>
        /// <returns>True if the page is validated, otherwise false</returns>
        private bool ValidationArea()
        {
            // The status text is shown while each field is checked and cleared again before
            // returning.
            this.Status = "Validating";
            this.ClearErrors(Page.Area);
            // An empty field list fails the page before any row is checked.
            if (this.extensions.Any() == false)
            {
                // The page error names Field with a minimum of 0. No grid row errors are set,
                // since there are no rows.
                this.AddError(Page.Area, ValidationMessage.Minimum("Field", 0));
            }
            else
            {
                // The grid error column is cleared first, so errors from an earlier pass do not
                // linger.
                this.gridArea.ClearErrors("Errors");
                foreach (var item in this.extensions)
                {
                    // Rows are found by reference to the wrapper. A field hidden by the filter has
                    // no grid row, so only the page error is added for it.
                    var row = this.gridArea.Rows.Cast<UltraGridRow>().FirstOrDefault(r => ReferenceEquals(r.ListObject, item));
                    // A crop area must be non-zero and no larger than the field's total area.
                    if (item.CropArea == 0m)
                    {
                        // A 0 ha crop area fails here. The grid row gets the same message in its
                        // Errors column.
                        this.AddError(Page.Area, new ValidationItem($"{item.FieldName} - Please enter the crop area", 0));
                        if (row != null) { this.gridArea.AddError(row, 0, "Please enter the crop area", "Errors"); }
                    }
                    else if (item.CropArea > item.TotalArea)
                    {
                        // For a field of 5 ha, a crop area of 6 fails, while 5 passes because the
                        // test is strictly greater.
                        this.AddError(Page.Area, new ValidationItem($"{item.FieldName} - Crop area cannot be greater than total area", 0));
                        if (row != null) { this.gridArea.AddError(row, 0, "Crop area cannot be greater than total area", "Errors"); }
                    }
                }
            }
            // Reset before the result is computed, so the status never stays on "Validating".
            this.Status = string.Empty;
            return this.CheckValidation(Page.Area);
        }

        /// <summary> Validate seed panel control </summary>
        /// <returns>True if the page is validated, otherwise false</returns>
        private bool ValidationSeed()
        {
            this.ClearErrors(Page.Seed);
            // The seed page does its own checks. Its error list is added to this page whole.
            this.AddErrorRange(Page.Seed, this.pnlSeed.Validation());
            return this.CheckValidation(Page.Seed);
        }

        /// <summary> Validate Nvz page </summary>
        /// <returns>True if the page is validated, otherwise false</returns>
        private bool ValidationNvz()
        {
            // The five control checks below are the same ones the controls run on their own
            // Validating events.
            this.ClearErrors(Page.Nvz);
            this.Plan_Validation();
            this.PreviousCrop_Validation();
            this.Planted_Validation();
            this.SnsGrass_Validation();
            this.SnsMethod_Validation();
            // Zero SNS together with zero N gets a level 1 "please ensure" message, not a
            // missing-value error. When grass is the previous use, SNS comes from the dropdown, so
            // only a zero N requirement is queried.
            if (this.ddPreviousCrop.TypeId != GrassTypeId && this.numSns.Value == 0 && this.numNitrogenReq.Value == 0)
            {
                // For example, previous use wheat with SNS 0 and N 0 gets this query. Previous use
                // wheat with SNS 0 and N 120 passes with nothing added.
                this.AddError(Page.Nvz, new ValidationItem("Please ensure you intended the SNS and N Requirement to be zero", 1));
            }
            else if (this.ddPreviousCrop.TypeId == GrassTypeId && this.numNitrogenReq.Value == 0)
            {
                // For a grass previous use, a zero N requirement alone triggers the query,
                // whatever the grass SNS value is.
                this.AddError(Page.Nvz, new ValidationItem("Please ensure you intended the N Requirement to be zero", 1));
            }
            // Missing values above are level 0 items, while the two queries here are level 1.
            // CheckValidation weighs them.
            return this.CheckValidation(Page.Nvz);
        }

        #endregion PageValidationMethods

        #endregion Validation Methods

        #region Save Methods

        /// <summary> Turn all loaded data back into RalveLia db classes </summary>
        protected override void Save()
        {
            // The status text shows while the crops and sow records are built in memory, before
            // any database work.
            this.Status = "Preparing Save";  
            // Sow records are only collected here. They are written later, inside the connection,
            // after the crops they refer to.
            var seeds = new List<RalveLia.Data.Land.Sow>();
            // The denominator for the area shares below, computed once before either loop. Three
            // fields of 2, 3 and 5 ha give 10.
            var total = this.extensions.Sum(item => item.CropArea);
            foreach (var item in this.extensions)
            {
                // Each field's crop comes from its wrapper's Commit. The dialog-wide values below
                // are then copied onto it.
                var crop = item.Commit();
                // The crop type comes from the dialog, so every field gets the same type, variety,
                // year and date.
                var isGrass = this.ddCropType.TypeId == GrassTypeId;
                // DataMode is Default while the form values are copied in. It is set back to Default
                // only after status and all NVZ values are in place.
                crop.DataMode = RalveLia.Data.Land.Enums.DataMode.Default;
                crop.CropArea = crop.CropArea;
                // Type and variety come from the shared dropdowns, not from the field.
                crop.CropType = this.ddCropType.TypeId;
                crop.CropVariety = this.ddCropVariety.Text;
                // With sowing on, the crop date is the sow date. Otherwise it is the planting
                // date, which may be empty when the crop type allows an empty planting date.
                crop.CropDate = this.hdrSowSeed.Checked ? this.dtpSow.Value : this.dtpPlanted.Value;
                // Grass outside NVZ is stored with a cropping year of -1. This matches the
                // cropping year panel being hidden in that case.
                crop.CroppingYear = this.isNvz || !isGrass ? this.numCroppingYear.AsInteger : -1;
                // Non-grass crops store 0 for grass management.
                crop.GrassManagement = isGrass ? this.ddGrassManagement.Value : 0;
                // One notes text is copied to every crop.
                crop.CropNotes = this.pnlNotes.Notes;
                // Active is the default status. Declining the plan makes it Unplanned, and the
                // Complete box overrides both further down.
                crop.CropStatus = CropStatusActive;
                // The NVZ page is present only when NVZ was enabled at construction, so only those
                // crops get NVZ values.
                if (this.wizard.Contains(Page.Nvz))
                {
                    // Marks the crop as having NVZ data. Crops saved without the NVZ page never
                    // set this here.
                    crop.CropNvz = true;
                    crop.PreviousCrop = this.ddPreviousCrop.TypeId;
                    // With grass as the previous use, SNS comes from the grass dropdown. Otherwise
                    // it comes from the numeric editor, matching which SNS panel is shown.
                    crop.Sns = this.ddPreviousCrop.TypeId == GrassTypeId ? this.ddSnsGrass.Value : this.numSns.Value;
                    // The SNS method and N requirement are taken as entered. SnsMethod_Validation
                    // has already required the method.
                    crop.SnsMethod = this.ddSnsMethod.Text;
                    crop.NitrogenRequirement = this.numNitrogenReq.Value;
                    // Value true is the Yes answer, which keeps the crop Active and sets the plan
                    // values. No sets Unplanned.
                    if (this.radPlan.Value)
                    {
                        // A crop type with no default yield always stores 0, matching the hidden
                        // expected yield panel.
                        crop.ExpectedYield = this.ddCropType.SelectedCrop().Yield == 0 ? 0 : this.numYield.Value;
                        // Milling wheat is stored only for autumn or spring wheat. A box left
                        // ticked from an earlier crop type is ignored.
                        crop.MillingWheat = (crop.CropType == WheatAutumnTypeId || crop.CropType == WheatSpringTypeId) && this.chkMillingWheat.Checked;
                        // Paper sludge and no-fertiliser are plain tick boxes copied as they are.
                        crop.PaperSludge = this.chkPaperSludge.Checked;
                        // Non-grass crops store -1 grass cuts.
                        crop.GrassCuts = isGrass ? this.numGrassCuts.AsInteger : -1;
                        crop.NoFertiliser = this.chkNoFertiliser.Checked;
                    }
                    else
                    {
                        crop.CropStatus = CropStatusUnplanned;
                    }
                    // From here yield, milling wheat, paper sludge, grass cuts, no-fertiliser and
                    // N requirement are set whatever the plan answer. An unplanned crop still
                    // carries them.
                    crop.DataMode = RalveLia.Data.Land.Enums.DataMode.Plan;
                    // The area here is read from the wrapper, which is where the grid edits it.
                    crop.CropArea = item.CropArea;
                    crop.CropType = this.ddCropType.TypeId;
                    crop.CropVariety = this.ddCropVariety.Text;
                    crop.CropDate = this.hdrSowSeed.Checked ? this.dtpSow.Value : this.dtpPlanted.Value;
                    // This repeats the yield rule above: a crop type with default yield 0 stores
                    // 0, otherwise the entered yield.
                    crop.ExpectedYield = this.ddCropType.SelectedCrop().Yield == 0 ? 0 : this.numYield.Value;
                    crop.MillingWheat = (crop.CropType == WheatAutumnTypeId || crop.CropType == WheatSpringTypeId) && this.chkMillingWheat.Checked;
                    crop.PaperSludge = this.chkPaperSludge.Checked;
                    crop.GrassCuts = isGrass ? this.numGrassCuts.AsInteger : -1;
                    crop.NoFertiliser = this.chkNoFertiliser.Checked;
                    crop.NitrogenRequirement = this.numNitrogenReq.Value;
                }
                // Complete takes precedence over Active and Unplanned.
                if (this.chkComplete.Checked) { crop.CropStatus = CropStatusComplete; }
                // Each crop leaves the loop in Default mode, whichever branch it took.
                crop.DataMode = RalveLia.Data.Land.Enums.DataMode.Default;
            }
            // Without the sow toggle, no sow records, stock use or discards are made.
            if (this.hdrSowSeed.Checked)
            {
                // One group id is shared by every sow record across all panels and fields, so they
                // are stored as a single operation group.
                var groupId = RalveLia.Data.Land.OperationFactory.NextGroupId();
                // Each seed tab is handled in turn, and every field draws from each tab once.
                foreach (var panel in this.pnlSeed.Panels)
                {
                    // The panel's own stock manager records the draws and is written at the end of
                    // the save.
                    var manager = panel.ProductManager;
                    // Reset runs once per panel, in that panel's quantity unit, before any field
                    // draws stock from it.
                    manager.Reset(panel.QtyUnit);
                    foreach (var item in this.extensions)
                    {
                        // The crop is taken again from the wrapper so that it can be linked to the
                        // sow record through LandUse below.
                        var crop = item.GetCrop();
                        var seed = new RalveLia.Data.Land.Sow();
                        // Each field draws from this panel's quantity in proportion to its area. A
                        // panel of 200 with a 4 ha crop out of 10 ha gives 80. The total is summed
                        // once before the crop loop, so every panel uses the same denominator.
                        var used = (crop.CropArea / total) * panel.Qty;
                        // The manager records this draw against the new sow record before the
                        // record's other values are filled.
                        manager.Use(used, seed, 0);
                        // Links the sow record to the crop, which is why crops are written first
                        // in the connection.
                        seed.LandUse = crop;
                        // Every sow record from this save shares the group id taken once above.
                        seed.OperationGroup = groupId;
                        // The operation date is the dialog's sow date for every field and panel.
                        seed.OperationDate = this.dtpSow.Value;
                        seed.PerformedBy = this.ddOperator.ContactId;
                        // The area applied is the crop area, not the field's total area.
                        seed.AreaApplied = crop.CropArea;
                        // The stored quantity equals the share drawn from stock, so the stock and
                        // sow records agree.
                        seed.QtyApplied = used;
                        seed.QtyAppliedUnit = panel.QtyUnit;
                        // The rate is taken from the panel as it is, not recomputed from the
                        // quantity and area.
                        seed.RateApplied = panel.Rate;
                        // Splits the fixed cost across fields and then across seed panels, rounded
                        // to 2 places. In total mode a field gets its share of the total: 100
                        // total, 4 of 10 ha, 2 panels gives (4/10)*100/2 = 20.00. Otherwise the
                        // value is a per-hectare rate: 25 per ha on 4 ha with 2 panels gives
                        // 4*25/2 = 50.00.
                        seed.OperationCost = Math.Round(((this.numOperationCost.IsTotalMode ? (crop.CropArea / total) * this.numOperationCost.RawValue : crop.CropArea * this.numOperationCost.RawValue) / this.pnlSeed.Count), 2, MidpointRounding.AwayFromZero);
                        // The product or action is recorded as the panel's stock name.
                        seed.ProductOrAction = panel.StockName;
                        // Added in panel order, then field order, which is the order they are
                        // written.
                        seeds.Add(seed);
                    }
                    // The remainder is discarded only after every field has drawn from this panel.
                    // It is dated on the sow date and uses the configured seed discard reason.
                    if (panel.DiscardRemainder)
                    {
                        manager.DiscardLast(this.dtpSow.Value, RalveLia.Data.Settings.Stock.SeedDiscardReason);
                    }
                }
            }
            // Everything from here to Commit runs on one connection. If any Update throws, Commit
            // is never reached.
            using (var tb = Db.Farm.Connection.DbConnection)
            {
                // The connection is opened before any Update runs.
                tb.Open(true);
                // The status text changes once the writes begin.
                this.Status = "Creating Crops";
                // Crops are written before the sow records that refer to them through LandUse.
                foreach (var item in this.Crops)
                {
                    // Crops are written from the Crops property, which gives one crop per wrapper.
                    item.Update();
                }
                if (this.hdrSowSeed.Checked)
                {
                    foreach (var seed in seeds)
                    {
                        // Written only when the toggle is on, which is also the only case in which
                        // the list was filled.
                        seed.Update();
                    }
                    // Stock managers are written after the sow records that drew from them.
                    foreach (var panel in this.pnlSeed.Panels)
                    {
                        // Each panel's stock manager is written once, after all of its draws and
                        // any discard.
                        panel.ProductManager.Update();
                    }
                }
                if (this.isNvz)
                {
                    // The last NVZ record date is stamped only when NVZ is enabled.
                    Globals.BusinessDetails.LastNvzRecord = DateTime.Today;
                    // The business details are saved inside the same using block as the crop
                    // writes.
                    Globals.BusinessDetails.Save();
                }
                // Runs after the crops are written and inside the same transaction. It sends one
                // field and crop id pair per field in the list.
                this.chkBatch.SaveBatch(tb, CropBatchTypeId, this.extensions.Select(item => Tuple.Create(item.FieldId, item.CropId)));
                // The single Commit for every write above. It is reached only if none of them
                // throws.
                tb.Commit();
            }
        }

        #endregion Save Methods

        #region Layout Table

        /// <summary> Returns a default layout for the grid </summary>
        /// <returns> The default layout table </returns>
        protected GridLayoutTable DefaultLayout()
        {
            // Each column takes table.Count as its position, so Errors is 0, FieldName 1,
            // TotalArea 2, CropArea 3, SoilCategory 4 and Remove 5.
            var table = new GridLayoutTable();
            // These column keys must match the CropExtension properties and the keys used in
            // InitializeLayout and grid setup.
            table.Add("Errors", false, table.Count, 24, string.Empty);
            // Widths here match those set in InitializeLayout. FieldName is 135, the figure the
            // form-width sums also use.
            table.Add("FieldName", false, table.Count, 135, "Field Name");
            table.Add("TotalArea", false, table.Count, 80, "Total Area");
            table.Add("CropArea", false, table.Count, 80, "Crop Area");
            table.Add("SoilCategory", true, table.Count, 100, "Soil Category");
            // The Remove column is handled by gridArea_ClickCell, keyed on the same name.
            table.Add("Remove", false, table.Count, 24, string.Empty);
            return table;
        }

        #endregion Layout Table
        #region Main Events

        /// <summary> Key up event arguments that check for keyboard shortcuts to assist the user </summary>
        /// <param name="e"> General event arguments object </param>
        protected override void OnKeyUp(KeyEventArgs e)
        {
            // The base handler runs first, then F4 is checked for the current page.
            base.OnKeyUp(e);
            // F4 adds a field on the Area page and a seed tab on the Seed page. It does nothing on
            // other pages.
            if (e.KeyCode == Keys.F4)
            {
                // On the Area page, F4 opens the same field finder as the Add Field button.
                if (this.wizard.Current == Page.Area)
                {
                    this.AddField();
                }
                else if (this.wizard.Current == Page.Seed)
                {
                    // On the Seed page, F4 adds a seed tab.
                    this.pnlSeed.AddTab();
                }
            }
        }

        /// <summary> On click of settings button show the settings page </summary>
        /// <param name="e"> Standard event arguments object </param>
        protected override void OnClickSettings(EventArgs e)
        {
            // The settings dialog opens only after the base handler.
            base.OnClickSettings(e);
            using (var dialog = new frmAddCropSettings())
            {
                // Cancelling the settings dialog leaves every control and page as it was.
                if (dialog.ShowDialog() != DialogResult.OK) { return; }
                // The operator is replaced with the new default only if it still held the old one.
                // A value the user chose is kept.
                if (this.ddOperator.ContactId == dialog.OriginalSowOperator) { this.ddOperator.ContactId = RalveLia.Data.Settings.Land.SowOperator; }
                // The same rule applies to the SNS method.
                if (this.ddSnsMethod.Text == dialog.OriginalSnsMethod) { this.ddSnsMethod.Text = RalveLia.Data.Settings.Nvz.SnsMethod; }
                // The Notes page is added or removed to follow the updated setting.
                this.PageVisibility(Page.Notes, RalveLia.Data.Settings.Land.WizardPage.CropNotes, this.pnlNotes);
            }
        }

        /// <summary> Form is closing event </summary>
        /// <param name="e"> General event arguments object </param>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            // The grid layout is saved under the name set in the constructor, the form type plus
            // ".Fields".
            this.gridArea.SaveLayout();
        }

        /// <summary> Validating event </summary>
        /// <param name="e"> Arguments object contains index of page to be checked </param>
        protected override void OnWizardValidation(WizardValidationEventArgs e)
        {
            base.OnWizardValidation(e);
            // Notes and Summary have no case here, so this handler leaves e.Passed unchanged for
            // them.
            switch (e.Index)
            {
                case Page.BasicDetails:
                    e.Passed = this.ValidationBasicDetails();
                    break;
                case Page.Area:
                    e.Passed = this.ValidationArea();
                    break;
                case Page.Seed:
                    e.Passed = this.ValidationSeed();
                    break;
                case Page.Nvz:
                    e.Passed = this.ValidationNvz();
                    break;
            }
        }

        /// <summary> After navigation event call appropriate navigation passing index of new page </summary>
        /// <param name="e"> Arguments object contains index of navigated to page</param>
        protected override void OnWizardAfterNavigation(WizardAfterNavigationEventArgs e)
        {
            base.OnWizardAfterNavigation(e);
            switch (e.Index)
            {
                case Page.BasicDetails:
                    // Every page except Area and Seed uses the narrow 384 width.
                    this.ReSizeForm(384);
                    this.ActiveControl = this.ddCropType;
                    break;
                case Page.Area:
                    // The Area page widens to fit the grid columns, with a minimum width of 384.
                    this.ReSizeForm(Math.Max(384, this.gridArea.DisplayLayout.Bands[0].CombinedWidth("FieldName") + 135 + 6 + 24));
                    break;
                case Page.Seed:
                    // The Seed page uses a fixed 712 width.
                    this.ReSizeForm(712);
                    // The Seed page gets the current sow date and total crop area each time it is
                    // shown, so edits on earlier pages carry over.
                    this.pnlSeed.SownDate = this.dtpSow.Value;
                    this.pnlSeed.Area = this.extensions.Sum(item => item.CropArea);
                    break;
                case Page.Nvz:
                    this.ReSizeForm(384);
                    // Focus goes to the plan answer, the first required NVZ value.
                    this.ActiveControl = this.radPlan;
                    break;
                case Page.Notes:
                    this.ReSizeForm(384);
                    // Focus goes to the notes panel so the user can type at once.
                    this.ActiveControl = this.pnlNotes;
                    break;
                case Page.Summary:
                    this.ReSizeForm(384);
                    // The count is every field in the list, not only filtered rows. The area sum
                    // is formatted with separators, so 1234.5 shows as "1,234.50 ha".
                    this.summaryBox.Fill(
                        this.extensions.Count,
                        "Crop Name: " + this.ddCropType.Text,
                        "Cropping Year: " + this.numCroppingYear.AsInteger,
                        "Area: " + this.extensions.Sum(item => item.CropArea).ToString("#,##0.00") + " ha");
                    break;
            }
        }

        #endregion Main Events
        #region Support Methods

        #region Field Methods

        /// <summary> Add a tab for a new field to be sown </summary>
        private void AddField()
        {
            // The field finder is disposed whether or not a field is chosen.
            using (var find = new frmFindField())
            {
                // Cancelling the finder leaves the list and the previous crop info unchanged.
                if (find.ShowDialog() != DialogResult.OK) { return; }
                // The duplicate test below compares by FieldId, not by object.
                var field = find.Selected;
                // A field already in the list is not added again. Its row is selected and a
                // message is shown instead.
                if (this.extensions.Any(item => item.FieldId == find.Selected.FieldId))
                {
                    // The existing row is selected so the user can see where the field already is.
                    this.gridArea.SelectRow(item => ((CropExtension)item.ListObject).FieldId == field.FieldId);
                    CyvirenMessageDialog.Show("Find Field",$"Field {field.FieldName} is already in the current list", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    // A new wrapper is made from the chosen field. Its crop area starts as
                    // CropExtension sets it.
                    this.extensions.Add(new CropExtension(find.Selected));
                }
                // The view is refreshed in both branches, so the grid always matches the list
                // after the finder closes.
                this.view.UpdateView();
            }
            // The previous crop info follows the current field list.
            this.infoPreviousCrop.Fields = this.extensions.Select(item => item.GetCrop().Field);
        }

        /// <summary> Clear fields from the list and view </summary>
        private void ClearFields()
        {
            // The underlying list is emptied, and then the view is refreshed so the grid shows no
            // rows.
            this.extensions.Clear();
            this.view.UpdateView();
        }

        #endregion Field Methods
        #endregion Support Methods

        #region Controls

        #region Fields Page

        #region Buttons

        #region Add Field

        /// <summary>
        /// Uses the same path as F4 on the Area page.
        /// </summary>
        private void btnAddField_Click(object sender, EventArgs e) { this.AddField(); }

        #endregion Add Field

        #region Print

        /// <summary>
        /// Prints the grid.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e) { this.gridArea.PrintGrid(); }

        #endregion Print

        #region Grid Setup

        private void btnGridSetup_Click(object sender, EventArgs e)
        {
            // Errors and Remove are passed as fixed columns to grid setup.
            using (var setup = new frmSetup(this.gridArea, this.ftrArea, this.DefaultLayout, false, "Errors", "Remove"))
            {
                setup.ShowDialog();
            }
            // After setup the form is resized with the same width sum as the Area page, but with a
            // floor of 374.
            this.ReSizeForm(Math.Max(374, this.gridArea.DisplayLayout.Bands[0].CombinedWidth("FieldName") + 135 + 6 + 24));
        }

        #endregion Grid Setup

        #region Clear

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Clearing asks for Yes first. Any other answer keeps the list.
            if (CyvirenMessageDialog.Show("Clear", "Are you sure you want to clear the current list of fields?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                this.ClearFields();
            }
        }

        #endregion Clear

        #endregion Buttons

        #region Grid

        private void gridArea_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Only the first band is set up, as the list holds no child rows.
            var band = e.Layout.Bands[0];
            // Adds the Errors and Remove columns that DefaultLayout and grid setup name.
            band.AddColumnErrors();
            band.AddColumnRemove();
            // Crop area is edited as a decimal with 2 places.
            band.Columns["CropArea"].EditorComponent = band.CreateDecimalEditor(false, 2);
            band.Columns["FieldName"].Width = 135;
            band.Columns["TotalArea"].StaticWidth(80);
            band.Columns["CropArea"].StaticWidth(80);
            band.Columns["SoilCategory"].StaticWidth(100);
            band.Columns["FieldName"].Header.Caption = "Field Name";
            band.Columns["TotalArea"].Header.Caption = "Total Area";
            band.Columns["CropArea"].Header.Caption = "Crop Area";
            band.Columns["SoilCategory"].Header.Caption = "Soil Category";
            // Soil category shows the enum names through a value list rather than raw values.
            band.Columns["SoilCategory"].CreateValueList(RalveLia.Data.Land.Enums.SoilCategory.ValuePairs());
            band.Columns["TotalArea"].Format = "#,##0.00";
            // Only CropArea gets the edit colour, marking it as the column the user types into.
            band.CellAppearance(RalveLia.Data.Settings.Application.EditColour, HAlign.Right, "CropArea");
            band.Columns["TotalArea"].CellAppearance.TextHAlign = HAlign.Right;
            // Field name and total area cannot be edited. The area check compares the edited crop
            // area with this total area.
            band.ViewOnly("FieldName", "TotalArea");
            // The columns are stretched or shrunk to fill the grid width.
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            // The saved layout is loaded over the defaults set above. DefaultLayout is the
            // fallback.
            this.gridArea.LoadLayout(true, this.DefaultLayout);
            // The filter strip is bound only after the grid layout exists.
            this.ftrArea.Grid = this.gridArea;
        }

        private void gridArea_ClickCell(object sender, ClickCellEventArgs e)
        {
            // Clicks on any other column fall through to normal cell editing.
            if (e.Cell.Column.Key == "Remove")
            {
                // The row object is the wrapper itself, so removing it drops the field from the
                // list that Save reads.
                var item = (CropExtension)e.Cell.Row.ListObject;
                // Removal needs confirmation. After removing, the view is refreshed so the row
                // disappears.
                if (CyvirenMessageDialog.Show("Remove", $"Are you sure you want to remove field {item.FieldName} from the field list?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) { return; }
                // The wrapper is removed from the list by reference.
                this.extensions.Remove(item);
                this.view.UpdateView();
            }
        }

        /// <summary> After cell list close up event, moves to the next cell and enters edit mode </summary>
        /// <param name="sender"> Standard sender object </param>
        /// <param name="e"> Standard event arguments object </param>
        private void gridArea_AfterCellListCloseUp(object sender, CellEventArgs e)
        {
            // After a cell's dropdown list closes, focus moves to the next cell in edit mode.
            this.gridArea.PerformAction(UltraGridAction.NextCellByTab);
            // Enter edit mode runs after the tab move, so the next cell is ready for typing.
            this.gridArea.PerformAction(UltraGridAction.EnterEditMode);
        }

        #endregion Grid

        #endregion Fields Page

        #region Basic Details Page

        #region Buttons

        private void btnFindGrassSns_Click(object sender, EventArgs e)
        {
            // The grass SNS finder is disposed once closed.
            using (var dialog = new frmFindGrassSns())
            {
                // Cancel leaves the grass SNS as it was.
                if (dialog.ShowDialog() != DialogResult.OK) { return; }
                // The result is written only to the grass SNS dropdown, even if the previous use
                // is not grass.
                this.ddSnsGrass.Value = dialog.Sns;
            }
        }

        #endregion Buttons

        #region Drop Downs (Validation)

        private void ddCropType_ValueChanged(object sender, EventArgs e)
        {
            // An empty crop type resets only the header. The panels keep the visibility set by the
            // last chosen type.
            if (this.ddCropType.Empty)
            {
                this.SetHeader("Add Crop");
                return;
            }
            // Returns the chosen crop type object, which supplies the type id, yield, class and
            // name used below.
            var crop = this.ddCropType.SelectedCrop();
            // The cropping year panel is hidden for grass outside NVZ. Save then stores -1.
            this.pnlCroppingYear.Visible = RalveLia.Data.Settings.Nvz.Enabled || crop.TypeId != GrassTypeId;
            // Grass management is shown only for grass. GrassManagement_Validation requires it
            // only in that case.
            this.pnlGrassManagement.Visible = crop.TypeId == GrassTypeId;
            // Expected yield resets to the crop type's default on every crop type change.
            this.numYield.Value = crop.Yield;
            // Here the panel follows the wheat crop classes, while Save tests the wheat type ids.
            this.pnlMillingWheat.Visible = crop is RalveLia.Data.Land.CropTypeFactory.WheatAutumn || crop is RalveLia.Data.Land.CropTypeFactory.WheatSpring;
            // Grass cuts are shown only for grass. Save stores -1 cuts for any other type.
            this.pnlGrassCuts.Visible = crop.TypeId == GrassTypeId;
            // A zero default yield hides the yield editor, and Save then stores 0.
            this.pnlExpectedYield.Visible = crop.Yield != 0;
            // The header shows the chosen crop name. An empty selection returns it to the plain
            // title above.
            this.SetHeader("Add Crop", crop.CropName);
        }

        private void ddPreviousCrop_ValueChanged(object sender, EventArgs e)
        {
            // The previous use decides which SNS editor is shown. Save and validation read the
            // same one.
            this.pnlSnsCrop.Visible = this.ddPreviousCrop.TypeId != GrassTypeId;
            this.pnlSnsGrass.Visible = this.ddPreviousCrop.TypeId == GrassTypeId;
        }

        /// <summary>
        /// The previous crop info year updates only when the year editor is left.
        /// </summary>
        private void numCroppingYear_Leave(object sender, EventArgs e) { this.infoPreviousCrop.Year = this.numCroppingYear.AsInteger; }
        
        private void hdrSowSeed_CheckedChanged(object sender, EventArgs e)
        {
            // The Seed page exists only while the sow toggle is on.
            if (this.hdrSowSeed.Checked) { this.wizard.AddPanel(Page.Seed, this.pnlSeed); }
            else { this.wizard.RemovePanel(Page.Seed); }
            // The sow panel follows the toggle.
            this.pnlSowSeed.Visible = this.hdrSowSeed.Checked;
            // The planting date is shown only when there is no sow date to use instead.
            this.pnlPlantingDate.Visible = !this.hdrSowSeed.Checked;
        }
        #endregion Drop Downs (Validation)

        #endregion Basic Details Page

        #region Nvz Page

        #region Links

        private void lnkSns_Click(object sender, EventArgs e)
        {
            // The calculator uses the first field's soil category, so all fields must share one
            // category.
            if (this.fieldChecker.IsMatch == false)
            {
                CyvirenMessageDialog.Show("SNS Calculator", "SNS calculator cannot be used for fields with differing soil categories", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // The dialog gets the first field's soil category plus the current crop type, previous
            // use and grass management.
            using (var dialog = new frmFindSns(this.extensions.First().SoilCategory, this.ddCropType.TypeId, this.ddPreviousCrop.TypeId, this.ddGrassManagement.Value))
            {
                // The current grass SNS and cut count are passed in before the dialog shows.
                dialog.GrassSns = this.ddSnsGrass.Value;
                dialog.HayCuts = this.numGrassCuts.AsInteger;
                // Cancel leaves every NVZ value unchanged.
                if (dialog.ShowDialog() != DialogResult.OK) { return; }
                // The SNS result goes to the editor that matches the previous use returned by the
                // dialog, not the one chosen before.
                if (dialog.PreviousCrop == GrassTypeId)
                {
                    this.ddSnsGrass.Value = dialog.Sns;
                }
                else
                {
                    this.numSns.Value = dialog.Sns;
                }
                // The N requirement is overwritten in either case.
                this.numNitrogenReq.Value = dialog.Nitrogen;
                // Setting the previous use here switches the visible SNS panel to match the value
                // just stored.
                this.ddPreviousCrop.TypeId = dialog.PreviousCrop;
                // Grass cuts are taken from the dialog only when it reports hay.
                if (dialog.IsHay)
                {
                    this.numGrassCuts.Value = dialog.HayCuts;
                }
                // RB209 is filled in only when no SNS method has been entered.
                if (this.ddSnsMethod.Empty()) { this.ddSnsMethod.Text = "RB209"; }
            }
        }

        #endregion LInks

        #region Filter

        private void ftrArea_FilterChanged(object sender, ValraLin.Filter.FilterChangeEventArgs e)
        {
            // The strip's filter string replaces the view's filter, and the grid shows only
            // matching rows.
            this.view.Filter = e.FilterString;
        }

        #endregion Filter

        #region Validation

        /// <summary>
        /// Each Validating handler below reruns one check when its control loses focus, using the
        /// same method as the page check, so errors appear before the user moves to the next page.
        /// </summary>
        private void ddCropType_Validating(object sender, CancelEventArgs e) { this.CropType_Validation(); }
        
        private void ddGrassManagement_Validating(object sender, CancelEventArgs e) { this.GrassManagement_Validation(); }
        
        private void dtpSow_Validating(object sender, CancelEventArgs e) { this.Sow_Validation(); }
        
        private void ddOperator_Validating(object sender, CancelEventArgs e) { this.Operator_Validation(); }
        
        private void optPlan_Validating(object sender, CancelEventArgs e) { this.Plan_Validation(); }
        
        private void ddPreviousCrop_Validating(object sender, CancelEventArgs e) { this.PreviousCrop_Validation(); }
        
        private void dtpPlanted_Validating(object sender, CancelEventArgs e) { this.Planted_Validation(); }
        
        private void ddSnsGrass_Validating(object sender, CancelEventArgs e) { this.SnsGrass_Validation(); }
        
        private void ddSnsMethod_Validating(object sender, CancelEventArgs e) { this.SnsMethod_Validation(); }

        #region Validation Methods

        #region Basic Details

        /// <summary> Validation of Crop type </summary>
        private void CropType_Validation()
        {
            // Each check first clears its own control's error, so a corrected value removes the
            // earlier marker.
            this.ClearError(Page.BasicDetails, this.ddCropType);
            // The error is tied to the dropdown and its label, so the message attaches to both.
            if (this.ddCropType.Empty) { this.AddError(Page.BasicDetails, ValidationMessage.MissingSelect("Crop type", 0), this.ddCropType, this.lblCropType); }
        }

        /// <summary> Validation of Grass management </summary>
        private void GrassManagement_Validation()
        {
            // Clearing runs even when the crop type is not grass, so changing away from grass
            // drops an old error.
            this.ClearError(Page.BasicDetails, this.ddGrassManagement);
            // Required only when the crop type is grass, which is also when its panel is visible.
            if (this.ddCropType.TypeId == GrassTypeId && this.ddGrassManagement.Empty) { this.AddError(Page.BasicDetails, ValidationMessage.MissingSelect("Grass management", 0), this.ddGrassManagement, this.lblGrassManagement); }
        }

        /// <summary> Validation of Sow details </summary>
        private void Sow_Validation()
        {
            // The sow date is cleared even with sowing off, so turning the toggle off removes an
            // old warning.
            this.ClearError(Page.BasicDetails, this.dtpSow);
            if (this.hdrSowSeed.Checked)
            {
                // The sow year must be within one year of the cropping year. Cropping year Y
                // accepts sow years Y-1 to Y+1.
                if (this.dtpSow.Value.Year < this.numCroppingYear.AsInteger - 1 || this.dtpSow.Value.Year > this.numCroppingYear.AsInteger + 1)
                {
                    this.AddError(Page.BasicDetails, new ValidationItem("There is a large gap between the date sown and cropping year", 1), this.dtpSow, this.lblSowDate);
                }
            }
        }

        /// <summary> Validation of Operator </summary>
        private void Operator_Validation()
        {
            // The operator error is cleared every time, so a later sow toggle change does not
            // leave a stale marker.
            this.ClearError(Page.BasicDetails, this.ddOperator);
            // An operator is needed only when a sow event is being recorded.
            if (this.hdrSowSeed.Checked && this.ddOperator.Empty) { this.AddError(Page.BasicDetails, ValidationMessage.MissingSelect("Operator", 0), this.ddOperator, this.lblOperator); }
        }

        #endregion Basic Details

        #region Nvz

        /// <summary> Validation of Plan </summary>
        private void Plan_Validation()
        {
            // Plan type is required whenever the NVZ page is checked.
            this.ClearError(Page.Nvz, this.radPlan);
            // An unanswered Yes/No fails. Either answer passes.
            if (this.radPlan.IsEmpty) { this.AddError(Page.Nvz, ValidationMessage.MissingSelect("Plan type", 0), this.radPlan, this.lblPlanType); }
        }

        /// <summary> Validation of Previous Crop </summary>
        private void PreviousCrop_Validation()
        {
            // Previous use is always required on the NVZ page.
            this.ClearError(Page.Nvz, this.ddPreviousCrop);
            if (this.ddPreviousCrop.Empty) { this.AddError(Page.Nvz, ValidationMessage.MissingSelect("Previous use", 0), this.ddPreviousCrop, this.lblPreviousCrop); }
        }

        /// <summary> Validation of Planted </summary>
        private void Planted_Validation()
        {
            this.ClearError(Page.Nvz, this.dtpPlanted);
            // A planting date is needed only when not sowing, and only if the crop type does not
            // allow it empty.
            if (this.hdrSowSeed.Checked == false && this.dtpPlanted.Empty && !this.ddCropType.SelectedCrop().AllowEmptyPlantingDate) { this.AddError(Page.Nvz, ValidationMessage.MissingEnter("Planting date", 0), this.dtpPlanted, this.lblPlantingDate); }
        }

        /// <summary> Validation of Sns Grass </summary>
        private void SnsGrass_Validation()
        {
            // Cleared every time, so switching the previous use away from grass drops the error.
            this.ClearError(Page.Nvz, this.ddSnsGrass);
            // Grass SNS is required only when grass is the previous use.
            if (this.ddPreviousCrop.TypeId == GrassTypeId && this.ddSnsGrass.Empty) { this.AddError(Page.Nvz, ValidationMessage.MissingSelect("Soil nitrogen supply", 0), this.ddSnsGrass, this.lblSnsGrass); }
        }

        /// <summary> Validation of Sns Method </summary>
        private void SnsMethod_Validation()
        {
            // The SNS method is always required on the NVZ page.
            this.ClearError(Page.Nvz, this.ddSnsMethod);
            if (this.ddSnsMethod.Empty()) { this.AddError(Page.Nvz, ValidationMessage.MissingEnter("SNS method", 0), this.ddSnsMethod, this.lblSnsMethod); }
        }

        #endregion Nvz

        #endregion Validation Methods

        #endregion Validation

        #endregion Nvz Page

        #endregion Controls

        #region Navigation Control
        /// <summary> Navigate handler to allow enter key to go to the next valid control </summary>
        /// <param name="sender"> Standard .NET object from the event handler </param>
        /// <param name="e"> Standard .NET event arguments object </param>
        private void OnNavigateControl(object sender, KeyEventArgs e) { this.NavigateControl(sender, e); }
        #endregion Navigation Control

        #region Static
        /// <summary>
        /// These indices are the wizard page keys used by AddPanel, the validation switch and the
        /// navigation switch.
        /// </summary>
        private static class Page
        {
            /// <summary>
            /// First page key. The constructor adds it first, and navigation focuses the crop type
            /// when it is shown.
            /// </summary>
            public const int BasicDetails = 0;
            public const int Area = 1;
            /// <summary>
            /// Seed has no panel at construction and is added and removed by the sow toggle.
            /// </summary>
            public const int Seed = 2;
            /// <summary>
            /// Registered only when NVZ is enabled.
            /// </summary>
            public const int Nvz = 3;
            public const int Notes = 4;
            /// <summary>
            /// Summary is always registered and has no validation case.
            /// </summary>
            public const int Summary = 5;
        }
        #endregion
        /// <summary> Disposing event </summary>
        /// <param name="disposing"> Determines whether conatiners are to be disposed </param>
        protected override void Dispose(bool disposing)
        {
            // Only the component container is disposed here. Controls are disposed by the base
            // class.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            // The base dispose always runs, whether or not disposing is set.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout for all wizard panels. It creates every control, docks each section's
        /// rows from the top, wires the KeyUp, Validating, ValueChanged and Click handlers used
        /// above, and places the page panels at 0,48 with size 368x416, with most of them starting
        /// hidden.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton4 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo27 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Print Grid", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo28 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Grid Setup", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Clear Fields", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo25 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Add Field", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo26 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Find grass SNS", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RalveLia.Land.CropItems.frmAddCrop));
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton3 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.pnlSowSeed = new Infragistics.Win.Misc.UltraPanel();
            this.numOperationCost = new ValraLin.Controls.NumberEditors.PriceEditor();
            this.dtpSow = new ValraLin.Controls.Editors.DateEditor();
            this.lblSowDate = new Infragistics.Win.Misc.UltraLabel();
            this.ddOperator = new RalveLia.Contacts.PersonItems.PersonDropDown();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.lblOperator = new Infragistics.Win.Misc.UltraLabel();
            this.hdrSowSeed = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel9 = new Infragistics.Win.Misc.UltraPanel();
            this.pnlGrassManagement = new Infragistics.Win.Misc.UltraPanel();
            this.ddGrassManagement = new ValraLin.Controls.DropDowns.IntDropDown();
            this.lblGrassManagement = new Infragistics.Win.Misc.UltraLabel();
            this.pnlCroppingYear = new Infragistics.Win.Misc.UltraPanel();
            this.lblCroppingYear = new Infragistics.Win.Misc.UltraLabel();
            this.numCroppingYear = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.panel8 = new Infragistics.Win.Misc.UltraPanel();
            this.ddCropVariety = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.lblCropType = new Infragistics.Win.Misc.UltraLabel();
            this.ddCropType = new RalveLia.Common.Land.CropTypeItems.CropTypeDropDown();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.pnlArea = new Infragistics.Win.Misc.UltraPanel();
            this.gridArea = new ValraLin.Grid.CyvirenEditGrid();
            this.fieldChecker = new RalveLia.Land.CropItems.FieldChecker();
            this.ctrFields = new ValraLin.Controls.Labels.BindingListCounter();
            this.ftrArea = new ValraLin.Filter.Strip();
            this.ultraPanel6 = new Infragistics.Win.Misc.UltraPanel();
            this.btnPrint = new ValraLin.Controls.Buttons.ImageButton();
            this.btnGridSetup = new ValraLin.Controls.Buttons.ImageButton();
            this.btnClear = new ValraLin.Controls.Buttons.ImageButton();
            this.btnAddField = new ValraLin.Controls.Buttons.ImageButton();
            this.dialogSectionHeader6 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlNvz = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel4 = new Infragistics.Win.Misc.UltraPanel();
            this.ddSnsMethod = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.numNitrogenReq = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.lblSnsMethod = new Infragistics.Win.Misc.UltraLabel();
            this.lblNitrogenReq = new Infragistics.Win.Misc.UltraLabel();
            this.pnlSnsGrass = new Infragistics.Win.Misc.UltraPanel();
            this.btnFindGrassSns = new ValraLin.Controls.Buttons.FindButton();
            this.ddSnsGrass = new ValraLin.Controls.DropDowns.IntDropDown();
            this.lblSnsGrass = new Infragistics.Win.Misc.UltraLabel();
            this.pnlSnsCrop = new Infragistics.Win.Misc.UltraPanel();
            this.numSns = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.lblSnsCrop = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.lnkSns = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.infoPreviousCrop = new RalveLia.Land.InfoTips.PreviousCropInfo();
            this.ddPreviousCrop = new RalveLia.Common.Land.CropTypeItems.CropTypeDropDown();
            this.lblPreviousCrop = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.chkNoFertiliser = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.chkPaperSludge = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.pnlExpectedYield = new Infragistics.Win.Misc.UltraPanel();
            this.numYield = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlGrassCuts = new Infragistics.Win.Misc.UltraPanel();
            this.numGrassCuts = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.lblGrassCuts = new Infragistics.Win.Misc.UltraLabel();
            this.pnlMillingWheat = new Infragistics.Win.Misc.UltraPanel();
            this.chkMillingWheat = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlPlantingDate = new Infragistics.Win.Misc.UltraPanel();
            this.dtpPlanted = new ValraLin.Controls.Editors.DateEditor();
            this.lblPlantingDate = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraFormattedLinkLabel1 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.lblPlanType = new Infragistics.Win.Misc.UltraLabel();
            this.radPlan = new ValraLin.Controls.Editors.YesNoRadio();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlNotes = new ValraLin.Panels.NotesSingle();
            this.pnlSummary = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel5 = new Infragistics.Win.Misc.UltraPanel();
            this.chkBatch = new RalveLia.Common.Controls.DialogBatcher();
            this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader4 = new ValraLin.Controls.DialogSectionHeader();
            this.chkComplete = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.summaryBox = new ValraLin.Controls.SummaryBox();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this._WizardForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._WizardForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._WizardForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._WizardForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.pnlSeed = new RalveLia.Stock.SeedItems.SeedPage();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.pnlSowSeed.ClientArea.SuspendLayout();
            this.pnlSowSeed.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpSow)).BeginInit();
            this.ultraPanel9.SuspendLayout();
            this.pnlGrassManagement.ClientArea.SuspendLayout();
            this.pnlGrassManagement.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddGrassManagement)).BeginInit();
            this.pnlCroppingYear.ClientArea.SuspendLayout();
            this.pnlCroppingYear.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numCroppingYear)).BeginInit();
            this.panel8.ClientArea.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddCropVariety)).BeginInit();
            this.pnlArea.ClientArea.SuspendLayout();
            this.pnlArea.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridArea)).BeginInit();
            this.ultraPanel6.ClientArea.SuspendLayout();
            this.ultraPanel6.SuspendLayout();
            this.pnlNvz.ClientArea.SuspendLayout();
            this.pnlNvz.SuspendLayout();
            this.ultraPanel4.ClientArea.SuspendLayout();
            this.ultraPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddSnsMethod)).BeginInit();
            this.pnlSnsGrass.ClientArea.SuspendLayout();
            this.pnlSnsGrass.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddSnsGrass)).BeginInit();
            this.pnlSnsCrop.ClientArea.SuspendLayout();
            this.pnlSnsCrop.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.ultraPanel3.ClientArea.SuspendLayout();
            this.ultraPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkNoFertiliser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPaperSludge)).BeginInit();
            this.pnlExpectedYield.ClientArea.SuspendLayout();
            this.pnlExpectedYield.SuspendLayout();
            this.pnlGrassCuts.ClientArea.SuspendLayout();
            this.pnlGrassCuts.SuspendLayout();
            this.pnlMillingWheat.ClientArea.SuspendLayout();
            this.pnlMillingWheat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkMillingWheat)).BeginInit();
            this.pnlPlantingDate.ClientArea.SuspendLayout();
            this.pnlPlantingDate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpPlanted)).BeginInit();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radPlan)).BeginInit();
            this.pnlSummary.ClientArea.SuspendLayout();
            this.pnlSummary.SuspendLayout();
            this.ultraPanel5.ClientArea.SuspendLayout();
            this.ultraPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkComplete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 463);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            // 
            // pnlBasicDetails
            // 
            // 
            // pnlBasicDetails.ClientArea
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlSowSeed);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrSowSeed);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel9);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlGrassManagement);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlCroppingYear);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.panel8);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrPedigree);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(368, 416);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 130;
            this.pnlBasicDetails.Tag = "1";
            // 
            // pnlSowSeed
            // 
            // 
            // pnlSowSeed.ClientArea
            // 
            this.pnlSowSeed.ClientArea.Controls.Add(this.numOperationCost);
            this.pnlSowSeed.ClientArea.Controls.Add(this.dtpSow);
            this.pnlSowSeed.ClientArea.Controls.Add(this.lblSowDate);
            this.pnlSowSeed.ClientArea.Controls.Add(this.ddOperator);
            this.pnlSowSeed.ClientArea.Controls.Add(this.ultraLabel9);
            this.pnlSowSeed.ClientArea.Controls.Add(this.lblOperator);
            this.pnlSowSeed.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSowSeed.Location = new System.Drawing.Point(0, 160);
            this.pnlSowSeed.Name = "pnlSowSeed";
            this.pnlSowSeed.Size = new System.Drawing.Size(368, 88);
            this.pnlSowSeed.TabIndex = 650;
            this.pnlSowSeed.Visible = false;
            // 
            // numOperationCost
            // 
            this.numOperationCost.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(223)))), ((int)(((byte)(234)))));
            this.numOperationCost.Cursor = System.Windows.Forms.Cursors.Hand;
            this.numOperationCost.EachText = "per ha";
            this.numOperationCost.Location = new System.Drawing.Point(128, 56);
            this.numOperationCost.Name = "numOperationCost";
            this.numOperationCost.Padding = new System.Windows.Forms.Padding(0, 0, 34, 0);
            this.numOperationCost.Size = new System.Drawing.Size(200, 23);
            this.numOperationCost.TabIndex = 3;
            this.numOperationCost.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // dtpSow
            // 
            this.dtpSow.AllowNull = false;
            this.dtpSow.AutoSize = false;
            this.dtpSow.DateButtons.Add(dateButton4);
            this.dtpSow.Location = new System.Drawing.Point(128, 8);
            this.dtpSow.Name = "dtpSow";
            this.dtpSow.NonAutoSizeHeight = 21;
            this.dtpSow.Size = new System.Drawing.Size(200, 23);
            this.dtpSow.TabIndex = 1;
            this.dtpSow.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.dtpSow.Validating += new System.ComponentModel.CancelEventHandler(this.dtpSow_Validating);
            // 
            // lblSowDate
            // 
            this.lblSowDate.Location = new System.Drawing.Point(0, 8);
            this.lblSowDate.Name = "lblSowDate";
            this.lblSowDate.Size = new System.Drawing.Size(120, 23);
            this.lblSowDate.StyleSetName = "MandatoryLabel";
            this.lblSowDate.TabIndex = 699;
            this.lblSowDate.Text = "Date Sown:";
            // 
            // ddOperator
            // 
            this.ddOperator.Location = new System.Drawing.Point(128, 32);
            this.ddOperator.Name = "ddOperator";
            this.ddOperator.PersonFilter = ((RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum)(192));
            this.ddOperator.Size = new System.Drawing.Size(232, 23);
            this.ddOperator.TabIndex = 2;
            this.ddOperator.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddOperator.Validating += new System.ComponentModel.CancelEventHandler(this.ddOperator_Validating);
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.Location = new System.Drawing.Point(8, 56);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel9.StyleSetName = "OptionalLabel";
            this.ultraLabel9.TabIndex = 686;
            this.ultraLabel9.Text = "Fixed Cost:";
            // 
            // lblOperator
            // 
            this.lblOperator.Location = new System.Drawing.Point(0, 32);
            this.lblOperator.Name = "lblOperator";
            this.lblOperator.Size = new System.Drawing.Size(120, 23);
            this.lblOperator.StyleSetName = "MandatoryLabel";
            this.lblOperator.TabIndex = 587;
            this.lblOperator.Text = "Operator:";
            // 
            // hdrSowSeed
            // 
            this.hdrSowSeed.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrSowSeed.Location = new System.Drawing.Point(0, 136);
            this.hdrSowSeed.Name = "hdrSowSeed";
            this.hdrSowSeed.ShowToggle = true;
            this.hdrSowSeed.Size = new System.Drawing.Size(368, 24);
            this.hdrSowSeed.TabIndex = 651;
            this.hdrSowSeed.Title = "Sow seed event";
            this.hdrSowSeed.CheckChanged += new System.EventHandler(this.hdrSowSeed_CheckedChanged);
            // 
            // ultraPanel9
            // 
            this.ultraPanel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel9.Location = new System.Drawing.Point(0, 128);
            this.ultraPanel9.Name = "ultraPanel9";
            this.ultraPanel9.Size = new System.Drawing.Size(368, 8);
            this.ultraPanel9.TabIndex = 653;
            // 
            // pnlGrassManagement
            // 
            // 
            // pnlGrassManagement.ClientArea
            // 
            this.pnlGrassManagement.ClientArea.Controls.Add(this.ddGrassManagement);
            this.pnlGrassManagement.ClientArea.Controls.Add(this.lblGrassManagement);
            this.pnlGrassManagement.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlGrassManagement.Location = new System.Drawing.Point(0, 104);
            this.pnlGrassManagement.Name = "pnlGrassManagement";
            this.pnlGrassManagement.Size = new System.Drawing.Size(368, 24);
            this.pnlGrassManagement.TabIndex = 654;
            this.pnlGrassManagement.Visible = false;
            // 
            // ddGrassManagement
            // 
            this.ddGrassManagement.AutoSize = false;
            this.ddGrassManagement.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddGrassManagement.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddGrassManagement.Location = new System.Drawing.Point(128, 0);
            this.ddGrassManagement.Name = "ddGrassManagement";
            this.ddGrassManagement.Size = new System.Drawing.Size(200, 23);
            this.ddGrassManagement.TabIndex = 687;
            this.ddGrassManagement.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddGrassManagement.Validating += new System.ComponentModel.CancelEventHandler(this.ddGrassManagement_Validating);
            // 
            // lblGrassManagement
            // 
            this.lblGrassManagement.Location = new System.Drawing.Point(8, 0);
            this.lblGrassManagement.Name = "lblGrassManagement";
            this.lblGrassManagement.Size = new System.Drawing.Size(112, 23);
            this.lblGrassManagement.StyleSetName = "MandatoryLabel";
            this.lblGrassManagement.TabIndex = 686;
            this.lblGrassManagement.Text = "Management:";
            // 
            // pnlCroppingYear
            // 
            // 
            // pnlCroppingYear.ClientArea
            // 
            this.pnlCroppingYear.ClientArea.Controls.Add(this.lblCroppingYear);
            this.pnlCroppingYear.ClientArea.Controls.Add(this.numCroppingYear);
            this.pnlCroppingYear.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCroppingYear.Location = new System.Drawing.Point(0, 80);
            this.pnlCroppingYear.Name = "pnlCroppingYear";
            this.pnlCroppingYear.Size = new System.Drawing.Size(368, 24);
            this.pnlCroppingYear.TabIndex = 652;
            // 
            // lblCroppingYear
            // 
            this.lblCroppingYear.Location = new System.Drawing.Point(8, 0);
            this.lblCroppingYear.Name = "lblCroppingYear";
            this.lblCroppingYear.Size = new System.Drawing.Size(112, 23);
            this.lblCroppingYear.StyleSetName = "MandatoryLabel";
            this.lblCroppingYear.TabIndex = 686;
            this.lblCroppingYear.Text = "Cropping Year:";
            // 
            // numCroppingYear
            // 
            appearance7.TextHAlignAsString = "Right";
            this.numCroppingYear.Appearance = appearance7;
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
            this.numCroppingYear.TabIndex = 2;
            this.numCroppingYear.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.numCroppingYear.Leave += new System.EventHandler(this.numCroppingYear_Leave);
            // 
            // panel8
            // 
            // 
            // panel8.ClientArea
            // 
            this.panel8.ClientArea.Controls.Add(this.ddCropVariety);
            this.panel8.ClientArea.Controls.Add(this.ultraLabel3);
            this.panel8.ClientArea.Controls.Add(this.lblCropType);
            this.panel8.ClientArea.Controls.Add(this.ddCropType);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 24);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(368, 56);
            this.panel8.TabIndex = 2;
            // 
            // ddCropVariety
            // 
            this.ddCropVariety.AutoSize = false;
            this.ddCropVariety.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddCropVariety.Key = "RalveLia.Land.CropVariety";
            this.ddCropVariety.Location = new System.Drawing.Point(128, 32);
            this.ddCropVariety.MaxLength = 50;
            this.ddCropVariety.Name = "ddCropVariety";
            this.ddCropVariety.Size = new System.Drawing.Size(200, 23);
            this.ddCropVariety.TabIndex = 589;
            this.ddCropVariety.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(0, 32);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel3.StyleSetName = "OptionalLabel";
            this.ultraLabel3.TabIndex = 588;
            this.ultraLabel3.Text = "Variety:";
            // 
            // lblCropType
            // 
            this.lblCropType.Location = new System.Drawing.Point(0, 8);
            this.lblCropType.Name = "lblCropType";
            this.lblCropType.Size = new System.Drawing.Size(120, 23);
            this.lblCropType.StyleSetName = "MandatoryLabel";
            this.lblCropType.TabIndex = 587;
            this.lblCropType.Text = "Crop:";
            // 
            // ddCropType
            // 
            this.ddCropType.Location = new System.Drawing.Point(128, 8);
            this.ddCropType.Name = "ddCropType";
            this.ddCropType.Size = new System.Drawing.Size(232, 23);
            this.ddCropType.TabIndex = 1;
            this.ddCropType.ValueChanged += new System.EventHandler(this.ddCropType_ValueChanged);
            this.ddCropType.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddCropType.Validating += new System.ComponentModel.CancelEventHandler(this.ddCropType_Validating);
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(368, 24);
            this.hdrPedigree.TabIndex = 647;
            this.hdrPedigree.Title = "Crop details";
            // 
            // pnlArea
            // 
            this.pnlArea.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            // 
            // pnlArea.ClientArea
            // 
            this.pnlArea.ClientArea.Controls.Add(this.gridArea);
            this.pnlArea.ClientArea.Controls.Add(this.fieldChecker);
            this.pnlArea.ClientArea.Controls.Add(this.ctrFields);
            this.pnlArea.ClientArea.Controls.Add(this.ftrArea);
            this.pnlArea.ClientArea.Controls.Add(this.ultraPanel6);
            this.pnlArea.ClientArea.Controls.Add(this.dialogSectionHeader6);
            this.pnlArea.Location = new System.Drawing.Point(0, 48);
            this.pnlArea.Name = "pnlArea";
            this.pnlArea.Size = new System.Drawing.Size(368, 416);
            this.pnlArea.StyleSetName = "DialogPanel";
            this.pnlArea.TabIndex = 132;
            this.pnlArea.Tag = "1";
            this.pnlArea.Visible = false;
            // 
            // gridArea
            // 
            this.gridArea.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance8.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance8.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance8.BorderColor = System.Drawing.SystemColors.Window;
            this.gridArea.DisplayLayout.GroupByBox.Appearance = appearance8;
            appearance9.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridArea.DisplayLayout.GroupByBox.BandLabelAppearance = appearance9;
            this.gridArea.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance38.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance38.BackColor2 = System.Drawing.SystemColors.Control;
            appearance38.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance38.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridArea.DisplayLayout.GroupByBox.PromptAppearance = appearance38;
            this.gridArea.DisplayLayout.MaxColScrollRegions = 1;
            this.gridArea.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridArea.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridArea.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridArea.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridArea.DisplayLayout.Scrollbars = Infragistics.Win.UltraWinGrid.Scrollbars.Horizontal;
            this.gridArea.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridArea.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridArea.LayoutName = null;
            this.gridArea.Location = new System.Drawing.Point(0, 78);
            this.gridArea.Name = "gridArea";
            this.gridArea.CyvirenLayout = null;
            this.gridArea.Size = new System.Drawing.Size(368, 268);
            this.gridArea.TabIndex = 660;
            this.gridArea.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridArea_InitializeLayout);
            this.gridArea.AfterCellListCloseUp += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridArea_AfterCellListCloseUp);
            this.gridArea.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridArea_ClickCell);
            // 
            // fieldChecker
            // 
            this.fieldChecker.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(170)))));
            this.fieldChecker.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.fieldChecker.Location = new System.Drawing.Point(0, 346);
            this.fieldChecker.Name = "fieldChecker";
            this.fieldChecker.Size = new System.Drawing.Size(368, 46);
            this.fieldChecker.TabIndex = 663;
            this.fieldChecker.Visible = false;
            // 
            // ctrFields
            // 
            this.ctrFields.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ctrFields.Location = new System.Drawing.Point(0, 392);
            this.ctrFields.Name = "ctrFields";
            this.ctrFields.Size = new System.Drawing.Size(368, 24);
            this.ctrFields.TabIndex = 662;
            this.ctrFields.Text = "Fields";
            // 
            // ftrArea
            // 
            this.ftrArea.BackColor = System.Drawing.Color.White;
            this.ftrArea.Dock = System.Windows.Forms.DockStyle.Top;
            this.ftrArea.FixedFilter = "";
            this.ftrArea.Location = new System.Drawing.Point(0, 56);
            this.ftrArea.Name = "ftrArea";
            this.ftrArea.Size = new System.Drawing.Size(368, 22);
            this.ftrArea.TabIndex = 661;
            this.ftrArea.FilterChanged += new ValraLin.Filter.FilterChangeEventHandler(this.ftrArea_FilterChanged);
            // 
            // ultraPanel6
            // 
            // 
            // ultraPanel6.ClientArea
            // 
            this.ultraPanel6.ClientArea.Controls.Add(this.btnPrint);
            this.ultraPanel6.ClientArea.Controls.Add(this.btnGridSetup);
            this.ultraPanel6.ClientArea.Controls.Add(this.btnClear);
            this.ultraPanel6.ClientArea.Controls.Add(this.btnAddField);
            this.ultraPanel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel6.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel6.Name = "ultraPanel6";
            this.ultraPanel6.Size = new System.Drawing.Size(368, 32);
            this.ultraPanel6.StyleSetName = "Toolbar";
            this.ultraPanel6.TabIndex = 655;
            // 
            // btnPrint
            // 
            appearance40.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance40.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnPrint.Appearance = appearance40;
            this.btnPrint.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPrint.ImageSize = new System.Drawing.Size(24, 24);
            this.btnPrint.Location = new System.Drawing.Point(32, 0);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.RightLine = true;
            this.btnPrint.Size = new System.Drawing.Size(32, 32);
            this.btnPrint.StyleSetName = "Toolbar";
            this.btnPrint.TabIndex = 672;
            ultraToolTipInfo27.ToolTipText = "Print Grid";
            this.ToolTipController.SetUltraToolTip(this.btnPrint, ultraToolTipInfo27);
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnGridSetup
            // 
            appearance10.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance10.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnGridSetup.Appearance = appearance10;
            this.btnGridSetup.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnGridSetup.ImageSize = new System.Drawing.Size(24, 24);
            this.btnGridSetup.LeftLine = true;
            this.btnGridSetup.Location = new System.Drawing.Point(304, 0);
            this.btnGridSetup.Name = "btnGridSetup";
            this.btnGridSetup.Size = new System.Drawing.Size(32, 32);
            this.btnGridSetup.StyleSetName = "Toolbar";
            this.btnGridSetup.TabIndex = 668;
            this.btnGridSetup.TabStop = false;
            ultraToolTipInfo28.ToolTipText = "Grid Setup";
            this.ToolTipController.SetUltraToolTip(this.btnGridSetup, ultraToolTipInfo28);
            this.btnGridSetup.Click += new System.EventHandler(this.btnGridSetup_Click);
            // 
            // btnClear
            // 
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnClear.Appearance = appearance1;
            this.btnClear.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClear.ImageSize = new System.Drawing.Size(24, 24);
            this.btnClear.LeftLine = true;
            this.btnClear.Location = new System.Drawing.Point(336, 0);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(32, 32);
            this.btnClear.StyleSetName = "Toolbar";
            this.btnClear.TabIndex = 2;
            this.btnClear.TabStop = false;
            ultraToolTipInfo1.ToolTipText = "Clear Fields";
            this.ToolTipController.SetUltraToolTip(this.btnClear, ultraToolTipInfo1);
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnAddField
            // 
            appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnAddField.Appearance = appearance5;
            this.btnAddField.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnAddField.ImageSize = new System.Drawing.Size(24, 24);
            this.btnAddField.Location = new System.Drawing.Point(0, 0);
            this.btnAddField.Name = "btnAddField";
            this.btnAddField.RightLine = true;
            this.btnAddField.Size = new System.Drawing.Size(32, 32);
            this.btnAddField.StyleSetName = "Toolbar";
            this.btnAddField.TabIndex = 0;
            ultraToolTipInfo25.ToolTipText = "Add Field";
            this.ToolTipController.SetUltraToolTip(this.btnAddField, ultraToolTipInfo25);
            this.btnAddField.Click += new System.EventHandler(this.btnAddField_Click);
            // 
            // dialogSectionHeader6
            // 
            this.dialogSectionHeader6.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader6.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader6.Name = "dialogSectionHeader6";
            this.dialogSectionHeader6.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader6.TabIndex = 649;
            this.dialogSectionHeader6.Title = "Fields";
            // 
            // pnlNvz
            // 
            this.pnlNvz.AutoScroll = true;
            // 
            // pnlNvz.ClientArea
            // 
            this.pnlNvz.ClientArea.Controls.Add(this.ultraPanel4);
            this.pnlNvz.ClientArea.Controls.Add(this.pnlSnsGrass);
            this.pnlNvz.ClientArea.Controls.Add(this.pnlSnsCrop);
            this.pnlNvz.ClientArea.Controls.Add(this.ultraPanel1);
            this.pnlNvz.ClientArea.Controls.Add(this.dialogSectionHeader2);
            this.pnlNvz.ClientArea.Controls.Add(this.ultraPanel3);
            this.pnlNvz.ClientArea.Controls.Add(this.pnlExpectedYield);
            this.pnlNvz.ClientArea.Controls.Add(this.pnlGrassCuts);
            this.pnlNvz.ClientArea.Controls.Add(this.pnlMillingWheat);
            this.pnlNvz.ClientArea.Controls.Add(this.pnlPlantingDate);
            this.pnlNvz.ClientArea.Controls.Add(this.ultraPanel2);
            this.pnlNvz.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlNvz.Location = new System.Drawing.Point(0, 48);
            this.pnlNvz.Name = "pnlNvz";
            this.pnlNvz.Size = new System.Drawing.Size(368, 416);
            this.pnlNvz.StyleSetName = "DialogPanel";
            this.pnlNvz.TabIndex = 135;
            this.pnlNvz.Tag = "1";
            this.pnlNvz.Visible = false;
            // 
            // ultraPanel4
            // 
            // 
            // ultraPanel4.ClientArea
            // 
            this.ultraPanel4.ClientArea.Controls.Add(this.ddSnsMethod);
            this.ultraPanel4.ClientArea.Controls.Add(this.numNitrogenReq);
            this.ultraPanel4.ClientArea.Controls.Add(this.lblSnsMethod);
            this.ultraPanel4.ClientArea.Controls.Add(this.lblNitrogenReq);
            this.ultraPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel4.Location = new System.Drawing.Point(0, 408);
            this.ultraPanel4.Name = "ultraPanel4";
            this.ultraPanel4.Size = new System.Drawing.Size(351, 48);
            this.ultraPanel4.TabIndex = 11;
            // 
            // ddSnsMethod
            // 
            this.ddSnsMethod.AutoSize = false;
            this.ddSnsMethod.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddSnsMethod.Key = "RalveLia.Land.SnsMethod";
            this.ddSnsMethod.Location = new System.Drawing.Point(128, 24);
            this.ddSnsMethod.MaxLength = 50;
            this.ddSnsMethod.Name = "ddSnsMethod";
            this.ddSnsMethod.Size = new System.Drawing.Size(200, 23);
            this.ddSnsMethod.TabIndex = 3;
            this.ddSnsMethod.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddSnsMethod.Validating += new System.ComponentModel.CancelEventHandler(this.ddSnsMethod_Validating);
            // 
            // numNitrogenReq
            // 
            this.numNitrogenReq.Location = new System.Drawing.Point(128, 0);
            this.numNitrogenReq.Name = "numNitrogenReq";
            this.numNitrogenReq.RightText = "kg/ha";
            this.numNitrogenReq.Size = new System.Drawing.Size(200, 23);
            this.numNitrogenReq.TabIndex = 2;
            this.numNitrogenReq.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblSnsMethod
            // 
            this.lblSnsMethod.Location = new System.Drawing.Point(8, 24);
            this.lblSnsMethod.Name = "lblSnsMethod";
            this.lblSnsMethod.Size = new System.Drawing.Size(112, 23);
            this.lblSnsMethod.StyleSetName = "MandatoryLabel";
            this.lblSnsMethod.TabIndex = 693;
            this.lblSnsMethod.Text = "SNS Method:";
            // 
            // lblNitrogenReq
            // 
            this.lblNitrogenReq.Location = new System.Drawing.Point(8, 0);
            this.lblNitrogenReq.Name = "lblNitrogenReq";
            this.lblNitrogenReq.Size = new System.Drawing.Size(112, 23);
            this.lblNitrogenReq.StyleSetName = "MandatoryLabel";
            this.lblNitrogenReq.TabIndex = 686;
            this.lblNitrogenReq.Text = "N Requirement:";
            // 
            // pnlSnsGrass
            // 
            // 
            // pnlSnsGrass.ClientArea
            // 
            this.pnlSnsGrass.ClientArea.Controls.Add(this.btnFindGrassSns);
            this.pnlSnsGrass.ClientArea.Controls.Add(this.ddSnsGrass);
            this.pnlSnsGrass.ClientArea.Controls.Add(this.lblSnsGrass);
            this.pnlSnsGrass.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSnsGrass.Location = new System.Drawing.Point(0, 384);
            this.pnlSnsGrass.Name = "pnlSnsGrass";
            this.pnlSnsGrass.Size = new System.Drawing.Size(351, 24);
            this.pnlSnsGrass.TabIndex = 10;
            this.pnlSnsGrass.Visible = false;
            // 
            // btnFindGrassSns
            // 
            this.btnFindGrassSns.Location = new System.Drawing.Point(336, 0);
            this.btnFindGrassSns.Name = "btnFindGrassSns";
            this.btnFindGrassSns.Size = new System.Drawing.Size(23, 23);
            this.btnFindGrassSns.TabIndex = 717;
            ultraToolTipInfo26.ToolTipText = "Find grass SNS";
            this.ToolTipController.SetUltraToolTip(this.btnFindGrassSns, ultraToolTipInfo26);
            this.btnFindGrassSns.Click += new System.EventHandler(this.btnFindGrassSns_Click);
            // 
            // ddSnsGrass
            // 
            this.ddSnsGrass.AutoSize = false;
            this.ddSnsGrass.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddSnsGrass.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddSnsGrass.Location = new System.Drawing.Point(128, 0);
            this.ddSnsGrass.Name = "ddSnsGrass";
            this.ddSnsGrass.Size = new System.Drawing.Size(200, 23);
            this.ddSnsGrass.TabIndex = 689;
            this.ddSnsGrass.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddSnsGrass.Validating += new System.ComponentModel.CancelEventHandler(this.ddSnsGrass_Validating);
            // 
            // lblSnsGrass
            // 
            this.lblSnsGrass.Location = new System.Drawing.Point(16, 0);
            this.lblSnsGrass.Name = "lblSnsGrass";
            this.lblSnsGrass.Size = new System.Drawing.Size(104, 23);
            this.lblSnsGrass.StyleSetName = "MandatoryLabel";
            this.lblSnsGrass.TabIndex = 588;
            this.lblSnsGrass.Text = "SNS:";
            // 
            // pnlSnsCrop
            // 
            // 
            // pnlSnsCrop.ClientArea
            // 
            this.pnlSnsCrop.ClientArea.Controls.Add(this.numSns);
            this.pnlSnsCrop.ClientArea.Controls.Add(this.lblSnsCrop);
            this.pnlSnsCrop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSnsCrop.Location = new System.Drawing.Point(0, 360);
            this.pnlSnsCrop.Name = "pnlSnsCrop";
            this.pnlSnsCrop.Size = new System.Drawing.Size(351, 24);
            this.pnlSnsCrop.TabIndex = 9;
            // 
            // numSns
            // 
            this.numSns.Location = new System.Drawing.Point(128, 0);
            this.numSns.Name = "numSns";
            this.numSns.RightText = "kg/ha";
            this.numSns.Size = new System.Drawing.Size(200, 23);
            this.numSns.TabIndex = 1;
            this.numSns.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblSnsCrop
            // 
            this.lblSnsCrop.Location = new System.Drawing.Point(16, 0);
            this.lblSnsCrop.Name = "lblSnsCrop";
            this.lblSnsCrop.Size = new System.Drawing.Size(104, 23);
            this.lblSnsCrop.StyleSetName = "MandatoryLabel";
            this.lblSnsCrop.TabIndex = 587;
            this.lblSnsCrop.Text = "SNS:";
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel6);
            this.ultraPanel1.ClientArea.Controls.Add(this.lnkSns);
            this.ultraPanel1.ClientArea.Controls.Add(this.infoPreviousCrop);
            this.ultraPanel1.ClientArea.Controls.Add(this.ddPreviousCrop);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblPreviousCrop);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 280);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(351, 80);
            this.ultraPanel1.TabIndex = 8;
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel6.Location = new System.Drawing.Point(0, 48);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(351, 1);
            this.ultraLabel6.StyleSetName = "CustomControlDivider";
            this.ultraLabel6.TabIndex = 694;
            // 
            // lnkSns
            // 
            appearance41.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(255)))), ((int)(((byte)(175)))));
            appearance41.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance41.FontData.BoldAsString = "False";
            appearance41.FontData.ItalicAsString = "False";
            appearance41.FontData.Name = "Arial";
            appearance41.FontData.SizeInPoints = 9.75F;
            appearance41.FontData.StrikeoutAsString = "False";
            appearance41.FontData.UnderlineAsString = "False";
            appearance41.TextVAlignAsString = "Middle";
            this.lnkSns.Appearance = appearance41;
            this.lnkSns.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.lnkSns.Dock = System.Windows.Forms.DockStyle.Top;
            this.lnkSns.Location = new System.Drawing.Point(0, 0);
            this.lnkSns.Name = "lnkSns";
            this.lnkSns.Padding = new System.Drawing.Size(5, 0);
            this.lnkSns.Size = new System.Drawing.Size(351, 48);
            this.lnkSns.StyleSetName = "Custom";
            this.lnkSns.TabIndex = 693;
            this.lnkSns.TabStop = true;
            this.lnkSns.Value = resources.GetString("lnkSns.Value");
            this.lnkSns.Click += new System.EventHandler(this.lnkSns_Click);
            // 
            // infoPreviousCrop
            // 
            this.infoPreviousCrop.Location = new System.Drawing.Point(4, 56);
            this.infoPreviousCrop.Name = "infoPreviousCrop";
            this.infoPreviousCrop.Size = new System.Drawing.Size(23, 23);
            this.infoPreviousCrop.TabIndex = 690;
            this.infoPreviousCrop.ToolTipManager = this.InfoToolTipManager;
            // 
            // ddPreviousCrop
            // 
            this.ddPreviousCrop.Location = new System.Drawing.Point(128, 56);
            this.ddPreviousCrop.Name = "ddPreviousCrop";
            this.ddPreviousCrop.Size = new System.Drawing.Size(232, 23);
            this.ddPreviousCrop.TabIndex = 1;
            this.ddPreviousCrop.ValueChanged += new System.EventHandler(this.ddPreviousCrop_ValueChanged);
            this.ddPreviousCrop.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddPreviousCrop.Validating += new System.ComponentModel.CancelEventHandler(this.ddPreviousCrop_Validating);
            // 
            // lblPreviousCrop
            // 
            this.lblPreviousCrop.Location = new System.Drawing.Point(16, 56);
            this.lblPreviousCrop.Name = "lblPreviousCrop";
            this.lblPreviousCrop.Size = new System.Drawing.Size(104, 23);
            this.lblPreviousCrop.StyleSetName = "MandatoryLabel";
            this.lblPreviousCrop.TabIndex = 587;
            this.lblPreviousCrop.Text = "Previous Use:";
            // 
            // dialogSectionHeader2
            // 
            this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 256);
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size(351, 24);
            this.dialogSectionHeader2.TabIndex = 651;
            this.dialogSectionHeader2.Title = "SNS && Nitrogen Requirement";
            // 
            // ultraPanel3
            // 
            // 
            // ultraPanel3.ClientArea
            // 
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel13);
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel12);
            this.ultraPanel3.ClientArea.Controls.Add(this.chkNoFertiliser);
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel2);
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel11);
            this.ultraPanel3.ClientArea.Controls.Add(this.chkPaperSludge);
            this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel3.Location = new System.Drawing.Point(0, 200);
            this.ultraPanel3.Name = "ultraPanel3";
            this.ultraPanel3.Size = new System.Drawing.Size(351, 56);
            this.ultraPanel3.TabIndex = 7;
            // 
            // ultraLabel13
            // 
            this.ultraLabel13.Location = new System.Drawing.Point(144, 0);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(224, 23);
            this.ultraLabel13.StyleSetName = "GrayNoteLabel";
            this.ultraLabel13.TabIndex = 694;
            this.ultraLabel13.Text = "(Paper sludge/straw applied)";
            // 
            // ultraLabel12
            // 
            this.ultraLabel12.Location = new System.Drawing.Point(144, 24);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(224, 23);
            this.ultraLabel12.StyleSetName = "GrayNoteLabel";
            this.ultraLabel12.TabIndex = 693;
            this.ultraLabel12.Text = "(No fertiliser will be applied to this land)";
            // 
            // chkNoFertiliser
            // 
            this.chkNoFertiliser.Location = new System.Drawing.Point(128, 24);
            this.chkNoFertiliser.Name = "chkNoFertiliser";
            this.chkNoFertiliser.Size = new System.Drawing.Size(16, 23);
            this.chkNoFertiliser.TabIndex = 5;
            this.chkNoFertiliser.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(8, 0);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel2.StyleSetName = "OptionalLabel";
            this.ultraLabel2.TabIndex = 687;
            this.ultraLabel2.Text = "Paper sludge:";
            // 
            // ultraLabel11
            // 
            this.ultraLabel11.Location = new System.Drawing.Point(8, 24);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel11.StyleSetName = "OptionalLabel";
            this.ultraLabel11.TabIndex = 692;
            this.ultraLabel11.Text = "No Fertiliser:";
            // 
            // chkPaperSludge
            // 
            this.chkPaperSludge.Location = new System.Drawing.Point(128, 0);
            this.chkPaperSludge.Name = "chkPaperSludge";
            this.chkPaperSludge.Size = new System.Drawing.Size(16, 23);
            this.chkPaperSludge.TabIndex = 4;
            this.chkPaperSludge.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // pnlExpectedYield
            // 
            // 
            // pnlExpectedYield.ClientArea
            // 
            this.pnlExpectedYield.ClientArea.Controls.Add(this.numYield);
            this.pnlExpectedYield.ClientArea.Controls.Add(this.ultraLabel4);
            this.pnlExpectedYield.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlExpectedYield.Location = new System.Drawing.Point(0, 176);
            this.pnlExpectedYield.Name = "pnlExpectedYield";
            this.pnlExpectedYield.Size = new System.Drawing.Size(351, 24);
            this.pnlExpectedYield.TabIndex = 6;
            this.pnlExpectedYield.Visible = false;
            // 
            // numYield
            // 
            this.numYield.Location = new System.Drawing.Point(128, 0);
            this.numYield.Name = "numYield";
            this.numYield.RightText = "tonne";
            this.numYield.Size = new System.Drawing.Size(200, 23);
            this.numYield.TabIndex = 3;
            this.numYield.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(8, 0);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel4.StyleSetName = "MandatoryLabel";
            this.ultraLabel4.TabIndex = 686;
            this.ultraLabel4.Text = "Expected Yield:";
            // 
            // pnlGrassCuts
            // 
            // 
            // pnlGrassCuts.ClientArea
            // 
            this.pnlGrassCuts.ClientArea.Controls.Add(this.numGrassCuts);
            this.pnlGrassCuts.ClientArea.Controls.Add(this.lblGrassCuts);
            this.pnlGrassCuts.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlGrassCuts.Location = new System.Drawing.Point(0, 152);
            this.pnlGrassCuts.Name = "pnlGrassCuts";
            this.pnlGrassCuts.Size = new System.Drawing.Size(351, 24);
            this.pnlGrassCuts.TabIndex = 5;
            this.pnlGrassCuts.Visible = false;
            // 
            // numGrassCuts
            // 
            this.numGrassCuts.DecimalLength = 0;
            this.numGrassCuts.Location = new System.Drawing.Point(128, 0);
            this.numGrassCuts.Name = "numGrassCuts";
            this.numGrassCuts.RightText = "cuts";
            this.numGrassCuts.Size = new System.Drawing.Size(200, 23);
            this.numGrassCuts.TabIndex = 2;
            this.numGrassCuts.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblGrassCuts
            // 
            this.lblGrassCuts.Location = new System.Drawing.Point(8, 0);
            this.lblGrassCuts.Name = "lblGrassCuts";
            this.lblGrassCuts.Size = new System.Drawing.Size(112, 23);
            this.lblGrassCuts.StyleSetName = "MandatoryLabel";
            this.lblGrassCuts.TabIndex = 1;
            this.lblGrassCuts.Text = "Grass Cuts:";
            // 
            // pnlMillingWheat
            // 
            // 
            // pnlMillingWheat.ClientArea
            // 
            this.pnlMillingWheat.ClientArea.Controls.Add(this.chkMillingWheat);
            this.pnlMillingWheat.ClientArea.Controls.Add(this.ultraLabel1);
            this.pnlMillingWheat.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMillingWheat.Location = new System.Drawing.Point(0, 128);
            this.pnlMillingWheat.Name = "pnlMillingWheat";
            this.pnlMillingWheat.Size = new System.Drawing.Size(351, 24);
            this.pnlMillingWheat.TabIndex = 4;
            this.pnlMillingWheat.Visible = false;
            // 
            // chkMillingWheat
            // 
            this.chkMillingWheat.Location = new System.Drawing.Point(128, 0);
            this.chkMillingWheat.Name = "chkMillingWheat";
            this.chkMillingWheat.Size = new System.Drawing.Size(16, 23);
            this.chkMillingWheat.TabIndex = 5;
            this.chkMillingWheat.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(8, 0);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel1.StyleSetName = "MandatoryLabel";
            this.ultraLabel1.TabIndex = 1;
            this.ultraLabel1.Text = "Milling Wheat:";
            // 
            // pnlPlantingDate
            // 
            // 
            // pnlPlantingDate.ClientArea
            // 
            this.pnlPlantingDate.ClientArea.Controls.Add(this.dtpPlanted);
            this.pnlPlantingDate.ClientArea.Controls.Add(this.lblPlantingDate);
            this.pnlPlantingDate.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPlantingDate.Location = new System.Drawing.Point(0, 104);
            this.pnlPlantingDate.Name = "pnlPlantingDate";
            this.pnlPlantingDate.Size = new System.Drawing.Size(351, 24);
            this.pnlPlantingDate.TabIndex = 3;
            // 
            // dtpPlanted
            // 
            this.dtpPlanted.AutoSize = false;
            this.dtpPlanted.DateButtons.Add(dateButton3);
            this.dtpPlanted.Location = new System.Drawing.Point(128, 0);
            this.dtpPlanted.Name = "dtpPlanted";
            this.dtpPlanted.NonAutoSizeHeight = 21;
            this.dtpPlanted.Size = new System.Drawing.Size(200, 23);
            this.dtpPlanted.TabIndex = 699;
            this.dtpPlanted.Validating += new System.ComponentModel.CancelEventHandler(this.dtpPlanted_Validating);
            // 
            // lblPlantingDate
            // 
            this.lblPlantingDate.Location = new System.Drawing.Point(8, 0);
            this.lblPlantingDate.Name = "lblPlantingDate";
            this.lblPlantingDate.Size = new System.Drawing.Size(112, 23);
            this.lblPlantingDate.StyleSetName = "MandatoryLabel";
            this.lblPlantingDate.TabIndex = 588;
            this.lblPlantingDate.Text = "Planting Date:";
            // 
            // ultraPanel2
            // 
            // 
            // ultraPanel2.ClientArea
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel5);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraFormattedLinkLabel1);
            this.ultraPanel2.ClientArea.Controls.Add(this.lblPlanType);
            this.ultraPanel2.ClientArea.Controls.Add(this.radPlan);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(351, 80);
            this.ultraPanel2.TabIndex = 1;
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel5.Location = new System.Drawing.Point(0, 48);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(351, 1);
            this.ultraLabel5.StyleSetName = "CustomControlDivider";
            this.ultraLabel5.TabIndex = 696;
            // 
            // ultraFormattedLinkLabel1
            // 
            appearance37.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(255)))), ((int)(((byte)(175)))));
            appearance37.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance37.FontData.BoldAsString = "False";
            appearance37.FontData.ItalicAsString = "False";
            appearance37.FontData.Name = "Arial";
            appearance37.FontData.SizeInPoints = 9.75F;
            appearance37.FontData.StrikeoutAsString = "False";
            appearance37.FontData.UnderlineAsString = "False";
            appearance37.TextVAlignAsString = "Middle";
            this.ultraFormattedLinkLabel1.Appearance = appearance37;
            this.ultraFormattedLinkLabel1.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraFormattedLinkLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraFormattedLinkLabel1.Location = new System.Drawing.Point(0, 0);
            this.ultraFormattedLinkLabel1.Name = "ultraFormattedLinkLabel1";
            this.ultraFormattedLinkLabel1.Padding = new System.Drawing.Size(5, 0);
            this.ultraFormattedLinkLabel1.Size = new System.Drawing.Size(351, 48);
            this.ultraFormattedLinkLabel1.StyleSetName = "Custom";
            this.ultraFormattedLinkLabel1.TabIndex = 695;
            this.ultraFormattedLinkLabel1.TabStop = true;
            this.ultraFormattedLinkLabel1.Value = resources.GetString("ultraFormattedLinkLabel1.Value");
            // 
            // lblPlanType
            // 
            this.lblPlanType.Location = new System.Drawing.Point(0, 56);
            this.lblPlanType.Name = "lblPlanType";
            this.lblPlanType.Size = new System.Drawing.Size(120, 23);
            this.lblPlanType.StyleSetName = "MandatoryLabel";
            this.lblPlanType.TabIndex = 689;
            this.lblPlanType.Text = "Implement Plan:";
            // 
            // radPlan
            // 
            this.radPlan.Location = new System.Drawing.Point(128, 56);
            this.radPlan.Name = "radPlan";
            this.radPlan.Size = new System.Drawing.Size(200, 23);
            this.radPlan.TabIndex = 1;
            this.radPlan.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.radPlan.Validating += new System.ComponentModel.CancelEventHandler(this.optPlan_Validating);
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(351, 24);
            this.dialogSectionHeader1.TabIndex = 647;
            this.dialogSectionHeader1.Title = "Nitrate Vulnerable Zone";
            // 
            // pnlNotes
            // 
            this.pnlNotes.Location = new System.Drawing.Point(0, 48);
            this.pnlNotes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlNotes.Name = "pnlNotes";
            this.pnlNotes.Size = new System.Drawing.Size(368, 416);
            this.pnlNotes.TabIndex = 136;
            this.pnlNotes.Title = "Crop Notes";
            // 
            // pnlSummary
            // 
            // 
            // pnlSummary.ClientArea
            // 
            this.pnlSummary.ClientArea.Controls.Add(this.ultraPanel5);
            this.pnlSummary.ClientArea.Controls.Add(this.summaryBox);
            this.pnlSummary.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.pnlSummary.Location = new System.Drawing.Point(0, 48);
            this.pnlSummary.Name = "pnlSummary";
            this.pnlSummary.Size = new System.Drawing.Size(368, 416);
            this.pnlSummary.StyleSetName = "DialogPanel";
            this.pnlSummary.TabIndex = 137;
            this.pnlSummary.Tag = "1";
            this.pnlSummary.Visible = false;
            // 
            // ultraPanel5
            // 
            // 
            // ultraPanel5.ClientArea
            // 
            this.ultraPanel5.ClientArea.Controls.Add(this.chkBatch);
            this.ultraPanel5.ClientArea.Controls.Add(this.ultraLabel16);
            this.ultraPanel5.ClientArea.Controls.Add(this.dialogSectionHeader4);
            this.ultraPanel5.ClientArea.Controls.Add(this.chkComplete);
            this.ultraPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel5.Location = new System.Drawing.Point(0, 111);
            this.ultraPanel5.Name = "ultraPanel5";
            this.ultraPanel5.Size = new System.Drawing.Size(368, 87);
            this.ultraPanel5.TabIndex = 699;
            // 
            // chkBatch
            // 
            this.chkBatch.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkBatch.Location = new System.Drawing.Point(0, 56);
            this.chkBatch.Name = "chkBatch";
            this.chkBatch.Size = new System.Drawing.Size(368, 24);
            this.chkBatch.TabIndex = 2;
            this.chkBatch.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel16
            // 
            this.ultraLabel16.Location = new System.Drawing.Point(40, 31);
            this.ultraLabel16.Name = "ultraLabel16";
            this.ultraLabel16.Size = new System.Drawing.Size(320, 23);
            this.ultraLabel16.StyleSetName = "DialogPanel";
            this.ultraLabel16.TabIndex = 698;
            this.ultraLabel16.Text = "Mark crop as complete (i.e. harvested)";
            // 
            // dialogSectionHeader4
            // 
            this.dialogSectionHeader4.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader4.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader4.Name = "dialogSectionHeader4";
            this.dialogSectionHeader4.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader4.TabIndex = 649;
            this.dialogSectionHeader4.Title = "Actions";
            // 
            // chkComplete
            // 
            this.chkComplete.Location = new System.Drawing.Point(16, 32);
            this.chkComplete.Name = "chkComplete";
            this.chkComplete.Size = new System.Drawing.Size(16, 23);
            this.chkComplete.TabIndex = 1;
            this.chkComplete.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // summaryBox
            // 
            this.summaryBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.summaryBox.Location = new System.Drawing.Point(0, 24);
            this.summaryBox.Name = "summaryBox";
            this.summaryBox.QtyFontSize = 20F;
            this.summaryBox.Size = new System.Drawing.Size(368, 87);
            this.summaryBox.TabIndex = 700;
            this.summaryBox.Unit = "crops";
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader3.TabIndex = 648;
            this.dialogSectionHeader3.Title = "Summary";
            // 
            // _WizardForm_Toolbars_Dock_Area_Left
            // 
            this._WizardForm_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._WizardForm_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.White;
            this._WizardForm_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._WizardForm_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._WizardForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._WizardForm_Toolbars_Dock_Area_Left.Name = "_WizardForm_Toolbars_Dock_Area_Left";
            this._WizardForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 511);
            this._WizardForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.ToolbarsManager;
            // 
            // ToolbarsManager
            // 
            this.ToolbarsManager.DesignerFlags = 1;
            this.ToolbarsManager.DockWithinContainer = this;
            this.ToolbarsManager.DockWithinContainerBaseType = typeof(ValraLin.Forms.WizardForm);
            // 
            // _WizardForm_Toolbars_Dock_Area_Right
            // 
            this._WizardForm_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._WizardForm_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.White;
            this._WizardForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._WizardForm_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._WizardForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(368, 0);
            this._WizardForm_Toolbars_Dock_Area_Right.Name = "_WizardForm_Toolbars_Dock_Area_Right";
            this._WizardForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 511);
            this._WizardForm_Toolbars_Dock_Area_Right.ToolbarsManager = this.ToolbarsManager;
            // 
            // _WizardForm_Toolbars_Dock_Area_Top
            // 
            this._WizardForm_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._WizardForm_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.White;
            this._WizardForm_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._WizardForm_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._WizardForm_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._WizardForm_Toolbars_Dock_Area_Top.Name = "_WizardForm_Toolbars_Dock_Area_Top";
            this._WizardForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(368, 0);
            this._WizardForm_Toolbars_Dock_Area_Top.ToolbarsManager = this.ToolbarsManager;
            // 
            // _WizardForm_Toolbars_Dock_Area_Bottom
            // 
            this._WizardForm_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._WizardForm_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.White;
            this._WizardForm_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._WizardForm_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._WizardForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 511);
            this._WizardForm_Toolbars_Dock_Area_Bottom.Name = "_WizardForm_Toolbars_Dock_Area_Bottom";
            this._WizardForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(368, 0);
            this._WizardForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ToolbarsManager;
            // 
            // pnlSeed
            // 
            this.pnlSeed.Location = new System.Drawing.Point(0, 48);
            this.pnlSeed.Name = "pnlSeed";
            this.pnlSeed.Size = new System.Drawing.Size(368, 416);
            this.pnlSeed.TabIndex = 680;
            this.pnlSeed.Visible = false;
            // 
            // frmAddCrop
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 511);
            this.Controls.Add(this.pnlBasicDetails);
            this.Controls.Add(this.pnlNvz);
            this.Controls.Add(this.pnlArea);
            this.Controls.Add(this.pnlSummary);
            this.Controls.Add(this.pnlSeed);
            this.Controls.Add(this.pnlNotes);
            this.Controls.Add(this._WizardForm_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._WizardForm_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._WizardForm_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._WizardForm_Toolbars_Dock_Area_Top);
            this.Name = "frmAddCrop";
            this.ShowSettings = true;
            this.Text = "Add Crop";
            this.Controls.SetChildIndex(this._WizardForm_Toolbars_Dock_Area_Top, 0);
            this.Controls.SetChildIndex(this._WizardForm_Toolbars_Dock_Area_Bottom, 0);
            this.Controls.SetChildIndex(this._WizardForm_Toolbars_Dock_Area_Right, 0);
            this.Controls.SetChildIndex(this._WizardForm_Toolbars_Dock_Area_Left, 0);
            this.Controls.SetChildIndex(this.pnlNotes, 0);
            this.Controls.SetChildIndex(this.pnlSeed, 0);
            this.Controls.SetChildIndex(this.pnlSummary, 0);
            this.Controls.SetChildIndex(this.pnlArea, 0);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlNvz, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.pnlSowSeed.ClientArea.ResumeLayout(false);
            this.pnlSowSeed.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtpSow)).EndInit();
            this.ultraPanel9.ResumeLayout(false);
            this.pnlGrassManagement.ClientArea.ResumeLayout(false);
            this.pnlGrassManagement.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddGrassManagement)).EndInit();
            this.pnlCroppingYear.ClientArea.ResumeLayout(false);
            this.pnlCroppingYear.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numCroppingYear)).EndInit();
            this.panel8.ClientArea.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddCropVariety)).EndInit();
            this.pnlArea.ClientArea.ResumeLayout(false);
            this.pnlArea.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridArea)).EndInit();
            this.ultraPanel6.ClientArea.ResumeLayout(false);
            this.ultraPanel6.ResumeLayout(false);
            this.pnlNvz.ClientArea.ResumeLayout(false);
            this.pnlNvz.ResumeLayout(false);
            this.ultraPanel4.ClientArea.ResumeLayout(false);
            this.ultraPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddSnsMethod)).EndInit();
            this.pnlSnsGrass.ClientArea.ResumeLayout(false);
            this.pnlSnsGrass.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddSnsGrass)).EndInit();
            this.pnlSnsCrop.ClientArea.ResumeLayout(false);
            this.pnlSnsCrop.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.ultraPanel3.ClientArea.ResumeLayout(false);
            this.ultraPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkNoFertiliser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPaperSludge)).EndInit();
            this.pnlExpectedYield.ClientArea.ResumeLayout(false);
            this.pnlExpectedYield.ResumeLayout(false);
            this.pnlGrassCuts.ClientArea.ResumeLayout(false);
            this.pnlGrassCuts.ResumeLayout(false);
            this.pnlMillingWheat.ClientArea.ResumeLayout(false);
            this.pnlMillingWheat.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkMillingWheat)).EndInit();
            this.pnlPlantingDate.ClientArea.ResumeLayout(false);
            this.pnlPlantingDate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtpPlanted)).EndInit();
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radPlan)).EndInit();
            this.pnlSummary.ClientArea.ResumeLayout(false);
            this.pnlSummary.ResumeLayout(false);
            this.ultraPanel5.ClientArea.ResumeLayout(false);
            this.ultraPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkComplete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
