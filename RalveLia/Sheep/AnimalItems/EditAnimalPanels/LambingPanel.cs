/*
 * Shows one animal's lambing records in a grid, with three averages from the same rows beside it.
 * The constructor builds the controls, stores the animal and loads the rows once. Binding the rows
 * raises the grid's layout handler, which orders, sizes, captions and formats the columns. When
 * there are no rows, the three summary labels show a dash. Mouse presses on the grid go to the
 * base panel's handler.
 */
using System.Linq;
using System.Windows.Forms;
using RalveLia.Data.Sheep;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Grid;
using ValraLin.Grid.DataFilters;

namespace RalveLia.Sheep.AnimalItems.EditAnimalPanels
{
    public partial class LambingPanel : BasePanel
    {
        readonly Animal animal;

        /// <summary>
        /// The animal must not be null, because LoadPerformance reads its AnimalId at once.
        /// InitializeComponent must run first so the grid and labels exist.
        /// </summary>
        public LambingPanel(Animal animal)
        {
            InitializeComponent();
            this.animal = animal;

            LoadPerformance();
        }

        private void LoadPerformance()
        {
            var all_rows = LambingFactory.LoadAnimal(animal.AnimalId);
            gridPerformance.DataSource = all_rows;

            // With no rows the averages are skipped, and each label shows a dash instead of a
            // number.
            if (all_rows.Count == 0)
            {
                lblLambingPercentage.Text = "-";
                lblLambingWeight.Text = "-";
                lblLambingGrade.Text = "-";
                return;
            }

            // TotalLambs is averaged across records and scaled by 100. For example, records with 1
            // and 2 lambs average 1.5, which is shown as 150.
            lblLambingPercentage.Text = (all_rows.Average(item => item.TotalLambs) * 100).ToString("#,##0");
            lblLambingWeight.Text = all_rows.Average(item => item.AvgWeight).ToString("#,##0.00");
            lblLambingGrade.Text = all_rows.Average(item => item.LambingGrade).ToString("#,##0.0");
        }

        private void gridPerformance_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];

            // These string keys must match the property names of the bound rows.
            band.ColumnsShowInOrder("EventDate", "TotalLambs", "QtyLive", "QtyDied", "QtyMale", "QtyFemale", "LambingGrade", "AvgWeight");

            // EventDate's displayed value passes through DateEditorDataFilter.
            var txt = new UltraTextEditor();
            band.Columns["EventDate"].EditorComponent = txt;
            band.Columns["EventDate"].Editor.DataFilter = new DateEditorDataFilter();
            band.Columns["EventDate"].StaticWidth(85);
            band.Columns["TotalLambs"].StaticWidth(90);
            band.Columns["QtyLive"].StaticWidth(90);
            band.Columns["QtyDied"].StaticWidth(90);
            band.Columns["QtyMale"].StaticWidth(90);
            band.Columns["QtyFemale"].StaticWidth(90);
            band.Columns["AvgWeight"].StaticWidth(95);

            band.Columns["EventDate"].Header.Caption = "DOB";
            band.Columns["TotalLambs"].Header.Caption = "Total";
            band.Columns["QtyLive"].Header.Caption = "Live";
            band.Columns["QtyDied"].Header.Caption = "Died";
            band.Columns["QtyMale"].Header.Caption = "Male";
            band.Columns["QtyFemale"].Header.Caption = "Female";
            band.Columns["LambingGrade"].Header.Caption = "Grade";
            band.Columns["AvgWeight"].Header.Caption = "Avg Weight";

            band.Columns["EventDate"].SortIndicator = SortIndicator.Ascending;
            // Two decimals, the same precision as the weight summary label.
            band.Columns["AvgWeight"].Format = "#0.00";

            band.CellAppearance(HAlign.Right, "TotalLambs", "QtyLive",
                                "QtyDied", "QtyMale", "QtyFemale", "LambingGrade", "AvgWeight");

            band.ViewOnly();

            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
        }

        private void gridPerformance_MouseDown(object sender, MouseEventArgs e)
        {
            // Hands the grid's mouse presses to the shared handler.
            GridMouseDown(sender, e);
        }
    }
}
