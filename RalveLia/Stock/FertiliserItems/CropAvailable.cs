/*
 * Shows the crop-available nitrogen percentage for one fertiliser application, along with the
 * extra input each fertiliser type needs to work it out. LoadConditions stores the NVZ flag, the
 * match flag, crop type, soil category, fertiliser type, month and incorporation in fields. It
 * then shows at most one detail panel and sets the control's height. LoadFertiliserType replays it
 * with only the type changed. Calculate writes the editor's number from the CropAvailableNitrogen
 * lookups and runs again whenever a dropdown or the fresh checkbox changes. Value combines the
 * fields and the editor, so it returns 0 until LoadConditions has been called with nvz true.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ValraLin;
using ValraLin.Validation;
using ValraLin.LookUpTables.Rb209;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinToolTip;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.FormattedLinkLabel;
using ValraLin.Controls.DropDowns;
using ValraLin.Controls.NumberEditors;
using RalveLia.Common;
using RalveLia.Data.Nvz.Tools;
using RalveLia.Data.Nvz.Enums.Rb209;
using Months = ValraLin.Data.Dates.Months;

namespace RalveLia.Stock.FertiliserItems
{
    /// <summary>
    /// Control containing a crop availablity result
    /// and other properties necessary to calculate the availablity
    /// </summary>
    public class CropAvailable : ValidatableUserControl
    {
        /// <summary>
        /// These eight fields are the shared state. Only LoadConditions writes them (directly or
        /// through LoadFertiliserType), and Value, Calculate and the three validators read them.
        /// </summary>
        private bool isNvz;
        private bool isMatch;
        private int cropType;
        private int soilCategory;
        private int fertiliserType;
        private int month;
        private int incorporation;
        private int incorporationDelay;
        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public CropAvailable()
        {
            // Must come first, because the dropdowns populated and given defaults below are
            // created inside InitializeComponent.
            InitializeComponent();
            isNvz = false;
            isMatch = false;
            // The crop type, soil category, month and incorporation defaults only matter if
            // Calculate runs before LoadConditions supplies real values.
            cropType = -1;
            soilCategory = 2;
            fertiliserType = FertiliserType.None;
            month = Months.January;
            incorporation = 0;
            incorporationDelay = -1;

            //Populate the combos
            ddCattleSlurryDryMatter.Populate(DryMatter.CattleValuePairs());
            ddPigSlurryDryMatter.Populate(DryMatter.PigValuePairs());
            ddPoultryType.Populate(PoultryType.ValuePairs());

            //We need to set a default since the base class isnt setting a default value always
            ddCattleSlurryDryMatter.Value = 6;
            ddPigSlurryDryMatter.Value = 4;
            ddPoultryType.Value = 0;

            BackColor = ColourCache.C1Background;
            // Starts collapsed because isNvz is false. Only LoadConditions gives the control a
            // non-zero height.
            Height = 0;
        }

        #endregion

        /// <summary>
        /// The result crop available value 
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public decimal Value
        {
            // Outside an NVZ the result is always 0, and for None or Mineral it is always 100,
            // whatever the editor shows. Every other type reads the editor, which is capped at a
            // Maximum of 100.
            get
            {
                if (isNvz == false)
                {
                    return 0;
                }
                else if (fertiliserType == FertiliserType.None || fertiliserType == FertiliserType.Mineral)
                {
                    return 100;
                }
                // The editor sits in pnlResult, which stays visible whenever the control has
                // height. So this is either the last Calculate result or a number the user typed
                // over it, bounded by the designer Maximum of 100.
                return numCropAvailable.Value;
            }
        }

        /// <summary>
        /// The width in pixels reserved for the labels
        /// </summary>
        [DefaultValue(8)]
        public int LeftBuffer
        {
            get
            {
                // This sets the width of the left-docked spacer panel, which pushes every row's
                // labels to the right.
                return pnlLeftBuffer.Width;
            }
            set
            {
                // The designer also starts this panel at 8 pixels, which matches the DefaultValue
                // attribute above.
                pnlLeftBuffer.Width = value;
            }
        }

        #region Validation

        /// <summary>
        /// Validates the input states
        /// </summary>
        /// <returns>Validation items list</returns>
        public List<ValidationItem> Validation()
        {
            // Errors are cleared first so that items from a previous run do not build up in
            // ValidationList. Each check below only adds an error when its fertiliser type is the
            // current one.
            ClearErrors();
            // Each helper clears its own dropdown's error before checking it, so all three run
            // every time; otherwise an error for a type no longer selected would remain.
            CattleSlurryDryMatter_Validation();
            PigSlurryDryMatter_Validation();
            PoultryType_Validation();
            // ValidationList is inherited and holds whatever AddError recorded during the three
            // calls above.
            return ValidationList;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Changes the relevant dry matter/poultry fields to match the giving fertiliser type
        /// This function sets the enviroment for LoadConditions
        /// </summary>
        /// <param name="fertType">Fertiliser type</param>
        public void LoadFertiliserType(int fertType)
        {
            //Keep the conditions the same to "reset" the dropdowns
            LoadConditions(isNvz, isMatch, cropType, soilCategory, fertType, month, incorporation, incorporationDelay);
        }

        #endregion

        #region Event handlers

        /// <summary>
        /// Loads the calculation enviroment for the calculation
        /// </summary>
        /// <param name="nvz">Nvz or not flag</param>
        /// <param name="match">Match or not flag (mtf or richard97)</param>
        /// <param name="cropType">Nvz crop classification</param>
        /// <param name="soilCategory">Nvz soil category</param>
        /// <param name="fertiliserType">Nvz fertiliser type</param>
        /// <param name="month">Nvz month</param>
        /// <param name="incorporation">Nvz incorporation method</param>
        /// <param name="incorporationDelay">Nvz incorporatin</param>
        public void LoadConditions(bool nvz, bool match, int cropType, int soilCategory, int fertiliserType, int month, int incorporation, int incorporationDelay)
        {
            // The fields must be stored before the early return below. Value, Calculate and the
            // validators all read these fields rather than the parameters.
            isNvz = nvz;
            isMatch = match;
            // The parameters share the field names, so the this. prefix is what reaches the
            // fields; without it each line would assign a parameter to itself.
            this.cropType = cropType;
            this.soilCategory = soilCategory;
            this.fertiliserType = fertiliserType;
            this.month = month;
            this.incorporation = incorporation;
            this.incorporationDelay = incorporationDelay;

            //Hide the control if fert type is nothing or mineral
            pnlFarmyardManure.Visible = false;
            // All five panels are hidden first so that a panel shown for the previous type cannot
            // stay visible beside the new one, which would no longer fit in the 48-pixel height
            // set below.
            pnlPoultry.Visible = false;
            pnlCattleSlurry.Visible = false;
            pnlPigSlurry.Visible = false;
            pnlManual.Visible = false;

            // Hidden cases end here with Height 0, so Calculate is never run and numCropAvailable
            // keeps whatever it last held; Value ignores it for these cases anyway. A fertiliser
            // type of -1 is treated the same as None.
            if (!isNvz || fertiliserType == FertiliserType.None || fertiliserType == FertiliserType.Mineral || fertiliserType == -1)
            {
                Height = 0;
                return;
            }

            //Set the visible depending on the Match setting
            if (!isMatch || fertiliserType == FertiliserType.Other)
            {
                //Not Match or Other type requires a manual input
                pnlManual.Visible = true;
            }
            else if (fertiliserType == FertiliserType.FarmyardManure)
            {
                // With Match, farmyard manure only needs the fresh checkbox as extra input.
                pnlFarmyardManure.Visible = true;
            }
            else if (fertiliserType == FertiliserType.Poultry)
            {
                // Poultry needs the poultry type dropdown.
                pnlPoultry.Visible = true;
            }
            else if (fertiliserType == FertiliserType.CattleSlurry)
            {
                // Cattle slurry needs its dry matter dropdown.
                pnlCattleSlurry.Visible = true;
            }
            else if (fertiliserType == FertiliserType.PigSlurry)
            {
                // Pig slurry needs its own dry matter dropdown, which is filled from a separate
                // value list.
                pnlPigSlurry.Visible = true;
            }
            else
            {
                // Any other type with Match, such as one with no branch above, falls back to
                // manual entry. Calculate then leaves the editor as it was.
                pnlManual.Visible = true;
            }

            //Calculate the value;
            Calculate();

            // Every visible case shows exactly one detail panel. That row plus pnlResult fills the
            // 48 pixels (24 + 23 is 47), and any other docked rows are hidden.
            Height = 48;
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Calculates the crop available result
        /// </summary>
        private void Calculate()
        {
            // Without Match the value is reset to 100 on every load. The manual panel is then
            // shown, so the user can overwrite it afterwards.
            if (isMatch == false)
            {
                numCropAvailable.Value = 100;
                return;
            }

            //Calculate the match results
            switch (fertiliserType)
            {
                // Unlike the three lookups below, this one takes no crop type.
                case FertiliserType.FarmyardManure:
                    // The fresh-manure checkbox feeds only this calculation. Its CheckedChanged
                    // event triggers a recalculation, the same way the dropdowns' ValueChanged
                    // events do.
                    numCropAvailable.Value = CropAvailableNitrogen.FarmyardManure(soilCategory, month, incorporation, incorporationDelay, chkFreshManure.Checked);
                    break;

                case FertiliserType.Poultry:
                    numCropAvailable.Value = CropAvailableNitrogen.Poultry(cropType, soilCategory, month, incorporation, incorporationDelay, ddPoultryType.Value);
                    break;

                case FertiliserType.CattleSlurry:
                    // With the constructor defaults, this passes a dry matter of 6 until the user
                    // picks another entry.
                    numCropAvailable.Value = CropAvailableNitrogen.CattleSlurry(cropType, soilCategory, month, incorporation, incorporationDelay, ddCattleSlurryDryMatter.Value);
                    break;

                case FertiliserType.PigSlurry:
                    // With the constructor defaults, this passes a dry matter of 4.
                    numCropAvailable.Value = CropAvailableNitrogen.PigSlurry(cropType, soilCategory, month, incorporation, incorporationDelay, ddPigSlurryDryMatter.Value);
                    break;

                case FertiliserType.Other:
                    // Other always starts at 100 here. LoadConditions shows the manual panel for
                    // it, so the user can then replace the number.
                    numCropAvailable.Value = 100;
                    break;

                // For an unrecognised type the previous value is left in the editor unchanged.
                // LoadConditions shows the manual panel for these types so the user can enter it.
                default:
                    //Not calculable
                    break;
            }
        }

        /// <summary>
        /// Recalculates the result
        /// </summary>
        private void CropAvailable_Recalculate(object sender, EventArgs e)
        {
            // Shared by all three dropdowns' ValueChanged and the checkbox's CheckedChanged. It
            // reruns Calculate for the current fertiliserType whichever control fired, so a change
            // in a hidden panel's dropdown recalculates the visible type. When isMatch is false,
            // the call sets the editor back to 100.
            Calculate();
        }

        /// <summary>
        /// The three Validating handlers run the same per-dropdown check that Validation uses, so
        /// an error appears as soon as focus leaves that dropdown.
        /// </summary>
        private void ddCattleSlurryDryMatter_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            CattleSlurryDryMatter_Validation();
        }

        /// <summary>
        /// Same check as Validation, limited to the pig slurry dropdown.
        /// </summary>
        private void ddPigSlurryDryMatter_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            PigSlurryDryMatter_Validation();
        }

        /// <summary>
        /// Same check as Validation, limited to the poultry dropdown.
        /// </summary>
        private void ddPoultryType_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            PoultryType_Validation();
        }

        private void CattleSlurryDryMatter_Validation()
        {
            ClearError(ddCattleSlurryDryMatter);
            // The error is cleared first, so switching away from cattle slurry removes a stale
            // error on the next validation. An empty dropdown counts as an error only while cattle
            // slurry is selected.
            if (fertiliserType == FertiliserType.CattleSlurry && ddCattleSlurryDryMatter.Empty)
            {
                // The label is passed along with the dropdown, so the error is recorded against
                // both controls.
                AddError(ValidationMessage.MissingSelect("Dry matter content"), ddCattleSlurryDryMatter, lblCattleSlurryDryMatter);
            }
        }

        private void PigSlurryDryMatter_Validation()
        {
            ClearError(ddPigSlurryDryMatter);
            // An empty dropdown counts as an error only while pig slurry is selected; for every
            // other type the error is simply cleared.
            if (fertiliserType == FertiliserType.PigSlurry && ddPigSlurryDryMatter.Empty)
            {
                AddError(ValidationMessage.MissingSelect("Dry matter content"), ddPigSlurryDryMatter, lblPigSlurryDryMatter);
            }
        }

        private void PoultryType_Validation()
        {
            ClearError(ddPoultryType);
            // An empty dropdown counts as an error only while poultry is selected; for every other
            // type the error is simply cleared.
            if (fertiliserType == FertiliserType.Poultry && ddPoultryType.Empty)
            {
                AddError(ValidationMessage.MissingSelect("Poultry type"), ddPoultryType, lblPoultryType);
            }
        }

        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is the container that InfoToolTipManager was created with in
            // InitializeComponent, so disposing it also releases the tooltip manager.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            // The base UserControl disposal handles the child panels and editors added to
            // Controls.
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Info, "Crop Available Nitrogen", Infragistics.Win.DefaultableBoolean.Default);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CropAvailable));
            this.pnlPigSlurry = new Infragistics.Win.Misc.UltraPanel();
            this.ddPigSlurryDryMatter = new ValraLin.Controls.DropDowns.IntDropDown();
            this.lblPigSlurryDryMatter = new Infragistics.Win.Misc.UltraLabel();
            this.pnlFarmyardManure = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.chkFreshManure = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlCattleSlurry = new Infragistics.Win.Misc.UltraPanel();
            this.ddCattleSlurryDryMatter = new ValraLin.Controls.DropDowns.IntDropDown();
            this.lblCattleSlurryDryMatter = new Infragistics.Win.Misc.UltraLabel();
            this.pnlManual = new Infragistics.Win.Misc.UltraPanel();
            this.ultraFormattedLinkLabel3 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.numCropAvailable = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.pnlPoultry = new Infragistics.Win.Misc.UltraPanel();
            this.ddPoultryType = new ValraLin.Controls.DropDowns.IntDropDown();
            this.lblPoultryType = new Infragistics.Win.Misc.UltraLabel();
            this.InfoToolTipManager = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.pnlResult = new Infragistics.Win.Misc.UltraPanel();
            this.pnlLeftBuffer = new Infragistics.Win.Misc.UltraPanel();
            this.pnlPigSlurry.ClientArea.SuspendLayout();
            this.pnlPigSlurry.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddPigSlurryDryMatter)).BeginInit();
            this.pnlFarmyardManure.ClientArea.SuspendLayout();
            this.pnlFarmyardManure.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkFreshManure)).BeginInit();
            this.pnlCattleSlurry.ClientArea.SuspendLayout();
            this.pnlCattleSlurry.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddCattleSlurryDryMatter)).BeginInit();
            this.pnlManual.ClientArea.SuspendLayout();
            this.pnlManual.SuspendLayout();
            this.pnlPoultry.ClientArea.SuspendLayout();
            this.pnlPoultry.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddPoultryType)).BeginInit();
            this.pnlResult.ClientArea.SuspendLayout();
            this.pnlResult.SuspendLayout();
            this.pnlLeftBuffer.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlPigSlurry
            // 
            //
            // pnlPigSlurry.ClientArea
            // 
            this.pnlPigSlurry.ClientArea.Controls.Add(this.ddPigSlurryDryMatter);
            this.pnlPigSlurry.ClientArea.Controls.Add(this.lblPigSlurryDryMatter);
            this.pnlPigSlurry.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPigSlurry.Location = new System.Drawing.Point(8, 48);
            this.pnlPigSlurry.Name = "pnlPigSlurry";
            this.pnlPigSlurry.Size = new System.Drawing.Size(343, 24);
            this.pnlPigSlurry.StyleSetName = "DialogPanel";
            this.pnlPigSlurry.TabIndex = 665;
            this.pnlPigSlurry.Visible = false;
            // 
            // ddPigSlurryDryMatter
            // 
            this.ddPigSlurryDryMatter.AutoSize = false;
            this.ddPigSlurryDryMatter.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            this.ddPigSlurryDryMatter.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddPigSlurryDryMatter.Location = new System.Drawing.Point(120, 0);
            this.ddPigSlurryDryMatter.Name = "ddPigSlurryDryMatter";
            this.ddPigSlurryDryMatter.Size = new System.Drawing.Size(200, 23);
            this.ddPigSlurryDryMatter.TabIndex = 1;
            this.ddPigSlurryDryMatter.ValueChanged += new System.EventHandler(this.CropAvailable_Recalculate);
            this.ddPigSlurryDryMatter.Validating += new System.ComponentModel.CancelEventHandler(this.ddPigSlurryDryMatter_Validating);
            // 
            // lblPigSlurryDryMatter
            // 
            this.lblPigSlurryDryMatter.Location = new System.Drawing.Point(0, 0);
            this.lblPigSlurryDryMatter.Name = "lblPigSlurryDryMatter";
            this.lblPigSlurryDryMatter.Size = new System.Drawing.Size(112, 23);
            this.lblPigSlurryDryMatter.StyleSetName = "MandatoryLabel";
            this.lblPigSlurryDryMatter.TabIndex = 657;
            this.lblPigSlurryDryMatter.Text = "Dry Matter:";
            // 
            // pnlFarmyardManure
            // 
            //
            // pnlFarmyardManure.ClientArea
            // 
            this.pnlFarmyardManure.ClientArea.Controls.Add(this.ultraLabel6);
            this.pnlFarmyardManure.ClientArea.Controls.Add(this.chkFreshManure);
            this.pnlFarmyardManure.ClientArea.Controls.Add(this.ultraLabel7);
            this.pnlFarmyardManure.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFarmyardManure.Location = new System.Drawing.Point(8, 24);
            this.pnlFarmyardManure.Name = "pnlFarmyardManure";
            this.pnlFarmyardManure.Size = new System.Drawing.Size(343, 24);
            this.pnlFarmyardManure.StyleSetName = "DialogPanel";
            this.pnlFarmyardManure.TabIndex = 664;
            this.pnlFarmyardManure.Visible = false;
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point(144, 0);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(184, 23);
            this.ultraLabel6.StyleSetName = "GrayNoteLabel";
            this.ultraLabel6.TabIndex = 659;
            this.ultraLabel6.Text = "(Hover here for more information)";
            ultraToolTipInfo1.ToolTipTextFormatted = resources.GetString("ultraToolTipInfo2.ToolTipTextFormatted");
            this.InfoToolTipManager.SetUltraToolTip(this.ultraLabel6, ultraToolTipInfo1);
            // 
            // chkFreshManure
            // 
            this.chkFreshManure.Location = new System.Drawing.Point(120, 0);
            this.chkFreshManure.Name = "chkFreshManure";
            this.chkFreshManure.Size = new System.Drawing.Size(16, 23);
            this.chkFreshManure.TabIndex = 1;
            this.chkFreshManure.CheckedChanged += new System.EventHandler(this.CropAvailable_Recalculate);
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel7.StyleSetName = "MandatoryLabel";
            this.ultraLabel7.TabIndex = 657;
            this.ultraLabel7.Text = "Is Fresh:";
            // 
            // pnlCattleSlurry
            // 
            //
            // pnlCattleSlurry.ClientArea
            // 
            this.pnlCattleSlurry.ClientArea.Controls.Add(this.ddCattleSlurryDryMatter);
            this.pnlCattleSlurry.ClientArea.Controls.Add(this.lblCattleSlurryDryMatter);
            this.pnlCattleSlurry.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCattleSlurry.Location = new System.Drawing.Point(8, 0);
            this.pnlCattleSlurry.Name = "pnlCattleSlurry";
            this.pnlCattleSlurry.Size = new System.Drawing.Size(343, 24);
            this.pnlCattleSlurry.StyleSetName = "DialogPanel";
            this.pnlCattleSlurry.TabIndex = 663;
            this.pnlCattleSlurry.Visible = false;
            // 
            // ddCattleSlurryDryMatter
            // 
            this.ddCattleSlurryDryMatter.AutoSize = false;
            this.ddCattleSlurryDryMatter.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            this.ddCattleSlurryDryMatter.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddCattleSlurryDryMatter.Location = new System.Drawing.Point(120, 0);
            this.ddCattleSlurryDryMatter.Name = "ddCattleSlurryDryMatter";
            this.ddCattleSlurryDryMatter.Size = new System.Drawing.Size(200, 23);
            this.ddCattleSlurryDryMatter.TabIndex = 1;
            this.ddCattleSlurryDryMatter.ValueChanged += new System.EventHandler(this.CropAvailable_Recalculate);
            this.ddCattleSlurryDryMatter.Validating += new System.ComponentModel.CancelEventHandler(this.ddCattleSlurryDryMatter_Validating);
            // 
            // lblCattleSlurryDryMatter
            // 
            this.lblCattleSlurryDryMatter.Location = new System.Drawing.Point(0, 0);
            this.lblCattleSlurryDryMatter.Name = "lblCattleSlurryDryMatter";
            this.lblCattleSlurryDryMatter.Size = new System.Drawing.Size(112, 23);
            this.lblCattleSlurryDryMatter.StyleSetName = "MandatoryLabel";
            this.lblCattleSlurryDryMatter.TabIndex = 657;
            this.lblCattleSlurryDryMatter.Text = "Dry Matter:";
            // 
            // pnlManual
            // 
            //
            // pnlManual.ClientArea
            // 
            this.pnlManual.ClientArea.Controls.Add(this.ultraFormattedLinkLabel3);
            this.pnlManual.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlManual.Location = new System.Drawing.Point(8, 119);
            this.pnlManual.Name = "pnlManual";
            this.pnlManual.Size = new System.Drawing.Size(343, 24);
            this.pnlManual.StyleSetName = "DialogPanel";
            this.pnlManual.TabIndex = 667;
            this.pnlManual.Visible = false;
            // 
            // ultraFormattedLinkLabel3
            // 
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(170)))));
            appearance1.BorderColor = System.Drawing.Color.Silver;
            appearance1.Cursor = System.Windows.Forms.Cursors.Help;
            appearance1.FontData.BoldAsString = "False";
            appearance1.FontData.ItalicAsString = "False";
            appearance1.FontData.Name = "Arial";
            appearance1.FontData.SizeInPoints = 8F;
            appearance1.FontData.StrikeoutAsString = "False";
            appearance1.FontData.UnderlineAsString = "False";
            appearance1.TextVAlignAsString = "Middle";
            this.ultraFormattedLinkLabel3.Appearance = appearance1;
            this.ultraFormattedLinkLabel3.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraFormattedLinkLabel3.Location = new System.Drawing.Point(120, -1);
            this.ultraFormattedLinkLabel3.Name = "ultraFormattedLinkLabel3";
            this.ultraFormattedLinkLabel3.Padding = new System.Drawing.Size(5, 0);
            this.ultraFormattedLinkLabel3.Size = new System.Drawing.Size(200, 24);
            this.ultraFormattedLinkLabel3.StyleSetName = "Custom";
            this.ultraFormattedLinkLabel3.TabIndex = 660;
            this.ultraFormattedLinkLabel3.TabStop = true;
            ultraToolTipInfo2.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
            ultraToolTipInfo2.ToolTipTextFormatted = resources.GetString("ultraToolTipInfo1.ToolTipTextFormatted");
            ultraToolTipInfo2.ToolTipTitle = "Crop Available Nitrogen";
            this.InfoToolTipManager.SetUltraToolTip(this.ultraFormattedLinkLabel3, ultraToolTipInfo2);
            this.ultraFormattedLinkLabel3.Value = "<p style=\"text-align:Center;\"><span style=\"color:Black; font-family:Arial; font-s" +
                "ize:8pt;\">Cannot be automatically calculated</span><br/></p>";
            // 
            // ultraLabel14
            // 
            this.ultraLabel14.Location = new System.Drawing.Point(-8, 0);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel14.StyleSetName = "MandatoryLabel";
            this.ultraLabel14.TabIndex = 656;
            this.ultraLabel14.Text = "Crop Available N:";
            // 
            // numCropAvailable
            // 
            this.numCropAvailable.Location = new System.Drawing.Point(120, 0);
            this.numCropAvailable.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numCropAvailable.Name = "numCropAvailable";
            this.numCropAvailable.RightText = "%";
            this.numCropAvailable.Size = new System.Drawing.Size(200, 23);
            this.numCropAvailable.TabIndex = 2;
            // 
            // pnlPoultry
            // 
            //
            // pnlPoultry.ClientArea
            // 
            this.pnlPoultry.ClientArea.Controls.Add(this.ddPoultryType);
            this.pnlPoultry.ClientArea.Controls.Add(this.lblPoultryType);
            this.pnlPoultry.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPoultry.Location = new System.Drawing.Point(8, 72);
            this.pnlPoultry.Name = "pnlPoultry";
            this.pnlPoultry.Size = new System.Drawing.Size(343, 24);
            this.pnlPoultry.StyleSetName = "DialogPanel";
            this.pnlPoultry.TabIndex = 666;
            this.pnlPoultry.Visible = false;
            // 
            // ddPoultryType
            // 
            this.ddPoultryType.AutoSize = false;
            this.ddPoultryType.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            this.ddPoultryType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddPoultryType.Location = new System.Drawing.Point(120, 0);
            this.ddPoultryType.Name = "ddPoultryType";
            this.ddPoultryType.Size = new System.Drawing.Size(200, 23);
            this.ddPoultryType.TabIndex = 1;
            this.ddPoultryType.ValueChanged += new System.EventHandler(this.CropAvailable_Recalculate);
            this.ddPoultryType.Validating += new System.ComponentModel.CancelEventHandler(this.ddPoultryType_Validating);
            // 
            // lblPoultryType
            // 
            this.lblPoultryType.Location = new System.Drawing.Point(0, 0);
            this.lblPoultryType.Name = "lblPoultryType";
            this.lblPoultryType.Size = new System.Drawing.Size(112, 23);
            this.lblPoultryType.StyleSetName = "MandatoryLabel";
            this.lblPoultryType.TabIndex = 657;
            this.lblPoultryType.Text = "Poultry Type:";
            // 
            // InfoToolTipManager
            // 
            this.InfoToolTipManager.AutoPopDelay = 20000;
            this.InfoToolTipManager.ContainingControl = this;
            this.InfoToolTipManager.InitialDelay = 50;
            // 
            // pnlResult
            // 
            //
            // pnlResult.ClientArea
            // 
            this.pnlResult.ClientArea.Controls.Add(this.numCropAvailable);
            this.pnlResult.ClientArea.Controls.Add(this.ultraLabel14);
            this.pnlResult.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlResult.Location = new System.Drawing.Point(8, 96);
            this.pnlResult.Name = "pnlResult";
            this.pnlResult.Size = new System.Drawing.Size(343, 23);
            this.pnlResult.StyleSetName = "DialogPanel";
            this.pnlResult.TabIndex = 668;
            // 
            // pnlLeftBuffer
            // 
            this.pnlLeftBuffer.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeftBuffer.Location = new System.Drawing.Point(0, 0);
            this.pnlLeftBuffer.Name = "pnlLeftBuffer";
            this.pnlLeftBuffer.Size = new System.Drawing.Size(8, 218);
            this.pnlLeftBuffer.TabIndex = 669;
            // 
            // CropAvailable
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pnlManual);
            this.Controls.Add(this.pnlResult);
            this.Controls.Add(this.pnlPoultry);
            this.Controls.Add(this.pnlPigSlurry);
            this.Controls.Add(this.pnlFarmyardManure);
            this.Controls.Add(this.pnlCattleSlurry);
            this.Controls.Add(this.pnlLeftBuffer);
            this.Font = new System.Drawing.Font("Arial", 9.75F);
            this.Name = "CropAvailable";
            this.Size = new System.Drawing.Size(351, 218);
            this.pnlPigSlurry.ClientArea.ResumeLayout(false);
            this.pnlPigSlurry.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddPigSlurryDryMatter)).EndInit();
            this.pnlFarmyardManure.ClientArea.ResumeLayout(false);
            this.pnlFarmyardManure.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkFreshManure)).EndInit();
            this.pnlCattleSlurry.ClientArea.ResumeLayout(false);
            this.pnlCattleSlurry.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddCattleSlurryDryMatter)).EndInit();
            this.pnlManual.ClientArea.ResumeLayout(false);
            this.pnlManual.ResumeLayout(false);
            this.pnlPoultry.ClientArea.ResumeLayout(false);
            this.pnlPoultry.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddPoultryType)).EndInit();
            this.pnlResult.ClientArea.ResumeLayout(false);
            this.pnlResult.ResumeLayout(false);
            this.pnlLeftBuffer.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion Component Designer generated code

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraPanel pnlPigSlurry;
        private ValraLin.Controls.DropDowns.IntDropDown ddPigSlurryDryMatter;
        private Infragistics.Win.Misc.UltraLabel lblPigSlurryDryMatter;
        private Infragistics.Win.Misc.UltraPanel pnlFarmyardManure;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkFreshManure;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraPanel pnlCattleSlurry;
        private ValraLin.Controls.DropDowns.IntDropDown ddCattleSlurryDryMatter;
        private Infragistics.Win.Misc.UltraLabel lblCattleSlurryDryMatter;
        /// <summary>
        /// Because of the order the rows are added to Controls, this panel docks below pnlResult,
        /// while the other four detail panels dock above it. This matches the designer locations of
        /// 119 against 96.
        /// </summary>
        private Infragistics.Win.Misc.UltraPanel pnlManual;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        /// <summary>
        /// The only result holder. Calculate writes it, the user may edit it, and Value reads it
        /// for every type other than None and Mineral.
        /// </summary>
        private ValraLin.Controls.NumberEditors.PaddedEditor numCropAvailable;
        private Infragistics.Win.Misc.UltraPanel pnlPoultry;
        private ValraLin.Controls.DropDowns.IntDropDown ddPoultryType;
        private Infragistics.Win.Misc.UltraLabel lblPoultryType;
        protected Infragistics.Win.UltraWinToolTip.UltraToolTipManager InfoToolTipManager;
        private Infragistics.Win.Misc.UltraPanel pnlResult;
        /// <summary>
        /// Docked left and added to Controls last, so it takes the left strip before the top-docked
        /// rows lay out to its right.
        /// </summary>
        private Infragistics.Win.Misc.UltraPanel pnlLeftBuffer;

    }
}
