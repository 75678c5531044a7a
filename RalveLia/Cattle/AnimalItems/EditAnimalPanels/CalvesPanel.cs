/*
 * Loads the calves of one animal into a grid and two pie charts, then works out its calving
 * statistics. The constructor stores the animal and calls LoadData. LoadData picks sired calves
 * for a male and born calves for a female, filling the grid, the charts and the `calves` field.
 * For a female, the grid also lists set-on calves, but the charts and averages do not. Grid layout
 * events add a colour column whose shades come from the legend button, keyed 1 to 3.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Common;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Data.Db;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Controls.Buttons;
using ValraLin.Controls.DrawFilters;
using ValraLin.Data;
using ValraLin.Data.Legend;
using ValraLin.Forms;
using ValraLin.Grid.DataFilters;
using Farm = RalveLia.Data.Db.Farm;
using Images = RalveLia.Common.Images;

namespace RalveLia.Cattle.AnimalItems.EditAnimalPanels
{
    public partial class CalvesPanel : BasePanel
    {
        private readonly Animal animal;
        /// <summary>
        /// Holds only the sired or born calves used for the charts and averages. For a dam, set-on
        /// calves appear in the grid but are left out of this list.
        /// </summary>
        private List<Animal> calves;

        public CalvesPanel(Animal animal)
        {
            // Must run before anything else, because LoadData writes to the designer-created grid,
            // charts and labels.
            InitializeComponent();

            this.animal=animal;

            btnListing.LoadImages(Images.Size20x20.Normal.Table, Images.Size20x20.Hot.Table);

            LoadData();
        }

        private void LoadData()
        {
            using(var conn = Farm.Connection.DbConnection)
            {
                conn.Open();

                // A male gets the calves he sired, and a female the calves recorded against her as
                // dam.
                if(animal.IsMale())
                {
                    var calves = this.calves= AnimalFactory.LoadSired(animal.Eartag);

                    chrtCalfGender.Calves=calves;
                    chrtCalfMortality.Calves=calves;
                    gridCalving.DataSource=calves;
                }
                else
                {
                    // The same loaded collection feeds both charts, this.calves and the local used
                    // to build the grid list.
                    var calves = chrtCalfGender.Calves=chrtCalfMortality.Calves=this.calves=AnimalFactory.LoadCalves(animal.Eartag);

                    // Copies the list so the set-on calves added next reach the grid only, not the
                    // charts or the statistics.
                    var gridCalves = calves.ToList();
                    gridCalves.AddRange(AnimalFactory.LoadSetOnDam(animal.Eartag));
                    gridCalving.DataSource=gridCalves;
                }
            }

            // Here `calves` is the field, since the locals above are scoped to their blocks. A
            // calving interval has no meaning for a male, so it shows "N/A".
            if(animal.IsMale())
            {
                lblCalvingInterval.Text="N/A";
            }
            else
            {
                int value;

                // Shows "-" when CalvingInterval returns false, otherwise its day count formatted
                // with thousands separators.
                lblCalvingInterval.Text=calves.CalvingInterval(out value) ? value.ToString("#,##0") : "-";
            }

            // Unrecorded weights (zero) are skipped so they do not drag the average down. For
            // weights 40, 0 and 45, the average is 85/2 = 42.5, shown as "43". An empty list shows
            // "-".
            var weights = calves.Where(item => item.BirthWeight > 0M).ToList();

            lblCalvingWeight.Text=weights.Any() 
                                      ? (weights.Sum(item => item.BirthWeight)/weights.Count).ToString("#,##0") 
                                      : "-";

            // Same rule as the weights: only positive sale prices are averaged, and "-" is shown
            // when none exist.
            var salePrices = calves.Where(item => item.SalePrice > 0M).ToList();

            lblCalvingSalePrice.Text=salePrices.Any() 
                                      ? (salePrices.Sum(item => item.SalePrice)/salePrices.Count).ToString("#,##0") 
                                      : "-";
        }

        private void btnListing_Click(object sender, EventArgs e)
        {
            // Asks the host to navigate, passing this animal's AnimalId in the load arguments.
            OnNavigate(new FormNavigationItem(20100, 
                                              new FormLoadArgs(33, animal.AnimalId)));
        }

        private void gridCalving_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band=e.Layout.Bands[0];

            e.Layout.UseFixedHeaders=true;
            e.Layout.Override.FixedHeaderIndicator=FixedHeaderIndicator.Button;

            // Unbound, fixed, narrow column whose cell back colour is set per row in
            // gridCalving_InitializeRow to show what kind of calf it is.
            var clrColumn = band.Columns.Add("CalfStatusClr");
            clrColumn.DataType=typeof(EmptyType);
            clrColumn.Header.Fixed=true;
            clrColumn.Header.Caption=string.Empty;
            clrColumn.StaticWidth(30);

            band.ColumnsShowInOrder(
                "CalfStatusClr",
                "DateOfBirth",
                "Eartag",
                "ManagementTag",
                "AgeInMonthsAtDeparture",
                "Breed",
                "CattleStatus",
                "CalvingEase",
                "Sire",
                "OnFarmDetail"
            );

            band.Columns["DateOfBirth"].Header.Caption="DOB";
            band.Columns["ManagementTag"].Header.Caption="MTag";
            band.Columns["AgeInMonthsAtDeparture"].Header.Caption="Age";
            band.Columns["CattleStatus"].Header.Caption="Status";
            band.Columns["CalvingEase"].Header.Caption="Ease";
            band.Columns["OnFarmDetail"].Header.Caption="On Farm";

            band.Columns["DateOfBirth"].StaticWidth(83);
            band.Columns["Eartag"].StaticWidth(123);
            band.Columns["ManagementTag"].StaticWidth(59);
            band.Columns["AgeInMonthsAtDeparture"].StaticWidth(43);
            band.Columns["Breed"].StaticWidth(59);
            band.Columns["CattleStatus"].StaticWidth(84);
            band.Columns["CalvingEase"].StaticWidth(45);
            band.Columns["OnFarmDetail"].StaticWidth(74);

            // Date of birth is shown through a text editor whose DateEditorDataFilter converts the
            // stored value for display.
            var editor=new UltraTextEditor();
            band.Columns["DateOfBirth"].EditorComponent=editor;
            band.Columns["DateOfBirth"].Editor.DataFilter=new DateEditorDataFilter();

            band.Columns["CattleStatus"].CreateValueList(CattleStatus.ValuePairs());
            band.Columns["CalvingEase"].CreateValueList(CalvingEase.ShortValuePairs());

            band.Columns["DateOfBirth"].SortIndicator=SortIndicator.Descending;

            // Stops row selection from painting over the status colour cell.
            gridCalving.DrawFilter=new UltraCellNoHighlight("CalfStatusClr");

            band.ViewOnly();

            e.Layout.AutoFitStyle=AutoFitStyle.ResizeAllColumns;

            // Legend ids 1 to 3 must match the ids that gridCalving_InitializeRow passes to
            // GetColour.
            btnLegend.Populate("Calving Legend",
                new List<LegendItem> {

                                         new LegendItem(1, "Genetic Calf", Color.FromArgb(191, 255, 191)),
                                         new LegendItem(2, "ET Surrogate Calf", Color.FromArgb(255, 185, 40)),
                                         new LegendItem(3, "Set On Calf", Color.FromArgb(140, 140, 255))
                                     }
                );
        }

        private void gridCalving_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            var row = e.Row.ListObject as Animal;

            // The ET surrogate test comes first, so a calf matching both dam fields gets the
            // surrogate colour. Any calf matching neither gets the genetic colour.
            if(row.EtSurrogateDam == animal.Eartag)
            {
                e.Row.Cells["CalfStatusClr"].Appearance.BackColor=btnLegend.GetColour(2);
            }
            else if(row.SetOnDam == animal.Eartag)
            {
                e.Row.Cells["CalfStatusClr"].Appearance.BackColor=btnLegend.GetColour(3);
            }
            else
            {
                e.Row.Cells["CalfStatusClr"].Appearance.BackColor=btnLegend.GetColour(1);
            }
        }

        private void gridCalving_MouseDown(object sender, MouseEventArgs e)
        {
            // Passes mouse handling to the base panel's shared grid handler.
            GridMouseDown(sender, e);
        }
    }
}
