using ValraLin.Data;

namespace RalveLia.Data.Sheep.Enums
{
    /// <summary>
    /// How a tag replacement was entered, stored in SheepTagReplacement.RetagMode. MultipleTag (lists
    /// of tags, one a line) is the default; the Replace_ modes hold one tag each; Slaughter (also
    /// named Command) has its own editor.
    /// </summary>
    public enum RetagMode
    {
        MultipleTag = 0,
        Replace_New = 1,
        Replace_Same = 2,
        Replace_Unknown = 3,
        Slaughter = 4,
        Command = Slaughter
    }

    public static class RetagModeHelper
    {
        public static string ToString(RetagMode mode)
        {
            switch (mode)
            {
                case RetagMode.MultipleTag: return "Multiple Tags";
                case RetagMode.Replace_New: return "Replace With New Tag";
                case RetagMode.Replace_Same: return "Replace With Same Tag";
                case RetagMode.Replace_Unknown: return "Replace Unknown Tag";
                case RetagMode.Slaughter: return "Slaughter Tag";
                default: return "Unknown";
            }
        }

        public static DisplayPairList<int> ValuePairs(bool includeSlaughter, bool includeMultipleTag)
        {
            DisplayPairList<int> list = new DisplayPairList<int>();
            foreach (RetagMode mode in new[] { RetagMode.Replace_New, RetagMode.Replace_Same, RetagMode.Replace_Unknown, RetagMode.MultipleTag, RetagMode.Slaughter })
            {
                if ((mode == RetagMode.Slaughter && !includeSlaughter) || (mode == RetagMode.MultipleTag && !includeMultipleTag)) { continue; }
                list.Add((int)mode, ToString(mode));
            }
            return list;
        }
    }
}
