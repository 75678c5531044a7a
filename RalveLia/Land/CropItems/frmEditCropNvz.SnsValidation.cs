/*
 * Validation for the crop edit form's previous-use, soil nitrogen supply, SNS method and
 * planting-date fields. Each control's Validating event calls a matching *_Validation method,
 * which clears that control's error and then adds one with its label when the value is missing.
 * The previous-use selection and the chosen crop types decide whether the SNS grass value and the
 * planting dates are required. Key events are forwarded to NavigateControl, and Dispose releases
 * the form's components.
 */
using System.Windows.Forms;
using ValraLin.Controls.Editors;
using ValraLin.Controls.DropDowns;
using ValraLin.Forms;
using RalveLia.Stock.DungItems;
using ValraLin.Validation;
using ValraLin.Controls.Tabs;
using RalveLia.Common.Land.CropTypeItems;
using System.ComponentModel;

namespace RalveLia.Land.CropItems
{
    public partial class frmEditCropNvz : EditTabForm
    {
        private void ddPreviousCrop_Validating(object sender, CancelEventArgs e)
        {
            PreviousCrop_Validation();
        }

        private void ddSnsGrass_Validating(object sender, CancelEventArgs e)
        {
            SnsGrass_Validation();
        }

        private void ddSnsMethod_Validating(object sender, CancelEventArgs e)
        {
            SnsMethod_Validation();
        }

        private void PreviousCrop_Validation()
        {
            // Clearing before the check means a corrected selection removes any error left by an
            // earlier pass.
            ClearError(1, ddPreviousCrop);
            if (ddPreviousCrop.Empty == true)
            {
                AddError(1, ValidationMessage.MissingSelect("Previous use", 0), ddPreviousCrop, lblPreviousCrop);
            }
        }

        private void SnsGrass_Validation()
        {
            ClearError(2, ddSnsGrass);
            // The SNS grass value is required only when the previous use is grass, and -1 counts
            // as no selection. With grass and -1 an error is added; with any other previous type,
            // -1 passes.
            if (ddPreviousCrop.TypeId == RalveLia.Data.Land.CropTypeFactory.CropGrass
                && ddSnsGrass.Value == -1)
            {
                AddError(2, ValidationMessage.MissingSelect("Soil Nitrogen Supply", 0), ddSnsGrass, lblSnsGrass);
            }
        }


        private void SnsMethod_Validation()
        {
            ClearError(2, ddSnsMethod);
            if (ddSnsMethod.Empty() == true)
            {
                AddError(2, new ValidationItem("Please enter a SNS method", 0), ddSnsMethod, lblSnsMethod);
            }
        }

        private void dtpPlantedPlan_Validating(object sender, CancelEventArgs e)
        {
            PlantedPlan_Validation();
        }

        private void PlantedPlan_Validation()
        {
            ClearError(2, dtpPlantedPlan);
            // No date is required while no planned crop type is chosen.
            if (dtpPlantedPlan.Empty == true && !ddCropTypePlan.Empty)
            {
                // If SelectedCrop returns null, null == false is false, so no error is added.
                if (ddCropTypePlan.SelectedCrop()?.AllowEmptyPlantingDate == false)
                {
                    AddError(2, ValidationMessage.MissingEnter("Planting date", 0), dtpPlantedPlan, lblPlantingPlan);
                }
            }
        }


        private void dtpPlantedAction_Validating(object sender, CancelEventArgs e)
        {
            PlantedAction_Validation();
        }

        private void PlantedAction_Validation()
        {
            ClearError(2, dtpPlantedAction);
            // A missing action date is an error only when a crop type is chosen and that type does
            // not allow an empty planting date.
            if (dtpPlantedAction.Empty == true && !ddCropTypeAction.Empty && !ddCropTypeAction.SelectedCrop().AllowEmptyPlantingDate)
            {
                AddError(2, ValidationMessage.MissingEnter("Planting date", 0), dtpPlantedAction, lblPlantingAction);
            }
        }

        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose call, not when disposing
            // is false.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
