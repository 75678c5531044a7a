using System.Collections.Generic;

namespace RalveLia.Data.WebServices.PedigreePlus
{
    /// <summary>
    /// The breeds the Blondes society takes through PedigreePlus. Blonde d'Aquitaine: pure BA only; the panel defaults only BA calves.
    /// </summary>
    public class Blondes
    {
        public static List<string> ValidBreeds()
        {
            return new List<string> { "BA" };
        }
    }
}
