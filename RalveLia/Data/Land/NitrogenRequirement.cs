using System.Collections.Generic;
using ValraLin.Data;

namespace RalveLia.Data.Land
{
    /// <summary>
    /// A crop's nitrogen recommendation in kg N/ha, a single value or a range, with the advice
    /// that goes with it.
    /// </summary>
    public class NitrogenRequirement
    {
        public NitrogenRequirement(int nitrogen, params IEnumerable<string> comments)
        {
            Nitrogen = new Range(nitrogen);
            Comments = new List<string>(comments);
        }

        public NitrogenRequirement(int min, int max, params IEnumerable<string> comments)
        {
            Nitrogen = new Range(min, max);
            Comments = new List<string>(comments);
        }

        public Range Nitrogen { get; }

        public List<string> Comments { get; }
    }
}
