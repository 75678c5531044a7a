/*
 * Prepares a second breed society's submissions along the same path as AberdeenAngus, but accepts
 * both a pure and a cross breed code. ValidateApplications and ValidateWeights check the
 * credentials and every record, and they succeed only when nothing, not even a warning, was found.
 * ValidateApplication adds cross-breed, horned-or-polled and colour rules, looking up the genetic
 * dam through AnimalFactory. The two Create methods write the 25-column application file and the
 * fixed-width weight file. The FormatEartag override at the end shapes every eartag they write and
 * check.
 */
using RalveLia.Data.WebServices.Abri.Enums;
using ValraLin.Data;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace RalveLia.Data.WebServices.Abri
{
    public class BeefShorthorn : AbriOrganisation
    {
        public override int Society
        {
            get
            {
                return 2;
            }
        }

        /// <summary>
        /// Crosses are accepted: the weight and application breed checks allow both codes returned
        /// by ValidBreeds.
        /// </summary>
        public override bool AllowCrosses
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// PureBreed is the first entry of ValidBreeds and CrossBreed the second, so reordering
        /// that list swaps them.
        /// </summary>
        public override string PureBreed
        {
            get
            {
                return BeefShorthorn.ValidBreeds()[0];
            }
        }

        public override string CrossBreed
        {
            get
            {
                return BeefShorthorn.ValidBreeds()[1];
            }
        }

        /// <summary>
        /// Uses the same 25-column, tab-terminated layout as the AberdeenAngus file, but the
        /// content of columns 13, 14, 15, 22 and 25 differs. Returns the path of the new temp file;
        /// an empty list gives an empty file.
        /// </summary>
        public override string CreateApplicationFile(string memberId, List<AbriApplication> applications)
        {
            string file = Path.Combine(Path.GetTempPath(), DateTime.Now.Ticks.ToString() + ".txt");
            StringBuilder content = new StringBuilder();

            foreach (AbriApplication app in applications)
            {
                content.Append(memberId).Append("\t");
                content.Append(RalveLia.Data.Cattle.Enums.BreedSocietyRegistrationType.ToCode(app.RegistrationType)).Append("\t");
                // This class's one-argument FormatEartag returns the raw text unchanged when no
                // pattern matches, so an unrecognised tag is still written as typed.
                content.Append(this.FormatEartag(app.Eartag)).Append("\t");
                content.Append(RalveLia.Data.Cattle.Enums.CattleStatus.IsMale(app.CattleStatus) ? "M" : "F").Append("\t");
                content.Append(app.DateOfBirth.ToString("yyyyMMdd")).Append("\t");
                content.Append(app.Ai ? "Y" : "N").Append("\t");
                // The AI date is written only for AI calves whose date is not the BLANK_DATE
                // sentinel; otherwise the column is empty.
                content.Append(!app.Ai || app.AiDate == ValraLin.Data.Constants.BLANK_DATE ? string.Empty : app.AiDate.ToString("yyyyMMdd")).Append("\t");
                content.Append(app.TwinStatus).Append("\t");
                content.Append(app.Et ? "Y" : "N").Append("\t"); ;
                content.Append(app.Et ? app.EtRef.Truncate(8) : string.Empty).Append("\t");
                content.Append(app.Et ? this.FormatEartag(app.EtSurrogateDam) : string.Empty).Append("\t");
                content.Append(app.PedigreePrefix.Truncate(20).ToUpper()).Append("\t");

                if (app.RegistrationType == 1)
                {
                    // CreateName cuts the name at 40 characters, while ValidateApplication adds an
                    // error for names over 20 characters for this registration type.
                    content.Append(BeefShorthorn.CreateName(app).ToUpper()).Append("\t");
                    // This calls this class's YearLetter, not the AberdeenAngus one. For example,
                    // birth year 2020 gives O, so a tag ending 456 gives O456. Years outside 2015
                    // to 2037 leave only the three characters.
                    content.Append(YearLetter(app.DateOfBirth.Year)).Append(app.Eartag.LastCharacters(3)).Append("\t");
                }
                else
                {
                    content.Append("\t");
                    content.Append("\t");
                }

                // ColourCode gives an empty column for any colour outside its list;
                // ValidateApplication reports that case as an error.
                content.Append(BeefShorthorn.ColourCode(app.Colour)).Append("\t");
                content.Append(this.FormatEartag(app.Sire)).Append("\t");
                content.Append(this.FormatEartag(app.GeneticDam)).Append("\t");
                content.Append(Math.Round(app.BirthWeight, 0, MidpointRounding.AwayFromZero).ToString("#0")).Append("\t");
                content.Append(AbriTools.CalvingEaseScore(app.CalvingEase)).Append("\t");

                if (app.Et)
                {
                    // If the surrogate is not found, the null-conditional chain leaves the year
                    // and breed columns empty.
                    RalveLia.Data.Cattle.Animal surrogate = RalveLia.Data.Cattle.AnimalFactory.Load(app.EtSurrogateDam);
                    content.Append(surrogate?.DateOfBirth.Year.ToString() ?? string.Empty).Append("\t");
                    content.Append(surrogate?.Breed ?? string.Empty).Append("\t");
                }
                else
                {
                    content.Append("\t");
                    content.Append("\t");
                }

                // Column 22 carries the horned code derived from Polled; the AberdeenAngus file
                // leaves this position blank.
                content.Append(AbriTools.HornedCode(app.Polled)).Append("\t");
                content.Append(RalveLia.Data.Cattle.Enums.TwinGender.ToCode(app.TwinGender)).Append("\t");
                content.Append(AbriTools.FateCode(app.AnimalId)).Append("\t"); // Fate
                // Column 25 is written empty and is still followed by its tab, keeping 25 fields
                // per line.
                content.Append("").Append("\t");
                content.AppendLine();
            }

            File.WriteAllText(file, content.ToString());

            return file;
        }

        /// <summary>
        /// The record layout is identical to the AberdeenAngus weight file: 184 characters per line
        /// when the member ID, formatted eartag and rounded weight fit their widths of 7, 19 and 4.
        /// Longer values are not cut and shift the later columns.
        /// </summary>
        public override string CreateWeightFile(string memberId, List<AbriWeight> weights)
        {
            string file = Path.Combine(Path.GetTempPath(), DateTime.Now.Ticks.ToString() + ".txt");
            StringBuilder content = new StringBuilder();

            foreach (AbriWeight weight in weights)
            {
                content.Append("K");
                content.Append(memberId.PadRight(7));
                // A tag starting with = formats to an empty string, so that record carries 19
                // spaces in positions 9 to 27.
                content.Append(this.FormatEartag(weight.Eartag).PadLeft(19));
                content.Append("K");
                content.Append("Y");
                content.Append(" ");
                content.Append(weight.EventDate.ToString("ddMMyyyy"));
                // The weight is rounded half away from zero into four digits: 387.5 becomes 0388.
                content.Append(Math.Round(weight.Weight, 0, MidpointRounding.AwayFromZero).ToString("0000"));
                content.Append("   ");
                content.Append(" ");
                content.Append("    ");
                content.Append("   ");
                content.Append("  ");
                content.Append("  ");
                // Position 58 holds M above 650 days and W at 650 days or fewer.
                content.Append(weight.AgeInDays > 650 ? "M" : "W");
                content.Append("   ");
                content.Append("  ");
                content.Append("  ");
                content.Append("   ");
                content.Append("   ");
                content.Append(" ");
                content.Append("    ");
                content.Append("      ");
                content.Append("      ");
                // The trailing 96 spaces complete the record.
                content.Append("".PadLeft(24));
                content.Append("".PadLeft(72));
                content.AppendLine();
            }

            File.WriteAllText(file, content.ToString());

            return file;
        }

        /// <summary>
        /// Findings are collected in the same order as in AberdeenAngus: credential findings first,
        /// then each application's results tagged with its eartag. A null credential adds one
        /// message and skips the username and email tests.
        /// </summary>
        public override AbriSendResult ValidateApplications(AbriCredential credentials, List<AbriApplication> applications)
        {
            List<AbriError> errors = new List<AbriError>();

            if (credentials == null)
            {
                errors.Add(new AbriError { Message = "Beef Shorthorn Cattle Society credentials missing" });
            }
            else if (credentials.Username.Empty())
            {
                errors.Add(new AbriError { Message = "Please enter your Society member ID into the settings" });
            }

            if (credentials != null && credentials.Email.Empty())
            {
                errors.Add(new AbriError { Message = "Please enter your email address into the settings" });
            }

            if (credentials != null && !ValraLin.Data.Net.Email.IsEmail(credentials.Email))
            {
                errors.Add(new AbriError { Message = "The email address entered in settings in not valid" });
            }

            foreach (AbriApplication app in applications)
            {
                // A Severity of 1 becomes IsWarning, but any entry still makes Success false
                // below.
                errors.AddRange(this.ValidateApplication(app).Select(item => new AbriError { Eartag = app.Eartag, Message = item.ErrorMessage, IsWarning = item.Severity == 1 }));
            }

            return !errors.Any() ? new AbriSendResult { Success = true } : new AbriSendResult { Success = false, Errors = errors };
        }

        public override AbriSendResult ValidateWeights(AbriCredential credentials, List<AbriWeight> weights)
        {
            List<AbriError> errors = new List<AbriError>();

            if (credentials == null)
            {
                errors.Add(new AbriError { Message = "Beef Shorthorn Cattle Society credentials missing" });
            }
            else if (credentials.Username.Empty())
            {
                errors.Add(new AbriError { Message = "Please enter your Society member ID into the settings" });
            }

            if (credentials != null && credentials.Email.Empty())
            {
                errors.Add(new AbriError { Message = "Please enter your email address into the settings" });
            }

            if (credentials != null && !ValraLin.Data.Net.Email.IsEmail(credentials.Email))
            {
                errors.Add(new AbriError { Message = "The email address entered in settings in not valid" });
            }

            foreach (AbriWeight weight in weights)
            {
                // Both BSH and BSHX weights are accepted. The comparison is ordinal, so any other
                // code, including lower-case forms, is rejected.
                if (weight.Breed != this.PureBreed && weight.Breed != this.CrossBreed)
                {
                    errors.Add(new AbriError { Eartag = weight.Eartag, Message = "Only weight for Beef Shorthorn (BSH & BSHX) cattle can be submitted" });
                }

                // Only an exact zero weight is rejected.
                if (weight.Weight == 0)
                {
                    errors.Add(new AbriError { Eartag = weight.Eartag, Message = "Zero weights cannot be submitted" });
                }
            }

            return !errors.Any() ? new AbriSendResult { Success = true } : new AbriSendResult { Success = false, Errors = errors };
        }

        /// <summary>
        /// Collects hard errors plus Severity 1 warnings, and every check runs, so one calf can
        /// gather several messages. Unlike the eartag format warnings, the BSHX dam warning is
        /// added whether or not IgnoreWarnings is set.
        /// </summary>
        public override List<ValraLin.Data.Validation.CyvirenError> ValidateApplication(AbriApplication app)
        {
            List<ValraLin.Data.Validation.CyvirenError> errors = new List<ValraLin.Data.Validation.CyvirenError>();

            if (app.Breed != this.PureBreed && app.Breed != this.CrossBreed)
            {
                errors.Add(new ValraLin.Data.Validation.CyvirenError { ErrorMessage = "Only Beef Shorthorn (BSH & BSHX) cattle can be submitted" });
            }

            // A BSHX calf passes only with registration type 3; any other type is an error for it.
            if (app.Breed == this.CrossBreed && app.RegistrationType != 3)
            {
                errors.Add(new ValraLin.Data.Validation.CyvirenError { ErrorMessage = "Breed code 'BSHX' calves can only be notified" });
            }

            // The genetic dam is looked up by its eartag; only the cross-breed check that follows
            // reads the result.
            RalveLia.Data.Cattle.Animal dam = RalveLia.Data.Cattle.AnimalFactory.Load(app.GeneticDam);

            // If Load finds no dam, dam?.Breed is null and differs from BSH, so a BSHX calf with
            // an unknown dam also gets this warning.
            if (app.Breed == this.CrossBreed && dam?.Breed != this.PureBreed)
            {
                errors.Add(new ValraLin.Data.Validation.CyvirenError { ErrorMessage = "Breed code 'BSHX' calves require a 'BSH' dam", Severity = 1 });
            }

            if (app.PedigreePrefix.Length > 20)
            {
                errors.Add(new ValraLin.Data.Validation.CyvirenError { ErrorMessage = "The calf prefix cannot exceed 20 characters" });
            }

            if (app.Sire.Empty())
            {
                errors.Add(new ValraLin.Data.Validation.CyvirenError { ErrorMessage = "Please enter a sire" });
            }

            if (app.GeneticDam.Empty())
            {
                errors.Add(new ValraLin.Data.Validation.CyvirenError { ErrorMessage = "Please enter a genetic dam" });
            }

            if (app.RegistrationType == 1)
            {
                if (app.PedigreeName.Empty())
                {
                    errors.Add(new ValraLin.Data.Validation.CyvirenError { ErrorMessage = "Please enter a calf name" });
                }
                else if (app.PedigreeName.Length > 20)
                {
                    errors.Add(new ValraLin.Data.Validation.CyvirenError { ErrorMessage = "The calf name cannot exceed 20 characters" });
                }
            }

            if (app.TwinStatus == 0)
            {
                errors.Add(new ValraLin.Data.Validation.CyvirenError { ErrorMessage = "Please select the twin status" });
            }

            if (app.Ai && app.AiDate == ValraLin.Data.Constants.BLANK_DATE)
            {
                errors.Add(new ValraLin.Data.Validation.CyvirenError { ErrorMessage = "Please enter the AI date" });
            }

            if (app.Et && app.EtSurrogateDam.Empty())
            {
                errors.Add(new ValraLin.Data.Validation.CyvirenError { ErrorMessage = "Please enter surrogate dam" });
            }

            if (Math.Round(app.BirthWeight, 2, MidpointRounding.AwayFromZero) >= 100)
            {
                errors.Add(new ValraLin.Data.Validation.CyvirenError { ErrorMessage = "Birth weight cannot exceed 99kg" });
            }

            // A horned or polled status is required unless the registration type is 3. It is
            // satisfied by a Polled value of 4 or any value IsPolled accepts; every other value is
            // an error.
            if (app.RegistrationType != 3 && app.Polled != 4 && !RalveLia.Data.Cattle.Enums.Polled.IsPolled(app.Polled))
            {
                errors.Add(new ValraLin.Data.Validation.CyvirenError { ErrorMessage = "Please select whether the calf is horned or polled" });
            }

            // The colour must map through ColourCode. Matching ignores case but is otherwise
            // exact, so extra spaces or other wording fail. A null Colour throws inside
            // ColourCode.
            if (BeefShorthorn.ColourCode(app.Colour).Empty())
            {
                errors.Add(new ValraLin.Data.Validation.CyvirenError { ErrorMessage = "Please enter a valid Beef Shorthorn colour" });
            }

            // Format warnings are skipped when IgnoreWarnings is set. The formatted output is
            // discarded and only the match result is used.
            if (!app.IgnoreWarnings)
            {
                string formatted;

                if (!this.FormatEartag(app.Eartag, out formatted))
                {
                    errors.Add(new ValraLin.Data.Validation.CyvirenError { ErrorMessage = "Eartag isn't a recognised format", Severity = 1 });
                }

                // Relationship tags are checked only when present, because missing ones are
                // already hard errors above (the surrogate only for ET calves).
                if (!app.Sire.Empty() && !this.FormatEartag(app.Sire, out formatted))
                {
                    errors.Add(new ValraLin.Data.Validation.CyvirenError { ErrorMessage = "Sire eartag '" + app.Sire + "' isn't a recognised format", Severity = 1 });
                }

                if (!app.GeneticDam.Empty() && !this.FormatEartag(app.GeneticDam, out formatted))
                {
                    errors.Add(new ValraLin.Data.Validation.CyvirenError { ErrorMessage = "Dam eartag '" + app.GeneticDam + "' isn't a recognised format", Severity = 1 });
                }

                if (app.Et && !app.EtSurrogateDam.Empty() && !this.FormatEartag(app.EtSurrogateDam, out formatted))
                {
                    errors.Add(new ValraLin.Data.Validation.CyvirenError { ErrorMessage = "Surrogate dam eartag '" + app.EtSurrogateDam + "' isn't a recognised format", Severity = 1 });
                }
            }

            return errors;
        }

        /// <summary>
        /// Order matters: index 0 becomes PureBreed and index 1 CrossBreed. A new list is built on
        /// each call.
        /// </summary>
        public static List<string> ValidBreeds()
        {
            return new List<string> { "BSH", "BSHX" };
        }

        /// <summary>
        /// Follows the pattern of AberdeenAngus.YearLetter but with a different start: 2015 maps to
        /// J, the letter advances one per year and wraps from Z to A at 2032. Any other year gives
        /// an empty string.
        /// </summary>
        public static string YearLetter(int year)
        {
            switch (year)
            {
                case 2015:
                    {
                        return "J";
                    }

                case 2016:
                    {
                        return "K";
                    }

                case 2017:
                    {
                        return "L";
                    }

                case 2018:
                    {
                        return "M";
                    }

                case 2019:
                    {
                        return "N";
                    }

                case 2020:
                    {
                        return "O";
                    }

                case 2021:
                    {
                        return "P";
                    }

                case 2022:
                    {
                        return "Q";
                    }

                case 2023:
                    {
                        return "R";
                    }

                case 2024:
                    {
                        return "S";
                    }

                case 2025:
                    {
                        return "T";
                    }

                case 2026:
                    {
                        return "U";
                    }

                case 2027:
                    {
                        return "V";
                    }

                case 2028:
                    {
                        return "W";
                    }

                case 2029:
                    {
                        return "X";
                    }

                case 2030:
                    {
                        return "Y";
                    }

                case 2031:
                    {
                        return "Z";
                    }

                case 2032:
                    {
                        return "A";
                    }

                case 2033:
                    {
                        return "B";
                    }

                case 2034:
                    {
                        return "C";
                    }

                case 2035:
                    {
                        return "D";
                    }

                case 2036:
                    {
                        return "E";
                    }

                case 2037:
                    {
                        return "F";
                    }

                default:
                    {
                        return string.Empty;
                    }
            }
        }

        /// <summary>
        /// Upper-cases the description with the current culture but does not trim it, then maps
        /// exact matches to short codes. Any unknown description returns an empty string, which
        /// ValidateApplication treats as invalid.
        /// </summary>
        public static string ColourCode(string colour)
        {
            switch (colour.ToUpper())
            {
                case "RED":
                    {
                        return "R";
                    }

                case "RED & LITTLE WHITE":
                    {
                        return "LW";
                    }

                case "RED & WHITE":
                    {
                        return "RW";
                    }

                case "RED ROAN":
                    {
                        return "RR";
                    }

                case "ROAN":
                    {
                        return "RO";
                    }

                case "LIGHT ROAN":
                    {
                        return "LR";
                    }

                case "WHITE":
                    {
                        return "W";
                    }

                case "DARK ROAN":
                    {
                        return "DR";
                    }

                case "WHITE & LITTLE RED":
                    {
                        return "01";
                    }

                default:
                    {
                        return string.Empty;
                    }
            }
        }

        /// <summary>
        /// Returns the pedigree name passed through Truncate(40); the caller upper-cases the
        /// result.
        /// </summary>
        public static string CreateName(AbriApplication app)
        {
            return app.PedigreeName.Truncate(40);
        }

        /// <summary>
        /// Returns the formatted tag, or the raw input unchanged when no pattern matches; the
        /// success flag is discarded.
        /// </summary>
        public override string FormatEartag(string raw)
        {
            string formatted = null;
            this.FormatEartag(raw, out formatted);
            return formatted;
        }

        /// <summary>
        /// Removes spaces and upper-cases the tag, then tries the patterns in order and returns at
        /// the first match. A false result means no pattern matched, and formatted then holds the
        /// original raw text with its spaces and case. A null raw throws on Replace.
        /// </summary>
        public override bool FormatEartag(string raw, out string formatted)
        {
            string trimmed = raw.Replace(" ", string.Empty).ToUpper();

            // A leading = formats to an empty string and still counts as recognised.
            if (trimmed.StartsWith("="))
            {
                formatted = string.Empty;
                return true;
            }

            // This test must come before the general UK test, because a 14-character UK9 tag would
            // also match that one. For example, UK912345600012 becomes UK9123456-0001-2.
            if (trimmed.StartsWith("UK9") && trimmed.Length == 14)
            {
                formatted = trimmed.Substring(0, 9) + "-" + trimmed.Substring(9, 4) + "-" + trimmed.Substring(13);
                return true;
            }

            // Example: UK123456100012 becomes UK123456-100012.
            if (trimmed.StartsWith("UK") && trimmed.Length == 14)
            {
                formatted = trimmed.Substring(0, 8) + "-" + trimmed.Substring(8);
                return true;
            }

            // Splits a 14-character tag after the ninth character: IE123456789012 becomes
            // IE1234567-89012.
            if (trimmed.StartsWith("IE") && trimmed.Length == 14)
            {
                formatted = trimmed.Substring(0, 9) + "-" + trimmed.Substring(9);
                return true;
            }

            // Splits a 15-character tag after the tenth character: 372123456789012 becomes
            // 3721234567-89012.
            if (trimmed.StartsWith("372") && trimmed.Length == 15)
            {
                formatted = trimmed.Substring(0, 10) + "-" + trimmed.Substring(10);
                return true;
            }

            // IT and FR tags of 10 characters get a dash after the two-letter prefix: IT12345678
            // becomes IT-12345678.
            if (trimmed.StartsWith("IT") && trimmed.Length == 10)
            {
                formatted = trimmed.Substring(0, 2) + "-" + trimmed.Substring(2);
                return true;
            }

            if (trimmed.StartsWith("FR") && trimmed.Length == 10)
            {
                formatted = trimmed.Substring(0, 2) + "-" + trimmed.Substring(2);
                return true;
            }

            // Accepts 1 to 20 digits, then two letters in parentheses, then two digits, such as
            // 12345(AB)67; the trimmed text is returned without an added dash.
            if (Regex.IsMatch(trimmed, @"^[0-9]{1,20}\([A-Z]{2}\)[0-9]{2}$"))
            {
                formatted = trimmed;
                return true;
            }

            formatted = raw;
            return false;
        }
    }
}
