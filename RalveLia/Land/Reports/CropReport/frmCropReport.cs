using RalveLia.Common.Land.CropTypeItems;
using RalveLia.Data;
using RalveLia.Data.Land;
using CropReportSettings = RalveLia.Data.SettingsProvider.Reports.LandProvider.CropReport;
using ValraLin;
using ValraLin.Data;
using ValraLin.Validation;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace RalveLia.Land.Reports.CropReport
{
    public partial class frmCropReport : ValraLin.Forms.EditForm
    {
        #region Variables

        public List<Crop> Crops;

        #endregion

        #region Constructor

        /// <summary>
        /// Builds the print dialog from saved report preferences. The selected crops are used only
        /// when the data type is 1.
        /// </summary>
        public frmCropReport(List<Crop> selected)
        {
            InitializeComponent();

            SetHeader("Crop Report");

            // Kept as the report's crop list unless Save replaces it for data type 2 or 3.
            Crops = selected;

            // These values are written to the AreaType setting as they are, so the list must stay
            // in step with the stored preference.
            var areas = new DisplayPairList<int> {
                { Units.Hectare, "Hectare" },
                { Units.Acre, "Acre" }
            };

            ddDateType.Populate(CropReportSettings.DataTypeEnum.ValuePairs());
            ddAreaType.Populate(areas);
            ddNutrients.Populate(CropReportSettings.NutrientUnitEnum.ValuePairs());

            // InitializeComponent has already wired ValueChanged, so restoring the data type here
            // also sets which panels are shown.
            ddDateType.Value = Settings.LandReports.CropReport.DataType;
            ddCropType.TypeId = Settings.LandReports.CropReport.CropType;

            // The year always starts at the current year, not the saved CropYear. It must fall
            // within the editor's range of 1900 to 3000.
            numCropYear.Value = DateTime.Today.Year;

            ddAreaType.Value = Settings.LandReports.CropReport.AreaType;
            ddNutrients.Value = Settings.LandReports.CropReport.NutrientUnit;

            chkCostOperation.Checked = Settings.LandReports.CropReport.OperationCosts;
            chkCostProduct.Checked = Settings.LandReports.CropReport.ProductCosts;

            ActiveControl = ddDateType;
        }

        #endregion

        #region Database & Proccess

        protected override bool Validation()
        {
            // Clears all old errors first so that field-level checks from earlier Validating
            // events don't linger.
            ClearAllErrors();

            DateType_Validation();
            if (ddDateType.Value == 3)
                CropType_Validation();
            AreaType_Validation();
            Nutrients_Validation();

            // The crop type check runs only for data type 3, when its panel is shown.
            return CheckAllValidation();
        }

        /// <summary>
        /// Save settings into the software from all the fields
        /// </summary>
        protected override void Save()
        {
            Status = "Saving Settings";

            Settings.LandReports.CropReport.DataType = ddDateType.Value;
            Settings.LandReports.CropReport.CropType = ddCropType.TypeId;
            Settings.LandReports.CropReport.CropYear = numCropYear.AsInteger;
            Settings.LandReports.CropReport.AreaType = ddAreaType.Value;
            Settings.LandReports.CropReport.NutrientUnit = ddNutrients.Value;
            Settings.LandReports.CropReport.OperationCosts = chkCostOperation.Checked;
            Settings.LandReports.CropReport.ProductCosts = chkCostProduct.Checked;

            // Load relevant data based on setup
            switch (Settings.LandReports.CropReport.DataType)
            {
                // Data type 1 keeps the crops passed to the constructor. Any other value leaves
                // Crops unchanged.
                case 2:
                    Crops = CropFactory.LoadYear(Settings.LandReports.CropReport.CropYear);
                    break;
                // Uses the crop type and year just stored, so these assignments must stay ahead of
                // this switch.
                case 3:
                    Crops = CropFactory.LoadCropTypeYear(Settings.LandReports.CropReport.CropType, Settings.LandReports.CropReport.CropYear);
                    break;
            }

            // Saved after loading, so the stored settings match the crops handed to the report.
            Settings.LandReports.Save();
        }

        #endregion

        #region Events

        /// <summary>
        /// When crop type is selected show the crop type panel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ddDateType_ValueChanged(object sender, EventArgs e)
        {
            // Type 2 needs only a year, and type 3 needs both a crop type and a year. Any other
            // value, including 1, hides both panels.
            switch (ddDateType.Value)
            {
                case 2:
                    pnlCropType.Visible = false;
                    pnlCropYear.Visible = true;
                    break;

                case 3:
                    pnlCropType.Visible = true;
                    pnlCropYear.Visible = true;
                    break;

                default:
                    pnlCropType.Visible = false;
                    pnlCropYear.Visible = false;
                    break;
            }
        }

        /// <summary>
        /// Trigger validation to data type selection
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ddDateType_Validating(object sender, CancelEventArgs e)
        {
            DateType_Validation();
        }

        /// <summary>
        /// Trigger validation to crop type selection
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ddCropType_Validating(object sender, CancelEventArgs e)
        {
            CropType_Validation();
        }

        /// <summary>
        /// Trigger validation to area type selection
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ddAreaType_Validating(object sender, CancelEventArgs e)
        {
            AreaType_Validation();
        }

        /// <summary>
        /// Trigger validation to nutrient selection
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ddNutrients_Validating(object sender, CancelEventArgs e)
        {
            Nutrients_Validation();
        }

        /// <summary>
        /// Move between controls with the keyboard
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }

        #endregion

        #region Validation

        /// <summary>
        /// Date Type validation
        /// </summary>
        private void DateType_Validation()
        {
            // Clear previous errors
            ClearError(-1, ddDateType);

            // With data type 1, the report has only the crops passed in, so at least one is
            // required.
            if (ddDateType.Empty)
                AddError(-1, ValidationMessage.MissingSelect("Data type"), ddDateType, lblDataType);
            else if (ddDateType.Value == 1 && !Crops.Any())
                AddError(-1, new ValidationItem("No crops selected"), ddDateType, lblDataType);
        }

        /// <summary>
        /// Crop type validation
        /// </summary>
        private void CropType_Validation()
        {
            // Clear previous errors
            ClearError(-1, ddCropType);

            if (ddCropType.Empty)
                AddError(-1, ValidationMessage.MissingSelect("Crop type"), ddCropType, lblCropType);
        }

        /// <summary>
        /// Area type validation
        /// </summary>
        private void AreaType_Validation()
        {
            // Clear previous errors
            ClearError(-1, ddAreaType);

            if (ddAreaType.Empty)
                AddError(-1, ValidationMessage.MissingSelect("Area unit"), ddAreaType, lblAreaUnit);
        }

        /// <summary>
        /// nutrient validation
        /// </summary>
        private void Nutrients_Validation()
        {
            // Clear previous errors
            ClearError(-1, ddNutrients);

            if (ddNutrients.Empty)
                AddError(-1, ValidationMessage.MissingSelect("Nutrients"), ddNutrients, lblNutrients);
        }

        #endregion
    }
}
