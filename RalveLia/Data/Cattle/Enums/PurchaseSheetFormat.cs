using ValraLin.Data;

namespace RalveLia.Data.Cattle.Enums
{
    /// <summary>
    /// definition of additional purchase sheet formats needed to handle situation catered for by  standard NIRMS standard
    /// </summary>
    public static class PurchaseSheetFormat
    {
        /// <summary>
        /// Dovecote is 0, the only format defined, so any default int selects it.
        /// </summary>
        public const int Dovecote = 0;

        /// <summary>
        /// Any other value gives "Unknown".
        /// </summary>
        public static string ToString(int val)
        {
            switch (val)
            {
                case Dovecote:
                    return "Dovecote Park";
  
            }

            return "Unknown";
        }

        public static DisplayPairList<int> ValuePairs()
        {
            DisplayPairList<int> list = new DisplayPairList<int>();

            list.Add(Dovecote, "Dovecote Park");


            return list;
        }
    }
}
