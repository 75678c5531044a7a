/*
 * Holds six status codes for the calf scheme, with labels through ToString and ValuePairs.
 * Eligibility works out a status for one animal from its dates, breed, birth record and the
 * holding it was born on. CreateXml writes a claim document from lists of eartags and holding
 * numbers. Eligibility only ever returns Eligible, Ineligible or TooYoung; Claimed, NoClaim and
 * Unknown are never produced by this code.
 */
using ValraLin.Data;
using ValraLin.Data.Cattle;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using RalveLia.Data.Contacts;

namespace RalveLia.Data.Cattle.Enums
{
    public class ScottishBeefCalfScheme
    {
        public const int Eligible = 0;
        public const int Ineligible = 1;
        public const int Unknown = 2;
        public const int Claimed = 3;
        public const int NoClaim = 4;
        public const int TooYoung = 5;
        public static string ToString(int val)
        {
            switch (val)
            {
                // Code 0 is labelled "Possibly Eligible", not "Eligible", and ValuePairs uses the
                // same wording.
                case Eligible:
                    return "Possibly Eligible";
                case Ineligible:
                    return "Ineligible";
                case Unknown:
                    return "Unknown";
                case Claimed:
                    return "Claimed";
                case NoClaim:
                    return "No Claim";
                case TooYoung:
                    return "Too Young";
                // The default returns the same text as the Unknown code (2), so an out-of-range
                // integer cannot be told apart from code 2 by its label.
                default:
                    return "Unknown";
            }
        }

        public static DisplayPairList<int> ValuePairs()
        {
            var valuePairs = new DisplayPairList<int>();
            valuePairs.Add(Eligible, "Possibly Eligible");
            valuePairs.Add(Ineligible, "Ineligible");
            valuePairs.Add(Unknown, "Unknown");
            valuePairs.Add(Claimed, "Claimed");
            valuePairs.Add(NoClaim, "No Claim");
            valuePairs.Add(TooYoung, "Too Young");
            return valuePairs;
        }

        /// <summary>
        /// Checks run in a fixed order, and the first failing check decides the result. For
        /// example, an animal only 10 days old that also left 20 days after arriving returns
        /// Ineligible from the stay check, not TooYoung. An animal that passes every check, or has
        /// no birth record, returns Eligible.
        /// </summary>
        public static int Eligibility(Animal a)
        {
            // Only whole days count. An arrival and departure 29 days and 23 hours apart gives
            // Days = 29, which is below 30 and so Ineligible.
            if (a.DepartureDate.Subtract(a.ArrivalDate).Days < 30)
                return Ineligible;
            // An animal born within the last 30 days, counted from today's date, is TooYoung. The
            // result of this check therefore changes as the calendar moves on, even if the stored
            // data does not.
            if (a.DateOfBirth > DateTime.Today.AddDays(-30))
                return TooYoung;
            // Animals born before this fixed cutoff date are always Ineligible.
            if (a.DateOfBirth < new DateTime(2014, 12, 2))
                return Ineligible;

            if (Breeds.IsSbcsDairy(a.Breed))
                return Ineligible;

            if (!a.BornOnFarm)
                return Ineligible;

            // The birth record checks below apply only when a record is found. With no record, the
            // animal skips them and reaches Eligible.
            var birth = BirthFactory.LoadAnimal(a.AnimalId);
            if (birth != null)
            {
                // Any calving result other than Live rules the animal out.
                if (birth.CalvingResult != CalvingResult.Live)
                    return Ineligible;

                // If the location or its holding cannot be found, the holding check is skipped
                // rather than failing.
                var location = Globals.Locations.FindId(birth.Location);
                if (location != null)
                {
                    var holding = Globals.Holdings.FindId(location.Holding);
                    if (holding != null && !ValraLin.Data.HoldingNumber.IsScottish(holding.HoldingNumber))
                        return Ineligible;
                }
            }

            return Eligible;
        }

        /// <summary>
        /// Builds the claim XML as plain text, line by line, in a fixed element order: the header,
        /// a Herd element per eartag inside SBCS_Herds, then an Addl_Farm_Code per holding number
        /// inside Addl_Farm_Codes. Empty lists still produce the opening and closing container
        /// elements.
        /// </summary>
        public static string CreateXml(List<string> eartags, List<string> holdingNumbers)
        {
            var sb = new StringBuilder();

            sb.AppendLine("<?xml version=\"1.0\" encoding=\"UTF-8\" ?>");
            sb.AppendLine("<SBCSClaims xmlns=\"http://www.scotland.gov.uk/Topics/Agriculture/Online-Services/\"");
            sb.AppendLine("xmlns:gt=\"http://www.govtalk.gov.uk/Schemas/govtalk/core\"");
            sb.AppendLine("xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\"");
            sb.AppendLine("xsi:schemaLocation=\"http://www.scotland.gov.uk/Topics/Agriculture/Online-Services/ SBCS_schema.xsd\">");
            sb.AppendLine("<SBCSClaim>");
            sb.AppendLine("<SBCS_Herds>");

            foreach(var eartag in eartags)
            {
                sb.AppendLine("<Herd>");
                // Each eartag is appended exactly as given between its tags.
                sb.Append("<Eartag_id>").Append(eartag).AppendLine("</Eartag_id>");
                sb.AppendLine("</Herd>");
            }
            sb.AppendLine("</SBCS_Herds>");

            sb.AppendLine("<Addl_Farm_Codes>");
            foreach (var holdingNumber in holdingNumbers)
            {
                sb.AppendLine("<Addl_Farm_Code>");
                // Holding numbers are passed through HoldingNumber.Format with '/' as the
                // separator before they are written.
                sb.Append("<Farm_Code>").Append(ValraLin.Data.HoldingNumber.Format(holdingNumber, '/')).AppendLine("</Farm_Code>");
                sb.AppendLine("</Addl_Farm_Code>");
            }
            sb.AppendLine("</Addl_Farm_Codes>");
            sb.AppendLine("</SBCSClaim>");
            sb.AppendLine("</SBCSClaims>");

            return sb.ToString();
        }
    }
}
