/*
 * Edits a single draft point: a boundary number, an arrow direction and a highlight colour. The
 * constructor loads the editors from a DraftPoint, and the DraftPoint property builds a new one
 * from their current values. Changing the direction or colour repaints a 64-pixel arrow preview.
 * The colour also tints the appearance panel and switches the label text to black or white.
 * Setting IsFirst hides the boundary row and shrinks the control.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using RalveLia.Data.Common;

using ValraLin;
using ValraLin.Drawing;

using Images64 = RalveLia.Common.Images.Size64x64.Normal;
using Enums = RalveLia.Data.Common.Enums;

namespace RalveLia.Common.Console.DraftPoints.DraftRange {
    public partial class DraftPointPanel: UserControl {

        public DraftPointPanel(DraftPoint point) {
            this.InitializeComponent();

            // The drop-down gets its direction entries before the point's arrow value is assigned
            // to it.
            this.ddArrowDirection.Populate(Enums.RelativeDirection.ValuePairs());

            this.numDraftPoint.Value = point.Boundary;
            this.ddArrowDirection.Value = point.Arrow;
            this.clrHighlight.Color = point.HighlightColour;
        }


        #region Public Properties

        public DraftPoint DraftPoint {
            get {
                // A first point reports Decimal.MinValue instead of the edited number, so its
                // boundary is below every other decimal.
                return new DraftPoint {
                    Boundary = this.IsFirst ? Decimal.MinValue : this.numDraftPoint.AsDecimal,
                    Arrow = this.ddArrowDirection.Value,
                    HighlightColour = this.clrHighlight.Color,
                };
            }
        }

        public Boolean IsFirst {
            get {
                return this.isFirst;
            }
            set {
                this.isFirst = value;
                this.pnlDraftPoint.Visible = !this.isFirst;
                // 72 matches the appearance panel's height alone. 96 is the designer height with
                // the boundary row above it.
                this.Height = this.isFirst
                    ? 72
                    : 96;
            }
        }

        #endregion


        #region Private Events

        private void pnlArrow_Paint(Object sender,PaintEventArgs e) {

            Graphics graphics = e.Graphics;

            Image image = Images64.UpArrow;
            // The up arrow is rotated to the selected direction before drawing.
            image.RotateFlip(Enums.RelativeDirection.DirectionToRotation(this.ddArrowDirection.Value));

            // When the colour calls for white text, the arrow is inverted so it contrasts with the
            // background the same way the labels do.
            if (Colour.FontBlackWhite(this.clrHighlight.Color).Equals(Color.White)) {
                image = ((Bitmap)image).Invert();
            }

            graphics.DrawImage(
                image,
                new Rectangle(0, 0, 64, 64),
                0,
                0,
                64,
                64,
                GraphicsUnit.Pixel
                );
        }

        private void ddArrowDirection_ValueChanged(Object sender,EventArgs e) {
            // Refresh repaints at once, so pnlArrow_Paint runs with the new direction.
            this.pnlArrow.Refresh();
        }

        private void clrHighlight_ValueChanged(Object sender,EventArgs e) {

            // Update background

            this.pnlAppearance.Appearance.BackColor = this.clrHighlight.Color;

            // Update arrow

            this.pnlArrow.Refresh();

            // Update text colour

            Color colour = Colour.FontBlackWhite(this.clrHighlight.Color);
            this.lblArrow.ForeColor = colour;
            this.lblColor.ForeColor = colour;
        }

        #endregion


        #region Private Fields

        private Boolean isFirst;

        #endregion
    }
}
