/*
 * Shows one animal's scan records in a grid and fills the count, total and average labels below it
 * from the same list. The constructor builds the controls, stores the animal and loads its scans
 * once; the grid's layout event then orders, sizes, captions and locks the columns.
 */
using RalveLia.Data.Sheep;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Grid.DataFilters;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace RalveLia.Sheep.AnimalItems.EditAnimalPanels
{
	public partial class ScanningPanel : BasePanel
	{
		private readonly Animal animal;

		public ScanningPanel(Animal animal)
		{
			// Controls must exist before LoadScanning writes to the grid and labels, and the
			// animal must be set first because the load reads its id.
			this.InitializeComponent();

			this.animal = animal;

			this.LoadScanning();
		}

		private void LoadScanning()
		{
			List<Scan> scans = ScanFactory.LoadAnimal(this.animal.AnimalId);

			this.gridScan.DataSource = scans;

			// With no scans the labels show a dash, and Average is never called on an empty list.
			// Example: lambs 2 and 1 give count 2, total 3, average 1.50.
			if (scans.Count == 0)
			{
				this.lblScanningCount.Text = "-";
				this.lblScanningTotal.Text = "-";
				this.lblScanningAverage.Text = "-";
			}
			else
			{
				this.lblScanningCount.Text = scans.Count.ToString("#,##0");
				this.lblScanningTotal.Text = scans.Sum(item => item.QtyScanned).ToString("#,##0");
				this.lblScanningAverage.Text = scans.Average(item => item.QtyScanned).ToString("#,##0.00");
			}
		}

		#region Grid

		private void gridScan_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			UltraGridBand band = e.Layout.Bands[0];

			band.ColumnsShowInOrder("ScanDate", "QtyScanned", "Ram", "Reference");

			UltraTextEditor editor = new UltraTextEditor();

			band.Columns["ScanDate"].EditorComponent = editor;

			band.Columns["ScanDate"].Editor.DataFilter = new ValraLin.Grid.DataFilters.DateEditorDataFilter();

			band.Columns["ScanDate"].StaticWidth(95);
			band.Columns["QtyScanned"].StaticWidth(90);
			band.Columns["Ram"].StaticWidth(140);

			band.Columns["ScanDate"].Header.Caption = "Date";
			band.Columns["QtyScanned"].Header.Caption = "Lambs";
			band.Columns["Ram"].Header.Caption = "Ram";
			band.Columns["Reference"].Header.Caption = "Reference";

			// The date column is marked as sorted descending.
			band.Columns["ScanDate"].SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Descending;

			band.CellAppearance(Infragistics.Win.HAlign.Right, "QtyScanned");

			band.ViewOnly();

			e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
		}

		private void gridScan_MouseDown(object sender, MouseEventArgs e)
		{
			this.GridMouseDown(sender, e);
		}

		#endregion
	}
}
