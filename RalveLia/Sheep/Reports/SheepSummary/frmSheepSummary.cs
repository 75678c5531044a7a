/*
 * Collects a flock, holding and date range for the sheep event summary and writes them into the
 * shared report settings on Save. The constructor fills the flock list, sets default dates and
 * focuses the flock drop-down.
 */
using RalveLia.Data;
using RalveLia.Data.Sheep;
using ValraLin;
using ValraLin.Data;
using ValraLin.Forms;
using System;
using System.Windows.Forms;

namespace RalveLia.Sheep.Reports.SheepSummary
{
	public partial class frmSheepSummary : EditForm
	{
		public frmSheepSummary()
		{
			InitializeComponent();
			SetHeader("Sheep Event Summary");
			ddFlock.Populate(Globals.SheepFlocks.ValuePairs());
			dtpFrom.Value = ValraLin.Data.Extensions.PreviousYears(DateTime.Today, 1);
			dtpTo.Value = DateTime.Today;
			ActiveControl = ddFlock;
		}

		protected override void Save()
		{
			this.Status = "Saving Settings";
			Settings.SheepReports.SheepSummary.FlockId = ddFlock.Value;
			Settings.SheepReports.SheepSummary.HoldingId = ddHolding.HoldingId;
			Settings.SheepReports.SheepSummary.DateFrom = dtpFrom.Value;
			Settings.SheepReports.SheepSummary.DateTo = dtpTo.Value;
			// Runs after all four fields are assigned, so they are persisted together.
			Settings.SheepReports.Save();
		}

		private void OnNavigateControl(object sender, KeyEventArgs e)
		{
			NavigateControl(sender, e);
		}
	}
}
