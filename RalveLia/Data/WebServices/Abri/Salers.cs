/*
 * Applies the Salers rules for submissions through AbriOrganisation: which breed codes are
 * accepted, how each application or weight is checked, and how records are written to a text file.
 * ValidateApplications and ValidateWeights check the credentials first and then every record. They
 * report success only when no message at all was produced, warnings included. ValidateApplications
 * takes its per-animal messages from ValidateApplication. CreateApplicationFile writes one
 * tab-separated line per application and CreateWeightFile one fixed-width line per weight, each to
 * a new temp file whose path is returned, in the layouts AbriParserRegistration and
 * AbriParserWeight read.
 */
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;
using ValraLin.Data;
using ValraLin.Data.Net;
using ValraLin.Data.Validation;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace RalveLia.Data.WebServices.Abri
{
    public class Salers : AbriOrganisation
    {
        public override int Society { get { return 7; } }

        public override bool AllowCrosses { get { return true; } }

        /// <summary>
        /// PureBreed and CrossBreed are compared exactly, case included, with each application's
        /// and weight's Breed; ValidBreeds returns the same two codes.
        /// </summary>
        public override string PureBreed { get { return "SA"; } }

        public override string CrossBreed { get { return "SAX"; } }

        /// <summary>
        /// Every column, the last included, is followed by a tab, giving 25 columns per line in the
        /// order AbriParserRegistration reads them; an empty list gives an empty file. The file
        /// name comes from the current tick count, and the file stays in the temp folder after its
        /// path is returned.
        /// </summary>
        public override string CreateApplicationFile(string memberId, List<AbriApplication> applications)
        {
            var file = Path.Combine(Path.GetTempPath(), DateTime.Now.Ticks.ToString() + ".txt");

            var sb = new StringBuilder();
            foreach (var app in applications)
            {
                sb.Append(memberId).Append("\t");
                sb.Append(BreedSocietyRegistrationType.ToCode(app.RegistrationType)).Append("\t");
                sb.Append(FormatEartag(app.Eartag)).Append("\t");
                sb.Append(CattleStatus.IsMale(app.CattleStatus) ? "M" : "F").Append("\t");
                sb.Append(app.DateOfBirth.ToString("yyyyMMdd")).Append("\t");
                sb.Append(app.Ai ? "Y" : "N").Append("\t");
                // The AI date column is empty unless AI is set and a date is present;
                // AbriParserRegistration reads an empty column back as BLANK_DATE.
                sb.Append(!app.Ai || app.AiDate == ValraLin.Data.Constants.BLANK_DATE ? string.Empty : app.AiDate.ToString("yyyyMMdd")).Append("\t");
                sb.Append(app.TwinStatus).Append("\t");
                sb.Append(app.Et ? "Y" : "N").Append("\t");
                sb.Append(app.Et ? app.EtRef.Truncate(8) : string.Empty).Append("\t");
                sb.Append(app.Et ? FormatEartag(app.EtSurrogateDam) : string.Empty).Append("\t");
                // ValidateApplication rejects prefixes over 20 characters, but checks the name's
                // 20-character limit only for the Registration type.
                sb.Append(app.PedigreePrefix.Truncate(20).ToUpper()).Append("\t");
                sb.Append(app.PedigreeName.Truncate(20).ToUpper()).Append("\t");
                sb.Append("\t"); //sequence number - for transfers
                sb.Append(ColourCode(app.Colour)).Append("\t");
                sb.Append(FormatEartag(app.Sire)).Append("\t");
                sb.Append(FormatEartag(app.GeneticDam)).Append("\t");
                // Rounded to a whole number with halves going away from zero, so 42.5 is written
                // as 43 and 42.4 as 42, with no decimal point.
                sb.Append(

                                                                                            Math.Round(app.BirthWeight, 0, MidpointRounding.AwayFromZero)
                                                                                                                                                                .ToString("#0")).Append("\t");
                sb.Append(AbriTools.CalvingEaseScore(app.CalvingEase)).Append("\t");
                // The two surrogate columns hold the surrogate's birth year and breed. Those
                // values are each followed by their own tab. If the surrogate cannot be loaded,
                // the columns are left empty so they stay aligned.
                if (app.Et)
                {
                    var surrogate = AnimalFactory.Load(app.EtSurrogateDam);
                    sb.Append(surrogate?.DateOfBirth.Year.ToString() ?? string.Empty).Append("\t");
                    sb.Append(surrogate?.Breed ?? string.Empty).Append("\t");
                }
                else
                {
                    sb.Append("\t");
                    sb.Append("\t");
                }
                sb.Append(AbriTools.HornedCode(app.Polled)).Append("\t");
                sb.Append(TwinGender.ToCode(app.TwinGender)).Append("\t");
                sb.Append(AbriTools.FateCode(app.AnimalId)).Append("\t");
                sb.Append("\t");
                sb.AppendLine();
            }

            File.WriteAllText(file, sb.ToString());

            return file;
        }

        /// <summary>
        /// Each record is 'K', the member ID padded right to 7, the eartag padded left to 19, 'K',
        /// 'Y', a space, the date at positions 30-37, the weight at 38-41, filler, the flag at 57,
        /// then blank filler to 184 characters. PadRight and PadLeft never shorten, so a member ID
        /// over 7 characters or an eartag over 19 moves every later field.
        /// </summary>
        public override string CreateWeightFile(string memberId, List<AbriWeight> weights)
        {
            var file = Path.Combine(Path.GetTempPath(), DateTime.Now.Ticks.ToString() + ".txt");

            var sb = new StringBuilder();
            foreach (var weight in weights)
            {
                sb.Append("K");
                sb.Append(memberId.PadRight(7));
                sb.Append(FormatEartag(weight.Eartag).PadLeft(19));
                sb.Append("K");
                sb.Append("Y");
                sb.Append(" ");
                sb.Append(weight.EventDate.ToString("ddMMyyyy"));
                // Halves round away from zero and the result is zero-padded to four digits: 452.5
                // becomes '0453' and 87 becomes '0087'. A rounded weight of 10000 or more gives
                // five digits and moves the later positions right.
                sb.Append(Math.Round(weight.Weight, 0, MidpointRounding.AwayFromZero).ToString("0000"));
                sb.Append("   ");
                sb.Append(" ");
                sb.Append("    ");
                sb.Append("   ");
                sb.Append("  ");
                sb.Append("  ");
                // 651 days gives 'M' and 650 gives 'W'; AbriParserWeight reads this character back
                // as AnalysisIndicator.
                sb.Append(weight.AgeInDays > 650 ? "M" : "W");
                sb.Append("   ");
                sb.Append("  ");
                sb.Append("  ");
                sb.Append("   ");
                sb.Append("   ");
                sb.Append(" ");
                sb.Append("    ");
                sb.Append("      ");
                sb.Append("      ");
                sb.Append("".PadLeft(24));
                sb.Append("".PadLeft(72));
                sb.AppendLine();
            }

            File.WriteAllText(file, sb.ToString());

            return file;
        }

        /// <summary>
        /// Credential messages carry no eartag. Every application is still checked after a
        /// credential failure, so one result lists all problems. The email checks run only when
        /// credentials are present.
        /// </summary>
        public override AbriSendResult ValidateApplications(AbriCredential credentials, List<AbriApplication> applications)
        {
            var errors = new List<AbriError>();

            //validate credentials
            if (credentials is null)
                errors.Add(new AbriError() { Message = "Salers Cattle Society credentials missing" });
            else if (credentials.Username.Empty())
                errors.Add(new AbriError() { Message = "Please enter your Society member ID into the settings" });
            if (credentials != null && credentials.Email.Empty())
                errors.Add(new AbriError() { Message = "Please enter your email address into the settings" });
            if (credentials != null && !Email.IsEmail(credentials.Email))
                errors.Add(new AbriError() { Message = "The email address entered in settings in not valid" });

            //do specific Salers validation
            foreach (var app in applications)
            {
                // Each message keeps the application's eartag, and IsWarning is set only for
                // Warning severity; warnings still count in errors.Any(), so a batch with only
                // warnings returns Success false.
                errors.AddRange(ValidateApplication(app).Select(item => new AbriError()
                {
                    Eartag = app.Eartag,
                    Message = item.ErrorMessage,
                    IsWarning = item.Severity == ValidationSeverity.Warning
                }));
            }

            //return the result
            return errors.Any() ? new AbriSendResult() { Success = false, Errors = errors } : new AbriSendResult() { Success = true };
        }

        /// <summary>
        /// Uses the same credential checks as ValidateApplications, then flags weights whose Breed
        /// is not exactly 'SA' or 'SAX' and weights equal to zero; one weight can get both
        /// messages.
        /// </summary>
        public override AbriSendResult ValidateWeights(AbriCredential credentials, List<AbriWeight> weights)
        {
            var errors = new List<AbriError>();

            //validate credentials
            if (credentials is null)
                errors.Add(new AbriError() { Message = "Salers Cattle Society credentials missing" });
            else if (credentials.Username.Empty())
                errors.Add(new AbriError() { Message = "Please enter your Society member ID into the settings" });
            if (credentials != null && credentials.Email.Empty())
                errors.Add(new AbriError() { Message = "Please enter your email address into the settings" });
            if (credentials != null && !Email.IsEmail(credentials.Email))
                errors.Add(new AbriError() { Message = "The email address entered in settings in not valid" });


            foreach (var weight in weights)
            {
                if (weight.Breed != PureBreed && weight.Breed != CrossBreed)
                {
                    errors.Add(new AbriError() { Eartag = weight.Eartag, Message = "Only weight for Salers (SA & SAX) cattle can be submitted" });
                }

                if (weight.Weight == 0)
                {
                    errors.Add(new AbriError() { Eartag = weight.Eartag, Message = "Zero weights cannot be submitted" });
                }
            }

            //return the result
            return errors.Any() ? new AbriSendResult() { Success = false, Errors = errors } : new AbriSendResult() { Success = true };
        }

        /// <summary>
        /// Collects every problem found for one application instead of stopping at the first; an
        /// empty list means it passed.
        /// </summary>
        public override List<CyvirenError> ValidateApplication(AbriApplication app)
        {
            var errors = new List<CyvirenError>();

            if (app.Breed != PureBreed && app.Breed != CrossBreed)
            {
                errors.Add(new CyvirenError() { ErrorMessage = "Only Salers (SA & SAX) cattle can be submitted" });
            }

            // A SAX animal must use the Commercial registration type, while an SA animal may use
            // any type.
            if(app.Breed == CrossBreed && app.RegistrationType != BreedSocietyRegistrationType.Commercial)
            {
                errors.Add(new CyvirenError() { ErrorMessage = "Cross bred Salers (SAX) can only be submitted as commercial" });
            }

            if (app.PedigreePrefix.Length > 20)
                errors.Add(new CyvirenError() { ErrorMessage = "The calf prefix cannot exceed 20 characters" });

            if (app.Sire.Empty())
                errors.Add(new CyvirenError() { ErrorMessage = "Please enter a sire" });
            if (app.GeneticDam.Empty())
                errors.Add(new CyvirenError() { ErrorMessage = "Please enter a genetic dam" });

            // A calf name is required only for the Registration type, and only then is its
            // 20-character limit checked.
            if (app.RegistrationType == BreedSocietyRegistrationType.Registration)
            {
                if (app.PedigreeName.Empty())
                    errors.Add(new CyvirenError() { ErrorMessage = "Please enter a calf name" });
                else if (app.PedigreeName.Length > 20)
                    errors.Add(new CyvirenError() { ErrorMessage = "The calf name cannot exceed 20 characters" });
            }

            // The year range keeps the YearLetter lookup within its keys, 2016 to 2036. The check
            // covers any named male, not only registrations, and IgnoreWarnings does not suppress
            // it. StartsWith is case-sensitive: a male born in 2023 named 'Toby' passes, while
            // 'Max' or 'toby' gets a warning asking for 'T'.
            if (!app.PedigreeName.Empty() && app.Animal.IsMale() && app.DateOfBirth.Year >= 2016 && app.DateOfBirth.Year <= 2036 && !app.PedigreeName.StartsWith(YearLetter[app.DateOfBirth.Year]))
                errors.Add(new CyvirenError() { ErrorMessage = $"Name should start with '{YearLetter[app.DateOfBirth.Year]}' for male calf's born in {app.DateOfBirth.Year}", Severity = ValidationSeverity.Warning });

            if (app.TwinStatus == 0)
                errors.Add(new CyvirenError() { ErrorMessage = "Please select the twin status" });
            if (app.Polled == 0)
                errors.Add(new CyvirenError() { ErrorMessage = "Please select the polled status" });

            if (app.Ai && app.AiDate == ValraLin.Data.Constants.BLANK_DATE)
                errors.Add(new CyvirenError() { ErrorMessage = "Please enter the AI date" });

            if (app.Et && app.EtSurrogateDam.Empty())
                errors.Add(new CyvirenError() { ErrorMessage = "Please enter surrogate dam" });

            // Rounding to two places comes first, so 99.994 passes as 99.99 while 99.995 becomes
            // 100.00 and is rejected.
            if (Math.Round(app.BirthWeight, 2, MidpointRounding.AwayFromZero) >= 100)
                errors.Add(new CyvirenError() { ErrorMessage = "Birth weight cannot exceed 99kg" });

            if (app.Colour.Empty())
                errors.Add(new CyvirenError() { ErrorMessage = "Please enter a colour" });

            // IgnoreWarnings skips only these eartag-format warnings. The sire, dam and surrogate
            // checks run only when a value is present, because missing values are already reported
            // above.
            if (!app.IgnoreWarnings)
            {
                if (!FormatEartag(app.Eartag, out string formatted))
                    errors.Add(new CyvirenError() { ErrorMessage = "Eartag isn't a recognised format", Severity = ValidationSeverity.Warning });
                if (!app.Sire.Empty() && !FormatEartag(app.Sire, out string sFormatted))
                    errors.Add(new CyvirenError() { ErrorMessage = "Sire eartag '" + app.Sire + "' isn't a recognised format", Severity = ValidationSeverity.Warning });
                if (!app.GeneticDam.Empty() && !FormatEartag(app.GeneticDam, out string dFormatted))
                    errors.Add(new CyvirenError() { ErrorMessage = "Dam eartag '" + app.GeneticDam + "' isn't a recognised format", Severity = ValidationSeverity.Warning });
                if (app.Et && !app.EtSurrogateDam.Empty() && !FormatEartag(app.EtSurrogateDam, out string sdFormatted))
                    errors.Add(new CyvirenError() { ErrorMessage = "Surrogate dam eartag '" + app.EtSurrogateDam + "' isn't a recognised format", Severity = ValidationSeverity.Warning });
            }

            return errors;
        }

        public static List<string> ValidBreeds()
        {
            return new List<string>() { "SA", "SAX" };
        }

        private readonly Dictionary<int, string> YearLetter = new Dictionary<int, string>
        {
                {2016,"L" },
                {2017,"M" },
                {2018,"N" },
                {2019,"O" },
                {2020,"P" },
                {2021,"R" },
                {2022,"S" },
                {2023,"T" },
                {2024,"U" },
                {2025,"V" },
                {2026,"A" },
                {2027,"B" },
                {2028,"C" },
                {2029,"D" },
                {2030,"E" },
                {2031,"F" },
                {2032,"G" },
                {2033,"H" },
                {2034,"I" },
                {2035,"J" },
                {2036,"K" },
        };

        /// <summary>
        /// The input is upper-cased first, so 'Red' and 'red' give 'R' and 'black' gives 'BL'; any
        /// other value, an empty string included, gives 'O'. A null colour throws, since ToUpper is
        /// called on it.
        /// </summary>
        public static string ColourCode(string colour)
        {
            switch (colour.ToUpper())
            {
                case "RED": return "R";
                case "BLACK": return "BL";
                default: return "O";
            }
        }
    }
}
