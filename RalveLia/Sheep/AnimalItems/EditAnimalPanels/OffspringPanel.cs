/*
 * Shows the offspring of one animal in a view-only grid, with a coloured status column marking
 * each offspring as dead, on farm or off farm. The constructor stores the animal and loads the
 * rows straight away. The grid's layout handler adds the status column, orders and sizes the
 * columns, and fills the legend button with numbered colours 1 to 3. The row handler then looks
 * those colours up by the same numbers for each row.
 */
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Controls;
using ValraLin.Controls.Buttons;
using ValraLin.Controls.DrawFilters;
using ValraLin.Data;
using ValraLin.Data.Legend;

namespace RalveLia.Sheep.AnimalItems.EditAnimalPanels
{
    public partial class OffspringPanel : BasePanel
    {
        private readonly Data.Sheep.Animal animal;

        public OffspringPanel(Data.Sheep.Animal animal)
        {
            InitializeComponent();

            this.animal = animal;

            LoadOffspring();
        }

        private void LoadOffspring()
        {
            // The current eartag goes first and every past eartag follows, so offspring recorded
            // under a tag the animal no longer carries are still found.
            var tags = new List<string>() { animal.Eartag };
            tags.AddRange(Data.Sheep.PastTagFactory.LoadAnimal(animal.AnimalId)
                                          .Select(item => item.PastEartag));

            gridOffpsring.DataSource = Data.Sheep.AnimalFactory.LoadOffspring(tags.ToArray());
        }

        private void gridOffpsring_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];
            e.Layout.UseFixedHeaders = true;
            e.Layout.Override.FixedHeaderIndicator = FixedHeaderIndicator.Button;

            // Unbound column of EmptyType that holds no data. It only shows the status colour, and
            // it stays fixed at the left while the grid scrolls.
            UltraGridColumn column = band.Columns.Add("StatusClr");
            column.DataType = typeof(EmptyType);
            column.Header.Fixed = true;
            column.Header.Caption = string.Empty;
            column.StaticWidth(30);

            band.ColumnsShowInOrder("StatusClr", "DateOfBirth", "Eartag", "ManagementTag", "Sire");
            band.Columns["DateOfBirth"].StaticWidth(95);
            band.Columns["Eartag"].StaticWidth(150);
            band.Columns["Sire"].StaticWidth(160);
            band.Columns["DateOfBirth"].Header.Caption = "Birth Date";
            band.Columns["ManagementTag"].Header.Caption = "MTag";
            band.Columns["DateOfBirth"].SortIndicator = SortIndicator.Descending;

            gridOffpsring.DrawFilter = new UltraCellNoHighlight("StatusClr");
            band.ViewOnly();
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;


            btnLegend.Populate("Calving Legend", new List<LegendItem>()
            {
                new LegendItem(1, "On Farm", Color.LightGreen),
                new LegendItem(2, "Off Farm", Color.LightGray),
                new LegendItem(3, "Dead", Color.DimGray)
            });
        }

        private void gridOffpsring_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            var animal = (Data.Sheep.Animal)e.Row.ListObject;

            // IsDead is checked first, so a dead animal gets colour 3 even when OnFarm is 1. Any
            // OnFarm value other than 1 counts as off farm.
            if (animal.IsDead)
                e.Row.Cells["StatusClr"].Appearance.BackColor = btnLegend.GetColour(3); // Dead
            else if (animal.OnFarm == 1)
                e.Row.Cells["StatusClr"].Appearance.BackColor = btnLegend.GetColour(1); // On Farm
            else
                e.Row.Cells["StatusClr"].Appearance.BackColor = btnLegend.GetColour(2);  // Off Farm


        }


        /// <summary>
        /// Mouse presses go to the shared GridMouseDown handler.
        /// </summary>
        private void gridOffpsring_MouseDown(object sender, MouseEventArgs e)
        {
            GridMouseDown(sender, e);
        }

 

    }
}
