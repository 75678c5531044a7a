using System.Collections.Generic;
using System.Linq;


namespace ValraLin.Forms
{
    /// <summary>
    /// Says how a screen should open; a LoadType of -1 is the value set when none is given.
    /// </summary>
    public class FormLoadArgs
    {
        public FormLoadArgs()
        {
            LoadType = -1;
            Parameters = new List<object>();
        }

        public FormLoadArgs(int loadType)
        {
            LoadType = loadType;
            Parameters = new List<object>();
        }

        /// <summary>
        /// The list is kept as given, not copied.
        /// </summary>
        public FormLoadArgs(int loadType, List<object> parameters)
        {
            LoadType = loadType;
            Parameters = parameters;
        }

        public FormLoadArgs(int loadType, params object[] parameters)
        {
            LoadType = loadType;
            Parameters = parameters.ToList();
        }

        public int LoadType { get; set; }
        public List<object> Parameters { get; set; }
    }
}
