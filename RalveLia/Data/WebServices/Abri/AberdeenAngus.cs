/*
 * Prepares one breed society's submissions by overriding AbriOrganisation. ValidateApplications
 * and ValidateWeights check the stored credentials and then each record. They return an
 * AbriSendResult that succeeds only when nothing at all was collected. ValidateApplication
 * supplies the per-calf checks, which ValidateApplications wraps with the calf's eartag.
 * CreateApplicationFile and CreateWeightFile write a tab-separated file and a fixed-width file
 * into the temp folder and return the path. Neither file method calls the validators, so the
 * caller decides whether to validate first. ValidBreeds and YearLetter are static lookups that
 * feed the breed checks and the calf reference column.
 */
using ValraLin.Data;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace RalveLia.Data.WebServices.Abri
{
    public class AberdeenAngus : AbriOrganisation
    {
        public override int Society
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Crosses are not accepted here: every breed check in this class compares against
        /// PureBreed only, so the CrossBreed code never passes validation.
        /// </summary>
        public override bool AllowCrosses
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// This is the first entry of ValidBreeds, "AA". The breed checks use ordinal string
        /// inequality, so a lower-case or padded breed code fails them.
        /// </summary>
        public override string PureBreed
        {
            get
            {
                return AberdeenAngus.ValidBreeds()[0];
            }
        }

        public override string CrossBreed
        {
            get
            {
                return "AAX";
            }
        }

        /// <summary>
        /// Writes one line per application with 25 fields, each followed by a tab, so every line
        /// ends in a tab before the newline. The receiving side reads columns by position, so the
        /// order of the appends must not change. Returns the full path of the new temp file; an
        /// empty list gives an empty file.
        /// </summary>
        public override string CreateApplicationFile(string memberId, List<AbriApplication> applications)
        {
            // The file name is the current local time in ticks, placed in the user's temp folder;
            // only the returned path identifies it to the caller.
            string file = Path.Combine(Path.GetTempPath(), DateTime.Now.Ticks.ToString() + ".txt");
            StringBuilder content = new StringBuilder();

            foreach (AbriApplication app in applications)
            {
                content.Append(memberId).Append("\t");
                // The registration type is written as its code, while the raw number is still
                // tested below to decide the name and reference columns.
                content.Append(RalveLia.Data.Cattle.Enums.BreedSocietyRegistrationType.ToCode(app.RegistrationType)).Append("\t");
                content.Append(this.FormatEartag(app.Eartag)).Append("\t");
                // Sex is reduced to M or F from the cattle status; any status IsMale rejects
                // becomes F.
                content.Append(RalveLia.Data.Cattle.Enums.CattleStatus.IsMale(app.CattleStatus) ? "M" : "F").Append("\t");
                content.Append(app.DateOfBirth.ToString("yyyyMMdd")).Append("\t");
                content.Append(app.Ai ? "Y" : "N").Append("\t");
                // The AI date is filled only when AI is set and the date differs from the
                // BLANK_DATE sentinel; otherwise the column stays empty but its tab keeps the
                // position.
                content.Append(!app.Ai || app.AiDate == ValraLin.Data.Constants.BLANK_DATE ? string.Empty : app.AiDate.ToString("yyyyMMdd")).Append("\t");
                content.Append(app.TwinStatus).Append("\t");
                content.Append(app.Et ? "Y" : "N").Append("\t"); ;
                // The embryo reference and surrogate dam columns are written empty for non-ET
                // calves so the column count stays fixed.
                content.Append(app.Et ? app.EtRef.Truncate(8) : string.Empty).Append("\t");
                content.Append(app.Et ? this.FormatEartag(app.EtSurrogateDam) : string.Empty).Append("\t");
                // The prefix is upper-cased after Truncate(20); ValidateApplication separately
                // reports prefixes longer than 20 characters.
                content.Append(app.PedigreePrefix.Truncate(20).ToUpper()).Append("\t");

                // Only registration type 1 carries a calf name and reference; every other type
                // writes two empty columns in their place.
                if (app.RegistrationType == 1)
                {
                    content.Append(app.PedigreeName.Truncate(20).ToUpper()).Append("\t");
                    // The reference is the birth-year letter followed by the last three eartag
                    // characters. For example, birth year 2020 gives W, and a tag ending 123 gives
                    // W123. A birth year outside 2015 to 2037 gives no letter, leaving only the
                    // three characters.
                    content.Append(AberdeenAngus.YearLetter(app.DateOfBirth.Year)).Append(app.Eartag.LastCharacters(3)).Append("\t");
                }
                else
                {
                    content.Append("\t");
                    content.Append("\t");
                }

                // The colour is trimmed and upper-cased, so " red " becomes R; every other colour
                // leaves this column empty.
                content.Append((app.Colour.Trim().ToUpper() == "RED" ? "R" : string.Empty)).Append("\t");
                content.Append(this.FormatEartag(app.Sire)).Append("\t");
                content.Append(this.FormatEartag(app.GeneticDam)).Append("\t");
                // Birth weight is rounded half away from zero to whole kilograms: 41.5 becomes 42
                // and 41.49 becomes 41.
                content.Append(Math.Round(app.BirthWeight, 0, MidpointRounding.AwayFromZero).ToString("#0")).Append("\t");
                content.Append(AbriTools.CalvingEaseScore(app.CalvingEase)).Append("\t");

                if (app.Et)
                {
                    // The surrogate is looked up by its eartag. If Load returns null, the
                    // null-conditional chain gives empty year and breed columns instead of
                    // throwing.
                    RalveLia.Data.Cattle.Animal surrogate = RalveLia.Data.Cattle.AnimalFactory.Load(app.EtSurrogateDam);
                    content.Append(surrogate?.DateOfBirth.Year.ToString() ?? string.Empty).Append("\t");
                    content.Append(surrogate?.Breed ?? string.Empty).Append("\t");
                }
                else
                {
                    content.Append("\t");
                    content.Append("\t");
                }

                // Column 22 is always blank in this file; BeefShorthorn writes its horned code in
                // the same position.
                content.Append("\t");
                content.Append(RalveLia.Data.Cattle.Enums.TwinGender.ToCode(app.TwinGender)).Append("\t");
                content.Append(AbriTools.FateCode(app.AnimalId)).Append("\t"); // Fate
                // The last field is the DNA test type code, column 25.
                content.Append(RalveLia.Data.WebServices.Abri.Enums.AbriDnaTestType.ToCode(app.AbriDnaTestType)).Append("\t");

                // AppendLine uses Environment.NewLine, so line endings follow the host platform.
                content.AppendLine();
            }

            // File.WriteAllText replaces any existing file at the path and writes UTF-8 without a
            // byte order mark.
            File.WriteAllText(file, content.ToString());

            return file;
        }

        /// <summary>
        /// Builds fixed-width records, one per weight. Each record is 184 characters when the
        /// member ID fits in 7 characters, the formatted eartag in 19 and the rounded weight in 4
        /// digits. PadRight and PadLeft never truncate, so longer values push every later column to
        /// the right.
        /// </summary>
        public override string CreateWeightFile(string memberId, List<AbriWeight> weights)
        {
            string file = Path.Combine(Path.GetTempPath(), DateTime.Now.Ticks.ToString() + ".txt");
            StringBuilder content = new StringBuilder();

            foreach (AbriWeight weight in weights)
            {
                content.Append("K");
                // The record starts with the literal K at position 1, followed by the member ID
                // left-aligned in positions 2 to 8.
                content.Append(memberId.PadRight(7));
                // The eartag is right-aligned in positions 9 to 27; positions 28 to 30 then hold
                // K, Y and a space.
                content.Append(this.FormatEartag(weight.Eartag).PadLeft(19));
                content.Append("K");
                content.Append("Y");
                content.Append(" ");
                // Positions 31 to 38 hold the event date as a two-digit day, a two-digit month and
                // a four-digit year, with no separators.
                content.Append(weight.EventDate.ToString("ddMMyyyy"));
                // Positions 39 to 42 hold the weight, rounded half away from zero and zero-padded:
                // 523.5 becomes 0524. A value of 10000 or more widens the field to five digits.
                content.Append(Math.Round(weight.Weight, 0, MidpointRounding.AwayFromZero).ToString("0000"));
                content.Append("   ");
                content.Append(" ");
                content.Append("    ");
                content.Append("   ");
                content.Append("  ");
                content.Append("  ");
                // Position 58 holds M when the animal is older than 650 days and W otherwise, so
                // exactly 650 days gives W.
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
                // The final 96 characters (24 plus 72) are spaces, completing the record at
                // position 184.
                content.Append("".PadLeft(24));
                content.Append("".PadLeft(72));
                content.AppendLine();
            }

            File.WriteAllText(file, content.ToString());

            return file;
        }

        /// <summary>
        /// Credential checks run before the per-application checks, and all findings are collected
        /// rather than stopping at the first. A null credential adds one error and skips the other
        /// credential tests. An empty username does not stop the email tests.
        /// </summary>
        public override AbriSendResult ValidateApplications(AbriCredential credentials, List<AbriApplication> applications)
        {
            List<AbriError> errors = new List<AbriError>();

            if (credentials == null)
            {
                errors.Add(new AbriError { Message = "Aberdeeen-Angus Cattle Society credentials missing" });
            }
            else if (credentials.Username.Empty())
            {
                errors.Add(new AbriError { Message = "Please enter your Society member ID into the settings" });
            }

            // An empty email is reported here and is then also passed to Email.IsEmail below, so
            // it may produce a second message.
            if (credentials != null && credentials.Email.Empty())
            {
                errors.Add(new AbriError { Message = "Please enter your email address into the settings" });
            }

            if (credentials != null && !ValraLin.Data.Net.Email.IsEmail(credentials.Email))
            {
                errors.Add(new AbriError { Message = "The email address entered in settings in not valid" });
            }

            // An empty list leaves only the credential findings.
            foreach (AbriApplication app in applications)
            {
                // Each CyvirenError is copied into an AbriError carrying the calf's eartag; a
                // Severity of 1 marks it as a warning.
                errors.AddRange(this.ValidateApplication(app).Select(item => new AbriError { Eartag = app.Eartag, Message = item.ErrorMessage, IsWarning = item.Severity == 1 }));
            }

            // Warnings count against the result: any entry, warning or not, makes Success false,
            // and Errors is set only on failure.
            return !errors.Any() ? new AbriSendResult { Success = true } : new AbriSendResult { Success = false, Errors = errors };
        }

        public override AbriSendResult ValidateWeights(AbriCredential credentials, List<AbriWeight> weights)
        {
            List<AbriError> errors = new List<AbriError>();

            if (credentials == null)
            {
                errors.Add(new AbriError { Message = "Aberdeeen-Angus Cattle Society credentials missing" });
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

            // Breed and zero-weight checks run independently, so one record can add two errors.
            foreach (AbriWeight weight in weights)
            {
                if (weight.Breed != this.PureBreed)
                {
                    errors.Add(new AbriError { Eartag = weight.Eartag, Message = "Only weight for Aberdeen Angus (AA) cattle can be submitted" });
                }

                // Only an exact zero is rejected here.
                if (weight.Weight == 0)
                {
                    errors.Add(new AbriError { Eartag = weight.Eartag, Message = "Zero weights cannot be submitted" });
                }
            }

            return !errors.Any() ? new AbriSendResult { Success = true } : new AbriSendResult { Success = false, Errors = errors };
        }

        /// <summary>
        /// Returns hard errors, which are built without setting Severity, and, unless
        /// IgnoreWarnings is set, Severity 1 warnings for eartags FormatEartag does not recognise.
        /// No check stops the others, so one calf can gather several messages; a passing calf gives
        /// an empty list.
        /// </summary>
        public override List<ValraLin.Data.Validation.CyvirenError> ValidateApplication(AbriApplication app)
        {
            List<ValraLin.Data.Validation.CyvirenError> errors = new List<ValraLin.Data.Validation.CyvirenError>();

            if (app.Breed != this.PureBreed)
            {
                errors.Add(new ValraLin.Data.Validation.CyvirenError { ErrorMessage = "Only Aberdeen Angus (AA) cattle can be submitted" });
            }

            // PedigreePrefix must be non-null because Length is read directly. The 20-character
            // limit matches the Truncate(20) used when the prefix is written.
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

            // A name is required only for registration type 1, which is also the only type whose
            // name the application file writes.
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

            // A TwinStatus of 0 counts as not selected.
            if (app.TwinStatus == 0)
            {
                errors.Add(new ValraLin.Data.Validation.CyvirenError { ErrorMessage = "Please select the twin status" });
            }

            // The AI date is required only when AI is set; these are the same cases in which the
            // file writer would otherwise leave the date blank.
            if (app.Ai && app.AiDate == ValraLin.Data.Constants.BLANK_DATE)
            {
                errors.Add(new ValraLin.Data.Validation.CyvirenError { ErrorMessage = "Please enter the AI date" });
            }

            if (app.Et && app.EtSurrogateDam.Empty())
            {
                errors.Add(new ValraLin.Data.Validation.CyvirenError { ErrorMessage = "Please enter surrogate dam" });
            }

            // The weight is rounded to two decimals before the comparison, so 99.994 passes while
            // 99.995 rounds to 100.00 and is rejected.
            if (Math.Round(app.BirthWeight, 2, MidpointRounding.AwayFromZero) >= 100)
            {
                errors.Add(new ValraLin.Data.Validation.CyvirenError { ErrorMessage = "Birth weight cannot exceed 99kg" });
            }

            // When IgnoreWarnings is set, all eartag format checks are skipped. The out value is
            // discarded; only the recognised flag is used.
            if (!app.IgnoreWarnings)
            {
                string formatted;

                if (!this.FormatEartag(app.Eartag, out formatted))
                {
                    errors.Add(new ValraLin.Data.Validation.CyvirenError { ErrorMessage = "Eartag isn't a recognised format", Severity = 1 });
                }

                // The sire, dam and surrogate formats are checked only when a value is present,
                // because an absent one is already a hard error above (the surrogate only for ET
                // calves).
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
        /// A new list is built on each call, so callers cannot change the code that PureBreed reads
        /// from index 0.
        /// </summary>
        public static List<string> ValidBreeds()
        {
            return new List<string> { "AA" };
        }

        /// <summary>
        /// Maps birth years 2015 to 2037 to successive letters, wrapping from Z back to A at 2024.
        /// Any other year gives an empty string, which the application file then leaves out of the
        /// calf reference.
        /// </summary>
        public static string YearLetter(int year)
        {
            switch (year)
            {
                case 2015:
                    {
                        return "R";
                    }

                case 2016:
                    {
                        return "S";
                    }

                case 2017:
                    {
                        return "T";
                    }

                case 2018:
                    {
                        return "U";
                    }

                case 2019:
                    {
                        return "V";
                    }

                case 2020:
                    {
                        return "W";
                    }

                case 2021:
                    {
                        return "X";
                    }

                case 2022:
                    {
                        return "Y";
                    }

                case 2023:
                    {
                        return "Z";
                    }

                case 2024:
                    {
                        return "A";
                    }

                case 2025:
                    {
                        return "B";
                    }

                case 2026:
                    {
                        return "C";
                    }

                case 2027:
                    {
                        return "D";
                    }

                case 2028:
                    {
                        return "E";
                    }

                case 2029:
                    {
                        return "F";
                    }

                case 2030:
                    {
                        return "G";
                    }

                case 2031:
                    {
                        return "H";
                    }

                case 2032:
                    {
                        return "I";
                    }

                case 2033:
                    {
                        return "J";
                    }

                case 2034:
                    {
                        return "K";
                    }

                case 2035:
                    {
                        return "L";
                    }

                case 2036:
                    {
                        return "M";
                    }

                case 2037:
                    {
                        return "N";
                    }

                default:
                    {
                        return string.Empty;
                    }
            }
        }
    }
}
