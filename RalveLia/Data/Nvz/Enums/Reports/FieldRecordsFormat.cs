/*
 * Layout choices for the field records report, kept as ints with matching labels for lookup and
 * for a pick list.
 */
using System;
using ValraLin.Data;

namespace RalveLia.Data.Nvz.Enums.Reports
{
    public class FieldRecordsFormat
    {
        #region Constants
        public const int ProForma = 0;
        public const int Extended = 1;
        public const int AmendedProForma = 2;
        #endregion

        #region ToString
        public static string ToString(int val)
        {
            switch (val)
            {
                case ProForma  : return "Guidance Pro Forma";
                case AmendedProForma: return "Amended Pro Forma";
                case Extended : return "Extended Version";
                default: return "Unknown";
            }
        }
        #endregion

        #region ValuePairs
        /// <summary>
        /// AmendedProForma (2) is added before Extended (1), so the list runs 0, 2, 1 rather than
        /// in numeric order; ToString uses the same three labels.
        /// </summary>
        public static DisplayPairList<int> ValuePairs()
        {
            DisplayPairList<int> dpl = new DisplayPairList<int>();
            dpl.Add(ProForma,  "Guidance Pro Forma");
            dpl.Add(AmendedProForma, "Amended Pro Forma");
            dpl.Add(Extended, "Extended Version");
            return dpl;
        }
        #endregion
    }
}
