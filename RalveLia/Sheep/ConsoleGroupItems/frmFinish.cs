/*
 * Summarizes a list of console-weighed animals and saves them as one anonymous WeightEvent. The
 * constructor builds Record's totals from the list; Save adds name and date from the editors, then
 * writes and clears inside one transaction.
 */
using Farm = RalveLia.Data.Db.Farm;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ValraLin;
using ValraLin.Data;
using ValraLin.Forms;
using RalveLia.Data.Db;
using RalveLia.Data.Sheep;

namespace RalveLia.Sheep.ConsoleGroupItems
{
	public partial class frmFinish : EditForm
	{
		public frmFinish(List<ConsoleGroupItem> animals)
		{
			InitializeComponent();

			// Setup header of dialog
			base.SetHeader("Finish Console Session");

			this.dtpSessionDate.Value = DateTime.Today;
			// Save uses this placeholder as the Reference when the name box is left empty; "hh"
			// gives a 12-hour clock.
			this.txtSessionName.NullText = string.Format("Session {0:yyyy-MM-dd hhmm}", DateTime.Now);
			Record = new WeightEvent()
			{
				Qty = animals.Count,
				WeightTotal = animals.Sum(item => item.ConsoleWeight),
				WeightMinimum = animals.Min(item => item.ConsoleWeight),
				WeightMaximum = animals.Max(item => item.ConsoleWeight)
			};

			// Summary
			this.summaryBox.Fill(
				animals.Count,
				$"Avg: {Record.WeightAverage:#,##0.00}",
				$"Max: {Record.WeightMaximum:#,##0.00}",
				$"Min: {Record.WeightMinimum:#,##0.00}");
		}

		public WeightEvent Record { get; }

		protected override void Save()
		{
			Status = "Preparing Save";

			Record.Reference = this.txtSessionName.Empty() ? this.txtSessionName.NullText : this.txtSessionName.Text;
			Record.EventDate = dtpSessionDate.Empty ? DateTime.Today : dtpSessionDate.Value;
			Record.IsAnonymous = true;

			using (PhsConnection conn = Farm.Connection.DbConnection)
			{
				// Open connection
				conn.Open(beginTransaction: true);

				// With discard checked, the event is skipped but the console items are still
				// cleared and the transaction committed.
				if (!chkDiscard.Checked)
				{
					Status = "Saving Batch";
					this.Record.Update();
				}

				ConsoleGroupItemFactory.Clear();

				conn.Commit();
			}
		}

		private void chkDiscard_CheckedChanged(object sender, EventArgs e)
		{
			// The session name and date only matter when the batch is kept, so they are hidden
			// while discarding.
			this.pnlActions.Visible = !this.chkDiscard.Checked;
		}

		#region Control Navigation
		private void OnNavigateControl(object sender, KeyEventArgs e)
			=> NavigateControl(sender, e);
		#endregion
	}
}
