/*
 * Grades a calf bred toward ST from its dam and sire, returning an empty string when the pairing
 * doesn't qualify. The eartag overload loads the dam and hands off to the animal overload.
 */
using System.Linq;
using ValraLin.Data;

namespace RalveLia.Cattle.BreedItems
{
    public static class Stabiliser
    {
        public static string CalculateGrade(string damEartag, string sireEartag, string breedCode)
        {
            return CalculateGrade(Data.Cattle.AnimalFactory.Load(damEartag), sireEartag, breedCode);
        }

        public static string CalculateGrade(Data.Cattle.Animal dam, string sireEartag, string breedCode)
        {
            // Only the ST and STX breed codes get a grade.
            if (!new[] { "ST", "STX" }.Contains(breedCode))
            {
                return string.Empty;
            }

            if (dam == null)
            {
                return string.Empty;
            }

            // An ST dam gets no grade.
            if (dam.Breed == "ST")
            {
                return string.Empty;
            }

            if (sireEartag.Empty())
            {
                return string.Empty;
            }

            var sire = Data.Cattle.AnimalFactory.Load(sireEartag);

            if (sire == null)
            {
                return string.Empty;
            }

            if (sire.Breed != "ST")
            {
                return string.Empty;
            }

            // Each cross to an ST sire raises the dam's grade one step: an F3 dam gives F4 and an
            // F4 dam gives Pure. Any other or null grade starts at F1.
            switch (dam.PedigreeGrade)
            {
                case "F1":
                    return "F2";
                case "F2":
                    return "F3";
                case "F3":
                    return "F4";
                case "F4":
                    return "Pure";
                default:
                    return "F1";
            }
        }
    }
}
