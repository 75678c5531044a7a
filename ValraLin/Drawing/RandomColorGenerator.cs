using System;
using System.Drawing;

namespace ValraLin.Drawing
{
    /// <summary>Random colours for new records that need one of their own, e.g. a field or a holding.</summary>
    public class RandomColorGenerator
    {
        private static readonly Random random = new Random();

        /// <summary>A light colour: each channel mixed halfway towards white, so dark text stays readable on it.</summary>
        public Color GetPastel()
        {
            lock (random)
            {
                return Color.FromArgb((random.Next(256) + 255) / 2, (random.Next(256) + 255) / 2, (random.Next(256) + 255) / 2);
            }
        }
    }
}
