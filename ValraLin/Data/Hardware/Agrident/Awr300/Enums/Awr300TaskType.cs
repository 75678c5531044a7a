/*
 * Describes the task formats an AWR300 reader works with. Each task has an integer code, and each
 * task family shares one hundreds block. Helper methods test whether a code belongs to a family,
 * give a label, a field description, a category number, and a header prefix. ParsePrefix is the
 * exact inverse of ToHeader for all sixteen tasks. ParseHeader recognises a task from its
 * bracketed, pipe-separated column header line. AllTasks lists every code, so each new task has to
 * be added there and in every switch to stay consistent.
 */
namespace ValraLin.Data.Hardware.Agrident.Awr300.Enums
{
    /// <summary>
    /// Task codes are plain ints. Anything not listed gives "Unknown" or a negative result from the
    /// methods below.
    /// </summary>
    public static class Awr300TaskType
    {
        /// <summary>
        /// Variants of one task family share a hundreds block: 100s lamb linking, 200s lamb
        /// performance, 300 note, 400 death, 500 treatment, 600s weight, 700 retag, 800 scanning,
        /// 900 management tag.
        /// </summary>
        public const int LambLinking1 = 100;
        public const int LambLinking2 = 101;
        public const int LambLinking3 = 102;
        public const int LambLinking4 = 103;
        /// <summary>
        /// Each Is* test compares against the listed variants only. It is not a range check, so 104
        /// is not lamb linking.
        /// </summary>
        public static bool IsLambLinking(int val)
        {
            return val == LambLinking1 || val == LambLinking2 || val == LambLinking3 || val == LambLinking4;
        }

        public const int LambPerformance1 = 200;
        public const int LambPerformance2 = 201;
        public static bool IsLambPerformance(int val)
        {
            return val == LambPerformance1 || val == LambPerformance2;
        }

        public const int Note1 = 300;
        public static bool IsNote(int val)
        {
            return val == Note1;
        }

        public const int Death1 = 400;
        public static bool IsDeath(int val)
        {
            return val == Death1;
        }

        public const int Treatment1 = 500;
        public static bool IsTreatment(int val)
        {
            return val == Treatment1;
        }

        public const int Weight1 = 600;
        public const int Weight2 = 601;
        public const int Weight3 = 602;
        public const int Weight4 = 603;
        public static bool IsWeight(int val)
        {
            return val == Weight1 || val == Weight2 || val == Weight3 || val == Weight4;
        }

        public const int Retag1 = 700;
        public static bool IsRetag(int val)
        {
            return val == Retag1;
        }

        public const int Scanning1 = 800;
        public static bool IsScanning(int val)
        {
            return val == Scanning1;
        }

        public const int ManagementTag1 = 900;
        public static bool IsManagementTag(int val)
        {
            return val == ManagementTag1;
        }

        /// <summary>
        /// Gives one label per family rather than per variant, so all four weight tasks show
        /// "Weight". Lamb performance is labelled "Lamb Births".
        /// </summary>
        public static string ToString(int val)
        {
            switch (val)
            {
                case LambLinking1:
                case LambLinking2:
                case LambLinking3:
                case LambLinking4:
                    return "Lamb Linking";

                case LambPerformance1:
                case LambPerformance2:
                    return "Lamb Births";

                case Note1:
                    return "Note";

                case Death1:
                    return "Death";

                case Treatment1:
                    return "Treatment";

                case Weight1:
                case Weight2:
                case Weight3:
                case Weight4:
                    return "Weight";

                case Retag1:
                    return "Retag";

                case Scanning1:
                    return "Scanning";

                case ManagementTag1:
                    return "Management Identity";

                default:
                    return "Unknown";
            }
        }

