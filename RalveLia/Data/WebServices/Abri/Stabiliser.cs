/*
 * Turns Stabiliser calf registrations and weight records into upload files, and checks them before
 * sending. Both file builders write to a new tick-named text file in the temp folder and return
 * its path: applications as tab-separated lines, weights as fixed-width records. The validation
 * methods check the stored credentials, then each record. ValidateApplications runs
 * ValidateApplication on every calf and converts its messages into AbriError entries tagged with
 * the eartag. The application line also carries a colour code and the birth dam's teat and udder
 * scores. Validation adds rules for prefix and name pairing, colour and score ranges.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using ValraLin.Data;
using ValraLin.Data.Net;
using ValraLin.Data.Validation;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;

namespace RalveLia.Data.WebServices.Abri
{
    /// <summary>
    /// Holds the Stabiliser breed codes, file layouts and checks; the property overrides supply the
    /// codes used by the breed checks.
    /// </summary>
    public class Stabiliser : AbriOrganisation
    {
        /// <summary>
        /// Only the ST and STX breed codes pass the breed checks in the validation methods.
        /// </summary>
        public override int Society => 9;
        public override bool AllowCrosses => true;
        public override string PureBreed => "ST";
        public override string CrossBreed => "STX";

        /// <summary>
        /// Writes the fields in a fixed order and follows each field with a tab. Two teat and udder
        /// columns come after the mating-card column, so each line ends in a tab before its break.
        /// </summary>
        public override string CreateApplicationFile(string memberId, List<AbriApplication> applications)
        {
            // The file is named from the current tick count in the temp folder and is left for the
            // caller to use through the returned path.
            var path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), DateTime.Now.Ticks + ".txt");
            var sb = new StringBuilder();

            foreach (var app in applications)
            {
                sb.Append(memberId).Append("\t");
                sb.Append(BreedSocietyRegistrationType.ToCode(app.RegistrationType)).Append("\t");
                sb.Append(FormatEartag(app.Eartag)).Append("\t");
                sb.Append(CattleStatus.IsMale(app.CattleStatus) ? "M" : "F").Append("\t");
                sb.Append(app.DateOfBirth.ToString("yyyyMMdd")).Append("\t");
                sb.Append(app.Ai ? "Y" : "N").Append("\t");
                // The AI date is written only for AI calves with a real date; otherwise the column
                // is empty but keeps its tab.
                sb.Append((!app.Ai || app.AiDate == Constants.BLANK_DATE) ? string.Empty : app.AiDate.ToString("yyyyMMdd")).Append("\t");
                sb.Append(app.TwinStatus).Append("\t");
                sb.Append(app.Et ? "Y" : "N").Append("\t");
                // The embryo-transfer columns are filled only when Et is set, with the reference
                // cut to 8 characters.
                sb.Append(app.Et ? app.EtRef.Truncate(8) : string.Empty).Append("\t");
                sb.Append(app.Et ? FormatEartag(app.EtSurrogateDam) : string.Empty).Append("\t");
                // Prefix and name are cut to 20 characters and upper-cased, in line with the
                // length limits in ValidateApplication.
                sb.Append(app.PedigreePrefix.Truncate(20).ToUpper()).Append("\t");
                sb.Append(app.PedigreeName.Truncate(20).ToUpper()).Append("\t");
                sb.Append("\t"); // description
                // Colour is matched without regard to case: "Red" gives R, "BLACK" gives B, and
                // any other text gives O. ValidateApplication warns when the colour is neither red
                // nor black.
                sb.Append((app.Colour.Equals("red", StringComparison.OrdinalIgnoreCase) ? "R" : (app.Colour.Equals("black", StringComparison.OrdinalIgnoreCase) ? "B" : "O"))).Append("\t");
                sb.Append(FormatEartag(app.Sire)).Append("\t");
                sb.Append(FormatEartag(app.GeneticDam)).Append("\t");
                // Rounds half away from zero to whole kilograms, so 41.5 is written as "42".
                sb.Append(Math.Round(app.BirthWeight, 0, MidpointRounding.AwayFromZero).ToString("#0")).Append("\t");
                sb.Append(AbriTools.CalvingEaseScore(app.CalvingEase)).Append("\t");

                if (app.Et)
                {
                    // The surrogate dam is loaded only for embryo transfer. A null result leaves
                    // the year and breed columns empty through the null-conditional and string
                    // concatenation, while both tabs are still written.
                    var surrogateDam = AnimalFactory.Load(app.EtSurrogateDam);
                    sb.Append(surrogateDam?.DateOfBirth.Year + "").Append("\t");
                    sb.Append(surrogateDam?.Breed + "\t");
                }
                else
                {
                    // Without embryo transfer both columns stay empty, so the column count matches
                    // the other branch.
                    sb.Append("\t"); // did not wean
                    sb.Append("\t"); // previous breed
                }

                sb.Append(AbriTools.HornedCode(app.Polled)).Append("\t");
                sb.Append(TwinGender.ToCode(app.TwinGender)).Append("\t");
                sb.Append(AbriTools.FateCode(app.AnimalId)).Append("\t");
                sb.Append("\t"); // mating card

                // Teat conformation
                sb.Append((app.BirthDamTeatScore == -1) ? string.Empty : app.BirthDamTeatScore + "").Append("\t");
                // As with the teat score above, -1 means no score was recorded and leaves the
                // column empty; any other value is written as its number, so 7 becomes "7".
                sb.Append((app.BirthDamUdderScore == -1) ? string.Empty : app.BirthDamUdderScore + "").Append("\t");

                // AppendLine uses Environment.NewLine, so the line ending follows the platform.
                sb.AppendLine();
            }
            File.WriteAllText(path, sb.ToString());
            return path;
        }


        /// <summary>
        /// Each weight becomes one fixed-width record made of literal codes and runs of spaces.
        /// Every column's position depends on the widths before it.
        /// </summary>
        public override string CreateWeightFile(string memberId, List<AbriWeight> weights)
        {
            var path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), DateTime.Now.Ticks + ".txt");
            var sb = new StringBuilder();

            foreach (var wgt in weights)
            {
                sb.Append("K"); // Event code
                // The member ID is padded to at least 7 characters; a longer ID is not cut and
                // widens the record.
                sb.Append(memberId.PadRight(7));
                // The formatted eartag is right-aligned in 19 characters.
                sb.Append(FormatEartag(wgt.Eartag).PadLeft(19));
                sb.Append("K"); // Event type
                sb.Append("Y");// Age specific
                sb.Append(" "); //Container id
                sb.Append(wgt.EventDate.ToString("ddMMyyyy"));
                // Rounds half away from zero and pads to four digits, so 87.5 is written as
                // "0088".
                sb.Append(Math.Round(wgt.Weight, 0, MidpointRounding.AwayFromZero).ToString("0000"));
                sb.Append("   "); // BCS
                sb.Append(" "); // Confimed (Y/N)
                sb.Append("    "); // scan value
                sb.Append("   "); // top rump
                sb.Append("  "); // belly width
                sb.Append("  "); // heifer (H) or cow (C)
                // An age of 650 days or less writes "W"; anything above writes "M".
                sb.Append(wgt.AgeInDays > 650 ? "M" : "W");
                sb.Append("   "); // height
                sb.Append("  "); // girth
                sb.Append("  "); // pelvic

                sb.Append("   "); // other 1
                sb.Append("   "); // other 2
                sb.Append(" "); // Miss (Y/N)
                sb.Append("    "); // Future

                sb.Append("      "); // vaccination date
                sb.Append("      "); // other date
                // Padding empty strings to 24 and 72 characters leaves the vaccine and comment
                // fields blank.
                sb.Append("".PadLeft(24)); // vaccine type/name
                sb.Append("".PadLeft(72)); // Comment

                sb.AppendLine();
            }

            File.WriteAllText(path, sb.ToString());
            return path;
        }

        /// <summary>
        /// Gathers all credential and per-calf messages instead of stopping at the first. Because
        /// Success needs an empty list, warnings alone are enough to make Success false.
        /// </summary>
        public override AbriSendResult ValidateApplications(AbriCredential credentials, List<AbriApplication> applications)
        {
            var errors = new List<AbriError>();

            // A null credential adds one message, and the checks that follow avoid reading Email
            // from it.
            if (credentials == null)
            {
                errors.Add(new AbriError { Message = "Stabiliser Cattle Company credentials missing" });
            }
            else if (credentials.Username.Empty())
            {
                errors.Add(new AbriError { Message = "Please enter your Society member ID into the settings" });
            }

            if (credentials?.Email.Empty() ?? false)
            {
                errors.Add(new AbriError { Message = "Please enter your email address into the settings" });
            }

            // Runs whenever credentials exist, so an empty email may add this message as well as
            // the "enter your email" one, depending on IsEmail.
            if (credentials != null && !credentials.Email.IsEmail())
            {
                errors.Add(new AbriError { Message = "The email address entered in settings in not valid" });
            }
            
            foreach (var app in applications)
            {
                // Each PhsError becomes an AbriError tagged with the calf's eartag, with IsWarning
                // set from the Warning severity.
                errors.AddRange(ValidateApplication(app)
                    .Select(item => new AbriError
                    {
                        Eartag = app.Eartag,
                        Message = item.ErrorMessage,
                        IsWarning = item.Severity == ValidationSeverity.Warning
                    }));
            }

            if (!errors.Any())
                return new AbriSendResult {Success = true};

            return new AbriSendResult {Success = false, Errors = errors};
        }

        /// <summary>
        /// Runs the same credential checks, then checks each weight's breed and value; one record
        /// can produce both messages.
        /// </summary>
        public override AbriSendResult ValidateWeights(AbriCredential credentials, List<AbriWeight> weights)
        {
            var errors = new List<AbriError>();

            if (credentials == null)
            {
                errors.Add(new AbriError { Message = "Stabiliser Cattle Company credentials missing" });
            }
            else if (credentials.Username.Empty())
            {
                errors.Add(new AbriError { Message = "Please enter your Society member ID into the settings" });
            }

            if (credentials?.Email.Empty() ?? false)
            {
                errors.Add(new AbriError { Message = "Please enter your email address into the settings" });
            }

            if (credentials != null && !credentials.Email.IsEmail())
            {
                errors.Add(new AbriError { Message = "The email address entered in settings in not valid" });
            }

            foreach (var wgt in weights)
            {
                // Any breed code other than ST or STX is rejected for weights.
                if (wgt.Breed != PureBreed && wgt.Breed != CrossBreed)
                {
                    errors.Add(new AbriError { Eartag = wgt.Eartag, Message = $"Only weights for Stabiliser ({PureBreed} & {CrossBreed}) cattle can be submitted" });
                }
                // Only an exact zero weight triggers this error.
                if (wgt.Weight == 0)
                {
                    errors.Add(new AbriError { Eartag = wgt.Eartag, Message = "Zero weights cannot be submitted" });
                }
            }

            if (!errors.Any())
                return new AbriSendResult { Success = true };

            return new AbriSendResult {Success = false, Errors = errors};
        }

        /// <summary>
        /// Returns errors with no severity set, and warnings marked as such. Most warnings are
        /// skipped when IgnoreWarnings is set, but the empty-name warning is not. An empty list
        /// means the calf passed.
        /// </summary>
        public override List<PhsError> ValidateApplication(AbriApplication app)
        {
            var errors = new List<PhsError>();

            if (app.Breed != PureBreed && app.Breed != CrossBreed)
            {
                errors.Add(new PhsError { ErrorMessage = $"Only Stabiliser ({PureBreed} & {CrossBreed}) cattle can be submitted" });
            }
            // Because && binds tighter than ||, this is true when exactly one of prefix and name
            // is filled. Both empty passes this check and only draws the name warning below.
            if (app.PedigreePrefix.Empty() && !app.PedigreeName.Empty() || !app.PedigreePrefix.Empty() && app.PedigreeName.Empty())
            {
                errors.Add(new PhsError { ErrorMessage = "Both prefix and name required" });
            }
            // The 20-character limit matches the truncation in CreateApplicationFile.
            if (app.PedigreePrefix.Length > 20)
            {
                errors.Add(new PhsError { ErrorMessage = "The calf prefix cannot exceed 20 characters" });
            }
            // This warning sits outside the IgnoreWarnings block, so it is added even when
            // warnings are ignored. A name that is present is instead checked against the
            // 20-character limit.
            if (app.PedigreeName.Empty())
            {
                errors.Add(new PhsError { ErrorMessage = "Entering calf name is recommended", Severity = ValidationSeverity.Warning });
            }
            else if (app.PedigreeName.Length > 20)
            {
                errors.Add(new PhsError { ErrorMessage = "The calf name cannot exceed 20 characters" });
            }
            if (app.Sire.Empty())
            {
                errors.Add(new PhsError { ErrorMessage = "Please enter a sire" });
            }
            if (app.GeneticDam.Empty())
            {
                errors.Add(new PhsError { ErrorMessage = "Please enter a genetic dam" });
            }
            // A TwinStatus of 0 means no choice was made.
            if (app.TwinStatus == 0)
            {
                errors.Add(new PhsError { ErrorMessage = "Please select the twin status" });
            }
            // Requires an AI date for AI calves so that the file's AI date column is filled.
            if (app.Ai && app.AiDate == Constants.BLANK_DATE)
            {
                errors.Add(new PhsError { ErrorMessage = "Please enter the AI date" });
            }
            if (app.Et && app.EtSurrogateDam.Empty())
            {
                errors.Add(new PhsError { ErrorMessage = "Please enter surrogate dam" });
            }
            // Rounded to two decimals first, so 99.994 passes and 99.995 fails as 100.00.
            if (Math.Round(app.BirthWeight, 2, MidpointRounding.AwayFromZero) >= 100)
            {
                errors.Add(new PhsError { ErrorMessage = "Birth weight cannot exceed 99kg" });
            }
            // A Polled value of 0 means no status was selected.
            if (app.Polled == 0)
            {
                errors.Add(new PhsError { ErrorMessage = "Please select polled status" });
            }
            // Teat and udder scores are required only when the animal is not fresh. A value of -1
            // means it was not entered; otherwise it must lie from 1 to 9, so 0 gives "below 1"
            // and 10 gives "above 9".
            if (!app.Animal.IsFresh)
            {
                if (app.BirthDamTeatScore == -1)
                {
                    errors.Add(new PhsError { ErrorMessage = "Please enter a teat score" });
                }
                else if (app.BirthDamTeatScore > 9)
                {
                    errors.Add(new PhsError { ErrorMessage = $"Teat score cannot be above 9" });
                }
                else if (app.BirthDamTeatScore < 1)
                {
                    errors.Add(new PhsError { ErrorMessage = $"Teat score cannot be below 1" });
                }
                if (app.BirthDamUdderScore == -1)
                {
                    errors.Add(new PhsError { ErrorMessage = "Please enter a udder score" });
                }
                else if (app.BirthDamUdderScore > 9)
                {
                    errors.Add(new PhsError { ErrorMessage = $"Udder score cannot be above 9" });
                }
                else if (app.BirthDamUdderScore < 1)
                {
                    errors.Add(new PhsError { ErrorMessage = $"Udder score cannot be below 1" });
                }
            }

            // The checks below run only when the user has not chosen to ignore warnings.
            if (!app.IgnoreWarnings)
            {
                // Matches the two names CreateApplicationFile maps to R and B; any other colour is
                // written as O.
                if (!app.Colour.Equals("red", StringComparison.OrdinalIgnoreCase) && !app.Colour.Equals("black", StringComparison.OrdinalIgnoreCase))
                {
                    errors.Add(new PhsError { ErrorMessage = $"Colour should be either 'Red' or 'Black'", Severity = ValidationSeverity.Warning });
                }

                // The out overload of FormatEartag is used only for its success flag.
                if (!FormatEartag(app.Eartag, out _))
                {
                    errors.Add(new PhsError { ErrorMessage = "Eartag isn't a recognised format", Severity = ValidationSeverity.Warning });
                }

                // Sire and dam formats are checked only when present, since a missing sire or dam
                // is already an error above.
                if (!app.Sire.Empty() && !FormatEartag(app.Sire, out _))
                {
                    errors.Add(new PhsError { ErrorMessage = "Sire eartag '" + app.Sire + "' isn't a recognised format", Severity = ValidationSeverity.Warning });
                }
                if (!app.GeneticDam.Empty() && !FormatEartag(app.GeneticDam, out _))
                {
                    errors.Add(new PhsError { ErrorMessage = "Dam eartag '" + app.GeneticDam + "' isn't a recognised format", Severity = ValidationSeverity.Warning });
                }

                // The surrogate dam's format is checked only for embryo-transfer calves that name
                // one.
                if (app.Et && !app.EtSurrogateDam.Empty() && !FormatEartag(app.EtSurrogateDam, out _))
                {
                    errors.Add(new PhsError { ErrorMessage = $"Surrogate dam eartag '{app.EtSurrogateDam}' isn't a recognised format", Severity = ValidationSeverity.Warning });
                }
            }

            return errors;
        }
        /// <summary>
        /// Returns the same codes as PureBreed and CrossBreed, and can be called without an
        /// instance.
        /// </summary>
        public static List<string> ValidBreeds()
        {
            return new List<string> { "ST", "STX" };
        }
    }
}
