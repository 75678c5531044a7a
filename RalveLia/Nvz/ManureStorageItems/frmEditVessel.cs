/*
 * Edits a manure store's shape, description and size, then writes the values and a computed
 * capacity back onto the Vessel handed to the constructor. The constructor fills the editors from
 * the vessel, and choosing a shape shows the circle, rectangle or capacity panel. While the user
 * types, the circle and rectangle panels show a preview capacity. Each field's Validating handler
 * and the form-wide Validation() share the same per-field rule methods. Save() then stores either
 * measured dimensions with a derived capacity, or just the capacity typed by the user.
 */
using System;
using System.Windows.Forms;
using ValraLin;
using ValraLin.Validation;
using RalveLia.Data.Nvz.ManureStorage;
using RalveLia.Data.Nvz.Enums;

namespace RalveLia.Nvz.ManureStorageItems
{
    public partial class frmEditVessel : ValraLin.Forms.EditForm
    {
        /// <summary>
        /// Keeps the passed vessel as the object Save() later changes in place.
        /// </summary>
        public frmEditVessel(Vessel vessel)
        {
            InitializeComponent();
            Vessel = vessel;
            SetHeader("Add Store");
            // Fills the shape list first, so the shape value set below has a matching entry.
            ddShape.Populate(VesselShape.ValuePairs());
            txtDescription.Text = Vessel.Description;
            ddShape.Value = Vessel.Shape;
            // Only the editors for the vessel's shape are filled; the others stay at their
            // defaults.
            if (ddShape.Value == VesselShape.Circle)
            {
                numCircleCirc.Value = Vessel.MeasurementA;
                numCircleHeight.Value = Vessel.MeasurementB;
            }
            else if (ddShape.Value == VesselShape.Rectangle)
            {
                numRectLength.Value = Vessel.MeasurementA;
                numRectWidth.Value = Vessel.MeasurementB;
                numRectHeight.Value = Vessel.MeasurementC;
            }
            else
            {
                numCapacity.Value = Vessel.Capacity;
            }
            ActiveControl = ddShape;
        }

        //Properties
        public Vessel Vessel { get; }

        /// <summary>
        /// Runs every field rule, not just the one in focus. Rules for shapes other than the
        /// selected one add no error, because each checks ddShape.Value first.
        /// </summary>
        protected override bool Validation()
        {
            ClearAllErrors();
            Shape_Validation();
            Description_Validation();
            CircleCirc_Validation();
            CircleHeight_Validation();
            RectLength_Validation();
            RectWidth_Validation();
            RectHeight_Validation();
            Capacity_Validation();
            return base.CheckAllValidation();
        }

        /// <summary>
        /// Circle example: C=31.4 and H=3.3 give r≈4.9975 and area≈78.46; 78.46 × (3.3−0.3) ≈
        /// 235.38, stored as 235.4.
        /// </summary>
        protected override void Save()
        {
            Vessel.Description = txtDescription.Text;
            Vessel.Shape = ddShape.Value;
            if (ddShape.Value == VesselShape.Circle)
            {
                //radius = circ/(2xPI)
                decimal PI = Convert.ToDecimal(Math.PI);
                decimal rad = numCircleCirc.Value / (Convert.ToDecimal(2) * PI);
                Vessel.MeasurementA = numCircleCirc.AsDecimal;
                Vessel.MeasurementB = numCircleHeight.AsDecimal;
                Vessel.MeasurementC = 0;
                // The "#.0" format keeps one decimal and drops a leading zero, so 12.34 becomes
                // "12.3" and 0.5 becomes ".5".
                Vessel.CalculationMethod = "Circle C=" + numCircleCirc.AsDecimal.ToString("#.0") + " H=" + numCircleHeight.AsDecimal.ToString("#.0");
                // The 0.3 m is taken off the height before multiplying. Math.Max clamps a negative
                // result to 0, and the result is rounded to one decimal.
                Vessel.Capacity = (Math.Round(Math.Max(0, PI * rad * rad * (numCircleHeight.Value - decimal.Round(Convert.ToDecimal(0.3), 1))), 1));
            }
            else if (ddShape.Value == VesselShape.Rectangle)
            {
                Vessel.MeasurementA = numRectLength.AsDecimal;
                Vessel.MeasurementB = numRectWidth.AsDecimal;
                Vessel.MeasurementC = numRectHeight.AsDecimal;
                Vessel.CalculationMethod = "Rectangle L=" + numRectLength.AsDecimal.ToString("#.0") + " W=" + numRectWidth.AsDecimal.ToString("#.0") + " H=" + numRectHeight.AsDecimal.ToString("#.0");
                // Rectangle example: L=10, W=5, H=2.3 gives 10 × 5 × (2.3−0.3) = 100.0.
                Vessel.Capacity = (Math.Round(Math.Max(0, numRectLength.Value * numRectWidth.Value * (numRectHeight.Value - decimal.Round(Convert.ToDecimal(0.3), 1))), 1));
            }
            else
            {
                // For other or unselected shapes, dimensions and method text are cleared and the
                // capacity comes straight from the user.
                Vessel.MeasurementA = 0;
                Vessel.MeasurementB = 0;
                Vessel.MeasurementC = 0;
                Vessel.CalculationMethod = "";
                Vessel.Capacity = numCapacity.Value;
            }
        }