        /// <summary>
        /// Returns the captured fields as newline-separated lines. Lines starting with "•" are
        /// entries for the task. Lines starting with " - " are sub-entries under the "•" line above
        /// them, such as per-lamb or per-animal fields.
        /// </summary>
        public static string ToDescription(int val)
        {
            switch (val)
            {
                case LambLinking1:
                    return "• Dam Eartag" +
                        "\n" + "• Number of Lambs" +
                        "\n" + " - Lamb Eartag" +
                        "\n" + "• Dead Lambs";

                case LambLinking2:
                    return "• Dam Eartag" +
                        "\n" + "• Number of Lambs" +
                        "\n" + " - Lamb Eartag" +
                        "\n" + "• Dead Lambs" +
                        "\n" + "• Male Lambs" +
                        "\n" + "• Female Lambs";

                case LambLinking3:
                    return "• Dam Eartag" +
                        "\n" + "• Date" +
                        "\n" + "• Breed" + 
                        "\n" + "• Number of Lambs" +
                        "\n" + " - Lamb Eartag" +
                        "\n" + " - Sex" +
                        "\n" + " - Weight" +
                        "\n" + " - Spray Number" +
                        "\n" + "• Dead Lambs" +
                        "\n" + "• Male Lambs" +
                        "\n" + "• Female Lambs";

                case LambLinking4:
                    return "• Dam Eartag" +
                        "\n" + "• Dam Spray Number" +
                        "\n" + "• Date" +
                        "\n" + "• Breed" +
                        "\n" + "• Number of Lambs" +
                        "\n" + " - Lamb Eartag" +
                        "\n" + " - Sex" +
                        "\n" + " - Weight" +
                        "\n" + " - Spray Number" +
                        "\n" + "• Dead Lambs" +
                        "\n" + "• Male Lambs" +
                        "\n" + "• Female Lambs";

                case LambPerformance1:
                    return "• Dam Eartag" +
                        "\n" + "• Live Lambs" +
                        "\n" + "• Dead Lambs";

                case LambPerformance2:
                    return "• Dam Eartag" + 
                        "\n" + "• Live Lambs" +
                        "\n" + "• Dead Lambs" +
                        "\n" + "• Male Lambs" +
                        "\n" + "• Female Lambs";

                case Note1:
                    return "• Eartag" + 
                        "\n" + "• Note";

                case Death1:
                    return "• Eartag" + 
                        "\n" + "• Date" +
                        "\n" + "• Reason";

                case Treatment1:
                    return "• Group Name" +
                        "\n" + "• Medicine Name" +
                        "\n" + "• Dose" +
                        "\n" + " - Eartag";

                // The weight variants differ only by "(Scale)" and by the extra Grade line.
                // Weight2 and Weight4 show the scale form.
                case Weight1:
                    return "• Group Name" +
                        "\n" + " - Eartag" +
                        "\n" + " - Weight";

                case Weight2:
                    return "• Group Name" +
                        "\n" + " - Eartag" +
                        "\n" + " - Weight (Scale)";

                case Weight3:
                    return "• Group Name" +
                        "\n" + " - Eartag" +
                        "\n" + " - Weight" +
                        "\n" + " - Grade";

                case Weight4:
                    return "• Group Name" +
                        "\n" + " - Eartag" +
                        "\n" + " - Weight (Scale)" +
                        "\n" + " - Grade";

                case Retag1:
                    return "• Eartag" +
                        "\n" + "• Original Tag";

                case Scanning1:
                    return "• Group Name" +
                        "\n" + " - Eartag" +
                        "\n" + " - Number of Lambs";

                case ManagementTag1:
                    return "• Eartag" +
                        "\n" + "• Management ID";

                default:
                    return "Unknown";
            }
        }

