/*
 * A card control showing one movement review: quantity, date, source and destination holdings, and
 * ON/OFF direction, all filled from the review passed in. Clicking the confirm strip opens a
 * confirmation dialog and then raises AfterConfirm. Clicking the info icon opens a view dialog and
 * raises nothing.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win;
using ValraLin;
using Images = RalveLia.Common.Images;

namespace RalveLia.Sheep.LivestockInformation.MovementReviews
{
    public partial class ReviewPanel : UserControl
    {
        /// <summary>
        /// Leaves the designer's sample text showing and Review null.
        /// </summary>
        public ReviewPanel()
        {
            InitializeComponent();
        }

        public ReviewPanel(Data.WebServices.LivestockInformation.Sheep.Entities.LiReview review)
        {
            InitializeComponent();

            Review = review;

            picInfo.Image = ValraLin.Images.Size16x16.Normal.Info;

            lblQty.Text = review.AnimalTotal.ToString();
            // Day comes first, e.g. 4 December 2013 shows as "Date: 04/12/2013".
            lblDate.Text = $"Date: {review.MovementDate:dd/MM/yyyy}";
            lblFrom.Text = $"From: {review.SourceHolding}";
            lblTo.Text = $"To: {review.DestinationHolding}";
            lblDirection.Text = review.IsMovementOn ? "ON" : "OFF";
        }

        public event EventHandler AfterConfirm;

        protected virtual void OnAfterConfirm(EventArgs e)
        {
            AfterConfirm?.Invoke(this, e);
        }

        public Data.WebServices.LivestockInformation.Sheep.Entities.LiReview Review { get; set; }

        private void lblConfirm_Click(object sender, EventArgs e)
        {
            using (var frm = new frmConfirm(Review))
            {
                frm.ShowDialog();
            }

            // Raised however the dialog closed, because the ShowDialog result is ignored.
            OnAfterConfirm(EventArgs.Empty);
        }

        private void picInfo_Click(object sender, EventArgs e)
        {
            using (var frm = new frmViewConfirmation(Review))
            {
                frm.ShowDialog();
            }
        }

    }
}
