using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Cattle.Charts.CalvingMonths;
using RalveLia.Data.Cattle;
using ValraLin.Forms;

namespace RalveLia.Cattle.Reports.CalvingMonths
{
    /// <summary>
    /// The calves born in each month of the year chosen. Clicking a month's column closes the
    /// dialog with Abort and LoadNext set to the births of that month.
    /// </summary>
    public class frmCalvingMonths : EditForm
    {
        private readonly NumericUpDown numYear = new NumericUpDown { Minimum = 1900, Maximum = 3000, Value = DateTime.Today.Year, Left = 136, Top = 8, Width = 80 };
        private readonly CalvingMonthsColumnChart chart = new CalvingMonthsColumnChart { Dock = DockStyle.Fill };

        public frmCalvingMonths()
        {
            SetHeader("Calving Months");
            SaveText = string.Empty;
            ClientSize = new System.Drawing.Size(640, 440);

            var pnlYear = new Panel { Dock = DockStyle.Top, Height = 40 };
            pnlYear.Controls.Add(new Label { Text = "Year:", Left = 8, Top = 10, Width = 120 });
            pnlYear.Controls.Add(numYear);
            Controls.Add(chart);
            Controls.Add(pnlYear);
            chart.BringToFront();

            numYear.ValueChanged += (sender, e) => LoadMonths();
            chart.MonthClicked += (sender, e) =>
            {
                var from = new DateTime((int)numYear.Value, e.Month, 1);
                LoadNext = new FormNavigationItem(RalveLia.Common.MenuSections.Cattle_Births_Index, new FormLoadArgs(3, new List<object> { from, from.AddMonths(1).AddDays(-1) }));
                DialogResult = DialogResult.Abort;
            };
            LoadMonths();
        }

        /// <summary>The births screen for the month clicked.</summary>
        public FormNavigationItem LoadNext { get; private set; }

        private void LoadMonths()
        {
            int year = (int)numYear.Value;
            var births = BirthFactory.LoadBetween(new DateTime(year, 1, 1), new DateTime(year, 12, 31));
            chart.LoadMonths(Enumerable.Range(1, 12).Select(month => births.Count(item => item.EventDate.Month == month)).ToArray());
        }
    }
}
