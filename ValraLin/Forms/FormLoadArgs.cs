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

        /// <summary>
        /// Load types by name, each the number its screen's senders pass: the TB tests
        /// (menu and home page), fertiliser applications (menu and field dialog), trade movements,
        /// and the sheep events with the sheep animal listing's event group (14).
        /// </summary>
        public static class LoadTypes
        {
            public const int All = 0;
            public const int Between = 2;
            public const int Since = 3;

            public const int TbTestAll = 0;
            public const int TbTestPendingOnFarm = 2;
            public const int TbTestFailedOnFarm = 3;

            public const int Plan = 1;
            public const int Year = 2;
            public const int PlanYear = 3;
            public const int Field = 4;

            public const int FromParent = 1;
            public const int Purpose = 2;
            public const int EditUndo = 3;
            public const int Group = 14;
        }
    }
}
