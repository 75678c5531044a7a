/*
 * Charts two groups of calving records as one column chart whose bars are coloured by which group
 * has the higher average interval. Callers set GroupOne and GroupTwo, then call LoadGraph, which
 * stores the comparison result and a DataTable in fields. The chart's draw handler reads both
 * fields to colour each bar, so LoadGraph must run before the chart paints.
 */
using RalveLia.Data.Cattle;
using Infragistics.UltraChart.Core.Primitives;
using Infragistics.UltraChart.Shared.Events;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace RalveLia.Cattle.Charts.BirthCharts.BatchCompare
{
    public partial class CalvingIntervalColumnChart : UserControl
    {
        private List<ParentCalves> groupOne;
        private List<ParentCalves> groupTwo;

        /// <summary>
        /// Sign of comparing group one's average interval with group two's; the draw handler reads
        /// it.
        /// </summary>
        private int compare;
        private DataTable dataTable;

        public CalvingIntervalColumnChart() => InitializeComponent();

        public List<ParentCalves> GroupOne { get => groupOne; set => groupOne = value; }
        public List<ParentCalves> GroupTwo { get => groupTwo; set => groupTwo = value; }

        public bool ShowAxisX {
            set { chart.Axis.X.Visible = value; }
        }

        public void LoadGraph() {
            //Find average calving interval for each group
            var averageOne = groupOne.Sum(item => item.Interval) / groupOne.Count;
            var averageTwo = groupTwo.Sum(item => item.Interval) / groupTwo.Count;
            // Positive or zero means group one's average is at least group two's.
            compare = averageOne.CompareTo(averageTwo);

            //Combine two lists of calvings together
            List<Tuple<ParentCalves, int>> results = new List<Tuple<ParentCalves, int>>();
            results.AddRange(groupOne.Select(item => new Tuple<ParentCalves, int>(item, 1)));
            results.AddRange(groupTwo.Select(item => new Tuple<ParentCalves, int>(item, 2)));

            //Order the calvings by calving interval
            var orderResults = results.OrderByDescending(item => item.Item1.Interval).ToList();

            //transfer data to a datatable
            dataTable = new DataTable();
            dataTable.Columns.Add("Id", typeof(string));
            dataTable.Columns.Add("Weight", typeof(int));
            dataTable.Columns.Add("AnimalId", typeof(int));
            dataTable.Columns.Add("GroupId", typeof(int));

            // Each group is numbered separately, e.g. group one 400 and 350 with group two 380
            // give rows A1, B1, A2.
            int countOne = 0;
            int countTwo = 0;
            foreach (var item in orderResults) {
                if (item.Item2 == 1) {
                    dataTable.Rows.Add("A" + (++countOne), item.Item1.Interval, item.Item1.Animal.AnimalId, item.Item2);
                }

                else {
                    dataTable.Rows.Add("B" + (++countTwo), item.Item1.Interval, item.Item1.Animal.AnimalId, item.Item2);
                }
            }

            chart.DataSource = dataTable;
            // Only the interval column is plotted; the two hidden columns stay in the table for
            // the draw handler.
            chart.Data.IncludeColumn("AnimalId", false);
            chart.Data.IncludeColumn("GroupId", false);
        }

        public Bitmap DrawToBitmap(int width, int height) {
            Bitmap img = new Bitmap(width, height);
            // The chart is drawn at its own bounds, whatever width and height the bitmap has.
            chart.DrawToBitmap(img, chart.Bounds);
            return img;
        }

        private void chart_ChartDrawItem(object sender, ChartDrawItemEventArgs e) {
            // Column bars are the Box primitives with no Path; their Row indexes the DataTable in
            // the same order.
            if (e.Primitive is Box && ((Box)e.Primitive).Path == null) {
                int groupId = (int)dataTable.Rows[((Box)e.Primitive).Row]["GroupId"];

                //Color Columns Red and Green
                if (groupId == 1) {
                    // The group with the higher average gets green and the lower gets pink; on a
                    // tie, group one is green and group two is blue.
                    if (compare >= 0)
                        ((Box)e.Primitive).PE.Fill = Color.PaleGreen;
                    else
                        ((Box)e.Primitive).PE.Fill = Color.FromArgb(255, 181, 181);
                }
                else if (groupId == 2) {
                    if (compare == 0)
                        ((Box)e.Primitive).PE.Fill = Color.PowderBlue;
                    else if (compare < 0)
                        ((Box)e.Primitive).PE.Fill = Color.PaleGreen;
                    else
                        ((Box)e.Primitive).PE.Fill = Color.FromArgb(255, 181, 181);
                }

                //Setup effects
                ((Box)e.Primitive).PE.FillOpacity = 255;
                ((Box)e.Primitive).PE.FillGradientStyle = Infragistics.UltraChart.Shared.Styles.GradientStyle.Horizontal;
            }
        }
    }
}
