using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Common;
using RalveLia.Data.Land;
using ValraLin.Forms;

namespace RalveLia.Land.Charts.CropCharts
{
    /// <summary>
    /// Pie chart of the area of active crops by crop type. The largest types get a slice each and
    /// the rest share an "Others" slice; labels come from CropChartLabelRenderer. Clicking the
    /// chart asks the host to open the crop listing.
    /// </summary>
    public class CropDistributionPieChart : UserControl
    {
        private const int MaxSlices = 7;
        private static readonly Color[] colours = { Color.SeaGreen, Color.Goldenrod, Color.SteelBlue, Color.IndianRed, Color.MediumPurple, Color.DarkKhaki, Color.CadetBlue, Color.Silver };
        private readonly List<Tuple<string, decimal>> slices = new List<Tuple<string, decimal>>();

        public CropDistributionPieChart()
        {
            BackColor = Color.White;
            DoubleBuffered = true;
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime) return;

            var totals = CropFactory.LoadActive().GroupBy(item => item.CropType)
                .Select(group => Tuple.Create(group.Key.ToString(), group.Sum(item => item.CropArea))).OrderByDescending(item => item.Item2).ToList();
            slices.AddRange(totals.Take(MaxSlices));
            if (totals.Count > MaxSlices) slices.Add(Tuple.Create("Others", totals.Skip(MaxSlices).Sum(item => item.Item2)));
        }

        public event FormNavigatorEventHandler NavigatorCall;

        /// <summary>Draws the chart at the given size, e.g. for a report picture.</summary>
        public Image DrawToBitmap(int width, int height)
        {
            var bitmap = new Bitmap(width, height);
            using (var g = Graphics.FromImage(bitmap)) Draw(g, new Rectangle(0, 0, width, height));
            return bitmap;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Draw(e.Graphics, ClientRectangle);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            Invalidate();
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            NavigatorCall?.Invoke(this, new FormNavigationItem(MenuSections.Land_Crops_Index));
        }

        private void Draw(Graphics g, Rectangle bounds)
        {
            g.Clear(BackColor);
            decimal total = slices.Sum(item => item.Item2);
            if (total <= 0)
            {
                TextRenderer.DrawText(g, "No active crops", Font, bounds, Color.DimGray, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                return;
            }

            // The pie takes the left part; the legend lists each slice's label on the right.
            int size = Math.Max(10, Math.Min(bounds.Height, bounds.Width / 2) - 8);
            var pie = new Rectangle(bounds.X + 4, bounds.Y + (bounds.Height - size) / 2, size, size);
            var renderer = new CropChartLabelRenderer();
            float start = -90f;
            int y = bounds.Y + 4;
            for (int i = 0; i < slices.Count; i++)
            {
                float sweep = (float)(slices[i].Item2 / total * 360m);
                using (var brush = new SolidBrush(colours[i % colours.Length]))
                {
                    g.FillPie(brush, pie, start, sweep);
                    g.FillRectangle(brush, pie.Right + 8, y + 2, 10, 10);
                }
                start += sweep;
                var label = renderer.ToString(new Hashtable { ["ITEM_LABEL"] = slices[i].Item1, ["DATA_VALUE"] = slices[i].Item2 }).Replace(Environment.NewLine, " ");
                TextRenderer.DrawText(g, label, Font, new Point(pie.Right + 22, y), ForeColor);
                y += Font.Height + 4;
            }
        }
    }
}
