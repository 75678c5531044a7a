/*
 * Shows a soil chart beside seven clickable labels. A click stores a category number in Category
 * and sets DialogResult to OK, which closes the form when it was shown with ShowDialog, so the
 * caller then reads Category. The hover handlers highlight the label under the mouse.
 */
using System;
using System.Drawing;

using RalveLia.Common.Images.Other;

namespace RalveLia.Land.FieldItems
{
	public partial class frmFindSoilCategory : ValraLin.Forms.EditForm
	{
		public frmFindSoilCategory()
		{
			InitializeComponent();

			SetHeader("Find Soil Category");

			this.picChart.Image = Manager.SoilCategoryChart407x520;
		}

		#region Public Properties

		/// <summary>
		/// Stays 0 if no label was clicked, and 0 also means Light Sand Soil, so check DialogResult
		/// before reading this.
		/// </summary>
		public int Category { get; private set; }

		#endregion Public Properties

		/// <summary>
		/// The numbers do not follow the on-screen order: Sand 0, Shallow 1, Medium 2, Clay 3, Silt
		/// 4, Organic 5, Peaty 6.
		/// </summary>
		private void lblPeaty_Click(object sender, EventArgs e)
		{
			this.Category = 6;
			this.DialogResult = System.Windows.Forms.DialogResult.OK;
		}

		private void lblOrganic_Click(object sender, EventArgs e)
		{
			this.Category = 5;
			this.DialogResult = System.Windows.Forms.DialogResult.OK;
		}

		private void lblShallow_Click(object sender, EventArgs e)
		{
			this.Category = 1;
			this.DialogResult = System.Windows.Forms.DialogResult.OK;
		}

		private void lblSand_Click(object sender, EventArgs e)
		{
			this.Category = 0;
			this.DialogResult = System.Windows.Forms.DialogResult.OK;
		}

		private void lblSilt_Click(object sender, EventArgs e)
		{
			this.Category = 4;
			this.DialogResult = System.Windows.Forms.DialogResult.OK;
		}

		private void lblMedium_Click(object sender, EventArgs e)
		{
			this.Category = 2;
			this.DialogResult = System.Windows.Forms.DialogResult.OK;
		}

		private void lblClay_Click(object sender, EventArgs e)
		{
			this.Category = 3;
			this.DialogResult = System.Windows.Forms.DialogResult.OK;
		}

		private void Answer_MouseEnter(object sender, System.EventArgs e)
		{
			((Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel)sender).Appearance.BackColor = Color.PaleGreen;
		}

		/// <summary>
		/// This colour must match the BackColor set in the designer, or a label's shade changes
		/// after its first hover.
		/// </summary>
		private void Answer_MouseLeave(object sender, System.EventArgs e)
		{
			((Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel)sender).Appearance.BackColor = Color.FromArgb(199, 183, 171);
		}
	}
}
