using System.Collections.Generic;

namespace RalveLia.Data.WebServices.PedigreePlus
{
    /// <summary>
    /// The breeds the Highland society takes through PedigreePlus. Highland: pure HI and cross HIX, each with its own default registration.
    /// </summary>
    public class Highland
    {
        public static List<string> ValidBreeds()
        {
            return new List<string> { "HI", "HIX" };
        }
    }
}
