/*
 * Shows, for the active animal, the quantity scanned in each of the last five calendar years, one
 * column per year ending with the current year. The constructor fills the year headers,
 * OnDataChanged reloads scans only when the animal's console eartag changes, and Clear blanks the
 * figures and resets that eartag.
 */
using System;
using System.Linq;
using System.Collections.Generic;

using RalveLia.Data.Sheep;

namespace RalveLia.Sheep.ConsoleItems.Outputs
{
	public partial class optScanHistory:OutputPanel
	{
		/// <summary>
		/// Eartag whose scans are on screen; Clear resets it so the next animal forces a reload.
		/// </summary>
		private string              currentEartag;

		public optScanHistory()
		{
			InitializeComponent();

			currentEartag = string.Empty;
			// In 2024, for example, the headers read 2020 to 2024.
			int firstYear = DateTime.Today.Year - 4;
			lblYear1.Text = firstYear.ToString();
			lblYear2.Text = ( firstYear + 1 ).ToString();
			lblYear3.Text = ( firstYear + 2 ).ToString();
			lblYear4.Text = ( firstYear + 3 ).ToString();
			lblYear5.Text = ( firstYear + 4 ).ToString();
		}

		protected override void OnLoad( EventArgs e )
		{
			base.OnLoad( e );

			OnLayoutChanged();
		}

		public override void Clear()
		{
			base.Clear();

			currentEartag = string.Empty;
			lblScan1.Text = string.Empty;
			lblScan2.Text = string.Empty;
			lblScan3.Text = string.Empty;
			lblScan4.Text = string.Empty;
			lblScan5.Text = string.Empty;
		}

		public override void OnDataChanged()
		{
			base.OnDataChanged();

			if( activeAnimal == null || activeAnimal.AnimalId == -1 )
				Clear();
			else if( currentEartag != activeAnimal.ConsoleEartag )
			{
				currentEartag = activeAnimal.ConsoleEartag;

				int firstYear = DateTime.Today.Year - 4;
				// Newest first, so FirstOrDefault takes the latest scan within each year.
				List<Scan> scanHistory = ScanFactory.LoadAnimalBetween( activeAnimal.AnimalId, new DateTime( firstYear, 1, 1 ), new DateTime( DateTime.Today.Year, 12, 31 ) ).OrderByDescending( item => item.ScanDate ).ToList();

				// A year with no scan shows "-".
				lblScan1.Text = scanHistory.FirstOrDefault( item => item.ScanDate.Year == firstYear )?.QtyScanned.ToString() ?? "-";
				lblScan2.Text = scanHistory.FirstOrDefault( item => item.ScanDate.Year == firstYear + 1 )?.QtyScanned.ToString() ?? "-";
				lblScan3.Text = scanHistory.FirstOrDefault( item => item.ScanDate.Year == firstYear + 2 )?.QtyScanned.ToString() ?? "-";
				lblScan4.Text = scanHistory.FirstOrDefault( item => item.ScanDate.Year == firstYear + 3 )?.QtyScanned.ToString() ?? "-";
				lblScan5.Text = scanHistory.FirstOrDefault( item => item.ScanDate.Year == firstYear + 4 )?.QtyScanned.ToString() ?? "-";
			}
		}
	}
}
