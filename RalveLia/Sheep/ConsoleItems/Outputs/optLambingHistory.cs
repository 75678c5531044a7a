/*
 * Shows an animal's lambing record as five year columns, from four years ago through the current
 * year, each with the live lamb count for that year. The constructor labels the year headers.
 * OnDataChanged reloads the counts only when the active animal's console eartag differs from the
 * one shown. Clear blanks the counts and forgets the eartag, so the next change reloads.
 */
using System;
using System.Linq;
using RalveLia.Data.Sheep;
using System.Windows.Forms;

namespace RalveLia.Sheep.ConsoleItems.Outputs
{
    public partial class optLambingHistory : OutputPanel
    {
        /// <summary>
        /// Eartag whose counts are on screen; empty means nothing is loaded, so the next data
        /// change always reloads.
        /// </summary>
        private string currentEartag;

        public optLambingHistory()
        {
            InitializeComponent();

            this.currentEartag = string.Empty;

            // In 2024, for example, the headers read 2020 through 2024.
            var firstYear = System.DateTime.Today.Year - 4;

            this.lblYear1.Text = firstYear.ToString();
            this.lblYear2.Text = (firstYear + 1).ToString();
            this.lblYear3.Text = (firstYear + 2).ToString();
            this.lblYear4.Text = (firstYear + 3).ToString();
            this.lblYear5.Text = (firstYear + 4).ToString();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this.OnLayoutChanged();
        }

        public override void Clear()
        {
            base.Clear();

            this.lblScan1.Text = string.Empty;
            this.lblScan2.Text = string.Empty;
            this.lblScan3.Text = string.Empty;
            this.lblScan4.Text = string.Empty;
            this.lblScan5.Text = string.Empty;
            this.currentEartag = string.Empty;
        }

        public override void OnDataChanged()
        {
            base.OnDataChanged();

            // An AnimalId of -1 is handled the same as having no animal selected.
            if (activeAnimal == null || activeAnimal.AnimalId == -1)
            {
                this.Clear();
                return;
            }

            if (this.currentEartag != activeAnimal.ConsoleEartag)
            {
                this.currentEartag = activeAnimal.ConsoleEartag;

                var firstYear = System.DateTime.Today.Year - 4; 
                // Loads events from 1 January of the first year to 31 December of this year,
                // newest first, so each FirstOrDefault below picks the latest event within its
                // year.
                var list = LambingFactory.LoadAnimalBetween(activeAnimal.AnimalId, new System.DateTime(firstYear, 1,1), new System.DateTime(System.DateTime.Today.Year,12,31)).OrderByDescending(item => item.EventDate).ToList();

                // A year with no event shows "-".
                this.lblScan1.Text = list.FirstOrDefault(item => item.EventDate.Year == firstYear)?.QtyLive.ToString() ?? "-";
                this.lblScan2.Text = list.FirstOrDefault(item => item.EventDate.Year == firstYear + 1)?.QtyLive.ToString() ?? "-";
                this.lblScan3.Text = list.FirstOrDefault(item => item.EventDate.Year == firstYear + 2)?.QtyLive.ToString() ?? "-";
                this.lblScan4.Text = list.FirstOrDefault(item => item.EventDate.Year == firstYear + 3)?.QtyLive.ToString() ?? "-";
                this.lblScan5.Text = list.FirstOrDefault(item => item.EventDate.Year == firstYear + 4)?.QtyLive.ToString() ?? "-";

            }
        }

    }
}
