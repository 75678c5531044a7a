/*
 * Lazily loads a fixed set of named background colours from the skin runtime and keeps each one
 * after its first read. Each property checks its own nullable field and calls
 * Runtime.GetResourceBackColor with a matching key only while that field is empty. It stores the
 * result, so later reads skip the lookup.
 */
using System.Drawing;
using ValraLin.Skins;

namespace RalveLia.Common
{
    public static class ColourCache
    {
        /// <summary>
        /// Null means not yet loaded; nothing in this class resets these fields, so a colour read
        /// once stays as it was for the life of the process.
        /// </summary>
        private static Color? c1Background;
        private static Color? c2Background;
        private static Color? c3Background;
        private static Color? c5Background;
        private static Color? gr1Background;
        private static Color? gr6Background;
        private static Color? r1Background;
        private static Color? y1Background;
        private static Color? y2Background;

        public static Color C1Background => c1Background ?? (Color)(c1Background = Runtime.GetResourceBackColor("C1Background"));
        public static Color C2Background => c2Background ?? (Color)(c2Background = Runtime.GetResourceBackColor("C2Background"));
        public static Color C3Background => c3Background ?? (Color)(c3Background = Runtime.GetResourceBackColor("C3Background"));
        public static Color C5Background => c5Background ?? (Color)(c5Background = Runtime.GetResourceBackColor("C5Background"));
        public static Color Gr1Background => gr1Background ?? (Color)(gr1Background = Runtime.GetResourceBackColor("Gr1Background"));
        public static Color Gr6Background => gr6Background ?? (Color)(gr6Background = Runtime.GetResourceBackColor("Gr6Background"));
        public static Color R1Background => r1Background ?? (Color)(r1Background = Runtime.GetResourceBackColor("R1Background"));
        public static Color Y1Background => y1Background ?? (Color)(y1Background = Runtime.GetResourceBackColor("Y1Background"));
        public static Color Y2Background => y2Background ?? (Color)(y2Background = Runtime.GetResourceBackColor("Y2Background"));
    }
}
