/*
 * Collects a store's shape, description and dimensions, and builds a Vessel from them. The shape
 * drop-down decides which entry panel is shown: 3 for circular, 2 for rectangular, and 1 or no
 * choice for irregular. Editing a dimension box refreshes a live capacity label. Each field has
 * its own check, which runs when that control's Validating event fires and again, all together,
 * from Validation before the base form decides whether saving may go ahead. Save reads only the
 * inputs for the selected shape, and Vessel stays unset until Save runs.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using RalveLia.Data.Nvz;
using RalveLia.Data.Nvz.ManureStorage;
using ValraLin;
using ValraLin.Validation;
using ValidationMessage = ValraLin.Validation.ValidationMessage;
using Enums = RalveLia.Data.Nvz.Enums;

namespace RalveLia.Nvz.ManureStorageItems
{
    public partial class frmAddVessel : ValraLin.Forms.EditForm
    {
        public frmAddVessel()
        {
            InitializeComponent();

            SetHeader(@"Add Store");

            // The numeric values in these pairs are what every shape test in this form compares
            // against.
            ddShape.Populate(Enums.VesselShape.ValuePairs());

            ActiveControl = ddShape;
        }

        public Vessel Vessel
        {
            get;
            // Only Save assigns the result, so callers read it after the dialog completes.
            private set;
        }

        protected override bool Validation()
        {
            // Errors are cleared before every check reruns, so errors left by earlier per-field
            // checks cannot linger once the input is fixed.
            ClearAllErrors();

            Shape_Validation();
            Description_Validation();
            CircleCirc_Validation();
            CircleHeight_Validation();
            RectLength_Validation();
            RectWidth_Validation();
            RectHeight_Validation();
            Capacity_Validation();

            return CheckAllValidation();
        }

        protected override void Save()
        {
            Vessel = new Vessel()
                {
                    Shape = ddShape.Value,
                    Description = txtDescription.Text
                };

            // Circle example: circumference 31.4 and height 2.3 give a radius of about 5.0, so
            // π·r²·(2.3−0.3) is about 156.9 m³.
            if (ddShape.Value == 3)
            {
                var pi = Convert.ToDecimal(Math.PI);
                var circumferenceRadius = numCircleCirc.Value / (2 * pi);
                
                Vessel.MeasurementA = numCircleCirc.AsDecimal;
                Vessel.MeasurementB = numCircleHeight.AsDecimal;
                // The "#.0" format keeps one decimal and drops a leading zero, so 12.34 becomes
                // "12.3" and 0.5 becomes ".5".
                Vessel.CalculationMethod = "Circle C=" + numCircleCirc.AsDecimal.ToString("#.0") + " H=" + numCircleHeight.AsDecimal.ToString("#.0");
                // This is the same formula as CalculateCircle, so the saved capacity matches the
                // label the user saw; the two must change together. Max keeps a height under 0.3
                // from giving a negative capacity.
                Vessel.Capacity = Math.Round(Math.Max(0, pi * circumferenceRadius * circumferenceRadius * (numCircleHeight.Value - 0.3m)), 1);
            }
            else if (ddShape.Value == 2)
            {
                Vessel.MeasurementA = numRectLength.AsDecimal;
                Vessel.MeasurementB = numRectWidth.AsDecimal;
                Vessel.MeasurementC = numRectHeight.AsDecimal;
                Vessel.CalculationMethod = "Rectangle L=" + numRectLength.AsDecimal.ToString("#.0") + " W=" + numRectWidth.AsDecimal.ToString("#.0") + " H=" + numRectHeight.AsDecimal.ToString("#.0");
                // Rectangle example: length 10, width 5 and height 2.3 give 10·5·(2.3−0.3) = 100.0
                // m³.
                Vessel.Capacity = Math.Round(Math.Max(0m, numRectLength.Value * numRectWidth.Value * (numRectHeight.Value - 0.3m)), 1);
            }
            else
            {
                // For an irregular store the typed capacity is stored as is, and no measurements
                // or calculation text are set.
                Vessel.Capacity = numCapacity.Value;
            }
        }

        private void ddShape_ValueChanged(object sender, EventArgs e)
        {
            pnlCircle.Visible = ddShape.Value == 3;
            pnlRectangle.Visible = ddShape.Value == 2;
            // The irregular panel also shows when nothing is selected, so it is the one visible
            // panel when the form opens.
            pnlIrregular.Visible = ddShape.Empty || ddShape.Value == 1;
        }
       
        private void CalculateCircle()
        {
            var pi = Convert.ToDecimal(Math.PI);
            var circumferenceRadius = numCircleCirc.Value / (2 * pi);
            // This is a live preview only; it is recomputed whenever the circumference or the
            // height changes.
            lblCircleCapacity.Text = Math.Round(Math.Max(0, pi * circumferenceRadius * circumferenceRadius * (numCircleHeight.Value - 0.3m)), 1).ToString("##,###,##0.0");
        }

        private void CalculateRectangle()
        {            
            lblRectangleCapacity.Text = Math.Round(Math.Max(0, numRectLength.Value * numRectWidth.Value * (numRectHeight.Value - 0.3m)), 1).ToString("##,###,##0.0");
        }

        private void Circle_ValueChanged(object sender, EventArgs e)
        {
            CalculateCircle();
        }

        private void Rectangle_ValueChanged(object sender, EventArgs e)
        {
            CalculateRectangle();
        }

        private void ddShape_Validating(object sender, CancelEventArgs e)
        {
            Shape_Validation();
        }

        private void txtDescription_Validating(object sender, CancelEventArgs e)
        {
            Description_Validation();
        }

        private void numCircleCirc_Validating(object sender, CancelEventArgs e)
        {
            CircleCirc_Validation();
        }

        private void numCircleHeight_Validating(object sender, CancelEventArgs e)
        {
            CircleHeight_Validation();
        }

        private void numRectLength_Validating(object sender, CancelEventArgs e)
        {
            RectLength_Validation();
        }

        private void numRectWidth_Validating(object sender, CancelEventArgs e)
        {
            RectWidth_Validation();
        }

        private void numRectHeight_Validating(object sender, CancelEventArgs e)
        {
            RectHeight_Validation();
        }

        private void numCapacity_Validating(object sender, CancelEventArgs e)
        {
            Capacity_Validation();
        }

        private void Shape_Validation()
        {
            ClearError(-1, ddShape);
            if (ddShape.Empty)
            {
                AddError(-1, ValidationMessage.MissingSelect("Store shape"), ddShape, lblShape);
            }
        }

        private void Description_Validation()
        {
            ClearError(-1, txtDescription);
            if (txtDescription.Empty())
            {
                AddError(-1, ValidationMessage.MissingEnter("Description of the store"), txtDescription);
            }
        }

        private void CircleCirc_Validation()
        {
            ClearError(-1, numCircleCirc);
            // Dimension checks apply only while their shape is selected, so values left in hidden
            // panels never block saving.
            if (ddShape.Value == 3 && numCircleCirc.Value == 0)
            {
                AddError(-1, ValidationMessage.MissingEnter("Store circumference"), numCircleCirc, lblCircleCirc);
            }
        }

        private void CircleHeight_Validation()
        {
            ClearError(-1, numCircleHeight);
            // Height must exceed 0.3 because the capacity formula takes 0.3 off it; at 0.3 or less
            // the capacity would clamp to zero.
            if (ddShape.Value == 3 && numCircleHeight.Value <= 0.3m)
            {
                AddError(-1, new ValidationItem("Store height must be greater than 0.3m"), numCircleHeight, lblCircleHeight);
            }
        }

        private void RectLength_Validation()
        {
            ClearError(-1, numRectLength);
            if (ddShape.Value == 2 && numRectLength.Value == 0)
            {
                AddError(-1, ValidationMessage.MissingEnter("Store length"), numRectLength, lblRectLength);
            }
        }

        private void RectWidth_Validation()
        {
            ClearError(-1, numRectWidth);
            if (ddShape.Value == 2 && numRectWidth.Value == 0)
            {
                AddError(-1, ValidationMessage.MissingEnter("Store width"), numRectWidth, lblRectWidth);
            }
        }

        private void RectHeight_Validation()
        {
            ClearError(-1, numRectHeight);
            if (ddShape.Value == 2 && numRectHeight.Value <= 0.3m)
            {
                AddError(-1, new ValidationItem("Store height must be greater than 0.3m"), numRectHeight, lblRectHeight);
            }
        }

        private void Capacity_Validation()
        {
            ClearError(-1, numCapacity);
            // With no shape chosen, this check stays silent and Shape_Validation reports the
            // problem instead.
            if (ddShape.Value == 1 && numCapacity.Value == 0)
            {
                AddError(-1, ValidationMessage.MissingEnter("Store capacity"), numCapacity, lblCapacity);
            }
        }

        #region Custom Navigation

        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            // Every editor's KeyUp is routed here, so the base form's key navigation applies
            // across all fields.
            NavigateControl(sender, e);
        }
        
        #endregion

    }
}
