/*
 * Edits the date range and on-farm filters kept in the cattle DamCalfListing settings. The
 * constructor fills both drop-downs, loads the stored values and falls back to defaults where the
 * stored dates are blank. The year and 12-month buttons only overwrite the two date editors.
 * Nothing is written back until Save runs.
 */
using ValraLin;
using ValraLin.Forms;

using System;
using System.Windows.Forms;

namespace RalveLia.Cattle.DamCalfItems {
	public partial class frmDamCalfBornBetween : EditForm {
		#region Constructor
		public frmDamCalfBornBetween() {
			InitializeComponent();

			SetHeader("Born Between");

			// The button captions follow the current year at run time and replace the designer's
			// fixed text.
			btnLastYear.Text = (DateTime.Today.Year - 1).ToString();
			btnThisYear.Text = DateTime.Today.Year.ToString();

			var settings = Data.Settings.Cattle.DamCalfListing;

			ddDamOnFarm.Populate(Data.Cattle.Enums.OnFarmStatus.MinimumValuePairs());
			ddCalfOnFarm.Populate(Data.Cattle.Enums.OnFarmStatus.MinimumValuePairs());

			// A blank stored start date falls back to one year back plus a day, so a range ending
			// on 15 March starts on 16 March of the year before.
			dtpFrom.Value = settings.DateFrom == ValraLin.Data.Constants.BLANK_DATE ? DateTime.Today.AddYears(-1).AddDays(1) : settings.DateFrom;
			dtpTo.Value = settings.DateTo == ValraLin.Data.Constants.BLANK_DATE ? DateTime.Today : settings.DateTo;
			ddDamOnFarm.Value = settings.DamOnFarm;
			ddCalfOnFarm.Value = settings.CalfOnFarm;
			chkBirthOnFarm.Checked = settings.BirthOnFarm;

			ActiveControl = dtpFrom;
		}
		#endregion

		#region Overrides
		protected override void Save() {
			Status = "Saving Settings";

			var settings = Data.Settings.Cattle.DamCalfListing;

			settings.DateFrom = dtpFrom.Value;
			settings.DateTo = dtpTo.Value;
			// An empty drop-down is stored as Any rather than as its value.
			settings.DamOnFarm = ddDamOnFarm.Empty ? (int)Data.Cattle.Enums.OnFarmStatus.Any : ddDamOnFarm.Value;
			settings.CalfOnFarm = ddCalfOnFarm.Empty ? (int)Data.Cattle.Enums.OnFarmStatus.Any : ddCalfOnFarm.Value;
			settings.BirthOnFarm = chkBirthOnFarm.Checked;

			//	Save persistently
			Data.Settings.Cattle.DamCalfListing = settings;
			Data.Settings.Cattle.Save();
		} 
		#endregion

		#region Events
		private void btnLastYear_Click(object sender, EventArgs e) {
			//	Last year
			var year = DateTime.Today.Year - 1;

			dtpFrom.Value = new DateTime(year, 1, 1);
			dtpTo.Value = new DateTime(year, 12, 31);
		}

		private void btnThisYear_Click(object sender, EventArgs e) {
			//	This year
			var year = DateTime.Today.Year;

			dtpFrom.Value = new DateTime(year, 1, 1);
			dtpTo.Value = new DateTime(year, 12, 31);
		}

		/// <summary>
		/// This is the same window the constructor uses when the stored dates are blank.
		/// </summary>
		private void btn12Months_Click(object sender, EventArgs e) {
			//	Last 12 months
			dtpFrom.Value = DateTime.Today.AddYears(-1).AddDays(1);
			dtpTo.Value = DateTime.Today;
		}

		private void OnNavigateControl(object sender, KeyEventArgs e) {
			NavigateControl(sender, e);
		}
		#endregion
	}
}
