/*
 * Holds two integer bounds, set through the constructors or the properties, and prints them as
 * Min, a separator and Max.
 */
namespace ValraLin.Data
{
    public class Range
    {
        public Range()
        {
            Min = 0;
            Max = 0;
        }

        public Range(int both)
        {
            Min = both;
            Max = both;
        }

        public Range(int min, int max)
        {
            Min = min;
            Max = max;
        }

        public int Min { get; set; }
        public int Max { get; set; }

        /// <summary>
        /// Uses a hyphen, so new Range(4) prints as "4-4".
        /// </summary>
        public override string ToString()
        {
            return ToString("-");
        }

        public string ToString(string seperator)
        {
            // Min is not required to be at most Max. Min 2 and Max 5 give "2-5".
            return string.Format("{0}{1}{2}", Min, seperator, Max);
        }
    }
}
