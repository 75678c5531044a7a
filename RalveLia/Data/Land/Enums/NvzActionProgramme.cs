namespace RalveLia.Data.Land.Enums
{
    /// <summary>
    /// Whether a field lies in a Nitrate Vulnerable Zone, as stored in NvZone
    /// </summary>
    public class NvzActionProgramme
    {
        public const int InNvz = 0;
        public const int NotInNvz = 1;

        public static string ToString(int val)
        {
            switch (val)
            {
                case InNvz:
                    return "In an NVZ";
                case NotInNvz:
                    return "Not in an NVZ";
            }

            return "Unknown";
        }

        public static ValraLin.Data.DisplayPairList<int> ValuePairs()
        {
            var result = new ValraLin.Data.DisplayPairList<int>();

            result.Add(InNvz, ToString(InNvz));
            result.Add(NotInNvz, ToString(NotInNvz));

            return result;
        }
    }
}
