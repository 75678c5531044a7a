using System.Collections.Generic;

namespace RalveLia.Data.WebServices.PedigreePlus
{
    /// <summary>
    /// The breeds the Sussex society takes through PedigreePlus. Sussex: pure SU and cross SUX, each with its own default registration.
    /// </summary>
    public class Sussex
    {
        public static List<string> ValidBreeds()
        {
            return new List<string> { "SU", "SUX" };
        }
    }
}
