/*
 * Turns cattle data into the short codes and file names used by the society exports. The two
 * filename helpers count today's society messages through AbriMessageFactory and add a numbered
 * suffix once earlier files exist. FateCode, HornedCode and CalvingEaseScore map enum values to
 * single-character codes, and return an empty string for any unmapped value so the export column
 * stays blank.
 */
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattlemate;
using System;
using ValraLin.Data;

namespace RalveLia.Data.WebServices.Abri
{
    public static class AbriTools
    {
        public static string CreateApplicationFilename(string memberId, int society)
        {
            // The count of today's messages, fetched with a second argument of 0, becomes the
            // suffix directly. A count of 0 gives fmatters_{memberId}_{yyyyMMdd}.txt, and a count
            // of 2 gives the same stem with " (2)" before the extension.
            int availablefile = AbriMessageFactory.CountSocietyMessages(society, 0, DateTime.Today);
            if (availablefile == 0)
            {
                return string.Format("fmatters_{0}_{1:yyyyMMdd}.txt", memberId, DateTime.Today);
            }
            return $"fmatters_{memberId}_{DateTime.Today:yyyyMMdd} ({availablefile}).txt";
        }

        public static string CreateWeightFilename(string memberId, int society)
        {
            // One is taken off the count before use. Counts of 0 or 1 both give the plain name,
            // and a count of 3 gives the " (2)" suffix.
            int availablefile = AbriMessageFactory.CountSocietyMessages(society, 1, DateTime.Today) - 1;
            if (availablefile < 1)
            {
                return string.Format("fmatters_{0}_{1:yyyyMMdd}.txt", memberId, DateTime.Today);
            }
            return $"fmatters_{memberId}_{DateTime.Today:yyyyMMdd} ({availablefile}).txt";
        }

        public static string FateCode(int animalId)
        {
            // The fate comes from the stored birth record, not from the application, so with no
            // record the column is blank. Stillborn and died-before-tag share the code D.
            var birthdetails = BirthFactory.LoadAnimal(animalId);
            if (birthdetails == null)
                return string.Empty;

            switch (birthdetails.CalvingResult)
            {
                case (int)Cattle.Enums.CalvingResult.Live:
                    return "C";
                case (int)Cattle.Enums.CalvingResult.Aborted:
                    return "A";
                case (int)Cattle.Enums.CalvingResult.Stillborn:
                case (int)Cattle.Enums.CalvingResult.DiedBeforeTag:
                    return "D";
                default:
                    return string.Empty;
            }
        }

        public static string HornedCode(int polled)
        {
            switch (polled)
            {
                case (int)Cattle.Enums.Polled.Horned:
                    return "H";
                case (int)Cattle.Enums.Polled.PolledHetro:
                case (int)Cattle.Enums.Polled.PolledHomo:
                    return "P";
                case (int)Cattle.Enums.Polled.DeHorned:
                    return "D";
                case (int)Cattle.Enums.Polled.Scurred:
                    return "S";
                default:
                    return string.Empty;
            }
        }

        public static string CalvingEaseScore(int calvingEase)
        {
            switch (calvingEase)
            {
                case (int) Cattle.Enums.CalvingEase.L1:
                    return "1";
                case (int)Cattle.Enums.CalvingEase.L2:
                    return "2";
                case (int)Cattle.Enums.CalvingEase.L3:
                    return "3";
                case (int)Cattle.Enums.CalvingEase.L4:
                    return "4";
                case (int)Cattle.Enums.CalvingEase.L5:
                    return "5";
                default:
                    return string.Empty;
            }
        }
    }
}
