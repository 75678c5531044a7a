/*
 * Collects the settings for a fertiliser nutrient report and, on Save, works out which crops the
 * report covers: the list passed in, all crops of a year, or crops of one type in a year. The
 * constructor restores the last-used choices from LandReports.NutrientReport, and Save writes them
 * back. The crop selection mode drives which panels are shown and which fields the three
 * validation checks require. Each check runs both from its control's Validating event and from
 * Validation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using ValraLin.Forms;
using ValraLin.Controls;
using static ValraLin.Extensions;
using ValraLin.Validation;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using static RalveLia.Data.Settings;
using RalveLia.Data.Land.Enums;
using RalveLia.Data.Land.Enums.Reports;
using RalveLia.Data.Land;
using RalveLia.Common.Land.CropTypeItems;

namespace RalveLia.Land.Reports.NutrientReport
{
    public partial class frmNutrientReport : EditForm
    {
        public frmNutrientReport(List<Crop> selected)
        {
            InitializeComponent();

            Crops = selected;
            this.SetHeader("Fertiliser Nutrients");

            ddCropSelection.Populate(RalveLia.Data.Land.Enums.Reports.NutrientReportDataType.ValuePairs());
            ddCropSelection.Value = (int)LandReports.NutrientReport.DataType;
            ddCropType.TypeId = LandReports.NutrientReport.CropType;
            numCropYear.SetOrClear(LandReports.NutrientReport.Year, 0);

            ActiveControl = ddCropSelection;
        }

        /// <summary>
        /// Starts as the list given to the constructor; Save replaces it in CropYear and
        /// CropTypeYear modes.
        /// </summary>
        public List<Crop> Crops { get; private set; }

        protected override bool Validation()
        {
            // Clears every error first so that errors from an earlier run don't survive; each
            // check below also clears its own control's error before testing.
            ClearAllErrors();

            CropSelection_Validation();
            CropType_Validation();
            CropYear_Validation();

            // The result comes from the errors the three checks above may have added.
            return base.CheckAllValidation();
        }

        protected override void Save()
        {
            Status = "Loading Crops";

            // NutrientReportDataType.Selected has no case, so in that mode Crops stays the list passed to the
            // constructor.
            switch (ddCropSelection.Value)
            {
                case NutrientReportDataType.CropYear:
                    // The year is read as an integer here; CropYear_Validation requires it to be
                    // filled in for both year modes.
                    Crops = CropFactory.LoadYear(numCropYear.AsInteger);
                    break;

                case NutrientReportDataType.CropTypeYear:
                    Crops = CropFactory.LoadCropTypeYear(ddCropType.TypeId, numCropYear.AsInteger);
                    break;
            }

            Status = "Saving Settings";

            // Settings are stored even in Selected mode, so the year and crop type shown last time
            // are restored next time.
            LandReports.NutrientReport.DataType = ddCropSelection.Value;
            LandReports.NutrientReport.CropType = ddCropType.TypeId;
            LandReports.NutrientReport.Year = numCropYear.AsInteger;

            LandReports.Save();
        }

        private void ddCropSelection_ValueChanged(object sender, EventArgs e)
        {
            // The crop type panel appears only for CropTypeYear, while the year panel appears for
            // both year modes.
            pnlCropType.Visible = ddCropSelection.Value == NutrientReportDataType.CropTypeYear;
            pnlCropYear.Visible = ddCropSelection.Value != NutrientReportDataType.Selected;
        }

        private void ddCropSelection_Validating(object sender, CancelEventArgs e)
        {
            CropSelection_Validation();
        }

        private void ddCropType_Validating(object sender, CancelEventArgs e)
        {
            CropType_Validation();
        }

        private void numCropYear_Validating(object sender, CancelEventArgs e)
        {
            CropYear_Validation();
        }

        private void CropSelection_Validation()
        {
            ClearError(-1, ddCropSelection);

            if (ddCropSelection.Empty)
            {
                AddError(-1, ValidationMessage.MissingSelect("Crop selection"), ddCropSelection, lblCropSelection);
            }
            else if (ddCropSelection.Value == NutrientReportDataType.Selected && !Crops.Any())
            {
                // Selected mode reports on the constructor's list alone, so an empty list leaves
                // nothing to report on.
                AddError(-1, new ValidationItem("There are currently no selected crops"), ddCropSelection, lblCropSelection);
            }
        }

        private void CropType_Validation()
        {
            ClearError(-1, ddCropType);

            // Crop type is needed only in CropTypeYear mode, so other modes accept an empty value.
            if (ddCropSelection.Value == NutrientReportDataType.CropTypeYear && ddCropType.Empty)
            {
                AddError(-1, ValidationMessage.MissingSelect("Crop type"), ddCropType, lblCropType);
            }
        }

        private void CropYear_Validation()
        {
            ClearError(-1, numCropYear);

            // Every mode except Selected loads crops by year, so the year must be filled in.
            if (ddCropSelection.Value != NutrientReportDataType.Selected && numCropYear.Empty)
            {
                AddError(-1, ValidationMessage.MissingSelect("Crop year"), numCropYear, lblCropYear);
            }
        }

        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            // Shared KeyUp handler for the three inputs; it passes the key to NavigateControl.
            this.NavigateControl(sender, e);
        }
    }
}