        private void ddShape_ValueChanged(object sender, EventArgs e)
        {
            pnlCircle.Visible = (ddShape.Value == VesselShape.Circle);
            pnlRectangle.Visible = (ddShape.Value == VesselShape.Rectangle);
            // An empty selection also shows the direct-capacity panel, so some panel is visible
            // before a shape is picked.
            pnlIrregular.Visible = (ddShape.Empty || ddShape.Value == VesselShape.Other);
        }

        /// <summary>
        /// Uses the same formula as the circle branch of Save(), for display only. Nothing is
        /// written to the vessel here.
        /// </summary>
        private void CalculateCircle()
        {
            decimal PI = Convert.ToDecimal(Math.PI);
            decimal rad = numCircleCirc.Value / (Convert.ToDecimal(2) * PI);
            decimal value = Math.Max(0, PI * rad * rad * (numCircleHeight.Value - decimal.Round(Convert.ToDecimal(0.3), 1)));
            // The format adds thousands separators, so 1234.56 shows as "1,234.6".
            lblCircleCapacity.Text = Math.Round(value, 1).ToString("##,###,##0.0");
        }

        private void CalculateRectangle()
        {
            decimal value = Math.Max(0, numRectLength.Value * numRectWidth.Value * (numRectHeight.Value - decimal.Round(Convert.ToDecimal(0.3), 1)));
            lblRectangleCapacity.Text = Math.Round(value, 1).ToString("##,###,##0.0");
        }

        /// <summary>
        /// Wired to both circle editors, so a change to either refreshes the preview.
        /// </summary>
        private void Circle_ValueChanged(object sender, EventArgs e)
        {
            CalculateCircle();
        }

        /// <summary>
        /// Wired to length, width and height, so any one of them refreshes the preview.
        /// </summary>
        private void Rectangle_ValueChanged(object sender, EventArgs e)
        {
            CalculateRectangle();
        }

        /// <summary>
        /// The Validating handlers only re-run the shared rule for their own control. They never
        /// set e.Cancel, so focus can always leave the field.
        /// </summary>
        private void ddShape_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Shape_Validation();
        }

        private void txtDescription_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Description_Validation();
        }

        private void numCircleCirc_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            CircleCirc_Validation();
        }

        private void numCircleHeight_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            CircleHeight_Validation();
        }

        private void numRectLength_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            RectLength_Validation();
        }

        private void numRectWidth_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            RectWidth_Validation();
        }

        private void numRectHeight_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            RectHeight_Validation();
        }

        private void numCapacity_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Capacity_Validation();
        }

        private void Shape_Validation()
        {
            // Clears this control's earlier error before checking again, so a corrected value
            // drops its message.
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
            // Only a value of exactly zero counts as missing here.
            if (ddShape.Value == VesselShape.Circle && numCircleCirc.Value == 0)
            {
                AddError(-1, ValidationMessage.MissingEnter("Store circumference"), numCircleCirc, lblCircleCirc);
            }
        }

        private void CircleHeight_Validation()
        {
            ClearError(-1, numCircleHeight);
            // The height must be above 0.3 m, because the capacity formula subtracts 0.3 m and
            // would otherwise give zero. For example, 0.3 is rejected and 0.4 is allowed.
            if (ddShape.Value == VesselShape.Circle && numCircleHeight.Value <= decimal.Round(Convert.ToDecimal(0.3), 1))
            {
                AddError(-1, new ValidationItem("Store height must be greater than 0.3m"), numCircleHeight, lblCircleHeight);
            }
        }

        private void RectLength_Validation()
        {
            ClearError(-1, numRectLength);
            if (ddShape.Value == VesselShape.Rectangle && numRectLength.Value == 0)
            {
                AddError(-1, ValidationMessage.MissingEnter("Store length"), numRectLength, lblRectLength);
            }
        }

        private void RectWidth_Validation()
        {
            ClearError(-1, numRectWidth);
            if (ddShape.Value == VesselShape.Rectangle && numRectWidth.Value == 0)
            {
                AddError(-1, ValidationMessage.MissingEnter("Store width"), numRectWidth, lblRectWidth);
            }
        }

        private void RectHeight_Validation()
        {
            ClearError(-1, numRectHeight);
            // Same 0.3 m rule as the circular store, for the same reason.
            if (ddShape.Value == VesselShape.Rectangle && numRectHeight.Value <= decimal.Round(Convert.ToDecimal(0.3), 1))
            {
                AddError(-1, new ValidationItem("Store height must be greater than 0.3m"), numRectHeight, lblRectHeight);
            }
        }

        private void Capacity_Validation()
        {
            ClearError(-1, numCapacity);
            // Only checked when Other is selected. An empty shape gets its error from
            // Shape_Validation instead, even though the capacity panel is visible then.
            if (ddShape.Value == VesselShape.Other && numCapacity.Value == 0)
            {
                AddError(-1, ValidationMessage.MissingEnter("Store capacity"), numCapacity, lblCapacity);
            }
        }

        /// <summary>
        /// Shared KeyUp handler for the editors and the shape list. It passes the key to the base
        /// form's NavigateControl.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }
    }
}
