using ValraLin.Data;

namespace RalveLia.Data.Medical.Enums
{
    /// <summary>
    /// Treatment type codes, shared by medicines and the cattle, sheep and other treatments that
    /// use them (the TreatmentType columns default to 1, Medicine; supplements are 3).
    /// </summary>
    public class TreatmentType
    {
        public const int Medicine = 1;
        public const int Procedure = 2;
        public const int Supplement = 3;
        public const int NoTreatment = 4;
        public const int TreatmentPreviousFarm = 5;
        public const int Operation = 6;
        public const int Iart = 7;
        public const int Other = 8;
        public const int Normal = Medicine, Individual = Medicine;
        public const int NoMedication = NoTreatment, FarmNR = TreatmentPreviousFarm;

        public static string ToString(int val)
        {
            switch (val)
            {
                case Medicine: return "Medicine";
                case Procedure: return "Procedure";
                case Supplement: return "Supplement";
                case NoTreatment: return "No Treatment";
                case TreatmentPreviousFarm: return "Treated On Previous Farm";
                case Operation: return "Operation";
                case Iart: return "IART";
                case Other: return "Other";
                default: return "Unknown";
            }
        }

        /// <summary>
        /// Medicines always; supplements, procedures (procedure, operation) and the others (no
        /// treatment, previous farm, other) as asked.
        /// </summary>
        public static DisplayPairList<int> ValuePairs(bool includeSupplement, bool includeProcedures, bool includeOthers)
        {
            var list = new DisplayPairList<int>();
            foreach (int val in new[] { Medicine, Iart, Supplement, Procedure, Operation, NoTreatment, TreatmentPreviousFarm, Other })
            {
                if ((val == Supplement && !includeSupplement) || ((val == Procedure || val == Operation) && !includeProcedures) ||
                    ((val == NoTreatment || val == TreatmentPreviousFarm || val == Other) && !includeOthers)) { continue; }
                list.Add(val, ToString(val));
            }
            return list;
        }

        public static DisplayPairList<int> ValuePairsAll() => ValuePairs(true, true, true);
    }
}
