/*
 * Shows the active animal's PD due date and the months and days left until it, but only when its
 * console PD result is 1; otherwise both labels show a dash.
 */
#region Imports

using System;

using Infragistics.Win.Misc;

using ValraLin.Data.Dates;
using static ValraLin.Data.Extensions;

using RalveLia.Common.Console;
using RalveLia.Data;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Bases;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Data.Common.Extensions;
using RalveLia.Data.Store;

#endregion

namespace RalveLia.Cattle.ConsoleItems.Outputs
{
	public partial class optPdDue : OutputPanel
	{
		#region Constructors

		public optPdDue()
		{
			InitializeComponent();
		}

		#endregion

		#region Other Properties

		public override bool RequiresPd { get { return true; } }

		#endregion

		#region Clear Method

		public override void Clear()
		{
			base.Clear();
			lblDueDate.Text = "-";
			lblRemaining.Text = "-";
		}

		#endregion

		#region OnDatChanged Method

		public override void OnDataChanged()
		{
			base.OnDataChanged();

			if (activeAnimal == null || activeAnimal.ConsolePdResult != 1)
			{
				lblDueDate.Text = "-";
				lblRemaining.Text = "-";
				return;
			}

			// Used as a day count in the next line.
			int gestationPeriod = Globals.BusinessDetails.Cattle.Gestation.GetGestationPeriod(activeAnimal.Breed);
			// The due date is today plus gestation, less ConsolePdDays in the ConsolePdPeriod
			// unit: a gestation of 283 with a PD of 2 months gives today + 283 days − 2 months.
			DateTime dueDate = DateTime.Today.AddDays(gestationPeriod).Add(ServicePdPeriod.ToPhsDatePart(activeAnimal.ConsolePdPeriod), -activeAnimal.ConsolePdDays);
			Duration remaining = DateTime.Today.Difference(dueDate, ValraLin.Data.Enums.DateInterval.Month);

			lblDueDate.Text = dueDate.ToShortDateString();
			// Years fold into months, so 1 year, 2 months and 5 days shows "14m 5d".
			lblRemaining.Text = remaining.Years * 12 + remaining.Months + "m " + remaining.Days + "d";
		}

		#endregion
	}
}
