using System.Drawing;

namespace ValraLin.Data.Legend
{
    /// <summary>One entry of a colour legend: the colour shown for rows whose value is Value.</summary>
    public class LegendItem
    {
        public LegendItem()
        {
        }

        public LegendItem(int value, string name, Color colour)
        {
            Value = value;
            Name = name;
            Colour = colour;
        }

        public int Value { get; set; }

        public string Name { get; set; }

        public Color Colour { get; set; }
    }
}
