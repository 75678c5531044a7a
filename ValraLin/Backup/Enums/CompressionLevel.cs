/*
 * Keeps a compression setting as a plain int from 0 to 9 and converts it in two directions: to a
 * label for screens, through ToString or the ValuePairs list, and to DotNetZip's
 * Ionic.Zlib.CompressionLevel for zipping, through ToIonic or its extension form on int. Values
 * outside 0 to 9 are not rejected; they show as "Unknown" but compress at Level6.
 */
using Ionic.Zlib;
using ValraLin.Cattle;
using ValraLin.Data;
namespace ValraLin.Backup.Enums
{
    /// <summary>
    /// The class has the same simple name as the Ionic enum, so the code below writes
    /// Ionic.Zlib.CompressionLevel in full to tell them apart.
    /// </summary>
    public class CompressionLevel
    {
        /// <summary>
        /// These are ints, not an enum, so a stored setting can go straight to ToString or ToIonic;
        /// 0 means no compression.
        /// </summary>
        public const int None = 0;
        public const int Level1 = 1;
        public const int Level2 = 2;
        public const int Level3 = 3;
        public const int Level4 = 4;
        public const int Level5 = 5;
        public const int Level6 = 6;
        public const int Level7 = 7;
        public const int Level8 = 8;
        public const int Level9 = 9;

        /// <summary>
        /// Returns labels that mark 1, 6 and 9 as best speed, default and best compression; a value
        /// such as 10 or -1 falls through to "Unknown".
        /// </summary>
        public static string ToString(int val)
        {
            switch (val)
            {
                case None:
                    return "None";
                case Level1:
                    return "1 - Best Speed";
                case Level2:
                    return "2";
                case Level3:
                    return "3";
                case Level4:
                    return "4";
                case Level5:
                    return "5";
                case Level6:
                    return "6 - Default";
                case Level7:
                    return "7";
                case Level8:
                    return "8";
                case Level9:
                    return "9 - Best Compression";
            }
            return "Unknown";
        }

        /// <summary>
        /// Builds a new list of all ten levels with the same labels ToString returns, so a label
        /// change belongs in both methods.
        /// </summary>
        public static DisplayPairList<int> ValuePairs()
        {
            var pairList = new DisplayPairList<int>();
            pairList.Add(None, "None");
            pairList.Add(Level1, "1 - Best Speed");
            pairList.Add(Level2, "2");
            pairList.Add(Level3, "3");
            pairList.Add(Level4, "4");
            pairList.Add(Level5, "5");
            pairList.Add(Level6, "6 - Default");
            pairList.Add(Level7, "7");
            pairList.Add(Level8, "8");
            pairList.Add(Level9, "9 - Best Compression");
            return pairList;
        }

        /// <summary>
        /// Maps each level to the Ionic member with the same number.
        /// </summary>
        public static Ionic.Zlib.CompressionLevel ToIonic(int level)
        {
            switch (level)
            {
                case None:
                    return Ionic.Zlib.CompressionLevel.None;
                case Level1:
                    return Ionic.Zlib.CompressionLevel.Level1;
                case Level2:
                    return Ionic.Zlib.CompressionLevel.Level2;
                case Level3:
                    return Ionic.Zlib.CompressionLevel.Level3;
                case Level4:
                    return Ionic.Zlib.CompressionLevel.Level4;
                case Level5:
                    return Ionic.Zlib.CompressionLevel.Level5;
                case Level6:
                    return Ionic.Zlib.CompressionLevel.Level6;
                case Level7:
                    return Ionic.Zlib.CompressionLevel.Level7;
                case Level8:
                    return Ionic.Zlib.CompressionLevel.Level8;
                case Level9:
                    return Ionic.Zlib.CompressionLevel.Level9;
            }
            // Any other value compresses at Level6, so a setting of 12 shows as "Unknown" yet
            // still produces a zip.
            return Ionic.Zlib.CompressionLevel.Level6;
        }
    }

    public static class CompressionLevelExtensions
    {
        /// <summary>The stored setting as its DotNetZip level, e.g. Settings.Backup.CompressionLevel.ToIonic().</summary>
        public static Ionic.Zlib.CompressionLevel ToIonic(this int level) => CompressionLevel.ToIonic(level);
    }
}