        /// <summary>
        /// Builds the "fm " prefix text for a task code. ParsePrefix maps each of these strings
        /// back to the same code.
        /// </summary>
        public static string ToHeader(int val)
        {
            switch (val)
            {
                case LambLinking1:
                    return "fm LambLinking1";

                case LambLinking2:
                    return "fm LambLinking2";

                case LambLinking3:
                    return "fm LambLinking3";

                case LambLinking4:
                    return "fm LambLinking4";

                case LambPerformance1:
                    return "fm LambPerformance1";

                case LambPerformance2:
                    return "fm LambPerformance2";

                case Note1:
                    return "fm Note1";

                case Death1:
                    return "fm Death1";

                case Treatment1:
                    return "fm Treatment1";

                case Weight1:
                    return "fm Weight1";

                case Weight2:
                    return "fm Weight2";

                case Weight3:
                    return "fm Weight3";

                case Weight4:
                    return "fm Weight4";

                case Retag1:
                    return "fm Retag1";

                case Scanning1:
                    return "fm Scanning1";

                case ManagementTag1:
                    return "fm ManagementTag1";

                default:
                    return "Unknown";
            }
        }

        /// <summary>
        /// Category numbers run 1–9, one per task family, in the same order as the hundreds blocks.
        /// Unknown codes give -1.
        /// </summary>
        public static int ToCategory(int val)
        {
            switch (val)
            {
                case LambLinking1:
                case LambLinking2:
                case LambLinking3:
                case LambLinking4:
                    return 1;

                case LambPerformance1:
                case LambPerformance2:
                    return 2;

                case Note1:
                    return 3;

                case Death1:
                    return 4;

                case Treatment1:
                    return 5;

                case Weight1:
                case Weight2:
                case Weight3:
                case Weight4:
                    return 6;

                case Retag1:
                    return 7;

                case Scanning1:
                    return 8;

                case ManagementTag1:
                    return 9;

                default:
                    return -1;
            }
        }

        /// <summary>
        /// Exact inverse of ToHeader. The match is case-sensitive and whitespace counts, and any
        /// other string, including "Unknown", gives -1.
        /// </summary>
        public static int ParsePrefix(string prefix)
        {
            switch (prefix)
            {
                case "fm LambLinking1":
                    return LambLinking1;

                case "fm LambLinking2":
                    return LambLinking2;

                case "fm LambLinking3":
                    return LambLinking3;

                case "fm LambLinking4":
                    return LambLinking4;

                case "fm LambPerformance1":
                    return LambPerformance1;

                case "fm LambPerformance2":
                    return LambPerformance2;

                case "fm Note1":
                    return Note1;

                case "fm Death1":
                    return Death1;

                case "fm Treatment1":
                    return Treatment1;

                case "fm Weight1":
                    return Weight1;

                case "fm Weight2":
                    return Weight2;

                case "fm Weight3":
                    return Weight3;

                case "fm Weight4":
                    return Weight4;

                case "fm Retag1":
                    return Retag1;

                case "fm Scanning1":
                    return Scanning1;

                case "fm ManagementTag1":
                    return ManagementTag1;

                default:
                    return -1;
            }
        }

