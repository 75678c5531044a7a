/*
 * Turns a multi-line text message into a list of records, one per line and in order.
 * AbriParserWeight reads fixed-width lines by character position, and AbriParserRegistration reads
 * tab-separated lines by column index. In both classes Parse walks the message with a StringReader
 * and passes each line to ParseLine, and blank lines are not skipped. Dates that do not parse
 * become ValraLin.Data.Constants.BLANK_DATE and an unparseable weight becomes 0. A line too short
 * for the positions or columns read throws instead, which ends the whole parse.
 */
using ValraLin.Data;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace RalveLia.Data.WebServices.Abri
{
    public class AbriParserWeight
    {
        public decimal Weight { get; set; }

        public static List<AbriParserWeight> Parse(string message)
        {
            var registrations = new List<AbriParserWeight>();

            using (StringReader reader = new StringReader(message))
            {
                string line = string.Empty;
                // ReadLine drops the \n or \r\n ending and returns null only after the last line,
                // so a final line without a line break is still parsed.
                while ((line = reader.ReadLine()) != null)
                {
                    registrations.Add(ParseLine(line));
                }
            }
            return registrations;
        }

        /// <summary>
        /// Offsets are zero-based: member ident 1-7 (position 0 is not read), eartag 8-26, weight
        /// type 27, date 30-37 as ddMMyyyy, weight 38-41 and analysis indicator 57. This is the
        /// same layout Salers.CreateWeightFile writes, where position 57 holds its 'M' or 'W' flag.
        /// For example, '0453' at 38-41 gives 453. A line shorter than 58 characters makes
        /// Substring throw ArgumentOutOfRangeException.
        /// </summary>
        private static AbriParserWeight ParseLine(string line)
        {
            //KMEMBERID EARTAG--------------WTYPE--DATE------------WEIGHT-------------------ANALYSIS WEAN----------------------------------MILK-------------------------HYBRID---------------------------------

            return new AbriParserWeight()
            {
                MemberIdent = line.Substring(1, 7).Trim(),
                Eartag = line.Substring(8, 19).Trim(),
                WeightType = line.Substring(27, 1),
                WeightDate = DateTime.TryParseExact(line.Substring(30, 8), "ddMMyyyy", new CultureInfo("en-GB"), DateTimeStyles.None, out DateTime birthdate) ? birthdate : ValraLin.Data.Constants.BLANK_DATE,
                Weight = decimal.TryParse(line.Substring(38,4), out decimal weight) ? weight : 0,
                AnalysisIndicator = line.Substring(57, 1)
            };
        }

        public string MemberIdent { get; set; } = string.Empty;
        public string Eartag { get; set; } = string.Empty;
        public string WeightType { get; set; } = string.Empty;
        /// <summary>
        /// Stays BLANK_DATE when positions 30-37 are not an exact ddMMyyyy date, such as '31022024'
        /// or spaces.
        /// </summary>
        public DateTime WeightDate { get; set; } = ValraLin.Data.Constants.BLANK_DATE;
        public string AnalysisIndicator { get; set; } = string.Empty;
    }

    /// <summary>
    /// Ai and Et are true only when their column is exactly 'Y'; 'y', 'N' or an empty column all
    /// give false.
    /// </summary>
    public class AbriParserRegistration
    {
        public bool Ai { get; set; }
        public bool Et { get; set; }

        public static List<AbriParserRegistration> Parse(string message)
        {
            var registrations = new List<AbriParserRegistration>();

            using (StringReader reader = new StringReader(message))
            {
                string line = string.Empty;
                while ((line = reader.ReadLine()) != null)
                {
                    registrations.Add(ParseLine(line));
                }
            }
            return registrations;
        }

        /// <summary>
        /// Columns 0-16 are read unconditionally, so a line with fewer than 17 tab-separated fields
        /// throws IndexOutOfRangeException, while columns 17-24 become empty strings when absent.
        /// The order matches Salers.CreateApplicationFile, where column 1 holds the registration
        /// type code, 7 the twin status and 10 the surrogate dam eartag. Both dates need exact
        /// yyyyMMdd text, so an empty AI date column reads back as BLANK_DATE.
        /// </summary>
        private static AbriParserRegistration ParseLine(string line)
        {
            //MemberIdent	RegistrationStatus  	Eartag	Sex	BirthDate	AI			AIDate	SuspectPaternity	SuspectMaternity  NumberInBirth	ET ET.Log	ET.RecipientDam	Prefix	Name	Number	Colour	Sire EBV	Dam EBV	BirthWeight	CalvingEase	DamBirthYear	DamBreed EBV.Age	Horns	TotalTwinNumber	MultipleBirthGender	Fate	Identifier	NameErrorFlag	SireBirthdate	DamBirthdate	YoungestChildWeight	TraceabilityCounter

            string[] data = line.Split('\t');

            return new AbriParserRegistration()
            {
                MemberIdent = data[0],
                RegistrationStatus = data[1],
                Eartag = data[2],
                Sex = data[3],
                BirthDate = DateTime.TryParseExact(data[4], "yyyyMMdd", new CultureInfo("en-GB"), DateTimeStyles.None, out DateTime birthdate) ? birthdate : ValraLin.Data.Constants.BLANK_DATE,
                Ai = data[5] == "Y",
                AiDate = DateTime.TryParseExact(data[6], "yyyyMMdd", new CultureInfo("en-GB"), DateTimeStyles.None, out DateTime aidate) ? aidate : ValraLin.Data.Constants.BLANK_DATE,
                NumberInBirth = data[7],
                Et = data[8] == "Y",
                EtReference = data[9],
                EtRecipient = data[10],
                Prefix = data[11],
                Name = data[12],
                SequenceNumber = data[13],
                Colour = data[14],
                Sire = data[15],
                Dam = data[16],
                BirthWeight = data.Length > 17 ? data[17] : string.Empty,
                CalvingEase = data.Length > 18 ? data[18] : string.Empty,
                RecipientDamBirthYear = data.Length > 19 ? data[19] : string.Empty,
                RecipientDamBreed = data.Length > 20 ? data[20] : string.Empty,
                Horn = data.Length > 21 ? data[21] : string.Empty,
                MultipleBirthOtherSex = data.Length > 22 ? data[22] : string.Empty,
                Fate = data.Length > 23 ? data[23] : string.Empty,
                Dna = data.Length > 24 ? data[24] : string.Empty,
            };
        }

        public string MemberIdent { get; set; } = string.Empty;
        public string RegistrationStatus { get; set; } = string.Empty;
        public string Eartag { get; set; } = string.Empty;
        public string Sex { get; set; } = string.Empty;
        public DateTime BirthDate { get; set; } = ValraLin.Data.Constants.BLANK_DATE;
        public DateTime AiDate { get; set; } = ValraLin.Data.Constants.BLANK_DATE;
        public string NumberInBirth { get; set; } = string.Empty;
        public string EtReference { get; set; } = string.Empty;
        public string EtRecipient { get; set; } = string.Empty;
        public string Prefix { get; set; } = string.Empty;
        public string Name { get; set; } = string.Empty;
        public string SequenceNumber { get; set; } = string.Empty;
        public string Colour { get; set; } = string.Empty;
        public string Sire { get; set; } = string.Empty;
        public string Dam { get; set; } = string.Empty;
        public string BirthWeight { get; set; } = string.Empty;
        public string CalvingEase { get; set; } = string.Empty;
        public string RecipientDamBirthYear { get; set; } = string.Empty;
        public string RecipientDamBreed { get; set; } = string.Empty;
        public string Horn { get; set; } = string.Empty;
        public string MultipleBirthOtherSex { get; set; } = string.Empty;
        public string Fate { get; set; } = string.Empty;
        public string Dna { get; set; } = string.Empty;
    }

}
