/*
 * Loads one SoilAnalysis into a tabbed edit form, checks that both nutrient unit drop-downs have a
 * selection, and writes the edited values back to the record in a committed database update. The
 * constructor fills every editor from the record. The two unit drop-downs reconfigure their
 * nutrient editors whenever their value changes. Validation runs before Save, which copies every
 * editor back onto the same SoilAnalysis instance.
 */
using System.Windows.Forms;
using RalveLia.Data.Db;
using RalveLia.Data.Land;
using RalveLia.Data.Land.Enums;
using Infragistics.Win.UltraWinEditors;
using ValraLin;
using ValraLin.Attributes;
using ValraLin.Data;
using ValraLin.Forms;
using ValraLin.Validation;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Land.SoilAnalysisItems
{
    public partial class frmEditSoilAnalysis : EditTabForm
    {
        /// <summary>
        /// The record being edited; Save mutates this same instance, so a caller holding it sees
        /// the changes after a save.
        /// </summary>
        public SoilAnalysis SoilAnalysis { get; }

        public frmEditSoilAnalysis(SoilAnalysis soilAnalysis)
        {
            InitializeComponent();
            SoilAnalysis = soilAnalysis;
            // Form details
            SetHeader("View/Edit Soil Analysis", SoilAnalysis.Field.FullDesignation());
            // Change Tab caption
            tbcTabs.Tabs["Basic"].Text = "Soil Analysis";
            // Fill drop downs
            ddMacroUnit.Populate(SoilAnalysisUnit.ValuePairs());
            // Both drop-downs must be populated before their Value is assigned below, or the
            // stored unit has no item to select.
            ddMicroUnit.Populate(SoilAnalysisUnit.ValuePairs());
            // Populate editors
            dtpAnalysis.Value = SoilAnalysis.SoilAnalysisDate;
            numPh.Value = SoilAnalysis.Ph;
            numOrganicMatter.Value = SoilAnalysis.OrganicMatter;
            numCost.Value = SoilAnalysis.Cost;
            ddAgronomist.ContactId = SoilAnalysis.Agronomist;
            pnlNotes.Notes = SoilAnalysis.Notes;
            // Setting the unit here raises ddMacroUnit_ValueChanged before the macronutrient
            // values are loaded, so each editor already has its unit's decimal length and maximum
            // when its value arrives; the same holds for ddMicroUnit at 864.
            ddMacroUnit.Value = SoilAnalysis.MacroUnit;
            numNitrogen.Value = SoilAnalysis.Nitrogen;
            // The Phosphorus editor maps to the Phosphate property and the Potassium editor to
            // Potash; Save reverses the same mapping.
            numPhosphorus.Value = SoilAnalysis.Phosphate;
            numPotassium.Value = SoilAnalysis.Potash;
            numCalcium.Value = SoilAnalysis.Calcium;
            numMagnesium.Value = SoilAnalysis.Magnesium;
            numSulphur.Value = SoilAnalysis.Sulphur;
            ddMicroUnit.Value = SoilAnalysis.MicroUnit;
            numBoron.Value = SoilAnalysis.Boron;
            numCopper.Value = SoilAnalysis.Copper;
            numChlorine.Value = SoilAnalysis.Chlorine;
            numIron.Value = SoilAnalysis.Iron;
            numManganese.Value = SoilAnalysis.Manganese;
            numMolybdenum.Value = SoilAnalysis.Molybdenum;
            numSodium.Value = SoilAnalysis.Sodium;
            numZinc.Value = SoilAnalysis.Zinc;
            // Position cursor
            ActiveControl = dtpAnalysis;
        }

        #region Overrides
        protected override bool Validation()
        {
            // Clear previous and run all manual validation
            ClearAllErrors();
            
            // Validating only fires when a drop-down loses focus, so both unit checks are rerun
            // here to cover drop-downs the user never visited.
            MacroUnit_Validation();
            MicroUnit_Validation();

            return CheckAllValidation();
        }

        protected override void Save()
        {
            Status = "Preparing Save";
            // Amend soil analysis
            SoilAnalysis.SoilAnalysisDate = dtpAnalysis.Value;
            SoilAnalysis.Ph = numPh.Value;
            SoilAnalysis.OrganicMatter = numOrganicMatter.Value;
            SoilAnalysis.Cost = numCost.Value;
            SoilAnalysis.Agronomist = ddAgronomist.ContactId;
            SoilAnalysis.Notes = pnlNotes.Notes;
            SoilAnalysis.MacroUnit = ddMacroUnit.Value;
            // Nitrogen, Phosphate and Potash are read through AsDecimal, while every other editor
            // is read through Value.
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
            // Update runs inside an opened transaction; if it throws, Commit is skipped and the
            // using block disposes the connection.
            using (var c = Farm.Connection.DbConnection)
            {
                c.Open(true);
                // Status is updated before each stage, so after a failure it names the step that
                // was running.
                Status = "Updating Soil Analysis";
                SoilAnalysis.Update();
                c.Commit();
            }
        }
        #endregion

        #region Events
        /// <summary>
        /// Unit 1 gives one decimal place and a maximum of 1,000,000; any other unit gives four
        /// decimals and a maximum of 100, matching the designer defaults. The unit text shown
        /// beside each editor comes from SoilAnalysisUnit.ToUnit.
        /// </summary>
        private void ddMacroUnit_ValueChanged(object sender, System.EventArgs e)
        {
            // Alter decimal and max of editors
            int l = ddMacroUnit.Value == 1 ? 1 : 4;
            string u = SoilAnalysisUnit.ToUnit(ddMacroUnit.Value);
            decimal m = ddMacroUnit.Value == 1 ? 1000000 : 100;

            numNitrogen.DecimalLength = l;
            numPhosphorus.DecimalLength = l;
            numPotassium.DecimalLength = l;
            numCalcium.DecimalLength = l;
            numMagnesium.DecimalLength = l;
            numSulphur.DecimalLength = l;

            numNitrogen.RightText = u;
            numPhosphorus.RightText = u;
            numPotassium.RightText = u;
            numCalcium.RightText = u;
            numMagnesium.RightText = u;
            numSulphur.RightText = u;

            numNitrogen.Maximum = m;
            numPhosphorus.Maximum = m;
            numPotassium.Maximum = m;
            numCalcium.Maximum = m;
            numMagnesium.Maximum = m;
            numSulphur.Maximum = m;
        }

        /// <summary>
        /// Same rules as the macro handler, applied to the eight micronutrient editors; an editor
        /// added to the micronutrient panel must also be listed here or it keeps its old limits.
        /// </summary>
        private void ddMicroUnit_ValueChanged(object sender, System.EventArgs e)
        {
            // Alter decimal and max of editors
            int l = ddMicroUnit.Value == 1 ? 1 : 4;
            string u = SoilAnalysisUnit.ToUnit(ddMicroUnit.Value);
            decimal m = ddMicroUnit.Value == 1 ? 1000000 : 100;

            numBoron.DecimalLength = l;
            numChlorine.DecimalLength = l;
            numCopper.DecimalLength = l;
            numIron.DecimalLength = l;
            numManganese.DecimalLength = l;
            numMolybdenum.DecimalLength = l;
            numZinc.DecimalLength = l;
            numSodium.DecimalLength = l;

            numBoron.RightText = u;
            numChlorine.RightText = u;
            numCopper.RightText = u;
            numIron.RightText = u;
            numManganese.RightText = u;
            numMolybdenum.RightText = u;
            numZinc.RightText = u;
            numSodium.RightText = u;

            numBoron.Maximum = m;
            numChlorine.Maximum = m;
            numCopper.Maximum = m;
            numIron.Maximum = m;
            numManganese.Maximum = m;
            numMolybdenum.Maximum = m;
            numZinc.Maximum = m;
            numSodium.Maximum = m;
        }
        #endregion

        #region Validation Events
        private void ddMacroUnit_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            MacroUnit_Validation();
        }

        private void ddMicroUnit_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            MicroUnit_Validation();
        }
        #endregion

        #region Validation Methods
        private void MacroUnit_Validation()
        {
            // Clearing first means a corrected selection drops its earlier error before being
            // rechecked.
            ClearError(-1, ddMacroUnit);
            // An empty selection records an error against both the drop-down and its label, which
            // CheckAllValidation then reports.
            if (ddMacroUnit.Empty)
                AddError(-1, ValidationMessage.MissingSelect("Macro nutrient unit"), ddMacroUnit, lblMacroUnit);
        }

        private void MicroUnit_Validation()
        {
            ClearError(-1, ddMicroUnit);
            if (ddMicroUnit.Empty)
                AddError(-1, ValidationMessage.MissingSelect("Micro nutrient unit"), ddMicroUnit, lblMicroUnit);
        }
        #endregion

        /// <summary>
        /// Every editor's KeyUp is wired here in the designer and forwarded to NavigateControl.
        /// </summary>
        void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }
    }
}