        /// <summary>
        /// Identifies a task from its column header line. The header must not be null, because Trim
        /// is called on it. Only outer whitespace is removed, and the rest must match exactly,
        /// including case and the order of the pipe-separated columns.
        /// </summary>
        public static int ParseHeader(string header)
        {
            switch (header.Trim())
            {
                // A blank or whitespace-only header gives -1, which is different from the -2
                // returned for a header that is present but not recognised.
                case "":
                    return -1;

                // The LambLinking1 header has six "Lamb Eartag|Lamb Visual Eartag" pairs. A file
                // with any other number of lamb columns does not match and gives -2. Every
                // recognised header ends in "Date|Time".
                case "[Dam Eartag|Dam Visual Eartag|Number of Lambs|Lamb Eartag|Lamb Visual Eartag|Lamb Eartag|Lamb Visual Eartag|Lamb Eartag|Lamb Visual Eartag|Lamb Eartag|Lamb Visual Eartag|Lamb Eartag|Lamb Visual Eartag|Lamb Eartag|Lamb Visual Eartag|Dead Lambs|Date|Time]":
                    return LambLinking1;

                case "[Dam Eartag|Dam Visual Eartag|Number of Lambs|Lamb Eartag|Lamb Visual Eartag|Lamb Eartag|Lamb Visual Eartag|Lamb Eartag|Lamb Visual Eartag|Lamb Eartag|Lamb Visual Eartag|Lamb Eartag|Lamb Visual Eartag|Lamb Eartag|Lamb Visual Eartag|Dead Lambs|Male Lambs|Female Lambs|Date|Time]":
                    return LambLinking2;

                case "[Dam Eartag|Dam Visual Eartag|Breed|Number of Lambs|Lamb Eartag|Lamb Visual Eartag|Sex|Weight|Spray Number|Lamb Eartag|Lamb Visual Eartag|Sex|Weight|Spray Number|Lamb Eartag|Lamb Visual Eartag|Sex|Weight|Spray Number|Lamb Eartag|Lamb Visual Eartag|Sex|Weight|Spray Number|Lamb Eartag|Lamb Visual Eartag|Sex|Weight|Spray Number|Lamb Eartag|Lamb Visual Eartag|Sex|Weight|Spray Number|Dead Lambs|Date|Time]":
                    return LambLinking3;

                case "[Dam Eartag|Dam Visual Eartag|Dam Spray Number|Breed|Number of Lambs|Lamb Eartag|Lamb Visual Eartag|Sex|Weight|Spray Number|Lamb Eartag|Lamb Visual Eartag|Sex|Weight|Spray Number|Lamb Eartag|Lamb Visual Eartag|Sex|Weight|Spray Number|Lamb Eartag|Lamb Visual Eartag|Sex|Weight|Spray Number|Lamb Eartag|Lamb Visual Eartag|Sex|Weight|Spray Number|Lamb Eartag|Lamb Visual Eartag|Sex|Weight|Spray Number|Dead Lambs|Date|Time]":
                    return LambLinking4;

                case "[Dam Eartag|Visual Eartag|Live Lambs|Dead Lambs|Date|Time]":
                    return LambPerformance1;

                case "[Dam Eartag|Visual Eartag|Live Lambs|Dead Lambs|Male Lambs|Female Lambs|Date|Time]":
                    return LambPerformance2;

                case "[Eartag|Visual Eartag|Enter Note|Date|Time]":
                    return Note1;

                case "[Eartag|Visual Eartag|Reason for Death|Date|Time]":
                    return Death1;

                case "[Group Name|Medicine Name|Dose per Animal|Eartag|Visual Eartag|Date|Time]":
                    return Treatment1;

                case "[Group Name|Eartag|Visual Eartag|Lambs Scanned|Date|Time]":
                    return Scanning1;

                case "[New Eartag|New Visual Eartag|Original Eartag|Date|Time]":
                    return Retag1;

                case "[Group Name|Eartag|Visual Eartag|Weight|Date|Time]":
                    return Weight1;

                case "[Group Name|Eartag|Visual Eartag|Weight (Scale)|Date|Time]":
                    return Weight2;

                case "[Group Name|Eartag|Visual Eartag|Weight|Grade|Date|Time]":
                    return Weight3;

                case "[Group Name|Eartag|Visual Eartag|Weight (Scale)|Grade|Date|Time]":
                    return Weight4;

                case "[Eartag|Visual Eartag|Management ID|Date|Time]":
                    return ManagementTag1;

                // -2 means "not recognised". ToString, ToCategory and ParsePrefix use other values
                // for unknown input.
                default:
                    return -2;
            }
        }

        /// <summary>
        /// Returns a new list on each call, in the same order as the constants.
        /// </summary>
        public static System.Collections.Generic.List<int> AllTasks()
        {
            return new System.Collections.Generic.List<int>()
            {
                LambLinking1,
                LambLinking2,
                LambLinking3,
                LambLinking4,
                LambPerformance1,
                LambPerformance2,
                Note1,
                Death1,
                Treatment1,
                Weight1,
                Weight2,
                Weight3,
                Weight4,
                Retag1,
                Scanning1,
                ManagementTag1
            };
        }
    }
}
