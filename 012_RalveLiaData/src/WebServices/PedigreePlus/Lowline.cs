using System.Collections.Generic;

namespace RalveLia.Data.WebServices.PedigreePlus
{
    /// <summary>
    /// The breeds the Lowline society takes through PedigreePlus. Lowline: pure ALL only; the panel defaults only ALL calves.
    /// </summary>
    public class Lowline
    {
        public static List<string> ValidBreeds()
        {
            return new List<string> { "ALL" };
        }
    }
}
