/*
 * Shows one animal's lactation records in a grid. The constructor builds the designer controls,
 * keeps the animal, then binds the grid to records loaded by that animal's id. Binding raises the
 * grid's InitializeLayout, which sets the column order, captions, widths and number formats. Mouse
 * presses on the grid go to the shared GridMouseDown handler.
 */
using System.Windows.Forms;
using RalveLia.Data.Cattle;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Grid;
using static Infragistics.Win.HAlign;
using static Infragistics.Win.UltraWinGrid.AutoFitStyle;
using static Infragistics.Win.UltraWinGrid.SortIndicator;
using static ValraLin.Extensions;

namespace RalveLia.Cattle.AnimalItems.EditAnimalPanels {
    public partial class LactationPanel : BasePanel {
        /// <summary>
        /// Set once in the constructor; its AnimalId selects which lactation rows are loaded.
        /// </summary>
        readonly Animal animal;

        public LactationPanel(Animal animal) {
            InitializeComponent();

            this.animal = animal;

            // Must follow InitializeComponent, which creates gridLactations and attaches the
            // InitializeLayout handler.
            LoadData();
        }

        void LoadData() {
            gridLactations.DataSource = LactationFactory.LoadAnimal(animal.AnimalId);
        }

        private void gridLactations_InitializeLayout(object sender, InitializeLayoutEventArgs e) {
            UltraGridBand band = e.Layout.Bands[0];

            // Other columns in the data source are not listed here.
            band.ColumnsShowInOrder(new[] { "EventDate", "MilkYield", "ButterfatPercent", "ProteinPercent", "LactosePercent", "SomaticCellCount" });

            band.Columns["EventDate"].Header.Caption = "Date";
            band.Columns["MilkYield"].Header.Caption = "Yield";
            band.Columns["ButterfatPercent"].Header.Caption = "BF%";
            band.Columns["ProteinPercent"].Header.Caption = "P%";
            band.Columns["LactosePercent"].Header.Caption = "L%";
            band.Columns["SomaticCellCount"].Header.Caption = "SCC";

            band.Columns["EventDate"].StaticWidth(95);
            band.Columns["ButterfatPercent"].StaticWidth(100);
            band.Columns["ProteinPercent"].StaticWidth(100);
            band.Columns["LactosePercent"].StaticWidth(100);
            band.Columns["SomaticCellCount"].StaticWidth(100);

            // Sorts by date descending, so the newest record comes first.
            band.Columns["EventDate"].SortIndicator = Descending;

            // "#0.00" shows two decimals, e.g. 3.456 as 3.46 and 0.5 as 0.50; SomaticCellCount is
            // left unformatted.
            band.Columns["MilkYield"].Format = "#0.00";
            band.Columns["ButterfatPercent"].Format = "#0.00";
            band.Columns["ProteinPercent"].Format = "#0.00";
            band.Columns["LactosePercent"].Format = "#0.00";

            band.CellAppearance(HAlign.Right, new[] { "MilkYield", "ButterfatPercent", "ProteinPercent", "LactosePercent", "SomaticCellCount" });

            band.ViewOnly();

            // Columns are stretched or shrunk to fill the grid's width.
            e.Layout.AutoFitStyle = ResizeAllColumns;
        }

        private void gridLactations_MouseDown(object sender, MouseEventArgs e) {
            GridMouseDown(sender, e);
        }
    }
}
