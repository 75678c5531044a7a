/*
 * Turns CSV registration text sent back by a society into one object per data row, and builds
 * extra descriptive text from two of each row's fields. Parse reads the header row once and fills
 * every property of each row by header name. Text is copied as it is. Flags are true only for "Y"
 * in either case. Numbers and dates that fail to parse become zero or BLANK_DATE. Additional is
 * rebuilt from AcceptableWhite and Description each time it is read, so it always matches their
 * current values.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ValraLin.Data;

namespace RalveLia.Data.WebServices.Grassroots
{
    /// <summary>
    /// One row of registration CSV data sent back by a society. Columns missing from the data leave
    /// the defaults: empty text, BLANK_DATE, zero or false.
    /// </summary>
    public class GrassrootsParserRegistration
    {
        /// <summary>
        /// Filled from the "MemberID" column, not from a column with this property's name.
        /// </summary>
        public string MemberIdent { get; set; } = string.Empty;
        public string RegistrationType { get; set; } = string.Empty;
        public string Prefix { get; set; } = string.Empty;
        public string Name { get; set; } = string.Empty;
        public string Eartag { get; set; } = string.Empty;
        public DateTime BirthDate { get; set; } = Constants.BLANK_DATE;
        public string Sex { get; set; } = string.Empty;
        public string Colour { get; set; } = string.Empty;
        public string SireName { get; set; } = string.Empty;
        public string SireHbn { get; set; } = string.Empty;
        public string DamName { get; set; } = string.Empty;
        public string DamHbn { get; set; } = string.Empty;
        public string Twin { get; set; } = string.Empty;
        public string Fate { get; set; } = string.Empty;
        public string Horns { get; set; } = string.Empty;
        /// <summary>
        /// True only when the column holds "y" or "Y". Any other text, such as "Yes" or " Y" with a
        /// leading space, gives false.
        /// </summary>
        public bool AcceptableWhite { get; set; }
        public string Description { get; set; } = string.Empty;
        public string Tattoo { get; set; } = string.Empty;
        public string ServiceType { get; set; } = string.Empty;
        public DateTime AiEtDate { get; set; } = Constants.BLANK_DATE;
        public string EtRecipient { get; set; } = string.Empty;
        /// <summary>
        /// Zero when the column is absent or its text doesn't parse as a decimal, so a zero here
        /// can't be told apart from a missing weight.
        /// </summary>
        public decimal BirthWeight { get; set; }
        /// <summary>
        /// Zero when absent or not a whole number, so "2.5" also gives 0.
        /// </summary>
        public int BirthingEase { get; set; }
        public string Notes { get; set; } = string.Empty;
        /// <summary>
        /// Follows the same "Y"-only rule as AcceptableWhite.
        /// </summary>
        public bool ApplyDnaTest { get; set; }
        public string BeefCert { get; set; } = string.Empty;


        /// <summary>
        /// Extra descriptive text built from the white flag and the description. The list is empty
        /// when neither one is set.
        /// </summary>
        public List<string> Additional
        {
            get
            {
                // A new list is built on every read, so a caller that changes the returned list
                // doesn't affect this object or later reads.
                var additional = new List<string>();
                if (AcceptableWhite)
                {
                    // The white text always comes first. For example, AcceptableWhite true with
                    // Description "Roan patch" gives ["Acceptable White", "Roan patch"].
                    additional.Add("Acceptable White");
                }

                // The description is left out when Empty reports it empty, so a row with neither
                // value gives an empty list.
                if (!Description.Empty())
                {
                    additional.Add(Description);
                }

                return additional;
            }
        }

        /// <summary>
        /// Reads CSV text whose first row holds the headers. Each field is looked up only if its
        /// header is present, so rows from either society's layout can be parsed.
        /// </summary>
        public static List<GrassrootsParserRegistration> Parse(string message)
        {
            // Stays empty and is returned as it is when the text has no data rows after the
            // header.
            var registrations = new List<GrassrootsParserRegistration>();

            using (var sr = new StringReader(message))
            {
                using (var csv = new CsvReader(sr, true))
                {
                    // The header names are matched exactly and case-sensitively by Contains, so a
                    // header written "memberid" isn't found and its field keeps the default.
                    var headers = csv.GetFieldHeaders();
                    // Short rows give empty text in place of the missing fields, so the lookups
                    // below don't fail.
                    csv.MissingFieldAction = MissingFieldAction.ReplaceByEmpty;

                    // The header row was used up by the reader, which was created with headers on,
                    // so this loop sees only data records.
                    while (csv.ReadNextRecord())
                    {
                        // The date header is looked up as "DateOfBirth", as the outgoing files
                        // write it, or as "DatOfBirth". Dates that don't parse fall back to BLANK_DATE.
                        registrations.Add( new GrassrootsParserRegistration
                        {
                             MemberIdent = headers.Contains("MemberID") ? csv["MemberID"] : string.Empty
                            ,RegistrationType = headers.Contains("RegistrationType") ? csv["RegistrationType"] : string.Empty
                            ,Prefix = headers.Contains("Prefix") ? csv["Prefix"] : string.Empty
                            ,Name = headers.Contains("Name") ? csv["Name"] : string.Empty
                            ,Eartag = headers.Contains("Eartag") ? csv["Eartag"] : string.Empty
                            ,BirthDate = DateTime.TryParse(headers.Contains("DateOfBirth") ? csv["DateOfBirth"] : headers.Contains("DatOfBirth") ? csv["DatOfBirth"] : string.Empty, out var dat) ? dat : Constants.BLANK_DATE
                            ,Sex = headers.Contains("Sex") ? csv["Sex"] : string.Empty
                            ,Colour = headers.Contains("Colour") ? csv["Colour"] : string.Empty
                            ,SireName = headers.Contains("SireName") ? csv["SireName"] : string.Empty
                            ,SireHbn = headers.Contains("SireHbn") ? csv["SireHbn"] : string.Empty
                            ,DamName = headers.Contains("DamName") ? csv["DamName"] : string.Empty
                            ,DamHbn = headers.Contains("DamHbn") ? csv["DamHbn"] : string.Empty
                            ,Twin = headers.Contains("Twin") ? csv["Twin"] : string.Empty
                            ,Fate = headers.Contains("Fate") ? csv["Fate"] : string.Empty
                            ,Horns = headers.Contains("Horns") ? csv["Horns"] : string.Empty
                            ,AcceptableWhite = headers.Contains("AcceptableWhite") && csv["AcceptableWhite"].ToUpper() == "Y"
                            ,Description = headers.Contains("Description") ? csv["Description"] : string.Empty
                            ,Tattoo = headers.Contains("Tattoo") ? csv["Tattoo"] : string.Empty
                            ,ServiceType = headers.Contains("ServiceType") ? csv["ServiceType"] : string.Empty
                            ,AiEtDate = headers.Contains("AiEtDate") ? DateTime.TryParse(csv["AiEtDate"], out var aiEt) ? aiEt : Constants.BLANK_DATE : Constants.BLANK_DATE
                            ,EtRecipient = headers.Contains("EtRecipient") ? csv["EtRecipient"] : string.Empty
                            ,BirthWeight = headers.Contains("BirthWeight") ? decimal.TryParse(csv["BirthWeight"], out var weight) ? weight : decimal.Zero : decimal.Zero
                            ,BirthingEase = headers.Contains("BirthingEase") ? int.TryParse(csv["BirthingEase"], out var ease) ? ease : 0 : 0
                            ,Notes = headers.Contains("Notes") ? csv["Notes"] : string.Empty
                            ,ApplyDnaTest = headers.Contains("ApplyDnaTest") && csv["ApplyDnaTest"].ToUpper() == "Y"
                            ,BeefCert = headers.Contains("BeefCert") ? csv["BeefCert"] : string.Empty
                        });
                    }
                }
            }

            // The dates were parsed with the current culture. For example, "05/03/21" is 5 March
            // under a day-first culture but 3 May under a month-first one.
            return registrations;
        }
    }
}
