using System.Collections.Generic;
using System.Drawing;

namespace ValraLin.Skins
{
    /// <summary>
    /// The colours of the program's skin, by resource name: a letter for the hue (C blue,
    /// Gr green, R red, Y yellow) and a shade, 1 the lightest.
    /// </summary>
    public static class Runtime
    {
        private static readonly Dictionary<string, Color> backColors = new Dictionary<string, Color>
        {
            { "C1Background", Color.FromArgb(234, 242, 251) },
            { "C2Background", Color.FromArgb(214, 229, 246) },
            { "C3Background", Color.FromArgb(189, 213, 240) },
            { "C5Background", Color.FromArgb(120, 164, 214) },
            { "Gr1Background", Color.FromArgb(232, 245, 229) },
            { "Gr6Background", Color.FromArgb(92, 160, 80) },
            { "R1Background", Color.FromArgb(251, 228, 228) },
            { "Y1Background", Color.FromArgb(255, 250, 222) },
            { "Y2Background", Color.FromArgb(255, 241, 176) }
        };

        /// <summary>The back colour of the named skin resource; Color.Empty for a name it lacks.</summary>
        public static Color GetResourceBackColor(string resourceName)
        {
            return backColors.TryGetValue(resourceName, out var color) ? color : Color.Empty;
        }
    }
}
