/*
 * Collects one soil analysis for a given field through a four-page wizard: basic details with
 * macro nutrients, micronutrients, notes, and a summary. The two unit drop-downs are checked when
 * the user leaves them and again before the wizard moves on from the first two pages. Each change
 * of unit also resets the decimal places, suffix and maximum of the editors that share that unit.
 * Save copies every editor into the SoilAnalysis object, writes it on a database connection and
 * commits. Only after that does it store the chosen units as the defaults for the next analysis.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using RalveLia.Data;
using RalveLia.Data.Land;
using ValraLin;
using ValraLin.Data;
using ValraLin.Forms.Wizard;
using ValraLin.Validation;
using Db = RalveLia.Data.Db;
using Enums = RalveLia.Data.Land.Enums;

namespace RalveLia.Land.SoilAnalysisItems
{
    public partial class frmAddSoilAnalysis : ValraLin.Forms.WizardForm
    {
        /// <summary>
        /// The SoilAnalysis is created before SetHeader because the header text is read from its
        /// Field. Each drop-down is filled before its Value is set from settings, so the stored
        /// unit can match an item.
        /// </summary>
        public frmAddSoilAnalysis(Field field)
        {
            InitializeComponent();
            SoilAnalysis = new SoilAnalysis { Field = field };
            SetHeader("Add Soil Analysis", SoilAnalysis.Field.FullDesignation());

            ddMacroUnit.Populate(Enums.SoilAnalysisUnit.ValuePairs());
            ddMicroUnit.Populate(Enums.SoilAnalysisUnit.ValuePairs());

            dtpAnalysis.Value = DateTime.Today;
            ddAgronomist.ContactId = Data.Settings.Stock.FertiliserSupplier;

            ddMacroUnit.Value = Data.Settings.Land.SoilAnalysisMacroUnit;
            ddMicroUnit.Value = Data.Settings.Land.SoilAnalysisMicroUnit;

            // These page indexes are the ones OnWizardAfterNavigation and OnWizardValidation
            // switch on, so each panel must stay registered under its Page constant.
            wizard.AddPanel(Page.BasicDetails, pnlBasicDetails);
            wizard.AddPanel(Page.Nutrients, pnlNutrients);
            wizard.AddPanel(Page.Notes, pnlNotes);
            wizard.AddPanel(Page.Summary, pnlSummary);
            ActiveControl = dtpAnalysis;
        }

        public SoilAnalysis SoilAnalysis { get; }

        /// <summary>
        /// Clears this page's errors and re-runs only the macro-unit check. CheckValidation then
        /// decides whether the wizard may leave the page.
        /// </summary>
        bool ValidationBasicDetails()
        {
            ClearErrors(Page.BasicDetails);
            MacroUnit_Validation();
            return CheckValidation(Page.BasicDetails);
        }

        bool ValidationNutrients()
        {
            ClearErrors(Page.Nutrients);
            MicroUnit_Validation();
            return CheckValidation(Page.Nutrients);
        }

        /// <summary>
        /// Nitrogen, phosphorus and potassium are read through AsDecimal, and the other editors
        /// through Value. The phosphorus and potassium editors fill the Phosphate and Potash
        /// properties.
        /// </summary>
        protected override void Save()
        {
            Status = "Preparing Save";

            SoilAnalysis.SoilAnalysisDate = dtpAnalysis.Value;
            SoilAnalysis.Ph = numPh.Value;
            SoilAnalysis.OrganicMatter = numOrganicMatter.Value;
            SoilAnalysis.Cost = numCost.Value;
            SoilAnalysis.Agronomist = ddAgronomist.ContactId;
            SoilAnalysis.Notes = pnlNotes.Notes;

            SoilAnalysis.MacroUnit = ddMacroUnit.Value;
            SoilAnalysis.Nitrogen = numNitrogen.AsDecimal;
            SoilAnalysis.Phosphate = numPhosphorus.AsDecimal;
            SoilAnalysis.Potash = numPotassium.AsDecimal;
            SoilAnalysis.Calcium = numCalcium.Value;
            SoilAnalysis.Magnesium = numMagnesium.Value;
            SoilAnalysis.Sulphur = numSulphur.Value;

            SoilAnalysis.MicroUnit = ddMicroUnit.Value;
            SoilAnalysis.Boron = numBoron.Value;
            SoilAnalysis.Copper = numCopper.Value;
            SoilAnalysis.Chlorine = numChlorine.Value;
            SoilAnalysis.Iron = numIron.Value;
            SoilAnalysis.Manganese = numManganese.Value;
            SoilAnalysis.Molybdenum = numMolybdenum.Value;
            SoilAnalysis.Sodium = numSodium.Value;
            SoilAnalysis.Zinc = numZinc.Value;
            
            // If Update throws, the exception leaves the using block before Commit. The unit
            // defaults below are then never changed.
            using (CyvirenConnection c = Db.Farm.Connection.DbConnection)
            {
                c.Open(true);
                Status = "Saving Soil Analysis";
                SoilAnalysis.Update();
                c.Commit();
            }

            Data.Settings.Land.SoilAnalysisMacroUnit = ddMacroUnit.Value;
            Data.Settings.Land.SoilAnalysisMicroUnit = ddMicroUnit.Value;
            Data.Settings.Land.Save();
        }

        /// <summary>
        /// All four pages use a width of 384. Focus moves to the first useful control on each page.
        /// </summary>
        protected override void OnWizardAfterNavigation(WizardAfterNavigationEventArgs e)
        {
            base.OnWizardAfterNavigation(e);

            switch (e.Index)
            {
                case Page.BasicDetails:
                    ReSizeForm(384);
                    ActiveControl = dtpAnalysis;
                    break;

                case Page.Nutrients:
                    ReSizeForm(384);
                    ActiveControl = numPhosphorus;
                    break;

                case Page.Notes:
                    ReSizeForm(384);
                    ActiveControl = pnlNotes;
                    break;

                case Page.Summary:
                    ReSizeForm(384);
                    // The summary is rebuilt from the live editors on every visit, so edits made
                    // on earlier pages show up here. The pH headline uses "#0.0", so 6.8 shows as
                    // "6.8". Organic matter uses "#0.00", so 3.5 shows as "Organic Matter: 3.50".
                    summaryBox.Fill(numPh.AsDecimal,
                        $"#0.0",
                        $"Date: {dtpAnalysis.ShortDate}",
                        $"Organic Matter: {numOrganicMatter.Value:#0.00}",
                        $"Agronomist: {ddAgronomist.Text}");
                    break;
            }
        }

        /// <summary>
        /// Only the first two pages run their own checks. For Notes and Summary, e.Passed is left
        /// as the base class set it.
        /// </summary>
        protected override void OnWizardValidation(WizardValidationEventArgs e)
        {
            base.OnWizardValidation(e);

            switch(e.Index)
            {
                case Page.BasicDetails:
                    e.Passed = ValidationBasicDetails();
                    break;
                case Page.Nutrients:
                    e.Passed = ValidationNutrients();
                    break;
            }
        }

        /// <summary>
        /// A unit value of 1 gives the six macro editors 1 decimal place and a maximum of
        /// 1,000,000. Any other value gives 4 decimals and a maximum of 100, which are the defaults
        /// set in InitializeComponent. The suffix comes from SoilAnalysisUnit.ToUnit.
        /// </summary>
        private void ddMacroUnit_ValueChanged(object sender, EventArgs e)
        {
            var decLength = ddMacroUnit.Value == 1 ? 1 : 4;
            var unit = Enums.SoilAnalysisUnit.ToUnit(ddMacroUnit.Value);
            var max = ddMacroUnit.Value == 1 ? 1000000m : 100m;

            numNitrogen.DecimalLength = decLength;
            numPhosphorus.DecimalLength = decLength;
            numPotassium.DecimalLength = decLength;
            numCalcium.DecimalLength = decLength;
            numMagnesium.DecimalLength = decLength;
            numSulphur.DecimalLength = decLength;

            numNitrogen.RightText = unit;
            numPhosphorus.RightText = unit;
            numPotassium.RightText = unit;
            numCalcium.RightText = unit;
            numMagnesium.RightText = unit;
            numSulphur.RightText = unit;

            numNitrogen.Maximum = max;
            numPhosphorus.Maximum = max;
            numPotassium.Maximum = max;
            numCalcium.Maximum = max;
            numMagnesium.Maximum = max;
            numSulphur.Maximum = max;
        }

        /// <summary>
        /// This applies the same rule as the macro handler to the eight micronutrient editors:
        /// value 1 gives 1 decimal and a 1,000,000 maximum, and anything else gives 4 decimals and
        /// 100.
        /// </summary>
        private void ddMicroUnit_ValueChanged(object sender, EventArgs e)
        {
            var decLength = ddMicroUnit.Value == 1 ? 1 : 4;
            var unit = Enums.SoilAnalysisUnit.ToUnit(ddMicroUnit.Value);
            var max = ddMicroUnit.Value == 1 ? 1000000m : 100m;

            numBoron.DecimalLength = decLength;
            numChlorine.DecimalLength = decLength;
            numCopper.DecimalLength = decLength;
            numIron.DecimalLength = decLength;
            numManganese.DecimalLength = decLength;
            numMolybdenum.DecimalLength = decLength;
            numZinc.DecimalLength = decLength;
            numSodium.DecimalLength = decLength;

            numBoron.RightText = unit;
            numChlorine.RightText = unit;
            numCopper.RightText = unit;
            numIron.RightText = unit;
            numManganese.RightText = unit;
            numMolybdenum.RightText = unit;
            numZinc.RightText = unit;
            numSodium.RightText = unit;

            numBoron.Maximum = max;
            numChlorine.Maximum = max;
            numCopper.Maximum = max;
            numIron.Maximum = max;
            numManganese.Maximum = max;
            numMolybdenum.Maximum = max;
            numZinc.Maximum = max;
            numSodium.Maximum = max;
        }

        /// <summary>
        /// Re-checks the selection as soon as focus leaves the drop-down. It uses the same check
        /// that ValidationBasicDetails runs on page change.
        /// </summary>
        private void ddMacroUnit_Validating(object sender, CancelEventArgs e)
        {
            MacroUnit_Validation();
        }

        private void ddMicroUnit_Validating(object sender, CancelEventArgs e)
        {
            MicroUnit_Validation();
        }

        /// <summary>
        /// The earlier error is cleared first, so a selection made since the last check removes the
        /// stale message. An empty selection attaches the error to both the drop-down and its
        /// label.
        /// </summary>
        private void MacroUnit_Validation()
        {
            ClearError(Page.BasicDetails, ddMacroUnit);

            if (ddMacroUnit.Empty)
            {
                AddError(Page.BasicDetails, ValidationMessage.MissingSelect("Macro nutrient unit"), ddMacroUnit, lblMacroUnit);
            }
        }

        /// <summary>
        /// This works like MacroUnit_Validation but records its error on the Nutrients page.
        /// </summary>
        private void MicroUnit_Validation()
        {
            ClearError(Page.Nutrients, ddMicroUnit);

            if (ddMicroUnit.Empty)
            {
                AddError(Page.Nutrients, ValidationMessage.MissingSelect("Micro nutrient unit"), ddMicroUnit, lblMicroUnit);
            }
        }

        /// <summary>
        /// Handles KeyUp for the editors on the wizard pages and passes each key to the base form's
        /// NavigateControl.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }
    }
}
