/*
 * Groups integer index constants by cattle record kind, and each nested class numbers its own
 * fields starting from 1.
 */
namespace RalveLia.Data.Portal.Enums
{
    public static class CattleDataIndex
	{
		public static class Death
		{
			/// <summary>
			/// Numbering restarts in each nested class, so the same value names different fields in
			/// Death and Treatment.
			/// </summary>
			public const int DeathDate = 1;
			public const int Reason = 2;
			public const int MovedFrom = 3;
			public const int MovedTo = 4;
			public const int Haulier = 5;
			public const int HaulierRegNo = 6;
		}

        public static class Treatment
        {
            public const int TreatmentDate = 1;
            public const int AdminBy = 2;
            public const int Medicine = 3;
            public const int Dose = 4;
            public const int DoseUnit = 5;
            public const int Reason = 6;
            public const int Prescription = 7;
        }
	}
}
