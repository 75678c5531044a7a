/*
 * Lets the user view and edit an animal's pelvic and scrotal measurements. The constructor copies
 * the animal's stored values into the editors, change handlers keep the derived pelvic area and
 * minimum scrotal size labels current, and Save copies the editor values back onto the animal and
 * updates it while a farm connection is open.
 */
using System;
using RalveLia.Cattle.Charts;
using ValraLin.Data;
using ValraLin.Forms;
using RalveLia.Data;
using RalveLia.Data.Cattle;
using RalveLia.Common;
using Db = RalveLia.Data.Db;

namespace RalveLia.Cattle.AnimalItems
{
	public partial class frmEditMeasurements : EditForm
	{
		private readonly Animal animal;

		#region Constructor

		public frmEditMeasurements(Animal animal)
		{
			InitializeComponent();

			SetHeader("Measurements");

			// The scrotal handler reads this field, so it is assigned before the editors are
			// filled.
			this.animal = animal;
			
			dtpPelvic.Value = animal.PelvicDate;
			numPelvicWidth.Value = animal.PelvicWidth;
			numPelvicHeight.Value = animal.PelvicHeight;

			dtpScrotalDate.Value = animal.ScrotalDate;
			numScrotalSize.Value = animal.ScrotalSize;
		}

		#endregion

		#region Save

		protected override void Save()
		{
			this.Status = "Saving";

			animal.PelvicDate = dtpPelvic.Value;
			animal.PelvicWidth = numPelvicWidth.AsDecimal;
			animal.PelvicHeight = numPelvicHeight.AsDecimal;

			animal.ScrotalDate = dtpScrotalDate.Value;
			animal.ScrotalSize = numScrotalSize.Value;

			using (var connection = Db.Farm.Connection.DbConnection)
			{
				connection.Open();

				animal.Update();
			}
		}
		#endregion

		#region Event handlers

		private void Pelvic_ValueChanged(Object sender, EventArgs e)
		{	
			// Blank when either side is zero; otherwise width times height, e.g. 18 × 14 shows
			// "252".
			lblPelvicArea.Text = numPelvicWidth.AsDecimal == Decimal.Zero || numPelvicHeight.AsDecimal == Decimal.Zero ? String.Empty : (numPelvicWidth.AsDecimal * numPelvicHeight.AsDecimal).ToString("#0");
		}

		private void ScrotalSize_ValueChanged(Object sender, EventArgs e)
		{	
			// Blank without a measuring date or known birth date; otherwise the minimum for the
			// age in whole months at measuring, to one decimal.
			lblScrotalMinimum.Text = dtpScrotalDate.Empty || animal.DateOfBirth == ValraLin.Data.Constants.BLANK_DATE ? String.Empty : Scrotal.Minimum(animal.DateOfBirth.Difference(dtpScrotalDate.Value).Months).ToString("#0.0");
		}

		private void OnNavigateControl(Object sender, System.Windows.Forms.KeyEventArgs e)
		{
			NavigateControl(sender, e);
		}
		#endregion
	}
}
