/*
 * Collects the options for the N Max Limit report: output format, crop group, year and which pages
 * to include. The constructor fills the drop-downs and takes crop group and year from the caller,
 * while format and the page flags come from the stored report settings. Validation and the
 * per-control Validating handlers share the same checks for a chosen format and crop group. Save
 * writes every field back to the stored settings and then persists them.
 */
namespace RalveLia.Nvz.Reports.NitrogenMaxLimit
{
    using System.ComponentModel;
    using System.Windows.Forms;
    using Data.Nvz.Enums;
    using Data.Nvz.Enums.Reports;
    using static Data.Settings;
    using Infragistics.Win.UltraWinEditors;
    using ValraLin.Data.Enums;
    using ValraLin.Forms;
    using ValraLin.Validation;
    using Resources;
    using static ValraLin.Extensions;

    public partial class frmNitrogenMaxLimit : EditForm
    {
        public frmNitrogenMaxLimit(int cropGroup, int year)
        {
            this.InitializeComponent();

            base.SetHeader("N Max Limit");

            ddFormat.Populate(NitrogenMaxLimitFormat.ValuePairs());
            ddCropGroup.Populate(NMaxCropGroup.ValuePairs(false));

            // Crop group and year are not read from the stored settings here, even though Save
            // stores them.
            ddFormat.Value = NvzReports.NitrogenMaxLimit.Format;
            ddCropGroup.Value = cropGroup;

            numYear.Value = year;
            
            chkCrop.Checked = NvzReports.NitrogenMaxLimit.PageCrop;
            chkManure.Checked = NvzReports.NitrogenMaxLimit.PageManure;
            chkFertiliser.Checked = NvzReports.NitrogenMaxLimit.PageFertiliser;
            chkCalculation.Checked = NvzReports.NitrogenMaxLimit.PageCalculation;

            ActiveControl = ddFormat;
        }

        protected override bool Validation()
        {
            // Clearing all errors first means each check below only re-adds the errors that still
            // apply.
            ClearAllErrors();

            Format_Validation();
            CropType_Validation();

            return CheckAllValidation();
        }

        protected override void Save()
        {
            Status = "Saving Settings";

            NvzReports.NitrogenMaxLimit.CropGroup = ddCropGroup.Value;
            // The designer limits numYear to the range 1900 to 3500.
            NvzReports.NitrogenMaxLimit.Year = numYear.AsInteger;
            NvzReports.NitrogenMaxLimit.Format = ddFormat.Value;

            NvzReports.NitrogenMaxLimit.PageCrop = chkCrop.Checked;
            NvzReports.NitrogenMaxLimit.PageManure = chkManure.Checked;
            NvzReports.NitrogenMaxLimit.PageFertiliser = chkFertiliser.Checked;
            NvzReports.NitrogenMaxLimit.PageCalculation = chkCalculation.Checked;

            // Persist only after all seven values above are assigned, so the saved settings are
            // complete.
            NvzReports.Save();
        }

        private void ddFormat_Validating(object sender, CancelEventArgs e)
        {
            Format_Validation();
        }

        private void ddCropType_Validating(object sender, CancelEventArgs e)
        {
            CropType_Validation();
        }

        private void Format_Validation()
        {
            // Clearing before re-checking lets a later Validating event remove the error once a
            // format is picked.
            ClearError(-1, ddFormat);

            if (ddFormat.Empty)
            {
                AddError(-1, ValidationMessage.MissingSelect("Format", 0), ddFormat, lblFormat);
            }
        }

        private void CropType_Validation()
        {
            ClearError(-1, ddCropGroup);

            if (ddCropGroup.Empty)
            {
                AddError(-1, ValidationMessage.MissingSelect("Crop type", 0), ddCropGroup, lblCropType);
            }
        }
        
        /// <summary>
        /// Shared KeyUp handler for every editor, passing the key to the base form's navigation.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }
    }
}
